/*
 * Loads the listings for one article into the detail viewer's sub-grid from two web APIs and
 * stores what it fetched. ArticleDataSerch requests the articles grouped under a representative
 * article, then requests each article's detail on the UI thread, adds one row per detail and hands
 * the list and the details to a background save. KBArticleDataSerch posts a filter body for one
 * complex and maps each returned property to a row, choosing the price cells by trade type. When
 * that response has no data, it falls back to KBVLArticleDataSerch. Both methods block on .Result
 * for every request and end by resizing the grid columns and calling LoadControl(false).
 */
using App.RalriTec;
using App.GaltaFen;
using App.GaltaFen.Models;
using ComponentFactory.Krypton.Toolkit;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography;
using System.Threading.Tasks;
using System.Windows.Forms;
using ComboBox = System.Windows.Forms.ComboBox;
using TextBox = System.Windows.Forms.TextBox;
using ListBox = System.Windows.Forms.ListBox;
using Panel = System.Windows.Forms.Panel;
using Row = App.GaltaFen.Models.Row;
using Cell = App.GaltaFen.Models.Cell;

namespace TorlaRel
{
    public partial class BaseForm : Form
    {
        /// <summary>
        /// ArticleNo is sent as representativeArticleNo, and JibunAddress fills the Address cell of
        /// every row. ComplexNo goes only to the save, not to any request.
        /// </summary>
        public void ArticleDataSerch(string ArticleNo, string JibunAddress, string ComplexNo = "")
        {
            Dictionary<string, string> param = new Dictionary<string, string>();
            param.Add("index", "1");
            param.Add("representativeArticleNo", ArticleNo);

            using (WebManager wmBiz = WebManager.Init("https://new.land.naver.com"))
            {
                // The list entries are changed below and later passed to the save along with the
                // details.
                var vlModel = wmBiz.GetSendAsync<List<ArticleList>>("/api/articles", param).Result;

                // Cleared before the loop because the save task below is given a copy of this list.
                // Invoke returns only after the loop ends, so the copy always holds the full set of
                // details.
                articleDetailData.Clear();
                // Invoke runs the whole loop on the UI thread, including every blocking detail
                // request, so the form waits until all details have arrived.
                this.Invoke((Action)(() =>
                {
                    for (int i = 0; i < vlModel.Count; i++)
                    {
                        var model = wmBiz.GetSendAsync<ArticleDetailData>("/api/articles/" + vlModel[i].articleNo + "?ComplexNo=").Result;
                        // The detail is added before the null check. A failed detail still takes a
                        // slot, so articleDetailData keeps the same indexes as vlModel.
                        articleDetailData.Add(model);
                        if (model != null)
                        {
                            // A list entry with longitude "0" takes both coordinates from its
                            // detail, so the save stores the detail's position. For example, an
                            // entry with "0" and a detail with "127.5" is saved with "127.5".
                            if (vlModel[i].longitude == "0")
                            {
                                vlModel[i].longitude = model.articleDetail.longitude;
                                vlModel[i].latitude = model.articleDetail.latitude;
                            }
                            // The header is rewritten on each pass, so it ends up showing the
                            // trade type and name of the last non-null detail.
                            ucDetailViewer.PrimaryHeader = enumSale;
                            ucDetailViewer.PrimaryHeaderTitle = "[" + model.articleDetail.tradeTypeName + "] " + model.articleDetail.articleName + " 매물";
                            // The alert shows only when the search returns a single article and
                            // that article has no realtor id. With two or more results, no alert
                            // is shown.
                            if (model.articleDetail.realtorId == null && vlModel.Count == 1)
                            {
                                ControlCommon.AlertMsg(mForm, "집주인이 직접 올린 매물입니다.");
                            }
                            Row row = new Row();
                            // VerificationTypeCode carries both the Checkverification text and the
                            // raw code. tagList joins the entry's tags with spaces, so tags A and
                            // B become "A B". Missing realtor and price texts become empty
                            // strings.
                            row.Cells.AddRange(new[]{
                                new Cell("Address", JibunAddress, ucDetailViewer.subgrid.ColumnStyle(ColumnAlignment.None)),
                                new Cell("DetailAddress", ucDetailViewer.ProductTitleAddress(model.articleDetail.exposureAddress, model), ucDetailViewer.subgrid.leftStyle),
                                new Cell("VerificationTypeCode", Checkverification(model.articleDetail.verificationTypeCode), model.articleDetail.verificationTypeCode, detailTable.centerStyle),
                                new Cell("WarrantPrc", model.articleAddition.dealOrWarrantPrc ?? "", ucDetailViewer.subgrid.rightStyle),
                                new Cell("rentPrice", $"{model.articlePrice.rentPrice}", ucDetailViewer.subgrid.rightStyle),
                                new Cell("realtorName", model.articleRealtor.realtorName ?? "", ucDetailViewer.subgrid.ColumnStyle(ColumnAlignment.Center)),
                                new Cell("representativeName", model.articleRealtor.representativeName ?? "", ucDetailViewer.subgrid.ColumnStyle(ColumnAlignment.Center)),
                                new Cell("representativeTelNo",  model.articleRealtor.representativeTelNo ?? "", ucDetailViewer.subgrid.ColumnStyle(ColumnAlignment.Center)),
                                new Cell("cellPhoneNo", model.articleRealtor.cellPhoneNo ?? "", ucDetailViewer.subgrid.ColumnStyle(ColumnAlignment.Center)),
                                new Cell("direction",  model.articleAddition.direction ?? "", ucDetailViewer.subgrid.centerStyle),
                                new Cell("articleConfirmYMD", model.articleDetail.articleConfirmYMD, ucDetailViewer.subgrid.centerStyle),
                                new Cell("articleFeatureDescription", model.articleDetail.articleFeatureDescription ?? "", ucDetailViewer.subgrid.leftStyle),
                                new Cell("tagList", string.Join(" ", vlModel[i].tagList), ucDetailViewer.subgrid.leftStyle),
                                new Cell("realterId", model.articleDetail.realtorId, ucDetailViewer.subgrid.centerStyle),
                                new Cell("realestateTypeCode", model.articleDetail.realestateTypeCode, ucDetailViewer.subgrid.centerStyle),
                                new Cell("articleno", vlModel[i].articleNo, ucDetailViewer.subgrid.centerStyle)
                            });

                            // Only non-null details produce a row.
                            ucDetailViewer.subgrid.tbModel.Rows.Add(row);
                        }
                    }
                }));
                // Saving runs off the UI thread after the grid is filled. It is given a copy of
                // articleDetailData, so a later search that clears and refills the list does not
                // change what this save stores.
                List<ArticleDetailData> details = articleDetailData.ToList();
                Task.Factory.StartNew(() =>
                {
                    using (LiteDAL db = new LiteDAL())
                    {
                        // The area code is taken from the first item of drArea, and vlModel
                        // already holds any coordinates copied above.
                        db.SetSaleDetailViewDataSave(enumSale, GlobalData.AreaCode.drArea[0].ToString(), vlModel, details, ComplexNo);
                    }
                });
            }
            // This runs after Invoke has returned, so the column widths account for every added
            // row.
            ucDetailViewer.subgrid.AutoResizeColumnWidths();
            ucDetailViewer.LoadControl(false);
        }

