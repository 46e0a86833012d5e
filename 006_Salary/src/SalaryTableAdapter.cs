/*
 * What the part's table adapters (dsSalary, dsSalaryRules, dsDuty, dsDutyList) share, in the
 * manner of tSalaryTableAdapter: one SqlConnection built from the settings on first use (the
 * forms point it at Lib.Datum.Organ.ConnectionStr), Fill through a stored procedure with named
 * parameters (clearing the table first when ClearBeforeFill), and Update of a table's new,
 * changed and deleted rows through insert, update and delete procedures that take one
 * parameter per column (@column), the update and delete ones also @Original_<key>. The insert
 * procedure returns the new row, so the row takes the key that the database gave it.
 */
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

namespace Salary
{
    [DesignerCategory("code")]
    public class SalaryTableAdapter : Component
    {
        SqlConnection _connection;
        SqlTransaction _transaction;

        public SalaryTableAdapter()
        {
            ClearBeforeFill = true;
        }

        public bool ClearBeforeFill { get; set; }

        internal SqlConnection Connection
        {
            get
            {
                if (_connection == null)
                    _connection = new SqlConnection(Properties.Settings.Default._testi_1394ConnectionString);
                return _connection;
            }
            set { _connection = value; }
        }

        internal SqlTransaction Transaction
        {
            get { return _transaction; }
            set { _transaction = value; }
        }

        SqlCommand Procedure(string name)
        {
            return new SqlCommand(name, Connection, _transaction) { CommandType = CommandType.StoredProcedure };
        }

        /// <summary>Fills table from the procedure; nameValues holds parameter names and values in turn.</summary>
        protected int FillFrom(DataTable table, string procedure, params object[] nameValues)
        {
            var cmd = Procedure(procedure);
            for (int i = 0; i < nameValues.Length; i += 2)
                cmd.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1] ?? System.DBNull.Value);
            if (ClearBeforeFill)
                table.Clear();
            return new SqlDataAdapter(cmd).Fill(table);
        }

        /// <summary>Writes the table's changes through the three procedures; key is the key column.</summary>
        protected int UpdateWith(DataTable table, string insert, string update, string delete, string key, params string[] columns)
        {
            var da = new SqlDataAdapter();
            da.InsertCommand = Procedure(insert);
            da.UpdateCommand = Procedure(update);
            da.DeleteCommand = Procedure(delete);
            foreach (var c in columns)
            {
                da.InsertCommand.Parameters.Add(new SqlParameter("@" + c, null) { SourceColumn = c });
                da.UpdateCommand.Parameters.Add(new SqlParameter("@" + c, null) { SourceColumn = c });
            }
            da.InsertCommand.UpdatedRowSource = UpdateRowSource.FirstReturnedRecord;
            da.UpdateCommand.UpdatedRowSource = UpdateRowSource.None;
            da.UpdateCommand.Parameters.Add(new SqlParameter("@Original_" + key, null) { SourceColumn = key, SourceVersion = DataRowVersion.Original });
            da.DeleteCommand.Parameters.Add(new SqlParameter("@Original_" + key, null) { SourceColumn = key, SourceVersion = DataRowVersion.Original });
            return da.Update(table);
        }
    }
}
