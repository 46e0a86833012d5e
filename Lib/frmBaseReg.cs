/*
 * The base of the suite's small registration dialogs (a list to tick or fill, then OK or Cancel):
 * a frmBaseDialog with its OK and Cancel buttons.
 */
namespace Lib
{
    public partial class frmBaseReg : frmBaseDialog
    {
    }
}
