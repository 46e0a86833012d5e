/*
 * Grid column and cells for the two-part code editor. The column names the data field that holds
 * the parent code. Its cells edit through the two-part editing control, binding the child part to
 * the column's own field and the parent part to that named field. The base cell replaces empty
 * input with a default chosen by the column's key range, and reading a two-part cell strips
 * slashes.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;

namespace Components
{
//多维度单元格
	public class DataGridViewMultiTextBoxColumn : obneniaDataGridViewColumn
	{
		public DataGridViewMultiTextBoxColumn()
			: base()
		{
		}

		public override DataGridViewCell CellTemplate
		{
			get
			{
				return new DataGridViewMultiTextBoxCell();
			}
		}


		string parentcode;
		/// <summary>
		/// 父维度代码所在的列名
		/// </summary>
		[Browsable(true), Category("obnenia"), DefaultValue("")]
		public string ParentCode
		{
			get	{return parentcode;}
			set	{parentcode = value;}
		}

	}

	
	//一般单元格
	public class obneniaDataGridViewTextBoxCell : obneniaDataGridViewTextBoxCellBase
	{
		public obneniaDataGridViewTextBoxCell()
		{
		}

		protected override void OnKeyPress(KeyPressEventArgs e, int rowIndex)
		{
			base.OnKeyPress(e, rowIndex);
		}

		public override Type EditType
		{
			get
			{
				return typeof(obneniaDataGridViewTextBoxEditingControl);
			}
		}

		// The cell holds text (SetValue stores value.ToString()), so its editor's text is committed as is.
		public override Type ValueType
		{
			get
			{
				return typeof(string);
			}
		}

		//OnKeyPress处理不了,解决手动修改空值时不能修改的问题,数字列的空值强制置为"0"
		protected override bool SetValue(int rowIndex, object value)
		{
			try
			{
				string defstr = "";
				// The owning column must be a obneniaDataGridViewColumn; any other column makes
				// the cast null, so the switch throws and the catch returns false.
				switch ((this.DataGridView.Columns[this.ColumnIndex] as obneniaDataGridViewColumn).CellKeyPress)
				{
					case CMP.CellKeyPress.AllKeys:
						defstr = "";
						break;
					case CMP.CellKeyPress.DigitalWithdivision:
					case CMP.CellKeyPress.DigitalWithDecimalPoint:
					case CMP.CellKeyPress.DigitalOnly:
					case CMP.CellKeyPress.DigitalWithDecimalDevision:
					case CMP.CellKeyPress.Integer:
					case CMP.CellKeyPress.Numeric:
					case CMP.CellKeyPress.CurrencyControl:
						defstr = "0";
						break;
				}

				// Example: in a DigitalOnly column, a null or empty value with no default row
				// value is stored as "0"; in an AllKeys column it stays "".
				value = value ?? this.DefaultNewRowValue ?? defstr;
				value = ( value ?? "" ).ToString()=="" ? defstr : value;

				return base.SetValue(rowIndex, value.ToString());
			}
			catch
			{
				return false;
			}
		}
	}



	//多维度单元格
	public class DataGridViewMultiTextBoxCell : obneniaDataGridViewTextBoxCell
	{
		public DataGridViewMultiTextBoxCell()
		{
			this.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
		}

		protected override void OnKeyPress(KeyPressEventArgs e, int rowIndex)
		{
			base.OnKeyPress(e, rowIndex);
		}


		public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
		{
			// When the two-part editing control is not in place, even the base initialisation is
			// skipped.
			if (!(this.DataGridView.EditingControl is DataGridViewMultiTextBoxEditingControl))
				return;
			string v = "";
			try
			{
				v = (this.Value ?? "").ToString();
			}
			catch
			{
				v = null;
			}
			base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);

			DataGridViewMultiTextBoxEditingControl dtp = this.DataGridView.EditingControl as DataGridViewMultiTextBoxEditingControl;
			dtp.DataBindings.Clear();
			dtp.DataBindings.Add(new Binding("ChildCode", this.DataGridView.DataSource,
				this.OwningColumn.DataPropertyName, true));
			dtp.DataBindings.Add(new Binding("ParentCode", this.DataGridView.DataSource,
				( this.OwningColumn as DataGridViewMultiTextBoxColumn).ParentCode, true));
			// Expects the grid's DataSource to be a BindingSource whose current item is a
			// DataRowView; that row's parent field is copied in directly so the parent part shows
			// its value at once.
			dtp.ParentCode = ((DataRowView)((BindingSource)dtp.DataBindings[1].DataSource).Current).Row[dtp.DataBindings[1].BindingMemberInfo.BindingField].ToString();

		}

		
		public override void DetachEditingControl()
		{
			base.DetachEditingControl();
		}

		public override bool KeyEntersEditMode(KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Space)
				return true;
			else
			{
				String s = "";
				int i = (int)e.KeyCode;
				// Number-pad codes are shifted down by the D0 code, so NumPad5 (101) minus 48
				// gives '5'.
				if (i >= ((int)Keys.NumPad0) && i < (int)Keys.NumPad9 + 1)
				{
					s = ((char)(i - (int)Keys.D0)).ToString();
				}
				else if (i >= ((int)(Keys.D0)) && i < ((int)(Keys.D9) + 1))
				{
					s = ((char)i).ToString();
				}
				else
					return false;

				// An empty cell is seeded from CMP.xCurrentDate, then its first six characters (all
				// of a shorter value) are kept and the typed digit appended.
				this.Value = (this.Value ?? "").ToString() == "" ? CMP.xCurrentDate : this.Value;
				this.Value = this.Value.ToString().Substring(0, Math.Min(6, this.Value.ToString().Length)) + s;
				return true;
			}
		}



		public override Type EditType
		{
			get
			{
				return typeof(DataGridViewMultiTextBoxEditingControl);
			}
		}

		public override Type ValueType
		{
			get
			{
				return this.GetType();
			}
		}
		//OnKeyPress处理不了
		protected override bool SetValue(int rowIndex, object value)
		{
			// Unlike the base cell, no key-range default applies here; null becomes the row
			// default or an empty string.
			return base.SetValue(rowIndex, value ?? this.DefaultNewRowValue ?? "");
		}

		protected override void OnKeyDown(KeyEventArgs e, int rowIndex)
		{
			base.OnKeyDown(e, rowIndex);
		}

		

		protected override object GetValue(int rowIndex)
		{
			object obj = base.GetValue(rowIndex);
			if (obj != null)
				obj = obj.ToString().Replace("/", "");
			return obj;
		}
	}


}
