/*
 * Tests FormTest, the quiz window that FormMain opens for multiple choice or spelling, by pressing
 * its controls and reading its private fields through the UI helpers. Each UI test starts FormMain
 * on the same six words with sound off, picks a test domain in FormMain's combo box, and runs its
 * checks inside the FormTest handler. The checks follow the counts, difficulty and marks kept on
 * each word row, the domains those marks feed, the tutor, the settings carried to the next test,
 * and the dictionary lookup. Two tests call Global.McAdjustDif and FormTest.extractDef2 without a
 * window.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace vocabtest
{
    [Collection("UI")]
    public class TestWindowTests
    {
        /// <summary>
        /// These are word=definition pairs, and cat has two numbered definitions so that only its
        /// first line is shown as a choice.
        /// </summary>
        static readonly string[] Six = { "cat=1. [noun] a small feline\n2. [noun] a man", "dog=1. [noun] a loyal canine", "tree=1. [noun] a tall plant",
            "house=1. [noun] a place to live", "river=1. [noun] flowing water", "stone=1. [noun] a hard rock" };

        // FormMain on the six words, with Sound off in settings.set: Mono's SoundPlayer never ends on a machine with no sound card.
        static FormMain Main()
        {
            string appPath = UI.FreshAppPath();
            Directory.CreateDirectory(appPath);
            // The file is written before UI.Start so FormMain reads it on start: auto-next on
            // after 1, and tutor 1.
            File.WriteAllText(Path.Combine(appPath, "settings.set"), "<dbDataSet><mySettings><sound>False</sound><autonext>True</autonext><an_after>1</an_after><tut>1</tut></mySettings></dbDataSet>");
            return UI.Open(UI.Start(), Six);
        }

        // FormTest as FormMain's "Multiple Choice" (1) or "Spelling" (2) shows it, on the combo box's domain.
        static void ShowTest(FormMain main, int testtype, int domain, Action<FormTest> step)
        {
            // The domain must be chosen before the click, since the click starts the test on it.
            // As these tests set them, 0 is the words selected in FormMain, 1 all words, 2 words
            // marked n, 3 words whose mark holds d, and 4 words with no spelling test yet.
            UI.Get<ComboBox>(main, "comboBoxTestDomain").SelectedIndex = domain;
            UI.Expect<FormTest>(step);
            UI.Click(main, testtype == 1 ? "buttonMC" : "buttonSpelling");
        }

        static DataRow Row(FormTest t)
        {
            // This is the row of the word FormTest is asking now, so its counts are read straight
            // from the data set.
            return UI.Get<DataRow>(t, "curWordRow");
        }

        static Label Choice(FormTest t, bool right)
        {
            // The choices are the labels of tableMC in order, and curAnsIndex is the position of
            // the right one.
            Control[] choices = UI.Get<TableLayoutPanel>(t, "tableMC").Controls.Cast<Control>().ToArray();
            int ans = UI.Get<int>(t, "curAnsIndex");
            // A wrong choice is the first other label not struck out by the tutor.
            return (Label)choices.First(c => (Array.IndexOf(choices, c) == ans) == right && !c.Font.Strikeout);
        }

        static void Press(Control c)
        {
            // Answers are taken on mouse press and release, so both are raised at a point inside
            // the label.
            UI.Raise(c, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            UI.Raise(c, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
        }

        static void Wait(Func<bool> done)
        {
            // Pumps messages so timers can fire, for up to 100 turns of 20 ms, about two seconds,
            // then fails if the condition still doesn't hold.
            for (int i = 0; i < 100 && !done(); i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            Assert.True(done(), "waited in vain");
        }

        // Types into the spelling box as the keyboard does: \b is Backspace, \r Enter, \x1b Escape.
        static void Type(FormTest t, string keys)
        {
            TextBox box = UI.Get<TextBox>(t, "textBoxSpelling");
            foreach (char c in keys)
            {
                // Letters map to their Keys value through the upper-case character code, as Keys.A
                // is 65, and ? maps to the OemQuestion key.
                Keys key = c == '\b' ? Keys.Back : c == '\r' ? Keys.Return : c == '\x1b' ? Keys.Escape : c == '?' ? Keys.OemQuestion : (Keys)char.ToUpper(c);
                KeyEventArgs down = new KeyEventArgs(key);
                UI.Raise(box, "OnKeyDown", down);
                // Raising events doesn't change a TextBox's text, so the text is edited here. A
                // key whose press was suppressed adds nothing, Enter and Escape add nothing,
                // Backspace removes the last character, and other keys are added unless KeyPress
                // marked them handled.
                if (down.SuppressKeyPress || c == '\r' || c == '\x1b')
                    continue;
                if (c == '\b')
                {
                    box.Text = box.Text.Substring(0, box.Text.Length - 1);
                    continue;
                }
                KeyPressEventArgs press = new KeyPressEventArgs(c);
                UI.Raise(box, "OnKeyPress", press);
                if (!press.Handled)
                    box.Text += c;
            }
        }

        [Fact]
        public void MultipleChoiceRightAndWrongAnswers()
        {
            UI.Run(() =>
            {
                FormMain main = Main();
                ShowTest(main, 1, 1, t =>
                {
                    // Auto-next is off so the window waits for buttonNext after each answer.
                    UI.Get<CheckBox>(t, "checkBoxAutoNext").Checked = false;
                    RichTextBox text = UI.Get<RichTextBox>(t, "richTextBox1");
                    // The question shows the word, cat first, but none of its definition.
                    Assert.StartsWith("cat", text.Text);
                    Assert.DoesNotContain("feline", text.Text);
                    // The right choice is cat's first definition line without its number, and the
                    // three others also come from the list's definitions.
                    Assert.Equal("[noun] a small feline", Choice(t, true).Text);
                    Assert.Equal(3, UI.Get<TableLayoutPanel>(t, "tableMC").Controls.Cast<Control>().Count(c => c.Text.StartsWith("[noun] ") && c != Choice(t, true)));

                    Label wrong = Choice(t, false);
                    Press(wrong);
                    // A wrong press turns that label pink and shows the right one in green.
                    Assert.Equal(Color.FromArgb(240, 150, 180).ToArgb(), wrong.BackColor.ToArgb());
                    Assert.Equal(Color.PaleGreen, Choice(t, true).BackColor);
                    Assert.True(UI.Get<Button>(t, "buttonNext").Visible);
                    // With 0 right of 1 asked the rate is 0, so McAdjustDif gives 5 - 0 = 5.
                    Assert.Equal(new object[] { 1, 0, 5 }, new[] { Row(t)["mcexamed"], Row(t)["mcanswered"], Row(t)["difficulty"] });
                    Assert.Equal("0 / 1 ( 0% )", UI.Get<Label>(t, "labelInfo2").Text);

                    UI.Click(t, "buttonNext");
                    Assert.NotEqual("cat", UI.Field(t, "curWord"));
                    Press(Choice(t, true));
                    Assert.Equal(Color.PaleGreen, Choice(t, true).BackColor);
                    // With 1 right of 1, 100 / 20 = 5 and 5 - 5 = 0, which is raised to 2 because
                    // there were no more than two tests.
                    Assert.Equal(new object[] { 1, 1, 2 }, new[] { Row(t)["mcexamed"], Row(t)["mcanswered"], Row(t)["difficulty"] });
                    // labelInfo2 follows the current word's counts: right / asked and the
                    // percentage.
                    Assert.Equal("1 / 1 ( 100% )", UI.Get<Label>(t, "labelInfo2").Text);

                    var slots = new HashSet<int>();
                    // Forty moves are enough to see the right answer in each of the four slots.
                    for (int i = 0; i < 40; i++)
                    {
                        UI.Click(t, "buttonNext");
                        slots.Add(UI.Get<int>(t, "curAnsIndex"));
                    }
                    Assert.Equal(4, slots.Count);
                    t.Close();
                });
            });
        }

        [Fact]
        public void WordListShowsAndDeleteRemovesTheCurrentWordOnly()
        {
            UI.Run(() =>
            {
                FormMain main = Main();
                ShowTest(main, 1, 1, t =>
                {
                    UI.Call(t, "fillListViewWords");
                    // The list view row gives the word and four counts, all zero for a new list.
                    Assert.Equal(new[] { "cat", "0", "0", "0", "0" }, UI.Get<ListView>(t, "listViewWords").Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
                    // Yes confirms the delete prompt.
                    UI.Answer(DialogResult.Yes);
                    UI.Call(t, "buttonDelete_Click", null, EventArgs.Empty);
                    t.Close();
                });
                // Only cat, the word being asked, is removed from the data set.
                Assert.Equal(new[] { "dog", "house", "river", "stone", "tree" }, main.myDataSet.Words.Select().Select(r => r["word"]));
            });
        }

        [Fact]
        public void MultipleChoiceMovesOnByItselfAndCompletesARound()
        {
            UI.Run(() =>
            {
                FormMain main = Main();
                ShowTest(main, 1, 1, t =>
                {
                    int[] ques = UI.Get<int[]>(t, "ques");
                    UI.Answer();
                    // Each right press starts the automatic move after the delay set in
                    // settings.set, and Wait gives it time. The loop ends once the round-complete
                    // message is recorded.
                    for (int i = 0; i < 40 && UI.Messages.Count == 0; i++)
                    {
                        string word = (string)UI.Field(t, "curWord");
                        Press(Choice(t, true));
                        if (UI.Messages.Count == 0)
                            Wait(() => (string)UI.Field(t, "curWord") != word);
                    }
                    Assert.Equal(new[] { "Round 1 Completed!\n\n" }, UI.Messages);
                    Assert.All(main.myDataSet.Words.Cast<dbDataSet.WordsRow>(), r => Assert.True(r.mcanswered >= 1));
                    t.Close();
                });
            });
        }

        [Fact]
        public void TutorStrikesOutAWrongChoiceAndChanges()
        {
            UI.Run(() =>
            {
                FormMain main = Main();
                ShowTest(main, 1, 1, t =>
                {
                    PictureBox tutor = UI.Get<PictureBox>(t, "pictureBox1");
                    // The first click on the tutor only introduces it, and the second strikes out
                    // one wrong choice and names it.
                    UI.Raise(tutor, "OnClick", EventArgs.Empty);
                    Assert.Contains("if you'd need hint, click on me!", UI.Get<Label>(t, "labelInfo").Text);
                    UI.Raise(tutor, "OnClick", EventArgs.Empty);
                    Label struck = UI.Get<TableLayoutPanel>(t, "tableMC").Controls.Cast<Label>().Single(l => l.Font.Strikeout);
                    Assert.NotEqual(Choice(t, true), struck);
                    Assert.Equal("It's not " + struck.Text, UI.Get<Label>(t, "labelInfo").Text);
                    // buttonChange switches to the next tutor, which the settings row keeps as tut
                    // 2.
                    UI.Click(t, "buttonChange");
                    Assert.StartsWith("Hi sir! I am Brad!", UI.Get<Label>(t, "labelInfo").Text);
                    t.Close();
                });
                Assert.Equal(2, main.myDataSet.mySettings[0].tut);
            });
        }

        [Fact]
        public void SpellingRightWrongHintAndReveal()
        {
            UI.Run(() =>
            {
                FormMain main = Main();
                ShowTest(main, 2, 1, t =>
                {
                    TextBox box = UI.Get<TextBox>(t, "textBoxSpelling");
                    Assert.Contains("a small feline", UI.Get<RichTextBox>(t, "richTextBox1").Text);
                    Assert.DoesNotContain("cat", UI.Get<RichTextBox>(t, "richTextBox1").Text);
                    // The whole word turns the box green and counts as 1 asked and 1 right, which
                    // McAdjustDif grades 2.
                    Type(t, "cat");
                    Assert.Equal(Color.LightGreen, box.BackColor);
                    Assert.Equal(new object[] { 1, 1, 2 }, new[] { Row(t)["examed"], Row(t)["answered"], Row(t)["difficulty"] });
                    Assert.Equal("1 / 1 ( 100% )", UI.Get<Label>(t, "labelInfo2").Text);
                    // Enter moves to the next word and clears the box.
                    Type(t, "\r");
                    string word = (string)UI.Field(t, "curWord");
                    Assert.NotEqual("cat", word);
                    Assert.Equal("", box.Text);

                    // A wrong second letter turns the text red and counts one trial, and further
                    // letters are refused while it stands.
                    Type(t, word.Substring(0, 1) + "q");
                    Assert.Equal(Color.Red, box.ForeColor);
                    Assert.Equal(1, UI.Field(t, "spellingTrials"));
                    Type(t, "z");
                    Assert.Equal(word.Substring(0, 1) + "q", box.Text);
                    // Backspace removes the wrong letter, and ? asks for a hint that shows the
                    // word's first two letters.
                    Type(t, "\b?");
                    Assert.Equal(1, UI.Field(t, "curhints"));
                    Assert.Contains(word.Substring(0, 2), UI.Get<Label>(t, "labelInfo").Text);
                    // Escape writes the word in the box and scores it as failed: 1 asked, 0 right,
                    // difficulty 5 and mark Nd.
                    Type(t, "\x1b");
                    Assert.Equal(word, box.Text);
                    Assert.Equal(new object[] { 1, 0, 5, "Nd" }, new[] { Row(t)["examed"], Row(t)["answered"], Row(t)["difficulty"], Row(t)["mark"] });
                    t.Close();
                });
            });
        }

        [Fact]
        public void SpellingInNeverTestedAndMisspelledCountsOnEachWord()
        {
            UI.Run(() =>
            {
                FormMain main = Main();
                dbDataSet.WordsDataTable words = main.myDataSet.Words;
                // cat, dog and tree count as spelled once, so domain 4 holds only house, river and
                // stone.
                words[0].examed = words[1].examed = words[2].examed = 1;
                ShowTest(main, 2, 4, t =>
                {
                    UI.Answer();
                    for (int i = 0; i < 3; i++)
                    {
                        string word = (string)UI.Field(t, "curWord");
                        // Escape reveals each word in the box and marks it, Enter moves on, and
                        // the round ends after the third word.
                        Type(t, "\x1b");
                        if (i < 2)
                            Assert.Equal(new object[] { word, word }, new[] { Row(t)["word"], UI.Get<TextBox>(t, "textBoxSpelling").Text });
                        Type(t, "\r");
                    }
                    Assert.Equal(new[] { "Round 1 Completed!\n\n" }, UI.Messages);
                    t.Close();
                });
                Assert.All(words.Cast<dbDataSet.WordsRow>(), r => Assert.Equal(1, r.examed));
                Assert.Equal(new[] { "Nd", "Nd", "Nd" }, words.Cast<dbDataSet.WordsRow>().Skip(3).Select(r => r.mark));

                // Domain 3 then starts with house, now marked Nd, and spelling it right adds to
                // its counts and drops the d from its mark.
                ShowTest(main, 2, 3, t =>
                {
                    Type(t, "house");
                    Assert.Equal("house", Row(t)["word"]);
                    t.Close();
                });
                Assert.Equal(new object[] { 2, 1, "N" }, new object[] { words[3].examed, words[3].answered, words[3].mark });
            });
        }

        [Fact]
        public void DomainsPickTheirWords()
        {
            UI.Run(() =>
            {
                FormMain main = Main();
                dbDataSet.WordsDataTable words = main.myDataSet.Words;
                foreach (dbDataSet.WordsRow r in words)
                    r.mark = "";
                words[1].mark = "d";
                words[2].mark = "n";
                words[0].examed = words[1].examed = 1;
                ListBox list = UI.Get<ListBox>(main, "listBoxWords");
                // dog and tree are selected in FormMain for domain 0.
                list.SetSelected(1, true);
                list.SetSelected(2, true);
                var picked = new List<string>();
                for (int domain = 0; domain < 5; domain++)
                    ShowTest(main, 1, domain, t =>
                    {
                        picked.Add(string.Join(",", UI.Get<BindingSource>(t, "wordsBS").Cast<object>()
                            .Select(o => (o is DataRowView ? ((DataRowView)o).Row : (DataRow)o)["word"])));
                        t.Close();
                    });
                Assert.Equal(new[] { "dog,tree", "cat,dog,tree,house,river,stone", "tree", "dog", "tree,house,river,stone" }, picked);

                // With dog's mark cleared, domain 3 is empty, so no test window opens and a
                // message says so.
                words[1].mark = "";
                UI.Answer();
                UI.Get<ComboBox>(main, "comboBoxTestDomain").SelectedIndex = 3;
                UI.Click(main, "buttonMC");
                Assert.Equal(new[] { "There is no word for test" }, UI.Messages);
            });
        }

        [Fact]
        public void SettingsComeBackOnTheNextTest()
        {
            UI.Run(() =>
            {
                FormMain main = Main();
                ShowTest(main, 2, 1, t =>
                {
                    Assert.False(UI.Get<CheckBox>(t, "checkBoxSound").Checked);
                    // Auto-next is turned off and the tutor changed, and both are saved.
                    UI.Get<CheckBox>(t, "checkBoxAutoNext").Checked = false;
                    UI.Click(t, "buttonChange");
                    t.Close();
                });
                // Closing FormMain writes the settings file.
                main.Close();
                Assert.Contains("<autonext>False</autonext>", File.ReadAllText(Path.Combine(Global.appPath, "settings.set")));
                // The flags are set to true first, so reading false back shows they came from the
                // file.
                Global.sound = Global.moveNext = true;
                main = UI.Start();
                Assert.False(Global.sound || Global.moveNext);
                // UI.Start doesn't open the list, so it is opened again here.
                main.open(Path.Combine(Global.appPath, "mylist.vtl"), "My list", true);
                ShowTest(main, 1, 1, t =>
                {
                    Assert.False(UI.Get<CheckBox>(t, "checkBoxSound").Checked);
                    Assert.False(UI.Get<CheckBox>(t, "checkBoxAutoNext").Checked);
                    Assert.Equal(2, UI.Field(t, "curtut"));
                    t.Close();
                });
            });
        }

        [Fact]
        public void SearchInDictionaryShowsTheEntry()
        {
            Stub.Use();
            UI.Run(() =>
            {
                FormMain main = Main();
                ShowTest(main, 1, 1, t =>
                {
                    RichTextBox text = UI.Get<RichTextBox>(t, "richTextBox1");
                    ToolStripMenuItem search = UI.Get<ToolStripMenuItem>(t, "searchInDictionaryToolStripMenuItem");
                    // An empty selection gives a prompt, while selecting cat, the first three
                    // characters of the question, shows its dictionary entry with its synonyms.
                    text.Select(0, 0);
                    UI.Answer();
                    search.PerformClick();
                    text.Select(0, 3);
                    UI.Answer();
                    search.PerformClick();
                    t.Close();
                });
                Assert.Equal("Please select a word", UI.Messages[0]);
                Assert.StartsWith("cat  \n\n1. [noun] feline mammal", UI.Messages[1]);
                Assert.Contains("Synonyms: true cat", UI.Messages[1]);
            });
        }

        [Fact]
        public void ClosingATestLeavesTheListFileUnsaved()
        {
            UI.Run(() =>
            {
                FormMain main = Main();
                string file = Path.Combine(Global.appPath, "mylist.vtl");
                string before = File.ReadAllText(file);
                ShowTest(main, 1, 1, t =>
                {
                    Press(Choice(t, true));
                    // Unchecking checkBoxTest ends the test, and the answer stays in the in-memory
                    // row while the file on disk keeps its text.
                    UI.Get<CheckBox>(t, "checkBoxTest").Checked = false;
                });
                Assert.Equal(1, main.myDataSet.Words[0].mcanswered);
                Assert.Equal(before, File.ReadAllText(file));
            });
        }

        [Fact]
        public void McAdjustDifFollowsTheAnswers()
        {
            dbDataSet.WordsDataTable words = new dbDataSet().Words;
            Func<int, int, int, int, int> level = (examed, answered, mcexamed, mcanswered) =>
            {
                // Each row starts at difficulty 3 with the given spelling and multiple-choice
                // counts.
                dbDataSet.WordsRow r = words.AddWordsRow("w" + words.Count, "", "root", "s", "", "", "", "", 5.0, 3, "", examed, answered, 0, "", DateTime.Now, "No", mcexamed, "N", mcanswered, 0);
                Global.McAdjustDif(r);
                return r.difficulty;
            };
            // No tests at all leave the difficulty at 3. Then 3 asked and 0 right gives 5; 5 asked
            // and 1 right gives 100 / 5 = 20 and 20 / 20 = 1, so 4; 2 of 2 gives 0, raised to 2;
            // and 3 of 3 gives 0, raised to 1.
            Assert.Equal(3, level(0, 0, 0, 0));
            Assert.Equal(5, level(1, 0, 2, 0));
            Assert.Equal(4, level(0, 0, 5, 1));
            Assert.Equal(2, level(1, 1, 1, 1));
            Assert.Equal(1, level(2, 2, 1, 1));
        }

        [Fact]
        public void ExtractDef2TakesTheFirstDefinitionLine()
        {
            FormTest t = new FormTest();
            // extractDef2 writes each result into the defs table, so the form needs a data set
            // even without a window.
            t.myDataSet = new dbDataSet();
            // It keeps the first line, drops the leading number and cuts at 120 characters, and an
            // empty input gives an empty string and no defs row.
            Assert.Equal("[noun] a small feline", UI.Call(t, "extractDef2", "1. [noun] a small feline\n2. [noun] a man"));
            Assert.Equal("a plain line", UI.Call(t, "extractDef2", "a plain line\nmore"));
            Assert.Equal(120, ((string)UI.Call(t, "extractDef2", new string('x', 200))).Length);
            Assert.Equal("", UI.Call(t, "extractDef2", ""));
            Assert.Equal(new[] { "[noun] a small feline", "a plain line", new string('x', 120) }, t.myDataSet.defs.Cast<DataRow>().Select(d => d["def"].ToString()));
            t.Dispose();
        }
    }
}
