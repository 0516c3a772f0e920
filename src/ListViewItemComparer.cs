using System;
using System.Collections;
using System.Windows.Forms;

namespace EasyInv
{
    /// <summary>
    /// Sorts the rows of a ListView by the text of one column in natural order ("2" before "10").
    /// clsStorage.GetListViewComparer picks the column and the direction.
    /// </summary>
    public class ListViewItemComparer : IComparer
    {
        public int ColumnNum;
        public bool ShouldReverse;

        private NaturalComparer TheComparer = new NaturalComparer(false);

        public ListViewItemComparer(int ColumnNum, bool ShouldReverse)
        {
            this.ColumnNum = ColumnNum;
            this.ShouldReverse = ShouldReverse;
        }

        public int Compare(object x, object y)
        {
            TheComparer.ReverseOrder = ShouldReverse;

            return TheComparer.Compare(((ListViewItem)x).SubItems[ColumnNum].Text, ((ListViewItem)y).SubItems[ColumnNum].Text);
        }
    }
}
