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
-- shunting engines (Private.AppPages_PriDJWH)
CREATE TABLE pg_djml (PK TEXT PRIMARY KEY, ZMLM TEXT, JCHM TEXT);
-- message types of a post, and the receivers of a post's message type (Private.msg_reflect)
CREATE TABLE msg_type (PK INTEGER PRIMARY KEY, ZMLM TEXT, GWMC TEXT, MSG TEXT);
CREATE TABLE msg_reflect (PK INTEGER PRIMARY KEY, ZMLM TEXT, OPR_SEND_ID TEXT, OPR_TYPE TEXT, OPR_RECEIVE_ID TEXT,
  OPR_RECEIVE_DETAIL TEXT);

-- dictionary page

-- 18-point reports
