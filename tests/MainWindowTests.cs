/*
 * Drives the main sentence window: each test makes a fresh database and clip folder with
 * NewWorkDir, opens the window, and works its person list, snippet list and sentence builder
 * through private controls reached by reflection. Dialogs and message boxes are handled by Modal,
 * whose returned texts are checked, while the working directory is checked for the files that
 * building, joining and editing write or delete. Clips holds each seeded clip's data bytes, so
 * joined files can be compared byte for byte.
 */
using System;
using System.IO;
using System.Linq;
using NAudio.Wave;
using System.Windows.Forms;
using Xunit;
using static Capstone.Project.Tests.Helpers;

namespace Capstone.Project.Tests
{
    public class MainWindowTests
    {
        private static SentenceCreation Open(params string[] wordPersonPairs)
        {
            // Each call switches to a new temporary directory, so no test sees another's files or
            // rows.
            NewWorkDir(wordPersonPairs);
            SentenceCreation form = new SentenceCreation();
            form.Show();
            return form;
        }

        private static string[] Items(ListBox list)
        {
            // Items are compared as strings, whatever object type the list holds.
            return list.Items.Cast<object>().Select(i => i.ToString()).ToArray();
        }

        [Fact]
        public void StartListsEachSpeakerOnce()
        {
            SentenceCreation form = Open("hello", "Ann", "world", "Ann", "hi", "Bob");

            // Ann has two rows but appears once, and people keep the order in which their rows
            // were seeded.
            Assert.Equal(new object[] { "Ann", "Bob" }, Get<ComboBox>(form, "comboBoxPerson").Items.Cast<object>());
            form.Close();
        }

        [Fact]
        public void ChoosingASpeakerListsItsWordsAndClearsTheBuilder()
        {
            SentenceCreation form = Open("hello", "Ann", "world", "Ann", "hi", "Bob");
            ComboBox person = Get<ComboBox>(form, "comboBoxPerson");
            ListBox builder = Get<ListBox>(form, "listBoxBuilder");
            // A left-over item proves that choosing a person empties the builder.
            builder.Items.Add("left over");

            person.SelectedItem = "Ann";
            Assert.Equal(new[] { "hello", "world" }, Items(Get<ListBox>(form, "listBoxSnippets")));
            Assert.Empty(builder.Items);

            // The rows are removed after the window opened, so choosing Bob must query the
            // database again and show the placeholder line.
            Sql("DELETE FROM SoundClips WHERE person = ?", "Bob");
            person.SelectedItem = "Bob";
            Assert.Equal(new[] { "No snippets in the database" }, Items(Get<ListBox>(form, "listBoxSnippets")));
            form.Close();
        }

        [Fact]
        public void BuilderButtonsAppendRemoveAndMoveWords()
        {
            SentenceCreation form = Open("a", "Ann", "b", "Ann", "c", "Ann");
            Get<ComboBox>(form, "comboBoxPerson").SelectedIndex = 0;
            ListBox snippets = Get<ListBox>(form, "listBoxSnippets");
            ListBox builder = Get<ListBox>(form, "listBoxBuilder");
            Button add = Get<Button>(form, "buttonAddSnippet");

            add.PerformClick();
            // Adding with no snippet selected does nothing.
            Assert.Empty(builder.Items);
            snippets.SelectedIndex = 0;
            add.PerformClick();
            snippets.SelectedIndex = 1;
            // A double-click on a snippet adds it just as the button does.
            Raise(snippets, "OnDoubleClick", EventArgs.Empty);
            snippets.SelectedIndex = 2;
            add.PerformClick();
            Assert.Equal(new[] { "a", "b", "c" }, Items(builder));

            builder.SelectedIndex = 0;
            Get<Button>(form, "buttonMoveSnippetUp").PerformClick();
            builder.SelectedIndex = 2;
            Get<Button>(form, "buttonmoveSnippetDown").PerformClick();
            // Moving the first item up or the last item down leaves the order unchanged.
            Assert.Equal(new[] { "a", "b", "c" }, Items(builder));

            builder.SelectedIndex = 2;
            Get<Button>(form, "buttonMoveSnippetUp").PerformClick();
            // Moving c up from index 2 swaps it with b: a, c, b.
            Assert.Equal(new[] { "a", "c", "b" }, Items(builder));
            builder.SelectedIndex = 0;
            Get<Button>(form, "buttonmoveSnippetDown").PerformClick();
            // Moving a down from index 0 swaps it with c: c, a, b.
            Assert.Equal(new[] { "c", "a", "b" }, Items(builder));

            builder.SelectedIndex = 1;
            Get<Button>(form, "buttonRemoveSnippet").PerformClick();
            Assert.Equal(new[] { "c", "b" }, Items(builder));
            form.Close();
        }

        private static SentenceCreation OpenWithBuilder(params string[] words)
        {
            SentenceCreation form = Open("hello", "Ann", "world", "Ann");
            // Ann is the only person, so index 0 selects her and lists hello and world.
            Get<ComboBox>(form, "comboBoxPerson").SelectedIndex = 0;
            Get<ListBox>(form, "listBoxBuilder").Items.AddRange(words);
            return form;
        }

