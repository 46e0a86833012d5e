// 002 Restaurant: the item list and picker (frmMatterList), product recipes (frmProduct) and the
// add-on picker (frmSelectExtraMatter), behind the login.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Lib;
using Restaurant;
using Tests.Start;
using Xunit;
using static Tests.Restaurant.MatterTests;

namespace Tests.Restaurant
{
    [Collection("Database")]
    public class ListAndProductTests
    {
        /// <summary>Lets the list's 300 ms typing timer run.</summary>
        static void Wait(int ms)
        {
            var until = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < until)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        [Fact]
        public void An_item_is_found_in_the_list_by_typed_text_and_picked()
        {
            Session();
            NewItem("701", "کباب کوبیده");
            int wanted = NewItem("702", "کباب برگ");
            NewItem("703", "جوجه کباب");
            using (var list = new frmMatterList(0) { OpenToInsertMatter = true })
            {
                list.Show();
                Wait(100);
                // tbFilter is a static field of frmMatterList, so it is read with the Static flag
                // and a null target.
                var filter = (TextBox)typeof(frmMatterList).GetField("tbFilter", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null);
                filter.Text = "برگ";
                // 600 ms is twice the 300 ms typing timer, so the filter has run by the time the
                // rows are read.
                Wait(600);
                var rows = Get<BindingSource>(list, "bsMatterList").List.Cast<DataRowView>().ToList();
                // Only item 702's name contains the typed word, so it is the one row left.
                Assert.Equal(new[] { wanted }, rows.Select(v => (int)v["xMatter"]).ToArray());
                // btnOK_Click is called with a null sender; it closes the list with OK and stores
                // the picked item in the static _xMatter.
                Call(list, "btnOK_Click", null, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, list.DialogResult);
                Assert.Equal(wanted, frmMatterList._xMatter);
            }
        }

        [Fact]
        public void The_list_filter_matches_every_word_of_the_name_or_the_code()
        {
            Session();
            NewItem("7501", "سالاد فصل");
            NewItem("7502", "سالاد سزار");
            using (var list = new frmMatterList(0))
            {
                list.Show();
                Wait(100);
                var filter = (TextBox)typeof(frmMatterList).GetField("tbFilter", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null);
                var bs = Get<BindingSource>(list, "bsMatterList");
                // With two words typed, a name must contain both, which leaves one of the two
                // salads.
                filter.Text = "سالاد سزار";
                Wait(600);
                Assert.Equal(new[] { "سالاد سزار" }, bs.List.Cast<DataRowView>().Select(v => (string)v["MatterName"]).ToArray());
                // Typed digits match item codes, and both items have 750 in their codes.
                filter.Text = "750";
                Wait(600);
                Assert.Equal(2, bs.Count);
            }
        }

        /// <summary>A recipe form on a new recipe for product, with the ingredients and their amounts.</summary>
        static obneniaNavigator.SaveResult SaveRecipe(int product, Ui ui, params (int matter, decimal amount)[] ingredients)
        {
            // Opens a recipe form, inserts a new recipe for product with amount 1, adds one detail
            // row for each ingredient and returns what Save gives; the using block closes the form
            // whatever the result.
            using (var f = new frmProduct())
            {
                f.Show();
                Application.DoEvents();
                f.Navigator.btnInsert_Click(f, EventArgs.Empty);
                var chooser = Get<Accounting.SelectMatter>(f, "cmxMatter");
                chooser.SelectedValue = product;
                // Setting SelectedValue alone does not put the value into the record; writing the
                // chooser's bindings does.
                Leave(chooser);
                Type(Get<Control>(f, "tbAmount"), "1");
                // The grid's rows: each committed line is a row of the recipe's details.
                var details = Get<DataSet>(f, "dsProduct1").Tables["spProductDetails_Select"];
                foreach (var i in ingredients)
                {
                    var row = details.NewRow();
                    // Each detail row needs the new recipe's key, taken from the last header row
                    // still in the Added state; Last throws if Insert added none.
                    row["xProduct_Column"] = Get<DataSet>(f, "dsProduct1").Tables["spProduct_Select"].Rows.Cast<DataRow>().Last(r => r.RowState == DataRowState.Added)["xProduct_Column"];
                    row["xMatter_Column"] = i.matter;
                    row["xAmountColumn"] = i.amount;
                    details.Rows.Add(row);
                }
                return f.Navigator.Save();
            }
        }

