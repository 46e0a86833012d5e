using System;
using System.Windows.Forms;
using Lib;
using System.Diagnostics;
using System.Globalization;
using System.Threading;
using System.Reflection;

namespace Loan
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // An error of a form reaches the user, and the program goes on (mono's default ends the message loop).
            Application.ThreadException += (s, e) => Error.Handle("", (e.Exception as TargetInvocationException)?.InnerException ?? e.Exception);
            if (args.Length > 0) Login.ArgApp = args[0];
            if(args.Length>1)
                if (args[1].Trim() == "☼") Info.DongleEdition = Info.EditionMode.ALL;
            Info.ApplicationName4Dongle = "Loan";
            Info.ApplicationName = "Loan";
            Info.DongleVersion = "1";
            Info.IsSingleStation = true;
            Info.UseDongle = true;
            Info.AutoAttach = false;
            Info.CurrentProgram = Info.Programs.Loan;
            Info.DefaultDatabaseName = "Loan001";
            Info.MDFFilePath = Application.StartupPath + @"\Data\Loan001.MDF";
            Info.LDFFilePath = Application.StartupPath + @"\Data\Loan001.ldf";
            Login.SetCpuId();

            var si = new ProcessStartInfo();
            si.FileName = Application.StartupPath + @"\VSP.vbs";
            si.WindowStyle = ProcessWindowStyle.Hidden;
            #region Default Code
            frmLogin fl = new frmLogin();
            DialogResult d=fl.ShowDialog();
            fl.axTiny1.EndInit();
            fl.Dispose(); // now, while its font lives (left to the finalizer at exit, mono's Dispose lays it out and fails)
            if (Util.xCurUser_ != -1)
            {
                CultureInfo ci = new CultureInfo("tr-TR", false);
                CultureInfo cid = new CultureInfo("",false);
                cid = new CultureInfo("", false);
                Thread.CurrentThread.CurrentCulture = ci;
                Thread.CurrentThread.CurrentUICulture = cid;
                InputLanguage.CurrentInputLanguage = InputLanguage.FromCulture(new CultureInfo("tr-TR"));
            }
            else Application.Exit();
            #endregion
        }
    }
}
