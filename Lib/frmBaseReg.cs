/*
 * The base of the suite's small registration dialogs (a list to tick or fill, then OK or Cancel):
 * a frmBaseDialog whose suite style can be switched off by the form.
 */
using System;
using System.Drawing;

namespace Lib
{
    public partial class frmBaseReg : frmBaseDialog
    {
        public frmBaseReg()
        {
            AllowSetStyle = true;
        }

        /// <summary>When true, Load gives the form the suite's font and its buttons their place at the bottom left.</summary>
        public bool AllowSetStyle { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            if (AllowSetStyle)
            {
                Font = new Font("Tahoma", 9F);
                btnCancel.Location = new Point(8, ClientSize.Height - btnCancel.Height - 8);
                btnOk.Location = new Point(btnCancel.Right + 8, btnCancel.Top);
            }
            base.OnLoad(e);
        }
    }
}
