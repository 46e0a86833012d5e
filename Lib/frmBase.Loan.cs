/*
 * pdats: the form's organs, the tables it loads through their adapters (Datum.Organ); the form
 * hands them to its navigator. Designer switches of the Loan part's forms: CheckSecurity (whether
 * the user's rights on the form are checked when it opens) and AllowSetStyle (whether the user's
 * look replaces the form's own fonts and colours). The forms of this part turn both off.
 */
using System.ComponentModel;

namespace Lib
{
    public partial class frmBase
    {
        [Browsable(false)]
        public Datum.Organs pdats { get; } = new Datum.Organs();

        [DefaultValue(true)]
        public bool CheckSecurity { get; set; } = true;

        [DefaultValue(true)]
        public bool AllowSetStyle { get; set; } = true;
    }
}
