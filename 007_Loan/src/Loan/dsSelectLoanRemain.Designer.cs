#pragma warning disable 1591
namespace Loan.Output.ds {
    /// <summary>
    ///The debtors list (frmLoanRemain): one row a loan with what is paid and what remains (SP_SELECT_LOAN_REMAIN).
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class dsSelectLoanRemain : global::System.Data.DataSet {
        public dsSelectLoanRemain() {
            this.BeginInit();
            this.DataSetName = "dsSelectLoanRemain";
            var t = new global::System.Data.DataTable("Table");
            t.Columns.Add("loan", typeof(int));
            t.Columns.Add("n", typeof(string));
            t.Columns.Add("Date", typeof(string));
            t.Columns.Add("FullName", typeof(string));
            t.Columns.Add("Code", typeof(string));
            t.Columns.Add("CountReceipt", typeof(int));
            t.Columns.Add("CountRemain", typeof(int));
            t.Columns.Add("CountDelay", typeof(int));
            t.Columns.Add("PayedPrice", typeof(long));
            t.Columns.Add("PriceRemain", typeof(long));
            t.Columns.Add("LoanCode", typeof(int));
            t.Columns.Add("FirstDate", typeof(string));
            base.Tables.Add(t);
            this.EndInit();
        }
    }
}
