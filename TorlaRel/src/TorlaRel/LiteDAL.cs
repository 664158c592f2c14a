/*
 * Reads and writes the program's local SQLite data: region lists, property listings and their
 * saved addresses, favourites, spreadsheet column settings, shortcut and place lists, and stored
 * login details. Every public method opens its own IxlemexLITEDB in a using block, on either the
 * default database or the Arealdb or Usdsetdb file. It sets one command text, which may hold
 * several semicolon-separated statements, and runs it through DTCommand, ScalarCommand,
 * ExecuteDicReader or ExcuteCommand. Most string values are placed in the SQL as quoted literals
 * through SqlText or SqlInList, and a few methods bind @name values from a dictionary through
 * AddParam. Listings are kept as JSON text keyed by article number, and some read methods fill
 * fields of the caller's ArticleList objects in place.
 */
using App.RalriTec;
using App.NorbeRex;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Text;

namespace TorlaRel
{
    /// <summary>
    /// Declares no fields. Each call opens and disposes its own database wrapper, so the methods do
    /// not depend on one another's state and can be called in any order.
    /// </summary>
    public class LiteDAL : ClassDispose
    {
        #region - 지역설정 -

        /// <summary>
        /// 지역설정 메인 데이터
        /// </summary>
        /// <param name="strAreaCD"></param>
        /// <returns></returns>
        public DataTable GetAreaMainData(string strAreaCD = "")
        {
            DataTable liteData = new DataTable();
            StringBuilder SQL = new StringBuilder();

            // Uses the Arealdb file, not the default database that the listing methods use.
            using (IxlemexLITEDB DBQuery = new IxlemexLITEDB(DBFileEnum.Arealdb))
            {
                SQL.Append("SELECT areacd AS VALUE, areanm AS TEXT, map_y_crdn, map_x_crdn FROM tb_area ");

                // Only the empty string selects the top level, sorted by seq. A null code fails
                // this comparison and SqlText turns it into '', giving WHERE parentac = ''. Any
                // other code, such as X, returns the rows whose parentac is X, sorted by name.
                if (strAreaCD == string.Empty)
                {
                    SQL.Append(" WHERE lvl='1' ORDER BY seq ASC; ");
                }
                else
                {
                    SQL.Append(" WHERE parentac = '" + SqlText(strAreaCD) + "' ORDER BY areanm");
                }

                DBQuery.ProCommandText = SQL.ToString();
                liteData = DBQuery.DTCommand();
            }

            return liteData;
        }

        #endregion - 지역설정 -

        /// <summary>
        /// Stores a complex's detail as JSON under its number, stamped with today's local date as
        /// eight-digit yyyyMMdd text. If the insert would break a uniqueness constraint, INSERT OR
        /// IGNORE skips it and the earlier row stays. ComplexData must be non-null because its
        /// complexDetail is serialized.
        /// </summary>
        public void SetComplexNo(string ComplexNo, string AreaCD, AptComplexData ComplexData)
        {

            using (IxlemexLITEDB liteDatabase = new IxlemexLITEDB())
            {
                liteDatabase.ProCommandText = "INSERT OR IGNORE INTO tbcomplex (ComplexNo,SaveDay, AreaCD, ComplexData) VALUES ('" + SqlText(ComplexNo) + "', '" + DateTime.Now.ToString("yyyyMMdd") + "', '" + SqlText(AreaCD) + "', '" + SqlText(JsonConvert.SerializeObject(ComplexData.complexDetail)) + "')";
                liteDatabase.ExcuteCommand();
            }

        }

        #region - 통합검색 -

        /// <summary>
        /// 즐겨찾기 매물 조회
        /// </summary>
        /// <param name="Gubun"></param>
        /// <param name="AreaCD"></param>
        /// <param name="ComplexNo"></param>
        /// <param name="ArticleList"></param>
        /// <returns></returns>
        public List<string> SetArticleBookMarkFind(string Gubun, string AreaCD, string ComplexNo, List<ArticleList> ArticleList)
        {

            // Builds one batch: an INSERT OR IGNORE into tbarticleMain for each article, followed
            // by a SELECT. Because the inserts come first in the same command text, each listing
            // is stored before the favourites join below is evaluated.
            StringBuilder SQL = new StringBuilder();
            StringBuilder ArticleStr = new StringBuilder();


            for (int i = 0; i < ArticleList.Count; i++)
            {
                SQL.Append("INSERT OR IGNORE INTO tbarticleMain (ArticleNo, SaveDay, AreaCD, complexNo, ArticleData) \r\n" +
                                   "\t\t\t\t\t\t\t\t   VALUES ('" + SqlText(ArticleList[i].articleNo) + "', '" + DateTime.Now.ToString("yyyyMMdd") + "', '" + SqlText(AreaCD) + "', '" + SqlText(ComplexNo) + "', '" + SqlText(JsonConvert.SerializeObject(ArticleList[i])) + "'); ");

                // Collects each escaped number in quotes followed by a comma, and TrimEnd(',')
                // later cuts the final comma. For A1 and A2 the IN list is 'A1','A2'. With an
                // empty list no INSERT is built and the IN list is empty.
                ArticleStr.Append("'" + SqlText(ArticleList[i].articleNo) + "',");

            }

            // The inner join keeps only stored articles that also appear in tbFavoritor, so the
            // result is the subset of the given numbers that are favourites. There is one entry
            // per join row, so an article held twice in tbFavoritor appears twice.
            SQL.Append("\tSELECT\tFV.ArticleNo \r\n" +
                       "\t\t\t\t\t\t\t\tFROM\ttbarticleMain AC\r\n" +
                       "\t\t\t\t\t\t\t\tINNER\tJOIN tbFavoritor FV\r\n" +
                       "\t\t\t\t\t\t\t\tON \t\tAC.ArticleNo = FV.articleNo \r\n" +
                       "\t\t\t\t\t\t\t\tWHERE\tAC.ArticleNo IN (" + ArticleStr.ToString().TrimEnd(',') + ");");

            DataTable dtArtData = new DataTable();
            using (IxlemexLITEDB liteDatabase = new IxlemexLITEDB())
            {
                liteDatabase.ProCommandText = SQL.ToString();
                dtArtData = liteDatabase.DTCommand();
            }

            List<string> lstFavoriNo = new List<string>();

            for (int i=0;i<dtArtData.Rows.Count;i++)
            {
                lstFavoriNo.Add(dtArtData.Rows[i]["ArticleNo"].ToString());
            }

            return lstFavoriNo;
        }

