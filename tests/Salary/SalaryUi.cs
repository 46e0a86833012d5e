// What the Salary tests share: the session that the login starts (user 1, period 1 = 1405, the working
// month chosen), ad-hoc SQL on the test database, a form shown and driven as the user would (its
// controls' Validated events raised as when the focus leaves them), and message boxes answered from
// inside their modal loop.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Lib;

namespace Tests.Salary
{
    static class SalaryUi
    {
        public static void Session(string month)
        {
            Login.SetSession(1, 1);
            Registery.UserRecord[Registery.UR.CurMonth] = month;
        }

        public static DataTable Sql(string sql)
        {
            return DataTier.GetTableData(sql, CommandType.Text);
        }

        public static T Show<T>(T f) where T : Form
        {
            f.Show();
            Application.DoEvents();
            return f;
        }

        public static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>Raises c's Validating and Validated events, as leaving the control does.</summary>
        public static void Leave(Control c)
        {
            typeof(Control).GetMethod("OnValidating", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { new System.ComponentModel.CancelEventArgs() });
            typeof(Control).GetMethod("OnValidated", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
        }

        /// <summary>Runs act; every message box that opens meanwhile is answered with answer. Returns their texts.</summary>
        public static List<string> Answering(DialogResult answer, Action act)
        {
            var texts = new List<string>();
            using (var t = new Timer { Interval = 100 })
            {
                t.Tick += delegate
                {
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                    if (box == null) return;
                    FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    texts.Add(text != null ? (string)text.GetValue(box) : box.Text);
                    box.DialogResult = answer;
                    box.Close();
                };
                t.Start();
                act();
            }
            return texts;
        }
    }
}
