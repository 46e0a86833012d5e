#pragma warning disable 1591
namespace Loan.Input.ds {
    /// <summary>
    ///The loan form (frmLoan): the loans of the period (spLoan_Select) with their instalment schedules
    ///(spLoanDetails_Select, tLoanDetails) and the flow of the loan's account (_LoanCodeFlow_Select), the
    ///persons who have a loan, the loan types, a written instalment and the cheques received for a loan.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class dsLoan : global::System.Data.DataSet {
        private spLoan_SelectDataTable tablespLoan_Select;
        private spLoanDetails_SelectDataTable tablespLoanDetails_Select;
        private _LoanCodeFlow_SelectDataTable table_LoanCodeFlow_Select;
        private vPersonHasLoanDataTable tablevPersonHasLoan;
        private _SearchTitle_SelectDataTable table_SearchTitle_Select;
        private spLoanDetails_InsertUpdateDataTable tablespLoanDetails_InsertUpdate;
        private spLoanChequeAndPayment_SelectDataTable tablespLoanChequeAndPayment_Select;
        private tLoanDetailsDataTable tabletLoanDetails;

        public dsLoan() {
            this.BeginInit();
            this.DataSetName = "dsLoan";
            base.Tables.Add(this.tablespLoan_Select = new spLoan_SelectDataTable());
            base.Tables.Add(this.tablespLoanDetails_Select = new spLoanDetails_SelectDataTable());
            base.Tables.Add(this.table_LoanCodeFlow_Select = new _LoanCodeFlow_SelectDataTable());
            base.Tables.Add(this.tablevPersonHasLoan = new vPersonHasLoanDataTable());
            base.Tables.Add(this.table_SearchTitle_Select = new _SearchTitle_SelectDataTable());
            base.Tables.Add(this.tablespLoanDetails_InsertUpdate = new spLoanDetails_InsertUpdateDataTable());
            base.Tables.Add(this.tablespLoanChequeAndPayment_Select = new spLoanChequeAndPayment_SelectDataTable());
            base.Tables.Add(this.tabletLoanDetails = new tLoanDetailsDataTable());
            // A loan's schedule under the loan (bsLoanDetails); no constraint, the details of other periods stay.
            this.Relations.Add(new global::System.Data.DataRelation("spLoan_Select_spLoanDetails_Select",
                this.tablespLoan_Select.Columns["xRec"], this.tablespLoanDetails_Select.Columns["xLoan_"], false));
            this.EndInit();
        }

        public spLoan_SelectDataTable spLoan_Select { get { return this.tablespLoan_Select; } }
        public spLoanDetails_SelectDataTable spLoanDetails_Select { get { return this.tablespLoanDetails_Select; } }
        public _LoanCodeFlow_SelectDataTable _LoanCodeFlow_Select { get { return this.table_LoanCodeFlow_Select; } }
        public vPersonHasLoanDataTable vPersonHasLoan { get { return this.tablevPersonHasLoan; } }
        public _SearchTitle_SelectDataTable _SearchTitle_Select { get { return this.table_SearchTitle_Select; } }
        public spLoanDetails_InsertUpdateDataTable spLoanDetails_InsertUpdate { get { return this.tablespLoanDetails_InsertUpdate; } }
        public spLoanChequeAndPayment_SelectDataTable spLoanChequeAndPayment_Select { get { return this.tablespLoanChequeAndPayment_Select; } }
        public tLoanDetailsDataTable tLoanDetails { get { return this.tabletLoanDetails; } }

