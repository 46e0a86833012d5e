/*
 * The rest of the typed DataSet dsSalary (see dsSalary.Designer.cs): its tables (tSalary, the
 * month list _SearchTitle_Select, the employee list spPersonel_Combo and the employees' pay rules
 * tSalaryRules), the columns and typed members that the forms use, tSalaryRow with its change
 * event, and the adapters of the three lookup tables with the TableAdapterManager.
 */
#pragma warning disable 1591
using System.Data;

namespace Salary
{
    [System.ComponentModel.DesignerCategory("code")]
    public partial class dsSalary : DataSet
    {
        private tSalaryDataTable tabletSalary;
        private _SearchTitle_SelectDataTable table_SearchTitle_Select;
        private spPersonel_ComboDataTable tablespPersonel_Combo;
        private tSalaryRulesDataTable tabletSalaryRules;

        /// <summary>
        /// BeginInit and EndInit bracket the table adds, so the DataSet finishes its initialization
        /// once, after all four tables are in place.
        /// </summary>
        public dsSalary()
        {
            BeginInit();
            DataSetName = "dsSalary";
            // Each table is created, kept in its field and added to Tables in one step. Tables.Add
            // throws DuplicateNameException for a name already present, so each table class must
            // keep its own name.
            Tables.Add(tabletSalary = new tSalaryDataTable());
            Tables.Add(table_SearchTitle_Select = new _SearchTitle_SelectDataTable());
            Tables.Add(tablespPersonel_Combo = new spPersonel_ComboDataTable());
            Tables.Add(tabletSalaryRules = new tSalaryRulesDataTable());
            EndInit();
        }

        /// <summary>
        /// Read-only: each property returns the instance made in the constructor, so forms and
        /// adapters share the same tables for the DataSet's lifetime.
        /// </summary>
        public tSalaryDataTable tSalary { get { return tabletSalary; } }
        public _SearchTitle_SelectDataTable _SearchTitle_Select { get { return table_SearchTitle_Select; } }
        public spPersonel_ComboDataTable spPersonel_Combo { get { return tablespPersonel_Combo; } }
        public tSalaryRulesDataTable tSalaryRules { get { return tabletSalaryRules; } }

        /// <summary>
        /// Handlers get the sender and a tSalaryRowChangeEvent that carries the changed row and its
        /// DataRowAction.
        /// </summary>
        public delegate void tSalaryRowChangeEventHandler(object sender, tSalaryRowChangeEvent e);

        public partial class tSalaryDataTable
        {
            /// <summary>
            /// One field per column of tSalary. Only six are exposed through the properties below,
            /// and each of those returns null until InitClass has assigned its field.
            /// </summary>
            private DataColumn columnx_, columnxYear, columnxMonth, columnxPersonel_, columnxDutyHourCount, columnxExtraHourCount,
                columnxShiftHourCount, columnxNightingHourCount, columnxLeaveHourCount, columnxDutyPrice, columnxBadWeatherPrice,
                columnxTransferPrice, columnxAttractionPrice, columnxChildPrice, columnxHousingPrice, columnxTravelPrice, columnxFoodPrice,
                columnxFestivalPrice, columnxRewardPrice, columnxExtraPrice, columnxNightWorkingPrice, columnxShiftPrice, columnxHelpingPrice,
                columnxLoanPrice, columnxInsuredPrice, columnxLeaderPrice, columnxTaxPrice, columnxOtherDecrementPrice, columnxSumDutyIncPrice,
                columnxDutyWithInsurance, columnxDutyWithTax, columnxSumDecrement, columnxSalaryDuty, columnxPeriod_, columnxArticle_,
                columnxInsuranceAd_, columnxCodeAd_, columnxExpenseAd_, columnxTaxAd_, columnxUser_Creator_, columnxUser_Editor_;

