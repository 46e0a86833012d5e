/*
 * Prepares the duty statistics screen before it is shown: it fixes the focus order, points every
 * table adapter at one connection, loads the employee and center lists, and presets the date range
 * that btnShow_Click later sends with the chosen ids.
 */
using System.Collections.Generic;
using System.Drawing;

namespace Salary
{
    public partial class frmDutyListStatistics : Lib.frmBase
    {
        public frmDutyListStatistics()
        {
            InitializeComponent();
            Navigator = obneniaNavigator1;
            // frmUser_Load selects the first entry, so tbDate1 gets focus on opening.
            ControlArray = new List<System.Windows.Forms.Control>()
            {
                tbDate1, tbDate2, xEmployeeNameTextBox
                , xCenter_TextBox,btnShow,dgvRequest
            };
            //Set الازم  dataGridView 
            Lib.GUI.SetDataGridView(dgvRequest, true, Color.WhiteSmoke);

            spDutyListStatisticsTableAdapter.Connection.ConnectionString =
                spCenter_ComboTableAdapter.Connection.ConnectionString =
                spPerson_ComboTableAdapter.Connection.ConnectionString = Lib.Datum.Organ.ConnectionStr;

            // The combos must be filled here, because btnShow_Click casts their SelectedValue to
            // int.
            this.spPerson_ComboTableAdapter.Fill(this.dsDutyList.spPerson_Combo, 1, -2);
            this.spCenter_ComboTableAdapter.Fill(this.dsDutyList.spCenter_Combo, 1);

            tbDate1.Date = Lib.Util.xUserStartDate;
            tbDate2.Date = Lib.Util.xUserLastDate;
        }




    }
}
