/*
 * Designer part of frmMatter: InitializeComponent creates the controls, adapters, binding sources and
 * typed table adapters that frmMatter.cs declares (its fields, components and Dispose are there), sets
 * the stored procedures with the parameters the code looks up by name, binds the item's columns and
 * wires the handlers. Layout: row 0 group and kind, row 1 the group grid, row 2 the group search bar,
 * row 3 the item's details.
 */
namespace Restaurant
{
    partial class frmMatter
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Lib.Permission.CanUser canUser1 = new Lib.Permission.CanUser();
            this.sqlConnection1 = new System.Data.SqlClient.SqlConnection();
            this.dsMatter1 = new Restaurant.def.ds.dsMatter();
            this.bsMatter = new System.Windows.Forms.BindingSource(this.components);
            this.bsMatterSellPrice = new System.Windows.Forms.BindingSource(this.components);
            this.bsHeaderSellPrice = new System.Windows.Forms.BindingSource(this.components);
            this.bsUnit = new System.Windows.Forms.BindingSource(this.components);
            this.bsUnit2 = new System.Windows.Forms.BindingSource(this.components);
            this.bsheader = new System.Windows.Forms.BindingSource(this.components);
            this.bsMatterInfo = new System.Windows.Forms.BindingSource(this.components);
            this.bsMatterKind = new System.Windows.Forms.BindingSource(this.components);
            this.sqldaMatter = new System.Data.SqlClient.SqlDataAdapter();
            this.sqldaMatterSellPrice = new System.Data.SqlClient.SqlDataAdapter();
            this.sqldaMatterSellLevel = new System.Data.SqlClient.SqlDataAdapter();
            this.sqldaDepot = new System.Data.SqlClient.SqlDataAdapter();
            this.sqldaUnit = new System.Data.SqlClient.SqlDataAdapter();
            this.sqldaMatterKind = new System.Data.SqlClient.SqlDataAdapter();
            this.sqldaMatterHeaderCombo = new System.Data.SqlClient.SqlDataAdapter();
            this.sqldaMatterSellPriceList = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlCommand11 = new System.Data.SqlClient.SqlCommand();
            this.sqlInsertCommand = new System.Data.SqlClient.SqlCommand();
            this.sqlUpdateCommand = new System.Data.SqlClient.SqlCommand();
            this.sqlDeleteCommand = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand1 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand2 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand3 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand4 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand5 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand6 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand7 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand8 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand9 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand10 = new System.Data.SqlClient.SqlCommand();
            this.spMatter_SelectTableAdapter = new Restaurant.def.ds.dsMatterTableAdapters.spMatter_SelectTableAdapter();
            this.vMatterInfoTableAdapter = new Restaurant.def.ds.dsMatterTableAdapters.vMatterInfoTableAdapter();
            this.tMatterBarcodeTableAdapter = new Restaurant.def.ds.dsMatterTableAdapters.tMatterBarcodeTableAdapter();
            this.tMatterFirstAmountTableAdapter = new Restaurant.def.ds.dsMatterTableAdapters.tMatterFirstAmountTableAdapter();
            this.spMatterBarcodeValidTableAdapter = new Restaurant.def.ds.dsMatterTableAdapters.spMatterBarcodeValidTableAdapter();
            this.spMatterUnit_SelectTableAdapter = new Restaurant.def.ds.dsMatterTableAdapters.spMatterUnit_SelectTableAdapter();
            this.obneniaNavigator1 = new Lib.obneniaNavigator();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dataGridView1 = new Components.obneniaDataGridView();
            this.xMatterCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xMatterNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xUnitNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xBuyPriceDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xSellPrice1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xBarCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xUnitFarsiDataGridViewTextBoxColumn = new Components.obneniaDataGridViewTextBoxColumn();
            this.attachment1 = new Lib.Attachment();
            this.label1 = new System.Windows.Forms.Label();
            this.cmxHeaderCode = new Components.MultiColumnComboBox();
            this.btnHeader = new Components.obneniaRadButton();
            this.cmxMatterHeader = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.cmxMatterKind = new Components.obneniaComboBoxPro();
            this.lblName = new System.Windows.Forms.Label();
            this.tbAccountNo = new System.Windows.Forms.TextBox();
            this.btnBack = new Components.obneniaRadButton();
            this.btnForward = new Components.obneniaRadButton();
            this.label10 = new System.Windows.Forms.Label();
            this.tbMatterCode = new Components.MultiTextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.tbBarcode = new System.Windows.Forms.TextBox();
            this.tbBarcodeEncoded = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbMatterName = new System.Windows.Forms.TextBox();
            this.lbLatinName = new System.Windows.Forms.Label();
            this.tbLatinName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmxUnit = new Components.obneniaComboBoxPro();
            this.btnUnit = new Components.obneniaRadButton();
            this.lblWeight = new System.Windows.Forms.Label();
            this.tbWeight = new System.Windows.Forms.TextBox();
            this.chbHasWeight = new Components.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tbBuyPrice = new Components.CalvezaPrice();
            this.label7 = new System.Windows.Forms.Label();
            this.tbSellPrice = new Components.CalvezaPrice();
            this.btnRegSellPrices = new Components.obneniaRadButton();
            this.label8 = new System.Windows.Forms.Label();
            this.calvezaPrice1 = new Components.CalvezaPrice();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.calvezaPrice5 = new Components.CalvezaPrice();
            this.label19 = new System.Windows.Forms.Label();
            this.tbCustomerPrice = new Components.CalvezaPrice();
            this.label20 = new System.Windows.Forms.Label();
            this.calvezaPrice3 = new Components.CalvezaPrice();
            this.label21 = new System.Windows.Forms.Label();
            this.tbSellDiscount = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.calvezaPrice4 = new Components.CalvezaPrice();
            this.label23 = new System.Windows.Forms.Label();
            this.tbVisitorRate = new System.Windows.Forms.TextBox();
            this.chkIsTaxable = new Components.CheckBox();
            this.label24 = new System.Windows.Forms.Label();
            this.tbTax1Rate = new Components.CalvezaPrice();
            this.label25 = new System.Windows.Forms.Label();
            this.tbTax2Rate = new Components.CalvezaPrice();
            this.label26 = new System.Windows.Forms.Label();
            this.calvezaPrice2 = new Components.CalvezaPrice();
            this.chbIsActive = new Components.CheckBox();
            this.chbHasSerialFlow = new Components.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tbComments = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.tbShelfNo = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbExpiredTime = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tbGuarantee = new System.Windows.Forms.TextBox();
            this.btnRegUnit2 = new Components.obneniaRadButton();
            this.btnBarcode = new Components.obneniaRadButton();
            this.obneniaRadButton2 = new Components.obneniaRadButton();
            this.btnRegOrderPoint = new Components.obneniaRadButton();
            this.btnRegCode = new Components.obneniaRadButton();
            this.obneniaRadButton6 = new Components.obneniaRadButton();
            this.label5 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.tbAleki = new System.Windows.Forms.TextBox();
            this.tbAleki2 = new System.Windows.Forms.TextBox();
            this.tbAleki3 = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dsMatter1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMatter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMatterSellPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsHeaderSellPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsUnit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsheader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMatterInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMatterKind)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obneniaNavigator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // sqlConnection1
            // 
            this.sqlConnection1.ConnectionString = "Data Source=(local);Initial Catalog=Database;Integrated Security=True";
            this.sqlConnection1.FireInfoMessageEventOnUserErrors = false;
            // 
            // dsMatter1
            // 
            this.dsMatter1.DataSetName = "dsMatter";
            this.dsMatter1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bsMatter
            // 
            this.bsMatter.DataMember = "spMatter_Select";
            this.bsMatter.DataSource = this.dsMatter1;
            // 
            // bsMatterSellPrice
            // 
            this.bsMatterSellPrice.DataMember = "spMatterSellPrice_Select";
            this.bsMatterSellPrice.DataSource = this.dsMatter1;
            // 
            // bsHeaderSellPrice
            // 
            this.bsHeaderSellPrice.DataMember = "spMatterSellLevel_Combo";
            this.bsHeaderSellPrice.DataSource = this.dsMatter1;
            // 
            // bsUnit
            // 
            this.bsUnit.DataMember = "spUnit_Combo";
            this.bsUnit.DataSource = this.dsMatter1;
            // 
            // bsUnit2
            // 
            this.bsUnit2.DataMember = "spMatterUnit_Select";
            this.bsUnit2.DataSource = this.dsMatter1;
            // 
            // bsheader
            // 
            this.bsheader.DataMember = "spMatterHeader_Select";
            this.bsheader.DataSource = this.dsMatter1;
            // 
            // bsMatterInfo
            // 
            this.bsMatterInfo.DataMember = "vMatterInfo";
            this.bsMatterInfo.DataSource = this.dsMatter1;
            this.bsMatterInfo.CurrentChanged += new System.EventHandler(this.bsMatterInfo_CurrentChanged);
            this.bsMatterInfo.PositionChanged += new System.EventHandler(this.bsMatterInfo_PositionChanged);
            // 
            // bsMatterKind
            // 
            this.bsMatterKind.DataMember = "spMatterKind_Combo";
            this.bsMatterKind.DataSource = this.dsMatter1;
            // 
            // sqldaMatter
            // 
            this.sqldaMatter.DeleteCommand = this.sqlDeleteCommand;
            this.sqldaMatter.InsertCommand = this.sqlInsertCommand;
            this.sqldaMatter.SelectCommand = this.sqlCommand11;
            this.sqldaMatter.UpdateCommand = this.sqlUpdateCommand;
            this.sqldaMatter.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "spMatter_Select", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("x_", "x_"),
                        new System.Data.Common.DataColumnMapping("xMatterKind_", "xMatterKind_"),
                        new System.Data.Common.DataColumnMapping("xMatterName", "xMatterName"),
                        new System.Data.Common.DataColumnMapping("xLatinName", "xLatinName"),
                        new System.Data.Common.DataColumnMapping("xMatterCode", "xMatterCode"),
                        new System.Data.Common.DataColumnMapping("xCode", "xCode"),
                        new System.Data.Common.DataColumnMapping("xAccCode", "xAccCode"),
                        new System.Data.Common.DataColumnMapping("xHeader", "xHeader"),
                        new System.Data.Common.DataColumnMapping("xMatterHeader_", "xMatterHeader_"),
                        new System.Data.Common.DataColumnMapping("xUnit_", "xUnit_"),
                        new System.Data.Common.DataColumnMapping("xBuyPrice", "xBuyPrice"),
                        new System.Data.Common.DataColumnMapping("xSellPrice1", "xSellPrice1"),
                        new System.Data.Common.DataColumnMapping("xCustomerPrice", "xCustomerPrice"),
                        new System.Data.Common.DataColumnMapping("xTax1Rate", "xTax1Rate"),
                        new System.Data.Common.DataColumnMapping("xTax2Rate", "xTax2Rate"),
                        new System.Data.Common.DataColumnMapping("xIsTaxable", "xIsTaxable"),
                        new System.Data.Common.DataColumnMapping("xSellDiscount", "xSellDiscount"),
                        new System.Data.Common.DataColumnMapping("xVisitorRate", "xVisitorRate"),
                        new System.Data.Common.DataColumnMapping("xWeight", "xWeight"),
                        new System.Data.Common.DataColumnMapping("xHasWeight", "xHasWeight"),
                        new System.Data.Common.DataColumnMapping("xBarCode", "xBarCode"),
                        new System.Data.Common.DataColumnMapping("xIsActive", "xIsActive"),
                        new System.Data.Common.DataColumnMapping("xHasSerialFlow", "xHasSerialFlow"),
                        new System.Data.Common.DataColumnMapping("xComments", "xComments"),
                        new System.Data.Common.DataColumnMapping("xShelfNo", "xShelfNo"),
                        new System.Data.Common.DataColumnMapping("xExpiredTime", "xExpiredTime"),
                        new System.Data.Common.DataColumnMapping("xGuarantee", "xGuarantee"),
                        new System.Data.Common.DataColumnMapping("xIsHeader", "xIsHeader"),
                        new System.Data.Common.DataColumnMapping("xIsInherited", "xIsInherited"),
                        new System.Data.Common.DataColumnMapping("xRegDate", "xRegDate"),
                        new System.Data.Common.DataColumnMapping("xUser_Creator_", "xUser_Creator_"),
                        new System.Data.Common.DataColumnMapping("xUser_Editor_", "xUser_Editor_"),
                        new System.Data.Common.DataColumnMapping("xMinOrder", "xMinOrder"),
                        new System.Data.Common.DataColumnMapping("xMaxOrder", "xMaxOrder"),
                        new System.Data.Common.DataColumnMapping("xRizeHesab_Code_Buy", "xRizeHesab_Code_Buy"),
                        new System.Data.Common.DataColumnMapping("xRizeHesab_Code_Sell", "xRizeHesab_Code_Sell")})});
            // 
            // sqlCommand11
            // 
            this.sqlCommand11.CommandText = "dbo.spMatter_Select";
            this.sqlCommand11.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand11.Connection = this.sqlConnection1;
            this.sqlCommand11.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@tMatterx_", System.Data.SqlDbType.Int, 4)});
            // 
            // sqlInsertCommand
            // 
            this.sqlInsertCommand.CommandText = "dbo.spMatter_Insert";
            this.sqlInsertCommand.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlInsertCommand.Connection = this.sqlConnection1;
            this.sqlInsertCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@xMatterKind_", System.Data.SqlDbType.Int, 4, "xMatterKind_"),
            new System.Data.SqlClient.SqlParameter("@xMatterName", System.Data.SqlDbType.NVarChar, 200, "xMatterName"),
            new System.Data.SqlClient.SqlParameter("@xLatinName", System.Data.SqlDbType.NVarChar, 200, "xLatinName"),
            new System.Data.SqlClient.SqlParameter("@xMatterCode", System.Data.SqlDbType.NVarChar, 200, "xMatterCode"),
            new System.Data.SqlClient.SqlParameter("@xCode", System.Data.SqlDbType.NVarChar, 200, "xCode"),
            new System.Data.SqlClient.SqlParameter("@xAccCode", System.Data.SqlDbType.NVarChar, 200, "xAccCode"),
            new System.Data.SqlClient.SqlParameter("@xHeader", System.Data.SqlDbType.NVarChar, 200, "xHeader"),
            new System.Data.SqlClient.SqlParameter("@xMatterHeader_", System.Data.SqlDbType.Int, 4, "xMatterHeader_"),
            new System.Data.SqlClient.SqlParameter("@xUnit_", System.Data.SqlDbType.Int, 4, "xUnit_"),
            new System.Data.SqlClient.SqlParameter("@xBuyPrice", System.Data.SqlDbType.Float, 8, "xBuyPrice"),
            new System.Data.SqlClient.SqlParameter("@xSellPrice1", System.Data.SqlDbType.Float, 8, "xSellPrice1"),
            new System.Data.SqlClient.SqlParameter("@xCustomerPrice", System.Data.SqlDbType.Float, 8, "xCustomerPrice"),
            new System.Data.SqlClient.SqlParameter("@xTax1Rate", System.Data.SqlDbType.Float, 8, "xTax1Rate"),
            new System.Data.SqlClient.SqlParameter("@xTax2Rate", System.Data.SqlDbType.Float, 8, "xTax2Rate"),
            new System.Data.SqlClient.SqlParameter("@xIsTaxable", System.Data.SqlDbType.Int, 4, "xIsTaxable"),
            new System.Data.SqlClient.SqlParameter("@xSellDiscount", System.Data.SqlDbType.Float, 8, "xSellDiscount"),
            new System.Data.SqlClient.SqlParameter("@xVisitorRate", System.Data.SqlDbType.Float, 8, "xVisitorRate"),
            new System.Data.SqlClient.SqlParameter("@xWeight", System.Data.SqlDbType.Float, 8, "xWeight"),
            new System.Data.SqlClient.SqlParameter("@xHasWeight", System.Data.SqlDbType.Bit, 1, "xHasWeight"),
            new System.Data.SqlClient.SqlParameter("@xBarCode", System.Data.SqlDbType.NVarChar, 200, "xBarCode"),
            new System.Data.SqlClient.SqlParameter("@xIsActive", System.Data.SqlDbType.Bit, 1, "xIsActive"),
            new System.Data.SqlClient.SqlParameter("@xHasSerialFlow", System.Data.SqlDbType.Bit, 1, "xHasSerialFlow"),
            new System.Data.SqlClient.SqlParameter("@xComments", System.Data.SqlDbType.NVarChar, 200, "xComments"),
            new System.Data.SqlClient.SqlParameter("@xShelfNo", System.Data.SqlDbType.NVarChar, 200, "xShelfNo"),
            new System.Data.SqlClient.SqlParameter("@xExpiredTime", System.Data.SqlDbType.NVarChar, 200, "xExpiredTime"),
            new System.Data.SqlClient.SqlParameter("@xGuarantee", System.Data.SqlDbType.NVarChar, 200, "xGuarantee"),
            new System.Data.SqlClient.SqlParameter("@xIsHeader", System.Data.SqlDbType.Bit, 1, "xIsHeader"),
            new System.Data.SqlClient.SqlParameter("@xIsInherited", System.Data.SqlDbType.Bit, 1, "xIsInherited"),
            new System.Data.SqlClient.SqlParameter("@xRegDate", System.Data.SqlDbType.NVarChar, 200, "xRegDate"),
            new System.Data.SqlClient.SqlParameter("@xUser_Creator_", System.Data.SqlDbType.Int, 4, "xUser_Creator_"),
            new System.Data.SqlClient.SqlParameter("@xUser_Editor_", System.Data.SqlDbType.Int, 4, "xUser_Editor_"),
            new System.Data.SqlClient.SqlParameter("@xMinOrder", System.Data.SqlDbType.Float, 8, "xMinOrder"),
            new System.Data.SqlClient.SqlParameter("@xMaxOrder", System.Data.SqlDbType.Float, 8, "xMaxOrder"),
            new System.Data.SqlClient.SqlParameter("@xRizeHesab_Code_Buy", System.Data.SqlDbType.Int, 4, "xRizeHesab_Code_Buy"),
            new System.Data.SqlClient.SqlParameter("@xRizeHesab_Code_Sell", System.Data.SqlDbType.Int, 4, "xRizeHesab_Code_Sell"),
            new System.Data.SqlClient.SqlParameter("@xUser_Maintainer", System.Data.SqlDbType.Int, 4)});
            // 
            // sqlUpdateCommand
            // 
            this.sqlUpdateCommand.CommandText = "dbo.spMatter_Update";
            this.sqlUpdateCommand.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlUpdateCommand.Connection = this.sqlConnection1;
            this.sqlUpdateCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@x_", System.Data.SqlDbType.Int, 4, "x_"),
            new System.Data.SqlClient.SqlParameter("@xMatterKind_", System.Data.SqlDbType.Int, 4, "xMatterKind_"),
            new System.Data.SqlClient.SqlParameter("@xMatterName", System.Data.SqlDbType.NVarChar, 200, "xMatterName"),
            new System.Data.SqlClient.SqlParameter("@xLatinName", System.Data.SqlDbType.NVarChar, 200, "xLatinName"),
            new System.Data.SqlClient.SqlParameter("@xMatterCode", System.Data.SqlDbType.NVarChar, 200, "xMatterCode"),
            new System.Data.SqlClient.SqlParameter("@xCode", System.Data.SqlDbType.NVarChar, 200, "xCode"),
            new System.Data.SqlClient.SqlParameter("@xAccCode", System.Data.SqlDbType.NVarChar, 200, "xAccCode"),
            new System.Data.SqlClient.SqlParameter("@xHeader", System.Data.SqlDbType.NVarChar, 200, "xHeader"),
            new System.Data.SqlClient.SqlParameter("@xMatterHeader_", System.Data.SqlDbType.Int, 4, "xMatterHeader_"),
            new System.Data.SqlClient.SqlParameter("@xUnit_", System.Data.SqlDbType.Int, 4, "xUnit_"),
            new System.Data.SqlClient.SqlParameter("@xBuyPrice", System.Data.SqlDbType.Float, 8, "xBuyPrice"),
            new System.Data.SqlClient.SqlParameter("@xSellPrice1", System.Data.SqlDbType.Float, 8, "xSellPrice1"),
            new System.Data.SqlClient.SqlParameter("@xCustomerPrice", System.Data.SqlDbType.Float, 8, "xCustomerPrice"),
            new System.Data.SqlClient.SqlParameter("@xTax1Rate", System.Data.SqlDbType.Float, 8, "xTax1Rate"),
            new System.Data.SqlClient.SqlParameter("@xTax2Rate", System.Data.SqlDbType.Float, 8, "xTax2Rate"),
            new System.Data.SqlClient.SqlParameter("@xIsTaxable", System.Data.SqlDbType.Int, 4, "xIsTaxable"),
            new System.Data.SqlClient.SqlParameter("@xSellDiscount", System.Data.SqlDbType.Float, 8, "xSellDiscount"),
            new System.Data.SqlClient.SqlParameter("@xVisitorRate", System.Data.SqlDbType.Float, 8, "xVisitorRate"),
            new System.Data.SqlClient.SqlParameter("@xWeight", System.Data.SqlDbType.Float, 8, "xWeight"),
            new System.Data.SqlClient.SqlParameter("@xHasWeight", System.Data.SqlDbType.Bit, 1, "xHasWeight"),
            new System.Data.SqlClient.SqlParameter("@xBarCode", System.Data.SqlDbType.NVarChar, 200, "xBarCode"),
            new System.Data.SqlClient.SqlParameter("@xIsActive", System.Data.SqlDbType.Bit, 1, "xIsActive"),
            new System.Data.SqlClient.SqlParameter("@xHasSerialFlow", System.Data.SqlDbType.Bit, 1, "xHasSerialFlow"),
            new System.Data.SqlClient.SqlParameter("@xComments", System.Data.SqlDbType.NVarChar, 200, "xComments"),
            new System.Data.SqlClient.SqlParameter("@xShelfNo", System.Data.SqlDbType.NVarChar, 200, "xShelfNo"),
            new System.Data.SqlClient.SqlParameter("@xExpiredTime", System.Data.SqlDbType.NVarChar, 200, "xExpiredTime"),
            new System.Data.SqlClient.SqlParameter("@xGuarantee", System.Data.SqlDbType.NVarChar, 200, "xGuarantee"),
            new System.Data.SqlClient.SqlParameter("@xIsHeader", System.Data.SqlDbType.Bit, 1, "xIsHeader"),
            new System.Data.SqlClient.SqlParameter("@xIsInherited", System.Data.SqlDbType.Bit, 1, "xIsInherited"),
            new System.Data.SqlClient.SqlParameter("@xRegDate", System.Data.SqlDbType.NVarChar, 200, "xRegDate"),
            new System.Data.SqlClient.SqlParameter("@xUser_Creator_", System.Data.SqlDbType.Int, 4, "xUser_Creator_"),
            new System.Data.SqlClient.SqlParameter("@xUser_Editor_", System.Data.SqlDbType.Int, 4, "xUser_Editor_"),
            new System.Data.SqlClient.SqlParameter("@xMinOrder", System.Data.SqlDbType.Float, 8, "xMinOrder"),
            new System.Data.SqlClient.SqlParameter("@xMaxOrder", System.Data.SqlDbType.Float, 8, "xMaxOrder"),
            new System.Data.SqlClient.SqlParameter("@xRizeHesab_Code_Buy", System.Data.SqlDbType.Int, 4, "xRizeHesab_Code_Buy"),
            new System.Data.SqlClient.SqlParameter("@xRizeHesab_Code_Sell", System.Data.SqlDbType.Int, 4, "xRizeHesab_Code_Sell"),
            new System.Data.SqlClient.SqlParameter("@xUser_Maintainer", System.Data.SqlDbType.Int, 4)});
            // 
            // sqlDeleteCommand
            // 
            this.sqlDeleteCommand.CommandText = "dbo.spMatter_Delete";
            this.sqlDeleteCommand.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlDeleteCommand.Connection = this.sqlConnection1;
            this.sqlDeleteCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@x_", System.Data.SqlDbType.Int, 4, "x_")});
            // 
            // sqldaMatterSellPrice
            // 
            this.sqldaMatterSellPrice.DeleteCommand = this.sqlCommand4;
            this.sqldaMatterSellPrice.InsertCommand = this.sqlCommand2;
            this.sqldaMatterSellPrice.SelectCommand = this.sqlCommand1;
            this.sqldaMatterSellPrice.UpdateCommand = this.sqlCommand3;
            this.sqldaMatterSellPrice.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "spMatterSellPrice_Select", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("x_", "x_"),
                        new System.Data.Common.DataColumnMapping("xMatter_", "xMatter_"),
                        new System.Data.Common.DataColumnMapping("xSellLevel_", "xSellLevel_"),
                        new System.Data.Common.DataColumnMapping("xSellPrice", "xSellPrice"),
                        new System.Data.Common.DataColumnMapping("xMatterSellLevel_Name", "xMatterSellLevel_Name")})});
            // 
            // sqlCommand1
            // 
            this.sqlCommand1.CommandText = "dbo.spMatterSellPrice_Select";
            this.sqlCommand1.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand1.Connection = this.sqlConnection1;
            this.sqlCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@xMatter_", System.Data.SqlDbType.Int, 4)});
            // 
            // sqlCommand2
            // 
            this.sqlCommand2.CommandText = "dbo.spMatterSellPrice_Insert";
            this.sqlCommand2.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand2.Connection = this.sqlConnection1;
            this.sqlCommand2.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@xMatter_", System.Data.SqlDbType.Int, 4, "xMatter_"),
            new System.Data.SqlClient.SqlParameter("@xSellLevel_", System.Data.SqlDbType.Int, 4, "xSellLevel_"),
            new System.Data.SqlClient.SqlParameter("@xSellPrice", System.Data.SqlDbType.BigInt, 8, "xSellPrice"),
            new System.Data.SqlClient.SqlParameter("@xUser_Maintainer", System.Data.SqlDbType.Int, 4)});
            // 
            // sqlCommand3
            // 
            this.sqlCommand3.CommandText = "dbo.spMatterSellPrice_Update";
            this.sqlCommand3.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand3.Connection = this.sqlConnection1;
            this.sqlCommand3.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@x_", System.Data.SqlDbType.Int, 4, "x_"),
            new System.Data.SqlClient.SqlParameter("@xMatter_", System.Data.SqlDbType.Int, 4, "xMatter_"),
            new System.Data.SqlClient.SqlParameter("@xSellLevel_", System.Data.SqlDbType.Int, 4, "xSellLevel_"),
            new System.Data.SqlClient.SqlParameter("@xSellPrice", System.Data.SqlDbType.BigInt, 8, "xSellPrice"),
            new System.Data.SqlClient.SqlParameter("@xUser_Maintainer", System.Data.SqlDbType.Int, 4)});
            // 
            // sqlCommand4
            // 
            this.sqlCommand4.CommandText = "dbo.spMatterSellPrice_Delete";
            this.sqlCommand4.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand4.Connection = this.sqlConnection1;
            this.sqlCommand4.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@x_", System.Data.SqlDbType.Int, 4, "x_"),
            new System.Data.SqlClient.SqlParameter("@xUser_Maintainer", System.Data.SqlDbType.Int, 4)});
            // 
            // sqldaMatterSellLevel
            // 
            this.sqldaMatterSellLevel.SelectCommand = this.sqlCommand7;
            this.sqldaMatterSellLevel.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "spMatterSellLevel_Combo", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("x_", "x_"),
                        new System.Data.Common.DataColumnMapping("xMatterSellLevel_Name", "xMatterSellLevel_Name")})});
            // 
            // sqlCommand7
            // 
            this.sqlCommand7.CommandText = "dbo.spMatterSellLevel_Combo";
            this.sqlCommand7.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand7.Connection = this.sqlConnection1;
            this.sqlCommand7.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@x_", System.Data.SqlDbType.Int, 4)});
            // 
            // sqldaDepot
            // 
            this.sqldaDepot.SelectCommand = this.sqlCommand5;
            this.sqldaDepot.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "spDepot_Combo", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("x_", "x_"),
                        new System.Data.Common.DataColumnMapping("xDepot_Name", "xDepot_Name")})});
            // 
            // sqlCommand5
            // 
            this.sqlCommand5.CommandText = "dbo.spDepot_Combo";
            this.sqlCommand5.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand5.Connection = this.sqlConnection1;
            this.sqlCommand5.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@x_", System.Data.SqlDbType.Int, 4)});
            // 
            // sqldaUnit
            // 
            this.sqldaUnit.SelectCommand = this.sqlCommand6;
            this.sqldaUnit.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "spUnit_Combo", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("x_", "x_"),
                        new System.Data.Common.DataColumnMapping("xUnit_Name", "xUnit_Name")})});
            // 
            // sqlCommand6
            // 
            this.sqlCommand6.CommandText = "dbo.spUnit_Combo";
            this.sqlCommand6.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand6.Connection = this.sqlConnection1;
            this.sqlCommand6.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@x_", System.Data.SqlDbType.Int, 4)});
            // 
            // sqldaMatterKind
            // 
            this.sqldaMatterKind.SelectCommand = this.sqlCommand8;
            this.sqldaMatterKind.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "spMatterKind_Combo", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("x_", "x_"),
                        new System.Data.Common.DataColumnMapping("xMatterKind_Name", "xMatterKind_Name")})});
            // 
            // sqlCommand8
            // 
            this.sqlCommand8.CommandText = "dbo.spMatterKind_Combo";
            this.sqlCommand8.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand8.Connection = this.sqlConnection1;
            this.sqlCommand8.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@x_", System.Data.SqlDbType.Int, 4)});
            // 
            // sqldaMatterHeaderCombo
            // 
            this.sqldaMatterHeaderCombo.SelectCommand = this.sqlCommand9;
            this.sqldaMatterHeaderCombo.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "spMatterHeader_Select", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("x_", "x_"),
                        new System.Data.Common.DataColumnMapping("xCode", "xCode"),
                        new System.Data.Common.DataColumnMapping("xName", "xName"),
                        new System.Data.Common.DataColumnMapping("row_No_", "row_No_")})});
            // 
            // sqlCommand9
            // 
            this.sqlCommand9.CommandText = "dbo.spMatterHeader_Select";
            this.sqlCommand9.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand9.Connection = this.sqlConnection1;
            this.sqlCommand9.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@x_", System.Data.SqlDbType.Int, 4),
            new System.Data.SqlClient.SqlParameter("@xIsHeader", System.Data.SqlDbType.Bit, 1),
            new System.Data.SqlClient.SqlParameter("@xUser_Maintainer", System.Data.SqlDbType.Int, 4),
            new System.Data.SqlClient.SqlParameter("@xIsActive", System.Data.SqlDbType.Bit, 1)});
            // 
            // sqldaMatterSellPriceList
            // 
            this.sqldaMatterSellPriceList.SelectCommand = this.sqlCommand10;
            this.sqldaMatterSellPriceList.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "spMatterSellPrice_Select", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("x_", "x_"),
                        new System.Data.Common.DataColumnMapping("xMatter_", "xMatter_"),
                        new System.Data.Common.DataColumnMapping("xSellLevel_", "xSellLevel_"),
                        new System.Data.Common.DataColumnMapping("xSellPrice", "xSellPrice"),
                        new System.Data.Common.DataColumnMapping("xMatterSellLevel_Name", "xMatterSellLevel_Name")})});
            // 
            // sqlCommand10
            // 
            this.sqlCommand10.CommandText = "dbo.spMatterSellPrice_Select";
            this.sqlCommand10.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand10.Connection = this.sqlConnection1;
            this.sqlCommand10.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@xMatter_", System.Data.SqlDbType.Int, 4)});
            // 
            // spMatter_SelectTableAdapter
            // 
            this.spMatter_SelectTableAdapter.ClearBeforeFill = true;
            // 
            // vMatterInfoTableAdapter
            // 
            this.vMatterInfoTableAdapter.ClearBeforeFill = true;
            // 
            // tMatterBarcodeTableAdapter
            // 
            this.tMatterBarcodeTableAdapter.ClearBeforeFill = true;
            // 
            // tMatterFirstAmountTableAdapter
            // 
            this.tMatterFirstAmountTableAdapter.ClearBeforeFill = true;
            // 
            // spMatterBarcodeValidTableAdapter
            // 
            this.spMatterBarcodeValidTableAdapter.ClearBeforeFill = true;
            // 
            // spMatterUnit_SelectTableAdapter
            // 
            this.spMatterUnit_SelectTableAdapter.ClearBeforeFill = true;
            // 
            // obneniaNavigator1
            // 
            this.obneniaNavigator1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.obneniaNavigator1.AddNewItem = null;
            this.obneniaNavigator1.AskBeforeSave = true;
            this.obneniaNavigator1.AutoSize = false;
            this.obneniaNavigator1.Bindingsrc = this.bsMatter;
            this.obneniaNavigator1.btnInsertIsClickedNow = false;
            this.obneniaNavigator1.BtnPading = 0;
            this.obneniaNavigator1.ButtonsDisplayStyle = Lib.obneniaNavigator.NavigatorDisplayStyle.Image;
            this.obneniaNavigator1.CanUser = canUser1;
            this.obneniaNavigator1.CountItemFormat = "از {0}";
            this.obneniaNavigator1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.obneniaNavigator1.ds = this.dsMatter1;
            this.obneniaNavigator1.Editable = false;
            this.obneniaNavigator1.EnableDelete = true;
            this.obneniaNavigator1.EnableEdit = true;
            this.obneniaNavigator1.EnableFirst = true;
            this.obneniaNavigator1.EnableInsert = true;
            this.obneniaNavigator1.EnableLast = true;
            this.obneniaNavigator1.EnableNext = true;
            this.obneniaNavigator1.EnablePrevious = true;
            this.obneniaNavigator1.EnablePrint = false;
            this.obneniaNavigator1.EnableRefresh = true;
            this.obneniaNavigator1.EnableSave = false;
            this.obneniaNavigator1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.obneniaNavigator1.GridView = this.dataGridView1;
            this.obneniaNavigator1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.obneniaNavigator1.LableMessage = "";
            this.obneniaNavigator1.Location = new System.Drawing.Point(0, 636);
            this.obneniaNavigator1.MaintblName = null;
            this.obneniaNavigator1.Name = "obneniaNavigator1";
            this.obneniaNavigator1.NotWorkInGrid = false;
            this.obneniaNavigator1.PositionItem = null;
            this.obneniaNavigator1.RecordFarsi = "رکورد";
            this.obneniaNavigator1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.obneniaNavigator1.SelectPrintKey = null;
            this.obneniaNavigator1.ShowCount = true;
            this.obneniaNavigator1.ShowDelete = true;
            this.obneniaNavigator1.ShowEdit = true;
            this.obneniaNavigator1.ShowInsert = true;
            this.obneniaNavigator1.ShowNavigationButtons = true;
            this.obneniaNavigator1.ShowPrint = false;
            this.obneniaNavigator1.ShowRefresh = true;
            this.obneniaNavigator1.ShowRepeat = false;
            this.obneniaNavigator1.ShowSave = true;
            this.obneniaNavigator1.ShowSearch = false;
            this.obneniaNavigator1.Size = new System.Drawing.Size(664, 25);
            this.obneniaNavigator1.Sort = "";
            this.obneniaNavigator1.State = Lib.obneniaNavigator.NavigatorState.Browse;
            this.obneniaNavigator1.TabIndex = 1000009;
            this.obneniaNavigator1.BeforeSave += new System.ComponentModel.CancelEventHandler(this.obneniaNavigator1_BeforeSave);
            this.obneniaNavigator1.BeforeEditableChange += new System.ComponentModel.CancelEventHandler(this.obneniaNavigator1_BeforeEditableChange);
            this.obneniaNavigator1.BeforeInsert += new System.ComponentModel.CancelEventHandler(this.obneniaNavigator1_BeforeInsert);
            this.obneniaNavigator1.BeforeDelete += new System.ComponentModel.CancelEventHandler(this.obneniaNavigator1_BeforeDelete);
            this.obneniaNavigator1.AfterEditableChange += new System.EventHandler(this.obneniaNavigator1_AfterEditableChange);
            this.obneniaNavigator1.AfterPositionChange += new System.EventHandler(this.obneniaNavigator1_AfterPositionChange);
            this.obneniaNavigator1.AfterInsert += new System.EventHandler(this.obneniaNavigator1_AfterInsert);
            this.obneniaNavigator1.AfterSave += new System.EventHandler(this.obneniaNavigator1_AfterSave);
            this.obneniaNavigator1.AfterDelete += new System.EventHandler(this.obneniaNavigator1_AfterDelete);
            this.obneniaNavigator1.AfterRefresh += new System.EventHandler(this.obneniaNavigator1_AfterRefresh);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.dataGridView1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel4, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(664, 636);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.cmxHeaderCode);
            this.panel2.Controls.Add(this.btnHeader);
            this.panel2.Controls.Add(this.cmxMatterHeader);
            this.panel2.Controls.Add(this.label17);
            this.panel2.Controls.Add(this.cmxMatterKind);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(634, 36);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.lblName);
            this.panel4.Controls.Add(this.tbAccountNo);
            this.panel4.Controls.Add(this.btnBack);
            this.panel4.Controls.Add(this.btnForward);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(3, 300);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(634, 32);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.tbMatterCode);
            this.panel1.Controls.Add(this.label28);
            this.panel1.Controls.Add(this.tbBarcode);
            this.panel1.Controls.Add(this.tbBarcodeEncoded);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.tbMatterName);
            this.panel1.Controls.Add(this.lbLatinName);
            this.panel1.Controls.Add(this.tbLatinName);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.cmxUnit);
            this.panel1.Controls.Add(this.btnUnit);
            this.panel1.Controls.Add(this.lblWeight);
            this.panel1.Controls.Add(this.tbWeight);
            this.panel1.Controls.Add(this.chbHasWeight);
            this.panel1.Controls.Add(this.chbIsActive);
            this.panel1.Controls.Add(this.chbHasSerialFlow);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.tbComments);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.tbShelfNo);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.tbExpiredTime);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.tbGuarantee);
            this.panel1.Controls.Add(this.btnRegUnit2);
            this.panel1.Controls.Add(this.btnBarcode);
            this.panel1.Controls.Add(this.obneniaRadButton2);
            this.panel1.Controls.Add(this.btnRegOrderPoint);
            this.panel1.Controls.Add(this.btnRegCode);
            this.panel1.Controls.Add(this.obneniaRadButton6);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.label33);
            this.panel1.Controls.Add(this.label36);
            this.panel1.Controls.Add(this.label37);
            this.panel1.Controls.Add(this.tbAleki);
            this.panel1.Controls.Add(this.tbAleki2);
            this.panel1.Controls.Add(this.tbAleki3);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.attachment1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 338);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(634, 255);
            this.panel1.AutoScroll = true;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label6);
            this.panel3.Controls.Add(this.tbBuyPrice);
            this.panel3.Controls.Add(this.label7);
            this.panel3.Controls.Add(this.tbSellPrice);
            this.panel3.Controls.Add(this.btnRegSellPrices);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Controls.Add(this.calvezaPrice1);
            this.panel3.Controls.Add(this.label9);
            this.panel3.Controls.Add(this.textBox2);
            this.panel3.Controls.Add(this.label14);
            this.panel3.Controls.Add(this.calvezaPrice5);
            this.panel3.Controls.Add(this.label19);
            this.panel3.Controls.Add(this.tbCustomerPrice);
            this.panel3.Controls.Add(this.label20);
            this.panel3.Controls.Add(this.calvezaPrice3);
            this.panel3.Controls.Add(this.label21);
            this.panel3.Controls.Add(this.tbSellDiscount);
            this.panel3.Controls.Add(this.label22);
            this.panel3.Controls.Add(this.calvezaPrice4);
            this.panel3.Controls.Add(this.label23);
            this.panel3.Controls.Add(this.tbVisitorRate);
            this.panel3.Location = new System.Drawing.Point(0, 96);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(660, 124);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chkIsTaxable);
            this.groupBox2.Controls.Add(this.label24);
            this.groupBox2.Controls.Add(this.tbTax1Rate);
            this.groupBox2.Controls.Add(this.label25);
            this.groupBox2.Controls.Add(this.tbTax2Rate);
            this.groupBox2.Controls.Add(this.label26);
            this.groupBox2.Controls.Add(this.calvezaPrice2);
            this.groupBox2.Location = new System.Drawing.Point(0, 226);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(600, 50);
            this.groupBox2.Text = "مالیات";
            this.groupBox2.Enter += new System.EventHandler(this.groupBox2_Enter);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.xMatterCodeDataGridViewTextBoxColumn,
            this.xMatterNameDataGridViewTextBoxColumn,
            this.xUnitNameDataGridViewTextBoxColumn,
            this.xBuyPriceDataGridViewTextBoxColumn,
            this.xSellPrice1DataGridViewTextBoxColumn,
            this.xBarCodeDataGridViewTextBoxColumn});
            this.dataGridView1.DataSource = this.bsMatterInfo;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.TabIndex = 1;
            this.dataGridView1.RowHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_RowHeaderMouseDoubleClick);
            this.dataGridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView1_KeyDown);
            this.dataGridView1.OnKeyEnterPress += new System.Windows.Forms.KeyPressEventHandler(this.dataGridView1_OnKeyEnterPress);
            // 
            // xMatterCodeDataGridViewTextBoxColumn
            // 
            this.xMatterCodeDataGridViewTextBoxColumn.DataPropertyName = "xMatterCode";
            this.xMatterCodeDataGridViewTextBoxColumn.HeaderText = "کد";
            this.xMatterCodeDataGridViewTextBoxColumn.Name = "xMatterCodeDataGridViewTextBoxColumn";
            this.xMatterCodeDataGridViewTextBoxColumn.Width = 100;
            // 
            // xMatterNameDataGridViewTextBoxColumn
            // 
            this.xMatterNameDataGridViewTextBoxColumn.DataPropertyName = "xMatterName";
            this.xMatterNameDataGridViewTextBoxColumn.HeaderText = "نام";
            this.xMatterNameDataGridViewTextBoxColumn.Name = "xMatterNameDataGridViewTextBoxColumn";
            this.xMatterNameDataGridViewTextBoxColumn.Width = 200;
            // 
            // xUnitNameDataGridViewTextBoxColumn
            // 
            this.xUnitNameDataGridViewTextBoxColumn.DataPropertyName = "xUnitName";
            this.xUnitNameDataGridViewTextBoxColumn.HeaderText = "واحد";
            this.xUnitNameDataGridViewTextBoxColumn.Name = "xUnitNameDataGridViewTextBoxColumn";
            this.xUnitNameDataGridViewTextBoxColumn.Width = 70;
            // 
            // xBuyPriceDataGridViewTextBoxColumn
            // 
            this.xBuyPriceDataGridViewTextBoxColumn.DataPropertyName = "xBuyPrice";
            this.xBuyPriceDataGridViewTextBoxColumn.HeaderText = "قیمت خرید";
            this.xBuyPriceDataGridViewTextBoxColumn.Name = "xBuyPriceDataGridViewTextBoxColumn";
            this.xBuyPriceDataGridViewTextBoxColumn.Width = 90;
            // 
            // xSellPrice1DataGridViewTextBoxColumn
            // 
            this.xSellPrice1DataGridViewTextBoxColumn.DataPropertyName = "xSellPrice1";
            this.xSellPrice1DataGridViewTextBoxColumn.HeaderText = "قیمت فروش";
            this.xSellPrice1DataGridViewTextBoxColumn.Name = "xSellPrice1DataGridViewTextBoxColumn";
            this.xSellPrice1DataGridViewTextBoxColumn.Width = 90;
            // 
            // xBarCodeDataGridViewTextBoxColumn
            // 
            this.xBarCodeDataGridViewTextBoxColumn.DataPropertyName = "xBarCode";
            this.xBarCodeDataGridViewTextBoxColumn.HeaderText = "بارکد";
            this.xBarCodeDataGridViewTextBoxColumn.Name = "xBarCodeDataGridViewTextBoxColumn";
            this.xBarCodeDataGridViewTextBoxColumn.Width = 100;
            // 
            // xUnitFarsiDataGridViewTextBoxColumn
            // 
            this.xUnitFarsiDataGridViewTextBoxColumn.DataPropertyName = "xUnitName";
            this.xUnitFarsiDataGridViewTextBoxColumn.Name = "xUnitFarsiDataGridViewTextBoxColumn";
            // 
            // attachment1
            // 
            this.attachment1.Location = new System.Drawing.Point(4, 404);
            this.attachment1.Name = "attachment1";
            this.attachment1.Size = new System.Drawing.Size(586, 30);
            // 
            // label1
            // 
            this.label1.Text = "گروه کالا";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label1.Location = new System.Drawing.Point(560, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 22);
            this.label1.TabIndex = 1;
            // 
            // cmxHeaderCode
            // 
            this.cmxHeaderCode.DataSource = this.bsheader;
            this.cmxHeaderCode.DisplayMember = "xCode";
            this.cmxHeaderCode.ValueMember = "x_";
            this.cmxHeaderCode.Location = new System.Drawing.Point(430, 8);
            this.cmxHeaderCode.Name = "cmxHeaderCode";
            this.cmxHeaderCode.Size = new System.Drawing.Size(128, 24);
            this.cmxHeaderCode.TabIndex = 2;
            this.cmxHeaderCode.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsMatter, "xMatterHeader_", true));
            this.cmxHeaderCode.SelectedIndexChanged += new System.EventHandler(this.cmxHeaderCode_SelectedIndexChanged);
            this.cmxHeaderCode.OnF3 += new System.EventHandler(this.cmxHeaderCode_OnF3);
            this.cmxHeaderCode.OnEnterPress += new System.ComponentModel.CancelEventHandler(this.cmxHeaderCode_OnEnterPress);
            this.cmxHeaderCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmxHeaderCode_KeyDown);
            this.cmxHeaderCode.Leave += new System.EventHandler(this.cmxHeaderCode_Leave);
            this.cmxHeaderCode.Enter += new System.EventHandler(this.cmxHeaderCode_Enter);
            this.cmxHeaderCode.Validating += new System.ComponentModel.CancelEventHandler(this.cmxHeaderCode_Validating);
            this.cmxHeaderCode.Validated += new System.EventHandler(this.cmxHeaderCode_Validated);
            // 
            // btnHeader
            // 
            this.btnHeader.Text = "...";
            this.btnHeader.Location = new System.Drawing.Point(400, 7);
            this.btnHeader.Name = "btnHeader";
            this.btnHeader.Size = new System.Drawing.Size(28, 26);
            this.btnHeader.TabIndex = 3;
            this.btnHeader.Click += new System.EventHandler(this.btnHeader_Click);
            // 
            // cmxMatterHeader
            // 
            this.cmxMatterHeader.DataSource = this.dsMatter1.spMatterHeader_Select;
            this.cmxMatterHeader.DisplayMember = "xName";
            this.cmxMatterHeader.ValueMember = "x_";
            this.cmxMatterHeader.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmxMatterHeader.Enabled = false;
            this.cmxMatterHeader.TabStop = false;
            this.cmxMatterHeader.Location = new System.Drawing.Point(200, 8);
            this.cmxMatterHeader.Name = "cmxMatterHeader";
            this.cmxMatterHeader.Size = new System.Drawing.Size(196, 24);
            this.cmxMatterHeader.TabIndex = 4;
            // 
            // label17
            // 
            this.label17.Text = "نوع";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label17.Location = new System.Drawing.Point(110, 8);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(80, 22);
            this.label17.TabIndex = 5;
            // 
            // cmxMatterKind
            // 
            this.cmxMatterKind.DataSource = this.bsMatterKind;
            this.cmxMatterKind.DisplayMember = "xMatterKind_Name";
            this.cmxMatterKind.ValueMember = "x_";
            this.cmxMatterKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmxMatterKind.Location = new System.Drawing.Point(4, 8);
            this.cmxMatterKind.Name = "cmxMatterKind";
            this.cmxMatterKind.Size = new System.Drawing.Size(104, 24);
            this.cmxMatterKind.TabIndex = 6;
            this.cmxMatterKind.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsMatter, "xMatterKind_", true));
            // 
            // lblName
            // 
            this.lblName.Text = "جستجو";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblName.Location = new System.Drawing.Point(560, 6);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(90, 22);
            this.lblName.TabIndex = 7;
            // 
            // tbAccountNo
            // 
            this.tbAccountNo.Location = new System.Drawing.Point(300, 6);
            this.tbAccountNo.Name = "tbAccountNo";
            this.tbAccountNo.Size = new System.Drawing.Size(256, 24);
            this.tbAccountNo.TabIndex = 8;
            this.tbAccountNo.TextChanged += new System.EventHandler(this.tbAccountNo_TextChanged);
            // 
            // btnBack
            // 
            this.btnBack.Text = "بازگشت";
            this.btnBack.Location = new System.Drawing.Point(150, 5);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(140, 26);
            this.btnBack.TabIndex = 9;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnForward
            // 
            this.btnForward.Text = "ورود به زیرگروه";
            this.btnForward.Location = new System.Drawing.Point(4, 5);
            this.btnForward.Name = "btnForward";
            this.btnForward.Size = new System.Drawing.Size(140, 26);
            this.btnForward.TabIndex = 10;
            this.btnForward.Click += new System.EventHandler(this.btnForward_Click);
            // 
            // label10
            // 
            this.label10.Text = "کد کالا";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label10.Location = new System.Drawing.Point(560, 6);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(90, 22);
            this.label10.TabIndex = 11;
            // 
            // tbMatterCode
            // 
            this.tbMatterCode.Location = new System.Drawing.Point(400, 6);
            this.tbMatterCode.Name = "tbMatterCode";
            this.tbMatterCode.Size = new System.Drawing.Size(156, 24);
            this.tbMatterCode.TabIndex = 12;
            this.tbMatterCode.DataBindings.Add(new System.Windows.Forms.Binding("ChildCode", this.bsMatter, "xCode", true));
            this.tbMatterCode.DataBindings.Add(new System.Windows.Forms.Binding("ParentCode", this.bsMatter, "xAccCode", true));
            this.tbMatterCode.TextChanged += new System.EventHandler(this.tbMatterCode_TextChanged);
            // 
            // label28
            // 
            this.label28.Text = "بارکد";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label28.Location = new System.Drawing.Point(300, 6);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(96, 22);
            this.label28.TabIndex = 13;
            // 
            // tbBarcode
            // 
            this.tbBarcode.Location = new System.Drawing.Point(140, 6);
            this.tbBarcode.Name = "tbBarcode";
            this.tbBarcode.Size = new System.Drawing.Size(156, 24);
            this.tbBarcode.TabIndex = 14;
            this.tbBarcode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsMatter, "xBarCode", true));
            this.tbBarcode.Validating += new System.ComponentModel.CancelEventHandler(this.tbBarcode_Validating);
            this.tbBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbBarcode_KeyDown);
            // 
            // tbBarcodeEncoded
            // 
            this.tbBarcodeEncoded.ReadOnly = true;
            this.tbBarcodeEncoded.TabStop = false;
            this.tbBarcodeEncoded.Location = new System.Drawing.Point(4, 4);
            this.tbBarcodeEncoded.Name = "tbBarcodeEncoded";
            this.tbBarcodeEncoded.Size = new System.Drawing.Size(132, 28);
            this.tbBarcodeEncoded.TabIndex = 15;
            this.tbBarcodeEncoded.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsMatter, "xBarCode", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            // 
            // label2
            // 
            this.label2.Text = "نام کالا";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label2.Location = new System.Drawing.Point(560, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 22);
            this.label2.TabIndex = 16;
            // 
            // tbMatterName
            // 
            this.tbMatterName.Location = new System.Drawing.Point(300, 36);
            this.tbMatterName.Name = "tbMatterName";
            this.tbMatterName.Size = new System.Drawing.Size(256, 24);
            this.tbMatterName.TabIndex = 17;
            this.tbMatterName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsMatter, "xMatterName", true));
            this.tbMatterName.Enter += new System.EventHandler(this.tbMatterName_Enter);
            this.tbMatterName.TextChanged += new System.EventHandler(this.tbMatterName_TextChanged);
            // 
            // lbLatinName
            // 
            this.lbLatinName.Text = "نام لاتین";
            this.lbLatinName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbLatinName.Location = new System.Drawing.Point(200, 36);
            this.lbLatinName.Name = "lbLatinName";
            this.lbLatinName.Size = new System.Drawing.Size(96, 22);
            this.lbLatinName.TabIndex = 18;
            // 
            // tbLatinName
            // 
            this.tbLatinName.Location = new System.Drawing.Point(4, 36);
            this.tbLatinName.Name = "tbLatinName";
            this.tbLatinName.Size = new System.Drawing.Size(192, 24);
            this.tbLatinName.TabIndex = 19;
            this.tbLatinName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsMatter, "xLatinName", true));
            // 
            // label3
            // 
            this.label3.Text = "واحد";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label3.Location = new System.Drawing.Point(560, 66);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 22);
            this.label3.TabIndex = 20;
            // 
            // cmxUnit
            // 
            this.cmxUnit.DataSource = this.bsUnit;
            this.cmxUnit.DisplayMember = "xUnit_Name";
            this.cmxUnit.ValueMember = "x_";
            this.cmxUnit.Location = new System.Drawing.Point(430, 66);
            this.cmxUnit.Name = "cmxUnit";
            this.cmxUnit.Size = new System.Drawing.Size(126, 24);
            this.cmxUnit.TabIndex = 21;
            this.cmxUnit.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsMatter, "xUnit_", true));
            this.cmxUnit.Leave += new System.EventHandler(this.cmxUnit_Leave);
            // 
            // btnUnit
            // 
            this.btnUnit.Text = "...";
            this.btnUnit.Location = new System.Drawing.Point(400, 65);
            this.btnUnit.Name = "btnUnit";
            this.btnUnit.Size = new System.Drawing.Size(28, 26);
            this.btnUnit.TabIndex = 22;
            this.btnUnit.Click += new System.EventHandler(this.btnUnit_Click);
            // 
            // lblWeight
            // 
            this.lblWeight.Text = "وزن";
            this.lblWeight.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblWeight.Location = new System.Drawing.Point(300, 66);
            this.lblWeight.Name = "lblWeight";
            this.lblWeight.Size = new System.Drawing.Size(96, 22);
            this.lblWeight.TabIndex = 23;
            this.lblWeight.Click += new System.EventHandler(this.lblWeight_Click);
            // 
            // tbWeight
            // 
            this.tbWeight.Location = new System.Drawing.Point(200, 66);
            this.tbWeight.Name = "tbWeight";
            this.tbWeight.Size = new System.Drawing.Size(96, 24);
            this.tbWeight.TabIndex = 24;
            this.tbWeight.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsMatter, "xWeight", true));
            // An empty number box holds no number (for mono; also tbSellDiscount and tbVisitorRate below).
            System.Windows.Forms.ConvertEventHandler emptyIsNull = (s, e) => { if ("".Equals(e.Value)) e.Value = System.DBNull.Value; };
            this.tbWeight.DataBindings["Text"].Parse += emptyIsNull;
            // 
            // chbHasWeight
            // 
            this.chbHasWeight.Text = "وزنی";
            this.chbHasWeight.Location = new System.Drawing.Point(90, 66);
            this.chbHasWeight.Name = "chbHasWeight";
            this.chbHasWeight.Size = new System.Drawing.Size(106, 24);
            this.chbHasWeight.TabIndex = 25;
            this.chbHasWeight.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsMatter, "xHasWeight", true));
            this.chbHasWeight.CheckedChanged += new System.EventHandler(this.chbHasWeight_CheckedChanged);
            // 
            // label6
            // 
            this.label6.Text = "قیمت خرید";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label6.Location = new System.Drawing.Point(556, 4);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(90, 22);
            this.label6.TabIndex = 26;
            // 
            // tbBuyPrice
            // 
            this.tbBuyPrice.Location = new System.Drawing.Point(430, 4);
            this.tbBuyPrice.Name = "tbBuyPrice";
            this.tbBuyPrice.Size = new System.Drawing.Size(122, 24);
            this.tbBuyPrice.TabIndex = 27;
            this.tbBuyPrice.DataBindings.Add(new System.Windows.Forms.Binding("Price", this.bsMatter, "xBuyPrice", true));
            // 
            // label7
            // 
            this.label7.Text = "قیمت فروش";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label7.Location = new System.Drawing.Point(330, 4);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(96, 22);
            this.label7.TabIndex = 28;
            // 
            // tbSellPrice
            // 
            this.tbSellPrice.Location = new System.Drawing.Point(204, 4);
            this.tbSellPrice.Name = "tbSellPrice";
            this.tbSellPrice.Size = new System.Drawing.Size(122, 24);
            this.tbSellPrice.TabIndex = 29;
            this.tbSellPrice.DataBindings.Add(new System.Windows.Forms.Binding("Price", this.bsMatter, "xSellPrice1", true));
            this.tbSellPrice.Validating += new System.ComponentModel.CancelEventHandler(this.tbSellPrice_Validating);
            this.tbSellPrice.Validated += new System.EventHandler(this.tbSellPrice_Validated);
            // 
            // btnRegSellPrices
            // 
            this.btnRegSellPrices.Text = "قیمتهای فروش";
            this.btnRegSellPrices.Location = new System.Drawing.Point(4, 3);
            this.btnRegSellPrices.Name = "btnRegSellPrices";
            this.btnRegSellPrices.Size = new System.Drawing.Size(196, 26);
            this.btnRegSellPrices.TabIndex = 30;
            this.btnRegSellPrices.Click += new System.EventHandler(this.btnRegSellPrices_Click);
            // 
            // label8
            // 
            this.label8.Text = "سود";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label8.Location = new System.Drawing.Point(556, 34);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(90, 22);
            this.label8.TabIndex = 31;
            // 
            // calvezaPrice1
            // 
            this.calvezaPrice1.ReadOnly = true;
            this.calvezaPrice1.TabStop = false;
            this.calvezaPrice1.Location = new System.Drawing.Point(430, 34);
            this.calvezaPrice1.Name = "calvezaPrice1";
            this.calvezaPrice1.Size = new System.Drawing.Size(122, 24);
            this.calvezaPrice1.TabIndex = 32;
            this.calvezaPrice1.DataBindings.Add(new System.Windows.Forms.Binding("Price", this.bsMatter, "xBenefitPrice", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            // 
            // label9
            // 
            this.label9.Text = "درصد سود";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label9.Location = new System.Drawing.Point(330, 34);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(96, 22);
            this.label9.TabIndex = 33;
            // 
            // textBox2
            // 
            this.textBox2.ReadOnly = true;
            this.textBox2.TabStop = false;
            this.textBox2.Location = new System.Drawing.Point(204, 34);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(122, 24);
            this.textBox2.TabIndex = 34;
            this.textBox2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsMatter, "xBenefitPercent", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            // 
            // label14
            // 
            this.label14.Text = "قیمت با سود";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label14.Location = new System.Drawing.Point(100, 34);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(100, 22);
            this.label14.TabIndex = 35;
            // 
            // calvezaPrice5
            // 
            this.calvezaPrice5.ReadOnly = true;
            this.calvezaPrice5.TabStop = false;
            this.calvezaPrice5.Location = new System.Drawing.Point(4, 34);
            this.calvezaPrice5.Name = "calvezaPrice5";
            this.calvezaPrice5.Size = new System.Drawing.Size(94, 24);
            this.calvezaPrice5.TabIndex = 36;
            this.calvezaPrice5.DataBindings.Add(new System.Windows.Forms.Binding("Price", this.bsMatter, "xSellTaxPrice", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            // 
            // label19
            // 
            this.label19.Text = "قیمت مصرف کننده";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label19.Location = new System.Drawing.Point(556, 64);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(90, 22);
            this.label19.TabIndex = 37;
            // 
            // tbCustomerPrice
            // 
            this.tbCustomerPrice.Location = new System.Drawing.Point(430, 64);
            this.tbCustomerPrice.Name = "tbCustomerPrice";
            this.tbCustomerPrice.Size = new System.Drawing.Size(122, 24);
            this.tbCustomerPrice.TabIndex = 38;
            this.tbCustomerPrice.DataBindings.Add(new System.Windows.Forms.Binding("Price", this.bsMatter, "xCustomerPrice", true));
            // 
            // label20
            // 
            this.label20.Text = "تخفیف مصرف کننده";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label20.Location = new System.Drawing.Point(330, 64);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(96, 22);
            this.label20.TabIndex = 39;
            // 
            // calvezaPrice3
            // 
            this.calvezaPrice3.ReadOnly = true;
            this.calvezaPrice3.TabStop = false;
            this.calvezaPrice3.Location = new System.Drawing.Point(204, 64);
            this.calvezaPrice3.Name = "calvezaPrice3";
            this.calvezaPrice3.Size = new System.Drawing.Size(122, 24);
            this.calvezaPrice3.TabIndex = 40;
            this.calvezaPrice3.DataBindings.Add(new System.Windows.Forms.Binding("Price", this.bsMatter, "xCustomerDiscount", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            // 
            // label21
            // 
            this.label21.Text = "تخفیف فروش";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label21.Location = new System.Drawing.Point(556, 94);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(90, 22);
            this.label21.TabIndex = 41;
            // 
            // tbSellDiscount
            // 
            this.tbSellDiscount.Location = new System.Drawing.Point(430, 94);
            this.tbSellDiscount.Name = "tbSellDiscount";
            this.tbSellDiscount.Size = new System.Drawing.Size(122, 24);
            this.tbSellDiscount.TabIndex = 42;
            this.tbSellDiscount.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsMatter, "xSellDiscount", true));
            this.tbSellDiscount.DataBindings["Text"].Parse += emptyIsNull;
            this.tbSellDiscount.Validated += new System.EventHandler(this.tbSellDiscount_Validated);
            // 
            // label22
            // 
            this.label22.Text = "پس از تخفیف";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label22.Location = new System.Drawing.Point(330, 94);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(96, 22);
            this.label22.TabIndex = 43;
            // 
            // calvezaPrice4
            // 
            this.calvezaPrice4.ReadOnly = true;
            this.calvezaPrice4.TabStop = false;
            this.calvezaPrice4.Location = new System.Drawing.Point(204, 94);
            this.calvezaPrice4.Name = "calvezaPrice4";
            this.calvezaPrice4.Size = new System.Drawing.Size(122, 24);
            this.calvezaPrice4.TabIndex = 44;
            this.calvezaPrice4.DataBindings.Add(new System.Windows.Forms.Binding("Price", this.bsMatter, "xSellOffPrice", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            // 
            // label23
            // 
            this.label23.Text = "پورسانت ویزیتور";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label23.Location = new System.Drawing.Point(100, 94);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(100, 22);
            this.label23.TabIndex = 45;
            // 
            // tbVisitorRate
            // 
            this.tbVisitorRate.Location = new System.Drawing.Point(4, 94);
            this.tbVisitorRate.Name = "tbVisitorRate";
            this.tbVisitorRate.Size = new System.Drawing.Size(94, 24);
            this.tbVisitorRate.TabIndex = 46;
            this.tbVisitorRate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsMatter, "xVisitorRate", true));
            this.tbVisitorRate.DataBindings["Text"].Parse += emptyIsNull;
            // 
            // chkIsTaxable
            // 
            this.chkIsTaxable.Text = "مشمول مالیات";
            this.chkIsTaxable.Location = new System.Drawing.Point(480, 18);
            this.chkIsTaxable.Name = "chkIsTaxable";
            this.chkIsTaxable.Size = new System.Drawing.Size(110, 24);
            this.chkIsTaxable.TabIndex = 47;
            this.chkIsTaxable.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsMatter, "xIsTaxable", true));
            this.chkIsTaxable.CheckedChanged += new System.EventHandler(this.chkIsTaxable_CheckedChanged);
            // 
            // label24
            // 
            this.label24.Text = "بیمه %";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label24.Location = new System.Drawing.Point(400, 18);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(76, 22);
            this.label24.TabIndex = 48;
            // 
            // tbTax1Rate
            // 
            this.tbTax1Rate.Location = new System.Drawing.Point(330, 18);
            this.tbTax1Rate.Name = "tbTax1Rate";
            this.tbTax1Rate.Size = new System.Drawing.Size(66, 24);
            this.tbTax1Rate.TabIndex = 49;
            this.tbTax1Rate.DataBindings.Add(new System.Windows.Forms.Binding("Price", this.bsMatter, "xTax1Rate", true));
            this.tbTax1Rate.Validated += new System.EventHandler(this.tbTax1and2Rate_Validated);
            // 
            // label25
            // 
            this.label25.Text = "ارزش افزوده %";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label25.Location = new System.Drawing.Point(250, 18);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(76, 22);
            this.label25.TabIndex = 50;
            // 
            // tbTax2Rate
            // 
            this.tbTax2Rate.Location = new System.Drawing.Point(180, 18);
            this.tbTax2Rate.Name = "tbTax2Rate";
            this.tbTax2Rate.Size = new System.Drawing.Size(66, 24);
            this.tbTax2Rate.TabIndex = 51;
            this.tbTax2Rate.DataBindings.Add(new System.Windows.Forms.Binding("Price", this.bsMatter, "xTax2Rate", true));
            this.tbTax2Rate.Validated += new System.EventHandler(this.tbTax1and2Rate_Validated);
            // 
            // label26
            // 
            this.label26.Text = "با مالیات";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label26.Location = new System.Drawing.Point(100, 18);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(76, 22);
            this.label26.TabIndex = 52;
            // 
            // calvezaPrice2
            // 
            this.calvezaPrice2.ReadOnly = true;
            this.calvezaPrice2.TabStop = false;
            this.calvezaPrice2.Location = new System.Drawing.Point(6, 18);
            this.calvezaPrice2.Name = "calvezaPrice2";
            this.calvezaPrice2.Size = new System.Drawing.Size(90, 24);
            this.calvezaPrice2.TabIndex = 53;
            this.calvezaPrice2.DataBindings.Add(new System.Windows.Forms.Binding("Price", this.bsMatter, "xSellTaxedPrice", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            // 
            // chbIsActive
            // 
            this.chbIsActive.Text = "فعال";
            this.chbIsActive.Location = new System.Drawing.Point(480, 280);
            this.chbIsActive.Name = "chbIsActive";
            this.chbIsActive.Size = new System.Drawing.Size(110, 24);
            this.chbIsActive.TabIndex = 54;
            this.chbIsActive.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsMatter, "xIsActive", true));
            // 
            // chbHasSerialFlow
            // 
            this.chbHasSerialFlow.Text = "گردش سریال";
            this.chbHasSerialFlow.Location = new System.Drawing.Point(340, 280);
            this.chbHasSerialFlow.Name = "chbHasSerialFlow";
            this.chbHasSerialFlow.Size = new System.Drawing.Size(136, 24);
            this.chbHasSerialFlow.TabIndex = 55;
            this.chbHasSerialFlow.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsMatter, "xHasSerialFlow", true));
            // 
            // label11
            // 
            this.label11.Text = "توضیحات";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label11.Location = new System.Drawing.Point(560, 310);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(90, 22);
            this.label11.TabIndex = 56;
            // 
            // tbComments
            // 
            this.tbComments.Location = new System.Drawing.Point(300, 310);
            this.tbComments.Name = "tbComments";
            this.tbComments.Size = new System.Drawing.Size(256, 24);
            this.tbComments.TabIndex = 57;
            this.tbComments.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsMatter, "xComments", true));
            // 
            // label16
            // 
            this.label16.Text = "شماره قفسه";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label16.Location = new System.Drawing.Point(200, 310);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(96, 22);
            this.label16.TabIndex = 58;
            // 
            // tbShelfNo
            // 
            this.tbShelfNo.Location = new System.Drawing.Point(4, 310);
            this.tbShelfNo.Name = "tbShelfNo";
            this.tbShelfNo.Size = new System.Drawing.Size(192, 24);
            this.tbShelfNo.TabIndex = 59;
            this.tbShelfNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsMatter, "xShelfNo", true));
            // 
            // label4
            // 
            this.label4.Text = "انقضا";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label4.Location = new System.Drawing.Point(560, 340);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 22);
            this.label4.TabIndex = 60;
            // 
            // tbExpiredTime
            // 
            this.tbExpiredTime.Location = new System.Drawing.Point(430, 340);
            this.tbExpiredTime.Name = "tbExpiredTime";
            this.tbExpiredTime.Size = new System.Drawing.Size(126, 24);
            this.tbExpiredTime.TabIndex = 61;
            this.tbExpiredTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsMatter, "xExpiredTime", true));
            // 
            // label12
            // 
            this.label12.Text = "گارانتی";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label12.Location = new System.Drawing.Point(330, 340);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(96, 22);
            this.label12.TabIndex = 62;
            // 
            // tbGuarantee
            // 
            this.tbGuarantee.Location = new System.Drawing.Point(204, 340);
            this.tbGuarantee.Name = "tbGuarantee";
            this.tbGuarantee.Size = new System.Drawing.Size(122, 24);
            this.tbGuarantee.TabIndex = 63;
            this.tbGuarantee.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsMatter, "xGuarantee", true));
            // 
            // btnRegUnit2
            // 
            this.btnRegUnit2.Text = "واحد فرعی";
            this.btnRegUnit2.Location = new System.Drawing.Point(470, 372);
            this.btnRegUnit2.Name = "btnRegUnit2";
            this.btnRegUnit2.Size = new System.Drawing.Size(120, 26);
            this.btnRegUnit2.TabIndex = 64;
            this.btnRegUnit2.Click += new System.EventHandler(this.btnRegUnit2_Click);
            // 
            // btnBarcode
            // 
            this.btnBarcode.Text = "بارکد";
            this.btnBarcode.Location = new System.Drawing.Point(346, 372);
            this.btnBarcode.Name = "btnBarcode";
            this.btnBarcode.Size = new System.Drawing.Size(120, 26);
            this.btnBarcode.TabIndex = 65;
            this.btnBarcode.Click += new System.EventHandler(this.btnBarcode_Click);
            // 
            // obneniaRadButton2
            // 
            this.obneniaRadButton2.Text = "موجودی اول دوره";
            this.obneniaRadButton2.Location = new System.Drawing.Point(222, 372);
            this.obneniaRadButton2.Name = "obneniaRadButton2";
            this.obneniaRadButton2.Size = new System.Drawing.Size(120, 26);
            this.obneniaRadButton2.TabIndex = 66;
            this.obneniaRadButton2.Click += new System.EventHandler(this.obneniaRadButton2_Click);
            // 
            // btnRegOrderPoint
            // 
            this.btnRegOrderPoint.Text = "نقطه سفارش";
            this.btnRegOrderPoint.Location = new System.Drawing.Point(98, 372);
            this.btnRegOrderPoint.Name = "btnRegOrderPoint";
            this.btnRegOrderPoint.Size = new System.Drawing.Size(120, 26);
            this.btnRegOrderPoint.TabIndex = 67;
            this.btnRegOrderPoint.Click += new System.EventHandler(this.btnRegOrderPoint_Click);
            // 
            // btnRegCode
            // 
            this.btnRegCode.Text = "کد حسابداری";
            this.btnRegCode.Location = new System.Drawing.Point(4, 372);
            this.btnRegCode.Name = "btnRegCode";
            this.btnRegCode.Size = new System.Drawing.Size(90, 26);
            this.btnRegCode.TabIndex = 68;
            this.btnRegCode.Click += new System.EventHandler(this.btnRegCode_Click);
            // 
            // obneniaRadButton6
            // 
            this.obneniaRadButton6.Visible = false;
            this.obneniaRadButton6.Location = new System.Drawing.Point(4, 280);
            this.obneniaRadButton6.Name = "obneniaRadButton6";
            this.obneniaRadButton6.Size = new System.Drawing.Size(90, 26);
            this.obneniaRadButton6.TabIndex = 69;
            // 
            // label5
            // 
            this.label5.Text = "";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label5.Location = new System.Drawing.Point(200, 280);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(40, 22);
            this.label5.TabIndex = 70;
            // 
            // label13
            // 
            this.label13.Text = "";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label13.Location = new System.Drawing.Point(160, 280);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(36, 22);
            this.label13.TabIndex = 71;
            // 
            // label15
            // 
            this.label15.Text = "";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label15.Location = new System.Drawing.Point(120, 280);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(36, 22);
            this.label15.TabIndex = 72;
            // 
            // label18
            // 
            this.label18.Text = "";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label18.Location = new System.Drawing.Point(100, 280);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(16, 22);
            this.label18.TabIndex = 73;
            // 
            // label33
            // 
            this.label33.Text = "";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label33.Location = new System.Drawing.Point(98, 340);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(100, 22);
            this.label33.TabIndex = 74;
            // 
            // label36
            // 
            this.label36.Text = "";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label36.Location = new System.Drawing.Point(60, 340);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(36, 22);
            this.label36.TabIndex = 75;
            // 
            // label37
            // 
            this.label37.Text = "";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label37.Location = new System.Drawing.Point(20, 340);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(36, 22);
            this.label37.TabIndex = 76;
            // 
            // tbAleki
            // 
            this.tbAleki.Location = new System.Drawing.Point(0, 0);
            this.tbAleki.Name = "tbAleki";
            this.tbAleki.Size = new System.Drawing.Size(1, 1);
            this.tbAleki.TabIndex = 77;
            this.tbAleki.Enter += new System.EventHandler(this.tbAleki_Enter);
            // 
            // tbAleki2
            // 
            this.tbAleki2.Location = new System.Drawing.Point(0, 0);
            this.tbAleki2.Name = "tbAleki2";
            this.tbAleki2.Size = new System.Drawing.Size(1, 1);
            this.tbAleki2.TabIndex = 78;
            this.tbAleki2.Enter += new System.EventHandler(this.tbaleki2_Enter);
            // 
            // tbAleki3
            // 
            this.tbAleki3.Location = new System.Drawing.Point(0, 0);
            this.tbAleki3.Name = "tbAleki3";
            this.tbAleki3.Size = new System.Drawing.Size(1, 1);
            this.tbAleki3.TabIndex = 79;
            this.tbAleki3.Enter += new System.EventHandler(this.tbaleki3_Enter);
            // 
            // frmMatter
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(664, 661);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.obneniaNavigator1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "frmMatter";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Tag = "frmMatter";
            this.Text = "تعریف کالا";
            this.Load += new System.EventHandler(this.frmUser_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dsMatter1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMatter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMatterSellPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsHeaderSellPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsUnit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsheader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMatterInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMatterKind)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obneniaNavigator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
