/*
 * A filter box under a list: what the user types filters the rows of the navigator's
 * BindingSource on one column (FilterColoumn), either by containment (FilterOperator "Like") or
 * by equality ("="). FilterSuffixTextAnd / FilterSuffixTextOR add a fixed condition joined with
 * AND / OR. AfterFilterChange follows every change of the filter.
 */
using System;
using System.Windows.Forms;

namespace Lib
{
    public partial class obneniaFilterView : UserControl
    {
        readonly Label label = new Label { Text = "فيلتر :", AutoSize = true, Dock = DockStyle.Right };
        readonly TextBox tbFilter = new TextBox { Dock = DockStyle.Fill };

        public event EventHandler AfterFilterChange;

        public obneniaFilterView()
        {
            Controls.Add(tbFilter);
            Controls.Add(label);
            Height = tbFilter.Height + 2;
            FilterOperator = "Like";
            tbFilter.TextChanged += (s, e) => ApplyFilter();
        }

        public obneniaNavigator Navigator { get; set; }
        public string FilterColoumn { get; set; }
        public string FilterOperator { get; set; }
        public string FilterSuffixTextAnd { get; set; }
        public string FilterSuffixTextOR { get; set; }

        /// <summary>The text typed in the box.</summary>
        public string FilterText
        {
            get { return tbFilter.Text; }
            set { tbFilter.Text = value; }
        }

        void ApplyFilter()
        {
            var bs = Navigator?.Bindingsrc;
            if (bs == null || string.IsNullOrEmpty(FilterColoumn)) return;
            string text = tbFilter.Text.Replace("'", "''");
            string filter = "";
            if (text != "")
                filter = FilterOperator == "="
                    ? "[" + FilterColoumn + "] = '" + text + "'"
                    : "[" + FilterColoumn + "] LIKE '%" + text.Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]") + "%'";
            if (!string.IsNullOrEmpty(FilterSuffixTextAnd))
                filter = filter == "" ? FilterSuffixTextAnd : "(" + filter + ") AND (" + FilterSuffixTextAnd + ")";
            if (!string.IsNullOrEmpty(FilterSuffixTextOR) && filter != "")
                filter = "(" + filter + ") OR (" + FilterSuffixTextOR + ")";
            bs.Filter = filter == "" ? null : filter;
            Navigator.SetEnablityButtons();
            AfterFilterChange?.Invoke(this, EventArgs.Empty);
        }
    }
}
