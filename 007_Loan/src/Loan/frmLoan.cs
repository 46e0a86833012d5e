/*
 * Builds the loan entry window on top of a shared base form by handing that base form the dataset
 * tables, SQL adapters, a navigator and an ordered list of entry controls. The constructor is the
 * whole flow. It registers the loan, loan detail and code-flow tables with their adapters and
 * shares that list with the navigator. It fills the adapter parameters with the requested loan
 * number, the current period and the current user. It sets column defaults, loads two lookup
 * tables over one common connection string, and then attaches a column-change handler and an F4
 * shortcut for the payments list.
 */
using System;
using System.Windows.Forms;
using Lib;
using static Lib.Datum;
using static Lib.GeneralMenu;
using Components;
using System.Collections.Generic;
using Accounting;
using Accounting.Input;
using Accounting.Datums;
using Accounting.Datums.Settlings;
using Loan.Datums;
using Loan.DatumReports;

namespace Loan
{
    public partial class frmLoan : frmBase
    {
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.BindingSource bsLoan;
        private System.Data.SqlClient.SqlConnection sqlConnection1;
        private Lib.obneniaNavigator obneniaNavigator1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox tbAleki;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private Components.CalvezaPrice tbSumDebit;
        private Components.CalvezaPrice tbSumCredit;
        private Accounting.Hesab.ShowRemain srRemain;
        private System.Windows.Forms.Label lbCreditRemain;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private Components.obneniaDateTextbox tbFirstUnpaidDate;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox tbUnpaid;
        private Components.CalvezaPrice tbCountRemained;
        private Components.CalvezaPrice tbCountPaid;
        private System.Data.SqlClient.SqlCommand sqlCommand2;
        private System.Data.SqlClient.SqlDataAdapter sqldaGetPaymentStatus;
        private Loan.Input.ds.dsLoan dsLoan1;
        private System.Windows.Forms.BindingSource bsLoanDetails;
        /// <summary>
        /// Its xCodePID parameter starts at -1 in the constructor, and its period parameter is set
        /// to the current period.
        /// </summary>
        private System.Data.SqlClient.SqlDataAdapter sqldaLoanCodeFlow;
        private System.Data.SqlClient.SqlCommand sqlCommand6;
        private Components.obneniaDateTextbox tbDate;
        private System.Windows.Forms.TextBox tbNo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbComments;
        private Components.CalvezaPrice tbPayment;
        private System.Windows.Forms.Label label13;
        private Components.obneniaDateTextbox tbFirstPaymentDate;
        private System.Windows.Forms.Label label8;
        private Components.CalvezaPrice tbSumPrice;
        private Components.CalvezaPrice tbCommission;
        private System.Windows.Forms.Label label14;
        private Components.NumericUpDown tbPeriod;
        private Components.NumericUpDown tbCount;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblAccount;
        private Components.CalvezaPrice tbPrice;
        private System.Windows.Forms.Label lblSponserName;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.BindingSource bsPerson;
        private Accounting.SelectCodeNew cmxBankcode;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.BindingSource bsCodeHasNotLoan;
        private System.Windows.Forms.BindingSource bsPersonHasLoanRem;
        private Loan.Input.ds.dsLoanTableAdapters.vPersonHasLoanTableAdapter vPersonHasLoanTableAdapter;
        private Components.UPersonAccount cmxPersonAccount;
        private Components.obneniaComboBoxPro cmxLoanCode;
        private Components.MultiColumnComboBox multiColumnComboBox1;
        private Components.UPersonCombo cmxPerson;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private Components.CalvezaPrice calvezaPrice2;
        private System.Windows.Forms.Button btnViewCheques;
        private Components.obneniaRadCheckBox btnRegCheque;
        private Components.CalvezaPrice tbErrorPrice;
        private System.Windows.Forms.Label label22;
        private Components.UPersonCombo cmxSponser;
        private Components.UPersonAccount cmxErrorAccount;
        private Components.obneniaComboBoxPro obneniaComboBoxPro1;
        private Components.MultiColumnComboBox multiColumnComboBox3;
        private System.Windows.Forms.Label label23;
        /// <summary>
        /// This is the main loan adapter. The constructor sets its select parameters to the
        /// requested loan number and the current period, and sets the xUser parameter on both its
        /// insert and update commands.
        /// </summary>
        private System.Data.SqlClient.SqlDataAdapter sqldaLoan;
        private System.Data.SqlClient.SqlCommand sqlDeleteCommand;
        private System.Data.SqlClient.SqlCommand sqlInsertCommand;
        private System.Data.SqlClient.SqlCommand sqlCommand3;
        private System.Data.SqlClient.SqlCommand sqlUpdateCommand;
        private System.Windows.Forms.BindingSource bsLoanType;
        private Loan.Input.ds.dsLoanTableAdapters._SearchTitle_SelectTableAdapter _SearchTitle_SelectTableAdapter;
        private Components.obneniaComboBoxPro cmxLoanType;
        private System.Data.SqlClient.SqlDataAdapter sqldaLoanDetails;
        private System.Data.SqlClient.SqlCommand sqlCommand7;
        private System.Data.SqlClient.SqlCommand sqlCommand8;
        private Loan.Input.ds.dsLoanTableAdapters.spLoanDetails_InsertUpdateTableAdapter spLoanDetails_InsertUpdateTableAdapter;
        private Loan.Input.ds.dsLoanTableAdapters.spLoanChequeAndPayment_SelectTableAdapter spLoanChequeAndPayment_SelectTableAdapter;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private Components.CheckBox chbRegPaymentManual;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Both public fields start at -1; this class never reads or changes them.
        /// </summary>
        public int _State = -1;
        public int LastCode = -1;
        /// <summary>
        /// Opens on the current period's loans as a user screen (a tile, or the debtors list's
        /// insert key, which then starts a new loan).
        /// </summary>
        public frmLoan()
            : this(ShowForms.Which.User, Util.xCurPeriod_.ToString(), "")
        {
        }
        /// <summary>
        /// xWhich decides whether ShowForms.ReSet runs first, and xLoan_ becomes the loan-number
        /// filter of the main select.
        /// </summary>
        public frmLoan(ShowForms.Which xWhich, string xPeriod_, string xLoan_)
            : base()
        {
            InitializeComponent();
            if (xWhich == ShowForms.Which.New)
            {
                ShowForms.ReSet();
            }
            // The navigator must be assigned before its pdats property is set two lines below.
            Navigator = this.obneniaNavigator1;
            // The order is loan, then details, then code flow. Only the code-flow entry passes
            // false as a fourth argument; the other two use the Organ default.
            pdats.AddRange(new Organ[] { 
                new Organ(dsLoan1, "spLoan_Select", sqldaLoan),
                new Organ(dsLoan1, "spLoanDetails_Select", sqldaLoanDetails),
                new Organ(dsLoan1, "_LoanCodeFlow_Select", sqldaLoanCodeFlow,false) });
            // The navigator receives this same list object, so an entry added to pdats later is
            // visible to the navigator too.
            Navigator.pdats = pdats;
            sqldaLoanCodeFlow.SelectCommand.Parameters["@LoanCode"].Value = -1;
            sqldaLoan.SelectCommand.Parameters["xNo"].Value = xLoan_;
            sqldaLoanCodeFlow.SelectCommand.Parameters["@Year"].Value = Util.xCurPeriod_.ToString();
            // The chained assignment gives the insert and update commands the same user value, so
            // new and edited loans both carry the current user.
            sqldaLoan.InsertCommand.Parameters["xUser"].Value = sqldaLoan.UpdateCommand.Parameters["xUser"].Value = Util.xCurUser_;

            // New loan rows default to the current period, which matches the period filter on the
            // select below, so rows added here stay within the loaded set.
            dsLoan1.spLoan_Select.xPeriod_Column.DefaultValue = Util.xCurPeriod_;
            sqldaLoan.SelectCommand.Parameters["xPeriod_"].Value = Util.xCurPeriod_;

            string xDate = Util.xCurDate;
            // The check compares strings, not dates, so it is correct only while the date strings
            // sort in date order. If the current date is before the period start or after the
            // period end, new rows take the period end date. A current date inside the period is
            // kept as it is.
            if (Util.xCurPeriodStartDate.CompareTo(Util.xCurDate) > 0 || Util.xCurPeriodEndDate.CompareTo(Util.xCurDate) < 0)
            {
                xDate = Util.xCurPeriodEndDate;
            }
            else
                xDate = Util.xCurDate;
            // The chosen date becomes the default for every new loan row's date column.
            dsLoan1.spLoan_Select.xDateColumn.DefaultValue = xDate;

            // Only the loan number is registered here, bound through bsLoan to the xNo column.
            DVCs = new DVCs() {
                new DVC(this.bsLoan, "xNo", dsLoan1.spLoan_Select.xNoColumn, false,false,"","")
            };
            // The base form receives the controls in this list order.
            ControlArray = new List<Control>() {
                cmxPerson,
                tbNo,
                cmxLoanType,
                tbDate,
                tbPrice,
                tbCount,
                tbPeriod,
                tbCommission,
                tbSumPrice,

                chbRegPaymentManual,
                tbPayment,

                tbFirstPaymentDate,
                cmxBankcode,
                tbComments,
                
                cmxSponser,
                
                tbErrorPrice,
                cmxErrorAccount,
                tbAleki
            };

            // One chained assignment gives the three typed table adapters the same connection
            // string. This has to happen before the Fill calls that follow, because those calls
            // open these connections.
            spLoanDetails_InsertUpdateTableAdapter.Connection.ConnectionString = vPersonHasLoanTableAdapter.Connection.ConnectionString = _SearchTitle_SelectTableAdapter.Connection.ConnectionString = Organ.GetConnectionStr();
            
            // Loads the borrower lookup table.
            vPersonHasLoanTableAdapter.Fill(dsLoan1.vPersonHasLoan);
            // The second and third arguments, 0 and 50, go straight to the search adapter's query.
            _SearchTitle_SelectTableAdapter.Fill(dsLoan1._SearchTitle_Select, 0, 50);

            // The handler is attached only to spLoan_Select, so the two fills above, which load
            // other tables, never raise it.
            this.dsLoan1.spLoan_Select.ColumnChanging += new System.Data.DataColumnChangeEventHandler(this.spLoan_Select_ColumnChanging);

            // The shortcut runs the same handler as the payments button, so F4 and a click do the
            // same thing.
            PrivateShortcuts = new List<mnItem> { new mnItem("مشاهده لیست پرداختها",new EventHandler(btnViewPayments_Click), System.Windows.Forms.Keys.F4)};
        }
        #region SyncUpDown
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        #endregion

        #region Dispose
        /// <summary>
        /// The container holds the designer components and is released only on explicit disposal;
        /// the base class then disposes its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
