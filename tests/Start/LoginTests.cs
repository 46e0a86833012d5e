// The start: Program.Main shows the login; the login checks the password, then the hardware key.
using System;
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
        /// <summary>What a run of Program.Main left behind.</summary>
        [Serializable]
        public class Outcome
        {
            public string[] Messages;
            public bool LoginStayed, LoginDisposed;
            public int xCurUser_, xCurPeriod_;
        }

        /// <summary>
        /// Runs Program.Main in an application domain of its own (its Application.Exit would end the message loops
        /// of the tests that follow, under Mono): types the user and password into the login and presses its OK,
        /// answers the message boxes, and closes the login if it is still open after that.
        /// </summary>
        public class MainRun : MarshalByRefObject
        {
            public Outcome Login(string user, string password)
            {
                var o = new Outcome { xCurUser_ = -2, xCurPeriod_ = -2 };
                frmLogin login = null;
                using (var ui = new Ui())
                {
                    ui.Then(() =>
                    {
                        login = Ui.Open<frmLogin>();
                        if (login == null) return false;
                        Ui.Field<TextBox>(login, "tbUserName").Text = user;
                        Ui.Field<TextBox>(login, "tbPassword").Text = password;
                        // Clicked from the message loop, not from inside the timer's tick (the tick answers the message box).
                        login.BeginInvoke(new Action(Ui.Field<Button>(login, "btnOk").PerformClick));
                        return true;
                    }).Then(() =>
                    {
                        o.LoginStayed = Ui.Open<frmLogin>() != null;
                        login.Close();
                        return true;
                    });
                    MethodInfo main = typeof(frmLogin).Assembly.GetType("Loan.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
                    main.Invoke(null, new object[] { new string[0] });
                    o.Messages = ui.Messages.ToArray();
                }
                o.LoginDisposed = login?.IsDisposed == true;
                login?.Dispose();
                o.xCurUser_ = Util.xCurUser_;
                o.xCurPeriod_ = Util.xCurPeriod_;
                return o;
            }
        }

        static Outcome RunMain(string user, string password)
        {
            AppDomain d = AppDomain.CreateDomain("Loan.exe", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                var run = (MainRun)d.CreateInstanceAndUnwrap(typeof(MainRun).Assembly.FullName, typeof(MainRun).FullName);
                return run.Login(user, password);
            }
            finally
            {
                AppDomain.Unload(d);
            }
        }

        [Fact]
        public void A_wrong_password_is_refused_and_the_login_stays()
        {
            Outcome o = RunMain("admin", "4321");
            Assert.Equal(new[] { "نام کاربر یا کلمه عبور صحیح نیست" }, o.Messages);
            Assert.True(o.LoginStayed);
            Assert.Equal(-1, o.xCurUser_);
        }

        [Fact]
        public void The_right_password_is_refused_without_the_key_and_the_session_stays_empty()
        {
            Outcome o = RunMain("admin", "1234");
            Assert.Single(o.Messages);
            Assert.StartsWith("قفل سخت افزاری برنامه یافت نشد", o.Messages[0]);
            Assert.Equal(-1, o.xCurUser_);
            Assert.Equal(-1, o.xCurPeriod_);
            Assert.True(o.LoginDisposed); // by Program.Main, not left to its finalizer at the end (GDI+ failure under mono)
        }
    }
}
