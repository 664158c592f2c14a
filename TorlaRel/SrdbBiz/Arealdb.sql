-- Arealdb: the regions of the area pickers (LiteDAL.GetAreaMainData), in three levels.
-- map_x_crdn is the longitude, map_y_crdn the latitude.
CREATE TABLE tb_area (areacd TEXT PRIMARY KEY, areanm TEXT, parentac TEXT, lvl INTEGER, seq INTEGER, map_x_crdn TEXT, map_y_crdn TEXT);

INSERT INTO tb_area (areacd, areanm, parentac, lvl, seq, map_x_crdn, map_y_crdn) VALUES
('1100000000', '서울특별시', '', 1, 1, '126.9780', '37.5665'),
('4100000000', '경기도', '', 1, 2, '127.0089', '37.2752'),
('1168000000', '강남구', '1100000000', 2, 1, '127.0473', '37.5172'),
('1165000000', '서초구', '1100000000', 2, 2, '127.0324', '37.4837'),
('4113500000', '성남시 분당구', '4100000000', 2, 1, '127.1150', '37.3827'),
('1168010100', '역삼동', '1168000000', 3, 1, '127.0366', '37.5006'),
('1168010300', '개포동', '1168000000', 3, 2, '127.0574', '37.4783'),
('1165010800', '서초동', '1165000000', 3, 1, '127.0147', '37.4920'),
('4113510300', '정자동', '4113500000', 3, 1, '127.1110', '37.3660');
