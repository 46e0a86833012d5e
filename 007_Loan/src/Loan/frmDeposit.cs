/*
 * Edits savings deposit records: a header row with date, comments and bank code, and a grid of
 * depositor rows loaded through two stored-procedure adapters that obneniaNavigator1 and obneniaNavigator2
 * drive as master and detail. The constructor wires the adapters, sets default values for new rows
 * and configures the grid. FillAction loads the depositor code list first, because every later
 * lookup reads from it. Depositors enter the grid in three ways: all at once through btnInsert, by
 * typing a number, or by picking from frmPersonListNew. The last two both go through SetNames.
 * Each row's price is the system's per-year rate multiplied by the person's Sanavat_ value.
 */
using FastReport;
using Loan.Input.ds;
using Lib;
using Lib.Permission;
using Loan.Input.ds.dsDepositTableAdapters;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Loan
{
    public partial class frmDeposit : frmBase
    {
        /// <summary>
        /// Holds -1 at start and -2 once btnInsert_Click has run. After that,
        /// dataGridView1_CellEnter returns early for the rest of the form's life, because only its
        /// final branch resets this field and that branch is never reached again.
        /// </summary>
        public int xPerson_ = -1;
        /// <summary>
        /// Opens on the current period with deposit id -2. SetPositionWithKey treats any id that is
        /// not positive as "go to the last record".
        /// </summary>
        public frmDeposit() : this(ShowForms.Which.NotDefined, Util.xCurPeriod_, -2)
        {

        }
        /// <summary>
        /// A deposit id greater than zero makes SetPositionWithKey jump to that record after
        /// loading.
        /// </summary>
        private int _xDeposit = -1;
        public frmDeposit(ShowForms.Which Witch, int xPeriod_, int xDeposit_)
        {
            _xDeposit = xDeposit_;
            InitializeComponent();

            dsDeposit1.spDeposit_Select.xIsSingleColumn.DefaultValue = false;
            dsDeposit1.spDeposit_Select.xKind_Column.DefaultValue = 0;

            // The code list adapter does not belong to pdats, so it gets its connection string
            // here instead.
            spDepositCodeListTableAdapter.Connection.ConnectionString = Datum.Organ.GetConnectionStr();

            Navigator = obneniaNavigator1;
            // Registers the master and detail tables with their adapters. The navigator receives
            // the same list, so save and refresh act on both tables.
            pdats.AddRange(new Datum.Organ[]{
                                            new Datum.Organ(dsDeposit1,"spDeposit_Select",sqldaDeposit,true),
                                            new Datum.Organ(dsDeposit1,"spDepositDetails_Select",sqldaDepositDetails,true)
                            });
            Navigator.pdats = pdats;


            // Turns xSumPrice into a computed column that ADO.NET evaluates from this expression
            // instead of storing a value: the sum of the deposit's depositor amounts.
            dsDeposit1.spDeposit_Select.xSumPriceColumn.Expression = "Sum(Child.Price_)";
            // The sum box reads it again whenever a line changes (for mono).
            dsDeposit1.spDepositDetails_Select.RowChanged += (s, e) => tbSum.DataBindings[0].ReadValue();


            ControlArray = new List<Control>{tbDate,
                                                            tbComments,
                                                            cmxBankCode,
                                                                dataGridView1
                                                    };


            // The master select filters by deposit id, and the detail select takes the same id
            // through its @xKind_ parameter.
            sqldaDeposit.SelectCommand.Parameters["@xDeposit_"].Value = sqldaDepositDetails.SelectCommand.Parameters["@xKind_"].Value = xDeposit_;
            sqldaDeposit.SelectCommand.Parameters["@xPeriod_"].Value = sqldaDepositDetails.SelectCommand.Parameters["@xPeriod_"].Value = xPeriod_;

            // @xUser_Creator_ has no source column, so it is set once here. The current user then
            // goes into every insert and update.
            sqldaDeposit.InsertCommand.Parameters["@xUser_Creator_"].Value = sqldaDeposit.UpdateCommand.Parameters["@xUser_Creator_"].Value
                = sqldaDepositDetails.InsertCommand.Parameters["@xUser_Creator_"].Value
                = Util.xCurUser_;


            dsDeposit1.spDeposit_Select.xPeriod_Column.DefaultValue = Util.xCurPeriod_;

            string d = Util.xCurDate;
            // If today falls outside the current period, new deposits default to the period's end
            // date; otherwise they default to today. The comparisons are string comparisons.
            if (Util.xCurPeriodStartDate.CompareTo(Util.xCurDate) > 0 || Util.xCurPeriodEndDate.CompareTo(Util.xCurDate) < 0)
            {
                d = Util.xCurPeriodEndDate;
            }
            else
                d = Util.xCurDate;
            dsDeposit1.spDeposit_Select.xDateColumn.DefaultValue = d;
            dsDeposit1.spDeposit_Select.xBankCode_Column.DefaultValue
                            = Accounting.HesabLib.LinkerCode[Accounting.HesabLib.LnkEnum.Loan_BankCode];
            dsDeposit1.spDeposit_Select.xUser_Creator_Column.DefaultValue =
             dsDeposit1.spDeposit_Select.xUser_Editor_Column.DefaultValue =
                          Util.xCurUser_;


            cmxBankCode.lbCodeNameText = "بانك";

            // Editing is switched off in a closed period.
            if (Util.xIsClosedPeriod)
                Navigator.EnableEdit &= !Util.xIsClosedPeriod;


            GUI.SetHidenColumn(xDataGridViewTextBoxColumn);
            GUI.SetHidenColumn(xDepositDataGridViewTextBoxColumn);
            GUI.SetHidenColumn(xCodeDataGridViewTextBoxColumn);
            GUI.SetHidenColumn(xArticleDetailsDataGridViewTextBoxColumn);

            GUI.SetCustomizeColumn(xNoDataGridViewTextBoxColumn, false, "شماره شرکت", GUI.W075, Components.CMP.CellKeyPress.Numeric);
            GUI.SetCustomizeColumn(xPersonNameDataGridViewTextBoxColumn, false, "نام سپرده گذار", GUI.W300, Components.CMP.CellKeyPress.None);
            GUI.SetPriceColumn(xPriceDataGridViewTextBoxColumn, false, "مبلغ", GUI.W100);


            GUI.SetDataGridView(dataGridView1, false, Color.WhiteSmoke);
            dataGridView1.OrderColomns.Add(xNoDataGridViewTextBoxColumn);
            dataGridView1.OrderColomns.Add(xPersonNameDataGridViewTextBoxColumn);
            dataGridView1.OrderColomns.Add(xPriceDataGridViewTextBoxColumn);

            dsDeposit1.spDepositDetails_Select.ColumnChanging += new DataColumnChangeEventHandler(spDepositDetails_Select_ColumnChanging);

        }

        void frmUser_Load(object sender, EventArgs e)
        {
            Navigator.EnablePrevious = true;
        }

        void spDepositDetails_Select_ColumnChanging(object sender, DataColumnChangeEventArgs e)
        {
        }

        private void obneniaNavigator1_BeforeSave(object sender, System.ComponentModel.CancelEventArgs e)
        {
            dataGridView1.EndEdit();
            bsDepositDetails.EndEdit();


            Datum.SetDVC(DVCs, bsDeposit, e);
            Datum.SetDVC(DVCs, bsDepositDetails, e);

            dataGridView1.EndEdit();
        }

        private void obneniaNavigator1_AfterSave(object sender, EventArgs e)
        {
            bool g = Datum.Transmit.Fill(sqldaCashInsert, new DataTable(),
                                         new Datum.Organ.SqlInParameter[] { new Datum.Organ.SqlInParameter("@xKind_", Navigator["xDeposit_"].ToString()) });
        }

        private void obneniaNavigator1_AfterEditableChange(object sender, EventArgs e)
        {
            tbDate.ReadOnly = tbComments.ReadOnly
                = cmxBankCode.ReadOnly = !navigator.Editable;
            btnInsert.Enabled =
                obneniaNavigator2.Editable = obneniaNavigator1.Editable;

            // These two columns always stay read-only, so a number or name changes only through
            // the lookup paths that also set Code_ and the price.
            xPersonNameDataGridViewTextBoxColumn.ReadOnly = xNoDataGridViewTextBoxColumn.ReadOnly = true;
            // The year part of the date can be edited only while the form is editable and the
            // system record Sal_Status_ equals "س".
            tbDate.tbYear.ReadOnly = !Navigator.Editable || Registery.SystemRecord[Registery.SR.Sal_Status_] != "س";
            tbDate.Select();
        }

        private void btnInsert_Click(object sender, EventArgs e)
        {
            Navigator.EndEdit();

            // Marks bulk insert so that entering the number cell does not open the person picker
            // for every new row.
            xPerson_ = -2;

            object oInsert;

            foreach (dsDeposit.spDepositCodeListRow dr in dsDeposit1.spDepositCodeList)
            {
                // Skips people who already have a row. A row matches when its Code_ text equals
                // the person's xPerson_. A null Code_ counts as "0".
                if (bsDepositDetails.Cast<DataRowView>().Any(x => (x.Row["Code_"] == null ? "0" : x.Row["Code_"]).ToString() == dr.xPerson_.ToString())) continue;
                oInsert = bsDepositDetails.AddNew();

                dsDeposit.spDepositDetails_SelectRow oRow = (dsDeposit.spDepositDetails_SelectRow)((DataRowView)oInsert).Row;
                oRow.xCode_ = dr.xCode_;
                oRow.xPerson_ = dr.xPerson_;
                oRow.xNo = dr["No_"].ToString();
                oRow.xPerson_Name = dr["Person_Name"].ToString();

                int xSanavat = 0;
                // If either value fails to parse, it stays 0, so the price becomes 0. Example: a
                // rate of 500000 and Sanavat_ of 3 give xPrice 1500000. The long result avoids int
                // overflow.
                bool loo = int.TryParse(dr["Sanavat_"].ToString(), out xSanavat);
                long xDeposito = 0;
                bool jj = long.TryParse(Registery.SystemRecord[Registery.SR.Loan_DepositoPerYear], out xDeposito);

                oRow.xPrice = xDeposito * xSanavat;
                // The line goes into the table at once, so the sum counts it (for mono).
                ((DataRowView)oInsert).EndEdit();

            }
            dataGridView1.EndEdit();
            bsDepositDetails.EndEdit();
            obneniaNavigator2.EndEdit();
            bool g = dataGridView1.Focus();
        }

        private void dataGridView1_Enter(object sender, EventArgs e)
        {
            if (bsDeposit.Current == null) return;

            // When an editable deposit has no detail rows, entering the grid adds the first row
            // automatically, as if the Insert key had been pressed.
            if (navigator.Editable && bsDepositDetails.Count == 0)
            {

                dataGridView1_OnKeyInsertPress(sender, null);
            }

            dataGridView1.CurrentCell = null;
        }

        private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void obneniaNavigator1_OnViewReport(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The parameter is set only if the report defines xDeposit_, so reports without it
            // still open.
            if (FReport.Parameters.FindByName("xDeposit_") != null)
                FReport.SetParameterValue("xDeposit_", (int)Navigator["xDeposit_"]);
        }

        private void obneniaNavigator1_AfterPositionChange(object sender, EventArgs e)
        {
        }


        private void dataGridView1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (Navigator.Editable == false) return;
            if (dataGridView1.EditingControl == null) return;
            #region No & PersonName Set Code_

            // A typed number has to exist in the code list. If it does not, Cancel keeps the cell
            // in edit mode after the alarm.
            if (e.ColumnIndex == xNoDataGridViewTextBoxColumn.Index 
                && dataGridView1.EditingControl.Text != "")
            {
                var row = from x in dsDeposit1.spDepositCodeList where x.xNo == dataGridView1.EditingControl.Text select x;
                if (row.Count() == 0)
                {
                    Lib.MsgLib.Alarm("کد وارد شده نادرست است!");
                    e.Cancel = true;
                    
                    return;
                }
                // Re-entering the same person does nothing, so SetNames does not overwrite a price
                // the user has edited.
                if (row.ElementAt(0).xPerson_.ToString() == obneniaNavigator2["Code_"].ToString()) return;

                obneniaNavigator2["Code_"] = row.ElementAt(0).xPerson_;
                SetNames(row.ElementAt(0).xPerson_, e.RowIndex);

                bsDepositDetails.EndEdit();
            }
            #endregion

            #region Price
            // Leaving the price cell commits the detail and master edits, which keeps the computed
            // sum current (the grid is ending its edit already).
            if (e.ColumnIndex == xPriceDataGridViewTextBoxColumn.Index)
            {
                bsDepositDetails.EndEdit();
                bsDeposit.EndEdit();
            }

            #endregion
        }

        public void SetNames(int xPerson_, int RowIndex)
        {
            // First throws if the person is not in the code list. For that reason the picker path
            // refreshes the list before it calls this method.
            var row = dsDeposit1.spDepositCodeList.First(x => x.xPerson_ == xPerson_);

            dataGridView1[xCodeDataGridViewTextBoxColumn.Index, RowIndex].Value = row.xCode_;
            dataGridView1[xPersonNameDataGridViewTextBoxColumn.Index, RowIndex].Value = row.xPersonName;
            dataGridView1[xNoDataGridViewTextBoxColumn.Index, RowIndex].Value = row.xNo;

            int xSanavat = 0;
            bool loo = int.TryParse(row["Sanavat_"].ToString(), out xSanavat);
            long xDeposito = 0;
            bool jj = long.TryParse(Registery.SystemRecord[Registery.SR.Loan_DepositoPerYear], out xDeposito);
            dataGridView1[xPriceDataGridViewTextBoxColumn.Index, RowIndex].Value = xDeposito * xSanavat;

            // Copies the new value into the active editor as well. Otherwise, ending the edit
            // would write the editor's old text back over the cell.
            if (dataGridView1.EditingControl != null)
            {
                if (dataGridView1.CurrentCell.ColumnIndex == xNoDataGridViewTextBoxColumn.Index)
                    dataGridView1.EditingControl.Text = row.xNo.ToString();
                else if (dataGridView1.CurrentCell.ColumnIndex == xPersonNameDataGridViewTextBoxColumn.Index)
                    dataGridView1.EditingControl.Text = row.xPersonName.ToString();
            }
            obneniaNavigator2.EndEdit();
        }

        private void dataGridView1_OnKeyPlusPress(object sender, KeyPressEventArgs e)
        {
            if (obneniaNavigator1.Editable)
            {
                int xAzaVali_ = int.Parse(obneniaNavigator2["Code_"] == DBNull.Value ? "0" : obneniaNavigator2["Code_"].ToString());

                frmPersonListNew f = new frmPersonListNew(xAzaVali_);
                f.ShowDialog();

                if (f.DialogResult == DialogResult.Cancel) return;

                // Reloads the code list so that a person added or changed in the picker can be
                // found by SetNames.
                spDepositCodeListTableAdapter.Fill(dsDeposit1.spDepositCodeList);

                if (f.xPerson_ != -1)
                {
                    obneniaNavigator2["Code_"] = f.xPerson_.ToString();
                    SetNames(f.xPerson_, dataGridView1.CurrentRow.Index);
                    bsDepositDetails.EndEdit();
                }
            }
        }
        private void dataGridView1_OnKeyInsertPress(object sender, KeyPressEventArgs e)
        {
            // The Insert key adds a detail row through obneniaNavigator2, but only while the master is
            // editable.
            if (obneniaNavigator1.Editable)
                obneniaNavigator2.btnInsert_Click(sender, e);
        }

        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (!Navigator.Editable) return;

            if (xPerson_ == -2) return;

            if (e.ColumnIndex != xNoDataGridViewTextBoxColumn.Index) return;

            // An empty name means the row has no person yet, so the picker opens. After a choice,
            // focus moves right and the price cell is selected.
            if (dataGridView1[xPersonNameDataGridViewTextBoxColumn.Index, e.RowIndex].Value.ToString() == "")
            {
                frmPersonListNew f = new frmPersonListNew(0);
                DialogResult dr = f.ShowDialog();
                if (f.DialogResult == DialogResult.Cancel) return;
                if (f.xPerson_ != -1)
                {
                    obneniaNavigator2["Code_"] = f.xPerson_.ToString();
                    SetNames(f.xPerson_, dataGridView1.CurrentRow.Index);
                    bsDepositDetails.EndEdit();
                    obneniaNavigator2.EndEdit();
                }

                SendKeys.Send("{RIGHT}");
                dataGridView1[xPriceDataGridViewTextBoxColumn.Index, dataGridView1.CurrentRow.Index].Selected = true;
                dataGridView1.EndEdit();
            }
            else
            {
                if (!(obneniaNavigator2["Code_"] == DBNull.Value))
                    xPerson_ = int.Parse(obneniaNavigator2["Code_"].ToString());
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            string s = "";
            s = msg.WParam.ToString();
            // Ctrl+F2 clicks btnInsert. The key still goes on
            // to base handling afterwards.
            if (msg.WParam.ToInt32() == (int)Keys.F2 && ((Keys.Control & Control.ModifierKeys) == Keys.Control))
                this.btnInsert.PerformClick();
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void SetPositionWithKey()
        {
            if (_xDeposit > 0)
                Navigator.Position = Lib.ShowDialog.GetPosition(bsDeposit, "xDeposit_", _xDeposit.ToString());
            else
                Navigator.Position = bsDeposit.Count - 1;
        }

        public override bool FillAction()
        {
            // Loaded before the base fill, so the code list is already in place when the
            // navigators position and bind rows.
            spDepositCodeListTableAdapter.Fill(dsDeposit1.spDepositCodeList);
            
            return base.FillAction();
        }

    }
}
