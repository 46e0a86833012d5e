// Behind the login: Login.SetSession (what the login does when both checks pass), then the main window.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Components;
using Lib;
using Telerik.WinControls.UI;
using Xunit;

namespace Tests.Start
{
    [Collection("Database")]
    public class MainWindowTests
    {
        [Fact]
        public void Behind_the_login_the_main_window_shows_a_tile_for_each_form_and_a_tile_opens_its_form()
        {
            Login.SetSession(1, 1);
            Assert.Equal(1, Util.xCurUser_);
            Assert.Equal("1405/01/01", CMP.xStartPeriod);
            using (var ui = new Ui())
            using (frmMain main = new frmMain())
            {
                main.Show();
                // Tiles are flattened group by group so that index i lines up with row i of
                // frmMain.Tiles, whose column 1 is the caption and column 2 the form's full type
                // name.
                List<RadTileElement> tiles = main.Panorama.Groups.Cast<TileGroupElement>().SelectMany(g => g.Items.Cast<RadTileElement>()).ToList();
                Assert.Equal(frmMain.Tiles.GetLength(0), tiles.Count);
                int opened = 0;
                Exception loadError = null; // an error of a form's Load event reaches the program's thread-exception handler
                // The handler is attached only for the loop, and loadError is reset for each tile,
                // so an error is charged to the tile that raised it.
                System.Threading.ThreadExceptionEventHandler onError = (s, e) => loadError = e.Exception;
                Application.ThreadException += onError;
                for (int i = 0; i < tiles.Count; i++)
                {
                    Assert.Equal(frmMain.Tiles[i, 1], tiles[i].Text);
                    loadError = null;
                    // a dialog opens modally: its Cancel closes it
                    bool dialog = typeof(frmBaseDialog).IsAssignableFrom(typeof(frmMain).Assembly.GetType(frmMain.Tiles[i, 2]));
                    // A dialog opens modally, so the PerformClick below does not return until the
                    // dialog closes. This step runs from the timer inside that modal loop, retries
                    // until the dialog is visible, and then cancels it.
                    if (dialog) ui.Then(() => { var d = Ui.Open<frmBaseDialog>(); d?.btnCancel.PerformClick(); return d != null; });
                    tiles[i].PerformClick();
                    // A failure in the StringTable initializer can arrive as a message box, which
                    // is removed here so the final Assert.Empty holds, or as a
                    // TypeInitializationException from Load.
                    if (ui.Messages.Remove("The type initializer for 'Resources.StringTable' threw an exception.") || (loadError as TypeInitializationException)?.TypeName == "Resources.StringTable")
                    {
                        // A form that failed may or may not be in frmList; if it is, it is closed
                        // before the next tile.
                        if (ShowForms.frmList.TryGetValue(frmMain.Tiles[i, 2], out Form failed)) failed.Close();
                        continue; // a form that reads the hidden strings fails to open, with its message, or to load (README)
                    }
                    Assert.Null(loadError);
                    Form f = ShowForms.frmList[frmMain.Tiles[i, 2]];
                    // By the time PerformClick returns, a dialog has already been cancelled and is
                    // hidden, while any other form stays shown, so Visible must be the opposite of
                    // dialog.
                    Assert.NotEqual(dialog, f.Visible);
                    f.Close();
                    opened++;
                }
                Application.ThreadException -= onError;
                // At least one tile must open its form, so a run that skips every tile as a
                // StringTable failure cannot pass.
                Assert.True(opened > 0);
                Assert.Empty(ui.Messages);
                main.Close();
            }
        }

