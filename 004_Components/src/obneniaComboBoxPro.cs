/*
 * Extends the standard combo box for data-bound entry forms. On each typed key it rebuilds a
 * filter on a BindingSource data source from the words typed so far, in both spellings of two
 * letter pairs. Closing the drop-down removes that filter and keeps the selected value. ReadOnly
 * switches between an editable drop-down and a grey, key-blocking simple box. The dt property
 * finds the DataTable behind the data source, and AddEmptyItem uses it to add one all-null row.
 * KeyDown raises OnF3 and OnEnterPress, and ProcessCmdKey maps digit keys to item positions when
 * WithItemsShortCut is set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace Components
{
    public class obneniaComboBoxPro : ComboBox
    {
        /// <summary>
        /// While true, the SelectedIndex setter ignores index changes unless Text is non-empty. It
        /// is raised only around turning FormattingEnabled on.
        /// </summary>
        private bool IsChangingFormattingEnabled = false;
        private string FirstValue = "";
        public bool AddEmptyRow = false;
        private bool hasShortcut = false;
        private string ValueColumn = "";
        private string filter = "";
        /// <summary>
        /// Set once an empty-value row is found or added, so AddEmptyItem and
        /// OnBindingContextChanged do not add a second one.
        /// </summary>
        private bool EmptyItemAdded = false;

        private int h = 0; 
        private bool StopChanging = false;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Both constructors wire the Enter, KeyPress and KeyDown handlers through
        /// InitializeComponent, start editable, and turn autocomplete off; any exception from the
        /// autocomplete settings is swallowed.
        /// </summary>
        public obneniaComboBoxPro()
        {
            InitializeComponent();

            ReadOnly = false;
            IntegralHeight = false;
            try
            {
                AutoCompleteMode = AutoCompleteMode.None;
                AutoCompleteSource = AutoCompleteSource.None;
            }
            catch { }
        }
        /// <summary>
        /// Registers with the given container before the same setup as the parameterless
        /// constructor.
        /// </summary>
        public obneniaComboBoxPro(System.ComponentModel.IContainer container)
        {
            container.Add(this);

            InitializeComponent();

            ReadOnly = false;
           
            IntegralHeight = false;
            try
            {
                AutoCompleteMode = AutoCompleteMode.None;
                AutoCompleteSource = AutoCompleteSource.None;
            }
            catch { }
        }

        public event EventHandler OnF3;
        public event CancelEventHandler OnEnterPress;

        [Browsable(true)]
        [DefaultValue(false)]
        [Category("obnenia")]
        public bool ActF3OnEnterIFNotInList { get; set; }

        /// <summary>
        /// Only acts when ValueMember is set. It turns FormattingEnabled on, with
        /// IsChangingFormattingEnabled raised so index changes made meanwhile are filtered by the
        /// SelectedIndex setter.
        /// </summary>
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);

            if (this.ValueMember == "")
                return;

            IsChangingFormattingEnabled = true;
            if (!this.FormattingEnabled)
                this.FormattingEnabled = true; 
            IsChangingFormattingEnabled = false;
           
        }

        /// <summary>
        /// On focus it enables formatting for editable boxes and resets the drop-down size. It sets
        /// the first binding's DataSourceNullValue to DBNull, so an empty selection is written back
        /// to the bound field as DBNull. It then opens the list if AutoDropDown is on.
        /// </summary>
        private void obneniaComboBoxPro_Enter(object sender, EventArgs e)
        {
            if (!this.FormattingEnabled && !ReadOnly)
            {
                IsChangingFormattingEnabled = true;
                if (!this.FormattingEnabled)
                    this.FormattingEnabled = true;
                IsChangingFormattingEnabled = false;
            }
            IntegralHeight = false;
            DropDownHeight = 106;
  
            UseWaitCursor = false;
            if (this.DataBindings.Count > 0)
                this.DataBindings[0].DataSourceNullValue = DBNull.Value;
            if (!ReadOnly && AutoDropDown)
                DroppedDown = true;

        }

        /// <summary>
        /// Changing DropDownStyle can reset the selection, so each branch reads SelectedValue
        /// before the switch and writes it back afterwards, using DBNull when there was no value.
        /// </summary>
        public bool ReadOnly
        {
            get
            {
                return readOnly;
            }
            set
            {
                readOnly = value;
                if (!value)
                {
                    this.ForeColor = SystemColors.WindowText;
                    object SaveValue = this.SelectedValue ?? DBNull.Value;
                 DropDownStyle = ComboBoxStyle.DropDown;
                    this.SelectedValue = SaveValue;
                    this.BackColor = SystemColors.Window;

                    // The editable height is remembered in GetHeight; the read-only branch instead
                    // sizes the box from the font.
                    GetHeight = this.Height;
                }
                else
                {
                    this.ForeColor = SystemColors.InfoText;
                    object SaveValue = null;
                    try
                    {
                        SaveValue = this.SelectedValue ?? DBNull.Value;
                    }
                    catch (Exception ex)
                    {
                    }
                    DropDownStyle = ComboBoxStyle.Simple;
                    this.SelectedValue = SaveValue ?? DBNull.Value;
                    this.BackColor = SystemColors.Control;
                        // Height is the measured height of one letter in the current Font plus 7
                        // pixels; OnFontChanged applies the same rule whenever the font changes.
                        this.Height = (int)CreateGraphics().MeasureString("v", Font).Height + 7;

                }
            }
        }
        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            this.Height = (int)CreateGraphics().MeasureString("v", Font).Height + 7;
        }

        [Browsable(true)]
        [DefaultValue(true)]
        [Category("obnenia")]
        private bool readOnly;
        public bool AutoDropDown
        {
            get
            {
                return autodropdown;
            }
            set
            {
                autodropdown = value;
            }

        }
        public bool WithEmptyRow
        {
            get
            {
                return AddEmptyRow;
            }
            set
            {
                AddEmptyRow = value;
            }
        }

        [DefaultValue(false)]
        [Category("obnenia")]
        [Browsable(true)]
        private bool autodropdown;

        /// <summary>
        /// In read-only mode, a key passes only if its KeyValue is between 112 and 123, or if a
        /// modifier is held or Return is pressed and the key is neither Up nor Down; every other
        /// key is suppressed. F3 raises OnF3 only in editable mode.
        /// </summary>
        private void obneniaComboBoxPro_KeyDown(object sender, KeyEventArgs e)
        {
            if (ReadOnly)
            {
                if (!(((e.KeyValue >= 112 && e.KeyValue <= 123) || ((ModifierKeys != Keys.None) || (e.KeyCode == Keys.Return )) && e.KeyCode != Keys.Up && e.KeyCode != Keys.Down)))
                {
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                    return;

                }
            }
            else
            {
                if (e.KeyCode == Keys.F3)
                    if (OnF3 != null)
                        OnF3(this, null);
            }
            // Return raises OnEnterPress with null sender and args. If ActF3OnEnterIFNotInList is
            // set, it first raises OnF3 when Text is non-empty and the selected row's display
            // value does not contain it. That check casts SelectedItem to DataRowView, so the
            // items must be rows.
            if (e.KeyCode == Keys.Return)
            {
                if (ActF3OnEnterIFNotInList)
                    if (!(Text == "" || SelectedItem != null && (SelectedItem as DataRowView).Row[this.DisplayMember].ToString().Contains(Text)))
                        if (OnF3 != null)
                            OnF3(null, null);
                if (OnEnterPress != null)
                    OnEnterPress(null, null);
            }
        }
        /// <summary>
        /// حین فیلتر کردن
        /// </summary>
        public event EventHandler OnFilterChanged;
        /// <summary>
        /// Backs InFiltering. The setter raises OnFilterChanged only when the value actually
        /// changes, so one filtering pass fires it twice: once on entering and once on leaving.
        /// </summary>
        private bool inFiltering = false;
        /// <summary>
        /// حین فیلتر کردن
        /// </summary>
        public bool InFiltering
        {
            get
            {
                return inFiltering;
            }
            set
            {
                if (inFiltering == value)
                    return;
                inFiltering = value;
                if (OnFilterChanged != null)
                    OnFilterChanged(this, null);

            }
        }
        /// <summary>
        /// Builds the text the user is about to have, filters the bound list with it, then writes
        /// that text back itself and marks the key handled. Keys with Control, Alt or Shift held
        /// are left alone, and read-only boxes swallow every key.
        /// </summary>
        private void obneniaComboBoxPro_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (ModifierKeys == Keys.Control || ModifierKeys == Keys.Alt || ModifierKeys == Keys.Shift)
                return;
            if (ReadOnly)
            {
                e.Handled = true;
                return;
            }
            if (e != null && e.KeyChar == (char)27)
                this.Text = FirstValue;
            if (e.KeyChar == 13)
                return;
            if (e.KeyChar == 27)
                return;
            // Filtering needs a BindingSource data source and a DisplayMember; dotted member paths
            // are cut down to the part after the first dot.
            BindingSource bs = this.DataSource as BindingSource;
            if (bs == null)
                return;
            string FieldDisplay = this.DisplayMember.Substring(this.DisplayMember.IndexOf(".") + 1);

            this.ValueMember.Substring(this.ValueMember.IndexOf(".") + 1);
            if (this.DisplayMember == "")
                return;

            int pos = -1;
            DroppedDown = true;
            // For most keys, pos is where the selected tail begins. For example, Text "abcd" with
            // "cd" selected gives pos 2. For KeyChar 8 with a selection, pos is one earlier (1
            // here); without a selection, it is the caret minus one, clamped at zero.
            if (e.KeyChar != 8)
            {
                try
                {
                    pos = Text.Length - SelectedText.Length;
                }
                catch
                {
                    pos = 0;
                }
            }
            else
            {
                try
                {
                    if (SelectedText.Length > 0)
                        pos = Text.Length - SelectedText.Length - 1;
                    else
                    {
                        pos = SelectionStart - 1;
                        if (pos < 0)
                            pos = 0;
                    }
                }
                catch
                {
                    return;
                }
            }
            pos = pos < 0 ? 0 : pos;
            string s = "";
            if (e.KeyChar != 13 && e.KeyChar != 8)
                s = e.KeyChar.ToString();

            string x = "";
            string x1 = "";
            // Three ways to get the new text. With KeyChar 8 and no selection, the character
            // before the caret is removed. A space with no selection is inserted at the caret.
            // Otherwise the text is cut at pos and the typed character is appended: "abcd" with
            // "cd" selected plus "x" gives "abx".
            if (e.KeyChar == 8 && (Text.Length >= SelectionStart && SelectionStart > 0 && SelectedText == ""))
                x1 = Text.Substring(0, SelectionStart - 1) + Text.Substring(SelectionStart);
            else
                if (e.KeyChar == ' ' && SelectionLength == 0)
                x1 = Text.Substring(0, SelectionStart) + s + Text.Substring(SelectionStart);
            else
                x1 = Text.Substring(0, pos) + s;

            string x2 = x1;
            x = x1;
            // x1 holds one spelling of the two letter pairs and x2 the other, so the filter
            // matches either form. x keeps the text exactly as typed, for writing back to the box.
            x1 = x1.Replace('ک', 'ك').Replace('ی', 'ي');
            x2 = x1.Replace('ك', 'ک').Replace('ي', 'ی');
            var selpos = this.SelectionStart;

            InFiltering = true;
            try
            {
                // Quotes are doubled for the filter expression. Each space-separated word becomes
                // a LIKE clause on the display column.
                // The clauses are joined with OR, and Substring(4) drops the leading
                // " OR ". Typing "ab cd" yields two clauses for x1 and two for x2, combined as
                // "((a OR b) OR (c OR d))". Any exception here is swallowed, leaving the previous
                // filter in place.
                string[] data = x1.Replace("'", "''").Split(' ');
                string columns = "";
                if (dt.Columns[FieldDisplay].DataType != typeof(string))
                {
                    foreach (string s1 in data)
                        columns += " OR " + FieldDisplay + " like " + "'%" + s1 + "%'";
                }
                else
                {
                    foreach (string s1 in data)
                        columns += " OR " + FieldDisplay + " like " + "'%" + s1 + "%'";
                }
                columns = columns.Substring(4);

                string data2 = "";
                if (dt.Columns[FieldDisplay].DataType != typeof(string))
                {
                    foreach (string s1 in x2.Replace("'", "''").Split(' '))
                        data2 += " OR " + FieldDisplay + " like " + "'%" + s1 + "%'";
                }
                else
                {
                    foreach (string s1 in x2.Replace("'", "''").Split(' '))
                        data2 += " OR " + FieldDisplay + " like " + "'%" + s1 + "%'";
                }
                data2 = data2.Substring(4);
                columns = "(" + columns + ") OR (" + data2 + ")";

                bs.Filter = "(" + columns + ")";
            }
            catch { }

            InFiltering = false;
            // When rows remain and the key removed no text, the whole typed text is written back
            // and the caret moves one place past where it was. When a deletion empties the text,
            // the value is cleared instead. When no rows match, the text is still written back.
            if (bs.Count > 0)
            {
                if (e.KeyChar != 8)
                {
                    this.Text = x;
                    e.Handled = true;
                    this.Select(selpos + 1, Text.Length);
                }
                else
                {
                    if (x1 == "")
                    {
                        this.SelectedValue = DBNull.Value;
                    }
                    else
                    {
                        e.Handled = true;
                        this.Text = x;
                        this.Select(selpos + 1, Text.Length);
                    }
                }
            }
            else
            {
                this.Text = x;
                e.Handled = true;
                this.Select(selpos + 1, Text.Length);
            }


        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {


            base.OnSelectedIndexChanged(e);


        }

        [DefaultValue(false)]
        public bool WithItemsShortCut
        {
            get
            {
                return hasShortcut;
            }
            set
            {
                hasShortcut = value;
            }
        }
        /// <summary>
        /// WParam is read as the key code. Enter reassigns the current item to itself through
        /// SelectedItem. Up and Down select all the text, and when only one item remains they show
        /// that item's display value.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int value = msg.WParam.ToInt32();


            if (value == (int)Keys.Enter)
            {
                var sd = SelectedIndex;
                if (sd > -1)
                    SelectedItem = Items[sd];
            }
            if (value == (int)Keys.Up || value == (int)Keys.Down)
            {
                SelectAll();

                if (Items.Count == 1)
                    Text = (Items[0] as DataRowView).Row[DisplayMember].ToString();
            }

            // Without WithItemsShortCut, every key goes to the base handler.
            if (!WithItemsShortCut)
                return base.ProcessCmdKey(ref msg, keyData);
            int wpr = -1;
            switch ((Keys)value)
            {
                case Keys.D1:
                case Keys.D2:
                case Keys.D3:
                case Keys.D4:
                case Keys.D5:
                case Keys.D6:
                case Keys.D7:
                case Keys.D8:
                case Keys.D9:
                    // For Keys.D1 to D9 the key code cast to char is the digit itself, so parsing
                    // it gives 1 to 9; the numeric pad keys are mapped one by one.
                    wpr = int.Parse(((char)value).ToString());
                    break;
                case Keys.NumPad1:
                    wpr = 1;
                    break;
                case Keys.NumPad2:
                    wpr = 2;
                    break;
                case Keys.NumPad3:
                    wpr = 3;
                    break;
                case Keys.NumPad4:
                    wpr = 4;
                    break;
                case Keys.NumPad5:
                    wpr = 5;
                    break;
                case Keys.NumPad6:
                    wpr = 6;
                    break;
                case Keys.NumPad7:
                    wpr = 7;
                    break;
                case Keys.NumPad8:
                    wpr = 8;
                    break;
                case Keys.NumPad9:
                    wpr = 9;
                    break;
            }


            // Digit n selects item n-1 when it exists and returns true, so the key goes no
            // further. For example, pressing 3 with five items selects index 2. Out-of-range
            // digits and all other keys go to the base handler.
            if (wpr - 1 > -1 && wpr - 1 < Items.Count)
            {
                SelectedIndex = wpr - 1;
                SelectedItem = Items[wpr - 1];

                return true;
            }
            else return base.ProcessCmdKey(ref msg, keyData);
        }
        public override Font Font
        {
            get
            {
                return base.Font;
            }
            set
            {
                base.Font = value;
            }
        }

        /// <summary>
        /// Returns before calling the base handler in the designer, or while DataSource,
        /// DisplayMember or ValueMember is unset. ValueColumn is non-empty only after AddEmptyItem
        /// has run. When it is set and a row with value 0 (or '' for string columns) exists, the
        /// empty row is counted as already added; otherwise WithEmptyRow adds one.
        /// </summary>
        protected override void OnBindingContextChanged(EventArgs e)
        {
            if (this.DesignMode)
                return;
            if (DataSource == null || this.DisplayMember == "" || this.ValueMember == "")
                return;
            base.OnBindingContextChanged(e);
            if (!this.Focused)
            {
                this.SelectionStart = Text.Length;
            }

            if (ValueColumn != "" && Items.Count != 0)
            {
                var filter = "";
                if (dt.Columns[ValueColumn].DataType != typeof(string))
                    filter = "[" + ValueColumn + "]=" + "0" + " ";
                else
                    filter = "[" + ValueColumn + "]=" + "''" + " ";
                if (dt.Select(filter).Length > 0)
                {
                    EmptyItemAdded = true;
                    return;
                }
            }

            if (WithEmptyRow)
                AddEmptyItem();

        }


        /// <summary>
        /// Resolves the table behind the data source. For a DataSet, the table named by
        /// DisplayMember before its first dot. For a BindingSource over a DataSet, the table named
        /// by its DataMember. For a BindingSource over a table or view, the view's own table, also
        /// while a typed filter leaves no rows. For a DataTable, the table itself. Null otherwise,
        /// so callers that index its Columns need one of these shapes.
        /// </summary>
        private DataTable dt
        {
            get
            {
                if (DataSource as DataSet != null)
                    return (DataSource as DataSet).Tables[this.DisplayMember.Substring(0, this.DisplayMember.IndexOf("."))];
                else
                    if (DataSource as BindingSource != null)
                {
                    var ds = (DataSource as BindingSource).DataSource;
                    var bs1 = DataSource as BindingSource;
                    if (ds as DataSet != null)
                        return (ds as DataSet).Tables[(DataSource as BindingSource).DataMember];
                    else
                        if (bs1.List as DataView != null)
                        return (bs1.List as DataView).Table;
                    return null;
                }
                else
                    if (DataSource as DataTable != null)
                    return DataSource as DataTable;
                return null;
            }
        }

        /// <summary>
        /// Runs at most once per control. It takes the value column from ValueMember after the dot
        /// and treats an existing row whose value is 0 (or '' for string columns) as the empty row.
        /// </summary>
        public void AddEmptyItem()
        {
            if (EmptyItemAdded)

                return;

            ValueColumn = this.ValueMember.Substring(this.ValueMember.IndexOf(".") + 1);
            filter = "";
            if (dt.Columns[ValueColumn].DataType != typeof(string))
                filter = "[" + ValueColumn + "]=" + "0" + " ";
            else
                filter = "[" + ValueColumn + "]=" + "''" + " ";
            if (dt.Select(filter).Length > 0)
            {
                EmptyItemAdded = true;
                return;
            }

            {
                var drIndex = dt.NewRow();

                // AutoIncrement and non-null constraints are relaxed on every column, so a row of
                // all DBNull values can be added.
                foreach (DataColumn col1 in dt.Columns)
                {
                    if (col1.AutoIncrement)
                        col1.AutoIncrement = false;
                    if (!col1.AllowDBNull)
                        col1.AllowDBNull = true;
                    drIndex[col1.ColumnName] = DBNull.Value;

                }
                dt.Rows.Add(drIndex);
                this.EmptyItemAdded = true;
            }
        }

        /// <summary>
        /// The getter reports -1 whenever there are no items or the base index is negative.
        /// </summary>
        public override int SelectedIndex
        {
            get
            {
                if (base.SelectedIndex < 0)
                    return -1;
                if (Items.Count == 0)
                    return -1;
                return base.SelectedIndex;

            }
            // The setter ignores the new index when StopChanging is set, when it equals the
            // current index, when there are no items, or when CMP.IsRefreshData is set and the
            // change is from -1 to 0. Exceptions from the base setter are swallowed.
            set
            {
                try
                {
                    if (StopChanging)
                        return;
                    if (base.SelectedIndex == value)
                        return;

                    if (Items.Count == 0)
                        return;

                    if (CMP.IsRefreshData && base.SelectedIndex == -1 && value == 0)
                        return;
                    if (Items.Count > 0)
                    {
                        if (!IsChangingFormattingEnabled || Text != "")
                            base.SelectedIndex = value;

                    }

                }
                catch
                {
                }
                // Off the UI thread it stops here. When the box is not focused, the text selection
                // is collapsed to the start so no highlighted text shows.
                if (this.InvokeRequired)
                    return;
                if (!this.Focused)
                {
                    try
                    {
                        this.SelectionLength = 0;
                        this.SelectionStart = 0;
                    }
                    catch { }
                }
            }
        }
        /// <summary>
        /// After each layout pass, an unfocused box has its selection collapsed in the same way;
        /// exceptions are ignored.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            try
            {
                if (!this.Focused)
                {
                SelectionLength = 0;
                SelectionStart = 0;
                    
                }
            }
            catch { }

        }
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
        }

        protected override void OnDropDown(EventArgs e)
        {
            {
                base.OnDropDown(e);
            }
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);


        }

        private int GetHeight
        {
            get
            {
                return h;
            }
            set
            {
                h = value;
            }
        }

    
        protected override void OnSelectedValueChanged(EventArgs e)
        {
            try
            {
                base.OnSelectedValueChanged(e);
            }
            catch { }


        }

        /// <summary>
        /// When the list closes, any filter left on the BindingSource by typing is cleared. The
        /// value selected before clearing is restored, or DBNull when there was none.
        /// </summary>
        protected override void OnDropDownClosed(EventArgs e)
        {
            base.OnDropDownClosed(e);
            if (!(DataSource as BindingSource != null))
                return;
            var FilterString = (DataSource as BindingSource).Filter;
            if (FilterString == null || FilterString == "")
                return;
            try
            {
                var selthis = this.SelectedValue;
                (DataSource as BindingSource).Filter = "";

                this.SelectedValue = selthis??DBNull.Value;
            }
            catch { }
        }
        /// <summary>
        /// Errors from the base when setting an item are swallowed.
        /// </summary>
        protected override void SetItemCore(int index, object value)
        {

            try
            {
                base.SetItemCore(index, value);
            }
            catch { }
        }
        /// <summary>
        /// The getter returns an empty string when there are no items and SelectedIndex is 0;
        /// otherwise it returns the base text.
        /// </summary>
        public override string Text
        {
            get
            {
                if (Items.Count == 0 && SelectedIndex == 0)
                    return "";

                return base.Text;
            }
            set
            {
                base.Text = value;
            }
        }





        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Hooks the handlers for Enter, KeyPress and KeyDown; both constructors call it, so those
        /// handlers exist only through this method.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Enter += new System.EventHandler(this.obneniaComboBoxPro_Enter);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.obneniaComboBoxPro_KeyPress);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.obneniaComboBoxPro_KeyDown);
            this.ResumeLayout(false);

        }
    }

}
