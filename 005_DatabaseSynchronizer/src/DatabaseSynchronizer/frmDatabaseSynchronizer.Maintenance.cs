/*
 * Runs a fixed set of SQL maintenance steps against the database reached through Connectionstr2.
 * Each method builds its statement from StringTable entries, often with DatabaseName or
 * SourceDatabase.Name spliced between fragments, and passes it to DataTier.GetTableData. Most
 * methods discard the returned table, so they act only through their effect on the server; a few
 * read it to decide whether to go on. Some steps are gated by ServerVersion or Lib.CurrentProgram.
 * StartCalcMatterFlows ends the run by starting one BackgroundWorker per returned row; the last
 * worker to finish calls CloseWhenFinished, and OnClosing hands off to the base class only once
 * Finished is true.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using Simego.SQLTools.Common;
using Simego.SQLTools.MsSql;
using Resources;

namespace DatabaseSynchronizer
{
    public partial class frmDatabaseSynchronizer : System.Windows.Forms.Form
    {
        private void CheckVersionTable()
        {
            string strSql = StringTable.GetString(46340);
            DataTable dt = DataTier.GetTableData(strSql, Connectionstr2);
            // The second statement runs only when the first query returns at least one row whose
            // first cell, as text, equals the expected entry; an empty result skips it.
            if (dt.Rows.Count > 0 && dt.Rows[0][0].ToString() == StringTable.GetString(2261))
            {
                strSql = StringTable.GetString(49188);
                DataTier.GetTableData(strSql, Connectionstr2);
            }
        }

        private void LoadDatabaseInfo()
        {
            // SourceDatabase.Name is concatenated directly into the statement text.
            string strSql = StringTable.GetString(49384) + SourceDatabase.Name + StringTable.GetString(49872);
            DataTier.GetTableData(strSql, Connectionstr2);
        }

        private void ExecuteVersionUpgrade()
        {
            // String.CompareTo compares the two values as text under the current culture, not as
            // numbers, so a version beginning with 9 sorts after one beginning with 1.
            if (ServerVersion.CompareTo(StringTable.GetString(50120)) < 0)
            {
                // SourceDatabase.Name appears twice in this statement, between three fragments.
                string strSql = StringTable.GetString(50135) + SourceDatabase.Name + StringTable.GetString(50893)
                    + SourceDatabase.Name + StringTable.GetString(51847);
                DataTier.GetTableData(strSql, Connectionstr2);
            }
        }

        private void LoadSourceScripts()
        {
            string strSql = StringTable.GetString(52149);
            DataTier.GetTableData(strSql, Connectionstr2);
            // Runs only after the first statement returns, and uses DatabaseName rather than
            // SourceDatabase.Name.
            strSql = StringTable.GetString(52281) + DatabaseName + StringTable.GetString(52771);
            DataTier.GetTableData(strSql, Connectionstr2);
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // Until Finished is true, the form is only made transparent and stays open, and
            // base.OnClosing, which raises the Closing event, is not called.
            if (!Finished)
            {
                Opacity = 0;
                e.Cancel = true;
            }
            else
                base.OnClosing(e);
        }

        private void ApplyOpacity(frmDatabaseSynchronizer frm, int Opacity_x)
        {
            // When called from a worker thread, the method re-enters through Invoke with
            // SetfrmOpacity and the same arguments, and blocks until the UI thread applies the
            // value. On the UI thread it sets Opacity directly, widening the int to the double
            // property.
            if (frm.InvokeRequired)
            {
                object[] l = { frm, Opacity_x };
                object o = frm.Invoke(SetfrmOpacity, l);
            }
            else
            { frm.Opacity = Opacity_x; }
        }

        private void ClearGrids()
        {
            // Same pattern as ApplyOpacity: Invoke marshals the call to the UI thread through
            // clearGridsCallback, and the direct path clears SecondaryGrid before PrimaryGrid.
            if (this.InvokeRequired)
            {
                object o = this.Invoke(clearGridsCallback);
            }
            else
            {
                SecondaryGrid.Rows.Clear();
                PrimaryGrid.Rows.Clear();
            }
        }

        private void StartCalcMatterFlows()
        {
            string strSql = StringTable.GetString(53071);
            DataTable dt = DataTier.GetTableData(strSql, Connectionstr2);

            // Both counters are set before any worker starts, because each worker compares its
            // incremented count against WorkerTotal.
            WorkerTotal = dt.Rows.Count;
            WorkersCompleted = 0;

            if (dt.Rows.Count > 0)
            {
                // Example: with 3 rows, three workers run concurrently. Their increments return 1,
                // 2 and 3 in whatever order they finish, and only the worker that gets 3 calls
                // CloseWhenFinished.
                foreach (DataRow dr in dt.Rows)
                {
                    BackgroundWorker bgWork = new BackgroundWorker();
                    bgWork.DoWork += new DoWorkEventHandler(CalcMatterFlowWork);
                    bgWork.RunWorkerAsync(dr[StringTable.GetString(53721)]);
                }
            }
            else
            {
                // With no rows, no worker would ever reach the completion check, so closing is
                // triggered here on the calling thread.
                completionCallback = new CompletionHandler(CloseWhenFinished);
                completionCallback();
            }
        }

        void CalcMatterFlowWork(object sender, DoWorkEventArgs e)
        {
            // The argument is the row's value from the named column. Its text must parse as an
            // int; a worker whose parse or CalcMatterFlow call throws never reaches the increment
            // and does not count toward WorkerTotal.
            string UDID = e.Argument.ToString();
            DataTier.CalcMatterFlow(int.Parse(UDID), Connectionstr2);

            // Interlocked.Increment keeps the count atomic across workers, so exactly one of them
            // sees the total. CloseWhenFinished then runs on that worker's thread-pool thread, not
            // on the UI thread.
            if (Interlocked.Increment(ref WorkersCompleted) == WorkerTotal)
            {
                completionCallback = new CompletionHandler(CloseWhenFinished);
                completionCallback();
            }
        }

        private void ExecuteFileSetup()
        {
            // Skips the whole step when the first file's trimmed name already equals
            // Lib.DataLogicName plus the suffix entry.
            if (TargetDatabase.Files[0].Name.Trim() == Lib.Info.DataLogicName + StringTable.GetString(53726)) return;

            // One statement covers both Files[0] and Files[1], so TargetDatabase must list at
            // least two files.
            string strSql = StringTable.GetString(53737) + SecondDatabaseName + StringTable.GetString(53806)
                + TargetDatabase.Files[0].Name + StringTable.GetString(53905) + Lib.Info.DataLogicName
                + StringTable.GetString(53934) + SecondDatabaseName + StringTable.GetString(53806)
                + TargetDatabase.Files[1].Name + StringTable.GetString(53905) + Lib.Info.DataLogicName
                + StringTable.GetString(54031);
            DataTier.GetTableData(strSql, Connectionstr2);
        }

        private void ReservedStepA()
        {
        }

        private void RebuildDatabaseObjects()
        {
            DataTable dt;
            string strSql, strSql2, strSql3;
            // An exception anywhere in this block ends the loop and skips the second statement
            // without being reported.
            try
            {
                dt = DataTier.GetTableData(StringTable.GetString(54044) + DatabaseName + StringTable.GetString(54202), Connectionstr2);
                // Issues one statement per returned row, each ending with that row's value from
                // the named column.
                foreach (DataRow dr in dt.Rows)
                {
                    strSql = StringTable.GetString(54428) + DatabaseName + StringTable.GetString(65066) + dr[StringTable.GetString(65181)];
                    DataTier.GetTableData(strSql, Connectionstr2);
                }

                strSql2 = StringTable.GetString(65194) + DatabaseName + StringTable.GetString(81876);
                DataTier.GetTableData(strSql2, Connectionstr2);
            }
            catch (Exception)
            { }

            // Runs whether or not the block above failed; an exception here is not caught.
            strSql3 = StringTable.GetString(84404);
            DataTier.GetTableData(strSql3, Connectionstr2);
        }

        private void LoadTableStats()
        {
            string strSql = StringTable.GetString(85204) + DatabaseName + StringTable.GetString(85990);
            DataTier.GetTableData(strSql, Connectionstr2);
        }

        private void RunSafeQuery()
        {
            // Any exception from this statement is caught and ignored, so the caller always
            // continues.
            try
            {
                string strSql = StringTable.GetString(86214);
                DataTier.GetTableData(strSql, Connectionstr2);
            }
            catch (Exception)
            { }
        }

        private void ValidateSchema()
        {
            // The required-table check runs first, and LoadSchemaInfo runs whatever that check's
            // outcome.
            CheckRequiredTables();
            LoadSchemaInfo();
        }

        private void RenameLegacyObject(string ownerName, string objectName)
        {
            string strSql = "";
            string newName;

            // This statement runs only for one exact owner and object name pair, and it does not
            // depend on the version check below.
            if (ownerName == StringTable.GetString(86916) && objectName == StringTable.GetString(86933))
            {
                strSql = StringTable.GetString(86954) + ownerName + StringTable.GetString(9205) + objectName + StringTable.GetString(86987);
                DataTier.GetTableData(strSql, Connectionstr2);
            }

            // Renaming applies only when ServerVersion sorts before this entry, using the same
            // text comparison as ExecuteVersionUpgrade.
            if (ServerVersion.CompareTo(StringTable.GetString(15380)) < 0)
            {
                // newName starts equal to objectName, and Replace swaps every occurrence of the
                // substring, not just the first.
                newName = objectName;
                if (objectName.Contains(StringTable.GetString(87034)))
                    newName = objectName.Replace(StringTable.GetString(87034), StringTable.GetString(87045));
                else if (ownerName == StringTable.GetString(12538) || ownerName == StringTable.GetString(87054))
                {
                    if (objectName.Contains(StringTable.GetString(87069)))
                        newName = objectName.Replace(StringTable.GetString(87069), StringTable.GetString(87082));
                    else if (objectName.Contains(StringTable.GetString(87105)))
                        newName = objectName.Replace(StringTable.GetString(87105), StringTable.GetString(87082));
                }

                // If no substitution changed the name, no statement is issued.
                if (newName == objectName) return;

                strSql = StringTable.GetString(86954) + ownerName + StringTable.GetString(9205) + objectName
                    + StringTable.GetString(87118) + newName + StringTable.GetString(87129);
                DataTier.GetTableData(strSql, Connectionstr2);
            }
        }

        private void LoadSchemaInfo()
        {
            string strSql = StringTable.GetString(87152);
            DataTier.GetTableData(strSql, Connectionstr2);
        }

        private void CheckRequiredTables()
        {
            // The count reaches 3 only when both queries return rows, because the first adds 1 and
            // the second adds 2. Example: an empty first result with a non-empty second gives 2,
            // so SchemaValid becomes false. This method never sets SchemaValid to true.
            int found = 0;
            string strSql = StringTable.GetString(91592) + DatabaseName + StringTable.GetString(92044);
            DataTable dt = DataTier.GetTableData(strSql, Connectionstr2);
            if (dt.Rows.Count > 0) found = 1;

            strSql = StringTable.GetString(92390) + DatabaseName + StringTable.GetString(96560);
            dt = DataTier.GetTableData(strSql, Connectionstr2);
            if (dt.Rows.Count > 0) found++;
            if (dt.Rows.Count > 0) found++;

            if (found != 3) SchemaValid = false;
        }

        private void ReservedStepB()
        {
        }

        private void LoadVersionInfo()
        {
            string strSql = StringTable.GetString(97098);
            DataTier.GetTableData(strSql, Connectionstr2);
        }

        private void ReservedStepC()
        {
        }

        private void RefreshSchemaCaches()
        {
            // Six statements run in this fixed order; four are fixed text and two embed
            // DatabaseName.
            string strSql = StringTable.GetString(108380);
            DataTier.GetTableData(strSql, Connectionstr2);
            strSql = StringTable.GetString(112408);
            DataTier.GetTableData(strSql, Connectionstr2);
            strSql = StringTable.GetString(113272) + DatabaseName + StringTable.GetString(113638);
            DataTier.GetTableData(strSql, Connectionstr2);
            strSql = StringTable.GetString(113848);
            DataTier.GetTableData(strSql, Connectionstr2);
            strSql = StringTable.GetString(114592) + DatabaseName + StringTable.GetString(114844);
            DataTier.GetTableData(strSql, Connectionstr2);
            strSql = StringTable.GetString(115050);
            DataTier.GetTableData(strSql, Connectionstr2);
        }

        private void LoadProcedureList()
        {
            string strSql = StringTable.GetString(127302);
            DataTier.GetTableData(strSql, Connectionstr2);
        }

        private void LoadViewList()
        {
            string strSql = StringTable.GetString(127355);
            DataTier.GetTableData(strSql, Connectionstr2);
        }

        private void RunCleanupScript()
        {
            string strSql = StringTable.GetString(129257);
            DataTier.GetTableData(strSql, Connectionstr2);
        }

        private void LoadTriggerInfo()
        {
            string strSql = StringTable.GetString(129469) + DatabaseName + StringTable.GetString(129791);
            DataTier.GetTableData(strSql, Connectionstr2);
        }

        private void LoadFunctionList()
        {
            string strSql = StringTable.GetString(129961);
            DataTier.GetTableData(strSql, Connectionstr2);
        }

        private void DropLegacyObjects()
        {
            // DatabaseName is inserted twice into a single statement.
            string strSql = StringTable.GetString(130149) + DatabaseName + StringTable.GetString(130543)
                + DatabaseName + StringTable.GetString(130935);
            DataTier.GetTableData(strSql, Connectionstr2);
        }

        private void CreateLegacyObjects()
        {
            // The first statement embeds DatabaseName twice, and the second runs only after the
            // first returns.
            string strSql = StringTable.GetString(130970) + DatabaseName + StringTable.GetString(131516)
                + DatabaseName + StringTable.GetString(132082);
            DataTier.GetTableData(strSql, Connectionstr2);
            strSql = StringTable.GetString(132274) + DatabaseName + StringTable.GetString(132399);
            DataTier.GetTableData(strSql, Connectionstr2);
        }

        private void LoadJobInfo()
        {
            string strSql = StringTable.GetString(132438) + DatabaseName + StringTable.GetString(133492);
            DataTier.GetTableData(strSql, Connectionstr2);
        }

        private void LoadLoginInfo()
        {
            string strSql = StringTable.GetString(133658) + DatabaseName + StringTable.GetString(134090);
            DataTier.GetTableData(strSql, Connectionstr2);
        }

        private void ExecuteLogStep()
        {
            string strSql = StringTable.GetString(134438);
            DataTier.GetTableData(strSql, Connectionstr2);
        }

        private void ConvertColumnTypes()
        {
            DataTable dt = DataTier.GetTableData(StringTable.GetString(134910), Connectionstr2);
            string strSql;

            // Conversion runs when the first query returns no rows or its first cell, trimmed, has
            // at most 8 characters. Example: a 5-character value runs the conversion, and a
            // 9-character value skips the whole method.
            if (dt.Rows.Count <= 0 || dt.Rows[0][0].ToString().Trim().Length <= 8)
            {
                strSql = StringTable.GetString(135064);
                DataTier.GetTableData(strSql, Connectionstr2);
                DataTier.GetTableData(StringTable.GetString(135420), Connectionstr2);

                // Iterates the in-memory table models in TablesByName. Setting DataTypeName below
                // also changes those models for any later use.
                foreach (MsSqlTable table in TablesByName.Values)
                {
                    foreach (SqlColumn column in table.Columns)
                    {
                        string typeName = column.DataTypeName.ToUpper();
                        // A column qualifies by one of two type names, by a third type name with
                        // Length 8, or by a specific column name whose Length is anything other
                        // than 10.
                        if (typeName == StringTable.GetString(135457)
                            || typeName == StringTable.GetString(135474)
                            || (typeName == StringTable.GetString(135495) && column.Length == 8)
                            || (column.Name == StringTable.GetString(135504) && column.Length != 10))
                        {
                            // DataTypeName must be set before ScriptAlter is called, so the
                            // generated alter text carries the new type.
                            column.DataTypeName = StringTable.GetString(135515);
                            strSql = StringTable.GetString(135532) + table.Name + StringTable.GetString(1898) + column.ScriptAlter();
                            DataTier.GetTableData(strSql, Connectionstr2);

                            // This second statement runs for each converted column after its
                            // alter, and names the column twice.
                            strSql = StringTable.GetString(135557) + table.Name + StringTable.GetString(135574)
                                + column.Name + StringTable.GetString(135585) + column.Name;
                            DataTier.GetTableData(strSql, Connectionstr2);
                        }
                    }
                }

                // These two statements run once, after all columns are processed.
                DataTier.GetTableData(StringTable.GetString(135604), Connectionstr2);
                strSql = StringTable.GetString(135643);
                DataTier.GetTableData(strSql, Connectionstr2);
            }
        }

        private void LoadProgramSpecificData()
        {
            string strSql = "";
            // Exactly one of the two scripts runs, chosen by Lib.CurrentProgram; every other
            // program value takes the else branch.
            if (Lib.Info.CurrentProgram == Lib.Info.Programs.AccountingPro)
                strSql = StringTable.GetString(136981) + DatabaseName + StringTable.GetString(137595);
            else
                strSql = StringTable.GetString(136301) + DatabaseName + StringTable.GetString(136731);
            DataTier.GetTableData(strSql, Connectionstr2);
        }

        private void RunGoldScript()
        {
            string strSql = "";
            // Nothing runs for any other program value.
            if (Lib.Info.CurrentProgram == Lib.Info.Programs.AccountingGold)
            {
                strSql = StringTable.GetString(137751) + DatabaseName + StringTable.GetString(138297);
                DataTier.GetTableData(strSql, Connectionstr2);
            }
        }

        private void LoadGoldInfo()
        {
            string strSql = "";
            // Uses the same program gate as RunGoldScript; any other value does nothing.
            if (Lib.Info.CurrentProgram == Lib.Info.Programs.AccountingGold)
            {
                strSql = StringTable.GetString(138559) + DatabaseName + StringTable.GetString(139167);
                DataTier.GetTableData(strSql, Connectionstr2);
            }
        }

        private void LoadLastInfo()
        {
            string strSql = "";
            // A fixed statement with no name spliced in.
            strSql = StringTable.GetString(139417);
            DataTier.GetTableData(strSql, Connectionstr2);
        }
    }
}
