namespace Restaurant
{
    partial class frmSelectExtraMatter
    {
        private System.ComponentModel.IContainer components = null;
        private System.Data.SqlClient.SqlConnection sqlConnection1;
        private System.Windows.Forms.GroupBox groupBox1;
        private Components.obneniaDataGridView dataGridView1;
        private System.Windows.Forms.BindingSource bsUniqueKindList;
        private System.Windows.Forms.DataGridViewTextBoxColumn xPersonKindNameDataGridViewTextBoxColumn;
        private Input.ds.dsFoodFactor dsCode;
        private Input.ds.dsFoodFactorTableAdapters.tExtraMatterTableAdapter tExtraMatterTableAdapter;
        private System.Windows.Forms.TextBox tbFilter;
        private System.Windows.Forms.DataGridViewCheckBoxColumn xIsSelectedDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xMatterCodeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xMatterNameDataGridViewTextBoxColumn;
        private Components.obneniaDataGridViewTextBoxColumn dgvtbcxAmount;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.sqlConnection1 = new System.Data.SqlClient.SqlConnection();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tbFilter = new System.Windows.Forms.TextBox();
            this.dataGridView1 = new Components.obneniaDataGridView();
            this.bsUniqueKindList = new System.Windows.Forms.BindingSource(this.components);
            this.dsCode = new Input.ds.dsFoodFactor();
            this.tExtraMatterTableAdapter = new Input.ds.dsFoodFactorTableAdapters.tExtraMatterTableAdapter();
            this.xIsSelectedDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.xMatterCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xMatterNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtbcxAmount = new Components.obneniaDataGridViewTextBoxColumn();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsUniqueKindList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCode)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnCancel.Location = new System.Drawing.Point(2, 453);
            this.btnCancel.Size = new System.Drawing.Size(99, 25);
            this.btnCancel.TabIndex = 22;
            this.btnCancel.Click += new System.EventHandler(this.button2_Click);
            // 
            // btnOk
            // 
            this.btnOk.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnOk.Location = new System.Drawing.Point(107, 453);
            this.btnOk.Size = new System.Drawing.Size(99, 25);
            this.btnOk.TabIndex = 21;
            this.btnOk.Click += new System.EventHandler(this.button1_Click);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            label1.Location = new System.Drawing.Point(307, 414);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(69, 21);
            label1.TabIndex = 58;
            label1.Text = "Search:";
            // 
            // sqlConnection1
            // 
            this.sqlConnection1.ConnectionString = "Data Source=(local);Initial Catalog=YOUR_DATABASE;Integrated Security=True";
            this.sqlConnection1.FireInfoMessageEventOnUserErrors = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(label1);
            this.groupBox1.Controls.Add(this.tbFilter);
            this.groupBox1.Controls.Add(this.dataGridView1);
            this.groupBox1.Location = new System.Drawing.Point(5, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(489, 444);
            this.groupBox1.TabIndex = 27;
            this.groupBox1.TabStop = false;
            // 
            // tbFilter
            // 
            this.tbFilter.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tbFilter.ForeColor = System.Drawing.Color.Black;
            this.tbFilter.Location = new System.Drawing.Point(91, 411);
            this.tbFilter.Name = "tbFilter";
            this.tbFilter.Size = new System.Drawing.Size(194, 28);
            this.tbFilter.TabIndex = 57;
            this.tbFilter.TextChanged += new System.EventHandler(this.tbFilter_TextChanged);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.AutoNavigateToNextControlOnLastRow = false;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.xIsSelectedDataGridViewCheckBoxColumn,
            this.xMatterCodeDataGridViewTextBoxColumn,
            this.xMatterNameDataGridViewTextBoxColumn,
            this.dgvtbcxAmount});
            this.dataGridView1.DataSource = this.bsUniqueKindList;
            this.dataGridView1.DeSelectAfterLostFocus = false;
            this.dataGridView1.HandleInputKeyInEditingControl = true;
            this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.dataGridView1.Location = new System.Drawing.Point(7, 16);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.NextControl = null;
            this.dataGridView1.PerControl = null;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowHeadersWidth = 40;
            this.dataGridView1.RowTemplate.Height = 26;
            this.dataGridView1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridView1.Size = new System.Drawing.Size(476, 389);
            this.dataGridView1.TabIndex = 56;
            // 
            // bsUniqueKindList
            // 
            this.bsUniqueKindList.DataMember = "tExtraMatter";
            this.bsUniqueKindList.DataSource = this.dsCode;
            // 
            // dsCode
            // 
            this.dsCode.DataSetName = "dsFoodFactor";
            this.dsCode.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tExtraMatterTableAdapter
            // 
            this.tExtraMatterTableAdapter.ClearBeforeFill = true;
            // 
            // xIsSelectedDataGridViewCheckBoxColumn
            // 
            this.xIsSelectedDataGridViewCheckBoxColumn.DataPropertyName = "xIsSelected";
            this.xIsSelectedDataGridViewCheckBoxColumn.HeaderText = "Select";
            this.xIsSelectedDataGridViewCheckBoxColumn.Name = "xIsSelectedDataGridViewCheckBoxColumn";
            this.xIsSelectedDataGridViewCheckBoxColumn.Width = 50;
            // 
            // xMatterCodeDataGridViewTextBoxColumn
            // 
            this.xMatterCodeDataGridViewTextBoxColumn.DataPropertyName = "xMatterCode";
            this.xMatterCodeDataGridViewTextBoxColumn.HeaderText = "Code";
            this.xMatterCodeDataGridViewTextBoxColumn.Name = "xMatterCodeDataGridViewTextBoxColumn";
            // 
            // xMatterNameDataGridViewTextBoxColumn
            // 
            this.xMatterNameDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.xMatterNameDataGridViewTextBoxColumn.DataPropertyName = "xMatterName";
            this.xMatterNameDataGridViewTextBoxColumn.HeaderText = "Name";
            this.xMatterNameDataGridViewTextBoxColumn.Name = "xMatterNameDataGridViewTextBoxColumn";
            // 
            // dgvtbcxAmount
            // 
            this.dgvtbcxAmount.CellKeyPress = default(Components.CMP.CellKeyPress);
            this.dgvtbcxAmount.DataPropertyName = "xWeight";
            this.dgvtbcxAmount.HeaderText = "Amount";
            this.dgvtbcxAmount.Name = "dgvtbcxAmount";
            this.dgvtbcxAmount.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvtbcxAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // frmSelectExtraMatter
            // 
            this.AllowSetStyle = false;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.CheckSecurity = false;
            this.ClientSize = new System.Drawing.Size(506, 484);
            this.Controls.Add(this.groupBox1);
            this.Name = "frmSelectExtraMatter";
            this.Tag = "frmSelectExtraMatter";
            this.Text = "Select extra matter";
            this.Load += new System.EventHandler(this.frmSelectExtraMatter_Load);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsUniqueKindList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCode)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
