/*
 * The data organs of the forms. An Organ joins one table of a form's DataSet to the SqlDataAdapter
 * that fills and saves it; the form lists its organs in pdats and the navigator refreshes and saves
 * them. Every adapter works on the program's database: GetConnectionStr() builds the connection
 * string from the settings of Loan.exe.config (SqlServer, SqlPort, SqlUser, SqlPassword) and
 * Info.DefaultDatabaseName.
 */
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace Lib
{
    public static partial class Datum
    {
        public class Organ
        {
            /// <summary>A named input value of an adapter's select command.</summary>
            public class SqlInParameter
            {
                public string Name;
                public string Value;

                public SqlInParameter(string Name, string Value)
                {
                    this.Name = Name;
                    this.Value = Value;
                }
            }

            public DataSet DataSet;
            public string TableName;
            public SqlDataAdapter Adapter;
            /// <summary>True: the navigator saves this table with the form's record; false: a list the form only reads (so is a table whose adapter cannot write).</summary>
            public bool Updatable;
            /// <summary>Values given to the select command's parameters before each fill.</summary>
            public SqlInParameter[] Parameters;
            /// <summary>Sort order of the table's default view after a fill.</summary>
            public string Sort;
            public bool ClearBeforeFill;
            public bool AcceptChangesDuringFill;

            public Organ(DataSet DataSet, string TableName, SqlDataAdapter Adapter, bool Updatable = true,
                         SqlInParameter[] Parameters = null, string Sort = null, bool ClearBeforeFill = true,
                         bool AcceptChangesDuringFill = true)
            {
                this.DataSet = DataSet;
                this.TableName = TableName;
                this.Adapter = Adapter;
                this.Updatable = Updatable && (Adapter.InsertCommand ?? Adapter.UpdateCommand) != null;
                this.Parameters = Parameters;
                this.Sort = Sort;
                this.ClearBeforeFill = ClearBeforeFill;
                this.AcceptChangesDuringFill = AcceptChangesDuringFill;
            }

            public DataTable Table
            {
                get { return DataSet.Tables[TableName]; }
            }

            /// <summary>The program's connection string (same as GetConnectionStr()).</summary>
            public static string ConnectionStr
            {
                get { return GetConnectionStr(); }
            }

            public static string GetConnectionStr()
            {
                var s = ConfigurationManager.AppSettings;
                return "Data Source=" + s["SqlServer"] + "," + s["SqlPort"] + ";Initial Catalog=" + Info.DefaultDatabaseName
                       + ";User ID=" + s["SqlUser"] + ";Password=" + s["SqlPassword"] + ";";
            }

            /// <summary>Points the adapter's commands at the program's database.</summary>
            void Connect()
            {
                string cs = GetConnectionStr();
                foreach (SqlCommand c in new[] { Adapter.SelectCommand, Adapter.InsertCommand, Adapter.UpdateCommand, Adapter.DeleteCommand })
                    if (c != null)
                    {
                        if (c.Connection == null) c.Connection = new SqlConnection(cs);
                        else if (c.Connection.State == ConnectionState.Closed) c.Connection.ConnectionString = cs;
                    }
            }

            /// <summary>Fills the table from the select command.</summary>
            public void Fill()
            {
                Connect();
                if (Parameters != null)
                    foreach (SqlInParameter p in Parameters)
                        Adapter.SelectCommand.Parameters[p.Name].Value = p.Value;
                if (ClearBeforeFill) Table.Clear();
                Adapter.AcceptChangesDuringFill = AcceptChangesDuringFill;
                Adapter.Fill(Table);
                if (Sort != null) Table.DefaultView.Sort = Sort;
            }

            /// <summary>Reads the table again (changes not saved are dropped).</summary>
            public void RefreshTable()
            {
                Table.Clear();
                Fill();
            }

            /// <summary>
            /// Saves the table's changes through the adapter's insert, update and delete commands; within tr
            /// when given, the rows keep their changes until the caller accepts them (a rolled back save is made again).
            /// </summary>
            public int Update(SqlTransaction tr = null)
            {
                Connect();
                foreach (SqlCommand c in new[] { Adapter.InsertCommand, Adapter.UpdateCommand, Adapter.DeleteCommand })
                    if (c != null && tr != null)
                    {
                        c.Connection = tr.Connection;
                        c.Transaction = tr;
                    }
                Adapter.AcceptChangesDuringUpdate = tr == null;
                return Adapter.Update(Table);
            }
        }
    }
}
