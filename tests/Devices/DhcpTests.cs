using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using DRATEREX.Application;
using Xunit;

namespace DeviceTests
{
    /// <summary>
    /// The program's DHCP server (DhcpManager with EnableDhcpServer, DhcpClass) gives a lease from the configured range to a
    /// DHCP client (busybox udhcpc) in a second network namespace, joined to this one by a veth pair; the program logs it.
    /// </summary>
    [Collection("Network")]
    public class DhcpTests
    {
        [Fact]
        public void ClientInAnotherNamespaceGetsALeaseFromTheConfiguredRange()
        {
            Assert.True(DeviceTools.InPrivateNetworkNamespace(), "run this test inside a network namespace (tests/run.sh)");
            int id = System.Diagnostics.Process.GetCurrentProcess().Id % 100000;
            string ns = "dhcpc" + id, server = "dhs" + id, client = "dhc" + id;
            var messages = new List<string>();
            try
            {
                DeviceTools.Run("ip", "netns add " + ns);
                DeviceTools.Run("ip", "link add " + server + " type veth peer name " + client);
                DeviceTools.Run("ip", "link set " + client + " netns " + ns);
                DeviceTools.Run("ip", "addr add 10.78.0.1/24 dev " + server);
                DeviceTools.Run("ip", "link set " + server + " up");
                // The server answers by limited broadcast, which leaves by a route (on a LAN, the default route).
                DeviceTools.Run("ip", "route add 255.255.255.255/32 dev " + server);
                DeviceTools.Run("ip", "netns exec " + ns + " ip link set " + client + " up");

                var settings = DeviceTools.Settings;
                settings["DhcpStartingIpAddress"] = "10.78.0.100";
                settings["DhcpEndingIpAddress"] = "110";
                settings["DhcpSubnet"] = "255.255.255.0";
                settings["DhcpGateway"] = "10.78.0.1";
                settings["DhcpDnsServer"] = "10.78.0.1";
                settings["DhcpServerName"] = "DRATEREX";
                settings["DhcpLeaseExpiryMode"] = 1;
                settings["EnableDhcpServer"] = true;

                DhcpManager.Initialize();
                DhcpManager.DiagnosticsReceived += (s, a) => { lock (messages) messages.Add(a.Msg); };
                for (int i = 0; i < 100 && !Has(messages, "Local DHCP server ON"); i++) Thread.Sleep(100);
                Assert.True(Has(messages, "Local DHCP server ON"), string.Join("\n", messages));
                Thread.Sleep(500);

                string output = DeviceTools.Run("ip", "netns exec " + ns + " busybox udhcpc -i " + client + " -f -q -n -t 5 -T 2 -s /bin/true");
                Assert.True(output.Contains("lease of 10.78.0.100 obtained"), output + "\n" + string.Join("\n", messages));
                for (int i = 0; i < 50 && !Has(messages, "IP address assigned (10.78.0.100)"); i++) Thread.Sleep(100);
                Assert.True(Has(messages, "IP address assigned (10.78.0.100)"), string.Join("\n", messages));
            }
            finally
            {
                DeviceTools.Settings["EnableDhcpServer"] = false;
                DhcpManager.Shutdown();
                DeviceTools.Run("ip", "netns del " + ns);
                DeviceTools.Run("ip", "link del " + server);
            }
        }

        static bool Has(List<string> messages, string text)
        {
            lock (messages) return messages.Any(m => m.Contains(text));
        }
    }
}
