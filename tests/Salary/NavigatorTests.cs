// The record navigator's rules (Lib.obneniaNavigator on frmBase), on frmDuty: edit mode locks moving and
// opens saving, leaving edit mode saves what was changed, a delete asks and then writes, and the form's
// validation (DVCs) refuses a row whose required field is empty.
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Components;
using Lib;
using Salary;
using Xunit;
using static Tests.Salary.SalaryUi;

namespace Tests.Salary
{
    /// <summary>
    /// Joins the Database collection, so xUnit starts the shared database once for these tests and
    /// does not run them in parallel with the other classes in that collection.
    /// </summary>
    [Collection("Database")]
    public class NavigatorTests
    {
        /// <summary>
        /// Moves the navigator to the row whose key column x equals x; BindingSource.Find returns
        /// -1 when no row matches.
        /// </summary>
        static void GoTo(frmBase f, int x)
        {
            f.Navigator.Position = f.Navigator.Bindingsrc.Find("x", x);
        }

        /// <summary>The Escape key, as the form takes it.</summary>
        static void Escape(frmBase f)
        {
            // Builds a WM_KEYDOWN message for Escape on the form's own handle.
            var m = Message.Create(f.Handle, 0x100, (System.IntPtr)Keys.Escape, System.IntPtr.Zero);
            // ProcessCmdKey is protected, so it is called through reflection; Invoke dispatches to
            // the form's override, so Escape is handled as if pressed, with no keyboard focus
            // needed.
            typeof(frmBase).GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { m, Keys.Escape });
        }

        [Fact]
        public void Edit_mode_locks_moving_and_inserting_and_opens_saving_and_the_inputs()
        {
            Session("1");
            using (var f = Show(new frmDuty()))
            {
                var n = f.Navigator;
                // While browsing, moving, inserting and editing are on and saving is off.
                Assert.True(n.EnableNext && n.EnableInsert && n.EnableEdit);
                Assert.False(n.EnableSave);
                n.Editable = true;
                Assert.True(n.Editable && n.EnableSave);
                // In edit mode the move buttons, insert and delete are all off.
                Assert.False(n.EnableNext || n.EnablePrevious || n.EnableInsert || n.EnableDelete);
                // Edit mode also makes the bound inputs writable, and leaving it makes them
                // read-only again.
                Assert.False(Field<TextBox>(f, "xCommentsTextBox").ReadOnly);
                n.Editable = false;
                Assert.True(Field<TextBox>(f, "xCommentsTextBox").ReadOnly);
            }
        }

        [Fact]
        public void Leaving_edit_mode_saves_the_changes()
        {
            Session("1");
            using (var f = Show(new frmDuty()))
            {
                GoTo(f, 4);
                f.Navigator.Editable = true;
                var comments = Field<TextBox>(f, "xCommentsTextBox");
                comments.Text = "تغيير";
                // Raises the box's validation events so the typed text reaches its bound row
                // before edit mode ends.
                Leave(comments);
                // Turning edit mode off is what saves here; Save is never called.
                f.Navigator.Editable = false;
                Assert.False(f.Navigator.Editable);
            }
            // Read from the database after the form is disposed, so the text must have been
            // written and not only held in the form's data.
            Assert.Equal("تغيير", Sql("select xComments from tDuty where x = 4").Rows[0][0]);
            // Clears the comment again, since row 4 is also used by the hours test below.
            Sql("update tDuty set xComments = null where x = 4");
        }

        [Fact]
        public void A_delete_asks_first_and_then_removes_the_row_from_the_database()
        {
            Session("1");
            // Inserts a row of its own and takes its new key, so the delete touches no row the
            // other tests read.
            int x = (int)Sql("insert into tDuty (xDate, xPerson_, xCenter_, xDutyHour, xExtraHour) values ('1405/04/04', 2, 1, 4, 0) returning x").Rows[0][0];
            using (var f = Show(new frmDuty()))
            {
                GoTo(f, x);
                // The delete must open exactly one confirmation box; answering Yes lets it go
                // through.
                var asked = Answering(DialogResult.Yes, () => f.Navigator.Delete());
                Assert.Single(asked);
            }
            Assert.Equal(0, Sql("select x from tDuty where x = " + x).Rows.Count);
        }

