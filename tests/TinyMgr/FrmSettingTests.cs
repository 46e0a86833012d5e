using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using AfarinLib;
using Xunit;

namespace Tests.TinyMgr
{
    public class FrmSettingTests
    {
        static T Field<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        static void Call(object o, string name) =>
            o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { null, null });

        static void WaitForRefresh(Form f)
        {
            var worker = Field<BackgroundWorker>(f, "mWorkerThread");
            while (worker.IsBusy) Application.DoEvents();
            Application.DoEvents();
        }

        static void Pump(int ms)
        {
            var end = System.DateTime.Now.AddMilliseconds(ms);
            while (System.DateTime.Now < end) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
        }

        // Width of the tray's panel (trayer sizes it to the icons it holds), read from X with xdotool.
        static int TrayWidth()
        {
            var p = Process.Start(new ProcessStartInfo("xdotool", "search --name ^panel$ getwindowgeometry") { UseShellExecute = false, RedirectStandardOutput = true });
            string o = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return int.Parse(System.Text.RegularExpressions.Regex.Match(o, @"Geometry: (\d+)x").Groups[1].Value);
        }

        static _TinyMgr.frmSetting Open()
        {
            var f = new _TinyMgr.frmSetting();
            TinyChecker.tDongle.Stop();
            Call(f, "ToolStripMenuItem1_Click");   // the tray menu's "show": shows the window and refreshes
            WaitForRefresh(f);
            return f;
        }

        [Fact]
        public void Refresh_rebuilds_the_grid_from_the_key_library()
        {
            using (var f = Open())
            {
                var grid = Field<DataGridView>(f, "dataGridView1");
                grid.Rows.Add("stale", "", false, false, "");
                Call(f, "ToolStripMenuItem1_Click");
                WaitForRefresh(f);
                Assert.Equal(CheckSerial.GetActivatedProducts().Count, grid.Rows.Count);
                Assert.Equal(0, grid.Rows.Count);   // no key: no product is activated
            }
        }

        [Fact]
        public void Refresh_leaves_the_grid_alone_while_the_window_is_hidden()
        {
            using (var f = Open())
            {
                var grid = Field<DataGridView>(f, "dataGridView1");
                Call(f, "btnTopmost_Click");   // "pin" hides the window to the tray
                grid.Rows.Add("kept", "", false, false, "");
                Field<BackgroundWorker>(f, "mWorkerThread").RunWorkerAsync();   // the ten-second timer's start
                WaitForRefresh(f);
                Assert.False(f.Visible);
                Assert.Equal("kept", grid.Rows[0].Cells[0].Value);
            }
        }

        [Fact]
        public void Exit_takes_the_icon_out_of_the_tray()
        {
            // a desktop's system tray (Debian's trayer) on the test's display, where the icon docks
            var tray = Process.Start(new ProcessStartInfo("trayer", "--edge top --align right --widthtype request --heighttype pixel --height 24") { UseShellExecute = false });
            try
            {
                Pump(2000);
                int empty = TrayWidth();
                var f = new _TinyMgr.frmSetting();
                TinyChecker.tDongle.Stop();
                Pump(1500);
                int docked = TrayWidth();
                Assert.True(docked > empty);
                f.Dispose();   // what Application.Exit of the tray's or the window's exit does to the form
                Pump(1500);
                // Left in the tray, the icon was taken out by its finalizer at the process's end, which hung or crashed it.
                Assert.True(TrayWidth() < docked);
            }
            finally { tray.Kill(); }
        }
    }
}
