#pragma warning disable 1591
namespace Loan {
    /// <summary>
    ///The person list (spPersonListSimple) and a person's accounts of one type (spPersonAccountList).
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class dsPersonList : global::System.Data.DataSet {
        private spPersonListSimpleDataTable tablespPersonListSimple;
        private spPersonAccountListDataTable tablespPersonAccountList;

        public dsPersonList() {
            this.BeginInit();
            this.DataSetName = "dsPersonList";
            this.tablespPersonListSimple = new spPersonListSimpleDataTable();
            base.Tables.Add(this.tablespPersonListSimple);
            this.tablespPersonAccountList = new spPersonAccountListDataTable();
            base.Tables.Add(this.tablespPersonAccountList);
            this.EndInit();
        }

        public spPersonListSimpleDataTable spPersonListSimple {
            get { return this.tablespPersonListSimple; }
        }

        public spPersonAccountListDataTable spPersonAccountList {
            get { return this.tablespPersonAccountList; }
        }

        public partial class spPersonListSimpleDataTable : global::System.Data.TypedTableBase<global::System.Data.DataRow> {
            public spPersonListSimpleDataTable() {
                this.TableName = "spPersonListSimple";
                this.Columns.Add("Person", typeof(int));
                this.Columns.Add("Code", typeof(string));
                this.Columns.Add("FullName", typeof(string));
                this.Columns.Add("NationalCode", typeof(string));
                this.Columns.Add("PersonType", typeof(int));
                this.Columns.Add("TuitionList", typeof(string));
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new spPersonListSimpleDataTable();
            }
        }

        public partial class spPersonAccountListDataTable : global::System.Data.TypedTableBase<global::System.Data.DataRow> {
            public spPersonAccountListDataTable() {
                this.TableName = "spPersonAccountList";
                this.Columns.Add("Code", typeof(int));
                this.Columns.Add("FCode", typeof(int));
                this.Columns.Add("CodeName", typeof(string));
                this.Columns.Add("CCodeName", typeof(string));
                this.Columns.Add("RegDate", typeof(string));
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new spPersonAccountListDataTable();
            }
        }
    }
}

namespace Loan.dsPersonListTableAdapters {
    public class spPersonListSimpleTableAdapter : global::Loan.LoanTableAdapter {
        public virtual int Fill(global::Loan.dsPersonList.spPersonListSimpleDataTable dataTable) {
            return FillFrom(dataTable, "dbo.spPersonListSimple");
        }
    }

    public class spPersonAccountListTableAdapter : global::Loan.LoanTableAdapter {
        public virtual int Fill(global::Loan.dsPersonList.spPersonAccountListDataTable dataTable, int Person, int AccountType) {
            return FillFrom(dataTable, "dbo.spPersonAccountList", "@Person", Person, "@AccountType", AccountType);
        }
    }
}
