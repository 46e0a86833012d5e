/*
 * Shows the current period's stock items in a grid, filters them as the user types, and hands the
 * chosen item's id back through the static _xMatter when the dialog closes with OK. Keystrokes in
 * the runtime-built tbFilter are debounced: each change goes onto a stack, a 300 ms timer moves
 * the newest text into the hidden tbAccountNo, and that box's TextChanged builds the row filter
 * and moves to the first row that starts with the text. Insert, edit, ledger and delete actions
 * open other forms, push the touched item id onto Accounting.DataTier.MatterChanged, and
 * RefreshMatterList(false) reloads only those ids. Closing waits until the worker, the timer stack
 * and the background jobs are idle; the data set and binding source are disposed with the form.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Linq;

namespace Restaurant
{
    public partial class frmMatterList : Lib.frmBaseDialog
    {
        /// <summary>
        /// Static, so it keeps its value across instances: the constructor, Load and insert use it
        /// to select the last item again, and btnOK_Click writes the result here.
        /// </summary>
        public static int _xMatter;
        Timer t;
        /// <summary>
        /// Navigator position saved in FormClosed and restored in Load when _xMatter is not in the
        /// list.
        /// </summary>
        static int TPosition = 0;
        static bool TShowZero = true;

        static bool TShowMinus = true;
        public frmMatterList():this(0)
        { }

        static string HeaderPath = "";
        /// <summary>
        /// The optional id is stored in _xMatter only when it is above zero, so 0 keeps the
        /// previous selection.
        /// </summary>
        public frmMatterList(int Matter_)
        {
            InitializeComponent();
            // Swaps the typed table for the plain spMatterList under the same name, so name-based
            // bindings and the adapter's table mapping resolve to it. This must run before
            // FillMatterList fills and binds the table.
            dsMatterList1.Tables.Remove("spMatterList_Select");
            spMatterList.TableName = "spMatterList_Select";
            dsMatterList1.Tables.Add(spMatterList);
            this.Disposed += (s, ev) => { this.dsMatterList1.Dispose(); this.bsMatterList.Dispose(); };

            if (this.DesignMode) return;
            // A Tick fires 300 ms after Start; t_Tick stops the timer and applies the newest
            // queued filter text.
            t = new Timer(); t.Tick += t_Tick;
            t.Interval = 300;
            GenerateTbFilter();
            if (Matter_ > 0)   _xMatter = Matter_;


            Navigator = this.obneniaNavigator1;

            this.pdats.AddRange(new Lib.Datum.Organ[] { new Lib.Datum.Organ(dsMatterList1, "spMatterSerial_Select", sqldaSerial,false) });
            this.obneniaNavigator1.pdats = pdats;
            // The serial adapter gets this fixed subject value before any fill that uses it.
            sqldaSerial.SelectCommand.Parameters["@xSubject"].Value = -2;


            _CalcRemain = Lib.Registery.SystemRecord[Lib.Registery.SR.MatterList_ShowCalcRemain] == "1";

            FillMatterList(false);
            System.Diagnostics.Stopwatch sw = System.Diagnostics.Stopwatch.StartNew();
            sw.Start();

            // Maximizes only when the saved window state is "1" (written in frmMatterList_Resize)
            // and the open-state setting is not "1".
            if (Lib.Registery.UserRecord[Lib.Registery.UR.xWindowState]=="1" && Lib.Registery.UserRecord[Lib.Registery.UR.xOpenState] != "1")
            {
                this.WindowState = FormWindowState.Maximized;
            }
            bg.DoWork += new DoWorkEventHandler(bg_DoWork);
            bg.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bg_RunWorkerCompleted);
            bg.WorkerSupportsCancellation = true;
            FilterIsCompelete = true;
            // Reselects the remembered item when it is in the list. Otherwise the navigator goes
            // to the first row.
            if (_xMatter != 0 && this.bsMatterList.List.Cast<DataRowView>().Any(x => (Int32)x["xMatter"] == _xMatter))
                this.bsMatterList.Position = this.bsMatterList.IndexOf(this.bsMatterList.List.Cast<DataRowView>().First(x => (Int32)x["xMatter"] == _xMatter));
            else this.obneniaNavigator1.Position = 0;
            sw.Stop();
            var se = sw.ElapsedMilliseconds;

        }

        bool LoadedInFactor_;
        bool ListHasChanged_;

        public bool LoadedInFactor { get => LoadedInFactor_; set => LoadedInFactor_ = value; }

        public string Serials = "";
        public bool xHasSerialFlow = false;
        string ColumnBasedOn = "MatterName";
        public string FilterAddon = "";
        public string PreFilter = "";
        private bool openToInsertMatter = false;
        private bool _CalcRemain = true;

        public bool OpenToInsertMatter
        {
            get
            {
                return openToInsertMatter;
            }

            // Setting true shows btnOk. Setting false does not hide it here, but Load sets
            // btnOk.Visible from this value.
            set
            {
                try
                {
                    this.openToInsertMatter = value;
                    if (value) this.btnOk.Visible = true;
                }
                catch
                {
                }
            }
        }

        private bool ShowExpress
        {
            get
            {
                return Lib.Registery.SystemRecord[Lib.Registery.SR.MatterList_ShowExpress] == "1";
            }
        }

        public int TBasedOn
        {
            get
            {
                Int32 i = 0;
                bool b = Int32.TryParse(Lib.Registery.UserRecord[Lib.Registery.UR.xBasedOn], out i);
                return i;
            }
            set { Lib.Registery.UserRecord[Lib.Registery.UR.xBasedOn] = value.ToString(); }
        }

        /// <summary>
        /// Handles navigation keys before the focused control sees them. WParam carries the key
        /// code, and modified keys go straight to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            string p = "";
            p = msg.WParam.ToString();
            // While the combo has focus, every key except Enter returns false without running the
            // switch, so Up and Down keep changing its selection.
            if (cmxBasedOn.Focused && ((int)Keys.Enter) != msg.WParam.ToInt32()) return false;

            if (Control.ModifierKeys == Keys.None)
            {

                switch (msg.WParam.ToInt32())
                {
                    case (Int32)Keys.Down:
                        this.obneniaNavigator1.btnNext_Click(null, null);
                        return true;

                    case (Int32)Keys.Up:
                        this.obneniaNavigator1.btnPrevious_Click(null, null);
                        return true;

                    case (int)Keys.Enter:
                        if (!this.cmxBasedOn.Focused)
                            btnOk.PerformClick();
                        else tbFilter.Focus();
                        return true;
                    // PageUp and PageDown move focus to the grid and send a plain Up or Down, then
                    // break so the base handler also runs.
                    case (int)Keys.PageUp:
                        if (!this.calvezaDatagrid1.Focused)
                        {
                            bool bb = this.calvezaDatagrid1.Focus();

                            SendKeys.Send("{UP}");
                        }
                        break;
                    case (int)Keys.PageDown:
                        if (!this.calvezaDatagrid1.Focused)
                        {
                            bool bb = this.calvezaDatagrid1.Focus();

                            SendKeys.Send("{DOWN}");
                        }
                        break;

                    // Delete clears the filter, which queues an empty text for the debounce timer,
                    // and reruns the position handler.
                    case (int)Keys.Delete:
                        tbFilter.Text = "";
                        obneniaNavigator1_AfterPositionChange(null, null);
                        break;

                    // The numpad plus key opens the ledger of the current item.
                    case (int)Keys.Add:
                        ShowBookCode();
                        return true;

                    case (int)Keys.F2:
                        this.cmxBasedOn.DroppedDown = true;
                        this.cmxBasedOn.Select();
                        return true;

                }

            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Rebuilds the filter box on panel3 and removes any earlier instance. The new box takes
        /// the hidden tbAccountNo's place and starts with its text. Because tbFilter is static, a
        /// new instance replaces the box for every form instance.
        /// </summary>
        private void GenerateTbFilter()
        {
            if (panel3.Controls.Contains(tbFilter))
            {
                panel3.Controls.Remove(tbFilter);
                tbFilter.Dispose();
            }
            tbFilter = new System.Windows.Forms.TextBox();

            panel3.Controls.Add(tbFilter);
            tbFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));

            tbFilter.Location = new System.Drawing.Point(2, 2);
            tbFilter.Margin = new System.Windows.Forms.Padding(2);
            tbFilter.Name = "tbAccountNo";
            tbFilter.Size = new System.Drawing.Size(299, 28);
            tbFilter.TabIndex = 1;
            tbFilter.TextChanged += new System.EventHandler(this.tbFilter_TextChanged);
           
            tbFilter.BringToFront();
            this.tbAccountNo.Visible = false;
            tbFilter.Select();
            tbFilter.Text = this.tbAccountNo.Text;
        }

        /// <summary>
        /// Debounce queue. Only the newest text stays in it, and btnOK_Click and OnClosing wait
        /// until it is empty.
        /// </summary>
        Stack stack = new Stack();
        static TextBox tbFilter;
        private void tbFilter_TextChanged(object sender, EventArgs e)
        {
            // The stack is cleared before the push, so after a burst of typing it holds just the
            // latest text. The timer starts only when idle, so it fires 300 ms after the first key
            // of a burst.
            stack.Clear();
            stack.Push(tbFilter.Text);
            if (!t.Enabled)
                t.Start();
        }

        private DataTable spMatterList = new DataTable();


        BackgroundWorker bg = new BackgroundWorker();

        private string TreeFilter = "";
        bool FilterIsCompelete = true;
        BackgroundWorker b = new BackgroundWorker();
        string LastMatterHasGetSellPrice = "";
        private void b_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (this.LastMatterHasGetSellPrice != this.xCurMatter)
                b.RunWorkerAsync();
        }

        /// <summary>
        /// Refresh=false is the first load: it unbinds the grid, fills the table, binds the sources
        /// and adds the serial relation. Refresh=true only clears and refills the rows, so the
        /// relation is not added a second time.
        /// </summary>
        private void FillMatterList(bool Refresh)
        {


            this.calvezaDatagrid1.VirtualMode = true;
            this.calvezaDatagrid1.ReadOnly = true;
            this.calvezaDatagrid1.AllowUserToAddRows = false;
            this.calvezaDatagrid1.AllowUserToOrderColumns = false;
            this.calvezaDatagrid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // The default header style (for mono, which paints a null style as none).
            using (var xDefault = new DataGridView()) this.calvezaDatagrid1.ColumnHeadersDefaultCellStyle = xDefault.ColumnHeadersDefaultCellStyle;
            this.calvezaDatagrid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;


            if(!Refresh)
              this.calvezaDatagrid1.DataSource = null;

            if (Refresh)
                this.dsMatterList1.Tables["spMatterList_Select"].Clear();
            try
            {

                #region !TreeView
                    // The tree setting chooses a fill from the adapter's cache instead of a fill
                    // with period, subject, kol, express and remain parameters.
                    if (!(Lib.Registery.SystemRecord[Lib.Registery.SR.MatterList_ShowTree] == "1"))
                    {
                        if (Refresh) bsMatterList.Sort = null;
                        if(!Refresh)
                           bsMatterList.DataSource = null;

                        Boolean b = Lib.Datum.Transmit.Fill(this.sqldaMatterList, this.spMatterList, new Lib.Datum.Organ.SqlInParameter[]{
                        new Lib.Datum.Organ.SqlInParameter("@xPeriod",Lib.Util.xCurPeriod_.ToString()), new Lib.Datum.Organ.SqlInParameter("@xSubject",0.ToString()),new Lib.Datum.Organ.SqlInParameter("@xKol",0.ToString()),new Lib.Datum.Organ.SqlInParameter("@ShowExpress",ShowExpress.ToString()),new Lib.Datum.Organ.SqlInParameter("@CalcRemain",_CalcRemain.ToString())},null,false);
                        if (!Refresh)
                        {
                            bsMatterList.DataMember = "spMatterList_Select";
                            bsMatterList.DataSource = dsMatterList1;
                            bsSerial.DataSource = this.bsMatterList;
                            // Links serial rows to items by xMatter, so bsSerial, bound through
                            // bsMatterList with member "MatterSerial", follows the current item.
                            DataRelation dr = dsMatterList1.Relations.Add("MatterSerial", this.spMatterList.Columns["xMatter"], this.dsMatterList1.spMatterSerial_Select.xMatter_Column);
                            bsSerial.DataMember = "MatterSerial";
                        }
                        // Setting the index raises cmxBasedOn_SelectedIndexChanged, which applies
                        // the sort and the current filter.
                        cmxBasedOn.SelectedIndex = TBasedOn;
                    }
                    else
                        Lib.Datum.Transmit.FillFromCashing(this.sqldaMatterList, this.dsMatterList1.Tables["spMatterList_Select"], null, null,Refresh);
                #endregion

            }
            catch (Exception)
            {
            }

            // The grid is bound again on both paths, so a Refresh=false call that unbound it ends
            // with it bound.
            this.calvezaDatagrid1.DataSource = this.bsMatterList;
        }

        private void frmPersonList_Load(object sender, EventArgs e)
        {
            Lib.GUI.SetHidenColumn(this.xMatterDataGridViewTextBoxColumn);

            // PreFilter is used once and then cleared, so a reused instance does not apply it
            // again.
            tbFilter.Text = this.PreFilter;
            tbFilter.SelectionStart = tbFilter.Text.Length;
            this.PreFilter = "";
            this.btnOk.Visible = this.OpenToInsertMatter;
            // The cancel caption is one of two texts, chosen by whether the dialog is picking an
            // item.
            this.btnCancel.Text = this.OpenToInsertMatter ? "بازگشت" : "بستن";

            this.ListHasChanged = false;
            tbFilter.Select();
            if (bsMatterList.Count > 0 && bsMatterList.List.Cast<DataRowView>().Any(x => (Int32)x["xMatter"] == _xMatter))
                bsMatterList.Position = bsMatterList.IndexOf(bsMatterList.List.Cast<DataRowView>().First(x => (Int32)x["xMatter"] == _xMatter));
            else
            {
                this.obneniaNavigator1.Position = TPosition;
            }

            // Applies a filter that is already in the hidden box, as happens when the form
            // instance is shown again.
            if(this.tbAccountNo.Text!="")
                tbAccountNo_TextChanged(sender, e);
            
            this.calvezaDatagrid1.Select();
            FilterIsCompelete = true;
            obneniaNavigator1_AfterPositionChange(sender, e);
            tbFilter.Focus();
        }

        /// <summary>
        /// Moves to the first grid row whose code or name cell, depending on ColumnBasedOn, starts
        /// with the filter text. It is called directly on the UI thread, so Invoke runs the
        /// CurrentCell change synchronously.
        /// </summary>
        private void bg_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                if(bsMatterList.Count>0)
                {
                    int dgcindex=this.xMatterNameDataGridViewTextBoxColumn.Index;
                    if(this.ColumnBasedOn!="MatterName")
                        dgcindex=this.xMattercodeDataGridViewTextBoxColumn.Index;
                    var rows = this.calvezaDatagrid1.Rows.Cast<DataGridViewRow>().Where(row => row.Cells[dgcindex].Value.ToString().StartsWith(tbFilter.Text)).Take(1);
                    if(rows.Count()>0)
                    {
                        this.obneniaNavigator1.Position=rows.ToList()[0].Index;
                        MethodInvoker inv=new MethodInvoker(()=>{
                            try
                            {
                                this.calvezaDatagrid1.CurrentCell=this.calvezaDatagrid1[this.xMatterNameDataGridViewTextBoxColumn.Index,this.obneniaNavigator1.Position];
                            }catch{}
                        });
                        base.Invoke(inv);
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Also called directly with null arguments. When ShowExpress is off and the run was not
        /// cancelled, it copies the last filter to the tree binding source.
        /// </summary>
        private void bg_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            obneniaNavigator1_AfterPositionChange(sender, e);
            if(this.ShowExpress)
            {
            }
            else
            {
                if (e != null && e.Cancelled)
                    return;
                bsMatterTree.Filter = TreeFilter;
            }
        }

        private void cmxBasedOn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 filters and sorts by code, any other index by name. Then the filter is
            // applied again on the new order.
            ColumnBasedOn = cmxBasedOn.SelectedIndex == 0 ? "MatterCode" : "MatterName";
            this.bsMatterList.Sort =cmxBasedOn.SelectedIndex == 0?"MatterCode": "MatterName";

            this.TBasedOn = this.cmxBasedOn.SelectedIndex;
            if (cmxBasedOn.SelectedIndex > -1)
                tbAccountNo_TextChanged(sender, e);

        }

        private void calvezaDatagrid1_DoubleClick(object sender, EventArgs e)
        {
            ShowBookCode();
        }


        private void tbAccountNo_TextChanged(object sender, EventArgs e)
        {
            if (IsLoadingData)
                return;

            try
            {
                String FC = "", FN = "";
                // An empty text splits into one empty item, which gives "MatterName like '%%'" and
                // keeps every row with a name.
                string[] input = tbFilter.Text.Split(new Char[] { ' ' });
                string[] items = input;
                string columnbasedonfilter = "";

                foreach (string s in items)
                    columnbasedonfilter += "and MatterName like '%" + Components.AutoCompleteTextBox.EscapeLikeValue(s) + "%'";

                columnbasedonfilter = columnbasedonfilter.Substring(4);

                #region check textbox


                string ab = columnbasedonfilter;

                columnbasedonfilter = ab + " or MatterCode like '%" + Components.AutoCompleteTextBox.EscapeLikeValue(tbFilter.Text) + "%'" + FilterAddon;
                FilterIsCompelete = false;
                int accountNo;
                // Numeric text that matches an existing xMatter replaces the whole filter with an
                // exact id match. For "42" with item 42 present the filter is "(xMatter = 42)".
                DataTable dt = int.TryParse(this.tbAccountNo.Text, out accountNo)
                    ? Lib.DataTier.GetTableData("SELECT xMatter FROM vwMatterList_Select where xMatter = " + accountNo, System.Data.CommandType.Text)
                    : new DataTable();
                if (dt.Rows.Count > 0)
                    columnbasedonfilter = "xMatter = " + dt.Rows[0]["xMatter"].ToString();

                this.bsMatterList.Filter = "(" + columnbasedonfilter + FC + FN + ")";
                FilterIsCompelete = true;
                #endregion

                TreeFilter = columnbasedonfilter + FC + FN;

                // On a single-core machine it jumps to the first row and the tree filter and
                // returns before the serial filters are updated.
                if (System.Environment.ProcessorCount == 1)
                {
                    this.bg_DoWork(null, null);
                    if (!ShowExpress)
                        bg_RunWorkerCompleted(null, null);
                    return;
                }

                try
                {
                    if (Lib.Registery.SystemRecord[Lib.Registery.SR.MatterList_ShowSerial] == "1")
                    {
                        this.bsSerial.Filter = "MatterCode like '*" + Components.AutoCompleteTextBox.EscapeLikeValue(tbFilter.Text) + "%'";
                        this.bsCurSerial.Filter = "MatterCode like '*" + Components.AutoCompleteTextBox.EscapeLikeValue(tbFilter.Text) + "%'";
                    }
                    else
                    {
                        this.bsSerial.Filter = "";
                        this.bsCurSerial.Filter = "";
                    }
                }
                catch { }
                // An empty filter does not jump to a row, so the position stays where it was.
                if (tbFilter.Text != "")
                {
                    if (bg.IsBusy)
                        bg.CancelAsync();
                    bg_DoWork(null, null);
                    if (!ShowExpress)
                        bg_RunWorkerCompleted(null, null);

                }
            }
            catch { }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Works only in pick mode and needs at least one row.
            if (!OpenToInsertMatter) return;
            if (this.calvezaDatagrid1.Rows.Count == 0) return;
            while (stack.Count > 0) Application.DoEvents();
            if (calvezaDatagrid1.CurrentRow == null) return;
            // Reads the id from the hidden xMatter column. A null cell gives -1.
            _xMatter = (int)(this.calvezaDatagrid1[xMatterDataGridViewTextBoxColumn.Index, this.calvezaDatagrid1.CurrentRow.Index].Value ?? -1);
            xHasSerialFlow = true;
            this.DialogResult = DialogResult.OK;
            this.Close();
            tbFilter.Text = "";

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            tbFilter.Text = "";
            this.DialogResult = DialogResult.Cancel;

        }

        private void cmxBasedOn_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return) tbFilter.Select();
        }

        private void calvezaDatagrid1_AfterEditKey(object sender, EventArgs e)
        {


        }

        /// <summary>
        /// Typing on the grid is sent to the filter box, so the search starts from any focused row.
        /// </summary>
        private void calvezaDatagrid1_KeyPress(object sender, KeyPressEventArgs e)
        {

            tbFilter.Select();
            Lib.GUI.SendTypedKey(tbFilter, e.KeyChar);
            e.Handled = true;
        }
        private void obneniaDataGridView1_KeyPress(object sender, KeyPressEventArgs e)
        {

            tbFilter.Select();
            Lib.GUI.SendTypedKey(tbFilter, e.KeyChar);
            e.Handled = true;
        }

        private void tbAccountNo_KeyDown(object sender, KeyEventArgs e)
        {


        }
        /// <summary>
        /// Opens the current item's ledger in the Accounting.CodeBook form. Whatever that dialog
        /// returns, it remembers the item, queues its id and reloads just that row.
        /// </summary>
        private void ShowBookCode()
        {

            if(calvezaDatagrid1.CurrentRow==null)
                return;
            Int32 xMatter_ = Int32.Parse(this.calvezaDatagrid1[xMatterDataGridViewTextBoxColumn.Index, this.calvezaDatagrid1.CurrentRow.Index].Value.ToString());
            string Matter_ = this.calvezaDatagrid1[xMatterNameDataGridViewTextBoxColumn.Index, this.calvezaDatagrid1.CurrentRow.Index].Value.ToString();


            DialogResult dr = Lib.ShowForms.GetForm("Accounting.CodeBook", new object[] { Accounting.frmCodeBook.FlowType.Global, xMatter_, Matter_, null }).ShowDialog();

            _xMatter = xMatter_;
            Accounting.DataTier.MatterChanged.Push(xMatter_);
            RefreshMatterList(false);

        }

        public bool ListHasChanged { get => ListHasChanged_; set => ListHasChanged_ = value; }

        /// <summary>
        /// Total=true clears and refills the whole table. Total=false reloads one row for each id
        /// queued in MatterChanged.
        /// </summary>
        private void RefreshMatterList(bool Total)
        {


            if (Total)
            {
                this.dsMatterList1.Tables["spMatterList_Select"].Clear();
                Boolean b = Lib.Datum.Transmit.Fill(this.sqldaMatterList, this.dsMatterList1.Tables["spMatterList_Select"],
                    new Lib.Datum.Organ.SqlInParameter[]{
                    new Lib.Datum.Organ.SqlInParameter("@xPeriod",Lib.Util.xCurPeriod_.ToString()),
                    new Lib.Datum.Organ.SqlInParameter("@xSubject",0.ToString()),
                    new Lib.Datum.Organ.SqlInParameter("@xKol",0.ToString()),
                    new Lib.Datum.Organ.SqlInParameter("@ShowExpress",ShowExpress.ToString())},
                    null, false);
            }
            else
            {

                this.dsMatterList1.Tables["spMatterList_Select"].AcceptChanges();

                // Loops over a snapshot and pops once per item, so the shared stack is empty
                // afterwards. Example: with 42 queued, a fresh row 42 and a local row 42, the
                // local values are overwritten. With no local row the fresh row is imported. With
                // no fresh row the local one is deleted.
                var AllMatter_ = Accounting.DataTier.MatterChanged.ToList();
                foreach (Int32 xMatter_ in AllMatter_)
                {

                    DataTable dt = new DataTable();
                    Boolean b = Lib.Datum.Transmit.Fill(this.sqldaMatterList, dt, new Lib.Datum.Organ.SqlInParameter[]{
                        new Lib.Datum.Organ.SqlInParameter("@xPeriod",Lib.Util.xCurPeriod_.ToString()),
                        new Lib.Datum.Organ.SqlInParameter("@xSubject",xMatter_.ToString()),
                        new Lib.Datum.Organ.SqlInParameter("@xKol",0.ToString()),
                        new Lib.Datum.Organ.SqlInParameter("@ShowExpress",ShowExpress.ToString())
                    }, null, false);

                    if (dt.Rows.Cast<DataRow>().Any(x => (int)x["xMatter"] == xMatter_) && this.dsMatterList1.Tables["spMatterList_Select"].Rows.Cast<DataRow>().Any(x => (int)x["xMatter"] == xMatter_))
                    {
                        DataRow Row1 = this.dsMatterList1.Tables["spMatterList_Select"].Rows.Cast<DataRow>().First(x => (int)x["xMatter"] == xMatter_);
                        DataRow Row2 = dt.Rows.Cast<DataRow>().First(x => (int)x["xMatter"] == xMatter_);
                        Row1.ItemArray = Row2.ItemArray;
                    }
                    else if (dt.Rows.Cast<DataRow>().Any(x => (int)x["xMatter"] == xMatter_) && !this.dsMatterList1.Tables["spMatterList_Select"].Rows.Cast<DataRow>().Any(x => (int)x["xMatter"] == xMatter_))
                    {
                        DataRow Row2 = dt.Rows.Cast<DataRow>().First(x => (int)x["xMatter"] == xMatter_);
                        this.dsMatterList1.Tables["spMatterList_Select"].ImportRow(Row2);
                    }
                    else if (!dt.Rows.Cast<DataRow>().Any(x => (int)x["xMatter"] == xMatter_) && this.dsMatterList1.Tables["spMatterList_Select"].Rows.Cast<DataRow>().Any(x => (int)x["xMatter"] == xMatter_))
                    {
                        this.dsMatterList1.Tables["spMatterList_Select"].Rows.Cast<DataRow>().First(x => (int)x["xMatter"] == xMatter_).Delete();
                        this.dsMatterList1.Tables["spMatterList_Select"].AcceptChanges();
                    }

                    Accounting.DataTier.MatterChanged.Pop();

                }
            }
        }

        private void calvezaDatagrid1_MouseDown(object sender, MouseEventArgs e)
        {
            // The menu opens only on a right click in a strip at the right edge as wide as the row
            // headers. With the designer's width of 663 and header width of 20, that means X from
            // 643 up.
            if (e.Button == MouseButtons.Right && e.X >= this.calvezaDatagrid1.Width - this.calvezaDatagrid1.RowHeadersWidth)
                cmEdit.Show(this.calvezaDatagrid1,e.X, e.Y);
        }

        private void نمايشريزحسابToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowBookCode();
        }

        private void ويرايشحسابToolStripMenuItem_Click(object sender, EventArgs e)
        {
            calvezaDatagrid1_AfterEditKey(sender, e);
        }

        private void calvezaDatagrid1_Sorted(object sender, EventArgs e)
        {
            tbAccountNo_TextChanged(sender, e);
        }

        private void frmMatterList_FormClosed(object sender, FormClosedEventArgs e)
        {
            TPosition = obneniaNavigator1.Position;


        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Finds the tree node's key (Node.Name) in the xMatter column. Find returns -1 when it
            // is not there.
            this.bsMatterList.Position = this.bsMatterList.Find("xMatter", e.Node.Name);
        }

        /// <summary>
        /// Ignored while a filter is being applied or when there is no current row. It starts the
        /// background job b when it is idle.
        /// </summary>
        private void obneniaNavigator1_AfterPositionChange(object sender, EventArgs e)
        {
            if (!FilterIsCompelete)
                return;

            try
            {
                if (bsMatterList.Current == null)
                    return;
            }
            catch
            {
                return;
            }

            bool f = false;
            if (!b.IsBusy)
                b.RunWorkerAsync();
            else
                f = true;

            // Per-item remains are fetched only when the list was loaded without them.
            if (_CalcRemain) return;
            GetRemainOfOneMatter();
            return;
        }

        private void GetRemainOfOneMatter()
        {
            if (bsMatterList.Current == null)
                return;
            int xMatter;
            // If the navigator value does not parse, xMatter stays 0.
            int.TryParse(this.obneniaNavigator1["xMatter"].ToString(), out xMatter);

            string SQL1 = "select * from fnMatterRemain(" + Lib.Util.xCurPeriod_ + "," + xMatter + "," + "-2" + ")";
            string Query = SQL1;
            DataTable spMatterList = Lib.DataTier.GetTableData(Query, CommandType.Text);
            decimal dbed = 0, ended = 0, bstd = 0;

            if (spMatterList.Rows.Count > 0)
            {
                Decimal.TryParse(spMatterList.Rows[0]["DiffDebit"].ToString(), out dbed);
                Decimal.TryParse(spMatterList.Rows[0]["DiffCredit"].ToString(), out bstd);
                Decimal.TryParse(spMatterList.Rows[0]["AvgRemain"].ToString(), out ended);
            }

        }
        private void frmMatterList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.N)
            {
                Lib.ShowForms.GetForm("Restaurant.frmMatter", null).ShowDialog();
            }
        }

        private void calvezaDatagrid1_OnKeyPlusPress(object sender, KeyPressEventArgs e)
        {
            ShowBookCode();
        }

        private void frmMatterList_Resize(object sender, EventArgs e)
        {
            // Saves "1" for maximized and "0" otherwise. The constructor reads this value.
            Lib.Registery.UserRecord[Lib.Registery.UR.xWindowState] = base.WindowState == FormWindowState.Maximized ? "1" : "0";
        }

        private void obneniaNavigator1_OnViewReport(object sender, CancelEventArgs e)
        {
          

        }



        /// <summary>
        /// A row entered during filtering ends the filtering state and moves the navigator to that
        /// row, so later position events run.
        /// </summary>
        private void calvezaDatagrid1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {

            if (!FilterIsCompelete && obneniaNavigator1.Position != e.RowIndex)
            {
                FilterIsCompelete = true;
                obneniaNavigator1.Position = e.RowIndex;
            }
            return;


        }
        /// <summary>
        /// Replaces the navigator's own insert, which e.Cancel stops. Non-empty filter text
        /// prefills the new item's name when the combo is on name (index 1) and its code otherwise.
        /// </summary>
        private void obneniaNavigator1_BeforeInsert(object sender, CancelEventArgs e)
        {
            Lib.frmBase frm=(Lib.frmBase)Lib.ShowForms.GetForm("Restaurant.frmMatter",null);
            frm.xOpenState= Lib.frmBase.OpenState.Insert;
            if(tbFilter.Text!="")
                if(this.cmxBasedOn.SelectedIndex==1)
                    ((frmMatter)frm)._MatterName4Insert=tbFilter.Text;
                else
                    ((frmMatter)frm)._MatterCode4Insert=tbFilter.Text;
            DialogResult dr=frm.ShowDialog();
            
            // The id from the item form is queued and reloaded whatever the dialog result was.
            // Then that item is selected if it is in the filtered view.
            Accounting.DataTier.MatterChanged.Push(((frmMatter)frm)._CurEditMatter);
            RefreshMatterList(false);
            if(this.bsMatterList.List.Cast<DataRowView>().Any(x=>(int)x["xMatter"]==((frmMatter)frm)._CurEditMatter))
                this.bsMatterList.Position=this.bsMatterList.IndexOf(this.bsMatterList.List.Cast<DataRowView>().First(x=>(int)x["xMatter"]==((frmMatter)frm)._CurEditMatter));
            e.Cancel=true;
            return;

        }

        /// <summary>
        /// The navigator's own delete is always cancelled. After the user confirms, the row leaves
        /// the binding source only when the stored procedure's first cell is "1".
        /// </summary>
        private void obneniaNavigator1_BeforeDelete(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            if (bsMatterList.Current == null) return;
            if (Lib.MsgLib.Question("آيا از حذف کالد مورد نظر اطمينان داريد؟") == DialogResult.Yes)
            {
                int matterId;
                int.TryParse(((object)this.obneniaNavigator1["xMatter"]).ToString(), out matterId);
                DataTable dt = new DataTable();
                dt = Lib.DataTier.GetTableData(
                    "Exec GetPrimaryRelation_SP"
                    + @" @CehckedTable='Matter',"
                    + @" @mainTableId ='xMatter',"
                    + @" @mainTableValue = " + matterId,
                    CommandType.Text);
                if (dt.Rows.Count > 0 && dt.Rows[0][0].ToString() == "1") bsMatterList.RemoveCurrent();
                else return;
            }
        }

        /// <summary>
        /// Replaces the navigator's edit mode with the item form in Edit state. The current id goes
        /// to Lib.ShowForms.xKey_ before the dialog is shown, and the current row's id is queued
        /// for reload afterwards.
        /// </summary>
        private void obneniaNavigator1_BeforeEditableChange(object sender, CancelEventArgs e)
        {
            if(IsLoadingData) return;
            e.Cancel = true;
            Boolean b = false;
          
            _xMatter=Int32.Parse((this.bsMatterList.Current as System.Data.DataRowView)["xMatter"].ToString());
            Int32 xCurEditMatter=0;
            Form forms=Lib.ShowForms.GetForm("Restaurant.frmMatter",new object[]{-1,Lib.frmBase.OpenState.Edit});
            frmMatter p = (frmMatter)forms;
            p.xOpenState=Lib.frmBase.OpenState.Edit;
            Lib.ShowForms.xKey_=_xMatter.ToString();
            p.ShowDialog();
            xCurEditMatter = p._CurEditMatter;
            Accounting.DataTier.MatterChanged.Push(Int32.Parse(xCurMatter));
            
            RefreshMatterList(false);
         
            tbFilter.Select();
            return;
        }

        private void obneniaNavigator1_AfterDelete(object sender, EventArgs e)
        {
        }

        private void obneniaNavigator1_OnView(object sender, EventArgs e)
        {
            ShowBookCode();
        }

       

        /// <summary>
        /// The current row's xMatter as text, or "" when there is no current row.
        /// </summary>
        private string xCurMatter
        {
            get { try { return ((this.bsMatterList.Current as System.Data.DataRowView).Row)["xMatter"].ToString(); } catch { return ""; } }
        }



        protected override void OnClosing(CancelEventArgs e)
        {
            // Pumps messages until both workers are idle and the debounce stack is drained, since
            // the timer tick is what empties it.
            while (bg.IsBusy || this.b.IsBusy || stack.Count > 0)
            {
                System.Windows.Forms.Application.DoEvents();
            }
            this.OpenToInsertMatter = true;

            base.OnClosing(e);
        }

        private void obneniaNavigator1_AfterRefresh(object sender, EventArgs e)
        {
            FillMatterList(true);
            this.GenerateTbFilter();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            // tbFilter is static, so it can belong to another instance or be disposed; in that
            // case it is rebuilt here.
            if(tbFilter==null || !panel3.Controls.Contains(tbFilter) || tbFilter.IsDisposed)
               GenerateTbFilter();
            base.OnVisibleChanged(e);
            // Only for an instance listed in Lib.ShowForms.frmList: showing it reloads the rows
            // unless ShowExpress is set, and hiding it clears LoadedInFactor.
            if (Lib.ShowForms.frmList.Any(x => x.Key == base._Action))
            {
                if (this.Visible && !ShowExpress)
                    FillMatterList(true);
                else if (!Visible)
                    LoadedInFactor = false;
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (bsMatterList.Current == null) return;
            Int32 xmatterval = -1;
            // The id is -1 when the navigator value does not parse. The name comes from the
            // current grid row.
            Boolean b = Int32.TryParse(this.obneniaNavigator1["xMatter"].ToString(), out xmatterval);
            string nm =this.calvezaDatagrid1[this.xMatterNameDataGridViewTextBoxColumn.Index, this.calvezaDatagrid1.CurrentRow.Index].Value.ToString();
                System.Windows.Forms.Form frmym = Lib.ShowForms.GetForm("Restaurant.frmMatterAddtion", new object[] {xmatterval,nm});
                DialogResult dr=frmym.ShowDialog();
        }

        /// <summary>
        /// Stops the timer and copies the newest text into tbAccountNo, whose TextChanged applies
        /// the filter.
        /// </summary>
        private void t_Tick(object sender, EventArgs e)
        {
            if (stack.Count > 0)
            {
                t.Stop();
                tbAccountNo.Text = stack.Pop().ToString();
            }
        }
    }
}