            /// <summary>
            /// Subscribers receive the typed row and the action (add, change, delete and so on) in
            /// a tSalaryRowChangeEvent.
            /// </summary>
            public event tSalaryRowChangeEventHandler tSalaryRowChanged, tSalaryRowChanging, tSalaryRowDeleted, tSalaryRowDeleting;

            public tSalaryDataTable()
            {
                // The name is set before BeginInit so InitClass builds its columns on a table
                // already called tSalary. EndInit then closes the initialization in one step.
                TableName = "tSalary";
                BeginInit();
                InitClass();
                EndInit();
            }

            public DataColumn x_Column { get { return columnx_; } }
            public DataColumn xYearColumn { get { return columnxYear; } }
            public DataColumn xMonthColumn { get { return columnxMonth; } }
            public DataColumn xPeriod_Column { get { return columnxPeriod_; } }
            public DataColumn xUser_Creator_Column { get { return columnxUser_Creator_; } }
            public DataColumn xUser_Editor_Column { get { return columnxUser_Editor_; } }
        }

        public partial class tSalaryRow : DataRow
        {
            private tSalaryDataTable tabletSalary;

            /// <summary>
            /// Rows are made only through a DataRowBuilder. The cast succeeds only when that
            /// builder belongs to a tSalaryDataTable, and it fails with InvalidCastException
            /// otherwise.
            /// </summary>
            internal tSalaryRow(DataRowBuilder rb) : base(rb)
            {
                // The typed table is cached so x_ can look up its column by reference instead of
                // by name.
                tabletSalary = (tSalaryDataTable)Table;
            }

            /// <summary>
            /// The value is unboxed straight to int, so a DBNull in x_ throws InvalidCastException.
            /// </summary>
            public int x_ { get { return (int)this[tabletSalary.x_Column]; } }
        }

        public class tSalaryRowChangeEvent : System.EventArgs
        {
            public tSalaryRowChangeEvent(tSalaryRow row, DataRowAction action)
            {
                Row = row;
                Action = action;
            }

            public tSalaryRow Row { get; private set; }
            public DataRowAction Action { get; private set; }
        }

        /// <summary>Titles of one kind (17: the months): TitleCode is the stored code, TitleName the shown name.</summary>
        public partial class _SearchTitle_SelectDataTable : DataTable
        {
            /// <summary>
            /// Both columns are strings, so a month code such as 5 is stored and compared as the
            /// text "5", not as a number.
            /// </summary>
            public _SearchTitle_SelectDataTable() : base("_SearchTitle_Select")
            {
                Columns.Add("TitleCode", typeof(string));
                Columns.Add("TitleName", typeof(string));
            }
        }

        /// <summary>The employees: x their key, xCode and xFullName.</summary>
        public partial class spPersonel_ComboDataTable : DataTable
        {
            public spPersonel_ComboDataTable() : base("spPersonel_Combo")
            {
                // Columns.Add returns the new column, which becomes the single-column primary key
                // at once. A second row with an equal x breaks that key and throws
                // ConstraintException.
                PrimaryKey = new[] { Columns.Add("x", typeof(int)) };
                Columns.Add("xFullName", typeof(string));
                Columns.Add("xCode", typeof(string));
            }
        }

        /// <summary>The pay rules, one row per employee (x_).</summary>
        public partial class tSalaryRulesDataTable : TypedTableBase<tSalaryRulesRow>
        {
            public tSalaryRulesDataTable()
            {
                TableName = "tSalaryRules";
                // x_ is the key, so each employee can have only one rules row. Adding another row
                // with the same x_ throws ConstraintException.
                PrimaryKey = new[] { Columns.Add("x_", typeof(int)) };
                Columns.Add("xSalaryPriceUnit", typeof(decimal));
                foreach (var c in new[] { "xHasInsurance", "xHasTax", "xDutyPriceUnitIsDaily" })
                    Columns.Add(c, typeof(bool));
                // The five allowance amounts are Int64 columns, matching the long getters of
                // tSalaryRulesRow.
                foreach (var c in new[] { "xBadWeatherPrice", "xAttractionPrice", "xChildPrice", "xHousingPrice", "xFoodPrice" })
                    Columns.Add(c, typeof(long));
            }

