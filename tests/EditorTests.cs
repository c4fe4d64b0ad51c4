/*
 * Exercises the snippet editor form end to end: each test builds a fresh working directory with
 * one stored word for Ann and a one-second clip in fileToLoad.wav, opens the editor on it, then
 * drives it through private controls read by reflection, raised events and the message loop. Modal
 * catches the message boxes and dialogs a click opens and returns their texts, so the tests assert
 * on the exact wording. Line paints the mark panel into a bitmap to check where marks are drawn,
 * and Position reads the playback time in milliseconds.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NAudio.Wave;
using Xunit;
using static Capstone.Project.Tests.Helpers;

namespace Capstone.Project.Tests
{
    public class EditorTests
    {
        /// <summary>Opens the editor as Edit Snippet does, on a clip of one second.</summary>
        private static snippetCreatorForm OpenEditor()
        {
            NewWorkDir("hello", "Ann");
            MakeWav("fileToLoad.wav", CustomSoundClass.DefaultFormat, 44100, 5);
            snippetCreatorForm form = new snippetCreatorForm("fileToLoad.wav");
            form.Show();
            return form;
        }

        private static void Click(Form form, string button)
        {
            // PerformClick runs the button's Click handlers on the calling thread, so any state
            // change is visible as soon as it returns.
            Get<ToolStripButton>(form, button).PerformClick();
        }

        private static double Position(Form form)
        {
            return Get<WaveChannel32>(form, "wc").CurrentTime.TotalMilliseconds;
        }

        private static void Mark(Form form, int start, int end)
        {
            // The test expects the bar value to be in milliseconds of the clip: setting it to 500
            // puts the position at 500.
            Get<TrackBar>(form, "trackBarPlaybackPosition").Value = start;
            Click(form, "toolStripButtonMarkStart");
            Get<TrackBar>(form, "trackBarPlaybackPosition").Value = end;
            Click(form, "toolStripButtonMarkEnd");
        }

        /// <summary>Whether the mark panel paints a black line at the given share of its width.</summary>
        private static bool Line(Form form, double at)
        {
            Panel panel = Get<Panel>(form, "panelSpacerMiddle");
            using (Bitmap bitmap = new Bitmap(panel.Width, panel.Height))
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                // Painting straight into a bitmap's Graphics lets the pixels be read without the
                // panel being on screen.
                Raise(panel, "OnPaint", new PaintEventArgs(graphics, panel.ClientRectangle));
                // Only the pixel in the middle row is checked, so a line counts only if it crosses
                // the panel's vertical centre.
                return bitmap.GetPixel((int)(at * panel.Width), panel.Height / 2).ToArgb() == Color.Black.ToArgb();
            }
        }

        private static IEnumerable<Control> Descendants(Control control)
        {
            // Flattens the whole control tree depth first, because the file dialog's controls sit
            // inside nested containers.
            return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
        }

        [Fact]
        public void LoadConvertsTheChosenFileToTheDefaultFormat()
        {
            snippetCreatorForm form = OpenEditor();
            string other = Path.GetFullPath("other.wav");
            // 11025 frames at 22050 Hz make half a second, which is why the loaded clip is
            // expected to last 490 to 500 ms once converted.
            MakeWav(other, new WaveFormat(22050, 16, 1), 11025, 7);
            // Marks are set before loading so the asserts can show that loading a new file clears
            // them.
            Mark(form, 200, 700);

            Assert.Empty(Modal(Get<ToolStripMenuItem>(form, "loadToolStripMenuItem").PerformClick, dialog =>
            {
                // The full path is typed, so the chosen file does not depend on which folder the
                // dialog shows.
                Descendants(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = other;
                Descendants(dialog).OfType<Button>().First(b => b.Text == "Open").PerformClick();
            }));

            using (WaveFileReader loaded = new WaveFileReader("loadedClip.wav"))
            {
                Assert.Equal(CustomSoundClass.DefaultFormat, loaded.WaveFormat);
                Assert.InRange(loaded.TotalTime.TotalMilliseconds, 490, 500);
            }
            Assert.InRange(Get<WaveChannel32>(form, "wc").TotalTime.TotalMilliseconds, 490, 500);
            Assert.True(Get<ToolStripButton>(form, "toolStripButtonPlay").Enabled);
            // No line at either old mark and a disabled save button together mean the marks were
            // reset.
            Assert.False(Line(form, 0.2) || Line(form, 0.7) || Get<ToolStripButton>(form, "toolStripButtonSaveSnippet").Enabled);
            form.Close();
        }

        [Fact]
        public void PlaybackMovesTheBarPausesResumesAndEndsWithTheButtonsEnabled()
        {
            snippetCreatorForm form = OpenEditor();
            TrackBar bar = Get<TrackBar>(form, "trackBarPlaybackPosition");

            Click(form, "toolStripButtonPlay");
            // Waiting for the bar to pass 200 shows that playback moves it from the message loop's
            // timer.
            Assert.True(WaitUntil(() => bar.Value > 200));
            Click(form, "toolStripButtonPause");
            int paused = bar.Value;
            // With a 200 ms limit, WaitUntil returns false only if the bar stayed still for the
            // whole time, which is what pausing must do.
            Assert.False(WaitUntil(() => bar.Value != paused, 200));

            Click(form, "toolStripButtonResumePlaying");
            // The small range allows for the timer moving the bar once or twice after resuming.
            Assert.InRange(bar.Value, paused, paused + 100);
            Assert.True(WaitUntil(() => Get<ToolStripButton>(form, "toolStripButtonPlay").Enabled));
            // Play becoming enabled marks the end of the clip, and the bar must then rest at its
            // maximum.
            Assert.Equal(bar.Maximum, bar.Value);
            Assert.False(Get<ToolStripButton>(form, "toolStripButtonPause").Enabled);
            form.Close();
        }

        [Fact]
        public void MoveButtonsKeysAndTheBarSetThePosition()
        {
            snippetCreatorForm form = OpenEditor();

            Get<TrackBar>(form, "trackBarPlaybackPosition").Value = 500;
            Assert.Equal(500, Position(form));
            Click(form, "toolStripButtonMoveForward");
            // Each move button steps 50 ms: 500 becomes 550, then two steps back give 450.
            Assert.Equal(550, Position(form));
            Click(form, "toolStripButtonMoveBack");
            Click(form, "toolStripButtonMoveBack");
            Assert.Equal(450, Position(form));
            Raise(form, "OnKeyDown", new KeyEventArgs(Keys.Right));
            Raise(form, "OnKeyDown", new KeyEventArgs(Keys.Oemplus));
            // Right and Oemplus each step forward: 450 + 50 + 50 = 550.
            Assert.Equal(550, Position(form));
            Raise(form, "OnKeyDown", new KeyEventArgs(Keys.OemMinus));
            Raise(form, "OnKeyDown", new KeyEventArgs(Keys.Left));
            Raise(form, "OnKeyDown", new KeyEventArgs(Keys.Subtract));
            // OemMinus, Left and Subtract each step back: 550 - 150 = 400.
            Assert.Equal(400, Position(form));
            form.Close();
        }

        [Fact]
        public void MarksAreDrawnAndAnEndNotAfterTheStartIsRefused()
        {
            snippetCreatorForm form = OpenEditor();

            // An end mark equal to the start is refused, yet the start mark stays and is still
            // drawn at half the width.
            Assert.Equal(new[] { "Second mark must be made after the first mark." }, Modal(() => Mark(form, 500, 500)));
            Assert.True(Line(form, 0.5));
            Assert.Empty(Modal(() => Mark(form, 500, 750)));
            Assert.True(Line(form, 0.75));

            Click(form, "toolStripButtonMovetoStart");
            // Move to start jumps to the start mark, not to zero.
            Assert.Equal(500, Position(form));
            int paints = 0;
            Get<Panel>(form, "panelSpacerMiddle").Paint += (s, e) => paints++;
            Click(form, "toolStripButtonClearMarks");
            // The repaint may only be queued, so the test waits for one real Paint before reading
            // the pixels.
            Assert.True(WaitUntil(() => paints > 0, 500));
            Assert.False(Line(form, 0.5) || Line(form, 0.75));
            Assert.False(Get<ToolStripButton>(form, "toolStripButtonSaveSnippet").Enabled);
            form.Close();
        }

        [Fact]
        public void PreviewPlaysFromTheStartMarkToTheEndMark()
        {
            snippetCreatorForm form = OpenEditor();
            Assert.Equal(new[] { "The start and end of a snippet is required." }, Modal(() => Click(form, "toolStripButtonPreviewSnippet")));
            Mark(form, 200, 500);

            Click(form, "toolStripButtonPreviewSnippet");
            // Preview begins at the start mark; the 50 ms margin allows for playback running
            // before the read.
            Assert.InRange(Position(form), 200, 250);
            Assert.True(WaitUntil(() => Get<ToolStripButton>(form, "toolStripButtonPlay").Enabled));
            // Preview stops at or shortly after the end mark at 500, within the timer's delay.
            Assert.InRange(Position(form), 500, 600);
            form.Close();
        }

        [Fact]
        public void AddPersonAddsAndSelectsTheNameOrLeavesNoneOnCancel()
        {
            snippetCreatorForm form = OpenEditor();
            ComboBox people = Get<ComboBox>(form, "comboBoxPeople");
            // The first item opens the add-person dialog; the rest are the people found in the
            // database.
            Assert.Equal(new object[] { "Add person", "Ann" }, people.Items.Cast<object>());

            Modal(() => people.SelectedIndex = 0, dialog => Get<Button>(dialog, "buttonCancel").PerformClick());
            // Cancelling the dialog leaves nothing selected, rather than the Add person item.
            Assert.Equal(-1, people.SelectedIndex);

            List<string> messages = Modal(() => people.SelectedIndex = 0, dialog =>
            {
                // The first Enter with an empty box gives the message box counted below and keeps
                // the dialog open.
                Get<Button>(dialog, "buttonEnter").PerformClick();
                Get<TextBox>(dialog, "textBoxPerson").Text = "Bob";
                Get<Button>(dialog, "buttonEnter").PerformClick();
            });
            Assert.Equal(new[] { "Please enter a name." }, messages);
            Assert.Equal("Bob", people.SelectedItem);
            form.Close();
        }

        [Fact]
        public void SaveSnippetStoresTheMarkedPartOnceForThePerson()
        {
            snippetCreatorForm form = OpenEditor();
            Mark(form, 200, 700);
            // With marks but no tag and no person, saving is refused with a message.
            Assert.Equal(new[] { "Please enter a tag for the snippet or select a person to assign this snippet to" }, Modal(() => Click(form, "toolStripButtonSaveSnippet")));

            Get<TextBox>(form, "textBoxSnippetTag").Text = "Hi";
            Get<ComboBox>(form, "comboBoxPeople").SelectedItem = "Ann";
            Assert.Equal(new[] { "snippet successfully created" }, Modal(() => Click(form, "toolStripButtonSaveSnippet")));
            // The tag Hi is stored under the lower-case file name hi.wav in the person's folder.
            using (WaveFileReader saved = new WaveFileReader("SoundClipCollection/Ann/hi.wav"))
            {
                Assert.Equal(CustomSoundClass.DefaultFormat, saved.WaveFormat);
                // The marks 200 to 700 give about 500 ms of sound.
                Assert.InRange(saved.TotalTime.TotalMilliseconds, 490, 510);
            }
            Assert.Equal(new[] { "Word has already been added to the database." }, Modal(() => Click(form, "toolStripButtonSaveSnippet")));
            // The refused second save must not have added a row.
            Assert.Equal(1L, Sql("SELECT COUNT(*) FROM SoundClips WHERE word = 'hi'"));

            // The slash puts the file name inside a folder under Ann that does not exist, so the
            // write fails with an IOException and no row may be left for the tag.
            Get<TextBox>(form, "textBoxSnippetTag").Text = "yes/no";
            Assert.ThrowsAny<IOException>(() => Click(form, "toolStripButtonSaveSnippet"));
            Assert.Equal(0L, Sql("SELECT COUNT(*) FROM SoundClips WHERE word = 'yes/no'"));
            form.Close();

            SentenceCreation main = new SentenceCreation();
            main.Show();
            Get<ComboBox>(main, "comboBoxPerson").SelectedItem = "Ann";
            // A fresh main window lists the saved word for Ann, showing the row was written to the
            // database.
            Assert.Contains("hi", Get<ListBox>(main, "listBoxSnippets").Items.Cast<string>());
            main.Close();
        }

        [Fact]
        public void ClosingTheEditorDeletesTheLoadedClip()
        {
            snippetCreatorForm form = OpenEditor();
            Assert.True(File.Exists("loadedClip.wav"));
            form.Close();
            // Closing the editor removes the working copy it made when opening.
            Assert.False(File.Exists("loadedClip.wav"));
        }

        [Fact]
        public void StopEndsPlaybackAtTheStart()
        {
            snippetCreatorForm form = OpenEditor();
            TrackBar bar = Get<TrackBar>(form, "trackBarPlaybackPosition");
            Click(form, "toolStripButtonPlay");
            Assert.True(WaitUntil(() => bar.Value > 200));

            Click(form, "toolStripButtonStop");
            Assert.Equal(0, Position(form));
            // After Stop the bar stays at 0, so the timer no longer advances it.
            Assert.False(WaitUntil(() => bar.Value != 0, 200));
            Assert.True(Get<ToolStripButton>(form, "toolStripButtonPlay").Enabled);
            Assert.False(Get<ToolStripButton>(form, "toolStripButtonPause").Enabled);
            form.Close();
        }
    }
}
