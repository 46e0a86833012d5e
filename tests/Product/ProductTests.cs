// Product recipes (Product.frmProduct) and production vouchers (Product.frmProductFactor) behind the
// login: Login.SetSession, then the form, on the seeded database and the matters each test adds.
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Lib;
using Product;
using Tests.Start;
using Xunit;

namespace Tests.Product
{
    [Collection("Database")]
    public class ProductTests
    {
        /// <summary>
        /// Binding flags that let reflection reach the forms' private as well as public instance
        /// fields and methods, such as their designer controls and protected handlers.
        /// </summary>
        const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        /// <summary>
        /// Runs one statement on a new connection made from the organization's connection string
        /// and returns ExecuteScalar's value: the first column of the first row, or null when the
        /// statement yields no rows.
        /// </summary>
        static object Sql(string text, params object[] values)
        {
            using (var cn = new SqlConnection(Datum.Organ.GetConnectionStr()))
            using (var cmd = new SqlCommand(text, cn))
            {
                // Values bind by position, so Sql("... @p0 ... @p1", 5, "x") sends @p0 = 5 and @p1
                // = "x"; AddWithValue takes each parameter's type from its CLR value.
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
                cn.Open();
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>A matter of kind (1 matter, 3 product) with its code and buy price; its id.</summary>
        static int Matter(int kind, string code, string name, decimal price)
        {
            // The unit is always 1; the returning clause makes the new row's x_ the scalar that
            // ExecuteScalar hands back, so the caller gets the new matter's id.
            return Convert.ToInt32(Sql("insert into tMatter (xMatterKind_, xMatterCode, xMatterName, xUnit_, xBuyPrice) values (@p0, @p1, @p2, 1, @p3) returning x_",
                kind, code, name, price));
        }

        /// <summary>
        /// Type.GetField sees private fields declared on the runtime type itself, not private ones
        /// of its base classes. An unknown name makes GetField return null, so the GetValue call
        /// fails with a NullReferenceException.
        /// </summary>
        static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, Any).GetValue(o);

