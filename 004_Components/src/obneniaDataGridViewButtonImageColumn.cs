/*
 * Button column whose cells are the image cells; they read Image from this column at paint time,
 * so one image serves every row.
 */
using System.Drawing;
using System.Windows.Forms;
namespace Components
{
  public class obneniaDataGridViewButtonImageColumn : DataGridViewButtonColumn
  {
    private Image _Image;

    public obneniaDataGridViewButtonImageColumn()
    {
      this.CellTemplate = (DataGridViewCell) new obneniaDataGridViewButtonImageCell();
    }

    public Image Image
    {
      get
      {
        return this._Image;
      }
      set
      {
        this._Image = value;
      }
    }
  }
}
