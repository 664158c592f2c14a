-- Usdsetdb: the user's settings (LiteDAL on Usdsetdb): Excel columns, ribbon shortcuts, places, login, KB unit numbers.
CREATE TABLE tbSaleDataDetailAddr (saletype TEXT, areacd TEXT, dong TEXT, tailname TEXT, etcdesc TEXT, tradetype TEXT, salename TEXT, ho TEXT, createdt TEXT,
                                   UNIQUE (saletype, areacd, dong, tailname, etcdesc));
CREATE TABLE gridcollist (SaleType TEXT, CellKey TEXT, CellName TEXT, CellStatus TEXT, cellseq INTEGER, PRIMARY KEY (SaleType, CellKey));
CREATE TABLE FavoriList (FavoriSeq INTEGER PRIMARY KEY AUTOINCREMENT, FavoriName TEXT, FavoriOrder INTEGER, FavoriURL TEXT, FavoriImg TEXT, FavoriCmd TEXT);
CREATE TABLE FavoriPlace (Address TEXT, AbbrAddress TEXT, DisplayName TEXT);
CREATE TABLE usdconfig (UserID TEXT, Password TEXT, IsRememberID TEXT, IsAutoLogin TEXT);
CREATE TABLE usdkbdata (userid TEXT PRIMARY KEY, kbuserid TEXT, kbuserpw TEXT);

-- Excel columns: CellKey is a key of ExcelMgr.GetAPTArticleDataFind; CellStatus '1' is exported, in cellseq order.
-- Column A carries each listing's link, so the sale types start with the listing number.
CREATE TEMP TABLE cols (CellKey TEXT, CellName TEXT, CellStatus TEXT, cellseq INTEGER);
INSERT INTO cols VALUES
('articleno', '매물번호', '1', 1), ('complexnm', '매물명', '1', 2), ('dong', '동', '1', 3), ('address', '상세주소', '1', 4),
('trade', '거래구분', '1', 5), ('area1', '공급면적', '1', 6), ('area2', '전용면적', '1', 7), ('excrate', '전용률', '0', 8),
('floorInfo', '층', '1', 9), ('direction', '방향', '1', 10), ('bathroomcount', '방/욕실', '1', 11), ('roadaddress', '주소', '1', 12),
('taglist', '특징', '1', 13), ('detailDescription', '상세설명', '0', 14);
INSERT INTO gridcollist (SaleType, CellKey, CellName, CellStatus, cellseq)
SELECT t.column1, CellKey, CellName, CellStatus, cellseq FROM cols,
       (VALUES ('SaleAPT'), ('SaleVL'), ('SaleRoom'), ('SaleOffice'), ('KBSaleAPT'), ('KBSaleVL'), ('KBSaleRoom'), ('KBSaleOffice')) t;

-- Apartments add the complex's figures (fetched by ExcelMgr.AptExcelCreate).
INSERT INTO gridcollist (SaleType, CellKey, CellName, CellStatus, cellseq) VALUES
('SaleAPT', 'totalhousecount', '세대수', '1', 15), ('SaleAPT', 'totaldongcount', '동수', '1', 16), ('SaleAPT', 'useymd', '사용승인일', '1', 17),
('SaleAPT', 'dealpricemin', '동일매물 최저가', '1', 18), ('SaleAPT', 'dealpricemax', '동일매물 최고가', '1', 19),
('SaleAPT', 'parkingcount', '주차', '0', 20), ('SaleAPT', 'aptHeat', '난방', '0', 21);

-- Favourites: their link sits in column B.
INSERT INTO gridcollist (SaleType, CellKey, CellName, CellStatus, cellseq)
SELECT 'Favori', CellKey, CellName, CellStatus, CASE CellKey WHEN 'complexnm' THEN 1 WHEN 'articleno' THEN 2 ELSE cellseq END FROM cols;

-- A ribbon shortcut; its image is a file of favoriImage\.
INSERT INTO FavoriList (FavoriName, FavoriOrder, FavoriURL, FavoriImg, FavoriCmd) VALUES ('네이버부동산', 1, 'https://new.land.naver.com/', 'naverland.png', '');
