/*
 * Grid cell whose value is one string of up to four 'µ'-separated parts: code, caption, tag and
 * second value, e.g. "A12µWidgetµNEWµ7". The Get…Value helpers split the stored value. Paint draws
 * each part in its own rectangle through repeated base text-cell paints, changing font and colour
 * on the shared style between them. InitializeEditingControl copies column settings onto the
 * composite editing control, lays it out and loads the parts, and GetValue refreshes the tooltip
 * on every read.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Components;
using Telerik.WinControls.UI;
using System.Drawing;
using static Components.CMP;
namespace Components
{
    public class obneniaDataGridViewDoubleTextAndButtonAndLableCell : obneniaDataGridViewTextBoxCellBase
    {
        FlatStyle flatStyle = FlatStyle.Standard;
        /// <summary>
        /// Tag colour; while it is unset (empty), Paint draws the tag in red.
        /// </summary>
        private System.Drawing.Color l2c;
        /// <summary>
        /// Copied to the editing control, where it decides whether the second box, button and tag
        /// are shown.
        /// </summary>
        public bool With2LableButton = false;
        ButtonState State = ButtonState.Normal;
        private static readonly System.Drawing.Font tahomaRegular8 = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
        private static readonly System.Drawing.Font tahomaBold8 = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
        public obneniaDataGridViewDoubleTextAndButtonAndLableCell()
        {
        }

        //UserControl that wraps 2 TextBoxes along with a DataGridViewDoubleTextAndButtonAndLableCell inheriting from DataGridViewTextBoxCell is used to simulate editing a cell containing 2 values
        protected override void OnDataGridViewChanged()
        {
            base.OnDataGridViewChanged();
        }

        protected override void OnMouseMove(DataGridViewCellMouseEventArgs e)
        {
            base.OnMouseMove(e);
        }
        protected override void OnKeyPress(KeyPressEventArgs e, int rowIndex)
        {
            base.OnKeyPress(e, rowIndex);
        }
        /// <summary>
        /// The grid creates this control type for editing; InitializeEditingControl returns early
        /// if the active editing control is of another type.
        /// </summary>
        public override Type EditType
        {
            get
            {

                return typeof(obneniaDataGridViewDoubleTextAndButtonAndLableEditingControl);
            }
        }

        //for Delete and Copy &Paste, Cut
        public override Type ValueType
        {
            get
            {
                // Reports the cell class itself rather than string; SetValue still stores only the
                // string form.
                return this.GetType();
            }
        }

        /// <summary>
        /// Stores value.ToString(). A null value throws inside the try, and the method returns
        /// false without storing, so the previous value stays.
        /// </summary>
        protected override bool SetValue(int rowIndex, object value)
        {
            try
            {
                return base.SetValue(rowIndex, value.ToString());
            }
            catch
            {
                return false;
            }
        }
        protected override object GetValue(int rowIndex)
        {
            object valst = base.GetValue(rowIndex) as object ?? "";
            // Runs on every read, so the tooltip always shows the current value without
            // separators, e.g. "A12µWidget" gives "A12Widget"; null gives an empty tooltip. The
            // raw value, possibly null, is what is returned.
            this.ToolTipText = valst.ToString().Replace("µ", "");
            return base.GetValue(rowIndex);
        }

        /// <summary>
        /// Part 0, the code. Null or empty gives "", and a value with no separator is returned
        /// whole.
        /// </summary>
        public string GetTextValue(int rowIndex)
        {
            object valst = base.GetValue(rowIndex);
            if ((valst ?? "").ToString() == "") return "";
            string[] val = valst.ToString().Split('µ');
            return val[0];
        }
        /// <summary>
        /// Part 1, the caption, or "" when there are fewer than two parts.
        /// </summary>
        public string GetLabelValue(int rowIndex)
        {
            string val = (base.GetValue(rowIndex) ?? "").ToString();
            if (val.ToString().Split('µ').Length < 2)
                val = "";
            else val = val.ToString().Split('µ')[1];
            return (val);
        }

        /// <summary>
        /// Part 2, the tag drawn in colour, or "" when absent.
        /// </summary>
        public string GetLabel2Value(int rowIndex)
        {
            string val = (base.GetValue(rowIndex) ?? "").ToString();
            if (val.ToString().Split('µ').Length < 3)
                val = "";
            else val = val.ToString().Split('µ')[2];
            return (val);
        }
        /// <summary>
        /// Part 3, the second value shown in textbox2, or "" when absent.
        /// </summary>
        public string GetText2Value(int rowIndex)
        {
            string val = (base.GetValue(rowIndex) ?? "").ToString();
            if (val.ToString().Split('µ').Length < 4)
                val = "";
            else val = val.ToString().Split('µ')[3];
            return (val);
        }

        public FlatStyle FlatStyle
        {
            get
            {
                return flatStyle;
            }
            set
            {
                if (value != this.FlatStyle)
                {
                    this.flatStyle = value;
                }
            }
        }
        private ButtonState ButtonState
        {
            get
            {
                return this.State;
            }
            set
            {
                if (this.ButtonState != value)
                {
                    this.State = value;
                }
            }
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            // Ensures settings are applied only to the composite editor.
            if (!(this.DataGridView.EditingControl is obneniaDataGridViewDoubleTextAndButtonAndLableEditingControl))
                return;
            string val = (this.Value ?? "").ToString();
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            obneniaDataGridViewDoubleTextAndButtonAndLableEditingControl editControl = this.DataGridView.EditingControl as obneniaDataGridViewDoubleTextAndButtonAndLableEditingControl;
            obneniaDataGridViewDoubleTextAndButtonAndLableColumn col = this.OwningColumn as obneniaDataGridViewDoubleTextAndButtonAndLableColumn;
            editControl.With2LableButton = this.With2LableButton;
            // Removing before adding keeps one subscription per handler across repeated edit
            // starts.
            editControl.TextChange -= tb_TextChange;
            editControl.TextChange += tb_TextChange;
            editControl.KeyDown -= tb_KeyDown;
            editControl.KeyDown += tb_KeyDown;
            editControl.SideStyle = col.SideStyle;
            editControl.TextBoxWidth = col.TextBoxWidth;
            editControl.Enability = (this.OwningColumn as obneniaDataGridViewDoubleTextAndButtonAndLableColumn).Enability;
            // Relies on enum declaration order: every mode before ReadOnlyTextAndButtonAndLabel
            // enables the button.
            editControl.button1.Enabled = editControl.Enability < TextAndButtonAndLabelControl.EnableMode.ReadOnlyTextAndButtonAndLabel;
            editControl.textbox1.ReadOnly = editControl.Enability == TextAndButtonAndLabelControl.EnableMode.ReadOnlyText || editControl.Enability == TextAndButtonAndLabelControl.EnableMode.ReadOnlyTextAndButtonAndLabel;
            editControl.AllowLeftEmpty = col.AllowLeftEmpty;
            editControl.Font = this.OwningColumn.DefaultCellStyle.Font;
            // The hook may change the style's ForeColor, and that colour becomes LabelColor.
            // renderControl, called below, applies LabelColor to Label1 and so replaces the column
            // colour assigned to Label1 just after.
            if (col.SetLabelForColor != null)
            {
                col.SetLabelForColor(rowIndex, dataGridViewCellStyle);
                editControl.LabelColor = dataGridViewCellStyle.ForeColor;
            }
            else editControl.LabelColor = col.LabelColor;
            editControl.LabelFont = col.LabelFont;
            editControl.Label1.ForeColor = col.LabelColor;
            int lb2w = 0;
            if (this.ColumnIndex >= 0)
                lb2w = col.ButtonWidth;

            // Size is set before renderControl because its layout reads the control's Width and
            // Height.
            editControl.Width = this.OwningColumn.Width;
            editControl.Height = this.OwningRow.Height;
            editControl.ButtonWidth = col.ButtonWidth;
            // The Text setter fills only three fields and treats part 2 as the second value. The
            // explicit assignments after renderControl overwrite all four fields from the stored
            // parts, so they decide the final contents.
            editControl.Text = val;
            editControl.RowIndex = this.RowIndex;
            // Copied on every edit start, so reassigning them on the column applies from the next
            // edit.
            editControl.OnButtonClick = col.OnButtonClick;
            editControl.OnButton2Click = col.OnButton2Click;
            editControl.ButtonText = col.ButtonText;
            editControl.renderControl();

            editControl.textbox1.Text = this.GetTextValue(rowIndex);

            editControl.Label1.Text = this.GetLabelValue(rowIndex);
            editControl.Label2.Text = this.GetLabel2Value(rowIndex);
            editControl.textbox2.Text = this.GetText2Value(rowIndex);
          
            // Selecting the whole code lets typing replace it.
            editControl.textbox1.SelectAll();
            editControl.textbox1.Focus();
        }

        public override void DetachEditingControl()
        {
            obneniaDataGridViewDoubleTextAndButtonAndLableEditingControl editControl = this.DataGridView == null ? null : this.DataGridView.EditingControl as obneniaDataGridViewDoubleTextAndButtonAndLableEditingControl;
            if (editControl != null)
            {
                editControl.TextChange -= tb_TextChange;
                editControl.KeyDown -= tb_KeyDown;
            }
            base.DetachEditingControl();
        }

        private void tb_KeyDown(object sender, KeyEventArgs e)
        {
        }
        /// <summary>
        /// Sender is the editor's textbox1, forwarded through its TextChange event, and its text is
        /// copied into the grid's editing control. Nothing happens once the cell is no longer in a
        /// grid.
        /// </summary>
        private void tb_TextChange(object sender, EventArgs e)
        {
            if (this.DataGridView != null)
                this.DataGridView.EditingControl.Text = (sender as System.Windows.Forms.TextBox).Text;

        }
        public override void PositionEditingControl(bool setLocation, bool setSize, Rectangle cellBounds, Rectangle cellClip, DataGridViewCellStyle cellStyle, bool singleVerticalBorderAdded, bool singleHorizontalBorderAdded, bool isFirstDisplayedColumn, bool isFirstDisplayedRow)
        {
            base.PositionEditingControl(setLocation, setSize, cellBounds, cellClip, cellStyle, singleVerticalBorderAdded, singleHorizontalBorderAdded, isFirstDisplayedColumn, isFirstDisplayedRow);
        }

        public Color Label2Color
        {
            get
            {
                return l2c;
            }
            set
            {
                l2c = value;
                // Setting a colour also marks the cell's Tag with a marker string.
                this.Tag = "CustomeColor";
            }
        }


        /// <summary>
        /// Draws the cell by calling the base text-cell Paint several times on sub-rectangles, each
        /// with different formatted text. cellStyle is one shared object, so every font or colour
        /// change carries into the later passes. Header rows (negative index) draw nothing.
        /// </summary>
        protected override void Paint(Graphics graphics,
                                      Rectangle clipBounds,
                                      Rectangle cellBounds,
                                      int rowIndex,
                                      DataGridViewElementStates cellState,
                                      object value, object formattedValue, string errorText,
                                      DataGridViewCellStyle cellStyle,
                                      DataGridViewAdvancedBorderStyle advancedBorderStyle,
                                      DataGridViewPaintParts paintParts)
        {
            if (rowIndex < 0)
                return;
            Rectangle sic = cellBounds;
            obneniaDataGridViewDoubleTextAndButtonAndLableColumn col =
                 this.OwningColumn as obneniaDataGridViewDoubleTextAndButtonAndLableColumn;
            // Horizontal style: the code sits on the right, the caption on the left, and
            // the optional second value and tag sit side by side.
            if (col.SideStyle == TextAndButtonAndLabelControl.CSStyle.Horizantal)
            {
                // Example with a cell 300 wide and TextBoxWidth 100: sic becomes 100 wide and
                // moves 200 px right, and sect is the leftmost 200 px. sic's height later sizes the
                // tag box.
                sic.Width = cellBounds.Width > col.TextBoxWidth ? col.TextBoxWidth : cellBounds.Width;
                sic.X += cellBounds.Width > col.TextBoxWidth ? cellBounds.Width - col.TextBoxWidth : 0;
                Rectangle sect = cellBounds;
                sect.Width = cellBounds.Width - sic.Width;
                // The second value and the tag below take the left 130 + 47 px when either is
                // shown, so the caption starts after them instead of being painted over.
                string st2 = this.GetText2Value(rowIndex);
                string sst3 = this.GetLabel2Value(rowIndex);
                if (st2 != "" || sst3 != "")
                {
                    sect.X += 177;
                    sect.Width -= 177;
                }

                StringFormat st = new StringFormat();
                st.Alignment = StringAlignment.Far;
                Pen p = new Pen(System.Drawing.SystemBrushes.ControlDark, 0.1f);
                Font fmp = new System.Drawing.Font(cellStyle.Font.FontFamily, cellStyle.Font.Size, cellStyle.Font.Style);
                cellStyle.Font = fmp;
                // Wrapping lets a long code break across lines.
                cellStyle.WrapMode = DataGridViewTriState.True;
                // First pass paints background, borders and the code in sic.
                base.Paint(graphics,
                       clipBounds,
                       sic,
                       rowIndex,
                       cellState,
                       value, 
                       this.GetTextValue(rowIndex),
                       errorText, 
                       cellStyle,
                       advancedBorderStyle, 
                       paintParts);
                Font codeFont = fmp;
                fmp = tahomaRegular8;
                if ((this.OwningColumn as obneniaDataGridViewDoubleTextAndButtonAndLableColumn).LabelFont != null)
                    fmp = (this.OwningColumn as obneniaDataGridViewDoubleTextAndButtonAndLableColumn).LabelFont;
                if ((this.OwningColumn as obneniaDataGridViewDoubleTextAndButtonAndLableColumn).SetLabelForColor != null)
                    (this.OwningColumn as obneniaDataGridViewDoubleTextAndButtonAndLableColumn).SetLabelForColor(rowIndex, cellStyle);
                else cellStyle.ForeColor = (this.OwningColumn as obneniaDataGridViewDoubleTextAndButtonAndLableColumn).LabelColor;
                cellStyle.Font = fmp;
                codeFont.Dispose();
                string sst = this.GetLabelValue(rowIndex);
                base.Paint(graphics,
                      clipBounds,
                      sect,
                      rowIndex,
                      cellState,
                      sst,
                      sst,
                      errorText,
                      cellStyle,
                      advancedBorderStyle,
                      paintParts);
                Rectangle sect2 = cellBounds;
                cellStyle.Font = fmp;
                // Fixed at 130 px, the same width the editor reserves for its second box and
                // button; this part is drawn only when it is non-empty.
                sect2.Width = 130;

                if (st2 != "") base.Paint(graphics,
                      clipBounds,
                      sect2,
                      rowIndex,
                      cellState,
                      st2,
                      st2,
                      errorText,
                      cellStyle,
                      advancedBorderStyle,
                      paintParts);
                // Tag box: 47 px wide, starting right after the 130 px second-value area, at full
                // cell height.
                Rectangle sect3 = cellBounds;
                sect3.Width = 47;
                sect3.Height = sic.Height;
                sect3.X = sect2.X + sect2.Width;
                if ((this.OwningColumn as obneniaDataGridViewDoubleTextAndButtonAndLableColumn).SetLabel2ForColor != null)
                    (this.OwningColumn as obneniaDataGridViewDoubleTextAndButtonAndLableColumn).SetLabel2ForColor(rowIndex, cellStyle);
                else cellStyle.ForeColor = this.Label2Color.IsEmpty ? System.Drawing.Color.Red : this.Label2Color;
                if (sst3 != "") base.Paint(graphics,
                      clipBounds,
                      sect3,
                      rowIndex,
                      cellState,
                      sst3,
                      sst3,
                      errorText,
                      cellStyle,
                      advancedBorderStyle,
                      paintParts);
                st.Dispose();
                p.Dispose();
            }
            else
            {
                // Vertical style: code on top, caption below, tag at the top-left.
                string sst = this.GetLabelValue(rowIndex);
                string sst3 = this.GetLabel2Value(rowIndex);
                // With a caption, the code gets the top two thirds. For a height of 30, sic is 20
                // high, while sect is 15 high and starts 15 down, overlapping the code band by 5
                // px. Without a caption, the code uses the full height.
                sic.Height = sst == "" ? cellBounds.Height : cellBounds.Height * 2 / 3;
                Rectangle sect = cellBounds;
                sect.Height = cellBounds.Height - sic.Height + 5;
                sect.Y += cellBounds.Height * 2 / 3 - 5;

                StringFormat st = new StringFormat();
                st.Alignment = StringAlignment.Far;

                Pen p = new Pen(System.Drawing.SystemBrushes.ControlDark, 0.1f);
                Font fmp = new System.Drawing.Font(cellStyle.Font.FontFamily, cellStyle.Font.Size, cellStyle.Font.Style);
                // The code font shrinks by one point when a caption has to fit below it.
                if (sst != "")
                {
                    fmp.Dispose();
                    fmp = new System.Drawing.Font(cellStyle.Font.FontFamily, cellStyle.Font.Size - 1, System.Drawing.FontStyle.Regular);
                    cellStyle.Font = fmp;
                }
                // This pass uses sic as its bounds, so background and border follow the code band.
                base.Paint(graphics,
                       clipBounds,
                       sic,
                       rowIndex,
                       cellState,
                       value,
                       this.GetTextValue(rowIndex),
                       errorText,
                       cellStyle,
                       advancedBorderStyle,
                       paintParts);
                cellStyle.ForeColor = this.OwningColumn.DefaultCellStyle.ForeColor;
                fmp.Dispose();
                fmp = tahomaRegular8;
                cellStyle.Font = fmp;
            
                System.Drawing.Color l = (this.OwningColumn as obneniaDataGridViewDoubleTextAndButtonAndLableColumn).LabelColor;
                // The caption colour always comes from the column here; SetLabelForColor is not
                // consulted in vertical style.
                cellStyle.ForeColor = (this.OwningColumn as obneniaDataGridViewDoubleTextAndButtonAndLableColumn).LabelColor;
                if (sst != "") base.Paint(graphics,
                     clipBounds,
                     sect,
                     rowIndex,
                     cellState,
                     sst,
                     sst,
                     errorText,
                     cellStyle,
                     advancedBorderStyle,
                     paintParts);
 
                // Tag box 55 px wide at the cell's left edge with the code band's height, painted
                // last in bold Tahoma 8 over the code area.
                Rectangle sect3 = cellBounds;
                sect3.Width = 55;
                sect3.Height = sic.Height;
                if ((this.OwningColumn as obneniaDataGridViewDoubleTextAndButtonAndLableColumn).SetLabel2ForColor != null)
                    (this.OwningColumn as obneniaDataGridViewDoubleTextAndButtonAndLableColumn).SetLabel2ForColor(rowIndex, cellStyle);
                else cellStyle.ForeColor = this.Label2Color.IsEmpty ? System.Drawing.Color.Red : this.Label2Color;
                fmp = tahomaBold8;
                cellStyle.Font = fmp;
                if (sst3 != "") base.Paint(graphics,
                      clipBounds,
                      sect3,
                      rowIndex,
                      cellState,
                      sst3,
                      sst3,
                      errorText,
                      cellStyle,
                      advancedBorderStyle,
                      paintParts);
                st.Dispose();
                p.Dispose();
            }
        }
    }
}
