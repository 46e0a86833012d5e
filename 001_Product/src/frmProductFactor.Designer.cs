namespace Product
{
    partial class frmProductFactor
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.bsFactor = new System.Windows.Forms.BindingSource(this.components);
            this.sqldaProductFactor = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlCommand9 = new System.Data.SqlClient.SqlCommand();
            this.sqlDeleteCommand = new System.Data.SqlClient.SqlCommand();
            this.sqlConnection1 = new System.Data.SqlClient.SqlConnection();
            this.sqlInsertCommand = new System.Data.SqlClient.SqlCommand();
            this.sqlUpdateCommand = new System.Data.SqlClient.SqlCommand();
            this.obneniaNavigator1 = new Lib.obneniaNavigator();
            this.sqldaUser = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlCommand3 = new System.Data.SqlClient.SqlCommand();
            this.sqldaProduct_Combo = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlCommand1 = new System.Data.SqlClient.SqlCommand();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dsProductFactor1 = new Product.Input.ds.dsProductFactor();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmxDepot = new Components.obneniaComboBoxPro(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.tbAleki = new System.Windows.Forms.TextBox();
            this.tbAmount = new Components.DecimalTextBox(this.components);
            this.tbDate = new Components.obneniaDateTextbox();
            this.cmxUser = new Components.obneniaComboBoxPro(this.components);
            this.tbFactorNo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cmxProductCode = new Product.SelectProduct();
            this.label8 = new System.Windows.Forms.Label();
            this.bsUser = new System.Windows.Forms.BindingSource(this.components);
            this.bsProduct = new System.Windows.Forms.BindingSource(this.components);
            this.sqldaDepot_Combo = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlCommand2 = new System.Data.SqlClient.SqlCommand();
            this.bsDepot = new System.Windows.Forms.BindingSource(this.components);
            this.sqldaProductDetailsSelect = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlCommand4 = new System.Data.SqlClient.SqlCommand();
            this.bsProductDetailsList = new System.Windows.Forms.BindingSource(this.components);
            this.sqldaSetProductPrice = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlCommand5 = new System.Data.SqlClient.SqlCommand();
            this.label1 = new System.Windows.Forms.Label();
            this.calvezaDatagrid1 = new Components.DataGridViewMrg();
            this.nvgtrProductDetails = new Lib.obneniaNavigator();
            this.sqldaProductFactorDetails = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlCommand6 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand7 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand8 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand10 = new System.Data.SqlClient.SqlCommand();
            this.bsFactorDetails = new System.Windows.Forms.BindingSource(this.components);
            this.tbPriceSum = new Components.CalvezaPrice();
            this.tbPrice = new Components.CalvezaPrice();
            this.label4 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.bsDepot4D = new System.Windows.Forms.BindingSource(this.components);
            this.sqldaMatterCombo = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlCommand11 = new System.Data.SqlClient.SqlCommand();
            this.bsMatter = new System.Windows.Forms.BindingSource(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.tbExpense = new Components.CalvezaPrice();
            this.tbAleki2 = new System.Windows.Forms.TextBox();
            this.sqldaProductFactorDerives = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlCommand12 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand13 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand14 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand15 = new System.Data.SqlClient.SqlCommand();
            this.sqldaProductDerives_Select = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlCommand16 = new System.Data.SqlClient.SqlCommand();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.nvgtrProductDrives = new Lib.obneniaNavigator();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.dgvFactorDerives = new Components.obneniaDataGridView();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.bsFactorDerives = new System.Windows.Forms.BindingSource(this.components);
            this.bsProductDerivesList = new System.Windows.Forms.BindingSource(this.components);
            this.btnInsertDetails = new System.Windows.Forms.ToolStripButton();
            this.xDataGridViewTextBoxColumn1 = new Components.obneniaDataGridViewTextBoxColumn();
            this.xProductFactorDataGridViewTextBoxColumn1 = new Components.obneniaDataGridViewTextBoxColumn();
            this.xMatterDataGridViewTextBoxColumn1 = new Components.obneniaDataGridViewTextBoxColumn();
            this.xDepotDataGridViewTextBoxColumn = new Components.obneniaDataGridViewComboBoxColumn();
            this.xMatterCodeDataGridViewTextBoxColumn = new Components.obneniaDataGridViewTextAndButtonColumn();
            this.xMatterNameDataGridViewTextBoxColumn = new Components.obneniaDataGridViewTextBoxColumn();
            this.xUnitNameDataGridViewTextBoxColumn = new Components.obneniaDataGridViewTextBoxColumn();
            this.xAmountDataGridViewTextBoxColumn1 = new Components.obneniaDataGridViewTextBoxColumn();
            this.xPriceDataGridViewTextBoxColumn1 = new Components.obneniaDataGridViewPriceTextBoxColumn();
            this.xSumDataGridViewTextBoxColumn1 = new Components.obneniaDataGridViewPriceTextBoxColumn();
            this.label6 = new System.Windows.Forms.Label();
            this.xDepotNo = new Components.obneniaDataGridViewTextAndButtonColumn();
            this.xDepot_Name = new Components.obneniaDataGridViewTextBoxColumn();
            this.xMatterCode = new Components.obneniaDataGridViewTextAndButtonColumn();
            this.xMatterName = new Components.obneniaDataGridViewTextBoxColumn();
            this.xAmountDataGridViewTextBoxColumn = new Components.obneniaDataGridViewTextBoxColumn();
            this.xUnit_Name = new Components.obneniaDataGridViewTextBoxColumn();
            this.xPriceDataGridViewTextBoxColumn = new Components.CalvezaDataGridViewPriceTextBoxColumn();
            this.xSumDataGridViewTextBoxColumn = new Components.CalvezaDataGridViewPriceTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bsFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obneniaNavigator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsProductFactor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDepot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductDetailsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calvezaDatagrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nvgtrProductDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFactorDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDepot4D)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMatter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nvgtrProductDrives)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFactorDerives)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFactorDerives)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductDerivesList)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // sqldaProductFactor
            // 
            this.sqldaProductFactor.DeleteCommand = this.sqlDeleteCommand;
            this.sqldaProductFactor.InsertCommand = this.sqlInsertCommand;
            this.sqldaProductFactor.SelectCommand = this.sqlCommand9;
            this.sqldaProductFactor.UpdateCommand = this.sqlUpdateCommand;
            this.sqldaProductFactor.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "spProductFactor_Select")});
            // 
            // sqlCommand9
            // 
            this.sqlCommand9.CommandText = "dbo.spProductFactor_Select";
            this.sqlCommand9.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand9.Connection = this.sqlConnection1;
            this.sqlCommand9.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@xWhich", System.Data.SqlDbType.NVarChar, 50),
            new System.Data.SqlClient.SqlParameter("@xPeriod_", System.Data.SqlDbType.NVarChar, 50),
            new System.Data.SqlClient.SqlParameter("@xFactor_", System.Data.SqlDbType.NVarChar, 50),
            new System.Data.SqlClient.SqlParameter("@xCreator_", System.Data.SqlDbType.NVarChar, 50),
            new System.Data.SqlClient.SqlParameter("@Id", System.Data.SqlDbType.Int, 4)});
            // 
            // sqlInsertCommand
            // 
            this.sqlInsertCommand.CommandText = "dbo.spProductFactor_Insert";
            this.sqlInsertCommand.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlInsertCommand.Connection = this.sqlConnection1;
            this.sqlInsertCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@xNo", System.Data.SqlDbType.NVarChar, 50, "xNo"),
            new System.Data.SqlClient.SqlParameter("@xDate", System.Data.SqlDbType.NVarChar, 50, "xDate"),
            new System.Data.SqlClient.SqlParameter("@xProduct_", System.Data.SqlDbType.Int, 4, "xProduct_"),
            new System.Data.SqlClient.SqlParameter("@xDepot_", System.Data.SqlDbType.Int, 4, "xDepot_"),
            new System.Data.SqlClient.SqlParameter("@xCount", System.Data.SqlDbType.Decimal, 9, "xCount"),
            new System.Data.SqlClient.SqlParameter("@xAmount", System.Data.SqlDbType.Decimal, 9, "xAmount"),
            new System.Data.SqlClient.SqlParameter("@xPrice", System.Data.SqlDbType.Decimal, 9, "xPrice"),
            new System.Data.SqlClient.SqlParameter("@xPriceSum", System.Data.SqlDbType.Decimal, 9, "xPriceSum"),
            new System.Data.SqlClient.SqlParameter("@xExpense", System.Data.SqlDbType.Decimal, 9, "xExpense"),
            new System.Data.SqlClient.SqlParameter("@xPeriod_", System.Data.SqlDbType.Int, 4, "xPeriod_"),
            new System.Data.SqlClient.SqlParameter("@xCreator_", System.Data.SqlDbType.Int, 4)});
            // 
            // sqlUpdateCommand
            // 
            this.sqlUpdateCommand.CommandText = "dbo.spProductFactor_Update";
            this.sqlUpdateCommand.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlUpdateCommand.Connection = this.sqlConnection1;
            this.sqlUpdateCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@x_", System.Data.SqlDbType.Int, 4, "x_"),
            new System.Data.SqlClient.SqlParameter("@xNo", System.Data.SqlDbType.NVarChar, 50, "xNo"),
            new System.Data.SqlClient.SqlParameter("@xDate", System.Data.SqlDbType.NVarChar, 50, "xDate"),
            new System.Data.SqlClient.SqlParameter("@xProduct_", System.Data.SqlDbType.Int, 4, "xProduct_"),
            new System.Data.SqlClient.SqlParameter("@xDepot_", System.Data.SqlDbType.Int, 4, "xDepot_"),
            new System.Data.SqlClient.SqlParameter("@xCount", System.Data.SqlDbType.Decimal, 9, "xCount"),
            new System.Data.SqlClient.SqlParameter("@xAmount", System.Data.SqlDbType.Decimal, 9, "xAmount"),
            new System.Data.SqlClient.SqlParameter("@xPrice", System.Data.SqlDbType.Decimal, 9, "xPrice"),
            new System.Data.SqlClient.SqlParameter("@xPriceSum", System.Data.SqlDbType.Decimal, 9, "xPriceSum"),
            new System.Data.SqlClient.SqlParameter("@xExpense", System.Data.SqlDbType.Decimal, 9, "xExpense"),
            new System.Data.SqlClient.SqlParameter("@xPeriod_", System.Data.SqlDbType.Int, 4, "xPeriod_"),
            new System.Data.SqlClient.SqlParameter("@xCreator_", System.Data.SqlDbType.Int, 4)});
            // 
            // sqlDeleteCommand
            // 
            this.sqlDeleteCommand.CommandText = "dbo.spProductFactor_Delete";
            this.sqlDeleteCommand.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlDeleteCommand.Connection = this.sqlConnection1;
            this.sqlDeleteCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@x_", System.Data.SqlDbType.Int, 4, "x_")});
            // 
            // sqldaProductFactorDetails
            // 
            this.sqldaProductFactorDetails.DeleteCommand = this.sqlCommand10;
            this.sqldaProductFactorDetails.InsertCommand = this.sqlCommand7;
            this.sqldaProductFactorDetails.SelectCommand = this.sqlCommand6;
            this.sqldaProductFactorDetails.UpdateCommand = this.sqlCommand8;
            this.sqldaProductFactorDetails.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "spProductFactorDetails_Select")});
            // 
            // sqlCommand6
            // 
            this.sqlCommand6.CommandText = "dbo.spProductFactorDetails_Select";
            this.sqlCommand6.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand6.Connection = this.sqlConnection1;
            this.sqlCommand6.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@xWhich", System.Data.SqlDbType.NVarChar, 50),
            new System.Data.SqlClient.SqlParameter("@xPeriod_", System.Data.SqlDbType.NVarChar, 50),
            new System.Data.SqlClient.SqlParameter("@xFactor_", System.Data.SqlDbType.NVarChar, 50),
            new System.Data.SqlClient.SqlParameter("@xCreator_", System.Data.SqlDbType.NVarChar, 50),
            new System.Data.SqlClient.SqlParameter("@Id", System.Data.SqlDbType.Int, 4),
            new System.Data.SqlClient.SqlParameter("@xIsDerive", System.Data.SqlDbType.Bit, 1, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, false)});
            // 
            // sqlCommand7
            // 
            this.sqlCommand7.CommandText = "dbo.spProductFactorDetails_Insert";
            this.sqlCommand7.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand7.Connection = this.sqlConnection1;
            this.sqlCommand7.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@x_Factor", System.Data.SqlDbType.Int, 4, "x_Factor"),
            new System.Data.SqlClient.SqlParameter("@yRecId", System.Data.SqlDbType.Int, 4, "yRecId"),
            new System.Data.SqlClient.SqlParameter("@xDepot_", System.Data.SqlDbType.Int, 4, "xDepot_"),
            new System.Data.SqlClient.SqlParameter("@xMatter", System.Data.SqlDbType.Int, 4, "xMatter"),
            new System.Data.SqlClient.SqlParameter("@xMath", System.Data.SqlDbType.Decimal, 9, "xMath"),
            new System.Data.SqlClient.SqlParameter("@xPrice", System.Data.SqlDbType.Decimal, 9, "xPrice"),
            new System.Data.SqlClient.SqlParameter("@xMathSum", System.Data.SqlDbType.Decimal, 9, "xMathSum"),
            new System.Data.SqlClient.SqlParameter("@xIsDerive", System.Data.SqlDbType.Bit, 1, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, false)});
            // 
            // sqlCommand8
            // 
            this.sqlCommand8.CommandText = "dbo.spProductFactorDetails_Update";
            this.sqlCommand8.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand8.Connection = this.sqlConnection1;
            this.sqlCommand8.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@x_", System.Data.SqlDbType.Int, 4, "x_"),
            new System.Data.SqlClient.SqlParameter("@x_Factor", System.Data.SqlDbType.Int, 4, "x_Factor"),
            new System.Data.SqlClient.SqlParameter("@yRecId", System.Data.SqlDbType.Int, 4, "yRecId"),
            new System.Data.SqlClient.SqlParameter("@xDepot_", System.Data.SqlDbType.Int, 4, "xDepot_"),
            new System.Data.SqlClient.SqlParameter("@xMatter", System.Data.SqlDbType.Int, 4, "xMatter"),
            new System.Data.SqlClient.SqlParameter("@xMath", System.Data.SqlDbType.Decimal, 9, "xMath"),
            new System.Data.SqlClient.SqlParameter("@xPrice", System.Data.SqlDbType.Decimal, 9, "xPrice"),
            new System.Data.SqlClient.SqlParameter("@xMathSum", System.Data.SqlDbType.Decimal, 9, "xMathSum")});
            // 
            // sqlCommand10
            // 
            this.sqlCommand10.CommandText = "dbo.spProductFactorDetails_Delete";
            this.sqlCommand10.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand10.Connection = this.sqlConnection1;
            this.sqlCommand10.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@x_", System.Data.SqlDbType.Int, 4, "x_")});
            // 
            // sqldaProductFactorDerives
            // 
            this.sqldaProductFactorDerives.DeleteCommand = this.sqlCommand15;
            this.sqldaProductFactorDerives.InsertCommand = this.sqlCommand13;
            this.sqldaProductFactorDerives.SelectCommand = this.sqlCommand12;
            this.sqldaProductFactorDerives.UpdateCommand = this.sqlCommand14;
            this.sqldaProductFactorDerives.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "spProductFactorDerives_Select")});
            // 
            // sqlCommand12
            // 
            this.sqlCommand12.CommandText = "dbo.spProductFactorDetails_Select";
            this.sqlCommand12.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand12.Connection = this.sqlConnection1;
            this.sqlCommand12.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@xWhich", System.Data.SqlDbType.NVarChar, 50),
            new System.Data.SqlClient.SqlParameter("@xFactor_", System.Data.SqlDbType.NVarChar, 50),
            new System.Data.SqlClient.SqlParameter("@Id", System.Data.SqlDbType.Int, 4),
            new System.Data.SqlClient.SqlParameter("@xIsDerive", System.Data.SqlDbType.Bit, 1, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, true)});
            // 
            // sqlCommand13
            // 
            this.sqlCommand13.CommandText = "dbo.spProductFactorDetails_Insert";
            this.sqlCommand13.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand13.Connection = this.sqlConnection1;
            this.sqlCommand13.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@x_Factor", System.Data.SqlDbType.Int, 4, "x_Factor"),
            new System.Data.SqlClient.SqlParameter("@yRecId", System.Data.SqlDbType.Int, 4, "yRecId"),
            new System.Data.SqlClient.SqlParameter("@xDepot_", System.Data.SqlDbType.Int, 4, "xDepot_"),
            new System.Data.SqlClient.SqlParameter("@xMatter", System.Data.SqlDbType.Int, 4, "xMatter"),
            new System.Data.SqlClient.SqlParameter("@xMath", System.Data.SqlDbType.Decimal, 9, "xMath"),
            new System.Data.SqlClient.SqlParameter("@xPrice", System.Data.SqlDbType.Decimal, 9, "xPrice"),
            new System.Data.SqlClient.SqlParameter("@xMathSum", System.Data.SqlDbType.Decimal, 9, "xMathSum"),
            new System.Data.SqlClient.SqlParameter("@xIsDerive", System.Data.SqlDbType.Bit, 1, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, true)});
            // 
            // sqlCommand14
            // 
            this.sqlCommand14.CommandText = "dbo.spProductFactorDetails_Update";
            this.sqlCommand14.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand14.Connection = this.sqlConnection1;
            this.sqlCommand14.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@x_", System.Data.SqlDbType.Int, 4, "x_"),
            new System.Data.SqlClient.SqlParameter("@x_Factor", System.Data.SqlDbType.Int, 4, "x_Factor"),
            new System.Data.SqlClient.SqlParameter("@yRecId", System.Data.SqlDbType.Int, 4, "yRecId"),
            new System.Data.SqlClient.SqlParameter("@xDepot_", System.Data.SqlDbType.Int, 4, "xDepot_"),
            new System.Data.SqlClient.SqlParameter("@xMatter", System.Data.SqlDbType.Int, 4, "xMatter"),
            new System.Data.SqlClient.SqlParameter("@xMath", System.Data.SqlDbType.Decimal, 9, "xMath"),
            new System.Data.SqlClient.SqlParameter("@xPrice", System.Data.SqlDbType.Decimal, 9, "xPrice"),
            new System.Data.SqlClient.SqlParameter("@xMathSum", System.Data.SqlDbType.Decimal, 9, "xMathSum")});
            // 
            // sqlCommand15
            // 
            this.sqlCommand15.CommandText = "dbo.spProductFactorDetails_Delete";
            this.sqlCommand15.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand15.Connection = this.sqlConnection1;
            this.sqlCommand15.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@x_", System.Data.SqlDbType.Int, 4, "x_")});
            // 
            // sqldaUser
            // 
            this.sqldaUser.SelectCommand = this.sqlCommand3;
            this.sqldaUser.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "spUser")});
            // 
            // sqlCommand3
            // 
            this.sqlCommand3.CommandText = "dbo.spUser_Combo";
            this.sqlCommand3.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand3.Connection = this.sqlConnection1;
            this.sqlCommand3.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@xUserSelect", System.Data.SqlDbType.Int, 4)});
            // 
            // sqldaProduct_Combo
            // 
            this.sqldaProduct_Combo.SelectCommand = this.sqlCommand1;
            this.sqldaProduct_Combo.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "spProduct_Combo")});
            // 
            // sqlCommand1
            // 
            this.sqlCommand1.CommandText = "dbo.spProduct_Combo";
            this.sqlCommand1.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand1.Connection = this.sqlConnection1;
            this.sqlCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@xUserSelect", System.Data.SqlDbType.Int, 4)});
            // 
            // sqldaDepot_Combo
            // 
            this.sqldaDepot_Combo.SelectCommand = this.sqlCommand2;
            this.sqldaDepot_Combo.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "spDepot_Combo")});
            // 
            // sqlCommand2
            // 
            this.sqlCommand2.CommandText = "dbo.spDepotNo_Combo";
            this.sqlCommand2.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand2.Connection = this.sqlConnection1;
            // 
            // sqldaMatterCombo
            // 
            this.sqldaMatterCombo.SelectCommand = this.sqlCommand11;
            this.sqldaMatterCombo.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "spMatter_Combo")});
            // 
            // sqlCommand11
            // 
            this.sqlCommand11.CommandText = "dbo.spMatter_Combo";
            this.sqlCommand11.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand11.Connection = this.sqlConnection1;
            // 
            // sqldaProductDetailsSelect
            // 
            this.sqldaProductDetailsSelect.SelectCommand = this.sqlCommand4;
            this.sqldaProductDetailsSelect.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "spProductDetails_Select")});
            // 
            // sqlCommand4
            // 
            this.sqlCommand4.CommandText = "dbo.spDTProductDetails_Select";
            this.sqlCommand4.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand4.Connection = this.sqlConnection1;
            this.sqlCommand4.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@xProduct", System.Data.SqlDbType.NVarChar, 50),
            new System.Data.SqlClient.SqlParameter("@xDate", System.Data.SqlDbType.NVarChar, 50),
            new System.Data.SqlClient.SqlParameter("@xIsDerive", System.Data.SqlDbType.Bit, 1, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, false)});
            // 
            // sqldaProductDerives_Select
            // 
            this.sqldaProductDerives_Select.SelectCommand = this.sqlCommand16;
            this.sqldaProductDerives_Select.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "spProductDerives_Select")});
            // 
            // sqlCommand16
            // 
            this.sqlCommand16.CommandText = "dbo.spDTProductDetails_Select";
            this.sqlCommand16.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand16.Connection = this.sqlConnection1;
            this.sqlCommand16.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@xProduct", System.Data.SqlDbType.NVarChar, 50),
            new System.Data.SqlClient.SqlParameter("@xDate", System.Data.SqlDbType.NVarChar, 50),
            new System.Data.SqlClient.SqlParameter("@xIsDerive", System.Data.SqlDbType.Bit, 1, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, true)});
            // 
            // sqldaSetProductPrice
            // 
            this.sqldaSetProductPrice.SelectCommand = this.sqlCommand5;
            this.sqldaSetProductPrice.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "Table")});
            // 
            // sqlCommand5
            // 
            this.sqlCommand5.CommandText = "dbo.spSetProductPrice";
            this.sqlCommand5.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand5.Connection = this.sqlConnection1;
            this.sqlCommand5.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@xDate", System.Data.SqlDbType.NVarChar, 50),
            new System.Data.SqlClient.SqlParameter("@xProduct", System.Data.SqlDbType.NVarChar, 50),
            new System.Data.SqlClient.SqlParameter("@xPeriod", System.Data.SqlDbType.NVarChar, 50),
            new System.Data.SqlClient.SqlParameter("@xUser", System.Data.SqlDbType.NVarChar, 50),
            new System.Data.SqlClient.SqlParameter("@xSumOfDetailsCost", System.Data.SqlDbType.Decimal, 9, System.Data.ParameterDirection.Output, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null)});
            // 
            // bsFactor
            // 
            this.bsFactor.DataMember = "spProductFactor_Select";
            this.bsFactor.DataSource = this.dsProductFactor1;
            // 
            // bsFactorDetails
            // 
            this.bsFactorDetails.DataMember = "spProductFactorDetails_Select";
            this.bsFactorDetails.DataSource = this.dsProductFactor1;
            // 
            // bsFactorDerives
            // 
            this.bsFactorDerives.DataMember = "spProductFactorDerives_Select";
            this.bsFactorDerives.DataSource = this.dsProductFactor1;
            // 
            // bsUser
            // 
            this.bsUser.DataMember = "spUser";
            this.bsUser.DataSource = this.dsProductFactor1;
            // 
            // bsProduct
            // 
            this.bsProduct.DataMember = "spProduct_Combo";
            this.bsProduct.DataSource = this.dsProductFactor1;
            // 
            // bsDepot
            // 
            this.bsDepot.DataMember = "spDepot_Combo";
            this.bsDepot.DataSource = this.dsProductFactor1;
            // 
            // bsDepot4D
            // 
            this.bsDepot4D.DataMember = "spDepot_Combo";
            this.bsDepot4D.DataSource = this.dsProductFactor1;
            // 
            // bsMatter
            // 
            this.bsMatter.DataMember = "spMatter_Combo";
            this.bsMatter.DataSource = this.dsProductFactor1;
            // 
            // bsProductDetailsList
            // 
            this.bsProductDetailsList.DataMember = "spProductDetails_Select";
            this.bsProductDetailsList.DataSource = this.dsProductFactor1;
            // 
            // bsProductDerivesList
            // 
            this.bsProductDerivesList.DataMember = "spProductDerives_Select";
            this.bsProductDerivesList.DataSource = this.dsProductFactor1;
            this.bsDepot.CurrentChanged += new System.EventHandler(this.bsDepot_CurrentChanged);
            this.sqldaProductDetailsSelect.RowUpdated += new System.Data.SqlClient.SqlRowUpdatedEventHandler(this.sqldaProductDetailsSelect_RowUpdated);
            this.sqldaProductDerives_Select.RowUpdated += new System.Data.SqlClient.SqlRowUpdatedEventHandler(this.sqldaProductDerives_Select_RowUpdated);
            // 
            // dsProductFactor1
            // 
            this.dsProductFactor1.DataSetName = "dsProductFactor";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBox2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.groupBox3, 0, 2);
            // 
            // groupBox1
            // 
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Text = "برگه توليد";
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.tbFactorNo);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.tbDate);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.cmxProductCode);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.cmxDepot);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.tbAmount);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.tbExpense);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.tbPrice);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.tbPriceSum);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.cmxUser);
            this.groupBox1.Controls.Add(this.tbAleki);
            this.groupBox1.Controls.Add(this.tbAleki2);
            this.groupBox1.Controls.Add(this.textBox1);
            this.groupBox1.Controls.Add(this.checkBox1);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(720, 24);
            this.label2.Text = "شماره";
            this.label2.Name = "label2";
            // 
            // tbFactorNo
            // 
            this.tbFactorNo.Location = new System.Drawing.Point(610, 20);
            this.tbFactorNo.Size = new System.Drawing.Size(100, 21);
            this.tbFactorNo.TabIndex = 0;
            this.tbFactorNo.Name = "tbFactorNo";
            this.tbFactorNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFactor, "xNo", true));
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(520, 24);
            this.label5.Text = "تاريخ";
            this.label5.Name = "label5";
            // 
            // tbDate
            // 
            this.tbDate.Location = new System.Drawing.Point(410, 20);
            this.tbDate.Size = new System.Drawing.Size(100, 21);
            this.tbDate.TabIndex = 1;
            this.tbDate.Name = "tbDate";
            this.tbDate.DataBindings.Add(new System.Windows.Forms.Binding("Date", this.bsFactor, "xDate", true));
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(720, 56);
            this.label8.Text = "محصول";
            this.label8.Name = "label8";
            // 
            // cmxProductCode
            // 
            this.cmxProductCode.HasExistingBindingSource = true;
            this.cmxProductCode.Bindingsrc = this.bsProduct;
            this.cmxProductCode.Location = new System.Drawing.Point(410, 52);
            this.cmxProductCode.Size = new System.Drawing.Size(300, 28);
            this.cmxProductCode.TabIndex = 2;
            this.cmxProductCode.Name = "cmxProductCode";
            this.cmxProductCode.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsFactor, "xProduct_", true));
            this.cmxProductCode.Validating += new System.ComponentModel.CancelEventHandler(this.cmxProductName_Validating);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(320, 56);
            this.label7.Text = "انبار";
            this.label7.Name = "label7";
            // 
            // cmxDepot
            // 
            this.cmxDepot.DataSource = this.bsDepot;
            this.cmxDepot.DisplayMember = "xDepot_Name";
            this.cmxDepot.ValueMember = "x_";
            this.cmxDepot.Location = new System.Drawing.Point(160, 52);
            this.cmxDepot.Size = new System.Drawing.Size(150, 21);
            this.cmxDepot.TabIndex = 3;
            this.cmxDepot.Name = "cmxDepot";
            this.cmxDepot.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsFactor, "xDepot_", true));
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(720, 88);
            this.label1.Text = "مقدار توليد";
            this.label1.Name = "label1";
            // 
            // tbAmount
            // 
            this.tbAmount.Location = new System.Drawing.Point(610, 84);
            this.tbAmount.Size = new System.Drawing.Size(100, 21);
            this.tbAmount.TabIndex = 4;
            this.tbAmount.Name = "tbAmount";
            this.tbAmount.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFactor, "xAmount", true));
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(520, 88);
            this.label3.Text = "هزينه سربار";
            this.label3.Name = "label3";
            // 
            // tbExpense
            // 
            this.tbExpense.Location = new System.Drawing.Point(410, 84);
            this.tbExpense.Size = new System.Drawing.Size(100, 21);
            this.tbExpense.TabIndex = 7;
            this.tbExpense.Name = "tbExpense";
            this.tbExpense.DataBindings.Add(new System.Windows.Forms.Binding("Price", this.bsFactor, "xExpense", true));
            this.tbExpense.Validated += new System.EventHandler(this.tbExpense_Validated);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(720, 120);
            this.label4.Text = "قيمت واحد";
            this.label4.Name = "label4";
            // 
            // tbPrice
            // 
            this.tbPrice.Location = new System.Drawing.Point(610, 116);
            this.tbPrice.Size = new System.Drawing.Size(100, 21);
            this.tbPrice.TabIndex = 9;
            this.tbPrice.Name = "tbPrice";
            this.tbPrice.DataBindings.Add(new System.Windows.Forms.Binding("Price", this.bsFactor, "xPrice", true));
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(520, 120);
            this.label13.Text = "جمع";
            this.label13.Name = "label13";
            // 
            // tbPriceSum
            // 
            this.tbPriceSum.Location = new System.Drawing.Point(410, 116);
            this.tbPriceSum.Size = new System.Drawing.Size(100, 21);
            this.tbPriceSum.ReadOnly = true;
            this.tbPriceSum.TabStop = false;
            this.tbPriceSum.Name = "tbPriceSum";
            this.tbPriceSum.DataBindings.Add(new System.Windows.Forms.Binding("Price", this.bsFactor, "xPriceSum", true));
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(320, 88);
            this.label6.Text = "کاربر";
            this.label6.Name = "label6";
            // 
            // cmxUser
            // 
            this.cmxUser.DataSource = this.bsUser;
            this.cmxUser.DisplayMember = "UserName_Column";
            this.cmxUser.ValueMember = "xUser_Column";
            this.cmxUser.ReadOnly = true;
            this.cmxUser.Location = new System.Drawing.Point(160, 84);
            this.cmxUser.Size = new System.Drawing.Size(150, 21);
            this.cmxUser.TabStop = false;
            this.cmxUser.Name = "cmxUser";
            this.cmxUser.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsFactor, "xUser_Creator_", true));
            // 
            // tbAleki
            // 
            this.tbAleki.Location = new System.Drawing.Point(-100, -100);
            this.tbAleki.Size = new System.Drawing.Size(10, 21);
            this.tbAleki.TabIndex = 10;
            this.tbAleki.Name = "tbAleki";
            // 
            // tbAleki2
            // 
            this.tbAleki2.Location = new System.Drawing.Point(-100, -100);
            this.tbAleki2.Size = new System.Drawing.Size(10, 21);
            this.tbAleki2.TabIndex = 6;
            this.tbAleki2.Name = "tbAleki2";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(-100, -100);
            this.textBox1.Size = new System.Drawing.Size(10, 21);
            this.textBox1.TabIndex = 11;
            this.textBox1.Name = "textBox1";
            this.tbAleki.Enter += new System.EventHandler(this.tbAleki_Enter);
            this.tbAleki2.Enter += new System.EventHandler(this.tbAleki2_Enter);
            // 
            // checkBox1
            // 
            this.checkBox1.Visible = false;
            this.checkBox1.Name = "checkBox1";
            // 
            // groupBox2
            // 
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Text = "مواد مصرفي";
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Controls.Add(this.calvezaDatagrid1);
            this.groupBox2.Controls.Add(this.nvgtrProductDetails);
            // 
            // nvgtrProductDetails
            // 
            this.nvgtrProductDetails.Bindingsrc = this.bsFactorDetails;
            this.nvgtrProductDetails.Dock = System.Windows.Forms.DockStyle.Top;
            this.nvgtrProductDetails.GridView = this.calvezaDatagrid1;
            this.nvgtrProductDetails.ShowSearch = false;
            this.nvgtrProductDetails.ShowPrint = false;
            this.nvgtrProductDetails.Name = "nvgtrProductDetails";
            // 
            // calvezaDatagrid1
            // 
            this.calvezaDatagrid1.AutoGenerateColumns = false;
            this.calvezaDatagrid1.DataSource = this.bsFactorDetails;
            this.calvezaDatagrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.calvezaDatagrid1.TabIndex = 5;
            this.calvezaDatagrid1.Name = "calvezaDatagrid1";
            this.calvezaDatagrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.xDepotNo,
            this.xDepot_Name,
            this.xMatterCode,
            this.xMatterName,
            this.xUnit_Name,
            this.xAmountDataGridViewTextBoxColumn,
            this.xPriceDataGridViewTextBoxColumn,
            this.xSumDataGridViewTextBoxColumn});
            this.calvezaDatagrid1.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.calvezaDatagrid1_CellEnter);
            this.calvezaDatagrid1.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.calvezaDatagrid1_CellValidating);
            this.calvezaDatagrid1.RowHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.calvezaDatagrid1_RowHeaderMouseClick);
            this.calvezaDatagrid1.OnKeyPlusPress += new System.Windows.Forms.KeyPressEventHandler(this.calvezaDatagrid1_OnKeyPlusPress);
            // 
            // xDepotNo
            // 
            this.xDepotNo.DataPropertyName = "xDepotNo";
            this.xDepotNo.HeaderText = "شماره انبار";
            this.xDepotNo.Name = "xDepotNo";
            this.xDepotNo.Width = 50;
            // 
            // xDepot_Name
            // 
            this.xDepot_Name.DataPropertyName = "xDepot_Name";
            this.xDepot_Name.HeaderText = "انبار";
            this.xDepot_Name.Name = "xDepot_Name";
            this.xDepot_Name.Width = 100;
            // 
            // xMatterCode
            // 
            this.xMatterCode.DataPropertyName = "xMatterMatter";
            this.xMatterCode.HeaderText = "کد کالا";
            this.xMatterCode.Name = "xMatterCode";
            this.xMatterCode.Width = 80;
            // 
            // xMatterName
            // 
            this.xMatterName.DataPropertyName = "xMatter_Name";
            this.xMatterName.HeaderText = "نام کالا";
            this.xMatterName.Name = "xMatterName";
            this.xMatterName.Width = 280;
            // 
            // xUnit_Name
            // 
            this.xUnit_Name.DataPropertyName = "xUnit_Name";
            this.xUnit_Name.HeaderText = "واحد";
            this.xUnit_Name.Name = "xUnit_Name";
            this.xUnit_Name.Width = 50;
            // 
            // xAmountDataGridViewTextBoxColumn
            // 
            this.xAmountDataGridViewTextBoxColumn.DataPropertyName = "xMath";
            this.xAmountDataGridViewTextBoxColumn.HeaderText = "مقدار";
            this.xAmountDataGridViewTextBoxColumn.Name = "xAmountDataGridViewTextBoxColumn";
            this.xAmountDataGridViewTextBoxColumn.Width = 50;
            // 
            // xPriceDataGridViewTextBoxColumn
            // 
            this.xPriceDataGridViewTextBoxColumn.DataPropertyName = "xPrice";
            this.xPriceDataGridViewTextBoxColumn.HeaderText = "قيمت";
            this.xPriceDataGridViewTextBoxColumn.Name = "xPriceDataGridViewTextBoxColumn";
            this.xPriceDataGridViewTextBoxColumn.Width = 75;
            // 
            // xSumDataGridViewTextBoxColumn
            // 
            this.xSumDataGridViewTextBoxColumn.DataPropertyName = "xMathSum";
            this.xSumDataGridViewTextBoxColumn.HeaderText = "جمع";
            this.xSumDataGridViewTextBoxColumn.Name = "xSumDataGridViewTextBoxColumn";
            this.xSumDataGridViewTextBoxColumn.Width = 100;
            this.nvgtrProductDetails.Items.Add(this.btnInsertDetails);
            // 
            // btnInsertDetails
            // 
            this.btnInsertDetails.Text = "بریدن سطر";
            this.btnInsertDetails.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnInsertDetails.Name = "btnInsertDetails";
            this.btnInsertDetails.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Text = "محصولات فرعي و ضايعات";
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Controls.Add(this.dgvFactorDerives);
            this.groupBox3.Controls.Add(this.nvgtrProductDrives);
            // 
            // nvgtrProductDrives
            // 
            this.nvgtrProductDrives.Bindingsrc = this.bsFactorDerives;
            this.nvgtrProductDrives.Dock = System.Windows.Forms.DockStyle.Top;
            this.nvgtrProductDrives.GridView = this.dgvFactorDerives;
            this.nvgtrProductDrives.ShowSearch = false;
            this.nvgtrProductDrives.ShowPrint = false;
            this.nvgtrProductDrives.Name = "nvgtrProductDrives";
            // 
            // dgvFactorDerives
            // 
            this.dgvFactorDerives.AutoGenerateColumns = false;
            this.dgvFactorDerives.DataSource = this.bsFactorDerives;
            this.dgvFactorDerives.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvFactorDerives.TabIndex = 5;
            this.dgvFactorDerives.Name = "dgvFactorDerives";
            this.dgvFactorDerives.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.xDataGridViewTextBoxColumn1,
            this.xDepotDataGridViewTextBoxColumn,
            this.xMatterCodeDataGridViewTextBoxColumn,
            this.xMatterNameDataGridViewTextBoxColumn,
            this.xUnitNameDataGridViewTextBoxColumn,
            this.xAmountDataGridViewTextBoxColumn1,
            this.xPriceDataGridViewTextBoxColumn1,
            this.xSumDataGridViewTextBoxColumn1,
            this.xProductFactorDataGridViewTextBoxColumn1,
            this.xMatterDataGridViewTextBoxColumn1});
            this.dgvFactorDerives.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFactorDerives_CellEnter);
            this.dgvFactorDerives.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvFactorDerives_CellValidating);
            this.dgvFactorDerives.RowHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvFactorDerives_RowHeaderMouseClick);
            this.dgvFactorDerives.OnKeyPlusPress += new System.Windows.Forms.KeyPressEventHandler(this.dgvFactorDerives_OnKeyPlusPress);
            // 
            // xDataGridViewTextBoxColumn1
            // 
            this.xDataGridViewTextBoxColumn1.DataPropertyName = "x_";
            this.xDataGridViewTextBoxColumn1.HeaderText = "رديف";
            this.xDataGridViewTextBoxColumn1.Name = "xDataGridViewTextBoxColumn1";
            this.xDataGridViewTextBoxColumn1.Width = 50;
            this.xDataGridViewTextBoxColumn1.Visible = false;
            // 
            // xDepotDataGridViewTextBoxColumn
            // 
            this.xDepotDataGridViewTextBoxColumn.DataPropertyName = "xDepot_";
            this.xDepotDataGridViewTextBoxColumn.HeaderText = "انبار";
            this.xDepotDataGridViewTextBoxColumn.Name = "xDepotDataGridViewTextBoxColumn";
            this.xDepotDataGridViewTextBoxColumn.Width = 75;
            // 
            // xMatterCodeDataGridViewTextBoxColumn
            // 
            this.xMatterCodeDataGridViewTextBoxColumn.DataPropertyName = "xMatterMatter";
            this.xMatterCodeDataGridViewTextBoxColumn.HeaderText = "کد کالا";
            this.xMatterCodeDataGridViewTextBoxColumn.Name = "xMatterCodeDataGridViewTextBoxColumn";
            this.xMatterCodeDataGridViewTextBoxColumn.Width = 130;
            // 
            // xMatterNameDataGridViewTextBoxColumn
            // 
            this.xMatterNameDataGridViewTextBoxColumn.DataPropertyName = "xMatter_Name";
            this.xMatterNameDataGridViewTextBoxColumn.HeaderText = "نام کالا";
            this.xMatterNameDataGridViewTextBoxColumn.Name = "xMatterNameDataGridViewTextBoxColumn";
            this.xMatterNameDataGridViewTextBoxColumn.Width = 280;
            // 
            // xUnitNameDataGridViewTextBoxColumn
            // 
            this.xUnitNameDataGridViewTextBoxColumn.DataPropertyName = "xUnit_Name";
            this.xUnitNameDataGridViewTextBoxColumn.HeaderText = "واحد";
            this.xUnitNameDataGridViewTextBoxColumn.Name = "xUnitNameDataGridViewTextBoxColumn";
            this.xUnitNameDataGridViewTextBoxColumn.Width = 50;
            // 
            // xAmountDataGridViewTextBoxColumn1
            // 
            this.xAmountDataGridViewTextBoxColumn1.DataPropertyName = "xMath";
            this.xAmountDataGridViewTextBoxColumn1.HeaderText = "مقدار";
            this.xAmountDataGridViewTextBoxColumn1.Name = "xAmountDataGridViewTextBoxColumn1";
            this.xAmountDataGridViewTextBoxColumn1.Width = 50;
            // 
            // xPriceDataGridViewTextBoxColumn1
            // 
            this.xPriceDataGridViewTextBoxColumn1.DataPropertyName = "xPrice";
            this.xPriceDataGridViewTextBoxColumn1.HeaderText = "قيمت";
            this.xPriceDataGridViewTextBoxColumn1.Name = "xPriceDataGridViewTextBoxColumn1";
            this.xPriceDataGridViewTextBoxColumn1.Width = 75;
            // 
            // xSumDataGridViewTextBoxColumn1
            // 
            this.xSumDataGridViewTextBoxColumn1.DataPropertyName = "xMathSum";
            this.xSumDataGridViewTextBoxColumn1.HeaderText = "جمع";
            this.xSumDataGridViewTextBoxColumn1.Name = "xSumDataGridViewTextBoxColumn1";
            this.xSumDataGridViewTextBoxColumn1.Width = 100;
            // 
            // xProductFactorDataGridViewTextBoxColumn1
            // 
            this.xProductFactorDataGridViewTextBoxColumn1.DataPropertyName = "x_Factor";
            this.xProductFactorDataGridViewTextBoxColumn1.HeaderText = "برگه";
            this.xProductFactorDataGridViewTextBoxColumn1.Name = "xProductFactorDataGridViewTextBoxColumn1";
            this.xProductFactorDataGridViewTextBoxColumn1.Width = 50;
            this.xProductFactorDataGridViewTextBoxColumn1.Visible = false;
            // 
            // xMatterDataGridViewTextBoxColumn1
            // 
            this.xMatterDataGridViewTextBoxColumn1.DataPropertyName = "xMatter";
            this.xMatterDataGridViewTextBoxColumn1.HeaderText = "کالا";
            this.xMatterDataGridViewTextBoxColumn1.Name = "xMatterDataGridViewTextBoxColumn1";
            this.xMatterDataGridViewTextBoxColumn1.Width = 50;
            this.xMatterDataGridViewTextBoxColumn1.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Name = "panel1";
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            // 
            // obneniaNavigator1
            // 
            this.obneniaNavigator1.Bindingsrc = this.bsFactor;
            this.obneniaNavigator1.Dock = System.Windows.Forms.DockStyle.Top;
            this.obneniaNavigator1.ds = this.dsProductFactor1;
            this.obneniaNavigator1.Name = "obneniaNavigator1";
            this.obneniaNavigator1.BeforeEditableChange += new System.ComponentModel.CancelEventHandler(this.obneniaNavigator1_BeforeEditableChange);
            this.obneniaNavigator1.AfterEditableChange += new System.EventHandler(this.obneniaNavigator1_AfterEditableChanged);
            this.obneniaNavigator1.BeforeSave += new System.ComponentModel.CancelEventHandler(this.obneniaNavigator1_BeforeSave);
            this.obneniaNavigator1.AfterSave += new System.EventHandler(this.obneniaNavigator1_AfterSave);
            this.obneniaNavigator1.BeforeInsert += new System.ComponentModel.CancelEventHandler(this.obneniaNavigator1_BeforeInsert);
            this.obneniaNavigator1.AfterInsert += new System.EventHandler(this.obneniaNavigator1_AfterInsert);
            this.obneniaNavigator1.AfterPositionChange += new System.EventHandler(this.obneniaNavigator1_OnPositionChange);
            // 
            // frmProductFactor
            // 
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.obneniaNavigator1);
            this.Name = "frmProductFactor";
            this.Text = "برگه توليد";
            this.Load += new System.EventHandler(this.frmMatter_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bsFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obneniaNavigator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsProductFactor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDepot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductDetailsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calvezaDatagrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nvgtrProductDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFactorDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDepot4D)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMatter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nvgtrProductDrives)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFactorDerives)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFactorDerives)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductDerivesList)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
