/*
 * The calendar control (ShamsiCalendar) on a plain form of its own, for the main window's tile.
 */
using System;
using System.Windows.Forms;

namespace ZendaNo
{
    public class frmCalendar : Form
    {
        private ShamsiCalendar shamsiCalendar1;

        public frmCalendar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The calendar fills the whole client area, and the form is right-to-left so the Persian
        /// layout and caption read from the right.
        /// </summary>
        private void InitializeComponent()
        {
            this.shamsiCalendar1 = new ZendaNo.ShamsiCalendar();
            this.SuspendLayout();
            // 
            // shamsiCalendar1
            // 
            this.shamsiCalendar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shamsiCalendar1.Name = "shamsiCalendar1";
            // 
            // frmCalendar
            // 
            this.ClientSize = new System.Drawing.Size(418, 307);
            this.Controls.Add(this.shamsiCalendar1);
            this.Name = "frmCalendar";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تقویم";
            this.ResumeLayout(false);
        }
    }
}
