using System;
using System.Collections;
using System.Windows.Forms;

namespace gallelia.RoyalTS
{
    /// <summary>
    /// Sorts the items of a ListView by the text of one column. Set as the list's
    /// ListViewItemSorter; SortColumn and Order choose the column and the direction.
    /// </summary>
    public class ListViewColumnSorter : IComparer
    {
        #region Fields

        private int _SortColumn;
        private SortOrder _Order;
        private CaseInsensitiveComparer _Comparer;

        #endregion

        #region ctor

        /// <summary>
        /// Starts on the first column with no order, so items keep their order until a column is
        /// chosen.
        /// </summary>
        public ListViewColumnSorter()
        {
            _SortColumn = 0;
            _Order = SortOrder.None;
            _Comparer = new CaseInsensitiveComparer();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Index of the column whose text is compared.
        /// </summary>
        public int SortColumn
        {
            get { return _SortColumn; }
            set { _SortColumn = value; }
        }

        /// <summary>
        /// Ascending, Descending, or None (no sorting).
        /// </summary>
        public SortOrder Order
        {
            get { return _Order; }
            set { _Order = value; }
        }

        #endregion

        #region IComparer Members

        public int Compare(object x, object y)
        {
            if (_Order == SortOrder.None) return 0;

            ListViewItem lhsItem = (ListViewItem)x;
            ListViewItem rhsItem = (ListViewItem)y;

            // An item with fewer sub-items than the column counts as empty text there.
            string lhsText = _SortColumn < lhsItem.SubItems.Count ? lhsItem.SubItems[_SortColumn].Text : string.Empty;
            string rhsText = _SortColumn < rhsItem.SubItems.Count ? rhsItem.SubItems[_SortColumn].Text : string.Empty;

            int result = _Comparer.Compare(lhsText, rhsText);

            return _Order == SortOrder.Descending ? -result : result;
        }

        #endregion
    }
}
