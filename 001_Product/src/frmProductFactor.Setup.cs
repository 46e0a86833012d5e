/*
 * Sets up the production-record entry form. The constructor resolves which record and period to
 * open, then binds the header, materials and by-products tables to their adapters and the shared
 * navigator. It also sets query parameters, new-row defaults and grid columns, and subscribes to
 * row and column events. The load handler then narrows edit rights when the period is closed.
 * Deleting a header or detail row that has a log value appends a key to DetailsHasChange, and a
 * real change to the header amount calls SetAmount.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.NetworkInformation;
using System.Text;
using System.Windows.Forms;
using Lib;
using static Lib.Datum;
using static Lib.GeneralMenu;
using Components;
using static Components.CMP;
using Product.Input.ds;
using Resources;


namespace Product
{
	public partial class frmProductFactor: frmBase
	{
		/// <summary>
		/// xWhich of xNotSet makes the constructor look up the record first to learn its period;
		/// any other value uses the period and factor as passed.
		/// </summary>
		public frmProductFactor(ShowForms.Which xWhich, string xPeriod_, string xFactor_)
		{
			InitializeComponent();
		    dsProductFactor1.spProduct_Combo.ColumnChanging += new DataColumnChangeEventHandler(spProduct_Combo_ColumnChanging);


            // The lookup sends xNotSet itself as @xWhich. xFactor_ falls back to ShowForms.xKey_
            // only when it is empty and ShowForms also carries no mode.
            if (xWhich == ShowForms.Which.xNotSet)
            {
                if (ShowForms.xWhich == ShowForms.Which.xNotSet)
                    if (xFactor_ == "")
                        xFactor_ = ShowForms.xKey_;

                // A separate table is filled so the query does not touch the bound dataset; if it
                // returns no row, the passed period is kept unchanged.
                dsProductFactor.spProductFactor_SelectDataTable xt = new dsProductFactor.spProductFactor_SelectDataTable();
                Transmit.Fill(sqldaProductFactor, xt,
                    new Organ.SqlInParameter[]
                    {
                        new Organ.SqlInParameter("@xWhich", ((int)xWhich).ToString()),
                        new Organ.SqlInParameter("@xPeriod_", xPeriod_),
                        new Organ.SqlInParameter("@xFactor_", xFactor_),
                        new Organ.SqlInParameter("@xCreator_", Util.xCurUser_.ToString())
                    }, null, false
                    );

                if (xt.Count > 0)
                {
                    xPeriod_ = xt[0]["xPeriod_"].ToString();
                }
                // The reset runs after ShowForms.xKey_ has been read above, so the key is used
                // before ShowForms is cleared.
                ShowForms.ReSet();
            }
            xCurFactor_ = xFactor_;
            xCurPeriod_ = xPeriod_;

		    Navigator = obneniaNavigator1;
		    // The four combo tables are registered with false and the header, details and
		    // by-products tables with true, all in one list shared with the navigator.
		    pdats.AddRange(new[]
		    {
		        new Organ(dsProductFactor1, "spMatter_Combo", sqldaMatterCombo, false),
		        new Organ(dsProductFactor1, "spDepot_Combo", sqldaDepot_Combo, false),
                new Organ(dsProductFactor1, "spProduct_Combo", sqldaProduct_Combo, false),
                new Organ(dsProductFactor1, "spUser", sqldaUser, false),

                new Organ(dsProductFactor1, "spProductFactor_Select", sqldaProductFactor, true),
                new Organ(dsProductFactor1, "spProductFactorDetails_Select", sqldaProductFactorDetails, true),
                new Organ(dsProductFactor1, "spProductFactorDerives_Select", sqldaProductFactorDerives, true)
            }
            );
            Navigator.pdats = pdats;

            // These parameters drive every later load. Header and details take the period from
            // Util.xCurPeriod_, all three adapters use mode 2 and the resolved xFactor_, and the
            // by-products adapter gets no period or creator here.
            sqldaProductFactor.SelectCommand.Parameters["@xPeriod_"].Value = sqldaProductFactorDetails.SelectCommand.Parameters["@xPeriod_"].Value = Util.xCurPeriod_;
            sqldaProductFactor.SelectCommand.Parameters["@xCreator_"].Value =
            sqldaProductFactorDetails.SelectCommand.Parameters["@xCreator_"].Value =
            sqldaProductFactor.InsertCommand.Parameters["@xCreator_"].Value =
            sqldaProductFactor.UpdateCommand.Parameters["@xCreator_"].Value = Util.xCurUser_;
            sqldaProductFactor.SelectCommand.Parameters["@xWhich"].Value =
            sqldaProductFactorDetails.SelectCommand.Parameters["@xWhich"].Value =
            sqldaProductFactorDerives.SelectCommand.Parameters["@xWhich"].Value = 2;
            sqldaProductFactor.SelectCommand.Parameters["@xFactor_"].Value =
            sqldaProductFactorDetails.SelectCommand.Parameters["@xFactor_"].Value =
            sqldaProductFactorDerives.SelectCommand.Parameters["@xFactor_"].Value = xFactor_;
            // The user and product combos are both filtered by the same User.xUserSelect value.
            sqldaUser.SelectCommand.Parameters["@xUserSelect"].Value = sqldaProduct_Combo.SelectCommand.Parameters["@xUserSelect"].Value = User.xUserSelect;

		    // Each entry ties a bound field to a column for the navigator. The depot entry's
		    // fourth argument is false only when the system record key equals "Product.OneDepot".
		    DVCs t = new DVCs();
            t.Add(new DVC(bsFactor, "x_", dsProductFactor1.spProductFactor_Select.xNoColumn, false, true));
            t.Add(new DVC(bsFactor, "xDate", dsProductFactor1.spProductFactor_Select.xDateColumn));
            t.Add(new DVC(bsFactor, "x_Product", dsProductFactor1.spProductFactor_Select.xProduct_Column, false, false, ""));
            t.Add(new DVC(bsFactor, "x_Depot", dsProductFactor1.spProductFactor_Select.xDepot_Column, Registery.SystemRecord[Registery.SR.Key] != "Product.OneDepot"));
            t.Add(new DVC(bsFactor, "xCount", dsProductFactor1.spProductFactor_Select.xCountColumn));
            t.Add(new DVC(bsFactor, "xPrice", dsProductFactor1.spProductFactor_Select.xPriceColumn, false, false, 0));
            t.Add(new DVC(bsFactor, "xAmount", dsProductFactor1.spProductFactor_Select.xAmountColumn, false, false, 0));

            t.Add(new DVC(bsFactorDetails, "xMatter", dsProductFactor1.spProductFactorDetails_Select.xMatterColumn, false, false, 0));
            t.Add(new DVC(bsFactorDetails, "x_Depot", dsProductFactor1.spProductFactorDetails_Select.xDepot_Column, false, false, 0));

            t.Add(new DVC(bsFactorDerives, "x_Depot", dsProductFactor1.spProductFactorDerives_Select.xDepot_Column, false, false, 0));
            DVCs = t;
            // These controls are grouped in ControlArray for the base form, in this order.
            ControlArray = new List<Control>() { tbFactorNo, tbDate, cmxProductCode, cmxDepot, tbAmount, 
                calvezaDatagrid1, tbAleki2, tbExpense, dgvFactorDerives, tbPrice, tbAleki
            };


            // Defaults give new rows the current user, period and storage and zero quantities,
            // prices and amounts. As a result, these numeric columns start at 0 rather than
            // DBNull.
            dsProductFactor1.spProductFactor_Select.xUser_Creator_Column.DefaultValue = dsProductFactor1.spProductFactor_Select.xUser_Editor_Column.DefaultValue = Util.xCurUser_;
		    dsProductFactor1.spProductFactor_Select.xPeriod_Column.DefaultValue = Util.xCurPeriod_;
            dsProductFactor1.spProductFactor_Select.xDepot_Column.DefaultValue = Util.xCurrentStorage_;
            dsProductFactor1.spProductFactor_Select.xAmountColumn.DefaultValue = 0;
            dsProductFactor1.spProductFactor_Select.xCountColumn.DefaultValue = 0;
            dsProductFactor1.spProductFactor_Select.xPriceColumn.DefaultValue = 0;
            dsProductFactor1.spProductFactor_Select.xPriceSumColumn.DefaultValue = 0;

            dsProductFactor1.spProductFactorDetails_Select.xDepot_Column.DefaultValue = Util.xCurrentStorage_;
            dsProductFactor1.spProductFactorDetails_Select.xMathColumn.DefaultValue = 0;

            dsProductFactor1.spProductFactorDerives_Select.xDepot_Column.DefaultValue = Util.xCurrentStorage_;
            dsProductFactor1.spProductFactorDerives_Select.xMathColumn.DefaultValue = 0;
            dsProductFactor1.spProductFactorDerives_Select.xCountColumn.DefaultValue = 0;

            var x = Util.xCurDate;

            // A new header row is dated today when today lies within the current period, otherwise
            // with the period's end date. For example, entering data before the period starts or
            // after it ends both yield its last day.
            if (Util.xCurPeriodStartDate.CompareTo(Util.xCurDate) > 0 || Util.xCurPeriodEndDate.CompareTo(Util.xCurDate) < 0)
                x = Util.xCurPeriodEndDate;
            else
                x = Util.xCurDate;

		    dsProductFactor1.spProductFactor_Select.xDateColumn.DefaultValue = x;


          
            // Only the year part of the date box is locked, so the year cannot be typed over.
            tbDate.tbYear.ReadOnly = true;
            
            SortColumns = new List<SortColumn>()
		    {
		          new SortColumn("x_", "ascending"),
                  new SortColumn("xDate", "ascending"),
                  new SortColumn("xLog_", "ascending")
            };

		    // The user's saved sort column is used unless it reads "User", in which case rows are
		    // ordered by xLog_.
		    Navigator.Sort = Registery.UserRecord[Registery.UR.xMatterOutput] == "User" ? "xLog_" : Registery.UserRecord[Registery.UR.xMatterOutput];
            // The navigator calls LoadDetails through GetX, so detail loading is driven by
            // navigation rather than by this form.
            Navigator.GetX = new FactorLoadContext { Owner = this, xWhich = xWhich, xFactor_ = xFactor_ }.LoadDetails;


            dsProductFactor1.spProductFactor_Select.RowDeleting += new DataRowChangeEventHandler(spProductFactor_Select_RowDeleting);
            dsProductFactor1.spProductFactor_Select.ColumnChanging += new DataColumnChangeEventHandler(spProductFactor_Select_ColumnChanging);

            dsProductFactor1.spProductFactorDetails_Select.RowDeleting += new DataRowChangeEventHandler(spProductFactorDetails_Select_RowDeleting);
            // By-products rows reuse the details deletion handler, so they must carry x_Factor,
            // xLog_ and xAleki columns like the materials rows.
            dsProductFactor1.spProductFactorDerives_Select.RowDeleting += new DataRowChangeEventHandler(spProductFactorDetails_Select_RowDeleting);


            
            // The depot number column gets a button that runs bx; its cells accept keys of type
            // CMP.CellKeyPress.W.
            GUI.SetTextAndButtonColumn(xDepotNo, false, "x_Depot", 50, CMP.CellKeyPress.W, 25, HandlePlusKeyPress);

			GUI.SetCustomizeColumn(xMatterName, false, "xMatter_Name", 280);
			// The matter code button acts like pressing '+' in the materials grid. It calls that
			// grid's plus-key handler with a synthetic '+' key press.
			GUI.SetTextAndButtonColumn(xMatterCode, false, "xMatter", GUI.SZ(13), CMP.CellKeyPress.Integer, 25, (o, r) => calvezaDatagrid1_OnKeyPlusPress(null, new KeyPressEventArgs('+')));
			GUI.SetCustomizeColumn(xUnit_Name, true, "xUnit_Name", GUI.W050);
			GUI.SetAmountColumn(xAmountDataGridViewTextBoxColumn, false, "xAmount", GUI.W050);
            GUI.SetDataGridView(calvezaDatagrid1, false, Color.Aqua);
            GUI.SetPriceColumn(xPriceDataGridViewTextBoxColumn, false, "xPrice", GUI.W075);
            GUI.SetPriceColumn(xSumDataGridViewTextBoxColumn, true, "xSum", 100);

            // The row id, matter id and factor link columns stay bound but hidden.
            GUI.SetHidenColumn(xDataGridViewTextBoxColumn1);
            GUI.SetHidenColumn(xMatterDataGridViewTextBoxColumn1);
            GUI.SetHidenColumn(xProductFactorDataGridViewTextBoxColumn1);

            GUI.SetComboBoxColomn(xDepotDataGridViewTextBoxColumn, false, "x_Depot", GUI.W075, CMP.CellKeyPress.W, "x_", "xDepotNo", bsDepot4D);
            GUI.SetCustomizeColumn(xMatterNameDataGridViewTextBoxColumn, false, "xMatter_Name", 280);
            GUI.SetCustomizeColumn(xMatterCodeDataGridViewTextBoxColumn, false, "xMatter", 130, CMP.CellKeyPress.Integer);
            GUI.SetCustomizeColumn(xUnitNameDataGridViewTextBoxColumn, true, "xUnit_Name", GUI.W050);
            GUI.SetAmountColumn(xAmountDataGridViewTextBoxColumn1, false, "xAmount", GUI.W050);
            GUI.SetDataGridView(dgvFactorDerives, false, Color.Aqua);
            GUI.SetPriceColumn(xPriceDataGridViewTextBoxColumn1, false, "xPrice", GUI.W075);
            GUI.SetPriceColumn(xSumDataGridViewTextBoxColumn1, true, "xSum", 100);

            // The entry columns of each grid are added to its own OrderColomns in this order.
            calvezaDatagrid1.OrderColomns.Add(xDepotNo);
            calvezaDatagrid1.OrderColomns.Add(xMatterCode);
            calvezaDatagrid1.OrderColomns.Add(xAmountDataGridViewTextBoxColumn);
            calvezaDatagrid1.OrderColomns.Add(xPriceDataGridViewTextBoxColumn);
            dgvFactorDerives.OrderColomns.Add(xDepotDataGridViewTextBoxColumn);
            dgvFactorDerives.OrderColomns.Add(xMatterCodeDataGridViewTextBoxColumn);
            dgvFactorDerives.OrderColomns.Add(xAmountDataGridViewTextBoxColumn1);
            dgvFactorDerives.OrderColomns.Add(xPriceDataGridViewTextBoxColumn1);

            GUI.SetDataGridView(calvezaDatagrid1, false, Color.WhiteSmoke);
		   
            GUI.SetDataGridView(dgvFactorDerives, false, Color.WhiteSmoke);
            GUI.DigitizeWithDecimalPoint(tbAmount);

            // The lambda reads Navigator.Editable when it is invoked, so the Alt+F item follows
            // the navigator's current editing state rather than a value fixed here.
            var bs = new List<mnItem>();
            bs.Add(new mnItem("بریدن سطر", toolStripButton1_Click, Keys.Alt | Keys.F, () => { return Navigator.Editable; }, btnInsertDetails.Image)); 
             
            PrivateShortcuts = bs;
		}

	    /// <summary>
	    /// The handler is subscribed in the constructor but has an empty body, so product combo
	    /// changes pass through untouched.
	    /// </summary>
	    private void spProduct_Combo_ColumnChanging(object sender, DataColumnChangeEventArgs e)
	    {
	       
	    }
	    /// <summary>
	    /// Negative ids are ignored. Otherwise First throws InvalidOperationException when
	    /// spDepot_Combo has no row whose x_ equals the id.
	    /// </summary>
	    private void SetDepot(int xDepot_)
		{
            if (xDepot_ < 0) return;
			
	        var x = dsProductFactor1.spDepot_Combo.First(l => l.x_ == xDepot_);
			// The id and name are written to the current materials row through
			// nvgtrProductDetails, not through the grid cell.
			nvgtrProductDetails["xDepot_"] = x.x_;
			nvgtrProductDetails["xDepot_Name"] = x.xDepot_Name;
			
            // If the depot number cell is being edited, its editor text is replaced too. Otherwise
            // ending the edit below would commit the typed text over the number set next.
            if (calvezaDatagrid1.CurrentCell.ColumnIndex == xDepotNo.Index)
                if (calvezaDatagrid1.EditingControl != null)
                    calvezaDatagrid1.EditingControl.Text = x.xDepotNo.ToString();

            nvgtrProductDetails.GridView[xDepotNo.Index, calvezaDatagrid1.CurrentCell.RowIndex].Value = x.xDepotNo;
            // The grid edit is ended first, then the binding source edit, so the cell value
            // reaches the row and the row reaches the table.
            nvgtrProductDetails.GridView.EndEdit();
            bsFactorDetails.EndEdit();
	    }
		
		private void frmMatter_Load(object sender, EventArgs e)
		{
			// The load logic is skipped in the designer, where Util and the navigator are not set
			// up.
			if (DesignMode) return;

		    // In a closed period, update, insert and delete rights are all removed whatever the
		    // user's own rights are.
		    can.CanUpdate = can.CanUpdate && !Util.xIsClosedPeriod;
		    can.CanInsert = can.CanInsert && !Util.xIsClosedPeriod;
		    can.CanDelete = can.CanDelete && !Util.xIsClosedPeriod;

            Navigator.CanUser = Navigator.CanUser & can;

		    // The by-products navigator takes the same rights as the materials navigator.
		    nvgtrProductDrives.CanUser = nvgtrProductDetails.CanUser;
		}

		/// <summary>
		/// ColumnChanging fires before the new value is stored, so e.Row still holds the old amount
		/// while e.ProposedValue holds the new one.
		/// </summary>
		private void spProductFactor_Select_ColumnChanging(object sender, DataColumnChangeEventArgs e)
		{
		    if (e.Column == dsProductFactor1.spProductFactor_Select.xAmountColumn)
		    {
                decimal old = 0m, xN = 0m;
                decimal.TryParse(e.Row["xAmount"].ToString(), out old);
                decimal.TryParse(e.ProposedValue.ToString(), out xN);
                // Both values are compared as decimals, and text that fails to parse, including
                // DBNull's empty string, counts as 0. For example, "12.5" to "12.50" or DBNull to
                // "0" does not call SetAmount, while "12.5" to "13" does.
                if (old != xN)
                    SetAmount();
		    }
		}

        private void spProductFactor_Select_RowDeleting(object sender, DataRowChangeEventArgs e)
        {           
            // Rows without a log value are not recorded. For the others, the key is xDate, xLog_
            // and xAleki joined by '-', followed by resource string 803.
            if (e.Row["xLog_"] != DBNull.Value)
            {
                DetailsHasChange.Add(e.Row["xDate"] + "-" + e.Row["xLog_"] + "-" + e.Row["xAleki"] + StringTable.GetString(803));// ادد و کم نمودن دلتا بر اثر حذف سطر جدول اصلی							
            }
        }
        private void spProductFactorDetails_Select_RowDeleting(object sender, DataRowChangeEventArgs e)
        {
            // Detail and by-product keys use x_Factor where the header key uses xDate, but
            // otherwise have the same shape and skip rule.
            if (e.Row["xLog_"] != DBNull.Value)
            {
                DetailsHasChange.Add(e.Row["x_Factor"] + "-" + e.Row["xLog_"] + "-" + e.Row["xAleki"] + StringTable.GetString(803));
            }
        }
    }
}
