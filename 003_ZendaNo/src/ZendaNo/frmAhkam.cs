/*
 * Loads topics and their texts from Content.xml in the application folder into a typed DataSet,
 * builds a tree from the topic rows by parent ID, and shows a topic's text when it is selected.
 * The Load handler must run before any selection, since AfterSelect looks up content rows that
 * Load fills. The search button hands this form's text box and tree to frmSearch.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Lib;
using ZendaNo.ds;
using Resources;

namespace ZendaNo
{
    public class frmAhkam : Lib.frmBase
    {
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.TextBox richTextBox1;
        private System.Windows.Forms.BindingSource bsAhkam;
        private ZendaNo.ds.dsAccNotify dsAccNotify;
        private System.Windows.Forms.BindingSource bsContent;
        private System.Windows.Forms.Button button1;
        private ZendaNo.ds.dsAccNotifyTableAdapters.tAhkamTableAdapter tAhkamTableAdapter;
        private ZendaNo.ds.dsAccNotifyTableAdapters.tAhkamContentTableAdapter tAhkamContentTableAdapter;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.ComponentModel.IContainer components = null;

        public frmAhkam()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAhkam));
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.richTextBox1 = new System.Windows.Forms.TextBox();
            this.bsContent = new System.Windows.Forms.BindingSource(this.components);
            this.dsAccNotify = new ZendaNo.ds.dsAccNotify();
            this.button1 = new System.Windows.Forms.Button();
            this.bsAhkam = new System.Windows.Forms.BindingSource(this.components);
            this.tAhkamTableAdapter = new ZendaNo.ds.dsAccNotifyTableAdapters.tAhkamTableAdapter();
            this.tAhkamContentTableAdapter = new ZendaNo.ds.dsAccNotifyTableAdapters.tAhkamContentTableAdapter();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.bsContent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsAccNotify)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAhkam)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeView1
            // 
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.Location = new System.Drawing.Point(491, 63);
            this.treeView1.Name = StringTable.GetString(7712);
            this.treeView1.RightToLeftLayout = true;
            this.treeView1.Size = new System.Drawing.Size(219, 371);
            this.treeView1.TabIndex = 999999996;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            // 
            // richTextBox1
            // 
            this.richTextBox1.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(2054), this.bsContent, "ShortContent", true));
            this.richTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox1.HideSelection = false;
            this.richTextBox1.Location = new System.Drawing.Point(26, 63);
            this.richTextBox1.MaxLength = 0;
            this.richTextBox1.Multiline = true;
            this.richTextBox1.Name = StringTable.GetString(7748);
            this.richTextBox1.Size = new System.Drawing.Size(459, 371);
            this.richTextBox1.TabIndex = 999999997;
            // 
            // bsContent
            // 
            this.bsContent.DataMember = StringTable.GetString(7773);
            this.bsContent.DataSource = this.dsAccNotify;
            // 
            // dsAccNotify
            // 
            this.dsAccNotify.DataSetName = StringTable.GetString(7800);
            this.dsAccNotify.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString(7823))));
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button1.Location = new System.Drawing.Point(598, 447);
            this.button1.Name = StringTable.GetString(7850);
            this.button1.Size = new System.Drawing.Size(101, 35);
            this.button1.TabIndex = 999999998;
            this.button1.Text = StringTable.GetString(4737);
            this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // bsAhkam
            // 
            this.bsAhkam.DataMember = StringTable.GetString(7865);
            this.bsAhkam.DataSource = this.dsAccNotify;
            // 
            // tAhkamTableAdapter
            // 
            this.tAhkamTableAdapter.ClearBeforeFill = true;
            // 
            // tAhkamContentTableAdapter
            // 
            this.tAhkamContentTableAdapter.ClearBeforeFill = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString(7878))));
            this.tableLayoutPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4.423593F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30.16086F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 62.28934F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.001493F));
            this.tableLayoutPanel1.Controls.Add(this.treeView1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.richTextBox1, 2, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = StringTable.GetString(7945);
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 75.6F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.4F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(746, 500);
            this.tableLayoutPanel1.TabIndex = 999999999;
            // 
            // frmAhkam
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CheckSecurity = false;
            this.ClientSize = new System.Drawing.Size(746, 525);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.tableLayoutPanel1);
            this.MinimizeBox = false;
            this.Name = StringTable.GetString(7980);
            this.ShowStatusBar = false;
            this.Text = StringTable.GetString(7997);
            this.Load += new System.EventHandler(this.frmAhkam_Load);
            this.SizeChanged += new System.EventHandler(this.frmAhkam_SizeChanged);
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.Controls.SetChildIndex(this.button1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bsContent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsAccNotify)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAhkam)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void frmAhkam_Load(object sender, EventArgs e)
        {
            // Both tables are filled from the same XML file.
            dsAccNotify.tAhkamContent.ReadXml(Util.AppPath + "\\Content.xml");
            dsAccNotify.tAhkam.ReadXml(Util.AppPath + "\\Content.xml");
            DataView dataView1 = dsAccNotify.tAhkam.DefaultView;
            dataView1.Sort = "ID";
            System.Collections.IEnumerator myEnumerator = dataView1.GetEnumerator();
            while (myEnumerator.MoveNext())
            {
                System.Data.DataRowView drv = (System.Data.DataRowView)myEnumerator.Current;
                TreeNode node = new TreeNode();
                node.Text = drv["onvan"].ToString();
                node.Name = drv["ID"].ToString();
                node.Tag = drv["ParentID"].ToString();
                // Each node's Name is its ID, so Find searches the whole tree by ID. A row whose
                // parent is not yet in the tree, or whose parent ID matches no node, becomes a
                // root node.
                TreeNode[] fnd = treeView1.Nodes.Find(drv["ParentID"].ToString(), true);
                if (fnd.Length == 1)
                    fnd[0].Nodes.Add(node);
                else
                    treeView1.Nodes.Add(node);
            }

            // This second pass re-parents root nodes whose parent was added later. For example, a
            // row with ID 5 and ParentID 9 read before row 9 starts at the root and is moved under
            // node 9 here.
            System.Collections.IEnumerator myEnumerator2 = treeView1.Nodes.Cast<TreeNode>().ToList().GetEnumerator();
            while (myEnumerator2.MoveNext())
            {
                TreeNode node = (TreeNode)myEnumerator2.Current;
                TreeNode[] fnd = treeView1.Nodes.Find(node.Tag.ToString(), true);
                if (fnd.Length == 1)
                {
                    treeView1.Nodes[node.Name].Remove();
                    fnd[0].Nodes.Add(node);
                }
            }
            // FormFont holds the font name, the size and an integer FontStyle value, in that
            // order.
            richTextBox1.Font = new Font(Util.FormFont[0], float.Parse(Util.FormFont[1]), (FontStyle)int.Parse(Util.FormFont[2]));
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeNode node = e.Node;
            string ss = node.Name;
            string result = ss.ToString();
            string s = result;

            // The selected node's Name is the topic ID, which picks the first content row with
            // that ID. When no row matches, indexing [0] throws.
            richTextBox1.Text = dsAccNotify.tAhkamContent.Select("ID=" + s)[0]["ShortContent"].ToString();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The dialog works on this form's live tree and text box.
            DialogResult dr = new frmSearch(richTextBox1, treeView1).ShowDialog();
        }

        private void frmAhkam_SizeChanged(object sender, EventArgs e)
        {

        }
    }
}
