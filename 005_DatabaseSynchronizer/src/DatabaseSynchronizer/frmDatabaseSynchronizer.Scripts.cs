/*
 * Copies schema-related scripts from the source database (Connectionstr1) to the target
 * (Connectionstr2), with every query going through DataTier and every query or SQL fragment coming
 * from StringTable. BuildSyncScripts scans each source table and gathers column, trigger and
 * reference rows into five script strings. It runs those strings on the target only after the scan
 * is done. LoadTableDependencies works only on the target and runs one statement per dependency
 * name. LoadColumnData reads text lines for each dependency name from the source, joins them and
 * runs the result on the target. All three methods use the same table-list query and skip the same
 * table name.
 */
namespace DatabaseSynchronizer
{
    using System;
    using System.Data;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    using Simego.SQLTools.Common;
    using Simego.SQLTools.MsSql;
    using Resources;

    public partial class frmDatabaseSynchronizer : Form
    {
        /// <summary>
        /// Builds every script string before running any of them. It then executes them in a fixed
        /// order: data, create, drop, enable, reference. The one exception is the nullability
        /// alters inside the column loop, which run on the target during the scan.
        /// </summary>
        private void BuildSyncScripts()
        {
            DataTable tables = DataTier.GetTableData(StringTable.GetString(18924), this.Connectionstr1);
            int count = tables.Rows.Count;
            string dataScript = "";
            string createScript = "";
            string dropScript = "";
            string enableScript = "";
            string referenceScript = "";
            for (int i = 0; i < count; i++)
            {
                string tableName = tables.Rows[i][StringTable.GetString(19005)].ToString();
                // Skips one table name resolved from the string table. LoadTableDependencies and
                // LoadColumnData use the same exclusion.
                if (tableName != StringTable.GetString(19026))
                {
                    DataTable dataTable = DataTier.GetTableData(StringTable.GetString(19051) + tableName, this.Connectionstr1);
                    // Only tables whose column query returns rows add a header and footer to
                    // dataScript. A table with zero rows adds nothing here, but it still goes
                    // through the trigger step below.
                    if (dataTable.Rows.Count > 0)
                    {
                        dataScript = string.Concat(dataScript, StringTable.GetString(19655), tableName, StringTable.GetString(19682), tableName, StringTable.GetString(19803));
                        for (int j = 0; j < dataTable.Rows.Count; j++)
                        {
                            // A table missing from TablesByName, or mapped to null, skips the
                            // alter check. Its column is still appended to dataScript.
                            if (this.TablesByName.Keys.Contains(tableName) && (this.TablesByName[tableName] != null))
                            {
                                MsSqlColumn column = this.TablesByName[tableName].Columns[dataTable.Rows[j][StringTable.GetString(19908)].ToString()] as MsSqlColumn;
                                if (column == null)
                                {
                                    // A column name that Columns does not resolve to an
                                    // MsSqlColumn skips the alter check. Its column is still
                                    // appended to dataScript.
                                }
                                else if (column.Nullable)
                                {
                                    // Nullable is cleared on the in-memory column before
                                    // ScriptAlter, so the alter statement is generated for the
                                    // non-null state. The object stays changed afterwards, so any
                                    // later lookup of the same column sees it as non-nullable and
                                    // skips the alter.
                                    column.Nullable = false;
                                    string sql = StringTable.GetString(15932) + tableName + StringTable.GetString(1898) + column.ScriptAlter();
                                    DataTier.GetTableData(sql, this.Connectionstr2);
                                }
                            }
                            // The separator is appended after every column except the last. With 3
                            // rows, j = 0 and j = 1 get the separator and j = 2 gets an empty
                            // string.
                            dataScript = string.Concat(dataScript, StringTable.GetString(19931), dataTable.Rows[j][StringTable.GetString(19908)].ToString(), StringTable.GetString(19934), (j < (dataTable.Rows.Count - 1)) ? StringTable.GetString(16117) : "");
                        }
                        dataScript = dataScript + StringTable.GetString(19937);
                        dataScript = dataScript + StringTable.GetString(20048);
                    }
                    // Trigger rows come from the second result set of a multi-result query. With
                    // fewer than two result sets, this table adds nothing to the create, drop,
                    // enable or reference scripts.
                    DataTableCollection collection = DataTier.GetTablesData(StringTable.GetString(19159) + tableName, this.Connectionstr1);
                    if (collection.Count >= 2)
                    {
                        DataTable triggers = collection[1];
                        string tableCreate = "";
                        string tableDisable = "";
                        string tableDrop = "";
                        string tableEnable = "";
                        // Collects trigger names, each followed by a separator. The reference loop
                        // uses this to exclude matching rows with a substring test.
                        string enabledTriggers = "";
                        for (int k = 0; k < triggers.Rows.Count; k++)
                        {
                            string action = triggers.Rows[k][StringTable.GetString(19206)].ToString();
                            if (action == StringTable.GetString(19237))
                            {
                                // The first entry in tableCreate starts with header text built
                                // from the table name, and later entries are preceded by the
                                // separator. tableDrop and tableEnable follow the same pattern.
                                if (tableCreate.Length > 0)
                                {
                                    tableCreate = tableCreate + StringTable.GetString(16117);
                                }
                                else
                                {
                                    tableCreate = tableCreate + StringTable.GetString(20103) + tableName + StringTable.GetString(20204);
                                }
                                // A row whose action matches is paired with the following row,
                                // which supplies the body text. The k++ at the end of this branch
                                // moves past that paired row so it is not read as an action. For
                                // example, rows 0 and 1 form one entry and the next iteration
                                // starts at row 2.
                                DataRow row = triggers.Rows[k + 1];
                                string body = row[StringTable.GetString(20245)].ToString();
                                // Everything before the first occurrence of a marker string is cut
                                // from the body, and the rest gets a fixed prefix.
                                body = StringTable.GetString(20276) + body.Substring(body.IndexOf(StringTable.GetString(20299)));
                                tableCreate = string.Concat(tableCreate, StringTable.GetString(20308), triggers.Rows[k][StringTable.GetString(19369)].ToString(), StringTable.GetString(20379), triggers.Rows[k][StringTable.GetString(20245)].ToString(), StringTable.GetString(20506), body);
                                // Each of these two flag columns adds an extra clause when its
                                // value equals the same string-table value.
                                if (triggers.Rows[k][StringTable.GetString(20557)].ToString() == StringTable.GetString(20584))
                                {
                                    tableCreate = tableCreate + StringTable.GetString(20599);
                                }
                                if (triggers.Rows[k][StringTable.GetString(20638)].ToString() == StringTable.GetString(20584))
                                {
                                    tableCreate = tableCreate + StringTable.GetString(20665);
                                }
                                // Entries whose status column matches a given value add a
                                // statement to tableDisable. That text is appended after the
                                // create text for the same table.
                                if (triggers.Rows[k][StringTable.GetString(20704)].ToString() == StringTable.GetString(20733))
                                {
                                    tableDisable = string.Concat(tableDisable, StringTable.GetString(20750), tableName, StringTable.GetString(20791), triggers.Rows[k][StringTable.GetString(19369)].ToString(), StringTable.GetString(20836));
                                }
                                k++;
                            }
                            else if (action.Contains(StringTable.GetString(19400)))
                            {
                                if (tableDrop.Length > 0)
                                {
                                    tableDrop = tableDrop + StringTable.GetString(16117);
                                }
                                else
                                {
                                    tableDrop = tableDrop + StringTable.GetString(20103) + tableName + StringTable.GetString(20841);
                                }
                                tableDrop = string.Concat(tableDrop, StringTable.GetString(20308), triggers.Rows[k][StringTable.GetString(19369)].ToString(), StringTable.GetString(20854), triggers.Rows[k][StringTable.GetString(20245)].ToString(), StringTable.GetString(20875), action.Replace(StringTable.GetString(20934), ""), StringTable.GetString(19934));
                            }
                            else if (action.Contains(StringTable.GetString(19435)))
                            {
                                if (tableEnable.Length > 0)
                                {
                                    tableEnable = tableEnable + StringTable.GetString(16117);
                                }
                                else
                                {
                                    tableEnable = tableEnable + StringTable.GetString(20103) + tableName + StringTable.GetString(20841);
                                }
                                // The action text has one substring replaced before being
                                // embedded. The trigger name and the value from the same column
                                // used in the create branch frame it.
                                tableEnable = string.Concat(tableEnable, StringTable.GetString(20308), triggers.Rows[k][StringTable.GetString(19369)].ToString(), StringTable.GetString(20836), action.Replace(StringTable.GetString(20971), StringTable.GetString(21002)), StringTable.GetString(21027), triggers.Rows[k][StringTable.GetString(20245)].ToString(), StringTable.GetString(21032));
                                // Recorded so the reference loop below skips rows naming this
                                // entry.
                                enabledTriggers = enabledTriggers + triggers.Rows[k][StringTable.GetString(19369)] + StringTable.GetString(21107);
                                tableEnable = tableEnable + StringTable.GetString(21110);
                            }
                        }
                        // Each table's block is preceded by the same leading text in all three
                        // scripts. The create script also gets it again before the disable
                        // statements.
                        createScript = string.Concat(createScript, StringTable.GetString(21125), tableCreate, StringTable.GetString(21125), tableDisable);
                        dropScript = dropScript + StringTable.GetString(21125) + tableDrop;
                        enableScript = enableScript + StringTable.GetString(21125) + tableEnable;
                        // References are only queried for tables that produced trigger result
                        // sets.
                        DataTable references = DataTier.GetTableData(StringTable.GetString(19483) + tableName, this.Connectionstr1);
                        if (references.Rows.Count > 0)
                        {
                            for (int m = 0; m < references.Rows.Count; m++)
                            {
                                // This tests for a whole recorded name, bounded by separators on
                                // both sides.
                                if (!(StringTable.GetString(21107) + enabledTriggers).Contains(StringTable.GetString(21107) + references.Rows[m][StringTable.GetString(19520)].ToString() + StringTable.GetString(21107)))
                                {
                                    string statement = references.Rows[m][StringTable.GetString(21162)].ToString();
                                    // The two branches differ only in their leading text. In both,
                                    // the inner conditional adds optional text when the statement
                                    // lacks a second marker.
                                    if (statement.Contains(StringTable.GetString(21197)))
                                    {
                                        referenceScript = string.Concat(new string[] { referenceScript, StringTable.GetString(21210), statement.Contains(StringTable.GetString(21241)) ? "" : StringTable.GetString(21266), StringTable.GetString(21285), references.Rows[m][StringTable.GetString(19520)].ToString(), StringTable.GetString(21300), tableName, StringTable.GetString(16114), references.Rows[m][StringTable.GetString(21309)].ToString(), StringTable.GetString(21330) });
                                    }
                                    else
                                    {
                                        referenceScript = string.Concat(new string[] { referenceScript, StringTable.GetString(21413), statement.Contains(StringTable.GetString(21241)) ? "" : StringTable.GetString(21266), StringTable.GetString(21285), references.Rows[m][StringTable.GetString(19520)].ToString(), StringTable.GetString(21300), tableName, StringTable.GetString(16114), references.Rows[m][StringTable.GetString(21309)].ToString(), StringTable.GetString(21330) });
                                    }
                                }
                            }
                            // A closing fragment is added once per table that had reference rows,
                            // even if every row was skipped.
                            referenceScript = referenceScript + StringTable.GetString(20048);
                        }
                    }
                }
            }
            // Each script is split on the same delimiter text, and each piece runs separately on
            // the target in split order.
            foreach (string statement in dataScript.Split(new string[] { StringTable.GetString(21430) }, StringSplitOptions.None))
            {
                DataTier.GetTablesData(statement, this.Connectionstr2);
            }
            foreach (string statement in createScript.Split(new string[] { StringTable.GetString(21430) }, StringSplitOptions.None))
            {
                DataTier.GetTablesData(statement, this.Connectionstr2);
            }
            foreach (string statement in dropScript.Split(new string[] { StringTable.GetString(21430) }, StringSplitOptions.None))
            {
                DataTier.GetTablesData(statement, this.Connectionstr2);
            }
            foreach (string statement in enableScript.Split(new string[] { StringTable.GetString(21430) }, StringSplitOptions.None))
            {
                DataTier.GetTablesData(statement, this.Connectionstr2);
            }
            foreach (string statement in referenceScript.Split(new string[] { StringTable.GetString(21430) }, StringSplitOptions.None))
            {
                // Only the reference script filters out blank pieces before executing them.
                if (statement.Trim() != "")
                {
                    DataTier.GetTablesData(statement, this.Connectionstr2);
                }
            }
        }

