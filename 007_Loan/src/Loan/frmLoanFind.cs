/*
 * Finds a loan of the loan form by its number or its borrower's name: OK moves to the first loan
 * from the current one on that matches (SearchCondition tells what was looked for); without a
 * match, or on Cancel, the position stays.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Lib;

namespace Loan
{
    public class frmLoanFind : frmBaseDialog
    {
        readonly BindingSource bsLoan;
        readonly BindingSource bsPerson;
        readonly TextBox tbNo = new TextBox();
        readonly TextBox tbName = new TextBox();
        public string SearchCondition = "";
        public int CurrentPosition;

        public frmLoanFind(BindingSource bsLoan, int Position, BindingSource bsPerson)
        {
            this.bsLoan = bsLoan;
            this.bsPerson = bsPerson;
            CurrentPosition = Position;
            Text = "جستجوی وام";
            ClientSize = new Size(320, 110);
            var lbNo = new Label { Text = "شماره وام :", Location = new Point(230, 12), AutoSize = true };
            var lbName = new Label { Text = "نام وام گیرنده :", Location = new Point(230, 42), AutoSize = true };
            tbNo.SetBounds(12, 10, 210, 24);
            tbName.SetBounds(12, 40, 210, 24);
            Controls.AddRange(new Control[] { lbNo, tbNo, lbName, tbName });
            btnOk.Click += (s, e) => Find();
        }

        void Find()
        {
            string no = tbNo.Text.Trim(), name = tbName.Text.Trim();
            SearchCondition = no != "" ? "xNo = '" + no.Replace("'", "''") + "'" : name != "" ? "PersonName LIKE '%" + name.Replace("'", "''") + "%'" : "";
            int n = bsLoan.Count;
            for (int k = 0; k < n && SearchCondition != ""; k++)
            {
                int i = (CurrentPosition + k) % n;
                var row = (bsLoan[i] as DataRowView).Row;
                if (no != "" ? row["xNo"].ToString() == no : PersonName(row).Contains(name))
                {
                    CurrentPosition = i;
                    return;
                }
            }
        }

        /// <summary>The borrower's name from the person list, when the form gave one.</summary>
        string PersonName(DataRow loan)
        {
            if (bsPerson?.List == null)
                return "";
            foreach (object o in bsPerson.List)
            {
                var p = (o as DataRowView)?.Row;
                if (p != null && p.Table.Columns.Contains("xrec") && p["xrec"].Equals(loan["xPerson_"]))
                    return p["xname"].ToString();
            }
            return "";
        }
    }
}
