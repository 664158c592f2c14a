/*
 * Looks up one listing's unit number for the detail grid and, if asked, lists the other offers for
 * the same property. It posts the listing number and area code to the api.kbland.kr property list
 * endpoint, then takes the unit name from the first source that has one. Per list item that is the
 * item itself, the listing's basic-info record, or the JSON row passed in. A found unit name is
 * saved through LiteDAL for the whole list and written into the focused row of detailTable. When
 * bolShowType is set, each offer becomes a row in ucDetailViewer's subgrid, which is then resized
 * and reloaded.
 */
using App.RalriTec;
using App.GaltaFen;
using App.GaltaFen.Models;
using ComponentFactory.Krypton.Navigator;
using ComponentFactory.Krypton.Toolkit;
using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Windows.Forms;
// 중복 이름이 있는 경우 별칭을 사용합니다.
using JsonConvert = Newtonsoft.Json.JsonConvert;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;


namespace TorlaRel
{
    public partial class BaseForm : Form
    {
        /// <summary>
        /// title may come in empty and is filled here; jsonData is only parsed as a last fallback
        /// for the unit name. Passing bolShowType as false updates the address and focused cell but
        /// leaves the subgrid untouched.
        /// </summary>
        public void KBVLArticleDataSerch(string title, string ArticleNo, string AreaCode, string jsonData, bool bolShowType = true)
        {
            var contents = new Dictionary<string, object>();
            // Int32.Parse throws on a listing number that is not numeric, before any request is
            // sent.
            contents.Add("매물일련번호", Int32.Parse(ArticleNo));
            contents.Add("법정동코드", AreaCode);
            contents.Add("정렬타입", "date");

            ComplexDataSaleList apiData = null;

            string value = string.Empty;
            using (var db = new LiteDAL())
            {
                using (var api = WebManager.Init("https://api.kbland.kr"))
                {
                    api.BodyData(contents);
                    // .Result blocks the calling thread until the POST finishes; a null result
                    // skips all lookups and saving, so value stays empty.
                    apiData = api.PostSendAsync<ComplexDataSaleList>($"/land-property/propList/stutCdFilter/sub").Result;

                    if (apiData != null)
                    {
                        if (apiData.dataBody.data.propertyList.Count > 0)
                        {
                            var dic = new Dictionary<string, string>();
                            // value carries over between items, so a later item can overwrite what
                            // an earlier one found, and the last one set is what gets saved and
                            // shown.
                            for (int i = 0; i < apiData.dataBody.data.propertyList.Count; i++)
                            {
                                if (!String.IsNullOrEmpty(apiData.dataBody.data.propertyList[i].건물호명))
                                {
                                    value = apiData.dataBody.data.propertyList[i].건물호명; 
                                }
                                else
                                {
                                    // The basic-info request is built from the ArticleNo argument,
                                    // not from the list item, so every item lacking a unit name
                                    // asks for the same listing.
                                    dic.Clear();
                                    dic.Add("매물일련번호", ArticleNo);
                                    dic.Add("매물노출요청", "Y");
                                    string result = api.GetSendAsync("/land-property/property/bascInfo", dic);
                                    dynamic dy = JsonConvert.DeserializeObject<System.Dynamic.ExpandoObject>(result);

                                    // Only an empty or null title is replaced here, so a title
                                    // passed in is kept.
                                    if (String.IsNullOrEmpty(title))
                                    {
                                        title = dy.dataBody.data.bascInfo.매물명;
                                    }

                                    if (!String.IsNullOrEmpty(dy.dataBody.data.bascInfo.기타주소1))
                                    {
                                        value = dy.dataBody.data.bascInfo.기타주소1;
                                    }

                                    // The JSON row is read only when neither the list item nor
                                    // basic info gave a unit name and no earlier item set one.
                                    if (String.IsNullOrEmpty(value))
                                    {
                                        value = JsonConvert.DeserializeObject<App.RalriTec.AptSalePropertyList>(jsonData)?.건물호명;
                                    }
                                }
                            }
                        }

                        // Nothing is written to the database unless some source produced a unit
                        // name.
                        if (!String.IsNullOrEmpty(value))
                        {
                            // 호 추출해서 주소 업데이트 
                            db.SetArticleDetailAddrKBVL(this.enumSale.ToString(), apiData.dataBody.data.propertyList, value);
                        }
                    }
                }
            }

            for (int i = 0; i < detailTable.colModel.Columns.Count; i++)
            {
                // IndexOf matches any column key that is a substring of this text, such as
                // FindDetail, HoNumber or just Ho.
                if ("FindDetail,HoNumber".IndexOf(detailTable.colModel.Columns[i].Key) > -1)
                {
                    // Every 호 is stripped before one is appended, so "1203호" and "1203" both
                    // become "1203호". An empty or null value still writes "호" into the focused
                    // row.
                    detailTable.tbModel.Rows[detailTable.tbGrid.FocusedCell.Row].Cells[i].Text = (value ?? string.Empty).Replace("호", string.Empty) + "호";
                }
            }

            if (bolShowType)
            {
                if (apiData != null)
                {
                    for (int i = 0; i < apiData.dataBody.data.propertyList.Count; i++)
                    {
                        // Only an exact empty string is replaced, and only once: with name "A" and
                        // building "101동" the title becomes "A  101동", reused for all later rows.
                        if (title == string.Empty)
                        {
                            title = apiData.dataBody.data.propertyList[i].매물명 + "  " + apiData.dataBody.data.propertyList[i].건물동명.Replace("동", string.Empty) + "동";
                        }

                        Row r = new Row();
                        r.Cells.AddRange(
                                new Cell[] {
                                    new Cell("Address", title??"",ucDetailViewer.subgrid.leftStyle),
                                    new Cell("DetailAddress",value??"",ucDetailViewer.subgrid.rightStyle),
                                    new Cell("SaleGubun",apiData.dataBody.data.propertyList[i].매물거래구분명,ucDetailViewer.subgrid.centerStyle)});

                        // Trade type 1 takes the sale price, 2 the jeonse deposit, and 3 the
                        // monthly deposit plus rent. Any other code adds no price cells, so those
                        // rows lack WarrantPrc and rentPrice.
                        if (apiData.dataBody.data.propertyList[i].매물거래구분 == "1")
                        {
                            // Every branch passes CheckNullInt as the sort value, so prices sort
                            // as numbers.
                            r.Cells.AddRange(new Cell[] { new Cell("WarrantPrc", CheckNull(apiData.dataBody.data.propertyList[i].매매가), CheckNullInt(apiData.dataBody.data.propertyList[i].매매가), detailTable.rightStyle),new Cell("rentPrice", "0", 0, detailTable.rightStyle)});
                        }
                        else if (apiData.dataBody.data.propertyList[i].매물거래구분 == "2")
                        {
                            r.Cells.AddRange(new Cell[] { new Cell("WarrantPrc", CheckNull(apiData.dataBody.data.propertyList[i].전세가), CheckNullInt(apiData.dataBody.data.propertyList[i].전세가), detailTable.rightStyle), new Cell("rentPrice", "0", 0, detailTable.rightStyle) });
                        }
                        else if (apiData.dataBody.data.propertyList[i].매물거래구분 == "3")
                        {
                            r.Cells.AddRange(new Cell[] { new Cell("WarrantPrc", CheckNull(apiData.dataBody.data.propertyList[i].월세보증금), CheckNullInt(apiData.dataBody.data.propertyList[i].월세보증금), detailTable.rightStyle), new Cell("rentPrice", CheckNull(apiData.dataBody.data.propertyList[i].월세가), CheckNullInt(apiData.dataBody.data.propertyList[i].월세가), detailTable.rightStyle) });
                        }

                        // Broker and date cells follow the price cells; articleno always holds the
                        // ArticleNo argument, not a per-item number.
                        r.Cells.AddRange(
                            new Cell[] {
                            new Cell("realtorName",apiData.dataBody.data.propertyList[i].중개업소명??"",detailTable.centerStyle),
                            new Cell("representativeName",apiData.dataBody.data.propertyList[i].중개업소대표자명,detailTable.centerStyle),
                            new Cell("representativeTelNo",apiData.dataBody.data.propertyList[i].중개업소전화번호,detailTable.centerStyle),
                            new Cell("cellPhoneNo",apiData.dataBody.data.propertyList[i].중개업소대표자휴대폰번호,detailTable.centerStyle),
                            new Cell("articleConfirmYMD",apiData.dataBody.data.propertyList[i].등록년월일,ucDetailViewer.subgrid.centerStyle),
                            new Cell("articleFeatureDescription",CheckArticleFeatureDesc(apiData.dataBody.data.propertyList[i].특징광고내용),ucDetailViewer.subgrid.leftStyle),
                            new Cell("realterId",string.Empty),
                            new Cell("realestateTypeCode",string.Empty),
                            new Cell("articleno",ArticleNo)});

                        ucDetailViewer.subgrid.tbModel.Rows.Add(r);
                    }
                }
                // Resizing and reloading run whenever bolShowType is set, even when the API
                // returned nothing and no rows were added.
                ucDetailViewer.subgrid.AutoResizeColumnWidths();
                ucDetailViewer.LoadControl(false);
            }
        }
    }
}