        /// <summary>
        /// Ten rounds of DoEvents with 20 ms sleeps, about 200 ms in all, so the work that Show
        /// queues (Load handlers, data loads, posted messages) runs before the test drives the
        /// form.
        /// </summary>
        static void Pump()
        {
            for (int i = 0; i < 10; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
        }

        /// <summary>
        /// Worked total: flour 2 × 1200 = 2400 and salt 0.5 × 500 = 250 give 2650, and the expense
        /// of 300 brings the recipe to 2950; the quantities add to 2 + 0.5 = 2.5.
        /// </summary>
        [Fact]
        public void A_recipe_is_saved_with_its_lines_and_its_total()
        {
            Login.SetSession(1, 1);
            // The made matter is kind 3 with no price; the two ingredients are kind 1, and their
            // buy prices, 1200 and 500, are the fees the lines give them below.
            int bread = Matter(3, "3101", "نان", 0), flour = Matter(1, "1101", "آرد", 1200), salt = Matter(1, "1102", "نمک", 500);
            using (var ui = new Ui())
            using (var f = new frmProduct())
            {
                // Mono's grid opens an empty line of its own on its new-row line, and trips when its
                // binding source adds one; the test gives the lines to the grid's table.
                Field<DataGridView>(f, "calvezaDatagrid1").AllowUserToAddRows = false;
                f.Show();
                Pump();
                // Insert opens a new recipe record and puts the navigator into edit mode; the form
                // has to be shown and pumped first so that its lookup lists exist when the matter
                // is picked.
                f.Navigator.btnInsert_Click(f, EventArgs.Empty);
                Field<Accounting.SelectMatter>(f, "cmxMatterCode").SelectedValue = bread;
                Field<TextBox>(f, "tbAmount").Text = "10";
                Field<global::Components.CalvezaPrice>(f, "tbExpense").Price = "300";
                // The binding source's List is a DataView, so rows added to its Table appear in
                // the grid and are saved with the recipe without going through the grid's new-row
                // line.
                DataTable lines = ((DataView)Field<BindingSource>(f, "bsProductDetails").List).Table;
                foreach (var line in new[] { new object[] { flour, 2m, 1200m }, new object[] { salt, 0.5m, 500m } })
                {
                    DataRow r = lines.NewRow();
                    r["xDerMatter"] = line[0];
                    r["xQty"] = line[1];
                    r["xFee"] = line[2];
                    lines.Rows.Add(r);
                }
                var saved = f.Navigator.Save();
                // Ui collects the messages the forms would show; an empty array means the save
                // showed none, not even a warning.
                Assert.Equal(new string[0], ui.Messages);
                Assert.Equal(obneniaNavigator.SaveResult.Success, saved);
                // A successful save leaves edit mode, so Editable turning false is part of the
                // success check.
                Assert.False(f.Navigator.Editable);
                f.Close();
            }
            int id = Convert.ToInt32(Sql("select ID from DTProduct where xMade_Matter = @p0", bread));
            Assert.Equal(2950m, Convert.ToDecimal(Sql("select TotalPrice from DTProduct where ID = @p0", id)));
            // Only rows whose xIsDerive is false are counted, and both lines the test added must
            // be among them.
            Assert.Equal(2L, Convert.ToInt64(Sql("select count(*) from DTProductDetails where xProduct = @p0 and not xIsDerive", id)));
            Assert.Equal(2.5m, Convert.ToDecimal(Sql("select sum(xQty) from DTProductDetails where xProduct = @p0", id)));
            // Opened for it, the form shows the recipe with its lines again.
            using (var f = new frmProduct(ProductKind.Product, id))
            {
                f.Show();
                Pump();
                // The navigator's indexer reads a column of the current record, so the reopened
                // form must be positioned on the saved recipe.
                Assert.Equal(bread, f.Navigator["xMatter_"]);
                Assert.Equal(2, ((DataView)Field<BindingSource>(f, "bsProductDetails").List).Table.Rows.Count);
                f.Close();
            }
        }

        [Fact]
        public void A_second_recipe_for_the_same_made_matter_is_refused()
        {
            Login.SetSession(1, 1);
            int cake = Matter(3, "3201", "کیک", 0);
            // The existing recipe is written straight to the table, so the form's new recipe for
            // the same made matter is the second one.
            Sql("insert into DTProduct (xMade_Matter, xAmount) values (@p0, 1)", cake);
            using (var ui = new Ui())
            using (var f = new frmProduct())
            {
                f.Show();
                Pump();
                f.Navigator.btnInsert_Click(f, EventArgs.Empty);
                Field<Accounting.SelectMatter>(f, "cmxMatterCode").SelectedValue = cake;
                // A refused duplicate returns Cancel rather than Error, shows exactly one message
                // and keeps the record in edit mode so it can still be changed.
                Assert.Equal(obneniaNavigator.SaveResult.Cancel, f.Navigator.Save());
                Assert.Single(ui.Messages);
                Assert.True(f.Navigator.Editable);
                // Tabbing past the last box of this recipe, which has no lines, checks it again: refused, it stays in edit mode.
                typeof(Control).GetMethod("OnEnter", Any).Invoke(Field<TextBox>(f, "tbAleki"), new object[] { EventArgs.Empty });
                Assert.Equal(2, ui.Messages.Count);
                Assert.True(f.Navigator.Editable);
                f.Close();
            }
            // Only the row inserted directly remains, so neither refusal wrote anything.
            Assert.Equal(1L, Convert.ToInt64(Sql("select count(*) from DTProduct where xMade_Matter = @p0", cake)));
        }

        [Fact]
        public void A_merged_matter_takes_only_waste_matters()
        {
            Login.SetSession(1, 1);
            // The scrap matter is an ordinary kind 1 matter; nothing marks it as a waste matter.
            int scrap = Matter(1, "1301", "خرده نان", 100);
            using (var ui = new Ui())
            using (var f = new frmProduct(ProductKind.MergedMatter, -1))
            {
                Field<DataGridView>(f, "calvezaDatagrid1").AllowUserToAddRows = false;
                f.Show();
                Pump();
                // The title shows that the form took the merged kind from its constructor
                // argument.
                Assert.Equal("ترکيبي", f.Text);
                f.Navigator.btnInsert_Click(f, EventArgs.Empty);
                DataTable lines = ((DataView)Field<BindingSource>(f, "bsProductDetails").List).Table;
                DataRow line = lines.NewRow();
                line["xDerMatter"] = scrap;
                lines.Rows.Add(line);
                // Position 0 makes the added line current, which SetNames works on.
                Field<BindingSource>(f, "bsProductDetails").Position = 0;
                // The scrap's id is passed as text; the form refuses it with MatterIsNotZayeat and
                // leaves the line's xDerMatter as DBNull, which the next assertions check.
                f.SetNames(scrap.ToString(), 0);
                Assert.Equal(new[] { Error.MatterIsNotZayeat }, ui.Messages);
                Assert.Equal(DBNull.Value, Field<obneniaNavigator>(f, "NvgtrDetails")["xDerMatter"]);
                f.Close();
            }
        }

        /// <summary>A new recipe on the recipe form as the tile opens it, for made matter product, amount 10 and expense 300.</summary>
        static frmProduct NewRecipe(int product)
        {
            // GetForm builds the form from its type name with no constructor arguments, the way
            // the main window's tile opens it, rather than through new.
            var f = (frmProduct)ShowForms.GetForm("Product.frmProduct", new object[0]);
            f.Show();
            f.Activate();
            Pump();
            f.Navigator.btnInsert_Click(f, EventArgs.Empty);
            Field<Accounting.SelectMatter>(f, "cmxMatterCode").SelectedValue = product;
            Field<TextBox>(f, "tbAmount").Text = "10";
            Field<global::Components.CalvezaPrice>(f, "tbExpense").Price = "300";
            return f;
        }

        [Fact]
        public void The_recipe_forms_lookup_lists_load_and_its_unit_box_names_the_made_matter()
        {
            Login.SetSession(1, 1);
            int bread = Matter(3, "3101", "نان", 0);
            using (var ui = new Ui())
            using (var f = NewRecipe(bread))
            {
                // A non-empty spMatter_Combo table shows that the form's load filled its matter
                // lookup.
                Assert.NotEqual(0, Field<DataSet>(f, "dsProduct1").Tables["spMatter_Combo"].Rows.Count);
                Assert.Equal("نان", Field<Control>(f, "cmxUnitName").Text);
                f.Navigator.Editable = false;
                f.Close();
            }
        }

        [Fact]
        public void A_refused_save_leaves_no_part_of_the_recipe()
        {
            Login.SetSession(1, 1);
            int bread = Matter(3, "3101", "نان", 0);
            using (var ui = new Ui())
            using (var f = NewRecipe(bread))
            {
                DataTable lines = ((DataView)Field<BindingSource>(f, "bsProductDetails").List).Table;
                // The added row has no values at all, so the line has no matter; the save fails
                // with Error, and the recipe header is not left behind in DTProduct either.
                lines.Rows.Add(lines.NewRow());   // a line left without its matter
                Assert.Equal(obneniaNavigator.SaveResult.Error, f.Navigator.Save());
                Assert.Contains(ui.Messages, m => m.StartsWith("ذخيره اطلاعات انجام نشد"));
                Assert.Equal(0L, Convert.ToInt64(Sql("select count(*) from DTProduct where xMade_Matter = @p0", bread)));
                f.Close();
            }
        }

        [Fact]
        public void The_main_windows_tile_opens_the_recipe_form_of_the_merged_kind()
        {
            Login.SetSession(1, 1);
            using (var ui = new Ui())
            using (var main = new frmMain())
            {
                main.Show();
                // Searches the tiles of every group by their text; Single fails the test if no
                // tile or several tiles carry that text.
                var tile = main.Panorama.Groups.Cast<Telerik.WinControls.UI.TileGroupElement>().SelectMany(g => g.Items.Cast<Telerik.WinControls.UI.RadTileElement>())
                    .Single(t => t.Text == "فرمول ساخت ترکيبي");
                tile.PerformClick();
                // Ui.Open fetches the open frmProduct that the tile's click created, so its title
                // shows which kind the tile passed.
                var f = Ui.Open<frmProduct>();
                Assert.Equal("ترکيبي", f.Text);
                f.Close();
                main.Close();
            }
        }

        /// <summary>The production voucher without its constructor, for what needs none of its controls.</summary>
        static frmProductFactor Voucher()
        {
            // GetUninitializedObject makes the instance without running any constructor or field
            // initializer, so every field, controls included, is null or zero; only methods that
            // touch none of them can be called on it.
            var f = (frmProductFactor)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(frmProductFactor));
            // Form inherits Component's finalizer, which would run Dispose on this half-built
            // object during garbage collection; suppressing it keeps the object from being
            // finalized.
            GC.SuppressFinalize(f);
            return f;
        }

