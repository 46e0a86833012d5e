/*
 * Accounting codes of an item: the account its buys and its sells are posted to, edited in a small
 * dialog whose values the item card reads back after OK.
 */
using System;
using System.Windows.Forms;

namespace Accounting
{
    public class frmRegMatterAccCode : Lib.frmBaseDialog
    {
        /// <summary>
        /// These fields hold the codes the caller reads after OK; they start at the values passed
        /// in.
        /// </summary>
        public int xBuyCode_;
        public int xSellCode_;
        private Label label1;
        private Label label2;
        private TextBox tbBuyCode;
        private TextBox tbSellCode;

        public frmRegMatterAccCode(int xBuyCode, int xSellCode)
        {
            InitializeComponent();
            xBuyCode_ = xBuyCode;
            xSellCode_ = xSellCode;
            // The boxes show the current codes so the user edits from them.
            tbBuyCode.Text = xBuyCode.ToString();
            tbSellCode.Text = xSellCode.ToString();
            ControlArray = new System.Collections.Generic.List<Control> { tbBuyCode, tbSellCode };
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tbBuyCode = new System.Windows.Forms.TextBox();
            this.tbSellCode = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(150, 12);
            this.label1.Size = new System.Drawing.Size(100, 22);
            this.label1.Text = "کد حساب خرید";
            this.tbBuyCode.Location = new System.Drawing.Point(12, 12);
            this.tbBuyCode.Name = "tbBuyCode";
            this.tbBuyCode.Size = new System.Drawing.Size(130, 24);
            this.tbBuyCode.TabIndex = 0;
            this.label2.Location = new System.Drawing.Point(150, 44);
            this.label2.Size = new System.Drawing.Size(100, 22);
            this.label2.Text = "کد حساب فروش";
            this.tbSellCode.Location = new System.Drawing.Point(12, 44);
            this.tbSellCode.Name = "tbSellCode";
            this.tbSellCode.Size = new System.Drawing.Size(130, 24);
            this.tbSellCode.TabIndex = 1;
            this.btnOk.Location = new System.Drawing.Point(100, 80);
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.btnCancel.Location = new System.Drawing.Point(12, 80);
            this.ClientSize = new System.Drawing.Size(260, 118);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbBuyCode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbSellCode);
            this.Name = "frmRegMatterAccCode";
            this.Text = "کد حسابداری کالا";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Takes the typed codes; a code that does not parse becomes 0.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Only OK overwrites the fields, so after Cancel they still hold the constructor
            // values.
            int.TryParse(tbBuyCode.Text, out xBuyCode_);
            int.TryParse(tbSellCode.Text, out xSellCode_);
        }
    }
}