        /// <summary>Program.Main with a session started while its login is open (as the login does after both checks): a tile clicked, or marked and
        /// entered, from the message loop.</summary>
        public class TileRun : MarshalByRefObject
        {
            public string[] Click(string form, bool byKey)
            {
                frmLogin login = null;
                frmMain main = null;
                bool stayed = false;
                using (var ui = new Ui())
                {
                    // With the Ui timer's 100 ms interval, the second step waits about ten ticks,
                    // roughly a second, after the main window is shown before it clicks.
                    int waited = 0;
                    ui.Then(() =>
                    {
                        login = Ui.Open<frmLogin>();
                        if (login == null) return false;
                        // The session starts only once the login is visible, so Program.Main is
                        // already inside its message loop when the main window appears.
                        Login.SetSession(1, 1);
                        main = new frmMain();
                        main.Show();
                        return true;
                    }).Then(() =>
                    {
                        if (++waited < 10) return false;
                        // a real click on the tile (X), handled by the program's message loop
                        int i = Enumerable.Range(0, frmMain.Tiles.GetLength(0)).First(k => frmMain.Tiles[k, 2] == form);
                        RadTileElement tile = main.Panorama.Groups.Cast<TileGroupElement>().SelectMany(g => g.Items.Cast<RadTileElement>()).ElementAt(i);
                        var r = tile.ControlBoundingRectangle;
                        // The tile's centre, taken from its bounding rectangle, is converted from
                        // panorama coordinates to screen coordinates for xdotool.
                        var p = main.Panorama.PointToScreen(new System.Drawing.Point(r.X + r.Width / 2, r.Y + r.Height / 2));
                        if (byKey) // the tile marked as the arrow keys mark it, the only one
                        {
                            foreach (var t in main.Panorama.Groups.Cast<TileGroupElement>().SelectMany(g => g.Items)) t.AccessibleName = "";
                            typeof(VelmeVex.Controls.UI.KPanorama).GetMethod("SetFocus", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main.Panorama, new object[] { tile });
                        }
                        // xdotool focuses the main window by its handle, moves the pointer to the
                        // tile's centre and sends Return or a left click, so the input goes
                        // through X to the program's own message loop. Process.Start does not wait
                        // for this; the next step waits for the message instead.
                        System.Diagnostics.Process.Start("xdotool", "windowfocus " + main.Handle + " mousemove " + p.X + " " + p.Y + (byKey ? " key Return" : " click 1"));
                        return true;
                    }).Then(() =>
                    {
                        if (ui.Messages.Count == 0) return false;
                        stayed = main.Visible;
                        main.Close();
                        // The user is set back to -1, the value LoginTests expect when no session
                        // is left, before the login closes and Program.Main ends.
                        Util.xCurUser_ = -1;
                        login.Close();
                        return true;
                    });
                    // Main blocks in its message loop until the login closes, and the queued steps
                    // run inside that loop.
                    typeof(frmLogin).Assembly.GetType("Loan.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { new string[0] });
                    return ui.Messages.Concat(new[] { "main window stayed " + stayed }).ToArray();
                }
            }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void A_tile_that_stops_at_the_hidden_strings_shows_its_error_and_the_main_window_stays(bool byKey)
        {
            // Program.Main gets a domain of its own, which is unloaded in finally whether the
            // assertion passes or not.
            AppDomain d = AppDomain.CreateDomain("Loan.exe", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                var run = (TileRun)d.CreateInstanceAndUnwrap(typeof(TileRun).Assembly.FullName, typeof(TileRun).FullName);
                // Exactly one message is expected, the StringTable error, followed by the stayed
                // line that Click appends.
                Assert.Equal(new[] { "The type initializer for 'Resources.StringTable' threw an exception.", "main window stayed True" }, run.Click("ZendaNo.frmCalendar", byKey));
            }
            finally
            {
                AppDomain.Unload(d);
            }
        }

        [Fact]
        public void The_exit_button_of_the_tile_screen_closes_the_main_window()
        {
            Login.SetSession(1, 1);
            using (frmMain main = new frmMain())
            {
                main.Show();
                Ui.Field<RadButtonElement>(main.Panorama, "backButton").PerformClick();
                Assert.False(main.Visible);
            }
        }

        [Fact]
        public void The_working_date_of_a_past_period_is_its_last_day_and_the_period_is_closed()
        {
            Login.SetSession(1, 2);
            Assert.Equal("1404/12/29", Util.xCurDate);
            Assert.Equal("1404/12/29", CMP.xCurrentDate);
            Assert.True(Util.xIsClosedPeriod);
            Assert.Equal("1404", Login.CrdBase.Period);
        }

        [Fact]
        public void A_user_record_written_in_one_session_is_read_in_the_next()
        {
            Login.SetSession(1, 1);
            Assert.Equal("", Registery.UserRecord[Registery.UR.xMatterOutput]); // a key with no row
            string before = Registery.UserRecord[Registery.UR.CodeListBaseOn];
            // The value is written twice before the new session starts, and that session must read
            // the later value, 3, not 2.
            Registery.UserRecord[Registery.UR.CodeListBaseOn] = "2";
            Registery.UserRecord[Registery.UR.CodeListBaseOn] = "3";
            Login.SetSession(1, 1);
            Assert.Equal("3", Registery.UserRecord[Registery.UR.CodeListBaseOn]);
            // The earlier value is restored so that later runs start from the same stored value.
            Registery.UserRecord[Registery.UR.CodeListBaseOn] = before;
            Assert.Equal("0", Registery.UserRecord[Registery.UserRecordKey.HDayAdd]);
        }

        [Fact]
        public void A_form_is_found_by_its_full_name_its_short_name_or_without_frm()
        {
            Assert.IsType<frmLogin>(ShowForms.GetForm("Lib.frmLogin", new object[0]));
            Assert.IsType<frmLogin>(ShowForms.GetForm("frmLogin", new object[0]));
            Assert.IsType<frmLogin>(ShowForms.GetForm("Lib.Login", new object[0]));
            // Without arguments, GetForm returns the same instance on each call; with an argument
            // array, it returns a new one.
            Form once = ShowForms.GetForm("Lib.frmLogin");
            Assert.Same(once, ShowForms.GetForm("Lib.frmLogin"));
            Assert.NotSame(once, ShowForms.GetForm("Lib.frmLogin", new object[0]));
        }
    }
}
