/*
 * GUI members the Product part calls: the text-and-button column whose button hands the grid's
 * editing box and its text to the form (onButtonClick(sender, text)), and TextAndButton2ButtonClick,
 * which takes such a text into the grid's current cell.
 */
using System;
using System.Windows.Forms;
using Components;

namespace Lib
{
    public static partial class GUI
    {
        /// <summary>As SetTextAndButtonColumn, with a button callback that takes the grid's editing box and its text.</summary>
        public static void SetTextAndButtonColumn<TSender>(DataGridViewColumn col, bool readOnly, string header, int width, CMP.CellKeyPress keys,
            int buttonWidth, Action<TSender, object> onButtonClick) where TSender : Control
        {
            SetTextAndButtonColumn(col, readOnly, header, width, keys, buttonWidth,
                (value, row) => onButtonClick(col.DataGridView == null ? null : col.DataGridView.EditingControl as TSender, value));
        }

        /// <summary>Writes text into dgv's current cell and commits it, the editing box (sender) showing it too.</summary>
        public static void TextAndButton2ButtonClick(DataGridView dgv, Control sender, object text)
        {
            if (dgv.CurrentCell == null) return;
            if (sender != null) sender.Text = Convert.ToString(text);
            dgv.CurrentCell.Value = text;
            dgv.EndEdit();
        }
    }
}
