/*
 * Base for the grid's custom columns: adds a per-column CellKeyPress setting and keeps its own
 * ReadOnly flag.
 */
using System;
using static Components.CMP;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace Components
{
    [Serializable]
    public class obneniaDataGridViewColumn : DataGridViewColumn
    {
        [DefaultValue(CellKeyPress.AllKeys), Browsable(false)]
        private CellKeyPress cellKeyPress;

        public obneniaDataGridViewColumn()
        {
        }

        public CellKeyPress CellKeyPress
        {
            get { return cellKeyPress; }
            set { cellKeyPress = value; }
        }

        private bool readOnly;
        /// <summary>
        /// Stored only in a private field; the base DataGridViewColumn setter is not called.
        /// </summary>
        [DefaultValue(false)]
        public override bool ReadOnly
        {
            get
            {
                return readOnly;
            }
            set
            {
                readOnly = value;
            }
        }

    }
}
