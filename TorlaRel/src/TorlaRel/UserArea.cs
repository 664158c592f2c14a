/*
 * Lets the user edit their list of areas. On load it fills the grid from
 * GlobalData.user.userAreaLists and wires the three area combo boxes through AreaComboMgr. The add
 * handler appends a row after quota, selection and duplicate checks, and the grid's button column
 * deletes rows. Save packs every row into one string, posts it to the server and, on success,
 * writes the list and the main area back to GlobalData. While the form is open
 * GlobalData.user.SiteAuthCD is set to "1", and the saved value is put back when the form closes.
 */
using ComponentFactory.Krypton.Toolkit;
using App.RalriTec;
using App.GaltaFen;
using App.GaltaFen.Events;
using App.GaltaFen.Models;
using Markdig;
using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.WebSockets;
using System.Security.Policy;
using System.Text;
using System.Windows.Forms;
using Button = ComponentFactory.Krypton.Toolkit.KryptonButton;

namespace TorlaRel
{
    public partial class UserArea : KryptonForm
    {
        #region Property
        /// <summary>
        /// The owning form, used as the parent for the success alert; it is null when the owner is
        /// not a MainForm.
        /// </summary>
        private MainForm mForm { get; set; }

        /// <summary>
        /// Holds the user's SiteAuthCD from before the form overrode it, so the close paths can
        /// restore it.
        /// </summary>
        private string strTempAuth { get; set; }

        #endregion
        #region Initialize

        public UserArea()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 폼 로드시
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UserArea_Load(object sender, EventArgs e)
        {
            // Owner is only available once the form is shown with an owner, so this cast is done
            // in Load rather than in the constructor.
            mForm = this.Owner as MainForm; //부모 폼을 가져옴
            this.MaxButtonDisable();
            this.MinButtonSpecDisable();

            // Save the current value before forcing "1"; both kbtnClose_Click and
            // UserArea_FormClosing write this back.
            strTempAuth = GlobalData.user.SiteAuthCD;
            GlobalData.user.SiteAuthCD = "1";

            // The manager is not kept in a field; the combos are handed to it here and the
            // handlers below only read their SelectedItem.
            AreaComboMgr aMgr = new AreaComboMgr(cbAreaMain, cbAreaSub, cbAreaDetail, null);

            // Column order sets the cell indices the handlers use: 0 name of main area, 1 sub, 2
            // detail, 3 MainYN, 4 delete button, 5 to 7 the three codes.
            bstbArea.GridColumnAdd(new XpTableColumnType { Key = "MainArea", Text = "지역", Width = 100 }, "0");
            bstbArea.GridColumnAdd(new XpTableColumnType { Key = "SubArea", Text = "시/군/구", Width = 120 }, "0");
            bstbArea.GridColumnAdd(new XpTableColumnType { Key = "DeailArea", Text = "읍/면/동", Width = 120 }, "0");
            bstbArea.GridColumnAdd(new XpTableColumnType { Key = "MainYN", Text = "메인", Width = 50 }, "0");
            bstbArea.GridColumnAdd(new XpTableColumnType { Key = "DELbtn", Text = "삭제", Width = 70, columnType = XpColumnType.Button }, "0");

            // Hidden code columns carry the keys that kbtnSave_Click sends to the server and that
            // the duplicate check compares against.
            bstbArea.GridColumnAdd(new XpTableColumnType { Key = "MainCode", Text = "시코드", Visible = false }, "0"); //시코드
            bstbArea.GridColumnAdd(new XpTableColumnType { Key = "SubCode", Text = "구코드", Visible = false }, "0"); //구코드
            bstbArea.GridColumnAdd(new XpTableColumnType { Key = "DetailCode", Text = "동코드", Visible = false }, "0"); //동코드


            Dictionary<string, string> userData = new Dictionary<string, string>();
            userData.Add("UID", GlobalData.user.UserID);
            // .Result blocks the UI thread until the response arrives; the grid below is filled
            // from GlobalData.user.userAreaLists, not from the deserialized reply.
            using (WebManager webManager = WebManager.ILbulInit())
            {
                webManager.BodyData(userData);
                var result = webManager.PostSendAsync("/System/GetUserDetailInfo").Result; //Post 요청 실행
                var getUser = JsonConvert.DeserializeObject<UserDetail>(result);

                #region 불러온 지역 리스트 그리드에 뿌리기 - 여러개의 지역 정보 불러오기 
                // Clearing first means rows are never doubled if the grid already held data.
                bstbArea.DataClear();
                for (int i = 0; i < GlobalData.user.userAreaLists.Count; i++)
                {
                    var rowAdd = new Row();
                    rowAdd.Cells.AddRange(new[]
                    {
                        new Cell("MainArea", GlobalData.user.userAreaLists[i].AreaMainNM,bstbArea.centerStyle),
                        new Cell("SubArea", GlobalData.user.userAreaLists[i].AreaSubNM,bstbArea.centerStyle),
                        new Cell("DeailArea" , GlobalData.user.userAreaLists[i].AreaDetailNM,bstbArea.centerStyle),
                        new Cell("MainYN",GlobalData.user.userAreaLists[i].MainYN,bstbArea.centerStyle),
                        new Cell("DELbtn", "삭제" , bstbArea.centerStyle),
                        new Cell("MainCode", GlobalData.user.userAreaLists[i].AreaMainCD),
                        new Cell("SubCode", GlobalData.user.userAreaLists[i].AreaSubCD),
                        new Cell("DetailCode", GlobalData.user.userAreaLists[i].AreaDetailCD)
                    });

                    bstbArea.tbModel.Rows.Add(rowAdd);
                }
                #endregion
            }
        }
        #endregion

