/*
 * Fills and checks a production invoice whose product's components and by-products appear in two
 * grids. InsertDetails reloads both grids from stored procedures, setting each row's total to
 * quantity times price and the expense from the product's expense and the typed amount. The grids'
 * cell-validating handlers resolve typed warehouse numbers and material codes against cached
 * tables, then SetMatterName and SetNames copy the material's name, code, unit and on-date price
 * into the grid. curDg, set when a cell is entered, tells these shared methods which grid and
 * navigator to write to.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Lib;
using static Lib.Datum;
using static Lib.Registery;
using Components;
using Product.Input.ds;

namespace Product
{
    public partial class frmProductFactor : frmBase
    {
        /// <summary>
        /// Replaces every row of both grids with the stored components and by-products of
        /// NewProduct, which is passed to the procedures as a string. toolStripButton1_Click calls
        /// it only after checking that a product is chosen and the record is editable.
        /// </summary>
        void InsertDetails(object NewProduct)
        {
            // A null selection is turned into DBNull so that the single check below covers both
            // the null and the DBNull case.
            object xProductCode = cmxProductCode.SelectedValue;
            if (xProductCode == null)
            {
                xProductCode = DBNull.Value;
            };

            if (xProductCode != DBNull.Value)
            {
                Datum.Transmit.Fill(sqldaSetProductPrice, new DataTable(), new Lib.Datum.Organ.SqlInParameter[]{
					new Lib.Datum.Organ.SqlInParameter("@xDate", Util.xCurDate),
					new Lib.Datum.Organ.SqlInParameter("@xProduct", NewProduct.ToString()),
					new Lib.Datum.Organ.SqlInParameter("@xPeriod", Util.xCurPeriod_.ToString()),
					new Lib.Datum.Organ.SqlInParameter("@xUser", Util.xCurUser_.ToString())
				}, null, false);
            };
            // The output parameter may hold null, so it is coalesced to an empty string before
            // ToString.
            string xSumOfDetailsCost = (sqldaSetProductPrice.SelectCommand.Parameters["@xSumOfDetailsCost"].Value ?? "").ToString();

            // Clearing the typed table first keeps rows from an earlier product from being merged
            // into this fill.
            dsProductFactor1.spProductDetails_Select.Clear();
            Datum.Transmit.Fill(sqldaProductDetailsSelect, dsProductFactor1.spProductDetails_Select, new Lib.Datum.Organ.SqlInParameter[]{
					new Lib.Datum.Organ.SqlInParameter("@xProduct", NewProduct.ToString())
				}, null, false);
            // Empties the details binding source before new rows are added, so the grid shows only
            // this product's components.
            foreach (object oDelete in bsFactorDetails)
            {
                bsFactorDetails.Remove(oDelete);
            }

            foreach (DataRow dr in dsProductFactor1.spProductDetails_Select.Rows)
            {
                // AddNew makes the new item current in bsFactorDetails, and the field writes that
                // follow fill that row.
                object oNew = bsFactorDetails.AddNew();
                nvgtrProductDetails["xDepot_"] = dr["xDepot_Code"];

                // The cast requires xDepot_Code to be a non-null int, or it throws.
                SetDepot((int)(dr["xDepot_Code"]));

                nvgtrProductDetails["xMatter"] = dr["xMatter"];

                nvgtrProductDetails["xPrice"] = dr["xPrice"];

                nvgtrProductDetails["xMatterMatter"] = dr["xMatterMatter"];

                nvgtrProductDetails["xMatter_Name"] = dr["xMatter_Name"];

                nvgtrProductDetails["xQty"] = dr["xQty"];

                // The line keeps its recipe row, which SetAmount scales by the amount.
                nvgtrProductDetails["yRecId"] = dr["xRecId"];

                decimal xQty;
                decimal xPrice;

                xQty = 0;
                xPrice = 0;
                // TryParse leaves zero on failure, so a blank quantity or price gives a total of
                // zero; for example, quantity 2.5 and price 400 give a total of 1000.
                decimal.TryParse(dr["xQty"].ToString(), out xQty);
                decimal.TryParse(dr["xPrice"].ToString(), out xPrice);

                nvgtrProductDetails["xTotalPrice"] = xQty * xPrice;

                nvgtrProductDetails["xUnit_Name"] = dr["xUnit_Name"];
            };
            decimal xExpense = 0;
            // The per-unit expense comes from the selected combo row's xExpense column, which
            // requires SelectedItem to be a DataRowView.
            decimal.TryParse(((DataRowView)(cmxProductCode.SelectedItem)).Row["xExpense"].ToString(), out xExpense);
            decimal xRowsAmount = 0;
            decimal.TryParse(this.tbAmount.Text, out xRowsAmount);
            // The expense is floored after scaling; for example, 12.5 per unit times an amount of
            // 3 gives 37.5, stored as 37. A non-numeric amount counts as zero.
            xExpense = Math.Floor(xExpense * xRowsAmount);
            this.tbExpense.Price = xExpense.ToString();


            // Commits the last added row before the by-products section starts adding rows of its
            // own.
            bsFactorDetails.EndEdit();

            // The by-products section repeats the components steps for bsFactorDerives and
            // nvgtrProductDrives.
            dsProductFactor1.spProductDerives_Select.Clear();
            Datum.Transmit.Fill(sqldaProductDerives_Select, dsProductFactor1.spProductDerives_Select, new Lib.Datum.Organ.SqlInParameter[]{
					new Lib.Datum.Organ.SqlInParameter("@xProduct", NewProduct.ToString())
				}, null, false);
            foreach (object oDelete in bsFactorDerives)
            {
                bsFactorDerives.Remove(oDelete);
            }


            foreach (DataRow dr in dsProductFactor1.spProductDerives_Select.Rows)
            {
                object oNew = bsFactorDerives.AddNew();
                nvgtrProductDrives["xDepot_"] = dr["xDepot_Code"];

                nvgtrProductDrives["xMatter"] = dr["xMatter"];

                nvgtrProductDrives["xPrice"] = dr["xPrice"];

                nvgtrProductDrives["xMatterMatter"] = dr["xMatterMatter"];

                nvgtrProductDrives["xMatter_Name"] = dr["xMatter_Name"];

                nvgtrProductDrives["xQty"] = dr["xQty"];

                nvgtrProductDrives["yRecId"] = dr["xRecId"];


                decimal xQty;
                decimal xPrice;

                xQty = 0;
                xPrice = 0;
                decimal.TryParse(dr["xQty"].ToString(), out xQty);
                decimal.TryParse(dr["xPrice"].ToString(), out xPrice);

                nvgtrProductDrives["xTotalPrice"] = xQty * xPrice;

                nvgtrProductDrives["xUnit_Name"] = dr["xUnit_Name"];



            };
            bsFactorDerives.EndEdit();
            // SetAmount runs only after both grids are filled and committed.
            SetAmount();

            // Any exception from committing the header is ignored, so the method always returns
            // normally from here.
            try
            {
                Navigator.EndEdit();
            }
            catch { };
        }

        private void obneniaNavigator1_OnPositionChange(object sender, EventArgs e)
        {
            // When the current record's xFreez reads "True", the navigator gets a permission set
            // with false in its second and fourth arguments. Otherwise it gets the form's full
            // permissions.
            if (this.bsFactor.Current != null)
                Navigator.CanUser = bool.TrueString == Navigator["xFreez"].ToString() ?
                    new Lib.Permission.CanUser(this.can.CanShow, false, this.can.CanInsert, false, this.can.CanPrint) : this.can;
        }

        private void calvezaDatagrid1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // curDg is set before the early returns, so SetMatterName and SetNames write to this
            // grid even when the other checks stop.
            curDg = calvezaDatagrid1;
            if (this.DialogResult == DialogResult.Cancel)
                return;

            if (!calvezaDatagrid1.Focused)
                return;
            if (calvezaDatagrid1.RowCount < 1) return;

            if (e.ColumnIndex != xMatterCode.Index)
                return;
        }

        private void calvezaDatagrid1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Validation acts only while the record is editable and a cell is actually being
            // edited.
            if (!Navigator.Editable)
                return;

            if (calvezaDatagrid1.EditingControl == null)
            {
                return;
            };
            if (e.ColumnIndex == xDepotNo.Index)
            {
                if (calvezaDatagrid1.EditingControl.Text != "")
                {
                    // Find returns -1 for an unknown warehouse number; the alarm and e.Cancel then
                    // keep the focus in the cell.
                    int xRowIndex = bsDepot.Find("xNo", calvezaDatagrid1.EditingControl.Text);
                    if (xRowIndex == -1)
                    {
                        DialogResult retV = MsgLib.Alarm("انبار مورد نظر وجود ندارد");
                        e.Cancel = true;
                        return;
                    }
                    // Copies the found warehouse's code, name and number into the current details
                    // row and into the visible cells.
                    string xMatter = ((DataRowView)(bsDepot[xRowIndex])).Row["xCode"].ToString();
                    nvgtrProductDetails["xDepot_"] = xMatter;
                    nvgtrProductDetails["xDepot_Name"] = ((DataRowView)(bsDepot[xRowIndex])).Row["xDepot_Name"].ToString();
                    nvgtrProductDetails["xDepotNo"] = ((DataRowView)(bsDepot[xRowIndex])).Row["xNo"].ToString();
                    if (calvezaDatagrid1.EditingControl != null)
                    {
                        calvezaDatagrid1.CurrentRow.Cells[xDepotNo.Index].Value = ((DataRowView)(bsDepot[xRowIndex])).Row["xNo"].ToString();
                        calvezaDatagrid1.CurrentRow.Cells[xDepot_Name.Index].Value = ((DataRowView)(bsDepot[xRowIndex])).Row["xDepot_Name"].ToString();
                    };


                }
                else if ((calvezaDatagrid1.EditingControl.Tag ?? "").ToString() == "+")
                {

                    // The Tag is cleared so that the "+" trigger fires only once. Validation is
                    // then cancelled and the plus-key handler runs.
                    calvezaDatagrid1.EditingControl.Tag = "";

                    e.Cancel = true;

                    calvezaDatagrid1_OnKeyPlusPress(sender, null);
                    return;
                };
            };
            int xMatter_curr = -1;

            // int.TryParse writes zero on failure, so a row with no material gets zero here, not
            // the initial -1.
            int.TryParse(nvgtrProductDetails["xMatter"].ToString(), out xMatter_curr);

            DataRow[] dr = null;
            string xMatterMatter = "";


            // In the code column the text being typed is checked; in other columns the row's
            // stored xMatterMatter is used.
            if (e.ColumnIndex != xMatterCode.Index)
                xMatterMatter = nvgtrProductDetails["xMatterMatter"].ToString();
            else
                xMatterMatter = calvezaDatagrid1.EditingControl.Text;

            // Only materials with xKind=1 count as matches.
            dr = dsProductFactor1.spMatter_Combo.Select("xMatterMatter = '" + xMatterMatter.Replace("'", "''") + "' and xKind=1");

            if (e.ColumnIndex == xMatterCode.Index)
            {
                // With no match, an alarm shows and the edit is cancelled only for non-empty text.
                // An empty code is allowed to leave the cell.
                if (dr.Length < 1)
                {
                    if (xMatterMatter != "")
                    {
                        DialogResult retV = MsgLib.Alarm("کالا مورد نظر وجود ندارد");
                        e.Cancel = true;
                    };
                    return;
                };
                object o_Matter = dr[0]["xCode"];
                // Names and price are refilled only when the resolved material differs from the
                // row's current one.
                if (xMatter_curr != (int)o_Matter)
                {
                    nvgtrProductDetails["xMatter"] = o_Matter;
                    SetMatterName(new DataGridViewCellEventArgs(e.ColumnIndex, e.RowIndex));
                    xMatter_curr = (int)o_Matter;
                };
            };
            // Rows without a positive material code skip the price step.
            if (xMatter_curr <= 0)
                return;

            // SetPrice runs only when the amount or price column is the one being validated.
            if (e.ColumnIndex == xAmountDataGridViewTextBoxColumn.Index || e.ColumnIndex == xPriceDataGridViewTextBoxColumn.Index)
            {
                this.SetPrice();
            };
        }

        /// <summary>
        /// Reads the material code from the navigator that belongs to curDg's grid, and does
        /// nothing when it equals xCurMatter_.
        /// </summary>
        private void SetMatterName(DataGridViewCellEventArgs e)
        {
            string xMatterCode_curr = "";
            if (curDg == calvezaDatagrid1)
                xMatterCode_curr = nvgtrProductDetails["xMatter"].ToString();
            else
                xMatterCode_curr = nvgtrProductDrives["xMatter"].ToString();

            if (xMatterCode_curr == xCurMatter_)
                return;

            SetNames(xMatterCode_curr, e.RowIndex);
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal; for example,
        /// ab'c becomes ab''c. Convert.ToString turns null into an empty string.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Scans bsMatter in order for the row whose xCode equals MatterCode. It then writes that
        /// row's name, code and unit into curDg at RowIndex, and a price from the database.
        /// </summary>
        public void SetNames(string MatterCode, int RowIndex)
        {

            foreach (object obj in bsMatter)
            {
                DataRowView o = (DataRowView)obj;
                if (o["xCode"].ToString() == MatterCode)
                {
                    // Saves the code cell's value before it is overwritten, for the comparison at
                    // the end of the loop.
                    string oldMatterMatter = curDg[xMatterCode.Index, RowIndex].Value.ToString();

                    if (curDg == calvezaDatagrid1)
                        nvgtrProductDetails["xMatter"] = (int)(o["xCode"]);
                    else
                        nvgtrProductDrives["xMatter"] = (int)(o["xCode"]);

                    curDg[xMatterName.Index, RowIndex].Value = o["xMatter_Name"].ToString();
                    curDg[xMatterCode.Index, RowIndex].Value = o["xMatterMatter"].ToString();
                    curDg[xUnit_Name.Index, RowIndex].Value = o["xUnit_Name"].ToString();
                    string xSql = "";
                    // Builds a text query that calls the scalar function with the period, the
                    // material code, the price-remain kind and the invoice date; the first cell of
                    // the result becomes the price.
                    xSql += " select dbo.Fn_spMatter_CalPrice_AmountOnDate ('" + SqlText(Util.xCurPeriod_) + "','" + SqlText(MatterCode);
                    xSql += "','"
                        + SqlText(Util.xCalcMatterPriceRemainKind) + @"','" + SqlText(this.tbDate.Date) + @"',null)";

                    DataTable xTable = DataTier.GetTableData(xSql, CommandType.Text);
                    curDg[xPriceDataGridViewTextBoxColumn.Index, RowIndex].Value = xTable.Rows[0][0];
                    // If the code cell is still being edited, its editor text is updated too, so
                    // that committing the edit does not bring back the typed text.
                    if (curDg.EditingControl != null
                        && curDg.CurrentCell.ColumnIndex == xMatterCode.Index)
                        curDg.EditingControl.Text = o["xMatterMatter"].ToString();

                    // The scan stops early only when the code cell already held this material's
                    // xMatterMatter. Otherwise it goes on through the remaining bsMatter rows.
                    if (oldMatterMatter == o["xMatterMatter"].ToString())
                    {
                        break;
                    }
                }
            }



        }

        private void cmxProductCode_OnF3(object sender, EventArgs e)
        {
            if (!Navigator.Editable)
                return;

            // Opens the product form in inserting state as a modal dialog.
            frmProduct oForm = new frmProduct() { _State = State.Inserting };

            oForm.ShowDialog();

            // Refreshing spProduct_Combo lets the combo list a product just created in the dialog.
            Navigator.RefreshTable(new String[] { "spProduct_Combo" });
            // Editability is checked again after the dialog closes, before the selection is
            // changed.
            if (!Navigator.Editable)
                return;
            string xNewMatterMatter = "";
            if (this.dsProductFactor1.spProduct_Combo.Count > 0)
            {
                xNewMatterMatter = dsProductFactor1.spProduct_Combo.Select("xCode=MAX(xCode)")[0]["xCode"].ToString();

                cmxProductCode.SelectedValue = xNewMatterMatter;
            };

        }

        private void obneniaNavigator1_OnSorting(object sender, EventArgs e)
        {
            // Stores the navigator's current sort order in the user record under UR.xMatterOutput.
            UserRecord[UR.xMatterOutput] = this.Navigator.Sort;
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (!this.Navigator.Editable)
                return;

            object xProductCode = this.cmxProductCode.SelectedValue;
            // Stops when the combo has no selection, whether the value is null or DBNull.
            if ((xProductCode ?? DBNull.Value) == DBNull.Value)
                return;
            InsertDetails(xProductCode);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {

            foreach (Lib.GeneralMenu.mnItem s in PrivateShortcuts)
            {
                // Matches the key with the current modifier keys against each private shortcut.
                if ((ModifierKeys | keyData) == s.ShortCutKeys)
                {
                    if (s.EnableCondition != null)
                    {
                        // A shortcut whose EnableCondition returns true is skipped, and the loop
                        // moves on to the next one.
                        if (s.EnableCondition())
                        {
                            continue;
                        }
                    }

                    // A shortcut fires only in its own mode: LegallyEdit while the navigator is
                    // editable, LegallyView while it is not. Returning true consumes the key;
                    // unmatched keys go to the base form.
                    if (s.EnableState == Lib.GeneralMenu.Enablity.LegallyEdit && Navigator.Editable
                        || s.EnableState == Lib.GeneralMenu.Enablity.LegallyView && !Navigator.Editable)
                    {
                        s.Act(this, null);
                        return true;
                    }
                }
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void dgvFactorDerives_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            curDg = dgvFactorDerives;

            if (this.DialogResult == DialogResult.Cancel)
                return;

            if (!dgvFactorDerives.Focused)
                return;

            if (dgvFactorDerives.RowCount < 1) return;

            // Unlike the components grid, entering an empty code cell here opens the material list
            // so that a material can be inserted.
            if (e.ColumnIndex != xMatterCode.Index)
                return;

            if ((dgvFactorDerives[xMatterCode.Index, e.RowIndex].Value ?? "").ToString() == "")
            {
                // Ties the row to the header's voucher and commits the row before the modal
                // dialog opens.
                nvgtrProductDrives["x_Factor"] = Navigator["x_"];
                nvgtrProductDrives.EndEdit();

                Restaurant.frmMatterList oNewMatter;
                oNewMatter = (Restaurant.frmMatterList)(Lib.ShowForms.GetForm("Accounting.frmMatterList"));
                oNewMatter.OpenToInsertMatter = true;
                // Cancelling the dialog leaves the row as it was committed above.
                if (oNewMatter.ShowDialog().Equals(DialogResult.Cancel))
                {
                    return;
                };
                // Refreshes spMatter_Combo so that validation can find the new material.
                Navigator.RefreshTable(new String[] { "spMatter_Combo" });
                // The chained assignment writes the new material's code from the static _xMatter
                // to both the navigator and the cell, and SetNames then fills in the rest of the
                // row.
                nvgtrProductDrives["xMatter"] = dgvFactorDerives[xMatterCode.Index, dgvFactorDerives.CurrentRow.Index].Value = Restaurant.frmMatterList._xMatter.ToString();
                nvgtrProductDrives.EndEdit();
                SetNames(Restaurant.frmMatterList._xMatter.ToString(), dgvFactorDerives.CurrentRow.Index);
            };
        }

        /// <summary>
        /// Same steps as the components grid's validation, without the warehouse-column handling.
        /// </summary>
        private void dgvFactorDerives_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (!Navigator.Editable)
                return;

            if (dgvFactorDerives.EditingControl == null)
            {
                return;
            };

            int xMatter_curr = -1;

            int.TryParse(nvgtrProductDrives["xMatter"].ToString(), out xMatter_curr);

            DataRow[] dr = null;
            string xMatterMatter = "";


            if (e.ColumnIndex != xMatterCode.Index)
                xMatterMatter = nvgtrProductDrives["xMatterMatter"].ToString();
            else
                xMatterMatter = dgvFactorDerives.EditingControl.Text;

            dr = dsProductFactor1.spMatter_Combo.Select("xMatterMatter = '" + xMatterMatter.Replace("'", "''") + "' and xKind=1");


            if (e.ColumnIndex == xMatterCode.Index)
            {
                if (dr.Length < 1)
                {
                    if (xMatterMatter != "")
                    {
                        DialogResult retV = MsgLib.Alarm("کالا مورد نظر وجود ندارد");
                        e.Cancel = true;
                    };
                    return;
                };
                object o_Matter = dr[0]["xCode"];
                if (xMatter_curr != (int)o_Matter)
                {
                    nvgtrProductDrives["xMatter"] = o_Matter;
                    SetMatterName(new DataGridViewCellEventArgs(e.ColumnIndex, e.RowIndex));
                    xMatter_curr = (int)o_Matter;
                };
            };
            if (xMatter_curr <= 0)
                return;

            if (e.ColumnIndex == xAmountDataGridViewTextBoxColumn.Index || e.ColumnIndex == xPriceDataGridViewTextBoxColumn.Index)
            {
                this.SetPrice();
            };
        }

        private void dgvFactorDerives_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Navigation from this grid works only in view mode, not while the record is being
            // edited.
            if (Navigator.Editable)
                return;

            if (bsProductDerivesList.Current == null)
                return;

            // Moves bsFactor to the record whose xCode matches the current by-product list row.
            bsFactor.Position = bsFactor.Find("xCode", (bsProductDerivesList.Current as DataRowView)["xCode"]);
        }
    }

}
