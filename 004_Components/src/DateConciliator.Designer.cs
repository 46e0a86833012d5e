using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Components
{
    public class DateConciliator : UserControl
    {
        private System.ComponentModel.IContainer components = null;

        public DateConciliator()
        {
            InitializeComponent();
        }

        #region Property
        obneniaDateTextbox tb1 = null;
        public obneniaDateTextbox Datetb1
        {
            get
            {
                return tb1;
            }
            set
            {
                tb1 = value;
            }
        }

        obneniaDateTextbox tb2 = null;

        public obneniaDateTextbox Datetb2
        {
            get
            {
                return tb2;
            }
            set
            {
                tb2 = value;
            }
        }
        #endregion
        #region جزئیات صدا کردن
        private void btnYear_Click(object sender, EventArgs e)
        {
        }

        private void btnMonth_Click(object sender, EventArgs e)
        {
            if (tb1 != null && tb2 != null)
            {
                tb1.tbMonth.Text = "01";
                tb2.tbMonth.Text = "12";
            }
        }

        private void btnDay_Click(object sender, EventArgs e)
        {
            if (tb1 != null && tb2 != null)
            {
                tb1.tbDay.Text = "01";
                tb2.tbDay.Text = LastDay(tb2.tbYear.Text, tb2.tbMonth.Text);
            }
        }
        #endregion



        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Designer
        private Button btnYear;
        private Button btnMonth;
        private Button btnDay;
        private Button btnMenu;
        protected ContextMenuStrip cmnDateSetter;
        private ToolStripMenuItem cmnCurPeriod;
        private ToolStripMenuItem cmnAllDate;
        private ToolStripMenuItem cmnCurDate;
        private System.Windows.Forms.Button btnTemp;
        private ToolStripMenuItem cmnCurMonth;
        private ToolStripMenuItem cmnCurYear;
        private ToolStripSeparator toolStripSeparator1;



        private void obneniaDateTextbox_SizeChanged(object sender, EventArgs e)
        {
            int l = 0;
            if (tb1 != null)
                l = tb1.Width;
            else
            {
                int H = Width;
                l = 0;
            }
            btnMenu.Width = Width - l;
            btnMenu.Location = new Point(0, 0);

            btnYear.Width = l / 3;
            btnYear.Left = btnMenu.Right;
            btnMonth.Width = l / 3;
            btnDay.Width = l / 3;

            btnMonth.Left = btnYear.Right;
            btnDay.Left = btnMonth.Right;
        }

        private void DateConciliator_Load(object sender, EventArgs e)
        {
            obneniaDateTextbox_SizeChanged(sender, e);
        }

        private void btnMenu_Enter(object sender, EventArgs e)
        {
            btnTemp.Focus();
        }

        private void btnMenu_Click(object sender, EventArgs e)
        {
            cmnDateSetter.Show((Button)sender, new Point(btnYear.Left, ((Button)sender).Location.Y));
        }

        private void cmnAllDate_Click(object sender, EventArgs e)
        {
            tb1.Date = "1300/01/01";
            tb2.Date = "1405/12/29";
        }

        string xCurYear
        {
            get
            {
                return CMP.xCurrentDate.Substring(0, 4);
            }
        }

        string xCurMonth
        {
            get
            {
                return CMP.xCurrentDate.Substring(5, 2);
            }
        }

        string xCurDay
        {
            get
            {
                return CMP.xCurrentDate.Substring(8, 2);
            }
        }
        private void cmnCurDate_Click(object sender, EventArgs e)
        {
            tb1.Date = CMP.xCurrentDate;
            tb2.Date = CMP.xCurrentDate;
        }

        private void cmnCurMonth_Click(object sender, EventArgs e)
        {
            tb1.Date = xCurYear + "/" + xCurMonth + "/" + "01";
            tb2.Date = xCurYear + "/" + xCurMonth + "/" + LastDay(xCurYear, xCurMonth);
        }

        /// <summary>The month's last day from the calendar, two digits: Esfand has 29 days, 30 in a leap year.</summary>
        static string LastDay(string year, string month)
        {
            return new System.Globalization.PersianCalendar().GetDaysInMonth(int.Parse(year), int.Parse(month)).ToString("00");
        }

        private void cmnCurYear_Click(object sender, EventArgs e)
        {
            tb1.Date = xCurYear + "/01/01";
            tb2.Date = xCurYear + "/12/" + LastDay(xCurYear, "12");
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnYear = new System.Windows.Forms.Button();
            this.btnMonth = new System.Windows.Forms.Button();
            this.btnDay = new System.Windows.Forms.Button();
            this.btnMenu = new System.Windows.Forms.Button();
            this.btnTemp = new System.Windows.Forms.Button();
            this.cmnDateSetter = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmnAllDate = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnCurPeriod = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnCurDate = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnCurMonth = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnCurYear = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmnDateSetter.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnYear
            // 
            this.btnYear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnYear.AutoEllipsis = true;
            this.btnYear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnYear.FlatAppearance.BorderSize = 0;
            this.btnYear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnYear.Location = new System.Drawing.Point(74, 0);
            this.btnYear.Name = "btnYear";
            this.btnYear.Size = new System.Drawing.Size(71, 32);
            this.btnYear.TabIndex = 0;
            this.btnYear.TabStop = false;
            this.btnYear.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnYear.UseCompatibleTextRendering = true;
            this.btnYear.UseMnemonic = false;
            this.btnYear.UseVisualStyleBackColor = true;
            this.btnYear.Enter += new System.EventHandler(this.btnMenu_Enter);
            this.btnYear.Click += new System.EventHandler(this.btnYear_Click);
            // 
            // btnMonth
            // 
            this.btnMonth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMonth.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnMonth.FlatAppearance.BorderSize = 0;
            this.btnMonth.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMonth.Location = new System.Drawing.Point(148, 0);
            this.btnMonth.Name = "btnMonth";
            this.btnMonth.Size = new System.Drawing.Size(71, 32);
            this.btnMonth.TabIndex = 1;
            this.btnMonth.TabStop = false;
            this.btnMonth.UseVisualStyleBackColor = true;
            this.btnMonth.Enter += new System.EventHandler(this.btnMenu_Enter);
            this.btnMonth.Click += new System.EventHandler(this.btnMonth_Click);
            // 
            // btnDay
            // 
            this.btnDay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDay.FlatAppearance.BorderSize = 0;
            this.btnDay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDay.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnDay.Location = new System.Drawing.Point(222, 0);
            this.btnDay.Name = "btnDay";
            this.btnDay.Size = new System.Drawing.Size(71, 32);
            this.btnDay.TabIndex = 2;
            this.btnDay.TabStop = false;
            this.btnDay.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnDay.UseVisualStyleBackColor = false;
            this.btnDay.Enter += new System.EventHandler(this.btnMenu_Enter);
            this.btnDay.Click += new System.EventHandler(this.btnDay_Click);
            // 
            // btnMenu
            // 
            this.btnMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMenu.FlatAppearance.BorderSize = 0;
            this.btnMenu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMenu.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnMenu.Location = new System.Drawing.Point(0, 0);
            this.btnMenu.Name = "btnMenu";
            this.btnMenu.Size = new System.Drawing.Size(71, 32);
            this.btnMenu.TabIndex = 3;
            this.btnMenu.TabStop = false;
            this.btnMenu.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnMenu.UseVisualStyleBackColor = false;
            this.btnMenu.Enter += new System.EventHandler(this.btnMenu_Enter);
            this.btnMenu.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // btnTemp
            // 
            this.btnTemp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTemp.FlatAppearance.BorderSize = 0;
            this.btnTemp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTemp.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnTemp.Location = new System.Drawing.Point(115, 35);
            this.btnTemp.Name = "btnTemp";
            this.btnTemp.Size = new System.Drawing.Size(10, 10);
            this.btnTemp.TabIndex = 4;
            this.btnTemp.TabStop = false;
            this.btnTemp.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnTemp.UseVisualStyleBackColor = false;
            // 
            // cmnDateSetter
            // 
            this.cmnDateSetter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmnCurDate,
            this.cmnCurMonth,
            this.cmnCurYear,
            this.toolStripSeparator1,
            this.cmnCurPeriod,
            this.cmnAllDate});
            this.cmnDateSetter.Name = "cmnDateSetter";
            this.cmnDateSetter.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmnDateSetter.ShowImageMargin = false;
            this.cmnDateSetter.Size = new System.Drawing.Size(128, 142);
            // 
            // cmnAllDate
            // 
            this.cmnAllDate.Name = "cmnAllDate";
            this.cmnAllDate.Size = new System.Drawing.Size(143, 22);
            this.cmnAllDate.Text = "کل سنوات";
            this.cmnAllDate.Click += new System.EventHandler(this.cmnAllDate_Click);
            // 
            // cmnCurPeriod
            // 
            this.cmnCurPeriod.Name = "cmnCurPeriod";
            this.cmnCurPeriod.Size = new System.Drawing.Size(127, 22);
            this.cmnCurPeriod.Text = "تنظیمات دوره ای";
            // 
            // cmnCurDate
            // 
            this.cmnCurDate.Name = "cmnCurDate";
            this.cmnCurDate.Size = new System.Drawing.Size(127, 22);
            this.cmnCurDate.Text = "در تاریخ جاری";
            this.cmnCurDate.Click += new System.EventHandler(this.cmnCurDate_Click);
            // 
            // cmnCurMonth
            // 
            this.cmnCurMonth.Name = "cmnCurMonth";
            this.cmnCurMonth.Size = new System.Drawing.Size(127, 22);
            this.cmnCurMonth.Text = "در ماه جاری";
            this.cmnCurMonth.Click += new System.EventHandler(this.cmnCurMonth_Click);
            // 
            // cmnCurYear
            // 
            this.cmnCurYear.Name = "cmnCurYear";
            this.cmnCurYear.Size = new System.Drawing.Size(127, 22);
            this.cmnCurYear.Text = "در سال جاری";
            this.cmnCurYear.Click += new System.EventHandler(this.cmnCurYear_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(124, 6);
            // 
            // DateConciliator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnTemp);
            this.Controls.Add(this.btnMenu);
            this.Controls.Add(this.btnDay);
            this.Controls.Add(this.btnMonth);
            this.Controls.Add(this.btnYear);
            this.Name = "DateConciliator";
            this.Size = new System.Drawing.Size(295, 32);
            this.Load += new System.EventHandler(this.DateConciliator_Load);
            this.SizeChanged += new System.EventHandler(this.obneniaDateTextbox_SizeChanged);
            this.cmnDateSetter.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }

}
