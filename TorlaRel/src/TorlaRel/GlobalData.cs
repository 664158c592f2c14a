/*
 * Keeps process-wide static state shared by the forms: loggers, app-setting values, the login
 * cookie, user and area data, and search flags. GetUserData treats a non-empty cookie as logged
 * in, and LogOut clears the cookie, area data and user. The search helpers reach the main form
 * through Application.OpenForms[0], so that form must be a MainForm.
 */
using App.RalriTec;
using App.NorbeRex;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Windows.Forms;

namespace TorlaRel
{
    public static class GlobalData
    {
        #region GlobalData 변수 및 속성
        public static ErrorLog errorLog = new ErrorLog();
        public static AppLog log = new AppLog();

        // config file 정보
        public static string AppVersion { get; set; } = ConfigurationManager.AppSettings["AppVersion"];
        /// <summary>
        /// Both version values are read once, when the class is first used; a missing key leaves
        /// the property null.
        /// </summary>
        public static string AppUpdateVersion { get; set; } = ConfigurationManager.AppSettings["AppUpdateVersion"];

        public static double scale { get; set; } = 1;

        // iLbul로그인 발쿠 정보
        public static string soltaVioCookie { get; set; } = string.Empty;

        public static string AddrIP { get; set; }

        // 백엔드 URL
        public static string SiteUrl { get; set; }

        // 네이버아이디
        public static string NaverUserID { get; set; }

        // 업체명
        public static string BizName { get; set; }

        // 캐시게이트 아아디 & 비밀번호
        public static string CashgateNum1 { get; set; }
        public static string CashgateNum2 { get; set; }
        public static string CashgatePw { get; set; }

        // Place Store search data
        public static string PlaceStoreSearchText { get; set; }
        public static string PlaceStorePosition { get; set; }

        // 동 정보 리스트
        public static AreaData AreaCode { get; set; } = new AreaData();

        // 로그인 관련 정보
        public static UserLoginData user { get; set; }
        public static List<UserAreaList> userAreaList { get; set; }

        // naver auth data
        public static NaverAuthData naverAuthData { get; set; } = null;

        // 이미 지도검색을 했다면~
        public static bool SearchFlagTimer { get; set; } = true;

        // KB Kiak API Token
        public static string KB_Token { get; set; } = string.Empty;

        public static MainForm mMainForm { get; set; } = null;

        #endregion

        #region 메서드
        public static void SearchTypeLock()
        {
        }

        public static void SearchTypeUnLock()
        { 
            // 검색가능....
            (Application.OpenForms[0] as MainForm).SearchFlagUnLock();
        }

        public static bool GetUserData()
        {
            try
            {
                // Only the cookie is checked, so a caller that sets soltaVioCookie to any
                // non-empty text counts as logged in.
                if (soltaVioCookie != string.Empty)
                {
                    return true;
                }

                return false;
            }
            catch (Exception e)
            {
                new ErrorLog().SaveExceptionToLog(e);

                return false;
            }
        }

        public static void LogOut()
        {
            // AreaCode becomes null rather than a new AreaData, so code that reads it after logout
            // must handle null.
            AreaCode = null;

            soltaVioCookie = string.Empty;

            SearchFlagTimer = true;
            user = null;
        }

        public static bool OverSearchTaskWork()
        {
            // 맨 위의 폼이 DongViewer 이면 검색수행이 불가능
            if (Application.OpenForms[Application.OpenForms.Count - 1].Name == "DongViewer")
                return false;

            // The last open form counts as the topmost. While a DongViewer dialog, such as the one
            // ShowListViewDetail opens, is on top, this returns false without asking MainForm.
            return (Application.OpenForms[0] as MainForm).OverSearchTaskWork();
        }
        #endregion
    }
}