        [Fact]
        public void The_production_voucher_stops_at_its_product_pickers_hidden_strings()
        {
            Login.SetSession(1, 1);
            // The test pins that constructing the voucher form fails inside the type initializer
            // of Resources.StringTable, whose type name the exception carries.
            var e = Assert.Throws<TypeInitializationException>(() => new frmProductFactor());
            Assert.Equal("Resources.StringTable", e.TypeName);
        }

        [Fact]
        public void A_new_voucher_takes_the_number_after_the_periods_last()
        {
            Login.SetSession(1, 2);
            // GetNewNo is a private instance method; it is invoked with no arguments.
            MethodInfo newNo = typeof(frmProductFactor).GetMethod("GetNewNo", Any);
            // With no vouchers stored yet, the first number in this session is 20001.
            Assert.Equal("20001", newNo.Invoke(Voucher(), null));
            // Two vouchers are added under xPeriod_ 2, the value the session was opened with, and
            // a higher number, 10009, under xPeriod_ 1.
            Sql("insert into ProductFactor (xNo, xPeriod_) values ('20001', 2), ('20007', 2), ('10009', 1)");
            // 20007 is the highest number under xPeriod_ 2, so the next one is 20008; the higher
            // 10009 under xPeriod_ 1 does not count.
            Assert.Equal("20008", newNo.Invoke(Voucher(), null));
        }

