// The suite's dialogs (Lib.frmBaseDialog): an OK that the card refuses keeps the card open with what was typed.
using System;
using System.Windows.Forms;
using Lib;
using Xunit;

namespace Tests.Start
{
    [Collection("Database")]
    public class DialogTests
    {
        [Fact]
        public void A_refused_OK_keeps_the_card_open_with_what_was_typed()
        {
            Login.SetSession(1, 1);
            bool open = false;
            string typed = null;
            using (var card = new Accounting.frmPerson())
            using (var ui = new Ui())
            {
                // Steps are queued before ShowDialog, which blocks until the card closes; the Ui
                // timer runs them from inside the card's modal loop and retries any step that
                // returns false.
                ui.Then(() =>
                {
                    if (!card.Visible) return false;
                    Ui.Field<TextBox>(card, "tbName").Text = "رضا"; // no family name
                    // The click is posted rather than called, so this tick ends and a later tick
                    // can answer the refusal's message box.
                    card.BeginInvoke(new Action(card.btnOk.PerformClick));
                    return true;
                }).Then(() =>
                {
                    if (ui.Messages.Count == 0) return false;
                    open = card.Visible;
                    typed = Ui.Field<TextBox>(card, "tbName").Text;
                    card.btnCancel.PerformClick();
                    return true;
                });
                // Cancel as the result shows that the refused OK did not close the card; only the
                // Cancel step did.
                Assert.Equal(DialogResult.Cancel, card.ShowDialog());
                Assert.Equal(new[] { "نام خانوادگی را وارد کنيد" }, ui.Messages);
            }
            Assert.True(open);
            Assert.Equal("رضا", typed);
        }
    }
}
