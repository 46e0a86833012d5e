using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using AfarinLib;
using Microsoft.Win32;
using Xunit;

namespace Tests.TinyMgr
{
    public class FrmSettingTests
    {
        const string Store = @"Software\AfarinLib\TinyModel";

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

        static _TinyMgr.frmSetting Open()
        {
            var f = new _TinyMgr.frmSetting();
            TinyChecker.tDongle.Stop();
            Call(f, "ToolStripMenuItem1_Click");   // the tray menu's "show": shows the window and refreshes
            WaitForRefresh(f);
            return f;
        }

        [Fact]
        public void Refresh_RebuildsTheGridFromTheKeyLibrary()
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
        public void Refresh_LeavesTheGridAloneWhileTheWindowIsHidden()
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
        public void StartCheckbox_WritesOnlyTheListedProductsSettings()
        {
            Registry.CurrentUser.DeleteSubKeyTree(Store, false);
            using (var k = Registry.CurrentUser.CreateSubKey(Store))
                k.SetValue("Loan", "SkipRegistry");   // a model's stored setting, not an activation
            try
            {
                using (var f = Open())
                {
                    var box = Field<CheckBox>(f, "checkBox_requiredWinstart");
                    box.Checked = true;
                    box.Checked = false;
                    WaitForRefresh(f);
                    // No product is listed as activated, so neither the change nor the refresh writes a model.
                    using (var k = Registry.CurrentUser.OpenSubKey(Store))
                    {
                        Assert.Equal(new[] { "Loan" }, k.GetValueNames());
                        Assert.Equal("SkipRegistry", k.GetValue("Loan"));
                    }
                }
            }
            finally { Registry.CurrentUser.DeleteSubKeyTree(Store, false); }
        }
    }
}
