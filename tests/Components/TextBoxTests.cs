// The library's entry boxes: money box, solar date boxes and their range helper, code-button-label box.
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using Components;
using Xunit;

namespace Tests.Components
{
    public class TextBoxTests
    {
        /// <summary>
        /// Check raises Validating directly and returns true when no handler cancelled it.
        /// </summary>
        class DateBox : obneniaDateTextbox
        {
            public bool Check() { var e = new CancelEventArgs(); OnValidating(e); return !e.Cancel; }
        }

        class DateBoxNew : obneniaDateTextboxNew
        {
            public bool Check() { var e = new CancelEventArgs(); OnValidating(e); return !e.Cancel; }
        }

        [Fact]
        public void Price_box_groups_thousands_and_keeps_the_digits_as_price()
        {
            var p = new CalvezaPrice();
            using (Ui.Show(p))
            {
                // Setting seven digits shows them grouped by thousands, while Price keeps the bare
                // digits.
                p.Text = "1234567";
                Assert.Equal("1,234,567", p.Text);
                Assert.Equal("1234567", p.Price);
            }
        }

        [Fact]
        public void Amount_in_persian_words()
        {
            // 1234 is written as "one thousand and two hundred and thirty and four" in Persian
            // words. Zero gives "" rather than a word.
            Assert.Equal("یک هزار ودویست وسی وچهار", CalvezaPrice.Num2Farsi("1234"));
            Assert.Equal("", CalvezaPrice.Num2Farsi("0"));
        }

        [Fact]
        public void Date_box_reads_and_checks_solar_dates()
        {
            // xCurrentDate is static, so it is set before the box is created, and every later test
            // that reads it sets its own value.
            CMP.xCurrentDate = "1403/05/10";
            var d = new DateBox();
            using (Ui.Show(d))
            {
                // The first six solar months have 31 days, so day 31 of month 6 is accepted.
                d.Date = "1403/06/31";
                Assert.Equal("1403/06/31", d.Text);
                Assert.True(d.Check());

                // A one-digit year is completed from the current date's leading digits: "2" with
                // 1403 current gives 1402.
                d.tbYear.Text = "2";
                Assert.Equal("1402/06/31", d.Date);

                // Month 7 has only 30 days, so validation cancels. The error box is closed by
                // Ui.Boxes and its caption returned.
                d.Date = "1403/07/31";
                bool ok = true;
                Assert.Equal(new[] { "تاریخ نامعتبر" }, Ui.Boxes(() => ok = d.Check()));
                Assert.False(ok);

                // A three-digit year is not widened to five digits, and is refused.
                d.Date = "1403/05/10";
                d.tbYear.Text = "403";
                Assert.Equal("403/05/10", d.Date);
                ok = true;
                Assert.Equal(new[] { "تاریخ نامعتبر" }, Ui.Boxes(() => ok = d.Check()));
                Assert.False(ok);
                Assert.Equal("403", d.tbYear.Text);
            }

            // Bound through a data set's table and column, the box shows the row's date.
            var ds = new System.Data.DataSet();
            ds.Tables.Add("t").Columns.Add("xDate");
            ds.Tables["t"].Rows.Add("1403/02/15");
            // The member path "t.xDate" binds Text to the xDate column of table t in the DataSet.
            var bound = new obneniaDateTextbox();
            bound.DataBindings.Add("Text", ds, "t.xDate");
            using (Ui.Show(bound))
                Assert.Equal("1403/02/15", bound.Date);
        }

        [Fact]
        public void A_refused_date_keeps_the_focus_in_its_box()
        {
            CMP.xCurrentDate = "1405/05/10";
            var d = new obneniaDateTextbox();
            // Top = 60 keeps the second box from overlapping the date box, so it can take the
            // focus.
            var other = new TextBox { Top = 60 };
            using (Form f = Ui.Show(d, other))
            {
                f.Activate();
                d.tbDay.Focus();
                Application.DoEvents();
                // Month 13 does not exist. Moving the focus away runs validation, which shows the
                // error and keeps the focus in the date box.
                d.Date = "1405/13/15";
                Assert.Equal(new[] { "تاریخ نامعتبر" }, Ui.Boxes(() => { other.Focus(); Application.DoEvents(); }));
                Application.DoEvents();
                Assert.True(d.Focused);
                Assert.False(other.Focused);
            }
        }

        [Fact]
        public void Dash_date_box_checks_the_slash_written_fiscal_period()
        {
            CMP.xCurrentDate = "1403/05/10";
            CMP.xStartPeriod = "1403/01/01";
            CMP.xEndPeriod = "1403/12/30";
            // With CheckPeriodValidation on, a dash-written date is compared against the
            // slash-written period bounds.
            var d = new DateBoxNew { CheckPeriodValidation = true };
            using (Ui.Show(d))
            {
                d.Date = "1403-02-10";
                Assert.Empty(Ui.Boxes(() => Assert.True(d.Check())));
                d.Date = "1404-02-10";
                // 1404 falls outside the period 1403/01/01–1403/12/30, so validation fails with a
                // data-entry error box.
                Assert.Equal(new[] { "خطای ورود اطلاعات" }, Ui.Boxes(() => Assert.False(d.Check())));
            }
        }

        [Fact]
        public void Range_helper_ends_the_current_month_on_its_last_day()
        {
            CMP.xCurrentDate = "1405/05/10";
            var from = new obneniaDateTextbox();
            var to = new obneniaDateTextbox();
            // The helper fills the From and To boxes it is given from its menu items, which are
            // relative to xCurrentDate.
            var r = new DateConciliator { Datetb1 = from, Datetb2 = to };
            using (Ui.Show(from, to, r))
            {
                Click(r, "cmnCurMonth");
                Assert.Equal("1405/05/01", from.Date);
                // The current month is month 5 of 1405, which has 31 days, so the range runs
                // 1405/05/01–1405/05/31.
                Assert.Equal("1405/05/31", to.Date);
                Click(r, "cmnCurYear");
                Assert.Equal("1405/12/29", to.Date); // a common year: Esfand has 29 days
            }
        }

        static void Click(DateConciliator r, string item)
        {
            // The menu items are private fields, reached by reflection under their field names.
            // PerformClick raises their Click as a user's click would.
            var mi = (ToolStripMenuItem)typeof(DateConciliator).GetField(item, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(r);
            mi.PerformClick();
        }
    }
}