        public partial class spLoan_SelectDataTable : global::System.Data.TypedTableBase<global::System.Data.DataRow> {
            public spLoan_SelectDataTable() {
                this.TableName = "spLoan_Select";
                // A new loan's key counts down from -1 until its insert answers the stored one.
                global::System.Data.DataColumn xRec = this.Columns.Add("xRec", typeof(int));
                xRec.AutoIncrement = true;
                xRec.AutoIncrementSeed = -1;
                xRec.AutoIncrementStep = -1;
                this.Columns.Add("xNo", typeof(string));
                this.Columns.Add("xPerson_", typeof(int));
                this.Columns.Add("xAccount_", typeof(int));
                this.Columns.Add("xLoanType", typeof(int));
                this.Columns.Add("xDate", typeof(string));
                this.Columns.Add("xPrice", typeof(long));
                this.Columns.Add("xCount", typeof(int));
                this.Columns.Add("xPeriodMonth", typeof(int));
                this.Columns.Add("xCommission", typeof(long));
                this.Columns.Add("xSumPrice", typeof(long));
                this.Columns.Add("xRegPaymentManual", typeof(bool));
                this.Columns.Add("xPayment", typeof(long));
                this.Columns.Add("xPayment_", typeof(long));
                this.Columns.Add("xFirstPaymentDate", typeof(string));
                this.Columns.Add("xBankCode_", typeof(int));
                this.Columns.Add("xComments", typeof(string));
                this.Columns.Add("xSponser_", typeof(int));
                this.Columns.Add("xErrorPrice", typeof(long));
                this.Columns.Add("xErrorAccount_", typeof(int));
                this.Columns.Add("xAleki", typeof(string));
                this.Columns.Add("xPeriod_", typeof(int));
            }

            public global::System.Data.DataColumn xPeriod_Column { get { return this.Columns["xPeriod_"]; } }
            public global::System.Data.DataColumn xDateColumn { get { return this.Columns["xDate"]; } }
            public global::System.Data.DataColumn xNoColumn { get { return this.Columns["xNo"]; } }
            public global::System.Data.DataColumn xLoanTypeColumn { get { return this.Columns["xLoanType"]; } }
            public global::System.Data.DataColumn xRegPaymentManualColumn { get { return this.Columns["xRegPaymentManual"]; } }
            public global::System.Data.DataColumn xBankCode_Column { get { return this.Columns["xBankCode_"]; } }

            protected override global::System.Data.DataTable CreateInstance() {
                return new spLoan_SelectDataTable();
            }
        }

        public partial class spLoanDetails_SelectDataTable : global::System.Data.TypedTableBase<global::System.Data.DataRow> {
            public spLoanDetails_SelectDataTable() {
                this.TableName = "spLoanDetails_Select";
                this.Columns.Add("xLoanDetails_", typeof(int));
                this.Columns.Add("xLoan_", typeof(int));
                this.Columns.Add("xRow", typeof(int));
                this.Columns.Add("xUsanceDate", typeof(string));
                this.Columns.Add("xPrice", typeof(long));
                this.Columns.Add("xPaid", typeof(long));
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new spLoanDetails_SelectDataTable();
            }
        }

        public partial class _LoanCodeFlow_SelectDataTable : global::System.Data.TypedTableBase<global::System.Data.DataRow> {
            public _LoanCodeFlow_SelectDataTable() {
                this.TableName = "_LoanCodeFlow_Select";
                this.Columns.Add("xDate", typeof(string));
                this.Columns.Add("Article", typeof(int));
                this.Columns.Add("Comments", typeof(string));
                this.Columns.Add("Debit", typeof(long));
                this.Columns.Add("Credit", typeof(long));
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new _LoanCodeFlow_SelectDataTable();
            }
        }

        public partial class vPersonHasLoanDataTable : global::System.Data.TypedTableBase<vPersonHasLoanRow> {
            public vPersonHasLoanDataTable() {
                this.TableName = "vPersonHasLoan";
                this.Columns.Add("xPerson_", typeof(int));
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new vPersonHasLoanDataTable();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new vPersonHasLoanRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(vPersonHasLoanRow);
            }
        }

        public partial class _SearchTitle_SelectDataTable : global::System.Data.TypedTableBase<global::System.Data.DataRow> {
            public _SearchTitle_SelectDataTable() {
                this.TableName = "_SearchTitle_Select";
                this.Columns.Add("TitleCode", typeof(int));
                this.Columns.Add("TitleName", typeof(string));
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new _SearchTitle_SelectDataTable();
            }
        }

        public partial class spLoanDetails_InsertUpdateDataTable : global::System.Data.TypedTableBase<global::System.Data.DataRow> {
            public spLoanDetails_InsertUpdateDataTable() {
                this.TableName = "spLoanDetails_InsertUpdate";
                this.Columns.Add("xLoanDetails_", typeof(int));
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new spLoanDetails_InsertUpdateDataTable();
            }
        }

