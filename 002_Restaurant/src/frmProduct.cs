/*
 * Edits a product as a master row (the matter it yields, an amount, a soup flag, creator and
 * editor users) that owns detail rows, each naming an ingredient matter and its amount. The
 * constructor registers the data organs with the navigator, sets the current user as default,
 * configures the grid and installs GetX, which finds a record position through a text query and
 * then refills both product tables for that record. Grid events resolve a typed code against the
 * matter combo tables and copy the matter's name, code and unit into the row. A button or an empty
 * code cell opens the matter list instead. BeforeSave rejects a product whose matter another
 * product already uses, then applies default rules and commits pending edits.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Components;
using Lib;
using static Lib.Info;
using Accounting;
using System.Data.SqlClient;
using Restaurant.def.ds;

namespace Restaurant
{
    public partial class frmProduct : Lib.frmBase
    {
        /// <summary>
        /// Default-value rules for the current detail row, applied in BeforeSave next to the master
        /// rules held in DVCs.
        /// </summary>
        Lib.Datum.DVCs DVCDetails;
        /// <summary>
        /// Set by the caller between construction and Load: 1 starts an insert on load, 0 opens the
        /// record for editing, negative does neither; after a save any non-negative value becomes
        /// 3, and the next editability change then closes the form.
        /// </summary>
        public int _State = -1;
        /// <summary>
        /// Product id given to the constructor, kept as text; when it is positive, GetX queries
        /// around it instead of the navigator's current id.
        /// </summary>
        string xCurProduct_ = "80";
        bool DoDropDown = false;
        string xCurMatter_ = "";


        #region Fields ******************************************************************************



        #endregion Fields ***************************************************************************

        #region Constructors ************************************************************************

        /// <summary>
        /// Passes -1, so GetX follows the navigator's own current id rather than one fixed product.
        /// </summary>
        public frmProduct() : this(-1) { }
        public frmProduct(int xProduct_)
        {
            _State = -1;

            components = null;

            InitializeComponent();
            //****************************************
            xCurProduct_ = xProduct_.ToString();
            // The unit box reads from the matter selector's binding source, so it shows the unit
            // of whichever matter is selected for the product.
            this.cmxUnitName.DataSource = cmxMatter.Bindingsrc;
            this.cmxUnitName.DisplayMember = "UnitName_Column";
            this.cmxUnitName.Name = "cmxUnitName";
            //****************************************
            //link navigator------------
            Navigator = obneniaNavigator1;
            //*****************************
            pdats.AddRange(new Lib.Datum.Organ[]{
                    new Lib.Datum.Organ(dsProduct1, "spMatterProduct_Combo", sqldaMatterCombo, false, null, null),
                    new Lib.Datum.Organ(dsProduct1, "spUser_Combo", sqldaUser, false, null, null),
                    new Lib.Datum.Organ(dsProduct1, "spProduct_Select", sqldaProduct, true, null, null),
                    new Lib.Datum.Organ(dsProduct1, "spProductDetails_Select", sqldaProductDetails, true, null, null)});
            // RefreshTable and the pdats indexer used later look these organs up by table name, so
            // the names here must match those calls.
            Navigator.pdats = pdats;
            //****************************************
            sqldaProduct.InsertCommand.Parameters["@xUser_Creator_Column"].Value = sqldaProduct.UpdateCommand.Parameters["@xUser_Creator_Column"].Value = Lib.Util.xCurUser_;
            // Together with the creator parameter set just above, new product rows start with the
            // current user as creator and editor and with an amount of 1.
            dsProduct1.spProduct_Select.xUser_Creator_Column.DefaultValue = Lib.Util.xCurUser_;
            dsProduct1.spProduct_Select.xUser_Editor_Column.DefaultValue = Lib.Util.xCurUser_;
            dsProduct1.spProduct_Select.xAmountColumn.DefaultValue = 1;
            //
            sqldaMatterCombo.SelectCommand.Parameters["@xMatterHeader_"].Value = -2;
            //-----------------------
            this.DVCDetails = new Lib.Datum.DVCs();
            // Datum.SetDVC applies these rules in BeforeSave: one for the detail matter, two for
            // the master matter and amount.
            DVCDetails.Add(new Lib.Datum.DVC(this.bsProductDetails, "xMatter_Column", this.dsProduct1.spProductDetails_Select.xMatter_Column, false, true, null, ""));

            this.DVCs = new Lib.Datum.DVCs();
            DVCs.Add(new Lib.Datum.DVC(this.bsProduct, "xMatter_Column", this.dsProduct1.spProduct_Select.xMatter_Column, false, true, "", ""));
            DVCs.Add(new Lib.Datum.DVC(this.bsProduct, "xAmountColumn", this.dsProduct1.spProduct_Select.xAmountColumn, false, false, 0, ""));

            // ControlArray[0], the matter selector, is the control that ProcessCmdKey focuses when
            // Escape ends editing.
            ControlArray = new List<Control>() { this.cmxMatter, this.tbAmount, this.calvezaDatagrid1, tbAleki };

            GUI.SetCustomizeColumn(xMatterNameDataGridViewTextBoxColumn, true, "CxMatterName_Column", 175, CMP.CellKeyPress.Text);
            // The code column gets a button; while editing, it opens the matter list seeded with
            // the row's matter id, or -1 when the row has none.
            GUI.SetTextAndButtonColumn(xMatterCodeDataGridViewTextBoxColumn, false, "Cxxx_Column", GUI.SZ(13, true), CMP.CellKeyPress.Digit3, 25, delegate(object o, int r)
            {
                if (Navigator.Editable && bsProductDetails.Current != null)
                {
                    int xMatter_ = int.Parse(NvgtrDetails["xMatter_Column"] == DBNull.Value ? "-1" : NvgtrDetails["xMatter_Column"].ToString());
                    frmMatterList frm = new frmMatterList(xMatter_) { LoadedInFactor = true, OpenToInsertMatter = true };
                    if (frm.ShowDialog() == DialogResult.Cancel) return;
                    // Refreshing the combo lets SetNames find a matter that was just created
                    // inside the list dialog.
                    Navigator.RefreshTable("spMatterProduct_Combo");
                    // The row's matter is overwritten only when the dialog's static selection is
                    // non-empty; otherwise the row keeps its old id.
                    if (frmMatterList._xMatter.ToString() != "") NvgtrDetails["xMatter_Column"] = frmMatterList._xMatter.ToString();
                    // SetNames copies name, code and unit into the current grid row, and EndEdit
                    // then commits that row to the details table.
                    SetNames(NvgtrDetails["xMatter_Column"].ToString(), calvezaDatagrid1.CurrentRow.Index);
                    bsProductDetails.EndEdit();
                }
            });
            GUI.SetCustomizeColumn(xUnitNameDataGridViewTextBoxColumn, true, "xUnitName_Column", GUI.W050, CMP.CellKeyPress.Text);

            GUI.SetAmountColumn(xAmountDataGridViewTextBoxColumn, false, "xAmountColumn", GUI.W050);


            BindingSource bs = new BindingSource(dsProduct1, "spMatterProduct_Combo");
            GUI.SetDataGridView(calvezaDatagrid1, false, System.Drawing.Color.WhiteSmoke, false);

            GUI.DigitizeWithDecimalPoint(tbAmount);


            calvezaDatagrid1.OrderColomns.Add(xMatterCodeDataGridViewTextBoxColumn);
            calvezaDatagrid1.OrderColomns.Add(xAmountDataGridViewTextBoxColumn);
            calvezaDatagrid1.DeSelect();

            dsProduct1.spProduct_Select.ColumnChanged += new DataColumnChangeEventHandler(spProduct_Select_ColumnChanged);
            // GetX(i) passes move code i to GetfxCommand, runs the resulting query, and updates
            // count, position and buttons. It then either starts an insert (i == 5) or loads the
            // found product and its details.
            base.Navigator.GetX = delegate(int i)
            {
                string ExtraWhere_, Sort_, Qry_;
                DataRow DRow_;

                // The navigator's current id is the default anchor, or "-1" when no record is
                // loaded.
                ExtraWhere_ = Navigator.Curx_ == null ? "-1" : Navigator.Curx_.ToString();

                // A positive constructor id always wins; for example, frmProduct(12) anchors every
                // move at product 12.
                if (int.Parse(xCurProduct_) > 0) ExtraWhere_ = xCurProduct_;
                // On a first-record request (i == 0) with an anchor of "-2" or empty, the anchor
                // "-2" and move code 2 are sent instead.
                if ((ExtraWhere_ == "-2" || ExtraWhere_ == "") && i == 0) { ExtraWhere_ = "-2"; i = 2; }

                // A positive constructor id limits the base query to that product; otherwise the
                // text ends at "where" and goes to GetfxCommand as it is.
                Qry_ = "select top 1 xProduct_Column From Product_tbl where "+(xProduct_ > 0? "xProduct_Column="+xProduct_:"");

                // Sort value for GetfxCommand: empty for id order, the current matter name wrapped
                // in % for name order (for example "Rice" becomes "%Rice%"), the raw detail text
                // for detail order, and empty for anything else.
                Sort_ = Navigator.Sort == "xProduct_Column" ? "" : Navigator.Sort == "MatterName_Column" ? "%" + Navigator["MatterName_Column"] + "%" : Navigator.Sort == "Detail_Column" ? ((object)Navigator["Detail_Column"]).ToString() : "";
                Navigator.MaintblName = "PrdctMst";

                Qry_ = Navigator.GetfxCommand(Qry_, "xProduct_Column", i, ExtraWhere_, Sort_);

                Navigator.DurringFillPosition = true;

                // The first result row carries CountRecords, NowOnPosition and the found
                // xProduct_Column, which are read in that order below.
                DRow_ = Lib.DataTier.GetTableData(Qry_, CommandType.Text).Rows[0];
                Navigator.Count = int.Parse(DRow_["CountRecords"].ToString());

                Navigator.Position = int.Parse(DRow_["NowOnPosition"].ToString());
                Navigator.SetPositionLable();
                Navigator.SetEnablityButtons();

                // Move code 5 refreshes only the counters and position, then starts a new record
                // without loading any product.
                if (i == 5)
                {
                    Navigator.btnInsert_Click(null, null);
                    return;
                }

                // A null id means no record at this position, so the tables keep whatever rows
                // they already hold.
                if (DRow_["xProduct_Column"] == DBNull.Value) return;

                Navigator.Curx_ = int.Parse(DRow_["xProduct_Column"].ToString());

                // Both selects are keyed by the found id, so master and details always describe
                // the same product.
                sqldaProduct.SelectCommand.Parameters["@x_"].Value = Navigator.Curx_;
                sqldaProduct.SelectCommand.Parameters["@FillType_"].Value = 2;
                sqldaProductDetails.SelectCommand.Parameters["@xProduct_Column"].Value = Navigator.Curx_;

                IsLoadingData = true;


                // Details are cleared before the master so the relation between the two tables
                // never holds child rows whose parent is gone. Filling then runs master first.
                dsProduct1.spProductDetails_Select.Clear();
                dsProduct1.spProduct_Select.Clear();
                dsProduct1.spProductDetails_Select.Dispose();
                dsProduct1.spProduct_Select.Dispose();
                pdats["spProduct_Select"].Fill();
                pdats["spProductDetails_Select"].Fill();


            };
        }

        private enum PriceType
        {
            AvrageBuyPrice = 0,
            FixPrice =1,
            BuyPrice= 2,
            SellPrice1= 3,
            SellPrice2= 4,
            SellPrice3= 5,
            SellPrice4= 6,
            SellPrice5 = 7,
            SellPrice6=8
        }

        void spProduct_Select_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if(e.Column == dsProduct1.spProduct_Select.xMatter_Column)
            {
                #region CodeBlock
                #endregion CodeBlock

            }
        }


        #endregion Constructors *********************************************************************

        #region Methods *****************************************************************************


        /// <summary>
        /// Acts on the _State value the caller set after construction and before showing the form.
        /// </summary>
        private void frmMatter_Load(object sender, EventArgs e)
        {
            if (_State < 0) return;

            if (_State == 1)
            {
                base.Navigator.btnInsert_Click(sender, e);
            }
            else if (_State == 0)
            {
                base.Navigator.Editable = true;
            }
        }


        private void calvezaDatagrid1_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
           #region CodeBlock
            #endregion CodeBlock
        }


        /// <summary>
        /// Opens the matter list only when the grid has focus, has rows, and the code column is
        /// entered with an empty cell, so moving over a filled code does nothing.
        /// </summary>
        void calvezaDatagrid1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (DialogResult == DialogResult.Cancel) return;

            if (!this.calvezaDatagrid1.Focused)
            {
                return;
            }

            if (calvezaDatagrid1.RowCount < 1) return;

            if (e.ColumnIndex != xMatterCodeDataGridViewTextBoxColumn.Index)
            {
                return;
            }
            
            if ((calvezaDatagrid1[xMatterCodeDataGridViewTextBoxColumn.Index, e.RowIndex].Value ?? "").ToString() == "")
            {
                // Links the detail row to the current product and commits it before the modal
                // dialog takes focus.
                this.NvgtrDetails["xProduct_Column"] = base.Navigator["xProduct_Column"];
                this.NvgtrDetails.EndEdit();

                // This path gets the list form from ShowForms by name, while the button column
                // constructs a new frmMatterList.
                frmMatterList frm = (frmMatterList)Lib.ShowForms.GetForm("Restaurant.frmMatterList", null);
                frm.LoadedInFactor = true;
                frm.OpenToInsertMatter = true;
                if (frm.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }
                base.Navigator.RefreshTable("spMatterProduct_Combo");
                this.NvgtrDetails["xMatter_Column"] = frmMatterList._xMatter.ToString();
                this.NvgtrDetails.EndEdit();
                SetNames(frmMatterList._xMatter.ToString(), calvezaDatagrid1.CurrentRow.Index);
            }

        }

        

        /// <summary>
        /// Scans bsMatter (spMatterProduct_Combo) for the given matter id and writes that matter's
        /// name, code and unit into grid row RowIndex. An open editor in the code column also gets
        /// the new code, so the later commit of the editor text keeps it.
        /// </summary>
        public void SetNames(string xMatter_, int RowIndex)
        {
            

            foreach (DataRowView RowView_ in bsMatter)
            {
                if (RowView_["xMatter_Column"].ToString() == xMatter_)
                {
                    // The previous code is read before the cell is overwritten. The loop stops
                    // only when the matched code equals that previous code; otherwise it keeps
                    // scanning the remaining rows.
                    string lastCode = calvezaDatagrid1[this.xMatterCodeDataGridViewTextBoxColumn.Index, RowIndex].Value.ToString();

                    calvezaDatagrid1[this.xMatterNameDataGridViewTextBoxColumn.Index, RowIndex].Value = RowView_["MatterName_Column"].ToString();
                    calvezaDatagrid1[this.xMatterCodeDataGridViewTextBoxColumn.Index, RowIndex].Value = RowView_["Matter_Column"].ToString();

                    calvezaDatagrid1[this.xUnitNameDataGridViewTextBoxColumn.Index, RowIndex].Value = RowView_["UnitName_Column"].ToString();

                    if (calvezaDatagrid1.EditingControl != null && calvezaDatagrid1.CurrentCell.ColumnIndex == xMatterCodeDataGridViewTextBoxColumn.Index)
                        calvezaDatagrid1.EditingControl.Text = RowView_["Matter_Column"].ToString();

                    if (lastCode == RowView_["Matter_Column"].ToString())
                    {
                        break;
                    }

                }
            }
        }


        /// <summary>
        /// Resolves the row's code to a spMatterProduct_Combo row. An unknown code is rejected, a cleared
        /// code removes the row, and a match writes the code and matter id, then refreshes the
        /// names.
        /// </summary>
        void calvezaDatagrid1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (!base.Navigator.Editable)
            {
                return;
            }

            if (calvezaDatagrid1.EditingControl == null) return;

            int lastMatter_ = -1;
            // TryParse writes 0 on failure, so an empty or non-numeric id leaves lastMatter_ at 0,
            // and any found matter then counts as a change.
            int.TryParse(NvgtrDetails["xMatter_Column"].ToString(), out lastMatter_);


            DataRow[] Rows_ = null;
            string code_;
            // In the code column the text being typed is looked up; in other columns the row's
            // stored code is used.
            if (e.ColumnIndex != xMatterCodeDataGridViewTextBoxColumn.Index) 
                code_ = NvgtrDetails["Matter_Column"].ToString();
            else 
                code_ = calvezaDatagrid1.EditingControl.Text;

            // This lookup uses spMatterProduct_Combo, which SetNames also reads through bsMatter.
            Rows_ = dsProduct1.spMatterProduct_Combo.Select("Matter_Column = '" + code_ + "'");


            if (e.ColumnIndex == xMatterCodeDataGridViewTextBoxColumn.Index)
            {
                // A non-empty unknown code raises an alarm and keeps the editor open through
                // e.Cancel. An empty code clears the stored code and removes the whole detail row.
                if (Rows_.Length < 1)
                {
                    if (code_ != "")
                    {
                        MsgLib.Alarm("چنین حسابی در لیست وجود ندارد");
                        e.Cancel = true;
                    }

                    else if (code_ == "")
                    {
                        NvgtrDetails["Matter_Column"] = "";
                        if (calvezaDatagrid1.EditingControl != null)
                        {
                            calvezaDatagrid1.EditingControl.Tag = "";
                            bsProductDetails.RemoveCurrent();
                            return;
                        }
                    }
                }
            }

            if (Rows_.Length > 0)
            {
                code_ = Rows_[0]["Matter_Column"].ToString();
                // The casts to object make this a reference comparison, so the assignment runs
                // whenever the stored value is not the same string instance.
                if ((calvezaDatagrid1.EditingControl == null || e.ColumnIndex != xMatterCodeDataGridViewTextBoxColumn.Index) && (object)code_ != (object)NvgtrDetails["Matter_Column"])
                    NvgtrDetails["Matter_Column"] = code_;

                // Only a different matter id rewrites xMatter_Column and the names; for example,
                // typing the code of matter 7 over a row already on 7 leaves that row unchanged.
                if (!(lastMatter_ == (int)Rows_[0]["xMatter_Column"]))
                {
                    NvgtrDetails["xMatter_Column"] = Rows_[0]["xMatter_Column"];
                    SetNames(Rows_[0]["xMatter_Column"].ToString(), e.RowIndex);
                    lastMatter_ = (int)Rows_[0]["xMatter_Column"];
                    return;
                }

            }

        }

        /// <summary>
        /// Enter tags the open editor with "~"; the cleared-code path in CellValidating resets that
        /// tag to empty.
        /// </summary>
        void calvezaDatagrid1_OnKeyEnterPress(object sender, KeyPressEventArgs e)
        {
            if (!base.Navigator.Editable) return;

            if (calvezaDatagrid1.EditingControl != null) calvezaDatagrid1.EditingControl.Tag = "~";
        }

        void calvezaDatagrid1_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (!base.Navigator.Editable) return;
            if (calvezaDatagrid1.Focused)
                if ((calvezaDatagrid1[xMatterNameDataGridViewTextBoxColumn.Index, e.RowIndex].Value ?? "").ToString() != "")
                {
                }
        }


        void calvezaDatagrid1_OnCellEdit(object sender, EventArgs e)
        {
           #region CodeBlock
            #endregion CodeBlock
        }

        void calvezaDatagrid1_OnKeyInsertPress(object sender, KeyPressEventArgs e)
        {

           #region CodeBlock
            #endregion CodeBlock

        }

        /// <summary>
        /// Entering an empty detail grid while editing inserts a first detail row, so typing can
        /// start at once.
        /// </summary>
        void calvezaDatagrid1_Enter(object sender, EventArgs e)
        {
            if (navigator.Editable && bsProductDetails.Count == 0)
            {
                calvezaDatagrid1_OnKeyInsertPress(sender, null);
                NvgtrDetails.btnInsert_Click(sender, e);
            }
        }

        void calvezaDatagrid1_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            #region CodeBlock
            #endregion CodeBlock
        }


        /// <summary>
        /// Runs before the master is saved: first the duplicate-matter check, then default rules,
        /// validation, and commits.
        /// </summary>
        private void NvgtrMaster_BeforeSave(object sender, CancelEventArgs e)
        {

            if (bsProduct.Current == null) return;

            // A new row excludes id "0", so every existing product with this matter matches. An
            // existing row excludes its own id; for example, editing product 12 with matter 40
            // looks for any other product that has matter 40.
            string State = ((DataRowView)bsProduct.Current).Row.RowState == DataRowState.Added ? "0" : ((object)base.Navigator["xProduct_Column"]).ToString();

            int xMatter_;
            // An empty or non-numeric selection becomes 0 through TryParse.
            int.TryParse(Convert.ToString(cmxMatter.SelectedValue), out xMatter_);

            string Qry =
                        "Select tChngDate_Column From Product_tbl Where xProduct_Column<>" + State + " AND xMatter_Column = " + xMatter_;


            DataTable Tbl = Lib.DataTier.GetTableData(Qry, System.Data.CommandType.Text);


            // Any returned row means another product already uses this matter, so the save is
            // cancelled after the alarm.
            if (Tbl.Rows.Count > 0)
            {
                MsgLib.Alarm("این کالا قبلا در سیستم ثبت شده است، لطفا تغییرات را مجددا بازبینی نمایید");
                e.Cancel = true;
                return;
            }
            
            Datum.SetDVC(DVCs, bsProduct, e);
            Datum.SetDVC(DVCDetails, bsProductDetails, e);

            bool res = base.Validate();

            bsProductDetails.EndEdit();
            
            if (!this.calvezaDatagrid1.Focused) bsProduct.EndEdit();

        }

        /// <summary>
        /// Records that a form opened with a state finished a save; AfterEditableChange then closes
        /// it.
        /// </summary>
        private void obneniaNavigator1_AfterSave(object sender, EventArgs e)
        {
            if (_State >= 0) _State = 3;
        }

        

        /// <summary>
        /// Keeps the matter selector, grid, soup check box and detail navigator in step with the
        /// master's editability. It then closes the form once a save has set _State to 3.
        /// </summary>
        private void NvgtrMaster_AfterEditableChange(object sender, EventArgs e)
        {

            cmxMatter.ReadOnly = !obneniaNavigator1.Editable;
            calvezaDatagrid1.ReadOnly = !obneniaNavigator1.Editable;

            chbIsSoup.Enabled = NvgtrDetails.Editable = obneniaNavigator1.Editable;

            base.FocusToFirstControl();
            if (_State == 3) Close();

        }


        private void NvgtrMaster_AfterInsert(object sender, EventArgs e)
        {
            // Commits the new row, so the detail rows have a master (for mono).
            bsProduct.EndEdit();
        }


        /// <summary>
        /// Initial positioning: the saved position from the user record is used only when
        /// no product id was given (-1); otherwise, or when parsing fails, GetX starts at 0.
        /// </summary>
        protected override void SetPositionWithKey()
        {
            int Pos_ = 0;
            if (xCurProduct_ == "-1")
            {
                int.TryParse(Registery.UserRecord[Registery.UR.Position], out Pos_);
            }
            base.Navigator.GetX(Pos_);
        }

        void NvgtrDetails_AfterInsert(object sender, EventArgs e)
        {
            if (calvezaDatagrid1.CurrentCell != null) calvezaDatagrid1.CurrentCell.Selected = true;
        }

        void NvgtrDetails_NavigatorDisplayStyleChange(object sender, EventArgs e)
        {
            
        }
        
        /// <summary>
        /// Reaching this box by tabbing commits the grid, drops a current detail row with no
        /// matter, commits the master, validates, and leaves edit mode.
        /// </summary>
        private void tbAleki_Enter(object sender, EventArgs e)
        {
            if (base.Navigator.Editable)
            {
                bool res = this.calvezaDatagrid1.EndEdit();

                object obj = NvgtrDetails["xMatter_Column"] ?? DBNull.Value;

                if(obj==DBNull.Value && bsProductDetails.Current != null) bsProductDetails.RemoveCurrent();
            }

            bsProduct.EndEdit();

            if (!base.Navigator.Editable) return;

            base.Validate();

            CancelEventArgs cancelArgs = new CancelEventArgs();

            

            if (cancelArgs.Cancel) { }
            else
                base.Navigator.Editable = false;
        }



        private void cmxMatter_Validated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Escape while editing commits an open grid edit and removes the current detail row if it
        /// has no matter. If the current detail then has a matter, focus moves to the matter
        /// selector, editing ends and the key is consumed; otherwise the base handling runs.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int intKeyCode = msg.WParam.ToInt32();

            if ((intKeyCode == (int)Keys.Escape) && base.Navigator.Editable)
            {
                if (calvezaDatagrid1.EditingControl != null)
                {
                    bool res = this.calvezaDatagrid1.EndEdit();

                    if (((object)NvgtrDetails["xMatter_Column"] ?? DBNull.Value) == (object)DBNull.Value) bsProductDetails.RemoveCurrent();
                }

                if (((object)NvgtrDetails["xMatter_Column"] ?? DBNull.Value) != (object)DBNull.Value)
                {
                    this.ControlArray[0].Focus();
                    base.Navigator.Editable = false;
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }


        /// <summary>
        /// Opens matter creation for product kind and refreshes the combo. While editing, it then
        /// selects the matter with the largest id, read here from spMatterProduct_Combo.
        /// </summary>
        private void btnMatter_Click(object sender, EventArgs e)
        {
            new frmMatter() { xMatterKind = frmMatter.MatterKind.Product, xOpenState = OpenState.ByFormula }.ShowDialog();

            base.Navigator.RefreshTable("spMatterProduct_Combo");
            if (base.Navigator.Editable == false) return;

            string xMatter_ = "";



            if (dsProduct1.spMatterProduct_Combo.Count > 0)
            {
                // A MAX aggregate inside a DataTable.Select filter matches the row holding the
                // largest id; ids 3, 9 and 12 give 12.
                xMatter_ = dsProduct1.spMatterProduct_Combo.Select("xMatter_Column = MAX(xMatter_Column)")[0]["xMatter_Column"].ToString();


                cmxMatter.SelectedValue = xMatter_;
            }
        }

        /// <summary>
        /// Same flow as the button, but only while editing, and the largest id is read from
        /// spMatterProduct_Combo.
        /// </summary>
        private void cmxMatter_OnF3(object sender, EventArgs e)
        {
            if (base.Navigator.Editable == false) return; 

                new frmMatter(){ xMatterKind = frmMatter.MatterKind.Product, xOpenState = OpenState.ByFormula }.ShowDialog();


                base.Navigator.RefreshTable("spMatterProduct_Combo");
                if (base.Navigator.Editable == false) return;

                string xMatter_ = "";



                if (dsProduct1.spMatterProduct_Combo.Count > 0)
                {
                    xMatter_ = dsProduct1.spMatterProduct_Combo.Select("xMatter_Column = MAX(xMatter_Column)")[0]["xMatter_Column"].ToString();


                    cmxMatter.SelectedValue = xMatter_;
                }
            
        }

        /// <summary>
        /// Finds a matter through the dialog and loads the first product that uses it. When no
        /// product matches, the current record stays. Single quotes in the id text are doubled
        /// before it is concatenated.
        /// </summary>
        void obneniaNavigator1_OnSearch(object sender, EventArgs e)
        {
#region CodeBlock
            DataTable DT_;
            using (frmProductFind frm = new frmProductFind(this.dsProduct1.spMatterProduct_Combo))
            {
                frm.ShowDialog();

                DT_ = Lib.DataTier.GetTableData("select xProduct_Column from Product_tbl where xMatter_Column = " + Convert.ToString(frm.xMatter_).Replace("'", "''"), System.Data.CommandType.Text);
            }

            if (DT_.Rows.Count == 0) return;
            int xProduct_ = (int)DT_.Rows[0]["xProduct_Column"];

            base.Navigator.Curx_ = xProduct_;
            // GetX reads Curx_ as its anchor, unless a positive constructor id overrides it.
            base.Navigator.GetX(0);
#endregion CodeBlock

        }

        private void dgvProductDerives_OnCellEdit(object sender, EventArgs e)
        {
            #region CodeBlock

            #endregion CodeBlock
        }

        private void dgvProductDerives_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            #region CodeBlock

            #endregion CodeBlock
        }

        private void dgvProductDerives_OnKeyInsertPress(object sender, KeyPressEventArgs e)
        {
            #region CodeBlock

            #endregion CodeBlock
        }

        private void dgvProductDerives_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            #region CodeBlock

            #endregion CodeBlock
        }

        private void dgvProductDerives_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (!base.Navigator.Editable)
            {

            }
        }

        /// <summary>
        /// Groups the loaded product rows by matter and raises an alarm naming the first duplicated
        /// matter id; it warns only and never cancels the change.
        /// </summary>
        void obneniaNavigator1_BeforeEditableChange(object sender, CancelEventArgs e)
        {

           var R = from row in dsProduct1.spProduct_Select.AsEnumerable()
                    group row by new
                    {
                        xMatter_Column = row["xMatter_Column"],
                    } into groupedTable
                    where groupedTable.Count()>1
                    select groupedTable;


           // Clone copies the schema only, and each group with more than one row is then appended
           // to it.
           DataTable Dups_ = dsProduct1.spProduct_Select.Clone();

            foreach(var r in R)
            {
                r.CopyToDataTable(Dups_, LoadOption.OverwriteChanges);
            }

            if (Dups_.Rows.Count > 0)
            {
                Lib.MsgLib.Alarm("کالاهای مشابه با کد "+Dups_.Rows[0]["xMatter_Column"].ToString()+" در فاکتور وجود دارد");
            }
        }

        /// <summary>
        /// Always reports success without filling anything; records are loaded through GetX.
        /// </summary>
        public override bool FillAction()
        {
            return true;
        }
        #endregion Methods **************************************************************************
    }
}
