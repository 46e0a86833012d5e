/*
 * Handles the derived-items grid of the product window and its related navigator events. When the
 * user enters an empty material-code cell, a material list opens in insert mode, and the chosen
 * code is written back into the current row. Subtotals are recalculated after a named row is
 * validated, except during a save. Switching edit mode warns about products listed more than once.
 * The weight-formula checkbox toggles the two calculation-type columns, and FillAction loads the
 * calculation types.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Lib;
using Components;
using static Lib.Datum;
using Resources;

namespace Product
{
    public partial class frmProduct : Lib.frmBase
    {
        private void dgvProductDerives_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Do nothing while the window is closing with Cancel, when the grid lacks focus (the
            // cell was entered programmatically), or when there are no rows.
            if (this.DialogResult == System.Windows.Forms.DialogResult.Cancel)
                return;
            if (dgvProductDerives.Focused == false) return;
            if (dgvProductDerives.RowCount < 1) return;
            if (e.ColumnIndex == xMatterCodeDataGridViewTextBoxColumn.Index)
            {
                // Null cell values become "" so that both empty and unset codes start the material
                // picker.
                if ((dgvProductDerives[xMatterCodeDataGridViewTextBoxColumn.Index, e.RowIndex].Value ?? "").ToString() == "")
                {
                    // Copy a value from the main navigator's current record into the detail record
                    // and commit it before the modal list opens, so the pending row stays intact.
                    this.obneniaNavigator2[StringTable.GetString(92)] = Navigator[StringTable.GetString(111)];
                    this.obneniaNavigator2.EndEdit();
                    Restaurant.frmMatterList frm = (Restaurant.frmMatterList)(Lib.ShowForms.GetForm(StringTable.GetString(116), null));
                    frm.LoadedInFactor = true;
                    frm.OpenToInsertMatter = true;
                    // Cancelling the list leaves the row's material code empty.
                    if (frm.ShowDialog() == DialogResult.Cancel)
                        return;
                    // Reload the table so a newly inserted material is available before its code,
                    // held in frmMatterList._xMatter, is written into the row and SetNames fills
                    // the row's names.
                    this.Navigator.RefreshTable(StringTable.GetString(143));
                    obneniaNavigator2[StringTable.GetString(172)] = Restaurant.frmMatterList._xMatter.ToString();
                    this.obneniaNavigator2.EndEdit();
                    SetNames(Restaurant.frmMatterList._xMatter.ToString(), dgvProductDerives.CurrentRow.Index);
                }
            }
        }

        private void dgvProductDerives_OnKeyInsertPress(object sender, KeyPressEventArgs e)
        {
        }

        private void dgvProductDerives_Enter(object sender, EventArgs e)
        {
            CurGrid = dgvProductDerives;
            // In edit mode, entering an empty grid inserts a first row right away.
            if (navigator.Editable)
                if (bsProductDerives.Count == 0)
                {
                    dgvProductDerives_OnKeyInsertPress(sender, null);
                    obneniaNavigator2.btnInsert_Click(sender, e);
                }
        }

        private void dgvProductDerives_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            
        }

        private void dgvProductDerives_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (!Navigator.Editable)
                return;
            // Recalculate only for focused, user-driven validation of a row whose material name is
            // set, and not while a save is in progress.
            if (dgvProductDerives.Focused == true)
                if ((dgvProductDerives[xMatterName.Index, e.RowIndex].Value ?? "").ToString() != "")
                {
                    if (!Navigator.btnSaveClicked)
                        SetSum();
                }
        }

        private void obneniaNavigator1_BeforeEditableChange(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Group rows by ProductID and keep groups with more than one row; with IDs 5, 5, 7,
            // both rows with ID 5 are copied into the schema-only clone.
            var query = dsProduct1.spProduct_Select.GroupBy(x => x.ID).Where(groupedTable => groupedTable.Count() > 1);
            var duplicateList = dsProduct1.spProduct_Select.Clone();
            foreach (var group in query)
                group.CopyToDataTable(duplicateList, LoadOption.OverwriteChanges);
            if (duplicateList.Rows.Count > 0)
            {
                // The alarm names only the first duplicate row and does not cancel the edit-mode
                // change.
                Lib.MsgLib.Alarm(StringTable.GetString(1083) + duplicateList.Rows[0][StringTable.GetString(172)].ToString() + StringTable.GetString(1094));
            }
        }

        private void chbIsWightFormul_CheckedChanged(object sender, EventArgs e)
        {
            // Both calculation-type columns are visible exactly when the checkbox is checked.
            dgvtbcxAmountTypeName.Visible = dgvtbcxAmountTypeName2.Visible = chbIsWightFormul.Checked;
        }

        public override bool FillAction()
        {
            // Set the connection string on every fill so the adapter uses the current
            // organisation's database.
            base.FillAction();
            tAmountTypeTableAdapter.Connection.ConnectionString = Lib.Datum.Organ.GetConnectionStr();
            this.tAmountTypeTableAdapter.Fill(dsProduct1.tAmountType, 0, 24);
            return true;
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
