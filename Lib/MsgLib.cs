/*
 * The suite's message boxes, right-to-left for Persian text: Alarm for a refusal or a failure,
 * Note for information, Question for a yes/no choice. Each returns the button the user chose.
 */
using System.Windows.Forms;

namespace Lib
{
    public static partial class MsgLib
    {
        const MessageBoxOptions Rtl = MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading;

        public static DialogResult Alarm(string text)
        {
            return Show(text, "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static DialogResult Note(string text)
        {
            return Show(text, "پيام", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static DialogResult Question(string text)
        {
            return Show(text, "سوال", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        /// <summary>
        /// A closed box leaves the focus with no control where no window manager gives it back (Mono on a bare X server), and
        /// after a list of the form had dropped down, clicks and keys then reached none of its boxes: the control that had the focus takes it back.
        /// </summary>
        static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            Control focused = frmBase.FocusedControl();
            DialogResult result = MessageBox.Show(text, caption, buttons, icon, MessageBoxDefaultButton.Button1, Rtl);
            if (focused != null && focused.CanFocus && focused.FindForm()?.ContainsFocus == false) focused.Focus();
            return result;
        }
    }
}
