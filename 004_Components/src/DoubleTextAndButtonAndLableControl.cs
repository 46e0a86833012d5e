/*
 * Composite edit control that shows a code TextBox, a lookup button and a caption Label, and can
 * also show a read-only second value box with its own button and a tag label. The constructor
 * creates the first set and calls renderControl. renderControl lays everything out from the
 * current Width, Height, TextBoxWidth, fonts and With2LableButton, so after changing those
 * settings a caller must run renderControl again. Text joins and splits the parts on the 'µ'
 * separator. The buttons and the plus key call OnButtonClick/OnButton2Click with that text and
 * RowIndex, and TextChange/Text2Change forward edits made in the text boxes.
 */
using System;
using static Components.CMP;
namespace Components
{
    public class DoubleTextAndButtonAndLableControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Signature of the lookup callbacks: value receives the control's Text (code and caption
        /// joined by 'µ') and RowIndex the grid row being edited.
        /// </summary>
        public delegate void ButtonClick(object value, int RowIndex);
        /// <summary>
        /// Set by the grid cell from its column; the cell uses it to enable button1 and lock
        /// textbox1, while this class only stores it.
        /// </summary>
        public TextAndButtonAndLabelControl.EnableMode Enability = TextAndButtonAndLabelControl.EnableMode.EnableTextAndButtonAndLabel;
        /// <summary>
        /// Second value box; renderControl always makes it read-only, so it displays data but
        /// cannot be typed into.
        /// </summary>
        public System.Windows.Forms.TextBox textbox2;
        public obneniaRadButton button2;
        /// <summary>
        /// Tag label, placed at Label1's starting x and sized to its own text.
        /// </summary>
        public System.Windows.Forms.Label Label2;
        public bool AllowLeftEmpty = false;

        public System.Windows.Forms.TextBox textbox1;
        private string txt = "";
        public obneniaRadButton button1;
        private TextAndButtonAndLabelControl.CSStyle cs = TextAndButtonAndLabelControl.CSStyle.Vertical;
        public System.Windows.Forms.Label Label1;
        /// <summary>
        /// Read only by renderControl: when true, the second box, button and tag are shown and 130
        /// px are reserved for them on the left. Changing it has no effect until renderControl runs
        /// again.
        /// </summary>
        public bool With2LableButton = false;
        /// <summary>
        /// Passed unchanged to both click delegates so a handler knows which grid row to update.
        /// </summary>
        public int RowIndex;

        /// <summary>
        /// Invoked by button1, or by the plus key while textbox1 or button1 has focus; when null, a
        /// click only returns focus to textbox1.
        /// </summary>
        public ButtonClick OnButtonClick;
        public ButtonClick OnButton2Click;
        /// <summary>
        /// renderControl must run after both sets are created, because it adds and positions
        /// textbox2, button2 and Label2 as well as the first set.
        /// </summary>
        public DoubleTextAndButtonAndLableControl()

