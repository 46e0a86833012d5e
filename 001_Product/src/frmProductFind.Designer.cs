namespace Product
{
    partial class frmProductFind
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
            this.bsTellBook = new System.Windows.Forms.BindingSource(this.components);
            this.dsProduct1 = new Product.def.ds.dsProduct();
            this.lblName = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmxBasedOn = new Components.obneniaComboBoxPro(this.components);
            this.tbAccountNo = new System.Windows.Forms.TextBox();
            this.cmxAccountNo = new System.Windows.Forms.ComboBox();
            this.sqldaTellBook = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlSelectCommand = new System.Data.SqlClient.SqlCommand();
            this.sqlConnection2 = new System.Data.SqlClient.SqlConnection();
            this.sqlConnection1 = new System.Data.SqlClient.SqlConnection();
            this.calvezaDatagrid1 = new Components.obneniaDataGridView();
            this.xMatterCodeDataGridViewTextBoxColumn = new Components.obneniaDataGridViewTextBoxColumn();
            this.xMatterNameDataGridViewTextBoxColumn = new Components.obneniaDataGridViewTextBoxColumn();
            this.xUnitNameDataGridViewTextBoxColumn = new Components.obneniaDataGridViewTextBoxColumn();
            this.xBuyPriceDataGridViewTextBoxColumn = new Components.obneniaDataGridViewPriceTextBoxColumn();
            this.obneniaNavigator1 = new Lib.obneniaNavigator();
            ((System.ComponentModel.ISupportInitialize)(this.bsTellBook)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsProduct1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calvezaDatagrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obneniaNavigator1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(2, 480);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click_1);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(86, 480);
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // bsTellBook
            // 
            this.bsTellBook.DataMember = Resources.StringTable.GetString(143);
            this.bsTellBook.DataSource = this.dsProduct1;
            // 
            // dsProduct1
            // 
            this.dsProduct1.DataSetName = Resources.StringTable.GetString(1306);
            this.dsProduct1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // lblName
            // 
            this.lblName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblName.Location = new System.Drawing.Point(589, 7);
            this.lblName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblName.Name = Resources.StringTable.GetString(18151);
            this.lblName.Size = new System.Drawing.Size(94, 26);
            this.lblName.TabIndex = 1000005;
            this.lblName.Text = Resources.StringTable.GetString(18166);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(143, 10);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = Resources.StringTable.GetString(18187);
            this.label2.Size = new System.Drawing.Size(62, 26);
            this.label2.TabIndex = 1000005;
            this.label2.Text = Resources.StringTable.GetString(18200);
            // 
            // cmxBasedOn
            // 
            this.cmxBasedOn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmxBasedOn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmxBasedOn.AutoDropDown = false;
            this.cmxBasedOn.BackColor = System.Drawing.SystemColors.Window;
            this.cmxBasedOn.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmxBasedOn.FormattingEnabled = true;
            this.cmxBasedOn.IntegralHeight = false;
            this.cmxBasedOn.Items.AddRange(new object[] {
            Resources.StringTable.GetString(18217),
            Resources.StringTable.GetString(18240)});
            this.cmxBasedOn.Location = new System.Drawing.Point(9, 9);
            this.cmxBasedOn.Margin = new System.Windows.Forms.Padding(2);
            this.cmxBasedOn.Name = Resources.StringTable.GetString(18261);
            this.cmxBasedOn.ReadOnly = false;
            this.cmxBasedOn.Size = new System.Drawing.Size(130, 24);
            this.cmxBasedOn.TabIndex = 0;
            this.cmxBasedOn.TabStop = false;
            this.cmxBasedOn.WithEmptyRow = false;
            this.cmxBasedOn.SelectedIndexChanged += new System.EventHandler(this.cmxBasedOn_SelectedIndexChanged);
            this.cmxBasedOn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmxBasedOn_KeyDown);
            // 
            // tbAccountNo
            // 
            this.tbAccountNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbAccountNo.Location = new System.Drawing.Point(209, 9);
            this.tbAccountNo.Margin = new System.Windows.Forms.Padding(2);
            this.tbAccountNo.Name = Resources.StringTable.GetString(18282);
            this.tbAccountNo.Size = new System.Drawing.Size(398, 23);
            this.tbAccountNo.TabIndex = 1;
            this.tbAccountNo.TextChanged += new System.EventHandler(this.tbAccountNo_TextChanged);
            // 
            // cmxAccountNo
            // 
            this.cmxAccountNo.DataSource = this.bsTellBook;
            this.cmxAccountNo.DisplayMember = Resources.StringTable.GetString(382);
            this.cmxAccountNo.FormattingEnabled = true;
            this.cmxAccountNo.Location = new System.Drawing.Point(77, 122);
            this.cmxAccountNo.Margin = new System.Windows.Forms.Padding(2);
            this.cmxAccountNo.Name = Resources.StringTable.GetString(6200);
            this.cmxAccountNo.Size = new System.Drawing.Size(95, 24);
            this.cmxAccountNo.TabIndex = 1000007;
            this.cmxAccountNo.TabStop = false;
            this.cmxAccountNo.ValueMember = Resources.StringTable.GetString(382);
            // 
            // sqldaTellBook
            // 
            this.sqldaTellBook.SelectCommand = this.sqlSelectCommand;
            this.sqldaTellBook.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping(Resources.StringTable.GetString(3061), Resources.StringTable.GetString(18305), new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping(Resources.StringTable.GetString(111), Resources.StringTable.GetString(111)),
                        new System.Data.Common.DataColumnMapping(Resources.StringTable.GetString(382), Resources.StringTable.GetString(382)),
                        new System.Data.Common.DataColumnMapping(Resources.StringTable.GetString(359), Resources.StringTable.GetString(359))})});
            // 
            // sqlSelectCommand
            // 
            this.sqlSelectCommand.CommandText = Resources.StringTable.GetString(18320);
            this.sqlSelectCommand.Connection = this.sqlConnection2;
            // 
            // sqlConnection2
            // 
            this.sqlConnection2.ConnectionString = Resources.StringTable.GetString(18522);
            this.sqlConnection2.FireInfoMessageEventOnUserErrors = false;
            // 
            // sqlConnection1
            // 
            this.sqlConnection1.ConnectionString = Resources.StringTable.GetString(18678);
            this.sqlConnection1.FireInfoMessageEventOnUserErrors = false;
            // 
            // calvezaDatagrid1
            // 
            this.calvezaDatagrid1.AllowUserToAddRows = false;
            this.calvezaDatagrid1.AllowUserToDeleteRows = false;
            this.calvezaDatagrid1.AllowUserToResizeRows = false;
            this.calvezaDatagrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.calvezaDatagrid1.AutoGenerateColumns = false;
            this.calvezaDatagrid1.BackgroundColor = System.Drawing.SystemColors.Control;
            this.calvezaDatagrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.xMatterCodeDataGridViewTextBoxColumn,
            this.xMatterNameDataGridViewTextBoxColumn,
            this.xUnitNameDataGridViewTextBoxColumn,
            this.xBuyPriceDataGridViewTextBoxColumn});
            this.calvezaDatagrid1.DataSource = this.bsTellBook;
            this.calvezaDatagrid1.DeSelectAfterLostFocus = false;
            this.calvezaDatagrid1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.calvezaDatagrid1.Location = new System.Drawing.Point(12, 36);
            this.calvezaDatagrid1.Name = Resources.StringTable.GetString(1793);
            this.calvezaDatagrid1.NextControl = null;
            this.calvezaDatagrid1.PerControl = null;
            this.calvezaDatagrid1.RowHeadersVisible = false;
            this.calvezaDatagrid1.RowHeadersWidth = 40;
            this.calvezaDatagrid1.RowTemplate.Height = 26;
            this.calvezaDatagrid1.Size = new System.Drawing.Size(670, 438);
            this.calvezaDatagrid1.TabIndex = 0;
            this.calvezaDatagrid1.TabStop = false;
            this.calvezaDatagrid1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.calvezaDatagrid1_KeyPress);
            // 
            // xMatterCodeDataGridViewTextBoxColumn
            // 
            this.xMatterCodeDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.Normal;
            this.xMatterCodeDataGridViewTextBoxColumn.DataPropertyName = Resources.StringTable.GetString(382);
            this.xMatterCodeDataGridViewTextBoxColumn.HeaderText = Resources.StringTable.GetString(382);
            this.xMatterCodeDataGridViewTextBoxColumn.Name = Resources.StringTable.GetString(2460);
            this.xMatterCodeDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xMatterCodeDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // xMatterNameDataGridViewTextBoxColumn
            // 
            this.xMatterNameDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.Normal;
            this.xMatterNameDataGridViewTextBoxColumn.DataPropertyName = Resources.StringTable.GetString(359);
            this.xMatterNameDataGridViewTextBoxColumn.HeaderText = Resources.StringTable.GetString(359);
            this.xMatterNameDataGridViewTextBoxColumn.Name = Resources.StringTable.GetString(2533);
            this.xMatterNameDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xMatterNameDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // xUnitNameDataGridViewTextBoxColumn
            // 
            this.xUnitNameDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.Normal;
            this.xUnitNameDataGridViewTextBoxColumn.DataPropertyName = Resources.StringTable.GetString(405);
            this.xUnitNameDataGridViewTextBoxColumn.HeaderText = Resources.StringTable.GetString(405);
            this.xUnitNameDataGridViewTextBoxColumn.Name = Resources.StringTable.GetString(2606);
            this.xUnitNameDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xUnitNameDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // xBuyPriceDataGridViewTextBoxColumn
            // 
            this.xBuyPriceDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.Normal;
            this.xBuyPriceDataGridViewTextBoxColumn.DataPropertyName = Resources.StringTable.GetString(4281);
            this.xBuyPriceDataGridViewTextBoxColumn.HeaderText = Resources.StringTable.GetString(4281);
            this.xBuyPriceDataGridViewTextBoxColumn.Name = Resources.StringTable.GetString(18812);
            this.xBuyPriceDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xBuyPriceDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // obneniaNavigator1
            // 
            this.obneniaNavigator1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.obneniaNavigator1.AddNewItem = null;
            this.obneniaNavigator1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.obneniaNavigator1.AutoSize = false;
            this.obneniaNavigator1.BindingSource = this.bsTellBook;
            this.obneniaNavigator1.Bindingsrc = this.bsTellBook;
            this.obneniaNavigator1.BtnPading = 0;
            this.obneniaNavigator1.ButtonsDisplayStyle = Lib.obneniaNavigator.NavigatorDisplayStyle.Image;
            this.obneniaNavigator1.CanUser = canUser1;
            this.obneniaNavigator1.CountItemFormat = Resources.StringTable.GetString(4548);
            this.obneniaNavigator1.Dock = System.Windows.Forms.DockStyle.None;
            this.obneniaNavigator1.Editable = false;
            this.obneniaNavigator1.EnableDelete = false;
            this.obneniaNavigator1.EnableFirst = false;
            this.obneniaNavigator1.EnableInsert = false;
            this.obneniaNavigator1.EnableLast = false;
            this.obneniaNavigator1.EnableNext = false;
            this.obneniaNavigator1.EnableOnView = false;
            this.obneniaNavigator1.EnablePrevious = false;
            this.obneniaNavigator1.EnablePrint = true;
            this.obneniaNavigator1.EnableRefresh = false;
            this.obneniaNavigator1.EnableSave = false;
            this.obneniaNavigator1.Font = new System.Drawing.Font(Resources.StringTable.GetString(4557), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.obneniaNavigator1.GridView = this.calvezaDatagrid1;
            this.obneniaNavigator1.GripMargin = new System.Windows.Forms.Padding(0);
            this.obneniaNavigator1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.obneniaNavigator1.LableMessage = "";
            this.obneniaNavigator1.Location = new System.Drawing.Point(0, 462);
            this.obneniaNavigator1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.obneniaNavigator1.Name = Resources.StringTable.GetString(4643);
            this.obneniaNavigator1.PositionItem = null;
            this.obneniaNavigator1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.obneniaNavigator1.ShowDelete = false;
            this.obneniaNavigator1.ShowEdit = false;
            this.obneniaNavigator1.ShowInsert = false;
            this.obneniaNavigator1.ShowPrint = true;
            this.obneniaNavigator1.ShowRefresh = false;
            this.obneniaNavigator1.ShowSave = false;
            this.obneniaNavigator1.ShowSearch = false;
            this.obneniaNavigator1.Size = new System.Drawing.Size(10, 27);
            this.obneniaNavigator1.Sort = "";
            this.obneniaNavigator1.State = Lib.obneniaNavigator.NavigatorState.View;
            this.obneniaNavigator1.TabIndex = 999999996;
            this.obneniaNavigator1.Text = Resources.StringTable.GetString(4608);
            // 
            // frmProductFind
            // 
            this.AllowMaximize = false;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.CheckSecurity = false;
            this.ClientSize = new System.Drawing.Size(694, 514);
            this.Controls.Add(this.obneniaNavigator1);
            this.Controls.Add(this.calvezaDatagrid1);
            this.Controls.Add(this.tbAccountNo);
            this.Controls.Add(this.cmxBasedOn);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmxAccountNo);
            this.Controls.Add(this.lblName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Margin = new System.Windows.Forms.Padding(3);
            this.Name = Resources.StringTable.GetString(18881);
            this.Navigator = this.obneniaNavigator1;
            this.Tag = Resources.StringTable.GetString(18881);
            this.Text = Resources.StringTable.GetString(18910);
            this.Load += new System.EventHandler(this.frmPersonList_Load);
            this.Controls.SetChildIndex(this.lblName, 0);
            this.Controls.SetChildIndex(this.cmxAccountNo, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.cmxBasedOn, 0);
            this.Controls.SetChildIndex(this.tbAccountNo, 0);
            this.Controls.SetChildIndex(this.calvezaDatagrid1, 0);
            this.Controls.SetChildIndex(this.obneniaNavigator1, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bsTellBook)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsProduct1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calvezaDatagrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obneniaNavigator1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label label2;
        private Components.obneniaComboBoxPro cmxBasedOn;
        private System.Windows.Forms.TextBox tbAccountNo;
        private System.Windows.Forms.ComboBox cmxAccountNo;
        private System.Windows.Forms.BindingSource bsTellBook;
        private System.Data.SqlClient.SqlDataAdapter sqldaTellBook;
        private System.Data.SqlClient.SqlConnection sqlConnection1;
        private Components.obneniaDataGridView calvezaDatagrid1;
        private Lib.obneniaNavigator obneniaNavigator1;
        private System.Data.SqlClient.SqlCommand sqlSelectCommand;
        private System.Data.SqlClient.SqlConnection sqlConnection2;
        private Product.def.ds.dsProduct dsProduct1;
        private Components.obneniaDataGridViewTextBoxColumn xMatterCodeDataGridViewTextBoxColumn;
        private Components.obneniaDataGridViewTextBoxColumn xMatterNameDataGridViewTextBoxColumn;
        private Components.obneniaDataGridViewTextBoxColumn xUnitNameDataGridViewTextBoxColumn;
        private Components.obneniaDataGridViewPriceTextBoxColumn xBuyPriceDataGridViewTextBoxColumn;
    }
}
