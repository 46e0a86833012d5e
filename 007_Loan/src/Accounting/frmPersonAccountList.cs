/*
 * Lists the accounts of one person and one account type in a grid and returns the chosen row's
 * Code through xSelectedCode_ when the dialog closes with OK. FillCodeList loads the rows through
 * the table adapter. Typing in tbAccountNo rebuilds the binding source filter, then moves the
 * navigator to the first visible row that starts with the text. cmxBasedOn decides which column
 * that match and the sort use. ProcessCmdKey maps arrows, Enter, plus and F2 onto moving,
 * confirming, opening the code book and opening the sort list. The list reloads on activation
 * while DataTier.CodeChanged has entries, and on the navigator's refresh.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Windows.Forms;
using Components;
using System.Linq;
using Lib;

namespace Accounting
{
    public partial class frmPersonAccountList : frmBaseDialog
    {
        /// <summary>
        /// Static, so a new dialog opens with the sort index chosen last time; it starts at 1, the
        /// Name item.
        /// </summary>
        static int TBasedOn = 1;

        public string FilterOnLoading = "";
        public string FilterParentCode = "";

        int person;
        int accountType;
        int selectedCode;
        public int xPerson_{get{return person;}set{person=value;}}
        public int xAccountType_{get{return accountType;}set{accountType=value;}}
        public int xSelectedCode_{get{return selectedCode;}set{selectedCode=value;}}
        /// <summary>
        /// Chooses the grid column that the typed text is matched against.
        /// cmxBasedOn_SelectedIndexChanged sets it.
        /// </summary>
        string ColumnBasedOn= "CodeName";
        /// <summary>
        /// While this is empty, the filter comes from the typed text alone.
        /// </summary>
        string FilterAddon="";
        string EditKey = "";
        string InsertKey = "";
        Keys modifier1 = Keys.None;
        Keys modifier2 = Keys.None;
        Keys debitM = Keys.None;
        Keys debitK = Keys.None;
        Keys CreditM = Keys.None;
        Keys CreditK = Keys.None;
        Keys CodeM = Keys.None;
        Keys CodeK = Keys.None;
        Keys PaymentK = Keys.None;
        Keys PaymentM = Keys.None;
        Keys AllK = Keys.None;
        Keys AllM = Keys.None;
        public frmPersonAccountList(int Person_, int AccountType_,int Code_)
        {
            InitializeComponent();
            xAccountType_ = AccountType_;
            xPerson_ = Person_;
            // Clears ReadOnly on every column of the table so loaded values can be changed.
            foreach (System.Data.DataColumn colu in this.dsPersonList.spPersonAccountList.Columns)
            colu.ReadOnly = false;
            if (this.DesignMode) return;
            this.Navigator = this.obneniaNavigator1;
            // Setting the index fires cmxBasedOn_SelectedIndexChanged, so the sort is in place
            // before the rows are loaded.
            cmxBasedOn.SelectedIndex = TBasedOn;
            FillCodeList();
            // Find returns -1 when no row has Code_, and then the position is left unchanged.
            int rowindex = spPersonListBindingSource.Find("Code", Code_);
            if (rowindex >= 0) Navigator.Position = rowindex;
            this.CreateParams.Height = this.Height;
            this.CreateParams.Width = this.Width;
        }

        void FillCodeList()
        {
            // The connection string is set before every fill. Because the adapter clears before
            // filling, each call replaces the rows rather than adding to them.
            spPersonAccountListTableAdapter.Connection.ConnectionString = Lib.Datum.Organ.GetConnectionStr();
            try
            {
            spPersonAccountListTableAdapter.Fill(dsPersonList.spPersonAccountList, xPerson_, xAccountType_);
            }
            catch (Exception ex)
            {
                Error.Handle("",ex);
            }
        }

        private void frmPersonAccountList_WhichListChanged(object sender, EventArgs e)
        {
        }

        #region implementers
        protected override CreateParams CreateParams
        {
            get
            {
                // Design mode and non-admin users get the default parameters. Admins get the
                // composited extended style 0x02000000, which paints the form and its children
                // double-buffered.
                if (DesignMode || Lib.Registery.UserRecord[Registery.UR.IsAdmin] != "1") return base.CreateParams;
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;

                try { return cp; }
                catch
                {
                    cp = base.CreateParams;
                    cp.Style &= ~0x02000000;
                    return cp;
                }
            }
        }
        #endregion
        private void frmPersonAccountList_Load(object sender, EventArgs e)
        {
            tbAccountNo.Select();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Enter while the sort list has focus only moves focus back to the search box.
            if(cmxBasedOn.Focused){tbAccountNo.Select();return;}
            // With no visible rows the dialog stays open and DialogResult is unchanged.
            if (spCodeListDataGridView.Rows.Count == 0) return;
            // Navigator is read before Close so the current row's Code is still available.
            xSelectedCode_ = (int)Navigator["Code"];
            DialogResult = DialogResult.OK;
            Close();
            tbAccountNo.Text = "";            
        }

        private void tbAccountNo_TextChanged(object sender, EventArgs e)
        {
            // Each space-separated word becomes its own like term joined by AND, and the whole
            // text is added as one more term. For "ab cd", the terms are "ab", "cd" and "ab cd";
            // the leading " AND" is cut off the first.
            // Text that makes the filter expression invalid, such as a quote, throws and ends the
            // handler before the position changes.
            try{
            string[] ss = tbAccountNo.Text.Split(' ');
            string tstr = "";

            foreach (string s in ss)
                tstr += " AND CCodeName like'%" + s + "%'";

            tstr = tstr.Substring(4);
            tstr = tstr + " AND CCodeName like'%" + tbAccountNo.Text + "%'";
            string filteraddonpart = FilterAddon == "" ? "" : FilterAddon.Substring(4);
            filteraddonpart = filteraddonpart == "" ? tstr : filteraddonpart + " AND " + tstr;
            spPersonListBindingSource.Filter = filteraddonpart;
            }catch{return;}
               // Scans only the rows left after filtering. A null cell counts as empty text, and
               // an empty search matches every row, so the first row is selected.
               int dgcindex = xCodeNameDataGridViewTextBoxColumn.Index;
              if (ColumnBasedOn != "CodeName") dgcindex = xFCodeDataGridViewTextBoxColumn.Index;
            var rowsSelected = from row in spCodeListDataGridView.Rows.Cast<DataGridViewRow>()
                               where (row.Cells[dgcindex].Value == null?"":row.Cells[dgcindex].Value.ToString()).StartsWith(tbAccountNo.Text)
                               select row;
            if (rowsSelected.Count() > 0)
                Navigator.Position = rowsSelected.Take(1).ToList()[0].Index;
        }

        private void cmxBasedOn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is Code (FCode) and 1 is Name. The choice is also stored in TBasedOn for the
            // next dialog.
            ColumnBasedOn = cmxBasedOn.SelectedIndex == 0 ? "FCode" : "CodeName";
            spPersonListBindingSource.Sort = cmxBasedOn.SelectedIndex == 0 ? "FCode" : "CodeName";
            TBasedOn = cmxBasedOn.SelectedIndex;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Returning false while the sort list has focus lets the list handle its own keys.
            if (cmxBasedOn.Focused)
                return false;
            // WParam carries the raw virtual key without modifiers, so Shift+Down also moves to
            // the next row.
            switch (msg.WParam.ToInt32())
            {
                case (int)Keys.Right:
                    break;

                case (int)Keys.Up:
                    obneniaNavigator1.btnPrevious_Click(null, null);
                    return true;

                case (int)Keys.Down:
                    obneniaNavigator1.btnNext_Click(null, null);
                    return true;

                case (int)Keys.Enter:
                    if (!cmxBasedOn.Focused) btnOk.PerformClick(); else tbAccountNo.Focus();
                    return true;

                // The numeric keypad plus opens the current account in the code book.
                case (int)Keys.Add:
                    spCodeListDataGridView_AfterPlusKey();
                    return true;

                // F2 opens the sort list and gives it focus.
                case (int)Keys.F2:
                    if (this.cmxBasedOn.Visible)
                    {
                        cmxBasedOn.DroppedDown = true;
                        this.cmxBasedOn.Select();
                    }
                    return true;
                default:
                    {
                        break;
                    }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        void spCodeListDataGridView_AfterPlusKey()
        {
            if (spCodeListDataGridView.CurrentRow==null)
            return;
            // The direct cast requires the FCode cell to hold a boxed int. The book opens modally
            // and its result is ignored.
            Int32 Customer_ID = (int)spCodeListDataGridView[xFCodeDataGridViewTextBoxColumn.Index, spCodeListDataGridView.CurrentRow.Index].Value;
            String CustomerName = spCodeListDataGridView[xCodeNameDataGridViewTextBoxColumn.Index, spCodeListDataGridView.CurrentRow.Index].Value.ToString();
            DialogResult result = new frmCodeBook(Accounting.frmCodeBook.FlowType.List, Customer_ID, CustomerName, Accounting.ShowDialog.CodeFlowRefShow).ShowDialog();
        }

        private void spCodeListBindingSource_PositionChanged(object sender, EventArgs e)
        {
        }
        private void spCodeListDataGridView_DoubleClick(object sender, EventArgs e)
        {
            if (spCodeListDataGridView.CurrentRow == null)
            return;
            // Unlike the plus-key path, this parses the cell's text, so any value whose string is
            // an integer works.
            Int32 Customer_ID = int.Parse(spCodeListDataGridView[xFCodeDataGridViewTextBoxColumn.Index, spCodeListDataGridView.CurrentRow.Index].Value.ToString());
            String CustomerName = spCodeListDataGridView[xCodeNameDataGridViewTextBoxColumn.Index, spCodeListDataGridView.CurrentRow.Index].Value.ToString();
            DialogResult result = new frmCodeBook(Accounting.frmCodeBook.FlowType.List, Customer_ID, CustomerName,Accounting.ShowDialog.CodeFlowRefShow).ShowDialog();
        }

        private void spCodeListDataGridView_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A character typed in the grid is re-sent to the search box with SendKeys, so typing
            // anywhere narrows the list. Handled stops the grid from using the key.
            tbAccountNo.Select();
            Lib.GUI.SendTypedKey(tbAccountNo, e.KeyChar);
            e.Handled = true;
        }

        private void cmxBasedOn_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode==Keys.Return)
            tbAccountNo.Focus();
        }

        private void obneniaNavigator1_BeforeDelete(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void obneniaNavigator1_BeforeInsert(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void obneniaNavigator1_BeforeEditableChange(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Editing is always refused, which keeps the list read-only through the navigator.
            e.Cancel = true;
        }

        private void obneniaNavigator1_OnView(object sender, EventArgs e)
        {
            // The navigator's view button does the same as the plus key.
            spCodeListDataGridView_AfterPlusKey();
        }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
                // CodeChanged is not cleared here, so every activation reloads while it has
                // entries.
                if ((DataTier.CodeChanged.Count > 0))
                {
                    FillCodeList();
                }

        }

        private void obneniaNavigator1_BeforeRefresh(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Cancels the navigator's own refresh and reloads through FillCodeList, so the
            // connection string is reset first.
            e.Cancel = true;
            FillCodeList();
        }
    }
}
