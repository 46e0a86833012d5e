/*
 * Draws a Persian solar-calendar month as a 6-by-7 grid of labels and keeps it in step with the
 * year and month spinners, the header arrows and day clicks. Every path ends in ShowDate, which
 * syncs the spinners, refills the grid through ShowLableOfDays, writes the three date captions,
 * selects the matching cell and raises DateChanged. Each grid label holds its full date in Tag,
 * and FindLabel locates cells by that Tag plus the label text. The grid and weekday header are
 * built in the Load handler, so ShowDate, FindLabel and SetUnderlineLable depend on Load having
 * run.
 */
using Lib;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using PersianDate;

namespace ZendaNo
{
    [DefaultEvent("DateChanged")]
    public class ShamsiCalendar : UserControl
    {

        /// <summary>
        /// Handlers receive the new date as the sender argument; e is always null, because the only
        /// place the event is raised passes null.
        /// </summary>
        public delegate void MyHandler(YearMonthDay sender, EventArgs e);
        public event MyHandler DateChanged;

        /// <summary>
        /// The 42 day cells in row-major order: index = row * 7 + column, where column 0 is drawn
        /// at the right edge.
        /// </summary>
        private List<Label> Labels = new List<Label>();
        /// <summary>
        /// Each redraw appends the current month's cells to this list and to lblcurent; neither
        /// list is cleared in this class.
        /// </summary>
        public List<Label> lblcurentmonth = new List<Label>();
        /// <summary>
        /// Static, so it is shared by every ShamsiCalendar instance in the process.
        /// </summary>
        public static List<Label> lblcurent = new List<Label>();
        /// <summary>
        /// Starts as a detached label with a null Tag, so Date returns an empty string until a cell
        /// has been selected.
        /// </summary>
        private Label SelectedDay = new Label();
        private PersianCalendar pc = new PersianCalendar();
        /// <summary>
        /// Weekday header labels, filled by AddDayShortLabel; panel1_SizeChanged returns early
        /// while this list is empty.
        /// </summary>
        private List<Label> labe = new List<Label>();
        private Color _defaultcolor = SystemColors.Control;
        private Color _hovercolor = Color.AliceBlue;
        private Color _selectedcolor = Color.Green;
        /// <summary>
        /// Set to true only while the Load handler builds and first shows the grid.
        /// </summary>
        public bool IsLoadingCalendar=false;
        public string Date
        {
            get
            {
                if (SelectedDay.Tag == null) return "";
                return (SelectedDay.Tag as YearMonthDay).GetString();
            }
            // Reads fixed positions: characters 0-3 are the year, 5-6 the month and 8-9 the day,
            // so "1390/05/12" gives 1390, 5, 12. The separators are not checked, and any parse or
            // ShowDate failure is swallowed, leaving the display unchanged.
            set
            {
                try
                {
                    int Year = int.Parse(value.Substring(0, 4));
                    int Month = int.Parse(value.Substring(5, 2));
                    int Day = int.Parse(value.Substring(8, 2));
                    ShowDate(Year, Month, Day);
                }
                catch
                { }
            }
        }
        public Color DefaultColor
        {
            get
            {
                return _defaultcolor;
            }
            set
            {
                _defaultcolor = value;
            }
        }
        public Color HoverColor
        {
            get
            {
                return _hovercolor;
            }
            set
            {
                _hovercolor = value;
            }
        }
        public Color SelectedColor
        {
            get
            {
                return _selectedcolor;
            }
            set
            {
                _selectedcolor = value;
            }
        }
        /// <summary>
        /// Only creates the child controls; the grid and header are built later, in
        /// ShamsiCalendar_Load.
        /// </summary>
        public ShamsiCalendar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The date must be visible in the current grid; FindLabel returns null otherwise.
        /// </summary>
        public void SetUnderlineLable(YearMonthDay ymd)
        {
            Label lblToday = FindLabel(ymd.Year, ymd.Month, ymd.Day);
            lblToday.Font = new Font(lblToday.Font, FontStyle.Underline);
        }
        public void SetUnderlineLable(DateTime dt)
        {
            Label lblToday = FindLabel(pc.GetYear(dt), pc.GetMonth(dt), pc.GetDayOfMonth(dt));
            lblToday.Font = new Font(lblToday.Font, FontStyle.Underline);
        }
        /// <summary>
        /// Cell names encode row i and column j; the text is a placeholder until ShowLableOfDays
        /// fills it.
        /// </summary>
        private void AddLabels()
        {
            for (int i = 0; i < 6; i++)
            {
                for (int j = 0; j < 7; j++)
                {
                    Label lbl = new Label() { TextAlign = ContentAlignment.MiddleCenter, Name = "lbl" + i + "c" + j, Text = "label" };
                    lbl.MouseHover += new EventHandler(lbl_MouseHover);
                    lbl.MouseLeave += new EventHandler(lbl_MouseLeave);
                    lbl.Click += new EventHandler(lbl_Click);
                    panel1.Controls.Add(lbl);
                    Labels.Add(lbl);


                }
            }
        }
        /// <summary>
        /// Labels are created from column 6 down to 0, so s[0] goes to the rightmost position. The
        /// width set here is temporary; panel1_SizeChanged replaces it with one-seventh of the
        /// panel width.
        /// </summary>
        private void AddDayShortLabel()
        {

            string[] s = new string[] { "ÔäÈå", "ÌãÚå", "Çíä.", "äÇåÇã", "ÓåÔäÈå", "ÏæÔäÈå", "¢" };
            for (int j = 6; j >= 0; j--)
            {
                Label lbl = new Label();
                lbl.Name = "lbl" + j;
                lbl.Text = s[6 - j].ToString();
                lbl.TextAlign = ContentAlignment.MiddleCenter;
                lbl.Size = new Size(Width - 1, panel3.Height);
                lbl.Top = 0;
                lbl.Left = (j * (panel3.Width / 7)) + 5;
                panel3.Controls.Add(lbl);
                labe.Add(lbl);
            }

        }
        private void lbl_MouseHover(object sender, EventArgs e)
        {
            ((Label)sender).BorderStyle = BorderStyle.FixedSingle;
            // A selected cell keeps its SelectedColor background while hovered and after the
            // pointer leaves.
            if (((Label)sender).BackColor != SelectedColor)
                ((Label)sender).BackColor = HoverColor;
        }
        private void lbl_MouseLeave(object sender, EventArgs e)
        {
            ((Label)sender).BorderStyle = BorderStyle.None;
            if (((Label)sender).BackColor != SelectedColor)
                ((Label)sender).BackColor = DefaultColor;
        }
        private void lbl_Click(object sender, EventArgs e)
        {
            SelectLabel((Label)sender);
        }
        /// <summary>
        /// SelectedDay is assigned before ShowDate is called, so the nested ShowDate finds it equal
        /// to the cell it looks up and does not call back into SelectLabel. Clicking a grey
        /// neighbour cell, for example the previous month's 30, passes that cell's Tag month, so
        /// the grid moves to that month.
        /// </summary>
        private void SelectLabel(Label lbl)
        {
            SelectedDay = lbl;

            // Clears the previous highlight and any underline on every cell before marking the new
            // one.
            Labels.ForEach(delegate(Label x) { x.BackColor = DefaultColor; x.Font = new Font(lbl.Font, FontStyle.Regular); });
            lbl.BackColor = SelectedColor;
            YearMonthDay s = (lbl.Tag as YearMonthDay);
            ShowDate(s.Year, s.Month, int.Parse(lbl.Text));
        }
        private void ShowLableOfDays(int Year, int Month)
        {
            DateTime dt = pc.ToDateTime(Year, Month, 1, 0, 0, 0, 0);
            int i = int.Parse(pc.GetDayOfWeek(dt).ToString("d"));
            // Maps 6 to 0 and any other value v to v + 1. With DayOfWeek numbering, Saturday (6)
            // falls in column 0 and Friday (5) in column 6.
            i = (i == 6) ? 0 : (i + 1);
            // Days in the month before; for month 1 it looks at month 12 of the previous year.
            int MonthTo = ((Month != 1) ? pc.GetDaysInMonth(Year, Month - 1) : pc.GetDaysInMonth(Year - 1, 12));
            int prev = i;
            // Fills the cells before the 1st right to left with descending days: if the 1st sits
            // in column 3 and the previous month has 30 days, cells 2, 1 and 0 get 30, 29 and 28.
            while ((--prev) >= 0)
            {
                Label lbl = Labels[prev];
                lbl.ForeColor = System.Drawing.Color.Gray;
                lbl.Tag = new YearMonthDay(((Month != 1) ? Year : Year - 1), ((Month != 1) ? Month - 1 : 12), MonthTo);
                lbl.Text = (MonthTo--).ToString();
            }
            // A solar month has at most 31 days, so even starting at column 6 the last day lands
            // at index 36, inside the 42 cells.
            for (int j = 1; j <= pc.GetDaysInMonth(Year, Month); j++)
            {
                Label lbl = Labels[i++];
                lbl.ForeColor = System.Drawing.Color.Black;
                lbl.Tag = new YearMonthDay(Year, Month, j);
                lbl.Text = j.ToString();
                lblcurentmonth.Add(lbl);
                lblcurent.Add(lbl);

                }
            // Remaining cells count up from 1 in the following month, wrapping month 12 to month 1
            // of the next year.
            for (int j = 1; i < Labels.Count; j++)
            {
                Label lbl = Labels[i++];
                lbl.ForeColor = System.Drawing.Color.Gray;
                lbl.Tag = new YearMonthDay(((Month != 12) ? Year : Year + 1), ((Month != 12) ? Month + 1 : 1), j);
                lbl.Text = j.ToString();
            }
            // Indexes 6, 13, 20, 27, 34 and 41 are column 6 of each row; only cells of the shown
            // month turn red.
            for (int a = 6; a <= 41; a += 7)
                if (Labels[a].ForeColor != Color.Gray)
                    Labels[a].ForeColor = System.Drawing.Color.Red;
            // Today's cell, when it is on the grid, overrides the red column colour.
            Label d = FindLabel(pc.GetYear(DateTime.Now), pc.GetMonth(DateTime.Now), pc.GetDayOfMonth(DateTime.Now));
            if (d != null)
                d.ForeColor = Color.PaleVioletRed;
        }

