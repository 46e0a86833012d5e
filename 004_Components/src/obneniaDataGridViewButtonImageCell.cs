/*
 * Draws the owning column's image centred over the standard button face, after the base paint so
 * that the image lies on top.
 */
using System.Drawing;
using System.Windows.Forms;
namespace Components
{
  public class obneniaDataGridViewButtonImageCell : DataGridViewButtonCell
  {
    protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates elementState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
    {
      base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
      Image image = (this.OwningColumn as obneniaDataGridViewButtonImageColumn).Image;
      try
      {
        // Example: a 100×24 cell and a 16×16 image put the image 42 pixels in and 4 pixels down; a
        // null image throws here, the exception is caught, and a plain button is left.
        graphics.DrawImage(image, cellBounds.X + (cellBounds.Width - image.Width) / 2, cellBounds.Y + (cellBounds.Height - image.Height) / 2, image.Width, image.Height);
      }
      catch
      {
      }
    }
  }
}
