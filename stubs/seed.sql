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

-- user pages

-- yard map

-- yard and track catalogue, engines, messages
INSERT INTO pg_cdml (PK, ZMLM, CDM, CMC, ZYCBZ, CLX, DXBZ, SFXMS, WFXMS) VALUES ('ZZS.1', 'ZZS', 'D', '到达场', '0', '到达', '0', '', '');
INSERT INTO pg_cdml (PK, ZMLM, CDM, CMC, ZYCBZ, CLX, DXBZ, SFXMS, WFXMS) VALUES ('ZZS.2', 'ZZS', 'F', '出发场', '0', '出发', '0', '', '');
INSERT INTO pg_djml VALUES ('ZZS.DF7C5001', 'ZZS', 'DF7C5001');
INSERT INTO pg_djml VALUES ('ZZS.DF7C5002', 'ZZS', 'DF7C5002');
INSERT INTO msg_type VALUES (1, 'ZZS', '调度员', '调车计划');
INSERT INTO msg_type VALUES (2, 'ZZS', '调度员', '股道占用');
INSERT INTO msg_type VALUES (3, 'ZZS', '值班员', '交班报告');
INSERT INTO msg_type VALUES (4, 'ZZS', '车站项目组', '系统通知');
INSERT INTO msg_reflect VALUES (1, 'ZZS', '调度员', '调车计划', '值班员', '');
INSERT INTO msg_reflect VALUES (2, 'ZZS', '调度员', '调车计划', '车站项目组', '(抄送)');
INSERT INTO msg_reflect VALUES (3, 'ZZS', '值班员', '交班报告', '车站项目组', '');
INSERT INTO msg_reflect VALUES (4, 'ZZS', '车站项目组', '系统通知', '调度员', '');

-- dictionary page

-- 18-point reports
