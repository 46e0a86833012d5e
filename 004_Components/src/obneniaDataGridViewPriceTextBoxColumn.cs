/*
 * Declares the price column, whose cells are always new price text box cells and whose
 * UseStarCaracter flag makes those cells show asterisks instead of amounts.
 */
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using Telerik.WinControls.UI;
using Telerik.WinControls;

namespace Components
{
  public class obneniaDataGridViewPriceTextBoxColumn : obneniaDataGridViewColumn
  {
    bool useStarCaracter;

    public obneniaDataGridViewPriceTextBoxColumn()
    {

    }

    public override DataGridViewCell CellTemplate
    {
      get
      {
        return new obneniaDataGridViewPriceTextBoxCell();
      }
    }

    public bool UseStarCaracter { get => useStarCaracter; set => useStarCaracter = value; }
  }
}
