/*
 * Shows the logged-in user's account details fetched from the backend and lets the user edit the
 * Naver ID and Cashgate values held in GlobalData. On load the fetched details fill the summary
 * label and the current GlobalData values fill the text boxes; saving writes each box into both
 * the GlobalData field and the matching field of GlobalData.user, shows a completion message and
 * closes.
 */
using App.RalriTec;
using ComponentFactory.Krypton.Toolkit;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace TorlaRel
{
    /// <summary>
    /// 기본설정: 사용자 정보(/System/GetUserDetailInfo)를 보여 주고, 네이버 아이디와 캐시게이트 정보를 고친다.
    /// 저장할 서버 경로가 없어 고친 값은 이번 실행의 로그인 정보(GlobalData)에만 둔다.
    /// </summary>
    public partial class UserInfo : KryptonForm
    {
        public UserInfo()
        {
            InitializeComponent();
        }

        private void UserInfo_Load(object sender, EventArgs e)
        {
            this.MinButtonSpecDisable();
            this.MaxButtonDisable();

            UserDetail user;
            using (WebManager webManager = WebManager.ILbulInit())
            {
                // The backend looks the details up by the logged-in user's ID, sent as the JSON
                // body of the POST.
                webManager.BodyData(new Dictionary<string, string>() { { "UID", GlobalData.user.UserID } });
                user = JsonConvert.DeserializeObject<UserDetail>(webManager.PostSendAsync("/System/GetUserDetailInfo").Result);
            }

            lblUserInfo.Text = "아이디 : " + user.USER_ID + "\r\n이름 : " + user.USER_NM + "\r\n전화번호 : " + user.USERTEL + "\r\n이메일 : " + user.EMAIL
                             + "\r\n상호 : " + user.CORPNAME + "\r\n사업자번호 : " + user.CORPNUMBER + "\r\n계약만료일 : " + user.TERMDT
                             + "\r\n구매지역수 : " + user.BuyAreaCount;
            // 프로그램이 쓰고 있는 값 (로그인 정보, 저장하면 고친 값)
            txtNaverID.Text = GlobalData.NaverUserID;
            txtCashgateNum1.Text = GlobalData.CashgateNum1;
            txtCashgateNum2.Text = GlobalData.CashgateNum2;
            txtCashgatePw.Text = GlobalData.CashgatePw;
        }

        private void kbtnSave_Click(object sender, EventArgs e)
        {
            // The chained assignment sets the global value first and then copies the same text
            // into the user record, so both hold equal values.
            GlobalData.user.NaverID = GlobalData.NaverUserID = txtNaverID.Text;
            GlobalData.user.CashgateNum1 = GlobalData.CashgateNum1 = txtCashgateNum1.Text;
            GlobalData.user.CashgateNum2 = GlobalData.CashgateNum2 = txtCashgateNum2.Text;
            GlobalData.user.CashgatePw = GlobalData.CashgatePw = txtCashgatePw.Text;
            ControlCommon.AlertMsg(this, "기본설정을 저장하였습니다.", enmType.Completed);
            this.Close();
        }

        private void kbtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
