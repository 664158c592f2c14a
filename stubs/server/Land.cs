// Stand-in for the Naver land API (new.land.naver.com) and the KB land API (api.kbland.kr):
// complexes, listings and details from serverdata\complexes.json, naver.txt, kb.txt, realtors.txt
// and codes.txt, filtered, sorted and paged by the request's values. Prices are in 만원. The KB login
// gives a token to any non-empty id and password.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security;
using System.Text.RegularExpressions;

namespace StandInServer
{
    /// <summary>
    /// LoadLand reads the five data files once, at server start, and copies each Naver listing's
    /// complex and pyeong values (area, type, name, sizes, rooms/baths and derived tags) into the
    /// listing's own record, and each KB property's complex name into its record, so the route
    /// handlers registered after it can filter, sort and page the flat lists without joining again.
    /// </summary>
    public class Complex
    {
        public string no, name, area, type, approve, batl, btl, builder, addr;
        public int? kb;
        public int households, dongs, low, high;
        public List<Pyeong> pyeongs;
    }

    public class Pyeong
    {
        public string no, name, py, rooms, baths, hh;
        public double supply, excl;
    }

    public partial class Server
    {
        private const int NaverPageSize = 20;
        private Dictionary<string, string> codes;
        private Dictionary<string, Rec> realtors;
        private List<Complex> complexes;
        private List<Rec> naver, kb;
        private static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        private static readonly object Header = new { resultCode = "10000", message = "NO_ERROR" };

        private void LoadLand()
        {
            codes = Table("codes.txt").ToDictionary(c => c["group"] + ":" + c["code"], c => c["name"]);
            realtors = Table("realtors.txt").ToDictionary(x => x["id"]);
            complexes = Json<List<Complex>>("complexes.json");
            naver = Table("naver.txt");
            foreach (Rec a in naver)
            {
                Complex c = complexes.FirstOrDefault(x => x.no == a["cx"]);
                if (c != null)
                {
                    Pyeong p = c.pyeongs.First(x => x.no == a["py"]);
                    a["area"] = c.area; a["type"] = c.type; a["name"] = c.name; a["areaName"] = p.name;
                    a["supply"] = p.supply.ToString(Inv); a["excl"] = p.excl.ToString(Inv); a["rb"] = p.rooms + "/" + p.baths;
                }
                else a["areaName"] = Math.Round(a.Num("supply")).ToString(Inv);
                if (a["rep"] == "") a["rep"] = a["no"];
                a["tagset"] = a["tags"] + ":" + DerivedTags(a);
            }
            kb = Table("kb.txt");
            foreach (Rec p in kb.Where(x => x["cx"] != ""))
            {
                Complex c = complexes.First(x => x.kb.ToString() == p["cx"]);
                p["area"] = c.area; p["name"] = c.name; p["complexName"] = c.name;
            }

            Route("GET", "/api/regions/complexes", (r, m) => new { complexList = complexes.Where(c => c.area == r["cortarNo"] && In(c.type, r["realEstateType"], ':')).Select(ComplexSummary) });
            Route("GET", @"/api/complexes/(\w+)", ComplexDetail);
            Route("GET", @"/api/articles/complex/(\w+)", (r, m) => ArticlePage(r, naver.Where(a => a["cx"] == m.Groups[1].Value)));
            Route("GET", "/api/articles", (r, m) => r["representativeArticleNo"] != ""
                ? (object)SameAddress(naver.FirstOrDefault(a => a["no"] == r["representativeArticleNo"])).Select(Article)
                : ArticlePage(r, naver.Where(a => a["area"] == r["cortarNo"] && Between(a.Int("manage"), r["minMaintenanceCost"], r["maxMaintenanceCost"]))));
            Route("GET", @"/api/articles/(\w+)", ArticleDetail);
            Route("GET", "/Excel.html", ExcelPage);

            Route("GET", "/land-complex/complexList", (r, m) => new
            {
                dataHeader = Header,
                dataBody = new { data = complexes.Where(c => c.kb != null && c.area == r["법정동코드"]).Select(KBComplex), resultCode = 11000 },
            });
            Route("POST", "/land-property/propList/filter", PropertyPage);
            Route("POST", "/land-property/propList/filter/sub", (r, m) =>
            {
                Rec p = kb.FirstOrDefault(x => x["no"] == r["매물일련번호"] && (r["단지기본일련번호"] == "" || x["cx"] == r["단지기본일련번호"]));
                return KBEnvelope(p == null ? null : PropertyData(Cluster(p).ToList(), 1, 100));
            });
            Route("POST", "/land-property/propList/stutCdFilter/sub", (r, m) =>
            {
                Rec p = kb.FirstOrDefault(x => x["no"] == r["매물일련번호"]);
                var list = p == null ? new List<Rec>() : Cluster(p).Where(x => r["법정동코드"] == "" || x["area"] == r["법정동코드"]).ToList();
                return KBEnvelope(PropertyData(list, 1, 100));
            });
            Route("GET", "/land-property/property/bascInfo", (r, m) =>
            {
                Rec p = kb.FirstOrDefault(x => x["no"] == r["매물일련번호"]);
                var bascInfo = new { 매물일련번호 = p?.Int("no"), 매물명 = p?["name"], 기타주소1 = p == null || p["etc"] == "" ? null : p["etc"] };
                return new { dataHeader = Header, dataBody = new { data = new { bascInfo }, resultCode = 11000 } };
            });
            // KB login (TorlaRel's KBLogin): a token for any non-empty loginId and password.
            Route("POST", "/land-member/login", (r, m) => r["loginId"] == "" || r["password"] == ""
                ? (object)new { dataHeader = new { resultCode = "30000", message = "아이디와 비밀번호를 입력해주세요." } }
                : new { dataHeader = Header, dataBody = new { data = new { access_token = Guid.NewGuid().ToString("N"), token_type = "bearer", expires_in = 3600 }, resultCode = 11000 } });
        }

