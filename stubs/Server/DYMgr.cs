// Stand-in for the application server's manager of the 记事栏 dictionary (DYMgr).
using System.Data;

namespace Ixvonix.Server
{
    public class DYMgr : Manager
    {
        /// <summary>Reads the station's 记事栏 dictionary.</summary>
        public override object Save(string key, object[] args)
        {
            DataTable dt = Db.Query("SELECT * FROM pg_jsl WHERE ZMLM = ? ORDER BY rowid", Station);
            dt.TableName = "pg_jsl";
            return dt;
        }
    }
}
