/*
 * A picker over a list: a grid of the list's captioned columns with a search box above it, and a
 * button that opens the form for adding to the list (by its ShowForms name) and then reads the list
 * again through the caller's refresh. OK (or Enter, or a double-click) hands the chosen row back in
 * SelectedRow.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Lib
{
    /// <summary>
    /// A picker dialog: the grid shows only the columns named in captions, under their captions,
    /// and typing in the search box rebuilds the binding source's filter through Search. OK, Enter
    /// and a double-click on a row all go through btnOk, whose click runs Pick. Pick either keeps
    /// the current row in SelectedRow or sets DialogResult to None, which stops the base dialog
    /// from closing with OK. The insert button opens the named form modally, then calls the
    /// caller's refresh and applies the search again.
    /// </summary>
    public class frmDialog : frmBaseDialog
    {
        /// <summary>The chosen row (null until OK).</summary>
        public DataRow SelectedRow;
        readonly BindingSource bsList;
        readonly Dictionary<string, string> captions;
        readonly string valueMember;
        readonly Action refresh;
        readonly string insertForm;
        readonly TextBox tbSearch = new TextBox();
        readonly DataGridView dgvList = new DataGridView();
        readonly Button btnInsert = new Button();

        public frmDialog(BindingSource bs, Dictionary<string, string> captions, string valueMember, string title, Action refresh, string insertForm)
        {
            bsList = bs;
            this.captions = captions;
            this.valueMember = valueMember;
            this.refresh = refresh;
            this.insertForm = insertForm;
            Text = title;
            ClientSize = new Size(460, 400);
            tbSearch.SetBounds(12, 10, 436, 24);
            tbSearch.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            tbSearch.TextChanged += (s, e) => Search();
            dgvList.SetBounds(12, 40, 436, 310);
            dgvList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            GUI.SetDataGridView(dgvList, true, Color.AliceBlue, true);
            dgvList.DataBindingComplete += (s, e) =>
            {
                foreach (DataGridViewColumn c in dgvList.Columns)
                {
                    string caption;
                    // Columns are matched by DataPropertyName, and any column without a caption is
                    // hidden.
                    c.Visible = captions.TryGetValue(c.DataPropertyName, out caption);
                    if (c.Visible) c.HeaderText = caption;
                }
            };
            // A click on the header gives RowIndex -1, so it does not pick.
            dgvList.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) btnOk.PerformClick(); };
            dgvList.DataSource = bsList;
            btnInsert.Text = "جدید";
            btnInsert.Size = new Size(80, 28);
            btnInsert.Location = new Point(368, 362);
            btnInsert.Visible = !string.IsNullOrEmpty(insertForm);
            btnInsert.Click += (s, e) => Insert();
            btnOk.Location = new Point(100, 362);
            btnCancel.Location = new Point(12, 362);
            btnOk.Click += (s, e) => Pick();
            Controls.Add(tbSearch);
            Controls.Add(dgvList);
            Controls.Add(btnInsert);
            ControlArray = new List<Control> { tbSearch, dgvList };
        }

        /// <summary>Every word typed must appear in one of the captioned text columns.</summary>
        void Search()
        {
            // When the binding source is not over a DataView, typing does not filter.
            var table = (bsList.List as DataView)?.Table;
            if (table == null) return;
            // Only captioned columns that exist in the table and hold strings are searched.
            var cols = captions.Keys.Where(c => table.Columns.Contains(c) && table.Columns[c].DataType == typeof(string)).ToList();
            var words = tbSearch.Text.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            // For the text "ab c" over Name and Code, the filter becomes "(Name like '%ab%' or
            // Code like '%ab%') and (Name like '%c%' or Code like '%c%')". Empty text gives no
            // words, so the filter is empty and every row shows. Quotes are doubled, and [ and %
            // are bracketed so they match literally.
            bsList.Filter = cols.Count == 0 ? "" : string.Join(" and ", words.Select(w =>
                "(" + string.Join(" or ", cols.Select(c => c + " like '%" + w.Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]") + "%'")) + ")"));
        }

        void Insert()
        {
            ShowForms.GetForm(insertForm).ShowDialog(this);
            refresh?.Invoke();
            // Search rebuilds the filter from the text still in the box.
            Search();
        }

        void Pick()
        {
            var row = (bsList.Current as DataRowView)?.Row;
            // A row with no value in valueMember can't be picked.
            if (row == null || row[valueMember] == DBNull.Value)
            {
                // Setting None through this form's DialogResult marks the OK as refused, so the
                // dialog stays open.
                DialogResult = DialogResult.None;
                return;
            }
            SelectedRow = row;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                // These keys are taken before the focused control sees them, so the arrows move
                // the current row even while the user types in the search box.
                case Keys.Down: bsList.MoveNext(); return true;
                case Keys.Up: bsList.MovePrevious(); return true;
                case Keys.Enter: btnOk.PerformClick(); return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
