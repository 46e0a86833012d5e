/*
 * Builds a dashboard tile that lays a bottom-aligned, semi-transparent title band over the tile's
 * own content. The band holds a wrapped control title above a row with an example title on the
 * left and a collapsed marker element on the right. CreateChildElements assembles that element
 * tree once, and the read-only properties hand the title and marker elements to callers, who set
 * their text and show the marker. The string properties such as Category, Path and SourceFilesPath
 * only store values for other code. ExcludeList is one static array shared by every tile.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Text;
using Telerik.WinControls.Layouts;
using Telerik.WinControls.Primitives;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace Telerik.QuickStart.WinControls 
{
    public class ModernLiveTileElement : RadLiveTileElement
    {
        private string category;
        private LightVisualElement controlTitle;
        private string description;
        private string[] exampleFiles;
        private string[] exampleFilesVB;
        private System.Windows.Forms.Control exampleForm;
        private LightVisualElement exampleTitle;
        private string exampleTypeName;
        private Type formType;
        private LightVisualElement mainTitleElement;
        private LightVisualElement newExampleElement;
        private string path;
        private string sourceFilesPath;
        /// <summary>
        /// Shared by all tiles, so assigning ExcludeList replaces this one array for every
        /// instance, not for a single tile.
        /// </summary>
        static string[] excludeList = new string[]{"DataVisualization", "Telerik.NetAdvantage.Installer", "NetAdvantageInstaller.Initialization"};

        public ModernLiveTileElement()
        {
        }

        /// <summary>
        /// Runs the base setup first, then nests the elements: mainTitleElement in Items, a
        /// vertical stack inside it, controlTitle and a dock panel inside the stack, and
        /// exampleTitle and newExampleElement inside the dock panel.
        /// </summary>
        protected override void CreateChildElements()
        {
            base.CreateChildElements();
            this.mainTitleElement = new LightVisualElement();
            this.mainTitleElement.DrawFill = true;
            this.mainTitleElement.StretchVertically = false;
            this.mainTitleElement.Alignment = System.Drawing.ContentAlignment.BottomCenter;
            this.mainTitleElement.GradientStyle = Telerik.WinControls.GradientStyles.Solid;
            // An alpha of 130 out of 255 lets the tile content show through the green band, and
            // ZIndex 1 draws the band above the base tile's children.
            this.mainTitleElement.BackColor = System.Drawing.Color.FromArgb(130, 0, 149, 48);
            this.mainTitleElement.ZIndex = 1;
            // The title elements ignore the mouse throughout, so clicks and hover reach the tile
            // itself.
            this.mainTitleElement.ShouldHandleMouseInput = false;
            this.mainTitleElement.Padding = new Padding(7, 7, 0, 10);
            this.mainTitleElement.Font = new Font("Arial", 11.0F, FontStyle.Bold);
            this.Items.Add(this.mainTitleElement);
            this.TransitionType = ContentTransitionType.SlideDown;
            this.EnableAnimations = false;
            StackLayoutPanel element = new StackLayoutPanel();
            element.Orientation = Orientation.Vertical;
            element.ShouldHandleMouseInput = false;
            int index = this.mainTitleElement.Children.Add((RadElement)element);

            this.controlTitle = new LightVisualElement();
            this.controlTitle.Font = new Font("Arial", 12.0F, FontStyle.Bold);
            this.controlTitle.DrawFill = false;
            this.controlTitle.TextAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.controlTitle.ShouldHandleMouseInput = false;
            this.controlTitle.TextWrap = true;
            element.Children.Add((RadElement)this.controlTitle);

            // Holds the example title and the new-example marker on one row beneath the control
            // title.
            DockLayoutPanel dockLayoutPanel = new DockLayoutPanel();
            
            dockLayoutPanel.ShouldHandleMouseInput = false;
            int num = element.Children.Add((RadElement)dockLayoutPanel);

            this.exampleTitle = new LightVisualElement();
            this.exampleTitle.Font = new Font("Arial", 12.0F, FontStyle.Bold);
            this.exampleTitle.DrawFill = false;
            this.exampleTitle.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.exampleTitle.ShouldHandleMouseInput = false;
            this.exampleTitle.TextWrap = true;
            int index1 = ((RadElement)dockLayoutPanel).Children.Add((RadElement)this.exampleTitle);
            DockLayoutPanel.SetDock(exampleTitle, Dock.Left);

            this.newExampleElement = new LightVisualElement();

            this.newExampleElement.StretchHorizontally = false;
            this.newExampleElement.StretchVertically = false;
            this.newExampleElement.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.newExampleElement.Padding = new Padding(0, 4, 10, 0);
            // Collapsed rather than hidden, so the marker takes no room until a caller sets its
            // Visibility through NewExampleElement.
            this.newExampleElement.Visibility = ElementVisibility.Collapsed;

            dockLayoutPanel.Children.Add((RadElement)this.newExampleElement);
            DockLayoutPanel.SetDock(this.newExampleElement, Dock.Right);
        }

        /// <summary>
        /// Detaches itself before clearing the field, so the disposed control no longer references
        /// this tile and the tile no longer holds the control.
        /// </summary>
        private void exampleForm_Disposed(object sender, EventArgs e)
        {
            this.exampleForm.Disposed -= new EventHandler(this.exampleForm_Disposed);
            this.exampleForm = (System.Windows.Forms.Control)null;
        }

        protected override void InitializeFields()
        {
            base.InitializeFields();
            // Keeps the tile from taking keyboard focus.
            this.CanFocus = false;
        }

        /// <summary>
        /// Strips markup by counting '&lt;' and '&gt;' (codes 60 and 62) as a depth, keeping
        /// characters only while the depth is zero or below and never keeping the brackets. For
        /// example, "a&lt;b&gt;c&lt;/b&gt;" gives "ac". A stray '&gt;' drives the depth negative,
        /// so in "x&gt;y&lt;z" the '&lt;' only brings it back to zero and the result is "xyz". Null
        /// or empty input returns String.Empty.
        /// </summary>
        private string ParseHTML(string text)
        {
            if (string.IsNullOrEmpty(text))
                return string.Empty;

            StringBuilder stringBuilder = new StringBuilder(text.Length);
            int num = 0;

            for (int index = 0; index < text.Length; ++index)
            {
                if ((int)text[index] == 60)
                    ++num;
                else if ((int)text[index] == 62)
                    --num;
                else if (num <= 0)
                    stringBuilder.Append(text[index]);
            }

            return stringBuilder.ToString();
        }

        public string Category
        {
            get
            {
                return this.category;
            }
            set
            {
                this.category = value;
            }
        }

        public LightVisualElement ControlTitle
        {
            get
            {
                return this.controlTitle;
            }
        }

        public LightVisualElement ExampleTitle
        {
            get
            {
                return this.exampleTitle;
            }
        }

        public string ExampleTypeName
        {
            get
            {
                return this.exampleTypeName;
            }
            set
            {
                this.exampleTypeName = value;
            }
        }

        /// <summary>
        /// The getter returns the shared array itself, so changes to its elements affect every
        /// tile.
        /// </summary>
        public static string[] ExcludeList
        {
            get { return ModernLiveTileElement.excludeList; }
            set { ModernLiveTileElement.excludeList = value; }
        }

        /// <summary>
        /// Gets the main title element that displays the name of the example.
        /// </summary>
        public LightVisualElement MainTitleElement
        {
            get
            {
                return this.mainTitleElement;
            }
        }

        /// <summary>
        /// Gets the element that indicates whether an example is new or not.
        /// </summary>
        public LightVisualElement NewExampleElement
        {
            get { return this.newExampleElement; }
        }
       
        public string Path
        {
            get
            {
                return this.path;
            }
            set
            {
                this.path = value;
            }
        }

        public string SourceFilesPath
        {
            get
            {
                return this.sourceFilesPath;
            }
            set
            {
                this.sourceFilesPath = value;
            }
        }
    }
}
