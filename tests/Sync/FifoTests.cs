// DataTier.CalcMatterFlowFifo of 005: issues are priced first in, first out against the receipts.
using System.Data;
using System.Data.SqlClient;
using DatabaseSynchronizer;
using Xunit;

namespace Tests.Sync
{
    [Collection("Database")]
    public class FifoTests
    {
        /// <summary>
        /// Period and matter are both 9005, and flow ids are kept in 900501 to 900599, so the setup
        /// clears only this test's rows.
        /// </summary>
        const int Period = 9005, Matter = 9005;

        static void Run(string sql)
        {
            using (SqlConnection c = new SqlConnection(Lib.Datum.Organ.GetConnectionStr()))
            using (SqlCommand cmd = new SqlCommand(sql, c))
            {
                cmd.Parameters.AddWithValue("@p", Period);
                cmd.Parameters.AddWithValue("@m", Matter);
                c.Open();
                cmd.ExecuteNonQuery();
            }
        }

        static DataTable Fifo()
        {
            return DataTier.GetTableData("select xMatterFlow_, xStep, xAmount, xPrice from dbo.tMatterFlowFifo where xMatterFlow_ between 900501 and 900599 order by xMatterFlow_, xStep", Lib.Datum.Organ.GetConnectionStr());
        }

        /// <summary>
        /// xUnit builds a new instance for each test, so each fact starts with no fifo rows or
        /// flows in the range and a fresh matter 9005 of kind 1.
        /// </summary>
        public FifoTests()
        {
            Run("delete from dbo.tMatterFlowFifo where xMatterFlow_ between 900501 and 900599");
            Run("delete from dbo.tMatterFlow where xPeriod_ = @p");
            Run("delete from dbo.tRetSell where xPeriod_ = @p");
            Run("delete from dbo.tMatter where x_ = @m");
            Run("insert into dbo.tMatter (x_, xMatterKind_) values (@m, 1)");
        }

        [Fact]
        public void An_issue_takes_the_oldest_receipts_first()
        {
            // Receipts of 10 at 100 and 10 at 200 are followed by an issue of 15. The issue takes
            // all 10 of the older receipt at 100 as step 1, then 5 of the next receipt at 200 as
            // step 2.
            Run("insert into dbo.tMatterFlow (x_, xPeriod_, xType, xMatter_, xAmount, xPrice, xDate, xRegistrationDate, xRem, xRemUsed, xAveragePrice) values " +
                "(900501, @p, 5, @m, 10, 100, '1400/01/01', '2021-03-21', 10, 0, 0), " +
                "(900502, @p, 6, @m, 10, 200, '1400/01/02', '2021-03-22', 10, 0, 0), " +
                "(900503, @p, 1, @m, 15, 0, '1400/01/03', '2021-03-23', 0, 0, 150)");
            DataTier.CalcMatterFlowFifo(Period, Matter, Lib.Datum.Organ.GetConnectionStr());
            DataTable fifo = Fifo();
            Assert.Equal(2, fifo.Rows.Count);
            Assert.Equal(new object[] { 900503L, 1, 10m, 100L }, Row(fifo.Rows[0]));
            Assert.Equal(new object[] { 900503L, 2, 5m, 200L }, Row(fifo.Rows[1]));
        }

        [Fact]
        public void Only_the_issue_types_are_priced()
        {
            // Type 8 is neither a receipt nor an issue, though "8" is part of the issue list "1,2,18".
            Run("insert into dbo.tMatterFlow (x_, xPeriod_, xType, xMatter_, xAmount, xPrice, xDate, xRegistrationDate, xRem, xRemUsed, xAveragePrice) values " +
                "(900511, @p, 5, @m, 10, 100, '1400/01/01', '2021-03-21', 10, 0, 0), " +
                "(900512, @p, 8, @m, 3, 0, '1400/01/02', '2021-03-22', 0, 0, 0), " +
                "(900513, @p, 2, @m, 4, 0, '1400/01/03', '2021-03-23', 0, 0, 0)");
            // Had type 8 been priced, a second fifo row, for 900512, would appear; instead the
            // type 2 issue of 4 takes 4 of the receipt at 100 as step 1.
            DataTier.CalcMatterFlowFifo(Period, Matter, Lib.Datum.Organ.GetConnectionStr());
            DataTable fifo = Fifo();
            Assert.Equal(1, fifo.Rows.Count);
            Assert.Equal(new object[] { 900513L, 1, 4m, 100L }, Row(fifo.Rows[0]));
        }

        static object[] Row(DataRow r)
        {
            // The values are converted so the rows compare with long, int and decimal literals,
            // whatever the column types are.
            return new object[] { System.Convert.ToInt64(r[0]), System.Convert.ToInt32(r[1]), System.Convert.ToDecimal(r[2]), System.Convert.ToInt64(r[3]) };
        }
    }
}
