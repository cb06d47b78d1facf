-- Stand-in seed: a few rows for the tables no page of this module fills, and a start for the others.
INSERT INTO xt_gw VALUES ('ZZS.车站项目组', 'ZZS', '车站项目组');
INSERT INTO xt_gw VALUES ('ZZS.调度员', 'ZZS', '调度员');
INSERT INTO xt_gw VALUES ('ZZS.值班员', 'ZZS', '值班员');

INSERT INTO pg_gdml (PK, ZMLM, GDM, GDMC, GDJM, CB, DXBZ, HC, RCS) VALUES ('ZZS.1', 'ZZS', '1G', '1道', '1', 'D', '0', '60', '50');
INSERT INTO pg_gdml (PK, ZMLM, GDM, GDMC, GDJM, CB, DXBZ, HC, RCS) VALUES ('ZZS.2', 'ZZS', '2G', '2道', '2', 'D', '0', '60', '50');
INSERT INTO pg_gdml (PK, ZMLM, GDM, GDMC, GDJM, CB, DXBZ, HC, RCS) VALUES ('ZZS.3', 'ZZS', '3G', '3道', '3', 'F', '1', '55', '45');
INSERT INTO pg_gdml (PK, ZMLM, GDM, GDMC, GDJM, CB, DXBZ, HC, RCS) VALUES ('ZZS.4', 'ZZS', '4G', '4道', '4', 'F', '1', '55', '45');

INSERT INTO xt_gwzygd VALUES ('ZZS调度员1G', 'ZZS', '调度员', '1G', '1', '1');

-- direction pages
INSERT INTO dp_fx VALUES ('ZZS.001', 'ZZS', '001', '重庆');
INSERT INTO dp_fx VALUES ('ZZS.002', 'ZZS', '002', '成都');
INSERT INTO dp_fx VALUES ('ZZS.003', 'ZZS', '003', '宜宾');
INSERT INTO dp_fx VALUES ('ZZS.099', 'ZZS', '099', '不明');
INSERT INTO dp_fxzmb VALUES ('CXW', '重庆西', 220, 250);
INSERT INTO dp_fxzmb VALUES ('CBW', '重庆北', 230, 240);
INSERT INTO dp_fxzmb VALUES ('NJW', '内江', 130, 270);
INSERT INTO dp_fxzmb VALUES ('CDW', '成都', 40, 200);
INSERT INTO dp_fxzmb VALUES ('CDD', '成都东', 50, 210);
INSERT INTO dp_fxzmb VALUES ('YBW', '宜宾', 90, 310);
INSERT INTO dp_fxpz VALUES ('0.001.ZZS', 'ZZS', '001', '255', '0', '0', '840,320:980,320:980,420:840,420');

-- user pages

-- yard map

-- yard and track catalogue, engines, messages
INSERT INTO pg_cdml (PK, ZMLM, CDM, CMC, ZYCBZ, CLX, DXBZ, SFXMS, WFXMS) VALUES ('ZZS.1', 'ZZS', 'D', '到达场', '0', '到达', '0', '', '');
INSERT INTO pg_cdml (PK, ZMLM, CDM, CMC, ZYCBZ, CLX, DXBZ, SFXMS, WFXMS) VALUES ('ZZS.2', 'ZZS', 'F', '出发场', '0', '出发', '0', '', '');

-- dictionary page

-- 18-point reports
