namespace Restaurant
{
    partial class frmProduct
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProduct));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            Lib.Permission.CanUser canUser1 = new Lib.Permission.CanUser();
            Lib.Permission.CanUser canUser2 = new Lib.Permission.CanUser();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chbIsSoup = new Components.CheckBox();
            this.bsProduct = new System.Windows.Forms.BindingSource(this.components);
            this.dsProduct1 = new Restaurant.def.ds.dsProduct();
            this.cmxMatter = new Accounting.SelectMatter();
            this.tbAmount = new Components.DecimalTextBox(this.components);
            this.cmxUnitName = new Components.obneniaComboBoxPro(this.components);
            this.cmxLastEditor = new Components.obneniaComboBoxPro(this.components);
            this.bsUser = new System.Windows.Forms.BindingSource(this.components);
            this.label15 = new System.Windows.Forms.Label();
            this.cmxCreator = new Components.obneniaComboBoxPro(this.components);
            this.bsCreator = new System.Windows.Forms.BindingSource(this.components);
            this.label11 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.calvezaDatagrid1 = new Components.obneniaDataGridView();
            this.xMatterCodeDataGridViewTextBoxColumn = new Components.obneniaDataGridViewTextAndButtonColumn();
            this.xMatterNameDataGridViewTextBoxColumn = new Components.obneniaDataGridViewTextBoxColumn();
            this.xAmountDataGridViewTextBoxColumn = new Components.obneniaDataGridViewTextBoxColumn();
            this.xUnitNameDataGridViewTextBoxColumn = new Components.obneniaDataGridViewTextBoxColumn();
            this.bsProductDetails = new System.Windows.Forms.BindingSource(this.components);
            this.tbAleki = new System.Windows.Forms.TextBox();
            this.sqlConnection1 = new System.Data.SqlClient.SqlConnection();
            this.sqldaUser = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlCommand1 = new System.Data.SqlClient.SqlCommand();
            this.sqldaProductDetails = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlCommand2 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand4 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand5 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand6 = new System.Data.SqlClient.SqlCommand();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.obneniaNavigator1 = new Lib.obneniaNavigator();
            this.NvgtrDetails = new Lib.obneniaNavigator();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tbAleki2 = new System.Windows.Forms.TextBox();
            this.bsMatter = new System.Windows.Forms.BindingSource(this.components);
            this.sqlDeleteCommand1 = new System.Data.SqlClient.SqlCommand();
            this.sqlUpdateCommand1 = new System.Data.SqlClient.SqlCommand();
            this.sqlInsertCommand1 = new System.Data.SqlClient.SqlCommand();
            this.sqlSelectCommand1 = new System.Data.SqlClient.SqlCommand();
            this.sqldaProduct = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlCommand7 = new System.Data.SqlClient.SqlCommand();
            this.sqldaMatterCombo = new System.Data.SqlClient.SqlDataAdapter();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsProduct1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCreator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calvezaDatagrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductDetails)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.obneniaNavigator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NvgtrDetails)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsMatter)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.chbIsSoup);
            this.groupBox1.Controls.Add(this.cmxMatter);
            this.groupBox1.Controls.Add(this.tbAmount);
            this.groupBox1.Controls.Add(this.cmxUnitName);
            this.groupBox1.Controls.Add(this.cmxLastEditor);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.cmxCreator);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(4, 40);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox1.Size = new System.Drawing.Size(734, 113);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // chbIsSoup
            // 
            this.chbIsSoup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbIsSoup.AutoSize = true;
            this.chbIsSoup.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsProduct, "IsSoup_Column", true));
            this.chbIsSoup.Font = new System.Drawing.Font("Tahoma", 10F);
            this.chbIsSoup.Location = new System.Drawing.Point(418, 84);
            this.chbIsSoup.Name = "chbIsSoup";
            this.chbIsSoup.Size = new System.Drawing.Size(85, 25);
            this.chbIsSoup.TabIndex = 1000038;
            this.chbIsSoup.Text = "سوپ";
            this.chbIsSoup.UseVisualStyleBackColor = true;
            // 
            // bsProduct
            // 
            this.bsProduct.DataMember = "spProduct_Select";
            this.bsProduct.DataSource = this.dsProduct1;
            // 
            // dsProduct1
            // 
            this.dsProduct1.DataSetName = "dsProduct";
            this.dsProduct1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cmxMatter
            // 
            this.cmxMatter.AllowLeftEmpty = false;
            this.cmxMatter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxMatter.AutoSize = true;
            this.cmxMatter.CodeListFilter = null;
            this.cmxMatter.ComboCodeWidth = 0;
            this.cmxMatter.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsProduct, "xMatter_Column", true));
            this.cmxMatter.Filter = null;
            this.cmxMatter.Font = new System.Drawing.Font("Tahoma", 10F);
            this.cmxMatter.ForeColor = System.Drawing.Color.Black;
            this.cmxMatter.HasExistingBindingSource = false;
            this.cmxMatter.lbAccountNameText = null;
            this.cmxMatter.lbCodeNameText = "";
            this.cmxMatter.ListType = Accounting.frmCodeListBase.CodeListType.Matter;
            this.cmxMatter.Location = new System.Drawing.Point(276, 16);
            this.cmxMatter.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cmxMatter.MatterKind = Restaurant.frmMatter.MatterKind.Product;
            this.cmxMatter.Name = "cmxMatter";
            this.cmxMatter.ReadOnly = true;
            this.cmxMatter.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmxMatter.SelectedIndex = -1;
            this.cmxMatter.SelectedItem = null;
            this.cmxMatter.SelectedValue = resources.GetObject("cmxMatter.SelectedValue");
            this.cmxMatter.Size = new System.Drawing.Size(388, 31);
            this.cmxMatter.TabIndex = 1000036;
            this.cmxMatter.xMatterHeader_ = -2;
            // 
            // tbAmount
            // 
            this.tbAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbAmount.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsProduct, "xAmountColumn", true));
            this.tbAmount.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tbAmount.ForeColor = System.Drawing.Color.Black;
            this.tbAmount.Location = new System.Drawing.Point(570, 51);
            this.tbAmount.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbAmount.Name = "tbAmount";
            this.tbAmount.ReadOnly = true;
            this.tbAmount.Size = new System.Drawing.Size(94, 28);
            this.tbAmount.TabIndex = 1000035;
            // 
            // cmxUnitName
            // 
            this.cmxUnitName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxUnitName.AutoDropDown = false;
            this.cmxUnitName.BackColor = System.Drawing.SystemColors.Control;
            this.cmxUnitName.DisplayMember = "UnitName_Column";
            this.cmxUnitName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmxUnitName.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmxUnitName.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmxUnitName.ForeColor = System.Drawing.SystemColors.InfoText;
            this.cmxUnitName.FormattingEnabled = true;
            this.cmxUnitName.InFiltering = false;
            this.cmxUnitName.IntegralHeight = false;
            this.cmxUnitName.Location = new System.Drawing.Point(531, 83);
            this.cmxUnitName.Name = "cmxUnitName";
            this.cmxUnitName.ReadOnly = true;
            this.cmxUnitName.Size = new System.Drawing.Size(133, 28);
            this.cmxUnitName.TabIndex = 1000033;
            this.cmxUnitName.TabStop = false;
            this.cmxUnitName.ValueMember = "xMatter_Column";
            this.cmxUnitName.WithEmptyRow = false;
            // 
            // cmxLastEditor
            // 
            this.cmxLastEditor.AutoDropDown = false;
            this.cmxLastEditor.BackColor = System.Drawing.SystemColors.Control;
            this.cmxLastEditor.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsProduct, "xUser_Editor_Column", true));
            this.cmxLastEditor.DataSource = this.bsUser;
            this.cmxLastEditor.DisplayMember = "UserName_Column";
            this.cmxLastEditor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmxLastEditor.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmxLastEditor.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmxLastEditor.ForeColor = System.Drawing.SystemColors.InfoText;
            this.cmxLastEditor.FormattingEnabled = true;
            this.cmxLastEditor.InFiltering = false;
            this.cmxLastEditor.IntegralHeight = false;
            this.cmxLastEditor.Location = new System.Drawing.Point(21, 51);
            this.cmxLastEditor.Name = "cmxLastEditor";
            this.cmxLastEditor.ReadOnly = true;
            this.cmxLastEditor.Size = new System.Drawing.Size(122, 28);
            this.cmxLastEditor.TabIndex = 4;
            this.cmxLastEditor.TabStop = false;
            this.cmxLastEditor.ValueMember = "xUser_Column";
            this.cmxLastEditor.WithEmptyRow = false;
            // 
            // bsUser
            // 
            this.bsUser.DataMember = "spUser_Combo";
            this.bsUser.DataSource = this.dsProduct1;
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label15.Location = new System.Drawing.Point(144, 53);
            this.label15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label15.Name = "label15";
            this.label15.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label15.Size = new System.Drawing.Size(93, 24);
            this.label15.TabIndex = 1000021;
            this.label15.Text = "آخرین ویرایش";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmxCreator
            // 
            this.cmxCreator.AutoDropDown = false;
            this.cmxCreator.BackColor = System.Drawing.SystemColors.Control;
            this.cmxCreator.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsProduct, "xUser_Creator_Column", true));
            this.cmxCreator.DataSource = this.bsCreator;
            this.cmxCreator.DisplayMember = "UserName_Column";
            this.cmxCreator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmxCreator.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmxCreator.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmxCreator.ForeColor = System.Drawing.SystemColors.InfoText;
            this.cmxCreator.FormattingEnabled = true;
            this.cmxCreator.InFiltering = false;
            this.cmxCreator.IntegralHeight = false;
            this.cmxCreator.Location = new System.Drawing.Point(21, 15);
            this.cmxCreator.Name = "cmxCreator";
            this.cmxCreator.ReadOnly = true;
            this.cmxCreator.Size = new System.Drawing.Size(122, 28);
            this.cmxCreator.TabIndex = 3;
            this.cmxCreator.TabStop = false;
            this.cmxCreator.ValueMember = "xUser_Column";
            this.cmxCreator.WithEmptyRow = false;
            // 
            // bsCreator
            // 
            this.bsCreator.DataMember = "spUser_Combo";
            this.bsCreator.DataSource = this.dsProduct1;
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label11.Location = new System.Drawing.Point(145, 18);
            this.label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label11.Name = "label11";
            this.label11.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label11.Size = new System.Drawing.Size(92, 24);
            this.label11.TabIndex = 1000006;
            this.label11.Text = "ایجاد کننده";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label4.Location = new System.Drawing.Point(661, 51);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label4.Size = new System.Drawing.Size(68, 24);
            this.label4.TabIndex = 1000032;
            this.label4.Text = "مقدار";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label5.Location = new System.Drawing.Point(642, 84);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label5.Size = new System.Drawing.Size(87, 24);
            this.label5.TabIndex = 1000034;
            this.label5.Text = "واحد";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label1.Location = new System.Drawing.Point(661, 19);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(68, 24);
            this.label1.TabIndex = 1000037;
            this.label1.Text = "کالا";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // calvezaDatagrid1
            // 
            this.calvezaDatagrid1.AllowUserToAddRows = false;
            this.calvezaDatagrid1.AllowUserToDeleteRows = false;
            this.calvezaDatagrid1.AllowUserToResizeRows = false;
            this.calvezaDatagrid1.AutoGenerateColumns = false;
            this.calvezaDatagrid1.AutoNavigateToNextControlOnLastRow = false;
            this.calvezaDatagrid1.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            this.calvezaDatagrid1.ColumnHeadersHeight = 30;
            this.calvezaDatagrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.xMatterCodeDataGridViewTextBoxColumn,
            this.xMatterNameDataGridViewTextBoxColumn,
            this.xAmountDataGridViewTextBoxColumn,
            this.xUnitNameDataGridViewTextBoxColumn});
            this.calvezaDatagrid1.DataSource = this.bsProductDetails;
            this.calvezaDatagrid1.DeSelectAfterLostFocus = false;
            this.calvezaDatagrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.calvezaDatagrid1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.calvezaDatagrid1.Font = new System.Drawing.Font("Tahoma", 10F);
            this.calvezaDatagrid1.Location = new System.Drawing.Point(3, 24);
            this.calvezaDatagrid1.Name = "calvezaDatagrid1";
            this.calvezaDatagrid1.NextControl = null;
            this.calvezaDatagrid1.PerControl = null;
            this.calvezaDatagrid1.ReadOnly = true;
            this.calvezaDatagrid1.RowHeadersWidth = 40;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Nazanin", 12F);
            this.calvezaDatagrid1.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.calvezaDatagrid1.RowTemplate.Height = 26;
            this.calvezaDatagrid1.Size = new System.Drawing.Size(730, 372);
            this.calvezaDatagrid1.TabIndex = 2;
            this.calvezaDatagrid1.OnKeyEnterPress += new System.Windows.Forms.KeyPressEventHandler(this.calvezaDatagrid1_OnKeyEnterPress);
            this.calvezaDatagrid1.OnKeyInsertPress += new System.Windows.Forms.KeyPressEventHandler(this.calvezaDatagrid1_OnKeyInsertPress);
            this.calvezaDatagrid1.OnCellEdit += new System.EventHandler(this.calvezaDatagrid1_OnCellEdit);
            this.calvezaDatagrid1.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.calvezaDatagrid1_CellEnter);
            this.calvezaDatagrid1.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.calvezaDatagrid1_CellLeave);
            this.calvezaDatagrid1.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.calvezaDatagrid1_CellValidating);
            this.calvezaDatagrid1.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.calvezaDatagrid1_RowLeave);
            this.calvezaDatagrid1.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.calvezaDatagrid1_RowValidated);
            this.calvezaDatagrid1.Enter += new System.EventHandler(this.calvezaDatagrid1_Enter);
            // 
            // xMatterCodeDataGridViewTextBoxColumn
            // 
            this.xMatterCodeDataGridViewTextBoxColumn.AllowLeftEmpty = false;
            this.xMatterCodeDataGridViewTextBoxColumn.ButtonText = "";
            this.xMatterCodeDataGridViewTextBoxColumn.ButtonWidth = 0;
            this.xMatterCodeDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.Text;
            this.xMatterCodeDataGridViewTextBoxColumn.DataPropertyName = "Matter_Column";
            this.xMatterCodeDataGridViewTextBoxColumn.HeaderText = "Cxxx_Column";
            this.xMatterCodeDataGridViewTextBoxColumn.Name = "xMatterCodeDataGridViewTextBoxColumn";
            this.xMatterCodeDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xMatterCodeDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // xMatterNameDataGridViewTextBoxColumn
            // 
            this.xMatterNameDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.Text;
            this.xMatterNameDataGridViewTextBoxColumn.DataPropertyName = "MatterName_Column";
            this.xMatterNameDataGridViewTextBoxColumn.HeaderText = "CxMatterName_Column";
            this.xMatterNameDataGridViewTextBoxColumn.Name = "xMatterNameDataGridViewTextBoxColumn";
            this.xMatterNameDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xMatterNameDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.xMatterNameDataGridViewTextBoxColumn.Width = 200;
            // 
            // xAmountDataGridViewTextBoxColumn
            // 
            this.xAmountDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.Text;
            this.xAmountDataGridViewTextBoxColumn.DataPropertyName = "xAmountColumn";
            this.xAmountDataGridViewTextBoxColumn.HeaderText = "xAmountColumn";
            this.xAmountDataGridViewTextBoxColumn.Name = "xAmountDataGridViewTextBoxColumn";
            this.xAmountDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xAmountDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // xUnitNameDataGridViewTextBoxColumn
            // 
            this.xUnitNameDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.Text;
            this.xUnitNameDataGridViewTextBoxColumn.DataPropertyName = "UnitName_Column";
            this.xUnitNameDataGridViewTextBoxColumn.HeaderText = "xUnitName_Column";
            this.xUnitNameDataGridViewTextBoxColumn.Name = "xUnitNameDataGridViewTextBoxColumn";
            this.xUnitNameDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xUnitNameDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // bsProductDetails
            // 
            this.bsProductDetails.DataMember = "FK_spProduct_Select_spProductDetails_Select";
            this.bsProductDetails.DataSource = this.bsProduct;
            // 
            // tbAleki
            // 
            this.tbAleki.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tbAleki.ForeColor = System.Drawing.Color.Black;
            this.tbAleki.Location = new System.Drawing.Point(4, 288);
            this.tbAleki.Name = "tbAleki";
            this.tbAleki.Size = new System.Drawing.Size(10, 28);
            this.tbAleki.TabIndex = 999999995;
            this.tbAleki.Enter += new System.EventHandler(this.tbAleki_Enter);
            // 
            // sqlConnection1
            // 
            this.sqlConnection1.ConnectionString = "Data Source=db.example;Initial Catalog=RestaurantDb;Integrated Security=True";
            this.sqlConnection1.FireInfoMessageEventOnUserErrors = false;
            // 
            // sqldaUser
            // 
            this.sqldaUser.SelectCommand = this.sqlCommand1;
            this.sqldaUser.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "spUser_Combo", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("xUser_Column", "xUser_Column"),
                        new System.Data.Common.DataColumnMapping("UserName_Column", "UserName_Column")})});
            // 
            // sqlCommand1
            // 
            this.sqlCommand1.CommandText = "dbo.spUser_Combo";
            this.sqlCommand1.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand1.Connection = this.sqlConnection1;
            this.sqlCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@xUser_", System.Data.SqlDbType.Int, 4)});
            // 
            // sqldaProductDetails
            // 
            this.sqldaProductDetails.DeleteCommand = this.sqlCommand2;
            this.sqldaProductDetails.InsertCommand = this.sqlCommand4;
            this.sqldaProductDetails.SelectCommand = this.sqlCommand5;
            this.sqldaProductDetails.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "spProductDetails_Select", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("xProductDetails_Column", "xProductDetails_Column"),
                        new System.Data.Common.DataColumnMapping("xProduct_Column", "xProduct_Column"),
                        new System.Data.Common.DataColumnMapping("xMatter_Column", "xMatter_Column"),
                        new System.Data.Common.DataColumnMapping("xAmountColumn", "xAmountColumn"),
                        new System.Data.Common.DataColumnMapping("MatterName_Column", "MatterName_Column"),
                        new System.Data.Common.DataColumnMapping("Matter_Column", "Matter_Column"),
                        new System.Data.Common.DataColumnMapping("UnitName_Column", "UnitName_Column")})});
            this.sqldaProductDetails.UpdateCommand = this.sqlCommand6;
            // 
            // sqlCommand2
            // 
            this.sqlCommand2.CommandText = "dbo.spProductDetails_Delete";
            this.sqlCommand2.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand2.Connection = this.sqlConnection1;
            this.sqlCommand2.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@x_", System.Data.SqlDbType.Int, 4, "xProductDetails_Column")});
            // 
            // sqlCommand4
            // 
            this.sqlCommand4.CommandText = "dbo.spProductDetails_Insert";
            this.sqlCommand4.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand4.Connection = this.sqlConnection1;
            this.sqlCommand4.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@xProduct_Column", System.Data.SqlDbType.Int, 4, "xProduct_Column"),
            new System.Data.SqlClient.SqlParameter("@xMatter_Column", System.Data.SqlDbType.Int, 4, "xMatter_Column"),
            new System.Data.SqlClient.SqlParameter("@xAmountColumn", System.Data.SqlDbType.Decimal, 13, System.Data.ParameterDirection.Input, false, ((byte)(24)), ((byte)(10)), "xAmountColumn", System.Data.DataRowVersion.Current, null)});
            // 
            // sqlCommand5
            // 
            this.sqlCommand5.CommandText = "dbo.spProductDetails_Select";
            this.sqlCommand5.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand5.Connection = this.sqlConnection1;
            this.sqlCommand5.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@xProduct_Column", System.Data.SqlDbType.Int, 4)});
            // 
            // sqlCommand6
            // 
            this.sqlCommand6.CommandText = "dbo.spProductDetails_Update";
            this.sqlCommand6.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand6.Connection = this.sqlConnection1;
            this.sqlCommand6.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@x_", System.Data.SqlDbType.Int, 4, "xProductDetails_Column"),
            new System.Data.SqlClient.SqlParameter("@xProduct_Column", System.Data.SqlDbType.Int, 4, "xProduct_Column"),
            new System.Data.SqlClient.SqlParameter("@xMatter_Column", System.Data.SqlDbType.Int, 4, "xMatter_Column"),
            new System.Data.SqlClient.SqlParameter("@xAmountColumn", System.Data.SqlDbType.Decimal, 13, System.Data.ParameterDirection.Input, false, ((byte)(24)), ((byte)(10)), "xAmountColumn", System.Data.DataRowVersion.Current, null)});
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.obneniaNavigator1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.NvgtrDetails, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.groupBox3, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(742, 598);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // obneniaNavigator1
            // 
            this.obneniaNavigator1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.obneniaNavigator1.AddNewItem = null;
            this.obneniaNavigator1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.obneniaNavigator1.AskBeforeSave = true;
            this.obneniaNavigator1.AutoSize = false;
            this.obneniaNavigator1.Bindingsrc = this.bsProduct;
            this.obneniaNavigator1.btnInsertIsClickedNow = false;
            this.obneniaNavigator1.BtnPading = 0;
            this.obneniaNavigator1.ButtonsDisplayStyle = Lib.obneniaNavigator.NavigatorDisplayStyle.Image;
            this.obneniaNavigator1.CanUser = canUser1;
            this.obneniaNavigator1.CountItemFormat = "of {0}";
            this.obneniaNavigator1.Dock = System.Windows.Forms.DockStyle.None;
            this.obneniaNavigator1.ds = this.dsProduct1;
            this.obneniaNavigator1.Editable = false;
            this.obneniaNavigator1.EnableDelete = false;
            this.obneniaNavigator1.EnableEdit = false;
            this.obneniaNavigator1.EnableFirst = false;
            this.obneniaNavigator1.EnableInsert = false;
            this.obneniaNavigator1.EnableLast = false;
            this.obneniaNavigator1.EnableNext = false;
            this.obneniaNavigator1.EnableOnView = false;
            this.obneniaNavigator1.EnablePrevious = false;
            this.obneniaNavigator1.EnablePrint = true;
            this.obneniaNavigator1.EnableRefresh = false;
            this.obneniaNavigator1.EnableSave = false;
            this.obneniaNavigator1.ExportGridView = null;
            this.obneniaNavigator1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.obneniaNavigator1.GripMargin = new System.Windows.Forms.Padding(0);
            this.obneniaNavigator1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.obneniaNavigator1.LableMessage = "";
            this.obneniaNavigator1.Location = new System.Drawing.Point(3, 5);
            this.obneniaNavigator1.MaintblName = null;
            this.obneniaNavigator1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.obneniaNavigator1.Name = "obneniaNavigator1";
            this.obneniaNavigator1.NotWorkInGrid = false;
            this.obneniaNavigator1.nvgtrDetails = this.NvgtrDetails;
            this.obneniaNavigator1.PositionItem = null;
            this.obneniaNavigator1.RecordFarsi = "رکورد";
            this.obneniaNavigator1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.obneniaNavigator1.SelectPrintKey = null;
            this.obneniaNavigator1.ShowCount = true;
            this.obneniaNavigator1.ShowDelete = true;
            this.obneniaNavigator1.ShowEdit = true;
            this.obneniaNavigator1.ShowInsert = true;
            this.obneniaNavigator1.ShowIObuttons = Lib.obneniaNavigator.ShowIOKind.None;
            this.obneniaNavigator1.ShowNavigationButtons = true;
            this.obneniaNavigator1.ShowPrint = true;
            this.obneniaNavigator1.ShowRefresh = true;
            this.obneniaNavigator1.ShowRepeat = false;
            this.obneniaNavigator1.ShowSave = true;
            this.obneniaNavigator1.ShowSearch = true;
            this.obneniaNavigator1.Size = new System.Drawing.Size(736, 25);
            this.obneniaNavigator1.Sort = "";
            this.obneniaNavigator1.State = Lib.obneniaNavigator.NavigatorState.Master;
            this.obneniaNavigator1.TabIndex = 7;
            this.obneniaNavigator1.Text = "obneniaNavigator";
            this.obneniaNavigator1.OnSearch += new System.EventHandler(this.obneniaNavigator1_OnSearch);
            this.obneniaNavigator1.BeforeSave += new System.ComponentModel.CancelEventHandler(this.NvgtrMaster_BeforeSave);
            this.obneniaNavigator1.BeforeEditableChange += new System.ComponentModel.CancelEventHandler(this.obneniaNavigator1_BeforeEditableChange);
            this.obneniaNavigator1.AfterInsert += new System.EventHandler(this.NvgtrMaster_AfterInsert);
            this.obneniaNavigator1.AfterEditableChange += new System.EventHandler(this.NvgtrMaster_AfterEditableChange);
            this.obneniaNavigator1.AfterSave += new System.EventHandler(this.obneniaNavigator1_AfterSave);
            this.obneniaNavigator1.NavigatorDisplayStyleChange += new System.EventHandler(this.NvgtrDetails_NavigatorDisplayStyleChange);
            // 
            // NvgtrDetails
            // 
            this.NvgtrDetails.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.NvgtrDetails.AddNewItem = null;
            this.NvgtrDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.NvgtrDetails.AskBeforeSave = true;
            this.NvgtrDetails.AutoSize = false;
            this.NvgtrDetails.Bindingsrc = this.bsProductDetails;
            this.NvgtrDetails.btnInsertIsClickedNow = false;
            this.NvgtrDetails.BtnPading = 0;
            this.NvgtrDetails.ButtonsDisplayStyle = Lib.obneniaNavigator.NavigatorDisplayStyle.Image;
            this.NvgtrDetails.CanUser = canUser2;
            this.NvgtrDetails.CountItemFormat = "of {0}";
            this.NvgtrDetails.Dock = System.Windows.Forms.DockStyle.None;
            this.NvgtrDetails.ds = this.dsProduct1;
            this.NvgtrDetails.Editable = false;
            this.NvgtrDetails.EnableDelete = false;
            this.NvgtrDetails.EnableEdit = false;
            this.NvgtrDetails.EnableFirst = false;
            this.NvgtrDetails.EnableInsert = false;
            this.NvgtrDetails.EnableLast = false;
            this.NvgtrDetails.EnableNext = false;
            this.NvgtrDetails.EnableOnView = false;
            this.NvgtrDetails.EnablePrevious = false;
            this.NvgtrDetails.EnablePrint = false;
            this.NvgtrDetails.EnableRefresh = false;
            this.NvgtrDetails.EnableSave = false;
            this.NvgtrDetails.ExportGridView = this.calvezaDatagrid1;
            this.NvgtrDetails.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.NvgtrDetails.GridView = this.calvezaDatagrid1;
            this.NvgtrDetails.GripMargin = new System.Windows.Forms.Padding(0);
            this.NvgtrDetails.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.NvgtrDetails.LableMessage = "";
            this.NvgtrDetails.Location = new System.Drawing.Point(3, 568);
            this.NvgtrDetails.MaintblName = null;
            this.NvgtrDetails.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.NvgtrDetails.Name = "NvgtrDetails";
            this.NvgtrDetails.NotWorkInGrid = false;
            this.NvgtrDetails.PositionItem = null;
            this.NvgtrDetails.RecordFarsi = "رکورد";
            this.NvgtrDetails.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.NvgtrDetails.SelectPrintKey = null;
            this.NvgtrDetails.ShowCount = true;
            this.NvgtrDetails.ShowDelete = true;
            this.NvgtrDetails.ShowEdit = false;
            this.NvgtrDetails.ShowInsert = true;
            this.NvgtrDetails.ShowIObuttons = Lib.obneniaNavigator.ShowIOKind.None;
            this.NvgtrDetails.ShowNavigationButtons = true;
            this.NvgtrDetails.ShowPrint = false;
            this.NvgtrDetails.ShowRefresh = false;
            this.NvgtrDetails.ShowRepeat = false;
            this.NvgtrDetails.ShowSave = false;
            this.NvgtrDetails.ShowSearch = false;
            this.NvgtrDetails.Size = new System.Drawing.Size(736, 25);
            this.NvgtrDetails.Sort = "";
            this.NvgtrDetails.State = Lib.obneniaNavigator.NavigatorState.Detail;
            this.NvgtrDetails.TabIndex = 1;
            this.NvgtrDetails.Text = "obneniaNavigator";
            this.NvgtrDetails.AfterInsert += new System.EventHandler(this.NvgtrDetails_AfterInsert);
            this.NvgtrDetails.NavigatorDisplayStyleChange += new System.EventHandler(this.NvgtrDetails_NavigatorDisplayStyleChange);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.calvezaDatagrid1);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(3, 161);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(736, 399);
            this.groupBox3.TabIndex = 11;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "اقلام";
            // 
            // tbAleki2
            // 
            this.tbAleki2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tbAleki2.ForeColor = System.Drawing.Color.Black;
            this.tbAleki2.Location = new System.Drawing.Point(366, 288);
            this.tbAleki2.Name = "tbAleki2";
            this.tbAleki2.Size = new System.Drawing.Size(10, 28);
            this.tbAleki2.TabIndex = 999999996;
            // 
            // bsMatter
            // 
            this.bsMatter.DataMember = "spMatterProduct_Combo";
            this.bsMatter.DataSource = this.dsProduct1;
            // 
            // sqlDeleteCommand1
            // 
            this.sqlDeleteCommand1.CommandText = "dbo.spProduct_Delete";
            this.sqlDeleteCommand1.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlDeleteCommand1.Connection = this.sqlConnection1;
            this.sqlDeleteCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@x_", System.Data.SqlDbType.Int, 4, "xProduct_Column")});
            // 
            // sqlUpdateCommand1
            // 
            this.sqlUpdateCommand1.CommandText = "dbo.spProduct_Update";
            this.sqlUpdateCommand1.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlUpdateCommand1.Connection = this.sqlConnection1;
            this.sqlUpdateCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@xMatter_Column", System.Data.SqlDbType.Int, 4, "xMatter_Column"),
            new System.Data.SqlClient.SqlParameter("@MatterName_Column", System.Data.SqlDbType.NChar, 10, "MatterName_Column"),
            new System.Data.SqlClient.SqlParameter("@xUser_Creator_Column", System.Data.SqlDbType.Int, 4),
            new System.Data.SqlClient.SqlParameter("@xAmountColumn", System.Data.SqlDbType.Decimal, 13, System.Data.ParameterDirection.Input, false, ((byte)(24)), ((byte)(10)), "xAmountColumn", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@IsSoup_Column", System.Data.SqlDbType.Bit, 1, "IsSoup_Column"),
            new System.Data.SqlClient.SqlParameter("@x_", System.Data.SqlDbType.Int, 4, "xProduct_Column")});
            // 
            // sqlInsertCommand1
            // 
            this.sqlInsertCommand1.CommandText = "dbo.spProduct_Insert";
            this.sqlInsertCommand1.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlInsertCommand1.Connection = this.sqlConnection1;
            this.sqlInsertCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@xMatter_Column", System.Data.SqlDbType.Int, 4, "xMatter_Column"),
            new System.Data.SqlClient.SqlParameter("@MatterName_Column", System.Data.SqlDbType.NChar, 10, "MatterName_Column"),
            new System.Data.SqlClient.SqlParameter("@xAmountColumn", System.Data.SqlDbType.Decimal, 13, System.Data.ParameterDirection.Input, false, ((byte)(24)), ((byte)(10)), "xAmountColumn", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@IsSoup_Column", System.Data.SqlDbType.Bit, 1, "IsSoup_Column"),
            new System.Data.SqlClient.SqlParameter("@xUser_Creator_Column", System.Data.SqlDbType.Int, 4)});
            // 
            // sqlSelectCommand1
            // 
            this.sqlSelectCommand1.CommandText = "dbo.spProduct_Select";
            this.sqlSelectCommand1.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlSelectCommand1.Connection = this.sqlConnection1;
            this.sqlSelectCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@x_", System.Data.SqlDbType.Int, 4),
            new System.Data.SqlClient.SqlParameter("@FillType_", System.Data.SqlDbType.Int, 4)});
            // 
            // sqldaProduct
            // 
            this.sqldaProduct.DeleteCommand = this.sqlDeleteCommand1;
            this.sqldaProduct.InsertCommand = this.sqlInsertCommand1;
            this.sqldaProduct.SelectCommand = this.sqlSelectCommand1;
            this.sqldaProduct.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "spProduct_Select", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("xProduct_Column", "xProduct_Column"),
                        new System.Data.Common.DataColumnMapping("xMatter_Column", "xMatter_Column"),
                        new System.Data.Common.DataColumnMapping("tChngDate_Column", "tChngDate_Column"),
                        new System.Data.Common.DataColumnMapping("MatterName_Column", "MatterName_Column"),
                        new System.Data.Common.DataColumnMapping("xUser_Creator_Column", "xUser_Creator_Column"),
                        new System.Data.Common.DataColumnMapping("xUser_Editor_Column", "xUser_Editor_Column"),
                        new System.Data.Common.DataColumnMapping("xAmountColumn", "xAmountColumn"),
                        new System.Data.Common.DataColumnMapping("IsSoup_Column", "IsSoup_Column")})});
            this.sqldaProduct.UpdateCommand = this.sqlUpdateCommand1;
            // 
            // sqlCommand7
            // 
            this.sqlCommand7.CommandText = "dbo.spMatterProduct_Combo";
            this.sqlCommand7.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand7.Connection = this.sqlConnection1;
            this.sqlCommand7.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@xMatter_", System.Data.SqlDbType.Int, 4),
            new System.Data.SqlClient.SqlParameter("@xUser_", System.Data.SqlDbType.Int, 4),
            new System.Data.SqlClient.SqlParameter("@xMatterHeader_", System.Data.SqlDbType.Int, 4),
            new System.Data.SqlClient.SqlParameter("@MatterKind_", System.Data.SqlDbType.Int, 4),
            new System.Data.SqlClient.SqlParameter("@FilterType_", System.Data.SqlDbType.Int, 4)});
            // 
            // sqldaMatterCombo
            // 
            this.sqldaMatterCombo.SelectCommand = this.sqlCommand7;
            this.sqldaMatterCombo.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "spMatterProduct_Combo", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("xMatter_Column", "xMatter_Column"),
                        new System.Data.Common.DataColumnMapping("Matter_Column", "Matter_Column"),
                        new System.Data.Common.DataColumnMapping("fullname_Column", "fullname_Column"),
                        new System.Data.Common.DataColumnMapping("MatterName_Column", "MatterName_Column"),
                        new System.Data.Common.DataColumnMapping("xUnit_Column", "xUnit_Column"),
                        new System.Data.Common.DataColumnMapping("UnitName_Column", "UnitName_Column"),
                        new System.Data.Common.DataColumnMapping("xMatterHeader_Column", "xMatterHeader_Column"),
                        new System.Data.Common.DataColumnMapping("MatterHeaderName_Column", "MatterHeaderName_Column"),
                        new System.Data.Common.DataColumnMapping("xMatterKind_Column", "xMatterKind_Column"),
                        new System.Data.Common.DataColumnMapping("BuyPrice_Column", "BuyPrice_Column"),
                        new System.Data.Common.DataColumnMapping("SellPrice_Column", "SellPrice_Column"),
                        new System.Data.Common.DataColumnMapping("Inventory_Column", "Inventory_Column"),
                        new System.Data.Common.DataColumnMapping("IsActive_Column", "IsActive_Column")})});
            // 
            // frmProduct
            // 
            this.AutoInsertAfterSave = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(742, 598);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.tbAleki);
            this.Controls.Add(this.tbAleki2);
            this.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.Name = "frmProduct";
            this.Navigator = this.obneniaNavigator1;
            this.ShowEditionMode = Lib.Info.EditionMode.Edit;
            this.Tag = "frmProduct";
            this.Text = "محصول";
            this.Load += new System.EventHandler(this.frmMatter_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsProduct1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCreator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calvezaDatagrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductDetails)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.obneniaNavigator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NvgtrDetails)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsMatter)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label11;
        private Components.obneniaComboBoxPro cmxCreator;
        private System.Windows.Forms.BindingSource bsProduct;
        private Lib.obneniaNavigator obneniaNavigator1;
        private System.Data.SqlClient.SqlConnection sqlConnection1;
        private Lib.obneniaNavigator NvgtrDetails;
        private System.Data.SqlClient.SqlDataAdapter sqldaUser;
        private System.Data.SqlClient.SqlCommand sqlCommand1;
        private System.Data.SqlClient.SqlDataAdapter sqldaProductDetails;
        private System.Data.SqlClient.SqlCommand sqlCommand2;
        private System.Data.SqlClient.SqlCommand sqlCommand4;
        private System.Data.SqlClient.SqlCommand sqlCommand5;
        private System.Data.SqlClient.SqlCommand sqlCommand6;
        private System.Windows.Forms.BindingSource bsProductDetails;
        private System.Windows.Forms.BindingSource bsUser;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Components.obneniaComboBoxPro cmxLastEditor;
        private System.Windows.Forms.Label label15;
        private Components.obneniaDataGridView calvezaDatagrid1;
        private System.Windows.Forms.BindingSource bsCreator;
        private Restaurant.def.ds.dsProduct dsProduct1;
        private System.Windows.Forms.TextBox tbAleki;
        private System.Windows.Forms.TextBox tbAleki2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.BindingSource bsMatter;
        private Components.DecimalTextBox tbAmount;
        private System.Windows.Forms.Label label4;
        private Accounting.SelectMatter cmxMatter;
        private System.Windows.Forms.Label label1;
        private System.Data.SqlClient.SqlCommand sqlDeleteCommand1;
        private System.Data.SqlClient.SqlCommand sqlUpdateCommand1;
        private System.Data.SqlClient.SqlCommand sqlInsertCommand1;
        private System.Data.SqlClient.SqlCommand sqlSelectCommand1;
        private System.Data.SqlClient.SqlDataAdapter sqldaProduct;
        private System.Data.SqlClient.SqlCommand sqlCommand7;
        private System.Data.SqlClient.SqlDataAdapter sqldaMatterCombo;
        private Components.obneniaDataGridViewTextAndButtonColumn xMatterCodeDataGridViewTextBoxColumn;
        private Components.obneniaDataGridViewTextBoxColumn xMatterNameDataGridViewTextBoxColumn;
        private Components.obneniaDataGridViewTextBoxColumn xAmountDataGridViewTextBoxColumn;
        private Components.obneniaDataGridViewTextBoxColumn xUnitNameDataGridViewTextBoxColumn;
        private Components.obneniaComboBoxPro cmxUnitName;
        private System.Windows.Forms.Label label5;
        private Components.CheckBox chbIsSoup;
    }
}
