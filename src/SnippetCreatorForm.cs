using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using NAudio.Wave;

using System.IO;
using System.Data.OleDb;

namespace Capstone.Project {
    /// <summary>
    /// This form will be used if the parent class is creating of editing a snippet
    /// </summary>
    public partial class snippetCreatorForm : Form {

        // This clip is only used when creating a snippet.
        private const string loadedClip = "loadedClip.wav";

        NAudio.Wave.DirectSoundOut audioOutput = new DirectSoundOut();
        WaveFileReader wfr;
        WaveChannel32 wc;

        /// <summary>
        /// The start mark: firstMarked says whether firstMark and the two points are valid. The
        /// points are the top and bottom of its line on panelSpacerMiddle.
        /// </summary>
        bool firstMarked = false;
        TimeSpan firstMark;
        Point topPointStart;
        Point bottomPointStart;


        /// <summary>
        /// The end mark: secondMarked becomes true only after a start mark, and only with
        /// secondMark later than firstMark.
        /// </summary>
        bool secondMarked = false;
        TimeSpan secondMark;
        Point topPointEnd;
        Point bottomPointEnd;

        // This is the default string for the file path with respect to the .database folder
        string filePath = "SoundClipCollection";

        OleDbConnection theConnection;
        string theConnectionString;

        Pen gridPen = new Pen(Color.Black, 1);

        bool playing = false;
        bool fileLoaded = false;

        public snippetCreatorForm()
        {   //used for testing. If used, the audio player and snippet creation will be disabled.
            //To make the snippet and audioplayer effective, pass in a filename as parameter
            InitializeComponent();
        }
        /// <summary>
        /// This function accepts a string that is the name of the file that was just loaded into the
        /// parent class.
        /// The file is copied, if it's a preexisting form its overwritten
        /// 
        /// </summary>
        /// <param name="newFile"></param>
        public snippetCreatorForm(string newFile) {
            InitializeComponent();
            if (File.Exists(loadedClip))
            {
                // File.Copy without the overwrite flag throws when the target exists, so any
                // earlier loadedClip.wav is deleted first. The name is relative and resolves
                // against the current directory, as do temp.wav, origFile.wav and
                // soundClips.accdb.
                File.Delete(loadedClip);
                File.Copy(newFile, loadedClip);
            }
            else
            {
                File.Copy(newFile, loadedClip);
            }
            // From here the player holds loadedClip.wav open until the form closes, a snippet is
            // saved or another file is loaded.
            openNewFile(loadedClip);

            //After copying the .wav file, make the play button and mark start button active
            toolStripButtonPlay.Enabled = true;
            toolStripButtonResumePlaying.Enabled = true;
            toolStripButtonMarkStart.Enabled = true;
        }

        /// <summary>
        /// This event is called if the form is closed with the 'x'
        /// It will perform the same operations as the back button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void snippetCreater_FormClosing(object sender, FormClosingEventArgs e) {
            // The output and readers are released before the delete below, because loadedClip.wav
            // cannot be deleted while a reader holds it open.
            audioOutput.Stop();
            audioOutput.Dispose();

            if (wc != null) {
                wc.Close();
            }
            if (wfr != null) {
                wfr.Close();
            }

            // The loaded clip file will be deleted to avoid confusion
            if (File.Exists(loadedClip)) {
                File.Delete(loadedClip);
            }
        }

        #region EventHandlers

        /// <summary>
        /// The file will be played and the trackbar moved along with it.
        /// Some toolstrip items are also disabled or enabled as needed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButtonPlay_Click(object sender, EventArgs e) {
            // the tool strip items that depend on the player not being in playing state will be disabled before playing
            playing = true;

            toolStripButtonPause.Enabled = true;
            toolStripButtonPlay.Enabled = false;
            toolStripButtonResumePlaying.Enabled = false;
            toolStripButtonMarkStart.Enabled = false;
            toolStripButtonMarkEnd.Enabled = false;
            toolStripButtonMovetoStart.Enabled = false;
            // Disabling this timer stops any running preview, so it cannot halt this full playback
            // when the position passes the end mark.
            timerPreviewSnippet.Enabled = false;
            toolStripButtonClearMarks.Enabled = false;
            toolStripButtonSaveSnippet.Enabled = false;

