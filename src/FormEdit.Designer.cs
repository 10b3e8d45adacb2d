namespace vocabtest
{
    partial class FormEdit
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
            this.labelWord = new System.Windows.Forms.Label();
            this.labelPron = new System.Windows.Forms.Label();
            this.textBoxPron = new System.Windows.Forms.TextBox();
            this.labelDefinition = new System.Windows.Forms.Label();
            this.textBoxDefinition = new System.Windows.Forms.TextBox();
            this.labelSynonyms = new System.Windows.Forms.Label();
            this.textBoxSynonyms = new System.Windows.Forms.TextBox();
            this.labelAntonyms = new System.Windows.Forms.Label();
            this.textBoxAntonyms = new System.Windows.Forms.TextBox();
            this.labelExamples = new System.Windows.Forms.Label();
            this.textBoxExamples = new System.Windows.Forms.TextBox();
            this.labelExtra = new System.Windows.Forms.Label();
            this.textBoxExtra = new System.Windows.Forms.TextBox();
            this.buttonPrev = new System.Windows.Forms.Button();
            this.labelPos = new System.Windows.Forms.Label();
            this.buttonNext = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelWord
            // 
            this.labelWord.AutoSize = true;
            this.labelWord.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelWord.ForeColor = System.Drawing.Color.White;
            this.labelWord.Location = new System.Drawing.Point(9, 9);
            this.labelWord.Name = "labelWord";
            this.labelWord.Size = new System.Drawing.Size(60, 22);
            this.labelWord.TabIndex = 0;
            this.labelWord.Text = "word";
            // 
            // labelPron
            // 
            this.labelPron.AutoSize = true;
            this.labelPron.ForeColor = System.Drawing.Color.White;
            this.labelPron.Location = new System.Drawing.Point(9, 43);
            this.labelPron.Name = "labelPron";
            this.labelPron.Size = new System.Drawing.Size(84, 13);
            this.labelPron.TabIndex = 1;
            this.labelPron.Text = "Pronunciation:";
            // 
            // textBoxPron
            // 
            this.textBoxPron.Location = new System.Drawing.Point(100, 40);
            this.textBoxPron.Name = "textBoxPron";
            this.textBoxPron.Size = new System.Drawing.Size(420, 20);
            this.textBoxPron.TabIndex = 2;
            // 
            // labelDefinition
            // 
            this.labelDefinition.AutoSize = true;
            this.labelDefinition.ForeColor = System.Drawing.Color.White;
            this.labelDefinition.Location = new System.Drawing.Point(9, 71);
            this.labelDefinition.Name = "labelDefinition";
            this.labelDefinition.Size = new System.Drawing.Size(66, 13);
            this.labelDefinition.TabIndex = 3;
            this.labelDefinition.Text = "Definition:";
            // 
            // textBoxDefinition
            // 
            this.textBoxDefinition.Location = new System.Drawing.Point(100, 68);
            this.textBoxDefinition.Multiline = true;
            this.textBoxDefinition.Name = "textBoxDefinition";
            this.textBoxDefinition.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxDefinition.Size = new System.Drawing.Size(420, 84);
            this.textBoxDefinition.TabIndex = 4;
            // 
            // labelSynonyms
            // 
            this.labelSynonyms.AutoSize = true;
            this.labelSynonyms.ForeColor = System.Drawing.Color.White;
            this.labelSynonyms.Location = new System.Drawing.Point(9, 163);
            this.labelSynonyms.Name = "labelSynonyms";
            this.labelSynonyms.Size = new System.Drawing.Size(54, 13);
            this.labelSynonyms.TabIndex = 5;
            this.labelSynonyms.Text = "Synonyms:";
            // 
            // textBoxSynonyms
            // 
            this.textBoxSynonyms.Location = new System.Drawing.Point(100, 160);
            this.textBoxSynonyms.Multiline = true;
            this.textBoxSynonyms.Name = "textBoxSynonyms";
            this.textBoxSynonyms.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxSynonyms.Size = new System.Drawing.Size(420, 36);
            this.textBoxSynonyms.TabIndex = 6;
            // 
            // labelAntonyms
            // 
            this.labelAntonyms.AutoSize = true;
            this.labelAntonyms.ForeColor = System.Drawing.Color.White;
            this.labelAntonyms.Location = new System.Drawing.Point(9, 207);
            this.labelAntonyms.Name = "labelAntonyms";
            this.labelAntonyms.Size = new System.Drawing.Size(54, 13);
            this.labelAntonyms.TabIndex = 7;
            this.labelAntonyms.Text = "Antonyms:";
            // 
            // textBoxAntonyms
            // 
            this.textBoxAntonyms.Location = new System.Drawing.Point(100, 204);
            this.textBoxAntonyms.Multiline = true;
            this.textBoxAntonyms.Name = "textBoxAntonyms";
            this.textBoxAntonyms.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxAntonyms.Size = new System.Drawing.Size(420, 36);
            this.textBoxAntonyms.TabIndex = 8;
            // 
            // labelExamples
            // 
            this.labelExamples.AutoSize = true;
            this.labelExamples.ForeColor = System.Drawing.Color.White;
            this.labelExamples.Location = new System.Drawing.Point(9, 251);
            this.labelExamples.Name = "labelExamples";
            this.labelExamples.Size = new System.Drawing.Size(54, 13);
            this.labelExamples.TabIndex = 9;
            this.labelExamples.Text = "Examples:";
            // 
            // textBoxExamples
            // 
            this.textBoxExamples.Location = new System.Drawing.Point(100, 248);
            this.textBoxExamples.Multiline = true;
            this.textBoxExamples.Name = "textBoxExamples";
            this.textBoxExamples.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxExamples.Size = new System.Drawing.Size(420, 68);
            this.textBoxExamples.TabIndex = 10;
            // 
            // labelExtra
            // 
            this.labelExtra.AutoSize = true;
            this.labelExtra.ForeColor = System.Drawing.Color.White;
            this.labelExtra.Location = new System.Drawing.Point(9, 327);
            this.labelExtra.Name = "labelExtra";
            this.labelExtra.Size = new System.Drawing.Size(72, 13);
            this.labelExtra.TabIndex = 11;
            this.labelExtra.Text = "Translation:";
            // 
            // textBoxExtra
            // 
            this.textBoxExtra.Location = new System.Drawing.Point(100, 324);
            this.textBoxExtra.Multiline = true;
            this.textBoxExtra.Name = "textBoxExtra";
            this.textBoxExtra.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxExtra.Size = new System.Drawing.Size(420, 36);
            this.textBoxExtra.TabIndex = 12;
            // 
            // buttonPrev
            // 
            this.buttonPrev.BackColor = System.Drawing.Color.Wheat;
            this.buttonPrev.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.buttonPrev.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPrev.Location = new System.Drawing.Point(100, 368);
            this.buttonPrev.Name = "buttonPrev";
            this.buttonPrev.Size = new System.Drawing.Size(90, 25);
            this.buttonPrev.TabIndex = 13;
            this.buttonPrev.Text = "Previous";
            this.buttonPrev.UseVisualStyleBackColor = false;
            this.buttonPrev.Click += new System.EventHandler(this.buttonPrev_Click);
            // 
            // labelPos
            // 
            this.labelPos.AutoSize = true;
            this.labelPos.ForeColor = System.Drawing.Color.White;
            this.labelPos.Location = new System.Drawing.Point(200, 374);
            this.labelPos.Name = "labelPos";
            this.labelPos.Size = new System.Drawing.Size(36, 13);
            this.labelPos.TabIndex = 14;
            this.labelPos.Text = "1 of 1";
            // 
            // buttonNext
            // 
            this.buttonNext.BackColor = System.Drawing.Color.Wheat;
            this.buttonNext.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.buttonNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNext.Location = new System.Drawing.Point(260, 368);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new System.Drawing.Size(90, 25);
            this.buttonNext.TabIndex = 15;
            this.buttonNext.Text = "Next";
            this.buttonNext.UseVisualStyleBackColor = false;
            this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.BackColor = System.Drawing.Color.Wheat;
            this.buttonClose.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.buttonClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonClose.Location = new System.Drawing.Point(430, 368);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(90, 25);
            this.buttonClose.TabIndex = 16;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = false;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // FormEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.CornflowerBlue;
            this.ClientSize = new System.Drawing.Size(532, 405);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonNext);
            this.Controls.Add(this.labelPos);
            this.Controls.Add(this.buttonPrev);
            this.Controls.Add(this.textBoxExtra);
            this.Controls.Add(this.labelExtra);
            this.Controls.Add(this.textBoxExamples);
            this.Controls.Add(this.labelExamples);
            this.Controls.Add(this.textBoxAntonyms);
            this.Controls.Add(this.labelAntonyms);
            this.Controls.Add(this.textBoxSynonyms);
            this.Controls.Add(this.labelSynonyms);
            this.Controls.Add(this.textBoxDefinition);
            this.Controls.Add(this.labelDefinition);
            this.Controls.Add(this.textBoxPron);
            this.Controls.Add(this.labelPron);
            this.Controls.Add(this.labelWord);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edit Words";
            this.Load += new System.EventHandler(this.FormEdit_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label labelWord;
        private System.Windows.Forms.Label labelPron;
        private System.Windows.Forms.TextBox textBoxPron;
        private System.Windows.Forms.Label labelDefinition;
        private System.Windows.Forms.TextBox textBoxDefinition;
        private System.Windows.Forms.Label labelSynonyms;
        private System.Windows.Forms.TextBox textBoxSynonyms;
        private System.Windows.Forms.Label labelAntonyms;
        private System.Windows.Forms.TextBox textBoxAntonyms;
        private System.Windows.Forms.Label labelExamples;
        private System.Windows.Forms.TextBox textBoxExamples;
        private System.Windows.Forms.Label labelExtra;
        private System.Windows.Forms.TextBox textBoxExtra;
        private System.Windows.Forms.Button buttonPrev;
        private System.Windows.Forms.Label labelPos;
        private System.Windows.Forms.Button buttonNext;
        private System.Windows.Forms.Button buttonClose;
    }
}
