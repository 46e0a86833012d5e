/*
 * A user control shows a text box, a label and a lookup button docked at the left. Its Text joins
 * the text box and the label with 'µ' and splits them apart again when set. renderControl places
 * and sizes the children from the control's current size, SideStyle, widths and fonts, so it must
 * be called again after any of these change. A button click, or either of two key codes, calls
 * OnButtonClick with the combined Text and RowIndex and then returns focus to the text box. Edits
 * in the text box are raised through the TextChange event.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace Components
{
    public class TextAndButtonAndLabelControl : UserControl
    {
        /// <summary>
        /// Public fields so that the grid cell can set enabled and read-only states on the children
        /// directly.
        /// </summary>
        public TextBox textbox1;
        public obneniaRadButton button1;
        public Label Label1;
        public int RowIndex;
        public delegate void ButtonClick(object value, int RowIndex);
        public TextAndButtonAndLabelControl.ButtonClick OnButtonClick; 
        /// <summary>
        /// The backing delegate for TextChange; it is raised only from the text box's TextChanged
        /// event.
        /// </summary>
        private  EventHandler textChange;
        public enum CSStyle
        {
            Horizantal,//تکست و لیبل به طور افقی کنار هم هستند
            Vertical//تکست و لیبل به طور عمودی کنار هم هستند
        };

        /// <summary>
        /// Enability is only stored in this class; the grid cell maps it onto the button's Enabled
        /// and the text box's ReadOnly.
        /// </summary>
        public enum EnableMode
        {
            EnableTextAndButtonAndLabel,
            ReadOnlyText,
            ReadOnlyButton,
            ReadOnlyTextAndButtonAndLabel
        };


        public TextAndButtonAndLabelControl.EnableMode Enability = TextAndButtonAndLabelControl.EnableMode.EnableTextAndButtonAndLabel;
        public bool AllowLeftEmpty = false;
        private string txt = "";
        private CSStyle cs = CSStyle.Vertical;
        /// <summary>
        /// Lays out the children once at the default size and hooks the click handler; the grid
        /// cell calls renderControl again after it sets the real size.
        /// </summary>
        public TextAndButtonAndLabelControl()
        {
            textbox1 = new TextBox();
            this.Controls.Add(textbox1);
            button1 = new obneniaRadButton();
            Label1 = new Label();
            button1.ImageAlignment = ContentAlignment.MiddleCenter;
            button1.Image = Components.Properties.Resources.btnInsert_Image;
            button1.Dock = DockStyle.Left;
            this.Controls.Add(Label1);
            this.Controls.Add(button1);
            renderControl();
            button1.Click += button1_Click;

        }

        void button1_Click(object sender, EventArgs e)
        {
            if (OnButtonClick != null)
                OnButtonClick(this.Text,this.RowIndex);
            // Focus returns to the text box after the callback so the user can keep typing.
            textbox1.Select();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int WParam = msg.WParam.ToInt32();
            // A plus key (main or keypad) clicks the button and is consumed when the
            // button is enabled; when it is disabled, the message is processed normally.
            if (WParam == (int)Keys.Oemplus || WParam == (int)Keys.Add)
            {
                if (this.button1.Enabled)
                {
                    this.button1.PerformClick();
                    return true;
                }
            }


            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// This property hides the inherited Text without overriding it, so the joining and
        /// splitting apply only when the reference is typed as this control; through a Control
        /// reference the base Text is used.
        /// </summary>
        [Bindable(true)]
        public string Text
        {
            // The separator is always included, so an empty box with an empty label reads as "µ".
            get { return textbox1.Text + "µ" + Label1.Text; }
            set {
                // Setting "12µBolt" puts "12" in the box and "Bolt" in the label; "12" clears the
                // label, and parts after the second are dropped, so "12µBoltµX" reads back as
                // "12µBolt".
                object textKey = value ?? "";
                if (textKey.ToString() == "") textbox1.Text = "";
                else
                    textbox1.Text = textKey.ToString().Split('µ')[0];
                if (textKey.ToString().Split('µ').Length < 2) Label1.Text = "";
                else
                Label1.Text = textKey.ToString().Split('µ')[1];
            }
        }

        public event EventHandler TextChange
        {
            add { textChange += value; }
            remove { textChange -= value; }
        }

        public string ButtonText
        {
            get { return button1.Text; }
            set { button1.Text = value; }
        }

        [DefaultValue(50)]
        public int ButtonWidth
        {
            get { return button1.Width; }
            set { button1.Width = value; }
        }

        [DefaultValue(50)]
        public int TextBoxWidth
        {
            get { return textbox1.Width; }
            set { textbox1.Width = value; }
        }

        public Font LabelFont { get; set; }

        public Color LabelColor { get; set; }

        public CSStyle SideStyle
        {
            get
            {
                return cs;
            }
            set
            {
                cs = value;
            }
        }

        /// <summary>
        /// In the vertical layout the text box takes the top half and the label the bottom half,
        /// both to the right of the button. For example, a 200×40 control with a 30-pixel button
        /// gives a 170×25 box at (30,−5) and a 170×20 label at (30,20). In the horizontal layout
        /// the box sits at the right edge, TextBoxWidth wide, and the label fills the gap between
        /// it and the button.
        /// </summary>
        public void renderControl()
        {
            textbox1.BorderStyle = BorderStyle.None;
            if (SideStyle == CSStyle.Vertical)
            {
                textbox1.Location = new Point(ButtonWidth, -5);
                textbox1.Height = this.Height / 2 + 5;
                textbox1.Width = this.Width - ButtonWidth;
                textbox1.Multiline = true;
                Label1.Location = new Point(ButtonWidth, this.Height / 2);
                Label1.Height = this.Height / 2;
                Label1.TextAlign = ContentAlignment.MiddleLeft;
                Label1.Width = this.Width - ButtonWidth;
            }
            else
            {
                textbox1.Location = new Point(this.Width - TextBoxWidth, 0);
                textbox1.Height = this.Height;
                textbox1.Width = TextBoxWidth;
                textbox1.Multiline = true;
                Label1.Location = new Point(ButtonWidth, 0);
                Label1.Height = this.Height;
                Label1.TextAlign = ContentAlignment.MiddleLeft;
                Label1.Width = this.Width - ButtonWidth - TextBoxWidth;
            }
            // The horizontal layout uses the control's font for the text box; the vertical layout
            // keeps the size and style but switches the family. The label uses LabelFont, or
            // 8-point regular when it is unset.
            if (SideStyle == CSStyle.Horizantal) textbox1.Font = this.Font;
            else textbox1.Font = new Font("Microsoft Sans Serif", this.Font.Size, this.Font.Style);
            if (LabelFont != null) Label1.Font = LabelFont;
            else Label1.Font = new Font("Microsoft Sans Serif", 8, FontStyle.Regular);
            Label1.ForeColor = LabelColor;
            this.button1.Location = new Point(0, textbox1.Top + textbox1.Height / 6);
            button1.ImageAlignment = ContentAlignment.MiddleCenter;
            button1.Image = Components.Properties.Resources.btnInsert_Image;
            button1.Dock = DockStyle.Left;
            button1.Width = ButtonWidth;
            this.textbox1.WordWrap = true;

            // renderControl runs many times, so the handler is removed before it is added to keep
            // a single subscription.
            textbox1.TextChanged -= textbox1_TextChanged;
            textbox1.TextChanged += textbox1_TextChanged;
            
            
        }

        /// <summary>
        /// Forwards with the text box as sender; the grid cell's handler casts the sender to
        /// TextBox.
        /// </summary>
        void textbox1_TextChanged(object sender,EventArgs e)
        {
           if(textChange !=null)
               textChange(sender,e);
        }
        private void InitializeComponent()
        {

            this.SuspendLayout();
            this.Name = "TextAndButtonAndLabelControl";
            this.ResumeLayout(false);
        }
    }
}
