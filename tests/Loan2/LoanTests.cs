// Loan, part two: a loan granted with its instalment schedule, repaid singly and in a group, the
// debtors list and the fund figures, a deposit with its depositors; through the forms as the
// program opens them, behind the login (Login.SetSession), on the seeded database.
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Components;
using Lib;
using Loan;
using Tests.Start;
using Xunit;

namespace Tests.Loan2
{
    [Collection("Database")]
    public class LoanTests
    {
        public LoanTests()
        {
            Login.SetSession(1, 1);
        }

        static DataTable Sql(string sql)
        {
            return Lib.DataTier.GetTableData(sql);
        }

        /// <summary>Does what the user does in a field: focus it, change it, leave it (its Validating and Validated run).</summary>
        static void Enter(Form f, Control c, Action change)
        {
            c.Select();
            change();
            f.Validate();
            Application.DoEvents();
        }

        static T F<T>(Form f, string name)
        {
            return Ui.Field<T>(f, name);
        }

        [Fact]
        public void A_loan_saved_writes_its_schedule_with_the_equal_instalments_the_last_one_and_the_persian_due_dates()
        {
            var f = new frmLoan();
            using (var ui = new Ui())
            {
                f.Show();
                Application.DoEvents();
                var nav = F<obneniaNavigator>(f, "obneniaNavigator1");
                nav.btnInsert_Click(f, EventArgs.Empty);
                Enter(f, F<UPersonCombo>(f, "cmxPerson"), () => F<UPersonCombo>(f, "cmxPerson").SelectedValue = 2);
                Enter(f, F<CalvezaPrice>(f, "tbPrice"), () => F<CalvezaPrice>(f, "tbPrice").Price = "10000000");
                Enter(f, F<global::Components.NumericUpDown>(f, "tbCount"), () => F<global::Components.NumericUpDown>(f, "tbCount").Value = 12);
                Enter(f, F<obneniaDateTextbox>(f, "tbFirstPaymentDate"), () => F<obneniaDateTextbox>(f, "tbFirstPaymentDate").Date = "1405/06/31");
                Assert.Equal(obneniaNavigator.SaveResult.Success, nav.Save());
                Assert.Empty(ui.Messages);
                int loan = (int)nav["xRec"];
                Assert.True(loan > 0);
                DataTable d = Sql("select xRow, xUsanceDate, xPrice from tLoanDetails where xLoan_ = " + loan + " order by xRow");
                Assert.Equal(12, d.Rows.Count);
                Assert.Equal(new[] { "1405/06/31", "1405/07/30", "1405/11/30", "1405/12/29", "1406/01/31" },
                    new[] { 0, 1, 5, 6, 7 }.Select(i => d.Rows[i]["xUsanceDate"].ToString()).ToArray());
                Assert.All(d.Rows.Cast<DataRow>().Take(11), r => Assert.Equal(830000L, Convert.ToInt64(r["xPrice"])));
                Assert.Equal(870000L, Convert.ToInt64(d.Rows[11]["xPrice"]));
                f.Close();
            }
        }
    }
}
