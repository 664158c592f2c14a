// Stand-in for the register-document service (address search and issue) and the map portal's place
// search, answering from serverdata\docs.txt and places.txt. An issued document is a one-page PDF
// made from the order (document code, file name, order number, the option's addresses as its
// title), kept for this server run and served under /Doc/Files/. An order is paid with a user's
// Cashgate numbers (users.json); other numbers are refused.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;

namespace StandInServer
{
    public partial class Server
    {
        /// <summary>
        /// LoadDocs reads both tables and registers four routes, and the Server's gate lock around
        /// each handler serialises all access to them and to the issued map. Both searches keep a
        /// record only if every word of the query appears in its joined fields, so an empty query
        /// matches nothing. DocIssue checks the three pay numbers against users, then builds one
        /// PDF per order code and stores it in issued under the cleaned file name plus the code. A
        /// later issue with the same name and code replaces it, and the GET /Doc/Files route serves
        /// it or answers 404. PlaceSearch sorts by a flat approximation in meters only when coord
        /// parses as two numbers.
        /// </summary>
        private List<Rec> docs, places;
        private readonly Dictionary<string, byte[]> issued = new Dictionary<string, byte[]>();

        private void LoadDocs()
        {
            docs = Table("docs.txt");
            places = Table("places.txt");
            Route("POST", "/Doc/GetDocSearch", DocSearch);
            Route("POST", "/Doc/SetDocIssue", DocIssue);
            Route("GET", @"/Doc/Files/([\w.-]+)", (r, m) => issued.TryGetValue(m.Groups[1].Value, out byte[] pdf)
                ? new Reply { ContentType = "application/pdf", Body = pdf } : new Reply { Status = 404, Body = new byte[0] });
            Route("GET", "/api/search", PlaceSearch);
        }

        /// <summary>The words of a search text; a listing's address comes as "[name dong] address".</summary>
        private static string[] Words(string text) => text.Split(new[] { ' ', '[', ']' }, StringSplitOptions.RemoveEmptyEntries);

        /// <summary>SaleDocData: the properties whose lot or road address holds every word of swrd.</summary>
        private object DocSearch(Request r, Match m)
        {
            string[] words = Words((string)JObject.Parse(r["websquare_param"])["swrd"] ?? "");
            var rows = docs.Where(d => words.Length > 0 && words.All(w => (d["jibun"] + " " + d["road"]).Contains(w))).ToList();
            return new
            {
                paginationInfo = new { currentPageNo = 1, recordCountPerPage = 1000, totalRecordCount = rows.Count, totalPageCount = 1 },
                dataList = rows.Select(d => new { pin = d["pin"], real_cls_cd = d["kind"], real_indi_cont = d["jibun"], rd_addr = d["road"], lot_no = d["lot"], buld_name = d["buld"], buld_no_room = d["room"] }),
            };
        }

        /// <summary>DocPDFData: one PDF per code of INFO.OrderDoc, named FileName_code.pdf.</summary>
        private object DocIssue(Request r, Match m)
        {
            JObject info = JObject.Parse(r["INFO"]);
            string order = DateTime.Now.ToString("yyyyMMddHHmmssfff");
            if (!users.Any(u => u.CashgateNum1 == (string)info["PayNumber1"] && u.CashgateNum2 == (string)info["PayNumber2"] && u.CashgatePw == (string)info["PayNumber3"]))
                return new { Order = order, Err = new { ErrCode = "E01", ErrMsg = "캐시게이트 결제 정보가 맞지 않습니다." } };

