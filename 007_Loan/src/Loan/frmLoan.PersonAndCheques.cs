/*
 * Event handlers for the loan form, which work through the shared binding source, navigator and
 * dataset. Changing the person re-filters both account combos and, for a new row, checks the
 * person against existing loans. Registering a cheque saves the loan first, opens the cheque
 * dialog for it, then refills the cheque totals from the database.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Lib;
using Accounting;
using Accounting.Cheque.ds;
using System.Linq;

namespace Loan
{
    public partial class frmLoan : frmBase
    {
        private void cmxPerson_Validated(object sender, EventArgs e)
        {
            // Checks run only while the navigator allows editing.
            if (!obneniaNavigator1.Editable)
                return;

            if ((bsLoan.Current as DataRowView).IsNew)
            {
                // A null or DBNull selection becomes -1 so that the cast succeeds.
                if (dsLoan1.vPersonHasLoan.Any(i => i.xPerson_ == ((cmxPerson.SelectedValue == null || cmxPerson.SelectedValue == DBNull.Value) ? -1 : (int)cmxPerson.SelectedValue)))
                {
                    DialogResult dialogResult = MsgLib.Alarm("اشخاص مورد نظر دارای وام مشابه می‌باشند. آیا مطمئن هستید؟");
                }
            }
        }

        private void btnViewPayments_Click(object sender, EventArgs e)
        {
            DialogResult dialogResult = new frmShowLoanDetails((int)this.Navigator["xRec"]).ShowDialog();
        }

        private void cmxPerson_SelectedIndexChange(object sender, EventArgs e)
        {
            if (cmxPerson.SelectedValue == null || cmxPerson.SelectedValue == DBNull.Value)
            {
                // Both account combos get -1 when no person is chosen, including DBNull from a
                // cleared binding.
                this.cmxPersonAccount.xPerson_ = -1;
                this.cmxErrorAccount.xPerson_ = -1;
            }
            else
            {
                this.cmxPersonAccount.xPerson_ = (int)this.cmxPerson.SelectedValue;
                this.cmxErrorAccount.xPerson_ = (int)this.cmxPerson.SelectedValue;
            }
        }

        private void cmxPerson_Load(object sender, EventArgs e)
        {

        }

        private void cmxLoanType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reuses the price validation handler, so a type change is handled like an edited
            // price.
            this.tbPrice_Validated(sender, e);
        }

        private void btnViewCheques_Click(object sender, EventArgs e)
        {

        }

        private void btnRegCheque_Click(object sender, EventArgs e)
        {

            if (!Navigator.Editable)
                return;
            if (bsLoan.Current == null)
                return;

            // The loan is saved first so that its xLoan_ exists before the cheque is tied to it. A
            // failed save aborts.
            if (Navigator.GuarantySave() == obneniaNavigator.SaveResult.Error)
                return;


            frmCheque frm = new Accounting.frmCheque(-1, null, frmCheque.ChequeType.Receive, (int)this.cmxPersonAccount.SelectedValue,
                frmCheque.Which.OtherPayment, false, (int)Navigator["xRec"]);

            frm.StartPosition = FormStartPosition.Manual;
            // Price must parse as a long, or this throws.
            frm.xFactorPrice = long.Parse(this.tbPrice.Price);
            // Centres the dialog on the working area, then shifts it 50 pixels left and 80 pixels
            // up.
            frm.Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - frm.Width) / 2 - 50, (Screen.PrimaryScreen.WorkingArea.Height - frm.Height) / 2 - 80);
            frm.xFactorDate = Navigator["xDate"].ToString();
            frm.xOpenState = frmBase.OpenState.ReadOnly;

            DialogResult dialogResult = frm.ShowDialog();

            spLoanChequeAndPayment_SelectTableAdapter.Connection.ConnectionString = Datum.Organ.GetConnectionStr();
            // Refills after the dialog closes, so the total includes any cheque just recorded.
            spLoanChequeAndPayment_SelectTableAdapter.Fill(dsLoan1.spLoanChequeAndPayment_Select, (int)Navigator["xRec"]);
            // Takes the sum from the first row, so the query must return at least one row.
            calvezaPrice2.Price = Convert.ToString((from t in dsLoan1.spLoanChequeAndPayment_Select select t).First().xSumChequePrice);
        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            // When not editable, the field is always read-only. Otherwise it is read-only unless
            // manual entry is checked.
            tbPayment.ReadOnly = Navigator.Editable ? !chbRegPaymentManual.Checked : true;
            tbPayment.BackColor = tbPayment.ReadOnly ? SystemColors.Control : Color.White;
        }

        private void tbFirstPaymentDate_Enter(object sender, EventArgs e)
        {
            // The masked box shows underscores when blank, so these are stripped before the
            // emptiness test.
            if (this.tbFirstPaymentDate.Date.Replace("_", "").Trim() == "")
            {
                this.tbFirstPaymentDate.Date = this.GetNextDate(this.tbDate.Date);
            }
        }

    }
}