        public void ShowDate(DateTime dt)
        {
            int Year = pc.GetYear(dt);
            int Month = pc.GetMonth(dt);
            int Day = pc.GetDayOfMonth(dt);
            ShowDate(Year, Month, Day);
        }
        /// <summary>
        /// Assigning a spinner Value raises ValueChanged, whose handlers call back into ShowDate
        /// with day 1 before this call goes on with the requested day.
        /// </summary>
        private void ShowDate(int Year, int Month, int Day)
        {

            if (tbYear.Value != Year)
                tbYear.Value = Year;
            if (tbMonth.Value != Month)
                tbMonth.Value = Month;
            ShowLableOfDays(Year, Month);

            lblShamsiDate.Text = CalendarLib.GetFullDateFarsi(new YearMonthDay(Year, Month, Day));

            DateTime dt = pc.ToDateTime(Year, Month, Day, 0, 0, 0, 0);
            string[] monthHijr = new string[] { "ßÇäæä îíáÇÏí", "¢ÈÇäæä æÇÞÚì", "ÊíÑ", "ãÑÏÇÏ",
 "ÔåÑíæÑ", "ãåÑ", "íÇÝÊ ÓÇá", "åÑãÒÏ ÓÇá", "Õäæä", "ÝÑÛæä", "ÅÐÑÞæä", "ÅÓÝäÏÇÑ" };

            lblGregorianDate.Text = dt.Day.ToString().PadLeft(2, '0') + " " + monthHijr[dt.Month - 1] + " " + dt.Year;
            string[] monthhijr = new string[] { "ãÍÑã", "ÕÝÑ", "ÑÈíÚ 1", "ÑÈíÚ 2", "ÌãÇÏí 1", "ÌãÇÏí 2", "ÑÌÈ", "ÔÚÈÇä", "ÑãÖÇä", "ÔæÇá", "Ðí ÞÚÏå", "Ðí ÍÌå" };
            HijriCalendar hijri = new HijriCalendar();


            // The day-offset is read from Registery.UserRecord and parsed as an int; a non-numeric
            // value throws here.
            DateTime hdt = dt.AddDays(int.Parse(Registery.UserRecord[Registery.UR.HDayAdd]));
            lblHijriDate.Text = hijri.GetDayOfMonth(hdt).ToString() + " " + monthhijr[hijri.GetMonth(hdt) - 1] + " " + hijri.GetYear(hdt);
            Label selected = FindLabel(Year, Month, Day);

            // FindLabel returns null when no cell matches, for example before Load has built the
            // grid.
            if (SelectedDay != selected)
                SelectLabel(selected);
            if (DateChanged != null)
                this.DateChanged(new YearMonthDay(Year, Month, Day), null);
        }
        /// <summary>
        /// A year, month and day occur at most once among the 42 cells, because neighbour-month
        /// cells carry their own month in Tag.
        /// </summary>
        private Label FindLabel(int Year, int Month, int Day)
        {
            IEnumerable<Label> labels = from x in Labels
                                        where (x.Tag as YearMonthDay).Year == Year
                                                    && (x.Tag as YearMonthDay).Month == Month
                                                    && x.Text == Day.ToString()
                                        select x;
            if (labels.Count() > 0)
                return labels.ToList()[0];
            else
                return null;
        }
        /// <summary>
        /// In design mode no grid is built, so the designer shows the empty panels.
        /// </summary>
        private void ShamsiCalendar_Load(object sender, EventArgs e)
        {
            if (DesignMode) return;
            IsLoadingCalendar = true;
            AddDayShortLabel();
            AddLabels();
            ShowDate(DateTime.Now);
            // Called by hand because the cells were added after the panel got its size, and
            // nothing else places them yet.
            panel1_SizeChanged(sender, e);
            linkLabel1.Text = "áÛæ ÊÛííÑ ÇÖØÑÇÑì " + CalendarLib.GetFullDateFarsi(DateTime.Now);
            label11.Text = tbYear.Value.ToString();
            label12.Text = tbMonth.Value.ToString();
            IsLoadingCalendar = false;
        }

