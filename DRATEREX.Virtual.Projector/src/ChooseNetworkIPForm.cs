using System;
using System.Linq;
using System.Windows.Forms;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Application
{
    /// <summary>
    /// Lets the user pick which of this machine's network addresses the emulator listens on.
    /// </summary>
    public class ChooseNetworkIPForm : Form
    {
        private readonly ComboBox comboIP = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Left = 12, Top = 12, Width = 260 };

        /// <param name="includeLoopback">Offer 127.0.0.1 beside the adapters' addresses.</param>
        /// <param name="port">The discovery port that the chosen address answers on, shown to the user.</param>
        public ChooseNetworkIPForm(bool includeLoopback, int port)
        {
            Text = "Choose network address (UDP " + port + ")";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ClientSize = new System.Drawing.Size(284, 80);
            var buttonOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 197, Top = 45 };
            Controls.Add(comboIP);
            Controls.Add(buttonOK);
            AcceptButton = buttonOK;

            comboIP.Items.AddRange(NetworkTools.GetNicList(false).Select(n => (object)n.IPAddress.ToString()).ToArray());
            if (includeLoopback)
                comboIP.Items.Add("127.0.0.1");
            if (comboIP.Items.Count > 0)
                comboIP.SelectedIndex = 0;
        }

        /// <summary>
        /// The address chosen, or 127.0.0.1 when there is none to choose.
        /// </summary>
        public string IPAddress => comboIP.SelectedItem as string ?? "127.0.0.1";
    }
}
