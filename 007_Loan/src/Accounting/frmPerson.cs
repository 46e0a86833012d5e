/*
 * Defines or edits a person: name, family, father's name, national code and kind (real or legal
 * person). Opened with xOpenState Insert it adds the person with its own account under the persons'
 * account (dbo.spPerson_Insert); opened with a person's number it shows and saves that person
 * (dbo.spPerson_Update). After OK, _Person holds the person's number and the person's account is
 * pushed onto DataTier.CodeChanged for the open lists.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Accounting
{
    /// <summary>
    /// The constructor with parameters loads an existing person into the fields. OK chooses insert
    /// or update and sends the fields, then stores the number and account the procedure returns.
    /// </summary>
    public class frmPerson : Lib.frmBaseDialog
    {
        /// <summary>The person's number; -1 until a new person is saved.</summary>
        public int _Person = -1;
        public int xNature;

        readonly TextBox tbName = new TextBox();
        readonly TextBox tbFamily = new TextBox();
        readonly TextBox tbFatherName = new TextBox();
        readonly TextBox tbNationalCode = new TextBox();
        readonly ComboBox cmxMinorType = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };

        public frmPerson()
        {
            Text = "تعريف شخص";
            ClientSize = new Size(420, 230);
            // There are five rows of 34 pixels, 170 in all, within the 175-pixel panel; the
            // buttons are placed below it at y 190.
            var tl = new TableLayoutPanel { Dock = DockStyle.Top, Height = 175, ColumnCount = 2, RowCount = 5 };
            tl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100));
            tl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            for (int r = 0; r < 5; r++) tl.RowStyles.Add(new RowStyle(SizeType.Absolute, 34));
            string[] captions = { "نوع شخص :", "نام :", "نام خانوادگی :", "نام پدر :", "کد ملی :" };
            Control[] boxes = { cmxMinorType, tbName, tbFamily, tbFatherName, tbNationalCode };
            for (int i = 0; i < boxes.Length; i++)
            {
                tl.Controls.Add(new Label { Text = captions[i], Anchor = AnchorStyles.Right, AutoSize = true }, 0, i);
                boxes[i].Dock = DockStyle.Fill;
                tl.Controls.Add(boxes[i], 1, i);
            }
            cmxMinorType.Items.AddRange(new object[] { "حقيقی", "حقوقی" });
            // A new person starts as a real person.
            cmxMinorType.SelectedIndex = 0;
            Controls.Add(tl);
            btnOk.Location = new Point(100, 190);
            btnCancel.Location = new Point(12, 190);
            btnOk.Click += btnOk_Click;
            Lib.GUI.DigitizeNo(tbNationalCode);
            ControlArray.AddRange(boxes);
        }

        /// <summary>Opens person xPerson_ (of kind xMinorType) for editing.</summary>
        public frmPerson(int xMinorType, int xPerson_) : this()
        {
            // _Person is set before the lookup, so OK updates this person even when the row is
            // missing or the read fails.
            _Person = xPerson_;
            // Kind 2 selects the legal person. Any other value, including 1 or 0, selects the real
            // person.
            cmxMinorType.SelectedIndex = xMinorType == 2 ? 1 : 0;
            try
            {
                // The query is parameterized. When no row matches, the fields stay empty but the
                // dialog still edits person xPerson_.
                var dt = Lib.DataTier.GetTableData("select * from persons where PersonNumber = @Person", new SqlParameter("@Person", xPerson_));
                if (dt.Rows.Count == 0) return;
                tbName.Text = dt.Rows[0]["Name"].ToString();
                tbFamily.Text = dt.Rows[0]["Family"].ToString();
                tbFatherName.Text = dt.Rows[0]["FatherName"].ToString();
                tbNationalCode.Text = dt.Rows[0]["NationalCode"].ToString();
            }
            catch (Exception ex)
            {
                Lib.Error.Handle("", ex);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // In View or ReadOnly state OK saves nothing and does not hold the dialog open.
            if (xOpenState == OpenState.View || xOpenState == OpenState.ReadOnly)
                return;
            // Only the family name is required; the other fields may be saved empty.
            if (tbFamily.Text.Trim() == "")
            {
                Lib.MsgLib.Alarm("نام خانوادگی را وارد کنيد");
                DialogResult = DialogResult.None;
                return;
            }
            // Insert is chosen for the Insert state, or whenever no person number is known. For
            // example, a dialog made with the constructor without parameters and opened in another
            // state still inserts, because _Person is -1.
            bool insert = xOpenState == OpenState.Insert || _Person == -1;
            try
            {
                using (var cn = new SqlConnection(Lib.Datum.Organ.GetConnectionStr()))
                {
                    var cmd = new SqlCommand(insert ? "dbo.spPerson_Insert" : "dbo.spPerson_Update", cn) { CommandType = CommandType.StoredProcedure };
                    // Only the update procedure gets @Person; the insert procedure returns the new
                    // number instead.
                    if (!insert)
                        cmd.Parameters.AddWithValue("@Person", _Person);
                    cmd.Parameters.AddWithValue("@Name", tbName.Text.Trim());
                    cmd.Parameters.AddWithValue("@Family", tbFamily.Text.Trim());
                    cmd.Parameters.AddWithValue("@FatherName", tbFatherName.Text.Trim());
                    cmd.Parameters.AddWithValue("@NationalCode", tbNationalCode.Text.Trim());
                    cmd.Parameters.AddWithValue("@MinorType", cmxMinorType.SelectedIndex + 1);
                    // @RegDate is the current date and is sent on update as well as on insert.
                    cmd.Parameters.AddWithValue("@RegDate", Lib.Util.xCurDate);
                    cn.Open();
                    var r = new DataTable();
                    // The reader is loaded into a table so its first row's PersonNumber and Acc
                    // can be read. An empty result throws here, and the dialog stays open.
                    r.Load(cmd.ExecuteReader());
                    _Person = (int)r.Rows[0]["PersonNumber"];
                    // The person's account, not the person's number, is published, because the
                    // open lists are lists of accounts.
                    DataTier.CodeChanged.Push((int)r.Rows[0]["Acc"]);
                }
            }
            catch (Exception ex)
            {
                // Nothing is pushed after a failure; the dialog stays open so the user can retry.
                Lib.Error.Handle("", ex);
                DialogResult = DialogResult.None;
            }
        }
    }
}
