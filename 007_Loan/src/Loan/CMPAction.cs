/*
 * Keeps a shared, static cache of account codes loaded through a stored procedure, and sums a
 * numeric column of a grid. CodeValidation checks codes against that cache and fills it on first
 * use with the level setting from the last UpdateCodeCombo call.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using System.Data.SqlClient;
using  Components;
using FastReport;
using static Lib.Datum;
using FastReport.Export.RichText;

namespace Loan
{
    public class CMPAction
    {
        static public Loan.ds.dsCodeFindingDialog.acc_CodePicker_ComboDataTable dtCodePicker_Combo = new ds.dsCodeFindingDialog.acc_CodePicker_ComboDataTable();
        static public bool xShowAllLevelCode = false;
        public CMPAction()
        {
        }

        static public string SetSumColDGV(obneniaDataGridView dg, string ColName)
        {
            decimal xSum = 0;
            foreach (DataGridViewRow rHG in dg.Rows)
            {
                // Null and DBNull cells count as "0"; text that is not a number makes
                // decimal.Parse throw.
                string xValue = ((rHG.Cells[ColName].Value ?? "0") != System.DBNull.Value ) ? (rHG.Cells[ColName].Value ?? "0").ToString() : "0";
                xSum += decimal.Parse(xValue.Trim() != "" ? xValue.Trim() : "0");
            }
            return xSum.ToString();

        }

        public static void UpdateCodeCombo(bool ShowAllLevel)
        {
            SqlCommand cmd = new SqlCommand();
            // Passes "%" when all levels are asked for, otherwise "0".
            cmd.Parameters.Add("@IS_LEVEL" , (ShowAllLevel == true) ? "%" : "0" );
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            cmd.CommandText = "acc_CodePicker_Combo";
            SqlDataAdapter daGKD = new SqlDataAdapter(cmd);
            Transmit.Fill(daGKD, dtCodePicker_Combo);
            // Kept so a later lazy reload in CodeValidation uses the same level choice.
            xShowAllLevelCode = ShowAllLevel;
            
        }

        public static bool CodeValidation(string Code)
        {
            if (dtCodePicker_Combo.Count == 0) UpdateCodeCombo(xShowAllLevelCode);
            // Doubling quotes keeps the filter valid, so "O'B" becomes CODE = 'O''B'.
            if (dtCodePicker_Combo.Select("CODE = '" + (Code ?? "").Replace("'", "''") + "'").Count() > 0)
                return true;
            else
                return false;
        }
    }
}
