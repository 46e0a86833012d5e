/*
 * A Persian (solar) date as three numbers, the value the calendar keeps in each day cell's Tag and
 * hands to DateChanged. GetString gives the "yyyy/MM/dd" text that ShamsiCalendar.Date reads back
 * by fixed positions.
 */
using System;

namespace ZendaNo
{
    public class YearMonthDay
    {
        public int Year { get; set; }
        public int Month { get; set; }
        public int Day { get; set; }

        public YearMonthDay(int year, int month, int day)
        {
            Year = year;
            Month = month;
            Day = day;
        }

        /// <summary>
        /// Zero-padded year/month/day, for example 1390/05/12.
        /// </summary>
        public string GetString()
        {
            return Year.ToString("0000") + "/" + Month.ToString("00") + "/" + Day.ToString("00");
        }
    }
}
