/*
 * The prayer-times control (oghat_sharei) on a plain form of its own, for the main window's tile.
 */
using System;
using System.Windows.Forms;

namespace oghat_sharei
{
    public class frmOghatSharei : Form
    {
        private oghat_sharei oghat_sharei1;

        public frmOghatSharei()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the 516 by 160 client area with the prayer-times control, laid out right to left;
        /// layout waits until every setting is applied.
        /// </summary>
        private void InitializeComponent()
        {
            this.oghat_sharei1 = new oghat_sharei();
            this.SuspendLayout();
            // 
            // oghat_sharei1
            // 
            this.oghat_sharei1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oghat_sharei1.Name = "oghat_sharei1";
            // 
            // frmOghatSharei
            // 
            this.ClientSize = new System.Drawing.Size(516, 160);
            this.Controls.Add(this.oghat_sharei1);
            this.Name = "frmOghatSharei";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "اوقات شرعی";
            this.ResumeLayout(false);
        }
    }
}
