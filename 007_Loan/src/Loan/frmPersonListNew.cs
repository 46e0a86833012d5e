/*
 * Loads a person list into a dataset through a table adapter, shows it in a grid through a binding
 * source, and hands back the chosen person's id through xPerson_ when the dialog closes with OK.
 * Typing in the search box rebuilds the binding source filter and then moves to the first row
 * whose sort column starts with the typed text. The sort combo sets both the sort order and the
 * column used for that jump, and a static keeps its index for later instances. The navigator's
 * insert, edit, refresh and delete are cancelled and handled here instead; after the add or edit
 * form closes, the list is reloaded and the affected person is selected again.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Linq;

using Lib;
using Accounting;

namespace Loan
{
    public partial class frmPersonListNew : frmBaseDialog
    {

        /// <summary>
        /// Backs xPerson_. The constructor does not set it, because its parameter of the same name
        /// hides the property, so it gets a value only in btnOk_Click or from an outside setter.
        /// </summary>
        int cf;
        public int xPerson_ { get { return cf; } set { cf = value; } }
        
        // Public:
        public string FilterOnLoading = "";
        public string FilterParentCode = "";

        /// <summary>
        /// Holds the column that tbAccountNo_TextChanged compares when jumping. Any value other
        /// than "FullName" means the code column.
        /// </summary>
        string ColumnBasedOn = "FullName";
        /// <summary>
        /// When it is not empty, its first four characters are cut off before it is joined to the
        /// search condition, so it must start with a four-character joiner such as " and".
        /// </summary>
        string FilterAddon = "";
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

        /// <summary>
        /// Static, so it is shared by all instances and outlives each dialog. The default of 1
        /// selects the second combo item, which sorts by FullName.
        /// </summary>
        static int TBasedOn = 1;  

        /// <summary>Opens the list on its first person (the main window's tile).</summary>
        public frmPersonListNew() : this(0)
        {
        }

        public frmPersonListNew(int xPerson_)
        {
            InitializeComponent();

            foreach (DataColumn k in dsPersonList.spPersonListSimple.Columns)
                k.ReadOnly = false;

            // In the designer the constructor stops here, so no data is loaded there.
            if (DesignMode) return;

            Navigator = obneniaNavigator1;
            // Setting SelectedIndex raises cmxBasedOn_SelectedIndexChanged, which sets the sort
            // before the fill. Find then returns an index in that sorted view, which can be
            // assigned straight to Position. If Find returns -1, the position stays on the first
            // row.
            cmxBasedOn.SelectedIndex = TBasedOn;
            FillCodeList();
            
            int i = spPersonListBindingSource.Find("Person", xPerson_);
            if (i >= 0)
                Navigator.Position = i;

            this.CreateParams.Height = Height;
            this.CreateParams.Width = Width;

            Navigator.SetEnablityButtons();
        }

        private void FillCodeList()
        {
            // The connection string is set again on every load, so reloads use whatever
            // Datum.Organ returns at that moment. ClearBeforeFill is set in the designer, so each
            // fill replaces the rows instead of adding to them.
            spPersonListSimpleTableAdapter.Connection.ConnectionString = Datum.Organ.GetConnectionStr();
            try
            {

                spPersonListSimpleTableAdapter.Fill(dsPersonList.spPersonListSimple);
            }
            catch (Exception exp)
            {
                Error.Handle("", exp);
            }
        }

        private void frmPersonListNew_WhichListChanged(object sender, EventArgs e)
        {
        }

        #region FormLifeCycle
        protected override CreateParams CreateParams
        {
            get
            {
                // The composited style is added only when the user record's ChangeInts entry is
                // "1". Otherwise the base parameters are returned unchanged.
                if (DesignMode || Registery.UserRecord[Registery.UR.ChangeInts] != "1") return base.CreateParams;
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000; // Turn on WS_EX_COMPOSITED

                try
                {
                    return cp;
                }
                catch
                {
                    CreateParams xcp = base.CreateParams;
                    xcp.Style &= ~0x02000000;
                    return xcp;
                }
            }
        }
        private void frmPersonListNew_Load(object sender, EventArgs e)
        {
            tbAccountNo.Select();
        }
        /// <summary>
        /// Pressing Enter while the combo has focus only moves focus back to the search box. With
        /// an empty grid the dialog stays open. Otherwise the Person id of the navigator's current
        /// row is stored before closing.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (cmxBasedOn.Focused)
            {
                tbAccountNo.Select();
                return;
            }


            if (spCodeListDataGridView.Rows.Count == 0)
                return;

            xPerson_ = (int)Navigator["Person"];

            DialogResult = DialogResult.OK;
            Close();
            tbAccountNo.Text = "";
        }

        #endregion
        #region Keyboard & Findes
        /// <summary>
        /// Example: "ali reza" splits into "ali" and "reza". Each word gives " and TuitionList like
        /// '%word%' ". Substring(4) removes the leading " and", and a final condition for the whole
        /// phrase "ali reza" is appended. Doubling single quotes keeps names that contain
        /// apostrophes from breaking the filter expression. An empty box yields '%%' patterns,
        /// which do not restrict the text.
        /// </summary>
        private void tbAccountNo_TextChanged(object sender, EventArgs e)
        {
            string[] s;
            try
            {
                s = tbAccountNo.Text.Split(' ');

                string Cond = "";
                foreach (string q in s)
                    Cond += " and TuitionList like '%" + q.Replace("'", "''") + "%' ";

                Cond = Cond.Substring(4);
                Cond += " and TuitionList like '%" + tbAccountNo.Text.Replace("'", "''") + "%' ";

                string xFilterAddon = FilterAddon == "" ? FilterAddon : FilterAddon.Substring(4);
                xFilterAddon = xFilterAddon == "" ? Cond : xFilterAddon + " and " + Cond + " ";

                spPersonListBindingSource.Filter = xFilterAddon;

                
            }
            catch
            {
                // If building or applying the filter throws, the previous filter stays in place
                // and the jump is skipped.
                return;
            }
            int dgcindex = xFullNameDataGridViewTextBoxColumn.Index;
            if (ColumnBasedOn != "FullName")
                dgcindex = xCodeDataGridViewTextBoxColumn.Index;

            // Scans the filtered grid rows for the first cell in the sort column that starts with
            // the full typed text. Null cells count as empty strings.
            var rows = spCodeListDataGridView.Rows.Cast<DataGridViewRow>().Where(x =>
            {
                object k = x.Cells[dgcindex].Value;
                if (k == null) { k = ""; }

                return k.ToString().StartsWith(tbAccountNo.Text);
            })
            .Take(1);

            if (rows.Count() > 0)
                Navigator.Position = rows.ToList()[0].Index;


        }

        private void cmxBasedOn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 means Code and any other index means FullName. The same value drives both
            // the sort and the jump column, and it is stored in TBasedOn for the next instance.
            ColumnBasedOn = cmxBasedOn.SelectedIndex == 0 ? "Code" : "FullName";
            spPersonListBindingSource.Sort = cmxBasedOn.SelectedIndex == 0 ? "Code" : "FullName";
            TBasedOn = cmxBasedOn.SelectedIndex;
        }

        /// <summary>
        /// Returns false while the combo has focus, so the combo handles its own keys. Otherwise
        /// WParam holds the virtual key code. Up and down move the navigator even while the search
        /// box has focus, so the user can type and step through the matches. Returning true keeps
        /// the key from reaching the focused control.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            if (cmxBasedOn.Focused)
                return false;

            switch (msg.WParam.ToInt32())
            {
                case 40:
                    obneniaNavigator1.btnNext_Click(null, null);
                    return true; //down
                case 38:
                    obneniaNavigator1.btnPrevious_Click(null, null);
                    return true; //up

                case 13: //return
                    if (!cmxBasedOn.Focused)
                        btnOk.PerformClick();
                    else
                        tbAccountNo.Focus();
                    return true;

                case 107: //Plus
                    {
                        spCodeListDataGridView_AfterPlusKey();
                        return true;
                    }

                case 113: //F2
                    if (cmxBasedOn.Visible)
                    {
                        cmxBasedOn.DroppedDown = true;
                        cmxBasedOn.Select();
                    }
                    return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion
        #region Dblclick and keypress
        /// <summary>Opens the current person's deposit accounts (account type 1) with their ledgers.</summary>
        private void spCodeListDataGridView_AfterPlusKey()
        {
            if (spPersonListBindingSource.Current == null) return;
            new frmPersonAccountList((int)Navigator["Person"], 1, 0).ShowDialog();
        }

        #endregion

        private void spCodeListBindingSource_PositionChanged(object sender, EventArgs e)
        {
            
        }

        private void spCodeListDataGridView_DoubleClick(object sender, EventArgs e)
        {
            // The Code cell is parsed as an int and passed as the person id. A non-numeric code
            // makes int.Parse throw.
            int Person = int.Parse(spCodeListDataGridView[xCodeDataGridViewTextBoxColumn.Index, spCodeListDataGridView.CurrentRow.Index].Value.ToString());
            string xFullName = spCodeListDataGridView[xFullNameDataGridViewTextBoxColumn.Index, spCodeListDataGridView.CurrentRow.Index].Value.ToString();

            DialogResult dlr = new frmCodeBook(frmCodeBook.FlowType.Ref, Person, xFullName, Accounting.ShowDialog.CodeFlowRefShow).ShowDialog();

        }

        /// <summary>
        /// Sends characters typed in the grid to the search box, so typing anywhere filters the
        /// list. Marking the key handled stops the grid from starting a cell edit.
        /// </summary>
        private void spCodeListDataGridView_KeyPress(object sender, KeyPressEventArgs e)
        {
            tbAccountNo.Select();
            Lib.GUI.SendTypedKey(tbAccountNo, e.KeyChar);
            e.Handled = true;
        }

        private void cmxBasedOn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                tbAccountNo.Focus();
        }
        private void obneniaNavigator1_BeforeDelete(object sender, CancelEventArgs e)
        {
            // The navigator's own delete is always cancelled. A person is deleted only after the user
            // confirms and the database function returns "0" (nothing refers to the person); the
            // person and its accounts are deleted in the database, then the row is removed.
            e.Cancel = true;

            if (spPersonListBindingSource.Current == null) return;
            DialogResult dlg1 = MsgLib.Question("آیا می خواهيد اين نام را حذف کنيد؟");

            if (dlg1 == DialogResult.Yes)
            {
                DataTable dg = new DataTable();
                dg = Lib.DataTier.GetTableData("SELECT ISNULL(dbo.isrefsthasinformation (" + Navigator["Person"].ToString() + "),0)", CommandType.Text);
                if (dg.Rows.Count > 0)
                    if (dg.Rows[0][0].ToString() == "0")
                    {
                        Lib.DataTier.Execute("exec dbo.spPerson_Delete @Person", new System.Data.SqlClient.SqlParameter("@Person", Navigator["Person"]));
                        spPersonListBindingSource.RemoveCurrent();
                    }
            }
        }

        private void obneniaNavigator1_BeforeInsert(object sender, CancelEventArgs e)
        {
            // The list is reloaded whatever the add form returns. If the new _Person is not in the
            // filtered view, Find gives -1 and the selection is left alone. Because the grid is
            // bound to this binding source, index i is also the grid row index.
            e.Cancel = true;

            using (frmPerson xfrmPerson = new frmPerson())
            {
                xfrmPerson.xOpenState = Lib.frmBase.OpenState.Insert;
                DialogResult Res = xfrmPerson.ShowDialog();
                FillCodeList();

                int i = spPersonListBindingSource.Find("Person", xfrmPerson._Person);
                if (i == -1)
                    return;

                spPersonListBindingSource.Position = i;
                spCodeListDataGridView.Rows[i].Selected = true;
                xfrmPerson.xNature = 0;
            }


        }


        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            // The list reloads on every activation while CodeChanged has entries, because nothing
            // here clears it.
            if (Accounting.DataTier.CodeChanged.Count > 0)
                FillCodeList();
        }

        private void obneniaNavigator1_BeforeRefresh(object sender, CancelEventArgs e)
        {
            // Replaces the navigator's refresh with a reload. The binding source keeps its filter
            // and sort.
            e.Cancel = true;
            FillCodeList();
        }

        private void obneniaNavigator1_BeforeEditableChange(object sender, CancelEventArgs e)
        {
            // While IsLoadingData is set, the navigator's editable change goes ahead unhandled.
            // Otherwise the current row's PersonType and Person are cast to int, which throws if
            // either is null.
            if (IsLoadingData)
                return;

            e.Cancel = true;

            using (frmPerson xfrmPerson = new frmPerson((int)Navigator["PersonType"], (int)Navigator["Person"]))
            {
                xfrmPerson.xOpenState = Lib.frmBase.OpenState.Edit;
                DialogResult Res = xfrmPerson.ShowDialog();

                FillCodeList();
                int i = spPersonListBindingSource.Find("Person", xfrmPerson._Person);
                if (i == -1)
                    return;

                spPersonListBindingSource.Position = i;
                spCodeListDataGridView.Rows[i].Selected = true;
                xfrmPerson.xNature = 0;
            }
        }

    }
}
