namespace Loan
{
    partial class frmDeposit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Data.SqlClient.SqlCommand sqlSelectCommand1;
        private System.Data.SqlClient.SqlConnection sqlConnection1;
        private System.Data.SqlClient.SqlCommand sqlUpdateCommand1;
        private System.Data.SqlClient.SqlCommand sqlDeleteCommand1;
        private System.Data.SqlClient.SqlDataAdapter sqldaDeposit;
        private System.Windows.Forms.BindingSource bsDeposit;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label7;
        private Components.obneniaDateTextbox tbDate;
        private Components.obneniaDateTextbox obneniaDateTextbox1;
        private System.Windows.Forms.TextBox tbComments;
        private System.Windows.Forms.Label label4;
        private System.Data.SqlClient.SqlCommand sqlInsertCommand;
        private Lib.obneniaNavigator obneniaNavigator1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private Components.obneniaDataGridView dataGridView1;
        private Lib.obneniaNavigator obneniaNavigator2;
        private System.Data.SqlClient.SqlDataAdapter sqldaDepositDetails;
        private System.Data.SqlClient.SqlCommand sqlCommand1;
        private System.Data.SqlClient.SqlCommand sqlCommand2;
        private System.Data.SqlClient.SqlCommand sqlCommand3;
        private System.Data.SqlClient.SqlCommand sqlCommand4;
        private Loan.Input.ds.dsDeposit dsDeposit1;
        private System.Windows.Forms.Button btnInsert;
        private Components.CalvezaPrice tbSum;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.BindingSource bsPerson;
        private System.Data.SqlClient.SqlDataAdapter sqldaCashInsert;
        private System.Data.SqlClient.SqlCommand sqlCommand5;
        private Accounting.SelectCodeNew cmxBankCode;
        private System.Windows.Forms.BindingSource bsDepositDetails;
        private Components.obneniaDataGridViewTextBoxColumn xDataGridViewTextBoxColumn;
        private Components.obneniaDataGridViewTextBoxColumn xDepositDataGridViewTextBoxColumn;
        private Components.obneniaDataGridViewTextBoxColumn xCodeDataGridViewTextBoxColumn;
        private Components.obneniaDataGridViewTextBoxColumn xArticleDetailsDataGridViewTextBoxColumn;
        private Components.obneniaDataGridViewTextBoxColumn xNoDataGridViewTextBoxColumn;
        private Components.obneniaDataGridViewTextBoxColumn xPersonNameDataGridViewTextBoxColumn;
        private Components.CalvezaDataGridViewPriceTextBoxColumn xPriceDataGridViewTextBoxColumn;
        private Loan.Input.ds.dsDepositTableAdapters.spDepositCodeListTableAdapter spDepositCodeListTableAdapter;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Lib.Permission.CanUser canUser1 = new Lib.Permission.CanUser();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            Lib.Permission.CanUser canUser2 = new Lib.Permission.CanUser();
            this.sqlSelectCommand1 = new System.Data.SqlClient.SqlCommand();
            this.sqlConnection1 = new System.Data.SqlClient.SqlConnection();
            this.sqlUpdateCommand1 = new System.Data.SqlClient.SqlCommand();
            this.sqlDeleteCommand1 = new System.Data.SqlClient.SqlCommand();
            this.sqldaDeposit = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlInsertCommand = new System.Data.SqlClient.SqlCommand();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.obneniaNavigator1 = new Lib.obneniaNavigator();
            this.bsDeposit = new System.Windows.Forms.BindingSource(this.components);
            this.dsDeposit1 = new Loan.Input.ds.dsDeposit();
            this.dataGridView1 = new Components.obneniaDataGridView();
            this.xDataGridViewTextBoxColumn = new Components.obneniaDataGridViewTextBoxColumn();
            this.xDepositDataGridViewTextBoxColumn = new Components.obneniaDataGridViewTextBoxColumn();
            this.xCodeDataGridViewTextBoxColumn = new Components.obneniaDataGridViewTextBoxColumn();
            this.xArticleDetailsDataGridViewTextBoxColumn = new Components.obneniaDataGridViewTextBoxColumn();
            this.xNoDataGridViewTextBoxColumn = new Components.obneniaDataGridViewTextBoxColumn();
            this.xPersonNameDataGridViewTextBoxColumn = new Components.obneniaDataGridViewTextBoxColumn();
            this.xPriceDataGridViewTextBoxColumn = new Components.CalvezaDataGridViewPriceTextBoxColumn();
            this.bsDepositDetails = new System.Windows.Forms.BindingSource(this.components);
            this.obneniaNavigator2 = new Lib.obneniaNavigator();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tbSum = new Components.CalvezaPrice();
            this.label1 = new System.Windows.Forms.Label();
            this.btnInsert = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmxBankCode = new Accounting.SelectCodeNew();
            this.tbComments = new System.Windows.Forms.TextBox();
            this.tbDate = new Components.obneniaDateTextbox();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.obneniaDateTextbox1 = new Components.obneniaDateTextbox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.sqldaDepositDetails = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlCommand1 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand2 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand3 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand4 = new System.Data.SqlClient.SqlCommand();
            this.sqldaCashInsert = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlCommand5 = new System.Data.SqlClient.SqlCommand();
            this.bsPerson = new System.Windows.Forms.BindingSource(this.components);
            this.spDepositCodeListTableAdapter = new Loan.Input.ds.dsDepositTableAdapters.spDepositCodeListTableAdapter();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.obneniaNavigator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDeposit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsDeposit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDepositDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obneniaNavigator2)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsPerson)).BeginInit();
            this.SuspendLayout();
            // 
            // sqlSelectCommand1
            // 
            this.sqlSelectCommand1.CommandText = "dbo.stp_Loan_Deposit_Select";
            this.sqlSelectCommand1.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlSelectCommand1.Connection = this.sqlConnection1;
            this.sqlSelectCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@xPeriod_", System.Data.SqlDbType.Int, 4),
                        new System.Data.SqlClient.SqlParameter("@xDeposit_", System.Data.SqlDbType.Int, 4)});
            // 
            // sqlConnection1
            // 
            this.sqlConnection1.ConnectionString = Lib.Datum.Organ.GetConnectionStr();
            this.sqlConnection1.FireInfoMessageEventOnUserErrors = false;
            // 
            // sqlUpdateCommand1
            // 
            this.sqlUpdateCommand1.CommandText = "dbo.stp_D_LoanDeposit_Update";
            this.sqlUpdateCommand1.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlUpdateCommand1.Connection = this.sqlConnection1;
            this.sqlUpdateCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@xDeposit_", System.Data.SqlDbType.Int, 4, "xDeposit_"),
                        new System.Data.SqlClient.SqlParameter("@xDate_", System.Data.SqlDbType.NVarChar, 10, "xDate_"),
                        new System.Data.SqlClient.SqlParameter("@xComments_", System.Data.SqlDbType.NVarChar, 500, "xComments_"),
                        new System.Data.SqlClient.SqlParameter("@xPeriod_", System.Data.SqlDbType.Int, 4, "xPeriod_"),
                        new System.Data.SqlClient.SqlParameter("@xBankCode_", System.Data.SqlDbType.Int, 4, "xBankCode_"),
                        new System.Data.SqlClient.SqlParameter("@xUser_Creator_", System.Data.SqlDbType.Int, 4),
                        new System.Data.SqlClient.SqlParameter("@xAppSpec_", System.Data.SqlDbType.Int, 4, "xAppSpec_")});
            // 
            // sqlDeleteCommand1
            // 
            this.sqlDeleteCommand1.CommandText = "dbo.stp_D_LoanDeposit_Delete";
            this.sqlDeleteCommand1.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlDeleteCommand1.Connection = this.sqlConnection1;
            this.sqlDeleteCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@xDeposit_", System.Data.SqlDbType.Int, 4, "xDeposit_")});
            // 
            // sqldaDeposit
            // 
            this.sqldaDeposit.DeleteCommand = this.sqlDeleteCommand1;
            this.sqldaDeposit.InsertCommand = this.sqlInsertCommand;
            this.sqldaDeposit.SelectCommand = this.sqlSelectCommand1;
            this.sqldaDeposit.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                        new System.Data.Common.DataTableMapping("Table", "spDeposit_Select", new System.Data.Common.DataColumnMapping[] {
                                    new System.Data.Common.DataColumnMapping("xDeposit_", "xDeposit_"),
                                    new System.Data.Common.DataColumnMapping("xDate_", "xDate_"),
                                    new System.Data.Common.DataColumnMapping("xComments_", "xComments_"),
                                    new System.Data.Common.DataColumnMapping("xPeriod_", "xPeriod_"),
                                    new System.Data.Common.DataColumnMapping("xSth_", "xSth_"),
                                    new System.Data.Common.DataColumnMapping("xBankCode_", "xBankCode_"),
                                    new System.Data.Common.DataColumnMapping("xUser_Creator_", "xUser_Creator_"),
                                    new System.Data.Common.DataColumnMapping("xUser_Editor_", "xUser_Editor_"),
                                    new System.Data.Common.DataColumnMapping("xIsSingle", "xIsSingle"),
                                    new System.Data.Common.DataColumnMapping("xAppSpec_", "xAppSpec_"),
                                    new System.Data.Common.DataColumnMapping("xKind_", "xKind_")})});
            this.sqldaDeposit.UpdateCommand = this.sqlUpdateCommand1;
            // 
            // sqlInsertCommand
            // 
            this.sqlInsertCommand.CommandText = "dbo.stp_D_LoanDeposit_Insert";
            this.sqlInsertCommand.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlInsertCommand.Connection = this.sqlConnection1;
            this.sqlInsertCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@xDate_", System.Data.SqlDbType.NVarChar, 10, "xDate_"),
                        new System.Data.SqlClient.SqlParameter("@xComments_", System.Data.SqlDbType.NVarChar, 500, "xComments_"),
                        new System.Data.SqlClient.SqlParameter("@xPeriod_", System.Data.SqlDbType.Int, 4, "xPeriod_"),
                        new System.Data.SqlClient.SqlParameter("@xBankCode_", System.Data.SqlDbType.Int, 4, "xBankCode_"),
                        new System.Data.SqlClient.SqlParameter("@xUser_Creator_", System.Data.SqlDbType.Int, 4),
                        new System.Data.SqlClient.SqlParameter("@xAppSpec_", System.Data.SqlDbType.Int, 4, "xAppSpec_")});
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.obneniaNavigator1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Font = new System.Drawing.Font("B Traffic", 10F);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(744, 525);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // obneniaNavigator1
            // 
            this.obneniaNavigator1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.obneniaNavigator1.AddNewItem = null;
            this.obneniaNavigator1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left
                        | System.Windows.Forms.AnchorStyles.Right;
            this.obneniaNavigator1.AskBeforeSave = true;
            this.obneniaNavigator1.AutoSize = false;
            this.obneniaNavigator1.Bindingsrc = this.bsDeposit;
            this.obneniaNavigator1.btnInsertIsClickedNow = false;
            this.obneniaNavigator1.BtnPading = 0;
            this.obneniaNavigator1.ButtonsDisplayStyle = Lib.obneniaNavigator.NavigatorDisplayStyle.ButtonsText;
            this.obneniaNavigator1.CanUser = canUser1;
            this.obneniaNavigator1.CountItemFormat = " از{0} ";
            this.obneniaNavigator1.Dock = System.Windows.Forms.DockStyle.None;
            this.obneniaNavigator1.ds = this.dsDeposit1;
            this.obneniaNavigator1.Editable = false;
            this.obneniaNavigator1.EnableDelete = false;
            this.obneniaNavigator1.EnableEdit = true;
            this.obneniaNavigator1.EnableFirst = false;
            this.obneniaNavigator1.EnableInsert = false;
            this.obneniaNavigator1.EnableLast = false;
            this.obneniaNavigator1.EnableNext = false;
            this.obneniaNavigator1.EnableOnView = false;
            this.obneniaNavigator1.EnablePrevious = false;
            this.obneniaNavigator1.EnablePrint = false;
            this.obneniaNavigator1.EnableRefresh = false;
            this.obneniaNavigator1.EnableSave = false;
            this.obneniaNavigator1.ExportGridView = this.dataGridView1;
            this.obneniaNavigator1.Font = new System.Drawing.Font("B Lotus", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.obneniaNavigator1.GripMargin = new System.Windows.Forms.Padding(0);
            this.obneniaNavigator1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.obneniaNavigator1.LableMessage = "";
            this.obneniaNavigator1.Location = new System.Drawing.Point(3, 5);
            this.obneniaNavigator1.MaintblName = null;
            this.obneniaNavigator1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.obneniaNavigator1.Name = "obneniaNavigator1";
            this.obneniaNavigator1.NotWorkInGrid = false;
            this.obneniaNavigator1.nvgtrDetails = this.obneniaNavigator2;
            this.obneniaNavigator1.PositionItem = null;
            this.obneniaNavigator1.RecordFarsi = "ردیف";
            this.obneniaNavigator1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.obneniaNavigator1.ShowCount = true;
            this.obneniaNavigator1.ShowDelete = true;
            this.obneniaNavigator1.ShowEdit = true;
            this.obneniaNavigator1.ShowInsert = true;
            this.obneniaNavigator1.ShowIObuttons = Lib.obneniaNavigator.ShowIOKind.ShowAll;
            this.obneniaNavigator1.ShowNavigationButtons = true;
            this.obneniaNavigator1.ShowPrint = true;
            this.obneniaNavigator1.ShowRefresh = true;
            this.obneniaNavigator1.ShowRepeat = true;
            this.obneniaNavigator1.ShowSave = true;
            this.obneniaNavigator1.ShowSearch = false;
            this.obneniaNavigator1.Size = new System.Drawing.Size(738, 25);
            this.obneniaNavigator1.Sort = "";
            this.obneniaNavigator1.State = Lib.obneniaNavigator.NavigatorState.Save;
            this.obneniaNavigator1.TabIndex = 25;
            this.obneniaNavigator1.Text = "obneniaNavigator1";
            this.obneniaNavigator1.BeforeSave += new System.ComponentModel.CancelEventHandler(this.obneniaNavigator1_BeforeSave);
            this.obneniaNavigator1.AfterPositionChange += new System.EventHandler(this.obneniaNavigator1_AfterPositionChange);
            this.obneniaNavigator1.AfterEditableChange += new System.EventHandler(this.obneniaNavigator1_AfterEditableChange);
            this.obneniaNavigator1.AfterSave += new System.EventHandler(this.obneniaNavigator1_AfterSave);
            this.obneniaNavigator1.OnViewReport += new System.ComponentModel.CancelEventHandler(this.obneniaNavigator1_OnViewReport);
            // 
            // bsDeposit
            // 
            this.bsDeposit.DataMember = "spDeposit_Select";
            this.bsDeposit.DataSource = this.dsDeposit1;
            // 
            // dsDeposit1
            // 
            this.dsDeposit1.DataSetName = "dsDeposit";
            this.dsDeposit1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                        | System.Windows.Forms.AnchorStyles.Left
                        | System.Windows.Forms.AnchorStyles.Right;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.AutoNavigateToNextControlOnLastRow = false;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                        this.xDataGridViewTextBoxColumn,
                        this.xDepositDataGridViewTextBoxColumn,
                        this.xCodeDataGridViewTextBoxColumn,
                        this.xArticleDetailsDataGridViewTextBoxColumn,
                        this.xNoDataGridViewTextBoxColumn,
                        this.xPersonNameDataGridViewTextBoxColumn,
                        this.xPriceDataGridViewTextBoxColumn});
            this.dataGridView1.DataSource = this.bsDepositDetails;
            this.dataGridView1.DeSelectAfterLostFocus = false;
            this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridView1.Font = new System.Drawing.Font("B Traffic", 10F);
            this.dataGridView1.Location = new System.Drawing.Point(3, 98);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.NextControl = null;
            this.dataGridView1.PerControl = null;
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Shabnam", 12F);
            this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.RowTemplate.Height = 26;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(732, 348);
            this.dataGridView1.TabIndex = 2;
            this.dataGridView1.OnKeyPlusPress += new System.Windows.Forms.KeyPressEventHandler(this.dataGridView1_OnKeyPlusPress);
            this.dataGridView1.OnKeyInsertPress += new System.Windows.Forms.KeyPressEventHandler(this.dataGridView1_OnKeyInsertPress);
            this.dataGridView1.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEnter);
            this.dataGridView1.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridView1_CellValidating);
            this.dataGridView1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellValueChanged);
            this.dataGridView1.Enter += new System.EventHandler(this.dataGridView1_Enter);
            // 
            // xDataGridViewTextBoxColumn
            // 
            this.xDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xDataGridViewTextBoxColumn.DataPropertyName = "xDeposit_";
            this.xDataGridViewTextBoxColumn.HeaderText = "xDeposit_";
            this.xDataGridViewTextBoxColumn.Name = "xDataGridViewTextBoxColumn";
            this.xDataGridViewTextBoxColumn.ReadOnly = true;
            this.xDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // xDepositDataGridViewTextBoxColumn
            // 
            this.xDepositDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xDepositDataGridViewTextBoxColumn.DataPropertyName = "xKind_";
            this.xDepositDataGridViewTextBoxColumn.HeaderText = "xKind_";
            this.xDepositDataGridViewTextBoxColumn.Name = "xDepositDataGridViewTextBoxColumn";
            this.xDepositDataGridViewTextBoxColumn.ReadOnly = true;
            this.xDepositDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xDepositDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // xCodeDataGridViewTextBoxColumn
            // 
            this.xCodeDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xCodeDataGridViewTextBoxColumn.DataPropertyName = "Customer_bid_";
            this.xCodeDataGridViewTextBoxColumn.HeaderText = "Customer_bid_";
            this.xCodeDataGridViewTextBoxColumn.Name = "xCodeDataGridViewTextBoxColumn";
            this.xCodeDataGridViewTextBoxColumn.ReadOnly = true;
            this.xCodeDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xCodeDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // xArticleDetailsDataGridViewTextBoxColumn
            // 
            this.xArticleDetailsDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xArticleDetailsDataGridViewTextBoxColumn.DataPropertyName = "ArticleDetails";
            this.xArticleDetailsDataGridViewTextBoxColumn.HeaderText = "ArticleDetails";
            this.xArticleDetailsDataGridViewTextBoxColumn.Name = "xArticleDetailsDataGridViewTextBoxColumn";
            this.xArticleDetailsDataGridViewTextBoxColumn.ReadOnly = true;
            this.xArticleDetailsDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xArticleDetailsDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // xNoDataGridViewTextBoxColumn
            // 
            this.xNoDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xNoDataGridViewTextBoxColumn.DataPropertyName = "No_";
            this.xNoDataGridViewTextBoxColumn.HeaderText = "No_";
            this.xNoDataGridViewTextBoxColumn.Name = "xNoDataGridViewTextBoxColumn";
            this.xNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.xNoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xNoDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // xPersonNameDataGridViewTextBoxColumn
            // 
            this.xPersonNameDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xPersonNameDataGridViewTextBoxColumn.DataPropertyName = "Person_Name";
            this.xPersonNameDataGridViewTextBoxColumn.HeaderText = "Person_Name";
            this.xPersonNameDataGridViewTextBoxColumn.Name = "xPersonNameDataGridViewTextBoxColumn";
            this.xPersonNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.xPersonNameDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xPersonNameDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // xPriceDataGridViewTextBoxColumn
            // 
            this.xPriceDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xPriceDataGridViewTextBoxColumn.DataPropertyName = "Price_";
            this.xPriceDataGridViewTextBoxColumn.HeaderText = "Price_";
            this.xPriceDataGridViewTextBoxColumn.Name = "xPriceDataGridViewTextBoxColumn";
            this.xPriceDataGridViewTextBoxColumn.ReadOnly = true;
            this.xPriceDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xPriceDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.xPriceDataGridViewTextBoxColumn.UseStarCaracter = false;
            // 
            // bsDepositDetails
            // 
            this.bsDepositDetails.DataMember = "spDeposit_Select_spDepositDetails_Select";
            this.bsDepositDetails.DataSource = this.bsDeposit;
            // 
            // obneniaNavigator2
            // 
            this.obneniaNavigator2.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.obneniaNavigator2.AddNewItem = null;
            this.obneniaNavigator2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left
                        | System.Windows.Forms.AnchorStyles.Right;
            this.obneniaNavigator2.AskBeforeSave = true;
            this.obneniaNavigator2.AutoSize = false;
            this.obneniaNavigator2.Bindingsrc = this.bsDepositDetails;
            this.obneniaNavigator2.btnInsertIsClickedNow = false;
            this.obneniaNavigator2.BtnPading = 0;
            this.obneniaNavigator2.ButtonsDisplayStyle = Lib.obneniaNavigator.NavigatorDisplayStyle.ButtonsText;
            this.obneniaNavigator2.CanUser = canUser2;
            this.obneniaNavigator2.CountItemFormat = " از{0} ";
            this.obneniaNavigator2.Dock = System.Windows.Forms.DockStyle.None;
            this.obneniaNavigator2.ds = this.dsDeposit1;
            this.obneniaNavigator2.Editable = false;
            this.obneniaNavigator2.EnableDelete = false;
            this.obneniaNavigator2.EnableEdit = false;
            this.obneniaNavigator2.EnableFirst = false;
            this.obneniaNavigator2.EnableInsert = false;
            this.obneniaNavigator2.EnableLast = false;
            this.obneniaNavigator2.EnableNext = false;
            this.obneniaNavigator2.EnableOnView = false;
            this.obneniaNavigator2.EnablePrevious = false;
            this.obneniaNavigator2.EnablePrint = false;
            this.obneniaNavigator2.EnableRefresh = false;
            this.obneniaNavigator2.EnableSave = false;
            this.obneniaNavigator2.ExportGridView = this.dataGridView1;
            this.obneniaNavigator2.Font = new System.Drawing.Font("B Lotus", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.obneniaNavigator2.GridView = this.dataGridView1;
            this.obneniaNavigator2.GripMargin = new System.Windows.Forms.Padding(0);
            this.obneniaNavigator2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.obneniaNavigator2.LableMessage = "";
            this.obneniaNavigator2.Location = new System.Drawing.Point(255, 449);
            this.obneniaNavigator2.MaintblName = null;
            this.obneniaNavigator2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.obneniaNavigator2.Name = "obneniaNavigator2";
            this.obneniaNavigator2.NotWorkInGrid = false;
            this.obneniaNavigator2.PositionItem = null;
            this.obneniaNavigator2.RecordFarsi = "ردیف";
            this.obneniaNavigator2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.obneniaNavigator2.ShowCount = true;
            this.obneniaNavigator2.ShowDelete = true;
            this.obneniaNavigator2.ShowEdit = false;
            this.obneniaNavigator2.ShowInsert = true;
            this.obneniaNavigator2.ShowIObuttons = Lib.obneniaNavigator.ShowIOKind.ShowAll;
            this.obneniaNavigator2.ShowNavigationButtons = true;
            this.obneniaNavigator2.ShowPrint = false;
            this.obneniaNavigator2.ShowRefresh = false;
            this.obneniaNavigator2.ShowRepeat = false;
            this.obneniaNavigator2.ShowSave = false;
            this.obneniaNavigator2.ShowSearch = false;
            this.obneniaNavigator2.Size = new System.Drawing.Size(480, 28);
            this.obneniaNavigator2.Sort = "";
            this.obneniaNavigator2.State = Lib.obneniaNavigator.NavigatorState.Insert;
            this.obneniaNavigator2.TabIndex = 3;
            this.obneniaNavigator2.Text = "obneniaNavigator1";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tbSum);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnInsert);
            this.panel1.Controls.Add(this.obneniaNavigator2);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.dataGridView1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Font = new System.Drawing.Font("B Traffic", 10F);
            this.panel1.Location = new System.Drawing.Point(3, 38);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(738, 484);
            this.panel1.TabIndex = 0;
            // 
            // tbSum
            // 
            this.tbSum.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.tbSum.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDeposit, "xSumPrice", true));
            this.tbSum.IsBenefitPrice = false;
            this.tbSum.IsBuyPrice = false;
            this.tbSum.Location = new System.Drawing.Point(9, 452);
            this.tbSum.MaxLength = 23;
            this.tbSum.Name = "tbSum";
            this.tbSum.Price = "";
            this.tbSum.ReadOnly = true;
            this.tbSum.Size = new System.Drawing.Size(142, 28);
            this.tbSum.TabIndex = 4;
            this.tbSum.Tag = "KeyField";
            this.tbSum.Text = "";
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("B Traffic", 10F);
            this.label1.Location = new System.Drawing.Point(157, 455);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 21);
            this.label1.TabIndex = 11;
            this.label1.Text = "جمع:";
            // 
            // btnInsert
            // 
            this.btnInsert.Font = new System.Drawing.Font("B Lotus", 9F);
            this.btnInsert.Location = new System.Drawing.Point(3, 18);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new System.Drawing.Size(121, 53);
            this.btnInsert.TabIndex = 1;
            this.btnInsert.Text = "افزودن واريز   کنندگان";
            this.btnInsert.UseVisualStyleBackColor = true;
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left
                        | System.Windows.Forms.AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.cmxBankCode);
            this.groupBox1.Controls.Add(this.tbComments);
            this.groupBox1.Controls.Add(this.tbDate);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Location = new System.Drawing.Point(130, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(605, 86);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // cmxBankCode
            // 
            this.cmxBankCode.AllowLeftEmpty = false;
            this.cmxBankCode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left
                        | System.Windows.Forms.AnchorStyles.Right;
            this.cmxBankCode.AutoSize = true;
            this.cmxBankCode.CodeListFilter = "";
            this.cmxBankCode.ComboCodeWidth = 106;
            this.cmxBankCode.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsDeposit, "xBankCode_", true));
            this.cmxBankCode.Filter = "";
            this.cmxBankCode.Font = new System.Drawing.Font("B Traffic", 10F);
            this.cmxBankCode.HasExistingBindingSource = false;
            this.cmxBankCode.lbAccountNameText = "";
            this.cmxBankCode.lbCodeNameText = "بانک:";
            this.cmxBankCode.Location = new System.Drawing.Point(7, 47);
            this.cmxBankCode.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.cmxBankCode.Name = "cmxBankCode";
            this.cmxBankCode.ReadOnly = false;
            this.cmxBankCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmxBankCode.SelectedIndex = -1;
            this.cmxBankCode.Size = new System.Drawing.Size(589, 37);
            this.cmxBankCode.TabIndex = 21;
            this.cmxBankCode.xParentCode_ = 0;
            // 
            // tbComments
            // 
            this.tbComments.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left
                        | System.Windows.Forms.AnchorStyles.Right;
            this.tbComments.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDeposit, "xComments_", true));
            this.tbComments.Font = new System.Drawing.Font("B Traffic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tbComments.Location = new System.Drawing.Point(6, 16);
            this.tbComments.Name = "tbComments";
            this.tbComments.Size = new System.Drawing.Size(314, 28);
            this.tbComments.TabIndex = 1;
            // 
            // tbDate
            // 
            this.tbDate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.tbDate.DataBindings.Add(new System.Windows.Forms.Binding("Date", this.bsDeposit, "xDate_", true));
            this.tbDate.Date = "";
            this.tbDate.Font = new System.Drawing.Font("B Traffic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tbDate.ForeColor = System.Drawing.Color.White;
            this.tbDate.Location = new System.Drawing.Point(398, 15);
            this.tbDate.Name = "tbDate";
            this.tbDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbDate.Size = new System.Drawing.Size(107, 28);
            this.tbDate.TabIndex = 0;
            this.tbDate.Tag = 9999;
            this.tbDate.Text = "";
            this.tbDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("B Traffic", 10F);
            this.label7.Location = new System.Drawing.Point(557, 18);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 21);
            this.label7.TabIndex = 6;
            this.label7.Text = "تاريخ:";
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("B Traffic", 10F);
            this.label4.Location = new System.Drawing.Point(326, 19);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(38, 21);
            this.label4.TabIndex = 20;
            this.label4.Text = "شرح:";
            // 
            // obneniaDateTextbox1
            // 
            this.obneniaDateTextbox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.obneniaDateTextbox1.DataBindings.Add(new System.Windows.Forms.Binding("Date", this.bsDeposit, "xAmhaperdakht_", true));
            this.obneniaDateTextbox1.Date = "";
            this.obneniaDateTextbox1.Font = new System.Drawing.Font("B Lotus", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.obneniaDateTextbox1.ForeColor = System.Drawing.Color.White;
            this.obneniaDateTextbox1.Location = new System.Drawing.Point(435, 99);
            this.obneniaDateTextbox1.Name = "obneniaDateTextbox1";
            this.obneniaDateTextbox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.obneniaDateTextbox1.Size = new System.Drawing.Size(154, 24);
            this.obneniaDateTextbox1.TabIndex = 9;
            this.obneniaDateTextbox1.Tag = 9999;
            this.obneniaDateTextbox1.Text = "";
            this.obneniaDateTextbox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // sqldaDepositDetails
            // 
            this.sqldaDepositDetails.DeleteCommand = this.sqlCommand1;
            this.sqldaDepositDetails.InsertCommand = this.sqlCommand2;
            this.sqldaDepositDetails.SelectCommand = this.sqlCommand3;
            this.sqldaDepositDetails.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                        new System.Data.Common.DataTableMapping("Table", "spDepositDetails_Select", new System.Data.Common.DataColumnMapping[] {
                                    new System.Data.Common.DataColumnMapping("xDeposit_", "xDeposit_"),
                                    new System.Data.Common.DataColumnMapping("xKind_", "xKind_"),
                                    new System.Data.Common.DataColumnMapping("Code_", "Code_"),
                                    new System.Data.Common.DataColumnMapping("Customer_bid_", "Customer_bid_"),
                                    new System.Data.Common.DataColumnMapping("Price_", "Price_"),
                                    new System.Data.Common.DataColumnMapping("ArticleDetails", "ArticleDetails"),
                                    new System.Data.Common.DataColumnMapping("No_", "No_"),
                                    new System.Data.Common.DataColumnMapping("Person_Name", "Person_Name")})});
            this.sqldaDepositDetails.UpdateCommand = this.sqlCommand4;
            // 
            // sqlCommand1
            // 
            this.sqlCommand1.CommandText = "dbo.stp_D_LoanDepositDetails_Delete";
            this.sqlCommand1.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand1.Connection = this.sqlConnection1;
            this.sqlCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@xDeposit_", System.Data.SqlDbType.Int, 4, "xDeposit_")});
            // 
            // sqlCommand2
            // 
            this.sqlCommand2.CommandText = "dbo.stp_D_LoanDepositDetails_Insert";
            this.sqlCommand2.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand2.Connection = this.sqlConnection1;
            this.sqlCommand2.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@xKind_", System.Data.SqlDbType.Int, 4, "xKind_"),
                        new System.Data.SqlClient.SqlParameter("@Customer_bid_", System.Data.SqlDbType.Int, 4, "Customer_bid_"),
                        new System.Data.SqlClient.SqlParameter("@Code_", System.Data.SqlDbType.Int, 4, "Code_"),
                        new System.Data.SqlClient.SqlParameter("@ArticleDetails", System.Data.SqlDbType.BigInt, 8, "Price_"),
                        new System.Data.SqlClient.SqlParameter("@xUser_Creator_", System.Data.SqlDbType.Int, 4)});
            // 
            // sqlCommand3
            // 
            this.sqlCommand3.CommandText = "dbo.stp_D_LoanDepositDetails_Select";
            this.sqlCommand3.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand3.Connection = this.sqlConnection1;
            this.sqlCommand3.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@xPeriod_", System.Data.SqlDbType.Int, 4),
                        new System.Data.SqlClient.SqlParameter("@xKind_", System.Data.SqlDbType.Int, 4)});
            // 
            // sqlCommand4
            // 
            this.sqlCommand4.CommandText = "dbo.stp_D_LoanDepositDetails_Update";
            this.sqlCommand4.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand4.Connection = this.sqlConnection1;
            this.sqlCommand4.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@xDeposit_", System.Data.SqlDbType.Int, 4, "xDeposit_"),
                        new System.Data.SqlClient.SqlParameter("@xKind_", System.Data.SqlDbType.Int, 4, "xKind_"),
                        new System.Data.SqlClient.SqlParameter("@Code_", System.Data.SqlDbType.Int, 4, "Code_"),
                        new System.Data.SqlClient.SqlParameter("@Customer_bid_", System.Data.SqlDbType.Int, 4, "Customer_bid_"),
                        new System.Data.SqlClient.SqlParameter("@ArticleDetails", System.Data.SqlDbType.BigInt, 8, "Price_")});
            // 
            // sqldaCashInsert
            // 
            this.sqldaCashInsert.SelectCommand = this.sqlCommand5;
            this.sqldaCashInsert.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                        new System.Data.Common.DataTableMapping("Table", "spCashForLoanDeposit_Select", new System.Data.Common.DataColumnMapping[] {
                                    new System.Data.Common.DataColumnMapping("xDeposit_", "xDeposit_"),
                                    new System.Data.Common.DataColumnMapping("xKind_", "xKind_"),
                                    new System.Data.Common.DataColumnMapping("Code_", "Code_"),
                                    new System.Data.Common.DataColumnMapping("Price_", "Price_"),
                                    new System.Data.Common.DataColumnMapping("ArticleDetails", "ArticleDetails")})});
            // 
            // sqlCommand5
            // 
            this.sqlCommand5.CommandText = "dbo.stp_D_Cash_SelectForLoanDeposit";
            this.sqlCommand5.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand5.Connection = this.sqlConnection1;
            this.sqlCommand5.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@xKind_", System.Data.SqlDbType.Int, 4)});
            // 
            // bsPerson
            // 
            this.bsPerson.DataMember = "spDepositCodeList";
            this.bsPerson.DataSource = this.dsDeposit1;
            // 
            // spDepositCodeListTableAdapter
            // 
            this.spDepositCodeListTableAdapter.ClearBeforeFill = true;
            // 
            // frmDeposit
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.CheckSecurity = false;
            this.ClientSize = new System.Drawing.Size(744, 525);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frmDeposit";
            this.Navigator = this.obneniaNavigator1;
            this.Tag = "frmDeposit";
            this.Text = "فرم واريز   وجه";
            this.Load += new System.EventHandler(this.frmUser_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.obneniaNavigator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDeposit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsDeposit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDepositDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obneniaNavigator2)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsPerson)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
