// Stand-in for the client framework that loads this module: Srv (the logged-in user, the local
// configuration and the proxy to the application server), Result and IxvonixException.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Ixvonix.Common;
using Ixvonix.Server;

namespace Ixvonix.Common
{
    public class Result
    {
        public bool Status;
        public string Text = "";
        public object Data;
    }

    public class IxvonixException : Exception
    {
        public IxvonixException(string message) : base(message) { }
    }
}

namespace Ixvonix.Client.PresentationService
{
    public static class Srv
    {
        public static OnlineUser OnlineUser;
        public static LocalConfiguration Configuration;
        public static Bcf bcf;
    }

    public class OnlineUser
    {
        public string StationCode;
        public string Gwmc;
    }

    /// <summary>The local settings: one "key=value" line each in a UTF-8 file.</summary>
    public class LocalConfiguration
    {
        private readonly string file;
        private readonly Dictionary<string, string> values = new Dictionary<string, string>();

        public LocalConfiguration(string file)
        {
            this.file = file;
            if (!File.Exists(file)) return;
            foreach (string line in File.ReadAllLines(file, Encoding.UTF8))
            {
                int i = line.IndexOf('=');
                if (i > 0) values[line.Substring(0, i)] = line.Substring(i + 1);
            }
        }

        public string this[string key]
        {
            get { string v; return values.TryGetValue(key, out v) ? v : ""; }
            set { values[key] = value; }
        }

        public void AddLocalConfiguration(string key, string value)
        {
            values[key] = value;
        }

        public void SaveConfiguration()
        {
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, string> kv in values) lines.Add(kv.Key + "=" + kv.Value);
            File.WriteAllLines(file, lines.ToArray(), Encoding.UTF8);
        }
    }

    /// <summary>The proxy to the application server: dispatches to the manager of that name.</summary>
    public class Bcf
    {
        public readonly Db Db;

        public Bcf(string dbFile)
        {
            Db = new Db(dbFile);
        }

        public Result Get(string manager, string stationCode, string key, params object[] args) { return Call(manager, "Get", stationCode, key, args); }
        public Result Find(string manager, string stationCode, string key, params object[] args) { return Call(manager, "Find", stationCode, key, args); }
        public Result Save(string manager, string stationCode, string key, params object[] args) { return Call(manager, "Save", stationCode, key, args); }
        public Result Remove(string manager, string stationCode, string key, params object[] args) { return Call(manager, "Remove", stationCode, key, args); }

        private Result Call(string manager, string method, string stationCode, string key, object[] args)
        {
            Type type = typeof(Manager).Assembly.GetType("Ixvonix.Server." + manager, false, true);
            if (type == null || !typeof(Manager).IsAssignableFrom(type))
                return new Result { Text = "unknown manager " + manager };
            Manager mgr = (Manager)Activator.CreateInstance(type);
            mgr.Db = Db;
            mgr.Station = stationCode ?? "";
            try
            {
                object data;
                switch (method)
                {
                    case "Get": data = mgr.Get(key, args ?? new object[0]); break;
                    case "Find": data = mgr.Find(key, args ?? new object[0]); break;
                    case "Save": data = mgr.Save(key, args ?? new object[0]); break;
                    default: data = mgr.Remove(key, args ?? new object[0]); break;
                }
                Result r = data as Result;
                return r ?? new Result { Status = true, Data = data };
            }
            catch (Exception ex)
            {
                return new Result { Text = manager + "." + method + " failed: " + ex.Message };
            }
        }
    }
}
