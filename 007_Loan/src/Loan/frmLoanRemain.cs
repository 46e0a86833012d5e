/*
 * Shows a read-only grid of outstanding loan rows filled through a stored-procedure adapter,
 * narrowed by full name and by an extra filter suffix that two radio buttons or the arrow keys
 * switch on and off. Every change to the visible rows ends in SetSum, which totals the remaining
 * amounts and counts the rows in the binding source's current list. Shortcut keys read at load
 * open the loan form to insert or edit a loan, then refresh the table. Choosing a row stores it in
 * SelectedDr and closes the form with OK. The radio choice is saved to the user record on close
 * and restored on the next load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Components;
using Lib;
using static Lib.Datum;
using Lib.Permission;
using System.Data.SqlClient;
using FastReport;

namespace Loan
{
    public class frmLoanRemain : frmBase
    {
        private SqlCommand sqlCommand1;
        private SqlConnection sqlConnection1;
        private obneniaNavigator obneniaNavigator1;
        private Label label6;
        private GroupBox groupBox2;
        private SqlDataAdapter sqldaMatterBook;
        private obneniaDataGridView obneniaDataGridView1;
        private BindingSource bsBookCode;
        private Label label1;
        private SqlCommand sqlSelectCommand;
        private CalvezaPrice tbSelectedPrice;
        private CalvezaPrice tbCountSelected;
        private obneniaFilterViewPro filterView1;
        private Output.ds.dsSelectLoanRemain dsSelectLoanRemain1;
        private Button btnCancel;
        private Button btnOk;
        private Label label3;
        private Label label4;
        private CalvezaPrice tbTotalPrice;
        private CalvezaPrice tbCount;
        private GroupBox groupBox1;
        private RadioButton rbAll;
        private RadioButton rbMustPey;
        private IContainer components = null;

        #region Shortcut
        /// <summary>
        /// The key text and modifier mask for the insert and edit shortcuts. The key text stays
        /// empty until frmUser_Load fills it, and ProcessCmdKey compares it with the message's
        /// WParam.
        /// </summary>
        string EditKey = "";
        string InsertKey = "";
        Keys modifier1 = Keys.None;
        Keys modifier2 = Keys.None;
        #endregion Shortcut

        private obneniaDataGridViewTextBoxColumn xLoanDataGridViewTextBoxColumn;
        private obneniaDataGridViewTextBoxColumn xLoanCodeDataGridViewTextBoxColumn;
        private obneniaDataGridViewTextBoxColumn xCodeDataGridViewTextBoxColumn;
        private obneniaDataGridViewTextBoxColumn xFullNameDataGridViewTextBoxColumn;
        private obneniaDataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private obneniaDataGridViewTextBoxColumn xDateDataGridViewTextBoxColumn;
        private obneniaDataGridViewTextBoxColumn xCountReceiptDataGridViewTextBoxColumn;
        private obneniaDataGridViewTextBoxColumn xCountRemainDataGridViewTextBoxColumn;
        private obneniaDataGridViewTextBoxColumn xCountDelayDataGridViewTextBoxColumn;
        private obneniaDataGridViewPriceTextBoxColumn xPayedPriceDataGridViewTextBoxColumn;
        private obneniaDataGridViewPriceTextBoxColumn xPriceRemainDataGridViewTextBoxColumn;
        private obneniaDataGridViewTextBoxColumn xFirstDateDataGridViewTextBoxColumn;
        /// <summary>
        /// The row the user picked. It stays null unless btnOk_Click runs while the grid has at
        /// least one row.
        /// </summary>
        public DataRow SelectedDr = null;
        /// <summary>
        /// Toggled only by Change. It starts false, which matches rbAll being checked in the
        /// designer.
        /// </summary>
        bool IsMustPey = false;
        public frmLoanRemain()
        {
            InitializeComponent();
            Navigator = obneniaNavigator1;
            obneniaDataGridView1.Visible = true;
            // Registers the dataset's Table together with the adapter that fills it, then hands
            // the same list to the navigator.
            pdats.AddRange(new Organ[] {
                new Organ(dsSelectLoanRemain1, "Table", sqldaMatterBook, false, null, null) });
            Navigator.pdats = pdats;
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Lib.Permission.CanUser canUser1 = new Lib.Permission.CanUser();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLoanRemain));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.sqlCommand1 = new System.Data.SqlClient.SqlCommand();
            this.sqlConnection1 = new System.Data.SqlClient.SqlConnection();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tbCountSelected = new Components.CalvezaPrice();
            this.tbSelectedPrice = new Components.CalvezaPrice();
            this.label1 = new System.Windows.Forms.Label();
            this.sqldaMatterBook = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlSelectCommand = new System.Data.SqlClient.SqlCommand();
            this.obneniaNavigator1 = new Lib.obneniaNavigator();
            this.bsBookCode = new System.Windows.Forms.BindingSource(this.components);
            this.dsSelectLoanRemain1 = new Loan.Output.ds.dsSelectLoanRemain();
            this.obneniaDataGridView1 = new Components.obneniaDataGridView();
            this.xLoanDataGridViewTextBoxColumn = new Components.obneniaDataGridViewTextBoxColumn();
            this.xLoanCodeDataGridViewTextBoxColumn = new Components.obneniaDataGridViewTextBoxColumn();
            this.xCodeDataGridViewTextBoxColumn = new Components.obneniaDataGridViewTextBoxColumn();
            this.xFullNameDataGridViewTextBoxColumn = new Components.obneniaDataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new Components.obneniaDataGridViewTextBoxColumn();
            this.xDateDataGridViewTextBoxColumn = new Components.obneniaDataGridViewTextBoxColumn();
            this.xCountReceiptDataGridViewTextBoxColumn = new Components.obneniaDataGridViewTextBoxColumn();
            this.xCountRemainDataGridViewTextBoxColumn = new Components.obneniaDataGridViewTextBoxColumn();
            this.xCountDelayDataGridViewTextBoxColumn = new Components.obneniaDataGridViewTextBoxColumn();
            this.xPayedPriceDataGridViewTextBoxColumn = new Components.obneniaDataGridViewPriceTextBoxColumn();
            this.xPriceRemainDataGridViewTextBoxColumn = new Components.obneniaDataGridViewPriceTextBoxColumn();
            this.xFirstDateDataGridViewTextBoxColumn = new Components.obneniaDataGridViewTextBoxColumn();
            this.filterView1 = new Lib.obneniaFilterViewPro();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tbTotalPrice = new Components.CalvezaPrice();
            this.tbCount = new Components.CalvezaPrice();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbAll = new System.Windows.Forms.RadioButton();
            this.rbMustPey = new System.Windows.Forms.RadioButton();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsBookCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSelectLoanRemain1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obneniaDataGridView1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // sqlCommand1
            // 
            this.sqlCommand1.CommandText = "dbo.SP_SELECT_CHECK_DATE";
            this.sqlCommand1.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand1.Connection = this.sqlConnection1;
            this.sqlCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@Id", System.Data.SqlDbType.Int, 4),
            new System.Data.SqlClient.SqlParameter("@Date", System.Data.SqlDbType.NVarChar, 50)});
            // 
            // sqlConnection1
            // 
            this.sqlConnection1.ConnectionString = "workstation id=NM718BC72953A44.mshome.net;packet size=4096;integrated security=S" +
    "SPI;data source=@severName;persist security info=False;initial catalog=PSSS";
            this.sqlConnection1.FireInfoMessageEventOnUserErrors = false;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOk.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOk.Location = new System.Drawing.Point(86, 453);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 29);
            this.btnOk.TabIndex = 999999997;
            this.btnOk.Text = "&انتخاب";
            this.btnOk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.Location = new System.Drawing.Point(2, 453);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 29);
            this.btnCancel.TabIndex = 999999998;
            this.btnCancel.Text = "&بستن";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(183, 14);
            this.label6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(43, 26);
            this.label6.TabIndex = 1000010;
            this.label6.Text = "تعداد :";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.tbCountSelected);
            this.groupBox2.Controls.Add(this.tbSelectedPrice);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Location = new System.Drawing.Point(67, 340);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(10, 10);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "مجموع انتخاب شده";
            // 
            // tbCountSelected
            // 
            this.tbCountSelected.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbCountSelected.Location = new System.Drawing.Point(-111, 17);
            this.tbCountSelected.MaxLength = 23;
            this.tbCountSelected.Name = "tbCountSelected";
            this.tbCountSelected.Price = "";
            this.tbCountSelected.ReadOnly = true;
            this.tbCountSelected.Size = new System.Drawing.Size(60, 23);
            this.tbCountSelected.TabIndex = 1000013;
            // 
            // tbSelectedPrice
            // 
            this.tbSelectedPrice.Location = new System.Drawing.Point(15, 15);
            this.tbSelectedPrice.MaxLength = 23;
            this.tbSelectedPrice.Name = "tbSelectedPrice";
            this.tbSelectedPrice.Price = "";
            this.tbSelectedPrice.ReadOnly = true;
            this.tbSelectedPrice.Size = new System.Drawing.Size(164, 23);
            this.tbSelectedPrice.TabIndex = 1000012;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Location = new System.Drawing.Point(-46, 19);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 21);
            this.label1.TabIndex = 1000011;
            this.label1.Text = "مبلغ :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sqldaMatterBook
            // 
            this.sqldaMatterBook.SelectCommand = this.sqlSelectCommand;
            this.sqldaMatterBook.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "Table", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("loan", "loan"),
                        new System.Data.Common.DataColumnMapping("n", "n"),
                        new System.Data.Common.DataColumnMapping("Date", "Date"),
                        new System.Data.Common.DataColumnMapping("FullName", "FullName"),
                        new System.Data.Common.DataColumnMapping("Code", "Code"),
                        new System.Data.Common.DataColumnMapping("CountReceipt", "CountReceipt"),
                        new System.Data.Common.DataColumnMapping("CountRemain", "CountRemain"),
                        new System.Data.Common.DataColumnMapping("CountDelay", "CountDelay"),
                        new System.Data.Common.DataColumnMapping("PayedPrice", "PayedPrice"),
                        new System.Data.Common.DataColumnMapping("PriceRemain", "PriceRemain"),
                        new System.Data.Common.DataColumnMapping("LoanCode", "LoanCode"),
                        new System.Data.Common.DataColumnMapping("FirstDate", "FirstDate")})});
            // 
            // sqlSelectCommand
            // 
            this.sqlSelectCommand.CommandText = "dbo.SP_SELECT_LOAN_REMAIN";
            this.sqlSelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlSelectCommand.Connection = this.sqlConnection1;
            this.sqlSelectCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@Date", System.Data.SqlDbType.Char, 10)});
            // 
            // obneniaNavigator1
            // 
            this.obneniaNavigator1.Bindingsrc = this.bsBookCode;
            this.obneniaNavigator1.BtnPading = 0;
            this.obneniaNavigator1.ButtonsDisplayStyle = Lib.obneniaNavigator.NavigatorDisplayStyle.LeftToRight;
            canUser1.UserGroup = null;
            this.obneniaNavigator1.CanUser = canUser1;
            this.obneniaNavigator1.ds = this.dsSelectLoanRemain1;
            this.obneniaNavigator1.Editable = false;
            this.obneniaNavigator1.EnableDelete = false;
            this.obneniaNavigator1.EnableFirst = false;
            this.obneniaNavigator1.EnableInsert = false;
            this.obneniaNavigator1.EnableLast = false;
            this.obneniaNavigator1.EnableNext = false;
            this.obneniaNavigator1.EnableOnView = false;
            this.obneniaNavigator1.EnablePrevious = false;
            this.obneniaNavigator1.EnablePrint = false;
            this.obneniaNavigator1.EnableRefresh = false;
            this.obneniaNavigator1.EnableSave = false;
            this.obneniaNavigator1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.obneniaNavigator1.GridView = this.obneniaDataGridView1;
            this.obneniaNavigator1.LableMessage = "";
            this.obneniaNavigator1.Location = new System.Drawing.Point(171, 85);
            this.obneniaNavigator1.Margin = new System.Windows.Forms.Padding(0);
            this.obneniaNavigator1.Name = "obneniaNavigator1";
            this.obneniaNavigator1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.obneniaNavigator1.ShowDelete = false;
            this.obneniaNavigator1.ShowEdit = false;
            this.obneniaNavigator1.ShowInsert = false;
            this.obneniaNavigator1.ShowPrint = true;
            this.obneniaNavigator1.ShowRefresh = false;
            this.obneniaNavigator1.ShowSave = false;
            this.obneniaNavigator1.ShowSearch = true;
            this.obneniaNavigator1.Size = new System.Drawing.Size(438, 27);
            this.obneniaNavigator1.Sort = "";
            this.obneniaNavigator1.State = Lib.obneniaNavigator.NavigatorState.View;
            this.obneniaNavigator1.TabIndex = 1000008;
            this.obneniaNavigator1.TabStop = false;
            // 
            // bsBookCode
            // 
            this.bsBookCode.DataMember = "Table";
            this.bsBookCode.DataSource = this.dsSelectLoanRemain1;
            // 
            // dsSelectLoanRemain1
            // 
            this.dsSelectLoanRemain1.DataSetName = "dsSelectLoanRemain";
            this.dsSelectLoanRemain1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // obneniaDataGridView1
            // 
            this.obneniaDataGridView1.AllowUserToAddRows = false;
            this.obneniaDataGridView1.AllowUserToDeleteRows = false;
            this.obneniaDataGridView1.AllowUserToOrderColumns = true;
            this.obneniaDataGridView1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Info;
            this.obneniaDataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.obneniaDataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obneniaDataGridView1.AutoGenerateColumns = false;
            this.obneniaDataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.obneniaDataGridView1.BackgroundColor = System.Drawing.SystemColors.Control;
            this.obneniaDataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.xLoanDataGridViewTextBoxColumn,
            this.xLoanCodeDataGridViewTextBoxColumn,
            this.xCodeDataGridViewTextBoxColumn,
            this.xFullNameDataGridViewTextBoxColumn,
            this.dataGridViewTextBoxColumn1,
            this.xDateDataGridViewTextBoxColumn,
            this.xCountReceiptDataGridViewTextBoxColumn,
            this.xCountRemainDataGridViewTextBoxColumn,
            this.xCountDelayDataGridViewTextBoxColumn,
            this.xPayedPriceDataGridViewTextBoxColumn,
            this.xPriceRemainDataGridViewTextBoxColumn,
            this.xFirstDateDataGridViewTextBoxColumn});
            this.obneniaDataGridView1.DataSource = this.bsBookCode;
            this.obneniaDataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.obneniaDataGridView1.Location = new System.Drawing.Point(12, 41);
            this.obneniaDataGridView1.Name = "obneniaDataGridView1";
            this.obneniaDataGridView1.NextControl = null;
            this.obneniaDataGridView1.PerControl = null;
            this.obneniaDataGridView1.ReadOnly = true;
            this.obneniaDataGridView1.RowHeadersWidth = 40;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Nazanin", 12F);
            this.obneniaDataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.obneniaDataGridView1.RowTemplate.Height = 26;
            this.obneniaDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.obneniaDataGridView1.Size = new System.Drawing.Size(700, 344);
            this.obneniaDataGridView1.TabIndex = 999999995;
            this.obneniaDataGridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.obneniaDataGridView1_KeyDown);
            this.obneniaDataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.obneniaDataGridView1_CellContentClick);
            // 
            // xLoanDataGridViewTextBoxColumn
            // 
            this.xLoanDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.CurrencyControl;
            this.xLoanDataGridViewTextBoxColumn.DataPropertyName = "loan";
            this.xLoanDataGridViewTextBoxColumn.HeaderText = "loan";
            this.xLoanDataGridViewTextBoxColumn.Name = "xLoanDataGridViewTextBoxColumn";
            this.xLoanDataGridViewTextBoxColumn.ReadOnly = true;
            this.xLoanDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xLoanDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.xLoanDataGridViewTextBoxColumn.Width = 73;
            // 
            // xLoanCodeDataGridViewTextBoxColumn
            // 
            this.xLoanCodeDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.CurrencyControl;
            this.xLoanCodeDataGridViewTextBoxColumn.DataPropertyName = "LoanCode";
            this.xLoanCodeDataGridViewTextBoxColumn.HeaderText = "LoanCode";
            this.xLoanCodeDataGridViewTextBoxColumn.Name = "xLoanCodeDataGridViewTextBoxColumn";
            this.xLoanCodeDataGridViewTextBoxColumn.ReadOnly = true;
            this.xLoanCodeDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xLoanCodeDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.xLoanCodeDataGridViewTextBoxColumn.Width = 109;
            // 
            // xCodeDataGridViewTextBoxColumn
            // 
            this.xCodeDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.CurrencyControl;
            this.xCodeDataGridViewTextBoxColumn.DataPropertyName = "Code";
            this.xCodeDataGridViewTextBoxColumn.HeaderText = "Code";
            this.xCodeDataGridViewTextBoxColumn.Name = "xCodeDataGridViewTextBoxColumn";
            this.xCodeDataGridViewTextBoxColumn.ReadOnly = true;
            this.xCodeDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xCodeDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.xCodeDataGridViewTextBoxColumn.Width = 75;
            // 
            // xFullNameDataGridViewTextBoxColumn
            // 
            this.xFullNameDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.CurrencyControl;
            this.xFullNameDataGridViewTextBoxColumn.DataPropertyName = "FullName";
            this.xFullNameDataGridViewTextBoxColumn.HeaderText = "FullName";
            this.xFullNameDataGridViewTextBoxColumn.Name = "xFullNameDataGridViewTextBoxColumn";
            this.xFullNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.xFullNameDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xFullNameDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.xFullNameDataGridViewTextBoxColumn.Width = 92;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.CellKeyPress = Components.CMP.CellKeyPress.CurrencyControl;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "n";
            this.dataGridViewTextBoxColumn1.HeaderText = "n";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewTextBoxColumn1.Width = 54;
            // 
            // xDateDataGridViewTextBoxColumn
            // 
            this.xDateDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.CurrencyControl;
            this.xDateDataGridViewTextBoxColumn.DataPropertyName = "Date";
            this.xDateDataGridViewTextBoxColumn.HeaderText = "Date";
            this.xDateDataGridViewTextBoxColumn.Name = "xDateDataGridViewTextBoxColumn";
            this.xDateDataGridViewTextBoxColumn.ReadOnly = true;
            this.xDateDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xDateDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.xDateDataGridViewTextBoxColumn.Width = 65;
            // 
            // xCountReceiptDataGridViewTextBoxColumn
            // 
            this.xCountReceiptDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.CurrencyControl;
            this.xCountReceiptDataGridViewTextBoxColumn.DataPropertyName = "CountReceipt";
            this.xCountReceiptDataGridViewTextBoxColumn.HeaderText = "CountReceipt";
            this.xCountReceiptDataGridViewTextBoxColumn.Name = "xCountReceiptDataGridViewTextBoxColumn";
            this.xCountReceiptDataGridViewTextBoxColumn.ReadOnly = true;
            this.xCountReceiptDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xCountReceiptDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.xCountReceiptDataGridViewTextBoxColumn.Width = 114;
            // 
            // xCountRemainDataGridViewTextBoxColumn
            // 
            this.xCountRemainDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.CurrencyControl;
            this.xCountRemainDataGridViewTextBoxColumn.DataPropertyName = "CountRemain";
            this.xCountRemainDataGridViewTextBoxColumn.HeaderText = "CountRemain";
            this.xCountRemainDataGridViewTextBoxColumn.Name = "xCountRemainDataGridViewTextBoxColumn";
            this.xCountRemainDataGridViewTextBoxColumn.ReadOnly = true;
            this.xCountRemainDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xCountRemainDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.xCountRemainDataGridViewTextBoxColumn.Width = 115;
            // 
            // xCountDelayDataGridViewTextBoxColumn
            // 
            this.xCountDelayDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.CurrencyControl;
            this.xCountDelayDataGridViewTextBoxColumn.DataPropertyName = "CountDelay";
            this.xCountDelayDataGridViewTextBoxColumn.HeaderText = "CountDelay";
            this.xCountDelayDataGridViewTextBoxColumn.Name = "xCountDelayDataGridViewTextBoxColumn";
            this.xCountDelayDataGridViewTextBoxColumn.ReadOnly = true;
            this.xCountDelayDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xCountDelayDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.xCountDelayDataGridViewTextBoxColumn.Width = 103;
            // 
            // xPayedPriceDataGridViewTextBoxColumn
            // 
            this.xPayedPriceDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.CurrencyControl;
            this.xPayedPriceDataGridViewTextBoxColumn.DataPropertyName = "PayedPrice";
            this.xPayedPriceDataGridViewTextBoxColumn.HeaderText = "PayedPrice";
            this.xPayedPriceDataGridViewTextBoxColumn.Name = "xPayedPriceDataGridViewTextBoxColumn";
            this.xPayedPriceDataGridViewTextBoxColumn.ReadOnly = true;
            this.xPayedPriceDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xPayedPriceDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.xPayedPriceDataGridViewTextBoxColumn.Width = 101;
            // 
            // xPriceRemainDataGridViewTextBoxColumn
            // 
            this.xPriceRemainDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.CurrencyControl;
            this.xPriceRemainDataGridViewTextBoxColumn.DataPropertyName = "PriceRemain";
            this.xPriceRemainDataGridViewTextBoxColumn.HeaderText = "PriceRemain";
            this.xPriceRemainDataGridViewTextBoxColumn.Name = "xPriceRemainDataGridViewTextBoxColumn";
            this.xPriceRemainDataGridViewTextBoxColumn.ReadOnly = true;
            this.xPriceRemainDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xPriceRemainDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.xPriceRemainDataGridViewTextBoxColumn.Width = 110;
            // 
            // xFirstDateDataGridViewTextBoxColumn
            // 
            this.xFirstDateDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.CurrencyControl;
            this.xFirstDateDataGridViewTextBoxColumn.DataPropertyName = "FirstDate";
            this.xFirstDateDataGridViewTextBoxColumn.HeaderText = "FirstDate";
            this.xFirstDateDataGridViewTextBoxColumn.Name = "xFirstDateDataGridViewTextBoxColumn";
            this.xFirstDateDataGridViewTextBoxColumn.ReadOnly = true;
            this.xFirstDateDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xFirstDateDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.xFirstDateDataGridViewTextBoxColumn.Width = 100;
            // 
            // filterView1
            // 
            this.filterView1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.filterView1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.filterView1.FilterColoumn = "";
            this.filterView1.FilterSuffixTextAnd = "";
            this.filterView1.FilterSuffixTextOR = "";
            this.filterView1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.filterView1.Location = new System.Drawing.Point(8, 8);
            this.filterView1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.filterView1.Name = "filterView1";
            this.filterView1.Navigator = this.obneniaNavigator1;
            this.filterView1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.filterView1.Size = new System.Drawing.Size(707, 26);
            this.filterView1.TabIndex = 999999996;
            this.filterView1.AfterFilterChange += new System.EventHandler(this.filterView1_AfterFilterChange);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.Location = new System.Drawing.Point(291, 19);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(51, 21);
            this.label3.TabIndex = 1000009;
            this.label3.Text = "مبلغ :";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(181, 16);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(50, 26);
            this.label4.TabIndex = 1000010;
            this.label4.Text = "تعداد :";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbTotalPrice
            // 
            this.tbTotalPrice.Location = new System.Drawing.Point(15, 17);
            this.tbTotalPrice.MaxLength = 23;
            this.tbTotalPrice.Name = "tbTotalPrice";
            this.tbTotalPrice.Price = "";
            this.tbTotalPrice.ReadOnly = true;
            this.tbTotalPrice.Size = new System.Drawing.Size(164, 23);
            this.tbTotalPrice.TabIndex = 1000011;
            // 
            // tbCount
            // 
            this.tbCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbCount.Location = new System.Drawing.Point(230, 18);
            this.tbCount.MaxLength = 23;
            this.tbCount.Name = "tbCount";
            this.tbCount.Price = "";
            this.tbCount.ReadOnly = true;
            this.tbCount.Size = new System.Drawing.Size(60, 23);
            this.tbCount.TabIndex = 1000012;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox1.Controls.Add(this.tbCount);
            this.groupBox1.Controls.Add(this.tbTotalPrice);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Location = new System.Drawing.Point(12, 391);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(347, 49);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "مجموع بدهکاری";
            // 
            // rbAll
            // 
            this.rbAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.rbAll.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbAll.Checked = true;
            this.rbAll.Location = new System.Drawing.Point(568, 444);
            this.rbAll.Name = "rbAll";
            this.rbAll.Size = new System.Drawing.Size(147, 35);
            this.rbAll.TabIndex = 999999999;
            this.rbAll.TabStop = true;
            this.rbAll.Text = "همه";
            this.rbAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbAll.UseVisualStyleBackColor = true;
            this.rbAll.CheckedChanged += new System.EventHandler(this.rbAll_CheckedChanged);
            // 
            // rbMustPey
            // 
            this.rbMustPey.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.rbMustPey.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbMustPey.Location = new System.Drawing.Point(414, 444);
            this.rbMustPey.Name = "rbMustPey";
            this.rbMustPey.Size = new System.Drawing.Size(147, 35);
            this.rbMustPey.TabIndex = 1000000000;
            this.rbMustPey.TabStop = true;
            this.rbMustPey.Text = "ديگران";
            this.rbMustPey.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbMustPey.UseVisualStyleBackColor = true;
            this.rbMustPey.CheckedChanged += new System.EventHandler(this.rbMustPey_CheckedChanged);
            // 
            // frmLoanRemain
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(724, 486);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.rbMustPey);
            this.Controls.Add(this.rbAll);
            this.Controls.Add(this.filterView1);
            this.Controls.Add(this.obneniaDataGridView1);
            this.Controls.Add(this.obneniaNavigator1);
            this.Controls.Add(this.groupBox2);
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "frmLoanRemain";
            this.ShowStatusBar = false;
            this.Tag = "frmLoanRemain";
            this.Text = "بدهکاری";
            this.AllowMaximize = true;
            this.Load += new System.EventHandler(this.frmUser_Load);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.Controls.SetChildIndex(this.obneniaNavigator1, 0);
            this.Controls.SetChildIndex(this.obneniaDataGridView1, 0);
            this.Controls.SetChildIndex(this.filterView1, 0);
            this.Controls.SetChildIndex(this.rbAll, 0);
            this.Controls.SetChildIndex(this.rbMustPey, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsBookCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSelectLoanRemain1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obneniaDataGridView1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private void frmUser_Load(object sender, EventArgs e)
        {
            // Builds the insert and edit shortcuts from the shortcut rows of type BoRang. A
            // modifier flag counts as set only when its column text is exactly "1".
            foreach (DataRow dr in DataTier.ShortcutTable.Select("type = 'BoRang'"))
            {
                Keys modifier = Keys.None;

                // For example, flags of 1, 0 and 1 give Keys.Control | Keys.Shift.
                modifier = dr["Control"].ToString() == "1" ? Keys.Control : Keys.None;
                modifier |= dr["ALT"].ToString() == "1" ? Keys.Alt : Keys.None;
                modifier |= dr["shift"].ToString() == "1" ? Keys.Shift : Keys.None;

                // If several rows share a value, the last one read overwrites the earlier ones.
                switch (dr["value"].ToString())
                {
                    case "Insert":
                        InsertKey = dr["key"].ToString();
                        modifier1 = modifier;
                        break;
                    case "Edit":
                        EditKey = dr["key"].ToString();
                        modifier2 = modifier;
                        break;
                }
            }

            // These are the two columns that the Space handler in obneniaDataGridView1_KeyDown
            // excludes.
            GUI.SetHidenColumn(xLoanCodeDataGridViewTextBoxColumn);
            GUI.SetHidenColumn(xLoanDataGridViewTextBoxColumn);
            GUI.SetCustomizeColumn(xCodeDataGridViewTextBoxColumn, true, "کد", GUI.W060);
            GUI.SetCustomizeColumn(xFullNameDataGridViewTextBoxColumn, true, "نام و نام خانوادگی", GUI.W150);
            GUI.SetPriceColumn(xPriceRemainDataGridViewTextBoxColumn, true, "مبلغ بدهی");
            GUI.SetDateColumn(xDateDataGridViewTextBoxColumn, true, "تاريخ");
            GUI.SetCustomizeColumn(xFirstDateDataGridViewTextBoxColumn, true, "مقررات", GUI.SZ(10, true));
            GUI.SetCustomizeColumn(dataGridViewTextBoxColumn1, true, "شماره سند", GUI.W035);
            GUI.SetPriceColumn(xPayedPriceDataGridViewTextBoxColumn, true, "مبلغ پرداختی");
            GUI.SetCustomizeColumn(xCountRemainDataGridViewTextBoxColumn, true, "مبلغ بدهی", GUI.W050);
            GUI.SetCustomizeColumn(xCountReceiptDataGridViewTextBoxColumn, true, "مبلغ پرداختی", GUI.W050);
            GUI.SetCustomizeColumn(xCountDelayDataGridViewTextBoxColumn, true, "دیر شده", GUI.W050);

            GUI.SetDataGridView(obneniaDataGridView1, true, SystemColors.Info, false);
            // Positions the navigator on the first row before the filter and the sums are set up.
            obneniaNavigator1.btnFirst_Click(sender, e);

            filterView1.Navigator = obneniaNavigator1;
            filterView1.FilterColoumn = "FullName";

            // Setting Checked raises CheckedChanged, so the restored filter suffix is applied
            // before the final SetSum.
            rbMustPey.Checked = Registery.UserRecord[Registery.UR.LoanRemainIsMustPey] == "1";

            SetSum();
        }
        private void filterView1_AfterFilterChange(object sender, EventArgs e)
        {
            SetSum();
        }
        private void SetSum()
        {
            // Sums PriceRemain over the rows the binding source currently exposes, so the filter
            // is respected. For example, rows holding 1500, an empty value and 2500 give a total
            // of 4000 and a count of 3.
            decimal sumMoney = 0;
            int count = 0;
            foreach (DataRowView drv in bsBookCode.List)
            {
                decimal m = 0;
                // A value that fails to parse leaves m at 0, so that row adds nothing to the total
                // but is still counted.
                decimal.TryParse(drv["PriceRemain"].ToString(), out m);
                sumMoney += m;
                count++;
            }
            var f = "";
            f = GUI.RialFormat;
            tbTotalPrice.Text = sumMoney.ToString(f);
            // The count is formatted with the same rial format as the total.
            tbCount.Text = count.ToString(f);
        }
        private void obneniaDataGridView1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Space moves to the next row, but only when the current cell is not in one of the two
            // hidden loan columns.
            if (e.KeyCode == System.Windows.Forms.Keys.Space && (sender as Components.obneniaDataGridView).CurrentCell.ColumnIndex != xLoanDataGridViewTextBoxColumn.Index && (sender as Components.obneniaDataGridView).CurrentCell.ColumnIndex != xLoanCodeDataGridViewTextBoxColumn.Index)
            {
                SetSelectedSum();
                obneniaNavigator1.btnNext_Click(sender, e);
            }
        }
        private void SetSelectedSum()
        {

        }
        private void obneniaDataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Without this check, bsBookCode.Current would have no row to cast.
            if (obneniaDataGridView1.Rows.Count == 0)
                return;

            SelectedDr = (bsBookCode.Current as DataRowView).Row;
            DialogResult = DialogResult.OK;

            // OnClosing writes the same value again, and it runs on every close, including Cancel.
            Registery.UserRecord[Registery.UR.LoanRemainIsMustPey] = rbMustPey.Checked ? "1" : "0";

            Close();
        }
        protected override void OnClosing(CancelEventArgs e)
        {
            Registery.UserRec ur = Registery.UserRecord;
            ur[Registery.UR.LoanRemainIsMustPey] = rbMustPey.Checked ? "1" : "0";
            base.OnClosing(e);
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            // Enter acts like the select button even when a child control has focus and the key
            // reaches the form.
            if (e.KeyCode == Keys.Return)
                btnOk.PerformClick();
        }

        private void rbAll_CheckedChanged(object sender, EventArgs e)
        {
            CheckedChange();
        }
        private void rbMustPey_CheckedChanged(object sender, EventArgs e)
        {
            CheckedChange();
        }
        private void CheckedChange()
        {
            // The suffix is non-empty only while rbAll is unchecked: then only the loans with an
            // unpaid instalment due by today show. An empty suffix removes the extra condition.
            // SetSum runs afterwards so the totals follow the new row set.
            filterView1.FilterSuffixTextAnd = !rbAll.Checked ? "FirstDate <= '" + Lib.Util.xCurDate + "'" : "";
            SetSum();
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            var s = "";
            // The WParam is compared as text with the key text loaded from the shortcut table, and
            // the modifier state must match exactly.
            s = msg.WParam.ToString();
            if (s == InsertKey && Control.ModifierKeys == modifier1)
            {
                frmLoan frm = new frmLoan();
                frm._State = frmBoRang.AcState.InsertNew;
                var dr = frm.ShowDialog();
                // The table is reloaded whatever result the dialog returns. This branch then falls
                // through to base processing, while the edit branch returns true and consumes the
                // key.
                Navigator.RefreshTable("Table");
            }
            else if (s == EditKey && Control.ModifierKeys == modifier2)
            {
                // Takes the loan number of the navigator's current row to open that loan in edit
                // mode.
                var id = Navigator["loan"].ToString();
                frmLoan frm = new frmLoan(Lib.ShowForms.Which.Edit, Lib.Util.xCurPeriod_.ToString(), id);
                frm._State = frmBoRang.AcState.Edit;
                var dr = frm.ShowDialog();
                Navigator.RefreshTable("Table");
                return true;
            }
            else
            {
                // When no shortcut matches, left and right arrows switch the filter mode and are
                // consumed, so they do not move between grid cells.
                switch (msg.WParam.ToInt32())
                {
                    case (int)Keys.Left:
                    case (int)Keys.Right:
                        Change();
                        return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        void Change()
        {
            // Sets both radio buttons from the flipped flag. Each CheckedChanged handler calls
            // CheckedChange, so the filter and sums are recomputed for each button.
            IsMustPey = !IsMustPey;
            rbAll.Checked = !IsMustPey;
            rbMustPey.Checked = IsMustPey;
        }
    }
}
