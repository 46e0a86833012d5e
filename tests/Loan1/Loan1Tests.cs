// Loan, part one: the person list and chooser, a person's accounts, the account list (an account found
// and returned, its filters, an account defined with its insert key), the ledger and a voucher from them, and
// defining a person, through the forms as the program opens them, behind the login (Login.SetSession), on the
// seeded database (Database/007a_loan.sql).
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Accounting;
using Lib;
using Loan;
using Tests.Start;
using Xunit;

namespace Tests.Loan1
{
    /// <summary>
    /// xUnit runs the tests of one collection one after another, so tests that change the shared
    /// seeded database never overlap.
    /// </summary>
    [Collection("Database")]
    public class Loan1Tests
    {
        public Loan1Tests()
        {
            // xUnit builds a new instance for each test, so every test starts with the same
            // session set.
            Login.SetSession(1, 1);
        }

        static int Acc(string code)
        {
            // Maps an account code to its Acc key in codes. Rows[0] throws if the code is not in
            // the database.
            return Convert.ToInt32(Lib.DataTier.GetTableData("select Acc from codes where Code = '" + code + "'").Rows[0][0]);
        }

        static DataGridView Grid(Form f, string name)
        {
            return Ui.Field<DataGridView>(f, name);
        }

        static object Current(Form f, string bindingSource, string column)
        {
            // Reads one column of the named binding source's current row. It fails with a cast
            // error if Current is not a DataRowView.
            return ((DataRowView)Ui.Field<BindingSource>(f, bindingSource).Current)[column];
        }

        /// <summary>Presses a key on the form as its message loop hands it over (ProcessCmdKey).</summary>
        static void Press(Form f, Keys key)
        {
            // 0x100 is the Win32 WM_KEYDOWN message. The Message and the Keys value go in the
            // order ProcessCmdKey takes them.
            object[] args = { Message.Create(f.Handle, 0x100, (IntPtr)(int)key, IntPtr.Zero), key };
            f.GetType().GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, args);
        }

        /// <summary>
        /// Types a key as the message loop hands it to the control that has the focus: the key-down goes through
        /// the forms' key processing (ProcessCmdKey) first, then to the control with its character.
        /// </summary>
        static void Type(Keys key, char ch = '\0')
        {
            // The framework's internal XplatUI type, found by reflection, gives the handle of the
            // window that has the focus. The control is looked up from that handle.
            object focus = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI").GetMethod("GetFocus", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).Invoke(null, null);
            Control c = Control.FromHandle((IntPtr)focus);
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
            var m = Message.Create(c.Handle, 0x100, (IntPtr)(int)key, IntPtr.Zero);
            // When pre-processing reports the key as handled (the form's ProcessCmdKey among it),
            // the control gets neither the key-down nor the character.
            if (c.PreProcessMessage(ref m)) return;
            wndProc.Invoke(c, new object[] { m });
            // 0x102 is WM_CHAR. It is sent only when a character was passed, after the key-down.
            if (ch != '\0') wndProc.Invoke(c, new object[] { Message.Create(c.Handle, 0x102, (IntPtr)ch, IntPtr.Zero) });
        }

        /// <summary>Runs a step that opens a dialog after the current one returns, so the dialog's own steps follow.</summary>
        static bool Later(Form f, Action a)
        {
            // BeginInvoke queues the action on the form's message loop, so the step returns before
            // the action opens a modal dialog. Returning true lets the call end a step written as
            // `f.Visible && Later(...)`.
            f.BeginInvoke(a);
            return true;
        }

