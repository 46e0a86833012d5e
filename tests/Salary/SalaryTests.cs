// 006 Salary: each form's job on the seeded database (Database/006_salary.sql): a payroll row entered,
// computed and saved; a pay rule; an hours-worked row; the two hours reports; the working month chosen
// in frmCurrentMonth reaching frmSalary.
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Components;
using Lib;
using Salary;
using Xunit;
using static Tests.Salary.SalaryUi;

namespace Tests.Salary
{
    /// <summary>
    /// Same shared database collection; each test sets its session month and clears or resets the
    /// rows it will check.
    /// </summary>
    [Collection("Database")]
    public class SalaryTests
    {
        [Fact]
        public void A_payroll_row_is_computed_from_the_hours_and_the_rules_and_saved()
        {
            Session("1");
            // Removes any person 1, month 1 row from an earlier run, so the read below finds the
            // one this test saves.
            Sql("delete from tSalary where xPersonel_ = 1 and xMonth = 1");
            using (var f = Show(new frmSalary()))
            {
                f.Navigator.btnInsert_Click(null, null);
                f.cmxPersonel.SelectedValue = 1;
                Leave(f.cmxPersonel);
                var hours = Field<CalvezaPrice>(f, "xDutyHourCountTextBox");
                // Only the person and hours are entered; the prices asserted below come from the
                // form's computation.
                hours.Price = "176";
                Leave(hours);
                Assert.Equal(obneniaNavigator.SaveResult.Success, f.Navigator.Save());
            }
            DataRow r = Sql("select xYear, xDutyPrice, xFoodPrice, xInsuredPrice, xTaxPrice, xSumDutyIncPrice, xSalaryDuty, xUser_Creator_ "
                            + "from tSalary where xPersonel_ = 1 and xMonth = 1").Rows[0];
            // 176 h at 50,000; allowances 500,000 + 1,000,000 + 800,000 from the rules; insurance 7%;
            // tax 10% of what exceeds 120,000,000 / 12.
            Assert.Equal(1405, r["xYear"]);
            // 176 × 50,000 = 8,800,000.
            Assert.Equal(8800000L, r["xDutyPrice"]);
            Assert.Equal(800000L, r["xFoodPrice"]);
            // 8,800,000 + 500,000 + 1,000,000 + 800,000 = 11,100,000.
            Assert.Equal(11100000L, r["xSumDutyIncPrice"]);
            // 7% of 11,100,000 = 777,000.
            Assert.Equal(777000L, r["xInsuredPrice"]);
            // 11,100,000 − 10,000,000 leaves 1,100,000 over the monthly threshold, and 10% of that
            // is 110,000.
            Assert.Equal(110000L, r["xTaxPrice"]);
            // 11,100,000 − 777,000 − 110,000 = 10,213,000.
            Assert.Equal(10213000L, r["xSalaryDuty"]);
            // The creator is the user that Session logged in.
            Assert.Equal(1, r["xUser_Creator_"]);
        }

        /// <summary>
        /// Enters one payroll row and asserts that it saves; person 0 keeps the current person,
        /// which is how an existing row is edited.
        /// </summary>
        static void Hours(frmSalary f, int person, string hours)
        {
            if (person > 0)
            {
                f.cmxPersonel.SelectedValue = person;
                Leave(f.cmxPersonel);
            }
            var box = Field<CalvezaPrice>(f, "xDutyHourCountTextBox");
            box.Price = hours;
            Leave(box);
            Assert.Equal(obneniaNavigator.SaveResult.Success, f.Navigator.Save());
        }

