/*
 * Hosts the price box as the editor of a DataGridView cell. The grid fills and reads it through
 * the interface members, which hand over the amount without separators. Leaving the cell compares
 * the cell value with the text, writes the new amount through OnValidating and commits it with
 * EndEdit. Key downs other than plain digits and '.' are forwarded to the host grid's
 * CellKeyPress, so the host has to be a obneniaDataGridView.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.ComponentModel.Design.Serialization;


namespace Components
{
	/// <summary>
	/// An editing control.
	/// This control must implement the IDataGridViewEditingControl interface 
	/// and should inherit from a Windows Forms control.
	/// </summary>
	public class CalvezaDataGridViewPriceTextBoxEditingControl : CalvezaPrice, IDataGridViewEditingControl
	{
		DataGridView dataGridView;
		private int rowIndex;
		/// <summary>
		/// Set by OnLeave when the text differs from the cell; cleared after the edit is committed.
		/// </summary>
		private bool valueChanged =false;

		public CalvezaDataGridViewPriceTextBoxEditingControl()
		{
			// ApplyCellStyleToEditingControl later switches this to Inherit, so the grid's
			// direction wins once a style is applied.
			this.RightToLeft = RightToLeft.Yes;
		}


		// Implements the IDataGridViewEditingControl.EditingControlFormattedValue property.
		public object EditingControlFormattedValue
		{
			get
			{
				// The cell gets plain digits, e.g. "1,250" is handed over as "1250"; the setter's
				// text is reformatted by the price box's TextChanged handling.
				return this.Text.Replace(",","");
			}
			set
			{
				this.Text = value==null?"":value.ToString();
			}
		}

		// Implements the 
		// IDataGridViewEditingControl.GetEditingControlFormattedValue method.
		public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
		{
			return EditingControlFormattedValue;
		}

		// Implements the 
		// IDataGridViewEditingControl.ApplyCellStyleToEditingControl method.
		public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
		{
			this.Font = dataGridViewCellStyle.Font;
			this.ForeColor = dataGridViewCellStyle.ForeColor;
			this.BackColor = dataGridViewCellStyle.BackColor;
			this.BorderStyle = BorderStyle.None;
			this.BorderStyle = BorderStyle.None;
			this.RightToLeft = RightToLeft.Inherit;
			this.FontHeight = CMP.RowTemplateHeight;
		}

		// Implements the IDataGridViewEditingControl.EditingControlRowIndex 
		// property.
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

		// Implements the IDataGridViewEditingControl.EditingControlWantsInputKey 
		// method.
		public bool EditingControlWantsInputKey(
			Keys key, bool dataGridViewWantsInputKey)
		{
			// Only these keys stay with the editor, so Home, End and the period work inside the
			// text; every other key, arrows included, is left to the grid.
			switch (key & Keys.KeyCode)
			{
				case Keys.Decimal:
				case Keys.ControlKey:
				case Keys.PageDown:
				case Keys.PageUp:
				case Keys.OemPeriod:
				case Keys.End:
				case Keys.Home:

					return true;
				default:
					return false;
			}
		}

		// Implements the IDataGridViewEditingControl.PrepareEditingControlForEdit method.
		public void PrepareEditingControlForEdit(bool selectAll)
		{
			// No preparation needs to be done.
		}

		// Implements the IDataGridViewEditingControl
		// .RepositionEditingControlOnValueChange property.
		public bool RepositionEditingControlOnValueChange
		{
			get
			{
				return false;
			}
		}

		// Implements the IDataGridViewEditingControl
		// .EditingControlDataGridView property.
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

		// Implements the IDataGridViewEditingControl
		// .EditingControlValueChanged property.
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

		// Implements the IDataGridViewEditingControl
		// .EditingPanelCursor property.
		public Cursor EditingPanelCursor
		{
			get
			{
				return base.Cursor; ;
			}
		}

		protected override void OnPreviewKeyDown(PreviewKeyDownEventArgs e)
		{
			base.OnPreviewKeyDown (e);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			// A plain digit or period is marked handled and not forwarded. KeyEventArgs.Handled
			// does not suppress KeyPress, so the character still reaches the price box's key
			// filter.
			if( !( (ModifierKeys != Keys.None)
				|| ( (e.KeyCode<Keys.D0 || e.KeyCode>Keys.D9) &&
				( e.KeyCode != Keys.OemPeriod)) )
				)
			{
				e.Handled = true;
				return;
			}

			base.OnKeyDown (e);
			// The grid's key handler is attached on first use, then called with the key code cast
			// to a char, e.g. Keys.Enter arrives as '\r'; keypad digits and periods arrive as typed.
			if((EditingControlDataGridView as obneniaDataGridView).CellKeyPress == null)
				(EditingControlDataGridView as obneniaDataGridView).CellKeyPress= new KeyPressEventHandler((EditingControlDataGridView as obneniaDataGridView).DataGrid_OnCellKeyPress);

			Char keyChar = (Char) e.KeyCode;
			if (e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9)
				keyChar = (Char) ('0' + (e.KeyCode - Keys.NumPad0));
			else if (e.KeyCode == Keys.Decimal || e.KeyCode == Keys.OemPeriod)
				keyChar = '.';
			(EditingControlDataGridView as obneniaDataGridView).CellKeyPress(this, new KeyPressEventArgs(keyChar));
		}

		protected override void OnKeyPress (KeyPressEventArgs e)
		{
			base.OnKeyPress (e);
		}

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged (e);
		}

		protected override void OnValidating(CancelEventArgs e)
		{
			// Nothing is written when the grid's current row is not the row being edited.
			if( this.EditingControlRowIndex != (EditingControlDataGridView as obneniaDataGridView).CurrentCell.RowIndex )
				return;

			if( valueChanged &&
				((EditingControlDataGridView as obneniaDataGridView).CurrentCell.Value ?? "" ).ToString()
				!= this.Text.Replace(",","").Trim()
				)
			{
				// One leading zero is dropped, e.g. "0" becomes "", which is then stored as "0".
				if(this.Text.StartsWith("0"))
					this.Text=this.Text.Substring(1);

				string tmpValue = this.Text.Replace(",","").Trim();


				// An exception from setting the cell value is ignored, and the cell keeps its old
				// value.
				try
				{
					if( (EditingControlDataGridView as obneniaDataGridView).CurrentCell.Value != (object)(tmpValue!=""?tmpValue:"0") )
						(EditingControlDataGridView as obneniaDataGridView).CurrentCell.Value = tmpValue!=""?tmpValue:"0";
				}
				catch{}
			}
			
			base.OnValidating(e);
			// Every validation pass ends the grid's edit, whether or not a value was written.
			bool Result = dataGridView.EndEdit();

		}

		protected override void OnValidated(EventArgs e)
		{
			base.OnValidated (e);
		}

		protected override void OnEnter(EventArgs e)
		{
			base.OnEnter (e);
		}

		protected override void OnLeave(EventArgs e)
		{
			// base.OnLeave is called last, so the Leave event and the tooltip hiding in
			// CalvezaPrice run after the commit.
			if( ((EditingControlDataGridView as obneniaDataGridView).CurrentCell.Value ?? "" ).ToString()
				!= this.Text.Replace(",","").Trim())
			{
				valueChanged=true;
				OnValidating(new CancelEventArgs(false));
				// Marking the cell dirty lets the grid accept the EndEdit below as a real change.
				EditingControlDataGridView.NotifyCurrentCellDirty(valueChanged);
			}

			if (valueChanged)
			{
				// Commit the value of the control to the DataGridView.
				bool Result = EditingControlDataGridView.EndEdit();
				// Reset so the next cell starts unchanged.
				valueChanged = false;
			}
			base.OnLeave(e);
		}
	}
}
