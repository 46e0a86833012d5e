/*
 * Stores one string per cell, split on 'µ' into a code, a label and an optional second label, and
 * draws these parts without an editing control. The horizontal layout draws the code and the label
 * side by side. The vertical layout stacks the label under the code and puts the second label at
 * the left. Editing uses obneniaDataGridViewTextAndButtonAndLabelEditingControl, which
 * InitializeEditingControl configures from the owning column before each edit. Paint changes the
 * passed cell style between its base.Paint calls, so the order of those calls decides the font and
 * color each part gets.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Components
{
    public class obneniaDataGridViewTextAndButtonAndLabelCell : obneniaDataGridViewTextBoxCellBase
    {
        private Color l2c;
        FlatStyle flatStyle = FlatStyle.Standard;
        ButtonState State = ButtonState.Normal;

        public obneniaDataGridViewTextAndButtonAndLabelCell()
        {

        }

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
        public override Type EditType
        {
            get
            {
                // Return the type of the editing control that this cell uses.
                return typeof(obneniaDataGridViewTextAndButtonAndLabelEditingControl);
            }
        }
        /// <summary>
        /// Reports the cell's own runtime type rather than string.
        /// </summary>
        public override Type ValueType
        {
            get
            {
                // Return the type of the value that this cell contains.
                return this.GetType();
            }
        }

        /// <summary>
        /// Stores the value's string form, for example "12µBolt" as is; a null value clears the
        /// cell.
        /// </summary>
        protected override bool SetValue(int rowIndex, object value)
        {
            try
            {
                // Set the value of the cell
                return base.SetValue(rowIndex, value == null ? null : value.ToString());

            }
            catch
            {
                return false;
            }
        }

        protected override object GetValue(int rowIndex)
        {
            // The tooltip is refreshed on every read and shows the whole value with the separators
            // removed, for example "12µBolt" shows "12Bolt".
            this.ToolTipText = (base.GetValue(rowIndex) ?? "").ToString().Replace("µ", "");
            return base.GetValue(rowIndex);

        }

        /// <summary>
        /// Returns the text before the first 'µ': "12µBoltµX" gives "12", a value with no separator
        /// is returned whole, and null gives "".
        /// </summary>
        public string GetTextValue(int rowIndex)
        {
            object st = base.GetValue(rowIndex) ?? "";
            if (st.ToString() == "")
                return "";
            string[] str = st.ToString().Split('µ');
            return str[0];

        }

        /// <summary>
        /// Returns the second part: "12µBolt" gives "Bolt", while "12" gives "".
        /// </summary>
        public string GetLabelValue(int rowIndex)
        {
            object st = base.GetValue(rowIndex) ?? "";
            string str = st.ToString();
            if (str.Split('µ').Length < 2)
                str = "";
            else
                str = str.Split('µ')[1];
            return str;
        }

        /// <summary>
        /// Returns the third part: "12µBoltµX" gives "X", while "12µBolt" gives "".
        /// </summary>
        public string GetLabel2Value(int rowIndex)
        {
            object st = base.GetValue(rowIndex) ?? "";
            string str = st.ToString();
            if (str.Split('µ').Length < 3)
                str = "";
            else
                str = str.Split('µ')[2];
            return str;
        }

        public FlatStyle FlatStyle
        {
            get { return flatStyle; }
            set
            {
                if (value != this.FlatStyle)
                {
                    flatStyle = value;

                }
            }
        }

        private ButtonState ButtonState
        {
            get { return State; }
            set
            {
                if (this.ButtonState != value)
                {
                    State = value;

                }
            }
        }
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            // Configures nothing unless the grid's current editing control is of this editor type;
            // base initialization is skipped as well.
            if (!(this.DataGridView.EditingControl is obneniaDataGridViewTextAndButtonAndLabelEditingControl))
                return;
            // Reads the raw stored string before base initialization, so the editor later receives
            // the full separated value and splits it into text and label itself.
            string text = (this.Value ?? "").ToString();
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            var editor = this.DataGridView.EditingControl as obneniaDataGridViewTextAndButtonAndLabelEditingControl;
            var dtc = this.OwningColumn as obneniaDataGridViewTextAndButtonAndLabelColumn;
            // The grid reuses one editing control across cells, so each handler is removed before
            // it is added to keep a single subscription per event.
            editor.TextChange -= tb_TextChange;
            editor.TextChange += tb_TextChange;
            editor.KeyDown -= tb_KeyDown;
            editor.KeyDown += tb_KeyDown;
            editor.SideStyle = dtc.SideStyle;
            editor.TextBoxWidth = dtc.TextBoxWidth;
            editor.Enability = (this.OwningColumn as obneniaDataGridViewTextAndButtonAndLabelColumn).Enability;
            // The button is enabled only in EnableTextAndButtonAndLabel and ReadOnlyText, and the
            // text box is read-only in ReadOnlyText and ReadOnlyTextAndButtonAndLabel;
            // ReadOnlyButton therefore disables the button but leaves the text editable.
            editor.button1.Enabled = editor.Enability == TextAndButtonAndLabelControl.EnableMode.EnableTextAndButtonAndLabel
                                     || editor.Enability == TextAndButtonAndLabelControl.EnableMode.ReadOnlyText;
            editor.textbox1.ReadOnly = editor.Enability == TextAndButtonAndLabelControl.EnableMode.ReadOnlyText ||
                editor.Enability == TextAndButtonAndLabelControl.EnableMode.ReadOnlyTextAndButtonAndLabel;
            editor.AllowLeftEmpty = dtc.AllowLeftEmpty;
            editor.Font = this.OwningColumn.DefaultCellStyle.Font;
            // The callback may rewrite the passed style's ForeColor, and that color becomes the
            // editor's LabelColor. Label1.ForeColor is set from the column below, but
            // renderControl later copies LabelColor onto it, so the callback's color is the one
            // shown.
            if (dtc.SetLabelForColor != null)
            {
                dtc.SetLabelForColor(rowIndex, dataGridViewCellStyle);
                editor.LabelColor = dataGridViewCellStyle.ForeColor;
            }
            else
                editor.LabelColor = dtc.LabelColor;
            editor.LabelFont = dtc.LabelFont;
            editor.Label1.ForeColor = dtc.LabelColor;


            int btnWidth = 0;
            if (this.ColumnIndex >= 0)
                btnWidth = dtc.ButtonWidth;


            // The size is set before renderControl because that method lays out the text box and
            // label from the control's current width and height.
            editor.Width = dtc.Width;
            editor.Height = this.OwningRow.Height;
            editor.ButtonWidth = dtc.ButtonWidth;
            editor.Text = text;
            editor.RowIndex = this.RowIndex;
            editor.OnButtonClick = dtc.OnButtonClick;
            editor.ButtonText = dtc.ButtonText;
            // Must run last, once size, widths, layout style, fonts and label color are all in
            // place, or the layout uses stale values.
            editor.renderControl();
        }

        public override void DetachEditingControl()
        {
            var editor = this.DataGridView == null ? null : this.DataGridView.EditingControl as obneniaDataGridViewTextAndButtonAndLabelEditingControl;
            if (editor != null)
            {
                editor.TextChange -= tb_TextChange;
                editor.KeyDown -= tb_KeyDown;
            }
            base.DetachEditingControl();
        }

        private void tb_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void tb_TextChange(object sender, EventArgs e)
        {
            // Copies what the user types in the inner text box into the grid's current editing
            // control; nothing happens when the cell is not attached to a grid.
            if (this.DataGridView != null)
                this.DataGridView.EditingControl.Text = (sender as TextBox).Text;

        }


        public override void PositionEditingControl(bool setLocation, bool setSize, System.Drawing.Rectangle cellBounds, System.Drawing.Rectangle cellClip, System.Windows.Forms.DataGridViewCellStyle cellStyle, bool singleVerticalBorderAdded, bool singleHorizontalBorderAdded, bool isFirstDisplayedColumn, bool isFirstDisplayedRow)
        {
            base.PositionEditingControl(setLocation, setSize, cellBounds, cellClip, cellStyle, singleVerticalBorderAdded, singleHorizontalBorderAdded, isFirstDisplayedColumn, isFirstDisplayedRow);
        }

        public Color Label2Color
        {
            get { return l2c; }
            // Setting a color also marks the cell by setting Tag to the string "IsValueL2".
            set { l2c = value; Tag = "IsValueL2"; }
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates cellState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            // Header rows are not painted by this cell.
            if (rowIndex < 0)
                return;
            var cBounds = cellBounds; ;
            var col = this.OwningColumn as obneniaDataGridViewTextAndButtonAndLabelColumn;
            if (col.SideStyle == TextAndButtonAndLabelControl.CSStyle.Horizantal)
            {
                // The text is painted with wrapping in the cell's right part, TextBoxWidth wide, and
                // the label gets a strip at the cell's left edge as wide as the cell minus
                // TextBoxWidth. For example, a 150-pixel cell with TextBoxWidth 100 gives a 50-pixel
                // label strip, and a cell no wider than TextBoxWidth leaves the strip zero wide.
                cBounds.Width = cellBounds.Width > col.TextBoxWidth ? col.TextBoxWidth : cellBounds.Width;
                cBounds.X = cBounds.X + (cellBounds.Width > col.TextBoxWidth ? cellBounds.Width - col.TextBoxWidth : 0);
                var btnRect = cellBounds;
                btnRect.Width = cellBounds.Width - cBounds.Width;
                var stringFormat = new StringFormat();
                stringFormat.Alignment = StringAlignment.Far;
                var p = new Pen(SystemBrushes.ControlDark, 0.1f);
                var f = new Font(cellStyle.Font.FontFamily, cellStyle.Font.Size, cellStyle.Font.Style);
                // The style passed in is changed in place, so the code font set here is replaced
                // by the label font before the label is painted.
                cellStyle.Font = f;
                cellStyle.WrapMode = DataGridViewTriState.True;
                base.Paint(graphics, clipBounds, cBounds, rowIndex, cellState, value, GetTextValue(rowIndex),
                    errorText, cellStyle, advancedBorderStyle, paintParts);
                f = new Font("Microsoft Sans Serif", 8, FontStyle.Regular);
                if ((this.OwningColumn as obneniaDataGridViewTextAndButtonAndLabelColumn).LabelFont != null)
                    f = (this.OwningColumn as obneniaDataGridViewTextAndButtonAndLabelColumn).LabelFont;
                // The callback picks the label color; otherwise the column's LabelColor is used.
                if ((this.OwningColumn as obneniaDataGridViewTextAndButtonAndLabelColumn).SetLabelForColor != null)
                    (this.OwningColumn as obneniaDataGridViewTextAndButtonAndLabelColumn).SetLabelForColor(rowIndex, cellStyle);
                else
                    cellStyle.ForeColor = (this.OwningColumn as obneniaDataGridViewTextAndButtonAndLabelColumn).LabelColor;
                cellStyle.Font = f;
                var value1 = this.GetLabelValue(rowIndex);
                base.Paint(graphics, clipBounds, btnRect, rowIndex, cellState, value1, value1,
                    errorText, cellStyle, advancedBorderStyle, paintParts);

            }
            else
            {
                var lValue = this.GetLabelValue(rowIndex);
                var lValue2 = this.GetLabel2Value(rowIndex);
                // When a label exists, the code takes the top two-thirds and the label takes a
                // band overlapping it by 5 pixels. For example, a 30-pixel row gives the code rows
                // 0–20 and the label a 15-pixel band starting at row 15; with no label, the code
                // fills the whole height.
                cBounds.Height = lValue == "" ? cellBounds.Height : cellBounds.Height*2/3;
                var valueL = cellBounds;
                valueL.Height = cellBounds.Height - cBounds.Height + 5;
                valueL.Y = valueL.Y + ((cellBounds.Height * 2 / 3) - 5);
                var stringFormat = new StringFormat();
                stringFormat.Alignment = StringAlignment.Far;
                var p = new Pen(SystemBrushes.ControlDark, 0.1f);
                var f = new Font(cellStyle.Font.FontFamily, cellStyle.Font.Size, cellStyle.Font.Style);
                if (lValue != "")
                {
                    // The code's font shrinks by one point when a label is shown beneath it.
                    f = new Font(cellStyle.Font.FontFamily, cellStyle.Font.Size - 1, FontStyle.Regular);
                    cellStyle.Font = f;
                }
                base.Paint(graphics, clipBounds, cBounds, rowIndex, cellState, value, GetTextValue(rowIndex),
                    errorText, cellStyle, advancedBorderStyle, paintParts);
                cellStyle.ForeColor = this.OwningColumn.DefaultCellStyle.ForeColor;
                f = new Font("Microsoft Sans Serif", 8, FontStyle.Regular);
                cellStyle.Font = f;
                var lColor = (this.OwningColumn as obneniaDataGridViewTextAndButtonAndLabelColumn).LabelColor;
                cellStyle.ForeColor = (this.OwningColumn as obneniaDataGridViewTextAndButtonAndLabelColumn).LabelColor;
                if (lValue != "")
                    base.Paint(graphics, clipBounds, valueL, rowIndex, cellState, lValue, lValue,
                        errorText, cellStyle, advancedBorderStyle, paintParts);
                // The second label is drawn in bold 8-point type in a 55-pixel box at the cell's
                // left edge, as tall as the code area; without a callback its color is
                // Label2Color, or red when that color is unset.
                var label2Bounds = cellBounds;
                label2Bounds.Width = 55;
                label2Bounds.Height = cBounds.Height;
                if ((this.OwningColumn as obneniaDataGridViewTextAndButtonAndLabelColumn).SetLabel2ForColor != null)
                    (this.OwningColumn as obneniaDataGridViewTextAndButtonAndLabelColumn).SetLabel2ForColor(rowIndex, cellStyle);
                else
                {
                    cellStyle.ForeColor = this.Label2Color.IsEmpty ? Color.Red : Label2Color;
                }
                f = new Font("Microsoft Sans Serif", 8, FontStyle.Bold);
                cellStyle.Font = f;
                if (lValue2 != "")
                    base.Paint(graphics, clipBounds, label2Bounds, rowIndex, cellState, lValue2, lValue2,
                        errorText, cellStyle, advancedBorderStyle, paintParts);
            }
        }
    }
}
