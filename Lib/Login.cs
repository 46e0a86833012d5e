/*
 * The login's side of the session. frmLogin checks the user's name and password against tUser and
 * then, with Info.UseDongle, the hardware key; only when both pass does it call SetSession, which
 * is the one place that starts a session: the user, the period, its dates, the working date and
 * the records of Registery. Until then Util.xCurUser_ stays -1.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Components;

namespace Lib
{
    public static partial class Login
    {
        /// <summary>The first argument of the command line.</summary>
        public static string ArgApp = "";
        /// <summary>The processor's identity, which the licence is bound to.</summary>
        public static string CpuId = "";

        /// <summary>The session's credentials: the period's year and the connection string.</summary>
        public class Credential
        {
            public string UserName = "";
            public string Period = "";
            public string ConnectionString = "";
        }

        public static Credential CrdBase = new Credential();

        public static void SetCpuId()
        {
            CpuId = Environment.GetEnvironmentVariable("PROCESSOR_IDENTIFIER") ?? "";
        }

        /// <summary>The user's id when the name and password match a user; -1 when not.</summary>
        public static int CheckUser(string userName, string password)
        {
            DataTable dt = DataTier.GetTableData("select xUser_ from tUser where xUserName = @xUserName and xPassword = @xPassword",
                new SqlParameter("@xUserName", userName), new SqlParameter("@xPassword", password));
            return dt.Rows.Count == 0 ? -1 : Convert.ToInt32(dt.Rows[0]["xUser_"]);
        }

        /// <summary>
        /// Starts the session of a user who passed the login, in a period: the working date is today,
        /// or the period's last day when today is past it (its first day when before it).
        /// </summary>
        public static void SetSession(int xUser_, int xPeriod_)
        {
            DataRow u = DataTier.GetTableData("select xUserName, xFullName from tUser where xUser_ = @xUser_",
                new SqlParameter("@xUser_", xUser_)).Rows[0];
            DataRow p = DataTier.GetTableData("select xStartDate, xEndDate, xIsClosed from tPeriod where xPeriod_ = @xPeriod_",
                new SqlParameter("@xPeriod_", xPeriod_)).Rows[0];
            string start = p["xStartDate"].ToString(), end = p["xEndDate"].ToString();
            string today = Util.PersianDate(DateTime.Today);
            Util.xCurPeriod_ = xPeriod_;
            Util.xCurPeriodStartDate = start;
            Util.xCurPeriodEndDate = end;
            Util.xIsClosedPeriod = Convert.ToBoolean(p["xIsClosed"]);
            Util.xCurDate = today.CompareTo(end) > 0 ? end : today.CompareTo(start) < 0 ? start : today;
            Util.xUserStartDate = start;
            Util.xUserLastDate = Util.xCurDate;
            CMP.xCurrentDate = Util.xCurDate;
            CMP.xStartPeriod = start;
            CMP.xEndPeriod = end;
            CrdBase = new Credential { UserName = u["xFullName"].ToString(), Period = start.Substring(0, 4), ConnectionString = Datum.Organ.GetConnectionStr() };
            Registery.Load(xUser_);
            Util.xCurUser_ = xUser_;
        }
    }
}
