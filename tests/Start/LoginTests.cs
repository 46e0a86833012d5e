// The start: Program.Main shows the login; the login checks the password, then the hardware key.
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Lib;
using Xunit;

namespace Tests.Start
{
    [Collection("Database")]
    public class LoginTests
    {
        /// <summary>Runs Program.Main, which returns when the login closes; the steps act on the login meanwhile.</summary>
        static void RunMain(Ui ui)
        {
            Util.xCurUser_ = Util.xCurPeriod_ = -1;
            MethodInfo main = typeof(frmLogin).Assembly.GetType("Loan.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            main.Invoke(null, new object[] { new string[0] });
        }

        static bool Type(string user, string password)
        {
            frmLogin f = Ui.Open<frmLogin>();
            if (f == null) return false;
            Ui.Field<TextBox>(f, "tbUserName").Text = user;
            Ui.Field<TextBox>(f, "tbPassword").Text = password;
            Ui.Field<Button>(f, "btnOk").PerformClick();
            return true;
        }

        [Fact]
        public void A_wrong_password_is_refused_and_the_login_stays()
        {
            bool stillOpen = false;
            using (var ui = new Ui())
            {
                ui.Then(() => Type("admin", "4321"))
                  .Then(() => { frmLogin f = Ui.Open<frmLogin>(); stillOpen = f != null; f?.Close(); return true; });
                RunMain(ui);
                Assert.Equal(new[] { "نام کاربر یا کلمه عبور صحیح نیست" }, ui.Messages);
            }
            Assert.True(stillOpen);
            Assert.Equal(-1, Util.xCurUser_);
        }

        [Fact]
        public void The_right_password_is_refused_without_the_key_and_the_session_stays_empty()
        {
            using (var ui = new Ui())
            {
                ui.Then(() => Type("admin", "1234"));
                RunMain(ui);
                Assert.Single(ui.Messages);
                Assert.StartsWith("قفل سخت افزاری برنامه یافت نشد", ui.Messages[0]);
            }
            Assert.Equal(-1, Util.xCurUser_);
            Assert.Equal(-1, Util.xCurPeriod_);
            Assert.Empty(Application.OpenForms.OfType<frmMain>());
        }
    }
}
