/*
 * Edits one product recipe: a header row (product, amount, expense, creator and editor) bound
 * through bsProduct, an ingredient grid (calvezaDatagrid1) and a by-product grid (dgvProductDerives),
 * all backed by tables in dsProduct1. The constructor registers each table with its data adapter
 * in pdats and gives that list to the base navigator, which loads and saves them. The kind, plain
 * product or merged, comes from the constructor argument or from the form title. SetType then
 * shows or hides the warehouse columns, weight checkbox and by-product group, and filters the
 * matter queries. On load, _State can start insert or edit mode, and entering an empty matter-code
 * cell opens the matter list to pick or create a matter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Drawing;
using Lib;
using static Lib.Datum;
using Components;
using Accounting;


namespace Product
{
    public partial class frmProduct : Lib.frmBase
    {
        /// <summary>
        /// Built in the constructor around bsProductDetails and the detail table's xMatter_ column,
        /// and kept apart from the base DVCs list, which covers only header columns.
        /// </summary>
        Lib.Datum.DVCs DVCDetails;
        /// <summary>
        /// Read once in frmMatter_Load: 1 starts an insert, 0 makes the navigator editable, and any
        /// other value, including the constructor's -1, changes nothing. Callers must set it before
        /// the form loads.
        /// </summary>
        public int _State;
        /// <summary>
        /// Drives which controls are visible and which matter lists load; written by the
        /// constructor and by SetType whenever the title changes.
        /// </summary>
        ProductKind _Kind;
        /// <summary>
        /// The product id as a string, returned to the navigator through GetX; the constructor
        /// replaces the initial value with xProduct_.ToString(), so the parameterless constructor
        /// leaves "-1".
        /// </summary>
        string xCurProduct_;
        bool DoDropDown;
        string xCurMatter_;
        System.Windows.Forms.DataGridView CurGrid;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label11;
        private Components.obneniaComboBoxPro cmxCreator;
        private System.Windows.Forms.BindingSource bsProduct;
        private Lib.obneniaNavigator obneniaNavigator1;
        private System.Data.SqlClient.SqlDataAdapter sqldaProduct;
        private System.Data.SqlClient.SqlCommand sqlDeleteCommand1;
        private System.Data.SqlClient.SqlCommand sqlInsertCommand1;
        private System.Data.SqlClient.SqlCommand sqlSelectCommand1;
        private System.Data.SqlClient.SqlCommand sqlUpdateCommand1;
        private System.Data.SqlClient.SqlConnection sqlConnection1;
        private Lib.obneniaNavigator NvgtrDetails;
        private System.Data.SqlClient.SqlDataAdapter sqldaUser;
        private System.Data.SqlClient.SqlCommand sqlCommand1;
        private System.Data.SqlClient.SqlDataAdapter sqldaProductDetails;
        private System.Data.SqlClient.SqlCommand sqlCommand2;
        private System.Data.SqlClient.SqlCommand sqlCommand4;
        private System.Data.SqlClient.SqlCommand sqlCommand5;
        private System.Data.SqlClient.SqlCommand sqlCommand6;
        private System.Windows.Forms.BindingSource bsProductDetails;
        private System.Data.SqlClient.SqlDataAdapter sqldaMatterCombo;
        private System.Data.SqlClient.SqlCommand sqlCommand7;
        private System.Windows.Forms.BindingSource bsUser;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Components.obneniaComboBoxPro cmxLastEditor;
        private System.Windows.Forms.Label label15;
        private Components.obneniaDataGridView calvezaDatagrid1;
        private System.Windows.Forms.BindingSource bsCreator;
        private Product.def.ds.dsProduct dsProduct1;
        private Accounting.SelectMatter cmxMatterCode;
        private System.Windows.Forms.BindingSource bsMatter4Details;
        private System.Windows.Forms.BindingSource bsPriceType;
        private System.Windows.Forms.BindingSource bsDepot;
        private System.Data.SqlClient.SqlDataAdapter sqldaDepotCombo;
        private System.Data.SqlClient.SqlCommand sqlCommand8;
        private System.Data.SqlClient.SqlDataAdapter sqldaPriceType;
        private System.Data.SqlClient.SqlCommand sqlCommand3;
        private System.Windows.Forms.TextBox tbAleki;
        private System.Windows.Forms.Label label5;
        private Components.obneniaComboBoxPro cmxUnitName;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label6;
        private Components.CalvezaPrice tbFinalValue;
        private System.Data.SqlClient.SqlDataAdapter sqldaMatterPrice;
        private System.Data.SqlClient.SqlCommand sqlCommand9;
        private System.Windows.Forms.BindingSource bsMatterProduct;
        private System.Data.SqlClient.SqlDataAdapter sqldaMatterProduct;
        private System.Data.SqlClient.SqlCommand sqlCommand10;
        private System.Windows.Forms.Label label7;
        private Components.CalvezaPrice tbExpense;
        private System.Windows.Forms.TextBox tbAleki2;
        private System.Data.SqlClient.SqlDataAdapter sqldaProductDerives;
        private System.Data.SqlClient.SqlCommand sqlCommand11;
        private System.Data.SqlClient.SqlCommand sqlCommand12;
        private System.Data.SqlClient.SqlCommand sqlCommand13;
        private System.Data.SqlClient.SqlCommand sqlCommand14;
        private System.Windows.Forms.BindingSource bsProductDerives;
        private Lib.obneniaNavigator obneniaNavigator2;
        private System.Windows.Forms.Panel panel2;
        private Components.obneniaDataGridView dgvProductDerives;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.BindingSource bsMatter;
        private Components.CheckBox chbIsWightFormul;
        private Components.obneniaDataGridViewTextBoxColumn xProductDataGridViewTextBoxColumn1;
        private Components.obneniaDataGridViewTextAndButtonColumn xMatterCodeDataGridViewTextBoxColumn;
        private Components.obneniaDataGridViewTextBoxColumn xMatterNameDataGridViewTextBoxColumn;
        private Components.obneniaDataGridViewTextBoxColumn xUnitNameDataGridViewTextBoxColumn;
        private Components.obneniaDataGridViewTextAndButtonColumn dgvtbcxAmountTypeName2;
        private Components.obneniaDataGridViewTextBoxColumn xAmountDataGridViewTextBoxColumn1;
        private Components.obneniaDataGridViewTextAndButtonColumn dgvtbcxPriceTypeName2;
        private Components.obneniaDataGridViewPriceTextBoxColumn xPriceDataGridViewTextBoxColumn1;
        private System.Windows.Forms.BindingSource bsAmountType;
        private Product.def.ds.dsProductTableAdapters.tAmountTypeTableAdapter tAmountTypeTableAdapter;
        private Components.obneniaDataGridViewTextAndButtonColumn dgvtbcxDepot_Name2;
        private Components.obneniaDataGridViewTextBoxColumn xProductDataGridViewTextBoxColumn;
        private Components.obneniaDataGridViewTextAndButtonColumn xMatterCode;
        private Components.obneniaDataGridViewTextBoxColumn xMatterName;
        private Components.obneniaDataGridViewTextBoxColumn xUnit_Name;
        private Components.obneniaDataGridViewTextAndButtonColumn dgvtbcxDepot_Name;
        private Components.obneniaDataGridViewTextAndButtonColumn dgvtbcxAmountTypeName;
        private Components.obneniaDataGridViewTextBoxColumn xAmountDataGridViewTextBoxColumn;
        private Components.obneniaDataGridViewTextAndButtonColumn dgvtbcxPriceTypeName;
        private Components.CalvezaDataGridViewPriceTextBoxColumn xPriceDataGridViewTextBoxColumn;
        private Components.DecimalTextBox tbAmount;
        private System.Windows.Forms.Label label4;

        /// <summary>
        /// Chains to the main constructor with the Product kind and product id -1.
        /// </summary>
        public frmProduct(): this(ProductKind.Product,-1)
        {
        }
        public frmProduct(ProductKind xKind,int xProduct_)
        {
            this._State = -1;
            this._Kind = ProductKind.Product;
            this.xCurProduct_ = "__.Deny.";
            this.DoDropDown = false;
            this.xCurMatter_ = "";

            this.InitializeComponent();
            // Constructor arguments override the defaults only after InitializeComponent has run,
            // so the controls SetType touches already exist.
            this.xCurProduct_ = xProduct_.ToString();
            this._Kind = xKind;
            // For Product only, SetType first reads the title left by InitializeComponent; a title
            // matching one of SetType's two cases can replace _Kind before SetText uses it.
            // SetText then writes the title, and the Text override reruns SetType so visibility
            // follows the final kind.
            if (_Kind == ProductKind.Product) this.SetType();
            this.SetText();

            ((ComboBox)cmxUnitName).DataSource = cmxMatterCode.Bindingsrc;
            ((ComboBox)cmxUnitName).DisplayMember = "Matter_Name";
            ((Control)cmxUnitName).Name = "xMatter_";


            // Navigator must be assigned before pdats and GetX are attached to it below.
            base.Navigator = obneniaNavigator1;
            #region Tables
            // Lookup tables are listed before the three stored-procedure result tables, which are
            // the ones registered with true; the navigator receives this same list right after.
            pdats.AddRange(new Organ[] 
            {
                new Lib.Datum.Organ(dsProduct1, "tPriceType", sqldaPriceType),
                new Lib.Datum.Organ(dsProduct1, "tDepot", sqldaDepotCombo),
                new Lib.Datum.Organ(dsProduct1, "spMatterProduct_Combo", sqldaMatterProduct),
                new Lib.Datum.Organ(dsProduct1, "spMatter_Combo", sqldaMatterCombo),
                new Lib.Datum.Organ(dsProduct1, "tUser", sqldaUser),
                new Lib.Datum.Organ(dsProduct1, "spProduct_Select", sqldaProduct,true),
                new Lib.Datum.Organ(dsProduct1, "spProductDetails_Select", sqldaProductDetails,true),
                new Lib.Datum.Organ(dsProduct1, "spProductDerives_Select", sqldaProductDerives,true),
            });
            base.Navigator.pdats = pdats;
            #endregion

            #region Parameters
            // Both insert and update commands of the header adapter get the user current at
            // construction in @User_, so every save from this form sends that user.
            this.sqldaProduct.InsertCommand.Parameters["@User_"].Value = sqldaProduct.UpdateCommand.Parameters["@User_"].Value = Lib.Util.xCurUser_;
            this.sqldaPriceType.SelectCommand.Parameters["@OnlyToSale_"].Value = 1;

            // New header rows default creator and editor to the current user, expense to 0 and,
            // below, amount to 1.
            dsProduct1.spProduct_Select.xUser_Creator_Column.DefaultValue = Lib.Util.xCurUser_;
            dsProduct1.spProduct_Select.xExpenseColumn.DefaultValue = 0;
            dsProduct1.spProduct_Select.xUser_Editor_Column.DefaultValue = Lib.Util.xCurUser_;

            // Ingredient and by-product rows both start with price type -1 and the current storage
            // as depot.
            dsProduct1.spProductDetails_Select.xPriceTypeColumn.DefaultValue = -1;
            dsProduct1.spProductDetails_Select.xDepot_Column.DefaultValue = Lib.Util.xCurrentStorage_;

            dsProduct1.spProductDerives_Select.xPriceTypeColumn.DefaultValue = -1;
            dsProduct1.spProductDerives_Select.xDepot_Column.DefaultValue = Lib.Util.xCurrentStorage_;

            dsProduct1.spProduct_Select.xAmountColumn.DefaultValue = 1;
            sqldaMatterCombo.SelectCommand.Parameters["@Owner_Matter_"].Value = -2;

            DVCDetails = new Lib.Datum.DVCs() { 
                new Lib.Datum.DVC(bsProductDetails, "xMatter_",  dsProduct1.spProductDetails_Select.xDerMatterColumn, false, true),
            };
            // The header list names the product's matter and amount columns, passing "" and 0
            // respectively as the last argument.
            DVCs = new Lib.Datum.DVCs() { 
                new Lib.Datum.DVC(bsProduct, "xMatter_",   dsProduct1.spProduct_Select.xMatter_Column, false, true, ""),
                new Lib.Datum.DVC(bsProduct, "xAmount_",   dsProduct1.spProduct_Select.xAmountColumn, false, false, 0),
            };
            #endregion

            ControlArray = new List< Control >(){
                cmxMatterCode, tbAmount,chbIsWightFormul,calvezaDatagrid1,tbExpense,dgvProductDerives,tbAleki
            };
            #region ScreenDesign
            #region calvezaDataGrid1
            // Ingredient grid setup: the product key column is hidden, and the matter-code column
            // gets a button whose click is forwarded to TextAndButton2ButtonClick with this grid.
            GUI.SetHidenColumn(xProductDataGridViewTextBoxColumn);
            GUI.SetCustomizeColumn(xMatterName, true, "", 175, CMP.CellKeyPress.DoNot);
            GUI.SetTextAndButtonColumn(xMatterCode, false, "", GUI.SZ(13, true), CMP.CellKeyPress.BellAndButton, 25, delegate(Control sender, object text)
            {
                Lib.GUI.TextAndButton2ButtonClick(calvezaDatagrid1, sender, text);
            });
            GUI.SetCustomizeColumn(xUnit_Name, true, "", GUI.W050, CMP.CellKeyPress.DoNot);

            GUI.SetAmountColumn(xAmountDataGridViewTextBoxColumn, false, "", GUI.W050);
            GUI.SetPriceColumn(xPriceDataGridViewTextBoxColumn, false, "", GUI.W100);

            GUI.SetTextAndButtonColumn(dgvtbcxDepot_Name, false, "", 50, CMP.CellKeyPress.DoNot, 25, delegate(Control sender, object text)
            {
                Lib.GUI.TextAndButton2ButtonClick(calvezaDatagrid1, sender, text);
            });
            // Depot is the only ingredient lookup column that accepts mouse and keyboard; price
            // type and amount type are set to Unabled below.
            this.dgvtbcxDepot_Name.Enability = Components.TextAndButtonControl.EnableMode.MouseAndKeyboard;

            var bsPriceType = new BindingSource(dsProduct1, "tPriceType");
            GUI.SetTextAndButtonColumn(dgvtbcxPriceTypeName, false, "", 50, CMP.CellKeyPress.DoNot, 25, delegate(Control sender, object text)
            {
                GUI.TextAndButton2ButtonClick(calvezaDatagrid1, sender, text);
                calvezaDatagrid1[dgvtbcxPriceTypeName.Index, calvezaDatagrid1.CurrentCell.RowIndex].Value = ((DataRowView)this.bsPriceType.Current)["xPriceType_Name"];
            });
            this.dgvtbcxPriceTypeName.Enability = Components.TextAndButtonControl.EnableMode.Unabled;

            GUI.SetTextAndButtonColumn(dgvtbcxAmountTypeName, false, "", 50, CMP.CellKeyPress.DoNot, 25, delegate(Control sender, object text)
            {
                GUI.TextAndButton2ButtonClick(calvezaDatagrid1, sender, text);
            });
            this.dgvtbcxAmountTypeName.Enability = Components.TextAndButtonControl.EnableMode.Unabled;

            Lib.GUI.SetDataGridView(calvezaDatagrid1, false, Color.WhiteSmoke);
            #endregion
            #region dgvProductDerives
            // By-product grid setup mirrors the ingredient grid: hidden product key, button
            // matter-code column, amount and price columns of the same widths.
            GUI.SetHidenColumn(xProductDataGridViewTextBoxColumn1);
            GUI.SetCustomizeColumn(xMatterNameDataGridViewTextBoxColumn, false, "", 175, CMP.CellKeyPress.DoNot);
            GUI.SetTextAndButtonColumn(xMatterCodeDataGridViewTextBoxColumn, false, "", GUI.SZ(13, true), CMP.CellKeyPress.BellAndButton, 25,
                delegate(Control sender, object text)
                {
                    Lib.GUI.TextAndButton2ButtonClick(dgvProductDerives, sender, text);
                    dgvProductDerives.Columns[dgvtbcxDepot_Name2.Index].CellTemplate = dgvtbcxDepot_Name2.CellTemplate;
                    dgvProductDerives.Columns[dgvtbcxPriceTypeName2.Index].CellTemplate = dgvtbcxPriceTypeName2.CellTemplate;
                });
            GUI.SetCustomizeColumn(xUnitNameDataGridViewTextBoxColumn, true, "", GUI.W050, CMP.CellKeyPress.DoNot);

            GUI.SetAmountColumn(xAmountDataGridViewTextBoxColumn1, false, "", GUI.W050);
            GUI.SetPriceColumn(xPriceDataGridViewTextBoxColumn1, false, "", GUI.W100);

            Lib.GUI.SetDataGridView(dgvProductDerives, false, Color.WhiteSmoke);
            #endregion


            GUI.SetTextAndButtonColumn(dgvtbcxDepot_Name2, false, "", 50, CMP.CellKeyPress.DoNot, 25, delegate(Control sender, object text)
            {
                Lib.GUI.TextAndButton2ButtonClick(dgvProductDerives, sender, text);
                dgvProductDerives.Columns[dgvtbcxDepot_Name2.Index].CellTemplate = dgvtbcxDepot_Name2.CellTemplate;
            });
            this.dgvtbcxDepot_Name2.Enability = Components.TextAndButtonControl.EnableMode.Unabled;

            GUI.SetTextAndButtonColumn(dgvtbcxPriceTypeName2, false, "", 50, CMP.CellKeyPress.DoNot, 25, delegate(Control sender, object text)
            {
                GUI.TextAndButton2ButtonClick(dgvProductDerives, sender, text);
                dgvProductDerives[dgvtbcxPriceTypeName2.Index, dgvProductDerives.CurrentCell.RowIndex].Value = ((DataRowView)this.bsPriceType.Current)["xPriceType_Name"];
            });
            this.dgvtbcxPriceTypeName2.Enability = Components.TextAndButtonControl.EnableMode.Unabled;

            GUI.SetTextAndButtonColumn(dgvtbcxAmountTypeName2, false, "", 50, CMP.CellKeyPress.DoNot, 25, delegate(Control sender, object text)
            {
                GUI.TextAndButton2ButtonClick(dgvProductDerives, sender, text);
            });
            this.dgvtbcxAmountTypeName2.Enability = Components.TextAndButtonControl.EnableMode.Unabled;
            #endregion

            // tbAmount is restricted to digits with a decimal point, matching the decimal amounts
            // stored in the header.
            Lib.GUI.DigitizeWithDecimalPoint(tbAmount);

            // Both grids register their columns in the same sequence: code, name, depot, amount
            // type, amount, price type, price.
            calvezaDatagrid1.OrderColomns.Add(xMatterCode);
            calvezaDatagrid1.OrderColomns.Add(xMatterName);
            calvezaDatagrid1.OrderColomns.Add(dgvtbcxDepot_Name);
            calvezaDatagrid1.OrderColomns.Add(dgvtbcxAmountTypeName);
            calvezaDatagrid1.OrderColomns.Add(xAmountDataGridViewTextBoxColumn);
            calvezaDatagrid1.OrderColomns.Add(dgvtbcxPriceTypeName);
            calvezaDatagrid1.OrderColomns.Add(xPriceDataGridViewTextBoxColumn);

            dgvProductDerives.OrderColomns.Add(xMatterCodeDataGridViewTextBoxColumn);
            dgvProductDerives.OrderColomns.Add(xMatterNameDataGridViewTextBoxColumn);
            dgvProductDerives.OrderColomns.Add(dgvtbcxDepot_Name2);
            dgvProductDerives.OrderColomns.Add(dgvtbcxAmountTypeName2);
            dgvProductDerives.OrderColomns.Add(xAmountDataGridViewTextBoxColumn1);
            dgvProductDerives.OrderColomns.Add(dgvtbcxPriceTypeName2);
            dgvProductDerives.OrderColomns.Add(xPriceDataGridViewTextBoxColumn1);

            // Called on both grids once all column setup above is finished.
            calvezaDatagrid1.DeSelect();
            dgvProductDerives.DeSelect();

            // Header column changes go to spProduct_Select_ColumnChanged, which tests for the
            // xMatter_ column.
            this.dsProduct1.spProduct_Select.ColumnChanged += new DataColumnChangeEventHandler(spProduct_Select_ColumnChanged);
            // The delegate reads the field at call time, so a later change to xCurProduct_ is seen
            // by the navigator. GetX(i) moves over DTProduct (i: 0 stay, 1 first, 2 last,
            // 3 previous, 4 next) from the product asked for, or else the current one, and loads
            // that product's header, ingredients and by-products.
            base.Navigator.GetX = delegate(int i)
            {
                string curx = int.Parse(xCurProduct_) > 0 ? xCurProduct_ : (Navigator.Curx_ == null ? "-1" : Navigator.Curx_.ToString());
                Navigator.MaintblName = "DTProduct";
                DataRow row = Lib.DataTier.GetTableData(Navigator.GetfxCommand("", "ID", i, curx, ""), CommandType.Text).Rows[0];
                Navigator.Count = int.Parse(row["xCount"].ToString());
                Navigator.Position = int.Parse(row["xPosition"].ToString()) - 1;
                Navigator.SetPositionLable();
                if (row["ID"] == DBNull.Value) return;
                Navigator.Curx_ = int.Parse(row["ID"].ToString());
                sqldaProduct.SelectCommand.Parameters["@ID"].Value = sqldaProductDetails.SelectCommand.Parameters["@xProduct"].Value =
                    sqldaProductDerives.SelectCommand.Parameters["@xProduct"].Value = Navigator.Curx_;
                dsProduct1.spProductDetails_Select.Clear();
                dsProduct1.spProductDerives_Select.Clear();
                Navigator.RefreshTable("spProduct_Select", "spProductDetails_Select", "spProductDerives_Select");
            };
        }
        /// <summary>
        /// Every title assignment also reruns SetType, so changing the title changes the kind and
        /// the visible controls.
        /// </summary>
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
                this.SetType();
            }
        }
        /// <summary>
        /// Maps the title back to a kind; a title matching neither case leaves _Kind unchanged.
        /// </summary>
        void SetType()
        {
            switch (this.Text)
            {
                case "مواد":
                    _Kind = ProductKind.Product;
                    break;
                case "ترکيبي":
                    _Kind = ProductKind.MergedMatter;
                    break;
            }
            // Before InitializeComponent creates groupBox2 only _Kind is updated, which keeps
            // title assignments made during construction from touching missing controls.
            if (groupBox2 != null)
            {
                // The chained assignment gives all five controls the same value: visible only for
                // the Product kind, hidden for MergedMatter.
                obneniaNavigator2.Visible = chbIsWightFormul.Visible = dgvtbcxDepot_Name.Visible = dgvtbcxDepot_Name2.Visible = groupBox2.Visible = _Kind == ProductKind.Product;
                // The matter-product query is filtered by the kind's integer value, so it must be
                // set before that table is loaded.
                this.sqldaMatterProduct.SelectCommand.Parameters["@Owner_Matter_Type_"].Value = (int)_Kind;

                // Product kind lets the picker offer LastKid matters; MergedMatter restricts it to
                // LastNotProductKid.
                cmxMatterCode.MatterKind = _Kind == ProductKind.Product ? Restaurant.frmMatter.MatterKind.LastKid : Restaurant.frmMatter.MatterKind.LastNotProductKid;
            }
        }
        /// <summary>
        /// Inverse of SetType: MergedMatter gets the second title and every other kind the first,
        /// so SetText followed by SetType returns the same kind.
        /// </summary>
        void SetText()
        {
            switch (_Kind)
            {
                case ProductKind.MergedMatter:
                    this.Text = "ترکيبي";
                    break;
                default:
                    this.Text = "مواد";
                    break;
            }
        }

        private void spProduct_Select_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Column == this.dsProduct1.spProduct_Select.xMatter_Column)
            {

            }
        }

        private void frmMatter_Load(object sender, EventArgs e)
        {
            // The by-product navigator takes the CanUser value of the details navigator, so both
            // grids get the same user permission.
            obneniaNavigator2.CanUser = NvgtrDetails.CanUser;

            if (this._State < 0)
            {
            }
            else
            {
                if (this._State == 1)
                {
                    // A state of 1 opens the form straight into a new record by running the
                    // navigator's insert handler.
                    base.Navigator.btnInsert_Click(sender, e);
                }
                else
                {
                    if (this._State == 0)
                    {
                        // A state of 0 opens the current record for editing without creating a new
                        // one.
                        base.Navigator.Editable = true;
                    }
                }
            }
        }

        private void calvezaDatagrid1_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Runs for every cell entered in the ingredient grid but acts only on an empty matter-code
        /// cell the user reached while the grid had focus.
        /// </summary>
        private void calvezaDatagrid1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Skipped while the form is closing with Cancel, so no dialog opens during teardown.
            if (base.DialogResult == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }

            // Cell moves made while the grid lacks focus, such as during loading, are ignored.
            if (!calvezaDatagrid1.Focused)
            {
                return;
            }

            if (calvezaDatagrid1.RowCount < 1)
            {
                return;
            }

            if (e.ColumnIndex != xMatterCode.Index)
            {
                return;
            }

            // A null cell value is treated as empty, so both null and "" lead to the matter
            // dialog.
            string xMatterCode_ = (calvezaDatagrid1[xMatterCode.Index, e.RowIndex].Value ?? "").ToString();
            if (xMatterCode_ == "")
            {
                // Copies the header's xMatter_ into the detail row's xMatterCode_ field and
                // commits it before the dialog opens.
                NvgtrDetails["xProduct"] =  base.Navigator["ID"];
                NvgtrDetails.EndEdit();
                // The matter list is fetched by key and cast; both flags are set before ShowDialog
                // so the dialog opens in that mode.
                Restaurant.frmMatterList matterList = (Restaurant.frmMatterList)Lib.ShowForms.GetForm("_ofrmMatterList");
                matterList.LoadedInFactor = true;
                matterList.OpenToInsertMatter = true;
                // On Cancel the method returns at once, leaving the value copied above committed
                // in the detail row.
                if (matterList.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
                {
                    return;
                }
                // tMatter is refreshed before the id is written so a matter created in the dialog
                // is in the lookup table.
                base.Navigator.RefreshTable("spMatter_Combo");
                // The chosen id is read from the static _xMatter on frmMatterList, written into
                // the row's xMatter_ and committed.
                NvgtrDetails["xDerMatter"] = Restaurant.frmMatterList._xMatter.ToString();
                NvgtrDetails.EndEdit();
                // Passes the chosen id and the current row index to SetNames.
                this.SetNames(Restaurant.frmMatterList._xMatter.ToString(), calvezaDatagrid1.CurrentRow.Index);
            }
        }

    }
}