        #region helpers
        /// <summary>True when value is one of list's sep-separated entries, or list is empty.</summary>
        private static bool In(string value, string list, char sep)
        {
            var items = list.Split(sep).Where(x => x != "").ToList();
            return items.Count == 0 || items.Contains(value);
        }

        /// <summary>min &lt;= n &lt;= max, each bound only when it is a number.</summary>
        private static bool Between(double n, string min, string max)
        {
            return (!double.TryParse(min, NumberStyles.Float, Inv, out double lo) || n >= lo) && (!double.TryParse(max, NumberStyles.Float, Inv, out double hi) || n <= hi);
        }

        /// <summary>만원 as Naver writes it: 245000 → "24억 5,000", 30000 → "3억", 5000 → "5,000".</summary>
        private static string Price(int man)
        {
            string rest = (man % 10000).ToString("#,0", Inv);
            return man >= 10000 ? (man / 10000) + "억" + (man % 10000 > 0 ? " " + rest : "") : rest;
        }

        /// <summary>Room, bath and floor tags the filters send (TOWBATH as the popup spells it).</summary>
        private static string DerivedTags(Rec a)
        {
            string[] rb = a["rb"].Split('/'), fl = a["floor"].Split('/');
            var tags = new List<string>();
            int rooms = int.Parse(rb[0]), baths = int.Parse(rb[1]);
            if (rooms > 0) tags.Add(new[] { "ONEROOM", "TWOROOM", "THREEROOM", "FOURROOM" }[Math.Min(rooms, 4) - 1]);
            if (baths > 0) tags.Add(new[] { "ONEBATH", "TOWBATH", "THREEBATH", "FOURBATH" }[Math.Min(baths, 4) - 1]);
            tags.Add(fl[0].StartsWith("B") ? "UNDERFLOOR" : fl[0] == "1" ? "ONEFLOOR" : "UPPERFLOOR");
            return string.Join(":", tags);
        }

        /// <summary>"서울특별시 강남구 역삼동" for a lvl-3 area code.</summary>
        private string AreaName(string cd)
        {
            Rec d = areas[cd], s = areas[d["parentac"]];
            return areas[s["parentac"]]["areanm"] + " " + s["areanm"] + " " + d["areanm"];
        }

        /// <summary>A point near the area's centre, the same for the same seed (complex or address).</summary>
        private (double lat, double lon) Point(string area, string seed)
        {
            long h = long.Parse(Regex.Replace(seed, @"\D", "")) % 1000;
            // The coordinates are made up from the seed's digits around the area's centre. With a
            // seed ending in 123, h is 123, which gives a latitude offset of (123 % 17 - 8) *
            // 0.0004 and a longitude offset of (123 % 31 - 15) * 0.0004. The real services give
            // each complex or listing its recorded location instead.
            return (Math.Round(areas[area].Num("lat") + (h % 17 - 8) * 0.0004, 7), Math.Round(areas[area].Num("lon") + (h % 31 - 15) * 0.0004, 7));
        }

