// Stand-in for the application server's manager of per-role menus and page definitions (User.AppPages_MenuConfForm).
using System.Collections.Generic;
using System.Data;
using Ixvonix.Common;

namespace Ixvonix.Server
{
    public class MenuMgr : Manager
    {
        /// <summary>{roles, menu rows, page definitions}; roles and menu rows of the station.</summary>
        public override object Get(string key, object[] args)
        {
            return new List<DataTable>
            {
                Db.Query("SELECT GWM FROM xt_gw WHERE ZMLM = ? ORDER BY rowid", Station),
                Db.Query("SELECT PK, ZMLM, GWM, CDID, FCD, CDSX, ZCDMX, DYCD, CDLX, CSCS FROM xt_gwcdpz WHERE ZMLM = ? ORDER BY rowid", Station),
                Db.Query("SELECT CDMC, HZMC, DYBM, DYM, DYLX FROM xt_cdxdy ORDER BY rowid"),
            };
        }

        /// <summary>args is the DataTable[] {menu rows, page definitions, null}.</summary>
        public override object Save(string key, object[] args)
        {
            Db.Apply("xt_gwcdpz", (DataTable)args[0], "PK");
            Db.Apply("xt_cdxdy", (DataTable)args[1], "CDMC");
            return new Result { Status = true, Text = "保存成功" };
        }
    }
}
