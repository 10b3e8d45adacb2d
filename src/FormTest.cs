/*
 * Runs a vocabulary test over word rows from myDataSet.Words, either as multiple choice (four
 * answer labels, one holding the right choice) or as spelling (typed letter by letter, with
 * hints). Load restores settings and checks checkBoxTest, whose handler calls StartTest. Moving
 * wordsBS raises CurrentChanged, which loads curWordRow and calls SetupMC or SetupSP. Answer
 * handlers update the row's counters and level through AdjustDif and ChangeDif, record the outcome
 * in ques, and call isFin, which ends a round once every entry is set; MoveNext then picks the
 * next row. SaveFile writes the table back to activeFile, and timer2 animates the tutor's info
 * label.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace vocabtest
{
    public partial class FormTest : Form
    {
        /// <summary>
        /// Sorter attached to listViewWords in the constructor; listViewWords_ColumnClick changes
        /// its SortColumn and Order and then refills the list.
        /// </summary>
        private ListViewColumnSorter lvwColumnSorter;
        /// <summary>
        /// Position (0 to 3) in tableMC.Controls of the label holding the right choice. SetupMC
        /// picks it at random, CheckMCAnswer compares the clicked label's index with it, and the
        /// picture-box hint steps around it so the right answer is never struck through.
        /// </summary>
        private int curAnsIndex;
        private RadioButton curBox;
        /// <summary>
        /// True from StartTest until StopTest. WriteWord uses it to pick the question layout and
        /// the pronunciation padding, MoveNext uses it to decide whether to set up the same word
        /// again, and CheckSaved saves without asking while it is set.
        /// </summary>
        private bool inQuiz;
        private string curWord;
        /// <summary>
        /// Number of separate runs of wrong typing for the current word. It is bumped once per run
        /// (guarded by first_guess), reset by SetupSP, and added to curhints to grade the finished
        /// answer.
        /// </summary>
        private int spellingTrials;
        /// <summary>
        /// Set true by StartTest and false by isFin after each completed round.
        /// </summary>
        private bool firstround;
        /// <summary>
        /// Wrong keystrokes since the last correct prefix; Backspace does not add to it. When it
        /// passes max_guess it restarts at 0 and max_guess grows by one.
        /// </summary>
        private int guess;
        /// <summary>
        /// Length of the correct prefix reached so far, either typed or given by a hint. It indexes
        /// curWord to find the expected next letter for error checks and for Suggest.
        /// </summary>
        private int prog;
        /// <summary>
        /// Set when a correct prefix is typed and cleared on the first wrong keystroke after it.
        /// This way the "nope" sound and spellingTrials fire only once per run of errors, not on
        /// every wrong key.
        /// </summary>
        private bool first_guess;
        /// <summary>
        /// True while the text box holds a wrong prefix. textBoxSpelling_KeyDown then suppresses
        /// every key except Backspace, and pressing Backspace clears it.
        /// </summary>
        private bool haserror;
        /// <summary>
        /// Multiple choice: set after a right answer so later clicks are ignored, and read by
        /// labelAns_MouseUp to start the auto-next timer. Spelling: set once the word is typed
        /// correctly; Enter moves on only while it is true.
        /// </summary>
        private bool isAns;
        /// <summary>
        /// Hints taken in a row without new progress. When it reaches 4, Suggest fills in the whole
        /// word instead of one more letter.
        /// </summary>
        private int conthints;
        public Form myParent;
        /// <summary>
        /// False whenever rows have changed. SaveFile writes only while it is false and sets it
        /// back to true after a successful write.
        /// </summary>
        private bool saved = true;
        /// <summary>
        /// True from SetupMC until the first answer to the question. AdjustDif runs only on that
        /// first answer, and while it is true WriteWord uses the layout that hides the word.
        /// </summary>
        private bool waitForAnswer = true;
        private DataTable setsDT = new DataTable();
        /// <summary>
        /// Rows of difficulty and n (word count), rebuilt by readLevelsFromDT and read by fillLists
        /// to label the five level buttons.
        /// </summary>
        private DataTable levelsDT = new DataTable();
        /// <summary>
        /// The first click on pictureBox1 shows the tutor greeting; later clicks give hints.
        /// </summary>
        private bool firstClick = true;
        /// <summary>
        /// Round counter shown in the "Round N Completed!" message; isFin increments it.
        /// </summary>
        private int round = 1;
        /// <summary>
        /// Wrong-keystroke allowance compared with guess. SetupSP resets it to 2 for every word.
        /// </summary>
        private int max_guess = 2;
        /// <summary>
        /// Last wrong text typed that matched one of the error patterns in
        /// textBoxSpelling_TextChanged. It is stored in the row's mistake column when the word is
        /// solved after exactly one error run.
        /// </summary>
        private string usertype = "";
        /// <summary>
        /// Correct prefix typed so far, or the last hint shown. Suggest extends it by one letter.
        /// </summary>
        private string curHint = "";
        /// <summary>
        /// 1-based index into comboBoxTestType: 1 is "Multiple Choice", 2 is "Spelling". Load
        /// selects the combo item from it, and pictureBox1_Click branches on it.
        /// </summary>
        public int testtype = 1;
        /// <summary>
        /// 1-based index into comboBoxTestDomain, applied in Load; selecting the item runs
        /// comboBoxTestDomain_SelectedIndexChanged.
        /// </summary>
        public int testdomain = 1;
        /// <summary>
        /// Tutor number last passed to initTutor; FormClosing stores it in the settings file.
        /// </summary>
        private int curtut = 1;

        public FormTest()
        {
            InitializeComponent();

            // listViewWords only exists after InitializeComponent, so the sorter must be attached
            // after that call.
            lvwColumnSorter = new ListViewColumnSorter();
            this.listViewWords.ListViewItemSorter = lvwColumnSorter;

        }
        /// <summary>
        /// Word counts per level, with level n at index n-1; the level buttons show these numbers.
        /// ChangeDif replaces the array with one of length 8, and the other code uses only indexes
        /// 0 to 4.
        /// </summary>
        private int[] difs = new int[5];
        /// <summary>
        /// Checking the box starts a test. If StartTest returns false (wordsBS is empty), the box
        /// is unchecked again. That re-enters this handler in the else branch, which calls
        /// StopTest, saves and closes the form.
        /// </summary>
        private void checkBoxTest_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxTest.Checked == true)
            {
                checkBoxTest.Text = "Stop Test";
                checkBoxTest.BackColor = Color.Orange;
                if (!StartTest())
                {
                    checkBoxTest.Checked = false;
                    return;
                }
            }
            else
            {
                checkBoxTest.Text = "Start Test";
                checkBoxTest.BackColor = Color.Wheat;
                StopTest();
            }


        }
     
        /// <summary>
        /// Shared generator. SetupMC and giveNext replace it with freshly clock-seeded instances.
        /// </summary>
        private static Random myRand = new Random();
        /// <summary>
        /// Splits a synonym or antonym list on ", ", "," or ";" with empty parts dropped, and
        /// returns one entry at random. Example: "big, large;huge" gives three entries and one of
        /// them is returned; an empty or separator-only string returns "".
        /// </summary>
        private string mySplit(string s)
        {
            var words = s.Split(new[] { ", ", ",", ";" }, StringSplitOptions.RemoveEmptyEntries);
            int r = myRand.Next(words.Length);
            if (words.Length > 0)
                return words[r];

            return "";
        }
        /// <summary>
        /// Calls WriteWord with notdef true. Because notdef is set, WriteWord takes the full layout
        /// with the word and pronunciation but skips the definition, translation, synonyms and
        /// antonyms, so the answer column is not shown.
        /// </summary>
        private void WriteTitle()
        {
            WriteWord(false, true);
        }
        private Color[] levelColors = new Color[] { Color.PaleGreen, Color.FromArgb(192, 255, 192), Color.Lavender, Color.FromArgb(255, 192, 192), Color.FromArgb(255, 150, 150) };
        /// <summary>
        /// Column that a multiple-choice question asks for. "word" shows the definition and asks
        /// for the word; any other column shows the word and asks for that column's value.
        /// </summary>
        public string mc_sub = "word";
        /// <summary>
        /// Text of the right answer for the current multiple-choice question, placed into the label
        /// at curAnsIndex.
        /// </summary>
        string curChoice = "";
        /// <summary>
        /// Builds one multiple-choice question: it resets the answer state, shows the row's
        /// mcanswered/mcexamed ratio, picks curAnsIndex, derives curChoice from mc_sub, fills the
        /// four labels with distractors from random other rows of selWords, and finally writes
        /// curChoice over the label at curAnsIndex. selWords must be set.
        /// </summary>
        private void SetupMC()

        {
            waitForAnswer = true;
            label1.Visible = false;
            HideInfo();
            isAns = false;
            tableMC.Visible = true;
            labelInfo2.Visible = true;
            var examed = Global.myCast(curWordRow["mcexamed"]);
            var answered = Global.myCast(curWordRow["mcanswered"]);
            // Integer percentage. Example: 3 right of 4 gives 300/4 = 75; a word never examined
            // shows 10.
            int p = examed > 0 ? (answered) * 100 / examed : 10;
            labelInfo2.Text = answered + " / " + examed + " ( " + p + "% )";



            DateTime t = DateTime.Now;
            // Reseeds the shared generator from the clock ticks, truncated to int by the cast.
            myRand = new Random((int)t.Ticks);
            tableMC.Enabled = true;

            // Next(0, 4) returns 0 to 3, one slot per answer label.
            curAnsIndex = myRand.Next(0, 4);
            // Separate generator used only to pick distractor rows.
            Random r = new Random();
            int i = 0;
            int n = 0;
            string c = "";
            curhints = 0;
            // target word


            switch (mc_sub)
            {
                // Asking for the word: WriteWord(true) shows the question layout with the word
                // blanked out, and the answer is the word itself.
                case "word":
                    curChoice = curWord;
                    WriteWord(true);
                    break;
                case "antonyms":
                case "synonyms":
                    // A single random entry from the synonym or antonym list is the right answer.
                    curChoice = mySplit(curWordRow[mc_sub].ToString());
                    WriteTitle();
                    break;
                case "definition":
                    // The answer is the first sense of the definition, as cut by extractDef2.
                    curChoice = extractDef2(curWordRow[mc_sub].ToString());
                    WriteTitle();
                    break;
                default:
                    curChoice = curWordRow[mc_sub].ToString();
                    WriteTitle();
                    break;
            }

            // Texts of the last three accepted distractors, shifted on each accept. When the
            // fourth label is filled, all three earlier ones are still held, so the four labels
            // never repeat a text.
            string later = ""; string later2 = ""; string later3 = "";
            // Fills labels 0 to 3, giving up after 101 draws. If too few distinct candidates
            // exist, the remaining labels keep whatever text they had before.
            for (; i <= 3 && n <= 100; n++)
            {
                int randomRow = r.Next(0, selWords.Count);
                // Reference comparison, so the current word's own row is never used as a
                // distractor.
                if (selWords[randomRow] == curWordRow)
                    continue;
                switch (mc_sub)
                {
                    case "definition":
                        c = extractDef2(selWords[randomRow]["definition"].ToString());
                        break;
                    case "antonyms":
                    case "synonyms":
                        var val = selWords[randomRow][mc_sub].ToString();
                        // For antonym questions, a row with no antonyms falls back to its synonyms
                        // list.
                        if (val.Equals(""))
                            val = selWords[randomRow]["synonyms"].ToString();
                        c = mySplit(val);
                        break;
                    default:
                        c = selWords[randomRow][mc_sub].ToString();
                        break;

                }

                // A candidate is accepted only when its trimmed text differs from the right answer
                // and from the recent distractors.
                if (c.Trim() != curChoice.Trim() && c.Trim() != later && c.Trim() != later2 && c.Trim() != later3)
                {
                    // Resets the look that a previous question or hint may have left: the Azure
                    // background, a regular font (removing the strikeout a hint adds) and the teal
                    // text color.
                    tableMC.Controls[i].BackColor = Color.Azure;

                    later = later2;
                    later2 = later3;
                    later3 = c;
                    var label = (Label)tableMC.Controls[i];
                    label.Text = c;
                    var f = new Font(tableMC.Controls[i].Font.FontFamily, tableMC.Controls[i].Font.Size, FontStyle.Regular);
                    tableMC.Controls[i].Font = f;
                    tableMC.Controls[i].ForeColor = Color.Teal;

                    i++;
                }
            }
            tableMC.Visible = true;
            this.tableMC.BringToFront();

            // An empty answer is replaced by a message, which still goes into the right slot.
            if (curChoice.Trim().Equals(""))
                curChoice = "The " + mc_sub + " were not specifyed!";

            // Written last, so it overwrites the distractor that the loop placed at curAnsIndex.
            tableMC.Controls[curAnsIndex].Text = curChoice;
        }


        private void labelAns_MouseHover(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reverts only the hover color, so the green and red colors that mark answers stay in
        /// place.
        /// </summary>
        private void labelAns_MouseLeave(object sender, EventArgs e)
        {

            Label l = (Label)sender;
            if (l.BackColor == colorHover)
            {
                l.BackColor = Color.Azure;
            }
        }

        /// <summary>
        /// Starts a test on the current wordsBS contents and returns false when it is empty. It
        /// resets the round and ques, hides the word list, then lays out either the multiple-choice
        /// table or the spelling box and sets up the first question.
        /// </summary>
        private bool StartTest()
        {
            if (wordsBS.Count > 0)
            {
                firstround = true;
                comboBoxTestType.Enabled = false;
                comboBoxTestDomain.Enabled = false;
                saved = false;
                round = 1;
                // One entry per position in wordsBS: 0 means not answered this round, 1 right, -1
                // wrong. isFin reads this array.
                ques = new int[wordsBS.Count];
                for (int i = 0; i < wordsBS.Count; i++)
                    ques[i] = 0;

                said = false;
                inQuiz = true;
                listViewWords.Visible = false;
                if (comboBoxTestDomain.Text == "All Words")
                {
                    if (curBox != null)
                        curBox.Checked = false;
                    // "All Words" drops any filter so the test covers the whole table.
                    wordsBS.RemoveFilter();
                    UpdateControls();

                }

                if (comboBoxTestType.Text == "Multiple Choice")
                {
                    labelInfo2.Visible = false;
                    textBoxSpelling.Visible = false;
                    tableMC.BringToFront();
                    // The height is measured to tableMC's current top, so the next line places
                    // tableMC exactly below the text box without overlap.
                    richTextBox1.Height = tableMC.Top - richTextBox1.Top;

                    tableMC.Top = richTextBox1.Bottom;
                    SetupMC();
                }

                else if (comboBoxTestType.Text == "Spelling")
                {
                    labelInfo2.Visible = true;
                    // For these two domains, the filtered rows are copied into a plain list and
                    // bound directly. The test set then no longer depends on a filter on examed or
                    // mark, whose values change as words are answered.
                    if (comboBoxTestDomain.Text == "Never Tested" || comboBoxTestDomain.Text == "Misspelled Words")
                        wordsBS.DataSource = selWords = wordsBS.List.Cast<DataRowView>().Select(v => v.Row).ToList();
                    SetupSP();
                    HideList();
                    textBoxSpelling.Visible = true;
                    textBoxSpelling.BringToFront();
                    textBoxSpelling.Select();
                    buttonShowList.Enabled = false;
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// Sets the tutor picture and two text parts for tutor t, and records t in curtut; any t
        /// outside 1 to 9 uses the default case. With opt 1 it returns first + "&lt;&lt;&gt;&gt;" +
        /// second + "\n\n OK", and callers replace "&lt;&lt;&gt;&gt;" with instructions before
        /// passing the text to Info.
        /// </summary>
        private string initTutor(int t = 5, int opt = 1, bool next = false)
        {
            string mytext=""; string mytext2 = "";
            curtut = t;
            switch (t)
            {
                case 2:
                    pictureBox1.Image = Properties.Resources.Panda;
                    mytext= "Hi sir! I am Brad!, This time I am your tutor, Please " ;
                    mytext2= "";
                    break;

                case 3:
                    pictureBox1.Image = Properties.Resources.Darskhoon;
                    mytext= "Hey friend! I am Peter!, I am working, ";
                    mytext2= "hope of good times together";
                    break;

                case 4:
                    pictureBox1.Image = Properties.Resources.Khiki;
                    mytext= "OK good kid! I am Douglas, " ;
                    mytext2= ", Let's go!";
                    break;

                case 5:
                    pictureBox1.Image = Properties.Resources.Rooh;
                    mytext= "heyooo! I am Cis, " ;
                    mytext2= ", Boo!";
                    break;

                case 6:
                    pictureBox1.Image = Properties.Resources.Magas;
                    mytext= "Pssst! It's me, Felicia, Please " ;
                    mytext2= "Vizzzzz";
                    break;

                case 7:
                    pictureBox1.Image = Properties.Resources.Seal;
                    mytext= "Hello sir! I am Sheila, Please " ;
                    mytext2= ", I love you! ";
                    break;

                case 8:
                    pictureBox1.Image = Properties.Resources.Khargoosh;
                    mytext= "Yola, Hilo, Ho! I am Bret, " ;
                    mytext2= ", Did you see any carrot around here? ";
                    break;
                case 9:
                    mytext= "Put the cookies in the bag!, Voldemort here! " ;
                    mytext2= ", Understood? ";
                    pictureBox1.Image = Properties.Resources.Meymoon;
                    break;

                case 1:
                    mytext= "Hiya we are here to help you, Josef and Codi! ";
                    mytext2= ", Maaw ";
                    pictureBox1.Image = Properties.Resources.Gov;
                    break;

                default:
                    pictureBox1.Image = Properties.Resources.Khiki;
                    mytext = "OK good boy! I am Douglas, ";
                    mytext2 = ", Let's go!";
                    break;
            }
            if (opt == 1)
            {
                mytext = mytext + "<<>>" + mytext2 + "\n\n OK";
            }
            return mytext;
        }


        /// <summary>
        /// Saves, clears inQuiz and closes the form. FormClosing calls SaveFile again, but nothing
        /// is written when saved is already true.
        /// </summary>
        private void StopTest()
        {


            SaveFile();
            inQuiz = false;
            this.Close();
            return;
        }

        /// <summary>
        /// Resets the per-word spelling state and shows the question layout through
        /// WriteWord(true). With exactly 2 examinations the percentage can only be 0, 50 or 100, so
        /// the banking notice appears only after 2 of 2 right.
        /// </summary>
        private void SetupSP()
        {
            max_guess = 2;

            haserror = false;
            textBoxSpelling.BackColor = Color.Snow;
            textBoxSpelling.Text = "";
            usertype = "";
            WriteWord(true);
            int p = curExamed > 0 ? (curAnswered) * 100 / curExamed : 10;
            labelInfo2.Text = curAnswered + " / " + curExamed + " ( " + p + "% )";
            if (p > 80 && curExamed == 2)
                Info("If you answer it correctly it will be banked!");
            spellingTrials = 0;
            textBoxSpelling.Focus();
        }

        /// <summary>
        /// Path that SaveFile writes the Words table to.
        /// </summary>
        public string activeFile;
        /// <summary>
        /// Element whose attributes SaveFile copies onto the root of the written file.
        /// </summary>
        public XmlElement fileHeader;
        public dbDataSet myDataSet;
        /// <summary>
        /// Binding over the words being tested, created in Init. Its position selects the current
        /// word, and the form reacts to it through CurrentChanged.
        /// </summary>
        private BindingSource wordsBS;

        /// <summary>
        /// Writes only when reg is true, saved is false, and both myDataSet and activeFile are set.
        /// It writes the Words table as XML, reloads that file, replaces the root attributes with
        /// copies of fileHeader's, and saves again. Any exception is shown through
        /// Global.ShowError, and saved then stays false.
        /// </summary>
        private void SaveFile()
        {
            try
            {
                if (!reg)
                    return;
                if (!saved)
                {
                    if (myDataSet != null && activeFile != null)
                    {
                        myDataSet.Words.WriteXml(activeFile);
                        XmlDocument myXml = new XmlDocument();
                        myXml.Load(activeFile);
                        myXml.DocumentElement.Attributes.RemoveAll();
                        foreach (XmlAttribute a in fileHeader.Attributes)
                        {
                            XmlAttribute at = myXml.CreateAttribute(a.Name);
                            at.Value = a.Value;
                            myXml.DocumentElement.Attributes.Append(at);
                        }
                        myXml.Save(activeFile);


                        saved = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Global.ShowError(ex.Message);
            }
        }
        /// <summary>
        /// Returns the first sense of a definition, at most 120 characters, and adds it to
        /// myDataSet.defs when no entry starts with it. Example: "1. to run fast\n2. to flee"
        /// becomes " to run fast 2. to flee" after the marker is removed; "2." is found at 13, and
        /// Substring(0, 13).Trim() gives "to run fast". Empty or null input returns "".
        /// </summary>
        private string extractDef2(string src)
        {
            try
            {
                if (src == null || src == "")
                    return "";
                src = src.Trim();
                src = src.Replace("\n2", " 2");
                string s;
                // The first of "1.", "1-" or "1 -" found decides which marker kind is removed.
                // Replace removes every occurrence of that marker, not just the first.
                int ind = src.IndexOf("1.",0);
                if (ind < 0) {
                    ind = src.IndexOf("1-", 0);
                    if (ind < 0) {
                        ind = src.IndexOf("1 -", 0);
                        if (ind >= 0) s = src.Replace("1 -", "");
                        else
                            s = src;
                    }
                    else s = src.Replace("1-", "");
                }
                else 
                {
                    s = src.Replace("1.", "");
                }
                int ind_1 = s.IndexOf('\n');
                // Length + 1 is past every possible cut point, so it never wins over d.
                int ind_2 = s.Length + 1;
                int d = -1;
                if (d < 0)
                    d = s.IndexOf("2.");
                if (d < 0)
                    d = s.IndexOf("2-");
                if (d < 0)
                    d = s.IndexOf("2 -");
                if (d < 0)
                    d = s.IndexOf("\n");
                // With no second-sense marker and no newline, the cut point starts one past the
                // end, before the 120 cap applies.
                if (d < 0)
                    d = s.Length + 1;
                int ind_min = d;
                if (ind_1 < ind_min && ind_1 > 0) ind_min = ind_1;
                if (ind_2 < ind_min && ind_2 > 0) ind_min = ind_2;
                // Caps the first sense at 120 characters.
                if (ind_min > 120) ind_min = 120;

                string ss = s;
                if (ind_min > 0)
                {
                    try
                    {
                        ss = s.Substring(0,ind_min).Trim();
                    }
                    catch
                    {
                        // When ind_min is s.Length + 1, Substring throws; this retry with ind_min
                        // - 1 takes the whole string.
                        ss = s.Substring(0, ind_min-1).Trim();
                    }
                }
                // Single quotes are doubled so the text is a valid string literal in the DataTable
                // filter expression.
                var str = ss.Replace("'","''");
                //add def to dictionary
                try
                {
                    // LIKE 'text%' treats any stored definition that starts with this text as
                    // already present. Any failure of the lookup or the insert is swallowed, and
                    // the short definition is returned anyway.
                    var res = myDataSet.defs.Select("def like '" + str.Trim() + "%'");
                    if (res.Length == 0)
                    {
                        DataRow r = myDataSet.defs.NewRow();
                        r["def"] = ss;
                        myDataSet.defs.Rows.Add(r);
                    }
                    return ss;
                }
                catch
                {
                    return ss;
                }
            }
            catch (Exception ex)
            {
                Global.MsgBox(ex.Message, false);
                return "";
            }
        }
        /// <summary>
        /// Gate for SaveFile; while false, nothing is written to disk.
        /// </summary>
        public bool reg = false;
        /// <summary>
        /// Handles a click on an answer label. The index argument is replaced by the label's
        /// position in tableMC.Controls, so callers' numbers do not matter. Each accepted click
        /// adds 1 to mcexamed. A right answer turns green, adds 1 to mcanswered and blocks further
        /// clicks through isAns. A wrong answer turns red, marks the right label green, disables
        /// the table and shows the Next button.
        /// </summary>
        private void CheckMCAnswer(object sender, int answerIndex)
        {
            try
            {
                // Ignores clicks once the question has been answered correctly.
                if (isAns) return;
                var label = (Label)sender;
                answerIndex = tableMC.Controls.IndexOf(label);
                // An empty counter starts at 1; otherwise it is incremented, so 4 becomes 5.
                curWordRow["mcexamed"] = curWordRow["mcexamed"].ToString() == "" ? 1 : Global.myCast(curWordRow["mcexamed"]) + 1;
                if (answerIndex == curAnsIndex)
                {
                    ques[wordsBS.Position] = 1;
                    curWordRow["mcanswered"] = curWordRow["mcanswered"].ToString() == "" ? 1 : Global.myCast(curWordRow["mcanswered"]) + 1;
                    playSound(Properties.Resources.alright);
                    label.BackColor = Color.PaleGreen;
                    // right answer
                    if (waitForAnswer)
                        AdjustDif();
                    waitForAnswer = false;
                    // With waitForAnswer now false, WriteWord shows the full entry and reveals the
                    // word.
                    WriteWord();

                    isFin();
                    isAns = true;
                }
                else
                {
                    ques[wordsBS.Position] = -1;
                    playSound(Properties.Resources.noway);
                    label.BackColor = Color.FromArgb(240, 150, 180);
                    if (waitForAnswer)
                    {
                        AdjustDif();
                        waitForAnswer = false;
                    }
                    tableMC.Controls[curAnsIndex].BackColor = Color.PaleGreen;
                    tableMC.Enabled = false;
                    WriteWord();
                    buttonNext.Visible = true;
                    isFin();
                    isAns = false;
                }

                // Reads the updated counters back so the ratio shown reflects this answer.
                int examed = Global.myCast(curWordRow["mcexamed"]);
                int answered = Global.myCast(curWordRow["mcanswered"]);
                int p = examed > 0 ? (answered) * 100 / examed : 10;
                labelInfo2.Text = answered + " / " + examed + " ( " + p + "% )";

            }
            catch (Exception ex)
            {
                Global.ShowError(ex.Message);
            }
        }
        /// <summary>
        /// Counts the 1 and -1 entries of ques. When together they cover every entry, it reports
        /// the round, increments round, clears ques and moves to the next word. Example: {1, -1, 1}
        /// gives j = 2 and t = 1, and 3 equals the length, so the round completes.
        /// </summary>
        private void isFin()
        {
            int j = 0;
            int t = 0;
            for (int i = 0; i < ques.Length; i++)
                if (ques[i] == 1)
                    j = j + 1;
            for (int i = 0; i < ques.Length; i++)
                if (ques[i] == -1)
                    t = t + 1;
            if ((j + t) == ques.Length)
            {
                string ss = "Round " + round + " Completed!\n\n";
                Global.MsgBox(ss, false);
                round = round + 1;
                firstround = false;
                for (int i = 0; i < ques.Length; i++)
                    ques[i] = 0;
                MoveNext(false);
            }
        }

        /// <summary>
        /// Rows used for distractors, next-word choice and level counts. It is bound directly for
        /// the "Selected Words" domain and rebuilt by StartTest for two spelling domains.
        /// </summary>
        public List<DataRow> selWords;
        /// <summary>
        /// Derives a target level from accuracy as 5 - (usr - 5) / 20, or curDif + inc when byone
        /// is set, capped at 5. Examples: 45% gives 5 - 40/20 = 3, and 100% gives 5 - 95/20 = 1. A
        /// word with no examinations goes to 5, and ChangeDif clamps the lower end to 1.
        /// </summary>
        private void IncDif(int inc = 1, bool byone = false)
        {
            if (curExamed > 0)
            {
                int usr = curAnswered * 100 / curExamed;
                int curdiff = 5 - ((usr - 5) / 20);
                if (byone) curdiff = curDif + inc;
                if (curdiff > 5) curdiff = 5;
                ChangeDif(curDif, curdiff);
            }
            else ChangeDif(curDif, 5);
        }
        /// <summary>
        /// Counts one spelling examination, stores it in the row's examed column, then re-reads
        /// both counters through ShowPercent.
        /// </summary>
        private void IncExamed()
        {
            curExamed = curExamed + 1;
            curWordRow["examed"] = curExamed;
            ShowPercent();
        }
        /// <summary>
        /// Global.McAdjustDif is given the current row, and the row's difficulty column is then
        /// read back and applied through ChangeDif, which updates the counts and curDif.
        /// </summary>
        private void AdjustDif()
        {
            Global.McAdjustDif(curWordRow);
            ChangeDif(curDif, Global.myCast(curWordRow["difficulty"]));

        }
        /// <summary>
        /// Maps accuracy to a lower level: words examined more than 15 times get +8 while under
        /// 80%, and more than 25 times get a further +12. The level is 5 - usr/20. Example: 14
        /// right of 20 gives 70 + 8 = 78, and 5 - 3 = 2. A result of 1 or less gives level 1 (with
        /// a sound) only after more than 2 examinations, otherwise level 2; no examinations gives
        /// 5.
        /// </summary>
        private void DecDif2(bool byone = false)
        {
            int curusr = curExamed > 0 ? curAnswered * 100 / curExamed : 10;
            if (curExamed > 15 && curusr < 80) curusr += 8;
            if (curExamed > 25 && curusr < 80) curusr += 12;
            int curdiff = 5 - (curusr / 20);

            if (byone) curdiff = curDif - 1;
            if (curExamed > 0)
            {
                if (curdiff > 1)
                    ChangeDif(curDif, curdiff);
                else if (curExamed > 2)
                {
                    playSound(Properties.Resources.cashier);
                    ChangeDif(curDif, 1);
                }
                else
                    ChangeDif(curDif, 2);
            }
            else
                ChangeDif(curDif, curdiff);
        }
        /// <summary>
        /// Random pick weighted by level. It starts at a random row and walks forward with
        /// wraparound for at most 100 steps, skipping the current word and accepting a row with
        /// chance 1 in th. Examples: level 5 gives th = 1, always taken; level 4 gives 1 in 2;
        /// level 2 with d = 0 gives 10 - 2 - 2 = 6. It returns 0 when no row is accepted.
        /// </summary>
        private int giveNext()
        {
            if (selWords.Count > 0)
            {
                int j = 0;
                myRand = new Random(DateTime.Now.Second);
                int r = myRand.Next(selWords.Count);
                if (r >= selWords.Count)
                    r = 0;
                DataRow row = selWords[r];
                while (j < 100)
                {
                    if (row["word"].ToString() == curWord)
                    {
                        j++;
                        r++;
                        if (r >= selWords.Count) r = 0;
                        row = selWords[r];
                        continue;
                    }
                    int dif = Convert.ToInt32(row["difficulty"]);
                    int rnd = 0;
                    if (row["rnd"] != null && row["rnd"].ToString() != "")
                        rnd = Convert.ToInt32(row["rnd"]);
                    // rnd is the number of picks a row has waited; dividing by half the list size
                    // turns it into a level bonus that lowers th.
                    int d = rnd / (selWords.Count / 2);
                    int dif2 = dif + d;
                    if (dif2 > 5) dif2 = 5;
                    int th = 6 - dif;
                    if (dif <= 3)
                        th = 10 - dif - dif2;
                    if (th < 1) th = 1;
                    int r1 = myRand.Next(th) + 1;
                    if (r1 == 1)
                    {
                        row["rnd"] = 0;
                        // The chosen row's wait resets to 0, and every other row gets this row's
                        // rnd plus one.
                        foreach (DataRow temprow in selWords)
                            if (temprow["word"].ToString() != row["word"].ToString())
                                temprow["rnd"] = rnd + 1;
                        return r;
                    }
                    else
                    {
                        j++;
                        r++;
                        if (r >= selWords.Count)
                        {
                            r = 0;
                        }
                        row = selWords[r];
                    }
                }
                return 0;
            }
            else return 0;
        }
        /// <summary>
        /// Picks the row with the highest score and returns its index into selWords. A row's score
        /// is its wait count rnd while rnd is 3 or less, otherwise level * 3 + rnd; level-1 words
        /// examined more than twice score 0. Ties go to the later row because of &gt;=. Example:
        /// level 5 with rnd 2 scores 2, while level 2 with rnd 4 scores 10 and wins.
        /// </summary>
        private int giveNext2()
        {
            int maxval = 0 ; int maxindex = 0;
            if (selWords.Count > 0)
            {
                int j = 0;
                foreach (DataRow row in selWords)
                {
                    if (row["word"].ToString() == curWord)
                    {
                        // The current word is skipped, but j still advances so it keeps matching
                        // selWords indexes.
                        j++;                        
                        continue;
                    }
                    int dif = Convert.ToInt32(row["difficulty"]);
                    int rnd = 0;
                    if (row["rnd"] != null && row["rnd"].ToString() != "")
                        rnd = Convert.ToInt32(row["rnd"]);
                    int z = dif * 3 + rnd;
                    if (rnd <= 3) z = rnd;
                    int tried = 0;
                    if (row["examed"] != null && row["examed"].ToString() != "")
                        tried = Convert.ToInt32(row["examed"]);
                    if ((dif == 1) && (tried > 2))
                        z = 0;
                    if (z >= maxval)
                    {
                        maxval = z;
                        maxindex = j;
                    }
                    j++;
                }
                DataRow row2 = selWords[maxindex];
                // Resets the winner's wait and adds one to every other row's own wait, so rows not
                // asked for longer climb in score.
                row2["rnd"] = 0;
                foreach (DataRow temprow in selWords)
                {
                    int rnd2 = 0;
                    if (temprow["rnd"] != null && !temprow["rnd"].ToString().Equals(""))
                        rnd2 = Convert.ToInt32(temprow["rnd"]);
                    if (temprow["word"].ToString() != row2["word"].ToString())
                        temprow["rnd"] = rnd2 + 1;
                }
                return maxindex;
            }
            else return 0;
        }
        /// <summary>
        /// When true, MoveNext steps to the next position in order instead of using giveNext2.
        /// </summary>
        public bool banked = false;

        /// <summary>
        /// Advances to another word. Setting the position raises CurrentChanged, which sets up the
        /// next question. If the word did not change, it resets the bindings and moves to the first
        /// row; if the word is still the same, it sets the current question up again during a test
        /// or reports the end of the list. An empty list goes to OnEmptyList.
        /// </summary>
        private void MoveNext(bool same = false)
        {
            // CurrentChanged updates curWord synchronously, so comparing with this snapshot
            // afterwards shows whether the move changed the word.
            string curw = curWord;
            if (comboBoxTestType.Text == "Spelling")
            {
                // In spelling mode the info label starts shrinking before the next word appears.
                shInfo = false; timer2.Start();
            }
            if (selWords.Count > 0)
            {
                int i = wordsBS.Position + 1;
                // giveNext2's index into selWords is used directly as the wordsBS position.
                if (!banked)
                    i = giveNext2();
                wordsBS.Position = i;
            }
            else
                wordsBS.MoveNext();
            if (curw == curWord)
            {
                if (wordsBS.Count >= 1)
                {
                    wordsBS.ResetBindings(false);
                    wordsBS.MoveFirst();
                    if (curw == curWord)
                    {
                        if (inQuiz && comboBoxTestType.Text == "Spelling")
                        {
                            SetupSP();
                        }
                        else if (inQuiz)
                        {
                            SetupMC();
                        }
                        else
                            Global.MsgBox("You reached the end of the list.", false);
                    }
                }
                else if (wordsBS.Count == 0) { OnEmptyList(); }
            }

        }


        private int[] ques;
        /// <summary>
        /// Passes to CheckMCAnswer, which replaces the index with the label's actual position.
        /// </summary>
        private void labelAns2_Click(object sender, EventArgs e)
        {
            CheckMCAnswer(sender, 1);
        }

        private void labelAns3_Click(object sender, EventArgs e)
        {
            CheckMCAnswer(sender, 2);
        }

        private void labelAns4_Click(object sender, EventArgs e)
        {
            CheckMCAnswer(sender, 3);
        }

        private void labelDif_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// After confirmation, removes the selected word from the list view (selecting the
        /// neighbor, or the new last item), removes the current position from wordsBS, deletes the
        /// row if it still exists, and refreshes counts.
        /// </summary>
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to delete '" + curWord + "'", "Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                if (listViewWords.SelectedItems.Count > 0)
                {
                    ListViewItem temp_item = listViewWords.SelectedItems[0];
                    int index = temp_item.Index;
                    listViewWords.Items.Remove(temp_item);
                    if (index < listViewWords.Items.Count)
                        listViewWords.Items[index].Selected = true;
                    else if (listViewWords.Items.Count > 0)
                        listViewWords.Items[listViewWords.Items.Count - 1].Selected = true;
                }

                // Captured before RemoveAt because the removal changes Current, and CurrentChanged
                // then replaces curWordRow.
                DataRow row = curWordRow;
                wordsBS.RemoveAt(wordsBS.Position);
                wordsBS.EndEdit();
                // Delete is called only on a row that the removal has not already deleted or
                // detached.
                if (row.RowState != DataRowState.Deleted && row.RowState != DataRowState.Detached)
                    row.Delete();

                UpdateControls();
                fillLists();
                saved = false;
                if (wordsBS.Count == 0)
                {
                    OnEmptyList();
                }
            }
        }


        private void buttonAdd_Click(object sender, EventArgs e)
        {
            AddWord();
        }
        /// <summary>
        /// Opens the add-words dialog modally on the same dataset, then refreshes the bindings,
        /// text, level counts, buttons and list, and saves right away.
        /// </summary>
        private void AddWord()
        {
            FormAddWords fa = new FormAddWords();
            fa.ds = myDataSet;
            fa.Text = "Add words to ' " + curListName + "'";
            fa.ShowDialog(this);
            wordsBS.ResetBindings(false);
            WriteWord();
            readLevelsFromDT();
            fillLists();
            UpdateControls();
            fillListViewWords();
            saved = false;
            SaveFile();
        }


        private void listViewWords_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The list index is used as the binding position; fillListView adds rows in wordsBS
            // order, so the two match after a refill.
            if (listViewWords.SelectedIndices.Count > 0)
                wordsBS.Position = listViewWords.SelectedIndices[0];
        }

        private void buttonNext_Click(object sender, EventArgs e)
        {
            MoveNext(false);
        }

        private void buttonPrev_Click(object sender, EventArgs e)
        {
            wordsBS.MovePrevious();
        }

        private void comboBoxTargets_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void buttonStart_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Checks the spelling after every edit. An exact match grades the word; a case-insensitive
        /// correct prefix records progress; anything else is analysed as an error. A LightGreen box
        /// means the word is already solved, so later edits are ignored.
        /// </summary>
        private void textBoxSpelling_TextChanged(object sender, EventArgs e)
        {
            if (textBoxSpelling.BackColor == Color.LightGreen)
                return;
            if (textBoxSpelling.Text == "")
                return;
            isAns = false;

            if (textBoxSpelling.Text == myTrim(curWord))
            {
                curHint = "";
                guess = 0;
                prog = 0;
                conthints = 0;
                isAns = true;
                textBoxSpelling.BackColor = Color.LightGreen;
                playSound(Properties.Resources.alright);
                textBoxSpelling.ForeColor = Color.Green;
                IncExamed();
                // Grade = error runs + hints, forced to 6 when it reaches the word length - 1.
                // Example: "ocean" with 1 error gives case 1, and the length is at least 4, so it
                // counts as answered; 4 errors reach 5 - 1 and give 6 ("Sorry"). With 2 errors,
                // case 2 needs 8 letters, so neither the counter nor the mark changes.
                int tts = spellingTrials + curhints;
                int cans = tts;
                if (tts >= curWord.Length - 1) cans = 6;
                // Defaults to wrong for this round; only the counted-correct cases overwrite it
                // with 1.
                ques[wordsBS.Position] = -1;

                switch (cans)
                {
                    case 0:
                        // The cast needs the Answered column to hold an int.
                        curWordRow["Answered"] = (int)curWordRow["Answered"] + 1;
                        curAnswered = (int)curWordRow["Answered"];
                        // Removing "d" takes the word off the misspelled list, which selectWords
                        // filters as mark like '%d%'.
                        curWordRow["mark"] = curWordRow["mark"].ToString().Replace("d", "");
                        ques[wordsBS.Position] = 1;
                        Info("Excellent!");
                        break;
                    case 1:
                        if (curWord.Length >= 4)
                        {
                            curWordRow["Answered"] = (int)curWordRow["Answered"] + 1;
                            curAnswered = (int)curWordRow["Answered"];
                            curWordRow["mark"] = curWordRow["mark"].ToString().Replace("d", "");
                            ques[wordsBS.Position] = 1;
                            Info("Excellent!");
                            // The mistake sample is kept only when there was exactly one error
                            // run.
                            if (spellingTrials == 1)
                                curWordRow["mistake"] = usertype;
                        }
                        break;
                    case 2:
                        if (curWord.Length >= 8)
                        {
                            curWordRow["Answered"] = (int)curWordRow["Answered"] + 1;
                            curAnswered = (int)curWordRow["Answered"];
                            curWordRow["mark"] = curWordRow["mark"].ToString().Replace("d", "");
                            ques[wordsBS.Position] = 1;
                            Info("Excellent!");
                            if (spellingTrials == 1)
                                curWordRow["mistake"] = usertype;
                        }
                        break;
                    case 3:
                        if (curWord.Length >= 11)
                        {
                            curWordRow["Answered"] = (int)curWordRow["Answered"] + 1;
                            curAnswered = (int)curWordRow["Answered"];
                            curWordRow["mark"] = curWordRow["mark"].ToString().Replace("d", "");
                            ques[wordsBS.Position] = 1;
                            Info("Excellent!");
                            if (spellingTrials == 1)
                                curWordRow["mistake"] = usertype;
                        }
                        break;
                    // Long words (14 letters or more) still get a correct count here, but cases 4
                    // and 5 always add the "d" mark, so the word stays on the misspelled list.
                    case 4: 
                    case 5:
                        if (curWord.Length >= 14)
                        {
                            curWordRow["Answered"] = (int)curWordRow["Answered"] + 1;
                            curAnswered = (int)curWordRow["Answered"];
                            curWordRow["mark"] = curWordRow["mark"].ToString().Replace("d", "");
                            if (spellingTrials == 1)
                                curWordRow["mistake"] = usertype;
                        }
                        if (curWordRow["mark"].ToString().Contains("d") == false)
                            curWordRow["mark"] = curWordRow["mark"] + "d";
                        break;
                    case 6:
                    case 7:
                    case 8:
                        Info("Sorry! \n\n " + spellingTrials + " Mistakes \n" + curhints + " hints! \n You need more practice on this word.");
                        if (curWordRow["mark"].ToString().Contains("d") == false)
                            curWordRow["mark"] = curWordRow["mark"] + "d";

                        break;
                    // Reached only when the grade is 9 or more yet below length - 1, which needs a
                    // word of at least 11 letters; for example a 12-letter word with 9 errors.
                    default:
                        Info("Finally! \n\n " + spellingTrials + " Mistakes \n" + curhints + " hints! \n Press Enter to go to the next word.");                     
                        if (curWordRow["mark"].ToString().Contains("d") == false)
                            curWordRow["mark"] = curWordRow["mark"] + "d";
                        break;
                }
                curhints = 0;
                AdjustDif();

                WriteWord();

                int p = curExamed > 0 ? (curAnswered) * 100 / curExamed : 10;
                labelInfo2.Text = curAnswered + " / " + curExamed + " ( " + p + "% )";
                // The background comes from difcolr indexed by the possibly new level, 1 to 5.
                richTextBox1.BackColor = ColorTranslator.FromHtml(difcolr[curDif]);
                panel1.BackColor = richTextBox1.BackColor;
                isFin();
            }
            else
            {
                // Prefix test ignores case; "Gar" counts as progress on "garden".
                if (textBoxSpelling.Text != "" && curWord.ToLower().StartsWith(textBoxSpelling.Text.ToLower()))
                {
                    textBoxSpelling.ForeColor = Color.Green;
                    haserror = false;
                    // Backspace does not reset the wrong-key counter.
                    if (!backPressed)
                        guess = 0;
                    first_guess = true;
                    curHint = textBoxSpelling.Text;


                    prog = textBoxSpelling.Text.Length;
                    // A hint streak ends only when typed progress passes the number of hints taken
                    // for this word.
                    if (prog > curhints && !backPressed)
                    {
                        conthints = 0;
                    }
                }
                else
                {
                    // Each wrong keystroke counts unless it is a deletion.
                    if (!backPressed) guess++;
                    if (guess > max_guess)
                    {
                        guess = 0;
                        max_guess++;
                    }
                    textBoxSpelling.BackColor = Color.WhiteSmoke;
                    textBoxSpelling.ForeColor = Color.Red;
                    string c1 = curWord.Substring(0, prog);
                    var c2 = "";
                    string c = "";
                    // c is the expected letter at the first wrong position, and c2 is the typed
                    // letter there; either is "" past the end of its string.
                    if (prog < curWord.Length) c = curWord.Substring(prog, 1);
                    if (prog < textBoxSpelling.Text.Length) c2 = textBoxSpelling.Text.Substring(prog, 1);
                    // Classifies the slip: two vowels swapped, two consonants swapped, a doubled
                    // letter missed (previous letter equals the expected one), or a vowel pair
                    // broken by a consonant. Example: "receive" typed as "reci": prog 3, expected
                    // "e", typed "i", both vowels, so usertype becomes "reci".
                    bool vowelsT = isVowel(c) && isVowel(c2);
                    bool consonT = !isVowel(c) && !isVowel(c2);
                    var c3 = "";
                    if (prog > 0) c3 = curWord.Substring(prog - 1, 1);
                    bool missSp = c3 == c;
                    bool missSp2 = c3 != "" && isVowel(c3) && isVowel(c) && !isVowel(c2);
                    if (vowelsT || consonT || missSp || haserror || missSp2)
                    {
                        if (textBoxSpelling.Text.Length > 1) usertype = textBoxSpelling.Text;
                    }
                    // Any wrong text sets haserror, so KeyDown blocks further keys until
                    // Backspace.
                    if (textBoxSpelling.Text.Length > 0) haserror = true;
                    // Counted once per run of errors: first_guess is set again only by a correct
                    // prefix.
                    if (!backPressed && textBoxSpelling.Text != "" && first_guess == true)
                    {
                        first_guess = false;
                        playSound(Properties.Resources.nope);
                        spellingTrials++;
                    }
                }
            }
        }

        /// <summary>
        /// Starts the shrink animation, but only when the label is showing.
        /// </summary>
        private void HideInfo()
        {
            if (labelInfo.Visible ==false)
            {
                return;
            }
            shInfo = false;
            timer2.Start();

        }
        int info_h = 150;

        /// <summary>
        /// Sets the text and starts the grow animation. A hidden label first collapses to 7 by 5
        /// pixels at its current bottom, so timer2 grows it upward. Target height is 25 pixels per
        /// 12 characters plus 32; a 60-character message targets 60/12 * 25 + 32 = 157.
        /// </summary>
        private void Info(string s)
        {
            labelInfo.Text = s;
            if (!labelInfo.Visible)
            {
                labelInfo.Width = 7;
                int top = labelInfo.Bottom - 5;

                labelInfo.Top = top;
                labelInfo.Height = 5;
            }
            info_h = s.Length / 12 * 25;
            info_h = info_h + 32;
            shInfo = true;
            timer2.Start();
        }
        /// <summary>
        /// Substring test against "aioeu": an empty argument counts as a vowel because every string
        /// contains the empty string, and so does a run of vowels such as "io".
        /// </summary>
        private bool isVowel(string ch)
        {
            string s = "aioeu";
            return s.Contains(ch);
        }

        char lastkey;
        public bool said = false;
        private void textBoxSpelling_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsLetterOrDigit(e.KeyChar))
            {
                lastkey = e.KeyChar;
            }
            // '?' asks for a hint and is marked handled, so it never enters the box.
            if (e.KeyChar == '?')
            {
                Suggest();
                e.Handled = true;
            }

        }
        /// <summary>
        /// curhints counts hints for the current word and is added into the spelling grade; the
        /// multiple-choice hint also increments it. totalhints keeps counting across words.
        /// </summary>
        int totalhints = 0; int curhints = 0;
        /// <summary>
        /// After 4 hints in a row it types the whole word, charging the remaining letters as hints;
        /// TextChanged then grades it. Otherwise it extends curHint by the correct next letter.
        /// Example: curWord "garden", curHint "gar": prog 3, c "d", and Info shows "gard".
        /// </summary>
        private void Suggest()
        {
            if (conthints >= 4)
            {
                int remain = curWord.Length - prog;
                curhints += remain;
                textBoxSpelling.Text = curWord;
            }
            else
            {
                conthints += 1;
                curhints += 1;
                totalhints += 1;

                // Progress is taken from curHint, the last correct prefix typed or the last hint
                // shown.
                prog = curHint.Length;
                try
                {
                    var c1 = curWord.Substring(0, prog);
                    string c = "";
                    if (prog < curWord.Length) c = curWord.Substring(prog, 1);
                    string prev = "p";
                    // "p" stands in as the previous letter at the start of the word, so
                    // Convert.ToChar has one character to convert.
                    if (prog > 0) prev = curWord.Substring(prog - 1, 1);
                    string curH = curHint;
                    string curH2 = curHint;
                    char t_a = 'a';
                    char t_b = 'b';
                    // t_a and t_b get random letters of the same kind as c (vowel or consonant),
                    // moved to the next letter in the set when they equal the previous letter.
                    if (isVowel(c))
                    {
                        var all = "aioeu";
                        int r = myRand.Next(5);
                        t_a = all[r];
                        if (Convert.ToChar(prev) == t_a)
                        {
                            if (r < 4) t_a = all[r + 1];
                            else t_a = all[0];
                        }
                        int r2 = myRand.Next(5);
                        t_b = all[r2];
                        if (Convert.ToChar(prev) == t_a)
                        {
                            if (r2 < 4) t_b = all[r2 + 1];
                            else t_b = all[0];
                        }

                    }
                    else
                    {
                        var all = "trdscbfjklmnpw";
                        int r = myRand.Next(all.Length);
                        t_a = all[r];
                        if (Convert.ToChar(prev) == t_a)
                        {
                            if (r < all.Length - 1) t_a = all[r + 1];
                            else t_a = all[0];
                        }

                        int r2 = myRand.Next(all.Length);
                        t_b = all[r2];
                        if (Convert.ToChar(prev) == t_b)
                        {
                            if (r2 < all.Length - 1) t_b = all[r2 + 1];
                            else t_b = all[0];
                        }
                    }
                    // Next(7) returns 0 to 6, so one of the two branches below runs, and both
                    // leave curh as curHint plus the correct letter c.
                    int addpos = myRand.Next(7);
                    string curh = "";
                    if (addpos < 3)
                    {
                        curH += t_a;
                        curH2 += c;
                        curh = curH2;
                    }
                    else if (addpos < 7)
                    {
                        curH2 += t_a;
                        curH += c;
                        curh = curH;
                    }
                    else
                    {
                        curH2 += t_a;
                        curH += t_b;
                    }
                    curHint = curh;
                    prog = curHint.Length;
                    int k = myRand.Next(9);
                    Info(curh);
                    guess = 0;
                }
                catch (Exception ex) { Global.MsgBox(ex.Message, false); }
            }
        }

        /// <summary>
        /// Set in KeyDown before the TextChanged that the same key causes, so TextChanged can tell
        /// deletions from typing.
        /// </summary>
        bool backPressed = false;
        /// <summary>
        /// Escape reveals the word, charging the untyped letters as hints. While an error stands,
        /// every non-Backspace key is suppressed with a beep. Enter, or Backspace on a solved word,
        /// moves on only when isAns is set. Backspace over a correct prefix is suppressed so
        /// correct letters cannot be erased.
        /// </summary>
        private void textBoxSpelling_KeyDown(object sender, KeyEventArgs e)
        {
            backPressed = e.KeyCode == Keys.Back;
            if (haserror == true && backPressed)
                haserror = false;
            if (e.KeyCode == Keys.Escape)
            {
                int remain = curWord.Length - prog;
                curhints += remain;
                textBoxSpelling.Text = curWord;
                return;
            }
            if (haserror == true && (!backPressed))
            {
                e.SuppressKeyPress = true;
                System.Media.SystemSounds.Beep.Play();
            }
            else
            {
                // KeyDown runs before the key changes the text, so Text here is the content before
                // this key.
                if (e.KeyCode == Keys.Return || ((e.KeyCode == Keys.Back) && (textBoxSpelling.Text == myTrim(curWord))))
                {
                    e.SuppressKeyPress = true;
                    if (!isAns) return;
                    MoveNext(true);

                }
                else
                {
                    if (backPressed)
                    {
                        if (curWord.StartsWith(textBoxSpelling.Text))
                        {
                            e.SuppressKeyPress = true;
                            System.Media.SystemSounds.Beep.Play();
                        }
                    }
                    else
                    {
                        if (textBoxSpelling.Text == myTrim(curWord))
                        {
                            e.SuppressKeyPress = true;
                            MoveNext(true);
                        }
                    }
                }
            }
        }

        private void numericUpDownDif_ValueChanged(object sender, EventArgs e)
        {

        }
        int curTarget = 0;
        /// <summary>
        /// Counts words at a level: over selWords when it has rows, otherwise with a Compute over
        /// the table limited by curFilter.
        /// </summary>
        int ComputeDif(int dif)
        {
            if (selWords.Count == 0)
                return (int)myDataSet.Words.Compute("Count(word)", curFilter + " And difficulty = " + dif);
            else
            {
                int ret = 0;
                foreach(DataRow r in selWords)
                    if (Convert.ToInt32(r["difficulty"]) == dif)
                        ret++;
                return ret;
            }
        }
        /// <summary>
        /// Clamps the new level to 1 to 5 and does nothing when it equals the old one; for example
        /// 7 becomes 5. It writes the row's difficulty, recounts every selWords row into difs
        /// (levels 0 or below are skipped), relabels the five buttons and sets curDif.
        /// </summary>
        private void ChangeDif(int oldDif, int newDif)
        {
            if (newDif > 5) newDif = 5;
            if (newDif < 1) newDif = 1;
            if (newDif == oldDif) return;
            var cl = new RadioButton[] { radioButton1, radioButton2, radioButton3, radioButton4, radioButton5 };
            curWordRow["difficulty"] = newDif;

            difs = new int[8];
            foreach(DataRow r in selWords)
            {
                int cdif = Global.myCast(r["difficulty"]);
                if (cdif > 0)
                    difs[cdif-1]++;
            }

            // Errors while relabelling are ignored.
            try
            {
                int i = 0;
                foreach(var c in cl)
                {
                    c.Text = difs[i].ToString();
                    i++;
                }
            }
            catch
            {
            }
            curDif = newDif;
        }
        /// <summary>
        /// Incremental variant: the old level button shows one less than its computed count (or the
        /// never-tested count drops, floored at 0), and the new level shows its computed count with
        /// a "+".
        /// </summary>
        private void ChangeDif2(int oldDif, int newDif)
        {
            if (newDif > 5) newDif = 5;
            if (newDif < 1) newDif = 1;
            if (newDif == oldDif) return;
            var cl = new RadioButton[] { radioButton1, radioButton2, radioButton3, radioButton4, radioButton5 };

            if (wordsBS.Count > 0 && oldDif > 0)
            {
                difs[oldDif - 1]--;
                var c = ComputeDif(oldDif);
                cl[oldDif - 1].Text = (c - 1).ToString();
            }
            else
            {
                nt--;
                if (nt < 0) nt = 0;
                radioButtonNotTested.Text = nt.ToString();
            }
            var v = ComputeDif(newDif);
            cl[newDif - 1].Text = v + "+";
            difs[newDif - 1] = v + 1;
            curWordRow["difficulty"] = newDif;
            curDif = newDif;
        }
        private void labelExamed_TextChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Answered and examed values copied from the current row by ShowPercent, used for spelling
        /// percentages and level formulas.
        /// </summary>
        int curAnswered = 0;
        int curExamed = 0;
        /// <summary>
        /// Copies both counters from the row; if reading fails, the previous values stay.
        /// </summary>
        private void ShowPercent()
        {
            try
            {
                int answered = Global.myCast(curWordRow["Answered"]);
                int examed = Global.myCast(curWordRow["Examed"]);
                curAnswered = answered;
                curExamed = examed;
            }
            catch { }
        }
        private void labelExamed_Click(object sender, EventArgs e)
        {
        }

        private void listViewWords_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Determine if the clicked column is already the column that is being sorted.
            string sortcol = listViewWords.Columns[e.Column].Text;
            // Headers "Examined" and "Level" differ from their table columns examed and
            // difficulty.
            if (sortcol == "Examined") sortcol = "Examed";
            if (sortcol == "Level") sortcol = "difficulty";
            if (e.Column == lvwColumnSorter.SortColumn)
            {
                // Reverse the current sort direction for this column.
                if (lvwColumnSorter.Order == SortOrder.Ascending)
                {
                    lvwColumnSorter.Order = SortOrder.Descending;
                    // Only the first four columns exist in the table; column 4, Accuracy, is
                    // computed in fillListView, so only the list view sorts by it.
                    if (e.Column < 4)
                        wordsBS.Sort = sortcol + " DESC";
                }
                else
                {
                    lvwColumnSorter.Order = SortOrder.Ascending;
                    if (e.Column < 4)
                        wordsBS.Sort = sortcol + " ASC";
                }
            }
            else
            {
                // Set the column number that is to be sorted; default to ascending.
                lvwColumnSorter.SortColumn = e.Column;
                lvwColumnSorter.Order = SortOrder.Ascending;
                if (e.Column < 4)
                    wordsBS.Sort = sortcol + " ASC";
            }
            // The refill rebuilds the list in wordsBS order and moves to the first row.
            fillListViewWords();
        }
        /// <summary>
        /// During a test it saves without asking; otherwise it asks, and answering No marks the
        /// changes saved so they are not written later.
        /// </summary>
        private void CheckSaved()
        {
            if (!saved)
            {
                if (inQuiz)
                {
                    SaveFile();
                    return;
                }
                if (MessageBox.Show("You have made some changes to the wordlist, do you want to save the changes?",
                    "Save Changes", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {



                    SaveFile();
                }
                else
                    saved = true;
            }
        }
        private void playSound(System.IO.UnmanagedMemoryStream snd)
        {
            // Plays only when the global sound setting is on; SoundPlayer.Play does not wait for
            // the sound to end.
            if (Global.sound)
            {
                var play = new System.Media.SoundPlayer(snd);
                play.Play();
            }
        }
        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sets the level by hand. When a "List:" filter is active it ends the edit and resets the
        /// bindings, since the filter is on difficulty and the row may leave the view.
        /// </summary>
        private void numericUpDownDif_Click(object sender, EventArgs e)
        {
            saved = false;
            ChangeDif(curDif, (int)numericUpDownDif.Value);
            if (curList.Split(':')[0] == "List")
            {

                wordsBS.EndEdit();
                wordsBS.ResetBindings(false);
                if (wordsBS.Count == 0)
                    OnEmptyList();
            }
        }
        private void radioButtonNotTested_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void radioButton_Leave(object sender, EventArgs e)
        {
        }




        /// <summary>
        /// Refreshes the bindings, buttons, level counts, list and text in that order, and reports
        /// an empty list.
        /// </summary>
        private void RefreshWords()
        {
            wordsBS.ResetBindings(false);
            UpdateControls();
            readLevelsFromDT();
            fillLists();
            fillListViewWords();
            WriteWord();
            if (wordsBS.Count == 0)
                OnEmptyList();
        }
        private void buttonEdit_Click(object sender, EventArgs e)
        {
            // The edit dialog gets the whole Words table; afterwards the text is redrawn and the
            // table saved.
            FormEdit f = new FormEdit();
            if (curWordRow != null)
            {
                f.wTable = myDataSet.Words;
                f.ShowDialog(this);
                WriteWord();
                saved = false;
                SaveFile();
            }
            else
                Global.ShowError("No word selected to edit.");
        }
        private void richTextBox1_DoubleClick(object sender, EventArgs e)
        {
            buttonEdit_Click(sender, e);
        }

        /// <summary>
        /// Finds the underlying table whether wordsBS is bound to the table or to a DataView. If
        /// the table has no rndSortId column, Global.RandomizeDataTable supplies a view that is
        /// bound instead; then it sorts on that column and returns to the first row.
        /// </summary>
        private void RandomizeList()
        {
            DataTable table;
            if (wordsBS.DataSource.GetType().Name.Equals("WordsDataTable"))
                table = (DataTable)wordsBS.DataSource;
            else
                table = ((DataView)wordsBS.DataSource).Table;
            if (table.Columns["rndSortId"] == null)
            {
                var rndDv = Global.RandomizeDataTable(table);
                wordsBS.DataSource = rndDv;
                wordsBS.ResetBindings(false);
            }
            wordsBS.Sort = "rndSortId";
            wordsBS.Position = 0;
            wordsBS.ResetItem(0);

        }


        private void buttonMoveFirst_Click(object sender, EventArgs e)
        {
            wordsBS.MoveFirst();
        }

        private void buttonMoveLast_Click(object sender, EventArgs e)
        {
            wordsBS.MoveLast();
        }

        private void groupBoxSets_Enter(object sender, EventArgs e)
        {

        }

        private void tableMC_Paint(object sender, PaintEventArgs e)
        {

        }
        /// <summary>
        /// Creates wordsBS over the Words table and hooks its events, then defines the columns of
        /// setsDT and levelsDT. Load calls it first, because everything else uses wordsBS; calling
        /// it twice would add the same columns again and throw.
        /// </summary>
        private void Init()
        {
            try
            {
                wordsBS = new BindingSource();
                wordsBS.DataSource = myDataSet.Words;
                wordsBS.CurrentChanged += new System.EventHandler(this.wordsBS_CurrentChanged);
                wordsBS.PositionChanged += new System.EventHandler(this.wordsBS_PositionChanged);
                wordsBS.ListChanged += new ListChangedEventHandler(this.wordsBS_ListChanged);


                setsDT.Columns.Add("wordset");
                setsDT.Columns.Add("remaining");
                setsDT.Columns.Add("bankedwords");


                levelsDT.Columns.Add("difficulty");
                levelsDT.Columns.Add("n");
                curList = "List:Very Difficult";

            }
            catch (Exception ex)
            {
                Global.ShowError(ex.Message);
            }


        }
        private void fillTreeView()
        {
            fillLists();
        }
        /// <summary>
        /// Returns one row per distinct value of the group column, with
        /// aggregateFunction(aggregateColumn) over the rows having that value. Example:
        /// GroupBy("wordset", "word", table) gives each set's word count in a "Count" column.
        /// Quotes in values are doubled for the filter.
        /// </summary>
        public DataTable GroupBy(string groupByColumn, string aggregateColumn, DataTable sourceTable, string aggregateFunction = "Count")
        {

            DataView dv = new DataView(sourceTable);

            //getting distinct values for group column
            DataTable dtGroup = dv.ToTable(true, new string[] { groupByColumn });
            dtGroup.Columns.Add(aggregateFunction, typeof(int));

            //looping thru distinct values for the group, counting
            foreach (DataRow dr in dtGroup.Rows)
            {
                dr[aggregateFunction] = sourceTable.Compute(aggregateFunction + "(" + aggregateColumn + ")", groupByColumn + " = '" + dr[groupByColumn].ToString().Replace("'", "''") + "'");
            }

            return dtGroup;
        }
        /// <summary>
        /// Builds one row per word set, with the sum of banked and remaining = word count - banked.
        /// </summary>
        private void readSetsFromDT()
        {
            DataView view = new DataView(myDataSet.Words);
            //group by wordset
            DataTable distinctValues = view.ToTable(true, new string[] { "wordset" });
            distinctValues.Columns.Add("remaining", typeof(int));
            distinctValues.Columns.Add("bankedwords", typeof(int));
            //count number of words for each set
            foreach (DataRow r in distinctValues.Rows)
            {
                r["bankedwords"] = myDataSet.Words.Compute("Sum(banked)", " wordset = '" + r["wordset"].ToString().Replace("'", "''") + "'");
                int c = Convert.ToInt32(myDataSet.Words.Compute("Count(word)", " wordset = '" + r["wordset"].ToString().Replace("'", "''") + "'"));
                r["remaining"] = c - Convert.ToInt32(r["bankedwords"]);

            }
            setsDT = distinctValues;
        }


        /// <summary>
        /// Outside "Selected Words", counts examined words per difficulty in the table, limited by
        /// curFilter. For "Selected Words", it counts all selWords rows per difficulty, using a
        /// primary key on difficulty so Rows.Find locates each level's row.
        /// </summary>
        private void readLevelsFromDT()
        {
            if (comboBoxTestDomain.Text != "Selected Words")
            {
                DataView view = new DataView(myDataSet.Words);
                view.Sort = "difficulty asc";
                DataTable distinctValues = view.ToTable(true, new string[] { "difficulty" });
                distinctValues.Columns.Add("n", typeof(int));
                //count number of words for each level
                foreach (DataRow r in distinctValues.Rows)
                {
                    // The level value is quoted; the DataTable expression compares it with the
                    // column after conversion.
                    r["n"] = myDataSet.Words.Compute("Count(word)",
                         " difficulty = '" + r["difficulty"] + "' and examed > 0 and " + curFilter);
                }


                levelsDT = distinctValues;
            }
            else
            {
                DataTable distinctValues = new DataTable();
                DataColumn column = new DataColumn("difficulty", typeof(Int32));
                distinctValues.Columns.Add(column);
                distinctValues.Columns.Add("n", typeof(Int32));
                distinctValues.PrimaryKey = new DataColumn[1] { column };

                DataRow foundRow = null;

                foreach (DataRow dr in selWords)
                {
                    foundRow = distinctValues.Rows.Find(dr["difficulty"]);
                    if (foundRow != null)
                    {
                        foundRow["n"] = Convert.ToInt32(foundRow["n"]) + 1;
                    }
                    else
                    {
                        foundRow = distinctValues.NewRow();
                        foundRow["difficulty"] = dr["difficulty"];
                        foundRow["n"] = 1;
                        distinctValues.Rows.Add(foundRow);
                    }
                }

                levelsDT = distinctValues;
            }


        }

        /// <summary>
        /// Resets the five level buttons and difs to 0, then fills them from levelsDT. A level
        /// outside 1 to 5 is written into the level-1 button, replacing its count. The never-tested
        /// count is taken over the whole table.
        /// </summary>
        private void fillLists()
        {
            try
            {
                string[] cl = { "Banked", "Easy", "Medium", "Difficult", "Very Difficult" };
                var cl1 = new RadioButton[] { radioButton1, radioButton2, radioButton3, radioButton4, radioButton5 };
                int i = 1;
                for (int j = 0; j <= 4; j++)
                {
                    cl1[j].Text = "0";
                    cl1[j].Tag = "List:" + cl[j];
                    difs[j] = 0;
                }
                foreach (DataRow r in this.levelsDT.Rows)
                {
                    i = Convert.ToInt32(r["difficulty"]);
                    if (i < 1 || i > 5)
                        i = 1;
                    cl1[i - 1].Tag = "List:" + cl[i - 1];
                    cl1[i - 1].Text = r["n"].ToString();
                    difs[i - 1] = Convert.ToInt32(r["n"].ToString());
                }
                nt = (int)myDataSet.Words.Compute("Count(word)", "examed = 0");

                radioButtonNotTested.Text = nt.ToString();
            }
            catch (Exception ex)
            {
                Global.MsgBox(ex.Message, false);
            }
        }

        private string curList;
        int nt = 0;
        /// <summary>
        /// Turns "Kind:Name" into a DataTable filter. Example: "List:Easy" gives "True and
        /// difficulty = 2  and examed &gt; 0", and "Set:X" gives "True and wordset like 'X'".
        /// Unknown names leave "True". The filter is reassigned only when it differs from
        /// curFilter, and the bindings are reset each time.
        /// </summary>
        private void selectWords(string theSet)
        {
            string str = "";
            if (theSet == "All" || theSet == "Set:All")
            {
                if (curTarget <= 0) str = "True";
                else
                    str = "True";
            }
            else
            {
                string[] subs = theSet.Split(':');
                str = "True";
                if (subs[0] == "Set") str = str + " and wordset like '" + subs[1] + "'";
                else if (subs[0] == "List")
                {
                    switch (subs[1])
                    {
                        case "Never Tested": str += " and examed = 0"; break;
                        case "Selected": str += " and score = 5"; break;
                        case "Banked": str = str + " and difficulty = 1 and examed > 0"; break;
                        case "Easy": str = str + " and difficulty = 2  and examed > 0"; break;
                        case "Medium": str = str + " and difficulty = 3  and examed > 0"; break;
                        case "Difficult": str = str + " and difficulty = 4  and examed > 0"; break;
                        case "Very Difficult": str = str + " and difficulty = 5 and examed > 0"; break;
                        case "All": str = "True"; break;
                        case "Spelling": str = "mark like '%d%'"; break;
                        case "Review": str = "mark like '%n%'"; break;
                        default: break;
                    }
                }
            }
            if (str != "all")
            {
                if (curFilter != str)
                    wordsBS.Filter = str;
                wordsBS.ResetBindings(false);
            }
            else if (curFilter != str && wordsBS.Filter != null)
            {
                wordsBS.RemoveFilter();
                wordsBS.ResetBindings(false);
            }
            curFilter = str;
        }
        int curDif;
        /// <summary>
        /// Each spec is "Header:column:widthPercent:align", where "l" aligns left and anything else
        /// centers; column "acc" is computed as answered * 100 / examed, with 0 when examed is 0.
        /// Each item is named after its first cell, so Items.Find(word) can locate it.
        /// </summary>
        private void fillListView(BindingSource bs, ListView lv, params string[] selCols)
        {
            int n = selCols.GetUpperBound(0) + 1;
            lv.Columns.Clear();
            lv.Items.Clear();
            string[] colDetails;
            HorizontalAlignment an1;
            for (int j = 0; j < n; j++)
            {
                colDetails = selCols[j].Split(':');
                if (colDetails[3] == "l")
                    an1 = HorizontalAlignment.Left;
                else
                    an1 = HorizontalAlignment.Center;
                // The width divides before multiplying: a 656-pixel list gives 6 per percent, so
                // 30% becomes 180 pixels.
                lv.Columns.Add(colDetails[0], Convert.ToInt32(colDetails[2]) * (lv.Width / 100),
                    an1);
            }
            foreach (object r in bs.List)
            {
                var dr = r is DataRowView ? ((DataRowView)r).Row : (DataRow)r;
                var row = new string[n];
                for (int j = 0; j < n; j++)
                {
                    colDetails = selCols[j].Split(':');
                    if (colDetails[1] != "acc")
                        row[j] = dr[colDetails[1]].ToString();
                    else
                        if ((int)dr["examed"] == 0) row[j] = "0";
                    else
                        row[j] = ((int)dr["answered"] * 100 / (int)dr["examed"]).ToString();
                }
                var lvr = new ListViewItem(row);
                lvr.Name = row[0];
                lv.Items.Add(lvr);
            }
        }

        private void buttonUp_Click(object sender, EventArgs e)
        {

        }

        private void listViewWords_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // BindingSource.Find looks up the row whose word column equals the selected item's
                // text.
                wordsBS.Position = wordsBS.Find("word", listViewWords.SelectedItems[0].Text);
                HideList();
            }
            catch (System.Data.SyntaxErrorException ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        bool listVisible = false;
        private void HideList()
        {
            listVisible = false;
            richTextBox1.BringToFront();
            buttonShowList.Text = "List";
        }
        /// <summary>
        /// Toggles between the word list, with the current word selected, and the text view, which
        /// jumps to the selected word. Any error, such as no item matching curWord, is ignored.
        /// </summary>
        private void buttonShowList_Click(object sender, EventArgs e)
        {
            try
            {
                if (listVisible == false)
                {
                    listViewWords.BringToFront();
                    listViewWords.Items.Find(curWord, false)[0].Selected = true;
                    listViewWords.Focus();
                    listVisible = true;
                    buttonShowList.Text = "Show";
                }
                else
                {
                    wordsBS.Position = wordsBS.Find("word", listViewWords.SelectedItems[0].Text);
                    HideList();
                }
            }
            catch
            {
            }
        }

        private void Cancel()
        {
            wordsBS.CancelEdit();
        }

        private void OnWordChanged()
        {
        }

        private void wordsBS_AddingNew(object sender, AddingNewEventArgs e)
        {
            OnWordChanged();
        }


        private void wordsBS_PositionChanged(object sender, EventArgs e)
        {


        }


        private string curFilter;
        private void UpdateControls()
        {

            // Disables Previous on the first row and the test button when nothing is bound.
            int pos = this.wordsBS.Position + 1;
            if (pos <= 1) buttonPrev.Enabled = false; else buttonPrev.Enabled = true;
            if (wordsBS.Count ==0) checkBoxTest.Enabled = false; else checkBoxTest.Enabled = true;
        }



        private void comboBoxSet_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void comboBoxSet_SelectedValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Five columns: word, level, answered, examined and computed accuracy. MoveFirst raises
        /// CurrentChanged, which sets up a question again while a test runs.
        /// </summary>
        private void fillListViewWords()
        {
            fillListView(wordsBS, listViewWords, "Word:word:30:l", "Level:difficulty:20:c",
                "Answered:answered:20:c", "Examined:examed:20:c", "Accuracy (%):acc:20:c");
            //set to move first always
            wordsBS.MoveFirst();
        }

        private void comboBoxSet_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Recomputes the level counts and buttons for the current filter and reports an empty
        /// list.
        /// </summary>
        private void ShowList(string list)
        {
            readLevelsFromDT();
            fillLists();
            UpdateControls();
            if (wordsBS.Count == 0)
                OnEmptyList();

        }
        /// <summary>
        /// Clears curWord and shows a notice both in the text box and in a message box. The
        /// spelling notice names level 3 as the minimum. Navigation controls are disabled.
        /// </summary>
        private void OnEmptyList()
        {
            curWord = "";
            if (comboBoxTestType.Text== "Spelling")
            {
                richTextBox1.Text = "There is no word for spelling test, the level of the words must be at least 3 (blue box) to take spelling test.";
                Global.MsgBox(richTextBox1.Text, false);
            }
            else
            {
                richTextBox1.Text = "There is no word for test";

                Global.MsgBox(richTextBox1.Text, false);
            }
            richTextBox1.SelectAll();
            textBoxSpelling.Visible = false;
            richTextBox1.SelectionColor = Color.DarkBlue;
            richTextBox1.SelectionFont = new Font("Arial", 10, FontStyle.Regular);
            buttonPrev.Enabled = false;
            numericUpDownDif.Enabled = false;
            buttonShowList.Enabled = false;
            panel2.Enabled = false;


        }
        /// <summary>
        /// Keeps the level spinner, navigation panel and list button enabled only while rows are
        /// bound.
        /// </summary>
        void wordsBS_ListChanged(object sender, System.EventArgs e)
        {
            numericUpDownDif.Enabled = wordsBS.Count > 0;
            panel2.Enabled = wordsBS.Count > 0;
            buttonShowList.Enabled = wordsBS.Count > 0;

        }
        /// <summary>
        /// Loads curWordRow from the new position, then either sets up a question (during a test)
        /// or shows the word. It returns early when the word matches curWord, so rebinding the same
        /// row does not restart its question. Level buttons that are not checked show the counts
        /// from difs.
        /// </summary>
        private void wordsBS_CurrentChanged(object sender, System.EventArgs e)
        {

            // Current is a DataRowView when bound to a table or view, and a plain DataRow when
            // bound to the selWords list.
            curWordRow = wordsBS.Current is DataRowView ? ((DataRowView)wordsBS.Current).Row : (DataRow)wordsBS.Current;
            if (curWordRow == null) return;
            if (curWord != null && curWordRow["word"] != null && curWord == curWordRow["word"].ToString()) return;
            curWord = myTrim(curWordRow["word"].ToString());
            var cl = new RadioButton[] { radioButton1, radioButton2, radioButton3, radioButton4, radioButton5 };
            int i = 0;
            foreach(RadioButton r in cl)
            {
                if(!r.Checked)
                {
                    r.ForeColor = Color.Black;
                    r.Text = difs[i].ToString();
                }
                    
                i++;
            }

            if (wordsBS.Current == null) return;
            ShowPercent();
            numericUpDownDif.Enabled = curExamed > 0;
            UpdateControls();
            if (checkBoxTest.Checked == true)
            {
                if (comboBoxTestType.Text == "Multiple Choice")
                {
                    SetupMC();
                }
                else
                {
                    SetupSP();
                }
            }
            else
            {
                WriteWord();
            }
        }
        string curDef;
        DataRow curWordRow;
        /// <summary>
        /// Builds the text in the hidden richTextBoxTemp, colors it with SetColor, then copies its
        /// RTF to richTextBox1. The question layout (shortDef, or multiple choice still waiting
        /// without notdef) shows a short definition, translation, synonyms and examples with the
        /// word blanked out. The other layout shows the word, pronunciation and full entry, or only
        /// word and examples when notdef is set.
        /// </summary>
        private void WriteWord(bool shortDef = false, bool notdef = false)
        {
            if (curWordRow == null) return;
            curWord = myTrim(curWordRow["word"].ToString());
            curDef = curWordRow["definition"].ToString().Trim('\n', '\r'); ;
            // The level indexes difcolr, whose entries 0 to 5 cover the level values.
            curDif = Convert.ToInt32(curWordRow["difficulty"].ToString());
            richTextBox1.BackColor = ColorTranslator.FromHtml(difcolr[curDif]);
            panel1.BackColor = richTextBox1.BackColor;
            richTextBoxTemp.Text = "";
            if (shortDef || inQuiz && comboBoxTestType.Text == "Multiple Choice" && waitForAnswer && !notdef)
            {
                richTextBoxTemp.Text = "";

            }
            else
                richTextBoxTemp.Text = curWord.Trim('\n', '\r', ' ', ',', ':');
            Color[] defaultColors = null;
            // Level-1 words use a different seven-color palette.
            if (curDif != 1)
                defaultColors = new Color[] { Color.DarkOrange, Color.Green, Color.DarkGray, Color.DarkCyan, Color.Brown, Color.DarkGreen, Color.DarkSalmon };
            else
                defaultColors = new Color[] { Color.LemonChiffon, Color.LightGreen, Color.WhiteSmoke, Color.LightCyan, Color.Bisque, Color.Azure, Color.AliceBlue };

            if (shortDef || inQuiz && comboBoxTestType.Text == "Multiple Choice" && waitForAnswer && !notdef)
            {
                string curDef1 = extractDef2(curDef);
                richTextBoxTemp.Text += "\n\n" + curDef1;
                richTextBoxTemp.SelectAll();
                richTextBoxTemp.SelectionColor = Color.DarkBlue;
                richTextBoxTemp.SelectionFont = new Font("Arial Unicode MS", 12, FontStyle.Regular);
                SetColor(curWordRow["word"].ToString(), defaultColors[0], true, 14);
                SetColor(curDef1, defaultColors[1], true);
                SetColor("[", defaultColors[2]);
                SetColor("]", defaultColors[2]);

                if (curWordRow["extra"].ToString() != "")
                    richTextBoxTemp.Text += "\n\nTranslation: " + curWordRow["extra"];
                if (curWordRow["synonyms"].ToString() != "")
                    richTextBoxTemp.Text += "\n\nSynonyms: " + curWordRow["synonyms"];
                if (curWordRow["examples"].ToString() != "")
                    richTextBoxTemp.Text += "\n\nexamples:\n\n" + curWordRow["examples"];
                // Case-insensitively replaces every match that begins at a word boundary, so
                // inflected forms lose their stem too. Example: word "run" in "He runs fast" gives
                // "He ______s fast".
                richTextBoxTemp.Text = System.Text.RegularExpressions.Regex.Replace(richTextBoxTemp.Text, @"\b" + System.Text.RegularExpressions.Regex.Escape(curWord), "______", System.Text.RegularExpressions.RegexOptions.IgnoreCase); ;
                SetColor("Synonyms:", defaultColors[1], true);
                SetColor(curWordRow["synonyms"].ToString(), defaultColors[3],false);
                SetColor("verb (used with object)", defaultColors[2], false);
                SetColor("verb (used without object)", defaultColors[2], false);
                SetColor("verb (used with or without object)", defaultColors[2], false);
                SetColor("verb", defaultColors[2], false);
                SetColor("noun", defaultColors[2], false);
                SetColor("adjective", defaultColors[2], false);

                SetColor("examples:", defaultColors[4], true);
                richTextBox1.Rtf = richTextBoxTemp.Rtf;
            }
            else
            {
                if (curWordRow["pron"].ToString() != "")
                {
                    if (inQuiz)
                        richTextBoxTemp.Text += "".PadLeft(80) + "/ " + curWordRow["pron"].ToString() + " /";
                    else
                        richTextBoxTemp.Text += "        / " + curWordRow["pron"].ToString() + " /";
                }
                if (!notdef)
                {
                    if (curDef != "")
                        richTextBoxTemp.Text += "\n\n" + curDef + "\n";
                    if (curWordRow["extra"].ToString() != "")
                        richTextBoxTemp.Text += "\n\nTranslation: " + curWordRow["extra"];
                    if (curWordRow["synonyms"].ToString() != "")
                        richTextBoxTemp.Text += "\n\nSynonyms: " + curWordRow["synonyms"];
                    if (curWordRow["antonyms"].ToString() != "")
                        richTextBoxTemp.Text += "\nOpp:" + curWordRow["antonyms"];
                }
                if (curWordRow["examples"].ToString() != "")
                    richTextBoxTemp.Text += "\n\nexamples:\n\n" + curWordRow["examples"];
                richTextBoxTemp.SelectAll();
                richTextBoxTemp.SelectionColor = Color.DarkBlue;
                richTextBoxTemp.SelectionFont = new Font("Arial Unicode MS", 12, FontStyle.Regular);
                // Examples are split by line, and every second line (the second, fourth and so on)
                // gets its own color.
                var exs = curWordRow["examples"].ToString().Split('\n');
                int j = 0;
                foreach (string s in exs)
                {
                    if (j % 2 == 1)
                        SetColor(s, defaultColors[1]);
                    j++;
                }
                SetColor("Synonyms:", defaultColors[1], true);
                // First the first occurrence of the word is styled at size 13; the next call
                // searches from curWord.Length onward and styles the later occurrences.
                SetColor(curWordRow["word"].ToString(), defaultColors[5], true, 13, false);
                SetColor(curWordRow["word"].ToString(), defaultColors[6], true, start: this.curWord.Length);
                SetColor(curWordRow["synonyms"].ToString(), defaultColors[3]);
                SetColor(curWordRow["pron"].ToString(), defaultColors[2], true);
                SetColor("examples:", defaultColors[4], true);
                SetColor("[", defaultColors[2]);
                SetColor("]", defaultColors[2]);
                SetColor("verb (used with object)", defaultColors[2], false);
                SetColor("verb (used without object)", defaultColors[2], false);
                SetColor("verb (used with or without object)", defaultColors[2], false);
                SetColor("verb", defaultColors[2], false);
                SetColor("noun", defaultColors[2], false);
                SetColor("adjective", defaultColors[2], false);
                SetColor("adverb", defaultColors[2], false);

                // Assigns only when the RTF differs, avoiding a reload of identical content.
                if (richTextBox1.Rtf != richTextBoxTemp.Rtf) richTextBox1.Rtf = richTextBoxTemp.Rtf;
            }
        }
        /// <summary>
        /// Case-insensitively finds each occurrence of the phrase in the box's plain text, colors
        /// it and makes it bold, then restores the caret.
        /// </summary>
        private void HighlightPhrase(RichTextBox myRtfBox, string phrase, Color color)
        {


            if (myTrim(phrase).Equals(""))
                return;
            int pos = myRtfBox.SelectionStart;


            string s = myRtfBox.Text;
            int startIndex = 0;
            int index = s.IndexOf(phrase, startIndex,
                System.StringComparison.CurrentCultureIgnoreCase);
            int oldstartindex = -100;
            // startIndex grows on every pass, and the guard stops the loop if it does not advance.
            while (index >= 0 && startIndex > oldstartindex)
            {

                myRtfBox.SelectionStart = index;
                myRtfBox.SelectionLength = phrase.Length;
                myRtfBox.SelectionColor = color;
                myRtfBox.SelectionFont = new Font(myRtfBox.SelectionFont.FontFamily, myRtfBox.SelectionFont.Size,
                    FontStyle.Bold);
                oldstartindex = startIndex;
                startIndex = index + 1;
                index = s.IndexOf(phrase, startIndex,
                    System.StringComparison.CurrentCultureIgnoreCase);
            }
            myRtfBox.SelectionStart = pos;
            myRtfBox.SelectionLength = 0;
        }

        /// <summary>
        /// Trims only newlines, carriage returns and spaces; tabs and other whitespace stay.
        /// </summary>
        private string myTrim(string str)
        {
            return str.Trim('\n', '\r', ' ');
        }

        /// <summary>
        /// Colors occurrences of the trimmed text in richTextBoxTemp from position start, styling
        /// each with the given bold and size. RichTextBoxFinds.None matches regardless of case.
        /// With all false it stops after the first match. The caret is restored afterwards; empty
        /// text does nothing.
        /// </summary>
        private void SetColor(string str, Color color, bool bold = false, int size = 12, bool all = true, int start = 0)
        {
            int pos = richTextBoxTemp.SelectionStart;
            str = myTrim(str);
            if (str == "") return;

            int startIndex = richTextBoxTemp.Find(str, start, RichTextBoxFinds.None);

            int oldstartindex = -100;
            while (startIndex >= 0 && startIndex > oldstartindex)
            {
                richTextBoxTemp.SelectionStart = startIndex;
                richTextBoxTemp.SelectionLength = str.Length;
                richTextBoxTemp.SelectionColor = color;
                MakeBold(bold);
                ChangeSize(size);
                if (!all) break;
                oldstartindex = startIndex;
                // The next search starts after this match, so overlapping matches are skipped.
                // Find returns -1 when nothing is left, which ends the loop.
                startIndex = richTextBoxTemp.Find(str, startIndex + str.Length, RichTextBoxFinds.None);
            }
            richTextBoxTemp.SelectionStart = pos;
            richTextBoxTemp.SelectionLength = 0;
        }

        private void ChangeSize(int size)
        {
            // SelectionFont is null when the selection mixes fonts; such selections keep their
            // size.
            if (richTextBoxTemp.SelectionFont != null)
            {
                var curFont = richTextBoxTemp.SelectionFont;

                    richTextBoxTemp.SelectionFont = new Font(curFont.FontFamily, size, curFont.Style);
            }
        }

        private void MakeBold(bool bold)
        {
            // As in ChangeSize, a mixed-font selection keeps its style; otherwise the style
            // becomes exactly Bold or Regular.
            if (richTextBoxTemp.SelectionFont != null)
            {
                var curFont = richTextBoxTemp.SelectionFont;
                FontStyle bflag;
                if (bold)
                    bflag = FontStyle.Bold;
                else
                    bflag = FontStyle.Regular;

                richTextBoxTemp.SelectionFont = new Font(curFont.FontFamily, curFont.Size, bflag);
            }
        }
        string curListName;

        /// <summary>
        /// Centers the form, initializes the binding, and applies the saved settings before
        /// starting the test. The order matters: Init must run before anything touches wordsBS,
        /// difcolr must exist before WriteWord indexes it, and the domain combo's change handler
        /// sets the filter. Checking checkBoxTest last starts the test.
        /// </summary>
        private void FormTest_Load(object sender, EventArgs e)
        {


            System.Drawing.Rectangle ScreenRectangle = System.Windows.Forms.Screen.GetBounds(this.Bounds);
            //Calculate the Middle position of the Screen
            int x = ScreenRectangle.Width / 2 - this.ClientSize.Width / 2;
            // Example: a 1920 by 1080 screen and a 914 by 482 client area give x = 960 - 457 = 503
            // and y = 540 - 241 = 299.
            int y = ScreenRectangle.Height / 2 - this.ClientSize.Height / 2;
            //Locate the Form in the middle of the Screen
            this.Location = new Point(x, y);

            Init();
            UpdateControls();


            pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            curFilter = "True";

            // Background colors indexed by level; the level buttons below take entries 1 to 5.
            difcolr = new string[] { "#ededed", "#55aa55", "#ccffcc", "#FFFFFF", "#ffdcff", "#ffc8ff" };

            //initialize the colors for each level
            radioButton1.BackColor = ColorTranslator.FromHtml(difcolr[1]);
            radioButton2.BackColor = ColorTranslator.FromHtml(difcolr[2]);
            radioButton3.BackColor = ColorTranslator.FromHtml(difcolr[3]);
            radioButton4.BackColor = ColorTranslator.FromHtml(difcolr[4]);
            radioButton5.BackColor = ColorTranslator.FromHtml(difcolr[5]);
            // Assigning these check boxes raises their CheckedChanged handlers only when the value
            // changes, and those handlers write the settings file.
            checkBoxAutoNext.Checked = Global.moveNext;
            checkBoxSound.Checked = Global.sound;
            //initilize tutor
            curtut = Global.tut;
            numericUpDownAutoNext.Value = Global.moveNextAfter;
            // testtype and testdomain are 1-based while SelectedIndex is 0-based.
            comboBoxTestType.SelectedIndex = testtype - 1;
            comboBoxTestDomain.SelectedIndex = testdomain - 1;
            initTutor(curtut, 1, false);
            checkBoxTest.Checked = true;
        }
        string[] difcolr;

        private void buttonWLMng_Click(object sender, EventArgs e)
        {

        }


        private void radioButtonNotTested_Click(object sender, EventArgs e)
        {

        }

        private void richTextBox1_TextChanged(object sender, EventArgs e)
        {

        }
        Color colorHover = Color.LightGoldenrodYellow;

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Single-shot use: the timer stops before moving on, so each start yields one advance.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Stop();
            MoveNext(true);
        }

        /// <summary>
        /// Saves the setting to settings.set in the application folder; row 0 of mySettings must
        /// exist.
        /// </summary>
        private void checkBoxSound_CheckedChanged(object sender, EventArgs e)
        {
            Global.sound = checkBoxSound.Checked;
            myDataSet.mySettings.Rows[0]["sound"] = Global.sound.ToString();
            myDataSet.mySettings.WriteXml(Global.appPath + "\\settings.set");
        }

        private void checkBoxAutoNext_CheckedChanged(object sender, EventArgs e)
        {
            Global.moveNext = checkBoxAutoNext.Checked;
            myDataSet.mySettings.Rows[0]["autonext"] = Global.moveNext.ToString();
            myDataSet.mySettings.WriteXml(Global.appPath + "\\settings.set");
        }

        private void numericUpDownAutoNext_ValueChanged(object sender, EventArgs e)
        {
            Global.moveNextAfter = (int)numericUpDownAutoNext.Value;
            myDataSet.mySettings.Rows[0]["an_after"] = Global.moveNextAfter;
            myDataSet.mySettings.WriteXml(Global.appPath + "\\settings.set");

        }

        /// <summary>
        /// Stores the tutor number in the settings file, then saves the word table.
        /// </summary>
        private void FormTest_FormClosing(object sender, FormClosingEventArgs e)
        {
            Global.tut = curtut;
            myDataSet.mySettings.Rows[0]["tut"] = curtut;
            myDataSet.mySettings.WriteXml(Global.appPath + "\\settings.set");
            SaveFile();
        }

        /// <summary>
        /// Maps the domain to a "List:" filter and refreshes the level counts. "Never Tested" and
        /// "All Words" show the never-tested button. "Selected Words" binds the selWords list
        /// directly instead of filtering.
        /// </summary>
        private void comboBoxTestDomain_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxTestDomain.Text == "Misspelled Words")
            {
                curList = "List:Spelling";
                selectWords(curList);
                ShowList(curList);
                radioButtonNotTested.Visible = false;
                return;
            }
            else if (comboBoxTestDomain.Text == "Selection")
            {
                curList = "List:Review";
                selectWords(curList);
                ShowList(curList);
                radioButtonNotTested.Visible = false;
                return;
            }
            else if  (comboBoxTestDomain.Text == "Never Tested")
            {
                curList = "List:Never Tested";
                selectWords(curList);
                ShowList(curList);
                radioButtonNotTested.Visible = true;
                return;
            }
            else if (comboBoxTestDomain.Text == "All Words")
            {
                curList = "List:All";
                selectWords(curList);
                ShowList(curList);
                radioButtonNotTested.Visible = true;
                return;
            }
            else if (comboBoxTestDomain.Text == "Selected Words")
            {
                curList = "List:Selected";
                wordsBS.DataSource = selWords;
                wordsBS.ResetBindings(true);
                ShowList(curList);
            }


        }

        private void label1_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Direction of the info label animation: true grows, false shrinks.
        /// </summary>
        bool shInfo = false;
        /// <summary>
        /// Runs every 10 ms. Growing moves the top up and the height up by 10 pixels per tick,
        /// widening by 10 until the width passes 190 (from 7 it reaches 197 after 19 ticks), and
        /// stops at the target height. Shrinking reverses this and hides the label once it is at
        /// most 15 high and 70 wide.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            if (shInfo)
            {
                labelInfo.BringToFront();

                labelInfo.Visible = true;
                if (labelInfo.Height < info_h - 5)
                {
                    labelInfo.Top = labelInfo.Top - 10;
                    labelInfo.Height = labelInfo.Height + 10;
                }
                if (labelInfo.Width < 195)
                {
                    labelInfo.Width = labelInfo.Width + 10;
                }
                if (labelInfo.Height >= info_h && labelInfo.Width > 190)
                {
                    timer2.Stop();
                }
            }
            else
            {
                if (labelInfo.Height > 10)
                {
                    labelInfo.Top = labelInfo.Top + 10;
                    labelInfo.Height = labelInfo.Height - 10;
                }
                if (labelInfo.Width > 10)
                {
                    labelInfo.Width = labelInfo.Width - 10;
                }
                if (labelInfo.Height <= 15 && labelInfo.Width <= 70)
                {
                    timer2.Stop();
                    labelInfo.Visible = false;
                }
            }
        }

        private void labelInfo_Click(object sender, EventArgs e)
        {
            HideInfo();
        }

        /// <summary>
        /// The first click shows the tutor greeting with hint instructions, which differ by
        /// testtype. During a test, later clicks give hints: spelling calls Suggest, and multiple
        /// choice strikes through one wrong label. Outside a test, each click switches to the next
        /// tutor.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            if (firstClick)
            {
                firstClick = false;
                if (testtype == 1)
                {
                    
                    string s = initTutor(curtut, 1);
                    string s1 = " if you'd need hint, click on me! ";
                    s = s.Replace("<<>>", s1);
                    Info(s);
                    return;

                }
                else
                {
                    string s2 = initTutor(curtut, 1);
                    string s3 = " if you'd need hint, click on me or type ? in the question box! ";
                    s2 = s2.Replace("<<>>", s3);
                    Info(s2);
                    
                    return;
                }
            }
            else
            {
                if (inQuiz)
                {
                    if (testtype == 2)
                    {
                        Suggest();
                        return;
                    }
                    curhints++;
                    // Starts at a random label and steps forward with wraparound past the right
                    // one and those already struck, for at most 11 steps.
                    int r = myRand.Next(4); int n = 0;
                    while ((r == curAnsIndex || tableMC.Controls[r].Font.Strikeout == true) && n <= 10)
                    {
                        r++;
                        if (r == 4) r = 0;
                        n++;
                    }
                    // A final step off the right answer; for example, with curAnsIndex 3 and r
                    // landing on 3, r becomes 4 and wraps to 0.
                    if (r == curAnsIndex) r++;
                    if (r == 4) r = 0;
                    var f = new Font(tableMC.Controls[r].Font.FontFamily, tableMC.Controls[r].Font.Size, FontStyle.Strikeout);
                    tableMC.Controls[r].ForeColor = Color.Red;
                    tableMC.Controls[r].Font = f;
                    Info("It's not " + tableMC.Controls[r].Text);
                }
                else
                {
                    HideInfo();
                    int cur_tut = curtut;
                    cur_tut++;
                    // Tutor 9 wraps to 0, which initTutor handles with its default case.
                    if (cur_tut == 10) cur_tut = 0;
                    string s5 = initTutor(cur_tut, 1);
                    string s1 = " if you'd need hint, type ? in the question box! ";
                    s5 = s5.Replace("<<>>", s1);
                    Info(s5);
                }
            }


        }
        /// <summary>
        /// Hides the info label at once, switches to the next tutor (initTutor also stores it in
        /// curtut), and shows its greeting.
        /// </summary>
        private void buttonChange_Click(object sender, EventArgs e)
        {
            labelInfo.Visible = false;
            int cur_tut = curtut;
            cur_tut++;
            if (cur_tut == 10) cur_tut = 0;
            string s5 = initTutor(cur_tut, 1);
            string s1 = " if you'd need hint, type ? in the question box! ";
            s5 = s5.Replace("<<>>", s1);
            Info(s5);
        }

        private void tableMC_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sends a selection of 1 to 20 characters to the parent's ShowDic; myParent must be a
        /// FormMain for the cast to succeed.
        /// </summary>
        private void searchInDictionaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (richTextBox1.SelectedText == "" ||richTextBox1.SelectedText.Length>20)
            {
                Global.MsgBox("Please select a word",false);
                return;
            }
            ((FormMain)(myParent)).ShowDic(richTextBox1.SelectedText, false);
        }

        private void labelAns1_MouseMove(object sender, MouseEventArgs e)
        {

        }

        private void labelAns2_MouseMove(object sender, MouseEventArgs e)
        {

        }

        private void labelAns3_MouseEnter(object sender, EventArgs e)
        {
            // Highlights only untouched labels (Azure), so the answer colors are not overwritten.
            var l = (Label)sender;
            if (l.BackColor == Color.Azure)
            {
                l.BackColor = colorHover;
            }
        }

        private void labelAns4_MouseEnter(object sender, EventArgs e)
        {
           
            var l = (Label)sender;
            if (l.BackColor == Color.Azure)
            {
                l.BackColor = colorHover;
            }
        }

        private void labelAns3_MouseLeave(object sender, EventArgs e)
        {
            var l = (Label)sender;
            if (l.BackColor == colorHover)
            {
                l.BackColor = Color.Azure;
            }
        }

        private void labelAns4_MouseLeave(object sender, EventArgs e)
        {
            var l = (Label)sender;
            if (l.BackColor == colorHover)
            {
                l.BackColor = Color.Azure;
            }
        }

        private void labelAns2_MouseEnter(object sender, EventArgs e)
        {
            
            Label l = (Label)sender;
            if (l.BackColor == Color.Azure)
            {
                l.BackColor = colorHover;
            }
        }

        private void labelAns1_MouseEnter(object sender, EventArgs e)
        {
            Label l = (Label)sender;
            if (l.BackColor == Color.Azure)
            {
                l.BackColor = colorHover;
            }
        }

        /// <summary>
        /// The four answer labels register their answers on mouse down; the 0 passed here is
        /// replaced in CheckMCAnswer by the label's real position.
        /// </summary>
        private void labelAns_MouseDown(object sender, MouseEventArgs e)
        {
            CheckMCAnswer(sender, 0);
        }

        /// <summary>
        /// After a right answer with auto-next on, starts timer1 for 500 ms, and timer1_Tick then
        /// moves to the next word.
        /// </summary>
        private void labelAns_MouseUp(object sender, MouseEventArgs e)
        {
            if (checkBoxAutoNext.Checked && isAns)
            { timer1.Interval = 500; timer1.Start(); }
        }

        private void labelAns1_Click(object sender, EventArgs e)
        {

        }

        private void label_MouseLeave(object sender, EventArgs e)
        {
            // Shared leave handler for the four labels; only the hover color is reverted.
            Label l = (Label)sender;
            if (l.BackColor == colorHover)
            {
                l.BackColor = Color.Azure;
            }
        }
    }
}
