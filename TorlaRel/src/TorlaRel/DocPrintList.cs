/*
 * Looks up real estate by address through the backend, lists the results, and for each checked
 * property orders each checked document type, then downloads the returned files and opens them as
 * PDF pages. A search fills docRows and the grid row by row at the same time. Each grid row's
 * RowNum text, minus one, is that row's index in docRows. The issue step reads that text back to
 * find the full record, including fields the grid does not show. An address can also arrive from
 * outside, through SearchTextSend or through GlobalData when the tab becomes visible.
 */
using App.GaltaFen;
using App.GaltaFen.Models;
using App.RalriTec;
using ComponentFactory.Krypton.Toolkit;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace TorlaRel
{
    /// <summary>
    /// 문서출력: 주소로 부동산을 찾아 체크한 부동산의 체크한 문서를 발급받고, 받은 파일을 PDF 탭으로 연다.
    /// 검색과 발급은 자체 백엔드(/Doc/GetDocSearch, /Doc/SetDocIssue)에 보낸다.
    /// </summary>
    public partial class DocPrintList : KryptonForm
    {
        #region Property
        // 검색 결과, RowNum-1 번째
        private List<DocRowData> docRows { get; set; } = new List<DocRowData>();
        #endregion

        #region Initialize
        public DocPrintList()
        {
            InitializeComponent();

            // The checkbox column is added first because kbtnIssue_Click reads each row's check
            // state from Cells[0].
            docTable.GridColumnAdd(new XpTableColumnType { Key = "CHK", Text = "", Width = 40, columnType = XpColumnType.CheckBox });
            docTable.GridColumnAdd(new XpTableColumnType { Key = "RowNum", Text = "번호", Width = 60 });
            docTable.GridColumnAdd(new XpTableColumnType { Key = "ItemType", Text = "구분", Width = 90 });
            docTable.GridColumnAdd(new XpTableColumnType { Key = "RealAddress", Text = "소재지번", Width = 480 });
            docTable.GridColumnAdd(new XpTableColumnType { Key = "RoadAddress", Text = "도로명주소", Width = 380 });
            docTable.GridColumnAdd(new XpTableColumnType { Key = "PinNumber", Text = "고유번호", Width = 160 });
        }
        #endregion

        /// <summary>
        /// 매물 화면에서 넘어온 주소로 검색
        /// </summary>
        public void SearchTextSend(string address)
        {
            txtAddress.Text = address;
            // Null sender and args are enough here because the search handler uses neither.
            kbtnSearch_Click(null, null);
        }

        #region Event
        /// <summary>
        /// 탭이 이미 열려 있으면 메인 화면은 주소를 GlobalData 에 두고 이 탭을 보여준다
        /// </summary>
        private void DocPrintList_VisibleChanged(object sender, EventArgs e)
        {
            // The address is cleared from GlobalData before searching, so showing the tab again
            // later does not repeat the same search.
            if (this.Visible && !string.IsNullOrEmpty(GlobalData.PlaceStoreSearchText))
            {
                string sAddress = GlobalData.PlaceStoreSearchText;
                GlobalData.PlaceStoreSearchText = string.Empty;
                GlobalData.PlaceStorePosition = string.Empty;
                SearchTextSend(sAddress);
            }
        }

        private void txtAddress_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                kbtnSearch_Click(sender, e);
            }
        }

        private void kbtnSearch_Click(object sender, EventArgs e)
        {
            if (txtAddress.Text.Trim() == string.Empty)
            {
                ControlCommon.AlertMsg(this, "검색할 주소를 입력해주세요.", enmType.Warning);
                return;
            }

            SaleDocResultData result = null;
            using (WebManager webManager = WebManager.ILbulInit())
            {
                webManager.BodyData(new SaleDocData(txtAddress.Text.Trim()));
                // Waits synchronously for the backend response, so the grid is filled only after
                // the reply arrives.
                result = webManager.PostSendAsync<SaleDocResultData>("/Doc/GetDocSearch").Result;
            }

            // docRows and the grid are cleared together so that RowNum keeps pointing at the
            // matching docRows entry; a null result is treated as an empty list.
            docRows.Clear();
            docTable.DataClear();
            List<DocDataList> dataList = result?.dataList ?? new List<DocDataList>();
            if (dataList.Count == 0)
            {
                ControlCommon.AlertMsg(this, "검색된 주소가 없습니다.", enmType.Info);
                return;
            }

            for (int i = 0; i < dataList.Count; i++)
            {
                // RowNum is 1-based: the third result gets "3" and is stored at docRows[2]. A null
                // buld_name becomes an empty string.
                DocRowData docRow = new DocRowData
                {
                    RowNum = (i + 1).ToString(),
                    ItemType = dataList[i].real_cls_cd,
                    RealAddress = dataList[i].real_indi_cont,
                    RoadAddress = dataList[i].rd_addr,
                    PinNumber = dataList[i].pin,
                    real_indi_cont = dataList[i].real_indi_cont,
                    lot_no = dataList[i].lot_no,
                    buld_name = dataList[i].buld_name ?? string.Empty,
                    buld_no_room = dataList[i].buld_no_room
                };
                docRows.Add(docRow);

                var rowAdd = new Row();
                rowAdd.Cells.AddRange(new[]
                {
                    new Cell("CHK", string.Empty),
                    new Cell("RowNum", docRow.RowNum, docTable.centerStyle),
                    new Cell("ItemType", docRow.ItemType, docTable.centerStyle),
                    new Cell("RealAddress", docRow.RealAddress, docTable.leftStyle),
                    new Cell("RoadAddress", docRow.RoadAddress, docTable.leftStyle),
                    new Cell("PinNumber", docRow.PinNumber, docTable.centerStyle)
                });
                docTable.tbModel.Rows.Add(rowAdd);
            }
        }

        /// <summary>
        /// 체크한 부동산마다 체크한 문서를 한 번에 주문한다 (캐시게이트 결제)
        /// </summary>
        private void kbtnIssue_Click(object sender, EventArgs e)
        {
            List<string> docCodes = new List<string>();
            // Each checkbox's Tag holds a document code, so docCodes follows this array's order;
            // for example, checking chkA and chkC gives two codes.
            foreach (CheckBox chkDoc in new[] { chkA, chkB1, chkB2, chkB3, chkB4, chkC })
            {
                if (chkDoc.Checked) docCodes.Add(chkDoc.Tag.ToString());
            }

            List<DocRowData> selRows = new List<DocRowData>();
            for (int i = 0; i < docTable.tbGrid.RowCount; i++)
            {
                // The RowNum text maps the checked grid row back to docRows, so "3" selects
                // docRows[2] whatever position the row has in the grid.
                if (docTable.tbModel.Rows[i].Cells[0].CheckState == CheckState.Checked)
                {
                    selRows.Add(docRows[int.Parse(docTable.tbModel.Rows[i].Cells["RowNum"].Text) - 1]);
                }
            }

            // Both a property and a document type are required, because an order is built per
            // property from the list of codes.
            if (selRows.Count == 0 || docCodes.Count == 0)
            {
                ControlCommon.AlertMsg(this, "발급할 주소와 문서를 선택해주세요.", enmType.Warning);
                return;
            }

            foreach (DocRowData docRow in selRows)
            {
                // Every selected row gets the same docCodes list instance.
                docRow.OptionDoc = docCodes;

                DocPDFData docOrder = new DocPDFData();
                // The order is named by the property's PinNumber, and the payment numbers and
                // password come from GlobalData.
                docOrder.INFO.FileName = docRow.PinNumber;
                docOrder.INFO.PayNumber1 = GlobalData.CashgateNum1;
                docOrder.INFO.PayNumber2 = GlobalData.CashgateNum2;
                docOrder.INFO.PayNumber3 = GlobalData.CashgatePw;
                docOrder.INFO.LoginID = GlobalData.user?.UserID;
                docOrder.INFO.LoginPW = string.Empty;
                foreach (string code in docCodes)
                {
                    // Adds one entry per document code to a single request, so two checked codes
                    // give one request with two documents for this property.
                    docOrder.DocAdd(code, docRow.ItemType, docRow.RealAddress, docRow.RoadAddress, docRow.lot_no, docRow.PinNumber, docRow.buld_no_room, string.Empty, docRow.buld_name);
                }

                DocResultData result = null;
                using (WebManager webManager = WebManager.ILbulInit())
                {
                    webManager.BodyData(docOrder);
                    result = webManager.PostSendAsync<DocResultData>("/Doc/SetDocIssue").Result;
                }

                // The first failure shows the server's message, or a default one, and stops the
                // loop. Properties after it are not sent, and those already issued stay issued.
                if (result == null || result.Err != null)
                {
                    ControlCommon.AlertMsg(this, result?.Err?.ErrMsg ?? "문서 발급에 실패하였습니다.", enmType.Error);
                    return;
                }

                // Files are fetched only when Complete is "Y"; any other value moves on to the
                // next property without a message.
                if (result.Result.Complete == "Y")
                {
                    // 받은 파일은 문서 폴더에 두고 PDF 탭으로 연다
                    foreach (string docPage in result.Result.DocPage)
                    {
                        // The local file name is the last segment of the URL path, stored in the
                        // user's Personal folder. For example, a page URL ending in /files/abc.pdf
                        // is saved as abc.pdf there.
                        string strPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), Path.GetFileName(new Uri(docPage).LocalPath));
                        using (WebClient webClient = new WebClient())
                        {
                            webClient.DownloadFile(docPage, strPath);
                        }
                        // Each page is opened as soon as it finishes downloading, so one order can
                        // open several tabs.
                        GlobalData.mMainForm.PdfViewerPageOpen(strPath);
                    }
                }
            }
        }
        #endregion
    }
}
