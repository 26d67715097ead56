/*
 * Changes the LAN address and subnet of SelectedProjector: OK sends both through Projector.SetIPAddress.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Application.Forms
{
    public class ChangeIPForm : Form
    {
        private const int WRITE_TIMEOUT = 5000;
        private readonly TextBox textBoxIP = new TextBox();
        private readonly TextBox textBoxSubnet = new TextBox();

        public ChangeIPForm()
        {
            Label labelIP = new Label { Text = "IP address:", Location = new Point(12, 15), AutoSize = true };
            Label labelSubnet = new Label { Text = "Subnet mask:", Location = new Point(12, 44), AutoSize = true };
            textBoxIP.Location = new Point(110, 12);
            textBoxIP.Size = new Size(162, 23);
            textBoxSubnet.Location = new Point(110, 41);
            textBoxSubnet.Size = new Size(162, 23);
            Button buttonOK = new Button { Text = "OK", Location = new Point(116, 76), Size = new Size(75, 23) };
            Button buttonCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(197, 76), Size = new Size(75, 23) };
            buttonOK.Click += buttonOK_Click;
            Controls.AddRange(new Control[] { labelIP, textBoxIP, labelSubnet, textBoxSubnet, buttonOK, buttonCancel });
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
            Text = "Change IP Address";
            ClientSize = new Size(284, 111);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }

        public DRATEREX.Projector.Projector SelectedProjector { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (SelectedProjector != null)
            {
                // The projector's LAN settings are read first: nothing else reads them before the form opens. A reply
                // can reach the projector after the read returns, so each box is filled again when its first reply arrives.
                SelectedProjector.CommandSent += SelectedProjector_CommandSent;
                SelectedProjector.ReadParameter(new[] { ProjectorCommand.LanIP, ProjectorCommand.LanSubnet });
                textBoxIP.Text = SelectedProjector.LanIP;
                textBoxSubnet.Text = SelectedProjector.LanSubnet;
            }
        }

        private readonly List<ProjectorCommand> _unread = new List<ProjectorCommand> { ProjectorCommand.LanIP, ProjectorCommand.LanSubnet };

        private void SelectedProjector_CommandSent(object sender, DRATEREX.Projector.ProjectorDataEventArgs e)
        {
            ProjectorCommand command = e.Command.Command;
            lock (_unread)
                if (!_unread.Remove(command))
                    return;
            BeginInvoke((MethodInvoker)delegate
            {
                if (command == ProjectorCommand.LanIP)
                    textBoxIP.Text = SelectedProjector.LanIP;
                else
                    textBoxSubnet.Text = SelectedProjector.LanSubnet;
            });
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (SelectedProjector != null)
                SelectedProjector.CommandSent -= SelectedProjector_CommandSent;
            base.OnFormClosed(e);
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            IPAddress address;
            if (!IPAddress.TryParse(textBoxIP.Text, out address) || !IPAddress.TryParse(textBoxSubnet.Text, out address)
                || textBoxIP.Text.Split('.').Length != 4 || textBoxSubnet.Text.Split('.').Length != 4)
            {
                MessageBox.Show("Please enter a valid IP address and subnet mask.", Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (SelectedProjector != null)
            {
                SelectedProjector.SetIPAddress(textBoxIP.Text, textBoxSubnet.Text);
            }
            DialogResult = DialogResult.OK;
        }
    }
}
