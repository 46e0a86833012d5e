/*
 * Typed dataset of the product recipe (Product.frmProduct): the recipe (spProduct_Select) with its
 * ingredient (spProductDetails_Select) and by-product (spProductDerives_Select) rows, and the lists the form looks up: matters, products, amount and price types, depots, users.
 */
#pragma warning disable 1591

namespace Product.def.ds {

    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class dsProduct : global::System.Data.DataSet {

        private spProduct_SelectDataTable tablespProduct_Select;
        private spProductDetails_SelectDataTable tablespProductDetails_Select;
        private spProductDerives_SelectDataTable tablespProductDerives_Select;
        private spMatter_ComboDataTable tablespMatter_Combo;
        private spMatterProduct_ComboDataTable tablespMatterProduct_Combo;
        private tAmountTypeDataTable tabletAmountType;
        private tPriceTypeDataTable tabletPriceType;
        private tDepotDataTable tabletDepot;
        private tUserDataTable tabletUser;

        public dsProduct() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        public spProduct_SelectDataTable spProduct_Select { get { return this.tablespProduct_Select; } }
        public spProductDetails_SelectDataTable spProductDetails_Select { get { return this.tablespProductDetails_Select; } }
        public spProductDerives_SelectDataTable spProductDerives_Select { get { return this.tablespProductDerives_Select; } }
        public spMatter_ComboDataTable spMatter_Combo { get { return this.tablespMatter_Combo; } }
        public spMatterProduct_ComboDataTable spMatterProduct_Combo { get { return this.tablespMatterProduct_Combo; } }
        public tAmountTypeDataTable tAmountType { get { return this.tabletAmountType; } }
        public tPriceTypeDataTable tPriceType { get { return this.tabletPriceType; } }
        public tDepotDataTable tDepot { get { return this.tabletDepot; } }
        public tUserDataTable tUser { get { return this.tabletUser; } }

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
            this.tablespProductDerives_Select = ((spProductDerives_SelectDataTable)(base.Tables["spProductDerives_Select"]));
            if ((this.tablespProductDerives_Select != null)) {
                this.tablespProductDerives_Select.InitVars();
            }
            this.tablespMatter_Combo = ((spMatter_ComboDataTable)(base.Tables["spMatter_Combo"]));
            if ((this.tablespMatter_Combo != null)) {
                this.tablespMatter_Combo.InitVars();
            }
            this.tablespMatterProduct_Combo = ((spMatterProduct_ComboDataTable)(base.Tables["spMatterProduct_Combo"]));
            if ((this.tablespMatterProduct_Combo != null)) {
                this.tablespMatterProduct_Combo.InitVars();
            }
            this.tabletAmountType = ((tAmountTypeDataTable)(base.Tables["tAmountType"]));
            if ((this.tabletAmountType != null)) {
                this.tabletAmountType.InitVars();
            }
            this.tabletPriceType = ((tPriceTypeDataTable)(base.Tables["tPriceType"]));
            if ((this.tabletPriceType != null)) {
                this.tabletPriceType.InitVars();
            }
            this.tabletDepot = ((tDepotDataTable)(base.Tables["tDepot"]));
            if ((this.tabletDepot != null)) {
                this.tabletDepot.InitVars();
            }
            this.tabletUser = ((tUserDataTable)(base.Tables["tUser"]));
            if ((this.tabletUser != null)) {
                this.tabletUser.InitVars();
            }
        }

