// The keyboard tile screen: arrows move the marked tile across groups, Enter opens it, Tab leaves.
using System;
using System.Linq;
using Telerik.WinControls;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using VelmeVex.Controls.UI;
using Xunit;

namespace Tests.Components
{
    public class PanoramaTests
    {
        /// <summary>
        /// Press runs the control's command-key processing with an empty Message, the way the form
        /// hands keys to it, and returns whether the key was handled.
        /// </summary>
        class Panorama : KPanorama
        {
            public bool Press(Keys k)
            {
                var m = new Message();
                return ProcessCmdKey(ref m, k);
            }
        }

        /// <summary>
        /// Adds a tile at the given grid cell of the group and returns it, so the test can check
        /// its focus state or hook its Click.
        /// </summary>
        static RadTileElement Tile(TileGroupElement g, string text, int row, int col)
        {
            var t = new RadTileElement { Text = text, Row = row, Column = col };
            g.Items.Add(t);
            return t;
        }

        [Fact]
        public void Arrows_move_the_marked_tile_across_groups_and_enter_opens_it()
        {
            var p = new Panorama { Dock = DockStyle.Fill };
            var g1 = new TileGroupElement { Text = "کالا" };
            // Group g1 holds a at (0,0), b at (0,1) and c at (1,0). Group g2 holds only d at
            // (0,0), so a second Right from b must cross into the next group.
            var a = Tile(g1, "a", 0, 0);
            var b = Tile(g1, "b", 0, 1);
            var c = Tile(g1, "c", 1, 0);
            var g2 = new TileGroupElement { Text = "وام" };
            var d = Tile(g2, "d", 0, 0);
            p.Groups.Add(g1);
            p.Groups.Add(g2);
            string opened = null;
            d.Click += (s, e) => opened = "d";
            using (Ui.Show(p))
            {
                p.Focus();
                Application.DoEvents();
                // Focusing the panorama marks the first tile of the first group.
                Assert.True(a.IsFocused);
                p.Press(Keys.Down);
                // Down from a at (0,0) goes to c at (1,0). The marked tile carries the
                // AccessibleName "RadTileElement".
                Assert.Equal("RadTileElement", c.AccessibleName);
                p.Press(Keys.Up);
                p.Press(Keys.Right);
                p.Press(Keys.Right);
                Assert.True(d.IsFocused);
                // Once the mark has moved on, b's AccessibleName is cleared back to "".
                Assert.Equal("", b.AccessibleName);
                // Enter raises Click on the marked tile d, which sets opened.
                p.Press(Keys.Enter);
                Assert.Equal("d", opened);
            }
        }

        [Fact]
        public void User_name_shows_in_the_login_bar_and_tab_reaches_the_search_box()
        {
            var p = new Panorama { Dock = DockStyle.Fill };
            var g = new TileGroupElement();
            Tile(g, "a", 0, 0);
            p.Groups.Add(g);
            p.UserName = "مدیر";
            Func<RadElement, bool> shows = null;
            // Searches the element tree recursively for a RadItem whose Text is the user name. The
            // delegate calls itself, so it is declared null first and then assigned.
            shows = e => (e as RadItem)?.Text == "مدیر" || e.Children.Any(shows);
            Assert.True(shows(p.PanoramaElement));
            using (Ui.Show(p))
            {
                p.Focus();
                Application.DoEvents();
                // Tab leaves the tiles and must land in the search box, which is taken to be the
                // panorama's last child control.
                p.Press(Keys.Tab);
                Application.DoEvents();
                var search = (TextBox)p.Controls[p.Controls.Count - 1];
                Assert.True(search.Focused);
                Assert.Equal("", search.Text);
            }
        }
    }
}
