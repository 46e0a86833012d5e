/*
 * Compares the stored procedures of a source and a target database and applies the chosen
 * differences to the target. CompareDatabaseObjects and CompareTableRows run as DoWork handlers of
 * compareWorker and syncWorker, and they fill differencesGrid, selectionGrid and
 * missingObjectsGrid through helper methods. ApplyCheckedChanges reads the checked rows of
 * selectionGrid, fetches each procedure's text from the source connection and runs it on the
 * target, retrying any failures. BuildDependencyScripts assembles per-project statement batches
 * from configuration rows in the target and runs them there. The methods share overallProgress and
 * the sourceTable and targetTable fields.
 */
using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;
using System.Data.Common;
using Simego.SQLTools.Common;
using Simego.SQLTools.MsSql;
using Resources;

namespace DatabaseSynchronizer
{
    public partial class frmDatabaseSynchronizer : Form
    {
        /// <summary>
        /// Lists the stored procedures of SourceDatabase and reports, by name, whether each one
        /// also exists in TargetDatabase. Only source procedures get a row; procedures that exist
        /// only in the target are not reported here.
        /// </summary>
        private void CompareDatabaseObjects(object sender, DoWorkEventArgs e)
        {
            SetLabelText(statusLabel, StringTable.GetString(16410));
            // Both object lists are filtered down to stored procedures first, so the matching loop
            // below only compares procedures with procedures.
            ArrayList myList = new ArrayList();
            foreach (SqlObject obj in SourceDatabase.Objects)
            {
                if (obj.Type == SqlObject.SqlObjectType.StoredProcedure)
                {
                    myList.Add(obj);
                }
            }

            ArrayList myList2 = new ArrayList();
            foreach (SqlObject obj in TargetDatabase.Objects)
            {
                if (obj.Type == SqlObject.SqlObjectType.StoredProcedure)
                {
                    myList2.Add(obj);
                }
            }

            float num = 0;
            foreach (SqlObject tmpObj in myList)
            {
                num += 1;
                // overallProgress runs from 0 to 10 across this loop, and the object bar runs from
                // 0 to 50. With 4 procedures, after the second one overallProgress is
                // (int)(2*10/4) = 5 and the bar is (int)(0.5*50) = 25. An empty list never enters
                // the loop, so the divisions never see a zero count.
                overallProgress = (int)(num * 10 / myList.Count);
                
                SetLabelText(statusLabel, tmpObj.Name);
                SetProgressBarValue(objectProgressBar, (int)((num / myList.Count) * 50));

                bool flag = false;
                // This is a linear, case-sensitive name search that stops at the first match.
                foreach (SqlObject obj2 in myList2)
                {
                    if (tmpObj.Name == obj2.Name)
                    {
                        flag = true;
                        break;
                    }
                }
                if (!flag)
                    AddGridRow(differencesGrid, tmpObj.Name, StringTable.GetString(14617));
                else AddGridRow(differencesGrid, tmpObj.Name, StringTable.GetString(14930));
            }

            SetLabelText(statusLabel, StringTable.GetString(16449));
        }

