// Stand-in for the application server's manager of the yard map rows (Private.AppPages_PriZCXM import).
using System.Data;
using Ixvonix.Common;

namespace Ixvonix.Server
{
    public class PriZCMgr : Manager
    {
        /// <summary>The station's map rows of one yard (key) and state (args[0]).</summary>
        public override object Find(string key, object[] args)
        {
            return Db.Query("SELECT PK, ZMLM, NAME, STARTPOINTX, STARTPOINTY, ENDPOINTX, ENDPOINTY, TEXT, TYPE, CDM, STATE"
                + " FROM pg_zcxm WHERE ZMLM = ? AND CDM = ? AND STATE = ? ORDER BY rowid", Station, key, args[0]);
        }

        public override object Save(string key, object[] args)
        {
            Db.Apply("pg_zcxm", (DataTable)args[0], "PK");
            return new Result { Status = true, Text = "导入成功" };
        }
    }
}
