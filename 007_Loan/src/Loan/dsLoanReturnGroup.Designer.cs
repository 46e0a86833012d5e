#pragma warning disable 1591
namespace Loan.Input.ds {
    /// <summary>
    ///Group repayment (frmLoanReturnGroup): the group (spLoanReturnGroup_Select), its repayment lines
    ///(spLoanReturn_Select, one a loan) and the loans with instalments due by a date (spGetLoanRemainList).
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class dsLoanReturnGroup : global::System.Data.DataSet {
        private spLoanReturnGroup_SelectDataTable tablespLoanReturnGroup_Select;
        private spLoanReturn_SelectDataTable tablespLoanReturn_Select;
        private spGetLoanRemainListDataTable tablespGetLoanRemainList;

        public dsLoanReturnGroup() {
            this.BeginInit();
            this.DataSetName = "dsLoanReturnGroup";
            base.Tables.Add(this.tablespLoanReturnGroup_Select = new spLoanReturnGroup_SelectDataTable());
            base.Tables.Add(this.tablespLoanReturn_Select = new spLoanReturn_SelectDataTable());
            base.Tables.Add(this.tablespGetLoanRemainList = new spGetLoanRemainListDataTable());
            // The lines follow their group's key when its insert answers the stored one.
            this.Relations.Add(new global::System.Data.DataRelation("FK_spLoanReturnGroup_Select_spLoanReturn_Select",
                this.tablespLoanReturnGroup_Select.Columns["xLoanReturnGroup_"], this.tablespLoanReturn_Select.Columns["xLoanReturnGroup_"], true));
            this.EndInit();
        }

        public spLoanReturnGroup_SelectDataTable spLoanReturnGroup_Select { get { return this.tablespLoanReturnGroup_Select; } }
        public spLoanReturn_SelectDataTable spLoanReturn_Select { get { return this.tablespLoanReturn_Select; } }
        public spGetLoanRemainListDataTable spGetLoanRemainList { get { return this.tablespGetLoanRemainList; } }

        static global::System.Data.DataColumn Key(global::System.Data.DataTable t, string name) {
            global::System.Data.DataColumn c = t.Columns.Add(name, typeof(int));
            c.AutoIncrement = true;
            c.AutoIncrementSeed = -1;
            c.AutoIncrementStep = -1;
            return c;
        }

        public partial class spLoanReturnGroup_SelectDataTable : global::System.Data.TypedTableBase<global::System.Data.DataRow> {
            public spLoanReturnGroup_SelectDataTable() {
                this.TableName = "spLoanReturnGroup_Select";
                Key(this, "xLoanReturnGroup_");
                this.Columns.Add("xDate", typeof(string));
                this.Columns.Add("xComments", typeof(string));
                this.Columns.Add("xPeriod_", typeof(int));
                this.Columns.Add("xUser_Creator_", typeof(int));
                this.Columns.Add("xUser_Editor_", typeof(int));
                this.Columns.Add("xPaymentPrice", typeof(long));
                this.Columns.Add("xSumFinePrice", typeof(long));
                this.Columns.Add("xSumPrice", typeof(long));
            }

            public global::System.Data.DataColumn xSumPriceColumn { get { return this.Columns["xSumPrice"]; } }
            public global::System.Data.DataColumn xUser_Editor_Column { get { return this.Columns["xUser_Editor_"]; } }
            public global::System.Data.DataColumn xUser_Creator_Column { get { return this.Columns["xUser_Creator_"]; } }
            public global::System.Data.DataColumn xPeriod_Column { get { return this.Columns["xPeriod_"]; } }
            public global::System.Data.DataColumn xDateColumn { get { return this.Columns["xDate"]; } }

            protected override global::System.Data.DataTable CreateInstance() {
                return new spLoanReturnGroup_SelectDataTable();
            }
        }

        public partial class spLoanReturn_SelectDataTable : global::System.Data.TypedTableBase<spLoanReturn_SelectRow> {
            public spLoanReturn_SelectDataTable() {
                this.TableName = "spLoanReturn_Select";
                Key(this, "xLoanReturn_");
                this.Columns.Add("xLoanReturnGroup_", typeof(int));
                this.Columns.Add("xRow", typeof(int));
                this.Columns.Add("xLoanCode_", typeof(int));
                this.Columns.Add("xLoanCode", typeof(string));
                this.Columns.Add("xFullName", typeof(string));
                this.Columns.Add("xPerson_", typeof(int));
                this.Columns.Add("xLoan_", typeof(int));
                this.Columns.Add("xLoanNo", typeof(int));
                this.Columns.Add("xCountPayment", typeof(int));
                this.Columns.Add("xPaymentPrice", typeof(long));
                this.Columns.Add("xSumFinePrice", typeof(long));
                this.Columns.Add("xBankCode_", typeof(int));
                this.Columns.Add("xPeriod_", typeof(int));
                this.Columns.Add("xDate", typeof(string));
                this.Columns.Add("xUser_Creator_", typeof(int));
                this.Columns.Add("xUser_Editor_", typeof(int));
            }

            public global::System.Data.DataColumn xUser_Editor_Column { get { return this.Columns["xUser_Editor_"]; } }
            public global::System.Data.DataColumn xUser_Creator_Column { get { return this.Columns["xUser_Creator_"]; } }
            public global::System.Data.DataColumn xBankCode_Column { get { return this.Columns["xBankCode_"]; } }
            public global::System.Data.DataColumn xPeriod_Column { get { return this.Columns["xPeriod_"]; } }
            public global::System.Data.DataColumn xDateColumn { get { return this.Columns["xDate"]; } }
            public global::System.Data.DataColumn xPaymentPriceColumn { get { return this.Columns["xPaymentPrice"]; } }
            public global::System.Data.DataColumn xSumFinePriceColumn { get { return this.Columns["xSumFinePrice"]; } }

            protected override global::System.Data.DataTable CreateInstance() {
                return new spLoanReturn_SelectDataTable();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new spLoanReturn_SelectRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(spLoanReturn_SelectRow);
            }
        }

        public partial class spGetLoanRemainListDataTable : global::System.Data.TypedTableBase<spGetLoanRemainListRow> {
            public spGetLoanRemainListDataTable() {
                this.TableName = "spGetLoanRemainList";
                this.Columns.Add("xLoan_", typeof(int));
                this.Columns.Add("xLoanCode_", typeof(int));
                this.Columns.Add("xLoanCode", typeof(string));
                this.Columns.Add("xFullName", typeof(string));
                this.Columns.Add("xLoanNo", typeof(int));
                this.Columns.Add("xPaymentType", typeof(int));
                this.Columns.Add("xRemainPrice", typeof(long));
                this.Columns.Add("xPaymentPrice", typeof(long));
                this.Columns.Add("xFirstDate", typeof(string));
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new spGetLoanRemainListDataTable();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new spGetLoanRemainListRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(spGetLoanRemainListRow);
            }
        }

        public partial class spLoanReturn_SelectRow : global::System.Data.DataRow {
            internal spLoanReturn_SelectRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public int xLoanReturnGroup_ { get { return ((int)(this["xLoanReturnGroup_"])); } set { this["xLoanReturnGroup_"] = value; } }
            public int xLoanCode_ { get { return ((int)(this["xLoanCode_"])); } set { this["xLoanCode_"] = value; } }
            public string xFullName { get { return ((string)(this["xFullName"])); } set { this["xFullName"] = value; } }
            public string xLoanCode { get { return ((string)(this["xLoanCode"])); } set { this["xLoanCode"] = value; } }
            public int xLoan_ { get { return ((int)(this["xLoan_"])); } set { this["xLoan_"] = value; } }
            public int xLoanNo { get { return ((int)(this["xLoanNo"])); } set { this["xLoanNo"] = value; } }
            public int xCountPayment { get { return ((int)(this["xCountPayment"])); } set { this["xCountPayment"] = value; } }
            public int xRow { get { return ((int)(this["xRow"])); } set { this["xRow"] = value; } }
            public long xPaymentPrice { get { return ((long)(this["xPaymentPrice"])); } set { this["xPaymentPrice"] = value; } }
        }

        public partial class spGetLoanRemainListRow : global::System.Data.DataRow {
            internal spGetLoanRemainListRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public string xFullName { get { return ((string)(this["xFullName"])); } set { this["xFullName"] = value; } }
            public string xFirstDate { get { return ((string)(this["xFirstDate"])); } set { this["xFirstDate"] = value; } }
        }
    }
}

