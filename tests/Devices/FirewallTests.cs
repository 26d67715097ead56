using DRATEREX.Application;
using NetFwTypeLib;
using Xunit;

namespace DeviceTests
{
    /// <summary>The start path's firewall check (FirewallManager) through the NetFwTypeLib stand-in.</summary>
    public class FirewallTests
    {
        [Fact]
        public void CheckFailsUntilTheProgramIsAuthorizedThroughAnEnabledFirewall()
        {
            var profile = ((INetFwMgr)System.Activator.CreateInstance(ComClasses.GetTypeFromCLSID(new System.Guid("304CE942-6E39-40D8-943A-B913C40C9CD4")))).LocalPolicy.CurrentProfile;
            profile.FirewallEnabled = false;
            Assert.False(FirewallManager.IsFirewallEnabled());
            Assert.True(FirewallManager.IsFirewallOk());

            profile.FirewallEnabled = true;
            Assert.True(FirewallManager.IsFirewallEnabled());
            Assert.False(FirewallManager.IsFirewallOk());

            var app = new NetFwAuthorizedApplication { Name = "DRATEREX.Projector.Controller", ProcessImageFileName = "DRATEREX.Application.exe", Enabled = false };
            profile.AuthorizedApplications.Add(app);
            Assert.False(FirewallManager.IsFirewallOk());
            app.Enabled = true;
            Assert.True(FirewallManager.IsApplicationFirewallEnabled());
            Assert.True(FirewallManager.IsFirewallOk());

            profile.AuthorizedApplications.Remove("DRATEREX.Application.exe");
            profile.FirewallEnabled = false;
        }
    }
}
