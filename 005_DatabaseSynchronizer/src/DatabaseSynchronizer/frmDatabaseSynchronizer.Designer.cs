namespace DatabaseSynchronizer
{
    partial class frmDatabaseSynchronizer
    {
        private System.ComponentModel.IContainer components = null;

        // Dispose is in frmDatabaseSynchronizer.Schema.cs.

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ScriptGrid = new System.Windows.Forms.DataGridView();
            this.SyncGrid = new System.Windows.Forms.DataGridView();
            this.ObjectGrid = new System.Windows.Forms.DataGridView();
            this.SecondaryGrid = new System.Windows.Forms.DataGridView();
            this.PrimaryGrid = new System.Windows.Forms.DataGridView();
            this.differencesGrid = new System.Windows.Forms.DataGridView();
            this.selectionGrid = new System.Windows.Forms.DataGridView();
            this.missingObjectsGrid = new System.Windows.Forms.DataGridView();
            this.ignoredGrid = new System.Windows.Forms.DataGridView();
            this.sourceStatusLabel = new System.Windows.Forms.Label();
            this.statusLabel = new System.Windows.Forms.Label();
            this.currentItemLabel = new System.Windows.Forms.Label();
            this.objectProgressBar = new System.Windows.Forms.ProgressBar();
            this.itemProgressBar = new System.Windows.Forms.ProgressBar();
            this.tablesWorker = new System.ComponentModel.BackgroundWorker();
            this.sourceLoadWorker = new System.ComponentModel.BackgroundWorker();
            this.compareWorker = new System.ComponentModel.BackgroundWorker();
            this.syncWorker = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.ScriptGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SyncGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ObjectGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SecondaryGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrimaryGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.differencesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.missingObjectsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ignoredGrid)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tableLayoutPanel1.Controls.Add(this.sourceStatusLabel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.statusLabel, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.currentItemLabel, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.objectProgressBar, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.itemProgressBar, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.ScriptGrid, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.SyncGrid, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.ObjectGrid, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.SecondaryGrid, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.PrimaryGrid, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.differencesGrid, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.selectionGrid, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.missingObjectsGrid, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.ignoredGrid, 2, 4);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(984, 661);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // ScriptGrid
            // 
            this.ScriptGrid.AllowUserToAddRows = false;
            this.ScriptGrid.AllowUserToDeleteRows = false;
            this.ScriptGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ScriptGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            new System.Windows.Forms.DataGridViewCheckBoxColumn() { Name = "ScriptGridCheck", HeaderText = "", Width = 30 },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "ScriptGridName", HeaderText = "Name", Width = 180 },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "ScriptGridStatus", HeaderText = "Status", Width = 90 }});
            this.ScriptGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ScriptGrid.Name = "ScriptGrid";
            this.ScriptGrid.RowHeadersVisible = false;
            this.ScriptGrid.TabIndex = 1;
            // 
            // SyncGrid
            // 
            this.SyncGrid.AllowUserToAddRows = false;
            this.SyncGrid.AllowUserToDeleteRows = false;
            this.SyncGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.SyncGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            new System.Windows.Forms.DataGridViewCheckBoxColumn() { Name = "SyncGridCheck", HeaderText = "", Width = 30 },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "SyncGridName", HeaderText = "Name", Width = 180 },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "SyncGridStatus", HeaderText = "Status", Width = 90 }});
            this.SyncGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SyncGrid.Name = "SyncGrid";
            this.SyncGrid.RowHeadersVisible = false;
            this.SyncGrid.TabIndex = 2;
            // 
            // ObjectGrid
            // 
            this.ObjectGrid.AllowUserToAddRows = false;
            this.ObjectGrid.AllowUserToDeleteRows = false;
            this.ObjectGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ObjectGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            new System.Windows.Forms.DataGridViewCheckBoxColumn() { Name = "ObjectGridCheck", HeaderText = "", Width = 30 },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "ObjectGridName", HeaderText = "Name", Width = 180 },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "ObjectGridStatus", HeaderText = "Status", Width = 90 }});
            this.ObjectGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ObjectGrid.Name = "ObjectGrid";
            this.ObjectGrid.RowHeadersVisible = false;
            this.ObjectGrid.TabIndex = 3;
            // 
            // SecondaryGrid
            // 
            this.SecondaryGrid.AllowUserToAddRows = false;
            this.SecondaryGrid.AllowUserToDeleteRows = false;
            this.SecondaryGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.SecondaryGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            new System.Windows.Forms.DataGridViewCheckBoxColumn() { Name = "SecondaryGridCheck", HeaderText = "", Width = 30 },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "SecondaryGridName", HeaderText = "Name", Width = 180 },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "SecondaryGridStatus", HeaderText = "Status", Width = 90 }});
            this.SecondaryGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SecondaryGrid.Name = "SecondaryGrid";
            this.SecondaryGrid.RowHeadersVisible = false;
            this.SecondaryGrid.TabIndex = 4;
            // 
            // PrimaryGrid
            // 
            this.PrimaryGrid.AllowUserToAddRows = false;
            this.PrimaryGrid.AllowUserToDeleteRows = false;
            this.PrimaryGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.PrimaryGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            new System.Windows.Forms.DataGridViewCheckBoxColumn() { Name = "PrimaryGridCheck", HeaderText = "", Width = 30 },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "PrimaryGridName", HeaderText = "Name", Width = 180 },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "PrimaryGridStatus", HeaderText = "Status", Width = 90 }});
            this.PrimaryGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PrimaryGrid.Name = "PrimaryGrid";
            this.PrimaryGrid.RowHeadersVisible = false;
            this.PrimaryGrid.TabIndex = 5;
            // 
            // differencesGrid
            // 
            this.differencesGrid.AllowUserToAddRows = false;
            this.differencesGrid.AllowUserToDeleteRows = false;
            this.differencesGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.differencesGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            new System.Windows.Forms.DataGridViewCheckBoxColumn() { Name = "differencesGridCheck", HeaderText = "", Width = 30 },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "differencesGridName", HeaderText = "Name", Width = 180 },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "differencesGridStatus", HeaderText = "Status", Width = 90 }});
            this.differencesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.differencesGrid.Name = "differencesGrid";
            this.differencesGrid.RowHeadersVisible = false;
            this.differencesGrid.TabIndex = 6;
            // 
            // selectionGrid
            // 
            this.selectionGrid.AllowUserToAddRows = false;
            this.selectionGrid.AllowUserToDeleteRows = false;
            this.selectionGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.selectionGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            new System.Windows.Forms.DataGridViewCheckBoxColumn() { Name = "selectionGridCheck", HeaderText = "", Width = 30 },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "selectionGridName", HeaderText = "Name", Width = 180 },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "selectionGridStatus", HeaderText = "Status", Width = 90 }});
            this.selectionGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectionGrid.Name = "selectionGrid";
            this.selectionGrid.RowHeadersVisible = false;
            this.selectionGrid.TabIndex = 7;
            // 
            // missingObjectsGrid
            // 
            this.missingObjectsGrid.AllowUserToAddRows = false;
            this.missingObjectsGrid.AllowUserToDeleteRows = false;
            this.missingObjectsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.missingObjectsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            new System.Windows.Forms.DataGridViewCheckBoxColumn() { Name = "missingObjectsGridCheck", HeaderText = "", Width = 30 },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "missingObjectsGridName", HeaderText = "Name", Width = 180 },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "missingObjectsGridStatus", HeaderText = "Status", Width = 90 }});
            this.missingObjectsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.missingObjectsGrid.Name = "missingObjectsGrid";
            this.missingObjectsGrid.RowHeadersVisible = false;
            this.missingObjectsGrid.TabIndex = 8;
            // 
            // ignoredGrid
            // 
            this.ignoredGrid.AllowUserToAddRows = false;
            this.ignoredGrid.AllowUserToDeleteRows = false;
            this.ignoredGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ignoredGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            new System.Windows.Forms.DataGridViewCheckBoxColumn() { Name = "ignoredGridCheck", HeaderText = "", Width = 30 },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "ignoredGridName", HeaderText = "Name", Width = 180 },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "ignoredGridStatus", HeaderText = "Status", Width = 90 }});
            this.ignoredGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ignoredGrid.Name = "ignoredGrid";
            this.ignoredGrid.RowHeadersVisible = false;
            this.ignoredGrid.TabIndex = 9;
            // 
            // sourceStatusLabel
            // 
            this.sourceStatusLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sourceStatusLabel.Name = "sourceStatusLabel";
            this.sourceStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // statusLabel
            // 
            this.statusLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // currentItemLabel
            // 
            this.currentItemLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.currentItemLabel.Name = "currentItemLabel";
            this.currentItemLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // objectProgressBar
            // 
            this.objectProgressBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.objectProgressBar.Name = "objectProgressBar";
            // 
            // itemProgressBar
            // 
            this.itemProgressBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemProgressBar.Name = "itemProgressBar";
            // 
            // tablesWorker
            // 
            this.tablesWorker.WorkerSupportsCancellation = true;
            this.tablesWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.RunSynchronization);
            // 
            // sourceLoadWorker
            // 
            this.sourceLoadWorker.WorkerSupportsCancellation = true;
            this.sourceLoadWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.SynchronizeDatabases);
            // 
            // compareWorker
            // 
            this.compareWorker.WorkerSupportsCancellation = true;
            this.compareWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.CompareDatabaseObjects);
            // 
            // syncWorker
            // 
            this.syncWorker.WorkerSupportsCancellation = true;
            this.syncWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.CompareTableRows);
            // 
            // frmDatabaseSynchronizer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 661);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "frmDatabaseSynchronizer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DatabaseSynchronizer";
            this.Load += new System.EventHandler(this.OnFormLoad);
            ((System.ComponentModel.ISupportInitialize)(this.ScriptGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SyncGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ObjectGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SecondaryGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrimaryGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.differencesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.missingObjectsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ignoredGrid)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.DataGridView ScriptGrid;
        private System.Windows.Forms.DataGridView SyncGrid;
        private System.Windows.Forms.DataGridView ObjectGrid;
        private System.Windows.Forms.DataGridView SecondaryGrid;
        private System.Windows.Forms.DataGridView PrimaryGrid;
        private System.Windows.Forms.DataGridView differencesGrid;
        private System.Windows.Forms.DataGridView selectionGrid;
        private System.Windows.Forms.DataGridView missingObjectsGrid;
        private System.Windows.Forms.DataGridView ignoredGrid;
        private System.Windows.Forms.Label sourceStatusLabel;
        private System.Windows.Forms.Label statusLabel;
        private System.Windows.Forms.Label currentItemLabel;
        private System.Windows.Forms.ProgressBar objectProgressBar;
        private System.Windows.Forms.ProgressBar itemProgressBar;
        private System.ComponentModel.BackgroundWorker tablesWorker;
        private System.ComponentModel.BackgroundWorker sourceLoadWorker;
        private System.ComponentModel.BackgroundWorker compareWorker;
        private System.ComponentModel.BackgroundWorker syncWorker;
    }
}
