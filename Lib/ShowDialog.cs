/*
 * Lib.ShowDialog.GetPosition: where in a form's rows the record it was opened for stands, so the
 * form's navigator can move there.
 */
using System.Data;
using System.Windows.Forms;

namespace Lib
{
    public static class ShowDialog
    {
        /// <summary>The index in bs of the first row whose column col reads key; the last row when none does.</summary>
        public static int GetPosition(BindingSource bs, string col, string key)
        {
            for (int i = 0; i < bs.Count; i++)
                if ((bs[i] as DataRowView)?[col].ToString() == key)
                    return i;
            return bs.Count - 1;
        }
    }
}
