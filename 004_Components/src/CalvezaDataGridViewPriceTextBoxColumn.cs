/*
 * Grid column for price cells; CalvezaDataGridViewPriceTextBoxCell reads its WithDecimal and
 * masking flags when it formats and edits.
 */
using System.Windows.Forms;

namespace Components
{
    public class CalvezaDataGridViewPriceTextBoxColumn : obneniaDataGridViewColumn
    {
        public CalvezaDataGridViewPriceTextBoxColumn()
        {

        }
        public bool WithDecimal = false;
        /// <summary>
        /// Builds a new cell on each read, and WithDecimal selects the two-decimal constructor.
        /// </summary>
        public override DataGridViewCell CellTemplate
        {
            get
            {
                if (!WithDecimal) return new CalvezaDataGridViewPriceTextBoxCell();
                else return new CalvezaDataGridViewPriceTextBoxCell(true);
            }
        }
        bool dc = false;
        public bool UseStarCaracter
        {
            get { return dc; }
            set { dc = value; }
        }
    }
}
