// Stand-in for the product's own backend (login, versions, boards, user areas), answering from
// serverdata\users.json, versions.json, boards.txt and areas.txt, plus the test-only calls.
// Licence rule: every user's contract ended yesterday, unless a test called POST /test/paid on
// this server run.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using System.Text.RegularExpressions;

namespace StandInServer
{
    public class User
    {
        public string UserID, Password, UserNm, AuthCD, AuthNm, SiteAuthCD, SiteAuthNM, CorpNM, CorpNumber, Tel, Email;
        public string NaverID, CashgateNum1, CashgateNum2, CashgatePw, StartDay;
        public int BuyAreaCount;
        /// <summary>"areacd:MainYN" of each lvl-3 area.</summary>
        public List<string> Areas;
    }

    public partial class Server
    {
        private const int BoardPageSize = 5;
        private List<User> users;
        private Dictionary<string, Rec> areas;
        private List<Rec> boards;
        private string version, updateVersion;
        private readonly HashSet<string> paid = new HashSet<string>();
        private readonly Dictionary<string, string> sessions = new Dictionary<string, string>();
        private readonly Dictionary<string, string> lastSession = new Dictionary<string, string>();

        private void LoadBackend()
        {
            users = Json<List<User>>("users.json");
            areas = Table("areas.txt").ToDictionary(a => a["areacd"]);
            boards = Table("boards.txt");
            var v = Json<Dictionary<string, string>>("versions.json");
            version = v["Version"];
            updateVersion = v["UpdateVersion"];

            Route("POST", "/User/Login", Login);
            Route("GET", "/Ixlemex/GetAppLastVersionCheck", (r, m) => new Dictionary<string, string> { { "Version", version }, { "LoginCheck", Superseded(r) ? "0" : "1" } });
            Route("GET", "/Ixlemex/GetAppUpdateLastVersionCheck", (r, m) => updateVersion);
            Route("GET", "/System/GetBoardDataList", BoardList);
            Route("GET", @"/board/(\d+)\.html", BoardHtml);
            Route("POST", "/System/GetUserDetailInfo", UserDetail);
            Route("POST", "/User/SetUserAreaUpdate", SetUserArea);
            Route("GET", "/Area/GetDetailAreaAgencyList", (r, m) => new { List = string.Join(",", kb.Where(p => p["area"] == r["AreaCD"]).Select(p => Realtor(p)["name"]).Distinct()) });
            Route("POST", "/test/paid", (r, m) =>
            {
                if (!users.Any(u => u.UserID == r["UID"])) return new { Result = "0" };
                paid.Add(r["UID"]);
                return new { Result = "1" };
            });
            Route("POST", "/test/version", (r, m) =>
            {
                if (r["Version"] != "") version = r["Version"];
                if (r["UpdateVersion"] != "") updateVersion = r["UpdateVersion"];
                return new { Version = version, UpdateVersion = updateVersion };
            });
        }

        private string EndDay(User u) => (paid.Contains(u.UserID) ? DateTime.Today.AddYears(1) : DateTime.Today.AddDays(-1)).ToString("yyyy-MM-dd");

        /// <summary>The user's areas as UserAreaList, codes and names from the tb_area rows.</summary>
        private List<Dictionary<string, string>> AreaList(User u)
        {
            return u.Areas.Select(a =>
            {
                Rec d = areas[a.Split(':')[0]], s = areas[d["parentac"]], m = areas[s["parentac"]];
                return new Dictionary<string, string>
                {
                    { "AreaMainCD", m["areacd"] }, { "AreaSubCD", s["areacd"] }, { "AreaDetailCD", d["areacd"] },
                    { "AreaMainNM", m["areanm"] }, { "AreaSubNM", s["areanm"] }, { "AreaDetailNM", d["areanm"] },
                    { "MainYN", a.Split(':')[1] },
                };
            }).ToList();
        }

        private object Login(Request r, Match m)
        {
            User u = users.FirstOrDefault(x => x.UserID == r["UID"] && x.Password == r["USERPW"]);
            if (u == null) return new { Result = "0", msg = "아이디 또는 비밀번호가 일치하지 않습니다.", Data = (object)null };

            string token = Guid.NewGuid().ToString("N");
            sessions[token] = u.UserID;
            lastSession[u.UserID] = token;
            var list = AreaList(u);
            var main = list.FirstOrDefault(a => a["MainYN"] == "1") ?? list[0];
            var data = new
            {
                u.UserID, u.UserNm, u.AuthCD, u.AuthNm, u.SiteAuthCD, u.SiteAuthNM, u.CorpNM,
                userAreaLists = list,
                AreaMain = main["AreaMainCD"], AreaSub = main["AreaSubCD"], AreaDetail = main["AreaDetailCD"],
                u.StartDay, EndDay = EndDay(u), u.NaverID, u.CashgateNum1, u.CashgateNum2, u.CashgatePw, u.BuyAreaCount,
            };
            var reply = Reply.Json(new { Result = "1", msg = "로그인 되었습니다.", Data = data });
            reply.SetCookie = "SESSIONID=" + token + "; Path=/";
            return reply;
        }

