/*
 * Records one production invoice, keeping its material and by-product lines and their totals in
 * step with the chosen product and produced amount. The navigator's events drive the flow.
 * Entering edit mode snapshots the header row, leaving it drops empty lines from both grids, and
 * BeforeSave validates and totals before the row is stored. After a save, the record's key is
 * queued so finished-product cost is recalculated. SetAmount rebuilds line quantities from the
 * recipe tables, while SetPrice only re-totals what the grids already hold.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using Lib;
using Product.Input.ds;
using Components;


namespace Product
{
    public partial class frmProductFactor : Lib.frmBase
    {
        /// <summary>
        /// Fires before the navigator switches between browse and edit mode, so Editable still
        /// holds the mode being left.
        /// </summary>
        private void obneniaNavigator1_BeforeEditableChange(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Entering edit mode: snapshot the current header row's values, but only when the row
            // belongs to spProductFactor_Select.
            if (!obneniaNavigator1.Editable && bsFactor.Current != null)
            {
                if (dsProductFactor1.spProductFactor_Select.Contains((dsProductFactor.spProductFactor_SelectRow)(bsFactor.Current as DataRowView).Row))
                    FactorRowItemArrayBeforeEdit = (bsFactor.Current as DataRowView).Row.ItemArray;
            }
            // Clearing the current cell and ending the edit commits text still typed in the
            // materials grid before the rows are inspected.
            if (calvezaDatagrid1.Focused || calvezaDatagrid1.EditingControl != null)
            {
                calvezaDatagrid1.CurrentCell = null;
                nvgtrProductDetails.EndEdit();
            }            
            // Everything below runs only when leaving edit mode.
            if (!obneniaNavigator1.Editable) return;
            // Lines with an empty material code are collected first and removed afterwards,
            // because removing inside the index loop would shift the remaining rows and skip some
            // of them.
            ArrayList Rows = new ArrayList();
            for (int i = 0; i < calvezaDatagrid1.Rows.Count; i++)
            {                
                if (calvezaDatagrid1[xMatterCodeDataGridViewTextBoxColumn.Index, i].Value.ToString() == "")
                    Rows.Add(calvezaDatagrid1.Rows[i]);
            }
            foreach (DataGridViewRow row in Rows)
            {
                // A row whose Index is -1 is not in the grid, so it is skipped.
                if (row.Index > -1)
                    calvezaDatagrid1.Rows.Remove(row);
            }
            // The same cleanup for the by-products grid, keyed on its own material-code column.
            ArrayList Rows2 = new ArrayList();
            for (int i = 0; i < dgvFactorDerives.Rows.Count; i++)
            {                
                if (dgvFactorDerives[xMatterCode.Index, i].Value.ToString() == "")
                    Rows2.Add(dgvFactorDerives.Rows[i]);
            }
            foreach (DataGridViewRow row in Rows2)
            {
                if (row.Index > -1)
                    dgvFactorDerives.Rows.Remove(row);
            }
            
            if (calvezaDatagrid1.Focused || calvezaDatagrid1.EditingControl != null)
            {
                calvezaDatagrid1.CurrentCell = null;
                nvgtrProductDetails.EndEdit();
            }            
        }

        private void obneniaNavigator1_AfterEditableChanged(object sender, System.EventArgs e)
        {
            // Every header field and the by-products grid are read-only exactly when the navigator
            // is not editable.
            cmxDepot.ReadOnly = cmxProductCode.ReadOnly = dgvFactorDerives.ReadOnly =  
             tbPrice.ReadOnly = tbFactorNo.ReadOnly = tbExpense.ReadOnly = tbDate.ReadOnly = tbAmount.ReadOnly = (bool)!obneniaNavigator1.Editable;
            // The two detail navigators follow the main navigator's mode, so their grids lock and
            // unlock together with the header.
            nvgtrProductDetails.Editable = nvgtrProductDrives.Editable = obneniaNavigator1.Editable;
            // The year part of the date box stays read-only in both modes.
            tbDate.tbYear.ReadOnly = true;
            tbFactorNo.Select();
        }

        private void obneniaNavigator1_BeforeSave(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (bsFactor.Current == null) return;
            // Runs the form's validation checks on the current record, and these can set e.Cancel
            // to stop the save; the totals are then refreshed so stored prices match the grids.
            Datum.SetDVC(DVCs, bsFactor, e);
            SetPrice();
            Accounting.Factor.ds.dsFactor.spFactorDetails_SelectRow[] Factors = new Accounting.Factor.ds.dsFactor.spFactorDetails_SelectRow[0];
            DataRow dr = (bsFactor.Current as DataRowView).Row;
            object [] dobj = (bsFactor.Current as DataRowView).Row.ItemArray;
        }

        private void obneniaNavigator1_AfterSave(object sender, System.EventArgs e)
        {
            // The current record's xNo joined with "ProductFactor_Math" is added to
            // DetailsHasChange, and the whole collection is handed to the finished-price
            // recalculation.
            DetailsHasChange.Add(base.Navigator["xNo"] + "ProductFactor_Math");
            Accounting.DataTier.CalcProductFinishedPrice(DetailsHasChange);
        }

        private void obneniaNavigator1_AfterInsert(object sender, System.EventArgs e)
        {
            tbFactorNo.Select();        
        }

        protected override void SetPositionWithKey()
        {
            int xIndex = 0;
            // With no current factor key, the numeric value of the open state is used as the
            // record index to open. In Sheet mode with inserting allowed, index 0 is always used.
            if (xCurFactor_ == "")
                xIndex = (int)xOpenState;
            if (xOpenState == OpenState.Sheet && base.Navigator.EnableInsert)
                xIndex = 0;
            base.Navigator.GetX(xIndex);
        }

        private void tbAleki2_Enter(object sender, System.EventArgs e)
        {
            // A pass-through control: holding Shift, as with Shift+Tab, sends focus to the
            // previous control, otherwise to the next.
            if (Control.ModifierKeys == Keys.Shift)
                base.PreviousControl(tbAleki2);
            else
                base.NextControl(tbAleki2);
        }

        private void calvezaDatagrid1_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only in browse mode does a click in the list move the main record; this keeps the
            // record being edited from changing.
            if (base.Navigator.Editable) return;
            if (bsProductDetailsList.Current == null)
            {
                return;
            }
            // Moves bsFactor to the record whose xNo equals the selected list row's xNo.
            bsFactor.Position = bsFactor.Find("xNo", ((bsProductDetailsList.Current as DataRowView)["xNo"]));
        }

        private void bsFactorList_PositionChanged(object sender, System.EventArgs e)
        {
            // Reuses the click handler with null arguments, which it never reads.
            calvezaDatagrid1_RowHeaderMouseClick(sender, null);
        }

        private void SetAmount()
        {
            decimal xD = 0, xAmount = 0;
            // The recipe tables are loaded for the current product only while empty, so they are
            // not refetched on every call.
            if (dsProductFactor1.spProductDetails_Select.Rows.Count < 1)
            {
                Datum.Transmit.Fill(sqldaProductDetailsSelect, dsProductFactor1.spProductDetails_Select, new Datum.Organ.SqlInParameter[] { new Datum.Organ.SqlInParameter("@xProduct", base.Navigator["xProduct_"].ToString()) }, null, false);
            }
            if (dsProductFactor1.spProductDerives_Select.Rows.Count < 1)
            {
                Datum.Transmit.Fill(sqldaProductDerives_Select, dsProductFactor1.spProductDerives_Select, new Datum.Organ.SqlInParameter[] { new Datum.Organ.SqlInParameter("@xProduct", base.Navigator["xProduct_"].ToString()) }, null, false);
            }

            xD = 0;
            // Each material line gets xMath = recipe quantity × produced amount and xMathSum =
            // price × that. For example, price 100, recipe quantity 2 and amount 5 give xMath 10
            // and xMathSum 1000, and 1000 is added to xD.
            DataRow[] drFactor =  dsProductFactor1.spProductFactorDetails_Select.Select("", "", DataViewRowState.CurrentRows);    
            for(int i=0;i<drFactor.Length;i++)
            {
                DataRow drw = drFactor[i];
                // Lines are matched to the recipe by their yRecId equal to the recipe row's
                // xRecId. A line with no recipe row is left unchanged and adds nothing to the
                // total.
                DataRow[] drProductDetails = dsProductFactor1.spProductDetails_Select.Select("xRecId=" + drw["yRecId"]);
                if(drProductDetails.Length <1)
                {
                    continue;
                }
                decimal xPrice = 0;
                decimal xMath = 0;
                decimal xAmountY = 0;
                decimal xD2 = 0;
                decimal.TryParse(drw["xPrice"].ToString(), out xPrice);
                decimal.TryParse(drProductDetails[0]["xMath"].ToString(), out xMath);
                decimal.TryParse(tbAmount.Text, out xD2);
                drw["xMath"] = xMath * xD2;
                drw["xMathSum"] = xPrice*xMath *xD2;
                xD += xPrice * xMath * xD2;
            }
            bsFactorDetails.EndEdit();

            // By-product lines are recomputed the same way, but their sums are not added to xD.
            drFactor = dsProductFactor1.spProductFactorDerives_Select.Select("", "", DataViewRowState.CurrentRows);
            for (int i = 0; i < drFactor.Length; i++)
            {
                DataRow drw = drFactor[i];
                DataRow[] drProductDrives = dsProductFactor1.spProductDerives_Select.Select("xRecId=" + drw["yRecId"]);
                if (drProductDrives.Length < 1)
                {
                    continue;
                }
                decimal xPrice = 0;
                decimal xMath = 0;
                decimal xAmountY = 0;
                decimal xD2 = 0;
                decimal.TryParse(drw["xPrice"].ToString(), out xPrice);
                decimal.TryParse(drProductDrives[0]["xMath"].ToString(), out xMath);
                decimal.TryParse(tbAmount.Text, out xD2);
                drw["xMath"] = xMath * xD2;
                drw["xMathSum"] = xPrice * xMath * xD2;

            }
            bsFactorDerives.EndEdit();

            decimal.TryParse(tbAmount.Text , out xAmount);
            // An empty or zero amount is treated as 1 here only. The line quantities above were
            // already multiplied by the parsed 0.
            if (xAmount == 0) xAmount += 1;            
            decimal xMath2 = 0 ;
            decimal.TryParse( (cmxProductCode.SelectedItem as DataRowView).Row["xMath"].ToString() , out xMath2);
            // The expense is the product's per-unit xMath times the amount, rounded down.
            // Continuing the example, 3.7 × 5 = 18.5 gives 18, xD becomes 1018, and the unit price
            // is floor(1018 / 5) = 203.
            xMath2 = Math.Floor(xMath2 * xAmount);
            tbExpense.Price = xMath2.ToString();
            xD += xMath2;
            tbPrice.Price = Math.Floor(xD / xAmount).ToString();
            tbPriceSum.Price = xD.ToString();
        }

        private void SetPrice()
        {
            if (bsFactor.Current == null) return;

            // The re-total runs only when there is a material line.
            if (dsProductFactor1.spProductFactorDetails_Select.Rows.Count > 0)
            {
                decimal xD1 = 0, xD2 = 0;

                // While a cell is being edited its new text is not yet in the row, so the edited
                // column's value is read from the editing control and the other column from the
                // navigator's current row.
                if (calvezaDatagrid1.Focused || calvezaDatagrid1.EditingControl != null)
                {
                    if (calvezaDatagrid1.EditingControl != null && calvezaDatagrid1.CurrentCell.ColumnIndex == xPriceDataGridViewTextBoxColumn.Index)
                        Decimal.TryParse(this.calvezaDatagrid1.EditingControl.Text, out xD1);
                    else
                        Decimal.TryParse(nvgtrProductDetails["xPrice"].ToString(), out xD1);
                    if (calvezaDatagrid1.EditingControl != null && calvezaDatagrid1.CurrentCell.ColumnIndex == xAmountDataGridViewTextBoxColumn.Index)
                        Decimal.TryParse(this.calvezaDatagrid1.EditingControl.Text, out xD2);
                    else
                        Decimal.TryParse(nvgtrProductDetails["xMath"].ToString(), out xD2);

                    nvgtrProductDetails["xMathSum"] = xD1 * xD2;
                }

                decimal lD = 0, lSum = 0;
                // Each line's xMathSum is parsed as a decimal and summed, then the expense is added.
                // The unit price is floor(sum / amount), with zero amount treated as 1. For
                // example, 1000 plus expense 18 over amount 5 gives 203.
                foreach (DataRowView drw in bsFactorDetails.List)
                {
                    decimal.TryParse(drw.Row["xMathSum"].ToString(), out lD);
                    lSum += lD;
                }
                Decimal.TryParse(tbAmount.Text, out xD1);
                if (xD1 == 0) xD1 += 1;
                decimal lMath = 0;
                decimal.TryParse(tbExpense.Price, out lMath);
                lSum += lMath;
                tbPrice.Price = Math.Floor((decimal)lSum / (xD1)).ToString();
                tbPriceSum.Price = lSum.ToString();

            }

            // For by-products only the current row's xMathSum is refreshed; no total is computed
            // for them.
            if (dsProductFactor1.spProductFactorDerives_Select.Rows.Count > 0)
            {
                decimal xD1 = 0, xD2 = 0;

                if (dgvFactorDerives.Focused || dgvFactorDerives.EditingControl != null)
                {
                    if (dgvFactorDerives.EditingControl != null && dgvFactorDerives.CurrentCell.ColumnIndex == xPriceDataGridViewTextBoxColumn1.Index)
                        Decimal.TryParse(this.dgvFactorDerives.EditingControl.Text, out xD1);
                    else
                        Decimal.TryParse(nvgtrProductDrives["xPrice"].ToString(), out xD1);
                    if (dgvFactorDerives.EditingControl != null && dgvFactorDerives.CurrentCell.ColumnIndex == xAmountDataGridViewTextBoxColumn.Index)
                        Decimal.TryParse(this.dgvFactorDerives.EditingControl.Text, out xD2);
                    else
                        Decimal.TryParse(nvgtrProductDrives["xMath"].ToString(), out xD2);

                    nvgtrProductDrives["xMathSum"] = xD1 * xD2;
                }
            }

        }

        private void bsProductDerivesList_PositionChanged(object sender, System.EventArgs e)
        {
            dgvFactorDerives_RowHeaderMouseClick(sender, null);
        }

        private void obneniaNavigator1_BeforeInsert(object sender , System.ComponentModel.CancelEventArgs e)
        {
            // Sets the xNo column's default to GetNewNo's result, so the row created by this
            // insert starts with that number.
            dsProductFactor1.spProductFactor_Select.xNoColumn.DefaultValue = GetNewNo();
        }

        private string GetNewNo()
        {
            // Finds the largest xNo that starts with the current period followed by exactly four
            // characters, since each underscore matches one character. Single quotes in the period
            // are doubled so it stays inside the literal.
            string xCmd = "SELECT Max(CAST(xNo as int)) FROM ProductFactor WHERE xNo like '" + ("" + Util.xCurPeriod_).Replace("'", "''") + "____'";
            DataRow row = Lib.DataTier.GetTableData(xCmd, CommandType.Text).Rows[0];
            // The number after the largest one; the period's first is <period>0001.
            return row[0] == DBNull.Value ? Util.xCurPeriod_ + "0001" : (Convert.ToInt64(row[0]) + 1).ToString();
        }

        private void tbAleki_Enter(object sender, System.EventArgs e)
        {
            // Commits pending field edits before the record is checked.
            base.Navigator.EndEdit();

            if (base.Navigator.Editable)
            {
                base.Validate();

                CancelEventArgs xe = new CancelEventArgs();
                // If the validation checks cancel, the form stays in edit mode; otherwise it
                // leaves edit mode.
                Datum.SetDVC(DVCs, this.bsFactor, xe);
                if (xe.Cancel) return;

                base.Navigator.Editable = false;
            }
        }

        private void tbExpense_Validated(object sender, System.EventArgs e)
        {
            // Totals are recomputed only in edit mode with a current record, because the expense
            // feeds the summed price.
            if (!base.Navigator.Editable)
                return;
            if (bsFactor.Current == null) return;
            SetPrice();
        }

        private void cmxProductName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!base.Navigator.Editable) return;
            bsFactorDetails.EndEdit();

            string xCurProductCode = "";
            if (bsProduct.Current != null)
                xCurProductCode = base.Navigator["xProduct_"].ToString();

            object o = (sender as SelectProduct).SelectedValue;
            // An empty selection, or reselecting the current product, leaves everything unchanged.
            if ((o??DBNull.Value) == DBNull.Value) return;

            if (xCurProductCode == o.ToString()) return;
            if (o == DBNull.Value) return;
            // When lines already exist, the user is asked to confirm that changing the product
            // clears the previous data. Answering No restores the previous product code.
            if (bsFactorDetails.Count > 0 || bsFactorDerives.Count > 0)
                if (MsgLib.Question("در صورت عوض کردن محصول ، کلیه اطلاعات قبلی پاک خواهد شد" + "\r\n" + "ادامه می دهید؟") == DialogResult.No)
                {
                    (sender as SelectProduct).SelectedValue = xCurProductCode;
                    return;
                }

            bsFactor.EndEdit();
            // Header edits are committed first, then the lines are rebuilt for the newly chosen
            // product code.
            InsertDetails(o);
        }
    }
}
