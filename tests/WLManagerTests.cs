/*
 * UI tests for the word list manager opened from the main window: listing local and web lists,
 * sorting, creating, editing, deleting, duplicating, opening, uploading and removing lists,
 * checked in the dialog's rows and in files on disk. Each test runs inside UI.Run, builds a main
 * window over a fresh documents folder and queues steps with UI.Expect and UI.Answer before the
 * click that shows the window they act on, because that click blocks until the window closes. Web
 * lists are .vtl files in Stub.Folder, served by the Python server, and uploads are checked by
 * reading that folder. Message box texts collect in UI.Messages in order.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace vocabtest
{
    [Collection("UI")]
    public class WLManagerTests
    {
        // Shows the Word List Manager from FormMain's "Word Lists..." and runs step on it.
        static void Manager(FormMain main, Action<FormWLManager> step)
        {
            // Expect must be queued first: the click shows the manager modally and returns only
            // after it closes, so the step runs from the poll timer in between.
            UI.Expect<FormWLManager>(step);
            UI.Click(main, "buttonWordLists");
        }

        static ListView Lists(Form f)
        {
            return UI.Get<ListView>(f, "listViewWordLists");
        }

        static ListViewItem Select(Form f, string name, string file = "")
        {
            // Clearing first keeps an earlier selection from reaching the button handlers along
            // with the new one.
            foreach (ListViewItem i in Lists(f).Items)
                i.Selected = false;
            // First throws when nothing matches, which becomes the test's failure; the file
            // suffix, tested against the third cell's Tag, picks one among rows that share a name.
            ListViewItem item = Lists(f).Items.Cast<ListViewItem>().First(i => i.Text == name && i.SubItems[2].Tag.ToString().EndsWith(file));
            item.Selected = true;
            return item;
        }

        static string[] Row(ListViewItem item)
        {
            // All cells in column order, the item's own text first, for comparing whole rows.
            return item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
        }

        static FormMain MainWithWebList()
        {
            Stub.Use();
            FormMain main = UI.Main("cat", "dog", "tree");
            // Written after Stub.Use, which empties the web folder.
            UI.WriteList(Path.Combine(Stub.Folder, "shared.vtl"), "Shared", "sun=1. [noun] a star", "moon");
            return main;
        }

        [Fact]
        public void ListsLocalAndWebListsAndSortsByAColumn()
        {
            UI.Run(() =>
            {
                FormMain main = MainWithWebList();
                // A header with no rows and no level, creator or version, to show the defaults the
                // manager uses for missing attributes.
                File.WriteAllText(Path.Combine(Global.appPath, "empty.vtl"), "<dbDataSet listName=\"Empty\" url=\"http://x.example/p\" />");
                Manager(main, f =>
                {
                    ListViewItem[] items = Lists(f).Items.Cast<ListViewItem>().ToArray();
                    Assert.Equal(new[] { "Empty", "My list", "Shared" }, items.Select(i => i.Text));
                    // The missing level shows as Elementary and the missing version as 1, while
                    // the written level 1 shows as Intermediate on the other rows.
                    Assert.Equal(new[] { "Empty", "0", "Elementary", "", "Yes", "1", "Local" }, Row(items[0]));
                    Assert.Equal(new[] { "My list", "3", "Intermediate", "me", "No", "2", "Local" }, Row(items[1]));
                    Assert.Equal(new[] { "Shared", "2", "Intermediate", "me", "No", "2", "Web" }, Row(items[2]));
                    // Column 1 holds the word counts 0, 3 and 2: one click orders them 0, 2, 3,
                    // and a second click on the same column reverses that.
                    UI.Raise(Lists(f), "OnColumnClick", new ColumnClickEventArgs(1));
                    Assert.Equal(new[] { "Empty", "Shared", "My list" }, Lists(f).Items.Cast<ListViewItem>().Select(i => i.Text));
                    UI.Raise(Lists(f), "OnColumnClick", new ColumnClickEventArgs(1));
                    Assert.Equal(new[] { "My list", "Shared", "Empty" }, Lists(f).Items.Cast<ListViewItem>().Select(i => i.Text));
                    // Both buttons stay hidden because no email was stored for this fresh HOME;
                    // the admin test below shows the other case.
                    Assert.False(UI.Get<Button>(f, "buttonRemRemote").Visible);
                    Assert.False(UI.Get<Button>(f, "buttonRefresh").Visible);
                    f.Close();
                });
            });
        }

        [Fact]
        public void NewWordListIsMadeListedAndOpened()
        {
            UI.Run(() =>
            {
                FormMain main = MainWithWebList();
                Manager(main, f =>
                {
                    // Queued inside the manager step, this is matched by the nested timer running
                    // while the dialog from buttonNewWL is open.
                    UI.Expect<FormWL>(wl =>
                    {
                        Assert.Equal("1", UI.Get<TextBox>(wl, "textBoxVersion").Text);
                        // Each Answer comes before the OK that shows its message box, since that
                        // click blocks until the box closes; after each refusal the dialog stays
                        // open.
                        UI.Answer();
                        UI.Click(wl, "buttonOK");
                        // This clashes although the existing list is named "My list", so the check
                        // goes by the file mylist.vtl.
                        UI.Get<TextBox>(wl, "textBoxName").Text = "mylist";
                        UI.Answer();
                        UI.Click(wl, "buttonOK");
                        UI.Get<TextBox>(wl, "textBoxName").Text = "Animals";
                        UI.Get<ComboBox>(wl, "comboBoxLevel").SelectedIndex = 2;
                        UI.Get<TextBox>(wl, "textBoxCreator").Text = "Ann";
                        // A valid name closes the dialog and ends the manager too; there is no
                        // f.Close here, so otherwise the poll would time out.
                        UI.Click(wl, "buttonOK");
                    });
                    UI.Click(f, "buttonNewWL");
                });
                Assert.Equal(new[] { "Please enter a name for the word list.", "A word list named 'mylist' already exists. Please enter another name." }, UI.Messages);
                XmlDocument doc = new XmlDocument();
                doc.Load(Path.Combine(Global.appPath, "mylist.vtl"));
                // The refused name left the existing file with its three word rows.
                Assert.Equal(3, doc.DocumentElement.ChildNodes.Count);
                doc.Load(Path.Combine(Global.appPath, "Animals.vtl"));
                Assert.Equal("dbDataSet", doc.DocumentElement.Name);
                // The new file has only the root with its header; level 2 is the combo box index
                // chosen above and version starts at 1.
                Assert.Equal("2", doc.DocumentElement.GetAttribute("level"));
                Assert.Equal("Ann", doc.DocumentElement.GetAttribute("creator"));
                Assert.Equal("1", doc.DocumentElement.GetAttribute("version"));
                // The new list is opened at once: the title, the empty word table and the active
                // file all refer to Animals.vtl.
                Assert.Equal("VocabTest - Animals", main.Text);
                Assert.Equal(0, main.myDataSet.Words.Count);
                Assert.Equal(Path.Combine(Global.appPath, "Animals.vtl"), main.activeFile);
            });
        }

        [Fact]
        public void EditChangesTheHeaderAndKeepsTheWords()
        {
            UI.Run(() =>
            {
                FormMain main = MainWithWebList();
                Manager(main, f =>
                {
                    // The item is kept to check that this same row is updated in place after the
                    // edit.
                    ListViewItem item = Select(f, "My list");
                    UI.Expect<FormWL>(wl =>
                    {
                        Assert.Equal("My list", UI.Get<TextBox>(wl, "textBoxName").Text);
                        // Level 1 from the file shows as combo box index 1.
                        Assert.Equal(1, UI.Get<ComboBox>(wl, "comboBoxLevel").SelectedIndex);
                        UI.Get<TextBox>(wl, "textBoxName").Text = "Pets";
                        UI.Get<ComboBox>(wl, "comboBoxLevel").SelectedIndex = 0;
                        UI.Get<TextBox>(wl, "textBoxUrl").Text = "http://passage.example/pets";
                        UI.Get<TextBox>(wl, "textBoxVersion").Text = "3";
                        UI.Click(wl, "buttonOK");
                    });
                    UI.Click(f, "buttonModify");
                    // The row shows the new name, level 0 as Elementary and version 3, while the
                    // word count stays 3.
                    Assert.Equal(new[] { "Pets", "3", "Elementary", "me", "No", "3", "Local" }, Row(item));
                    UI.Expect<FormWL>(wl =>
                    {
                        UI.Get<TextBox>(wl, "textBoxName").Text = "Dropped";
                        // Cancel leaves the row and the file as they were, so the file below still
                        // reads Pets, not Dropped.
                        UI.Click(wl, "buttonCancel");
                    });
                    UI.Click(f, "buttonModify");
                    f.Close();
                });
                XmlDocument doc = new XmlDocument();
                doc.Load(Path.Combine(Global.appPath, "mylist.vtl"));
                Assert.Equal("Pets", doc.DocumentElement.GetAttribute("listName"));
                Assert.Equal("0", doc.DocumentElement.GetAttribute("level"));
                Assert.Equal("http://passage.example/pets", doc.DocumentElement.GetAttribute("url"));
                // The edit rewrote only the root's attributes; the three word rows are still
                // there.
                Assert.Equal(3, doc.DocumentElement.ChildNodes.Count);
            });
        }

        [Fact]
        public void DeleteAsksThenRemovesTheFileAndTheRow()
        {
            UI.Run(() =>
            {
                FormMain main = MainWithWebList();
                Manager(main, f =>
                {
                    Select(f, "My list");
                    // Answering No leaves the file in place; that prompt becomes Messages[0] and
                    // the one answered Yes Messages[1].
                    UI.Answer(DialogResult.No);
                    UI.Click(f, "buttonDel");
                    Assert.True(File.Exists(Path.Combine(Global.appPath, "mylist.vtl")));
                    UI.Answer(DialogResult.Yes);
                    UI.Click(f, "buttonDel");
                    // Only the web list remains, and the local one is gone from the view without
                    // reopening the manager.
                    Assert.Equal(new[] { "Shared" }, Lists(f).Items.Cast<ListViewItem>().Select(i => i.Text));
                    f.Close();
                });
                Assert.StartsWith("Are you sure you want to delete 'My list'", UI.Messages[1]);
                Assert.False(File.Exists(Path.Combine(Global.appPath, "mylist.vtl")));
            });
        }

        [Fact]
        public void DuplicateCopiesToTheNextFreeName()
        {
            UI.Run(() =>
            {
                FormMain main = MainWithWebList();
                Manager(main, f =>
                {
                    Select(f, "My list");
                    UI.Click(f, "buttonDup");
                    // The first copy also carries the name "My list", so the original is picked by
                    // its file suffix; the second copy takes mylist3 because mylist2 is taken.
                    Select(f, "My list", "/mylist.vtl");
                    UI.Click(f, "buttonDup");
                    Assert.Equal(3, Lists(f).Items.Cast<ListViewItem>().Count(i => i.Text == "My list"));
                    f.Close();
                });
                Assert.True(File.Exists(Path.Combine(Global.appPath, "mylist2.vtl")));
                Assert.True(File.Exists(Path.Combine(Global.appPath, "mylist3.vtl")));
                Manager(main, f =>
                {
                    // Reopening reads the folder again, and every copy has "Local" as its item
                    // Tag.
                    Assert.Equal(3, Lists(f).Items.Cast<ListViewItem>().Count(i => i.Text == "My list" && i.Tag.Equals("Local")));
                    f.Close();
                });
            });
        }

        [Fact]
        public void OpenDownloadsAWebListAndOpensALocalOneOnDoubleClick()
        {
            UI.Run(() =>
            {
                FormMain main = MainWithWebList();
                Manager(main, f =>
                {
                    // Opening with nothing selected shows one message and leaves the manager open.
                    UI.Answer();
                    UI.Click(f, "buttonImport");
                    Select(f, "Shared");
                    // Opening a web list downloads its file into the program folder, opens it in
                    // main and ends the manager, as this step has no f.Close.
                    UI.Click(f, "buttonImport");
                });
                Assert.Equal(new[] { "Please select a wordlist to open!" }, UI.Messages);
                Assert.True(File.Exists(Path.Combine(Global.appPath, "shared.vtl")));
                // The words come from the downloaded file in its row order.
                Assert.Equal(new[] { "sun", "moon" }, UI.Get<ListBox>(main, "listBoxWords").Items.Cast<string>());
                Assert.Equal("VocabTest - Shared", main.Text);
                Manager(main, f =>
                {
                    Select(f, "My list");
                    // Double-clicking a local row opens it and ends the manager as well.
                    UI.Raise(Lists(f), "OnDoubleClick", EventArgs.Empty);
                });
                Assert.Equal(new[] { "cat", "dog", "tree" }, UI.Get<ListBox>(main, "listBoxWords").Items.Cast<string>());
            });
        }

        [Fact]
        public void UploadSendsALocalListWithWords()
        {
            UI.Run(() =>
            {
                FormMain main = MainWithWebList();
                // A header with no rows, to reach the refusal for an empty list.
                File.WriteAllText(Path.Combine(Global.appPath, "empty.vtl"), "<dbDataSet listName=\"Empty\" />");
                Manager(main, f =>
                {
                    Select(f, "Empty");
                    // Each attempt asks for a Yes first and then shows one result, so it takes two
                    // Answers, and the results land at Messages 1, 3 and 5.
                    UI.Answer(DialogResult.Yes);
                    UI.Answer();
                    UI.Click(f, "buttonUpload");
                    // Shared is a web list, so uploading it is refused as not local.
                    Select(f, "Shared");
                    UI.Answer(DialogResult.Yes);
                    UI.Answer();
                    UI.Click(f, "buttonUpload");
                    Select(f, "My list");
                    UI.Answer(DialogResult.Yes);
                    UI.Answer();
                    // After a successful upload a manager is on top again; this step closes it so
                    // the outer step's click returns and the test can go on.
                    UI.Expect<FormWLManager>(m => m.Close());
                    UI.Click(f, "buttonUpload");
                });
                Assert.StartsWith("This wordlist is empty", UI.Messages[1]);
                Assert.StartsWith("Please select a local word list to upload.", UI.Messages[3]);
                Assert.StartsWith("Upload completed!", UI.Messages[5]);
                // The server keeps the uploaded file with exactly the local file's text.
                Assert.Equal(File.ReadAllText(Path.Combine(Global.appPath, "mylist.vtl")), File.ReadAllText(Path.Combine(Stub.Folder, "mylist.vtl")));
                Manager(main, f =>
                {
                    // The list now shows twice, once per source, the local row first.
                    Assert.Equal(new[] { "Local", "Web" }, Lists(f).Items.Cast<ListViewItem>().Where(i => i.Text == "My list").Select(i => i.Tag));
                    f.Close();
                });
                Stub.Down();
                // With the proxy on a dead port, opening the manager shows one message while
                // listing web lists, so its answer is queued ahead of the manager's step.
                UI.Answer();
                Manager(main, f =>
                {
                    Select(f, "My list");
                    UI.Answer(DialogResult.Yes);
                    UI.Answer();
                    UI.Expect<FormWLManager>(m => m.Close());
                    UI.Click(f, "buttonUpload");
                });
                // The last message is the connection error from the failed upload.
                Assert.Contains("Connect", UI.Messages.Last());
            });
        }

        [Fact]
        public void AdminRemovesAWebListAndChecksTheWebsite()
        {
            UI.Run(() =>
            {
                Stub.Use();
                UI.FreshAppPath();
                // The email is stored before FormMain is made, and with it the manager shows the
                // admin buttons.
                Reg.Write("Email", "admin@wordlist-share.example");
                FormMain main = UI.Start();
                UI.WriteList(Path.Combine(Global.appPath, "mylist.vtl"), "My list", "cat");
                UI.WriteList(Path.Combine(Stub.Folder, "shared.vtl"), "Shared", "sun");
                UI.WriteList(Path.Combine(Stub.Folder, "other.vtl"), "Other", "moon");
                Manager(main, f =>
                {
                    Assert.True(UI.Get<Button>(f, "buttonRemRemote").Visible);
                    Select(f, "Shared");
                    UI.Answer(DialogResult.Yes);
                    UI.Answer();
                    // Removing asks first and then reports; that report, Messages[1], names the
                    // removed file.
                    UI.Click(f, "buttonRemRemote");
                    Assert.Equal(new[] { "My list", "Other" }, Lists(f).Items.Cast<ListViewItem>().Select(i => i.Text));
                    // After Refresh reads the web listing again, Other is still the only web row,
                    // matching the file gone from the web folder.
                    UI.Click(f, "buttonRefresh");
                    Assert.Equal(new[] { "My list", "Other" }, Lists(f).Items.Cast<ListViewItem>().Select(i => i.Text));
                    f.Close();
                });
                Assert.Equal("admin@wordlist-share.example", Global.Email);
                Assert.Contains("shared.vtl", UI.Messages[1]);
                Assert.False(File.Exists(Path.Combine(Stub.Folder, "shared.vtl")));
            });
        }
    }
}
