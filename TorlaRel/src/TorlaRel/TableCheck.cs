using App.NorbeRex;

namespace TorlaRel
{
    /// <summary>
    /// Brings the tables of an older DB file up to what the code reads: a missing table is created,
    /// a missing column added (as TEXT). A current file is left as it is. Run once after login.
    /// </summary>
    public class TableCheck : ClassDispose
    {
        private readonly SQLDAL sqlDal = new SQLDAL();

        /// <summary>주요시설물 (FavoriPlace): the short address and the name shown.</summary>
        public void PlaceStoreCheck()
        {
            Check(DBFileEnum.Usdsetdb, "FavoriPlace", "CREATE TABLE FavoriPlace (Address TEXT, AbbrAddress TEXT, DisplayName TEXT)",
                  "AbbrAddress", "DisplayName");
        }

        /// <summary>The listing cache: the detail, second address, favourite and sale-type columns.</summary>
        public void ArticleTableCheck()
        {
            Check(DBFileEnum.Saleldb, "tbarticleMain",
                  "CREATE TABLE tbarticleMain (ArticleNo TEXT PRIMARY KEY, SaveDay TEXT, AreaCD TEXT, ComplexNo TEXT, longitude TEXT, latitude TEXT, " +
                  "ArticleData TEXT, ArticleDetailData TEXT, DetailAddr TEXT, DetailAddr2 TEXT, Favori TEXT, SaleGubun TEXT)",
                  "ComplexNo", "ArticleDetailData", "DetailAddr2", "Favori", "SaleGubun");
            Check(DBFileEnum.Saleldb, "tbarticle",
                  "CREATE TABLE tbarticle (SaleGubun TEXT, ArticleNo TEXT PRIMARY KEY, longitude TEXT, latitude TEXT, SaveDay TEXT, AreaCD TEXT, " +
                  "complexNo TEXT, ArticleData TEXT, ArticleDetailData TEXT, Favori TEXT)",
                  "ArticleDetailData", "Favori");
        }

        /// <summary>The unit numbers KB listings give away, found again for Naver listings.</summary>
        public void SaleDataDetailAddrCheck()
        {
            Check(DBFileEnum.Usdsetdb, "tbSaleDataDetailAddr",
                  "CREATE TABLE tbSaleDataDetailAddr (saletype TEXT, areacd TEXT, dong TEXT, tailname TEXT, etcdesc TEXT, tradetype TEXT, salename TEXT, " +
                  "ho TEXT, createdt TEXT, UNIQUE (saletype, areacd, dong, tailname, etcdesc))");
        }

        /// <summary>The saved KB login.</summary>
        public void KBUserInfoCheck()
        {
            Check(DBFileEnum.Usdsetdb, "usdkbdata", "CREATE TABLE usdkbdata (userid TEXT PRIMARY KEY, kbuserid TEXT, kbuserpw TEXT)",
                  "kbuserid", "kbuserpw");
        }

        /// <summary>
        /// Creates the table when it is missing; otherwise adds each of the named columns it lacks.
        /// </summary>
        private void Check(DBFileEnum db, string table, string createSql, params string[] columns)
        {
            if (sqlDal.TableExsist(db, table) == string.Empty)
            {
                sqlDal.TableCreate(db, createSql);
                return;
            }

            foreach (string column in columns)
            {
                if (!sqlDal.ColumnExsist(db, table, column))
                    sqlDal.ColumnCreate(db, table, column + " TEXT");
            }
        }
    }
}
