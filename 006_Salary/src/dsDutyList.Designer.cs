/*
 * Typed DataSet of the two hours reports (frmDutyList, frmDutyListStatistics): the worked days of
 * a date range (spDutyList), their sums per employee and center (spDutyListStatistics), and the
 * employee and center lists with an "all" row (key 0), with their adapters.
 */
#pragma warning disable 1591
using System.Data;

namespace Salary
{
    [System.ComponentModel.DesignerCategory("code")]
    public partial class dsDutyList : DataSet
    {
        private spDutyListDataTable tablespDutyList;
        private spDutyListStatisticsDataTable tablespDutyListStatistics;
        private spPerson_ComboDataTable tablespPerson_Combo;
        private spCenter_ComboDataTable tablespCenter_Combo;

        public dsDutyList()
        {
            BeginInit();
            DataSetName = "dsDutyList";
            Tables.Add(tablespDutyList = new spDutyListDataTable());
            Tables.Add(tablespDutyListStatistics = new spDutyListStatisticsDataTable());
            Tables.Add(tablespPerson_Combo = new spPerson_ComboDataTable());
            Tables.Add(tablespCenter_Combo = new spCenter_ComboDataTable());
            EndInit();
        }

        public spDutyListDataTable spDutyList { get { return tablespDutyList; } }
        public spDutyListStatisticsDataTable spDutyListStatistics { get { return tablespDutyListStatistics; } }
        public spPerson_ComboDataTable spPerson_Combo { get { return tablespPerson_Combo; } }
        public spCenter_ComboDataTable spCenter_Combo { get { return tablespCenter_Combo; } }

        public partial class spDutyListDataTable : DataTable
        {
            public spDutyListDataTable() : base("spDutyList")
            {
                Columns.Add("FullName", typeof(string));
                Columns.Add("xDate", typeof(string));
                Columns.Add("xExtraHour", typeof(decimal));
                Columns.Add("xDutyHour", typeof(decimal));
                Columns.Add("xCenterName", typeof(string));
            }
        }

        public partial class spDutyListStatisticsDataTable : DataTable
        {
            public spDutyListStatisticsDataTable() : base("spDutyListStatistics")
            {
                Columns.Add("id", typeof(int));
                Columns.Add("FullName", typeof(string));
                Columns.Add("CenterName", typeof(string));
                Columns.Add("CountDays", typeof(int));
                Columns.Add("DutyHour", typeof(decimal));
                Columns.Add("ExtraHour", typeof(decimal));
            }
        }

        public partial class spPerson_ComboDataTable : DataTable
        {
            public spPerson_ComboDataTable() : base("spPerson_Combo")
            {
                Columns.Add("xID", typeof(int));
                Columns.Add("FullName", typeof(string));
            }
        }

        public partial class spCenter_ComboDataTable : DataTable
        {
            public spCenter_ComboDataTable() : base("spCenter_Combo")
            {
                Columns.Add("xID", typeof(int));
                Columns.Add("xCenterName", typeof(string));
            }
        }
    }
}

namespace Salary.dsDutyListTableAdapters
{
    public class spDutyListTableAdapter : SalaryTableAdapter
    {
        public virtual int Fill(dsDutyList.spDutyListDataTable dataTable, int xPerson, string xFromDate, string xToDate, int xCenter)
        {
            return FillFrom(dataTable, "spDutyList", "@xPerson", xPerson, "@xFromDate", xFromDate, "@xToDate", xToDate, "@xCenter", xCenter);
        }
    }

    public class spDutyListStatisticsTableAdapter : SalaryTableAdapter
    {
        public virtual int Fill(dsDutyList.spDutyListStatisticsDataTable dataTable, int xPerson, string xFromDate, string xToDate, int xCenter)
        {
            return FillFrom(dataTable, "spDutyListStatistics", "@xPerson", xPerson, "@xFromDate", xFromDate, "@xToDate", xToDate, "@xCenter", xCenter);
        }
    }

    public class spPerson_ComboTableAdapter : SalaryTableAdapter
    {
        public virtual int Fill(dsDutyList.spPerson_ComboDataTable dataTable, int xWithAll, int xKind)
        {
            return FillFrom(dataTable, "spPerson_Combo", "@xWithAll", xWithAll, "@xKind", xKind);
        }
    }

    public class spCenter_ComboTableAdapter : SalaryTableAdapter
    {
        public virtual int Fill(dsDutyList.spCenter_ComboDataTable dataTable, int xWithAll)
        {
            return FillFrom(dataTable, "spCenter_Combo", "@xWithAll", xWithAll);
        }
    }
}