            var codes = info["OrderDoc"].Select(c => (string)c).ToList();
            string name = Regex.Replace((string)info["FileName"] ?? "", @"[^\w-]", "_");
            var pages = new List<string>();
            foreach (string code in codes)
            {
                var option = r["Option" + code] == "" ? new JObject() : JObject.Parse(r["Option" + code]);
                string address = string.Join(" ", option.Properties().Where(p => p.Name.StartsWith("Address") && p.Value.Type == JTokenType.String).Select(p => (string)p.Value));
                string file = name + "_" + code + ".pdf";
                issued[file] = Pdf(address, "Document " + code, "File " + name, "Order " + order, "Issued " + DateTime.Now.ToString("yyyy-MM-dd HH:mm"));
                pages.Add("http://" + r.Host + "/Doc/Files/" + file);
            }
            return new { Order = order, Info = new { OrderDoc = codes }, Result = new { DocPage = pages, Status = pages.Select(p => "발급완료"), Complete = "Y" } };
        }

        /// <summary>A one-page PDF: the lines (ASCII) in Helvetica, the title (any text) in its document information.</summary>
        private static byte[] Pdf(string title, params string[] lines)
        {
            string text = "BT /F1 14 Tf 50 780 Td " + string.Concat(lines.Select(l => "(" + Regex.Replace(l, @"[()\\]", @"\$0") + ") Tj 0 -22 Td ")) + "ET";
            string[] objects =
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 4 0 R >> >> /Contents 5 0 R >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>",
                "<< /Length " + text.Length + " >>\nstream\n" + text + "\nendstream",
                "<< /Title <FEFF" + BitConverter.ToString(Encoding.BigEndianUnicode.GetBytes(title)).Replace("-", "") + "> >>",
            };
            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (int i = 0; i < objects.Length; i++)
            {
                offsets.Add(pdf.Length);
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n");
            }
            int xref = pdf.Length;
            pdf.Append("xref\n0 ").Append(objects.Length + 1).Append("\n0000000000 65535 f \n");
            foreach (int o in offsets) pdf.Append(o.ToString("D10")).Append(" 00000 n \n");
            pdf.Append("trailer\n<< /Size ").Append(objects.Length + 1).Append(" /Root 1 0 R /Info 6 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            return Encoding.ASCII.GetBytes(pdf.ToString());
        }

        /// <summary>The places holding every word of query in name, category or address; with coord
        /// ("longitude,latitude") nearest first, with their distance.</summary>
        private object PlaceSearch(Request r, Match m)
        {
            string[] words = Words(r["query"]), at = r["coord"].Split(',');
            double lon = 0, lat = 0;
            bool near = at.Length == 2 && double.TryParse(at[0], System.Globalization.NumberStyles.Float, Inv, out lon) && double.TryParse(at[1], System.Globalization.NumberStyles.Float, Inv, out lat);
            var found = places.Where(p => words.Length > 0 && words.All(w => (p["name"] + " " + p["category"] + " " + p["address"]).Contains(w)))
                              .Select(p => new { p, d = near ? Meters(lon, lat, p.Num("x"), p.Num("y")) : 0 }).OrderBy(x => x.d).ToList();
            return new
            {
                result = new
                {
                    type = "place",
                    place = new
                    {
                        page = 1,
                        totalCount = found.Count,
                        list = found.Select((x, i) => new
                        {
                            index = i.ToString(), rank = (i + 1).ToString(), id = x.p["id"], name = x.p["name"], tel = x.p["tel"], category = x.p["category"].Split(','),
                            address = x.p["address"], roadAddress = x.p["road"], abbrAddress = x.p["abbr"], x = x.p["x"], y = x.p["y"], bizhourInfo = x.p["bizhour"],
                            distance = !near ? "" : x.d < 1000 ? Math.Round(x.d) + "m" : (x.d / 1000).ToString("0.0", Inv) + "km",
                        }),
                    },
                },
            };
        }

        private static double Meters(double lon1, double lat1, double lon2, double lat2)
        {
            double dx = (lon2 - lon1) * 111320 * Math.Cos(lat1 * Math.PI / 180), dy = (lat2 - lat1) * 110540;
            return Math.Sqrt(dx * dx + dy * dy);
        }
    }
}
