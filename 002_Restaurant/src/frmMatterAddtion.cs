/*
 * An item's extra information: a free text kept per item in tMatterAddtion, shown under the item's
 * name and saved on OK.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Restaurant
{
    public class frmMatterAddtion : Lib.frmBaseDialog
    {
        private readonly int xMatter_;
        private Label lblName;
        private TextBox tbAddtion;

        public frmMatterAddtion(int xMatter, string xMatterName)
        {
            xMatter_ = xMatter;
            InitializeComponent();
            // Set after InitializeComponent, because lblName only exists once that method has
            // created it.
            lblName.Text = xMatterName;
        }

        private void InitializeComponent()
        {
            this.lblName = new System.Windows.Forms.Label();
            this.tbAddtion = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblName.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(420, 28);
            // 
            // tbAddtion
            // 
            this.tbAddtion.Location = new System.Drawing.Point(8, 34);
            this.tbAddtion.Multiline = true;
            this.tbAddtion.Name = "tbAddtion";
            this.tbAddtion.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbAddtion.Size = new System.Drawing.Size(404, 190);
            this.tbAddtion.TabIndex = 0;
            // 
            // btnOk, btnCancel
            // 
            this.btnOk.Location = new System.Drawing.Point(96, 232);
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.btnCancel.Location = new System.Drawing.Point(8, 232);
            // 
            // frmMatterAddtion
            // 
            this.ClientSize = new System.Drawing.Size(420, 268);
            this.Controls.Add(this.tbAddtion);
            this.Controls.Add(this.lblName);
            this.Name = "frmMatterAddtion";
            this.Text = "اطلاعات تکمیلی کالا";
            this.Load += new System.EventHandler(this.frmMatterAddtion_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void frmMatterAddtion_Load(object sender, EventArgs e)
        {
            // With no @xAddtion, Run binds just the key. Only the first row is shown, and an item
            // with no row opens with an empty box.
            var xTable = Run("SELECT xAddtion FROM tMatterAddtion WHERE xMatter_ = @xMatter_", null);
            tbAddtion.Text = xTable.Rows.Count > 0 ? xTable.Rows[0][0].ToString() : "";
        }

        /// <summary>
        /// Replaces the item's stored text with the box's text.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Deleting first leaves the item with exactly one row, whether or not it had one
            // before. An empty box still inserts a row with empty text.
            Run("DELETE FROM tMatterAddtion WHERE xMatter_ = @xMatter_", null);
            Run("INSERT INTO tMatterAddtion (xMatter_, xAddtion) VALUES (@xMatter_, @xAddtion)", tbAddtion.Text);
        }

        private DataTable Run(string xSql, string xAddtion)
        {
            var xTable = new DataTable();
            // Each call opens its own connection, and Fill opens and closes it. DELETE and INSERT
            // also run through the adapter's SelectCommand and return an empty table.
            using (var xConnection = new SqlConnection(Lib.Datum.Organ.GetConnectionStr()))
            using (var xAdapter = new SqlDataAdapter(xSql, xConnection))
            {
                xAdapter.SelectCommand.Parameters.AddWithValue("@xMatter_", xMatter_);
                // Null means the statement has no @xAddtion parameter. The text box's Text is
                // never null, so the INSERT always gets its value.
                if (xAddtion != null)
                    xAdapter.SelectCommand.Parameters.AddWithValue("@xAddtion", xAddtion);
                xAdapter.Fill(xTable);
            }
            return xTable;
        }
    }
}