        /// <summary>
        /// Loads the same query from both connections and sorts the source names into three groups:
        /// missing from the target, present only in the target, or present in both with differing
        /// text.
        /// </summary>
        private void CompareTableRows(object sender, DoWorkEventArgs e)
        {
            string strSQL = StringTable.GetString(16466);
            sourceTable = new DataTable();
            targetTable = new DataTable();
            // A failure on the source connection propagates out of the handler. A failure on the
            // target leaves an empty table, so every source name then counts as missing and no
            // name counts as target-only.
            sourceTable = DataTier.GetTableData(strSQL, Connectionstr1);
            try
            {
                targetTable = DataTier.GetTableData(strSQL, Connectionstr2);
            }
            catch
            {
                targetTable = new DataTable();
            }
            ArrayList new_procedures_list = new ArrayList();
            foreach (DataRow dr in sourceTable.Rows)
            {

                // The Rows.Count test avoids running Select against an empty target table.
                if (targetTable.Rows.Count == 0 || targetTable.Select(StringTable.GetString(16854) + dr[StringTable.GetString(16871)].ToString() + StringTable.GetString(14850)).Length == 0)
                {
                    // A definition can span several rows with the same name. Comparing against the
                    // last selectionGrid row (column 1 holds the name) keeps consecutive rows from
                    // adding duplicate entries.
                    if (selectionGrid.RowCount == 0 || dr[StringTable.GetString(16871)].ToString() != selectionGrid[1, selectionGrid.RowCount - 1].Value.ToString())
                    {
                        AddGridRow(selectionGrid, dr[StringTable.GetString(16871)].ToString(), StringTable.GetString(14617));
                    }
                }
                else
                {
                    // A name is added once per matching source row, so it can appear several times
                    // in a row in this list.
                    new_procedures_list.Add(dr[StringTable.GetString(16871)].ToString());
                }
            }

            foreach (DataRow dr in targetTable.Rows)
            {
                if (sourceTable.Select(StringTable.GetString(16854) + dr[StringTable.GetString(16871)].ToString() + StringTable.GetString(14850)).Length == 0)
                {
                    AddGridRow(missingObjectsGrid, dr[StringTable.GetString(16871)].ToString(), StringTable.GetString(14617));
                }
            }

            int num = 0;
            foreach (string strTextToDestination in new_procedures_list)
            {

                // When cancelled, the method returns before any further rows are added; rows
                // already added stay in the grids.
                if (syncWorker.CancellationPending)
                {
                    SetLabelText(currentItemLabel, StringTable.GetString(15395));
                    return;
                }
                SetLabelText(currentItemLabel, strTextToDestination);
                // With 4 names, the third sets the bar to 3*100/4 = 75.
                SetProgressBarValue(itemProgressBar, (num = num + 1) * 100 / new_procedures_list.Count);
                string text1 = "";
                string text2 = "";
                // The pieces of each definition are joined in table order on both sides before
                // being compared.
                foreach (DataRow datarow in sourceTable.Select(StringTable.GetString(16854) + strTextToDestination + StringTable.GetString(14850)))
                {
                    text1 += datarow[StringTable.GetString(16880)].ToString();
                }
                foreach (DataRow datarow in targetTable.Select(StringTable.GetString(16854) + strTextToDestination + StringTable.GetString(14850)))
                {
                    text2 += datarow[StringTable.GetString(16880)].ToString();
                }
                if (Lib.Util.TrimString(text1) != Lib.Util.TrimString(text2))
                {
                    // The last-row check also stops repeated list entries of one name from adding
                    // duplicate rows.
                    if (selectionGrid.RowCount == 0 || strTextToDestination != selectionGrid[1, selectionGrid.RowCount - 1].Value.ToString())
                    {
                        // The name in entry 16889 is skipped only here, for changed procedures.
                        // Missing ones added earlier are not filtered.
                        if (strTextToDestination.ToUpper() == StringTable.GetString(16889)) continue;
                        AddGridRow(selectionGrid, strTextToDestination, StringTable.GetString(14930));
                        AddGridRow(missingObjectsGrid, strTextToDestination, StringTable.GetString(14930));
                    }
                }
            }

            SetLabelText(currentItemLabel, StringTable.GetString(16449));
        }

        /// <summary>
        /// Runs query 16892 against the target connection. The returned table is not read.
        /// </summary>
        private void PreloadTargetTable()
        {
            string projTeste = StringTable.GetString(16892);
            DataTable dataTableProj = DataTier.GetTableData(projTeste, Connectionstr2);
        }


