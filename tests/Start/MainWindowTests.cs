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
                List<RadTileElement> tiles = main.Panorama.Groups.Cast<TileGroupElement>().SelectMany(g => g.Items.Cast<RadTileElement>()).ToList();
                Assert.Equal(frmMain.Tiles.GetLength(0), tiles.Count);
                int opened = 0;
                Exception loadError = null; // an error of a form's Load event reaches the program's thread-exception handler
                System.Threading.ThreadExceptionEventHandler onError = (s, e) => loadError = e.Exception;
                Application.ThreadException += onError;
                for (int i = 0; i < tiles.Count; i++)
                {
                    Assert.Equal(frmMain.Tiles[i, 1], tiles[i].Text);
                    loadError = null;
                    try
                    {
                        tiles[i].PerformClick();
                    }
                    catch (TargetInvocationException e) when ((e.InnerException as TypeInitializationException)?.TypeName == "Resources.StringTable")
                    {
                        continue; // a form that reads the hidden strings fails to open (README)
                    }
                    if ((loadError as TypeInitializationException)?.TypeName == "Resources.StringTable")
                    {
                        ShowForms.frmList[frmMain.Tiles[i, 2]].Close(); // ... or to load (README)
                        continue;
                    }
                    Assert.Null(loadError);
                    Form f = ShowForms.frmList[frmMain.Tiles[i, 2]];
                    Assert.True(f.Visible);
                    f.Close();
                    opened++;
                }
                Application.ThreadException -= onError;
                Assert.True(opened > 0);
                Assert.Empty(ui.Messages);
                main.Close();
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
            Registery.UserRecord[Registery.UR.CodeListBaseOn] = "2";
            Registery.UserRecord[Registery.UR.CodeListBaseOn] = "3";
            Login.SetSession(1, 1);
            Assert.Equal("3", Registery.UserRecord[Registery.UR.CodeListBaseOn]);
            Registery.UserRecord[Registery.UR.CodeListBaseOn] = before;
            Assert.Equal("0", Registery.UserRecord[Registery.UserRecordKey.HDayAdd]);
        }

        [Fact]
        public void A_form_is_found_by_its_full_name_its_short_name_or_without_frm()
        {
            Assert.IsType<frmLogin>(ShowForms.GetForm("Lib.frmLogin", new object[0]));
            Assert.IsType<frmLogin>(ShowForms.GetForm("frmLogin", new object[0]));
            Assert.IsType<frmLogin>(ShowForms.GetForm("Lib.Login", new object[0]));
            Form once = ShowForms.GetForm("Lib.frmLogin");
            Assert.Same(once, ShowForms.GetForm("Lib.frmLogin"));
            Assert.NotSame(once, ShowForms.GetForm("Lib.frmLogin", new object[0]));
        }
    }
}
