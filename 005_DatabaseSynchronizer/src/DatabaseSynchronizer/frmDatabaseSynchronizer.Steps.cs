/*
 * Brings a target database on one server in line with a source database, running nearly every SQL
 * batch through DataTier.GetTableData on Connectionstr2, with the SQL text assembled from
 * StringTable fragments. OnFormLoad connects to the server, resolves both databases by name, runs
 * setup steps gated on the server version, indexes each database's user tables by name and starts
 * synchronization. RunSynchronization then goes through the grids in a fixed order: for each grid
 * it ticks every row, waits until the matching background worker is idle, and calls the step that
 * acts on the ticked rows. Steps colour their rows green on success or red on failure, and many of
 * them discard exceptions so that later steps still run. overallProgress is advanced as steps
 * finish, and CloseWhenFinished sets Finished and closes the form on the UI thread.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO.IsolatedStorage;
using System.Threading;
using System.Windows.Forms;
using Ionic.Zip;
using Simego.SQLTools.Common;
using Simego.SQLTools.MsSql;
using Resources;

namespace DatabaseSynchronizer
{
    public partial class frmDatabaseSynchronizer : Form
    {

        /// <summary>
        /// Rewrites one target table using the source table's column list and the identity settings
        /// of its key column, in three batches on the target connection. The key column's name
        /// comes from the rule row.
        /// </summary>
        private void ReseedIdentity(string tableName, DataRow ruleRow)
        {
            string TablePrimaryKey = ruleRow[StringTable.GetString(15350)].ToString();
            string PCols = "";
            MsSqlTable tempTable = (MsSqlTable)SourceDatabase.UserTables[tableName];
            // Appends each source column name followed by the separator fragment, in the order the
            // source table reports its columns. Both later batches reuse this order.
            foreach (Simego.SQLTools.Common.SqlColumn SC in tempTable.Columns)
            {
                PCols += SC.Name + StringTable.GetString(16117);
            }
            // Strips any trailing commas. For example, if the separator is a comma, columns Id and
            // Name give "Id,Name," which becomes "Id,Name".
            PCols = PCols.TrimEnd(new char[] { ',' });

            // The key column's Identity and Increment settings decide which optional fragments go
            // into the next two batches.
            Simego.SQLTools.Common.SqlColumn ColInfo = (Simego.SQLTools.Common.SqlColumn)(SourceDatabase.UserTables[tableName] as MsSqlTable).Columns[TablePrimaryKey];
            string Sql = StringTable.GetString(21596) + PCols + StringTable.GetString(21611) + tableName + StringTable.GetString(21658) + tableName;
            DataTable TableData = DataTier.GetTableData(Sql, Connectionstr2);

            // The identity fragment is added only when the key column is an identity, and the
            // nested fragment only when its Increment is also above zero. Identity with Increment
            // 1 appends both fragments; a non-identity key appends neither.
            Sql = StringTable.GetString(21705) + tableName + StringTable.GetString(21730) + tableName + StringTable.GetString(21791) + TablePrimaryKey +
                StringTable.GetString(21818) + tableName + StringTable.GetString(16238) + TablePrimaryKey + StringTable.GetString(21923) +
                (ColInfo.Identity ? StringTable.GetString(21934) + (ColInfo.Increment > 0 ? StringTable.GetString(21951) : "") : "");
            DataTier.GetTableData(Sql, Connectionstr2);

            // When Increment is above zero, table-specific fragments wrap the statement before and
            // after it; otherwise fragment 1898 fills both places. The column list appears twice
            // so that both sides of the statement use the same column order.
            Sql = (ColInfo.Increment > 0 ? StringTable.GetString(21962) + tableName + StringTable.GetString(22005) : StringTable.GetString(1898)) +
                StringTable.GetString(22016) + tableName + StringTable.GetString(16114) + PCols + StringTable.GetString(22041) + PCols +
                StringTable.GetString(22088) + tableName +
                (ColInfo.Increment > 0 ? StringTable.GetString(21962) + tableName + StringTable.GetString(22109) : StringTable.GetString(1898)) +
                StringTable.GetString(22122) + tableName;
            DataTier.GetTableData(Sql, Connectionstr2);
        }

        /// <summary>
        /// Runs each ticked table's script on the target and retries the tables that fail. The
        /// first connection supplies the script text.
        /// </summary>
        private void CopySelectedTables()
        {
            // Progress is counted before the empty-grid check, so an empty grid still adds 10.
            overallProgress += 10;
            if (differencesGrid.RowCount == 0) return;
            int LoopCount = 0;

            ArrayList Rows = new ArrayList();
            Rows.AddRange(differencesGrid.Rows);
            // LoopCount rises only after a pass that had failures, so there are at most 10 passes
            // that contain failures. The first pass in which every row succeeds leaves Rows empty
            // and ends the loop.
            while (Rows.Count > 0 && LoopCount < 10)
            {
                ArrayList NewRows = new ArrayList();
                for (int Index = 0; Index < Rows.Count; Index++)
                {
                    DataGridViewRow row = (DataGridViewRow)Rows[Index];
                    if ((bool)differencesGrid[0, row.Index].Value)
                    {
                        try
                        {
                            string TableName = differencesGrid[1, row.Index].Value.ToString();
                            // The query result can span several rows, and column 0 of each row is
                            // joined in order to build the full script.
                            DataTable tmpTable = DataTier.GetTableData(StringTable.GetString(18858) + TableName + StringTable.GetString(14850), Connectionstr1);
                            string TableScript = "";
                            for (int PIdx = 0; PIdx < tmpTable.Rows.Count; PIdx++)
                                TableScript += tmpTable.Rows[PIdx][0].ToString();

                            // When column 2 holds the text from fragment 14930, a statement naming
                            // the table runs on the target before the script.
                            if (differencesGrid[2, row.Index].Value.ToString() == StringTable.GetString(14930))
                            {
                                string Sql = StringTable.GetString(22153) + TableName;
                                DataTable a = DataTier.GetTableData(Sql, Connectionstr2);
                            }

                            DataTable b = DataTier.GetTableData(TableScript, Connectionstr2);
                            // A success on a retry turns a row that was red in an earlier pass
                            // green.
                            row.DefaultCellStyle.BackColor = System.Drawing.Color.LightGreen;
                            differencesGrid[0, row.Index].Value = false;

                        }
                        catch (Exception)
                        {
                            // Failed rows are queued for the next pass in their current order and
                            // stay red unless a later pass succeeds.
                            NewRows.Add(row);
                            row.DefaultCellStyle.BackColor = System.Drawing.Color.Red;
                        }
                    }
                }
                if (NewRows.Count > 0) LoopCount++;
                Rows = NewRows;
            }
        }

        /// <summary>
        /// Errors are discarded so the rest of the synchronization continues.
        /// </summary>
        private void DropTempDatabase()
        {
            try
            {
                string Sql = "";
                DataTier.GetTableData(StringTable.GetString(22184) + DatabaseName + StringTable.GetString(22930), Connectionstr2);
                DataTable Tbl = DataTier.GetTableData(Sql, Connectionstr2);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Builds one batch that names the database three times; any failure is ignored.
        /// </summary>
        private void SetDatabaseOptions()
        {
            try
            {
                string Sql = StringTable.GetString(23130) + DatabaseName + StringTable.GetString(23924) + DatabaseName +
                    StringTable.GetString(24778) + DatabaseName + StringTable.GetString(25830);
                DataTable Tbl = DataTier.GetTableData(Sql, Connectionstr2);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs a single statement against DatabaseName; any failure is ignored.
        /// </summary>
        private void TouchDatabase()
        {
            try
            {
                DataTable Tbl = DataTier.GetTableData(StringTable.GetString(26390) + DatabaseName + StringTable.GetString(27096), Connectionstr2);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Unlike the steps around it, this method does not catch errors, so a failure reaches the
        /// caller.
        /// </summary>
        private void RefreshDatabaseLinks()
        {
            string Sql = StringTable.GetString(27173) + SourceDatabase.Name + StringTable.GetString(28317) + SourceDatabase.Name + StringTable.GetString(29121);
            DataTable Tbl = DataTier.GetTableData(Sql, Connectionstr2);
        }

        private void RunSimpleQuery()
        {
            string Sql = StringTable.GetString(29325);
            DataTable Tbl = DataTier.GetTableData(Sql, Connectionstr2);
        }

        /// <summary>
        /// One batch decides the colour of the whole ObjectGrid: every row turns green and is
        /// unticked on success, and every row turns red on any exception.
        /// </summary>
        private void MarkRowsCompleted()
        {
            string Sql = "";
            try
            {
                Sql = StringTable.GetString(30365);
                Sql = Sql + StringTable.GetString(15021) + SourceDatabase.Name + StringTable.GetString(30503) + SourceDatabase.Name +
                    StringTable.GetString(30797) + SourceDatabase.Name + StringTable.GetString(30862) + SourceDatabase.Name + StringTable.GetString(30901);
                DataTable Tbl = DataTier.GetTableData(Sql, Connectionstr2);
                for (int i = 0; i < ObjectGrid.Rows.Count; i++)
                {
                    ObjectGrid.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.LightGreen;
                    ObjectGrid[0, i].Value = false;
                }
            }
            catch (Exception)
            {
                for (int i = 0; i < ObjectGrid.Rows.Count; i++)
                {
                    ObjectGrid.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Red;
                }
            }
        }

        /// <summary>
        /// Failures are ignored so the later steps still run.
        /// </summary>
        private void SetActiveDatabase()
        {
            try
            {
                string Sql = StringTable.GetString(30998) + DatabaseName + StringTable.GetString(31606);
                DataTier.GetTableData(Sql, Connectionstr2);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Failures are ignored so the rebuild step that follows still runs.
        /// </summary>
        private void DropDatabaseObjects()
        {
            try
            {
                string Sql = StringTable.GetString(31924) + DatabaseName + StringTable.GetString(32440) + DatabaseName + StringTable.GetString(33150);
                DataTier.GetTableData(Sql, Connectionstr2);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Finished is set just before the form closes, so a later load event returns at once
        /// instead of repeating the synchronization.
        /// </summary>
        private void OnFormLoad(object sender, EventArgs e)
        {
            if (Finished) return;
            // This callback must be set before RunSynchronization calls clearGridsCallback.
            clearGridsCallback = new ClearGridsHandler(ClearGrids);
            MsSqlServerConnection smc = new MsSqlServerConnection();
            smc.ServerName = serverName;
            sourceServer = new MsSqlServer(smc);
            smc.TestConnection();
            // Both databases are looked up on the same server object and differ only by name.
            targetServer = sourceServer;
            SourceDatabase = (MsSqlDatabase)sourceServer.Databases[DatabaseName];
            TargetDatabase = (MsSqlDatabase)targetServer.Databases[SecondDatabaseName];

            // ServerVersion is compared as a string, not as a number. For example, "10.0" sorts
            // below "9.0" because the character '1' comes before '9'.
            if (ServerVersion.CompareTo(StringTable.GetString(33814)) < 0) ReservedStepA();
            ExecuteFileSetup();
            if (ServerVersion.CompareTo(StringTable.GetString(33829)) < 0) LoadProcedureList();
            LoadViewList();

            // These name-keyed maps let later steps look up a table by name in the source and in
            // the target.
            foreach (MsSqlTable UserTab in SourceDatabase.UserTables)
            {
                SourceTables.Add(UserTab.Name, UserTab);
            }
            ArrayList DBTables = new ArrayList();
            foreach (MsSqlTable UserTab in TargetDatabase.UserTables)
            {
                TablesByName.Add(UserTab.Name, UserTab);
            }
            btnSynchronize();
        }

        /// <summary>
        /// When called from a thread other than the UI thread, this method calls itself again on
        /// the UI thread through completionCallback; only the UI-thread call sets Finished and
        /// closes the form.
        /// </summary>
        private void CloseWhenFinished()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(completionCallback);
            }
            else
            {
                Finished = true;
                this.Close();
            }
        }

        /// <summary>
        /// outcome is set to true right after the first ApplyTableData call, and nothing later in
        /// the method changes it.
        /// </summary>
        private void RunSynchronization(ref bool outcome)
        {
            for (int col = 0; col < SyncGrid.RowCount; col++)
            {
                SyncGrid[0, col].Value = true;
            }
            ApplyTableData();
            outcome = true;
            if (ServerVersion.CompareTo(StringTable.GetString(15380)) < 0)
            {
                LoadTableStats();
                ValidateSchema();
            }
            LoadProgramSpecificData();
            RunSafeQuery();
            RunGoldScript();
            LoadGoldInfo();
            // Checks every 5 seconds until syncWorker is idle, then ticks every row in
            // selectionGrid. EndEdit commits the last edited cell before ApplyCheckedChanges reads
            // the ticks.
            while (true)
            {
                System.Threading.Thread.Sleep(5000);
                if (syncWorker.IsBusy == false)
                {
                    for (int i = 0; i < selectionGrid.RowCount; i++)
                    {
                        selectionGrid[0, i].Value = true;
                    }
                    selectionGrid.EndEdit();
                    ApplyCheckedChanges();
                    break;
                }
            }

            LoadLastInfo();
            ApplyTableData();
            // Checks continuously until compareWorker is idle, then ticks every difference so that
            // CopySelectedTables handles all of them.
            while (true)
            {
                if (compareWorker.IsBusy == false)
                {
                    for (int i = 0; i < differencesGrid.RowCount; i++)
                    {
                        differencesGrid[0, i].Value = true;
                    }
                    differencesGrid.EndEdit();
                    CopySelectedTables();
                    break;
                }
            }

            while (true)
            {
                // Continues only when tablesWorker is idle and both Flag1 and Flag2 are true.
                if (tablesWorker.IsBusy == false && Flag1 == true && Flag2 == true)
                {
                    for (int i = 0; i < ScriptGrid.RowCount; i++)
                    {
                        ScriptGrid[0, i].Value = true;
                    }
                    ScriptGrid.EndEdit();
                    LoadColumnData();

                    overallProgress += 2;
                    BuildSyncScripts();
                    overallProgress += 2;
                    break;
                }
            }

            clearGridsCallback();
            SynchronizeDatabases(null, null);
            // RunSimpleQuery and ExecuteDatabaseCheck do not catch errors, so a failure in either
            // ends this method before the later steps run.
            RunSimpleQuery();
            ExecuteDatabaseCheck();

            try
            {
                string Sql = StringTable.GetString(33844) + DatabaseName + StringTable.GetString(34422) + DatabaseName + StringTable.GetString(35818);
                DataTier.GetTableData(Sql, Connectionstr2);
            }
            catch
            {

            }
            DropTempDatabase();
            overallProgress += 2;
            for (int i = 0; i < ignoredGrid.RowCount; i++)
            {
                ignoredGrid[0, i].Value = true;
            }
            ignoredGrid.EndEdit();
            overallProgress += 2;
            ExecuteVersionUpgrade();
            LoadDatabaseInfo();
            SetDatabaseOptions();
            TouchDatabase();
            overallProgress += 2;
            MarkRowsCompleted();
            overallProgress += 2;
            SetActiveDatabase();
            overallProgress += 2;
            DropDatabaseObjects();
            overallProgress += 2;
            RebuildDatabaseObjects();
            RunCleanupScript();
            LoadTriggerInfo();
            LoadAccountingLedger();
            ApplyVersionUpgrades();
            LoadFunctionList();
            DropLegacyObjects();
            if (Lib.Info.CurrentProgram == Lib.Info.Programs.AccountingPro) CreateLegacyObjects();
            LoadJobInfo();
            ExecuteLogStep();
            overallProgress++;
            // ReservedStepB runs only when ServerVersion sorts strictly between the two bound
            // strings.
            if (ServerVersion.CompareTo(StringTable.GetString(36024)) == 1 && ServerVersion.CompareTo(StringTable.GetString(36039)) == -1) ReservedStepB();

            try
            {
                // Writes DBVersion and DBUpdateDate twice each. When SchemaValid is false, the
                // second copy of each value is replaced by fragment 37136.
                string Sql = StringTable.GetString(36054) + SetupLib.DBVersion + StringTable.GetString(36890) +
                    (SchemaValid ? SetupLib.DBVersion : StringTable.GetString(37136)) + StringTable.GetString(37151) +
                    SetupLib.DBUpdateDate + StringTable.GetString(36890) +
                    (SchemaValid ? SetupLib.DBUpdateDate : StringTable.GetString(37136)) + StringTable.GetString(37765);
                DataTier.GetTableData(Sql, Connectionstr2);
            }
            catch
            {

            }
            LoadSourceScripts();
            LoadLoginInfo();
            LoadAccountingData();
            overallProgress += 2;
            // The callback is assigned just before it is used, because CloseWhenFinished passes it
            // to Invoke when called from a thread other than the UI thread.
            completionCallback = new CompletionHandler(CloseWhenFinished);
            completionCallback();
        }

        /// <summary>
        /// Runs a single batch built from the source database's name, without catching errors.
        /// </summary>
        private void ExecuteDatabaseCheck()
        {
            string Sql = StringTable.GetString(38067) + SourceDatabase.Name + StringTable.GetString(38793);
            DataTable Tbl = DataTier.GetTableData(Sql, Connectionstr2);
        }

        private void ApplyVersionUpgrades()
        {
            string Sql;
            // The first script runs when ServerVersion starts with the given prefix or sorts at or
            // below the first bound. The second check is separate, so both scripts can run.
            if (ServerVersion.StartsWith(StringTable.GetString(39665)) || ServerVersion.CompareTo(StringTable.GetString(39672)) <= 0)
            {
                Sql = StringTable.GetString(39697);
                DataTable DataT = DataTier.GetTableData(Sql, Connectionstr2);
            }
            if (ServerVersion.CompareTo(StringTable.GetString(40081)) <= 0)
            {
                Sql = StringTable.GetString(40110);
                DataTier.GetTableData(Sql, Connectionstr2);
            }
        }

        /// <summary>
        /// Runs two fixed batches in order on the target connection, without catching errors.
        /// </summary>
        private void RunStartupQueries()
        {
            string Sql = StringTable.GetString(40788);
            DataTable Tbl = DataTier.GetTableData(Sql, Connectionstr2);
            Sql = StringTable.GetString(44248);
            DataTable Tbl1 = DataTier.GetTableData(Sql, Connectionstr2);
        }
    }
}