        private void InitClass() {
            this.DataSetName = "dsProduct";
            this.tablespProduct_Select = new spProduct_SelectDataTable();
            base.Tables.Add(this.tablespProduct_Select);
            this.tablespProductDetails_Select = new spProductDetails_SelectDataTable();
            base.Tables.Add(this.tablespProductDetails_Select);
            this.tablespProductDerives_Select = new spProductDerives_SelectDataTable();
            base.Tables.Add(this.tablespProductDerives_Select);
            this.tablespMatter_Combo = new spMatter_ComboDataTable();
            base.Tables.Add(this.tablespMatter_Combo);
            this.tablespMatterProduct_Combo = new spMatterProduct_ComboDataTable();
            base.Tables.Add(this.tablespMatterProduct_Combo);
            this.tabletAmountType = new tAmountTypeDataTable();
            base.Tables.Add(this.tabletAmountType);
            this.tabletPriceType = new tPriceTypeDataTable();
            base.Tables.Add(this.tabletPriceType);
            this.tabletDepot = new tDepotDataTable();
            base.Tables.Add(this.tabletDepot);
            this.tabletUser = new tUserDataTable();
            base.Tables.Add(this.tabletUser);
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class spProduct_SelectDataTable : global::System.Data.TypedTableBase<spProduct_SelectRow> {

            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnxMatter_;
            private global::System.Data.DataColumn columnxAmount;
            private global::System.Data.DataColumn columnxExpense;
            private global::System.Data.DataColumn columnTotalPrice;
            private global::System.Data.DataColumn columnxIsWightFormul;
            private global::System.Data.DataColumn columnxUser_Creator_;
            private global::System.Data.DataColumn columnxUser_Editor_;

            public spProduct_SelectDataTable() {
                this.TableName = "spProduct_Select";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn xMatter_Column { get { return this.columnxMatter_; } }
            public global::System.Data.DataColumn xAmountColumn { get { return this.columnxAmount; } }
            public global::System.Data.DataColumn xExpenseColumn { get { return this.columnxExpense; } }
            public global::System.Data.DataColumn TotalPriceColumn { get { return this.columnTotalPrice; } }
            public global::System.Data.DataColumn xIsWightFormulColumn { get { return this.columnxIsWightFormul; } }
            public global::System.Data.DataColumn xUser_Creator_Column { get { return this.columnxUser_Creator_; } }
            public global::System.Data.DataColumn xUser_Editor_Column { get { return this.columnxUser_Editor_; } }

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
                this.columnID = base.Columns["ID"];
                this.columnxMatter_ = base.Columns["xMatter_"];
                this.columnxAmount = base.Columns["xAmount"];
                this.columnxExpense = base.Columns["xExpense"];
                this.columnTotalPrice = base.Columns["TotalPrice"];
                this.columnxIsWightFormul = base.Columns["xIsWightFormul"];
                this.columnxUser_Creator_ = base.Columns["xUser_Creator_"];
                this.columnxUser_Editor_ = base.Columns["xUser_Editor_"];
            }

            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnxMatter_ = new global::System.Data.DataColumn("xMatter_", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxMatter_);
                this.columnxAmount = new global::System.Data.DataColumn("xAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxAmount);
                this.columnxExpense = new global::System.Data.DataColumn("xExpense", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxExpense);
                this.columnTotalPrice = new global::System.Data.DataColumn("TotalPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalPrice);
                this.columnxIsWightFormul = new global::System.Data.DataColumn("xIsWightFormul", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxIsWightFormul);
                this.columnxIsWightFormul.DefaultValue = ((bool)(false));
                this.columnxUser_Creator_ = new global::System.Data.DataColumn("xUser_Creator_", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxUser_Creator_);
                this.columnxUser_Editor_ = new global::System.Data.DataColumn("xUser_Editor_", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxUser_Editor_);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {this.columnID}, true));
                this.columnID.AutoIncrement = true;
                this.columnID.AutoIncrementSeed = -1;
                this.columnID.AutoIncrementStep = -1;
                this.columnID.AllowDBNull = false;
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

            public int ID {
                get { return ((int)(this[this.tablespProduct_Select.IDColumn])); }
                set { this[this.tablespProduct_Select.IDColumn] = value; }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class spProductDetails_SelectDataTable : global::System.Data.TypedTableBase<spProductDetails_SelectRow> {

            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnxProduct;
            private global::System.Data.DataColumn columnxDerMatter;
            private global::System.Data.DataColumn columnxAccMatter;
            private global::System.Data.DataColumn columnxMatter_Name;
            private global::System.Data.DataColumn columnxUnit_Name;
            private global::System.Data.DataColumn columnxDepot_;
            private global::System.Data.DataColumn columnDepot_Name;
            private global::System.Data.DataColumn columnxAmountType;
            private global::System.Data.DataColumn columnxAmountType_Name;
            private global::System.Data.DataColumn columnxQty;
            private global::System.Data.DataColumn columnxPriceType;
            private global::System.Data.DataColumn columnxPriceType_Name;
            private global::System.Data.DataColumn columnxFee;

            public spProductDetails_SelectDataTable() {
                this.TableName = "spProductDetails_Select";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn xProductColumn { get { return this.columnxProduct; } }
            public global::System.Data.DataColumn xDerMatterColumn { get { return this.columnxDerMatter; } }
            public global::System.Data.DataColumn xAccMatterColumn { get { return this.columnxAccMatter; } }
            public global::System.Data.DataColumn xMatter_NameColumn { get { return this.columnxMatter_Name; } }
            public global::System.Data.DataColumn xUnit_NameColumn { get { return this.columnxUnit_Name; } }
            public global::System.Data.DataColumn xDepot_Column { get { return this.columnxDepot_; } }
            public global::System.Data.DataColumn Depot_NameColumn { get { return this.columnDepot_Name; } }
            public global::System.Data.DataColumn xAmountTypeColumn { get { return this.columnxAmountType; } }
            public global::System.Data.DataColumn xAmountType_NameColumn { get { return this.columnxAmountType_Name; } }
            public global::System.Data.DataColumn xQtyColumn { get { return this.columnxQty; } }
            public global::System.Data.DataColumn xPriceTypeColumn { get { return this.columnxPriceType; } }
            public global::System.Data.DataColumn xPriceType_NameColumn { get { return this.columnxPriceType_Name; } }
            public global::System.Data.DataColumn xFeeColumn { get { return this.columnxFee; } }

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
                this.columnID = base.Columns["ID"];
                this.columnxProduct = base.Columns["xProduct"];
                this.columnxDerMatter = base.Columns["xDerMatter"];
                this.columnxAccMatter = base.Columns["xAccMatter"];
                this.columnxMatter_Name = base.Columns["xMatter_Name"];
                this.columnxUnit_Name = base.Columns["xUnit_Name"];
                this.columnxDepot_ = base.Columns["xDepot_"];
                this.columnDepot_Name = base.Columns["Depot_Name"];
                this.columnxAmountType = base.Columns["xAmountType"];
                this.columnxAmountType_Name = base.Columns["xAmountType_Name"];
                this.columnxQty = base.Columns["xQty"];
                this.columnxPriceType = base.Columns["xPriceType"];
                this.columnxPriceType_Name = base.Columns["xPriceType_Name"];
                this.columnxFee = base.Columns["xFee"];
            }

            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnxProduct = new global::System.Data.DataColumn("xProduct", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxProduct);
                this.columnxDerMatter = new global::System.Data.DataColumn("xDerMatter", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxDerMatter);
                this.columnxAccMatter = new global::System.Data.DataColumn("xAccMatter", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxAccMatter);
                this.columnxMatter_Name = new global::System.Data.DataColumn("xMatter_Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxMatter_Name);
                this.columnxUnit_Name = new global::System.Data.DataColumn("xUnit_Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxUnit_Name);
                this.columnxDepot_ = new global::System.Data.DataColumn("xDepot_", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxDepot_);
                this.columnDepot_Name = new global::System.Data.DataColumn("Depot_Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDepot_Name);
                this.columnxAmountType = new global::System.Data.DataColumn("xAmountType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxAmountType);
                this.columnxAmountType_Name = new global::System.Data.DataColumn("xAmountType_Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxAmountType_Name);
                this.columnxQty = new global::System.Data.DataColumn("xQty", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxQty);
                this.columnxPriceType = new global::System.Data.DataColumn("xPriceType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxPriceType);
                this.columnxPriceType_Name = new global::System.Data.DataColumn("xPriceType_Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxPriceType_Name);
                this.columnxFee = new global::System.Data.DataColumn("xFee", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxFee);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {this.columnID}, true));
                this.columnID.AutoIncrement = true;
                this.columnID.AutoIncrementSeed = -1;
                this.columnID.AutoIncrementStep = -1;
                this.columnID.AllowDBNull = false;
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
        public partial class spProductDerives_SelectDataTable : global::System.Data.TypedTableBase<spProductDerives_SelectRow> {

            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnxProduct;
            private global::System.Data.DataColumn columnxDerMatter;
            private global::System.Data.DataColumn columnxAccMatter;
            private global::System.Data.DataColumn columnxMatter_Name;
            private global::System.Data.DataColumn columnxUnit_Name;
            private global::System.Data.DataColumn columnxDepot_;
            private global::System.Data.DataColumn columnDepot_Name;
            private global::System.Data.DataColumn columnxAmountType;
            private global::System.Data.DataColumn columnxAmountType_Name;
            private global::System.Data.DataColumn columnxQty;
            private global::System.Data.DataColumn columnxPriceType;
            private global::System.Data.DataColumn columnxPriceType_Name;
            private global::System.Data.DataColumn columnxFee;

            public spProductDerives_SelectDataTable() {
                this.TableName = "spProductDerives_Select";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn xProductColumn { get { return this.columnxProduct; } }
            public global::System.Data.DataColumn xDerMatterColumn { get { return this.columnxDerMatter; } }
            public global::System.Data.DataColumn xAccMatterColumn { get { return this.columnxAccMatter; } }
            public global::System.Data.DataColumn xMatter_NameColumn { get { return this.columnxMatter_Name; } }
            public global::System.Data.DataColumn xUnit_NameColumn { get { return this.columnxUnit_Name; } }
            public global::System.Data.DataColumn xDepot_Column { get { return this.columnxDepot_; } }
            public global::System.Data.DataColumn Depot_NameColumn { get { return this.columnDepot_Name; } }
            public global::System.Data.DataColumn xAmountTypeColumn { get { return this.columnxAmountType; } }
            public global::System.Data.DataColumn xAmountType_NameColumn { get { return this.columnxAmountType_Name; } }
            public global::System.Data.DataColumn xQtyColumn { get { return this.columnxQty; } }
            public global::System.Data.DataColumn xPriceTypeColumn { get { return this.columnxPriceType; } }
            public global::System.Data.DataColumn xPriceType_NameColumn { get { return this.columnxPriceType_Name; } }
            public global::System.Data.DataColumn xFeeColumn { get { return this.columnxFee; } }

            public int Count { get { return this.Rows.Count; } }

            public spProductDerives_SelectRow this[int index] { get { return ((spProductDerives_SelectRow)(this.Rows[index])); } }

            public override global::System.Data.DataTable Clone() {
                spProductDerives_SelectDataTable cln = ((spProductDerives_SelectDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new spProductDerives_SelectDataTable();
            }

            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnxProduct = base.Columns["xProduct"];
                this.columnxDerMatter = base.Columns["xDerMatter"];
                this.columnxAccMatter = base.Columns["xAccMatter"];
                this.columnxMatter_Name = base.Columns["xMatter_Name"];
                this.columnxUnit_Name = base.Columns["xUnit_Name"];
                this.columnxDepot_ = base.Columns["xDepot_"];
                this.columnDepot_Name = base.Columns["Depot_Name"];
                this.columnxAmountType = base.Columns["xAmountType"];
                this.columnxAmountType_Name = base.Columns["xAmountType_Name"];
                this.columnxQty = base.Columns["xQty"];
                this.columnxPriceType = base.Columns["xPriceType"];
                this.columnxPriceType_Name = base.Columns["xPriceType_Name"];
                this.columnxFee = base.Columns["xFee"];
            }

            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnxProduct = new global::System.Data.DataColumn("xProduct", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxProduct);
                this.columnxDerMatter = new global::System.Data.DataColumn("xDerMatter", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxDerMatter);
                this.columnxAccMatter = new global::System.Data.DataColumn("xAccMatter", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxAccMatter);
                this.columnxMatter_Name = new global::System.Data.DataColumn("xMatter_Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxMatter_Name);
                this.columnxUnit_Name = new global::System.Data.DataColumn("xUnit_Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxUnit_Name);
                this.columnxDepot_ = new global::System.Data.DataColumn("xDepot_", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxDepot_);
                this.columnDepot_Name = new global::System.Data.DataColumn("Depot_Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDepot_Name);
                this.columnxAmountType = new global::System.Data.DataColumn("xAmountType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxAmountType);
                this.columnxAmountType_Name = new global::System.Data.DataColumn("xAmountType_Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxAmountType_Name);
                this.columnxQty = new global::System.Data.DataColumn("xQty", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxQty);
                this.columnxPriceType = new global::System.Data.DataColumn("xPriceType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxPriceType);
                this.columnxPriceType_Name = new global::System.Data.DataColumn("xPriceType_Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxPriceType_Name);
                this.columnxFee = new global::System.Data.DataColumn("xFee", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxFee);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {this.columnID}, true));
                this.columnID.AutoIncrement = true;
                this.columnID.AutoIncrementSeed = -1;
                this.columnID.AutoIncrementStep = -1;
                this.columnID.AllowDBNull = false;
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new spProductDerives_SelectRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(spProductDerives_SelectRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class spProductDerives_SelectRow : global::System.Data.DataRow {

            private spProductDerives_SelectDataTable tablespProductDerives_Select;

            internal spProductDerives_SelectRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tablespProductDerives_Select = ((spProductDerives_SelectDataTable)(this.Table));
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class spMatter_ComboDataTable : global::System.Data.TypedTableBase<spMatter_ComboRow> {

            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnxAccMatter;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnxBillUnit;
            private global::System.Data.DataColumn columnPublicMatter;
            private global::System.Data.DataColumn columnxMatter;
            private global::System.Data.DataColumn columnxMatterCode;
            private global::System.Data.DataColumn columnxMatterName;
            private global::System.Data.DataColumn columnxUnitName;
            private global::System.Data.DataColumn columnxBuyPrice;

            public spMatter_ComboDataTable() {
                this.TableName = "spMatter_Combo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn xAccMatterColumn { get { return this.columnxAccMatter; } }
            public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
            public global::System.Data.DataColumn xBillUnitColumn { get { return this.columnxBillUnit; } }
            public global::System.Data.DataColumn PublicMatterColumn { get { return this.columnPublicMatter; } }
            public global::System.Data.DataColumn xMatterColumn { get { return this.columnxMatter; } }
            public global::System.Data.DataColumn xMatterCodeColumn { get { return this.columnxMatterCode; } }
            public global::System.Data.DataColumn xMatterNameColumn { get { return this.columnxMatterName; } }
            public global::System.Data.DataColumn xUnitNameColumn { get { return this.columnxUnitName; } }
            public global::System.Data.DataColumn xBuyPriceColumn { get { return this.columnxBuyPrice; } }

            public int Count { get { return this.Rows.Count; } }

            public spMatter_ComboRow this[int index] { get { return ((spMatter_ComboRow)(this.Rows[index])); } }

            public override global::System.Data.DataTable Clone() {
                spMatter_ComboDataTable cln = ((spMatter_ComboDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new spMatter_ComboDataTable();
            }

            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnxAccMatter = base.Columns["xAccMatter"];
                this.columnName = base.Columns["Name"];
                this.columnxBillUnit = base.Columns["xBillUnit"];
                this.columnPublicMatter = base.Columns["PublicMatter"];
                this.columnxMatter = base.Columns["xMatter"];
                this.columnxMatterCode = base.Columns["xMatterCode"];
                this.columnxMatterName = base.Columns["xMatterName"];
                this.columnxUnitName = base.Columns["xUnitName"];
                this.columnxBuyPrice = base.Columns["xBuyPrice"];
            }

            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnxAccMatter = new global::System.Data.DataColumn("xAccMatter", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxAccMatter);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnxBillUnit = new global::System.Data.DataColumn("xBillUnit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxBillUnit);
                this.columnPublicMatter = new global::System.Data.DataColumn("PublicMatter", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPublicMatter);
                this.columnxMatter = new global::System.Data.DataColumn("xMatter", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxMatter);
                this.columnxMatterCode = new global::System.Data.DataColumn("xMatterCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxMatterCode);
                this.columnxMatterName = new global::System.Data.DataColumn("xMatterName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxMatterName);
                this.columnxUnitName = new global::System.Data.DataColumn("xUnitName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxUnitName);
                this.columnxBuyPrice = new global::System.Data.DataColumn("xBuyPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxBuyPrice);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new spMatter_ComboRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(spMatter_ComboRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class spMatter_ComboRow : global::System.Data.DataRow {

            private spMatter_ComboDataTable tablespMatter_Combo;

            internal spMatter_ComboRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tablespMatter_Combo = ((spMatter_ComboDataTable)(this.Table));
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class spMatterProduct_ComboDataTable : global::System.Data.TypedTableBase<spMatterProduct_ComboRow> {

            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnxAccMatter;
            private global::System.Data.DataColumn columnName;

            public spMatterProduct_ComboDataTable() {
                this.TableName = "spMatterProduct_Combo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn xAccMatterColumn { get { return this.columnxAccMatter; } }
            public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }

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
                this.columnID = base.Columns["ID"];
                this.columnxAccMatter = base.Columns["xAccMatter"];
                this.columnName = base.Columns["Name"];
            }

            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnxAccMatter = new global::System.Data.DataColumn("xAccMatter", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxAccMatter);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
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
        public partial class tAmountTypeDataTable : global::System.Data.TypedTableBase<tAmountTypeRow> {

            private global::System.Data.DataColumn columnx_;
            private global::System.Data.DataColumn columnxAmountType_Name;

            public tAmountTypeDataTable() {
                this.TableName = "tAmountType";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn x_Column { get { return this.columnx_; } }
            public global::System.Data.DataColumn xAmountType_NameColumn { get { return this.columnxAmountType_Name; } }

            public int Count { get { return this.Rows.Count; } }

            public tAmountTypeRow this[int index] { get { return ((tAmountTypeRow)(this.Rows[index])); } }

            public override global::System.Data.DataTable Clone() {
                tAmountTypeDataTable cln = ((tAmountTypeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new tAmountTypeDataTable();
            }

            internal void InitVars() {
                this.columnx_ = base.Columns["x_"];
                this.columnxAmountType_Name = base.Columns["xAmountType_Name"];
            }

            private void InitClass() {
                this.columnx_ = new global::System.Data.DataColumn("x_", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnx_);
                this.columnxAmountType_Name = new global::System.Data.DataColumn("xAmountType_Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxAmountType_Name);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tAmountTypeRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(tAmountTypeRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class tAmountTypeRow : global::System.Data.DataRow {

            private tAmountTypeDataTable tabletAmountType;

            internal tAmountTypeRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tabletAmountType = ((tAmountTypeDataTable)(this.Table));
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tPriceTypeDataTable : global::System.Data.TypedTableBase<tPriceTypeRow> {

            private global::System.Data.DataColumn columnx_;
            private global::System.Data.DataColumn columnxPriceType_Name;

            public tPriceTypeDataTable() {
                this.TableName = "tPriceType";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn x_Column { get { return this.columnx_; } }
            public global::System.Data.DataColumn xPriceType_NameColumn { get { return this.columnxPriceType_Name; } }

            public int Count { get { return this.Rows.Count; } }

            public tPriceTypeRow this[int index] { get { return ((tPriceTypeRow)(this.Rows[index])); } }

            public override global::System.Data.DataTable Clone() {
                tPriceTypeDataTable cln = ((tPriceTypeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new tPriceTypeDataTable();
            }

            internal void InitVars() {
                this.columnx_ = base.Columns["x_"];
                this.columnxPriceType_Name = base.Columns["xPriceType_Name"];
            }

            private void InitClass() {
                this.columnx_ = new global::System.Data.DataColumn("x_", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnx_);
                this.columnxPriceType_Name = new global::System.Data.DataColumn("xPriceType_Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxPriceType_Name);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tPriceTypeRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(tPriceTypeRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class tPriceTypeRow : global::System.Data.DataRow {

            private tPriceTypeDataTable tabletPriceType;

            internal tPriceTypeRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tabletPriceType = ((tPriceTypeDataTable)(this.Table));
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tDepotDataTable : global::System.Data.TypedTableBase<tDepotRow> {

            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnCode;
            private global::System.Data.DataColumn columnDepot_Name;

            public tDepotDataTable() {
                this.TableName = "tDepot";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn CodeColumn { get { return this.columnCode; } }
            public global::System.Data.DataColumn Depot_NameColumn { get { return this.columnDepot_Name; } }

            public int Count { get { return this.Rows.Count; } }

            public tDepotRow this[int index] { get { return ((tDepotRow)(this.Rows[index])); } }

            public override global::System.Data.DataTable Clone() {
                tDepotDataTable cln = ((tDepotDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new tDepotDataTable();
            }

            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnCode = base.Columns["Code"];
                this.columnDepot_Name = base.Columns["Depot_Name"];
            }

            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnCode = new global::System.Data.DataColumn("Code", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode);
                this.columnDepot_Name = new global::System.Data.DataColumn("Depot_Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDepot_Name);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tDepotRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(tDepotRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class tDepotRow : global::System.Data.DataRow {

            private tDepotDataTable tabletDepot;

            internal tDepotRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tabletDepot = ((tDepotDataTable)(this.Table));
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tUserDataTable : global::System.Data.TypedTableBase<tUserRow> {

            private global::System.Data.DataColumn columnxUser_Column;
            private global::System.Data.DataColumn columnUserName_Column;

            public tUserDataTable() {
                this.TableName = "tUser";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn xUser_ColumnColumn { get { return this.columnxUser_Column; } }
            public global::System.Data.DataColumn UserName_ColumnColumn { get { return this.columnUserName_Column; } }

            public int Count { get { return this.Rows.Count; } }

            public tUserRow this[int index] { get { return ((tUserRow)(this.Rows[index])); } }

            public override global::System.Data.DataTable Clone() {
                tUserDataTable cln = ((tUserDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new tUserDataTable();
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
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tUserRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(tUserRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class tUserRow : global::System.Data.DataRow {

            private tUserDataTable tabletUser;

            internal tUserRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tabletUser = ((tUserDataTable)(this.Table));
            }
        }

    }
}

namespace Product.def.ds.dsProductTableAdapters {

    /// <summary>
    /// Fills tAmountType through dbo.spAmountType_Combo: the amount types whose ids lie from From_ to To_.
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class tAmountTypeTableAdapter : global::System.ComponentModel.Component {

        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public tAmountTypeTableAdapter() {
            this.ClearBeforeFill = true;
        }

        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        internal global::System.Data.SqlClient.SqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                this._connection = value;
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    this.CommandCollection[i].Connection = value;
                }
            }
        }

        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

        public bool ClearBeforeFill {
            get { return this._clearBeforeFill; }
            set { this._clearBeforeFill = value; }
        }

        private void InitAdapter() {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "tAmountType";
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection() {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::Lib.Datum.Organ.GetConnectionStr();
        }

        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[1];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "dbo.spAmountType_Combo";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.StoredProcedure;
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@From_", global::System.Data.SqlDbType.Int));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@To_", global::System.Data.SqlDbType.Int));
        }

        public virtual int Fill(Product.def.ds.dsProduct.tAmountTypeDataTable dataTable, int From_, int To_) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            this.CommandCollection[0].Parameters["@From_"].Value = From_;
            this.CommandCollection[0].Parameters["@To_"].Value = To_;
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
    }
}
