namespace Restaurant
{
    partial class frmMatterList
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMatterList));
            this.dsMatterList1 = new Restaurant.def.ds.dsMatterList();
            this.cmEdit = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.نمايشريزحسابToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ويرايشحسابToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label2 = new System.Windows.Forms.Label();
            this.cmxBasedOn = new System.Windows.Forms.ComboBox();
            this.sqldaMatterList = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlSelectCommand1 = new System.Data.SqlClient.SqlCommand();
            this.sqlConnection1 = new System.Data.SqlClient.SqlConnection();
            this.bsMatterSellPrice = new System.Windows.Forms.BindingSource(this.components);
            this.sqldaMatterSellPriceList = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlCommand1 = new System.Data.SqlClient.SqlCommand();
            this.obneniaNavigator1 = new Lib.obneniaNavigator();
            this.bsMatterList = new System.Windows.Forms.BindingSource(this.components);
            this.xMatterDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xMattercodeDataGridViewTextBoxColumn = new Components.obneniaDataGridViewTextBoxColumn();
            this.xMatterNameDataGridViewTextBoxColumn = new Components.obneniaDataGridViewTextBoxColumn();
            this.btnChangePrice = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.bsSerial = new System.Windows.Forms.BindingSource(this.components);
            this.bsMatterTree = new System.Windows.Forms.BindingSource(this.components);
            this.sqldaSerial = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlCommand2 = new System.Data.SqlClient.SqlCommand();
            this.xMatterCode1DataGridViewTextBoxColumn = new Components.obneniaDataGridViewTextBoxColumn();
            this.xDepotDataGridViewTextBoxColumn = new Components.obneniaDataGridViewTextBoxColumn();
            this.xMatterPathDataGridViewTextBoxColumn = new Components.obneniaDataGridViewTextBoxColumn();
            this.xIsInheritedDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.xMatterInheritedPathDataGridViewTextBoxColumn = new Components.obneniaDataGridViewTextBoxColumn();
            this.xMatterHeaderDataGridViewTextBoxColumn = new Components.obneniaDataGridViewTextBoxColumn();
            this.xIsHeaderDataGridViewTextBoxColumn = new Components.obneniaDataGridViewTextBoxColumn();
            this.xHasSerialFlowDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblHeader = new System.Windows.Forms.Label();
            this.bsCurSerial = new System.Windows.Forms.BindingSource(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.tbAccountNo = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.calvezaDatagrid1 = new Components.DataGridViewMrg();
            ((System.ComponentModel.ISupportInitialize)(this.dsMatterList1)).BeginInit();
            this.cmEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsMatterSellPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obneniaNavigator1)).BeginInit();
            this.obneniaNavigator1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsMatterList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calvezaDatagrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSerial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMatterTree)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsCurSerial)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnCancel.Location = new System.Drawing.Point(10, 486);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(2);
            this.btnCancel.Size = new System.Drawing.Size(75, 26);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnOk.Location = new System.Drawing.Point(95, 486);
            this.btnOk.Size = new System.Drawing.Size(75, 26);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "تایید";
            this.btnOk.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // dsMatterList1
            // 
            this.dsMatterList1.DataSetName = "dsMatterList";
            this.dsMatterList1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cmEdit
            // 
            this.cmEdit.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.نمايشريزحسابToolStripMenuItem,
            this.ويرايشحسابToolStripMenuItem});
            this.cmEdit.Name = "cmEdit";
            this.cmEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmEdit.Size = new System.Drawing.Size(151, 48);
            // 
            // نمايشريزحسابToolStripMenuItem
            // 
            this.نمايشريزحسابToolStripMenuItem.Name = "نمايشريزحسابToolStripMenuItem";
            this.نمايشريزحسابToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.نمايشريزحسابToolStripMenuItem.Text = "نمايش ريز حساب";
            this.نمايشريزحسابToolStripMenuItem.ToolTipText = "نمايش ريز حساب";
            this.نمايشريزحسابToolStripMenuItem.Click += new System.EventHandler(this.نمايشريزحسابToolStripMenuItem_Click);
            // 
            // ويرايشحسابToolStripMenuItem
            // 
            this.ويرايشحسابToolStripMenuItem.Name = "ويرايشحسابToolStripMenuItem";
            this.ويرايشحسابToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.ويرايشحسابToolStripMenuItem.Text = "ويرايش حساب";
            this.ويرايشحسابToolStripMenuItem.Click += new System.EventHandler(this.ويرايشحسابToolStripMenuItem_Click);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(137, 5);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(112, 24);
            this.label2.TabIndex = 1000005;
            this.label2.Tag = "Label";
            this.label2.Text = "بر اساس";
            // 
            // cmxBasedOn
            // 
            this.cmxBasedOn.BackColor = System.Drawing.SystemColors.Window;
            this.cmxBasedOn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmxBasedOn.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmxBasedOn.ForeColor = System.Drawing.Color.Black;
            this.cmxBasedOn.FormattingEnabled = true;
            this.cmxBasedOn.IntegralHeight = false;
            this.cmxBasedOn.Items.AddRange(new object[] {
            "کد",
            "نام"});
            this.cmxBasedOn.Location = new System.Drawing.Point(20, 6);
            this.cmxBasedOn.Margin = new System.Windows.Forms.Padding(2);
            this.cmxBasedOn.Name = "cmxBasedOn";
            this.cmxBasedOn.Size = new System.Drawing.Size(134, 28);
            this.cmxBasedOn.TabIndex = 0;
            this.cmxBasedOn.TabStop = false;
            this.cmxBasedOn.SelectedIndexChanged += new System.EventHandler(this.cmxBasedOn_SelectedIndexChanged);
            this.cmxBasedOn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmxBasedOn_KeyDown);
            // 
            // sqldaMatterList
            // 
            this.sqldaMatterList.SelectCommand = this.sqlSelectCommand1;
            this.sqldaMatterList.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "spMatterList_Select", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("xMatter", "xMatter"),
                        new System.Data.Common.DataColumnMapping("xMatterCode", "xMatterCode"),
                        new System.Data.Common.DataColumnMapping("Column1", "Column1"),
                        new System.Data.Common.DataColumnMapping("MatterCode", "MatterCode"),
                        new System.Data.Common.DataColumnMapping("xDepot", "xDepot"),
                        new System.Data.Common.DataColumnMapping("Column2", "Column2"),
                        new System.Data.Common.DataColumnMapping("MatterName", "MatterName"),
                        new System.Data.Common.DataColumnMapping("Column3", "Column3"),
                        new System.Data.Common.DataColumnMapping("Column4", "Column4"),
                        new System.Data.Common.DataColumnMapping("xMatterHeader", "xMatterHeader"),
                        new System.Data.Common.DataColumnMapping("Column5", "Column5"),
                        new System.Data.Common.DataColumnMapping("DiffDebit", "DiffDebit")}),
            new System.Data.Common.DataTableMapping("Table1", "Table1", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("xMatter", "xMatter"),
                        new System.Data.Common.DataColumnMapping("xMatterCode", "xMatterCode"),
                        new System.Data.Common.DataColumnMapping("Column1", "Column1"),
                        new System.Data.Common.DataColumnMapping("MatterCode", "MatterCode"),
                        new System.Data.Common.DataColumnMapping("xDepot", "xDepot"),
                        new System.Data.Common.DataColumnMapping("Column2", "Column2"),
                        new System.Data.Common.DataColumnMapping("MatterName", "MatterName"),
                        new System.Data.Common.DataColumnMapping("Column6", "Column6"),
                        new System.Data.Common.DataColumnMapping("Column7", "Column7"),
                        new System.Data.Common.DataColumnMapping("Column8", "Column8"),
                        new System.Data.Common.DataColumnMapping("AvgRemain", "AvgRemain"),
                        new System.Data.Common.DataColumnMapping("Column9", "Column9"),
                        new System.Data.Common.DataColumnMapping("Column10", "Column10"),
                        new System.Data.Common.DataColumnMapping("DiffDebit", "DiffDebit"),
                        new System.Data.Common.DataColumnMapping("Column11", "Column11"),
                        new System.Data.Common.DataColumnMapping("Column12", "Column12"),
                        new System.Data.Common.DataColumnMapping("DiffCredit", "DiffCredit"),
                        new System.Data.Common.DataColumnMapping("Column3", "Column3"),
                        new System.Data.Common.DataColumnMapping("Column4", "Column4"),
                        new System.Data.Common.DataColumnMapping("xMatterPath", "xMatterPath"),
                        new System.Data.Common.DataColumnMapping("xIsInherited", "xIsInherited"),
                        new System.Data.Common.DataColumnMapping("xMatterInheritedPath", "xMatterInheritedPath"),
                        new System.Data.Common.DataColumnMapping("xMatterHeader", "xMatterHeader"),
                        new System.Data.Common.DataColumnMapping("xIsHeader", "xIsHeader"),
                        new System.Data.Common.DataColumnMapping("xHasSerialFlow", "xHasSerialFlow"),
                        new System.Data.Common.DataColumnMapping("Column13", "Column13"),
                        new System.Data.Common.DataColumnMapping("Column14", "Column14"),
                        new System.Data.Common.DataColumnMapping("Column15", "Column15"),
                        new System.Data.Common.DataColumnMapping("Column16", "Column16"),
                        new System.Data.Common.DataColumnMapping("Column17", "Column17"),
                        new System.Data.Common.DataColumnMapping("Column18", "Column18"),
                        new System.Data.Common.DataColumnMapping("Column19", "Column19"),
                        new System.Data.Common.DataColumnMapping("Column20", "Column20"),
                        new System.Data.Common.DataColumnMapping("Column21", "Column21"),
                        new System.Data.Common.DataColumnMapping("Column5", "Column5"),
                        new System.Data.Common.DataColumnMapping("Column22", "Column22"),
                        new System.Data.Common.DataColumnMapping("Column23", "Column23")}),
            new System.Data.Common.DataTableMapping("Table2", "Table2", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("xMatter", "xMatter"),
                        new System.Data.Common.DataColumnMapping("xMatterCode", "xMatterCode"),
                        new System.Data.Common.DataColumnMapping("Column1", "Column1"),
                        new System.Data.Common.DataColumnMapping("MatterCode", "MatterCode"),
                        new System.Data.Common.DataColumnMapping("xDepot", "xDepot"),
                        new System.Data.Common.DataColumnMapping("Column2", "Column2"),
                        new System.Data.Common.DataColumnMapping("MatterName", "MatterName"),
                        new System.Data.Common.DataColumnMapping("Column6", "Column6"),
                        new System.Data.Common.DataColumnMapping("Column7", "Column7"),
                        new System.Data.Common.DataColumnMapping("Column8", "Column8"),
                        new System.Data.Common.DataColumnMapping("AvgRemain", "AvgRemain"),
                        new System.Data.Common.DataColumnMapping("Column9", "Column9"),
                        new System.Data.Common.DataColumnMapping("Column10", "Column10"),
                        new System.Data.Common.DataColumnMapping("DiffDebit", "DiffDebit"),
                        new System.Data.Common.DataColumnMapping("Column11", "Column11"),
                        new System.Data.Common.DataColumnMapping("Column12", "Column12"),
                        new System.Data.Common.DataColumnMapping("DiffCredit", "DiffCredit"),
                        new System.Data.Common.DataColumnMapping("Column3", "Column3"),
                        new System.Data.Common.DataColumnMapping("Column4", "Column4"),
                        new System.Data.Common.DataColumnMapping("xMatterPath", "xMatterPath"),
                        new System.Data.Common.DataColumnMapping("xIsInherited", "xIsInherited"),
                        new System.Data.Common.DataColumnMapping("xMatterInheritedPath", "xMatterInheritedPath"),
                        new System.Data.Common.DataColumnMapping("xMatterHeader", "xMatterHeader"),
                        new System.Data.Common.DataColumnMapping("xIsHeader", "xIsHeader"),
                        new System.Data.Common.DataColumnMapping("xHasSerialFlow", "xHasSerialFlow"),
                        new System.Data.Common.DataColumnMapping("Column13", "Column13"),
                        new System.Data.Common.DataColumnMapping("Column14", "Column14"),
                        new System.Data.Common.DataColumnMapping("Column15", "Column15"),
                        new System.Data.Common.DataColumnMapping("Column16", "Column16"),
                        new System.Data.Common.DataColumnMapping("Column17", "Column17"),
                        new System.Data.Common.DataColumnMapping("Column18", "Column18"),
                        new System.Data.Common.DataColumnMapping("Column19", "Column19"),
                        new System.Data.Common.DataColumnMapping("Column20", "Column20"),
                        new System.Data.Common.DataColumnMapping("Column21", "Column21"),
                        new System.Data.Common.DataColumnMapping("Column5", "Column5"),
                        new System.Data.Common.DataColumnMapping("Column22", "Column22"),
                        new System.Data.Common.DataColumnMapping("Column23", "Column23")}),
            new System.Data.Common.DataTableMapping("Table3", "Table3", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("xMatter", "xMatter"),
                        new System.Data.Common.DataColumnMapping("xMatterCode", "xMatterCode"),
                        new System.Data.Common.DataColumnMapping("Column1", "Column1"),
                        new System.Data.Common.DataColumnMapping("MatterCode", "MatterCode"),
                        new System.Data.Common.DataColumnMapping("xDepot", "xDepot"),
                        new System.Data.Common.DataColumnMapping("Column2", "Column2"),
                        new System.Data.Common.DataColumnMapping("MatterName", "MatterName"),
                        new System.Data.Common.DataColumnMapping("Column6", "Column6"),
                        new System.Data.Common.DataColumnMapping("Column7", "Column7"),
                        new System.Data.Common.DataColumnMapping("Column8", "Column8"),
                        new System.Data.Common.DataColumnMapping("AvgRemain", "AvgRemain"),
                        new System.Data.Common.DataColumnMapping("Column9", "Column9"),
                        new System.Data.Common.DataColumnMapping("Column10", "Column10"),
                        new System.Data.Common.DataColumnMapping("DiffDebit", "DiffDebit"),
                        new System.Data.Common.DataColumnMapping("Column11", "Column11"),
                        new System.Data.Common.DataColumnMapping("Column12", "Column12"),
                        new System.Data.Common.DataColumnMapping("DiffCredit", "DiffCredit"),
                        new System.Data.Common.DataColumnMapping("Column3", "Column3"),
                        new System.Data.Common.DataColumnMapping("Column4", "Column4"),
                        new System.Data.Common.DataColumnMapping("xMatterPath", "xMatterPath"),
                        new System.Data.Common.DataColumnMapping("xIsInherited", "xIsInherited"),
                        new System.Data.Common.DataColumnMapping("xMatterHeader", "xMatterHeader"),
                        new System.Data.Common.DataColumnMapping("xIsHeader", "xIsHeader"),
                        new System.Data.Common.DataColumnMapping("xHasSerialFlow", "xHasSerialFlow"),
                        new System.Data.Common.DataColumnMapping("Column13", "Column13"),
                        new System.Data.Common.DataColumnMapping("Column14", "Column14"),
                        new System.Data.Common.DataColumnMapping("Column15", "Column15"),
                        new System.Data.Common.DataColumnMapping("Column16", "Column16"),
                        new System.Data.Common.DataColumnMapping("Column17", "Column17"),
                        new System.Data.Common.DataColumnMapping("Column18", "Column18"),
                        new System.Data.Common.DataColumnMapping("Column19", "Column19"),
                        new System.Data.Common.DataColumnMapping("Column20", "Column20"),
                        new System.Data.Common.DataColumnMapping("Column21", "Column21"),
                        new System.Data.Common.DataColumnMapping("Column5", "Column5"),
                        new System.Data.Common.DataColumnMapping("Column22", "Column22"),
                        new System.Data.Common.DataColumnMapping("Column23", "Column23")}),
            new System.Data.Common.DataTableMapping("Table4", "Table4", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("xMatter", "xMatter"),
                        new System.Data.Common.DataColumnMapping("xMatterCode", "xMatterCode"),
                        new System.Data.Common.DataColumnMapping("Column1", "Column1"),
                        new System.Data.Common.DataColumnMapping("MatterCode", "MatterCode"),
                        new System.Data.Common.DataColumnMapping("xDepot", "xDepot"),
                        new System.Data.Common.DataColumnMapping("Column2", "Column2"),
                        new System.Data.Common.DataColumnMapping("MatterName", "MatterName"),
                        new System.Data.Common.DataColumnMapping("Column6", "Column6"),
                        new System.Data.Common.DataColumnMapping("Column7", "Column7"),
                        new System.Data.Common.DataColumnMapping("Column8", "Column8"),
                        new System.Data.Common.DataColumnMapping("AvgRemain", "AvgRemain"),
                        new System.Data.Common.DataColumnMapping("Column9", "Column9"),
                        new System.Data.Common.DataColumnMapping("Column10", "Column10"),
                        new System.Data.Common.DataColumnMapping("DiffDebit", "DiffDebit"),
                        new System.Data.Common.DataColumnMapping("Column11", "Column11"),
                        new System.Data.Common.DataColumnMapping("Column12", "Column12"),
                        new System.Data.Common.DataColumnMapping("DiffCredit", "DiffCredit"),
                        new System.Data.Common.DataColumnMapping("Column3", "Column3"),
                        new System.Data.Common.DataColumnMapping("Column4", "Column4"),
                        new System.Data.Common.DataColumnMapping("xMatterPath", "xMatterPath"),
                        new System.Data.Common.DataColumnMapping("xIsInherited", "xIsInherited"),
                        new System.Data.Common.DataColumnMapping("xMatterHeader", "xMatterHeader"),
                        new System.Data.Common.DataColumnMapping("xIsHeader", "xIsHeader"),
                        new System.Data.Common.DataColumnMapping("xHasSerialFlow", "xHasSerialFlow"),
                        new System.Data.Common.DataColumnMapping("Column13", "Column13"),
                        new System.Data.Common.DataColumnMapping("Column14", "Column14"),
                        new System.Data.Common.DataColumnMapping("Column15", "Column15"),
                        new System.Data.Common.DataColumnMapping("Column16", "Column16"),
                        new System.Data.Common.DataColumnMapping("Column17", "Column17"),
                        new System.Data.Common.DataColumnMapping("Column18", "Column18"),
                        new System.Data.Common.DataColumnMapping("Column19", "Column19"),
                        new System.Data.Common.DataColumnMapping("Column20", "Column20"),
                        new System.Data.Common.DataColumnMapping("Column21", "Column21"),
                        new System.Data.Common.DataColumnMapping("Column5", "Column5"),
                        new System.Data.Common.DataColumnMapping("Column22", "Column22"),
                        new System.Data.Common.DataColumnMapping("Column23", "Column23")})});
            // 
            // sqlSelectCommand1
            // 
            this.sqlSelectCommand1.CommandText = "dbo.spMatterList_Select";
            this.sqlSelectCommand1.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlSelectCommand1.Connection = this.sqlConnection1;
            this.sqlSelectCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@xPeriod", System.Data.SqlDbType.Int, 4),
            new System.Data.SqlClient.SqlParameter("@xKol", System.Data.SqlDbType.Int, 4),
            new System.Data.SqlClient.SqlParameter("@CalcRemain", System.Data.SqlDbType.Bit, 1),
            new System.Data.SqlClient.SqlParameter("@xSubject", System.Data.SqlDbType.Int, 4),
            new System.Data.SqlClient.SqlParameter("@ShowExpress", System.Data.SqlDbType.Bit, 1)});
            // 
            // sqlConnection1
            // 
            this.sqlConnection1.ConnectionString = "Data Source=(local);Initial Catalog=Database;Integrated Security=True";
            this.sqlConnection1.FireInfoMessageEventOnUserErrors = false;
            // 
            // bsMatterSellPrice
            // 
            this.bsMatterSellPrice.DataMember = "spMatterSellPrice_Select";
            this.bsMatterSellPrice.DataSource = this.dsMatterList1;
            // 
            // sqldaMatterSellPriceList
            // 
            this.sqldaMatterSellPriceList.SelectCommand = this.sqlCommand1;
            this.sqldaMatterSellPriceList.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "spMatterSellPrice_Select", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("Column24", "Column24"),
                        new System.Data.Common.DataColumnMapping("Column25", "Column25")})});
            // 
            // sqlCommand1
            // 
            this.sqlCommand1.CommandText = "dbo.spMatterSellPrice_Select";
            this.sqlCommand1.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand1.Connection = this.sqlConnection1;
            this.sqlCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@xPeriod", System.Data.SqlDbType.Int, 4),
            new System.Data.SqlClient.SqlParameter("@xMatter", System.Data.SqlDbType.Int, 4)});
            // 
            // obneniaNavigator1
            // 
            this.obneniaNavigator1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.obneniaNavigator1.AddNewItem = null;
            this.obneniaNavigator1.AskBeforeSave = true;
            this.obneniaNavigator1.AutoSize = false;
            this.obneniaNavigator1.Bindingsrc = this.bsMatterList;
            this.obneniaNavigator1.btnInsertIsClickedNow = false;
            this.obneniaNavigator1.BtnPading = 0;
            this.obneniaNavigator1.ButtonsDisplayStyle = Lib.obneniaNavigator.NavigatorDisplayStyle.Image;
            this.obneniaNavigator1.CanUser = canUser1;
            this.obneniaNavigator1.CountItemFormat = "از {0}";
            this.obneniaNavigator1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.obneniaNavigator1.ds = this.dsMatterList1;
            this.obneniaNavigator1.Editable = false;
            this.obneniaNavigator1.EnableDelete = true;
            this.obneniaNavigator1.EnableEdit = true;
            this.obneniaNavigator1.EnableFirst = false;
            this.obneniaNavigator1.EnableInsert = true;
            this.obneniaNavigator1.EnableLast = false;
            this.obneniaNavigator1.EnableNext = false;
            this.obneniaNavigator1.EnableOnView = true;
            this.obneniaNavigator1.EnablePrevious = false;
            this.obneniaNavigator1.EnablePrint = true;
            this.obneniaNavigator1.EnableRefresh = true;
            this.obneniaNavigator1.EnableSave = false;
            this.obneniaNavigator1.ExportGridView = this.calvezaDatagrid1;
            this.obneniaNavigator1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.obneniaNavigator1.GridView = this.calvezaDatagrid1;
            this.obneniaNavigator1.GripMargin = new System.Windows.Forms.Padding(0);
            this.obneniaNavigator1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.obneniaNavigator1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnChangePrice,
            this.toolStripButton1});
            this.obneniaNavigator1.LableMessage = "";
            this.obneniaNavigator1.Location = new System.Drawing.Point(3, 386);
            this.obneniaNavigator1.MaintblName = null;
            this.obneniaNavigator1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.obneniaNavigator1.Name = "obneniaNavigator1";
            this.obneniaNavigator1.NotWorkInGrid = false;
            this.obneniaNavigator1.PositionItem = null;
            this.obneniaNavigator1.RecordFarsi = "رکورد";
            this.obneniaNavigator1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.obneniaNavigator1.SelectPrintKey = null;
            this.obneniaNavigator1.ShowCount = false;
            this.obneniaNavigator1.ShowDelete = true;
            this.obneniaNavigator1.ShowEdit = true;
            this.obneniaNavigator1.ShowInsert = true;
            this.obneniaNavigator1.ShowIObuttons = Lib.obneniaNavigator.ShowIOKind.Export;
            this.obneniaNavigator1.ShowNavigationButtons = true;
            this.obneniaNavigator1.ShowPrint = true;
            this.obneniaNavigator1.ShowRefresh = true;
            this.obneniaNavigator1.ShowRepeat = false;
            this.obneniaNavigator1.ShowSave = false;
            this.obneniaNavigator1.ShowSearch = false;
            this.obneniaNavigator1.Size = new System.Drawing.Size(663, 23);
            this.obneniaNavigator1.Sort = "";
            this.obneniaNavigator1.State = Lib.obneniaNavigator.NavigatorState.Browse;
            this.obneniaNavigator1.TabIndex = 1000009;
            this.obneniaNavigator1.Text = "obneniaNavigator1";
            this.obneniaNavigator1.OnView += new System.EventHandler(this.obneniaNavigator1_OnView);
            this.obneniaNavigator1.BeforeEditableChange += new System.ComponentModel.CancelEventHandler(this.obneniaNavigator1_BeforeEditableChange);
            this.obneniaNavigator1.BeforeDelete += new System.ComponentModel.CancelEventHandler(this.obneniaNavigator1_BeforeDelete);
            this.obneniaNavigator1.BeforeInsert += new System.ComponentModel.CancelEventHandler(this.obneniaNavigator1_BeforeInsert);
            this.obneniaNavigator1.AfterDelete += new System.EventHandler(this.obneniaNavigator1_AfterDelete);
            this.obneniaNavigator1.AfterRefresh += new System.EventHandler(this.obneniaNavigator1_AfterRefresh);
            this.obneniaNavigator1.AfterPositionChange += new System.EventHandler(this.obneniaNavigator1_AfterPositionChange);
            this.obneniaNavigator1.OnViewReport += new System.ComponentModel.CancelEventHandler(this.obneniaNavigator1_OnViewReport);
            // 
            // bsMatterList
            // 
            this.bsMatterList.DataMember = "spMatterList_Select";
            this.bsMatterList.DataSource = this.dsMatterList1;
            // 
            // calvezaDatagrid1
            // 
            this.calvezaDatagrid1.AllowUserToAddRows = false;
            this.calvezaDatagrid1.AllowUserToDeleteRows = false;
            this.calvezaDatagrid1.AutoGenerateColumns = false;
            this.calvezaDatagrid1.AutoNavigateToNextControlOnLastRow = false;
            this.calvezaDatagrid1.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 10F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.calvezaDatagrid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.calvezaDatagrid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.calvezaDatagrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.xMatterDataGridViewTextBoxColumn,
            this.xMattercodeDataGridViewTextBoxColumn,
            this.xMatterNameDataGridViewTextBoxColumn});
            this.calvezaDatagrid1.DataSource = this.bsMatterList;
            this.calvezaDatagrid1.DeSelectAfterLostFocus = false;
            this.calvezaDatagrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.calvezaDatagrid1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.calvezaDatagrid1.Font = new System.Drawing.Font("Tahoma", 10F);
            this.calvezaDatagrid1.Location = new System.Drawing.Point(3, 3);
            this.calvezaDatagrid1.MergedColomns = null;
            this.calvezaDatagrid1.MultiSelect = false;
            this.calvezaDatagrid1.Name = "calvezaDatagrid1";
            this.calvezaDatagrid1.NextControl = null;
            this.calvezaDatagrid1.PerControl = null;
            this.calvezaDatagrid1.RowHeadersWidth = 20;
            this.calvezaDatagrid1.RowTemplate.Height = 26;
            this.calvezaDatagrid1.Size = new System.Drawing.Size(663, 376);
            this.calvezaDatagrid1.TabIndex = 0;
            this.calvezaDatagrid1.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.calvezaDatagrid1_RowEnter);
            this.calvezaDatagrid1.Sorted += new System.EventHandler(this.calvezaDatagrid1_Sorted);
            this.calvezaDatagrid1.DoubleClick += new System.EventHandler(this.calvezaDatagrid1_DoubleClick);
            this.calvezaDatagrid1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.calvezaDatagrid1_KeyPress);
            this.calvezaDatagrid1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.calvezaDatagrid1_MouseDown);
            // 
            // xMatterDataGridViewTextBoxColumn
            // 
            this.xMatterDataGridViewTextBoxColumn.DataPropertyName = "xMatter";
            this.xMatterDataGridViewTextBoxColumn.HeaderText = "xMatter";
            this.xMatterDataGridViewTextBoxColumn.Name = "xMatterDataGridViewTextBoxColumn";
            this.xMatterDataGridViewTextBoxColumn.ReadOnly = true;
            this.xMatterDataGridViewTextBoxColumn.Visible = false;
            // 
            // xMattercodeDataGridViewTextBoxColumn
            // 
            this.xMattercodeDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xMattercodeDataGridViewTextBoxColumn.DataPropertyName = "xMatterCode";
            this.xMattercodeDataGridViewTextBoxColumn.HeaderText = "کد";
            this.xMattercodeDataGridViewTextBoxColumn.Name = "xMattercodeDataGridViewTextBoxColumn";
            // 
            // xMatterNameDataGridViewTextBoxColumn
            // 
            this.xMatterNameDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.xMatterNameDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xMatterNameDataGridViewTextBoxColumn.DataPropertyName = "MatterName";
            this.xMatterNameDataGridViewTextBoxColumn.HeaderText = "نام";
            this.xMatterNameDataGridViewTextBoxColumn.MinimumWidth = 200;
            this.xMatterNameDataGridViewTextBoxColumn.Name = "xMatterNameDataGridViewTextBoxColumn";
            this.xMatterNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // btnChangePrice
            // 
            this.btnChangePrice.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnChangePrice.Image = ((System.Drawing.Image)(resources.GetObject("btnChangePrice.Image")));
            this.btnChangePrice.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnChangePrice.Margin = new System.Windows.Forms.Padding(-2, 0, 0, 0);
            this.btnChangePrice.Name = "btnChangePrice";
            this.btnChangePrice.Size = new System.Drawing.Size(23, 23);
            this.btnChangePrice.Text = "تغییر قیمت";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 20);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.ToolTipText = "اطلاعات تکمیلی کالا";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "folder");
            this.imageList1.Images.SetKeyName(1, "item");
            // 
            // bsSerial
            // 
            this.bsSerial.DataMember = "spMatterSerial_Select";
            this.bsSerial.DataSource = this.dsMatterList1;
            // 
            // bsMatterTree
            // 
            this.bsMatterTree.DataSource = this.dsMatterList1;
            this.bsMatterTree.Position = 0;
            // 
            // sqldaSerial
            // 
            this.sqldaSerial.SelectCommand = this.sqlCommand2;
            this.sqldaSerial.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "spMatterSerial_Select", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("xMatter", "xMatter"),
                        new System.Data.Common.DataColumnMapping("Column26", "Column26"),
                        new System.Data.Common.DataColumnMapping("Column27", "Column27"),
                        new System.Data.Common.DataColumnMapping("Column28", "Column28")})});
            // 
            // sqlCommand2
            // 
            this.sqlCommand2.CommandText = "dbo.spMatterSerial_Select";
            this.sqlCommand2.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand2.Connection = this.sqlConnection1;
            this.sqlCommand2.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@xSubject", System.Data.SqlDbType.Int, 4)});
            // 
            // xMatterCode1DataGridViewTextBoxColumn
            // 
            this.xMatterCode1DataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xMatterCode1DataGridViewTextBoxColumn.DataPropertyName = "MatterCode";
            this.xMatterCode1DataGridViewTextBoxColumn.HeaderText = "MatterCode";
            this.xMatterCode1DataGridViewTextBoxColumn.Name = "xMatterCode1DataGridViewTextBoxColumn";
            this.xMatterCode1DataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // xDepotDataGridViewTextBoxColumn
            // 
            this.xDepotDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xDepotDataGridViewTextBoxColumn.DataPropertyName = "xDepot";
            this.xDepotDataGridViewTextBoxColumn.HeaderText = "xDepot";
            this.xDepotDataGridViewTextBoxColumn.Name = "xDepotDataGridViewTextBoxColumn";
            // 
            // xMatterPathDataGridViewTextBoxColumn
            // 
            this.xMatterPathDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xMatterPathDataGridViewTextBoxColumn.DataPropertyName = "xMatterPath";
            this.xMatterPathDataGridViewTextBoxColumn.HeaderText = "xMatterPath";
            this.xMatterPathDataGridViewTextBoxColumn.Name = "xMatterPathDataGridViewTextBoxColumn";
            this.xMatterPathDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // xIsInheritedDataGridViewCheckBoxColumn
            // 
            this.xIsInheritedDataGridViewCheckBoxColumn.DataPropertyName = "xIsInherited";
            this.xIsInheritedDataGridViewCheckBoxColumn.HeaderText = "xIsInherited";
            this.xIsInheritedDataGridViewCheckBoxColumn.Name = "xIsInheritedDataGridViewCheckBoxColumn";
            // 
            // xMatterInheritedPathDataGridViewTextBoxColumn
            // 
            this.xMatterInheritedPathDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xMatterInheritedPathDataGridViewTextBoxColumn.DataPropertyName = "xMatterInheritedPath";
            this.xMatterInheritedPathDataGridViewTextBoxColumn.HeaderText = "xMatterInheritedPath";
            this.xMatterInheritedPathDataGridViewTextBoxColumn.Name = "xMatterInheritedPathDataGridViewTextBoxColumn";
            this.xMatterInheritedPathDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // xMatterHeaderDataGridViewTextBoxColumn
            // 
            this.xMatterHeaderDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xMatterHeaderDataGridViewTextBoxColumn.DataPropertyName = "xMatterHeader";
            this.xMatterHeaderDataGridViewTextBoxColumn.HeaderText = "xMatterHeader";
            this.xMatterHeaderDataGridViewTextBoxColumn.Name = "xMatterHeaderDataGridViewTextBoxColumn";
            // 
            // xIsHeaderDataGridViewTextBoxColumn
            // 
            this.xIsHeaderDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xIsHeaderDataGridViewTextBoxColumn.DataPropertyName = "xIsHeader";
            this.xIsHeaderDataGridViewTextBoxColumn.HeaderText = "xIsHeader";
            this.xIsHeaderDataGridViewTextBoxColumn.Name = "xIsHeaderDataGridViewTextBoxColumn";
            // 
            // xHasSerialFlowDataGridViewCheckBoxColumn
            // 
            this.xHasSerialFlowDataGridViewCheckBoxColumn.DataPropertyName = "xHasSerialFlow";
            this.xHasSerialFlowDataGridViewCheckBoxColumn.HeaderText = "xHasSerialFlow";
            this.xHasSerialFlowDataGridViewCheckBoxColumn.Name = "xHasSerialFlowDataGridViewCheckBoxColumn";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.calvezaDatagrid1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.obneniaNavigator1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblHeader, 0, 2);
            this.tableLayoutPanel1.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 36);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(669, 433);
            this.tableLayoutPanel1.TabIndex = 999999996;
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHeader.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblHeader.ForeColor = System.Drawing.Color.Red;
            this.lblHeader.Location = new System.Drawing.Point(3, 413);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(663, 20);
            this.lblHeader.TabIndex = 1000017;
            this.lblHeader.Tag = "Label";
            // 
            // bsCurSerial
            // 
            this.bsCurSerial.DataMember = "spMatterSerial_Select";
            this.bsCurSerial.DataSource = this.dsMatterList1;
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.Controls.Add(this.tbAccountNo);
            this.panel3.Controls.Add(this.lblName);
            this.panel3.Font = new System.Drawing.Font("Tahoma", 10F);
            this.panel3.Location = new System.Drawing.Point(284, 2);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(384, 33);
            this.panel3.TabIndex = 1000000001;
            // 
            // tbAccountNo
            // 
            this.tbAccountNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbAccountNo.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tbAccountNo.ForeColor = System.Drawing.Color.Black;
            this.tbAccountNo.Location = new System.Drawing.Point(2, 2);
            this.tbAccountNo.Margin = new System.Windows.Forms.Padding(2);
            this.tbAccountNo.Name = "tbAccountNo";
            this.tbAccountNo.Size = new System.Drawing.Size(299, 28);
            this.tbAccountNo.TabIndex = 1;
            this.tbAccountNo.TextChanged += new System.EventHandler(this.tbAccountNo_TextChanged);
            this.tbAccountNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbAccountNo_KeyDown);
            // 
            // lblName
            // 
            this.lblName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblName.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblName.Location = new System.Drawing.Point(214, 3);
            this.lblName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(166, 24);
            this.lblName.TabIndex = 1000005;
            this.lblName.Tag = "Label";
            this.lblName.Text = "جستجو";
            // 
            // frmMatterList
            // 
            this.AllowMaximize = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.CashForm = true;
            this.ClientSize = new System.Drawing.Size(669, 521);
            this.Controls.Add(this.cmxBasedOn);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.label2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = true;
            this.Name = "frmMatterList";
            this.Tag = "frmMatterList";
            this.Text = "لیست کالا";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMatterList_FormClosed);
            this.Load += new System.EventHandler(this.frmPersonList_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMatterList_KeyDown);
            this.Resize += new System.EventHandler(this.frmMatterList_Resize);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.panel3, 0);
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.Controls.SetChildIndex(this.cmxBasedOn, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dsMatterList1)).EndInit();
            this.cmEdit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsMatterSellPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obneniaNavigator1)).EndInit();
            this.obneniaNavigator1.ResumeLayout(false);
            this.obneniaNavigator1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsMatterList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calvezaDatagrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSerial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMatterTree)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsCurSerial)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmxBasedOn;
        private System.Windows.Forms.TextBox tbAccountNo;
        private System.Windows.Forms.ContextMenuStrip cmEdit;
        private System.Windows.Forms.ToolStripMenuItem نمايشريزحسابToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ويرايشحسابToolStripMenuItem;
        private System.Data.SqlClient.SqlDataAdapter sqldaMatterList;
        private System.Data.SqlClient.SqlCommand sqlSelectCommand1;
        private System.Data.SqlClient.SqlConnection sqlConnection1;
        private System.Data.SqlClient.SqlDataAdapter sqldaMatterSellPriceList;
        private System.Data.SqlClient.SqlCommand sqlCommand1;
        private Restaurant.def.ds.dsMatterList dsMatterList1;
        private System.Windows.Forms.BindingSource bsMatterSellPrice;
        private Lib.obneniaNavigator obneniaNavigator1;
        private System.Windows.Forms.BindingSource bsMatterTree;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Data.SqlClient.SqlDataAdapter sqldaSerial;
        private System.Data.SqlClient.SqlCommand sqlCommand2;
        private System.Windows.Forms.BindingSource bsSerial;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.BindingSource bsMatterList;
        private Components.obneniaDataGridViewTextBoxColumn xMatterCode1DataGridViewTextBoxColumn;
        private Components.obneniaDataGridViewTextBoxColumn xDepotDataGridViewTextBoxColumn;
        private Components.obneniaDataGridViewTextBoxColumn xMatterPathDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn xIsInheritedDataGridViewCheckBoxColumn;
        private Components.obneniaDataGridViewTextBoxColumn xMatterInheritedPathDataGridViewTextBoxColumn;
        private Components.obneniaDataGridViewTextBoxColumn xMatterHeaderDataGridViewTextBoxColumn;
        private Components.obneniaDataGridViewTextBoxColumn xIsHeaderDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn xHasSerialFlowDataGridViewCheckBoxColumn;
        private Components.obneniaDataGridViewTextBoxColumn xBuyTaxDataGridViewTextBoxColumn;
        private Components.obneniaDataGridViewPriceTextBoxColumn xBuyTaxPriceDataGridViewTextBoxColumn;
        private System.Windows.Forms.ToolStripButton btnChangePrice;
        private System.Windows.Forms.BindingSource bsCurSerial;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.DataGridViewTextBoxColumn xMatterDataGridViewTextBoxColumn;
        private Components.obneniaDataGridViewTextBoxColumn xMattercodeDataGridViewTextBoxColumn;
        private Components.obneniaDataGridViewTextBoxColumn xMatterNameDataGridViewTextBoxColumn;
        private Components.DataGridViewMrg calvezaDatagrid1;
    }
}
