// DataTier of 005 (DatabaseSynchronizer): its query and error paths through the stand-in database.
using System.Data;
using System.Data.SqlClient;
using DatabaseSynchronizer;
using Xunit;

namespace Tests.Sync
{
    [Collection("Database")]
    public class DataTierTests
    {
        static string Conn { get { return Lib.Datum.Organ.GetConnectionStr(); } }

        [Fact]
        public void GetTableData_returns_the_rows_of_the_query()
        {
            // No row has x_ = -1 here, as the count of 1 shows, so the union alone gives the one
            // row (-1, 4).
            DataTable dt = DataTier.GetTableData("select x_, xMatterKind_ from dbo.tMatter where x_ = -1 union all select -1, 4", Conn);
            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal(4, System.Convert.ToInt32(dt.Rows[0][1]));
        }

        [Fact]
        public void GetTablesData_returns_every_result_set()
        {
            // Two statements give two result sets; the second has two columns, b and c.
            DataTableCollection sets = DataTier.GetTablesData("select 1 as a; select 2 as b, 3 as c", Conn);
            Assert.Equal(2, sets.Count);
            Assert.Equal(2, sets[1].Columns.Count);
        }

        [Fact]
        public void GetTablesData_drops_the_ready_tables_list_call()
        {
            // This exact command text yields null rather than a collection, unlike the ordinary
            // queries.
            Assert.Null(DataTier.GetTablesData("exec mtsp_GetReadyTablesList", Conn));
        }

        [Fact]
        public void GetTablesData_swallows_a_server_error()
        {
            // The server's error is caught inside, and an empty collection comes back instead of
            // an exception.
            Assert.Equal(0, DataTier.GetTablesData("select * from dbo.tNoSuchTable005", Conn).Count);
        }

        [Fact]
        public void GetTableDataWithoutTryCatch_hands_the_server_error_to_the_caller()
        {
            // This is the same failing query, but this time the SqlException reaches the test.
            Assert.Throws<SqlException>(() => DataTier.GetTableDataWithoutTryCatch("select * from dbo.tNoSuchTable005", Conn));
        }
    }
}
