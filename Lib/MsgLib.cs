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
            return MessageBox.Show(text, "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, Rtl);
        }

        public static DialogResult Note(string text)
        {
            return MessageBox.Show(text, "پيام", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, Rtl);
        }

        public static DialogResult Question(string text)
        {
            return MessageBox.Show(text, "سوال", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, Rtl);
        }
    }
}
