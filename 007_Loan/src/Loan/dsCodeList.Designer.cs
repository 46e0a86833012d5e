#pragma warning disable 1591
namespace Loan.Output.ds {
    /// <summary>
    ///The accounts of frmCodeList, as dbo.spCodeList returns them (filled through the form's own adapter).
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class dsCodeList : global::System.Data.DataSet {
        private spCodeListDataTable tablespCodeList;

        public dsCodeList() {
            this.BeginInit();
            this.DataSetName = "dsCodeList";
            this.tablespCodeList = new spCodeListDataTable();
            base.Tables.Add(this.tablespCodeList);
            this.EndInit();
        }

        public spCodeListDataTable spCodeList {
            get { return this.tablespCodeList; }
        }

        public partial class spCodeListDataTable : global::System.Data.TypedTableBase<global::System.Data.DataRow> {
            public spCodeListDataTable() {
                this.TableName = "spCodeList";
                this.Columns.Add("Type", typeof(int));
                this.Columns.Add("Acc", typeof(int));
                this.Columns.Add("Code", typeof(string));
                this.Columns.Add("FullName", typeof(string));
                this.Columns.Add("Condition", typeof(string));
                this.Columns.Add("Remain", typeof(long));
                this.Columns.Add("IsParent", typeof(int));
                this.Columns.Add("FCode", typeof(string));
                this.Columns.Add("_RowNumber_", typeof(int));
            }

            public int Count {
                get { return this.Rows.Count; }
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new spCodeListDataTable();
            }
        }
    }
}
