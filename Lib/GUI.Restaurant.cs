/*
 * GUI members the Restaurant part calls: the text-and-button grid column (a code typed or chosen
 * through its button).
 */
using System.Windows.Forms;
using Components;

namespace Lib
{
    public static partial class GUI
    {
        /// <summary>Sets up a column like SetCustomizeColumn and gives its cells a button of buttonWidth that calls onButtonClick(text, row).</summary>
        public static void SetTextAndButtonColumn(DataGridViewColumn col, bool readOnly, string header, int width, CMP.CellKeyPress keys,
            int buttonWidth, TextAndButtonAndLabelControl.ButtonClick onButtonClick)
        {
            SetCustomizeColumn(col, readOnly, header, width, keys);
            var xColumn = col as obneniaDataGridViewTextAndButtonAndLabelColumn;
            if (xColumn == null)
                return;
            xColumn.ButtonWidth = buttonWidth;
            xColumn.OnButtonClick = onButtonClick;
        }
    }
}
