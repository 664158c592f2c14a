/*
 * Fetches live listings from the Naver land API, exports them through ExcelMgr, and reads the
 * saved workbook back with ClosedXML. The checks cover the sheet name, title, header, rows and
 * links. Export first stores the listings through the detail lookup, then lets ExcelCreate save
 * the file. It confirms that every listing's detail data has been stored, opens the file and
 * deletes it from disk. The two tests differ by sale type: the apartments of one complex with one
 * extra configured column, and the villas of an area.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using App.RalriTec;
using ClosedXML.Excel;
using TorlaRel;
using Xunit;

namespace Tests
{
    public class ExcelExportTests
    {
        public ExcelExportTests()
        {
            TestEnv.Ensure();
        }

        /// <summary>
        /// Exports as the Excel button's task does, the listings stored as a search stores them, and reads
        /// the file back; returns the first sheet. The details fetched for the export are stored by then.
        /// </summary>
        private static IXLWorksheet Export(EnumSaleType type, string complexNo, string name, List<ArticleList> articles, out XLWorkbook book)
        {
            // Stores the listings under the same code the export is given, so the export finds
            // them.
            using (var db = new LiteDAL())
                db.GetArticleDetailAressSearch(type.ToString(), "1168010100", articles, complexNo);
            var excel = new ExcelMgr(type);
            // Last, ExcelMgr releases the workbook as a COM object: the stand-in's are managed objects, so that throws after the save.
            Assert.Throws<ArgumentException>(() => excel.ExcelCreate(complexNo, name, "1168010100", articles));
            // Every listing must now have non-empty ArticleDetailData, fetched and saved during
            // the export.
            using (var db = new LiteDAL())
                Assert.Equal(articles.Count, db.GetArticleDataSelect(type.ToString(), articles).Rows.Cast<System.Data.DataRow>().Count(r => r["ArticleDetailData"].ToString() != ""));
            // The book is opened first and the file deleted after; the caller goes on using the
            // returned book.
            book = new XLWorkbook(excel.FileDirName);
            File.Delete(excel.FileDirName);
            IXLWorksheet sheet = book.Worksheet(1);

            Assert.Equal(name, sheet.Name);
            Assert.Equal(name + " 매물 정보 리스트", sheet.Cell(1, 1).GetString());
            using (var db = new LiteDAL())
            {
                var header = db.GetExcelConfig(type.ToString()).Rows.Cast<System.Data.DataRow>().Select(r => r["CellName"].ToString());
                // Row 2 holds the column titles, in the same order as the configured rows for this
                // sale type.
                Assert.Equal(header, sheet.Row(2).CellsUsed().Select(c => c.GetString()));
            }
            // Listings start at row 3, one per row; each first cell holds the listing number and a
            // link ending in that number.
            for (int i = 0; i < articles.Count; i++)
            {
                Assert.Equal(articles[i].articleNo, sheet.Cell(i + 3, 1).GetString());
                Assert.Equal("http://127.0.0.1:8781/Excel.html?" + articles[i].articleNo, sheet.Cell(i + 3, 1).GetHyperlink().ExternalAddress.ToString());
            }
            // Nothing follows the last listing's row.
            Assert.True(sheet.Row(articles.Count + 3).IsEmpty());
            return sheet;
        }

        private static List<ArticleList> Listings(string path, Dictionary<string, string> query)
        {
            using (WebManager naver = WebManager.Init("https://new.land.naver.com"))
            {
                // .Result blocks until the request finishes; an empty list fails here rather than
                // inside the export.
                List<ArticleList> list = naver.GetSendAsync<SaleList>(path, query).Result.articleList;
                Assert.NotEmpty(list);
                return list;
            }
        }

        [Fact]
        public void ApartmentListingsOfAComplexGoToASheetWithTheComplexFigures()
        {
            var articles = Listings("/api/articles/complex/1001", new Dictionary<string, string> { { "realEstateType", "APT" }, { "page", "1" } });
            // Adds one configured column, maxsuarea, for SaleAPT; it is deleted straight after the
            // export so later tests see the usual header.
            using (var db = new LiteDAL())
                db.SetExcelConfigData("INSERT INTO gridcollist VALUES ('SaleAPT', 'maxsuarea', '최대공급면적', '1', 22)");
            IXLWorksheet sheet = Export(EnumSaleType.SaleAPT, "1001", "역삼래미안", articles, out XLWorkbook book);
            using (var db = new LiteDAL())
                db.SetExcelConfigData("DELETE FROM gridcollist WHERE CellKey = 'maxsuarea'");
            using (book)
            {
                int households = sheet.Row(2).CellsUsed().First(c => c.GetString() == "세대수").Address.ColumnNumber;
                Assert.Equal("1050세대", sheet.Cell(3, households).GetString());
                // The added column comes last, so the row's last used cell holds its value,
                // written with the current culture's number format.
                Assert.Equal(112.4.ToString(), sheet.Row(3).LastCellUsed().GetString());
                // An apartment export holds a second sheet besides the listings sheet.
                Assert.Equal(2, book.Worksheets.Count);
            }
        }

        [Fact]
        public void VillaListingsOfAnAreaGoToASheetNamedAfterIt()
        {
            var articles = Listings("/api/articles", new Dictionary<string, string> { { "cortarNo", "1168010100" }, { "realEstateType", "VL" }, { "page", "1" } });
            IXLWorksheet sheet = Export(EnumSaleType.SaleVL, "", "역삼동", articles, out XLWorkbook book);
            using (book)
            {
                int trade = sheet.Row(2).CellsUsed().First(c => c.GetString() == "거래구분").Address.ColumnNumber;
                // Each listing's trade type is one of the three trade names.
                Assert.All(Enumerable.Range(3, articles.Count), r => Assert.Contains(sheet.Cell(r, trade).GetString(), new[] { "매매", "전세", "월세" }));
            }
        }
    }
}
