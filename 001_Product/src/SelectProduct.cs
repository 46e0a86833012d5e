/*
 * Lets the user pick a product: a database fill puts products into dsSelectProduct1, and the combo
 * cmxAccountNo shows them through bsUniqueList, or through an outside BindingSource when
 * HasExistingBindingSource is set. A selection change writes the row's name into lbAccountName and
 * then raises SelectedIndexChange. The list button, the key codes 187 and 107, and an Enter press
 * with no value all open the search dialog, whose chosen row's "id" becomes SelectedValue. On
 * load, the control subscribes to its parent form, so the host form's BeforeFillData can load the
 * list before data is bound. The BackClicked flag is set by Backspace and read by the selection
 * handler to clear the choice.
 */
using Product.Input.ds;
using Product.Input.ds.dsProductFactorTableAdapters;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Product
{
    [DefaultEvent("SelectedIndexChange")]
    public partial class SelectProduct : UserControl
    {
        /// <summary>
        /// The Leave and LostFocus handlers are attached here only outside design mode; Load, Enter
        /// and SizeChanged are wired in InitializeComponent.
        /// </summary>
        public SelectProduct()
        {
            InitializeComponent();
            if (this.DesignMode) return;
            this.Leave += SelectCode_Leave;
            cmxAccountNo.LostFocus += cmxAccountNo_LostFocus;
        }

        public int ComboCodeWidth { get; set; }
        public string Filter { get; set; }
        public string lbAccountNameText { get; set; }
        public bool AllowLeftEmpty { get; set; }
        public string CodeListFilter { get; set; }
        public Accounting.frmCodeListBase.CodeListType ListType { get; set; }
        /// <summary>
        /// Starts at -2, so any first assignment other than -2 counts as a change.
        /// </summary>
        private int _mh = -2;
        /// <summary>
        /// The setter reloads the list only when the value actually changes, so assigning the same
        /// value twice runs one database fill at most.
        /// </summary>
        public int xMatterHeader_
        {
            get { return _mh; }
            set
            {
                if (_mh == value) return;
                _mh = value;
                RefreshSelectCode();
            }
        }

        /// <summary>
        /// Clearing the flag here stops a Backspace pressed earlier from wiping a later selection
        /// once the combo loses focus.
        /// </summary>
        private void cmxAccountNo_LostFocus(object sender, EventArgs e)
        {
            BackClicked = false;
        }
        /// <summary>
        /// Attached in SelectCode_Load; calling the selection handler with null arguments fills the
        /// name for a value bound before the form showed and raises SelectedIndexChange with a null
        /// sender.
        /// </summary>
        void ParentForm_Load(object sender, EventArgs e)
        {
            if (this.BackColor != Color.Transparent) lbAccountName.BackColor = this.BackColor;
            if (this.DesignMode) return;
            // The combo's text highlight is cleared only when neither the combo nor the list
            // button has focus (see the Focused override).
            if (!Focused)
            {
                cmxAccountNo.SelectionLength = 0;
                cmxAccountNo.SelectionStart = 0;
            }
            cmxAccountNo_SelectedIndexChanged(null, null);
        }
        /// <summary>
        /// When the message's WParam is a plus key and the control is not read-only, this opens the
        /// list dialog and returns true, so the key never reaches the combo; any other key takes
        /// the normal path.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {

            int ret = msg.WParam.ToInt32();
            switch (ret)
            {
                case (int)Keys.Oemplus:
                case (int)Keys.Add:
                    if (ReadOnly) break;
                    btnShowList_Click(null, null);
                    return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        private string lableCodeNameText = "";
        /// <summary>
        /// An empty text collapses column 1 of the layout to zero width; any other text restores
        /// the 10-pixel column set in the designer.
        /// </summary>
        public string lbCodeNameText
        {
            get { return lableCodeNameText; }
            set
            {
                lableCodeNameText = value;
                lbCodeName.Text = value;
                if (value == "") tableLayoutPanel1.ColumnStyles[1].Width = 0F;
                else tableLayoutPanel1.ColumnStyles[1].Width = 10F;
            }
        }
        public string AccountName
        {
            get
            {
                return lbAccountName.Text;
            }
        }
        [DefaultValue(true)]
        public bool ShowAccountNo { get { return true; } set { } }
        [DefaultValue(true)]
        public bool EnableAccountName { get { return true; } set { } }
        [DefaultValue(true)]
        public bool ShowBtnShowList { get { return btnShowList.Visible; } set { btnShowList.Visible = value; } }
        bool xWithAll = false;[DefaultValue(false)]
        public bool WithAll
        {
            get { return xWithAll; }
            set
            {
                xWithAll = value;
            }
        }
        bool xWithNull = false;
        [DefaultValue(false)]
        public bool WithNull
        {
            get { return xWithNull; }
            set
            {
                int s = SelectedIndex;
                xWithNull = value;
            }
        }

        private ListKind filterKind;
        [DefaultValue(ListKind.All)]
        public ListKind FilterKind { get => filterKind; set => filterKind = value; }

        /// <summary>
        /// Null is mapped to DBNull.Value both ways, so callers must test for DBNull.Value; an
        /// empty selection reads back as DBNull.Value, never null.
        /// </summary>
        [DefaultValue(null)]
        [Bindable(true)]
        public object SelectedValue
        {
            get
            {
                object v = cmxAccountNo.SelectedValue;
                if (v == null) v = DBNull.Value;
                return v;
            }
            set { cmxAccountNo.SelectedValue = value == null ? DBNull.Value : value; }
        }
        [Bindable(true)]
        [DefaultValue(null)]
        public int SelectedIndex
        {
            get { return cmxAccountNo.SelectedIndex; }
            set { cmxAccountNo.SelectedIndex = value; }
        }
        public string SelectedCode
        {
            get { return cmxAccountNo.Text; }
        }
        public string SelectedMatterName
        {
            get { return lbAccountName.Text; }
        }
        /// <summary>
        /// Casts the combo's current item; with nothing selected the item is null, and so is the
        /// result.
        /// </summary>
        public System.Data.DataRowView DRV { get { return (System.Data.DataRowView)(cmxAccountNo.SelectedItem); } }
        /// <summary>
        /// Also disables the list button, and ProcessCmdKey checks this flag, so neither path can
        /// open the dialog while read-only.
        /// </summary>
        public bool ReadOnly
        {
            get { return cmxAccountNo.ReadOnly; }
            set
            {
                cmxAccountNo.ReadOnly = value;
                btnShowList.Enabled = !value;
            }
        }
        [Category("extra"), Browsable(true)]
        public event EventHandler SelectedIndexChange;

        /// <summary>
        /// Each handler is removed before it is added, so a repeated Load leaves a single
        /// subscription; the drop-down is made 200 pixels wider than the combo.
        /// </summary>
        public void SelectCode_Load(object sender, EventArgs e)
        {
            if (this.DesignMode) return;
            cmxAccountNo.DropDownWidth = cmxAccountNo.Width + 200;
            if (ParentForm != null)
            {
                this.ParentForm.Load -= ParentForm_Load;
                this.ParentForm.Load += ParentForm_Load;
                ParentForm.BackColorChanged -= ParentForm_BackColorChanged;
                ParentForm.BackColorChanged += ParentForm_BackColorChanged;
                (ParentForm as Lib.frmBase).BeforeFillData -= SelectProduct_BeforeFillData;
                (ParentForm as Lib.frmBase).BeforeFillData += SelectProduct_BeforeFillData;
                Parent.BackColorChanged -= Parent_BackColorChanged;
                Parent.BackColorChanged += Parent_BackColorChanged;
            }
            SelectCode_SizeChanged(sender, e);
            cmxAccountNo.OnEnterPress += cmxAccountNo_OnEnterPress;
        }

        /// <summary>
        /// Reloads only when the control uses its own list, that list is still empty, and a period
        /// is set (xCurPeriod_ not -1); once rows exist, later fills of the form do not query
        /// again.
        /// </summary>
        private void SelectProduct_BeforeFillData(object sender, EventArgs e)
        {
            if (!HasExistingBindingSource && bsUniqueList.Count == 0)
                if (!this.DesignMode && Lib.Util.xCurPeriod_ != -1) RefreshSelectCode();
        }

        void Parent_BackColorChanged(object sender, EventArgs e)
        {
            lbAccountName.BackColor = this.Parent.BackColor;
        }

        void ParentForm_BackColorChanged(object sender, EventArgs e)
        {
            lbAccountName.BackColor = this.ParentForm.BackColor;
        }
        /// <summary>
        /// With BackClicked set and either no selection or an empty name, everything is cleared;
        /// with a selection, the name is taken from the "name" column of the Bindingsrc row at the
        /// same index, so the combo and Bindingsrc must list rows in the same order.
        /// </summary>
        private void cmxAccountNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (BackClicked && (SelectedIndex == -1 || lbAccountName.Text == ""))
            {
                BackClicked = false;
                SelectedIndex = -1;
                SelectedValue = DBNull.Value;
                lbAccountName.Text = "";
            }
            else if (SelectedIndex != -1)
                lbAccountName.Text = (this.Bindingsrc[SelectedIndex] as DataRowView).Row["name"].ToString();
            else if (SelectedIndex == -1)
            {
                SelectedIndex = -1;
                SelectedValue = DBNull.Value;
                lbAccountName.Text = "";
            }
            // While Components.CMP.IsRefreshData is set, an empty selection is not reported to
            // listeners; a real selection still is.
            if (Components.CMP.IsRefreshData && SelectedIndex == -1) return;
            if (SelectedIndexChange != null)
                SelectedIndexChange.Invoke(sender, e);
        }
        bool hasDialogOnEnter = false;
        [DefaultValue(false)]
        public bool ShowDialogOnEnter
        {
            get { return hasDialogOnEnter; }
            set { hasDialogOnEnter = value; }
        }
        /// <summary>
        /// Paints the combo pale yellow on entry unless it is read-only; Leave sets it back to
        /// white.
        /// </summary>
        private void SelectCode_Enter(object sender, EventArgs e)
        {
            if (!cmxAccountNo.ReadOnly)
                cmxAccountNo.BackColor = Color.FromArgb(255, 255, 180);
        }


        private void SelectCode_Leave(object sender, EventArgs e)
        {
            cmxAccountNo.BackColor = Color.White;
            var openForms = Application.OpenForms.Cast<Form>();
            openForms.Last();
            if (frmCodeListIsLoading) return;
        }
        /// <summary>
        /// Calls the parameterless constructor by reflection; if there is none, GetConstructor
        /// returns null and the call throws, and the catch makes the method return null, as it does
        /// when the constructor itself throws.
        /// </summary>
        public static object GetNewObject(Type t)
        {
            try
            {
                return t.GetConstructor(new Type[0]).Invoke(new object[0]);
            }
            catch { }
            return null;
        }

        bool frmCodeListIsLoading = false;
        /// <summary>
        /// نمایش لیست قابل انتخاب
        /// </summary>
        private void btnShowList_Click(object sender, EventArgs e)
        {
            // Skipped when Shift alone is held, because the check compares ModifierKeys for
            // equality with Keys.Shift.
            if (this.DesignMode) return;
            if (Control.ModifierKeys == Keys.Shift) return;
            frmCodeListIsLoading = true;
            object curS = (SelectedValue ?? DBNull.Value) == DBNull.Value ? (object)0 : SelectedValue;

            Dictionary<string, string> cols = new Dictionary<string, string>();
            cols.Add("code", "p");
            cols.Add("name", "Fiscalterm");
            // The dialog always searches bsUniqueList, with "id" as the key column, and its
            // callback reloads that list through RefreshSelectCode.
            Lib.frmDialog frm = new Lib.frmDialog(bsUniqueList, cols,
                "id", "نام کالا",
                delegate
                {
                    RefreshSelectCode();
                },"کد");
            // Cancel leaves the current selection unchanged.
            if (frm.ShowDialog() == DialogResult.Cancel) { frm.Dispose(); return; }
            // The flag is cleared before the value is assigned, so the selection handler that
            // fires next does not treat an earlier Backspace as a request to clear.
            BackClicked = false;
            SelectedValue = frm.SelectedRow["id"];
            frm.Dispose();
            frmCodeListIsLoading = false;
        }

        private bool canGrow = false;
        [DefaultValue(false)]
        public bool CanGrow { get { return canGrow; } set { canGrow = value; } }
        private void SelectCode_SizeChanged(object sender, EventArgs e)
        {
            if (!canGrow) return;
            if (this.Width > 500)
            {

                if (!ShowAccountNo && lbCodeName.Text == "")
                {
                    lbCodeName.Text = lbAccountName.Text;
                    lbAccountName.Visible = false;
                }
                ShowAccountNo = true;
            }
            else
            {
                ShowAccountNo = false;
                lbAccountName.Visible = true;
            }

        }

        /// <summary>
        /// Set by Backspace and kept by a Return that follows it; any other key, focus loss, or a
        /// pick in the dialog clears it.
        /// </summary>
        bool BackClicked = false;
        private void cmxAccountNo_KeyDown(object sender, KeyEventArgs e)
        {
            // Forwarding the key to OnKeyDown lets a host form handle keys pressed in the combo
            // through the control's own KeyDown event.
            if (e.KeyCode == Keys.Back || (BackClicked && e.KeyCode == Keys.Return)) BackClicked = true;
            else BackClicked = false;
            OnKeyDown(e);
        }
        private void cmxAccountName_KeyDown(object sender, KeyEventArgs e)
        {
            OnKeyDown(e);
        }

        /// <summary>
        /// Counts the control as focused when either the combo or the list button holds focus.
        /// </summary>
        public override bool Focused
        {
            get
            {
                return cmxAccountNo.Focused || btnShowList.Focused;
            }
        }

        private bool hasexistingbindingsource = false;
        [Category("cmp")]
        [Browsable(true)]
        [DefaultValue(null)]
        public bool HasExistingBindingSource
        {
            get { return hasexistingbindingsource; }
            set
            {
                hasexistingbindingsource = value;
            }
        }
        BindingSource bs;
        [DefaultValue(null)]
        [Category("cmp")]
        [Browsable(true)]
        public BindingSource Bindingsrc
        {
            get { if (HasExistingBindingSource) return bs; else return bsUniqueList; }
            set
            {
                bs = value;
                // A source that has no DataSource yet is not bound now; its DataSourceChanged
                // handler binds the combo once data arrives.
                if (value.DataSource != null)
                {
                    cmxAccountNo.DataSource = value;
                    value.ListChanged -= new ListChangedEventHandler(value_ListChanged);
                    value.ListChanged += new ListChangedEventHandler(value_ListChanged);
                }
                value.DataSourceChanged -= new EventHandler(bsSelectCode_DataSourceChanged);
                value.DataSourceChanged += new EventHandler(bsSelectCode_DataSourceChanged);
            }
        }


        void value_ListChanged(object sender, ListChangedEventArgs e)
        {
        }


        /// <summary>
        /// Binds the combo to whatever Bindingsrc returns at that moment, so
        /// HasExistingBindingSource must be set before the assigned source gets its data.
        /// </summary>
        void bsSelectCode_DataSourceChanged(object sender, EventArgs e)
        {
            (sender as BindingSource).ListChanged -= new ListChangedEventHandler(value_ListChanged);
            (sender as BindingSource).ListChanged += new ListChangedEventHandler(value_ListChanged);

            cmxAccountNo.DataSource = Bindingsrc;
        }


        protected override void OnBindingContextChanged(EventArgs e)
        {
            base.OnBindingContextChanged(e);
        }

        private void cmxAccountName_SelectedValueChanged(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// The connection string is reset before every fill; ClearBeforeFill is true, so rows are
        /// replaced, not appended; the first argument is 1 when WithAll is set and 0 otherwise.
        /// </summary>
        public void RefreshSelectCode()
        {
            object curs = SelectedValue;
            try
            {
                spProduct_ComboTableAdapter.Connection.ConnectionString = Lib.Datum.Organ.GetConnectionStr();
                int  ret = spProduct_ComboTableAdapter.Fill(dsSelectProduct1.spProduct_Combo, WithAll ? 1 : 0, 1);
            }
            catch { return; }
        }
        /// <summary>
        /// A null Tag is first turned into an empty string; the combo follows the control's font
        /// only when Tag is non-empty, and keeps the font set in the designer otherwise.
        /// </summary>
        protected override void OnFontChanged(EventArgs e)
        {
            if (this.Tag == null) this.Tag = "";
            if (this.Tag.ToString() != "")
                cmxAccountNo.Font = this.Font;
            base.OnFontChanged(e);
        }
        /// <summary>
        /// Does nothing while disposing, when read-only, when AllowLeftEmpty is set, or when the list
        /// is empty; otherwise an empty value opens the dialog, and if the dialog still leaves
        /// nothing selected, e.Cancel is set to refuse the Enter press.
        /// </summary>
        private void cmxAccountNo_OnEnterPress(object sender, CancelEventArgs e)
        {
            if (cmxAccountNo.Disposing) return;
            if (ReadOnly) return;
            if (AllowLeftEmpty) return;
            if (Bindingsrc.Count == 0) return;
            if ((cmxAccountNo.SelectedValue ?? DBNull.Value) == DBNull.Value)
            {
                SelectedIndex = -1;
                btnShowList_Click(null, null);
                if (!AllowLeftEmpty)
                    if (cmxAccountNo.SelectedValue == null || cmxAccountNo.SelectedIndex == -1)
                        if (e != null)
                            e.Cancel = true;
            }
        }
        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
        }
        public enum SelectCodeState { BuyFactor, SellFactor, Article, Custom }
        public enum ListKind { All, BankHasPos }
        /// <summary>
        /// Passes straight through to the combo's selected item.
        /// </summary>
        public object SelectedItem { get { return cmxAccountNo.SelectedItem; } set { cmxAccountNo.SelectedItem = value; } }


    }
}
