// Stand-in for the application server's manager of the 18-point statistics reports (_18TJ.TJ_bbwh, _18TJ.LogSearch).
using System;
using System.Collections.Generic;
using System.Data;
using Ixvonix.Common;

namespace Ixvonix.Server
{
    public class EighteenTJMgr : Manager
    {
        /// <summary>
        /// "LOG" {from, to} ("yyyy-MM-dd"): the station's upload log of those days. Else {catalogue,
        /// columns, in-report rules, cross-report rules, day-to-day rules, upload format with this
        /// station's row first}; with "TCODE" {code} the columns and in-report rules of that report only.
        /// </summary>
        public override object Get(string key, object[] args)
        {
            if (key == "LOG")
                return Db.Query("SELECT SBSJ, TCODE, WJM, JG FROM tj_sbrz WHERE ZMLM = ? AND substr(SBSJ, 1, 10) BETWEEN ? AND ? ORDER BY SBSJ",
                    Station, args[0], args[1]);
            string code = key == "TCODE" ? Convert.ToString(args[0]) : null;
            string filter = code == null ? "" : " AND TCODE = ?";
            object[] values = code == null ? new object[] { Station } : new object[] { Station, code };
            return new List<DataTable>
            {
                Db.Query("SELECT * FROM tj_bbml WHERE ZMLM = ? ORDER BY TCODE", Station),
                Db.Query("SELECT * FROM tj_bbzw WHERE ZMLM = ?" + filter + " ORDER BY TCODE, XH", values),
                Db.Query("SELECT * FROM tj_bngx WHERE ZMLM = ?" + filter + " ORDER BY TCODE, rowid", values),
                Db.Query("SELECT * FROM tj_bjgx WHERE ZMLM = ? ORDER BY rowid", Station),
                Db.Query("SELECT * FROM tj_jzgx WHERE ZMLM = ? ORDER BY rowid", Station),
                Db.Query("SELECT * FROM tj_sbpz ORDER BY ZMLM <> ?, rowid", Station),
            };
        }

        public override object Save(string key, object[] args)
        {
            switch (key)
            {
                case "BBMLBBZW":
                    Db.Apply("tj_bbml", (DataTable)args[0], "TCODE");
                    Db.Apply("tj_bbzw", (DataTable)args[1], "PK");
                    break;
                case "BNGX": Db.Apply("tj_bngx", (DataTable)args[0], "ID"); break;
                case "BJGX": Db.Apply("tj_bjgx", (DataTable)args[0], "ID"); break;
                case "JZGX": Db.Apply("tj_jzgx", (DataTable)args[0], "ID"); break;
                case "SBPZ": Db.Apply("tj_sbpz", (DataTable)args[0], "PK"); break;
                default: throw new NotSupportedException("EighteenTJMgr has no save " + key);
            }
            return new Result { Status = true, Text = "保存成功" };
        }
    }
}
