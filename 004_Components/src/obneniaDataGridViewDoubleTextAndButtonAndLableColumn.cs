/*
 * Column for the composite code/caption cell. It holds layout widths, label font and colours, the
 * enable mode and the callbacks. Each cell reads these in Paint and copies them onto the editing
 * control when an edit starts, so a change applies from the next repaint or edit.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Components;

namespace Components
{
    public class obneniaDataGridViewDoubleTextAndButtonAndLableColumn : obneniaDataGridViewColumn
    {
        public obneniaDataGridViewDoubleTextAndButtonAndLableColumn()
        {
        }

        /// <summary>
        /// Every read builds a new cell instance rather than returning a stored one.
        /// </summary>
        public override DataGridViewCell CellTemplate
        {
            get
            {

                return new obneniaDataGridViewDoubleTextAndButtonAndLableCell();
            }
        }

        private int btnWidth = 0;
        [Browsable(true), Category("obnenia")]
        public int ButtonWidth { get { return btnWidth; } set { btnWidth = value; } }

        private string btntext = "";

        public string ButtonText
        {
            get { return btntext; }
            set { btntext = value; }
        }

        private int tbWidth = 100;
        /// <summary>
        /// Default 100: the width of textbox1 in the editor and, in horizontal style, of the code
        /// area when painting.
        /// </summary>
        [Browsable(true), Category("obnenia")]
        public int TextBoxWidth { get { return tbWidth; } set { tbWidth = value; } }

        /// <summary>
        /// Null means Tahoma 8 regular for captions, both when painting and when editing.
        /// </summary>
        public System.Drawing.Font LabelFont { get; set; }

        public System.Drawing.Color LabelColor { get; set; }

        private TextAndButtonAndLabelControl.CSStyle cs = TextAndButtonAndLabelControl.CSStyle.Vertical;
        public TextAndButtonAndLabelControl.CSStyle SideStyle
        {
            get { return this.cs; }
            set { this.cs = value; }
        }
        /// <summary>
        /// Copied to the editing control; modes declared before ReadOnlyTextAndButtonAndLabel
        /// enable the lookup button.
        /// </summary>
        public TextAndButtonAndLabelControl.EnableMode Enability = TextAndButtonAndLabelControl.EnableMode.EnableTextAndButtonAndLabel;
        /// <summary>
        /// Called with the row index and the cell style before a caption is drawn or edited, so a
        /// screen can set ForeColor per row; when null, LabelColor is used.
        /// </summary>
        public Action<int, DataGridViewCellStyle> SetLabelForColor;
        /// <summary>
        /// Same per-row hook for the tag; when null, the cell's Label2Color is used, or red if it
        /// is unset.
        /// </summary>
        public Action<int, DataGridViewCellStyle> SetLabel2ForColor;
        /// <summary>
        /// Copied to the editing control at every edit start, so reassigning it takes effect from
        /// the next edit.
        /// </summary>
        public DoubleTextAndButtonAndLableControl.ButtonClick OnButtonClick;
        public DoubleTextAndButtonAndLableControl.ButtonClick OnButton2Click;
        public Action<int, string> SetWith2LableButton;
      
        public bool AllowLeftEmpty { get; set; }
    }
}
