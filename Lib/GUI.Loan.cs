/*
 * Column set-up used by the Loan part's lists: a plain text column with its header, width,
 * display format, font size and back colour.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Lib
{
    public static partial class GUI
    {
        public static void SetDataGridViewColumn(DataGridViewTextBoxColumn col, bool readOnly, string header, int width, string format,
            float fontSize, Color backColor)
        {
            SetCustomizeColumn(col, readOnly, header, width);
            col.DefaultCellStyle.Format = format;
            col.DefaultCellStyle.Font = new Font(Util.FormFont[0], fontSize);
            col.DefaultCellStyle.BackColor = backColor;
        }
    }
}
