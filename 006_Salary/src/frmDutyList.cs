/*
 * Loads duty and overtime rows for one employee, one center and a date range into a typed DataSet.
 * A read-only grid, the navigator and a name filter all share that data through one binding
 * source. The constructor points every table adapter at the organisation's connection and fills
 * both combo lists before any query can run. Show clears the duty table, refills it, and enables
 * filtering only when rows came back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Lib;
using System.Data.SqlClient;
using FastReport;
using FastReport.Data;
using Accounting;
using Components;
using Lib.Permission;

namespace Salary
{
    public partial class frmDutyList : Lib.frmBase
    {
        public frmDutyList()
        {
            InitializeComponent();
            this.Navigator = obneniaNavigator1;
            ControlArray = new List<Control>() { tbDate1 , tbDate2  ,xEmployeeNameTextBox,xCenter_TextBox,
                                                 btnShow,dgvRequest};
            GUI.SetDataGridView(dgvRequest, true, Color.WhiteSmoke);
            // The chained assignment gives all three adapters one connection string, and it must
            // run before the Fill calls below.
            spDutyListTableAdapter.Connection.ConnectionString =
            spCenter_ComboTableAdapter.Connection.ConnectionString =
            spPerson_ComboTableAdapter.Connection.ConnectionString = Datum.Organ.ConnectionStr;
            this.spPerson_ComboTableAdapter.Fill(dsDutyList.spPerson_Combo, 1, -2);
            this.spCenter_ComboTableAdapter.Fill(dsDutyList.spCenter_Combo, 1);
            tbDate1.Date = Util.xUserStartDate;
            tbDate2.Date = Util.xUserLastDate;
        }
        private void ClearDetails(object sender, EventArgs e)
        {
            this.dsDutyList.spDutyList.Clear();
           
        }
        private void frmUser_Load(object sender, EventArgs e)
        {
            filterView1.Navigator = obneniaNavigator1;
            // The filter stays off until Show loads rows, and it matches on the same FullName
            // column the grid displays.
            filterView1.Enabled = false;
            filterView1.FilterColoumn = "FullName";
            ControlArray[0].Select();
        }

        private void obneniaNavigator1_OnViewReport(object sender, CancelEventArgs e)
        {
           
        }

        private void filterView1_AfterFilterChange(object sender, EventArgs e)
        {
            
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // Clearing first means a failed query leaves an empty grid rather than the previous
            // results.
            ClearDetails(sender, e);
            try
            {
                // If either combo has no selection, the int conversion throws, and the catch below
                // reports it.
                this.spDutyListTableAdapter.Fill(dsDutyList.spDutyList,
                    (int)Convert.ChangeType(xEmployeeNameTextBox.SelectedValue, typeof(int)), tbDate1.Text, tbDate2.Text,
                    (int)Convert.ChangeType(xCenter_TextBox.SelectedValue, typeof(int)));
            }
            catch (Exception ex) { Error.Handle("", ex); }

            // bsLetterBook is bound to spDutyList, so zero loaded rows keeps the filter disabled.
            filterView1.Enabled = bsLetterBook.Count > 0;  
            SetLable();
        }
        private void SetLable()
        {
            
        }
        private void obneniaNavigator1_AfterPositionChange(object sender, EventArgs e)
        {
            SetLable();
        }

        private void cmxCode1_SelectedIndexChange(object sender, EventArgs e)
        {
           
        }
        private void fillToolStripButton_Click(object sender, EventArgs e)
        {

        }
    }  
}
