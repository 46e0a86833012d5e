/*
 * What the loan forms name and nobody held: FormState, the states frmLoan is opened in (its _State:
 * Insert opens it editable, Memo starts a new loan at once, No closes it when it leaves edit mode);
 * frmBoRang.AcState, the same states under the name the debtors list uses (a new loan, an edit of
 * the chosen one); FHO, the title words of a deposit form by its kind (1: a return).
 */
namespace Loan
{
    public static class FormState
    {
        public const int Insert = 1;
        public const int Memo = 2;
        public const int No = 3;
    }

    public static class frmBoRang
    {
        public static class AcState
        {
            public const int InsertNew = FormState.Memo;
            public const int Edit = FormState.Insert;
        }
    }

    public static class FHO
    {
        /// <summary>The word before "deposit" in a deposit form's title: a return is of a deposit held.</summary>
        public static string FSTitleReceivable(int Kind)
        {
            return Kind == 1 ? "預り" : "";
        }

        /// <summary>The word after "deposit": its return (kind 1) or its provision.</summary>
        public static string FSTitleReceivablePlus(int Kind)
        {
            return Kind == 1 ? "返却" : "提供";
        }
    }
}

/// <summary>Namespaces of the loan part that the loan form names in its usings only.</summary>
namespace Loan.Datums { }
namespace Loan.DatumReports { }
