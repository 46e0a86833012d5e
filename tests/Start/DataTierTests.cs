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
        public void T_sql_of_the_forms_returns_the_seeded_rows()
        {
            DataTable dt = DataTier.GetTableData("select top 1 [xName], ISNULL([xName], N'') name, [xEndDate] from dbo.tPeriod"
                                                 + " where xName = N'1404' order by [xStartDate]", CommandType.Text);
            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal("1404", dt.Rows[0]["xName"]);
            Assert.Equal("1404/12/29", dt.Rows[0]["xEndDate"]);
            DataTable u = DataTier.GetTableData("select xFullName from tUser where xUser_ = 1");
            Assert.Equal("مدیر سیستم", u.Rows[0][0]);
            // The person list's question (frmPersonListNew), for a person that nothing refers to.
            DataTable refs = DataTier.GetTableData("SELECT ISNULL(dbo.isrefsthasinformation (" + -1 + "),0)", CommandType.Text);
            Assert.Equal("0", refs.Rows[0][0].ToString());
        }

        [Fact]
        public void A_sql_error_reaches_the_caller()
        {
            SqlException e = Assert.Throws<SqlException>(() => DataTier.GetTableData("select xNoSuchColumn from tPeriod", CommandType.Text));
            Assert.Contains("xnosuchcolumn", e.Message.ToLower());
        }
    }
}
