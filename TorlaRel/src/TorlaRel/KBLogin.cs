/*
 * Logs into KB with the typed id and password, and keeps the returned access token in
 * GlobalData.KB_Token. If the save box is checked, it stores the credentials for the current app
 * user through LiteDAL. Load prefills saved credentials and checks the box. A failed login leaves
 * the form open, and skip closes it without touching the token.
 */
using App.RalriTec;
using ComponentFactory.Krypton.Toolkit;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TorlaRel
{
    /// <summary>
    /// KB부동산 로그인: 받은 토큰은 GlobalData.KB_Token 에 두고(WebManager.KBTokenInit 가 보냄),
    /// 저장을 고르면 KB 아이디/비밀번호를 usdkbdata 에 둔다. 건너뛰어도 된다.
    /// </summary>
    public partial class KBLogin : KryptonForm
    {
        public KBLogin()
        {
            InitializeComponent();
        }

        private void KBLogin_Load(object sender, EventArgs e)
        {
            this.MinButtonSpecDisable();
            this.MaxButtonDisable();

            try
            {
                Dictionary<string, string> saved;
                using (LiteDAL db = new LiteDAL())
                {
                    // Saved info is keyed by the current app user id. Any failure is logged and
                    // the form opens with empty fields.
                    saved = db.GetKBLoginInfo(GlobalData.user.UserID);
                }

                // A non-empty result must contain both the KBUSERID and KBUSERPW keys.
                if (saved.Count > 0)
                {
                    txtKBID.Text = saved["KBUSERID"];
                    txtKBPW.Text = saved["KBUSERPW"];
                    chkSave.Checked = true;
                }
            }
            catch (Exception ex)
            {
                GlobalData.errorLog.SaveExceptionToLog(ex);
            }
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            TokenRoot token;
            using (WebManager api = WebManager.Init("https://api.kbland.kr"))
            {
                api.BodyData(new Dictionary<string, string>()
                {
                    { "loginId", txtKBID.Text },
                    { "password", txtKBPW.Text },
                });
                // Waits for the POST to finish before the token is checked.
                token = api.PostSendAsync<TokenRoot>("/land-member/login").Result;
            }

            // A null anywhere in the response chain or an empty token counts as failure. The
            // server's message is shown when present, otherwise the default text.
            if (string.IsNullOrEmpty(token?.dataBody?.data?.access_token))
            {
                ControlCommon.AlertMsg(this, token?.dataHeader?.message ?? "KB 로그인에 실패하였습니다.", enmType.Warning);
                return;
            }

            GlobalData.KB_Token = token.dataBody.data.access_token;

            // Credentials are stored only after a successful login, so rejected credentials are
            // never saved.
            if (chkSave.Checked)
            {
                using (LiteDAL db = new LiteDAL())
                {
                    db.SetKBLoginInfo(GlobalData.user.UserID, txtKBID.Text, txtKBPW.Text);
                }
            }

            this.Close();
        }

        private void btnSkip_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
