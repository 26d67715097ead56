using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DRATEREX.Tools;
using Xunit;

namespace JobTests
{
    /// <summary>
    /// Network Address: with the emulated Lightning2D selected, ChangeIPForm shows the address and
    /// subnet the emulator holds, refuses an address that is not one, and OK changes the emulator's address and
    /// subnet; the program's projector then reports the new address.
    /// </summary>
    [Collection("Network")]
    public class NetworkAddressTests
    {
        [Fact]
        public void NetworkAddressChangesTheEmulatorsAddress()
        {
            string failure = Jobs.Run<NetworkAddressScript>();
            Assert.True(failure == "", failure);
        }
    }

    public class NetworkAddressScript : EmulatorTileScript
    {
        protected override string Mac => "00:30:07:00:02:03";
        // The change-IP message goes out by UDP broadcast, and the projector is found again at its new address over UDP.
        protected override bool OverTcp => false;

        protected override string Job()
        {
            string ip = HostAnswer(ProjectorCommand.LanIP).Value, subnet = HostAnswer(ProjectorCommand.LanSubnet).Value;
            if (!SpinWait.SpinUntil(() => WidgetEnabled("btnProjChangeIP"), 10000))
                return "Network Address stays disabled";
            ClickWidget("btnProjChangeIP");
            Form form = WaitForDialog();
            if (form == null)
                return "Network Address opened no form";
            TextBox[] boxes = Ui(() => form.Controls.OfType<TextBox>().ToArray());
            // The boxes show each reply as it reaches the projector.
            string shown = null;
            SpinWait.SpinUntil(() => (shown = Ui(() => boxes[0].Text + " " + boxes[1].Text)) == ip + " " + subnet, 5000);
            WaitIdle();
            if (shown != ip + " " + subnet)
                return "ChangeIPForm shows '" + shown + "', the emulator holds " + ip + " " + subnet;

            // An address that is not one is refused: a message, and the form stays open.
            Ui(() => { boxes[0].Text = "10.77.0.256"; });
            Press(form, "OK");
            string refused = AnswerMessageBox("OK");
            if (refused == null || !refused.Contains("valid IP address") || !Ui(() => form.Visible) || HostAnswer(ProjectorCommand.LanIP).Value != ip)
                return "an invalid address: message '" + refused + "', form open " + Ui(() => form.Visible) + ", emulator " + HostAnswer(ProjectorCommand.LanIP).Value;

            Ui(() => { boxes[0].Text = "10.77.0.9"; boxes[1].Text = "255.255.0.0"; });
            Press(form, "OK");
            if (!SpinWait.SpinUntil(() => !Ui(() => form.Visible), 20000))
                return "ChangeIPForm stays open";
            WaitIdle();
            string now = HostAnswer(ProjectorCommand.LanIP).Value + " " + HostAnswer(ProjectorCommand.LanSubnet).Value;
            if (now != "10.77.0.9 255.255.0.0")
                return "Network Address: the emulator's address is now '" + now + "'\n" + LogTail();
            if (Ui(() => View.Projector.LanIP) != "10.77.0.9")
                return "the program's projector reports " + Ui(() => View.Projector.LanIP);
            return "";
        }
    }
}
