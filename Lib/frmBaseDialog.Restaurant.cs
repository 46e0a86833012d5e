/*
 * frmBaseDialog members the Restaurant part's item list uses: CashForm (the form is kept and shown
 * again when asked for by the same name) and _Action, the name it was opened under.
 */
using System.ComponentModel;
using System.Linq;

namespace Lib
{
    public partial class frmBaseDialog
    {
        [DefaultValue(false)]
        public bool CashForm { get; set; }

        /// <summary>The name under which ShowForms opened this form ("" when it was not opened by name).</summary>
        protected string _Action
        {
            get { return ShowForms.frmList.FirstOrDefault(x => x.Value == this).Key ?? ""; }
        }
    }
}
