/*
 * Base of the library's text-box grid cells. On .NET, DataGridViewTextBoxCell prepares whatever
 * editor the cell's EditType put into the grid; Mono's puts its own plain text box in its place,
 * so the cells' own editors (and the key rules they pass on) were lost and the cells that use their
 * editor afterwards failed. This base keeps the cell's own editor and prepares it as .NET does:
 * a text box gets no border, the input length and the starting text; every editor the cell style.
 * Mono also commits every cell that the current cell leaves, where .NET commits only a cell that
 * its editor marked changed. The cells whose editors write the value themselves report their own
 * type as ValueType and are never marked changed; on Mono their commit failed to parse and the
 * current cell could not move. Such a cell is left uncommitted here, as on .NET. And the grid
 * detaches the editor itself before Up or Down moves on; on Mono the cell then stayed in edit mode
 * without an editor and could not be left, so the edit is ended first.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Components
{
    public class obneniaDataGridViewTextBoxCellBase : DataGridViewTextBoxCell
    {
        private bool unchangedCommit;

        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            unchangedCommit = ValueType == GetType();
            if (unchangedCommit)
                return Value;
            return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
        }

        public override void DetachEditingControl()
        {
            if (IsInEditMode && DataGridView != null)
                DataGridView.EndEdit();
            base.DetachEditingControl();
        }

        protected override bool SetValue(int rowIndex, object value)
        {
            // Mono also writes (and announces as changed) an equal value; a form that ends the edit
            // when the value changes (frmLoanReturnGroup) then committed it again without end.
            if (unchangedCommit || Equals(value, Value))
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
