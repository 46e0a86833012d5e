#pragma warning disable 1591
namespace Loan.Input.ds {
    /// <summary>
    ///The deposit form (frmDeposit): the deposits (spDeposit_Select), their depositors (spDepositDetails_Select:
    ///Code_ the person, Customer_bid_ the person's deposit account) and the persons who deposit (spDepositCodeList).
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class dsDeposit : global::System.Data.DataSet {
        private spDeposit_SelectDataTable tablespDeposit_Select;
        private spDepositDetails_SelectDataTable tablespDepositDetails_Select;
        private spDepositCodeListDataTable tablespDepositCodeList;

        public dsDeposit() {
            this.BeginInit();
            this.DataSetName = "dsDeposit";
            base.Tables.Add(this.tablespDeposit_Select = new spDeposit_SelectDataTable());
            base.Tables.Add(this.tablespDepositDetails_Select = new spDepositDetails_SelectDataTable());
            base.Tables.Add(this.tablespDepositCodeList = new spDepositCodeListDataTable());
            // A depositor line belongs to its deposit through xKind_, which follows the deposit's key on insert.
            this.Relations.Add(new global::System.Data.DataRelation("spDeposit_Select_spDepositDetails_Select",
                this.tablespDeposit_Select.Columns["xDeposit_"], this.tablespDepositDetails_Select.Columns["xKind_"], true));
            this.EndInit();
        }

        public spDeposit_SelectDataTable spDeposit_Select { get { return this.tablespDeposit_Select; } }
        public spDepositDetails_SelectDataTable spDepositDetails_Select { get { return this.tablespDepositDetails_Select; } }
        public spDepositCodeListDataTable spDepositCodeList { get { return this.tablespDepositCodeList; } }

        public partial class spDeposit_SelectDataTable : global::System.Data.TypedTableBase<global::System.Data.DataRow> {
            public spDeposit_SelectDataTable() {
                this.TableName = "spDeposit_Select";
                global::System.Data.DataColumn key = this.Columns.Add("xDeposit_", typeof(int));
                key.AutoIncrement = true;
                key.AutoIncrementSeed = -1;
                key.AutoIncrementStep = -1;
                this.Columns.Add("xDate_", typeof(string));
                this.Columns.Add("xComments_", typeof(string));
                this.Columns.Add("xPeriod_", typeof(int));
                this.Columns.Add("xSth_", typeof(int));
                this.Columns.Add("xBankCode_", typeof(int));
                this.Columns.Add("xUser_Creator_", typeof(int));
                this.Columns.Add("xUser_Editor_", typeof(int));
                this.Columns.Add("xIsSingle", typeof(bool));
                this.Columns.Add("xAppSpec_", typeof(int));
                this.Columns.Add("xKind_", typeof(int));
                this.Columns.Add("xAmhaperdakht_", typeof(string));
                this.Columns.Add("xSumPrice", typeof(long));
            }

            public global::System.Data.DataColumn xIsSingleColumn { get { return this.Columns["xIsSingle"]; } }
            public global::System.Data.DataColumn xKind_Column { get { return this.Columns["xKind_"]; } }
            public global::System.Data.DataColumn xPeriod_Column { get { return this.Columns["xPeriod_"]; } }
            public global::System.Data.DataColumn xDateColumn { get { return this.Columns["xDate_"]; } }
            public global::System.Data.DataColumn xBankCode_Column { get { return this.Columns["xBankCode_"]; } }
            public global::System.Data.DataColumn xUser_Creator_Column { get { return this.Columns["xUser_Creator_"]; } }
            public global::System.Data.DataColumn xUser_Editor_Column { get { return this.Columns["xUser_Editor_"]; } }
            public global::System.Data.DataColumn xSumPriceColumn { get { return this.Columns["xSumPrice"]; } }

            protected override global::System.Data.DataTable CreateInstance() {
                return new spDeposit_SelectDataTable();
            }
        }

        public partial class spDepositDetails_SelectDataTable : global::System.Data.TypedTableBase<spDepositDetails_SelectRow> {
            public spDepositDetails_SelectDataTable() {
                this.TableName = "spDepositDetails_Select";
                global::System.Data.DataColumn key = this.Columns.Add("xDeposit_", typeof(int));
                key.AutoIncrement = true;
                key.AutoIncrementSeed = -1;
                key.AutoIncrementStep = -1;
                this.Columns.Add("xKind_", typeof(int));
                this.Columns.Add("Code_", typeof(int));
                this.Columns.Add("Customer_bid_", typeof(int));
                this.Columns.Add("Price_", typeof(long));
                this.Columns.Add("ArticleDetails", typeof(int));
                this.Columns.Add("No_", typeof(string));
                this.Columns.Add("Person_Name", typeof(string));
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new spDepositDetails_SelectDataTable();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new spDepositDetails_SelectRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(spDepositDetails_SelectRow);
            }
        }

        public partial class spDepositCodeListDataTable : global::System.Data.TypedTableBase<spDepositCodeListRow> {
            public spDepositCodeListDataTable() {
                this.TableName = "spDepositCodeList";
                this.Columns.Add("xPerson_", typeof(int));
                this.Columns.Add("xCode_", typeof(int));
                this.Columns.Add("No_", typeof(string));
                this.Columns.Add("Person_Name", typeof(string));
                this.Columns.Add("Sanavat_", typeof(int));
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new spDepositCodeListDataTable();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new spDepositCodeListRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(spDepositCodeListRow);
            }
        }

        /// <summary>A depositor line: xPerson_ is column Code_, xCode_ the deposit account Customer_bid_.</summary>
        public partial class spDepositDetails_SelectRow : global::System.Data.DataRow {
            internal spDepositDetails_SelectRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public int xCode_ { get { return ((int)(this["Customer_bid_"])); } set { this["Customer_bid_"] = value; } }
            public int xPerson_ { get { return ((int)(this["Code_"])); } set { this["Code_"] = value; } }
            public string xNo { get { return ((string)(this["No_"])); } set { this["No_"] = value; } }
            public string xPerson_Name { get { return ((string)(this["Person_Name"])); } set { this["Person_Name"] = value; } }
            public long xPrice { get { return ((long)(this["Price_"])); } set { this["Price_"] = value; } }
        }

        /// <summary>A depositor: the person, the deposit account (xCode_), the company number (No_) and name (Person_Name), the years of service (Sanavat_).</summary>
        public partial class spDepositCodeListRow : global::System.Data.DataRow {
            internal spDepositCodeListRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public int xPerson_ { get { return ((int)(this["xPerson_"])); } set { this["xPerson_"] = value; } }
            public int xCode_ { get { return ((int)(this["xCode_"])); } set { this["xCode_"] = value; } }
            public string xNo { get { return ((string)(this["No_"])); } set { this["No_"] = value; } }
            public string xPersonName { get { return ((string)(this["Person_Name"])); } set { this["Person_Name"] = value; } }
        }
    }
}

namespace Loan.Input.ds.dsDepositTableAdapters {
    public class spDepositCodeListTableAdapter : global::Loan.LoanTableAdapter {
        public virtual int Fill(global::Loan.Input.ds.dsDeposit.spDepositCodeListDataTable dataTable) {
            return FillFrom(dataTable, "dbo.spDepositCodeList");
        }
    }
}
