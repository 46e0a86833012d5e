/*
 * Loads every extra-matter row into a dataset and pre-ticks the rows passed to the constructor,
 * with their amounts. The user then ticks rows and types amounts in a grid that the search box
 * filters. The grid, its binding source and the OK handler all work on the same
 * dsCode.tExtraMatter table, so ticks and amounts live in its xIsSelected and xWeight columns. On
 * OK the ticked rows become three comma-joined strings, which the caller reads from the properties
 * after the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Restaurant
{
    public partial class frmSelectExtraMatter : Lib.frmBaseReg
    {
        #region properties
        /// <summary>
        /// Keys not found in the table are skipped. For an entry such as {7: 2.5}, the row whose x_
        /// is 7 is ticked and given weight 2.5 as a float.
        /// </summary>
        public frmSelectExtraMatter(Dictionary<int, decimal> xExtraMatters)
        {
            InitializeComponent();
            if (DesignMode == true) return;
            this.bsUniqueKindList.DataSource = this.dsCode;
            this.bsUniqueKindList.ResetBindings(false);
            this.tExtraMatterTableAdapter.Connection.ConnectionString = Lib.Datum.Organ.GetConnectionStr();
            this.tExtraMatterTableAdapter.Fill(this.dsCode.tExtraMatter);
            foreach (var str in xExtraMatters)
                if(this.dsCode.tExtraMatter.Any(x=>x.x_==str.Key))
                {
                    this.dsCode.tExtraMatter.First(x => x.x_ == str.Key).xIsSelected=true;
                    this.dsCode.tExtraMatter.First(x => x.x_ == str.Key).xWeight=(float)str.Value;
                }


            this.dataGridView1.ReadOnly = false;
            this.bsUniqueKindList.Position = 0;
            if (this.dataGridView1.CurrentRow != null)
                this.dataGridView1.CurrentRow.Selected = true;

            dataGridView1.OrderColomns = new List<DataGridViewColumn>()
            {
                xIsSelectedDataGridViewCheckBoxColumn
                , dgvtbcxAmount
            };

        }

        public string ExtraMatters { get; set; }

        public string ExtraMatterNames { get; set; }

        public string ExtraAmounts { get; set; }
        #endregion
        #region Events
        private void button1_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            bsUniqueKindList.EndEdit();
            this.ExtraMatters = string.Join(",", dsCode.tExtraMatter.Where(x=>x.xIsSelected).Select(x=>x.x_).ToArray());
            this.ExtraMatterNames = string.Join(" , ", dsCode.tExtraMatter.Where(x => x.xIsSelected).Select(x => x.xMatterName).ToArray());
            this.ExtraAmounts=string.Join(",", dsCode.tExtraMatter.Where(x=>x.xIsSelected).Select(x=>x.x_.ToString()+"@"+x.xWeight.ToString()).ToArray());
            this.Close();
        }

        /// <summary>
        /// Makes the tick and amount columns editable and puts focus in the grid.
        /// </summary>
        private void frmSelectExtraMatter_Load(object sender, EventArgs e)
        {
            this.xIsSelectedDataGridViewCheckBoxColumn.ReadOnly = false;
            this.dgvtbcxAmount.ReadOnly=false;
            dataGridView1.Select();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Handles three keys before the grid sees them. Space flips the current row's tick;
        /// an unparsable value counts as false, so it becomes true. Down and Up move the
        /// binding position down or up and stop at the ends. Returning true keeps the key from
        /// going further.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int kp = msg.WParam.ToInt32();
            switch (kp)
            {
                case (int)Keys.Space: 
                    if (tbFilter.Focused) break;
                    if (dataGridView1.CurrentRow == null) return true;
                    bool b = false;
                    bool.TryParse(dataGridView1.CurrentRow.Cells[this.xIsSelectedDataGridViewCheckBoxColumn.Index].Value.ToString(), out b);
                    dataGridView1.CurrentRow.Cells[this.xIsSelectedDataGridViewCheckBoxColumn.Index].Value =!b;
                    return true;
                case (int)Keys.Down:
                    {
                        if(bsUniqueKindList.Position < bsUniqueKindList.Count - 1)bsUniqueKindList.MoveNext();
                        return true;
                    }
                case (int)Keys.Up:
                    {
                        if(bsUniqueKindList.Position > 0)bsUniqueKindList.MovePrevious();
                        return true;
                    }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        private int x = 0;
        public int _Code = -1;
        public int _Level = 3;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
        }
        System.Diagnostics.Stopwatch sp = new System.Diagnostics.Stopwatch();

        private void tbFilter_TextChanged(object sender, EventArgs e)
        {
            // Every space-separated word must appear in xMatterName, so "rice oil" gives
            // "xMatterName LIKE '%rice%' And xMatterName LIKE '%oil%'". Quotes and wildcards stay
            // literal, and Substring(4) drops the leading " And". Empty text yields one empty
            // word, which matches every row.
            var arr = tbFilter.Text.Split(' ');
            var q = arr;
            String str = "";
            foreach (var z1 in q)
            {
                str += " And xMatterName LIKE '%" + Components.AutoCompleteTextBox.EscapeLikeValue(z1) + "%'";
            }
            str = str.Substring(4);
            bsUniqueKindList.Filter =str;
        }
    }
}
