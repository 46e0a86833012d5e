// 002 Restaurant, the item card (frmMatter) and the group card (frmMatterHeader), behind the login:
// the session is the one Lib.Login sets after both checks, the forms are opened as their tiles do.
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Lib;
using Restaurant;
using Tests.Start;
using Xunit;

namespace Tests.Restaurant
{
    [Collection("Database")]
    public class MatterTests
    {
        /// <summary>
        /// The same session for every test here, with the stored last group cleared so that no
        /// group is preselected on the item card.
        /// </summary>
        internal static void Session()
        {
            Login.SetSession(1, 1);
            // The item card offers the group this user chose last; each test starts without one.
            Registery.UserRecord[Registery.UR.MatterHeader] = "";
        }

        internal static T Get<T>(object o, string name)
        {
            // Starts at the runtime type and walks up through the base classes, because a private
            // field declared on a base form is not visible through the derived type; the most
            // derived match wins.
            for (var t = o.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (f != null) return (T)f.GetValue(o);
            }
            // A name found on no level fails with MissingFieldException naming the type and the
            // field.
            throw new MissingFieldException(o.GetType().Name, name);
        }

        /// <summary>
        /// Calls a method by name, walking up the base classes as Get does, so protected members of
        /// Control, such as OnEnter or OnKeyDown, can be reached. The params arguments are passed
        /// as they are: Call(list, "btnOK_Click", null, EventArgs.Empty) sends a null sender. Any
        /// return value is dropped.
        /// </summary>
        internal static void Call(object o, string method, params object[] args)
        {
            for (var t = o.GetType(); t != null; t = t.BaseType)
            {
                // GetMethod matches by name only, so a name with several overloads on one type
                // throws AmbiguousMatchException.
                var m = t.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (m != null) { m.Invoke(o, args); return; }
            }
            throw new MissingMethodException(o.GetType().Name, method);
        }

        /// <summary>Types text into a box and leaves it: the box's bindings write the value to the record.</summary>
        internal static void Type(Control box, string text)
        {
            var price = box as global::Components.CalvezaPrice;
            // Price boxes take their text through their Price property; any other box gets it
            // through Text.
            if (price != null) price.Price = text; else box.Text = text;
            Leave(box);
        }

        /// <summary>Leaving a box writes its bound values to the record.</summary>
        internal static void Leave(Control box)
        {
            // WriteValue pushes each bound property into the data source now, instead of waiting
            // for focus to leave the box.
            foreach (Binding b in box.DataBindings)
                b.WriteValue();
        }

        internal static DataTable Sql(string text)
        {
            // Every statement goes through DataTier.GetTableData and comes back as a DataTable, so
            // inserts, updates and deletes end with a returning clause to give it rows.
            return DataTier.GetTableData(text);
        }

        /// <summary>A new item of kind Matter, opened as the list's Insert opens it.</summary>
        static frmMatter NewItemCard()
        {
            // The item card opens as a new record of kind Matter once it is shown; the message
            // pump lets its load finish, and the first test checks that it is editable.
            var f = new frmMatter { xMatterKind = frmMatter.MatterKind.Matter };
            f.Show();
            Application.DoEvents();
            return f;
        }

