/*
 * The units of measure (tUnit): a grid to add and rename units and, when the caller allows it, to
 * pick one; frm.SelectedRow holds the picked unit's row after OK.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace Accounting
{
    public class frmUnit : Lib.frmBaseDialog
    {
        /// <summary>What the caller asks of the list and what it gets back.</summary>
        public class UnitList
        {
            /// <summary>
            /// When false, OK only saves the edits and SelectedRow stays null.
            /// </summary>
            public bool CanSelectRecord;
            /// <summary>
            /// Set to a row of tUnit as reloaded after saving, not to a row that was shown while
            /// editing.
            /// </summary>
            public DataRow SelectedRow;
        }

        /// <summary>Insert opens on a new row to type a unit's name.</summary>
        public OpenState xState;
        public readonly UnitList frm = new UnitList();
        private DataGridView dgvUnit;
        private readonly DataTable tUnit = new DataTable("tUnit");
        private readonly SqlDataAdapter sqldaUnit = new SqlDataAdapter();

        public frmUnit()
        {
            InitializeComponent();
            // All three commands share this one connection, and the adapter opens and closes it
            // around each Fill and Update.
            var xConnection = new SqlConnection(Lib.Datum.Organ.GetConnectionStr());
            sqldaUnit.SelectCommand = new SqlCommand("SELECT x_, xUnit_Name FROM tUnit ORDER BY x_", xConnection);
            // x_ is not inserted, so the database assigns it; new rows have no x_ until the table
            // is reloaded.
            sqldaUnit.InsertCommand = new SqlCommand("INSERT INTO tUnit (xUnit_Name) VALUES (@xUnit_Name)", xConnection);
            // The source-column argument makes the adapter take each changed row's xUnit_Name as
            // the parameter value.
            sqldaUnit.InsertCommand.Parameters.Add("@xUnit_Name", SqlDbType.NVarChar, 50, "xUnit_Name");
            sqldaUnit.UpdateCommand = new SqlCommand("UPDATE tUnit SET xUnit_Name = @xUnit_Name WHERE x_ = @x_", xConnection);
            sqldaUnit.UpdateCommand.Parameters.Add("@xUnit_Name", SqlDbType.NVarChar, 50, "xUnit_Name");
            sqldaUnit.UpdateCommand.Parameters.Add("@x_", SqlDbType.Int, 4, "x_");
            sqldaUnit.Fill(tUnit);
            dgvUnit.DataSource = tUnit;
        }

        private void InitializeComponent()
        {
            this.dgvUnit = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUnit)).BeginInit();
            this.SuspendLayout();
            this.dgvUnit.Location = new System.Drawing.Point(12, 12);
            this.dgvUnit.Name = "dgvUnit";
            this.dgvUnit.Size = new System.Drawing.Size(276, 220);
            this.dgvUnit.TabIndex = 0;
            this.dgvUnit.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvUnit_DataBindingComplete);
            this.btnOk.Location = new System.Drawing.Point(100, 240);
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.btnCancel.Location = new System.Drawing.Point(12, 240);
            this.ClientSize = new System.Drawing.Size(300, 278);
            this.Controls.Add(this.dgvUnit);
            this.Name = "frmUnit";
            this.Text = "واحدها";
            this.Load += new System.EventHandler(this.frmUnit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvUnit)).EndInit();
            this.ResumeLayout(false);
        }

        private void dgvUnit_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // The key column stays bound so that updates can use it, but it is hidden from the
            // user.
            dgvUnit.Columns["x_"].Visible = false;
            dgvUnit.Columns["xUnit_Name"].HeaderText = "واحد";
            dgvUnit.Columns["xUnit_Name"].Width = 200;
        }

        private void frmUnit_Load(object sender, EventArgs e)
        {
            // The last grid row is the blank new row when the grid allows adding, so the user
            // starts typing a new unit there.
            if (xState == OpenState.Insert && dgvUnit.Rows.Count > 0)
                dgvUnit.CurrentCell = dgvUnit.Rows[dgvUnit.Rows.Count - 1].Cells["xUnit_Name"];
        }

        /// <summary>
        /// Saves the new and renamed units, reloads them, and hands back the row of the unit that
        /// was current (found again by its name).
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Both commits are needed before Update, or the value still being typed would not yet
            // be in tUnit.
            dgvUnit.EndEdit();
            BindingContext[tUnit].EndCurrentEdit();
            // The name is captured before the reload discards these rows, since a new unit has no
            // x_ to find it by.
            var xCurrent = dgvUnit.CurrentRow == null || dgvUnit.CurrentRow.IsNewRow ? null : dgvUnit.CurrentRow.Cells["xUnit_Name"].Value as string;
            sqldaUnit.Update(tUnit);
            tUnit.Clear();
            sqldaUnit.Fill(tUnit);
            if (frm.CanSelectRecord)
                frm.SelectedRow = tUnit.Rows.Cast<DataRow>().LastOrDefault(x => x["xUnit_Name"] as string == xCurrent);
            // When no row matches, the dialog returns Cancel, so the caller gets no row.
            if (frm.CanSelectRecord && frm.SelectedRow == null)
                DialogResult = DialogResult.Cancel;
        }
    }
}
