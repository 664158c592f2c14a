-- Saleldb: the listing cache and the favourites (LiteDAL on its default database). Empty at first.
CREATE TABLE tbcomplex (ComplexNo TEXT PRIMARY KEY, SaveDay TEXT, AreaCD TEXT, ComplexData TEXT);
CREATE TABLE tbarticleMain (ArticleNo TEXT PRIMARY KEY, SaveDay TEXT, AreaCD TEXT, ComplexNo TEXT, longitude TEXT, latitude TEXT,
                            ArticleData TEXT, ArticleDetailData TEXT, DetailAddr TEXT, DetailAddr2 TEXT, Favori TEXT, SaleGubun TEXT);
CREATE TABLE tbarticle (SaleGubun TEXT, ArticleNo TEXT PRIMARY KEY, longitude TEXT, latitude TEXT, SaveDay TEXT, AreaCD TEXT, complexNo TEXT,
                        ArticleData TEXT, ArticleDetailData TEXT, Favori TEXT);
CREATE TABLE tbdetailaddress (longitude TEXT, latitude TEXT, DetailAddress TEXT, PRIMARY KEY (longitude, latitude));
CREATE TABLE tbFavoritor (articleNo TEXT PRIMARY KEY, saleType TEXT);
CREATE TABLE tbArticledetailAdr (articleNo TEXT PRIMARY KEY, detailAddr TEXT);
