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
INSERT INTO xt_yh VALUES ('ZZS.admin', 'ZZS', 'admin', '管理员', '', '甲班', '车站项目组', '车站项目组');
INSERT INTO xt_yhip VALUES ('ZZS.admin', 'ZZS', '192.168.1.1', '192.168.1.254');
INSERT INTO xt_yh VALUES ('ZZS.dd01', 'ZZS', 'dd01', '张明', '', '甲班', '调度员', '调度员');
INSERT INTO xt_yhip VALUES ('ZZS.dd01', 'ZZS', '192.168.1.10', '192.168.1.10');
INSERT INTO xt_yh VALUES ('ZZS.zb01', 'ZZS', 'zb01', '李强', '', '乙班', '值班员', '值班员');
INSERT INTO xt_yhip VALUES ('ZZS.zb01', 'ZZS', '192.168.1.20', '192.168.1.29');
INSERT INTO xt_cdxdy VALUES ('CZZDWH', '字典维护', 'Ixvonix.Client.AppPages.WH', 'Czzdwh', '外部');
INSERT INTO xt_cdxdy VALUES ('FXYS', '方向颜色配置', 'Ixvonix.Client.AppPages.WH', 'Direction.AppPages_ColorConfForm', '外部');
INSERT INTO xt_cdxdy VALUES ('FXXS', '方向显示', 'Ixvonix.Client.AppPages.WH', 'DirectionManager.DirectionManager', '外部');
INSERT INTO xt_cdxdy VALUES ('BBWH', '统计报表维护', 'Ixvonix.Client.AppPages.WH', '_18TJ.TJ_bbwh', '外部');
INSERT INTO xt_cdxdy VALUES ('YHGL', '用户管理', 'Ixvonix.Client.AppPages.WH', 'User.AppPages_UserConfForm', '外部');
INSERT INTO xt_cdxdy VALUES ('CDGL', '用户菜单管理', 'Ixvonix.Client.AppPages.WH', 'User.AppPages_MenuConfForm', '外部');
INSERT INTO xt_cdxdy VALUES ('GWZYGD', '岗位作业股道配置', 'Ixvonix.Client.AppPages.WH', 'User.AppPages_GWZYGD', '外部');
INSERT INTO xt_cdxdy VALUES ('ZCXM', '站场示意图', 'Ixvonix.Client.AppPages.WH', 'Private.AppPages_PriZCXM', '外部');
INSERT INTO xt_cdxdy VALUES ('GDML', '股道目录', 'Ixvonix.Client.AppPages.WH', 'Private.AppPages_PriGDML', '外部');
INSERT INTO xt_cdxdy VALUES ('DJWH', '调机维护', 'Ixvonix.Client.AppPages.WH', 'Private.AppPages_PriDJWH', '外部');
INSERT INTO xt_cdxdy VALUES ('XXCD', '消息传递配置', 'Ixvonix.Client.AppPages.WH', 'Private.msg_reflect', '外部');
INSERT INTO xt_gwcdpz VALUES ('ZZS.车站项目组.1', 'ZZS', '车站项目组', '1', 'ROOT', '1', '系统', '', '子菜单', '');
INSERT INTO xt_gwcdpz VALUES ('ZZS.车站项目组.11', 'ZZS', '车站项目组', '11', '1', '1', '用户管理', 'YHGL', '子菜单', '');
INSERT INTO xt_gwcdpz VALUES ('ZZS.车站项目组.12', 'ZZS', '车站项目组', '12', '1', '2', '用户菜单管理', 'CDGL', '子菜单', '');
INSERT INTO xt_gwcdpz VALUES ('ZZS.车站项目组.2', 'ZZS', '车站项目组', '2', 'ROOT', '2', '字典', '', '子菜单', '');
INSERT INTO xt_gwcdpz VALUES ('ZZS.车站项目组.21', 'ZZS', '车站项目组', '21', '2', '1', '字典维护', 'CZZDWH', '子菜单', '');
INSERT INTO xt_gwcdpz VALUES ('ZZS.车站项目组.0', 'ZZS', '车站项目组', '0', '*', '0', '用户管理', 'YHGL', '子菜单', '');
INSERT INTO xt_gwcdpz VALUES ('ZZS.调度员.1', 'ZZS', '调度员', '1', 'ROOT', '1', '方向', '', '子菜单', '');
INSERT INTO xt_gwcdpz VALUES ('ZZS.调度员.11', 'ZZS', '调度员', '11', '1', '1', '方向显示', 'FXXS', '子菜单', '');
INSERT INTO xt_gwcdpz VALUES ('ZZS.调度员.0', 'ZZS', '调度员', '0', '*', '0', '方向显示', 'FXXS', '子菜单', '');
INSERT INTO xt_gwcdpz VALUES ('ZZS.值班员.1', 'ZZS', '值班员', '1', 'ROOT', '1', '站场', '', '子菜单', '');
INSERT INTO xt_gwcdpz VALUES ('ZZS.值班员.11', 'ZZS', '值班员', '11', '1', '1', '股道目录', 'GDML', '子菜单', '');
INSERT INTO xt_gwcdpz VALUES ('ZZS.值班员.12', 'ZZS', '值班员', '12', '1', '2', '站场示意图', 'ZCXM', '子菜单', '');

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
INSERT INTO tj_bbml (XH, TCODE, BBBM, BBJC, TITLE, SBBZ, ROWSNUM, COLUMNSNUM, ZMLM) VALUES (1, 'JCTJ', 'TJ18JC', '现在车', '18点现在车报表', 'B', '2', '3', 'ZZS');
INSERT INTO tj_bbml (XH, TCODE, BBBM, BBJC, TITLE, SBBZ, ROWSNUM, COLUMNSNUM, ZMLM) VALUES (3, 'ZCTJ', 'TJ18ZC', '装车', '18点装车报表', 'S', '1', '2', 'ZZS');
INSERT INTO tj_bbml (XH, TCODE, BBBM, BBJC, TITLE, SBBZ, ROWSNUM, COLUMNSNUM, ZMLM) VALUES (2, 'XCTJ', 'TJ18XC', '卸车', '18点卸车报表', 'R', '1', '2', 'ZZS');

