/*
 * Help window for the program's DHCP server, shown from the settings dialog and from the DHCP prompt.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DRATEREX.Application.Forms
{
    public class DhcpHelpForm : Form
    {
        public DhcpHelpForm()
        {
            TextBox textHelp = new TextBox
            {
                Multiline = true,
                ReadOnly = true,
                Dock = DockStyle.Fill,
                ScrollBars = ScrollBars.Vertical,
                Text = "The Projector Controller can hand out IP addresses to projectors on a network that has no DHCP server of its own.\r\n\r\n" +
                       "Turn the DHCP server on in Settings (DHCP Server tab) and give the first address of the range, the subnet mask, " +
                       "the gateway and the DNS server. Projectors set to DHCP then receive an address from that range when they start.\r\n\r\n" +
                       "If another DHCP server answers on the network, the Projector Controller stays quiet and leaves the addresses to it."
            };
            Button buttonClose = new Button { Text = "Close", Dock = DockStyle.Bottom };
            buttonClose.Click += (s, e) => Close();
            Controls.Add(textHelp);
            Controls.Add(buttonClose);
            Text = "DHCP Server Help";
            ClientSize = new Size(400, 240);
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
