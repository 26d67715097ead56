/*
 * Stand-in for the NetFwTypeLib COM interop (Windows firewall manager, HNetCfg.FwMgr) and its COM classes.
 * Only the members FirewallManager and a caller that authorizes an application use are declared. The firewall
 * state is kept in this process: FirewallEnabled (off by default, as on a machine with no firewall) and the
 * authorized applications added through AuthorizedApplications.Add. ComClasses.GetTypeFromCLSID finds the
 * stand-in class of a CLSID, in place of the COM registry.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace NetFwTypeLib
{
    public interface INetFwMgr { INetFwPolicy LocalPolicy { get; } }
    public interface INetFwPolicy { INetFwProfile CurrentProfile { get; } }
    public interface INetFwProfile
    {
        bool FirewallEnabled { get; set; }
        INetFwAuthorizedApplications AuthorizedApplications { get; }
    }
    public interface INetFwAuthorizedApplications : IEnumerable
    {
        int Count { get; }
        void Add(INetFwAuthorizedApplication app);
        void Remove(string imageFileName);
    }
    public interface INetFwAuthorizedApplication
    {
        string Name { get; set; }
        string ProcessImageFileName { get; set; }
        bool Enabled { get; set; }
    }

    /// <summary>The firewall manager (HNetCfg.FwMgr); every instance sees the one firewall state of this process.</summary>
    [Guid("304CE942-6E39-40D8-943A-B913C40C9CD4")]
    public class NetFwMgr : INetFwMgr, INetFwPolicy, INetFwProfile, INetFwAuthorizedApplications
    {
        private static readonly List<INetFwAuthorizedApplication> _apps = new List<INetFwAuthorizedApplication>();
        private static bool _enabled;

        public INetFwPolicy LocalPolicy { get { return this; } }
        public INetFwProfile CurrentProfile { get { return this; } }
        public bool FirewallEnabled { get { return _enabled; } set { _enabled = value; } }
        public INetFwAuthorizedApplications AuthorizedApplications { get { return this; } }
        public int Count { get { lock (_apps) return _apps.Count; } }

        public void Add(INetFwAuthorizedApplication app)
        {
            lock (_apps) { Remove(app.ProcessImageFileName); _apps.Add(app); }
        }

        public void Remove(string imageFileName)
        {
            lock (_apps) _apps.RemoveAll(a => a.ProcessImageFileName != null && string.Equals(a.ProcessImageFileName, imageFileName, StringComparison.OrdinalIgnoreCase));
        }

        public IEnumerator GetEnumerator()
        {
            lock (_apps) return _apps.ToArray().GetEnumerator();
        }
    }

    /// <summary>An application entry (HNetCfg.FwAuthorizedApplication).</summary>
    [Guid("EC9846B3-2762-4A6B-A214-6ACB603462D2")]
    public class NetFwAuthorizedApplication : INetFwAuthorizedApplication
    {
        public string Name { get; set; }
        public string ProcessImageFileName { get; set; }
        public bool Enabled { get; set; } = true;
    }

    /// <summary>Looks up the stand-in class of a CLSID, as Type.GetTypeFromCLSID does in the COM registry.</summary>
    public static class ComClasses
    {
        public static Type GetTypeFromCLSID(Guid clsid)
        {
            foreach (Type t in new[] { typeof(NetFwMgr), typeof(NetFwAuthorizedApplication) })
                if (t.GUID == clsid)
                    return t;
            return null;
        }
    }
}
