/*
 * Forms that the Loan part's lists open by number: ShowArticle shows an accounting voucher
 * (article) of the current period, its rows with account, description, debit and credit.
 */
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Lib
{
    public static partial class ShowForms
    {
        public static void ShowArticle(int xArticle_)
        {
            var dt = DataTier.GetTableData(
                "select a.xDate, c.Code, c.Name, a.Comments, a.Debit, a.Credit from tArticleDetails a join codes c on c.Acc = a.Acc"
                + " where a.Article = @Article and a.Period = @Period order by a.ID",
                new SqlParameter("@Article", xArticle_), new SqlParameter("@Period", Util.xCurPeriod_));
            var dgv = new DataGridView { Dock = DockStyle.Fill, DataSource = dt };
            GUI.SetDataGridView(dgv, true, Color.AliceBlue, true);
            using (var frm = new frmBase { Text = "سند حسابداری " + xArticle_, ClientSize = new Size(700, 360) })
            {
                frm.Controls.Add(dgv);
                dgv.DataBindingComplete += (s, e) =>
                {
                    string[] headers = { "تاريخ", "کد", "حساب", "شرح", "بدهکار", "بستانکار" };
                    for (int i = 0; i < dgv.Columns.Count && i < headers.Length; i++)
                        dgv.Columns[i].HeaderText = headers[i];
                    dgv.Columns[4].DefaultCellStyle.Format = dgv.Columns[5].DefaultCellStyle.Format = GUI.RialFormat;
                };
                frm.ShowDialog();
            }
        }
    }
}
