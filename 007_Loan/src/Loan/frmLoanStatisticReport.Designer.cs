namespace Loan
{
    partial class frmLoanStatisticReport {
        private Accounting.Hesab.ShowRemain tbSumLoan;
        private Accounting.Hesab.ShowRemain tbSumLoanReturn;
        private Accounting.Hesab.ShowRemain tbLoanRem;
        private Accounting.Hesab.ShowRemain tbCashRem;
        private Accounting.Hesab.ShowRemain tbDepositRem;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.tbSumLoan = new Accounting.Hesab.ShowRemain();
            this.tbSumLoanReturn = new Accounting.Hesab.ShowRemain();
            this.tbLoanRem = new Accounting.Hesab.ShowRemain();
            this.tbCashRem = new Accounting.Hesab.ShowRemain();
            this.tbDepositRem = new Accounting.Hesab.ShowRemain();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // tbSumLoan
            // 
            this.tbSumLoan.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tbSumLoan.Location = new System.Drawing.Point(12, 85);
            this.tbSumLoan.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.tbSumLoan.Name = "tbSumLoan";
            this.tbSumLoan.Number = 0m;
            this.tbSumLoan.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbSumLoan.ShortForm = false;
            this.tbSumLoan.Size = new System.Drawing.Size(218, 30);
            this.tbSumLoan.TabIndex = 1000000082;
            this.tbSumLoan.Tag = "";
            // 
            // tbSumLoanReturn
            // 
            this.tbSumLoanReturn.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tbSumLoanReturn.Location = new System.Drawing.Point(12, 132);
            this.tbSumLoanReturn.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.tbSumLoanReturn.Name = "tbSumLoanReturn";
            this.tbSumLoanReturn.Number = 0m;
            this.tbSumLoanReturn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbSumLoanReturn.ShortForm = false;
            this.tbSumLoanReturn.Size = new System.Drawing.Size(218, 30);
            this.tbSumLoanReturn.TabIndex = 1000000081;
            this.tbSumLoanReturn.Tag = "";
            // 
            // tbLoanRem
            // 
            this.tbLoanRem.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tbLoanRem.Location = new System.Drawing.Point(12, 179);
            this.tbLoanRem.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.tbLoanRem.Name = "tbLoanRem";
            this.tbLoanRem.Number = 0m;
            this.tbLoanRem.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbLoanRem.ShortForm = false;
            this.tbLoanRem.Size = new System.Drawing.Size(218, 30);
            this.tbLoanRem.TabIndex = 1000000080;
            this.tbLoanRem.Tag = "";
            // 
            // tbCashRem
            // 
            this.tbCashRem.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tbCashRem.Location = new System.Drawing.Point(12, 226);
            this.tbCashRem.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.tbCashRem.Name = "tbCashRem";
            this.tbCashRem.Number = 0m;
            this.tbCashRem.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbCashRem.ShortForm = false;
            this.tbCashRem.Size = new System.Drawing.Size(218, 30);
            this.tbCashRem.TabIndex = 1000000079;
            this.tbCashRem.Tag = "";
            // 
            // tbDepositRem
            // 
            this.tbDepositRem.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tbDepositRem.Location = new System.Drawing.Point(12, 38);
            this.tbDepositRem.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.tbDepositRem.Name = "tbDepositRem";
            this.tbDepositRem.Number = 0m;
            this.tbDepositRem.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbDepositRem.ShortForm = false;
            this.tbDepositRem.Size = new System.Drawing.Size(218, 30);
            this.tbDepositRem.TabIndex = 1000000078;
            this.tbDepositRem.Tag = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(228, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(147, 30);
            this.label1.TabIndex = 1000000083;
            this.label1.Text = "سپرده ها :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(305, 84);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 30);
            this.label2.TabIndex = 1000000084;
            this.label2.Text = "وامها :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(284, 134);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(91, 30);
            this.label3.TabIndex = 1000000085;
            this.label3.Text = "بازپرداختها :";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(280, 182);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(95, 30);
            this.label4.TabIndex = 1000000086;
            this.label4.Text = "مانده وام :";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(249, 227);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(126, 30);
            this.label5.TabIndex = 1000000087;
            this.label5.Text = "صندوق :";
            // 
            // frmLoanStatisticReport
            // 
            this.AllowMaximize = false;
            this.AllowSetStyle = false;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(387, 284);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbSumLoan);
            this.Controls.Add(this.tbSumLoanReturn);
            this.Controls.Add(this.tbLoanRem);
            this.Controls.Add(this.tbCashRem);
            this.Controls.Add(this.tbDepositRem);
            this.Font = new System.Drawing.Font("", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLoanStatisticReport";
            this.Tag = "frmLoanStatisticReport";
            this.Text = "آمار صندوق";
            this.Load += new System.EventHandler(this.frmLoanStatisticReport_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
