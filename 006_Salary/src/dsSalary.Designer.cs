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
                this.columnx_ = base.Columns["_"];
                this.columnxYear = base.Columns["Year"];
                this.columnxMonth = base.Columns["Month"];
                this.columnxPersonel_ = base.Columns["Personel_"];
                this.columnxDutyHourCount = base.Columns["DutyHourCount"];
                this.columnxExtraHourCount = base.Columns["ExtraHourCount"];
                this.columnxShiftHourCount = base.Columns["ShiftHourCount"];
                this.columnxNightingHourCount = base.Columns["NightingHourCount"];
                this.columnxLeaveHourCount = base.Columns["LeaveHourCount"];
                this.columnxDutyPrice = base.Columns["DutyPrice"];
                this.columnxBadWeatherPrice = base.Columns["BadWeatherPrice"];
                this.columnxTransferPrice = base.Columns["TransferPrice"];
                this.columnxAttractionPrice = base.Columns["AttractionPrice"];
                this.columnxChildPrice = base.Columns["ChildPrice"];
                this.columnxHousingPrice = base.Columns["HousingPrice"];
                this.columnxTravelPrice = base.Columns["TravelPrice"];
                this.columnxFoodPrice = base.Columns["FoodPrice"];
                this.columnxFestivalPrice = base.Columns["FestivalPrice"];
                this.columnxRewardPrice = base.Columns["RewardPrice"];
                this.columnxExtraPrice = base.Columns["ExtraPrice"];
                this.columnxNightWorkingPrice = base.Columns["NightWorkingPrice"];
                this.columnxShiftPrice = base.Columns["ShiftPrice"];
                this.columnxHelpingPrice = base.Columns["HelpingPrice"];
                this.columnxLoanPrice = base.Columns["LoanPrice"];
                this.columnxInsuredPrice = base.Columns["InsuredPrice"];
                this.columnxLeaderPrice = base.Columns["LeaderPrice"];
                this.columnxTaxPrice = base.Columns["TaxPrice"];
                this.columnxOtherDecrementPrice = base.Columns["OtherDecrementPrice"];
                this.columnxSumDutyIncPrice = base.Columns["SumDutyIncPrice"];
                this.columnxDutyWithInsurance = base.Columns["DutyWithInsurance"];
                this.columnxDutyWithTax = base.Columns["DutyWithTax"];
                this.columnxSumDecrement = base.Columns["SumDecrement"];
                this.columnxSalaryDuty = base.Columns["SalaryDuty"];
                this.columnxPeriod_ = base.Columns["Period_"];
                this.columnxArticle_ = base.Columns["Article_"];
                this.columnxInsuranceAd_ = base.Columns["InsuranceAd_"];
                this.columnxCodeAd_ = base.Columns["CodeAd_"];
                this.columnxExpenseAd_ = base.Columns["ExpenseAd_"];
                this.columnxTaxAd_ = base.Columns["TaxAd_"];
                this.columnxUser_Creator_ = base.Columns["User_Creator_"];
                this.columnxUser_Editor_ = base.Columns["User_Editor_"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnx_ = new global::System.Data.DataColumn("_", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnx_);
                this.columnxYear = new global::System.Data.DataColumn("Year", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxYear);
                this.columnxMonth = new global::System.Data.DataColumn("Month", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxMonth);
                this.columnxPersonel_ = new global::System.Data.DataColumn("Personel_", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxPersonel_);
                this.columnxDutyHourCount = new global::System.Data.DataColumn("DutyHourCount", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxDutyHourCount);
                this.columnxExtraHourCount = new global::System.Data.DataColumn("ExtraHourCount", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxExtraHourCount);
                this.columnxShiftHourCount = new global::System.Data.DataColumn("ShiftHourCount", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxShiftHourCount);
                this.columnxNightingHourCount = new global::System.Data.DataColumn("NightingHourCount", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxNightingHourCount);
                this.columnxLeaveHourCount = new global::System.Data.DataColumn("LeaveHourCount", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxLeaveHourCount);
                this.columnxDutyPrice = new global::System.Data.DataColumn("DutyPrice", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxDutyPrice);
                this.columnxBadWeatherPrice = new global::System.Data.DataColumn("BadWeatherPrice", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxBadWeatherPrice);
                this.columnxTransferPrice = new global::System.Data.DataColumn("TransferPrice", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxTransferPrice);
                this.columnxAttractionPrice = new global::System.Data.DataColumn("AttractionPrice", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxAttractionPrice);
                this.columnxChildPrice = new global::System.Data.DataColumn("ChildPrice", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxChildPrice);
                this.columnxHousingPrice = new global::System.Data.DataColumn("HousingPrice", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxHousingPrice);
                this.columnxTravelPrice = new global::System.Data.DataColumn("TravelPrice", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxTravelPrice);
                this.columnxFoodPrice = new global::System.Data.DataColumn("FoodPrice", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxFoodPrice);
                this.columnxFestivalPrice = new global::System.Data.DataColumn("FestivalPrice", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxFestivalPrice);
                this.columnxRewardPrice = new global::System.Data.DataColumn("RewardPrice", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxRewardPrice);
                this.columnxExtraPrice = new global::System.Data.DataColumn("ExtraPrice", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxExtraPrice);
                this.columnxNightWorkingPrice = new global::System.Data.DataColumn("NightWorkingPrice", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxNightWorkingPrice);
                this.columnxShiftPrice = new global::System.Data.DataColumn("ShiftPrice", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxShiftPrice);
                this.columnxHelpingPrice = new global::System.Data.DataColumn("HelpingPrice", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxHelpingPrice);
                this.columnxLoanPrice = new global::System.Data.DataColumn("LoanPrice", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxLoanPrice);
                this.columnxInsuredPrice = new global::System.Data.DataColumn("InsuredPrice", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxInsuredPrice);
                this.columnxLeaderPrice = new global::System.Data.DataColumn("LeaderPrice", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxLeaderPrice);
                this.columnxTaxPrice = new global::System.Data.DataColumn("TaxPrice", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxTaxPrice);
                this.columnxOtherDecrementPrice = new global::System.Data.DataColumn("OtherDecrementPrice", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxOtherDecrementPrice);
                this.columnxSumDutyIncPrice = new global::System.Data.DataColumn("SumDutyIncPrice", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxSumDutyIncPrice);
                this.columnxDutyWithInsurance = new global::System.Data.DataColumn("DutyWithInsurance", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxDutyWithInsurance);
                this.columnxDutyWithTax = new global::System.Data.DataColumn("DutyWithTax", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxDutyWithTax);
                this.columnxSumDecrement = new global::System.Data.DataColumn("SumDecrement", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxSumDecrement);
                this.columnxSalaryDuty = new global::System.Data.DataColumn("SalaryDuty", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxSalaryDuty);
                this.columnxPeriod_ = new global::System.Data.DataColumn("Period_", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxPeriod_);
                this.columnxArticle_ = new global::System.Data.DataColumn("Article_", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxArticle_);
                this.columnxInsuranceAd_ = new global::System.Data.DataColumn("InsuranceAd_", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxInsuranceAd_);
                this.columnxCodeAd_ = new global::System.Data.DataColumn("CodeAd_", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxCodeAd_);
                this.columnxExpenseAd_ = new global::System.Data.DataColumn("ExpenseAd_", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxExpenseAd_);
                this.columnxTaxAd_ = new global::System.Data.DataColumn("TaxAd_", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxTaxAd_);
                this.columnxUser_Creator_ = new global::System.Data.DataColumn("User_Creator_", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxUser_Creator_);
                this.columnxUser_Editor_ = new global::System.Data.DataColumn("User_Editor_", typeof(int), null, global::System.Data.MappingType.Element);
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
                if ((this.bm != null)) {
                    this.bm(this, new tSalaryRowChangeEvent(((tSalaryRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.bl != null)) {
                    this.bl(this, new tSalaryRowChangeEvent(((tSalaryRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.bo != null)) {
                    this.bo(this, new tSalaryRowChangeEvent(((tSalaryRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.bn != null)) {
                    this.bn(this, new tSalaryRowChangeEvent(((tSalaryRow)(e.Row)), e.Action));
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
