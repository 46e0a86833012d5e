/*
 * The base of the suite's dialogs: a frmBase with an OK and a Cancel button at the bottom. OK
 * closes the dialog with DialogResult.OK after the form's own Click handler has run; Cancel and
 * Escape close it with DialogResult.Cancel.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Lib
{
    public partial class frmBaseDialog : frmBase
    {
        public Button btnOk;
        public Button btnCancel;

        public frmBaseDialog()
        {
            btnOk = new Button { Name = "btnOk", Text = "تاييد", Size = new Size(80, 28), DialogResult = DialogResult.OK, TabIndex = 1000000100 };
            btnCancel = new Button { Name = "btnCancel", Text = "انصراف", Size = new Size(80, 28), DialogResult = DialogResult.Cancel, TabIndex = 1000000101 };
            btnOk.Anchor = btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            Controls.Add(btnOk);
            Controls.Add(btnCancel);
            CancelButton = btnCancel;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false;
            AllowMaximize = false;
        }
    }
}
