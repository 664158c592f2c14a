/*
 * Shared base form for the listing screens. Combo boxes for building, area size and verification
 * type filter the in-memory article list and refill the detail grid through row builders that
 * subclasses can override. Handlers are detached while an index is set in code, so those changes
 * do not start another filter. Helper converters turn null or price text into display strings and
 * sortable numbers. Other members export a copy of the articles to Excel on a background task,
 * build address text, map verification codes to labels and back, and lay out the popup grid's
 * columns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using App.GaltaFen;
using App.RalriTec;
using App.GaltaFen.Models;
using System.Threading.Tasks;
using Newtonsoft.Json;
using System.Diagnostics;

namespace TorlaRel
{
    //새로들어가는 폼의 부모로
    public partial class BaseForm : Form
    {
        /// <summary>
        /// Rebuilds the area-size combo from dicPyung. The handler is removed first, so clearing
        /// the items and setting the index does not start a filter. It is added back only after
        /// index 0, the all-sizes entry with an empty key, is selected.
        /// </summary>
        public void PyungDataSetting()
        {
            cbPyung.SelectedIndexChanged -= new System.EventHandler(cbPyung_SelectedIndexChanged);
            cbPyung.Items.Clear();
            cbPyung.Items.Add(new ComboData { Key = string.Empty, Text = "전체" });
            this.cbPyung.Visible = true;

            foreach (KeyValuePair<string, ComplexPyeongDetailList> dicPyungData in dicPyung)
            {
                // Entries with a size name get a label in the form name㎡ / exclusive area㎡ (second
                // name평) and keep their size data. Entries without one show the complex name and
                // have null PyeongData, which the selection handler rejects.
                if (dicPyungData.Value.pyeongName != null)
                {
                    cbPyung.Items.Add(new ComboData { Key = dicPyungData.Key, 
                        Text = string.Concat(dicPyungData.Value.pyeongName, "㎡ / ", dicPyungData.Value.exclusiveArea, "㎡ (", dicPyungData.Value.pyeongName2, "평)"),
                        PyeongData = dicPyungData.Value});
                }
                else
                {
                    cbPyung.Items.Add(new ComboData { Key = dicPyungData.Key, Text = dicPyungData.Value.complextName ?? "", PyeongData = null });
                }
            }
            this.cbPyung.SelectedIndex = 0;
            cbPyung.SelectedIndexChanged += new System.EventHandler(cbPyung_SelectedIndexChanged);
        }

        /// <summary>
        /// 평수를 꼭 선택하게....
        /// </summary>
        private void cbPyung_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the all-sizes entry and always passes. Any other entry without PyeongData
            // is a complex-name line, so the user is warned and the grid is not filtered again.
            if (cbPyung.SelectedIndex != 0)
            {
                if(((ComboData)cbPyung.SelectedItem).PyeongData == null)
                {
                    ControlCommon.AlertMsg(this.mForm, "평수를 선택해주세요.", enmType.Warning);
                    detailTable.AutoResizeColumnWidths();
                    return;
                }
            }
            
            // A valid selection goes through the shared filter, which reads both the building
            // combo and the size combo.
            cbOption_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// Filters articleList by the chosen building and area size, then redraws the detail grid
        /// through APTSaleDataRow, whose base version adds no rows. An empty key or size name skips
        /// that filter, and when both are set an article must pass both.
        /// </summary>
        public void cbOption_SelectedIndexChanged(object sender, EventArgs e)
        {
            string strDongChoice = ((ComboData)cbDongGubun.SelectedItem).Key;
            string strPyungChoice = string.Empty;
            string ComplextKey = string.Empty;

            if (((ComboData)cbPyung.SelectedItem).PyeongData != null)
            {
                strPyungChoice = ((ComboData)cbPyung.SelectedItem).PyeongData.pyeongName;
                ComplextKey = ((ComboData)cbPyung.SelectedItem).Key;
            }

            detailTable.DataClear();
            // Where and ToList build new lists, so articleList itself is not changed here.
            List<ArticleList> ContentList = articleList;

            if (strDongChoice != string.Empty)
            {
                // The chosen key must contain the article name and the building name joined by a
                // space. For example, a key of "A B" matches an article named "A" whose building
                // name is "B".
                ContentList = ContentList.Where(mylist => strDongChoice.IndexOf(string.Concat(mylist.articleName, " ",mylist.buildingName)) > -1).ToList();
            }

            if (strPyungChoice != string.Empty)
            {
                // Both tests are substring checks. An article passes when its areaName occurs in
                // the chosen size name and its ComplexNo occurs in the entry key. A null areaName
                // or ComplexNo becomes an empty string, which IndexOf finds at 0, so such an
                // article passes that test.
                ContentList = ContentList.Where(mylist => strPyungChoice.IndexOf(mylist.areaName ?? "") > -1).Where(mylist => ComplextKey.IndexOf(mylist.ComplexNo ?? "") > -1).ToList();
            }

            foreach (ArticleList item in ContentList)
            {
                this.APTSaleDataRow(item);
            }

            detailTable.AutoResizeColumnWidths();
        }

        /// <summary>
        /// Filters by verification type instead of building or size. The other two combos are reset
        /// to index 0 with their handlers detached, so the reset does not run
        /// cbOption_SelectedIndexChanged as well as this filter. Rows are drawn with SaleDataRow.
        /// </summary>
        public void cbSaleRank_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbDongGubun.SelectedIndexChanged -= new System.EventHandler(cbDongGubun_SelectedIndexChanged);
            cbDongGubun.SelectedIndex = 0;
            cbDongGubun.SelectedIndexChanged += new System.EventHandler(cbDongGubun_SelectedIndexChanged);

            // The size combo is reset only when it has entries, because setting index 0 on an
            // empty combo would throw.
            if(this.cbPyung.Items.Count != 0)
            {
                cbPyung.SelectedIndexChanged -= new System.EventHandler(cbPyung_SelectedIndexChanged);
                cbPyung.SelectedIndex = 0;
                cbPyung.SelectedIndexChanged += new System.EventHandler(cbPyung_SelectedIndexChanged);
            }

            // The label is mapped back to its code. The all label maps to an empty code, which
            // skips the filter below.
            string strSaleRank = this.CheckverificationCode(cbSaleRank.Text);

            detailTable.DataClear();
            List<ArticleList> ContentList = articleList;

            if (strSaleRank != string.Empty)
            {
                // A CompareTo result of 0 means the strings match. A null code is compared as an
                // empty string.
                ContentList = ContentList.Where(mylist => strSaleRank.CompareTo(mylist.verificationTypeCode ?? "") == 0).ToList();
            }

            foreach (ArticleList item in ContentList)
            {
                this.SaleDataRow(item);
            }

            detailTable.AutoResizeColumnWidths();
        }

        #region 매물 보기
        /// <summary>
        /// Row builders for the other listing types. The base versions add nothing, so a screen
        /// that shows these lists needs its own override.
        /// </summary>
        public virtual void APTSaleDataRow(ArticleList item, List<string> bookMarkList = null)
        { }
        public virtual void APTKBSaleDataRow(AptSalePropertyList item)
        { }
        public virtual void OfficeKBSaleDataRow(OfficeSalePropertyList item)
        { }

        /// <summary>
        /// Builds one detail-grid row from an article and appends it. Several cells carry a numeric
        /// value next to the display text. The row number is the current row count plus one, so
        /// rows must be added in display order after DataClear.
        /// </summary>
        public virtual void SaleDataRow(ArticleList item, List<string> bookMarkList = null)
        {
            Row JrowInfo = new Row();
            // Price text such as "3억 5,000" becomes 35000 through ChangeCheckInt. The jsonData
            // cell keeps the whole article as JSON with single quotes removed.
            JrowInfo.Cells.AddRange(new Cell[]
            {
                new Cell("RowNum", (this.detailTable.tbGrid.RowCount + 1).ToString(), this.detailTable.RowNumberSetting()),
                new Cell("EstateTypeName", item.realEstateTypeName, this.detailTable.centerStyle),
                new Cell("SaleAdress", SaleAddressDataFind(item,item.detailAddress), this.ucDetailViewer.subgrid.ColumnStyle(ColumnAlignment.Left)),
                new Cell("SaleCount", item.sameAddrCnt.ToString(), item.sameAddrCnt,this.ucDetailViewer.subgrid.ColumnStyle(ColumnAlignment.Center)),
                new Cell("FindDetail", item.detailAddress2, item.detailAddress2,  this.detailTable.leftStyle),
                new Cell("VerificationTypeCode", Checkverification(item.verificationTypeCode), item.verificationTypeCode, this.detailTable.centerStyle),
                new Cell("tradeName", item.tradeTypeName, this.detailTable.centerStyle),
                new Cell("SelPrice", this.ChangeCheckInt(item.dealOrWarrantPrc).ToString(), ChangeCheckInt(item.dealOrWarrantPrc), this.detailTable.rightStyle),
                new Cell("MonthPrice", this.CheckNull(item.rentPrc), CheckNullInt(item.rentPrc), this.detailTable.rightStyle),
                new Cell("sameAddrMinPrc", this.CheckNull(item.sameAddrMinPrc).ToString(), CheckNull(item.sameAddrMinPrc), this.detailTable.rightStyle ),
                new Cell("sameAddrMaxPrc", this.CheckNull(item.sameAddrMaxPrc).ToString(), CheckNull(item.sameAddrMaxPrc), this.detailTable.rightStyle),
                new Cell("Floor", item.floorInfo, this.detailTable.centerStyle),
                new Cell("Pyung", string.Format("{0}/{1}",item.area1,item.area2) , this.detailTable.centerStyle),
                new Cell("Direct", item.direction, this.detailTable.centerStyle),
                new Cell("Comment",this.CheckNull(item.articleFeatureDesc), this.detailTable.leftStyle),
                new Cell("Etc", string.Join(" ",item.tagList), this.detailTable.leftStyle),
                new Cell("BookMark", item.BookMark, this.detailTable.centerStyle),
                new Cell("articleNo", item.articleNo, this.detailTable.centerStyle),
                new Cell("jsonData", JsonConvert.SerializeObject(item).Replace("'", String.Empty), this.detailTable.leftStyle)
            });

            // A bookmarked article, flagged by the string "1", gets a light green background.
            if(item.BookMark == "1")
            {
                JrowInfo.RowStyle = new App.GaltaFen.Models.RowStyle();
                JrowInfo.RowStyle.BackColor =  Color.FromArgb(200, 255, 227);
            }

            // When the lowest and highest prices at the same address differ, both cells get the
            // comparison style. Equal values, or both missing, leave the cells plain.
            if(this.CheckNull(item.sameAddrMinPrc) != this.CheckNull(item.sameAddrMaxPrc))
            {
                JrowInfo.Cells["sameAddrMinPrc"].CellStyle = this.mainTable.CompareCellStyle();
                JrowInfo.Cells["sameAddrMaxPrc"].CellStyle = this.mainTable.CompareCellStyle();
            }

            this.detailTable.DataAdd(JrowInfo);
        }

        /// <summary>
        /// Exports the article list to an Excel file after checking that Excel is installed, that
        /// an area is chosen and that the detail grid has rows.
        /// </summary>
        private void kbtnExcel_Click(object sender, EventArgs e)
        {
            // GetTypeFromProgID returns null when no Excel COM server is registered, so the export
            // stops before any other check.
            Type type = Type.GetTypeFromProgID("Excel.Application");
            if (type == null)
            {
                ControlCommon.AlertMsg(this.mForm, "엑셀이 설치되어 있지 않아 엑셀을 생성할 수 없습니다.", enmType.Warning);
                return;
            }

            string strComplexCode = string.Empty;
            string strComplexName = string.Empty;

            // On SaleAPT exactly one checked complex row is needed, because its number and name
            // name the file. In other modes only the area name is used and the complex code stays
            // empty.
            if(this.enumSale == EnumSaleType.SaleAPT)
            {
                // Checked rows come from the check boxes in the main grid's first column.
                List<Row> selRow = SelectRowFind();

                // A missing selection and the empty-key entry both count as no area chosen.
                if (this.cbAreaDetail.SelectedItem == null)
                {
                    ControlCommon.AlertMsg(this.mForm, "검색할 지역을 선택해주세요.", enmType.Warning);
                    return;
                }
                else if(((ComboData)cbAreaDetail.SelectedItem).Key == string.Empty)
                {
                    ControlCommon.AlertMsg(this.mForm, "검색할 지역을 선택해주세요.", enmType.Warning);
                    return;
                }
                else if (selRow.Count != 1)
                {
                    ControlCommon.AlertMsg(this.mForm, "단지별 동 검색은 한개의 단지만 선택이 가능합니다.", enmType.Warning);
                    return;
                }

                strComplexCode = selRow[0].Cells["ComplexNo"].Text;
                strComplexName = selRow[0].Cells["ComplexName"].Text;

            }
            else
            {
                if (this.cbAreaDetail.SelectedItem == null || ((ComboData)cbAreaDetail.SelectedItem).Key == string.Empty)
                {
                    ControlCommon.AlertMsg(this.mForm, "검색할 지역을 선택해주세요.", enmType.Warning);
                    return;
                }

                strComplexName = ((ComboData)cbAreaDetail.SelectedItem).Text;
            }

            // An empty detail grid stops the export, even though the export reads articleList and
            // not the grid.
            if (this.detailTable.tbGrid.RowCount == 0)
            {
                ControlCommon.AlertMsg(this.mForm, "출력할 Data가 없습니다.", enmType.Warning);
                return;
            }

            // The export runs off the UI thread, and only the final confirm dialog is marshalled
            // back with Invoke. The area key is read here, before the task starts. A failure is
            // logged and shown on the status line, and the loading panel is hidden.
            string strAreaDetail = ((ComboData)cbAreaDetail.SelectedItem).Key;
            Task.Factory.StartNew(() =>
            {
                try
                {
                    this.LoadingPanel(true);
                    ExcelMgr coll = new ExcelMgr(this.enumSale);
                    // The count and message events update the loading panel while ExcelCreate
                    // runs.
                    coll.OnCollectorCount += new ExcelMgr.ExcelCollectorCount(this.SetLoadingCount);
                    coll.OnCollectorMessage += new ExcelMgr.ExcelCollectorStatus(this.LoadingPaenlMsg);

                    // The export gets a JSON deep copy, so it works on its own article objects
                    // while the UI thread can replace or filter articleList.
                    coll.ExcelCreate(strComplexCode, strComplexName, strAreaDetail, DeepCopy(articleList));
                    // FileDirName is read after ExcelCreate returns, and it is the path opened
                    // when the user confirms.
                    string strFile = coll.FileDirName;
                    this.LoadingPanel(false);

                    this.Invoke(new MethodInvoker(delegate ()
                    {
                        if (ControlCommon.ConfirmMsg(this.mForm, "엑셀 생성을 완료하였습니다. 파일을 여시겠습니까?", enmType.Question) == DialogResult.OK)
                        {
                            ProcessStartInfo pInfo = new ProcessStartInfo();
                            pInfo.FileName = strFile;
                            Process.Start(pInfo);
                        }
                    }));
                }
                catch (Exception ex)
                {
                    GlobalData.errorLog.SaveExceptionToLog(ex);
                    this.LoadingPanel(false);
                    this.Invoke(new MethodInvoker(delegate () { MainStatusDispaly(ex.GetBaseException().Message, enmType.Warning); }));
                }
            });

        }
        #endregion
        /// <summary>
        /// Clones an object by serializing it to JSON and back. Only the members that Json.NET
        /// writes and reads survive, and the result shares no references with the input.
        /// </summary>
        public T DeepCopy<T>(T obj)
        {
            string json = JsonConvert.SerializeObject(obj);
            return JsonConvert.DeserializeObject<T>(json);
        }

        private void kbtnDongViewer_Click(object sender, EventArgs e)
        {
            ControlCommon.ConfirmMsg(this.mForm, this.Width.ToString(), enmType.Notice);
        }

        /// <summary>
        /// Opens the article's web page, built from the article number, in the main form's left
        /// dock viewer.
        /// </summary>
        public void AritclePageViewer(string articleNo)
        {
            mForm.LeftDockDataViewer(string.Format("https://fin.land.naver.com/articles/{0}",articleNo));
        }

        #region 업무 메소드
        /// <summary>
        /// Forwards the message and its type to the main form's status line.
        /// </summary>
        public void MainStatusDispaly(string msg, enmType eType = enmType.Notice)
        {
            mForm.StatusTickMsg(msg, eType);
        }

        /// <summary>
        /// Keeps the popup viewer at x 20 and centred vertically. For example, a form 800 high and
        /// a viewer 300 high give y = 400 − 150 = 250.
        /// </summary>
        private void BaseForm_SizeChanged(object sender, EventArgs e)
        {
            if (this.ucDetailViewer.Visible) {
                this.ucDetailViewer.Location = new Point(20, (this.Height / 2) - (this.ucDetailViewer.Height / 2));
            }

            this.detailTable.AutoResizeColumnWidths();
            Refresh();
        }

        /// <summary>
        /// Keeps the popup viewer 50 narrower than the form and leaves its height unchanged.
        /// </summary>
        private void BaseForm_ClientSizeChanged(object sender, EventArgs e)
        {
            this.ucDetailViewer.Size = new Size(this.Width - 50, this.ucDetailViewer.Height);
        }

        /// <summary>
        /// Collects the main-grid rows whose first cell is checked. It counts rows from the grid
        /// view but reads them from the model, so both must hold the same rows in the same order.
        /// </summary>
        public List<Row> SelectRowFind()
        {
            List<Row> jList = new List<Row>();

            for (int x = 0; x < mainTable.tbGrid.RowCount; x++)
            {
                if (mainTable.tbModel.Rows[x].Cells[0].CheckState == CheckState.Checked) {
                    jList.Add(mainTable.tbModel.Rows[x]);
                }
            }

            return jList;
        }

        /// <summary>
        /// Null becomes an empty string, and anything else uses its ToString.
        /// </summary>
        public String CheckNull(object oText) 
        {
            if (oText != null)
            { 
               return oText.ToString();
            } else
            {
                return String.Empty;
            }
        }

        /// <summary>
        /// A List&lt;string&gt; is joined with commas, so ["a","b"] gives "a,b". Other objects use
        /// ToString, and null gives an empty string.
        /// </summary>
        public string CheckNullList(object oText)
        {
            if (oText != null)
            {
                List<string> lText = oText as List<string>;

                if(lText != null)
                {
                    return string.Join(",",lText.ToArray());
                }

                return oText.ToString();
            }
            else
            {
                return String.Empty;
            }
        }

        /// <summary>
        /// Turns price text into an integer by rewriting it as an expression for DataTable.Compute:
        /// 억 becomes *10000, commas are dropped and spaces become +. For example, "3억 5,000"
        /// becomes "3*10000+5000", which is 35000. Null gives 0. Text that is not a valid
        /// expression, or a result that is not an int, throws.
        /// </summary>
        public int CheckNullInt(object oText)
        {

            if (oText != null)
            {
                return int.Parse(new DataTable().Compute(oText.ToString().Replace("억", "*10000").Replace(",", string.Empty).Replace(" ", "+"), null).ToString());
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Same conversion as CheckNullInt but for strings, with null or empty text giving 0. For
        /// example, "12억" becomes "12*10000", which is 120000.
        /// </summary>
        public int ChangeCheckInt(string sText)
        {
            if (string.IsNullOrEmpty(sText))
            {
                return 0;
            }
            else
            {
                return int.Parse(new DataTable().Compute(sText.Replace("억", "*10000").Replace(",", string.Empty).Replace(" ", "+"), null).ToString());
            }
        }


        /// <summary>
        /// Null gives an empty string. Text that does not parse as a number counts as 0, because
        /// TryParse leaves the output at zero.
        /// </summary>
        public string CheckDobulePyung(object oText)
        {
            double dText = 0;

            if (oText != null)
            {
                double.TryParse(oText.ToString(), out dText);
                dText = Math.Truncate(Math.Truncate(dText * 100) / 100);
                return dText.ToString();
            }
            else
            {
                return String.Empty;
            }
        }
        /// <summary>
        /// Works like SelectRowFind, but the loop is bounded by the model's row count and tests the
        /// cell's Checked flag instead of CheckState.
        /// </summary>
        public List<Row> GetCheckRow()
        {
            List<Row> dList = new List<Row>();

            for (int i = 0; i < mainTable.tbModel.Rows.Count; i++)
            {
                if (mainTable.tbModel.Rows[i].Cells[0].Checked)
                {
                    dList.Add(mainTable.tbModel.Rows[i]);
                }
            }
            return dList;
        }

        /// <summary>
        /// When the article name and the building name differ, both are put in brackets before the
        /// address: names A and B with address X give "[A B] X". Equal names return the address
        /// unchanged.
        /// </summary>
        public String SaleAddressDataFind(ArticleList articleData, String strAddr)
        {
            if(articleData.articleName != articleData.buildingName)
            {
                  if( (string.Concat("[", articleData.articleName , " ", articleData.buildingName ,"] ", strAddr).Trim() ) == string.Empty)
                     return string.Empty;
                  else
                     return string.Concat("[", articleData.articleName, " ", articleData.buildingName, "] ", strAddr);
            }
            else
            {
                return strAddr;
            }
        }

        /// <summary>
        /// Takes the address name of the first result document, or an empty string when there are
        /// no documents. It returns it with a width of 16 per character, so a 10-character address
        /// gives 160.
        /// </summary>
        public (string, int) ProductKakaoAddress(KakaoAdress kAddr)
        {
            string AddrData = string.Empty;
            if (kAddr.documents.Count > 0)
            {
                AddrData = kAddr.documents[0].address.address_name ?? "";
            }

            return (AddrData, AddrData.Length * 16);
        }

        /// <summary>
        /// Builds detail-address text from the building-register name (or the article name when
        /// there is no register) and the extra address, with every occurrence of the given base
        /// address deleted from each. An empty base address returns an empty string and width 0.
        /// Null bldNm and etcAddress are set to empty strings on the passed object, so the caller
        /// sees that change.
        /// </summary>
        public (string, int) ProductAddress(String kakaoAddr, ArticleDetailData vlDetail)
        {
            string AddrData = string.Empty;
            if (kakaoAddr == string.Empty)
            {
                return (string.Empty, 0);
            }

            if (vlDetail.articleBuildingRegister != null)
            {
                if (vlDetail.articleBuildingRegister.bldNm == null)
                {
                    vlDetail.articleBuildingRegister.bldNm = string.Empty;
                }

                if (vlDetail.articleDetail.etcAddress == null)
                {
                    vlDetail.articleDetail.etcAddress = string.Empty;
                }

                // The Kakao address with its "번지" suffix is removed before the bare address, so
                // no stray suffix is left. The result always starts with a space.
                AddrData =  " "
                + vlDetail.articleBuildingRegister.bldNm.Replace(kakaoAddr + "번지", string.Empty).Replace(kakaoAddr + " 번지", string.Empty).Replace(kakaoAddr, string.Empty)

                                + " "

                + vlDetail.articleDetail.etcAddress.Replace(kakaoAddr + "번지", string.Empty).Replace(kakaoAddr + " 번지", string.Empty).Replace(kakaoAddr, string.Empty);

            }
            else
            {
                if (vlDetail.articleDetail.etcAddress == null)
                {
                    vlDetail.articleDetail.etcAddress = string.Empty;
                }

                AddrData = " "
                    + vlDetail.articleDetail.articleName.Replace(kakaoAddr + "번지", string.Empty).Replace(kakaoAddr + " 번지", string.Empty).Replace(kakaoAddr, string.Empty)

                                    + " "

                    + vlDetail.articleDetail.etcAddress.Replace(kakaoAddr + "번지", string.Empty).Replace(kakaoAddr + " 번지", string.Empty).Replace(kakaoAddr, string.Empty);
            }

            return (AddrData, AddrData.Length * 16);
        }

        /// <summary>
        /// Returns defaultValue only for null. An empty string stays empty and does not take the
        /// default.
        /// </summary>
        public string isNullEmptyCheck(object oData, string defaultValue = "")
        {
            if(oData == null)
            {
                return defaultValue;
            }

            return oData.ToString();
        }
        #endregion

        /// <summary>
        /// Refills AgentcyList from the server's agency list for the first area code. The request
        /// is waited on with Result, so the calling thread blocks until the reply arrives.
        /// </summary>
        public void KBAgencyUserCheck()
        {
            AgentcyList.Clear();

            using (WebManager mngGentCheck = WebManager.ILbulInit())
            {
                string jsonResult = mngGentCheck.GetSendAsync("/Area/GetDetailAreaAgencyList?AreaCD=" + GlobalData.AreaCode.drArea[0].ToString()).Result;
                // A blank List field leaves AgentcyList empty, since it was cleared first.
                if (Newtonsoft.Json.Linq.JObject.Parse(jsonResult)["List"].ToString().Trim() != string.Empty)
                {
                    // List is one comma-separated string, and only the first two characters of
                    // each entry are kept. Each entry therefore needs at least two characters, or
                    // Substring throws.
                    string[] strArea = Newtonsoft.Json.Linq.JObject.Parse(jsonResult)["List"].ToString().Split(',');

                    for (int i = 0; i < strArea.Length; i++)
                    {
                        AgentcyList.Add(strArea[i].Substring(0, 2));
                    }
                }
            }
        }

        /// <summary>
        /// This maps verification codes to their display labels. Unknown codes are returned
        /// unchanged. CheckverificationCode must keep the exact inverse text, or the verification-type
        /// filter stops matching.
        /// </summary>
        public String Checkverification(string strCode)
        {
            switch (strCode)
            {
                case "MOBL":
                strCode = "모바일확인V1 2순위";
                        break;
               case "OWNER":
                strCode = "모바일확인V2 3순위";
                        break;
               case "NDOC1":
                strCode = "신홍보확인 3순위";
                        break;
               case "NDOC2":
                strCode = "신홍보위임 3순위";
                        break;
               case "DOCV2":
                strCode = "홍보확인V2 4순위";
                        break;
               case "TEL":
                strCode = "전화확인 5순위";
                        break;
               case "DOC":
                strCode = "홍보확인 6순위";
                        break;
                case "NONE":
                strCode = "협회";
                break;
            }

            return strCode;
        }

        /// <summary>
        /// Inverse of Checkverification for the combo labels, plus the all label, which maps to an
        /// empty code meaning no filter. Any other text is returned unchanged.
        /// </summary>
        public String CheckverificationCode(string strCode)
        {
            switch (strCode)
            {
                case "모바일확인V1 2순위":
                strCode = "MOBL";
                break;
                case "모바일확인V2 3순위":
                strCode = "OWNER";
                break;
                case "신홍보확인 3순위":
                strCode = "NDOC1";
                break;
                case "신홍보위임 3순위":
                strCode = "NDOC2";
                break;
                case "홍보확인V2 4순위":
                strCode = "DOCV2";
                break;
                case "전화확인 5순위":
                strCode = "TEL";
                break;
                case "홍보확인 6순위":
                strCode = "DOC";
                break;
                case "협회":
                strCode = "NONE";
                break;
                case "전체":
                strCode = "";
                break;
            }

            return strCode;
        }

        /// <summary>
        /// Shows a search prompt in place of an empty detail address. Null is not equal to
        /// String.Empty, so it is returned as null.
        /// </summary>
        public String CheckDetailAddress(String strDetailAdr)
        {
            if (strDetailAdr == String.Empty)
                return "검색하기";
            return strDetailAdr;
        }

        /// <summary>
        /// Removes carriage returns and line feeds so a description fits on one grid line. Null or
        /// empty input gives an empty string.
        /// </summary>
        public String CheckArticleFeatureDesc(String strDesc)
        {
            if (string.IsNullOrEmpty(strDesc))
            {
                return string.Empty;
            }
            else
            {
                return strDesc.Replace("\r", string.Empty).Replace("\n", string.Empty);
            }
        }

        /// <summary>
        /// Adds the popup grid's columns. Sale types whose enum name contains KB get a trade-type
        /// column and no verification, direction or tag columns, and the others get those three.
        /// The second argument to GridColumnAdd is "0" for each column except the non-KB
        /// detail-address button, which gets the user's site code.
        /// </summary>
        public void PopupDetailViewerLoad()
        {
            if(this.enumSale.ToString().IndexOf("KB") < 0)
            {
                ucDetailViewer.subgrid.GridColumnAdd(new XpTableColumnType { Key = "Address", Text = "주소", Width = 250 }, "0");
                ucDetailViewer.subgrid.GridColumnAdd(new XpTableColumnType { Key = "DetailAddress", columnType = XpColumnType.Button, Text = "상세주소", Width = 150 }, GlobalData.user.SiteAuthCD);
                ucDetailViewer.subgrid.GridColumnAdd(new XpTableColumnType { Key = "VerificationTypeCode", Text = "등록방식", Width = 100, colAlige = ColumnAlignment.Right }, "0");
                ucDetailViewer.subgrid.GridColumnAdd(new XpTableColumnType { Key = "WarrantPrc", Text = "매매(보증)금", Width = 120 }, "0");
                ucDetailViewer.subgrid.GridColumnAdd(new XpTableColumnType { Key = "rentPrice", Text = "월세", Width = 100 }, "0");
                ucDetailViewer.subgrid.GridColumnAdd(new XpTableColumnType { Key = "realtorName", Text = "중개소명", Width = 150 }, "0");
                ucDetailViewer.subgrid.GridColumnAdd(new XpTableColumnType { Key = "representativeName", Text = "대표명", Width = 120 }, "0");
                ucDetailViewer.subgrid.GridColumnAdd(new XpTableColumnType { Key = "representativeTelNo", Text = "대표번호", Width = 150 }, "0");
                ucDetailViewer.subgrid.GridColumnAdd(new XpTableColumnType { Key = "cellPhoneNo", Text = "핸드폰", Width = 150 }, "0");
                ucDetailViewer.subgrid.GridColumnAdd(new XpTableColumnType { Key = "direction", Text = "방향", Width = 80 }, "0");
                ucDetailViewer.subgrid.GridColumnAdd(new XpTableColumnType { Key = "articleConfirmYMD", Text = "확인일자", Width = 120 }, "0");
                ucDetailViewer.subgrid.GridColumnAdd(new XpTableColumnType { Key = "articleFeatureDescription", Text = "설명", Width = 200 }, "0");
                ucDetailViewer.subgrid.GridColumnAdd(new XpTableColumnType { Key = "tagList", Text = "특징", Width = 500 }, "0");
                ucDetailViewer.subgrid.GridColumnAdd(new XpTableColumnType { Key = "realterId", Text = "realterId", Width = 150, Visible = false }, "0");
                ucDetailViewer.subgrid.GridColumnAdd(new XpTableColumnType { Key = "realestateTypeCode", Text = "realestateTypeCode", Width = 100, Visible = false }, "0");
                ucDetailViewer.subgrid.GridColumnAdd(new XpTableColumnType { Key = "articleno", Text = "articleno", Width = 0, Visible = false }, "0");

                // The header search button is shown when the user's site code occurs as a
                // substring of "1,2,5", so codes 1, 2 and 5 show it.
                if ("1,2,5".IndexOf(GlobalData.user.SiteAuthCD) > -1)
                {
                    ucDetailViewer.btnHeaderDetailFind.Visible = true;
                }
                else
                {
                    ucDetailViewer.btnHeaderDetailFind.Visible = false;
                }
            }
            else
            {
                ucDetailViewer.subgrid.GridColumnAdd(new XpTableColumnType { Key = "Address", Text = "주소", Width = 250 }, "0");
                ucDetailViewer.subgrid.GridColumnAdd(new XpTableColumnType { Key = "DetailAddress", Text = "상세주소", Width = 150 }, "0");
                ucDetailViewer.subgrid.GridColumnAdd(new XpTableColumnType { Key = "SaleGubun", Text = "거래구분", Width = 100 }, "0");
                ucDetailViewer.subgrid.GridColumnAdd(new XpTableColumnType { Key = "WarrantPrc", Text = "매매(보증)금", Width = 120 }, "0");
                ucDetailViewer.subgrid.GridColumnAdd(new XpTableColumnType { Key = "rentPrice", Text = "월세", Width = 100 }, "0");
                ucDetailViewer.subgrid.GridColumnAdd(new XpTableColumnType { Key = "realtorName", Text = "중개소명", Width = 150 }, "0");
                ucDetailViewer.subgrid.GridColumnAdd(new XpTableColumnType { Key = "representativeName", Text = "대표명", Width = 120 }, "0");
                ucDetailViewer.subgrid.GridColumnAdd(new XpTableColumnType { Key = "representativeTelNo", Text = "대표번호", Width = 150 }, "0");
                ucDetailViewer.subgrid.GridColumnAdd(new XpTableColumnType { Key = "cellPhoneNo", Text = "핸드폰", Width = 150 }, "0");
                ucDetailViewer.subgrid.GridColumnAdd(new XpTableColumnType { Key = "articleConfirmYMD", Text = "확인일자", Width = 120 }, "0");
                ucDetailViewer.subgrid.GridColumnAdd(new XpTableColumnType { Key = "articleFeatureDescription", Text = "설명", Width = 500 }, "0");
                ucDetailViewer.subgrid.GridColumnAdd(new XpTableColumnType { Key = "realterId", Text = "realterId", Width = 150, Visible = false }, "0");
                ucDetailViewer.subgrid.GridColumnAdd(new XpTableColumnType { Key = "realestateTypeCode", Text = "realestateTypeCode", Width = 100, Visible = false }, "0");
                ucDetailViewer.subgrid.GridColumnAdd(new XpTableColumnType { Key = "articleno", Text = "articleno", Width = 0, Visible = false }, "0");
                ucDetailViewer.btnHeaderDetailFind.Visible = false;
            }
        }


    }
}
