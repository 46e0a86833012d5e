/*
 * What the Loan part's documents take from their base beyond the framework: the values the system
 * records SanadType and NeteEndRecord are compared with (FyNo "0": the year of a date is typed and
 * the last instalment takes what the equal ones leave; FunctionMatbooNoRecord "1": the first one
 * does), UseTmpCRD (whether a document
 * opened from another one posts through the temporary credentials, kept for the form), and the default load and save of a form's organs (pdats): FillPdats reads every organ,
 * UpdatePdats writes the updatable ones in their order.
 */
namespace Lib
{
    public partial class frmBase
    {
        public const string FyNo = "0";
        public const string FunctionMatbooNoRecord = "1";

        [System.ComponentModel.Browsable(false)]
        public bool UseTmpCRD { get; set; }

        protected bool FillPdats()
        {
            foreach (Datum.Organ o in pdats)
                o.Fill();
            return true;
        }

        protected bool UpdatePdats()
        {
            foreach (Datum.Organ o in pdats)
                if (o.Updatable)
                    o.Update();
            return true;
        }
    }
}
