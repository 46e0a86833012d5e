/*
 * Look and input rules shared by the forms: standard column widths (W…, SZ), grid set-up
 * (SetDataGridView), column set-up by kind (text, price, amount, date, flag, combo, hidden) and
 * key filters for text boxes (digits only, digits with a decimal point). Column set-up sets the
 * header when one is given, the width, read-only and the display format; on the suite's own
 * grid columns it also sets which keys the cell accepts (CellKeyPress). A text-and-button column
 * takes a code typed or chosen through its button.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Components;

namespace Lib
{
    public static class GUI
    {
        public const int W035 = 35, W050 = 50, W060 = 60, W070 = 70, W075 = 75, W100 = 100, W150 = 150, W300 = 300;

        /// <summary>Thousands-separated whole rials, e.g. 1,250,000.</summary>
        public const string RialFormat = "#,##0";

        /// <summary>The width of a column that shows n characters (bold text needs a little more).</summary>
        public static int SZ(int n, bool bold = false)
        {
            return n * (bold ? 9 : 8) + 10;
        }

        public static void SetDataGridView(DataGridView dgv, bool readOnly, Color alternateBack, bool autoGenerateColumns = false)
        {
            dgv.AutoGenerateColumns = autoGenerateColumns;
            // The suite's grid keeps read-only in its own flag (it resets the base flag it is given).
            if (readOnly && dgv is obneniaDataGridView og)
                og.ReadOnly = true;
            else
                dgv.ReadOnly = readOnly;
            // An editable grid keeps the new-row line its designer gave it (the Loan part's grids add rows
            // by the Insert key through their navigator instead).
            if (readOnly)
                dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = !readOnly;
            dgv.AllowUserToResizeRows = false;
            dgv.RightToLeft = RightToLeft.Yes;
            dgv.MultiSelect = false;
            if (readOnly)
                dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.AlternatingRowsDefaultCellStyle.BackColor = alternateBack;
        }

        public static void SetCustomizeColumn(DataGridViewColumn col, bool readOnly, string header, int width, CMP.CellKeyPress keys = CMP.CellKeyPress.AllKeys)
        {
            if (!string.IsNullOrEmpty(header))
                col.HeaderText = header;
            col.Width = width;
            col.ReadOnly = readOnly;
            // The suite's grid columns (Components) carry the accepted keys of their cells.
            var p = col.GetType().GetProperty("CellKeyPress");
            if (p != null && p.CanWrite)
                p.SetValue(col, keys, null);
        }

        public static void SetPriceColumn(DataGridViewColumn col, bool readOnly, string header, int width = W075)
        {
            SetCustomizeColumn(col, readOnly, header, width, CMP.CellKeyPress.DigitalOnly);
            col.DefaultCellStyle.Format = RialFormat;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        }

        public static void SetAmountColumn(DataGridViewColumn col, bool readOnly, string header, int width)
        {
            SetCustomizeColumn(col, readOnly, header, width, CMP.CellKeyPress.DigitalWithDecimalPoint);
            col.DefaultCellStyle.Format = "#,##0.###";
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        }

        public static void SetDateColumn(DataGridViewColumn col, bool readOnly, string header)
        {
            SetCustomizeColumn(col, readOnly, header, W075, CMP.CellKeyPress.DigitalWithdivision);
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        public static void SetBoolColomn(DataGridViewColumn col, bool readOnly, string header, int width)
        {
            SetCustomizeColumn(col, readOnly, header, width);
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        public static void SetComboBoxColomn(DataGridViewComboBoxColumn col, bool readOnly, string header, int width, CMP.CellKeyPress keys,
            string valueMember, string displayMember, BindingSource source)
        {
            SetCustomizeColumn(col, readOnly, header, width, keys);
            col.DataSource = source;
            col.ValueMember = valueMember;
            col.DisplayMember = displayMember;
        }

        public static void SetHidenColumn(DataGridViewColumn col)
        {
            col.Visible = false;
        }

        /// <summary>The box accepts digits only.</summary>
        public static void DigitizeNo(Control tb)
        {
            tb.KeyPress += (s, e) => { if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)) e.Handled = true; };
        }

        /// <summary>
        /// Puts a character typed on a list's grid into its search box (which has the focus): the key is
        /// sent, except + ^ % ~ ( ) { } [ ], which key sending reads as commands; those go in as typed.
        /// </summary>
        public static void SendTypedKey(TextBox box, char key)
        {
            if ("+^%~(){}[]".IndexOf(key) < 0)
                SendKeys.Send(key.ToString());
            else
                box.SelectedText = key.ToString();
        }

        /// <summary>The box accepts digits and one decimal point.</summary>
        public static void DigitizeWithDecimalPoint(Control tb)
        {
            tb.KeyPress += (s, e) =>
            {
                if (char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar)) return;
                e.Handled = !(e.KeyChar == '.' && !((Control)s).Text.Contains("."));
            };
        }

        public static void SetDataGridViewColumn(DataGridViewTextBoxColumn col, bool readOnly, string header, int width, string format,
            float fontSize, Color backColor)
        {
            SetCustomizeColumn(col, readOnly, header, width);
            col.DefaultCellStyle.Format = format;
            col.DefaultCellStyle.Font = new Font(Util.FormFont[0], fontSize);
            col.DefaultCellStyle.BackColor = backColor;
        }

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
