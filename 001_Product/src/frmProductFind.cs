/*
 * Shows a caller-supplied product table in a grid and narrows it as the user types, by turning the
 * text box contents into a LIKE filter on the code or name column chosen in the combo box. Grid,
 * navigator and filter all work through the same binding source, so changing the column or the
 * text refilters the visible rows at once. Arrow keys move the current row while focus stays in
 * the text box. Enter or OK stores the current row's id in xMatter_ and closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Product
{
    public partial class frmProductFind : Lib.frmBaseDialog
    {    public int xMatter_;

        /// <summary>
        /// Column name placed into the filter expression; it starts as the code column, matching
        /// combo index 0.
        /// </summary>
        string ColumnBasedOn =  "xMatterCode";
        string FilterAddon = "";
        private string EditKey  = "";
        private string InsertKey = "";

        Keys modifier1 = Keys.None;
        Keys modifier2 = Keys.None;

        public frmProductFind(DataTable dt)
        {
            InitializeComponent();

            // Replaces the designer's dataset binding, so the grid and navigator show the caller's
            // rows.
            bsTellBook.DataSource = dt;
            ControlArray = new List<Control>() { tbAccountNo, calvezaDatagrid1 };

            Lib.GUI.SetCustomizeColumn(xMatterNameDataGridViewTextBoxColumn, false, "xMatterName", Lib.GUI.SZ(32, false), Components.CMP.CellKeyPress.Normal);
            Lib.GUI.SetCustomizeColumn(xMatterCodeDataGridViewTextBoxColumn, false, "xMatterCode", Lib.GUI.SZ(13, true), Components.CMP.CellKeyPress.Index);
            Lib.GUI.SetCustomizeColumn(xUnitNameDataGridViewTextBoxColumn, true, "xUnitName", Lib.GUI.W050, Components.CMP.CellKeyPress.Normal);
            Lib.GUI.SetPriceColumn(xBuyPriceDataGridViewTextBoxColumn, false, "xBuyPrice", Lib.GUI.W075);
            Lib.GUI.SetDataGridView(calvezaDatagrid1, true, System.Drawing.Color.AliceBlue);
        }

        static int TBasedOn = 0;
        static int TPosition = 0;
        static bool TShowZero = true;

        /// <summary>
        /// Runs before the focused control sees the key, so Up and Down move the grid row even
        /// while typing; returning true swallows the key. While the combo box has focus the arrows
        /// fall through and change its selection instead.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            string KeyDown = "";
            KeyDown = msg.WParam.ToString();

            switch ((Keys)msg.WParam)
            {
                case Keys.Down:
                    if (cmxBasedOn.Focused) break;
                    Navigator.btnNext_Click(null, null);
                    return true;

                case Keys.Up:
                    if (cmxBasedOn.Focused) break;
                    Navigator.btnPrevious_Click(null, null);
                    return true;

                case Keys.F2:
                    cmxBasedOn.DroppedDown = true;
                    cmxBasedOn.Select();
                    return true;

                case Keys.Right:
                    break;

                case Keys.Escape:
                    if (calvezaDatagrid1.Focused)
                    {
                        tbAccountNo.Select();
                        return true;
                    }
                    break;

                // Enter in the combo box only moves to the text box; anywhere else it confirms the
                // highlighted row.
                case Keys.Return:
                    if (cmxBasedOn.Focused) tbAccountNo.Select();
                    else btnOk.PerformClick();
                    return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        private void frmPersonList_Load(object sender, EventArgs e)
        {
            WindowState = System.Windows.Forms.FormWindowState.Normal;

            // Moving from no selection to an index raises SelectedIndexChanged, which picks the
            // filter column and applies the filter.
            cmxBasedOn.SelectedIndex = TBasedOn;
            bsTellBook.Position = TPosition;
        }

        private void cmxBasedOn_SelectedIndexChanged(object sender, EventArgs e)
        {
            int SelectedIndex = cmxBasedOn.SelectedIndex;
            ColumnBasedOn = (SelectedIndex == 0) ? "xMatterCode" : "xMatterName";
            lblName.Text = cmxBasedOn.Text;
            // Reapplies the current text so the list matches the new column immediately.
            tbAccountNo_TextChanged(sender, e);
        }
        private void tbAccountNo_TextChanged(object sender, EventArgs e)
        {
            try
            {

                // Empty text clears the filter so all rows show. Otherwise the text matches
                // anywhere in the value and single quotes are doubled so the expression parses:
                // O'K on the name column gives xMatterName like '%O''K%'.
                if (tbAccountNo.Text == "")
                {
                    bsTellBook.Filter = "";
                }
                else bsTellBook.Filter = ColumnBasedOn + " like '%" + tbAccountNo.Text.Replace("'", "''") + "%'";
                
            }
            catch { }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void cmxBasedOn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) tbAccountNo.Select();
        }

        private void calvezaDatagrid1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // While the grid is read-only, a character typed on it is sent to the search box, so
            // typing continues the search.
            if (!Navigator.Editable)
            {
                tbAccountNo.Select();
                Lib.GUI.SendTypedKey(tbAccountNo, e.KeyChar);
                e.Handled = true;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Reads the id from the current row; the caller picks up xMatter_ after the dialog
            // closes.
            xMatter_ = (int)Navigator["xMatter"];
            this.DialogResult = DialogResult.OK;

        }

        private void btnCancel_Click_1(object sender, EventArgs e)
        {

        }  

    }
}
