/*
 * Turns a three-box date control (year, month and day) into the editing control of a DataGridView
 * cell. Reads and writes go through the inherited Date string, and GetEditingControlFormattedValue
 * also copies Date into the current cell whenever the two differ. Key-downs from the control and
 * from each of its year, month and day boxes are passed to the grid's CellKeyPress handler. On
 * first use that handler is created from the grid's own DataGrid_OnCellKeyPress. OnValidating
 * keeps focus in the control while DateValidation rejects the month and day. Every member casts
 * EditingControlDataGridView to obneniaDataGridView, so the hosting grid must be of that type.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TextBox = System.Windows.Forms.TextBox;
using Telerik.WinControls.UI;

namespace Components
{
    public class obneniaDataGridViewDateTextBoxEditingControl : obneniaDateTextbox, IDataGridViewEditingControl
    {
        private DataGridView dataGridView;
        private int rowIndex;
        /// <summary>
        /// Set on every text change and reported through EditingControlValueChanged, so the grid
        /// knows the cell is dirty; the grid itself may reset it.
        /// </summary>
        private bool valueChanged = false;

        public obneniaDataGridViewDateTextBoxEditingControl()
        {
            // One handler serves all three boxes, so a key typed in any part of the date reaches
            // the grid, not only keys that reach this control itself.
            this.tbYear.KeyDown += new KeyEventHandler(tbYear_KeyPress);
            this.tbMonth.KeyDown += new KeyEventHandler(tbYear_KeyPress);
            this.tbDay.KeyDown += new KeyEventHandler(tbYear_KeyPress);
        }

        //Implements the IDataGridViewEditingControl.EditingControlFormattedValue property.
        public object EditingControlFormattedValue
        {
            get
            {
                return this.Date;
            }
            set
            {
                // A null value becomes an empty string, so Date is never assigned null.
                this.Date = (value ?? "").ToString();
            }
        }

        //Implements the IDataGridViewEditingControl.GetEditingControlFormattedValue method.
        public object GetEditingControlFormattedValue(
            DataGridViewDataErrorContexts context)
        {
            // A null cell value counts as an empty string, so a blank cell and an empty Date
            // compare equal and nothing is written; otherwise the cell is updated before the grid
            // asks for the formatted value.
            object objno = (this.EditingControlDataGridView as obneniaDataGridView).CurrentCell.Value ?? "";
            if (objno.ToString() != this.Date) (this.EditingControlDataGridView as obneniaDataGridView).CurrentCell.Value =this.Date;
            return this.EditingControlFormattedValue;
        }

        //Implements the IDataGridViewEditingControl.ApplyCellStyleToEditingControl method.
        public void ApplyCellStyleToEditingControl(
            DataGridViewCellStyle dataGridViewCellStyle)
        {
            this.Font = dataGridViewCellStyle.Font;
            this.ForeColor = dataGridViewCellStyle.ForeColor;
            this.BackColor = dataGridViewCellStyle.BackColor;
        }

        //Implements the IDataGridViewEditingControl.EditingControlRowIndex property.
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

        //Implements the IDataGridViewEditingControl.EditingControlWantsInputKey method.
        public bool EditingControlWantsInputKey(
            Keys key, bool dataGridViewWantsInputKey)
        {
            // Let the date textbox handle the keys listed.
            switch (key & Keys.KeyCode)
            {
                // Right stays inside the control unless the day box has focus, and Left unless the
                // year box has focus; in those two cases the grid receives the arrow and moves to
                // another cell.
                case Keys.Right: if (!tbDay.Focused) return true; else return false;
                case Keys.Left: if (!tbYear.Focused) return true; else return false;
                // These keys always stay with the control, so the grid never navigates on them;
                // every key not listed goes to the grid's default handling.
                case Keys.ControlKey:
                case Keys.Home:
                case Keys.End:
                case Keys.PageDown:
                case Keys.PageUp:
                    return true;
                default:
                    return false;
            }
        }

        //Implements the IDataGridViewEditingControl.PrepareEditingControlForEdit method.
        public void PrepareEditingControlForEdit(bool selectAll)
        {
            // No preparation needs to be done.
        }

        //Implements the IDataGridViewEditingControl
        //.RepositionEditingControlOnValueChange property.
        public bool RepositionEditingControlOnValueChange
        {
            get
            {
                return false;
            }
        }

        //Implements the IDataGridViewEditingControl
        //.EditingControlDataGridView property.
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

        //Implements the IDataGridViewEditingControl
        //.EditingControlValueChanged property.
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

        //Implements the IDataGridViewEditingControl.EditingPanelCursor property.
        public Cursor EditingPanelCursor
        {
            get
            {
                return base.Cursor;
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            // Notify the DataGridView that the contents of the cell
            // have changed.
            base.OnTextChanged(e);
            // After marking the edit dirty, Date is reloaded from the current cell's value when
            // the two differ; a null cell value is replaced by the fixed string "31080530" before
            // the comparison.
            valueChanged = true;
            object objno = (this.EditingControlDataGridView as obneniaDataGridView).CurrentCell.Value ?? "31080530";
            if (objno.ToString() != this.Date) this.Date = objno.ToString();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            // Wires CellKeyPress to the grid's DataGrid_OnCellKeyPress only when no handler exists
            // yet, then invokes it with this control as sender; the key code is cast straight to a
            // char, so Keys.A (65) arrives as 'A'.
            if ((this.EditingControlDataGridView as obneniaDataGridView).CellKeyPress == null) (this.EditingControlDataGridView as obneniaDataGridView).CellKeyPress = new KeyPressEventHandler((this.EditingControlDataGridView as obneniaDataGridView).DataGrid_OnCellKeyPress);
            (this.EditingControlDataGridView as obneniaDataGridView).CellKeyPress.Invoke(this, new KeyPressEventArgs((char)(int)e.KeyCode));
        }

        /// <summary>
        /// Handles KeyDown from the year, month and day boxes and forwards them exactly as
        /// OnKeyDown does.
        /// </summary>
        void tbYear_KeyPress(object sender, KeyEventArgs e)
        {
            if ((this.EditingControlDataGridView as obneniaDataGridView).CellKeyPress == null) (this.EditingControlDataGridView as obneniaDataGridView).CellKeyPress = new KeyPressEventHandler((this.EditingControlDataGridView as obneniaDataGridView).DataGrid_OnCellKeyPress);
            (this.EditingControlDataGridView as obneniaDataGridView).CellKeyPress.Invoke(this, new KeyPressEventArgs((char)(int)e.KeyCode));
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void OnValidating(CancelEventArgs e)
        {

            // A failed check cancels validation, which keeps focus in the editing control so the
            // grid cannot leave the cell; the error box appears on each failed attempt and uses
            // right-to-left reading.
            e.Cancel = !DateValidation();
            if (e.Cancel)
                MessageBox.Show(
                     "تاریخ وارد شده صحیح نمی باشد.", "توجه",
                     MessageBoxButtons.OK, MessageBoxIcon.Error,
                     MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
            base.OnValidating(e);
        }

        #region DateValidation
        /// <summary>
        /// Checks only ranges: months 1–6 accept days 1–31 and months 7–12 accept days 1–30, while
        /// the year is parsed but not range-checked. For example, 6/31 passes and 7/31 fails.
        /// </summary>
        private bool DateValidation()
        {
            int tempDay = 1, tempMonth = 1, tempYear = 1;
            bool dateOK = false;
            bool monthOK = false;
            // TryParse leaves 0 for any box that does not parse, so an empty box counts as zero.
            bool conversion = int.TryParse(tbMonth.Text, out tempMonth);
            conversion = int.TryParse(tbDay.Text, out tempDay);
            conversion = int.TryParse(tbYear.Text, out tempYear);
            // All three boxes zero or empty counts as a blank date and is accepted.
            if (tempMonth + tempDay + tempYear == 0)
                return true;
            if (tempMonth > 0 && tempMonth < 13)
                monthOK = true;
            if (tempMonth > 0 && tempMonth < 7)
                if (tempDay > 0 && tempDay < 32)
                    dateOK = true;
            if (tempMonth > 6 && tempMonth < 13)
                if (tempDay > 0 && tempDay < 31)
                    dateOK = true;
            if (!dateOK)
                return false;
            return monthOK;

        }
        #endregion DateValidation
    }
}
