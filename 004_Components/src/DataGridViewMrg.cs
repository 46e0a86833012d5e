/*
 * Paints one shared caption across the top half of the column header for each group of adjacent
 * columns in MergedColomns. The constructor triples the header height and aligns each column's own
 * text to the bottom, which leaves the upper half free. OnPaint lets the base grid draw first and
 * then calls PaintMRGColsPad. That method measures each group's header cells, fills a half-height
 * strip over them, draws a separator line and centres the group's HeaderText. Column width changes
 * repaint the strip, and in right-to-left layout it is measured from the group's last displayed
 * column.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using Telerik.WinControls.UI;

namespace Components
{
  [Serializable]
  public class DataGridViewMrg : obneniaDataGridView
  {
    #region classes

    [Serializable]
    public class DataGridViewMergeColumn
    {
      [Category("obnenia")]
      [Browsable(true)]
      // colomns : بترتيب
      // كل columns مرتبطة ببعضها الى الاخير
      public List<DataGridViewColumn> Colomns { get => colomns; set => colomns = value; }
      private List<DataGridViewColumn> colomns;

      public string HeaderText = "";
      public string Name = "";

      public DataGridViewMergeColumn() { }
      public DataGridViewMergeColumn(string name, string headerText, List<DataGridViewColumn> columns)
      {
        Name = name;
        HeaderText = headerText;
        Colomns = columns;
      }
    }
    #endregion

    /// <summary>
    /// Stays null until MergedColomns is set, and painting skips the caption band while it is null
    /// or empty.
    /// </summary>
    List<DataGridViewMergeColumn> mergedColomns;
    private System.ComponentModel.IContainer components = null;
    public DataGridViewMrg()
    {
      InitializeComponent();
      if (DesignMode) return;
      ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
      // For example, a 25 pixel header becomes 75, and the caption strip then takes the top 37
      // pixels above the bottom-aligned column text.
      ColumnHeadersHeight = ColumnHeadersHeight * 3;
      ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomCenter;
      this.CellPainting += new DataGridViewCellPaintingEventHandler(dataGridView1_CellPainting);
      this.Paint += new PaintEventHandler(dataGridView1_Paint);
      this.Scroll += new ScrollEventHandler(dataGridView1_Scroll);
      this.ColumnWidthChanged += new DataGridViewColumnEventHandler(dataGridViewMrg_ColumnWidthChanged);
      this.DoubleBuffered = true;
      this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint, true);
    }


    void InitializeComponent()
    {
      ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
      this.SuspendLayout();
      // 
      // dataGridViewMrg
      // 
      RowTemplate.Height = 26;
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
      this.ResumeLayout(false);

    }

    #region dataGridView events
    private void dataGridViewMrg_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
    {
      // A width change in any grouped column moves the captions, so the upper half of the header
      // area is invalidated and redrawn.
      if (this.DesignMode) return;
      Rectangle rec = this.DisplayRectangle;
      rec.Height = ColumnHeadersHeight / 2;
      this.Invalidate(rec);
    }

    private void dataGridView1_Scroll(object sender, ScrollEventArgs e)
    {    
    }

    [Category("obnenia")]
    [Browsable(true)]
    public List<DataGridViewMergeColumn> MergedColomns
    {
      get { return mergedColomns; }
      set { mergedColomns = value; }
    }
    #endregion
    #region DataGridView PaintMRGColsPad "Paint في حالة استخدام دالة"
    protected override void OnPaint(PaintEventArgs e)
    {
      // Base painting runs first so the caption strip lands over the painted headers, not under
      // them.
      base.OnPaint(e);
      PaintMRGColsPad(e);
    }
    #endregion
    private void PaintMRGColsPad(PaintEventArgs e)
    {
      if (this.DesignMode) return;
      if (MergedColomns == null || MergedColomns.Count == 0) return;
      #region Right To Left
      if (this.RightToLeft == RightToLeft.Yes)
      {
        for (int i = 0; i < MergedColomns.Count; i++)
        {
          // In right-to-left layout a higher index sits further left, so the strip starts at the
          // group's last displayed column and grows rightwards; groups with no displayed column
          // are skipped.
          int CountCols = MergedColomns[i].Colomns.Count;
          bool b = MergedColomns[i].Colomns.Any(x => x.Displayed);
          if (!b) continue;
          int lastColIndex = MergedColomns[i].Colomns.Last(x => x.Displayed).Index;
          Rectangle rect = this.GetCellDisplayRectangle(lastColIndex, -1, true);

          // Walks the members from last back to second and adds the width of the column one index
          // below each displayed member; for indexes 4, 5 and 6 all shown, column 6's rectangle
          // gains the widths of 5 and then 4.
          for (int j = 1; j < CountCols; j++)
          {
            int index = MergedColomns[i].Colomns[CountCols - j].Index;
            if (!this.Columns[index].Displayed) continue;
            int width = this.GetCellDisplayRectangle(index - 1, -1, true).Width;
            rect.Width += width;
          }
          rect.Width = rect.Width - 2;
          rect.X = rect.X + 1;
          rect.Height = rect.Height / 2;
          using (Pen BorderLinePen = new Pen(System.Drawing.SystemBrushes.ControlDark, 1))
            // The line sits just below the filled area, so the fill drawn next clears the header
            // content without covering the line.
            e.Graphics.DrawLine(BorderLinePen, new Point(rect.X, rect.Y + rect.Height), new Point(rect.X + rect.Width, rect.Y + rect.Height));
          using (SolidBrush BackBrush = new SolidBrush(ColumnHeadersDefaultCellStyle.BackColor))
            e.Graphics.FillRectangle(BackBrush, rect);
          StringFormat StrFormat = new StringFormat();
          StrFormat.Alignment = StringAlignment.Center;
          StrFormat.LineAlignment = StringAlignment.Center;
          using (SolidBrush ForeBrush = new SolidBrush(ColumnHeadersDefaultCellStyle.ForeColor))
          using (StrFormat)
            e.Graphics.DrawString(MergedColomns[i].HeaderText, ColumnHeadersDefaultCellStyle.Font, ForeBrush, rect, StrFormat);
        }
      }
      #endregion
      #region LeftToRight
      else
      {
        for (int i = 0; i < MergedColomns.Count; i++)
        {
          int CountCols = MergedColomns[i].Colomns.Count;
          // A group needs at least one column, since its first member is read directly, and its
          // members need consecutive indexes, since widths come from col_first_index + j.
          if (!MergedColomns[i].Colomns.Any(x => x.Displayed)) continue;
          int col_first_index = MergedColomns[i].Colomns[0].Index; ;
          int col_shown_index = MergedColomns[i].Colomns.First(x => x.Displayed).Index;
          Rectangle rect = this.GetCellDisplayRectangle(col_shown_index, -1, true);

          // Each added column contributes its width less 2: shown widths 100, 80 and 60 give 100 +
          // 78 + 58 = 236, then 234 after the inset below.
          for (int j = col_shown_index - col_first_index + 1; j < CountCols; j++)
          {
            int width = this.GetCellDisplayRectangle(col_first_index + j, -1, true).Width;
            rect.Width = rect.Width + width - 2;
          }
          rect.Width = rect.Width - 2;
          rect.X = rect.X + 1;
          rect.Y += 1;
          // Moved down one pixel and shortened to fit the top half; with a 75 pixel header the
          // height is 37 - 2 = 35.
          rect.Height = rect.Height / 2 - 2;
          using (Pen BorderLinePen = new Pen(System.Drawing.SystemBrushes.ControlDark, 1))
            e.Graphics.DrawLine(BorderLinePen, new Point(rect.X - 1, rect.Y + rect.Height), new Point(rect.X + rect.Width + 1, rect.Y + rect.Height));
          using (SolidBrush BackBrush = new SolidBrush(ColumnHeadersDefaultCellStyle.BackColor))
            e.Graphics.FillRectangle(BackBrush, rect);
          StringFormat StrFormat = new StringFormat();
          StrFormat.Alignment = StringAlignment.Center;
          StrFormat.LineAlignment = StringAlignment.Center;
          using (SolidBrush ForeBrush = new SolidBrush(ColumnHeadersDefaultCellStyle.ForeColor))
          using (StrFormat)
            e.Graphics.DrawString(MergedColomns[i].HeaderText, ColumnHeadersDefaultCellStyle.Font, ForeBrush, rect, StrFormat);
        }
      }
      #endregion
    }
    
    private void dataGridView1_Paint(object sender, PaintEventArgs e)
    {
    }

    protected override void OnScroll(ScrollEventArgs e)
    {
      base.OnScroll(e);
    }

    private void dataGridView1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
    {
    }
  }
}
