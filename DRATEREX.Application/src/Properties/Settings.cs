/*
 * The program's user settings (Properties.Settings): each member is a user-scoped setting with its
 * default value, kept by ApplicationSettingsBase in the user's user.config.
 */
namespace DRATEREX.Application.Properties
{
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase, global::DRATEREX.Projector.IAppSettings
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DefaultWorkspaceFolder
        {
            get { return ((string)(this["DefaultWorkspaceFolder"])); }
            set { this["DefaultWorkspaceFolder"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DefaultBackupFolder
        {
            get { return ((string)(this["DefaultBackupFolder"])); }
            set { this["DefaultBackupFolder"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RecentDocuments
        {
            get { return ((string)(this["RecentDocuments"])); }
            set { this["RecentDocuments"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("UDP")]
        public string NetworkProtocol
        {
            get { return ((string)(this["NetworkProtocol"])); }
            set { this["NetworkProtocol"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("UDP")]
        public string VirtualProtocol
        {
            get { return ((string)(this["VirtualProtocol"])); }
            set { this["VirtualProtocol"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string VirtualNetworkIP
        {
            get { return ((string)(this["VirtualNetworkIP"])); }
            set { this["VirtualNetworkIP"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SmtpServer
        {
            get { return ((string)(this["SmtpServer"])); }
            set { this["SmtpServer"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SmtpEmail
        {
            get { return ((string)(this["SmtpEmail"])); }
            set { this["SmtpEmail"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SmtpPassword
        {
            get { return ((string)(this["SmtpPassword"])); }
            set { this["SmtpPassword"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RecipientEmail
        {
            get { return ((string)(this["RecipientEmail"])); }
            set { this["RecipientEmail"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RecipientEmail2
        {
            get { return ((string)(this["RecipientEmail2"])); }
            set { this["RecipientEmail2"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RecipientEmail3
        {
            get { return ((string)(this["RecipientEmail3"])); }
            set { this["RecipientEmail3"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("DHCP")]
        public string DhcpServerName
        {
            get { return ((string)(this["DhcpServerName"])); }
            set { this["DhcpServerName"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DhcpStartingIpAddress
        {
            get { return ((string)(this["DhcpStartingIpAddress"])); }
            set { this["DhcpStartingIpAddress"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("254")]
        public string DhcpEndingIpAddress
        {
            get { return ((string)(this["DhcpEndingIpAddress"])); }
            set { this["DhcpEndingIpAddress"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DhcpSubnet
        {
            get { return ((string)(this["DhcpSubnet"])); }
            set { this["DhcpSubnet"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DhcpGateway
        {
            get { return ((string)(this["DhcpGateway"])); }
            set { this["DhcpGateway"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DhcpDnsServer
        {
            get { return ((string)(this["DhcpDnsServer"])); }
            set { this["DhcpDnsServer"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DhcpLeaseCustomValue
        {
            get { return ((string)(this["DhcpLeaseCustomValue"])); }
            set { this["DhcpLeaseCustomValue"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AckFireWallMsg
        {
            get { return ((bool)(this["AckFireWallMsg"])); }
            set { this["AckFireWallMsg"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool UpgradeOnce
        {
            get { return ((bool)(this["UpgradeOnce"])); }
            set { this["UpgradeOnce"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool EnableEmailAlerts
        {
            get { return ((bool)(this["EnableEmailAlerts"])); }
            set { this["EnableEmailAlerts"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SmtpEnableSSL
        {
            get { return ((bool)(this["SmtpEnableSSL"])); }
            set { this["SmtpEnableSSL"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ShowLogView
        {
            get { return ((bool)(this["ShowLogView"])); }
            set { this["ShowLogView"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool StartMaximized
        {
            get { return ((bool)(this["StartMaximized"])); }
            set { this["StartMaximized"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool WarnPowerOff
        {
            get { return ((bool)(this["WarnPowerOff"])); }
            set { this["WarnPowerOff"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool WarnMcgdTcgdDownload
        {
            get { return ((bool)(this["WarnMcgdTcgdDownload"])); }
            set { this["WarnMcgdTcgdDownload"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool LensCalibrateFocus
        {
            get { return ((bool)(this["LensCalibrateFocus"])); }
            set { this["LensCalibrateFocus"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool LensCalibrateZoom
        {
            get { return ((bool)(this["LensCalibrateZoom"])); }
            set { this["LensCalibrateZoom"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool LensCalibrateCentre
        {
            get { return ((bool)(this["LensCalibrateCentre"])); }
            set { this["LensCalibrateCentre"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool EnableDhcpServer
        {
            get { return ((bool)(this["EnableDhcpServer"])); }
            set { this["EnableDhcpServer"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60")]
        public int EmailAlertInterval
        {
            get { return ((int)(this["EmailAlertInterval"])); }
            set { this["EmailAlertInterval"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("25")]
        public int SmtpPort
        {
            get { return ((int)(this["SmtpPort"])); }
            set { this["SmtpPort"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int LensMoveSpeed
        {
            get { return ((int)(this["LensMoveSpeed"])); }
            set { this["LensMoveSpeed"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int LensNudgeSize
        {
            get { return ((int)(this["LensNudgeSize"])); }
            set { this["LensNudgeSize"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1000")]
        public int DhcpPollTimer
        {
            get { return ((int)(this["DhcpPollTimer"])); }
            set { this["DhcpPollTimer"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int DhcpLeaseExpiryMode
        {
            get { return ((int)(this["DhcpLeaseExpiryMode"])); }
            set { this["DhcpLeaseExpiryMode"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Size CntrMnFmSize
        {
            get { return ((global::System.Drawing.Size)(this["CntrMnFmSize"])); }
            set { this["CntrMnFmSize"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point CntrMnFmLocation
        {
            get { return ((global::System.Drawing.Point)(this["CntrMnFmLocation"])); }
            set { this["CntrMnFmLocation"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Normal")]
        public global::System.Windows.Forms.FormWindowState CntrMnFmState
        {
            get { return ((global::System.Windows.Forms.FormWindowState)(this["CntrMnFmState"])); }
            set { this["CntrMnFmState"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Office2007Blue")]
        public global::DRATEREX.Tools.AppThemeStyle DefaultTheme
        {
            get { return ((global::DRATEREX.Tools.AppThemeStyle)(this["DefaultTheme"])); }
            set { this["DefaultTheme"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ProjectorName
        {
            get { return ((string)(this["ProjectorName"])); }
            set { this["ProjectorName"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IsLampMode
        {
            get { return ((bool)(this["IsLampMode"])); }
            set { this["IsLampMode"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool InformationItemLaserLampHours
        {
            get { return ((bool)(this["InformationItemLaserLampHours"])); }
            set { this["InformationItemLaserLampHours"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool InformationItemLaserLampState
        {
            get { return ((bool)(this["InformationItemLaserLampState"])); }
            set { this["InformationItemLaserLampState"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int EthernetType
        {
            get { return ((int)(this["EthernetType"])); }
            set { this["EthernetType"] = value; }
        }

        /// <summary>
        /// The view selected in the main window's projector list (not stored; null without a main window).
        /// </summary>
        public global::DRATEREX.Projector.ProjectorViewElement ProjectorViewSelected
        {
            get
            {
                foreach (global::System.Windows.Forms.Form form in global::System.Windows.Forms.Application.OpenForms)
                    foreach (global::System.Windows.Forms.Control control in form.Controls.Find("projectorDiscoveryView", true))
                        if (control is global::DRATEREX.Application.Controls.ProjectorTileView)
                            return ((global::DRATEREX.Application.Controls.ProjectorTileView)control).SelectedView;
                return null;
            }
        }
    }
}
