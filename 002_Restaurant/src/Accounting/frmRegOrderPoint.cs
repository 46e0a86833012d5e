/*
 * Order point of an item: the least and the most stock to keep, edited in a small dialog whose
 * values the item card reads back after OK.
 */
using System;
using System.Windows.Forms;

namespace Accounting
{
    public class frmRegOrderPoint : Lib.frmBaseDialog
    {
        /// <summary>
        /// These fields hold the amounts the caller reads after OK; they start at the values passed
        /// in.
        /// </summary>
        public double MinOrder;
        public double MaxOrder;
        private Label label1;
        private Label label2;
        private TextBox tbMinOrder;
        private TextBox tbMaxOrder;

        public frmRegOrderPoint(double xMinOrder, double xMaxOrder)
        {
            InitializeComponent();
            MinOrder = xMinOrder;
            MaxOrder = xMaxOrder;
            // The amounts are shown with the current culture's format, the same format TryParse
            // reads back.
            tbMinOrder.Text = xMinOrder.ToString();
            tbMaxOrder.Text = xMaxOrder.ToString();
            ControlArray = new System.Collections.Generic.List<Control> { tbMinOrder, tbMaxOrder };
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tbMinOrder = new System.Windows.Forms.TextBox();
            this.tbMaxOrder = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(150, 12);
            this.label1.Size = new System.Drawing.Size(100, 22);
            this.label1.Text = "حداقل موجودی";
            this.tbMinOrder.Location = new System.Drawing.Point(12, 12);
            this.tbMinOrder.Name = "tbMinOrder";
            this.tbMinOrder.Size = new System.Drawing.Size(130, 24);
            this.tbMinOrder.TabIndex = 0;
            this.label2.Location = new System.Drawing.Point(150, 44);
            this.label2.Size = new System.Drawing.Size(100, 22);
            this.label2.Text = "حداکثر موجودی";
            this.tbMaxOrder.Location = new System.Drawing.Point(12, 44);
            this.tbMaxOrder.Name = "tbMaxOrder";
            this.tbMaxOrder.Size = new System.Drawing.Size(130, 24);
            this.tbMaxOrder.TabIndex = 1;
            this.btnOk.Location = new System.Drawing.Point(100, 80);
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.btnCancel.Location = new System.Drawing.Point(12, 80);
            this.ClientSize = new System.Drawing.Size(260, 118);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbMinOrder);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbMaxOrder);
            this.Name = "frmRegOrderPoint";
            this.Text = "نقطه سفارش";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Takes the typed amounts; an amount that does not parse becomes 0.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Only OK overwrites the fields, so after Cancel they keep the constructor values.
            double.TryParse(tbMinOrder.Text, out MinOrder);
            double.TryParse(tbMaxOrder.Text, out MaxOrder);
        }
    }
}
