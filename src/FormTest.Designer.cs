namespace vocabtest
{
    partial class FormTest
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTest));
            this.buttonMoveFirst = new System.Windows.Forms.Button();
            this.buttonMoveLast = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.buttonPrev = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.buttonShowList = new System.Windows.Forms.Button();
            this.buttonNext = new System.Windows.Forms.Button();
            this.checkBoxTest = new System.Windows.Forms.CheckBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButtonNotTested = new System.Windows.Forms.RadioButton();
            this.label12 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.numericUpDownAutoNext = new System.Windows.Forms.NumericUpDown();
            this.checkBoxSound = new System.Windows.Forms.CheckBox();
            this.labelInfo = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBoxTestDomain = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBoxTestType = new System.Windows.Forms.ComboBox();
            this.listViewWords = new System.Windows.Forms.ListView();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.contextMenuStripWeb = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.searchInDictionaryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.textBoxSpelling = new System.Windows.Forms.TextBox();
            this.richTextBoxTemp = new System.Windows.Forms.RichTextBox();
            this.tableMC = new System.Windows.Forms.TableLayoutPanel();
            this.labelAns1 = new System.Windows.Forms.Label();
            this.labelAns2 = new System.Windows.Forms.Label();
            this.labelAns3 = new System.Windows.Forms.Label();
            this.labelAns4 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.numericUpDownDif = new System.Windows.Forms.NumericUpDown();
            this.buttonChange = new System.Windows.Forms.Button();
            this.labelInfo2 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBoxAutoNext = new System.Windows.Forms.CheckBox();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAutoNext)).BeginInit();
            this.contextMenuStripWeb.SuspendLayout();
            this.tableMC.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDif)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonMoveFirst
            // 
            this.buttonMoveFirst.BackColor = System.Drawing.Color.LightCyan;
            this.buttonMoveFirst.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.buttonMoveFirst.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.buttonMoveFirst.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonMoveFirst.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.buttonMoveFirst.Location = new System.Drawing.Point(16, 7);
            this.buttonMoveFirst.Name = "buttonMoveFirst";
            this.buttonMoveFirst.Size = new System.Drawing.Size(38, 26);
            this.buttonMoveFirst.TabIndex = 51;
            this.buttonMoveFirst.Text = "| <";
            this.buttonMoveFirst.UseVisualStyleBackColor = false;
            this.buttonMoveFirst.Click += new System.EventHandler(this.buttonMoveFirst_Click);
            // 
            // buttonMoveLast
            // 
            this.buttonMoveLast.BackColor = System.Drawing.Color.LightCyan;
            this.buttonMoveLast.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.buttonMoveLast.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.buttonMoveLast.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonMoveLast.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.buttonMoveLast.Location = new System.Drawing.Point(208, 7);
            this.buttonMoveLast.Name = "buttonMoveLast";
            this.buttonMoveLast.Size = new System.Drawing.Size(38, 26);
            this.buttonMoveLast.TabIndex = 52;
            this.buttonMoveLast.Text = "> |";
            this.buttonMoveLast.UseVisualStyleBackColor = false;
            this.buttonMoveLast.Click += new System.EventHandler(this.buttonMoveLast_Click);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.Azure;
            this.panel2.Controls.Add(this.buttonMoveLast);
            this.panel2.Controls.Add(this.buttonMoveFirst);
            this.panel2.Controls.Add(this.buttonPrev);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.buttonShowList);
            this.panel2.Location = new System.Drawing.Point(-17, 374);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(430, 42);
            this.panel2.TabIndex = 54;
            this.panel2.Visible = false;
            // 
            // buttonPrev
            // 
            this.buttonPrev.BackColor = System.Drawing.Color.LightCyan;
            this.buttonPrev.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.buttonPrev.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.buttonPrev.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPrev.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.buttonPrev.Location = new System.Drawing.Point(60, 7);
            this.buttonPrev.Name = "buttonPrev";
            this.buttonPrev.Size = new System.Drawing.Size(38, 26);
            this.buttonPrev.TabIndex = 47;
            this.buttonPrev.Text = "<";
            this.buttonPrev.UseVisualStyleBackColor = false;
            this.buttonPrev.Click += new System.EventHandler(this.buttonPrev_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(177, -8);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(41, 13);
            this.label11.TabIndex = 59;
            this.label11.Text = "Levels:";
            // 
            // buttonShowList
            // 
            this.buttonShowList.BackColor = System.Drawing.Color.LightCyan;
            this.buttonShowList.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.buttonShowList.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.buttonShowList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonShowList.Location = new System.Drawing.Point(252, 7);
            this.buttonShowList.Name = "buttonShowList";
            this.buttonShowList.Size = new System.Drawing.Size(144, 26);
            this.buttonShowList.TabIndex = 45;
            this.buttonShowList.Text = "List";
            this.buttonShowList.UseVisualStyleBackColor = false;
            this.buttonShowList.Click += new System.EventHandler(this.buttonShowList_Click);
            // 
            // buttonNext
            // 
            this.buttonNext.BackColor = System.Drawing.Color.MistyRose;
            this.buttonNext.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.buttonNext.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.buttonNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNext.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonNext.ForeColor = System.Drawing.Color.Black;
            this.buttonNext.Location = new System.Drawing.Point(669, 439);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new System.Drawing.Size(116, 26);
            this.buttonNext.TabIndex = 46;
            this.buttonNext.Text = "Next Question >";
            this.buttonNext.UseVisualStyleBackColor = false;
            this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
            // 
            // checkBoxTest
            // 
            this.checkBoxTest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxTest.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxTest.BackColor = System.Drawing.Color.Wheat;
            this.checkBoxTest.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.checkBoxTest.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxTest.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.checkBoxTest.ForeColor = System.Drawing.Color.Black;
            this.checkBoxTest.Location = new System.Drawing.Point(791, 439);
            this.checkBoxTest.Name = "checkBoxTest";
            this.checkBoxTest.Size = new System.Drawing.Size(111, 26);
            this.checkBoxTest.TabIndex = 42;
            this.checkBoxTest.Text = "Start Test";
            this.checkBoxTest.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxTest.UseVisualStyleBackColor = false;
            this.checkBoxTest.CheckedChanged += new System.EventHandler(this.checkBoxTest_CheckedChanged);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // radioButton5
            // 
            this.radioButton5.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.radioButton5.FlatAppearance.BorderColor = System.Drawing.Color.Maroon;
            this.radioButton5.FlatAppearance.BorderSize = 0;
            this.radioButton5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButton5.ForeColor = System.Drawing.Color.Black;
            this.radioButton5.Location = new System.Drawing.Point(18, 126);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(35, 30);
            this.radioButton5.TabIndex = 8;
            this.radioButton5.TabStop = true;
            this.radioButton5.Tag = "Very Difficult";
            this.radioButton5.Text = "0";
            this.radioButton5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButton5.UseVisualStyleBackColor = false;
            this.radioButton5.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButton4
            // 
            this.radioButton4.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(162)))));
            this.radioButton4.FlatAppearance.BorderColor = System.Drawing.Color.IndianRed;
            this.radioButton4.FlatAppearance.BorderSize = 0;
            this.radioButton4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButton4.ForeColor = System.Drawing.Color.Black;
            this.radioButton4.Location = new System.Drawing.Point(53, 126);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(35, 30);
            this.radioButton4.TabIndex = 9;
            this.radioButton4.TabStop = true;
            this.radioButton4.Tag = "Difficult";
            this.radioButton4.Text = "0";
            this.radioButton4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButton4.UseVisualStyleBackColor = false;
            this.radioButton4.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButton3
            // 
            this.radioButton3.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton3.BackColor = System.Drawing.Color.LightSkyBlue;
            this.radioButton3.FlatAppearance.BorderColor = System.Drawing.Color.LightSeaGreen;
            this.radioButton3.FlatAppearance.BorderSize = 0;
            this.radioButton3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButton3.ForeColor = System.Drawing.Color.Black;
            this.radioButton3.Location = new System.Drawing.Point(88, 126);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(35, 30);
            this.radioButton3.TabIndex = 10;
            this.radioButton3.TabStop = true;
            this.radioButton3.Tag = "Medium";
            this.radioButton3.Text = "0";
            this.radioButton3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButton3.UseVisualStyleBackColor = false;
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.radioButton2.FlatAppearance.BorderColor = System.Drawing.Color.SpringGreen;
            this.radioButton2.FlatAppearance.BorderSize = 0;
            this.radioButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButton2.ForeColor = System.Drawing.Color.Black;
            this.radioButton2.Location = new System.Drawing.Point(123, 126);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(35, 30);
            this.radioButton2.TabIndex = 11;
            this.radioButton2.TabStop = true;
            this.radioButton2.Tag = "Easy";
            this.radioButton2.Text = "0";
            this.radioButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButton2.UseVisualStyleBackColor = false;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButton1
            // 
            this.radioButton1.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton1.BackColor = System.Drawing.Color.PaleGreen;
            this.radioButton1.FlatAppearance.BorderColor = System.Drawing.Color.PaleGreen;
            this.radioButton1.FlatAppearance.BorderSize = 0;
            this.radioButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButton1.ForeColor = System.Drawing.Color.Black;
            this.radioButton1.Location = new System.Drawing.Point(158, 126);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(35, 30);
            this.radioButton1.TabIndex = 12;
            this.radioButton1.TabStop = true;
            this.radioButton1.Tag = "Banked";
            this.radioButton1.Text = "0";
            this.radioButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButton1.UseVisualStyleBackColor = false;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButtonNotTested
            // 
            this.radioButtonNotTested.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonNotTested.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.radioButtonNotTested.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.radioButtonNotTested.FlatAppearance.BorderSize = 0;
            this.radioButtonNotTested.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButtonNotTested.ForeColor = System.Drawing.Color.Black;
            this.radioButtonNotTested.Location = new System.Drawing.Point(173, 80);
            this.radioButtonNotTested.Name = "radioButtonNotTested";
            this.radioButtonNotTested.Size = new System.Drawing.Size(32, 30);
            this.radioButtonNotTested.TabIndex = 36;
            this.radioButtonNotTested.TabStop = true;
            this.radioButtonNotTested.Tag = "Never Tested";
            this.radioButtonNotTested.Text = "0";
            this.radioButtonNotTested.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonNotTested.UseVisualStyleBackColor = false;
            this.radioButtonNotTested.Visible = false;
            this.radioButtonNotTested.CheckedChanged += new System.EventHandler(this.radioButtonNotTested_CheckedChanged);
            this.radioButtonNotTested.Click += new System.EventHandler(this.radioButtonNotTested_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Location = new System.Drawing.Point(12, 107);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(41, 13);
            this.label12.TabIndex = 64;
            this.label12.Text = "Levels:";
            this.label12.Visible = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(148, 69);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(47, 13);
            this.label10.TabIndex = 56;
            this.label10.Text = "seconds";
            this.label10.Visible = false;
            // 
            // numericUpDownAutoNext
            // 
            this.numericUpDownAutoNext.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDownAutoNext.Location = new System.Drawing.Point(151, 46);
            this.numericUpDownAutoNext.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDownAutoNext.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownAutoNext.Name = "numericUpDownAutoNext";
            this.numericUpDownAutoNext.Size = new System.Drawing.Size(32, 20);
            this.numericUpDownAutoNext.TabIndex = 55;
            this.numericUpDownAutoNext.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownAutoNext.Visible = false;
            this.numericUpDownAutoNext.ValueChanged += new System.EventHandler(this.numericUpDownAutoNext_ValueChanged);
            // 
            // checkBoxSound
            // 
            this.checkBoxSound.AutoSize = true;
            this.checkBoxSound.ForeColor = System.Drawing.Color.White;
            this.checkBoxSound.Location = new System.Drawing.Point(15, 189);
            this.checkBoxSound.Name = "checkBoxSound";
            this.checkBoxSound.Size = new System.Drawing.Size(57, 17);
            this.checkBoxSound.TabIndex = 53;
            this.checkBoxSound.Text = "Sound";
            this.checkBoxSound.UseVisualStyleBackColor = true;
            this.checkBoxSound.CheckedChanged += new System.EventHandler(this.checkBoxSound_CheckedChanged);
            // 
            // labelInfo
            // 
            this.labelInfo.BackColor = System.Drawing.SystemColors.Info;
            this.labelInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelInfo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelInfo.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelInfo.ForeColor = System.Drawing.Color.RoyalBlue;
            this.labelInfo.Location = new System.Drawing.Point(27, 98);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Padding = new System.Windows.Forms.Padding(3);
            this.labelInfo.Size = new System.Drawing.Size(201, 150);
            this.labelInfo.TabIndex = 63;
            this.labelInfo.Text = "test";
            this.labelInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelInfo.Visible = false;
            this.labelInfo.Click += new System.EventHandler(this.labelInfo_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(50, 427);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(61, 13);
            this.label4.TabIndex = 58;
            this.label4.Text = "List for test:";
            this.label4.Visible = false;
            // 
            // comboBoxTestDomain
            // 
            this.comboBoxTestDomain.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTestDomain.FormattingEnabled = true;
            this.comboBoxTestDomain.Items.AddRange(new object[] {
            "Selected Words",
            "All Words",
            "Selection",
            "Misspelled Words",
            "Never Tested"});
            this.comboBoxTestDomain.Location = new System.Drawing.Point(164, 444);
            this.comboBoxTestDomain.Name = "comboBoxTestDomain";
            this.comboBoxTestDomain.Size = new System.Drawing.Size(155, 21);
            this.comboBoxTestDomain.TabIndex = 57;
            this.comboBoxTestDomain.Visible = false;
            this.comboBoxTestDomain.SelectedIndexChanged += new System.EventHandler(this.comboBoxTestDomain_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(265, 431);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(54, 13);
            this.label5.TabIndex = 47;
            this.label5.Text = "Test type:";
            this.label5.Visible = false;
            // 
            // comboBoxTestType
            // 
            this.comboBoxTestType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTestType.FormattingEnabled = true;
            this.comboBoxTestType.Items.AddRange(new object[] {
            "Multiple Choice",
            "Spelling"});
            this.comboBoxTestType.Location = new System.Drawing.Point(3, 443);
            this.comboBoxTestType.Name = "comboBoxTestType";
            this.comboBoxTestType.Size = new System.Drawing.Size(155, 21);
            this.comboBoxTestType.TabIndex = 46;
            this.comboBoxTestType.Visible = false;
            // 
            // listViewWords
            // 
            this.listViewWords.BackColor = System.Drawing.Color.SteelBlue;
            this.listViewWords.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listViewWords.ForeColor = System.Drawing.Color.Azure;
            this.listViewWords.FullRowSelect = true;
            this.listViewWords.HideSelection = false;
            this.listViewWords.Location = new System.Drawing.Point(11, 10);
            this.listViewWords.MultiSelect = false;
            this.listViewWords.Name = "listViewWords";
            this.listViewWords.Size = new System.Drawing.Size(656, 385);
            this.listViewWords.TabIndex = 34;
            this.listViewWords.UseCompatibleStateImageBehavior = false;
            this.listViewWords.View = System.Windows.Forms.View.Details;
            this.listViewWords.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listViewWords_ColumnClick);
            this.listViewWords.SelectedIndexChanged += new System.EventHandler(this.listViewWords_SelectedIndexChanged);
            this.listViewWords.DoubleClick += new System.EventHandler(this.listViewWords_DoubleClick);
            // 
            // richTextBox1
            // 
            this.richTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox1.BackColor = System.Drawing.Color.White;
            this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox1.ContextMenuStrip = this.contextMenuStripWeb;
            this.richTextBox1.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBox1.ForeColor = System.Drawing.Color.Blue;
            this.richTextBox1.Location = new System.Drawing.Point(9, 10);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(668, 385);
            this.richTextBox1.TabIndex = 22;
            this.richTextBox1.Text = "";
            this.richTextBox1.TextChanged += new System.EventHandler(this.richTextBox1_TextChanged);
            // 
            // contextMenuStripWeb
            // 
            this.contextMenuStripWeb.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.searchInDictionaryToolStripMenuItem});
            this.contextMenuStripWeb.Name = "contextMenuStripWeb";
            this.contextMenuStripWeb.Size = new System.Drawing.Size(112, 26);
            // 
            // searchInDictionaryToolStripMenuItem
            // 
            this.searchInDictionaryToolStripMenuItem.Name = "searchInDictionaryToolStripMenuItem";
            this.searchInDictionaryToolStripMenuItem.Size = new System.Drawing.Size(111, 22);
            this.searchInDictionaryToolStripMenuItem.Text = "Look up";
            this.searchInDictionaryToolStripMenuItem.Click += new System.EventHandler(this.searchInDictionaryToolStripMenuItem_Click);
            // 
            // textBoxSpelling
            // 
            this.textBoxSpelling.BackColor = System.Drawing.Color.PapayaWhip;
            this.textBoxSpelling.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxSpelling.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxSpelling.Location = new System.Drawing.Point(9, 10);
            this.textBoxSpelling.Name = "textBoxSpelling";
            this.textBoxSpelling.Size = new System.Drawing.Size(323, 26);
            this.textBoxSpelling.TabIndex = 36;
            this.textBoxSpelling.Visible = false;
            this.textBoxSpelling.TextChanged += new System.EventHandler(this.textBoxSpelling_TextChanged);
            this.textBoxSpelling.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxSpelling_KeyDown);
            this.textBoxSpelling.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxSpelling_KeyPress);
            // 
            // richTextBoxTemp
            // 
            this.richTextBoxTemp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.richTextBoxTemp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxTemp.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.richTextBoxTemp.ForeColor = System.Drawing.Color.LightSlateGray;
            this.richTextBoxTemp.Location = new System.Drawing.Point(82, 95);
            this.richTextBoxTemp.Name = "richTextBoxTemp";
            this.richTextBoxTemp.Size = new System.Drawing.Size(25, 141);
            this.richTextBoxTemp.TabIndex = 23;
            this.richTextBoxTemp.Text = "";
            this.richTextBoxTemp.Visible = false;
            // 
            // tableMC
            // 
            this.tableMC.BackColor = System.Drawing.Color.LightSkyBlue;
            this.tableMC.ColumnCount = 1;
            this.tableMC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableMC.Controls.Add(this.labelAns1, 0, 0);
            this.tableMC.Controls.Add(this.labelAns2, 0, 1);
            this.tableMC.Controls.Add(this.labelAns3, 0, 2);
            this.tableMC.Controls.Add(this.labelAns4, 0, 3);
            this.tableMC.Location = new System.Drawing.Point(9, 187);
            this.tableMC.Margin = new System.Windows.Forms.Padding(0);
            this.tableMC.Name = "tableMC";
            this.tableMC.Padding = new System.Windows.Forms.Padding(1);
            this.tableMC.RowCount = 4;
            this.tableMC.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableMC.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableMC.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableMC.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableMC.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableMC.Size = new System.Drawing.Size(659, 208);
            this.tableMC.TabIndex = 38;
            this.tableMC.Visible = false;
            this.tableMC.Click += new System.EventHandler(this.tableMC_Click);
            // 
            // labelAns1
            // 
            this.labelAns1.BackColor = System.Drawing.Color.Azure;
            this.labelAns1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAns1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAns1.ForeColor = System.Drawing.Color.Teal;
            this.labelAns1.Location = new System.Drawing.Point(2, 2);
            this.labelAns1.Margin = new System.Windows.Forms.Padding(1);
            this.labelAns1.Name = "labelAns1";
            this.labelAns1.Padding = new System.Windows.Forms.Padding(10, 20, 0, 0);
            this.labelAns1.Size = new System.Drawing.Size(655, 45);
            this.labelAns1.TabIndex = 0;
            this.labelAns1.Click += new System.EventHandler(this.labelAns1_Click);
            this.labelAns1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelAns_MouseDown);
            this.labelAns1.MouseEnter += new System.EventHandler(this.labelAns1_MouseEnter);
            this.labelAns1.MouseLeave += new System.EventHandler(this.label_MouseLeave);
            this.labelAns1.MouseHover += new System.EventHandler(this.labelAns_MouseHover);
            this.labelAns1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.labelAns1_MouseMove);
            this.labelAns1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelAns_MouseUp);
            // 
            // labelAns2
            // 
            this.labelAns2.BackColor = System.Drawing.Color.Azure;
            this.labelAns2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAns2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelAns2.ForeColor = System.Drawing.Color.Teal;
            this.labelAns2.Location = new System.Drawing.Point(2, 49);
            this.labelAns2.Margin = new System.Windows.Forms.Padding(1);
            this.labelAns2.Name = "labelAns2";
            this.labelAns2.Padding = new System.Windows.Forms.Padding(10, 20, 0, 0);
            this.labelAns2.Size = new System.Drawing.Size(654, 50);
            this.labelAns2.TabIndex = 2;
            this.labelAns2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelAns_MouseDown);
            this.labelAns2.MouseEnter += new System.EventHandler(this.labelAns2_MouseEnter);
            this.labelAns2.MouseLeave += new System.EventHandler(this.label_MouseLeave);
            this.labelAns2.MouseHover += new System.EventHandler(this.labelAns_MouseHover);
            this.labelAns2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.labelAns2_MouseMove);
            this.labelAns2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelAns_MouseUp);
            // 
            // labelAns3
            // 
            this.labelAns3.BackColor = System.Drawing.Color.Azure;
            this.labelAns3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAns3.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelAns3.ForeColor = System.Drawing.Color.Teal;
            this.labelAns3.Location = new System.Drawing.Point(2, 101);
            this.labelAns3.Margin = new System.Windows.Forms.Padding(1);
            this.labelAns3.Name = "labelAns3";
            this.labelAns3.Padding = new System.Windows.Forms.Padding(10, 20, 0, 0);
            this.labelAns3.Size = new System.Drawing.Size(655, 50);
            this.labelAns3.TabIndex = 4;
            this.labelAns3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelAns_MouseDown);
            this.labelAns3.MouseEnter += new System.EventHandler(this.labelAns3_MouseEnter);
            this.labelAns3.MouseLeave += new System.EventHandler(this.label_MouseLeave);
            this.labelAns3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelAns_MouseUp);
            // 
            // labelAns4
            // 
            this.labelAns4.BackColor = System.Drawing.Color.Azure;
            this.labelAns4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAns4.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelAns4.ForeColor = System.Drawing.Color.Teal;
            this.labelAns4.Location = new System.Drawing.Point(2, 153);
            this.labelAns4.Margin = new System.Windows.Forms.Padding(1);
            this.labelAns4.Name = "labelAns4";
            this.labelAns4.Padding = new System.Windows.Forms.Padding(10, 20, 0, 0);
            this.labelAns4.Size = new System.Drawing.Size(654, 52);
            this.labelAns4.TabIndex = 3;
            this.labelAns4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelAns_MouseDown);
            this.labelAns4.MouseEnter += new System.EventHandler(this.labelAns4_MouseEnter);
            this.labelAns4.MouseLeave += new System.EventHandler(this.label_MouseLeave);
            this.labelAns4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelAns_MouseUp);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.tableMC);
            this.panel1.Controls.Add(this.textBoxSpelling);
            this.panel1.Controls.Add(this.richTextBoxTemp);
            this.panel1.Controls.Add(this.richTextBox1);
            this.panel1.Controls.Add(this.listViewWords);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Location = new System.Drawing.Point(225, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(677, 416);
            this.panel1.TabIndex = 55;
            // 
            // timer2
            // 
            this.timer2.Interval = 10;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // numericUpDownDif
            // 
            this.numericUpDownDif.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDownDif.Location = new System.Drawing.Point(17, 166);
            this.numericUpDownDif.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDownDif.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownDif.Name = "numericUpDownDif";
            this.numericUpDownDif.Size = new System.Drawing.Size(32, 20);
            this.numericUpDownDif.TabIndex = 66;
            this.numericUpDownDif.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownDif.Visible = false;
            // 
            // buttonChange
            // 
            this.buttonChange.BackColor = System.Drawing.Color.LightCyan;
            this.buttonChange.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.buttonChange.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.buttonChange.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonChange.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.buttonChange.ForeColor = System.Drawing.Color.Gray;
            this.buttonChange.Location = new System.Drawing.Point(173, 399);
            this.buttonChange.Name = "buttonChange";
            this.buttonChange.Size = new System.Drawing.Size(29, 26);
            this.buttonChange.TabIndex = 67;
            this.buttonChange.Text = ">";
            this.buttonChange.UseVisualStyleBackColor = false;
            this.buttonChange.Click += new System.EventHandler(this.buttonChange_Click);
            // 
            // labelInfo2
            // 
            this.labelInfo2.AutoSize = true;
            this.labelInfo2.ForeColor = System.Drawing.Color.White;
            this.labelInfo2.Location = new System.Drawing.Point(12, 80);
            this.labelInfo2.Name = "labelInfo2";
            this.labelInfo2.Size = new System.Drawing.Size(25, 13);
            this.labelInfo2.TabIndex = 68;
            this.labelInfo2.Text = "Info";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Location = new System.Drawing.Point(15, 212);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(190, 216);
            this.pictureBox1.TabIndex = 61;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(40, 467);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(240, 13);
            this.label1.TabIndex = 69;
            this.label1.Text = "Move away the mouse to go to the next question!";
            this.label1.Visible = false;
            // 
            // checkBoxAutoNext
            // 
            this.checkBoxAutoNext.AutoSize = true;
            this.checkBoxAutoNext.Checked = true;
            this.checkBoxAutoNext.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxAutoNext.ForeColor = System.Drawing.Color.White;
            this.checkBoxAutoNext.Location = new System.Drawing.Point(337, 445);
            this.checkBoxAutoNext.Name = "checkBoxAutoNext";
            this.checkBoxAutoNext.Size = new System.Drawing.Size(322, 17);
            this.checkBoxAutoNext.TabIndex = 70;
            this.checkBoxAutoNext.Text = "Automatically move to the next question if the answer is correct";
            this.checkBoxAutoNext.UseVisualStyleBackColor = true;
            this.checkBoxAutoNext.CheckedChanged += new System.EventHandler(this.checkBoxAutoNext_CheckedChanged);
            // 
            // FormTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.CornflowerBlue;
            this.ClientSize = new System.Drawing.Size(914, 482);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labelInfo2);
            this.Controls.Add(this.labelInfo);
            this.Controls.Add(this.checkBoxAutoNext);
            this.Controls.Add(this.buttonChange);
            this.Controls.Add(this.numericUpDownDif);
            this.Controls.Add(this.buttonNext);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.radioButtonNotTested);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.radioButton2);
            this.Controls.Add(this.checkBoxTest);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.comboBoxTestDomain);
            this.Controls.Add(this.radioButton5);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.radioButton3);
            this.Controls.Add(this.comboBoxTestType);
            this.Controls.Add(this.radioButton4);
            this.Controls.Add(this.checkBoxSound);
            this.Controls.Add(this.numericUpDownAutoNext);
            this.Controls.Add(this.pictureBox1);
            this.ForeColor = System.Drawing.Color.White;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormTest";
            this.Text = "Test";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormTest_FormClosing);
            this.Load += new System.EventHandler(this.FormTest_Load);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAutoNext)).EndInit();
            this.contextMenuStripWeb.ResumeLayout(false);
            this.tableMC.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDif)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button buttonMoveFirst;
        private System.Windows.Forms.Button buttonMoveLast;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button buttonPrev;
        private System.Windows.Forms.Button buttonNext;
        private System.Windows.Forms.Button buttonShowList;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.CheckBox checkBoxTest;
        private System.Windows.Forms.RadioButton radioButtonNotTested;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBoxTestDomain;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown numericUpDownAutoNext;
        private System.Windows.Forms.CheckBox checkBoxSound;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboBoxTestType;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ListView listViewWords;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.TextBox textBoxSpelling;
        private System.Windows.Forms.RichTextBox richTextBoxTemp;
        private System.Windows.Forms.TableLayoutPanel tableMC;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label labelInfo;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown numericUpDownDif;
        private System.Windows.Forms.Button buttonChange;
        private System.Windows.Forms.Label labelInfo2;
        private System.Windows.Forms.Label labelAns1;
        private System.Windows.Forms.Label labelAns2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripWeb;
        private System.Windows.Forms.ToolStripMenuItem searchInDictionaryToolStripMenuItem;
        private System.Windows.Forms.Label labelAns3;
        private System.Windows.Forms.Label labelAns4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBoxAutoNext;
    }
}
