/*
 * pdats: the form's organs, the tables it loads through their adapters (Datum.Organ); the form
 * hands them to its navigator. Designer switches of the Loan part's forms: CheckSecurity (whether
 * the rights set on the form's navigator hold; unchecked, the navigator offers every action when
 * the form opens) and AllowSetStyle (whether the user's look replaces the form's own fonts and
 * colours). The forms of this part turn both off.
 */
using System.ComponentModel;

namespace Lib
{
    public partial class frmBase
    {
        [Browsable(false)]
        public Datum.Organs pdats { get; } = new Datum.Organs();

        bool checkSecurity = true;

        [DefaultValue(true)]
        public bool CheckSecurity
        {
            get { return checkSecurity; }
            set
            {
                if (checkSecurity && !value) Load += GrantAll;
                else if (!checkSecurity && value) Load -= GrantAll;
                checkSecurity = value;
            }
        }

        /// <summary>Unchecked, the navigator offers every action; the form's own handlers decide what each does.</summary>
        void GrantAll(object sender, System.EventArgs e)
        {
            if (Navigator == null) return;
            Navigator.CanUser = new Permission.CanUser();
            Navigator.SetEnablityButtons();
        }

        [DefaultValue(true)]
        public bool AllowSetStyle { get; set; } = true;
    }
}
