/*
 * Typed DataSet of frmSalaryRules: the pay rules, one row per employee (spSalaryRules_Select,
 * keyed by the employee xID), and the employee list (spPersonel_Combo), with their adapters. The
 * rules are written back through spSalaryRules_Insert / _Update / _Delete.
 */
#pragma warning disable 1591
using System.Data;

namespace Salary
{
    [System.ComponentModel.DesignerCategory("code")]
    public partial class dsSalaryRules : DataSet
    {
        private spSalaryRules_SelectDataTable tablespSalaryRules_Select;
        private spPersonel_ComboDataTable tablespPersonel_Combo;

        public dsSalaryRules()
        {
            BeginInit();
            DataSetName = "dsSalaryRules";
            Tables.Add(tablespSalaryRules_Select = new spSalaryRules_SelectDataTable());
            Tables.Add(tablespPersonel_Combo = new spPersonel_ComboDataTable());
            EndInit();
        }

        public spSalaryRules_SelectDataTable spSalaryRules_Select { get { return tablespSalaryRules_Select; } }
        public spPersonel_ComboDataTable spPersonel_Combo { get { return tablespPersonel_Combo; } }

        public partial class spSalaryRules_SelectDataTable : DataTable
        {
            internal static readonly string[] WrittenColumns =
            {
                "xID", "xJobName", "xJobCode", "xSalaryPriceUnit", "xDutyPriceUnitIsDaily", "xDutyPriceUnitHour", "xChildPrice",
                "xHousingPrice", "xBadWeatherPrice", "xAttractionPrice", "xFoodPrice", "xHasInsurance", "xHasTax"
            };

            public spSalaryRules_SelectDataTable() : base("spSalaryRules_Select")
            {
                PrimaryKey = new[] { Columns.Add("xID", typeof(int)) };
                Columns.Add("xJobName", typeof(string));
                Columns.Add("xJobCode", typeof(string));
                Columns.Add("xSalaryPriceUnit", typeof(decimal));
                xDutyPriceUnitIsDailyColumn = Columns.Add("xDutyPriceUnitIsDaily", typeof(bool));
                Columns.Add("xDutyPriceUnitHour", typeof(decimal));
                foreach (var c in new[] { "xChildPrice", "xHousingPrice", "xBadWeatherPrice", "xAttractionPrice", "xFoodPrice" })
                    Columns.Add(c, typeof(long)).DefaultValue = 0L;
                Columns.Add("xHasInsurance", typeof(bool)).DefaultValue = true;
                Columns.Add("xHasTax", typeof(bool)).DefaultValue = true;
            }

            public DataColumn xDutyPriceUnitIsDailyColumn { get; private set; }
        }

        /// <summary>The employees: xID their key, XName and XLastName.</summary>
        public partial class spPersonel_ComboDataTable : DataTable
        {
            public spPersonel_ComboDataTable() : base("spPersonel_Combo")
            {
                PrimaryKey = new[] { Columns.Add("xID", typeof(int)) };
                Columns.Add("XName", typeof(string));
                Columns.Add("XLastName", typeof(string));
            }
        }
    }
}

namespace Salary.dsSalaryRulesTableAdapters
{
    public class spSalaryRules_SelectTableAdapter : SalaryTableAdapter
    {
        public virtual int Fill(dsSalaryRules.spSalaryRules_SelectDataTable dataTable)
        {
            return FillFrom(dataTable, "spSalaryRules_Select");
        }

        public virtual int Update(dsSalaryRules dataSet)
        {
            return UpdateWith(dataSet.spSalaryRules_Select, "spSalaryRules_Insert", "spSalaryRules_Update", "spSalaryRules_Delete", "xID",
                dsSalaryRules.spSalaryRules_SelectDataTable.WrittenColumns);
        }
    }

    public class spPersonel_ComboTableAdapter : SalaryTableAdapter
    {
        public virtual int Fill(dsSalaryRules.spPersonel_ComboDataTable dataTable)
        {
            return FillFrom(dataTable, "spPersonel_Combo");
        }
    }

    /// <summary>The adapters of dsSalaryRules's written tables, in the form's designer.</summary>
    [System.ComponentModel.DesignerCategory("code")]
    public partial class TableAdapterManager : System.ComponentModel.Component
    {
        public enum UpdateOrderOption { InsertUpdateDelete = 0, UpdateInsertDelete = 1 }

        public UpdateOrderOption UpdateOrder { get; set; }
        public bool BackupDataSetBeforeUpdate { get; set; }
        public spSalaryRules_SelectTableAdapter spSalaryRules_SelectTableAdapter { get; set; }
    }
}
