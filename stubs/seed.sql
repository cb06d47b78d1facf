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

-- dictionary page

-- 18-point reports
