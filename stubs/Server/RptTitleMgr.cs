// Stand-in for the application server's manager of the reports' header layouts (Ixvonix.Client.Controls.FGridMgr).
using System.Data;

namespace Ixvonix.Server
{
    public class RptTitleMgr : Manager
    {
        /// <summary>{the report's size row, its titles in order}; the key is the report code.</summary>
        public override object Get(string key, object[] args)
        {
            return new DataTable[]
            {
                Db.Query("SELECT PK, ZMLM, TCODE, RPTROW, RPTCOL FROM tj_btgs WHERE ZMLM = ? AND TCODE = ?", Station, key),
                Db.Query("SELECT PK, ZMLM, TCODE, XH, BT, HH, LH FROM tj_btxx WHERE ZMLM = ? AND TCODE = ? ORDER BY XH", Station, key),
            };
        }

        public override object Save(string key, object[] args)
        {
            Db.Apply("tj_btgs", (DataTable)args[0], "PK");
            Db.Apply("tj_btxx", (DataTable)args[1], "PK");
            return null;
        }
    }
}