        /// <summary>
        /// Jumps back to today's date.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.ShowDate(DateTime.Now);

        }

        private void tbYear_ValueChanged(object sender, EventArgs e)
        {
            {
                ShowDate((int)tbYear.Value, (int)tbMonth.Value, 1);
                label11.Text = tbYear.Value.ToString();
                label12.Text = tbMonth.Value.ToString();

            }
        }

        /// <summary>
        /// Integer division fixes cell sizes: a 412 by 145 panel gives 58 by 24 cells, drawn 56 by
        /// 22 with a 2-pixel gap. Column k is placed at (6 - k) * width, so column 0 sits at the
        /// right edge.
        /// </summary>
        private void panel1_SizeChanged(object sender, EventArgs e)
        {
            int x = (int)(this.panel3.Size.Width / 1.5);
            linkLabel1.Size = new Size(x - 2, 23);

            int y = (int)(this.panel3.Size.Width / 1.5);
            lblShamsiDate.Size = new Size(y - 2, 23);
            lblShamsiDate.Left = this.panel3.Width - this.lblShamsiDate.Width;
            label13.Left = this.panel2.Size.Width / 2;
            label12.Left = this.panel2.Size.Width / 2 + 16;
            tbMonth.Left = this.panel2.Size.Width / 2 + 16;
            tbYear.Left = this.panel2.Size.Width / 2 - 65;
            label11.Left = this.panel2.Size.Width / 2 - 40;
            label13.Size = new Size(this.panel2.Size.Width / 10 - 2, 16);
            label12.Size = new Size(this.panel2.Size.Width / 10 - 2, 16);
            label11.Size = new Size(this.panel2.Size.Width / 10 - 2, 16);
            if (labe.Count == 0)
                return;
            int w = (int)((double)(panel1.Width / 7d));
            labe.ForEach(delegate(Label lbl) { lbl.Size = new Size(w - 2, panel3.Height); });
            for (int i = 0, j = 0; i <= 6; i++)
            {
                labe[j].Top = 6;
                labe[j++].Left = (6 - i) * w;
            }


            if (Labels.Count == 0)
                return;
            int width = (int)((double)(panel1.Width / 7d));
            int height = (int)((double)(panel1.Height / 6d));
            Labels.ForEach(delegate(Label lbl) { lbl.Size = new Size(width - 2, height - 2); });
            for (int i = 0, j = 0; i < 6; i++)
                for (int k = 0; k < 7; k++)
                {
                    Labels[j].Top = i * height;
                    Labels[j++].Left = (6 - k) * width;
                }
        }

