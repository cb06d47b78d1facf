// Stand-in for the application server's manager of car types and tracks (ChGdMgr).
using System.Collections.Generic;
using System.Data;

namespace Ixvonix.Server
{
    public class ChGdMgr : Manager
    {
        /// <summary>The lists of the car and track dictionaries; the only one read in this module is [3], the car types.</summary>
        public override object Remove(string key, object[] args)
        {
            DataTable types = Db.Query("SELECT * FROM pg_czzd ORDER BY rowid");
            types.TableName = "pg_czzd";
            return new List<DataTable> { null, null, null, types };
        }
    }
}
