/*
 * Drives the Add Words window from FormMain through the UI helpers. Each test registers with
 * UI.Expect what to do on a window before the click that opens it, then checks the word list held
 * in FormMain's data set. The tests cover inserting words through FormList, fetching definitions
 * with readWord, a failing network, deleting and restoring entries, editing undefined words in
 * FormEdit, and the prompts shown when there is nothing to add. Stub.Use and Stub.Down switch
 * readWord between canned entries and a failing connection, UI.Answer answers the next message
 * box, and UI.Messages records its text.
 */
using System;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Xunit;

namespace vocabtest
{
    /// <summary>
    /// xUnit doesn't run tests of one collection in parallel, which matters because these tests
    /// share the static fields of Global.
    /// </summary>
    [Collection("UI")]
    public class AddWordsTests
    {
        static string[] Items(Form f, string name)
        {
            // Reads a ListBox's items as text so they can be compared with string arrays.
            return UI.Get<ListBox>(f, name).Items.Cast<object>().Select(o => o.ToString()).ToArray();
        }

        // Opens Add Words from FormMain, inserts the words through FormList, then runs step on the window.
        static FormMain AddWords(string words, Action<FormAddWords> step, params string[] listWords)
        {
            // listWords seed the open list as word=definition pairs.
            FormMain main = UI.Main(listWords);
            // Expect comes before the click on buttonAddWords, because that click shows the window
            // and returns only once step has run and buttonClose2 has closed it, and the nested
            // FormList is set up the same way before button1.
            UI.Expect<FormAddWords>(f =>
            {
                UI.Expect<FormList>(l =>
                {
                    UI.Get<TextBox>(l, "textBoxWords").Text = words;
                    UI.Click(l, "buttonOK");
                });
                UI.Click(f, "button1");
                step(f);
                UI.Click(f, "buttonClose2");
            });
            UI.Click(main, "buttonAddWords");
            return main;
        }

        [Fact]
        public void InsertedWordsGoIntoTheListAndTheOpenList()
        {
            UI.Run(() =>
            {
                // Blank lines are dropped and the spaces around dog trimmed, so only cat and dog
                // appear.
                FormMain main = AddWords("cat\n\n  dog \n", f =>
                {
                    Assert.Equal(new[] { "cat", "dog" }, Items(f, "listBox1"));
                    Assert.Equal("Add words to ' My list'", f.Text);
                }, "tree=1. [noun] a plant");
                Assert.Equal(new[] { "tree", "cat", "dog" }, Items(main, "listBoxWords"));
                // Words added without fetching get the default definition text.
                Assert.Equal("No definition has been provided!", main.myDataSet.Words.FindBywordwordset("dog", "root").definition);
            });
        }

        [Fact]
        public void InsertCancelledAddsNothing()
        {
            UI.Run(() =>
            {
                FormMain main = UI.Main("tree=1. [noun] a plant");
                UI.Expect<FormAddWords>(f =>
                {
                    UI.Expect<FormList>(l =>
                    {
                        UI.Get<TextBox>(l, "textBoxWords").Text = "cat";
                        UI.Click(l, "buttonCancel");
                    });
                    UI.Click(f, "button1");
                    // Cancel in FormList inserts nothing, so FormMain keeps only its seeded word.
                    Assert.Empty(Items(f, "listBox1"));
                    f.Close();
                });
                UI.Click(main, "buttonAddWords");
                Assert.Equal(1, main.myDataSet.Words.Count);
            });
        }

        [Fact]
        public void StartFetchesEveryWordAndKeepsTheMissingOneListed()
        {
            Stub.Use();
            UI.Run(() =>
            {
                FormMain main = AddWords("cat\ndog\ntree\nhouse\nqwzx", f =>
                {
                    // With examples unchecked, the fetched rows get an empty examples field.
                    UI.Get<CheckBox>(f, "checkBoxEx").Checked = false;
                    // Answers the success box that the fetch ends with.
                    UI.Answer();
                    UI.Click(f, "buttonGet");
                    // Each fetched word leaves the window, but a word with no entry stays,
                    // followed by a bar and the message from readWord.
                    Assert.Equal("qwzx | No definition found", Items(f, "listBox1").Last());
                    Assert.DoesNotContain(Items(f, "listBox1"), i => i.StartsWith("tree") || i.StartsWith("house"));

                    // More words after a fetch, then Cancel pressed while the first is fetched.
                    UI.Expect<FormList>(l =>
                    {
                        UI.Get<TextBox>(l, "textBoxWords").Text = "sun\nmoon";
                        UI.Click(l, "buttonOK");
                    });
                    UI.Click(f, "button1");
                    // The failure line is display text only and never becomes a word.
                    Assert.Null(f.ds.Words.FindBywordwordset("qwzx | No definition found", "root"));
                    // BeginInvoke queues the Close click so it runs while buttonGet is busy, which
                    // stops that fetch: sun and moon stay as typed, and only one success message
                    // is recorded.
                    f.BeginInvoke((Action)(() => UI.Click(f, "buttonClose")));
                    UI.Click(f, "buttonGet");
                    Assert.Equal(new[] { "sun", "moon" }, Items(f, "listBox1").Skip(1));
                });
                Assert.Equal(new[] { "Successfully Done!" }, UI.Messages);
                foreach (string w in new[] { "cat", "dog", "tree", "house" })
                {
                    dbDataSet.WordsRow row = main.myDataSet.Words.FindBywordwordset(w, "root");
                    Assert.StartsWith("1. [noun] ", row.definition);
                    Assert.Equal("", row.examples);
                }
                Assert.Contains("true cat", main.myDataSet.Words.FindBywordwordset("cat", "root").synonyms);
                // qwzx was never defined, so it reaches the list with the default definition.
                Assert.Equal("No definition has been provided!", main.myDataSet.Words.FindBywordwordset("qwzx", "root").definition);
            });
        }

