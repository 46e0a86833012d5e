/*
 * Edits stock items, or item groups when the running form is the frmMatterHeader subclass, through
 * a obneniaNavigator over the dsMatter dataset; IsHeader, checked in the constructor, picks the layout
 * and the rules used everywhere else. The constructor registers the tables to fill, fixes adapter
 * parameters and column defaults, and hands the navigator GetX, which runs FillMatterByPosition:
 * the server returns position, count and the record's x_, then the item row, sell prices,
 * barcodes, first amounts and units are reloaded. Navigator events set defaults before insert,
 * build the item code and one price row per sell level after insert, refuse saves where the server
 * reports children, and switch control states from Registery.SystemRecord flags when edit mode
 * changes. In group mode a grid of vMatterInfo rows, filtered by the tbAccountNo search box,
 * browses the group tree; _MatterHeader holds the current group and is shared by the forward,
 * back, refresh and insert paths.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Lib;
using Restaurant.def.ds;

namespace Restaurant
{
    /// <summary>
    /// حسابهاوکالاهای منوی ثبت کد حساب و کدکالا را مشخص می کند
    /// </summary>
    public partial class frmMatter : frmBase
    {
        #region "MatterKind enumeration"

        /// <summary>
        /// حسابها،کالاها و ... - کالاهای منوی محصولات و ادغام شده
        /// </summary>
        public enum MatterKind
        {
            /// <summary>
            /// کالاهای منوی محصولات و ادغام شده
            /// </summary>
            ProductAndMerg = -3,
            /// <summary>
            /// کالاهای آخر (غير سرگروه)، همه نوع؛ محصولات: کالای محصول
            /// </summary>
            LastKid = -4, LastNotProductKid = -5, ProductKind = Product,

            /// <summary>
            /// همه حسابها و کالاها
            /// </summary>
            All = -2,

            /// <summary>
            /// کالا
            /// </summary>
            Matter = 1,
            /// <summary>
            /// خدمات
            /// </summary>
            Khadamat = 2,
            /// <summary>
            /// محصولات
            /// </summary>
            Product = 3,
            /// <summary>
            /// حواله های هزینه و سند های دریافت و پرداخت
            /// </summary>
            Expense = 4,
            /// <summary>
            /// حواله های هزینه حقوق و سند های دریافت و پرداخت حقوق
            /// </summary>
            SalaryExpense = 5,
            /// <summary>
            /// محصولات و کالا های ادغام شده
            /// </summary>
            Merge = 6

        }
        #endregion

        #region Form Methods

        /// <summary>
        /// Opens in Insert state under the given header by chaining to the main constructor.
        /// </summary>
        public frmMatter(int xHeader_)
            : this(xHeader_, OpenState.Insert)
        {

        }

        /// <summary>
        /// Passes -1, so every later _MatterHeader &gt; 0 test fails and no group is preselected.
        /// </summary>
        public frmMatter()
            : this(-1)
        {
        }

        /// <summary>
        /// Lays out the form for item or group mode and wires the navigator, fill list, adapter
        /// parameters, column defaults, validation lists and shortcuts; nothing is loaded from the
        /// database here except the grid rows in group mode.
        /// </summary>
        public frmMatter(int xHeader_, OpenState state)
        {
            // Must run first: every following line reads designer-created controls, adapters and
            // the dsMatter1 dataset.
            InitializeComponent();
            xOpenState = state;
            // Stored before anything else because the header combo's select parameter and the
            // group-mode grid fill below both read it.
            _MatterHeader = xHeader_;
            // Group mode gives row 1 (the browsing grid) the height and collapses row 3 (the item
            // details); AfterEditableChange swaps these two heights whenever edit mode toggles.
            if (IsHeader)
            {
                label1.Text = "سرگروه";
                tableLayoutPanel1.RowStyles[1].Height = 100;
                tableLayoutPanel1.RowStyles[3].Height = 0;
                BackColor = Color.FromArgb(250, 250, 220);
                // Groups never show or choose a kind; xMatterKind is fixed to Matter below, so
                // BeforeInsert never opens the kind dialog in this mode.
                label17.Visible = cmxMatterKind.Visible = false;
                // Unbinding both header combos means moving through groups does not write the
                // selected header back into the current row.
                cmxMatterHeader.DataBindings.Clear();
                cmxHeaderCode.DataBindings.Clear();
                // This line runs only when IsHeader is true, so the && !IsHeader term always
                // leaves the combo disabled here, whatever AutoMatterCode holds.
                cmxHeaderCode.Enabled = Registery.SystemRecord[Registery.SR.AutoMatterCode] == "1" && !IsHeader;
                xMatterKind = MatterKind.Matter;
                // In group mode the navigator walks bsMatterInfo, the grid's list, rather than the
                // item rows.
                obneniaNavigator1.Bindingsrc = bsMatterInfo;
                // Browsing controls show only outside edit mode; AfterEditableChange repeats this
                // exact expression after every toggle.
                btnBack.Visible = btnForward.Visible = panel4.Visible = dataGridView1.Visible = IsHeader && !obneniaNavigator1.Editable;
                tableLayoutPanel1.RowStyles[2].SizeType = SizeType.AutoSize;
            }
            else
            {
                // Item mode: the grid row is collapsed to zero and the detail row takes the
                // height, with row 2 fixed at zero as well.
                tableLayoutPanel1.RowStyles[1].Height = 0;
                tableLayoutPanel1.RowStyles[3].Height = 100;
                tableLayoutPanel1.RowStyles[2].SizeType = SizeType.Absolute;
                tableLayoutPanel1.RowStyles[2].Height = 0;
                panel4.Visible = false;
            }
            // Navigator must be assigned before pdats, GetX and the shortcut lambdas below use it.
            Navigator = obneniaNavigator1;
            // Each Organ names a table in dsMatter1 and the adapter that fills it; the first five
            // are combo sources, and only the last two, the edited item and sell price tables, get
            // true as the fourth argument.
            pdats.AddRange(new[]
            {
                new Datum.Organ(dsMatter1, "spMatterHeader_Select", sqldaMatterHeaderCombo, false, null, null, true, true),
                new Datum.Organ(dsMatter1, "spDepot_Combo", sqldaDepot, false, null, null, true, true),
                new Datum.Organ(dsMatter1, "spUnit_Combo", sqldaUnit, false, null, null, true, true),
                new Datum.Organ(dsMatter1, "spMatterKind_Combo", sqldaMatterKind, false, null, null, true, true),
                new Datum.Organ(dsMatter1, "spMatterSellLevel_Combo", sqldaMatterSellLevel, false, null, null, true, true),
                new Datum.Organ(dsMatter1, "spMatter_Select", sqldaMatter, true, null, null, true, true),
                new Datum.Organ(dsMatter1, "spMatterSellPrice_Select", sqldaMatterSellPrice, true, null, null, true, true)
            });
            // The navigator shares this list, so its RefreshTable calls can find tables by name
            // such as spMatterHeader_Select.
            Navigator.pdats = pdats;
            // The current user is written once into every write command of the item and sell price
            // adapters, so all saves made through this form carry that user.
            sqldaMatter.InsertCommand.Parameters["@xUser_Maintainer"].Value =
                sqldaMatter.UpdateCommand.Parameters["@xUser_Maintainer"].Value =
                sqldaMatterSellPrice.InsertCommand.Parameters["@xUser_Maintainer"].Value =
                sqldaMatterSellPrice.UpdateCommand.Parameters["@xUser_Maintainer"].Value =
                sqldaMatterSellPrice.DeleteCommand.Parameters["@xUser_Maintainer"].Value = Util.xCurUser_;
            // Every combo select gets 0 for @x_ so the combos load their full lists before the
            // form is shown.
            sqldaMatterSellLevel.SelectCommand.Parameters["@x_"].Value =
                sqldaDepot.SelectCommand.Parameters["@x_"].Value =
                sqldaUnit.SelectCommand.Parameters["@x_"].Value =
                sqldaMatterKind.SelectCommand.Parameters["@x_"].Value =
                sqldaMatterHeaderCombo.SelectCommand.Parameters["@x_"].Value = 0;
            // The header combo lists only active header rows, and its @xUser_Maintainer parameter
            // receives the current group; the forward and back handlers rewrite it whenever
            // browsing moves.
            sqldaMatterHeaderCombo.SelectCommand.Parameters["@xIsHeader"].Value = 1;
            sqldaMatterHeaderCombo.SelectCommand.Parameters["@xUser_Maintainer"].Value = _MatterHeader;
            sqldaMatterHeaderCombo.SelectCommand.Parameters["@xIsActive"].Value = 1;
            // New rows inherit the form's mode, so group screens always create header rows and
            // item screens item rows.
            dsMatter1.spMatter_Select.xIsHeaderColumn.DefaultValue = IsHeader;
            dsMatter1.spMatter_Select.xIsInheritedColumn.DefaultValue = 0;
            dsMatter1.spMatter_Select.xRegDateColumn.DefaultValue = Util.xCurDate;
            // Taxable is stored as the string "1" or "0", taken from the system flag; BeforeInsert
            // sets the same default again before each insert.
            dsMatter1.spMatter_Select.xIsTaxableColumn.DefaultValue = (Registery.SystemRecord[Registery.SR.IsTaxableInDefault] == "1" ? "1" : "0");
            dsMatter1.spMatterSellPrice_Select.xSellPriceColumn.DefaultValue = 0;
            // Column checks handed to Datum.SetDVC before saving and when tbAleki is entered; each
            // pairs a bsMatter column with its caption, and only the code column passes true as
            // the first flag.
            DVCs = new Datum.DVCs
            {
                new Datum.DVC(bsMatter, "نوع کالا", dsMatter1.spMatter_Select.xMatterKind_Column, false, false, "", ""),
                new Datum.DVC(bsMatter, "نام کالا", dsMatter1.spMatter_Select.xMatterNameColumn, false, false, "", ""),
                new Datum.DVC(bsMatter, "کد کالا", dsMatter1.spMatter_Select.xMatterCodeColumn, true, false, "", ""),
                new Datum.DVC(bsMatter, "واحد", dsMatter1.spMatter_Select.xUnit_Column, false, false, "", ""),
                new Datum.DVC(bsMatter, "مشمول مالیات", dsMatter1.spMatter_Select.xIsTaxableColumn, false, false, "", ""),
                new Datum.DVC(bsMatter, "قیمت خرید", dsMatter1.spMatter_Select.xBuyPriceColumn, false, false, "", "")
            };
            // These four typed adapters take the Datum.Organ connection string, while
            // vMatterInfoTableAdapter is pointed at Login.CrdBase in FillvMaterInFo.
            spMatterBarcodeValidTableAdapter.Connection.ConnectionString =
                tMatterBarcodeTableAdapter.Connection.ConnectionString =
                tMatterFirstAmountTableAdapter.Connection.ConnectionString =
                spMatterUnit_SelectTableAdapter.Connection.ConnectionString = Datum.Organ.GetConnectionStr();
            // In item mode the navigator loads records through GetX at once; in group mode GetX is
            // attached only when editing starts (BeforeEditableChange) and removed again on
            // leaving edit mode and after a delete, so plain browsing moves only the grid.
            GetX = new obneniaNavigator.X(FillMatterByPosition);
            if (!IsHeader)
                Navigator.GetX = GetX;
            else
            {
                // -1 keeps the sell price select from returning rows until a group is opened for
                // editing, and the grid is filled with the children of the starting group.
                sqldaMatterSellPrice.SelectCommand.Parameters["@xMatter_"].Value = -1;
                FillvMaterInFo(_MatterHeader);
            }
            // Forward and back are offered only while browsing in group mode, forward also needs
            // the grid focused; the remaining entries follow GeneralMenu.Enablity.Editable.
            PrivateShortcuts = new List<GeneralMenu.mnItem>
            {
                new GeneralMenu.mnItem("ورود به زیرگروه", btnForward_Click, Keys.Control | Keys.Enter,
                    () => !Navigator.Editable && IsHeader && dataGridView1.Focused, btnForward.Image),
                new GeneralMenu.mnItem("بازگشت به سرگروه", btnBack_Click, Keys.Alt | Keys.Back,
                    () => !Navigator.Editable && IsHeader, btnBack.Image),
                new GeneralMenu.mnItem("قیمتهای فروش", (o, ee) => RegSellPrice(), Keys.F4, GeneralMenu.Enablity.Editable),
                new GeneralMenu.mnItem("واحد فرعی", (o, ee) => RegUnit2(), Keys.F2, GeneralMenu.Enablity.Editable),
                new GeneralMenu.mnItem("بارکد", (o, ee) => RegBarcode(), Keys.B | Keys.Control, GeneralMenu.Enablity.Editable),
                new GeneralMenu.mnItem("موجودی اول دوره", (o, ee) => RegFirstAmount(), Keys.M | Keys.Control, GeneralMenu.Enablity.Editable),
                new GeneralMenu.mnItem("نقطه سفارش", btnRegOrderPoint_Click, Keys.F6, GeneralMenu.Enablity.Editable),
                new GeneralMenu.mnItem("کد حسابداری", btnRegCode_Click, Keys.F5, GeneralMenu.Enablity.Editable)
            };
            // Checks for the sell price rows, run together with DVCs and against the same
            // CancelEventArgs.
            DVCDetails = new Datum.DVCs
            {
                new Datum.DVC(bsMatterSellPrice, "سطح فروش", dsMatter1.spMatterSellPrice_Select.xSellLevel_Column, false, false, "", ""),
                new Datum.DVC(bsMatterSellPrice, "قیمت فروش", dsMatter1.spMatterSellPrice_Select.xSellPriceColumn, false, false, "", "")
            };
            // The order matters: AfterEditableChange focuses the first enabled and visible entry,
            // and AfterInsert selects entry 0, cmxHeaderCode.
            ControlArray = new List<Control>
            {
                cmxHeaderCode, dataGridView1, tbMatterCode, tbBarcode, tbMatterName, tbLatinName, cmxUnit, tbWeight,
                tbBuyPrice, tbCustomerPrice, tbSellPrice, chkIsTaxable, tbTax1Rate, tbTax2Rate, tbSellDiscount,
                tbVisitorRate, tbAleki2, chbIsActive, chbHasSerialFlow, chbHasWeight, tbComments, tbExpiredTime,
                tbGuarantee, tbAleki
            };
            // A read-only, full-row grid lets Enter and the row-header double-click act on the
            // whole selected group row.
            GUI.SetDataGridView(dataGridView1, false, Color.WhiteSmoke);
            dataGridView1.ReadOnly = true;
            // No new-row line (for mono).
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // Tax rates and weight accept a decimal point; the other price boxes are left as they
            // are.
            GUI.DigitizeWithDecimalPoint(tbTax2Rate);
            GUI.DigitizeWithDecimalPoint(tbTax1Rate);
            GUI.DigitizeWithDecimalPoint(tbWeight);
            // Attached in the constructor, unlike the column handlers in Load, so the x_ of a
            // deleted row is captured for AfterDelete however early a delete happens.
            dsMatter1.spMatter_Select.RowDeleting += spMatter_Select_RowDeleting;
        }

        /// <summary>
        /// Validation list for sell price rows, checked after DVCs in BeforeSave and tbAleki_Enter.
        /// </summary>
        private Datum.DVCs DVCDetails;

        /// <summary>
        /// Set by the caller before the form loads; in Insert state it fills the name box, but only
        /// when no code was supplied.
        /// </summary>
        public string _MatterName4Insert = "";

        /// <summary>
        /// Set by the caller before the form loads; in Insert state it is copied into the barcode
        /// box unless bsMatter.Find places that code at position 0.
        /// </summary>
        public string _MatterCode4Insert = "";

        /// <summary>
        /// کد ردیف اصلی که به عنوان ریشه برای بازدید حسابها و کالاها
        /// در منوی بازدید حسابها و کالاهامعین می شود
        /// </summary>
        public int _MatterHeader = -1;

        /// <summary>
        /// Receives the x_ of the current record after every save that leaves rows in bsMatter, so
        /// a caller can read which item was last saved.
        /// </summary>
        public int _CurEditMatter;

        /// <summary>
        /// Wraps FillMatterByPosition; see the constructor for when the navigator is given it.
        /// </summary>
        public obneniaNavigator.X GetX;

        /// <summary>
        /// Record to open, set from ShowForms.xKey_; FillMatterByPosition falls back to it when the
        /// navigator has no current x_.
        /// </summary>
        public int _Matter = -1;

        /// <summary>
        ///     کالای ردیف حذف شده را نگداری می کند
        /// </summary>
        private int MatterRowDeleted = -1;

        /// <summary>
        /// Cleared every time the navigator leaves edit mode.
        /// </summary>
        private bool FirstAmountHasChanged;

        /// <summary>
        ///     تعیین می کند که آیا کلید اینتر فشرده شده است یا خیر
        /// </summary>
        private bool IsEnter;

        /// <summary>
        ///     تغییر سرگروه کالا
        /// </summary>
        private bool HeaderChanged;
        
        /// <summary>
        /// Compares the runtime type name, so it is true only inside the frmMatterHeader subclass
        /// and is already correct when the constructor reads it.
        /// </summary>
        public bool IsHeader
        {
            get
            {
                return this.GetType().Name == "frmMatterHeader";
            }
        }

        /// <summary>
        /// Defaults to 0, which is no MatterKind member; BeforeInsert then asks the user through
        /// frmSelectMatterKind, while group mode sets Matter in the constructor.
        /// </summary>
        public MatterKind xMatterKind { get; set; }

        /// <summary>
        /// Opens the item's first-period amounts; new rows belong to the current item and period,
        /// and UpdateAction saves them when the item is saved.
        /// </summary>
        private void RegFirstAmount()
        {
            dsMatter1.tMatterFirstAmount.x_Column.DefaultValue = Navigator["x_"];
            dsMatter1.tMatterFirstAmount.xPeriod_Column.DefaultValue = Util.xCurPeriod_;
            if (ShowDetailRows("موجودی اول دوره", new BindingSource(dsMatter1, "tMatterFirstAmount"), true, "xFirstAmount_", "x_", "xPeriod_") == DialogResult.OK)
                FirstAmountHasChanged = true;
        }

        /// <summary>
        /// Opens the item's price per sell level; the level 1 price is kept in step with
        /// xSellPrice1 by spMatterSellPrice_Select_ColumnChanged.
        /// </summary>
        private void RegSellPrice()
        {
            ShowDetailRows("قیمتهای فروش", bsMatterSellPrice, false, "x_", "xMatter_", "xSellLevel_");
        }

        /// <summary>
        /// Opens the item's sub-units with their rate to the main unit; new rows belong to the
        /// current item.
        /// </summary>
        private void RegUnit2()
        {
            dsMatter1.spMatterUnit_Select.xMatter_Column.DefaultValue = Navigator["x_"];
            ShowDetailRows("واحد فرعی", bsUnit2, true, "x_", "xMatter_");
        }

        /// <summary>
        /// Opens the item's extra barcodes; new rows belong to the current item.
        /// </summary>
        private void RegBarcode()
        {
            dsMatter1.tMatterBarcode.xMatter_Column.DefaultValue = Navigator["x_"];
            ShowDetailRows("بارکد", new BindingSource(dsMatter1, "tMatterBarcode"), true, "x_", "xMatter_");
        }

        /// <summary>
        /// Shows one detail list of the current item in an editable grid: the columns named in
        /// xHidden stay hidden, unit and depot ids are chosen by name, and the edits stay in the
        /// dataset until the item is saved.
        /// </summary>
        private DialogResult ShowDetailRows(string xTitle, BindingSource xSource, bool xCanAdd, params string[] xHidden)
        {
            var xGrid = new DataGridView { Dock = DockStyle.Fill, AutoGenerateColumns = true, AllowUserToAddRows = false, DataSource = xSource };
            // A blank row stands at the end, a new one once it is typed into; blank ones are dropped when the
            // dialog closes (for mono, whose new-row line loses what is typed).
            var xTable = ((DataView)xSource.List).Table;
            if (xCanAdd)
            {
                xTable.Rows.Add(xTable.NewRow());
                xGrid.CellEndEdit += (o, ee) => { if (ee.RowIndex == xGrid.Rows.Count - 1) xTable.Rows.Add(xTable.NewRow()); };
            }
            // A click focuses the grid, F4 opens a list and the id of the entry picked, or shown when Return is pressed, goes into the cell (for mono).
            xGrid.CellMouseDown += (o, ee) => xGrid.Focus();
            xGrid.KeyDown += (o, ee) => { if (ee.KeyCode == Keys.F4 && xGrid.CurrentCell is DataGridViewComboBoxCell) ee.Handled = xGrid.BeginEdit(false); };
            PreviewKeyDownEventHandler xReturn = (o, ee) => { if (ee.KeyCode == Keys.Return && xGrid.EditingControl is ComboBox xShown && xShown.SelectedValue != null) xGrid.CurrentCell.Value = xShown.SelectedValue; };
            xGrid.PreviewKeyDown += xReturn;
            xGrid.EditingControlShowing += (o, ee) =>
            {
                if (!(ee.Control is ComboBox xCombo)) return;
                xCombo.SelectedIndexChanged += (oo, eee) => { if (xCombo.Focused && xGrid.EditingControl == xCombo) xGrid.CurrentCell.Value = xCombo.SelectedValue; };
                xCombo.PreviewKeyDown -= xReturn;
                xCombo.PreviewKeyDown += xReturn;
            };
            var xOk = new Button { Text = "تایید", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            using (var xForm = new Form { Text = xTitle, RightToLeft = RightToLeft.Yes, StartPosition = FormStartPosition.CenterParent, Size = new Size(460, 320), AcceptButton = xOk })
            {
                xForm.Controls.Add(xGrid);
                xForm.Controls.Add(xOk);
                xForm.Load += (o, ee) =>
                {
                    foreach (var xName in xHidden)
                        if (xGrid.Columns.Contains(xName))
                            xGrid.Columns[xName].Visible = false;
                    foreach (var xList in new[] { new[] { "xUnit_", "spUnit_Combo", "xUnit_Name" }, new[] { "xDepot_", "spDepot_Combo", "xDepot_Name" } })
                        if (xGrid.Columns.Contains(xList[0]))
                        {
                            var xOld = xGrid.Columns[xList[0]];
                            xGrid.Columns.Insert(xOld.Index, new DataGridViewComboBoxColumn { DataPropertyName = xList[0], HeaderText = xOld.HeaderText, DataSource = dsMatter1.Tables[xList[1]], ValueMember = "x_", DisplayMember = xList[2] });
                            xGrid.Columns.Remove(xOld);
                        }
                };
                var xResult = xForm.ShowDialog(this);
                xGrid.EndEdit();
                xSource.EndEdit();
                foreach (DataRow xRow in xTable.Select("", "", DataViewRowState.Added))
                    if (xGrid.Columns.Cast<DataGridViewColumn>().All(c => !c.Visible || xRow[c.DataPropertyName] == DBNull.Value))
                        xRow.Delete();
                return xResult;
            }
        }

        /// <summary>
        /// Reloads the grid's vMatterInfo rows for one group; called at construction in group mode,
        /// after every refresh and on each forward and back step.
        /// </summary>
        private void FillvMaterInFo(int xHeader_)
        {
            // The connection string is reassigned on every call before filling.
            vMatterInfoTableAdapter.Connection.ConnectionString =
                Login.CrdBase.ConnectionString;
            vMatterInfoTableAdapter.Fill(dsMatter1.vMatterInfo, xHeader_);
        }

        /// <summary>
        /// RowDeleting fires while the row can still be read; once deleted its current values can
        /// no longer be accessed, so x_ is kept here for AfterDelete.
        /// </summary>
        private void spMatter_Select_RowDeleting(object sender, DataRowChangeEventArgs e)
        {
            MatterRowDeleted = (int)e.Row["x_"];
        }

        /// <summary>
        /// Handlers on the dataset columns are attached only here, so anything filled during
        /// construction does not trigger the price synchronisation or grid updates.
        /// </summary>
        private void frmUser_Load(object sender, EventArgs e)
        {
            dsMatter1.spMatter_Select.ColumnChanging += spMatter_Select_ColumnChanging;
            dsMatter1.spMatter_Select.ColumnChanged += spMatter_Select_ColumnChanged;
            dsMatter1.spMatterSellPrice_Select.ColumnChanging += spMatterSellPrice_Select_ColumnChanging;
            dsMatter1.spMatterSellPrice_Select.ColumnChanged += spMatterSellPrice_Select_ColumnChanged;
            bsMatter.PositionChanged += bsMatter_PositionChanged;
            // The expression columns must exist before bound controls show benefit and taxed
            // prices.
            SetExperssion();
            tbBarcodeEncoded.Font = new Font("Pickup Code 128", 18F);
            // Prefill applies only to Insert; View state instead switches straight into edit mode
            // below.
            if (this.xOpenState == OpenState.Insert)
            {
                if (_MatterCode4Insert.Trim() != "")
                {
                    // Find returns -1 when the code is absent, which also differs from 0, so an
                    // unknown code goes into the barcode box; a code found at position 0 is not
                    // copied.
                    if (bsMatter.Find("xMatterCode", _MatterCode4Insert) != 0)
                        tbBarcode.Text = _MatterCode4Insert;
                }
                else if (_MatterName4Insert.Trim() != "")
                {
                    tbMatterName.Text = _MatterName4Insert;
                }
                // Preselects the group the caller passed, which also drives the header-change code
                // generation in spMatter_Select_ColumnChanging.
                if (_MatterHeader > 0)
                    cmxHeaderCode.SelectedValue = _MatterHeader;
            }
            else if (this.xOpenState == OpenState.View)
            {
                Navigator.Editable = true;
            }
        }

        /// <summary>
        /// آماده و تنظیم کردن عبارتهای روابط و فرمولهای آن برای محاسبه درصد منفعت و قیمت فروش
        /// </summary>
        private void SetExperssion()
        {
            //--------------
            // محاسبه قیمت منفعت در قیمت خرید
            //--------------
            dsMatter1.spMatter_Select.xBenefitPriceColumn.Expression =
                "iif(xBuyPrice=0,0,(xSellPrice1-xBuyPrice))";
            //------------
            // محاسبه درصد منفعت
            //------------
            dsMatter1.spMatter_Select.xBenefitPercentColumn.Expression =
                "iif(xBuyPrice=0,0,(xSellPrice1 - xBuyPrice)/xBuyPrice*100)";
            //---------------------------------------------------
            //محاسبه قیمت فروش کالا براساس قیمت فروش در منفعت ثابت با احتساب مالیات
            //---------------------------------------------------
            dsMatter1.spMatter_Select.xSellTaxPriceColumn.Expression =
                "iif(xBuyPrice=0,0,xBuyPrice + xBuyPrice*xBenefitPercent/100)";
            //----------------------------------------------
            //محاسبه قیمت فروش براساس قیمت فروش پس از احتساب مالیات
            //----------------------------------------------
            dsMatter1.spMatter_Select.xSellTaxedPriceColumn.Expression =
                "xSellPrice1 + xSellPrice1*xTax1Rate/100 + xSellPrice1*xTax2Rate/100";
            //-----------------------------
            //محاسبه قیمت فروش براساس قیمت فروش پس از احتساب تخفیف فروش
            //-----------------------------
            dsMatter1.spMatter_Select.xSellOffPriceColumn.Expression =
                "xSellPrice1-(xSellPrice1*xSellDiscount/100)";
            //---------
            dsMatter1.spMatter_Select.xCustomerDiscountColumn.Expression =
                "(xCustomerPrice-xSellPrice1)/xCustomerPrice*100";
        }

        private void spMatterSellPrice_Select_ColumnChanging(object sender, DataColumnChangeEventArgs e)
        {
        }

        /// <summary>
        /// Keeps the level 1 sell price, the item's xSellPrice1 and tbSellPrice in step; prices of
        /// other levels and other columns are ignored.
        /// </summary>
        private void spMatterSellPrice_Select_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Column != dsMatter1.spMatterSellPrice_Select.xSellPriceColumn)
                return;
            var xSelectRow = e.Row as dsMatter.spMatterSellPrice_SelectRow;
            if (xSelectRow.xSellLevel_ == 1)
            {
                decimal xValue;
                // Unparseable values become 0 through TryParse, on both the new price and the box
                // text.
                decimal.TryParse(e.ProposedValue.ToString(), out xValue);
                decimal xFindValue;
                decimal.TryParse(tbSellPrice.Price, out xFindValue);
                // Stops the loop with spMatter_Select_ColumnChanging: for example, the level 1 row
                // set to 5000 while the box shows 4000 writes 5000 into xSellPrice1, whose handler
                // finds the level 1 row already at 5000 and returns.
                if (xValue == xFindValue)
                    return;
                // Written through the navigator's indexer so the item row is edited, then the box
                // is updated to match.
                Navigator["xSellPrice1"] = xValue;
                tbSellPrice.Price = xValue.ToString();
            }
        }

        private void bsMatter_PositionChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Handles two column changes on the item row: a new header regenerates the code and its
        /// parent part, and a new xSellPrice1 is pushed into the level 1 sell price row.
        /// </summary>
        private void spMatter_Select_ColumnChanging(object sender, DataColumnChangeEventArgs e)
        {
            string xNewMatterCode;
            if (e.Column == dsMatter1.spMatter_Select.xMatterHeader_Column)
            {
                // Compared as strings with null read as DBNull, so replacing DBNull with DBNull or
                // a value with the same value does nothing.
                if (e.Row["xMatterHeader_"].ToString() != (e.ProposedValue ?? DBNull.Value).ToString())
                {
                    // Changes made while the header combo has focus are skipped here, so the code
                    // is not rebuilt while the user is still choosing.
                    if (cmxHeaderCode.Focused)
                        return;

                    // Asks the server for the next code under the selected header, using -1 when
                    // none is selected.
                    xNewMatterCode = GetNewCode((cmxHeaderCode.SelectedValue ?? -1).ToString());

                    // With auto code on, the code becomes the new one unless a child part exists
                    // and TotalCode already equals it; the else belongs to the inner if, and both
                    // branches assign the same text.
                    if (Registery.SystemRecord[Registery.SR.AutoMatterCode] == "1")
                        if (tbMatterCode.ChildCode == "")
                            tbMatterCode.Text = xNewMatterCode;
                        else if (xNewMatterCode != tbMatterCode.TotalCode)
                            tbMatterCode.Text = xNewMatterCode;

                    // ParentCode comes from the xCode of the combo's selected row, or is empty
                    // when no header is selected.
                    if ((cmxHeaderCode.SelectedValue ?? DBNull.Value) == DBNull.Value)
                        tbMatterCode.ParentCode = "";
                    else
                        tbMatterCode.ParentCode = (cmxHeaderCode.SelectedItem as DataRowView).Row["xCode"].ToString();
                    // Returning keeps a header change from falling through to the price logic.
                    return;
                }
            }
            if (e.Column != dsMatter1.spMatter_Select.xSellPrice1Column)
                return;
            decimal xSellPrice1, xOldSellPrice1;
            // TryParse turns DBNull or unparseable values into 0 for both the new and old prices.
            decimal.TryParse(e.ProposedValue.ToString(), out xSellPrice1);
            decimal.TryParse(e.Row["xSellPrice1"].ToString(), out xOldSellPrice1);
            if (xSellPrice1 == xOldSellPrice1)
                return;
            //--------------
            if (
                !dsMatter1.spMatterSellPrice_Select.Any(
                    x => x.xSellLevel_ == 1 && x.xMatter_ == (int)e.Row["x_"]))
                return;
            // Safe to call First because the Any check just above guarantees a level 1 row exists.
            var xy = dsMatter1.spMatterSellPrice_Select.First(x => x.xSellLevel_ == 1 && x.xMatter_ == (int)e.Row["x_"]);
            // The cast to long drops any fraction, so 1234.9 is compared and stored as 1234.
            if (xy.xSellPrice == (long)xSellPrice1)
                return;
            // This assignment fires spMatterSellPrice_Select_ColumnChanged, which returns early
            // once tbSellPrice already shows the same amount.
            xy.xSellPrice = (long)xSellPrice1;
            xy.EndEdit();
        }

        /// <summary>
        /// Two server checks can cancel the save, then pending edits are committed and both
        /// validation lists run; any e.Cancel set here stops the navigator's save.
        /// </summary>
        private void obneniaNavigator1_BeforeSave(object sender, CancelEventArgs e)
        {
            string xCommand;
            // When xHeader is filled, fxTafsilHasChild is asked about it with this row's x_; a
            // result of "1" shows the alarm and cancels.
            if (Navigator["xHeader"].ToString() != "")
            {
                xCommand = "select dbo.fxTafsilHasChild(@xCode, @x_)";
                var xtbl0 = GetHasChildTable(xCommand, Navigator["xHeader"].ToString(), Navigator["x_"]);
                if (xtbl0.Rows[0][0].ToString() == "1")
                {
                    var xResult1 =
                        MsgLib.Alarm("حساب انتخاب شده زیر مجموعه دارد. امکان ثبت این حساب وجود ندارد");
                    e.Cancel = true;
                    return;
                }
            }
            //------------------------
            if (Navigator["xCode"].ToString() != "")
            {
                // fxMatterHasChild is asked about the item code with this row's x_; "1" cancels,
                // and the message covers both having children and being used in sales.
                xCommand = "select dbo.fxMatterHasChild(@xCode, @x_)";
                var xtbl0 = GetHasChildTable(xCommand, Navigator["xCode"].ToString(), Navigator["x_"]);
                if (xtbl0.Rows[0][0].ToString() == "1")
                {
                    var xResult1 =
                        MsgLib.Alarm(
                            "کالای انتخاب شده زیر مجموعه دارد یا در فروشهای مختلف استفاده شده. امکان ثبت این کالا وجود ندارد");
                    e.Cancel = true;
                    return;
                }
            }
            try
            {
                // Both binding sources are committed before SetDVC so the checks read the values
                // still sitting in the controls.
                bsMatter.EndEdit();
                bsMatterSellPrice.EndEdit();
            }
            catch (Exception ex)
            {
                MsgLib.Alarm(ex.Message);
                e.Cancel = true;
                return;
            }
            // SetDVC receives the save's own event args, so a failing column check cancels the
            // save just as the child checks do.
            Datum.SetDVC(DVCs, bsMatter, e);
            Datum.SetDVC(DVCDetails, bsMatterSellPrice, e);
            var xa = new System.Collections.ArrayList();
        }

        private static DataTable GetHasChildTable(string xCommandText, string xCode, object x_)
        {
            var xTable = new DataTable();
            using (var xConnection = new SqlConnection(Datum.Organ.GetConnectionStr()))
            using (var xCommand = new SqlCommand(xCommandText, xConnection))
            using (var xAdapter = new SqlDataAdapter(xCommand))
            {
                xCommand.Parameters.AddWithValue("@xCode", xCode);
                // A null x_ is sent as DBNull so the parameter still has a value.
                xCommand.Parameters.AddWithValue("@x_", x_ ?? DBNull.Value);
                // Fill opens and closes the connection itself, and the using blocks dispose all
                // three objects afterwards.
                xAdapter.Fill(xTable);
            }
            return xTable;
        }

        /// <summary>
        /// Runs before edit mode switches; in group mode, entering edit loads the grid's selected
        /// row into the item tables, or cancels when the grid has no current row; during data
        /// loading or when leaving edit it does nothing.
        /// </summary>
        private void obneniaNavigator1_BeforeEditableChange(object sender, CancelEventArgs e)
        {
            if (IsLoadingData || obneniaNavigator1.Editable)
                return;
            if (IsHeader)
                //------------------------------------
                if (bsMatterInfo.Current == null)
                {
                    e.Cancel = true;
                }
                else
                {
                    var xInfoRow = (bsMatterInfo.Current as DataRowView).Row as dsMatter.vMatterInfoRow;
                    // Curx_ must be set before GetX runs, since FillMatterByPosition reads it as
                    // the record to fetch.
                    Navigator.Curx_ = xInfoRow.x_;
                    Navigator.GetX = GetX;
                    // Calls FillMatterByPosition(0) with the selected x_ so the detail panel shows
                    // that group.
                    GetX(0);
                }
        }

        /// <summary>
        /// After every switch in or out of edit mode this sets each field's ReadOnly or Enabled
        /// from the edit state and its system flag, swaps the group-mode layout, and copies the
        /// edited row back into the grid.
        /// </summary>
        private void obneniaNavigator1_AfterEditableChange(object sender, EventArgs e)
        {
            // With CheckUsedMatterHeader on and an existing record (x_ above 0), any tMasterRec
            // row in the current period for this item locks the header combo.
            if (Navigator.Editable && Registery.SystemRecord[Registery.SR.CheckUsedMatterHeader] == "1"
                && (int)Navigator["x_"] > 0)
            {
                var xUsedCommand = "select top (1) 1 x from tMasterRec where xPeriod = " + Util.xCurPeriod_
                                   + " and xMatter_ = " + Navigator["x_"];
                var xUsedTbl = DataTier.GetTableData(xUsedCommand);
                // Locked when the item is used, when auto code is off, or when not editing; the
                // else branch applies the same rule without the usage check.
                cmxHeaderCode.ReadOnly = xUsedTbl.Rows.Count > 0
                                         || Registery.SystemRecord[Registery.SR.AutoMatterCode] != "1"
                                         || !obneniaNavigator1.Editable;
            }
            else
                cmxHeaderCode.ReadOnly = (Registery.SystemRecord[Registery.SR.AutoMatterCode] != "1" || !obneniaNavigator1.Editable);
            if (!Navigator.Editable)
                FirstAmountHasChanged = false;
            //--------------
            if (IsHeader)
            {
                // Entering edit shows the detail panel and swaps the row heights set in the
                // constructor.
                if (obneniaNavigator1.Editable)
                {
                    panel1.Visible = true;
                    dataGridView1.Visible = false;
                    tableLayoutPanel1.RowStyles[1].Height = 0;
                    tableLayoutPanel1.RowStyles[3].Height = 100;
                }
                else
                {
                    // Leaving edit hides the details again and removes GetX, so navigation goes
                    // back to moving through the grid list.
                    dataGridView1.Visible = true;
                    panel1.Visible = false;
                    Navigator.GetX = null;
                    tableLayoutPanel1.RowStyles[3].Height = 0;
                    tableLayoutPanel1.RowStyles[1].Height = 100;
                    if (bsMatter.Current != null)
                    {
                        // The just-edited values of bsMatter's row are copied into the grid's
                        // current vMatterInfo row so the grid shows them without a reload.
                        var xInfoRow = (bsMatterInfo.Current as DataRowView).Row as dsMatter.vMatterInfoRow;
                        var xxxRow = (bsMatter.Current as DataRowView).Row as dsMatter.spMatter_SelectRow;
                        // x_ is a read-only column in the dataset, so the flag is dropped only for
                        // this one write and then restored.
                        dsMatter1.vMatterInfo.x_Column.ReadOnly = false;
                        xInfoRow.x_ = xxxRow.x_;
                        dsMatter1.vMatterInfo.x_Column.ReadOnly = true;
                        xInfoRow.xMatterCode = xxxRow.xMatterCode;
                        xInfoRow.xMatterName = xxxRow.xMatterName;
                        xInfoRow.xIsHeader = xxxRow.xIsHeader;
                        xInfoRow.EndEdit();
                    }
                }
            }
            //-----
            attachment1.ReadOnly = tbSellPrice.ReadOnly = cmxUnit.ReadOnly = tbMatterName.ReadOnly =
                tbBuyPrice.ReadOnly = !obneniaNavigator1.Editable;
            // Weight is editable only when HasWeight is ticked and the navigator is editing;
            // chbHasWeight_CheckedChanged applies the same rule on each tick.
            tbWeight.ReadOnly = !(chbHasWeight.Checked && Navigator.Editable);
            // Tax rates open only for taxable items during editing.
            tbTax1Rate.ReadOnly = tbTax2Rate.ReadOnly = !(chkIsTaxable.Checked && obneniaNavigator1.Editable);

            btnBack.Visible = btnForward.Visible = panel4.Visible = dataGridView1.Visible = IsHeader && !obneniaNavigator1.Editable;
            //-------------------------------
            tbBarcode.ReadOnly = (Registery.SystemRecord[Registery.SR.PrintBarcodeInSale] != "1") || !obneniaNavigator1.Editable;
            tbComments.ReadOnly = Registery.SystemRecord[Registery.SR.CommentInFinal] != "1" || !obneniaNavigator1.Editable;
            tbCustomerPrice.ReadOnly = Registery.SystemRecord[Registery.SR.DefineCustomerPrice] != "1" || !obneniaNavigator1.Editable;
            tbShelfNo.ReadOnly = Registery.SystemRecord[Registery.SR.EnterShelfNo] != "1" || !obneniaNavigator1.Editable;
            tbComments.ReadOnly = Registery.SystemRecord[Registery.SR.CommentInFinal] != "1" || !obneniaNavigator1.Editable;
            tbCustomerPrice.ReadOnly = Registery.SystemRecord[Registery.SR.DefineCustomerPrice] != "1" || !obneniaNavigator1.Editable;
            chbHasSerialFlow.Enabled = Registery.SystemRecord[Registery.SR.EnterSerialPerMatter] == "1" && obneniaNavigator1.Editable;
            chbIsActive.Enabled = Registery.SystemRecord[Registery.SR.ChangeIsActive] == "1" && obneniaNavigator1.Editable;
            tbLatinName.Enabled = Registery.SystemRecord[Registery.SR.UseLatinName] == "1" && obneniaNavigator1.Editable;
            tbGuarantee.Enabled = Registery.SystemRecord[Registery.SR.Guarantee] == "1" && obneniaNavigator1.Editable;
            tbExpiredTime.Enabled = Registery.SystemRecord[Registery.SR.ExpiredTime] == "1" && obneniaNavigator1.Editable;
            // For comments, customer price and shelf number, Enabled follows only the system flag,
            // while ReadOnly above adds the edit state.
            tbComments.Enabled = Registery.SystemRecord[Registery.SR.CommentInFinal] == "1";
            tbCustomerPrice.Enabled = Registery.SystemRecord[Registery.SR.DefineCustomerPrice] == "1";
            btnUnit.Enabled = Registery.SystemRecord[Registery.SR.CanAddUnitInMatter] == "1" && !obneniaNavigator1.Editable;
            tbShelfNo.Enabled = Registery.SystemRecord[Registery.SR.EnterShelfNo] == "1";
            // After this line the unit and header buttons are enabled exactly while editing.
            btnUnit.Enabled = btnHeader.Enabled = obneniaNavigator1.Editable;
            // The taxable checkbox can be changed only when the IsTaxableInDefault flag is on.
            chkIsTaxable.Enabled = Registery.SystemRecord[Registery.SR.IsTaxableInDefault] == "1" && obneniaNavigator1.Editable;
            // The code box is typed into only when editing and the FullMatterCode flag is "1".
            tbMatterCode.ReadOnly = !obneniaNavigator1.Editable || (Registery.SystemRecord[Registery.SR.FullMatterCode] != "1");

            // Focus goes to the first control in ControlArray order that is both enabled and
            // visible; nothing is focused when none qualifies.
            if (new List<Control>(ControlArray).Any(x => x.Enabled && x.Visible))
                new List<Control>(ControlArray).First(x => x.Enabled && x.Visible).Focus();
        }

        /// <summary>
        /// Loads the attachments stored in tMatterAttachment for the current x_, skipped when
        /// bsMatter has no current row.
        /// </summary>
        private void obneniaNavigator1_AfterPositionChange(object sender, EventArgs e)
        {
            // In group mode the navigator walks bsMatterInfo, whose refill raises this while it has no row.
            if (bsMatter.Current == null || Navigator["x_"] == null)
                return;
            attachment1.ShowAttachment("tMatterAttachment", Navigator["x_"].ToString());
        }

        /// <summary>
        /// Prepares a new record: clears the previous record's detail tables, adds one zero-price
        /// sell price row per sell level, generates the code under the chosen header and splits it
        /// into parent and child parts.
        /// </summary>
        private void obneniaNavigator1_AfterInsert(object sender, EventArgs e)
        {
            // Barcodes, first amounts and units belong to the previously shown record and would
            // otherwise be saved against the new one.
            dsMatter1.tMatterBarcode.Clear();
            dsMatter1.tMatterFirstAmount.Clear();
            dsMatter1.spMatterUnit_Select.Clear();
            if (IsHeader)
            {
                // In group mode the navigator is bound to bsMatterInfo, so the new bsMatter row
                // has to be added here.
                bsMatter.AddNew();
                // The new row is the current one (for mono).
                bsMatter.Position = bsMatter.Count - 1;
                bsMatter.EndEdit();
            }
            // Commits the new row so its x_ can be read for the price rows below.
            Navigator.EndEdit();
            // One row per sell level, each with price 0 and the level's name; three levels give
            // three rows linked to the new x_.
            foreach (dsMatter.spMatterSellLevel_ComboRow xl in dsMatter1.spMatterSellLevel_Combo)
            {
                var xSell = dsMatter1.spMatterSellPrice_Select.NewspMatterSellPrice_SelectRow();
                xSell.xMatter_ = (int)Navigator["x_"];
                xSell.xSellLevel_ = (int)xl["x_"];
                xSell.xSellPrice = 0;
                xSell.xMatterSellLevel_Name = xl.xMatterSellLevel_Name;
                dsMatter1.spMatterSellPrice_Select.AddspMatterSellPrice_SelectRow(xSell);
            }
            if (_MatterHeader > 0)
                cmxHeaderCode.SelectedValue = _MatterHeader;
            // BeforeInsert resets a caller-supplied header to -1 after copying it into the column
            // default, so for a form opened under group 12 the else branch builds the code from
            // that default of 12; _MatterHeader is above 0 here when it was taken from the user
            // record.
            if (_MatterHeader > 0)
                tbMatterCode.TotalCode = GetNewCode(_MatterHeader.ToString());
            else
            {
                // A missing default becomes -1, and GetNewCode also turns an empty header string
                // into -1.
                var xxHeader_ = dsMatter1.spMatter_Select.xMatterHeader_Column.DefaultValue ?? -1;
                tbMatterCode.TotalCode = GetNewCode(xxHeader_.ToString());
            }
            // The generated code is stored in xCode and committed before the parent and child
            // parts are split.
            Navigator["xCode"] = tbMatterCode.TotalCode;
            Navigator.EndEdit();
            if ((cmxHeaderCode.SelectedValue ?? DBNull.Value) == DBNull.Value)
                tbMatterCode.ParentCode = "";
            else
            {
                tbMatterCode.ParentCode = (cmxHeaderCode.SelectedItem as DataRowView).Row["xCode"].ToString();
                // ChildCode is TotalCode with the parent prefix removed: parent 101 and total
                // 101005 give child 005.
                tbMatterCode.ChildCode = tbMatterCode.TotalCode.Substring(tbMatterCode.ParentCode.Length);
            }
            // xAccCode receives the parent code, which is empty when no header is chosen.
            Navigator["xAccCode"] = tbMatterCode.ParentCode;
           
            // Puts the user in the header combo, the first entry of ControlArray.
            ControlArray[0].Select();
        }

        /// <summary>
        /// پیش بینی کد کالای جدید
        /// </summary>
        private string GetNewCode(string xMatterHeader_)
        {
            // With AutoMatterCodeIgnoreHeader on, every code is asked for under header 1;
            // otherwise an empty header becomes -1.
            xMatterHeader_ =
                Registery.SystemRecord[Registery.SR.AutoMatterCodeIgnoreHeader] == "1"
                    ? "1"
                    : (xMatterHeader_ == "") ? "-1" : xMatterHeader_;
            // For an item under header 25 with AutoMatterCodeLen 3, this builds Select
            // dbo.fxAuto_Code(0,25,3); group mode sends 1 as the first argument.
            var xCmd = "Select dbo.fxAuto_Code("
                       + (IsHeader ? "1" : "0")
                       + "," + xMatterHeader_ + ","
                       + Registery.SystemRecord[Registery.SR.AutoMatterCodeLen] + ")";
            // The function returns one value, read from the first column of the first row.
            DataRow xRow = DataTier.GetTableData(xCmd).Rows[0];

            return xRow[0].ToString();
        }

        /// <summary>
        /// Asks the server function fxAuto_BarCode for a generated barcode; tbBarcode_KeyDown uses
        /// it when Space is pressed.
        /// </summary>
        private string GetNewBarCode()
        {
            var xCmd = "Select dbo.fxAuto_BarCode()";
            DataRow xRow = DataTier.GetTableData(xCmd).Rows[0];

            return xRow[0].ToString();
        }


        /// <summary>
        /// Opens the unit form ready to insert and pick; the unit combo is reloaded whatever the
        /// result so new units appear, and an accepted choice is selected only if it is in the
        /// reloaded list.
        /// </summary>
        private void btnUnit_Click(object sender, EventArgs e)
        {
            var xfrmUnit = new Accounting.frmUnit
                               {
                                   xState = OpenState.Insert,
                                   frm = {CanSelectRecord = true}
                               };
            DialogResult xResult = xfrmUnit.ShowDialog();

            dsMatter1.spUnit_Combo.Clear();
            Datum.Transmit.Fill(sqldaUnit, dsMatter1.spUnit_Combo);
            if (xResult == DialogResult.Cancel)
                return;
            // The filter checks that the chosen x_ exists in the combo table before assigning it,
            // so the combo is never set to a value it does not list.
            if (dsMatter1.spUnit_Combo.Select("x_=" + xfrmUnit.frm.SelectedRow["x_"]).Length > 0)
                cmxUnit.SelectedValue = xfrmUnit.frm.SelectedRow["x_"];
        }

        /// <summary>
        /// With ChangeAfterInsert on, the saved item and its prices are read back from the
        /// database; the saved x_ is then kept in _CurEditMatter.
        /// </summary>
        private void obneniaNavigator1_AfterSave(object sender, EventArgs e)
        {
            if (Registery.SystemRecord[Registery.SR.ChangeAfterInsert] == "1")
            {
                var x_ = (int)Navigator["x_"];
                RefreshMatter(x_);
            }
            if (bsMatter.Count > 0)
                _CurEditMatter = int.Parse(Navigator["x_"].ToString());
        }

        /// <summary>
        /// Reads the item and its sell prices from tMatter and tMatterSellPrice into the dataset
        /// through TmpDb, then passes the rows carrying this x_ to TmpDb.InsertToCETable; the Any
        /// checks skip that step when no such row is present, as after a delete.
        /// </summary>
        private void RefreshMatter(int x_)
        {
            var xCmd = "select * from tMatter where x_ =" + x_;
            TmpDb.GetTableData(xCmd, dsMatter1.spMatter_Select);
            if (dsMatter1.spMatter_Select.Any(x => x.x_ == x_))
                TmpDb.InsertToCETable(dsMatter1.spMatter_Select,
                    (from Row in dsMatter1.spMatter_Select where Row.x_ == x_ select Row).ToArray());
            //-------
            xCmd = "select*from tMatterSellPrice where xMatter_ =" + x_;
            TmpDb.GetTableData(xCmd, dsMatter1.spMatterSellPrice_Select);
            if (dsMatter1.spMatterSellPrice_Select.Any(x => x.xMatter_ == x_))
                TmpDb.InsertToCETable(dsMatter1.spMatterSellPrice_Select,
                    (from Row in dsMatter1.spMatterSellPrice_Select where Row.xMatter_ == x_ select Row).ToArray());
        }

        /// <summary>
        /// Lets the user pick a header from a dialog over the spMatterHeader_Select rows; does
        /// nothing while the combo is read-only.
        /// </summary>
        private void btnHeader_Click(object sender, EventArgs e)
        {
            if (cmxHeaderCode.ReadOnly)
                return;
            try
            {
                // Column names mapped to the captions the dialog shows.
                var xHide = new Dictionary<string, string> { { "xCode", "کد حساب" }, { "xName", "سرفصل حسابداری" } };
                var bs = new BindingSource(dsMatter1, dsMatter1.spMatterHeader_Select.TableName);
                // The callback refreshes the header table only while editing, and the dialog is
                // told to use frmMatterHeader for adding headers.
                var xFrm = new frmDialog(bs, xHide, "x_", "کد سرگروه", () =>
                {
                    if(!Navigator.Editable)
                        return;
                    Navigator.RefreshTable("spMatterHeader_Select");
                }, "frmMatterHeader");
                if (xFrm.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }
                // The chosen row's x_ is selected in the combo, which updates the row's header
                // through its binding.
                cmxHeaderCode.SelectedValue = xFrm.SelectedRow["x_"];
            }
            catch
            {
            }
        }

        /// <summary>
        /// After a price row insert every sell price is reset to the buy price.
        /// </summary>
        private void obneniaNavigator2_AfterInsert(object sender, EventArgs e)
        {
            foreach (object i in
                bsMatterSellPrice.List)
                (i as DataRowView).Row["xSellPrice"] = tbBuyPrice.Price;
            try
            {
                bsMatterSellPrice.EndEdit();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Copies the index into cmxMatterHeader, whose text tbMatterName_Enter uses to build a
        /// name; this relies on both combos listing rows in the same order.
        /// </summary>
        private void cmxHeaderCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmxMatterHeader.SelectedIndex = cmxHeaderCode.SelectedIndex;
            if (cmxMatterHeader.SelectedIndex < 0)
            {
                return;
            }
        }

        /// <summary>
        /// Takes a pending record key from ShowForms.xKey_, clears it so it is used once, and loads
        /// through GetX; with key 42, _Matter becomes 42 and GetX(0) runs instead of GetX with the
        /// open state.
        /// </summary>
        protected override void SetPositionWithKey()
        {
            if (ShowForms.xKey_ != "")
            {
                _Matter = int.Parse(ShowForms.xKey_);
                ShowForms.xKey_ = "";
            }
            var xOpenState_ = _Matter < 0 ? (int)xOpenState : 0;
            
            // In group browsing GetX is null, so no item record is loaded here.
            if (Navigator.GetX != null)
                Navigator.GetX(xOpenState_);
        }

        /// <summary>
        /// Sets the column defaults the navigator's new row will take: unit, kind, zero prices,
        /// taxable flag, creator and editor, active and serial flags, header and tax rates.
        /// </summary>
        private void obneniaNavigator1_BeforeInsert(object sender, CancelEventArgs e)
        {
            int x_;

            {
                var withBlock = dsMatter1.spUnit_Combo;

                var xuserint = 0;
                {
                    // The user's remembered unit is used only when it parses and exists in the
                    // unit combo; otherwise the first unit with a name is taken, and with neither
                    // the default is left unchanged.
                    int.TryParse(Registery.UserRecord[Registery.UR.Unit], out xuserint);
                    if (withBlock.Any(x => x.x_ == xuserint) && Registery.UserRecord[Registery.UR.Unit] != "")
                        dsMatter1.spMatter_Select.xUnit_Column.DefaultValue =
                            Registery.UserRecord[Registery.UR.Unit];
                    else if (withBlock.Any(x => (x.xUnit_Name ?? "") != ""))
                        dsMatter1.spMatter_Select.xUnit_Column.DefaultValue =
                            dsMatter1.spUnit_Combo.First(x => (x.xUnit_Name ?? "") != "").x_;
                }
            }
            {
                var withBlock = dsMatter1.spMatterKind_Combo;
                // The first kind with a name becomes the default before the kind is settled below.
                if (withBlock.Any(x => (x.xMatterKind_Name ?? "") != ""))
                    dsMatter1.spMatter_Select.xMatterKind_Column.DefaultValue =
                        dsMatter1.spMatterKind_Combo.First(x => (x.xMatterKind_Name ?? "") != "").x_;
            }

            // Kind 0 means none fixed, so the user chooses; cancelling the dialog cancels the
            // insert and marks the navigator's save status as cancelled.
            if (xMatterKind == 0)
            {
                var xFrm = new Accounting.frmSelectMatterKind();
                xFrm.Owner = this;
                var xx = xFrm.ShowDialog();
                if (xFrm.DialogResult == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    Navigator.SaveStatus = obneniaNavigator.SaveResult.Cancel;

                    return;
                }
                // The kind chosen in the dialog becomes the new row's kind.
                dsMatter1.spMatter_Select.xMatterKind_Column.DefaultValue = xFrm._MatterKind;
            }
            else
            {
                // A fixed kind, such as Matter in group mode, is used without asking.
                dsMatter1.spMatter_Select.xMatterKind_Column.DefaultValue = (int)xMatterKind;
            }
            dsMatter1.spMatter_Select.xMatterNameColumn.DefaultValue = "";
            dsMatter1.spMatter_Select.xSellPrice1Column.DefaultValue = 0;

            dsMatter1.spMatter_Select.xBuyPriceColumn.DefaultValue = 0;

            dsMatter1.spMatter_Select.xIsTaxableColumn.DefaultValue = (Registery.SystemRecord[Registery.SR.IsTaxableInDefault] == "1" ? "1" : "0");

            dsMatter1.spMatter_Select.xUser_Creator_Column.DefaultValue = dsMatter1.spMatter_Select.xUser_Editor_Column.DefaultValue = Util.xCurUser_;
            dsMatter1.spMatter_Select.xHasSerialFlowColumn.DefaultValue = false;
            dsMatter1.spMatter_Select.xIsActiveColumn.DefaultValue = true;
            //*******************
            if (_MatterHeader > 0)
            {
                // A caller-supplied header is used once and then reset, so later inserts fall back
                // to the user record.
                dsMatter1.spMatter_Select.xMatterHeader_Column.DefaultValue = _MatterHeader;
                _MatterHeader = -1;
            }
            else if (!IsHeader)
            {
                x_ = 0;
                int.TryParse(Registery.UserRecord[Registery.UR.MatterHeader], out x_);
                // The header last chosen by this user, saved in cmxHeaderCode_Leave, becomes the
                // default and also sets _MatterHeader so AfterInsert builds the code under it.
                if (Registery.UserRecord[Registery.UR.MatterHeader] != "")
                {
                    dsMatter1.spMatter_Select.xMatterHeader_Column.DefaultValue =
                                Registery.UserRecord[Registery.UR.MatterHeader];
                    _MatterHeader = Convert.ToInt32(Registery.UserRecord[Registery.UR.MatterHeader]);
                }
                else
                    dsMatter1.spMatter_Select.xMatterHeader_Column.DefaultValue = null;
            }
            else
                dsMatter1.spMatter_Select.xMatterHeader_Column.DefaultValue = null;
            // Tax rate defaults are the system record strings, converted by the columns.
            dsMatter1.spMatter_Select.xTax1RateColumn.DefaultValue = Registery.SystemRecord[Registery.SR.HaghBime];
            dsMatter1.spMatter_Select.xTax2RateColumn.DefaultValue = Registery.SystemRecord[Registery.SR.HaghArzeshAfzoodeh];
        }

        private void tbMatterCode_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// When a header is chosen and the name is empty, the name is built from the header text's
        /// parts split on &gt;: AutoMatterName "0" keeps only the last part, so A &gt; B &gt; C
        /// gives C; otherwise every part is joined, giving A - B - C - with a trailing separator.
        /// </summary>
        private void tbMatterName_Enter(object sender, EventArgs e)
        {
            if (cmxMatterHeader.Text.Trim() != "")
                if (tbMatterName.Text == "")
                {
                    if (Registery.SystemRecord[Registery.SR.AutoMatterName] == "0")
                        tbMatterName.Text = cmxMatterHeader.Text.TrimEnd().Replace("¬", "ـ").Split('>').Last().Trim();
                    else
                    {
                        string[] xStr = cmxMatterHeader.Text.TrimEnd().Replace("¬", "ـ").Split('>');
                        string xStr_ = "";
                        foreach (string x in xStr)
                            xStr_ += x.Trim() + " - ";
                        tbMatterName.Text = xStr_;
                    }
                }
            // Selecting all lets typing replace the suggested name.
            tbMatterName.SelectAll();
        }

        /// <summary>
        /// F3 opens the header form modally during editing, refreshes the header table, then
        /// selects the x_ of the row whose row_No_ is 2 when the combo has more than one row.
        /// </summary>
        private void cmxHeaderCode_OnF3(object sender, EventArgs e)
        {
            if (!Navigator.Editable)
                return;
            Form xForm = ShowForms.GetForm("frmMatterHeader", null);
            xForm.ShowDialog();
            Navigator.RefreshTable(new[] { "spMatterHeader_Select" });
            string xCode = "";
            if (dsMatter1.spMatterHeader_Select.Count > 1)
            {
                xCode = dsMatter1.spMatterHeader_Select.Select("row_No_=2")[0]["x_"].ToString();
                cmxHeaderCode.SelectedValue = xCode;
            }
        }

        /// <summary>
        /// Enter confirms the combo's value and, during editing, opens the header picker when the
        /// combo is editable but empty; IsEnter blocks re-entry while the value assignment and
        /// picker raise further events.
        /// </summary>
        private void cmxHeaderCode_OnEnterPress(object sender, CancelEventArgs e)
        {
            if (IsEnter)
                return;
            IsEnter = true;
            var xValue = cmxHeaderCode.SelectedValue;
            if (cmxHeaderCode.DroppedDown)
                cmxHeaderCode.DroppedDown = false;
            // A null selection is stored as DBNull so the check below treats both the same.
            cmxHeaderCode.SelectedValue = xValue ?? DBNull.Value;
            if (Navigator.Editable)
            {
                if (cmxHeaderCode.Enabled && !cmxHeaderCode.ReadOnly && (cmxHeaderCode.SelectedValue ?? DBNull.Value) == DBNull.Value)
                    btnHeader_Click(sender, null);
            }
            IsEnter = false;
        }

        /// <summary>
        /// Entering this box runs the same column checks as a save and, when all pass, takes the
        /// navigator out of edit mode; ControlArray ends with tbAleki, so tabbing past the last
        /// field reaches it.
        /// </summary>
        private void tbAleki_Enter(object sender, EventArgs e)
        {
            var xx = new CancelEventArgs();
            Datum.SetDVC(DVCs, bsMatter, xx);
            Datum.SetDVC(DVCDetails, bsMatterSellPrice, xx);
            if (xx.Cancel)
                return;
            Navigator.Editable = false;
        }

        private void tbModel_Enter(object sender, EventArgs e)
        {
        }

        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void cmxHeaderCode_Validating(object sender, CancelEventArgs e)
        {
        }

        private void cmxHeaderCode_Validated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// While editing in group mode, every change to the item row is copied into the grid's
        /// current vMatterInfo row so the grid tracks edits as they are made.
        /// </summary>
        private void spMatter_Select_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (!Navigator.Editable)
                return;
            if (IsHeader)
            {
                if (bsMatterInfo.Current != null)
                {
                    var xInfoRow = (bsMatterInfo.Current as DataRowView).Row as dsMatter.vMatterInfoRow;
                    var xxxRow = e.Row as dsMatter.spMatter_SelectRow;
                    // x_ is read-only in vMatterInfo, so the flag is lifted only around this
                    // write, as in AfterEditableChange.
                    dsMatter1.vMatterInfo.x_Column.ReadOnly = false;
                    xInfoRow.x_ = xxxRow.x_;
                    dsMatter1.vMatterInfo.x_Column.ReadOnly = true;
                    xInfoRow.xMatterCode = xxxRow.xMatterCode;
                    xInfoRow.xMatterName = xxxRow.xMatterName;
                    xInfoRow.xIsHeader = xxxRow.xIsHeader;
                    xInfoRow.EndEdit();
                }
            }
        }

        /// <summary>
        /// The box passes focus straight on, backwards when Shift is held, so it is never stopped
        /// in while tabbing.
        /// </summary>
        private void tbaleki2_Enter(object sender, EventArgs e)
        {
            if (ModifierKeys == Keys.Shift)
                PreviousControl(tbAleki2);
            else
                NextControl(tbAleki2);
        }

        /// <summary>
        /// Same pass-through as tbaleki2_Enter, for tbAleki3.
        /// </summary>
        private void tbaleki3_Enter(object sender, EventArgs e)
        {
            if (ModifierKeys == Keys.Shift)
                PreviousControl(tbAleki3);
            else
                NextControl(tbAleki3);
        }

        private void label27_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// After a delete the pending barcode changes are written, group mode drops GetX so
        /// browsing resumes on the grid, and the deleted x_ is read back through RefreshMatter
        /// before being reset.
        /// </summary>
        private void obneniaNavigator1_AfterDelete(object sender, EventArgs e)
        {
            var x = tMatterBarcodeTableAdapter.Update(dsMatter1.tMatterBarcode);
            if (IsHeader)
            {
                Navigator.GetX = null;
            }
            if (MatterRowDeleted > 0)
                RefreshMatter(MatterRowDeleted);
            MatterRowDeleted = -1;
        }

        /// <summary>
        /// Remembers the chosen unit for this user; BeforeInsert offers it as the next default.
        /// </summary>
        private void cmxUnit_Leave(object sender, EventArgs e)
        {
            if (!Navigator.Editable)
                return;
            Registery.UserRecord[Registery.UR.Unit] = (cmxUnit.SelectedValue ?? "").ToString();
        }

        /// <summary>
        /// Outside edit mode this steers the keyboard: Escape in the grid returns to the search
        /// box, Enter in group mode opens the selected group, Up and Down in the search box or grid
        /// move the navigator, and other keys send focus to the search box so typing filters.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            var xValue = msg.WParam.ToInt32();
            // Escape is consumed here so the grid does not handle it as well.
            if ((int)msg.WParam == (int)Keys.Escape &&
                dataGridView1.Focused)
            {
                tbAccountNo.Select();
                return true;
            }
            switch (msg.WParam.ToInt32())
            {
                case (int)Keys.Enter:
                    // Enter is not consumed, so the base class still processes it after the group
                    // is opened.
                    if (!navigator.Editable && IsHeader)
                    {
                        btnForward_Click(null, null);
                    }
                    break;
                case (int)Keys.Down:
                    if (!obneniaNavigator1.Editable
                        && (tbAccountNo.Focused || dataGridView1.Focused))
                    {
                        obneniaNavigator1.btnNext_Click(null, null);
                        return true;
                    }
                    break;
                case (int)Keys.Up:
                    if (!obneniaNavigator1.Editable
                        && (tbAccountNo.Focused || dataGridView1.Focused))
                    {
                        obneniaNavigator1.btnPrevious_Click(null, null);
                        return true;
                    }
                    break;
            }
            // Any other key while browsing moves focus to the search box first, then the base
            // class handles it.
            if (!obneniaNavigator1.Editable
                    && xValue != (int)Keys.Up
                    && xValue != (int)Keys.Down
                    && msg.WParam.ToInt32() != (int)Keys.Escape)
            {
                tbAccountNo.Select();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Builds a grid filter where every space-separated word must appear in the code or the
        /// name; typing ab 12 gives two like conditions on ab and 12 joined by and.
        /// </summary>
        private void tbAccountNo_TextChanged(object sender, EventArgs e)
        {
            try
            {
                var y = tbAccountNo.Text.Split(' ');
                string[] x = y;
                string xFilter = "";
                foreach (string xStr in x)
                {
                    xFilter += " and (xMatterCode like '%" + Components.AutoCompleteTextBox.EscapeLikeValue(xStr) + "%' ";
                    xFilter += " or xMatterName like '%" + Components.AutoCompleteTextBox.EscapeLikeValue(xStr) + "%'  )";
                }
                // Drops the leading and that the loop put in front of the first condition.
                xFilter = xFilter.Substring(4);


                // An empty box clears the filter so every row of the group shows.
                if (tbAccountNo.Text == "")
                    bsMatterInfo.Filter = "";
                else
                    bsMatterInfo.Filter = xFilter;
            }
            catch
            {
            }
        }


        private void bsMatterInfo_CurrentChanged(object sender, EventArgs e)
        {
        }

        private void bsMatterInfo_PositionChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each navigator refresh reloads the grid for the current group.
        /// </summary>
        private void obneniaNavigator1_AfterRefresh(object sender, EventArgs e)
        {
            FillvMaterInFo(_MatterHeader);
        }

        /// <summary>
        /// While editing, the sell price rows are cleared before the delete; while browsing groups,
        /// the grid's selected row is first loaded into bsMatter, cancelling when nothing is
        /// selected, and then removed, so the delete hits the selected group.
        /// </summary>
        private void obneniaNavigator1_BeforeDelete(object sender, CancelEventArgs e)
        {
            if (Navigator.Editable)
                dsMatter1.spMatterSellPrice_Select.Clear();
            if (IsHeader && !obneniaNavigator1.Editable)
            {
                obneniaNavigator1_BeforeEditableChange(sender, e);
                if (e.Cancel)
                    return;
                bsMatter.RemoveCurrent();
            }
        }

        /// <summary>
        /// Opens the selected group: it becomes _MatterHeader, the header combo is reloaded with it
        /// as parameter and selected, and the grid is filled with its children.
        /// </summary>
        private void dataGridView1_RowHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (IsHeader)
            {
                var xInfoRow = (bsMatterInfo.Current as DataRowView).Row as dsMatter.vMatterInfoRow;
                _MatterHeader = xInfoRow.x_;
                sqldaMatterHeaderCombo.SelectCommand.Parameters["@xUser_Maintainer"].Value = _MatterHeader;
                Navigator.RefreshTable("spMatterHeader_Select");
                cmxHeaderCode.SelectedValue = xInfoRow.x_;

                FillvMaterInFo(_MatterHeader);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        private void dataGridView1_OnKeyEnterPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Acts as a double-click on the current grid row, and does nothing when the grid has no
        /// current row.
        /// </summary>
        private void btnForward_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null)
                return;
            dataGridView1_RowHeaderMouseDoubleClick(sender, new DataGridViewCellMouseEventArgs(0, dataGridView1.CurrentRow.Index, 0, 0,
                new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
        }

        /// <summary>
        /// Moves up one level: GROUP_ of the current group in vMatterInfo becomes the new header,
        /// the grid is reloaded, and the navigator is placed on the group just left; from group 40
        /// with GROUP_ 7, the children of 7 load with row 40 selected.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            if (IsHeader)
            {
                var x_ = _MatterHeader;
                var xCmd = "select GROUP_ from vMatterInfo where x_ =" + _MatterHeader;
                var xTbl = DataTier.GetTableData(xCmd);
                // No vMatterInfo row for the current group means there is nothing above it to go
                // back to.
                if (xTbl.Rows.Count == 0)
                    return;
                // A GROUP_ that does not parse sets _MatterHeader to 0.
                int.TryParse(xTbl.Rows[0]["GROUP_"].ToString(), out _MatterHeader);
                sqldaMatterHeaderCombo.SelectCommand.Parameters["@xUser_Maintainer"].Value = _MatterHeader;
                Navigator.RefreshTable("spMatterHeader_Select");
                cmxHeaderCode.SelectedValue = _MatterHeader;
                FillvMaterInFo(_MatterHeader);
                obneniaNavigator1.Position = dsMatter1.vMatterInfo.ToList().IndexOf(dsMatter1.vMatterInfo.First
                        (X => X.x_ == x_));
            }
        }

        /// <summary>
        /// The numpad plus key opens the header picker, the same as the header button.
        /// </summary>
        private void cmxHeaderCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Add)
            {
                btnHeader_Click(sender, null);
            }
        }

        /// <summary>
        /// In item mode, the header chosen while editing is stored for this user and offered by
        /// BeforeInsert as the next default.
        /// </summary>
        private void cmxHeaderCode_Leave(object sender, EventArgs e)
        {
            if (!Navigator.Editable)
                return;
            if (!IsHeader)
                Registery.UserRecord[Registery.UR.MatterHeader] = (cmxHeaderCode.SelectedValue ?? "").ToString();
        }

        private void cmxHeaderCode_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Committing and resetting the current item refreshes the bound expression columns,
        /// benefit and taxed prices, as soon as the price is accepted.
        /// </summary>
        private void tbSellPrice_Validated(object sender, EventArgs e)
        {
            bsMatter.EndEdit();
            bsMatter.ResetCurrentItem();
        }

        /// <summary>
        /// With DefineMinimumSellPriceInMatter on, a nonzero entry not above DefineMaximumSellPrice
        /// is read as a markup percent over the buy price and replaced by the price: maximum 100,
        /// buy 2000 and entry 25 give 2500, while an entry of 150 stays as typed.
        /// </summary>
        private void tbSellPrice_Validating(object sender, CancelEventArgs e)
        {
            //------------------------
            decimal xMaxSellPriceFix = 0;
            // A missing or unparseable maximum becomes 0, and then every nonzero entry is above it
            // and kept as a price.
            decimal.TryParse(Registery.SystemRecord[Registery.SR.DefineMaximumSellPrice], out xMaxSellPriceFix);
            //---------------------
            if (Registery.SystemRecord[Registery.SR.DefineMinimumSellPriceInMatter] != "1")
                return;
            var xx = decimal.Parse(tbSellPrice.Price);
            if (xx == 0 || xx > xMaxSellPriceFix)
                return;
            decimal xPrice = 0;

            decimal.TryParse(tbBuyPrice.Price, out xPrice);

            xx = xPrice * (1 + xx / 100);
            // Floor drops any fraction, so a computed 1333.5 is stored as 1333.
            tbSellPrice.Price = Math.Floor(xx).ToString();
            if (Navigator.Editable) Navigator.EndEdit();
        }

        /// <summary>
        /// Committing after a tax rate change recalculates the taxed price expression.
        /// </summary>
        private void tbTax1and2Rate_Validated(object sender, EventArgs e)
        {
            if (Navigator.Editable)
                Navigator.EndEdit();
        }

        /// <summary>
        /// Committing after a discount change recalculates the discounted price expression.
        /// </summary>
        private void tbSellDiscount_Validated(object sender, EventArgs e)
        {
            if (Navigator.Editable)
                Navigator.EndEdit();
        }

        /// <summary>
        /// Ticking taxable opens both tax rate boxes during editing and unticking locks them.
        /// </summary>
        private void chkIsTaxable_CheckedChanged(object sender, EventArgs e)
        {
            tbTax1Rate.ReadOnly = tbTax2Rate.ReadOnly = !(chkIsTaxable.Checked && obneniaNavigator1.Editable);
        }

        private void btnBarcode_Click(object sender, EventArgs e)
        {
            if (!Navigator.Editable)
                return;
            RegBarcode();
        }


        private void tbMatterName_TextChanged(object sender, EventArgs e)
        {
        }

        private void obneniaRadButton2_Click(object sender, EventArgs e)
        {
            if (!Navigator.Editable)
                return;
            RegFirstAmount();
        }

        private void btnRegSellPrices_Click(object sender, EventArgs e)
        {
            if (!Navigator.Editable)
                return;
            RegSellPrice();
        }

        private void btnRegUnit2_Click(object sender, EventArgs e)
        {
            if (!Navigator.Editable)
                return;
            RegUnit2();
        }

        /// <summary>
        /// During editing the barcode is checked on the server against the other items: xIsValid 1
        /// accepts it, 0 refuses it with a warning that it belongs to a service, and -1 refuses it
        /// with a warning that another item already has it.
        /// </summary>
        private void tbBarcode_Validating(object sender, CancelEventArgs e)
        {
            //اگر در حالت ویرایش نباشیم خارج شو
            if (!obneniaNavigator1.Editable)
                return;
            if (bsMatter.Current == null)
                return;
            var x_ = int.Parse(obneniaNavigator1["x_"].ToString());
            // The current x_ is passed so the record being edited is not compared with itself.
            spMatterBarcodeValidTableAdapter.Fill(dsMatter1.spMatterBarcodeValid, tbBarcode.Text, true, x_, null);
            if (dsMatter1.spMatterBarcodeValid.First().xIsValid == 1)
            {
            }
            else if (dsMatter1.spMatterBarcodeValid.First().xIsValid == 0)
            {
                DialogResult xResult = MsgLib.Alarm("بارکد فوق به خدمات تعلق دارد امکان ثبت آن در کالا وجود ندارد");
                e.Cancel = true;
            }
            else if (dsMatter1.spMatterBarcodeValid.First().xIsValid == -1)
            {
                DialogResult xResult =
                    MsgLib.Alarm("بارکد فوق قبلا در کالا ثبت شده امکان ثبت آن مجدد در کالا  وجود ندارد");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// During editing, Space replaces the barcode with a server-generated one and the space
        /// itself is not typed.
        /// </summary>
        private void tbBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (!Navigator.Editable)
                return;
            if (e.KeyCode == Keys.Space)
            {
                var xbar = GetNewBarCode();
                tbBarcode.Text = xbar;
                e.SuppressKeyPress = true;
                e.Handled = true;
            }
        }

        private void groupBox2_Enter(object sender, EventArgs e)
        {
        }

        private void lblWeight_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Edits the order point in a dialog: current min and max are read (0 when they do not
        /// parse), pending edits committed, and the dialog's values written back and committed
        /// unless it is cancelled.
        /// </summary>
        private void btnRegOrderPoint_Click(object sender, EventArgs e)
        {
            if (!Navigator.Editable)
                return;

            if (bsMatter.Current == null)
                return;
            double xMinOrder;
            double xMaxOrder;
            double.TryParse(Navigator["xMinOrder"].ToString(), out xMinOrder);
            double.TryParse(Navigator["xMaxOrder"].ToString(), out xMaxOrder);
            Navigator.EndEdit();
            Accounting.frmRegOrderPoint xFrm = new Accounting.frmRegOrderPoint(xMinOrder, xMaxOrder);
            if (xFrm.ShowDialog() == DialogResult.Cancel)
                return;
            Navigator["xMinOrder"] = xFrm.MinOrder;
            Navigator["xMaxOrder"] = xFrm.MaxOrder;

            bsMatter.EndEdit();
        }

        /// <summary>
        /// Edits the buy and sell accounting codes the same way as the order point, with values
        /// that do not parse starting at 0.
        /// </summary>
        private void btnRegCode_Click(object sender, EventArgs e)
        {
            if (!Navigator.Editable)
                return;

            if (bsMatter.Current == null)
                return;
            int xBuyCode, xSellCode;
            int.TryParse(Navigator["xRizeHesab_Code_Buy"].ToString(), out xBuyCode);
            int.TryParse(Navigator["xRizeHesab_Code_Sell"].ToString(), out xSellCode);
            Navigator.EndEdit();
            var xFrm = new Accounting.frmRegMatterAccCode(xBuyCode, xSellCode);
            if (xFrm.ShowDialog() == DialogResult.Cancel)
                return;
            Navigator["xRizeHesab_Code_Buy"] = xFrm.xBuyCode_;
            Navigator["xRizeHesab_Code_Sell"] = xFrm.xSellCode_;

            bsMatter.EndEdit();
        }

        /// <summary>
        /// Saves the detail tables after the main record (the base saves the form's organs); for the
        /// Restaurant program it returns without saving them, and otherwise it always returns true.
        /// </summary>
        public override bool UpdateAction()
        {
            base.UpdateAction();
            if (Info.CurrentProgram == Info.Programs.Restaurant)
                return true;

            // First amounts are saved only when changed: each remaining row is stamped with the
            // item's x_, the delete command gets the user and period, then spRegFirstAmountMatter
            // is run for the item.
            if (dsMatter1.tMatterFirstAmount.GetChanges() != null)
            {
                int x_ = 0;
                int.TryParse(obneniaNavigator1["x_"].ToString(), out x_);
                // Deleted rows are skipped because their field values cannot be read or written.
                foreach (dsMatter.tMatterFirstAmountRow xRow in dsMatter1.tMatterFirstAmount.Where(x => x.RowState != DataRowState.Deleted))
                {
                    xRow.x_ = x_;
                }
                tMatterFirstAmountTableAdapter.Adapter.DeleteCommand.Parameters["@xUser_Maintainer"].Value = Util.xCurUser_;
                tMatterFirstAmountTableAdapter.Adapter.DeleteCommand.Parameters["@Period"].Value = Util.xCurPeriod_;
                tMatterFirstAmountTableAdapter.Update(dsMatter1.tMatterFirstAmount);
                var xSpRegFirstAmountMatterTableAdapter = new def.ds.dsMatterTableAdapters.spRegFirstAmountMatterTableAdapter();
                xSpRegFirstAmountMatterTableAdapter.Connection.ConnectionString =
                    Datum.Organ.GetConnectionStr();
                System.Nullable<int> xRetVal__ = 0;
                xSpRegFirstAmountMatterTableAdapter.Fill(dsMatter1.spRegFirstAmountMatter, Util.xCurUser_,
                    Util.xCurPeriod_, x_, ref xRetVal__);

            }
            // Barcodes and units are written on every save, changed or not.
            tMatterBarcodeTableAdapter.Update(dsMatter1.tMatterBarcode);
            spMatterUnit_SelectTableAdapter.Update(dsMatter1.spMatterUnit_Select);
            return true;
        }

        /// <summary>
        /// Weight can be typed only when the checkbox is ticked and the navigator is editing.
        /// </summary>
        private void chbHasWeight_CheckedChanged(object sender, EventArgs e)
        {
            tbWeight.ReadOnly = chbHasWeight.Checked ? !Navigator.Editable : true;
        }

        /// <summary>
        /// Loads the record at a navigator position: the server returns the count, the ordinal
        /// position and the x_ there; when x_ is present the item, its prices and detail tables are
        /// reloaded and the background is coloured by kind.
        /// </summary>
        private void FillMatterByPosition(int i)
        {

            var xCurx_ = Navigator.Curx_;
            // With no current x_ the value is -1, and a positive _Matter from SetPositionWithKey
            // is used instead.
            var xWhere_ = (xCurx_ ?? -1).ToString();
            if (int.Parse(xWhere_) == -1 && _Matter > 0)
                xWhere_ = _Matter.ToString();
            var xx = "tMatter." + (IsHeader ? "1" : "0");
            var xSort = "";
            // The navigator's main table is the join of tMatter and vMatterInfo, so GetfxCommand
            // positions over rows found in both.
            Navigator.MaintblName = "tMatter inner join vMatterInfo on tMatter.x_ = vMatterInfo.x_";
            var xCommand = Navigator.GetfxCommand(xx, xSort, i, xWhere_, "x_");
            Navigator.DurringFillPosition = true;
            var xOrg = DataTier.GetTableData(xCommand).Rows[0];

            // Count and position are updated before the null check, so the labels and buttons stay
            // right even when no record is at the position.
            Navigator.Count = int.Parse(xOrg["Mx_Pos"].ToString());
            Navigator.Position = int.Parse(xOrg["Ordinal_Position"].ToString());

            Navigator.SetPositionLable();
            Navigator.SetEnablityButtons();
            // A null x_ means there is no record at that position; the previously loaded rows are
            // left as they are.
            if ((xOrg["x_"] ?? DBNull.Value) == DBNull.Value)
                return;
            Navigator.Curx_ = int.Parse(xOrg["x_"].ToString());
            // Both main adapters are pointed at the new record before RefreshTable reloads them.
            sqldaMatter.SelectCommand.Parameters["@tMatterx_"].Value =
                Navigator.Curx_;

            sqldaMatterSellPrice.SelectCommand.Parameters["@xMatter_"].Value = Navigator.Curx_;
            // Detail tables are cleared before filling so rows from the previous record do not
            // remain.
            dsMatter1.tMatterBarcode.Clear();
            dsMatter1.tMatterFirstAmount.Clear();
            dsMatter1.spMatterUnit_Select.Clear();

            Navigator.RefreshTable("spMatter_Select", "spMatterSellPrice_Select");
            tMatterBarcodeTableAdapter.Fill(dsMatter1.tMatterBarcode, Navigator.Curx_.Value);
            tMatterFirstAmountTableAdapter.Fill(dsMatter1.tMatterFirstAmount, Navigator.Curx_.Value);
            spMatterUnit_SelectTableAdapter.Fill(dsMatter1.spMatterUnit_Select, Navigator.Curx_.Value);
            // The combo index plus one is compared with the enum, so index 0 maps to Matter and 3
            // to Expense; this relies on the combo listing kinds in that order, and other kinds
            // keep the current colour.
            switch (cmxMatterKind.SelectedIndex + 1)
            {
                case (int)MatterKind.Matter:
                    BackColor = Color.WhiteSmoke;
                    break;
                case (int)MatterKind.Khadamat:
                    BackColor = Color.GreenYellow;
                    break;
                case (int)MatterKind.Product:
                    BackColor = Color.SkyBlue;
                    break;
                case (int)MatterKind.Expense:
                    BackColor = Color.Violet;
                    break;
            }

        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components only when called from Dispose rather than from a
            // finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Data.SqlClient.SqlConnection sqlConnection1;
        private obneniaNavigator obneniaNavigator1;
        private System.Windows.Forms.BindingSource bsMatter;
        private Components.obneniaDataGridViewTextBoxColumn xUnitFarsiDataGridViewTextBoxColumn;
        private dsMatter dsMatter1;
        /// <summary>
        /// Holds the item code as ParentCode, ChildCode and TotalCode; the header-change and insert
        /// handlers set these parts.
        /// </summary>
        private Components.MultiTextBox tbMatterCode;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbMatterName;
        private System.Windows.Forms.Label label2;
        private Components.obneniaRadButton btnUnit;
        private Components.obneniaComboBoxPro cmxUnit;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbShelfNo;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox tbComments;
        private System.Windows.Forms.Label label16;
        private Components.obneniaComboBoxPro cmxMatterKind;
        private System.Windows.Forms.Label label17;
        private System.Data.SqlClient.SqlDataAdapter sqldaMatterSellPrice;
        private System.Data.SqlClient.SqlCommand sqlCommand1;
        private System.Data.SqlClient.SqlCommand sqlCommand2;
        private System.Data.SqlClient.SqlCommand sqlCommand3;
        private System.Data.SqlClient.SqlCommand sqlCommand4;
        private System.Data.SqlClient.SqlDataAdapter sqldaMatterSellLevel;
        private System.Data.SqlClient.SqlCommand sqlCommand7;
        private System.Windows.Forms.BindingSource bsMatterSellPrice;
        private System.Data.SqlClient.SqlDataAdapter sqldaDepot;
        private System.Data.SqlClient.SqlCommand sqlCommand5;
        private System.Data.SqlClient.SqlDataAdapter sqldaUnit;
        private System.Data.SqlClient.SqlCommand sqlCommand6;
        private System.Data.SqlClient.SqlDataAdapter sqldaMatterKind;
        private System.Data.SqlClient.SqlCommand sqlCommand8;
        private Attachment attachment1;
        /// <summary>
        /// Display copy of the header selection; cmxHeaderCode_SelectedIndexChanged copies the
        /// index here and tbMatterName_Enter reads its text.
        /// </summary>
        private System.Windows.Forms.ComboBox cmxMatterHeader;
        private System.Windows.Forms.Label label5;
        private System.Data.SqlClient.SqlDataAdapter sqldaMatterHeaderCombo;
        private System.Data.SqlClient.SqlCommand sqlCommand9;
        private Components.obneniaRadButton btnHeader;
        private System.Data.SqlClient.SqlDataAdapter sqldaMatterSellPriceList;
        private System.Data.SqlClient.SqlCommand sqlCommand10;
        private System.Windows.Forms.BindingSource bsHeaderSellPrice;
        private System.Windows.Forms.BindingSource bsUnit;
        private System.Windows.Forms.BindingSource bsUnit2;
        private Components.CheckBox chbIsActive;
        private Components.CheckBox chbHasSerialFlow;
        private System.Windows.Forms.TextBox tbAleki;
        private System.Windows.Forms.TextBox tbBarcode;
        private System.Windows.Forms.Label label10;
        /// <summary>
        /// Header picker bound to spMatterHeader_Select; its selected row's xCode supplies
        /// tbMatterCode.ParentCode.
        /// </summary>
        private Components.MultiColumnComboBox cmxHeaderCode;
        private System.Windows.Forms.TextBox tbAleki2;
        private System.Windows.Forms.BindingSource bsheader;
        private System.Windows.Forms.TextBox tbAleki3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private Telerik.WinControls.OldShapeEditor.CustomShape customShape1;
        private System.Windows.Forms.Panel panel3;
        private Components.CheckBox chbHasWeight;
        private System.Data.SqlClient.SqlDataAdapter sqldaMatter;
        private System.Data.SqlClient.SqlCommand sqlDeleteCommand;
        private System.Data.SqlClient.SqlCommand sqlInsertCommand;
        private System.Data.SqlClient.SqlCommand sqlCommand11;
        private System.Data.SqlClient.SqlCommand sqlUpdateCommand;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbExpiredTime;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox tbGuarantee;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label18;
        private def.ds.dsMatterTableAdapters.spMatter_SelectTableAdapter spMatter_SelectTableAdapter;
        private Components.obneniaDataGridView dataGridView1;
        /// <summary>
        /// The grid's list in group mode; the navigator is bound to it there, and tbAccountNo
        /// filters it.
        /// </summary>
        private System.Windows.Forms.BindingSource bsMatterInfo;
        private def.ds.dsMatterTableAdapters.vMatterInfoTableAdapter vMatterInfoTableAdapter;
        private System.Windows.Forms.Panel panel4;
        /// <summary>
        /// Search box for the group grid; ProcessCmdKey sends stray keys here while browsing.
        /// </summary>
        private System.Windows.Forms.TextBox tbAccountNo;
        private System.Windows.Forms.Label lblName;
        private Components.obneniaRadButton btnForward;
        private Components.obneniaRadButton btnBack;
        private System.Windows.Forms.DataGridViewTextBoxColumn xMatterCodeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xMatterNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xUnitNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xBuyPriceDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xSellPrice1DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xBarCodeDataGridViewTextBoxColumn;
        private def.ds.dsMatterTableAdapters.tMatterBarcodeTableAdapter tMatterBarcodeTableAdapter;
        private def.ds.dsMatterTableAdapters.tMatterFirstAmountTableAdapter tMatterFirstAmountTableAdapter;
        private def.ds.dsMatterTableAdapters.spMatterBarcodeValidTableAdapter spMatterBarcodeValidTableAdapter;
        private System.Windows.Forms.BindingSource bsMatterKind;
        private System.Windows.Forms.Label lblWeight;
        private System.Windows.Forms.TextBox tbWeight;
        private System.Windows.Forms.TextBox tbBarcodeEncoded;
        private System.Windows.Forms.TextBox tbLatinName;
        private System.Windows.Forms.Label lbLatinName;
        private def.ds.dsMatterTableAdapters.spMatterUnit_SelectTableAdapter spMatterUnit_SelectTableAdapter;
        private Components.obneniaRadButton btnBarcode;
        private Components.obneniaRadButton btnRegUnit2;
        private Components.obneniaRadButton obneniaRadButton2;
        private Components.obneniaRadButton btnRegCode;
        private Components.obneniaRadButton btnRegOrderPoint;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label13;
        private Components.CalvezaPrice calvezaPrice3;
        private Components.CalvezaPrice tbTax2Rate;
        private Components.obneniaRadButton obneniaRadButton6;
        private System.Windows.Forms.TextBox tbVisitorRate;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox tbSellDiscount;
        private Components.CalvezaPrice tbTax1Rate;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBox2;
        private Components.CalvezaPrice calvezaPrice1;
        private Components.CalvezaPrice calvezaPrice4;
        /// <summary>
        /// Sell price box; its validation may rewrite the entry as a markup on tbBuyPrice, and it
        /// mirrors the level 1 sell price.
        /// </summary>
        private Components.CalvezaPrice tbSellPrice;
        private Components.CalvezaPrice calvezaPrice2;
        private Components.CalvezaPrice tbBuyPrice;
        private Components.CalvezaPrice calvezaPrice5;
        private Components.CalvezaPrice tbCustomerPrice;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private Components.CheckBox chkIsTaxable;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label28;
        private Components.obneniaRadButton btnRegSellPrices;

        #endregion
    }
}
