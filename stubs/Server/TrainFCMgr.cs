// Stand-in for the application server's manager of train formation and car flow (TrainFCMgr).
using System.Data;

namespace Ixvonix.Server
{
    public class TrainFCMgr : Manager
    {
        /// <summary>The formation lists; the only one read in this module is [1], the station's 车流方向.</summary>
        public override object Get(string key, object[] args)
        {
            DataTable directions = Db.Query("SELECT * FROM pg_clfx WHERE BZM = ? ORDER BY rowid", Station);
            directions.TableName = "pg_clfx";
            return new DataTable[] { null, directions };
        }
    }
}
