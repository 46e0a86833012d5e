/*
 * The base of the suite's entry forms. A form hands the base its record navigator (Navigator),
 * the list of its input controls in entry order (ControlArray) and its validation rules (DVCs).
 * The base then loads the form's data on Load (FillAction, overridable), saves through
 * UpdateAction when the navigator saves and the form has no OnSave handler, moves the focus
 * along ControlArray with Enter (MoveToNextControl, also called by the suite's grids), and gives
 * keyboard access to the navigator: Insert adds a row, F2 enters edit mode, Ctrl+S saves, Escape
 * leaves edit mode (asking whether to save the changes), F5 presses the form's ShowButton. FReport
 * is the report that the navigator's print button fills and shows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace Lib
{
    public class frmBase : Form
    {
        /// <summary>How the form was opened (cast to int by some callers; 0 is General).</summary>
        public enum OpenState { General = 0, Insert, View, Edit, ReadOnly, ByFormula, Sheet, Add, Print }

        public frmBase()
        {
            KeyPreview = true;
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
        }

        [DefaultValue(null)]
        public obneniaNavigator Navigator { get; set; }

        /// <summary>The navigator under the name some forms use.</summary>
        protected obneniaNavigator navigator { get { return Navigator; } }

        [Browsable(false)]
        public List<Control> ControlArray { get; set; } = new List<Control>();

        [Browsable(false)]
        public Datum.DVCs DVCs { get; set; } = new Datum.DVCs();

        [Browsable(false)]
        public FastReport.Report FReport { get; set; }

        public Info.EditionMode ShowEditionMode { get; set; }

        public OpenState xOpenState { get; set; }

        public bool IsLoadingData { get; set; }

        /// <summary>The button that runs the form's query; F5 presses it.</summary>
        public Control ShowButton { get; set; }

        [DefaultValue(true)]
        public bool AllowMaximize
        {
            get { return MaximizeBox; }
            set { MaximizeBox = value; }
        }

        /// <summary>A column of the navigator's current row.</summary>
        public object this[string column]
        {
            get { return Navigator?[column]; }
            set { Navigator[column] = value; }
        }

        /// <summary>Loads the form's data; called on Load and by the navigator's refresh. By default the lists of pdats (its read-only organs).</summary>
        public virtual bool FillAction()
        {
            // A form that pages through the database (GetX) reads its records there; the others read them here too.
            foreach (Datum.Organ o in pdats.Where(o => !o.Updatable || Navigator?.GetX == null))
                o.Fill();
            return true;
        }

        /// <summary>Writes the form's changes; called by the navigator's save when the form has no OnSave handler. By default the updatable organs of pdats, in their order, in one transaction (a refused organ leaves none saved).</summary>
        public virtual bool UpdateAction()
        {
            var cn = new SqlConnection(Datum.Organ.GetConnectionStr());
            cn.Open();
            var tr = cn.BeginTransaction();
            try
            {
                foreach (Datum.Organ o in pdats.Where(o => o.Updatable))
                    o.Update(tr);
                tr.Commit();
            }
            catch
            {
                tr.Rollback();
                throw;
            }
            finally
            {
                cn.Close();
            }
            foreach (Datum.Organ o in pdats.Where(o => o.Updatable))
                foreach (System.Data.DataRow r in o.Table.Select("", "", System.Data.DataViewRowState.Added | System.Data.DataViewRowState.ModifiedCurrent | System.Data.DataViewRowState.Deleted))
                    r.AcceptChanges();   // row by row, as the adapter does (a table's AcceptChanges has its grid read every row again)
            return true;
        }

        /// <summary>Moves to the row that the form was opened for; called on Load after FillAction.</summary>
        protected virtual void SetPositionWithKey()
        {
        }

        protected override void OnLoad(EventArgs e)
        {
            if (Modal)
                for (var c = FocusedControl(); c != null; c = c.Parent)
                    if (c is DataGridView grid) { focusBefore = grid; break; }
            foreach (Binding b in Bindings(this))
                if (b.Control is ComboBox && b.PropertyName == "SelectedValue")
                {
                    b.Format += ToListValueType;
                    b.ReadValue();
                }
            // A list filled after it was bound shows its current item (Mono leaves it unselected).
            foreach (var combo in Descendants(this).OfType<ComboBox>())
                if (combo.DataSource != null && combo.SelectedIndex < 0 && combo.DataBindings["SelectedValue"] == null
                    && BindingContext[combo.DataSource] is CurrencyManager cm && cm.Position >= 0 && cm.Position < combo.Items.Count)
                    combo.SelectedIndex = cm.Position;
            IsLoadingData = true;
            try
            {
                BeforeFillData?.Invoke(this, EventArgs.Empty);
                FillAction();
                // A form's own FillAction may leave its lists to the base (frmProduct's reads nothing).
                foreach (Datum.Organ o in pdats.Where(o => !o.Updatable && o.Table.Rows.Count == 0))
                    o.Fill();
                SetPositionWithKey();
            }
            finally
            {
                IsLoadingData = false;
            }
            Navigator?.SetEnablityButtons();
            base.OnLoad(e);
            // What the row works out from column expressions that a Load handler sets (frmMatter's benefit).
            Navigator?.ShowComputed();
            if (xOpenState == OpenState.Insert && Navigator != null)
                Navigator.btnInsert_Click(this, EventArgs.Empty);
        }

        /// <summary>
        /// A control takes the form's BindingContext as soon as it is added, so that bound lists
        /// (combo boxes) are filled already in the form's constructor, which the forms rely on
        /// (Mono connects a list to its data only when a BindingContext reaches it).
        /// </summary>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            e.Control.BindingContext = BindingContext;
        }

        /// <summary>The control that has the focus: the innermost active control of the form that holds it, or null.</summary>
        internal static Control FocusedControl()
        {
            Control c = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.ContainsFocus)?.ActiveControl;
            while (c is ContainerControl cc && cc.ActiveControl != null) c = cc.ActiveControl;
            return c;
        }

        /// <summary>The controls under root, at every depth.</summary>
        internal static IEnumerable<Control> Descendants(Control root)
        {
            foreach (Control c in root.Controls)
            {
                yield return c;
                foreach (var d in Descendants(c)) yield return d;
            }
        }

        /// <summary>The bindings of the controls under root.</summary>
        internal static IEnumerable<Binding> Bindings(Control root)
        {
            return Descendants(root).SelectMany(c => c.DataBindings.Cast<Binding>());
        }

        /// <summary>
        /// A row's value shown by a bound list is given the type of the list's values (e.g. month 7
        /// selects the title "7"), as WinForms on .NET finds it; Mono compares them as they are.
        /// </summary>
        static void ToListValueType(object sender, ConvertEventArgs e)
        {
            var combo = (ComboBox)((Binding)sender).Control;
            if (e.Value == null || e.Value == DBNull.Value || !(e.Value is IConvertible) || combo.Items.Count == 0 || string.IsNullOrEmpty(combo.ValueMember)) return;
            var p = TypeDescriptor.GetProperties(combo.Items[0]).Find(combo.ValueMember, true);
            if (p != null && p.PropertyType != e.Value.GetType() && p.PropertyType != typeof(object))
                e.Value = Convert.ChangeType(e.Value, p.PropertyType);
        }

        static bool Usable(Control c)
        {
            return c != null && c.Visible && c.Enabled && c.CanSelect;
        }

        /// <summary>Focuses the first usable control of ControlArray.</summary>
        public void FocusToFirstControl()
        {
            var c = ControlArray?.FirstOrDefault(Usable);
            if (c != null) c.Select();
        }

        /// <summary>The ControlArray entry that is c or holds it (the inner box of a composite control), or -1.</summary>
        int IndexOf(Control c)
        {
            if (ControlArray == null) return -1;
            for (; c != null; c = c.Parent)
            {
                int i = ControlArray.IndexOf(c);
                if (i >= 0) return i;
            }
            return -1;
        }

        /// <summary>Focuses the next usable control after c in ControlArray.</summary>
        public void MoveToNextControl(Control c)
        {
            int i = IndexOf(c);
            var next = ControlArray?.Skip(i + 1).FirstOrDefault(Usable);
            if (next != null) next.Select();
        }

        /// <summary>Focuses the usable control before c in ControlArray.</summary>
        public void MoveToPreviousControl(Control c)
        {
            int i = IndexOf(c);
            if (i <= 0) return;
            var prev = ControlArray.Take(i).LastOrDefault(Usable);
            if (prev != null) prev.Select();
        }

        public void NextControl(Control c)
        {
            MoveToNextControl(c);
        }

        public void PreviousControl(Control c)
        {
            MoveToPreviousControl(c);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            var active = ActiveControl;
            while (active is ContainerControl cc && cc.ActiveControl != null) active = cc.ActiveControl;
            switch (keyData)
            {
                case Keys.Enter:
                    if (IndexOf(active) >= 0 && !(active is ButtonBase) && !(active is DataGridView) && !(active is TextBoxBase tb && tb.Multiline))
                    {
                        MoveToNextControl(active);
                        return true;
                    }
                    break;
                case Keys.Insert when Navigator != null && !Navigator.Editable && Navigator.EnableInsert:
                    Navigator.btnInsert_Click(this, EventArgs.Empty);
                    return true;
                case Keys.F2 when Navigator != null && !Navigator.Editable:
                    Navigator.Editable = true;
                    return true;
                case Keys.Control | Keys.S when Navigator != null && Navigator.Editable:
                    Navigator.Save();
                    return true;
                case Keys.Escape when Navigator != null && Navigator.Editable:
                    Navigator.CancelEditable();
                    return true;
                case Keys.F5 when ShowButton != null && ShowButton.Enabled:
                    (ShowButton as IButtonControl)?.PerformClick();
                    return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        [Browsable(false)]
        public Datum.Organs pdats { get; } = new Datum.Organs();

        bool checkSecurity = true;

        [DefaultValue(true)]
        public bool CheckSecurity
        {
            get { return checkSecurity; }
            set
            {
                if (checkSecurity && !value) Load += GrantAll;
                else if (!checkSecurity && value) Load -= GrantAll;
                checkSecurity = value;
            }
        }

        /// <summary>Unchecked, the navigator offers every action; the form's own handlers decide what each does.</summary>
        void GrantAll(object sender, System.EventArgs e)
        {
            if (Navigator == null) return;
            Navigator.CanUser = new Permission.CanUser();
            Navigator.SetEnablityButtons();
        }

        [DefaultValue(true)]
        public bool AllowSetStyle { get; set; } = true;

        public const string FyNo = "0";
        public const string FunctionMatbooNoRecord = "1";

        [System.ComponentModel.Browsable(false)]
        public bool UseTmpCRD { get; set; }

        /// <summary>A column the records may be sorted by, "ascending" or "descending".</summary>
        public class SortColumn
        {
            public string Column;
            public string Order;

            public SortColumn(string Column, string Order)
            {
                this.Column = Column;
                this.Order = Order;
            }
        }

        [Browsable(false)]
        public List<SortColumn> SortColumns { get; set; } = new List<SortColumn>();

        public event EventHandler BeforeFillData;

        [Browsable(false)]
        public Permission.CanUser can { get; set; } = new Permission.CanUser();

        [Browsable(false)]
        public List<GeneralMenu.mnItem> PrivateShortcuts { get; set; } = new List<GeneralMenu.mnItem>();

        [DefaultValue(false)]
        public bool AutoInsertAfterSave { get; set; }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            var xItem = PrivateShortcuts?.FirstOrDefault(x => x.ShortCutKeys == e.KeyData && x.CanRun(this));
            if (xItem != null)
            {
                xItem.Act(this, EventArgs.Empty);
                e.Handled = e.SuppressKeyPress = true;
                return;
            }
            base.OnKeyDown(e);
        }

        protected override void OnShown(EventArgs e)
        {
            if (AutoInsertAfterSave && Navigator != null)
            {
                // AfterSave comes while still editing; the new record starts once edit mode has ended.
                bool saved = false;
                Navigator.AfterSave += (s, ee) => saved = true;
                Navigator.AfterEditableChange += (s, ee) =>
                {
                    if (saved && !Navigator.Editable && Navigator.EnableInsert && !IsDisposed)
                    {
                        saved = false;
                        Navigator.btnInsert_Click(this, EventArgs.Empty);
                    }
                };
            }
            base.OnShown(e);
        }

        /// <summary>
        /// A dialog that a grid's empty cell opened (a list to pick its line from) gives the focus back to that cell when
        /// it closes and its caller focused nothing, as Windows does when it activates the dialog's owner (Mono with no
        /// window manager leaves no control focused, and the code typed instead went nowhere).
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            base.OnHandleDestroyed(e);
            var grid = focusBefore;
            focusBefore = null;
            if (grid != null && grid.IsHandleCreated)
                grid.BeginInvoke(new Action(() =>
                {
                    if (Convert.ToString(grid.CurrentCell?.Value) == "" && grid.CanFocus && !Application.OpenForms.Cast<Form>().Any(f => f.ContainsFocus))
                        grid.Focus();
                }));
        }

        DataGridView focusBefore;

        [DefaultValue(true)]
        public bool ShowStatusBar { get; set; } = true;
    }
}