        #region Event

        /// <summary>
        /// 지역 추가하기 버튼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void kbtnAreaADD_Click(object sender, EventArgs e)
        {
            // A BuyAreaCount of 999 skips the quota. Otherwise three rows are allowed per unit,
            // e.g. BuyAreaCount 2 gives 6, so the seventh add is refused once the grid holds 6
            // rows.
            if (GlobalData.user.BuyAreaCount != 999) {
                int allowedAreaCount = GlobalData.user.BuyAreaCount * 3;
                if (allowedAreaCount <= bstbArea.tbGrid.RowCount) {
                    MessageBox.Show("더이상 지역을 추가할수 없습니다.");
                    return;
                }
            }
            // A combo item with an empty Key means nothing was picked in the main area combo.
            if ((cbAreaMain.SelectedItem as ComboData).Key == string.Empty)
            {
                MessageBox.Show("지역을 선택해주세요.");
            }
            else
            {
                // Duplicates are judged by the detail code alone, compared with hidden cell 7 of
                // every existing row.
                for(int k = 0; k < bstbArea.tbGrid.RowCount; k++)
                {
                    if((cbAreaDetail.SelectedItem as ComboData).Key == bstbArea.tbModel.Rows[k].Cells[7].Text)
                    {
                        MessageBox.Show("이미 등록된 지역입니다. 확인해주세요.");
                        return;
                    }
                }
                string strArea = (cbAreaMain.SelectedItem as ComboData).Text.ToString();

                //체크박스 여부 체크해서 메인행정지역 바꾸기
                if (chkMain.Checked)
                {
                    // Only one row may be marked main, so every existing row is reset to "0"
                    // before the new row is added with "1".
                    for (int i = 0; i < bstbArea.tbGrid.RowCount; i++)
                    {
                        bstbArea.tbModel.Rows[i].Cells[3].Text = "0";
                    }
                }

                var rowAdd = new Row();
                rowAdd.Cells.AddRange(new[]
                {
                    new Cell("MainArea", (cbAreaMain.SelectedItem as ComboData).Text, bstbArea.centerStyle),
                    new Cell("SubArea", (cbAreaSub.SelectedItem as ComboData).Text, bstbArea.centerStyle),
                    new Cell("DeailArea" , (cbAreaDetail.SelectedItem as ComboData).Text, bstbArea.centerStyle),
                    new Cell("MainYN",chkMain.Checked == true ? "1" : "0" ,bstbArea.centerStyle),
                    new Cell("DELbtn", "삭제" , bstbArea.centerStyle),
                    new Cell("MainCode",(cbAreaMain.SelectedItem as ComboData).Key, bstbArea.centerStyle),
                    new Cell("SubCode",(cbAreaSub.SelectedItem as ComboData).Key, bstbArea.centerStyle),
                    new Cell("DetailCode",(cbAreaDetail.SelectedItem as ComboData).Key, bstbArea.centerStyle)
                });

                bstbArea.tbModel.Rows.Add(rowAdd);
            }
        }

        /// <summary>
        /// The delete column is the only button column, so any button click removes the row at
        /// e.Row.
        /// </summary>
        private void bstbArea_gridButtonClick(object sender, CellButtonEventArgs e)
        {
            bstbArea.tbModel.Rows.Remove(bstbArea.tbModel.Rows[e.Row]);
        }

