/*
 * Looks up one article's sale listings through the KB land HTTP API and shows them in the detail
 * sub-grid, then lets the user resolve and store a detail address for those rows. Both search
 * methods post a filter request for the article and area code, request the article's basic info
 * for a detail address, and append one grid row per returned listing. The room variant repeats the
 * basic-info request per listing, falls back to a building name parsed from the caller's JSON, and
 * fills the grid only when asked. The header-button handler then searches the local database for
 * an address, writes it into every row, saves each row, and copies it to the focused main-table
 * row.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Windows.Forms;

using App.RalriTec;
using App.GaltaFen;
using App.GaltaFen.Models;

using Newtonsoft.Json;

namespace TorlaRel
{
    public partial class BaseForm : Form
    {
        /// <summary>
        /// Appends rows to ucDetailViewer.subgrid without clearing it first, so earlier rows stay
        /// unless the caller removes them.
        /// </summary>
        public void KBOFFICEArticleDataSerch(string title, string ArticleNo, string AreaCode)
        {
            Dictionary<string, object> param = new Dictionary<string, object>();
            // int.Parse throws FormatException on a non-numeric ArticleNo, before any request is
            // sent.
            param.Add("매물일련번호", int.Parse(ArticleNo));
            param.Add("법정동코드", AreaCode);
            param.Add("정렬타입", "date");

            ComplexDataSaleList gdata = null;
            string address = string.Empty;

            // The using block disposes the web client once both requests finish; grid filling
            // happens after it closes.
            using (WebManager hub = WebManager.Init("https://api.kbland.kr"))
            {
                hub.BodyData(param);
                // Reading .Result blocks the calling UI thread until the POST completes and
                // deserializes into ComplexDataSaleList.
                gdata = hub.PostSendAsync<ComplexDataSaleList>("/land-property/propList/stutCdFilter/sub").Result;

                // Basic info is fetched only when at least one listing came back; otherwise
                // address stays empty and the DetailAddress cells are blank.
                if (gdata.dataBody.data.propertyList.Count > 0)
                {
                    Dictionary<string, string> pdata = new Dictionary<string, string>();
                    pdata.Add("매물일련번호", ArticleNo);

                    pdata.Add("매물노출요청", "Y");
                    string bdata = hub.GetSendAsync("/land-property/property/bascInfo", pdata);

                    // The reply is read as a dynamic ExpandoObject, so a missing dataBody, data or
                    // bascInfo member throws at runtime rather than yielding null.
                    dynamic jdata = JsonConvert.DeserializeObject<ExpandoObject>(bdata);
                    address = (string)jdata.dataBody.data.bascInfo.기타주소1;
                }
            }

            if (gdata != null)
            {
                for (int i = 0; i < gdata.dataBody.data.propertyList.Count; i++)
                {
                    var row = new Row();
                    // Every row starts with the same title and address, since all listings belong
                    // to the one requested article.
                    row.Cells.AddRange(new Cell[] { new Cell("Address", title ?? "", ucDetailViewer.subgrid.leftStyle),
                                                    new Cell("DetailAddress", address ?? "", ucDetailViewer.subgrid.rightStyle),
                                                    new Cell("SaleGubun", gdata.dataBody.data.propertyList[i].매물거래구분명, ucDetailViewer.subgrid.centerStyle)});

                    // The trade type code picks the price cells: "1" shows 매매가 with rent 0, "2"
                    // shows 전세가 with rent 0, and "3" shows 월세보증금 as deposit and 월세가 as rent. Any
                    // other code adds no WarrantPrc or rentPrice cell, so that row has fewer
                    // cells.
                    if (gdata.dataBody.data.propertyList[i].매물거래구분 == "1")
                        row.Cells.AddRange(new Cell[] { new Cell("WarrantPrc", CheckNull(gdata.dataBody.data.propertyList[i].매매가), CheckNullInt(gdata.dataBody.data.propertyList[i].매매가), detailTable.rightStyle),
                                                        new Cell("rentPrice", "0", 0, detailTable.rightStyle) });
                    else if (gdata.dataBody.data.propertyList[i].매물거래구분 == "2")
                        row.Cells.AddRange(new Cell[] { new Cell("WarrantPrc", CheckNull(gdata.dataBody.data.propertyList[i].전세가), CheckNullInt(gdata.dataBody.data.propertyList[i].전세가), detailTable.rightStyle),
                                                        new Cell("rentPrice", "0", 0, detailTable.rightStyle) });
                    else if (gdata.dataBody.data.propertyList[i].매물거래구분 == "3")
                        row.Cells.AddRange(new Cell[] { new Cell("WarrantPrc", CheckNull(gdata.dataBody.data.propertyList[i].월세보증금), CheckNullInt(gdata.dataBody.data.propertyList[i].월세보증금), detailTable.rightStyle),
                                                        new Cell("rentPrice", CheckNull(gdata.dataBody.data.propertyList[i].월세가), CheckNullInt(gdata.dataBody.data.propertyList[i].월세가), detailTable.rightStyle)});

                    // realterId and realestateTypeCode are left blank, while articleno keeps
                    // ArticleNo; the header handler later reads articleno, realtorName and
                    // articleFeatureDescription from these cells by name.
                    row.Cells.AddRange(new Cell[] { new Cell("realtorName", gdata.dataBody.data.propertyList[i].중개업소명 ?? "", detailTable.centerStyle),
                                                    new Cell("representativeName", gdata.dataBody.data.propertyList[i].중개업소대표자명, detailTable.centerStyle),
                                                    new Cell("representativeTelNo", gdata.dataBody.data.propertyList[i].중개업소전화번호, detailTable.centerStyle),
                                                    new Cell("cellPhoneNo", gdata.dataBody.data.propertyList[i].중개업소대표자휴대폰번호, detailTable.centerStyle),
                                                    new Cell("articleConfirmYMD", gdata.dataBody.data.propertyList[i].등록년월일, ucDetailViewer.subgrid.centerStyle),
                                                    new Cell("articleFeatureDescription", CheckArticleFeatureDesc(gdata.dataBody.data.propertyList[i].특징광고내용), ucDetailViewer.subgrid.leftStyle),
                                                    new Cell("realterId", string.Empty),
                                                    new Cell("realestateTypeCode", string.Empty),
                                                    new Cell("articleno", ArticleNo)});

                    ucDetailViewer.subgrid.tbModel.Rows.Add(row);
                }
            }

            // Column widths are recomputed once, after all rows are added, so they fit the new
            // content.
            ucDetailViewer.subgrid.AutoResizeColumnWidths();
            ucDetailViewer.LoadControl(false);
        }

        /// <summary>
        /// Same request and row layout as the office search, but with an address fallback; with
        /// bolShowType false it only performs the requests and leaves the grid untouched.
        /// </summary>
        public void KBROOMArticleDataSerch(string title, string ArticleNo, string AreaCode, string jsonData, bool bolShowType = true)
        {
            Dictionary<string, object> param = new Dictionary<string, object>();
            param.Add("매물일련번호", int.Parse(ArticleNo));
            param.Add("법정동코드", AreaCode);
            param.Add("정렬타입", "date");

            ComplexDataSaleList gdata = null;
            string address = string.Empty;

            using (WebManager hub = WebManager.Init("https://api.kbland.kr"))
            {
                hub.BodyData(param);
                gdata = hub.PostSendAsync<ComplexDataSaleList>("/land-property/propList/stutCdFilter/sub").Result;

                if (gdata.dataBody.data.propertyList.Count > 0)
                {
                    Dictionary<string, string> pdata = new Dictionary<string, string>();

                    // The basic-info request is identical on each pass, as it always uses
                    // ArticleNo, so it is repeated once per listing; a non-empty 기타주소1 from any
                    // pass overwrites the address.
                    for (int i = 0; i < gdata.dataBody.data.propertyList.Count; i++)
                    {
                        // The dictionary is cleared each pass because Dictionary.Add throws on a
                        // duplicate key.
                        pdata.Clear();
                        pdata.Add("매물일련번호", ArticleNo);
                        pdata.Add("매물노출요청", "Y");
                        string bdata = hub.GetSendAsync("/land-property/property/bascInfo", pdata);

                        dynamic jdata = JsonConvert.DeserializeObject<ExpandoObject>(bdata);
                        // An empty or null 기타주소1 is skipped, so it never replaces an address
                        // already found.
                        if (!string.IsNullOrEmpty(jdata.dataBody.data.bascInfo.기타주소1))
                        {
                            address = (string)jdata.dataBody.data.bascInfo.기타주소1;
                        }
                    }

                    if (string.IsNullOrEmpty(address))
                    {
                        // When no pass produced an address, jsonData is parsed as
                        // AptSalePropertyList and its 건물호명 is used instead; this runs only when at
                        // least one listing was returned.
                        address = JsonConvert.DeserializeObject<AptSalePropertyList>(jsonData).건물호명;
                    }
                }

                if (bolShowType)
                {
                    if (gdata != null)
                    {
                        for (int i = 0; i < gdata.dataBody.data.propertyList.Count; i++)
                        {
                            var row = new Row();
                            row.Cells.AddRange(new Cell[] { new Cell("Address", title ?? "", ucDetailViewer.subgrid.leftStyle),
                                                            new Cell("DetailAddress", address ?? "", ucDetailViewer.subgrid.rightStyle),
                                                            new Cell("SaleGubun", gdata.dataBody.data.propertyList[i].매물거래구분명, ucDetailViewer.subgrid.centerStyle)});

                            if (gdata.dataBody.data.propertyList[i].매물거래구분 == "1")
                                row.Cells.AddRange(new Cell[] { new Cell("WarrantPrc", CheckNull(gdata.dataBody.data.propertyList[i].매매가), CheckNullInt(gdata.dataBody.data.propertyList[i].매매가), detailTable.rightStyle),
                                                                new Cell("rentPrice", "0", 0, detailTable.rightStyle) });
                            else if (gdata.dataBody.data.propertyList[i].매물거래구분 == "2")
                                row.Cells.AddRange(new Cell[] { new Cell("WarrantPrc", CheckNull(gdata.dataBody.data.propertyList[i].전세가), CheckNullInt(gdata.dataBody.data.propertyList[i].전세가), detailTable.rightStyle),
                                                                new Cell("rentPrice", "0", 0, detailTable.rightStyle) });
                            else if (gdata.dataBody.data.propertyList[i].매물거래구분 == "3")
                                row.Cells.AddRange(new Cell[] { new Cell("WarrantPrc", CheckNull(gdata.dataBody.data.propertyList[i].월세보증금), CheckNullInt(gdata.dataBody.data.propertyList[i].월세보증금), detailTable.rightStyle),
                                                                new Cell("rentPrice", CheckNull(gdata.dataBody.data.propertyList[i].월세가), CheckNullInt(gdata.dataBody.data.propertyList[i].월세가), detailTable.rightStyle)});

                            row.Cells.AddRange(new Cell[] { new Cell("realtorName", gdata.dataBody.data.propertyList[i].중개업소명 ?? "", detailTable.centerStyle),
                                                            new Cell("representativeName", gdata.dataBody.data.propertyList[i].중개업소대표자명, detailTable.centerStyle),
                                                            new Cell("representativeTelNo", gdata.dataBody.data.propertyList[i].중개업소전화번호, detailTable.centerStyle),
                                                            new Cell("cellPhoneNo", gdata.dataBody.data.propertyList[i].중개업소대표자휴대폰번호, detailTable.centerStyle),
                                                            new Cell("articleConfirmYMD", gdata.dataBody.data.propertyList[i].등록년월일, ucDetailViewer.subgrid.centerStyle),
                                                            new Cell("articleFeatureDescription", CheckArticleFeatureDesc(gdata.dataBody.data.propertyList[i].특징광고내용), ucDetailViewer.subgrid.leftStyle),
                                                            new Cell("realterId", string.Empty),
                                                            new Cell("realestateTypeCode", string.Empty),
                                                            new Cell("articleno", ArticleNo)});

                            ucDetailViewer.subgrid.tbModel.Rows.Add(row);
                        }
                    }

                    ucDetailViewer.subgrid.AutoResizeColumnWidths();
                    ucDetailViewer.LoadControl(false);
                }
            }
        }

        #region[이벤트]
        /// <summary>
        /// Resolves one address for all sub-grid rows, first from the local sale data per row and
        /// then by article numbers, and stops with a warning if neither finds one.
        /// </summary>
        private void ucDetailViewer_onBtnHeaderDetailFindClick(object sender, EventArgs e)
        {
            string address = string.Empty;
            string articleNos = string.Empty;

            using (LiteDAL dal = new LiteDAL())
            {
                for (int i = 0; i < ucDetailViewer.subgrid.tbModel.Rows.Count; i++)
                {
                    // The lookup by area, realtor name and feature text runs only for rows with
                    // feature text; a row without it leaves address as the last lookup returned.
                    if (ucDetailViewer.subgrid.tbModel.Rows[i].Cells["articleFeatureDescription"].Text != string.Empty)
                    {
                        address = dal.GetNaverSaleDataSearchVL((cbAreaDetail.SelectedItem as ComboData).Key,
                            ucDetailViewer.subgrid.tbModel.Rows[i].Cells["realtorName"].Text, ucDetailViewer.subgrid.tbModel.Rows[i].Cells["articleFeatureDescription"].Text);
                    }

                    // Each article number is quoted and followed by a comma, so two rows build
                    // "'101','102',".
                    articleNos += "'" + ucDetailViewer.subgrid.tbModel.Rows[i].Cells["articleno"].Text + "',";

                    // The loop stops at the first row whose lookup yields an address, so
                    // articleNos then holds only the rows up to that one.
                    if (!string.IsNullOrEmpty(address))
                        break;
                }

                // This fallback searches by all collected article numbers at once. The trailing
                // comma is trimmed, so "'101','102'," becomes "'101','102'". With no rows there is
                // nothing to search by, and the address stays empty.
                if (address == string.Empty && articleNos != string.Empty)
                {
                    address = dal.GetArticleNoDetailInfoSearch(articleNos.Substring(0, articleNos.Length - 1));
                }
            }

            if (address == string.Empty)
            {
                // Nothing in either grid is changed or saved when no address is found.
                ControlCommon.AlertMsg(mForm, "죄송합니다. 주소를 찾을수 없습니다.", enmType.Warning);
                return;
            }

            using (LiteDAL dal = new LiteDAL())
            {
                // Every row gets the same address, and it is written into DetailAddress first
                // because SetDetailInfoData reads that cell for its value.
                for (int i = 0; i < ucDetailViewer.subgrid.tbModel.Rows.Count; i++)
                {
                    ucDetailViewer.subgrid.tbModel.Rows[i].Cells["DetailAddress"].Text = address;

                    // Each row is saved under the sale kind from enumSale, the selected area key,
                    // its article number and its title, with an empty last argument.
                    dal.SetDetailInfoData(enumSale.ToString(), (cbAreaDetail.SelectedItem as ComboData).Key,
                    ucDetailViewer.subgrid.tbModel.Rows[i].Cells["articleno"].Text,
                    ucDetailViewer.subgrid.tbModel.Rows[i].Cells["Address"].Text,
                    ucDetailViewer.subgrid.tbModel.Rows[i].Cells["DetailAddress"].Text, string.Empty);
                }

                ucDetailViewer.subgrid.AutoResizeColumnWidths();
                // The address is also copied into the FindDetail cell of the row that holds focus
                // in detailTable, which assumes a cell is focused there.
                detailTable.tbModel.Rows[detailTable.tbGrid.FocusedCell.Row].Cells["FindDetail"].Text = address;
            }
        }
        #endregion

    }
}
