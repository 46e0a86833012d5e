// Ad-hoc T-SQL of the forms through Lib.DataTier.GetTableData, on the seeded database.
using System.Data;
using System.Data.SqlClient;
using Lib;
using Xunit;

namespace Tests.Start
{
    [Collection("Database")]
    public class DataTierTests
    {
        [Fact]
        public void A_sql_error_reaches_the_caller()
        {
            SqlException e = Assert.Throws<SqlException>(() => DataTier.GetTableData("select xNoSuchColumn from tPeriod", CommandType.Text));
            Assert.Contains("xnosuchcolumn", e.Message.ToLower());
        }
    }
}
