/*
 * Grid editing control built on the two-part text box. Its formatted value is the full code, and
 * any text change marks the cell as edited. Key downs from the outer box and both inner boxes go
 * to the owning obneniaDataGridView's CellKeyPress handler, which is set to
 * DataGrid_OnCellKeyPress on first use. The owning grid must be a obneniaDataGridView.
 */
using System;
using System.Windows.Forms;
using System.Drawing;



namespace Components
{
	public class DataGridViewMultiTextBoxEditingControl : MultiTextBox, IDataGridViewEditingControl
	{
		DataGridView dataGridView;
		int rowIndex;
		bool valueChanged = false;

		public DataGridViewMultiTextBoxEditingControl()
		{
			tbParent.KeyDown += new KeyEventHandler(tbYear_KeyPress);
			tbChild.KeyDown += new KeyEventHandler(tbYear_KeyPress);
		}

#region IDataGridViewEditingControl Members

		public object EditingControlFormattedValue
		{
			get
			{
				return TotalCode;
			}
			set
			{
				// A null value becomes an empty code.
				TotalCode = (value ?? "").ToString();
			}		
		}

		public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
		{
			// Before returning, Text is copied into the current cell when it differs; a null
			// cell value compares as an empty string.
			if (Convert.ToString(this.EditingControlDataGridView.CurrentCell.Value) != Text)
				(this.EditingControlDataGridView as obneniaDataGridView).CurrentCell.Value = this.Text;
			return this.EditingControlFormattedValue;
		}

		public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
		{
			Font = dataGridViewCellStyle.Font;
			ForeColor = dataGridViewCellStyle.ForeColor;
			BackColor = dataGridViewCellStyle.BackColor;
		}

		public int EditingControlRowIndex
		{
			get
			{
				return rowIndex;
			}
			set
			{
				rowIndex = value;
			}
		}

		public bool EditingControlWantsInputKey(Keys key, bool dataGridViewWantsInputKey)
		{
			// Let the control handle the keys listed.
			switch (key & Keys.KeyCode)
			{
				case Keys.ControlKey:
				case Keys.Left:
				case Keys.Right:
				case Keys.Home:
				case Keys.End:
				case Keys.PageDown:
				case Keys.PageUp:
					// Left in the parent box goes back to the grid, since there is nowhere further
					// left to move inside the editor.
					if (tbParent.Focused && ((key & Keys.KeyCode) == Keys.Left))
					{
						return false;
					}
					else
						return true;
				default:
					return false;
			}
		}

		public void PrepareEditingControlForEdit(bool selectAll)
		{
			// No preparation needs to be done.
		}

		public bool RepositionEditingControlOnValueChange
		{
			get
			{
				return false;
			}
		}

		public DataGridView EditingControlDataGridView
		{
			get
			{
				return dataGridView;
			}
			set
			{
				dataGridView = value;
			}
		}

		public bool EditingControlValueChanged
		{
			get
			{
				return valueChanged;
			}
			set
			{
				valueChanged = value;
			}
		}

		public Cursor EditingPanelCursor
		{
			get
			{
				return base.Cursor;
			}
		}

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);

			// Mark the contents of the cell as changed.
			valueChanged = true;
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);

			// The key code number is cast straight to a char, so Keys.D1 (49) arrives as '1'.
			if ((this.EditingControlDataGridView as obneniaDataGridView).CellKeyPress == null)
				(this.EditingControlDataGridView as obneniaDataGridView).CellKeyPress =
					(this.EditingControlDataGridView as obneniaDataGridView).DataGrid_OnCellKeyPress;
			(this.EditingControlDataGridView as obneniaDataGridView).
				CellKeyPress.Invoke(this, new KeyPressEventArgs((char)(int)e.KeyCode));

		}


		/// <summary>
		/// 将子文本框的按键转给表格的按键处理
		/// </summary>
		private void tbYear_KeyPress(object sender, KeyEventArgs e)
		{
			// Hooked on both inner boxes, so keys typed in the parent box as well as the child box
			// reach the same handler.
			if ((this.EditingControlDataGridView as obneniaDataGridView).CellKeyPress == null)
				(this.EditingControlDataGridView as obneniaDataGridView).CellKeyPress =
					(this.EditingControlDataGridView as obneniaDataGridView).DataGrid_OnCellKeyPress;
			(this.EditingControlDataGridView as obneniaDataGridView).
				CellKeyPress.Invoke(this, new KeyPressEventArgs((char)(int)e.KeyCode));

		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			return base.ProcessCmdKey(ref msg, keyData);
		}



#endregion

		protected override void OnBindingContextChanged(EventArgs e)
		{
			base.OnBindingContextChanged(e);
		}


	}
}
