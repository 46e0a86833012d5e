/*
 * What the Loan part's documents take from their base beyond the framework: the values the system
 * records SanadType and NeteEndRecord are compared with (FyNo "0": the year of a date is typed and
 * the last instalment takes what the equal ones leave; FunctionMatbooNoRecord "1": the first one
 * does), and UseTmpCRD (whether a document opened from another one posts through the temporary
 * credentials, kept for the form).
 */
namespace Lib
{
    public partial class frmBase
    {
        public const string FyNo = "0";
        public const string FunctionMatbooNoRecord = "1";

        [System.ComponentModel.Browsable(false)]
        public bool UseTmpCRD { get; set; }
    }
}