namespace Loan.Input.ds.dsLoanReturnGroupTableAdapters {
    using global::System.Data;
    using global::System.Data.SqlClient;

    /// <summary>What the group adapters share beyond Fill: Update through the procedures' insert, update and delete (sources column = parameter name without @).</summary>
    public class LoanReturnGroupTableAdapter : global::Loan.LoanTableAdapter {
        protected SqlDataAdapter Adapter(string insert, string update, string delete, string key, params string[] columns) {
            var da = new SqlDataAdapter();
            da.InsertCommand = Command(insert, columns);
            da.InsertCommand.UpdatedRowSource = UpdateRowSource.FirstReturnedRecord;
            var all = new string[columns.Length + 1];
            columns.CopyTo(all, 0);
            all[columns.Length] = key;
            da.UpdateCommand = Command(update, all);
            da.UpdateCommand.UpdatedRowSource = UpdateRowSource.None;
            da.DeleteCommand = Command(delete, key);
            da.DeleteCommand.Parameters[0].SourceVersion = DataRowVersion.Original;
            return da;
        }

        SqlCommand Command(string procedure, params string[] columns) {
            var cmd = new SqlCommand(procedure, Connection) { CommandType = CommandType.StoredProcedure };
            foreach (string c in columns)
                cmd.Parameters.Add(new SqlParameter("@" + c, null) { SourceColumn = c });
            return cmd;
        }
    }

