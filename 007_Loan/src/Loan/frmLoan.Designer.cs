namespace Loan
{
    partial class frmLoan
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Lib.Permission.CanUser canUser1 = new Lib.Permission.CanUser();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.bsLoan = new System.Windows.Forms.BindingSource(this.components);
            this.sqlConnection1 = new System.Data.SqlClient.SqlConnection();
            this.obneniaNavigator1 = new Lib.obneniaNavigator();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tbAleki = new System.Windows.Forms.TextBox();
            this.tbSumDebit = new Components.CalvezaPrice();
            this.tbSumCredit = new Components.CalvezaPrice();
            this.srRemain = new Accounting.Hesab.ShowRemain();
            this.lbCreditRemain = new System.Windows.Forms.Label();
            this.tbFirstUnpaidDate = new Components.obneniaDateTextbox();
            this.tbUnpaid = new System.Windows.Forms.TextBox();
            this.tbCountRemained = new Components.CalvezaPrice();
            this.tbCountPaid = new Components.CalvezaPrice();
            this.sqlCommand2 = new System.Data.SqlClient.SqlCommand();
            this.sqldaGetPaymentStatus = new System.Data.SqlClient.SqlDataAdapter();
            this.dsLoan1 = new Loan.Input.ds.dsLoan();
            this.bsLoanDetails = new System.Windows.Forms.BindingSource(this.components);
            this.sqldaLoanCodeFlow = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlCommand6 = new System.Data.SqlClient.SqlCommand();
            this.tbDate = new Components.obneniaDateTextbox();
            this.tbNo = new System.Windows.Forms.TextBox();
            this.tbComments = new System.Windows.Forms.TextBox();
            this.tbPayment = new Components.CalvezaPrice();
            this.tbFirstPaymentDate = new Components.obneniaDateTextbox();
            this.tbSumPrice = new Components.CalvezaPrice();
            this.tbCommission = new Components.CalvezaPrice();
            this.tbPeriod = new Components.NumericUpDown();
            this.tbCount = new Components.NumericUpDown();
            this.lblAccount = new System.Windows.Forms.Label();
            this.tbPrice = new Components.CalvezaPrice();
            this.lblSponserName = new System.Windows.Forms.Label();
            this.bsPerson = new System.Windows.Forms.BindingSource(this.components);
            this.cmxBankcode = new Accounting.SelectCodeNew();
            this.bsCodeHasNotLoan = new System.Windows.Forms.BindingSource(this.components);
            this.bsPersonHasLoanRem = new System.Windows.Forms.BindingSource(this.components);
            this.vPersonHasLoanTableAdapter = new Loan.Input.ds.dsLoanTableAdapters.vPersonHasLoanTableAdapter();
            this.cmxPersonAccount = new Components.UPersonAccount();
            this.cmxLoanCode = new Components.obneniaComboBoxPro(this.components);
            this.multiColumnComboBox1 = new Components.MultiColumnComboBox();
            this.cmxPerson = new Components.UPersonCombo();
            this.calvezaPrice2 = new Components.CalvezaPrice();
            this.btnViewCheques = new System.Windows.Forms.Button();
            this.btnRegCheque = new Components.obneniaRadCheckBox();
            this.button1 = new System.Windows.Forms.Button();
            this.tbErrorPrice = new Components.CalvezaPrice();
            this.cmxSponser = new Components.UPersonCombo();
            this.cmxErrorAccount = new Components.UPersonAccount();
            this.obneniaComboBoxPro1 = new Components.obneniaComboBoxPro(this.components);
            this.multiColumnComboBox3 = new Components.MultiColumnComboBox();
            this.sqldaLoan = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlDeleteCommand = new System.Data.SqlClient.SqlCommand();
            this.sqlInsertCommand = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand3 = new System.Data.SqlClient.SqlCommand();
            this.sqlUpdateCommand = new System.Data.SqlClient.SqlCommand();
            this.bsLoanType = new System.Windows.Forms.BindingSource(this.components);
            this._SearchTitle_SelectTableAdapter = new Loan.Input.ds.dsLoanTableAdapters._SearchTitle_SelectTableAdapter();
            this.cmxLoanType = new Components.obneniaComboBoxPro(this.components);
            this.sqldaLoanDetails = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlCommand7 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand8 = new System.Data.SqlClient.SqlCommand();
            this.spLoanDetails_InsertUpdateTableAdapter = new Loan.Input.ds.dsLoanTableAdapters.spLoanDetails_InsertUpdateTableAdapter();
            this.spLoanChequeAndPayment_SelectTableAdapter = new Loan.Input.ds.dsLoanTableAdapters.spLoanChequeAndPayment_SelectTableAdapter();
            this.chbRegPaymentManual = new Components.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.bsLoan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsLoan1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLoanDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLoanType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obneniaNavigator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPeriod)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // dsLoan1
            // 
            this.dsLoan1.DataSetName = "dsLoan";
            // 
            // bsLoan
            // 
            this.bsLoan.DataMember = "spLoan_Select";
            this.bsLoan.DataSource = this.dsLoan1;
            // 
            // bsLoanDetails
            // 
            this.bsLoanDetails.DataMember = "spLoan_Select_spLoanDetails_Select";
            this.bsLoanDetails.DataSource = this.bsLoan;
            // 
            // bsLoanType
            // 
            this.bsLoanType.DataMember = "_SearchTitle_Select";
            this.bsLoanType.DataSource = this.dsLoan1;
            // 
            // sqldaLoan
            // 
            this.sqldaLoan.SelectCommand = this.sqlCommand3;
            this.sqldaLoan.InsertCommand = this.sqlInsertCommand;
            this.sqldaLoan.UpdateCommand = this.sqlUpdateCommand;
            this.sqldaLoan.DeleteCommand = this.sqlDeleteCommand;
            this.sqldaLoan.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "spLoan_Select")});
            this.sqlCommand3.CommandText = "dbo.spLoan_Select";
            this.sqlCommand3.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand3.Connection = this.sqlConnection1;
            this.sqlCommand3.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("xNo", System.Data.SqlDbType.VarChar, 20),
            new System.Data.SqlClient.SqlParameter("xPeriod_", System.Data.SqlDbType.Int, 4)});
            this.sqlInsertCommand.CommandText = "dbo.spLoan_Insert";
            this.sqlInsertCommand.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlInsertCommand.Connection = this.sqlConnection1;
            this.sqlInsertCommand.UpdatedRowSource = System.Data.UpdateRowSource.FirstReturnedRecord;
            this.sqlInsertCommand.Parameters.AddRange(LoanParameters(false));
            this.sqlUpdateCommand.CommandText = "dbo.spLoan_Update";
            this.sqlUpdateCommand.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlUpdateCommand.Connection = this.sqlConnection1;
            this.sqlUpdateCommand.UpdatedRowSource = System.Data.UpdateRowSource.None;
            this.sqlUpdateCommand.Parameters.AddRange(LoanParameters(true));
            this.sqlDeleteCommand.CommandText = "dbo.spLoan_Delete";
            this.sqlDeleteCommand.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlDeleteCommand.Connection = this.sqlConnection1;
            this.sqlDeleteCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@xRec", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "xRec", System.Data.DataRowVersion.Original, null)});
            // 
            // sqldaLoanDetails
            // 
            this.sqldaLoanDetails.SelectCommand = this.sqlCommand7;
            this.sqldaLoanDetails.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "spLoanDetails_Select")});
            this.sqlCommand7.CommandText = "dbo.spLoanDetails_Select";
            this.sqlCommand7.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand7.Connection = this.sqlConnection1;
            // 
            // sqldaLoanCodeFlow
            // 
            this.sqldaLoanCodeFlow.SelectCommand = this.sqlCommand6;
            this.sqldaLoanCodeFlow.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "_LoanCodeFlow_Select")});
            this.sqlCommand6.CommandText = "dbo._LoanCodeFlow_Select";
            this.sqlCommand6.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand6.Connection = this.sqlConnection1;
            this.sqlCommand6.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@LoanCode", System.Data.SqlDbType.Int, 4),
            new System.Data.SqlClient.SqlParameter("@Year", System.Data.SqlDbType.Int, 4)});
            // 
            // sqldaGetPaymentStatus
            // 
            this.sqldaGetPaymentStatus.SelectCommand = this.sqlCommand2;
            this.sqlCommand2.CommandText = "dbo.spLoan_GetPaymentStatus";
            this.sqlCommand2.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand2.Connection = this.sqlConnection1;
            this.sqlCommand2.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@LoanCode", System.Data.SqlDbType.Int, 4),
            new System.Data.SqlClient.SqlParameter("@Year", System.Data.SqlDbType.Int, 4)});
            // 
            // obneniaNavigator1
            // 
            this.obneniaNavigator1.AskBeforeSave = true;
            this.obneniaNavigator1.Bindingsrc = this.bsLoan;
            this.obneniaNavigator1.ButtonsDisplayStyle = Lib.obneniaNavigator.NavigatorDisplayStyle.ButtonsText;
            this.obneniaNavigator1.CanUser = canUser1;
            this.obneniaNavigator1.Dock = System.Windows.Forms.DockStyle.Top;
            this.obneniaNavigator1.ds = this.dsLoan1;
            this.obneniaNavigator1.Name = "obneniaNavigator1";
            this.obneniaNavigator1.RecordFarsi = "وام";
            this.obneniaNavigator1.ShowPrint = true;
            this.obneniaNavigator1.ShowSearch = true;
            this.obneniaNavigator1.State = Lib.obneniaNavigator.NavigatorState.Save;
            this.obneniaNavigator1.TabIndex = 100;
            this.obneniaNavigator1.AfterEditableChange += new System.EventHandler(this.obneniaNavigator1_AfterEditableChanged);
            this.obneniaNavigator1.AfterPositionChange += new System.EventHandler(this.obneniaNavigator1_AfterPositionChange);
            this.obneniaNavigator1.BeforeSave += new System.ComponentModel.CancelEventHandler(this.obneniaNavigator1_BeforeSave);
            this.obneniaNavigator1.AfterSave += new System.EventHandler(this.obneniaNavigator1_AfterSave);
            this.obneniaNavigator1.BeforeInsert += new System.ComponentModel.CancelEventHandler(this.obneniaNavigator1_BeforeInsert);
            this.obneniaNavigator1.OnViewReport += new System.ComponentModel.CancelEventHandler(this.obneniaNavigator1_OnViewReport);
            this.obneniaNavigator1.OnSearch += new System.EventHandler(this.obneniaNavigator1_OnSearch);
            // 
            // groupBox1
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(340, 21);
            this.label11.Name = "label11";
            this.label11.Text = "وام گيرنده :";
            this.cmxPerson.Location = new System.Drawing.Point(30, 18);
            this.cmxPerson.Name = "cmxPerson";
            this.cmxPerson.Size = new System.Drawing.Size(300, 24);
            this.cmxPerson.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsLoan, "xPerson_", true));
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.cmxPerson);
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(340, 49);
            this.label12.Name = "label12";
            this.label12.Text = "حساب وام :";
            this.cmxPersonAccount.Location = new System.Drawing.Point(30, 46);
            this.cmxPersonAccount.Name = "cmxPersonAccount";
            this.cmxPersonAccount.Size = new System.Drawing.Size(300, 24);
            this.cmxPersonAccount.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsLoan, "xAccount_", true));
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.cmxPersonAccount);
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(340, 77);
            this.label1.Name = "label1";
            this.label1.Text = "شماره :";
            this.tbNo.Location = new System.Drawing.Point(210, 74);
            this.tbNo.Name = "tbNo";
            this.tbNo.Size = new System.Drawing.Size(120, 24);
            this.tbNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsLoan, "xNo", true));
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.tbNo);
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(340, 105);
            this.label3.Name = "label3";
            this.label3.Text = "نوع تسهيلات :";
            this.cmxLoanType.Location = new System.Drawing.Point(130, 102);
            this.cmxLoanType.Name = "cmxLoanType";
            this.cmxLoanType.Size = new System.Drawing.Size(200, 24);
            this.cmxLoanType.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsLoan, "xLoanType", true));
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.cmxLoanType);
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(340, 133);
            this.label15.Name = "label15";
            this.label15.Text = "تاريخ :";
            this.tbDate.Location = new System.Drawing.Point(210, 130);
            this.tbDate.Name = "tbDate";
            this.tbDate.Size = new System.Drawing.Size(120, 24);
            this.tbDate.DataBindings.Add(new System.Windows.Forms.Binding("Date", this.bsLoan, "xDate", true));
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.tbDate);
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(340, 161);
            this.label14.Name = "label14";
            this.label14.Text = "مبلغ وام :";
            this.tbPrice.Location = new System.Drawing.Point(170, 158);
            this.tbPrice.Name = "tbPrice";
            this.tbPrice.Size = new System.Drawing.Size(160, 24);
            this.tbPrice.DataBindings.Add(new System.Windows.Forms.Binding("Price", this.bsLoan, "xPrice", true));
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.tbPrice);
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(340, 189);
            this.label2.Name = "label2";
            this.label2.Text = "تعداد اقساط :";
            this.tbCount.Location = new System.Drawing.Point(250, 186);
            this.tbCount.Name = "tbCount";
            this.tbCount.Size = new System.Drawing.Size(80, 24);
            this.tbCount.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsLoan, "xCount", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, 0m));
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.tbCount);
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(340, 217);
            this.label4.Name = "label4";
            this.label4.Text = "فاصله اقساط (ماه) :";
            this.tbPeriod.Location = new System.Drawing.Point(250, 214);
            this.tbPeriod.Name = "tbPeriod";
            this.tbPeriod.Size = new System.Drawing.Size(80, 24);
            this.tbPeriod.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsLoan, "xPeriodMonth", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, 0m));
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.tbPeriod);
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(340, 245);
            this.label5.Name = "label5";
            this.label5.Text = "کارمزد :";
            this.tbCommission.Location = new System.Drawing.Point(170, 242);
            this.tbCommission.Name = "tbCommission";
            this.tbCommission.Size = new System.Drawing.Size(160, 24);
            this.tbCommission.DataBindings.Add(new System.Windows.Forms.Binding("Price", this.bsLoan, "xCommission", true));
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.tbCommission);
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(340, 273);
            this.label6.Name = "label6";
            this.label6.Text = "جمع :";
            this.tbSumPrice.Location = new System.Drawing.Point(170, 270);
            this.tbSumPrice.Name = "tbSumPrice";
            this.tbSumPrice.Size = new System.Drawing.Size(160, 24);
            this.tbSumPrice.DataBindings.Add(new System.Windows.Forms.Binding("Price", this.bsLoan, "xSumPrice", true));
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.tbSumPrice);
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(340, 301);
            this.label24.Name = "label24";
            this.label24.Text = "ثبت دستی قسط :";
            this.chbRegPaymentManual.Location = new System.Drawing.Point(300, 298);
            this.chbRegPaymentManual.Name = "chbRegPaymentManual";
            this.chbRegPaymentManual.Size = new System.Drawing.Size(30, 24);
            this.chbRegPaymentManual.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsLoan, "xRegPaymentManual", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, false));
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.chbRegPaymentManual);
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(340, 329);
            this.label13.Name = "label13";
            this.label13.Text = "مبلغ قسط :";
            this.tbPayment.Location = new System.Drawing.Point(170, 326);
            this.tbPayment.Name = "tbPayment";
            this.tbPayment.Size = new System.Drawing.Size(160, 24);
            this.tbPayment.DataBindings.Add(new System.Windows.Forms.Binding("Price", this.bsLoan, "xPayment", true));
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.tbPayment);
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(340, 357);
            this.label8.Name = "label8";
            this.label8.Text = "تاريخ اولين قسط :";
            this.tbFirstPaymentDate.Location = new System.Drawing.Point(210, 354);
            this.tbFirstPaymentDate.Name = "tbFirstPaymentDate";
            this.tbFirstPaymentDate.Size = new System.Drawing.Size(120, 24);
            this.tbFirstPaymentDate.DataBindings.Add(new System.Windows.Forms.Binding("Date", this.bsLoan, "xFirstPaymentDate", true));
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.tbFirstPaymentDate);
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(340, 385);
            this.label25.Name = "label25";
            this.label25.Text = "بانک :";
            this.cmxBankcode.Location = new System.Drawing.Point(30, 382);
            this.cmxBankcode.Name = "cmxBankcode";
            this.cmxBankcode.Size = new System.Drawing.Size(300, 24);
            this.cmxBankcode.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsLoan, "xBankCode_", true));
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.cmxBankcode);
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(340, 413);
            this.label23.Name = "label23";
            this.label23.Text = "توضيحات :";
            this.tbComments.Location = new System.Drawing.Point(30, 410);
            this.tbComments.Name = "tbComments";
            this.tbComments.Size = new System.Drawing.Size(300, 24);
            this.tbComments.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsLoan, "xComments", true));
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.tbComments);
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(340, 441);
            this.label22.Name = "label22";
            this.label22.Text = "ضامن :";
            this.cmxSponser.Location = new System.Drawing.Point(30, 438);
            this.cmxSponser.Name = "cmxSponser";
            this.cmxSponser.Size = new System.Drawing.Size(300, 24);
            this.cmxSponser.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsLoan, "xSponser_", true));
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.cmxSponser);
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(340, 469);
            this.label16.Name = "label16";
            this.label16.Text = "مبلغ خطا :";
            this.tbErrorPrice.Location = new System.Drawing.Point(170, 466);
            this.tbErrorPrice.Name = "tbErrorPrice";
            this.tbErrorPrice.Size = new System.Drawing.Size(160, 24);
            this.tbErrorPrice.DataBindings.Add(new System.Windows.Forms.Binding("Price", this.bsLoan, "xErrorPrice", true));
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.tbErrorPrice);
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(340, 497);
            this.label17.Name = "label17";
            this.label17.Text = "حساب خطا :";
            this.cmxErrorAccount.Location = new System.Drawing.Point(30, 494);
            this.cmxErrorAccount.Name = "cmxErrorAccount";
            this.cmxErrorAccount.Size = new System.Drawing.Size(300, 24);
            this.cmxErrorAccount.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsLoan, "xErrorAccount_", true));
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.cmxErrorAccount);
            this.tbAleki.Location = new System.Drawing.Point(30, 522);
            this.tbAleki.Name = "tbAleki";
            this.tbAleki.Size = new System.Drawing.Size(300, 24);
            this.tbAleki.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsLoan, "xAleki", true));
            this.tbAleki.Enter += new System.EventHandler(this.tbAleki_Enter);
            this.groupBox1.Controls.Add(this.tbAleki);
            this.groupBox1.Location = new System.Drawing.Point(290, 30);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(460, 558);
            this.groupBox1.Text = "مشخصات وام";
            this.cmxPerson.SelectedIndexChange += new System.EventHandler(this.cmxPerson_SelectedIndexChange);
            this.cmxPerson.Validated += new System.EventHandler(this.cmxPerson_Validated);
            this.cmxPersonAccount.AccountType = 2;
            this.cmxLoanType.DataSource = this.bsLoanType;
            this.cmxLoanType.DisplayMember = "TitleName";
            this.cmxLoanType.ValueMember = "TitleCode";
            this.cmxLoanType.SelectedIndexChanged += new System.EventHandler(this.cmxLoanType_SelectedIndexChanged);
            this.tbPrice.Validated += new System.EventHandler(this.tbPrice_Validated);
            this.tbCount.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.tbCount.Validated += new System.EventHandler(this.tbCount_Validated_1);
            this.tbPeriod.Maximum = new decimal(new int[] { 120, 0, 0, 0 });
            this.tbCommission.Validated += new System.EventHandler(this.tbCommission_Validated);
            this.chbRegPaymentManual.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            this.tbPayment.Validated += new System.EventHandler(this.tbPayment_Validated_1);
            this.tbFirstPaymentDate.Enter += new System.EventHandler(this.tbFirstPaymentDate_Enter);
            this.tbComments.Multiline = false;
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(140, 21);
            this.label18.Name = "label18";
            this.label18.Text = "اقساط پرداخت شده :";
            this.tbCountPaid.Location = new System.Drawing.Point(10, 18);
            this.tbCountPaid.Name = "tbCountPaid";
            this.tbCountPaid.Size = new System.Drawing.Size(125, 24);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.tbCountPaid);
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(140, 49);
            this.label19.Name = "label19";
            this.label19.Text = "اقساط مانده :";
            this.tbCountRemained.Location = new System.Drawing.Point(10, 46);
            this.tbCountRemained.Name = "tbCountRemained";
            this.tbCountRemained.Size = new System.Drawing.Size(125, 24);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.tbCountRemained);
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(140, 77);
            this.label20.Name = "label20";
            this.label20.Text = "مبلغ پرداخت نشده :";
            this.tbUnpaid.Location = new System.Drawing.Point(10, 74);
            this.tbUnpaid.Name = "tbUnpaid";
            this.tbUnpaid.Size = new System.Drawing.Size(125, 24);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.tbUnpaid);
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(140, 105);
            this.label21.Name = "label21";
            this.label21.Text = "اولين قسط پرداخت نشده :";
            this.tbFirstUnpaidDate.Location = new System.Drawing.Point(10, 102);
            this.tbFirstUnpaidDate.Name = "tbFirstUnpaidDate";
            this.tbFirstUnpaidDate.Size = new System.Drawing.Size(125, 24);
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Controls.Add(this.tbFirstUnpaidDate);
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(140, 133);
            this.label9.Name = "label9";
            this.label9.Text = "جمع بدهکار :";
            this.tbSumDebit.Location = new System.Drawing.Point(10, 130);
            this.tbSumDebit.Name = "tbSumDebit";
            this.tbSumDebit.Size = new System.Drawing.Size(125, 24);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.tbSumDebit);
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(140, 161);
            this.label10.Name = "label10";
            this.label10.Text = "جمع بستانکار :";
            this.tbSumCredit.Location = new System.Drawing.Point(10, 158);
            this.tbSumCredit.Name = "tbSumCredit";
            this.tbSumCredit.Size = new System.Drawing.Size(125, 24);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.tbSumCredit);
            this.lbCreditRemain.AutoSize = true;
            this.lbCreditRemain.Location = new System.Drawing.Point(140, 189);
            this.lbCreditRemain.Name = "lbCreditRemain";
            this.lbCreditRemain.Text = "مانده :";
            this.srRemain.Location = new System.Drawing.Point(10, 186);
            this.srRemain.Name = "srRemain";
            this.srRemain.Size = new System.Drawing.Size(125, 24);
            this.groupBox2.Controls.Add(this.lbCreditRemain);
            this.groupBox2.Controls.Add(this.srRemain);
            this.tbCountPaid.ReadOnly = this.tbCountRemained.ReadOnly = this.tbUnpaid.ReadOnly = this.tbFirstUnpaidDate.ReadOnly
                = this.tbSumDebit.ReadOnly = this.tbSumCredit.ReadOnly = true;
            this.groupBox2.Location = new System.Drawing.Point(12, 30);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(270, 222);
            this.groupBox2.Text = "وضعيت وام";
            // 
            // groupBox4
            // 
            this.label9.Name = "label9";
            this.label17.Name = "label17";
            this.calvezaPrice2.Location = new System.Drawing.Point(10, 22);
            this.calvezaPrice2.Name = "calvezaPrice2";
            this.calvezaPrice2.ReadOnly = true;
            this.calvezaPrice2.Size = new System.Drawing.Size(125, 24);
            this.btnRegCheque.Location = new System.Drawing.Point(140, 22);
            this.btnRegCheque.Name = "btnRegCheque";
            this.btnRegCheque.Size = new System.Drawing.Size(115, 24);
            this.btnRegCheque.Text = "ثبت چک دريافتی";
            this.btnRegCheque.Click += new System.EventHandler(this.btnRegCheque_Click);
            this.btnViewCheques.Location = new System.Drawing.Point(140, 52);
            this.btnViewCheques.Name = "btnViewCheques";
            this.btnViewCheques.Size = new System.Drawing.Size(115, 26);
            this.btnViewCheques.Text = "اقساط و پرداختها (F4)";
            this.btnViewCheques.Click += new System.EventHandler(this.btnViewPayments_Click);
            this.groupBox4.Controls.Add(this.calvezaPrice2);
            this.groupBox4.Controls.Add(this.btnRegCheque);
            this.groupBox4.Controls.Add(this.btnViewCheques);
            this.groupBox4.Location = new System.Drawing.Point(12, 260);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(270, 90);
            this.groupBox4.Text = "چکها";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(152, 358);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(115, 26);
            this.button1.Text = "نوبت وام";
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // frmLoan
            // 
            this.AllowSetStyle = false;
            this.CheckSecurity = false;
            this.ClientSize = new System.Drawing.Size(760, 620);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.obneniaNavigator1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "frmLoan";
            this.Tag = "frmLoan";
            this.Text = "تسهيلات (وام)";
            this.Load += new System.EventHandler(this.frmMatter_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bsLoan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsLoan1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLoanDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLoanType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obneniaNavigator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPeriod)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button button1;

        /// <summary>The loan's columns as parameters of its insert (and, with the key, its update) procedure.</summary>
        static System.Data.SqlClient.SqlParameter[] LoanParameters(bool withKey)
        {
            var list = new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter>();
            foreach (string c in new[] { "xNo", "xPerson_", "xAccount_", "xLoanType", "xDate", "xPrice", "xCount", "xPeriodMonth", "xCommission",
                "xSumPrice", "xRegPaymentManual", "xPayment", "xPayment_", "xFirstPaymentDate", "xBankCode_", "xComments", "xSponser_",
                "xErrorPrice", "xErrorAccount_", "xPeriod_" })
                list.Add(new System.Data.SqlClient.SqlParameter("@" + c, null) { SourceColumn = c });
            if (withKey)
                list.Add(new System.Data.SqlClient.SqlParameter("@xRec", System.Data.SqlDbType.Int, 4, "xRec"));
            list.Add(new System.Data.SqlClient.SqlParameter("xUser", System.Data.SqlDbType.Int, 4));
            return list.ToArray();
        }

        #endregion
    }
}
