using NAudio.Wave;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Capstone.Project
{
    /// <summary>
    /// Helper class to hold files that are needed to be stored in the database.
    /// </summary>
    class dataBaseRow
    {
        /// <summary>
        /// Fields hold SoundClips columns 0 to 3 in order. Rows are matched on hash, which is
        /// HashOf(word).
        /// </summary>
        public int hash;
        public string word;
        public string fileLocation;
        public string person;

        /// <summary>
        /// The hash stored with a word. Unlike string.GetHashCode, it is the same in every
        /// runtime, platform and process, so stored rows keep matching.
        /// </summary>
        public static int HashOf(string word)
        {
            int hash = 0;
            foreach (char c in word)
            {
                hash = hash * 31 + c;
            }
            return hash;
        }
    }
    class CustomSoundClass
    {
        #region Constants
        /// <summary>
        /// 44.1 kHz, two channels, 16-bit PCM. The joined output file is always written in this
        /// format.
        /// </summary>
        public static WaveFormat DefaultFormat = new WaveFormat(44100, 2);
        #endregion
        #region Private Methods
        /// <summary>
        /// Takes a queue of wavFiles to be joined into one wav file. This method also checks for multiple stereo settings.
        /// </summary>
        /// <param name="outputFile">The file that the file will be saved to.</param>
        /// <param name="wordQueue">The queue of wav files to be put together in a sentence.</param>
        public static void ConcatenateWavFiles(string outputFile, Queue<dataBaseRow> wordQueue)
        {
            byte[] buffer = new byte[1024];
            WaveFileWriter waveFileWriter = null;
            try
            {
                // The loop drains the queue, so the caller's queue is empty afterwards.
                while (wordQueue.Count > 0)
                {
                    dataBaseRow word = wordQueue.Dequeue();
                    string fileLocation = word.fileLocation;
                    // A clip whose format differs from DefaultFormat is rewritten on disk in
                    // DefaultFormat before its reader below is opened. The temporary
                    // origFile.wav sits in the working directory, and any existing copy is
                    // deleted first.
                    WaveFileReader formatReader = new WaveFileReader(fileLocation);
                    WaveFormat clipFormat = formatReader.WaveFormat;
                    formatReader.Close();
                    if (!clipFormat.Equals(DefaultFormat))
                    {
                        if (File.Exists("origFile.wav"))
                        {
                            File.Delete("origFile.wav");
                        }
                        File.Move(fileLocation, "origFile.wav");
                        formatReader = new WaveFileReader("origFile.wav");
                        WaveFormatConversionStream convertedStream = new WaveFormatConversionStream(DefaultFormat, formatReader);

                        WaveFileWriter.CreateWaveFile(fileLocation, convertedStream);
                        formatReader.Close();
                        convertedStream.Close();
                        File.Delete("origFile.wav");
                    }
                    using (WaveFileReader waveFileReader = new WaveFileReader(fileLocation))
                    {
                        // The writer is created on the first clip only, so an empty queue never
                        // creates or touches outputFile.
                        if (waveFileWriter == null)
                        {
                            waveFileWriter = new WaveFileWriter(outputFile, DefaultFormat);
                        }
                        int read;
                        // Data bytes, all in DefaultFormat now, are copied in 1 KB chunks.
                        while ((read = waveFileReader.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            waveFileWriter.WriteData(buffer, 0, read);
                        }
                    }
                }
            }
            finally
            {
                // Disposing writes the final RIFF and data lengths into the header. It also runs
                // when a read throws, keeping whatever was copied so far.
                if (waveFileWriter != null)
                {
                    waveFileWriter.Dispose();
                }
            }
        }

        /// <summary>
        /// Takes a wav file, cuts out the specified starting position and ending position, then writes to a output file the cut out portien.
        /// </summary>
        /// <param name="inPath">The file that needs to be cut.</param>
        /// <param name="outPath">The file where the cut file will be written.</param>
        /// <param name="cutFromStart">How much is cut from the start of the wav file.</param>
        /// <param name="cutFromEnd">How much is cut from the end of the wav file.</param>
        public static void TrimWavFile(string inPath, string outPath, TimeSpan cutFromStart, TimeSpan cutFromEnd)
        {
            using (WaveFileReader reader = new WaveFileReader(inPath))
            {
                using (WaveFileWriter writer = new WaveFileWriter(outPath, reader.WaveFormat))
                {
                    // Integer division drops the fraction. For example, 44100 Hz 16-bit stereo is
                    // 176400 B/s, giving 176 bytes per ms.
                    int bytesPerMillisecond = reader.WaveFormat.AverageBytesPerSecond / 1000;

                    // Milliseconds are truncated before multiplying. At 176 bytes per ms, 250 ms
                    // gives 44000 bytes. Rounding down to BlockAlign keeps whole sample frames.
                    int startPos = (int)cutFromStart.TotalMilliseconds * bytesPerMillisecond;
                    startPos = startPos - startPos % reader.WaveFormat.BlockAlign;

                    // cutFromEnd is used as the end position measured from the start of the data,
                    // not as an amount removed from the end.
                    int endPos = (int)cutFromEnd.TotalMilliseconds * bytesPerMillisecond;
                    endPos = endPos - endPos % reader.WaveFormat.BlockAlign;

                    TrimWavFile(reader, writer, startPos, endPos);
                }
            }
        }

        /// <summary>
        /// This method is responsible for actually cutting out the unwanted parts and writing it to the output file.
        /// </summary>
        /// <param name="reader">The reader that contains the wav file that needs to be cut.</param>
        /// <param name="writer">The object that is outputting the file.</param>
        /// <param name="startPos">The start position to cut.</param>
        /// <param name="endPos">The ending position to cut.</param>
        private static void TrimWavFile(WaveFileReader reader, WaveFileWriter writer, int startPos, int endPos)
        {
            // If endPos is at or before startPos, nothing is copied and the output holds only a
            // header. Reaching the end of the data ends the loop early.
            reader.Position = startPos;
            byte[] buffer = new byte[1024];
            while (reader.Position < endPos)
            {
                int bytesRequired = (int)(endPos - reader.Position);
                if (bytesRequired > 0)
                {
                    int bytesToRead = Math.Min(bytesRequired, buffer.Length);
                    int bytesRead = reader.Read(buffer, 0, bytesToRead);
                    if (bytesRead > 0)
                    {
                        writer.WriteData(buffer, 0, bytesRead);
                    }
                    else
                    {
                        break;
                    }
                }
            }
            // This closes the writer, so the output is finished when this returns.
            writer.Close();
        }
        #endregion
    }
}
