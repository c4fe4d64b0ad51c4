using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Capstone.Project.Tests.Helpers;

namespace Capstone.Project.Tests
{
    public class MainWindowTests
    {
        private static SentenceCreation Open(params string[] wordPersonPairs)
        {
            NewWorkDir(wordPersonPairs);
            SentenceCreation form = new SentenceCreation();
            form.Show();
            return form;
        }

        private static string[] Items(ListBox list)
        {
            return list.Items.Cast<object>().Select(i => i.ToString()).ToArray();
        }

        [Fact]
        public void StartListsEachSpeakerOnce()
        {
            SentenceCreation form = Open("hello", "Ann", "world", "Ann", "hi", "Bob");

            Assert.Equal(new object[] { "Ann", "Bob" }, Get<ComboBox>(form, "comboBoxPerson").Items.Cast<object>());
            form.Close();
        }

        [Fact]
        public void ChoosingASpeakerListsItsWordsAndClearsTheBuilder()
        {
            SentenceCreation form = Open("hello", "Ann", "world", "Ann", "hi", "Bob");
            ComboBox person = Get<ComboBox>(form, "comboBoxPerson");
            ListBox builder = Get<ListBox>(form, "listBoxBuilder");
            builder.Items.Add("left over");

            person.SelectedItem = "Ann";
            Assert.Equal(new[] { "hello", "world" }, Items(Get<ListBox>(form, "listBoxSnippets")));
            Assert.Empty(builder.Items);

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
            Assert.Empty(builder.Items);
            snippets.SelectedIndex = 0;
            add.PerformClick();
            snippets.SelectedIndex = 1;
            Raise(snippets, "OnDoubleClick", EventArgs.Empty);
            snippets.SelectedIndex = 2;
            add.PerformClick();
            Assert.Equal(new[] { "a", "b", "c" }, Items(builder));

            builder.SelectedIndex = 0;
            Get<Button>(form, "buttonMoveSnippetUp").PerformClick();
            builder.SelectedIndex = 2;
            Get<Button>(form, "buttonmoveSnippetDown").PerformClick();
            Assert.Equal(new[] { "a", "b", "c" }, Items(builder));

            builder.SelectedIndex = 2;
            Get<Button>(form, "buttonMoveSnippetUp").PerformClick();
            Assert.Equal(new[] { "a", "c", "b" }, Items(builder));
            builder.SelectedIndex = 0;
            Get<Button>(form, "buttonmoveSnippetDown").PerformClick();
            Assert.Equal(new[] { "c", "a", "b" }, Items(builder));

            builder.SelectedIndex = 1;
            Get<Button>(form, "buttonRemoveSnippet").PerformClick();
            Assert.Equal(new[] { "c", "b" }, Items(builder));
            form.Close();
        }
    }
}
