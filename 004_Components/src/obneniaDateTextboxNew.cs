/*
 * Splits a date into day, month and year text boxes laid out right to left, with the host
 * TextBox's Text holding the whole date, joined with hyphens. Date strings, both incoming and from
 * CMP.xCurrentDate, are read by position: year at 0–3, month at 5–6, day from 8 on. Every
 * part-field TextChanged writes the joined value back into Text.
 * Focus moves on automatically once a day or month is complete. Empty or one-character parts are
 * filled or padded on leave. Validating can check that the date lies inside the CMP period bounds
 * and runs a day/month range check.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using Components;
using Telerik.WinControls.UI;


namespace Components
{
    //DateTextboxBinding class
    public class obneniaDateTextboxNew : TextBox
    {
        private Label label1;
        private Label label2;

        public TextBox tbYear;
        public TextBox tbMonth;
        public TextBox tbDay;
        private ToolTip toolTip1;
        private IContainer components;

        #region declaration
        /// <summary>
        /// Set from CMP.xCurrentDate when the control is created.
        /// </summary>
        private string stDate = CMP.xCurrentDate;
        bool bp = false;
        /// <summary>
        /// Set by a digit key in any part field. While it is true, the host's TextChanged handler
        /// does not split Text back into the parts, so typed input is not overwritten.
        /// </summary>
        private bool DateHasChange = false;
        #endregion


        public obneniaDateTextboxNew()
        {
            InitializeComponent();

            // All three part fields share the same handlers; the handlers branch on the sender's
            // Name where behaviour differs.
            this.TextChanged += new System.EventHandler(this.obneniaDateTextboxNew_TextChanged);
            this.tbYear.TextChanged += new System.EventHandler(this.tbYear_TextChanged);
            this.tbMonth.TextChanged += new System.EventHandler(this.tbYear_TextChanged);
            this.tbDay.TextChanged += new System.EventHandler(this.tbYear_TextChanged);

            this.tbYear.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbYear_KeyPress);
            this.tbMonth.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbYear_KeyPress);
            this.tbDay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbYear_KeyPress);


            this.tbYear.Enter += new System.EventHandler(this.tbYear_Enter);
            this.tbMonth.Enter += new System.EventHandler(this.tbYear_Enter);
            this.tbDay.Enter += new System.EventHandler(this.tbYear_Enter);

            this.tbYear.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tbYear_MouseClick);
            this.tbMonth.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tbYear_MouseClick);
            this.tbDay.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tbYear_MouseClick);

            this.tbYear.Leave += new System.EventHandler(this.tbYear_Leave);
            this.tbMonth.Leave += new System.EventHandler(this.tbYear_Leave);
            this.tbDay.Leave += new System.EventHandler(this.tbYear_Leave);

            this.Enter += new System.EventHandler(this.obneniaDateTextboxNew_Enter);
            this.GotFocus += new System.EventHandler(this.obneniaDateTextboxNew_GotFocus);
            ForeColor = Color.White;

            if (DesignMode)
                return;

            Tag = 9999;
            tbDay.Tag = tbMonth.Tag = tbYear.Tag = 9999;
        }

        /// <summary>
        /// Each part is padded by Val, so empty parts read as "0" and single digits gain a leading
        /// zero. For example, year "12", month "3" and day "" give "12-03-0". The setter treats
        /// null or "" as the current date and ignores input too short for the fixed offsets.
        /// </summary>
        public string Date //Gets or sets Date
        {
            get
            {
                return Val(tbYear.Text) + "-" + Val(tbMonth.Text) + "-" + Val(tbDay.Text);
            }
            set
            {
                try
                {
                    string s = value ?? "";
                    s = s == "" ? CMP.xCurrentDate : s;
                    string year = s.Substring(0, 4);
                    string month = s.Substring(5, 2);
                    string day = s.Substring(8);
                    tbYear.Text = year;
                    tbMonth.Text = month;
                    tbDay.Text = day;
                }
                catch { }
            }
        }

        /// <summary>
        /// Pads by length only: "" becomes "0", "7" becomes "07", and two or more characters are
        /// returned unchanged.
        /// </summary>
        public string Val(string day)
        {
            switch (day.Length)
            {
                case 0:
                    return "0";
                case 1:
                    return "0" + day;
                default:
                    return day;
            }
        }

        //**************************************************************************
        public override Color BackColor //BackColor property for control
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                base.BackColor = value;
                // Mono's TextBox constructor sets BackColor before the parts exist.
                if (tbDay == null) return;
                // The year field keeps its own color while it is read-only; every other part takes
                // the new color.
                tbDay.BackColor = tbMonth.BackColor = label1.BackColor = label2.BackColor = value;
                if (!tbYear.ReadOnly)
                    tbYear.BackColor = value;
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            // Fields are sized from the measured width of "0000" and "00" in the control's font,
            // so a font change resizes them.
            using (Graphics g = tbDay.CreateGraphics())
            {
                tbYear.Width = (int)g.MeasureString("0000", Font).Width;
                tbMonth.Width = tbDay.Width = (int)g.MeasureString("00", Font).Width;
            }

            // Places the fields from the horizontal centre. For example, with Width 100, a day
            // width of 14 and label1 width 5, left = 50 - 28 - 5 = 17. Year, separator, month,
            // separator and day then follow each other left to right.
            int left = Width / 2 - 2 * tbDay.Width - label1.Width;

            tbYear.Left = left;

            label2.Left = tbYear.Right;
            tbMonth.Left = label2.Right;
            label1.Left = tbMonth.Right;
            tbDay.Left = label1.Right;


            base.OnSizeChanged(e);
        }

        protected override void OnReadOnlyChanged(EventArgs e)
        {
            base.OnReadOnlyChanged(e);

            tbYear.ReadOnly = tbDay.ReadOnly = tbMonth.ReadOnly = ReadOnly;
            // When read-only, the part fields and separators are hidden, leaving only the host
            // TextBox.
            tbDay.Visible = tbYear.Visible = tbMonth.Visible = label1.Visible = label2.Visible = !ReadOnly;

            if (!ReadOnly && Focused)
                tbDay.Select();

            // The host takes tab focus only when read-only; otherwise its Enter and GotFocus
            // handlers pass focus straight to the day field.
            TabStop = ReadOnly; //Enable focus for label & Disable focus for textbox tbYear,tbDay,tbMonth
            label1.BackColor = label2.BackColor = this.BackColor;
            this.ForeColor = ReadOnly ? SystemColors.WindowText : this.BackColor;

            TextAlign = HorizontalAlignment.Center;
        }

        protected override void OnBindingContextChanged(EventArgs e) //design property of DateTextboxBinding control
        {
            // Replaces the first binding with one on the Date property, keeping its data source
            // and field, so the bound value goes through the padded splitting and joining. Any
            // other bindings are removed by the Clear.
            if (DataBindings.Count > 0)
            {
                object oSource = DataBindings[0].DataSource;
                string sField = DataBindings[0].BindingMemberInfo.BindingField;

                DataBindings.Clear();

                Binding b = new Binding("Date", oSource, sField);
                DataBindings.Add(b);

                b.FormattingEnabled = true;
            }
            base.OnBindingContextChanged(e);
        }
        /// <summary>
        /// A click selects all of the field only when nothing is already selected, so a drag
        /// selection is kept.
        /// </summary>
        private void tbYear_MouseClick(object sender, MouseEventArgs e)
        {
            if (((TextBox)sender).SelectedText == "")
                ((TextBox)sender).SelectAll();
        }

        void obneniaDateTextboxNew_GotFocus(object sender, EventArgs e)
        {
            if (!ReadOnly)
                tbDay.Select();
        }

        private void obneniaDateTextboxNew_Enter(object sender, EventArgs e)
        {
            if (!ReadOnly)
                tbDay.Select();
        }

        /// <summary>
        /// Splits Text set from outside into the three parts. While DateHasChange is true it
        /// returns at once, so a Text write from tbYear_TextChanged does not echo back into the
        /// fields.
        /// </summary>
        void obneniaDateTextboxNew_TextChanged(object sender, EventArgs e)
        {
            if (DateHasChange)
                return;

            string s = Text ?? "";
            s = s == "" ? CMP.xCurrentDate : s;


            tbYear.Text = s.Substring(0, 4);
            tbMonth.Text = s.Substring(5, 2);
            tbDay.Text = s.Substring(8);
        }

        void tbYear_TextChanged(object sender, EventArgs e)
        {
            {
                // Text is assigned before the flag is cleared, so the host's TextChanged handler
                // still sees the flag and skips re-splitting.
                DateHasChange = true;
                Text = Val(tbYear.Text) + "-" + Val(tbMonth.Text) + "-" + Val(tbDay.Text);
                DateHasChange = false;
            }

            // Programmatic changes, made while no part field has focus, never move focus.
            if (!IsFocused)
                return;
            int day = 1;
            int month = 1;
            int year = 1;

            bool ok2 = int.TryParse(tbDay.Text, out day);
            bool ok3 = int.TryParse(tbMonth.Text, out month);
            int.TryParse(tbYear.Text, out year);

            string Name = (sender as TextBox).Name;
            switch (Name)
            {
                case "tbDay":
                    // A day above 3 cannot begin a two-digit day, so typing "4" moves on at once,
                    // while "1" waits for a second digit.
                    if (tbDay.Text.Length == 2 || day > 3)
                    {
                        if (tbDay.Focused)
                            tbMonth.Select();
                    }
                    break;
                case "tbMonth":
                    // Likewise, a month of "1" may still become 10–12 and so waits, but "2"–"9" or
                    // any two digits move on to the year.
                    if (month < 13)
                        if (tbMonth.Text.Length == 2 || month > 1)
                        {
                            if (tbMonth.Focused)
                                tbYear.Select();
                        }
                    break;
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tbYear = new System.Windows.Forms.TextBox();
            this.tbMonth = new System.Windows.Forms.TextBox();
            this.tbDay = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // tbYear
            // 
            this.tbYear.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbYear.Location = new System.Drawing.Point(7, 2);
            this.tbYear.MaxLength = 4;
            this.tbYear.Name = "tbYear";
            this.tbYear.Size = new System.Drawing.Size(15, 17);
            this.tbYear.TabIndex = 2;
            this.tbYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbMonth
            // 
            this.tbMonth.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbMonth.Location = new System.Drawing.Point(39, 2);
            this.tbMonth.MaxLength = 2;
            this.tbMonth.Name = "tbMonth";
            this.tbMonth.Size = new System.Drawing.Size(15, 17);
            this.tbMonth.TabIndex = 1;
            this.tbMonth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbDay
            // 
            this.tbDay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbDay.Location = new System.Drawing.Point(71, 2);
            this.tbDay.MaxLength = 2;
            this.tbDay.Name = "tbDay";
            this.tbDay.Size = new System.Drawing.Size(15, 17);
            this.tbDay.TabIndex = 0;
            this.tbDay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.SystemColors.Window;
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label1.ForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.label1.Location = new System.Drawing.Point(63, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(5, 16);
            this.label1.TabIndex = 3;
            this.label1.Text = "-";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.MouseHover += new System.EventHandler(this.label1_MouseHover);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.SystemColors.Window;
            this.label2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label2.ForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.label2.Location = new System.Drawing.Point(31, 2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(5, 16);
            this.label2.TabIndex = 4;
            this.label2.Text = "-";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label2.MouseHover += new System.EventHandler(this.label1_MouseHover);
            // 
            // obneniaDateTextboxNew
            // 
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbDay);
            this.Controls.Add(this.tbMonth);
            this.Controls.Add(this.tbYear);
            this.ForeColor = System.Drawing.SystemColors.Window;
            this.Name = "obneniaDateTextboxNew";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private void tbYear_KeyPress(object sender, KeyEventArgs e)
        {
            // Passes the key to the host's KeyDown handlers before filtering.
            base.OnKeyDown(e);

            if (!e.Control && !e.Shift && !e.Alt)
            {
                // Only digits, from the top row (48–57) or the keypad (96–105), Backspace (8),
                // Return, Left, Right and Delete get through. Other keys are suppressed unless
                // Ctrl, Shift or Alt is held.
                if (!((e.KeyValue >= 48 && e.KeyValue <= 57) || (e.KeyValue >= 96 && e.KeyValue <= 105) ||
                    e.KeyValue == 8 || e.KeyCode == Keys.Return || e.KeyCode == Keys.Left || e.KeyCode == Keys.Right ||
                    e.KeyCode == Keys.Delete))
                {
                    e.SuppressKeyPress = true;
                }

                if ((e.KeyValue >= 48 && e.KeyValue <= 57) || (e.KeyValue >= 96 && e.KeyValue <= 105))
                    DateHasChange = true;

                //Move Right
                if (e.KeyValue == 39)
                {
                    switch ((sender as TextBox).Name)
                    {
                        case "tbMonth":
                            tbDay.Select();
                            break;
                        case "tbYear":
                            tbMonth.Select();
                            break;
                    }
                }

                if (e.KeyValue == 37)
                {
                    switch ((sender as TextBox).Name)
                    {
                        case "tbDay":
                            tbMonth.Select();
                            break;
                        case "tbMonth":
                            tbYear.Select();
                            break;
                    }
                }
            }
        }

        void tbYear_Enter(object sender, EventArgs e)
        {
            ((TextBox)(sender)).SelectAll();
        }

        /// <summary>
        /// Runs when focus leaves a field. An empty field takes that part of the current date; a
        /// single character gains a leading zero, so "5" becomes "05". Longer text is left as it
        /// is.
        /// </summary>
        private void tbYear_Leave(object sender, EventArgs e)
        {
            TextBox tb = sender as TextBox;
            switch (tb.Text.Length)
            {
                case 0:
                    switch ((sender as TextBox).Name)
                    {
                        case "tbDay":
                            if (tbDay.Text.Length <= 0)
                            {
                                tbDay.Text = CMP.xCurrentDate.Substring(8);
                                break;
                            }
                            break;
                        case "tbMonth":
                            if (tbMonth.Text.Length <= 0)
                            {
                                tbMonth.Text = CMP.xCurrentDate.Substring(5, 2);
                                break;
                            }
                            break;
                        case "tbYear":
                            if (tbYear.Text.Length <= 0)
                            {
                                tbYear.Text = CMP.xCurrentDate.Substring(0, 4);
                            }
                            break;
                    }
                    break;
                case 1:
                    tb.Text = "0" + tb.Text;
                    break;
            }
        }

        private void label1_MouseHover(object sender, EventArgs e)
        {
            // Both separators call this handler, and the tooltip, set on label1, always shows the
            // host Text.
            toolTip1.SetToolTip(label1, Text);
        }

        /// <summary>
        /// True while any of the three part fields has focus; the host itself does not count.
        /// </summary>
        public bool IsFocused
        {
            get
            {
                return tbDay.Focused || tbYear.Focused || tbMonth.Focused;
            }
        }


        /// <summary>
        /// کنترل صحت تاریخ دریافتی
        /// </summary>
        /// <returns></returns>
        public bool DateValidation()
        {
            int myday = 1, mymonth = 1, myyear = 1;
            bool bl1 = false, bl2 = false;

            int.TryParse(tbMonth.Text, out mymonth);
            bool ok2 = int.TryParse(tbDay.Text, out myday);
            bool ok3 = int.TryParse(tbYear.Text, out myyear);

            // Parsing failures leave zero, so an all-empty or non-numeric date sums to zero and
            // passes. Otherwise the month must be 1–12, with days 1–31 for months 1–6 and 1–30 for
            // months 7–12. Month 7 with day 31 fails, for example. The year is not range-checked.
            if (mymonth + myday + myyear == 0) return true;
            if (mymonth > 0 && mymonth < 13) bl2 = true;
            if (mymonth > 0 && mymonth < 7)
                if (myday > 0 && myday < 32)
                    bl1 = true;
            if (mymonth > 6 && mymonth < 13)
                if (myday > 0 && myday < 31)
                    bl1 = true;
            return (bl1 && bl2);
        }
        //***********************************************************************************
        public bool CheckPeriodValidation
        {
            get { return bp; }
            set { bp = value; }
        }

        protected override void OnValidating(System.ComponentModel.CancelEventArgs e)
        {
            if (ReadOnly)
            {
                base.OnValidating(e);
                return;
            }

            // A two-digit year gets the first two characters of the current date as a prefix, so
            // "05" becomes those two characters followed by "05".
            if (tbYear.Text.Length == 2)
                tbYear.Text = CMP.xCurrentDate.Substring(0, 2) + tbYear.Text;

            // Date, written with '/' like the period bounds, is compared with them as strings, so the result follows character
            // order. The padding from Val keeps fields of equal width aligned only when the year
            // has four digits. The period check is skipped while the year field is read-only, and
            // when it fails the day/month check is not run.
            if (CheckPeriodValidation && (Date.Replace('-', '/').CompareTo(CMP.xStartPeriod) < 0 || Date.Replace('-', '/').CompareTo(CMP.xEndPeriod) > 0) && !tbYear.ReadOnly)
            {
                // Cancelling keeps focus in the control until the date is corrected.
                e.Cancel = true;
                DialogResult res = MessageBox.Show("خارج از سال مالی", "خطای ورود اطلاعات", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
            }
            else
            {
                e.Cancel = !DateValidation();
                if (e.Cancel)
                {
                    DialogResult res = MessageBox.Show("این تاریخ وجود ندارد . تاریخ را مجددا  وارد کنید", "خطای ورود اطلاعات", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
                }
            }

            base.OnValidating(e);
        }

        protected override void OnValidated(EventArgs e)
        {
            // Raises TextChanged again only when a digit press has not yet been consumed by a
            // part-field change, then clears the flag for the next edit.
            if (DateHasChange)
                base.OnTextChanged(e);

            DateHasChange = false;

            base.OnValidated(e);
        }
    }
}