        [Fact]
        public void A_row_without_its_required_employee_is_refused_and_stays_in_edit_mode()
        {
            Session("1");
            object before = Sql("select count(*) from tDuty").Rows[0][0];
            using (var f = Show(new frmDuty()))
            {
                // Starts a new blank row in edit mode, with no employee chosen.
                f.Navigator.btnInsert_Click(null, null);
                obneniaNavigator.SaveResult result = obneniaNavigator.SaveResult.Success;
                // Save runs inside Answering because the refusal opens a modal box that would
                // otherwise block; result keeps what Save returned.
                var alarms = Answering(DialogResult.OK, () => result = f.Navigator.Save());
                Assert.Equal(obneniaNavigator.SaveResult.Cancel, result);
                // Exactly one box, and its text names the missing employee field.
                Assert.Contains("کارمند/کارگر", Assert.Single(alarms));
                Assert.True(f.Navigator.Editable);
            }
            // The count is unchanged, so nothing was inserted.
            Assert.Equal(before, Sql("select count(*) from tDuty").Rows[0][0]);
        }
    
        [Fact]
        public void Escape_and_no_drop_the_typed_hours_record()
        {
            Session("1");
            using (var f = Show(new frmDuty()))
            {
                GoTo(f, 4);
                f.Navigator.Editable = true;
                // global:: picks the Components NumericUpDown, not the System.Windows.Forms type
                // of the same name.
                var hours = Field<global::Components.NumericUpDown>(f, "tbDutyHour");
                // The spinner's inner text box; the test types into it instead of setting Value.
                var typed = hours.Controls.OfType<TextBox>().Single();
                typed.Text = "9"; // typed into the box and saved
                Leave(hours);
                // Off then on again: the first toggle saves 9, the second reopens editing.
                f.Navigator.Editable = false;
                f.Navigator.Editable = true;
                typed.Text = "7"; // the next value typed is taken too, and Escape and no drop it
                Leave(hours);
                // Escape asks one question, whether to save; No discards the typed 7.
                Assert.Single(Answering(DialogResult.No, () => Escape(f)));
                Assert.False(f.Navigator.Editable);
                // The box shows the saved 9 again, not the dropped 7.
                Assert.Equal("9", hours.Text);
                f.Navigator.Editable = true; // a later save of another box does not bring the dropped value back
                var comments = Field<TextBox>(f, "xCommentsTextBox");
                comments.Text = "تغيير";
                Leave(comments);
                Assert.Equal(obneniaNavigator.SaveResult.Success, f.Navigator.Save());
            }
            // The database keeps 9: neither the dropped 7 nor the later save changed it.
            Assert.Equal(9m, Sql("select xDutyHour from tDuty where x = 4").Rows[0][0]);
            // Resets row 4's hours and comment.
            Sql("update tDuty set xDutyHour = 8, xComments = null where x = 4");
        }

        [Fact]
        public void Escape_on_a_row_that_breaks_a_rule_gives_its_message_and_then_drops_it()
        {
            Session("1");
            object before = Sql("select count(*) from tSalary").Rows[0][0];
            using (var f = Show(new frmSalary()))
            {
                f.Navigator.btnInsert_Click(null, null); // no person
                // With Yes, Escape tries to save the row that has no person.
                var said = Answering(DialogResult.Yes, () => Escape(f));
                Assert.Equal(2, said.Count); // save the changes? yes: why the save fails
                // The second box is the save failure, naming the empty xPersonel_ column.
                Assert.Contains("xPersonel_", said[1]);
                // The save failed, so edit mode stays on.
                Assert.True(f.Navigator.Editable);
                // A second Escape answered No drops the row with one box and ends edit mode.
                Assert.Single(Answering(DialogResult.No, () => Escape(f)));
                Assert.False(f.Navigator.Editable);
            }
            // No payroll row was written.
            Assert.Equal(before, Sql("select count(*) from tSalary").Rows[0][0]);
        }
    }
}
