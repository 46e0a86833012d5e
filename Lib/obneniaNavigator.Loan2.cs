/*
 * The details of a master row under Mono: Mono's BindingSource drops a DataMember set before its
 * DataSource (as the designers set them) and does not follow its parent's current row, so a details
 * navigator's binding source chained to the master's would list the master's rows. SyncDetails
 * hands it the current master row's child rows (its one child relation) instead, again after a save
 * (a new master row's key is the stored one then); on .NET the chained
 * binding source does this itself and nothing is changed. The details' grids start no edit meanwhile
 * (Mono's grid would edit a cell of an old row it then removes). EndDetailsEdit commits the details' rows
 * still being added before a save (Mono's AddNew does not make its row the current one, so ending
 * the current edit misses it). ShowDetailsRows has the grid of such details show the values the
 * forms write into their rows (Mono's grid keeps a row's values from when it was added).
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Lib
{
    public partial class obneniaNavigator
    {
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
            foreach (var grid in Grids(FindForm()))
                if (grid.DataSource == details)
                {
                    grid.EndEdit();
                    grids.Add((grid, grid.EditMode));
                    grid.EditMode = DataGridViewEditMode.EditProgrammatically;
                }
            var row = bindingsrc.Current as DataRowView;
            details.DataSource = row != null ? row.CreateChildView(table.ChildRelations[0])
                                             : new DataView(table.ChildRelations[0].ChildTable) { RowFilter = "1 = 0" };
            foreach (var g in grids)
                g.grid.EditMode = g.mode;
        }

        static IEnumerable<DataGridView> Grids(Control parent)
        {
            if (parent == null) yield break;
            foreach (Control c in parent.Controls)
            {
                if (c is DataGridView g) yield return g;
                foreach (var d in Grids(c)) yield return d;
            }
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
    }
}
