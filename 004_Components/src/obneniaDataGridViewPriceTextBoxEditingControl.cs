/*
 * Masked text box used as the price column's in-cell editor. It hands its text back with dots
 * removed. Validating writes a changed value into the grid's current cell and ends the edit, and
 * leaving runs the same path when the text differs from the cell. It keeps its own grid, row index
 * and changed flag for the IDataGridViewEditingControl contract.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace Components
{
  public class obneniaDataGridViewPriceTextBoxEditingControl : obneniaMaskedTextBox, IDataGridViewEditingControl
  {
    DataGridView dataGridView;
    int rowIndex;
    bool valueChanged = false;

    public obneniaDataGridViewPriceTextBoxEditingControl()
    {
      this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
    }

    public object EditingControlFormattedValue
    {
      get
      {
        // Dots are stripped, so 12.50 comes back as 1250, the same dotless form OnValidating and
        // OnLeave compare against.
        return this.Text.Replace(".", "");
      }

      set
      {
        this.Text = (value ?? "").ToString();
      }
    }

    public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
    {
      return EditingControlFormattedValue;
    }

    public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
    {
      this.Font = dataGridViewCellStyle.Font;
      this.ForeColor = dataGridViewCellStyle.ForeColor;
      this.BackColor = dataGridViewCellStyle.BackColor;
      this.BorderStyle = BorderStyle.None;
      this.BorderStyle = BorderStyle.None;
      // During editing, direction follows the grid again, replacing the right-to-left set in the
      // constructor.
      this.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
      this.FontHeight = CMP.RowTemplateHeight;
    }

    public int EditingControlRowIndex
    {
      get
      {
        return rowIndex;
      }
      set
      {
        rowIndex = value;
      }
    }

    public bool EditingControlWantsInputKey(Keys key, bool dataGridViewWantsInputKey)
    {
      // Only Ctrl, Page Up, Page Down, Home and End stay with the editor; every other key is left
      // to the grid.
      switch (key & System.Windows.Forms.Keys.KeyCode)
      {
        case System.Windows.Forms.Keys.ControlKey:
        case System.Windows.Forms.Keys.PageUp:
        case System.Windows.Forms.Keys.PageDown:
        case System.Windows.Forms.Keys.End:
        case System.Windows.Forms.Keys.Home:
          return true;
        default:
          return false;
      }
    }

    public void PrepareEditingControlForEdit(bool selectAll)
    {
    }

    public bool RepositionEditingControlOnValueChange
    {
      get
      {
        return false;
      }
    }

    public DataGridView EditingControlDataGridView
    {
      get
      {
        return dataGridView;
      }
      set
      {
        dataGridView = value;
      }
    }

    public bool EditingControlValueChanged
    {
      get
      {
        return valueChanged;
      }
      set
      {
        valueChanged = value;
      }
    }

    public Cursor EditingPanelCursor
    {
      get
      {
        return base.Cursor;
      }
    }

    protected override void OnPreviewKeyDown(PreviewKeyDownEventArgs e)
    {
      base.OnPreviewKeyDown(e);
    }

    protected override void OnKeyDown(KeyEventArgs e)
    {
      base.OnKeyDown(e);
    }

    protected override void OnKeyPress(KeyPressEventArgs e)
    {
      base.OnKeyPress(e);
    }

    protected override void OnTextChanged(EventArgs e)
    {

      base.OnTextChanged(e);
    }

    protected override void OnValidating(System.ComponentModel.CancelEventArgs e)
    {
      // Acts only while the grid's current row is the row being edited.
      if (EditingControlRowIndex != (this.EditingControlDataGridView as obneniaDataGridView).CurrentCell.RowIndex) return;
      // Writes the cell only when the flag is set and the cell differs from the text without dots
      // and spaces; one leading zero is dropped first, and an empty result is stored as 0.
      if (valueChanged && (this.EditingControlDataGridView as obneniaDataGridView).CurrentCell.Value + "" != Text.Replace(".", "").Trim())
      {
				if (Text.StartsWith("0"))
					Text = Text.Substring(1);
				string txt = Text.Replace(".", "").Trim();
        (this.EditingControlDataGridView as obneniaDataGridView).CurrentCell.Value = txt != "" ? txt : "0";
      }
      base.OnValidating(e);

      // Ends the edit on every validation of the current row, whether or not a value was written.
      dataGridView.EndEdit();
    }

    protected override void OnValidated(EventArgs e)
    {
      base.OnValidated(e);
    }

    protected override void OnEnter(EventArgs e)
    {
      base.OnEnter(e);
    }

    protected override void OnLeave(EventArgs e)
    {
      // Leaving with text that differs from the cell forces the flag on, runs validation and marks
      // the cell dirty; a set flag then ends the edit and is cleared.
      if ((this.EditingControlDataGridView as obneniaDataGridView).CurrentCell.Value + "" != Text.Replace(".", "").Trim())
      {
        this.valueChanged = true;
        this.OnValidating(new System.ComponentModel.CancelEventArgs(false));
        this.EditingControlDataGridView.NotifyCurrentCellDirty(this.valueChanged);
      }

      if (this.valueChanged)
      {
        this.EditingControlDataGridView.EndEdit();
        this.valueChanged = false;
      }
    }
  }
}
