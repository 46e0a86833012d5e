/*
 * The sales/purchase voucher's typed dataset of the accounting program, as far as the production
 * voucher names it: the row type of its voucher lines.
 */
using System.Data;

namespace Accounting.Factor.ds
{
    public partial class dsFactor : DataSet
    {
        public partial class spFactorDetails_SelectRow : DataRow
        {
            internal spFactorDetails_SelectRow(DataRowBuilder rb) : base(rb)
            {
            }
        }
    }
}
