using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Lib;
using Lib.ShowForms;
namespace Product
{
    public partial class frmProductFactor : frmBase
    {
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
        private sealed class FactorLoadContext
        {
            public frmProductFactor Owner;
            public Which xWhich;
            public string xFactor_;
            public void LoadDetails(int i)
            {
                string curx = Owner.Navigator.Curx_ == null ? "-1" : Owner.Navigator.Curx_.ToString();
                if (int.Parse(Owner.xCurFactor_) > 0)
                    curx = Owner.xCurFactor_;
                if (curx == "0" && i == 0)
                    i = 2;
                string fxcommand = @"
                select top 1 _Id x
                            ,1 position
                            ,count(*) over () n
                from   " + (int) xWhich + "" + Lib.Util.xCurPeriod_ + "" + (int) xWhich +
                         @"
                where  " + xFactor_ + ">" + (int) xWhich + "";
                string wherestr = Owner.Navigator.Sort == "x" ? "" : Owner.Navigator.Sort == "ref" ? @"and " + Owner.Navigator["ref"] + @"and " : Owner.Navigator.Sort == "_codeh" ? Owner.Navigator["_codeh"].ToString() : "";
                string orderstr = Owner.Navigator.Sort == "" ? "ref" : Owner.Navigator.Sort == "ref" ? "ref" : Owner.Navigator.Sort == "_codeh" ? "ref" : "_Id";
                string fxorderby = @"order by " + ((Owner.Navigator.Sort ?? "") == "" ? "x" : Owner.Navigator.Sort == "x" ? Owner.Navigator.Sort : Owner.Navigator.Sort + " asc");
                Owner.Navigator.MaintblName = "dbo.spProductFactor";
                string cmd = Owner.Navigator.GetfxCommand(fxcommand, fxorderby, i, curx, wherestr);
                Owner.Navigator.DurringFillPosition = true;
                DataRow row = Lib.DataTier.GetTableData(cmd, CommandType.Text).Rows[0];
                Owner.Navigator.Count = int.Parse(row["n"].ToString());
                Owner.Navigator.Position = int.Parse(row["position"].ToString());
                Owner.Navigator.SetPositionLable();
                Owner.Navigator.SetEnablityButtons();
                if (i == 5)
                {
                    Owner.Navigator.btnInsert_Click(null,null);
                    return;
                }
                if (row["x"] == DBNull.Value)
                    return;
                Owner.Navigator.Curx_ = int.Parse(row["x"].ToString()); ;
                Owner.sqldaProductFactor.SelectCommand.Parameters["@Id"].Value = Owner.Navigator.Curx_;
                Owner.sqldaProductFactorDetails.SelectCommand.Parameters["@Id"].Value = Owner.Navigator.Curx_;
                Owner.sqldaProductFactorDerives.SelectCommand.Parameters["@Id"].Value = Owner.Navigator.Curx_;
                Owner.Navigator.RefreshTable(new string[] { "_ProductFactor", "_ProductFactorDetail", "_ProductFactorDerive" });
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
