/*
 * Runs a tray-resident window that uses a background worker to list every activated product in a
 * grid with its hardware key serial, key-use flag, activation flag and error code. The worker is
 * started by a shared ten-second timer, by the tray menu or a double click, by F5, and once on
 * load. It only rebuilds the grid while tinyMgr is true, which the show actions set and the hide
 * actions clear. Grid edits reach the UI thread through Invoke, and the start-with-Windows
 * checkbox is written to each product's model both when toggled and on every refresh.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AfarinLib;
using System.Threading;

namespace _TinyMgr
{
    public class frmSetting : Form
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Every refresh trigger shares this one worker and checks IsBusy first, because calling
        /// RunWorkerAsync on a BackgroundWorker that is already running throws
        /// InvalidOperationException.
        /// </summary>
        BackgroundWorker mWorkerThread = new BackgroundWorker();
        /// <summary>
        /// True only while the window is meant to be visible; it gates both the refresh in DoWork
        /// and the auto-hide in OnActivated.
        /// </summary>
        bool tinyMgr = false;
        bool chkTiny = true;

        public frmSetting()
        {
            try
            {
                InitializeComponent();
            }
            catch { }
            // System.Timers.Timer raises Elapsed on a thread-pool thread, so the handler only
            // posts the worker start to the UI thread and never touches controls; at 10000 ms
            // this refreshes every ten seconds.
            TinyChecker.tDongle = new System.Timers.Timer();
            TinyChecker.tDongle.Interval = 10000;
            TinyChecker.tDongle.Start();
            TinyChecker.tDongle.Elapsed += delegate(object x, System.Timers.ElapsedEventArgs e)
            {
                if (IsHandleCreated)
                    this.BeginInvoke(new Action(delegate
                    {
                        if (!mWorkerThread.IsBusy)
                            mWorkerThread.RunWorkerAsync();
                    }));
            };
            this.notifyIcon1.Visible = true;
            tinyMgr = false;
            // The list holds only a weak reference, so it does not keep this form alive.
            openSettingForms.Add(new System.WeakReference(this));
            // Both the ending and the ended session events call Application.Exit, so the app quits
            // on logoff or shutdown whichever event arrives first.
            Microsoft.Win32.SystemEvents.SessionEnded += delegate(object sender, Microsoft.Win32.SessionEndedEventArgs e)
            {
                Application.Exit();
            };
            Microsoft.Win32.SystemEvents.SessionEnding += delegate(object sender, Microsoft.Win32.SessionEndingEventArgs e)
            {
                Application.Exit();
            };
        }

        static private System.Collections.ArrayList openSettingForms=new System.Collections.ArrayList();

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
                notifyIcon1.Dispose();   // mono's NotifyIcon(IContainer) does not join the container
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code
        private System.Windows.Forms.BindingSource xForm1BindingSource;
        private System.Windows.Forms.BindingSource xTinyMachineBindingSource;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.Timer tDongle;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem showToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private DataGridView dataGridView1;
        private Button btnExit;
        private DataGridViewTextBoxColumn col_license;
        private DataGridViewTextBoxColumn col_dongle;
        private DataGridViewCheckBoxColumn col_useDongle;
        private DataGridViewCheckBoxColumn col_activate;
        private DataGridViewTextBoxColumn col_error;
        private CheckBox checkBox_requiredWinstart;
        private Button btnTopmost;
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSetting));
            this.xForm1BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.xTinyMachineBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.showToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tDongle = new System.Windows.Forms.Timer(this.components);
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.col_license = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_dongle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_useDongle = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.col_activate = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.col_error = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnExit = new System.Windows.Forms.Button();
            this.checkBox_requiredWinstart = new System.Windows.Forms.CheckBox();
            this.btnTopmost = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.xForm1BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xTinyMachineBindingSource)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // xForm1BindingSource
            // 
            this.xForm1BindingSource.DataMember = "stForm1";
            // 
            // xTinyMachineBindingSource
            // 
            this.xTinyMachineBindingSource.DataMember = "fmTinyMachine";
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.notifyIcon1.BalloonTipTitle = "TinyChecker";
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "TinyChecker";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseClick);
            this.notifyIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(141, 48);
            // 
            // showToolStripMenuItem
            // 
            this.showToolStripMenuItem.Name = "showToolStripMenuItem";
            this.showToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.showToolStripMenuItem.Text = "مشاهده دانگلهای فعال";
            this.showToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem1_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.exitToolStripMenuItem.Text = "خروج ";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem2_Click);
            // 
            // tDongle
            // 
            this.tDongle.Interval = 60000;
            this.tDongle.Tick += new System.EventHandler(this.tDongle_Tick);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_license,
            this.col_dongle,
            this.col_useDongle,
            this.col_activate,
            this.col_error});
            this.dataGridView1.Location = new System.Drawing.Point(2, 1);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowHeadersWidth = 10;
            this.dataGridView1.Size = new System.Drawing.Size(475, 145);
            this.dataGridView1.TabIndex = 999999998;
            // 
            // col_license
            // 
            this.col_license.HeaderText = "شماره مجوز برنامه";
            this.col_license.Name = "col_license";
            // 
            // col_dongle
            // 
            this.col_dongle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.col_dongle.HeaderText = "شماره سخت افزار";
            this.col_dongle.Name = "col_dongle";
            this.col_dongle.Width = 85;
            // 
            // col_useDongle
            // 
            this.col_useDongle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col_useDongle.HeaderText = "استفاده از سخت افزار";
            this.col_useDongle.Name = "col_useDongle";
            // 
            // col_activate
            // 
            this.col_activate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col_activate.HeaderText = "فعال شده";
            this.col_activate.Name = "col_activate";
            // 
            // col_error
            // 
            this.col_error.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col_error.HeaderText = "خطا";
            this.col_error.Name = "col_error";
            // 
            // btnExit
            // 
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(61, 152);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(53, 32);
            this.btnExit.TabIndex = 999999999;
            this.btnExit.Text = "خروج";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // checkBox_requiredWinstart
            // 
            this.checkBox_requiredWinstart.AutoSize = true;
            this.checkBox_requiredWinstart.Location = new System.Drawing.Point(245, 158);
            this.checkBox_requiredWinstart.Name = "checkBox_requiredWinstart";
            this.checkBox_requiredWinstart.Size = new System.Drawing.Size(223, 20);
            this.checkBox_requiredWinstart.TabIndex = 1000000000;
            this.checkBox_requiredWinstart.Text = "اجرای تینی مشین در شروع ویندوز";
            this.checkBox_requiredWinstart.UseVisualStyleBackColor = true;
            this.checkBox_requiredWinstart.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);
            // 
            // btnTopmost
            // 
            this.btnTopmost.Image = ((System.Drawing.Image)(resources.GetObject("btnTopmost.Image")));
            this.btnTopmost.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTopmost.Location = new System.Drawing.Point(2, 152);
            this.btnTopmost.Name = "btnTopmost";
            this.btnTopmost.Size = new System.Drawing.Size(56, 32);
            this.btnTopmost.TabIndex = 1000000001;
            this.btnTopmost.Text = "ثابت";
            this.btnTopmost.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTopmost.UseVisualStyleBackColor = true;
            this.btnTopmost.Click += new System.EventHandler(this.btnTopmost_Click);
            // 
            // frmSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(478, 184);
            this.ControlBox = false;
            this.Controls.Add(this.btnTopmost);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.checkBox_requiredWinstart);
            this.Controls.Add(this.btnExit);
            this.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "frmSetting";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "TinyChecker";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.VisibleChanged += new System.EventHandler(this.frmBazkhord_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.xForm1BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xTinyMachineBindingSource)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private void Form1_Load(object sender, EventArgs e)
        {
            // This first run finds tinyMgr still false, so it returns without touching the grid.
            mWorkerThread.DoWork += new DoWorkEventHandler(mWorkerThread_DoWork);
            mWorkerThread.RunWorkerAsync();
        }

        void mWorkerThread_DoWork(object sender, DoWorkEventArgs e)
        {
            if (tinyMgr)
                ViewDongle();
        }

        protected override void OnActivated(EventArgs e)
        {
            // Any activation outside view mode hides the form at once, keeping it in the tray.
            if (!tinyMgr)
                this.Hide();
            base.OnActivated(e);
        }
        private void tDongle_Tick(object sender, EventArgs e)
        {
        }
        private void ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // tinyMgr must be set before Show, because Show activates the form and OnActivated
            // would hide it again if the flag were still false.
            tinyMgr = true;
            this.Show();
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            if(!mWorkerThread.IsBusy)
            mWorkerThread.RunWorkerAsync();

        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // Closing only hides the window and clears tinyMgr, so timer ticks stop rebuilding the
            // grid.
            tinyMgr = false;
            this.Hide();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
                e.Cancel = true;
            base.OnFormClosing(e);
        }

        private void ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void notifyIcon1_MouseClick(object sender, MouseEventArgs e)
        {
        }
        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double click also makes the form TopMost, which the menu path does not.
            TopMost = true;
            tinyMgr = true;
            this.Show();
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            if (!mWorkerThread.IsBusy)
                mWorkerThread.RunWorkerAsync();
        }
        public void ViewDongle()
        {
            // This runs on the worker thread, so every grid change goes through Invoke, which
            // blocks until the UI thread has run it; clearing first makes each refresh rebuild the
            // list from scratch.
            object r=this.Invoke
                 (
                     new Action
                      (
                         delegate
                         {
                             dataGridView1.Rows.Clear();
                         }
                      )
                 );

                foreach (String cc in CheckSerial.GetActivatedProducts())
                {
                    string LicenseNumber = "";
                    string serial = "";
                    string model = "";
                    String[] st;

                    string rowLicenseNumber = "";
                    Dongle rowDongle;
                    LicenseNumber = "";
                    serial = "";
                    model = "";
                    // Each product string is split on single spaces and needs at least four
                    // fields. For "A B C D" the license column shows A and D is the model, while B
                    // and C are read but not shown; fewer fields make st[3] throw
                    // IndexOutOfRangeException.
                    st=cc.Split(' ').ToArray();
                    rowLicenseNumber = st[0];
                    LicenseNumber = st[1];
                    serial = st[2];
                    model = st[3];

                    // The first refresh loads the checkbox from the stored setting; then the choice
                    // (SkipRegistry when checked, None otherwise) is reapplied to this model before
                    // GetDongle reads its status.
                    if (chkTiny)
                        this.Invoke(new Action(delegate { checkBox_requiredWinstart.Checked = Regedit.GetDongle(model).TinyModel == Regedit.TinyM.SkipRegistry; }));
                    Regedit.SetTinyModel(checkBox_requiredWinstart.Checked ? Regedit.TinyM.SkipRegistry : Regedit.TinyM.None, model);
                    rowDongle = Regedit.GetDongle(model);

                    this.Invoke
                        (
                            new Action
                            (
                            delegate
                            {
                                dataGridView1.Rows.Add();
                                // The new row is the last one, because AllowUserToAddRows is false
                                // and so there is no trailing placeholder row.
                                DataGridViewRow d = dataGridView1.Rows[dataGridView1.Rows.Count - 1];
                                d.Cells[col_license.Index].Value=(object)rowLicenseNumber ;
                                d.Cells[col_useDongle.Index].Value = (object)rowDongle.UseDongle;
                                d.Cells[col_dongle.Index].Value = (object)rowDongle.DongleSerial;
                                d.Cells[col_activate.Index].Value = (object)rowDongle.IsActivated;
                                d.Cells[col_error.Index].Value = (object)rowDongle.ErrorCode;

                            }
                            )
                               );
               
                }
                chkTiny = false;

        }

        private void frmBazkhord_VisibleChanged(object sender, EventArgs e)
        {
            
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Writes the same SkipRegistry or None choice for every activated product's model, taking
        /// field 3 of each space-split string as ViewDongle does.
        /// </summary>
        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {
            String[] st = null;
            String model = "";
            foreach (String cc in CheckSerial.GetActivatedProducts())
            {

                model = "";
                st = cc.Split(' ').ToArray();
                model = st[3];
                Regedit.SetTinyModel(checkBox_requiredWinstart.Checked ? Regedit.TinyM.SkipRegistry : Regedit.TinyM.None, model);
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Keys are matched against the message's WParam rather than keyData.
            Int32 WParam = msg.WParam.ToInt32();
            if (WParam == (Int32)Keys.F5)
            {
                if (!mWorkerThread.IsBusy)
                    mWorkerThread.RunWorkerAsync();
            }
            // Escape hides the window through the same path as the button.
            if (WParam == (Int32)Keys.Escape)
                btnTopmost_Click(null, null);
            // Returning true swallows Alt+F4, so the form cannot be closed that way.
            if (Form.ModifierKeys == Keys.Alt && WParam == (Int32)Keys.F4)
                return true;
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void btnTopmost_Click(object sender, EventArgs e)
        {
            // Timer ticks keep starting the worker after this, but with tinyMgr false it no longer
            // rebuilds the grid.
            tinyMgr = false;
            this.Hide();
        }
    }
}