        /// <summary>
        /// 매물 상세주소 검색하기
        /// </summary>
        /// <param name="artList"></param>
        /// <returns></returns>
        public List<ArticleList> GetArticleDetailAressSearch(List<ArticleList> artList)
        {
            StringBuilder SQL = new StringBuilder();

            // ifnull prefers the address saved on the listing itself (DetailAddr) and falls back
            // to one stored for the same longitude and latitude in tbdetailaddress. DetailAddr2
            // comes back as '' when missing.
            SQL.Append("\tSELECT \tAC.ArticleNo, ifnull(AC.DetailAddr, AD.DetailAddress) AS mainAddr, ifnull(AC.DetailAddr2, '') AS DetailAddress2, AC.Favori\r\n" +
                       "\t\t\t\t\t\t\tFROM \ttbarticleMain AC\r\n" +
                       "\t\t\t\t\t\t\tLEFT \tJOIN tbdetailaddress AD\r\n" +
                       "\t\t\t\t\t\t\tON \t\tAC.longitude = AD.longitude\r\n" +
                       "\t\t\t\t\t\t\tAND \tAC.latitude = AD.latitude\r\n" +
                       "\t\t\t\t\t\t\tWHERE\tAC.ArticleNo in (" + SqlInList(artList.Select(x => x.articleNo)) + "); ");

            DataTable dtArticle = new DataTable();
            using (IxlemexLITEDB DBQuery = new IxlemexLITEDB())
            {
                DBQuery.ProCommandText = SQL.ToString();
                dtArticle = DBQuery.DTCommand();
            }

            // Matches rows back to the caller's objects by article number and updates them in
            // place, so the returned list is the instance passed in. The break stops at the first
            // match, so if artList holds a number twice only the first object is filled. Objects
            // with no row keep their old values.
            for (int i = 0; i < dtArticle.Rows.Count; i++)
            {
                for (int j = 0; j < artList.Count; j++)
                {
                    if (artList[j].articleNo == dtArticle.Rows[i]["ArticleNo"].ToString())
                    {
                        artList[j].BookMark = dtArticle.Rows[i]["Favori"].ToString();
                        artList[j].detailAddress = dtArticle.Rows[i]["mainAddr"].ToString();
                        artList[j].detailAddress2 = dtArticle.Rows[i]["DetailAddress2"].ToString();
                        break;
                    }
                }
            }
            return artList;
        }

        /// <summary>
        /// 상세주소 검색
        /// </summary>
        /// <param name="strSaleType"></param>
        /// <param name="AreaCD"></param>
        /// <param name="artList"></param>
        /// <returns></returns>
        public List<ArticleList> GetArticleDetailAressSearch(string strSaleType, string AreaCD, List<ArticleList> artList, string ComplexNo)
        {
            StringBuilder SQL = new StringBuilder();

            // The multi-row INSERT header is added only for a non-empty list. Every tuple but the
            // last ends with a comma and the last with a semicolon, which closes the statement
            // before the SELECT appended below. With an empty list the command is the SELECT
            // alone.
            if (artList.Count > 0)
                SQL.Append("INSERT OR IGNORE INTO tbarticle (SaleGubun,ArticleNo,longitude,latitude,SaveDay,AreaCD,complexNo,ArticleData) VALUES ");

            for (int i = 0; i < artList.Count; i++)
            {
                if (i == artList.Count - 1)
                {
                    SQL.Append(" ('" + SqlText(strSaleType) + "', '" + SqlText(artList[i].articleNo) + "', '" + artList[i].longitude + "', '" + artList[i].latitude + "', '" + DateTime.Now.ToString("yyyyMMdd") + "', '" + SqlText(AreaCD) + "',  '" + SqlText(ComplexNo) + "', '" + SqlText(JsonConvert.SerializeObject(artList[i])) + "'); ");
                }
                else
                {
                    SQL.Append(" ('" + SqlText(strSaleType) + "', '" + SqlText(artList[i].articleNo) + "', '" + artList[i].longitude + "', '" + artList[i].latitude + "', '" + DateTime.Now.ToString("yyyyMMdd") + "', '" + SqlText(AreaCD) + "',  '" + SqlText(ComplexNo) + "', '" + SqlText(JsonConvert.SerializeObject(artList[i])) + "'), ");
                }
            }

            // The WHERE keeps only articles that have a non-empty shared address, so the others
            // are absent from the result and keep their current BookMark and detailAddress. This
            // overload reads tbarticle, which it fills itself, while the one-argument overload
            // reads tbarticleMain.
            SQL.Append("\tSELECT \tAC.ArticleNo, AC.longitude, AC.latitude, ifnull(AD.DetailAddress, '') AS DetailAddress, AC.Favori\r\n" +
                       "\t\t\t\t\t\t\t\tFROM \ttbarticle AC\r\n" +
                       "\t\t\t\t\t\t\t\tLEFT \tJOIN tbdetailaddress AD\r\n" +
                       "\t\t\t\t\t\t\t\tON \t\tAC.longitude = AD.longitude\r\n" +
                       "\t\t\t\t\t\t\t\tAND \tAC.latitude = AD.latitude\r\n" +
                       "\t\t\t\t\t\t\t\tWHERE\t(AD.DetailAddress IS NOT NULL AND AD.DetailAddress <> '')\r\n" +
                       "\t\t\t\t\t\t\t\tAND\t\tAC.ArticleNo in (" + SqlInList(artList.Select(x => x.articleNo)) + "); ");

            DataTable dtArticle = new DataTable();
            using (IxlemexLITEDB DBQuery = new IxlemexLITEDB())
            {
                DBQuery.ProCommandText = SQL.ToString();
                dtArticle = DBQuery.DTCommand();
            }

            // Uses the same in-place matching as the other overload, but sets only BookMark and
            // detailAddress here, never detailAddress2.
            for (int i = 0; i < dtArticle.Rows.Count; i++)
            {
                for (int j = 0; j < artList.Count; j++)
                {
                    if (artList[j].articleNo == dtArticle.Rows[i]["ArticleNo"].ToString())
                    {
                        artList[j].BookMark = dtArticle.Rows[i]["Favori"].ToString();
                        artList[j].detailAddress = dtArticle.Rows[i]["DetailAddress"].ToString();
                        break;
                    }
                }
            }

            return artList;
        }


