/*
 * Records loan repayments in a single-record form that a navigator drives. The constructor
 * registers two data organs, the person's loan list and the repayment records, and sets fp as the
 * callback for every move. fp finds count and position on the server, then reloads the record and
 * the person's loans. Leaving the person box fills the loan combo. Picking a loan, moving between
 * records, changing the paid amount or saving all call GetLoanStatus, which queries
 * spLoan_GetLoanStatus and fills the status box. Changing the instalment count asks
 * spLoanReturn_CalcPrices for the expected amounts. FirstPrice, taken when editing starts, lets
 * the shown balance include an unsaved change to the payment.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Lib;
using Components;
using System.Drawing;
using Accounting;
using System.ComponentModel;
using System.Collections.Generic;

namespace Loan
{
    public class frmLoanReturn : frmBase
    {

        private System.Data.SqlClient.SqlConnection sqlConnection1;
        private System.Windows.Forms.BindingSource bsLoanReturn;
        private Components.obneniaDataGridViewTextBoxColumn xUnitFarsiDataGridViewTextBoxColumn;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private Components.obneniaDateTextbox tbDate;
        private System.Windows.Forms.TextBox tbComments;
        private Lib.obneniaNavigator obneniaNavigator1;

        /// <summary>
        /// Opens as a user screen in the current period; an empty shared key is passed on as "0",
        /// so fp treats it as no particular repayment record.
        /// </summary>
        public frmLoanReturn()
            : this(ShowForms.Which.User, Util.xCurPeriod_.ToString(), ShowForms.xKey_ == "" ? "0" : ShowForms.xKey_)
        {
        }

        public frmLoanReturn(ShowForms.Which xWhich, string xPeriod_, string xLoanReturn_)
            : this(xWhich, xPeriod_, xLoanReturn_, false)
        { }

        /// <summary>
        /// For a user-opened screen the period argument is replaced by the current period.
        /// InitializeComponent must run before everything below, because the label, adapters and
        /// dataset it touches are created there.
        /// </summary>
        public frmLoanReturn(ShowForms.Which xWhich, string xPeriod_, string xLoanReturn_, bool useTmpCrd)
        {
            if (xWhich == ShowForms.Which.User && xPeriod_ != Util.xCurPeriod_.ToString())
                xPeriod_ = Util.xCurPeriod_.ToString();

            InitializeComponent();

            if (Registery.SystemRecord[Registery.SR.LoanReturnPrincipalCaption] == "1")
                label8.Text = "اصل وام :";

            UseTmpCRD = useTmpCrd;
            xCurLoanReturn_ = xLoanReturn_;
            Navigator = obneniaNavigator1;

            // The navigator reloads these tables by name through RefreshTable, so the table names
            // given here must match the dataset's tables.
            pdats.AddRange(new Lib.Datum.Organ[] {
                new Lib.Datum.Organ(dsLoanReturn1, "spLoan_Combo", sqldaLoanCombo, false, null, null),
                new Lib.Datum.Organ(dsLoanReturn1, "spLoanReturn_Select", sqldaLoanReturn, true, null, null) });
            Navigator.pdats = pdats;

            // The loan list query starts with person 0 until FillLoanCombo sets the chosen
            // person's ID; repayments are selected for the current period only.
            sqldaLoanCombo.SelectCommand.Parameters["@xPerson_Column"].Value = 0;
            sqldaLoanReturn.SelectCommand.Parameters["@xPeriod_Column"].Value = Util.xCurPeriod_;
            // The creator parameter has no source column on insert or update, so the current user
            // must be placed on it here for every save.
            sqldaLoanReturn.InsertCommand.Parameters["@xUser_Creator_Column"].Value =
                sqldaLoanReturn.UpdateCommand.Parameters["@xUser_Creator_Column"].Value = Util.xCurUser_;
            dsLoanReturn1.spLoanReturn_Select.xUser_Creator_Column.DefaultValue =
                dsLoanReturn1.spLoanReturn_Select.xUser_Editor_Column.DefaultValue = Util.xCurUser_;
            // A new repayment starts with one instalment, which tbCount shows through its binding.
            dsLoanReturn1.spLoanReturn_Select.xCountPaymentColumn.DefaultValue = 1;
            dsLoanReturn1.spLoanReturn_Select.xDateColumn.DefaultValue = Util.xCurDate;

            // Loan, person and bank code of the current record, each paired with a caption;
            // BeforeSave hands this list to SetDVC.
            DVCs = new Lib.Datum.DVCs
            {
                new Lib.Datum.DVC(bsLoanReturn, "پرداختي", dsLoanReturn1.spLoanReturn_Select.xLoan_Column, false, false, "", ""),
                new Lib.Datum.DVC(bsLoanReturn, "طرف", dsLoanReturn1.spLoanReturn_Select.xPerson_Column, false, false, "", ""),
                new Lib.Datum.DVC(bsLoanReturn, "روش پرداخت", dsLoanReturn1.spLoanReturn_Select.xBankCode_Column, false, false, "", "")
            };

            // tbAleki is last in the entry order, and focus reaching it runs tbAleki_Enter, which
            // ends edit mode.
            ControlArray = new List<Control>
            {
                tbDate,
                cmxPerson,
                cmxLoan,
                tbCount,
                tbPaymentPrice,
                tbBenefitPrice,
                tbFinePrice,
                cmxBankCode,
                tbComments,
                tbAleki
            };

            dsLoanReturn1.spLoanReturn_Select.xPeriod_Column.DefaultValue = Util.xCurPeriod_;

            string xDefaultDate = Util.xCurDate;
            // The default date is today unless today falls outside the current period, in which
            // case it is the period end date. The strings are compared ordinally, so this relies
            // on a fixed-width year/month/day text form. For example, if today sorts after the
            // period end, the end date is used.
            if (Util.xCurPeriodStartDate.CompareTo(Util.xCurDate) > 0 || Util.xCurPeriodEndDate.CompareTo(Util.xCurDate) < 0)
                xDefaultDate = Util.xCurPeriodEndDate;
            // This replaces the date default set a few lines above with the adjusted value.
            dsLoanReturn1.spLoanReturn_Select.xDateColumn.DefaultValue = xDefaultDate;

            dsLoanReturn1.spLoanReturnDetails_Select.xPriceColumn.DefaultValue = 0;
            dsLoanReturn1.spLoanReturnDetails_Select.xFineColumn.DefaultValue = 0;

            // fp runs for every navigator move; SetPositionWithKey starts it through GetX.
            Navigator.GetX = new Lib.obneniaNavigator.X(fp);
        }

        private System.Windows.Forms.OpenFileDialog openFileDialog1;

        private string xCurLoanReturn_ = "";

        private System.Windows.Forms.BindingSource bsLoanReturnDetails;
        private System.Data.SqlClient.SqlDataAdapter sqldaLoanReturn;
        private System.Data.SqlClient.SqlCommand sqlCommand10;
        private System.Data.SqlClient.SqlCommand sqlCommand11;
        private System.Data.SqlClient.SqlCommand sqlCommand12;
        private System.Data.SqlClient.SqlCommand sqlCommand13;
        private Accounting.SelectCodeNew cmxBankCode;
        private Components.CalvezaPrice tbPaymentPrice;
        private Components.CalvezaPrice tbFinePrice;
        private Loan.Input.ds.dsLoanReturn dsLoanReturn1;
        private System.Data.SqlClient.SqlDataAdapter sqldaLoanCombo;
        private System.Data.SqlClient.SqlCommand sqlCommand3;
        private System.Windows.Forms.BindingSource bsLoanCombo;
        private Components.obneniaNumericLabel obneniaComboBox4;
        private System.Windows.Forms.NumericUpDown tbCount;
        private Components.obneniaNumericLabel obneniaComboBox6;
        private Components.obneniaNumericLabel obneniaComboBox5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Data.SqlClient.SqlCommand sqlCommand1;
        private System.Data.SqlClient.SqlDataAdapter sqldaGetReturnPrices;
        private System.Windows.Forms.TextBox tbAleki;
        private System.Windows.Forms.GroupBox groupBox2;
        private Components.CalvezaPrice tbSumCredit;
        private Components.CalvezaPrice tbSumDebit;
        private Accounting.Hesab.ShowRemain srRemain;
        private System.Windows.Forms.TextBox tbUnpaid;
        private Components.obneniaDateTextbox tbFirstUnpaidDate;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label lbCreditRemain;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Data.SqlClient.SqlDataAdapter sqldaGetLoanStatus;
        private System.Data.SqlClient.SqlCommand sqlCommand2;
        private System.Windows.Forms.BindingSource bsLoanDetails;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label11;
        private Components.CalvezaPrice tbCountRemained;
        private Components.CalvezaPrice tbCountPaid;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label12;
        private Components.obneniaComboBoxPro cmxLoan;
        private Components.obneniaShowButton btnShowLoan;
        private Components.UPersonCombo cmxPerson;
        private System.Windows.Forms.Label label2;
        private CalvezaPrice tbBenefitPrice;
        private Label label10;
        private Label label14;
        private Label label13;
        private Label label15;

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Lib.Permission.CanUser CanUser7 = new Lib.Permission.CanUser();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLoanReturn));
            this.sqlConnection1 = new System.Data.SqlClient.SqlConnection();
            this.xUnitFarsiDataGridViewTextBoxColumn = new Components.obneniaDataGridViewTextBoxColumn();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.obneniaNavigator1 = new Lib.obneniaNavigator();
            this.bsLoanReturn = new System.Windows.Forms.BindingSource(this.components);
            this.dsLoanReturn1 = new Loan.Input.ds.dsLoanReturn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.cmxPerson = new Components.UPersonCombo();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tbBenefitPrice = new Components.CalvezaPrice();
            this.label10 = new System.Windows.Forms.Label();
            this.tbPaymentPrice = new Components.CalvezaPrice();
            this.tbFinePrice = new Components.CalvezaPrice();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tbCount = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.tbComments = new System.Windows.Forms.TextBox();
            this.cmxBankCode = new Accounting.SelectCodeNew();
            this.tbAleki = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnShowLoan = new Components.obneniaShowButton();
            this.label12 = new System.Windows.Forms.Label();
            this.obneniaComboBox4 = new Components.obneniaNumericLabel();
            this.bsLoanCombo = new System.Windows.Forms.BindingSource(this.components);
            this.cmxLoan = new Components.obneniaComboBoxPro(this.components);
            this.obneniaComboBox6 = new Components.obneniaNumericLabel();
            this.label9 = new System.Windows.Forms.Label();
            this.obneniaComboBox5 = new Components.obneniaNumericLabel();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.tbDate = new Components.obneniaDateTextbox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tbSumCredit = new Components.CalvezaPrice();
            this.tbSumDebit = new Components.CalvezaPrice();
            this.srRemain = new Accounting.Hesab.ShowRemain();
            this.tbUnpaid = new System.Windows.Forms.TextBox();
            this.tbCountRemained = new Components.CalvezaPrice();
            this.tbCountPaid = new Components.CalvezaPrice();
            this.tbFirstUnpaidDate = new Components.obneniaDateTextbox();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.lbCreditRemain = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.bsLoanReturnDetails = new System.Windows.Forms.BindingSource(this.components);
            this.bsLoanDetails = new System.Windows.Forms.BindingSource(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.sqldaLoanReturn = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlCommand10 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand11 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand12 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand13 = new System.Data.SqlClient.SqlCommand();
            this.sqldaLoanCombo = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlCommand3 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand1 = new System.Data.SqlClient.SqlCommand();
            this.sqldaGetReturnPrices = new System.Data.SqlClient.SqlDataAdapter();
            this.sqldaGetLoanStatus = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlCommand2 = new System.Data.SqlClient.SqlCommand();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.obneniaNavigator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLoanReturn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsLoanReturn1)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbCount)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnShowLoan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLoanCombo)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsLoanReturnDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLoanDetails)).BeginInit();
            this.SuspendLayout();
            // 
            // sqlConnection1
            // 
            this.sqlConnection1.ConnectionString = "Integrated Security=SSPI;Persist Security Info=False;Initial Catalog=\"Tanzim\";Da" +
    "ta Source=\".\"";
            this.sqlConnection1.FireInfoMessageEventOnUserErrors = false;
            // 
            // xUnitFarsiDataGridViewTextBoxColumn
            // 
            this.xUnitFarsiDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.CheckAll;
            this.xUnitFarsiDataGridViewTextBoxColumn.Name = "xUnitFarsiDataGridViewTextBoxColumn";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.obneniaNavigator1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(794, 510);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // obneniaNavigator1
            // 
            this.obneniaNavigator1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.obneniaNavigator1.AddNewItem = null;
            this.obneniaNavigator1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.obneniaNavigator1.AskBeforeSave = true;
            this.obneniaNavigator1.AutoSize = false;
            this.obneniaNavigator1.Bindingsrc = this.bsLoanReturn;
            this.obneniaNavigator1.btnInsertIsClickedNow = false;
            this.obneniaNavigator1.BtnPading = 0;
            this.obneniaNavigator1.ButtonsDisplayStyle = Lib.obneniaNavigator.NavigatorDisplayStyle.Buttons;
            this.obneniaNavigator1.CanUser = CanUser7;
            this.obneniaNavigator1.CountItemFormat = ". از {0}";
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
            this.obneniaNavigator1.Font = new System.Drawing.Font("B Lotus", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.obneniaNavigator1.GripMargin = new System.Windows.Forms.Padding(0);
            this.obneniaNavigator1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.obneniaNavigator1.LableMessage = "";
            this.obneniaNavigator1.Location = new System.Drawing.Point(3, 5);
            this.obneniaNavigator1.MaintblName = null;
            this.obneniaNavigator1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.obneniaNavigator1.Name = "obneniaNavigator1";
            this.obneniaNavigator1.NotWorkInGrid = false;
            this.obneniaNavigator1.PositionItem = null;
            this.obneniaNavigator1.RecordFarsi = "قبض :";
            this.obneniaNavigator1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.obneniaNavigator1.ShowCount = true;
            this.obneniaNavigator1.ShowDelete = true;
            this.obneniaNavigator1.ShowEdit = true;
            this.obneniaNavigator1.ShowInsert = true;
            this.obneniaNavigator1.ShowIObuttons = Lib.obneniaNavigator.ShowIOKind.View;
            this.obneniaNavigator1.ShowNavigationButtons = true;
            this.obneniaNavigator1.ShowPrint = true;
            this.obneniaNavigator1.ShowRefresh = true;
            this.obneniaNavigator1.ShowRepeat = false;
            this.obneniaNavigator1.ShowSave = true;
            this.obneniaNavigator1.ShowSearch = false;
            this.obneniaNavigator1.Size = new System.Drawing.Size(788, 25);
            this.obneniaNavigator1.Sort = "";
            this.obneniaNavigator1.State = Lib.obneniaNavigator.NavigatorState.View;
            this.obneniaNavigator1.TabIndex = 25;
            this.obneniaNavigator1.Text = "محاسبه مرجوعی تسهیلات";
            this.obneniaNavigator1.BeforeSave += new System.ComponentModel.CancelEventHandler(this.obneniaNavigator1_BeforeSave);
            this.obneniaNavigator1.BeforeEditableChange += new System.ComponentModel.CancelEventHandler(this.obneniaNavigator1_BeforeEditableChange);
            this.obneniaNavigator1.BeforeInsert += new System.ComponentModel.CancelEventHandler(this.obneniaNavigator1_BeforeInsert);
            this.obneniaNavigator1.AfterInsert += new System.EventHandler(this.obneniaNavigator1_AfterInsert);
            this.obneniaNavigator1.AfterPositionChange += new System.EventHandler(this.obneniaNavigator1_AfterPositionChange);
            this.obneniaNavigator1.AfterEditableChange += new System.EventHandler(this.obneniaNavigator1_AfterEditableChange);
            this.obneniaNavigator1.AfterSave += new System.EventHandler(this.obneniaNavigator1_AfterSave);
            this.obneniaNavigator1.OnViewReport += new System.ComponentModel.CancelEventHandler(this.obneniaNavigator1_OnViewReport);
            // 
            // bsLoanReturn
            // 
            this.bsLoanReturn.DataMember = "spLoanReturn_Select";
            this.bsLoanReturn.DataSource = this.dsLoanReturn1;
            // 
            // dsLoanReturn1
            // 
            this.dsLoanReturn1.DataSetName = "dsLoanReturn";
            this.dsLoanReturn1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.cmxPerson);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Controls.Add(this.tbDate);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 38);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(788, 469);
            this.panel1.TabIndex = 0;
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label15.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsLoanReturn, "PlaceCode", true));
            this.label15.ForeColor = System.Drawing.Color.Navy;
            this.label15.Location = new System.Drawing.Point(18, 19);
            this.label15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(64, 29);
            this.label15.TabIndex = 10000061;
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.Location = new System.Drawing.Point(4, 19);
            this.label14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(64, 29);
            this.label14.TabIndex = 10000060;
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.Location = new System.Drawing.Point(76, 19);
            this.label13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(51, 29);
            this.label13.TabIndex = 10000059;
            this.label13.Text = "شماره :";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmxPerson
            // 
            this.cmxPerson.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxPerson.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsLoanReturn, "xPerson_Column", true));
            this.cmxPerson.Font = new System.Drawing.Font("B Lotus", 10F);
            this.cmxPerson.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmxPerson.Location = new System.Drawing.Point(122, 21);
            this.cmxPerson.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cmxPerson.Name = "cmxPerson";
            this.cmxPerson.ReadOnly = false;
            this.cmxPerson.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmxPerson.SelectedIndex = -1;
            this.cmxPerson.SelectedValue = ((object)(resources.GetObject("cmxPerson.SelectedValue")));
            this.cmxPerson.Size = new System.Drawing.Size(314, 31);
            this.cmxPerson.TabIndex = 10000057;
            this.cmxPerson.WithAll = false;
            this.cmxPerson.xPersonKind_ = -2;
            this.cmxPerson.SelectedIndexChange += new System.EventHandler(this.cmxPerson_SelectedIndexChanged);
            this.cmxPerson.Leave += new System.EventHandler(this.cmxPerson_Leave);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.Location = new System.Drawing.Point(437, 21);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 29);
            this.label2.TabIndex = 10000058;
            this.label2.Text = "طرف :";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.tbBenefitPrice);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.tbPaymentPrice);
            this.groupBox1.Controls.Add(this.tbFinePrice);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.tbCount);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.tbComments);
            this.groupBox1.Controls.Add(this.cmxBankCode);
            this.groupBox1.Controls.Add(this.tbAleki);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Location = new System.Drawing.Point(9, 188);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(770, 156);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "پرداخت بدهي اصل و وجه التزام";
            // 
            // tbBenefitPrice
            // 
            this.tbBenefitPrice.DataBindings.Add(new System.Windows.Forms.Binding("Price", this.bsLoanReturn, "xBenefitPrice_Column", true));
            this.tbBenefitPrice.Font = new System.Drawing.Font("B Titr", 14.25F, System.Drawing.FontStyle.Bold);
            this.tbBenefitPrice.IsBenefitPrice = false;
            this.tbBenefitPrice.IsBuyPrice = false;
            this.tbBenefitPrice.Location = new System.Drawing.Point(11, 24);
            this.tbBenefitPrice.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbBenefitPrice.MaxLength = 23;
            this.tbBenefitPrice.Name = "tbBenefitPrice";
            this.tbBenefitPrice.Price = "0";
            this.tbBenefitPrice.Size = new System.Drawing.Size(165, 38);
            this.tbBenefitPrice.TabIndex = 10000059;
            this.tbBenefitPrice.Tag = "1";
            this.tbBenefitPrice.Text = "0";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(183, 27);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(109, 29);
            this.label10.TabIndex = 10000060;
            this.label10.Text = "سود دوران :";
            // 
            // tbPaymentPrice
            // 
            this.tbPaymentPrice.DataBindings.Add(new System.Windows.Forms.Binding("Price", this.bsLoanReturn, "xPaymentPrice_Column", true));
            this.tbPaymentPrice.Font = new System.Drawing.Font("B Titr", 14.25F, System.Drawing.FontStyle.Bold);
            this.tbPaymentPrice.IsBenefitPrice = false;
            this.tbPaymentPrice.IsBuyPrice = false;
            this.tbPaymentPrice.Location = new System.Drawing.Point(300, 24);
            this.tbPaymentPrice.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbPaymentPrice.MaxLength = 23;
            this.tbPaymentPrice.Name = "tbPaymentPrice";
            this.tbPaymentPrice.Price = "0";
            this.tbPaymentPrice.Size = new System.Drawing.Size(127, 38);
            this.tbPaymentPrice.TabIndex = 10000032;
            this.tbPaymentPrice.Tag = "1";
            this.tbPaymentPrice.Text = "0";
            this.tbPaymentPrice.Validated += new System.EventHandler(this.tbPaymentPrice_Validated);
            // 
            // tbFinePrice
            // 
            this.tbFinePrice.DataBindings.Add(new System.Windows.Forms.Binding("Price", this.bsLoanReturn, "xFinePrice_Column", true));
            this.tbFinePrice.Font = new System.Drawing.Font("B Titr", 14.25F, System.Drawing.FontStyle.Bold);
            this.tbFinePrice.IsBenefitPrice = false;
            this.tbFinePrice.IsBuyPrice = false;
            this.tbFinePrice.Location = new System.Drawing.Point(11, 71);
            this.tbFinePrice.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbFinePrice.MaxLength = 23;
            this.tbFinePrice.Name = "tbFinePrice";
            this.tbFinePrice.Price = "0";
            this.tbFinePrice.Size = new System.Drawing.Size(165, 38);
            this.tbFinePrice.TabIndex = 10000036;
            this.tbFinePrice.Tag = "1";
            this.tbFinePrice.Text = "0";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(704, 117);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 30);
            this.label6.TabIndex = 10000053;
            this.label6.Text = "تومان";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(183, 74);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(109, 29);
            this.label5.TabIndex = 10000052;
            this.label5.Text = "وجه التزام :";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(428, 28);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(112, 32);
            this.label4.TabIndex = 10000051;
            this.label4.Text = "مبلغ پرداخت :";
            // 
            // tbCount
            // 
            this.tbCount.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsLoanReturn, "xCountPayment_Column", true));
            this.tbCount.Font = new System.Drawing.Font("B Titr", 14.25F, System.Drawing.FontStyle.Bold);
            this.tbCount.Location = new System.Drawing.Point(560, 26);
            this.tbCount.Name = "tbCount";
            this.tbCount.Size = new System.Drawing.Size(71, 38);
            this.tbCount.TabIndex = 10000045;
            this.tbCount.Validating += new System.ComponentModel.CancelEventHandler(this.tbCount_Validating);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(656, 33);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(104, 32);
            this.label3.TabIndex = 10000050;
            this.label3.Text = "تعداد :";
            // 
            // tbComments
            // 
            this.tbComments.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsLoanReturn, "xComments_Column", true));
            this.tbComments.Font = new System.Drawing.Font("B Titr", 14.25F, System.Drawing.FontStyle.Bold);
            this.tbComments.Location = new System.Drawing.Point(415, 113);
            this.tbComments.Name = "tbComments";
            this.tbComments.Size = new System.Drawing.Size(216, 38);
            this.tbComments.TabIndex = 1;
            // 
            // cmxBankCode
            // 
            this.cmxBankCode.AllowLeftEmpty = false;
            this.cmxBankCode.AutoSize = true;
            this.cmxBankCode.CodeListFilter = "";
            this.cmxBankCode.ComboCodeWidth = 106;
            this.cmxBankCode.DataBindings.Add(new System.Windows.Forms.Binding("xKeyValue_ID", this.bsLoanReturn, "xBankCode_Column", true));
            this.cmxBankCode.Filter = null;
            this.cmxBankCode.Font = new System.Drawing.Font("B Titr", 14.25F, System.Drawing.FontStyle.Bold);
            this.cmxBankCode.HasExistingBindingSource = false;
            this.cmxBankCode.lbAccountNameText = "";
            this.cmxBankCode.lbCodeNameText = "";
            this.cmxBankCode.Location = new System.Drawing.Point(300, 71);
            this.cmxBankCode.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.cmxBankCode.Name = "cmxBankCode";
            this.cmxBankCode.ReadOnly = false;
            this.cmxBankCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmxBankCode.SelectedIndex = -1;
            this.cmxBankCode.Size = new System.Drawing.Size(331, 41);
            this.cmxBankCode.TabIndex = 1000049;
            this.cmxBankCode.Tag = "1";
            this.cmxBankCode.xParentCode_ = 0;
            this.cmxBankCode.SelectedIndexChange += new System.EventHandler(this.cmxBankCode_SelectedIndexChange);
            // 
            // tbAleki
            // 
            this.tbAleki.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsLoanReturn, "xComments_Column", true));
            this.tbAleki.Location = new System.Drawing.Point(256, 165);
            this.tbAleki.Name = "tbAleki";
            this.tbAleki.Size = new System.Drawing.Size(10, 33);
            this.tbAleki.TabIndex = 10000057;
            this.tbAleki.Enter += new System.EventHandler(this.tbAleki_Enter);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(630, 74);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(130, 29);
            this.label11.TabIndex = 10000058;
            this.label11.Text = "روش پرداخت :";
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.btnShowLoan);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.obneniaComboBox4);
            this.groupBox3.Controls.Add(this.cmxLoan);
            this.groupBox3.Controls.Add(this.obneniaComboBox6);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.obneniaComboBox5);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Location = new System.Drawing.Point(9, 57);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(770, 126);
            this.groupBox3.TabIndex = 10000049;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "انتخاب تسهیلات";
            // 
            // btnShowLoan
            // 
            this.btnShowLoan.BackColorCustom = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.btnShowLoan.BorderColorCustom = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(122)))), ((int)(((byte)(142)))));
            this.btnShowLoan.buttomText = "";
            this.btnShowLoan.Font = new System.Drawing.Font("B Lotus", 10F);
            this.btnShowLoan.ForeColorCustom = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(122)))), ((int)(((byte)(142)))));
            this.btnShowLoan.Location = new System.Drawing.Point(299, 29);
            this.btnShowLoan.Name = "btnShowLoan";
            this.btnShowLoan.NotChangeBakColorOnFocus = false;
            this.btnShowLoan.NotChangeBakColorOnLeave = false;
            this.btnShowLoan.Size = new System.Drawing.Size(31, 23);
            this.btnShowLoan.TabIndex = 10000063;
            this.btnShowLoan.Text = "...";
            this.btnShowLoan.Click += new System.EventHandler(this.btnShowLoan_Click);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(707, 31);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 30);
            this.label12.TabIndex = 10000062;
            this.label12.Text = "شماره :";
            // 
            // obneniaComboBox4
            // 
            this.obneniaComboBox4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsLoanCombo, "xFirstPayment", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "0"));
            this.obneniaComboBox4.Font = new System.Drawing.Font("B Titr", 14.25F, System.Drawing.FontStyle.Bold);
            this.obneniaComboBox4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.obneniaComboBox4.Location = new System.Drawing.Point(550, 78);
            this.obneniaComboBox4.Name = "obneniaComboBox4";
            this.obneniaComboBox4.Size = new System.Drawing.Size(119, 38);
            this.obneniaComboBox4.TabIndex = 10000043;
            this.obneniaComboBox4.Tag = "1";
            this.obneniaComboBox4.Text = "0";
            this.obneniaComboBox4.Type = Components.obneniaNumericLabel.NumericType.Int;
            // 
            // bsLoanCombo
            // 
            this.bsLoanCombo.DataMember = "spLoan_Combo";
            this.bsLoanCombo.DataSource = this.dsLoanReturn1;
            // 
            // cmxLoan
            // 
            this.cmxLoan.AutoDropDown = false;
            this.cmxLoan.BackColor = System.Drawing.SystemColors.Window;
            this.cmxLoan.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsLoanReturn, "xLoan_Column", true));
            this.cmxLoan.DataSource = this.bsLoanCombo;
            this.cmxLoan.DisplayMember = "xNameComboBox";
            this.cmxLoan.Font = new System.Drawing.Font("B Titr", 14.25F, System.Drawing.FontStyle.Bold);
            this.cmxLoan.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmxLoan.FormattingEnabled = true;
            this.cmxLoan.InFiltering = false;
            this.cmxLoan.IntegralHeight = false;
            this.cmxLoan.Location = new System.Drawing.Point(330, 30);
            this.cmxLoan.Name = "cmxLoan";
            this.cmxLoan.ReadOnly = false;
            this.cmxLoan.Size = new System.Drawing.Size(339, 38);
            this.cmxLoan.TabIndex = 10000061;
            this.cmxLoan.ValueMember = "xID_Column";
            this.cmxLoan.WithEmptyRow = true;
            this.cmxLoan.WithItemsShortCut = true;
            this.cmxLoan.SelectedIndexChanged += new System.EventHandler(this.cmxLoan_SelectedIndexChanged);
            this.cmxLoan.SelectedValueChanged += new System.EventHandler(this.cmxLoan_SelectedValueChanged);
            // 
            // obneniaComboBox6
            // 
            this.obneniaComboBox6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsLoanCombo, "Payment", true));
            this.obneniaComboBox6.Font = new System.Drawing.Font("B Titr", 14.25F, System.Drawing.FontStyle.Bold);
            this.obneniaComboBox6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.obneniaComboBox6.Location = new System.Drawing.Point(11, 75);
            this.obneniaComboBox6.Name = "obneniaComboBox6";
            this.obneniaComboBox6.Size = new System.Drawing.Size(165, 38);
            this.obneniaComboBox6.TabIndex = 10000047;
            this.obneniaComboBox6.Tag = "1";
            this.obneniaComboBox6.Text = "0";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(166, 80);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(109, 29);
            this.label9.TabIndex = 10000056;
            this.label9.Text = "وجه التزام :";
            // 
            // obneniaComboBox5
            // 
            this.obneniaComboBox5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsLoanCombo, "FirstPayment", true));
            this.obneniaComboBox5.Font = new System.Drawing.Font("B Titr", 14.25F, System.Drawing.FontStyle.Bold);
            this.obneniaComboBox5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.obneniaComboBox5.Location = new System.Drawing.Point(300, 76);
            this.obneniaComboBox5.Name = "obneniaComboBox5";
            this.obneniaComboBox5.Size = new System.Drawing.Size(127, 38);
            this.obneniaComboBox5.TabIndex = 10000046;
            this.obneniaComboBox5.Tag = "1";
            this.obneniaComboBox5.Text = "0";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(657, 82);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(103, 28);
            this.label7.TabIndex = 10000054;
            this.label7.Text = "تدريجي :";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(433, 82);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(83, 29);
            this.label8.TabIndex = 10000055;
            this.label8.Text = "اصل مبلغ :";
            // 
            // tbDate
            // 
            this.tbDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbDate.DataBindings.Add(new System.Windows.Forms.Binding("Date", this.bsLoanReturn, "xDate_Column", true));
            this.tbDate.Font = new System.Drawing.Font("B Titr", 14.25F, System.Drawing.FontStyle.Bold);
            this.tbDate.ForeColor = System.Drawing.Color.White;
            this.tbDate.Location = new System.Drawing.Point(563, 14);
            this.tbDate.Name = "tbDate";
            this.tbDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbDate.Size = new System.Drawing.Size(115, 38);
            this.tbDate.TabIndex = 0;
            this.tbDate.Tag = 9999;
            this.tbDate.Text = "____/__/__";
            this.tbDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.tbSumCredit);
            this.groupBox2.Controls.Add(this.tbSumDebit);
            this.groupBox2.Controls.Add(this.srRemain);
            this.groupBox2.Controls.Add(this.tbUnpaid);
            this.groupBox2.Controls.Add(this.tbCountRemained);
            this.groupBox2.Controls.Add(this.tbCountPaid);
            this.groupBox2.Controls.Add(this.tbFirstUnpaidDate);
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.lbCreditRemain);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Location = new System.Drawing.Point(9, 337);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(770, 125);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "وضعيت تسهيلات";
            // 
            // tbSumCredit
            // 
            this.tbSumCredit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbSumCredit.IsBenefitPrice = false;
            this.tbSumCredit.IsBuyPrice = false;
            this.tbSumCredit.Location = new System.Drawing.Point(307, 27);
            this.tbSumCredit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbSumCredit.MaxLength = 23;
            this.tbSumCredit.Name = "tbSumCredit";
            this.tbSumCredit.Price = "0";
            this.tbSumCredit.ReadOnly = true;
            this.tbSumCredit.Size = new System.Drawing.Size(112, 33);
            this.tbSumCredit.TabIndex = 1;
            this.tbSumCredit.TabStop = false;
            this.tbSumCredit.Tag = "1";
            this.tbSumCredit.Text = "0";
            // 
            // tbSumDebit
            // 
            this.tbSumDebit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbSumDebit.IsBenefitPrice = false;
            this.tbSumDebit.IsBuyPrice = false;
            this.tbSumDebit.Location = new System.Drawing.Point(535, 29);
            this.tbSumDebit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbSumDebit.MaxLength = 23;
            this.tbSumDebit.Name = "tbSumDebit";
            this.tbSumDebit.Price = "0";
            this.tbSumDebit.ReadOnly = true;
            this.tbSumDebit.Size = new System.Drawing.Size(132, 33);
            this.tbSumDebit.TabIndex = 0;
            this.tbSumDebit.TabStop = false;
            this.tbSumDebit.Tag = "1";
            this.tbSumDebit.Text = "0";
            // 
            // srRemain
            // 
            this.srRemain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.srRemain.Font = new System.Drawing.Font("B Lotus", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.srRemain.Location = new System.Drawing.Point(11, 30);
            this.srRemain.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.srRemain.Name = "srRemain";
            this.srRemain.Number = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.srRemain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.srRemain.ShortForm = false;
            this.srRemain.Size = new System.Drawing.Size(189, 36);
            this.srRemain.TabIndex = 2;
            this.srRemain.TabStop = false;
            this.srRemain.Tag = "1";
            this.srRemain.WithGoldenFormat = false;
            // 
            // tbUnpaid
            // 
            this.tbUnpaid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbUnpaid.BackColor = System.Drawing.SystemColors.Control;
            this.tbUnpaid.ForeColor = System.Drawing.Color.Blue;
            this.tbUnpaid.Location = new System.Drawing.Point(422, 79);
            this.tbUnpaid.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbUnpaid.Name = "tbUnpaid";
            this.tbUnpaid.Size = new System.Drawing.Size(32, 33);
            this.tbUnpaid.TabIndex = 10000044;
            this.tbUnpaid.TabStop = false;
            // 
            // tbCountRemained
            // 
            this.tbCountRemained.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbCountRemained.BackColor = System.Drawing.SystemColors.Control;
            this.tbCountRemained.ForeColor = System.Drawing.Color.Blue;
            this.tbCountRemained.IsBenefitPrice = false;
            this.tbCountRemained.IsBuyPrice = false;
            this.tbCountRemained.Location = new System.Drawing.Point(545, 79);
            this.tbCountRemained.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbCountRemained.MaxLength = 23;
            this.tbCountRemained.Name = "tbCountRemained";
            this.tbCountRemained.Price = "0";
            this.tbCountRemained.Size = new System.Drawing.Size(33, 33);
            this.tbCountRemained.TabIndex = 10000043;
            this.tbCountRemained.TabStop = false;
            this.tbCountRemained.Tag = "1";
            this.tbCountRemained.Text = "0";
            // 
            // tbCountPaid
            // 
            this.tbCountPaid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbCountPaid.BackColor = System.Drawing.SystemColors.Control;
            this.tbCountPaid.ForeColor = System.Drawing.Color.Blue;
            this.tbCountPaid.IsBenefitPrice = false;
            this.tbCountPaid.IsBuyPrice = false;
            this.tbCountPaid.Location = new System.Drawing.Point(640, 79);
            this.tbCountPaid.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbCountPaid.MaxLength = 23;
            this.tbCountPaid.Name = "tbCountPaid";
            this.tbCountPaid.Price = "0";
            this.tbCountPaid.Size = new System.Drawing.Size(29, 33);
            this.tbCountPaid.TabIndex = 1000053;
            this.tbCountPaid.TabStop = false;
            this.tbCountPaid.Tag = "1";
            this.tbCountPaid.Text = "0";
            // 
            // tbFirstUnpaidDate
            // 
            this.tbFirstUnpaidDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbFirstUnpaidDate.Font = new System.Drawing.Font("B Titr", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tbFirstUnpaidDate.ForeColor = System.Drawing.SystemColors.Control;
            this.tbFirstUnpaidDate.Location = new System.Drawing.Point(11, 79);
            this.tbFirstUnpaidDate.Name = "tbFirstUnpaidDate";
            this.tbFirstUnpaidDate.ReadOnly = true;
            this.tbFirstUnpaidDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbFirstUnpaidDate.Size = new System.Drawing.Size(122, 38);
            this.tbFirstUnpaidDate.TabIndex = 1000053;
            this.tbFirstUnpaidDate.TabStop = false;
            this.tbFirstUnpaidDate.Tag = "";
            this.tbFirstUnpaidDate.Text = "____/__/__";
            this.tbFirstUnpaidDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label21
            // 
            this.label21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label21.Location = new System.Drawing.Point(125, 81);
            this.label21.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(157, 28);
            this.label21.TabIndex = 10000042;
            this.label21.Text = "تاريخ اولين سررسيد ديون :";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label20
            // 
            this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label20.Location = new System.Drawing.Point(453, 85);
            this.label20.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(55, 28);
            this.label20.TabIndex = 10000041;
            this.label20.Text = "تعداد :";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label19
            // 
            this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label19.Location = new System.Drawing.Point(576, 85);
            this.label19.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(55, 28);
            this.label19.TabIndex = 10000040;
            this.label19.Text = "باقي :";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbCreditRemain
            // 
            this.lbCreditRemain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbCreditRemain.Location = new System.Drawing.Point(202, 35);
            this.lbCreditRemain.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbCreditRemain.Name = "lbCreditRemain";
            this.lbCreditRemain.Size = new System.Drawing.Size(99, 25);
            this.lbCreditRemain.TabIndex = 10000037;
            this.lbCreditRemain.Text = "مانده حساب :";
            this.lbCreditRemain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.Location = new System.Drawing.Point(420, 34);
            this.label17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(116, 29);
            this.label17.TabIndex = 1000054;
            this.label17.Text = "جمع کل بستانکار :";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.Location = new System.Drawing.Point(630, 38);
            this.label16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(138, 33);
            this.label16.TabIndex = 1000053;
            this.label16.Text = "جمع کل بدهکار :";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label18.Location = new System.Drawing.Point(657, 85);
            this.label18.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(102, 29);
            this.label18.TabIndex = 10000039;
            this.label18.Text = "تعداد باقي مانده :";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Location = new System.Drawing.Point(700, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 31);
            this.label1.TabIndex = 10000048;
            this.label1.Text = "تاريخ :";
            // 
            // bsLoanReturnDetails
            // 
            this.bsLoanReturnDetails.DataMember = "FK_spLoanReturn_Select_spLoanReturnDetails_Select";
            this.bsLoanReturnDetails.DataSource = this.bsLoanReturn;
            // 
            // bsLoanDetails
            // 
            this.bsLoanDetails.DataMember = "spLoanDetails_Select";
            this.bsLoanDetails.DataSource = this.dsLoanReturn1;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // sqldaLoanReturn
            // 
            this.sqldaLoanReturn.DeleteCommand = this.sqlCommand10;
            this.sqldaLoanReturn.InsertCommand = this.sqlCommand11;
            this.sqldaLoanReturn.SelectCommand = this.sqlCommand12;
            this.sqldaLoanReturn.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "spLoanReturn_Select", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("xID_Column", "xID_Column"),
                        new System.Data.Common.DataColumnMapping("xDate_Column", "xDate_Column"),
                        new System.Data.Common.DataColumnMapping("xPeriod_Column", "xPeriod_Column"),
                        new System.Data.Common.DataColumnMapping("xComments_Column", "xComments_Column"),
                        new System.Data.Common.DataColumnMapping("xUser_Creator_Column", "xUser_Creator_Column"),
                        new System.Data.Common.DataColumnMapping("xUser_Editor_Column", "xUser_Editor_Column"),
                        new System.Data.Common.DataColumnMapping("xNumber_TarakoneshCode_Column", "xNumber_TarakoneshCode_Column"),
                        new System.Data.Common.DataColumnMapping("xDate_TarakoneshCode_Column", "xDate_TarakoneshCode_Column"),
                        new System.Data.Common.DataColumnMapping("PersonName", "PersonName"),
                        new System.Data.Common.DataColumnMapping("xPerson_Column", "xPerson_Column"),
                        new System.Data.Common.DataColumnMapping("xBankCode_Column", "xBankCode_Column"),
                        new System.Data.Common.DataColumnMapping("xPeriodName_Column", "xPeriodName_Column"),
                        new System.Data.Common.DataColumnMapping("xPaymentPrice_Column", "xPaymentPrice_Column"),
                        new System.Data.Common.DataColumnMapping("xFinePrice_Column", "xFinePrice_Column"),
                        new System.Data.Common.DataColumnMapping("xCountPayment_Column", "xCountPayment_Column"),
                        new System.Data.Common.DataColumnMapping("BankName", "BankName"),
                        new System.Data.Common.DataColumnMapping("LoanName", "LoanName"),
                        new System.Data.Common.DataColumnMapping("xNameComboBox", "xNameComboBox"),
                        new System.Data.Common.DataColumnMapping("xLoan_Column", "xLoan_Column"),
                        new System.Data.Common.DataColumnMapping("xAleki_Column", "xAleki_Column"),
                        new System.Data.Common.DataColumnMapping("xPaid_Column", "xPaid_Column"),
                        new System.Data.Common.DataColumnMapping("xBenefitPrice_Column", "xBenefitPrice_Column"),
                        new System.Data.Common.DataColumnMapping("SUMDebit_Column", "SUMDebit_Column"),
                        new System.Data.Common.DataColumnMapping("SUMCredit_Column", "SUMCredit_Column"),
                        new System.Data.Common.DataColumnMapping("xRemained_Column", "xRemained_Column"),
                        new System.Data.Common.DataColumnMapping("FirstPayment", "FirstPayment"),
                        new System.Data.Common.DataColumnMapping("Payment", "Payment")}),
            new System.Data.Common.DataTableMapping("Table1", "Table1", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("xID_Column", "xID_Column"),
                        new System.Data.Common.DataColumnMapping("xDate_Column", "xDate_Column"),
                        new System.Data.Common.DataColumnMapping("xPeriod_Column", "xPeriod_Column"),
                        new System.Data.Common.DataColumnMapping("xComments_Column", "xComments_Column"),
                        new System.Data.Common.DataColumnMapping("xUser_Creator_Column", "xUser_Creator_Column"),
                        new System.Data.Common.DataColumnMapping("xUser_Editor_Column", "xUser_Editor_Column"),
                        new System.Data.Common.DataColumnMapping("xNumber_TarakoneshCode_Column", "xNumber_TarakoneshCode_Column"),
                        new System.Data.Common.DataColumnMapping("xDate_TarakoneshCode_Column", "xDate_TarakoneshCode_Column"),
                        new System.Data.Common.DataColumnMapping("PersonName", "PersonName"),
                        new System.Data.Common.DataColumnMapping("xPerson_Column", "xPerson_Column"),
                        new System.Data.Common.DataColumnMapping("xBankCode_Column", "xBankCode_Column"),
                        new System.Data.Common.DataColumnMapping("xPeriodName_Column", "xPeriodName_Column"),
                        new System.Data.Common.DataColumnMapping("xPaymentPrice_Column", "xPaymentPrice_Column"),
                        new System.Data.Common.DataColumnMapping("xFinePrice_Column", "xFinePrice_Column"),
                        new System.Data.Common.DataColumnMapping("xCountPayment_Column", "xCountPayment_Column"),
                        new System.Data.Common.DataColumnMapping("BankName", "BankName"),
                        new System.Data.Common.DataColumnMapping("LoanName", "LoanName"),
                        new System.Data.Common.DataColumnMapping("xNameComboBox", "xNameComboBox"),
                        new System.Data.Common.DataColumnMapping("xLoan_Column", "xLoan_Column"),
                        new System.Data.Common.DataColumnMapping("xAleki_Column", "xAleki_Column"),
                        new System.Data.Common.DataColumnMapping("xPaid_Column", "xPaid_Column"),
                        new System.Data.Common.DataColumnMapping("xBenefitPrice_Column", "xBenefitPrice_Column"),
                        new System.Data.Common.DataColumnMapping("SUMDebit_Column", "SUMDebit_Column"),
                        new System.Data.Common.DataColumnMapping("SUMCredit_Column", "SUMCredit_Column"),
                        new System.Data.Common.DataColumnMapping("xRemained_Column", "xRemained_Column"),
                        new System.Data.Common.DataColumnMapping("FirstPayment", "FirstPayment"),
                        new System.Data.Common.DataColumnMapping("Payment", "Payment")})});
            this.sqldaLoanReturn.UpdateCommand = this.sqlCommand13;
            // 
            // sqlCommand10
            // 
            this.sqlCommand10.CommandText = "spLoanReturn_Delete";
            this.sqlCommand10.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand10.Connection = this.sqlConnection1;
            this.sqlCommand10.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@xID_Column", System.Data.SqlDbType.Int, 4, "xID_Column")});
            // 
            // sqlCommand11
            // 
            this.sqlCommand11.CommandText = "spLoanReturn_Insert";
            this.sqlCommand11.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand11.Connection = this.sqlConnection1;
            this.sqlCommand11.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@xDate_Column", System.Data.SqlDbType.Char, 10, "xDate_Column"),
            new System.Data.SqlClient.SqlParameter("@xPerson_Column", System.Data.SqlDbType.Int, 4, "xPerson_Column"),
            new System.Data.SqlClient.SqlParameter("@xPeriod_Column", System.Data.SqlDbType.Int, 4, "xPeriod_Column"),
            new System.Data.SqlClient.SqlParameter("@xComments_Column", System.Data.SqlDbType.NVarChar, 500, "xComments_Column"),
            new System.Data.SqlClient.SqlParameter("@xUser_Creator_Column", System.Data.SqlDbType.Int, 4),
            new System.Data.SqlClient.SqlParameter("@xNumber_TarakoneshCode_Column", System.Data.SqlDbType.Int, 4, "xNumber_TarakoneshCode_Column"),
            new System.Data.SqlClient.SqlParameter("@xBankCode_Column", System.Data.SqlDbType.Int, 4, "xBankCode_Column"),
            new System.Data.SqlClient.SqlParameter("@xPaymentPrice_Column", System.Data.SqlDbType.BigInt, 8, "xPaymentPrice_Column"),
            new System.Data.SqlClient.SqlParameter("@xFinePrice_Column", System.Data.SqlDbType.BigInt, 8, "xFinePrice_Column"),
            new System.Data.SqlClient.SqlParameter("@xCountPayment_Column", System.Data.SqlDbType.Int, 4, "xCountPayment_Column"),
            new System.Data.SqlClient.SqlParameter("@xLoan_Column", System.Data.SqlDbType.Int, 4, "xLoan_Column"),
            new System.Data.SqlClient.SqlParameter("@xAleki_Column", System.Data.SqlDbType.Int, 4, "xAleki_Column"),
            new System.Data.SqlClient.SqlParameter("@xBenefitPrice_Column", System.Data.SqlDbType.BigInt, 8, "xBenefitPrice_Column")});
            // 
            // sqlCommand12
            // 
            this.sqlCommand12.CommandText = "spLoanReturn_Select";
            this.sqlCommand12.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand12.Connection = this.sqlConnection1;
            this.sqlCommand12.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@xID_Column", System.Data.SqlDbType.Int, 4),
            new System.Data.SqlClient.SqlParameter("@xPeriod_Column", System.Data.SqlDbType.Int, 4),
            new System.Data.SqlClient.SqlParameter("@xAleki_Column", System.Data.SqlDbType.Int, 4)});
            // 
            // sqlCommand13
            // 
            this.sqlCommand13.CommandText = "spLoanReturn_Update";
            this.sqlCommand13.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand13.Connection = this.sqlConnection1;
            this.sqlCommand13.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@xDate_Column", System.Data.SqlDbType.Char, 10, "xDate_Column"),
            new System.Data.SqlClient.SqlParameter("@xPeriod_Column", System.Data.SqlDbType.Int, 4, "xPeriod_Column"),
            new System.Data.SqlClient.SqlParameter("@xPerson_Column", System.Data.SqlDbType.Int, 4, "xPerson_Column"),
            new System.Data.SqlClient.SqlParameter("@xComments_Column", System.Data.SqlDbType.NVarChar, 500, "xComments_Column"),
            new System.Data.SqlClient.SqlParameter("@xUser_Creator_Column", System.Data.SqlDbType.Int, 4),
            new System.Data.SqlClient.SqlParameter("@xNumber_TarakoneshCode_Column", System.Data.SqlDbType.Int, 4, "xNumber_TarakoneshCode_Column"),
            new System.Data.SqlClient.SqlParameter("@xBankCode_Column", System.Data.SqlDbType.Int, 4, "xBankCode_Column"),
            new System.Data.SqlClient.SqlParameter("@xPaymentPrice_Column", System.Data.SqlDbType.BigInt, 8, "xPaymentPrice_Column"),
            new System.Data.SqlClient.SqlParameter("@xFinePrice_Column", System.Data.SqlDbType.BigInt, 8, "xFinePrice_Column"),
            new System.Data.SqlClient.SqlParameter("@xCountPayment_Column", System.Data.SqlDbType.Int, 4, "xCountPayment_Column"),
            new System.Data.SqlClient.SqlParameter("@xLoan_Column", System.Data.SqlDbType.Int, 4, "xLoan_Column"),
            new System.Data.SqlClient.SqlParameter("@xAleki_Column", System.Data.SqlDbType.Int, 4, "xAleki_Column"),
            new System.Data.SqlClient.SqlParameter("@xBenefitPrice_Column", System.Data.SqlDbType.BigInt, 8, "xBenefitPrice_Column"),
            new System.Data.SqlClient.SqlParameter("@xID_Column", System.Data.SqlDbType.Int, 4, "xID_Column")});
            // 
            // sqldaLoanCombo
            // 
            this.sqldaLoanCombo.SelectCommand = this.sqlCommand3;
            this.sqldaLoanCombo.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "spLoan_Combo", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("xID_Column", "xID_Column"),
                        new System.Data.Common.DataColumnMapping("xPeriodName_Column", "xPeriodName_Column"),
                        new System.Data.Common.DataColumnMapping("xNameComboBox", "xNameComboBox"),
                        new System.Data.Common.DataColumnMapping("xFirstPayment", "xFirstPayment"),
                        new System.Data.Common.DataColumnMapping("FirstPayment", "FirstPayment"),
                        new System.Data.Common.DataColumnMapping("Payment", "Payment"),
                        new System.Data.Common.DataColumnMapping("xIsFullPayed", "xIsFullPayed")})});
            // 
            // sqlCommand3
            // 
            this.sqlCommand3.CommandText = "spLoan_ComboInUserPerson";
            this.sqlCommand3.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand3.Connection = this.sqlConnection1;
            this.sqlCommand3.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@xPerson_Column", System.Data.SqlDbType.Int, 4)});
            // 
            // sqlCommand1
            // 
            this.sqlCommand1.CommandText = "spLoanReturn_CalcPrices";
            this.sqlCommand1.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand1.Connection = this.sqlConnection1;
            this.sqlCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@xID_Column", System.Data.SqlDbType.Int, 4),
            new System.Data.SqlClient.SqlParameter("@xDate_Column", System.Data.SqlDbType.Char, 10),
            new System.Data.SqlClient.SqlParameter("@xLoan_Column", System.Data.SqlDbType.Int, 4),
            new System.Data.SqlClient.SqlParameter("@xFlyingBalance", System.Data.SqlDbType.Float, 8),
            new System.Data.SqlClient.SqlParameter("@xCountPayment_Column", System.Data.SqlDbType.Int, 4)});
            // 
            // sqldaGetReturnPrices
            // 
            this.sqldaGetReturnPrices.SelectCommand = this.sqlCommand1;
            this.sqldaGetReturnPrices.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "spLoanReturn_CalcPrices", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("xPaymentPrice_Column", "xPaymentPrice_Column"),
                        new System.Data.Common.DataColumnMapping("xFinePrice_Column", "xFinePrice_Column")})});
            // 
            // sqldaGetLoanStatus
            // 
            this.sqldaGetLoanStatus.SelectCommand = this.sqlCommand2;
            this.sqldaGetLoanStatus.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "spLoan_GetLoanStatus", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("xSumDebit_Column", "xSumDebit_Column"),
                        new System.Data.Common.DataColumnMapping("xSumCredit_Column", "xSumCredit_Column"),
                        new System.Data.Common.DataColumnMapping("xRemain_Column", "xRemain_Column"),
                        new System.Data.Common.DataColumnMapping("xPaid_Column", "xPaid_Column"),
                        new System.Data.Common.DataColumnMapping("xRemained_Column", "xRemained_Column"),
                        new System.Data.Common.DataColumnMapping("xUnpaidPrice_Column", "xUnpaidPrice_Column"),
                        new System.Data.Common.DataColumnMapping("xUnpaidPriceDate_Column", "xUnpaidPriceDate_Column")})});
            // 
            // sqlCommand2
            // 
            this.sqlCommand2.CommandText = "spLoan_GetLoanStatus";
            this.sqlCommand2.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand2.Connection = this.sqlConnection1;
            this.sqlCommand2.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@xLoan_Column", System.Data.SqlDbType.Int, 4),
            new System.Data.SqlClient.SqlParameter("@xPeriod_Column", System.Data.SqlDbType.Int, 4)});
            // 
            // frmLoanReturn
            // 
            this.AllowMaximize = false;
            this.AllowSetStyle = false;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(794, 510);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("B Titr", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frmLoanReturn";
            this.Tag = "frmLoanReturn";
            this.Text = "محاسبه مرجوعی تسهیلات";
            this.Load += new System.EventHandler(this.frmUser_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.obneniaNavigator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLoanReturn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsLoanReturn1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbCount)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnShowLoan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLoanCombo)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsLoanReturnDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLoanDetails)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private void frmUser_Load(object sender, EventArgs e)
        {
            // In a closed period, edit permission is turned off. The penalty box and its label
            // show only when the penalty setting is not "0".
            if (Util.xIsClosedPeriod)
                Navigator.EnableEdit = Navigator.EnableEdit && !Util.xIsClosedPeriod;

            tbFinePrice.Visible = label5.Visible = Registery.SystemRecord[Registery.SR.AttendPenaltyToLoanReturn] != "0";
        }

        private void obneniaNavigator1_BeforeSave(object sender, CancelEventArgs e)
        {
            // Passes e so that SetDVC can cancel the save according to the DVCs list built in the
            // constructor.
            Lib.Datum.SetDVC(DVCs, bsLoanReturn, e);
        }

        private void obneniaNavigator1_BeforeEditableChange(object sender, CancelEventArgs e)
        {
            // When the navigator is editable and no loan is chosen, the first loan in the person's
            // list is picked, so the record is not left without a loan.
            if (Navigator.Editable)
                if ( cmxLoan .SelectedValue ==  System.DBNull .Value  && bsLoanCombo.Count > 0 )
                    cmxLoan.SelectedIndex = 0;
        }

        private void obneniaNavigator1_AfterEditableChange(object sender, EventArgs e)
        {
            // All entry controls are locked or unlocked together from the single Editable flag.
            cmxPerson.ReadOnly =
            tbDate.ReadOnly = tbComments.ReadOnly =
            cmxLoan.ReadOnly =
            cmxBankCode.ReadOnly =
            tbFinePrice.ReadOnly =
            tbPaymentPrice.ReadOnly =
            tbBenefitPrice.ReadOnly =
            tbCount.ReadOnly = !Navigator.Editable;
            tbDate.Select();
            // FirstPrice keeps the payment as it stood when editing began, and is 0 outside edit
            // mode. GetLoanStatus uses it to adjust the balance for the unsaved change.
            if (obneniaNavigator1.Editable)
                FirstPrice = decimal .Parse ( tbPaymentPrice.Price );
            else 
                FirstPrice = 0 ;


        }

        private void obneniaNavigator1_OnViewReport(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// Recomputes the expected amounts for the entered instalment count. It stops quietly when
        /// no loan is chosen, when the fill fails or when no row comes back.
        /// </summary>
        private void tbCount_Validating(object sender, CancelEventArgs e)
        {
            object LoanValue = cmxLoan.SelectedValue ?? DBNull.Value;
            if ( LoanValue  == DBNull .Value )
                return ;

            dsLoanReturn1.spLoanReturn_CalcPrices.Clear();
            if (!Lib.Datum.Transmit.Fill(sqldaGetReturnPrices, dsLoanReturn1.spLoanReturn_CalcPrices,
                       new Lib.Datum.Organ.SqlInParameter[] {
                       new Lib.Datum.Organ.SqlInParameter("@xID_Column", Navigator["xID_Column"].ToString()),
                       new Lib.Datum.Organ.SqlInParameter("@xLoan_Column", cmxLoan.SelectedValue.ToString()),
                       new Lib.Datum.Organ.SqlInParameter("@xDate_Column", tbDate.Date),
                       new Lib.Datum.Organ.SqlInParameter("@xCountPayment_Column", tbCount.Value.ToString()), 
                       new Lib.Datum.Organ.SqlInParameter("@xFlyingBalance", Registery.SystemRecord[Registery.SR.AttendPenaltyToLoanReturn]) },
                       null, true))
                return;

            if (dsLoanReturn1.spLoanReturn_CalcPrices.Rows.Count < 1)
                return;

            // A cell that cannot be parsed leaves that amount at 0. xIsFullPayed starts at 1, but
            // TryParse sets it to 0 when parsing fails.
            long xFinePrice = 0, xPaymentPrice = 0, xBenefitPrice = 0, xIsFullPayed = 1;
            long.TryParse(dsLoanReturn1.spLoanReturn_CalcPrices.Rows[0]["xFinePrice_Column"].ToString(), out xFinePrice);
            bool boo1 = long.TryParse(dsLoanReturn1.spLoanReturn_CalcPrices.Rows[0]["xPaymentPrice_Column"].ToString(), out xPaymentPrice);
            bool boo2 = long.TryParse(dsLoanReturn1.spLoanReturn_CalcPrices.Rows[0]["xBenefitPrice_Column"].ToString(), out xBenefitPrice);
            long.TryParse(dsLoanReturn1.spLoanReturn_CalcPrices.Rows[0]["xIsFullPayed"].ToString(), out xIsFullPayed);

            // For a flag of 2, profit is capped at the payment: a profit of 500 with a payment of
            // 300 gives 300.
            if (xIsFullPayed == 2)
                xBenefitPrice = xBenefitPrice > xPaymentPrice ? xPaymentPrice : xBenefitPrice;

            // The loan combo's current row supplies the per-instalment figures used when the user
            // declines the computed amounts.
            Input.ds.dsLoanReturn.spLoan_ComboRow LoanDetail = ((bsLoanCombo.Current as DataRowView).Row as Input.ds.dsLoanReturn.spLoan_ComboRow);

            // Only a mismatch in payment or penalty raises the question; a differing profit alone
            // does not. Answering Yes copies all three computed values into the boxes.
            if ((tbPaymentPrice.Price != xPaymentPrice.ToString() || tbFinePrice.Price != xFinePrice.ToString()))
                if (Lib.MsgLib.Question("قيمت هاي داده شده و قيمت محاسبه شده اهداد همخواني نداره چی شه کرد هان؟") == System.Windows.Forms.DialogResult.Yes)
                {
                    tbFinePrice.Price = xFinePrice.ToString();
                    tbPaymentPrice.Price = xPaymentPrice.ToString();
                    tbBenefitPrice.Price = xBenefitPrice.ToString();
                }
                else
                {
                    // Answering No sets the payment from the loan's own schedule. With
                    // xIsFullPayed 0, the first instalment uses xFirstPayment: 3 instalments,
                    // xPayment 1000 and xFirstPayment 1500 give 2×1000+1500 = 3500. Otherwise the
                    // same input gives 3×1000 = 3000.
                    tbPaymentPrice.Price = ((LoanDetail.xIsFullPayed == 0 ?
                            (tbCount.Value - 1) * LoanDetail.xPayment + LoanDetail.xFirstPayment :
                            tbCount.Value * LoanDetail.xPayment)).ToString();


                }
            // Refreshes the status box so the shown balance reflects the new payment.
            GetLoanStatus(false);
        }

        private void tbAleki_Enter(object sender, EventArgs e)
        {
            if (!Navigator .Editable)
                return;

            // Validates the control that just lost focus so its bound value is pushed into the
            // record before edit mode ends.
            Validate();
            CancelEventArgs r = new CancelEventArgs();
            Lib.Datum.SetDVC(DVCs, bsLoanReturn, r);
            if (r .Cancel )
                return ;

            Navigator.Editable = false;
        }

        private void obneniaNavigator1_AfterSave(object sender, EventArgs e)
        {
            // After a save, the details are reloaded and the status is shown with HasSaved true.
            // The stored balance then appears without the unsaved-edit adjustment.
            Navigator.RefreshTable("spLoanReturnDetails_Select");
            GetLoanStatus(true);        
        }

        private void obneniaNavigator1_AfterPositionChange(object sender, EventArgs e)
        {
            GetLoanStatus(false);


        }

        /// <summary>
        /// The payment amount at the moment edit mode began; it is 0 when the form is not editing.
        /// </summary>
        decimal FirstPrice = 0;
        decimal LoanRemainPrice = 0;



        /// <summary>
        /// Fills the status box for the selected loan in the current period. It does nothing when
        /// there is no record or no loan.
        /// </summary>
        private void GetLoanStatus(bool HasSaved)
        {
            if (bsLoanReturn.Count == 0)
                return;

            if (( cmxLoan .SelectedValue ?? DBNull .Value ) ==  DBNull .Value )
                return;

            DataTable status = new DataTable();
            Lib.Datum.Transmit.Fill(sqldaGetLoanStatus, status,
                new Lib.Datum.Organ.SqlInParameter[] {
                new Lib.Datum.Organ.SqlInParameter("@xLoan_Column", cmxLoan.SelectedValue.ToString()),
                new Lib.Datum.Organ.SqlInParameter("@xPeriod_Column", Util.xCurPeriod_.ToString()) },
                null, false);

            // An empty result clears only the count, unpaid and date boxes; the totals and the
            // balance keep their previous values.
            if (status.Rows.Count == 0)
            {
                tbCountPaid.Price = tbCountRemained.Price = tbUnpaid.Text = "";
                tbFirstUnpaidDate.Text = "";
            }
            else
            {
                tbCountPaid.Price = status.Rows[0]["xPaid_Column"].ToString();
                tbCountRemained.Price = status.Rows[0]["xRemained_Column"].ToString();
                int sum = 0;
                // An empty or non-integer unpaid amount is shown as 0 in Rial format.
                int.TryParse(status.Rows[0]["xUnpaidPrice_Column"].ToString(), out sum);
                tbUnpaid.Text = sum.ToString(Lib.GUI.RialFormat);
                tbFirstUnpaidDate.Text = status.Rows[0]["xUnpaidPriceDate_Column"].ToString();

                tbSumDebit.Price = status.Rows[0]["xSumDebit_Column"].ToString();
                tbSumCredit.Price = status.Rows[0]["xSumCredit_Column"].ToString();


                // While an unsaved edit is open, the stored balance is shifted by the change in
                // payment. A balance of 10000, FirstPrice 2000 and a current payment of 3000 give
                // 10000+2000−3000 = 9000.
                if ( !obneniaNavigator1.Editable || HasSaved  )
                    srRemain.Number = decimal.Parse(status.Rows[0]["xRemain_Column"].ToString());
                else
                    srRemain.Number = decimal.Parse(status.Rows[0]["xRemain_Column"].ToString ()) + FirstPrice - decimal .Parse ( tbPaymentPrice .Price );

                // The loan details table is emptied after every successful status read.
                dsLoanReturn1.spLoanDetails_Select.Clear();
            }
        }

        /// <summary>
        /// With no repayment key, the navigator starts in xOpenState; otherwise state 0 is passed
        /// and fp uses the key to find the record.
        /// </summary>
        protected override void SetPositionWithKey()
        {
            int xState = 0;
            if (xCurLoanReturn_ == "")
                xState = (int)xOpenState;

            Navigator.GetX(xState);
            
        }

        private void cmxLoan_OnButtonClick(object value ,int  RowIndex )
        {
            btnShowLoan_Click (null ,null );
        }

        private void obneniaNavigator1_AfterInsert(object sender, EventArgs e)
        {
            // A newly inserted record starts with no loan chosen.
            cmxLoan.SelectedIndex = -1;
        }

        private void cmxLoan_SelectedValueChanged(object sender, EventArgs e)
        {

            // Binding events fire during InitializeComponent, before Navigator is assigned in the
            // constructor. This guard keeps status queries from running then.
            if (Navigator == null || bsLoanReturn.Current == null)
                return;

            GetLoanStatus(false);
        }

        private void btnShowLoan_Click(object sender, EventArgs e)
        {
            // The picker shows these two loan columns, with these captions, over the loans already
            // loaded for the person.
            Dictionary<string, string> ar = new Dictionary<string, string>();
            ar.Add("xNameComboBox", "پرداختي");
            ar.Add("xFirstPayment", "باقيمانده");

            // fq is handed to the dialog; it reloads the loan list only while editing.
            frmDialog frmd = new frmDialog(new BindingSource(dsLoanReturn1, dsLoanReturn1.spLoan_Combo.TableName), ar, "xID_Column", "مشخصات وام", new Action(fq), "");
            if (frmd.ShowDialog() == DialogResult.Cancel)
                return;

            // Cancel leaves the selection as it was; otherwise the picked row's ID becomes the
            // combo value, which fires the value-changed status refresh.
            cmxLoan.SelectedValue = frmd.SelectedRow["xID_Column"];
        }

        private void cmxLoan_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index and value changes both refresh the status, so one pick can query the server
            // twice.
            GetLoanStatus(false );


        }

        /// <summary>
        /// Loads the chosen person's loans into the combo. While data is loading with no person, it
        /// does nothing.
        /// </summary>
        private void FillLoanCombo()
        {

            if (IsLoadingData && cmxPerson.SelectedValue == null )
                return;

            int PersonID = -1;
            if (!((cmxPerson.SelectedValue ?? DBNull.Value) == DBNull.Value))
                PersonID = (int)(cmxPerson.SelectedValue);

            // No person, whether null or DBNull, empties the loan list. A positive ID reloads it
            // through the combo adapter. Zero or any other negative ID keeps the current list.
            if ( PersonID == -1  )
            {
                dsLoanReturn1.spLoan_Combo.Clear();
                return;
            }

            if (PersonID > 0)
            {
                sqldaLoanCombo.SelectCommand.Parameters["@xPerson_Column"].Value = PersonID;
                Navigator.RefreshTable("spLoan_Combo");
            }

            // Puts the record's stored loan back in the combo, because the reload may have moved
            // the selection.
            cmxLoan.SelectedValue = Navigator["xLoan_Column"];
        }

        private void obneniaNavigator1_BeforeInsert(object sender, CancelEventArgs e)
        {
            // Each new record defaults its bank code to the LinkerCode entry for LnkEnum.Fish.
            dsLoanReturn1.spLoanReturn_Select.xBankCode_Column.DefaultValue = Accounting.HesabLib.LinkerCode[Accounting.HesabLib.LnkEnum.Fish];
        }

        private void cmxBankCode_SelectedIndexChange(object sender, EventArgs e)
        {
            // Every change of bank code is written to the user's settings under RMABankCode.
            if (cmxBankCode.SelectedValue != null)
                Registery.UserRecord[Registery.UR.RMABankCode] = cmxBankCode.SelectedValue.ToString();
        }

        /// <summary>
        /// While editing, reads the selected loan's row to decide whether profit may be typed. A
        /// flag of 2 caps profit at the typed payment and disables its box: a profit of 800 with a
        /// payment of 500 gives 500. Any other flag, including 0 from a failed parse, enables the
        /// box.
        /// </summary>
        private void tbPaymentPrice_Validated(object sender, EventArgs e)
        {

            if (  ( cmxLoan .SelectedValue ?? System .DBNull .Value )  == DBNull .Value )
                return;
            if (Navigator.Editable)
            {
                DataTable d = Lib.DataTier.GetTableData("select * from spLoan_Select where xID_Column = " + cmxLoan.SelectedValue .ToString() + " and xPeriod_Column = " + Util.xCurPeriod_, CommandType.Text);

                long PaymentPrice = 0, BenefitPrice = 0 , xIsFullPayed = 1;
                bool boo1 = long.TryParse(tbPaymentPrice.Price, out PaymentPrice);
                bool boo2 = long.TryParse(d.Rows[0]["xBenefitPrice_Column"].ToString (), out BenefitPrice);
                long.TryParse(d.Rows[0]["xIsFullPayed"].ToString(), out xIsFullPayed);

                if (xIsFullPayed == 2)
                {
                    BenefitPrice = BenefitPrice > PaymentPrice ? PaymentPrice : BenefitPrice ;
                    tbBenefitPrice .Price = BenefitPrice .ToString ();
                    tbBenefitPrice.Enabled = false;
                }
                else
                    tbBenefitPrice.Enabled = true;
            }
                        
            // The status is refreshed whether or not the form is editing, so the balance follows
            // the typed payment.
            GetLoanStatus (false );
        }

        private void cmxPerson_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The person is applied when focus leaves its box, not on selection, since the selection
        /// handler is empty. While editing, if the reload left no loan chosen, the first loan is
        /// picked.
        /// </summary>
        private void cmxPerson_Leave(object sender, EventArgs e)
        {
            FillLoanCombo();
            if (Navigator.Editable)
                if ((cmxLoan.SelectedValue ?? System.DBNull.Value) == System.DBNull.Value && bsLoanCombo.Count > 0)
                    cmxLoan.SelectedIndex = 0;
        }
        /// <summary>
        /// Navigator callback for move i. A positive key given at construction replaces the
        /// navigator's current ID. The navigator wraps the select with the sort and the move, and
        /// the first returned row supplies PCount and POSITIO for count and position.
        /// </summary>
        private void fp(int i)
        {
            string xCurID_ = Navigator.Curx_ == null ? "-1" : Navigator.Curx_.ToString();
            int xLoanReturnID = int.Parse(xCurLoanReturn_);
            if (xLoanReturnID > 0) xCurID_ = xLoanReturnID.ToString();

            string xSelectCommand1 = "select *" +
                    "  from spLoanReturn_Select where xID_Column = "
                    + xLoanReturnID.ToString()
                    + " or 0 = "
                    + xLoanReturnID.ToString()
                    + " and xPeriod_Column = "
                    + Util.xCurPeriod_
                    + "";


            String xSortCommand = "order by ";
            if ((Navigator.Sort ?? "") == "")
                xSortCommand += "xID_Column";
            else if (Navigator.Sort == "xID_Column")
                xSortCommand += Navigator.Sort;
            else
                xSortCommand += Navigator.Sort + ", ";

            // For a date sort, the current record's date is quoted, with any single quote doubled,
            // so it can sit inside SQL text; for other sorts this value is empty.
            string xDupOrder = (Navigator.Sort == "xID_Column") ? "" : (Navigator.Sort == "xDate_Column" ? "'" + (Navigator["xDate_Column"] ?? "").ToString().Replace("'", "''") + "'" : "");
            Navigator.MaintblName = "spLoanReturn_Select";

            string CommandText_;
            CommandText_ = Navigator.GetfxCommand(xSelectCommand1, xSortCommand, i, xCurID_, xDupOrder);

            Navigator.DurringFillPosition = true;
            DataRow xRow = Lib.DataTier.GetTableData(CommandText_, CommandType.Text).Rows[0];
            Navigator.Count = int.Parse(xRow["PCount"].ToString());
            Navigator.Position = int.Parse(xRow["POSITIO"].ToString());

            Navigator.SetPositionLable();
            Navigator.SetEnablityButtons();

            // Move 5 starts an insert instead of loading a record.
            if (i == 5)
            {
                Navigator.btnInsert_Click(null, null);
                return;
            }

            // When a record was found, its ID becomes current and feeds the select parameter. The
            // tables are then refreshed and the loan list is refilled for the record's person.
            if ((xRow["xID_Column"] ?? System.DBNull.Value) != System.DBNull.Value)
            {
                Navigator.Curx_ = int.Parse(xRow["xID_Column"].ToString());
                sqldaLoanReturn.SelectCommand.Parameters["@xID_Column"].Value = Navigator.Curx_;
                dsLoanReturn1.spLoanDetails_Select.Dispose();
                dsLoanReturn1.spLoanReturn_Select.Dispose();
                dsLoanReturn1.spLoan_Combo.Dispose();
                Navigator.RefreshTable("spLoanReturn_Select", "spLoanDetails_Select");
                FillLoanCombo();
            }
            return;
        }

        /// <summary>
        /// Reloads the loan list only in edit mode, so a picker opened while viewing keeps the list
        /// it was given.
        /// </summary>
        private void fq()
        {
            if (!Navigator.Editable)
                return;
            Navigator.RefreshTable("spLoan_Combo");
        }

    }
}
