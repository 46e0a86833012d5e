/*
 * A loan's instalments (due date, amount, what of it is paid, what remains) and its repayments
 * (date, count, principal and fine), read when the window opens.
 */
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Lib;

namespace Loan
{
    public class frmShowLoanDetails : frmBase
    {
        readonly DataGridView dgInstalments = new DataGridView { Dock = DockStyle.Fill };
        /// <summary>
        /// The payments grid is docked to the bottom at a fixed 150 pixels, and the instalments
        /// grid fills whatever height is left.
        /// </summary>
        readonly DataGridView dgPayments = new DataGridView { Dock = DockStyle.Bottom, Height = 150 };

        public frmShowLoanDetails(int xLoan_)
        {
            Text = "اقساط و پرداختهای وام";
            ClientSize = new Size(640, 440);
            // The fill grid is added before the bottom grid so that WinForms docks the bottom grid
            // first and the fill grid takes only the space it leaves.
            Controls.Add(dgInstalments);
            Controls.Add(dgPayments);
            GUI.SetDataGridView(dgInstalments, true, Color.AliceBlue, true);
            GUI.SetDataGridView(dgPayments, true, Color.WhiteSmoke, true);
            // Both procedures are read here in the constructor, before the window is shown, so a
            // database error is thrown out of the constructor.
            dgInstalments.DataSource = Read("dbo.spShowLoanDetails", xLoan_);
            dgPayments.DataSource = Read("dbo.spShowLoanPayments", xLoan_);
            // The captions are set once binding completes, because the columns are generated from
            // the procedure's result set.
            dgInstalments.DataBindingComplete += (s, e) => Captions(dgInstalments, "قسط", "سررسید", "مبلغ", "پرداخت شده", "مانده");
            dgPayments.DataBindingComplete += (s, e) => Captions(dgPayments, "تاريخ", "تعداد", "اصل", "جريمه");
        }

        static DataTable Read(string procedure, int xLoan_)
        {
            // The adapter's Fill opens the closed connection and closes it again afterwards.
            var cmd = new SqlCommand(procedure, new SqlConnection(Datum.Organ.GetConnectionStr())) { CommandType = CommandType.StoredProcedure };
            cmd.Parameters.AddWithValue("@xLoan_", xLoan_);
            var dt = new DataTable();
            new SqlDataAdapter(cmd).Fill(dt);
            return dt;
        }

        static void Captions(DataGridView dgv, params string[] captions)
        {
            // Captions are matched to columns by position; extra columns keep their names and
            // extra captions are ignored.
            for (int i = 0; i < dgv.Columns.Count && i < captions.Length; i++)
            {
                dgv.Columns[i].HeaderText = captions[i];
                // Only long columns get the rial format, so a value of 1250000 is shown as
                // 1,250,000.
                if (dgv.Columns[i].ValueType == typeof(long))
                    dgv.Columns[i].DefaultCellStyle.Format = GUI.RialFormat;
            }
        }
    }
}
