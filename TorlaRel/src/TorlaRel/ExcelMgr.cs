/*
 * Builds Excel workbooks of property listings through Excel interop. ExcelCreate stores the
 * complex and listing inputs, then picks the apartment or villa export by sale type.
 * FavoriExcelCreate exports a listing list and a detail list handed to the second constructor. The
 * apartment and villa paths read the column layout and cached listing details from the local
 * store, fetch any missing detail from the portal, and write that JSON back. Each path fills one
 * object grid, writes a title, header, data and links to a new sheet, saves it under the user's
 * Personal folder and reports progress through two events.
 */
using App.RalriTec;
using App.NorbeRex;
using App.GaltaFen;
using Microsoft.Office.Interop.Excel;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Security.Policy;
using System.Text;
using DataTable = System.Data.DataTable;

namespace TorlaRel
{
    /// <summary>
    /// The Excel application, workbook and sheet live in fields, so each export's build section and
    /// its later finalize section share them; a second export on the same instance replaces all
    /// three.
    /// </summary>
    public class ExcelMgr : ClassDispose
    {
        //ver1.0.3.6
        public delegate void ExcelCollectorCount(int iCount);
        public delegate void ExcelCollectorStatus(string sMsg);

        /// <summary>
        /// Raised once per listing with its 1-based position, so a list of 250 listings ends with
        /// 250.
        /// </summary>
        public event ExcelCollectorCount OnCollectorCount;
        /// <summary>
        /// Receives the start message and the finish message of each export.
        /// </summary>
        public event ExcelCollectorStatus OnCollectorMessage;

        /// <summary>
        /// These are fields rather than locals because the finalize code runs after the using block
        /// that creates them.
        /// </summary>
        private Application appExcel = null;
        private Workbook workbook = null;
        private Worksheet wSheet = null;

        /// <summary>
        /// Set by ExcelCreate. ComplexNo goes into the complex request path, and ComplexNM becomes
        /// the sheet name, the title prefix and the file-name prefix.
        /// </summary>
        public string ComplexNo { get; set; }
        public string ComplexNM { get; set; }
        public string AreaDetail { get; set; }
        /// <summary>
        /// Full path of the last saved workbook, set just before SaveAs, so callers read it after
        /// an export returns.
        /// </summary>
        public string FileDirName { get; set; }
        public string webSiteUrl { get; set; }

        /// <summary>
        /// Chooses the export path in ExcelCreate and, as text, keys the column layout and the
        /// cached listings in the local store.
        /// </summary>
        public EnumSaleType enumSale {  get; set; }
        /// <summary>
        /// Filled by the apartment path from the portal; while it is null, the complex-level keys
        /// in GetAPTArticleDataFind leave their cells empty.
        /// </summary>
        public AptComplexData complexData { get; set; }
        public List<ArticleList> articleList { get; set; }
        /// <summary>
        /// FavoriExcelCreate reads this by index alongside articleList, so item h of each list must
        /// describe the same listing.
        /// </summary>
        public List<ArticleDetailData> aptExcelData { get; set; }

        /// <summary>
        /// Used together with ExcelCreate; the sale type fixed here decides which export runs.
        /// </summary>
        public ExcelMgr(EnumSaleType _enumSale)
        {
            webSiteUrl = ConfigurationManager.AppSettings["WebDownLoadUrl"];
            this.enumSale = _enumSale;
        }
        /// <summary>
        /// ver1.0.4.1 엑셀 다운 로드 생성함수 일경우
        /// </summary>
        public ExcelMgr(List<ArticleList> _articleList, List<ArticleDetailData> _articleDetailData)
        {
            // The favorites constructor leaves enumSale at its default, which is harmless because
            // FavoriExcelCreate uses a fixed layout key and never reads it.
            webSiteUrl = ConfigurationManager.AppSettings["WebDownLoadUrl"];

            // Fixed name that serves as the sheet name, the title prefix and the file prefix of
            // the favorites export.
            ComplexNM = "즐겨찾기";
            this.articleList = _articleList;
            this.aptExcelData = _articleDetailData;
        }

