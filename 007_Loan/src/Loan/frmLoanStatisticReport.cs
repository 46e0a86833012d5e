/*
 * Reads ledger totals once in the Load handler and shows them in five number boxes.
 */
using System;
using System.Windows.Forms;
using Lib;
using Accounting;

namespace Loan
{
    public partial class frmLoanStatisticReport : frmBase {
        public frmLoanStatisticReport() {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to Load in the designer, so it runs after InitializeComponent has created the
        /// boxes.
        /// </summary>
        private void frmLoanStatisticReport_Load(object sender, EventArgs e) {
            ds.dsAll.spCode_RemainRow cashHesab = Accounting.DataTier.GetCodeRemainTable(HesabLib.LinkerCode[HesabLib.LnkEnum.Cash]);
            // Cash uses the single-code query, while deposit and loan use the parent-code query.
            ds.dsAll.spParentCodeRemainRow loanDepositCode = Accounting.DataTier.GetParentCodeRemainTable(HesabLib.LinkerCode[HesabLib.LnkEnum.LoanDeposit]);
            ds.dsAll.spParentCodeRemainRow loanCode = Accounting.DataTier.GetParentCodeRemainTable(HesabLib.LinkerCode[HesabLib.LnkEnum.Loan]);
            tbDepositRem.Number = (decimal)loanDepositCode.xRemain;
            // One loan row feeds three boxes: its remain, its debit flow and its credit flow.
            tbLoanRem.Number = (decimal)loanCode.xRemain;
            tbSumLoan.Number = (decimal)loanCode.xDebitFlow;
            tbSumLoanReturn.Number = (decimal)loanCode.xCreditFlow;
            tbCashRem.Number = (decimal)cashHesab.xRemain;
        }
    }
}
