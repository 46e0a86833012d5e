/*
 * Holds the per-column settings for code-with-label cells: the text and button widths, the button
 * text, the label font and color, the stacked or side-by-side layout, the enable mode and the
 * callbacks. Cells read these settings while painting, and they copy them onto the editing control
 * each time an edit begins.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.UI;
namespace Components
{
    public class obneniaDataGridViewTextAndButtonAndLabelColumn : obneniaDataGridViewColumn
    {
        /// <summary>
        /// When set, this callback receives the row index and the cell style and may change its
        /// ForeColor; that color then replaces LabelColor for the first label. SetLabel2ForColor
        /// does the same for the second label, in the stacked layout only.
        /// </summary>
        public Action<int, DataGridViewCellStyle> SetLabelForColor;
        public Action<int, DataGridViewCellStyle> SetLabel2ForColor;
        private int btnWidth = 0;
        private string btntext = "";
        /// <summary>
        /// In side-by-side painting, the width left over after this many pixels is the area where
        /// the label is drawn.
        /// </summary>
        private int tbWidth = 100;
        private TextAndButtonAndLabelControl.CSStyle cs = TextAndButtonAndLabelControl.CSStyle.Vertical;
        public TextAndButtonAndLabelControl.EnableMode Enability = TextAndButtonAndLabelControl.EnableMode.EnableTextAndButtonAndLabel;
        /// <summary>
        /// Passed to the editing control, which calls it with its combined text and the row index
        /// when the button is clicked.
        /// </summary>
        public TextAndButtonAndLabelControl.ButtonClick OnButtonClick;

        public obneniaDataGridViewTextAndButtonAndLabelColumn()
        {
            CellTemplate = new obneniaDataGridViewTextAndButtonAndLabelCell();
         
        }

        public override DataGridViewCell CellTemplate
        {
            get
            {
                // Returns the template held by the column, so changes to it apply to new rows.
                return base.CellTemplate;
            }
        }

        [Category("obnenia")]
        [Browsable(true)]
        public int ButtonWidth
        {
            get { return btnWidth; }
            set { btnWidth = value; }
        }

        public string ButtonText
        {
            get { return btntext; }
            set { btntext = value; }
        }

        [Browsable(true)]
        [Category("obnenia")]
        public int TextBoxWidth
        {
            get { return tbWidth; }
            set { tbWidth = value; }
        }

        public Font LabelFont { get; set; }

        public Color LabelColor { get; set; }

        public TextAndButtonAndLabelControl.CSStyle SideStyle
        {
            get
            {
                return cs;
            }
            set
            {
                cs = value;
            }
        }

        /// <summary>
        /// Copied onto the editing control when an edit begins.
        /// </summary>
        public bool AllowLeftEmpty { get; set; }
    }
}
