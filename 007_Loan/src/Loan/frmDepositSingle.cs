/*
 * A deposit of a single depositor (Loan.OnTheFly): the deposit form opened on one document, its
 * kind telling a deposit (0) from a return (1, frmDepositReturn). A new document takes the kind,
 * and the insert passes it on (the cash document of a return moves the other way).
 */
using Lib;

namespace Loan
{
    public class frmDepositSingle : frmDeposit
    {
        public int Kind { get; set; }

        public frmDepositSingle()
        {
            Navigator.AfterInsert += (s, e) => Navigator["xKind_"] = Kind;
            pdats["spDeposit_Select"].Adapter.InsertCommand.Parameters.Add("@xKind_", System.Data.SqlDbType.Int, 4, "xKind_");
        }

        public frmDepositSingle(ShowForms.Which xWhich, string xPeriod_, string xDeposit_)
            : base(xWhich, int.Parse(xPeriod_), int.Parse(xDeposit_))
        {
        }
    }
}