        [Fact]
        public void A_persons_accounts_of_one_type_are_listed_filtered_as_typed_and_the_chosen_one_returned()
        {
            var f = new frmPersonAccountList(1, 1, 0);
            TextBox tb = Ui.Field<TextBox>(f, "tbAccountNo");
            int none = -1, found = -1;
            string typed = null;
            using (var ui = new Ui())
            {
                // The step returns false while the form is not yet shown. The search "وام" must
                // leave the grid empty before the box is cleared and selected.
                ui.Then(() => { if (!f.Visible) return false; tb.Text = "وام"; return true; })
                  .Then(() => { none = Grid(f, "spCodeListDataGridView").Rows.Count; tb.Text = ""; tb.Select(); return true; });
                // Keys.D0 plus the digit gives the digit's key, for example '3' gives Keys.D3.
                // Since C# 5, each foreach iteration has its own k, so each step keeps its own
                // digit.
                foreach (char k in "3001")
                    ui.Then(() => { Type(Keys.D0 + (k - '0'), k); return true; });
                // Values are read before the OK click closes the dialog. The asserts after the
                // using only use what the steps stored.
                ui.Then(() => { typed = tb.Text; found = Grid(f, "spCodeListDataGridView").Rows.Count; f.btnOk.PerformClick(); return true; });
                Assert.Equal(DialogResult.OK, f.ShowDialog());
            }
            Assert.Equal(0, none);
            Assert.Equal("3001", typed); // typed key by key, it stays in the search box
            Assert.Equal(1, found);
            Assert.Equal(Acc("3001"), f.xSelectedCode_);
        }

