/*
 * Defines a grid column whose cells are text cells for date values. The cell centers its content
 * and starts editing on Space or a digit key, seeding the value with a digit. It names
 * obneniaDataGridViewDateTextBoxProEditingControl as its editor and replaces null values before
 * storing.
 */
using System;
using System.Windows.Forms;

namespace Components
{
    //datagridview control
    public class obneniaDataGridViewDateTextBoxProColumn : obneniaDataGridViewColumn
    {
        public obneniaDataGridViewDateTextBoxProColumn()
        {
        }

        public override DataGridViewCell CellTemplate
        {
            get
            {
                // Returns a new cell on every read, so changes to one returned template do not
                // affect the next.
                return new obneniaDataGridViewDateTextBoxProCell();
            }
        }
    }

    public class obneniaDataGridViewDateTextBoxProCell : obneniaDataGridViewTextBoxCellBase
    {
        public obneniaDataGridViewDateTextBoxProCell() : base()
        {
            this.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }
        protected override void OnKeyPress(KeyPressEventArgs e, int rowIndex)
        {
            base.OnKeyPress(e, rowIndex);
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue,
            DataGridViewCellStyle dataGridViewCellStyle)
        {
            // Nothing is initialized unless the grid's current editor is the date editing control.
            if (!(this.DataGridView.EditingControl is obneniaDataGridViewDateTextBoxProEditingControl))
                return;
            string s = "";
            try
            {
                s = (this.Value ?? "").ToString();
            }
            catch
            {
                s = null;
            }

            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            obneniaDataGridViewDateTextBoxProEditingControl cell = this.DataGridView.EditingControl as obneniaDataGridViewDateTextBoxProEditingControl;

        }

        public override bool KeyEntersEditMode(System.Windows.Forms.KeyEventArgs e)
        {
            // Space starts editing without changing the value.
            if (e.KeyCode == Keys.Space)
                return true;

            string txt = "";
            int val = (int)e.KeyCode;
            // Keypad codes are turned into their characters by subtracting 48, and top-row codes
            // are used as characters directly. Any other key does not start editing.
            if (val >= 96 && val <= 105)
                txt = ((char)(val - 48)).ToString();
            else if (val >= 48 && val <= 57)
                txt = ((char)val).ToString();
            else
                return false;
            // An empty value is replaced by "1000-01-01". The first six characters (all of a
            // shorter value) are then kept and the pressed digit appended, so 5 gives "1000-05".
            this.Value = (this.Value ?? "").ToString() == "" ? "1000-01-01" : this.Value;
            this.Value = this.Value.ToString().Substring(0, Math.Min(6, this.Value.ToString().Length)) + txt;
            return true;
        }

        public override Type EditType
        {
            get
            {
                return typeof(obneniaDataGridViewDateTextBoxProEditingControl);
            }
        }

        public override Type ValueType
        {
            get
            {
                // Reports the cell's own runtime type as its value type.
                return this.GetType();
            }
        }

        protected override bool SetValue(int rowIndex, object value)
        {
            // Null is stored as DefaultNewRowValue, or as "" when that is null too.
            return base.SetValue(rowIndex, (value ?? DefaultNewRowValue ?? ""));
        }

        protected override void OnKeyDown(KeyEventArgs e, int rowIndex)
        {
            base.OnKeyDown(e, rowIndex);
        }

    }
}