        /// <summary>The display names of a listing's tags (room, bath and feature tags).</summary>
        private List<string> TagNames(Rec a) => a["tagset"].Split(':').Where(t => codes.ContainsKey("tag:" + t)).Select(t => codes["tag:" + t]).ToList();

        private Rec Realtor(Rec a) => realtors.TryGetValue(a["realtor"], out Rec x) ? x : null;
        #endregion

        #region Naver
        private object ComplexSummary(Complex c)
        {
            var arts = naver.Where(a => a["cx"] == c.no).ToList();
            return new
            {
                complexNo = c.no, complexName = c.name, cortarNo = c.area, realEstateTypeCode = c.type, realEstateTypeName = codes["kind:" + c.type],
                detailAddress = c.addr, totalHouseholdCount = c.households, totalBuildingCount = c.dongs, useApproveYmd = c.approve,
                dealCount = arts.Count(a => a["trade"] == "A1"), leaseCount = arts.Count(a => a["trade"] == "B1"), rentCount = arts.Count(a => a["trade"] == "B2"),
                cortarAddress = AreaName(c.area),
            };
        }

        private object ComplexDetail(Request r, Match m)
        {
            Complex c = complexes.FirstOrDefault(x => x.no == m.Groups[1].Value);
            if (c == null) return Reply.Json(new { error = "not found" }, 404);
            var pt = Point(c.area, c.no);
            // The parking figures are derived rather than recorded: a parking count of households
            // * 6 / 5 and 1.2 per household for every complex, where the real service returns each
            // complex's own values.
            return new
            {
                complexDetail = new
                {
                    complexNo = c.no, complexName = c.name, cortarNo = c.area, realEstateTypeCode = c.type, realEstateTypeName = codes["kind:" + c.type],
                    detailAddress = c.addr, address = AreaName(c.area) + " " + c.addr.Split(' ').Last(), latitude = pt.lat, longitude = pt.lon,
                    totalHouseholdCount = c.households, highFloor = c.high, lowFloor = c.low, useApproveYmd = c.approve, totalDongCount = c.dongs,
                    minSupplyArea = c.pyeongs.Min(p => p.supply), maxSupplyArea = c.pyeongs.Max(p => p.supply),
                    batlRatio = c.batl, btlRatio = c.btl, parkingPossibleCount = c.households * 6 / 5, parkingCountByHousehold = 1.2,
                    constructionCompanyName = c.builder, pyoengNames = string.Join(", ", c.pyeongs.Select(p => p.name)),
                },
                complexPyeongDetailList = c.pyeongs.Select(p => new
                {
                    pyeongNo = p.no, supplyAreaDouble = p.supply, supplyArea = p.supply.ToString(Inv), pyeongName = p.name, supplyPyeong = p.py, pyeongName2 = p.py,
                    exclusiveArea = p.excl.ToString(Inv), exclusivePyeong = Math.Round(p.excl / 3.3058, 2).ToString(Inv), householdCountByPyeong = p.hh,
                    realEstateTypeCode = c.type, exclusiveRate = Math.Round(p.excl * 100 / p.supply).ToString(Inv), roomCnt = p.rooms, bathroomCnt = p.baths,
                }),
            };
        }

        /// <summary>Listings offered at the same address as a (a's group), a first; none for null.</summary>
        private IEnumerable<Rec> SameAddress(Rec a) => a == null ? new Rec[0] : naver.Where(x => x["rep"] == a["rep"]).OrderBy(x => x != a);

