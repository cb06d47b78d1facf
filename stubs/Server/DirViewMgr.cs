// Stand-in for the application server's manager of a station's direction list (Direction.AppPages_ColorConfForm).
using System.Data;

namespace Ixvonix.Server
{
    public class DirViewMgr : Manager
    {
        /// <summary>The station's directions (FXH, FXMC) in row order.</summary>
        public override object Get(string key, object[] args)
        {
            return Db.Query("SELECT FXH, FXMC FROM dp_fx WHERE ZMLM = ? ORDER BY rowid", Station);
        }
    }
}