        /// <summary>The user of the request's session cookie, or null.</summary>
        private User SessionUser(Request r)
        {
            var t = Regex.Match(r.Cookie, "SESSIONID=([0-9a-f]+)");
            return t.Success && sessions.TryGetValue(t.Groups[1].Value, out string uid) ? users.First(u => u.UserID == uid) : null;
        }

        /// <summary>True when the cookie's session is not its user's latest login (logged in elsewhere).</summary>
        private bool Superseded(Request r)
        {
            User u = SessionUser(r);
            return u != null && !r.Cookie.Contains(lastSession[u.UserID]);
        }

        private object UserDetail(Request r, Match m)
        {
            User u = users.FirstOrDefault(x => x.UserID == r["UID"]);
            if (u == null) return new { };
            var list = AreaList(u);
            var main = list.FirstOrDefault(a => a["MainYN"] == "1") ?? list[0];
            return new
            {
                USER_ID = u.UserID, USER_NM = u.UserNm, AUTH = u.AuthCD, STATUS = "1", USERTEL = u.Tel, EMAIL = u.Email,
                SITEAUTHCD = u.SiteAuthCD, CORPNAME = u.CorpNM, CORPNUMBER = u.CorpNumber,
                AREAMAIN = main["AreaMainCD"], AREASUB = main["AreaSubCD"], AREADETAIL = main["AreaDetailCD"],
                AREAFULLDATA = string.Concat(list.Select(a => a["AreaMainCD"] + "-" + a["AreaSubCD"] + "-" + a["AreaDetailCD"] + "-" + a["MainYN"] + "^")),
                NAVER_ID = u.NaverID, TERMDT = EndDay(u), u.CashgateNum1, u.CashgateNum2, u.CashgatePw, u.BuyAreaCount,
                userAreaLists = list, DELYN = "N",
            };
        }

        /// <summary>AREAFULLDATA "main-sub-detail-MainYN^..." replaces the session user's areas; a repeated
        /// or unknown detail area is refused with Result "0".</summary>
        private object SetUserArea(Request r, Match m)
        {
            User u = SessionUser(r);
            if (u == null) return new { Result = "-1", msg = "로그인이 필요합니다." };
            var rows = r["AREAFULLDATA"].Split(new[] { '^' }, StringSplitOptions.RemoveEmptyEntries).Select(x => x.Split('-')).ToList();
            var codes = rows.Select(x => x.Length == 4 ? x[2] : "").ToList();
            if (codes.Count == 0 || codes.Distinct().Count() != codes.Count || codes.Any(c => !areas.ContainsKey(c) || areas[c]["lvl"] != "3"))
                return new { Result = "0", msg = "중복되거나 없는 지역입니다." };
            u.Areas = rows.Select(x => x[2] + ":" + x[3]).ToList();
            return new { Result = "1", msg = "" };
        }

        /// <summary>Board N1 holds the N1 and N2 rows (notices and tips share a viewer).</summary>
        private static string Board(string bdType) => bdType == "N2" ? "N1" : bdType;

        /// <summary>No bdType: the first page of every board. Otherwise the page of bdType's board
        /// after ("N") or before ("P") the row whose BDKEY is iPage; newest first.</summary>
        private object BoardList(Request r, Match m)
        {
            var rows = new List<Rec>();
            foreach (var g in boards.GroupBy(b => Board(b["BDTYPE"])))
            {
                if (r["bdType"] != "" && g.Key != Board(r["bdType"])) continue;
                var page = g.OrderByDescending(b => b.Int("BDKEY")).ToList();
                int key = int.TryParse(r["iPage"], out int k) ? k : -1;
                if (key >= 0 && r["prneType"] == "N") page = page.Where(b => b.Int("BDKEY") < key).ToList();
                if (key >= 0 && r["prneType"] == "P") page = page.Where(b => b.Int("BDKEY") > key).Reverse().Take(BoardPageSize).Reverse().ToList();
                rows.AddRange(page.Take(BoardPageSize));
            }
            return new
            {
                rows = rows.Select(b => new { BDTYPE = b["BDTYPE"], BDKEY = b["BDKEY"], BDDATE = b["BDDATE"], BDTITLE = b["BDTITLE"], BDIMG = "", BDURL = "http://" + r.Host + "/board/" + b["BDKEY"] + ".html" })
            };
        }

        private object BoardHtml(Request r, Match m)
        {
            Rec b = boards.FirstOrDefault(x => x["BDKEY"] == m.Groups[1].Value);
            if (b == null) return new Reply { Status = 404, Body = new byte[0] };
            return Reply.Html("<html><head><meta charset=\"utf-8\"><title>" + SecurityElement.Escape(b["BDTITLE"]) + "</title></head><body><h2>"
                + SecurityElement.Escape(b["BDTITLE"]) + "</h2><p>" + b["BDTYPE"] + " · " + b["BDDATE"] + "</p></body></html>");
        }
    }
}
