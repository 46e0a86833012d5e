// Drives modal windows from inside their message loop: a timer runs the given steps, in order, each once
// its window is open; a message box that opens is answered with OK and its text is kept. Dispose disposes
// those message boxes (one left to the finalizer can throw there under Mono, ending the run).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Tests.Start
{
    public class Ui : IDisposable
    {
        public readonly List<string> Messages = new List<string>();
        readonly Queue<Func<bool>> steps = new Queue<Func<bool>>();
        readonly Timer timer = new Timer { Interval = 100 };
        readonly List<Form> boxes = new List<Form>();

        public Ui()
        {
            timer.Tick += delegate
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (box != null)
                {
                    FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    Messages.Add(text != null ? (string)text.GetValue(box) : box.Text);
                    box.DialogResult = DialogResult.OK;
                    box.Close();
                    boxes.Add(box);
                    return;
                }
                if (steps.Count > 0 && steps.Peek()()) steps.Dequeue();
            };
            timer.Start();
        }

        /// <summary>A step: returns false to be tried again on the next tick.</summary>
        public Ui Then(Func<bool> step)
        {
            steps.Enqueue(step);
            return this;
        }

        public static T Open<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
        }

        public static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        public void Dispose()
        {
            timer.Dispose();
            foreach (Form f in boxes) f.Dispose();
        }
    }
}
