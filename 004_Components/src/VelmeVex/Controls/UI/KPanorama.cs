/*
 * Extends the Telerik panorama into a keyboard-driven tile start screen. A layout pass gives the
 * first focusable tile focus. ProcessCmdKey then moves focus across all groups as if they were one
 * grid, marking the current tile with an orange border and the AccessibleName "RadTileElement";
 * Enter and Space look up that marker to click the tile. The Prepare methods each build a
 * horizontal strip of elements and add it to PanoramaElement, and PrepareLoginBar must run before
 * UserName is set because it creates UserLabel. The title bar routes close, minimize and maximize
 * to the host form, and a pan gesture that starts on it moves this control.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Telerik.WinControls;
using System.Drawing;

namespace VelmeVex.Controls.UI
{
    public class KPanorama : RadPanorama
    {
        /// <summary>
        /// Created by PrepareTitleBar; the pan handler reads its bounds, so it must exist before
        /// any pan gesture arrives.
        /// </summary>
        private RadTitleBarElement titleBar;
        /// <summary>
        /// True from a pan that begins inside the title bar until that pan ends; while it is set,
        /// every pan step moves this control.
        /// </summary>
        private bool isFormMoving = false;
        /// <summary>
        /// Assigned by both PrepareHeader and PrepareLoginBar, so whichever of them runs last owns
        /// this field.
        /// </summary>
        private RadButtonElement backButton;
        private LightVisualElement headerLabel;
        /// <summary>
        /// Created only by PrepareLoginBar and null until then.
        /// </summary>
        private LightVisualElement UserLabel;

        public KPanorama()
            : base()
        {
            // Tiles keep the positions they were given and the mouse wheel scrolls sideways; the
            // Layout hook supplies the starting focus.
            AutoArrangeNewTiles = false;
            EnableZooming = false;
            MouseWheelBehavior = PanoramaMouseWheelBehavior.ScrollHorizontal;
            ScrollBarAlignment = HorizontalScrollAlignment.Bottom;
            Layout += KPanorama_Layout;
            PrepareHeader();
            PrepareTitleBar();
            PrepareSearchBar();
            PrepareLoginBar();
        }

        /// <summary>
        /// Write-only, and it throws NullReferenceException if PrepareLoginBar has not run yet,
        /// because UserLabel is still null.
        /// </summary>
        public string UserName
        {
            set
            {
                UserLabel.Text = value;
            }
        }

        /// <summary>
        /// Runs on every layout pass but acts only while nothing is focused, so it sets the
        /// starting tile and sets it again whenever focus is lost. Groups are scanned in order: if
        /// the first group has no focusable tile, the first focusable tile of the next group gets
        /// focus. With no focusable tile anywhere it does nothing.
        /// </summary>
        private void KPanorama_Layout(object sender, LayoutEventArgs e)
        {
            IEnumerable<TileGroupElement> l = Groups.Cast<TileGroupElement>();
            RadTileElement tile = (RadTileElement) l.SelectMany(Tge => Tge.Items).Where(x => x.CanFocus).FirstOrDefault();

            if (tile == null)
                return;

            if (FocusedElement == null)
                SetFocus(tile);
        }

        /// <summary>
        /// The AccessibleName is the marker that ProcessCmdKey searches for first, so it counts
        /// even when the tile does not hold real focus. Callers must clear the marker from other
        /// tiles, as the arrow-key path does; otherwise the first marked tile in group order wins.
        /// </summary>
        private void SetFocus(RadTileElement rte)
        {
            rte.BorderWidth = 5;
            rte.BorderColor = Color.Orange;
            rte.AccessibleName = "RadTileElement";
            bool db = rte.Focus();
        }

        /// <summary>
        /// Wraps around: with three groups, index 2 becomes -1 and Groups[0] is returned. A group
        /// missing from Groups also gives index -1, so Groups[0] comes back too.
        /// </summary>
        private TileGroupElement GetNextGroup(TileGroupElement TGE)
        {
            var ind = Groups.IndexOf(TGE);
            if (ind == Groups.Count - 1)
                ind = -1;
            return (TileGroupElement) Groups[ind + 1];
        }

        /// <summary>
        /// Searches the tiles under the group's first child in child order, not column order, and
        /// returns the first tile on the given row whose column is at least the one asked for;
        /// returns null when there is none.
        /// </summary>
        private RadTileElement GetCell(TileGroupElement TGE, int Row, int Column)
        {
            IEnumerable<RadTileElement> itms = TGE.Children[0].Children.Cast<RadTileElement>();
            return itms.Where(x => x.Row == Row && x.Column >= Column).FirstOrDefault();
        }

        class cells
        {
            public int row;
            public int column;
            public RadTileElement rte;
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Keys are handled here only while the panorama itself has focus; otherwise they go
            // straight to the base.
            if (this.Focused != true)
                return base.ProcessCmdKey(ref msg, keyData);

            List<cells> tiles;

            tiles = new List<cells>();

            if (keyData == Keys.Tab)
            {
                // Tab leaves the panorama for the next control in tab order, and returning true
                // stops the key from going further.
                bool db = this.FindForm().GetNextControl(this, true).Focus();
                this.FindForm().GetNextControl(this, true).Select();
                return true;
            }

            else if (new[] { Keys.Right, Keys.Left, Keys.Up, Keys.Down }.Any(it => it == keyData))
            {
                // Col is the running sum of earlier groups' column counts, which turns each tile's
                // in-group column into one global column. Example: if the first group has 3
                // columns, a tile in column 1 of the second group gets column 4, so the arrows
                // cross groups as on one grid.
                int Col = 0;
                foreach (TileGroupElement Tge in Groups.Cast<TileGroupElement>())
                {
                    tiles.AddRange(Tge.Items.Cast<RadTileElement>().Where(ri => ri.CanFocus).Select(ri => new cells() { row = ri.Row, column = ri.Column + Col, rte = ri }));
                    Col += Tge.ColumnsCount;
                }

                if (tiles.Count == 0)
                    return false;

                RadTileElement focused;

                // The marker set by SetFocus is preferred, and real keyboard focus is the
                // fallback.
                focused = (RadTileElement)Groups.Cast<TileGroupElement>().SelectMany(tge => tge.Items).Where(x => x.AccessibleName == "RadTileElement").FirstOrDefault();

                if (focused == null)
                {
                    focused = (RadTileElement)Groups.Cast<TileGroupElement>().SelectMany(tge => tge.Items).Where(x => x.IsFocused).FirstOrDefault();
                }

                if (focused == null)
                    return false;

                cells current = null;

                // A marked tile that cannot take focus is not in the list, so navigation then
                // starts from the first collected tile.
                if (tiles.Any(x => x.rte == focused))
                    current = tiles.First(x => x.rte == focused);
                else
                    current = tiles.First();

                // Row-major order makes FirstOrDefault the nearest match forward and LastOrDefault
                // the nearest match backward.
                tiles = tiles.OrderBy(x => x.row).ThenBy(x => x.column).ToList();
                if (keyData == Keys.Right)
                    current = tiles.Where(x => x.column >= current.column + 1 && x.row >= current.row).FirstOrDefault();

                if (keyData == Keys.Left)
                    current = tiles.Where(x => x.column <= current.column - 1 && x.row == current.row).LastOrDefault();

                if (keyData == Keys.Up)
                    current = tiles.Where(x => x.column <= current.column && x.row <= current.row - 1).LastOrDefault();

                if (keyData == Keys.Down)
                    current = tiles.Where(x => x.column == current.column && x.row >= current.row + 1).FirstOrDefault();

                // With no tile in that direction, focus and the marker stay where they were.
                if (current == null)
                    return false;

                // Every collected tile gets a fully transparent border colour and loses its marker
                // before the new one is set, so only one tile carries the marker; the border width
                // set by SetFocus is left as it is.
                foreach (cells c in tiles)
                {
                    c.rte.BorderColor = Color.FromArgb(0, Color.Green);
                    c.rte.AccessibleName = "";
                }

                SetFocus(current.rte);
                this.PanoramaElement.ScrollToItem(current.rte, 500);

                // Returning false leaves the key unconsumed even though focus has moved.
                return false;
            }

            else if (keyData == Keys.Space || keyData == Keys.Enter)
            {
                RadItem rte;

                // Clicks the marked tile, or the one with real focus, and then still passes the
                // key to the base.
                rte = Groups.Cast<TileGroupElement>().SelectMany(tge => tge.Items.Where(ri => ri.AccessibleName == "RadTileElement")).FirstOrDefault();

                if (rte == null)
                {
                    rte = Groups.Cast<TileGroupElement>().SelectMany(tge => tge.Items.Where(ri => ri.IsFocused)).FirstOrDefault();
                }

                if (rte == null)
                    return false;

                rte.PerformClick();
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }


        /// <summary>
        /// Returns the next item in the group, or else the first item of the next non-empty group,
        /// and null after the last item of the last group. Example: at the end of group 0, with
        /// group 1 empty and group 2 holding items, group 2's first item comes back.
        /// </summary>
        private RadItem GetNextRadItem(RadItem ri, TileGroupElement tge)
        {
            var indx = tge.Items.IndexOf(ri);

            if (indx == tge.Items.Count - 1)
            {
                var gindx = Groups.IndexOf(tge);
                if (gindx == Groups.Count - 1)
                    return null;

                TileGroupElement tg = (TileGroupElement)Groups[++gindx];

                while (tg.Items.Count == 0)
                {
                    if (gindx == Groups.Count - 1)
                        return null;
                    tg = (TileGroupElement)Groups[++gindx];
                }

                return tg.Items[0];
            }
            return tge.Items[indx + 1];
        }

        /// <summary>
        /// Works like GetNextRadItem but backward: it returns the previous item, or else the last
        /// item of the nearest earlier non-empty group, and null before the first item of the first
        /// group.
        /// </summary>
        private RadItem GetPreviousRadItem(RadItem ri, TileGroupElement tge)
        {
            var indx = tge.Items.IndexOf(ri);

            if (indx == 0)
            {
                var gindx = Groups.IndexOf(tge);
                if (gindx == 0)
                    return null;
                TileGroupElement tg = (TileGroupElement)Groups[--gindx];

                while (tg.Items.Count == 0)
                {
                    if (gindx == 0)
                        return null;
                    tg = (TileGroupElement)Groups[--gindx];
                }

                return tg.Items.Last();
            }

            return tge.Items[indx - 1];
        }

        /// <summary>
        /// Builds a strip holding the hidden back button and a large white header label, then adds
        /// it to PanoramaElement. The strip and the label pass mouse input up instead of handling
        /// it, so presses on them reach the panorama.
        /// </summary>
        private void PrepareHeader()
        {
            StackLayoutElement headerBarElement = new StackLayoutElement
            {
                Orientation = Orientation.Horizontal,
                Margin = new Padding(0, 35, 0, 0),
                NotifyParentOnMouseInput = true,
                ShouldHandleMouseInput = false,
                StretchHorizontally = false
            };

            this.backButton = new RadButtonElement { StretchHorizontally = false, Margin = new Padding(40, 0, 28, 0), Visibility=ElementVisibility.Hidden   };
            int count = headerBarElement.Children.Add(this.backButton);

            headerLabel = new LightVisualElement();
            headerLabel.Text = "تغییر بازدیدکننده";
            headerLabel.Font = new Font("Tahoma", 42F, GraphicsUnit.Point);
            headerLabel.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            headerLabel.ForeColor = Color.White;
            headerLabel.TextAlignment = ContentAlignment.MiddleLeft;
            headerLabel.MaxSize = new Size(630, 110);
            headerLabel.NotifyParentOnMouseInput = true;
            headerLabel.ShouldHandleMouseInput = false;
            headerLabel.StretchHorizontally = false;
            int count2 = headerBarElement.Children.Add(headerLabel);
            int count3 = this.PanoramaElement.Children.Add(headerBarElement);
        }

        /// <summary>
        /// Builds a custom title bar with 50-pixel caption buttons that have no fills, and hides
        /// the maximize button, the background fill and the bar's second child. It also subscribes
        /// the pan handler, which drags this control by the bar.
        /// </summary>
        private void PrepareTitleBar()
        {
            this.titleBar = new RadTitleBarElement();

            titleBar.MaximizeButton.Visibility = ElementVisibility.Collapsed;
            titleBar.FillPrimitive.Visibility = ElementVisibility.Hidden;
            titleBar.MaxSize = new Size(0, 30);
            titleBar.Children[1].Visibility = ElementVisibility.Hidden;
            titleBar.CloseButton.Parent.PositionOffset = new SizeF(0, 10);
            titleBar.CloseButton.MinSize = new Size(50, 50);
            titleBar.CloseButton.ButtonFillElement.Visibility = ElementVisibility.Collapsed;
            titleBar.MinimizeButton.MinSize = new Size(50, 50);
            titleBar.MinimizeButton.ButtonFillElement.Visibility = ElementVisibility.Collapsed;
            titleBar.MaximizeButton.MinSize = new Size(50, 50);
            titleBar.MaximizeButton.ButtonFillElement.Visibility = ElementVisibility.Collapsed;
            ValueUpdateResult close = titleBar.CloseButton.SetValue(RadFormElement.IsFormActiveProperty, true);
            ValueUpdateResult min = titleBar.MinimizeButton.SetValue(RadFormElement.IsFormActiveProperty, true);
            ValueUpdateResult max = titleBar.MaximizeButton.SetValue(RadFormElement.IsFormActiveProperty, true);
            // Each handler acts on the form found by FindForm, so the panorama must be hosted on a
            // form when a caption button is used.
            titleBar.Close += new TitleBarSystemEventHandler(titleBar_Close);
            titleBar.Minimize += new TitleBarSystemEventHandler(titleBar_Minimize);
            titleBar.MaximizeRestore += new TitleBarSystemEventHandler(titleBar_MaximizeRestore);
            PanoramaElement.PanGesture += new PanGestureEventHandler(radTilePanel1_PanGesture);
            int count = this.PanoramaElement.Children.Add(titleBar);
        }

        /// <summary>
        /// Builds the file-number search strip: a right-to-left text box showing placeholder text,
        /// followed by its label. The focus handlers below show and clear that placeholder by
        /// comparing against the same literal, so all three copies of the string must stay
        /// identical.
        /// </summary>
        private void PrepareSearchBar()
        {
            StackLayoutElement stack = new StackLayoutElement
            {
                Orientation = Orientation.Horizontal,
                Margin = new Padding(400, 60, 0, 0),
                NotifyParentOnMouseInput = true,
                ShouldHandleMouseInput = false,
                StretchHorizontally = false
            };

            LightVisualElement hostlabel = new LightVisualElement
            {
                RightToLeft = true,
                Text = "شماره پرونده سرپایی",
                Font = new Font("Tahoma", 15F, GraphicsUnit.Point),
                TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias,
                ForeColor = Color.White,
                TextAlignment = ContentAlignment.MiddleLeft,
                MaxSize = new Size(630, 110),
                NotifyParentOnMouseInput = true,
                ShouldHandleMouseInput = false,
                StretchHorizontally = false
            };
            RadTextBoxElement hostSearchText = new RadTextBoxElement
            {
                Text = "کد بیمار وارد شود",
                StretchHorizontally = true,
                Margin = new Padding(0, 0, 0, 0),
                Alignment = ContentAlignment.MiddleCenter,
                MinSize = new Size(300, 10),
                Visibility = ElementVisibility.Visible,
            };

            hostSearchText.TextBoxItem.GotFocus += new EventHandler(TextBoxItem_GotFocus);
            hostSearchText.TextBoxItem.LostFocus += new EventHandler(TextBoxItem_LostFocus);
            hostSearchText.TextBoxItem.TextBoxControl.RightToLeft = RightToLeft.Yes;
            hostSearchText.TextBoxItem.TextBoxControl.TabStop = false;
            int count = stack.Children.Add(hostSearchText);
            int count2 = stack.Children.Add(hostlabel);
            int count3 = this.PanoramaElement.Children.Add(stack);
        }

        /// <summary>
        /// Puts the placeholder back only when the box was left empty.
        /// </summary>
        private void TextBoxItem_LostFocus(object sender, EventArgs e)
        {
            if ((sender as RadTextBoxItem).Text == "")
                (sender as RadTextBoxItem).Text = "کد بیمار وارد شود";
        }

        /// <summary>
        /// Clears the box only while it still shows the placeholder, so typed text is kept; text
        /// typed to match the placeholder exactly is cleared on the next focus.
        /// </summary>
        private void TextBoxItem_GotFocus(object sender, EventArgs e)
        {
            if ((sender as RadTextBoxItem).Text == "کد بیمار وارد شود")
                (sender as RadTextBoxItem).Text = "";
        }

        /// <summary>
        /// Builds the user strip: a greeting label that UserName later overwrites, then an exit
        /// button. This replaces any button that PrepareHeader stored in backButton.
        /// </summary>
        private void PrepareLoginBar()
        {
            StackLayoutElement headerBarElement = new StackLayoutElement
            {
                Orientation = Orientation.Horizontal,
                Margin = new Padding(1000, 60, 0, 0),
                NotifyParentOnMouseInput = true,
                ShouldHandleMouseInput = false,
                StretchHorizontally = false
            };

            UserLabel = new LightVisualElement();
            UserLabel.Text = "کاربر گرامی یا وارد کنید";
            UserLabel.Font = new Font("Tahoma", 15F, GraphicsUnit.Point);
            UserLabel.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            UserLabel.ForeColor = Color.White;
            UserLabel.TextAlignment = ContentAlignment.MiddleLeft;
            UserLabel.MaxSize = new Size(630, 110);
            UserLabel.NotifyParentOnMouseInput = true;
            UserLabel.ShouldHandleMouseInput = false;
            UserLabel.StretchHorizontally = false;
            int count2 = headerBarElement.Children.Add(UserLabel);

            backButton = new RadButtonElement { Text = "خروج", StretchHorizontally = false, Margin = new Padding(0, 0, 0, 0), Visibility = ElementVisibility.Visible };
            backButton.Click += new EventHandler(backButton_Click);
            int count = headerBarElement.Children.Add(backButton);
            PanoramaElement.Children.Add(headerBarElement);
        }

        #region EventHandlers

        private void backButton_Click(object sender, EventArgs e)
        {
            this.FindForm().Close();
        }

        /// <summary>
        /// Switches between maximized and normal; any state other than maximized, minimized
        /// included, becomes maximized.
        /// </summary>
        private void titleBar_MaximizeRestore(object sender, EventArgs args)
        {
            if (this.FindForm().WindowState != FormWindowState.Maximized)
            {
                this.FindForm().WindowState = FormWindowState.Maximized;
            }
            else
            {
                this.FindForm().WindowState = FormWindowState.Normal;
            }
        }

        private void titleBar_Minimize(object sender, EventArgs args)
        {
            this.FindForm().WindowState = FormWindowState.Minimized;
        }

        private void titleBar_Close(object sender, EventArgs args)
        {
            this.FindForm().Close();
        }

        /// <summary>
        /// A pan that begins inside the title bar's bounds sets isFormMoving, and each later pan
        /// event shifts this control's Location by the event offset until the pan ends. Pans
        /// starting elsewhere are marked unhandled. Example: an offset of (12, -4) moves the
        /// control from (100, 50) to (112, 46).
        /// </summary>
        private void radTilePanel1_PanGesture(object sender, PanGestureEventArgs e)
        {
            if (e.IsBegin && this.titleBar.ControlBoundingRectangle.Contains(e.Location))
            {
                this.isFormMoving = true;
            }

            if (this.isFormMoving)
            {
                this.Location = new Point(this.Location.X + e.Offset.Width, this.Location.Y + e.Offset.Height);
            }
            else
            {
                e.Handled = false;
            }

            // Cleared on the end event only after that event's own move has been applied.
            if (e.IsEnd)
            {
                this.isFormMoving = false;
            }
        }

        #endregion
    }
}
