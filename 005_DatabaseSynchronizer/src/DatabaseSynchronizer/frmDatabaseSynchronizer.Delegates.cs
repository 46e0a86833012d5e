/*
 * Declares the delegate signatures the form uses for grid rows, opacity, label text, progress,
 * completion, clearing grids and project-name checks, plus three static predicates. Each predicate
 * compares a value against text looked up in the string table by offset. Only the tested value is
 * lowercased, so the two prefix tests can match only if the stored text is lowercase.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.ServiceProcess;
using System.Xml.XPath;
using System.Text;

namespace DatabaseSynchronizer {
	public partial class frmDatabaseSynchronizer : Form {

		#region DELEGATES

		private delegate void AddGridRowHandler(DataGridView dgv, string Name, string Condition);
		public delegate void Opacitydelgate(frmDatabaseSynchronizer frm, int op);
		private delegate void LabelTextSetter(System.Windows.Forms.Label lbl, string Text);
		private delegate void ProgressUpdater(System.Windows.Forms.ProgressBar PG, int Value);
		private delegate void CompletionHandler();
		private delegate void ClearGridsHandler();
		private delegate bool ProjectNameValidator(string ProjectName);

		#endregion DELEGATES

		#region EVENT HANDLERS

		#region GENERAL EVENT HANDLERS

		/// <summary>
		/// Exact, case-sensitive comparison with the looked-up name; each call repeats the lookup,
		/// and interning makes it return the same string instance.
		/// </summary>
		private static bool IsTargetColumn(Simego.SQLTools.Common.SqlColumn item) => item.Name == Resources.StringTable.GetString(150786);
		private static bool IsPrefixMatch(string item) => item.ToLower().StartsWith(Resources.StringTable.GetString(19480));
		/// <summary>
		/// Performs the same test as IsPrefixMatch against the same offset, under a different
		/// parameter name.
		/// </summary>
		private static bool IsKeywordMatch(string f) => f.ToLower().StartsWith(Resources.StringTable.GetString(19480));
		#endregion GENERAL EVENT HANDLERS

		#endregion EVENT HANDLERS
	}
}
