/*
 * Exercises the local SQLite files through the data layer: the schema checks that restore missing
 * tables and columns, favourite listings, and stored detail addresses. Raw SQL goes straight to
 * one of the two files chosen by DBFileEnum through IxlemexLITEDB, while LiteDAL and SQLDAL run
 * the app's own queries. The schema test first puts both files back into an older shape, then runs
 * the checks twice. The second run must leave the schema text unchanged.
 */
using System.Collections.Generic;
using System.Linq;
using App.NorbeRex;
using App.RalriTec;
using TorlaRel;
using Xunit;

namespace Tests
{
    public class CoreDataTests
    {
        public CoreDataTests()
        {
            TestEnv.Ensure();
        }

        /// <summary>
        /// Runs one statement batch on the chosen file. When scalar is true it returns the first
        /// value of the result; otherwise it returns what ExcuteCommand gives. The wrapper is
        /// disposed on each call, so no connection is held between calls.
        /// </summary>
        private static object Sql(DBFileEnum db, string sql, bool scalar = true)
        {
            using (var lite = new IxlemexLITEDB(db))
            {
                lite.ProCommandText = sql;
                return scalar ? lite.ScalarCommand() : lite.ExcuteCommand();
            }
        }

        /// <summary>
        /// Runs all four schema checks on a single TableCheck, which is disposed afterwards.
        /// </summary>
        private static void CheckAll()
        {
            using (var check = new TableCheck())
            {
                check.PlaceStoreCheck();
                check.ArticleTableCheck();
                check.SaleDataDetailAddrCheck();
                check.KBUserInfoCheck();
            }
        }

        [Fact]
        public void TableCheckBringsAnOlderFileUpAndLeavesACurrentOneAlone()
        {
            // Puts the settings file back into an older shape: FavoriPlace and usdkbdata each cut
            // to one column, and tbSaleDataDetailAddr dropped.
            Sql(DBFileEnum.Usdsetdb, "DROP TABLE FavoriPlace; CREATE TABLE FavoriPlace (Address TEXT); DROP TABLE tbSaleDataDetailAddr; " +
                                     "DROP TABLE usdkbdata; CREATE TABLE usdkbdata (userid TEXT);", false);
            // Builds one batch of ALTER TABLE statements that drops five columns from
            // tbarticleMain, plus two more from tbarticle.
            Sql(DBFileEnum.Saleldb, string.Concat(new[] { "ComplexNo", "ArticleDetailData", "DetailAddr2", "Favori", "SaleGubun" }
                                        .Select(c => "ALTER TABLE tbarticleMain DROP COLUMN " + c + ";")) +
                                    "ALTER TABLE tbarticle DROP COLUMN ArticleDetailData; ALTER TABLE tbarticle DROP COLUMN Favori;", false);

            CheckAll();
            // Column counts expected once the checks have run; for example, FavoriPlace goes from
            // 1 column back to 3, and tbSaleDataDetailAddr is recreated with 9.
            var columns = new Dictionary<string, long>
            {
                { "FavoriPlace", 3 }, { "tbSaleDataDetailAddr", 9 }, { "usdkbdata", 3 }, { "tbarticleMain", 12 }, { "tbarticle", 10 }
            };
            foreach (var table in columns)
            {
                // Only the two article tables are in the sales file; every other table checked
                // here is in the settings file.
                var db = table.Key.StartsWith("tbarticle") ? DBFileEnum.Saleldb : DBFileEnum.Usdsetdb;
                Assert.Equal(table.Value, (long)Sql(db, "SELECT count(*) FROM pragma_table_info('" + table.Key + "')"));
            }

            // Every stored CREATE statement joined into one string, so the whole schema can be
            // compared before and after a second check.
            const string schema = "SELECT group_concat(sql, ';') FROM sqlite_master";
            object usd = Sql(DBFileEnum.Usdsetdb, schema), sale = Sql(DBFileEnum.Saleldb, schema);
            // A second run over files that are already current must not alter either schema.
            CheckAll();
            Assert.Equal(usd, Sql(DBFileEnum.Usdsetdb, schema));
            Assert.Equal(sale, Sql(DBFileEnum.Saleldb, schema));

            // A name within another column's, a type or the table's is no column.
            using (var sql = new SQLDAL())
            {
                Assert.False(sql.ColumnExsist(DBFileEnum.Saleldb, "tbFavoritor", "Favori"));
                Assert.False(sql.ColumnExsist(DBFileEnum.Saleldb, "tbdetailaddress", "DetailAddr"));
            }
        }

