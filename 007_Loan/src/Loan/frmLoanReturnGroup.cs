/*
 * Records group repayments of members' loans for one period on a master-detail screen. The master
 * navigator pages through group records and the detail grid lists one repayment line per loan. The
 * navigator's GetX delegate is the single loading path: it asks the database for a position, then
 * refills both tables for the group found there. btnInsert_Click fills the lines from the loans
 * due by the chosen date. UpdateAction writes the group and its lines in an order that depends on
 * whether the group is new.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Accounting;
using Lib;

namespace Loan
{
    public partial class frmLoanReturnGroup : Lib.frmBase
    {

        /// <summary>
        /// -1 means no fixed group. A positive value pins GetX to that group. -2 makes
        /// SetPositionWithKey pass xOpenState to GetX instead of 0.
        /// </summary>
        private int xCurLoanReturnGroup_=-1;

        /// <summary>Opens on the current period's groups as a user screen (a tile).</summary>
        public frmLoanReturnGroup()
            : this(ShowForms.Which.User, Util.xCurPeriod_.ToString(), -1)
        {
        }

        public frmLoanReturnGroup(ShowForms.Which xWhich, string xPeriod_, int xLoanReturnGroup_)
        {
            xCurLoanReturnGroup_ = xLoanReturnGroup_;
            InitializeComponent();
            // All three adapters share the organisation's connection string, so header, lines and
            // the due-loan list are read from the same database.
            spGetLoanRemainListTableAdapter.Connection.ConnectionString=spLoanReturn_SelectTableAdapter.Connection.ConnectionString= spLoanReturnGroup_SelectTableAdapter.Connection.ConnectionString = Datum.Organ.GetConnectionStr();
            // xSumPrice is computed in the DataSet and tbSum is bound to it, so the shown total
            // follows the group row's principal plus fines without being stored.
            dsLoanReturn1.spLoanReturnGroup_Select.xSumPriceColumn.Expression = "xPaymentPrice+xSumFinePrice";

            Navigator = obneniaNavigator1;
            Navigator.pdats = pdats;

            // New header and line rows are stamped with the current user as both creator and
            // editor.
            dsLoanReturn1.spLoanReturn_Select.xUser_Editor_Column.DefaultValue=dsLoanReturn1.spLoanReturn_Select.xUser_Creator_Column.DefaultValue=
                dsLoanReturn1.spLoanReturnGroup_Select.xUser_Editor_Column.DefaultValue = dsLoanReturn1.spLoanReturnGroup_Select.xUser_Creator_Column.DefaultValue = Lib.Util.xCurUser_;
            dsLoanReturn1.spLoanReturnGroup_Select.xPeriod_Column.DefaultValue = Lib.Util.xCurPeriod_;
            // New lines default to the bank account looked up from the accounting linker table.
            dsLoanReturn1.spLoanReturn_Select.xBankCode_Column.DefaultValue = Accounting.HesabLib.LinkerCode[Accounting.HesabLib.LnkEnum.BankLink];
            this.ControlArray = new List<Control> { tbDate, tbComments, btnInsert };
            
            dsLoanReturn1.spLoanReturn_Select.xPeriod_Column.DefaultValue = Lib.Util.xCurPeriod_;
            // The default date is today if today lies inside the current period, otherwise the
            // period's end date. For example, a period that has already ended defaults to its last
            // day.
            string xXDate = Util.xCurDate;
            if (Util.xCurPeriodStartDate.CompareTo(Util.xCurDate) > 0 ||
                Util.xCurPeriodEndDate.CompareTo(Util.xCurDate) < 0) xXDate = Util.xCurPeriodEndDate;
            else xXDate = Util.xCurDate;
            dsLoanReturn1.spLoanReturn_Select.xDateColumn.DefaultValue = xXDate;

            dsLoanReturn1.spLoanReturn_Select.xPaymentPriceColumn.DefaultValue = 0;
            dsLoanReturn1.spLoanReturn_Select.xSumFinePriceColumn.DefaultValue = 0;
           
          
            // A closed period turns editing off whatever the navigator allowed before.
            if(Util.xIsClosedPeriod)
                Navigator.EnableEdit = Navigator.EnableEdit && !Util.xIsClosedPeriod;

            GUI.SetCustomizeColumn(xLoanCode, false, "کد", GUI.W070);
            GUI.SetCustomizeColumn(xFullNameDataGridViewTextBoxColumn, true, "نام و نام خانوادگي", GUI.W150);
            GUI.SetPriceColumn(xPaymentPriceDataGridViewTextBoxColumn, false, "اصل", GUI.W075);
            GUI.SetPriceColumn(xSumFinePriceDataGridViewTextBoxColumn, false, "جریمه", GUI.W075);

            GUI.SetCustomizeColumn(xLoanNoDataGridViewTextBoxColumn, true, "ش.وام", GUI.W050);

            GUI.SetCustomizeColumn(xRowDataGridViewTextBoxColumn, true, "ردیف", GUI.W050);
            GUI.SetCustomizeColumn(xCountPaymentDataGridViewTextBoxColumn, false, "تعداد بازپرداخت", GUI.W050);

            GUI.SetDataGridView(this.dataGridView1, false, Color.WhiteSmoke);
            dataGridView1.OrderColomns = new List<DataGridViewColumn>
                                    { 
                                        xLoanCode,
                                        xCountPaymentDataGridViewTextBoxColumn,
                                        xPaymentPriceDataGridViewTextBoxColumn,
                                        xSumFinePriceDataGridViewTextBoxColumn,
                                    };
            // GetX(i) asks the database for the record at navigation step i and reloads the form
            // from it. It is the only place both tables are refilled.
            Navigator.GetX = delegate(int i)
            {
                // With no current record, -1 is sent as the current key. A group given to the
                // constructor always overrides it.
                string currx_ = Navigator.Curx_ == null?"-1":Navigator.Curx_.Value.ToString();
                if (xCurLoanReturnGroup_ > 0)
                    currx_ = xCurLoanReturnGroup_.ToString();
                // The filter keeps this screen's groups in the current period, plus the group
                // given to the constructor even when it is outside that period.
                string whers = " (Report_Preview=" + (int)xWhich + " AND xPeriod=" + Util.xCurPeriod_ + ")" +
                               " OR (Report_Preview=" + (int)xWhich + " AND xLoanReturnGroup_=" + xCurLoanReturnGroup_ +
                               ")";
                // With no sort set, records are ordered by key. Any other sort column is ordered
                // descending.
                string con = " " +
                            ((Navigator.Sort ?? "") == ""
                                ? "xLoanReturnGroup_"
                                : Navigator.Sort == "xLoanReturnGroup_"
                                      ? Navigator.Sort
                                      : Navigator.Sort + " DESC ");
                // When sorting by date, the current date value is passed, quoted, so the query can
                // place the record among equal keys.
                string sort = Navigator.Sort == "xLoanReturnGroup_"
                                  ? ""
                                  : Navigator.Sort == "xDate" ? "'" + Navigator["xDate"] + "'" : "";

                Navigator.MaintblName = "vwLoanReturnGroup";

                string str = Navigator.GetfxCommand(whers, con, i, currx_, sort);
                Navigator.DurringFillPosition = true;

                // The query returns one row carrying the total count, the position reached and
                // that position's group key.
                DataRow dr = Lib.DataTier.GetTableData(str, CommandType.Text).Rows[0];
                Navigator.Count = int.Parse(dr["xCount"].ToString());
                Navigator.Position = int.Parse(dr["xPosition"].ToString());

                Navigator.SetPositionLable();
                Navigator.SetEnablityButtons();

                // Step 5 starts a new group instead of loading one.
                if (i == 5)
                    Navigator.btnInsert_Click(null, null);
                else
                {
                    // If no group exists at the position, the tables are left as they were.
                    if ((dr["xLoanReturnGroup_"] ?? DBNull.Value) == DBNull.Value) return;
                    Navigator.Curx_ = int.Parse(dr["xLoanReturnGroup_"].ToString());

                    dsLoanReturn1.spLoanReturn_Select.Dispose();
                    dsLoanReturn1.spLoanReturnGroup_Select.Dispose();
                    dsLoanReturn1.spLoanReturn_Select.Clear();
                    dsLoanReturn1.spLoanReturnGroup_Select.Clear();

                    // The header is filled before its lines, filtered by period and the current
                    // group key.
                    spLoanReturnGroup_SelectTableAdapter.Fill(dsLoanReturn1.spLoanReturnGroup_Select, Util.xCurPeriod_,
                                                              Navigator.Curx_);
                    spLoanReturn_SelectTableAdapter.Fill(dsLoanReturn1.spLoanReturn_Select,-1,Util.xCurPeriod_,
                                                              Navigator.Curx_);

                    bsLoanReturnGroup.MoveNext();
                }
            };
        }

        private void frmUser_Load(object sender, EventArgs e)
        {
        }

        private void obneniaNavigator1_BeforeSave(object sender, CancelEventArgs e)
        {
            bool b = dataGridView1.EndEdit();
            Datum.SetDVC(DVCs, bsLoanReturnGroup,e);
            dataGridView1.EndEdit();
            obneniaNavigator2.EndEdit();
          
        }

        private void obneniaNavigator1_AfterEditableChange(object sender, EventArgs e)
        {
            // Header fields and the fill button follow the master navigator's edit mode, and the
            // detail navigator is kept in the same mode.
            tbDate.ReadOnly = tbComments.ReadOnly = !Navigator.Editable;
            btnInsert.Enabled = obneniaNavigator2.Editable = obneniaNavigator1.Editable;
            // The year part of the date is editable only while editing and when the system setting
            // AccountantDateEditing is "1". In every other case it is read-only.
            tbDate.tbYear.ReadOnly = (Navigator.Editable && Registery.SystemRecord[Registery.SR.AccountantDateEditing] != "1") || !Navigator.Editable;
            tbDate.Select();
        }

        private void btnInsert_Click(object sender, EventArgs e)
        {
            // Commits the header first so its key can be read below for each new line.
            Navigator.EndEdit();

            dsLoanReturn1.spGetLoanRemainList.Clear();
            int count = spGetLoanRemainListTableAdapter.Fill(dsLoanReturn1.spGetLoanRemainList,tbDate.Date);

            int row = 0;
            // Due loans are taken in name order and kept only if their first date is on or before
            // the chosen date. The test is an ordinal string comparison, so both dates must share
            // one fixed layout.
            foreach (var xRow in dsLoanReturn1.spGetLoanRemainList.OrderBy(x=>x.xFullName)
                .Where(x=>x.xFirstDate.CompareTo(tbDate.Date)<=0))
            {
                // Rows are numbered from 1 in the order the loans are added.
                row ++;
                var xRow2 = bsLoanReturn.AddNew();
                var xReturnRow = (Loan.Input.ds.dsLoanReturnGroup.spLoanReturn_SelectRow)(xRow2 as DataRowView).Row;

                // Each line is tied to the current group through the master navigator's key.
                xReturnRow.xLoanReturnGroup_ = (int)Navigator["xLoanReturnGroup_"];
                xReturnRow.xLoanCode_ = (int)xRow["xLoanCode_"];
                xReturnRow.xFullName = xRow["xFullName"].ToString();
                xReturnRow.xLoanCode = xRow["xLoanCode"].ToString();
                xReturnRow.xLoan_ = (int)xRow["xLoan_"];
                xReturnRow.xLoanNo = (int)xRow["xLoanNo"];
                xReturnRow.xCountPayment = 1;
                xReturnRow.xRow = row;
                // Payment type 0 takes the whole remaining balance, or 0 if none is recorded. Any
                // other type takes the instalment. For example, type 0 with a remaining balance of
                // 1,200,000 gives 1,200,000.
                xReturnRow.xPaymentPrice = (int)xRow["xPaymentType"] == 0
                                               ? (xRow["xRemainPrice"] == DBNull.Value ? 0L : (long)xRow["xRemainPrice"])
                                               : (long)xRow["xPaymentPrice"];

                // ImportRow copies the filled row, with its values and state, into
                // spLoanReturn_Select.
                dsLoanReturn1.spLoanReturn_Select.ImportRow(xReturnRow);
                obneniaNavigator2.EndEdit();                
                Navigator.GuarantySave();
            }
            obneniaNavigator2.EndEdit();
            dataGridView1.EndEdit();
            dataGridView1.Focus();
            obneniaNavigator1.EndEdit();
            // tbSum is overwritten with the sum of principal across every undeleted line in the
            // table, not only the current group's lines.
            tbSum.Price = dsLoanReturn1.spLoanReturn_Select.Where(x => x.RowState != DataRowState.Deleted).Sum(x => x.xPaymentPrice).ToString();
        }

        private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Only edits to the principal column, and only while editable, are committed through
            // the grid and both binding sources.
            if (obneniaNavigator1.Editable && e.ColumnIndex == xPaymentPriceDataGridViewTextBoxColumn.Index)
            {
                bool b = dataGridView1.EndEdit();
                bsLoanReturn.EndEdit();
                bsLoanReturnGroup.EndEdit();
            }
        }

        private void obneniaDataGridView1_Enter(object sender, EventArgs e)
        {
            // Entering an empty grid in edit mode opens a first line through the detail navigator,
            // if it allows inserts.
            if (!Navigator.Editable) return;
            if (bsLoanReturn.Count < 1 && obneniaNavigator2.EnableInsert)
            {
                Navigator.EndEdit();
                obneniaNavigator2.btnInsert_Click(sender, e);
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            string testKeys = "";
            testKeys = msg.WParam.ToString();
            // Ctrl+F2 runs the fill button.
            if (msg.WParam.ToInt32()==(int)Keys.F2 && ModifierKeys == Keys.Control)
                btnInsert.PerformClick();

            // F8 with no modifier opens the loan code list for the current line and
            // consumes the key.
            if (msg.WParam.ToInt32() == (int)Keys.F8 && ModifierKeys == Keys.None)
            {
                if (bsLoanReturn.Current != null)
                {
                    int code = 0;
                    // A non-numeric loan code leaves code at 0.
                    int.TryParse(obneniaNavigator2["xLoanCode"].ToString(), out code);
                    frmCodeList xfrm = new frmCodeList(code);
                    xfrm.ListType = frmCodeListBase.CodeListType.PersonLoan;

                    DialogResult dr = xfrm.ShowDialog();
                    xfrm.Dispose();
                    return true;
                }
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void obneniaNavigator1_OnViewReport(object sender, CancelEventArgs e)
        {
            // The report prints the lines currently visible through bsLoanReturn, which is the
            // current group's lines through the relation. The header's date and comments are
            // passed as parameters.
            FReport = new FastReport.Report();
            FReport.Load(Util.FReportPath + "rptLoanReturn.frx");
            FReport.RegisterData(((DataView)bsLoanReturn.List).ToTable(), "DataTable");
            FReport.SetParameterValue("xDate", tbDate.Date);
            FReport.SetParameterValue("xComment", tbComments.Text);
        }

        protected override void SetPositionWithKey()
        {
            int iwhich = 0;
            if (xCurLoanReturnGroup_==-2) iwhich = (int)xOpenState;
            Navigator.GetX(iwhich);
        }

        private void obneniaNavigator1_BeforeInsert(object sender, CancelEventArgs e)
        {
            // Recomputes the default date at insert time with the same rule as the constructor and
            // applies it to both header and lines. It also locks the year part of the date.
            string xXdate = Util.xCurDate;
            if (Util.xCurPeriodStartDate.CompareTo(Util.xCurDate) > 0 ||
                Util.xCurPeriodEndDate.CompareTo(Util.xCurDate) < 0) xXdate = Util.xCurPeriodEndDate;
            else xXdate = Util.xCurDate;
            tbDate.tbYear.ReadOnly = true;

            dsLoanReturn1.spLoanReturn_Select.xDateColumn.DefaultValue = xXdate;
            dsLoanReturn1.spLoanReturnGroup_Select.xDateColumn.DefaultValue = xXdate;

        }

        private void obneniaNavigator1_AfterSave(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// A new group (any group row still to be added) is written before its lines, so lines that
        /// reference it can find it stored. For an existing group the lines are written first.
        /// </summary>
        public override bool UpdateAction()
        {
            if (dsLoanReturn1.spLoanReturnGroup_Select.Any(r => r.RowState == DataRowState.Added))
            {
                spLoanReturnGroup_SelectTableAdapter.Update(dsLoanReturn1.spLoanReturnGroup_Select);
                spLoanReturn_SelectTableAdapter.Update(dsLoanReturn1.spLoanReturn_Select);    
            }
            else
            {
                spLoanReturn_SelectTableAdapter.Update(dsLoanReturn1.spLoanReturn_Select);
                spLoanReturnGroup_SelectTableAdapter.Update(dsLoanReturn1.spLoanReturnGroup_Select);
            }
            
            
            return true;
        }
    }
}
