/*
 * Stand-in for Telerik UI for WinForms (Telerik.WinControls.UI): the visual elements (label, button,
 * title bar, text box, stack), the panorama tile screen (RadPanorama with groups of tiles, live tiles),
 * and RadButtonBase/RadButton/RadCheckBox as plain WinForms controls. Only the members that
 * 004_Components calls; the panorama lays out, paints, scrolls, moves focus and raises clicks.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.Layouts;
using Telerik.WinControls.Primitives;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// Nothing in this stub reads MouseWheelBehavior, EnableZooming or AutoArrangeNewTiles; they
    /// are only stored. In Telerik, the Zoom wheel behavior zooms the panorama, and auto-arrange
    /// places new tiles.
    /// </summary>
    public enum PanoramaMouseWheelBehavior { Zoom, ScrollHorizontal }
    public enum HorizontalScrollAlignment { Top, Bottom }
    public enum ContentTransitionType { None, SlideDown, SlideUp, Fade }
    public delegate void TitleBarSystemEventHandler(object sender, EventArgs args);

    public class LightVisualElement : RadItem
    {
        internal static readonly Font DefaultFont = new Font("Tahoma", 9F);
        private Color backColor = Color.Transparent, borderColor = Color.Transparent;
        private int borderWidth = 1;

        public Font Font { get; set; } = DefaultFont;
        public Color ForeColor { get; set; } = Color.Black;
        public Color BackColor { get { return backColor; } set { backColor = value; Changed(); } }
        public Color BorderColor { get { return borderColor; } set { borderColor = value; Changed(); } }
        public int BorderWidth { get { return borderWidth; } set { borderWidth = value; Changed(); } }
        public bool DrawFill { get; set; }
        /// <summary>
        /// GradientStyle is stored but never painted, since PaintElement fills only the solid back
        /// color. Telerik's LightVisualElement draws the gradient this style selects.
        /// </summary>
        public GradientStyles GradientStyle { get; set; }
        public ContentAlignment TextAlignment { get; set; } = ContentAlignment.MiddleCenter;
        public bool TextWrap { get; set; }
        public TextRenderingHint TextRenderingHint { get; set; } = TextRenderingHint.SystemDefault;
        public bool RightToLeft { get; set; }

        protected override Size MeasureOverride(Size available)
        {
            Size s = base.MeasureOverride(available);
            if (Text.Length == 0)
                return s;
            Size t = MeasureText(Text, Font, TextWrap && available.Width > 0 ? available.Width : int.MaxValue);
            return new Size(Math.Max(s.Width, t.Width), Math.Max(s.Height, t.Height));
        }

        /// <summary>Measured by the same engine that paints, so right-to-left text fills its box exactly.</summary>
        internal static Size MeasureText(string text, Font font, int width)
        {
            using (Bitmap b = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(b))
                return Size.Ceiling(g.MeasureString(text, font, width));
        }

        protected override void PaintElement(Graphics g)
        {
            Rectangle r = ControlBoundingRectangle;
            if (DrawFill && backColor.A > 0)
                using (Brush b = new SolidBrush(backColor))
                    g.FillRectangle(b, r);
            PaintText(g, r);
            if (borderWidth > 0 && borderColor.A > 0)
                using (Pen p = new Pen(borderColor, borderWidth) { Alignment = System.Drawing.Drawing2D.PenAlignment.Inset })
                    g.DrawRectangle(p, r.X, r.Y, r.Width - 1, r.Height - 1);
        }

        protected void PaintText(Graphics g, Rectangle r)
        {
            if (Text.Length == 0)
                return;
            string a = TextAlignment.ToString();
            using (StringFormat f = new StringFormat())
            using (Brush b = new SolidBrush(ForeColor))
            {
                f.Alignment = a.EndsWith("Left") ? StringAlignment.Near : a.EndsWith("Right") ? StringAlignment.Far : StringAlignment.Center;
                f.LineAlignment = a.StartsWith("Top") ? StringAlignment.Near : a.StartsWith("Bottom") ? StringAlignment.Far : StringAlignment.Center;
                if (RightToLeft)
                    f.FormatFlags |= StringFormatFlags.DirectionRightToLeft;
                if (!TextWrap)
                    f.FormatFlags |= StringFormatFlags.NoWrap;
                g.TextRenderingHint = TextRenderingHint;
                Padding p = Padding;
                // A left-to-right mark keeps Persian text of a left-to-right element at the side its alignment names.
                g.DrawString(RightToLeft ? Text : "\u200E" + Text, Font, b, new RectangleF(r.X + p.Left, r.Y + p.Top, r.Width - p.Horizontal, r.Height - p.Vertical), f);
            }
        }
    }

    public class StackLayoutElement : LightVisualElement
    {
        public Orientation Orientation { get; set; } = Orientation.Horizontal;
        protected override Size MeasureOverride(Size available) { return Stack.Measure(this, Orientation, available); }
        protected override void ArrangeOverride(Rectangle content) { Stack.Arrange(this, Orientation, content); }
    }

    public class RadButtonElement : LightVisualElement
    {
        public FillPrimitive ButtonFillElement { get; } = new FillPrimitive { BackColor = Color.Gainsboro };

        protected override void InitializeFields()
        {
            CanFocus = true;
            Padding = new Padding(8, 3, 8, 3);
        }

        protected override void PaintElement(Graphics g)
        {
            if (ButtonFillElement.Visibility == ElementVisibility.Visible)
                using (Brush b = new SolidBrush(ButtonFillElement.BackColor))
                    g.FillRectangle(b, ControlBoundingRectangle);
            base.PaintElement(g);
        }
    }

    public class RadFormElement : RadItem
    {
        public static readonly RadProperty IsFormActiveProperty = new RadProperty("IsFormActive");
    }

    /// <summary>Children: [0] the fill, [1] the caption, [2] the strip of system buttons; the buttons raise the events.</summary>
    public class RadTitleBarElement : LightVisualElement
    {
        public event TitleBarSystemEventHandler Close, Minimize, MaximizeRestore;
        public FillPrimitive FillPrimitive { get; private set; }
        public RadButtonElement MinimizeButton { get; private set; }
        public RadButtonElement MaximizeButton { get; private set; }
        public RadButtonElement CloseButton { get; private set; }

        protected override void CreateChildElements()
        {
            Children.Add(FillPrimitive = new FillPrimitive());
            Children.Add(new LightVisualElement { TextAlignment = ContentAlignment.MiddleLeft, ForeColor = Color.White });
            StackLayoutPanel buttons = new StackLayoutPanel { StretchHorizontally = false, Alignment = ContentAlignment.TopRight };
            buttons.Children.Add(MinimizeButton = new RadButtonElement { Text = "_", ForeColor = Color.White });
            buttons.Children.Add(MaximizeButton = new RadButtonElement { Text = "□", ForeColor = Color.White });
            buttons.Children.Add(CloseButton = new RadButtonElement { Text = "×", ForeColor = Color.White });
            Children.Add(buttons);
            MinimizeButton.Click += (s, e) => Minimize?.Invoke(this, e);
            MaximizeButton.Click += (s, e) => MaximizeRestore?.Invoke(this, e);
            CloseButton.Click += (s, e) => Close?.Invoke(this, e);
        }
    }

    /// <summary>Hosts a real TextBox on the panorama at the item's bounds.</summary>
    public class RadTextBoxItem : RadItem
    {
        public event EventHandler GotFocus, LostFocus;
        public TextBox TextBoxControl { get; } = new TextBox();

        public RadTextBoxItem()
        {
            TextBoxControl.GotFocus += (s, e) => GotFocus?.Invoke(this, e);
            TextBoxControl.LostFocus += (s, e) => LostFocus?.Invoke(this, e);
        }

        public override string Text { get { return TextBoxControl.Text; } set { TextBoxControl.Text = value; } }

        protected override Size MeasureOverride(Size available) { return new Size(100, TextBoxControl.PreferredHeight); }

        protected override void ArrangeOverride(Rectangle content)
        {
            Control host = Host;
            if (host != null && TextBoxControl.Parent != host)
            {
                host.Controls.Add(TextBoxControl);
                TextBoxControl.TabIndex = 0;
            }
            TextBoxControl.Bounds = ControlBoundingRectangle;
        }
    }

    public class RadTextBoxElement : LightVisualElement
    {
        public RadTextBoxItem TextBoxItem { get; } = new RadTextBoxItem();
        public RadTextBoxElement() { Children.Add(TextBoxItem); }
        public override string Text { get { return TextBoxItem.Text; } set { TextBoxItem.Text = value; } }
        protected override Size MeasureOverride(Size available) { return TextBoxItem.Measure(available); }
    }

    public class RadTileElement : LightVisualElement
    {
        public int Row { get; set; }
        public int Column { get; set; }

        protected override void InitializeFields()
        {
            CanFocus = true;
            DrawFill = true;
            BackColor = Color.FromArgb(27, 161, 226);
            ForeColor = Color.White;
            Font = new Font("Tahoma", 11F);
            TextWrap = true;
        }
    }

    /// <summary>A tile whose Items are laid over its face (no transitions are played).</summary>
    public class RadLiveTileElement : RadTileElement
    {
        private RadItemCollection items;
        public RadItemCollection Items => items ?? (items = new RadItemCollection(this));
        public ContentTransitionType TransitionType { get; set; }
        public bool EnableAnimations { get; set; }
    }

    /// <summary>A captioned group; Children[0] holds its tiles on a grid of cells by Row and Column.</summary>
    public class TileGroupElement : LightVisualElement
    {
        internal const int Cell = 120, Gap = 8, Header = 36;
        public RadItemCollection Items { get; }
        public int ColumnsCount => Items.OfType<RadTileElement>().Select(t => t.Column + 1).DefaultIfEmpty(1).Max();

        public TileGroupElement()
        {
            TileLayout layout = new TileLayout();
            Children.Add(layout);
            Items = new RadItemCollection(layout);
            ForeColor = Color.White;
            Font = new Font("Tahoma", 14F);
            TextAlignment = ContentAlignment.TopLeft;
            Margin = new Padding(0, 0, 40, 0);
        }

        protected override Size MeasureOverride(Size available)
        {
            Size s = Children[0].Measure(available);
            return new Size(Math.Max(s.Width, MeasureText(Text, Font, int.MaxValue).Width), s.Height + Header);
        }

        protected override void ArrangeOverride(Rectangle content)
        {
            Children[0].Arrange(new Rectangle(content.X, content.Y + Header, Children[0].DesiredSize.Width, Children[0].DesiredSize.Height));
        }

        private class TileLayout : RadElement
        {
            protected override Size MeasureOverride(Size available)
            {
                int rows = 0, cols = 0;
                foreach (RadTileElement t in Children.OfType<RadTileElement>())
                {
                    t.Measure(new Size(Cell, Cell));
                    rows = Math.Max(rows, t.Row + 1);
                    cols = Math.Max(cols, t.Column + 1);
                }
                return new Size(cols * (Cell + Gap), rows * (Cell + Gap));
            }

            protected override void ArrangeOverride(Rectangle content)
            {
                foreach (RadTileElement t in Children.OfType<RadTileElement>())
                    t.Arrange(new Rectangle(content.X + t.Column * (Cell + Gap), content.Y + t.Row * (Cell + Gap), Cell, Cell));
            }
        }
    }

    /// <summary>Children[0] is the strip of groups; every other child is laid over the top left at its margin.</summary>
    public class RadPanoramaElement : LightVisualElement
    {
        private readonly StackLayoutPanel groupStrip = new StackLayoutPanel();
        internal int ScrollOffset;
        public event PanGestureEventHandler PanGesture;
        public RadItemCollection Groups { get; }

        public RadPanoramaElement()
        {
            Children.Add(groupStrip);
            Groups = new RadItemCollection(groupStrip);
        }

        internal int ContentWidth => groupStrip.DesiredSize.Width + 40;

        protected override void ArrangeOverride(Rectangle content)
        {
            int top = content.Y;
            foreach (RadElement c in Children.Where(c => c != groupStrip))
            {
                if (c.Visibility == ElementVisibility.Collapsed)
                    continue;
                c.Arrange(new Rectangle(content.X + c.Margin.Left, content.Y + c.Margin.Top,
                    c.StretchHorizontally ? content.Width - c.Margin.Horizontal : c.DesiredSize.Width, c.DesiredSize.Height));
                top = Math.Max(top, c.ControlBoundingRectangle.Bottom);
            }
            groupStrip.Arrange(new Rectangle(content.X + 20 - ScrollOffset, top + 10, groupStrip.DesiredSize.Width, groupStrip.DesiredSize.Height));
        }

        /// <summary>Scrolls sideways just far enough that the item is in view (no animation).</summary>
        public void ScrollToItem(RadItem item, int duration)
        {
            Control host = Host;
            Rectangle r = item.ControlBoundingRectangle;
            if (host == null)
                return;
            if (r.Right > host.ClientSize.Width)
                ScrollOffset += r.Right - host.ClientSize.Width + 20;
            else if (r.Left < 0)
                ScrollOffset += r.Left - 20;
            Changed();
        }

        internal void OnPanGesture(PanGestureEventArgs e) { PanGesture?.Invoke(this, e); }
    }

    /// <summary>The tile screen: the element tree is laid out on layout, painted on paint; arrows stay with the control.</summary>
    public class RadPanorama : Control
    {
        private readonly HScrollBar scrollBar = new HScrollBar { Dock = DockStyle.Bottom, Visible = false, TabStop = false, TabIndex = 1000 };
        private bool inLayout;
        private Point? panFrom;

        public RadPanorama()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint
                     | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            BackColor = Color.FromArgb(31, 52, 76);
            PanoramaElement = new RadPanoramaElement();
            PanoramaElement.host = this;
            scrollBar.ValueChanged += (s, e) => { PanoramaElement.ScrollOffset = scrollBar.Value; RequestLayout(); };
            Controls.Add(scrollBar);
        }

        public bool AutoArrangeNewTiles { get; set; }
        public bool EnableZooming { get; set; }
        public PanoramaMouseWheelBehavior MouseWheelBehavior { get; set; }
        public HorizontalScrollAlignment ScrollBarAlignment
        {
            get { return scrollBar.Dock == DockStyle.Top ? HorizontalScrollAlignment.Top : HorizontalScrollAlignment.Bottom; }
            set { scrollBar.Dock = value == HorizontalScrollAlignment.Top ? DockStyle.Top : DockStyle.Bottom; }
        }
        public RadPanoramaElement PanoramaElement { get; }
        public RadItemCollection Groups => PanoramaElement.Groups;
        public RadElement FocusedElement { get; internal set; }

        internal void RequestLayout()
        {
            if (!inLayout)
                PerformLayout();
            Invalidate();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            if (inLayout)
                return;
            inLayout = true;
            try
            {
                Rectangle r = ClientRectangle;
                PanoramaElement.Measure(r.Size);
                int max = Math.Max(0, PanoramaElement.ContentWidth - r.Width);
                PanoramaElement.ScrollOffset = Math.Max(0, Math.Min(PanoramaElement.ScrollOffset, max));
                scrollBar.Visible = max > 0;
                scrollBar.Maximum = PanoramaElement.ContentWidth;
                scrollBar.LargeChange = Math.Max(1, r.Width);
                scrollBar.Value = PanoramaElement.ScrollOffset;
                base.OnLayout(e);
                if (scrollBar.Visible)
                    r.Height -= scrollBar.Height;
                PanoramaElement.Arrange(r);
            }
            finally
            {
                inLayout = false;
            }
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            PanoramaElement.Paint(e.Graphics);
        }

        protected override bool IsInputKey(Keys keyData)
        {
            return keyData == Keys.Left || keyData == Keys.Right || keyData == Keys.Up || keyData == Keys.Down || base.IsInputKey(keyData);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            // The wheel always scrolls sideways by its delta, so one notch of 120 moves the strip
            // 120 pixels. OnLayout then clamps the offset to between 0 and ContentWidth minus the
            // client width.
            PanoramaElement.ScrollOffset -= e.Delta;
            RequestLayout();
        }

        /// <summary>A click goes to the innermost item under the mouse that handles mouse input.</summary>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            RadElement el = PanoramaElement.HitTest(e.Location);
            while (el != null && !(el is RadItem && el.ShouldHandleMouseInput && el != PanoramaElement))
                el = el.Parent;
            (el as RadItem)?.PerformClick();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            panFrom = e.Location;
            PanoramaElement.OnPanGesture(new PanGestureEventArgs { IsBegin = true, Location = e.Location });
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (panFrom == null)
                return;
            Size offset = new Size(e.X - panFrom.Value.X, e.Y - panFrom.Value.Y);
            PanoramaElement.OnPanGesture(new PanGestureEventArgs { Location = e.Location, Offset = offset });
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            panFrom = null;
            PanoramaElement.OnPanGesture(new PanGestureEventArgs { IsEnd = true, Location = e.Location });
        }
    }

    public class RadButtonBase : Button
    {
        public ContentAlignment ImageAlignment { get { return ImageAlign; } set { ImageAlign = value; } }
    }

    public class RadButton : RadButtonBase { }

    public class RadCheckBox : CheckBox { }
}
