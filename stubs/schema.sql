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
-- a station's directions (list order = row order)
CREATE TABLE dp_fx (PK TEXT PRIMARY KEY, ZMLM TEXT, FXH TEXT, FXMC TEXT);
-- a station's direction regions on the map: colour as text, outline as "x,y:x,y"
CREATE TABLE dp_fxpz (PK TEXT PRIMARY KEY, ZMLM TEXT, FXH TEXT, COLOR_R TEXT, COLOR_G TEXT, COLOR_B TEXT, ACCO_POLYGON TEXT);
-- station markers on the direction map (drawn at x*4, y*4-600)
CREATE TABLE dp_fxzmb (DBM TEXT PRIMARY KEY, ZM TEXT, ACCO_X INTEGER, ACCO_Y INTEGER);

-- user pages
-- users of a station (their role by name, GWM) and each user's terminal IP range (same PK)
CREATE TABLE xt_yh (PK TEXT PRIMARY KEY, ZMLM TEXT, DM TEXT, XM TEXT, KL TEXT, KS TEXT, GWM TEXT, ZYCK TEXT);
CREATE TABLE xt_yhip (PK TEXT PRIMARY KEY, ZMLM TEXT, IPSTART TEXT, IPEND TEXT);
-- per-role menus (FCD: 'ROOT' top item, a top item's CDID, '*' default entry) and page definitions
CREATE TABLE xt_gwcdpz (PK TEXT PRIMARY KEY, ZMLM TEXT, GWM TEXT, CDID TEXT, FCD TEXT, CDSX TEXT, ZCDMX TEXT, DYCD TEXT,
  CDLX TEXT, CSCS TEXT);
CREATE TABLE xt_cdxdy (CDMC TEXT PRIMARY KEY, HZMC TEXT, DYBM TEXT, DYM TEXT, DYLX TEXT);

-- yard map
-- yard map rows, one a shape (TYPE G track, C switch, K goods position, S/H its vertical/horizontal line,
-- L/R left/right end, T text), by yard (CDM) and state (a one-track map's track code, else 站调图)
CREATE TABLE pg_zcxm (PK TEXT PRIMARY KEY, ZMLM TEXT, NAME TEXT, STARTPOINTX INTEGER, STARTPOINTY INTEGER,
  ENDPOINTX INTEGER, ENDPOINTY INTEGER, TEXT TEXT, TYPE TEXT, CDM TEXT, STATE TEXT);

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
-- report catalogue (TJ_bbwh reads the code as the second cell)
CREATE TABLE tj_bbml (XH INTEGER, TCODE TEXT PRIMARY KEY, BBBM TEXT, BBJC TEXT, TITLE TEXT, SBBZ TEXT, ROWSNUM TEXT,
  COLUMNSNUM TEXT, MXBB TEXT, BBGS TEXT, DYFX TEXT, PXTJ TEXT, DYMX TEXT, ZWKSROW TEXT, ZWKSCOL TEXT, QTBZ TEXT, SBPH TEXT,
  SCGS TEXT, WJGS TEXT, DYKD TEXT, ZMLM TEXT);
-- report columns
CREATE TABLE tj_bbzw (ID TEXT, TCODE TEXT, XH INTEGER, PROMPT TEXT, SOURCE TEXT, KIND TEXT, FMMX TEXT, FSBS TEXT,
  DATATYPE TEXT, WIDTH TEXT, PWIDTH TEXT, PRECISION TEXT, HJFF TEXT, ENABLE TEXT, XSBZ TEXT, XGBZ TEXT, DYBZ TEXT,
  SBBZ TEXT, PK TEXT PRIMARY KEY, ZMLM TEXT);
-- in-report, cross-report and day-to-day rules
CREATE TABLE tj_bngx (ID TEXT PRIMARY KEY, TCODE TEXT, RELATION TEXT, DISTEXT TEXT, ZMLM TEXT);
CREATE TABLE tj_bjgx (ID TEXT PRIMARY KEY, BB1 TEXT, BDS1 TEXT, BJF TEXT, BB2 TEXT, BDS2 TEXT, DISTEXT TEXT, ZMLM TEXT);
CREATE TABLE tj_jzgx (ID TEXT PRIMARY KEY, TCODE TEXT, ZBDS TEXT, BJF TEXT, JBDS TEXT, DISTEXT TEXT, ZMLM TEXT);
-- upload format, one row a station
CREATE TABLE tj_sbpz (PK TEXT PRIMARY KEY, ZMLM TEXT, FILERULE TEXT, PATHRULE TEXT, DEC TEXT, DATARULE TEXT,
  SINGLEDIVISION TEXT, ENDSIGN TEXT, XBSJ TEXT, CODE TEXT);
-- upload log, written by the upload program
CREATE TABLE tj_sbrz (PK TEXT PRIMARY KEY, ZMLM TEXT, SBSJ TEXT, TCODE TEXT, WJM TEXT, JG TEXT);
-- header layouts (FGridMgr): size, and titles {text, 1-based row, "c1,c2"}
CREATE TABLE tj_btgs (PK TEXT PRIMARY KEY, ZMLM TEXT, TCODE TEXT, RPTROW INTEGER, RPTCOL INTEGER);
CREATE TABLE tj_btxx (PK TEXT PRIMARY KEY, ZMLM TEXT, TCODE TEXT, XH INTEGER, BT TEXT, HH TEXT, LH TEXT);
