/*
 * Typed DataSet of frmDuty: the hours-worked records (tDuty: date, employee, center, duty and
 * extra hours, comments; written through tDuty_I / _U / _D) and the employee and center lists
 * for its combos, with their adapters.
 */
#pragma warning disable 1591
using System.Data;

namespace Salary
{
    [System.ComponentModel.DesignerCategory("code")]
    public partial class dsDuty : DataSet
    {
        private tDutyDataTable tabletDuty;
        private spPerson_ComboDataTable tablespPerson_Combo;
        private spCenter_ComboDataTable tablespCenter_Combo;

        public dsDuty()
        {
            BeginInit();
            DataSetName = "dsDuty";
            Tables.Add(tabletDuty = new tDutyDataTable());
            Tables.Add(tablespPerson_Combo = new spPerson_ComboDataTable());
            Tables.Add(tablespCenter_Combo = new spCenter_ComboDataTable());
            EndInit();
        }

        public tDutyDataTable tDuty { get { return tabletDuty; } }
        public spPerson_ComboDataTable spPerson_Combo { get { return tablespPerson_Combo; } }
        public spCenter_ComboDataTable spCenter_Combo { get { return tablespCenter_Combo; } }

        public partial class tDutyDataTable : DataTable
        {
            internal static readonly string[] WrittenColumns = { "xDate", "xPerson_", "xCenter_", "xDutyHour", "xExtraHour", "xComments" };

            public tDutyDataTable() : base("tDuty")
            {
                var x = Columns.Add("x", typeof(int));
                x.AutoIncrement = true;
                x.AutoIncrementSeed = -1;
                x.AutoIncrementStep = -1;
                PrimaryKey = new[] { x };
                xDateColumn = Columns.Add("xDate", typeof(string));
                xPerson_Column = Columns.Add("xPerson_", typeof(int));
                xCenter_Column = Columns.Add("xCenter_", typeof(int));
                xDutyHourColumn = Columns.Add("xDutyHour", typeof(decimal));
                xExtraHourColumn = Columns.Add("xExtraHour", typeof(decimal));
                Columns.Add("xComments", typeof(string));
            }

            public DataColumn xDateColumn { get; private set; }
            public DataColumn xPerson_Column { get; private set; }
            public DataColumn xCenter_Column { get; private set; }
            public DataColumn xDutyHourColumn { get; private set; }
            public DataColumn xExtraHourColumn { get; private set; }
        }

        /// <summary>The employees: xPerson their key, xNameAndFamily.</summary>
        public partial class spPerson_ComboDataTable : DataTable
        {
            public spPerson_ComboDataTable() : base("spPerson_Combo")
            {
                Columns.Add("xPerson", typeof(int));
                Columns.Add("xNameAndFamily", typeof(string));
            }
        }

        /// <summary>The centers: xCode their key, xTitle.</summary>
        public partial class spCenter_ComboDataTable : DataTable
        {
            public spCenter_ComboDataTable() : base("spCenter_Combo")
            {
                Columns.Add("xCode", typeof(int));
                Columns.Add("xTitle", typeof(string));
            }
        }
    }
}

namespace Salary.dsDutyTableAdapters
{
    public class tDutyTableAdapter : SalaryTableAdapter
    {
        public virtual int Fill(dsDuty.tDutyDataTable dataTable)
        {
            return FillFrom(dataTable, "tDuty_S");
        }

        public virtual int Update(dsDuty dataSet)
        {
            return UpdateWith(dataSet.tDuty, "tDuty_I", "tDuty_U", "tDuty_D", "x", dsDuty.tDutyDataTable.WrittenColumns);
        }
    }

    public class spPerson_ComboTableAdapter : SalaryTableAdapter
    {
        public virtual int Fill(dsDuty.spPerson_ComboDataTable dataTable, int xWithAll, int xKind)
        {
            return FillFrom(dataTable, "spPerson_Combo", "@xWithAll", xWithAll, "@xKind", xKind);
        }
    }

    public class spCenter_ComboTableAdapter : SalaryTableAdapter
    {
        public virtual int Fill(dsDuty.spCenter_ComboDataTable dataTable, int xWithAll)
        {
            return FillFrom(dataTable, "spCenter_Combo", "@xWithAll", xWithAll);
        }
    }

    /// <summary>The adapters of dsDuty's written tables, in the form's designer.</summary>
    [System.ComponentModel.DesignerCategory("code")]
    public partial class TableAdapterManager : System.ComponentModel.Component
    {
        public enum UpdateOrderOption { InsertUpdateDelete = 0, UpdateInsertDelete = 1 }

        public UpdateOrderOption UpdateOrder { get; set; }
        public bool BackupDataSetBeforeUpdate { get; set; }
        public tDutyTableAdapter tDutyTableAdapter { get; set; }
    }
}
