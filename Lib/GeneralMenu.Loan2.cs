/*
 * A form's own menu entry that may run at any time (frmLoan's F4: the loan's payments).
 */
using System;
using System.Windows.Forms;

namespace Lib
{
    public partial class GeneralMenu
    {
        public partial class mnItem
        {
            public mnItem(string text, EventHandler click, Keys key) : this(text, click, key, Enablity.Always)
            {
            }
        }
    }
}