        /// <summary>
        /// 상세주소 저장
        /// </summary>
        /// <param name="SaleGubun"></param>
        /// <param name="AreaCD"></param>
        /// <param name="artList"></param>
        public void SetDetailAddress(string SaleGubun, string AreaCD, List<ArticleList> artList)
        {
            StringBuilder SQL = new StringBuilder();
            StringBuilder SQL2 = new StringBuilder();

            // SQL collects one address per coordinate pair and SQL2 one tbarticleMain row per
            // article. Each tuple is followed by a comma, and the last comma is cut before the
            // command runs.
            SQL.Append(" INSERT OR IGNORE INTO tbdetailaddress (longitude,latitude,DetailAddress) VALUES ");
            SQL2.Append(" INSERT or IGNORE INTO tbarticleMain (ArticleNo,longitude,latitude,DetailAddr,SaveDay,AreaCD) VALUES ");

            for (int i = 0; i < artList.Count; i++)
            {
                // Only articles with a non-empty detailAddress add a coordinate row. A null
                // address passes this test and SqlText stores it as ''. Every article, with or
                // without an address, adds a tuple to SQL2.
                if (artList[i].detailAddress != "")
                {
                    SQL.Append(" ('" + artList[i].longitude + "','" + artList[i].latitude + "','" + SqlText(artList[i].detailAddress) + "'),");
                }

                SQL2.Append(" ('" + SqlText(artList[i].articleNo) + "','" + artList[i].longitude + "','" + artList[i].latitude + "','" + SqlText(artList[i].detailAddress) + "','" + DateTime.Now.ToString("yyyyMMdd") + "','"+ SqlText(AreaCD) + "' ),");
            }

            using (IxlemexLITEDB liteDatabase = new IxlemexLITEDB())
            {

                // SQL ends with a comma only if at least one tuple was added. In that case the
                // comma becomes "; " and the tbdetailaddress insert runs first; otherwise that
                // statement is left out. For a non-empty list SQL2 always ends with its trailing
                // comma, which Substring removes. Two articles, one with an address, give one
                // tbdetailaddress tuple and then two tbarticleMain tuples.
                liteDatabase.ProCommandText = (SQL.ToString().EndsWith(",") ? SQL.ToString().Substring(0, SQL.ToString().Length - 1) + "; " : string.Empty) + SQL2.ToString().Substring(0, SQL2.ToString().Length - 1) + " ";
                liteDatabase.ExcuteCommand();
            }
        }

        /// <summary>
        /// 내매물등록리스트 저장
        /// </summary>
        /// <param name="saleGubun"></param>
        /// <param name="myData"></param>
        public void SetMySaleDataDetailData(string saleGubun, List<MyDataList> myData)
        {
            StringBuilder SQL = new StringBuilder();

            // With INSERT OR REPLACE, SQLite deletes the conflicting row on a uniqueness conflict
            // and inserts this one. Columns not listed here, such as AreaCD, ComplexNo, DetailAddr
            // and DetailAddr2, are not carried over, and Favori is set to ''.
            SQL.Append(" INSERT OR REPLACE INTO tbarticleMain (ArticleNo,longitude,latitude,SaveDay,Favori,ArticleData,ArticleDetailData) VALUES ");

            for (int i = 0; i < myData.Count; i++)
            {
                // Stores the listing and its detail list as two separate JSON columns. The last
                // tuple ends the statement with a semicolon and the others with a comma.
                if (i == myData.Count - 1)
                {
                    SQL.Append(" ('" + SqlText(myData[i].articleList.articleNo) + "', '" + myData[i].articleList.longitude + "', '" + myData[i].articleList.latitude + "', '" + DateTime.Now.ToString("yyyyMMdd") + "', '',  '" + SqlText(JsonConvert.SerializeObject(myData[i].articleList)) + "', '" + SqlText(JsonConvert.SerializeObject(myData[i].list)) + "'); ");
                }
                else
                {
                    SQL.Append(" ('" + SqlText(myData[i].articleList.articleNo) + "', '" + myData[i].articleList.longitude + "', '" + myData[i].articleList.latitude + "', '" + DateTime.Now.ToString("yyyyMMdd") + "', '',  '" + SqlText(JsonConvert.SerializeObject(myData[i].articleList)) + "', '" + SqlText(JsonConvert.SerializeObject(myData[i].list)) + "'), ");
                }

            }

            using (IxlemexLITEDB liteDataBase = new IxlemexLITEDB())
            {
                liteDataBase.ProCommandText = SQL.ToString();
                liteDataBase.ExcuteCommand();
            }

        }

        /// <summary>
        /// Does a substring search over the article number and the listing's JSON text. SqlText
        /// only doubles quotes, so a % or _ in the search text still acts as a LIKE wildcard. An
        /// empty search becomes '%%', which matches every row whose articleno or ArticleData is not
        /// NULL. SQLite's LIKE ignores case for ASCII letters.
        /// </summary>
        public DataTable GetMySaleDataSearch(string ArticleSearch)
        {
            DataTable dtData = new DataTable();

            string SQL = "SELECT articleNo, longitude, latitude, areaCD, ComplexNo, ArticleData, ArticleDetailData\r\n" +
                         "\t\t\t\t\t\t\t\t FROM\ttbarticleMain\r\n" +
                         "\t\t\t\t\t\t\t\t WHERE\tarticleno LIKE '%" + SqlText(ArticleSearch) + "%'\r\n" +
                         "\t\t\t\t\t\t\t\t OR\t\tArticleData Like '%" + SqlText(ArticleSearch) + "%'";

            using (IxlemexLITEDB liteDataBase = new IxlemexLITEDB())
            {
                liteDataBase.ProCommandText = SQL;
                dtData = liteDataBase.DTCommand();
            }

            return dtData;

        }

