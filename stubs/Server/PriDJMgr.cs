// Stand-in for the application server's manager of the shunting engines (Private.AppPages_PriDJWH).
using System.Collections.Generic;
using System.Data;
using Ixvonix.Common;

namespace Ixvonix.Server
{
    public class PriDJMgr : Manager
    {
        /// <summary>{engines} of the station.</summary>
        public override object Get(string key, object[] args)
        {
            return new List<DataTable> { Db.Query("SELECT PK, ZMLM, JCHM FROM pg_djml WHERE ZMLM = ? ORDER BY rowid", Station) };
        }

        public override object Save(string key, object[] args)
        {
            Db.Apply("pg_djml", (DataTable)args[0], "PK");
            return new Result { Status = true, Text = "更新数据成功" };
        }
    }
}