        [Fact]
        public void An_item_is_saved_with_its_auto_code_prices_and_a_new_barcode()
        {
            Session();
            // The auto code that this database function gives is expected as the new item's xCode.
            string code = (string)Sql("select dbo.fxAuto_Code(0, -1, 3)").Rows[0][0];
            using (var ui = new Ui())
            using (var f = NewItemCard())
            {
                Assert.True(f.Navigator.Editable);
                Assert.Equal(code, f["xCode"]);
                // Leaving the code box writes its generated value to the record without typing
                // anything.
                Leave(Get<Control>(f, "tbMatterCode"));
                Type(Get<Control>(f, "tbMatterName"), "چای");
                Type(Get<Control>(f, "tbBuyPrice"), "1000");
                Type(Get<Control>(f, "tbSellPrice"), "1500");
                var tbBarcode = Get<TextBox>(f, "tbBarcode");
                // Space in the barcode box generates a barcode; the pattern below requires exactly
                // 13 digits.
                Call(f, "tbBarcode_KeyDown", tbBarcode, new KeyEventArgs(Keys.Space));
                Leave(tbBarcode);
                Assert.Matches("^[0-9]{13}$", tbBarcode.Text);
                var r = f.Navigator.Save();
                Assert.True(r == obneniaNavigator.SaveResult.Success, r + ": " + string.Join(" | ", ui.Messages));
                Assert.Empty(ui.Messages);

                var item = Sql("select x_, xMatterCode, xCode, xMatterName, xBuyPrice, xSellPrice1, xBarCode from tMatter where xMatterName = 'چای'");
                Assert.Equal(1, item.Rows.Count);
                Assert.Equal(code, item.Rows[0]["xCode"]);
                Assert.Equal(1000d, Convert.ToDouble(item.Rows[0]["xBuyPrice"]));
                Assert.Equal(1500d, Convert.ToDouble(item.Rows[0]["xSellPrice1"]));
                Assert.Equal(tbBarcode.Text, item.Rows[0]["xBarCode"]);
                var prices = Sql("select xSellLevel_, xSellPrice from tMatterSellPrice where xMatter_ = " + item.Rows[0]["x_"] + " order by xSellLevel_");
                // The item gets three sell price levels, and level 1 carries the card's sell price
                // of 1500.
                Assert.Equal(3, prices.Rows.Count);
                Assert.Equal(1500L, Convert.ToInt64(prices.Rows[0]["xSellPrice"]));
                // _CurEditMatter holds the id of the item just saved.
                Assert.Equal((int)item.Rows[0]["x_"], f._CurEditMatter);

                // a second new item in the same card (the item list opens one card for each new item): each item keeps its own level 1 price
                f.Navigator.btnInsert_Click(f, EventArgs.Empty);
                Leave(Get<Control>(f, "tbMatterCode"));
                Type(Get<Control>(f, "tbMatterName"), "شکر");
                Type(Get<Control>(f, "tbSellPrice"), "380");
                Assert.Equal(obneniaNavigator.SaveResult.Success, f.Navigator.Save());
                Assert.Equal(new[] { 1500L, 380L }, Sql("select p.xSellPrice from tMatterSellPrice p join tMatter m on m.x_ = p.xMatter_ where p.xSellLevel_ = 1 and m.xMatterName in ('چای', 'شکر') order by m.x_")
                    .Rows.Cast<DataRow>().Select(p => Convert.ToInt64(p[0])).ToArray());
            }
        }

        /// <summary>An item row made straight in the database (for the tests that only read items).</summary>
        internal static int NewItem(string code, string name, int kind = 1, int? group = null, string barcode = null)
        {
            // Writes the item straight into tMatter, with the code as both xMatterCode and xCode,
            // unit 1, and xIsHeader false. A null group or barcode becomes SQL null, and the
            // returning clause gives the new id. For example, NewItem("701", name) makes a kind 1
            // item with no group.
            return (int)Sql("insert into tMatter (xMatterKind_, xMatterName, xMatterCode, xCode, xMatterHeader_, xUnit_, xBarCode, xIsHeader) values ("
                            + kind + ", '" + name + "', '" + code + "', '" + code + "', " + (group?.ToString() ?? "null") + ", 1, "
                            + (barcode == null ? "null" : "'" + barcode + "'") + ", false) returning x_").Rows[0][0];
        }

