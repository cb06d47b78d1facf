// Stand-in for the application server's manager of roles, users and their terminals (User.AppPages_UserConfForm).
using System.Collections.Generic;
using System.Data;
using Ixvonix.Common;

namespace Ixvonix.Server
{
    public class UserMgr : Manager
    {
        /// <summary>{roles, users, terminals} of the station.</summary>
        public override object Get(string key, object[] args)
        {
            return new List<DataTable>
            {
                Db.Query("SELECT PK, ZMLM, GWM FROM xt_gw WHERE ZMLM = ? ORDER BY rowid", Station),
                Db.Query("SELECT PK, ZMLM, DM, XM, KL, KS, GWM, ZYCK FROM xt_yh WHERE ZMLM = ? ORDER BY rowid", Station),
                Db.Query("SELECT PK, ZMLM, IPSTART, IPEND FROM xt_yhip WHERE ZMLM = ? ORDER BY rowid", Station),
            };
        }

        /// <summary>args is the DataTable[] {roles, users, terminals}.</summary>
        public override object Save(string key, object[] args)
        {
            Db.Apply("xt_gw", (DataTable)args[0], "PK");
            Db.Apply("xt_yh", (DataTable)args[1], "PK");
            Db.Apply("xt_yhip", (DataTable)args[2], "PK");
            return new Result { Status = true, Text = "保存成功" };
        }
    }
}
