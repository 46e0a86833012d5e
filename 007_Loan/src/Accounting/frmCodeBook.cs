/*
 * The ledger (daftar) of an account in the current period: its rows by date with the voucher, the
 * description, debit, credit and the running remain, the totals and the closing remain below.
 * Which rows: FlowType.CodeBook takes the account by its Acc, FlowType.List by its code number,
 * FlowType.Ref every account of the person whose account has that code number, FlowType.Global
 * the item account of a stock item. Double-click or Enter on a row hands its source document
 * (kind, number) to the refDialog callback, which opens it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Accounting
{
    public class frmCodeBook : Lib.frmBase
    {
        public enum FlowType { CodeBook, Ref, List, Global }

        readonly Action<int, int, bool> refDialog;
        readonly DataGridView dgvFlow = new DataGridView();
        readonly Label lbTitle = new Label();
        readonly Label lbSum = new Label();
        readonly Hesab.ShowRemain srRemain = new Hesab.ShowRemain();
        readonly DataTable dtFlow = new DataTable("spCodeBook");

        public frmCodeBook(FlowType xFlowType, int x_, string xTitle, Action<int, int, bool> refDialog)
        {
            this.refDialog = refDialog;
            Text = "دفتر حساب";
            ClientSize = new Size(760, 460);
            Font = new Font("Tahoma", 9F);

            lbTitle.Dock = DockStyle.Top;
            lbTitle.Height = 32;
            lbTitle.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            lbTitle.Text = xTitle;

            dgvFlow.Dock = DockStyle.Fill;
            dgvFlow.AutoGenerateColumns = false;
            Lib.GUI.SetDataGridView(dgvFlow, true, Color.AliceBlue);
            AddColumn("xDate", "تاريخ", 80, null);
            AddColumn("Article", "سند", 60, null);
            AddColumn("Comments", "شرح", 260, null);
            AddColumn("Debit", "بدهکار", 100, Lib.GUI.RialFormat);
            AddColumn("Credit", "بستانکار", 100, Lib.GUI.RialFormat);
            AddColumn("Remain", "مانده", 110, Lib.GUI.RialFormat);
            dgvFlow.DoubleClick += (s, e) => ShowRef();
            dgvFlow.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { ShowRef(); e.Handled = true; } };

            var pnBottom = new Panel { Dock = DockStyle.Bottom, Height = 40 };
            lbSum.Dock = DockStyle.Fill;
            lbSum.TextAlign = ContentAlignment.MiddleRight;
            srRemain.Dock = DockStyle.Left;
            srRemain.Width = 200;
            srRemain.ShowCondition = true;
            pnBottom.Controls.Add(lbSum);
            pnBottom.Controls.Add(srRemain);

            Controls.Add(dgvFlow);
            Controls.Add(lbTitle);
            Controls.Add(pnBottom);

            FillFlow(xFlowType, x_);
            dgvFlow.DataSource = dtFlow;
        }

        void AddColumn(string column, string header, int width, string format)
        {
            var col = new DataGridViewTextBoxColumn { DataPropertyName = column, Name = column, HeaderText = header, Width = width };
            if (format != null) col.DefaultCellStyle.Format = format;
            dgvFlow.Columns.Add(col);
        }

        void FillFlow(FlowType xFlowType, int x_)
        {
            try
            {
                using (var cn = new SqlConnection(Lib.Datum.Organ.GetConnectionStr()))
                {
                    var cmd = new SqlCommand("dbo.spCodeBook", cn) { CommandType = CommandType.StoredProcedure };
                    cmd.Parameters.AddWithValue("@FlowType", (int)xFlowType);
                    cmd.Parameters.AddWithValue("@Id", x_);
                    cmd.Parameters.AddWithValue("@WPeriod", Lib.Util.xCurPeriod_);
                    new SqlDataAdapter(cmd).Fill(dtFlow);
                }
            }
            catch (Exception ex)
            {
                Lib.Error.Handle("", ex);
            }
            long debit = 0, credit = 0;
            foreach (DataRow r in dtFlow.Rows)
            {
                debit += Convert.ToInt64(r["Debit"]);
                credit += Convert.ToInt64(r["Credit"]);
            }
            lbSum.Text = "جمع بدهکار: " + debit.ToString(Lib.GUI.RialFormat) + "    جمع بستانکار: " + credit.ToString(Lib.GUI.RialFormat);
            srRemain.Number = debit - credit;
        }

        /// <summary>Opens the source document of the current row through the caller's callback.</summary>
        void ShowRef()
        {
            if (refDialog == null || dgvFlow.CurrentRow == null) return;
            var r = ((DataRowView)dgvFlow.CurrentRow.DataBoundItem).Row;
            refDialog((int)r["Kind"], (int)r["Ref"], false);
        }
    }
}
