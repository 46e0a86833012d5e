/*
 * Datum.Transmit members the Restaurant part's item list calls: Fill with the select command's
 * parameters given by name, and FillFromCashing, which reads a table from the local copy (TmpDb)
 * when it holds it and from the server otherwise, keeping the copy.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace Lib
{
    public static partial class Datum
    {
        public static partial class Transmit
        {
            /// <summary>Sets the named select parameters, fills table on the program's database and answers whether it could.</summary>
            public static bool Fill(SqlDataAdapter Adapter, DataTable Table, Organ.SqlInParameter[] Parameters, object Progress, bool ShowError)
            {
                try
                {
                    Connect(Adapter);
                    if (Parameters != null)
                        foreach (var p in Parameters)
                            Adapter.SelectCommand.Parameters[p.Name].Value = (object)p.Value ?? DBNull.Value;
                    Adapter.Fill(Table);
                    return true;
                }
                catch (Exception ex)
                {
                    if (ShowError)
                        Error.Handle("", ex);
                    return false;
                }
            }

            /// <summary>Fills table from its copy in TmpDb, or (when there is none, or Refresh) from the server, keeping a copy.</summary>
            public static void FillFromCashing(SqlDataAdapter Adapter, DataTable Table, object Parameters, object Progress, bool Refresh)
            {
                var xCopy = TmpDb.Tables.Tables[Table.TableName];
                if (xCopy == null || Refresh)
                {
                    Connect(Adapter);
                    Table.Clear();
                    Adapter.Fill(Table);
                    xCopy?.Clear();
                    TmpDb.InsertToCETable(Table, Table.Rows.Cast<DataRow>().ToArray());
                    return;
                }
                Table.Clear();
                Table.Merge(xCopy, false, MissingSchemaAction.Add);
            }

            static void Connect(SqlDataAdapter Adapter)
            {
                var c = Adapter.SelectCommand.Connection;
                if (c == null)
                    Adapter.SelectCommand.Connection = new SqlConnection(Organ.GetConnectionStr());
                else if (c.State == ConnectionState.Closed)
                    c.ConnectionString = Organ.GetConnectionStr();
            }
        }
    }
}
