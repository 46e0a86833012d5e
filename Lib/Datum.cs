/*
 * The data organs of the forms. An Organ joins one table of a form's DataSet to the SqlDataAdapter
 * that fills and saves it; the form lists its organs in pdats and the navigator refreshes and saves
 * them. Every adapter works on the program's database: GetConnectionStr() builds the connection
 * string from the settings of Loan.exe.config (SqlServer, SqlPort, SqlUser, SqlPassword) and
 * Info.DefaultDatabaseName. Organs is a form's list of organs found by table name; Transmit fills a
 * table through an adapter (with named select parameters, or from the local copy TmpDb); DVC is a
 * validation rule on one column of a form's rows (see DVC below).
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace Lib
{
    public static class Datum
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

        public class DVC
        {
            public BindingSource BindingSource;
            public string Caption;
            public DataColumn Column;
            public bool Unique;
            public bool Required;
            public object DefaultValue;
            public string Message;

            public DVC(BindingSource bindingSource, string caption, DataColumn column, bool required = true, bool unique = false,
                object defaultValue = null, string message = null)
            {
                BindingSource = bindingSource;
                Caption = caption;
                Column = column;
                Unique = unique;
                Required = required;
                DefaultValue = defaultValue;
                Message = message;
            }

            static bool IsEmpty(object v)
            {
                return v == null || v == DBNull.Value || v.ToString().Trim() == "";
            }

            /// <summary>Checks the rule on one row; returns the refusal text, or null when the row passes.</summary>
            public string Check(DataRow row)
            {
                object v = row[Column.ColumnName];
                if (IsEmpty(v))
                {
                    if (!IsEmpty(DefaultValue))
                    {
                        row[Column.ColumnName] = DefaultValue;
                        return null;
                    }
                    if (!Required) return null;
                    return string.IsNullOrEmpty(Message) ? "مقدار «" + Caption + "» را وارد کنید" : Message;
                }
                if (Unique && row.Table.Rows.Cast<DataRow>().Any(r => r != row && r.RowState != DataRowState.Deleted
                                                                      && r.RowState != DataRowState.Detached && v.Equals(r[Column.ColumnName])))
                    return string.IsNullOrEmpty(Message) ? "مقدار «" + Caption + "» تکراری است" : Message;
                return null;
            }
        }

        public class DVCs : List<DVC>
        {
        }

        /// <summary>
        /// Runs the rules of dvcs that belong to bs on its new and changed rows. The first broken
        /// rule is shown with MsgLib.Alarm, the control bound to its column takes the focus, and
        /// e.Cancel is set. An already cancelled e is left as it is.
        /// </summary>
        public static void SetDVC(DVCs dvcs, BindingSource bs, CancelEventArgs e)
        {
            if (dvcs == null || bs == null || e == null || e.Cancel) return;
            var rows = bs.List.OfType<DataRowView>().Select(v => v.Row)
                .Where(r => r.RowState == DataRowState.Added || r.RowState == DataRowState.Modified || r.RowState == DataRowState.Detached).ToList();
            foreach (var row in rows)
                foreach (var dvc in dvcs.Where(d => d.BindingSource == bs))
                {
                    string refusal = dvc.Check(row);
                    if (refusal == null) continue;
                    e.Cancel = true;
                    MsgLib.Alarm(refusal);
                    FocusBoundControl(bs, dvc.Column.ColumnName);
                    return;
                }
        }

        static void FocusBoundControl(BindingSource bs, string column)
        {
            foreach (Form f in Application.OpenForms)
                foreach (Control c in frmBase.Descendants(f))
                    if (c.DataBindings.Cast<Binding>().Any(b => b.DataSource == bs && b.BindingMemberInfo.BindingField == column))
                    {
                        c.Focus();
                        return;
                    }
        }


        public class Organs : List<Organ>
        {
            /// <summary>The organ of that table.</summary>
            public Organ this[string TableName]
            {
                get { return Find(o => o.TableName == TableName); }
            }
        }

        public static class Transmit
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

            public static bool Fill(SqlDataAdapter Adapter, DataTable Table, Organ.SqlInParameter[] Parameters)
            {
                return Fill(Adapter, Table, Parameters, null, true);
            }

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
