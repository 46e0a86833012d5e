/*
 * A deposit of a single depositor (Loan.OnTheFly): the deposit form opened on one document, its
 * kind telling a deposit (0) from a return (1, frmDepositReturn).
 */
using Lib;

namespace Loan
{
    public class frmDepositSingle : frmDeposit
    {
        public int Kind { get; set; }

        public frmDepositSingle()
        {
        }

        public frmDepositSingle(ShowForms.Which xWhich, string xPeriod_, string xDeposit_)
            : base(xWhich, int.Parse(xPeriod_), int.Parse(xDeposit_))
        {
        }
    }
}
