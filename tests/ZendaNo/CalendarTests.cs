/*
 * Tests the Shamsi calendar control and the program's internal ZendaNo.CalendarLib through
 * reflection. Calendar builds a ShamsiCalendar without running any constructor, sets the fields
 * that AddLabels and ShowDate read, puts the Hijri day offset into the HDayAdd user record, and
 * runs AddLabels. The tests then call ShowDate and read the three date captions, the Date property
 * and the month grid, whose labels each carry a YearMonthDay in their Tag. Lib calls CalendarLib's
 * static methods by name and argument types, so any exception they throw arrives wrapped in a
 * TargetInvocationException.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using Lib;
using Xunit;
using ZendaNo;

namespace Tests.ZendaNo
{
    public class CalendarTests
    {
        const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        /// <summary>
        /// ShamsiCalendar's InitializeComponent reads hidden strings (Resources.StringTable), which
        /// are not shipped, so the control cannot be built here. This gives it the fields that its
        /// own AddLabels and ShowDate use, and runs those.
        /// </summary>
        static ShamsiCalendar Calendar(string hijriDayOffset)
        {
            // The offset is written straight into the Values dictionary of Registery.UserRecord,
            // so no session has to be started.
            UserRecords()["HDayAdd"] = hijriDayOffset;   // as Login reads them from the database
            var c = (ShamsiCalendar)FormatterServices.GetUninitializedObject(typeof(ShamsiCalendar));
            // No constructor ran on this object, so its finalizer is kept from running over fields
            // that were never set.
            GC.SuppressFinalize(c);
            Set(c, "Labels", new List<Label>());
            Set(c, "lblcurentmonth", new List<Label>());
            Set(c, "SelectedDay", new Label());
            Set(c, "pc", new PersianCalendar());
            Set(c, "panel1", new Panel());
            Set(c, "tbYear", new NumericUpDown { Minimum = 2, Maximum = 9378 });
            Set(c, "tbMonth", new NumericUpDown { Minimum = 1, Maximum = 12 });
            foreach (var name in new[] { "lblShamsiDate", "lblGregorianDate", "lblHijriDate" })
                Set(c, name, new Label());
            Call(c, "AddLabels");
            return c;
        }

        internal static Dictionary<string, string> UserRecords() =>
            (Dictionary<string, string>)typeof(Registery.UserRec).GetField("Values", Any).GetValue(Registery.UserRecord);

        /// <summary>CalendarLib is internal to the program.</summary>
        internal static T Lib<T>(string name, params object[] args) =>
            (T)typeof(ShamsiCalendar).Assembly.GetType("ZendaNo.CalendarLib").GetMethod(name, args.Select(a => a.GetType()).ToArray()).Invoke(null, args);

        static void Set(object o, string name, object value) => typeof(ShamsiCalendar).GetField(name, Any).SetValue(o, value);
        static T Get<T>(object o, string name) => (T)typeof(ShamsiCalendar).GetField(name, Any).GetValue(o);
        /// <summary>
        /// Call picks the method by name and parameter count; Single throws if two overloads share
        /// both.
        /// </summary>
        static void Call(object o, string name, params object[] args) =>
            typeof(ShamsiCalendar).GetMethods(Any).Single(m => m.Name == name && m.GetParameters().Length == args.Length).Invoke(o, args);

        static void Show(ShamsiCalendar c, int year, int month, int day) => Call(c, "ShowDate", year, month, day);

        [Fact]
        public void ShowDate_captions_the_gregorian_and_hijri_date()
        {
            var c = Calendar("0");
            Show(c, 1403, 1, 1);   // 20 March 2024, 11 Ramadan 1445 in the tabular Hijri calendar
            Assert.Equal(Lib<string>("GetFullDateFarsi", new YearMonthDay(1403, 1, 1)), Get<Label>(c, "lblShamsiDate").Text);
            Assert.Matches("^20 .+ 2024$", Get<Label>(c, "lblGregorianDate").Text);
            Assert.Matches("^11 .+ 1445$", Get<Label>(c, "lblHijriDate").Text);
            Assert.Equal("1403/01/01", c.Date);
        }

        [Fact]
        public void ShowDate_moves_the_whole_date_across_the_month_end_by_the_hijri_offset()
        {
            var c = Calendar("0");
            // With offset 0, Shamsi day 21 shows the first of the next Hijri month; with offset 1,
            // day 20 must show the same caption, so day, month name and year all move together.
            Show(c, 1403, 1, 21);   // 1 Shawwal
            string next = Get<Label>(c, "lblHijriDate").Text;
            c = Calendar("1");
            Show(c, 1403, 1, 20);   // 30 Ramadan, one day on
            Assert.Equal(next, Get<Label>(c, "lblHijriDate").Text);
        }

        [Fact]
        public void The_month_grid_puts_the_first_under_its_weekday_and_holds_the_month()
        {
            var c = Calendar("0");
            // Saturday is column 0 and this first falls in column 1. So cell 0 is the previous
            // month's 31 in gray, cells 1 to 30 hold Mehr's 30 days, and cell 31 already belongs
            // to month 8.
            Show(c, 1403, 7, 1);   // 1 Mehr 1403 is Sunday 22 September 2024: column 1, Saturday is column 0
            var cells = Get<List<Label>>(c, "Labels");
            var month = cells.Where(l => ((YearMonthDay)l.Tag).Month == 7).ToList();
            Assert.Equal("31", cells[0].Text);   // the last of Shahrivar
            Assert.Equal(Color.Gray, cells[0].ForeColor);
            Assert.Same(cells[1], month[0]);
            Assert.Equal("1", month[0].Text);
            Assert.Equal(30, month.Count);
            Assert.Equal("30", cells[30].Text);
            Assert.Equal(8, ((YearMonthDay)cells[31].Tag).Month);
        }

        [Fact]
        public void In_the_month_grid_esfand_has_thirty_days_only_in_a_leap_year()
        {
            // The same calendar is reused, so each ShowDate must retag the grid for the month it
            // shows.
            var c = Calendar("0");
            var cells = Get<List<Label>>(c, "Labels");
            Show(c, 1403, 12, 1);
            Assert.Equal(30, cells.Count(l => ((YearMonthDay)l.Tag).Month == 12 && ((YearMonthDay)l.Tag).Year == 1403));
            Show(c, 1402, 12, 1);
            Assert.Equal(29, cells.Count(l => ((YearMonthDay)l.Tag).Month == 12 && ((YearMonthDay)l.Tag).Year == 1402));
        }

        [Fact]
        public void Conversions_hold_at_leap_days_and_month_ends()
        {
            Assert.Equal(new[] { 2025, 3, 20 }, Lib<int[]>("showdatechengemiladi", 1403, 12, 30));   // leap Esfand's last day
            Assert.Equal(new[] { 2025, 3, 21 }, Lib<int[]>("showdatechengemiladi", 1404, 1, 1));
            Assert.Equal(new[] { 2024, 2, 29 }, Lib<int[]>("showdatechengemiladi", 1402, 12, 10));  // Gregorian leap day
            // 1402 is not a leap year, so Esfand 30 does not exist; the
            // ArgumentOutOfRangeException reaches the test inside reflection's
            // TargetInvocationException.
            var e = Assert.Throws<TargetInvocationException>(() => Lib<int[]>("showdatechengemiladi", 1402, 12, 30));
            Assert.IsType<ArgumentOutOfRangeException>(e.InnerException);
            // Offset 1 on 1403/1/20 gives 1445/10/1, the same day that the offset test's caption
            // shows.
            Assert.Equal(new[] { 1445, 10, 1 }, Lib<int[]>("showdatechengeghamari", 1403, 1, 20, 1));
        }
    }
}
