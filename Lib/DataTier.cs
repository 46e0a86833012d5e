/*
 * Ad-hoc SQL of the forms, on the program's database (Datum.Organ.GetConnectionStr()). The text
 * runs as written; an error of the server reaches the caller as a SqlException.
 */
using System.Data;
using System.Data.SqlClient;

namespace Lib
{
    public static partial class DataTier
    {
        /// <summary>The first result set of the command.</summary>
        public static DataTable GetTableData(string Command, CommandType Type = CommandType.Text)
        {
            SqlDataAdapter a = new SqlDataAdapter(Command, Datum.Organ.GetConnectionStr());
            a.SelectCommand.CommandType = Type;
            a.SelectCommand.CommandTimeout = 30;
            DataTable dt = new DataTable();
            a.Fill(dt);
            return dt;
        }

        /// <summary>Every result set of the command.</summary>
        public static DataTableCollection GetTablesData(string Command, CommandType Type = CommandType.Text)
        {
            SqlDataAdapter a = new SqlDataAdapter(Command, Datum.Organ.GetConnectionStr());
            a.SelectCommand.CommandType = Type;
            a.SelectCommand.CommandTimeout = 30;
            DataSet ds = new DataSet();
            a.Fill(ds);
            return ds.Tables;
        }

        static DataTable shortcutTable;

        /// <summary>The forms' shortcut keys (table tShortcut), read once.</summary>
        public static DataTable ShortcutTable
        {
            get { return shortcutTable ?? (shortcutTable = GetTableData("select * from tShortcut")); }
        }

        /// <summary>The first result set of a text command with parameters (new SQL takes its values so).</summary>
        public static DataTable GetTableData(string Command, params SqlParameter[] Parameters)
        {
            SqlDataAdapter a = new SqlDataAdapter(Command, Datum.Organ.GetConnectionStr());
            a.SelectCommand.CommandTimeout = 30;
            a.SelectCommand.Parameters.AddRange(Parameters);
            DataTable dt = new DataTable();
            try { a.Fill(dt); }
            finally { a.SelectCommand.Parameters.Clear(); }
            return dt;
        }

        /// <summary>Runs a text command with parameters; returns the rows it touched.</summary>
        internal static int Execute(string Command, params SqlParameter[] Parameters)
        {
            using (SqlConnection cn = new SqlConnection(Datum.Organ.GetConnectionStr()))
            using (SqlCommand cmd = new SqlCommand(Command, cn))
            {
                cmd.Parameters.AddRange(Parameters);
                cn.Open();
                try { return cmd.ExecuteNonQuery(); }
                finally { cmd.Parameters.Clear(); }
            }
        }
    }
}
