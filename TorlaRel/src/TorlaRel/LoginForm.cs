/*
 * Signs a user in against the server and, on success, fills GlobalData with the account and saves
 * the remember-ID and auto-login choices locally. Load restores the saved choices from LiteDAL,
 * Shown presses Login automatically when auto-login was restored, and btnLogin_Click posts the
 * credentials, checks the result and the contract end date, then publishes the session. Success is
 * reported only through DialogResult.OK; each failure path returns early and leaves the form open.
 */
using App.RalriTec;
using ComponentFactory.Krypton.Toolkit;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace TorlaRel
{
    /// <summary>
    /// 로그인: OK 는 계약기간이 끝나지 않은 로그인에만 돌려준다. 끝난 계약(또는 읽을 수 없는 종료일)은
    /// 사용기간 확인(CheckExpire)을 띄우고 로그인 창에 머문다.
    /// </summary>
    public partial class LoginForm : KryptonForm
    {
        public LoginForm()
        {
            InitializeComponent();
        }

        private void LoginForm_Load(object sender, EventArgs e)
        {
            this.MinButtonSpecDisable();
            this.MaxButtonDisable();

            try
            {
                Dictionary<string, string> saved;
                using (LiteDAL db = new LiteDAL())
                {
                    saved = db.GetUserAutoLogin();
                }

                if (saved.Count > 0)
                {
                    // A non-empty saved set must hold each key read here; a missing key throws,
                    // stops the restore at that point and lands in the catch below.
                    chkSaveID.Checked = saved["ISREMEMBERID"] == "1";
                    chkAutoLogin.Checked = saved["ISAUTOLOGIN"] == "1";
                    if (chkSaveID.Checked || chkAutoLogin.Checked) txtID.Text = saved["USERID"];
                    if (chkAutoLogin.Checked) txtPW.Text = saved["PASSWORD"];
                }
            }
            catch (Exception ex)
            {
                // Read failures are only logged, so the form still opens.
                GlobalData.errorLog.SaveExceptionToLog(ex);
            }
        }

        private void LoginForm_Shown(object sender, EventArgs e)
        {
            // Runs after Load has restored the check boxes and fields, so an auto-login uses the
            // saved ID and password.
            if (chkAutoLogin.Checked)
            {
                btnLogin.PerformClick();
            }
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            CommonUtil.GetMyAddrIP();

            LoginData login;
            string cookie;
            using (WebManager api = WebManager.ILbulInit())
            {
                api.BodyData(new Dictionary<string, string>()
                {
                    { "UID", txtID.Text },
                    { "USERPW", txtPW.Text },
                    { "UserIP", GlobalData.AddrIP },
                    { "AppVersion", GlobalData.AppVersion },
                });
                // Result blocks the UI thread until the post completes.
                login = api.PostSendAsync<LoginData>("/User/Login").Result;
                // The cookie is read before api is disposed at the end of the using block.
                cookie = api.ResponseCookie;
            }

            // Success needs a non-null response whose Result parses to a positive integer; a
            // Result of "0" or a non-numeric one shows the server's msg, and a null response shows
            // the connection message.
            if (login == null || !int.TryParse(login.Result, out int result) || result <= 0)
            {
                ControlCommon.AlertMsg(this, login == null ? "서버에 연결할 수 없습니다." : login.msg, enmType.Warning);
                return;
            }

            // 계약기간 확인
            if (!DateTime.TryParseExact(login.Data.EndDay, new[] { "yyyy-MM-dd", "yyyyMMdd" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime endDay)
                || endDay < DateTime.Today)
            {
                // An EndDay in neither format counts as expired too, while an end day equal to
                // today passes, because only days before today fail.
                using (CheckExpire frmExpire = new CheckExpire(login.Data.StartDay, login.Data.EndDay))
                {
                    frmExpire.ShowDialog(this);
                }
                // The expiry path clears the session and the password but keeps the typed ID for
                // another try.
                GlobalData.LogOut();
                txtPW.Text = string.Empty;
                return;
            }

            GlobalData.user = login.Data;
            // A missing area list becomes an empty list, so readers of userAreaList need no null
            // check.
            GlobalData.userAreaList = login.Data.userAreaLists ?? new List<UserAreaList>();
            GlobalData.AreaCode = new AreaData { AreaMain = login.Data.AreaMain, AreaSub = login.Data.AreaSub, AreaDetail = login.Data.AreaDetail };
            GlobalData.soltaVioCookie = cookie;
            GlobalData.NaverUserID = login.Data.NaverID;
            GlobalData.BizName = login.Data.CorpNM;
            GlobalData.CashgateNum1 = login.Data.CashgateNum1;
            GlobalData.CashgateNum2 = login.Data.CashgateNum2;
            GlobalData.CashgatePw = login.Data.CashgatePw;

            using (LiteDAL db = new LiteDAL())
            {
                // The password is stored only with auto-login; with neither box checked the saved
                // entry is deleted instead.
                if (chkSaveID.Checked || chkAutoLogin.Checked)
                {
                    db.SetUserAutoLogin(new Dictionary<string, string>()
                    {
                        { "UID", txtID.Text },
                        { "PWS", chkAutoLogin.Checked ? txtPW.Text : string.Empty },
                        { "ISREMID", chkSaveID.Checked ? "1" : "0" },
                        { "ISAUTOLOGIN", chkAutoLogin.Checked ? "1" : "0" },
                    });
                }
                else
                {
                    db.SetUserAutoLoginDel();
                }
            }

            // Setting DialogResult closes a form shown with ShowDialog and hands OK to the caller;
            // no other path sets OK.
            this.DialogResult = DialogResult.OK;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing without setting DialogResult leaves a modal caller with Cancel.
            this.Close();
        }
    }
}
