/*
 * Typed dataset of the item list (frmMatterList): the list rows (replaced at run time by a plain table
 * of the same name), the items' serials and sell prices.
 */
#pragma warning disable 1591

namespace Restaurant.def.ds {

    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class dsMatterList : global::System.Data.DataSet {

        private spMatterList_SelectDataTable tablespMatterList_Select;
        private spMatterSerial_SelectDataTable tablespMatterSerial_Select;
        private spMatterSellPrice_SelectDataTable tablespMatterSellPrice_Select;

        public dsMatterList() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        public spMatterList_SelectDataTable spMatterList_Select { get { return this.tablespMatterList_Select; } }
        public spMatterSerial_SelectDataTable spMatterSerial_Select { get { return this.tablespMatterSerial_Select; } }
        public spMatterSellPrice_SelectDataTable spMatterSellPrice_Select { get { return this.tablespMatterSellPrice_Select; } }

        public override global::System.Data.DataSet Clone() {
            dsMatterList cln = ((dsMatterList)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() {
            this.tablespMatterList_Select = ((spMatterList_SelectDataTable)(base.Tables["spMatterList_Select"]));
            if ((this.tablespMatterList_Select != null)) {
                this.tablespMatterList_Select.InitVars();
            }
            this.tablespMatterSerial_Select = ((spMatterSerial_SelectDataTable)(base.Tables["spMatterSerial_Select"]));
            if ((this.tablespMatterSerial_Select != null)) {
                this.tablespMatterSerial_Select.InitVars();
            }
            this.tablespMatterSellPrice_Select = ((spMatterSellPrice_SelectDataTable)(base.Tables["spMatterSellPrice_Select"]));
            if ((this.tablespMatterSellPrice_Select != null)) {
                this.tablespMatterSellPrice_Select.InitVars();
            }
        }

        private void InitClass() {
            this.DataSetName = "dsMatterList";
            this.tablespMatterList_Select = new spMatterList_SelectDataTable();
            base.Tables.Add(this.tablespMatterList_Select);
            this.tablespMatterSerial_Select = new spMatterSerial_SelectDataTable();
            base.Tables.Add(this.tablespMatterSerial_Select);
            this.tablespMatterSellPrice_Select = new spMatterSellPrice_SelectDataTable();
            base.Tables.Add(this.tablespMatterSellPrice_Select);
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class spMatterList_SelectDataTable : global::System.Data.TypedTableBase<spMatterList_SelectRow> {

            private global::System.Data.DataColumn columnxMatter;
            private global::System.Data.DataColumn columnxMatterCode;
            private global::System.Data.DataColumn columnMatterCode;
            private global::System.Data.DataColumn columnxDepot;
            private global::System.Data.DataColumn columnMatterName;
            private global::System.Data.DataColumn columnxMatterHeader;
            private global::System.Data.DataColumn columnDiffDebit;
            private global::System.Data.DataColumn columnAvgRemain;
            private global::System.Data.DataColumn columnDiffCredit;
            private global::System.Data.DataColumn columnxMatterPath;
            private global::System.Data.DataColumn columnxIsInherited;
            private global::System.Data.DataColumn columnxMatterInheritedPath;
            private global::System.Data.DataColumn columnxIsHeader;
            private global::System.Data.DataColumn columnxHasSerialFlow;

            public spMatterList_SelectDataTable() {
                this.TableName = "spMatterList_Select";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn xMatterColumn { get { return this.columnxMatter; } }
            public global::System.Data.DataColumn xMatterCodeColumn { get { return this.columnxMatterCode; } }
            public global::System.Data.DataColumn MatterCodeColumn { get { return this.columnMatterCode; } }
            public global::System.Data.DataColumn xDepotColumn { get { return this.columnxDepot; } }
            public global::System.Data.DataColumn MatterNameColumn { get { return this.columnMatterName; } }
            public global::System.Data.DataColumn xMatterHeaderColumn { get { return this.columnxMatterHeader; } }
            public global::System.Data.DataColumn DiffDebitColumn { get { return this.columnDiffDebit; } }
            public global::System.Data.DataColumn AvgRemainColumn { get { return this.columnAvgRemain; } }
            public global::System.Data.DataColumn DiffCreditColumn { get { return this.columnDiffCredit; } }
            public global::System.Data.DataColumn xMatterPathColumn { get { return this.columnxMatterPath; } }
            public global::System.Data.DataColumn xIsInheritedColumn { get { return this.columnxIsInherited; } }
            public global::System.Data.DataColumn xMatterInheritedPathColumn { get { return this.columnxMatterInheritedPath; } }
            public global::System.Data.DataColumn xIsHeaderColumn { get { return this.columnxIsHeader; } }
            public global::System.Data.DataColumn xHasSerialFlowColumn { get { return this.columnxHasSerialFlow; } }

            public int Count { get { return this.Rows.Count; } }

            public spMatterList_SelectRow this[int index] { get { return ((spMatterList_SelectRow)(this.Rows[index])); } }

            public override global::System.Data.DataTable Clone() {
                spMatterList_SelectDataTable cln = ((spMatterList_SelectDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new spMatterList_SelectDataTable();
            }

            internal void InitVars() {
                this.columnxMatter = base.Columns["xMatter"];
                this.columnxMatterCode = base.Columns["xMatterCode"];
                this.columnMatterCode = base.Columns["MatterCode"];
                this.columnxDepot = base.Columns["xDepot"];
                this.columnMatterName = base.Columns["MatterName"];
                this.columnxMatterHeader = base.Columns["xMatterHeader"];
                this.columnDiffDebit = base.Columns["DiffDebit"];
                this.columnAvgRemain = base.Columns["AvgRemain"];
                this.columnDiffCredit = base.Columns["DiffCredit"];
                this.columnxMatterPath = base.Columns["xMatterPath"];
                this.columnxIsInherited = base.Columns["xIsInherited"];
                this.columnxMatterInheritedPath = base.Columns["xMatterInheritedPath"];
                this.columnxIsHeader = base.Columns["xIsHeader"];
                this.columnxHasSerialFlow = base.Columns["xHasSerialFlow"];
            }

            private void InitClass() {
                this.columnxMatter = new global::System.Data.DataColumn("xMatter", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxMatter);
                this.columnxMatterCode = new global::System.Data.DataColumn("xMatterCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxMatterCode);
                this.columnMatterCode = new global::System.Data.DataColumn("MatterCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMatterCode);
                this.columnxDepot = new global::System.Data.DataColumn("xDepot", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxDepot);
                this.columnMatterName = new global::System.Data.DataColumn("MatterName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMatterName);
                this.columnxMatterHeader = new global::System.Data.DataColumn("xMatterHeader", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxMatterHeader);
                this.columnDiffDebit = new global::System.Data.DataColumn("DiffDebit", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDiffDebit);
                this.columnAvgRemain = new global::System.Data.DataColumn("AvgRemain", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAvgRemain);
                this.columnDiffCredit = new global::System.Data.DataColumn("DiffCredit", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDiffCredit);
                this.columnxMatterPath = new global::System.Data.DataColumn("xMatterPath", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxMatterPath);
                this.columnxIsInherited = new global::System.Data.DataColumn("xIsInherited", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxIsInherited);
                this.columnxMatterInheritedPath = new global::System.Data.DataColumn("xMatterInheritedPath", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxMatterInheritedPath);
                this.columnxIsHeader = new global::System.Data.DataColumn("xIsHeader", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxIsHeader);
                this.columnxHasSerialFlow = new global::System.Data.DataColumn("xHasSerialFlow", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxHasSerialFlow);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new spMatterList_SelectRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(spMatterList_SelectRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class spMatterList_SelectRow : global::System.Data.DataRow {

            private spMatterList_SelectDataTable tablespMatterList_Select;

            internal spMatterList_SelectRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tablespMatterList_Select = ((spMatterList_SelectDataTable)(this.Table));
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class spMatterSerial_SelectDataTable : global::System.Data.TypedTableBase<spMatterSerial_SelectRow> {

            private global::System.Data.DataColumn columnxMatter;
            private global::System.Data.DataColumn columnMatterCode;
            private global::System.Data.DataColumn columnxSerial;

            public spMatterSerial_SelectDataTable() {
                this.TableName = "spMatterSerial_Select";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn xMatter_Column { get { return this.columnxMatter; } }
            public global::System.Data.DataColumn MatterCodeColumn { get { return this.columnMatterCode; } }
            public global::System.Data.DataColumn xSerialColumn { get { return this.columnxSerial; } }

            public int Count { get { return this.Rows.Count; } }

            public spMatterSerial_SelectRow this[int index] { get { return ((spMatterSerial_SelectRow)(this.Rows[index])); } }

            public override global::System.Data.DataTable Clone() {
                spMatterSerial_SelectDataTable cln = ((spMatterSerial_SelectDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new spMatterSerial_SelectDataTable();
            }

            internal void InitVars() {
                this.columnxMatter = base.Columns["xMatter"];
                this.columnMatterCode = base.Columns["MatterCode"];
                this.columnxSerial = base.Columns["xSerial"];
            }

            private void InitClass() {
                this.columnxMatter = new global::System.Data.DataColumn("xMatter", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxMatter);
                this.columnMatterCode = new global::System.Data.DataColumn("MatterCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMatterCode);
                this.columnxSerial = new global::System.Data.DataColumn("xSerial", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxSerial);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new spMatterSerial_SelectRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(spMatterSerial_SelectRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class spMatterSerial_SelectRow : global::System.Data.DataRow {

            private spMatterSerial_SelectDataTable tablespMatterSerial_Select;

            internal spMatterSerial_SelectRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tablespMatterSerial_Select = ((spMatterSerial_SelectDataTable)(this.Table));
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class spMatterSellPrice_SelectDataTable : global::System.Data.TypedTableBase<spMatterSellPrice_SelectRow> {

            private global::System.Data.DataColumn columnxSellLevel_;
            private global::System.Data.DataColumn columnxSellPrice;

            public spMatterSellPrice_SelectDataTable() {
                this.TableName = "spMatterSellPrice_Select";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn xSellLevel_Column { get { return this.columnxSellLevel_; } }
            public global::System.Data.DataColumn xSellPriceColumn { get { return this.columnxSellPrice; } }

            public int Count { get { return this.Rows.Count; } }

            public spMatterSellPrice_SelectRow this[int index] { get { return ((spMatterSellPrice_SelectRow)(this.Rows[index])); } }

            public override global::System.Data.DataTable Clone() {
                spMatterSellPrice_SelectDataTable cln = ((spMatterSellPrice_SelectDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new spMatterSellPrice_SelectDataTable();
            }

            internal void InitVars() {
                this.columnxSellLevel_ = base.Columns["xSellLevel_"];
                this.columnxSellPrice = base.Columns["xSellPrice"];
            }

            private void InitClass() {
                this.columnxSellLevel_ = new global::System.Data.DataColumn("xSellLevel_", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxSellLevel_);
                this.columnxSellPrice = new global::System.Data.DataColumn("xSellPrice", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxSellPrice);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new spMatterSellPrice_SelectRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(spMatterSellPrice_SelectRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class spMatterSellPrice_SelectRow : global::System.Data.DataRow {

            private spMatterSellPrice_SelectDataTable tablespMatterSellPrice_Select;

            internal spMatterSellPrice_SelectRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tablespMatterSellPrice_Select = ((spMatterSellPrice_SelectDataTable)(this.Table));
            }
        }

    }
}
