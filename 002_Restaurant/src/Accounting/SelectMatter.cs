/*
 * Item chooser: a combo of item codes with the chosen item's name beside it. The list comes from
 * dbo.spMatterProduct_Combo for the kind and group set on the control (or from an existing binding
 * source), is exposed as Bindingsrc, and SelectedValue (the item's x_) is bindable. F3 raises OnF3.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Accounting
{
    public class SelectMatter : UserControl
    {
        private readonly ComboBox cmxCode = new ComboBox();
        private readonly Label lbName = new Label();
        private readonly Label lbCode = new Label();
        private readonly DataTable tMatter = new DataTable("spMatterProduct_Combo");
        private bool Filled;
        private object PendingValue;

        public SelectMatter()
        {
            // The binding source exists from construction, so Filter can be set before the list is
            // loaded, and a caller with HasExistingBindingSource can fill or replace it.
            Bindingsrc = new BindingSource();
            lbCode.AutoSize = true;
            lbCode.Dock = DockStyle.Right;
            cmxCode.Dock = DockStyle.Right;
            cmxCode.Width = 120;
            cmxCode.DropDownStyle = ComboBoxStyle.DropDown;
            cmxCode.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cmxCode.AutoCompleteSource = AutoCompleteSource.ListItems;
            lbName.Dock = DockStyle.Fill;
            lbName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // The controls are added with lbName first, so the two right-docked controls take
            // their widths and lbName fills only the space that is left.
            Controls.Add(lbName);
            Controls.Add(cmxCode);
            Controls.Add(lbCode);
            Height = 28;
            cmxCode.SelectedValueChanged += (o, e) =>
            {
                // The name label reads the "MatterName_Column" of the selected row; when nothing
                // is selected, SelectedItem is not a DataRowView and the label is cleared.
                lbName.Text = (cmxCode.SelectedItem as DataRowView)?["MatterName_Column"].ToString() ?? "";
                // The event is re-raised with this control as sender, so handlers see the
                // SelectMatter rather than the inner combo.
                SelectedValueChanged?.Invoke(this, e);
            };
            cmxCode.KeyDown += (o, e) =>
            {
                if (e.KeyCode == Keys.F3)
                    OnF3?.Invoke(this, EventArgs.Empty);
            };
        }

        public event EventHandler OnF3;
        public event EventHandler SelectedValueChanged;

        public bool AllowLeftEmpty { get; set; }
        public string CodeListFilter { get; set; }
        public int ComboCodeWidth { get; set; }
        public bool HasExistingBindingSource { get; set; }
        public frmCodeListBase.CodeListType ListType { get; set; }
        public Restaurant.frmMatter.MatterKind MatterKind { get; set; }
        public int xMatterHeader_ { get; set; }

        /// <summary>The items listed; the control fills it itself unless HasExistingBindingSource.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BindingSource Bindingsrc { get; set; }

        public string Filter
        {
            get { return Bindingsrc.Filter; }
            set { Bindingsrc.Filter = value; }
        }

        public string lbAccountNameText
        {
            get { return lbName.Text; }
            set { lbName.Text = value; }
        }

        public string lbCodeNameText
        {
            get { return lbCode.Text; }
            set { lbCode.Text = value; }
        }

        public bool ReadOnly
        {
            get { return !cmxCode.Enabled; }
            set { cmxCode.Enabled = !value; }
        }

        public int SelectedIndex
        {
            get { return cmxCode.SelectedIndex; }
            // An index at or past the item count is ignored, so setting an index before the list
            // is filled has no effect.
            set { if (value < cmxCode.Items.Count) cmxCode.SelectedIndex = value; }
        }

        public object SelectedItem
        {
            get { return cmxCode.SelectedItem; }
            set { cmxCode.SelectedItem = value; }
        }

        [Bindable(true)]
        public object SelectedValue
        {
            // Before the list is filled the getter returns the value last written, so a binding
            // that reads back sees what it set.
            get { return Filled ? cmxCode.SelectedValue : PendingValue; }
            set
            {
                // The value is always remembered, so FillList can apply it once the items exist.
                PendingValue = value;
                if (!Filled)
                    return;
                // Null or DBNull clears the selection; for example, a bound new row with DBNull
                // shows an empty combo.
                if (value == null || value == DBNull.Value)
                    cmxCode.SelectedIndex = -1;
                else
                    cmxCode.SelectedValue = value;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The list is loaded on OnLoad, so MatterKind, xMatterHeader_ and
            // HasExistingBindingSource must be set before the control is shown.
            if (!DesignMode)
                FillList();
        }

        /// <summary>
        /// Loads the items of MatterKind under xMatterHeader_ (-2 for every group) once, and lists
        /// them by code.
        /// </summary>
        private void FillList()
        {
            if (Filled)
                return;
            // Filled is set before the query runs, so later calls return at once.
            Filled = true;
            if (!HasExistingBindingSource)
            {
                // The adapter opens and closes the connection itself during Fill, and both are
                // disposed when the block ends.
                using (var xConnection = new SqlConnection(Lib.Datum.Organ.GetConnectionStr()))
                using (var xAdapter = new SqlDataAdapter("dbo.spMatterProduct_Combo", xConnection))
                {
                    xAdapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                    xAdapter.SelectCommand.Parameters.AddWithValue("@xMatter_", -1);
                    xAdapter.SelectCommand.Parameters.AddWithValue("@xUser_", Lib.Util.xCurUser_);
                    xAdapter.SelectCommand.Parameters.AddWithValue("@xMatterHeader_", xMatterHeader_);
                    xAdapter.SelectCommand.Parameters.AddWithValue("@MatterKind_", (int)MatterKind);
                    xAdapter.SelectCommand.Parameters.AddWithValue("@FilterType_", 0);
                    xAdapter.Fill(tMatter);
                }
                // tMatter is attached only when the control queried it; with
                // HasExistingBindingSource the caller's source is used as is.
                Bindingsrc.DataSource = tMatter;
            }
            cmxCode.DataSource = Bindingsrc;
            cmxCode.DisplayMember = "Matter_Column";
            cmxCode.ValueMember = "xMatter_Column";
            // Setting SelectedValue again now runs with Filled true, so the value written before
            // loading is selected among the new items.
            SelectedValue = PendingValue;
        }
    }
}
