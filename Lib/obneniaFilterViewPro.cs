/*
 * The filter box of the lists that add a fixed condition of their own (the debtors list): as
 * obneniaFilterView, and a change of FilterSuffixTextAnd or FilterSuffixTextOR filters the rows
 * again at once.
 */
using System;
using System.Windows.Forms;

namespace Lib
{
    /// <summary>
    /// Filters the rows of the navigator's BindingSource by containment of the typed text in
    /// FilterColoumn, combined with fixed AND and OR conditions. Typing, or setting either
    /// condition, rebuilds the filter in ApplyFilter, which then updates the navigator's buttons
    /// and raises AfterFilterChange.
    /// </summary>
    public class obneniaFilterViewPro : UserControl
    {
        readonly Label label = new Label { Text = "فيلتر :", AutoSize = true, Dock = DockStyle.Right };
        readonly TextBox tbFilter = new TextBox { Dock = DockStyle.Fill };
        /// <summary>
        /// Kept empty rather than null (the setters turn null into ""), so ApplyFilter can compare
        /// them with "".
        /// </summary>
        string suffixAnd = "", suffixOr = "";

        public event EventHandler AfterFilterChange;

        public obneniaFilterViewPro()
        {
            Controls.Add(tbFilter);
            Controls.Add(label);
            Height = tbFilter.Height + 2;
            tbFilter.TextChanged += (s, e) => ApplyFilter();
        }

        public obneniaNavigator Navigator { get; set; }
        public string FilterColoumn { get; set; }
        public string FilterSuffixTextAnd { get { return suffixAnd; } set { suffixAnd = value ?? ""; ApplyFilter(); } }
        public string FilterSuffixTextOR { get { return suffixOr; } set { suffixOr = value ?? ""; ApplyFilter(); } }

        void ApplyFilter()
        {
            var bs = Navigator?.Bindingsrc;
            if (bs == null || string.IsNullOrEmpty(FilterColoumn)) return;
            string text = tbFilter.Text.Replace("'", "''");
            // Quotes are doubled and [, % and * bracketed so they match literally: typing 50% on
            // column Name gives [Name] LIKE '%50[%]%'.
            string filter = text == "" ? "" : "[" + FilterColoumn + "] LIKE '%" + text.Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]") + "%'";
            if (suffixAnd != "")
                filter = filter == "" ? suffixAnd : "(" + filter + ") AND (" + suffixAnd + ")";
            // With no typed text and no AND condition, the OR condition is not applied on its own.
            if (suffixOr != "" && filter != "")
                filter = "(" + filter + ") OR (" + suffixOr + ")";
            // An empty filter is set as null, which shows every row.
            bs.Filter = filter == "" ? null : filter;
            Navigator.SetEnablityButtons();
            AfterFilterChange?.Invoke(this, EventArgs.Empty);
        }
    }
}
