#pragma warning disable 1591
namespace Loan.Input.ds {
    /// <summary>
    ///The repayment form (frmLoanReturn): repayments (spLoanReturn_Select, its columns named as the procedure
    ///answers them, xID_Column, xDate_Column, …) with their rows, the person's loans (spLoan_Combo), the amounts
    ///due for a count of instalments (spLoanReturn_CalcPrices) and a loan's schedule.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class dsLoanReturn : global::System.Data.DataSet {
        private spLoanReturn_SelectDataTable tablespLoanReturn_Select;
        private spLoanReturnDetails_SelectDataTable tablespLoanReturnDetails_Select;
        private spLoan_ComboDataTable tablespLoan_Combo;
        private global::System.Data.DataTable tablespLoanReturn_CalcPrices;
        private global::System.Data.DataTable tablespLoanDetails_Select;

        public dsLoanReturn() {
            this.BeginInit();
            this.DataSetName = "dsLoanReturn";
            base.Tables.Add(this.tablespLoanReturn_Select = new spLoanReturn_SelectDataTable());
            base.Tables.Add(this.tablespLoanReturnDetails_Select = new spLoanReturnDetails_SelectDataTable());
            base.Tables.Add(this.tablespLoan_Combo = new spLoan_ComboDataTable());
            base.Tables.Add(this.tablespLoanReturn_CalcPrices = new global::System.Data.DataTable("spLoanReturn_CalcPrices"));
            this.tablespLoanReturn_CalcPrices.Columns.Add("xPaymentPrice_Column", typeof(long));
            this.tablespLoanReturn_CalcPrices.Columns.Add("xFinePrice_Column", typeof(long));
            this.tablespLoanReturn_CalcPrices.Columns.Add("xBenefitPrice_Column", typeof(long));
            this.tablespLoanReturn_CalcPrices.Columns.Add("xIsFullPayed", typeof(int));
            base.Tables.Add(this.tablespLoanDetails_Select = new global::System.Data.DataTable("spLoanDetails_Select"));
            this.Relations.Add(new global::System.Data.DataRelation("FK_spLoanReturn_Select_spLoanReturnDetails_Select",
                this.tablespLoanReturn_Select.Columns["xID_Column"], this.tablespLoanReturnDetails_Select.Columns["xLoanReturn_Column"], false));
            this.EndInit();
        }

        public spLoanReturn_SelectDataTable spLoanReturn_Select { get { return this.tablespLoanReturn_Select; } }
        public spLoanReturnDetails_SelectDataTable spLoanReturnDetails_Select { get { return this.tablespLoanReturnDetails_Select; } }
        public spLoan_ComboDataTable spLoan_Combo { get { return this.tablespLoan_Combo; } }
        public global::System.Data.DataTable spLoanReturn_CalcPrices { get { return this.tablespLoanReturn_CalcPrices; } }
        public global::System.Data.DataTable spLoanDetails_Select { get { return this.tablespLoanDetails_Select; } }

        public partial class spLoanReturn_SelectDataTable : global::System.Data.TypedTableBase<global::System.Data.DataRow> {
            public spLoanReturn_SelectDataTable() {
                this.TableName = "spLoanReturn_Select";
                global::System.Data.DataColumn xID = this.Columns.Add("xID_Column", typeof(int));
                xID.AutoIncrement = true;
                xID.AutoIncrementSeed = -1;
                xID.AutoIncrementStep = -1;
                this.Columns.Add("xDate_Column", typeof(string));
                this.Columns.Add("xPeriod_Column", typeof(int));
                this.Columns.Add("xComments_Column", typeof(string));
                this.Columns.Add("xUser_Creator_Column", typeof(int));
                this.Columns.Add("xUser_Editor_Column", typeof(int));
                this.Columns.Add("xNumber_TarakoneshCode_Column", typeof(int));
                this.Columns.Add("xDate_TarakoneshCode_Column", typeof(string));
                this.Columns.Add("PersonName", typeof(string));
                this.Columns.Add("xPerson_Column", typeof(int));
                this.Columns.Add("xBankCode_Column", typeof(int));
                this.Columns.Add("xPeriodName_Column", typeof(string));
                this.Columns.Add("xPaymentPrice_Column", typeof(long));
                this.Columns.Add("xFinePrice_Column", typeof(long));
                this.Columns.Add("xCountPayment_Column", typeof(int));
                this.Columns.Add("BankName", typeof(string));
                this.Columns.Add("LoanName", typeof(string));
                this.Columns.Add("xNameComboBox", typeof(string));
                this.Columns.Add("xLoan_Column", typeof(int));
                this.Columns.Add("xAleki_Column", typeof(int));
                this.Columns.Add("xPaid_Column", typeof(int));
                this.Columns.Add("xBenefitPrice_Column", typeof(long));
                this.Columns.Add("SUMDebit_Column", typeof(long));
                this.Columns.Add("SUMCredit_Column", typeof(long));
                this.Columns.Add("xRemained_Column", typeof(int));
                this.Columns.Add("FirstPayment", typeof(long));
                this.Columns.Add("Payment", typeof(long));
                this.Columns.Add("PlaceCode", typeof(string));
            }

