/*
 * The session of the logged-in user (set once by Login.SetSession after the login passes) and the
 * program's small shared helpers. Dates are Persian-calendar strings "yyyy/MM/dd".
 */
using System.Globalization;
using System.Windows.Forms;

namespace Lib
{
    public static partial class Util
    {
        /// <summary>The logged-in user's id; -1 until a login passes.</summary>
        public static int xCurUser_ = -1;
        /// <summary>The chosen financial period's id; -1 until a login passes.</summary>
        public static int xCurPeriod_ = -1;
        /// <summary>The working date, "yyyy/MM/dd" (Persian calendar).</summary>
        public static string xCurDate = "";
        public static string xCurPeriodStartDate = "";
        public static string xCurPeriodEndDate = "";
        /// <summary>A closed period is read-only: the forms turn editing off.</summary>
        public static bool xIsClosedPeriod;
        /// <summary>The date range that the user's lists start with.</summary>
        public static string xUserStartDate = "";
        public static string xUserLastDate = "";
        /// <summary>The user's store and cost centre: the default of new rows.</summary>
        public static int xCurrentStorage_ = -1;
        public static int xCurrentCostCenter_ = -1;
        /// <summary>How a matter's remaining stock is priced (passed to dbo.Fn_spMatter_CalPrice_AmountOnDate).</summary>
        public static string xCalcMatterPriceRemainKind = "";
        /// <summary>The forms' font: name, size, style (FontStyle as a number).</summary>
        public static string[] FormFont = { "Tahoma", "8.25", "0" };
        public static string AppPath = Application.StartupPath;
        public static string FReportPath = Application.StartupPath + "\\Reports\\";

        /// <summary>The month of the working date, as a number: "1395/07/12" gives "7".</summary>
        public static string xCurMonth
        {
            get { return xCurDate.Length < 7 ? "" : int.Parse(xCurDate.Substring(5, 2)).ToString(); }
        }

        /// <summary>A day as "yyyy/MM/dd" in the Persian calendar.</summary>
        internal static string PersianDate(System.DateTime d)
        {
            PersianCalendar pc = new PersianCalendar();
            return pc.GetYear(d).ToString("0000") + "/" + pc.GetMonth(d).ToString("00") + "/" + pc.GetDayOfMonth(d).ToString("00");
        }

        static readonly string[] Ones = { "", "یک", "دو", "سه", "چهار", "پنج", "شش", "هفت", "هشت", "نه", "ده",
            "یازده", "دوازده", "سیزده", "چهارده", "پانزده", "شانزده", "هفده", "هجده", "نوزده" };
        static readonly string[] Tens = { "", "", "بیست", "سی", "چهل", "پنجاه", "شصت", "هفتاد", "هشتاد", "نود" };
        static readonly string[] Hundreds = { "", "یکصد", "دویست", "سیصد", "چهارصد", "پانصد", "ششصد", "هفتصد", "هشتصد", "نهصد" };
        static readonly string[] Groups = { "", " هزار", " میلیون", " میلیارد", " هزار میلیارد" };

        /// <summary>A whole number in Persian words: "1250" gives "یک هزار و دویست و پنجاه".</summary>
        public static string Num2Farsi(string number)
        {
            long n;
            if (!long.TryParse((number ?? "").Replace(",", "").Trim(), out n)) return "";
            if (n == 0) return "صفر";
            string sign = n < 0 ? "منفی " : "";
            n = System.Math.Abs(n);
            string words = "";
            for (int g = 0; n > 0; g++, n /= 1000)
            {
                int part = (int)(n % 1000);
                if (part == 0) continue;
                string w = Hundreds[part / 100];
                int rest = part % 100;
                string r = rest < 20 ? Ones[rest] : Tens[rest / 10] + (rest % 10 > 0 ? " و " + Ones[rest % 10] : "");
                if (r != "") w = w == "" ? r : w + " و " + r;
                words = w + Groups[g] + (words == "" ? "" : " و " + words);
            }
            return sign + words;
        }
    }
}
