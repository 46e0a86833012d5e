/*
 * Pairs a suggestion text box with an insert button docked at the left, for use inside grid cells.
 * Clicking the button, or pressing plus while the control is editable, hands the current text and
 * RowIndex to OnButtonClick, and text edits are passed on through TextChange. The constructor
 * builds both children and then calls renderControl, which lays them out and wires up the text box
 * events.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace Components
{
  public class AutoCompleteTextAndButtonControl : UserControl
  {
    public AutoCompleteTextBox textbox1;
    private obneniaRadButton button1;
    /// <summary>
    /// The grid row this control serves, as set by the owner; it stays 0 until assigned.
    /// </summary>
    public int RowIndex;
    public AutoCompleteTextAndButtonControl.ButtonClick OnButtonClick;
    private EventHandler textChangeHandler;

    public AutoCompleteTextAndButtonControl()
    {
      this.textbox1 = new AutoCompleteTextBox();
      this.Controls.Add((Control) this.textbox1);
      this.button1 = new obneniaRadButton();
      ((Telerik.WinControls.UI.RadButtonBase) this.button1).ImageAlignment = ContentAlignment.MiddleCenter;
      ((Telerik.WinControls.UI.RadButtonBase) this.button1).Image = (Image) Components.Properties.Resources.btnInsert_Image;
      ((Control) this.button1).Dock = DockStyle.Left;
      this.Controls.Add((Control) this.button1);
      this.renderControl();
      ((Control) this.button1).Click += new EventHandler(this.button1_Click);
    }

    public bool ReadOnly
    {
      get
      {
        return this.textbox1.ReadOnly;
      }
      set
      {
        this.textbox1.ReadOnly = value;
      }
    }

    /// <summary>
    /// Passes the text box's text together with RowIndex, then gives focus back to the text box so
    /// typing can go on.
    /// </summary>
    private void button1_Click(object sender, EventArgs e)
    {
      if (this.OnButtonClick != null)
        this.OnButtonClick(this.Text, this.RowIndex);
      this.textbox1.Select();
    }

    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
      // WParam holds the virtual-key code.
      switch (msg.WParam.ToInt32())
      {
        case (int)Keys.Enter:
          // Enter copies the selected suggestion into the text but still goes on to base handling,
          // so the host also sees the key.
          if (this.textbox1.sugBox != null && this.textbox1.sugBox.SelectedValue != null)
          {
            this.textbox1.Text = this.textbox1.sugBox.SelectedValue.ToString();
            break;
          }
          break;
        case (int)Keys.Escape:
          // Escape is swallowed only while the suggestion list is showing, so a second press is
          // handled as usual.
          if (this.textbox1.sugBox != null && this.textbox1.sugBox.Visible)
          {
            this.textbox1.sugBox.Hide();
            return true;
          }
          break;
        case (int)Keys.Add:
        case (int)Keys.Oemplus:
          // Plus acts as the insert button and is swallowed, so no plus sign is typed; when the
          // control is read-only, the key goes on to base handling.
          if (!this.textbox1.ReadOnly)
          {
            ((Telerik.WinControls.UI.RadButtonBase) this.button1).PerformClick();
            return true;
          }
          break;
      }
      return base.ProcessCmdKey(ref msg, keyData);
    }

    [Bindable(true)]
    public string Text
    {
      get
      {
        return this.textbox1.Text;
      }
      set
      {
        this.textbox1.Text = value;
      }
    }

    /// <summary>
    /// Add and remove swap the handler with a compare-and-exchange loop that retries when another
    /// thread changed it in between, so no subscription is lost.
    /// </summary>
    public event EventHandler TextChange
    {
      add
      {
        EventHandler eventHandler = this.textChangeHandler;
        EventHandler comparand;
        do
        {
          comparand = eventHandler;
          eventHandler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.textChangeHandler, comparand + value, comparand);
        }
        while (eventHandler != comparand);
      }
      remove
      {
        EventHandler eventHandler = this.textChangeHandler;
        EventHandler comparand;
        do
        {
          comparand = eventHandler;
          eventHandler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.textChangeHandler, comparand - value, comparand);
        }
        while (eventHandler != comparand);
      }
    }

    public string ButtonText
    {
      get
      {
        return ((Control) this.button1).Text;
      }
      set
      {
        ((Control) this.button1).Text = value;
      }
    }

    /// <summary>
    /// The attribute only tells the designer which value to leave unsaved; the real width is the
    /// button's own width.
    /// </summary>
    [DefaultValue(50)]
    public int ButtonWidth
    {
      get
      {
        return ((Control) this.button1).Width;
      }
      set
      {
        ((Control) this.button1).Width = value;
      }
    }

    /// <summary>
    /// Each call subscribes the text box handlers again, so a second call would raise TextChange
    /// twice per edit. Dock Left is set after the explicit height and location, so it makes the
    /// button fill the control's height at the left edge.
    /// </summary>
    public void renderControl()
    {
      ((Control) this.button1).Height = this.textbox1.Height * 5 / 6;
      this.textbox1.BorderStyle = BorderStyle.None;
      this.textbox1.Location = new Point(this.ButtonWidth, this.Height / 2 - this.textbox1.Height / 2);
      ((Control) this.button1).Location = new Point(0, this.textbox1.Top + this.textbox1.Height / 6);
      ((Telerik.WinControls.UI.RadButtonBase) this.button1).ImageAlignment = ContentAlignment.MiddleCenter;
      ((Telerik.WinControls.UI.RadButtonBase) this.button1).Image = (Image) Components.Properties.Resources.btnInsert_Image;
      ((Control) this.button1).Dock = DockStyle.Left;
      ((Control) this.button1).Width = this.ButtonWidth;
      // Leaves a 5-pixel gap: a 200-pixel control with a 50-pixel button gives a 145-pixel text
      // box.
      this.textbox1.Width = this.Width - this.ButtonWidth - 5;
      this.textbox1.Height = this.Height;
      this.textbox1.WordWrap = true;
      this.textbox1.TextChanged += new EventHandler(this.textbox1_TextChanged);
      this.textbox1.Enter += new EventHandler(this.textbox1_Enter);
    }

    private void textbox1_Enter(object sender, EventArgs e)
    {
    }

    private void textbox1_TextChanged(object sender, EventArgs e)
    {
      // Forwards the event with the text box as sender, not this control.
      if (this.textChangeHandler == null)
        return;
      this.textChangeHandler(sender, e);
    }

    public delegate void ButtonClick(object value, int RowIndex);
  }
}
