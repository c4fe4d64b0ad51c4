/*
 * Runs the main window, where a user picks a speaker, builds an ordered list of stored words, and
 * then plays, saves or edits the joined audio. Word rows live in the SoundClips table of an Access
 * database, whose columns 0 to 3 hold hash, word, file location and person. Each handler opens a
 * new connection in the shared theConnection field, runs its queries and closes it when done.
 * Matching rows are queued as dataBaseRow objects and passed to
 * CustomSoundClass.ConcatenateWavFiles, which joins their wav files in queue order and may rewrite
 * source clips on disk to 44.1 kHz stereo. Choosing a speaker reloads the snippet list, and the
 * builder's order sets the word order of every output.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.IO;
using System.Media;
using System.Text;
using System.Windows.Forms;

namespace Capstone.Project
{
    #region Base Form
    /// <summary>
    /// This class is the best class that will be used to create sentences, edit existing sentences, and create new snippets.
    /// </summary>
    public partial class SentenceCreation : Form
    {
        #region Constants
        /// <summary>
        /// Temporary sentence file, written by Build and Play and deleted once playback finishes.
        /// </summary>
        private const string createdSentence = "createdSentence.wav";
        #endregion
        #region connection string
        /// <summary>
        /// The data source is a relative path, so where soundClips.accdb is found depends on where
        /// the program is run from.
        /// </summary>
        private string theConnectionString = "Provider=Microsoft.ACE.OLEDB.12.0;data source=soundClips.accdb";
        /// <summary>
        /// Shared by every handler. Each one assigns a new connection here, so no connection stays
        /// open between clicks.
        /// </summary>
        private OleDbConnection theConnection;
        #endregion
        #region Constructors
        public SentenceCreation()
        {
            InitializeComponent();
        }
        #endregion
        #region Entry Point
        /// <summary>
        /// Starts the program on the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Windows Forms needs the single-threaded apartment set by STAThread. Application.Run
            // returns when this window closes.
            Application.Run(new SentenceCreation());
        }
        #endregion
        #region Event Handlers

        private void listBoxSnippets_DoubleClick(object sender, EventArgs e)
        {
            // Works like the >> button: it copies the selected word to the end of the builder. No
            // duplicate check is made, so a word can repeat within a sentence.
            if (listBoxSnippets.SelectedIndex >= 0)
            {
                listBoxBuilder.Items.Add(listBoxSnippets.SelectedItem.ToString());
            }
        }

        private void buttonBuildAndPlay_Click(object sender, EventArgs e)
        {
            // The button stays disabled from the start of the lookups until playback has ended.
            buttonBuildAndPlay.Enabled = false;
            theConnection = new OleDbConnection(theConnectionString);
            theConnection.Open();

            OleDbCommand objCommand = theConnection.CreateCommand();
            Queue<dataBaseRow> wavFilesToBeConcat = new Queue<dataBaseRow>();
            for (int lcv = 0; lcv < listBoxBuilder.Items.Count; lcv++)
            {
                string word = listBoxBuilder.Items[lcv].ToString();
                // Rows are matched on hash only, and then filtered by speaker below. For example,
                // HashOf("hi") is 104 * 31 + 105 = 3329.
                string query = "SELECT * FROM SoundClips WHERE hash = " + dataBaseRow.HashOf(word) + " ";
                objCommand.CommandText = query;
                OleDbDataReader reader = objCommand.ExecuteReader();
                // A word with no row is reported but skipped, so the sentence still plays with the
                // words that remain.
                if (reader.HasRows)
                {
                    while (reader.Read())
                    {
                        dataBaseRow newRow = new dataBaseRow();
                        newRow.hash = reader.GetInt32(0);
                        newRow.word = reader.GetString(1);
                        newRow.fileLocation = reader.GetString(2);
                        newRow.person = reader.GetString(3);
                        // Rows for other speakers are dropped silently. The comparison is an
                        // exact, case-sensitive match against the combo box text.
                        if (newRow.person == comboBoxPerson.Text)
                        {
                            wavFilesToBeConcat.Enqueue(newRow);
                        }

                    }
                }
                else
                {
                    MessageBox.Show(word + " is not stored in the database.");
                }
                reader.Close();
            }
            theConnection.Close();

            CustomSoundClass.ConcatenateWavFiles(createdSentence, wavFilesToBeConcat);

            SoundPlayer player = new SoundPlayer(createdSentence);
            // PlaySync blocks the UI thread until playback ends, so the file is deleted only after
            // it has been heard.
            player.PlaySync();
            player.Dispose();
            File.Delete(createdSentence);
            buttonBuildAndPlay.Enabled = true;
        }
        #endregion
        #region private Methods
        private void SentenceCreation_Load(object sender, EventArgs e)
        {
            theConnection = new OleDbConnection(theConnectionString);
            theConnection.Open();
            OleDbCommand objCommand = theConnection.CreateCommand();
            // GROUP BY returns one row per distinct speaker. The combo box is sorted, so the names
            // appear in alphabetical order.
            String query = "SELECT person FROM SoundClips GROUP BY person";
            objCommand.CommandText = query;
            OleDbDataReader reader = objCommand.ExecuteReader();

            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    comboBoxPerson.Items.Add(reader.GetString(0));
                }
            }
            theConnection.Close();
        }
        private void comboBoxPerson_SelectedIndexChanged(object sender, EventArgs e)
        {
            // refreshSnippets reads comboBoxPerson.Text, which already holds the newly chosen
            // speaker at this point.
            refreshSnippets();
            // The builder is emptied because its words were picked from the previous speaker's
            // list.
            listBoxBuilder.Items.Clear();
        }

        /// <summary>
        /// Saves the builder's words, joined with spaces, as a new stored phrase for the current
        /// speaker. Its audio is made by concatenating each word's clip.
        /// </summary>
        private void buttonCreateNewSnippet_Click(object sender, EventArgs e)
        {
            // An empty builder has no phrase to store.
            if (listBoxBuilder.Items.Count == 0)
            {
                return;
            }
            theConnectionString = "Provider=Microsoft.ACE.OLEDB.12.0;data source=soundClips.accdb";
            theConnection = new OleDbConnection(theConnectionString);
            theConnection.Open();
            string person = comboBoxPerson.Text;
            string newWord = "";
            Queue<dataBaseRow> wordQueue = new Queue<dataBaseRow>();
            OleDbCommand objCommand = theConnection.CreateCommand();

            for (int lcv = 0; lcv < listBoxBuilder.Items.Count; lcv++)
            {
                dataBaseRow row = new dataBaseRow();
                // Each word is prefixed with a space. For example, ["hello", "world"] gives "
                // hello world", and the leading space is trimmed after the loop.
                newWord = newWord + " " + listBoxBuilder.Items[lcv].ToString();
                // OleDb binds ? placeholders by position, not by name, so the AddWithValue calls
                // must keep the hash, word, person order. Parameters.Clear stops values from
                // earlier iterations from piling up.
                objCommand.CommandText = "SELECT * FROM SoundClips WHERE hash = ? AND word = ? AND person = ?";
                objCommand.Parameters.Clear();
                objCommand.Parameters.AddWithValue("@hash", dataBaseRow.HashOf(listBoxBuilder.Items[lcv].ToString()));
                objCommand.Parameters.AddWithValue("@word", listBoxBuilder.Items[lcv].ToString());
                objCommand.Parameters.AddWithValue("@person", person);
                OleDbDataReader reader = objCommand.ExecuteReader();
                // Each builder word must have a row for this speaker. A word with none is
                // reported and nothing is created.
                if (!reader.Read())
                {
                    MessageBox.Show(listBoxBuilder.Items[lcv].ToString() + " is not stored in the database.");
                    theConnection.Close();
                    return;
                }
                row.hash = reader.GetInt32(0);
                row.word = reader.GetString(1);
                row.fileLocation = reader.GetString(2);
                row.person = reader.GetString(3);
                wordQueue.Enqueue(row);
                reader.Close();
            }
            newWord = newWord.TrimStart(new char[] { ' ' });
            objCommand.CommandText = "SELECT * FROM SoundClips WHERE hash = ? AND word = ? AND person = ?";
            objCommand.Parameters.Clear();
            objCommand.Parameters.AddWithValue("@hash", dataBaseRow.HashOf(newWord));
            objCommand.Parameters.AddWithValue("@word", newWord);
            objCommand.Parameters.AddWithValue("@person", person);
            // Looks up the whole phrase, so the same phrase is stored only once per speaker.
            OleDbDataReader reader2 = objCommand.ExecuteReader();
            if (!reader2.HasRows)
            {
                Console.WriteLine("Word is not in the database.");
                // Relative path named after the phrase, for example SoundClipCollection/P/hello
                // world.wav for person P.
                string fileLocation = Path.Combine("SoundClipCollection", person, newWord + ".wav");
                // The folder must exist before ConcatenateWavFiles opens the output path. The clip
                // is written before its row, so a failed write leaves no row without a file.
                Directory.CreateDirectory(Path.Combine("SoundClipCollection", person));
                CustomSoundClass.ConcatenateWavFiles(fileLocation, wordQueue);
                OleDbCommand insertCommand = theConnection.CreateCommand();
                // No column list is given, so the values must follow the table's column order:
                // hash, word, fileLocation, person.
                insertCommand.CommandText = "INSERT INTO SoundClips VALUES (?, ?, ?, ?)";
                insertCommand.Parameters.AddWithValue("@hash", dataBaseRow.HashOf(newWord));
                insertCommand.Parameters.AddWithValue("@word", newWord);
                insertCommand.Parameters.AddWithValue("@fileLocation", fileLocation);
                insertCommand.Parameters.AddWithValue("@person", person);
                insertCommand.ExecuteNonQuery();
                MessageBox.Show("snippet successfully created");
            }
            else
            {
                MessageBox.Show("Word has already been added to the database.");
            }
            theConnection.Close();
            // Reloads the list so the new phrase can be picked at once.
            refreshSnippets();
        }
        /// <summary>
        /// Fills the left list with every word stored for the selected speaker, in the order the
        /// database returns the rows. When there are none it shows a placeholder line instead, and
        /// that line is an ordinary list item.
        /// </summary>
        private void refreshSnippets()
        {
            listBoxSnippets.Items.Clear();
            theConnection = new OleDbConnection(theConnectionString);
            theConnection.Open();
            OleDbCommand objCommand = theConnection.CreateCommand();
            string query = "SELECT * FROM SoundClips where person = ?";
            objCommand.CommandText = query;
            objCommand.Parameters.AddWithValue("@person", comboBoxPerson.Text);
            OleDbDataReader reader = objCommand.ExecuteReader();

            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    string word = reader.GetString(1);
                    string person = reader.GetString(3);
                    if (person == comboBoxPerson.Text)
                    {
                        listBoxSnippets.Items.Add(word);
                    }
                }
            }
            else
            {
                listBoxSnippets.Items.Add("No snippets in the database");
            }
            theConnection.Close();
        }

        /// <summary>
        /// Joins the builder's words for the current speaker into fileToLoad.wav and opens
        /// snippetCreatorForm on that path as a modal dialog. Any missing word stops the handler
        /// before the join.
        /// </summary>
        private void buttonEditSnippet_Click(object sender, EventArgs e)
        {

            theConnectionString = "Provider=Microsoft.ACE.OLEDB.12.0;data source=soundClips.accdb";
            theConnection = new OleDbConnection(theConnectionString);
            theConnection.Open();
            string person = comboBoxPerson.Text;
            Queue<dataBaseRow> wordQueue = new Queue<dataBaseRow>();
            OleDbCommand objCommand = theConnection.CreateCommand();

            for (int lcv = 0; lcv < listBoxBuilder.Items.Count; lcv++)
            {
                dataBaseRow row = new dataBaseRow();
                objCommand.CommandText = "SELECT * FROM SoundClips WHERE hash = ? AND word = ? AND person = ?";
                objCommand.Parameters.Clear();
                objCommand.Parameters.AddWithValue("@hash", dataBaseRow.HashOf(listBoxBuilder.Items[lcv].ToString()));
                objCommand.Parameters.AddWithValue("@word", listBoxBuilder.Items[lcv].ToString());
                objCommand.Parameters.AddWithValue("@person", person);
                OleDbDataReader reader = objCommand.ExecuteReader();
                // A word with no row for this speaker is reported and the editor is not opened.
                if (!reader.Read())
                {
                    MessageBox.Show(listBoxBuilder.Items[lcv].ToString() + " is not stored in the database.");
                    theConnection.Close();
                    return;
                }
                row.hash = reader.GetInt32(0);
                row.word = reader.GetString(1);
                row.fileLocation = reader.GetString(2);
                row.person = reader.GetString(3);
                wordQueue.Enqueue(row);
                reader.Close();
            }
            // Only file paths are needed from here on, so the connection is closed before the
            // audio work.
            theConnection.Close();
            string fileToLoad = "fileToLoad.wav";
            CustomSoundClass.ConcatenateWavFiles(fileToLoad, wordQueue);
            MessageBox.Show("snippet successfully created");
            
            snippetCreatorForm snippetCreator = new snippetCreatorForm(fileToLoad);
            snippetCreator.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            snippetCreator.Dispose();
        }
        private void buttonAddSnippet_Click(object sender, EventArgs e)
        {
            // Nothing is added while no snippet is selected.
            if (listBoxSnippets.SelectedIndex >= 0)
            {
                listBoxBuilder.Items.Add(listBoxSnippets.SelectedItem.ToString());
            }
        }
        private void buttonRemoveSnippet_Click(object sender, EventArgs e)
        {
            // Nothing is removed while no builder item is selected.
            if (listBoxBuilder.SelectedIndex >= 0)
            {
                listBoxBuilder.Items.RemoveAt(listBoxBuilder.SelectedIndex);
            }

        }

        private void buttonMoveSnippetUp_Click(object sender, EventArgs e)
        {
            // The top item cannot move up. For example, in [a, b, c] with c selected, newIndex is
            // 1; removing c gives [a, b], and inserting it at 1 gives [a, c, b].
            if (listBoxBuilder.SelectedIndex > 0)
            {
                int newIndex = listBoxBuilder.SelectedIndex - 1;
                string value = listBoxBuilder.SelectedItem.ToString();
                listBoxBuilder.Items.RemoveAt(listBoxBuilder.SelectedIndex);
                listBoxBuilder.Items.Insert(newIndex, value);
            }
        }

        private void buttonmoveSnippetDown_Click(object sender, EventArgs e)
        {
            // The last item cannot move down. For example, in [a, b, c] with a selected, newIndex
            // is 1; removing a gives [b, c], and inserting it at 1 gives [b, a, c].
            if (listBoxBuilder.SelectedIndex >= 0 && listBoxBuilder.SelectedIndex < listBoxBuilder.Items.Count - 1)
            {
                int newIndex = listBoxBuilder.SelectedIndex + 1;
                string value = listBoxBuilder.SelectedItem.ToString();
                listBoxBuilder.Items.RemoveAt(listBoxBuilder.SelectedIndex);
                listBoxBuilder.Items.Insert(newIndex, value);
            }
        }

        /// <summary>
        /// Shows the About box until its Close button is pressed.
        /// </summary>
        private void buttonAbout_Click(object sender, EventArgs e)
        {
            new About().ShowDialog();
        }
        #endregion
    } 
    #endregion
}
