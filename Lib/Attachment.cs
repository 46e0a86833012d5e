/*
 * The files attached to a record: a list box with Add, Open and Remove. ShowAttachment(table,
 * key) shows the files of one record; they are kept in a folder per category (Category, else the
 * table), table and key under the user's application data. ReadOnly hides Add and Remove.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace Lib
{
    public partial class Attachment : UserControl
    {
        readonly ListBox list = new ListBox { Dock = DockStyle.Fill };
        readonly FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 30 };
        readonly Button btnAdd = new Button { Text = "افزودن", Width = 48 };
        readonly Button btnOpen = new Button { Text = "نمايش", Width = 48 };
        readonly Button btnRemove = new Button { Text = "حذف", Width = 48 };
        /// <summary>
        /// This stays null until ShowAttachment sets it, and Add does nothing while it is null.
        /// </summary>
        string folder;
        bool readOnly;

        public Attachment()
        {
            buttons.Controls.AddRange(new Control[] { btnAdd, btnOpen, btnRemove });
            Controls.Add(list);
            Controls.Add(buttons);
            btnAdd.Click += (s, e) => Add();
            // This opens the selected file with the program the shell associates with it.
            btnOpen.Click += (s, e) => { if (list.SelectedItem != null) Process.Start(Path.Combine(folder, (string)list.SelectedItem)); };
            btnRemove.Click += (s, e) => Remove();
        }

        public string Category { get; set; }
        public string xComments { get; set; }

        public bool ReadOnly
        {
            get { return readOnly; }
            // Only Add and Remove are hidden, so Open still works when ReadOnly is set.
            set { readOnly = value; btnAdd.Visible = btnRemove.Visible = !value; }
        }

        /// <summary>
        /// This is a static field shared by every instance, so changing it affects every later
        /// ShowAttachment call.
        /// </summary>
        public static string Root = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Attachments");

        public void ShowAttachment(string table, string key)
        {
            // With an empty Category, table tLoan and key 12, the folder is Root\tLoan\tLoan\12;
            // with Category Loan it is Root\Loan\tLoan\12.
            folder = Path.Combine(Root, string.IsNullOrEmpty(Category) ? table : Category, table, key);
            list.Items.Clear();
            // The folder is not created here, so a record without files just shows an empty list.
            if (Directory.Exists(folder))
                foreach (var f in Directory.GetFiles(folder))
                    list.Items.Add(Path.GetFileName(f));
        }

        void Add()
        {
            if (folder == null) return;
            using (var d = new OpenFileDialog())
                if (d.ShowDialog() == DialogResult.OK)
                {
                    // This creates any missing levels of the path and does nothing if the folder
                    // already exists.
                    Directory.CreateDirectory(folder);
                    // Passing true means a file with the same name replaces the one already
                    // stored.
                    File.Copy(d.FileName, Path.Combine(folder, Path.GetFileName(d.FileName)), true);
                    list.Items.Add(Path.GetFileName(d.FileName));
                }
        }

        void Remove()
        {
            // Nothing happens unless an item is selected and the user answers Yes.
            if (list.SelectedItem == null || MsgLib.Question("فايل حذف شود؟") != DialogResult.Yes) return;
            // The file is deleted from disk before its entry is removed from the list.
            File.Delete(Path.Combine(folder, (string)list.SelectedItem));
            list.Items.Remove(list.SelectedItem);
        }
    }
}