        [Fact]
        public void BuildAndPlayPlaysTheBuilderAndDeletesTheSentence()
        {
            SentenceCreation form = OpenWithBuilder("hello", "world");

            Assert.Empty(Modal(Get<Button>(form, "buttonBuildAndPlay").PerformClick));
            // The sentence file built for playing must be gone afterwards.
            Assert.False(File.Exists("createdSentence.wav"));
            Assert.True(Get<Button>(form, "buttonBuildAndPlay").Enabled);
            form.Close();
        }

        [Fact]
        public void BuildAndPlayReportsAWordWithNoRowAndPlaysTheRest()
        {
            SentenceCreation form = OpenWithBuilder("nope", "hello");

            // A word with no row is named in a message while the other words still play.
            Assert.Equal(new[] { "nope is not stored in the database." }, Modal(Get<Button>(form, "buttonBuildAndPlay").PerformClick));
            Assert.False(File.Exists("createdSentence.wav"));
            form.Close();
        }

        [Fact]
        public void CreateNewSnippetStoresThePhraseOnce()
        {
            SentenceCreation form = OpenWithBuilder("hello", "world");
            Button create = Get<Button>(form, "buttonCreateNewSnippet");

            Assert.Equal(new[] { "snippet successfully created" }, Modal(create.PerformClick));
            // The new file is named by the words joined with a space, and its data is the hello
            // bytes (2000 frames of 1s) followed by the world bytes (2200 frames of 3s).
            Assert.Equal(Clips["hello"].Concat(Clips["world"]), ReadData("SoundClipCollection/Ann/hello world.wav"));
            Assert.Equal(new[] { "hello", "world", "hello world" }, Items(Get<ListBox>(form, "listBoxSnippets")));

            Assert.Equal(new[] { "Word has already been added to the database." }, Modal(create.PerformClick));
            Assert.Equal(1L, Sql("SELECT COUNT(*) FROM SoundClips WHERE word = 'hello world'"));

            ListBox builder = Get<ListBox>(form, "listBoxBuilder");
            builder.Items.Add("nope");
            Assert.Equal(new[] { "nope is not stored in the database." }, Modal(create.PerformClick));
            builder.Items[2] = "hello";
            File.Delete("SoundClipCollection/Ann/world.wav");
            // With the builder at hello, world, hello and world.wav deleted, joining fails with an
            // IOException.
            Assert.ThrowsAny<IOException>(() => Modal(create.PerformClick));
            // Three rows are the two seeded words plus hello world; the failed join must add none.
            Assert.Equal(3L, Sql("SELECT COUNT(*) FROM SoundClips"));
            form.Close();
        }

        [Fact]
        public void AClipInAnotherFormatIsJoinedInDefaultFormat()
        {
            SentenceCreation form = OpenWithBuilder("hello", "world");
            MakeWav("SoundClipCollection/Ann/world.wav", new WaveFormat(22050, 16, 1), 1000, 9);

            Modal(Get<Button>(form, "buttonCreateNewSnippet").PerformClick);

            using (WaveFileReader joined = new WaveFileReader("SoundClipCollection/Ann/hello world.wav"))
            {
                Assert.Equal(CustomSoundClass.DefaultFormat, joined.WaveFormat);
                // 1000 frames at 22050 Hz mono are expected to become about 2000 frames of 4
                // bytes, and the range allows the resampler to drop up to 10 frames.
                Assert.InRange(joined.Length - Clips["hello"].Length, 1990 * 4, 2000 * 4);
            }
            form.Close();
        }

        [Fact]
        public void EditSnippetOpensTheEditorOnTheJoinedClips()
        {
            SentenceCreation form = OpenWithBuilder("hello", "world");
            byte[] loaded = null;

            Modal(Get<Button>(form, "buttonEditSnippet").PerformClick, editor =>
            {
                // The editor opens modally, so its working copy is read while it is still open.
                loaded = ReadData("loadedClip.wav");
                editor.Close();
            });

            Assert.Equal(Clips["hello"].Concat(Clips["world"]), ReadData("fileToLoad.wav"));
            // The editor's working copy must hold the same data as the joined file it was opened
            // on.
            Assert.Equal(ReadData("fileToLoad.wav"), loaded);

            Get<ListBox>(form, "listBoxBuilder").Items.Add("nope");
            Assert.Equal(new[] { "nope is not stored in the database." }, Modal(Get<Button>(form, "buttonEditSnippet").PerformClick));
            form.Close();
        }

        [Fact]
        public void AboutOpensFromTheMainWindowAndClosesWithClose()
        {
            SentenceCreation form = Open();
            Form about = null;

            Modal(Get<Button>(form, "buttonAbout").PerformClick, dialog =>
            {
                about = dialog;
                Get<Button>(dialog, "buttonClose").PerformClick();
            });

            Assert.IsType<About>(about);
            // The Close button hides the About dialog without error.
            Assert.False(about.Visible);
            form.Close();
        }
    }
}