INSERT INTO tj_bbzw (ID, TCODE, XH, PROMPT, SOURCE, KIND, PK, ZMLM) VALUES ('1', 'JCTJ', 1, '重车', 'SUM(ZC)', '合计', 'ZZS.1.1.JCTJ', 'ZZS');
INSERT INTO tj_bbzw (ID, TCODE, XH, PROMPT, SOURCE, KIND, PK, ZMLM) VALUES ('2', 'JCTJ', 2, '空车', 'SUM(KC)', '合计', 'ZZS.2.2.JCTJ', 'ZZS');
INSERT INTO tj_bbzw (ID, TCODE, XH, PROMPT, SOURCE, KIND, PK, ZMLM) VALUES ('3', 'JCTJ', 3, '合计', '[1]+[2]', '公式', 'ZZS.3.3.JCTJ', 'ZZS');
INSERT INTO tj_bbzw (ID, TCODE, XH, PROMPT, SOURCE, KIND, PK, ZMLM) VALUES ('1', 'ZCTJ', 1, '计划', 'SUM(ZCJH)', '合计', 'ZZS.1.4.ZCTJ', 'ZZS');
INSERT INTO tj_bbzw (ID, TCODE, XH, PROMPT, SOURCE, KIND, PK, ZMLM) VALUES ('2', 'ZCTJ', 2, '完成', 'SUM(ZCWC)', '合计', 'ZZS.2.5.ZCTJ', 'ZZS');
INSERT INTO tj_bbzw (ID, TCODE, XH, PROMPT, SOURCE, KIND, PK, ZMLM) VALUES ('1', 'XCTJ', 1, '计划', 'SUM(XCJH)', '合计', 'ZZS.1.6.XCTJ', 'ZZS');
INSERT INTO tj_bbzw (ID, TCODE, XH, PROMPT, SOURCE, KIND, PK, ZMLM) VALUES ('2', 'XCTJ', 2, '完成', 'SUM(XCWC)', '合计', 'ZZS.2.7.XCTJ', 'ZZS');

INSERT INTO tj_bngx VALUES ('JCTJ.ZZS.1', 'JCTJ', '[3]=[1]+[2]', '合计不等于重车加空车', 'ZZS');
INSERT INTO tj_bjgx VALUES ('ZCTJ.XCTJ.ZZS.1', 'ZCTJ', '[2]', '<=', 'XCTJ', '[2]+200', '装车完成多于卸车完成加200', 'ZZS');
INSERT INTO tj_jzgx VALUES ('JCTJ.ZZS.1', 'JCTJ', '[3]', '>=', '[3]-500', '现在车比昨日少500以上', 'ZZS');

INSERT INTO tj_sbpz VALUES ('0.XXS', 'XXS', 'XXS[MM][DD]', 'D:\18\', '10', '[BBB],[YYYY][MM][DD],XXS,', '.', ',', '18:00-6:00|6:00-18:00', '1');
INSERT INTO tj_sbpz VALUES ('1.ZZS', 'ZZS', 'GNW[MM][DD]', 'C:\18Files\', '100', '[BBB],[YYYY][MM][DD],GNW,', ',', '*', '17:30-1:00|1:00-7:00|7:00-17:30', '0');

INSERT INTO tj_sbrz VALUES ('ZZS.20240301', 'ZZS', '2024-03-01 18:05:12', 'JCTJ', 'GNW0301', '成功');
INSERT INTO tj_sbrz VALUES ('ZZS.20240302', 'ZZS', '2024-03-02 18:04:40', 'ZCTJ', 'GNW0302', '成功');
INSERT INTO tj_sbrz VALUES ('ZZS.20240305', 'ZZS', '2024-03-05 18:10:03', 'XCTJ', 'GNW0305', '失败: 路径不存在');
INSERT INTO tj_sbrz VALUES ('XXS.20240302', 'XXS', '2024-03-02 18:01:00', 'JCTJ', 'XXS0302', '成功');

INSERT INTO tj_btgs VALUES ('ZZS.JCTJ', 'ZZS', 'JCTJ', 2, 4);
INSERT INTO tj_btxx VALUES ('ZZS.JCTJ.1', 'ZZS', 'JCTJ', 1, '现在车', '1', '1,2');
INSERT INTO tj_btxx VALUES ('ZZS.JCTJ.2', 'ZZS', 'JCTJ', 2, '重车', '2', '1');
INSERT INTO tj_btxx VALUES ('ZZS.JCTJ.3', 'ZZS', 'JCTJ', 3, '空车', '2', '2');
INSERT INTO tj_btxx VALUES ('ZZS.JCTJ.4', 'ZZS', 'JCTJ', 4, '合计', '1', '3');
INSERT INTO tj_btxx VALUES ('ZZS.JCTJ.5', 'ZZS', 'JCTJ', 5, '合计', '2', '3');
