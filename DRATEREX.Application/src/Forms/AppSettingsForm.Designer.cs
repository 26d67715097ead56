namespace DRATEREX.Application.Forms
{
    partial class AppSettingsForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AppSettingsForm));
            this.btnOk = new System.Windows.Forms.Button();
            this.tabControlMain = new System.Windows.Forms.TabControl();
            this.tabPageGeneral = new System.Windows.Forms.TabPage();
            this.chkWarnMcgd = new System.Windows.Forms.CheckBox();
            this.cboAppTheme = new System.Windows.Forms.ComboBox();
            this.labelAppTheme = new System.Windows.Forms.Label();
            this.groupProjectorProtocol = new System.Windows.Forms.GroupBox();
            this.radioNetworkTCP = new System.Windows.Forms.RadioButton();
            this.radioNetworkUDP = new System.Windows.Forms.RadioButton();
            this.chkWarnPowerOff = new System.Windows.Forms.CheckBox();
            this.chkShowLogView = new System.Windows.Forms.CheckBox();
            this.tabPageEmailAlerts = new System.Windows.Forms.TabPage();
            this.groupRecipientDetails = new System.Windows.Forms.GroupBox();
            this.txtRecipientEmail3 = new System.Windows.Forms.TextBox();
            this.labelRecipientEmail3 = new System.Windows.Forms.Label();
            this.txtRecipientEmail2 = new System.Windows.Forms.TextBox();
            this.labelRecipientEmail2 = new System.Windows.Forms.Label();
            this.labelEmailOut = new System.Windows.Forms.Label();
            this.labelMinutes = new System.Windows.Forms.Label();
            this.nudAlertInterval = new System.Windows.Forms.NumericUpDown();
            this.txtRecipientEmail1 = new System.Windows.Forms.TextBox();
            this.labelRecipientEmail1 = new System.Windows.Forms.Label();
            this.chkEmailAlerts = new System.Windows.Forms.CheckBox();
            this.tabPageSMTP = new System.Windows.Forms.TabPage();
            this.groupSMTPAccount = new System.Windows.Forms.GroupBox();
            this.btnTestSMTP = new System.Windows.Forms.Button();
            this.txtAccountPass = new System.Windows.Forms.TextBox();
            this.labelSMTPPass = new System.Windows.Forms.Label();
            this.txtAccountName = new System.Windows.Forms.TextBox();
            this.labelSMTPAccount = new System.Windows.Forms.Label();
            this.groupSMTPSever = new System.Windows.Forms.GroupBox();
            this.chkEnableSSL = new System.Windows.Forms.CheckBox();
            this.labelSMTPPort = new System.Windows.Forms.Label();
            this.nudSMTPPort = new System.Windows.Forms.NumericUpDown();
            this.txtHostname = new System.Windows.Forms.TextBox();
            this.labelHostName = new System.Windows.Forms.Label();
            this.tabPageDHCP = new System.Windows.Forms.TabPage();
            this.lblVirtualProjectorInfo = new System.Windows.Forms.Label();
            this.buttonDhcpHelp = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbNetworkAdaptors = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnAdvancedDhcp = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.textBoxDHCPEndIP = new System.Windows.Forms.TextBox();
            this.textBoxDHCPSubnet = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxDHCPStartIP = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxDHCPServerName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBoxEnableDHCP = new System.Windows.Forms.CheckBox();
            this.tabPageVirtualProjectors = new System.Windows.Forms.TabPage();
            this.lblVirtualProjectorsInfo = new System.Windows.Forms.Label();
            this.groupVirtualProj = new System.Windows.Forms.GroupBox();
            this.cboHostNetworkIP = new System.Windows.Forms.ComboBox();
            this.groupStartProtocol = new System.Windows.Forms.GroupBox();
            this.radioUDP = new System.Windows.Forms.RadioButton();
            this.radioTCPIP = new System.Windows.Forms.RadioButton();
            this.lblHostNetwork = new System.Windows.Forms.Label();
            this.tabPageLens = new System.Windows.Forms.TabPage();
            this.groupLensCalibrate = new System.Windows.Forms.GroupBox();
            this.chkCentreLens = new System.Windows.Forms.CheckBox();
            this.chkCalibrateZoom = new System.Windows.Forms.CheckBox();
            this.chkCalibrateFocus = new System.Windows.Forms.CheckBox();
            this.groupLensSettings = new System.Windows.Forms.GroupBox();
            this.labelNudgeAmt = new System.Windows.Forms.Label();
            this.trackBarLensNudge = new DRATEREX.Controls.TrackBarEx();
            this.labelLensNudge = new System.Windows.Forms.Label();
            this.labelMoveAmt = new System.Windows.Forms.Label();
            this.trackBarLensMove = new DRATEREX.Controls.TrackBarEx();
            this.labelLensMove = new System.Windows.Forms.Label();
            this.btnUseDefaults = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.toolTipHelp = new System.Windows.Forms.ToolTip(this.components);
            this.tabControlMain.SuspendLayout();
            this.tabPageGeneral.SuspendLayout();
            this.groupProjectorProtocol.SuspendLayout();
            this.tabPageEmailAlerts.SuspendLayout();
            this.groupRecipientDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlertInterval)).BeginInit();
            this.tabPageSMTP.SuspendLayout();
            this.groupSMTPAccount.SuspendLayout();
            this.groupSMTPSever.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSMTPPort)).BeginInit();
            this.tabPageDHCP.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPageVirtualProjectors.SuspendLayout();
            this.groupVirtualProj.SuspendLayout();
            this.groupStartProtocol.SuspendLayout();
            this.tabPageLens.SuspendLayout();
            this.groupLensCalibrate.SuspendLayout();
            this.groupLensSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarLensNudge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarLensMove)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(287, 337);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "Ok";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // tabControlMain
            // 
            this.tabControlMain.Controls.Add(this.tabPageGeneral);
            this.tabControlMain.Controls.Add(this.tabPageEmailAlerts);
            this.tabControlMain.Controls.Add(this.tabPageSMTP);
            this.tabControlMain.Controls.Add(this.tabPageDHCP);
            this.tabControlMain.Controls.Add(this.tabPageVirtualProjectors);
            this.tabControlMain.Controls.Add(this.tabPageLens);
            this.tabControlMain.Location = new System.Drawing.Point(7, 5);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.Size = new System.Drawing.Size(437, 326);
            this.tabControlMain.TabIndex = 0;
            this.tabControlMain.SelectedIndexChanged += new System.EventHandler(this.tabControlMain_SelectedIndexChanged);
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.Controls.Add(this.chkWarnMcgd);
            this.tabPageGeneral.Controls.Add(this.cboAppTheme);
            this.tabPageGeneral.Controls.Add(this.labelAppTheme);
            this.tabPageGeneral.Controls.Add(this.groupProjectorProtocol);
            this.tabPageGeneral.Controls.Add(this.chkWarnPowerOff);
            this.tabPageGeneral.Controls.Add(this.chkShowLogView);
            this.tabPageGeneral.Location = new System.Drawing.Point(4, 24);
            this.tabPageGeneral.Name = "tabPageGeneral";
            this.tabPageGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageGeneral.Size = new System.Drawing.Size(429, 298);
            this.tabPageGeneral.TabIndex = 2;
            this.tabPageGeneral.Text = "General";
            this.tabPageGeneral.UseVisualStyleBackColor = true;
            // 
            // chkWarnMcgd
            // 
            this.chkWarnMcgd.AutoSize = true;
            this.chkWarnMcgd.Location = new System.Drawing.Point(13, 72);
            this.chkWarnMcgd.Name = "chkWarnMcgd";
            this.chkWarnMcgd.Size = new System.Drawing.Size(342, 19);
            this.chkWarnMcgd.TabIndex = 8;
            this.chkWarnMcgd.Text = "Warn user to apply reset and preset data in the gamut editor";
            this.chkWarnMcgd.UseVisualStyleBackColor = true;
            // 
            // cboAppTheme
            // 
            this.cboAppTheme.FormattingEnabled = true;
            this.cboAppTheme.Location = new System.Drawing.Point(11, 146);
            this.cboAppTheme.Name = "cboAppTheme";
            this.cboAppTheme.Size = new System.Drawing.Size(374, 23);
            this.cboAppTheme.TabIndex = 7;
            // 
            // labelAppTheme
            // 
            this.labelAppTheme.AutoSize = true;
            this.labelAppTheme.Location = new System.Drawing.Point(10, 123);
            this.labelAppTheme.Name = "labelAppTheme";
            this.labelAppTheme.Size = new System.Drawing.Size(119, 15);
            this.labelAppTheme.TabIndex = 6;
            this.labelAppTheme.Text = "Application UI theme";
            // 
            // groupProjectorProtocol
            // 
            this.groupProjectorProtocol.Controls.Add(this.radioNetworkTCP);
            this.groupProjectorProtocol.Controls.Add(this.radioNetworkUDP);
            this.groupProjectorProtocol.Location = new System.Drawing.Point(11, 191);
            this.groupProjectorProtocol.Name = "groupProjectorProtocol";
            this.groupProjectorProtocol.Size = new System.Drawing.Size(385, 79);
            this.groupProjectorProtocol.TabIndex = 5;
            this.groupProjectorProtocol.TabStop = false;
            this.groupProjectorProtocol.Text = "Default Network Protocol";
            // 
            // radioNetworkTCP
            // 
            this.radioNetworkTCP.Location = new System.Drawing.Point(140, 31);
            this.radioNetworkTCP.Name = "radioNetworkTCP";
            this.radioNetworkTCP.Size = new System.Drawing.Size(149, 17);
            this.radioNetworkTCP.TabIndex = 4;
            this.radioNetworkTCP.Text = "Use TCP/IP Protocol";
            this.radioNetworkTCP.UseVisualStyleBackColor = true;
            // 
            // radioNetworkUDP
            // 
            this.radioNetworkUDP.Checked = true;
            this.radioNetworkUDP.Location = new System.Drawing.Point(6, 31);
            this.radioNetworkUDP.Name = "radioNetworkUDP";
            this.radioNetworkUDP.Size = new System.Drawing.Size(128, 17);
            this.radioNetworkUDP.TabIndex = 3;
            this.radioNetworkUDP.TabStop = true;
            this.radioNetworkUDP.Text = "Use UDP Protocol";
            this.radioNetworkUDP.UseVisualStyleBackColor = true;
            // 
            // chkWarnPowerOff
            // 
            this.chkWarnPowerOff.AutoSize = true;
            this.chkWarnPowerOff.Location = new System.Drawing.Point(13, 47);
            this.chkWarnPowerOff.Name = "chkWarnPowerOff";
            this.chkWarnPowerOff.Size = new System.Drawing.Size(262, 19);
            this.chkWarnPowerOff.TabIndex = 2;
            this.chkWarnPowerOff.Text = "Warn user before powering on/off projectors";
            this.chkWarnPowerOff.UseVisualStyleBackColor = true;
            // 
            // chkShowLogView
            // 
            this.chkShowLogView.AutoSize = true;
            this.chkShowLogView.Checked = true;
            this.chkShowLogView.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowLogView.Location = new System.Drawing.Point(13, 22);
            this.chkShowLogView.Name = "chkShowLogView";
            this.chkShowLogView.Size = new System.Drawing.Size(158, 19);
            this.chkShowLogView.TabIndex = 1;
            this.chkShowLogView.Text = "Show Log view at startup";
            this.chkShowLogView.UseVisualStyleBackColor = true;
            // 
            // tabPageEmailAlerts
            // 
            this.tabPageEmailAlerts.Controls.Add(this.groupRecipientDetails);
            this.tabPageEmailAlerts.Controls.Add(this.chkEmailAlerts);
            this.tabPageEmailAlerts.Location = new System.Drawing.Point(4, 24);
            this.tabPageEmailAlerts.Name = "tabPageEmailAlerts";
            this.tabPageEmailAlerts.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageEmailAlerts.Size = new System.Drawing.Size(429, 298);
            this.tabPageEmailAlerts.TabIndex = 0;
            this.tabPageEmailAlerts.Text = "Email Alerts";
            this.tabPageEmailAlerts.UseVisualStyleBackColor = true;
            // 
            // groupRecipientDetails
            // 
            this.groupRecipientDetails.Controls.Add(this.txtRecipientEmail3);
            this.groupRecipientDetails.Controls.Add(this.labelRecipientEmail3);
            this.groupRecipientDetails.Controls.Add(this.txtRecipientEmail2);
            this.groupRecipientDetails.Controls.Add(this.labelRecipientEmail2);
            this.groupRecipientDetails.Controls.Add(this.labelEmailOut);
            this.groupRecipientDetails.Controls.Add(this.labelMinutes);
            this.groupRecipientDetails.Controls.Add(this.nudAlertInterval);
            this.groupRecipientDetails.Controls.Add(this.txtRecipientEmail1);
            this.groupRecipientDetails.Controls.Add(this.labelRecipientEmail1);
            this.groupRecipientDetails.Location = new System.Drawing.Point(9, 59);
            this.groupRecipientDetails.Name = "groupRecipientDetails";
            this.groupRecipientDetails.Size = new System.Drawing.Size(386, 178);
            this.groupRecipientDetails.TabIndex = 9;
            this.groupRecipientDetails.TabStop = false;
            this.groupRecipientDetails.Text = "Email alerts to these recipients:";
            // 
            // txtRecipientEmail3
            // 
            this.txtRecipientEmail3.Location = new System.Drawing.Point(118, 86);
            this.txtRecipientEmail3.Name = "txtRecipientEmail3";
            this.txtRecipientEmail3.Size = new System.Drawing.Size(253, 23);
            this.txtRecipientEmail3.TabIndex = 2;
            // 
            // labelRecipientEmail3
            // 
            this.labelRecipientEmail3.AutoSize = true;
            this.labelRecipientEmail3.Location = new System.Drawing.Point(9, 92);
            this.labelRecipientEmail3.Name = "labelRecipientEmail3";
            this.labelRecipientEmail3.Size = new System.Drawing.Size(91, 15);
            this.labelRecipientEmail3.TabIndex = 15;
            this.labelRecipientEmail3.Text = "Email address 3:";
            // 
            // txtRecipientEmail2
            // 
            this.txtRecipientEmail2.Location = new System.Drawing.Point(118, 57);
            this.txtRecipientEmail2.Name = "txtRecipientEmail2";
            this.txtRecipientEmail2.Size = new System.Drawing.Size(253, 23);
            this.txtRecipientEmail2.TabIndex = 1;
            // 
            // labelRecipientEmail2
            // 
            this.labelRecipientEmail2.AutoSize = true;
            this.labelRecipientEmail2.Location = new System.Drawing.Point(9, 63);
            this.labelRecipientEmail2.Name = "labelRecipientEmail2";
            this.labelRecipientEmail2.Size = new System.Drawing.Size(91, 15);
            this.labelRecipientEmail2.TabIndex = 13;
            this.labelRecipientEmail2.Text = "Email address 2:";
            // 
            // labelEmailOut
            // 
            this.labelEmailOut.AutoSize = true;
            this.labelEmailOut.Location = new System.Drawing.Point(6, 144);
            this.labelEmailOut.Name = "labelEmailOut";
            this.labelEmailOut.Size = new System.Drawing.Size(119, 15);
            this.labelEmailOut.TabIndex = 11;
            this.labelEmailOut.Text = "Send alerts out every:";
            // 
            // labelMinutes
            // 
            this.labelMinutes.AutoSize = true;
            this.labelMinutes.Location = new System.Drawing.Point(237, 144);
            this.labelMinutes.Name = "labelMinutes";
            this.labelMinutes.Size = new System.Drawing.Size(50, 15);
            this.labelMinutes.TabIndex = 8;
            this.labelMinutes.Text = "Minutes";
            // 
            // nudAlertInterval
            // 
            this.nudAlertInterval.Location = new System.Drawing.Point(141, 137);
            this.nudAlertInterval.Maximum = new decimal(new int[] { 1440, 0, 0, 0 });
            this.nudAlertInterval.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudAlertInterval.Name = "nudAlertInterval";
            this.nudAlertInterval.Size = new System.Drawing.Size(87, 23);
            this.nudAlertInterval.TabIndex = 3;
            this.nudAlertInterval.Value = new decimal(new int[] { 60, 0, 0, 0 });
            // 
            // txtRecipientEmail1
            // 
            this.txtRecipientEmail1.Location = new System.Drawing.Point(118, 28);
            this.txtRecipientEmail1.Name = "txtRecipientEmail1";
            this.txtRecipientEmail1.Size = new System.Drawing.Size(253, 23);
            this.txtRecipientEmail1.TabIndex = 0;
            // 
            // labelRecipientEmail1
            // 
            this.labelRecipientEmail1.AutoSize = true;
            this.labelRecipientEmail1.Location = new System.Drawing.Point(9, 34);
            this.labelRecipientEmail1.Name = "labelRecipientEmail1";
            this.labelRecipientEmail1.Size = new System.Drawing.Size(91, 15);
            this.labelRecipientEmail1.TabIndex = 8;
            this.labelRecipientEmail1.Text = "Email address 1:";
            // 
            // chkEmailAlerts
            // 
            this.chkEmailAlerts.AutoSize = true;
            this.chkEmailAlerts.Location = new System.Drawing.Point(13, 20);
            this.chkEmailAlerts.Name = "chkEmailAlerts";
            this.chkEmailAlerts.Size = new System.Drawing.Size(124, 19);
            this.chkEmailAlerts.TabIndex = 0;
            this.chkEmailAlerts.Text = "Enable email alerts";
            this.chkEmailAlerts.UseVisualStyleBackColor = true;
            // 
            // tabPageSMTP
            // 
            this.tabPageSMTP.Controls.Add(this.groupSMTPAccount);
            this.tabPageSMTP.Controls.Add(this.groupSMTPSever);
            this.tabPageSMTP.Location = new System.Drawing.Point(4, 24);
            this.tabPageSMTP.Name = "tabPageSMTP";
            this.tabPageSMTP.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSMTP.Size = new System.Drawing.Size(429, 298);
            this.tabPageSMTP.TabIndex = 1;
            this.tabPageSMTP.Text = "SMTP Server";
            this.tabPageSMTP.UseVisualStyleBackColor = true;
            // 
            // groupSMTPAccount
            // 
            this.groupSMTPAccount.Controls.Add(this.btnTestSMTP);
            this.groupSMTPAccount.Controls.Add(this.txtAccountPass);
            this.groupSMTPAccount.Controls.Add(this.labelSMTPPass);
            this.groupSMTPAccount.Controls.Add(this.txtAccountName);
            this.groupSMTPAccount.Controls.Add(this.labelSMTPAccount);
            this.groupSMTPAccount.Location = new System.Drawing.Point(10, 139);
            this.groupSMTPAccount.Name = "groupSMTPAccount";
            this.groupSMTPAccount.Size = new System.Drawing.Size(386, 111);
            this.groupSMTPAccount.TabIndex = 3;
            this.groupSMTPAccount.TabStop = false;
            this.groupSMTPAccount.Text = "SMTP Account";
            // 
            // btnTestSMTP
            // 
            this.btnTestSMTP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTestSMTP.Location = new System.Drawing.Point(292, 82);
            this.btnTestSMTP.Name = "btnTestSMTP";
            this.btnTestSMTP.Size = new System.Drawing.Size(75, 23);
            this.btnTestSMTP.TabIndex = 2;
            this.btnTestSMTP.Text = "Test Server";
            this.btnTestSMTP.UseVisualStyleBackColor = true;
            this.btnTestSMTP.Click += new System.EventHandler(this.buttonTestSMTP_Click);
            // 
            // txtAccountPass
            // 
            this.txtAccountPass.Location = new System.Drawing.Point(110, 52);
            this.txtAccountPass.Name = "txtAccountPass";
            this.txtAccountPass.PasswordChar = '*';
            this.txtAccountPass.Size = new System.Drawing.Size(257, 23);
            this.txtAccountPass.TabIndex = 1;
            // 
            // labelSMTPPass
            // 
            this.labelSMTPPass.AutoSize = true;
            this.labelSMTPPass.Location = new System.Drawing.Point(13, 59);
            this.labelSMTPPass.Name = "labelSMTPPass";
            this.labelSMTPPass.Size = new System.Drawing.Size(60, 15);
            this.labelSMTPPass.TabIndex = 4;
            this.labelSMTPPass.Text = "Password:";
            // 
            // txtAccountName
            // 
            this.txtAccountName.Location = new System.Drawing.Point(110, 25);
            this.txtAccountName.Name = "txtAccountName";
            this.txtAccountName.Size = new System.Drawing.Size(257, 23);
            this.txtAccountName.TabIndex = 0;
            // 
            // labelSMTPAccount
            // 
            this.labelSMTPAccount.AutoSize = true;
            this.labelSMTPAccount.Location = new System.Drawing.Point(13, 32);
            this.labelSMTPAccount.Name = "labelSMTPAccount";
            this.labelSMTPAccount.Size = new System.Drawing.Size(88, 15);
            this.labelSMTPAccount.TabIndex = 2;
            this.labelSMTPAccount.Text = "Account name:";
            // 
            // groupSMTPSever
            // 
            this.groupSMTPSever.Controls.Add(this.chkEnableSSL);
            this.groupSMTPSever.Controls.Add(this.labelSMTPPort);
            this.groupSMTPSever.Controls.Add(this.nudSMTPPort);
            this.groupSMTPSever.Controls.Add(this.txtHostname);
            this.groupSMTPSever.Controls.Add(this.labelHostName);
            this.groupSMTPSever.Location = new System.Drawing.Point(10, 12);
            this.groupSMTPSever.Name = "groupSMTPSever";
            this.groupSMTPSever.Size = new System.Drawing.Size(386, 121);
            this.groupSMTPSever.TabIndex = 2;
            this.groupSMTPSever.TabStop = false;
            this.groupSMTPSever.Text = "SMTP Server";
            // 
            // chkEnableSSL
            // 
            this.chkEnableSSL.AutoSize = true;
            this.chkEnableSSL.Location = new System.Drawing.Point(16, 86);
            this.chkEnableSSL.Name = "chkEnableSSL";
            this.chkEnableSSL.Size = new System.Drawing.Size(82, 19);
            this.chkEnableSSL.TabIndex = 2;
            this.chkEnableSSL.Text = "Enable SSL";
            this.chkEnableSSL.UseVisualStyleBackColor = true;
            // 
            // labelSMTPPort
            // 
            this.labelSMTPPort.AutoSize = true;
            this.labelSMTPPort.Location = new System.Drawing.Point(14, 57);
            this.labelSMTPPort.Name = "labelSMTPPort";
            this.labelSMTPPort.Size = new System.Drawing.Size(65, 15);
            this.labelSMTPPort.TabIndex = 3;
            this.labelSMTPPort.Text = "SMTP port:";
            // 
            // nudSMTPPort
            // 
            this.nudSMTPPort.Location = new System.Drawing.Point(110, 50);
            this.nudSMTPPort.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudSMTPPort.Name = "nudSMTPPort";
            this.nudSMTPPort.Size = new System.Drawing.Size(115, 23);
            this.nudSMTPPort.TabIndex = 1;
            // 
            // txtHostname
            // 
            this.txtHostname.Location = new System.Drawing.Point(110, 22);
            this.txtHostname.Name = "txtHostname";
            this.txtHostname.Size = new System.Drawing.Size(257, 23);
            this.txtHostname.TabIndex = 0;
            // 
            // labelHostName
            // 
            this.labelHostName.AutoSize = true;
            this.labelHostName.Location = new System.Drawing.Point(13, 28);
            this.labelHostName.Name = "labelHostName";
            this.labelHostName.Size = new System.Drawing.Size(68, 15);
            this.labelHostName.TabIndex = 0;
            this.labelHostName.Text = "Host name:";
            // 
            // tabPageDHCP
            // 
            this.tabPageDHCP.Controls.Add(this.lblVirtualProjectorInfo);
            this.tabPageDHCP.Controls.Add(this.buttonDhcpHelp);
            this.tabPageDHCP.Controls.Add(this.groupBox1);
            this.tabPageDHCP.Controls.Add(this.checkBoxEnableDHCP);
            this.tabPageDHCP.Location = new System.Drawing.Point(4, 24);
            this.tabPageDHCP.Name = "tabPageDHCP";
            this.tabPageDHCP.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDHCP.Size = new System.Drawing.Size(429, 298);
            this.tabPageDHCP.TabIndex = 5;
            this.tabPageDHCP.Text = "DHCP Server";
            this.tabPageDHCP.UseVisualStyleBackColor = true;
            // 
            // lblVirtualProjectorInfo
            // 
            this.lblVirtualProjectorInfo.Location = new System.Drawing.Point(40, 250);
            this.lblVirtualProjectorInfo.Name = "lblVirtualProjectorInfo";
            this.lblVirtualProjectorInfo.Size = new System.Drawing.Size(341, 39);
            this.lblVirtualProjectorInfo.TabIndex = 8;
            this.lblVirtualProjectorInfo.Text = "Please Note: If Local DHCP Server is Enabled and is Found, then Virtual Projector button is disabled.";
            // 
            // buttonDhcpHelp
            // 
            this.buttonDhcpHelp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonDhcpHelp.FlatAppearance.BorderSize = 0;
            this.buttonDhcpHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDhcpHelp.Image = ((System.Drawing.Image)(resources.GetObject("buttonDhcpHelp.Image")));
            this.buttonDhcpHelp.Location = new System.Drawing.Point(377, 13);
            this.buttonDhcpHelp.Name = "buttonDhcpHelp";
            this.buttonDhcpHelp.Size = new System.Drawing.Size(31, 31);
            this.buttonDhcpHelp.TabIndex = 7;
            this.toolTipHelp.SetToolTip(this.buttonDhcpHelp, "Click for details on how to use the local DHCP server.");
            this.buttonDhcpHelp.UseVisualStyleBackColor = false;
            this.buttonDhcpHelp.Click += new System.EventHandler(this.buttonDhcpHelp_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbNetworkAdaptors);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.btnAdvancedDhcp);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.textBoxDHCPEndIP);
            this.groupBox1.Controls.Add(this.textBoxDHCPSubnet);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.textBoxDHCPStartIP);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.textBoxDHCPServerName);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(10, 61);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(398, 175);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "DHCP Server";
            // 
            // cbNetworkAdaptors
            // 
            this.cbNetworkAdaptors.FormattingEnabled = true;
            this.cbNetworkAdaptors.Location = new System.Drawing.Point(117, 51);
            this.cbNetworkAdaptors.Name = "cbNetworkAdaptors";
            this.cbNetworkAdaptors.Size = new System.Drawing.Size(268, 23);
            this.cbNetworkAdaptors.TabIndex = 26;
            this.cbNetworkAdaptors.SelectedIndexChanged += new System.EventHandler(this.cbNetworkAdaptors_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 54);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(104, 15);
            this.label4.TabIndex = 25;
            this.label4.Text = "Network Interface:";
            // 
            // btnAdvancedDhcp
            // 
            this.btnAdvancedDhcp.Location = new System.Drawing.Point(281, 137);
            this.btnAdvancedDhcp.Name = "btnAdvancedDhcp";
            this.btnAdvancedDhcp.Size = new System.Drawing.Size(104, 23);
            this.btnAdvancedDhcp.TabIndex = 24;
            this.btnAdvancedDhcp.Text = "Advanced ...";
            this.btnAdvancedDhcp.UseVisualStyleBackColor = true;
            this.btnAdvancedDhcp.Click += new System.EventHandler(this.btnAdvancedDhcp_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(307, 83);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(12, 15);
            this.label8.TabIndex = 23;
            this.label8.Text = "-";
            // 
            // textBoxDHCPEndIP
            // 
            this.textBoxDHCPEndIP.Location = new System.Drawing.Point(325, 80);
            this.textBoxDHCPEndIP.Name = "textBoxDHCPEndIP";
            this.textBoxDHCPEndIP.Size = new System.Drawing.Size(60, 23);
            this.textBoxDHCPEndIP.TabIndex = 22;
            // 
            // textBoxDHCPSubnet
            // 
            this.textBoxDHCPSubnet.Location = new System.Drawing.Point(117, 109);
            this.textBoxDHCPSubnet.Name = "textBoxDHCPSubnet";
            this.textBoxDHCPSubnet.Size = new System.Drawing.Size(268, 23);
            this.textBoxDHCPSubnet.TabIndex = 13;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 115);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(78, 15);
            this.label3.TabIndex = 14;
            this.label3.Text = "Subnet mask:";
            // 
            // textBoxDHCPStartIP
            // 
            this.textBoxDHCPStartIP.Location = new System.Drawing.Point(117, 80);
            this.textBoxDHCPStartIP.Name = "textBoxDHCPStartIP";
            this.textBoxDHCPStartIP.Size = new System.Drawing.Size(184, 23);
            this.textBoxDHCPStartIP.TabIndex = 11;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 86);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(107, 15);
            this.label2.TabIndex = 12;
            this.label2.Text = "Starting IP address:";
            // 
            // textBoxDHCPServerName
            // 
            this.textBoxDHCPServerName.Location = new System.Drawing.Point(117, 22);
            this.textBoxDHCPServerName.Name = "textBoxDHCPServerName";
            this.textBoxDHCPServerName.Size = new System.Drawing.Size(268, 23);
            this.textBoxDHCPServerName.TabIndex = 9;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 15);
            this.label1.TabIndex = 10;
            this.label1.Text = "Server name:";
            // 
            // checkBoxEnableDHCP
            // 
            this.checkBoxEnableDHCP.AutoSize = true;
            this.checkBoxEnableDHCP.Location = new System.Drawing.Point(13, 20);
            this.checkBoxEnableDHCP.Name = "checkBoxEnableDHCP";
            this.checkBoxEnableDHCP.Size = new System.Drawing.Size(158, 19);
            this.checkBoxEnableDHCP.TabIndex = 3;
            this.checkBoxEnableDHCP.Text = "Enable local DHCP server";
            this.checkBoxEnableDHCP.UseVisualStyleBackColor = true;
            // 
            // tabPageVirtualProjectors
            // 
            this.tabPageVirtualProjectors.Controls.Add(this.lblVirtualProjectorsInfo);
            this.tabPageVirtualProjectors.Controls.Add(this.groupVirtualProj);
            this.tabPageVirtualProjectors.Location = new System.Drawing.Point(4, 24);
            this.tabPageVirtualProjectors.Name = "tabPageVirtualProjectors";
            this.tabPageVirtualProjectors.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageVirtualProjectors.Size = new System.Drawing.Size(429, 298);
            this.tabPageVirtualProjectors.TabIndex = 3;
            this.tabPageVirtualProjectors.Text = "Virtual Projectors";
            this.tabPageVirtualProjectors.UseVisualStyleBackColor = true;
            // 
            // lblVirtualProjectorsInfo
            // 
            this.lblVirtualProjectorsInfo.Location = new System.Drawing.Point(40, 250);
            this.lblVirtualProjectorsInfo.Name = "lblVirtualProjectorsInfo";
            this.lblVirtualProjectorsInfo.Size = new System.Drawing.Size(341, 36);
            this.lblVirtualProjectorsInfo.TabIndex = 9;
            this.lblVirtualProjectorsInfo.Text = "Please Note: If Local DHCP Server is Enabled and is Found, then Virtual Projector button is disabled.";
            // 
            // groupVirtualProj
            // 
            this.groupVirtualProj.Controls.Add(this.cboHostNetworkIP);
            this.groupVirtualProj.Controls.Add(this.groupStartProtocol);
            this.groupVirtualProj.Controls.Add(this.lblHostNetwork);
            this.groupVirtualProj.Location = new System.Drawing.Point(10, 12);
            this.groupVirtualProj.Name = "groupVirtualProj";
            this.groupVirtualProj.Size = new System.Drawing.Size(382, 228);
            this.groupVirtualProj.TabIndex = 3;
            this.groupVirtualProj.TabStop = false;
            this.groupVirtualProj.Text = "Virtual Projectors";
            // 
            // cboHostNetworkIP
            // 
            this.cboHostNetworkIP.FormattingEnabled = true;
            this.cboHostNetworkIP.Location = new System.Drawing.Point(123, 143);
            this.cboHostNetworkIP.Name = "cboHostNetworkIP";
            this.cboHostNetworkIP.Size = new System.Drawing.Size(246, 23);
            this.cboHostNetworkIP.TabIndex = 7;
            this.cboHostNetworkIP.SelectedIndexChanged += new System.EventHandler(this.cboHostNetworkIP_SelectedIndexChanged);
            // 
            // groupStartProtocol
            // 
            this.groupStartProtocol.Controls.Add(this.radioUDP);
            this.groupStartProtocol.Controls.Add(this.radioTCPIP);
            this.groupStartProtocol.Location = new System.Drawing.Point(15, 33);
            this.groupStartProtocol.Name = "groupStartProtocol";
            this.groupStartProtocol.Size = new System.Drawing.Size(354, 93);
            this.groupStartProtocol.TabIndex = 0;
            this.groupStartProtocol.TabStop = false;
            this.groupStartProtocol.Text = "Startup Protocol";
            // 
            // radioUDP
            // 
            this.radioUDP.AutoSize = true;
            this.radioUDP.Location = new System.Drawing.Point(17, 26);
            this.radioUDP.Name = "radioUDP";
            this.radioUDP.Size = new System.Drawing.Size(48, 19);
            this.radioUDP.TabIndex = 0;
            this.radioUDP.Text = "UDP";
            this.radioUDP.UseVisualStyleBackColor = true;
            // 
            // radioTCPIP
            // 
            this.radioTCPIP.AutoSize = true;
            this.radioTCPIP.Checked = true;
            this.radioTCPIP.Location = new System.Drawing.Point(17, 51);
            this.radioTCPIP.Name = "radioTCPIP";
            this.radioTCPIP.Size = new System.Drawing.Size(60, 19);
            this.radioTCPIP.TabIndex = 1;
            this.radioTCPIP.TabStop = true;
            this.radioTCPIP.Text = "TCP/IP";
            this.radioTCPIP.UseVisualStyleBackColor = true;
            // 
            // lblHostNetwork
            // 
            this.lblHostNetwork.AutoSize = true;
            this.lblHostNetwork.Location = new System.Drawing.Point(12, 146);
            this.lblHostNetwork.Name = "lblHostNetwork";
            this.lblHostNetwork.Size = new System.Drawing.Size(93, 15);
            this.lblHostNetwork.TabIndex = 5;
            this.lblHostNetwork.Text = "Host Network IP";
            // 
            // tabPageLens
            // 
            this.tabPageLens.Controls.Add(this.groupLensCalibrate);
            this.tabPageLens.Controls.Add(this.groupLensSettings);
            this.tabPageLens.Location = new System.Drawing.Point(4, 24);
            this.tabPageLens.Name = "tabPageLens";
            this.tabPageLens.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageLens.Size = new System.Drawing.Size(429, 298);
            this.tabPageLens.TabIndex = 4;
            this.tabPageLens.Text = "Lens";
            this.tabPageLens.UseVisualStyleBackColor = true;
            // 
            // groupLensCalibrate
            // 
            this.groupLensCalibrate.Controls.Add(this.chkCentreLens);
            this.groupLensCalibrate.Controls.Add(this.chkCalibrateZoom);
            this.groupLensCalibrate.Controls.Add(this.chkCalibrateFocus);
            this.groupLensCalibrate.Location = new System.Drawing.Point(10, 12);
            this.groupLensCalibrate.Name = "groupLensCalibrate";
            this.groupLensCalibrate.Size = new System.Drawing.Size(385, 94);
            this.groupLensCalibrate.TabIndex = 5;
            this.groupLensCalibrate.TabStop = false;
            this.groupLensCalibrate.Text = "Lens Calibration";
            // 
            // chkCentreLens
            // 
            this.chkCentreLens.AutoSize = true;
            this.chkCentreLens.Location = new System.Drawing.Point(12, 67);
            this.chkCentreLens.Name = "chkCentreLens";
            this.chkCentreLens.Size = new System.Drawing.Size(85, 19);
            this.chkCentreLens.TabIndex = 5;
            this.chkCentreLens.Text = "Centre lens";
            this.chkCentreLens.UseVisualStyleBackColor = true;
            this.chkCentreLens.Visible = false;
            // 
            // chkCalibrateZoom
            // 
            this.chkCalibrateZoom.AutoSize = true;
            this.chkCalibrateZoom.Checked = true;
            this.chkCalibrateZoom.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCalibrateZoom.Location = new System.Drawing.Point(12, 46);
            this.chkCalibrateZoom.Name = "chkCalibrateZoom";
            this.chkCalibrateZoom.Size = new System.Drawing.Size(106, 19);
            this.chkCalibrateZoom.TabIndex = 4;
            this.chkCalibrateZoom.Text = "Calibrate zoom";
            this.chkCalibrateZoom.UseVisualStyleBackColor = true;
            // 
            // chkCalibrateFocus
            // 
            this.chkCalibrateFocus.AutoSize = true;
            this.chkCalibrateFocus.Checked = true;
            this.chkCalibrateFocus.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCalibrateFocus.Location = new System.Drawing.Point(12, 24);
            this.chkCalibrateFocus.Name = "chkCalibrateFocus";
            this.chkCalibrateFocus.Size = new System.Drawing.Size(105, 19);
            this.chkCalibrateFocus.TabIndex = 3;
            this.chkCalibrateFocus.Text = "Calibrate focus";
            this.chkCalibrateFocus.UseVisualStyleBackColor = true;
            // 
            // groupLensSettings
            // 
            this.groupLensSettings.Controls.Add(this.labelNudgeAmt);
            this.groupLensSettings.Controls.Add(this.trackBarLensNudge);
            this.groupLensSettings.Controls.Add(this.labelLensNudge);
            this.groupLensSettings.Controls.Add(this.labelMoveAmt);
            this.groupLensSettings.Controls.Add(this.trackBarLensMove);
            this.groupLensSettings.Controls.Add(this.labelLensMove);
            this.groupLensSettings.Location = new System.Drawing.Point(10, 122);
            this.groupLensSettings.Name = "groupLensSettings";
            this.groupLensSettings.Size = new System.Drawing.Size(385, 151);
            this.groupLensSettings.TabIndex = 4;
            this.groupLensSettings.TabStop = false;
            this.groupLensSettings.Text = "Lens Movement";
            // 
            // labelNudgeAmt
            // 
            this.labelNudgeAmt.AutoSize = true;
            this.labelNudgeAmt.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNudgeAmt.Location = new System.Drawing.Point(321, 113);
            this.labelNudgeAmt.Name = "labelNudgeAmt";
            this.labelNudgeAmt.Size = new System.Drawing.Size(32, 13);
            this.labelNudgeAmt.TabIndex = 5;
            this.labelNudgeAmt.Text = "Slow";
            // 
            // trackBarLensNudge
            // 
            this.trackBarLensNudge.AutoSize = false;
            this.trackBarLensNudge.FixedLength = true;
            this.trackBarLensNudge.LargeChange = 1;
            this.trackBarLensNudge.Location = new System.Drawing.Point(12, 102);
            this.trackBarLensNudge.Maximum = 3;
            this.trackBarLensNudge.Name = "trackBarLensNudge";
            this.trackBarLensNudge.Size = new System.Drawing.Size(303, 37);
            this.trackBarLensNudge.TabIndex = 1;
            this.trackBarLensNudge.ThumbLength = 16;
            this.trackBarLensNudge.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.trackBarLensNudge.Transparent = true;
            this.trackBarLensNudge.Value = 1;
            this.trackBarLensNudge.ValueChanged += new System.EventHandler(this.trackBarLensNudge_ValueChanged);
            // 
            // labelLensNudge
            // 
            this.labelLensNudge.AutoSize = true;
            this.labelLensNudge.Location = new System.Drawing.Point(9, 86);
            this.labelLensNudge.Name = "labelLensNudge";
            this.labelLensNudge.Size = new System.Drawing.Size(43, 15);
            this.labelLensNudge.TabIndex = 3;
            this.labelLensNudge.Text = "Nudge";
            // 
            // labelMoveAmt
            // 
            this.labelMoveAmt.AutoSize = true;
            this.labelMoveAmt.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMoveAmt.Location = new System.Drawing.Point(321, 56);
            this.labelMoveAmt.Name = "labelMoveAmt";
            this.labelMoveAmt.Size = new System.Drawing.Size(32, 13);
            this.labelMoveAmt.TabIndex = 2;
            this.labelMoveAmt.Text = "Slow";
            // 
            // trackBarLensMove
            // 
            this.trackBarLensMove.AutoSize = false;
            this.trackBarLensMove.FixedLength = true;
            this.trackBarLensMove.LargeChange = 1;
            this.trackBarLensMove.Location = new System.Drawing.Point(12, 45);
            this.trackBarLensMove.Maximum = 3;
            this.trackBarLensMove.Name = "trackBarLensMove";
            this.trackBarLensMove.Size = new System.Drawing.Size(303, 28);
            this.trackBarLensMove.TabIndex = 0;
            this.trackBarLensMove.ThumbLength = 16;
            this.trackBarLensMove.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.trackBarLensMove.Transparent = true;
            this.trackBarLensMove.Value = 1;
            this.trackBarLensMove.ValueChanged += new System.EventHandler(this.trackBarLensMove_ValueChanged);
            // 
            // labelLensMove
            // 
            this.labelLensMove.AutoSize = true;
            this.labelLensMove.Location = new System.Drawing.Point(9, 29);
            this.labelLensMove.Name = "labelLensMove";
            this.labelLensMove.Size = new System.Drawing.Size(39, 15);
            this.labelLensMove.TabIndex = 0;
            this.labelLensMove.Text = "Speed";
            // 
            // btnUseDefaults
            // 
            this.btnUseDefaults.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUseDefaults.Location = new System.Drawing.Point(7, 337);
            this.btnUseDefaults.Name = "btnUseDefaults";
            this.btnUseDefaults.Size = new System.Drawing.Size(75, 23);
            this.btnUseDefaults.TabIndex = 0;
            this.btnUseDefaults.Text = "Reset";
            this.btnUseDefaults.UseVisualStyleBackColor = true;
            this.btnUseDefaults.Click += new System.EventHandler(this.btnUseDefaults_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(368, 337);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // toolTipHelp
            // 
            this.toolTipHelp.ToolTipTitle = "DHCP Help";
            // 
            // AppSettingsForm
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(448, 364);
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnUseDefaults);
            this.Controls.Add(this.tabControlMain);
            this.Controls.Add(this.btnOk);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "AppSettingsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Application Settings";
            this.tabControlMain.ResumeLayout(false);
            this.tabPageGeneral.ResumeLayout(false);
            this.tabPageGeneral.PerformLayout();
            this.groupProjectorProtocol.ResumeLayout(false);
            this.tabPageEmailAlerts.ResumeLayout(false);
            this.tabPageEmailAlerts.PerformLayout();
            this.groupRecipientDetails.ResumeLayout(false);
            this.groupRecipientDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlertInterval)).EndInit();
            this.tabPageSMTP.ResumeLayout(false);
            this.groupSMTPAccount.ResumeLayout(false);
            this.groupSMTPAccount.PerformLayout();
            this.groupSMTPSever.ResumeLayout(false);
            this.groupSMTPSever.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSMTPPort)).EndInit();
            this.tabPageDHCP.ResumeLayout(false);
            this.tabPageDHCP.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPageVirtualProjectors.ResumeLayout(false);
            this.groupVirtualProj.ResumeLayout(false);
            this.groupVirtualProj.PerformLayout();
            this.groupStartProtocol.ResumeLayout(false);
            this.groupStartProtocol.PerformLayout();
            this.tabPageLens.ResumeLayout(false);
            this.groupLensCalibrate.ResumeLayout(false);
            this.groupLensCalibrate.PerformLayout();
            this.groupLensSettings.ResumeLayout(false);
            this.groupLensSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarLensNudge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarLensMove)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.TabControl tabControlMain;
        private System.Windows.Forms.TabPage tabPageEmailAlerts;
        private System.Windows.Forms.TabPage tabPageSMTP;
        private System.Windows.Forms.GroupBox groupSMTPAccount;
        private System.Windows.Forms.TextBox txtAccountPass;
        private System.Windows.Forms.Label labelSMTPPass;
        private System.Windows.Forms.TextBox txtAccountName;
        private System.Windows.Forms.Label labelSMTPAccount;
        private System.Windows.Forms.GroupBox groupSMTPSever;
        private System.Windows.Forms.CheckBox chkEnableSSL;
        private System.Windows.Forms.Label labelSMTPPort;
        private System.Windows.Forms.NumericUpDown nudSMTPPort;
        private System.Windows.Forms.TextBox txtHostname;
        private System.Windows.Forms.Label labelHostName;
        private System.Windows.Forms.Button btnTestSMTP;
        private System.Windows.Forms.CheckBox chkEmailAlerts;
        private System.Windows.Forms.GroupBox groupRecipientDetails;
        private System.Windows.Forms.Label labelEmailOut;
        private System.Windows.Forms.Label labelMinutes;
        private System.Windows.Forms.NumericUpDown nudAlertInterval;
        private System.Windows.Forms.TextBox txtRecipientEmail1;
        private System.Windows.Forms.Label labelRecipientEmail1;
        private System.Windows.Forms.Button btnUseDefaults;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.TabPage tabPageGeneral;
        private System.Windows.Forms.CheckBox chkShowLogView;
        private System.Windows.Forms.TabPage tabPageVirtualProjectors;
        private System.Windows.Forms.GroupBox groupVirtualProj;
        private System.Windows.Forms.ComboBox cboHostNetworkIP;
        private System.Windows.Forms.GroupBox groupStartProtocol;
        private System.Windows.Forms.RadioButton radioUDP;
        private System.Windows.Forms.RadioButton radioTCPIP;
        private System.Windows.Forms.Label lblHostNetwork;
        private System.Windows.Forms.CheckBox chkWarnPowerOff;
        private System.Windows.Forms.TextBox txtRecipientEmail3;
        private System.Windows.Forms.Label labelRecipientEmail3;
        private System.Windows.Forms.TextBox txtRecipientEmail2;
        private System.Windows.Forms.Label labelRecipientEmail2;
        private System.Windows.Forms.RadioButton radioNetworkTCP;
        private System.Windows.Forms.RadioButton radioNetworkUDP;
        private System.Windows.Forms.GroupBox groupProjectorProtocol;
        private System.Windows.Forms.TabPage tabPageLens;
        private System.Windows.Forms.GroupBox groupLensCalibrate;
        private System.Windows.Forms.CheckBox chkCentreLens;
        private System.Windows.Forms.CheckBox chkCalibrateZoom;
        private System.Windows.Forms.CheckBox chkCalibrateFocus;
        private System.Windows.Forms.GroupBox groupLensSettings;
        private System.Windows.Forms.Label labelNudgeAmt;
        private DRATEREX.Controls.TrackBarEx trackBarLensNudge;
        private System.Windows.Forms.Label labelLensNudge;
        private System.Windows.Forms.Label labelMoveAmt;
        private DRATEREX.Controls.TrackBarEx trackBarLensMove;
        private System.Windows.Forms.Label labelLensMove;
        private System.Windows.Forms.ComboBox cboAppTheme;
        private System.Windows.Forms.Label labelAppTheme;
        private System.Windows.Forms.TabPage tabPageDHCP;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox textBoxDHCPServerName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBoxEnableDHCP;
        private System.Windows.Forms.TextBox textBoxDHCPSubnet;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxDHCPStartIP;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBoxDHCPEndIP;
        private System.Windows.Forms.Button btnAdvancedDhcp;
        private System.Windows.Forms.Button buttonDhcpHelp;
        private System.Windows.Forms.ToolTip toolTipHelp;
        private System.Windows.Forms.CheckBox chkWarnMcgd;
        private System.Windows.Forms.Label lblVirtualProjectorInfo;
        private System.Windows.Forms.Label lblVirtualProjectorsInfo;
        private System.Windows.Forms.ComboBox cbNetworkAdaptors;
        private System.Windows.Forms.Label label4;
    }
}
