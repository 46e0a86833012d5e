/*
 * The details of a master row under Mono: Mono's BindingSource drops a DataMember set before its
 * DataSource (as the designers set them) and does not follow its parent's current row, so a details
 * navigator's binding source chained to the master's would list the master's rows. SyncDetails
 * hands it the current master row's child rows (its one child relation) instead, again after a save
 * (a new master row's key is the stored one then); on .NET the chained
 * binding source does this itself and nothing is changed. EndDetailsEdit commits the details' rows
 * still being added before a save (Mono's AddNew does not make its row the current one, so ending
 * the current edit misses it). ShowDetailsRows has the grid of such details show the values the
 * forms write into their rows (Mono's grid keeps a row's values from when it was added).
 */
using System;
using System.Data;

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
            var row = bindingsrc.Current as DataRowView;
            details.DataSource = row != null ? row.CreateChildView(table.ChildRelations[0])
                                             : new DataView(table.ChildRelations[0].ChildTable) { RowFilter = "1 = 0" };
        }

        /// <summary>Called at the end of EndEdit: on a details list that SyncDetails set, the grid reads its rows again.</summary>
        void ShowDetailsRows()
        {
            if (OnMono && bindingsrc.DataSource is DataView && GridView != null && GridView.DataSource == bindingsrc)
                bindingsrc.ResetBindings(false);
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