        /// <summary>N3/N4: filters of the popup, one row per address group, order, 20 a page.</summary>
        private object ArticlePage(Request r, IEnumerable<Rec> pool)
        {
            var tags = r["tag"].Split(':').Where(t => t != "").ToList();
            var list = pool.Where(a => In(a["type"], r["realEstateType"], ':') && In(a["trade"], r["tradeType"], ':')
                                       && tags.All(t => a["tagset"].Split(':').Contains(t))
                                       && Between(a.Int("price"), r["priceMin"], r["priceMax"])
                                       && (a["trade"] != "B2" || Between(a.Int("rent"), r["rentPriceMin"], r["rentPriceMax"]))
                                       && Between(a.Num("supply"), r["areaMin"], r["areaMax"]));
            list = r["order"] == "prc" ? list.OrderBy(a => a.Int("price")).ThenBy(a => a["no"]) : list.OrderByDescending(a => a["ymd"]).ThenByDescending(a => a["no"]);
            var rows = list.GroupBy(a => a["rep"]).Select(g => g.First()).ToList();
            int page = Math.Max(1, int.TryParse(r["page"], out int n) ? n : 1);
            // nonMapExposedIncluded is always false here, and mapExposedCount counts address
            // groups after the popup's filters.
            return new
            {
                isMoreData = rows.Count > page * NaverPageSize,
                articleList = rows.Skip((page - 1) * NaverPageSize).Take(NaverPageSize).Select(Article),
                mapExposedCount = rows.Count,
                nonMapExposedIncluded = false,
            };
        }

        /// <summary>An ArticleList record (also the articleAddition of its detail).</summary>
        private object Article(Rec a)
        {
            Rec rt = Realtor(a);
            var same = naver.Where(x => x["rep"] == a["rep"]).ToList();
            var prices = same.Where(x => x["trade"] == a["trade"]).Select(x => x.Int("price")).ToList();
            var pt = Point(a["area"], a["cx"] != "" ? a["cx"] : a["rep"]);
            // articleStatus is fixed at "R0" and priceChangeState at "SAME" for every listing, so
            // no price change is ever reported. virtualAddressYn is fixed at "N" and
            // isLocationShow at true, whatever the listing.
            return new
            {
                articleNo = a["no"], articleName = a["name"], articleStatus = "R0",
                realEstateTypeCode = a["type"], realEstateTypeName = codes["kind:" + a["type"]], articleRealEstateTypeCode = a["type"], articleRealEstateTypeName = codes["kind:" + a["type"]],
                tradeTypeCode = a["trade"], tradeTypeName = codes["trade:" + a["trade"]], verificationTypeCode = a["ver"], floorInfo = a["floor"],
                rentPrc = a["trade"] == "B2" ? a["rent"] : null, priceChangeState = "SAME", dealOrWarrantPrc = Price(a.Int("price")),
                areaName = a["areaName"], area1 = (int)Math.Round(a.Num("supply")), area2 = (int)Math.Round(a.Num("excl")), direction = a["dir"],
                articleConfirmYmd = a["ymd"], articleFeatureDesc = a["desc"],
                tagList = TagNames(a),
                buildingName = a["bldg"] != "" ? a["bldg"] : a["name"],
                sameAddrCnt = same.Count, sameAddrDirectCnt = same.Count(x => Realtor(x) == null), sameAddrMaxPrc = Price(prices.Max()), sameAddrMinPrc = Price(prices.Min()),
                latitude = pt.lat.ToString(Inv), longitude = pt.lon.ToString(Inv), isLocationShow = true,
                realtorName = rt?["name"], realtorId = rt?["id"], isDirectTrade = rt == null, isComplex = a["cx"] != "",
                detailAddress = a["addr"], virtualAddressYn = "N",
                cortarNo = a["area"], complexNo = a["cx"] != "" ? a["cx"] : null, representativeArticleNo = a["rep"],
            };
        }