        /// <summary>
        /// Leaves edit mode: hides both spinners and shows their text labels again.
        /// </summary>
        private void panel2_Click(object sender, EventArgs e)
        {
            if (!tbMonth.Visible && !tbYear.Visible)
                return;
            this.tbMonth.Visible = false;
            this.tbYear.Visible = false;
            label11.Visible = true;

            label12.Visible = true;
        }

        /// <summary>
        /// Swaps the year text for its spinner and hides the month spinner, so only one spinner is
        /// shown at a time.
        /// </summary>
        private void label11_Click(object sender, EventArgs e)
        {
            tbYear.Visible = true;
            label11.Visible = false;
            tbMonth.Visible = false;
        }

        private void label12_Click(object sender, EventArgs e)
        {
            tbMonth.Visible = true;
            label12.Visible = false;
            tbYear.Visible = false;
        }

        private void tbMonth_ValueChanged(object sender, EventArgs e)
        {
            ShowDate((int)tbYear.Value, (int)tbMonth.Value, 1);
            label11.Text = tbYear.Value.ToString();
            label12.Text = tbMonth.Value.ToString();
        }

        /// <summary>
        /// Next month, wrapping month 12 to month 1 of the next year, for example 1390/12 to
        /// 1391/01.
        /// </summary>
        private void label4_Click(object sender, EventArgs e)
        {
            int y = (int)tbMonth.Value == 12 ? (int)tbYear.Value + 1 : (int)tbYear.Value;
            int m = (int)tbMonth.Value == 12 ? 1 : (int)tbMonth.Value + 1;
            ShowDate(y, m, 1);
            label11.Text = tbYear.Value.ToString();
            label12.Text = tbMonth.Value.ToString();
        }

