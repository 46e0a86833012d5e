/*
 * Fades the button's background out while the mouse is over it and back in when the mouse leaves.
 * UnVisible and SetVisible fade the whole button out of sight and back in. timer1 drives the hover
 * fade and timer2 the hide and show fade. Each time a fade starts, its timer's Tick handler is
 * swapped so that only one handler is attached. Focus turns the flat border red.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Components
{
    public class obneniaButton : Button
    {
        /// <summary>
        /// This constructor leaves both timers at their default interval with no Tick handler until
        /// a mouse event, UnVisible or SetVisible attaches one.
        /// </summary>
        public obneniaButton()
            :base()
        {
            InitializeComponent();
            this.BackColor = SystemColors.Control;
        }

        public obneniaButton(IContainer container)
        {
            container.Add(this);

            InitializeComponent();
            timer1.Interval = timer2.Interval = 10;
            // timer1 starts out wired to the fade-in and timer2 to the show handler; neither runs
            // until started.
            timer1.Tick += new EventHandler(timer2_Tick);
            timer2.Tick += new EventHandler(timer4_Tick);
            

            this.FlatAppearance.BorderSize = 20;
        }


        #region timer.Event

        /// <summary>
        /// Alpha steps down by 10 from 255 (255, 245, … 15, 5), and the timer stops on the tick
        /// after it reaches 5.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (this.BackColor.A > 10) this.BackColor = Color.FromArgb(this.BackColor.A - 10, this.BackColor);
            else timer1.Stop();
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            if (this.BackColor.A < 255) this.BackColor = Color.FromArgb(this.BackColor.A + 10, this.BackColor);
            else timer1.Stop();
        }

        /// <summary>
        /// Removing a handler that is not attached does nothing, so detaching before attaching
        /// keeps exactly one handler on timer1 however often the mouse enters and leaves.
        /// </summary>
        protected override void OnMouseEnter(EventArgs e)
        {
            timer1.Stop();
            timer1.Interval = 10;
            timer1.Tick -= timer2_Tick;
            timer1.Tick += timer1_Tick;
            timer1.Start();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            
            timer1.Stop();
            timer1.Interval = 10;
            timer1.Tick -= timer1_Tick;
            timer1.Tick += timer2_Tick;
            timer1.Start();
            base.OnMouseLeave(e);
        }
        /// <summary>
        /// Background alpha drops by 20 and border alpha by 10 per tick, and the border is
        /// recoloured ControlDarkDark. Once neither can drop further, the button is hidden and this
        /// handler detached, so a later SetVisible starts from the faded colours.
        /// </summary>
        private void timer3_Tick(object sender, EventArgs e)
        {
            bool x1 = true, x5 = true;
            if (this.BackColor.A > 20)
            {
                this.BackColor = Color.FromArgb(this.BackColor.A - 20, this.BackColor);
                x1 = false;
            }
            if (this.FlatAppearance.BorderColor.A > 10)
            {
                this.FlatAppearance.BorderColor = Color.FromArgb(this.FlatAppearance.BorderColor.A - 10, SystemColors.ControlDarkDark);
                x5 = false;
            }
            if (x1 & x5)
            {
                this.Visible = false;
                timer2.Tick -= timer3_Tick;
                timer2.Stop();
            }
        }
        public void UnVisible()
        {
            timer2.Stop();
            timer2.Interval = 10;
            // The text is made fully transparent at once rather than faded.
            ForeColor = Color.FromArgb(0, ForeColor);
            timer2.Tick -= timer4_Tick;
            timer2.Tick += timer3_Tick;
            timer2.Start();
        }

        /// <summary>
        /// Shows the button on the first tick, then raises background alpha by 20 and border alpha
        /// by 10 while each is below 245; from 15 the background goes 35, 55, … 255.
        /// </summary>
        private void timer4_Tick(object sender, EventArgs e)
        {
            bool x1 = true, x6 = true;
            this.Visible = true;
            if (this.BackColor.A < 245)
            {
                this.BackColor = Color.FromArgb(this.BackColor.A + 20, this.BackColor);
                x1 = false;
            }
            if (this.FlatAppearance.BorderColor.A < 245)
            {
                this.FlatAppearance.BorderColor = Color.FromArgb(this.FlatAppearance.BorderColor.A + 10, this.FlatAppearance.BorderColor);
                x6 = false;
            }
            if (x1 & x6)
            {
                timer2.Tick -= timer4_Tick;
                timer2.Stop();
            }
        }
        public void SetVisible()
        {
            timer2.Stop();
            timer2.Interval = 10;
            ForeColor = Color.FromArgb(255, ForeColor);
            timer2.Tick -= timer3_Tick;
            timer2.Tick += timer4_Tick;
            timer2.Start();
        }

        #endregion timer.Event

        #region Auto Generate

        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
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
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // obneniaButton
            // 
            this.FlatAppearance.BorderSize = 3;
            this.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Leave += new System.EventHandler(this.obneniaButton_Leave);
            this.Enter += new System.EventHandler(this.obneniaButton_Enter);
            this.ResumeLayout(false);
        }

        #endregion Auto Generate

        private void obneniaButton_Enter(object sender, EventArgs e)
        {
            this.FlatAppearance.BorderColor = 
            this.FlatAppearance.CheckedBackColor = Color.Red;
        }

        /// <summary>
        /// Leaving restores an opaque ControlDark border and makes the checked colour match the
        /// current background.
        /// </summary>
        private void obneniaButton_Leave(object sender, EventArgs e)
        {
            this.FlatAppearance.CheckedBackColor =
            this.BackColor;
            this.FlatAppearance.BorderColor = Color.FromArgb(255, SystemColors.ControlDark);

        }
    }//End of Class: obneniaButton
}//End of Namespace: Components
