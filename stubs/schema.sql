-- Stand-in for the station database: the tables the managers read and write.

-- posts (roles) of a station: the user pages' roles, the GWZYGD page's posts
CREATE TABLE xt_gw (PK TEXT PRIMARY KEY, ZMLM TEXT, GWM TEXT);

-- track catalogue (Private.AppPages_PriGDML reads its cells by position)
CREATE TABLE pg_gdml (PK TEXT PRIMARY KEY, ZMLM TEXT, GDM TEXT, GDMC TEXT, GDJM TEXT, CB TEXT, ZYXBZ TEXT, GDLX TEXT,
  DXBZ TEXT, JCFX TEXT, GBBZ TEXT, FSBZ TEXT, JLBJ TEXT, ZDXCBZ TEXT, HC TEXT, RCS TEXT, SZ TEXT, BLBZ1 TEXT, BLBZ2 TEXT,
  BLZD1 TEXT, BLZD2 TEXT, BLZD3 TEXT, ZSDJFX TEXT, BZ TEXT, SXBZ TEXT, GDT TEXT, WDM TEXT, SDM TEXT);

-- which tracks each post works on
CREATE TABLE xt_gwzygd (PK TEXT PRIMARY KEY, ZMLM TEXT, GWMC TEXT, GDM TEXT, ZYBZ TEXT, CXBZ TEXT);

-- direction pages
-- station-to-direction rows (also the dictionary page's 站名方向)
CREATE TABLE dp_zmfx (pk TEXT PRIMARY KEY, bzlm TEXT, dzlm TEXT, fxh TEXT, fxh1 TEXT, xfxh TEXT, fjk TEXT, zm TEXT);

-- user pages

-- yard map

-- yard and track catalogue, engines, messages
-- yards (Private.AppPages_PriGDML reads its cells by position)
CREATE TABLE pg_cdml (PK TEXT PRIMARY KEY, ZMLM TEXT, CDM TEXT, CMC TEXT, ZYCBZ TEXT, CLX TEXT, DXBZ TEXT, JCFX TEXT,
  SFXMS TEXT, WFXMS TEXT, BLBZ1 TEXT, BLBZ2 TEXT, BLZD1 TEXT, BLZD2 TEXT, BLZD3 TEXT);

-- dictionary page
-- station dictionary (Czzdwh hides the key and reads the rest by position: 站名 … 方向号)
CREATE TABLE pg_zm (PK TEXT PRIMARY KEY, ZM TEXT, DBM TEXT, PYM TEXT, XM TEXT, FJM TEXT, JM TEXT, FJK TEXT, XZK TEXT, FXH TEXT);
CREATE TABLE pg_pm (dm TEXT PRIMARY KEY, pm TEXT, pym TEXT);
-- car types (the page shows positions 0, 1 and 6-12)
CREATE TABLE pg_czzd (dm TEXT PRIMARY KEY, czm TEXT, pym TEXT, lb TEXT, zzl TEXT, rj TEXT, zz TEXT, hc TEXT, qsch TEXT,
  zzch TEXT, khbz TEXT, jm TEXT, sz TEXT, bz TEXT, cc TEXT);
CREATE TABLE pg_jsl (PK TEXT PRIMARY KEY, ZMLM TEXT, DM TEXT, JM TEXT, PYM TEXT, GJHM TEXT, BZ TEXT, QBM TEXT);
-- 车流方向 of a station (BZM); the page hides positions 4 and 6
CREATE TABLE pg_clfx (FXDM TEXT, FXHM TEXT, ZMLM TEXT, HZZM TEXT, FXLX TEXT, ID TEXT PRIMARY KEY, BZ TEXT, BZM TEXT);
CREATE TABLE dp_sfhrzd (pk TEXT PRIMARY KEY, dm TEXT, hzqc TEXT, zmlm TEXT, pym TEXT, hzjc TEXT);
CREATE TABLE pg_jm (ljdm TEXT PRIMARY KEY, ljpym TEXT, ljqc TEXT, ljjc TEXT);
CREATE TABLE gnw_qb_fxtj (zmlm TEXT, rq TEXT, fxh TEXT, fxmc TEXT, zcs TEXT, kcs TEXT);
-- 区长显示 (the page reads zmlm, cxtype, cxlevel and cxsymbol by position)
CREATE TABLE dp_qzxs (pk TEXT PRIMARY KEY, zmlm TEXT, cxtype TEXT, cxvalue TEXT, cxlevel TEXT, cxshow TEXT, cxsymbol TEXT);
CREATE TABLE not_tj_czzd (id TEXT PRIMARY KEY, pm TEXT, jm TEXT);

-- 18-point reports
