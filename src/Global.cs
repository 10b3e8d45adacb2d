/*
 * Holds process-wide state that the forms read and write, such as the application folder, the path
 * handed between forms in Temp, and the user's sound, auto-next and tutor settings. Alongside it
 * are small helpers. They show message boxes, turn loosely typed data cells into ints, grade a
 * word's difficulty from its test counts, shuffle a table's rows through a sort key, and fetch a
 * word's entry from an online dictionary as XML.
 */
using System;
using System.Data;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using System.Xml;

namespace vocabtest
{
    static class Global
    {
        public static string appPath = "";
        public static string Temp = "";
        public static string Email = "";
        public static bool sound = true;
        public static bool moveNext = true;
        public static int moveNextAfter = 1;
        public static int tut = 1;

        public static void MsgBox(string text, bool warning)
        {
            MessageBox.Show(text, "VocabTest", MessageBoxButtons.OK, warning ? MessageBoxIcon.Warning : MessageBoxIcon.Information);
        }

        public static void ShowError(string text)
        {
            MessageBox.Show(text, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static int myCast(object cell)
        {
            // Null, DBNull and empty cells count as 0, so unset counters read as no tests, and any
            // other value goes through Convert.ToInt32.
            if (cell == null || cell == DBNull.Value || cell.ToString() == "")
                return 0;
            return Convert.ToInt32(cell);
        }

        public static void McAdjustDif(DataRow row)
        {
            int e = myCast(row["examed"]) + myCast(row["mcexamed"]);
            int a = myCast(row["answered"]) + myCast(row["mcanswered"]);
            if (e == 0)
                return;
            // Difficulty falls one step for each 20 percent of right answers: with 1 right of 3,
            // 100 / 3 = 33 and 33 / 20 = 1, so 5 - 1 = 4, while all answers wrong gives 5.
            int dif = 5 - (a * 100 / e) / 20;
            if (dif > 5) dif = 5;
            // A rate of 80 percent or more gives 1 or 0 here, and 1 is kept only after more than
            // two tests, so 2 of 2 right gives 2 while 3 of 3 gives 1.
            if (dif <= 1) dif = e > 2 ? 1 : 2;
            row["difficulty"] = dif;
        }

        public static DataView RandomizeDataTable(DataTable table)
        {
            Random rnd = new Random();
            // The column is added once and stays on the table, and each call gives every row a
            // fresh random key, so the returned view is a new shuffle of the current rows.
            if (table.Columns["rndSortId"] == null)
                table.Columns.Add("rndSortId", typeof(int));
            foreach (DataRow row in table.Rows)
                row["rndSortId"] = rnd.Next();
            return new DataView(table, "", "rndSortId", DataViewRowState.CurrentRows);
        }

        // Asks the online dictionary for a word: { pron, definition, synonyms, antonyms, examples, msg }.
        public static string[] readWord(bool local, dbDataSet.WordsDataTable dic, string word, bool def, bool ex, bool syn, bool ant)
        {
            XmlDocument doc = new XmlDocument();
            // The word is escaped into the query string, and a WebException from GetResponse when
            // the service can't be reached isn't caught here.
            WebRequest request = WebRequest.Create("http://api-pub.dictionary.com/v001?vid=YOUR_APP_ID&q=" + Uri.EscapeDataString(word) + "&type=define");
            using (WebResponse response = request.GetResponse())
                doc.Load(response.GetResponseStream());
            XmlNode entry = doc.SelectSingleNode("/dictionary/entry");
            if (entry == null)
                return new string[] { "", "", "", "", "", "No definition found" };

            string definition = "";
            int n = 0;
            // Each def element becomes one numbered line with its part of speech in brackets, such
            // as 1. [noun] benefit.
            foreach (XmlElement d in entry.SelectNodes("def"))
                definition += (definition == "" ? "" : "\n") + (++n) + ". [" + d.GetAttribute("pos") + "] " + d.InnerText;
            // Parts not asked for stay empty, the pronunciation slot is always empty, and the last
            // slot, the message, is empty on success.
            return new string[] { "", def ? definition : "", syn ? Join(entry, "syn", ", ") : "",
                ant ? Join(entry, "ant", ", ") : "", ex ? Join(entry, "ex", "\n") : "", "" };
        }

        private static string Join(XmlNode entry, string name, string separator)
        {
            // Joins the text of every child element with that name, giving an empty string when
            // there are none.
            return string.Join(separator, entry.SelectNodes(name).Cast<XmlNode>().Select(x => x.InnerText));
        }
    }
}
