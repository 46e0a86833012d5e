#pragma warning disable 1591
namespace Loan {
    /// <summary>
    ///The persons of the person chooser (spPerson_Combo, the one procedure that the salary forms also call): the id (xPerson), the name (FullName) and the code (Code).
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class dsRegPersonAccount : global::System.Data.DataSet {
        private spPerson_ComboDataTable tablespPerson_Combo;

        public dsRegPersonAccount() {
            this.BeginInit();
            this.DataSetName = "dsRegPersonAccount";
            this.tablespPerson_Combo = new spPerson_ComboDataTable();
            base.Tables.Add(this.tablespPerson_Combo);
            this.EndInit();
        }

        public spPerson_ComboDataTable spPerson_Combo {
            get { return this.tablespPerson_Combo; }
        }

        public partial class spPerson_ComboDataTable : global::System.Data.TypedTableBase<global::System.Data.DataRow> {
            public spPerson_ComboDataTable() {
                this.TableName = "spPerson_Combo";
                this.Columns.Add("xPerson", typeof(int));
                this.Columns.Add("FullName", typeof(string));
                this.Columns.Add("Code", typeof(string));
            }

            public int Count {
                get { return this.Rows.Count; }
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new spPerson_ComboDataTable();
            }
        }
    }
}

namespace Loan.dsRegPersonAccountTableAdapters {
    public class spPerson_ComboTableAdapter : global::Loan.LoanTableAdapter {
        /// <summary>xWithAll 1 adds the row "all persons" (xPerson 0); xKind -2 lists persons of every kind.</summary>
        public virtual int Fill(global::Loan.dsRegPersonAccount.spPerson_ComboDataTable dataTable, int xWithAll, int xKind) {
            return FillFrom(dataTable, "dbo.spPerson_Combo", "@xWithAll", xWithAll, "@xKind", xKind);
        }
    }
}
