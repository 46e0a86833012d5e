/*
 * Opens the program's forms by name (the main window's tiles, and forms that open another part's
 * form without naming its class). A name is the class's full name ("Restaurant.frmMatter"), its
 * short name ("frmMatterHeader"), or either without the "frm" prefix ("Accounting.CodeBook"); a short
 * name may follow "_o", as the name of the form's holder ("_ofrmMatterList").
 * xWhich and xKey_ carry the mode and the record key to the next form that opens; the form reads
 * them and calls ReSet.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Lib
{
    public static partial class ShowForms
    {
        /// <summary>How a form is opened: the forms' constructors take it; (int) is sent to their procedures.</summary>
        public enum Which { xNotSet, New, Edit, Change, User, ViewWithCode, NotDefined }

        public static Which xWhich = Which.xNotSet;
        /// <summary>The record that the next form opens on; "" for none.</summary>
        public static string xKey_ = "";

        /// <summary>Forms opened by name without arguments, by that name: GetForm shows the same one again.</summary>
        public static Dictionary<string, Form> frmList = new Dictionary<string, Form>();

        public static void ReSet()
        {
            xWhich = Which.xNotSet;
            xKey_ = "";
        }

        /// <summary>The form class of that name in the program.</summary>
        static Type FindForm(string name)
        {
            if (name.StartsWith("_o")) name = name.Substring(2);
            Type[] forms = Assembly.GetExecutingAssembly().GetTypes().Where(t => typeof(Form).IsAssignableFrom(t) && !t.IsAbstract).ToArray();
            string last = name.Substring(name.LastIndexOf('.') + 1);
            string space = name.Contains(".") ? name.Substring(0, name.LastIndexOf('.')) : null;
            return forms.FirstOrDefault(t => t.FullName == name)
                   ?? forms.FirstOrDefault(t => t.FullName == space + ".frm" + last)
                   ?? forms.FirstOrDefault(t => t.Name == last)
                   ?? forms.FirstOrDefault(t => t.Name == "frm" + last);
        }

        /// <summary>
        /// Creates the form of that name with the constructor that takes args (none when args is null).
        /// Without args, a form already opened by this name and not yet disposed comes back instead.
        /// </summary>
        public static Form GetForm(string name, object[] args = null)
        {
            Form f;
            if (args == null && frmList.TryGetValue(name, out f) && !f.IsDisposed)
                return f;
            Type t = FindForm(name);
            if (t == null)
                throw new ArgumentException("فرمی به نام " + name + " در برنامه نیست", "name");
            f = (Form)Activator.CreateInstance(t, args);
            if (args == null)
                frmList[name] = f;
            return f;
        }
    }
}
