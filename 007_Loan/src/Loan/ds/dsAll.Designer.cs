#pragma warning disable 1591
namespace Loan.ds {
    /// <summary>
    ///Account remains: of one account (spCode_Remain) and of a parent account with its turnover (spParentCodeRemain).
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class dsAll : global::System.Data.DataSet {
        private spCode_RemainDataTable tablespCode_Remain;
        private spParentCodeRemainDataTable tablespParentCodeRemain;

        public dsAll() {
            this.BeginInit();
            this.DataSetName = "dsAll";
            this.tablespCode_Remain = new spCode_RemainDataTable();
            base.Tables.Add(this.tablespCode_Remain);
            this.tablespParentCodeRemain = new spParentCodeRemainDataTable();
            base.Tables.Add(this.tablespParentCodeRemain);
            this.EndInit();
        }

        public spCode_RemainDataTable spCode_Remain {
            get { return this.tablespCode_Remain; }
        }

        public spParentCodeRemainDataTable spParentCodeRemain {
            get { return this.tablespParentCodeRemain; }
        }

        public partial class spCode_RemainDataTable : global::System.Data.TypedTableBase<spCode_RemainRow> {
            public spCode_RemainDataTable() {
                this.TableName = "spCode_Remain";
                this.Columns.Add("xRemain", typeof(long));
            }

            public spCode_RemainRow this[int index] {
                get { return ((spCode_RemainRow)(this.Rows[index])); }
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new spCode_RemainDataTable();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new spCode_RemainRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(spCode_RemainRow);
            }
        }

        public partial class spParentCodeRemainDataTable : global::System.Data.TypedTableBase<spParentCodeRemainRow> {
            public spParentCodeRemainDataTable() {
                this.TableName = "spParentCodeRemain";
                this.Columns.Add("xRemain", typeof(long));
                this.Columns.Add("xDebitFlow", typeof(long));
                this.Columns.Add("xCreditFlow", typeof(long));
            }

            public spParentCodeRemainRow this[int index] {
                get { return ((spParentCodeRemainRow)(this.Rows[index])); }
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new spParentCodeRemainDataTable();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new spParentCodeRemainRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(spParentCodeRemainRow);
            }
        }

        public partial class spCode_RemainRow : global::System.Data.DataRow {
            internal spCode_RemainRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public long xRemain {
                get { return ((long)(this["xRemain"])); }
                set { this["xRemain"] = value; }
            }
        }

        public partial class spParentCodeRemainRow : global::System.Data.DataRow {
            internal spParentCodeRemainRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public long xRemain {
                get { return ((long)(this["xRemain"])); }
                set { this["xRemain"] = value; }
            }

            public long xDebitFlow {
                get { return ((long)(this["xDebitFlow"])); }
                set { this["xDebitFlow"] = value; }
            }

            public long xCreditFlow {
                get { return ((long)(this["xCreditFlow"])); }
                set { this["xCreditFlow"] = value; }
            }
        }
    }
}
