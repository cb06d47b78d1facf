// Stand-in for the application server: the base of the managers that Srv.bcf reaches by name.
// Each manager is one class in Ixvonix.Server named as the client names it.
using System;

namespace Ixvonix.Server
{
    public abstract class Manager
    {
        public Db Db;
        public string Station;

        public virtual object Get(string key, object[] args) { throw Unsupported("Get"); }
        public virtual object Find(string key, object[] args) { throw Unsupported("Find"); }
        public virtual object Save(string key, object[] args) { throw Unsupported("Save"); }
        public virtual object Remove(string key, object[] args) { throw Unsupported("Remove"); }

        private Exception Unsupported(string method)
        {
            return new NotSupportedException(GetType().Name + " has no " + method);
        }
    }
}
