// The data-entry grid: Enter/arrow navigation through OrderColomns, the key rules of its columns,
// editing through its text editor, and its price and check box columns.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Components;
using Xunit;

namespace Tests.Components
{
    public class GridTests
    {
        /// <summary>
        /// Makes the grid's protected ProcessCmdKey and WndProc callable, so tests can drive keys
        /// and clicks without real input.
        /// </summary>
        class Grid : obneniaDataGridView
        {
            public bool Press(Keys k)
            {
                // Builds a WM_KEYDOWN message (0x100) with the key code as wParam. ProcessCmdKey
                // receives it as the form would pass it, and the result reports whether the grid
                // handled the key.
                var m = Message.Create(Handle, 0x100, (IntPtr)(int)k, IntPtr.Zero);
                return ProcessCmdKey(ref m, k);
            }

            /// <summary>A left click in the middle of a cell, as the window's messages bring it.</summary>
            public void Click(int column, int row)
            {
                var r = GetCellDisplayRectangle(column, row, false);
                // lParam carries y in the high 16 bits and x in the low 16 bits. For example, a
                // cell at (100, 22) of size 100×22 gives x 150 and y 33, so (33 << 16) | 150.
                var at = (IntPtr)(((r.Y + r.Height / 2) << 16) | (r.X + r.Width / 2));
                // Sends WM_LBUTTONDOWN (0x201) with wParam 1 (the left button held), then
                // WM_LBUTTONUP (0x202) with no buttons. The grid therefore sees a complete press
                // and release at that point.
                foreach (int msg in new[] { 0x201, 0x202 })
                {
                    var m = Message.Create(Handle, msg, (IntPtr)(msg == 0x201 ? 1 : 0), at);
                    WndProc(ref m);
                }
            }
        }

        /// <summary>
        /// Adds one text column per key rule, named c0, c1 and so on in order. It then adds two
        /// empty rows, so each test starts on a two-row grid.
        /// </summary>
        static Grid Make(params CMP.CellKeyPress[] rules)
        {
            var g = new Grid { Width = 600, Height = 200 };
            foreach (var r in rules)
                g.Columns.Add(new obneniaDataGridViewTextBoxColumn { CellKeyPress = r, Name = "c" + g.Columns.Count });
            g.Rows.Add(2);
            return g;
        }

        [Fact]
        public void Enter_walks_the_ordered_columns_and_wraps_to_the_next_row()
        {
            // The order list holds columns 0 and 2 only. Enter from (0,0) therefore skips column 1
            // and lands on (2,0), and the next Enter wraps to column 0 of row 1.
            var g = Make(CMP.CellKeyPress.AllKeys, CMP.CellKeyPress.AllKeys, CMP.CellKeyPress.AllKeys);
            g.OrderColomns.Add(g.Columns[0]);
            g.OrderColomns.Add(g.Columns[2]);
            using (Ui.Show(g))
            {
                g.Focus();
                g.CurrentCell = g[0, 0];
                g.Press(Keys.Enter);
                Assert.Equal(new[] { 2, 0 }, new[] { g.CurrentCell.ColumnIndex, g.CurrentCell.RowIndex });
                g.Press(Keys.Enter);
                Assert.Equal(new[] { 0, 1 }, new[] { g.CurrentCell.ColumnIndex, g.CurrentCell.RowIndex });
                g.Press(Keys.Up);
                Assert.Equal(0, g.CurrentCell.RowIndex);
            }
        }

        [Fact]
        public void Down_on_the_last_row_moves_to_the_next_control()
        {
            var g = Make(CMP.CellKeyPress.AllKeys);
            // Top 300 puts the box below the 200-pixel-high grid; it is the control that focus
            // should reach from the last row.
            var next = new TextBox { Top = 300 };
            g.NextControl = next;
            using (Ui.Show(g, next))
            {
                g.Focus();
                g.CurrentCell = g[0, 1];
                g.Press(Keys.Down);
                // Lets queued window messages run, so a focus change that is posted rather than
                // made at once is in place before Focused is read.
                Application.DoEvents();
                Assert.True(next.Focused);
            }
        }

        [Fact]
        public void Navigation_without_an_order_list_takes_the_visible_columns()
        {
            var g = Make(CMP.CellKeyPress.AllKeys, CMP.CellKeyPress.AllKeys);
            // With no order list, NavigateOrderColumns builds one from both visible columns (count
            // 2) and moves from column 0 to column 1.
            g.OrderColomns = null;
            using (Ui.Show(g))
            {
                g.CurrentCell = g[0, 0];
                g.NavigateOrderColumns();
                Assert.Equal(1, g.CurrentCell.ColumnIndex);
                Assert.Equal(2, g.OrderColomns.Count);
            }
        }

