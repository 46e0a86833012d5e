/*
 * Lets a DataGridView cell be edited with the inherited two-text-box, two-button control by
 * implementing IDataGridViewEditingControl on it. The grid gives the control its row index and
 * owning grid, reads and writes its combined Text as the cell's formatted value, and copies the
 * cell style onto it. ProcessCmdKey drives the edit: Enter either sends the first box's text to
 * the owning column, raises a lookup button event for an empty box, or moves focus to the second
 * box. Read-only modes swallow every key except navigation and function keys.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Runtime.InteropServices.ComTypes;
using System.Security.Permissions;
using System.Windows.Forms;
using Components;

namespace Components
{
    public class obneniaDataGridViewDoubleTextAndButtonAndLableEditingControl : DoubleTextAndButtonAndLableControl, IDataGridViewEditingControl
    {

        /// <summary>
        /// Set by the grid through EditingControlDataGridView; ProcessCmdKey dereferences it, so
        /// keys must not be processed before the grid assigns it.
        /// </summary>
        private DataGridView dataGridView;
        private int rowIndex;
        private bool valueChanged = false;

        public obneniaDataGridViewDoubleTextAndButtonAndLableEditingControl()
        {
        }

        // Implements the IDataGridViewEditingControl.EditingControlFormattedValue 
        // property.
        public object EditingControlFormattedValue
        {
            get
            {
                return Text;
            }
            set
            {
                // Whatever the grid passes is stored through ToString(), so a null value throws
                // NullReferenceException here.
                Text = value.ToString();
            }
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);

        }

        // Implements the 
        // IDataGridViewEditingControl.GetEditingControlFormattedValue method.
        public object GetEditingControlFormattedValue(
            DataGridViewDataErrorContexts context)
        {
            return EditingControlFormattedValue;
        }

        // Implements the 
        // IDataGridViewEditingControl.ApplyCellStyleToEditingControl method.
        public void ApplyCellStyleToEditingControl(
            DataGridViewCellStyle dataGridViewCellStyle)
        {
            // Only font and colours are copied from the cell style; alignment, padding and format
            // are not applied.
            this.Font = dataGridViewCellStyle.Font;
            this.ForeColor = dataGridViewCellStyle.ForeColor;
            this.BackColor = dataGridViewCellStyle.BackColor;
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


        // Implements the 
        // IDataGridViewEditingControl.EditingControlWantsInputKey method.
        public bool EditingControlWantsInputKey(
            Keys key, bool dataGridViewWantsInputKey)
        {
            // Masking with KeyCode drops Shift/Ctrl/Alt, so Shift+Left is treated like Left.
            switch (key & Keys.KeyCode)
            {
                // Returning false for Left and Right lets the grid handle them and move to the
                // neighbouring cell; the dataGridViewWantsInputKey hint is ignored.
                case Keys.Right:
                    return false;

                case Keys.Left:
                    return false;

                // Every other key, including Up, Down and Tab, is kept by the control.
                default:
                    return true;
            }

        }

        // Implements the IDataGridViewEditingControl.PrepareEditingControlForEdit 
        // method.
        public void PrepareEditingControlForEdit(bool selectAll)
        {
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

        // Implements the IDataGridViewEditingControl.EditingControlDataGridView 
        // property.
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

        // Implements the IDataGridViewEditingControl.EditingControlValueChanged 
        // property.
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

        // Implements the IDataGridViewEditingControl.EditingPanelCursor 
        // property.
        public Cursor EditingPanelCursor
        {
            get
            {
                // Returns the inherited control's cursor, so the editing panel shows whatever
                // cursor this control has.
                return base.Cursor;
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            // Text holds both parts separated by 'µ'; for example Text "12µAbc" splits into "12"
            // and "Abc", and "12" is compared with the first box.
            String p = textbox1.Text;
            String[] s = Text.Split('µ');
            if (p != s[0])
            {
                // Assigns Text to itself so the Text setter runs again when the first box no
                // longer matches the first segment.
                Text = Text;
            }
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {

            // In ReadOnlyText mode Delete or Backspace clears the first box and stores DBNull in
            // the current cell.
            if ((keyData == Keys.Delete || keyData == Keys.Back) && Enability == TextAndButtonAndLabelControl.EnableMode.ReadOnlyText)
            {
                textbox1.Text = "";
                dataGridView.CurrentCell.Value = DBNull.Value;
            }

            // Enter with text in the first box, pressed while that box is not focused, hands the
            // text to the owning column for this row, when it has a SetWith2LableButton, and redraws.
            if (keyData == Keys.Return && textbox1.Text != "")
            {
                if (!textbox1.Focused)
                {
                    ((dataGridView.Columns[dataGridView.CurrentCell.ColumnIndex]) as obneniaDataGridViewDoubleTextAndButtonAndLableColumn).SetWith2LableButton?.Invoke(EditingControlRowIndex, textbox1.Text);
                    renderControl();
                }
            }

            // Enter on an empty first box, when empty input is not allowed and button1 is enabled,
            // raises OnButtonClick with an empty string and the current row index.
            if ((keyData == Keys.Return)&&(textbox1.Text == "" && AllowLeftEmpty== false) && button1.Enabled)
            {
                if (OnButtonClick != null)
                    OnButtonClick("", dataGridView.CurrentRow.Index);
            }
            if ((keyData == Keys.Return) && (textbox2.Text == "" && AllowLeftEmpty == false) && button2.Visible && With2LableButton)
            {
                if (OnButton2Click != null)
                    OnButton2Click("", dataGridView.CurrentRow.Index);
            }else
            {
                // Otherwise Enter from the first box or its button moves focus to the second box
                // and is consumed by returning true.
                if(keyData == Keys.Return && textbox2.Visible && (textbox1.Focused || button1.Focused) && With2LableButton)
                {
                    textbox2.Focus();
                    return true;
                }
            }

            //اگر فقط متن قابل خواندن باشد دکمه های مدیریت متن کار نمی کند
            if ((Enability == TextAndButtonAndLabelControl.EnableMode.ReadOnlyTextAndButtonAndLabel|| Enability == TextAndButtonAndLabelControl.EnableMode.ReadOnlyText)
                && ModifierKeys == Keys.None)
            {
                int k = (int)keyData;
                // Casting to ushort keeps only the key code, so Back and Enter are matched even
                // with modifier bits set in keyData.
                switch ((ushort)keyData)
                {
                    case (ushort)Keys.Back:
                    case (ushort)Keys.Enter:
                        return base.ProcessCmdKey(ref msg, keyData);
                }
                // Navigation keys, F1 to F12, Escape, Delete and Add reach the base handling;
                // returning true swallows every other key, so no text can be typed.
                if (k >= (int)Keys.F1 && k <= (int)Keys.F12 || k == (int)Keys.PageUp || k == (int)Keys.Next || k == (int)Keys.Home || k == (int)Keys.End || k == (int)Keys.Escape ||
                    k == (int)Keys.Back || k == (int)Keys.Delete || k == (int)Keys.Left || k == (int)Keys.Add || k == (int)Keys.Right || k == (int)Keys.Up || k == (int)Keys.Down)
                    return base.ProcessCmdKey(ref msg, keyData);
                else
                    return true;
            }
            else
                return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // Re-lays out the inner boxes and buttons after each resize.
            renderControl();
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
        }

    }

}
