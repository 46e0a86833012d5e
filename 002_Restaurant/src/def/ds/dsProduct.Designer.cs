/*
 * Typed dataset of the product recipe (frmProduct): the recipe (spProduct_Select) and its ingredient
 * rows, related by xProduct_Column, with the item and user combo lists and the product finder's table.
 */
#pragma warning disable 1591

namespace Restaurant.def.ds {

    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class dsProduct : global::System.Data.DataSet {

        private spProduct_SelectDataTable tablespProduct_Select;
        private spProductDetails_SelectDataTable tablespProductDetails_Select;
        private spMatterProduct_ComboDataTable tablespMatterProduct_Combo;
        private spUser_ComboDataTable tablespUser_Combo;
        private tneedtuTableDataTable tabletneedtuTable;

        public dsProduct() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        public spProduct_SelectDataTable spProduct_Select { get { return this.tablespProduct_Select; } }
        public spProductDetails_SelectDataTable spProductDetails_Select { get { return this.tablespProductDetails_Select; } }
        public spMatterProduct_ComboDataTable spMatterProduct_Combo { get { return this.tablespMatterProduct_Combo; } }
        public spUser_ComboDataTable spUser_Combo { get { return this.tablespUser_Combo; } }
        public tneedtuTableDataTable tneedtuTable { get { return this.tabletneedtuTable; } }

        public override global::System.Data.DataSet Clone() {
            dsProduct cln = ((dsProduct)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() {
            this.tablespProduct_Select = ((spProduct_SelectDataTable)(base.Tables["spProduct_Select"]));
            if ((this.tablespProduct_Select != null)) {
                this.tablespProduct_Select.InitVars();
            }
            this.tablespProductDetails_Select = ((spProductDetails_SelectDataTable)(base.Tables["spProductDetails_Select"]));
            if ((this.tablespProductDetails_Select != null)) {
                this.tablespProductDetails_Select.InitVars();
            }
            this.tablespMatterProduct_Combo = ((spMatterProduct_ComboDataTable)(base.Tables["spMatterProduct_Combo"]));
            if ((this.tablespMatterProduct_Combo != null)) {
                this.tablespMatterProduct_Combo.InitVars();
            }
            this.tablespUser_Combo = ((spUser_ComboDataTable)(base.Tables["spUser_Combo"]));
            if ((this.tablespUser_Combo != null)) {
                this.tablespUser_Combo.InitVars();
            }
            this.tabletneedtuTable = ((tneedtuTableDataTable)(base.Tables["tneedtuTable"]));
            if ((this.tabletneedtuTable != null)) {
                this.tabletneedtuTable.InitVars();
            }
        }

        private void InitClass() {
            this.DataSetName = "dsProduct";
            this.tablespProduct_Select = new spProduct_SelectDataTable();
            base.Tables.Add(this.tablespProduct_Select);
            this.tablespProductDetails_Select = new spProductDetails_SelectDataTable();
            base.Tables.Add(this.tablespProductDetails_Select);
            this.tablespMatterProduct_Combo = new spMatterProduct_ComboDataTable();
            base.Tables.Add(this.tablespMatterProduct_Combo);
            this.tablespUser_Combo = new spUser_ComboDataTable();
            base.Tables.Add(this.tablespUser_Combo);
            this.tabletneedtuTable = new tneedtuTableDataTable();
            base.Tables.Add(this.tabletneedtuTable);
            this.Relations.Add(new global::System.Data.DataRelation("FK_spProduct_Select_spProductDetails_Select", new global::System.Data.DataColumn[] {this.tablespProduct_Select.xProduct_ColumnColumn}, new global::System.Data.DataColumn[] {this.tablespProductDetails_Select.xProduct_ColumnColumn}, false));
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class spProduct_SelectDataTable : global::System.Data.TypedTableBase<spProduct_SelectRow> {

            private global::System.Data.DataColumn columnxProduct_Column;
            private global::System.Data.DataColumn columnxMatter_Column;
            private global::System.Data.DataColumn columntChngDate_Column;
            private global::System.Data.DataColumn columnMatterName_Column;
            private global::System.Data.DataColumn columnxUser_Creator_Column;
            private global::System.Data.DataColumn columnxUser_Editor_Column;
            private global::System.Data.DataColumn columnxAmountColumn;
            private global::System.Data.DataColumn columnIsSoup_Column;
            private global::System.Data.DataColumn columnDetail_Column;

            public spProduct_SelectDataTable() {
                this.TableName = "spProduct_Select";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn xProduct_ColumnColumn { get { return this.columnxProduct_Column; } }
            public global::System.Data.DataColumn xMatter_Column { get { return this.columnxMatter_Column; } }
            public global::System.Data.DataColumn tChngDate_ColumnColumn { get { return this.columntChngDate_Column; } }
            public global::System.Data.DataColumn MatterName_ColumnColumn { get { return this.columnMatterName_Column; } }
            public global::System.Data.DataColumn xUser_Creator_Column { get { return this.columnxUser_Creator_Column; } }
            public global::System.Data.DataColumn xUser_Editor_Column { get { return this.columnxUser_Editor_Column; } }
            public global::System.Data.DataColumn xAmountColumn { get { return this.columnxAmountColumn; } }
            public global::System.Data.DataColumn IsSoup_ColumnColumn { get { return this.columnIsSoup_Column; } }
            public global::System.Data.DataColumn Detail_ColumnColumn { get { return this.columnDetail_Column; } }

            public int Count { get { return this.Rows.Count; } }

            public spProduct_SelectRow this[int index] { get { return ((spProduct_SelectRow)(this.Rows[index])); } }

            public override global::System.Data.DataTable Clone() {
                spProduct_SelectDataTable cln = ((spProduct_SelectDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new spProduct_SelectDataTable();
            }

            internal void InitVars() {
                this.columnxProduct_Column = base.Columns["xProduct_Column"];
                this.columnxMatter_Column = base.Columns["xMatter_Column"];
                this.columntChngDate_Column = base.Columns["tChngDate_Column"];
                this.columnMatterName_Column = base.Columns["MatterName_Column"];
                this.columnxUser_Creator_Column = base.Columns["xUser_Creator_Column"];
                this.columnxUser_Editor_Column = base.Columns["xUser_Editor_Column"];
                this.columnxAmountColumn = base.Columns["xAmountColumn"];
                this.columnIsSoup_Column = base.Columns["IsSoup_Column"];
                this.columnDetail_Column = base.Columns["Detail_Column"];
            }

            private void InitClass() {
                this.columnxProduct_Column = new global::System.Data.DataColumn("xProduct_Column", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxProduct_Column);
                this.columnxMatter_Column = new global::System.Data.DataColumn("xMatter_Column", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxMatter_Column);
                this.columntChngDate_Column = new global::System.Data.DataColumn("tChngDate_Column", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntChngDate_Column);
                this.columnMatterName_Column = new global::System.Data.DataColumn("MatterName_Column", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMatterName_Column);
                this.columnxUser_Creator_Column = new global::System.Data.DataColumn("xUser_Creator_Column", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxUser_Creator_Column);
                this.columnxUser_Editor_Column = new global::System.Data.DataColumn("xUser_Editor_Column", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxUser_Editor_Column);
                this.columnxAmountColumn = new global::System.Data.DataColumn("xAmountColumn", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxAmountColumn);
                this.columnIsSoup_Column = new global::System.Data.DataColumn("IsSoup_Column", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsSoup_Column);
                this.columnDetail_Column = new global::System.Data.DataColumn("Detail_Column", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDetail_Column);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {this.columnxProduct_Column}, true));
                this.columnxProduct_Column.AutoIncrement = true;
                this.columnxProduct_Column.AutoIncrementSeed = -1;
                this.columnxProduct_Column.AutoIncrementStep = -1;
                this.columnxProduct_Column.AllowDBNull = false;
                this.columnIsSoup_Column.DefaultValue = ((bool)(false));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new spProduct_SelectRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(spProduct_SelectRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class spProduct_SelectRow : global::System.Data.DataRow {

            private spProduct_SelectDataTable tablespProduct_Select;

            internal spProduct_SelectRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tablespProduct_Select = ((spProduct_SelectDataTable)(this.Table));
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class spProductDetails_SelectDataTable : global::System.Data.TypedTableBase<spProductDetails_SelectRow> {

            private global::System.Data.DataColumn columnxProductDetails_Column;
            private global::System.Data.DataColumn columnxProduct_Column;
            private global::System.Data.DataColumn columnxMatter_Column;
            private global::System.Data.DataColumn columnxAmountColumn;
            private global::System.Data.DataColumn columnMatterName_Column;
            private global::System.Data.DataColumn columnMatter_Column;
            private global::System.Data.DataColumn columnUnitName_Column;

            public spProductDetails_SelectDataTable() {
                this.TableName = "spProductDetails_Select";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn xProductDetails_ColumnColumn { get { return this.columnxProductDetails_Column; } }
            public global::System.Data.DataColumn xProduct_ColumnColumn { get { return this.columnxProduct_Column; } }
            public global::System.Data.DataColumn xMatter_Column { get { return this.columnxMatter_Column; } }
            public global::System.Data.DataColumn xAmountColumn { get { return this.columnxAmountColumn; } }
            public global::System.Data.DataColumn MatterName_ColumnColumn { get { return this.columnMatterName_Column; } }
            public global::System.Data.DataColumn Matter_ColumnColumn { get { return this.columnMatter_Column; } }
            public global::System.Data.DataColumn UnitName_ColumnColumn { get { return this.columnUnitName_Column; } }

            public int Count { get { return this.Rows.Count; } }

            public spProductDetails_SelectRow this[int index] { get { return ((spProductDetails_SelectRow)(this.Rows[index])); } }

            public override global::System.Data.DataTable Clone() {
                spProductDetails_SelectDataTable cln = ((spProductDetails_SelectDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new spProductDetails_SelectDataTable();
            }

            internal void InitVars() {
                this.columnxProductDetails_Column = base.Columns["xProductDetails_Column"];
                this.columnxProduct_Column = base.Columns["xProduct_Column"];
                this.columnxMatter_Column = base.Columns["xMatter_Column"];
                this.columnxAmountColumn = base.Columns["xAmountColumn"];
                this.columnMatterName_Column = base.Columns["MatterName_Column"];
                this.columnMatter_Column = base.Columns["Matter_Column"];
                this.columnUnitName_Column = base.Columns["UnitName_Column"];
            }

            private void InitClass() {
                this.columnxProductDetails_Column = new global::System.Data.DataColumn("xProductDetails_Column", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxProductDetails_Column);
                this.columnxProduct_Column = new global::System.Data.DataColumn("xProduct_Column", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxProduct_Column);
                this.columnxMatter_Column = new global::System.Data.DataColumn("xMatter_Column", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxMatter_Column);
                this.columnxAmountColumn = new global::System.Data.DataColumn("xAmountColumn", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxAmountColumn);
                this.columnMatterName_Column = new global::System.Data.DataColumn("MatterName_Column", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMatterName_Column);
                this.columnMatter_Column = new global::System.Data.DataColumn("Matter_Column", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMatter_Column);
                this.columnUnitName_Column = new global::System.Data.DataColumn("UnitName_Column", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnitName_Column);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {this.columnxProductDetails_Column}, true));
                this.columnxProductDetails_Column.AutoIncrement = true;
                this.columnxProductDetails_Column.AutoIncrementSeed = -1;
                this.columnxProductDetails_Column.AutoIncrementStep = -1;
                this.columnxProductDetails_Column.AllowDBNull = false;
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new spProductDetails_SelectRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(spProductDetails_SelectRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class spProductDetails_SelectRow : global::System.Data.DataRow {

            private spProductDetails_SelectDataTable tablespProductDetails_Select;

            internal spProductDetails_SelectRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tablespProductDetails_Select = ((spProductDetails_SelectDataTable)(this.Table));
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class spMatterProduct_ComboDataTable : global::System.Data.TypedTableBase<spMatterProduct_ComboRow> {

            private global::System.Data.DataColumn columnxMatter_Column;
            private global::System.Data.DataColumn columnMatter_Column;
            private global::System.Data.DataColumn columnfullname_Column;
            private global::System.Data.DataColumn columnMatterName_Column;
            private global::System.Data.DataColumn columnxUnit_Column;
            private global::System.Data.DataColumn columnUnitName_Column;
            private global::System.Data.DataColumn columnxMatterHeader_Column;
            private global::System.Data.DataColumn columnMatterHeaderName_Column;
            private global::System.Data.DataColumn columnxMatterKind_Column;
            private global::System.Data.DataColumn columnBuyPrice_Column;
            private global::System.Data.DataColumn columnSellPrice_Column;
            private global::System.Data.DataColumn columnInventory_Column;
            private global::System.Data.DataColumn columnIsActive_Column;

            public spMatterProduct_ComboDataTable() {
                this.TableName = "spMatterProduct_Combo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn xMatter_Column { get { return this.columnxMatter_Column; } }
            public global::System.Data.DataColumn Matter_ColumnColumn { get { return this.columnMatter_Column; } }
            public global::System.Data.DataColumn fullname_ColumnColumn { get { return this.columnfullname_Column; } }
            public global::System.Data.DataColumn MatterName_ColumnColumn { get { return this.columnMatterName_Column; } }
            public global::System.Data.DataColumn xUnit_ColumnColumn { get { return this.columnxUnit_Column; } }
            public global::System.Data.DataColumn UnitName_ColumnColumn { get { return this.columnUnitName_Column; } }
            public global::System.Data.DataColumn xMatterHeader_ColumnColumn { get { return this.columnxMatterHeader_Column; } }
            public global::System.Data.DataColumn MatterHeaderName_ColumnColumn { get { return this.columnMatterHeaderName_Column; } }
            public global::System.Data.DataColumn xMatterKind_ColumnColumn { get { return this.columnxMatterKind_Column; } }
            public global::System.Data.DataColumn BuyPrice_ColumnColumn { get { return this.columnBuyPrice_Column; } }
            public global::System.Data.DataColumn SellPrice_ColumnColumn { get { return this.columnSellPrice_Column; } }
            public global::System.Data.DataColumn Inventory_ColumnColumn { get { return this.columnInventory_Column; } }
            public global::System.Data.DataColumn IsActive_ColumnColumn { get { return this.columnIsActive_Column; } }

            public int Count { get { return this.Rows.Count; } }

            public spMatterProduct_ComboRow this[int index] { get { return ((spMatterProduct_ComboRow)(this.Rows[index])); } }

            public override global::System.Data.DataTable Clone() {
                spMatterProduct_ComboDataTable cln = ((spMatterProduct_ComboDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new spMatterProduct_ComboDataTable();
            }

            internal void InitVars() {
                this.columnxMatter_Column = base.Columns["xMatter_Column"];
                this.columnMatter_Column = base.Columns["Matter_Column"];
                this.columnfullname_Column = base.Columns["fullname_Column"];
                this.columnMatterName_Column = base.Columns["MatterName_Column"];
                this.columnxUnit_Column = base.Columns["xUnit_Column"];
                this.columnUnitName_Column = base.Columns["UnitName_Column"];
                this.columnxMatterHeader_Column = base.Columns["xMatterHeader_Column"];
                this.columnMatterHeaderName_Column = base.Columns["MatterHeaderName_Column"];
                this.columnxMatterKind_Column = base.Columns["xMatterKind_Column"];
                this.columnBuyPrice_Column = base.Columns["BuyPrice_Column"];
                this.columnSellPrice_Column = base.Columns["SellPrice_Column"];
                this.columnInventory_Column = base.Columns["Inventory_Column"];
                this.columnIsActive_Column = base.Columns["IsActive_Column"];
            }

            private void InitClass() {
                this.columnxMatter_Column = new global::System.Data.DataColumn("xMatter_Column", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxMatter_Column);
                this.columnMatter_Column = new global::System.Data.DataColumn("Matter_Column", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMatter_Column);
                this.columnfullname_Column = new global::System.Data.DataColumn("fullname_Column", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfullname_Column);
                this.columnMatterName_Column = new global::System.Data.DataColumn("MatterName_Column", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMatterName_Column);
                this.columnxUnit_Column = new global::System.Data.DataColumn("xUnit_Column", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxUnit_Column);
                this.columnUnitName_Column = new global::System.Data.DataColumn("UnitName_Column", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnitName_Column);
                this.columnxMatterHeader_Column = new global::System.Data.DataColumn("xMatterHeader_Column", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxMatterHeader_Column);
                this.columnMatterHeaderName_Column = new global::System.Data.DataColumn("MatterHeaderName_Column", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMatterHeaderName_Column);
                this.columnxMatterKind_Column = new global::System.Data.DataColumn("xMatterKind_Column", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxMatterKind_Column);
                this.columnBuyPrice_Column = new global::System.Data.DataColumn("BuyPrice_Column", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBuyPrice_Column);
                this.columnSellPrice_Column = new global::System.Data.DataColumn("SellPrice_Column", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSellPrice_Column);
                this.columnInventory_Column = new global::System.Data.DataColumn("Inventory_Column", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInventory_Column);
                this.columnIsActive_Column = new global::System.Data.DataColumn("IsActive_Column", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsActive_Column);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {this.columnxMatter_Column}, true));
                this.columnxMatter_Column.AllowDBNull = false;
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new spMatterProduct_ComboRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(spMatterProduct_ComboRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class spMatterProduct_ComboRow : global::System.Data.DataRow {

            private spMatterProduct_ComboDataTable tablespMatterProduct_Combo;

            internal spMatterProduct_ComboRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tablespMatterProduct_Combo = ((spMatterProduct_ComboDataTable)(this.Table));
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class spUser_ComboDataTable : global::System.Data.TypedTableBase<spUser_ComboRow> {

            private global::System.Data.DataColumn columnxUser_Column;
            private global::System.Data.DataColumn columnUserName_Column;

            public spUser_ComboDataTable() {
                this.TableName = "spUser_Combo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn xUser_ColumnColumn { get { return this.columnxUser_Column; } }
            public global::System.Data.DataColumn UserName_ColumnColumn { get { return this.columnUserName_Column; } }

            public int Count { get { return this.Rows.Count; } }

            public spUser_ComboRow this[int index] { get { return ((spUser_ComboRow)(this.Rows[index])); } }

            public override global::System.Data.DataTable Clone() {
                spUser_ComboDataTable cln = ((spUser_ComboDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new spUser_ComboDataTable();
            }

            internal void InitVars() {
                this.columnxUser_Column = base.Columns["xUser_Column"];
                this.columnUserName_Column = base.Columns["UserName_Column"];
            }

            private void InitClass() {
                this.columnxUser_Column = new global::System.Data.DataColumn("xUser_Column", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxUser_Column);
                this.columnUserName_Column = new global::System.Data.DataColumn("UserName_Column", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserName_Column);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {this.columnxUser_Column}, true));
                this.columnxUser_Column.AllowDBNull = false;
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new spUser_ComboRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(spUser_ComboRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class spUser_ComboRow : global::System.Data.DataRow {

            private spUser_ComboDataTable tablespUser_Combo;

            internal spUser_ComboRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tablespUser_Combo = ((spUser_ComboDataTable)(this.Table));
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tneedtuTableDataTable : global::System.Data.TypedTableBase<tneedtuTableRow> {

            private global::System.Data.DataColumn columnCode;
            private global::System.Data.DataColumn columncatProductName;
            private global::System.Data.DataColumn columnAddress;

            public tneedtuTableDataTable() {
                this.TableName = "tneedtuTable";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn CodeColumn { get { return this.columnCode; } }
            public global::System.Data.DataColumn catProductNameColumn { get { return this.columncatProductName; } }
            public global::System.Data.DataColumn AddressColumn { get { return this.columnAddress; } }

            public int Count { get { return this.Rows.Count; } }

            public tneedtuTableRow this[int index] { get { return ((tneedtuTableRow)(this.Rows[index])); } }

            public override global::System.Data.DataTable Clone() {
                tneedtuTableDataTable cln = ((tneedtuTableDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new tneedtuTableDataTable();
            }

            internal void InitVars() {
                this.columnCode = base.Columns["Code"];
                this.columncatProductName = base.Columns["catProductName"];
                this.columnAddress = base.Columns["Address"];
            }

            private void InitClass() {
                this.columnCode = new global::System.Data.DataColumn("Code", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode);
                this.columncatProductName = new global::System.Data.DataColumn("catProductName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncatProductName);
                this.columnAddress = new global::System.Data.DataColumn("Address", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddress);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tneedtuTableRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(tneedtuTableRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class tneedtuTableRow : global::System.Data.DataRow {

            private tneedtuTableDataTable tabletneedtuTable;

            internal tneedtuTableRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tabletneedtuTable = ((tneedtuTableDataTable)(this.Table));
            }
        }

    }
}
