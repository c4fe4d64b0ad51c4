using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using Mono.Data.Sqlite;
using NAudio.Wave;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Capstone.Project.Tests
{
    static class Helpers
    {
        /// <summary>Data bytes of each clip that NewWorkDir wrote, by word.</summary>
        public static readonly Dictionary<string, byte[]> Clips = new Dictionary<string, byte[]>();

        /// <summary>
        /// Makes a temporary working directory with a database from the shipped schema, emptied,
        /// then one row and one DefaultFormat clip for each word and person pair given.
        /// </summary>
        public static string NewWorkDir(params string[] wordPersonPairs)
        {
            string schema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "soundClips.sql"));
            Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            Sql(schema + "DELETE FROM SoundClips;");
            for (int i = 0; i < wordPersonPairs.Length; i += 2)
            {
                string word = wordPersonPairs[i], person = wordPersonPairs[i + 1];
                string location = "SoundClipCollection/" + person + "/" + word + ".wav";
                Clips[word] = MakeWav(location, CustomSoundClass.DefaultFormat, 2000 + 100 * i, (byte)(i + 1));
                Sql("INSERT INTO SoundClips VALUES (?, ?, ?, ?)", dataBaseRow.HashOf(word), word, location, person);
            }
            return Environment.CurrentDirectory;
        }

        /// <summary>Runs SQL on the working directory's database; returns its first value.</summary>
        public static object Sql(string sql, params object[] values)
        {
            using (SqliteConnection connection = new SqliteConnection("Data Source=soundClips.accdb"))
            using (SqliteCommand command = new SqliteCommand(sql, connection))
            {
                connection.Open();
                foreach (object value in values)
                {
                    command.Parameters.Add(new SqliteParameter { Value = value });
                }
                return command.ExecuteScalar();
            }
        }

        /// <summary>Writes a WAV whose data bytes all hold the given value.</summary>
        public static byte[] MakeWav(string path, WaveFormat format, int frames, byte value)
        {
            byte[] data = Enumerable.Repeat(value, frames * format.BlockAlign).ToArray();
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
            using (WaveFileWriter writer = new WaveFileWriter(path, format))
            {
                writer.Write(data, 0, data.Length);
            }
            return data;
        }

        public static byte[] ReadData(string path)
        {
            using (WaveFileReader reader = new WaveFileReader(path))
            {
                byte[] data = new byte[reader.Length];
                reader.Read(data, 0, data.Length);
                return data;
            }
        }

        /// <summary>A private field of a form, such as one of its controls.</summary>
        public static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>Calls a protected event raiser, such as OnDoubleClick, on a control.</summary>
        public static void Raise(object control, string method, EventArgs e)
        {
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        /// <summary>Runs the message loop until done holds or the time is up; returns done.</summary>
        public static bool WaitUntil(Func<bool> done, int milliseconds = 5000)
        {
            Stopwatch clock = Stopwatch.StartNew();
            while (!done() && clock.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
            return done();
        }

        /// <summary>
        /// Runs act. Each modal window it opens is handed to onDialog from the message loop
        /// (without one, it is closed); message boxes are closed and their texts returned.
        /// </summary>
        public static List<string> Modal(Action act, Action<Form> onDialog = null)
        {
            List<string> messages = new List<string>();
            HashSet<Form> seen = new HashSet<Form>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && seen.Add(f)).ToList())
                {
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null)
                    {
                        messages.Add((string)text.GetValue(form));
                    }
                    form.BeginInvoke(text == null && onDialog != null ? onDialog : f => f.Close(), form);
                }
            };
            timer.Start();
            try
            {
                act();
            }
            finally
            {
                timer.Dispose();
            }
            return messages;
        }
    }
}
