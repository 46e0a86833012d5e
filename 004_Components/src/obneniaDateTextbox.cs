/*
 * Hosts three borderless child text boxes for year, month and day inside a TextBox, with two slash
 * labels between them. It exposes them as one yyyy/MM/dd string through Date and Text. All three
 * boxes share the same handlers, which branch on the sender's Name, so the Name values must stay
 * "tbYear", "tbMonth" and "tbDay". Typing moves focus from day to month to year, and leaving a box
 * pads it or fills it from CMP.xCurrentDate. Validation widens short years and checks month and
 * day ranges. Edits set a flag that OnValidated turns into a single TextChanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace Components
{
    public class obneniaDateTextbox : TextBox
    {
        #region CTOR

        private string stDate =CMP.xCurrentDate;
        public obneniaDateTextbox()
        {
            InitializeComponent();

            // TabStop changes are copied onto the child boxes, and DateTextbox_GotFocus depends on
            // this when it orders its assignments.
            this.TabStopChanged += new EventHandler(obneniaDateTextbox_TabStopChanged);
            tbYear.TextChanged += new EventHandler(tbYear_TextChanged);
            tbMonth.TextChanged += new EventHandler(tbYear_TextChanged);
            tbDay.TextChanged += new EventHandler(tbYear_TextChanged);

            tbYear.KeyDown += new KeyEventHandler(tbYear_KeyPress);
            tbMonth.KeyDown += new KeyEventHandler(tbYear_KeyPress);
            tbDay.KeyDown += new KeyEventHandler(tbYear_KeyPress);

            tbYear.MouseClick += new MouseEventHandler(tbYear_MouseClick);
            tbMonth.MouseClick += new MouseEventHandler(tbYear_MouseClick);
            tbDay.MouseClick += new MouseEventHandler(tbYear_MouseClick);

            tbYear.Enter += new EventHandler(tbYear_Enter);
            tbMonth.Enter += new EventHandler(tbYear_Enter);
            tbDay.Enter += new EventHandler(tbYear_Enter);

            tbYear.Leave += new EventHandler(tbYear_Leave);
            tbMonth.Leave += new EventHandler(tbYear_Leave);
            tbDay.Leave += new EventHandler(tbYear_Leave);

            this.KeyDown += new KeyEventHandler(DateTextbox_KeyPress);
            this.GotFocus += new EventHandler(DateTextbox_GotFocus);

            this.ForeColor = Color.White;

            if (this.DesignMode) return;
            
            this.Tag = 9999;
            tbYear.Tag =
            tbMonth.Tag =
            tbDay.Tag = 9999;
        }

        #endregion CTOR

        /// <summary>
        /// Only tbYear_TextChanged sets this, and only while a child box has focus, so text written
        /// through Date does not set it; OnValidated reads and clears it.
        /// </summary>
        private bool DateHasChange = false;

        #region PROPERTIES

        /// <summary>
        /// Text is a view of Date; the setter raises TextChanged only when the new value differs
        /// from the current one, and passes null event args.
        /// </summary>
        public override string Text
        {
            get { return this.Date; }
            set { bool HasChange = false; if (this.Date != value) HasChange = true;
                this.Date = value;
                if (HasChange)
                    this.OnTextChanged(null);
            }
        }

        [DefaultValue("0001/01/01")]
        [Bindable(true)]
        [Category("obnenia")]
        public string Date
        {
            // Reading has a side effect: a year of one or two digits is rewritten in
            // tbYear with the first two digits of CMP.xCurrentDate. For example, with a current
            // date starting "14", a year of "3" pads to "03" and becomes "1403"; "0" trims to
            // empty and becomes "1400". An empty box (the setter's "0001/01/01") reads as empty.
            get
            {
                if (tbYear.Text + tbMonth.Text + tbDay.Text == "00010101") return "";
                string year = tbYear.Text.TrimStart('0', '/');
                if (year.Contains("/")) year = year.Substring(0, year.IndexOf('/'));

                if (year.Length < 3)
                {
                    tbYear.Text = CMP.xCurrentDate.Substring(0, 2) + year.PadLeft(2, '0');
                }

                // Val pads single digits, so month "5" gives "05", but an empty month or day gives
                // "0", e.g. "1403/05/0".
                string ret = Val(tbYear.Text) + "/" +
                       Val(tbMonth.Text) + "/" +
                       Val(tbDay.Text);
                return ret;
            }
            set
            {
                // Expects the fixed layout yyyy/MM/dd: year at positions 0–3, month at 5–6, day
                // from 8 on; null or empty maps to "0001/01/01". A shorter string throws, and the
                // empty catch leaves any box assigned before the throw with its new text.
                try
                {
                    string val = value ?? "";
                    val = val == "" ? "0001/01/01" : val;
                    tbYear.Text = val.Substring(0, 4);
                    tbMonth.Text = val.Substring(5, 2);
                    tbDay.Text = val.Substring(8);
                }
                catch { }
            }
        }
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

        public override Color BackColor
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
                label2.BackColor =
                label1.BackColor =
                tbMonth.BackColor =
                tbDay.BackColor = value;
                // The year box keeps its own colour while read-only.
                if (! tbYear.ReadOnly)
                    tbYear.BackColor = value;
            }
        }

        #endregion PROPERTIES

        #region Methods

        /// <summary>
        /// Box widths come from measuring "9999" and "99" in the current font, and the row starts
        /// left of centre. For example, a width of 120 with day boxes 14 wide and a label 5 wide
        /// gives 60 − 28 − 5 = 27 for tbYear.Left; each following part starts at the previous
        /// part's Right edge.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            using (Graphics g = tbDay.CreateGraphics())
            {
                int fixedwidth = (int)g.MeasureString("9999", this.Font).Width;
                tbYear.Width =  fixedwidth;

                tbMonth.Width = tbDay.Width = (int)g.MeasureString("99", this.Font).Width;
            }
            int start = this.Width/2 - 2*tbDay.Width-label1.Width;

            tbYear.Left = start;
            label2.Left = tbYear.Right;
            tbMonth.Left = label2.Right;
            label1.Left = tbMonth.Right;
            tbDay.Left = label1.Right;
            base.OnSizeChanged(e);
        }

        protected override void OnReadOnlyChanged(EventArgs e)
        {
            base.OnReadOnlyChanged(e);
            tbYear.ReadOnly =
            tbDay.ReadOnly =
            tbMonth.ReadOnly = this.ReadOnly;
            label1.BackColor = label2.BackColor = this.BackColor;
            // Drawing the host's own text in its background colour keeps it from showing behind
            // the child boxes.
            this.ForeColor = this.BackColor;
            this.TextAlign = HorizontalAlignment.Center;
        }

        protected override void OnBindingContextChanged(EventArgs e)
        {
            // A binding made on this control is replaced by one on Date with the same data source
            // and member (its path and field), so bound values pass through the Date getter and setter; only the first
            // binding is kept and the rest are cleared.
            if (this.DataBindings.Count > 0)
            {
                object ds = this.DataBindings[0].DataSource;
                string filed = this.DataBindings[0].BindingMemberInfo.BindingMember;
                this.DataBindings.Clear();

                Binding bnd = new Binding("Date", ds, filed);
               this.DataBindings.Add(bnd);
               bnd.FormattingEnabled = true;
            }
            base.OnBindingContextChanged(e);
        }

        private void tbYear_MouseClick(object sender, MouseEventArgs e)
        {
            // Selecting all only when nothing is selected keeps a selection the user has just
            // dragged.
            if(((TextBox)sender).SelectedText=="")
                ((TextBox)sender).SelectAll();
        }

        private void tbYear_TextChanged(object sender, EventArgs e)
        {
            // Focused is true only while a child box has focus, so text written by the Date setter
            // from elsewhere neither moves focus nor marks the date changed.
            if (!this.Focused) return;
            int day = 1;
            int month = 1;
            int year = 1;
            // int.TryParse sets the number to 0 on failure, overriding the initial 1.
            int.TryParse(tbDay.Text, out day);
            int.TryParse(tbMonth.Text, out month);
            int.TryParse(tbYear.Text, out year);

            switch ((sender as TextBox).Name)
            {
                case "tbDay":
                    {
                        // A day is complete at two digits or when its first digit is 4 or more,
                        // since no day from 1 to 31 starts that way; "4" jumps straight to the
                        // month, while "2" waits for a second digit.
                        if (tbDay.Text.Length == 2 || day>3)
                            if (tbDay.Focused)
                                tbMonth.Select();
                    }
                    break;
                case "tbMonth":
                    {
                        // A month of 2 to 9 is complete after one digit, while "1" waits because
                        // 10–12 may follow; a value of 13 or more never moves focus.
                        if (month < 13)
                            if (tbMonth.Text.Length == 2 || month > 1  )
                                if (tbMonth.Focused)
                                    tbYear.Select();
                    }
                    break;
            }
            this.DateHasChange = true;
        }


        #region TabStop
        private void obneniaDateTextbox_TabStopChanged(object sender, EventArgs e)
        {
            this.tbYear.TabStop =
            this.tbMonth.TabStop =
            this.tbDay.TabStop = this.TabStop;
        }

        #endregion TabStop

        #region Auto Generate

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox tbYear;
        public System.Windows.Forms.TextBox tbMonth;
        public System.Windows.Forms.TextBox tbDay;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.ComponentModel.IContainer components;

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
            this.label1.Text = "/";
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
            this.label2.Text = "/";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label2.MouseHover += new System.EventHandler(this.label1_MouseHover);
            // 
            // DateTextbox
            // 
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbDay);
            this.Controls.Add(this.tbMonth);
            this.Controls.Add(this.tbYear);
            this.ForeColor = System.Drawing.SystemColors.Window;
            this.Name = "DateTextbox";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion Auto Generate

        #region KeyPress

        /// <summary>
        /// Key events from the child boxes are forwarded through base.OnKeyDown, so KeyDown
        /// subscribers on the host see them. Combinations with Ctrl, Shift or Alt pass untouched.
        /// Otherwise only top-row digits (48–57), keypad digits (96–105), Backspace (8), Return and
        /// the Left and Right arrows reach the box. Right steps year → month → day and Left steps
        /// back.
        /// </summary>
        private void tbYear_KeyPress(object sender, KeyEventArgs e)
        {
            base.OnKeyDown(e);

            if (e.Control || e.Shift || e.Alt)
                return;
            
            if ((e.KeyValue < 48 || e.KeyValue > 57) 
                && (e.KeyValue < 96 || e.KeyValue > 105) 
                && e.KeyValue != 8 
                && e.KeyCode != Keys.Return
                && e.KeyCode != Keys.Left
                && e.KeyCode != Keys.Right) 
            {
                e.SuppressKeyPress = true;
            }

            if (e.KeyValue == (int)Keys.Right)
            {
                switch ((sender as TextBox).Name)
                {
                    case "tbMonth": tbDay.Select(); break;
                    case "tbYear": tbMonth.Select(); break;
                }
            }

            if (e.KeyValue == (int)Keys.Left)
            {
                switch ((sender as TextBox).Name)
                {
                    case "tbDay": tbMonth.Select(); break;
                    case "tbMonth": tbYear.Select(); break;
                }
            }

            // KeyDown runs before the box deletes anything, so these branches act only when
            // Backspace is pressed in an already empty box: the box is set to "0" and focus steps
            // back toward the day.
            if (e.KeyValue == (int)Keys.Back)
            {
                switch ((sender as TextBox).Name)
                {
                    case "tbMonth":
                        {
                            if (tbMonth.Text.Length <= 0)
                            {
                                tbMonth.Text = "0";
                                tbDay.Select();
                            }
                        }
                        break;

                    case "tbYear":
                        {
                            if (tbYear.Text.Length <= 0)
                            {
                                tbYear.Text = "0";
                                tbMonth.Select();
                            }
                        }
                        break;
                }
            }
        }

        #endregion

        /// <summary>
        /// Selecting all on entry lets a typed digit replace the whole part.
        /// </summary>
        private void tbYear_Enter(object sender, EventArgs e)
        {
            (sender as TextBox).SelectAll();
        }

        /// <summary>
        /// An empty part is filled from CMP.xCurrentDate (year from positions 0–3, month from 5–6,
        /// day from 8), and a one-character part gets a leading zero. A year of "7" thus becomes
        /// "07", which the Date getter later widens with the current date's first two digits.
        /// </summary>
        private void tbYear_Leave(object sender, EventArgs e)
        {
            TextBox tb = sender as TextBox;
            switch (tb.Text.Length)
            {
                case 0:
                    switch ((sender as TextBox).Name)
                    {
                        case "tbDay": if (tbDay.Text.Length <= 0) { tbDay.Text = CMP.xCurrentDate.Substring(8); } break;
                        case "tbMonth": if (tbMonth.Text.Length <= 0) { tbMonth.Text = CMP.xCurrentDate.Substring(5, 2); } break;
                        case "tbYear": if (tbYear.Text.Length <= 0) { tbYear.Text = CMP.xCurrentDate.Substring(0,4) ; } break;
                    }
                    break;
                case 1:
                    tb.Text = "0" + tb.Text; break;
            }
        }

        private void label1_MouseHover(object sender, EventArgs e)
        {
            // Reading Date here also widens a short year in tbYear.
            toolTip1.SetToolTip(label1, this.Date);
        }

        private void DateTextbox_KeyPress(object sender, KeyEventArgs e)
        {
            
        }


        /// <summary>
        /// Setting this.TabStop to false fires the TabStopChanged handler, which copies false onto
        /// the child boxes, so they are set back to true only after it. Focus always moves on to
        /// the day box, first in the tab order.
        /// </summary>
        private void DateTextbox_GotFocus(object sender, EventArgs e)
        {
            if (this.TabStop)
            {
                this.TabStop = false;
                this.tbYear.TabStop =
                this.tbMonth.TabStop =
                this.tbDay.TabStop = true;
            }
            this.tbDay.Select();
        }

        /// <summary>
        /// True when any child box has focus; focus on the host itself does not count, and
        /// tbYear_TextChanged relies on this.
        /// </summary>
        public override bool Focused
        {
            get { return tbDay.Focused | tbYear.Focused | tbMonth.Focused; }
        }

        #region Validation

        /// <summary>
        /// Blank parts, and a date whose three numbers add up to 0, count as valid, and unparsable
        /// text counts as 0. A year below 100 written in fewer than four characters is widened with
        /// the current date's first two digits, and a three-digit year such as 403 fails. Months
        /// 1–6 accept days 1–31 and months 7–12 days 1–30: 1403/07/31 fails, 1403/06/31 passes, and
        /// any day 0 or month 13 fails.
        /// </summary>
        private bool DateValidation()
        {
            int day = 1;
            int month =1;
            int year=1;
            bool dt = false;
            bool mnt = false;
            bool yr = true;

#region Validation
            if (tbYear.Text.Trim() == "" || tbMonth.Text.Trim() == "" || tbDay.Text.Trim() == "")
                return true;

            int.TryParse(tbMonth.Text, out month);
            int.TryParse(tbDay.Text, out day);
            int.TryParse(tbYear.Text, out year);

            if(month+day+year==0)
                return true;
            if (tbYear.Text.Length < 4)
                if( year < 100)
                    tbYear.Text = CMP.xCurrentDate.Substring(0, 2) +year.ToString("00");
                else yr = false;
            if (month > 0 && month < 13) mnt = true;
            if (month > 0 && month < 7) if (day > 0 && day < 32) dt = true;
            if (month > 6 && month < 13) if (day > 0 && day < 31) dt = true;
   #endregion Validation

            return dt && yr ? mnt : false;
        }

        /// <summary>
        /// Read-only controls skip validation. The year is widened as in the Date getter before
        /// checking, e.g. "5" becomes "1405" when the current date starts with "14". Setting Cancel
        /// keeps focus in the control, and a right-to-left error box is shown.
        /// </summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            if (this.ReadOnly)
            {
                base.OnValidating(e);
                return;
            }
            string year = tbYear.Text.TrimStart('0', '/');
            if (year.Contains("/")) year = year.Substring(0, year.IndexOf('/'));

            if (year.Length < 3)
            {
                tbYear.Text = CMP.xCurrentDate.Substring(0, 2) + year.PadLeft(2, '0');
            }

            e.Cancel = !this.DateValidation();
            if (e.Cancel)
            {
                DialogResult dr = MessageBox.Show("تاریخ صحیح نمی باشد",
                    "تاریخ نامعتبر"
                    , MessageBoxButtons.OK
                    , MessageBoxIcon.Error
                    , MessageBoxDefaultButton.Button1
                    , MessageBoxOptions.RtlReading);
                // Mono does not hold the focus on a cancelled Validating: the box takes it back, and
                // the mouse (still held by the control clicked, whose button-up the message box took).
                BeginInvoke(new MethodInvoker(() => { Capture = true; Capture = false; Focus(); }));
            }
            base.OnValidating(e);
        }

        #endregion Validation

        #region Events

        
        /// <summary>
        /// TextChanged is raised here once per edit rather than on every keystroke, and only if a
        /// child box changed text while focused; the flag is cleared either way.
        /// </summary>
        protected override void OnValidated(EventArgs e)
        {
            if (this.DateHasChange)
                base.OnTextChanged(e);
            DateHasChange = false;
            base.OnValidated(e);
        }

        #endregion Events

        #endregion Methods

    }//End of Class: obneniaDateTextbox
}//End of Namespace: Components