        /// <summary>
        /// ArticleNo, ComplexNo and Cluster are sent in the request body. ArticleNo also fills the
        /// articleno cell of every row.
        /// </summary>
        public void KBArticleDataSerch(string ArticleNo, string ComplexNo, string Cluster)
        {
            Dictionary<string, object> param = new Dictionary<string, object>();
            param.Add("단지기본일련번호", ComplexNo);
            param.Add("페이지번호", 1);
            param.Add("페이지목록수", 100);
            param.Add("중복타입", "02");
            // cbRank must have a ComboData selected, otherwise reading Key throws.
            param.Add("정렬타입", (cbRank.SelectedItem as ComboData).Key);
            param.Add("매물일련번호", ArticleNo);
            param.Add("물건종류", "01,05,41");
            param.Add("분양단지구분코드", "C01");
            param.Add("분양진행단계코드", "S01,S11,S12");

            param.Add("selectCode", "1,2,3");
            param.Add("honeyYn", "0");
            param.Add("webCheck", "Y");
            param.Add("비대면대출여부", "0");
            param.Add("일반분양여부", "1,0");
            param.Add("전자계약여부", "0");
            param.Add("클러스터식별자", Cluster);

            ComplexDataSaleList models = null;
            using (WebManager wmBiz = WebManager.KBTokenInit("https://api.kbland.kr"))
            {
                // The body has to be set before PostSendAsync, which sends it.
                wmBiz.BodyData(param);
                models = wmBiz.PostSendAsync<ComplexDataSaleList>("/land-property/propList/filter/sub").Result;
                // A null data field sends control to the KBVLArticleDataSerch fallback instead of
                // building rows.
                if (models.dataBody.data != null)
                {
                    for (int i = 0; i < models.dataBody.data.propertyList.Count; i++)
                    {
                        Row row = new Row();
                        // The Address cell is padded with spaces and gets the 동 suffix. For
                        // example, 단지명 "A" and 건물동명 "101" give " A 101동 ". DetailAddress gets the
                        // 호 suffix.
                        row.Cells.AddRange(new[] {
                        new Cell("Address", " " + models.dataBody.data.propertyList[i].단지명+ " " + models.dataBody.data.propertyList[i].건물동명 + "동 ", ucDetailViewer.subgrid.leftStyle),
                        new Cell("DetailAddress", models.dataBody.data.propertyList[i].건물호명+ "호" , ucDetailViewer.subgrid.rightStyle),
                        new Cell("SaleGubun", models.dataBody.data.propertyList[i].매물거래구분명, ucDetailViewer.subgrid.centerStyle),
                    });
                        // 매물거래구분 selects the price source: "1" uses 매매가, "2" uses 전세가, "3" uses
                        // 월세보증금 plus 월세가. Any other value adds no WarrantPrc or rentPrice cells to
                        // the row.
                        if (models.dataBody.data.propertyList[i].매물거래구분 == "1")
                        {
                            row.Cells.AddRange(new[] {
                                new Cell("WarrantPrc", CheckNull(models.dataBody.data.propertyList[i].매매가), CheckNullInt(models.dataBody.data.propertyList[i].매매가), detailTable.rightStyle),
                                new Cell("rentPrice", "0", 0, detailTable.rightStyle),
                            });
                        }
                        else if (models.dataBody.data.propertyList[i].매물거래구분 == "2")
                        {
                            row.Cells.AddRange(new[] {
                                new Cell("WarrantPrc", CheckNull(models.dataBody.data.propertyList[i].전세가), CheckNullInt(models.dataBody.data.propertyList[i].전세가), detailTable.rightStyle),
                                new Cell("rentPrice", "0", 0, detailTable.rightStyle),
                            });
                        }
                        else if (models.dataBody.data.propertyList[i].매물거래구분 == "3")
                        {
                            row.Cells.AddRange(new[] {
                                new Cell("WarrantPrc", CheckNull(models.dataBody.data.propertyList[i].월세보증금), CheckNullInt(models.dataBody.data.propertyList[i].월세보증금), detailTable.rightStyle),
                                new Cell("rentPrice", CheckNull(models.dataBody.data.propertyList[i].월세가), CheckNullInt(models.dataBody.data.propertyList[i].월세가), detailTable.rightStyle),
                            });
                        }

                        // realterId and realestateTypeCode are left empty for these rows.
                        row.Cells.AddRange(new[]{
                                new Cell("realtorName", models.dataBody.data.propertyList[i].중개업소명 ?? "",  detailTable.centerStyle),
                                new Cell("representativeName", models.dataBody.data.propertyList[i].중개업소대표자명,  detailTable.centerStyle),
                                new Cell("representativeTelNo", models.dataBody.data.propertyList[i].중개업소전화번호, detailTable.centerStyle),
                                new Cell("cellPhoneNo", models.dataBody.data.propertyList[i].중개업소대표자휴대폰번호, detailTable.centerStyle),
                                new Cell("articleConfirmYMD", models.dataBody.data.propertyList[i].등록년월일, ucDetailViewer.subgrid.centerStyle),
                                new Cell("articleFeatureDescription", CheckArticleFeatureDesc(models.dataBody.data.propertyList[i].특징광고내용), ucDetailViewer.subgrid.leftStyle),
                                new Cell("realterId", string.Empty),
                                new Cell("realestateTypeCode", string.Empty),
                                new Cell("articleno", ArticleNo)
                            });
                        // Unlike ArticleDataSerch, rows are added on the calling thread without
                        // Invoke.
                        ucDetailViewer.subgrid.tbModel.Rows.Add(row);
                        // A new LiteDAL is opened for each property, and every call receives the
                        // whole propertyList.
                        using (LiteDAL db = new LiteDAL())
                            db.SetArticleDetailAddrKB(enumSale.ToString(), models.dataBody.data.propertyList);
                    }
                }
                else
                {
                    // The fallback needs a ComboData selected in cbAreaDetail. It passes ArticleNo
                    // as the second argument and true as the last.
                    KBVLArticleDataSerch(string.Empty, ArticleNo, (cbAreaDetail.SelectedItem as ComboData).Key, string.Empty, true);
                }
            }
            // This runs after either branch, including the fallback.
            ucDetailViewer.subgrid.AutoResizeColumnWidths();
            ucDetailViewer.LoadControl(false);
        }
    }
}