        [Fact]
        public void NetworkFailureShowsItsMessageAndStops()
        {
            Stub.Down();
            UI.Run(() =>
            {
                AddWords("cat\ndog", f =>
                {
                    // With the connection down, the first word gets the failure message after its
                    // bar and fetching stops, so dog is left as typed.
                    UI.Click(f, "buttonGet");
                    Assert.StartsWith("cat | ", Items(f, "listBox1")[0]);
                    Assert.Contains("Connect", Items(f, "listBox1")[0]);
                    Assert.Equal("dog", Items(f, "listBox1")[1]);
                });
            });
        }

        [Fact]
        public void ClearDeleteListUndefinedAndEdit()
        {
            UI.Run(() =>
            {
                FormMain main = AddWords("cat\ndog", f =>
                {
                    ListBox box = UI.Get<ListBox>(f, "listBox1");
                    box.SelectedIndex = 0;
                    // Delete on the selected item removes it from the window.
                    UI.Raise(box, "OnKeyUp", new KeyEventArgs(Keys.Delete));
                    Assert.Equal(new[] { "dog" }, Items(f, "listBox1"));
                    UI.Click(f, "buttonClear");
                    Assert.Empty(Items(f, "listBox1"));
                    // buttonList refills the window with the list's words that still have no
                    // definition, here cat and dog but not tree.
                    UI.Click(f, "buttonList");
                    Assert.Equal(new[] { "cat", "dog" }, Items(f, "listBox1"));
                    // FormEdit steps through those words one at a time, and its edits are stored
                    // in FormMain's rows.
                    UI.Expect<FormEdit>(e =>
                    {
                        Assert.Equal("1 of 2", UI.Get<Label>(e, "labelPos").Text);
                        UI.Get<TextBox>(e, "textBoxDefinition").Text = "1. [noun] a feline";
                        UI.Click(e, "buttonNext");
                        Assert.Equal("dog", UI.Get<Label>(e, "labelWord").Text);
                        UI.Get<TextBox>(e, "textBoxExtra").Text = "Hund";
                        UI.Click(e, "buttonClose");
                    });
                    UI.Click(f, "buttonEnterInfo");
                }, "tree=1. [noun] a plant");
                Assert.Equal("1. [noun] a feline", main.myDataSet.Words.FindBywordwordset("cat", "root").definition);
                Assert.Equal("Hund", main.myDataSet.Words.FindBywordwordset("dog", "root").extra);
            });
        }

        [Fact]
        public void EditWithNoNewWordsSaysSo()
        {
            UI.Run(() =>
            {
                FormMain main = UI.Main();
                UI.Expect<FormAddWords>(f =>
                {
                    // Each UI.Answer covers one message box: the first for an empty window, the
                    // second once cat is shown but was never inserted.
                    UI.Answer();
                    UI.Click(f, "buttonEnterInfo");
                    UI.Get<ListBox>(f, "listBox1").Items.Add("cat");
                    UI.Answer();
                    UI.Click(f, "buttonEnterInfo");
                    f.Close();
                });
                UI.Click(main, "buttonAddWords");
                Assert.Equal(new[] { "Please first insert some words and then add them to the word list", "Please first add new words!" }, UI.Messages);
            });
        }

        [Fact]
        public void ReadWordGivesTheEntryOrSaysItIsMissing()
        {
            Stub.Use();
            // The flags ask for definitions, synonyms and antonyms but no examples, so index 4 is
            // empty, and index 5, the message, is empty on success.
            string[] w = Global.readWord(false, null, "good", true, false, true, true);
            Assert.StartsWith("1. [noun] benefit\n2. [noun] ", w[1]);
            Assert.Contains("\n", w[1]);
            Assert.Contains("evil", w[3]);
            Assert.Contains(", ", w[2]);
            Assert.Equal("", w[4]);
            Assert.Equal("", w[5]);
            // A word with no entry gives five empty parts and the message.
            Assert.Equal(new[] { "", "", "", "", "", "No definition found" }, Global.readWord(false, null, "qwzx", true, true, true, true));
            Stub.Down();
            // readWord doesn't catch a network failure, so the WebException reaches the caller.
            Assert.Throws<WebException>(() => Global.readWord(false, null, "cat", true, true, true, true));
        }
    }
}
