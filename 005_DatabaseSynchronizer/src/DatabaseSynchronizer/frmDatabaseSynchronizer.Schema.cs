/*
 * Reads schema information from the database named by DatabaseName, over Connectionstr2, and only
 * when the current program is AccountingGold; Dispose releases the form's components before base
 * disposal.
 */
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Resources;

namespace DatabaseSynchronizer
{
    public partial class frmDatabaseSynchronizer : Form
    {
        void LoadAccountingData()
        {
            string sql = "";
            if (Lib.Info.CurrentProgram == Lib.Info.Programs.AccountingGold)
            {
                // The query text is built from string table entries, with DatabaseName inserted
                // twice, so that database is named at two points in the statement.
                sql = StringTable.GetString(139979) + DatabaseName + StringTable.GetString(140187) + DatabaseName + StringTable.GetString(141001);
                DataTable dtTypes = DataTier.GetTableData(sql, this.Connectionstr2);
            }
        }
        void LoadAccountingLedger()
        {
            string sql = "";
            if (Lib.Info.CurrentProgram == Lib.Info.Programs.AccountingGold)
            {
                // Prefixing dbo.sysobjects with the database name reaches that database whatever
                // the connection's default database is; xtype 'U' selects user tables.
                sql = "select * from " + DatabaseName + ".dbo.sysobjects where xtype = 'U'";
                DataTable dtTables = DataTier.GetTableData(sql, this.Connectionstr2);
                // xtype 'PK', 'F' and 'D' select primary key, foreign key and default constraint
                // objects.
                sql = "select * from " + DatabaseName + ".dbo.sysobjects where xtype = 'PK' or xtype = 'F' or xtype = 'D'";
                DataTable dtkeys = DataTier.GetTableData(sql, this.Connectionstr2);
            }
        }

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check covers a form whose components container was never created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