        /// <summary>
        /// 매물 상세보기 데이터 저장
        /// </summary>
        /// <param name="AreaCD"></param>
        /// <param name="artList"></param>
        public void SetSaleDetailViewDataSave(EnumSaleType enumSale, string AreaCD, List<ArticleList> artList, List<ArticleDetailData> artDetail, string ComplexNo)
        {

            // SQL holds the inserts and SQLUpdate the detail updates, and both run in one command
            // with the inserts first. A new row therefore exists before its UPDATE, and an
            // existing row kept by INSERT OR IGNORE still gets its detail overwritten.
            StringBuilder SQL = new StringBuilder();
            StringBuilder SQLUpdate = new StringBuilder();
            Dictionary<string, string> dicDetail = new Dictionary<string, string>();

            SQL.Append("INSERT OR IGNORE INTO tbarticleMain (ArticleNo,longitude,latitude,SaveDay,AreaCD,complexNo,ArticleData) VALUES ");


            // Reads artDetail with the same index as artList, so artDetail needs at least as many
            // entries as artList, in the same order.
            for (int i = 0; i < artList.Count; i++)
            {
                if (i == artList.Count - 1)
                {
                    SQL.Append(" ('" + SqlText(artList[i].articleNo) + "', '" + artList[i].longitude + "', '" + artList[i].latitude + "', '" + DateTime.Now.ToString("yyyyMMdd") + "', '" + SqlText(AreaCD) + "', '" + SqlText(ComplexNo) + "', '" + SqlText(JsonConvert.SerializeObject(artList[i])) + "'); ");
                }
                else
                {
                    SQL.Append(" ('" + SqlText(artList[i].articleNo) + "', '" + artList[i].longitude + "', '" + artList[i].latitude + "', '" + DateTime.Now.ToString("yyyyMMdd") + "', '" + SqlText(AreaCD) + "', '" + SqlText(ComplexNo) + "', '" + SqlText(JsonConvert.SerializeObject(artList[i])) + "'), ");
                }

                // A listing whose detail request came back empty is stored without its detail.
                if (artDetail[i] == null) continue;
                // Passes the detail JSON as a named parameter, not a literal, and puts the loop
                // index in the name so every key is distinct. With three listings and artDetail[1]
                // null, the batch holds @Detail0 and @Detail2 and dicDetail has the keys Detail0
                // and Detail2. The WHERE uses the number inside the detail object, not
                // artList[i].articleNo.
                SQLUpdate.Append(" UPDATE tbarticleMain SET ArticleDetailData=@Detail" + i + " WHERE ArticleNo='" + SqlText(artDetail[i].articleDetail.articleNo) + "'; ");
                dicDetail.Add("Detail" + i, JsonConvert.SerializeObject(artDetail[i]));

            }

            using (IxlemexLITEDB liteDatabase = new IxlemexLITEDB())
            {

                liteDatabase.ProCommandText = SQL.ToString() + " " + SQLUpdate.ToString();
                // Passes the collected values. When every detail was null the dictionary is empty
                // and the batch holds only inserts.
                liteDatabase.AddParam(dicDetail);
                liteDatabase.ExcuteCommand();
            }
        }

        #endregion - 통합검색 -



        #region - 즐겨찾기 -
        /// <summary>
        /// 즐겨찾기 관리 등록
        /// </summary>
        /// <param name="saleType"></param>
        /// <param name="articleNo"></param>
        /// <param name="articleData"></param>
        /// <param name="artiDetailData"></param>
        /// <returns></returns>
        public int SetFavoriArticleManager(string saleType, string articleNo, string articleData, ArticleDetailData artiDetailData, FavoriType favoriType)
        {
            int iResult = 0;

            StringBuilder SQL = new StringBuilder();
            // Refreshes the listing's stored JSON and detail first, in the same batch. If no
            // tbarticleMain row has this number the UPDATE changes nothing, but the favourite
            // change below still runs.
            SQL.Append("UPDATE tbarticleMain SET SaleGubun='" + SqlText(saleType) + "', ArticleData='" + SqlText(articleData) + "', ArticleDetailData='" + SqlText(JsonConvert.SerializeObject(artiDetailData)) + "' WHERE ArticleNo='" + SqlText(articleNo) + "';");

            // Only FavoriType.DEL removes the favourite. Any other value adds one with a plain
            // INSERT, not INSERT OR IGNORE.
            if (favoriType == FavoriType.DEL)
            {
                SQL.Append(" DELETE FROM tbFavoritor WHERE ArticleNo='" + SqlText(articleNo) + "';");
            }
            else
            {
                SQL.Append(" INSERT INTO tbFavoritor (articleNo, saleType) VALUES ('" + SqlText(articleNo) + "', '" + SqlText(saleType) + "'); ");
            }

            using (IxlemexLITEDB liteDataBase = new IxlemexLITEDB())
            {
                liteDataBase.ProCommandText = SQL.ToString();
                // Returns the value that ExcuteCommand gives for the whole batch, unchanged.
                iResult = liteDataBase.ExcuteCommand();
            }

            return iResult;
        }

        /// <summary>
        /// 즐겨차기 관리 삭제
        /// </summary>
        /// <param name="artList"></param>
        /// <returns></returns>
        public int SetFavoriArticleDel(List<string> artList)
        {
            int iResult = 0;

            using (IxlemexLITEDB liteDatabase = new IxlemexLITEDB())
            {
                // Only null clears the whole table. An empty list produces an empty IN list
                // instead, and the given numbers are quoted and escaped by SqlInList.
                if (artList == null)
                {
                    liteDatabase.ProCommandText = " DELETE FROM tbFavoritor; ";
                }
                else
                {
                    liteDatabase.ProCommandText = " DELETE FROM tbFavoritor WHERE ArticleNo IN (" + SqlInList(artList) + ");";
                }
                iResult = liteDatabase.ExcuteCommand();
            }

            return iResult;

        }

