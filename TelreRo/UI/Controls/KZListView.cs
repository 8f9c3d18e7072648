/*
 * A list view that sorts by the text of one column, keeps alternating row colours after each sort,
 * and raises events when a header click changes the sort column or order. SortByColumn settles the
 * order, hands ListViewItemSorter an ItemComparer and recolours the rows. With OwnerDraw set,
 * every part is left to default drawing.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace TelreRo.UI.Controls
{
    /// <summary>A ListView that sorts by a clicked column (numbers and dates by value), alternates row colours and draws itself when OwnerDraw is set.</summary>
    public class KZListView : ListView
    {
        public int SortColumn { get; set; } = -1;
        public SortOrder ColumnSortOrder { get; set; }
        public Color EvenColor { get; set; } = Color.White;
        public Color OddColor { get; set; } = Color.WhiteSmoke;

        public event EventHandler SortColumnChanged;
        public event EventHandler SortOrderChanged;

        /// <summary>Sorts by the column; toggle flips the order on the current sort column, otherwise the stored order is used.</summary>
        public void SortByColumn(int column, bool toggle)
        {
            if (column < 0 || column >= Columns.Count)
                return;
            // Toggling flips Ascending to Descending on the current column, and a new column, or
            // Descending, becomes Ascending. Without toggling the stored order is kept, and None
            // counts as Ascending.
            if (toggle)
                ColumnSortOrder = column == SortColumn && ColumnSortOrder == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending;
            else if (ColumnSortOrder == SortOrder.None)
                ColumnSortOrder = SortOrder.Ascending;
            SortColumn = column;
            // Setting the sorter sorts the items at once. The rows then move, so their colours are
            // set again by position.
            ListViewItemSorter = new ItemComparer(column, ColumnSortOrder == SortOrder.Descending ? -1 : 1);
            AlternateListViewColors();
        }

        public void AlternateListViewColors()
        {
            for (int i = 0; i < Items.Count; i++)
                Items[i].BackColor = i % 2 == 0 ? EvenColor : OddColor;
        }

        protected override void OnColumnClick(ColumnClickEventArgs e)
        {
            int column = SortColumn;
            SortOrder order = ColumnSortOrder;
            SortByColumn(e.Column, true);
            base.OnColumnClick(e);
            // Events fire after the base handlers and only for what changed. For example, a second
            // click on the sorted column raises only SortOrderChanged, and a click on another
            // column while ascending raises only SortColumnChanged.
            if (column != SortColumn)
                SortColumnChanged?.Invoke(this, EventArgs.Empty);
            if (order != ColumnSortOrder)
                SortOrderChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnDrawColumnHeader(DrawListViewColumnHeaderEventArgs e)
        {
            e.DrawDefault = true;
            base.OnDrawColumnHeader(e);
        }

        protected override void OnDrawItem(DrawListViewItemEventArgs e)
        {
            e.DrawDefault = true;
            base.OnDrawItem(e);
        }

        protected override void OnDrawSubItem(DrawListViewSubItemEventArgs e)
        {
            e.DrawDefault = true;
            base.OnDrawSubItem(e);
        }

        /// <summary>Orders items by one column's text: empty first, then numbers, dates and other text, each by value.</summary>
        sealed class ItemComparer : IComparer
        {
            readonly int column;
            readonly int direction;

            public ItemComparer(int column, int direction)
            {
                this.column = column;
                this.direction = direction;
            }

            public int Compare(object x, object y)
            {
                string a = Text((ListViewItem)x), b = Text((ListViewItem)y);
                int kindA = Kind(a, out decimal numberA, out DateTime dateA), kindB = Kind(b, out decimal numberB, out DateTime dateB);
                // Items of different kinds sort by kind: empty, then numbers, dates and other
                // text. Within a kind they sort by value, so 9 comes before 10.
                int result = kindA != kindB ? kindA.CompareTo(kindB)
                    : kindA == 1 ? numberA.CompareTo(numberB)
                    : kindA == 2 ? dateA.CompareTo(dateB)
                    : string.Compare(a, b, StringComparison.CurrentCulture);
                // Direction is 1 or -1, so descending reverses the kinds as well.
                return direction * result;
            }

            /// <summary>
            /// An item with fewer sub-items than the column counts as empty.
            /// </summary>
            string Text(ListViewItem item) => column < item.SubItems.Count ? item.SubItems[column].Text : string.Empty;

            static int Kind(string text, out decimal number, out DateTime date)
            {
                date = DateTime.MinValue;
                // Numbers are tried before dates, and NumberStyles.Any also accepts currency
                // symbols, group separators and parentheses.
                if (decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out number))
                    return 1;
                if (DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out date))
                    return 2;
                return text.Length == 0 ? 0 : 3;
            }
        }
    }
}