        [Fact]
        public void Key_rules_filter_typed_characters_and_fill_empty_cells()
        {
            var g = Make(CMP.CellKeyPress.Text, CMP.CellKeyPress.Integer, CMP.CellKeyPress.Index);
            using (Ui.Show(g))
            {
                Func<int, char, bool> dropped = (col, ch) =>
                {
                    g.CurrentCell = g[col, 0];
                    var e = new KeyPressEventArgs(ch);
                    // Calls the grid's key handler directly on the current cell. Handled true
                    // means the character is dropped: the Integer rule drops letters but keeps
                    // digits and the minus sign, and the Index rule drops the minus sign.
                    g.CellKeyPress(g, e);
                    return e.Handled;
                };
                Assert.False(dropped(0, 'a'));
                Assert.True(dropped(1, 'a'));
                Assert.False(dropped(1, '7'));
                Assert.False(dropped(1, '-'));
                Assert.True(dropped(2, '-'));

                // Setting an empty string shows the empty-cell rule. The Integer column turns it
                // into "0", while the Index column keeps it empty.
                g[1, 1].Value = "";
                g[2, 1].Value = "";
                Assert.Equal("0", g[1, 1].Value);
                Assert.Equal("", g[2, 1].Value);
            }
        }

        [Fact]
        public void Text_column_edits_through_its_editor()
        {
            var g = Make(CMP.CellKeyPress.DigitalOnly);
            using (Ui.Show(g))
            {
                g.Focus();
                g.CurrentCell = g[0, 0];
                // Opening the edit has to yield the grid's own text box editor. The new text only
                // reaches the cell value because the cell is marked dirty before EndEdit commits
                // it.
                g.BeginEdit(true);
                Assert.IsType<obneniaDataGridViewTextBoxEditingControl>(g.EditingControl);
                g.EditingControl.Text = "125";
                g.NotifyCurrentCellDirty(true);
                g.EndEdit();
                Assert.Equal("125", g[0, 0].Value);
            }
        }

        [Fact]
        public void Star_price_column_hides_the_amount_but_keeps_it()
        {
            // The grid is read-only. The star column formats 1500 as "****", but Value still holds
            // the number.
            var g = new obneniaDataGridView { Width = 400, Height = 150, ReadOnly = true };
            g.Columns.Add(new CalvezaDataGridViewPriceTextBoxColumn { UseStarCaracter = true });
            g.Rows.Add((object)1500);
            using (Ui.Show(g))
            {
                Assert.Equal("****", g[0, 0].FormattedValue);
                Assert.Equal(1500, g[0, 0].Value);
            }
        }

        [Fact]
        public void Check_box_column_reads_an_empty_cell_as_false_and_a_click_turns_it_over()
        {
            var g = new Grid { Width = 400, Height = 150 };
            g.Columns.Add(new obneniaDataGridViewTextBoxColumn());
            g.Columns.Add(new obneniaDataGridViewCheckBoxColumn());
            g.Rows.Add(1);
            using (Ui.Show(g))
            {
                g.CurrentCell = g[0, 0];
                // A DBNull cell in the check box column reads back as false, with bool as its
                // formatted type. The text column beside it is not coerced to bool.
                g[1, 0].Value = DBNull.Value;
                Assert.Equal(typeof(bool), g[1, 0].FormattedValueType);
                Assert.Equal(false, g[1, 0].Value);
                Assert.False(g[0, 0].Value is bool);

                // Each click on the box turns it over, and the edit ends with that state.
                g.Click(1, 0);
                // Moving the current cell away ends the edit that the click began. That commits
                // the flipped state, which the next line checks.
                g.CurrentCell = g[0, 0];
                Assert.Equal(true, g[1, 0].Value);
                g.Click(1, 0);
                g.CurrentCell = g[0, 0];
                Assert.Equal(false, g[1, 0].Value);
            }
        }

