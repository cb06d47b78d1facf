// Stand-in for the application server's manager of the posts' tracks (User.AppPages_GWZYGD).
using System.Data;

namespace Ixvonix.Server
{
    public class gwzygdMgr : Manager
    {
        /// <summary>{posts, post-track links, tracks} of the station.</summary>
        public override object Get(string key, object[] args)
        {
            return new DataTable[]
            {
                Db.Query("SELECT GWM FROM xt_gw WHERE ZMLM = ? ORDER BY rowid", Station),
                Db.Query("SELECT PK, ZMLM, GWMC, GDM, ZYBZ, CXBZ FROM xt_gwzygd WHERE ZMLM = ?", Station),
                Db.Query("SELECT GDM FROM pg_gdml WHERE ZMLM = ? ORDER BY rowid", Station),
            };
        }

        public override object Save(string key, object[] args)
        {
            Db.Apply("xt_gwzygd", (DataTable)args[0], "PK");
            return null;
        }
    }
}
