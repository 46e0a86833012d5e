/*
 * What the table adapters of dsPersonList and dsRegPersonAccount share, in the manner of the
 * generated TableAdapters: one SqlConnection on the program's database (Lib.Datum.Organ), built on
 * first use (the forms set its ConnectionString again before they fill), and Fill through a stored
 * procedure with named parameters, clearing the table first when ClearBeforeFill.
 */
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

namespace Loan
{
    [DesignerCategory("code")]
    public class LoanTableAdapter : Component
    {
        SqlConnection _connection;

        public LoanTableAdapter()
        {
            ClearBeforeFill = true;
        }

        public bool ClearBeforeFill { get; set; }

        internal SqlConnection Connection
        {
            get { return _connection ?? (_connection = new SqlConnection(Lib.Datum.Organ.GetConnectionStr())); }
            set { _connection = value; }
        }

        /// <summary>Fills table from the procedure; nameValues holds parameter names and values in turn.</summary>
        protected int FillFrom(DataTable table, string procedure, params object[] nameValues)
        {
            var cmd = new SqlCommand(procedure, Connection) { CommandType = CommandType.StoredProcedure };
            for (int i = 0; i < nameValues.Length; i += 2)
                cmd.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1] ?? System.DBNull.Value);
            if (ClearBeforeFill)
                table.Clear();
            return new SqlDataAdapter(cmd).Fill(table);
        }
    }
}
