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
    }
}