        [Fact]
        public void Two_payroll_rows_of_a_month_are_saved_and_one_is_then_edited()
        {
            // Month 3 is emptied first, so the read afterwards sees only the two rows made here.
            Session("3");
            Sql("delete from tSalary where xMonth = 3");
            using (var f = Show(new frmSalary()))
            {
                f.Navigator.btnInsert_Click(null, null);
                Hours(f, 1, "176");
                f.Navigator.btnInsert_Click(null, null);
                Hours(f, 2, "150");
                // Returns to person 1's row by its xPersonel_ value and reopens it for editing.
                f.Navigator.Position = f.Navigator.Bindingsrc.Find("xPersonel_", 1);
                f.Navigator.Editable = true;
                // Changes only the hours, from 176 to 180.
                Hours(f, 0, "180");
            }
            // Ordered by person, so Rows[0] is person 1 and Rows[1] is person 2.
            DataTable t = Sql("select xPersonel_, xSalaryDuty from tSalary where xMonth = 3 order by xPersonel_");
            // person 1, 180 h at 50,000: 9,000,000 + 2,300,000 allowances, insurance 791,000, tax 130,000;
            // person 2, 150 h at 40,000: 6,000,000 + 2,400,000 allowances, insurance 546,000, no tax.
            Assert.Equal(2, t.Rows.Count);
            // 11,300,000 − 791,000 − 130,000 = 10,379,000; the tax is 10% of 11,300,000 −
            // 10,000,000, so the edit recomputed the row from 180 h.
            Assert.Equal(10379000L, t.Rows[0]["xSalaryDuty"]);
            // 8,400,000 − 546,000 = 7,854,000.
            Assert.Equal(7854000L, t.Rows[1]["xSalaryDuty"]);
        }

        [Fact]
        public void The_payroll_grid_shows_the_code_and_name_of_each_row_s_person()
        {
            // Month 2 session, so the grid lists the month-2 row inserted next.
            Session("2");
            Sql("delete from tSalary where xPersonel_ = 2 and xMonth = 2");
            Sql("insert into tSalary (xPeriod_, xYear, xMonth, xPersonel_, xSalaryDuty, xUser_Creator_, xUser_Editor_) values (1, 1405, 2, 2, 5, 1, 1)");
            using (var f = Show(new frmSalary()))
            {
                var grid = Field<DataGridView>(f, "tSalaryDataGridView");
                // The xCode cell's raw Value is the person key 2, while its FormattedValue must be
                // the code 102, so the column shows a looked-up text rather than the stored key.
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => (int)r.Cells["xCode"].Value == 2);
                Assert.Equal("102", row.Cells["xCode"].FormattedValue);
                Assert.Equal("مريم رضايی", row.Cells["xFullName"].FormattedValue);
            }
        }

        [Fact]
        public void A_person_who_already_has_a_rule_is_refused_with_the_rule_s_message_and_the_entry_stays_open()
        {
            Session("1");
            bool editable = false;
            // The whole life of the form runs inside Answering, because the refusal opens a modal
            // box during Leave and would block it.
            var alarms = Answering(DialogResult.OK, () =>
            {
                using (var f = Show(new frmSalaryRules()))
                {
                    // Person 1 already has a rule, so choosing them on a new rule is refused.
                    f.Navigator.btnInsert_Click(null, null);
                    f.cmxPersonel.SelectedValue = 1;
                    Leave(f.cmxPersonel);
                    // Edit mode is read before Close, while the form still exists.
                    editable = f.Navigator.Editable;
                    f.Close();
                }
            });
            // The first box's text names xID.
            Assert.Contains("xID", alarms[0]);
            Assert.True(editable);
        }

        [Fact]
        public void A_rule_picked_in_the_grid_is_the_one_that_edit_mode_shows()
        {
            Session("1");
            using (var f = Show(new frmSalaryRules()))
            {
                var grid = Field<DataGridView>(f, "tSalaryRulesDataGridView");
                // DataGridView refuses a hidden cell as CurrentCell, so the row's first visible
                // cell is used to make row 1 current.
                grid.CurrentCell = grid.Rows[1].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                f.Navigator.Editable = true;
                // Edit mode must show the xID of the picked row.
                Assert.Equal(((DataRowView)grid.Rows[1].DataBoundItem)["xID"], f.cmxPersonel.SelectedValue);
                f.Navigator.CancelEditable();
            }
        }

