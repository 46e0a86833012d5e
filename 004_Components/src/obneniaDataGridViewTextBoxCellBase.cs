/*
 * Base of the library's text-box grid cells: the cell keeps its own editor (its EditType) and
 * prepares it: a text box gets no border, the input length and the starting text; every editor the
 * cell style. A cell whose editor writes the value itself is not committed when the current cell
 * leaves it (nor over what a CellValidating handler wrote, which mono raises after parsing), and the
 * edit ends before Up or Down moves on (for mono, whose grid does otherwise).
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Components
{
    public class obneniaDataGridViewTextBoxCellBase : DataGridViewTextBoxCell
    {
        private bool unchangedCommit;
        private object parsed;

        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            unchangedCommit = ValueType == GetType();
            if (unchangedCommit)
                return parsed = Value;
            return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
        }

        public override void DetachEditingControl()
        {
            if (IsInEditMode && DataGridView != null)
                DataGridView.EndEdit();
            if (DataGridView != null)   // that edit's end may have read the lines again and left the cell's row
                base.DetachEditingControl();
        }

        protected override bool SetValue(int rowIndex, object value)
        {
            // Mono also writes (and announces as changed) an equal value; a form that ends the edit
            // when the value changes (frmLoanReturnGroup) then committed it again without end.
            if (unchangedCommit && Equals((value ?? "").ToString(), (parsed ?? "").ToString()) || Equals(value, Value))
            {
                unchangedCommit = false;
                return true;
            }
            return base.SetValue(rowIndex, value);
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            Control editor = DataGridView.EditingControl;
            if (editor == null || editor.GetType() == typeof(DataGridViewTextBoxEditingControl))
            {
                base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
                return;
            }
            TextBox tb = editor as TextBox;
            if (tb != null)
            {
                tb.BorderStyle = BorderStyle.None;
                tb.MaxLength = MaxInputLength;
                tb.Text = initialFormattedValue as string ?? "";
            }
            IDataGridViewEditingControl ed = editor as IDataGridViewEditingControl;
            if (ed != null)
                ed.ApplyCellStyleToEditingControl(dataGridViewCellStyle);
        }
    }
}