        /// <summary>N6: ArticleDetailData; every section the client reads is present.</summary>
        private object ArticleDetail(Request r, Match m)
        {
            Rec a = naver.FirstOrDefault(x => x["no"] == m.Groups[1].Value);
            if (a == null) return Reply.Json(new { error = "not found" }, 404);
            Complex c = complexes.FirstOrDefault(x => x.no == a["cx"]);
            Rec rt = Realtor(a);
            var pt = Point(a["area"], a["cx"] != "" ? a["cx"] : a["rep"]);
                        bool parking = c != null || a["tags"].Contains("PARKINGYN");
            double supply = a.Num("supply"), excl = a.Num("excl");
            // For any listing in a complex, the heating method, heating fuel and parking per
            // household are the same fixed strings, and the parking count is again households * 6
            // / 5. The real service gives each complex's own values for these.
            return new
            {
                articleDetail = new
                {
                    articleNo = a["no"], articleName = a["name"], articleSubName = a["bldg"], cortarNo = a["area"], exposeStartYMD = a["ymd"], articleConfirmYMD = a["ymd"],
                    aptName = c?.name, aptHeatMethodTypeName = c == null ? null : "개별난방", aptHeatFuelTypeName = c == null ? null : "도시가스",
                    aptParkingCount = c == null ? null : (c.households * 6 / 5).ToString(), aptParkingCountPerHousehold = c == null ? null : "1.2",
                    aptHouseholdCount = c?.households.ToString(), aptConstructionCompanyName = c?.builder, aptUseApproveYmd = c?.approve, totalDongCount = c?.dongs ?? 0,
                    articleStatusCode = "R0", realestateTypeCode = a["type"], realestateTypeName = codes["kind:" + a["type"]],
                    tradeTypeCode = a["trade"], tradeTypeName = codes["trade:" + a["trade"]], verificationTypeCode = a["ver"], directTradeYN = rt == null ? "Y" : "N",
                    latitude = pt.lat.ToString(Inv), longitude = pt.lon.ToString(Inv), realtorId = rt?["id"],
                    detailAddress = a["addr"], etcAddress = "", exposureAddress = AreaName(a["area"]),
                    roomCount = a["rb"].Split('/')[0], bathroomCount = a["rb"].Split('/')[1], monthlyManagementCost = a.Int("manage") * 10000,
                    articleFeatureDescription = a["desc"],
                    detailDescription = a["name"] + " " + a["bldg"] + " " + codes["kind:" + a["type"]] + " " + codes["trade:" + a["trade"]] + " 매물입니다. " + a["desc"],
                    parkingCount = parking ? 1 : 0, parkingPerHouseholdCount = c == null ? null : "1.2", parkingPossibleYN = parking ? "Y" : "N",
                    tagList = TagNames(a), isComplex = c != null,
                },
                articleAddition = Article(a),
                articleFloor = new { correspondingFloorCount = a["floor"].Split('/')[0], totalFloorCount = a["floor"].Split('/')[1] },
                articlePrice = new
                {
                    rentPrice = a["trade"] == "B2" ? a.Int("rent") : 0, dealPrice = a["trade"] == "A1" ? a.Int("price") : 0, warrantPrice = a["trade"] == "A1" ? 0 : a.Int("price"),
                    priceBySpace = Math.Round(a.Int("price") / (supply / 3.3058), 1),
                },
                articleRealtor = rt == null ? (object)new { } : new
                {
                    realtorId = rt["id"], realtorName = rt["name"], representativeName = rt["rep"], address = rt["address"], establishRegistrationNo = rt["regno"],
                    representativeTelNo = rt["tel"], cellPhoneNo = rt["cell"], cortarNo = a["area"],
                },
                articleSpace = new { supplySpace = supply, exclusiveSpace = excl, exclusiveRate = Math.Round(excl * 100 / supply).ToString(Inv) },
            };
        }

        /// <summary>The page an Excel sheet links to: Excel.html?articleNo.</summary>
        private object ExcelPage(Request r, Match m)
        {
            Rec a = naver.FirstOrDefault(x => x["no"] == r.RawQuery);
            if (a == null) return new Reply { Status = 404, ContentType = "text/plain", Body = new byte[0] };
            string line = string.Join(" · ", new[] { codes["kind:" + a["type"]], codes["trade:" + a["trade"]], Price(a.Int("price")) + (a["trade"] == "B2" ? "/" + a["rent"] : ""), a["supply"] + "㎡", a["floor"] + "층", Realtor(a)?["name"] ?? "" });
            return Reply.Html("<html><head><meta charset=\"utf-8\"><title>" + a["no"] + "</title></head><body><h2>" + SecurityElement.Escape(a["name"] + " " + a["bldg"]) + "</h2><p>"
                + SecurityElement.Escape(line) + "</p><p>" + SecurityElement.Escape(a["addr"] != "" ? a["addr"] : AreaName(a["area"])) + "</p><p>" + SecurityElement.Escape(a["desc"]) + "</p></body></html>");
        }
        #endregion

