/*
 * Dialogs that the accounting forms open for one another. CodeFlowRefShow is the callback a
 * ledger (frmCodeBook) is given to open the source document of a row: kind 1 is an accounting
 * voucher (article), shown by its number.
 */
namespace Accounting
{
    public static class ShowDialog
    {
        public static void CodeFlowRefShow(int xKind_, int x_, bool useTmpCrd)
        {
            if (xKind_ == 1)
                Lib.ShowForms.ShowArticle(x_);
        }
    }
}
