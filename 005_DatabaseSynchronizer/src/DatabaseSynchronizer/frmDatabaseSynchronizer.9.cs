/*
 * The form's state and helpers that the other parts use: the inputs its caller sets (server, the
 * two database names and connection strings, the server version), the Simego objects and table
 * maps that OnFormLoad fills, the stage flags and counters, the helpers that write grid rows, label
 * texts and progress values on the UI thread, and btnSynchronize, which picks the tables to compare
 * and starts the four workers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Simego.SQLTools.MsSql;

namespace DatabaseSynchronizer
{
    public partial class frmDatabaseSynchronizer : Form
    {
        public string serverName;
        public string DatabaseName;
        public string SecondDatabaseName;
        public string Connectionstr1;
        public string Connectionstr2;
        public string ServerVersion;

        private MsSqlServer sourceServer;
        private MsSqlServer targetServer;
        private MsSqlDatabase SourceDatabase;
        private MsSqlDatabase TargetDatabase;
        private Dictionary<string, MsSqlTable> SourceTables = new Dictionary<string, MsSqlTable>();
        private Dictionary<string, MsSqlTable> TablesByName = new Dictionary<string, MsSqlTable>();
        private ICollection selectedTables;
        private DataTable sourceTable;
        private DataTable targetTable;

        private int overallProgress;
        private int WorkerTotal;
        private int WorkersCompleted;
        private bool Flag1;
        private bool Flag2;
        private bool Finished;
        private bool SchemaValid = true;

        private ClearGridsHandler clearGridsCallback;
        private CompletionHandler completionCallback;
        public Opacitydelgate SetfrmOpacity;

        public frmDatabaseSynchronizer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Compares the columns of every table the target holds, and starts the four stages:
        /// creating the missing tables and modules, comparing columns (which goes on into the
        /// master sequence), comparing procedures, and comparing object texts.
        /// </summary>
        private void btnSynchronize()
        {
            selectedTables = new List<MsSqlTable>(TablesByName.Values);
            tablesWorker.RunWorkerAsync();
            compareWorker.RunWorkerAsync();
            syncWorker.RunWorkerAsync();
            sourceLoadWorker.RunWorkerAsync();
        }

        private void AddGridRow(DataGridView dgv, string Name, string Condition)
        {
            if (dgv.InvokeRequired)
                dgv.Invoke(new AddGridRowHandler(AddGridRow), dgv, Name, Condition);
            else
                dgv.Rows.Add(false, Name, Condition);
        }

        private void SetLabelText(Label lbl, string Text)
        {
            if (lbl.InvokeRequired)
                lbl.Invoke(new LabelTextSetter(SetLabelText), lbl, Text);
            else
                lbl.Text = Text;
        }

        private void SetProgressBarValue(ProgressBar PG, int Value)
        {
            if (PG.InvokeRequired)
                PG.Invoke(new ProgressUpdater(SetProgressBarValue), PG, Value);
            else
                PG.Value = Value;
        }
    }
}
