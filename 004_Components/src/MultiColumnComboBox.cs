/*
 * Provides a data-bound combo box that paints each list row as two columns (DisplayMember and
 * DisplayMember2) and narrows its BindingSource by filtering as the user types. KeyPress builds a
 * new text from the keystroke, splits it into words, writes a row filter and sort onto the
 * BindingSource, then puts the text back with the unmatched tail selected; OnDropDownClosed
 * removes that filter again while keeping the selected value. ReadOnly switches between an
 * editable DropDown style and a Simple style that suppresses typing. WndProc moves the opened list
 * to the chosen alignment, and DrawItem splits each row to match. ProcessCmdKey adds Enter
 * handling and optional digit shortcuts, while AddEmptyItem can put one all-DBNull row into the
 * underlying table.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading;

namespace Components
{
	/// <summary>
	/// Provides specialized MultiColumnComboBox.
	/// </summary>
	public class MultiColumnComboBox : System.Windows.Forms.ComboBox
	{
		#region Control code

		#region Member variables
		/// <summary>
		/// Indicates whether Enter was pressed without modifier keys.
		/// </summary>
		public bool EnterPressed = false;



		/// <summary>
		/// Message values
		/// </summary>
		private const uint WM_CTLCOLORLISTBOX = 0x0134;
		/// <summary>
		/// Position flags
		/// </summary>
		private const int SWP_NOSIZE = 0x0001;
		#endregion
		#region Flags
		/// <summary>
		/// Used by WndProc to move the opened list window without resizing it.
		/// </summary>
		[DllImport("user32.dll", EntryPoint = "SetWindowPos")]
		private static extern bool SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, int X, int Y, int cx, int cy, uint uFlags);

		#endregion

		/// <summary>
		/// Raised around forced FormattingEnabled changes so the SelectedIndex setter leaves the
		/// index alone while the text is empty.
		/// </summary>
		bool IsChangingFormattingEnabled = false;
		private EventHandler _OnF3;
		private CancelEventHandler _OnEnterPress;
		[Category("obnenia")]
		[Browsable(true)]
		[DefaultValue(true)]
		private bool readOnly;
		private EventHandler _OnFilterChanged;
		[Category("obnenia")]
		[DefaultValue(false)]
		[Browsable(true)]
		private bool autodropdown;
		/// <summary>
		/// Set while KeyPress rewrites the filter; changes are reported through OnFilterChanged.
		/// </summary>
		private bool _InFiltering;
		private bool autoWidthDropDown;
		private DropDownAlignments dropDownAlignment;
		private bool actF3OnEnterIFNotInList;
		private string displayMember2;
		/// <summary>
		/// Overwritten with the control's Width every time an item is drawn, so a value set from
		/// outside does not last.
		/// </summary>
		private int col1Width;
		/// <summary>
		/// Extra filter text appended after the typed-word filter, so it must read as a
		/// continuation of that expression.
		/// </summary>
		private string filterAddOn;
		public bool AddEmptyRow = false;

		/// <summary>
		/// Text restored when Escape is pressed in KeyPress.
		/// </summary>
		private string FirstValue = "";
		#region UI Designer generated code
		/// <summary>
		/// Initialize the component.
		/// </summary>
		public MultiColumnComboBox()
		{
			// Runs the ReadOnly setter, which sets the editable style, colours and the stored
			// height before any binding exists.
			ReadOnly = false;
			this.DrawMode = DrawMode.OwnerDrawFixed;
			this.Enter += new EventHandler(MultiColumnComboBox_Enter);
			this.KeyPress += new KeyPressEventHandler(MultiColumnComboBox_KeyPress);
			this.KeyDown += new KeyEventHandler(MultiColumnComboBox_KeyDown);
			DrawItem += new System.Windows.Forms.DrawItemEventHandler(MultiColumnComboBox_DrawItem);
			IntegralHeight = false;
			try
			{
				// Autocomplete is turned off so that typing is handled only by the filtering in
				// KeyPress; any exception from the setters is ignored.
				AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
				AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			}
			catch (Exception)
			{ }

		}


		/// <summary>
		/// A supplied IContainer Initializes a new instance of the MultiColumnComboBox class.
		/// </summary>
		public MultiColumnComboBox(System.ComponentModel.IContainer container)
		{
			container.Add(this);
			ReadOnly = false;
			IntegralHeight = false;
			try
			{
				AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
				AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			}
			catch (Exception)
			{ }
			DrawItem += new System.Windows.Forms.DrawItemEventHandler(MultiColumnComboBox_DrawItem);
			this.Enter += new EventHandler(MultiColumnComboBox_Enter);
			this.KeyPress += new KeyPressEventHandler(MultiColumnComboBox_KeyPress);
			this.KeyDown += new KeyEventHandler(MultiColumnComboBox_KeyDown);
			this.DrawMode = DrawMode.OwnerDrawFixed;
		}
		#endregion

		/// <summary>
		/// Holds the value of the AutoWidthDropDown property
		/// </summary>
		public bool AutoWidthDropDown
		{
			get { return autoWidthDropDown; }
			set { autoWidthDropDown = value; }
		}

		/// <summary>
		/// Holds the value of the DropDownAlignment property
		/// </summary>
		public DropDownAlignments DropDownAlignment
		{
			get { return dropDownAlignment; }
			set { dropDownAlignment = value; }
		}

		/// <summary>
		/// Handle the WM_CTLCOLORLIST message to reposition the dropdown
		/// list if the DropDownAlignment property is not set to left.
		/// </summary>
		protected override void WndProc(ref System.Windows.Forms.Message m)
		{
			// WM_CTLCOLORLISTBOX arrives while the list is being painted, and its LParam is the
			// list box window, which SetWindowPos then moves.
			switch ((uint)m.Msg)
			{
				case WM_CTLCOLORLISTBOX:
					{
						// The list starts just below the control; for Middle it is shifted left by
						// half the extra width and for Right by all of it. Example: DropDownWidth
						// 300 and Width 200 give a shift of 50 or 100.
						Point point = this.PointToScreen(new Point(0, this.Height));
						// get the x coordinate of the dropdown
						int x = point.X;

						// if it is not left aligned then we need to either
						// center it or right align it
						if (DropDownAlignment == DropDownAlignments.Middle)
							x -= (DropDownWidth - this.Width) / 2;
						else if (DropDownAlignment == DropDownAlignments.Right)
							x -= DropDownWidth - this.Width;

						// get the y coordinate of the dropdown
						int y = point.Y;

						// change the window position
						SetWindowPos(m.LParam, IntPtr.Zero, x, y, 0, 0, SWP_NOSIZE);
					}
					break;
			}

			// Every message, including the repositioned one, still goes to the base handler.
			base.WndProc(ref m);
		}

		#region AutoDropDown handling
		/// <summary>
		/// Raises the DropDown event.
		/// </summary>
		protected override void OnDropDown(EventArgs e)
		{
			base.OnDropDown(e);
		}

		#endregion


		#region OnF3 embended code


		/// <summary>
		/// Raised to handled the F3 Key
		/// </summary>
		public event EventHandler OnF3
		{
			// Lock-free add: the combined delegate is stored only if the field still holds the
			// value read, otherwise the loop retries with the newer value; remove and the other
			// events work the same way.
			add
			{
				EventHandler handler = _OnF3;
				EventHandler assumed;
				do
				{
					assumed = handler;
					EventHandler handler2 = (EventHandler)Delegate.Combine(assumed, value);
					handler = System.Threading.Interlocked.CompareExchange(ref _OnF3, handler2, assumed);
				}
				while (handler != assumed);
			}
			remove
			{
				EventHandler handler = _OnF3;
				EventHandler assumed;
				do
				{
					assumed = handler;
					EventHandler handler2 = (EventHandler)Delegate.Remove(assumed, value);
					handler = System.Threading.Interlocked.CompareExchange(ref _OnF3, handler2, assumed);
				}
				while (handler != assumed);
			}
		}
		#endregion

		#region OnEnterPress embended code

		/// <summary>
		/// Raised to handled the Enter Key
		/// </summary>
		public event CancelEventHandler OnEnterPress
		{
			add
			{
				CancelEventHandler handler = _OnEnterPress;
				CancelEventHandler assumed;
				do
				{
					assumed = handler;
					CancelEventHandler handler2 = (CancelEventHandler)Delegate.Combine(assumed, value);
					handler = System.Threading.Interlocked.CompareExchange(ref _OnEnterPress, handler2, assumed);
				}
				while (handler != assumed);
			}
			remove
			{
				CancelEventHandler handler = _OnEnterPress;
				CancelEventHandler assumed;
				do
				{
					assumed = handler;
					CancelEventHandler handler2 = (CancelEventHandler)Delegate.Remove(assumed, value);
					handler = System.Threading.Interlocked.CompareExchange(ref _OnEnterPress, handler2, assumed);
				}
				while (handler != assumed);
			}
		}
		#endregion

		#region ActF3OnEnterIFNotInList embended code


		[Category("obnenia")]
		[Browsable(true)]
		[DefaultValue(false)]
		public bool ActF3OnEnterIFNotInList
		{
			get { return actF3OnEnterIFNotInList; }
			set { actF3OnEnterIFNotInList = value; }
		}


		#endregion

		/// <summary>
		/// Holds the value of the DisplayMember2 property
		/// </summary>
		public string DisplayMember2
		{
			get { return displayMember2; }
			set { displayMember2 = value; }
		}

		#region 2 Cols

		/// <summary>
		/// Paint the dropdown item.
		/// </summary>
		private void MultiColumnComboBox_DrawItem(object cmb, DrawItemEventArgs args)
		{
			// An index of -1 means there is no item to paint, for example in the edit area.
			if (args.Index == -1)
				return;

			// draw the background of the item
			args.DrawBackground();

			// get the item
			DataRowView rw = ((DataRowView)Items[args.Index]);
			// get the definition for the column we are going to draw
			string col1 = rw[DisplayMember].ToString();
			string col2 = rw[this.DisplayMember2].ToString();

			// Column one is as wide as the closed control and column two gets the rest of the row.
			// Example: bounds width 300 and Width 200 give 200 and 100; for Left, column two
			// starts at 200; for Right, it starts at 0 and column one starts at 100.
			Col1Widht = this.Width;
			// create the rectangle for the first column
			Rectangle col1rect = args.Bounds;
			col1rect.Width = Col1Widht;
			if (this.DropDownAlignment == DropDownAlignments.Left) col1rect.X = 0;

			Rectangle col2rect = args.Bounds;
			col2rect.Width -= Col1Widht;
			if (this.DropDownAlignment == DropDownAlignments.Left) col2rect.X = Col1Widht; else if (this.DropDownAlignment == DropDownAlignments.Right) col2rect.X = 0;
			if (this.DropDownAlignment == DropDownAlignments.Right) col1rect.X = col2rect.Right;

			// draw the text
			using (SolidBrush sbr = new SolidBrush(args.ForeColor))
				args.Graphics.DrawString(col1, args.Font, sbr, col1rect, new StringFormat(StringFormatFlags.DirectionRightToLeft));


			// The divider sits between the two columns: at column one's left edge for Right,
			// otherwise at its right edge.
			int x = DropDownAlignment == DropDownAlignments.Right ? col1rect.Left : col1rect.Right;
			using (Pen pen = new Pen(Color.DarkGray))
				args.Graphics.DrawLine(pen, x, 0, x, col1rect.Bottom);
			using (SolidBrush sbr = new SolidBrush(args.ForeColor))
				args.Graphics.DrawString(col2, args.Font, sbr, col2rect, new StringFormat(StringFormatFlags.DirectionRightToLeft));
		}


		/// <summary>
		/// Holds the value of the Col1Widht property.
		/// </summary>
		public int Col1Widht
		{
			get { return col1Width; }
			set { col1Width = value; }
		}


		/// <summary>
		/// Second-column text of the selected row, or an empty string when nothing is selected; the
		/// selected item must be a DataRowView.
		/// </summary>
		public string SelectedCol2Text
		{
			get
			{
				if (this.SelectedItem == null) return "";
				return (this.SelectedItem as DataRowView)[DisplayMember2].ToString();
			}
		}
		#endregion

		/// <summary>
		/// Forces FormattingEnabled on whenever the parent changes, except when ValueMember is
		/// exactly "Id".
		/// </summary>
		protected override void OnParentChanged(EventArgs e)
		{
			base.OnParentChanged(e);
			if (this.ValueMember == "Id") return;
			IsChangingFormattingEnabled = true;
			if (this.FormattingEnabled == false) this.FormattingEnabled = true;
			IsChangingFormattingEnabled = false;
		}


		void MultiColumnComboBox_Enter(object sender, EventArgs e)
		{
			if (this.FormattingEnabled == false && ReadOnly == false)
			{
				IsChangingFormattingEnabled = true;
				if (this.FormattingEnabled == false) this.FormattingEnabled = true;
				IsChangingFormattingEnabled = false;
			}

			// Fixes the list height at 106 pixels and, for the first binding, makes a cleared
			// selection write DBNull to the data source.
			this.IntegralHeight = false;
			this.DropDownHeight = 106;
			this.UseWaitCursor = false;
			if (this.DataBindings.Count > 0) this.DataBindings[0].DataSourceNullValue = DBNull.Value;

			// With AutoDropDown, focusing an editable box opens the list at once.
			if (ReadOnly == false && AutoDropDown == true) this.DroppedDown = true;

		}


		/// <summary>
		/// Holds the value of the ReadOnly property.
		/// </summary>
		public bool ReadOnly
		{
			get
			{


				return readOnly;
			}
			set
			{
				// Changing DropDownStyle can recreate the handle, so the selected value is
				// captured first and assigned again afterwards; GetHeight records the editable
				// height.
				readOnly = value;
				if (value == false)
				{
					this.ForeColor = SystemColors.WindowText;
					var v = this.SelectedValue ?? DBNull.Value;
					this.DropDownStyle = ComboBoxStyle.DropDown;
					this.SelectedValue = v;

					this.BackColor = SystemColors.Window;
					GetHeight = this.Height;
				}
				else
				{
					this.ForeColor = SystemColors.InfoText;
					object sval = null;
					// Reading SelectedValue is guarded, and a null result is replaced by DBNull
					// before it is assigned back.
					try { sval = this.SelectedValue ?? DBNull.Value; }
					catch (Exception) { }
					this.DropDownStyle = ComboBoxStyle.Simple;
					// In the Simple style the height is set to one measured line of a fixed sample
					// string plus 7 pixels, so only the edit line shows.
					this.Height = (int)this.CreateGraphics().MeasureString("کلADSAفEنم", Font).Height + 7;
					this.SelectedValue = sval ?? DBNull.Value;

					this.BackColor = System.Drawing.SystemColors.Control;
				}
			}
		}


		protected override void OnFontChanged(EventArgs e)
		{
			base.OnFontChanged(e);
			// Keeps the height at one measured line plus 7 pixels whenever the font changes.
			this.Height = (int)this.CreateGraphics().MeasureString("کلADSAفEنم", Font).Height + 7;
		}

		/// <summary>
		/// Holds the value of the AutoDropDown property.
		/// </summary>
		public bool AutoDropDown
		{
			get
			{
				return autodropdown;
			}
			set
			{
				autodropdown = value;
			}
		}

		public bool WithEmptyRow
		{
			get { return AddEmptyRow; }
			set
			{
				AddEmptyRow = value;
			}
		}


		/// <summary>
		/// Handles keys before KeyPress: read-only suppression, F3, and the Enter notifications.
		/// </summary>
		private void MultiColumnComboBox_KeyDown(object sender, KeyEventArgs e)
		{
			if (this.ReadOnly)
			{

				// When read-only, a key gets through only if it is F1 to F12, carries a modifier,
				// or is Return, and it is not Up or Down; all other keys are swallowed.
				if (!(((e.KeyValue >= (int)Keys.F1 && e.KeyValue <= (int)Keys.F12) || Control.ModifierKeys != Keys.None || e.KeyCode == Keys.Return) &&
					e.KeyCode != Keys.Up && e.KeyCode != Keys.Down))
				{
					e.SuppressKeyPress = true;
					e.Handled = true;
					return;
				}

			}
			else
			{
				if (e.KeyCode == Keys.F3)
					if (_OnF3 != null) _OnF3(null, null);
			}

			// Records a plain Enter for callers; any modifier makes this false.
			this.EnterPressed = e.KeyCode == Keys.Return && Control.ModifierKeys == Keys.None;

			if (e.KeyCode == Keys.Return)
			{
				// Enter on the first item raises the selection-changed notification again even
				// though the index did not change.
				if (!this.ReadOnly && SelectedIndex == 0) OnSelectedIndexChanged(e);

				// Raises F3 when the typed text is not empty and either no row is selected or the
				// selected display text does not contain the typed text.
				if (this.ActF3OnEnterIFNotInList)
					if (this.Text != "")
						if (this.SelectedItem == null || !(this.SelectedItem as DataRowView).Row[this.DisplayMember].ToString().Contains(this.Text))
							if (_OnF3 != null) _OnF3(null, null);

				// Handlers receive null sender and null arguments, so they cannot read or set
				// Cancel.
				if (_OnEnterPress != null)
				{
					_OnEnterPress(null, null);
				}

			}
		}


		/// <summary>
		/// Raised to when the Filter has been Changed
		/// </summary>
		public event EventHandler OnFilterChanged
		{
			add
			{
				EventHandler handler = _OnFilterChanged;
				EventHandler assumed;
				do
				{
					assumed = handler;
					EventHandler handler2 = (EventHandler)Delegate.Combine(assumed, value);
					handler = System.Threading.Interlocked.CompareExchange(ref _OnFilterChanged, handler2, assumed);
				}
				while (handler != assumed);
			}
			remove
			{
				EventHandler handler = _OnFilterChanged;
				EventHandler assumed;
				do
				{
					assumed = handler;
					EventHandler handler2 = (EventHandler)Delegate.Remove(assumed, value);
					handler = System.Threading.Interlocked.CompareExchange(ref _OnFilterChanged, handler2, assumed);
				}
				while (handler != assumed);
			}
		}


		/// <summary>
		/// Raises OnFilterChanged, with this control as sender, only when the value actually
		/// changes.
		/// </summary>
		public bool InFiltering
		{
			get { return _InFiltering; }
			set
			{
				if (_InFiltering == value)
					return;
				_InFiltering = value;
				if (_OnFilterChanged != null)
					_OnFilterChanged(this, null);
			}
		}

		public string FilterAddOn
		{
			get { return filterAddOn; }
			set { filterAddOn = value; }
		}


		/// <summary>
		/// Filters the bound list on each typed character, backspace or space, then rewrites the
		/// text and selection itself.
		/// </summary>
		private void MultiColumnComboBox_KeyPress(object sender, KeyPressEventArgs e)
		{

			// A keystroke made while Control, Alt or Shift alone is held is left to default
			// handling.
			if ((Control.ModifierKeys == Keys.Control) | (Control.ModifierKeys == Keys.Alt) | (Control.ModifierKeys == Keys.Shift)) return;


			if (this.ReadOnly)
			{
				e.Handled = true;
				return;
			}

			// Escape restores FirstValue; Escape and Enter then stop here without filtering.
			if (e != null)
				if (e.KeyChar == 27)
					this.Text = FirstValue;

			if (e.KeyChar == '\r')
				return;
			if (e.KeyChar == 27)
				return;



			// Filtering works only through a BindingSource; other data sources keep the default
			// typing.
			BindingSource source = this.DataSource as BindingSource;
			if (source == null) return;




			// get the first sort column
			string sortCol = this.DisplayMember.Substring(this.DisplayMember.IndexOf(".") + 1);
			// The part after the first dot is used as the column name, for example
			// "Customers.Name" gives "Name"; a name without a dot is kept whole.
			string ValueColumn = this.ValueMember.Substring(this.ValueMember.IndexOf(".") + 1);

			if (this.DisplayMember == "") return;
			int offset = -1;


			// Opens the list so the user sees the filtered rows.
			this.DroppedDown = true;


			// determine the portion of the text that we will find
			// we need to check if text has been selected or not
			if (e.KeyChar != (char)8)
			{
				// For a normal key, offset is the length of the unselected prefix. Example:
				// "abcde" with the autocompleted "de" selected gives 3, and the new text is "abc"
				// plus the key.
				try { offset = this.Text.Length - this.SelectedText.Length; }
				catch { offset = 0; }
			}
			else
			{
				try
				{
					if (this.SelectedText.Length > 0)
					{
						// A backspace over a selection also drops the character before it; a
						// backspace without a selection works from the caret.
						offset = this.Text.Length - this.SelectedText.Length - 1;
					}
					else
					{
						offset = this.SelectionStart - 1;

						if (offset < 0) offset = 0;
					}
				}
				catch
				{
					return;
				}
			}

			if (offset < 0) offset = 0;
			string val = "";
			if (e.KeyChar != (char)13 && e.KeyChar != (char)8) val = e.KeyChar.ToString();

			// Backspace without a selection removes the character before the caret ("abcd" with
			// the caret at 2 gives "acd"), and a space without a selection is inserted at the
			// caret.
			string f = "";

			if (e.KeyChar == (char)8 && this.Text.Length >= this.SelectionStart && this.SelectionStart > 0 && this.SelectedText == "")
				f = this.Text.Substring(0, this.SelectionStart - 1) + this.Text.Substring(this.SelectionStart);
			else if (e.KeyChar == (char)32 && this.SelectionLength == 0)
				f = this.Text.Substring(0, this.SelectionStart) + val + this.Text.Substring(this.SelectionStart);
			else
				f = this.Text.Substring(0, offset) + val;


			string NewSecondPart = f;

			// Caret position from before the rewrite, used to place the selection after the new
			// text is set.
			int SelectStart = this.SelectionStart;

			this.InFiltering = true;

			try
			{
				// Each space-separated word adds a clause that requires a match in the display
				// column or in DisplayMember2. Single quotes are doubled, and an Int32 display
				// column is converted to string before the LIKE.
				string[] words = f.Split(' ');
				string FilterString = "";
				if (dt.Columns[sortCol].DataType == typeof(Int32))
					foreach (string w in words)
						FilterString += " And (Convert(" + sortCol + ",'System.String') like '%" + w.Replace("'", "''") + "%' Or [" + DisplayMember2 + "] like '%" + w.Replace("'", "''") + "%')";
				else
					foreach (string w in words)
						FilterString += " And (" + sortCol + " like '%" + w.Replace("'", "''") + "%' Or [" + DisplayMember2 + "] like '%" + w.Replace("'", "''") + "%')";

				// Removes the leading " And" so the clauses join as "(...) And (...)".
				FilterString = FilterString.Substring(4);

				// Empty text leaves only FilterAddOn when a filter was set; if no filter was set,
				// a backspace at the start clears the selection instead.
				if (f != "")
					source.Filter = FilterString + " " + (FilterAddOn ?? "");
				else if (source.Filter != "")
					source.Filter = FilterAddOn ?? "";
				else
				{
					if (offset == 0 && e.KeyChar == (char)8)
						SelectedIndex = -1;
					return;
				}


				// Sorts by the display column; any exception from the filter or sort is swallowed.
				if (source.Sort != sortCol) source.Sort = sortCol;
			}
			catch
			{
			}
			this.InFiltering = false;


			// The key is marked handled so the base control does not insert the character a second
			// time after the text is replaced.
			if (source.Count > 0)
			{
				if (e.KeyChar != (char)8)
				{
					this.Text = NewSecondPart;
					e.Handled = true;
					this.Select(SelectStart + 1, this.Text.Length);
				}
				else
				{
					if (NewSecondPart == "")
					{
						// A backspace that empties the text clears the bound value to DBNull.
						this.SelectedValue = DBNull.Value;
					}

					else
					{
						e.Handled = true;

						this.Text = NewSecondPart;
						this.Select(SelectStart + 1, this.Text.Length);
					}
				}
			}
			else
			{



				// With no matching rows, the typed text is still shown and its tail selected.
				this.Text = NewSecondPart;
				e.Handled = true;

				this.Select(SelectStart + 1, this.Text.Length);
			}

		}

		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			base.OnSelectedIndexChanged(e);
		}

		bool _WithItemsShortCut = false;
		[DefaultValue(false)]
		public bool WithItemsShortCut
		{
			get { return _WithItemsShortCut; }
			set
			{
				_WithItemsShortCut = value;
			}
		}
		/// <summary>
		/// WParam holds the virtual-key code. Example: pressing 3 with five items selects index 2,
		/// while 7 with five items falls through to the base handling.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			int c = msg.WParam.ToInt32();
			int r;
			// Enter commits the highlighted index as SelectedItem.
			if (c == (int)Keys.Enter)
			{
				r = SelectedIndex;
				if (r > -1 && this.Items.Count > 0) this.SelectedItem = Items[r];
			}
			// While the list is open and the caret is at 0, every command key except Backspace is
			// consumed.
			if ((this.DroppedDown && SelectionStart == 0 && keyData != Keys.Back)) return true;

			// Up and Down select all the text; with exactly one row left, its display text is put
			// in the box.
			if (c == (int)Keys.Up || c == (int)Keys.Down)
			{
				this.SelectAll();
				if (this.Items.Count == 1)
					this.Text = (Items[0] as DataRowView).Row[this.DisplayMember].ToString();
			}

			// Digit shortcuts work only when WithItemsShortCut is true.
			if (_WithItemsShortCut == false) return base.ProcessCmdKey(ref msg, keyData);

			int x = -1;

			switch ((Keys)c)
			{
				case Keys.D1:
				case Keys.D2:
				case Keys.D3:
				case Keys.D4:
				case Keys.D5:
				case Keys.D6:
				case Keys.D7:
				case Keys.D8:
				case Keys.D9:
					// The codes for D1 to D9 equal the characters '1' to '9', so the code can be
					// parsed as a digit; numpad keys are mapped one by one below.
					x = int.Parse(((char)c).ToString());
					break;
				case Keys.NumPad1:
					x = 1;
					break;
				case Keys.NumPad2:
					x = 2;
					break;
				case Keys.NumPad3:
					x = 3;
					break;
				case Keys.NumPad4:
					x = 4;
					break;
				case Keys.NumPad5:
					x = 5;
					break;
				case Keys.NumPad6:
					x = 6;
					break;
				case Keys.NumPad7:
					x = 7;
					break;
				case Keys.NumPad8:
					x = 8;
					break;
				case Keys.NumPad9:
					x = 9;
					break;

			}

			// Digits out of range, and keys that are not digits (x stays -1), go on to the base
			// handling.
			if (x - 1 > -1 && x - 1 < Items.Count)
			{
				this.SelectedIndex = x - 1;
				this.SelectedItem = Items[x - 1];
				return true;
			}
			else
				return base.ProcessCmdKey(ref msg, keyData);
		}


		public override System.Drawing.Font Font
		{
			get
			{
				return base.Font;
			}
			set
			{
				base.Font = value;
			}
		}


		/// <summary>
		/// The base call is skipped in the designer and until DataSource, DisplayMember and
		/// ValueMember are all set.
		/// </summary>
		protected override void OnBindingContextChanged(EventArgs e)
		{
			// Design mode is checked first, before any binding work.
			if (this.DesignMode) return;
			if (this.DataSource == null || this.DisplayMember == "" || this.ValueMember == "") return;

			base.OnBindingContextChanged(e);

			if (!this.Focused)
			{
				SelectionStart = Text.Length;
			}

			// ValueColumn is only filled by AddEmptyItem, so this check runs once that method has
			// executed.
			if (ValueColumn != "" && Items.Count != 0)
			{
				string filter = "";

				if (dt.Columns[ValueColumn].DataType != typeof(Int32))
					filter = " Convert(isnull(" + ValueColumn + ",'Null123'),'System.String')='Null123'";
				else
					filter = " " + ValueColumn + " is null";

				// If the table already has a row matching the filter, the empty item counts as
				// present and no row is added.
				if (dt.Select(filter).Length > 0)
				{
					EmptyItemAdded = true;
					return;
				}
			}

			// Adds the blank row when WithEmptyRow is set.
			if (WithEmptyRow) AddEmptyItem();
		}

		string ValueColumn = "";
		string filter = "";
		bool EmptyItemAdded = false;

		/// <summary>
		/// Resolves the table behind the binding; the result is null when no table can be found.
		/// </summary>
		private System.Data.DataTable dt
		{
			get
			{
				// For a DataSet, the table name is the part of DisplayMember before the dot, for
				// example "Customers.Name" gives "Customers".
				if (this.DataSource is System.Data.DataSet) return ((DataSet)this.DataSource).Tables[this.DisplayMember.Substring(0, this.DisplayMember.IndexOf("."))];
				else if (this.DataSource is BindingSource)
				{
					// A BindingSource over a DataSet uses its DataMember table; otherwise its
					// DataView list is copied into a new table with ToTable, or null is returned
					// when the list is empty.
					var v = (this.DataSource as BindingSource).DataSource;
					BindingSource source = this.DataSource as BindingSource;
					if (v is DataSet)
						return ((DataSet)v).Tables[(this.DataSource as BindingSource).DataMember];
					else
						if (source.List != null && source.Count > 0) return (source.List as DataView).ToTable();
						else return null;
				}

				else if (this.DataSource is DataTable) return (DataTable)this.DataSource;
				return null;
			}
		}
		/// <summary>
		/// Adds one row with every column set to DBNull, at most once per control.
		/// </summary>
		public void AddEmptyItem()
		{
			// EmptyItemAdded is set after a successful add or a matching row, so later calls do
			// nothing.
			if (EmptyItemAdded == true) return;
			ValueColumn = ValueMember.Substring(ValueMember.IndexOf(".") + 1);
			filter = "";
			if (dt.Columns[ValueColumn].DataType != typeof(Int32))
				filter = " Convert(isnull(" + ValueColumn + ",'Null123'),'System.String')='Null123'";
			else
				filter = " " + ValueColumn + " is null";

			// The same matching-row check as in OnBindingContextChanged prevents a second blank
			// row.
			if (dt.Select(filter).Length > 0)
			{
				EmptyItemAdded = true;
				return;
			}

			DataRow r = dt.NewRow();
			foreach (DataColumn c in dt.Columns)
			{
				// Auto-increment and non-null constraints are relaxed on every column so that the
				// all-DBNull row can be added; this changes the table's schema.
				if (c.AutoIncrement) c.AutoIncrement = false;
				if (!c.AllowDBNull) c.AllowDBNull = true;
				r[c.ColumnName] = DBNull.Value;
			}
			dt.Rows.Add(r);
			EmptyItemAdded = true;

		}

		int h = 0;
		/// <summary>
		/// Returns -1 when nothing is selected or the list is empty.
		/// </summary>
		public override int SelectedIndex
		{
			get
			{
				if (base.SelectedIndex < 0) return -1;
				else if (this.Items.Count == 0) return -1;
				else return base.SelectedIndex;
			}
			set
			{
				try
				{
					// Setting the current index, or any index on an empty list, does nothing;
					// exceptions from the base setter are swallowed.
					if (StopChanging) return;
					if (base.SelectedIndex == value)
					{
						return;
					}
					if (Items.Count == 0) return;

					if (Items.Count > 0)
					{
						// While FormattingEnabled is being forced and the text is empty, the base
						// index is left unchanged.
						if (!IsChangingFormattingEnabled || this.Text != "")
							if (base.SelectedIndex != value)
								base.SelectedIndex = value;
					}
				}
				catch { }
				// From a non-UI thread the setter stops here and does not touch the selection.
				if (this.InvokeRequired) return;

				// When the control is not focused, the caret moves to the start so the text shows
				// from its beginning.
				if (!this.Focused)
				{
					try
					{
						this.SelectionLength = 0;
						this.SelectionStart = 0;
					}
					catch
					{
					}
				}
			}
		}
		protected override void OnLayout(LayoutEventArgs levent)
		{
			base.OnLayout(levent);

			try
			{
				// Layout passes also reset the caret while the control is not focused.
				if (!this.Focused)
				{
					this.SelectionLength = 0;
					this.SelectionStart = 0;
				}
			}
			catch
			{
			}
		}



		protected override void OnEnter(EventArgs e)
		{

			base.OnEnter(e);
		}

		private int GetHeight
		{
			get { return h; }
			set { h = value; }
		}
		bool StopChanging = false;
		protected override void OnSelectedValueChanged(EventArgs e)
		{
			try
			{
				base.OnSelectedValueChanged(e);
			}
			catch { }

		}

		/// <summary>
		/// When the list closes, the typing filter is removed so the full list comes back, and the
		/// selected value is kept.
		/// </summary>
		protected override void OnDropDownClosed(EventArgs e)
		{
			base.OnDropDownClosed(e);
			{
				// Only a BindingSource with a non-empty filter needs any work.
				BindingSource source = this.DataSource as BindingSource; if (source == null) return;

				string f = source.Filter;
				if (f == null) f = "";
				if (f == "") return;
				try
				{
					// The value is captured before the filter is cleared and then assigned again,
					// with null replaced by DBNull; exceptions are ignored.
					object v = this.SelectedValue;
					source.Filter = "";
					this.SelectedValue = v ?? DBNull.Value;
				}
				catch
				{
				}
			}
		}
		protected override void SetItemCore(int index, object value)
		{
			base.SetItemCore(index, value);
		}

		public override string Text
		{
			get
			{

				if (this.Items.Count == 0 && this.SelectedIndex == 0) return "";
				return base.Text;
			}
			set
			{
				base.Text = value;
			}
		}



		protected override void OnLeave(EventArgs e)
		{
			base.OnLeave(e);
		}

		/// <summary>
		/// Alignment of the dropdown list relative to the control.
		/// </summary>
		public enum DropDownAlignments
		{
			/// <summary>
			/// Left keeps the list at the control's left edge; Middle centres it under the control,
			/// and Right lines up the right edges.
			/// </summary>
			Left = 0,
			Middle = 1,
			Right = 2
		}



		#endregion

	}
}
