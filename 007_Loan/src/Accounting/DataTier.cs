/*
 * The accounting data that the forms share: the stacks of accounts (CodeChanged) and stock items
 * (MatterChanged) changed since the lists read them, the remain of one account or of a parent
 * account with its debit and credit turnover in the current period, and the recalculation of
 * finished-product prices after production vouchers change.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Accounting
{
    public static class DataTier
    {
        /// <summary>Accounts (Acc) defined or edited since the lists read them; a list reloads while it has entries.</summary>
        public static Stack<int> CodeChanged = new Stack<int>();

        /// <summary>Stock items changed since the item list read them.</summary>
        public static Stack<int> MatterChanged = new Stack<int>();

        static SqlCommand Procedure(string name, SqlConnection cn)
        {
            return new SqlCommand(name, cn) { CommandType = CommandType.StoredProcedure };
        }

        /// <summary>The remain (debit minus credit) of account xCode_ (its Acc) in the current period.</summary>
        public static Loan.ds.dsAll.spCode_RemainRow GetCodeRemainTable(string xCode_)
        {
            var t = new Loan.ds.dsAll().spCode_Remain;
            using (var cn = new SqlConnection(Lib.Datum.Organ.GetConnectionStr()))
            {
                var cmd = Procedure("dbo.spCode_Remain", cn);
                cmd.Parameters.AddWithValue("@Acc", int.Parse(xCode_));
                cmd.Parameters.AddWithValue("@WPeriod", Lib.Util.xCurPeriod_);
                new SqlDataAdapter(cmd).Fill(t);
            }
            return t[0];
        }

        /// <summary>The remain and the debit and credit turnover of account xCode_ (its Acc) and all accounts under it.</summary>
        public static Loan.ds.dsAll.spParentCodeRemainRow GetParentCodeRemainTable(string xCode_)
        {
            var t = new Loan.ds.dsAll().spParentCodeRemain;
            using (var cn = new SqlConnection(Lib.Datum.Organ.GetConnectionStr()))
            {
                var cmd = Procedure("dbo.spParentCodeRemain", cn);
                cmd.Parameters.AddWithValue("@Acc", int.Parse(xCode_));
                cmd.Parameters.AddWithValue("@WPeriod", Lib.Util.xCurPeriod_);
                new SqlDataAdapter(cmd).Fill(t);
            }
            return t[0];
        }

        /// <summary>Recalculates the finished price of the products that the changed voucher rows (keys) touch.</summary>
        public static void CalcProductFinishedPrice(ArrayList keys)
        {
            using (var cn = new SqlConnection(Lib.Datum.Organ.GetConnectionStr()))
            {
                cn.Open();
                foreach (object key in keys)
                {
                    var cmd = Procedure("dbo.spCalcProductFinishedPrice", cn);
                    cmd.Parameters.AddWithValue("@Key", key.ToString());
                    cmd.ExecuteNonQuery();
                }
            }
        }
    }
}