        [Fact]
        public void A_recipe_is_saved_with_its_ingredients_and_refused_when_another_recipe_makes_that_item()
        {
            Session();
            int pizza = NewItem("801", "پیتزا", kind: 3);
            int dough = NewItem("802", "خمیر");
            int cheese = NewItem("803", "پنیر پیتزا");
            using (var ui = new Ui())
            {
                var r = SaveRecipe(pizza, ui, (dough, 0.3m), (cheese, 0.15m));
                // On failure the assertion message shows the result together with every message
                // the form gave.
                Assert.True(r == obneniaNavigator.SaveResult.Success, r + ": " + string.Join(" | ", ui.Messages));
                var recipe = Sql("select xProduct_Column from Product_tbl where xMatter_Column = " + pizza);
                Assert.Equal(1, recipe.Rows.Count);
                var parts = Sql("select xMatter_Column, xAmountColumn from ProductDetails_tbl where xProduct_Column = " + recipe.Rows[0][0] + " order by xMatter_Column");
                Assert.Equal(new[] { dough, cheese }, parts.Rows.Cast<DataRow>().Select(x => (int)x[0]).ToArray());
                Assert.Equal(0.3m, Convert.ToDecimal(parts.Rows[0][1]));

                // A second recipe for the same pizza is refused: Save returns Cancel and the
                // duplicate message is shown.
                Assert.Equal(obneniaNavigator.SaveResult.Cancel, SaveRecipe(pizza, ui, (dough, 1m)));
                Assert.Contains(ui.Messages, m => m.Contains("این کالا قبلا در سیستم ثبت شده است"));
                // The refusal wrote nothing, so there is still only one recipe for the pizza.
                Assert.Equal(1, Sql("select xProduct_Column from Product_tbl where xMatter_Column = " + pizza).Rows.Count);

                // Tabbing past the last box of a recipe with no lines leaves edit mode.
                using (var f = new frmProduct())
                {
                    f.Show();
                    Application.DoEvents();
                    f.Navigator.btnInsert_Click(f, EventArgs.Empty);
                    // Call walks up the base types to reach Control's protected OnEnter, so focus
                    // entering tbAleki is simulated on a recipe with no lines.
                    Call(Get<TextBox>(f, "tbAleki"), "OnEnter", EventArgs.Empty);
                    Assert.False(f.Navigator.Editable);
                }
            }
        }

        [Fact]
        public void Add_ons_come_ticked_with_their_amounts_and_the_ticked_ones_are_returned()
        {
            Session();
            // The dictionary maps add-on id 2 to amount 1.5; the form must show that add-on ticked
            // with that weight.
            using (var f = new frmSelectExtraMatter(new Dictionary<int, decimal> { { 2, 1.5m } }))
            {
                f.Show();
                Application.DoEvents();
                var table = Get<DataSet>(f, "dsCode").Tables["tExtraMatter"];
                Assert.True((bool)table.Select("x_ = 2")[0]["xIsSelected"]);
                // The xWeight column holds a float, so the boxed value is unboxed as float.
                Assert.Equal(1.5f, (float)table.Select("x_ = 2")[0]["xWeight"]);
                table.Select("x_ = 1")[0]["xIsSelected"] = true;
                f.btnOk.PerformClick();
                // The results list the ticked ids in id order: ExtraMatters joins the ids with
                // commas, ExtraMatterNames joins the names with " , ", and ExtraAmounts pairs each
                // id with its amount, 0 for id 1, which came with none.
                Assert.Equal("1,2", f.ExtraMatters);
                Assert.Equal("سس , پنیر اضافه", f.ExtraMatterNames);
                Assert.Equal("1@0,2@1.5", f.ExtraAmounts);
            }
        }

        [Fact]
        public void The_add_on_search_keeps_the_names_with_every_word()
        {
            Session();
            using (var f = new frmSelectExtraMatter(new Dictionary<int, decimal>()))
            {
                f.Show();
                Application.DoEvents();
                // The add-on filter applies as the text changes; no wait is needed before reading
                // the list.
                Get<TextBox>(f, "tbFilter").Text = "پنیر";
                var bs = Get<BindingSource>(f, "bsUniqueKindList");
                Assert.Equal(new[] { "پنیر اضافه" }, bs.List.Cast<DataRowView>().Select(v => (string)v["xMatterName"]).ToArray());
            }
        }

