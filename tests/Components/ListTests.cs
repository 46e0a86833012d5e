// The filtering combo boxes and the array-to-DataSet helper.
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Components;
using Xunit;

namespace Tests.Components
{
    public class ListTests
    {
        /// <summary>
        /// Subclassing exposes the protected OnKeyPress, so Type feeds a character to the combo's
        /// own key handling as if it had been typed.
        /// </summary>
        class Mcc : MultiColumnComboBox
        {
            public void Type(char c) { OnKeyPress(new KeyPressEventArgs(c)); }
        }

        /// <summary>
        /// Gives the single-column combo the same typing hook that Mcc gives the two-column one.
        /// </summary>
        class Pro : obneniaComboBoxPro
        {
            public void Type(char c) { OnKeyPress(new KeyPressEventArgs(c)); }
        }

        /// <summary>
        /// Builds a three-row table "T" inside a DataSet and binds to it through the DataSet with
        /// member "T", so the filter the combo sets shows in the returned source's Count. The table
        /// comes back through the out parameter for direct row checks. Row 3's name mixes the two
        /// yeh letters: its first word ends in Arabic yeh and its second uses Persian yeh.
        /// </summary>
        static BindingSource People(out DataTable t)
        {
            var ds = new DataSet();
            t = ds.Tables.Add("T");
            t.Columns.Add("Id", typeof(int));
            t.Columns.Add("Name", typeof(string));
            t.Columns.Add("Code", typeof(string));
            t.Rows.Add(1, "Ahmad Karimi", "A10");
            t.Rows.Add(12, "Reza Ahmadi", "B20");
            t.Rows.Add(3, "علي رضایی", "C31");
            return new BindingSource(ds, "T");
        }

        [Fact]
        public void Two_column_combo_filters_by_every_typed_word_in_either_column()
        {
            DataTable t;
            var bs = People(out t);
            var c = new Mcc { DataSource = bs, DisplayMember = "Name", ValueMember = "Id", DisplayMember2 = "Code" };
            using (Ui.Show(c))
            {
                c.Text = "";
                // With the text empty, 'a' matches "Ahmad Karimi" and "Reza Ahmadi" by name. The
                // third row matches neither by name nor by code, so two rows remain.
                c.Type('a');
                Assert.Equal(2, bs.Count);
                c.Text = "ahmad";
                c.SelectionStart = c.Text.Length;
                // Builds "ahmad b" key by key. "ahmad" matches both Latin names, but "b" appears
                // in neither name and only in the code B20. The two words may match different
                // columns, so only Reza Ahmadi is left.
                c.Type(' ');
                c.Type('b');
                Assert.Equal(new[] { "Reza Ahmadi" }, bs.Cast<DataRowView>().Select(r => (string)r["Name"]));
            }
        }

        [Fact]
        public void Two_column_combo_filters_a_number_column()
        {
            DataTable t;
            var bs = People(out t);
            var c = new Mcc { DataSource = bs, DisplayMember = "Id", ValueMember = "Id", DisplayMember2 = "Code" };
            using (Ui.Show(c))
            {
                c.Text = "";
                // The Id column is an int, so the filter must handle a number column. Only the row
                // with Id 12 has a '2' in its Id or in its code (B20).
                c.Type('2');
                Assert.Equal(new[] { 12 }, bs.Cast<DataRowView>().Select(r => (int)r["Id"]));
            }
        }

        [Fact]
        public void Two_column_combo_adds_one_empty_row_to_a_number_keyed_list()
        {
            DataTable t;
            var bs = People(out t);
            var c = new Mcc { WithEmptyRow = true, DataSource = bs, DisplayMember = "Name", ValueMember = "Id", DisplayMember2 = "Code" };
            using (Ui.Show(c))
            {
                // WithEmptyRow is already set and AddEmptyItem is also called, yet the table ends
                // with exactly one row whose Id is null: three people plus one.
                c.AddEmptyItem();
                Assert.Equal(4, t.Rows.Count);
                Assert.Single(t.Select("Id is null"));
            }
        }

        [Fact]
        public void Combo_filters_as_typed_in_either_spelling_of_yeh()
        {
            DataTable t;
            var bs = People(out t);
            var c = new Pro { DataSource = bs, DisplayMember = "Name", ValueMember = "Id" };
            using (Ui.Show(c))
            {
                c.Text = "";
                // This combo filters only on Name: 'h' is in "Ahmad Karimi" and "Reza Ahmadi", so
                // two rows remain.
                c.Type('h');
                Assert.Equal(2, bs.Count);
                c.Text = "عل";
                c.SelectionStart = c.Text.Length;
                // The typed Persian yeh must match the Arabic yeh in "علي", so row 3 is found.
                c.Type('ی');
                Assert.Equal(new[] { 3 }, bs.Cast<DataRowView>().Select(r => (int)r["Id"]));
            }
        }

        [Fact]
        public void A_combo_over_a_table_shows_its_empty_row_and_lists_again_after_a_filter_that_matched_nothing()
        {
            DataTable t;
            People(out t);
            // Unlike People's source, this binds straight to the table rather than through the
            // DataSet and a member name.
            var bs = new BindingSource { DataSource = t };
            var c = new Pro { WithEmptyRow = true, DataSource = bs, DisplayMember = "Name", ValueMember = "Id" };
            using (Ui.Show(c))
            {
                // Three people plus the empty row that WithEmptyRow adds.
                Assert.Equal(4, bs.Count);
                c.Text = "";
                // 'q' appears in no name, so every row is filtered out, the empty row included.
                c.Type('q');
                Assert.Equal(0, bs.Count);
                c.Text = "q";
                c.SelectionStart = 1;
                // Backspace with the caret after the only character empties the text. The list
                // then shows three rows again.
                c.Type('\b');
                Assert.Equal(3, bs.Count);
            }
        }

        [Fact]
        public void Arrays_become_tables()
        {
            // A 3×2 array becomes one table of three rows and two columns. Element [1,1] lands in
            // Rows[1][1], here "b".
            var two = DataArray.ToDataSet(new object[,] { { 1, "a" }, { 2, "b" }, { 3, "c" } });
            Assert.Equal(3, two.Tables[0].Rows.Count);
            Assert.Equal("b", two.Tables[0].Rows[1][1]);

            // For a [2,3,4] array, the first dimension gives two tables and the last gives four
            // columns per table. The element type string becomes each column's DataType.
            var three = DataArray.ToDataSet(new string[2, 3, 4]);
            Assert.Equal(2, three.Tables.Count);
            Assert.Equal(4, three.Tables[1].Columns.Count);
            Assert.Equal(typeof(string), three.Tables[1].Columns[0].DataType);
        }
    }
}
