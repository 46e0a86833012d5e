/*
 * frmBase members the Restaurant part's forms use: PrivateShortcuts, the form's own menu entries,
 * run by their keys; AutoInsertAfterSave, which starts a new record after each save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Lib
{
    public partial class frmBase
    {
        [Browsable(false)]
        public List<GeneralMenu.mnItem> PrivateShortcuts { get; set; } = new List<GeneralMenu.mnItem>();

        [DefaultValue(false)]
        public bool AutoInsertAfterSave { get; set; }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            var xItem = PrivateShortcuts?.FirstOrDefault(x => x.Key == e.KeyData && x.CanRun(this));
            if (xItem != null)
            {
                xItem.Click(this, EventArgs.Empty);
                e.Handled = e.SuppressKeyPress = true;
                return;
            }
            base.OnKeyDown(e);
        }

        protected override void OnShown(EventArgs e)
        {
            if (AutoInsertAfterSave && Navigator != null)
            {
                // AfterSave comes while still editing; the new record starts once edit mode has ended.
                bool saved = false;
                Navigator.AfterSave += (s, ee) => saved = true;
                Navigator.AfterEditableChange += (s, ee) =>
                {
                    if (saved && !Navigator.Editable && Navigator.EnableInsert && !IsDisposed)
                    {
                        saved = false;
                        Navigator.btnInsert_Click(this, EventArgs.Empty);
                    }
                };
            }
            base.OnShown(e);
        }
    }
}
