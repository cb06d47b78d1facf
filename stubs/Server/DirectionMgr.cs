// Stand-in for the application server's manager of the direction map (DirectionManager.DirectionManager).
using System.Collections.Generic;
using System.Data;

namespace Ixvonix.Server
{
    public class DirectionMgr : Manager
    {
        /// <summary>{station-to-direction rows, directions, direction regions, station markers} of the station.</summary>
        public override object Get(string key, object[] args)
        {
            return new List<DataTable>
            {
                Db.Query("SELECT pk AS PK, bzlm AS BZLM, dzlm AS DZLM, fxh AS FXH FROM dp_zmfx WHERE bzlm = ? ORDER BY rowid", Station),
                Db.Query("SELECT FXH, FXMC FROM dp_fx WHERE ZMLM = ? ORDER BY rowid", Station),
                Db.Query("SELECT PK, ZMLM, FXH, COLOR_R, COLOR_G, COLOR_B, ACCO_POLYGON FROM dp_fxpz WHERE ZMLM = ? ORDER BY rowid", Station),
                Db.Query("SELECT DBM, ZM, ACCO_X, ACCO_Y FROM dp_fxzmb ORDER BY rowid"),
            };
        }

        /// <summary>{station-to-direction rows, direction regions}.</summary>
        public override object Save(string key, object[] args)
        {
            Db.Apply("dp_zmfx", (DataTable)args[0], "PK");
            Db.Apply("dp_fxpz", (DataTable)args[1], "PK");
            return new Ixvonix.Common.Result { Status = true, Text = "数据保存成功" };
        }
    }
}