        [Fact]
        public void A_group_and_an_item_under_it_are_defined_and_the_group_card_walks_into_it_and_back()
        {
            Session();
            int group;
            using (var ui = new Ui())
            using (var g = new frmMatterHeader())
            {
                g.Show();
                Application.DoEvents();
                g.Navigator.btnInsert_Click(g, EventArgs.Empty);
                Assert.True(g.Navigator.Editable);
                Leave(Get<Control>(g, "tbMatterCode"));
                Type(Get<Control>(g, "tbMatterName"), "نوشیدنی گرم");
                var r = g.Navigator.Save();
                Assert.True(r == obneniaNavigator.SaveResult.Success, r + ": " + string.Join(" | ", ui.Messages));
                var row = Sql("select x_, xIsHeader, xCode from tMatter where xMatterName = 'نوشیدنی گرم'").Rows[0];
                // xIsHeader marks the saved row as a group rather than an item.
                Assert.True((bool)row["xIsHeader"]);
                group = (int)row["x_"];

                // An item under the group: the item card opened on the group makes its code under the group's code.
                using (var f = new frmMatter(group) { xMatterKind = frmMatter.MatterKind.Matter })
                {
                    f.Show();
                    Application.DoEvents();
                    // An item card opened on the group builds the item's code by appending 001 to
                    // the group's code.
                    Assert.Equal((string)row["xCode"] + "001", f["xCode"]);
                    Leave(Get<Control>(f, "tbMatterCode"));
                    Type(Get<Control>(f, "tbMatterName"), "قهوه");
                    var r2 = f.Navigator.Save();
                    Assert.True(r2 == obneniaNavigator.SaveResult.Success, r2 + ": " + string.Join(" | ", ui.Messages));
                }
                var item = Sql("select xMatterHeader_, xCode from tMatter where xMatterName = 'قهوه'").Rows[0];
                Assert.Equal(group, item["xMatterHeader_"]);
                Assert.Equal((string)row["xCode"] + "001", item["xCode"]);

                // Forward into the group shows its item; back shows the top again with the group selected.
                var grid = Get<DataGridView>(g, "dataGridView1");
                var info = Get<BindingSource>(g, "bsMatterInfo");
                // The grid is reloaded so that the group saved on this card is in its list before
                // it is looked up.
                g.Navigator.RefreshData();
                info.Position = info.Find("x_", group);
                // Forward steps into the current group: _MatterHeader becomes the group, and the
                // list shows only its item.
                Call(g, "btnForward_Click", null, EventArgs.Empty);
                Assert.Equal(group, g._MatterHeader);
                Assert.Equal(new[] { "قهوه" }, info.List.Cast<DataRowView>().Select(v => (string)v["xMatterName"]).ToArray());
                Call(g, "btnBack_Click", null, EventArgs.Empty);
                // Back returns to the top level, where _MatterHeader is zero or below, and the
                // group is current again.
                Assert.True(g._MatterHeader <= 0);
                Assert.Equal(group, (int)((DataRowView)info.Current)["x_"]);
            }
            // The other tests' item cards open on the last item: without its prices they start from none.
            Sql("delete from tMatterSellPrice where xMatter_ in (select x_ from tMatter where xMatterName = 'قهوه') returning x_");
        }

        [Fact]
        public void The_group_card_search_box_keeps_the_rows_whose_code_or_name_has_every_word()
        {
            Session();
            NewItem("901", "شیر کاکائو");
            NewItem("902", "شیر موز");
            using (var g = new frmMatterHeader())
            {
                g.Show();
                Application.DoEvents();
                var info = Get<BindingSource>(g, "bsMatterInfo");
                // The search applies as the text changes; only 902's name has both words.
                Get<TextBox>(g, "tbAccountNo").Text = "شیر موز";
                Assert.Equal(new[] { "902" }, info.List.Cast<DataRowView>().Select(v => (string)v["xMatterCode"]).ToArray());
                Get<TextBox>(g, "tbAccountNo").Text = "";
                // An empty search brings back at least both items.
                Assert.True(info.Count >= 2);
            }
        }

        [Fact]
        public void A_barcode_that_another_item_has_is_refused_with_a_warning()
        {
            Session();
            NewItem("951", "نوشابه", barcode: "6260000000017");
            using (var ui = new Ui())
            using (var f = NewItemCard())
            {
                var tb = Get<TextBox>(f, "tbBarcode");
                tb.Text = "6260000000017";
                var leaving = new System.ComponentModel.CancelEventArgs();
                // The Validating handler is called directly; a barcode already on another item
                // shows a warning and sets Cancel so that focus would stay in the box.
                Call(f, "tbBarcode_Validating", tb, leaving);
                Assert.Contains(ui.Messages, m => m.Contains("قبلا در کالا ثبت شده"));
                Assert.True(leaving.Cancel);
            }
        }

