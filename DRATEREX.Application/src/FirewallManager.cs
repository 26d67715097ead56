using DRATEREX.Tools;
using System;

namespace DRATEREX.Application
{
    /// <summary>
    /// Interrogates the firewall manager for enabled applications and port settings
    /// </summary>
    public static class FirewallManager
    {
        // The class id for firewall manager
        private const string CLSID_FIREWALL_MANAGER = "{304CE942-6E39-40D8-943A-B913C40C9CD4}";

        // Program id for firewall application authorization for punch through
        private const string PROGID_AUTHORIZED_APPLICATION = "HNetCfg.FwAuthorizedApplication";

        // The name of the application
        private const string APPLICATION_NAME = "DRATEREX.Projector.Controller";

        // Use a reference of the Namespace to the DPLogger class to handle logging
        private static readonly DPLogger log = DPLogger.GetLogger(typeof(FirewallManager));

        /// <summary>
        /// Returns a boolean whether the firewall allows application Punch through
        /// </summary>
        /// <returns></returns>
        public static bool IsFirewallOk()
        {
            log.Debug("IsFirewallOk");
            // A disabled firewall, or one that cannot be queried, counts as letting the tool
            // through.
            if (!IsFirewallEnabled())
                return true;
            if (IsApplicationFirewallEnabled())
                return true;
            return false;
        }

        /// <summary>
        /// Returns a boolean whether the firewall is enabled
        /// </summary>
        /// <returns></returns>
        public static bool IsFirewallEnabled()
        {
            log.Debug("IsFirewallEnabled");
            try
            {
                NetFwTypeLib.INetFwMgr mgr = GetFirewallManager();
                // Any failure, including a null manager from GetFirewallManager, is caught and
                // reported as disabled.
                return mgr.LocalPolicy.CurrentProfile.FirewallEnabled;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Returns a boolean whether the application firewall is enabled
        /// </summary>
        /// <returns></returns>
        public static bool IsApplicationFirewallEnabled()
        {
            try
            {
                log.Debug("IsApplicationFirewallEnabled");
                string appName = APPLICATION_NAME;
                NetFwTypeLib.INetFwMgr mgr = GetFirewallManager();
                NetFwTypeLib.INetFwAuthorizedApplications apps = mgr.LocalPolicy.CurrentProfile.AuthorizedApplications;
                foreach (NetFwTypeLib.INetFwAuthorizedApplication app in apps)
                {
                    // Substring matches accept either the assembly-style name or the display name;
                    // only an enabled entry counts.
                    if (app.Name.IndexOf(appName) != -1 || app.Name.IndexOf("Projector Controller") != -1)
                    {
                        if (app.Enabled)
                            return true;
                    }
                }
            }
            catch { }
            // Errors while reading the authorized list count as not allowed.
            return false;
        }

        /// <summary>
        /// Returns the firewall manager class
        /// </summary>
        /// <returns></returns>
        private static NetFwTypeLib.INetFwMgr GetFirewallManager()
        {
            try
            {
                log.Debug("GetFirewallManager");
                // The class of this CLSID comes from the NetFwTypeLib stand-in (stubs/NetFwTypeLib).
                Type objectType = NetFwTypeLib.ComClasses.GetTypeFromCLSID(new Guid(CLSID_FIREWALL_MANAGER));
                // Returns null if the COM class cannot be created, so callers must handle a null
                // manager.
                return Activator.CreateInstance(objectType) as NetFwTypeLib.INetFwMgr;
            }
            catch { return null; }
        }
    }
}
