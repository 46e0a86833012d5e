/*
 * Displays and edits grid values as currency, with formatting driven by the owning
 * CalvezaDataGridViewPriceTextBoxColumn. Each cell reads that column's WithDecimal and
 * UseStarCaracter while formatting and while setting up
 * CalvezaDataGridViewPriceTextBoxEditingControl. The owning column must therefore be that type,
 * or the casts return null and the reads throw.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;

namespace Components
{
    public class CalvezaDataGridViewPriceTextBoxCell : obneniaDataGridViewTextBoxCellBase
    {

        public CalvezaDataGridViewPriceTextBoxCell()
        {
            // No "C" of its own: the culture's currency sign and decimals (Mono's "¤500,000.00") went
            // into the editor too, where neither the price box nor the grid could read them back;
            // the column's format shows the amount (GUI.SetPriceColumn: 500,000).
        }
        public CalvezaDataGridViewPriceTextBoxCell(bool WithDecimal)
        {
            // Passing false sets no format, so the style's Format stays empty.
            if (WithDecimal) this.Style.Format = "C2";
        }
        public override Type FormattedValueType
        {

            get
            {
                return base.FormattedValueType;
            }
        }
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue,
     DataGridViewCellStyle dataGridViewCellStyle)
        {
            // If the grid uses another editing control, setup stops here and even the base
            // initialization is skipped.
            if (!(this.DataGridView.EditingControl is CalvezaDataGridViewPriceTextBoxEditingControl))
            {
                return;
            }
            base.InitializeEditingControl(rowIndex, initialFormattedValue,
            dataGridViewCellStyle);
            CalvezaDataGridViewPriceTextBoxEditingControl control =
            this.DataGridView.EditingControl as CalvezaDataGridViewPriceTextBoxEditingControl;

            control.MaxLength = 23;
            control.WithDecimal = (this.OwningColumn as CalvezaDataGridViewPriceTextBoxColumn).WithDecimal;
            control.Multiline = false;
        }
        public override Type EditType
        {
            get { return typeof(CalvezaDataGridViewPriceTextBoxEditingControl); }
        }

        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
        }

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            // Masking replaces what is displayed, not the stored Value: 1500 shows as "****", one
            // star per character of its string form.
            if ((this.OwningColumn as CalvezaDataGridViewPriceTextBoxColumn).UseStarCaracter && value != null) value = new string('*', value.ToString().Length);
            // Forces two decimals on every formatting pass, whichever constructor built the cell.
            if ((this.OwningColumn as CalvezaDataGridViewPriceTextBoxColumn).WithDecimal) this.Style.Format = "C2";
            return base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
        }
        protected override bool SetValue(int rowIndex, object value)
        {
            // Every '$' anywhere in the value collapses to one leading '$', so "12$5$" is stored
            // as "$125". Null contains no '$' and passes through unchanged.
            bool hasSymbol = (value ?? "").ToString().Contains("$");
            if (hasSymbol) value = "$" + (value ?? "").ToString().Replace("$", "");
            return base.SetValue(rowIndex, value);
        }

    }
}
