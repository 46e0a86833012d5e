/*
 * Starts the settings window on a single-threaded apartment and runs until it closes.
 */
using System;
using System.Windows.Forms;

namespace _TinyMgr
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new frmSetting());
        }
    }
}
