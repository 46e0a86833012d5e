/*
 * A form's own menu entries (frmBase.PrivateShortcuts): a caption, what it does, its key, and when
 * it may run (a test, or Enablity: only while the form's navigator edits (Editable, also named LegallyEdit), or not (LegallyView)).
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Lib
{
    public class GeneralMenu
    {
        public enum Enablity { Always, Editable, LegallyView, LegallyEdit = Editable }

        public class mnItem
        {
            public readonly string Text;
            public readonly EventHandler Act;
            public readonly Keys ShortCutKeys;
            public readonly Image Image;
            public readonly Func<bool> EnableCondition;
            public readonly Enablity EnableState;

            public mnItem(string text, EventHandler click, Keys key, Func<bool> enabled, Image image)
            {
                Text = text;
                Act = click;
                ShortCutKeys = key;
                EnableCondition = enabled;
                Image = image;
            }

            public mnItem(string text, EventHandler click, Keys key, Enablity enablity)
            {
                Text = text;
                Act = click;
                ShortCutKeys = key;
                EnableState = enablity;
            }

            /// <summary>Whether the entry may run now on form.</summary>
            public bool CanRun(frmBase form)
            {
                if (EnableCondition != null)
                    return EnableCondition();
                bool editing = form.Navigator != null && form.Navigator.Editable;
                return EnableState == Enablity.Always || (EnableState == Enablity.Editable) == editing;
            }

            public mnItem(string text, EventHandler click, Keys key) : this(text, click, key, Enablity.Always)
            {
            }
        }
    }
}
