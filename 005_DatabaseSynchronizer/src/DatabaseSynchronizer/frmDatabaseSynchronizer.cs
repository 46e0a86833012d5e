/*
 * Runs a one-way copy from the database behind Connectionstr1 to the one behind Connectionstr2 as
 * one background job. RunSynchronization runs the stages in a fixed order: tables that are in
 * SourceTables but not in TablesByName are listed in ScriptGrid and created, then stored
 * definitions are compared and those that differ or are absent are listed in SyncGrid and re-run
 * on the target, and finally ObjectGrid is filled from a query on the target. Each stage reads the
 * grid rows the one before it filled; column 0 is the tick box, column 1 the name and column 2 the
 * status.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using Resources;
namespace DatabaseSynchronizer
{
	public partial class frmDatabaseSynchronizer : Form
	{
		/// <summary>
		/// Runs on a BackgroundWorker thread, since its signature matches DoWork.
		/// </summary>
		private void RunSynchronization(object sender, DoWorkEventArgs e)
		{
			foreach(var tableName in SourceTables.Keys)
			{
				// Only tables not yet recorded in TablesByName are listed, so tables already known
				// are never re-created.
				if (!TablesByName.ContainsKey(tableName))
				{
					AddGridRow(ScriptGrid, tableName, StringTable.GetString(14617));
				}
			}
			// Ticks every listed row, because ScriptSelectedTables only scripts ticked rows.
			for (int row = 0; row < ScriptGrid.RowCount; row++)
			{
				ScriptGrid[0, row].Value = true;
			}
			ScriptSelectedTables();
			// Each pass takes the first name that matches IsPrefixMatch, runs a command built from
			// it on the target, then drops it from TablesByName.
			while (TablesByName.Keys.Any(IsKeywordMatch))
			{
				string tableName = TablesByName.Keys.First(IsPrefixMatch);
				DataTable result = DataTier.GetTableData(StringTable.GetString(14620) + tableName, Connectionstr2);
				TablesByName.Remove(tableName);
			}
			CompareTableContents();
			for (int row = 0; row < SyncGrid.RowCount; row++)
			{
				SyncGrid[0, row].Value = true;
			}
			ApplyTableData();
			ProcessPendingChanges();
			LoadObjectList();
		}
		private void ScriptSelectedTables()
		{
			if (ScriptGrid.RowCount == 0)
			{
				// An empty grid still advances Progress by a full ten.
				overallProgress += 10;
				return;
			}
			for (int row = 0; row < ScriptGrid.RowCount; row++)
			{
				if ((bool) ScriptGrid[0, row].Value)
				{
					try
					{
						// Progress stays between 0 and 9 here; for example, row 3 of 6 gives 30 /
						// 6 = 5.
						overallProgress = (row * 10) / ScriptGrid.RowCount;
						string tableName = ScriptGrid[1, row].Value.ToString().Trim();
						string script = SourceDatabase.UserTables[tableName].ScriptCreate();
						// Line breaks become spaces, so the whole create script runs as a single
						// line.
						script = script.Replace('\n', ' ');
						script = script.Replace('\r', ' ');
						script = script.Replace(StringTable.GetString(14643), StringTable.GetString(14652));
						DataTier.GetTableData(script, Connectionstr2);
						// Only tables whose script ran without an exception are recorded here; a
						// failed row turns red and is not recorded.
						TablesByName.Add(tableName, TargetDatabase.UserTables[tableName] as Simego.SQLTools.MsSql.MsSqlTable);
						ScriptGrid.Rows[row].DefaultCellStyle.BackColor = System.Drawing.Color.LightGreen;
					}
					catch (Exception)
					{
						ScriptGrid.Rows[row].DefaultCellStyle.BackColor = System.Drawing.Color.Red;
					}
				}
			}
			BuildDependencyScripts();
		}
		private void CompareTableContents()
		{
			DataTable sourceObjects = DataTier.GetTableData(StringTable.GetString(14670), Connectionstr1);
			DataTable targetObjects = DataTier.GetTableData(StringTable.GetString(14670), Connectionstr2);
			// The same query runs against both databases, so source and target rows can be matched
			// by name.
			for (int index = 0; index < sourceObjects.Select(StringTable.GetString(14721)).Length; index++)
			{
				string name = sourceObjects.Select(StringTable.GetString(14721))[index][StringTable.GetString(14756)].ToString();
				// An object with no match on the target is listed with the same status as a
				// missing table.
				if (targetObjects.Select(StringTable.GetString(14777) + name + StringTable.GetString(14850)).Length == 0)
				{
					AddGridRow(SyncGrid, name, StringTable.GetString(14617));
					continue;
				}
				DataTable sourceText = DataTier.GetTableData(StringTable.GetString(14853) + name, Connectionstr1);
				DataTable targetText = DataTier.GetTableData(StringTable.GetString(14853) + name, Connectionstr2);
				string sourceScript = "";
				string targetScript = "";
				// Each line is trimmed before it is joined, so whitespace at line ends never
				// counts as a difference.
				for (int line = 0; line < sourceText.Rows.Count; line++)
				{
					sourceScript += sourceText.Rows[line][0].ToString().Trim();
				}
				for (int line = 0; line < targetText.Rows.Count; line++)
				{
					targetScript += targetText.Rows[line][0].ToString().Trim();
				}
				if (sourceScript != targetScript)
				{
					// These two names are never listed, even when their text differs.
					if (new string[]
					{
						StringTable.GetString(14888),
						StringTable.GetString(14911)
					}.Contains(name))
					{
						continue;
					}
					AddGridRow(SyncGrid, name, StringTable.GetString(14930));
				}
			}
		}
		private void ApplyTableData()
		{
			if (SyncGrid.RowCount == 0)
			{
				return;
			}
			int attempts = 0;
			ArrayList pending = new ArrayList();
			pending.AddRange(SyncGrid.Rows);
			// A row that fails is tried again in the next round, so an object that depends on
			// another one can still succeed after that one is created. At most ten rounds that
			// contain a failure are run.
			while (pending.Count > 0 && attempts < 10)
			{
				ArrayList retry = new ArrayList();
				for (int index = 0; index < pending.Count; index++)
				{
					DataGridViewRow row = (DataGridViewRow) pending[index];
					if ((bool) SyncGrid[0, row.Index].Value)
					{
						try
						{
							string name = SyncGrid[1, row.Index].Value.ToString();
							DataTable scriptTable = DataTier.GetTableData(StringTable.GetString(14853) + name, Connectionstr1);
							string script = "";
							for (int line = 0; line < scriptTable.Rows.Count; line++)
							{
								script += scriptTable.Rows[line][0].ToString();
							}
							// Rows with this changed status first run a command built from the
							// name on the target, and then the source text is applied.
							if (SyncGrid[2, row.Index].Value.ToString() == StringTable.GetString(14930))
							{
								DataTier.GetTableData(StringTable.GetString(14935) + name, Connectionstr2);
							}
							DataTier.GetTableDataWithoutTryCatch(script, Connectionstr2);
							row.DefaultCellStyle.BackColor = System.Drawing.Color.LightGreen;
							SyncGrid[0, row.Index].Value = false;
						}
						catch (Exception ex)
						{
							// For a row marked missing, an error whose message contains this text
							// is treated as success.
							if (ex.Message.Contains(StringTable.GetString(14956)) && SyncGrid[2, row.Index].Value.ToString() == StringTable.GetString(14617))
							{
								row.DefaultCellStyle.BackColor = System.Drawing.Color.LightGreen;
								SyncGrid[0, row.Index].Value = false;
								continue;
							}
							row.Cells[0].Value = true;
							retry.Add(row);
							row.DefaultCellStyle.BackColor = System.Drawing.Color.Red;
						}
					}
				}
				if (retry.Count > 0)
					attempts++;
				// Only failed rows carry over; unticked and successful rows drop out, so the loop
				// ends when a round has no failures.
				pending = retry;
			}
		}
		private void ProcessPendingChanges()
		{
		}
		private void LoadObjectList()
		{
			// The source database name is placed inside the query, and the query runs on the
			// target.
			string query = StringTable.GetString(15021) + SourceDatabase.Name + StringTable.GetString(15140);
			DataTable objects = DataTier.GetTableData(query, Connectionstr2);
			for (int row = 0; row < objects.Rows.Count; row++)
			{
				AddGridRow(ObjectGrid, objects.Rows[row][StringTable.GetString(15292)].ToString(), StringTable.GetString(14617));
			}
		}
	}
}
