/*
 * Runs a monthly salary entry form. The constructor points every table adapter at one connection
 * string, loads the month list, employees, the current period's salary rows and the pay rules, and
 * lays out the grid. On load, every entry control's Validated event is routed to calcSalary. While
 * the navigator is in edit mode, calcSalary recomputes all amounts from the entered hours, the
 * selected employee's rules row (curRules) and system-wide rates, and writes them into controls
 * bound to the current salary row. Navigator events handle insert defaults, saving to the
 * database, deletes and the report parameter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Components;
using FastReport;
using FastReport.Table;
using static Lib.Info;
using static Lib.Datum;
using Lib;
using System.Data.SqlClient;
namespace Salary
{
    public partial class frmSalary : Lib.frmBase
    {
        /// <summary>
        /// Returns the first tSalaryRules row whose x_ equals the employee combo's selected value,
        /// or null when nothing is selected or no row matches. It scans the table twice (Any, then
        /// First) on every access. A non-null SelectedValue must be a boxed int, or the cast
        /// throws.
        /// </summary>
        public dsSalary.tSalaryRulesRow curRules
        {
            get
            {
                if (cmxPersonel.SelectedValue == null)
                    return null ;
            if (dsSalary.tSalaryRules.Any(x => x.x_ == (int)cmxPersonel.SelectedValue))
                return dsSalary.tSalaryRules.First(x => x.x_ == (int)cmxPersonel.SelectedValue);
            else
                return null;
                }
                }
        public frmSalary()
            : this(-1)
        {
        }

        /// <summary>
        /// xState is not read. The Designer-built controls must exist before Navigator and
        /// ControlArray are assigned below.
        /// </summary>
        public frmSalary(int xState)
        {
            this.InitializeComponent();
            Navigator = obneniaNavigator1;
            // This list is what frmUser_Load walks to attach calcSalary, so a new entry control
            // must be added here to trigger recalculation.
            ControlArray = new List<Control>(new Control[] 
            { 
                xYearTextBox,
                xMonthTextBox,
                cmxPersonel,
                xDutyHourCountTextBox,
                xExtraHourCountTextBox,
                xShiftHourCountTextBox,
                tbNightingHourCount,
                tbLeaveHourCount,
                xDutyPriceTextBox,
                xExtraPriceTextBox,
                xNightWorkingPriceTextBox,
                xShiftPriceTextBox,
                xBadWeatherPriceTextBox,
                xTransferPriceTextBox,
                xAttractionPriceTextBox,
                xChildPriceTextBox,
                xHousingPriceTextBox,
                xTravelPriceTextBox,
                xFoodPriceTextBox,
                xFestivalPriceTextBox,
                xRewardPriceTextBox,
                xHelpingPriceTextBox,
                xLoanPriceTextBox,
                xInsuredPriceTextBox,
                xLeaderPriceTextBox,
                xTaxPriceTextBox,
                xOtherDecrementPriceTextBox,
                xSumDutyIncPriceTextBox,
                xDutyWithInsuranceTextBox,
                xDutyWithTaxTextBox,
                xSumDecrementTextBox,
                xSalaryDutyTextBox,
                tbAleki
            });
         
        // A chained assignment gives all four adapters the same connection string. It must run
        // before the Fill calls below.
        spPersonel_ComboTableAdapter.Connection.ConnectionString=
        _SearchTitle_SelectTableAdapter.Connection.ConnectionString=
        tSalaryTableAdapter.Connection.ConnectionString =
        tSalaryRulesTableAdapter.Connection.ConnectionString = Datum.Organ.ConnectionStr;
            // Any failure while loading is passed to the error handler and the form still opens,
            // keeping whatever tables were filled before the failure.
            try
            {
           
                   _SearchTitle_SelectTableAdapter.Fill(dsSalary._SearchTitle_Select, 0, 17);
                    spPersonel_ComboTableAdapter.Fill(dsSalary.spPersonel_Combo);  
                    // Loads only rows for the year taken from Login.CrdBase.Period and the month
                    // saved in the user registry. A non-numeric value makes int.Parse throw, and
                    // the catch below receives it.
                    tSalaryTableAdapter.Fill(dsSalary.tSalary, int.Parse(Login.CrdBase.Period), int.Parse(Registery.UserRecord[Registery.UR.CurMonth]));
                    tSalaryRulesTableAdapter.Fill(dsSalary.tSalaryRules);
            }
            catch (Exception EX)
            {
                Lib.Error.Handle(11312, EX);
            }

            GUI.SetCustomizeColumn(xYearDataGridViewTextBoxColumn, true, "سال", GUI.SZ(4, true), CMP.CellKeyPress.None);
            GUI.SetCustomizeColumn(xMonthDataGridViewTextBoxColumn, true, "ماه", GUI.SZ(4, true), CMP.CellKeyPress.None);
            GUI.SetCustomizeColumn(xDutyHourCountDataGridViewTextBoxColumn, true, "ت.ع.موظف",GUI.W100, CMP.CellKeyPress.None);
            GUI.SetCustomizeColumn(xExtraHourCountDataGridViewTextBoxColumn, true, "ت.ع.ما.و", GUI.W050);
            GUI.SetCustomizeColumn(xShiftHourCountDataGridViewTextBoxColumn, true, "ت.ع.شيفت", GUI.W050);
            GUI.SetCustomizeColumn(xLeaveHourCountDataGridViewTextBoxColumn, true, "ت.ع.مرخصي", GUI.W050);
            GUI.SetPriceColumn(xSumDecrementDataGridViewTextBoxColumn, true, "كسورات", GUI.W060);
            GUI.SetPriceColumn(xSumDutyIncPriceDataGridViewTextBoxColumn, true, "جمع اضافات", GUI.W070);
            GUI.SetPriceColumn(xSalaryDutyDataGridViewTextBoxColumn, true, "دريافتي", GUI.W070);
            GUI.SetDataGridView(tSalaryDataGridView, true, Color.Aqua);
            // Both combo columns bind to xPersonel_ and resolve it through bsPersonel's x column.
            // One displays xCode and the other xFullName, so the grid shows an employee's code and
            // name instead of the raw xPersonel_ value.
            xPersonel_.Width = GUI.W050;
            xPersonel_.DataPropertyName = "xPersonel_";
            xPersonel_.DataSource = bsPersonel;
            xPersonel_.DisplayMember = "xCode";
            xPersonel_.HeaderText = "x_";
            xPersonel_.Name = "xCode";
            xPersonel_.ValueMember = "x";
            xPersonelDataGridViewTextBoxColumn.Width =GUI.W100 ;
            xPersonelDataGridViewTextBoxColumn.DataPropertyName = "xPersonel_";
            xPersonelDataGridViewTextBoxColumn.DataSource = bsPersonel;
            xPersonelDataGridViewTextBoxColumn.DisplayMember = "xFullName";
            xPersonelDataGridViewTextBoxColumn.HeaderText = "نام خانوادگی";
            xPersonelDataGridViewTextBoxColumn.Name = "xFullName";
            xPersonelDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.True;
            xPersonelDataGridViewTextBoxColumn.SortMode = DataGridViewColumnSortMode.Automatic;
            xPersonelDataGridViewTextBoxColumn.ValueMember = "x";
            cmxCurMonth.SelectedValue = Registery.UserRecord[Registery.UR.CurMonth];
            tbCurYear.Text = Login.CrdBase.Period;
            // If the stored month is not in the month list, the combo rejects it and stays null.
            // The current month from Util is then both shown and written back to the registry, so
            // later reads get a valid month.
            if (cmxCurMonth.SelectedValue == null)
                cmxCurMonth.SelectedValue = Registery.UserRecord[Registery.UR.CurMonth] = Util.xCurMonth;
        }

        #region Dispose
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here. Everything else is left to the base
            // form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        private void frmUser_Load(object sender, EventArgs e)
        {
            // tbFreedomTax feeds calcSalary's tax base and tax-free limit, so it is filled before
            // any Validated event can fire.
            tbFreedomTax.Price = Registery.SystemRecord[Registery.SR.TaxPrice];
            // Every control in ControlArray recalculates the whole salary after it loses focus
            // with a valid value.
            foreach (Control x in ControlArray)
                x.Validated += calcSalary;
            if (tSalaryDataGridView.CurrentRow != null)
                tSalaryDataGridView.CurrentRow.Selected = true;
        }

        private void tb_Validated(object sender, EventArgs e)
        {
        }

        #region obneniaNavigator
        private void obneniaNavigator1_BeforeInsert(object sender, CancelEventArgs e)
        {
            // These column defaults stamp each new row with the current month, year, period and
            // user. They are set just before the insert, so they reflect the values at that
            // moment.
            dsSalary.tSalary.xMonthColumn.DefaultValue = Registery.UserRecord[Registery.UR.CurMonth];
            dsSalary.tSalary.xYearColumn.DefaultValue = Login.CrdBase.Period;
            dsSalary.tSalary.xPeriod_Column.DefaultValue = Util.xCurPeriod_;
            dsSalary.tSalary.xUser_Creator_Column.DefaultValue = dsSalary.tSalary.xUser_Editor_Column.DefaultValue = Util.xCurUser_;
        }

        private void obneniaNavigator1_BeforeSave(object sender, CancelEventArgs e)
        {

        }

        private void obneniaNavigator1_OnSave(object sender, CancelEventArgs e)
        {
            // Both EndEdit calls push pending control values into the DataTable. Without them,
            // Update would write the row as it was before the last edit.
            obneniaNavigator1.EndEdit();
            tSalaryBindingSource.EndEdit();
            tSalaryTableAdapter.Update(dsSalary);
            // After a delete the current item may be null, and then no error message is looked up.
            if (tSalaryBindingSource.Current == null)
                return;
            DataTable res = DataTier.GetTableData("select LastError, InformUser from dbo.GetLastError(" + navigator["x"] + ")", CommandType.Text);
            if (res.Rows.Count > 0)
            {
                // A non-null InformUser shows the returned text as a note. Otherwise it is shown
                // as an alarm.
                if (res.Rows[0]["InformUser"] != DBNull.Value)
                    MsgLib.Note(res.Rows[0]["LastError"].ToString());
                else
                    MsgLib.Alarm(res.Rows[0]["LastError"].ToString());
            }
        }
        /// <summary>
        /// >مسدود سازی پانل به هنگام نمایش روال های ثبت ، اصلاح و حذف
        /// </summary>
        private void obneniaNavigator1_AfterEditableChange(object sender, EventArgs e)
        {
            // Editing and browsing are kept apart: the grid is disabled and the entry panel is
            // shown only while the navigator is editable.
            tSalaryDataGridView.Enabled = !Navigator.Editable;
            tableLayoutPanel2.Visible = obneniaNavigator1.Editable;

            if (Navigator.Editable)
                FocusToFirstControl();
            else
            {
                if (this.tSalaryDataGridView.CurrentRow != null)
                {
                    this.tSalaryDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                    this.tSalaryDataGridView.Focus();
                    this.tSalaryDataGridView.CurrentCell.Selected = true;
                }

            }
        }
        #endregion obneniaNavigator

        private void xCenter_TextBox_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void xCenter_Label_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// tbAleki sits at a negative position with the highest tab index. Tabbing past the last
        /// field lands here, which ends the edit and leaves edit mode.
        /// </summary>
        private void tbAleki_Enter(object sender, EventArgs e)
        {
            if (!Navigator.Editable)
                return;
            Navigator.EndEdit();
            Navigator.Editable = false;
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void calcSalary(object sender, EventArgs e)
        {
            // Recalculation only happens in edit mode, so browsing rows never changes stored
            // amounts.
            if (!Navigator.Editable)
                return;

            // Year and month changes do not affect any amount.
            if (((Control)sender == xMonthTextBox) || ((Control)sender == xYearTextBox)) return;
            if ((cmxPersonel.SelectedValue ?? DBNull.Value) == DBNull.Value) return;
            if (curRules == null) return;

            // Commits bound values first, so the Price strings read below match the current row.
            tSalaryBindingSource.EndEdit();
            // Every Price must hold a number, since decimal.Parse throws on empty or non-numeric
            // text. Math.Round uses banker's rounding, so 2.5 becomes 2. Example: a unit of 50,000
            // for 176 hours gives 8,800,000.
            xDutyPriceTextBox.Price = Math.Round((decimal)curRules.xSalaryPriceUnit * decimal.Parse(xDutyHourCountTextBox.Price)).ToString();
            // ExtraPersentPrice, ShiftPrice and NightWorkingPrice are used as direct multipliers
            // of the unit rate. InsurancePersent below is instead divided by 100.
            xExtraPriceTextBox.Price = Math.Round(decimal.Parse(Registery.SystemRecord[Registery.SR.ExtraPersentPrice]) * (decimal)curRules.xSalaryPriceUnit * decimal.Parse(xExtraHourCountTextBox.Price)).ToString();
            xShiftPriceTextBox.Price = Math.Round(decimal.Parse(Registery.SystemRecord[Registery.SR.ShiftPrice]) * (decimal)curRules.xSalaryPriceUnit * decimal.Parse(xShiftHourCountTextBox.Price)).ToString();
            xNightWorkingPriceTextBox.Price = Math.Round(decimal.Parse(Registery.SystemRecord[Registery.SR.NightWorkingPrice]) * (decimal)curRules.xSalaryPriceUnit * decimal.Parse(tbNightingHourCount.Price)).ToString();

            // Gross pay adds all thirteen earning fields, including child, travel, festival and
            // reward.
            decimal Inc = decimal.Parse(xDutyPriceTextBox.Price) +
                          decimal.Parse(xExtraPriceTextBox.Price) +
                          decimal.Parse(xShiftPriceTextBox.Price) +
                          decimal.Parse(xNightWorkingPriceTextBox.Price) +
                          decimal.Parse(xBadWeatherPriceTextBox.Price) +
                          decimal.Parse(xTransferPriceTextBox.Price) +
                          decimal.Parse(xAttractionPriceTextBox.Price) +
                          decimal.Parse(xChildPriceTextBox.Price) +
                          decimal.Parse(xHousingPriceTextBox.Price) +
                          decimal.Parse(xTravelPriceTextBox.Price) +
                          decimal.Parse(xFoodPriceTextBox.Price) +
                          decimal.Parse(xFestivalPriceTextBox.Price) +
                          decimal.Parse(xRewardPriceTextBox.Price);
            // The insurance base leaves out child, travel, festival and reward. It is stored
            // unrounded.
            xDutyWithInsuranceTextBox.Price = (decimal.Parse(xDutyPriceTextBox.Price) +
                                                           decimal.Parse(xExtraPriceTextBox.Price) +
                                                           decimal.Parse(xShiftPriceTextBox.Price) +
                                                           decimal.Parse(xNightWorkingPriceTextBox.Price) +
                                                           decimal.Parse(xBadWeatherPriceTextBox.Price) +
                                                           decimal.Parse(xTransferPriceTextBox.Price) +
                                                           decimal.Parse(xAttractionPriceTextBox.Price) +
                                                           decimal.Parse(xHousingPriceTextBox.Price) +
                                                           decimal.Parse(xFoodPriceTextBox.Price)).ToString();
            // Both amounts are zero when the rules row has no insurance. Example: a base of
            // 10,000,000 at 7 gives 700,000.
            xInsuredPriceTextBox.Price = curRules.xHasInsurance ? Math.Round(decimal.Parse(xDutyWithInsuranceTextBox.Price) * decimal.Parse(Registery.SystemRecord[Registery.SR.InsurancePersent]) / 100).ToString() : "0";
            xLeaderPriceTextBox.Price = curRules.xHasInsurance ? Math.Round(decimal.Parse(xDutyWithInsuranceTextBox.Price) * decimal.Parse(Registery.SystemRecord[Registery.SR.LeaderPersent]) / 100).ToString() : "0";

            // The tax base drops extra, travel, festival and reward, and subtracts one twelfth of
            // the annual free amount. Example: 14,000,000 minus 120,000,000/12 gives 4,000,000.
            decimal W = (decimal.Parse(xDutyPriceTextBox.Price) +
                         decimal.Parse(xShiftPriceTextBox.Price) +
                         decimal.Parse(xNightWorkingPriceTextBox.Price) +
                         decimal.Parse(xBadWeatherPriceTextBox.Price) +
                         decimal.Parse(xTransferPriceTextBox.Price) +
                         decimal.Parse(xAttractionPriceTextBox.Price) +
                         decimal.Parse(xChildPriceTextBox.Price) +
                         decimal.Parse(xHousingPriceTextBox.Price) +
                         decimal.Parse(xFoodPriceTextBox.Price) -
                         decimal.Parse(tbFreedomTax.Price) / 12);
            // The base is rounded, and a negative base becomes 0.
            xDutyWithTaxTextBox.Price = Math.Round(W > 0 ? W : 0).ToString();
            decimal taxable = decimal.Parse(xDutyWithTaxTextBox.Price);
            // Example: a free amount of 120,000,000 gives a limit of 70,000,000.
            decimal taxFreeLimit = decimal.Parse(tbFreedomTax.Price) / 12 * 7;
            // Up to the limit, tax is 10% of the base, so 4,000,000 gives 400,000. Above it, the
            // limit is taxed at 10% and the excess at 20%, so 80,000,000 gives 7,000,000 +
            // 2,000,000 = 9,000,000.
            var tax = taxable == 0 ? 0 :
                    taxable > 0 && taxable <= taxFreeLimit ? taxable / 10 :
                    taxable <= taxFreeLimit ? 0 :
                    taxFreeLimit / 10 + (taxable - taxFreeLimit) * 2 / 10;

            xTaxPriceTextBox.Price = curRules.xHasTax ? Math.Round(tax).ToString() : "0";

            // Deductions add helping, loan, insurance, tax and other.
            decimal Des = decimal.Parse(xHelpingPriceTextBox.Price) +
                          decimal.Parse(xLoanPriceTextBox.Price) +
                          decimal.Parse(xInsuredPriceTextBox.Price) +
                          decimal.Parse(xTaxPriceTextBox.Price) +
                          decimal.Parse(xOtherDecrementPriceTextBox.Price);

            xSumDutyIncPriceTextBox.Price = Inc.ToString();
            xSumDecrementTextBox.Price = Des.ToString();
            // Net pay is not clamped and can be negative.
            xSalaryDutyTextBox.Price = (Inc - Des).ToString();
        }

        /// <summary>
        /// Copies the employee's five fixed allowances from curRules, overwriting typed values. It
        /// also sets the three unit labels to one of two captions, chosen by xDutyPriceUnitIsDaily.
        /// </summary>
        private void cmxPersonelName_Validated(object sender, EventArgs e)
        {
            if (curRules == null)
                return;
            this.xBadWeatherPriceTextBox.Price = curRules.xBadWeatherPrice.ToString();
            this.xAttractionPriceTextBox.Price = curRules.xAttractionPrice.ToString();
            this.xChildPriceTextBox.Price = curRules.xChildPrice.ToString();
            this.xHousingPriceTextBox.Price = curRules.xHousingPrice.ToString();
            this.xFoodPriceTextBox.Price = curRules.xFoodPrice.ToString();
            lbu3.Text = lbu1.Text = lbu2.Text = curRules.xDutyPriceUnitIsDaily ? "روزانه" : "ساعتي";
        }
        private void obneniaNavigator1_AfterDelete(object sender, EventArgs e)
        {
            // Reuses the save path to send the deletion to the database. OnSave never reads its
            // event argument, so null is passed.
            obneniaNavigator1_OnSave(sender, null);
        }
        private void obneniaNavigator1_OnViewReport(object sender, CancelEventArgs e)
        {
            // With no employee selected, the report's xCode parameter keeps its previous value.
            if ((cmxPersonel.SelectedValue ?? DBNull.Value) == DBNull.Value) return;
            FReport.SetParameterValue("xCode", (cmxPersonel.SelectedItem as DataRowView).Row["xCode"]);
           }

       
        }
	
}
