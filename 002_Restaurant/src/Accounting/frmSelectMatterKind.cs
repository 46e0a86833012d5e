/*
 * Asks the kind of a new item (goods, service, product, ...) from the list of kinds; the item card
 * reads _MatterKind after OK.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Accounting
{
    public class frmSelectMatterKind : Lib.frmBaseDialog
    {
        /// <summary>The chosen kind's x_.</summary>
        public int _MatterKind;
        private ListBox lbKind;

        public frmSelectMatterKind()
        {
            InitializeComponent();
            // The kinds are loaded once, ordered by x_, and because ValueMember is x_,
            // SelectedValue yields the chosen kind's x_ rather than its name.
            lbKind.DataSource = Lib.DataTier.GetTableData("SELECT x_, xMatterKind_Name FROM tMatterKind ORDER BY x_");
            lbKind.DisplayMember = "xMatterKind_Name";
            lbKind.ValueMember = "x_";
        }

        private void InitializeComponent()
        {
            this.lbKind = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            this.lbKind.Location = new System.Drawing.Point(12, 12);
            this.lbKind.Name = "lbKind";
            this.lbKind.Size = new System.Drawing.Size(236, 140);
            this.lbKind.TabIndex = 0;
            this.lbKind.DoubleClick += new System.EventHandler(this.lbKind_DoubleClick);
            this.btnOk.Location = new System.Drawing.Point(100, 160);
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.btnCancel.Location = new System.Drawing.Point(12, 160);
            this.ClientSize = new System.Drawing.Size(260, 198);
            this.Controls.Add(this.lbKind);
            this.Name = "frmSelectMatterKind";
            this.Text = "نوع کالا";
            this.ResumeLayout(false);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (lbKind.SelectedValue == null)
            {
                // Resetting DialogResult to None inside the Click handler keeps the modal dialog
                // open, so OK with nothing selected does nothing and _MatterKind keeps its old
                // value.
                DialogResult = DialogResult.None;
                return;
            }
            _MatterKind = Convert.ToInt32(lbKind.SelectedValue);
        }

        private void lbKind_DoubleClick(object sender, EventArgs e)
        {
            // A double-click goes through the same OK path, including its empty-selection check.
            btnOk.PerformClick();
        }
    }
}