        [Fact]
        public void The_sell_price_shortcut_shows_the_items_price_per_level_and_the_level_one_price_is_the_sell_price()
        {
            Session();
            using (var f = NewItemCard())
            {
                // Typing the sell price fills level 1 of the item's three price levels in
                // bsMatterSellPrice.
                Type(Get<Control>(f, "tbSellPrice"), "2500");
                var prices = Get<BindingSource>(f, "bsMatterSellPrice");
                Assert.Equal(3, prices.Count);
                Assert.Equal(2500L, prices.List.Cast<DataRowView>().Where(v => (int)v["xSellLevel_"] == 1).Select(v => Convert.ToInt64(v["xSellPrice"])).Single());
                // The dialog step is queued before RegSellPrice opens the dialog; it finds the
                // dialog by its title, checks the three level rows and accepts it.
                using (var ui = new Ui().Then(() =>
                {
                    var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Text == "قیمتهای فروش");
                    if (dialog == null) return false;
                    var grid = dialog.Controls.OfType<DataGridView>().Single();
                    Assert.Equal(3, grid.Rows.Count);
                    dialog.AcceptButton.PerformClick();
                    return true;
                }))
                    Call(f, "RegSellPrice");
            }
        }

        [Fact]
        public void The_item_card_closes_with_its_number_boxes_empty()
        {
            Session();
            // Not in a using block, because the test checks that Close itself disposes the card.
            var f = NewItemCard();
            Assert.Equal("", Get<TextBox>(f, "tbWeight").Text);
            f.Close();
            Assert.True(f.IsDisposed);
        }

        [Fact]
        public void A_child_group_is_saved_under_the_group_it_is_added_in()
        {
            Session();
            // The group is inserted directly with code 771 and xIsHeader true.
            int group = (int)Sql("insert into tMatter (xMatterKind_, xMatterName, xMatterCode, xCode, xUnit_, xIsHeader) values (1, 'لبنیات', '771', '771', 1, true) returning x_").Rows[0][0];
            using (var ui = new Ui())
            using (var g = new frmMatterHeader())
            {
                g.Show();
                Application.DoEvents();
                var info = Get<BindingSource>(g, "bsMatterInfo");
                info.Position = info.Find("x_", group);
                Call(g, "btnForward_Click", null, EventArgs.Empty);
                // Insert after stepping into the group makes the new record a child of that group,
                // so its code becomes 771001.
                g.Navigator.btnInsert_Click(g, EventArgs.Empty);
                Leave(Get<Control>(g, "tbMatterCode"));
                Type(Get<Control>(g, "tbMatterName"), "ماست");
                var r = g.Navigator.Save();
                Assert.True(r == obneniaNavigator.SaveResult.Success, r + ": " + string.Join(" | ", ui.Messages));
            }
            var child = Sql("select xMatterHeader_, xCode, xIsHeader from tMatter where xMatterName = 'ماست'").Rows[0];
            Assert.Equal(group, child["xMatterHeader_"]);
            Assert.Equal("771001", child["xCode"]);
            // Adding the child leaves the parent group's name unchanged.
            Assert.Equal("لبنیات", Sql("select xMatterName from tMatter where x_ = " + group).Rows[0][0]);
        }

            [Fact]
        public void The_item_card_shows_the_benefit_that_its_prices_give()
        {
            Session();
            int item = NewItem("962", "قند");
            Sql("update tMatter set xBuyPrice = 30000, xSellPrice1 = 38000 where x_ = " + item + " returning x_");
            // Item cards here are opened for editing with -1, and ShowForms.xKey_ is set after
            // construction and before Show, so the load opens that item.
            using (var f = new frmMatter(-1, frmBase.OpenState.Edit))
            {
                ShowForms.xKey_ = item.ToString();
                f.Show();
                Application.DoEvents();
                // Worked benefit: 38000 − 30000 = 8000, shown as "8,000"; 8000 / 30000 = 26.666…%,
                // which the percent box shows starting with 26.66.
                Assert.Equal("8,000", Get<TextBox>(f, "calvezaPrice1").Text);
                Assert.StartsWith("26.66", Get<TextBox>(f, "textBox2").Text);
            }
        }

