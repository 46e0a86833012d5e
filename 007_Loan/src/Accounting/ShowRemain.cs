/*
 * Shows an account's remain: the amount with thousands separators and, with ShowCondition, its
 * side after it: debtor or creditor ("بد" / "بس" in ShortForm), the amount then without its sign.
 * WithGoldenFormat shows gold weights, to the milligram. The code names it ShowRemain and
 * Hesab.ShowRemain: both are this control.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Accounting.Hesab
{
    public class ShowRemain : Label
    {
        decimal number;
        bool shortForm, showCondition, withGoldenFormat;

        public ShowRemain()
        {
            BorderStyle = BorderStyle.Fixed3D;
            TextAlign = ContentAlignment.MiddleCenter;
            ForeColor = Color.Navy;
            ShowNumber();
        }

        public decimal Number
        {
            get { return number; }
            set { number = value; ShowNumber(); }
        }

        [DefaultValue(false)]
        public bool ShortForm
        {
            get { return shortForm; }
            set { shortForm = value; ShowNumber(); }
        }

        [DefaultValue(false)]
        public bool ShowCondition
        {
            get { return showCondition; }
            set { showCondition = value; ShowNumber(); }
        }

        [DefaultValue(false)]
        public bool WithGoldenFormat
        {
            get { return withGoldenFormat; }
            set { withGoldenFormat = value; ShowNumber(); }
        }

        void ShowNumber()
        {
            string format = withGoldenFormat ? "#,##0.000" : "#,##0";
            if (!showCondition)
            {
                Text = number.ToString(format);
                return;
            }
            string side = number > 0 ? (shortForm ? "بد" : "بدهکار") : number < 0 ? (shortForm ? "بس" : "بستانکار") : "";
            Text = (number < 0 ? -number : number).ToString(format) + (side == "" ? "" : " " + side);
        }
    }
}
