/*
 * Tests for the prayer-times control and for the azango library call. The form's designer fields
 * are private, so the tests reach them by reflection through Part. They set the day, month and
 * city and press the button, or pick a city only, then read what the control shows. Times are
 * compared against an independent solar calculation, Reference.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Tests.ZendaNo
{
    public class PrayerTimesTests
    {
        /// <summary>
        /// Reads a non-public instance property by name, so a missing or renamed control fails the
        /// test with a null reference.
        /// </summary>
        static T Part<T>(object o, string name) =>
            (T)o.GetType().GetProperty(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        /// <summary>
        /// Reference times in hours of Iran standard time, from the U.S. Naval Observatory's
        /// low-precision solar coordinates, each iterated at its own moment: dawn (sun 18 degrees
        /// down), sunrise, noon, sunset (0.833 down) and maghrib (4.3 down).
        /// </summary>
        static double[] Reference(DateTime date, double lon, double lat)
        {
            Func<double, double> rad = d => d * Math.PI / 180, deg = r => r * 180 / Math.PI;
            Func<double, double[]> sun = hour =>
            {
                // Days from the J2000.0 epoch. OADate plus 2415018.5 gives the Julian date at
                // local midnight, and (hour - 3.5) / 24 turns an Iran standard time hour into UTC.
                double d = date.ToOADate() + 2415018.5 + (hour - 3.5) / 24 - 2451545.0;
                // g is the sun's mean anomaly and q its mean longitude, both in degrees.
                double g = 357.529 + 0.98560028 * d, q = 280.459 + 0.98564736 * d;
                double l = q + 1.915 * Math.Sin(rad(g)) + 0.020 * Math.Sin(rad(2 * g));
                double e = 23.439 - 0.00000036 * d;
                double ra = deg(Math.Atan2(Math.Cos(rad(e)) * Math.Sin(rad(l)), Math.Cos(rad(l)))) / 15;
                // Equation of time in hours, wrapped into -12 to 12 so a right ascension that
                // crosses 0h does not add a whole day.
                double eqt = ((q / 15 - ra) % 24 + 36) % 24 - 12;
                // Returns local solar noon and the declination. For Tehran, 12 + 3.5 - 51.41 / 15
                // = 12.073 hours before the equation of time is applied.
                return new[] { 12 + 3.5 - lon / 15 - eqt, deg(Math.Asin(Math.Sin(rad(e)) * Math.Sin(rad(l)))) };
            };
            // Side -1 means before noon, +1 after noon and 0 noon itself. Each pass recomputes the
            // sun at the previous estimate, so four passes converge on the event's own moment.
            Func<double, int, double, double> at = (zenith, side, t) =>
            {
                for (int i = 0; i < 4; i++)
                {
                    double[] s = sun(t);
                    // Hour angle, in hours, at which the sun reaches the given zenith. Acos yields
                    // NaN if the sun never gets there at this latitude.
                    double h = deg(Math.Acos((Math.Cos(rad(zenith)) - Math.Sin(rad(lat)) * Math.Sin(rad(s[1])))
                                             / (Math.Cos(rad(lat)) * Math.Cos(rad(s[1]))))) / 15;
                    t = side == 0 ? s[0] : s[0] + side * h;
                }
                return t;
            };
            // Zenith 108 is 90 + 18 for dawn. The starting guesses only need to fall on the right
            // half of the day.
            return new[] { at(108, -1, 5), at(90.833, -1, 6), at(0, 0, 12), at(90.833, 1, 18), at(94.3, 1, 18) };
        }

        [Fact]
        public void The_button_shows_the_days_times_for_the_chosen_city()
        {
            var c = new oghat_sharei.oghat_sharei();
            Part<TextBox>(c, "TextBox1").Text = "15";
            Part<ComboBox>(c, "ComboBox1").SelectedIndex = 9;   // Dey: no daylight saving
            Part<ComboBox>(c, "ComboBox2").SelectedIndex = 0;   // Tehran
            c.Button1_Click(null, null);

            var pc = new PersianCalendar();
            // Month 10 is Dey, matching index 9 above, in the current Persian year, since the
            // control gives no year.
            DateTime date = pc.ToDateTime(pc.GetYear(DateTime.Now), 10, 15, 0, 0, 0, 0);
            double[] expected = Reference(date, 51.41, 35.7);
            var row = Part<ListView>(c, "ListView1").Items.Cast<ListViewItem>().Single();
            for (int i = 0; i < 5; i++)
            {
                double shown = TimeSpan.Parse(row.SubItems[i].Text).TotalHours;
                // Each shown time must lie within one minute of the reference.
                Assert.InRange(shown, expected[i] - 1 / 60.0, expected[i] + 1 / 60.0);
            }
        }

        [Fact]
        public void A_refused_day_gives_the_focus_back_to_the_form_once_its_message_is_answered()
        {
            using (var f = new oghat_sharei.frmOghatSharei())
            {
                f.Show();
                f.Activate();
                // Lets the form actually become active before focus is moved inside it.
                Application.DoEvents();
                var c = f.Controls.OfType<oghat_sharei.oghat_sharei>().Single();
                var month = Part<ComboBox>(c, "ComboBox1");
                month.Focus();
                month.DroppedDown = true; // the month picked from its list
                Application.DoEvents();
                // Index 3 is the fourth month, so day 45 is outside it and the click must refuse
                // it.
                month.SelectedIndex = 3;
                month.DroppedDown = false;
                Part<ComboBox>(c, "ComboBox2").SelectedIndex = 0;
                Part<TextBox>(c, "TextBox1").Text = "45";
                Part<Button>(c, "Button1").Focus();
                // Presses the button while its message box is answered with OK, and collects the
                // texts it showed.
                var said = Tests.Salary.SalaryUi.Answering(DialogResult.OK, () => c.Button1_Click(null, null));
                Assert.Equal("مقداری که وارد کرده اید صحیح نمی باشد", said.Single());
                Assert.True(f.ContainsFocus); // its boxes take clicks and keys again
            }
        }

        [Fact]
        public void A_city_fills_its_own_coordinates()
        {
            var c = new oghat_sharei.oghat_sharei();
            var cities = Part<ComboBox>(c, "ComboBox2");
            cities.SelectedIndex = cities.Items.IndexOf("مشهد");
            // TextBox2 holds longitude and TextBox3 latitude, the same order Reference takes them
            // in.
            Assert.Equal("59.58", Part<TextBox>(c, "TextBox2").Text);
            Assert.Equal("36.31", Part<TextBox>(c, "TextBox3").Text);
        }

        [Fact]
        public void Azango_gives_each_call_its_own_three_times_with_daylight_saving_through_shahrivar()
        {
            var summer = CalendarTests.Lib<List<string>>("azango", "31", 6, 11);   // Tehran, last of Shahrivar
            var autumn = CalendarTests.Lib<List<string>>("azango", "1", 7, 11);
            Assert.Equal(3, summer.Count);
            Assert.Equal(3, autumn.Count);
            // Month 6 is still under daylight saving, so the second time comes out an hour later
            // than in month 7.
            Assert.StartsWith("12:", summer[1]);   // noon at 11:57 standard time, shown an hour on
            Assert.StartsWith("11:", autumn[1]);
        }
    }
}
