/*
 * Typed dataset of the item card (frmMatter): the edited item (spMatter_Select) with its sell prices,
 * the combo lists (groups, depots, units, kinds, sell levels), the group browser rows (vMatterInfo),
 * and the item's barcodes, first-period amounts and sub-units; only the tables, columns and members
 * that the forms use.
 */
#pragma warning disable 1591

namespace Restaurant.def.ds {

    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class dsMatter : global::System.Data.DataSet {

        private spMatter_SelectDataTable tablespMatter_Select;
        private spMatterSellPrice_SelectDataTable tablespMatterSellPrice_Select;
        private spMatterSellLevel_ComboDataTable tablespMatterSellLevel_Combo;
        private spUnit_ComboDataTable tablespUnit_Combo;
        private spMatterKind_ComboDataTable tablespMatterKind_Combo;
        private spMatterHeader_SelectDataTable tablespMatterHeader_Select;
        private spDepot_ComboDataTable tablespDepot_Combo;
        private vMatterInfoDataTable tablevMatterInfo;
        private tMatterBarcodeDataTable tabletMatterBarcode;
        private tMatterFirstAmountDataTable tabletMatterFirstAmount;
        private spMatterUnit_SelectDataTable tablespMatterUnit_Select;
        private spMatterBarcodeValidDataTable tablespMatterBarcodeValid;
        private spRegFirstAmountMatterDataTable tablespRegFirstAmountMatter;

        public dsMatter() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        public spMatter_SelectDataTable spMatter_Select { get { return this.tablespMatter_Select; } }
        public spMatterSellPrice_SelectDataTable spMatterSellPrice_Select { get { return this.tablespMatterSellPrice_Select; } }
        public spMatterSellLevel_ComboDataTable spMatterSellLevel_Combo { get { return this.tablespMatterSellLevel_Combo; } }
        public spUnit_ComboDataTable spUnit_Combo { get { return this.tablespUnit_Combo; } }
        public spMatterKind_ComboDataTable spMatterKind_Combo { get { return this.tablespMatterKind_Combo; } }
        public spMatterHeader_SelectDataTable spMatterHeader_Select { get { return this.tablespMatterHeader_Select; } }
        public spDepot_ComboDataTable spDepot_Combo { get { return this.tablespDepot_Combo; } }
        public vMatterInfoDataTable vMatterInfo { get { return this.tablevMatterInfo; } }
        public tMatterBarcodeDataTable tMatterBarcode { get { return this.tabletMatterBarcode; } }
        public tMatterFirstAmountDataTable tMatterFirstAmount { get { return this.tabletMatterFirstAmount; } }
        public spMatterUnit_SelectDataTable spMatterUnit_Select { get { return this.tablespMatterUnit_Select; } }
        public spMatterBarcodeValidDataTable spMatterBarcodeValid { get { return this.tablespMatterBarcodeValid; } }
        public spRegFirstAmountMatterDataTable spRegFirstAmountMatter { get { return this.tablespRegFirstAmountMatter; } }

        public override global::System.Data.DataSet Clone() {
            dsMatter cln = ((dsMatter)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() {
            this.tablespMatter_Select = ((spMatter_SelectDataTable)(base.Tables["spMatter_Select"]));
            if ((this.tablespMatter_Select != null)) {
                this.tablespMatter_Select.InitVars();
            }
            this.tablespMatterSellPrice_Select = ((spMatterSellPrice_SelectDataTable)(base.Tables["spMatterSellPrice_Select"]));
            if ((this.tablespMatterSellPrice_Select != null)) {
                this.tablespMatterSellPrice_Select.InitVars();
            }
            this.tablespMatterSellLevel_Combo = ((spMatterSellLevel_ComboDataTable)(base.Tables["spMatterSellLevel_Combo"]));
            if ((this.tablespMatterSellLevel_Combo != null)) {
                this.tablespMatterSellLevel_Combo.InitVars();
            }
            this.tablespUnit_Combo = ((spUnit_ComboDataTable)(base.Tables["spUnit_Combo"]));
            if ((this.tablespUnit_Combo != null)) {
                this.tablespUnit_Combo.InitVars();
            }
            this.tablespMatterKind_Combo = ((spMatterKind_ComboDataTable)(base.Tables["spMatterKind_Combo"]));
            if ((this.tablespMatterKind_Combo != null)) {
                this.tablespMatterKind_Combo.InitVars();
            }
            this.tablespMatterHeader_Select = ((spMatterHeader_SelectDataTable)(base.Tables["spMatterHeader_Select"]));
            if ((this.tablespMatterHeader_Select != null)) {
                this.tablespMatterHeader_Select.InitVars();
            }
            this.tablespDepot_Combo = ((spDepot_ComboDataTable)(base.Tables["spDepot_Combo"]));
            if ((this.tablespDepot_Combo != null)) {
                this.tablespDepot_Combo.InitVars();
            }
            this.tablevMatterInfo = ((vMatterInfoDataTable)(base.Tables["vMatterInfo"]));
            if ((this.tablevMatterInfo != null)) {
                this.tablevMatterInfo.InitVars();
            }
            this.tabletMatterBarcode = ((tMatterBarcodeDataTable)(base.Tables["tMatterBarcode"]));
            if ((this.tabletMatterBarcode != null)) {
                this.tabletMatterBarcode.InitVars();
            }
            this.tabletMatterFirstAmount = ((tMatterFirstAmountDataTable)(base.Tables["tMatterFirstAmount"]));
            if ((this.tabletMatterFirstAmount != null)) {
                this.tabletMatterFirstAmount.InitVars();
            }
            this.tablespMatterUnit_Select = ((spMatterUnit_SelectDataTable)(base.Tables["spMatterUnit_Select"]));
            if ((this.tablespMatterUnit_Select != null)) {
                this.tablespMatterUnit_Select.InitVars();
            }
            this.tablespMatterBarcodeValid = ((spMatterBarcodeValidDataTable)(base.Tables["spMatterBarcodeValid"]));
            if ((this.tablespMatterBarcodeValid != null)) {
                this.tablespMatterBarcodeValid.InitVars();
            }
            this.tablespRegFirstAmountMatter = ((spRegFirstAmountMatterDataTable)(base.Tables["spRegFirstAmountMatter"]));
            if ((this.tablespRegFirstAmountMatter != null)) {
                this.tablespRegFirstAmountMatter.InitVars();
            }
        }

        private void InitClass() {
            this.DataSetName = "dsMatter";
            this.tablespMatter_Select = new spMatter_SelectDataTable();
            base.Tables.Add(this.tablespMatter_Select);
            this.tablespMatterSellPrice_Select = new spMatterSellPrice_SelectDataTable();
            base.Tables.Add(this.tablespMatterSellPrice_Select);
            this.tablespMatterSellLevel_Combo = new spMatterSellLevel_ComboDataTable();
            base.Tables.Add(this.tablespMatterSellLevel_Combo);
            this.tablespUnit_Combo = new spUnit_ComboDataTable();
            base.Tables.Add(this.tablespUnit_Combo);
            this.tablespMatterKind_Combo = new spMatterKind_ComboDataTable();
            base.Tables.Add(this.tablespMatterKind_Combo);
            this.tablespMatterHeader_Select = new spMatterHeader_SelectDataTable();
            base.Tables.Add(this.tablespMatterHeader_Select);
            this.tablespDepot_Combo = new spDepot_ComboDataTable();
            base.Tables.Add(this.tablespDepot_Combo);
            this.tablevMatterInfo = new vMatterInfoDataTable();
            base.Tables.Add(this.tablevMatterInfo);
            this.tabletMatterBarcode = new tMatterBarcodeDataTable();
            base.Tables.Add(this.tabletMatterBarcode);
            this.tabletMatterFirstAmount = new tMatterFirstAmountDataTable();
            base.Tables.Add(this.tabletMatterFirstAmount);
            this.tablespMatterUnit_Select = new spMatterUnit_SelectDataTable();
            base.Tables.Add(this.tablespMatterUnit_Select);
            this.tablespMatterBarcodeValid = new spMatterBarcodeValidDataTable();
            base.Tables.Add(this.tablespMatterBarcodeValid);
            this.tablespRegFirstAmountMatter = new spRegFirstAmountMatterDataTable();
            base.Tables.Add(this.tablespRegFirstAmountMatter);
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class spMatter_SelectDataTable : global::System.Data.TypedTableBase<spMatter_SelectRow> {

            private global::System.Data.DataColumn columnx_;
            private global::System.Data.DataColumn columnxMatterKind_;
            private global::System.Data.DataColumn columnxMatterName;
            private global::System.Data.DataColumn columnxLatinName;
            private global::System.Data.DataColumn columnxMatterCode;
            private global::System.Data.DataColumn columnxCode;
            private global::System.Data.DataColumn columnxAccCode;
            private global::System.Data.DataColumn columnxHeader;
            private global::System.Data.DataColumn columnxMatterHeader_;
            private global::System.Data.DataColumn columnxUnit_;
            private global::System.Data.DataColumn columnxBuyPrice;
            private global::System.Data.DataColumn columnxSellPrice1;
            private global::System.Data.DataColumn columnxCustomerPrice;
            private global::System.Data.DataColumn columnxTax1Rate;
            private global::System.Data.DataColumn columnxTax2Rate;
            private global::System.Data.DataColumn columnxIsTaxable;
            private global::System.Data.DataColumn columnxSellDiscount;
            private global::System.Data.DataColumn columnxVisitorRate;
            private global::System.Data.DataColumn columnxWeight;
            private global::System.Data.DataColumn columnxHasWeight;
            private global::System.Data.DataColumn columnxBarCode;
            private global::System.Data.DataColumn columnxIsActive;
            private global::System.Data.DataColumn columnxHasSerialFlow;
            private global::System.Data.DataColumn columnxComments;
            private global::System.Data.DataColumn columnxShelfNo;
            private global::System.Data.DataColumn columnxExpiredTime;
            private global::System.Data.DataColumn columnxGuarantee;
            private global::System.Data.DataColumn columnxIsHeader;
            private global::System.Data.DataColumn columnxIsInherited;
            private global::System.Data.DataColumn columnxRegDate;
            private global::System.Data.DataColumn columnxUser_Creator_;
            private global::System.Data.DataColumn columnxUser_Editor_;
            private global::System.Data.DataColumn columnxMinOrder;
            private global::System.Data.DataColumn columnxMaxOrder;
            private global::System.Data.DataColumn columnxRizeHesab_Code_Buy;
            private global::System.Data.DataColumn columnxRizeHesab_Code_Sell;
            private global::System.Data.DataColumn columnxBenefitPrice;
            private global::System.Data.DataColumn columnxBenefitPercent;
            private global::System.Data.DataColumn columnxSellTaxPrice;
            private global::System.Data.DataColumn columnxSellTaxedPrice;
            private global::System.Data.DataColumn columnxSellOffPrice;
            private global::System.Data.DataColumn columnxCustomerDiscount;

            public spMatter_SelectDataTable() {
                this.TableName = "spMatter_Select";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn x_Column { get { return this.columnx_; } }
            public global::System.Data.DataColumn xMatterKind_Column { get { return this.columnxMatterKind_; } }
            public global::System.Data.DataColumn xMatterNameColumn { get { return this.columnxMatterName; } }
            public global::System.Data.DataColumn xLatinNameColumn { get { return this.columnxLatinName; } }
            public global::System.Data.DataColumn xMatterChildCodeColumn { get { return this.columnxMatterCode; } }
            public global::System.Data.DataColumn xMatterCodeColumn { get { return this.columnxCode; } }
            public global::System.Data.DataColumn xAccCodeColumn { get { return this.columnxAccCode; } }
            public global::System.Data.DataColumn xHeaderColumn { get { return this.columnxHeader; } }
            public global::System.Data.DataColumn xMatterHeader_Column { get { return this.columnxMatterHeader_; } }
            public global::System.Data.DataColumn xUnit_Column { get { return this.columnxUnit_; } }
            public global::System.Data.DataColumn xBuyPriceColumn { get { return this.columnxBuyPrice; } }
            public global::System.Data.DataColumn xSellPrice1Column { get { return this.columnxSellPrice1; } }
            public global::System.Data.DataColumn xCustomerPriceColumn { get { return this.columnxCustomerPrice; } }
            public global::System.Data.DataColumn xTax1RateColumn { get { return this.columnxTax1Rate; } }
            public global::System.Data.DataColumn xTax2RateColumn { get { return this.columnxTax2Rate; } }
            public global::System.Data.DataColumn xIsTaxableColumn { get { return this.columnxIsTaxable; } }
            public global::System.Data.DataColumn xSellDiscountColumn { get { return this.columnxSellDiscount; } }
            public global::System.Data.DataColumn xVisitorRateColumn { get { return this.columnxVisitorRate; } }
            public global::System.Data.DataColumn xWeightColumn { get { return this.columnxWeight; } }
            public global::System.Data.DataColumn xHasWeightColumn { get { return this.columnxHasWeight; } }
            public global::System.Data.DataColumn xBarCodeColumn { get { return this.columnxBarCode; } }
            public global::System.Data.DataColumn xIsActiveColumn { get { return this.columnxIsActive; } }
            public global::System.Data.DataColumn xHasSerialFlowColumn { get { return this.columnxHasSerialFlow; } }
            public global::System.Data.DataColumn xCommentsColumn { get { return this.columnxComments; } }
            public global::System.Data.DataColumn xShelfNoColumn { get { return this.columnxShelfNo; } }
            public global::System.Data.DataColumn xExpiredTimeColumn { get { return this.columnxExpiredTime; } }
            public global::System.Data.DataColumn xGuaranteeColumn { get { return this.columnxGuarantee; } }
            public global::System.Data.DataColumn xIsHeaderColumn { get { return this.columnxIsHeader; } }
            public global::System.Data.DataColumn xIsInheritedColumn { get { return this.columnxIsInherited; } }
            public global::System.Data.DataColumn xRegDateColumn { get { return this.columnxRegDate; } }
            public global::System.Data.DataColumn xUser_Creator_Column { get { return this.columnxUser_Creator_; } }
            public global::System.Data.DataColumn xUser_Editor_Column { get { return this.columnxUser_Editor_; } }
            public global::System.Data.DataColumn xMinOrderColumn { get { return this.columnxMinOrder; } }
            public global::System.Data.DataColumn xMaxOrderColumn { get { return this.columnxMaxOrder; } }
            public global::System.Data.DataColumn xRizeHesab_Code_BuyColumn { get { return this.columnxRizeHesab_Code_Buy; } }
            public global::System.Data.DataColumn xRizeHesab_Code_SellColumn { get { return this.columnxRizeHesab_Code_Sell; } }
            public global::System.Data.DataColumn xBenefitPriceColumn { get { return this.columnxBenefitPrice; } }
            public global::System.Data.DataColumn xBenefitPercentColumn { get { return this.columnxBenefitPercent; } }
            public global::System.Data.DataColumn xSellTaxPriceColumn { get { return this.columnxSellTaxPrice; } }
            public global::System.Data.DataColumn xSellTaxedPriceColumn { get { return this.columnxSellTaxedPrice; } }
            public global::System.Data.DataColumn xSellOffPriceColumn { get { return this.columnxSellOffPrice; } }
            public global::System.Data.DataColumn xCustomerDiscountColumn { get { return this.columnxCustomerDiscount; } }

            public int Count { get { return this.Rows.Count; } }

            public spMatter_SelectRow this[int index] { get { return ((spMatter_SelectRow)(this.Rows[index])); } }

            public override global::System.Data.DataTable Clone() {
                spMatter_SelectDataTable cln = ((spMatter_SelectDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new spMatter_SelectDataTable();
            }

            internal void InitVars() {
                this.columnx_ = base.Columns["x_"];
                this.columnxMatterKind_ = base.Columns["xMatterKind_"];
                this.columnxMatterName = base.Columns["xMatterName"];
                this.columnxLatinName = base.Columns["xLatinName"];
                this.columnxMatterCode = base.Columns["xMatterCode"];
                this.columnxCode = base.Columns["xCode"];
                this.columnxAccCode = base.Columns["xAccCode"];
                this.columnxHeader = base.Columns["xHeader"];
                this.columnxMatterHeader_ = base.Columns["xMatterHeader_"];
                this.columnxUnit_ = base.Columns["xUnit_"];
                this.columnxBuyPrice = base.Columns["xBuyPrice"];
                this.columnxSellPrice1 = base.Columns["xSellPrice1"];
                this.columnxCustomerPrice = base.Columns["xCustomerPrice"];
                this.columnxTax1Rate = base.Columns["xTax1Rate"];
                this.columnxTax2Rate = base.Columns["xTax2Rate"];
                this.columnxIsTaxable = base.Columns["xIsTaxable"];
                this.columnxSellDiscount = base.Columns["xSellDiscount"];
                this.columnxVisitorRate = base.Columns["xVisitorRate"];
                this.columnxWeight = base.Columns["xWeight"];
                this.columnxHasWeight = base.Columns["xHasWeight"];
                this.columnxBarCode = base.Columns["xBarCode"];
                this.columnxIsActive = base.Columns["xIsActive"];
                this.columnxHasSerialFlow = base.Columns["xHasSerialFlow"];
                this.columnxComments = base.Columns["xComments"];
                this.columnxShelfNo = base.Columns["xShelfNo"];
                this.columnxExpiredTime = base.Columns["xExpiredTime"];
                this.columnxGuarantee = base.Columns["xGuarantee"];
                this.columnxIsHeader = base.Columns["xIsHeader"];
                this.columnxIsInherited = base.Columns["xIsInherited"];
                this.columnxRegDate = base.Columns["xRegDate"];
                this.columnxUser_Creator_ = base.Columns["xUser_Creator_"];
                this.columnxUser_Editor_ = base.Columns["xUser_Editor_"];
                this.columnxMinOrder = base.Columns["xMinOrder"];
                this.columnxMaxOrder = base.Columns["xMaxOrder"];
                this.columnxRizeHesab_Code_Buy = base.Columns["xRizeHesab_Code_Buy"];
                this.columnxRizeHesab_Code_Sell = base.Columns["xRizeHesab_Code_Sell"];
                this.columnxBenefitPrice = base.Columns["xBenefitPrice"];
                this.columnxBenefitPercent = base.Columns["xBenefitPercent"];
                this.columnxSellTaxPrice = base.Columns["xSellTaxPrice"];
                this.columnxSellTaxedPrice = base.Columns["xSellTaxedPrice"];
                this.columnxSellOffPrice = base.Columns["xSellOffPrice"];
                this.columnxCustomerDiscount = base.Columns["xCustomerDiscount"];
            }

            private void InitClass() {
                this.columnx_ = new global::System.Data.DataColumn("x_", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnx_);
                this.columnxMatterKind_ = new global::System.Data.DataColumn("xMatterKind_", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxMatterKind_);
                this.columnxMatterName = new global::System.Data.DataColumn("xMatterName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxMatterName);
                this.columnxLatinName = new global::System.Data.DataColumn("xLatinName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxLatinName);
                this.columnxMatterCode = new global::System.Data.DataColumn("xMatterCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxMatterCode);
                this.columnxCode = new global::System.Data.DataColumn("xCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxCode);
                this.columnxAccCode = new global::System.Data.DataColumn("xAccCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxAccCode);
                this.columnxHeader = new global::System.Data.DataColumn("xHeader", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxHeader);
                this.columnxMatterHeader_ = new global::System.Data.DataColumn("xMatterHeader_", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxMatterHeader_);
                this.columnxUnit_ = new global::System.Data.DataColumn("xUnit_", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxUnit_);
                this.columnxBuyPrice = new global::System.Data.DataColumn("xBuyPrice", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxBuyPrice);
                this.columnxSellPrice1 = new global::System.Data.DataColumn("xSellPrice1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxSellPrice1);
                this.columnxCustomerPrice = new global::System.Data.DataColumn("xCustomerPrice", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxCustomerPrice);
                this.columnxTax1Rate = new global::System.Data.DataColumn("xTax1Rate", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxTax1Rate);
                this.columnxTax2Rate = new global::System.Data.DataColumn("xTax2Rate", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxTax2Rate);
                this.columnxIsTaxable = new global::System.Data.DataColumn("xIsTaxable", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxIsTaxable);
                this.columnxSellDiscount = new global::System.Data.DataColumn("xSellDiscount", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxSellDiscount);
                this.columnxVisitorRate = new global::System.Data.DataColumn("xVisitorRate", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxVisitorRate);
                this.columnxWeight = new global::System.Data.DataColumn("xWeight", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxWeight);
                this.columnxHasWeight = new global::System.Data.DataColumn("xHasWeight", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxHasWeight);
                this.columnxBarCode = new global::System.Data.DataColumn("xBarCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxBarCode);
                this.columnxIsActive = new global::System.Data.DataColumn("xIsActive", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxIsActive);
                this.columnxHasSerialFlow = new global::System.Data.DataColumn("xHasSerialFlow", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxHasSerialFlow);
                this.columnxComments = new global::System.Data.DataColumn("xComments", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxComments);
                this.columnxShelfNo = new global::System.Data.DataColumn("xShelfNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxShelfNo);
                this.columnxExpiredTime = new global::System.Data.DataColumn("xExpiredTime", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxExpiredTime);
                this.columnxGuarantee = new global::System.Data.DataColumn("xGuarantee", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxGuarantee);
                this.columnxIsHeader = new global::System.Data.DataColumn("xIsHeader", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxIsHeader);
                this.columnxIsInherited = new global::System.Data.DataColumn("xIsInherited", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxIsInherited);
                this.columnxRegDate = new global::System.Data.DataColumn("xRegDate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxRegDate);
                this.columnxUser_Creator_ = new global::System.Data.DataColumn("xUser_Creator_", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxUser_Creator_);
                this.columnxUser_Editor_ = new global::System.Data.DataColumn("xUser_Editor_", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxUser_Editor_);
                this.columnxMinOrder = new global::System.Data.DataColumn("xMinOrder", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxMinOrder);
                this.columnxMaxOrder = new global::System.Data.DataColumn("xMaxOrder", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxMaxOrder);
                this.columnxRizeHesab_Code_Buy = new global::System.Data.DataColumn("xRizeHesab_Code_Buy", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxRizeHesab_Code_Buy);
                this.columnxRizeHesab_Code_Sell = new global::System.Data.DataColumn("xRizeHesab_Code_Sell", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxRizeHesab_Code_Sell);
                this.columnxBenefitPrice = new global::System.Data.DataColumn("xBenefitPrice", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxBenefitPrice);
                this.columnxBenefitPercent = new global::System.Data.DataColumn("xBenefitPercent", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxBenefitPercent);
                this.columnxSellTaxPrice = new global::System.Data.DataColumn("xSellTaxPrice", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxSellTaxPrice);
                this.columnxSellTaxedPrice = new global::System.Data.DataColumn("xSellTaxedPrice", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxSellTaxedPrice);
                this.columnxSellOffPrice = new global::System.Data.DataColumn("xSellOffPrice", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxSellOffPrice);
                this.columnxCustomerDiscount = new global::System.Data.DataColumn("xCustomerDiscount", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxCustomerDiscount);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {this.columnx_}, true));
                this.columnx_.AutoIncrement = true;
                this.columnx_.AutoIncrementSeed = -1;
                this.columnx_.AutoIncrementStep = -1;
                this.columnx_.AllowDBNull = false;
                this.columnxHasWeight.DefaultValue = ((bool)(false));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new spMatter_SelectRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(spMatter_SelectRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class spMatter_SelectRow : global::System.Data.DataRow {

            private spMatter_SelectDataTable tablespMatter_Select;

            internal spMatter_SelectRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tablespMatter_Select = ((spMatter_SelectDataTable)(this.Table));
            }

            public int x_ {
                get {
                    return ((int)(this[this.tablespMatter_Select.x_Column]));
                }
                set { this[this.tablespMatter_Select.x_Column] = value; }
            }

            public string xMatterName {
                get {
                    if (this.IsNull(this.tablespMatter_Select.xMatterNameColumn)) {
                        return null;
                    }
                    return ((string)(this[this.tablespMatter_Select.xMatterNameColumn]));
                }
                set { this[this.tablespMatter_Select.xMatterNameColumn] = value; }
            }

            public string xMatterCode {
                get {
                    if (this.IsNull(this.tablespMatter_Select.xMatterCodeColumn)) {
                        return null;
                    }
                    return ((string)(this[this.tablespMatter_Select.xMatterCodeColumn]));
                }
                set { this[this.tablespMatter_Select.xMatterCodeColumn] = value; }
            }

            public bool xIsHeader {
                get {
                    return ((bool)(this[this.tablespMatter_Select.xIsHeaderColumn]));
                }
                set { this[this.tablespMatter_Select.xIsHeaderColumn] = value; }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class spMatterSellPrice_SelectDataTable : global::System.Data.TypedTableBase<spMatterSellPrice_SelectRow> {

            private global::System.Data.DataColumn columnx_;
            private global::System.Data.DataColumn columnxMatter_;
            private global::System.Data.DataColumn columnxSellLevel_;
            private global::System.Data.DataColumn columnxSellPrice;
            private global::System.Data.DataColumn columnxMatterSellLevel_Name;

            public spMatterSellPrice_SelectDataTable() {
                this.TableName = "spMatterSellPrice_Select";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn x_Column { get { return this.columnx_; } }
            public global::System.Data.DataColumn xMatter_Column { get { return this.columnxMatter_; } }
            public global::System.Data.DataColumn xSellLevel_Column { get { return this.columnxSellLevel_; } }
            public global::System.Data.DataColumn xSellPriceColumn { get { return this.columnxSellPrice; } }
            public global::System.Data.DataColumn xMatterSellLevel_NameColumn { get { return this.columnxMatterSellLevel_Name; } }

            public int Count { get { return this.Rows.Count; } }

            public spMatterSellPrice_SelectRow this[int index] { get { return ((spMatterSellPrice_SelectRow)(this.Rows[index])); } }

            public void AddspMatterSellPrice_SelectRow(spMatterSellPrice_SelectRow row) {
                this.Rows.Add(row);
            }

            public spMatterSellPrice_SelectRow NewspMatterSellPrice_SelectRow() {
                return ((spMatterSellPrice_SelectRow)(this.NewRow()));
            }

            public override global::System.Data.DataTable Clone() {
                spMatterSellPrice_SelectDataTable cln = ((spMatterSellPrice_SelectDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new spMatterSellPrice_SelectDataTable();
            }

            internal void InitVars() {
                this.columnx_ = base.Columns["x_"];
                this.columnxMatter_ = base.Columns["xMatter_"];
                this.columnxSellLevel_ = base.Columns["xSellLevel_"];
                this.columnxSellPrice = base.Columns["xSellPrice"];
                this.columnxMatterSellLevel_Name = base.Columns["xMatterSellLevel_Name"];
            }

            private void InitClass() {
                this.columnx_ = new global::System.Data.DataColumn("x_", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnx_);
                this.columnxMatter_ = new global::System.Data.DataColumn("xMatter_", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxMatter_);
                this.columnxSellLevel_ = new global::System.Data.DataColumn("xSellLevel_", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxSellLevel_);
                this.columnxSellPrice = new global::System.Data.DataColumn("xSellPrice", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxSellPrice);
                this.columnxMatterSellLevel_Name = new global::System.Data.DataColumn("xMatterSellLevel_Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxMatterSellLevel_Name);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {this.columnx_}, true));
                this.columnx_.AutoIncrement = true;
                this.columnx_.AutoIncrementSeed = -1;
                this.columnx_.AutoIncrementStep = -1;
                this.columnx_.AllowDBNull = false;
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

            public int xMatter_ {
                get {
                    return ((int)(this[this.tablespMatterSellPrice_Select.xMatter_Column]));
                }
                set { this[this.tablespMatterSellPrice_Select.xMatter_Column] = value; }
            }

            public int xSellLevel_ {
                get {
                    return ((int)(this[this.tablespMatterSellPrice_Select.xSellLevel_Column]));
                }
                set { this[this.tablespMatterSellPrice_Select.xSellLevel_Column] = value; }
            }

            public long xSellPrice {
                get {
                    return ((long)(this[this.tablespMatterSellPrice_Select.xSellPriceColumn]));
                }
                set { this[this.tablespMatterSellPrice_Select.xSellPriceColumn] = value; }
            }

            public string xMatterSellLevel_Name {
                get {
                    if (this.IsNull(this.tablespMatterSellPrice_Select.xMatterSellLevel_NameColumn)) {
                        return null;
                    }
                    return ((string)(this[this.tablespMatterSellPrice_Select.xMatterSellLevel_NameColumn]));
                }
                set { this[this.tablespMatterSellPrice_Select.xMatterSellLevel_NameColumn] = value; }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class spMatterSellLevel_ComboDataTable : global::System.Data.TypedTableBase<spMatterSellLevel_ComboRow> {

            private global::System.Data.DataColumn columnx_;
            private global::System.Data.DataColumn columnxMatterSellLevel_Name;

            public spMatterSellLevel_ComboDataTable() {
                this.TableName = "spMatterSellLevel_Combo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn x_Column { get { return this.columnx_; } }
            public global::System.Data.DataColumn xMatterSellLevel_NameColumn { get { return this.columnxMatterSellLevel_Name; } }

            public int Count { get { return this.Rows.Count; } }

            public spMatterSellLevel_ComboRow this[int index] { get { return ((spMatterSellLevel_ComboRow)(this.Rows[index])); } }

            public override global::System.Data.DataTable Clone() {
                spMatterSellLevel_ComboDataTable cln = ((spMatterSellLevel_ComboDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new spMatterSellLevel_ComboDataTable();
            }

            internal void InitVars() {
                this.columnx_ = base.Columns["x_"];
                this.columnxMatterSellLevel_Name = base.Columns["xMatterSellLevel_Name"];
            }

            private void InitClass() {
                this.columnx_ = new global::System.Data.DataColumn("x_", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnx_);
                this.columnxMatterSellLevel_Name = new global::System.Data.DataColumn("xMatterSellLevel_Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxMatterSellLevel_Name);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {this.columnx_}, true));
                this.columnx_.AllowDBNull = false;
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new spMatterSellLevel_ComboRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(spMatterSellLevel_ComboRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class spMatterSellLevel_ComboRow : global::System.Data.DataRow {

            private spMatterSellLevel_ComboDataTable tablespMatterSellLevel_Combo;

            internal spMatterSellLevel_ComboRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tablespMatterSellLevel_Combo = ((spMatterSellLevel_ComboDataTable)(this.Table));
            }

            public string xMatterSellLevel_Name {
                get {
                    if (this.IsNull(this.tablespMatterSellLevel_Combo.xMatterSellLevel_NameColumn)) {
                        return null;
                    }
                    return ((string)(this[this.tablespMatterSellLevel_Combo.xMatterSellLevel_NameColumn]));
                }
                set { this[this.tablespMatterSellLevel_Combo.xMatterSellLevel_NameColumn] = value; }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class spUnit_ComboDataTable : global::System.Data.TypedTableBase<spUnit_ComboRow> {

            private global::System.Data.DataColumn columnx_;
            private global::System.Data.DataColumn columnxUnit_Name;

            public spUnit_ComboDataTable() {
                this.TableName = "spUnit_Combo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn x_Column { get { return this.columnx_; } }
            public global::System.Data.DataColumn xUnit_NameColumn { get { return this.columnxUnit_Name; } }

            public int Count { get { return this.Rows.Count; } }

            public spUnit_ComboRow this[int index] { get { return ((spUnit_ComboRow)(this.Rows[index])); } }

            public override global::System.Data.DataTable Clone() {
                spUnit_ComboDataTable cln = ((spUnit_ComboDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new spUnit_ComboDataTable();
            }

            internal void InitVars() {
                this.columnx_ = base.Columns["x_"];
                this.columnxUnit_Name = base.Columns["xUnit_Name"];
            }

            private void InitClass() {
                this.columnx_ = new global::System.Data.DataColumn("x_", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnx_);
                this.columnxUnit_Name = new global::System.Data.DataColumn("xUnit_Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxUnit_Name);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {this.columnx_}, true));
                this.columnx_.AllowDBNull = false;
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new spUnit_ComboRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(spUnit_ComboRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class spUnit_ComboRow : global::System.Data.DataRow {

            private spUnit_ComboDataTable tablespUnit_Combo;

            internal spUnit_ComboRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tablespUnit_Combo = ((spUnit_ComboDataTable)(this.Table));
            }

            public int x_ {
                get {
                    return ((int)(this[this.tablespUnit_Combo.x_Column]));
                }
                set { this[this.tablespUnit_Combo.x_Column] = value; }
            }

            public string xUnit_Name {
                get {
                    if (this.IsNull(this.tablespUnit_Combo.xUnit_NameColumn)) {
                        return null;
                    }
                    return ((string)(this[this.tablespUnit_Combo.xUnit_NameColumn]));
                }
                set { this[this.tablespUnit_Combo.xUnit_NameColumn] = value; }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class spMatterKind_ComboDataTable : global::System.Data.TypedTableBase<spMatterKind_ComboRow> {

            private global::System.Data.DataColumn columnx_;
            private global::System.Data.DataColumn columnxMatterKind_Name;

            public spMatterKind_ComboDataTable() {
                this.TableName = "spMatterKind_Combo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn x_Column { get { return this.columnx_; } }
            public global::System.Data.DataColumn xMatterKind_NameColumn { get { return this.columnxMatterKind_Name; } }

            public int Count { get { return this.Rows.Count; } }

            public spMatterKind_ComboRow this[int index] { get { return ((spMatterKind_ComboRow)(this.Rows[index])); } }

            public override global::System.Data.DataTable Clone() {
                spMatterKind_ComboDataTable cln = ((spMatterKind_ComboDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new spMatterKind_ComboDataTable();
            }

            internal void InitVars() {
                this.columnx_ = base.Columns["x_"];
                this.columnxMatterKind_Name = base.Columns["xMatterKind_Name"];
            }

            private void InitClass() {
                this.columnx_ = new global::System.Data.DataColumn("x_", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnx_);
                this.columnxMatterKind_Name = new global::System.Data.DataColumn("xMatterKind_Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxMatterKind_Name);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {this.columnx_}, true));
                this.columnx_.AllowDBNull = false;
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new spMatterKind_ComboRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(spMatterKind_ComboRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class spMatterKind_ComboRow : global::System.Data.DataRow {

            private spMatterKind_ComboDataTable tablespMatterKind_Combo;

            internal spMatterKind_ComboRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tablespMatterKind_Combo = ((spMatterKind_ComboDataTable)(this.Table));
            }

            public int x_ {
                get {
                    return ((int)(this[this.tablespMatterKind_Combo.x_Column]));
                }
                set { this[this.tablespMatterKind_Combo.x_Column] = value; }
            }

            public string xMatterKind_Name {
                get {
                    if (this.IsNull(this.tablespMatterKind_Combo.xMatterKind_NameColumn)) {
                        return null;
                    }
                    return ((string)(this[this.tablespMatterKind_Combo.xMatterKind_NameColumn]));
                }
                set { this[this.tablespMatterKind_Combo.xMatterKind_NameColumn] = value; }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class spMatterHeader_SelectDataTable : global::System.Data.TypedTableBase<spMatterHeader_SelectRow> {

            private global::System.Data.DataColumn columnx_;
            private global::System.Data.DataColumn columnxCode;
            private global::System.Data.DataColumn columnxName;
            private global::System.Data.DataColumn columnrow_No_;

            public spMatterHeader_SelectDataTable() {
                this.TableName = "spMatterHeader_Select";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn x_Column { get { return this.columnx_; } }
            public global::System.Data.DataColumn xCodeColumn { get { return this.columnxCode; } }
            public global::System.Data.DataColumn xNameColumn { get { return this.columnxName; } }
            public global::System.Data.DataColumn row_No_Column { get { return this.columnrow_No_; } }

            public int Count { get { return this.Rows.Count; } }

            public spMatterHeader_SelectRow this[int index] { get { return ((spMatterHeader_SelectRow)(this.Rows[index])); } }

            public override global::System.Data.DataTable Clone() {
                spMatterHeader_SelectDataTable cln = ((spMatterHeader_SelectDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new spMatterHeader_SelectDataTable();
            }

            internal void InitVars() {
                this.columnx_ = base.Columns["x_"];
                this.columnxCode = base.Columns["xCode"];
                this.columnxName = base.Columns["xName"];
                this.columnrow_No_ = base.Columns["row_No_"];
            }

            private void InitClass() {
                this.columnx_ = new global::System.Data.DataColumn("x_", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnx_);
                this.columnxCode = new global::System.Data.DataColumn("xCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxCode);
                this.columnxName = new global::System.Data.DataColumn("xName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxName);
                this.columnrow_No_ = new global::System.Data.DataColumn("row_No_", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrow_No_);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new spMatterHeader_SelectRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(spMatterHeader_SelectRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class spMatterHeader_SelectRow : global::System.Data.DataRow {

            private spMatterHeader_SelectDataTable tablespMatterHeader_Select;

            internal spMatterHeader_SelectRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tablespMatterHeader_Select = ((spMatterHeader_SelectDataTable)(this.Table));
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class spDepot_ComboDataTable : global::System.Data.TypedTableBase<spDepot_ComboRow> {

            private global::System.Data.DataColumn columnx_;
            private global::System.Data.DataColumn columnxDepot_Name;

            public spDepot_ComboDataTable() {
                this.TableName = "spDepot_Combo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn x_Column { get { return this.columnx_; } }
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
                this.columnxDepot_Name = base.Columns["xDepot_Name"];
            }

            private void InitClass() {
                this.columnx_ = new global::System.Data.DataColumn("x_", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnx_);
                this.columnxDepot_Name = new global::System.Data.DataColumn("xDepot_Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxDepot_Name);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {this.columnx_}, true));
                this.columnx_.AllowDBNull = false;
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
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class vMatterInfoDataTable : global::System.Data.TypedTableBase<vMatterInfoRow> {

            private global::System.Data.DataColumn columnx_;
            private global::System.Data.DataColumn columnGROUP_;
            private global::System.Data.DataColumn columnxMatterCode;
            private global::System.Data.DataColumn columnxMatterName;
            private global::System.Data.DataColumn columnxCode;
            private global::System.Data.DataColumn columnxAccCode;
            private global::System.Data.DataColumn columnxHeader;
            private global::System.Data.DataColumn columnxIsHeader;
            private global::System.Data.DataColumn columnxUnitName;
            private global::System.Data.DataColumn columnxBuyPrice;
            private global::System.Data.DataColumn columnxSellPrice1;
            private global::System.Data.DataColumn columnxBarCode;

            public vMatterInfoDataTable() {
                this.TableName = "vMatterInfo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn x_Column { get { return this.columnx_; } }
            public global::System.Data.DataColumn GROUP_Column { get { return this.columnGROUP_; } }
            public global::System.Data.DataColumn xMatterCodeColumn { get { return this.columnxMatterCode; } }
            public global::System.Data.DataColumn xMatterNameColumn { get { return this.columnxMatterName; } }
            public global::System.Data.DataColumn xCodeColumn { get { return this.columnxCode; } }
            public global::System.Data.DataColumn xAccCodeColumn { get { return this.columnxAccCode; } }
            public global::System.Data.DataColumn xHeaderColumn { get { return this.columnxHeader; } }
            public global::System.Data.DataColumn xIsHeaderColumn { get { return this.columnxIsHeader; } }
            public global::System.Data.DataColumn xUnitNameColumn { get { return this.columnxUnitName; } }
            public global::System.Data.DataColumn xBuyPriceColumn { get { return this.columnxBuyPrice; } }
            public global::System.Data.DataColumn xSellPrice1Column { get { return this.columnxSellPrice1; } }
            public global::System.Data.DataColumn xBarCodeColumn { get { return this.columnxBarCode; } }

            public int Count { get { return this.Rows.Count; } }

            public vMatterInfoRow this[int index] { get { return ((vMatterInfoRow)(this.Rows[index])); } }

            public override global::System.Data.DataTable Clone() {
                vMatterInfoDataTable cln = ((vMatterInfoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new vMatterInfoDataTable();
            }

            internal void InitVars() {
                this.columnx_ = base.Columns["x_"];
                this.columnGROUP_ = base.Columns["GROUP_"];
                this.columnxMatterCode = base.Columns["xMatterCode"];
                this.columnxMatterName = base.Columns["xMatterName"];
                this.columnxCode = base.Columns["xCode"];
                this.columnxAccCode = base.Columns["xAccCode"];
                this.columnxHeader = base.Columns["xHeader"];
                this.columnxIsHeader = base.Columns["xIsHeader"];
                this.columnxUnitName = base.Columns["xUnitName"];
                this.columnxBuyPrice = base.Columns["xBuyPrice"];
                this.columnxSellPrice1 = base.Columns["xSellPrice1"];
                this.columnxBarCode = base.Columns["xBarCode"];
            }

            private void InitClass() {
                this.columnx_ = new global::System.Data.DataColumn("x_", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnx_);
                this.columnGROUP_ = new global::System.Data.DataColumn("GROUP_", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGROUP_);
                this.columnxMatterCode = new global::System.Data.DataColumn("xMatterCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxMatterCode);
                this.columnxMatterName = new global::System.Data.DataColumn("xMatterName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxMatterName);
                this.columnxCode = new global::System.Data.DataColumn("xCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxCode);
                this.columnxAccCode = new global::System.Data.DataColumn("xAccCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxAccCode);
                this.columnxHeader = new global::System.Data.DataColumn("xHeader", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxHeader);
                this.columnxIsHeader = new global::System.Data.DataColumn("xIsHeader", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxIsHeader);
                this.columnxUnitName = new global::System.Data.DataColumn("xUnitName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxUnitName);
                this.columnxBuyPrice = new global::System.Data.DataColumn("xBuyPrice", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxBuyPrice);
                this.columnxSellPrice1 = new global::System.Data.DataColumn("xSellPrice1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxSellPrice1);
                this.columnxBarCode = new global::System.Data.DataColumn("xBarCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxBarCode);
                this.columnx_.AutoIncrement = true;
                this.columnx_.AutoIncrementSeed = -1;
                this.columnx_.AutoIncrementStep = -1;
                this.columnx_.ReadOnly = true;
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new vMatterInfoRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(vMatterInfoRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class vMatterInfoRow : global::System.Data.DataRow {

            private vMatterInfoDataTable tablevMatterInfo;

            internal vMatterInfoRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tablevMatterInfo = ((vMatterInfoDataTable)(this.Table));
            }

            public int x_ {
                get {
                    return ((int)(this[this.tablevMatterInfo.x_Column]));
                }
                set { this[this.tablevMatterInfo.x_Column] = value; }
            }

            public string xMatterCode {
                get {
                    if (this.IsNull(this.tablevMatterInfo.xMatterCodeColumn)) {
                        return null;
                    }
                    return ((string)(this[this.tablevMatterInfo.xMatterCodeColumn]));
                }
                set { this[this.tablevMatterInfo.xMatterCodeColumn] = value; }
            }

            public string xMatterName {
                get {
                    if (this.IsNull(this.tablevMatterInfo.xMatterNameColumn)) {
                        return null;
                    }
                    return ((string)(this[this.tablevMatterInfo.xMatterNameColumn]));
                }
                set { this[this.tablevMatterInfo.xMatterNameColumn] = value; }
            }

            public bool xIsHeader {
                get {
                    return ((bool)(this[this.tablevMatterInfo.xIsHeaderColumn]));
                }
                set { this[this.tablevMatterInfo.xIsHeaderColumn] = value; }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tMatterBarcodeDataTable : global::System.Data.TypedTableBase<tMatterBarcodeRow> {

            private global::System.Data.DataColumn columnx_;
            private global::System.Data.DataColumn columnxMatter_;
            private global::System.Data.DataColumn columnxBarcode;

            public tMatterBarcodeDataTable() {
                this.TableName = "tMatterBarcode";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn x_Column { get { return this.columnx_; } }
            public global::System.Data.DataColumn xMatter_Column { get { return this.columnxMatter_; } }
            public global::System.Data.DataColumn xBarcodeColumn { get { return this.columnxBarcode; } }

            public int Count { get { return this.Rows.Count; } }

            public tMatterBarcodeRow this[int index] { get { return ((tMatterBarcodeRow)(this.Rows[index])); } }

            public override global::System.Data.DataTable Clone() {
                tMatterBarcodeDataTable cln = ((tMatterBarcodeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new tMatterBarcodeDataTable();
            }

            internal void InitVars() {
                this.columnx_ = base.Columns["x_"];
                this.columnxMatter_ = base.Columns["xMatter_"];
                this.columnxBarcode = base.Columns["xBarcode"];
            }

            private void InitClass() {
                this.columnx_ = new global::System.Data.DataColumn("x_", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnx_);
                this.columnxMatter_ = new global::System.Data.DataColumn("xMatter_", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxMatter_);
                this.columnxBarcode = new global::System.Data.DataColumn("xBarcode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxBarcode);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {this.columnx_}, true));
                this.columnx_.AutoIncrement = true;
                this.columnx_.AutoIncrementSeed = -1;
                this.columnx_.AutoIncrementStep = -1;
                this.columnx_.AllowDBNull = false;
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tMatterBarcodeRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(tMatterBarcodeRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class tMatterBarcodeRow : global::System.Data.DataRow {

            private tMatterBarcodeDataTable tabletMatterBarcode;

            internal tMatterBarcodeRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tabletMatterBarcode = ((tMatterBarcodeDataTable)(this.Table));
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tMatterFirstAmountDataTable : global::System.Data.TypedTableBase<tMatterFirstAmountRow> {

            private global::System.Data.DataColumn columnxFirstAmount_;
            private global::System.Data.DataColumn columnx_;
            private global::System.Data.DataColumn columnxPeriod_;
            private global::System.Data.DataColumn columnxDepot_;
            private global::System.Data.DataColumn columnxAmount;
            private global::System.Data.DataColumn columnxPrice;

            public tMatterFirstAmountDataTable() {
                this.TableName = "tMatterFirstAmount";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn xFirstAmount_Column { get { return this.columnxFirstAmount_; } }
            public global::System.Data.DataColumn x_Column { get { return this.columnx_; } }
            public global::System.Data.DataColumn xPeriod_Column { get { return this.columnxPeriod_; } }
            public global::System.Data.DataColumn xDepot_Column { get { return this.columnxDepot_; } }
            public global::System.Data.DataColumn xAmountColumn { get { return this.columnxAmount; } }
            public global::System.Data.DataColumn xPriceColumn { get { return this.columnxPrice; } }

            public int Count { get { return this.Rows.Count; } }

            public tMatterFirstAmountRow this[int index] { get { return ((tMatterFirstAmountRow)(this.Rows[index])); } }

            public override global::System.Data.DataTable Clone() {
                tMatterFirstAmountDataTable cln = ((tMatterFirstAmountDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new tMatterFirstAmountDataTable();
            }

            internal void InitVars() {
                this.columnxFirstAmount_ = base.Columns["xFirstAmount_"];
                this.columnx_ = base.Columns["x_"];
                this.columnxPeriod_ = base.Columns["xPeriod_"];
                this.columnxDepot_ = base.Columns["xDepot_"];
                this.columnxAmount = base.Columns["xAmount"];
                this.columnxPrice = base.Columns["xPrice"];
            }

            private void InitClass() {
                this.columnxFirstAmount_ = new global::System.Data.DataColumn("xFirstAmount_", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxFirstAmount_);
                this.columnx_ = new global::System.Data.DataColumn("x_", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnx_);
                this.columnxPeriod_ = new global::System.Data.DataColumn("xPeriod_", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxPeriod_);
                this.columnxDepot_ = new global::System.Data.DataColumn("xDepot_", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxDepot_);
                this.columnxAmount = new global::System.Data.DataColumn("xAmount", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxAmount);
                this.columnxPrice = new global::System.Data.DataColumn("xPrice", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxPrice);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {this.columnxFirstAmount_}, true));
                this.columnxFirstAmount_.AutoIncrement = true;
                this.columnxFirstAmount_.AutoIncrementSeed = -1;
                this.columnxFirstAmount_.AutoIncrementStep = -1;
                this.columnxFirstAmount_.AllowDBNull = false;
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tMatterFirstAmountRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(tMatterFirstAmountRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class tMatterFirstAmountRow : global::System.Data.DataRow {

            private tMatterFirstAmountDataTable tabletMatterFirstAmount;

            internal tMatterFirstAmountRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tabletMatterFirstAmount = ((tMatterFirstAmountDataTable)(this.Table));
            }

            public int x_ {
                get {
                    return ((int)(this[this.tabletMatterFirstAmount.x_Column]));
                }
                set { this[this.tabletMatterFirstAmount.x_Column] = value; }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class spMatterUnit_SelectDataTable : global::System.Data.TypedTableBase<spMatterUnit_SelectRow> {

            private global::System.Data.DataColumn columnx_;
            private global::System.Data.DataColumn columnxMatter_;
            private global::System.Data.DataColumn columnxUnit_;
            private global::System.Data.DataColumn columnxRate;

            public spMatterUnit_SelectDataTable() {
                this.TableName = "spMatterUnit_Select";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn x_Column { get { return this.columnx_; } }
            public global::System.Data.DataColumn xMatter_Column { get { return this.columnxMatter_; } }
            public global::System.Data.DataColumn xUnit_Column { get { return this.columnxUnit_; } }
            public global::System.Data.DataColumn xRateColumn { get { return this.columnxRate; } }

            public int Count { get { return this.Rows.Count; } }

            public spMatterUnit_SelectRow this[int index] { get { return ((spMatterUnit_SelectRow)(this.Rows[index])); } }

            public override global::System.Data.DataTable Clone() {
                spMatterUnit_SelectDataTable cln = ((spMatterUnit_SelectDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new spMatterUnit_SelectDataTable();
            }

            internal void InitVars() {
                this.columnx_ = base.Columns["x_"];
                this.columnxMatter_ = base.Columns["xMatter_"];
                this.columnxUnit_ = base.Columns["xUnit_"];
                this.columnxRate = base.Columns["xRate"];
            }

            private void InitClass() {
                this.columnx_ = new global::System.Data.DataColumn("x_", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnx_);
                this.columnxMatter_ = new global::System.Data.DataColumn("xMatter_", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxMatter_);
                this.columnxUnit_ = new global::System.Data.DataColumn("xUnit_", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxUnit_);
                this.columnxRate = new global::System.Data.DataColumn("xRate", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxRate);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {this.columnx_}, true));
                this.columnx_.AutoIncrement = true;
                this.columnx_.AutoIncrementSeed = -1;
                this.columnx_.AutoIncrementStep = -1;
                this.columnx_.AllowDBNull = false;
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new spMatterUnit_SelectRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(spMatterUnit_SelectRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class spMatterUnit_SelectRow : global::System.Data.DataRow {

            private spMatterUnit_SelectDataTable tablespMatterUnit_Select;

            internal spMatterUnit_SelectRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tablespMatterUnit_Select = ((spMatterUnit_SelectDataTable)(this.Table));
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class spMatterBarcodeValidDataTable : global::System.Data.TypedTableBase<spMatterBarcodeValidRow> {

            private global::System.Data.DataColumn columnxIsValid;

            public spMatterBarcodeValidDataTable() {
                this.TableName = "spMatterBarcodeValid";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn xIsValidColumn { get { return this.columnxIsValid; } }

            public int Count { get { return this.Rows.Count; } }

            public spMatterBarcodeValidRow this[int index] { get { return ((spMatterBarcodeValidRow)(this.Rows[index])); } }

            public override global::System.Data.DataTable Clone() {
                spMatterBarcodeValidDataTable cln = ((spMatterBarcodeValidDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new spMatterBarcodeValidDataTable();
            }

            internal void InitVars() {
                this.columnxIsValid = base.Columns["xIsValid"];
            }

            private void InitClass() {
                this.columnxIsValid = new global::System.Data.DataColumn("xIsValid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxIsValid);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new spMatterBarcodeValidRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(spMatterBarcodeValidRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class spMatterBarcodeValidRow : global::System.Data.DataRow {

            private spMatterBarcodeValidDataTable tablespMatterBarcodeValid;

            internal spMatterBarcodeValidRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tablespMatterBarcodeValid = ((spMatterBarcodeValidDataTable)(this.Table));
            }

            public int xIsValid {
                get {
                    return ((int)(this[this.tablespMatterBarcodeValid.xIsValidColumn]));
                }
                set { this[this.tablespMatterBarcodeValid.xIsValidColumn] = value; }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class spRegFirstAmountMatterDataTable : global::System.Data.TypedTableBase<spRegFirstAmountMatterRow> {

            private global::System.Data.DataColumn columnxCount;

            public spRegFirstAmountMatterDataTable() {
                this.TableName = "spRegFirstAmountMatter";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn xCountColumn { get { return this.columnxCount; } }

            public int Count { get { return this.Rows.Count; } }

            public spRegFirstAmountMatterRow this[int index] { get { return ((spRegFirstAmountMatterRow)(this.Rows[index])); } }

            public override global::System.Data.DataTable Clone() {
                spRegFirstAmountMatterDataTable cln = ((spRegFirstAmountMatterDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new spRegFirstAmountMatterDataTable();
            }

            internal void InitVars() {
                this.columnxCount = base.Columns["xCount"];
            }

            private void InitClass() {
                this.columnxCount = new global::System.Data.DataColumn("xCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxCount);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new spRegFirstAmountMatterRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(spRegFirstAmountMatterRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class spRegFirstAmountMatterRow : global::System.Data.DataRow {

            private spRegFirstAmountMatterDataTable tablespRegFirstAmountMatter;

            internal spRegFirstAmountMatterRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tablespRegFirstAmountMatter = ((spRegFirstAmountMatterDataTable)(this.Table));
            }
        }

    }
}
