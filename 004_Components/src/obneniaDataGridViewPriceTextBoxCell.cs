/*
 * Cell for the price column that displays values with two decimals and edits them in the price
 * editing control. When the owning column has UseStarCaracter set, the displayed text becomes four
 * asterisks. Before editing, it sizes the control's mask to the digit count of the current value.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Windows.Forms.VisualStyles;

namespace Components
{
  public class obneniaDataGridViewPriceTextBoxCell : obneniaDataGridViewTextBoxCell
  {
    public obneniaDataGridViewPriceTextBoxCell()
      : base()
    {
      this.Style.Format = "F2";
    }

    public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
    {
      // Initialisation runs only when the grid's active editor is the price editing control, so
      // the cast below cannot yield null.
      if (!(this.DataGridView.EditingControl is obneniaDataGridViewPriceTextBoxEditingControl)) return;
      base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
      obneniaDataGridViewPriceTextBoxEditingControl ctl = this.DataGridView.EditingControl as obneniaDataGridViewPriceTextBoxEditingControl;
      // When this cell is not the grid's current cell, the editor simply starts at 0.
      if (this.DataGridView.CurrentCell.RowIndex != this.OwningRow.Index
        || this.DataGridView.CurrentCell.ColumnIndex != this.OwningColumn.Index)
      {
        ctl.Text = "0";
      }
      else
      {
        string value = (this.Value ?? "").ToString();
        // The mask follows the digit count with dots removed, so 12.50 gives 4; the loop reassigns
        // until Mask reads back what GetMask returns.
        int len = value.Replace(".", "").Trim().Length;
        while(ctl.Mask != ctl.GetMask(len))
        {
          ctl.Mask = ctl.GetMask(len);
        }
        ctl.Text = value == "" ? "0" : value;
      }
    }
    protected override void OnKeyPress(KeyPressEventArgs e, int rowIndex)
    {
      base.OnKeyPress(e, rowIndex);
    }

    protected override object GetValue(int rowIndex)
    {
      return base.GetValue(rowIndex);
    }

    protected override bool SetValue(int rowIndex, object value)
    {
      return base.SetValue(rowIndex, value);
    }

    protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle,
       System.ComponentModel.TypeConverter valueTypeConverter, System.ComponentModel.TypeConverter formattedValueTypeConverter,
       DataGridViewDataErrorContexts context)
    {
			// Asterisks replace the value before base formatting, so the amount is hidden in
			// display while the stored value is untouched.
			if ((this.OwningColumn as obneniaDataGridViewPriceTextBoxColumn).UseStarCaracter)
				value = new string('*', 4);
			return base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
    }

    public override Type EditType
    {
      get
      {
        return typeof(obneniaDataGridViewPriceTextBoxEditingControl);
      }
    }
  }
}
