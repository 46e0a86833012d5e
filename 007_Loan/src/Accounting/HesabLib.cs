/*
 * The linked accounts of the accounting: which account (Acc) plays each role that the documents
 * post to (the cash box, the parents of the loan-deposit and loan accounts, the bank of loan
 * commissions, of deposit slips and of loan payments). They are kept in table tLinkerCode and read
 * at each use, as text, the form the account pickers and the remain look-ups take.
 */
using System.Data.SqlClient;

namespace Accounting
{
    public static class HesabLib
    {
        public enum LnkEnum { Cash = 1, LoanDeposit, Loan, PayBankCommLoan, Fish, Loan_BankCode, BankLink }

        public class LinkerCodes
        {
            /// <summary>The Acc linked to the role, or "" when none is set.</summary>
            public string this[LnkEnum xLnk]
            {
                get
                {
                    var t = Lib.DataTier.GetTableData("select Acc from tLinkerCode where xLnk = @xLnk", new SqlParameter("@xLnk", (int)xLnk));
                    return t.Rows.Count == 0 ? "" : t.Rows[0][0].ToString();
                }
            }
        }

        public static readonly LinkerCodes LinkerCode = new LinkerCodes();
    }
}
