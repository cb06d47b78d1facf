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

-- dictionary page
INSERT INTO pg_zm VALUES ('ZZS', '株洲北', 'ZZS', 'ZZB', '京广线', '', '09', '0', '0', '株');
INSERT INTO pg_zm VALUES ('CSQ', '长沙', 'CSQ', 'CS', '京广线', '', '09', '0', '0', '株');
INSERT INTO pg_zm VALUES ('GIW', '贵阳南', 'GIW', 'GYN', '贵昆线', '', '11', '1', '0', '昆');
INSERT INTO pg_pm VALUES ('0110', '小麦', 'XM');
INSERT INTO pg_pm VALUES ('0210', '原煤', 'YM');
INSERT INTO pg_pm VALUES ('0510', '钢材', 'GC');
INSERT INTO pg_czzd VALUES ('C64', '敞车', 'CC', 'C', '61', '', '22.5', '1.2', '4900001', '4999999', 'H', 'C', '铁', '', '');
INSERT INTO pg_czzd VALUES ('P64', '棚车', 'PC', 'P', '58', '', '25.9', '1.5', '3400001', '3499999', 'H', 'P', '铁', '', '');
INSERT INTO pg_czzd VALUES ('YZ25', '硬座车', 'YZ', 'Y', '0', '', '46', '2.4', '340001', '349999', 'K', 'YZ', '铁', '', '');
INSERT INTO pg_jsl VALUES ('ZZS01', 'ZZS', '01', '超', 'CX', '1', '超限', 'CX');
INSERT INTO pg_jsl VALUES ('ZZS02', 'ZZS', '02', '危', 'WX', '2', '危险品', 'WX');
INSERT INTO pg_clfx VALUES ('CQ', '重庆', 'CSQ', 'CSQ', '1', '1', '', 'ZZS');
INSERT INTO pg_clfx VALUES ('KM', '昆明', 'GIW', 'GIW', '1', '2', '', 'ZZS');
INSERT INTO dp_sfhrzd VALUES ('ZZS0001', '0001', '株洲冶炼厂', 'ZZS', 'ZZYLC', '株冶');
INSERT INTO dp_sfhrzd VALUES ('ZZS0002', '0002', '株洲电力机车厂', 'ZZS', 'ZZDLJCC', '株机');
INSERT INTO dp_sfhrzd VALUES ('ZZS0003', '0003', '株洲化工厂', 'ZZS', 'ZZHGC', '株化');
INSERT INTO pg_jm VALUES ('01', 'H', '哈尔滨铁路局', '哈');
INSERT INTO pg_jm VALUES ('09', 'G', '广州铁路集团', '广');
INSERT INTO pg_jm VALUES ('11', 'C', '成都铁路局', '成');
INSERT INTO gnw_qb_fxtj VALUES ('GNW', '20071028', '1', '重庆', '12', '3');
INSERT INTO gnw_qb_fxtj VALUES ('GNW', '20071028', '2', '昆明', '8', '0');
INSERT INTO dp_qzxs VALUES ('ZZSCH1', 'ZZS', 'CH', '1', '0', '1', 'C');
INSERT INTO dp_qzxs VALUES ('ZZSCZC64', 'ZZS', 'CZ', 'C64', '1', '1', '=');
INSERT INTO dp_qzxs VALUES ('ZZSHC1.5', 'ZZS', 'HC', '1.5', '0', '0', '>');
INSERT INTO not_tj_czzd VALUES ('1', '空车', 'KC');
INSERT INTO not_tj_czzd VALUES ('2', '行包', 'XB');

-- 18-point reports
