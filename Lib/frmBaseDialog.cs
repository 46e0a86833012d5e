/*
 * The base of the suite's dialogs: a frmBase with an OK and a Cancel button at the bottom. OK
 * closes the dialog with DialogResult.OK after the form's own Click handler has run, unless that
 * handler refused by setting DialogResult to None; Cancel and Escape close it with DialogResult.Cancel.
 * (Mono closes a modal form as soon as its DialogResult is set, so the OK button sets it only after
 * its Click handlers.)
 */
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Lib
{
    public class frmBaseDialog : frmBase
    {
        public Button btnOk;
        public Button btnCancel;

        public frmBaseDialog()
        {
            btnOk = new OkButton { Name = "btnOk", Text = "تاييد", Size = new Size(80, 28), TabIndex = 1000000100 };
            btnCancel = new Button { Name = "btnCancel", Text = "انصراف", Size = new Size(80, 28), DialogResult = DialogResult.Cancel, TabIndex = 1000000101 };
            btnOk.Anchor = btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            Controls.Add(btnOk);
            Controls.Add(btnCancel);
            CancelButton = btnCancel;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false;
            AllowMaximize = false;
        }

        bool refused;

        /// <summary>Form.DialogResult; None set while OK is pressed refuses the OK.</summary>
        public new DialogResult DialogResult
        {
            get { return base.DialogResult; }
            set { refused = value == DialogResult.None; base.DialogResult = value; }
        }

        class OkButton : Button
        {
            protected override void OnClick(System.EventArgs e)
            {
                var f = FindForm() as frmBaseDialog;
                if (f != null) f.refused = false;
                base.OnClick(e);
                if (f != null && !f.refused && f.DialogResult == DialogResult.None) f.DialogResult = DialogResult.OK;
            }
        }

        [DefaultValue(false)]
        public bool CashForm { get; set; }

        /// <summary>The name under which ShowForms opened this form ("" when it was not opened by name).</summary>
        protected string _Action
        {
            get { return ShowForms.frmList.FirstOrDefault(x => x.Value == this).Key ?? ""; }
        }
    }
}
