using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Layouts;
using Telerik.WinControls.UI;

namespace Components {
    public class UAutoControl : UserControl {
        public System.Windows.Forms.Control MainControl;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        public enum UCType { None, Text, Combo, Bool, Price, Matter };
        private UCType ct = UCType.None;
        private String dataType = "";
        private System.ComponentModel.IContainer components = null;

        public UAutoControl()
        {
            InitializeComponent();
        }

        public String Label
        {
            get { return (CType == UCType.Bool && label1.Text == "") ? MainControl.Text : label1.Text; }
            set
            {
                label1.Text = value;
                if (CType == UCType.Bool)
                {
                    (MainControl as CheckBox).Text = value;
                    label1.Text = "";
                }
                else
                    label1.Text = value;
            }
        }
        public UCType CType
        {
            get { return ct; }
            set
            {
                if (ct != value)
                {
                    ct = value;
                    setControl(ct);
                }
            }
        }
        /// <summary>
        /// Asigna el tipo de control según el tipo de dato
        /// </summary>
        public String DataType
        {
            get { return dataType; }
            set
            {
                dataType = value;
                switch (value)
                {
                    case "SiNo":
                        CType = UCType.Bool;
                        break;
                    case "Cadena":
                        CType = UCType.Text;
                        break;
                    case "Combo":
                        CType = UCType.Combo;
                        break;
                    case "Numero":
                        CType = UCType.Text;
                        break;
                    case "Imagen":
                        CType = UCType.Text;
                        break;
                    case "Precio":
                        CType = UCType.Price;
                        break;
                    case "Composicion":
                        CType = UCType.Matter;
                        break;
                }
            }
        }

        private void setControl(UCType ct)
        {
            switch (ct)
            {
                case UCType.Text:
                    MainControl = new TextBox();
                    break;
                case UCType.Combo:
                    MainControl = new obneniaComboBoxPro();
                    break;
                case UCType.Bool:
                    MainControl = new CheckBox();
                    (MainControl as CheckBox).UseVisualStyleBackColor = true;
                    (MainControl as CheckBox).RightToLeft = System.Windows.Forms.RightToLeft.No;
                     break;
                case UCType.Price:
                    MainControl = new CalvezaPrice();
                    break;
                default:
                    return;
            }
            MainControl.KeyDown += MainControl_KeyDown;
            MainControl.Name = "MainControl";
            MainControl.Size = new System.Drawing.Size(220, 32);
            MainControl.TabIndex = 0;
            if (CType != UCType.Bool)
            {
                MainControl.Dock = System.Windows.Forms.DockStyle.Fill;
                MainControl.Location = new System.Drawing.Point(0, 0);
            }
            else
            {
                (MainControl as CheckBox).Location = new System.Drawing.Point(160, 0);
            }
            while (panel1.Controls.Count > 0) panel1.Controls[0].Dispose();
            panel1.Controls.Clear();
            panel1.Controls.Add(MainControl);
        }

        void MainControl_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) this.OnKeyDown(e);
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            if (MainControl != null)
            {
                MainControl.Focus();
            }
        }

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
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(224, 4);
            this.label1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(144, 28);
            this.label1.TabIndex = 0;
            this.label1.Text = "";
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(2, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(220, 33);
            this.panel1.TabIndex = 1;
            // 
            // UAutoControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font(Control.DefaultFont.FontFamily, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.Name = "UAutoControl";
            this.Size = new System.Drawing.Size(372, 35);
            this.ResumeLayout(false);
        }
    }
}