            public global::System.Data.DataColumn xUser_Creator_Column { get { return this.Columns["xUser_Creator_Column"]; } }
            public global::System.Data.DataColumn xUser_Editor_Column { get { return this.Columns["xUser_Editor_Column"]; } }
            public global::System.Data.DataColumn xCountPaymentColumn { get { return this.Columns["xCountPayment_Column"]; } }
            public global::System.Data.DataColumn xDateColumn { get { return this.Columns["xDate_Column"]; } }
            public global::System.Data.DataColumn xPeriod_Column { get { return this.Columns["xPeriod_Column"]; } }
            public global::System.Data.DataColumn xLoan_Column { get { return this.Columns["xLoan_Column"]; } }
            public global::System.Data.DataColumn xPerson_Column { get { return this.Columns["xPerson_Column"]; } }
            public global::System.Data.DataColumn xBankCode_Column { get { return this.Columns["xBankCode_Column"]; } }

            protected override global::System.Data.DataTable CreateInstance() {
                return new spLoanReturn_SelectDataTable();
            }
        }

        public partial class spLoanReturnDetails_SelectDataTable : global::System.Data.TypedTableBase<global::System.Data.DataRow> {
            public spLoanReturnDetails_SelectDataTable() {
                this.TableName = "spLoanReturnDetails_Select";
                this.Columns.Add("xLoanReturn_Column", typeof(int));
                this.Columns.Add("xPrice", typeof(long));
                this.Columns.Add("xFine", typeof(long));
            }

            public global::System.Data.DataColumn xPriceColumn { get { return this.Columns["xPrice"]; } }
            public global::System.Data.DataColumn xFineColumn { get { return this.Columns["xFine"]; } }

            protected override global::System.Data.DataTable CreateInstance() {
                return new spLoanReturnDetails_SelectDataTable();
            }
        }

        public partial class spLoan_ComboDataTable : global::System.Data.TypedTableBase<spLoan_ComboRow> {
            public spLoan_ComboDataTable() {
                this.TableName = "spLoan_Combo";
                this.Columns.Add("xID_Column", typeof(int));
                this.Columns.Add("xPeriodName_Column", typeof(string));
                this.Columns.Add("xNameComboBox", typeof(string));
                this.Columns.Add("xFirstPayment", typeof(long));
                this.Columns.Add("FirstPayment", typeof(long));
                this.Columns.Add("Payment", typeof(long));
                this.Columns.Add("xIsFullPayed", typeof(int));
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new spLoan_ComboDataTable();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new spLoan_ComboRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(spLoan_ComboRow);
            }
        }

        public partial class spLoan_ComboRow : global::System.Data.DataRow {
            internal spLoan_ComboRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public int xIsFullPayed {
                get { return ((int)(this["xIsFullPayed"])); }
                set { this["xIsFullPayed"] = value; }
            }

            /// <summary>The loan's instalment (column Payment).</summary>
            public long xPayment {
                get { return ((long)(this["Payment"])); }
                set { this["Payment"] = value; }
            }

            public long xFirstPayment {
                get { return ((long)(this["xFirstPayment"])); }
                set { this["xFirstPayment"] = value; }
            }
        }
    }
}
