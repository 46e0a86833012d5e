/*
 * Carries a row index and the cell style to apply to that row; both are fixed by the constructor
 * and read-only afterwards.
 */
using System;
using System.Windows.Forms;

namespace Components
{
    public class dgEventArgs : EventArgs
    {
        public dgEventArgs(int rowindex, DataGridViewCellStyle style)
        {
            this.RowIndex = rowindex;
            this.Style = style;
        }
        public int RowIndex { get; private set; }
        public DataGridViewCellStyle Style { get; private set; }
    }
}
