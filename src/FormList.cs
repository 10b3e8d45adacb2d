/*
 * Collects a word list from a multi-line text box: OK keeps each non-blank line trimmed, then
 * closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace vocabtest
{
    public partial class FormList : Form
    {
        /// <summary>
        /// Assigned only by OK here, so after Cancel it stays null.
        /// </summary>
        public List<string> list;

        public FormList()
        {
            InitializeComponent();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            list = new List<string>();
            foreach (string line in textBoxWords.Lines)
                if (line.Trim() != "")
                    list.Add(line.Trim());
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
