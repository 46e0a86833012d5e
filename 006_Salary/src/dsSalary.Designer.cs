namespace Salary {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class dsSalary : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tSalaryDataTable : global::System.Data.TypedTableBase<tSalaryRow> {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public tSalaryRow AddtSalaryRow(int xYear, int xMonth, int xPersonel_, float xDutyHourCount, float xExtraHourCount, float xShiftHourCount, float xNightingHourCount, float xLeaveHourCount, long xDutyPrice, long xBadWeatherPrice, long xTransferPrice, long xAttractionPrice, long xChildPrice, long xHousingPrice, long xTravelPrice, long xFoodPrice, long xFestivalPrice, long xRewardPrice, long xExtraPrice, long xNightWorkingPrice, long xShiftPrice, long xHelpingPrice, long xLoanPrice, long xInsuredPrice, long xLeaderPrice, long xTaxPrice, long xOtherDecrementPrice, long xSumDutyIncPrice, long xDutyWithInsurance, long xDutyWithTax, long xSumDecrement, long xSalaryDuty, int xPeriod_, int xArticle_, int xInsuranceAd_, int xCodeAd_, int xExpenseAd_, int xTaxAd_, int xUser_Creator_, int xUser_Editor_) {
                tSalaryRow rowtSalaryRow = ((tSalaryRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        xYear,
                        xMonth,
                        xPersonel_,
                        xDutyHourCount,
                        xExtraHourCount,
                        xShiftHourCount,
                        xNightingHourCount,
                        xLeaveHourCount,
                        xDutyPrice,
                        xBadWeatherPrice,
                        xTransferPrice,
                        xAttractionPrice,
                        xChildPrice,
                        xHousingPrice,
                        xTravelPrice,
                        xFoodPrice,
                        xFestivalPrice,
                        xRewardPrice,
                        xExtraPrice,
                        xNightWorkingPrice,
                        xShiftPrice,
                        xHelpingPrice,
                        xLoanPrice,
                        xInsuredPrice,
                        xLeaderPrice,
                        xTaxPrice,
                        xOtherDecrementPrice,
                        xSumDutyIncPrice,
                        xDutyWithInsurance,
                        xDutyWithTax,
                        xSumDecrement,
                        xSalaryDuty,
                        xPeriod_,
                        xArticle_,
                        xInsuranceAd_,
                        xCodeAd_,
                        xExpenseAd_,
                        xTaxAd_,
                        xUser_Creator_,
                        xUser_Editor_};
                rowtSalaryRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtSalaryRow);
                return rowtSalaryRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public tSalaryRow FindByx_(int x_) {
                return ((tSalaryRow)(this.Rows.Find(new object[] {
                            x_})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                tSalaryDataTable cln = ((tSalaryDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tSalaryDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnx_ = base.Columns["x"];
                this.columnxYear = base.Columns["xYear"];
                this.columnxMonth = base.Columns["xMonth"];
                this.columnxPersonel_ = base.Columns["xPersonel_"];
                this.columnxDutyHourCount = base.Columns["xDutyHourCount"];
                this.columnxExtraHourCount = base.Columns["xExtraHourCount"];
                this.columnxShiftHourCount = base.Columns["xShiftHourCount"];
                this.columnxNightingHourCount = base.Columns["xNightingHourCount"];
                this.columnxLeaveHourCount = base.Columns["xLeaveHourCount"];
                this.columnxDutyPrice = base.Columns["xDutyPrice"];
                this.columnxBadWeatherPrice = base.Columns["xBadWeatherPrice"];
                this.columnxTransferPrice = base.Columns["xTransferPrice"];
                this.columnxAttractionPrice = base.Columns["xAttractionPrice"];
                this.columnxChildPrice = base.Columns["xChildPrice"];
                this.columnxHousingPrice = base.Columns["xHousingPrice"];
                this.columnxTravelPrice = base.Columns["xTravelPrice"];
                this.columnxFoodPrice = base.Columns["xFoodPrice"];
                this.columnxFestivalPrice = base.Columns["xFestivalPrice"];
                this.columnxRewardPrice = base.Columns["xRewardPrice"];
                this.columnxExtraPrice = base.Columns["xExtraPrice"];
                this.columnxNightWorkingPrice = base.Columns["xNightWorkingPrice"];
                this.columnxShiftPrice = base.Columns["xShiftPrice"];
                this.columnxHelpingPrice = base.Columns["xHelpingPrice"];
                this.columnxLoanPrice = base.Columns["xLoanPrice"];
                this.columnxInsuredPrice = base.Columns["xInsuredPrice"];
                this.columnxLeaderPrice = base.Columns["xLeaderPrice"];
                this.columnxTaxPrice = base.Columns["xTaxPrice"];
                this.columnxOtherDecrementPrice = base.Columns["xOtherDecrementPrice"];
                this.columnxSumDutyIncPrice = base.Columns["xSumDutyIncPrice"];
                this.columnxDutyWithInsurance = base.Columns["xDutyWithInsurance"];
                this.columnxDutyWithTax = base.Columns["xDutyWithTax"];
                this.columnxSumDecrement = base.Columns["xSumDecrement"];
                this.columnxSalaryDuty = base.Columns["xSalaryDuty"];
                this.columnxPeriod_ = base.Columns["xPeriod_"];
                this.columnxArticle_ = base.Columns["xArticle_"];
                this.columnxInsuranceAd_ = base.Columns["xInsuranceAd_"];
                this.columnxCodeAd_ = base.Columns["xCodeAd_"];
                this.columnxExpenseAd_ = base.Columns["xExpenseAd_"];
                this.columnxTaxAd_ = base.Columns["xTaxAd_"];
                this.columnxUser_Creator_ = base.Columns["xUser_Creator_"];
                this.columnxUser_Editor_ = base.Columns["xUser_Editor_"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnx_ = new global::System.Data.DataColumn("x", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnx_);
                this.columnxYear = new global::System.Data.DataColumn("xYear", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxYear);
                this.columnxMonth = new global::System.Data.DataColumn("xMonth", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxMonth);
                this.columnxPersonel_ = new global::System.Data.DataColumn("xPersonel_", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxPersonel_);
                this.columnxDutyHourCount = new global::System.Data.DataColumn("xDutyHourCount", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxDutyHourCount);
                this.columnxExtraHourCount = new global::System.Data.DataColumn("xExtraHourCount", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxExtraHourCount);
                this.columnxShiftHourCount = new global::System.Data.DataColumn("xShiftHourCount", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxShiftHourCount);
                this.columnxNightingHourCount = new global::System.Data.DataColumn("xNightingHourCount", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxNightingHourCount);
                this.columnxLeaveHourCount = new global::System.Data.DataColumn("xLeaveHourCount", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxLeaveHourCount);
                this.columnxDutyPrice = new global::System.Data.DataColumn("xDutyPrice", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxDutyPrice);
                this.columnxBadWeatherPrice = new global::System.Data.DataColumn("xBadWeatherPrice", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxBadWeatherPrice);
                this.columnxTransferPrice = new global::System.Data.DataColumn("xTransferPrice", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxTransferPrice);
                this.columnxAttractionPrice = new global::System.Data.DataColumn("xAttractionPrice", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxAttractionPrice);
                this.columnxChildPrice = new global::System.Data.DataColumn("xChildPrice", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxChildPrice);
                this.columnxHousingPrice = new global::System.Data.DataColumn("xHousingPrice", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxHousingPrice);
                this.columnxTravelPrice = new global::System.Data.DataColumn("xTravelPrice", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxTravelPrice);
                this.columnxFoodPrice = new global::System.Data.DataColumn("xFoodPrice", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxFoodPrice);
                this.columnxFestivalPrice = new global::System.Data.DataColumn("xFestivalPrice", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxFestivalPrice);
                this.columnxRewardPrice = new global::System.Data.DataColumn("xRewardPrice", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxRewardPrice);
                this.columnxExtraPrice = new global::System.Data.DataColumn("xExtraPrice", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxExtraPrice);
                this.columnxNightWorkingPrice = new global::System.Data.DataColumn("xNightWorkingPrice", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxNightWorkingPrice);
                this.columnxShiftPrice = new global::System.Data.DataColumn("xShiftPrice", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxShiftPrice);
                this.columnxHelpingPrice = new global::System.Data.DataColumn("xHelpingPrice", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxHelpingPrice);
                this.columnxLoanPrice = new global::System.Data.DataColumn("xLoanPrice", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxLoanPrice);
                this.columnxInsuredPrice = new global::System.Data.DataColumn("xInsuredPrice", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxInsuredPrice);
                this.columnxLeaderPrice = new global::System.Data.DataColumn("xLeaderPrice", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxLeaderPrice);
                this.columnxTaxPrice = new global::System.Data.DataColumn("xTaxPrice", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxTaxPrice);
                this.columnxOtherDecrementPrice = new global::System.Data.DataColumn("xOtherDecrementPrice", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxOtherDecrementPrice);
                this.columnxSumDutyIncPrice = new global::System.Data.DataColumn("xSumDutyIncPrice", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxSumDutyIncPrice);
                this.columnxDutyWithInsurance = new global::System.Data.DataColumn("xDutyWithInsurance", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxDutyWithInsurance);
                this.columnxDutyWithTax = new global::System.Data.DataColumn("xDutyWithTax", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxDutyWithTax);
                this.columnxSumDecrement = new global::System.Data.DataColumn("xSumDecrement", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxSumDecrement);
                this.columnxSalaryDuty = new global::System.Data.DataColumn("xSalaryDuty", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxSalaryDuty);
                this.columnxPeriod_ = new global::System.Data.DataColumn("xPeriod_", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxPeriod_);
                this.columnxArticle_ = new global::System.Data.DataColumn("xArticle_", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxArticle_);
                this.columnxInsuranceAd_ = new global::System.Data.DataColumn("xInsuranceAd_", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxInsuranceAd_);
                this.columnxCodeAd_ = new global::System.Data.DataColumn("xCodeAd_", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxCodeAd_);
                this.columnxExpenseAd_ = new global::System.Data.DataColumn("xExpenseAd_", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxExpenseAd_);
                this.columnxTaxAd_ = new global::System.Data.DataColumn("xTaxAd_", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxTaxAd_);
                this.columnxUser_Creator_ = new global::System.Data.DataColumn("xUser_Creator_", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxUser_Creator_);
                this.columnxUser_Editor_ = new global::System.Data.DataColumn("xUser_Editor_", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxUser_Editor_);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnx_}, true));
                this.columnx_.AutoIncrement = true;
                this.columnx_.AutoIncrementSeed = -1;
                this.columnx_.AutoIncrementStep = -1;
                this.columnx_.AllowDBNull = false;
                this.columnx_.ReadOnly = true;
                this.columnx_.Unique = true;
                this.columnxPersonel_.AllowDBNull = false;
                this.columnxPeriod_.AllowDBNull = false;
                this.columnxUser_Creator_.AllowDBNull = false;
                this.columnxUser_Editor_.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public tSalaryRow NewtSalaryRow() {
                return ((tSalaryRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tSalaryRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(tSalaryRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tSalaryRowChanged != null)) {
                    this.tSalaryRowChanged(this, new tSalaryRowChangeEvent(((tSalaryRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tSalaryRowChanging != null)) {
                    this.tSalaryRowChanging(this, new tSalaryRowChangeEvent(((tSalaryRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tSalaryRowDeleted != null)) {
                    this.tSalaryRowDeleted(this, new tSalaryRowChangeEvent(((tSalaryRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.tSalaryRowDeleting != null)) {
                    this.tSalaryRowDeleting(this, new tSalaryRowChangeEvent(((tSalaryRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void RemovetSalaryRow(tSalaryRow row) {
                this.Rows.Remove(row);
            }
        }
    }
}

#pragma warning restore 1591
