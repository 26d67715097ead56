using DRATEREX.Tools;

namespace DRATEREX.Projector
{
    /// <summary>
    /// Provides access methods for the application settings.
    /// </summary>
    public interface IAppSettings
    {
        /// <summary>
        /// Displays the lens settings.
        /// </summary>
        void DisplayLensSettings();

        /// <summary>
        /// Gets or sets the default location for the workspace folder.
        /// </summary>
        string DefaultWorkspaceFolder { get; set; }

        /// <summary>
        /// Gets or sets the default location for the backup folder.
        /// </summary>
        string DefaultBackupFolder { get; set; }

        /// <summary>
        /// Gets or sets a space delimited string containing the names of the most recently opened documents.
        /// </summary>
        string RecentDocuments { get; set; }

        /// <summary>
        /// Gets or sets the SMTP server to use to send email alerts.
        /// </summary>
        string SmtpServer { get; set; }
        /// <summary>
        /// Gets or sets the Server password to use.
        /// </summary>
        string SmtpPassword { get; set; }
        /// <summary>
        /// Gets or sets the email address to send email alerts from.
        /// </summary>
        string SmtpEmail { get; set; }
        /// <summary>
        /// Gets or sets the port to send email alerts via.
        /// </summary>
        int SmtpPort { get; set; }
        /// <summary>
        /// Gets or sets the email address(es) to send email alerts to.
        /// </summary>
        string RecipientEmail { get; set; }
        /// <summary>
        /// Gets or sets indicator telling whether to enable email alerts.
        /// </summary>
        bool EnableEmailAlerts { get; set; }
        /// <summary>
        /// Gets or sets the time to wait, in CVS secs, between sending email alerts.
        /// </summary>
        int EmailAlertInterval { get; set; }
        /// <summary>
        /// Indicator telling whether email alerts require SSL or not.
        /// </summary>
        bool SmtpEnableSSL { get; set; }
        /// <summary>
        /// Gets or sets the default application theme style.
        /// </summary>
        AppThemeStyle DefaultTheme { get; set; }
        /// <summary>
        /// Gets or sets the default setting for display the logging window.
        /// </summary>
        bool ShowLogView { get; set; }
        /// <summary>
        /// Gets or sets the default setting for starting in a maximized window.
        /// </summary>
        bool StartMaximized { get; set; }
        /// <summary>
        /// Gets or sets the default protocol used for virtual projectors (DP2K, DP2K4, etc).
        /// </summary>
        string VirtualProtocol { get; set; }
        /// <summary>
        /// Gets or sets the default ip address used for a virtual projector.
        /// </summary>
        string VirtualNetworkIP { get; set; }
        /// <summary>
        /// Gets armed trigger to print the one-time release version message.
        /// </summary>
        bool UpgradeOnce { get; set; }
        /// <summary>
        /// Gets/Sets a flag to warn about powering down a projector.
        /// </summary>
        bool WarnPowerOff { get; set; }
        /// <summary>
        /// Gets/Sets the second email address.
        /// </summary>
        string RecipientEmail2 { get; set; }
        /// <summary>
        /// Gets/Sets the third email address.
        /// </summary>
        string RecipientEmail3 { get; set; }
        /// <summary>
        /// Gets/Sets the speed of the lens motors.
        /// </summary>
        int LensMoveSpeed { get; set; }
        /// <summary>
        /// Gets/Sets the size of the lens motors when 'nudging'.
        /// </summary>
        int LensNudgeSize { get; set; }
        /// <summary>
        /// Gets/Sets a flag indicating if the 'focus' motor should be calibrated when the button is pressed.
        /// </summary>
        bool LensCalibrateFocus { get; set; }
        /// <summary>
        /// Gets/Sets a flag indicating if the 'zoom' motor should be calibrated when the button is pressed.
        /// </summary>
        bool LensCalibrateZoom { get; set; }
        /// <summary>
        /// Gets/Sets a flag indicating if the lens should be recentered when the button is pressed.
        /// </summary>
        bool LensCalibrateCentre { get; set; }
        /// <summary>
        /// Gets or sets a flag indicating if the built-in DHCP server should start.
        /// </summary>
        bool EnableDhcpServer { get; set; }
        /// <summary>
        /// Gets or sets the name that should be offered in response to name requests.
        /// </summary>
        string DhcpServerName { get; set; }
        /// <summary>
        /// Gets or sets the first IP address in the allocatable IP address range.
        /// </summary>
        string DhcpStartingIpAddress { get; set; }
        /// <summary>
        /// Gets or sets the offered IP subnet.
        /// </summary>
        string DhcpSubnet { get; set; }
        /// <summary>
        /// Gets or sets the offered IP gateway.
        /// </summary>
        string DhcpGateway { get; set; }
        /// <summary>
        /// Gets or sets the offered IP dns server.
        /// </summary>
        string DhcpDnsServer { get; set; }
        /// <summary>
        /// Gets or sets the time between checking for new projectors appearing on the network.
        /// </summary>
        int DhcpPollTimer { get; set; }
        /// <summary>
        /// Gets the projector name shown in a task pane's title (empty: the default name).
        /// </summary>
        string ProjectorName { get; }
        /// <summary>
        /// Gets the projector view selected in the main window's projector list.
        /// </summary>
        ProjectorViewElement ProjectorViewSelected { get; }
        /// <summary>
        /// Gets a flag telling whether the light source is shown as a lamp rather than a laser.
        /// </summary>
        bool IsLampMode { get; }
        /// <summary>
        /// Gets a flag telling whether the laser/lamp hours information item is shown.
        /// </summary>
        bool InformationItemLaserLampHours { get; }
        /// <summary>
        /// Gets a flag telling whether the laser/lamp state information item is shown.
        /// </summary>
        bool InformationItemLaserLampState { get; }
        /// <summary>
        /// Gets the network connection type (0 LAN, 1 COM, 2 RS232C, 3 Mixed, 4 RS422).
        /// </summary>
        int EthernetType { get; }
    }
}