        [Fact]
        public void FavouritesAreFoundListedAndDeleted()
        {
            // Two listing numbers, of which only the second becomes a favourite below.
            var articles = new List<ArticleList> { new ArticleList { articleNo = "T9000001" }, new ArticleList { articleNo = "T9000002" } };
            using (var db = new LiteDAL())
            {
                // Starts by calling the delete with null; after that call, no favourites are
                // expected for either lookup.
                db.SetFavoriArticleDel(null);
                Assert.Empty(db.SetArticleBookMarkFind("SaleVL", "1168010100", "", articles));
                Assert.Empty(db.SetArticleBookMarkFind("SaleVL", "1168010100", "", new List<ArticleList>()));

                // Adding T9000002 makes the bookmark lookup return only that number out of the two
                // listings passed in.
                db.SetFavoriArticleManager("SaleVL", "T9000002", "{\"articleNo\":\"T9000002\"}", new ArticleDetailData(), FavoriType.ADD);
                Assert.Equal(new[] { "T9000002" }, db.SetArticleBookMarkFind("SaleVL", "1168010100", "", articles));
                Assert.Equal("T9000002", db.GetFavoriData("SaleVL").Rows.Cast<System.Data.DataRow>().Single()["ArticleNo"]);

                // After the delete, neither the lookup nor GetFavoriData returns anything, even
                // with an empty sale type.
                db.SetFavoriArticleManager("SaleVL", "T9000002", "{}", null, FavoriType.DEL);
                Assert.Empty(db.SetArticleBookMarkFind("SaleVL", "1168010100", "", articles));
                Assert.Equal(0, db.GetFavoriData("").Rows.Count);
            }
        }

        [Fact]
        public void DetailAddressesComeBackByPlaceAndByListing()
        {
            using (var db = new LiteDAL())
            {
                // Stores a detail address for a listing at a given pair of coordinates.
                db.SetDetailAddress("SaleVL", "1168010100", new List<ArticleList>
                {
                    new ArticleList { articleNo = "T9100001", longitude = "127.0366", latitude = "37.5006", detailAddress = "역삼동 123-4" }
                });
                // A second listing at the same coordinates, with no address of its own, is given
                // the first listing's address by the coordinate lookup.
                var sameBuilding = new List<ArticleList> { new ArticleList { articleNo = "T9100002", longitude = "127.0366", latitude = "37.5006" } };
                Assert.Equal("역삼동 123-4", db.GetArticleDetailAressSearch("SaleVL", "1168010100", sameBuilding, "")[0].detailAddress);

                // Saving a find stores both address parts; the overload that takes only listings
                // then returns them by listing number.
                db.SetDetailInfoData("SaleVL", "1168010100", "T9100002", "역삼동 123-5", "301호");
                var saved = db.GetArticleDetailAressSearch(new List<ArticleList> { new ArticleList { articleNo = "T9100002" } })[0];
                Assert.Equal("역삼동 123-5", saved.detailAddress);
                Assert.Equal("301호", saved.detailAddress2);

                // Listings the portal gives no address for are kept all the same.
                db.SetDetailAddress("SaleVL", "1168010100", new List<ArticleList> { new ArticleList { articleNo = "T9100003", longitude = "127.0371", latitude = "37.5011", detailAddress = "" } });
                Assert.Equal("", db.GetArticleDetailAressSearch(new List<ArticleList> { new ArticleList { articleNo = "T9100003" } })[0].detailAddress);
            }
        }
    }
}