        /// <summary>
        /// 저장된 즐겨찾기 목록
        /// </summary>
        /// <param name="strType"></param>
        /// <returns></returns>
        public DataTable GetFavoriData(string strType)
        {
            DataTable dtArticleData = new DataTable();

            using (IxlemexLITEDB liteDatabase = new IxlemexLITEDB())
            {
                // Starts from tbFavoritor and left-joins the stored listing and its complex, so
                // ComplexData is NULL when no complex row exists. The WHERE on AC.SaleGubun still
                // drops favourites with no tbarticleMain row or a NULL SaleGubun, because NULL
                // never satisfies LIKE. strType acts as a prefix, so an empty value matches every
                // non-NULL SaleGubun.
                liteDatabase.ProCommandText = "SELECT\tAC.ArticleNo, AC.ComplexNo, CP.ComplexData,\r\n" +
                                                                      "\t\t\t\t\t\t\t\t\t\t\t\tAC.ArticleData, AC.ArticleDetailData\r\n" +
                                              "\t\t\t\t\t\t\t\t\t\tFROM    tbFavoritor FV\r\n" +
                                              "\t\t\t\t\t\t\t\t\t\tLEFT\tJOIN tbarticleMain AC\r\n" +
                                              "\t\t\t\t\t\t\t\t\t\tON\t\tFV.articleNo = AC.articleNo\r\n" +
                                              "\t\t\t\t\t\t\t\t\t\tLEFT\tJOIN tbcomplex CP\r\n" +
                                              "\t\t\t\t\t\t\t\t\t\tON\t\tAC.ComplexNo = CP.ComplexNo\r\n" +
                                              "\t\t\t\t\t\t\t\t\t\tWHERE\tAC.SaleGubun LIKE '" + SqlText(strType) + "%';";
                dtArticleData = liteDatabase.DTCommand();
            }


            return dtArticleData;
        }
        #endregion - 즐겨찾기 -

        #region - 상세주소 저장 -
        /// <summary>
        /// KB 물건상세지번 DB 저장하기
        /// </summary>
        /// <param name="SaleType"></param>
        /// <param name="mainData"></param>
        public void SetArticleDetailAddrKB(string SaleType, List<AptSalePropertyList> mainData)
        {
            // Writes one INSERT OR REPLACE per property, all in a single command against the
            // Usdsetdb file. dong, tailname and etcdesc take 건물동명, 중개업소명 and 특징광고내용, the keys
            // GetNaverSaleDataSearch later matches on, and ho takes 건물호명.
            StringBuilder SQL = new StringBuilder();

            // With null mainData the command text stays empty and is still passed to
            // ExcuteCommand.
            if (mainData != null)
            {
                for (int i = 0; i < mainData.Count; i++)
                {
                    SQL.Append("INSERT OR REPLACE INTO tbSaleDataDetailAddr (saletype, areacd,dong,tailname,etcdesc,tradetype,salename,ho,createdt)\r\n" +
                                                          "\t\t\t\t\t\t\t\t\t\tVALUES ('" + SqlText(SaleType) + "', '" + SqlText(mainData[i].법정동코드) + "', '" + SqlText(mainData[i].건물동명) + "', '" + SqlText(mainData[i].중개업소명) + "', \r\n" +
                                                                                 "\t\t\t\t\t\t\t\t\t\t\t\t'" + SqlText(mainData[i].특징광고내용) + "', '" + SqlText(mainData[i].매물거래구분명) + "', '" + SqlText(mainData[i].단지명) + "', '" + SqlText(mainData[i].건물호명) + "', datetime('now')); ");
                }
            }

            using (IxlemexLITEDB liteDatabase = new IxlemexLITEDB(DBFileEnum.Usdsetdb))
            {
                liteDatabase.ProCommandText = SQL.ToString();
                liteDatabase.ExcuteCommand();
            }
        }

        /// <summary>
        /// 빌라 상세지번 DB 저장하기
        /// </summary>
        /// <param name="SaleType"></param>
        /// <param name="mainData"></param>
        public void SetArticleDetailAddrKBVL(string SaleType, List<AptSalePropertyList> mainData, string DetailAddress)
        {
            StringBuilder SQL = new StringBuilder();

            if (mainData != null)
            {
                for (int i = 0; i < mainData.Count; i++)
                {
                    // Uses the same row layout as SetArticleDetailAddrKB, but salename takes
                    // 상세번지내용 and ho takes the DetailAddress argument. Every row of one call
                    // therefore gets the same ho.
                    SQL.Append("INSERT OR REPLACE INTO tbSaleDataDetailAddr (saletype, areacd,dong,tailname,etcdesc,tradetype,salename,ho,createdt)\r\n" +
                                                          "\t\t\t\t\t\t\t\t\t\tVALUES ('" + SqlText(SaleType) + "', '" + SqlText(mainData[i].법정동코드) + "', '" + SqlText(mainData[i].건물동명) + "', '" + SqlText(mainData[i].중개업소명) + "', \r\n" +
                                                                                 "\t\t\t\t\t\t\t\t\t\t\t\t'" + SqlText(mainData[i].특징광고내용) + "', '" + SqlText(mainData[i].매물거래구분명) + "', '" + SqlText(mainData[i].상세번지내용) + "', '" + SqlText(DetailAddress) + "', datetime('now')); ");
                }
            }

            using (IxlemexLITEDB liteDatabase = new IxlemexLITEDB(DBFileEnum.Usdsetdb))
            {
                liteDatabase.ProCommandText = SQL.ToString();
                liteDatabase.ExcuteCommand();
            }
        }

