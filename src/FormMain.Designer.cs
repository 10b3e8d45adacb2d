namespace vocabtest
{
    partial class FormMain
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
            this.listBoxWords = new System.Windows.Forms.ListBox();
            this.buttonWordLists = new System.Windows.Forms.Button();
            this.buttonAddWords = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxTestDomain = new System.Windows.Forms.ComboBox();
            this.buttonMC = new System.Windows.Forms.Button();
            this.buttonSpelling = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // listBoxWords
            // 
            this.listBoxWords.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listBoxWords.ForeColor = System.Drawing.Color.DarkBlue;
            this.listBoxWords.FormattingEnabled = true;
            this.listBoxWords.ItemHeight = 18;
            this.listBoxWords.Location = new System.Drawing.Point(12, 12);
            this.listBoxWords.Name = "listBoxWords";
            this.listBoxWords.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listBoxWords.Size = new System.Drawing.Size(300, 382);
            this.listBoxWords.TabIndex = 0;
            // 
            // buttonWordLists
            // 
            this.buttonWordLists.BackColor = System.Drawing.Color.Wheat;
            this.buttonWordLists.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.buttonWordLists.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonWordLists.Location = new System.Drawing.Point(324, 12);
            this.buttonWordLists.Name = "buttonWordLists";
            this.buttonWordLists.Size = new System.Drawing.Size(160, 25);
            this.buttonWordLists.TabIndex = 1;
            this.buttonWordLists.Text = "Word Lists...";
            this.buttonWordLists.UseVisualStyleBackColor = false;
            this.buttonWordLists.Click += new System.EventHandler(this.buttonWordLists_Click);
            // 
            // buttonAddWords
            // 
            this.buttonAddWords.BackColor = System.Drawing.Color.Wheat;
            this.buttonAddWords.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.buttonAddWords.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAddWords.Location = new System.Drawing.Point(324, 43);
            this.buttonAddWords.Name = "buttonAddWords";
            this.buttonAddWords.Size = new System.Drawing.Size(160, 25);
            this.buttonAddWords.TabIndex = 2;
            this.buttonAddWords.Text = "Add Words...";
            this.buttonAddWords.UseVisualStyleBackColor = false;
            this.buttonAddWords.Click += new System.EventHandler(this.buttonAddWords_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(321, 90);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "List for test:";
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
            this.comboBoxTestDomain.Location = new System.Drawing.Point(324, 108);
            this.comboBoxTestDomain.Name = "comboBoxTestDomain";
            this.comboBoxTestDomain.Size = new System.Drawing.Size(160, 21);
            this.comboBoxTestDomain.TabIndex = 4;
            // 
            // buttonMC
            // 
            this.buttonMC.BackColor = System.Drawing.Color.Wheat;
            this.buttonMC.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.buttonMC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonMC.Location = new System.Drawing.Point(324, 137);
            this.buttonMC.Name = "buttonMC";
            this.buttonMC.Size = new System.Drawing.Size(160, 25);
            this.buttonMC.TabIndex = 5;
            this.buttonMC.Text = "Multiple Choice";
            this.buttonMC.UseVisualStyleBackColor = false;
            this.buttonMC.Click += new System.EventHandler(this.buttonMC_Click);
            // 
            // buttonSpelling
            // 
            this.buttonSpelling.BackColor = System.Drawing.Color.Wheat;
            this.buttonSpelling.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.buttonSpelling.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSpelling.Location = new System.Drawing.Point(324, 168);
            this.buttonSpelling.Name = "buttonSpelling";
            this.buttonSpelling.Size = new System.Drawing.Size(160, 25);
            this.buttonSpelling.TabIndex = 6;
            this.buttonSpelling.Text = "Spelling";
            this.buttonSpelling.UseVisualStyleBackColor = false;
            this.buttonSpelling.Click += new System.EventHandler(this.buttonSpelling_Click);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.CornflowerBlue;
            this.ClientSize = new System.Drawing.Size(496, 406);
            this.Controls.Add(this.buttonSpelling);
            this.Controls.Add(this.buttonMC);
            this.Controls.Add(this.comboBoxTestDomain);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonAddWords);
            this.Controls.Add(this.buttonWordLists);
            this.Controls.Add(this.listBoxWords);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormMain";
            this.Text = "VocabTest";
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ListBox listBoxWords;
        private System.Windows.Forms.Button buttonWordLists;
        private System.Windows.Forms.Button buttonAddWords;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBoxTestDomain;
        private System.Windows.Forms.Button buttonMC;
        private System.Windows.Forms.Button buttonSpelling;
    }
}
