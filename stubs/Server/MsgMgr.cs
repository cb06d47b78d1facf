// Stand-in for the application server's manager of message passing: the posts' message types and
// their receivers (Private.msg_reflect, msg_NewType, msg_rcv).
using System;
using System.Data;
using Ixvonix.Common;

namespace Ixvonix.Server
{
    public class MsgMgr : Manager
    {
        private const string TypeColumns = "PK, GWMC, MSG";
        private const string RcvColumns = "PK, OPR_SEND_ID, OPR_TYPE, OPR_RECEIVE_ID, OPR_RECEIVE_DETAIL";

        /// <summary>{posts, message types, receivers} of the station.</summary>
        public override object Find(string key, object[] args)
        {
            return new DataTable[]
            {
                Db.Query("SELECT GWM FROM xt_gw WHERE ZMLM = ? ORDER BY rowid", Station),
                Db.Query("SELECT " + TypeColumns + " FROM msg_type WHERE ZMLM = ?", Station),
                Db.Query("SELECT " + RcvColumns + " FROM msg_reflect WHERE ZMLM = ?", Station),
            };
        }

        /// <summary>
        /// "TYPE" {post, name, old name or ""}: inserts the type, or renames it (its receivers follow).
        /// "RCV" {sender, type, receiver, detail, old PK or ""}: inserts or changes a receiver.
        /// Gives a table holding the saved row in Added state.
        /// </summary>
        public override object Save(string key, object[] args)
        {
            if (key == "TYPE")
            {
                string post = (string)args[0], name = (string)args[1], old = (string)args[2];
                if (old == "")
                {
                    long pk = NextPK("msg_type");
                    Db.Execute("INSERT INTO msg_type (PK, ZMLM, GWMC, MSG) VALUES (?, ?, ?, ?)", pk, Station, post, name);
                    return Added("msg_type", TypeColumns, pk);
                }
                DataTable found = Db.Query("SELECT PK FROM msg_type WHERE ZMLM = ? AND GWMC = ? AND MSG = ?", Station, post, old);
                if (found.Rows.Count == 0) return new Result { Text = "没有找到消息类型[" + old + "]" };
                Db.Execute("UPDATE msg_type SET MSG = ? WHERE PK = ?", name, found.Rows[0]["PK"]);
                Db.Execute("UPDATE msg_reflect SET OPR_TYPE = ? WHERE ZMLM = ? AND OPR_SEND_ID = ? AND OPR_TYPE = ?", name, Station, post, old);
                return Added("msg_type", TypeColumns, found.Rows[0]["PK"]);
            }
            object[] values = { args[0], args[1], args[2], args[3] };
            if ((string)args[4] == "")
            {
                long pk = NextPK("msg_reflect");
                Db.Execute("INSERT INTO msg_reflect (PK, ZMLM, OPR_SEND_ID, OPR_TYPE, OPR_RECEIVE_ID, OPR_RECEIVE_DETAIL) VALUES (?, ?, ?, ?, ?, ?)",
                    pk, Station, values[0], values[1], values[2], values[3]);
                return Added("msg_reflect", RcvColumns, pk);
            }
            if (Db.Execute("UPDATE msg_reflect SET OPR_SEND_ID = ?, OPR_TYPE = ?, OPR_RECEIVE_ID = ?, OPR_RECEIVE_DETAIL = ? WHERE PK = ? AND ZMLM = ?",
                values[0], values[1], values[2], values[3], args[4], Station) == 0)
                return new Result { Text = "没有找到接收者[" + args[4] + "]" };
            return Added("msg_reflect", RcvColumns, args[4]);
        }

        /// <summary>"TYPE" {PK}: deletes the type and its receivers; "RCV" {PK}: deletes the receiver.</summary>
        public override object Remove(string key, object[] args)
        {
            if (key == "TYPE")
            {
                DataTable found = Db.Query("SELECT GWMC, MSG FROM msg_type WHERE PK = ? AND ZMLM = ?", args[0], Station);
                if (found.Rows.Count == 0) return new Result { Text = "没有找到消息类型[" + args[0] + "]" };
                Db.Execute("DELETE FROM msg_reflect WHERE ZMLM = ? AND OPR_SEND_ID = ? AND OPR_TYPE = ?", Station, found.Rows[0]["GWMC"], found.Rows[0]["MSG"]);
                Db.Execute("DELETE FROM msg_type WHERE PK = ?", args[0]);
                return null;
            }
            if (Db.Execute("DELETE FROM msg_reflect WHERE PK = ? AND ZMLM = ?", args[0], Station) == 0)
                return new Result { Text = "没有找到接收者[" + args[0] + "]" };
            return null;
        }

        private long NextPK(string table)
        {
            return Convert.ToInt64(Db.Query("SELECT IFNULL(MAX(PK), 0) + 1 AS PK FROM " + table).Rows[0]["PK"]);
        }

        private DataTable Added(string table, string columns, object pk)
        {
            DataTable dt = Db.Query("SELECT " + columns + " FROM " + table + " WHERE PK = ?", pk);
            dt.Rows[0].SetAdded();
            return dt;
        }
    }
}