        public List<ArticleList> GetNaverSaleDataSearch(string strAreaCD, List<ArticleList> articleData)
        {
            string strho = string.Empty;

            // Opens a separate Usdsetdb connection for each article and looks up ho by area,
            // building, realtor name and feature text, matching the columns written by
            // SetArticleDetailAddrKB.
            for (int i = 0; i < articleData.Count; i++)
            {
                using (IxlemexLITEDB DBQuery = new IxlemexLITEDB(DBFileEnum.Usdsetdb))
                {
                    // buildingName must be non-null. Every 동 character is removed before matching,
                    // so a building name of 101동 matches a stored dong of 101.
                    DBQuery.ProCommandText = "SELECT ho FROM tbSaleDataDetailAddr \r\n" +
                                                                     "\t\t\t\t\t\t\t\t\t\t\tWHERE areacd='" + SqlText(strAreaCD) + "' \r\n" +
                                                                     "\t\t\t\t\t\t\t\t\t\t\tAND dong = '" + SqlText(articleData[i].buildingName.Replace("동", string.Empty)) + "'\r\n" +
                                                                     "\t\t\t\t\t\t\t\t\t\t\tAND tailname = '" + SqlText(articleData[i].realtorName) + "'\r\n" +
                                                                     "\t\t\t\t\t\t\t\t\t\t\tAND etcdesc = '" + SqlText(articleData[i].articleFeatureDesc) + "'; ";

                    object result = DBQuery.ScalarCommand();

                    // Only a found value changes the article: every 호 is removed and " 호"
                    // appended, so a stored 1203호 or 1203 becomes "1203 호". Articles without a
                    // match keep their detailAddress2, and strho is read only right after it is
                    // set.
                    if (result != null)
                    {
                        strho = result.ToString().Replace("호", string.Empty) + " 호";

                        articleData[i].detailAddress2 = strho;

                    }
                }
            }

            return articleData;
        }

        /// <summary>
        /// Does a single lookup without the building filter, matching rows written by
        /// SetArticleDetailAddrKBVL. Returns ho formatted as in GetNaverSaleDataSearch, or an empty
        /// string when ScalarCommand gives null.
        /// </summary>
        public string GetNaverSaleDataSearchVL(string strAreaCD, string realtorName, string articleFeatureDesc)
        {
            string result = string.Empty;

            using (IxlemexLITEDB DBQuery = new IxlemexLITEDB(DBFileEnum.Usdsetdb))
            {
                DBQuery.ProCommandText = "SELECT ho FROM tbSaleDataDetailAddr \r\n" +
                                                                 "\t\t\t\t\t\t\t\t\t\t\tWHERE areacd='" + SqlText(strAreaCD) + "'\r\n" +
                                                                 "\t\t\t\t\t\t\t\t\t\t\tAND tailname = '" + SqlText(realtorName) + "'\r\n" +
                                                                 "\t\t\t\t\t\t\t\t\t\t\tAND etcdesc = '" + SqlText(articleFeatureDesc) + "'; ";

                var ho = DBQuery.ScalarCommand();

                if (ho != null)
                {
                    result = ho.ToString().Replace("호", string.Empty) + " 호";
                }
            }

            return result;
        }


