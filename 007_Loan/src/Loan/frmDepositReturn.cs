/*
 * Sets the inherited mode in the constructor, then builds the caption from it.
 */
using Lib;

namespace Loan
{
    internal class frmDepositReturn : frmDepositSingle //デポジット返却
    {
        public frmDepositReturn()
        {
            // <--★初期化★
            Kind = 1; //提供/返却区分（提供/観音/監視なし、返却）

            // Kind must be assigned first because both title helpers read it.
            Text = "[E4018] " + FHO.FSTitleReceivable(Kind) + "デポジット" + FHO.FSTitleReceivablePlus(Kind) + "の確定";
            Tag = "E4018";
            // -->
        }
    }
}
