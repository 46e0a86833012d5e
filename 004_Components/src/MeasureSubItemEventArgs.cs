/*
 * Extends the measure-item event data with a second index, SubIndex, so a handler can size a
 * sub-entry of an item as well as the item itself.
 */
using System.Drawing;
using System.Windows.Forms;
namespace Components
{
  public class MeasureSubItemEventArgs : MeasureItemEventArgs
  {
    protected int subIndex;

    public MeasureSubItemEventArgs(Graphics g, int index, int subIndex) : base(g, index)
    {
      this.subIndex = subIndex;
    }

    public MeasureSubItemEventArgs(Graphics g, int index, int subIndex, int itemHeight) : base(g, index, itemHeight)
    {
      this.subIndex = subIndex;
    }

    public virtual int SubIndex
    {
      get
      {
        return this.subIndex;
      }
      set
      {
        this.subIndex = value;
      }
    }
  }
}
