/*
 * Handles the editing logic for the product definition form's two detail grids: the components
 * grid (calvezaDatagrid1, with bsProductDetails and NvgtrDetails) and the derives grid
 * (dgvProductDerives, with bsProductDerives and obneniaNavigator2). Cell validation looks up a typed
 * matter code in spMatter_Combo, stores the matched ID in xDerMatter and fills the row's name,
 * code and unit cells through SetNames. After that, an empty depot, amount-type or price-type cell
 * left with Enter opens its picker. SetSum recomputes quantity times fee plus expense into the
 * master row on row validation, before save and when tbAleki is entered. Before a save, DTProduct
 * is checked for another product with the same made matter, and a form put into Print state after
 * saving closes on the next editable change.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Lib;
using System.Data.SqlClient;
using Components;
using Accounting;
using Restaurant;
using System.Linq;
using Product.def.ds;


namespace Product
{
    public partial class frmProduct : frmBase
    {
        /// <summary>
        /// Fills the name, code and unit cells of row RowIndex in CurGrid from the bsMatter row
        /// whose ID equals xMatter_. For the MergedMatter kind, the matter must first have a row in
        /// sglProductMatter; if it has none, the detail's matter is cleared, an alarm is shown and
        /// nothing is filled.
        /// </summary>
        public void SetNames(string xMatter_, int RowIndex)
        {
            if (_Kind == ProductKind.MergedMatter)
            {
                int xMatterId;
                // A non-numeric xMatter_ leaves xMatterId at 0, so the query then looks for
                // xAccFMatter=0.
                int.TryParse(xMatter_, out xMatterId);
                DataTable xTable = Lib.DataTier.GetTableData("SELECT * FROM sglProductMatter WHERE xAccFMatter=" + xMatterId, System.Data.CommandType.Text);
                if (xTable.Rows.Count == 0)
                {
                    NvgtrDetails["xDerMatter"] = System.DBNull.Value;
                    MsgLib.Alarm(Error.MatterIsNotZayeat);
                    return;
                }
            }
            
            
                // Every bsMatter row is scanned; the loop stops early only when a matched row's
                // code equals the code the cell held before this call.
                foreach (DataRowView r in bsMatter)
                {
                    if (r["ID"].ToString() == xMatter_)
                    {
                        // Read before the cell is overwritten so the later comparison sees the
                        // previous code.
                        string xCurMatterCode_ = CurGrid[xMatterCode.Index, RowIndex].Value.ToString();
                        CurGrid[xMatterName.Index, RowIndex].Value = r["Name"].ToString();

                        CurGrid[xMatterCode.Index, RowIndex].Value = r["xAccMatter"].ToString();
                        CurGrid[xUnit_Name.Index, RowIndex].Value = r["xBillUnit"].ToString();
                        // While the code cell is still being edited, the editor's text is replaced
                        // too, because the editor's text is what the grid commits when the edit
                        // ends.
                        if (CurGrid.EditingControl != null && CurGrid.CurrentCell.ColumnIndex == xMatterCode.Index)
                            CurGrid.EditingControl.Text = r["xAccMatter"].ToString();

                        if (xCurMatterCode_ == r["xAccMatter"].ToString())
                        {
                            break;
                        }

                    }
                }
            
        }

        /// <summary>
        /// Validates a components-grid cell during editing. The code comes from the editor text for
        /// the code column, and from the row's stored xAccMatter for any other column. An unknown
        /// code cancels the edit with an alarm, and an empty code removes the row. A match whose ID
        /// differs from the row's xDerMatter stores the new ID, fills the names and returns.
        /// Otherwise the depot, amount-type and price-type cells are handled.
        /// </summary>
        private void calvezaDatagrid1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (!this.Navigator.Editable)
                return;
            if (calvezaDatagrid1.EditingControl == null)
                return;
            int xCurMatter = -1;
            // An empty or non-numeric xDerMatter makes TryParse set xCurMatter to 0, which the
            // later <= 0 check treats as no matter chosen.
            int.TryParse((NvgtrDetails["xDerMatter"]).ToString(), out xCurMatter);
            DataRow[] rows = null;
            string Val = "";
            if (e.ColumnIndex != xMatterCode.Index)
                Val = (NvgtrDetails["xAccMatter"]).ToString();
            else
                Val = calvezaDatagrid1.EditingControl.Text;
            // rows[0] of this result is taken as the matched matter below.
            rows = dsProduct1.spMatter_Combo.Select(" xAccMatter='" + Val.Replace("'", "''") + "'", "xAccMatter,PublicMatter desc");


            if (e.ColumnIndex == xMatterCode.Index)
            {
                if (rows.Length < 1)
                {
                    // An unknown non-empty code is rejected and focus stays in the cell.
                    if (Val != "")
                    {
                        DialogResult drslt = MsgLib.Alarm(Error.NoRow);
                        e.Cancel = true;
                    }
                    else if (Val == "")
                    {
                        // Clearing the code empties the detail and drops the current row, so no
                        // blank component is kept.
                        NvgtrDetails["xAccMatter"] = "";
                        if (calvezaDatagrid1.EditingControl != null)
                        {
                            calvezaDatagrid1.EditingControl.Tag = "";
                            bsProductDetails.RemoveCurrent();
                            return;
                        }
                    }
                }
            }


            if (rows.Length > 0)
            {
                Val = rows[0]["xAccMatter"].ToString();
                // The stored code is left alone while the code cell is being edited or when it
                // already equals the match; otherwise the match's code is written.
                if (!(calvezaDatagrid1.EditingControl != null && e.ColumnIndex == xMatterCodeDataGridViewTextBoxColumn.Index ||
                 Val == NvgtrDetails["xAccMatter"].ToString()))
                    NvgtrDetails["xAccMatter"] = Val;

                // A changed matter, for example 12 replaced by a match with ID 15, sets xDerMatter
                // to 15, refills the row and returns, so the lookup-cell handling below does not
                // run on this pass.
                if (xCurMatter != (int)rows[0]["ID"])
                {
                    NvgtrDetails["xDerMatter"] = rows[0]["ID"];

                    SetNames(rows[0]["ID"].ToString(), e.RowIndex);
                    xCurMatter = (int)rows[0]["ID"];
                    return;
                }
            }


            // Lookup cells are handled only once the row has a matter.
            if (xCurMatter <= 0)
                return;
            // A numeric entry in the depot-name cell is treated as a depot code. If bsDepot has
            // that code, its ID and name go into the detail and the editor shows the name. An
            // unknown code leaves the entry as typed.
            if (e.ColumnIndex == dgvtbcxDepot_Name.Index)
                if (calvezaDatagrid1.EditingControl.Text != "")
                {
                    int result;
                    if (int.TryParse(calvezaDatagrid1.EditingControl.Text.Trim().Trim(), out result))
                    {
                        int res = this.bsDepot.Find("Code", calvezaDatagrid1.EditingControl.Text);
                        if (!(res == -1))
                        {

                            string CurDepot = (bsDepot[res] as DataRowView).Row["ID"].ToString();
                            NvgtrDetails["xDepot_"] = CurDepot;
                            NvgtrDetails["Depot_Name"] = (bsDepot[res] as DataRowView).Row["Depot_Name"].ToString();
                            if (calvezaDatagrid1.EditingControl != null)
                            {
                                calvezaDatagrid1.EditingControl.Text = (bsDepot[res] as DataRowView).Row["Depot_Name"].ToString();

                            }

                        }
                    }

                }
            // An empty cell marked with Tag "C" by the Enter handler opens the column's picker for
            // the current row instead of accepting the blank.
            if (e.ColumnIndex == dgvtbcxDepot_Name.Index)
                if (calvezaDatagrid1.EditingControl.Text == "")
                    if ((calvezaDatagrid1.EditingControl.Tag ?? "").ToString() == "C")
                    {
                        dgvtbcxDepot_Name.OnButtonClick("", calvezaDatagrid1.CurrentRow.Index);
                        return;
                    }

            if (e.ColumnIndex == dgvtbcxAmountTypeName.Index)
                if (calvezaDatagrid1.EditingControl.Text == "")
                    if ((calvezaDatagrid1.EditingControl.Tag ?? "").ToString() == "C")
                    {
                        dgvtbcxAmountTypeName.OnButtonClick("", calvezaDatagrid1.CurrentRow.Index);
                        return;
                    }

            if (e.ColumnIndex == dgvtbcxPriceTypeName.Index)
                if (calvezaDatagrid1.EditingControl.Text == "")
                    if ((calvezaDatagrid1.EditingControl.Tag ?? "").ToString() == "C")
                    {
                        dgvtbcxPriceTypeName.OnButtonClick("", calvezaDatagrid1.CurrentRow.Index);
                        return;
                    }

        }

        /// <summary>
        /// Tags the editor with "C" so cell validation knows the cell was left with Enter; here the
        /// tag is reset only when an empty code removes the row.
        /// </summary>
        private void calvezaDatagrid1_OnKeyEnterPress(object sender, KeyPressEventArgs e)
        {
            if (!this.Navigator.Editable)
                return;
            if (calvezaDatagrid1.EditingControl != null)
                calvezaDatagrid1.EditingControl.Tag = "C";
        }

        /// <summary>
        /// Same Enter marker for the derives grid, read by its own validation handler.
        /// </summary>
        private void dgvProductDerives_OnKeyEnterPress(object sender, KeyPressEventArgs e)
        {
            if (!this.Navigator.Editable)
                return;
            if (dgvProductDerives.EditingControl != null)
                dgvProductDerives.EditingControl.Tag = "C";
        }

        /// <summary>
        /// Recomputes the total after a row that has a matter name is validated, only while the
        /// grid has focus and not during a save, because the save path calls SetSum itself.
        /// </summary>
        private void calvezaDatagrid1_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (!this.Navigator.Editable)
                return;
            if (calvezaDatagrid1.Focused)
                if ((calvezaDatagrid1[xMatterName.Index, e.RowIndex].Value ?? "").ToString() != "")
                {
                    if (!(Navigator.btnSaveClicked))
                        SetSum();
                }
        }

        private void calvezaDatagrid1_OnCellEdit(object sender, EventArgs e)
        {
        }

        private void calvezaDatagrid1_OnKeyInsertPress(object sender, KeyPressEventArgs e)
        {
            // The Insert key (the grid raises it without a sender; the grid's Enter calls this with one
            // before its own insert) adds a line after the others, ended so that the grid shows it once.
            if (sender == null && navigator.Editable)
            {
                bsProductDetails.Position = bsProductDetails.IndexOf(bsProductDetails.AddNew());
                NvgtrDetails.EndEdit();
            }
        }

        /// <summary>
        /// Makes this grid the target of SetNames. On entering an empty grid while editing, it
        /// inserts a first row so typing can start at once.
        /// </summary>
        private void calvezaDatagrid1_Enter(object sender, EventArgs e)
        {
            CurGrid = calvezaDatagrid1;
            if (navigator.Editable)
            {
                if (bsProductDetails.Count == 0)
                {
                    calvezaDatagrid1_OnKeyInsertPress(sender, null);
                    NvgtrDetails.btnInsert_Click(sender, e);
                }
            }
        }

        private void calvezaDatagrid1_CellLeave(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Refreshes the total, then looks for another DTProduct row with the same made matter. A
        /// new record is compared against ID 0, and an existing one excludes its own ID. For
        /// example, editing product 7 with made matter 40 queries ID &lt;&gt; 7 And xMade_Matter =
        /// 40. Any hit cancels the save with an alarm. Otherwise the DVC settings are applied to
        /// master and details and pending edits are committed.
        /// </summary>
        private void NvgtrMaster_BeforeSave(object sender, System.ComponentModel.CancelEventArgs e)
        {
            SetSum();

            DataRowState RowState = ((DataRowView)bsProduct.Current).Row.RowState;
            int xCurID;
            int.TryParse(Convert.ToString(Navigator["ID"]), out xCurID);
            int xMadeMatter;
            int.TryParse(Convert.ToString(cmxMatterCode.SelectedValue), out xMadeMatter);
            string strSql = "Select * From DTProduct Where ID <> " +
            (RowState == DataRowState.Added ? "0" : xCurID.ToString()) +
            " And xMade_Matter = " + xMadeMatter;
            DataTable dt = Lib.DataTier.GetTableData(strSql, CommandType.Text);
            if (dt.Rows.Count > 0)
            {
                DialogResult drslt = MsgLib.Alarm("ุงุฑ ุณุงุฎุช ุชฺฉุฑุงุฑ ุงุณุช");
                e.Cancel = true;
            }
            else
            {
                Datum.SetDVC(DVCs, bsProduct, e);
                Datum.SetDVC(this.DVCDetails, bsProductDetails, e);

                bool Result = this.Validate();
                bsProductDetails.EndEdit();
                if (!this.calvezaDatagrid1.Focused)
                    bsProduct.EndEdit();
            }
        }

        /// <summary>
        /// After a save, a form whose state is non-negative moves to Print, so the following
        /// editable change closes it.
        /// </summary>
        private void obneniaNavigator1_AfterSave(object sender, EventArgs e)
        {
            if (_State >= 0)
                _State = (int)OpenState.Print;
        }

        /// <summary>
        /// Keeps the editors and both detail navigators' read-only and enabled states in step with
        /// the master navigator.
        /// </summary>
        private void NvgtrMaster_AfterEditableChange(object sender, EventArgs e)
        {
            cmxMatterCode.ReadOnly = calvezaDatagrid1.ReadOnly = dgvProductDerives.ReadOnly = tbExpense.ReadOnly = !obneniaNavigator1.Editable;
            chbIsWightFormul.Enabled = obneniaNavigator2.Editable = NvgtrDetails.Editable = obneniaNavigator1.Editable;
            FocusToFirstControl();
            if (_State == (int)OpenState.Print)
                Close();
        }

        private void NvgtrMaster_AfterInsert(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// With no xCurProduct_, the row index saved in the user record is used; otherwise, or when
        /// that value doesn't parse, Index stays 0.
        /// </summary>
        protected override void SetPositionWithKey()
        {
            int Index = 0;

            if (xCurProduct_ == "-1")
            {
                bool xRes = int.TryParse(Registery.UserRecord[Registery.UR.xNavigatorRowIndex], out Index);
            }

            (Navigator).GetX(Index);
        }

        /// <summary>
        /// Selects the current cell after a detail insert so the new row shows as active.
        /// </summary>
        private void NvgtrDetails_AfterInsert(object sender, EventArgs e)
        {
            if (calvezaDatagrid1.CurrentCell != null)
                calvezaDatagrid1.CurrentCell.Selected = true;
        }

        private void NvgtrDetails_NavigatorDisplayStyleChange(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Entering tbAleki finishes editing. The grid edit is ended and a detail row with no
        /// matter is dropped, the master edit is committed, then the total is recomputed, the form
        /// validated and editing turned off.
        /// </summary>
        private void tbAleki_Enter(object sender, EventArgs e)
        {
            if (this.Navigator.Editable)
            {
                calvezaDatagrid1.EndEdit();
                if ((NvgtrDetails["xDerMatter"] ?? DBNull.Value) == DBNull.Value && bsProductDetails.Current != null)
                    bsProductDetails.RemoveCurrent();
            }
            bsProduct.EndEdit();

            if (!this.Navigator.Editable)
                return;


            SetSum();
            bool Result = this.Validate();
            System.ComponentModel.CancelEventArgs eCancel = new System.ComponentModel.CancelEventArgs();
            Datum.SetDVC(DVCs, bsProduct, eCancel);
            if (eCancel.Cancel)
                return;
            this.Navigator.Editable = false;
        }

        /// <summary>
        /// Total is the sum of xQty times xFee over the detail rows, plus the master Expense,
        /// rounded down, and any non-numeric value counts as 0. For example, rows 2 × 1500 and 0.5
        /// × 3001 with expense 100 give 3000 + 1500.5 + 100 = 4600.5, floored to 4600. With no
        /// detail rows, only the shown price is set to "0" and TotalPrice is left as it was.
        /// </summary>
        private void SetSum()
        {
            if (!this.Navigator.Editable)
                return;

            if (bsProductDetails.Count == 0)
            {
                this.tbFinalValue.Price = "0";
            }
            else
            {
                decimal xTotalPrice = 0;
                decimal xExpense = 0;
                foreach (DataRowView r in bsProductDetails)
                {
                    decimal xFee = 0;
                    decimal xUniteFee = 0;
                    // xFee receives the quantity and xUniteFee the unit fee.
                    decimal.TryParse(r["xQty"].ToString(), out xFee);
                    decimal.TryParse(r["xFee"].ToString(), out xUniteFee);
                    xTotalPrice += xUniteFee * xFee;
                }
                decimal.TryParse(Navigator["xExpense"].ToString(), out xExpense);

                xTotalPrice += xExpense;
                this.tbFinalValue.Price = Math.Floor(xTotalPrice).ToString(GUI.RialFormat);
                Navigator["TotalPrice"] = Math.Floor(xTotalPrice).ToString();
                Navigator.EndEdit();
            }
        }

        /// <summary>
        /// Fills a table through sqldaMatterPrice with the current detail's matter, the current
        /// period and the given type, and returns the first row's xFee. No rows or a null fee give
        /// 0.
        /// </summary>
        private decimal GetPrice(int type)
        {
            DataTable dt = new DataTable();

            bool ReturnValue = Datum.Transmit.Fill(sqldaMatterPrice, dt, new Datum.Organ.SqlInParameter[] {
                new Datum.Organ.SqlInParameter("@xAccMatter", NvgtrDetails["xDerMatter"].ToString()), 
                new Datum.Organ.SqlInParameter("@Period", Util.xCurPeriod_.ToString()), 
                new Datum.Organ.SqlInParameter("@Type", type.ToString()) }, null, false);
            if (!(dt.Rows.Count > 0))
            {
                return 0;
            }
            else
            {
                decimal xRes = dt.Rows[0]["xFee"] == DBNull.Value ? 0 : decimal.Parse(dt.Rows[0]["xFee"].ToString());
                return xRes;
            }
        }

        private void cmxMatterCode_Validated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// When the key code is 27 and the form is editable, an open grid edit is ended and a
        /// detail row with no matter is removed. If a matter remains, focus moves to the first
        /// control, editing is turned off and the key is consumed. Otherwise normal key processing
        /// runs.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            int i = msg.WParam.ToInt32();

            if (i == 27 && Navigator.Editable)
            {
                if (calvezaDatagrid1.EditingControl != null)
                {
                    calvezaDatagrid1.EndEdit();
                    if ((NvgtrDetails["xDerMatter"] ?? DBNull.Value) == DBNull.Value)
                        bsProductDetails.RemoveCurrent();
                }
                if ((NvgtrDetails["xDerMatter"] ?? DBNull.Value) != DBNull.Value)
                {
                    ControlArray[0].Focus();
                    Navigator.Editable = false;
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Opens the matter form in add mode for product kinds, then reloads spMatter_Combo so a
        /// newly added matter can be chosen. While editing, the row picked by the Max=MAX(ID)
        /// filter becomes the combo's selection.
        /// </summary>
        private void btnMatter_Click(object sender, EventArgs e)
        {
            frmMatter frm = new frmMatter();
            frm.xMatterKind = frmMatter.MatterKind.ProductKind;
            frm.xOpenState = OpenState.Add;
            DialogResult dr = frm.ShowDialog();

            Navigator.RefreshTable(new string[] { "spMatter_Combo" });
            if (!this.Navigator.Editable)
                return;
            string Val = "";
            if (dsProduct1.spMatterProduct_Combo.Count > 0)
            {
                Val = dsProduct1.spMatterProduct_Combo.Select("ID=MAX(ID)")[0]["ID"].ToString();
                cmxMatterCode.SelectedValue = Val;
            }

        }

        /// <summary>
        /// Same flow as the matter button, reached by F3 on the combo and only while editing.
        /// </summary>
        private void cmxMatterCode_OnF3(object sender, EventArgs e)
        {
            if (!this.Navigator.Editable)
                return;
            frmMatter frm = new frmMatter();
            frm.xMatterKind = frmMatter.MatterKind.ProductKind;
            frm.xOpenState = OpenState.Add;
            DialogResult dr = frm.ShowDialog();

            Navigator.RefreshTable(new string[] { "spMatter_Combo" });
            if (!this.Navigator.Editable)
                return;
            string Val = "";
            if (dsProduct1.spMatterProduct_Combo.Count > 0)
            {
                Val = dsProduct1.spMatterProduct_Combo.Select("ID=MAX(ID)")[0]["ID"].ToString();
                cmxMatterCode.SelectedValue = Val;
            }

        }

        /// <summary>
        /// After the search dialog closes, the DTProduct row built from the chosen matter is looked
        /// up and the navigator moves to its ID. An unparsable choice queries made matter 0, and no
        /// matching row leaves the position unchanged.
        /// </summary>
        private void obneniaNavigator1_OnSearch(object sender, EventArgs e)
        {
            int xMatterId;
            using (frmProductFind frm = new frmProductFind(dsProduct1.spMatter_Combo))
            {
                frm.ShowDialog();
                int.TryParse(Convert.ToString(frm.xMatter_), out xMatterId);
            }
            DataTable xTable = Lib.DataTier.GetTableData("SELECT * FROM DTProduct WHERE xMade_Matter=" + xMatterId, System.Data.CommandType.Text);
            if (xTable.Rows.Count == 0)
                return;
            int i = (int)xTable.Rows[0]["ID"];
            Navigator.Curx_ = i;
            Navigator.GetX(0);
        }

        /// <summary>
        /// Mirrors the components-grid validation for the derives grid, using obneniaNavigator2 and
        /// bsProductDerives. There is no depot-code lookup here; only the Enter-marked empty cells
        /// open their pickers.
        /// </summary>
        private void dgvProductDerives_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (!this.Navigator.Editable)
                return;
            if (dgvProductDerives.EditingControl == null)
                return;
            int xCurMatter = -1;
            // As in the components grid, an empty xDerMatter gives 0 here, which counts as no
            // matter.
            int.TryParse((obneniaNavigator2["xDerMatter"]).ToString(), out xCurMatter);
            DataRow[] rows = null;
            string Val = "";
            if (e.ColumnIndex != xMatterCodeDataGridViewTextBoxColumn.Index)
                Val = (obneniaNavigator2["xAccMatter"]).ToString();
            else
                Val = dgvProductDerives.EditingControl.Text;
            rows = dsProduct1.spMatter_Combo.Select(" xAccMatter='" + Val.Replace("'", "''") + "'", "xAccMatter,PublicMatter desc");


            if (e.ColumnIndex == xMatterCodeDataGridViewTextBoxColumn.Index)
            {
                if (rows.Length < 1)
                {
                    if (Val != "")
                    {
                        DialogResult drslt = MsgLib.Alarm(Error.NoRow);
                        e.Cancel = true;
                    }
                    else if (Val == "")
                    {
                        // An empty code clears the derive and removes its row.
                        obneniaNavigator2["xAccMatter"] = "";
                        if (dgvProductDerives.EditingControl != null)
                        {
                            dgvProductDerives.EditingControl.Tag = "";
                            bsProductDerives.RemoveCurrent();
                            return;
                        }
                    }
                }
            }


            if (rows.Length > 0)
            {
                Val = rows[0]["xAccMatter"].ToString();
                if (!(dgvProductDerives.EditingControl != null && e.ColumnIndex == xMatterCodeDataGridViewTextBoxColumn.Index ||
                 Val == obneniaNavigator2["xAccMatter"].ToString()))
                    obneniaNavigator2["xAccMatter"] = Val;

                // A new match stores its ID and refills the row, then returns before the lookup
                // cells are considered.
                if (xCurMatter != (int)rows[0]["ID"])
                {
                    obneniaNavigator2["xDerMatter"] = rows[0]["ID"];

                    SetNames(rows[0]["ID"].ToString(), e.RowIndex);
                    xCurMatter = (int)rows[0]["ID"];
                    return;
                }
            }


            if (xCurMatter <= 0)
                return;
            // An empty, Enter-marked depot, amount-type or price-type cell opens that column's
            // picker for the current derive row.
            if (e.ColumnIndex == dgvtbcxDepot_Name2.Index)
                if (dgvProductDerives.EditingControl.Text == "")
                    if ((dgvProductDerives.EditingControl.Tag ?? "").ToString() == "C")
                    {
                        dgvtbcxDepot_Name2.OnButtonClick("", dgvProductDerives.CurrentRow.Index);
                        return;
                    }

            if (e.ColumnIndex == dgvtbcxAmountTypeName2.Index)
                if (dgvProductDerives.EditingControl.Text == "")
                    if ((dgvProductDerives.EditingControl.Tag ?? "").ToString() == "C")
                    {
                        dgvtbcxAmountTypeName2.OnButtonClick("", dgvProductDerives.CurrentRow.Index);
                        return;
                    }

            if (e.ColumnIndex == dgvtbcxPriceTypeName2.Index)
                if (dgvProductDerives.EditingControl.Text == "")
                    if ((dgvProductDerives.EditingControl.Tag ?? "").ToString() == "C")
                    {
                        dgvtbcxPriceTypeName2.OnButtonClick("", dgvProductDerives.CurrentRow.Index);
                        return;
                    }
        }

        private void dgvProductDerives_OnCellEdit(object sender, EventArgs e)
        {

        }

        private void dgvProductDerives_RowLeave(object sender, DataGridViewCellEventArgs e)
        {

        }
    }
}