        #region KB
        private object KBComplex(Complex c)
        {
            var pt = Point(c.area, c.no);
            string kind = c.type == "JGC" ? "41" : "01";
            return new
            {
                단지기본일련번호 = c.kb, 물건식별자 = "C" + c.kb, 단지명 = c.name, 법정동코드 = c.area, 매물종별구분 = kind, 매물종별구분명 = codes["kbkind:" + kind],
                재건축여부 = c.type == "JGC" ? "1" : "0", wgs84위도 = pt.lat.ToString(Inv), wgs84경도 = pt.lon.ToString(Inv),
            };
        }

        private IEnumerable<Rec> Cluster(Rec p) => kb.Where(x => x["cluster"] == p["cluster"]).OrderBy(x => x != p);

        private static object KBEnvelope(object data) => new { dataHeader = Header, dataBody = new { data, resultCode = 11000 } };

        /// <summary>K2: properties of the area (and complex), kinds and trade types, sorted and paged.</summary>
        private object PropertyPage(Request r, Match m)
        {
            var list = kb.Where(p => p["area"] == r["법정동코드"] && (r["단지기본일련번호"] == "" || p["cx"] == r["단지기본일련번호"])
                                    && In(p["kind"], r["물건종류"], ',') && In(p["trade"], r["매물거래구분"], ','));
            list = r["정렬타입"] == "prc" ? list.OrderBy(p => p.Int("price")).ThenBy(p => p["no"]) : list.OrderByDescending(p => p["ymd"]).ThenByDescending(p => p["no"]);
            int page = Math.Max(1, int.TryParse(r["페이지번호"], out int n) ? n : 1), size = int.TryParse(r["페이지목록수"], out int s) && s > 0 ? s : 20;
            return KBEnvelope(PropertyData(list.ToList(), page, size));
        }

        private object PropertyData(List<Rec> list, int page, int size)
        {
            return new
            {
                페이지번호 = page, 페이지개수 = (list.Count + size - 1) / size, 페이지목록수 = size, 총매물건수 = list.Count, 총조회수 = list.Count,
                미중복총건수 = list.Select(p => p["cluster"]).Distinct().Count(),
                propertyList = list.Skip((page - 1) * size).Take(size).Select(Property).ToList(),
            };
        }

        /// <summary>One property; one shape serves AptSalePropertyList and OfficeSalePropertyList.</summary>
        private object Property(Rec p)
        {
            Rec rt = Realtor(p);
            Rec d = areas[p["area"]], s = areas[d["parentac"]];
            string trade = p["trade"];
            int? price = p.Int("price");
            var pt = Point(p["area"], p["cx"] != "" ? p["cx"] : p["no"]);
            return new
            {
                매물일련번호 = p.Int("no"), 법정동코드 = p["area"], 단지기본일련번호 = p["cx"] == "" ? (int?)null : p.Int("cx"),
                단지명 = p["complexName"] == "" ? null : p["complexName"], 매물명 = p["name"],
                매물종별구분 = p["kind"], 매물종별구분명 = codes["kbkind:" + p["kind"]], 매물거래구분 = trade, 매물거래구분명 = codes["kbtrade:" + trade],
                매매가 = trade == "1" ? price : null, 전세가 = trade == "2" ? price : null, 월세보증금 = trade == "3" ? price : null, 월세가 = trade == "3" ? p.Int("rent") : (int?)null,
                공급면적 = p["supply"], 전용면적 = p.Int("excl"), 해당층수 = p["floor"], 총층수 = p.Int("total"),
                건물동명 = p["dong"], 건물호명 = p["ho"] == "" ? null : p["ho"],
                등록년월일 = p["ymd"], 매물확인년월일 = p["ymd"], 특징광고내용 = p["desc"], 클러스터식별자 = p["cluster"],
                중개업소명 = rt?["name"], 중개업소대표자명 = rt?["rep"], 중개업소전화번호 = rt?["tel"], 중개업소대표자휴대폰번호 = rt?["cell"], 중개업소주소 = rt?["address"],
                읍면동명 = d["areanm"], 시군구주소 = areas[s["parentac"]]["areanm"] + " " + s["areanm"], 상세번지내용 = p["jibun"],
                wgs84위도 = pt.lat.ToString(Inv), wgs84경도 = pt.lon.ToString(Inv), 중복개수 = kb.Count(x => x["cluster"] == p["cluster"]) - 1,
            };
        }
        #endregion
    }
}