    public class spGetLoanRemainListTableAdapter : global::Loan.LoanTableAdapter {
        /// <summary>The unpaid loans with an instalment due on or before xDate.</summary>
        public virtual int Fill(global::Loan.Input.ds.dsLoanReturnGroup.spGetLoanRemainListDataTable dataTable, string xDate) {
            return FillFrom(dataTable, "dbo.spGetLoanRemainList", "@xDate", xDate);
        }
    }

    public class spLoanReturnGroup_SelectTableAdapter : LoanReturnGroupTableAdapter {
        public virtual int Fill(global::Loan.Input.ds.dsLoanReturnGroup.spLoanReturnGroup_SelectDataTable dataTable, int xPeriod_, int? xLoanReturnGroup_) {
            return FillFrom(dataTable, "dbo.spLoanReturnGroup_Select", "@xPeriod_", xPeriod_, "@xLoanReturnGroup_", xLoanReturnGroup_);
        }

        public virtual int Update(global::Loan.Input.ds.dsLoanReturnGroup.spLoanReturnGroup_SelectDataTable dataTable) {
            return Adapter("dbo.spLoanReturnGroup_Insert", "dbo.spLoanReturnGroup_Update", "dbo.spLoanReturnGroup_Delete", "xLoanReturnGroup_",
                "xDate", "xComments", "xPeriod_", "xUser_Creator_", "xUser_Editor_").Update(dataTable);
        }
    }

    /// <summary>The repayments of a group, read and written through the single repayment's procedures (spLoanReturn_*), whose columns it maps to its own.</summary>
    public class spLoanReturn_SelectTableAdapter : LoanReturnGroupTableAdapter {
        static readonly string[,] map = {
            { "xID_Column", "xLoanReturn_" }, { "xAleki_Column", "xLoanReturnGroup_" }, { "xLoan_Column", "xLoan_" },
            { "xPerson_Column", "xPerson_" }, { "PersonName", "xFullName" }, { "xCountPayment_Column", "xCountPayment" },
            { "xPaymentPrice_Column", "xPaymentPrice" }, { "xFinePrice_Column", "xSumFinePrice" }, { "xBankCode_Column", "xBankCode_" },
            { "xPeriod_Column", "xPeriod_" }, { "xDate_Column", "xDate" }, { "xUser_Creator_Column", "xUser_Creator_" },
            { "xUser_Editor_Column", "xUser_Editor_" } };

        public virtual int Fill(global::Loan.Input.ds.dsLoanReturnGroup.spLoanReturn_SelectDataTable dataTable, int xID_Column, int xPeriod_Column, int? xAleki_Column) {
            var cmd = new SqlCommand("dbo.spLoanReturn_Select", Connection) { CommandType = CommandType.StoredProcedure };
            cmd.Parameters.AddWithValue("@xID_Column", xID_Column);
            cmd.Parameters.AddWithValue("@xPeriod_Column", xPeriod_Column);
            cmd.Parameters.AddWithValue("@xAleki_Column", (object)xAleki_Column ?? global::System.DBNull.Value);
            var da = new SqlDataAdapter(cmd);
            var tm = da.TableMappings.Add("Table", dataTable.TableName);
            for (int i = 0; i < map.GetLength(0); i++)
                tm.ColumnMappings.Add(map[i, 0], map[i, 1]);
            da.MissingSchemaAction = MissingSchemaAction.Ignore;
            if (ClearBeforeFill)
                dataTable.Clear();
            return da.Fill(dataTable);
        }

        public virtual int Update(global::Loan.Input.ds.dsLoanReturnGroup.spLoanReturn_SelectDataTable dataTable) {
            var da = new SqlDataAdapter();
            da.InsertCommand = Command("dbo.spLoanReturn_Insert", 1);
            da.InsertCommand.UpdatedRowSource = UpdateRowSource.FirstReturnedRecord;
            da.UpdateCommand = Command("dbo.spLoanReturn_Update", 0);
            da.UpdateCommand.UpdatedRowSource = UpdateRowSource.None;
            da.DeleteCommand = new SqlCommand("dbo.spLoanReturn_Delete", Connection) { CommandType = CommandType.StoredProcedure };
            da.DeleteCommand.Parameters.Add(new SqlParameter("@xID_Column", SqlDbType.Int) { SourceColumn = "xLoanReturn_", SourceVersion = DataRowVersion.Original });
            da.TableMappings.Add("Table", dataTable.TableName).ColumnMappings.Add("xid_column", "xLoanReturn_");
            return da.Update(dataTable);
        }

        /// <summary>The write procedure's parameters from the line's columns, from entry first of the map.</summary>
        SqlCommand Command(string procedure, int first) {
            var cmd = new SqlCommand(procedure, Connection) { CommandType = CommandType.StoredProcedure };
            for (int i = first; i < map.GetLength(0); i++)
                if (map[i, 1] != "xFullName")
                    cmd.Parameters.Add(new SqlParameter("@" + map[i, 0], null) { SourceColumn = map[i, 1] });
            return cmd;
        }
    }
}