        /// <summary>
        /// 지역 저장하기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void kbtnSave_Click(object sender, EventArgs e)
        {
            // Receives AREAMAIN, AREASUB and AREADETAIL from the main row plus AREAFULLDATA, and
            // is posted as the request body.
            Dictionary<string, string> userData = new Dictionary<string, string>();
            bool bChk = false;

            //db에 보낼 텍스트
            StringBuilder areaTemp = new StringBuilder();
            List<UserAreaList> UserAreaLists = new List<UserAreaList>();
            //for문으로 리스트 길이만큼 돌리면서 fulldata에 숫자-숫자-숫자^넣기
            for (int i = 0; i < bstbArea.tbGrid.RowCount; i++)
            {
                //그리드에 체크된 행으로 AREAMAIN 메인값 변경
                if (bstbArea.tbModel.Rows[i].Cells[3].Text == "1")
                {
                    //체크박스 있을 경우를 변수로 저장
                    bChk = true;
                    // Dictionary.Add throws if a key repeats, so at most one row may carry "1";
                    // the add handler keeps that by resetting the others.
                    userData.Add("AREAMAIN", bstbArea.tbModel.Rows[i].Cells[5].Text);
                    userData.Add("AREASUB", bstbArea.tbModel.Rows[i].Cells[6].Text);
                    userData.Add("AREADETAIL", bstbArea.tbModel.Rows[i].Cells[7].Text);
                }
                // Built alongside the request so GlobalData can be replaced with exactly what was
                // sent once the server accepts it.
                UserAreaLists.Add(new UserAreaList
                {
                    AreaMainCD = bstbArea.tbModel.Rows[i].Cells[5].Text,
                    AreaSubCD = bstbArea.tbModel.Rows[i].Cells[6].Text,
                    AreaDetailCD = bstbArea.tbModel.Rows[i].Cells[7].Text,
                    MainYN = bstbArea.tbModel.Rows[i].Cells[3].Text,
                    AreaMainNM = bstbArea.tbModel.Rows[i].Cells[0].Text,
                    AreaSubNM = bstbArea.tbModel.Rows[i].Cells[1].Text,
                    AreaDetailNM = bstbArea.tbModel.Rows[i].Cells[2].Text
                });

                // Each row becomes "main-sub-detail-MainYN" followed by "^", e.g. two rows give
                // "A-B-C-1^D-E-F-0^", with a trailing separator after the last row.
                areaTemp.Append(bstbArea.tbModel.Rows[i].Cells[5].Text + "-" + bstbArea.tbModel.Rows[i].Cells[6].Text + "-" + bstbArea.tbModel.Rows[i].Cells[7].Text + "-" + bstbArea.tbModel.Rows[i].Cells[3].Text);
                areaTemp.Append("^");
            }

            // Without a main row nothing is sent, since the AREAMAIN keys read after a successful
            // save would be absent.
            if (!bChk)
                MessageBox.Show("메인지역을 등록해주세요.");
            else
            {

                userData.Add("AREAFULLDATA", areaTemp.ToString());
                using (WebManager webManager = WebManager.ILbulInit())
                {
                    webManager.BodyData(userData);
                    var result = webManager.PostSendAsync("/User/SetUserAreaUpdate").Result; //Post 요청 실행
                    var value = JsonConvert.DeserializeObject<Dictionary<string, string>>(result);
                    // The reply must hold a numeric "Result"; a missing key or a non-numeric value
                    // throws here. Any value above zero counts as success.
                    if (int.Parse(value["Result"]) > 0)
                    {
                        //사용자 지역, 관리지역, 시도 글로벌 데이터에 저장
                        GlobalData.AreaCode.AreaMain = userData["AREAMAIN"];
                        GlobalData.AreaCode.AreaSub = userData["AREASUB"];
                        GlobalData.AreaCode.AreaDetail = userData["AREADETAIL"];
                        GlobalData.user.userAreaLists = UserAreaLists;
                        GlobalData.userAreaList = UserAreaLists;   // the area pickers read this list
                        ControlCommon.AlertMsg(mForm, "사용자 지역을 수정하였습니다.", enmType.Info);
                        // Close raises UserArea_FormClosing, which restores SiteAuthCD on this
                        // path too.
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }else
                    {
                        // A zero or negative Result leaves the form open and GlobalData unchanged,
                        // so the user can edit and save again.
                        MessageBox.Show("중복지역이 있는지 확인해주세요.");
                    }
                }
            }
        }

        /// <summary>
        /// 폼 닫기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void kbtnClose_Click(object sender, EventArgs e)
        {
            // UserArea_FormClosing restores the same value again when Close runs, so this
            // assignment and that one agree.
            GlobalData.user.SiteAuthCD = strTempAuth;
            this.Close();
        }

        #endregion
        private void UserArea_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Checks GlobalData.user for null before writing the saved value back.
            if (GlobalData.user != null)
            {
                GlobalData.user.SiteAuthCD = strTempAuth;
            }
        }


        /// <summary>
        /// 특수문자 필터기능
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        private bool hasSpecial(string str)
        {
            // True when the text holds any listed symbol or a space.
            string pattern = @"[~!@\#$%^&*\()\=+|\\/:;?""<>' ]";
            System.Text.RegularExpressions.Regex pt = new System.Text.RegularExpressions.Regex(pattern);
            return pt.IsMatch(str);
        }

        private bool isValidEmail(string email)
        {
            // The pattern has no ^ or $ anchors, so IsMatch returns true when any substring looks
            // like an address, not only when the whole string does.
            bool isValid = System.Text.RegularExpressions.Regex.IsMatch(email,
                    "[a-zA-Z0-9!#$%&'*+/=?^_`{|}~-]+(?:\\.[a-zA-Z0-9!#$%&'*+/=?^_`{|}~-]+)*@(?:[a-zA-Z0-9](?:[a-zA-Z0-9-]*[a-zA-Z0-9])?\\.)+[a-zA-Z0-9](?:[a-zA-Z0-9-]*[a-zA-Z0-9])?");
            return isValid;
        }

    }
}
