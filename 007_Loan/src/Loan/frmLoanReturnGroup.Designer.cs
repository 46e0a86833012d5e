namespace Loan
{
    partial class frmLoanReturnGroup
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
            Lib.Permission.CanUser canUser1 = new Lib.Permission.CanUser();
            Lib.Permission.CanUser canUser2 = new Lib.Permission.CanUser();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.sqlConnection1 = new System.Data.SqlClient.SqlConnection();
            this.xUnitFarsiDataGridViewTextBoxColumn = new Components.obneniaDataGridViewTextBoxColumn();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.obneniaNavigator1 = new Lib.obneniaNavigator();
            this.bsLoanReturnGroup = new System.Windows.Forms.BindingSource(this.components);
            this.dsLoanReturn1 = new Loan.Input.ds.dsLoanReturnGroup();
            this.obneniaNavigator2 = new Lib.obneniaNavigator();
            this.bsLoanReturn = new System.Windows.Forms.BindingSource(this.components);
            this.dataGridView1 = new Components.obneniaDataGridView();
            this.xRowDataGridViewTextBoxColumn = new Components.obneniaDataGridViewTextBoxColumn();
            this.xLoanCode = new Components.obneniaDataGridViewTextBoxColumn();
            this.xFullNameDataGridViewTextBoxColumn = new Components.obneniaDataGridViewTextBoxColumn();
            this.xLoanNoDataGridViewTextBoxColumn = new Components.obneniaDataGridViewTextBoxColumn();
            this.xCountPaymentDataGridViewTextBoxColumn = new Components.obneniaDataGridViewTextBoxColumn();
            this.xPaymentPriceDataGridViewTextBoxColumn = new Components.CalvezaDataGridViewPriceTextBoxColumn();
            this.xSumFinePriceDataGridViewTextBoxColumn = new Components.CalvezaDataGridViewPriceTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tbSum = new Components.CalvezaPrice();
            this.label1 = new System.Windows.Forms.Label();
            this.btnInsert = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tbComments = new System.Windows.Forms.TextBox();
            this.tbDate = new Components.obneniaDateTextbox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.bsPerson = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.spGetLoanRemainListTableAdapter = new Loan.Input.ds.dsLoanReturnGroupTableAdapters.spGetLoanRemainListTableAdapter();
            this.spLoanReturnGroup_SelectTableAdapter = new Loan.Input.ds.dsLoanReturnGroupTableAdapters.spLoanReturnGroup_SelectTableAdapter();
            this.spLoanReturn_SelectTableAdapter = new Loan.Input.ds.dsLoanReturnGroupTableAdapters.spLoanReturn_SelectTableAdapter();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.obneniaNavigator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLoanReturnGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsLoanReturn1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obneniaNavigator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLoanReturn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsPerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // sqlConnection1
            // 
            this.sqlConnection1.ConnectionString = "Data Source=db.example;Initial Catalog=AppDb;Integrated Security=True";
            this.sqlConnection1.FireInfoMessageEventOnUserErrors = false;
            // 
            // xUnitFarsiDataGridViewTextBoxColumn
            // 
            this.xUnitFarsiDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xUnitFarsiDataGridViewTextBoxColumn.Name = "xUnitFarsiDataGridViewTextBoxColumn";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.obneniaNavigator1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Font = new System.Drawing.Font("B Nazanin", 10F);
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
            this.obneniaNavigator1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obneniaNavigator1.AskBeforeSave = true;
            this.obneniaNavigator1.AutoSize = false;
            this.obneniaNavigator1.Bindingsrc = this.bsLoanReturnGroup;
            this.obneniaNavigator1.btnInsertIsClickedNow = false;
            this.obneniaNavigator1.BtnPading = 0;
            this.obneniaNavigator1.ButtonsDisplayStyle = Lib.obneniaNavigator.NavigatorDisplayStyle.Image;
            this.obneniaNavigator1.CanUser = canUser1;
            this.obneniaNavigator1.CountItemFormat = "از {0}";
            this.obneniaNavigator1.Dock = System.Windows.Forms.DockStyle.None;
            this.obneniaNavigator1.ds = this.dsLoanReturn1;
            this.obneniaNavigator1.Editable = false;
            this.obneniaNavigator1.EnableDelete = false;
            this.obneniaNavigator1.EnableEdit = false;
            this.obneniaNavigator1.EnableFirst = false;
            this.obneniaNavigator1.EnableInsert = false;
            this.obneniaNavigator1.EnableLast = false;
            this.obneniaNavigator1.EnableNext = false;
            this.obneniaNavigator1.EnableOnView = false;
            this.obneniaNavigator1.EnablePrevious = false;
            this.obneniaNavigator1.EnablePrint = false;
            this.obneniaNavigator1.EnableRefresh = false;
            this.obneniaNavigator1.EnableSave = false;
            this.obneniaNavigator1.ExportGridView = null;
            this.obneniaNavigator1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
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
            this.obneniaNavigator1.RecordFarsi = "رکورد";
            this.obneniaNavigator1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.obneniaNavigator1.ShowCount = true;
            this.obneniaNavigator1.ShowDelete = true;
            this.obneniaNavigator1.ShowEdit = true;
            this.obneniaNavigator1.ShowInsert = true;
            this.obneniaNavigator1.ShowIObuttons = Lib.obneniaNavigator.ShowIOKind.NotShow;
            this.obneniaNavigator1.ShowNavigationButtons = true;
            this.obneniaNavigator1.ShowPrint = true;
            this.obneniaNavigator1.ShowRefresh = true;
            this.obneniaNavigator1.ShowRepeat = false;
            this.obneniaNavigator1.ShowSave = true;
            this.obneniaNavigator1.ShowSearch = false;
            this.obneniaNavigator1.Size = new System.Drawing.Size(738, 25);
            this.obneniaNavigator1.Sort = "";
            this.obneniaNavigator1.State = Lib.obneniaNavigator.NavigatorState.Master;
            this.obneniaNavigator1.TabIndex = 25;
            this.obneniaNavigator1.Text = "obneniaNavigator";
            this.obneniaNavigator1.BeforeSave += new System.ComponentModel.CancelEventHandler(this.obneniaNavigator1_BeforeSave);
            this.obneniaNavigator1.BeforeInsert += new System.ComponentModel.CancelEventHandler(this.obneniaNavigator1_BeforeInsert);
            this.obneniaNavigator1.AfterEditableChange += new System.EventHandler(this.obneniaNavigator1_AfterEditableChange);
            this.obneniaNavigator1.AfterSave += new System.EventHandler(this.obneniaNavigator1_AfterSave);
            this.obneniaNavigator1.OnViewReport += new System.ComponentModel.CancelEventHandler(this.obneniaNavigator1_OnViewReport);
            // 
            // bsLoanReturnGroup
            // 
            this.bsLoanReturnGroup.DataMember = "spLoanReturnGroup_Select";
            this.bsLoanReturnGroup.DataSource = this.dsLoanReturn1;
            // 
            // dsLoanReturn1
            // 
            this.dsLoanReturn1.DataSetName = "dsLoanReturnGroup";
            this.dsLoanReturn1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // obneniaNavigator2
            // 
            this.obneniaNavigator2.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.obneniaNavigator2.AddNewItem = null;
            this.obneniaNavigator2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obneniaNavigator2.AskBeforeSave = true;
            this.obneniaNavigator2.AutoSize = false;
            this.obneniaNavigator2.Bindingsrc = this.bsLoanReturn;
            this.obneniaNavigator2.btnInsertIsClickedNow = false;
            this.obneniaNavigator2.BtnPading = 0;
            this.obneniaNavigator2.ButtonsDisplayStyle = Lib.obneniaNavigator.NavigatorDisplayStyle.Image;
            this.obneniaNavigator2.CanUser = canUser2;
            this.obneniaNavigator2.CountItemFormat = "از {0}";
            this.obneniaNavigator2.Dock = System.Windows.Forms.DockStyle.None;
            this.obneniaNavigator2.ds = this.dsLoanReturn1;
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
            this.obneniaNavigator2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.obneniaNavigator2.GridView = this.dataGridView1;
            this.obneniaNavigator2.GripMargin = new System.Windows.Forms.Padding(0);
            this.obneniaNavigator2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.obneniaNavigator2.LableMessage = "";
            this.obneniaNavigator2.Location = new System.Drawing.Point(9, 455);
            this.obneniaNavigator2.MaintblName = null;
            this.obneniaNavigator2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.obneniaNavigator2.Name = "obneniaNavigator2";
            this.obneniaNavigator2.NotWorkInGrid = false;
            this.obneniaNavigator2.PositionItem = null;
            this.obneniaNavigator2.RecordFarsi = "رکورد";
            this.obneniaNavigator2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.obneniaNavigator2.ShowCount = true;
            this.obneniaNavigator2.ShowDelete = true;
            this.obneniaNavigator2.ShowEdit = false;
            this.obneniaNavigator2.ShowInsert = true;
            this.obneniaNavigator2.ShowIObuttons = Lib.obneniaNavigator.ShowIOKind.NotShow;
            this.obneniaNavigator2.ShowNavigationButtons = true;
            this.obneniaNavigator2.ShowPrint = false;
            this.obneniaNavigator2.ShowRefresh = false;
            this.obneniaNavigator2.ShowRepeat = false;
            this.obneniaNavigator2.ShowSave = false;
            this.obneniaNavigator2.ShowSearch = false;
            this.obneniaNavigator2.Size = new System.Drawing.Size(354, 28);
            this.obneniaNavigator2.Sort = "";
            this.obneniaNavigator2.State = Lib.obneniaNavigator.NavigatorState.Detail;
            this.obneniaNavigator2.TabIndex = 3;
            this.obneniaNavigator2.Text = "obneniaNavigator";
            // 
            // bsLoanReturn
            // 
            this.bsLoanReturn.DataMember = "FK_spLoanReturnGroup_Select_spLoanReturn_Select";
            this.bsLoanReturn.DataSource = this.bsLoanReturnGroup;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.AutoNavigateToNextControlOnLastRow = false;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.xRowDataGridViewTextBoxColumn,
            this.xLoanCode,
            this.xFullNameDataGridViewTextBoxColumn,
            this.xLoanNoDataGridViewTextBoxColumn,
            this.xCountPaymentDataGridViewTextBoxColumn,
            this.xPaymentPriceDataGridViewTextBoxColumn,
            this.xSumFinePriceDataGridViewTextBoxColumn});
            this.dataGridView1.DataSource = this.bsLoanReturn;
            this.dataGridView1.DeSelectAfterLostFocus = false;
            this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridView1.Font = new System.Drawing.Font("B Nazanin", 10F);
            this.dataGridView1.Location = new System.Drawing.Point(9, 77);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.NextControl = null;
            this.dataGridView1.PerControl = null;
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Yekan", 12F);
            this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.RowTemplate.Height = 26;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(720, 375);
            this.dataGridView1.TabIndex = 2;
            this.dataGridView1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellValueChanged);
            this.dataGridView1.Enter += new System.EventHandler(this.obneniaDataGridView1_Enter);
            // 
            // xRowDataGridViewTextBoxColumn
            // 
            this.xRowDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xRowDataGridViewTextBoxColumn.DataPropertyName = "xRow";
            this.xRowDataGridViewTextBoxColumn.HeaderText = "xRow";
            this.xRowDataGridViewTextBoxColumn.Name = "xRowDataGridViewTextBoxColumn";
            this.xRowDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // xLoanCode
            // 
            this.xLoanCode.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xLoanCode.DataPropertyName = "xLoanCode";
            this.xLoanCode.HeaderText = "xLoanCode";
            this.xLoanCode.Name = "xLoanCode";
            this.xLoanCode.ReadOnly = true;
            // 
            // xFullNameDataGridViewTextBoxColumn
            // 
            this.xFullNameDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xFullNameDataGridViewTextBoxColumn.DataPropertyName = "xFullName";
            this.xFullNameDataGridViewTextBoxColumn.HeaderText = "xFullName";
            this.xFullNameDataGridViewTextBoxColumn.Name = "xFullNameDataGridViewTextBoxColumn";
            this.xFullNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // xLoanNoDataGridViewTextBoxColumn
            // 
            this.xLoanNoDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xLoanNoDataGridViewTextBoxColumn.DataPropertyName = "xLoanNo";
            this.xLoanNoDataGridViewTextBoxColumn.HeaderText = "xLoanNo";
            this.xLoanNoDataGridViewTextBoxColumn.Name = "xLoanNoDataGridViewTextBoxColumn";
            this.xLoanNoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // xCountPaymentDataGridViewTextBoxColumn
            // 
            this.xCountPaymentDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xCountPaymentDataGridViewTextBoxColumn.DataPropertyName = "xCountPayment";
            this.xCountPaymentDataGridViewTextBoxColumn.HeaderText = "xCountPayment";
            this.xCountPaymentDataGridViewTextBoxColumn.Name = "xCountPaymentDataGridViewTextBoxColumn";
            this.xCountPaymentDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // xPaymentPriceDataGridViewTextBoxColumn
            // 
            this.xPaymentPriceDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xPaymentPriceDataGridViewTextBoxColumn.DataPropertyName = "xPaymentPrice";
            this.xPaymentPriceDataGridViewTextBoxColumn.HeaderText = "xPaymentPrice";
            this.xPaymentPriceDataGridViewTextBoxColumn.Name = "xPaymentPriceDataGridViewTextBoxColumn";
            this.xPaymentPriceDataGridViewTextBoxColumn.ReadOnly = true;
            this.xPaymentPriceDataGridViewTextBoxColumn.UseStarCaracter = false;
            // 
            // xSumFinePriceDataGridViewTextBoxColumn
            // 
            this.xSumFinePriceDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xSumFinePriceDataGridViewTextBoxColumn.DataPropertyName = "xSumFinePrice";
            this.xSumFinePriceDataGridViewTextBoxColumn.HeaderText = "xSumFinePrice";
            this.xSumFinePriceDataGridViewTextBoxColumn.Name = "xSumFinePriceDataGridViewTextBoxColumn";
            this.xSumFinePriceDataGridViewTextBoxColumn.ReadOnly = true;
            this.xSumFinePriceDataGridViewTextBoxColumn.UseStarCaracter = false;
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
            this.panel1.Font = new System.Drawing.Font("B Nazanin", 10F);
            this.panel1.Location = new System.Drawing.Point(3, 38);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(738, 484);
            this.panel1.TabIndex = 0;
            // 
            // tbSum
            // 
            this.tbSum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tbSum.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsLoanReturnGroup, "xSumPrice", true));
            this.tbSum.IsBenefitPrice = false;
            this.tbSum.IsBuyPrice = false;
            this.tbSum.Location = new System.Drawing.Point(427, 458);
            this.tbSum.MaxLength = 23;
            this.tbSum.Name = "tbSum";
            this.tbSum.Price = "0";
            this.tbSum.ReadOnly = true;
            this.tbSum.Size = new System.Drawing.Size(160, 28);
            this.tbSum.TabIndex = 4;
            this.tbSum.Tag = "1";
            this.tbSum.Text = "0";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Font = new System.Drawing.Font("B Nazanin", 10F);
            this.label1.Location = new System.Drawing.Point(587, 459);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(139, 22);
            this.label1.TabIndex = 11;
            this.label1.Text = "جمع بازپرداخت:";
            // 
            // btnInsert
            // 
            this.btnInsert.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnInsert.Location = new System.Drawing.Point(9, 8);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new System.Drawing.Size(153, 63);
            this.btnInsert.TabIndex = 1;
            this.btnInsert.Text = "درج اقساط سررسید شده";
            this.btnInsert.UseVisualStyleBackColor = true;
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.tbComments);
            this.groupBox1.Controls.Add(this.tbDate);
            this.groupBox1.Location = new System.Drawing.Point(168, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(561, 68);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("B Nazanin", 10F);
            this.label3.Location = new System.Drawing.Point(318, 30);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 21);
            this.label3.TabIndex = 3;
            this.label3.Text = "شرح";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("B Nazanin", 10F);
            this.label2.Location = new System.Drawing.Point(512, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 21);
            this.label2.TabIndex = 2;
            this.label2.Text = "تاریخ";
            // 
            // tbComments
            // 
            this.tbComments.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbComments.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsLoanReturnGroup, "xComments", true));
            this.tbComments.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tbComments.ForeColor = System.Drawing.Color.Black;
            this.tbComments.Location = new System.Drawing.Point(6, 26);
            this.tbComments.Name = "tbComments";
            this.tbComments.Size = new System.Drawing.Size(309, 28);
            this.tbComments.TabIndex = 1;
            // 
            // tbDate
            // 
            this.tbDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbDate.DataBindings.Add(new System.Windows.Forms.Binding("Date", this.bsLoanReturnGroup, "xDate", true));
            this.tbDate.Date = "    /  /";
            this.tbDate.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tbDate.ForeColor = System.Drawing.Color.Black;
            this.tbDate.Location = new System.Drawing.Point(366, 26);
            this.tbDate.Name = "tbDate";
            this.tbDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbDate.Size = new System.Drawing.Size(144, 28);
            this.tbDate.TabIndex = 0;
            this.tbDate.Tag = 9999;
            this.tbDate.Text = "    /  /";
            this.tbDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataMember = "spGetLoanRemainList";
            this.bindingSource1.DataSource = this.dsLoanReturn1;
            // 
            // spGetLoanRemainListTableAdapter
            // 
            this.spGetLoanRemainListTableAdapter.ClearBeforeFill = true;
            // 
            // spLoanReturnGroup_SelectTableAdapter
            // 
            this.spLoanReturnGroup_SelectTableAdapter.ClearBeforeFill = true;
            // 
            // spLoanReturn_SelectTableAdapter
            // 
            this.spLoanReturn_SelectTableAdapter.ClearBeforeFill = true;
            // 
            // frmLoanReturnGroup
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.CheckSecurity = false;
            this.ClientSize = new System.Drawing.Size(744, 525);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frmLoanReturnGroup";
            this.Tag = "frmLoanReturnGroup";
            this.Text = "بازپرداخت گروهی وام";
            this.Load += new System.EventHandler(this.frmUser_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.obneniaNavigator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLoanReturnGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsLoanReturn1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obneniaNavigator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLoanReturn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsPerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Data.SqlClient.SqlConnection sqlConnection1;
        private System.Windows.Forms.BindingSource bsLoanReturnGroup;
        private Components.obneniaDataGridViewTextBoxColumn xUnitFarsiDataGridViewTextBoxColumn;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private Components.obneniaDateTextbox tbDate;
        private System.Windows.Forms.TextBox tbComments;
        private Lib.obneniaNavigator obneniaNavigator1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private Components.obneniaDataGridView dataGridView1;
        private Lib.obneniaNavigator obneniaNavigator2;
        private System.Windows.Forms.BindingSource bsLoanReturn;
        private System.Windows.Forms.Button btnInsert;
        private Components.CalvezaPrice tbSum;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.BindingSource bsPerson;
        private Loan.Input.ds.dsLoanReturnGroup dsLoanReturn1;
        private Components.obneniaDataGridViewTextBoxColumn xRowDataGridViewTextBoxColumn;
        private Components.obneniaDataGridViewTextBoxColumn xLoanCode;
        private Components.obneniaDataGridViewTextBoxColumn xFullNameDataGridViewTextBoxColumn;
        private Components.obneniaDataGridViewTextBoxColumn xLoanNoDataGridViewTextBoxColumn;
        private Components.obneniaDataGridViewTextBoxColumn xCountPaymentDataGridViewTextBoxColumn;
        private Components.CalvezaDataGridViewPriceTextBoxColumn xPaymentPriceDataGridViewTextBoxColumn;
        private Components.CalvezaDataGridViewPriceTextBoxColumn xSumFinePriceDataGridViewTextBoxColumn;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.BindingSource bindingSource1;
        private Loan.Input.ds.dsLoanReturnGroupTableAdapters.spGetLoanRemainListTableAdapter spGetLoanRemainListTableAdapter;
        private Loan.Input.ds.dsLoanReturnGroupTableAdapters.spLoanReturnGroup_SelectTableAdapter spLoanReturnGroup_SelectTableAdapter;
        private Loan.Input.ds.dsLoanReturnGroupTableAdapters.spLoanReturn_SelectTableAdapter spLoanReturn_SelectTableAdapter;
    }
}
