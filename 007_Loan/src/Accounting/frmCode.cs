/*
 * Defines an account: its code number, its name and the parent account it goes under. OK saves it
 * (dbo.spCode_Insert) and leaves its Acc in _Code, so the list that opened it can select it; the
 * account is pushed onto DataTier.CodeChanged for the other open lists.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Accounting
{
    /// <summary>
    /// The parent list is loaded in the constructor. OK validates the fields, saves the account,
    /// then publishes its Acc.
    /// </summary>
    public class frmCode : Lib.frmBaseDialog
    {
        /// <summary>The Acc of the account saved; -1 while none is.</summary>
        public int _Code = -1;

        readonly TextBox tbCode = new TextBox();
        readonly TextBox tbName = new TextBox();
        /// <summary>
        /// DropDownList lets the user choose only a parent that the query returned, never typed
        /// text.
        /// </summary>
        readonly ComboBox cmxParent = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };

        public frmCode()
        {
            Text = "تعريف حساب";
            ClientSize = new Size(420, 170);
            // There are three rows of 34 pixels, 102 in all, within the 110-pixel panel; the
            // buttons are placed below it at y 130.
            var tl = new TableLayoutPanel { Dock = DockStyle.Top, Height = 110, ColumnCount = 2, RowCount = 3 };
            tl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100));
            tl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            for (int r = 0; r < 3; r++) tl.RowStyles.Add(new RowStyle(SizeType.Absolute, 34));
            tl.Controls.Add(new Label { Text = "حساب کل :", Anchor = AnchorStyles.Right, AutoSize = true }, 0, 0);
            tl.Controls.Add(cmxParent, 1, 0);
            tl.Controls.Add(new Label { Text = "کد حساب :", Anchor = AnchorStyles.Right, AutoSize = true }, 0, 1);
            tl.Controls.Add(tbCode, 1, 1);
            tl.Controls.Add(new Label { Text = "نام حساب :", Anchor = AnchorStyles.Right, AutoSize = true }, 0, 2);
            tl.Controls.Add(tbName, 1, 2);
            cmxParent.Dock = tbCode.Dock = tbName.Dock = DockStyle.Fill;
            Controls.Add(tl);
            btnOk.Location = new Point(100, 130);
            btnCancel.Location = new Point(12, 130);
            btnOk.Click += btnOk_Click;
            Lib.GUI.DigitizeNo(tbCode);
            ControlArray.AddRange(new Control[] { cmxParent, tbCode, tbName });

            // Only accounts with IsParent = 1 are offered, sorted by FCode. Title joins FCode and
            // Name with a space: FCode "10" and Name "Cash" give "10 Cash". If the query fails,
            // the combo stays empty, SelectedValue stays null, and every OK is refused by the
            // check below.
            try
            {
                cmxParent.DataSource = Lib.DataTier.GetTableData("select Acc, FCode + ' ' + Name as Title from codes where IsParent = 1 order by FCode");
                // With ValueMember set to Acc, SelectedValue is the parent's Acc, which is sent as
                // @ParentAcc.
                cmxParent.ValueMember = "Acc";
                cmxParent.DisplayMember = "Title";
            }
            catch (Exception ex)
            {
                Lib.Error.Handle("", ex);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // All three inputs are required; DialogResult None keeps the dialog open for
            // correction.
            if (tbCode.Text.Trim() == "" || tbName.Text.Trim() == "" || cmxParent.SelectedValue == null)
            {
                Lib.MsgLib.Alarm("کد، نام و حساب کل را وارد کنيد");
                DialogResult = DialogResult.None;
                return;
            }
            try
            {
                using (var cn = new SqlConnection(Lib.Datum.Organ.GetConnectionStr()))
                {
                    var cmd = new SqlCommand("dbo.spCode_Insert", cn) { CommandType = CommandType.StoredProcedure };
                    cmd.Parameters.AddWithValue("@ParentAcc", cmxParent.SelectedValue);
                    cmd.Parameters.AddWithValue("@Code", tbCode.Text.Trim());
                    cmd.Parameters.AddWithValue("@Name", tbName.Text.Trim());
                    cn.Open();
                    // The new account's Acc is read from the first column of the procedure's first
                    // row.
                    _Code = Convert.ToInt32(cmd.ExecuteScalar());
                }
                // The push comes after the connection is closed and only when the insert returned,
                // because an exception skips it.
                DataTier.CodeChanged.Push(_Code);
            }
            catch (Exception ex)
            {
                // On failure _Code keeps its earlier value and the dialog stays open for another
                // attempt.
                Lib.Error.Handle("", ex);
                DialogResult = DialogResult.None;
            }
        }
    }
}
