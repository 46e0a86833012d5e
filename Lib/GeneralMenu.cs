/*
 * A form's own menu entries (frmBase.PrivateShortcuts): a caption, what it does, its key, and when
 * it may run (a test, or Enablity: only while the form's navigator edits, or not).
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Lib
{
    public class GeneralMenu
    {
        public enum Enablity { Always, Editable, NotEditable }

        public class mnItem
        {
            public readonly string Text;
            public readonly EventHandler Click;
            public readonly Keys Key;
            public readonly Image Image;
            readonly Func<bool> enabled;
            readonly Enablity enablity;

            public mnItem(string text, EventHandler click, Keys key, Func<bool> enabled, Image image)
            {
                Text = text;
                Click = click;
                Key = key;
                this.enabled = enabled;
                Image = image;
            }

            public mnItem(string text, EventHandler click, Keys key, Enablity enablity)
            {
                Text = text;
                Click = click;
                Key = key;
                this.enablity = enablity;
            }

            /// <summary>Whether the entry may run now on form.</summary>
            public bool CanRun(frmBase form)
            {
                if (enabled != null)
                    return enabled();
                bool editing = form.Navigator != null && form.Navigator.Editable;
                return enablity == Enablity.Always || (enablity == Enablity.Editable) == editing;
            }

            public mnItem(string text, EventHandler click, Keys key) : this(text, click, key, Enablity.Always)
            {
            }
        }
    }
}