            // The playback will always be moved back to the beginning to avoid index out of bounds error
            wc.CurrentTime = TimeSpan.Zero;
            // Move track bar before playing to avoid threading issue
            moveTrackBar(wc.CurrentTime, wc.TotalTime);
            timerCheckPlayback.Start();
            audioOutput.Play();
        }

        /// <summary>
        /// This will play the wave form from the current location, or from the start
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButtonPlayFromCurrentLocation_Click(object sender, EventArgs e) {
            // the tool strip items that depend on the player not being in playing state will be disabled before playing
            playing = true;

            toolStripButtonPause.Enabled = true;
            toolStripButtonPlay.Enabled = false;
            toolStripButtonResumePlaying.Enabled = false;
            toolStripButtonMarkStart.Enabled = false;
            toolStripButtonMarkEnd.Enabled = false;
            toolStripButtonMovetoStart.Enabled = false;
            timerPreviewSnippet.Enabled = false;
            toolStripButtonClearMarks.Enabled = false;
            toolStripButtonSaveSnippet.Enabled = false;

            // Playback will not be moved back since the Play button leaves the player in its current state
            timerCheckPlayback.Start();
            audioOutput.Play();
        }
        /// <summary>
        /// The snippet will be played, otherwise the file will be played from the start
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButtonPreviewSnippet_Click(object sender, EventArgs e) {
            // The preview button should only function when both marks have been made
            if (firstMarked && secondMarked) {

                // Mark the player has playing
                playing = true;

                // the tool strip items that depend on the player not being in playing state will be disabled before the playback begins
                toolStripButtonPause.Enabled = true;
                toolStripButtonPlay.Enabled = false;
                toolStripButtonResumePlaying.Enabled = false;
                toolStripButtonMarkStart.Enabled = false;
                toolStripButtonMarkEnd.Enabled = false;
                toolStripButtonMovetoStart.Enabled = false;
                timerPreviewSnippet.Enabled = false;
                toolStripButtonClearMarks.Enabled = false;
                toolStripButtonSaveSnippet.Enabled = false;

                // Preview always begins at the start mark, whatever the current position is.
                wc.CurrentTime = firstMark;
                // Move track bar before playing to avoid threading issue
                moveTrackBar(wc.CurrentTime, wc.TotalTime);
                // This is restarted after being disabled above. It ends the preview once the
                // position reaches secondMark. It only checks every 10 ms tick, so playback can
                // run slightly past the mark.
                timerPreviewSnippet.Start();
                audioOutput.Play();
            } else {
                MessageBox.Show("The start and end of a snippet is required.");
            }
        }
        /// <summary>
        /// The timer function will be stopped and the first or second mark will be made along with buttons being
        /// enabled and disabled accordingly
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButtonPause_Click(object sender, EventArgs e) {
            audioOutput.Pause();
            timerCheckPlayback.Stop();
            playing = false;
            moveTrackBar(wc.CurrentTime, wc.TotalTime);

            // Enable and disable buttons according to the state of the player
            toolStripButtonMarkStart.Enabled = true;
            toolStripButtonPlay.Enabled = true;
            toolStripButtonResumePlaying.Enabled = true;
            if (firstMarked) {
                toolStripButtonMovetoStart.Enabled = true;
                toolStripButtonMarkEnd.Enabled = true;
            }
            if (firstMarked && secondMarked) {
                toolStripButtonPreviewSnippet.Enabled = true;
                toolStripButtonClearMarks.Enabled = true;
                toolStripButtonSaveSnippet.Enabled = true;
            }
            toolStripButtonPause.Enabled = false;

            if (firstMarked) {
                toolStripButtonMarkEnd.Enabled = true;
            }
        }
        /// <summary>
        /// This function will activate the mark end button and set the player's current time to the same spot as
        /// the first mark.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButtonMarkStart_Click(object sender, EventArgs e) {

            // If the start of a new snippet is being marked, the preview and save buttons will not work until the 
            // second mark is done being made.
            if (secondMarked) {
                // Marking a new start discards the end mark, so preview and save stay off until
                // Mark End succeeds again. This keeps firstMark earlier than secondMark.
                secondMarked = false;
                toolStripButtonSaveSnippet.Enabled = false;
                toolStripButtonPreviewSnippet.Enabled = false;
            }

            firstMarked = true;

            double percent;
            // The points of the vertical line that corresponds to the marked spot on the player need to be updated
            percent = wc.CurrentTime.TotalMilliseconds / wc.TotalTime.TotalMilliseconds;

            firstMark = wc.CurrentTime;
            // Calculate the top and bottom points for the vertical line in both spacer panels
            topPointStart = new Point((int)(percent * panelSpacerMiddle.Width), 0);
            bottomPointStart = new Point((int)(percent * panelSpacerMiddle.Width), panelSpacer.Height);

            // Both of the panels needs to be repainted
            panelSpacerMiddle.Invalidate();
            // Update paints the panel immediately instead of waiting for the message loop.
            panelSpacerMiddle.Update();

            // The second mark and the move to start button must become functional
            toolStripButtonMovetoStart.Enabled = true;
            toolStripButtonMarkEnd.Enabled = true;
        }
        /// <summary>
        /// When this button is pressed the second mark will be made, assuming that the first one has been made.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButtonMarkEnd_Click(object sender, EventArgs e) {
            // the second mark cannot be picked before the first mark
            if (wc.CurrentTime > firstMark && firstMarked) {

                // The comparison above is strict, so an end mark equal to the start is rejected.
                // Save checks firstMark < secondMark again.
                secondMarked = true;
                secondMark = wc.CurrentTime;

                double percent;
                // The points of the vertical line that corresponds to the marked spot on the player need to be updated
                percent = wc.CurrentTime.TotalMilliseconds / wc.TotalTime.TotalMilliseconds;
                topPointEnd = new Point((int)(percent * panelSpacerMiddle.Width), 0);
                bottomPointEnd = new Point((int)(percent * panelSpacerMiddle.Width), panelSpacer.Height);

                // Update the panel that contains the vertical lines
                panelSpacerMiddle.Invalidate();
                panelSpacerMiddle.Update();

                // Functionality updates since both marks have been made
                toolStripButtonPreviewSnippet.Enabled = true;
                toolStripButtonClearMarks.Enabled = true;
                toolStripButtonSaveSnippet.Enabled = true;
            } else {
                MessageBox.Show("Second mark must be made after the first mark.");
            }
        }
        /// <summary>
        /// This simply clears all the marks and invalidates the verticle lines
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButtonClearMark_Click(object sender, EventArgs e) {
            toolStripButtonMarkEnd.Enabled = false;
            toolStripButtonMovetoStart.Enabled = false;
            toolStripButtonPreviewSnippet.Enabled = false;
            toolStripButtonSaveSnippet.Enabled = false;
            toolStripButtonMarkStart.Enabled = true;

            firstMarked = false;
            secondMarked = false;
            // panelSpacerMiddle is invalidated itself, so panelSpacerMiddle_Paint runs with both
            // flags false and both lines disappear. The stored points stay until the next mark
            // replaces them.
            panelSpacerMiddle.Invalidate();
            this.Refresh();
        }
        /// <summary>
        /// This function calls the private function to move the trackbar variable according
        /// to the current position and total time of the player
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void moveTrackBar(TimeSpan start, TimeSpan max) {
            double percent;
            int percentToBarMax;

            // The actual track bar is updated accordingly
            percent = start.TotalMilliseconds / max.TotalMilliseconds;
            percentToBarMax = (int)(percent * trackBarPlaybackPosition.Maximum);
            // ValueChanged, which seeks wc to Value milliseconds, is detached while Value is set,
            // so showing the position does not move playback. Value must lie between Minimum and
            // Maximum or the TrackBar throws.
            trackBarPlaybackPosition.ValueChanged -= trackBarPlaybackPosition_ValueChanged;
            trackBarPlaybackPosition.Value = percentToBarMax;
            trackBarPlaybackPosition.ValueChanged += trackBarPlaybackPosition_ValueChanged;
        }
        /// <summary>
        /// Move the player back to the marked spot
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButtonPreviewMark_Click(object sender, EventArgs e) {
            if (firstMarked) {
                wc.CurrentTime = firstMark;

                // Avoid multithreading issues by updating the first mark before playback begins
                moveTrackBar(firstMark, wc.TotalTime);
            } else {
                MessageBox.Show("First mark nees to be made");
            }

        }
        /// <summary>
        /// Opens new file
        /// </summary>
        /// <param name="fileName"></param>
        private void openNewFile(string fileName) {

            wfr = new NAudio.Wave.WaveFileReader(fileName);
            wc = new WaveChannel32(wfr);
            // Without this the channel keeps returning silence after the last sample, so the
            // output never reaches Stopped and timerCheckPlayback_Tick never re-enables the
            // buttons.
            wc.PadWithZeroes = false;
            audioOutput.Init(wc);

            // From here on the track bar counts milliseconds, so a Value of 2500 means 2.5 s into
            // the clip. The cast truncates, so a 12,345.6 ms file gives a Maximum of 12345.
            trackBarPlaybackPosition.Maximum = (int)wc.TotalTime.TotalMilliseconds;
            fileLoaded = true;
        }
        /// <summary>
        /// Where the actual changing of the playback occurs
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void trackBarPlaybackPosition_ValueChanged(object sender, EventArgs e) {
            if (wc != null) {
                // The track bar Value is read as milliseconds, matching the Maximum set in
                // openNewFile. The null check covers ValueChanged events raised before any file is
                // open.
                wc.CurrentTime = new TimeSpan(0,0,0,0, trackBarPlaybackPosition.Value);
            }
        }
        /// <summary>
        /// This function is what actually trims the file!
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButtonSaveSnippet_Click(object sender, EventArgs e) {

            // Index 0 of comboBoxPeople is the "Add person" entry and -1 means nothing is chosen,
            // so only a real person passes. The tag check trims only spaces, and the lowered tag
            // becomes the clip's file name.
            if (firstMarked && secondMarked && firstMark < secondMark && textBoxSnippetTag.Text.Trim(' ') != "" && comboBoxPeople.SelectedIndex > 0)
            {
                Console.WriteLine("Inside the if statement.");
                TimeSpan oldPosition;

                // Playback is stopped before wc and wfr are closed, so the output is no longer
                // reading from them.
                audioOutput.Stop();
                audioOutput.Dispose();

                // The position is read before the readers are closed, and it is restored after
                // openNewFile reopens loadedClip at the end of this method.
                oldPosition = wc.CurrentTime;
                // The file must be closed in order to be trimmed
                if (wc != null) {
                    wc.Close();
                }
                if (wfr != null) {
                    wfr.Close();
                }

                // The actual file is "trimmed" by calling the static class function
                CustomSoundClass.TrimWavFile(loadedClip, "temp.wav", firstMark, secondMark);

                // Now the file needs to be opened within the database
                string text = textBoxSnippetTag.Text.ToLower();
                // First find the tag's hash code
                int hash = dataBaseRow.HashOf(text);
                // Folder will be created with the person's name as the folder name
                string person = comboBoxPeople.SelectedItem.ToString();
                // Now find the path name according to the tag and the person's name
                string localFilePath = Path.Combine(filePath, person, text + ".wav");

                theConnectionString = "Provider=Microsoft.ACE.OLEDB.12.0;data source=soundClips.accdb";

                theConnection = new OleDbConnection(theConnectionString);
                theConnection.Open();

                OleDbCommand theCommand = theConnection.CreateCommand();
                // OLE DB binds values to the ? marks strictly in the order the parameters are
                // added, not by name. These three must stay in hash, word, person order. The match
                // includes the person, so one word can be stored once for each person.
                theCommand.CommandText = "SELECT * FROM SoundClips WHERE hash = ? AND word = ? AND person = ?";
                theCommand.Parameters.AddWithValue("@hash", hash);
                theCommand.Parameters.AddWithValue("@word", text);
                theCommand.Parameters.AddWithValue("@person", person);

                OleDbDataReader dataReader = theCommand.ExecuteReader();

                // For each time a snippet is created the program will check if that
                // snippet is in the database, if it is not the clip will be added
                if (!dataReader.HasRows) {
                    Console.WriteLine("Word is not in the database.");
                    // Close the file reader so we can copy the temp file over
                    wfr.Close();

                    // The directory needs to be created in order for the file
                    // to be copied.
                    int index = localFilePath.IndexOf(text + ".wav");
                    // IndexOf finds the file name and Remove cuts it off, leaving the folder. For
                    // example, SoundClipCollection/P/hello.wav becomes SoundClipCollection/P/.
                    // CreateDirectory does nothing when the folder already exists.
                    Directory.CreateDirectory(localFilePath.Remove(index));

                    WaveFileReader tempReader = new WaveFileReader("temp.wav");

                    // Check if the new form is in the same format
                    WaveFormat newFormat = tempReader.WaveFormat;
                    // The reader is closed right after its format is read, because temp.wav is
                    // renamed or moved below and the open reader would hold it.
                    tempReader.Close();
                    if (!(newFormat.Equals(CustomSoundClass.DefaultFormat))) {
                        #region Resample
                        if (File.Exists("origFile.wav")) {
                            File.Delete("origFile.wav");
                        }
                        // The conversion reads one file and writes temp.wav, so the trimmed clip
                        // is renamed out of the way first. A leftover origFile.wav is deleted
                        // beforehand because File.Move fails when the destination exists.
                        File.Move("temp.wav", "origFile.wav");

                        tempReader = new WaveFileReader("origFile.wav");
                        WaveFormatConversionStream newStream = new WaveFormatConversionStream(
                            CustomSoundClass.DefaultFormat, tempReader);
                        WaveFileWriter.CreateWaveFile("temp.wav", newStream);

                        // Both streams must be closed before origFile.wav can be deleted.
                        tempReader.Close();
                        newStream.Close();

                        File.Delete("origFile.wav");
                        #endregion
                    }

                    // Move the file from temporary folder to SoundClips
                    File.Move("temp.wav", localFilePath);
                    // The row is added only once the file is in place, so a failed move leaves no
                    // row that points to no file.
                    OleDbCommand newClip = theConnection.CreateCommand();
                    // With no column list, the four values fill the table's columns in order. The
                    // table must be laid out as hash, word, path, person, and the parameters added
                    // in that same order.
                    newClip.CommandText = "INSERT INTO SoundClips VALUES (?, ?, ?, ?)";
                    newClip.Parameters.AddWithValue("@hash", hash);
                    newClip.Parameters.AddWithValue("@word", text);
                    newClip.Parameters.AddWithValue("@path", localFilePath);
                    newClip.Parameters.AddWithValue("@person", person);
                    newClip.ExecuteNonQuery();

                    MessageBox.Show("snippet successfully created");
                } else {
                    MessageBox.Show("Word has already been added to the database."); // error message
                    File.Delete("temp.wav"); // have to delete file because it will not get copied into SoundClips with same name
                }

                theConnection.Close();

                // reload file into player
                openNewFile(loadedClip);

                // set timer correctly
                wc.CurrentTime = oldPosition;
            } else {
                MessageBox.Show("Please enter a tag for the snippet or select a person to assign this snippet to");
            }
        }
        /// <summary>
        /// The player will be moved back to current time 0 and will be in play mode
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButtonStop_Click(object sender, EventArgs e) {

            audioOutput.Pause();
            timerCheckPlayback.Stop();

            this.wc.CurrentTime = TimeSpan.Zero;
            // Avoid threading issue
            moveTrackBar(wc.CurrentTime, wc.TotalTime);

            toolStripButtonPlay.Enabled = true;
            toolStripButtonPause.Enabled = false;
        }
        /// <summary>
        /// The initial paint function that allows the player to set up their clip
        /// Once they have marked the start and end, the play preview and save snippet
        /// buttons will be accessible.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panelSpacerMiddle_Paint(object sender, PaintEventArgs e) {
            try {
                // The borders needed to be drawn explicitly
                e.Graphics.Clear(this.BackColor);
                if (firstMarked) {
                    e.Graphics.DrawLine(gridPen, topPointStart, bottomPointStart);
                }
                if (secondMarked) {
                    e.Graphics.DrawLine(gridPen, topPointEnd, bottomPointEnd);
                }
            } catch (Exception ex) {
                MessageBox.Show(ex.Message + Environment.NewLine + "In GameForm_Paint");
            }
        }
        /// <summary>
        /// This function will stop the playback after the file has completed playing
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timerCheckPlayback_Tick(object sender, EventArgs e) {
            moveTrackBar(wc.CurrentTime, wc.TotalTime);
            // With PadWithZeroes off, the output reports Stopped once the last sample of the file
            // has been read.
            if (audioOutput.PlaybackState == PlaybackState.Stopped) {
                // The length of the clip should be 100% the length of the file
                // This will update the values to verify this.
                moveTrackBar(wc.CurrentTime, wc.TotalTime);

                // stop the file and  modify buttons accordingly
                audioOutput.Stop();
                toolStripButtonPlay.Enabled = true;
                toolStripButtonResumePlaying.Enabled = true;
                toolStripButtonPause.Enabled = false;
                toolStripButtonMarkStart.Enabled = true;
                toolStripButtonMovetoStart.Enabled = true;
                toolStripButtonMarkEnd.Enabled = true;
                toolStripButtonClearMarks.Enabled = true;
                if (secondMarked) {
                    toolStripButtonPreviewSnippet.Enabled = true;
                    toolStripButtonSaveSnippet.Enabled = true;
                }

                timerCheckPlayback.Stop();
            }
        }
        /// <summary>
        /// If the user opts to preview the finished clip, the marked clip must stop playing
        /// after it reaches the second mark.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timerPreviewSnippet_Tick(object sender, EventArgs e) {
            moveTrackBar(wc.CurrentTime, wc.TotalTime);
            // Either condition ends the preview: reaching the end mark, or the file running out
            // before it.
            if (audioOutput.PlaybackState == PlaybackState.Stopped || wc.CurrentTime >= secondMark) {
                // The length of the clip should be 100% the length of the file
                // This will update the values to verify this.
                moveTrackBar(wc.CurrentTime, wc.TotalTime);

                audioOutput.Stop();
                toolStripButtonPlay.Enabled = true;
                toolStripButtonResumePlaying.Enabled = true;
                toolStripButtonPause.Enabled = false;
                toolStripButtonMarkStart.Enabled = true;
                toolStripButtonMovetoStart.Enabled = true;
                toolStripButtonMarkEnd.Enabled = true;
                toolStripButtonPreviewSnippet.Enabled = true;
                toolStripButtonClearMarks.Enabled = true;
                toolStripButtonSaveSnippet.Enabled = true;

                timerPreviewSnippet.Stop();
            }
        }
        /// <summary>
        /// This function will toggle the behavior of the player based on hotkey selections
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void snippetCreatorForm_KeyDown(object sender, KeyEventArgs e) {
            // Each branch accepts three key codes and steps 50 ms, like the Move Back and Move
            // Forward buttons. KeyPreview is set on the form, so these keys arrive even while a
            // child control has focus.
            if ((e.KeyCode == Keys.Left || e.KeyCode == Keys.OemMinus || e.KeyCode == Keys.Subtract) && fileLoaded) {
                wc.CurrentTime = wc.CurrentTime - new TimeSpan(0, 0, 0, 0, 50);
                moveTrackBar(wc.CurrentTime, wc.TotalTime);
            } else if ((e.KeyCode == Keys.Right || e.KeyCode == Keys.Oemplus || e.KeyCode == Keys.Add) && fileLoaded) {
                wc.CurrentTime = wc.CurrentTime + new TimeSpan(0, 0, 0, 0, 50);
                moveTrackBar(wc.CurrentTime, wc.TotalTime);
            }
        }

        /// <summary>
        /// Fills the person list. Index 0 is always the "Add person" entry. The query returns one
        /// row per clip, so the Contains check keeps each name once, and ORDER BY keeps the loaded
        /// names sorted.
        /// </summary>
        private void snippetCreatorForm_Load(object sender, EventArgs e)
        {
            theConnectionString = "Provider=Microsoft.ACE.OLEDB.12.0;data source=soundClips.accdb";

            theConnection = new OleDbConnection(theConnectionString);
            theConnection.Open();

            OleDbCommand theCommand = theConnection.CreateCommand();
            theCommand.CommandText = string.Format("SELECT person FROM SoundClips ORDER BY person");

            OleDbDataReader dataReader = theCommand.ExecuteReader();

            comboBoxPeople.Items.Add("Add person");

            if (dataReader.HasRows) {
                while (dataReader.Read()) {
                    string person = dataReader.GetString(0);
                    if (!comboBoxPeople.Items.Contains(person)) {
                        comboBoxPeople.Items.Add(person);
                    }
                }
            }

            theConnection.Close();
        }

        private void comboBoxPeople_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing index 0 opens the dialog instead of selecting an entry. Setting
            // SelectedIndex below raises this event again, but never with 0, so it does not loop.
            // A new name is appended after the sorted ones. Cancelling leaves -1, which blocks
            // saving.
            if (comboBoxPeople.SelectedIndex == 0)
            {
                AddPersonDialog aDialog = new AddPersonDialog();
                aDialog.ShowDialog();
                if (aDialog.DialogResult == DialogResult.OK) {
                    comboBoxPeople.Items.Add(aDialog.personName);
                    comboBoxPeople.SelectedIndex = comboBoxPeople.Items.Count - 1;
                } else {
                    comboBoxPeople.SelectedIndex = -1;
                }
            }
        }

        #region OtherButtons

        /// <summary>
        /// Steps back 50 ms, then moveTrackBar writes the new position into the track bar.
        /// </summary>
        private void toolStripButtonMoveBack_Click(object sender, EventArgs e)
        {
            if (this.fileLoaded) {
                wc.CurrentTime = wc.CurrentTime - new TimeSpan(0, 0, 0, 0, 50);
                moveTrackBar(wc.CurrentTime, wc.TotalTime);
            }
        }

        private void toolStripButtonMoveForward_Click(object sender, EventArgs e)
        {
            if (this.fileLoaded) { 
                wc.CurrentTime = wc.CurrentTime + new TimeSpan(0, 0, 0, 0, 50);
                moveTrackBar(wc.CurrentTime, wc.TotalTime);
            }
        }

        /// <summary>
        /// Copies the chosen WAV to loadedClip.wav. If its format differs from
        /// CustomSoundClass.DefaultFormat, it is converted in place before the play and mark
        /// buttons are enabled.
        /// </summary>
        private void loadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "WAV Files|*.wav";
            ofd.Title = "Select a WAV File";
            ofd.Multiselect = false;
            if (ofd.ShowDialog() == DialogResult.OK) {
                // Close the filestreams before copying the file
                if (fileLoaded) {
                    // The readers and output are released before loadedClip.wav is deleted and
                    // replaced below.
                    wfr.Close();
                    wc.Close();
                    audioOutput.Dispose();
                }
                // Marks made on the previous clip do not apply to the new one.
                toolStripButtonClearMark_Click(sender, e);

                // Empty the file storage
                if (File.Exists(loadedClip)) {
                    File.Delete(loadedClip);
                }
                // Copy the file
                File.Copy(ofd.FileName, loadedClip);

                openNewFile(loadedClip);

                // Check if the new form is in the same format
                if (wc.WaveFormat.Equals(CustomSoundClass.DefaultFormat) == false) {
                    WaitDialog wt = new WaitDialog("Converting loaded file to the proper format");
                    wt.Show();
                    // There will be a wait screen that appears once the cursor is changed so that
                    // the user knows something is happening
                    this.Cursor = Cursors.WaitCursor;
                    try {
                        #region Resample
                        // The file was opened once just to read its format. It must be closed
                        // again before it can be renamed to origFile.wav.
                        audioOutput.Dispose();
                        wc.Close();
                        wfr.Close();

                        if (File.Exists("origFile.wav")) {
                            File.Delete("origFile.wav");
                        }
                        File.Move(loadedClip, "origFile.wav");

                        WaveFileReader orgReader = new WaveFileReader("origFile.wav");
                        WaveFormatConversionStream newStream = new WaveFormatConversionStream(
                            CustomSoundClass.DefaultFormat, orgReader);
                        WaveFileWriter.CreateWaveFile(loadedClip, newStream);

                        orgReader.Close();
                        newStream.Close();

                        File.Delete("origFile.wav");

                        // Reopening points the player at the converted file.
                        openNewFile(loadedClip);
                        #endregion

                        fileLoaded = true;
                        // Enable the tool strip buttons
                        toolStripButtonPlay.Enabled = true;
                        toolStripButtonResumePlaying.Enabled = true;
                        toolStripButtonMarkStart.Enabled = true;
                    } catch (Exception ex) {
                        MessageBox.Show(ex.Message);
                    } finally {
                        // The cursor always needs to be reset after an exception is thrown.
                        this.Cursor = Cursors.Arrow;
                        wt.Close();
                    }
                } else {
                    fileLoaded = true;
                    // Enable the tool strip buttons
                    toolStripButtonPlay.Enabled = true;
                    toolStripButtonResumePlaying.Enabled = true;
                    toolStripButtonMarkStart.Enabled = true;
                }

            }
        }

        #endregion
        #endregion
    }
}
