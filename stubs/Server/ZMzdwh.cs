// Stand-in for the application server's manager of the dictionaries (Czzdwh, 字典维护).
using System;
using System.Collections.Generic;
using System.Data;
using Ixvonix.Common;

namespace Ixvonix.Server
{
    public class ZMzdwh : Manager
    {
        /// <summary>The column that finds a row of each dictionary table the page saves.</summary>
        private static readonly Dictionary<string, string> Keys = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "pg_zm", "DBM" }, { "pg_pm", "dm" }, { "pg_jm", "ljdm" }, { "dp_sfhrzd", "pk" }, { "dp_zmfx", "pk" },
            { "not_tj_czzd", "id" }, { "pg_czzd", "dm" }, { "pg_jsl", "PK" }, { "pg_clfx", "ID" }, { "dp_qzxs", "pk" },
        };

        /// <summary>The station dictionary: a hidden key, then 站名 … 方向号.</summary>
        public override object Get(string key, object[] args)
        {
            return Db.Query("SELECT * FROM pg_zm ORDER BY rowid");
        }

        /// <summary>Applies {modified, added, deleted} (each maybe null) to the table named by key, deletes first.</summary>
        public override object Find(string key, object[] args)
        {
            // A new station comes without the hidden key: it gets its telegraph code, which finds it.
            // The page keeps no key it did not load, so a station added since is changed without one too.
            foreach (int i in new[] { 0, 1 })
                if (string.Equals(key, "pg_zm", StringComparison.OrdinalIgnoreCase) && args[i] != null)
                    foreach (DataRow row in ((DataTable)args[i]).Rows)
                        if (row["PK"] == DBNull.Value) row["PK"] = row["DBM"];
            Db.Apply(key, (DataTable)args[2], Keys[key]);
            Db.Apply(key, (DataTable)args[0], Keys[key]);
            Db.Apply(key, (DataTable)args[1], Keys[key]);
            return new Result { Status = true, Text = "保存成功" };
        }

        /// <summary>Applies a whole dictionary table read from another manager; its TableName says which.</summary>
        public override object Save(string key, object[] args)
        {
            DataTable dt = (DataTable)args[0];
            Db.Apply(dt.TableName, dt, Keys[dt.TableName]);
            return new Result { Status = true, Text = "保存成功" };
        }

        /// <summary>Runs the page's SELECT ({table, SELECT, key}) as given.</summary>
        public override object Remove(string key, object[] args)
        {
            return Db.Query((string)args[1]);
        }
    }
}