        //ver1.0.4.3 동적으로 바인딩 
        public void ExcelCreate(string _complexNo, string _complexNm, string _areaDetail, List<ArticleList> _articleList)
        {

            // The export methods take no arguments and read these properties, so all four must be
            // stored before the switch below.
            ComplexNo = _complexNo;
            ComplexNM = _complexNm;
            AreaDetail = _areaDetail;
            articleList = _articleList;

            // Only SaleAPT takes the apartment layout. Every other sale type goes to the
            // villa export, which also saves cached details in batches during the loop.
            switch (enumSale)
            {
                case EnumSaleType.SaleAPT:
                    AptExcelCreate();
                    break;

                default:
                    VLExcelCreate();
                    break;
            }

        }
        /// <summary>
        /// ver1.0.3.6 아파트 엑셀 생성
        /// </summary>
        public void AptExcelCreate()
        {
            #region [VARIABLE]
            DataTable tbExcelConfig = new DataTable();
            DataTable tbArticleData = new DataTable();

            ExcelStatusMsg("엑셀 생성중...");
            #endregion

            #region [아파트 엑셀로]

            // The local store and the portal client are disposed at the end of this block.
            // Anything that runs after the block must not depend on them still being open.
            using (LiteDAL biz = new LiteDAL())
            using (WebManager wm = WebManager.Init("https://new.land.naver.com"))
            {
                #region [ 복합단지 정보 ]
                // Blocks on the request through .Result. The complex data is fetched once per
                // export and shared by every row's complex-level cells. If the request fails, the
                // export ends before Excel is started.
                complexData = wm.GetSendAsync<AptComplexData>(@"/api/complexes/" + ComplexNo + "?sameAddressGroup=true").Result;
                #endregion


                #region [ 엑셀 설정 데이터 조회]


                // Each config row is one sheet column: CellKey picks the value in
                // GetAPTArticleDataFind, and CellName becomes the header text.
                tbExcelConfig = biz.GetExcelConfig(enumSale.ToString());
                // Cached rows for the listed articles; a row whose detail column is empty is
                // treated as missing below.
                tbArticleData = biz.GetArticleDataSelect(enumSale.ToString(), articleList);

                // The grid is listings by columns, matching the sheet's data block one to one: 4
                // listings and 6 config rows give a 4x6 array written to A3:F6.
                object[,] objLists = new object[articleList.Count, tbExcelConfig.Rows.Count];

                object[] column = new object[tbExcelConfig.Rows.Count];

                StringBuilder sb = new StringBuilder();
                // Maps each @DetailN parameter name to its JSON. N is the loop index, so names
                // never repeat within one export and Add never meets an existing key.
                Dictionary<string, string> dicDetail = new Dictionary<string, string>();

                ArticleDetailData adData = null;

                for (int h = 0; h < articleList.Count; h++)
                {
                    #region [로컬 디비에 매물번호가 없으면 검색한다]

                    // A DataTable filter expression with the number in single quotes; only the
                    // first match is used.
                    DataRow[] rows = tbArticleData.Select("ArticleNo = '" + articleList[h].articleNo + "'");

                    // DBNull.ToString() returns an empty string, so a null detail column also
                    // triggers a fresh fetch.
                    if (rows == null || rows.Length == 0 || rows[0]["ArticleDetailData"].ToString() == string.Empty)
                    {
                        // The query carries an empty complexNo value. The fetched detail fills
                        // this row right away, even though it is saved only later.
                        adData = wm.GetSendAsync<ArticleDetailData>(@"/api/articles/" + articleList[h].articleNo + "?complexNo=").Result;
                        // The JSON goes in as a parameter, so the cached text is what the portal
                        // returned.
                        sb.Append("UPDATE tbarticle SET " + " ArticleDetailData=@Detail" + h
                            + " WHERE ArticleNo='" + SqlQuote(articleList[h].articleNo) + "'; ");
                        dicDetail.Add("Detail" + h, JsonConvert.SerializeObject(adData));
                    }
                    else
                    {
                        // The cached text is JSON written by an earlier export through the
                        // parameterised UPDATE, so it deserializes back into the same type.
                        adData = JsonConvert.DeserializeObject<ArticleDetailData>(rows[0]["ArticleDetailData"].ToString());
                    }

                    #endregion


                    //ver1.0.3.9  엑셀 설정 데이터 
                    for (int i = 0; i < tbExcelConfig.Rows.Count; i++)
                        objLists[h, i] = GetAPTArticleDataFind(tbExcelConfig.Rows[i]["CellKey"].ToString(), adData, articleList[h]);

                    // Reports progress only after every column of this row is filled.
                    ExcelStatusCount(h + 1);
                }

                #endregion


                #region [ 엑셀 생성 ]

                //ver1.0.3.9 엑셀 내보내기

                appExcel = new Application();
                // Excel starts only after all listings are gathered, so the slow portal fetches
                // happen before any Excel instance exists.
                workbook = appExcel.Workbooks.Add();
                wSheet = workbook.Worksheets.Add();
                // Excel rejects sheet names longer than 31 characters or containing characters
                // such as / or ?, so ComplexNM must meet those rules.
                wSheet.Name = ComplexNM;

                // The title spans row 1 across as many columns as there are config rows; for
                // example, 6 rows merge A1:F1.
                Range Rg1 = wSheet.Range[wSheet.Cells[1, 1], wSheet.Cells[1, tbExcelConfig.Rows.Count]];
                Rg1.Merge();
                Rg1.Value = ComplexNM + " 매물 정보 리스트";
                Rg1.Font.Name = "맑은고딕";
                Rg1.Font.Bold = true;
                Rg1.Font.Size = 20;
                Rg1.Font.Color = Color.FromArgb(51, 182, 51);
                Rg1.HorizontalAlignment = XlHAlign.xlHAlignCenter; //가로 정렬
                Rg1.VerticalAlignment = XlVAlign.xlVAlignCenter; //세로 정렬

                for (int h = 0; h < tbExcelConfig.Rows.Count; h++)
                {
                    column[h] = tbExcelConfig.Rows[h]["CellName"].ToString();
                }

                // The header row comes from one array assignment, and then AutoFilter on that row
                // shows the filter dropdowns.
                wSheet.Range[wSheet.Cells[2, 1], wSheet.Cells[2, tbExcelConfig.Rows.Count]].Value = column;
                wSheet.Range[wSheet.Cells[2, 1], wSheet.Cells[2, tbExcelConfig.Rows.Count]].HorizontalAlignment = XlHAlign.xlHAlignCenter; //가로 정렬
                wSheet.Range[wSheet.Cells[2, 1], wSheet.Cells[2, tbExcelConfig.Rows.Count]].AutoFilter(1, Type.Missing, XlAutoFilterOperator.xlAnd, Type.Missing, true);

                // Assigning the 2-D array to a range of the same shape writes every data cell in
                // one COM call instead of one call per cell.
                wSheet.Range[wSheet.Cells[3, 1], wSheet.Cells[articleList.Count + 2, tbExcelConfig.Rows.Count]].Value = objLists;
                wSheet.Range[wSheet.Cells[3, 1], wSheet.Cells[articleList.Count + 2, tbExcelConfig.Rows.Count]].RowHeight = 50;

                // Links go on column A of each data row. The row is h+3 because data starts on row
                // 3, and the address ends with the listing number as its query string.
                for (int h = 0; h < articleList.Count; h++)
                {
                    //ver1.0.3.8 HyperLink
                    wSheet.Hyperlinks.Add(wSheet.Range["A" + (h + 3).ToString()], @"http://" + webSiteUrl + "/Excel.html?" + articleList[h].articleNo, Type.Missing, Type.Missing, Type.Missing);
                }

                #endregion


                #region [ 데이터 갱신 ]

                // The queued UPDATEs are saved before the using block disposes biz.
                biz.SetArticleDataSave(sb.ToString(), dicDetail);

                #endregion

            } // end of using wm

            #endregion


            #region [엑셀 파일 마무리]

            // Only Excel objects are used from here on, not biz or wm. The borders cover the
            // title, header and data, which is rows 1 to count+2.
            Range fullRange = wSheet.Range[wSheet.Cells[1, 1], wSheet.Cells[articleList.Count + 2, tbExcelConfig.Rows.Count]];
            fullRange.Borders.LineStyle = XlLineStyle.xlContinuous;
            fullRange.Borders.Weight = XlBorderWeight.xlThin;

            // The timestamp has one-second resolution, so two exports with the same ComplexNM in
            // the same second would target one path.
            FileDirName = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + ComplexNM + "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".xlsx";

            wSheet.Columns.AutoFit();
            workbook.SaveAs(FileDirName, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, XlSaveAsAccessMode.xlNoChange, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            workbook.Close(Type.Missing, Type.Missing, Type.Missing);
            // Quit comes before the releases. ReleaseComObject drops the runtime's references, and
            // GC.Collect finalizes any remaining wrappers so the Excel process can exit.
            appExcel.Quit();

            System.Runtime.InteropServices.Marshal.ReleaseComObject(workbook);
            System.Runtime.InteropServices.Marshal.ReleaseComObject(appExcel);

            System.GC.Collect();

            ExcelStatusMsg("엑셀 완료");
            #endregion


        }


        /// <summary>
        /// Needs the second constructor. It reads articleList and aptExcelData in parallel and
        /// saves no details, so every detail must already be in aptExcelData.
        /// </summary>
        public void FavoriExcelCreate()
        {

            #region [VARIABLE]
            DataTable tbExcelConfig = new DataTable();

            ExcelStatusMsg("엑셀 생성중...");
            #endregion

            #region [아파트 엑셀로]

            using (LiteDAL biz = new LiteDAL())
            using (WebManager wm = WebManager.Init("https://new.land.naver.com"))
            {
             
                #region [ 엑셀 설정 데이터 조회]
                // Uses the fixed layout key Favori rather than the sale type.
                tbExcelConfig = biz.GetExcelConfig("Favori");

                object[,] objLists = new object[articleList.Count, tbExcelConfig.Rows.Count];

                object[] column = new object[tbExcelConfig.Rows.Count];


                // aptExcelData needs at least articleList.Count items or the index throws.
                // complexData is not fetched here, so complex-level cells fill only if it was set
                // beforehand.
                for (int h = 0; h < articleList.Count; h++)
                {
                    //ver1.0.3.9  엑셀 설정 데이터 
                    for (int i = 0; i < tbExcelConfig.Rows.Count; i++)
                        objLists[h, i] = GetAPTArticleDataFind(tbExcelConfig.Rows[i]["CellKey"].ToString(), aptExcelData[h], articleList[h]);

                    ExcelStatusCount(h + 1);
                }

                #endregion


                #region [ 엑셀 생성 ]

                //ver1.0.3.9 엑셀 내보내기

                appExcel = new Application();
                workbook = appExcel.Workbooks.Add();
                wSheet = workbook.Worksheets.Add();
                // Same sheet-name limits as the other exports; here the name is always the
                // constructor's fixed text.
                wSheet.Name = ComplexNM;

                Range Rg1 = wSheet.Range[wSheet.Cells[1, 1], wSheet.Cells[1, tbExcelConfig.Rows.Count]];
                Rg1.Merge();
                Rg1.Value = ComplexNM + " 매물 정보 리스트";
                Rg1.Font.Name = "맑은고딕";
                Rg1.Font.Bold = true;
                Rg1.Font.Size = 20;
                Rg1.Font.Color = Color.FromArgb(51, 182, 51);
                Rg1.HorizontalAlignment = XlHAlign.xlHAlignCenter; //가로 정렬
                Rg1.VerticalAlignment = XlVAlign.xlVAlignCenter; //세로 정렬

                for (int h = 0; h < tbExcelConfig.Rows.Count; h++)
                {
                    column[h] = tbExcelConfig.Rows[h]["CellName"].ToString();
                }

                wSheet.Range[wSheet.Cells[2, 1], wSheet.Cells[2, tbExcelConfig.Rows.Count]].Value = column;
                wSheet.Range[wSheet.Cells[2, 1], wSheet.Cells[2, tbExcelConfig.Rows.Count]].HorizontalAlignment = XlHAlign.xlHAlignCenter; //가로 정렬
                wSheet.Range[wSheet.Cells[2, 1], wSheet.Cells[2, tbExcelConfig.Rows.Count]].AutoFilter(1, Type.Missing, XlAutoFilterOperator.xlAnd, Type.Missing, true);

                wSheet.Range[wSheet.Cells[3, 1], wSheet.Cells[articleList.Count + 2, tbExcelConfig.Rows.Count]].Value = objLists;
                // Favorites rows are 30 high, while the other two exports use 50.
                wSheet.Range[wSheet.Cells[3, 1], wSheet.Cells[articleList.Count + 2, tbExcelConfig.Rows.Count]].RowHeight = 30;

                // In this layout the link goes on column B rather than column A.
                for (int h = 0; h < articleList.Count; h++)
                {
                    //ver1.0.4.3.3 HyperLink
                    wSheet.Hyperlinks.Add(wSheet.Range["B" + (h + 3).ToString()], @"http://" + webSiteUrl + "/Excel.html?" + articleList[h].articleNo, Type.Missing, Type.Missing, Type.Missing);
                }

                #endregion

            } // end of using wm

            #endregion


            #region [엑셀 파일 마무리]

            // Runs after the using block and relies only on the Excel fields set inside it.
            Range fullRange = wSheet.Range[wSheet.Cells[1, 1], wSheet.Cells[articleList.Count + 2, tbExcelConfig.Rows.Count]];
            fullRange.Borders.LineStyle = XlLineStyle.xlContinuous;
            fullRange.Borders.Weight = XlBorderWeight.xlThin;

            // Builds the same Personal-folder path as the other exports, from the fixed ComplexNM
            // and a timestamp.
            FileDirName = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + ComplexNM + "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".xlsx";

            wSheet.Columns.AutoFit();
            workbook.SaveAs(FileDirName, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, XlSaveAsAccessMode.xlNoChange, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            workbook.Close(Type.Missing, Type.Missing, Type.Missing);
            // The same quit, release and collect order as the apartment export, so the Excel
            // process can exit.
            appExcel.Quit();

            System.Runtime.InteropServices.Marshal.ReleaseComObject(workbook);
            System.Runtime.InteropServices.Marshal.ReleaseComObject(appExcel);

            System.GC.Collect();

            ExcelStatusMsg("엑셀 완료");
            #endregion


        }
        /// <summary>
        /// Turns one config key into the cell text for one listing. Any exception, such as a null
        /// section in the detail JSON, is swallowed and the cell stays empty, and an unknown key
        /// also gives an empty string. Keys match case-sensitively, so floorInfo, aptHeat and
        /// detailDescription must appear in the config with that exact casing.
        /// </summary>
        private string GetAPTArticleDataFind(string sKey, ArticleDetailData excelData, ArticleList articleData)
        {
            string objCell = string.Empty;
            try
            {
                //ver1.0.2.2 설정파일
                switch (sKey)
                {
                    case "complexnm":
                        objCell = excelData.articleDetail.articleName;
                        break;
                    case "dong":
                        objCell = excelData.articleAddition.buildingName;
                        break;
                    case "address":
                        // Only this key reads the list item rather than the detail data.
                        objCell = articleData.detailAddress;
                        break;
                    case "trade":
                        objCell = excelData.articleDetail.tradeTypeName;
                        break;
                    case "area1":
                        objCell = excelData.articleSpace.supplySpace.ToString();
                        break;
                    case "area2":
                        objCell = excelData.articleSpace.exclusiveSpace.ToString();
                        break;
                    case "excrate":
                        // An exclusiveRate of 80 appears as 80%.
                        objCell = excelData.articleSpace.exclusiveRate.ToString() + "%";
                        break;
                    case "direction":
                        objCell = excelData.articleAddition.direction;
                        break;
                    case "floorInfo":
                        // A leading apostrophe makes Excel store the cell as text, so a value such
                        // as 5/20 is not turned into a date or a number.
                        objCell = "'" + excelData.articleAddition.floorInfo;
                        break;
                    case "roadaddress":
                        objCell = excelData.articleDetail.exposureAddress + " " + excelData.articleDetail.articleName;
                        break;
                    case "bathroomcount":
                        // Same text marker; 3 rooms and 2 bathrooms give '3 / 2.
                        objCell = "'" + excelData.articleDetail.roomCount + " / " + excelData.articleDetail.bathroomCount;
                        break;
                    case "totalhousecount":
                        // Complex-level keys read complexData, which every row shares; while it is
                        // null these cells stay empty.
                        if (complexData != null)
                        {
                            objCell = complexData.complexDetail.totalHouseholdCount + "세대";
                        }
                        break;
                    case "totaldongcount":
                        if (complexData != null)
                        {
                            objCell = complexData.complexDetail.totalDongCount + "동";
                        }
                        break;
                    case "useymd":
                        if (complexData != null)
                        {
                            objCell = complexData.complexDetail.useApproveYmd;
                        }
                        break;
                    case "minsuarea":
                        if (complexData != null)
                        {
                            objCell = complexData.complexDetail.minSupplyArea.ToString();
                        }
                        break;
                    case "maxsuarea":
                        if (complexData != null)
                        {
                            objCell = complexData.complexDetail.maxSupplyArea.ToString();
                        }
                        break;
                    case "dealpricemax":
                        objCell = excelData.articleAddition.sameAddrMaxPrc;
                        break;
                    case "dealpricemin":
                        objCell = excelData.articleAddition.sameAddrMinPrc;
                        break;
                    case "highfloor":
                        if (complexData != null)
                        {
                            objCell = complexData.complexDetail.highFloor.ToString();
                        }
                        break;
                    case "lowfloor":
                        if (complexData != null)
                        {
                            objCell = complexData.complexDetail.lowFloor.ToString();
                        }
                        break;
                    case "batlrati":
                        if (complexData != null)
                        {
                            objCell = complexData.complexDetail.batlRatio;
                        }
                        break;
                    case "parkingcount":
                        // A parking count of 500 and a per-household count of 1.2 give 500 (1.2).
                        objCell = string.Format("{0} ({1})",excelData.articleDetail.parkingCount, excelData.articleDetail.parkingPerHouseholdCount);
                        break;
                    case "articleno":
                        objCell = excelData.articleDetail.articleNo;
                        break;
                    case "aptcompany":
                        objCell = excelData.articleDetail.aptConstructionCompanyName;
                        break;
                    case "taglist":
                        // Tags are joined with commas and no spaces.
                        objCell = string.Join(",",excelData.articleDetail.tagList);
                        break;
                    case "aptHeat":
                        // Joins fuel and method with a comma; a null part concatenates as empty,
                        // so a missing fuel leaves the cell starting with a comma.
                        objCell = excelData.articleDetail.aptHeatFuelTypeName +","+ excelData.articleDetail.aptHeatMethodTypeName;
                        break;
                    case "detailDescription":
                        // A null description becomes an empty cell.
                        objCell = excelData.articleDetail.detailDescription ?? "";
                        break;
                }
            }
            catch { }

            return objCell;
        }

        /// <summary>
        /// The null check lets an export run with no subscriber attached.
        /// </summary>
        private void ExcelStatusCount(int iCount)
        {
            if (OnCollectorCount != null)
            {
                OnCollectorCount(iCount);
            }
        }

        /// <summary>
        /// Public, so callers can post their own messages through the same event.
        /// </summary>
        public void ExcelStatusMsg(string sMsg)
        {
            if (OnCollectorMessage != null)
            {
                OnCollectorMessage(sMsg);
            }
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal: x'y becomes
        /// x''y. A null stays null and concatenates as empty.
        /// </summary>
        private static string SqlQuote(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }


        /// <summary>
        /// ver1.0.4.2 빌라 엑셀 생성
        /// </summary>
        public void VLExcelCreate()
        {
            #region [VARIABLE]
            // Same flow as AptExcelCreate, with two differences: no complex data is fetched, so
            // complexData keeps whatever value the instance already holds, and cache writes are
            // flushed in batches inside the loop.
            DataTable tbExcelConfig = new DataTable();
            DataTable tbArticleData = new DataTable();

            ExcelStatusMsg("엑셀 생성중...");
            #endregion

            #region [아파트 엑셀로]

            using (LiteDAL biz = new LiteDAL())
            using (WebManager wm = WebManager.Init("https://new.land.naver.com"))
            {

                #region [ 엑셀 설정 데이터 조회]


                // The layout and the cached rows are keyed by the sale type's name, so each
                // villa-type value has its own column set.
                tbExcelConfig = biz.GetExcelConfig(enumSale.ToString());
                tbArticleData = biz.GetArticleDataSelect(enumSale.ToString(), articleList);

                object[,] objLists = new object[articleList.Count, tbExcelConfig.Rows.Count];

                object[] column = new object[tbExcelConfig.Rows.Count];

                StringBuilder sb = new StringBuilder();
                Dictionary<string, string> dicDetail = new Dictionary<string, string>();

                ArticleDetailData adData = null;

                for (int h = 0; h < articleList.Count; h++)
                {
                    #region [로컬 디비에 매물번호가 없으면 검색한다]

                    // Same first-match lookup in the cache as the apartment export.
                    DataRow[] rows = tbArticleData.Select("ArticleNo = '" + articleList[h].articleNo + "'");

                    if (rows == null || rows.Length == 0 || rows[0]["ArticleDetailData"].ToString() == string.Empty)
                    {
                        adData = wm.GetSendAsync<ArticleDetailData>(@"/api/articles/" + articleList[h].articleNo + "?complexNo=").Result;
                        sb.Append("UPDATE tbarticle SET " + " ArticleDetailData=@Detail" + h
                            + " WHERE ArticleNo='" + SqlQuote(articleList[h].articleNo) + "'; ");
                        // Queued under the loop index, like the apartment path, until the next
                        // flush.
                        dicDetail.Add("Detail" + h, JsonConvert.SerializeObject(adData));
                    }
                    else
                    {
                        adData = JsonConvert.DeserializeObject<ArticleDetailData>(rows[0]["ArticleDetailData"].ToString());
                    }

                    #endregion


                    //ver1.0.3.9  엑셀 설정 데이터 
                    for (int i = 0; i < tbExcelConfig.Rows.Count; i++)
                        objLists[h, i] = GetAPTArticleDataFind(tbExcelConfig.Rows[i]["CellKey"].ToString(), adData, articleList[h]);

                    ExcelStatusCount(h + 1);

                    // Flushes when h is 0, 100, 200 and so on: the first save holds only listing
                    // 0, and later saves hold at most 100. Clearing both buffers starts the next
                    // batch, and parameter names stay unique because they carry h.
                    if(h % 100 == 0)
                    {
                        biz.SetArticleDataSave(sb.ToString(), dicDetail);
                        sb.Clear();
                        dicDetail.Clear();
                    }
                }

                #endregion


                #region [ 엑셀 생성 ]

                //ver1.0.3.9 엑셀 내보내기

                appExcel = new Application();
                // Excel starts only after every listing is filled and all batches but the last are
                // saved.
                workbook = appExcel.Workbooks.Add();
                wSheet = workbook.Worksheets.Add();
                wSheet.Name = ComplexNM;

                Range Rg1 = wSheet.Range[wSheet.Cells[1, 1], wSheet.Cells[1, tbExcelConfig.Rows.Count]];
                Rg1.Merge();
                Rg1.Value = ComplexNM + " 매물 정보 리스트";
                Rg1.Font.Name = "맑은고딕";
                Rg1.Font.Bold = true;
                Rg1.Font.Size = 20;
                Rg1.Font.Color = Color.FromArgb(51, 182, 51);
                Rg1.HorizontalAlignment = XlHAlign.xlHAlignCenter; //가로 정렬
                Rg1.VerticalAlignment = XlVAlign.xlVAlignCenter; //세로 정렬

                for (int h = 0; h < tbExcelConfig.Rows.Count; h++)
                {
                    column[h] = tbExcelConfig.Rows[h]["CellName"].ToString();
                }

                wSheet.Range[wSheet.Cells[2, 1], wSheet.Cells[2, tbExcelConfig.Rows.Count]].Value = column;
                wSheet.Range[wSheet.Cells[2, 1], wSheet.Cells[2, tbExcelConfig.Rows.Count]].HorizontalAlignment = XlHAlign.xlHAlignCenter; //가로 정렬
                wSheet.Range[wSheet.Cells[2, 1], wSheet.Cells[2, tbExcelConfig.Rows.Count]].AutoFilter(1, Type.Missing, XlAutoFilterOperator.xlAnd, Type.Missing, true);

                // The same single array write as the apartment export, with rows 50 high.
                wSheet.Range[wSheet.Cells[3, 1], wSheet.Cells[articleList.Count + 2, tbExcelConfig.Rows.Count]].Value = objLists;
                wSheet.Range[wSheet.Cells[3, 1], wSheet.Cells[articleList.Count + 2, tbExcelConfig.Rows.Count]].RowHeight = 50;

                for (int h = 0; h < articleList.Count; h++)
                {
                    //ver1.0.3.8 HyperLink
                    wSheet.Hyperlinks.Add(wSheet.Range["A" + (h + 3).ToString()], @"http://" + webSiteUrl + "/Excel.html?" + articleList[h].articleNo, Type.Missing, Type.Missing, Type.Missing);
                }

                #endregion


                #region [ 데이터 갱신 ]

                // Saves whatever remains after the last batch, before biz is disposed.
                biz.SetArticleDataSave(sb.ToString(), dicDetail);
                #endregion

            } // end of using wm

            #endregion


            #region [엑셀 파일 마무리]

            // Runs after the using block; only the Excel fields are still in use here.
            Range fullRange = wSheet.Range[wSheet.Cells[1, 1], wSheet.Cells[articleList.Count + 2, tbExcelConfig.Rows.Count]];
            fullRange.Borders.LineStyle = XlLineStyle.xlContinuous;
            fullRange.Borders.Weight = XlBorderWeight.xlThin;

            // Same path rule as the other exports, with the complex name passed to ExcelCreate.
            FileDirName = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + ComplexNM + "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".xlsx";

            wSheet.Columns.AutoFit();
            workbook.SaveAs(FileDirName, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, XlSaveAsAccessMode.xlNoChange, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            workbook.Close(Type.Missing, Type.Missing, Type.Missing);
            // Quit, release and collect as in the apartment export.
            appExcel.Quit();

            System.Runtime.InteropServices.Marshal.ReleaseComObject(workbook);
            System.Runtime.InteropServices.Marshal.ReleaseComObject(appExcel);

            System.GC.Collect();

            // Sent only after the file is saved and Excel is released; an exception earlier in the
            // method means no completion message is sent.
            ExcelStatusMsg("엑셀 완료");
            #endregion


        }



    }


}