        /// <summary>
        /// Previous month, wrapping month 1 to month 12 of the year before.
        /// </summary>
        private void label5_Click(object sender, EventArgs e)
        {
            int y = (int)tbMonth.Value == 1 ? (int)tbYear.Value - 1 : (int)tbYear.Value;
            int m = (int)tbMonth.Value == 1 ? 12 : (int)tbMonth.Value - 1;
            ShowDate(y, m, 1);
            label11.Text = tbYear.Value.ToString();
            label12.Text = tbMonth.Value.ToString();
        }

        private void label5_MouseEnter(object sender, EventArgs e)
        {
            this.label5.ForeColor = Color.Blue;
        }

        private void label5_MouseLeave(object sender, EventArgs e)
        {
            label5.ForeColor = Color.Black;
        }

        private void label4_MouseEnter(object sender, EventArgs e)
        {
            label4.ForeColor = Color.Blue;
        }

        private void label4_MouseLeave(object sender, EventArgs e)
        {
            this.label4.ForeColor = Color.Black;
        }

        /// <summary>
        /// Wired to both spinners: any key press ends edit mode and shows the text labels again.
        /// </summary>
        private void tbYear_KeyDown(object sender, KeyEventArgs e)
        {
            if (tbMonth.Visible || tbYear.Visible)
            {
                this.tbMonth.Visible = false;
                this.tbYear.Visible = false;
                label11.Visible = true;

                label12.Visible = true;

            }
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the component container when disposing, then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Year spinner range is 2 to 9378 with start value 1390, month is 1 to 12; both spinners
        /// start hidden, and the whole control is laid out right to left.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.tbYear = new System.Windows.Forms.NumericUpDown();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.tbMonth = new System.Windows.Forms.NumericUpDown();
            this.lblShamsiDate = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.calendarDataSet = new ZendaNo.ds.dsAccNotify();
            this.tNoteBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblGregorianDate = new System.Windows.Forms.Label();
            this.lblHijriDate = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.tbYear)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbMonth)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calendarDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tNoteBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // linkLabel1
            // 
            this.linkLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabel1.Font = new System.Drawing.Font(Resources.StringTable.GetString(1961), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.linkLabel1.Location = new System.Drawing.Point(43, -4);
            this.linkLabel1.Name = Resources.StringTable.GetString(1940);
            this.linkLabel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.linkLabel1.Size = new System.Drawing.Size(219, 28);
            this.linkLabel1.TabIndex = 0;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = Resources.StringTable.GetString(1940);
            this.linkLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // tbYear
            // 
            this.tbYear.Location = new System.Drawing.Point(172, 3);
            this.tbYear.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.tbYear.Maximum = new decimal(new int[] {
            9378,
            0,
            0,
            0});
            this.tbYear.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.tbYear.Name = Resources.StringTable.GetString(3159);
            this.tbYear.Size = new System.Drawing.Size(58, 23);
            this.tbYear.TabIndex = 0;
            this.tbYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbYear.Value = new decimal(new int[] {
            1390,
            0,
            0,
            0});
            this.tbYear.Visible = false;
            this.tbYear.ValueChanged += new System.EventHandler(this.tbYear_ValueChanged);
            this.tbYear.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbYear_KeyDown);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.SystemColors.Control;
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.label13);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Controls.Add(this.tbMonth);
            this.panel2.Controls.Add(this.tbYear);
            this.panel2.Location = new System.Drawing.Point(2, 32);
            this.panel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel2.Name = Resources.StringTable.GetString(3172);
            this.panel2.Size = new System.Drawing.Size(413, 32);
            this.panel2.TabIndex = 10;
            this.panel2.Click += new System.EventHandler(this.panel2_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 7);
            this.label5.Name = Resources.StringTable.GetString(3185);
            this.label5.Size = new System.Drawing.Size(17, 16);
            this.label5.TabIndex = 9;
            this.label5.Text = Resources.StringTable.GetString(2212);
            this.label5.MouseLeave += new System.EventHandler(this.label5_MouseLeave);
            this.label5.Click += new System.EventHandler(this.label5_Click);
            this.label5.MouseEnter += new System.EventHandler(this.label5_MouseEnter);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(381, 5);
            this.label4.Name = Resources.StringTable.GetString(2086);
            this.label4.Size = new System.Drawing.Size(17, 16);
            this.label4.TabIndex = 8;
            this.label4.Text = Resources.StringTable.GetString(2186);
            this.label4.MouseLeave += new System.EventHandler(this.label4_MouseLeave);
            this.label4.Click += new System.EventHandler(this.label4_Click);
            this.label4.MouseEnter += new System.EventHandler(this.label4_MouseEnter);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label13.Location = new System.Drawing.Point(237, 8);
            this.label13.Name = Resources.StringTable.GetString(3198);
            this.label13.Size = new System.Drawing.Size(13, 16);
            this.label13.TabIndex = 7;
            this.label13.Text = Resources.StringTable.GetString(3071);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label11.Location = new System.Drawing.Point(198, 8);
            this.label11.Name = Resources.StringTable.GetString(3213);
            this.label11.Size = new System.Drawing.Size(49, 16);
            this.label11.TabIndex = 4;
            this.label11.Text = Resources.StringTable.GetString(3213);
            this.label11.Click += new System.EventHandler(this.label11_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label12.Location = new System.Drawing.Point(253, 8);
            this.label12.Name = Resources.StringTable.GetString(3228);
            this.label12.Size = new System.Drawing.Size(49, 16);
            this.label12.TabIndex = 5;
            this.label12.Text = Resources.StringTable.GetString(3228);
            this.label12.Click += new System.EventHandler(this.label12_Click);
            // 
            // tbMonth
            // 
            this.tbMonth.Location = new System.Drawing.Point(255, 3);
            this.tbMonth.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.tbMonth.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.tbMonth.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tbMonth.Name = Resources.StringTable.GetString(3243);
            this.tbMonth.Size = new System.Drawing.Size(58, 23);
            this.tbMonth.TabIndex = 1;
            this.tbMonth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbMonth.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tbMonth.Visible = false;
            this.tbMonth.ValueChanged += new System.EventHandler(this.tbMonth_ValueChanged);
            this.tbMonth.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbYear_KeyDown);
            // 
            // lblShamsiDate
            // 
            this.lblShamsiDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblShamsiDate.Font = new System.Drawing.Font(Resources.StringTable.GetString(1961), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblShamsiDate.Location = new System.Drawing.Point(165, 244);
            this.lblShamsiDate.Name = Resources.StringTable.GetString(3258);
            this.lblShamsiDate.Size = new System.Drawing.Size(248, 23);
            this.lblShamsiDate.TabIndex = 9;
            this.lblShamsiDate.Text = Resources.StringTable.GetString(2371);
            this.lblShamsiDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.Font = new System.Drawing.Font(Resources.StringTable.GetString(1961), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.panel3.Location = new System.Drawing.Point(2, 65);
            this.panel3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel3.Name = Resources.StringTable.GetString(3285);
            this.panel3.Size = new System.Drawing.Size(413, 32);
            this.panel3.TabIndex = 11;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Font = new System.Drawing.Font(Resources.StringTable.GetString(1961), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.panel1.Location = new System.Drawing.Point(2, 98);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panel1.Name = Resources.StringTable.GetString(3298);
            this.panel1.Size = new System.Drawing.Size(412, 145);
            this.panel1.TabIndex = 7;
            this.panel1.SizeChanged += new System.EventHandler(this.panel1_SizeChanged);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.linkLabel1);
            this.panel4.Location = new System.Drawing.Point(0, 4);
            this.panel4.Name = Resources.StringTable.GetString(3311);
            this.panel4.Size = new System.Drawing.Size(415, 27);
            this.panel4.TabIndex = 12;
            // 
            // calendarDataSet
            // 
            this.calendarDataSet.DataSetName = Resources.StringTable.GetString(3324);
            this.calendarDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tNoteBindingSource
            // 
            this.tNoteBindingSource.DataMember = Resources.StringTable.GetString(2099);
            this.tNoteBindingSource.DataSource = this.calendarDataSet;
            // 
            // lblGregorianDate
            // 
            this.lblGregorianDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGregorianDate.Font = new System.Drawing.Font(Resources.StringTable.GetString(1961), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblGregorianDate.Location = new System.Drawing.Point(165, 264);
            this.lblGregorianDate.Name = Resources.StringTable.GetString(3355);
            this.lblGregorianDate.Size = new System.Drawing.Size(248, 23);
            this.lblGregorianDate.TabIndex = 13;
            this.lblGregorianDate.Text = Resources.StringTable.GetString(2281);
            this.lblGregorianDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblHijriDate
            // 
            this.lblHijriDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHijriDate.Font = new System.Drawing.Font(Resources.StringTable.GetString(1961), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblHijriDate.Location = new System.Drawing.Point(165, 284);
            this.lblHijriDate.Name = Resources.StringTable.GetString(3388);
            this.lblHijriDate.Size = new System.Drawing.Size(248, 23);
            this.lblHijriDate.TabIndex = 14;
            this.lblHijriDate.Text = Resources.StringTable.GetString(2240);
            this.lblHijriDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ShamsiCalendar
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.lblHijriDate);
            this.Controls.Add(this.lblGregorianDate);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.lblShamsiDate);
            this.Font = new System.Drawing.Font(Resources.StringTable.GetString(1961), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimumSize = new System.Drawing.Size(230, 191);
            this.Name = Resources.StringTable.GetString(3413);
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(418, 307);
            this.Load += new System.EventHandler(this.ShamsiCalendar_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tbYear)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbMonth)).EndInit();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.calendarDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tNoteBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.NumericUpDown tbYear;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown tbMonth;
        private System.Windows.Forms.Label lblShamsiDate;
        private System.Windows.Forms.Panel panel3;
        public System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.BindingSource tNoteBindingSource;
        private ZendaNo.ds.dsAccNotify calendarDataSet;
        private System.Windows.Forms.Label lblGregorianDate;
        private System.Windows.Forms.Label lblHijriDate;

    }
}
