using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using TorlaRel;
using Xunit;

namespace Tests
{
    /// <summary>Login (behind the expiry check), the main window and its dialogs, against the test stand-in server.</summary>
    public class LoginAndMainTests
    {
        public LoginAndMainTests()
        {
            TestEnv.Ensure();
        }

        /// <summary>A test's own call to the stand-in (e.g. "/test/paid?UID=demo").</summary>
        private static string Call(string pathAndQuery)
        {
            using (var web = new WebClient())
                return web.UploadString("http://127.0.0.1:8781" + pathAndQuery, "");
        }

        private static T Field<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        /// <summary>Runs act while a timer hands each modal window that opens (message boxes too) to answer once.</summary>
        private static void Answering(Action<Form> answer, Action act)
        {
            var seen = new HashSet<Form>();
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) if (f.Modal && f.Visible && seen.Add(f)) answer(f); };
                timer.Start();
                act();
            }
        }

        /// <summary>The text of a message box (Mono's MessageBoxForm), or null for another form.</summary>
        private static string BoxText(Form f) => f.GetType().Name == "MessageBoxForm" ? Field<string>(f, "msgbox_text") : null;

        [Fact]
        public void LoginIsRefusedWhileUnpaidAndAcceptedAfterTheTestsPaidCall()
        {
            GlobalData.LogOut();
            var seen = new List<string>();
            using (var login = new LoginForm())
            {
                login.Show();
                Field<TextBox>(login, "txtID").Text = "tester";
                Field<TextBox>(login, "txtPW").Text = "wrong";
                Answering(f => { seen.Add(BoxText(f) ?? f.Controls["lblSubTittle2"].Text); f.Close(); }, () =>
                {
                    Field<Button>(login, "btnLogin").PerformClick();
                    Field<TextBox>(login, "txtPW").Text = "tester1234";
                    Field<Button>(login, "btnLogin").PerformClick();
                });
                Assert.Equal(new[] { "아이디 또는 비밀번호가 일치하지 않습니다.", "사용기간 : 2024-06-01 ~ " + DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd") }, seen);
                Assert.NotEqual(DialogResult.OK, login.DialogResult);
                Assert.Null(GlobalData.user);

                Call("/test/paid?UID=tester");
                Field<TextBox>(login, "txtPW").Text = "tester1234";
                Field<Button>(login, "btnLogin").PerformClick();
                Assert.Equal(DialogResult.OK, login.DialogResult);
                Assert.Equal("tester", GlobalData.user.UserID);
                Assert.StartsWith("SESSIONID=", GlobalData.soltaVioCookie);
                Assert.Equal("4113510300", GlobalData.AreaCode.AreaDetail);
            }
        }
    }
}
