/*
 * The form's state and helpers that the other parts use: its inputs (server, the two database
 * names and connection strings, the server version), set from the program's settings when the
 * form is created; the Simego objects and table maps that OnFormLoad fills; the stage flags and
 * counters; the helpers that write grid rows, label texts and progress values on the UI thread;
 * and btnSynchronize, which picks the tables to compare and starts the four workers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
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

        /// <summary>
        /// Opened from its tile in the main window: the program's database (Datum.Organ) is the
        /// target, and the source is the database that the setting SourceDatabase names on the same
        /// server; the server's version is read from a connection to the target.
        /// </summary>
        public frmDatabaseSynchronizer()
        {
            InitializeComponent();
            SqlConnectionStringBuilder target = new SqlConnectionStringBuilder(Lib.Datum.Organ.GetConnectionStr());
            SqlConnectionStringBuilder source = new SqlConnectionStringBuilder(target.ConnectionString);
            source.InitialCatalog = ConfigurationManager.AppSettings["SourceDatabase"];
            serverName = target.DataSource;
            DatabaseName = source.InitialCatalog;
            SecondDatabaseName = target.InitialCatalog;
            Connectionstr1 = source.ConnectionString;
            Connectionstr2 = target.ConnectionString;
            using (SqlConnection connection = new SqlConnection(Connectionstr2))
            {
                connection.Open();
                ServerVersion = connection.ServerVersion;
            }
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