        [Fact]
        public void The_recipe_form_has_its_item_and_user_lists()
        {
            Session();
            NewItem("7601", "آرد");
            using (var f = new frmProduct())
            {
                f.Show();
                Application.DoEvents();
                var ds = Get<DataSet>(f, "dsProduct1");
                // The item added before the form opened must be in the lookup that the form loads.
                Assert.Contains(ds.Tables["spMatterProduct_Combo"].Rows.Cast<DataRow>(), r => (string)r["MatterName_Column"] == "آرد");
                Assert.NotEqual(0, ds.Tables["spUser_Combo"].Rows.Count);
            }
        }

        [Fact]
        public void A_recipe_line_is_picked_from_the_item_list_that_its_empty_code_cell_opens_and_the_next_line_takes_its_typed_code()
        {
            Session();
            int salt = NewItem("7701", "نمک");
            int soup = NewItem("7702", "سوپ جو", kind: 3);
            NewItem("7703", "جو پرک");
            using (var ui = new Ui())
            using (var f = new frmProduct())
            {
                f.Show();
                Application.DoEvents();
                f.Navigator.btnInsert_Click(f, EventArgs.Empty);
                var chooser = Get<Accounting.SelectMatter>(f, "cmxMatter");
                chooser.SelectedValue = soup;
                Leave(chooser);
                // Two steps answer the item lists that the grid opens, in turn: the first picks
                // salt, the second cancels. Each returns false while no list is open and true once
                // it has dealt with one.
                ui.Then(() =>
                {
                    var list = Ui.Open<frmMatterList>();
                    if (list == null) return false;
                    var bs = Get<BindingSource>(list, "bsMatterList");
                    bs.Position = bs.Find("xMatter", salt);
                    Call(list, "btnOK_Click", null, EventArgs.Empty);
                    return true;
                }).Then(() =>
                {
                    var list = Ui.Open<frmMatterList>();
                    if (list == null) return false;
                    list.btnCancel.PerformClick();
                    return true;
                });
                // Entering the empty lines' grid adds a line; its empty code cell opens the list.
                var grid = Get<DataGridView>(f, "calvezaDatagrid1");
                // Focus entering the empty grid adds a line, and its empty code cell opens the
                // item list; the 1500 ms wait lets the list open and the first step pick salt.
                grid.Focus();
                Wait(1500);
                // Column 1 of the line shows the picked item's name.
                Assert.Equal("نمک", grid[1, 0].FormattedValue);
                Assert.Equal(salt, Convert.ToInt32(Get<DataSet>(f, "dsProduct1").Tables["spProductDetails_Select"].Rows.Cast<DataRow>().Last(r => r.RowState == DataRowState.Added)["xMatter_Column"]));
                int amount = Get<DataGridViewColumn>(f, "xAmountDataGridViewTextBoxColumn").Index;
                // Puts a row's amount cell into edit and sets the editor's text; the grid commits
                // the value when the current cell moves on.
                Action<int, string> type = (row, text) => { grid.CurrentCell = grid[amount, row]; grid.BeginEdit(true); grid.EditingControl.Text = text; };
                type(0, "2");
                // Line 2, by the lines' new button: the list that its empty code cell opens is left, and the code is
                // typed into the cell.
                Get<obneniaNavigator>(f, "NvgtrDetails").btnInsert_Click(f, EventArgs.Empty);
                Wait(1500);
                Assert.Equal(1, grid.CurrentCell.RowIndex);
                ((global::Components.TextAndButtonAndLabelControl)grid.EditingControl).textbox1.Text = "7703";
                // Moving to the amount cell commits the typed code, which is why the name is shown
                // afterwards.
                type(1, "3");
                Assert.Equal("جو پرک", grid[1, 1].FormattedValue);
                f.Navigator.Save();
                // The lines come back in the order they were saved, each as its item's code and
                // rounded amount: salt with 2, then 7703 with 3.
                Assert.Equal("7701:2 7703:3", string.Join(" ", Sql("select m.xMatterCode || ':' || round(d.xAmountColumn) from ProductDetails_tbl d join tMatter m on m.x_ = d.xMatter_Column join Product_tbl p on p.xProduct_Column = d.xProduct_Column where p.xMatter_Column = "
                    + soup + " order by d.xProductDetails_Column").Rows.Cast<DataRow>().Select(r => r[0])));
            }
        }
    }
}
