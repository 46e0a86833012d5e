/*
 * Registers a cheque received from or paid to an account (xCode_) for a document (xWhich, the
 * document's number xKind_, e.g. a loan): its number, bank, due date and amount. The document
 * gives the amount (xFactorPrice) and the date (xFactorDate); opened ReadOnly they stay as given.
 * OK saves the cheque in tCheque (dbo.spCheque_Insert).
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Accounting
{
    /// <summary>
    /// The dialog is built in code, checks its fields on OK and writes nothing until OK passes. The
    /// five readonly identifiers are set once in the constructor; the saving code sends xType,
    /// xCode_, xWhich and xKind_ unchanged to the procedure.
    /// </summary>
    public class frmCheque : Lib.frmBaseDialog
    {
        public enum ChequeType { Receive = 1, Pay = 2 }
        public enum Which { OtherPayment = 1, Factor = 2 }

        readonly int xCheque_, xCode_, xKind_;
        readonly ChequeType xType;
        readonly Which xWhich;
        readonly TextBox tbNumber = new TextBox();
        readonly TextBox tbBank = new TextBox();
        readonly TextBox tbDueDate = new TextBox();
        readonly TextBox tbDate = new TextBox();
        readonly TextBox tbPrice = new TextBox();

        /// <summary>
        /// xType also picks the title: receive or pay.
        /// </summary>
        public frmCheque(int xCheque_, object xParent, ChequeType xType, int xCode_, Which xWhich, bool xIsTemp, int xKind_)
        {
            this.xCheque_ = xCheque_;
            this.xType = xType;
            this.xCode_ = xCode_;
            this.xWhich = xWhich;
            this.xKind_ = xKind_;
            Text = xType == ChequeType.Receive ? "ثبت چک دريافتی" : "ثبت چک پرداختی";
            ClientSize = new Size(420, 230);
            // Each of the five rows is 34 pixels high, 170 in all. That fits within the panel's
            // 175, and the buttons sit below at y 190 in a 230-high client area.
            var tl = new TableLayoutPanel { Dock = DockStyle.Top, Height = 175, ColumnCount = 2, RowCount = 5 };
            tl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100));
            tl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            for (int r = 0; r < 5; r++) tl.RowStyles.Add(new RowStyle(SizeType.Absolute, 34));
            string[] captions = { "شماره چک :", "بانک :", "تاريخ سررسيد :", "تاريخ :", "مبلغ :" };
            Control[] boxes = { tbNumber, tbBank, tbDueDate, tbDate, tbPrice };
            // captions and boxes are paired by index. A new field needs an entry in both arrays
            // and a larger RowCount and height.
            for (int i = 0; i < boxes.Length; i++)
            {
                tl.Controls.Add(new Label { Text = captions[i], Anchor = AnchorStyles.Right, AutoSize = true }, 0, i);
                boxes[i].Dock = DockStyle.Fill;
                tl.Controls.Add(boxes[i], 1, i);
            }
            Controls.Add(tl);
            btnOk.Location = new Point(100, 190);
            btnCancel.Location = new Point(12, 190);
            btnOk.Click += btnOk_Click;
            Lib.GUI.DigitizeNo(tbPrice);
            ControlArray.AddRange(boxes);
            // The date starts as the current date; a caller can replace it through xFactorDate
            // after construction.
            xFactorDate = Lib.Util.xCurDate;
        }

        public long xFactorPrice
        {
            // Text that is empty or not a plain integer, for example "12,000" with a separator,
            // reads as 0, which the OK check then rejects.
            get { long p; return long.TryParse(tbPrice.Text, out p) ? p : 0; }
            set { tbPrice.Text = value.ToString(); }
        }

        public string xFactorDate
        {
            get { return tbDate.Text; }
            set { tbDate.Text = value; }
        }

        /// <summary>
        /// xOpenState is read on load rather than in the constructor, so a value the caller sets
        /// after constructing the dialog still takes effect.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            tbPrice.ReadOnly = tbDate.ReadOnly = xOpenState == OpenState.ReadOnly;
            tbNumber.Select();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Only the number, the due date and a positive amount are required; the bank and the
            // date may be empty. DialogResult None keeps the dialog open.
            if (tbNumber.Text.Trim() == "" || tbDueDate.Text.Trim() == "" || xFactorPrice <= 0)
            {
                Lib.MsgLib.Alarm("شماره، سررسيد و مبلغ چک را وارد کنيد");
                DialogResult = DialogResult.None;
                return;
            }
            try
            {
                // Each save opens its own connection, which the using block disposes even when the
                // procedure throws.
                using (var cn = new SqlConnection(Lib.Datum.Organ.GetConnectionStr()))
                {
                    var cmd = new SqlCommand("dbo.spCheque_Insert", cn) { CommandType = CommandType.StoredProcedure };
                    cmd.Parameters.AddWithValue("@xType", (int)xType);
                    cmd.Parameters.AddWithValue("@xCode_", xCode_);
                    cmd.Parameters.AddWithValue("@xWhich", (int)xWhich);
                    cmd.Parameters.AddWithValue("@xKind_", xKind_);
                    cmd.Parameters.AddWithValue("@xNumber", tbNumber.Text.Trim());
                    cmd.Parameters.AddWithValue("@xBank", tbBank.Text.Trim());
                    cmd.Parameters.AddWithValue("@xDueDate", tbDueDate.Text.Trim());
                    cmd.Parameters.AddWithValue("@xDate", tbDate.Text.Trim());
                    cmd.Parameters.AddWithValue("@xPrice", xFactorPrice);
                    // The period and the user come from the program-wide values in Lib.Util.
                    cmd.Parameters.AddWithValue("@xPeriod_", Lib.Util.xCurPeriod_);
                    cmd.Parameters.AddWithValue("@xUser_", Lib.Util.xCurUser_);
                    cn.Open();
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                // On failure the error goes to the shared handler and the dialog stays open, so
                // the user can correct the fields and press OK again.
                Lib.Error.Handle("", ex);
                DialogResult = DialogResult.None;
            }
        }
    }
}
