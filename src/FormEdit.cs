/*
 * Lets the user page through word rows and edit six text fields per row, writing edits back into
 * those rows. The caller sets wTable, and optionally rows to edit a subset, before the form loads.
 * Every navigation or close saves the shown row first, then moves.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace vocabtest
{
    public partial class FormEdit : Form
    {
        public dbDataSet.WordsDataTable wTable;
        public List<DataRow> rows;
        private int pos;
        private TextBox[] boxes;
        /// <summary>
        /// Parallel to boxes: boxes[i] edits column columns[i], so both arrays need the same order
        /// and length.
        /// </summary>
        private string[] columns = { "pron", "definition", "synonyms", "antonyms", "examples", "extra" };

        public FormEdit()
        {
            InitializeComponent();
            boxes = new TextBox[] { textBoxPron, textBoxDefinition, textBoxSynonyms, textBoxAntonyms, textBoxExamples, textBoxExtra };
        }

        private void FormEdit_Load(object sender, EventArgs e)
        {
            if (rows == null)
                rows = wTable.Rows.Cast<DataRow>().ToList();
            ShowRow(0);
        }

        private void ShowRow(int index)
        {
            pos = index;
            labelWord.Text = rows[pos]["word"].ToString();
            for (int i = 0; i < boxes.Length; i++)
                boxes[i].Text = rows[pos][columns[i]].ToString();
            labelPos.Text = (pos + 1) + " of " + rows.Count;
            // Disabling the buttons at either end keeps pos - 1 and pos + 1 within rows.
            buttonPrev.Enabled = pos > 0;
            buttonNext.Enabled = pos < rows.Count - 1;
        }

        private void SaveRow()
        {
            // Only cells whose text differs from the box are assigned.
            for (int i = 0; i < boxes.Length; i++)
                if (rows[pos][columns[i]].ToString() != boxes[i].Text)
                    rows[pos][columns[i]] = boxes[i].Text;
        }

        private void buttonPrev_Click(object sender, EventArgs e)
        {
            // Saving must precede ShowRow, which moves pos and overwrites the boxes.
            SaveRow();
            ShowRow(pos - 1);
        }

        private void buttonNext_Click(object sender, EventArgs e)
        {
            SaveRow();
            ShowRow(pos + 1);
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            SaveRow();
            Close();
        }
    }
}
