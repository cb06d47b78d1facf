// Stand-in for the client controls library's flex grid header layouts (Ixvonix.Client.Controls.FGridMgr):
// each report's header rows, columns and titles, kept on the server through Srv.bcf (RptTitleMgr).
using System.Collections.Generic;
using System.Data;
using Ixvonix.Client.PresentationService;
using Ixvonix.Common;

namespace Ixvonix.Client.Controls
{
    public static class FGridMgr
    {
        /// <summary>Stores a report's header layout in place of the earlier one: its size and each
        /// title's {text, 1-based row, "c1,c2,…"} in order.</summary>
        public static void FCrtTitle(string report, int rows, int cols, Dictionary<string, List<string>> titles)
        {
            string station = Srv.OnlineUser.StationCode;
            DataTable[] dts = Load(report);
            foreach (DataTable dt in dts)
                foreach (DataRow dr in dt.Rows) dr.Delete();
            dts[0].Rows.Add(station + "." + report, station, report, rows, cols);
            int xh = 0;
            foreach (List<string> title in titles.Values)
            {
                xh++;
                dts[1].Rows.Add(station + "." + report + "." + xh, station, report, xh, title[0], title[1], title[2]);
            }
            Result rs = Srv.bcf.Save("RptTitleMgr", station, report, dts[0], dts[1]);
            if (!rs.Status) throw new IxvonixException(rs.Text);
        }

        /// <summary>A report's header layout: "ERROR" alone when none is stored, else "RptRow",
        /// "RptCol", "RptCode" and the titles under "1", "2", ….</summary>
        public static Dictionary<string, List<string>> FGetTitle(string report)
        {
            DataTable[] dts = Load(report);
            Dictionary<string, List<string>> dic = new Dictionary<string, List<string>>();
            if (dts[0].Rows.Count == 0)
            {
                dic.Add("ERROR", new List<string> { "报表" + report + "没有表头格式" });
                return dic;
            }
            dic.Add("RptRow", new List<string> { dts[0].Rows[0]["RPTROW"].ToString() });
            dic.Add("RptCol", new List<string> { dts[0].Rows[0]["RPTCOL"].ToString() });
            dic.Add("RptCode", new List<string> { report });
            for (int i = 0; i < dts[1].Rows.Count; i++)
            {
                DataRow dr = dts[1].Rows[i];
                dic.Add((i + 1).ToString(), new List<string> { dr["BT"].ToString(), dr["HH"].ToString(), dr["LH"].ToString() });
            }
            return dic;
        }

        private static DataTable[] Load(string report)
        {
            Result rs = Srv.bcf.Get("RptTitleMgr", Srv.OnlineUser.StationCode, report);
            if (!rs.Status) throw new IxvonixException(rs.Text);
            return (DataTable[])rs.Data;
        }
    }
}
