/*
 * Shows a filtered drop-down ListBox under the text box as the user types, with rows taken from
 * the assigned DataTable through a BindingSource. Key handling runs from ProcessCmdKey, which
 * passes every command key to AutoCompleteTextBox_KeyDown. The first plain key creates the list on
 * the parent form, and each later text change narrows it with a Like filter on the DisplayMember
 * column. Enter copies the highlighted entry into the text and closes the list, and Ctrl+Space
 * clears the filter to show every row. Leaving the box disposes the list, so it is rebuilt on the
 * next key. Table and DisplayMember are read when the list is created, so they should be set
 * before typing begins.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Components
{
    public class AutoCompleteTextBox : TextBox
    {
        public DataTable dt;
        /// <summary>
        /// Handlers added through the TextChange event; they are invoked at the end of every
        /// TextChanged, after the list has been refiltered.
        /// </summary>
        private System.EventHandler TextChangeEvent;
        public int RowIndex = 0;
        /// <summary>
        /// Backing field of bs; it stays null until Table is first set outside design mode.
        /// </summary>
        private BindingSource bs_value;

        List<string> strList = null;
        /// <summary>
        /// Drop-down list of matches; it is null whenever the list is closed and is recreated on
        /// the next typed key.
        /// </summary>
        public ListBox sugBox = null;
        /// <summary>
        /// Column name the list uses as both display and value member, and the column the Like
        /// filter tests.
        /// </summary>
        public string dm = "";

        #region Auto_generated_code
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            SuspendLayout();

            this.TextChanged += new System.EventHandler(this.AutoCompleteTextBox_TextChanged);

            AutoSize = true;
            Name = "txt";
            Size = new Size(188, 23);
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion

        public AutoCompleteTextBox()
            : base()
        {
            InitializeComponent();
        }

        public DataTable Table
        {
            get { return dt; }
            // Ignored in the designer, so no binding source is built at design time. Otherwise the
            // BindingSource is created once and reused, and a null table detaches it rather than
            // discarding it.
            set
            {
                if (DesignMode)
                    return;
                dt = value;
                if (bs == null)
                    bs = new BindingSource();
                if (value == null)
                {
                    bs.DataSource = null;
                    bs.DataMember = null;
                }
                else
                {
                    bs.DataSource = dt;
                    bs.DataMember = "";
                }
            }
        }


        BindingSource bs { get { return bs_value; } set { bs_value = value; } }
        public string DisplayMember
        {
            get { return dm; }
            set { dm = value; }
        }


        /// <summary>
        /// Enter pressed inside the list itself copies the highlighted entry into the text box,
        /// closes and disposes the list, and hands focus back to the text box.
        /// </summary>
        void sugBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (ParentForm != null)
                    if (sugBox != null && ParentForm.Controls.Contains(sugBox))
                    {
                        this.Text = sugBox.Text;
                        sugBox.Visible = false;
                        this.Controls.Remove(sugBox);
                        sugBox.Dispose();
                        sugBox = null;
                    }

                this.Focus();
            }
        }
        /// <summary>
        /// Walks up the Parent chain until it reaches a Form; returns null when the control is not
        /// hosted on any form.
        /// </summary>
        private Form ParentForm
        {
            get
            {
                Control p = this;
                while (!(p is Form))
                {
                    if (p == null)
                        return null;
                    p = p.Parent;
                };
                return p as Form;
            }
        }

        /// <summary>
        /// Receives keys only through ProcessCmdKey, with KeyCode taken from keyData and the
        /// modifier state read live from Control.ModifierKeys.
        /// </summary>
        private void AutoCompleteTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.ReadOnly)
                return;
            //Attention sugBox_KeyDown le contient aussi
            if (e.KeyCode == Keys.Enter || ((e.KeyCode == Keys.Return)))
            {
                if (sugBox != null && sugBox.SelectedValue != null)
                {
                    e.Handled = true;
                    notActFilter = true;
                    Text = sugBox.Text;
                    notActFilter = false;
                }
                return;
            }
            else if ((Control.ModifierKeys == 0)
                || ((Control.ModifierKeys == Keys.Control) && (e.KeyCode == Keys.Space))
                )
            {
                // On the first qualifying key, builds the list, binds it to the shared
                // BindingSource and places it on the parent form rather than inside the text box,
                // so it can extend past the box's own bounds.
                if (sugBox == null)
                {
                    sugBox = new ListBox();
                    sugBox.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

                    sugBox.KeyDown += new KeyEventHandler(this.sugBox_KeyDown);
                    sugBox.Width = Width;
                    sugBox.SelectedIndexChanged += delegate(object xx, System.EventArgs ee)
                    {
                    };
                    sugBox.Click += delegate(object xx, System.EventArgs ee)
                    {
                        if (sugBox != null && sugBox.SelectedIndex > -1)
                            sugBox_KeyDown(xx, new KeyEventArgs(Keys.Return));
                    };
                    sugBox.Name = "sugBox";
                    sugBox.DataSource = bs;

                    sugBox.DisplayMember = DisplayMember;
                    sugBox.ValueMember = DisplayMember;
                    sugBox.FormattingEnabled = true;
                    Control p = this;
                    int x = 0;
                    int y = this.Height;
                    // Adds up Location offsets from this box through its containers to get the
                    // form-relative point just below the box. For example, a box at (10,5) with
                    // height 23 inside a panel at (20,30) on the form ends at x = 30, y = 23 + 5 +
                    // 30 = 58.
                    if (ParentForm != null)
                        while (p.Name != ParentForm.Name)
                        {
                            x = x + p.Location.X;
                            y = y + p.Location.Y;
                            p = p.Parent;
                            if (p.Parent == null)
                            {
                                break;
                            }
                        }
                    ParentForm.Controls.Add(sugBox);
                    sugBox.Location = new Point(x, y);
                    sugBox.BringToFront();
                    this.Focus();
                    // Starts with nothing highlighted, so Enter keeps the typed text until an
                    // entry is picked.
                    sugBox.SelectedIndex = -1;

                    return;
                }
                else
                {
                    if (Control.ModifierKeys == Keys.Control && e.KeyCode == Keys.Space)
                    {
                        // Ctrl+Space is consumed here; ProcessCmdKey then clears the filter and
                        // shows the whole list.
                        e.Handled = true;
                    }
                    else
                    {
                        if (sugBox != null)
                            if (e.KeyCode == Keys.Up)
                            {
                                if (sugBox != null)
                                    if (sugBox.SelectedIndex == 0)
                                    {
                                        sugBox.SelectedIndex = -1;
                                        return;
                                    }
                            }

                        if (sugBox != null)
                            if ((e.KeyCode == Keys.Down) || (e.KeyCode == Keys.Up))
                            {
                                notActFilter = true;
                                if (e.KeyCode == Keys.Down)

                                    if (sugBox.SelectedIndex < sugBox.Items.Count - 1)
                                        sugBox.SelectedIndex += 1;
                                if (e.KeyCode == Keys.Up)
                                    if (sugBox.SelectedIndex > 0)
                                        sugBox.SelectedIndex -= 1;
                                notActFilter = false;
                               SelectionStart = Text.Length;
                                return;
                            }
                            else
                            {
                                if (sugBox != null)
                                {

                                    // Any other key clears the highlight, so the next Enter keeps
                                    // what was typed.
                                    sugBox.SelectedIndex = -1;
                                }
                            }
                    }

                }
            }
        }

        /// <summary>
        /// While true, TextChanged skips refiltering the list.
        /// </summary>
        bool notActFilter = false;
        string txt = "";
        private void AutoCompleteTextBox_TextChanged(object sender, EventArgs e)
        {
         
            try
            {
                    if (!notActFilter)
                    {
                        // Keeps only rows whose DisplayMember value starts with the typed text;
                        // for example, DisplayMember Name and the text 50% give [Name] Like
                        // '50[%]*'. While sugBox is still null this line throws and the empty
                        // catch swallows it, so filtering starts only once the list exists; the
                        // TextChange handlers still run either way.
                        bs.Filter = "[" + sugBox.DisplayMember.Replace("\\", "\\\\").Replace("]", "\\]") + "] Like '" + EscapeLikeValue(Text) + "*'";
                        sugBox.SelectedIndex = -1;
                        // The list is hidden when nothing matches and shown again as soon as a
                        // later filter yields rows.
                        sugBox.Visible = sugBox.Items.Count > 0;
                        Point po = Location;

                    }
                
            }            
            catch
            {

            }
            if (TextChangeEvent != null)
                TextChangeEvent(sender, e);
        }

        /// <summary>
        /// Makes typed text literal inside a DataColumn expression Like pattern: the characters [ ]
        /// * and % are each wrapped in brackets, and a single quote is doubled. For example, O'[a]
        /// becomes O''[[]a[]].
        /// </summary>
        public static string EscapeLikeValue(string value)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in value)
            {
                if (c == '[' || c == ']' || c == '*' || c == '%')
                    sb.Append('[').Append(c).Append(']');
                else if (c == '\'')
                    sb.Append("''");
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Closing on leave means a reopened list is always rebuilt with the current Table and
        /// DisplayMember; the caret is then put at the end of the text.
        /// </summary>
        protected override void OnLeave(EventArgs e)
        {
            if (sugBox != null && !sugBox.Focused)
            {

                sugBox.Visible = false;
                this.Controls.Remove(sugBox);
                sugBox.Dispose();
                sugBox = null;


                this.SelectionStart = Text.Length;

            }
            base.OnLeave(e);
        }

        /// <summary>
        /// Raised after the box has refiltered its list, so subscribers see the text only once
        /// filtering has run.
        /// </summary>
        [Bindable(true)]
        public event System.EventHandler TextChange
        {
            add
            {
                TextChangeEvent = (EventHandler)Delegate.Combine(TextChangeEvent, value);
            }
            remove
            {
                TextChangeEvent = (EventHandler)Delegate.Remove(TextChangeEvent, value);
            }
        }


        /// <summary>
        /// Every command key first goes through AutoCompleteTextBox_KeyDown. Enter then closes the
        /// list and clears the filter, and consumes the key only when an entry was picked.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            
            AutoCompleteTextBox_KeyDown(this, new KeyEventArgs(keyData));
            if (msg.WParam.ToInt32() == (int)Keys.Enter)
            {
                if (sugBox != null)
                {
                    int i = sugBox.SelectedIndex;
                    if (sugBox.SelectedIndex > -1)
                        this.Text = sugBox.Text;
                    sugBox.Visible = false;
                    this.Controls.Remove(sugBox);
                    sugBox.Dispose();
                    SelectionStart = Text.Length;
                    sugBox = null;
                    if (bs != null) bs.Filter = "";

                    // When nothing was highlighted, Enter falls through to base handling, such as
                    // a form's accept button.
                    if (i > -1)
                        return true;

                }
                else if (bs != null) bs.Filter = "";

            }


            // With Ctrl held and the list open, Space removes the filter so every row of the table
            // is listed.
            if ((int)msg.WParam == (int)Keys.Space && Control.ModifierKeys == Keys.Control && sugBox != null)
            {
                bs.Filter = "";
                sugBox.Visible = true;
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);



        }


    }


}