        public partial class spLoanChequeAndPayment_SelectDataTable : global::System.Data.TypedTableBase<spLoanChequeAndPayment_SelectRow> {
            public spLoanChequeAndPayment_SelectDataTable() {
                this.TableName = "spLoanChequeAndPayment_Select";
                this.Columns.Add("xSumChequePrice", typeof(long));
                this.Columns.Add("xSumPayment", typeof(long));
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new spLoanChequeAndPayment_SelectDataTable();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new spLoanChequeAndPayment_SelectRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(spLoanChequeAndPayment_SelectRow);
            }
        }

        public partial class tLoanDetailsDataTable : global::System.Data.TypedTableBase<tLoanDetailsRow> {
            public tLoanDetailsDataTable() {
                this.TableName = "tLoanDetails";
                this.Columns.Add("xLoanDetails_", typeof(int));
                this.Columns.Add("xLoan_", typeof(int));
                this.Columns.Add("xRow", typeof(int));
                this.Columns.Add("xUsanceDate", typeof(string));
                this.Columns.Add("xPrice", typeof(long));
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new tLoanDetailsDataTable();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tLoanDetailsRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(tLoanDetailsRow);
            }
        }

        public partial class vPersonHasLoanRow : global::System.Data.DataRow {
            internal vPersonHasLoanRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public int xPerson_ {
                get { return ((int)(this["xPerson_"])); }
                set { this["xPerson_"] = value; }
            }
        }

        public partial class spLoanChequeAndPayment_SelectRow : global::System.Data.DataRow {
            internal spLoanChequeAndPayment_SelectRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public long xSumChequePrice {
                get { return ((long)(this["xSumChequePrice"])); }
                set { this["xSumChequePrice"] = value; }
            }
        }

        public partial class tLoanDetailsRow : global::System.Data.DataRow {
            internal tLoanDetailsRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public string xUsanceDate {
                get { return ((string)(this["xUsanceDate"])); }
                set { this["xUsanceDate"] = value; }
            }
        }
    }
}

namespace Loan.Input.ds.dsLoanTableAdapters {
    public class vPersonHasLoanTableAdapter : global::Loan.LoanTableAdapter {
        public virtual int Fill(global::Loan.Input.ds.dsLoan.vPersonHasLoanDataTable dataTable) {
            return FillFrom(dataTable, "dbo.vPersonHasLoan_Select");
        }
    }

    public class _SearchTitle_SelectTableAdapter : global::Loan.LoanTableAdapter {
        /// <summary>The titles of kind xKind (50: the loan types), with an "all" row when xWithAll is 1.</summary>
        public virtual int Fill(global::Loan.Input.ds.dsLoan._SearchTitle_SelectDataTable dataTable, int xWithAll, int xKind) {
            return FillFrom(dataTable, "dbo._SearchTitle_Select", "@xWithAll", xWithAll, "@xKind", xKind);
        }
    }

    public class spLoanDetails_InsertUpdateTableAdapter : global::Loan.LoanTableAdapter {
        /// <summary>Writes instalment xRow of loan xLoan_ (its amount and due date, yyyy/MM/dd).</summary>
        public virtual int Fill(global::Loan.Input.ds.dsLoan.spLoanDetails_InsertUpdateDataTable dataTable, int? xLoan_, long? xPrice, string xUsanceDate, int xRow) {
            return FillFrom(dataTable, "dbo.spLoanDetails_InsertUpdate", "@xLoan_", xLoan_, "@xPrice", xPrice, "@xUsanceDate", xUsanceDate, "@xRow", xRow);
        }
    }

    public class spLoanChequeAndPayment_SelectTableAdapter : global::Loan.LoanTableAdapter {
        public virtual int Fill(global::Loan.Input.ds.dsLoan.spLoanChequeAndPayment_SelectDataTable dataTable, int? xLoan_) {
            return FillFrom(dataTable, "dbo.spLoanChequeAndPayment_Select", "@xLoan_", xLoan_);
        }
    }

    public class tLoanDetailsTableAdapter : global::Loan.LoanTableAdapter {
        /// <summary>The stored instalments of loan xLoan_ in their order.</summary>
        public virtual int Fill(global::Loan.Input.ds.dsLoan.tLoanDetailsDataTable dataTable, int xLoan_) {
            return FillFrom(dataTable, "dbo.tLoanDetails_Select", "@xLoan_", xLoan_);
        }
    }
}
