// Shows controls on a form and closes the message boxes that the code under test opens.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Tests.Components
{
    static class Ui
    {
        public static Form Show(params Control[] controls)
        {
            var f = new Form { Width = 900, Height = 500, StartPosition = FormStartPosition.Manual };
            f.Controls.AddRange(controls);
            f.Show();
            Application.DoEvents();
            return f;
        }

        /// <summary>Runs the action; each modal box it opens is closed and its caption returned.</summary>
        public static List<string> Boxes(Action action)
        {
            var captions = new List<string>();
            var t = new Timer { Interval = 200 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    captions.Add(f.Text);
                    f.Close();
                }
            };
            t.Start();
            try { action(); }
            finally { t.Stop(); t.Dispose(); }
            return captions;
        }
    }
}
