// Stand-in for the application server's manager of the yard and track catalogue (Private.AppPages_PriGDML).
using System.Collections.Generic;
using System.Data;
using Ixvonix.Common;

namespace Ixvonix.Server
{
    public class PriGDMLMgr : Manager
    {
        /// <summary>{yards, tracks} of the station, columns in the order the page reads them.</summary>
        public override object Get(string key, object[] args)
        {
            return new List<DataTable>
            {
                Db.Query("SELECT * FROM pg_cdml WHERE ZMLM = ? ORDER BY rowid", Station),
                Db.Query("SELECT * FROM pg_gdml WHERE ZMLM = ? ORDER BY rowid", Station),
            };
        }

        public override object Save(string key, object[] args)
        {
            Db.Apply("pg_cdml", (DataTable)args[0], "PK");
            Db.Apply("pg_gdml", (DataTable)args[1], "PK");
            return new Result { Status = true, Text = "更新数据成功" };
        }
    }
}
