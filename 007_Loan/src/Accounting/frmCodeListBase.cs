/*
 * The base of the account pickers (frmCodeList and its kin): an OK/Cancel dialog that hands back
 * the chosen account in xCode_ and keeps the last one chosen in _LastCode for the next picker.
 * ListType says which accounts the list shows; ShowParentCode whether the parent (virtual)
 * accounts show too. Shortcuts lists the extra keys the picker explains to the user. The picker's
 * tables (pdats) are read when it opens.
 */
using System.Collections.Generic;

namespace Accounting
{
    public class frmCodeListBase : Lib.frmBaseDialog
    {
        /// <summary>Which accounts a picker lists.</summary>
        public enum CodeListType { frmPerson, frmCode, frmAll, None, PersonLoan, Matter }

        /// <summary>The account chosen last by any picker; -1 when the last one closed without a row.</summary>
        public static int _LastCode;

        /// <summary>The account the picker opens on; after OK, the account chosen.</summary>
        public int xCode_;

        public List<Lib.frmShortcutDialog.ShortCut> Shortcuts = new List<Lib.frmShortcutDialog.ShortCut>();

        public virtual CodeListType ListType { get; set; }

        public virtual bool ShowParentCode { get; set; }

        /// <summary>Loads the list's tables (its pdats) when the picker opens.</summary>
        public override bool FillAction()
        {
            foreach (Lib.Datum.Organ o in pdats)
                o.Fill();
            return true;
        }
    }
}
