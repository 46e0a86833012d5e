/*
 * Handles the plus key in two grids of a product form, the detail lines and the derived lines, by
 * opening a material list dialog seeded with the current line's material value. If the dialog is
 * not cancelled, a table is refreshed through the Navigator and the picked material is written to
 * the current row. SetMatterName then updates the name cell, and the binding source commits the
 * edit. Both handlers act only when the Navigator is editable and their binding source has a
 * current row. The empty event handlers do nothing, and Dispose releases the designer's component
 * container.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Restaurant;
using Components;
using Lib;
using Resources;
namespace Product
{
	public partial class frmProductFactor : frmBase
	{
		private void calvezaDatagrid1_OnKeyPlusPress(object sender, KeyPressEventArgs e)
		{
			// Only the material code and name columns react; a plus press in any other column is
			// ignored.
			if (this.calvezaDatagrid1.CurrentCell.ColumnIndex == this.xMatterCode.Index || this.calvezaDatagrid1.CurrentCell.ColumnIndex == this.xMatterName.Index)
			{
				if (this.Navigator.Editable && this.bsFactorDetails.Current != null)
				{
					// The row's material field is parsed as an int to seed the dialog, and a
					// DBNull field falls back to a fixed resource string.
					int xMatter = int.Parse((this.nvgtrProductDetails[StringTable.GetString(172)] == DBNull.Value) ? StringTable.GetString(672) : this.nvgtrProductDetails[StringTable.GetString(172)].ToString());
					frmMatterList frmMatterList = new frmMatterList(xMatter)
					{
						LoadedInFactor = true,
						OpenToInsertMatter = true
					};
					DialogResult dialogResult = frmMatterList.ShowDialog();
					// Any dialog result other than Cancel is treated as a pick.
					if (dialogResult != DialogResult.Cancel)
					{
						this.Navigator.RefreshTable(new string[]
						{
							StringTable.GetString(143)
						});
						if (frmMatterList._xMatter.ToString() != "")
						{
							this.nvgtrProductDetails[StringTable.GetString(172)] = frmMatterList._xMatter.ToString();
						}
						// The event args point at the code column of the current row, so
						// SetMatterName works from the code just written.
						this.SetMatterName(new DataGridViewCellEventArgs(this.xMatterCode.Index, this.calvezaDatagrid1.CurrentRow.Index));
						// EndEdit commits the pending row edit to the bound data.
						this.bsFactorDetails.EndEdit();
					}
				}
			}
		}

		private void dgvFactorDerives_OnKeyPlusPress(object sender, KeyPressEventArgs e)
		{
			if (this.dgvFactorDerives.CurrentCell.ColumnIndex == this.xMatterCodeDataGridViewTextBoxColumn.Index || this.dgvFactorDerives.CurrentCell.ColumnIndex == this.xMatterName.Index)
			{
				if (this.Navigator.Editable && this.bsFactorDerives.Current != null)
				{
					// This follows the same flow as the detail grid, but reads and writes the
					// derived-lines navigator and binding source.
					int xMatter = int.Parse((this.nvgtrProductDrives[StringTable.GetString(172)] == DBNull.Value) ? StringTable.GetString(672) : this.nvgtrProductDrives[StringTable.GetString(172)].ToString());
					frmMatterList frmMatterList = new frmMatterList(xMatter)
					{
						OpenToInsertMatter = true,
						LoadedInFactor = true
					};
					DialogResult dialogResult = frmMatterList.ShowDialog();
					if (dialogResult != DialogResult.Cancel)
					{
						this.Navigator.RefreshTable(new string[]
						{
							StringTable.GetString(143)
						});
						if (frmMatterList._xMatter.ToString() != "")
						{
							this.nvgtrProductDrives[StringTable.GetString(172)] = frmMatterList._xMatter.ToString();
						}
						this.SetMatterName(new DataGridViewCellEventArgs(this.xMatterCodeDataGridViewTextBoxColumn.Index, this.dgvFactorDerives.CurrentRow.Index));
						this.bsFactorDerives.EndEdit();
					}
				}
			}
		}

		private void sqldaProductDetailsSelect_RowUpdated(object sender, System.Data.SqlClient.SqlRowUpdatedEventArgs e)
		{
		}

		private void bsDepot_CurrentChanged(object sender, EventArgs e)
		{
		}

		private void sqldaProductDerives_Select_RowUpdated(object sender, System.Data.SqlClient.SqlRowUpdatedEventArgs e)
		{
		}

		private void groupBox1_Enter(object sender, EventArgs e)
		{
		}

		protected override void Dispose(bool disposing)
		{
			// The container is disposed only on an explicit dispose, not from a finalizer.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
