/*
 * Main window of the vocabulary tester. On load it makes a VocabTest folder under My Documents,
 * reads or seeds the settings row and copies it into Global. open loads a word-list XML file into
 * the shared dataset's Words table, downloading it first when it is not local, and FillWords
 * mirrors that table into the list box. The add-words and test dialogs get the same dataset
 * object, and the list box is refilled after each one closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Xml;

namespace vocabtest
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Shared with FormAddWords and FormTest, which edit it in place.
        /// </summary>
        public dbDataSet myDataSet = new dbDataSet();
        public string activeFile;
        public XmlElement fileHeader;
        /// <summary>
        /// Used only in the add-words dialog title; set by a successful open.
        /// </summary>
        private string curListName = "";

        public FormMain()
        {
            InitializeComponent();
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            Global.appPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "VocabTest");
            Directory.CreateDirectory(Global.appPath);
            string settingsFile = Global.appPath + "\\settings.set";
            if (File.Exists(settingsFile))
                myDataSet.mySettings.ReadXml(settingsFile);
            // A missing or empty settings file leaves no rows, so a default row is added and
            // mySettings[0] below always exists.
            if (myDataSet.mySettings.Count == 0)
                myDataSet.mySettings.AddmySettingsRow("True", "True", 1, 1);
            dbDataSet.mySettingsRow settings = myDataSet.mySettings[0];
            // Flags are stored as strings, so any value other than exactly "True" reads as false.
            Global.sound = settings.sound == "True";
            Global.moveNext = settings.autonext == "True";
            Global.moveNextAfter = settings.an_after;
            Global.tut = settings.tut;
            Global.Email = Reg.Read("Email");
            // Index 1 is "All Words".
            comboBoxTestDomain.SelectedIndex = 1;
        }

        public void open(string filePath, string listName, bool isLocal)
        {
            try
            {
                string localPath = filePath;
                if (!isLocal)
                {
                    // A remote list is saved under its bare file name in the app folder, replacing
                    // any file of that name.
                    localPath = Path.Combine(Global.appPath, Path.GetFileName(filePath));
                    using (WebClient client = new WebClient())
                        client.DownloadFile("http://wordlist-share.example/" + filePath, localPath);
                }
                XmlDocument doc = new XmlDocument();
                // The document is parsed before Words is cleared, so a failed load leaves the
                // current list in place.
                doc.Load(localPath);
                myDataSet.Words.Clear();
                myDataSet.Words.ReadXml(new XmlNodeReader(doc));
                fileHeader = doc.DocumentElement;
                activeFile = localPath;
                curListName = listName;
                Text = "VocabTest - " + listName;
                FillWords();
            }
            catch (Exception ex)
            {
                Global.ShowError(ex.Message);
            }
        }

        public void ShowDic(string word, bool local)
        {
            try
            {
                word = word.Trim();
                string[] w = Global.readWord(false, null, word, true, true, true, true);
                // A non-empty w[5] is shown alone; otherwise fields 0 to 4 are laid out as one
                // dictionary entry.
                if (w[5] != "")
                    Global.MsgBox(word + ": " + w[5], false);
                else
                    Global.MsgBox(word + "  " + w[0] + "\n\n" + w[1] + "\n\nSynonyms: " + w[2] + "\nAntonyms: " + w[3] + "\n\nExamples:\n" + w[4], false);
            }
            catch (Exception ex)
            {
                Global.ShowError(ex.Message);
            }
        }

        private void FillWords()
        {
            listBoxWords.Items.Clear();
            // List box indexes match Words row indexes, which ShowTest relies on.
            foreach (dbDataSet.WordsRow row in myDataSet.Words)
                listBoxWords.Items.Add(row.word);
        }

        private void buttonWordLists_Click(object sender, EventArgs e)
        {
            FormWLManager f = new FormWLManager();
            f.ShowDialog(this);
        }

        private void buttonAddWords_Click(object sender, EventArgs e)
        {
            FormAddWords fa = new FormAddWords();
            fa.ds = myDataSet;
            fa.Text = "Add words to ' " + curListName + "'";
            fa.ShowDialog(this);
            FillWords();
        }

        private void buttonMC_Click(object sender, EventArgs e)
        {
            ShowTest(1);
        }

        private void buttonSpelling_Click(object sender, EventArgs e)
        {
            ShowTest(2);
        }

        private void ShowTest(int testtype)
        {
            FormTest f = new FormTest();
            f.myDataSet = myDataSet;
            f.activeFile = activeFile;
            f.fileHeader = fileHeader;
            f.selWords = new List<DataRow>();
            // Selected indices are mapped straight to Words rows; with nothing selected every row
            // is used.
            foreach (int i in listBoxWords.SelectedIndices)
                f.selWords.Add(myDataSet.Words[i]);
            if (f.selWords.Count == 0)
                foreach (DataRow row in myDataSet.Words.Rows)
                    f.selWords.Add(row);
            f.testtype = testtype;
            f.mc_sub = "definition";
            // Shifted to one-based: "All Words" at index 1 becomes 2.
            f.testdomain = comboBoxTestDomain.SelectedIndex + 1;
            f.myParent = this;
            f.ShowDialog(this);
            FillWords();
        }
    }
}
