/*
 * Runs the application settings dialog, copying values between Properties.Settings.Default and the
 * controls on six tabs. OnLoad calls InitializeForm, which lists every IPv4 address of the local
 * network interfaces into two combo boxes and _adaptorInformation and then shows the requested
 * tab, and only then LoadSettings, which fills the controls from the stored settings. The two
 * adapter combos and the list are kept index-parallel and share adaptorSelectedIndex: changing
 * either combo mirrors the other and refills the DHCP start and subnet boxes. Ok validates the
 * DHCP fields and then saves everything. Reset saves the defaults at once and reloads the
 * controls.
 */
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Mail;
using System.Net.Sockets;
using System.Windows.Forms;

namespace DRATEREX.Application.Forms
{
    public partial class AppSettingsForm : Form
    {

        #region Member variables

        /// <summary>
        /// Tab to open on, set through SelectedTab before the form is shown; it is read only in
        /// InitializeForm during OnLoad, so setting it afterwards does not change the visible page.
        /// </summary>
        private SettingsTab _settingsTab;
        /// <summary>
        /// Interfaces returned by NetworkTools; they are only read while building
        /// _adaptorInformation and the two combo lists.
        /// </summary>
        private System.Net.NetworkInformation.NetworkInterface[] _adaptors;
        /// <summary>
        /// One entry per IPv4 unicast address, in the same order as the items in cbNetworkAdaptors
        /// and cboHostNetworkIP, so a single index addresses all three. An interface with two IPv4
        /// addresses gives two entries.
        /// </summary>
        List<AdaptorInformation> _adaptorInformation;
        /// <summary>
        /// Shared selection index for both adapter combos and _adaptorInformation; it is -1 when
        /// the stored host IP was not found or nothing is selected.
        /// </summary>
        private Int32 adaptorSelectedIndex;

        #endregion
        #region Constructors

        /// <summary>
        /// Default ctor
        /// </summary>
        public AppSettingsForm()
        {
            // Only creates the controls and wires their handlers; the stored settings are not read
            // until OnLoad.
            InitializeComponent();
        }

        #endregion

        #region Form events

        /// <summary>
        /// Handle OnLoad
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // Base
            base.OnLoad(e);

            // Initalize form
            InitializeForm();

            // Load the settings
            LoadSettings();
        }