        [Fact]
        public void A_typed_barcode_a_sub_unit_picked_from_its_list_and_the_depot_that_its_list_shows_are_saved_with_the_item()
        {
            Session();
            int item = NewItem("963", "نوشابه خانواده");
            using (var ui = new Ui())
            using (var f = new frmMatter(-1, frmBase.OpenState.Edit))
            {
                ShowForms.xKey_ = item.ToString();
                f.Show();
                Application.DoEvents();
                f.Navigator.Editable = true;
                // Finds an open form by its title and returns its only grid, or null while no such
                // form is open.
                Func<string, DataGridView> grid = title => Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Text == title)?.Controls.OfType<DataGridView>().Single();
                // F4 on a row's list cell (unit or depot) opens its list
                Func<DataGridView, string, ComboBox> list = (g, column) =>
                {
                    g.CurrentCell = g[g.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == column).Index, 0];
                    g.Focus();
                    Call(g, "OnKeyDown", new KeyEventArgs(Keys.F4));
                    var l = (ComboBox)g.EditingControl;
                    l.Focus();
                    Application.DoEvents();
                    return l;
                };
                // Three dialog steps, in the order the Reg calls below open them: barcode, sub
                // unit and opening stock.
                ui.Then(() =>
                {
                    var g = grid("بارکد");
                    if (g == null) return false;
                    // The dialog offers a blank row to type into.
                    g[g.Columns["xBarcode"].Index, g.Rows.Count - 1].Value = "6260000000987";
                    g.FindForm().AcceptButton.PerformClick();
                    return true;
                }).Then(() =>
                {
                    var g = grid("واحد فرعی");
                    if (g == null) return false;
                    g[g.Columns["xRate"].Index, 0].Value = 6m;
                    // Index 2 picks the third unit, which is saved with id 3.
                    list(g, "xUnit_").SelectedIndex = 2; // the third unit picked (پرس)
                    g.FindForm().AcceptButton.PerformClick();
                    return true;
                }).Then(() =>
                {
                    var g = grid("موجودی اول دوره");
                    if (g == null) return false;
                    g[g.Columns["xAmount"].Index, 0].Value = 5d;
                    // Return on the depot list takes the one depot it shows, which is saved as
                    // depot 1.
                    Call(list(g, "xDepot_"), "OnPreviewKeyDown", new PreviewKeyDownEventArgs(Keys.Return)); // on the one depot that the list shows
                    g.FindForm().AcceptButton.PerformClick();
                    return true;
                });
                // Each Reg call opens its dialog, which the matching queued step fills in and
                // accepts; the item is saved only afterwards.
                Call(f, "RegBarcode");
                Call(f, "RegUnit2");
                Call(f, "RegFirstAmount");
                var r = f.Navigator.Save();
                Assert.True(r == obneniaNavigator.SaveResult.Success, r + ": " + string.Join(" | ", ui.Messages));
            }
            Assert.Equal("6260000000987", Sql("select xBarcode from tMatterBarcode where xMatter_ = " + item).Rows.Cast<DataRow>().Single()[0]);
            var unit = Sql("select xUnit_, xRate from tMatterUnit where xMatter_ = " + item).Rows.Cast<DataRow>().Single();
            Assert.Equal(3, unit["xUnit_"]);
            Assert.Equal(6m, Convert.ToDecimal(unit["xRate"]));
            // The saved rows hold the barcode, unit 3 with rate 6, and depot 1.
            Assert.Equal(1, Sql("select xDepot_ from tMatterFirstAmount where x_ = " + item).Rows.Cast<DataRow>().Single()[0]);
        }
    }
}
