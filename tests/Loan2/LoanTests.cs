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
    /// <summary>
    /// Drives the loan windows with simulated user input against the seeded database, then checks
    /// both what the forms show and what reaches the tables. Each test builds a form and moves
    /// through its fields with Enter (focus, change, Enter to the next field), so each field's
    /// validation handlers fire as they would for a user. It then saves through the form's
    /// navigator and reads the rows back with Sql. Modal windows are worked by steps queued on
    /// Ui.Then, with Later posting an action onto the form's message loop so a step can act after
    /// ShowDialog has started. The constructor opens a session before every test and Dispose
    /// deletes what the test wrote; the Database collection attribute makes xUnit run these tests
    /// one at a time with the rest of that collection, since they all share one database.
    /// </summary>
    [Collection("Database")]
    public class LoanTests : IDisposable
    {
        public LoanTests()
        {
            // xUnit builds a new instance for every test, so each test starts with session 1, 1
            // set before any form is opened.
            Login.SetSession(1, 1);
        }

        /// <summary>Takes away the documents a test wrote (all but the seeded loan and repayment), so the other parts' tests meet the seeded ledger.</summary>
        public void Dispose()
        {
            // Detail rows go before their headers: deposit lines before deposits, repayments
            // before groups, and schedule rows before loans. The "> 1" filters keep row 1 of
            // tLoanReturn, tLoanDetails and tloan, the loan the repayment tests pick as the seeded
            // one. Ledger rows of Kind 3, 4 and 7 are removed whole, so the whole-kind sums in
            // later tests count only what their own test posted.
            foreach (string sql in new[] {
                "delete from tArticleDetails where Kind in (3, 4, 7)", "delete from tCash", "delete from tLoanDepositDetails", "delete from tLoanDeposit",
                "delete from tLoanReturn where xLoanReturn_ > 1", "delete from tLoanReturnGroup", "delete from tLoanDetails where xLoan_ > 1",
                "delete from tloan where xRec > 1" })
                Sql(sql);
        }

        static DataTable Sql(string sql)
        {
            // Every statement goes through GetTableData, deletes included. Callers read Rows[0] of
            // the result for scalar values, so a query that returns no row throws at that index.
            return Lib.DataTier.GetTableData(sql);
        }

        /// <summary>Does what the user does in a field: focus it, change it, press Enter to the next field (its Validating and Validated run).</summary>
        static void Enter(frmBase f, Control c, Action change)
        {
            // Focus is set first, and DoEvents lets its focus events run before the value changes.
            // The value is then set the way a user sets it, in a field that already has focus.
            c.Select();
            Application.DoEvents();
            change();
            ((frmBase)f).MoveToNextControl(c);
            Application.DoEvents();
        }

        static T F<T>(Form f, string name)
        {
            // Every control lookup by name in this class goes through this one wrapper over
            // Ui.Field.
            return Ui.Field<T>(f, name);
        }

        [Fact]
        public void A_loan_saved_writes_its_schedule_with_the_equal_instalments_the_last_one_and_the_persian_due_dates()
        {
            var f = new frmLoan();
            using (var ui = new Ui())
            {
                f.Show();
                f.Activate();
                Application.DoEvents();
                var nav = F<obneniaNavigator>(f, "obneniaNavigator1");
                // Insert puts the navigator into a new blank entry; every field typed after this
                // belongs to that entry.
                nav.btnInsert_Click(f, EventArgs.Empty);
                Enter(f, F<UPersonCombo>(f, "cmxPerson"), () => F<UPersonCombo>(f, "cmxPerson").SelectedValue = 2);
                Enter(f, F<CalvezaPrice>(f, "tbPrice"), () => F<CalvezaPrice>(f, "tbPrice").Price = "10000000");
                Enter(f, F<global::Components.NumericUpDown>(f, "tbCount"), () => F<global::Components.NumericUpDown>(f, "tbCount").Value = 12);
                // The first due date is typed here rather than left to the default that the form
                // takes from the loan date.
                Enter(f, F<obneniaDateTextbox>(f, "tbFirstPaymentDate"), () => F<obneniaDateTextbox>(f, "tbFirstPaymentDate").Date = "1405/06/31");
                // Save must succeed, and the next line checks that no message was raised during
                // it.
                Assert.Equal(obneniaNavigator.SaveResult.Success, nav.Save());
                Assert.Empty(ui.Messages);
                // The navigator exposes the saved row's xRec; a value above 1 means a new row was
                // written, not the seeded loan.
                int loan = (int)nav["xRec"];
                Assert.True(loan > 1);
                DataTable d = Sql("select xRow, xUsanceDate, xPrice from tLoanDetails where xLoan_ = " + loan + " order by xRow");
                Assert.Equal(12, d.Rows.Count);
                // Rows 0, 1, 5, 6 and 7 pin the month-length rule. Day 31 of month 6 becomes day
                // 30 in month 7, day 30 in month 11, day 29 in month 12, and day 31 again in month
                // 1 of the next year.
                Assert.Equal(new[] { "1405/06/31", "1405/07/30", "1405/11/30", "1405/12/29", "1406/01/31" },
                    new[] { 0, 1, 5, 6, 7 }.Select(i => d.Rows[i]["xUsanceDate"].ToString()).ToArray());
                // 10,000,000 over 12 instalments is 833,333, taken down to 830,000 for each of the
                // first eleven rows.
                Assert.All(d.Rows.Cast<DataRow>().Take(11), r => Assert.Equal(830000L, Convert.ToInt64(r["xPrice"])));
                // The last row takes the rest: 10,000,000 − 11 × 830,000 = 870,000.
                Assert.Equal(870000L, Convert.ToInt64(d.Rows[11]["xPrice"]));
                nav.Print();
                // Print fills the form's report; its dtLoanRep table must carry the same twelve
                // rows as the saved schedule.
                DataTable printed = f.FReport.DataSources.Single(t => t.TableName == "dtLoanRep");
                Assert.Equal(12, printed.Rows.Count);
                Assert.Equal("1405/12/29", printed.Rows[6]["xUsanceDate"].ToString());
                Assert.Equal(new[] { "830000", "870000" }, new[] { 0, 11 }.Select(i => printed.Rows[i]["xPrice"].ToString()).ToArray());
                // The amount in words is compared with Num2Farsi's output for the same figure, not
                // with a fixed text.
                Assert.Equal(CalvezaPrice.Num2Farsi("870000"), printed.Rows[11]["xPriceText"].ToString());
                // The person column is the first and last name joined by a space, read here from
                // tPersonel for person 2.
                Assert.Equal(Sql("select xName || ' ' || xLastName from tPersonel where x = 2").Rows[0][0], printed.Rows[0]["xPerson"]);
                // Report previews are found by the start of their title and closed so no window
                // stays open into the next test. ToList copies the set first, because closing a
                // form changes OpenForms.
                foreach (Form preview in Application.OpenForms.Cast<Form>().Where(x => x.Text.StartsWith("گزارش")).ToList())
                    preview.Close();
                f.Close();
            }
        }

        /// <summary>A new loan of type loanType for person 2: price, count and commission typed in that order.</summary>
        static frmLoan NewLoan(int loanType, string price, int count, string commission)
        {
            var f = new frmLoan();
            f.Show();
            f.Activate();
            Application.DoEvents();
            F<obneniaNavigator>(f, "obneniaNavigator1").btnInsert_Click(f, EventArgs.Empty);
            Enter(f, F<UPersonCombo>(f, "cmxPerson"), () => F<UPersonCombo>(f, "cmxPerson").SelectedValue = 2);
            Enter(f, F<obneniaComboBoxPro>(f, "cmxLoanType"), () => F<obneniaComboBoxPro>(f, "cmxLoanType").SelectedValue = loanType);
            Enter(f, F<CalvezaPrice>(f, "tbPrice"), () => F<CalvezaPrice>(f, "tbPrice").Price = price);
            Enter(f, F<global::Components.NumericUpDown>(f, "tbCount"), () => F<global::Components.NumericUpDown>(f, "tbCount").Value = count);
            Enter(f, F<CalvezaPrice>(f, "tbCommission"), () => F<CalvezaPrice>(f, "tbCommission").Price = commission);
            // The first-payment box is only passed through and left empty, so the form supplies
            // its default, as the next-month test checks. The fields are typed in the order price,
            // count, commission; the rate-first theory below types them in another order.
            Enter(f, F<obneniaDateTextbox>(f, "tbFirstPaymentDate"), () => { });
            return f;
        }

        [Fact]
        public void A_commission_under_30_is_an_annual_rate_over_the_equal_payments_and_the_instalment_is_rounded_down_to_5000()
        {
            using (var ui = new Ui())
            {
                var f = NewLoan(2, "12000000", 12, "12");
                var nav = F<obneniaNavigator>(f, "obneniaNavigator1");
                // A commission typed as 12, which is under 30, is turned into an amount: 790,000
                // for 12,000,000 over 12 payments.
                Assert.Equal("790000", F<CalvezaPrice>(f, "tbCommission").Price);
                Assert.Equal("12790000", F<CalvezaPrice>(f, "tbSumPrice").Price);
                // The sum is 12,000,000 + 790,000 = 12,790,000. Divided by 12 that is 1,065,833,
                // taken down to a multiple of 5,000, which gives 1,065,000.
                Assert.Equal("1065000", F<CalvezaPrice>(f, "tbPayment").Price);
                // The last instalment is 12,790,000 − 11 × 1,065,000 = 1,075,000, held in the
                // entry's xPayment_ field.
                Assert.Equal(1075000L, Convert.ToInt64(nav["xPayment_"]));
                f.Close();
            }
        }

        /// <summary>Type 1 spreads the price (10,000,000), other types the sum with the commission (10,600,000).</summary>
        [Theory]
        [InlineData(1, "830000", 870000L)]
        [InlineData(2, "880000", 920000L)]
        public void A_rate_typed_before_the_count_is_flat_over_the_months_and_the_instalment_is_rounded_down_to_10000(int loanType, string payment, long last)
        {
            using (var ui = new Ui())
            {
                var f = new frmLoan();
                f.Show();
                f.Activate();
                Application.DoEvents();
                var nav = F<obneniaNavigator>(f, "obneniaNavigator1");
                nav.btnInsert_Click(f, EventArgs.Empty);
                // No person is chosen here; the checks cover only the figures the form computes
                // before saving.
                Enter(f, F<obneniaComboBoxPro>(f, "cmxLoanType"), () => F<obneniaComboBoxPro>(f, "cmxLoanType").SelectedValue = loanType);
                Enter(f, F<CalvezaPrice>(f, "tbPrice"), () => F<CalvezaPrice>(f, "tbPrice").Price = "10000000");
                Enter(f, F<CalvezaPrice>(f, "tbCommission"), () => F<CalvezaPrice>(f, "tbCommission").Price = "12");
                // While no count has been entered, the typed 12 stays as it is.
                Assert.Equal("12", F<CalvezaPrice>(f, "tbCommission").Price);
                Enter(f, F<global::Components.NumericUpDown>(f, "tbCount"), () => F<global::Components.NumericUpDown>(f, "tbCount").Value = 12);
                // Entering the count turns the rate of 12 on 10,000,000 into an amount of 600,000.
                Assert.Equal("600000", F<CalvezaPrice>(f, "tbCommission").Price);
                // For type 1, 10,000,000 / 12 = 833,333 → 830,000, with a last instalment of
                // 870,000. For type 2, 10,600,000 / 12 = 883,333 → 880,000, with a last instalment
                // of 10,600,000 − 9,680,000 = 920,000.
                Assert.Equal(payment, F<CalvezaPrice>(f, "tbPayment").Price);
                Assert.Equal(last, Convert.ToInt64(nav["xPayment_"]));
                f.Close();
            }
        }

        [Fact]
        public void The_first_instalment_box_left_empty_takes_a_month_after_the_loan_date()
        {
            using (var ui = new Ui())
            {
                var f = NewLoan(1, "10000000", 10, "0");
                string date = F<obneniaDateTextbox>(f, "tbDate").Date;
                // The date is read as four digits of year, two of month and two of day, with
                // slashes at positions 4 and 7.
                int month = int.Parse(date.Substring(5, 2));
                // Integer division rolls only month 12 into the next year. Month 12 of year Y
                // gives Y+1/01, while month 5 gives 06 in the same year; the day is kept as it is.
                string expected = (int.Parse(date.Substring(0, 4)) + month / 12) + "/" + (month % 12 + 1).ToString("00") + "/" + date.Substring(8, 2);
                Assert.Equal(expected, F<obneniaDateTextbox>(f, "tbFirstPaymentDate").Date);
                // Turning editing off leaves the unsaved entry before the form closes, as in the
                // later test where this returns the navigator to the seeded row.
                F<obneniaNavigator>(f, "obneniaNavigator1").Editable = false;
                f.Close();
            }
        }

        [Fact]
        public void Two_loans_of_one_number_keep_each_its_own_ledger_rows()
        {
            using (var ui = new Ui())
            {
                var a = NewLoan(2, "12000000", 12, "12");
                var navA = F<obneniaNavigator>(a, "obneniaNavigator1");
                Assert.Equal(obneniaNavigator.SaveResult.Success, navA.Save());
                a.Close();
                var b = NewLoan(1, "10000000", 10, "0");
                var navB = F<obneniaNavigator>(b, "obneniaNavigator1");
                Assert.Equal(obneniaNavigator.SaveResult.Success, navB.Save());
                // Both loans get the same xNo.
                Assert.Equal(Sql("select xNo from tloan where xRec = " + navA["xRec"]).Rows[0][0], Sql("select xNo from tloan where xRec = " + navB["xRec"]).Rows[0][0]);
                // The Kind 3 debits add up to 12,790,000 for the type 2 loan with its commission
                // plus 10,000,000 for the type 1 loan without one. The second save adds its own
                // postings instead of replacing the first loan's.
                Assert.Equal(12790000L + 10000000L, Convert.ToInt64(Sql("select sum(Debit) from tArticleDetails where Kind = 3").Rows[0][0]));
                b.Close();
            }
        }

        [Fact]
        public void An_entry_left_unsaved_does_not_save_the_loan_it_returns_to_again()
        {
            using (var ui = new Ui())
            {
                var f = new frmLoan();
                f.Show();
                f.Activate();
                Application.DoEvents();
                var nav = F<obneniaNavigator>(f, "obneniaNavigator1");
                nav.btnInsert_Click(f, EventArgs.Empty);
                // Person 3 changes the new entry, so there is an unsaved edit to abandon.
                Enter(f, F<UPersonCombo>(f, "cmxPerson"), () => F<UPersonCombo>(f, "cmxPerson").SelectedValue = 3);
                // Turning editing off abandons the entry; the navigator goes back to row 1, the
                // seeded loan.
                nav.Editable = false;
                Application.DoEvents();
                Assert.Equal(1, nav["xRec"]);
                f.Close();
                var a = NewLoan(1, "10000000", 10, "0");
                Assert.Equal(obneniaNavigator.SaveResult.Success, F<obneniaNavigator>(a, "obneniaNavigator1").Save());
                // Saving the next loan must post nothing under Ref 1, the seeded loan the
                // navigator had returned to.
                Assert.Equal(0, Sql("select * from tArticleDetails where Kind = 3 and Ref = 1").Rows.Count);
                // Article 3 debits must total 6,000,000 after that single save.
                Assert.Equal(6000000L, Convert.ToInt64(Sql("select sum(Debit) from tArticleDetails where Article = 3").Rows[0][0]));
                a.Close();
            }
        }

        [Fact]
        public void The_loan_turn_opens_from_the_loan_window_with_the_periods_loans()
        {
            var f = new frmLoan();
            // The value stays -1 if the turn window never opened, which fails the final assertion.
            int rows = -1;
            using (var ui = new Ui())
            {
                // ShowDialog blocks, so the steps are queued before it. This first step waits
                // until the form is visible, then posts the button click through Later so the
                // click runs on the dialog's loop instead of inside the step.
                ui.Then(() => f.Visible && Later(f, () => F<Button>(f, "button1").PerformClick()))
                  .Then(() =>
                  {
                      // The step returns false when frmLoanTurn is not found, so it has not yet
                      // done its work.
                      var turn = Ui.Open<frmLoanTurn>();
                      if (turn == null) return false;
                      rows = ((DataTable)F<DataGridView>(turn, "dgLoans").DataSource).Rows.Count;
                      turn.Close();
                      return true;
                  })
                  .Then(() => { if (Ui.Open<frmLoanTurn>() != null) return false; f.Close(); return true; });
                f.ShowDialog();
            }
            // The turn grid must show one row per loan of period 1.
            Assert.Equal(Sql("select * from tloan where xPeriod_ = 1").Rows.Count, rows);
        }

        static bool Later(Form f, Action a)
        {
            // BeginInvoke queues the action on the form's thread and returns at once; returning
            // true lets the call sit inside a && condition.
            f.BeginInvoke(a);
            return true;
        }

        [Fact]
        public void A_loan_whose_typed_instalments_exceed_its_amount_is_not_saved()
        {
            int before = Sql("select * from tloan").Rows.Count;
            using (var ui = new Ui())
            {
                var f = NewLoan(1, "10000000", 12, "0");
                var nav = F<obneniaNavigator>(f, "obneniaNavigator1");
                // The manual box lets the instalment be typed instead of computed.
                Enter(f, F<global::Components.CheckBox>(f, "chbRegPaymentManual"), () => F<global::Components.CheckBox>(f, "chbRegPaymentManual").Checked = true);
                // 1,000,000 × 12 = 12,000,000, which exceeds the 10,000,000 loan amount.
                Enter(f, F<CalvezaPrice>(f, "tbPayment"), () => F<CalvezaPrice>(f, "tbPayment").Price = "1000000");
                // The save is cancelled with a message starting with the expected text, the form
                // stays in edit mode, and no row is added.
                Assert.Equal(obneniaNavigator.SaveResult.Cancel, nav.Save());
                Assert.Contains(ui.Messages, m => m.StartsWith("قسط وام در دوره"));
                Assert.True(nav.Editable);
                Assert.Equal(before, Sql("select * from tloan").Rows.Count);
                // With no loan type chosen, the save asks for it.
                Enter(f, F<obneniaComboBoxPro>(f, "cmxLoanType"), () => F<obneniaComboBoxPro>(f, "cmxLoanType").SelectedIndex = -1);
                Assert.Equal(obneniaNavigator.SaveResult.Cancel, nav.Save());
                Assert.Contains("نوع تسهیلات وارد نشده است", ui.Messages);
                Assert.Equal(before, Sql("select * from tloan").Rows.Count);
                // Editing is turned off to leave the cancelled entry before the form closes.
                nav.Editable = false;
                f.Close();
            }
        }

        [Fact]
        public void A_repayment_of_two_instalments_is_computed_from_the_schedule_saved_and_posted()
        {
            using (var ui = new Ui())
            {
                var f = new frmLoanReturn();
                f.Show();
                f.Activate();
                Application.DoEvents();
                var nav = F<obneniaNavigator>(f, "obneniaNavigator1");
                nav.btnInsert_Click(f, EventArgs.Empty);
                var person = F<UPersonCombo>(f, "cmxPerson");
                // Choosing person 1 selects that person's loan, the seeded loan 1, with no further
                // input.
                Enter(f, person, () => person.SelectedValue = 1);
                Assert.Equal(1, F<obneniaComboBoxPro>(f, "cmxLoan").SelectedValue);
                // This count field is the WinForms NumericUpDown, not the Components one the loan
                // form uses.
                Enter(f, F<System.Windows.Forms.NumericUpDown>(f, "tbCount"), () => F<System.Windows.Forms.NumericUpDown>(f, "tbCount").Value = 2);
                // Two instalments from the seeded schedule come to 1,000,000.
                Assert.Equal("1000000", F<CalvezaPrice>(f, "tbPaymentPrice").Price);
                Assert.Equal(obneniaNavigator.SaveResult.Success, nav.Save());
                // Newest repayment first, so Rows[0] is the one just saved.
                DataTable r = Sql("select xLoanReturn_, xPaymentPrice, xCountPayment from tLoanReturn where xLoan_ = 1 order by xLoanReturn_ desc");
                Assert.Equal(1000000L, Convert.ToInt64(r.Rows[0]["xPaymentPrice"]));
                Assert.Equal(2, Convert.ToInt32(r.Rows[0]["xCountPayment"]));
                // The repayment's postings are Kind 4 with Ref equal to the repayment id; their
                // credit must equal the amount paid.
                DataTable a = Sql("select sum(Debit) d, sum(Credit) c from tArticleDetails where Kind = 4 and Ref = " + r.Rows[0]["xLoanReturn_"]);
                Assert.Equal(1000000L, Convert.ToInt64(a.Rows[0]["c"]));
                f.Close();
            }
        }

        [Fact]
        public void Group_repayment_fills_a_line_a_loan_with_its_due_instalment_and_saves_them_under_the_group()
        {
            // The expected lines come from the same database function for the same date, one row
            // per loan that has an instalment due.
            DataTable due = Sql("select xLoan_, xPaymentPrice from dbo.spGetLoanRemainList('1405/12/29') order by xLoan_");
            Assert.NotEqual(0, due.Rows.Count);
            using (var ui = new Ui())
            {
                var f = new frmLoanReturnGroup();
                f.Show();
                f.Activate();
                Application.DoEvents();
                var nav = F<obneniaNavigator>(f, "obneniaNavigator1");
                nav.btnInsert_Click(f, EventArgs.Empty);
                Enter(f, F<obneniaDateTextbox>(f, "tbDate"), () => F<obneniaDateTextbox>(f, "tbDate").Date = "1405/12/29");
                // btnInsert fills the group with one line per due loan.
                F<Button>(f, "btnInsert").PerformClick();
                Application.DoEvents();
                // Each line is saved as it is added (GuarantySave); the group stays open for more.
                Assert.Empty(ui.Messages);
                // The group just written has the highest id.
                int group = Convert.ToInt32(Sql("select max(xLoanReturnGroup_) from tLoanReturnGroup").Rows[0][0]);
                DataTable saved = Sql("select xLoan_, xPaymentPrice, xCountPayment from tLoanReturn where xLoanReturnGroup_ = " + group + " order by xLoan_");
                Assert.Equal(due.Rows.Count, saved.Rows.Count);
                for (int i = 0; i < due.Rows.Count; i++)
                {
                    // Loan order and amount must match the due list, each line covering one
                    // instalment.
                    Assert.Equal(Convert.ToInt32(due.Rows[i]["xLoan_"]), Convert.ToInt32(saved.Rows[i]["xLoan_"]));
                    Assert.Equal(Convert.ToInt64(due.Rows[i]["xPaymentPrice"]), Convert.ToInt64(saved.Rows[i]["xPaymentPrice"]));
                    Assert.Equal(1, Convert.ToInt32(saved.Rows[i]["xCountPayment"]));
                }
                Assert.Equal("1405/12/29", Sql("select xDate from tLoanReturnGroup where xLoanReturnGroup_ = " + group).Rows[0][0].ToString());
                nav.Print();
                // The printed report's DataTable has one row per line, and its xDate parameter
                // carries the group date.
                Assert.Equal(due.Rows.Count, f.FReport.DataSources.Single(t => t.TableName == "DataTable").Rows.Count);
                Assert.Equal("1405/12/29", f.FReport.GetParameterValue("xDate"));
                foreach (Form preview in Application.OpenForms.Cast<Form>().Where(x => x.Text.StartsWith("گزارش")).ToList())
                    preview.Close();
                f.Close();
            }
        }

        [Fact]
        public void A_second_group_in_one_window_is_saved_with_its_lines()
        {
            using (var ui = new Ui())
            {
                var f = new frmLoanReturnGroup();
                f.Show();
                f.Activate();
                Application.DoEvents();
                var nav = F<obneniaNavigator>(f, "obneniaNavigator1");
                foreach (string date in new[] { "1405/09/01", "1405/12/29" })
                {
                    // Each pass starts a new entry in the same open window.
                    nav.btnInsert_Click(f, EventArgs.Empty);
                    Enter(f, F<obneniaDateTextbox>(f, "tbDate"), () => F<obneniaDateTextbox>(f, "tbDate").Date = date);
                    F<Button>(f, "btnInsert").PerformClick();
                    Application.DoEvents();
                    // Each group is saved before the next one is started.
                    Assert.Equal(obneniaNavigator.SaveResult.Success, nav.Save());
                }
                Assert.Empty(ui.Messages);
                // The join keeps only groups that have lines, and grouping by date gives one row
                // per date, so both groups must have saved their lines.
                DataTable groups = Sql("select g.xDate from tLoanReturnGroup g join tLoanReturn r on r.xLoanReturnGroup_ = g.xLoanReturnGroup_ group by g.xDate order by g.xDate");
                Assert.Equal(new[] { "1405/09/01", "1405/12/29" }, groups.Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray());
                f.Close();
            }
        }

        static T Of<T>(frmDeposit f, string name)
        {
            // Reads a field declared on frmDeposit by reflection, public or not, so it also works
            // on a subclass instance such as the return form. A wrong name makes GetField return
            // null, and GetValue then throws.
            return (T)typeof(frmDeposit).GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(f);
        }

        [Fact]
        public void A_depositor_line_picked_and_its_amount_typed_in_the_grid_is_summed_and_saved_with_its_cash_document()
        {
            var f = new frmDeposit();
            var grid = Of<DataGridView>(f, "dataGridView1");
            // Maps a designer column field name to that column's index in the grid.
            Func<string, int> col = n => Of<DataGridViewColumn>(f, n).Index;
            string sum = null;
            using (var ui = new Ui())
            {
                // Inside the dialog, this starts a new entry, focuses the grid and puts the
                // current cell on row 0's number column. That opens frmPersonListNew, which the
                // next step waits for.
                ui.Then(() => f.Visible && Later(f, () =>
                  {
                      F<obneniaNavigator>(f, "obneniaNavigator1").btnInsert_Click(f, EventArgs.Empty);
                      grid.Focus();
                      grid.CurrentCell = grid[col("xNoDataGridViewTextBoxColumn"), 0];
                  }))
                  .Then(() =>
                  {
                      var list = Ui.Open<frmPersonListNew>();
                      if (list == null) return false;
                      // Account number 4001 picks the depositor, and OK closes the list.
                      Ui.Field<TextBox>(list, "tbAccountNo").Text = "4001";
                      list.btnOk.PerformClick();
                      return true;
                  })
                  .Then(() =>
                  {
                      // This step waits until the list has closed before typing the amount.
                      if (Ui.Open<frmPersonListNew>() != null) return false;
                      grid.CurrentCell = grid[col("xPriceDataGridViewTextBoxColumn"), 0];
                      grid.BeginEdit(true);
                      grid.EditingControl.Text = "250000";
                      // Moving the current cell away commits the typed amount so the sum box
                      // updates.
                      grid.CurrentCell = grid[col("xNoDataGridViewTextBoxColumn"), 0];
                      return true;
                  })
                  .Then(() =>
                  {
                      // The sum is read while the form is still open, before saving.
                      sum = Of<CalvezaPrice>(f, "tbSum").Text;
                      F<obneniaNavigator>(f, "obneniaNavigator1").Save();
                      f.Close();
                      return true;
                  });
                f.ShowDialog();
                Assert.Empty(ui.Messages);
            }
            DataTable line = Sql("select Code_, Price_ from tLoanDepositDetails");
            // The saved line carries Code_ 1 for the depositor picked by account 4001 and the
            // typed 250,000.
            Assert.Equal(1, Convert.ToInt32(line.Rows[0][0]));
            Assert.Equal(250000L, Convert.ToInt64(line.Rows[0][1]));
            Assert.Equal(250000L, Convert.ToInt64(Sql("select sum(Credit) from tArticleDetails where Kind = 7").Rows[0][0]));
            // The same 250,000 is posted as Kind 7 credit, and the sum box shows it with a
            // thousands separator.
            Assert.Equal("250,000", sum);
        }

        [Fact]
        public void A_deposit_return_is_saved_as_a_return_and_lowers_the_depositors_accounts()
        {
            // Net balance, credit minus debit, over the accounts whose AccountType is 1.
            Func<decimal> deposits = () => Convert.ToDecimal(Sql("select sum(a.Credit - a.Debit) from tArticleDetails a join codes c on c.Acc = a.Acc where c.AccountType = 1").Rows[0][0]);
            decimal before = deposits();
            using (var ui = new Ui())
            {
                // The return form is created by type name through ShowForms, as the program opens
                // it, and cast to frmDeposit, so fields are read with Of.
                var f = (frmDeposit)ShowForms.GetForm("Loan.frmDepositReturn", new object[0]);
                f.Show();
                f.Activate();
                Application.DoEvents();
                var nav = Of<obneniaNavigator>(f, "obneniaNavigator1");
                nav.btnInsert_Click(f, EventArgs.Empty);
                // The fill adds the depositors' lines for the return.
                Of<Button>(f, "btnInsert").PerformClick();
                Application.DoEvents();
                Assert.Equal(obneniaNavigator.SaveResult.Success, nav.Save());
                Assert.Empty(ui.Messages);
                // An xKind_ of 1 on the deposit row marks it as a return.
                Assert.Equal(1, Convert.ToInt32(Sql("select xKind_ from tLoanDeposit").Rows[0][0]));
                f.Close();
            }
            // The balance drops by 1,200,000, the same 300,000 + 400,000 + 500,000 that the
            // deposit's fill produces.
            Assert.Equal(before - 1200000, deposits());
        }

        static decimal Figure(frmLoanStatisticReport f, string name)
        {
            // Reads the figure as a number from the ShowRemain box.
            return F<Accounting.Hesab.ShowRemain>(f, name).Number;
        }

        [Fact]
        public void The_debtors_list_and_the_fund_figures_follow_a_repayment()
        {
            // Each call opens both windows anew, lets them load with DoEvents, reads them and
            // closes them, so the figures are read fresh after the repayment.
            Func<(decimal debts, decimal loanRemain, decimal returns)> read = () =>
            {
                var list = new frmLoanRemain();
                list.Show();
                Application.DoEvents();
                decimal debts = decimal.Parse(F<CalvezaPrice>(list, "tbTotalPrice").Price);
                list.Close();
                var figures = new frmLoanStatisticReport();
                figures.Show();
                Application.DoEvents();
                var r = (debts, Figure(figures, "tbLoanRem"), Figure(figures, "tbSumLoanReturn"));
                figures.Close();
                return r;
            };
            using (var ui = new Ui())
            {
                var before = read();
                // The debtors' total must equal the sum of PriceRemain from SP_SELECT_LOAN_REMAIN.
                Assert.Equal(Convert.ToDecimal(Sql("select sum(PriceRemain) from dbo.SP_SELECT_LOAN_REMAIN()").Rows[0][0]), before.debts);
                // A 250,000 repayment on loan 1 is inserted directly through the database
                // function, not through a form.
                Sql("select * from dbo.spLoanReturn_Insert(p_xDate_Column => '1405/09/01', p_xPeriod_Column => 1, p_xLoan_Column => 1, p_xPaymentPrice_Column => 250000, p_xBankCode_Column => 2)");
                var after = read();
                // All three figures must move by exactly the repaid 250,000.
                Assert.Equal(before.debts - 250000, after.debts);
                Assert.Equal(before.loanRemain - 250000, after.loanRemain);
                Assert.Equal(before.returns + 250000, after.returns);
                Assert.Empty(ui.Messages);
            }
        }

        [Fact]
        public void A_deposit_adds_its_depositors_with_the_amount_a_year_of_service_and_saves_with_its_cash_document()
        {
            using (var ui = new Ui())
            {
                var f = new frmDeposit();
                f.Show();
                f.Activate();
                Application.DoEvents();
                var nav = F<obneniaNavigator>(f, "obneniaNavigator1");
                nav.btnInsert_Click(f, EventArgs.Empty);
                // The fill adds three depositor lines of 300,000, 400,000 and 500,000, in
                // binding-source order.
                F<Button>(f, "btnInsert").PerformClick();
                Application.DoEvents();
                var lines = F<BindingSource>(f, "bsDepositDetails").Cast<DataRowView>().ToList();
                Assert.Equal(new[] { 300000L, 400000L, 500000L }, lines.Select(r => Convert.ToInt64(r["Price_"])).ToArray());
                // The sum is 300,000 + 400,000 + 500,000 = 1,200,000.
                Assert.Equal("1,200,000", F<CalvezaPrice>(f, "tbSum").Text);
                Assert.Equal(obneniaNavigator.SaveResult.Success, nav.Save());
                Assert.Empty(ui.Messages);
                int deposit = (int)nav["xDeposit_"];
                Assert.Equal(3, Sql("select * from tLoanDepositDetails where xKind_ = " + deposit).Rows.Count);
                // The cash document's postings are Kind 7 with Ref equal to the deposit id, and
                // debit must equal credit.
                DataTable cash = Sql("select sum(Debit) d, sum(Credit) c from tArticleDetails where Kind = 7 and Ref = " + deposit);
                Assert.Equal(1200000L, Convert.ToInt64(cash.Rows[0]["d"]));
                Assert.Equal(1200000L, Convert.ToInt64(cash.Rows[0]["c"]));
                // in edit mode a line's amount cell, entered in the focused grid, takes a typed amount (the editor's focus is no new entry)
                nav.Editable = true;
                var grid = F<obneniaDataGridView>(f, "dataGridView1");
                grid.Focus();
                Application.DoEvents();
                grid.CurrentCell = grid["xPriceDataGridViewTextBoxColumn", 0];
                grid.BeginEdit(true);
                Application.DoEvents();
                // The typed text is not committed with EndEdit; the save itself must take it up.
                grid.EditingControl.Text = "25000";
                Assert.Equal(obneniaNavigator.SaveResult.Success, nav.Save());
                // A minimum of 25,000 across the lines shows that one line took the new amount.
                Assert.Equal(25000L, Convert.ToInt64(Sql("select min(Price_) from tLoanDepositDetails where xKind_ = " + deposit).Rows[0][0]));
                f.Close();
            }
        }

        [Fact]
        public void In_edit_mode_the_details_grid_opens_and_a_typed_value_enters_a_group_repayment_line()
        {
            using (var ui = new Ui())
            {
                var g = new frmLoanReturnGroup();
                g.Show();
                Application.DoEvents();
                var grid = F<obneniaDataGridView>(g, "dataGridView1");
                // The grid is read-only when the window opens, before any entry.
                Assert.True(grid.ReadOnly);
                F<obneniaNavigator>(g, "obneniaNavigator1").btnInsert_Click(g, EventArgs.Empty);
                F<Button>(g, "btnInsert").PerformClick();
                Application.DoEvents();
                // After a new entry and the fill, the lines can be edited.
                Assert.False(grid.ReadOnly);
                grid.CurrentCell = grid["xCountPaymentDataGridViewTextBoxColumn", 0]; // the grid edits on entering a cell: a count typed
                grid.EditingControl.Text = "2";
                // EndEdit returning true means the value was accepted; the binding source's first
                // row must then hold 2.
                Assert.True(grid.EndEdit());
                Assert.Equal(2, Convert.ToInt32(F<BindingSource>(g, "bsLoanReturn").Cast<DataRowView>().First()["xCountPayment"]));
                g.Close();

                var f = new frmDeposit();
                f.Show();
                Application.DoEvents();
                F<obneniaNavigator>(f, "obneniaNavigator1").btnInsert_Click(f, EventArgs.Empty);
                Assert.False(F<obneniaDataGridView>(f, "dataGridView1").ReadOnly); // the deposit's lines open too
                Assert.Empty(ui.Messages);
                f.Close();
            }
        }

        [Fact]
        public void An_amount_typed_over_a_group_repayment_line_shows_as_rials_and_is_saved_while_its_cell_is_edited()
        {
            using (var ui = new Ui())
            {
                var f = new frmLoanReturnGroup();
                f.Show();
                Application.DoEvents();
                var nav = F<obneniaNavigator>(f, "obneniaNavigator1");
                var grid = F<obneniaDataGridView>(f, "dataGridView1");
                nav.btnInsert_Click(f, EventArgs.Empty);
                F<Button>(f, "btnInsert").PerformClick();
                Application.DoEvents();
                grid.CurrentCell = grid["xPaymentPriceDataGridViewTextBoxColumn", 0]; // the cell opens its price box
                var box = (TextBox)grid.EditingControl;
                Assert.Equal(grid.CurrentCell.FormattedValue, box.Text); // "500,000": whole rials, no currency sign
                box.SelectedText = "25000"; // typed keys replace what the box selected
                // The save happens while the cell is still in edit mode, with no EndEdit call.
                Assert.Equal(obneniaNavigator.SaveResult.Success, nav.Save());
                Assert.Empty(ui.Messages);
                int group = Convert.ToInt32(Sql("select max(xLoanReturnGroup_) from tLoanReturnGroup").Rows[0][0]);
                // The group's line must hold the typed 25,000, not the 500,000 it showed before.
                Assert.Equal(25000L, Convert.ToInt64(Sql("select xPaymentPrice from tLoanReturn where xLoanReturnGroup_ = " + group).Rows[0][0]));
                f.Close();
            }
        }
    }
}
