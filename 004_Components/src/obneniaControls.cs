/*
 * Small controls that the forms place: a decimal-number box, the combo box (the filtering combo
 * obneniaComboBoxPro), a numeric up-down, a coloured show button and a label that shows a number
 * with thousands separators.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Components
{
    /// <summary>Accepts digits, one decimal point and editing keys.</summary>
    public class DecimalTextBox : TextBox
    {
        public DecimalTextBox()
        {
        }

        public DecimalTextBox(IContainer container)
        {
            container.Add(this);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.' || Text.Contains(".")))
                e.Handled = true;
            base.OnKeyPress(e);
        }
    }

    public class obneniaComboBox : obneniaComboBoxPro
    {
        public obneniaComboBox()
        {
        }

        public obneniaComboBox(IContainer container)
            : base(container)
        {
        }
    }

    public class NumericUpDown : System.Windows.Forms.NumericUpDown
    {
        /// <summary>
        /// Puts the edit box first in z-order, so that it docks last, beside the spinner: mono docks the
        /// two (in reverse order), and its edit box filled the width under the spinner, which hid a value
        /// right-aligned by RightToLeft.
        /// </summary>
        public NumericUpDown()
        {
            for (int i = 0; i < Controls.Count; i++)
                if (Controls[i] is TextBox)
                {
                    Controls[i].BringToFront();
                    break;
                }
        }

        /// <summary>
        /// Mono leaves ChangingText set when the value's text is the one shown already (no TextChanged clears it), so the
        /// next typed text was not taken as the user's and never reached the value.
        /// </summary>
        protected override void UpdateEditText()
        {
            base.UpdateEditText();
            ChangingText = false;
        }
    }

    /// <summary>
    /// A flat button in the custom colours; focus paints it in the border colour and leaving gives
    /// the back colour back, unless NotChangeBakColorOnFocus / NotChangeBakColorOnLeave are set.
    /// </summary>
    public class obneniaShowButton : Button, ISupportInitialize
    {
        // The designers of 007 (frmLoanReturn) open and close its initialisation like a component's.
        public void BeginInit() { }
        public void EndInit() { }

        private Color backColorCustom, borderColorCustom, foreColorCustom;

        public Color BackColorCustom
        {
            get { return backColorCustom; }
            set { backColorCustom = BackColor = value; }
        }

        public Color BorderColorCustom
        {
            get { return borderColorCustom; }
            set { borderColorCustom = FlatAppearance.BorderColor = value; FlatStyle = FlatStyle.Flat; }
        }

        public Color ForeColorCustom
        {
            get { return foreColorCustom; }
            set { foreColorCustom = ForeColor = value; }
        }

        public bool NotChangeBakColorOnFocus { get; set; }
        public bool NotChangeBakColorOnLeave { get; set; }
        public string buttomText { get; set; }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            if (!NotChangeBakColorOnFocus && !borderColorCustom.IsEmpty)
                BackColor = borderColorCustom;
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            if (!NotChangeBakColorOnLeave && !backColorCustom.IsEmpty)
                BackColor = backColorCustom;
        }
    }

    /// <summary>Shows its number with thousands separators: "1234567" reads "1,234,567".</summary>
    public class obneniaNumericLabel : Label
    {
        public enum NumericType
        {
            Int
        }

        public NumericType Type { get; set; }

        public override string Text
        {
            get { return base.Text; }
            set
            {
                long n;
                base.Text = long.TryParse((value ?? "").Replace(",", ""), out n) ? n.ToString("#,0") : value;
            }
        }
    }
}
