/*
 * The program's local copy of server rows (the cache that list forms read instead of the server):
 * GetTableData reads rows from the server into a form's table, InsertToCETable writes rows into the
 * cache's table of the same name, replacing the cached rows with the same key.
 */
using System.Data;

namespace Lib
{
    public static partial class TmpDb
    {
        /// <summary>The cached tables, by table name.</summary>
        public static readonly DataSet Tables = new DataSet("TmpDb");

        /// <summary>Runs the query on the server and merges its rows into target (rows with the target's key are replaced).</summary>
        public static void GetTableData(string xCommandText, DataTable target)
        {
            var xTable = DataTier.GetTableData(xCommandText);
            target.BeginLoadData();
            foreach (DataRow xRow in xTable.Rows)
            {
                var xValues = new object[target.Columns.Count];
                for (int i = 0; i < xValues.Length; i++)
                    xValues[i] = xTable.Columns.Contains(target.Columns[i].ColumnName) && target.Columns[i].Expression == "" ? xRow[target.Columns[i].ColumnName] : null;
                target.LoadDataRow(xValues, LoadOption.OverwriteChanges);
            }
            target.EndLoadData();
        }

        /// <summary>Writes rows into the cached table named like table, replacing cached rows with the same key.</summary>
        public static void InsertToCETable(DataTable table, DataRow[] rows)
        {
            var xCache = Tables.Tables[table.TableName];
            if (xCache == null)
            {
                xCache = table.Clone();
                foreach (DataColumn xColumn in xCache.Columns)
                    xColumn.Expression = "";
                Tables.Tables.Add(xCache);
            }
            foreach (var xRow in rows)
                xCache.LoadDataRow(xRow.ItemArray, LoadOption.OverwriteChanges);
        }
    }
}