        [Fact]
        public void After_a_voucher_is_saved_its_cost_and_unit_price_are_recalculated()
        {
            Login.SetSession(1, 1);
            int tea = Matter(3, "3301", "چای", 0), leaf = Matter(1, "1401", "برگ", 100);
            int recipe = Convert.ToInt32(Sql("insert into DTProduct (xMade_Matter, xAmount) values (@p0, 1) returning ID", tea));
            // The voucher makes 4 units with an expense of 18.
            int voucher = Convert.ToInt32(Sql("insert into ProductFactor (xNo, xPeriod_, xProduct_, xAmount, xExpense) values ('V1', 1, @p0, 4, 18) returning x_", recipe));
            // The voucher has three lines: two ordinary lines worth 400 and 600, and one line of
            // 50 marked xIsDerive.
            Sql("insert into ProductFactorDetails (x_Factor, xMatter, xMathSum, xIsDerive) values (@p0, @p1, 400, false), (@p0, @p1, 600, false), (@p0, @p1, 50, true)", voucher, leaf);
            // The single list entry starts with the voucher's number, V1, which
            // CalcProductFinishedPrice uses to find the voucher to recalculate.
            Accounting.DataTier.CalcProductFinishedPrice(new System.Collections.ArrayList { "V1ProductFactor_Math" });
            // Worked cost: 400 + 600 = 1000 plus the expense of 18 gives 1018; the line of 50
            // marked xIsDerive is not counted.
            Assert.Equal(1018m, Convert.ToDecimal(Sql("select xPriceSum from ProductFactor where x_ = @p0", voucher)));
            // 1018 / 4 = 254.5 per unit, stored as 254.
            Assert.Equal(254m, Convert.ToDecimal(Sql("select xPrice from ProductFactor where x_ = @p0", voucher)));
        }
    }
}
