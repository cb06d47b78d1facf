// Stand-in for the application server's manager of the 区长显示 settings (JSLMgr).
using System.Data;

namespace Ixvonix.Server
{
    public class JSLMgr : Manager
    {
        /// <summary>Reads the station's 区长显示 settings.</summary>
        public override object Get(string key, object[] args)
        {
            DataTable dt = Db.Query("SELECT * FROM dp_qzxs WHERE zmlm = ? ORDER BY rowid", Station);
            dt.TableName = "dp_qzxs";
            return dt;
        }
    }
}
