/*
 * Runs the edit cycle for a loan record and its instalment schedule, driven by the navigator's
 * events. Field validation handlers work out the commission, the net or gross sum, the regular
 * instalment and the final instalment, which is kept in the record's xPayment_ column. BeforeSave
 * reruns these calculations and rejects totals that do not fit. AfterSave writes one schedule row
 * per instalment through a stored procedure, using Persian-calendar dates. Moving between records
 * while not editing reloads cheques, loan flow and repayment status. The report handler rebuilds
 * the schedule rows from the stored details.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Globalization;
using System.Linq;
using Lib;
using Accounting;
using Loan.Input.ds;

namespace Loan
{
    public partial class frmLoan : frmBase
    {
        void spLoan_Select_ColumnChanging(object sender, DataColumnChangeEventArgs e)
        {
            if (!Navigator.Editable) return;
        }
        
        /// <summary>
        /// Pressing Enter on the loan-code combo opens the person picker. In a closed period
        /// editing is switched off. An Insert state opens the form already editable, and a Memo
        /// state starts a new insert at once.
        /// </summary>
        private void frmMatter_Load(object sender, EventArgs e)
        {
            if (DesignMode)
                return;
            cmxLoanCode.OnEnterPress+=new System.ComponentModel.CancelEventHandler(cmxPersonName_OnEnterPress);
            if (Util.xIsClosedPeriod)
                Navigator.EnableEdit = Navigator.EnableEdit && !Util.xIsClosedPeriod;

            GUI.DigitizeNo(tbNo);
            if (_State == FormState.Insert)
                Navigator.Editable = true;
            else if (_State == FormState.Memo)
                Navigator.btnInsert_Click(sender, e);
        }

        private void obneniaNavigator1_AfterEditableChanged(object sender, EventArgs e)
        {
            // The person can be chosen only while a new record is being inserted, so the borrower
            // of a saved loan cannot be changed here.
            cmxPerson.ReadOnly = !Navigator.Editable || !Navigator.btnInsertIsClickedNow;
            cmxLoanType.ReadOnly = tbDate.ReadOnly = tbPrice.ReadOnly = tbCount.ReadOnly = tbPeriod.ReadOnly =
                tbFirstPaymentDate.ReadOnly = tbNo.ReadOnly = tbComments.ReadOnly = cmxBankcode.ReadOnly
                = tbCommission.ReadOnly = tbSumPrice.ReadOnly = cmxSponser.ReadOnly = tbErrorPrice.ReadOnly
                = cmxErrorAccount.ReadOnly = !obneniaNavigator1.Editable;

            // The instalment amount is typed by hand only in manual-payment mode. Otherwise the
            // count and commission handlers compute it.
            tbPayment.ReadOnly = !Navigator.Editable || !chbRegPaymentManual.Checked;
            // The year part of the loan date is editable only when the SanadType system record
            // equals FyNo.
            tbDate.tbYear.ReadOnly = !Navigator.Editable || Registery.SystemRecord[Registery.SR.SanadType] != FyNo;

            btnRegCheque.Enabled = Navigator.Editable;
            if (_State == FormState.No)
                Close();

            // Leaving edit mode refreshes the paid and remaining figures, which may have changed
            // with the save.
            if (!Navigator.Editable)
                GetLoanStatus();
            
            FocusToFirstControl();
        }

        private void obneniaNavigator1_AfterPositionChange(object sender, EventArgs e)
        {
            if ( bsLoan.Current == null)
                return;
            // The connection string is set again before every fill so that the cheque and payment
            // list always reads from the current organisation's database.
            spLoanChequeAndPayment_SelectTableAdapter.Connection.ConnectionString = Datum.Organ.GetConnectionStr();
            int InsertUpdateRowCount = spLoanChequeAndPayment_SelectTableAdapter.Fill(dsLoan1.spLoanChequeAndPayment_Select, (int?)Navigator["xRec"]);
           
            // In edit mode only the cheque list is reloaded. The details, the flow and the status
            // keep what the user is working on.
            if (Navigator.Editable)
                return;
            dsLoan1.spLoanDetails_Select.Clear();
            if (bsLoan.Count>0)
            {
                // RefreshTable reloads the flow grid through this adapter, so both parameters have
                // to be set before it runs. Afterwards @LoanCode is put back to -1.
                sqldaLoanCodeFlow.SelectCommand.Parameters["@LoanCode"].Value = Navigator["xRec"].ToString();
                sqldaLoanCodeFlow.SelectCommand.Parameters["@Year"].Value = Util.xCurPeriod_.ToString();
                dsLoan1._LoanCodeFlow_Select.Clear();
                Navigator.RefreshTable("_LoanCodeFlow_Select");
                sqldaLoanCodeFlow.SelectCommand.Parameters["@LoanCode"].Value = -1;
            }
            GetLoanStatus();
        }

        private void obneniaNavigator1_BeforeSave(object sender, System.ComponentModel.CancelEventArgs e)
        {
            
            // Order matters. The last instalment and any derived count are computed first, then
            // the DVC checks run, then the net or gross sum is recomputed, and only then are the
            // totals compared.
            tbPayment_Validated_1(sender, e);
            dsLoan1.spLoan_Select.xLoanTypeColumn.DefaultValue = 1;
            sqldaLoan.UpdateCommand.Parameters["xUser"].Value = Util.xCurUser_;
            bsLoanDetails.EndEdit();
            Datum.SetDVC(DVCs, bsLoan, e);
            tbAccountNo_Validating(sender, e);
            tbPrice_Validated(sender, e);
            if (cmxLoanType.SelectedValue == null)
            {
                e.Cancel = true;
                DialogResult ans = MsgLib.Alarm("نوع تسهیلات وارد نشده است");
                bool ss = cmxLoanType.Focus();
            }
            else if (int.Parse(cmxLoanType.SelectedValue.ToString()) == 1)
            {
                // Every instalment except the last is a regular one. For type 1 they may not
                // exceed the price. For example, count 12, payment 1,000,000 and price 10,000,000
                // give 11,000,000, which is more than the price, so the save is cancelled.
                if ((tbCount.Value - 1) * long.Parse(tbPayment.Price) > long.Parse(tbPrice.Price))
                {
                    DialogResult ans = MsgLib.Alarm("قسط وام در دوره ‌پرداخت،بیشتر از اصل و سود بانکی وام محاسبه میشود . لطفاً این فیلد را بررسی کنید");
                    e.Cancel = true;
                }
            }
            else
                if ((tbCount.Value - 1) * long.Parse(tbPayment.Price) > long.Parse(tbSumPrice.Price))
                {
                    MsgLib.Alarm("قسط وام در دوره ‌پرداخت،بیشتر از اصل و سود بانکی وام محاسبه میشود . لطفاً این فیلد را بررسی کنید");
                    e.Cancel = true;
                }
        }

        private void obneniaNavigator1_AfterSave(object sender, EventArgs e)
        {

            if (!Navigator.Editable)
            {
            }
            else
            {
                // Runs only when the navigator is still editable after the save. It reloads the
                // person's accounts, selects the saved account, writes the schedule and refreshes
                // the list of people who have loans.
                cmxPersonAccount.xPerson_ = (int)cmxPerson.SelectedValue;
                cmxPersonAccount.FillPersonList();
                cmxPersonAccount.SelectedValue = obneniaNavigator1["xAccount_"];
                GenerateLoanDetails();
                vPersonHasLoanTableAdapter.Fill(dsLoan1.vPersonHasLoan);
            }
        }

        private void obneniaNavigator1_BeforeInsert(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Defaults for a new row: automatic payment calculation, loan type 1, the next free
            // number and the bank code linked to loan commission payments.
            dsLoan1.spLoan_Select.xRegPaymentManualColumn.DefaultValue = false;
            dsLoan1.spLoan_Select.xLoanTypeColumn.DefaultValue = 1;

            dsLoan1.spLoan_Select.xNoColumn.DefaultValue = GetNewNo();
            dsLoan1.spLoan_Select.xBankCode_Column.DefaultValue = HesabLib.LinkerCode[HesabLib.LnkEnum.PayBankCommLoan];
        }
        
        string GetNewNo()
        {
            // The next number is the highest numeric xNo among type-1 loans plus 1. When there are
            // no such loans the ISNULL makes it 1.
            string query = "select isnull(max(convert(int,xNo)),0)+1  from tloan where xloanType=1 ";
            DataRow dr = Lib.DataTier.GetTableData(query, CommandType.Text).Rows[0];
            return dr[0].ToString();
            
        }

        private void btnCity_Click(object sender, EventArgs e)
        {
           
        }

        void cmxCity_OnF3(object sender, EventArgs e)
        {
           
        }

        protected override void SetPositionWithKey()
        {
            if (ShowForms.xKey_ != "")
                Navigator.Position = Lib.ShowDialog.GetPosition(bsLoan, "xRec", ShowForms.xKey_);
            else
                Navigator.Position = bsLoan.Count - 1;
        }
        
        private void tbAleki_Enter(object sender, EventArgs e)
        {
            if (!Navigator.Editable)
                return;
            Validate();
            System.ComponentModel.CancelEventArgs arg = new System.ComponentModel.CancelEventArgs();
            Datum.SetDVC(DVCs, bsLoan,arg);
            if (arg.Cancel)
                return;
            Navigator.Editable = false;
        }
        
        private void tbAccountNo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void cmxFactor_Validated(object sender, EventArgs e)
        {
        }

        private void tbCount_Validated(object sender, EventArgs e)
        {
            if (!Navigator.Editable)
                return;
            if (tbPeriod.Value != 0)
                return;
            tbPeriod.Value = 1;
        }

        private void tbPayment_Validated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Expects yyyy/MM/dd with separators at positions 4 and 7 and returns the same day one
        /// month later. For example, 1402/12/15 becomes 1403/01/15, 1402/06/31 becomes
        /// 1402/07/30 because months 7 to 11 have 30 days, and 1402/11/30 becomes 1402/12/29
        /// because Esfand has 29 days in a common year.
        /// </summary>
        string GetNextDate(string date)
        {
              
            int year = int.Parse(date.Substring(0, 4));
            int month = int.Parse(date.Substring(5, 2));
            int day = int.Parse(date.Substring(8, 2));
            if ((month = month + 1) > 12)
            {
                month = 1;
                year++;
            }
            day = Math.Min(day, new PersianCalendar().GetDaysInMonth(year, month));
            date = year.ToString().PadLeft(4, '0') + "/" + month.ToString().PadLeft(2, '0') + "/" + day.ToString().PadLeft(2, '0');
            return date.ToString();
        }

        void GetLoanStatus()
        {
            if (bsLoan.Count == 0)
                return;
            // The status query returns one row with the paid and remaining instalment counts, the
            // unpaid total, the first unpaid cheque date, the debit and credit sums and the
            // balance.
            DataTable dt = new DataTable();
            Datum.Transmit.Fill(sqldaGetPaymentStatus, dt, new Datum.Organ.SqlInParameter[] { new Datum.Organ.SqlInParameter("@LoanCode", Navigator["xRec"].ToString()), new Datum.Organ.SqlInParameter("@Year", Util.xCurPeriod_.ToString()) }, null, false);
            tbCountPaid.Price = dt.Rows[0]["Paid"].ToString();
            tbCountRemained.Price = dt.Rows[0]["Remained"].ToString();
            int sumUnpaid = 0;
            // TryParse leaves sumUnpaid at 0 when the column is empty or not an integer.
            int.TryParse(dt.Rows[0]["sumunpaid"].ToString(), out sumUnpaid);
            tbUnpaid.Text = sumUnpaid.ToString(GUI.RialFormat);
            tbFirstUnpaidDate.Text = dt.Rows[0]["cheqdate"].ToString();
            tbSumDebit.Price = dt.Rows[0]["debitsum"].ToString();
            tbSumCredit.Price = dt.Rows[0]["creditsum"].ToString();
            srRemain.Number = decimal.Parse(dt.Rows[0]["remain"].ToString());
        }

        void GenerateLoanDetails()
        {
            PersianCalendar pc = new PersianCalendar();
            // When no first payment date is given, it defaults to one month after the loan date
            // and is also written back to the field.
            string date = tbFirstPaymentDate.Date;
            if (date.Replace("/", "").Trim() == "")
            {
                tbFirstPaymentDate.Date = GetNextDate(tbDate.Date);
                date = tbFirstPaymentDate.Date;
            }
            int year = pc.ToFourDigitYear(int.Parse(date.Substring(0, 4)));
            int month = int.Parse(date.Substring(5, 2));
            int day = int.Parse(date.Substring(8, 2));
            // Two- or three-digit years that ToFourDigitYear leaves short are moved into the
            // 1300s.
            if (year.ToString().Length < 4)
                year = year + 1300;
            int count = (int)tbCount.Value;
            // myDate moves forward by tbPeriod months each pass. The day of month stays the one
            // taken from the first date.
            DateTime myDate=  pc.ToDateTime(year , month, day,0,0,0,0,0);
            for (int i = 0; i < count; i++)
            {
                if(tbPeriod.Value==0)
                    tbPeriod.Value=1;
                year = pc.ToFourDigitYear(pc.GetYear(myDate));
                if (year.ToString().Length < 4)
                    year = year + 1300;
                month = pc.GetMonth(myDate);
                
                // The day is cut to the month's length, and the next month starts from the first
                // date's day again. For example, from 1402/05/31 with period 1 the rows are
                // 1402/05/31, 1402/06/31, 1402/07/30, …, 1402/12/29 and then 1403/01/31.
                //شهرهای اول تا ششم 31 روزه و بقیه 30 روزه هستند و در آخر اسفند برای سالهای سی و یک روزه سی و یک و برای سی روزه سی محاسبه میشود
                int dayOfMonth = Math.Min(day, pc.GetDaysInMonth(year, month));

                String date1 = year.ToString().Substring(0, 4) + '/' + month.ToString().PadLeft(2, '0') + '/' + dayOfMonth.ToString().PadLeft(2, '0');

                // The procedure writes one instalment per call, so its result table is cleared
                // each time. Rows are numbered from 1 through the last argument.
                dsLoan1.spLoanDetails_InsertUpdate.Clear();
                String recType = Registery.SystemRecord[Registery.SR.NeteEndRecord];
                // The amount depends on NeteEndRecord. When it equals FunctionMatbooNoRecord, the
                // first instalment gets xPayment_. When it equals FyNo, the last one does. In all
                // other cases every instalment is tbPayment.
                int InsertUpdateRowCount = spLoanDetails_InsertUpdateTableAdapter.Fill(dsLoan1.spLoanDetails_InsertUpdate, (int?)obneniaNavigator1["xRec"],
                            recType == FunctionMatbooNoRecord ? (i == 0 ? (long?)obneniaNavigator1["xPayment_"] : long.Parse(tbPayment.Price))
                            : recType == FyNo ? (i == count - 1 ? (long?)obneniaNavigator1["xPayment_"] : long.Parse(tbPayment.Price)) : long.Parse(tbPayment.Price), date1, i + 1);
                myDate = pc.AddMonths(myDate, (int)tbPeriod.Value);
            }
            if (bsLoan.Count > 0)
            {
                Navigator.RefreshTable("spLoanDetails_Select");
            }
        }

        private void obneniaNavigator1_OnViewReport(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                PersianCalendar pc = new PersianCalendar();
                string date = tbFirstPaymentDate.Date;
                int year = pc.ToFourDigitYear(int.Parse(date.Substring(0, 4)));
                int month = int.Parse(date.Substring(5, 2));
                int day = int.Parse(date.Substring(8, 2));
                int count = (int)tbCount.Value;
                DateTime myDate = pc.ToDateTime(year, month, day, 0, 0, 0, 0, 0);
                // The query is used only to get the tloanrep column layout. Clear empties the rows
                // so the report holds just this loan's schedule.
                DataTable dt1 = Lib.DataTier.GetTableData("select * from tloanrep", System.Data.CommandType.Text);
                dt1.Clear();
                
                for (int i = 0; i < count; i++)
                {
                    if (tbPeriod.Value == 0)
                        tbPeriod.Value = 1;
                    year = pc.GetYear(myDate);
                    month = pc.GetMonth(myDate);
                    int dayOfMonth = Math.Min(day, pc.GetDaysInMonth(year, month));
                    String date1 = year.ToString() + '/' + month.ToString().PadLeft(2, '0') + '/' + dayOfMonth.ToString().PadLeft(2, '0');
                    myDate = pc.AddMonths(myDate, (int)tbPeriod.Value);
                    // The loan-type name comes from the persondef row that the loan type's xlaw
                    // refers to. When there is none, an empty name is used.
                    DataTable dt = Lib.DataTier.GetTableData("select persondef.* from loantype join persondef on loantype.xlaw=persondef.xrec" +
                        " join tloan on loantype.xLoanType=tloan.xLoanType where tloan.xrec=" + Navigator["xrec"].ToString() + " ", CommandType.Text);

                    string loanCode = dt.Rows.Count > 0 ? dt.Rows[0]["xname"].ToString() : "";
                    Loan.Input.ds.dsLoanTableAdapters.tLoanDetailsTableAdapter tb = new Input.ds.dsLoanTableAdapters.tLoanDetailsTableAdapter();
                    tb.Connection.ConnectionString = Datum.Organ.GetConnectionStr();
                    // The due date of instalment i is read from the stored details, so
                    // GenerateLoanDetails must already have saved at least count rows for this
                    // loan.
                    int row = tb.Fill(dsLoan1.tLoanDetails, (int)Navigator["xRec"]);
                    // Row columns are person, loan-type name, number, loan date, amount, count,
                    // sum, due date, instalment number and the amount in Farsi words. The amount
                    // is the stored instalment's.
                    dt1.Rows.Add(cmxPerson.Text, loanCode, tbNo.Text,
                        tbDate.Text, dsLoan1.tLoanDetails.ToList()[i]["xPrice"], tbCount.Value, tbSumPrice.Price, dsLoan1.tLoanDetails.ToList()[i].xUsanceDate, i + 1,Components.CalvezaPrice.Num2Farsi(dsLoan1.tLoanDetails.ToList()[i]["xPrice"].ToString()));
                }
                FReport.RegisterData(dt1, "dtLoanRep");
            }
            catch
            {
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            new frmLoanTurn().ShowDialog();
        }

        private void tbPrice_Validated(object sender, EventArgs e)
        {
            if (!Navigator.Editable)
                return;
            if (cmxLoanType.SelectedValue == null)
                return;
            // When a field is not numeric, TryParse leaves the price or commission at 0.
            decimal loanMaliat=new decimal(0);
            decimal loanMgam=new decimal(0);
            bool ss = decimal.TryParse(tbPrice.Price, out loanMgam);
            bool tt = decimal.TryParse(tbCommission.Price, out loanMaliat);
            
            // With price 10,000,000 and commission 500,000, type 1 gives a sum of 9,500,000 and
            // any other type gives 10,500,000.
            if (int.Parse(cmxLoanType.SelectedValue.ToString()) == 1)
            {   
                tbSumPrice.Price = (loanMgam - loanMaliat).ToString();
            }
            else
            {   
                tbSumPrice.Price = (loanMgam + loanMaliat).ToString();
            }
        }

        private void tbCommission_Validated(object sender, EventArgs e)
        {
            if (!Navigator.Editable)
                return;
            Navigator["xPayment_"] = tbCount.Value;
            long loanMaliat = 0;
            long loanMgam = 0;
            bool ss = long.TryParse(tbPrice.Price, out loanMgam);
            bool tt = long.TryParse(tbCommission.Price, out loanMaliat);
            int count=0;
            bool rr = int.TryParse(tbCount.Value.ToString(), out count);
            // A commission from 1 to 29 is taken as an annual percentage rate and replaced by the
            // total interest of an equal-payment schedule. Larger values are kept as an amount
            // already entered. With no count yet there is no schedule to spread it over.
            if (loanMaliat < 30 && loanMaliat > 0 && count > 0)
            {
                // Worked example: rate 12, so r is 0.01. With 12 months and 12,000,000 the monthly
                // payment is about 1,066,185, which over 12 months is about 12,794,226. That is
                // 794,226 of interest.
                double r = loanMaliat / 1200.0;
                double newLoanPrice = (double)loanMgam * (double)r * Math.Pow((1 + (double)r), (double)count)/ (Math.Pow((1 + (double)r), (double)count) - 1);
                loanMaliat = (long)(newLoanPrice * count) - (long)(double)loanMgam;

                // The interest is floored to a whole multiple of 10,000, so 794,226 becomes
                // 790,000.
                loanMaliat = (long)Math.Floor(loanMaliat / 10000M) * 10000;

                tbCommission.Price = loanMaliat.ToString();
            }
            // The sum is recomputed with the new commission before the instalment base is chosen:
            // price for type 1, sum for other types. With no loan type selected, "0" is used.
            tbPrice_Validated(sender, e);
            
            if (int.Parse((cmxLoanType.SelectedValue ?? "0").ToString()) == 1)
            {
                bool iu = long.TryParse(tbPrice.Price, out loanMgam);
            }
            else
            {
                bool iu = long.TryParse(tbSumPrice.Price, out loanMgam);
            }

            if (chbRegPaymentManual.Checked)
                return;
            long paymentPrice = 0;
            if (count == 0)
                return;
            // The regular instalment is the base divided by count, rounded down to a multiple of
            // 5,000, and the final instalment takes up the rest. For example, 12,790,000 over 12
            // gives 1,065,000 each and a last of 12,790,000 - 11 × 1,065,000 = 1,075,000.
            long tp = loanMgam / count;
            long baghimande;
            bool flag = false;

            long dlm = 0;
            long dlm1 = 0;
            long dlm2 = 0;
            dlm = Math.DivRem(tp, 5000, out dlm1);
            dlm2 = 5000;
            paymentPrice = dlm2 * dlm;
            baghimande = loanMgam - ((paymentPrice) * (count - 1));


            Navigator["xPayment_"] = baghimande.ToString();
            tbPayment.Price = paymentPrice.ToString();
        }

        private void tbCount_Validated_1(object sender, EventArgs e)
        {
            if (!Navigator.Editable)
                return;

            Navigator["xPayment_"] = tbCount.Value;
            long loanMaliat = 0;
            long loanMgam = 0;
            
            // The null-coalescing operator binds more loosely than +, so the fallback is the
            // string "0". With no loan type selected, the sum field is used as the base.
            if ((cmxLoanType.SelectedValue ?? 0 + "").ToString() == "1")
            {
                bool ss = long.TryParse(tbPrice.Price, out loanMgam);
            }
            else
            {
                bool ss = long.TryParse(tbSumPrice.Price, out loanMgam);
            }
            bool tt = long.TryParse(tbCommission.Price, out loanMaliat);
            int count = 0;
            bool rr = int.TryParse(tbCount.Value.ToString(), out count);
            // A commission from 1 to 29 is taken as a flat rate: rate × count × base / 2400. For
            // example, 12 × 12 × 10,000,000 / 2400 gives 600,000.
            if (loanMaliat < 30 && loanMaliat > 0)
            {

                loanMaliat = (loanMaliat * count * loanMgam) / (2400);

                tbCommission.Price = loanMaliat.ToString();
            }
            tbPrice_Validated(sender, e);
            // The sum is recomputed with the new commission, so it is read again as the base.
            if ((cmxLoanType.SelectedValue ?? 0 + "").ToString() != "1")
                long.TryParse(tbSumPrice.Price, out loanMgam);
            // In manual mode the typed instalment is only checked against the base. Unlike
            // BeforeSave, the warning does not block anything.
            if (chbRegPaymentManual.Checked)
            {
                DialogResult ans;
                if (int.Parse((cmxLoanType.SelectedValue ?? "0").ToString()) == 1)
                {
                    if ((tbCount.Value - 1) * long.Parse(tbPayment.Price) > long.Parse(tbPrice.Price))
                    {
                        ans = MsgLib.Alarm("قسط وام در دوره ‌پرداخت،بیشتر از اصل و سود بانکی وام محاسبه میشود . لطفاً این فیلد را بررسی کنید");

                    }
                }
                else
                    if ((tbCount.Value - 1) * long.Parse(tbPayment.Price) > long.Parse(tbSumPrice.Price))
                    {
                        ans = MsgLib.Alarm("قسط وام در دوره ‌پرداخت،بیشتر از اصل و سود بانکی وام محاسبه میشود . لطفاً این فیلد را بررسی کنید");

                    }
            }
            else
            {
                long paymentPrice = 0;
                long lastpaymentPrice = 0;
                if (count == 0)
                    return;
                // The base is the price, or the sum with the updated commission. The instalment is
                // rounded down to a multiple of 10,000. For example, 10,000,000 over 12 gives
                // 830,000 each and a last of 870,000.
                long tp = loanMgam / count;
                bool flag = false;
                long baghimande;

                long dlm = 0;
                long dlm1 = 0;
                long dlm2 = 0;
                dlm = Math.DivRem(tp, 10000, out dlm1);
                dlm2 = 10000;
                paymentPrice = dlm2 * dlm;
                baghimande = loanMgam - ((paymentPrice) * (count - 1));

                Navigator["xPayment_"] = baghimande.ToString();
                tbPayment.Price = paymentPrice.ToString();
            }
        }

      
        private void tbPayment_Validated_1(object sender, EventArgs e)
        {
            // Runs only when the count is zero or payments are typed by hand. The total is the
            // price, plus the commission for loan types other than 1.
            if (tbCount.Value == 0 || chbRegPaymentManual.Checked)
            {
                long loanMaliat = 0;
                long loanMgam = 0;
                long paymentPrice = 0;
                long count = 0;
                bool ss = long.TryParse(tbPrice.Price, out loanMgam);
                if (int.Parse((cmxLoanType.SelectedValue ?? "0").ToString()) != 1)
                    long.TryParse(tbCommission.Price, out loanMaliat);
                bool rr = long.TryParse(tbPayment.Price, out paymentPrice);
                if (paymentPrice == 0)
                    return;
                if (tbCount.Value == 0)
                {
                    // With no count given, the count is the number of whole instalments in the
                    // total. For example, 10,500,000 / 1,000,000 gives 10.
                    count = (loanMgam + loanMaliat) / paymentPrice;
                    tbCount.Value=count;
                }
                else
                    count = (long)tbCount.Value;
                // The last instalment is one regular instalment plus whatever the regular ones
                // leave over. For example, 10,500,000 - 10 × 1,000,000 + 1,000,000 gives
                // 1,500,000.
                long lastpaymentPrice = loanMgam + loanMaliat - (count * paymentPrice) +paymentPrice ;
                Navigator["xPayment_"] = lastpaymentPrice.ToString();

            }

            if (!Navigator.Editable)
                return;
            if (tbDate.Date.Trim().Length<8)
                return;
            bool atz = true;
        }

        private void obneniaNavigator1_OnSearch(object sender, EventArgs e)
        {
            // Search is only offered while browsing. The find dialog's condition and position are
            // applied whatever button closes it.
            if (Navigator.Editable)
                return;
            frmLoanFind frm = new frmLoanFind(bsLoan, bsLoan.Position,bsPerson);
            frm.WindowState = FormWindowState.Normal;
            DialogResult result = frm.ShowDialog();
            Navigator.SearchCondition = frm.SearchCondition;
            Navigator.Position = frm.CurrentPosition;
        }

        private void cmxPersonName_Leave(object sender, EventArgs e)
        {
        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        private void cmxPersonName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skipped while data is loading. When no loan code is selected, the label next to it
            // is cleared.
            if (IsLoadingData) return;

            if (cmxLoanCode.SelectedIndex == -1)
                label2.Text = "";
        }

        void cmxPersonName_OnEnterPress(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // When no loan code is selected, Enter opens a picker over the person list showing
            // name and father's name. The delegate refreshes the person data, and confirming
            // selects the chosen xrec and commits the edit.
            if ((cmxLoanCode.SelectedValue ?? DBNull.Value) == DBNull.Value)
            {
                Dictionary<string, string> dc = new Dictionary<string, string>();
                dc.Add("xname", "farsi");
                dc.Add("xfatherName", "آقای / خانم :");
                Lib.frmDialog frm = new Lib.frmDialog(bsPerson, dc, "xrec", "عبارت مورد نظر را اضافه فرمائید",
                    delegate() { pdats["spPersonDef_Select"].RefreshTable(); }, "پرسنل/فروشنده");
                if (frm.ShowDialog() == DialogResult.Cancel)
                    return;
                cmxLoanCode.SelectedValue = frm.SelectedRow["xrec"];
                navigator.EndEdit();

            }
        }

        private void uPersonCombo1_SelectedIndexChange(object sender, EventArgs e)
        {

        }      
    }
}
