/*
 * Runs the rulings form and its search without its designer code. A form is built without a
 * constructor, given the controls that its Load and AfterSelect handlers use, and loaded from the
 * shipped Content.xml. The tests then check the topics tree that Load builds and the text shown
 * for a selected topic. They also check that the search form selects the topic and the word it
 * finds.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using Lib;
using Xunit;
using ZendaNo;

namespace Tests.ZendaNo
{
    public class RulingsTests
    {
        const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// frmAhkam's InitializeComponent reads hidden strings (Resources.StringTable), which are
        /// not shipped, so the form cannot be built here. This gives it the dataset, tree and text
        /// box that its own Load and AfterSelect handlers use, on a shown form, wires AfterSelect as
        /// the designer does, and runs Load on the Content.xml beside the program.
        /// </summary>
        static frmAhkam Rulings()
        {
            Util.AppPath = Path.GetDirectoryName(typeof(frmAhkam).Assembly.Location);
            // Skips the constructor, and with it InitializeComponent, so only fields set below
            // exist.
            var f = (frmAhkam)FormatterServices.GetUninitializedObject(typeof(frmAhkam));
            // Keeps the finalizer from running on a form whose base state was never built.
            GC.SuppressFinalize(f);
            Set(f, "dsAccNotify", new global::ZendaNo.ds.dsAccNotify());
            var tree = new TreeView { Dock = DockStyle.Left };
            var text = new TextBox { Multiline = true, HideSelection = false, Dock = DockStyle.Fill };
            Set(f, "treeView1", tree);
            Set(f, "richTextBox1", text);
            new Form { Controls = { text, tree } }.Show();   // a shown tree raises AfterSelect
            // Binds the private handler by name to this instance, as the designer would have done.
            Tree(f).AfterSelect += (TreeViewEventHandler)Delegate.CreateDelegate(typeof(TreeViewEventHandler), f, "treeView1_AfterSelect");
            // Load runs with a null sender, so it must not depend on one.
            typeof(frmAhkam).GetMethod("frmAhkam_Load", Any).Invoke(f, new object[] { null, EventArgs.Empty });
            return f;
        }

        static void Set(object o, string name, object value) => typeof(frmAhkam).GetField(name, Any).SetValue(o, value);
        static TreeView Tree(frmAhkam f) => (TreeView)typeof(frmAhkam).GetField("treeView1", Any).GetValue(f);
        static TextBox Text(frmAhkam f) => (TextBox)typeof(frmAhkam).GetField("richTextBox1", Any).GetValue(f);

        [Fact]
        public void Load_builds_the_topics_tree_and_selecting_a_topic_shows_its_text()
        {
            var f = Rulings();
            var tree = Tree(f);
            // Only these four topics have no parent. Each other topic must sit under one of them.
            Assert.Equal(new[] { "1", "5", "7", "8" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Name));
            Assert.Equal(new[] { "2" }, tree.Nodes["1"].Nodes.Cast<TreeNode>().Select(n => n.Name));
            // Setting SelectedNode raises AfterSelect, which puts that topic's text in the text
            // box.
            tree.SelectedNode = tree.Nodes["5"].Nodes["6"];
            Assert.StartsWith("مالی که رهن داده می شود", Text(f).Text);
        }

        [Fact]
        public void Load_moves_every_topic_read_before_its_parent_under_it()
        {
            var tree = Tree(Rulings());
            // Topics 3 and 4 come before topic 8 in the file yet still end up as its children.
            Assert.Equal(new[] { "3", "4" }, tree.Nodes["8"].Nodes.Cast<TreeNode>().Select(n => n.Name));
        }

        [Fact]
        public void Search_finds_a_word_in_the_topics_texts()
        {
            var f = Rulings();
            // The search form works directly on the rulings form's text box and tree.
            using (var search = new frmSearch(Text(f), Tree(f)))
            {
                search.Show();
                search.Controls["txtWord"].Text = "وثیقه";
                ((Button)search.Controls["btnFind"]).PerformClick();
                // The match lies in topic 5's text, so the search must move the tree's selection
                // there and select the word in the text box.
                Assert.Equal("5", Tree(f).SelectedNode.Name);
                Assert.Equal("وثیقه", Text(f).SelectedText);
            }
        }
    }
}
