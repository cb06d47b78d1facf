// Stand-in for the application server's database: an SQLite file, created from schema.sql and
// seed.sql (beside this assembly) when it is missing. All values go in as parameters.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Mono.Data.Sqlite;

namespace Ixvonix.Server
{
    public class Db
    {
        private readonly string connectionString;

        public Db(string file)
        {
            connectionString = "Data Source=" + file;
            if (File.Exists(file)) return;
            string dir = Path.GetDirectoryName(new Uri(typeof(Db).Assembly.CodeBase).LocalPath);
            using (SqliteConnection cn = Open())
            using (SqliteTransaction tx = cn.BeginTransaction())
            {
                foreach (string script in new[] { "schema.sql", "seed.sql" })
                    using (SqliteCommand cmd = new SqliteCommand(File.ReadAllText(Path.Combine(dir, script)), cn, tx))
                        cmd.ExecuteNonQuery();
                tx.Commit();
            }
        }

        private SqliteConnection Open()
        {
            SqliteConnection cn = new SqliteConnection(connectionString);
            cn.Open();
            return cn;
        }

        private static SqliteCommand Command(SqliteConnection cn, SqliteTransaction tx, string sql, object[] values)
        {
            SqliteCommand cmd = new SqliteCommand(sql, cn, tx);
            foreach (object v in values)
                cmd.Parameters.Add(new SqliteParameter { Value = v ?? DBNull.Value });
            return cmd;
        }

        /// <summary>Runs a SELECT with ? placeholders; the table comes back with its changes accepted.</summary>
        public DataTable Query(string sql, params object[] values)
        {
            DataTable dt = new DataTable();
            using (SqliteConnection cn = Open())
            using (SqliteCommand cmd = Command(cn, null, sql, values))
            using (SqliteDataAdapter da = new SqliteDataAdapter(cmd))
                da.Fill(dt);
            dt.AcceptChanges();
            return dt;
        }

        /// <summary>Runs one statement with ? placeholders; gives the count of rows it changed.</summary>
        public int Execute(string sql, params object[] values)
        {
            using (SqliteConnection cn = Open())
            using (SqliteCommand cmd = Command(cn, null, sql, values))
                return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Applies a client table's changes to a database table by its key column: Unchanged rows
        /// and a null table are skipped; Deleted rows are deleted by the key's original value first,
        /// then Modified rows update the row of their original key and Added rows are inserted or
        /// replaced, so the same changes sent again give the same result (a Modified row whose
        /// original key is gone is inserted). Columns the database table lacks are left out.
        /// </summary>
        public void Apply(string table, DataTable dt, string key)
        {
            if (dt == null) return;
            using (SqliteConnection cn = Open())
            using (SqliteTransaction tx = cn.BeginTransaction())
            {
                List<string> columns = new List<string>();
                using (SqliteCommand cmd = new SqliteCommand("PRAGMA table_info(" + table + ")", cn, tx))
                using (SqliteDataReader rd = cmd.ExecuteReader())
                    while (rd.Read())
                        if (dt.Columns.Contains(rd.GetString(1))) columns.Add(rd.GetString(1));
                foreach (DataRow row in dt.Rows)
                    if (row.RowState == DataRowState.Deleted)
                        using (SqliteCommand cmd = Command(cn, tx, "DELETE FROM " + table + " WHERE " + key + " = ?",
                            new[] { row[key, DataRowVersion.Original] }))
                            cmd.ExecuteNonQuery();
                string insert = "INSERT OR REPLACE INTO " + table + " (" + string.Join(", ", columns.ToArray()) + ") VALUES ("
                    + string.Join(", ", columns.ConvertAll(c => "?").ToArray()) + ")";
                string update = "UPDATE OR REPLACE " + table + " SET " + string.Join(", ", columns.ConvertAll(c => c + " = ?").ToArray())
                    + " WHERE " + key + " = ?";
                foreach (DataRow row in dt.Rows)
                {
                    if (row.RowState != DataRowState.Added && row.RowState != DataRowState.Modified) continue;
                    List<object> values = columns.ConvertAll(c => row[c]);
                    int updated = 0;
                    if (row.RowState == DataRowState.Modified)
                        using (SqliteCommand cmd = Command(cn, tx, update, values.Concat(new[] { row[key, DataRowVersion.Original] }).ToArray()))
                            updated = cmd.ExecuteNonQuery();
                    if (updated == 0)
                        using (SqliteCommand cmd = Command(cn, tx, insert, values.ToArray()))
                            cmd.ExecuteNonQuery();
                }
                tx.Commit();
            }
        }
    }
}