        {
            this.textbox1 = new System.Windows.Forms.TextBox();
            this.button1 = new obneniaRadButton();
            this.Label1 = new System.Windows.Forms.Label();
            this.button1.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.button1.Image = Components.Properties.Resources.btnInsert_Image;
            this.button1.Dock = System.Windows.Forms.DockStyle.Left;
            this.Controls.Add(this.button1);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.textbox1);
            this.textbox2 = new System.Windows.Forms.TextBox();
            this.button2 = new obneniaRadButton();
            this.Label2 = new System.Windows.Forms.Label();
            this.button2.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.button2.Image = Components.Properties.Resources.btnInsert_Image;
            this.renderControl();
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.button2.Click += new EventHandler(this.button2_Click);
            textbox1.Focus();
        }
        void button1_Click(object sender, EventArgs e)
        {

            // Sends Text rather than textbox1 alone, so the handler gets code and caption; focus
            // then returns to textbox1 for further typing.
            if (OnButtonClick != null) OnButtonClick(this.Text, this.RowIndex);
            textbox1.Select();
        }
        void button2_Click(object sender, EventArgs e)
        {
            // Also passes the primary Text, not textbox2's content.
            if (OnButton2Click != null) OnButton2Click(this.Text, this.RowIndex);
            textbox2.Select();
        }
        /// <summary>
        /// Turns the main-keyboard plus (Oemplus) or keypad plus (Add), read from the message's
        /// WParam, into a lookup click. Returning true consumes the key so no '+' is typed. Any
        /// other key, or a plus with neither pair focused, goes to the default handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            int wp = msg.WParam.ToInt32();
            if ((wp != (int)System.Windows.Forms.Keys.Oemplus) && (wp != (int)System.Windows.Forms.Keys.Add))
                return base.ProcessCmdKey(ref msg, keyData);
            // Evaluated as (button1.Enabled && textbox1.Focused) || button1.Focused, so a focused
            // button1 is clicked without the enabled check.
            if (this.button1.Enabled && textbox1.Focused || this.button1.Focused)
            {
                this.button1.PerformClick();
                return true;
            }
            else if (this.button2.Enabled && textbox2.Focused || this.button2.Focused)
            {
                this.button2.PerformClick();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// The getter returns only code and caption, e.g. "A12µWidget". The setter takes up to
        /// three parts: "A12µWidgetµ7" puts A12 in textbox1, Widget in Label1 and 7 in textbox2,
        /// while a missing part or null clears its field.
        /// </summary>
        [System.ComponentModel.Bindable(true)]
        public string Text { get { return this.textbox1.Text + 'µ' + this.Label1.Text; } set { string t = value; if (t == null) { t = ""; } if (t.ToString() == "")textbox1.Text = ""; else this.textbox1.Text = t.ToString().Split('µ')[0]; if (t.ToString().Split('µ').Length < 2) Label1.Text = ""; else Label1.Text = t.ToString().Split('µ')[1]; if (t.ToString().Split('µ').Length < 3) textbox2.Text = ""; else textbox2.Text = t.ToString().Split('µ')[2]; } }
        public event EventHandler TextChange;
        public event EventHandler Text2Change;
        public string ButtonText { get { return button1.Text; } set { button1.Text = value; } }

        [System.ComponentModel.DefaultValue(50)]
        public int ButtonWidth { get { return button1.Width; } set { button1.Width = value; } }

        /// <summary>
        /// Reads and writes textbox1.Width directly, so renderControl uses whatever width textbox1
        /// has at the moment it runs.
        /// </summary>
        [System.ComponentModel.DefaultValue(50)]
        public int TextBoxWidth { get { return textbox1.Width; } set { textbox1.Width = value; } }

        /// <summary>
        /// When null, renderControl uses Tahoma 8 regular for Label1.
        /// </summary>
        public System.Drawing.Font LabelFont { get; set; }

        public System.Drawing.Color LabelColor { get; set; }

        public TextAndButtonAndLabelControl.CSStyle SideStyle
        {
            get { return this.cs; }
            set { this.cs = value; }
        }
        /// <summary>
        /// Called by the constructor and again by the grid cell each time editing starts. It
        /// therefore unsubscribes before subscribing, keeping exactly one TextChanged handler per
        /// box.
        /// </summary>
        public void renderControl()
        {

            this.Controls.Add(this.textbox2);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.Label2);

            Label2.Visible =
                this.button2.Visible =
                textbox2.Visible = With2LableButton;

            this.textbox2.ReadOnly = true;
            this.button2.Dock = System.Windows.Forms.DockStyle.Left;
            textbox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.textbox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            // Width reserved for the second box and its button; 0 when they are hidden.
            int lb2w = With2LableButton ? 130 : 0;

            this.button1.TabStop = this.button2.TabStop = false;
            this.textbox1.Height = this.Height;
            // textbox1 keeps its current width (TextBoxWidth), with the second pair shown or hidden.
            this.textbox1.Width = this.TextBoxWidth;
            this.textbox1.Multiline = true;
            this.textbox1.Dock = System.Windows.Forms.DockStyle.Right;
            this.textbox1.Margin = new System.Windows.Forms.Padding(3, 3, 10, 0);
            // Label1 fills the gap between the left-docked button(s) and the right-docked
            // textbox1. With Width 300, ButtonWidth 24, TextBoxWidth 100 and no second pair, it
            // sits at x 24 and is 176 px wide. Its width uses TextBoxWidth as set just above.
            this.Label1.Location = new System.Drawing.Point(this.ButtonWidth + lb2w, 0);
            this.Label1.Height = this.Height;
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Label1.Width = this.Width - ButtonWidth - TextBoxWidth - lb2w;
            this.Label2.Location = new System.Drawing.Point(Label1.Location.X, 0);
            this.Label2.Height = this.Height;
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Label2.AutoSize = true;
            this.Label2.BringToFront();
            // Horizontal style keeps the control's own font for the code; the other style uses
            // Tahoma at the same size and style.
            if (this.SideStyle == TextAndButtonAndLabelControl.CSStyle.Horizantal)
                textbox1.Font = this.Font;
            else textbox1.Font = new System.Drawing.Font("Tahoma", this.Font.Size, this.Font.Style);
            if (this.LabelFont != null)
                Label1.Font = this.LabelFont;
            else Label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular); 
            if(this.LabelColor!=null)
            Label1.ForeColor = this.LabelColor;
            this.textbox1.TextChanged -= new EventHandler(textbox1_TextChanged);
            this.textbox1.TextChanged += new EventHandler(textbox1_TextChanged);

            if (With2LableButton)
            {
                textbox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
                textbox2.Location = new System.Drawing.Point(ButtonWidth, 0);
                textbox2.Height = this.Height;
                // The second box gets the 130 px reserve minus button2's width.
                textbox2.Width = lb2w-this.button2.Width;
                textbox2.Multiline = true;
                textbox2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
                this.button2.Location = new System.Drawing.Point(0, 0);
                this.button2.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.button2.Image = Components.Properties.Resources.btnInsert_Image;
                this.button2.Dock = System.Windows.Forms.DockStyle.Left;
                this.button2.Width = ButtonWidth;
                this.textbox1.Dock = System.Windows.Forms.DockStyle.Right;
                this.textbox2.Dock = System.Windows.Forms.DockStyle.Left;
                this.textbox2.WordWrap = true;
                textbox2.TextChanged -= textbox2_TextChanged;
                textbox2.TextChanged += textbox2_TextChanged;
            }
        }

        /// <summary>
        /// Forwards the event with the TextBox as sender; the grid cell reads the typed code from
        /// that sender.
        /// </summary>
        private void textbox1_TextChanged(object sender, EventArgs e)
        {
            if (TextChange != null)
                TextChange(sender, e);
        }

        private void textbox2_TextChanged(object sender, EventArgs e)
        {
            if (Text2Change != null)
                Text2Change(sender, e);
        }


        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // DoubleTextAndButtonAndLableControl
            // 
            this.Name = "s";
            this.ResumeLayout(false);

        }
    }
}
