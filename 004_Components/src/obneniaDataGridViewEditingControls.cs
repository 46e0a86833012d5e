/*
 * The grid's in-cell editors that the cells name: the plain text editor, which hands typed
 * characters to the grid's CellKeyPress filter first; the combo editor; the code-button-label
 * editor; the date editor of the Pro date column; and the two auto-complete editors with the
 * auto-complete cell, which takes the button, table and callback settings of its column.
 */
using System;
using System.Windows.Forms;

namespace Components
{
    /// <summary>
    /// Grid editor for the library's text cells, where each typed character meets the column's
    /// CellKeyPress rule before the text box takes it.
    /// </summary>
    public class obneniaDataGridViewTextBoxEditingControl : DataGridViewTextBoxEditingControl
    {
        /// <summary>
        /// The grid's CellKeyPress rule of the current column sees the character first; a character
        /// it marks handled is not typed.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // The cast gives null when the editor sits in a grid that is not an
            // obneniaDataGridView, and then no rule runs and the key is typed as usual.
            obneniaDataGridView grid = EditingControlDataGridView as obneniaDataGridView;
            if (grid != null && grid.CellKeyPress != null)
                grid.CellKeyPress(this, e);
            base.OnKeyPress(e);
        }
    }

    /// <summary>
    /// The library's combo cell names this type as its EditType, and it adds nothing to the base
    /// combo editor.
    /// </summary>
    public class obneniaDataGridViewComboBoxEditingControl : DataGridViewComboBoxEditingControl
    {
    }

    /// <summary>The Pro date column edits with the grid's date box editor.</summary>
    public class obneniaDataGridViewDateTextBoxProEditingControl : obneniaDataGridViewDateTextBoxEditingControl
    {
    }

    /// <summary>
    /// The code-button-label control, hosted in a grid cell; the grid fills the three
    /// EditingControl properties below, and the value it reads back is the control's whole Text.
    /// </summary>
    public class obneniaDataGridViewTextAndButtonAndLabelEditingControl : TextAndButtonAndLabelControl, IDataGridViewEditingControl
    {
        public DataGridView EditingControlDataGridView { get; set; }
        public int EditingControlRowIndex { get; set; }
        public bool EditingControlValueChanged { get; set; }
        /// <summary>
        /// The editing panel shows the same cursor as the control itself.
        /// </summary>
        public Cursor EditingPanelCursor { get { return base.Cursor; } }
        /// <summary>
        /// False: a change of value never makes the grid move or resize the editor.
        /// </summary>
        public bool RepositionEditingControlOnValueChange { get { return false; } }

        /// <summary>The whole value "codeµlabel"; the cell splits it again.</summary>
        public object EditingControlFormattedValue
        {
            get { return Text; }
            set { Text = (value ?? "").ToString(); }
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return EditingControlFormattedValue;
        }

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            // Only the two colours are taken from the cell style; the font stays the control's
            // own, unlike in the two auto-complete editors below.
            this.ForeColor = dataGridViewCellStyle.ForeColor;
            this.BackColor = dataGridViewCellStyle.BackColor;
        }

        /// <summary>Left and Right move between cells; the other keys stay with the editor.</summary>
        public bool EditingControlWantsInputKey(Keys key, bool dataGridViewWantsInputKey)
        {
            // Masking with KeyCode drops the modifiers, so Shift+Left becomes Left and returns
            // false, and the grid moves to the next cell; dataGridViewWantsInputKey is not
            // consulted.
            Keys k = key & Keys.KeyCode;
            return k != Keys.Left && k != Keys.Right;
        }

        public void PrepareEditingControlForEdit(bool selectAll)
        {
            // Only the inner text box is selected, so the code is marked and the button and label
            // are not.
            if (selectAll)
                textbox1.SelectAll();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // renderControl runs after every size change, which covers each time the grid sizes
            // the editor to fit a cell.
            renderControl();
        }
    }

    /// <summary>
    /// The auto-complete code-and-button control as a grid editor; its cell hands it the column's
    /// settings before editing starts.
    /// </summary>
    public class obneniaDataGridViewAutoCompleteTextAndButtonEditingControl : AutoCompleteTextAndButtonControl, IDataGridViewEditingControl
    {
        public DataGridView EditingControlDataGridView { get; set; }
        public int EditingControlRowIndex { get; set; }
        public bool EditingControlValueChanged { get; set; }
        public Cursor EditingPanelCursor { get { return base.Cursor; } }
        public bool RepositionEditingControlOnValueChange { get { return false; } }

        public object EditingControlFormattedValue
        {
            get { return Text; }
            set { Text = (value ?? "").ToString(); }
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return EditingControlFormattedValue;
        }

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            // The cell font is applied as well, along with the two colours.
            this.Font = dataGridViewCellStyle.Font;
            this.ForeColor = dataGridViewCellStyle.ForeColor;
            this.BackColor = dataGridViewCellStyle.BackColor;
        }

        public bool EditingControlWantsInputKey(Keys key, bool dataGridViewWantsInputKey)
        {
            Keys k = key & Keys.KeyCode;
            return k != Keys.Left && k != Keys.Right;
        }

        public void PrepareEditingControlForEdit(bool selectAll)
        {
            // As in the code-button-label editor, only the inner text box is selected.
            if (selectAll)
                textbox1.SelectAll();
        }
    }

    /// <summary>
    /// The auto-complete text box itself is the editor, so PrepareEditingControlForEdit selects its
    /// own text.
    /// </summary>
    public class obneniaDataGridViewAutoCompleteTextBoxEditingControl : AutoCompleteTextBox, IDataGridViewEditingControl
    {
        public DataGridView EditingControlDataGridView { get; set; }
        public int EditingControlRowIndex { get; set; }
        public bool EditingControlValueChanged { get; set; }
        public Cursor EditingPanelCursor { get { return base.Cursor; } }
        public bool RepositionEditingControlOnValueChange { get { return false; } }

        public object EditingControlFormattedValue
        {
            get { return Text; }
            set { Text = (value ?? "").ToString(); }
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return EditingControlFormattedValue;
        }

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            this.Font = dataGridViewCellStyle.Font;
            this.ForeColor = dataGridViewCellStyle.ForeColor;
            this.BackColor = dataGridViewCellStyle.BackColor;
        }

        public bool EditingControlWantsInputKey(Keys key, bool dataGridViewWantsInputKey)
        {
            Keys k = key & Keys.KeyCode;
            return k != Keys.Left && k != Keys.Right;
        }

        public void PrepareEditingControlForEdit(bool selectAll)
        {
            if (selectAll)
                SelectAll();
        }
    }

    /// <summary>
    /// Its EditType tells the grid which editor to build; InitializeEditingControl then configures
    /// the editor the grid already holds.
    /// </summary>
    public class obneniaDataGridViewAutoCompleteTextAndButtonCell : obneniaDataGridViewTextBoxCell
    {
        public override Type EditType
        {
            get { return typeof(obneniaDataGridViewAutoCompleteTextAndButtonEditingControl); }
        }

        /// <summary>Hands the column's button, table and callback settings to the editor.</summary>
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            // Both casts must succeed: the editor has to be the auto-complete one, and the column
            // an auto-complete column; otherwise the editor is left untouched.
            obneniaDataGridViewAutoCompleteTextAndButtonEditingControl editor = DataGridView.EditingControl as obneniaDataGridViewAutoCompleteTextAndButtonEditingControl;
            obneniaDataGridViewAutoCompleteTextAndButtonColumn col = OwningColumn as obneniaDataGridViewAutoCompleteTextAndButtonColumn;
            if (editor == null || col == null)
                return;
            editor.ButtonWidth = col.ButtonWidth;
            editor.ButtonText = col.ButtonText;
            // Table and DisplayMember go to the inner text box and not to the outer control.
            editor.textbox1.Table = col.Table;
            editor.textbox1.DisplayMember = col.DisplayMember;
            editor.OnButtonClick = col.OnButtonClick;
            editor.RowIndex = rowIndex;
            // The text comes from the cell's stored Value and not from initialFormattedValue; a
            // null Value gives an empty box.
            editor.Text = (Value ?? "").ToString();
            // renderControl runs last, after the button width, button text and Text are all set,
            // so it works from the final settings.
            editor.renderControl();
        }
    }
}