        [Fact]
        public void A_pay_rule_entered_for_an_employee_is_saved()
        {
            Session("1");
            // Person 3 must have no rule yet, or the entry would be refused as in the test above.
            Sql("delete from tSalaryRules where xID = 3");
            using (var f = Show(new frmSalaryRules()))
            {
                f.Navigator.btnInsert_Click(null, null);
                f.cmxPersonel.SelectedValue = 3;
                Leave(f.cmxPersonel);
                var unit = Field<CalvezaPrice>(f, "xSalaryPriceUnitTextBox");
                unit.Price = "30000";
                Leave(unit);
                var job = Field<TextBox>(f, "xJobNameTextBox");
                job.Text = "نگهبان";
                Leave(job);
                Assert.Equal(obneniaNavigator.SaveResult.Success, f.Navigator.Save());
            }
            DataRow r = Sql("select xSalaryPriceUnit, xJobName, xHasTax from tSalaryRules where xID = 3").Rows[0];
            Assert.Equal(30000m, r["xSalaryPriceUnit"]);
            Assert.Equal("نگهبان", r["xJobName"]);
            // The tax check box was never touched, so true is the value a new rule starts with.
            Assert.Equal(true, r["xHasTax"]);
        }

        [Fact]
        public void An_hours_worked_row_is_saved_with_its_employee_center_hours_and_comments()
        {
            Session("1");
            // Clears that date so the read below finds only the row entered here.
            Sql("delete from tDuty where xDate = '1405/03/10'");
            using (var f = Show(new frmDuty()))
            {
                f.Navigator.btnInsert_Click(null, null);
                // Each input is set and then left, in the order a user fills the form.
                var date = Field<obneniaDateTextbox>(f, "xDateTextBox");
                date.Date = "1405/03/10";
                Leave(date);
                var person = Field<obneniaComboBoxPro>(f, "xEmployeeNameTextBox");
                person.SelectedValue = 3;
                Leave(person);
                var center = Field<obneniaComboBoxPro>(f, "xCenter_TextBox");
                center.SelectedValue = 2;
                Leave(center);
                // Taken as the System.Windows.Forms type so that Value can be set directly.
                var hours = Field<System.Windows.Forms.NumericUpDown>(f, "tbDutyHour");
                hours.Value = 7;
                Leave(hours);
                var comments = Field<TextBox>(f, "xCommentsTextBox");
                comments.Text = "شيفت عصر";
                Leave(comments);
                Assert.Equal(obneniaNavigator.SaveResult.Success, f.Navigator.Save());
            }
            DataRow r = Sql("select xPerson_, xCenter_, xDutyHour, xExtraHour, xComments from tDuty where xDate = '1405/03/10'").Rows[0];
            Assert.Equal(3, r["xPerson_"]);
            Assert.Equal(2, r["xCenter_"]);
            Assert.Equal(7m, r["xDutyHour"]);
            // Extra hours were never entered and are saved as 0.
            Assert.Equal(0m, r["xExtraHour"]);
            Assert.Equal("شيفت عصر", r["xComments"]);
        }

        [Fact]
        public void In_edit_mode_the_pay_rule_inputs_lie_inside_their_panels()
        {
            Session("1");
            using (var f = Show(new frmSalaryRules()))
            {
                f.Navigator.Editable = true;
                // Lets the layout that follows the switch to edit mode run before bounds are read.
                Application.DoEvents();
                foreach (string name in new[] { "xHasTaxCheckBox", "xJobCodeTextBox" })
                {
                    var c = Field<Control>(f, name);
                    // Bounds are in the parent's client coordinates, so Contains checks that the
                    // whole control lies inside its panel; the name labels a failure.
                    Assert.True(c.Parent.ClientRectangle.Contains(c.Bounds), name);
                }
            }
        }

        [Fact]
        public void The_hours_box_shows_its_value_beside_its_spinner_not_under_it()
        {
            Session("1");
            using (var f = Show(new frmDuty()))
            {
                var hours = Field<System.Windows.Forms.NumericUpDown>(f, "tbDutyHour");
                // The spinner's two child controls must not overlap.
                Assert.False(hours.Controls[0].Bounds.IntersectsWith(hours.Controls[1].Bounds));
            }
        }

        /// <summary>
        /// Runs a report for 1405/01/01 to 1405/01/31 by clicking btnShow, and returns the named
        /// result table from the form's dsDutyList set.
        /// </summary>
        static DataTable Report(Form f, string table)
        {
            Field<obneniaDateTextbox>(f, "tbDate1").Date = "1405/01/01";
            Field<obneniaDateTextbox>(f, "tbDate2").Date = "1405/01/31";
            Field<Button>(f, "btnShow").PerformClick();
            return Field<DataSet>(f, "dsDutyList").Tables[table];
        }