        /// <summary>
        /// Runs entirely against the target database and reads nothing from the source.
        /// </summary>
        private void LoadTableDependencies()
        {
            DataTable tables = DataTier.GetTableData(StringTable.GetString(18924), this.Connectionstr2);
            for (int i = 0; i < tables.Rows.Count; i++)
            {
                string tableName = tables.Rows[i][StringTable.GetString(19005)].ToString();
                if (tableName != StringTable.GetString(19026))
                {
                    DataTable dependencies = DataTier.GetTableData(StringTable.GetString(21441) + tableName, this.Connectionstr2);
                    // The list query runs again for each table. The dependency statements only run
                    // if a filter expression built from the table name matches at least one row of
                    // that list.
                    if (DataTier.GetTableData(StringTable.GetString(14670), this.Connectionstr2).Select(StringTable.GetString(21482) + tableName + StringTable.GetString(14850)).Length != 0)
                    {
                        DataTier.GetTableData(StringTable.GetString(21441) + tableName, this.Connectionstr2);
                        for (int j = 0; j < dependencies.Rows.Count; j++)
                        {
                            string name = dependencies.Rows[j][StringTable.GetString(21509)].ToString();
                            // One statement per dependency name, each sent to the target
                            // separately.
                            string sql = StringTable.GetString(21534) + name;
                            DataTier.GetTableData(sql, this.Connectionstr2);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copies text from the source to the target. Dependency names and their lines are read on
        /// Connectionstr1, and the joined text runs on Connectionstr2.
        /// </summary>
        private void LoadColumnData()
        {
            DataTable tables = DataTier.GetTableData(StringTable.GetString(18924), this.Connectionstr1);
            for (int i = 0; i < tables.Rows.Count; i++)
            {
                string tableName = tables.Rows[i][StringTable.GetString(19005)].ToString();
                if (tableName != StringTable.GetString(19026))
                {
                    DataTable dependencies = DataTier.GetTableData(StringTable.GetString(21441) + tableName, this.Connectionstr1);
                    for (int j = 0; j < dependencies.Rows.Count; j++)
                    {
                        string name = dependencies.Rows[j][StringTable.GetString(21509)].ToString();
                        string sql = "";
                        // The first column of each row is concatenated in row order with no
                        // separator added. The stored pieces must therefore already carry any
                        // spacing the joined SQL needs.
                        DataTable lines = DataTier.GetTableData(StringTable.GetString(21561) + name, this.Connectionstr1);
                        for (int k = 0; k < lines.Rows.Count; k++)
                        {
                            sql = sql + lines.Rows[k][0].ToString();
                        }
                        // The joined text for one name runs as a single batch on the target. A
                        // failure here stops the remaining names and tables.
                        DataTier.GetTableData(sql, this.Connectionstr2);
                    }
                }
            }
        }
    }
}
