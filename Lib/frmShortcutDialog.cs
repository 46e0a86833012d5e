/*
 * The dialog of a form's shortcut keys. ShortCut is one entry: the key as the user presses it
 * ("F9") and what it does.
 */
namespace Lib
{
    public partial class frmShortcutDialog : System.Windows.Forms.Form
    {
        public class ShortCut
        {
            public string Key;
            public string Text;

            public ShortCut(string Key, string Text)
            {
                this.Key = Key;
                this.Text = Text;
            }
        }
    }
}
