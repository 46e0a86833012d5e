/*
 * The grid columns that the forms place: the text column (obneniaDataGridViewTextBoxCell, edited
 * through the CellKeyPress filter), the code-and-lookup-button column (the code-button-label cell
 * without a label, its enable mode given as TextAndButtonControl.EnableMode), and the combo column
 * with its key rule.
 */
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace Components
{
    public class obneniaDataGridViewTextBoxColumn : obneniaDataGridViewColumn
    {
        public override DataGridViewCell CellTemplate
        {
            get { return new obneniaDataGridViewTextBoxCell(); }
        }
    }

    /// <summary>A code box with a lookup button.</summary>
    public class TextAndButtonControl : TextAndButtonAndLabelControl
    {
        /// <summary>MouseAndKeyboard: code typed or looked up; Unabled: only the button (or code) fills it.</summary>
        public new enum EnableMode
        {
            MouseAndKeyboard,
            Unabled
        }
    }

    public class obneniaDataGridViewTextAndButtonColumn : obneniaDataGridViewTextAndButtonAndLabelColumn
    {
        /// <summary>Unabled makes the code read-only and leaves the button working.</summary>
        public new TextAndButtonControl.EnableMode Enability
        {
            get
            {
                return base.Enability == TextAndButtonAndLabelControl.EnableMode.ReadOnlyText
                    ? TextAndButtonControl.EnableMode.Unabled : TextAndButtonControl.EnableMode.MouseAndKeyboard;
            }
            set
            {
                base.Enability = value == TextAndButtonControl.EnableMode.Unabled
                    ? TextAndButtonAndLabelControl.EnableMode.ReadOnlyText : TextAndButtonAndLabelControl.EnableMode.EnableTextAndButtonAndLabel;
            }
        }
    }

    public class obneniaDataGridViewComboBoxColumn : DataGridViewComboBoxColumn
    {
        public obneniaDataGridViewComboBoxColumn()
        {
            CellTemplate = new obneniaDataGridViewComboBoxCell();
        }

        public CMP.CellKeyPress CellKeyPress { get; set; }
    }

    public class obneniaDataGridViewComboBoxCell : DataGridViewComboBoxCell
    {
        public override System.Type EditType
        {
            get { return typeof(obneniaDataGridViewComboBoxEditingControl); }
        }

        /// <summary>Shows the DisplayMember of the list item that holds the value (mono's cell shows the value itself).</summary>
        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter,
            TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            if (DataSource != null && value != null && !string.IsNullOrEmpty(ValueMember) && !string.IsNullOrEmpty(DisplayMember))
                foreach (object item in (IEnumerable)ListBindingHelper.GetList(DataSource))
                {
                    var p = TypeDescriptor.GetProperties(item);
                    if (Equals(p[ValueMember]?.GetValue(item), value))
                        return System.Convert.ToString(p[DisplayMember]?.GetValue(item));
                }
            return base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
        }
    }
}
