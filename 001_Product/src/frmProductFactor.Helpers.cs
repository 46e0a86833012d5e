/*
 * Helpers for the production invoice form. LoadDetails asks the navigator for a record of the
 * current period ordered by x_, shows the count and position, then binds the found key to the
 * header, details and by-products adapters and reloads them. The other helpers forward a '+'
 * keypress, report editability, refresh one combo table and compare combo rows with a code.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Lib;
using static Lib.ShowForms;
namespace Product
{
    public partial class frmProductFactor : frmBase
    {
        /// <summary>
        /// Both arguments are ignored, and the plus-key handler gets a null sender and a new '+'
        /// keypress.
        /// </summary>
        private void HandlePlusKeyPress(object o, int r)
        {
            calvezaDatagrid1_OnKeyPlusPress(null, new KeyPressEventArgs('+'));
        }
        private bool CanEdit()
        {
            return Navigator.Editable;
        }
        private void RefreshSelectedTable()
        {
            pdats["spUpperPlaqueDepot_ComboDataTable"].RefreshTable();
        }
        /// <summary>
        /// Owner must be set before LoadDetails runs, because every step reads the form through it.
        /// </summary>
        private sealed class FactorLoadContext
        {
            public frmProductFactor Owner;
            public Which xWhich;
            public string xFactor_;
            public void LoadDetails(int i)
            {
                // The starting key is the navigator's current key, or "-1" when it has none.
                // xCurFactor_ replaces it when it parses to a positive number. A key of "0" with i
                // of 0 turns i into 2.
                string curx = Owner.Navigator.Curx_ == null ? "-1" : Owner.Navigator.Curx_.ToString();
                int xFactor;
                if (int.TryParse(Owner.xCurFactor_, out xFactor) && xFactor > 0)
                    curx = Owner.xCurFactor_;
                if (curx == "0" && i == 0)
                    i = 2;
                // The vouchers of the period, moved over in their key's order.
                string fxcommand = "xPeriod_ = " + Lib.Util.xCurPeriod_;
                string wherestr = "";
                string fxorderby = "x_";
                Owner.Navigator.MaintblName = "ProductFactor";
                string cmd = Owner.Navigator.GetfxCommand(fxcommand, fxorderby, i, curx, wherestr);
                Owner.Navigator.DurringFillPosition = true;
                // Rows[0] needs the query to return a row, and xPosition is one-based, so 3
                // becomes position 2.
                DataRow row = Lib.DataTier.GetTableData(cmd, CommandType.Text).Rows[0];
                Owner.Navigator.Count = int.Parse(row["xCount"].ToString());
                Owner.Navigator.Position = int.Parse(row["xPosition"].ToString()) - 1;
                Owner.Navigator.SetPositionLable();
                Owner.Navigator.SetEnablityButtons();
                // With i of 5 the insert handler runs once the count is shown, and no record is
                // loaded.
                if (i == 5)
                {
                    Owner.Navigator.btnInsert_Click(null,null);
                    return;
                }
                if (row["x_"] == DBNull.Value)
                    return;
                Owner.Navigator.Curx_ = int.Parse(row["x_"].ToString()); ;
                // All three adapters get the same key before the single refresh, so the header and
                // both grids show one record.
                Owner.sqldaProductFactor.SelectCommand.Parameters["@Id"].Value = Owner.Navigator.Curx_;
                Owner.sqldaProductFactorDetails.SelectCommand.Parameters["@Id"].Value = Owner.Navigator.Curx_;
                Owner.sqldaProductFactorDerives.SelectCommand.Parameters["@Id"].Value = Owner.Navigator.Curx_;
                Owner.Navigator.RefreshTable(new string[] { "spProductFactor_Select", "spProductFactorDetails_Select", "spProductFactorDerives_Select" });
            }
        }
        private sealed class DepotFilter
        {
            public int xDepot_;
            public bool MatchesDepot(Product.Input.ds.dsProductFactor.spDepot_ComboRow x)
            {
                return x.x_ == xDepot_;
            }
        }
    }
}