        /// <summary>
        /// Process test click
        /// </summary>
        private void buttonTestSMTP_Click(object sender, EventArgs args)
        {
            // Uses the values currently on screen, not the saved settings, so a configuration can
            // be tried before pressing Ok. Any exception thrown while building the client or
            // message, or during Send, is reported by the catch below.
            try
            {
                // Get the properties
                String hostName = this.txtHostname.Text;
                String accountName = this.txtAccountName.Text;
                String accountPass = this.txtAccountPass.Text;
                String recipientEmailAddress = this.txtRecipientEmail1.Text;
                // The designer bounds this NumericUpDown to 0..65535, so the decimal to int cast
                // cannot overflow.
                Int32 serverPort = (int)this.nudSMTPPort.Value;

                // Create client
                using (SmtpClient oSMTPAccount = new SmtpClient(hostName, serverPort))
                {
                oSMTPAccount.EnableSsl = true;

                // Create the credentials
                NetworkCredential oNetCred = new NetworkCredential(accountName, accountPass);
                // The account name does double duty: it is the login user here and the From
                // address of the message below.
                oSMTPAccount.Credentials = oNetCred;

                // Create a message
                using (System.Net.Mail.MailMessage mail = new System.Net.Mail.MailMessage(accountName, recipientEmailAddress, "Brightvale Status Update", "Test email, please ignore."))
                {

                // Check for other recipients
                if (this.txtRecipientEmail2.Text.Trim() != String.Empty)
                {
                    // Recipient 1 is already the To address from the MailMessage constructor;
                    // boxes 2 and 3 are added only when they hold more than whitespace.
                    mail.To.Add(this.txtRecipientEmail2.Text);
                }

                // Check for other recipients
                if (this.txtRecipientEmail3.Text.Trim() != String.Empty)
                {
                    mail.To.Add(this.txtRecipientEmail3.Text);
                }

                // Send message
                oSMTPAccount.Send(mail);
                }
                }

                // Report
                MessageBox.Show("Connection to server was successful,a test email has been sent.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                // The exception text follows a line break and an indent so the user sees the
                // server's or the library's reason.
                MessageBox.Show(String.Format("Unable to connect to server, please check your settings\n   {0}", ex.Message),
                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }


        /// <summary>
        /// Handle use defaults
        /// </summary>
        private void btnUseDefaults_Click(
            object sender,
            EventArgs e)
        {
            // Reset the settings
            Properties.Settings.Default.Reset();
            // Reset only restores defaults in memory; Save writes them out immediately, so the
            // reset stays even if the user then presses Cancel. LoadSettings then shows the
            // restored values.
            Properties.Settings.Default.Save();

            // Reload the settings
            LoadSettings();
        }

        /// <summary>
        /// Handle Ok click
        /// </summary>
        private void btnOk_Click(
            object sender,
            EventArgs e)
        {
            // Is form data valid
            if (IsFormDataValid())
            {
                // Save the settings
                SaveSettings();

                // Set result
                this.DialogResult = DialogResult.OK;

                // Close form
                this.Close();
            }
            
        }

        /// <summary>
        /// Handle cancel click
        /// </summary>
        private void btnCancel_Click(
            object sender,
            EventArgs e)
        {
            // Set result
            this.DialogResult = DialogResult.Cancel;

            // Close form
            this.Close();
        }

        /// <summary>
        /// Shown modally and disposed by the using block when it closes; nothing from it is read
        /// back here.
        /// </summary>
        private void btnAdvancedDhcp_Click(object sender, EventArgs e)
        {
            using (AdvancedDhcpSettingsForm advDHCPForm = new AdvancedDhcpSettingsForm())
                advDHCPForm.ShowDialog();
        }

        /// <summary>
        /// The designer limits the bar to 0..3, and each value maps to one speed word; a value
        /// outside the cases leaves the label unchanged. The handler also runs when LoadSettings
        /// assigns Value and the value changes.
        /// </summary>
        private void trackBarLensMove_ValueChanged(object sender, EventArgs e)
        {
            // Switch on value
            switch (this.trackBarLensMove.Value)
            {
                case 0: this.labelMoveAmt.Text = "Slow"; break;
                case 1: this.labelMoveAmt.Text = "Medium"; break;
                case 2: this.labelMoveAmt.Text = "Fast"; break;
                case 3: this.labelMoveAmt.Text = "Very fast"; break;
            }
        }

        /// <summary>
        /// Same 0..3 mapping as the move bar, but to nudge sizes.
        /// </summary>
        private void trackBarLensNudge_ValueChanged(object sender, EventArgs e)
        {
            // Switch on value
            switch (this.trackBarLensNudge.Value)
            {
                case 0: this.labelNudgeAmt.Text = "Tiny"; break;
                case 1: this.labelNudgeAmt.Text = "Small"; break;
                case 2: this.labelNudgeAmt.Text = "Medium"; break;
                case 3: this.labelNudgeAmt.Text = "Large"; break;
            }
        }

        /// <summary>
        /// Opened modeless and without an owner, so the help window can stay open after this dialog
        /// closes.
        /// </summary>
        private void buttonDhcpHelp_Click(object sender, EventArgs e)
        {
            DhcpHelpForm dhcpHelpForm = new DhcpHelpForm();
            dhcpHelpForm.Show();
        }
    #endregion

        #region Member methods



        /// <summary>
        /// Method to display tab
        /// </summary>
        internal void DisplayTab(SettingsTab tab)
        {
            // Switch on page
            switch (tab)
            {
                case SettingsTab.EmailAlerts: this.tabControlMain.SelectedTab = this.tabPageEmailAlerts; break;
                case SettingsTab.SmtpServer: this.tabControlMain.SelectedTab = this.tabPageSMTP; break;
                case SettingsTab.VirtualProjectors: this.tabControlMain.SelectedTab = this.tabPageVirtualProjectors; break;
                case SettingsTab.Lens: this.tabControlMain.SelectedTab = this.tabPageLens; break;
                // Any value without its own case, DhcpServer included, reaches this label and
                // shows the General page.
                default:
                case SettingsTab.General: this.tabControlMain.SelectedTab = this.tabPageGeneral; break;
            }
        }

        /// <summary>
        /// Method to load all settings
        /// </summary>
        internal void LoadSettings()
        {
            // Smtp server tab
            this.txtHostname.Text = Properties.Settings.Default.SmtpServer;
            // NumericUpDown.Value throws ArgumentOutOfRangeException outside Minimum..Maximum, so
            // the stored port must lie in 0..65535.
            this.nudSMTPPort.Value = Properties.Settings.Default.SmtpPort;
            this.chkEnableSSL.Checked = Properties.Settings.Default.SmtpEnableSSL;
            this.txtAccountName.Text = Properties.Settings.Default.SmtpEmail;
            this.txtAccountPass.Text = Properties.Settings.Default.SmtpPassword;

            // Email alert tab
            this.chkEmailAlerts.Checked = Properties.Settings.Default.EnableEmailAlerts;
            this.txtRecipientEmail1.Text = Properties.Settings.Default.RecipientEmail;
            this.txtRecipientEmail2.Text = Properties.Settings.Default.RecipientEmail2;
            this.txtRecipientEmail3.Text = Properties.Settings.Default.RecipientEmail3;

            // The designer bounds this to 1..1440 minutes; a stored interval outside that range
            // throws here.
            this.nudAlertInterval.Value = Properties.Settings.Default.EmailAlertInterval;

            this.chkShowLogView.Checked = Properties.Settings.Default.ShowLogView;
            this.chkWarnPowerOff.Checked = Properties.Settings.Default.WarnPowerOff;
            this.chkWarnMcgd.Checked = Properties.Settings.Default.WarnMcgdTcgdDownload;

            // The theme list is rebound on every LoadSettings call, so a Reset also rebuilds the
            // combo items.
            List<KeyValuePair<Int32, String>> themeList = AppTheme.GetThemeList();
            this.cboAppTheme.DataSource = themeList;
            this.cboAppTheme.DisplayMember = "Value";
            this.cboAppTheme.ValueMember = "Key";
            // The stored enum value is used directly as the list position, so AppThemeStyle values
            // must follow the order of GetThemeList; SaveSettings casts the index back the same
            // way.
            this.cboAppTheme.SelectedIndex = (int)Properties.Settings.Default.DefaultTheme;

            // Protocal
            if (Properties.Settings.Default.NetworkProtocol == "UDP")
            {
                // Only the exact, case-sensitive string "UDP" selects UDP; any other stored value
                // selects TCP. SaveSettings writes only "UDP" or "TCP".
                this.radioNetworkUDP.Checked = true;
            }
            else
            {
                this.radioNetworkTCP.Checked = true;
            }

            this.chkCalibrateFocus.Checked = Properties.Settings.Default.LensCalibrateFocus;
            this.chkCalibrateZoom.Checked = Properties.Settings.Default.LensCalibrateZoom;
            this.chkCentreLens.Checked = Properties.Settings.Default.LensCalibrateCentre;
            
            // Lens settings
            this.trackBarLensMove.Value = Properties.Settings.Default.LensMoveSpeed;
            this.trackBarLensNudge.Value = Properties.Settings.Default.LensNudgeSize;

            // Same exact "UDP" test as the network protocol, for the virtual projector startup
            // protocol.
            if (Properties.Settings.Default.VirtualProtocol == "UDP")
            {
                this.radioUDP.Checked = true;
            }
            else
            {
                this.radioTCPIP.Checked = true;
            }

            // FindStringExact matches the whole entry, ignoring case, and returns -1 when nothing matches. In
            // that case neither combo is selected and the DHCP boxes keep whatever LoadDHCPStartIP
            // and LoadDHCPSubnetMask put there.
            adaptorSelectedIndex = this.cboHostNetworkIP.FindStringExact(Properties.Settings.Default.VirtualNetworkIP); ;
            // Both combos get the same index because their items are parallel. Setting
            // SelectedIndex raises their SelectedIndexChanged handlers, which call
            // UpdateDHCPSettings and fill the start and subnet boxes from that adapter before the
            // two loaders below run.
            if (adaptorSelectedIndex >= 0)
            {
                this.cboHostNetworkIP.SelectedIndex = adaptorSelectedIndex;
                this.cbNetworkAdaptors.SelectedIndex = adaptorSelectedIndex;
            }

            this.checkBoxEnableDHCP.Checked = Properties.Settings.Default.EnableDhcpServer;
            this.textBoxDHCPServerName.Text = Properties.Settings.Default.DhcpServerName;
            this.textBoxDHCPEndIP.Text = Properties.Settings.Default.DhcpEndingIpAddress;
            // Runs after the adapter selection, so the stored start address and subnet replace
            // what UpdateDHCPSettings has just written.
            LoadDHCPStartIP();
            LoadDHCPSubnetMask();
        }


        /// <summary>
        /// Method to save all settings
        /// </summary>
        internal void SaveSettings()
        {
            // Smtp server tab
            Properties.Settings.Default.SmtpServer = this.txtHostname.Text;
            // Writes every control without checking it; btnOk_Click calls IsFormDataValid first. A
            // single Save at the end persists the whole batch.
            Properties.Settings.Default.SmtpPort = (int)this.nudSMTPPort.Value;
            Properties.Settings.Default.SmtpEnableSSL = this.chkEnableSSL.Checked;
            Properties.Settings.Default.SmtpEmail = this.txtAccountName.Text;
            Properties.Settings.Default.SmtpPassword = this.txtAccountPass.Text;

            // Email alert tab
            Properties.Settings.Default.EnableEmailAlerts = this.chkEmailAlerts.Checked;
            Properties.Settings.Default.RecipientEmail = this.txtRecipientEmail1.Text;
            Properties.Settings.Default.RecipientEmail2 = this.txtRecipientEmail2.Text;
            Properties.Settings.Default.RecipientEmail3 = this.txtRecipientEmail3.Text;
            Properties.Settings.Default.EmailAlertInterval = (Int32)this.nudAlertInterval.Value;
            Properties.Settings.Default.ShowLogView = this.chkShowLogView.Checked;
            Properties.Settings.Default.WarnPowerOff = this.chkWarnPowerOff.Checked;
            Properties.Settings.Default.WarnMcgdTcgdDownload = this.chkWarnMcgd.Checked;
            // Inverse of the index-to-enum mapping used in LoadSettings.
            Properties.Settings.Default.DefaultTheme = (AppThemeStyle)(this.cboAppTheme.SelectedIndex);


            // Protocol
            if (this.radioNetworkUDP.Checked)
            {
                Properties.Settings.Default.NetworkProtocol = "UDP";
            }
            else
            {
                Properties.Settings.Default.NetworkProtocol = "TCP";
            }

            Properties.Settings.Default.LensCalibrateFocus = this.chkCalibrateFocus.Checked;
            Properties.Settings.Default.LensCalibrateZoom = this.chkCalibrateZoom.Checked;
            Properties.Settings.Default.LensCalibrateCentre = this.chkCentreLens.Checked;
            // Lens settings
            Properties.Settings.Default.LensMoveSpeed = this.trackBarLensMove.Value;
            Properties.Settings.Default.LensNudgeSize = this.trackBarLensNudge.Value;

            if (this.radioUDP.Checked)
            {
                Properties.Settings.Default.VirtualProtocol = "UDP";
            }
            else
            {
                Properties.Settings.Default.VirtualProtocol = "TCP";
            }

            // Items in this combo are IP strings, so the cast yields the address, or null when
            // nothing is selected.
            Properties.Settings.Default.VirtualNetworkIP = (string)this.cboHostNetworkIP.SelectedItem;
            Properties.Settings.Default.EnableDhcpServer = this.checkBoxEnableDHCP.Checked;
            Properties.Settings.Default.DhcpServerName = this.textBoxDHCPServerName.Text;
            Properties.Settings.Default.DhcpStartingIpAddress = this.textBoxDHCPStartIP.Text;
            Properties.Settings.Default.DhcpEndingIpAddress = this.textBoxDHCPEndIP.Text;
            Properties.Settings.Default.DhcpSubnet = this.textBoxDHCPSubnet.Text;

            // Save settings
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Method to initialize the form
        /// </summary>
        internal void InitializeForm()
        {
            // Must run before LoadSettings: it fills the combos that LoadSettings searches for
            // VirtualNetworkIP and creates the _adaptorInformation list that LoadDHCPStartIP
            // enumerates.
            InitialiseDHCPSettings();

            // Display the tab
            DisplayTab(_settingsTab);
        }
        
        /// <summary>
        /// Method to check valid data
        /// </summary>
        private Boolean IsFormDataValid()
        {
            // Only the DHCP tab is checked. The first failing test shows its message and returns
            // false, so btnOk_Click neither saves nor closes.
            if(this.textBoxDHCPServerName.Text == String.Empty)
            {
                System.Windows.Forms.MessageBox.Show("You have invalid data on the DHCP tab. Please enter a valid server name.");
                return false;
            }
            // Plain prefix match on the text, so any start address beginning "192.168.254." is
            // rejected before it is parsed.
            if (this.textBoxDHCPStartIP.Text.StartsWith("192.168.254."))
            {
                System.Windows.Forms.MessageBox.Show("You have invalid data on the DHCP tab. Please enter a valid starting IP address that does not use the subnet 192.168.254.x.");
                return false;
            }
            String[] startIP = this.textBoxDHCPStartIP.Text.Split('.');
            String[] subnet = this.textBoxDHCPSubnet.Text.Split('.');
            IPAddress IP;
            // IPAddress.TryParse also accepts short forms such as "10.1", so the split into
            // exactly four dotted parts is what enforces a full dotted address; "10.1" parses but
            // splits into two parts and is rejected.
            if (!IPAddress.TryParse(this.textBoxDHCPStartIP.Text, out IP) || !IPAddress.TryParse(this.textBoxDHCPSubnet.Text, out IP)
                || startIP.Length != 4 || subnet.Length !=4)
            {
                System.Windows.Forms.MessageBox.Show("You have invalid data on the DHCP tab. Please enter valid IP addresses.");
                 return false;
            }
            int endIP;
            // The end value is only the last octet of the range, hence the 0..255 check rather
            // than an address parse.
            if(!Int32.TryParse(this.textBoxDHCPEndIP.Text, out endIP))
            {
                 System.Windows.Forms.MessageBox.Show("You have invalid data on the DHCP tab. Please enter a valid end value.");
                 return false;
            }
            if(endIP < 0 || endIP > 255)
            {
                 System.Windows.Forms.MessageBox.Show("You have invalid data on the DHCP tab. Please enter a valid IP address end value.");
                 return false;
            }
            String startValue = this.textBoxDHCPStartIP.Text;
            Int32 n = startValue.LastIndexOf(".") + 1;
            Int32 startValueInt = Convert.ToInt32(startValue.Substring(n, startValue.Length - n));
            if(endIP <= startValueInt)
            {
                System.Windows.Forms.MessageBox.Show("You have invalid data on the DHCP tab. Please ensure that the end range of the IP address is greater than the start value.");
                 return false;
            }
            return true;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the tab displayed when the form loads
        /// </summary>
        public SettingsTab SelectedTab
        {
            get { return _settingsTab; }
            set { _settingsTab = value; }
        }

        #endregion

        #region Settings tab enum

        /// <summary>
        /// Enum of settings tabs
        /// </summary>
        public enum SettingsTab
        {
            General,
            EmailAlerts,
            SmtpServer,
            DhcpServer,
            VirtualProjectors,
            Lens,
        }

        #endregion

        private void tabControlMain_SelectedIndexChanged(Object sender, EventArgs e)
        {

        }

        private void btnApply_Click(object sender, EventArgs args)
        {

        }

        


        private void cbFlushLogOften_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clears both combos and replaces the list before refilling, so all three stay the same
        /// length and order; calling it again rebuilds them from the current interfaces.
        /// </summary>
        private void InitialiseDHCPSettings()
        {
            _adaptors = NetworkTools.GetNetworkInterfaces();
            cbNetworkAdaptors.Items.Clear();
            cboHostNetworkIP.Items.Clear();
            _adaptorInformation = new List<AdaptorInformation>();

            foreach (System.Net.NetworkInformation.NetworkInterface n in _adaptors)
            {
                
                foreach(var ip in n.GetIPProperties().UnicastAddresses)
                {
                    // Only IPv4 addresses are kept, and each one adds to all three collections at
                    // once, which keeps the shared index valid across them.
                    if (ip.Address.AddressFamily == AddressFamily.InterNetwork)
                    {
                        AdaptorInformation adaptorInfo = new AdaptorInformation();
                        adaptorInfo.IPAddress = ip.Address.ToString();
                        adaptorInfo.SubnetMask = ip.IPv4Mask.ToString();
                        adaptorInfo.Name = n.Name.ToString();
                        // The adapter combo shows "name : address", while the host combo holds the
                        // bare address, which is the form that LoadSettings matches against
                        // VirtualNetworkIP.
                        cbNetworkAdaptors.Items.Add(adaptorInfo.Name + " : " + adaptorInfo.IPAddress);
                        cboHostNetworkIP.Items.Add(adaptorInfo.IPAddress);
                        _adaptorInformation.Add(adaptorInfo);
                    }
                }
            }

            
        }

        private void UpdateDHCPSettings()
        {
            try
            {
                // Indexes the list with the shared index; -1 or any out-of-range value throws
                // ArgumentOutOfRangeException, which the empty catch absorbs and which leaves both
                // boxes as they were.
                this.textBoxDHCPStartIP.Text = _adaptorInformation[adaptorSelectedIndex].IPAddressStart;
                this.textBoxDHCPSubnet.Text = _adaptorInformation[adaptorSelectedIndex].SubnetMask;
                Refresh();
            }
            catch { }
            
        }

        #region Event handlers

        /// <summary>
        /// Event processing for network adapter drop-down selection changes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbNetworkAdaptors_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Setting the other combo's SelectedIndex raises its handler, which sets this combo
            // back to the same index without raising a further event, so UpdateDHCPSettings runs
            // twice for each user change.
            adaptorSelectedIndex = cbNetworkAdaptors.SelectedIndex;
            cboHostNetworkIP.SelectedIndex = adaptorSelectedIndex;
            UpdateDHCPSettings();
        }

        /// <summary>
        /// Event processing for host network ip drop-down selection changes.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboHostNetworkIP_SelectedIndexChanged(object sender, EventArgs e)
        {
            adaptorSelectedIndex = cboHostNetworkIP.SelectedIndex;
            cbNetworkAdaptors.SelectedIndex = adaptorSelectedIndex;
            UpdateDHCPSettings();
        }

        #endregion Event Handlers

        /// <summary>
        /// Same lookup as in LoadSettings, but it falls back to the first entry when the stored IP
        /// is not listed; with no IPv4 addresses at all, index 0 throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private void LoadIPAddress()
        {   
            adaptorSelectedIndex = this.cboHostNetworkIP.FindStringExact(DRATEREX.Application.Properties.Settings.Default.VirtualNetworkIP);
            if (adaptorSelectedIndex >= 0)
            {
                this.cboHostNetworkIP.SelectedIndex = adaptorSelectedIndex;
                this.cbNetworkAdaptors.SelectedIndex = adaptorSelectedIndex;
            }
            else
            {
                this.cboHostNetworkIP.SelectedIndex = 0;
                this.cbNetworkAdaptors.SelectedIndex = 0;
            }
        }

        private void LoadDHCPStartIP()
        {
            this.textBoxDHCPStartIP.Text = String.Empty;
            foreach (AdaptorInformation n in _adaptorInformation)
            {
                if(n.IPAddressStart.Contains(DRATEREX.Application.Properties.Settings.Default.DhcpStartingIpAddress))
                {
                    this.textBoxDHCPStartIP.Text = n.IPAddressStart;
                    break;
                }
            }
            // If no adapter matched, the box is still empty and the stored start address is shown
            // as is.
            this.textBoxDHCPStartIP.Text = this.textBoxDHCPStartIP.Text.Length > 0 ? this.textBoxDHCPStartIP.Text : DRATEREX.Application.Properties.Settings.Default.DhcpStartingIpAddress;
        }

        private void LoadDHCPSubnetMask()
        {
            try
            {
                this.textBoxDHCPSubnet.Text = DRATEREX.Application.Properties.Settings.Default.DhcpSubnet;
                foreach (AdaptorInformation n in _adaptorInformation)
                {
                    // Unlike the start-address loop there is no break, so when several adapters
                    // match, the last matching subnet mask wins; any exception is absorbed by the
                    // empty catch.
                    if (n.SubnetMask.Contains(DRATEREX.Application.Properties.Settings.Default.DhcpSubnet))
                    {
                        this.textBoxDHCPSubnet.Text = n.SubnetMask;
                    }
                }
                this.textBoxDHCPSubnet.Text = this.textBoxDHCPSubnet.Text.Length > 0 ? this.textBoxDHCPSubnet.Text : DRATEREX.Application.Properties.Settings.Default.DhcpSubnet;
            }
            catch { }
        }

    }
}