        public string GetArticleNoDetailInfoSearch(string articleNos)
        {
            string detail = string.Empty;

            using (IxlemexLITEDB DBLite = new IxlemexLITEDB())
            {
                // articleNos is a comma-separated string. Empty entries are dropped, and each
                // entry is trimmed of spaces and single quotes before SqlInList quotes it again,
                // so "'A1', 'B2'" and "A1,B2" both give 'A1','B2'. Null gives an empty IN list.
                // With no ORDER BY, LIMIT 1 returns whichever matching row SQLite yields first.
                DBLite.ProCommandText = "SELECT detailAddr FROM tbArticledetailAdr WHERE articleNo IN (" + SqlInList((articleNos ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(x => x.Trim().Trim('\''))) + ") LIMIT 1 ; ";

                var data = DBLite.ScalarCommand();

                if (data != null)
                {
                    detail = data.ToString();
                }
            }

            return detail;
        }


        public void SetDetailInfoData(string SaleGubun, string AreaCD, string ArticleNo, string detailAddr, string detailAddr2, string ComplexNo = "")
        {
            using (IxlemexLITEDB DBLite = new IxlemexLITEDB())
            {
                // Writes a row with only these six columns. On a uniqueness conflict REPLACE
                // removes the existing row, so its ArticleData, ArticleDetailData and Favori are
                // not carried over. ComplexNo is "" when omitted.
                DBLite.ProCommandText = " INSERT OR REPLACE INTO tbarticleMain (ArticleNo, DetailAddr, DetailAddr2, SaveDay, AreaCD, ComplexNo) \r\n" +
                                                            "\t\t\t\t\t\t\t\t\t\t VALUES ('" + SqlText(ArticleNo) + "','" + SqlText(detailAddr) + "','" + SqlText(detailAddr2) + "','" + DateTime.Now.ToString("yyyyMMdd") + "','" + SqlText(AreaCD) + "','" + SqlText(ComplexNo) + "' ); ";


                DBLite.ExcuteCommand();
            }


        }



        #endregion - 상세주소 저장 -

        #region - 엑셀 출력 -

        /// <summary>
        /// 엑셀 Config 조회
        /// </summary>
        /// <param name="SaleType"></param>
        /// <returns></returns>
        public DataTable GetExcelConfig(string SaleType)
        {
            DataTable liteData = new DataTable();

            using (IxlemexLITEDB liteDataBase = new IxlemexLITEDB(DBFileEnum.Usdsetdb))
            {

                // An empty SaleType returns the column settings for every sale type, whatever
                // their CellStatus. Any other value, null included through SqlText, returns only
                // that type's rows with CellStatus '1'. Both results are ordered by cellseq.
                if (SaleType == string.Empty)
                {
                    liteDataBase.ProCommandText = "SELECT * FROM gridcollist ORDER BY SaleType, cellseq;";
                }
                else
                {
                    liteDataBase.ProCommandText = "SELECT * FROM gridcollist WHERE SaleType ='" + SqlText(SaleType) + "' AND CellStatus = '1' ORDER BY cellseq;";
                }

                liteData = liteDataBase.DTCommand();
            }

            return liteData;

        }


        /// <summary>
        /// 엑셀 출력을 위한 매심데이터 조회
        /// </summary>
        /// <param name="SaleType"></param>
        /// <param name="artiData"></param>
        /// <returns></returns>
        public DataTable GetArticleDataSelect(string SaleType, List<ArticleList> artiData)
        {
            DataTable dtResult = new DataTable();

            using (IxlemexLITEDB liteDataBase = new IxlemexLITEDB())
            {
                // Reads tbarticle, the table filled by the four-argument
                // GetArticleDetailAressSearch, not tbarticleMain. Only articleNo is taken from
                // each item.
                liteDataBase.ProCommandText = "SELECT ArticleNo, ArticleDetailData FROM tbarticle WHERE ArticleNo in (" + SqlInList(artiData.Select(x => x.articleNo)) + ");";
                dtResult = liteDataBase.DTCommand();
            }

            return dtResult;
        }


        /// <summary>
        /// 매물 상세보기 데이터 저장
        /// </summary>
        /// <param name="sQuery"></param>
        /// <param name="dicParam">@이름 파라미터 값 (없으면 null)</param>
        public void SetArticleDataSave(string sQuery, Dictionary<string, string> dicParam = null)
        {
            // Runs caller-built SQL on the default database and binds dicParam only when it is
            // supplied. Keys name the placeholders in sQuery in the way SetSaleDetailViewDataSave
            // pairs the key Detail0 with @Detail0.
            using (IxlemexLITEDB liteDatabase = new IxlemexLITEDB())
            {
                liteDatabase.ProCommandText = sQuery;
                if (dicParam != null) liteDatabase.AddParam(dicParam);
                liteDatabase.ExcuteCommand();
            }
        }


        /// <summary>
        /// 엑셀 설정 저장
        /// </summary>
        /// <param name="sQuery"></param>
        /// <param name="dicParam">@이름 파라미터 값 (없으면 null)</param>
        /// <returns></returns>
        public int SetExcelConfigData(string sQuery, Dictionary<string, string> dicParam = null)
        {
            int iResult = 0;

            // Works like SetArticleDataSave, but on the Usdsetdb file, and returns the
            // ExcuteCommand value.
            using (IxlemexLITEDB liteData = new IxlemexLITEDB(DBFileEnum.Usdsetdb))
            {
                liteData.ProCommandText = sQuery;
                if (dicParam != null) liteData.AddParam(dicParam);
                iResult = liteData.ExcuteCommand();
            }

            return iResult;
        }

        #endregion - 엑셀 출력 -

        #region - 바로가기 설정 -

        public DataTable GetFavoriList()
        {
            DataTable dResult = new DataTable();

            using (IxlemexLITEDB DBQuery = new IxlemexLITEDB(DBFileEnum.Usdsetdb))
            {
                // Rows come back in FavoriOrder order, which SetFavoriOrderChange and the insert
                // in SetFavoriData set.
                DBQuery.ProCommandText = "SELECT * FROM FavoriList ORDER BY FavoriOrder";
                dResult = DBQuery.DTCommand();
            }

            return dResult;
        }

        public int SetFavoriOrderChange(int iUpSeq, int iUpOrder, int iDownSeq, int iDownOrder)
        {
            int iResult = 0;

            using (IxlemexLITEDB DBQuery = new IxlemexLITEDB(DBFileEnum.Usdsetdb))
            {
                DBQuery.ProCommandType = CommandType.Text;
                // Both updates run in one command so that two entries trade places together, and
                // the caller supplies the already swapped orders. With iUpSeq 5, iUpOrder 2,
                // iDownSeq 7 and iDownOrder 3, entry 5 gets order 2 and entry 7 gets order 3. The
                // arguments are ints, so string.Format inserts them directly.
                DBQuery.ProCommandText = string.Format("UPDATE FavoriList SET FavoriOrder='{0}' WHERE FavoriSeq='{1}'; \r\n" +
                                                       "\t\t\t\t\t\t\t\t\t\tUPDATE FavoriList SET FavoriOrder='{2}' WHERE FavoriSeq='{3}'; ", iUpOrder, iUpSeq, iDownOrder, iDownSeq);
                iResult = DBQuery.ExcuteCommand();
            }

            return iResult;
        }

        /// <summary>
        /// 즐겨찾기 리스트 업데이트
        /// </summary>
        /// <param name="dicData"></param>
        /// <returns></returns>
        public int SetFavoriData(Dictionary<string, string> dicData)
        {
            int iResult = 0;

            using (IxlemexLITEDB DBQuery = new IxlemexLITEDB(DBFileEnum.Usdsetdb))
            {
                // dicData must hold SEQ, NAME, URL, IMG and CMD, or the indexer throws
                // KeyNotFoundException. A SEQ of "0" adds a new entry; any other value updates the
                // entry with that FavoriSeq.
                if (dicData["SEQ"] == "0")
                {
                    // Places a new entry after the current last one with MAX(FavoriOrder)+1. In an
                    // empty table MAX gives NULL and NULL+1 is NULL, so FavoriOrder is left NULL.
                    DBQuery.ProCommandText = "INSERT INTO FavoriList (FavoriName, FavoriOrder, FavoriURL, FavoriImg,  FavoriCmd)\r\n" +
                                                                   "\t\t\t\t\t\t\t\t\t\t\tVALUES ('" + SqlText(dicData["NAME"]) + "', (SELECT MAX(FavoriOrder)+1 FROM FavoriList), '" + SqlText(dicData["URL"]) + "', '" + SqlText(dicData["IMG"]) + "', '" + SqlText(dicData["CMD"]) + "');";
                }
                else
                {
                    DBQuery.ProCommandText = "UPDATE\tFavoriList \r\n" +
                                                                   "\t\t\t\t\t\t\t\t\t\t\tSET\t\tFavoriName = '" + SqlText(dicData["NAME"]) + "',\r\n" +
                                                                   "\t\t\t\t\t\t\t\t\t\t\t\t\tFavoriURL = '" + SqlText(dicData["URL"]) + "',\r\n" +
                                                                   "\t\t\t\t\t\t\t\t\t\t\t\t\tFavoriImg = '" + SqlText(dicData["IMG"]) + "',\r\n" +
                                                                   "\t\t\t\t\t\t\t\t\t\t\t\t\tFavoriCmd = '" + SqlText(dicData["CMD"]) + "'\r\n" +
                                                                   "\t\t\t\t\t\t\t\t\t\t\tWHERE\tFavoriSeq = '" + SqlText(dicData["SEQ"]) + "';";
                }

                iResult = DBQuery.ExcuteCommand();
            }

            return iResult;
        }

        /// <summary>
        /// 즐겨찾기 목록 삭제
        /// </summary>
        /// <param name="strSeq"></param>
        /// <returns></returns>
        public int SetFavoriDelete(string strSeq)
        {
            int iResult = 0;

            using (IxlemexLITEDB DBQuery = new IxlemexLITEDB(DBFileEnum.Usdsetdb))
            {
                DBQuery.ProCommandText = "DELETE FROM FavoriList WHERE FavoriSeq='" + SqlText(strSeq) + "';";
                iResult = DBQuery.ExcuteCommand();
            }

            return iResult;
        }
        #endregion - 바로가기 설정 -

        #region - 장소 추가 -
        public DataTable GetPlaceStoreData()
        {
            DataTable dResult = new DataTable();

            using (IxlemexLITEDB liteDatabase = new IxlemexLITEDB(DBFileEnum.Usdsetdb))
            {
                // Has no ORDER BY, so rows come back in whatever order SQLite returns them.
                liteDatabase.ProCommandText = "SELECT AbbrAddress, DisplayName, Address FROM FavoriPlace;";
                dResult = liteDatabase.DTCommand();
            }

            return dResult;
        }

        public int SetPlaceStoreData(string sType, string sAddress, string sName, string sAbbrAddress )
        {
            int iResult = 0;

            using (IxlemexLITEDB liteDatabase = new IxlemexLITEDB(DBFileEnum.Usdsetdb))
            {
                // An sType of "0" adds a place. Any other value deletes every row with this
                // Address and ignores sName and sAbbrAddress.
                if(sType == "0")
                {
                    liteDatabase.ProCommandText = "INSERT INTO FavoriPlace (Address, AbbrAddress, DisplayName)  \r\n" +
                                                                         "\t\t\t\t\t\t\t\t\t\t\t\t\t\tVALUES ('" + SqlText(sAddress) + "', '" + SqlText(sAbbrAddress) + "', '" + SqlText(sName) + "'); " ;
                }
                else
                {
                    liteDatabase.ProCommandText = "DELETE FROM FavoriPlace where Address = '" + SqlText(sAddress) + "'";
                }


                iResult = liteDatabase.ExcuteCommand();
            }

            return iResult;
        }


        #endregion -  장소 추가 - 

        #region - 사용자 설정 -

        public Dictionary<string, string> GetUserAutoLogin()
        {
            Dictionary<string, string> result = new Dictionary<string, string>();
            using (IxlemexLITEDB DBQuery = new IxlemexLITEDB(DBFileEnum.Usdsetdb))
            {
                DBQuery.ProCommandText = "SELECT * FROM usdconfig";
                // Reads the saved login settings through ExecuteDicReader. SetUserAutoLogin clears
                // the table before each insert.
                result = DBQuery.ExecuteDicReader();
            }
            return result;
        }

        public void SetUserAutoLogin(Dictionary<string, string> dicUser)
        {
            using (IxlemexLITEDB liteDatabase = new IxlemexLITEDB(DBFileEnum.Usdsetdb))
            {
                // Clears usdconfig and inserts in the same command, so only the newest saved login
                // remains. dicUser must supply values for @UID, @PWS, @ISREMID and @ISAUTOLOGIN.
                liteDatabase.ProCommandText = "DELETE FROM usdconfig;INSERT INTO usdconfig (UserID, Password, IsRememberID, IsAutoLogin) VALUES (@UID, @PWS, @ISREMID, @ISAUTOLOGIN);";
                liteDatabase.AddParam(dicUser);
                liteDatabase.ExcuteCommand();
            }
        }

        public void SetUserAutoLoginDel()
        {
            using (IxlemexLITEDB liteDatabase = new IxlemexLITEDB(DBFileEnum.Usdsetdb))
            {
                // Removes every row, so a later GetUserAutoLogin reads an empty usdconfig.
                liteDatabase.ProCommandText = "DELETE FROM usdconfig";
                liteDatabase.ExcuteCommand();
            }
        }

        public Dictionary<string, string> GetKBLoginInfo(string UserID)
        {
            Dictionary<string, string> result = new Dictionary<string, string>();
            using (IxlemexLITEDB DBQuery = new IxlemexLITEDB(DBFileEnum.Usdsetdb))
            {
                DBQuery.ProCommandText = "SELECT kbuserid, kbuserpw FROM usdkbdata WHERE userid = '" + SqlText(UserID) + "'";
                result = DBQuery.ExecuteDicReader();
            }
            return result;
        }

        public void SetKBLoginInfo(string UserID, string kbID, string kbPW)
        {
            using (IxlemexLITEDB liteDatabase = new IxlemexLITEDB(DBFileEnum.Usdsetdb))
            {
                // The DELETE has no WHERE, so saving for one user also removes the rows for every
                // other UserID, and usdkbdata then holds just this row.
                liteDatabase.ProCommandText = "DELETE FROM usdkbdata;INSERT INTO usdkbdata (UserID, kbuserid, KBUserPW) VALUES ('" + SqlText(UserID) + "', '" + SqlText(kbID) + "', '" + SqlText(kbPW) + "');";
                liteDatabase.ExcuteCommand();
            }
        }
        #endregion

        /// <summary>
        /// SQL 문자열 값 이스케이프
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string SqlText(object value)
        {
            // Returns '' for null. Otherwise it takes the value's ToString text, so numbers work
            // too, and doubles each single quote so the text can sit between quotes: it's becomes
            // it''s.
            return value == null ? string.Empty : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// IN 절용 문자열 값 목록
        /// </summary>
        /// <param name="values"></param>
        /// <returns></returns>
        private static string SqlInList(IEnumerable<string> values)
        {
            // Quotes and escapes each value and joins them with commas: A1 and B'2 give
            // 'A1','B''2'. Null entries become '', and an empty sequence gives an empty string,
            // which produces IN ().
            return string.Join(",", values.Select(x => "'" + SqlText(x) + "'"));
        }
    }
}