        [Fact]
        public void Code_and_button_column_edits_through_its_editor_and_raises_the_lookup()
        {
            var g = Make(CMP.CellKeyPress.AllKeys);
            // The Unabled mode makes the code box read-only, as the editor assertion below checks.
            // ButtonWidth sets the width of the lookup button.
            var col = new obneniaDataGridViewTextAndButtonColumn { ButtonWidth = 25, Enability = TextAndButtonControl.EnableMode.Unabled };
            object looked = null;
            col.OnButtonClick = (v, r) => looked = r;
            g.Columns.Add(col);
            // The stored value joins a code and a name with "µ". The editor's code box shows only
            // the part before it, "12", and leaving the cell keeps the whole string.
            g[1, 0].Value = "12µBolt";
            using (Ui.Show(g))
            {
                g.Focus();
                g.CurrentCell = g[1, 0];
                var ed = Assert.IsType<obneniaDataGridViewTextAndButtonAndLabelEditingControl>(g.EditingControl);
                Assert.Equal("12", ed.textbox1.Text);
                Assert.True(ed.textbox1.ReadOnly);
                // The button click calls OnButtonClick, whose second argument is the row index,
                // here 0.
                ed.button1.PerformClick();
                Assert.Equal(0, looked);
                g.CurrentCell = g[0, 1];
                Assert.Equal(1, g.CurrentCell.RowIndex);
                Assert.Equal("12µBolt", g[1, 0].Value);
            }
        }

        [Fact]
        public void Date_cell_starts_editing_on_any_digit_key()
        {
            var g = new obneniaDataGridView { Width = 300, Height = 120 };
            g.Columns.Add(new obneniaDataGridViewDateTextBoxProColumn());
            g.Rows.Add(1);
            var cell = g[0, 0];
            // On an empty date cell, D0 opens the edit and seeds the value "1000-00". Number-pad
            // digits also open it, Multiply does not, and on "12" the key D5 appends to give
            // "125".
            Assert.True(cell.KeyEntersEditMode(new KeyEventArgs(Keys.D0)));
            Assert.Equal("1000-00", cell.Value);
            Assert.True(cell.KeyEntersEditMode(new KeyEventArgs(Keys.NumPad9)));
            Assert.False(cell.KeyEntersEditMode(new KeyEventArgs(Keys.Multiply)));
            cell.Value = "12";
            Assert.True(cell.KeyEntersEditMode(new KeyEventArgs(Keys.D5)));
            Assert.Equal("125", cell.Value);
        }

        [Fact]
        public void The_two_part_editor_keeps_its_code_box_width_each_time_it_is_laid_out()
        {
            // Laying out the two-part editor twice must leave TextBoxWidth at 100 both times, so
            // each pass starts from the same width.
            var c = new DoubleTextAndButtonAndLableControl { Width = 400, With2LableButton = true, TextBoxWidth = 100 };
            c.renderControl();
            Assert.Equal(100, c.TextBoxWidth);
            c.renderControl();
            Assert.Equal(100, c.TextBoxWidth);
        }

        class DateEditor : obneniaDataGridViewDateTextBoxEditingControl
        {
            /// <summary>
            /// Runs the editor's validation and reports true when it did not cancel.
            /// </summary>
            public bool Check() { var e = new System.ComponentModel.CancelEventArgs(); OnValidating(e); return !e.Cancel; }
        }

        [Fact]
        public void Date_editor_refuses_day_31_of_the_second_half_year()
        {
            // The current date is set before the editor is made. On the Solar Hijri calendar
            // months 7 to 12 have at most 30 days, so 1403/08/31 must be refused.
            CMP.xCurrentDate = "1403/05/10";
            var d = new DateEditor();
            using (Ui.Show(d))
            {
                d.Date = "1403/08/31";
                bool ok = true;
                // Ui.Boxes runs the check and collects the message boxes it raises; the first
                // entry must be this text, and validation must fail.
                Assert.Equal("توجه", Ui.Boxes(() => ok = d.Check())[0]);
                Assert.False(ok);
            }
        }

        class PriceEditor : obneniaDataGridViewPriceTextBoxEditingControl
        {
            public void Type(char c) { OnKeyPress(new KeyPressEventArgs(c)); }
        }

        [Fact]
        public void Price_editor_takes_typed_digits_in_its_grouping_mask()
        {
            var p = new PriceEditor();
            // Uses the grouping mask for four digits. Typing 1, 2, 5 and 0 through OnKeyPress must
            // leave the formatted value "1250".
            p.Mask = p.GetMask(4);
            foreach (char c in "1250")
                p.Type(c);
            Assert.Equal("1250", p.EditingControlFormattedValue);
        }
    }
}
