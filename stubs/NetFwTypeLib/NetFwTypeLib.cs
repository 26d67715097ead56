/*
 * Stand-in for the NetFwTypeLib COM interop (Windows firewall manager). Only the interfaces that
 * FirewallManager reads are declared; no COM class stands behind them here, so the manager is null
 * and FirewallManager reports the firewall as disabled.
 */
using System.Collections;

namespace NetFwTypeLib
{
    public interface INetFwMgr { INetFwPolicy LocalPolicy { get; } }
    public interface INetFwPolicy { INetFwProfile CurrentProfile { get; } }
    public interface INetFwProfile
    {
        bool FirewallEnabled { get; }
        INetFwAuthorizedApplications AuthorizedApplications { get; }
    }
    public interface INetFwAuthorizedApplications : IEnumerable { }
    public interface INetFwAuthorizedApplication
    {
        string Name { get; }
        bool Enabled { get; }
    }
}
