/*
 * Converts between Persian, Gregorian and Hijri dates through shared static PersianCalendar and
 * HijriCalendar instances, and builds Persian weekday and month names for display. The naming
 * methods chain together: a DateTime is split into Persian parts, rebuilt as a YearMonthDay,
 * turned back into a DateTime to find its weekday, and joined with the month name. Hijri results
 * take a caller-supplied day offset, which is added before the Hijri parts are read. azango looks
 * up a city's coordinates by index and computes each prayer time in two passes of
 * oghat_sharei.Module1.Sun. It reads each pass's output from the shared Module1.Array_Return, so
 * every read must come right after its own Sun call.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.CompilerServices;
using ZendaNo.Properties;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace ZendaNo
{
    class CalendarLib
    {
        private IContainer components;

        public CalendarLib()
        {
        }
        public static int[] chek = new int[3];
        static List<string> lst = new System.Collections.Generic.List<string>();
        /// <summary>
        /// Latitudes indexed by city number, as azango uses them. Entry i pairs with entry i of
        /// Array_Tol_Joghrafiai, so both arrays must keep the same length and order: 30 entries,
        /// indexes 0 to 29.
        /// </summary>
        static float[] Array_Arz_Joghrafiai = new float[] { (float) 34.09, (float) 38.25, (float) 37.55, (float) 32.68, (float) 31.32, (float) 33.64, (float) 37.47, (float) 27.19, (float) 28.97, (float) 32.86, (float) 38.08, (float) 35.7, (float) 33.46, (float) 37.28, (float) 29.5, (float) 36.68, (float) 36.57, (float) 35.58, (float) 35.31, (float) 32.33, (float) 29.62, (float) 36.28, (float) 34.64, (float) 30.29, (float) 34.34, (float) 36.84, (float) 36.31, (float) 34.8, (float) 30.67, (float) 31.89 };
        static float[] Array_Tol_Joghrafiai = new float[] { (float) 49.7, (float) 48.3, (float) 45.07, (float) 51.64, (float) 48.68, (float) 46.42, (float) 57.33, (float) 56.29, (float) 50.84, (float) 59.21, (float) 46.28, (float) 51.41, (float) 48.34, (float) 49.59, (float) 60.86, (float) 48.5, (float) 53.06, (float) 53.39, (float) 47, (float) 50.86, (float) 52.52, (float) 50, (float) 50.88, (float) 57.06, (float) 47.09, (float) 54.44, (float) 59.58, (float) 48.52, (float) 51.59, (float) 54.35 };
        /// <summary>
        /// Every static method shares these two instances. PersianCalendar.ToDateTime throws
        /// ArgumentOutOfRangeException for a Persian date that does not exist, such as month 13.
        /// </summary>
        static PersianCalendar pc = new PersianCalendar();
        static HijriCalendar hc = new HijriCalendar();

        #region public class Functions

        /// <summary>
        /// تبدیل روزهای هفته به نام های شمسی آن
        /// </summary>
        /// <param name="ymd">روز و ماه شمسی مورد نظر</param>
        /// <returns>نام روز مقابل دیکر</returns>
        public static string GetWeekDayFarsi(YearMonthDay ymd)
        {
            // Rebuilds a Gregorian DateTime at midnight from the Persian parts, so the DateTime
            // overload can read its weekday.
            DateTime dt = pc.ToDateTime(ymd.Year, ymd.Month, ymd.Day, 0, 0, 0, 0);
            string tmp = GetWeekDayFarsi(dt);
            return (tmp);
        }
        public static string GetWeekDayFarsi(DateTime dt)
        {
            // ToString("d") gives the DayOfWeek as its number, Sunday 0 through Saturday 6, and
            // parsing it yields an index into days; a Saturday gives index 6.
            int index = int.Parse(dt.DayOfWeek.ToString("d"));
            // The names must stay in Sunday-first order to match the DayOfWeek numbering.
            string[] days = new string[]{"یکشنبه"                    
        /*0*/,"دوشنبه"
        /*1*/,"سه شنبه"
        /*2*/,"چهارشنبه"
        /*3*/,"پنجشنبه"
        /*4*/,"جمعه"
        /*5*/,"شنبه"
        /*6*/};

            string str = days[index];
            return (str);
        }
        /// <summary>
        /// تبدیل شماره ماه های سال به نام های شمسی آنها
        /// </summary>
        /// <param name="Month">شماره ماه</param>
        /// <returns>نام ماه</returns>
        public static string GetMonthFarsi(int Month)
        {
            string[] arr = new[] { "فروردین", "اردیبهشت", "خرداد", "تیر",
                                        "مرداد", "شهریور", "مهر", "آبان", "آذر", "دی", "بهمن", "اسفند" };
            // Month runs 1 to 12 and is shifted to a zero-based index, so month 7 reads arr[6]; a
            // value of 0 or 13 throws IndexOutOfRangeException.
            string result = arr[Month - 1];
            return (result);
        }

        /// <summary>
        /// تبدیل تاریخ میلادی به یک روز شمسی به همراه نام روز و نام ماه
        /// </summary>
        /// <param name="dt">تاریخ میلادی</param>
        public static string GetFullDateFarsi(DateTime dt)
        {
            // Splits the Gregorian date into Persian year, month and day, which the YearMonthDay
            // overload then formats.
            int year = pc.GetYear(dt);
            int month = pc.GetMonth(dt);
            string result = GetFullDateFarsi(new YearMonthDay(year, month, pc.GetDayOfMonth(dt)));
            return (result);
        }
        /// <summary>
        /// تبدیل روز شمسی به شمسی به همراه نام روز و نام ماه
        /// </summary>
        public static string GetFullDateFarsi(YearMonthDay ymd)
        {
            // Joins weekday name, day number, month name and year with single spaces; day 3 of
            // month 7 gives the weekday name, then 3, then the seventh month's name, then the
            // year.
            string fullStr = GetWeekDayFarsi(ymd) + " " +
                             ymd.Day + " " +
                             GetMonthFarsi(ymd.Month) + " " +
                             ymd.Year;
            return (fullStr);
        }
        /// <summary>
        /// تاریخ امروز شمسی
        /// </summary>
        public static YearMonthDay GetToday()
        {
            YearMonthDay ymd = new YearMonthDay(pc.GetYear(DateTime.Now), pc.GetMonth(DateTime.Now)
                , pc.GetDayOfMonth(DateTime.Now));
            return (ymd);
        }

        /// <summary>
        /// تاریخ امروز به قمری با در نظر گرفتن تفاوت
        /// </summary>
        public static YearMonthDay GetTodayHijri(int Different)
        {
            // Different is a day offset, negative or positive, applied before the Hijri parts are
            // read; with -1 the result is the Hijri date one day before today.
            DateTime dt = hc.AddDays(DateTime.Now, Different);

            int year = hc.GetYear(dt);
            int month = hc.GetMonth(dt);
            int day = hc.GetDayOfMonth(dt);
            YearMonthDay examResult = new YearMonthDay(year, month, day);
            return (examResult);
        }
        #endregion
        public static List<string> azango(string day,int month,int city)
        {
            // Each call fills a list of its own.
            lst = new List<string>();
            // Inputs are boxed as objects for the VisualBasic conversion helpers; Val reads the
            // leading number of day and gives 0 when the text has none.
            object objMonth = month;
            object objDay = Conversion.Val(Conversions.ToString(day));
            // city indexes both coordinate arrays and must be 0 to 29; each float goes to a string
            // and back through Val to become a double.
            object longitude = Conversion.Val(Conversions.ToString(Array_Tol_Joghrafiai[city]));
            object latitude = Conversion.Val(Conversions.ToString(Array_Arz_Joghrafiai[city]));
            object sunTime;
            object sunPosition;

            // First pass: Sun runs with a starting hour of 4, and its results are read from
            // Array_Return, index 0 as sunTime and index 1 as sunPosition. The dawn hour is
            // sunTime minus loc2hor for angle 108, passed through Round with 24.
            oghat_sharei.Module1.Sun(Conversions.ToByte(objMonth), Conversions.ToByte(objDay), 4, Conversions.ToSingle(longitude));
            sunTime = oghat_sharei.Module1.Array_Return[0];
            sunPosition = oghat_sharei.Module1.Array_Return[1];
            object fajr = oghat_sharei.Module1.Round(Conversions.ToSingle(Operators.SubtractObject(sunTime, oghat_sharei.Module1.loc2hor(108d, RuntimeHelpers.GetObjectValue(sunPosition), RuntimeHelpers.GetObjectValue(latitude)))), 24f);
            // Second pass repeats the computation with the first result as the hour; ToByte rounds
            // it to a whole number, so a first result of 4.6 reruns Sun at hour 5.
            oghat_sharei.Module1.Sun(Conversions.ToByte(objMonth), Conversions.ToByte(objDay), Conversions.ToByte(fajr), Conversions.ToSingle(longitude));
            sunTime = oghat_sharei.Module1.Array_Return[0];
            sunPosition = oghat_sharei.Module1.Array_Return[1];
            fajr = oghat_sharei.Module1.Round(Conversions.ToSingle(Operators.SubtractObject(sunTime, oghat_sharei.Module1.loc2hor(108d, RuntimeHelpers.GetObjectValue(sunPosition), RuntimeHelpers.GetObjectValue(latitude)))), 24f);

            // flag is true for months 1 through 6 and goes to Hms with every time this method
            // outputs.
            bool flag = (month == 1 || month == 2 || month == 3 || month == 4 || month == 5 || month == 6);
            // Dawn is the first of three strings added per call, followed by noon and then
            // maghrib.
            lst.Add(Conversions.ToString(oghat_sharei.Module1.Hms(RuntimeHelpers.GetObjectValue(fajr), flag)));

            oghat_sharei.Module1.Sun(Conversions.ToByte(objMonth), Conversions.ToByte(objDay), 6, Conversions.ToSingle(longitude));
            sunTime = oghat_sharei.Module1.Array_Return[0];
            sunPosition = oghat_sharei.Module1.Array_Return[1];
            object sunrise = oghat_sharei.Module1.Round(Conversions.ToSingle(Operators.SubtractObject(sunTime, oghat_sharei.Module1.loc2hor(90.833, RuntimeHelpers.GetObjectValue(sunPosition), RuntimeHelpers.GetObjectValue(latitude)))), 24f);
            oghat_sharei.Module1.Sun(Conversions.ToByte(objMonth), Conversions.ToByte(objDay), Conversions.ToByte(sunrise), Conversions.ToSingle(longitude));
            sunTime = oghat_sharei.Module1.Array_Return[0];
            sunPosition = oghat_sharei.Module1.Array_Return[1];
            sunrise = oghat_sharei.Module1.Round(Conversions.ToSingle(Operators.SubtractObject(sunTime, oghat_sharei.Module1.loc2hor(90.833, RuntimeHelpers.GetObjectValue(sunPosition), RuntimeHelpers.GetObjectValue(latitude)))), 24f);

            // Noon takes Array_Return[0] directly with no angle term, starting at hour 12 and
            // refined once at the returned hour.
            oghat_sharei.Module1.Sun(Conversions.ToByte(objMonth), Conversions.ToByte(objDay), 12, Conversions.ToSingle(longitude));
            object noon = oghat_sharei.Module1.Array_Return[0];
            oghat_sharei.Module1.Sun(Conversions.ToByte(objMonth), Conversions.ToByte(objDay), Conversions.ToByte(noon), Conversions.ToSingle(longitude));
            sunTime = oghat_sharei.Module1.Array_Return[0];
            lst.Add(Conversions.ToString(oghat_sharei.Module1.Hms(RuntimeHelpers.GetObjectValue(sunTime), flag)));

            oghat_sharei.Module1.Sun(Conversions.ToByte(objMonth), Conversions.ToByte(objDay), 18, Conversions.ToSingle(longitude));
            sunTime = oghat_sharei.Module1.Array_Return[0];
            sunPosition = oghat_sharei.Module1.Array_Return[1];
            object sunset = oghat_sharei.Module1.Round(Conversions.ToSingle(Operators.AddObject(sunTime, oghat_sharei.Module1.loc2hor(90.833, RuntimeHelpers.GetObjectValue(sunPosition), RuntimeHelpers.GetObjectValue(latitude)))), 24f);
            oghat_sharei.Module1.Sun(Conversions.ToByte(objMonth), Conversions.ToByte(objDay), Conversions.ToByte(sunset), Conversions.ToSingle(longitude));
            sunTime = oghat_sharei.Module1.Array_Return[0];
            sunPosition = oghat_sharei.Module1.Array_Return[1];
            sunset = oghat_sharei.Module1.Round(Conversions.ToSingle(Operators.AddObject(sunTime, oghat_sharei.Module1.loc2hor(90.833, RuntimeHelpers.GetObjectValue(sunPosition), RuntimeHelpers.GetObjectValue(latitude)))), 24f);

            // maghrib follows the same two-pass pattern from hour 18, but it adds the loc2hor term
            // for angle 94.3 rather than subtracting it; it is the third string added.
            oghat_sharei.Module1.Sun(Conversions.ToByte(objMonth), Conversions.ToByte(objDay), 18, Conversions.ToSingle(longitude));
            sunTime = oghat_sharei.Module1.Array_Return[0];
            sunPosition = oghat_sharei.Module1.Array_Return[1];
            object maghrib = oghat_sharei.Module1.Round(Conversions.ToSingle(Operators.AddObject(sunTime, oghat_sharei.Module1.loc2hor(94.3, RuntimeHelpers.GetObjectValue(sunPosition), RuntimeHelpers.GetObjectValue(latitude)))), 24f);
            oghat_sharei.Module1.Sun(Conversions.ToByte(objMonth), Conversions.ToByte(objDay), Conversions.ToByte(maghrib), Conversions.ToSingle(longitude));
            sunTime = oghat_sharei.Module1.Array_Return[0];
            sunPosition = oghat_sharei.Module1.Array_Return[1];
            maghrib = oghat_sharei.Module1.Round(Conversions.ToSingle(Operators.AddObject(sunTime, oghat_sharei.Module1.loc2hor(94.3, RuntimeHelpers.GetObjectValue(sunPosition), RuntimeHelpers.GetObjectValue(latitude)))), 24f);
            lst.Add(Conversions.ToString(oghat_sharei.Module1.Hms(RuntimeHelpers.GetObjectValue(maghrib), flag)));

            // Returns the list that this call filled.
            return lst;
        }


        /// <summary>
        /// Returns the three inputs unchanged in year, month, day order, the same layout the
        /// Gregorian and Hijri conversions return.
        /// </summary>
        public static int[] showdatechengeshamsi(int Year,int Month,int Day)
        {
            int[] summer = new int[3] { Year, Month, Day };
            return summer;
        }
        public static int[] showdatechengemiladi(int Year, int Month, int Day)
        {
            int[] miladi = new int[3] { 0, 0, 0 };
            // The Persian date converts to a midnight DateTime, whose Gregorian parts fill the
            // array in year, month, day order.
            DateTime d = pc.ToDateTime(Year, Month, Day, 0, 0, 0, 0);
            miladi[0] = d.Year;
            miladi[1] = d.Month;
            miladi[2] = d.Day;

            return miladi;
        }
        public static int[] showdatechengeghamari(int Year,int Month,int Day,int HijriDifferent)
        {
            int[] Ghamari = new int[3] { 0, 0, 0 };
            DateTime d = pc.ToDateTime(Year, Month, Day, 0, 0, 0, 0);
            // HijriDifferent shifts the converted date by whole days before the Hijri parts are
            // read, the same offset that GetTodayHijri applies.
            d = hc.AddDays(d, HijriDifferent);
            Ghamari[0] = hc.GetYear(d);
            Ghamari[1] = hc.GetMonth(d);
            Ghamari[2] = hc.GetDayOfMonth(d);

            return Ghamari;
        }
    }
}
