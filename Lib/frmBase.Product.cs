/*
 * frmBase members the Product part's forms use: SortColumns, the columns (and their order) that a
 * form's records may be sorted by; BeforeFillData, raised when the form loads, before FillAction,
 * so controls with their own lists (SelectProduct) read them first; can, the current user's rights
 * on the form, which the form narrows (a closed period) and hands to its navigator.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Lib
{
    public partial class frmBase
    {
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
    }
}
