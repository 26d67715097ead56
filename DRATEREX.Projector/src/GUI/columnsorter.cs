/*
 * Orders ListView rows by the text of one column, as an IComparer for a ListView. Text is compared
 * case-insensitively. Descending reverses the result, and SortOrder.None or any object that is not
 * a ListViewItem makes every pair compare equal.
 */
using System;
using System.Windows.Forms;
using System.Collections;


namespace DRATEREX.Tools.GUI {

    public class ColumnSorter : IComparer {
        public int SortColumn { get; set; } = 0;
        public SortOrder SortOrder { get; set; } = SortOrder.None;
        private CaseInsensitiveComparer Comparer = new CaseInsensitiveComparer();
        public ColumnSorter() {
        }

        public int Compare(Object x, Object y) {
            if (!(x is ListViewItem item1) || !(y is ListViewItem item2))
                return 0;

            int compareResult = Comparer.Compare(item1.SubItems[SortColumn].Text, item2.SubItems[SortColumn].Text);

            if (SortOrder == SortOrder.Ascending) {
                return compareResult;
            }
            else if (SortOrder == SortOrder.Descending) {
                // Negating flips the order: "apple" against "Banana" compares negative, so in
                // Descending it returns a positive value and Banana sorts first.
                return (-compareResult);
            }
            else {
                return 0;
            }
        }
    }
}
