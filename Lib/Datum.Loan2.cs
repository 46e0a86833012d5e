/*
 * Datum.Transmit.Fill with the select command's parameters and no more (frmDeposit's cash
 * document): as the full overload, showing an error.
 */
using System.Data;
using System.Data.SqlClient;

namespace Lib
{
    public static partial class Datum
    {
        public static partial class Transmit
        {
            public static bool Fill(SqlDataAdapter Adapter, DataTable Table, Organ.SqlInParameter[] Parameters)
            {
                return Fill(Adapter, Table, Parameters, null, true);
            }
        }
    }
}
