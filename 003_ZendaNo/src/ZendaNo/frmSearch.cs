/*
 * Find dialog of the rulings browser. It works on frmAhkam's own tree and text box: each press of
 * the button looks for the typed text further on, first in the rest of the shown topic's text,
 * then topic by topic in tree order (title, then text), wrapping round once. A topic is shown by
 * selecting its node, so frmAhkam's AfterSelect puts its text in the box, where the match is
 * selected.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Lib;

namespace ZendaNo
{
    public class frmSearch : Form
    {
        private System.Windows.Forms.TextBox txtWord;
        private System.Windows.Forms.Button btnFind;
        private System.Windows.Forms.Label label1;
        private TextBox text;
        private TreeView tree;

        public frmSearch(TextBox textBox, TreeView treeView)
        {
            InitializeComponent();
            text = textBox;
            tree = treeView;
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txtWord = new System.Windows.Forms.TextBox();
            this.btnFind = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(280, 15);
            this.label1.Name = "label1";
            this.label1.Text = "متن مورد نظر :";
            // 
            // txtWord
            // 
            this.txtWord.Location = new System.Drawing.Point(90, 12);
            this.txtWord.Name = "txtWord";
            this.txtWord.Size = new System.Drawing.Size(180, 20);
            this.txtWord.TabIndex = 0;
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(10, 10);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(70, 25);
            this.btnFind.TabIndex = 1;
            this.btnFind.Text = "جستجو";
            this.btnFind.UseVisualStyleBackColor = true;
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // frmSearch
            // 
            this.AcceptButton = this.btnFind;
            this.ClientSize = new System.Drawing.Size(370, 45);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtWord);
            this.Controls.Add(this.btnFind);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "frmSearch";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "جستجو";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSearch_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            string word = txtWord.Text;
            if (word == "")
                return;
            List<TreeNode> nodes = new List<TreeNode>();
            AddNodes(tree.Nodes, nodes);
            int start = nodes.IndexOf(tree.SelectedNode);
            // The rest of the topic on show, after the current match.
            if (start >= 0 && Mark(text.SelectionStart + text.SelectionLength, word))
                return;
            for (int k = 1; k <= nodes.Count; k++)
            {
                TreeNode node = nodes[(start + k) % nodes.Count];
                tree.SelectedNode = node;
                if (node.Text.IndexOf(word, StringComparison.CurrentCultureIgnoreCase) >= 0)
                {
                    text.Select(0, 0);
                    return;
                }
                if (Mark(0, word))
                    return;
            }
            MsgLib.Note("متن مورد نظر یافت نشد");
        }

        /// <summary>
        /// Selects the first occurrence of word in the text box from position from on.
        /// </summary>
        private bool Mark(int from, string word)
        {
            int at = from > text.Text.Length ? -1 : text.Text.IndexOf(word, from, StringComparison.CurrentCultureIgnoreCase);
            if (at < 0)
                return false;
            text.Select(at, word.Length);
            text.ScrollToCaret();
            return true;
        }

        /// <summary>
        /// The nodes in the order the tree shows them, each before its children.
        /// </summary>
        private void AddNodes(TreeNodeCollection coll, List<TreeNode> nodes)
        {
            foreach (TreeNode node in coll)
            {
                nodes.Add(node);
                AddNodes(node.Nodes, nodes);
            }
        }

        private void frmSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }
    }
}