        /// <summary>
        /// For each checked selectionGrid row, reads the procedure text from the source and
        /// executes it on the target, then retries the failures. Green marks success and red marks
        /// failure.
        /// </summary>
        private void ApplyCheckedChanges()
        {
            if (selectionGrid.RowCount == 0)
            {
                return;
            }
            ArrayList lstObjectsAppears = new ArrayList();
            int startProgress = overallProgress;
            for (int i = 0; i < selectionGrid.RowCount; i++)
            {
                // Column 0 is the checkbox column, and its value is cast directly to bool.
                if ((bool)selectionGrid[0, i].Value)
                {
                    string strProcedure = selectionGrid[1, i].Value.ToString().Trim();
                    string strprocChanged = "";
                    string strSelectType = "";

                    if (strProcedure != StringTable.GetString(16889))
                    {

                        try
                        {
                            // ler a procedure do projeto origem
                            strprocChanged = StringTable.GetString(18858) + strProcedure + StringTable.GetString(14850);
                            DataTable tableGetHomeProc = DataTier.GetTableData(strprocChanged, Connectionstr1);
                            // The source query returns the text in pieces. Their first columns are
                            // joined into one script.
                            for (int ij = 0; ij < tableGetHomeProc.Rows.Count; ij++)
                            {
                                strSelectType += tableGetHomeProc.Rows[ij][0].ToString();
                                
                            }

                            // Rows with status 14930, which were found in both databases, first
                            // get statement 18895 plus the name run on the target.
                            if (selectionGrid[2, i].Value.ToString() == StringTable.GetString(14930))
                            {
                                string strAlterProcedure = StringTable.GetString(18895) + strProcedure;
                                DataTier.GetTableData(strAlterProcedure, Connectionstr2);
                            }
                            DataTable altertable = DataTier.GetTableData(strSelectType, Connectionstr2);
                            selectionGrid.Rows[i].DefaultCellStyle.BackColor = Color.LightGreen;

                        }
                        catch (Exception)
                        {
                            // The script text is queued for the retry passes. The row keeps its
                            // red colour even if a later retry succeeds.
                            selectionGrid.Rows[i].DefaultCellStyle.BackColor = Color.Red;
                            lstObjectsAppears.Add(strSelectType);
                        }
                        // This adds up to 10 on top of the value the method started from. With a
                        // start of 10 and 5 rows, row index 2 gives 10 + 3*10/5 = 16. Rows that
                        // are unchecked or skipped do not update it.
                        overallProgress = startProgress + (i + 1) * 10 / selectionGrid.RowCount;
                    }
                }
            }

            // Each pass reruns every remaining script, so a script that fails until another one
            // has been applied can succeed in a later pass.
            for (int ij = 0; ij < 10; ij++)
            {
                for (int i = 0; i < lstObjectsAppears.Count; i++)
                {
                    try
                    {
                        DataTier.GetTableData(lstObjectsAppears[i].ToString(), Connectionstr2);
                        // Decrementing i after RemoveAt keeps the next script, which has shifted
                        // into slot i, from being skipped.
                        lstObjectsAppears.RemoveAt(i);
                        i--;
                    }
                    catch
                    {

                    }
                }
                //se a lista preenchida hainda ele vai atualizar quantas vezes for necessário,nunca mais que 10.
                if (lstObjectsAppears.Count <= 0)
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Builds four statement batches (server, project, rootPathRecovery, appCode) from each
        /// configured project's data, then a fifth, scripts. Every batch runs on the target
        /// connection, and no result is read.
        /// </summary>
        private void BuildDependencyScripts()
        {
            DataTable config_projects = DataTier.GetTableData(StringTable.GetString(18924), Connectionstr2);
            int config_projects_count = config_projects.Rows.Count;
            string server = "";
            string project = "";
            string rootPathRecovery = "";
            string appCode = "";
            string scripts = "";
            for (int i = 0; i < config_projects_count; i++)
            {

                string nameProject = config_projects.Rows[i][StringTable.GetString(19005)].ToString();
                // The name in entry 19026 is excluded from both loops.
                if (nameProject != StringTable.GetString(19026))
                {

                    //Pega o Servidor e o Nome do Projeto
                    DataTable dataprojectname = DataTier.GetTableData(StringTable.GetString(19051) + nameProject, Connectionstr2);
                    if (dataprojectname.Rows.Count > 0)
                    {
                        project += StringTable.GetString(19080)
                                   + nameProject
                                   + StringTable.GetString(19109)
                                   + dataprojectname.Rows[0][StringTable.GetString(19144)];
                    }

                    DataTableCollection Projectgetappcode = DataTier.GetTablesData(StringTable.GetString(19159) + nameProject, Connectionstr2);
                    // Only the second result set is used, and only when at least two come back.
                    if (Projectgetappcode.Count >= 2)
                    {
                        DataTable tableProjectgetappcode = Projectgetappcode[1];
                        for (int ij = 0; ij < tableProjectgetappcode.Rows.Count; ij++)
                        {
                            // These three tests are independent, so one row can add text to more
                            // than one batch. The first test requires an exact match, while the
                            // other two only need the value to contain the text.
                            if (tableProjectgetappcode.Rows[ij][StringTable.GetString(19206)].ToString() == StringTable.GetString(19237))
                            {
                                server += StringTable.GetString(19260)
                                        + nameProject
                                        + StringTable.GetString(19109)
                                        + tableProjectgetappcode.Rows[ij][StringTable.GetString(19369)];
                            }

                            if (tableProjectgetappcode.Rows[ij][StringTable.GetString(19206)].ToString().Contains(StringTable.GetString(19400)))
                            {
                                rootPathRecovery += StringTable.GetString(19260)
                                        + nameProject
                                        + StringTable.GetString(19109)
                                        + tableProjectgetappcode.Rows[ij][StringTable.GetString(19369)];
                            }

                            if (tableProjectgetappcode.Rows[ij][StringTable.GetString(19206)].ToString().Contains(StringTable.GetString(19435)))
                            {
                                appCode += StringTable.GetString(19260)
                                        + nameProject
                                        + StringTable.GetString(19109)
                                        + tableProjectgetappcode.Rows[ij][StringTable.GetString(19369)];
                            }
                        }
                    }
                }
            }

            // Each accumulated text is sent as one batch, in the order server, project,
            // rootPathRecovery, appCode.
            DataTableCollection dataServer = DataTier.GetTablesData(server, Connectionstr2);
            DataTableCollection dataProject = DataTier.GetTablesData(project, Connectionstr2);
            DataTier.GetTablesData(rootPathRecovery, Connectionstr2);
            DataTableCollection dataAppCode = DataTier.GetTablesData(appCode, Connectionstr2);

            for (int i = 0; i < config_projects_count; i++)
            {

                string nameProject = config_projects.Rows[i][StringTable.GetString(19005)].ToString();
                if (nameProject == StringTable.GetString(19026))
                {
                    continue;
                }
                // This loop also skips names that start with entry 19480.
                if (nameProject.StartsWith(StringTable.GetString(19480)))
                {
                    continue;
                }
                DataTable projectName = DataTier.GetTableData(StringTable.GetString(19483) + nameProject, Connectionstr2);
                for (int ij = 0; ij < projectName.Rows.Count; ij++)
                {
                    // Only rows whose column 19520 starts with entry 19541 are appended to the
                    // scripts batch.
                    if (!projectName.Rows[ij][StringTable.GetString(19520)].ToString().StartsWith(StringTable.GetString(19541)))
                    {
                        continue;
                    }
                    scripts += StringTable.GetString(19548)
                            + nameProject
                            + StringTable.GetString(9205)
                            + projectName.Rows[ij][StringTable.GetString(19520)].ToString();
                }
            }
            // The scripts batch runs last, after the four configuration batches above.
            DataTableCollection dataScripts = DataTier.GetTablesData(scripts, Connectionstr2);
        }
    }
}
