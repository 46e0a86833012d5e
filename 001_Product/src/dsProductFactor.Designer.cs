/*
 * Typed dataset of the production voucher (Product.frmProductFactor) and the product picker
 * (SelectProduct): the voucher (spProductFactor_Select) with its consumed materials and by-products, the chosen product's recipe lines, and the lists: matters, depots, products, users.
 */
#pragma warning disable 1591

namespace Product.Input.ds {

    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class dsProductFactor : global::System.Data.DataSet {

        private spProductFactor_SelectDataTable tablespProductFactor_Select;
        private spProductFactorDetails_SelectDataTable tablespProductFactorDetails_Select;
        private spProductFactorDerives_SelectDataTable tablespProductFactorDerives_Select;
        private spMatter_ComboDataTable tablespMatter_Combo;
        private spDepot_ComboDataTable tablespDepot_Combo;
        private spProduct_ComboDataTable tablespProduct_Combo;
        private spUserDataTable tablespUser;
        private spProductDetails_SelectDataTable tablespProductDetails_Select;
        private spProductDerives_SelectDataTable tablespProductDerives_Select;

        public dsProductFactor() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        public spProductFactor_SelectDataTable spProductFactor_Select { get { return this.tablespProductFactor_Select; } }
        public spProductFactorDetails_SelectDataTable spProductFactorDetails_Select { get { return this.tablespProductFactorDetails_Select; } }
        public spProductFactorDerives_SelectDataTable spProductFactorDerives_Select { get { return this.tablespProductFactorDerives_Select; } }
        public spMatter_ComboDataTable spMatter_Combo { get { return this.tablespMatter_Combo; } }
        public spDepot_ComboDataTable spDepot_Combo { get { return this.tablespDepot_Combo; } }
        public spProduct_ComboDataTable spProduct_Combo { get { return this.tablespProduct_Combo; } }
        public spUserDataTable spUser { get { return this.tablespUser; } }
        public spProductDetails_SelectDataTable spProductDetails_Select { get { return this.tablespProductDetails_Select; } }
        public spProductDerives_SelectDataTable spProductDerives_Select { get { return this.tablespProductDerives_Select; } }

        public override global::System.Data.DataSet Clone() {
            dsProductFactor cln = ((dsProductFactor)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() {
            this.tablespProductFactor_Select = ((spProductFactor_SelectDataTable)(base.Tables["spProductFactor_Select"]));
            if ((this.tablespProductFactor_Select != null)) {
                this.tablespProductFactor_Select.InitVars();
            }
            this.tablespProductFactorDetails_Select = ((spProductFactorDetails_SelectDataTable)(base.Tables["spProductFactorDetails_Select"]));
            if ((this.tablespProductFactorDetails_Select != null)) {
                this.tablespProductFactorDetails_Select.InitVars();
            }
            this.tablespProductFactorDerives_Select = ((spProductFactorDerives_SelectDataTable)(base.Tables["spProductFactorDerives_Select"]));
            if ((this.tablespProductFactorDerives_Select != null)) {
                this.tablespProductFactorDerives_Select.InitVars();
            }
            this.tablespMatter_Combo = ((spMatter_ComboDataTable)(base.Tables["spMatter_Combo"]));
            if ((this.tablespMatter_Combo != null)) {
                this.tablespMatter_Combo.InitVars();
            }
            this.tablespDepot_Combo = ((spDepot_ComboDataTable)(base.Tables["spDepot_Combo"]));
            if ((this.tablespDepot_Combo != null)) {
                this.tablespDepot_Combo.InitVars();
            }
            this.tablespProduct_Combo = ((spProduct_ComboDataTable)(base.Tables["spProduct_Combo"]));
            if ((this.tablespProduct_Combo != null)) {
                this.tablespProduct_Combo.InitVars();
            }
            this.tablespUser = ((spUserDataTable)(base.Tables["spUser"]));
            if ((this.tablespUser != null)) {
                this.tablespUser.InitVars();
            }
            this.tablespProductDetails_Select = ((spProductDetails_SelectDataTable)(base.Tables["spProductDetails_Select"]));
            if ((this.tablespProductDetails_Select != null)) {
                this.tablespProductDetails_Select.InitVars();
            }
            this.tablespProductDerives_Select = ((spProductDerives_SelectDataTable)(base.Tables["spProductDerives_Select"]));
            if ((this.tablespProductDerives_Select != null)) {
                this.tablespProductDerives_Select.InitVars();
            }
        }

        private void InitClass() {
            this.DataSetName = "dsProductFactor";
            this.tablespProductFactor_Select = new spProductFactor_SelectDataTable();
            base.Tables.Add(this.tablespProductFactor_Select);
            this.tablespProductFactorDetails_Select = new spProductFactorDetails_SelectDataTable();
            base.Tables.Add(this.tablespProductFactorDetails_Select);
            this.tablespProductFactorDerives_Select = new spProductFactorDerives_SelectDataTable();
            base.Tables.Add(this.tablespProductFactorDerives_Select);
            this.tablespMatter_Combo = new spMatter_ComboDataTable();
            base.Tables.Add(this.tablespMatter_Combo);
            this.tablespDepot_Combo = new spDepot_ComboDataTable();
            base.Tables.Add(this.tablespDepot_Combo);
            this.tablespProduct_Combo = new spProduct_ComboDataTable();
            base.Tables.Add(this.tablespProduct_Combo);
            this.tablespUser = new spUserDataTable();
            base.Tables.Add(this.tablespUser);
            this.tablespProductDetails_Select = new spProductDetails_SelectDataTable();
            base.Tables.Add(this.tablespProductDetails_Select);
            this.tablespProductDerives_Select = new spProductDerives_SelectDataTable();
            base.Tables.Add(this.tablespProductDerives_Select);
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class spProductFactor_SelectDataTable : global::System.Data.TypedTableBase<spProductFactor_SelectRow> {

            private global::System.Data.DataColumn columnx_;
            private global::System.Data.DataColumn columnxNo;
            private global::System.Data.DataColumn columnxDate;
            private global::System.Data.DataColumn columnxProduct_;
            private global::System.Data.DataColumn columnxDepot_;
            private global::System.Data.DataColumn columnxCount;
            private global::System.Data.DataColumn columnxAmount;
            private global::System.Data.DataColumn columnxPrice;
            private global::System.Data.DataColumn columnxPriceSum;
            private global::System.Data.DataColumn columnxExpense;
            private global::System.Data.DataColumn columnxPeriod_;
            private global::System.Data.DataColumn columnxUser_Creator_;
            private global::System.Data.DataColumn columnxUser_Editor_;
            private global::System.Data.DataColumn columnxLog_;
            private global::System.Data.DataColumn columnxAleki;
            private global::System.Data.DataColumn columnxFreez;

            public spProductFactor_SelectDataTable() {
                this.TableName = "spProductFactor_Select";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn x_Column { get { return this.columnx_; } }
            public global::System.Data.DataColumn xNoColumn { get { return this.columnxNo; } }
            public global::System.Data.DataColumn xDateColumn { get { return this.columnxDate; } }
            public global::System.Data.DataColumn xProduct_Column { get { return this.columnxProduct_; } }
            public global::System.Data.DataColumn xDepot_Column { get { return this.columnxDepot_; } }
            public global::System.Data.DataColumn xCountColumn { get { return this.columnxCount; } }
            public global::System.Data.DataColumn xAmountColumn { get { return this.columnxAmount; } }
            public global::System.Data.DataColumn xPriceColumn { get { return this.columnxPrice; } }
            public global::System.Data.DataColumn xPriceSumColumn { get { return this.columnxPriceSum; } }
            public global::System.Data.DataColumn xExpenseColumn { get { return this.columnxExpense; } }
            public global::System.Data.DataColumn xPeriod_Column { get { return this.columnxPeriod_; } }
            public global::System.Data.DataColumn xUser_Creator_Column { get { return this.columnxUser_Creator_; } }
            public global::System.Data.DataColumn xUser_Editor_Column { get { return this.columnxUser_Editor_; } }
            public global::System.Data.DataColumn xLog_Column { get { return this.columnxLog_; } }
            public global::System.Data.DataColumn xAlekiColumn { get { return this.columnxAleki; } }
            public global::System.Data.DataColumn xFreezColumn { get { return this.columnxFreez; } }

            public int Count { get { return this.Rows.Count; } }

            public spProductFactor_SelectRow this[int index] { get { return ((spProductFactor_SelectRow)(this.Rows[index])); } }

            public override global::System.Data.DataTable Clone() {
                spProductFactor_SelectDataTable cln = ((spProductFactor_SelectDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new spProductFactor_SelectDataTable();
            }

            internal void InitVars() {
                this.columnx_ = base.Columns["x_"];
                this.columnxNo = base.Columns["xNo"];
                this.columnxDate = base.Columns["xDate"];
                this.columnxProduct_ = base.Columns["xProduct_"];
                this.columnxDepot_ = base.Columns["xDepot_"];
                this.columnxCount = base.Columns["xCount"];
                this.columnxAmount = base.Columns["xAmount"];
                this.columnxPrice = base.Columns["xPrice"];
                this.columnxPriceSum = base.Columns["xPriceSum"];
                this.columnxExpense = base.Columns["xExpense"];
                this.columnxPeriod_ = base.Columns["xPeriod_"];
                this.columnxUser_Creator_ = base.Columns["xUser_Creator_"];
                this.columnxUser_Editor_ = base.Columns["xUser_Editor_"];
                this.columnxLog_ = base.Columns["xLog_"];
                this.columnxAleki = base.Columns["xAleki"];
                this.columnxFreez = base.Columns["xFreez"];
            }

            private void InitClass() {
                this.columnx_ = new global::System.Data.DataColumn("x_", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnx_);
                this.columnxNo = new global::System.Data.DataColumn("xNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxNo);
                this.columnxDate = new global::System.Data.DataColumn("xDate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxDate);
                this.columnxProduct_ = new global::System.Data.DataColumn("xProduct_", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxProduct_);
                this.columnxDepot_ = new global::System.Data.DataColumn("xDepot_", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxDepot_);
                this.columnxCount = new global::System.Data.DataColumn("xCount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxCount);
                this.columnxAmount = new global::System.Data.DataColumn("xAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxAmount);
                this.columnxPrice = new global::System.Data.DataColumn("xPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxPrice);
                this.columnxPriceSum = new global::System.Data.DataColumn("xPriceSum", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxPriceSum);
                this.columnxExpense = new global::System.Data.DataColumn("xExpense", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxExpense);
                this.columnxPeriod_ = new global::System.Data.DataColumn("xPeriod_", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxPeriod_);
                this.columnxUser_Creator_ = new global::System.Data.DataColumn("xUser_Creator_", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxUser_Creator_);
                this.columnxUser_Editor_ = new global::System.Data.DataColumn("xUser_Editor_", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxUser_Editor_);
                this.columnxLog_ = new global::System.Data.DataColumn("xLog_", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxLog_);
                this.columnxAleki = new global::System.Data.DataColumn("xAleki", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxAleki);
                this.columnxFreez = new global::System.Data.DataColumn("xFreez", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxFreez);
                this.columnxFreez.DefaultValue = ((bool)(false));
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {this.columnx_}, true));
                this.columnx_.AutoIncrement = true;
                this.columnx_.AutoIncrementSeed = -1;
                this.columnx_.AutoIncrementStep = -1;
                this.columnx_.AllowDBNull = false;
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new spProductFactor_SelectRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(spProductFactor_SelectRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class spProductFactor_SelectRow : global::System.Data.DataRow {

            private spProductFactor_SelectDataTable tablespProductFactor_Select;

            internal spProductFactor_SelectRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tablespProductFactor_Select = ((spProductFactor_SelectDataTable)(this.Table));
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class spProductFactorDetails_SelectDataTable : global::System.Data.TypedTableBase<spProductFactorDetails_SelectRow> {

            private global::System.Data.DataColumn columnx_;
            private global::System.Data.DataColumn columnx_Factor;
            private global::System.Data.DataColumn columnyRecId;
            private global::System.Data.DataColumn columnxDepot_;
            private global::System.Data.DataColumn columnxDepotNo;
            private global::System.Data.DataColumn columnxDepot_Name;
            private global::System.Data.DataColumn columnxMatter;
            private global::System.Data.DataColumn columnxMatterMatter;
            private global::System.Data.DataColumn columnxMatter_Name;
            private global::System.Data.DataColumn columnxUnit_Name;
            private global::System.Data.DataColumn columnxQty;
            private global::System.Data.DataColumn columnxTotalPrice;
            private global::System.Data.DataColumn columnxMath;
            private global::System.Data.DataColumn columnxPrice;
            private global::System.Data.DataColumn columnxMathSum;
            private global::System.Data.DataColumn columnxLog_;
            private global::System.Data.DataColumn columnxAleki;

            public spProductFactorDetails_SelectDataTable() {
                this.TableName = "spProductFactorDetails_Select";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn x_Column { get { return this.columnx_; } }
            public global::System.Data.DataColumn x_FactorColumn { get { return this.columnx_Factor; } }
            public global::System.Data.DataColumn yRecIdColumn { get { return this.columnyRecId; } }
            public global::System.Data.DataColumn xDepot_Column { get { return this.columnxDepot_; } }
            public global::System.Data.DataColumn xDepotNoColumn { get { return this.columnxDepotNo; } }
            public global::System.Data.DataColumn xDepot_NameColumn { get { return this.columnxDepot_Name; } }
            public global::System.Data.DataColumn xMatterColumn { get { return this.columnxMatter; } }
            public global::System.Data.DataColumn xMatterMatterColumn { get { return this.columnxMatterMatter; } }
            public global::System.Data.DataColumn xMatter_NameColumn { get { return this.columnxMatter_Name; } }
            public global::System.Data.DataColumn xUnit_NameColumn { get { return this.columnxUnit_Name; } }
            public global::System.Data.DataColumn xQtyColumn { get { return this.columnxQty; } }
            public global::System.Data.DataColumn xTotalPriceColumn { get { return this.columnxTotalPrice; } }
            public global::System.Data.DataColumn xMathColumn { get { return this.columnxMath; } }
            public global::System.Data.DataColumn xPriceColumn { get { return this.columnxPrice; } }
            public global::System.Data.DataColumn xMathSumColumn { get { return this.columnxMathSum; } }
            public global::System.Data.DataColumn xLog_Column { get { return this.columnxLog_; } }
            public global::System.Data.DataColumn xAlekiColumn { get { return this.columnxAleki; } }

            public int Count { get { return this.Rows.Count; } }

            public spProductFactorDetails_SelectRow this[int index] { get { return ((spProductFactorDetails_SelectRow)(this.Rows[index])); } }

            public override global::System.Data.DataTable Clone() {
                spProductFactorDetails_SelectDataTable cln = ((spProductFactorDetails_SelectDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new spProductFactorDetails_SelectDataTable();
            }

            internal void InitVars() {
                this.columnx_ = base.Columns["x_"];
                this.columnx_Factor = base.Columns["x_Factor"];
                this.columnyRecId = base.Columns["yRecId"];
                this.columnxDepot_ = base.Columns["xDepot_"];
                this.columnxDepotNo = base.Columns["xDepotNo"];
                this.columnxDepot_Name = base.Columns["xDepot_Name"];
                this.columnxMatter = base.Columns["xMatter"];
                this.columnxMatterMatter = base.Columns["xMatterMatter"];
                this.columnxMatter_Name = base.Columns["xMatter_Name"];
                this.columnxUnit_Name = base.Columns["xUnit_Name"];
                this.columnxQty = base.Columns["xQty"];
                this.columnxTotalPrice = base.Columns["xTotalPrice"];
                this.columnxMath = base.Columns["xMath"];
                this.columnxPrice = base.Columns["xPrice"];
                this.columnxMathSum = base.Columns["xMathSum"];
                this.columnxLog_ = base.Columns["xLog_"];
                this.columnxAleki = base.Columns["xAleki"];
            }

            private void InitClass() {
                this.columnx_ = new global::System.Data.DataColumn("x_", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnx_);
                this.columnx_Factor = new global::System.Data.DataColumn("x_Factor", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnx_Factor);
                this.columnyRecId = new global::System.Data.DataColumn("yRecId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnyRecId);
                this.columnxDepot_ = new global::System.Data.DataColumn("xDepot_", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxDepot_);
                this.columnxDepotNo = new global::System.Data.DataColumn("xDepotNo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxDepotNo);
                this.columnxDepot_Name = new global::System.Data.DataColumn("xDepot_Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxDepot_Name);
                this.columnxMatter = new global::System.Data.DataColumn("xMatter", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxMatter);
                this.columnxMatterMatter = new global::System.Data.DataColumn("xMatterMatter", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxMatterMatter);
                this.columnxMatter_Name = new global::System.Data.DataColumn("xMatter_Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxMatter_Name);
                this.columnxUnit_Name = new global::System.Data.DataColumn("xUnit_Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxUnit_Name);
                this.columnxQty = new global::System.Data.DataColumn("xQty", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxQty);
                this.columnxTotalPrice = new global::System.Data.DataColumn("xTotalPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxTotalPrice);
                this.columnxMath = new global::System.Data.DataColumn("xMath", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxMath);
                this.columnxPrice = new global::System.Data.DataColumn("xPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxPrice);
                this.columnxMathSum = new global::System.Data.DataColumn("xMathSum", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxMathSum);
                this.columnxLog_ = new global::System.Data.DataColumn("xLog_", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxLog_);
                this.columnxAleki = new global::System.Data.DataColumn("xAleki", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxAleki);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {this.columnx_}, true));
                this.columnx_.AutoIncrement = true;
                this.columnx_.AutoIncrementSeed = -1;
                this.columnx_.AutoIncrementStep = -1;
                this.columnx_.AllowDBNull = false;
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new spProductFactorDetails_SelectRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(spProductFactorDetails_SelectRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class spProductFactorDetails_SelectRow : global::System.Data.DataRow {

            private spProductFactorDetails_SelectDataTable tablespProductFactorDetails_Select;

            internal spProductFactorDetails_SelectRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tablespProductFactorDetails_Select = ((spProductFactorDetails_SelectDataTable)(this.Table));
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class spProductFactorDerives_SelectDataTable : global::System.Data.TypedTableBase<spProductFactorDerives_SelectRow> {

            private global::System.Data.DataColumn columnx_;
            private global::System.Data.DataColumn columnx_Factor;
            private global::System.Data.DataColumn columnyRecId;
            private global::System.Data.DataColumn columnxDepot_;
            private global::System.Data.DataColumn columnxDepotNo;
            private global::System.Data.DataColumn columnxDepot_Name;
            private global::System.Data.DataColumn columnxMatter;
            private global::System.Data.DataColumn columnxMatterMatter;
            private global::System.Data.DataColumn columnxMatter_Name;
            private global::System.Data.DataColumn columnxUnit_Name;
            private global::System.Data.DataColumn columnxQty;
            private global::System.Data.DataColumn columnxTotalPrice;
            private global::System.Data.DataColumn columnxMath;
            private global::System.Data.DataColumn columnxPrice;
            private global::System.Data.DataColumn columnxMathSum;
            private global::System.Data.DataColumn columnxLog_;
            private global::System.Data.DataColumn columnxAleki;
            private global::System.Data.DataColumn columnxCount;

            public spProductFactorDerives_SelectDataTable() {
                this.TableName = "spProductFactorDerives_Select";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn x_Column { get { return this.columnx_; } }
            public global::System.Data.DataColumn x_FactorColumn { get { return this.columnx_Factor; } }
            public global::System.Data.DataColumn yRecIdColumn { get { return this.columnyRecId; } }
            public global::System.Data.DataColumn xDepot_Column { get { return this.columnxDepot_; } }
            public global::System.Data.DataColumn xDepotNoColumn { get { return this.columnxDepotNo; } }
            public global::System.Data.DataColumn xDepot_NameColumn { get { return this.columnxDepot_Name; } }
            public global::System.Data.DataColumn xMatterColumn { get { return this.columnxMatter; } }
            public global::System.Data.DataColumn xMatterMatterColumn { get { return this.columnxMatterMatter; } }
            public global::System.Data.DataColumn xMatter_NameColumn { get { return this.columnxMatter_Name; } }
            public global::System.Data.DataColumn xUnit_NameColumn { get { return this.columnxUnit_Name; } }
            public global::System.Data.DataColumn xQtyColumn { get { return this.columnxQty; } }
            public global::System.Data.DataColumn xTotalPriceColumn { get { return this.columnxTotalPrice; } }
            public global::System.Data.DataColumn xMathColumn { get { return this.columnxMath; } }
            public global::System.Data.DataColumn xPriceColumn { get { return this.columnxPrice; } }
            public global::System.Data.DataColumn xMathSumColumn { get { return this.columnxMathSum; } }
            public global::System.Data.DataColumn xLog_Column { get { return this.columnxLog_; } }
            public global::System.Data.DataColumn xAlekiColumn { get { return this.columnxAleki; } }
            public global::System.Data.DataColumn xCountColumn { get { return this.columnxCount; } }

            public int Count { get { return this.Rows.Count; } }

            public spProductFactorDerives_SelectRow this[int index] { get { return ((spProductFactorDerives_SelectRow)(this.Rows[index])); } }

            public override global::System.Data.DataTable Clone() {
                spProductFactorDerives_SelectDataTable cln = ((spProductFactorDerives_SelectDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new spProductFactorDerives_SelectDataTable();
            }

            internal void InitVars() {
                this.columnx_ = base.Columns["x_"];
                this.columnx_Factor = base.Columns["x_Factor"];
                this.columnyRecId = base.Columns["yRecId"];
                this.columnxDepot_ = base.Columns["xDepot_"];
                this.columnxDepotNo = base.Columns["xDepotNo"];
                this.columnxDepot_Name = base.Columns["xDepot_Name"];
                this.columnxMatter = base.Columns["xMatter"];
                this.columnxMatterMatter = base.Columns["xMatterMatter"];
                this.columnxMatter_Name = base.Columns["xMatter_Name"];
                this.columnxUnit_Name = base.Columns["xUnit_Name"];
                this.columnxQty = base.Columns["xQty"];
                this.columnxTotalPrice = base.Columns["xTotalPrice"];
                this.columnxMath = base.Columns["xMath"];
                this.columnxPrice = base.Columns["xPrice"];
                this.columnxMathSum = base.Columns["xMathSum"];
                this.columnxLog_ = base.Columns["xLog_"];
                this.columnxAleki = base.Columns["xAleki"];
                this.columnxCount = base.Columns["xCount"];
            }

            private void InitClass() {
                this.columnx_ = new global::System.Data.DataColumn("x_", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnx_);
                this.columnx_Factor = new global::System.Data.DataColumn("x_Factor", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnx_Factor);
                this.columnyRecId = new global::System.Data.DataColumn("yRecId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnyRecId);
                this.columnxDepot_ = new global::System.Data.DataColumn("xDepot_", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxDepot_);
                this.columnxDepotNo = new global::System.Data.DataColumn("xDepotNo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxDepotNo);
                this.columnxDepot_Name = new global::System.Data.DataColumn("xDepot_Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxDepot_Name);
                this.columnxMatter = new global::System.Data.DataColumn("xMatter", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxMatter);
                this.columnxMatterMatter = new global::System.Data.DataColumn("xMatterMatter", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxMatterMatter);
                this.columnxMatter_Name = new global::System.Data.DataColumn("xMatter_Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxMatter_Name);
                this.columnxUnit_Name = new global::System.Data.DataColumn("xUnit_Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxUnit_Name);
                this.columnxQty = new global::System.Data.DataColumn("xQty", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxQty);
                this.columnxTotalPrice = new global::System.Data.DataColumn("xTotalPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxTotalPrice);
                this.columnxMath = new global::System.Data.DataColumn("xMath", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxMath);
                this.columnxPrice = new global::System.Data.DataColumn("xPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxPrice);
                this.columnxMathSum = new global::System.Data.DataColumn("xMathSum", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxMathSum);
                this.columnxLog_ = new global::System.Data.DataColumn("xLog_", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxLog_);
                this.columnxAleki = new global::System.Data.DataColumn("xAleki", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxAleki);
                this.columnxCount = new global::System.Data.DataColumn("xCount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxCount);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {this.columnx_}, true));
                this.columnx_.AutoIncrement = true;
                this.columnx_.AutoIncrementSeed = -1;
                this.columnx_.AutoIncrementStep = -1;
                this.columnx_.AllowDBNull = false;
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new spProductFactorDerives_SelectRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(spProductFactorDerives_SelectRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class spProductFactorDerives_SelectRow : global::System.Data.DataRow {

            private spProductFactorDerives_SelectDataTable tablespProductFactorDerives_Select;

            internal spProductFactorDerives_SelectRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tablespProductFactorDerives_Select = ((spProductFactorDerives_SelectDataTable)(this.Table));
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class spMatter_ComboDataTable : global::System.Data.TypedTableBase<spMatter_ComboRow> {

            private global::System.Data.DataColumn columnxCode;
            private global::System.Data.DataColumn columnxMatterMatter;
            private global::System.Data.DataColumn columnxKind;
            private global::System.Data.DataColumn columnxMatter_Name;
            private global::System.Data.DataColumn columnxUnit_Name;

            public spMatter_ComboDataTable() {
                this.TableName = "spMatter_Combo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn xCodeColumn { get { return this.columnxCode; } }
            public global::System.Data.DataColumn xMatterMatterColumn { get { return this.columnxMatterMatter; } }
            public global::System.Data.DataColumn xKindColumn { get { return this.columnxKind; } }
            public global::System.Data.DataColumn xMatter_NameColumn { get { return this.columnxMatter_Name; } }
            public global::System.Data.DataColumn xUnit_NameColumn { get { return this.columnxUnit_Name; } }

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
                this.columnxCode = base.Columns["xCode"];
                this.columnxMatterMatter = base.Columns["xMatterMatter"];
                this.columnxKind = base.Columns["xKind"];
                this.columnxMatter_Name = base.Columns["xMatter_Name"];
                this.columnxUnit_Name = base.Columns["xUnit_Name"];
            }

            private void InitClass() {
                this.columnxCode = new global::System.Data.DataColumn("xCode", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxCode);
                this.columnxMatterMatter = new global::System.Data.DataColumn("xMatterMatter", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxMatterMatter);
                this.columnxKind = new global::System.Data.DataColumn("xKind", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxKind);
                this.columnxMatter_Name = new global::System.Data.DataColumn("xMatter_Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxMatter_Name);
                this.columnxUnit_Name = new global::System.Data.DataColumn("xUnit_Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxUnit_Name);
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
        public partial class spDepot_ComboDataTable : global::System.Data.TypedTableBase<spDepot_ComboRow> {

            private global::System.Data.DataColumn columnx_;
            private global::System.Data.DataColumn columnxDepotNo;
            private global::System.Data.DataColumn columnxNo;
            private global::System.Data.DataColumn columnxCode;
            private global::System.Data.DataColumn columnxDepot_Name;

            public spDepot_ComboDataTable() {
                this.TableName = "spDepot_Combo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn x_Column { get { return this.columnx_; } }
            public global::System.Data.DataColumn xDepotNoColumn { get { return this.columnxDepotNo; } }
            public global::System.Data.DataColumn xNoColumn { get { return this.columnxNo; } }
            public global::System.Data.DataColumn xCodeColumn { get { return this.columnxCode; } }
            public global::System.Data.DataColumn xDepot_NameColumn { get { return this.columnxDepot_Name; } }

            public int Count { get { return this.Rows.Count; } }

            public spDepot_ComboRow this[int index] { get { return ((spDepot_ComboRow)(this.Rows[index])); } }

            public override global::System.Data.DataTable Clone() {
                spDepot_ComboDataTable cln = ((spDepot_ComboDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new spDepot_ComboDataTable();
            }

            internal void InitVars() {
                this.columnx_ = base.Columns["x_"];
                this.columnxDepotNo = base.Columns["xDepotNo"];
                this.columnxNo = base.Columns["xNo"];
                this.columnxCode = base.Columns["xCode"];
                this.columnxDepot_Name = base.Columns["xDepot_Name"];
            }

            private void InitClass() {
                this.columnx_ = new global::System.Data.DataColumn("x_", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnx_);
                this.columnxDepotNo = new global::System.Data.DataColumn("xDepotNo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxDepotNo);
                this.columnxNo = new global::System.Data.DataColumn("xNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxNo);
                this.columnxCode = new global::System.Data.DataColumn("xCode", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxCode);
                this.columnxDepot_Name = new global::System.Data.DataColumn("xDepot_Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxDepot_Name);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new spDepot_ComboRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(spDepot_ComboRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class spDepot_ComboRow : global::System.Data.DataRow {

            private spDepot_ComboDataTable tablespDepot_Combo;

            internal spDepot_ComboRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tablespDepot_Combo = ((spDepot_ComboDataTable)(this.Table));
            }

            public int x_ {
                get { return ((int)(this[this.tablespDepot_Combo.x_Column])); }
                set { this[this.tablespDepot_Combo.x_Column] = value; }
            }

            public string xDepot_Name {
                get { return ((string)(this[this.tablespDepot_Combo.xDepot_NameColumn])); }
                set { this[this.tablespDepot_Combo.xDepot_NameColumn] = value; }
            }

            public int xDepotNo {
                get { return ((int)(this[this.tablespDepot_Combo.xDepotNoColumn])); }
                set { this[this.tablespDepot_Combo.xDepotNoColumn] = value; }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class spProduct_ComboDataTable : global::System.Data.TypedTableBase<spProduct_ComboRow> {

            private global::System.Data.DataColumn columnid;
            private global::System.Data.DataColumn columncode;
            private global::System.Data.DataColumn columnname;
            private global::System.Data.DataColumn columnxCode;
            private global::System.Data.DataColumn columnxMath;
            private global::System.Data.DataColumn columnxExpense;

            public spProduct_ComboDataTable() {
                this.TableName = "spProduct_Combo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn idColumn { get { return this.columnid; } }
            public global::System.Data.DataColumn codeColumn { get { return this.columncode; } }
            public global::System.Data.DataColumn nameColumn { get { return this.columnname; } }
            public global::System.Data.DataColumn xCodeColumn { get { return this.columnxCode; } }
            public global::System.Data.DataColumn xMathColumn { get { return this.columnxMath; } }
            public global::System.Data.DataColumn xExpenseColumn { get { return this.columnxExpense; } }

            public int Count { get { return this.Rows.Count; } }

            public spProduct_ComboRow this[int index] { get { return ((spProduct_ComboRow)(this.Rows[index])); } }

            public override global::System.Data.DataTable Clone() {
                spProduct_ComboDataTable cln = ((spProduct_ComboDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new spProduct_ComboDataTable();
            }

            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columncode = base.Columns["code"];
                this.columnname = base.Columns["name"];
                this.columnxCode = base.Columns["xCode"];
                this.columnxMath = base.Columns["xMath"];
                this.columnxExpense = base.Columns["xExpense"];
            }

            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columncode = new global::System.Data.DataColumn("code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncode);
                this.columnname = new global::System.Data.DataColumn("name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnname);
                this.columnxCode = new global::System.Data.DataColumn("xCode", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxCode);
                this.columnxMath = new global::System.Data.DataColumn("xMath", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxMath);
                this.columnxExpense = new global::System.Data.DataColumn("xExpense", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxExpense);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new spProduct_ComboRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(spProduct_ComboRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class spProduct_ComboRow : global::System.Data.DataRow {

            private spProduct_ComboDataTable tablespProduct_Combo;

            internal spProduct_ComboRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tablespProduct_Combo = ((spProduct_ComboDataTable)(this.Table));
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class spUserDataTable : global::System.Data.TypedTableBase<spUserRow> {

            private global::System.Data.DataColumn columnxUser_Column;
            private global::System.Data.DataColumn columnUserName_Column;

            public spUserDataTable() {
                this.TableName = "spUser";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn xUser_ColumnColumn { get { return this.columnxUser_Column; } }
            public global::System.Data.DataColumn UserName_ColumnColumn { get { return this.columnUserName_Column; } }

            public int Count { get { return this.Rows.Count; } }

            public spUserRow this[int index] { get { return ((spUserRow)(this.Rows[index])); } }

            public override global::System.Data.DataTable Clone() {
                spUserDataTable cln = ((spUserDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new spUserDataTable();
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
                return new spUserRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(spUserRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class spUserRow : global::System.Data.DataRow {

            private spUserDataTable tablespUser;

            internal spUserRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tablespUser = ((spUserDataTable)(this.Table));
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class spProductDetails_SelectDataTable : global::System.Data.TypedTableBase<spProductDetails_SelectRow> {

            private global::System.Data.DataColumn columnxRecId;
            private global::System.Data.DataColumn columnxDepot_Code;
            private global::System.Data.DataColumn columnxMatter;
            private global::System.Data.DataColumn columnxMatterMatter;
            private global::System.Data.DataColumn columnxMatter_Name;
            private global::System.Data.DataColumn columnxUnit_Name;
            private global::System.Data.DataColumn columnxQty;
            private global::System.Data.DataColumn columnxMath;
            private global::System.Data.DataColumn columnxPrice;

            public spProductDetails_SelectDataTable() {
                this.TableName = "spProductDetails_Select";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn xRecIdColumn { get { return this.columnxRecId; } }
            public global::System.Data.DataColumn xDepot_CodeColumn { get { return this.columnxDepot_Code; } }
            public global::System.Data.DataColumn xMatterColumn { get { return this.columnxMatter; } }
            public global::System.Data.DataColumn xMatterMatterColumn { get { return this.columnxMatterMatter; } }
            public global::System.Data.DataColumn xMatter_NameColumn { get { return this.columnxMatter_Name; } }
            public global::System.Data.DataColumn xUnit_NameColumn { get { return this.columnxUnit_Name; } }
            public global::System.Data.DataColumn xQtyColumn { get { return this.columnxQty; } }
            public global::System.Data.DataColumn xMathColumn { get { return this.columnxMath; } }
            public global::System.Data.DataColumn xPriceColumn { get { return this.columnxPrice; } }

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
                this.columnxRecId = base.Columns["xRecId"];
                this.columnxDepot_Code = base.Columns["xDepot_Code"];
                this.columnxMatter = base.Columns["xMatter"];
                this.columnxMatterMatter = base.Columns["xMatterMatter"];
                this.columnxMatter_Name = base.Columns["xMatter_Name"];
                this.columnxUnit_Name = base.Columns["xUnit_Name"];
                this.columnxQty = base.Columns["xQty"];
                this.columnxMath = base.Columns["xMath"];
                this.columnxPrice = base.Columns["xPrice"];
            }

            private void InitClass() {
                this.columnxRecId = new global::System.Data.DataColumn("xRecId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxRecId);
                this.columnxDepot_Code = new global::System.Data.DataColumn("xDepot_Code", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxDepot_Code);
                this.columnxMatter = new global::System.Data.DataColumn("xMatter", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxMatter);
                this.columnxMatterMatter = new global::System.Data.DataColumn("xMatterMatter", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxMatterMatter);
                this.columnxMatter_Name = new global::System.Data.DataColumn("xMatter_Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxMatter_Name);
                this.columnxUnit_Name = new global::System.Data.DataColumn("xUnit_Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxUnit_Name);
                this.columnxQty = new global::System.Data.DataColumn("xQty", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxQty);
                this.columnxMath = new global::System.Data.DataColumn("xMath", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxMath);
                this.columnxPrice = new global::System.Data.DataColumn("xPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxPrice);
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

            private global::System.Data.DataColumn columnxRecId;
            private global::System.Data.DataColumn columnxDepot_Code;
            private global::System.Data.DataColumn columnxMatter;
            private global::System.Data.DataColumn columnxMatterMatter;
            private global::System.Data.DataColumn columnxMatter_Name;
            private global::System.Data.DataColumn columnxUnit_Name;
            private global::System.Data.DataColumn columnxQty;
            private global::System.Data.DataColumn columnxMath;
            private global::System.Data.DataColumn columnxPrice;

            public spProductDerives_SelectDataTable() {
                this.TableName = "spProductDerives_Select";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn xRecIdColumn { get { return this.columnxRecId; } }
            public global::System.Data.DataColumn xDepot_CodeColumn { get { return this.columnxDepot_Code; } }
            public global::System.Data.DataColumn xMatterColumn { get { return this.columnxMatter; } }
            public global::System.Data.DataColumn xMatterMatterColumn { get { return this.columnxMatterMatter; } }
            public global::System.Data.DataColumn xMatter_NameColumn { get { return this.columnxMatter_Name; } }
            public global::System.Data.DataColumn xUnit_NameColumn { get { return this.columnxUnit_Name; } }
            public global::System.Data.DataColumn xQtyColumn { get { return this.columnxQty; } }
            public global::System.Data.DataColumn xMathColumn { get { return this.columnxMath; } }
            public global::System.Data.DataColumn xPriceColumn { get { return this.columnxPrice; } }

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
                this.columnxRecId = base.Columns["xRecId"];
                this.columnxDepot_Code = base.Columns["xDepot_Code"];
                this.columnxMatter = base.Columns["xMatter"];
                this.columnxMatterMatter = base.Columns["xMatterMatter"];
                this.columnxMatter_Name = base.Columns["xMatter_Name"];
                this.columnxUnit_Name = base.Columns["xUnit_Name"];
                this.columnxQty = base.Columns["xQty"];
                this.columnxMath = base.Columns["xMath"];
                this.columnxPrice = base.Columns["xPrice"];
            }

            private void InitClass() {
                this.columnxRecId = new global::System.Data.DataColumn("xRecId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxRecId);
                this.columnxDepot_Code = new global::System.Data.DataColumn("xDepot_Code", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxDepot_Code);
                this.columnxMatter = new global::System.Data.DataColumn("xMatter", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxMatter);
                this.columnxMatterMatter = new global::System.Data.DataColumn("xMatterMatter", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxMatterMatter);
                this.columnxMatter_Name = new global::System.Data.DataColumn("xMatter_Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxMatter_Name);
                this.columnxUnit_Name = new global::System.Data.DataColumn("xUnit_Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxUnit_Name);
                this.columnxQty = new global::System.Data.DataColumn("xQty", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxQty);
                this.columnxMath = new global::System.Data.DataColumn("xMath", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxMath);
                this.columnxPrice = new global::System.Data.DataColumn("xPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxPrice);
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

    }
}

namespace Product.Input.ds.dsProductFactorTableAdapters {

    /// <summary>
    /// Fills spProduct_Combo through dbo.spProduct_Combo: the products that have a recipe (WithAll 1 adds an "all" row).
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class spProduct_ComboTableAdapter : global::System.ComponentModel.Component {

        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public spProduct_ComboTableAdapter() {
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
            tableMapping.DataSetTable = "spProduct_Combo";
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
            this._commandCollection[0].CommandText = "dbo.spProduct_Combo";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.StoredProcedure;
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@WithAll", global::System.Data.SqlDbType.Int));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xKind", global::System.Data.SqlDbType.Int));
        }

        public virtual int Fill(Product.Input.ds.dsProductFactor.spProduct_ComboDataTable dataTable, int WithAll, int xKind) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            this.CommandCollection[0].Parameters["@WithAll"].Value = WithAll;
            this.CommandCollection[0].Parameters["@xKind"].Value = xKind;
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
    }
}
