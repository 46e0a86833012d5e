/*
 * Grid column whose cells edit through a MaskedTextBox and can paint a fixed run of stars instead
 * of their value. The column supplies obneniaDataGridViewMaskedTextBoxCell and the UseStarCaracter
 * flag. The cell picks obneniaDataGridViewMaskedTextBoxEditingControl as its editor and copies the
 * column's FormatProvider into it. The editor returns its text without underscores.
 * On leaving, it compares its text with the current cell value to mark the cell dirty
 * and end the edit.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Components
{
    public class obneniaDataGridViewMaskedTextBoxColumn : obneniaDataGridViewColumn
    {
        public obneniaDataGridViewMaskedTextBoxColumn()
            : base()
        {
        }

        public override DataGridViewCell CellTemplate
        {
            get
            {
                return new obneniaDataGridViewMaskedTextBoxCell();
            }
        }
        /// <summary>
        /// Read by every cell of the column on each formatting call, so changing it affects all
        /// cells at the next repaint.
        /// </summary>
        private bool _UseStarCaracter;
        public bool UseStarCaracter
        {
            get { return _UseStarCaracter; }
            set { _UseStarCaracter = value; }
        }

    }

    public class obneniaDataGridViewMaskedTextBoxCell : obneniaDataGridViewTextBoxCell
    {
        public obneniaDataGridViewMaskedTextBoxCell()
            : base()
        {
            // "d" is the standard short date format, so DateTime values show only their date part.
            this.Style.Format = "d";
        }



        public override void InitializeEditingControl(int rowIndex, object
            initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            // Skips setup when the grid's current editing control is of another type, since the
            // cast below needs this editor.
            if (!(this.DataGridView.EditingControl is obneniaDataGridViewMaskedTextBoxEditingControl))
                return;

            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            obneniaDataGridViewMaskedTextBoxEditingControl ctl =
                this.DataGridView.
                EditingControl as obneniaDataGridViewMaskedTextBoxEditingControl;
            // Gives the editor the format provider from the column's DefaultCellStyle rather than
            // from the style passed in.
            ctl.FormatProvider = ((this.OwningColumn as obneniaDataGridViewMaskedTextBoxColumn)).DefaultCellStyle.FormatProvider;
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
        protected override object GetFormattedValue(object value, int rowIndex,
                ref DataGridViewCellStyle cellStyle,
                System.ComponentModel.TypeConverter valueTypeConverter,
                System.ComponentModel.TypeConverter formattedValueTypeConverter,
                DataGridViewDataErrorContexts context)
        {
            // When the flag is set, every value, whatever its length and even when empty, is
            // replaced by four stars before formatting, so neither the content nor its length is
            // shown.
            if ((this.OwningColumn as obneniaDataGridViewMaskedTextBoxColumn).UseStarCaracter)
                value = new string('*', 4);


            return base.GetFormattedValue(value, rowIndex, ref cellStyle,
                valueTypeConverter, formattedValueTypeConverter, context);
        }

        public override Type EditType
        {
            get
            {
                return typeof(obneniaDataGridViewMaskedTextBoxEditingControl);
            }
        }

    }

    public class obneniaDataGridViewMaskedTextBoxEditingControl : MaskedTextBox, IDataGridViewEditingControl
    {
        private DataGridView dataGridView;
        private int rowIndex;
        private bool valueChanged = false;


        public obneniaDataGridViewMaskedTextBoxEditingControl()
        {
            // Holds only until ApplyCellStyleToEditingControl sets RightToLeft back to Inherit.
            this.RightToLeft = RightToLeft.Yes;

        }



        public object EditingControlFormattedValue
        {
            get
            {
                // Every underscore in Text is removed before the grid reads the edited value.
                return Text.Replace("_", "");
            }
            set
            {
                Text = (value == null ? "" : value.ToString());


            }
        }
        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return EditingControlFormattedValue;
        }
        public void ApplyCellStyleToEditingControl(
            DataGridViewCellStyle dataGridViewCellStyle)
        {
            Font = dataGridViewCellStyle.Font;
            ForeColor = dataGridViewCellStyle.ForeColor;
            BackColor = dataGridViewCellStyle.BackColor;
            BorderStyle = BorderStyle.None;
            BorderStyle = BorderStyle.None;
            this.RightToLeft = RightToLeft.Inherit;
            this.FontHeight = CMP.RowTemplateHeight;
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

        /// <summary>
        /// Only the key code without modifiers is tested, so Shift+Home still counts as Home.
        /// PageUp, PageDown, End, Home and Ctrl stay in the editor, and every other key is left to
        /// the grid.
        /// </summary>
        public bool EditingControlWantsInputKey( Keys key, bool dataGridViewWantsInputKey)
        {

            Keys KeyData = (key & Keys.KeyCode);
            switch( KeyData )
            {
                case Keys.Prior:
                case Keys.Next:
                case Keys.End:
                case Keys.Home:
                case Keys.ControlKey:
                    return true;
            }
            return false;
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



        protected override void OnPreviewKeyDown(PreviewKeyDownEventArgs e)
        {

            base.OnPreviewKeyDown(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
           
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
        }


        protected override void OnTextChanged(EventArgs e)
        {

            base.OnTextChanged(e);

        }

        protected override void OnValidated(EventArgs e)
        {
            base.OnValidated(e);
        }
        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
        }



        protected override void OnLeave(EventArgs e)
        {

            // Compares the current cell value, with null taken as empty, to the text stripped of
            // underscores and surrounding spaces. For example, a value 12/05 and a text " 12/05 "
            // count as unchanged, and nothing is marked changed here.
            if (((this.EditingControlDataGridView as obneniaDataGridView).CurrentCell.Value ?? "").ToString() != Text.Replace("_", "").Trim())
            {
                valueChanged = true;
                // Raises Validating and tells the grid the cell is dirty, so the EndEdit below
                // pushes the edited value into the cell.
                OnValidating(new System.ComponentModel.CancelEventArgs(false));
                EditingControlDataGridView.NotifyCurrentCellDirty(this.valueChanged);
            }

            if (valueChanged)
            {
                EditingControlDataGridView.EndEdit();

                // Cleared after EndEdit so the next edit starts out unchanged. base.OnLeave is not
                // called, so Leave subscribers of this control are not notified.
                valueChanged = false;
            }


        }
    }


}
