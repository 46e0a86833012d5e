/*
 * The parts of Datum that the Loan part's forms call beyond the framework: Organs, the list of a
 * form's organs (its pdats) found by table name, and Transmit.Fill, which fills a table through an
 * adapter on the program's database and answers whether it could.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Lib
{
    public static partial class Datum
    {
        public class Organs : List<Organ>
        {
            /// <summary>The organ of that table.</summary>
            public Organ this[string TableName]
            {
                get { return Find(o => o.TableName == TableName); }
            }
        }

        public static partial class Transmit
        {
            public static bool Fill(SqlDataAdapter Adapter, DataTable Table)
            {
                try
                {
                    if (Adapter.SelectCommand.Connection == null)
                        Adapter.SelectCommand.Connection = new SqlConnection(Organ.GetConnectionStr());
                    Adapter.Fill(Table);
                    return true;
                }
                catch (Exception ex)
                {
                    Error.Handle("", ex);
                    return false;
                }
            }
        }
    }
}
