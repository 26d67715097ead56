/*
 * The DHCP server's further settings: last address of the range, lease time and poll interval.
 * OK stores them in the application settings.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Application.Properties;

namespace DRATEREX.Application.Forms
{
    public class AdvancedDhcpSettingsForm : Form
    {
        private readonly TextBox textEndIP = new TextBox { Location = new Point(130, 12), Size = new Size(142, 23) };
        private readonly ComboBox comboLease = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(130, 41), Size = new Size(142, 23) };
        private readonly TextBox textCustomLease = new TextBox { Location = new Point(130, 70), Size = new Size(142, 23) };
        private readonly NumericUpDown numericPoll = new NumericUpDown { Minimum = 100, Maximum = 600000, Increment = 100, Location = new Point(130, 99), Size = new Size(142, 23) };

        public AdvancedDhcpSettingsForm()
        {
            comboLease.Items.AddRange(new object[] { "30 minutes", "4 hours", "8 hours", "1 day", "1 week", "Custom (seconds)" });
            Label[] labels =
            {
                new Label { Text = "Last IP address:", Location = new Point(12, 15), AutoSize = true },
                new Label { Text = "Lease time:", Location = new Point(12, 44), AutoSize = true },
                new Label { Text = "Custom lease (s):", Location = new Point(12, 73), AutoSize = true },
                new Label { Text = "Poll interval (ms):", Location = new Point(12, 102), AutoSize = true },
            };
            Button buttonOK = new Button { Text = "OK", Location = new Point(116, 136), Size = new Size(75, 23) };
            Button buttonCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(197, 136), Size = new Size(75, 23) };
            buttonOK.Click += buttonOK_Click;
            Controls.AddRange(labels);
            Controls.AddRange(new Control[] { textEndIP, comboLease, textCustomLease, numericPoll, buttonOK, buttonCancel });
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
            Text = "Advanced DHCP Settings";
            ClientSize = new Size(284, 171);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            textEndIP.Text = Settings.Default.DhcpEndingIpAddress;
            comboLease.SelectedIndex = Math.Max(0, Math.Min(comboLease.Items.Count - 1, Settings.Default.DhcpLeaseExpiryMode));
            textCustomLease.Text = Settings.Default.DhcpLeaseCustomValue;
            numericPoll.Value = Math.Max(numericPoll.Minimum, Math.Min(numericPoll.Maximum, Settings.Default.DhcpPollTimer));
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            uint seconds;
            if (comboLease.SelectedIndex == (int)DhcpLeaseExpiryMode.Custom && !uint.TryParse(textCustomLease.Text, out seconds))
            {
                MessageBox.Show("Please enter the custom lease time in seconds.", Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            Settings.Default.DhcpEndingIpAddress = textEndIP.Text;
            Settings.Default.DhcpLeaseExpiryMode = comboLease.SelectedIndex;
            Settings.Default.DhcpLeaseCustomValue = textCustomLease.Text;
            Settings.Default.DhcpPollTimer = (int)numericPoll.Value;
            Settings.Default.Save();
            DialogResult = DialogResult.OK;
        }
    }
}