        [Fact]
        public void The_plus_key_on_a_persons_account_opens_its_ledger_and_a_ledger_row_opens_its_voucher()
        {
            var f = new frmPersonAccountList(2, 1, 0);
            string title = null, voucher = null;
            string[] rows = null;
            int voucherRows = -1;
            using (var ui = new Ui())
            {
                // The Add key is pressed on the account list; it must open the selected account's
                // ledger.
                ui.Then(() => f.Visible && Later(f, () => Press(f, Keys.Add)))
                  .Then(() =>
                  {
                      // The step returns false while no ledger form is open.
                      frmCodeBook book = Ui.Open<frmCodeBook>();
                      if (book == null) return false;
                      title = Ui.Field<Label>(book, "lbTitle").Text;
                      DataGridView g = Grid(book, "dgvFlow");
                      // Each ledger row becomes date, credit and remaining balance, the two
                      // amounts with thousands separators, for example "1405/01/20 3,000,000
                      // -3,000,000".
                      rows = g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["xDate"].Value + " " + string.Format("{0:#,##0}", r.Cells["Credit"].Value)
                                                                        + " " + string.Format("{0:#,##0}", r.Cells["Remain"].Value)).ToArray();
                      // OnDoubleClick is protected, so reflection raises it on the ledger grid.
                      // Later queues it so the voucher it opens does not hold up this step.
                      return Later(book, () => typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                                                   .Invoke(g, new object[] { EventArgs.Empty }));
                  })
                  .Then(() =>
                  {
                      // The voucher form is found by the start of its caption among the open
                      // forms.
                      Form v = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && x.Text.StartsWith("سند حسابداری"));
                      if (v == null) return false;
                      voucher = v.Text;
                      voucherRows = v.Controls.OfType<DataGridView>().Single().Rows.Count;
                      v.Close();
                      return true;
                  })
                  .Then(() => { Ui.Open<frmCodeBook>().Close(); return true; })
                  .Then(() => { if (Ui.Open<frmCodeBook>() != null) return false; f.Close(); return true; });
                f.ShowDialog();
            }
            Assert.Equal(Lib.DataTier.GetTableData("select Name from codes where Code = '3002'").Rows[0][0], title);
            Assert.Equal(new[] { "1405/01/20 3,000,000 -3,000,000" }, rows);
            Assert.Equal("سند حسابداری 2", voucher);
            // The voucher's single grid holds two rows.
            Assert.Equal(2, voucherRows);
        }

        [Fact]
        public void The_person_chooser_picks_a_person_from_the_person_list()
        {
            var host = new Form();
            // Inside Tests.Loan1, a bare Components would resolve to Tests.Components, so global::
            // reaches the library's namespace.
            var combo = new global::Components.UPersonCombo();
            host.Controls.Add(combo);
            string name = null;
            object chosen = null;
            using (var ui = new Ui())
            {
                // The chooser's button handler is called directly, queued so that the person list
                // it opens runs as its own dialog.
                ui.Then(() => host.Visible && Later(host, () => combo.btnShow_Click(null, EventArgs.Empty)))
                  .Then(() =>
                  {
                      frmPersonListNew list = Ui.Open<frmPersonListNew>();
                      if (list == null) return false;
                      // Writing code 4003 into the search box filters the list to that person, and
                      // OK returns it to the chooser.
                      Ui.Field<TextBox>(list, "tbAccountNo").Text = "4003";
                      list.btnOk.PerformClick();
                      return true;
                  })
                  .Then(() =>
                  {
                      // Waits for the person list to close, then reads what the chooser took over:
                      // its value and the name label.
                      if (Ui.Open<frmPersonListNew>() != null) return false;
                      chosen = combo.SelectedValue;
                      name = Ui.Field<Label>(combo, "lbPersonName").Text;
                      host.Close();
                      return true;
                  });
                host.ShowDialog();
            }
            // In the seed data, code 4003 belongs to person 3.
            Assert.Equal(3, chosen);
            Assert.Equal(Lib.DataTier.GetTableData("select Name from codes where Code = '4003'").Rows[0][0], name);
        }

        [Fact]
        public void A_search_typed_key_by_key_stays_in_the_search_box_and_the_grid_shows_all_again_once_cleared()
        {
            var f = new frmPersonListNew(0);
            TextBox tb = Ui.Field<TextBox>(f, "tbAccountNo");
            string typed = null;
            string sent = null;
            int found = -1, cleared = -1;
            using (var ui = new Ui())
            {
                ui.Then(() => { if (!f.Visible) return false; tb.Select(); return true; });
                foreach (char k in "4002")
                    ui.Then(() => { Type(Keys.D0 + (k - '0'), k); return true; });
                // Setting "zzz" and then "" makes the list filter from nothing back to everything,
                // so cleared counts all three persons.
                ui.Then(() => { typed = tb.Text; found = Grid(f, "spCodeListDataGridView").Rows.Count; tb.Text = "zzz"; tb.Text = ""; return true; })
                  .Then(() => { cleared = Grid(f, "spCodeListDataGridView").Rows.Count; Grid(f, "spCodeListDataGridView").Select(); return true; })
                  // A character that key sending reads as a command, typed on the grid, reaches the box as typed.
                  .Then(() => { Type(Keys.D9, '('); return true; })
                  .Then(() => { sent = tb.Text; f.Close(); return true; });
                f.ShowDialog();
            }
            Assert.Equal("4002", typed);
            Assert.Equal(1, found);
            Assert.Equal(3, cleared);
            Assert.Equal("(", sent);
        }

        [Fact]
        public void The_plus_key_on_a_person_opens_the_persons_accounts()
        {
            var f = new frmPersonListNew(2);
            object person = null;
            int rows = -1;
            using (var ui = new Ui())
            {
                // The Add key on the person list opens the accounts of the current person. The
                // list was opened on person 2, as xPerson_ shows.
                ui.Then(() => f.Visible && Later(f, () => Press(f, Keys.Add)))
                  .Then(() =>
                  {
                      frmPersonAccountList a = Ui.Open<frmPersonAccountList>();
                      if (a == null) return false;
                      person = a.xPerson_;
                      rows = Grid(a, "spCodeListDataGridView").Rows.Count;
                      a.Close();
                      return true;
                  })
                  .Then(() => { if (Ui.Open<frmPersonAccountList>() != null) return false; f.Close(); return true; });
                f.ShowDialog();
            }
            Assert.Equal(2, person);
            Assert.Equal(1, rows);
        }

        [Fact]
        public void The_person_chooser_of_the_loan_form_picks_the_person_whose_code_is_typed()
        {
            var f = new frmLoan();
            bool listOpened = false;
            using (var ui = new Ui())
            {
                // The person list must never open while typing a code into the chooser. If it
                // does, this step records it and closes it.
                ui.Then(() => { Form l = Ui.Open<frmPersonListNew>(); if (l == null) return false; listOpened = true; l.Close(); return true; });
                // The loan form is shown modeless, so the typing below runs in the test itself,
                // with DoEvents pumping the queued messages.
                f.Show();
                f.Activate();
                Application.DoEvents();
                // Pressing the navigator's insert puts the form into entry mode, so the person
                // combo takes typing.
                Ui.Field<obneniaNavigator>(f, "obneniaNavigator1").btnInsert_Click(f, EventArgs.Empty);
                var combo = Ui.Field<global::Components.UPersonCombo>(f, "cmxPerson");
                Ui.Field<ComboBox>(combo, "cmxPersonName").Select();
                foreach (char k in "4002\r")
                {
                    Application.DoEvents();
                    // '\r' is sent as Return and digits as their D-keys, each with its character.
                    Type(k == '\r' ? Keys.Return : Keys.D0 + (k - '0'), k);
                }
                Assert.Equal(2, combo.SelectedValue);
                Assert.Equal(Lib.DataTier.GetTableData("select Name from codes where Code = '4002'").Rows[0][0], Ui.Field<Label>(combo, "lbPersonName").Text);
                Assert.False(listOpened);
                Ui.Field<ComboBox>(combo, "cmxPersonName").Select();
                Ui.Field<ComboBox>(combo, "cmxPersonName").SelectAll();
                foreach (char k in "9999\r") // a code that matches nobody: no person is chosen, and none is named
                {
                    Application.DoEvents();
                    Type(k == '\r' ? Keys.Return : Keys.D0 + (k - '0'), k);
                }
                Application.DoEvents();
                // SelectedValue may come back as null or DBNull. Folding null into DBNull accepts
                // either as "no person".
                Assert.Equal(System.DBNull.Value, combo.SelectedValue ?? System.DBNull.Value);
                Assert.Equal("", Ui.Field<Label>(combo, "lbPersonName").Text);
                // Leaves edit mode before closing the form.
                Ui.Field<obneniaNavigator>(f, "obneniaNavigator1").Editable = false;
                f.Close();
            }
        }

        [Fact]
        public void A_person_defined_from_the_person_list_gets_an_account_and_is_selected_in_the_list()
        {
            var f = new frmPersonListNew(0);
            object selected = null, code = null;
            int person = -1, shown = -1, listed = -2;
            using (var ui = new Ui())
            {
                // The Insert key on the person list opens the form for defining a new person.
                ui.Then(() => f.Visible && Later(f, () => Press(f, Keys.Insert)))
                  .Then(() =>
                  {
                      frmPerson p = Ui.Open<frmPerson>();
                      if (p == null) return false;
                      Ui.Field<TextBox>(p, "tbName").Text = "رضا";
                      Ui.Field<TextBox>(p, "tbFamily").Text = "نوری";
                      Ui.Field<TextBox>(p, "tbNationalCode").Text = "0012345678";
                      p.btnOk.PerformClick();
                      // _Person is read right after OK, while the form object still holds the
                      // saved person's key.
                      person = p._Person;
                      return true;
                  })
                  .Then(() =>
                  {
                      if (Ui.Open<frmPerson>() != null) return false;
                      // Once the person form has closed, the list's current row must be the new
                      // person. Its account code follows the seeded 4001–4003, so it is 4004.
                      selected = Current(f, "spPersonListBindingSource", "Person");
                      code = Current(f, "spPersonListBindingSource", "Code");
                      shown = Grid(f, "spCodeListDataGridView").Rows.Count;
                      // Comparing the grid rows with the binding source count shows the grid was
                      // not left filtered after the insert.
                      listed = Ui.Field<BindingSource>(f, "spPersonListBindingSource").Count;
                      f.Close();
                      return true;
                  });
                f.ShowDialog();
            }
            try
            {
                Assert.Equal(person, selected);
                Assert.Equal("4004", code);
                Assert.Equal(listed, shown);
                Assert.Equal("رضا نوری", Lib.DataTier.GetTableData("select Name from codes where Code = '4004'").Rows[0][0]);
                // Saving a person that creates an account leaves at least one entry in the
                // code-change list.
                Assert.True(Accounting.DataTier.CodeChanged.Count > 0);
            }
            finally
            {
                // The new person is deleted even when an assert fails, so the seed data stays the
                // same for the other tests.
                Lib.DataTier.GetTableData("exec dbo.spPerson_Delete " + person);
            }
        }

        [Fact]
        public void A_person_edited_from_the_person_list_opens_with_its_details_and_the_list_shows_the_new_name()
        {
            // Keeps person 3's stored details so the finally block can put them back.
            DataRow before = Lib.DataTier.GetTableData("select Name as xName, Family as xLastName, NationalCode from persons where PersonNumber = 3").Rows[0];
            var f = new frmPersonListNew(3);
            string family = null;
            object shown = null;
            using (var ui = new Ui())
            {
                // Making the navigator editable opens the person form for the current person,
                // person 3.
                ui.Then(() => f.Visible && Later(f, () => f.Navigator.Editable = true))
                  .Then(() =>
                  {
                      frmPerson p = Ui.Open<frmPerson>();
                      if (p == null) return false;
                      family = Ui.Field<TextBox>(p, "tbFamily").Text;
                      Ui.Field<TextBox>(p, "tbFamily").Text = "حسنی";
                      p.btnOk.PerformClick();
                      return true;
                  })
                  .Then(() =>
                  {
                      if (Ui.Open<frmPerson>() != null) return false;
                      shown = Current(f, "spPersonListBindingSource", "FullName");
                      f.Close();
                      return true;
                  });
                f.ShowDialog();
            }
            try
            {
                Assert.Equal(before["xLastName"], family);
                // FullName is the first name, a space and the family name, so the edited family
                // shows at once.
                Assert.Equal(before["xName"] + " حسنی", shown);
            }
            finally
            {
                // Restores person 3 from the saved values after the edit, whether or not the
                // asserts passed.
                Lib.DataTier.GetTableData("exec dbo.spPerson_Update 3, N'" + before["xName"] + "', N'" + before["xLastName"] + "', N'', N'"
                                          + before["NationalCode"] + "', 1");
            }
        }

        [Fact]
        public void The_code_cache_knows_the_accounts_without_children_and_with_all_levels_the_parents_too()
        {
            // With false, only accounts without children are known: 101 passes and its parent 1
            // does not. With true, parents pass too. 9999 exists in neither case.
            CMPAction.UpdateCodeCombo(false);
            Assert.True(CMPAction.CodeValidation("101"));
            Assert.False(CMPAction.CodeValidation("1"));
            CMPAction.UpdateCodeCombo(true);
            Assert.True(CMPAction.CodeValidation("1"));
            Assert.False(CMPAction.CodeValidation("9999"));
        }

        [Fact]
        public void The_account_list_finds_an_account_by_typed_text_and_returns_it()
        {
            var f = new frmCodeList();
            int rows = -1;
            Exception doubleClick = null;
            using (var ui = new Ui())
            {
                // A double click on the grid that the typed text left empty opens nothing.
                ui.Then(() => { if (!f.Visible) return false; Ui.Field<TextBox>(f, "tbAccountNo").Text = "zzz"; return true; })
                  .Then(() =>
                  {
                      // An exception thrown through reflection arrives wrapped in
                      // TargetInvocationException, so its inner exception is kept and must be
                      // null.
                      try { typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Grid(f, "calvezaDatagrid1"), new object[] { EventArgs.Empty }); }
                      catch (TargetInvocationException e) { doubleClick = e.InnerException; }
                      return true;
                  })
                  .Then(() => { Ui.Field<TextBox>(f, "tbAccountNo").Text = "صندوق"; return true; })
                  .Then(() => { rows = Grid(f, "calvezaDatagrid1").Rows.Count; f.btnOk.PerformClick(); return true; });
                Assert.Equal(DialogResult.OK, f.ShowDialog());
            }
            Assert.Null(doubleClick);
            Assert.Equal(1, rows);
            Assert.Equal(Acc("101"), f.xCode_);
            Assert.Equal(Acc("101"), frmCodeListBase._LastCode);
        }

        [Fact]
        public void The_account_list_shows_the_accounts_or_the_persons_and_each_typed_word_finds_its_rows()
        {
            var f = new frmCodeList();
            string[] accounts = null, persons = null, twoWords = null;
            // Codes are sorted so that the asserts do not depend on the grid's order.
            Func<string[]> codes = () => Grid(f, "calvezaDatagrid1").Rows.Cast<DataGridViewRow>()
                .Select(r => ((DataRowView)r.DataBoundItem)["Code"].ToString()).OrderBy(c => c).ToArray();
            using (var ui = new Ui())
            {
                ui.Then(() => { if (!f.Visible) return false; accounts = codes(); return true; })
                  .Then(() => { Ui.Field<TextBox>(f, "tbAccountNo").Text = "صندوق کارمزد"; twoWords = codes(); return true; })
                  .Then(() => { Ui.Field<TextBox>(f, "tbAccountNo").Text = ""; f.ListType = frmCodeListBase.CodeListType.frmPerson; return true; })
                  .Then(() => { persons = codes(); f.Close(); return true; });
                f.ShowDialog();
            }
            Assert.Equal(new[] { "101", "102", "501" }, accounts);
            Assert.Equal(new[] { "101", "501" }, twoWords);
            Assert.Equal(new[] { "2001", "2002", "2003", "3001", "3002", "3003", "4001", "4002", "4003" }, persons);
        }

        [Fact]
        public void The_virtual_accounts_box_adds_the_parent_accounts_to_the_list()
        {
            var f = new frmCodeList();
            string[] with = null, without = null;
            Func<string[]> codes = () => Grid(f, "calvezaDatagrid1").Rows.Cast<DataGridViewRow>()
                .Select(r => ((DataRowView)r.DataBoundItem)["Code"].ToString()).OrderBy(c => c).ToArray();
            using (var ui = new Ui())
            {
                // Checking the box adds the parent accounts 1–5 to the leaf accounts. Unchecking
                // it shows only 101, 102 and 501 again.
                ui.Then(() => { if (!f.Visible) return false; Ui.Field<CheckBox>(f, "chbShowTotalCode").Checked = true; return true; })
                  .Then(() => { with = codes(); Ui.Field<CheckBox>(f, "chbShowTotalCode").Checked = false; return true; })
                  .Then(() => { without = codes(); f.Close(); return true; });
                f.ShowDialog();
            }
            Assert.Equal(new[] { "1", "101", "102", "2", "3", "4", "5", "501" }, with);
            Assert.Equal(new[] { "101", "102", "501" }, without);
        }

        [Fact]
        public void Changing_the_search_column_returns_to_the_account_the_list_was_opened_on_even_on_the_first_row()
        {
            // Sorted by name, the account 102 (بانک ملت) is the first row of the accounts.
            var f = new frmCodeList(Acc("102"));
            object after = null;
            using (var ui = new Ui())
            {
                // The list is first switched to search column 0.
                ui.Then(() => { if (!f.Visible) return false; Ui.Field<ComboBox>(f, "cmxBasedOn").SelectedIndex = 0; return true; })
                  .Then(() => { f.Navigator.Position = 2; Ui.Field<ComboBox>(f, "cmxBasedOn").SelectedIndex = 1; return true; })
                  .Then(() => { after = Current(f, "bsCodeList", "Acc"); f.Close(); return true; });
                f.ShowDialog();
            }
            Assert.Equal(Acc("102"), after);
        }

        [Fact]
        public void An_account_defined_with_the_lists_insert_key_is_saved_under_its_parent_and_selected()
        {
            var f = new frmCodeList();
            int acc = -1;
            object selected = null;
            using (var ui = new Ui())
            {
                ui.Then(() => f.Visible && Later(f, () => Press(f, Keys.Insert)))
                  .Then(() =>
                  {
                      frmCode c = Ui.Open<frmCode>();
                      if (c == null) return false;
                      // The new account 502 goes under parent account 5. Its full code is the
                      // parent and the code joined by a dash, "5-502".
                      Ui.Field<ComboBox>(c, "cmxParent").SelectedValue = Acc("5");
                      Ui.Field<TextBox>(c, "tbCode").Text = "502";
                      Ui.Field<TextBox>(c, "tbName").Text = "هزينه بانکی";
                      c.btnOk.PerformClick();
                      // _Code is read right after OK, to match the Acc stored under code 502.
                      acc = c._Code;
                      return true;
                  })
                  .Then(() =>
                  {
                      if (Ui.Open<frmCode>() != null) return false;
                      // Once the code form has closed, the list's current row must be the new
                      // account.
                      selected = Current(f, "bsCodeList", "Acc");
                      f.Close();
                      return true;
                  });
                f.ShowDialog();
            }
            try
            {
                Assert.Equal(Acc("502"), acc);
                Assert.Equal(acc, selected);
                Assert.Equal("5-502", Lib.DataTier.GetTableData("select FCode from codes where Code = '502'").Rows[0][0]);
            }
            finally
            {
                // Deletes the added account even when an assert fails, so code 502 is free for the
                // next run.
                Lib.DataTier.GetTableData("delete from codes where Code = '502'");
            }
        }
    }
}
