/*
 * Error reporting of the suite. Handle shows a caught exception to the user with the caller's
 * context (a text, or a numeric place code) and writes it to the trace; the forms then go on.
 * The static texts are the fixed refusals that forms show through MsgLib.Alarm.
 */
using System;
using System.Diagnostics;

namespace Lib
{
    public static partial class Error
    {
        /// <summary>A typed code or name matches no row of its list.</summary>
        public static string NoRow = "رکوردی با این مشخصات یافت نشد";
        /// <summary>The chosen matter is not a waste (zayeat) matter of the product.</summary>
        public static string MatterIsNotZayeat = "کالای انتخاب شده از ضایعات این محصول نیست";

        public static void Handle(string context, Exception ex)
        {
            Trace.WriteLine(context + " " + ex);
            MsgLib.Alarm((string.IsNullOrEmpty(context) ? "" : context + "\r\n") + ex.Message);
        }

        public static void Handle(int code, Exception ex)
        {
            Handle("خطا " + code, ex);
        }
    }
}