            /// <summary>
            /// This override makes every row the table creates a tSalaryRulesRow, so callers can
            /// cast its rows to that type.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new tSalaryRulesRow(builder);
            }

            protected override System.Type GetRowType()
            {
                return typeof(tSalaryRulesRow);
            }

            /// <summary>
            /// Clone and Copy create the new table through this method, so copies keep the typed
            /// class and its rows.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new tSalaryRulesDataTable();
            }
        }

        public partial class tSalaryRulesRow : DataRow
        {
            internal tSalaryRulesRow(DataRowBuilder rb) : base(rb)
            {
            }

            /// <summary>
            /// Every getter unboxes the stored value directly with no null check. A DBNull in any
            /// column throws InvalidCastException when it is read.
            /// </summary>
            public int x_ { get { return (int)this["x_"]; } }
            public decimal xSalaryPriceUnit { get { return (decimal)this["xSalaryPriceUnit"]; } }
            public bool xHasInsurance { get { return (bool)this["xHasInsurance"]; } }
            public bool xHasTax { get { return (bool)this["xHasTax"]; } }
            public bool xDutyPriceUnitIsDaily { get { return (bool)this["xDutyPriceUnitIsDaily"]; } }
            public long xBadWeatherPrice { get { return (long)this["xBadWeatherPrice"]; } }
            public long xAttractionPrice { get { return (long)this["xAttractionPrice"]; } }
            public long xChildPrice { get { return (long)this["xChildPrice"]; } }
            public long xHousingPrice { get { return (long)this["xHousingPrice"]; } }
            public long xFoodPrice { get { return (long)this["xFoodPrice"]; } }
        }
    }
}

namespace Salary.dsSalaryTableAdapters
{
    public class _SearchTitle_SelectTableAdapter : SalaryTableAdapter
    {
        public virtual int Fill(dsSalary._SearchTitle_SelectDataTable dataTable, int xWithAll, int xKind)
        {
            return FillFrom(dataTable, "_SearchTitle_Select", "@xWithAll", xWithAll, "@xKind", xKind);
        }
    }

    public class spPersonel_ComboTableAdapter : SalaryTableAdapter
    {
        /// <summary>
        /// The procedure takes no parameters, so every call reads the whole employee list.
        /// </summary>
        public virtual int Fill(dsSalary.spPersonel_ComboDataTable dataTable)
        {
            return FillFrom(dataTable, "spPersonel_Combo");
        }
    }

    public class tSalaryRulesTableAdapter : SalaryTableAdapter
    {
        /// <summary>
        /// Reads the rules through tSalaryRules_S. Rows with an x_ already in the table clash with
        /// its primary key.
        /// </summary>
        public virtual int Fill(dsSalary.tSalaryRulesDataTable dataTable)
        {
            return FillFrom(dataTable, "tSalaryRules_S");
        }
    }

    /// <summary>The adapters of dsSalary's written tables, in the form's designer.</summary>
    [System.ComponentModel.DesignerCategory("code")]
    public partial class TableAdapterManager : System.ComponentModel.Component
    {
        /// <summary>
        /// The numeric values pick the order in which inserts, updates and deletes are sent: 0
        /// sends inserts first, and 1 sends updates first.
        /// </summary>
        public enum UpdateOrderOption { InsertUpdateDelete = 0, UpdateInsertDelete = 1 }

        /// <summary>
        /// These two properties only hold the values set on them, typically in the form's designer.
        /// </summary>
        public UpdateOrderOption UpdateOrder { get; set; }
        public bool BackupDataSetBeforeUpdate { get; set; }
        public tSalaryTableAdapter tSalaryTableAdapter { get; set; }
    }
}
