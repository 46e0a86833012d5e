/*
 * The turn of the loans: the period's loans in the order they were granted (date, number), with the
 * borrower, the amount and what of it remains.
 */
using System.Drawing;
using System.Windows.Forms;
using Lib;

namespace Loan
{
    public class frmLoanTurn : frmBase
    {
        readonly DataGridView dgLoans = new DataGridView { Dock = DockStyle.Fill };

        public frmLoanTurn()
        {
            Text = "نوبت وام";
            ClientSize = new Size(640, 400);
            Controls.Add(dgLoans);
            GUI.SetDataGridView(dgLoans, true, Color.AliceBlue, true);
        }

        public override bool FillAction()
        {
            dgLoans.DataSource = DataTier.GetTableData("select * from dbo.spLoanTurn(@period)", new System.Data.SqlClient.SqlParameter("@period", Util.xCurPeriod_));
            return true;
        }
    }
}
