/*
 * Chooses an account: a caption (lbCodeNameText), a combo of account codes, the chosen account's
 * name (or lbAccountNameText while none is chosen) and a button that opens the account list
 * (Loan.frmCodeList) to pick from. The combo lists the accounts without children, only those under
 * xParentCode_ when it is set, narrowed by the row filter Filter. SelectedValue (also bindable as
 * xKeyValue_ID) is the chosen account's Acc; SelectedIndexChange follows every change of it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Accounting
{
    public class SelectCodeNew : UserControl
    {
        readonly Label lbCodeName = new Label { Dock = DockStyle.Right, AutoSize = true, TextAlign = ContentAlignment.MiddleRight };
        readonly ComboBox cmxCode = new ComboBox { Dock = DockStyle.Right, Width = 106 };
        readonly Button btnShow = new Button { Dock = DockStyle.Right, Width = 28, Text = "..." };
        readonly Label lbAccountName = new Label { Dock = DockStyle.Fill, ForeColor = Color.FromArgb(0, 0, 192), TextAlign = ContentAlignment.MiddleRight };
        readonly BindingSource bsCode = new BindingSource();
        string accountNameText = "", filter = "";

        public event EventHandler SelectedIndexChange;

        public SelectCodeNew()
        {
            Controls.Add(lbAccountName);
            Controls.Add(btnShow);
            Controls.Add(cmxCode);
            Controls.Add(lbCodeName);
            Height = 30;
            cmxCode.DataSource = bsCode;
            cmxCode.SelectedIndexChanged += (s, e) =>
            {
                var r = cmxCode.SelectedItem as DataRowView;
                lbAccountName.Text = r == null ? accountNameText : r["Name"].ToString();
                SelectedIndexChange?.Invoke(this, e);
            };
            cmxCode.Validating += (s, e) => { if (!AllowLeftEmpty && cmxCode.Text != "" && cmxCode.SelectedIndex == -1) e.Cancel = true; };
            btnShow.Click += btnShow_Click;
        }

        public bool AllowLeftEmpty { get; set; }
        public string CodeListFilter { get; set; }
        public bool HasExistingBindingSource { get; set; }
        public int xParentCode_ { get; set; }

        public int ComboCodeWidth
        {
            get { return cmxCode.Width; }
            set { cmxCode.Width = value; }
        }

        /// <summary>A row filter on the accounts listed (columns Acc, Code, Name, Type).</summary>
        public string Filter
        {
            get { return filter; }
            set { filter = value ?? ""; bsCode.Filter = filter == "" ? null : filter; }
        }

        public string lbCodeNameText
        {
            get { return lbCodeName.Text; }
            set { lbCodeName.Text = value; }
        }

        public string lbAccountNameText
        {
            get { return accountNameText; }
            set { accountNameText = value ?? ""; if (cmxCode.SelectedIndex == -1) lbAccountName.Text = accountNameText; }
        }

        public bool ReadOnly
        {
            get { return !cmxCode.Enabled; }
            set { cmxCode.Enabled = btnShow.Enabled = !value; }
        }

        public int SelectedIndex
        {
            get { return cmxCode.SelectedIndex; }
            set { if (value < cmxCode.Items.Count) cmxCode.SelectedIndex = value; }
        }

        [Bindable(true)]
        public object SelectedValue
        {
            get { return cmxCode.SelectedValue; }
            set
            {
                if (value == null || value == DBNull.Value || value.ToString() == "") cmxCode.SelectedIndex = -1;
                else cmxCode.SelectedValue = Convert.ToInt32(value);
            }
        }

        [Bindable(true)]
        public object xKeyValue_ID
        {
            get { return SelectedValue; }
            set { SelectedValue = value; }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (DesignMode) return;
            try
            {
                object current = SelectedValue;
                bsCode.DataSource = Lib.DataTier.GetTableData(
                    "select Acc, Code, Name, Type from codes where IsParent = 0 and (@Parent = 0 or ParentAcc = @Parent) order by Code",
                    new SqlParameter("@Parent", xParentCode_));
                cmxCode.ValueMember = "Acc";
                cmxCode.DisplayMember = "Code";
                SelectedValue = current;
            }
            catch (Exception ex)
            {
                Lib.Error.Handle("", ex);
            }
        }

        /// <summary>Picks the account from the account list, opened on the chosen one.</summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            var frm = new Loan.frmCodeList(SelectedValue == null ? 0 : (int)SelectedValue);
            frm.FilterOnLoading = CodeListFilter ?? "";
            if (frm.ShowDialog() == DialogResult.OK)
                SelectedValue = frm.xCode_;
            frm.Dispose();
        }
    }
}
