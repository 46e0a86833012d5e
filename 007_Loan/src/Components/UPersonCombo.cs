/*
 * Wraps a multi-column combo box, a name label and a search button into one control for choosing a
 * person. On load it fills the spPerson_Combo table through the table adapter, and the binding
 * source passes those rows to the combo. Every selection change refreshes the label from the row's
 * FullName column and, unless skipped, raises SelectedIndexChange. The button, Enter on an empty
 * selection, and either of two key codes all open frmPersonListNew. They then refill the list and
 * select the returned ID. The BackClicked flag ties Backspace to the next selection change, so
 * that change can clear the choice.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Loan;
using Loan.dsRegPersonAccountTableAdapters;
using System.Collections.Generic;
using Lib;
using System.Data.SqlClient;
using Components;

namespace Components
{
    public class UPersonCombo : UserControl
    {
        private Label lbPersonName;
        private MultiColumnComboBox cmxPersonName;
        private BindingSource Bindingsrc;
        private Loan.dsRegPersonAccount dsRegPersonAccount;
        private Loan.dsRegPersonAccountTableAdapters.spPerson_ComboTableAdapter spPerson_ComboTableAdapter;
        private Button btnShow;
        private TableLayoutPanel tableLayoutPanel1;
        private IContainer components = null;

        /// <summary>
        /// Backs WithAll, which is read only in the Load handler, where it picks the first Fill
        /// argument.
        /// </summary>
        bool el = false;
        public UPersonCombo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Holds the SelectedIndexChange subscribers; cmxPersonName_SelectedIndexChanged is the
        /// only place that invokes it.
        /// </summary>
        EventHandler ek = null;
        [Category("extra"), Browsable(true)]
        public event EventHandler SelectedIndexChange
        {
            add { ek = (EventHandler)Delegate.Combine(ek, value); }
            remove { ek = (EventHandler)Delegate.Remove(ek, value); }
        }

        /// <summary>
        /// In design mode the getter returns DBNull without touching the combo; the setter turns
        /// null into DBNull.
        /// </summary>
        [Bindable(true)]
        [DefaultValue((string)(null))]
        public new object SelectedValue
        {
            get
            {
                if (DesignMode)
                    return DBNull.Value;

                return cmxPersonName.SelectedValue;
            }

            set
            {
                cmxPersonName.SelectedValue = value ?? DBNull.Value;
            }
        }

        [Bindable(true)]
        [DefaultValue((string)(null))]
        public new int SelectedIndex
        {
            get
            {
                return cmxPersonName.SelectedIndex;
            }

            set
            {
                cmxPersonName.SelectedIndex = value;
            }
        }




        private void UPersonCombo_Load(object sender, EventArgs e)
        {
            if (DesignMode)
                return;

            spPerson_ComboTableAdapter.Connection.ConnectionString = Lib.Datum.Organ.GetConnectionStr();

            int x = spPerson_ComboTableAdapter.Fill(dsRegPersonAccount.spPerson_Combo, WithAll? 1 : 0, xPersonKind_);
            // Run with null arguments so the label and subscribers reflect whatever row is
            // selected after the fill.
            cmxPersonName_SelectedIndexChanged(null, null);
            cmxPersonName.OnEnterPress += cmxPersonName_OnEnterPress;
            // A typed code that leaves no person chosen raises no SelectedIndexChanged in Mono: the label is emptied once the list has changed.
            Bindingsrc.ListChanged += (s, ev) => { if (IsHandleCreated) BeginInvoke(new Action(() => { if (SelectedIndex == -1) lbPersonName.Text = ""; })); };
        }


        public bool WithAll { get => el; set => el = value; }

        int kind = -2;

        public int xPersonKind_
        {
            get { return kind; }
            set
            {
                kind = value;
            }
        }



        void cmxPersonName_OnEnterPress(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (cmxPersonName.Disposing)
                return;

            if (ReadOnly)
                return;

            if (Bindingsrc.Count == 0)
                return;

            // Null and DBNull both count as no person chosen, so Enter then opens the search
            // dialog.
            if ((cmxPersonName.SelectedValue ?? DBNull.Value) == DBNull.Value)
            {
                SelectedIndex = -1;
                btnShow_Click(null, null);
            }
        }


        private void cmxPersonName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // After Backspace, or Return pressed straight after Backspace, a change that leaves no
            // index or an empty label clears the value and label.
            if (BackClicked && (SelectedIndex == -1 || lbPersonName.Text == ""))
            {
                SelectedIndex = -1;
                SelectedValue = DBNull.Value;
                lbPersonName.Text = "";
            }
            else if (SelectedIndex != -1)
                lbPersonName.Text = ((Bindingsrc[SelectedIndex] as DataRowView).Row[@"FullName"]).ToString();
            else if (SelectedIndex == -1)
            {
                SelectedIndex = -1;
                SelectedValue = DBNull.Value;
                lbPersonName.Text = "";
            }


            // While CMP.IsRefreshData is set, a change to no selection is not passed on to
            // subscribers.
            if (CMP.IsRefreshData && SelectedIndex == -1)
                return;

            ek?.Invoke(sender, e);
        }


        bool BackClicked = false;

        private void cmxPersonName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && ModifierKeys == Keys.None)
            {
                if (dsRegPersonAccount.spPerson_Combo.Count > 0 && SelectedIndex > -1)
                    lbPersonName.Text = ((Bindingsrc[SelectedIndex] as DataRowView).Row[@"FullName"]).ToString();
                else
                    lbPersonName.Text = "";
            }

            // For example, Back sets the flag, a following Return keeps it, and any other key
            // clears it.
            if (e.KeyCode == Keys.Back || BackClicked && e.KeyCode == Keys.Return)
                BackClicked = true;
            else
                BackClicked = false;

            // Raises this control's own KeyDown so the host form sees keys typed into the combo.
            OnKeyDown(e);
        }


        public void btnShow_Click(object sender, EventArgs e)
        {
            if (DesignMode) return;

            // Passes 0 when nothing is selected; otherwise SelectedValue must be an int for the
            // cast.
            int SelectedPersonID = (SelectedValue ?? DBNull.Value) == DBNull.Value ? 0 : (int)SelectedValue;
            frmPersonListNew frm = new frmPersonListNew(SelectedPersonID);
            if (frm.ShowDialog() == DialogResult.Cancel) { frm.Dispose(); return; }

            // Refill before selecting, so the ID the dialog returns is looked up in the freshly
            // loaded rows.
            int x = spPerson_ComboTableAdapter.Fill(dsRegPersonAccount.spPerson_Combo, WithAll ? 1 : 0, xPersonKind_);

            BackClicked = false;

            SelectedValue = frm.xPerson_;
            frm.Dispose();

            if (dsRegPersonAccount.spPerson_Combo.Count > 0 && SelectedIndex > -1)
                lbPersonName.Text = ((Bindingsrc[SelectedIndex] as DataRowView).Row[@"FullName"]).ToString();
            else
                lbPersonName.Text = "";

        }



        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int vkey = msg.WParam.ToInt32();
            // Returning true marks the key as handled. When ReadOnly is set, the keys go on to
            // normal processing.
            if (vkey == 107 || vkey == 187)
                if (!ReadOnly)
                {
                    btnShow_Click(null, null);
                    return true;
                }

            return base.ProcessCmdKey(ref msg, keyData);
        }



        /// <summary>
        /// Closes both ways into the dialog: the button is disabled here and ProcessCmdKey checks
        /// this flag.
        /// </summary>
        public new bool ReadOnly
        {
            get
            {
                return cmxPersonName.ReadOnly;
            }

            set
            {
                cmxPersonName.ReadOnly = value;
                btnShow.Enabled = !value;
            }
        }

        /// <summary>The chosen person's name, as the label shows it (frmLoan prints it).</summary>
        public override string Text
        {
            get { return lbPersonName.Text; }
        }

        /// <summary>
        /// Clearing the flag here stops an earlier Backspace from clearing a later selection
        /// change.
        /// </summary>
        private void cmxPersonName_LostFocus(object sender, EventArgs e)
        {
            BackClicked = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out three columns: the label fills the space, the button auto-sizes and the combo
        /// is fixed at 116. ClearBeforeFill makes each refill replace the rows rather than add to
        /// them.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            lbPersonName = new Label();
            cmxPersonName = new MultiColumnComboBox(components);
            Bindingsrc = new BindingSource(components);
            dsRegPersonAccount = new Loan.dsRegPersonAccount();
            spPerson_ComboTableAdapter = new Loan.dsRegPersonAccountTableAdapters.spPerson_ComboTableAdapter();
            btnShow = new Button();
            tableLayoutPanel1 = new TableLayoutPanel();
            ((ISupportInitialize)Bindingsrc).BeginInit();
            ((ISupportInitialize)dsRegPersonAccount).BeginInit();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();

            lbPersonName.Dock = DockStyle.Fill;
            lbPersonName.ForeColor = Color.FromArgb(0, 0, 192);
            lbPersonName.Location = new Point(0, 0);
            lbPersonName.Margin = new Padding(0);
            lbPersonName.Name = "lbPersonName";
            lbPersonName.RightToLeft = RightToLeft.Yes;
            lbPersonName.Size = new Size(115, 34);
            lbPersonName.TabIndex = 1000000060;

            cmxPersonName.AutoDropDown = false;
            cmxPersonName.AutoWidthDropDown = false;
            cmxPersonName.BackColor = SystemColors.Window;
            cmxPersonName.Col1Widht = 133;
            cmxPersonName.DataSource = Bindingsrc;
            cmxPersonName.DisplayMember = "Code";
            cmxPersonName.DisplayMember2 = "FullName";
            cmxPersonName.Dock = DockStyle.Fill;
            cmxPersonName.DrawMode = DrawMode.OwnerDrawFixed;
            cmxPersonName.DropDownAlignment = MultiColumnComboBox.DropDownAlignments.Right;
            cmxPersonName.DropDownWidth = 400;
            cmxPersonName.FilterAddOn = null;
            cmxPersonName.ForeColor = SystemColors.WindowText;
            cmxPersonName.FormattingEnabled = true;
            cmxPersonName.InFiltering = false;
            cmxPersonName.IntegralHeight = false;
            cmxPersonName.Location = new Point(147, 0);
            cmxPersonName.Margin = new Padding(0);
            cmxPersonName.Name = "cmxPersonName";
            cmxPersonName.ReadOnly = false;
            cmxPersonName.RightToLeft = RightToLeft.Yes;
            cmxPersonName.Size = new Size(116, 31);
            cmxPersonName.TabIndex = 0;
            cmxPersonName.Tag = "";
            cmxPersonName.ValueMember = "xPerson";
            cmxPersonName.WithEmptyRow = false;
            cmxPersonName.SelectedIndexChanged += cmxPersonName_SelectedIndexChanged;
            cmxPersonName.KeyDown += cmxPersonName_KeyDown;
            cmxPersonName.LostFocus += cmxPersonName_LostFocus;

            Bindingsrc.DataMember = "spPerson_Combo";
            Bindingsrc.DataSource = dsRegPersonAccount;

            dsRegPersonAccount.DataSetName = "dsRegPersonAccount";
            dsRegPersonAccount.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;

            spPerson_ComboTableAdapter.ClearBeforeFill = true;

            btnShow.Dock = DockStyle.Fill;
            btnShow.FlatStyle = FlatStyle.Flat;
            btnShow.Location = new Point(115, 3);
            btnShow.Margin = new Padding(0, 3, 0, 3);
            btnShow.Name = "btnShow";
            btnShow.Size = new Size(32, 28);
            btnShow.TabIndex = 1;
            btnShow.Text = "";
            btnShow.UseVisualStyleBackColor = true;
            btnShow.Click += btnShow_Click;

            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 116F));
            tableLayoutPanel1.Controls.Add(btnShow, 1, 0);
            tableLayoutPanel1.Controls.Add(lbPersonName, 0, 0);
            tableLayoutPanel1.Controls.Add(cmxPersonName, 2, 0);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RightToLeft = RightToLeft.No;
            tableLayoutPanel1.RowCount = 1;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new Size(263, 34);
            tableLayoutPanel1.TabIndex = 1000000063;

            AutoScaleDimensions = new SizeF(9F, 23F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tableLayoutPanel1);
            Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            Margin = new Padding(4, 5, 4, 5);
            Name = "UPersonCombo";
            RightToLeft = RightToLeft.Yes;
            Size = new Size(263, 34);
            Load += UPersonCombo_Load;
            ((ISupportInitialize)Bindingsrc).EndInit();
            ((ISupportInitialize)dsRegPersonAccount).EndInit();
            tableLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }

    }
}
