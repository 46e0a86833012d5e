/*
 * Designer switch of the rulings browser (003) and the loan remains (007): ShowStatusBar, whether
 * the form shows a status bar. The base form has none, so turning it off changes nothing.
 */
using System.ComponentModel;

namespace Lib
{
    public partial class frmBase
    {
        [DefaultValue(true)]
        public bool ShowStatusBar { get; set; } = true;
    }
}
