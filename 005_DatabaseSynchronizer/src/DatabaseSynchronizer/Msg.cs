/*
 * Messages to the user of DataTier: Alert shows the text in a message box with a warning icon.
 */
using System.Windows.Forms;

namespace DatabaseSynchronizer
{
    public static class Msg
    {
        public static void Alert(string Text)
        {
            MessageBox.Show(Text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
