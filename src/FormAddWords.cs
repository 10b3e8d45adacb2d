/*
 * Lets the user build a list of words, creates placeholder rows for them in the Words table of the
 * shared dataset, and fills in pronunciation, definition, synonyms, antonyms and examples fetched
 * through Global.readWord. Words come from the FormList dialog or from existing rows that still
 * lack a definition. Each fetch either removes the word from the list or rewrites its entry as
 * "word | message", which ListedWord strips off again. The fetch loop runs on the UI thread and
 * pumps events between words, so a Cancel click can set a flag that the loop checks. Rows created
 * or touched here collect in newRows, which is handed to the edit dialog.
 */
namespace vocabtest
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Net;
    using System.Threading;
    using System.Windows.Forms;
    using System.Xml;

    public class FormAddWords : Form {
        /// <summary>
        /// Dataset whose Words table is searched and extended. Callers must set it before any
        /// button that touches rows is used.
        /// </summary>
        public dbDataSet ds;
        /// <summary>
        /// Passed through unchanged to Global.readWord for each lookup.
        /// </summary>
        public dbDataSet.WordsDataTable dic;
        private string[] words;
        private string curWord;
        private CheckBox checkBoxAnt;
        private Label labelWordsCount;
        /// <summary>
        /// Index of the word being processed. GetWord advances it when a word is finished or
        /// skipped, and Tick reads it as its position in the list.
        /// </summary>
        private int num;
        private int random_words = 1;
        /// <summary>
        /// Set by the Cancel button or by a failed lookup. The fetch loops stop after the current
        /// word when it is set.
        /// </summary>
        private bool cancel;
        /// <summary>
        /// Set whenever rows are added or a fetch run starts, so the owner can tell the dataset may
        /// need saving.
        /// </summary>
        public bool changed;
        private bool cancel2;
        private bool err;
        /// <summary>
        /// True when no lookup is in progress. Tick only starts the next word while this is set.
        /// </summary>
        private bool got;
        private IContainer components;
        private System.Windows.Forms.Timer timer1;
        private CheckBox checkBoxUp;
        private System.Windows.Forms.Timer timer2;
        private ListBox listBox1;
        private Button button1;
        private Button buttonGet;
        private Button buttonClose;
        private ProgressBar progressBar1;
        private Label label2;
        private CheckBox checkBoxDef;
        private CheckBox checkBoxSyn;
        private CheckBox checkBoxEx;
        private Button buttonGetWordTitles;
        private Button buttonCancel2;
        private Panel panel1;
        private Label label1;
        private Button buttonEnterInfo;
        private Button buttonClose2;
        private Button buttonClear;
        private Button buttonList;
        /// <summary>
        /// Collects random words fetched by GetATitle, each preceded by a line break.
        /// </summary>
        public string wlist = "";
        /// <summary>
        /// Status text for the current word. An empty value means success, and getData then drops
        /// the word from the list.
        /// </summary>
        private string msg = "";
        /// <summary>
        /// Rows added or matched by this form, kept free of duplicates by Contains checks. It is
        /// shared by reference with FormEdit.
        /// </summary>
        private List<DataRow> newRows = new List<DataRow>();

        public FormAddWords() {
            this.InitializeComponent();
        }

        private void buttonClose_Click(object sender, EventArgs e) {
            // getData and Tick only see this flag between words. The lookup already running is not
            // interrupted.
            this.cancel = true;
            this.buttonGet.Text = "Retry";
            this.buttonGet.Enabled = true;
            this.buttonClose.Enabled = false;
        }

        private void FormAddWords_Load(object sender, EventArgs e) {
            Rectangle bounds = Screen.GetBounds(base.Bounds);
            // Centres the form on the screen holding it. For example, a 1920-wide screen and a
            // client width of 548 give x = 960 - 274 = 686.
            base.Location = new Point((bounds.Width / 2) - (base.ClientSize.Width / 2), (bounds.Height / 2) - (base.ClientSize.Height / 2));
            this.num = 0;
            this.label2.Text = "";
        }

        private void buttonGet_Click(object sender, EventArgs e) {
            if (this.listBox1.Items.Count == 0) {
                MessageBox.Show("Please first enter the words you want to get.", "Getting Words", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else {
                this.num = 0;
                this.label2.Text = "1 of" + this.listBox1.Items.Count;
                this.buttonGet.Text = "Please Wait ...";
                this.buttonGet.Enabled = false;
                this.buttonClose.Enabled = true;
                this.progressBar1.Maximum = this.listBox1.Items.Count;
                this.label2.Text = "Receiving " + this.listBox1.Items[this.num];
                // getData runs synchronously, so changed is set only after the whole run returns.
                this.getData();
                this.changed = true;
            }
        }

        private void getData() {
            this.cancel = false;
            this.err = false;
            // Because successful entries are removed in place, i is decremented after each removal
            // so the item that slides into slot i is processed next. For example, with [a, b, c],
            // removing a at 0 makes b the next item at 0.
            for (int i = 0; i <= (this.listBox1.Items.Count - 1); i++) {
                this.num = i;
                this.curWord = ListedWord(this.listBox1.Items[this.num].ToString());
                this.listBox1.SetSelected(i, true);
                this.label2.Text = "Receiving " + this.curWord;
                this.got = false;
                this.GetWord();
                this.progressBar1.Value = i;
                if (this.msg == "") {
                    this.listBox1.Items.RemoveAt(i--);
                }
                else {
                    this.listBox1.Items[i] = this.curWord + " | " + this.msg;
                }
                // Lets pending UI events run, including a Cancel click, before the cancel flag is
                // tested.
                Application.DoEvents();
                if (this.cancel) {
                    break;
                }
            }
            this.buttonGet.Text = "Start";
            this.progressBar1.Value = this.progressBar1.Minimum;
            this.buttonGet.Enabled = true;
            this.buttonClose.Enabled = false;
            // Imported count is the starting length minus entries left. Entries that failed, or
            // were never reached after a cancel, stay in the list. For example, 5 words with 1
            // failure give 4.
            this.label2.Text = (this.progressBar1.Maximum - this.listBox1.Items.Count) + " words successfully imported, you may close the window or import other words.";
            this.num = 0;
            if (!this.cancel)
                MessageBox.Show("Successfully Done!", "Getting Words", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        // A list entry is the word, or "word | status" after a failed fetch.
        private static string ListedWord(string item) {
            // For "apple | timeout", '|' is at 6, so the substring is 0..5 and gives "apple". If
            // there is no '|', or it sits at index 0 or 1, the item is returned unchanged.
            return item.IndexOf('|') > 1 ? item.Substring(0, item.IndexOf('|') - 1) : item;
        }

        private void GetWord()
        {
            this.msg = "";
            this.curWord = this.curWord.Trim(new char[] { '\n', '\r', ' ' });
            // A blank entry counts as done with an empty msg, so getData removes it from the list.
            if (this.curWord.Trim(new char[] { '\n', ' ' }).Equals(""))
            {
                this.got = true;
                this.num++;
            }
            else
            {
                dbDataSet.WordsRow existingRow = this.ds.Words.FindBywordwordset(this.curWord, "root");
                // An existing root row is skipped only when update is unchecked and it has a real
                // definition. Rows carrying the "No definition" placeholder from AddNewWords are
                // always fetched again.
                if ((existingRow != null) && (!this.checkBoxUp.Checked && ((existingRow.definition != "") && (!existingRow.definition.StartsWith("No definition") && !existingRow.definition.Equals("")))))
                {
                    this.got = true;
                    this.num++;
                }
                else
                {
                    string pron = "";
                    string definition = "";
                    string examples = "";
                    string synonyms = "";
                    string antonyms = "";
                    this.msg = "";
                    try
                    {
                        // Result slots are pron, definition, synonyms, antonyms, examples, then a
                        // message that is empty on success. The checkbox flags choose which parts
                        // are requested.
                        string[] wordData = Global.readWord(false, this.dic, this.curWord, this.checkBoxDef.Checked, this.checkBoxEx.Checked, this.checkBoxSyn.Checked, this.checkBoxAnt.Checked);
                        pron = wordData[0];
                        definition = wordData[1];
                        synonyms = wordData[2];
                        antonyms = wordData[3];
                        examples = wordData[4];
                        this.msg = wordData[5];
                        if (this.msg == "")
                        {
                            DataRow row = this.ds.Words.FindBywordwordset(this.curWord, "root");
                            if (row == null)
                            {
                                DateTime time = new DateTime(2000, 1, 1);
                                // A new row goes into the "root" wordset with fixed starting
                                // values and the fetched texts. It is also recorded in newRows so
                                // the edit dialog can show it.
                                DataRow item = this.ds.Words.AddWordsRow(this.curWord, pron, "root", "s", antonyms, synonyms, definition, examples, 5.0, 0, "", 0, 0, 0, "", time, "No", 0, "N", 0, 0);
                                if (!this.newRows.Contains(item))
                                {
                                    this.newRows.Add(item);
                                }
                                this.changed = true;
                            }
                            else
                            {
                                // For an existing row, only fields that came back non-empty
                                // overwrite stored values. Empty results leave the old text in
                                // place.
                                if (pron != "")
                                {
                                    row["pron"] = pron;
                                }
                                if (definition != "")
                                {
                                    row["definition"] = definition;
                                }
                                if (antonyms != "")
                                {
                                    row["antonyms"] = antonyms;
                                }
                                if (synonyms != "")
                                {
                                    row["synonyms"] = synonyms;
                                }
                                if (examples != "")
                                {
                                    row["examples"] = examples;
                                }
                            }
                        }
                        this.got = true;
                        this.num++;
                    }
                    catch (Exception exception)
                    {
                        // An exception stops the run. Its message becomes the list entry's status,
                        // so the word stays listed as "word | error".
                        this.cancel = true;
                        this.err = true;
                        this.got = true;
                        this.msg = exception.Message;
                    }
                }
            }
        }

        /// <summary>
        /// Processes one word per timer tick, and only once the previous lookup has finished. When
        /// the list is exhausted or cancel is set, it stops timer1 and resets the buttons. On
        /// cancel it reuses buttonClose_Click to show Retry, and it shows a count only when no
        /// error occurred.
        /// </summary>
        private void Tick(object data) {
            if ((this.num < this.listBox1.Items.Count) && !this.cancel) {
                if (this.cancel || !this.got) {
                    return;
                }
                this.curWord = ListedWord(this.listBox1.Items[this.num].ToString());
                this.listBox1.SetSelected(this.num, true);
                this.label2.Text = "Receiving " + this.curWord;
                this.got = false;
                this.GetWord();
                this.progressBar1.Value = this.num;
                if ((this.msg == "") && (this.num > 1)) {
                    this.listBox1.Items.RemoveAt(this.num - 1);
                    return;
                }
                this.listBox1.Items[this.num] = (this.curWord + " | " + this.msg);
                return;
            }
            this.got = true;
            if (!this.cancel) {
                this.timer1.Stop();
                this.buttonGet.Text = "Start";
                this.progressBar1.Value = this.progressBar1.Minimum;
                this.buttonGet.Enabled = true;
                this.buttonClose.Enabled = false;
                this.label2.Text = this.num + " words successfully imported, you may close the window or import other words.";
                this.num = 0;
                MessageBox.Show("Successfully Done!", "Getting Words", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else {
                this.timer1.Stop();
                this.buttonClose_Click(null, null);
                if (!this.err) {
                    MessageBox.Show(this.num + " words have been downloaded!", "Getting Words", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        private void timer1_Tick(object sender, EventArgs e) {
            // The argument is ignored by Tick.
            this.Tick("");
        }

        private void buttonCloseForm_Click(object sender, EventArgs e) {
            base.Close();
        }

        private void buttonGetWordTitles_Click(object sender, EventArgs e) {
            this.buttonGetWordTitles.Enabled = false;
            this.cancel2 = false;
            this.random_words = 1;
            this.buttonCancel2.Enabled = true;
            // Lets the first timer2 tick proceed, since GetATitle clears got while a request is
            // running.
            this.got = true;
            this.timer2.Start();
        }

        /// <summary>
        /// Requests one random-word XML document with a 5-second timeout. It appends the
        /// tag-stripped text of every random_entry element to wlist. DTD processing is prohibited
        /// and no resolver is set, so the reader fetches no external resources. Only WebException
        /// is caught here; other exceptions reach the caller.
        /// </summary>
        private void GetATitle()
        {
            this.got = false;
            XmlTextReader reader = null;
            try
            {
                WebRequest request = WebRequest.Create("http://api-pub.dictionary.com/v001?vid=YOUR_APP_ID&type=random");
                request.Timeout = 5000;
                WebResponse response = request.GetResponse();
                Stream responseStream = response.GetResponseStream();
                reader = new XmlTextReader(responseStream);
                reader.DtdProcessing = DtdProcessing.Prohibit;
                reader.XmlResolver = null;
                reader.MoveToContent();
                this.got = true;
                while (reader.Read())
                {
                    if (reader.NodeType != XmlNodeType.Element)
                    {
                        continue;
                    }
                    if (reader.Name == "random_entry")
                    {
                        string str = reader.ReadElementContentAsString();
                        str = Html2Str.StripTagsRegexCompiled(str);
                        this.wlist = this.wlist + "\r\n" + str;
                    }
                }
            }
            catch (WebException exception)
            {
                this.err = true;
                this.cancel = true;
                // A message containing "resolve" is taken as a name-resolution failure and gets an
                // Internet-connection hint.
                if (exception.Message.Contains("resolve"))
                {
                    MessageBox.Show("Connection to the remote site was failed, Please make sure you are connected to the Internet!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else
                {
                    MessageBox.Show(this.curWord + ": " + exception.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        private void buttonCancel2_Click(object sender, EventArgs e) {
            this.buttonGetWordTitles.Enabled = true;
            this.buttonCancel2.Enabled = false;
            this.cancel2 = true;
        }

        private void timer2_Tick(object sender, EventArgs e) {
            // Fetches happen while random_words is 1 through 9, so there are at most nine
            // requests. The final message shows the counter value at the moment of stopping.
            if (!this.cancel2 && (this.random_words < 10)) {
                this.GetATitle();
                this.random_words++;
            }
            else {
                this.buttonCancel2.Enabled = false;
                this.buttonGetWordTitles.Enabled = true;
                this.timer2.Stop();
                MessageBox.Show(this.random_words + " words have been listed, click on get the listed words to get them!", "Getting Words", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void buttonGet_HelpRequested(object sender, HelpEventArgs hlpevent) {
            this.label2.Text = "Enter some words in the Level above, then press this button to get the related data for each word and to add them to VocabTest. Note you must be connected to internet to receive the related data";
            hlpevent.Handled = true;
        }

        public void AddtoList(List<string> list)
        {
            // The label counts only the list just passed in, not the total now in the list box.
            this.labelWordsCount.Text = list.Count.ToString() + " Words";
            foreach (string str in list)
            {
                this.listBox1.Items.Add(str);
            }
        }

        private void button1_Click(object sender, EventArgs e) {
            FormList list = new FormList();
            list.ShowDialog();
            if (list.list != null) {
                this.AddtoList(list.list);
                // Placeholder rows are created right after insertion, so the edit dialog can open
                // even before any definitions are fetched.
                this.AddNewWords();
            }
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e) {
        }

        private void listBox1_Click(object sender, EventArgs e) {
            if (this.listBox1.Items.Count == 0) {
                this.button1_Click(sender, e);
                this.button1.Text = "Insert more words ...";
            }
        }

        /// <summary>
        /// Creates a placeholder root row for each listed word that has none, marking its
        /// definition as missing. Both new and already existing rows go into newRows, so every
        /// listed word reaches the edit dialog.
        /// </summary>
        private void AddNewWords()
        {
            foreach (object listItem in this.listBox1.Items)
            {
                string str = ListedWord(listItem.ToString());
                DataRow item = this.ds.Words.FindBywordwordset(str, "root");
                if (item == null)
                {
                    DateTime time = new DateTime(2000, 1, 1);
                    item = this.ds.Words.AddWordsRow(str, "", "root", "s", "", "", "No definition has been provided!", "", 5.0, 0, "", 0, 0, 0, "", time, "No", 0, "N", 0, 0);
                    this.changed = true;
                }
                if (!this.newRows.Contains(item))
                {
                    this.newRows.Add(item);
                }
            }
        }

        private void listBox1_KeyUp(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Delete) {
                this.listBox1.Items.Remove(this.listBox1.SelectedItem);
            }
        }

        private void buttonEnterInfo_Click(object sender, EventArgs e) {
            // newRows is filled only by AddNewWords and successful new-row fetches. Words added
            // through "List not defined words" alone do not count here.
            if ((this.newRows.Count == 0) && (this.listBox1.Items.Count > 0)) {
                Global.MsgBox("Please first add new words!", false);
            }
            else if ((this.newRows.Count == 0) && (this.listBox1.Items.Count == 0)) {
                Global.MsgBox("Please first insert some words and then add them to the word list", false);
            }
            else {
                FormEdit edit = new FormEdit();
                edit.wTable = this.ds.Words;
                // FormEdit receives the same list object, not a copy.
                edit.rows = this.newRows;
                edit.ShowDialog();
            }
        }

        private void buttonClose2_Click(object sender, EventArgs e) {
            Close();
        }

        private void buttonDelete_Click(object sender, EventArgs e) {
            // Only the visible list is cleared. Rows already added to the dataset and entries in
            // newRows remain.
            this.listBox1.Items.Clear();
        }

        private void buttonList_Click(object sender, EventArgs e)
        {
            foreach (DataRow dataRow in ds.Words.Rows)
            {
                // A DBNull definition converts to an empty string, so it is caught by the second
                // test. The list is not cleared first, so each click appends the matching words
                // again.
                if ((dataRow["definition"] == null) || (dataRow["definition"].ToString() == "") || (dataRow["definition"].ToString().StartsWith("No definition")))
                    listBox1.Items.Add(dataRow["word"]);
                labelWordsCount.Text = listBox1.Items.Count + "Words";
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and wires their events. The four content checkboxes start checked,
        /// both Cancel buttons start disabled, and the random-word buttons start hidden.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAddWords));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.checkBoxUp = new System.Windows.Forms.CheckBox();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.button1 = new System.Windows.Forms.Button();
            this.buttonGet = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label2 = new System.Windows.Forms.Label();
            this.checkBoxDef = new System.Windows.Forms.CheckBox();
            this.checkBoxSyn = new System.Windows.Forms.CheckBox();
            this.checkBoxEx = new System.Windows.Forms.CheckBox();
            this.buttonGetWordTitles = new System.Windows.Forms.Button();
            this.buttonCancel2 = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonEnterInfo = new System.Windows.Forms.Button();
            this.buttonClose2 = new System.Windows.Forms.Button();
            this.buttonClear = new System.Windows.Forms.Button();
            this.checkBoxAnt = new System.Windows.Forms.CheckBox();
            this.labelWordsCount = new System.Windows.Forms.Label();
            this.buttonList = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // checkBoxUp
            // 
            this.checkBoxUp.AutoSize = true;
            this.checkBoxUp.ForeColor = System.Drawing.Color.Black;
            this.checkBoxUp.Location = new System.Drawing.Point(330, 72);
            this.checkBoxUp.Name = "checkBoxUp";
            this.checkBoxUp.Size = new System.Drawing.Size(184, 17);
            this.checkBoxUp.TabIndex = 10;
            this.checkBoxUp.Text = "If the word already exist update it.";
            this.checkBoxUp.UseVisualStyleBackColor = true;
            // 
            // timer2
            // 
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // listBox1
            // 
            this.listBox1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listBox1.ForeColor = System.Drawing.Color.DarkBlue;
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 18;
            this.listBox1.Location = new System.Drawing.Point(12, 8);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(522, 256);
            this.listBox1.TabIndex = 13;
            this.listBox1.Click += new System.EventHandler(this.listBox1_Click);
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            this.listBox1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.listBox1_KeyUp);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Wheat;
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Location = new System.Drawing.Point(12, 268);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(115, 25);
            this.button1.TabIndex = 14;
            this.button1.Text = "Insert words  ...";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // buttonGet
            // 
            this.buttonGet.BackColor = System.Drawing.Color.Wheat;
            this.buttonGet.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.buttonGet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonGet.Location = new System.Drawing.Point(9, 72);
            this.buttonGet.Name = "buttonGet";
            this.buttonGet.Size = new System.Drawing.Size(91, 25);
            this.buttonGet.TabIndex = 2;
            this.buttonGet.Text = "Start";
            this.buttonGet.UseVisualStyleBackColor = false;
            this.buttonGet.Click += new System.EventHandler(this.buttonGet_Click);
            this.buttonGet.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.buttonGet_HelpRequested);
            // 
            // buttonClose
            // 
            this.buttonClose.BackColor = System.Drawing.Color.Wheat;
            this.buttonClose.Enabled = false;
            this.buttonClose.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.buttonClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonClose.Location = new System.Drawing.Point(106, 72);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(78, 25);
            this.buttonClose.TabIndex = 3;
            this.buttonClose.Text = "Cancel";
            this.buttonClose.UseVisualStyleBackColor = false;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(9, 103);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(505, 20);
            this.progressBar1.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(7, 128);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(510, 18);
            this.label2.TabIndex = 5;
            this.label2.Text = "label2";
            // 
            // checkBoxDef
            // 
            this.checkBoxDef.AutoSize = true;
            this.checkBoxDef.Checked = true;
            this.checkBoxDef.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxDef.ForeColor = System.Drawing.Color.Black;
            this.checkBoxDef.Location = new System.Drawing.Point(9, 49);
            this.checkBoxDef.Name = "checkBoxDef";
            this.checkBoxDef.Size = new System.Drawing.Size(70, 17);
            this.checkBoxDef.TabIndex = 7;
            this.checkBoxDef.Text = "Definition";
            this.checkBoxDef.UseVisualStyleBackColor = true;
            // 
            // checkBoxSyn
            // 
            this.checkBoxSyn.AutoSize = true;
            this.checkBoxSyn.Checked = true;
            this.checkBoxSyn.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSyn.ForeColor = System.Drawing.Color.Black;
            this.checkBoxSyn.Location = new System.Drawing.Point(94, 49);
            this.checkBoxSyn.Name = "checkBoxSyn";
            this.checkBoxSyn.Size = new System.Drawing.Size(74, 17);
            this.checkBoxSyn.TabIndex = 8;
            this.checkBoxSyn.Text = "Synonyms";
            this.checkBoxSyn.UseVisualStyleBackColor = true;
            // 
            // checkBoxEx
            // 
            this.checkBoxEx.AutoSize = true;
            this.checkBoxEx.Checked = true;
            this.checkBoxEx.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxEx.ForeColor = System.Drawing.Color.Black;
            this.checkBoxEx.Location = new System.Drawing.Point(254, 49);
            this.checkBoxEx.Name = "checkBoxEx";
            this.checkBoxEx.Size = new System.Drawing.Size(71, 17);
            this.checkBoxEx.TabIndex = 9;
            this.checkBoxEx.Text = "Examples";
            this.checkBoxEx.UseVisualStyleBackColor = true;
            // 
            // buttonGetWordTitles
            // 
            this.buttonGetWordTitles.BackColor = System.Drawing.Color.Wheat;
            this.buttonGetWordTitles.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.buttonGetWordTitles.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonGetWordTitles.Location = new System.Drawing.Point(303, 129);
            this.buttonGetWordTitles.Name = "buttonGetWordTitles";
            this.buttonGetWordTitles.Size = new System.Drawing.Size(129, 25);
            this.buttonGetWordTitles.TabIndex = 11;
            this.buttonGetWordTitles.Text = "Get random words";
            this.buttonGetWordTitles.UseVisualStyleBackColor = false;
            this.buttonGetWordTitles.Visible = false;
            this.buttonGetWordTitles.Click += new System.EventHandler(this.buttonGetWordTitles_Click);
            // 
            // buttonCancel2
            // 
            this.buttonCancel2.BackColor = System.Drawing.Color.Wheat;
            this.buttonCancel2.Enabled = false;
            this.buttonCancel2.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.buttonCancel2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCancel2.Location = new System.Drawing.Point(438, 129);
            this.buttonCancel2.Name = "buttonCancel2";
            this.buttonCancel2.Size = new System.Drawing.Size(78, 25);
            this.buttonCancel2.TabIndex = 12;
            this.buttonCancel2.Text = "Cancel";
            this.buttonCancel2.UseVisualStyleBackColor = false;
            this.buttonCancel2.Visible = false;
            this.buttonCancel2.Click += new System.EventHandler(this.buttonCancel2_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.AliceBlue;
            this.panel1.Controls.Add(this.checkBoxAnt);
            this.panel1.Controls.Add(this.progressBar1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.buttonCancel2);
            this.panel1.Controls.Add(this.buttonGetWordTitles);
            this.panel1.Controls.Add(this.checkBoxUp);
            this.panel1.Controls.Add(this.checkBoxEx);
            this.panel1.Controls.Add(this.checkBoxSyn);
            this.panel1.Controls.Add(this.checkBoxDef);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.buttonClose);
            this.panel1.Controls.Add(this.buttonGet);
            this.panel1.Location = new System.Drawing.Point(12, 299);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(523, 152);
            this.panel1.TabIndex = 15;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.PapayaWhip;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.SteelBlue;
            this.label1.Location = new System.Drawing.Point(9, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(226, 16);
            this.label1.TabIndex = 13;
            this.label1.Text = "Get the defintion from dictionary";
            // 
            // buttonEnterInfo
            // 
            this.buttonEnterInfo.BackColor = System.Drawing.Color.Wheat;
            this.buttonEnterInfo.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.buttonEnterInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonEnterInfo.Location = new System.Drawing.Point(133, 268);
            this.buttonEnterInfo.Name = "buttonEnterInfo";
            this.buttonEnterInfo.Size = new System.Drawing.Size(115, 25);
            this.buttonEnterInfo.TabIndex = 17;
            this.buttonEnterInfo.Text = "Edit Added Words";
            this.buttonEnterInfo.UseVisualStyleBackColor = false;
            this.buttonEnterInfo.Click += new System.EventHandler(this.buttonEnterInfo_Click);
            // 
            // buttonClose2
            // 
            this.buttonClose2.BackColor = System.Drawing.Color.Wheat;
            this.buttonClose2.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.buttonClose2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonClose2.Location = new System.Drawing.Point(423, 459);
            this.buttonClose2.Name = "buttonClose2";
            this.buttonClose2.Size = new System.Drawing.Size(112, 25);
            this.buttonClose2.TabIndex = 18;
            this.buttonClose2.Text = "Close";
            this.buttonClose2.UseVisualStyleBackColor = false;
            this.buttonClose2.Click += new System.EventHandler(this.buttonClose2_Click);
            // 
            // buttonClear
            // 
            this.buttonClear.BackColor = System.Drawing.Color.Wheat;
            this.buttonClear.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.buttonClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonClear.Location = new System.Drawing.Point(450, 268);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Size = new System.Drawing.Size(84, 25);
            this.buttonClear.TabIndex = 19;
            this.buttonClear.Text = "Clear List";
            this.buttonClear.UseVisualStyleBackColor = false;
            this.buttonClear.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // checkBoxAnt
            // 
            this.checkBoxAnt.AutoSize = true;
            this.checkBoxAnt.Checked = true;
            this.checkBoxAnt.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxAnt.ForeColor = System.Drawing.Color.Black;
            this.checkBoxAnt.Location = new System.Drawing.Point(174, 49);
            this.checkBoxAnt.Name = "checkBoxAnt";
            this.checkBoxAnt.Size = new System.Drawing.Size(72, 17);
            this.checkBoxAnt.TabIndex = 14;
            this.checkBoxAnt.Text = "Antonyms";
            this.checkBoxAnt.UseVisualStyleBackColor = true;
            // 
            // labelWordsCount
            // 
            this.labelWordsCount.AutoSize = true;
            this.labelWordsCount.ForeColor = System.Drawing.Color.White;
            this.labelWordsCount.Location = new System.Drawing.Point(9, 465);
            this.labelWordsCount.Name = "labelWordsCount";
            this.labelWordsCount.Size = new System.Drawing.Size(44, 13);
            this.labelWordsCount.TabIndex = 20;
            this.labelWordsCount.Text = "0 words";
            // 
            // buttonList
            // 
            this.buttonList.BackColor = System.Drawing.Color.Wheat;
            this.buttonList.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.buttonList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonList.Location = new System.Drawing.Point(254, 268);
            this.buttonList.Name = "buttonList";
            this.buttonList.Size = new System.Drawing.Size(153, 25);
            this.buttonList.TabIndex = 21;
            this.buttonList.Text = "List not defined words";
            this.buttonList.UseVisualStyleBackColor = false;
            this.buttonList.Click += new System.EventHandler(this.buttonList_Click);
            // 
            // FormAddWords
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.CornflowerBlue;
            this.ClientSize = new System.Drawing.Size(548, 491);
            this.Controls.Add(this.buttonList);
            this.Controls.Add(this.labelWordsCount);
            this.Controls.Add(this.buttonClear);
            this.Controls.Add(this.buttonClose2);
            this.Controls.Add(this.buttonEnterInfo);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.panel1);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAddWords";
            this.Text = "Add Words";
            this.Load += new System.EventHandler(this.FormAddWords_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