        [Fact]
        public void The_duty_list_shows_the_days_worked_in_the_range()
        {
            Session("1");
            using (var f = Show(new frmDutyList()))
            {
                DataTable t = Report(f, "spDutyList");
                // Three seeded rows fall in that range; the first is checked field by field.
                Assert.Equal(3, t.Rows.Count);
                Assert.Equal("1405/01/05", t.Rows[0]["xDate"]);
                Assert.Equal(2m, t.Rows[0]["xExtraHour"]);
                Assert.Equal("مرکز اصلی", t.Rows[0]["xCenterName"]);
            }
        }

        [Fact]
        public void The_duty_statistics_sum_the_days_and_hours_per_employee_and_center()
        {
            Session("1");
            using (var f = Show(new frmDutyListStatistics()))
            {
                DataTable t = Report(f, "spDutyListStatistics");
                Assert.Equal(2, t.Rows.Count);
                // Employee id 1's totals for the range: 2 days, 16 duty hours, 2 extra hours.
                DataRow ali = t.Select("id = 1")[0];
                Assert.Equal(2, ali["CountDays"]);
                Assert.Equal(16m, ali["DutyHour"]);
                Assert.Equal(2m, ali["ExtraHour"]);
            }
        }

        [Fact]
        public void The_duty_list_filtered_by_a_name_keeps_that_person_s_rows()
        {
            Session("1");
            using (var f = Show(new frmDutyList()))
            {
                Report(f, "spDutyList");
                var grid = Field<DataGridView>(f, "dgvRequest");
                // The grid is focused and events pumped before the filter text is set, and pumped
                // again so the row count is read after filtering.
                grid.Focus();
                Application.DoEvents();
                Field<obneniaFilterView>(f, "filterView1").FilterText = "مريم";
                Application.DoEvents();
                Assert.Equal(1, grid.Rows.Count);
                // The table itself stays unfiltered; DataTable.Select finds the row by date and
                // extra hours to check whose it is.
                Assert.Equal("مريم رضايی", Field<DataSet>(f, "dsDutyList").Tables["spDutyList"].Select("xDate = '1405/01/06' and xExtraHour = 1")[0]["FullName"]);
            }
        }

        [Fact]
        public void The_month_chosen_in_frmCurrentMonth_is_the_month_frmSalary_lists_and_enters()
        {
            Session("1");
            Sql("delete from tSalary where xPersonel_ = 2 and xMonth = 2");
            // Gives month 2 at least one row, so the NotEmpty check below has something to test.
            Sql("insert into tSalary (xPeriod_, xYear, xMonth, xPersonel_, xSalaryDuty, xUser_Creator_, xUser_Editor_) values (1, 1405, 2, 2, 5, 1, 1)");
            using (var f = Show(new frmCurrentMonth()))
            {
                // With no listed month chosen, OK is refused and nothing is stored.
                string before = Registery.UserRecord[Registery.UR.CurMonth];
                // With no month chosen, OK must be refused.
                Field<ComboBox>(f, "comboBox1").SelectedIndex = -1;
                f.btnOk.PerformClick();
                // DialogResult stays None, so the form stays open, and the stored month is
                // unchanged.
                Assert.Equal(DialogResult.None, f.DialogResult);
                Assert.Equal(before, Registery.UserRecord[Registery.UR.CurMonth]);

                // Chooses month 2 by its string value; OK stores it in the user record.
                Field<ComboBox>(f, "comboBox1").SelectedValue = "2";
                f.btnOk.PerformClick();
            }
            Assert.Equal("2", Registery.UserRecord[Registery.UR.CurMonth]);
            using (var f = Show(new frmSalary()))
            {
                DataTable rows = Field<DataSet>(f, "dsSalary").Tables["tSalary"];
                Assert.NotEmpty(rows.Rows);
                // frmSalary lists only rows of month 2.
                foreach (DataRow r in rows.Rows) Assert.Equal(2, r["xMonth"]);
                f.Navigator.btnInsert_Click(null, null);
                // A new row takes month 2 from the same record.
                Assert.Equal(2, f.Navigator["xMonth"]);
            }
        }
    }
}
