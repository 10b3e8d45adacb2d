using System.Collections;
using System.Windows.Forms;

namespace vocabtest
{
    // Sorts the items of a ListView by the text of one column.
    public class ListViewColumnSorter : IComparer
    {
        public int SortColumn = 0;
        public SortOrder Order = SortOrder.None;

        public int Compare(object x, object y)
        {
            int result = string.Compare(((ListViewItem)x).SubItems[SortColumn].Text, ((ListViewItem)y).SubItems[SortColumn].Text, true);
            if (Order == SortOrder.Descending)
                return -result;
            return Order == SortOrder.Ascending ? result : 0;
        }
    }
}
