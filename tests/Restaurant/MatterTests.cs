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
        internal static void Session()
        {
            Login.SetSession(1, 1);
        }

        internal static T Get<T>(object o, string name)
        {
            for (var t = o.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        internal static void Call(object o, string method, params object[] args)
        {
            for (var t = o.GetType(); t != null; t = t.BaseType)
            {
                var m = t.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (m != null) { m.Invoke(o, args); return; }
            }
            throw new MissingMethodException(o.GetType().Name, method);
        }

        /// <summary>Types text into a box and leaves it: the box's bindings write the value to the record.</summary>
        internal static void Type(Control box, string text)
        {
            var price = box as global::Components.CalvezaPrice;
            if (price != null) price.Price = text; else box.Text = text;
            Leave(box);
        }

        /// <summary>Leaving a box writes its bound values to the record.</summary>
        internal static void Leave(Control box)
        {
            foreach (Binding b in box.DataBindings)
                b.WriteValue();
        }

        internal static DataTable Sql(string text)
        {
            return DataTier.GetTableData(text);
        }

        /// <summary>A new item of kind Matter, opened as the list's Insert opens it.</summary>
        static frmMatter NewItemCard()
        {
            var f = new frmMatter { xMatterKind = frmMatter.MatterKind.Matter };
            f.Show();
            Application.DoEvents();
            return f;
        }

        [Fact]
        public void An_item_is_saved_with_its_auto_code_prices_and_a_new_barcode()
        {
            Session();
            using (var ui = new Ui())
            using (var f = NewItemCard())
            {
                Assert.True(f.Navigator.Editable);
                Assert.Equal("001", Get<global::Components.MultiTextBox>(f, "tbMatterCode").Text);
                Leave(Get<Control>(f, "tbMatterCode"));
                Type(Get<Control>(f, "tbMatterName"), "چای");
                Type(Get<Control>(f, "tbBuyPrice"), "1000");
                Type(Get<Control>(f, "tbSellPrice"), "1500");
                var tbBarcode = Get<TextBox>(f, "tbBarcode");
                Call(f, "tbBarcode_KeyDown", tbBarcode, new KeyEventArgs(Keys.Space));
                Leave(tbBarcode);
                Assert.Matches("^[0-9]{13}$", tbBarcode.Text);
                var r = f.Navigator.Save();
                Assert.True(r == obneniaNavigator.SaveResult.Success, r + ": " + string.Join(" | ", ui.Messages));
                Assert.Empty(ui.Messages);

                var item = Sql("select x_, xMatterCode, xCode, xMatterName, xBuyPrice, xSellPrice1, xBarCode from tMatter where xMatterName = 'چای'");
                Assert.Equal(1, item.Rows.Count);
                Assert.Equal("001", item.Rows[0]["xCode"]);
                Assert.Equal(1000d, Convert.ToDouble(item.Rows[0]["xBuyPrice"]));
                Assert.Equal(1500d, Convert.ToDouble(item.Rows[0]["xSellPrice1"]));
                Assert.Equal(tbBarcode.Text, item.Rows[0]["xBarCode"]);
                var prices = Sql("select xSellLevel_, xSellPrice from tMatterSellPrice where xMatter_ = " + item.Rows[0]["x_"] + " order by xSellLevel_");
                Assert.Equal(3, prices.Rows.Count);
                Assert.Equal(1500L, Convert.ToInt64(prices.Rows[0]["xSellPrice"]));
                Assert.Equal((int)item.Rows[0]["x_"], f._CurEditMatter);
            }
        }
    }
}
