/*
 * Stand-in for Telerik UI for WinForms (Telerik.WinControls): the element tree of its controls, i.e.
 * RadElement/RadItem with children, visibility, margins, min/max sizes, stretch and alignment, a plain
 * measure/arrange pass, painting with GDI+, focus and clicks, and the layout panels that 004 builds.
 * Only the members that 004_Components calls.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.Layouts;
using Telerik.WinControls.UI;

namespace Telerik.WinControls
{
    public enum ElementVisibility { Visible, Hidden, Collapsed }
    public enum GradientStyles { Solid, Linear }
    public enum ValueUpdateResult { NotUpdated, Updated }

    public class RadProperty
    {
        public readonly string Name;
        public RadProperty(string name) { Name = name; }
    }

    public delegate void PanGestureEventHandler(object sender, PanGestureEventArgs e);

    public class PanGestureEventArgs : HandledEventArgs
    {
        public bool IsBegin, IsEnd;
        public Point Location;
        public Size Offset;
        public PanGestureEventArgs() : base(true) { }
    }

    public class RadElementCollection : Collection<RadElement>
    {
        private readonly RadElement owner;
        public RadElementCollection(RadElement owner) { this.owner = owner; }
        public new int Add(RadElement element) { base.Add(element); return Count - 1; }
        protected override void InsertItem(int index, RadElement item)
        {
            item.Parent = owner;
            base.InsertItem(index, item);
            owner.Changed();
        }
        protected override void RemoveItem(int index)
        {
            this[index].Parent = null;
            base.RemoveItem(index);
            owner.Changed();
        }
    }

    /// <summary>Items of an element (tiles of a group, groups of a panorama): they live in the children of <c>host</c>.</summary>
    public class RadItemCollection : Collection<RadItem>
    {
        private readonly RadElement host;
        public RadItemCollection(RadElement host) { this.host = host; }
        protected override void InsertItem(int index, RadItem item)
        {
            base.InsertItem(index, item);
            host.Children.Add(item);
        }
        protected override void RemoveItem(int index)
        {
            host.Children.Remove(this[index]);
            base.RemoveItem(index);
        }
    }

    public class RadElement
    {
        private ElementVisibility visibility;
        internal Control host;
        internal Dock dock;
        private readonly System.Collections.Generic.Dictionary<RadProperty, object> values = new System.Collections.Generic.Dictionary<RadProperty, object>();

        public RadElement()
        {
            Children = new RadElementCollection(this);
            InitializeFields();
            CreateChildElements();
        }

        protected virtual void InitializeFields() { }
        protected virtual void CreateChildElements() { }

        public RadElementCollection Children { get; }
        public RadElement Parent { get; internal set; }
        public ElementVisibility Visibility { get { return visibility; } set { visibility = value; Changed(); } }
        public Padding Margin { get; set; }
        public Padding Padding { get; set; }
        public Size MinSize { get; set; }
        /// <summary>A zero width or height means no limit.</summary>
        public Size MaxSize { get; set; }
        public bool StretchHorizontally { get; set; } = true;
        public bool StretchVertically { get; set; } = true;
        public ContentAlignment Alignment { get; set; } = ContentAlignment.MiddleCenter;
        public int ZIndex { get; set; }
        public bool ShouldHandleMouseInput { get; set; } = true;
        public bool NotifyParentOnMouseInput { get; set; }
        public SizeF PositionOffset { get; set; }
        public Size DesiredSize { get; private set; }
        /// <summary>Bounds in the coordinates of the hosting control, set by the last layout pass.</summary>
        public Rectangle ControlBoundingRectangle { get; private set; }

        /// <summary>
        /// The value only goes into a dictionary that nothing reads, so setting a property through
        /// SetValue (visibility, for one) changes neither layout nor painting here. In Telerik,
        /// SetValue sets the element's actual property.
        /// </summary>
        public ValueUpdateResult SetValue(RadProperty property, object value)
        {
            values[property] = value;
            return ValueUpdateResult.Updated;
        }

        internal Control Host
        {
            get
            {
                for (RadElement e = this; e != null; e = e.Parent)
                    if (e.host != null)
                        return e.host;
                return null;
            }
        }

        /// <summary>
        /// Only a RadPanorama host is asked for a new layout; under any other host a change
        /// triggers no relayout. Telerik invalidates layout in any RadControl.
        /// </summary>
        internal void Changed()
        {
            (Host as RadPanorama)?.RequestLayout();
        }

        public Size Measure(Size available)
        {
            if (visibility == ElementVisibility.Collapsed)
                return DesiredSize = Size.Empty;
            Size s = MeasureOverride(new Size(available.Width - Padding.Horizontal, available.Height - Padding.Vertical));
            return DesiredSize = Clamp(new Size(s.Width + Padding.Horizontal, s.Height + Padding.Vertical));
        }

        private Size Clamp(Size s)
        {
            s = new Size(Math.Max(s.Width, MinSize.Width), Math.Max(s.Height, MinSize.Height));
            return new Size(MaxSize.Width > 0 ? Math.Min(s.Width, MaxSize.Width) : s.Width,
                            MaxSize.Height > 0 ? Math.Min(s.Height, MaxSize.Height) : s.Height);
        }

        protected virtual Size MeasureOverride(Size available)
        {
            Size s = Size.Empty;
            foreach (RadElement c in Children)
            {
                Size d = c.Measure(available);
                s = new Size(Math.Max(s.Width, d.Width + c.Margin.Horizontal), Math.Max(s.Height, d.Height + c.Margin.Vertical));
            }
            return s;
        }

        public void Arrange(Rectangle r)
        {
            r.Offset(Point.Round(new PointF(PositionOffset.Width, PositionOffset.Height)));
            ControlBoundingRectangle = r;
            ArrangeOverride(new Rectangle(r.X + Padding.Left, r.Y + Padding.Top, r.Width - Padding.Horizontal, r.Height - Padding.Vertical));
        }

        protected virtual void ArrangeOverride(Rectangle content)
        {
            foreach (RadElement c in Children)
                Place(c, content);
        }

        /// <summary>Puts a child into a slot: stretched, or at its desired size aligned by its Alignment.</summary>
        protected internal static void Place(RadElement c, Rectangle slot)
        {
            if (c.visibility == ElementVisibility.Collapsed)
                return;
            slot = new Rectangle(slot.X + c.Margin.Left, slot.Y + c.Margin.Top, slot.Width - c.Margin.Horizontal, slot.Height - c.Margin.Vertical);
            Size s = c.Clamp(new Size(c.StretchHorizontally ? slot.Width : Math.Min(c.DesiredSize.Width, slot.Width),
                                      c.StretchVertically ? slot.Height : Math.Min(c.DesiredSize.Height, slot.Height)));
            string a = c.Alignment.ToString();
            int x = a.EndsWith("Left") ? slot.X : a.EndsWith("Right") ? slot.Right - s.Width : slot.X + (slot.Width - s.Width) / 2;
            int y = a.StartsWith("Top") ? slot.Y : a.StartsWith("Bottom") ? slot.Bottom - s.Height : slot.Y + (slot.Height - s.Height) / 2;
            c.Arrange(new Rectangle(x, y, s.Width, s.Height));
        }

        internal void Paint(Graphics g)
        {
            if (visibility != ElementVisibility.Visible)
                return;
            PaintElement(g);
            foreach (RadElement c in Children.OrderBy(c => c.ZIndex))
                c.Paint(g);
        }

        protected virtual void PaintElement(Graphics g) { }

        /// <summary>The deepest visible element under the point.</summary>
        internal RadElement HitTest(Point p)
        {
            if (visibility != ElementVisibility.Visible || !ControlBoundingRectangle.Contains(p))
                return null;
            foreach (RadElement c in Children.OrderByDescending(c => c.ZIndex))
            {
                RadElement hit = c.HitTest(p);
                if (hit != null)
                    return hit;
            }
            return this;
        }
    }

    public class RadItem : RadElement
    {
        private string text = "";
        public event EventHandler Click;
        public virtual string Text { get { return text; } set { text = value ?? ""; Changed(); } }
        public string AccessibleName { get; set; }
        public bool CanFocus { get; set; }

        public bool IsFocused => (Host as RadPanorama)?.FocusedElement == this;

        /// <summary>
        /// Focus succeeds only when the host is a RadPanorama and returns false under any other
        /// host. In Telerik, a focusable item in any RadControl can take focus.
        /// </summary>
        public bool Focus()
        {
            RadPanorama p = Host as RadPanorama;
            if (p == null || !CanFocus)
                return false;
            p.FocusedElement = this;
            p.Focus();
            Changed();
            return true;
        }

        public void PerformClick() { OnClick(EventArgs.Empty); }
        protected virtual void OnClick(EventArgs e) { Click?.Invoke(this, e); }
    }
}

namespace Telerik.WinControls.Primitives
{
    public class FillPrimitive : RadElement
    {
        public Color BackColor { get; set; } = Color.FromArgb(60, 60, 60);
        /// <summary>
        /// Paints a solid fill of BackColor only, with no gradient, whereas Telerik's FillPrimitive
        /// also draws gradient fills.
        /// </summary>
        protected override void PaintElement(Graphics g)
        {
            using (Brush b = new SolidBrush(BackColor))
                g.FillRectangle(b, ControlBoundingRectangle);
        }
    }
}

namespace Telerik.WinControls.Layouts
{
    public enum Dock { Left, Top, Right, Bottom, Fill }

    /// <summary>Children one after another along Orientation, each at its desired length.</summary>
    public class StackLayoutPanel : RadElement
    {
        public Orientation Orientation { get; set; } = Orientation.Horizontal;
        protected override Size MeasureOverride(Size available) { return Stack.Measure(this, Orientation, available); }
        protected override void ArrangeOverride(Rectangle content) { Stack.Arrange(this, Orientation, content); }
    }

    /// <summary>Left-docked children from the left, right-docked from the right, the others in between.</summary>
    public class DockLayoutPanel : RadElement
    {
        public static void SetDock(RadElement element, Dock dock) { element.dock = dock; }

        protected override Size MeasureOverride(Size available)
        {
            Size s = Size.Empty;
            foreach (RadElement c in Children)
            {
                Size d = c.Measure(available);
                s = new Size(s.Width + d.Width + c.Margin.Horizontal, Math.Max(s.Height, d.Height + c.Margin.Vertical));
            }
            return s;
        }

        /// <summary>
        /// Only Left and Right claim an edge here. Top, Bottom and Fill children all get whatever
        /// space is left at their turn. Telerik's DockLayoutPanel docks Top and Bottom children to
        /// those edges.
        /// </summary>
        protected override void ArrangeOverride(Rectangle content)
        {
            foreach (RadElement c in Children)
            {
                int w = c.DesiredSize.Width + c.Margin.Horizontal;
                if (c.dock == Dock.Left)
                {
                    Place(c, new Rectangle(content.X, content.Y, w, content.Height));
                    content = new Rectangle(content.X + w, content.Y, content.Width - w, content.Height);
                }
                else if (c.dock == Dock.Right)
                {
                    Place(c, new Rectangle(content.Right - w, content.Y, w, content.Height));
                    content.Width -= w;
                }
                else
                    Place(c, content);
            }
        }
    }

    internal static class Stack
    {
        internal static Size Measure(RadElement e, Orientation o, Size available)
        {
            Size s = Size.Empty;
            foreach (RadElement c in e.Children)
            {
                Size d = c.Measure(available);
                d = new Size(d.Width + c.Margin.Horizontal, d.Height + c.Margin.Vertical);
                s = o == Orientation.Horizontal ? new Size(s.Width + d.Width, Math.Max(s.Height, d.Height))
                                                : new Size(Math.Max(s.Width, d.Width), s.Height + d.Height);
            }
            return s;
        }

        internal static void Arrange(RadElement e, Orientation o, Rectangle content)
        {
            int pos = o == Orientation.Horizontal ? content.X : content.Y;
            foreach (RadElement c in e.Children)
            {
                int len = o == Orientation.Horizontal ? c.DesiredSize.Width + c.Margin.Horizontal : c.DesiredSize.Height + c.Margin.Vertical;
                if (o == Orientation.Horizontal)
                    RadElement.Place(c, new Rectangle(pos, content.Y, len, content.Height));
                else
                    RadElement.Place(c, new Rectangle(content.X, pos, content.Width, len));
                pos += len;
            }
        }
    }
}
