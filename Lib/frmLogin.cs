/*
 * The login: the user's name and password are checked against the users of the database; then,
 * because Program.Main sets Info.UseDongle, the hardware key is asked through axTiny1 whether this
 * program (Info.ApplicationName4Dongle, Info.DongleVersion) is activated on it. Only when both pass
 * does the session start (Login.SetSession) and the main window open; the login closes with it.
 * A wrong password is refused and the user may try again; without the key the login says so and
 * closes, the session stays empty (Util.xCurUser_ = -1) and Program.Main ends the program.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Lib
{
    public partial class frmLogin : Form
    {
        public frmLogin()
        {
            InitializeComponent();
        }

        private void frmLogin_Load(object sender, EventArgs e)
        {
            Text = "ورود به برنامه " + Info.ApplicationName;
            try
            {
                cmxPeriod.DataSource = DataTier.GetTableData("select xPeriod_, xName from tPeriod order by xStartDate desc");
                cmxPeriod.DisplayMember = "xName";
                cmxPeriod.ValueMember = "xPeriod_";
            }
            catch (Exception ex)
            {
                Error.Handle("اتصال به بانک اطلاعاتی برقرار نشد", ex);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            int xUser_ = Login.CheckUser(tbUserName.Text.Trim(), tbPassword.Text);
            if (xUser_ == -1)
            {
                MsgLib.Alarm("نام کاربر یا کلمه عبور صحیح نیست");
                tbPassword.Text = "";
                tbPassword.Focus();
                return;
            }
            if (cmxPeriod.SelectedValue == null)
            {
                MsgLib.Alarm("دوره مالی را انتخاب کنید");
                return;
            }
            if (Info.UseDongle && !axTiny1.CheckDongle(Info.ApplicationName4Dongle, Info.DongleVersion))
            {
                MsgLib.Alarm("قفل سخت افزاری برنامه یافت نشد (کد خطا " + axTiny1.ErrorCode + ")");
                DialogResult = DialogResult.Cancel;
                return;
            }
            Login.SetSession(xUser_, Convert.ToInt32(cmxPeriod.SelectedValue));
            new frmMain().ShowDialog(this);
            DialogResult = DialogResult.OK;
        }
    }
}
