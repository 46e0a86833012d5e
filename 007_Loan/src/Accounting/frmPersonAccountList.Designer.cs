namespace Accounting
{
    partial class frmPersonAccountList
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            Lib.Permission.CanUser canUser1 = new Lib.Permission.CanUser();
            this.spCodeListDataGridView = new Components.obneniaDataGridView();
            this.xFCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xCodeNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xRegDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spPersonListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsPersonList = new Loan.dsPersonList();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.obneniaNavigator1 = new Lib.obneniaNavigator();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.tbAccountNo = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.cmxBasedOn = new System.Windows.Forms.ComboBox();
            this.spPersonAccountListTableAdapter = new Loan.dsPersonListTableAdapters.spPersonAccountListTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.spCodeListDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spPersonListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPersonList)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.obneniaNavigator1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(1, 434);
            this.btnCancel.Size = new System.Drawing.Size(76, 32);
            this.btnCancel.Text = "Cancel";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(78, 434);
            this.btnOk.Size = new System.Drawing.Size(65, 32);
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // spCodeListDataGridView
            // 
            this.spCodeListDataGridView.AllowUserToAddRows = false;
            this.spCodeListDataGridView.AllowUserToDeleteRows = false;
            this.spCodeListDataGridView.AutoGenerateColumns = false;
            this.spCodeListDataGridView.AutoNavigateToNextControlOnLastRow = false;
            this.spCodeListDataGridView.BackgroundColor = System.Drawing.SystemColors.Control;
            this.spCodeListDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.spCodeListDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.xFCodeDataGridViewTextBoxColumn,
            this.xCodeNameDataGridViewTextBoxColumn,
            this.xRegDateDataGridViewTextBoxColumn});
            this.spCodeListDataGridView.DataSource = this.spPersonListBindingSource;
            this.spCodeListDataGridView.DeSelectAfterLostFocus = false;
            this.spCodeListDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.spCodeListDataGridView.Location = new System.Drawing.Point(4, 5);
            this.spCodeListDataGridView.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.spCodeListDataGridView.Name = "spCodeListDataGridView";
            this.spCodeListDataGridView.NextControl = null;
            this.spCodeListDataGridView.PerControl = null;
            this.spCodeListDataGridView.ReadOnly = true;
            this.spCodeListDataGridView.RowHeadersWidth = 40;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.spCodeListDataGridView.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.spCodeListDataGridView.RowTemplate.Height = 26;
            this.spCodeListDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.spCodeListDataGridView.Size = new System.Drawing.Size(590, 345);
            this.spCodeListDataGridView.TabIndex = 2;
            this.spCodeListDataGridView.DoubleClick += new System.EventHandler(this.spCodeListDataGridView_DoubleClick);
            this.spCodeListDataGridView.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.spCodeListDataGridView_KeyPress);
            // 
            // xFCodeDataGridViewTextBoxColumn
            // 
            this.xFCodeDataGridViewTextBoxColumn.DataPropertyName = "FCode";
            this.xFCodeDataGridViewTextBoxColumn.HeaderText = "Code";
            this.xFCodeDataGridViewTextBoxColumn.Name = "xFCodeDataGridViewTextBoxColumn";
            this.xFCodeDataGridViewTextBoxColumn.Width = 110;
            // 
            // xCodeNameDataGridViewTextBoxColumn
            // 
            this.xCodeNameDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.xCodeNameDataGridViewTextBoxColumn.DataPropertyName = "CodeName";
            this.xCodeNameDataGridViewTextBoxColumn.HeaderText = "Name";
            this.xCodeNameDataGridViewTextBoxColumn.Name = "xCodeNameDataGridViewTextBoxColumn";
            // 
            // xRegDateDataGridViewTextBoxColumn
            // 
            this.xRegDateDataGridViewTextBoxColumn.DataPropertyName = "RegDate";
            this.xRegDateDataGridViewTextBoxColumn.HeaderText = "Date";
            this.xRegDateDataGridViewTextBoxColumn.Name = "xRegDateDataGridViewTextBoxColumn";
            // 
            // spPersonListBindingSource
            // 
            this.spPersonListBindingSource.DataMember = "spPersonAccountList";
            this.spPersonListBindingSource.DataSource = this.dsPersonList;
            this.spPersonListBindingSource.PositionChanged += new System.EventHandler(this.spCodeListBindingSource_PositionChanged);
            // 
            // dsPersonList
            // 
            this.dsPersonList.DataSetName = "dsPersonList";
            this.dsPersonList.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.obneniaNavigator1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.spCodeListDataGridView, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 2);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(598, 429);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // obneniaNavigator1
            // 
            this.obneniaNavigator1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.obneniaNavigator1.AddNewItem = null;
            this.obneniaNavigator1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obneniaNavigator1.AskBeforeSave = true;
            this.obneniaNavigator1.AutoSize = false;
            this.obneniaNavigator1.Bindingsrc = this.spPersonListBindingSource;
            this.obneniaNavigator1.btnInsertIsClickedNow = false;
            this.obneniaNavigator1.BtnPading = 0;
            this.obneniaNavigator1.ButtonsDisplayStyle = default(Lib.obneniaNavigator.NavigatorDisplayStyle);
            this.obneniaNavigator1.CanUser = canUser1;
            this.obneniaNavigator1.CountItemFormat = "of {0}";
            this.obneniaNavigator1.Dock = System.Windows.Forms.DockStyle.None;
            this.obneniaNavigator1.Editable = false;
            this.obneniaNavigator1.EnableDelete = true;
            this.obneniaNavigator1.EnableEdit = true;
            this.obneniaNavigator1.EnableFirst = true;
            this.obneniaNavigator1.EnableInsert = true;
            this.obneniaNavigator1.EnableLast = true;
            this.obneniaNavigator1.EnableNext = true;
            this.obneniaNavigator1.EnableOnView = true;
            this.obneniaNavigator1.EnablePrevious = true;
            this.obneniaNavigator1.EnablePrint = true;
            this.obneniaNavigator1.EnableRefresh = false;
            this.obneniaNavigator1.EnableSave = false;
            this.obneniaNavigator1.ExportGridView = null;
            this.obneniaNavigator1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.obneniaNavigator1.GripMargin = new System.Windows.Forms.Padding(0);
            this.obneniaNavigator1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.obneniaNavigator1.LableMessage = "";
            this.obneniaNavigator1.Location = new System.Drawing.Point(3, 397);
            this.obneniaNavigator1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.obneniaNavigator1.Name = "obneniaNavigator1";
            this.obneniaNavigator1.NotWorkInGrid = false;
            this.obneniaNavigator1.PositionItem = null;
            this.obneniaNavigator1.RecordFarsi = "Record";
            this.obneniaNavigator1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.obneniaNavigator1.ShowCount = false;
            this.obneniaNavigator1.ShowDelete = true;
            this.obneniaNavigator1.ShowEdit = true;
            this.obneniaNavigator1.ShowInsert = true;
            this.obneniaNavigator1.ShowIObuttons = default(Lib.obneniaNavigator.ShowIOKind);
            this.obneniaNavigator1.ShowNavigationButtons = true;
            this.obneniaNavigator1.ShowPrint = true;
            this.obneniaNavigator1.ShowRefresh = true;
            this.obneniaNavigator1.ShowRepeat = false;
            this.obneniaNavigator1.ShowSave = false;
            this.obneniaNavigator1.ShowSearch = false;
            this.obneniaNavigator1.Size = new System.Drawing.Size(592, 28);
            this.obneniaNavigator1.Sort = "";
            this.obneniaNavigator1.State = default(Lib.obneniaNavigator.NavigatorState);
            this.obneniaNavigator1.TabIndex = 1000000001;
            this.obneniaNavigator1.Text = "obneniaNavigator1";
            this.obneniaNavigator1.BeforeInsert += new System.ComponentModel.CancelEventHandler(this.obneniaNavigator1_BeforeInsert);
            this.obneniaNavigator1.BeforeEditableChange += new System.ComponentModel.CancelEventHandler(this.obneniaNavigator1_BeforeEditableChange);
            this.obneniaNavigator1.BeforeRefresh += new System.ComponentModel.CancelEventHandler(this.obneniaNavigator1_BeforeRefresh);
            this.obneniaNavigator1.BeforeDelete += new System.ComponentModel.CancelEventHandler(this.obneniaNavigator1_BeforeDelete);
            this.obneniaNavigator1.OnView += new System.EventHandler(this.obneniaNavigator1_OnView);
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.tbAccountNo);
            this.panel1.Controls.Add(this.lblName);
            this.panel1.Controls.Add(this.cmxBasedOn);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 355);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(598, 38);
            this.panel1.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(153, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 25);
            this.label2.TabIndex = 1000008;
            this.label2.Text = "Based on:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbAccountNo
            // 
            this.tbAccountNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbAccountNo.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tbAccountNo.Location = new System.Drawing.Point(250, 2);
            this.tbAccountNo.Name = "tbAccountNo";
            this.tbAccountNo.Size = new System.Drawing.Size(239, 33);
            this.tbAccountNo.TabIndex = 1000007;
            this.tbAccountNo.TextChanged += new System.EventHandler(this.tbAccountNo_TextChanged);
            // 
            // lblName
            // 
            this.lblName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblName.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblName.Location = new System.Drawing.Point(460, 4);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(133, 27);
            this.lblName.TabIndex = 1000009;
            this.lblName.Tag = "1";
            this.lblName.Text = "Name:";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmxBasedOn
            // 
            this.cmxBasedOn.BackColor = System.Drawing.SystemColors.Window;
            this.cmxBasedOn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmxBasedOn.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmxBasedOn.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmxBasedOn.FormattingEnabled = true;
            this.cmxBasedOn.IntegralHeight = false;
            this.cmxBasedOn.Items.AddRange(new object[] {
            "Code",
            "Name"});
            this.cmxBasedOn.Location = new System.Drawing.Point(12, 1);
            this.cmxBasedOn.Name = "cmxBasedOn";
            this.cmxBasedOn.Size = new System.Drawing.Size(135, 34);
            this.cmxBasedOn.TabIndex = 1000006;
            this.cmxBasedOn.TabStop = false;
            this.cmxBasedOn.SelectedIndexChanged += new System.EventHandler(this.cmxBasedOn_SelectedIndexChanged);
            this.cmxBasedOn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmxBasedOn_KeyDown);
            // 
            // spPersonAccountListTableAdapter
            // 
            this.spPersonAccountListTableAdapter.ClearBeforeFill = true;
            // 
            // frmPersonAccountList
            // 
            this.CheckSecurity = false;
            this.AcceptButton = this.btnOk;
            this.AllowSetStyle = false;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(598, 469);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "frmPersonAccountList";
            this.Tag = "frmPersonAccountList";
            this.Text = "Person Accounts";
            this.Load += new System.EventHandler(this.frmPersonAccountList_Load);
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.spCodeListDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spPersonListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPersonList)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.obneniaNavigator1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.BindingSource spPersonListBindingSource;
        private Components.obneniaDataGridView spCodeListDataGridView;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbAccountNo;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.ComboBox cmxBasedOn;
        private Lib.obneniaNavigator obneniaNavigator1;
        private Loan.dsPersonList dsPersonList;
        private Loan.dsPersonListTableAdapters.spPersonAccountListTableAdapter spPersonAccountListTableAdapter;
        private System.Windows.Forms.DataGridViewTextBoxColumn xFCodeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xCodeNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xRegDateDataGridViewTextBoxColumn;
    }
}
