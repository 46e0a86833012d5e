/*
 * Compares the columns of each selected table between the databases behind Connectionstr1 and
 * Connectionstr2, then applies the differences to the second one. It has the signature of a
 * BackgroundWorker DoWork handler and polls sourceLoadWorker.CancellationPending. For each table,
 * sp_help output from both sides yields two column lists. Columns missing on the target, or
 * defined differently, go to SecondaryGrid; columns that exist only on the target go to
 * PrimaryGrid. Each SecondaryGrid row is then checked and turned into statements run on
 * Connectionstr2, with the row coloured by the outcome, and each PrimaryGrid row into one more
 * statement. Finally Flag1 is set and RunSynchronization runs unless Flag2 is already true.
 */
using Ionic.Zip;
using Resources;
using Simego.SQLTools.Common;
using Simego.SQLTools.MsSql;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO.Compression;
using System.Linq;
using System.ServiceProcess;
using System.Windows.Forms;

namespace DatabaseSynchronizer
{
    public partial class frmDatabaseSynchronizer : Form
    {
        //this method compares the columns of the selected tables on source and target,
        //fills the grids with the differences and then applies them on the target database
        private void SynchronizeDatabases(object sender, DoWorkEventArgs e)
        {
            // cntr counts every selected table, including skipped ones, so this phase moves
            // overallProgress up to 20 by integer division; the 3rd of 5 tables gives 3 * 20 / 5 =
            // 12.
            int cntr = 0; 
            foreach (SqlTable t in selectedTables)
            {
                cntr++;
                overallProgress = cntr * 20 / selectedTables.Count;
                bool flag = false;
                // The table goes on only if a source user table has exactly the same name,
                // compared case-sensitively with ==.
                foreach (MsSqlTable t1 in SourceDatabase.UserTables)
                {
                    if (t1.Name == t.Name)
                        flag = true;
                }
                if (flag == false)
                    continue; //in case source database doesn't have the current table, then skip and go to the next
                
                // names collects the columns found on both sides; only these get the definition
                // comparison further down.
                ArrayList names = new ArrayList();

                SetLabelText(sourceStatusLabel, t.Name);

                //table schema
                DataTable ds1 = DataTier.GetTableData("exec sp_help N'" + t.Name.Replace("'", "''") + "'", Connectionstr1);
                DataTable ds2 = DataTier.GetTableData("exec sp_help N'" + t.Name.Replace("'", "''") + "'", Connectionstr2);
                ArrayList src = new ArrayList();
                foreach (DataRow dr in ds1.Rows)
                    src.Add(dr["Column_name"]);

                ArrayList targ = new ArrayList();
                foreach (DataRow dr in ds2.Rows)
                    targ.Add(dr["Column_name"]);
                
                //iterate on all source columns and find if there is different between it on the target
                //if there is difference then add it to the error grid
                foreach (string s in src)
                {
                    // ArrayList.IndexOf compares with Equals, so column names must match exactly,
                    // including case.
                    if (targ.IndexOf(s) == -1)
                    {
                        // The key is "table-column"; the apply loop splits it on '-' and reads
                        // parts[0] and parts[1] back.
                        AddGridRow(SecondaryGrid, t.Name + "-" + s, "Doesn't exist!");
                    }
                    else
                    {
                        names.Add(s);//if the column exists in both databases then add it to an arraylist to query about result in future
                    }
                }

                foreach (string s in targ)
                {
                    if (src.IndexOf(s) == -1)
                    {
                        AddGridRow(PrimaryGrid, t.Name + "-" + s, "redundant!");
                    }
                }
                // When ServerVersion sorts before the given text by string comparison, every
                // target column of the table is passed to RenameLegacyObject.
                if (ServerVersion.CompareTo("can insert by default only")<0)
                {
                    foreach (string s in targ)
                    {
                        RenameLegacyObject(t.Name, s);
                    }
                }
                
                //compare between the column definition
                foreach (string s in names)
                {
                    // Cancellation is checked only here; returning skips both apply phases and
                    // leaves Flag1 unset.
                    if (sourceLoadWorker.CancellationPending)
                    {
                        SetLabelText(sourceStatusLabel, "canceled!");
                        return;
                    }
                    // Both Selects find a row, because s is in names only when it appears in both
                    // lists; [0] takes the first match.
                    DataRow dr1 = ds1.Select("Column_name='" + s + "'")[0];
                    DataRow dr2 = ds2.Select("Column_name='" + s + "'")[0];
                    // result gathers one symbol per differing attribute: - type, + char-ness, *
                    // length, / collation, $ Nullable, # RowGuidCol, % Identity, ? Computed. For
                    // example, int NULL against bigint NOT NULL gives "-$".
                    string result = "";
                    if (dr1["Type"].ToString() != dr2["Type"].ToString())
                        result+="-";
                    if (dr1["Type"].ToString().Contains("char") != dr2["Type"].ToString().Contains("char"))
                        result += "+";
                    if (dr1["Type"].ToString().Contains("char"))
                    {
                        // The length and collation lookup runs only when the source type contains
                        // "char", and it compares the first row of each side's result.
                        DataRow info1 = DataTier.GetTableData(StringTable.GetString(15521) + t.Name + StringTable.GetString(15560) + t.Name + StringTable.GetString(15623), Connectionstr1).Rows[0];
                        DataRow info2 = DataTier.GetTableData(StringTable.GetString(15521) + t.Name + StringTable.GetString(15560) + t.Name + StringTable.GetString(15623), Connectionstr2).Rows[0];
                        if (info1["Length"].ToString() != info2["Length"].ToString())
                            result += "*";
                        if (info1["Collation"].ToString() != info2["Collation"].ToString())
                            result += "/";
                    }
                    if (dr1["Nullable"].ToString() != dr2["Nullable"].ToString())
                        result += "$";
                    if (dr1["RowGuidCol"].ToString() != dr2["RowGuidCol"].ToString())
                        result += "#";
                    if (dr1["Identity"].ToString() != dr2["Identity"].ToString())
                        result += "%";
                    if (dr1["Computed"].ToString() != dr2["Computed"].ToString())
                        result += "?";
                    if (result != "")
                        AddGridRow(SecondaryGrid, t.Name + "-" + s, result);

                }
            }

            // Every difference row is checked, so all of them are applied below.
            for (int row = 0; row < SecondaryGrid.RowCount; row++)
                SecondaryGrid[0, row].Value = true;
            // With no differences, the apply phase adds its 10 points here so that progress still
            // advances.
            if (SecondaryGrid.RowCount == 0)
                overallProgress = overallProgress + 10;
            for (int row = 0; row < SecondaryGrid.RowCount; row++)
                SecondaryGrid[0, row].Value = true;

            //apply the checked differences on the target database
            string query;
            for (int row = 0; row < SecondaryGrid.RowCount; row++)
            {
                if ((bool)SecondaryGrid[0, row].Value)
                {
                    // The key "table-column" written by the comparison is split back into its
                    // table and column names.
                    string[] parts = SecondaryGrid[1, row].Value.ToString().Split('-');
                    string tableName = parts[0].Trim();
                    string columnName = parts[1].Trim();
                    // The column definition is re-read from the source, because the target is made
                    // to match it.
                    DataRow column = DataTier.GetTableData("exec sp_help N'" + tableName.Replace("'", "''") + "'", Connectionstr1).Select("Column_name='" + columnName + "'")[0];
                    query = "";
                    // typeName is the source type with each "char" removed, e.g. "nvarchar" gives
                    // "nvar"; it is upper-cased for the lookups below.
                    string typeName = column["Type"].ToString().Replace("char", "");
                    // Rows other than "Doesn't exist!" carry the marker string built by the
                    // comparison.
                    if (SecondaryGrid[2, row].Value.ToString() != "Doesn't exist!")
                    {
                        //the column exists on both sides, so alter its definition
                        string differences = SecondaryGrid[2, row].Value.ToString();
                        // The size part depends on which of two string-table entries contains the
                        // upper-cased typeName; if neither does, it is empty.
                        string sizeSpec = StringTable.GetString(15986).Contains(typeName.ToUpper())
                            ? StringTable.GetString(16114) + ((int)column["Computed"] % 4001) + StringTable.GetString(16120)
                            : StringTable.GetString(16099).Contains(typeName.ToUpper())
                                ? StringTable.GetString(16114) + column["RowGuidCol"].ToString() + StringTable.GetString(16117) + column["Identity"].ToString() + StringTable.GetString(16120)
                                : "";
                        query = StringTable.GetString(15932) + tableName + StringTable.GetString(15957) + columnName + StringTable.GetString(1898) + typeName + sizeSpec;
                        // ReseedIdentity runs when the marker string contains either of two
                        // string-table texts.
                        if (differences.Contains(StringTable.GetString(16123)) || differences.Contains(StringTable.GetString(16144)))
                            ReseedIdentity(tableName, column);
                    }
                    else
                    {
                        //the column is missing on the target, so add it
                        bool hasCollation = false;
                        string infoLength = "";
                        string infoCollation = "";
                        if (column["Type"].ToString().Contains("char"))
                        {
                            // The length and collation are read from the source only for char
                            // types; hasCollation records that they were read.
                            DataRow info = DataTier.GetTableData(StringTable.GetString(15521) + tableName + StringTable.GetString(16173) + tableName + StringTable.GetString(15623), Connectionstr1).Rows[0];
                            hasCollation = true;
                            infoLength = info["Length"].ToString();
                            infoCollation = info["Collation"].ToString();
                        }
                        int length = 0;
                        // The length is Computed modulo 4001, capped at 3000; e.g. 3500 % 4001 =
                        // 3500, which becomes 3000.
                        int.TryParse(((int)column["Computed"] % 4001).ToString(), out length);
                        if (length > 3000)
                            length = 3000;
                        string sizeSpec = StringTable.GetString(15986).Contains(typeName.ToUpper())
                            ? StringTable.GetString(16114) + length.ToString() + StringTable.GetString(16120)
                            : StringTable.GetString(16099).Contains(typeName.ToUpper())
                                ? StringTable.GetString(16114) + column["RowGuidCol"].ToString() + StringTable.GetString(16117) + column["Identity"].ToString() + StringTable.GetString(16120)
                                : "";
                        // The collation part is added only when the lookup above ran.
                        string collationSpec = hasCollation
                            ? StringTable.GetString(16249) + infoCollation + StringTable.GetString(16117) + infoLength + StringTable.GetString(16270)
                            : "";
                        query = StringTable.GetString(15932) + tableName + StringTable.GetString(16238) + columnName + StringTable.GetString(1898) + typeName + sizeSpec + collationSpec;
                    }
                    // On success the row turns green and is unchecked; on failure it turns red and
                    // stays checked.
                    try
                    {
                        DataTier.GetTableData(query, Connectionstr2);
                        SecondaryGrid.Rows[row].DefaultCellStyle.BackColor = Color.LightGreen;
                        SecondaryGrid[0, row].Value = false;
                    }
                    catch (Exception)
                    {
                        SecondaryGrid.Rows[row].DefaultCellStyle.BackColor = Color.Red;
                    }

                    //set the default value and then the nullability of the column
                    if (column["Nullable"].ToString() == StringTable.GetString(16275) && column[StringTable.GetString(16278)] != DBNull.Value)
                    {
                        string defaultQuery = StringTable.GetString(16299) + tableName + StringTable.GetString(16314) + columnName + StringTable.GetString(16325) + columnName + StringTable.GetString(16344) + column[StringTable.GetString(16278)].ToString() + StringTable.GetString(16120);
                        // A failure of the default statement is ignored, so the nullability
                        // statement is still tried.
                        try
                        {
                            DataTier.GetTableData(defaultQuery, Connectionstr2);
                        }
                        catch
                        {
                        }
                        // Unlike the earlier lookups, this size lookup uses the full upper-cased
                        // type, with "char" kept.
                        string fullType = column["Type"].ToString().ToUpper();
                        string sizeSpec = StringTable.GetString(15986).Contains(fullType)
                            ? StringTable.GetString(16114) + ((int)column["Computed"] % 4001) + StringTable.GetString(16120)
                            : StringTable.GetString(16099).Contains(fullType)
                                ? StringTable.GetString(16114) + column["RowGuidCol"].ToString() + StringTable.GetString(16117) + column["Identity"].ToString() + StringTable.GetString(16120)
                                : "";
                        // The statement ends with one of two texts, chosen by the same Nullable
                        // test as the condition above.
                        query = StringTable.GetString(15932) + tableName + StringTable.GetString(15957) + columnName + StringTable.GetString(1898) + column["Type"] + sizeSpec
                            + (column["Nullable"].ToString() == StringTable.GetString(16275) ? StringTable.GetString(16362) : StringTable.GetString(16349));
                        try
                        {
                            DataTier.GetTableData(query, Connectionstr2);
                        }
                        catch (Exception)
                        {
                            SecondaryGrid.Rows[row].DefaultCellStyle.BackColor = Color.Red;
                        }
                    }
                }
                // This is integer division, so with more than 10 rows each row adds 0; RowCount is
                // at least 1 inside the loop.
                overallProgress += 10 / SecondaryGrid.RowCount;
            }

            //drop the redundant columns from the target database
            for (int row = 0; row < PrimaryGrid.RowCount; row++)
            {
                // PrimaryGrid keeps its key in column 0, unlike SecondaryGrid, whose column 0
                // holds the checkbox.
                string[] parts = PrimaryGrid[0, row].Value.ToString().Split('-');
                string tableName = parts[0].Trim();
                string columnName = parts[1].Trim();
                query = "";
                // If the status is not "redundant!", query stays empty and an empty statement is
                // still run.
                if (PrimaryGrid[1, row].Value.ToString() == "redundant!")
                {
                    query = StringTable.GetString(15932) + tableName + StringTable.GetString(16383) + columnName;
                }
                try
                {
                    DataTier.GetTableData(query, Connectionstr2);
                }
                catch (Exception)
                {
                    // A failed statement only turns the row red; the remaining rows are still
                    // processed.
                    PrimaryGrid.Rows[row].DefaultCellStyle.BackColor = Color.Red;
                }
            }

            // Flag1 marks this run as done; RunSynchronization receives Flag2 by reference, so it
            // can update the caller's flag.
            Flag1 = true;
            if (!Flag2)
                RunSynchronization(ref Flag2);
        }
    }
}
