/*
 * The record navigator of the entry forms: a tool strip bound to the form's BindingSource
 * (Bindingsrc) that moves through the rows (first, previous, next, last), shows "record n of m",
 * and runs the entry cycle: insert a row (or repeat the current one), enter edit mode, save,
 * delete, refresh, search, print and export the grid. Forms take part through the Before… events
 * (cancellable), the After… events and the On… events: OnSave writes the changes (without a
 * handler the form's UpdateAction does), OnViewReport sets the report's parameters before it is
 * shown. Before every save the form's DVCs are checked (Datum.SetDVC). Leaving edit mode with
 * pending changes saves them (asking first when AskBeforeSave) or drops them. Forms that page
 * through the database instead of a loaded table set GetX: the move buttons then call it with
 * 1 first, 2 last, 3 previous, 4 next, and the form sets Count, Position and Curx_ (GetfxCommand
 * builds the query of such a move). A master's navigator keeps its details' list (nvgtrDetails) on
 * the master's current row and commits the details' pending rows before a save; pdats are the
 * form's organs, which RefreshTable reads again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Lib
{
    public class obneniaNavigator : ToolStrip, ISupportInitialize
    {
        public delegate void X(int i);

        public enum NavigatorDisplayStyle { Default, Image, EnableButtons, StadardButton, Buttons, LeftToRight, ButtonsText, Both }
        public enum NavigatorState { Browse, View, Serching, Save, Insert, Master, Detail, OnlyNavigator, none }
        public enum ShowIOKind { None, NotShow, Export, Grid, View, ShowAll }
        public enum ExportKind { Excel }
        public enum SaveResult { Success, Cancel, Error }

        public event CancelEventHandler BeforeSave, BeforeInsert, BeforeEditableChange, BeforeDelete, BeforeRefresh, OnSave, OnViewReport;
        public event EventHandler AfterSave, AfterInsert, AfterDelete, AfterRefresh, AfterPositionChange, AfterEditableChange,
            OnView, OnSearch, NavigatorDisplayStyleChange;

        readonly ToolStripButton btnFirst, btnPrevious, btnNext, btnLast, btnInsert, btnRepeat, btnEdit, btnDelete, btnSave,
            btnRefresh, btnSearch, btnView, btnPrint, btnExport;
        readonly ToolStripLabel lbPosition, lbMessage;
        BindingSource bindingsrc;
        bool editable, initializing;
        int pagedCount, pagedPosition;
        NavigatorDisplayStyle displayStyle;
        ShowIOKind showIO = ShowIOKind.None;

        public obneniaNavigator()
        {
            GripStyle = ToolStripGripStyle.Hidden;
            btnFirst = Button("اولين", (s, e) => btnFirst_Click(s, e));
            btnPrevious = Button("قبلی", (s, e) => btnPrevious_Click(s, e));
            lbPosition = new ToolStripLabel();
            Items.Add(lbPosition);
            btnNext = Button("بعدی", (s, e) => btnNext_Click(s, e));
            btnLast = Button("آخرين", (s, e) => btnLast_Click(s, e));
            btnInsert = Button("جديد", (s, e) => btnInsert_Click(s, e));
            btnRepeat = Button("تکرار", (s, e) => Repeat());
            btnEdit = Button("ويرايش", (s, e) => Editable = true);
            btnDelete = Button("حذف", (s, e) => Delete());
            btnSave = Button("ذخيره", (s, e) => Save());
            btnRefresh = Button("بازخوانی", (s, e) => RefreshData());
            btnSearch = Button("جستجو", (s, e) => Search());
            btnView = Button("نمايش", (s, e) => OnView?.Invoke(this, EventArgs.Empty));
            btnPrint = Button("چاپ", (s, e) => Print());
            btnExport = Button("اکسل", (s, e) => Export());
            lbMessage = new ToolStripLabel();
            Items.Add(lbMessage);
            CanUser = new Permission.CanUser();
            CountItemFormat = "از {0}";
            RecordFarsi = "رکورد";
            ShowIObuttons = ShowIOKind.None;
            SetEnablityButtons();
        }

        ToolStripButton Button(string text, EventHandler click)
        {
            var b = new ToolStripButton(text) { DisplayStyle = ToolStripItemDisplayStyle.Text };
            b.Click += click;
            Items.Add(b);
            return b;
        }

        #region designer properties
        public BindingSource Bindingsrc
        {
            get { return bindingsrc; }
            set
            {
                if (bindingsrc != null)
                {
                    bindingsrc.PositionChanged -= Bindingsrc_PositionChanged;
                    bindingsrc.ListChanged -= Bindingsrc_ListChanged;
                }
                bindingsrc = value;
                if (bindingsrc != null)
                {
                    bindingsrc.PositionChanged += Bindingsrc_PositionChanged;
                    bindingsrc.ListChanged += Bindingsrc_ListChanged;
                }
                SetEnablityButtons();
            }
        }

        /// <summary>The same binding source under its other name.</summary>
        public BindingSource BindingSource { get { return Bindingsrc; } set { Bindingsrc = value; } }

        public DataSet ds { get; set; }
        public Permission.CanUser CanUser { get; set; }
        public DataGridView GridView { get; set; }
        public DataGridView ExportGridView { get; set; }
        public ExportKind ExportKindFormat { get; set; }
        public obneniaNavigator nvgtrDetails { get; set; }
        public NavigatorState State { get; set; }
        public ToolStripItem AddNewItem { get; set; }
        public ToolStripItem PositionItem { get; set; }
        public string CountItemFormat { get; set; }
        public string RecordFarsi { get; set; }
        public string MaintblName { get; set; }
        public string SelectPrintKey { get; set; }
        public int BtnPading { get; set; }
        public bool AskBeforeSave { get; set; }
        public bool AutoSaveAndInsertNewRowOnLastRow { get; set; }
        public bool NotWorkInGrid { get; set; }
        public bool btnInsertIsClickedNow { get; set; }
        public bool btnSaveClicked { get; set; }
        public bool DurringFillPosition { get; set; }
        public SaveResult SaveStatus { get; set; }
        public string SearchCondition { get; set; }
        public X GetX { get; set; }
        public int? Curx_ { get; set; }

        /// <summary>The sort of the bound rows (a column name, optionally with ASC/DESC).</summary>
        public string Sort
        {
            get { return sort; }
            set
            {
                sort = value;
                if (bindingsrc != null && !initializing && !string.IsNullOrEmpty(value) && GetX == null) bindingsrc.Sort = value;
            }
        }
        string sort;

        public string LableMessage { get { return lbMessage.Text; } set { lbMessage.Text = value; } }

        public NavigatorDisplayStyle ButtonsDisplayStyle
        {
            get { return displayStyle; }
            set
            {
                bool changed = displayStyle != value;
                displayStyle = value;
                if (changed) NavigatorDisplayStyleChange?.Invoke(this, EventArgs.Empty);
            }
        }

        public bool ShowNavigationButtons
        {
            get { return btnFirst.Available; }
            set { btnFirst.Available = btnPrevious.Available = btnNext.Available = btnLast.Available = value; }
        }
        public bool ShowCount { get { return lbPosition.Available; } set { lbPosition.Available = value; } }
        public bool ShowInsert { get { return btnInsert.Available; } set { btnInsert.Available = value; } }
        public bool ShowRepeat { get { return btnRepeat.Available; } set { btnRepeat.Available = value; } }
        public bool ShowEdit { get { return btnEdit.Available; } set { btnEdit.Available = value; } }
        public bool ShowDelete { get { return btnDelete.Available; } set { btnDelete.Available = value; } }
        public bool ShowSave { get { return btnSave.Available; } set { btnSave.Available = value; } }
        public bool ShowRefresh { get { return btnRefresh.Available; } set { btnRefresh.Available = value; } }
        public bool ShowSearch { get { return btnSearch.Available; } set { btnSearch.Available = value; } }
        public bool ShowPrint { get { return btnPrint.Available; } set { btnPrint.Available = value; } }

        /// <summary>Which input/output buttons show: None/NotShow hides the export button.</summary>
        public ShowIOKind ShowIObuttons
        {
            get { return showIO; }
            set { showIO = value; btnExport.Available = value != ShowIOKind.None && value != ShowIOKind.NotShow; }
        }

        public bool EnableFirst { get { return btnFirst.Enabled; } set { btnFirst.Enabled = value; } }
        public bool EnablePrevious { get { return btnPrevious.Enabled; } set { btnPrevious.Enabled = value; } }
        public bool EnableNext { get { return btnNext.Enabled; } set { btnNext.Enabled = value; } }
        public bool EnableLast { get { return btnLast.Enabled; } set { btnLast.Enabled = value; } }
        public bool EnableInsert { get { return btnInsert.Enabled; } set { btnInsert.Enabled = value; } }
        public bool EnableEdit { get { return btnEdit.Enabled; } set { btnEdit.Enabled = value; } }
        public bool EnableDelete { get { return btnDelete.Enabled; } set { btnDelete.Enabled = value; } }
        public bool EnableSave { get { return btnSave.Enabled; } set { btnSave.Enabled = value; } }
        public bool EnableRefresh { get { return btnRefresh.Enabled; } set { btnRefresh.Enabled = value; } }
        public bool EnablePrint { get { return btnPrint.Enabled; } set { btnPrint.Enabled = value; } }
        public bool EnableOnView { get { return btnView.Enabled; } set { btnView.Enabled = value; } }
        #endregion

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            Sort = sort;
            SetEnablityButtons();
        }

        #region rows
        /// <summary>The rows behind the navigator, or null before a binding source is set.</summary>
        DataTable Table
        {
            get
            {
                var view = bindingsrc?.List as DataView;
                return view?.Table;
            }
        }

        /// <summary>A column of the current row; null when there is none.</summary>
        public object this[string column]
        {
            get
            {
                var row = bindingsrc?.Current as DataRowView;
                return row == null ? null : row[column];
            }
            set { ((DataRowView)bindingsrc.Current)[column] = value; }
        }

        public int Count
        {
            get { return GetX != null ? pagedCount : bindingsrc?.Count ?? 0; }
            set { pagedCount = value; }
        }

        public int Position
        {
            get { return GetX != null ? pagedPosition : bindingsrc?.Position ?? -1; }
            set
            {
                if (GetX != null) pagedPosition = value;
                else if (bindingsrc != null) bindingsrc.Position = value;
            }
        }

        /// <summary>
        /// Pushes what the form's controls show into the current row (each bound value that differs
        /// from the row's, as ending the current edit does), then ends the row's edit.
        /// </summary>
        public void EndEdit()
        {
            if (bindingsrc == null) return;
            var row = bindingsrc.Current as DataRowView;
            var f = FindForm();
            if (row != null && f != null)
                foreach (Binding b in frmBase.Bindings(f))
                    if (b.DataSource == bindingsrc && b.DataSourceUpdateMode != DataSourceUpdateMode.Never
                        && row.Row.Table.Columns.Contains(b.BindingMemberInfo.BindingField)
                        && Differs(b.Control.GetType().GetProperty(b.PropertyName)?.GetValue(b.Control, null), row[b.BindingMemberInfo.BindingField]))
                        b.WriteValue();
            bindingsrc.EndEdit();
            ShowDetailsRows();
        }

        bool controlsFollowed, writing;

        /// <summary>
        /// In edit mode every change shown by a bound control goes into the current row at once, so
        /// that the row always holds what the form shows: a value that a form computes into a box
        /// is kept when the row is refreshed from its data (as WinForms on .NET keeps it by
        /// reading the controls before it ends an edit; Mono does not read them).
        /// </summary>
        void FollowControls()
        {
            var f = FindForm();
            if (controlsFollowed || f == null || bindingsrc == null) return;
            controlsFollowed = true;
            foreach (Binding b in frmBase.Bindings(f))
            {
                if (b.DataSource != bindingsrc) continue;
                var binding = b;
                var changed = b.Control.GetType().GetEvent(b.PropertyName + "Changed") ?? b.Control.GetType().GetEvent("TextChanged");
                changed.AddEventHandler(b.Control, new EventHandler((s, e) =>
                {
                    var row = bindingsrc.Current as DataRowView;
                    if (!editable || writing || row == null || !row.Row.Table.Columns.Contains(binding.BindingMemberInfo.BindingField)) return;
                    if (!Differs(binding.Control.GetType().GetProperty(binding.PropertyName)?.GetValue(binding.Control, null), row[binding.BindingMemberInfo.BindingField])) return;
                    writing = true;
                    try
                    {
                        binding.WriteValue();
                    }
                    finally
                    {
                        writing = false;
                    }
                }));
            }
        }

        /// <summary>Whether a control's value and a row's value differ (numbers by value, e.g. "50000" and 50000.00 do not).</summary>
        static bool Differs(object shown, object stored)
        {
            string a = Convert.ToString(shown), b = Convert.ToString(stored);
            decimal x, y;
            if (decimal.TryParse(a, out x) && decimal.TryParse(b, out y)) return x != y;
            return a != b;
        }

        /// <summary>Whether rows were added, deleted or given other values (a value written again unchanged is no change).</summary>
        bool HasChanges()
        {
            var tables = ds != null ? ds.Tables.Cast<DataTable>() : new[] { Table }.Where(t => t != null);
            return tables.SelectMany(t => t.Rows.Cast<DataRow>()).Any(r => r.RowState == DataRowState.Added || r.RowState == DataRowState.Deleted
                || r.RowState == DataRowState.Modified && r.Table.Columns.Cast<DataColumn>().Any(c => !Equals(r[c, DataRowVersion.Original], r[c])));
        }

        void Bindingsrc_PositionChanged(object sender, EventArgs e)
        {
            // Mono also raises this midway through a list's reset, at position -1 over rows already
            // there, where no row can be read; the change to the real position follows.
            if (bindingsrc.Position < 0 && bindingsrc.Count > 0) return;
            SyncDetails();
            SetEnablityButtons();
            AfterPositionChange?.Invoke(this, EventArgs.Empty);
        }

        void Bindingsrc_ListChanged(object sender, ListChangedEventArgs e)
        {
            SetEnablityButtons();
            if (OnMono && e.ListChangedType == ListChangedType.ItemChanged && e.NewIndex == bindingsrc.Position)
                ShowComputed();
        }

        /// <summary>
        /// The boxes that only show the current row (bindings that never write it: values it works out, as
        /// frmMatter's benefit) read it again; Mono's bindings read a row only when it becomes the current one.
        /// </summary>
        internal void ShowComputed()
        {
            var f = FindForm();
            if (f != null && bindingsrc?.Current != null)
                foreach (Binding b in frmBase.Bindings(f))
                    if (b.DataSource == bindingsrc && b.DataSourceUpdateMode == DataSourceUpdateMode.Never)
                        b.ReadValue();
        }

        public void SetPositionLable()
        {
            int n = Count;
            lbPosition.Text = RecordFarsi + " " + (n == 0 ? 0 : Position + 1) + " " + string.Format(CountItemFormat ?? "{0}", n);
        }

        /// <summary>Enables each button for what can be done now (edit mode, position, rights).</summary>
        public void SetEnablityButtons()
        {
            if (btnExport == null) return;
            int n = Count, p = Position;
            bool ed = editable;
            var can = CanUser ?? new Permission.CanUser();
            btnFirst.Enabled = btnPrevious.Enabled = !ed && p > 0;
            btnNext.Enabled = btnLast.Enabled = !ed && p < n - 1;
            btnInsert.Enabled = (State == NavigatorState.Detail ? ed : !ed) && can.CanInsert; // a details navigator adds lines while editing
            btnRepeat.Enabled = !ed && can.CanInsert && n > 0;
            btnEdit.Enabled = !ed && can.CanUpdate && n > 0;
            btnDelete.Enabled = !ed && can.CanDelete && n > 0;
            btnSave.Enabled = ed;
            btnRefresh.Enabled = btnSearch.Enabled = !ed;
            btnView.Enabled = !ed && n > 0;
            btnView.Available = OnView != null;
            btnPrint.Enabled = !ed && can.CanPrint;
            btnExport.Enabled = !ed && can.Export && (ExportGridView ?? GridView) != null;
            SetPositionLable();
            DurringFillPosition = false;
        }
        #endregion

        #region moving
        void MoveTo(int code, Action local)
        {
            if (editable && Save() != SaveResult.Success) return;
            if (GetX != null) GetX(code);
            else if (bindingsrc != null) local();
        }

        public void btnFirst_Click(object sender, EventArgs e) { MoveTo(1, () => bindingsrc.MoveFirst()); }
        public void btnLast_Click(object sender, EventArgs e) { MoveTo(2, () => bindingsrc.MoveLast()); }
        public void btnPrevious_Click(object sender, EventArgs e) { MoveTo(3, () => bindingsrc.MovePrevious()); }
        public void btnNext_Click(object sender, EventArgs e) { MoveTo(4, () => bindingsrc.MoveNext()); }
        #endregion

        #region editing
        /// <summary>
        /// Edit mode: the form's inputs accept changes and moving is locked, and the details' grid is
        /// unlocked. Entering it can be refused by BeforeEditableChange or the user's rights. Leaving it
        /// with changes saves them (asking first when AskBeforeSave; a "no" drops them); a refused save,
        /// or a row that breaks a rule, stays in edit mode with its message.
        /// </summary>
        public bool Editable
        {
            get { return editable; }
            set
            {
                if (initializing || value == editable)
                {
                    editable = value;
                    return;
                }
                if (value && !btnInsertIsClickedNow && (bindingsrc?.Current == null || !(CanUser?.CanUpdate ?? true))) return;
                if (!value)
                {
                    bool ended = true;
                    try
                    {
                        EndEdit();
                    }
                    catch (Exception)
                    {
                        ended = false; // a row that breaks a rule: the save below says why, or "no" drops it
                    }
                    if (!ended || HasChanges())
                    {
                        if (!AskBeforeSave || MsgLib.Question("تغييرات ذخيره شود؟") == DialogResult.Yes)
                        {
                            Save();
                            return;
                        }
                    }
                    CancelChanges(); // the boxes show the row, also one whose typed text had not reached it
                }
                ChangeEditable(value);
            }
        }

        bool ChangeEditable(bool value)
        {
            var e = new CancelEventArgs();
            BeforeEditableChange?.Invoke(this, e);
            if (e.Cancel) return false;
            if (value) FollowControls();
            editable = value;
            if (nvgtrDetails?.GridView is Components.obneniaDataGridView grid) grid.ReadOnly = !value;
            SetEnablityButtons();
            AfterEditableChange?.Invoke(this, EventArgs.Empty);
            return true;
        }

        void CancelChanges()
        {
            bindingsrc?.CancelEdit();
            if (ds != null) ds.RejectChanges();
            else Table?.RejectChanges();
            // The bound controls show the row again (Mono's bindings do not read it back after a reject).
            var f = FindForm();
            if (f == null || bindingsrc?.Current == null) return;
            writing = true;
            foreach (Binding b in frmBase.Bindings(f))
                if (b.DataSource == bindingsrc) b.ReadValue();
            writing = false;
        }

        /// <summary>Escape: leaves edit mode as Editable = false does, asking before a save even without AskBeforeSave (a "no" drops the changes).</summary>
        public void CancelEditable()
        {
            bool ask = AskBeforeSave;
            AskBeforeSave = true;
            try
            {
                Editable = false;
            }
            finally
            {
                AskBeforeSave = ask;
            }
        }

        /// <summary>Adds a row (BeforeInsert may set column defaults or refuse) and enters edit mode.</summary>
        public void btnInsert_Click(object sender, EventArgs e)
        {
            if (bindingsrc == null) return;
            if (editable && State == NavigatorState.Detail) EndEdit(); // its lines are saved with its master
            else if (editable && GuarantySave() != SaveResult.Success) return;
            var ce = new CancelEventArgs();
            BeforeInsert?.Invoke(this, ce);
            if (ce.Cancel) return;
            EndMasterEdit(FindForm());
            btnInsertIsClickedNow = true;
            try
            {
                // A details line is added with the grid's edits held and ended at once, and its first cell is entered once
                // the grid has read it and any list it opened is closed (Mono).
                bool detail = State == NavigatorState.Detail && GridView?.DataSource == bindingsrc && GridView.CurrentCell != null;
                bool focused = detail && GridView.ContainsFocus;
                var mode = GridView?.EditMode;
                if (detail) { GridView.EndEdit(); GridView.EditMode = DataGridViewEditMode.EditProgrammatically; }
                var item = bindingsrc.AddNew();
                bindingsrc.Position = bindingsrc.IndexOf(item);
                if (detail && (item as DataRowView)?.IsNew == true) EndEdit();
                Action enter = null;
                enter = () =>
                {
                    var form = GridView.FindForm();
                    if (detail && form != null && !form.Enabled)
                    {
                        EventHandler enabled = null;
                        enabled = (s, ev) => { form.EnabledChanged -= enabled; GridView.BeginInvoke(enter); };
                        form.EnabledChanged += enabled;
                        return;
                    }
                    if (detail && !focused) { GridView.CurrentCell = null; GridView.Focus(); }
                    if (GridView.CurrentCell == null && bindingsrc.Position >= 0 && bindingsrc.Position < GridView.Rows.Count)
                        GridView.CurrentCell = GridView[GridView.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index, bindingsrc.Position];
                    if (detail) { GridView.EditMode = mode.Value; GridView.BeginEdit(true); }
                };
                if (GridView?.DataSource == bindingsrc && (GridView.CurrentCell == null || detail))
                    GridView.BeginInvoke(enter);
                ChangeEditable(true);
            }
            finally
            {
                btnInsertIsClickedNow = false;
            }
            AfterInsert?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Inserts a new row that starts as a copy of the current one (key and read-only columns aside).</summary>
        void Repeat()
        {
            var source = bindingsrc?.Current as DataRowView;
            if (source == null) return;
            var values = source.Row.Table.Columns.Cast<DataColumn>().Where(c => !c.AutoIncrement && !c.ReadOnly)
                .ToDictionary(c => c.ColumnName, c => source[c.ColumnName]);
            btnInsert_Click(this, EventArgs.Empty);
            var row = bindingsrc.Current as DataRowView;
            if (row == null || row == source || !editable) return;
            foreach (var v in values) row[v.Key] = v.Value;
        }

        /// <summary>
        /// Saves the pending changes: BeforeSave, the form's DVCs, then OnSave (or the form's
        /// UpdateAction). On success AfterSave runs, still in edit mode, and then edit mode ends.
        /// </summary>
        public SaveResult Save()
        {
            return Save(true);
        }

        SaveResult Save(bool leaveEditing)
        {
            var f = FindForm() as frmBase;
            var e = new CancelEventArgs();
            btnSaveClicked = true;
            try
            {
                EndEdit();
                EndDetailsEdit();
                // A row whose values were only written again unchanged (Mono's bindings write a box
                // back whenever focus leaves it, .NET's only when it changed) is not saved again.
                foreach (DataRow r in (ds != null ? ds.Tables.Cast<DataTable>() : new[] { Table }).SelectMany(t => t.Select("", "", DataViewRowState.ModifiedCurrent)))
                    if (r.Table.Columns.Cast<DataColumn>().All(c => Equals(r[c, DataRowVersion.Original], r[c]))) r.AcceptChanges();
                SaveStatus = SaveResult.Success;
                BeforeSave?.Invoke(this, e);
                if (!e.Cancel && SaveStatus != SaveResult.Cancel && f != null)
                    Datum.SetDVC(f.DVCs, bindingsrc, e);
                if (e.Cancel || SaveStatus == SaveResult.Cancel)
                    return SaveStatus = SaveResult.Cancel;
                // What the database answers flows into the row and the controls, not back.
                writing = true;
                // The lines' grid leaves its cell and does not follow the lines while the database renumbers them
                // (Mono's grid enters their cells meanwhile, where a form may open its list).
                var details = nvgtrDetails?.Bindingsrc;
                if (nvgtrDetails?.GridView?.DataSource == details && details != null) { nvgtrDetails.GridView.EndEdit(); nvgtrDetails.GridView.CurrentCell = null; }
                if (details != null) details.RaiseListChangedEvents = false;
                try
                {
                    if (OnSave != null) OnSave(this, e);
                    else if (f != null && !f.UpdateAction()) e.Cancel = true;
                }
                finally
                {
                    if (details != null) { details.RaiseListChangedEvents = true; details.ResetBindings(false); }
                }
                if (e.Cancel)
                    return SaveStatus = SaveResult.Cancel;
            }
            catch (Exception ex)
            {
                Error.Handle("ذخيره اطلاعات انجام نشد", ex);
                return SaveStatus = SaveResult.Error;
            }
            finally
            {
                btnSaveClicked = writing = false;
            }
            SyncDetails();
            AfterSave?.Invoke(this, EventArgs.Empty);
            if (editable && leaveEditing) ChangeEditable(false);
            return SaveStatus = SaveResult.Success;
        }

        /// <summary>
        /// Makes sure nothing is left unsaved: saves when in edit mode and goes on editing (a document
        /// saved before it is referred to, a group saved line by line as its lines are added).
        /// </summary>
        public SaveResult GuarantySave()
        {
            return editable ? Save(false) : SaveResult.Success;
        }

        /// <summary>Deletes the current row after the user confirms, and writes the deletion.</summary>
        public void Delete()
        {
            if (bindingsrc?.Current == null) return;
            var e = new CancelEventArgs();
            BeforeDelete?.Invoke(this, e);
            if (e.Cancel || MsgLib.Question("رکورد جاری حذف شود؟") != DialogResult.Yes) return;
            bindingsrc.RemoveCurrent();
            AfterDelete?.Invoke(this, EventArgs.Empty);
            if (!HasChanges()) return;
            try
            {
                var f = FindForm() as frmBase;
                if (OnSave != null) OnSave(this, new CancelEventArgs());
                else f?.UpdateAction();
            }
            catch (Exception ex)
            {
                CancelChanges();
                Error.Handle("حذف انجام نشد", ex);
            }
        }
        #endregion

        #region refresh, search, print, export
        /// <summary>Reloads the form's data (FillAction) unless BeforeRefresh refuses.</summary>
        public void RefreshData()
        {
            if (editable && Save() != SaveResult.Success) return;
            var e = new CancelEventArgs();
            BeforeRefresh?.Invoke(this, e);
            if (e.Cancel) return;
            (FindForm() as frmBase)?.FillAction();
            SetEnablityButtons();
            AfterRefresh?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Runs the form's search (OnSearch); without one, asks for a text and moves to the next
        /// row that shows it in any column.
        /// </summary>
        void Search()
        {
            if (OnSearch != null)
            {
                OnSearch(this, EventArgs.Empty);
                return;
            }
            string text = Prompt("جستجو");
            if (!string.IsNullOrEmpty(text)) Find(text);
        }

        /// <summary>Moves to the first row after the current one (wrapping) that contains text; false when none does.</summary>
        public bool Find(string text)
        {
            if (bindingsrc == null || bindingsrc.Count == 0) return false;
            int n = bindingsrc.Count;
            for (int k = 1; k <= n; k++)
            {
                int i = (bindingsrc.Position + k) % n;
                var row = bindingsrc[i] as DataRowView;
                if (row != null && row.Row.ItemArray.Any(v => v != null && v.ToString().Contains(text)))
                {
                    bindingsrc.Position = i;
                    return true;
                }
            }
            return false;
        }

        static string Prompt(string title)
        {
            using (var f = new Form { Text = title, RightToLeft = RightToLeft.Yes, FormBorderStyle = FormBorderStyle.FixedDialog, ClientSize = new System.Drawing.Size(260, 64), StartPosition = FormStartPosition.CenterParent })
            {
                var tb = new TextBox { Left = 8, Top = 8, Width = 244 };
                var ok = new Button { Text = "تاييد", Left = 8, Top = 34, DialogResult = DialogResult.OK };
                f.Controls.AddRange(new Control[] { tb, ok });
                f.AcceptButton = ok;
                return f.ShowDialog() == DialogResult.OK ? tb.Text : null;
            }
        }

        /// <summary>
        /// Prints through the form's report: the navigator's data set (or its rows) is registered,
        /// OnViewReport sets the parameters (or cancels), then the report is shown.
        /// </summary>
        public void Print()
        {
            var f = FindForm() as frmBase;
            if (f == null) return;
            f.FReport = new FastReport.Report();
            if (ds != null) f.FReport.RegisterData(ds);
            else if (Table != null) f.FReport.RegisterData(Table, Table.TableName);
            var e = new CancelEventArgs();
            OnViewReport?.Invoke(this, e);
            if (!e.Cancel) f.FReport.Show();
        }

        void Export()
        {
            using (var d = new SaveFileDialog { Filter = "Excel|*.xls", FileName = (FindForm()?.Text ?? "export") + ".xls" })
                if (d.ShowDialog() == DialogResult.OK) Export(d.FileName);
        }

        /// <summary>Writes the grid's visible columns (headers, then the shown cell texts) as an Excel-readable tab-separated file.</summary>
        public void Export(string file)
        {
            var grid = ExportGridView ?? GridView;
            if (grid == null) return;
            var cols = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            var sb = new StringBuilder();
            sb.AppendLine(string.Join("\t", cols.Select(c => c.HeaderText)));
            foreach (DataGridViewRow r in grid.Rows)
                if (!r.IsNewRow)
                    sb.AppendLine(string.Join("\t", cols.Select(c => Convert.ToString(r.Cells[c.Index].FormattedValue))));
            File.WriteAllText(file, sb.ToString(), Encoding.UTF8);
        }
        #endregion

        public Datum.Organs pdats { get; set; }

        /// <summary>Reads the named tables again; a name that the form's organs do not hold is passed over.</summary>
        public void RefreshTable(params string[] TableNames)
        {
            foreach (string t in TableNames)
                pdats[t]?.RefreshTable();
        }

        static readonly bool OnMono = Type.GetType("Mono.Runtime") != null;

        void SyncDetails()
        {
            var details = nvgtrDetails?.Bindingsrc;
            var table = Table;
            if (!OnMono || details == null || table == null || table.ChildRelations.Count != 1)
                return;
            if (details.DataSource != bindingsrc && !(details.DataSource is DataView dv && dv.Table == table.ChildRelations[0].ChildTable))
                return;
            // The grids of the old list start no edit while it is replaced: Mono's grid moves its
            // current cell (an edit on enter) over the old rows before it removes them, and then
            // fails on the edit of a cell whose row is gone.
            var grids = new List<(DataGridView grid, DataGridViewEditMode mode)>();
            var form = FindForm();
            foreach (var grid in form == null ? Enumerable.Empty<DataGridView>() : frmBase.Descendants(form).OfType<DataGridView>())
                if (grid.DataSource == details)
                {
                    grid.EndEdit();
                    grids.Add((grid, grid.EditMode));
                    grid.EditMode = DataGridViewEditMode.EditProgrammatically;
                }
            // A line still being added goes into the table first (a save's EndEdit comes here
            // before the save commits it).
            EndDetailsEdit();
            var row = bindingsrc.Current as DataRowView;
            details.DataSource = row != null ? row.CreateChildView(table.ChildRelations[0])
                                             : new DataView(table.ChildRelations[0].ChildTable) { RowFilter = "1 = 0" };
            foreach (var g in grids)
                g.grid.EditMode = g.mode;
        }

        bool showPending;

        /// <summary>
        /// Called at the end of EndEdit: on a details list that SyncDetails set, the grid reads its rows again, once
        /// the event that ended the edit is over: reading them moves its current cell (CellEnter), where a form may
        /// end the edit again (frmProduct's recipe lines), and Mono's grid fails on a cell that it removes meanwhile.
        /// </summary>
        void ShowDetailsRows()
        {
            if (!OnMono || showPending || !(bindingsrc.DataSource is DataView) || GridView == null || GridView.DataSource != bindingsrc || !GridView.IsHandleCreated)
                return;
            showPending = true;
            GridView.BeginInvoke(new Action(() =>
            {
                showPending = false;
                GridView.EndEdit();
                bindingsrc.ResetBindings(false);
            }));
        }

        void EndDetailsEdit()
        {
            if (nvgtrDetails?.Bindingsrc?.List is DataView view)
                foreach (DataRowView r in view)
                    if (r.IsNew)
                        r.EndEdit();
        }

        /// <summary>
        /// Before a details navigator adds a line, its master's new row goes into its table: Mono's
        /// grid commits a line whenever it leaves one of its cells, and a line needs its master row.
        /// </summary>
        void EndMasterEdit(Control parent)
        {
            if (!OnMono || parent == null) return;
            foreach (Control c in parent.Controls)
            {
                if (c is obneniaNavigator m && m.nvgtrDetails == this) m.EndEdit();
                EndMasterEdit(c);
            }
        }

        /// <summary>
        /// The query of a move over MaintblName ordered by its key. where: a condition, or
        /// "table.0|1" for that table's non-group (0) or group (1) rows, or a query whose
        /// "where key=n" names the record; key: the key column (sortValue, else orderBy);
        /// move: 0 stay on curId (else the first), 1 first, 2 last, 3 previous, 4 next, 5 last.
        /// </summary>
        public string GetfxCommand(string where, string orderBy, int move, string curId, string sortValue)
        {
            string key = Regex.IsMatch(sortValue ?? "", @"^\w+$") ? sortValue : Regex.Replace(orderBy ?? "", @"^\s*order\s+by\s+", "", RegexOptions.IgnoreCase);
            string table = MaintblName;
            string keyRef = key;
            var head = Regex.Match(table ?? "", @"^\s*(\w+)\s+inner\s+join", RegexOptions.IgnoreCase);
            if (head.Success)
                keyRef = head.Groups[1].Value + "." + key;
            string cond = "1 = 1";
            var part = Regex.Match(where ?? "", @"^(\w+)\.([01])$");
            if (part.Success)
                cond = part.Groups[1].Value + ".xIsHeader = cast(" + part.Groups[2].Value + " as bit)";
            else if (!Regex.IsMatch(where ?? "", @"^\s*select\s", RegexOptions.IgnoreCase) && !string.IsNullOrWhiteSpace(where))
                cond = where;
            int cur;
            if (!int.TryParse(curId, out cur))
                cur = -1;
            string rows = "select " + keyRef + " as k, row_number() over (order by " + keyRef + ") as p from " + table + " where " + cond;
            string pick;
            switch (move)
            {
                case 1: pick = "p = 1"; break;
                case 2: case 5: pick = "p = (select count(*) from r)"; break;
                case 3: pick = "p = coalesce((select max(p) from r where k < " + cur + "), 1)"; break;
                case 4: pick = "p = coalesce((select min(p) from r where k > " + cur + "), (select count(*) from r))"; break;
                default: pick = cur > 0 ? "k = " + cur : "p = 1"; break;
            }
            string n = "(select count(*) from r)", p = "coalesce((select min(p) from r where " + pick + "), 0)", k = "(select min(k) from r where " + pick + ")";
            return "with r as (" + rows + ") select " + n + " as Mx_Pos, " + n + " as CountRecords, " + n + " as xCount, " + n + " as PCount, "
                   + p + " as Ordinal_Position, " + p + " as NowOnPosition, " + p + " as xPosition, " + p + " as POSITIO, "
                   + k + " as x_" + (key == "x_" ? "" : ", " + k + " as " + key);
        }
    }
}
