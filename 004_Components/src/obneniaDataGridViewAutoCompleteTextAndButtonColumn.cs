/*
 * Grid column that holds the settings for the text-and-button cells: button width and text, a
 * DataTable, a display member and an OnButtonClick delegate. Nothing in this class reads them.
 */
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
namespace Components
{
  public class obneniaDataGridViewAutoCompleteTextAndButtonColumn : obneniaDataGridViewColumn
  {
    public AutoCompleteTextAndButtonControl.ButtonClick OnButtonClick;
    private DataTable table;
    private string displayMember;
    private int btnWidth;
    private string btntext;

    public obneniaDataGridViewAutoCompleteTextAndButtonColumn()
    {
      // Width stays zero and text stays empty until the designer or code sets them.
      this.btnWidth = 0;
      this.btntext = "";
    }

    /// <summary>
    /// Only the getter is overridden, and it builds a fresh cell on every read, so reads always
    /// return this cell type whatever template was assigned.
    /// </summary>
    public override DataGridViewCell CellTemplate
    {
      get
      {
        return (DataGridViewCell) new obneniaDataGridViewAutoCompleteTextAndButtonCell();
      }
    }

    [Category("obnenia")]
    [Browsable(true)]
    public int ButtonWidth
    {
      get
      {
        return this.btnWidth;
      }
      set
      {
        this.btnWidth = value;
      }
    }

    public string ButtonText
    {
      get
      {
        return this.btntext;
      }
      set
      {
        this.btntext = value;
      }
    }

    public DataTable Table
    {
      get
      {
        return this.table;
      }
      set
      {
        this.table = value;
      }
    }

    public string DisplayMember
    {
      get
      {
        return this.displayMember;
      }
      set
      {
        this.displayMember = value;
      }
    }
  }
}
