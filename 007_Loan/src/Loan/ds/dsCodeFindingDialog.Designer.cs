#pragma warning disable 1591
namespace Loan.ds {
    /// <summary>
    ///The account codes of the code picker (acc_CodePicker_Combo).
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class dsCodeFindingDialog : global::System.Data.DataSet {
        public partial class acc_CodePicker_ComboDataTable : global::System.Data.TypedTableBase<global::System.Data.DataRow> {
            public acc_CodePicker_ComboDataTable() {
                this.TableName = "acc_CodePicker_Combo";
                this.Columns.Add("ACC", typeof(int));
                this.Columns.Add("CODE", typeof(string));
                this.Columns.Add("NAME", typeof(string));
            }

            public int Count {
                get { return this.Rows.Count; }
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new acc_CodePicker_ComboDataTable();
            }
        }
    }
}
