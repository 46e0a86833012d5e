namespace Product
{
    partial class frmProduct
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cmxCreator = new Components.obneniaComboBoxPro(this.components);
            this.bsProduct = new System.Windows.Forms.BindingSource(this.components);
            this.obneniaNavigator1 = new Lib.obneniaNavigator();
            this.sqldaProduct = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlDeleteCommand1 = new System.Data.SqlClient.SqlCommand();
            this.sqlInsertCommand1 = new System.Data.SqlClient.SqlCommand();
            this.sqlSelectCommand1 = new System.Data.SqlClient.SqlCommand();
            this.sqlUpdateCommand1 = new System.Data.SqlClient.SqlCommand();
            this.sqlConnection1 = new System.Data.SqlClient.SqlConnection();
            this.NvgtrDetails = new Lib.obneniaNavigator();
            this.sqldaUser = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlCommand1 = new System.Data.SqlClient.SqlCommand();
            this.sqldaProductDetails = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlCommand2 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand4 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand5 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand6 = new System.Data.SqlClient.SqlCommand();
            this.bsProductDetails = new System.Windows.Forms.BindingSource(this.components);
            this.sqldaMatterCombo = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlCommand7 = new System.Data.SqlClient.SqlCommand();
            this.bsUser = new System.Windows.Forms.BindingSource(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.cmxLastEditor = new Components.obneniaComboBoxPro(this.components);
            this.label15 = new System.Windows.Forms.Label();
            this.calvezaDatagrid1 = new Components.obneniaDataGridView();
            this.bsCreator = new System.Windows.Forms.BindingSource(this.components);
            this.dsProduct1 = new Product.def.ds.dsProduct();
            this.cmxMatterCode = new Accounting.SelectMatter();
            this.bsMatter4Details = new System.Windows.Forms.BindingSource(this.components);
            this.bsPriceType = new System.Windows.Forms.BindingSource(this.components);
            this.bsDepot = new System.Windows.Forms.BindingSource(this.components);
            this.sqldaDepotCombo = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlCommand8 = new System.Data.SqlClient.SqlCommand();
            this.sqldaPriceType = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlCommand3 = new System.Data.SqlClient.SqlCommand();
            this.tbAleki = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmxUnitName = new Components.obneniaComboBoxPro(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.tbFinalValue = new Components.CalvezaPrice();
            this.sqldaMatterPrice = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlCommand9 = new System.Data.SqlClient.SqlCommand();
            this.bsMatterProduct = new System.Windows.Forms.BindingSource(this.components);
            this.sqldaMatterProduct = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlCommand10 = new System.Data.SqlClient.SqlCommand();
            this.label7 = new System.Windows.Forms.Label();
            this.tbExpense = new Components.CalvezaPrice();
            this.tbAleki2 = new System.Windows.Forms.TextBox();
            this.sqldaProductDerives = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlCommand11 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand12 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand13 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand14 = new System.Data.SqlClient.SqlCommand();
            this.bsProductDerives = new System.Windows.Forms.BindingSource(this.components);
            this.obneniaNavigator2 = new Lib.obneniaNavigator();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dgvProductDerives = new Components.obneniaDataGridView();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.bsMatter = new System.Windows.Forms.BindingSource(this.components);
            this.chbIsWightFormul = new Components.CheckBox();
            this.xProductDataGridViewTextBoxColumn1 = new Components.obneniaDataGridViewTextBoxColumn();
            this.xMatterCodeDataGridViewTextBoxColumn = new Components.obneniaDataGridViewTextAndButtonColumn();
            this.xMatterNameDataGridViewTextBoxColumn = new Components.obneniaDataGridViewTextBoxColumn();
            this.xUnitNameDataGridViewTextBoxColumn = new Components.obneniaDataGridViewTextBoxColumn();
            this.dgvtbcxAmountTypeName2 = new Components.obneniaDataGridViewTextAndButtonColumn();
            this.xAmountDataGridViewTextBoxColumn1 = new Components.obneniaDataGridViewTextBoxColumn();
            this.dgvtbcxPriceTypeName2 = new Components.obneniaDataGridViewTextAndButtonColumn();
            this.xPriceDataGridViewTextBoxColumn1 = new Components.obneniaDataGridViewPriceTextBoxColumn();
            this.bsAmountType = new System.Windows.Forms.BindingSource(this.components);
            this.tAmountTypeTableAdapter = new Product.def.ds.dsProductTableAdapters.tAmountTypeTableAdapter();
            this.dgvtbcxDepot_Name2 = new Components.obneniaDataGridViewTextAndButtonColumn();
            this.xProductDataGridViewTextBoxColumn = new Components.obneniaDataGridViewTextBoxColumn();
            this.xMatterCode = new Components.obneniaDataGridViewTextAndButtonColumn();
            this.xMatterName = new Components.obneniaDataGridViewTextBoxColumn();
            this.xUnit_Name = new Components.obneniaDataGridViewTextBoxColumn();
            this.dgvtbcxDepot_Name = new Components.obneniaDataGridViewTextAndButtonColumn();
            this.dgvtbcxAmountTypeName = new Components.obneniaDataGridViewTextAndButtonColumn();
            this.xAmountDataGridViewTextBoxColumn = new Components.obneniaDataGridViewTextBoxColumn();
            this.dgvtbcxPriceTypeName = new Components.obneniaDataGridViewTextAndButtonColumn();
            this.xPriceDataGridViewTextBoxColumn = new Components.CalvezaDataGridViewPriceTextBoxColumn();
            this.tbAmount = new Components.DecimalTextBox(this.components);
            this.label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.bsProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NvgtrDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obneniaNavigator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calvezaDatagrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCreator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsProduct1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMatter4Details)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPriceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDepot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMatterProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductDerives)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obneniaNavigator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductDerives)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMatter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAmountType)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // sqldaProduct
            // 
            this.sqldaProduct.DeleteCommand = this.sqlDeleteCommand1;
            this.sqldaProduct.InsertCommand = this.sqlInsertCommand1;
            this.sqldaProduct.SelectCommand = this.sqlSelectCommand1;
            this.sqldaProduct.UpdateCommand = this.sqlUpdateCommand1;
            this.sqldaProduct.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "spProduct_Select")});
            // 
            // sqlSelectCommand1
            // 
            this.sqlSelectCommand1.CommandText = "dbo.spDTProduct_Select";
            this.sqlSelectCommand1.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlSelectCommand1.Connection = this.sqlConnection1;
            this.sqlSelectCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@ID", System.Data.SqlDbType.Int, 4)});
            // 
            // sqlInsertCommand1
            // 
            this.sqlInsertCommand1.CommandText = "dbo.spDTProduct_Insert";
            this.sqlInsertCommand1.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlInsertCommand1.Connection = this.sqlConnection1;
            this.sqlInsertCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@xMatter_", System.Data.SqlDbType.Int, 4, "xMatter_"),
            new System.Data.SqlClient.SqlParameter("@xAmount", System.Data.SqlDbType.Decimal, 9, "xAmount"),
            new System.Data.SqlClient.SqlParameter("@xExpense", System.Data.SqlDbType.Decimal, 9, "xExpense"),
            new System.Data.SqlClient.SqlParameter("@TotalPrice", System.Data.SqlDbType.Decimal, 9, "TotalPrice"),
            new System.Data.SqlClient.SqlParameter("@xIsWightFormul", System.Data.SqlDbType.Bit, 1, "xIsWightFormul"),
            new System.Data.SqlClient.SqlParameter("@User_", System.Data.SqlDbType.Int, 4)});
            // 
            // sqlUpdateCommand1
            // 
            this.sqlUpdateCommand1.CommandText = "dbo.spDTProduct_Update";
            this.sqlUpdateCommand1.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlUpdateCommand1.Connection = this.sqlConnection1;
            this.sqlUpdateCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@ID", System.Data.SqlDbType.Int, 4, "ID"),
            new System.Data.SqlClient.SqlParameter("@xMatter_", System.Data.SqlDbType.Int, 4, "xMatter_"),
            new System.Data.SqlClient.SqlParameter("@xAmount", System.Data.SqlDbType.Decimal, 9, "xAmount"),
            new System.Data.SqlClient.SqlParameter("@xExpense", System.Data.SqlDbType.Decimal, 9, "xExpense"),
            new System.Data.SqlClient.SqlParameter("@TotalPrice", System.Data.SqlDbType.Decimal, 9, "TotalPrice"),
            new System.Data.SqlClient.SqlParameter("@xIsWightFormul", System.Data.SqlDbType.Bit, 1, "xIsWightFormul"),
            new System.Data.SqlClient.SqlParameter("@User_", System.Data.SqlDbType.Int, 4)});
            // 
            // sqlDeleteCommand1
            // 
            this.sqlDeleteCommand1.CommandText = "dbo.spDTProduct_Delete";
            this.sqlDeleteCommand1.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlDeleteCommand1.Connection = this.sqlConnection1;
            this.sqlDeleteCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@ID", System.Data.SqlDbType.Int, 4, "ID")});
            // 
            // sqldaProductDetails
            // 
            this.sqldaProductDetails.DeleteCommand = this.sqlCommand6;
            this.sqldaProductDetails.InsertCommand = this.sqlCommand4;
            this.sqldaProductDetails.SelectCommand = this.sqlCommand2;
            this.sqldaProductDetails.UpdateCommand = this.sqlCommand5;
            this.sqldaProductDetails.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "spProductDetails_Select")});
            // 
            // sqlCommand2
            // 
            this.sqlCommand2.CommandText = "dbo.spDTProductDetails_Select";
            this.sqlCommand2.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand2.Connection = this.sqlConnection1;
            this.sqlCommand2.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@xProduct", System.Data.SqlDbType.Int, 4),
            new System.Data.SqlClient.SqlParameter("@xIsDerive", System.Data.SqlDbType.Bit, 1, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, false)});
            // 
            // sqlCommand4
            // 
            this.sqlCommand4.CommandText = "dbo.spDTProductDetails_Insert";
            this.sqlCommand4.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand4.Connection = this.sqlConnection1;
            this.sqlCommand4.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@xProduct", System.Data.SqlDbType.Int, 4, "xProduct"),
            new System.Data.SqlClient.SqlParameter("@xDerMatter", System.Data.SqlDbType.Int, 4, "xDerMatter"),
            new System.Data.SqlClient.SqlParameter("@xDepot_", System.Data.SqlDbType.Int, 4, "xDepot_"),
            new System.Data.SqlClient.SqlParameter("@xAmountType", System.Data.SqlDbType.Int, 4, "xAmountType"),
            new System.Data.SqlClient.SqlParameter("@xQty", System.Data.SqlDbType.Decimal, 9, "xQty"),
            new System.Data.SqlClient.SqlParameter("@xPriceType", System.Data.SqlDbType.Int, 4, "xPriceType"),
            new System.Data.SqlClient.SqlParameter("@xFee", System.Data.SqlDbType.Decimal, 9, "xFee"),
            new System.Data.SqlClient.SqlParameter("@xIsDerive", System.Data.SqlDbType.Bit, 1, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, false)});
            // 
            // sqlCommand5
            // 
            this.sqlCommand5.CommandText = "dbo.spDTProductDetails_Update";
            this.sqlCommand5.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand5.Connection = this.sqlConnection1;
            this.sqlCommand5.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@ID", System.Data.SqlDbType.Int, 4, "ID"),
            new System.Data.SqlClient.SqlParameter("@xProduct", System.Data.SqlDbType.Int, 4, "xProduct"),
            new System.Data.SqlClient.SqlParameter("@xDerMatter", System.Data.SqlDbType.Int, 4, "xDerMatter"),
            new System.Data.SqlClient.SqlParameter("@xDepot_", System.Data.SqlDbType.Int, 4, "xDepot_"),
            new System.Data.SqlClient.SqlParameter("@xAmountType", System.Data.SqlDbType.Int, 4, "xAmountType"),
            new System.Data.SqlClient.SqlParameter("@xQty", System.Data.SqlDbType.Decimal, 9, "xQty"),
            new System.Data.SqlClient.SqlParameter("@xPriceType", System.Data.SqlDbType.Int, 4, "xPriceType"),
            new System.Data.SqlClient.SqlParameter("@xFee", System.Data.SqlDbType.Decimal, 9, "xFee")});
            // 
            // sqlCommand6
            // 
            this.sqlCommand6.CommandText = "dbo.spDTProductDetails_Delete";
            this.sqlCommand6.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand6.Connection = this.sqlConnection1;
            this.sqlCommand6.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@ID", System.Data.SqlDbType.Int, 4, "ID")});
            // 
            // sqldaProductDerives
            // 
            this.sqldaProductDerives.DeleteCommand = this.sqlCommand14;
            this.sqldaProductDerives.InsertCommand = this.sqlCommand12;
            this.sqldaProductDerives.SelectCommand = this.sqlCommand11;
            this.sqldaProductDerives.UpdateCommand = this.sqlCommand13;
            this.sqldaProductDerives.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "spProductDerives_Select")});
            // 
            // sqlCommand11
            // 
            this.sqlCommand11.CommandText = "dbo.spDTProductDetails_Select";
            this.sqlCommand11.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand11.Connection = this.sqlConnection1;
            this.sqlCommand11.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@xProduct", System.Data.SqlDbType.Int, 4),
            new System.Data.SqlClient.SqlParameter("@xIsDerive", System.Data.SqlDbType.Bit, 1, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, true)});
            // 
            // sqlCommand12
            // 
            this.sqlCommand12.CommandText = "dbo.spDTProductDetails_Insert";
            this.sqlCommand12.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand12.Connection = this.sqlConnection1;
            this.sqlCommand12.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@xProduct", System.Data.SqlDbType.Int, 4, "xProduct"),
            new System.Data.SqlClient.SqlParameter("@xDerMatter", System.Data.SqlDbType.Int, 4, "xDerMatter"),
            new System.Data.SqlClient.SqlParameter("@xDepot_", System.Data.SqlDbType.Int, 4, "xDepot_"),
            new System.Data.SqlClient.SqlParameter("@xAmountType", System.Data.SqlDbType.Int, 4, "xAmountType"),
            new System.Data.SqlClient.SqlParameter("@xQty", System.Data.SqlDbType.Decimal, 9, "xQty"),
            new System.Data.SqlClient.SqlParameter("@xPriceType", System.Data.SqlDbType.Int, 4, "xPriceType"),
            new System.Data.SqlClient.SqlParameter("@xFee", System.Data.SqlDbType.Decimal, 9, "xFee"),
            new System.Data.SqlClient.SqlParameter("@xIsDerive", System.Data.SqlDbType.Bit, 1, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, true)});
            // 
            // sqlCommand13
            // 
            this.sqlCommand13.CommandText = "dbo.spDTProductDetails_Update";
            this.sqlCommand13.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand13.Connection = this.sqlConnection1;
            this.sqlCommand13.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@ID", System.Data.SqlDbType.Int, 4, "ID"),
            new System.Data.SqlClient.SqlParameter("@xProduct", System.Data.SqlDbType.Int, 4, "xProduct"),
            new System.Data.SqlClient.SqlParameter("@xDerMatter", System.Data.SqlDbType.Int, 4, "xDerMatter"),
            new System.Data.SqlClient.SqlParameter("@xDepot_", System.Data.SqlDbType.Int, 4, "xDepot_"),
            new System.Data.SqlClient.SqlParameter("@xAmountType", System.Data.SqlDbType.Int, 4, "xAmountType"),
            new System.Data.SqlClient.SqlParameter("@xQty", System.Data.SqlDbType.Decimal, 9, "xQty"),
            new System.Data.SqlClient.SqlParameter("@xPriceType", System.Data.SqlDbType.Int, 4, "xPriceType"),
            new System.Data.SqlClient.SqlParameter("@xFee", System.Data.SqlDbType.Decimal, 9, "xFee")});
            // 
            // sqlCommand14
            // 
            this.sqlCommand14.CommandText = "dbo.spDTProductDetails_Delete";
            this.sqlCommand14.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand14.Connection = this.sqlConnection1;
            this.sqlCommand14.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@ID", System.Data.SqlDbType.Int, 4, "ID")});
            // 
            // sqldaUser
            // 
            this.sqldaUser.SelectCommand = this.sqlCommand1;
            this.sqldaUser.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "tUser")});
            // 
            // sqlCommand1
            // 
            this.sqlCommand1.CommandText = "dbo.spUser_Combo";
            this.sqlCommand1.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand1.Connection = this.sqlConnection1;
            this.sqlCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@xUser_", System.Data.SqlDbType.Int, 4)});
            // 
            // sqldaMatterCombo
            // 
            this.sqldaMatterCombo.SelectCommand = this.sqlCommand7;
            this.sqldaMatterCombo.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "spMatter_Combo")});
            // 
            // sqlCommand7
            // 
            this.sqlCommand7.CommandText = "dbo.spMatter_Combo";
            this.sqlCommand7.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand7.Connection = this.sqlConnection1;
            this.sqlCommand7.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@Owner_Matter_", System.Data.SqlDbType.Int, 4)});
            // 
            // sqldaMatterProduct
            // 
            this.sqldaMatterProduct.SelectCommand = this.sqlCommand10;
            this.sqldaMatterProduct.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "spMatterProduct_Combo")});
            // 
            // sqlCommand10
            // 
            this.sqlCommand10.CommandText = "dbo.spMatter_Combo";
            this.sqlCommand10.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand10.Connection = this.sqlConnection1;
            this.sqlCommand10.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@Owner_Matter_Type_", System.Data.SqlDbType.Int, 4)});
            // 
            // sqldaDepotCombo
            // 
            this.sqldaDepotCombo.SelectCommand = this.sqlCommand8;
            this.sqldaDepotCombo.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "tDepot")});
            // 
            // sqlCommand8
            // 
            this.sqlCommand8.CommandText = "dbo.spDepotNo_Combo";
            this.sqlCommand8.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand8.Connection = this.sqlConnection1;
            // 
            // sqldaPriceType
            // 
            this.sqldaPriceType.SelectCommand = this.sqlCommand3;
            this.sqldaPriceType.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "tPriceType")});
            // 
            // sqlCommand3
            // 
            this.sqlCommand3.CommandText = "dbo.spPriceType_Combo";
            this.sqlCommand3.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand3.Connection = this.sqlConnection1;
            this.sqlCommand3.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@OnlyToSale_", System.Data.SqlDbType.Int, 4)});
            // 
            // sqldaMatterPrice
            // 
            this.sqldaMatterPrice.SelectCommand = this.sqlCommand9;
            this.sqldaMatterPrice.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "Table")});
            // 
            // sqlCommand9
            // 
            this.sqlCommand9.CommandText = "dbo.spMatterPrice_Select";
            this.sqlCommand9.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand9.Connection = this.sqlConnection1;
            this.sqlCommand9.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@xAccMatter", System.Data.SqlDbType.NVarChar, 50),
            new System.Data.SqlClient.SqlParameter("@Period", System.Data.SqlDbType.NVarChar, 50),
            new System.Data.SqlClient.SqlParameter("@Type", System.Data.SqlDbType.NVarChar, 50)});
            // 
            // bsProduct
            // 
            this.bsProduct.DataMember = "spProduct_Select";
            this.bsProduct.DataSource = this.dsProduct1;
            // 
            // bsProductDetails
            // 
            this.bsProductDetails.DataSource = this.dsProduct1.spProductDetails_Select.DefaultView;
            // 
            // bsProductDerives
            // 
            this.bsProductDerives.DataSource = this.dsProduct1.spProductDerives_Select.DefaultView;
            // 
            // bsUser
            // 
            this.bsUser.DataMember = "tUser";
            this.bsUser.DataSource = this.dsProduct1;
            // 
            // bsCreator
            // 
            this.bsCreator.DataMember = "tUser";
            this.bsCreator.DataSource = this.dsProduct1;
            // 
            // bsMatter4Details
            // 
            this.bsMatter4Details.DataMember = "spMatter_Combo";
            this.bsMatter4Details.DataSource = this.dsProduct1;
            // 
            // bsMatter
            // 
            this.bsMatter.DataMember = "spMatter_Combo";
            this.bsMatter.DataSource = this.dsProduct1;
            // 
            // bsPriceType
            // 
            this.bsPriceType.DataMember = "tPriceType";
            this.bsPriceType.DataSource = this.dsProduct1;
            // 
            // bsDepot
            // 
            this.bsDepot.DataMember = "tDepot";
            this.bsDepot.DataSource = this.dsProduct1;
            // 
            // bsMatterProduct
            // 
            this.bsMatterProduct.DataMember = "spMatterProduct_Combo";
            this.bsMatterProduct.DataSource = this.dsProduct1;
            // 
            // bsAmountType
            // 
            this.bsAmountType.DataMember = "tAmountType";
            this.bsAmountType.DataSource = this.dsProduct1;
            // 
            // dsProduct1
            // 
            this.dsProduct1.DataSetName = "dsProduct";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 25);
            this.tableLayoutPanel1.Size = new System.Drawing.Size(784, 536);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBox3, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.groupBox2, 0, 2);
            // 
            // groupBox1
            // 
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Text = "محصول";
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.cmxMatterCode);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.tbAmount);
            this.groupBox1.Controls.Add(this.chbIsWightFormul);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.tbExpense);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.tbFinalValue);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.cmxCreator);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.cmxLastEditor);
            this.groupBox1.Controls.Add(this.cmxUnitName);
            this.groupBox1.Controls.Add(this.tbAleki);
            this.groupBox1.Controls.Add(this.tbAleki2);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(700, 24);
            this.label5.Text = "کالا";
            this.label5.Name = "label5";
            // 
            // cmxMatterCode
            // 
            this.cmxMatterCode.xMatterHeader_ = -2;
            this.cmxMatterCode.Location = new System.Drawing.Point(380, 20);
            this.cmxMatterCode.Size = new System.Drawing.Size(310, 28);
            this.cmxMatterCode.TabIndex = 0;
            this.cmxMatterCode.Name = "cmxMatterCode";
            this.cmxMatterCode.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsProduct, "xMatter_", true));
            this.cmxMatterCode.OnF3 += new System.EventHandler(this.cmxMatterCode_OnF3);
            this.cmxMatterCode.Validated += new System.EventHandler(this.cmxMatterCode_Validated);
            // 
            // cmxUnitName
            // 
            this.cmxUnitName.Location = new System.Drawing.Point(260, 22);
            this.cmxUnitName.Size = new System.Drawing.Size(110, 21);
            this.cmxUnitName.TabStop = false;
            this.cmxUnitName.Name = "cmxUnitName";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(700, 56);
            this.label4.Text = "مقدار";
            this.label4.Name = "label4";
            // 
            // tbAmount
            // 
            this.tbAmount.Location = new System.Drawing.Point(590, 52);
            this.tbAmount.Size = new System.Drawing.Size(100, 21);
            this.tbAmount.TabIndex = 1;
            this.tbAmount.Name = "tbAmount";
            this.tbAmount.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsProduct, "xAmount", true));
            // 
            // chbIsWightFormul
            // 
            this.chbIsWightFormul.AutoSize = true;
            this.chbIsWightFormul.Location = new System.Drawing.Point(470, 54);
            this.chbIsWightFormul.Text = "فرمول وزني";
            this.chbIsWightFormul.TabIndex = 2;
            this.chbIsWightFormul.Name = "chbIsWightFormul";
            this.chbIsWightFormul.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsProduct, "xIsWightFormul", true));
            this.chbIsWightFormul.CheckedChanged += new System.EventHandler(this.chbIsWightFormul_CheckedChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(700, 88);
            this.label7.Text = "هزينه سربار";
            this.label7.Name = "label7";
            // 
            // tbExpense
            // 
            this.tbExpense.Location = new System.Drawing.Point(590, 84);
            this.tbExpense.Size = new System.Drawing.Size(100, 21);
            this.tbExpense.TabIndex = 4;
            this.tbExpense.Name = "tbExpense";
            this.tbExpense.DataBindings.Add(new System.Windows.Forms.Binding("Price", this.bsProduct, "xExpense", true));
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(480, 88);
            this.label6.Text = "ارزش نهايي";
            this.label6.Name = "label6";
            // 
            // tbFinalValue
            // 
            this.tbFinalValue.Location = new System.Drawing.Point(370, 84);
            this.tbFinalValue.Size = new System.Drawing.Size(100, 21);
            this.tbFinalValue.ReadOnly = true;
            this.tbFinalValue.TabStop = false;
            this.tbFinalValue.Name = "tbFinalValue";
            this.tbFinalValue.DataBindings.Add(new System.Windows.Forms.Binding("Price", this.bsProduct, "TotalPrice", true));
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(200, 56);
            this.label11.Text = "ايجاد کننده";
            this.label11.Name = "label11";
            // 
            // cmxCreator
            // 
            this.cmxCreator.DataSource = this.bsCreator;
            this.cmxCreator.DisplayMember = "UserName_Column";
            this.cmxCreator.ValueMember = "xUser_Column";
            this.cmxCreator.ReadOnly = true;
            this.cmxCreator.Location = new System.Drawing.Point(20, 52);
            this.cmxCreator.Size = new System.Drawing.Size(170, 21);
            this.cmxCreator.TabStop = false;
            this.cmxCreator.Name = "cmxCreator";
            this.cmxCreator.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsProduct, "xUser_Creator_", true));
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(200, 88);
            this.label15.Text = "آخرين ويرايش";
            this.label15.Name = "label15";
            // 
            // cmxLastEditor
            // 
            this.cmxLastEditor.DataSource = this.bsUser;
            this.cmxLastEditor.DisplayMember = "UserName_Column";
            this.cmxLastEditor.ValueMember = "xUser_Column";
            this.cmxLastEditor.ReadOnly = true;
            this.cmxLastEditor.Location = new System.Drawing.Point(20, 84);
            this.cmxLastEditor.Size = new System.Drawing.Size(170, 21);
            this.cmxLastEditor.TabStop = false;
            this.cmxLastEditor.Name = "cmxLastEditor";
            this.cmxLastEditor.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsProduct, "xUser_Editor_", true));
            // 
            // tbAleki
            // 
            this.tbAleki.Location = new System.Drawing.Point(-100, -100);
            this.tbAleki.Size = new System.Drawing.Size(10, 21);
            this.tbAleki.TabIndex = 7;
            this.tbAleki.Name = "tbAleki";
            this.tbAleki.Enter += new System.EventHandler(this.tbAleki_Enter);
            // 
            // tbAleki2
            // 
            this.tbAleki2.Location = new System.Drawing.Point(-100, -100);
            this.tbAleki2.Size = new System.Drawing.Size(10, 21);
            this.tbAleki2.TabIndex = 8;
            this.tbAleki2.Name = "tbAleki2";
            // 
            // groupBox3
            // 
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Text = "مواد اوليه";
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Controls.Add(this.panel1);
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Name = "panel1";
            this.panel1.Controls.Add(this.calvezaDatagrid1);
            this.panel1.Controls.Add(this.NvgtrDetails);
            // 
            // NvgtrDetails
            // 
            this.NvgtrDetails.Bindingsrc = this.bsProductDetails;
            this.NvgtrDetails.Dock = System.Windows.Forms.DockStyle.Top;
            this.NvgtrDetails.GridView = this.calvezaDatagrid1;
            this.NvgtrDetails.ShowSearch = false;
            this.NvgtrDetails.ShowPrint = false;
            this.NvgtrDetails.Name = "NvgtrDetails";
            this.NvgtrDetails.AfterInsert += new System.EventHandler(this.NvgtrDetails_AfterInsert);
            this.NvgtrDetails.NavigatorDisplayStyleChange += new System.EventHandler(this.NvgtrDetails_NavigatorDisplayStyleChange);
            // 
            // calvezaDatagrid1
            // 
            this.calvezaDatagrid1.AutoGenerateColumns = false;
            this.calvezaDatagrid1.DataSource = this.bsProductDetails;
            this.calvezaDatagrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.calvezaDatagrid1.TabIndex = 3;
            this.calvezaDatagrid1.Name = "calvezaDatagrid1";
            this.calvezaDatagrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.xProductDataGridViewTextBoxColumn,
            this.xMatterCode,
            this.xMatterName,
            this.xUnit_Name,
            this.dgvtbcxDepot_Name,
            this.dgvtbcxAmountTypeName,
            this.xAmountDataGridViewTextBoxColumn,
            this.dgvtbcxPriceTypeName,
            this.xPriceDataGridViewTextBoxColumn});
            this.calvezaDatagrid1.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.calvezaDatagrid1_CellEnter);
            this.calvezaDatagrid1.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.calvezaDatagrid1_CellValidating);
            this.calvezaDatagrid1.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.calvezaDatagrid1_RowValidated);
            this.calvezaDatagrid1.Enter += new System.EventHandler(this.calvezaDatagrid1_Enter);
            this.calvezaDatagrid1.OnKeyEnterPress += new System.Windows.Forms.KeyPressEventHandler(this.calvezaDatagrid1_OnKeyEnterPress);
            this.calvezaDatagrid1.OnKeyInsertPress += new System.Windows.Forms.KeyPressEventHandler(this.calvezaDatagrid1_OnKeyInsertPress);
            this.calvezaDatagrid1.OnCellEdit += new System.EventHandler(this.calvezaDatagrid1_OnCellEdit);
            this.calvezaDatagrid1.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.calvezaDatagrid1_CellLeave);
            this.calvezaDatagrid1.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.calvezaDatagrid1_RowLeave);
            // 
            // xProductDataGridViewTextBoxColumn
            // 
            this.xProductDataGridViewTextBoxColumn.DataPropertyName = "xProduct";
            this.xProductDataGridViewTextBoxColumn.HeaderText = "محصول";
            this.xProductDataGridViewTextBoxColumn.Name = "xProductDataGridViewTextBoxColumn";
            this.xProductDataGridViewTextBoxColumn.Width = 50;
            this.xProductDataGridViewTextBoxColumn.Visible = false;
            // 
            // xMatterCode
            // 
            this.xMatterCode.DataPropertyName = "xAccMatter";
            this.xMatterCode.HeaderText = "کد کالا";
            this.xMatterCode.Name = "xMatterCode";
            this.xMatterCode.Width = 80;
            // 
            // xMatterName
            // 
            this.xMatterName.DataPropertyName = "xMatter_Name";
            this.xMatterName.HeaderText = "نام کالا";
            this.xMatterName.Name = "xMatterName";
            this.xMatterName.Width = 175;
            // 
            // xUnit_Name
            // 
            this.xUnit_Name.DataPropertyName = "xUnit_Name";
            this.xUnit_Name.HeaderText = "واحد";
            this.xUnit_Name.Name = "xUnit_Name";
            this.xUnit_Name.Width = 50;
            // 
            // dgvtbcxDepot_Name
            // 
            this.dgvtbcxDepot_Name.DataPropertyName = "Depot_Name";
            this.dgvtbcxDepot_Name.HeaderText = "انبار";
            this.dgvtbcxDepot_Name.Name = "dgvtbcxDepot_Name";
            this.dgvtbcxDepot_Name.Width = 80;
            // 
            // dgvtbcxAmountTypeName
            // 
            this.dgvtbcxAmountTypeName.DataPropertyName = "xAmountType_Name";
            this.dgvtbcxAmountTypeName.HeaderText = "نوع مقدار";
            this.dgvtbcxAmountTypeName.Name = "dgvtbcxAmountTypeName";
            this.dgvtbcxAmountTypeName.Width = 80;
            this.dgvtbcxAmountTypeName.Visible = false;
            // 
            // xAmountDataGridViewTextBoxColumn
            // 
            this.xAmountDataGridViewTextBoxColumn.DataPropertyName = "xQty";
            this.xAmountDataGridViewTextBoxColumn.HeaderText = "مقدار";
            this.xAmountDataGridViewTextBoxColumn.Name = "xAmountDataGridViewTextBoxColumn";
            this.xAmountDataGridViewTextBoxColumn.Width = 50;
            // 
            // dgvtbcxPriceTypeName
            // 
            this.dgvtbcxPriceTypeName.DataPropertyName = "xPriceType_Name";
            this.dgvtbcxPriceTypeName.HeaderText = "نوع قيمت";
            this.dgvtbcxPriceTypeName.Name = "dgvtbcxPriceTypeName";
            this.dgvtbcxPriceTypeName.Width = 80;
            // 
            // xPriceDataGridViewTextBoxColumn
            // 
            this.xPriceDataGridViewTextBoxColumn.DataPropertyName = "xFee";
            this.xPriceDataGridViewTextBoxColumn.HeaderText = "قيمت";
            this.xPriceDataGridViewTextBoxColumn.Name = "xPriceDataGridViewTextBoxColumn";
            this.xPriceDataGridViewTextBoxColumn.Width = 100;
            // 
            // groupBox2
            // 
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Text = "ضايعات و محصولات فرعي";
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Controls.Add(this.panel2);
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Name = "panel2";
            this.panel2.Controls.Add(this.dgvProductDerives);
            this.panel2.Controls.Add(this.obneniaNavigator2);
            // 
            // obneniaNavigator2
            // 
            this.obneniaNavigator2.Bindingsrc = this.bsProductDerives;
            this.obneniaNavigator2.Dock = System.Windows.Forms.DockStyle.Top;
            this.obneniaNavigator2.GridView = this.dgvProductDerives;
            this.obneniaNavigator2.ShowSearch = false;
            this.obneniaNavigator2.ShowPrint = false;
            this.obneniaNavigator2.Name = "obneniaNavigator2";
            // 
            // dgvProductDerives
            // 
            this.dgvProductDerives.AutoGenerateColumns = false;
            this.dgvProductDerives.DataSource = this.bsProductDerives;
            this.dgvProductDerives.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvProductDerives.TabIndex = 3;
            this.dgvProductDerives.Name = "dgvProductDerives";
            this.dgvProductDerives.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.xProductDataGridViewTextBoxColumn1,
            this.xMatterCodeDataGridViewTextBoxColumn,
            this.xMatterNameDataGridViewTextBoxColumn,
            this.xUnitNameDataGridViewTextBoxColumn,
            this.dgvtbcxDepot_Name2,
            this.dgvtbcxAmountTypeName2,
            this.xAmountDataGridViewTextBoxColumn1,
            this.dgvtbcxPriceTypeName2,
            this.xPriceDataGridViewTextBoxColumn1});
            this.dgvProductDerives.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProductDerives_CellEnter);
            this.dgvProductDerives.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvProductDerives_CellValidating);
            this.dgvProductDerives.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProductDerives_RowValidated);
            this.dgvProductDerives.Enter += new System.EventHandler(this.dgvProductDerives_Enter);
            this.dgvProductDerives.OnKeyEnterPress += new System.Windows.Forms.KeyPressEventHandler(this.dgvProductDerives_OnKeyEnterPress);
            this.dgvProductDerives.OnKeyInsertPress += new System.Windows.Forms.KeyPressEventHandler(this.dgvProductDerives_OnKeyInsertPress);
            this.dgvProductDerives.OnCellEdit += new System.EventHandler(this.dgvProductDerives_OnCellEdit);
            this.dgvProductDerives.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProductDerives_CellLeave);
            this.dgvProductDerives.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProductDerives_RowLeave);
            // 
            // xProductDataGridViewTextBoxColumn1
            // 
            this.xProductDataGridViewTextBoxColumn1.DataPropertyName = "xProduct";
            this.xProductDataGridViewTextBoxColumn1.HeaderText = "محصول";
            this.xProductDataGridViewTextBoxColumn1.Name = "xProductDataGridViewTextBoxColumn1";
            this.xProductDataGridViewTextBoxColumn1.Width = 50;
            this.xProductDataGridViewTextBoxColumn1.Visible = false;
            // 
            // xMatterCodeDataGridViewTextBoxColumn
            // 
            this.xMatterCodeDataGridViewTextBoxColumn.DataPropertyName = "xAccMatter";
            this.xMatterCodeDataGridViewTextBoxColumn.HeaderText = "کد کالا";
            this.xMatterCodeDataGridViewTextBoxColumn.Name = "xMatterCodeDataGridViewTextBoxColumn";
            this.xMatterCodeDataGridViewTextBoxColumn.Width = 80;
            // 
            // xMatterNameDataGridViewTextBoxColumn
            // 
            this.xMatterNameDataGridViewTextBoxColumn.DataPropertyName = "xMatter_Name";
            this.xMatterNameDataGridViewTextBoxColumn.HeaderText = "نام کالا";
            this.xMatterNameDataGridViewTextBoxColumn.Name = "xMatterNameDataGridViewTextBoxColumn";
            this.xMatterNameDataGridViewTextBoxColumn.Width = 175;
            // 
            // xUnitNameDataGridViewTextBoxColumn
            // 
            this.xUnitNameDataGridViewTextBoxColumn.DataPropertyName = "xUnit_Name";
            this.xUnitNameDataGridViewTextBoxColumn.HeaderText = "واحد";
            this.xUnitNameDataGridViewTextBoxColumn.Name = "xUnitNameDataGridViewTextBoxColumn";
            this.xUnitNameDataGridViewTextBoxColumn.Width = 50;
            // 
            // dgvtbcxDepot_Name2
            // 
            this.dgvtbcxDepot_Name2.DataPropertyName = "Depot_Name";
            this.dgvtbcxDepot_Name2.HeaderText = "انبار";
            this.dgvtbcxDepot_Name2.Name = "dgvtbcxDepot_Name2";
            this.dgvtbcxDepot_Name2.Width = 80;
            // 
            // dgvtbcxAmountTypeName2
            // 
            this.dgvtbcxAmountTypeName2.DataPropertyName = "xAmountType_Name";
            this.dgvtbcxAmountTypeName2.HeaderText = "نوع مقدار";
            this.dgvtbcxAmountTypeName2.Name = "dgvtbcxAmountTypeName2";
            this.dgvtbcxAmountTypeName2.Width = 80;
            this.dgvtbcxAmountTypeName2.Visible = false;
            // 
            // xAmountDataGridViewTextBoxColumn1
            // 
            this.xAmountDataGridViewTextBoxColumn1.DataPropertyName = "xQty";
            this.xAmountDataGridViewTextBoxColumn1.HeaderText = "مقدار";
            this.xAmountDataGridViewTextBoxColumn1.Name = "xAmountDataGridViewTextBoxColumn1";
            this.xAmountDataGridViewTextBoxColumn1.Width = 50;
            // 
            // dgvtbcxPriceTypeName2
            // 
            this.dgvtbcxPriceTypeName2.DataPropertyName = "xPriceType_Name";
            this.dgvtbcxPriceTypeName2.HeaderText = "نوع قيمت";
            this.dgvtbcxPriceTypeName2.Name = "dgvtbcxPriceTypeName2";
            this.dgvtbcxPriceTypeName2.Width = 80;
            // 
            // xPriceDataGridViewTextBoxColumn1
            // 
            this.xPriceDataGridViewTextBoxColumn1.DataPropertyName = "xFee";
            this.xPriceDataGridViewTextBoxColumn1.HeaderText = "قيمت";
            this.xPriceDataGridViewTextBoxColumn1.Name = "xPriceDataGridViewTextBoxColumn1";
            this.xPriceDataGridViewTextBoxColumn1.Width = 100;
            // 
            // obneniaNavigator1
            // 
            this.obneniaNavigator1.Bindingsrc = this.bsProduct;
            this.obneniaNavigator1.Dock = System.Windows.Forms.DockStyle.Top;
            this.obneniaNavigator1.ds = this.dsProduct1;
            this.obneniaNavigator1.Name = "obneniaNavigator1";
            this.obneniaNavigator1.BeforeEditableChange += new System.ComponentModel.CancelEventHandler(this.obneniaNavigator1_BeforeEditableChange);
            this.obneniaNavigator1.AfterSave += new System.EventHandler(this.obneniaNavigator1_AfterSave);
            this.obneniaNavigator1.OnSearch += new System.EventHandler(this.obneniaNavigator1_OnSearch);
            this.obneniaNavigator1.BeforeSave += new System.ComponentModel.CancelEventHandler(this.NvgtrMaster_BeforeSave);
            this.obneniaNavigator1.AfterEditableChange += new System.EventHandler(this.NvgtrMaster_AfterEditableChange);
            this.obneniaNavigator1.AfterInsert += new System.EventHandler(this.NvgtrMaster_AfterInsert);
            // 
            // tAmountTypeTableAdapter
            // 
            this.tAmountTypeTableAdapter.ClearBeforeFill = true;
            // 
            // frmProduct
            // 
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.obneniaNavigator1);
            this.Name = "frmProduct";
            this.Load += new System.EventHandler(this.frmMatter_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bsProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NvgtrDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obneniaNavigator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calvezaDatagrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCreator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsProduct1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMatter4Details)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPriceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDepot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMatterProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductDerives)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obneniaNavigator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductDerives)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMatter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAmountType)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
