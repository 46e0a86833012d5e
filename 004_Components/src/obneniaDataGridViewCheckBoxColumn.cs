/*
 * Check box column for the grid whose cells read and write a null value as false and toggle on
 * mouse down or Space. The column hands out a fresh obneniaDataGridViewCheckBoxCell, which edits
 * through obneniaDataGridViewCheckBoxEditingControl. Key presses from both the cell and the editing
 * control go to the grid's CellKeyPress first, so a handler there can mark Space as handled and
 * stop the cell's toggle.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Components
{
    public class obneniaDataGridViewCheckBoxColumn : obneniaDataGridViewColumn
    {
        public obneniaDataGridViewCheckBoxColumn()
            : base()
        {
        }

        public override DataGridViewCell CellTemplate
        {
            get
            {
                // Each read returns a new cell, so columns never share a template instance.
                return new obneniaDataGridViewCheckBoxCell();
            }
        }
    }

    public class obneniaDataGridViewCheckBoxCell : DataGridViewCheckBoxCell
    {
        public obneniaDataGridViewCheckBoxCell()
            : base()
        {
        }

        public override void InitializeEditingControl(int rowIndex, object
            initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex,
                initialFormattedValue, dataGridViewCellStyle);
        }

        public override Type EditType { get { return typeof(obneniaDataGridViewCheckBoxEditingControl); } }

        /// <summary>
        /// A null stored value is read as false, so empty rows paint unchecked; any other value,
        /// including DBNull, is passed through unchanged.
        /// </summary>
        protected override object GetValue(int rowIndex)
        {
            object value = base.GetValue(rowIndex);
            if (value == null)
                return false;
            else
                return value;
        }

        protected override bool SetValue(int rowIndex, object value)
        {
            // Writing null stores false instead, matching GetValue.
            return base.SetValue(rowIndex, value == null ? false : value);
        }

        public override Type ValueType
        {
            get { return base.ValueType; }
            set { base.ValueType = value; }
        }

        public override object GetEditingCellFormattedValue(DataGridViewDataErrorContexts context)
        {
            return base.GetEditingCellFormattedValue(context);
        }
        /// <summary>
        /// Reading this type has a side effect: when this cell's value converts to an empty
        /// string, as DBNull and null do, the cell is first set to false.
        /// </summary>
        public override Type FormattedValueType
        {
            get
            {
                if (this.RowIndex >= 0)
                    if ((this.Value ?? "").ToString() == "")
                        this.Value = false;

                return base.FormattedValueType;
            }

        }

        /// <summary>
        /// Base click handling is not called; this only marks the edited value as changed, and the
        /// toggle itself happens in OnMouseDown.
        /// </summary>
        protected override void OnMouseClick(DataGridViewCellMouseEventArgs e)
        {
            this.EditingCellValueChanged = true;
        }



        /// <summary>
        /// The key code is cast to a character, so Keys.Space (32) becomes ' ', and offered to the
        /// grid's CellKeyPress first. Space toggles only if that handler leaves Handled false.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e, int rowIndex)
        {
            KeyPressEventArgs k = new KeyPressEventArgs((char)e.KeyCode);
            k.Handled = false;
            (this.DataGridView as obneniaDataGridView).CellKeyPress(this, k);
            e.Handled = k.Handled;
            base.OnKeyDown(e, rowIndex);
            if (!k.Handled)

                if (e.KeyCode == Keys.Space)
                {
                    // Toggles by comparing text, so "True" or "TRUE" becomes false, and anything
                    // else, such as "False" or an empty value, becomes true. The result is also
                    // written to Value.
                    EditingCellFormattedValue = !(EditingCellFormattedValue.ToString().ToUpper() == "TRUE");
                    Value = EditingCellFormattedValue;

                }

        }

        protected override void OnMouseDown(DataGridViewCellMouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Each mouse press flips the check state once, using the same text comparison as
            // Space.
            EditingCellFormattedValue = !(EditingCellFormattedValue.ToString().ToUpper() == "TRUE");
            Value = EditingCellFormattedValue;
            // The editor opened on this press holds the state from before it, and its state is what the edit ends with.
            if (DataGridView.EditingControl is obneniaDataGridViewCheckBoxEditingControl)
                ((obneniaDataGridViewCheckBoxEditingControl)DataGridView.EditingControl).Checked = (bool)EditingCellFormattedValue;
        }

        /// <summary>
        /// The press has toggled already (OnMouseDown); the base cell's toggle on a click of the
        /// glyph would undo it.
        /// </summary>
        protected override void OnContentClick(DataGridViewCellEventArgs e)
        {
        }

    }
    /// <summary>
    /// Editing control that passes its key presses to the grid and reports its state through
    /// Checked.
    /// </summary>
    public  class obneniaDataGridViewCheckBoxEditingControl : CheckBox, IDataGridViewEditingControl
    {
        private DataGridView dataGridView;
        private int rowIndex;
        private bool valueChanged = false;
        public obneniaDataGridViewCheckBoxEditingControl()
        {
        }


        public object EditingControlFormattedValue
        {
            get
            {
                return Checked;
            }
            set
            {
                // bool.Parse accepts only true or false in any letter case; null is taken as
                // false, and any other text throws FormatException.
                Checked = bool.Parse(value == null ? "false" : value.ToString());
            }
        }
        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return EditingControlFormattedValue;
        }
        public void ApplyCellStyleToEditingControl(
            DataGridViewCellStyle dataGridViewCellStyle)
        {
            this.ForeColor = dataGridViewCellStyle.ForeColor;
            this.BackColor = dataGridViewCellStyle.BackColor;
        }

        public bool EditingControlWantsInputKey( Keys key, bool dataGridViewWantsInputKey)
        {

          
            // Returning false leaves every key to the grid, so keys such as arrows and Tab stay
            // with grid navigation.
            return false;
        }
        /// <summary>
        /// Attaches the grid's DataGrid_OnCellKeyPress as CellKeyPress when nothing is assigned
        /// yet, then forwards the press. Base is not called, so KeyPress subscribers of this
        /// control are not notified.
        /// </summary>
        protected override void OnKeyPress(  KeyPressEventArgs e)
        {

            if ((this.EditingControlDataGridView as obneniaDataGridView).CellKeyPress == null)
                (this.EditingControlDataGridView as obneniaDataGridView).CellKeyPress = new KeyPressEventHandler((this.EditingControlDataGridView as obneniaDataGridView).DataGrid_OnCellKeyPress);

            (this.EditingControlDataGridView as obneniaDataGridView).CellKeyPress(this, e);
           
            
        }


        public void PrepareEditingControlForEdit(bool selectAll)
        {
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

        public System.Windows.Forms.Cursor EditingPanelCursor
        {
            get
            {
                return base.Cursor;
            }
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

     

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
        }

        protected override void OnMouseDown( MouseEventArgs mevent)
        {
            base.OnMouseDown(mevent);
        }


    }
}
