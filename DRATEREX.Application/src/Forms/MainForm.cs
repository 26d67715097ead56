/*
 * Runs the main ribbon window of the projector console and ties the projector managers to its
 * views and log. The constructor reads app.config overrides for the MLS poll time and the
 * command-queue limit. OnLoad reads settings, builds the form and loads plug-ins and projectors.
 * Only OnShown attaches the ProjectorManager and DhcpManager events and starts them. Each manager
 * event goes through ThreadSafeCallback to an On... method, which updates the log view, log files,
 * status bar or projector views and drops the event once _appClosing is set or the form is
 * disposed. Copy, cut and paste share _clipBoardViews across tabs, and closing saves the window
 * geometry that the load handler restores.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Net;
using System.Security.Principal;
using System.Threading;
using System.Windows.Forms;
using DRATEREX.Application.Controls;
using DRATEREX.Application.Forms;
using DRATEREX.Projector;
using DRATEREX.Projector.Logging;
using DRATEREX.Projector.PlugIn;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;
using Divelements.SandRibbon;
using log4net;
using System.Configuration;

namespace DRATEREX.Application.Forms
{
    /// <summary>
    /// The form for this application
    /// </summary>
    public partial class MainForm : RibbonForm
    {
        #region Constants

        private const int GENERIC_INPUT2D_TESTPATTERN = 8;

        private const int GENERIC_TESTPATTERN_CHECKERBOARD = 6;

        private const int MAX_GROUP_ELEMENTS = 10;

        #endregion

        #region Fields

        /// <summary>
        /// Views taken by the last copy or cut. The list stays null until one of those runs, and
        /// while it is null paste does nothing. Copy and cut replace the whole list. Paste reads it
        /// without clearing it, so the same views can be pasted into several targets one after
        /// another.
        /// </summary>
        private List<ProjectorViewElement> _clipBoardViews;

        private bool _allowEnable = true;

        private AppThemeStyle _currentTheme;

        /// <summary>
        /// Error code now shown in the status bar. The constructor sets it to empty, so any
        /// non-empty first code differs from it and gets shown. The connection-error handler
        /// compares each new code against it to skip repeats.
        /// </summary>
        private string _lastErrorCode;

        private int _nextNameID;

        /// <summary>
        /// Set at the very start of OnClosing. Every On... callback except the status ones checks
        /// it, so events that are still delivered during shutdown return without touching the log
        /// view or the log files.
        /// </summary>
        private bool _appClosing = false;
        private bool _enableUI = false;
        private bool _isDhcpWizardLocked = false;
        private bool _isDiagnosticsLocked = false;
        private bool _isInternalRelease = false;
        private bool _isNagBoxVisible = false;

        /// <summary>
        /// Designer component container. Dispose releases it, and with it the components it holds,
        /// only on the disposing path.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private SkinSoft.VisualStyler.VisualStyler visualStyler1;
        private Divelements.SandRibbon.Ribbon ribbonMain;
        private Divelements.SandRibbon.RibbonTab ribbonTabHome;
        private Divelements.SandRibbon.RibbonManager ribbonManager;
        private Divelements.SandRibbon.QuickAccessToolBar quickAccessToolBar;
        private Divelements.SandRibbon.RibbonChunk ribbonChunkProjector;
        private Divelements.SandRibbon.ApplicationMenu applicationMenu;
        private Divelements.SandRibbon.MainMenuItem menuItemOpen;
        private Divelements.SandRibbon.MainMenuItem menuItemSaveAs;
        private Divelements.SandRibbon.MainMenuItem menuItemExit;
        private Divelements.SandRibbon.RibbonChunk ribbonChunkClip;
        private Divelements.SandRibbon.Button btnClipPaste;
        private Divelements.SandRibbon.Button btnClipCut;
        private Divelements.SandRibbon.Button btnClipCopy;
        private Divelements.SandRibbon.Button btnGroupAdd;
        private Divelements.SandRibbon.RibbonChunk ribbonChunkGroups;
        private Divelements.SandRibbon.Button btnGroupDelete;
        private Divelements.SandRibbon.Button btnGroupRename;
        private Divelements.SandRibbon.Button btnGroupSelect;
        private Divelements.SandRibbon.Popup popupGroupSelect;
        private Divelements.SandRibbon.Button btnProjChangeIP;
        private Divelements.SandRibbon.Button btnProjFind;
        private Divelements.SandRibbon.MenuItem menuItemGroup1;
        private Divelements.SandRibbon.MenuItem menuItemGroup2;
        private Divelements.SandRibbon.MenuItem menuItemGroup3;
        private Divelements.SandRibbon.MenuItem menuItemGroup4;
        private Divelements.SandRibbon.MenuItem menuItemGroup5;
        private Divelements.SandRibbon.MenuItem menuItemGroup6;
        private Divelements.SandRibbon.MenuItem menuItemGroup7;
        private Divelements.SandRibbon.MenuItem menuItemGroup8;
        private Divelements.SandRibbon.MenuItem menuItemGroup9;
        private Divelements.SandRibbon.MenuItem menuItemGroup10;
        private Divelements.SandRibbon.Menu menuGroupSelect;
        private System.Windows.Forms.ImageList imageListMain;
        private Divelements.SandRibbon.RibbonChunk ribbonChunkTasks;
        private Divelements.SandRibbon.Button btnTasksInput;
        private Divelements.SandRibbon.Button btnTasksLens;
        private Divelements.SandRibbon.Button btnTasksImage;
        private Divelements.SandRibbon.Button btnTasksColor;
        private Divelements.SandRibbon.Button btnTasksGeometry;
        private Divelements.SandRibbon.Button btnTasksLamps;
        private Divelements.SandRibbon.Button btnTasks3D;
        private Divelements.SandRibbon.Button btnTasksInfo;
        private Divelements.SandRibbon.Button btnTasksSetup;
        private Divelements.SandRibbon.Button btnGroupTasks;
        private Divelements.SandRibbon.RibbonChunk ribbonChunkVirtualProjector;
        private Divelements.SandRibbon.Button btnConnectNetwork;
        private Divelements.SandRibbon.Popup popupConnectNetwork;
        private Divelements.SandRibbon.MenuItem menuItemConnectUDP;
        private Divelements.SandRibbon.MenuItem menuItemConnectTCP;
        private Divelements.SandRibbon.Button btnConnectSerial;
        private Divelements.SandRibbon.Popup popupConnectSerial;
        private Divelements.SandRibbon.StatusBar statusBarMain;
        private Divelements.SandRibbon.ProgressBar statusProgressBar;
        private Divelements.SandRibbon.Label statusLabelModel;
        private Divelements.SandRibbon.Label statusLabelSerial;
        private Divelements.SandRibbon.Label statusLabelIP;
        private Divelements.SandRibbon.Label statusLabelMac;
        private DRATEREX.Application.Controls.ProjectorTasksView projectorTaskView;
        private System.Windows.Forms.Splitter splitterMainRight;
        private Divelements.SandRibbon.Menu menuComPorts;
        private Divelements.SandRibbon.Label statusLabelConnection;
        private Divelements.SandRibbon.RibbonTab ribbonTabLogging;
        private Divelements.SandRibbon.RibbonChunk ribbonChunk2;
        private Divelements.SandRibbon.Button btnLoggingView;
        private Divelements.SandRibbon.Button btnLoggingClear;
        private Divelements.SandRibbon.RibbonChunk ribbonChunk1;
        private Divelements.SandRibbon.Button btnLoggingComms;
        private Divelements.SandRibbon.Button btnLoggingErrors;
        private Divelements.SandRibbon.Button btnLoggingStatus;
        private System.Windows.Forms.Timer timerEmailAlerts;
        private DRATEREX.Application.Controls.ProjectorLogView projectorLogView;
        private System.Windows.Forms.Splitter splitterMainHorz;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.TabControl tabControlMain;
        private System.Windows.Forms.TabPage tabPageProjectors;
        private DRATEREX.Application.Controls.ProjectorTileView projectorDiscoveryView;
        private System.Windows.Forms.TabPage tabPageGroups;
        private DRATEREX.Application.Controls.ProjectorGroupView projectorGroupView;
        private System.Windows.Forms.TabPage tabPageWarpLayout;
        private DRATEREX.Application.Controls.ProjectorWarpView projectorWarpView;
        private Divelements.SandRibbon.Button btnTasksTestPattern;
        private Divelements.SandRibbon.Popup popupTestPattern;
        private Divelements.SandRibbon.MenuItem menuItemWhiteTP;
        private Divelements.SandRibbon.MenuItem menuItemBlackTP;
        private Divelements.SandRibbon.MenuItem menuItemCheckerTP;
        private Divelements.SandRibbon.MenuItem menuItemGreyVertTP;
        private Divelements.SandRibbon.MenuItem menuItemGreyHorizTP;
        private Divelements.SandRibbon.MenuItem menuItemColourBarsTP;
        private Divelements.SandRibbon.MenuItem menuItemAlignGridTP;
        private Divelements.SandRibbon.Button btnDataTest;
        private Divelements.SandRibbon.Button btnProjLock;
        private Divelements.SandRibbon.Button btnProjUnlock;
        private Divelements.SandRibbon.Button btnRestore;
        private Divelements.SandRibbon.Button btnBackup;
        private Divelements.SandRibbon.RibbonChunk ribbonChunk3;
        private Divelements.SandRibbon.Button btnToolsTargetGamut;
        private Divelements.SandRibbon.Button btnTasksGamutInfo;
        private Divelements.SandRibbon.RibbonChunk ribbonChunk5;
        private Divelements.SandRibbon.Button button1;
        private Divelements.SandRibbon.Button button2;
        private Divelements.SandRibbon.RibbonChunk ribbonChunkGamut;
        private Divelements.SandRibbon.Separator separator2;
        private Divelements.SandRibbon.Button btnProjRemove;
        private Divelements.SandRibbon.Separator separator3;
        private Divelements.SandRibbon.Button btnLoggingFolders;
        private Divelements.SandRibbon.Label statusLabelError;
        private Divelements.SandRibbon.RibbonChunk ribbonChunkTest;
        private Divelements.SandRibbon.Button btnTestSpectral;
        private Divelements.SandRibbon.RibbonTab ribbonTabSettings;
        private Divelements.SandRibbon.RibbonChunk ribbonChunkSettings;
        private Divelements.SandRibbon.Button buttonApplicationOptions;
        private Divelements.SandRibbon.RibbonChunk ribbonChunk4;
        private Divelements.SandRibbon.Button buttonDhcpWizard;
        private Divelements.SandRibbon.Button buttonDiagnostics;
        private System.Windows.Forms.Timer timerNagBox;
        private Divelements.SandRibbon.Button btnClearComms;
        private Divelements.SandRibbon.RibbonChunk ribbonChunk6;
        private Divelements.SandRibbon.Button btnCreateVirtual;
        private Divelements.SandRibbon.Popup popupVirtualProjectors;
        private Divelements.SandRibbon.MenuItem menuItemEVision;
        private Divelements.SandRibbon.MenuItem menuItemInsight;
        private Divelements.SandRibbon.MenuItem menuItemLightning;
        private Divelements.SandRibbon.MenuItem menuItemMVision;
        private Divelements.SandRibbon.MenuItem menuItemMercury;
        private Divelements.SandRibbon.MenuItem menuItemTitan;
        private Divelements.SandRibbon.Separator separator4;
        private Divelements.SandRibbon.Button btnProjCPUInfo;
        private Divelements.SandRibbon.Button btnTasksEdgeBlendEditor;
        private Divelements.SandRibbon.MainMenuItem menuItemOption;
        private System.Windows.Forms.TabPage tabPageMLSGroup;
        private DRATEREX.Application.Controls.ProjectorGroupView projectorMLSGroupView;
        private Divelements.SandRibbon.Label queueLabelCount;
        private Divelements.SandRibbon.Label sentLabelCount;
        private Divelements.SandRibbon.MenuItem menuItemHIGHlite;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public MainForm()
        {
            // Must run first, because it creates every control field, including
            // projectorMLSGroupView, which is set a few lines below.
            InitializeComponent();

            log.Info(string.Format("Application Start. Version: {0} ", System.Windows.Forms.Application.ProductVersion));

            // The warning shows only when the firewall check fails and the user has not yet
            // acknowledged it. The acknowledgement flag is set in memory right after the box
            // closes, and the settings Save in the closing handler persists it, so later starts
            // stay silent.
            if (!FirewallManager.IsFirewallOk() && !Properties.Settings.Default.AckFireWallMsg)
            {
                MessageBox.Show("The firewall setting for this application is not enabled. Some program features will not work correctly until this is modified. Please edit your firewall settings to allow 'DRATEREX.Projector.Controller' through the firewall.", "Firewall Problem");
                Properties.Settings.Default.AckFireWallMsg = true;
            }

            #region Locally declared variables

            // Resets the runtime flags. All of them repeat their field initialisers except
            // _enableUI, which starts false and becomes true here.
            _enableUI = true;
            _lastErrorCode = string.Empty;
            _isDhcpWizardLocked = false;
            _isDiagnosticsLocked = false;
            _isNagBoxVisible = false;

            #endregion

            // Pins both the formatting culture and the UI culture of the UI thread to en-GB.
            // Number and date handling, including the int.TryParse calls below, then no longer
            // depends on the machine's regional settings.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-GB");
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-GB");

            // some UI changes for internal releases
            CheckInternalRelease();

            // current test configuration has the MLS poll lowered to stop 
            // control responsiveness to user input
            string polltime = System.Configuration.ConfigurationManager.AppSettings.Get("MLSPollTime");
            // TryParse leaves temp at 0 when parsing fails. A missing, non-numeric, zero or
            // negative MLSPollTime therefore leaves the view's own poll time unchanged. For
            // example "250" sets 250, while "0", "-5" or an absent key change nothing.
            int temp;
            if ( int.TryParse(polltime, out temp) &&  temp > 0 )
                projectorMLSGroupView.MLSPollTime = temp;

            // Logs the raw setting beside the parsed number. That number is 0 when parsing failed,
            // and it may be a rejected negative value, so "set:" does not always mean the value
            // was applied.
            log.Debug("App.config MLSPollTime: " + polltime + " set:" + temp);
            // the max number of async commands can be overridden for QA testing
            string cmdqueue = System.Configuration.ConfigurationManager.AppSettings.Get("MaxCmdQueue");
            int maxCmd;
            // Same rule as the poll time. Only a positive integer replaces
            // ProjectorManager.MaxCmdQueue, so "20" applies 20 and "0" keeps the manager's current
            // limit.
            if (int.TryParse(cmdqueue, out maxCmd) && maxCmd > 0)
                ProjectorManager.MaxCmdQueue = maxCmd;

            log.Debug("App.config MaxCmdQueue: " + cmdqueue + " set:" + maxCmd);

        }

        #endregion

        #region RibbonForm overrides

        /// <summary>
        /// overriden OnLoad event
        /// </summary>
        /// <param name="e">EventArgs</param>
        protected override void OnLoad( EventArgs e )
        {
            // The base call raises the Load event before any of the initialisation steps below
            // run.
            base.OnLoad(e);

            InitializeSettings();
            InitializeForm();
            InitializeVirtualProjectorMenu();

            LogManager.ArchiveLogs();
            // A failure while loading plug-ins is caught and logged, so the projectors below
            // still load even when no plug-in could be loaded.
            try
            {
                DRATEREX.Projector.PlugIn.PlugInManager.LoadPlugIns();
            }
            catch (Exception exception)
            {
                log.Warn("LoadPlugIns: " + exception);
            }
            // Projectors load here, but the ProjectorManager events are attached only in OnShown.
            // ProjectorManager.Start is also called there.
            ProjectorLoader.LoadProjectors();
        }

        /// <summary>
        /// Shuts down in a fixed order. It marks the form as closing, raises the base Closing event
        /// and detaches the manager handlers. Then it stops ProjectorManager, detaches the view
        /// handlers and stops the MLS view, and finally closes the logs and stops the warp and DHCP
        /// managers.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            log.Info("Shutting down all managers");
            // Set before anything is torn down, so callbacks that still arrive while the managers
            // and views stop find the flag and return early.
            _appClosing = true;
            base.OnClosing(e);
            // de-register event handlers
            System.Windows.Forms.Application.Idle -= new EventHandler(Application_Idle);

            // These handlers are removed before ProjectorManager.Shutdown, so no event raised
            // during shutdown reaches this form through them.
            ProjectorManager.CommandSent -= new ProjectorDataEventHandler(ProjectorManager_CommandSent);
            ProjectorManager.LongRunningTask -= new LongRunningTaskEventHandler(ProjectorManager_LongRunningTask);
            ProjectorManager.ConnectionError -= new ProjectorErrorEventHandler(ProjectorManager_ConnectionError);
            ProjectorManager.StatusReceived -= new ProjectorStatusEventHandler(ProjectorManager_StatusReceived);
            ProjectorManager.StatusChanged -= new ProjectorStatusEventHandler(ProjectorManager_StatusChanged);
            ProjectorManager.Shutdown();

            projectorDiscoveryView.SelectedViewChanged -= new EventHandler(ProjectorDiscoveryView_SelectedViewChanged);
            projectorGroupView.SelectedGroupChanged -= new EventHandler(ProjectorGroupView_SelectedGroupChanged);
            projectorMLSGroupView.SelectedGroupChanged -= new EventHandler( ProjectorGroupView_SelectedMLSGroupChanged );
            // The MLS group view's selection handler is removed first, and only then is the view
            // itself shut down.
            projectorMLSGroupView.Shutdown();

            LogManager.CloseLogs();

            WarpManager.Shutdown();
            DhcpManager.Shutdown();
            log.Info("Shutdown managers completed");

        }

        /// <summary>
        /// Starts live projector traffic only after the window has been shown, so the status bar
        /// and views already exist when the first events come in.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            log.Debug("OnShown : " + e.ToString());

            base.OnShown(e);

            // to get the status bar updated with a the correct count of projectors
            System.Windows.Forms.Application.DoEvents();

            // All handlers are attached before ProjectorManager.Start, so events raised as soon as
            // the manager starts still reach this form.
            ProjectorManager.CommandSent += new ProjectorDataEventHandler(ProjectorManager_CommandSent);
            ProjectorManager.LongRunningTask += new LongRunningTaskEventHandler(ProjectorManager_LongRunningTask);
            ProjectorManager.ConnectionError += new ProjectorErrorEventHandler(ProjectorManager_ConnectionError);
            ProjectorManager.StatusReceived += new ProjectorStatusEventHandler(ProjectorManager_StatusReceived);
            ProjectorManager.StatusChanged += new ProjectorStatusEventHandler(ProjectorManager_StatusChanged);
            ProjectorManager.DiagnosticsReceived += new ProjectorDiagnosticsEventHandler(ProjectorManager_DiagnosticsReceived);
            ProjectorManager.UdpConnectionErrorEventHandler += new EventHandler(ProjectorManager_UdpConnectionError);
            ProjectorManager.LaunchMask += new LaunchMaskEventHandler(ProjectorManager_LaunchMask);
            ProjectorManager.Start();
            // DhcpManager is initialised first and its diagnostics handler attached afterwards. It
            // feeds the same diagnostics callback as ProjectorManager, so both sources end up in
            // one log view and one log file.
            DhcpManager.Initialize();
            DhcpManager.DiagnosticsReceived += new ProjectorDiagnosticsEventHandler(ProjectorManager_DiagnosticsReceived);
        }

        #endregion

        #region Event handlers

        private void MainForm_Load(object sender, EventArgs e)
        {
            // A zero or negative saved width or height, such as a size of 0x0, is treated as no
            // saved geometry. The window then opens at 400x300 at the screen origin in the normal
            // state.
            if ((Properties.Settings.Default.CntrMnFmSize.Width <= 0) || (Properties.Settings.Default.CntrMnFmSize.Height <= 0))
            {
                Location = new Point(0, 0);
                Size = new Size(400, 300);
                WindowState = (FormWindowState.Normal);
            }
            else
            {
                // Let's now set the form state to the way we left it!
                WindowState = Properties.Settings.Default.CntrMnFmState;
                // If it's somehow minimized, let's make that false, so it doesn't
                // start up hidden behind other windows!
                if (WindowState == FormWindowState.Minimized)
                    WindowState = FormWindowState.Normal;
                // These are the normal-state bounds written by the closing handler. A window that
                // was saved maximised still returns to this rectangle when the user restores it.
                Location = Properties.Settings.Default.CntrMnFmLocation;
                Size = Properties.Settings.Default.CntrMnFmSize;
            }

        }

        private void btnExitApp_Click(object sender, EventArgs e)
        {
            log.Info("Application Exit");

            System.Windows.Forms.Application.DoEvents();

            // save the recently opened documents
            String uriReferences = this.applicationMenu.RecentDocuments.GetState();
            // Writes the recent-document state to settings and saves it before Close. Close then
            // raises FormClosing, which saves the settings again, this time with the window
            // geometry.
            Properties.Settings.Default.RecentDocuments = uriReferences;
            Properties.Settings.Default.Save();

            this.Close();
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            log.Info("Application closing");

            // The state is stored as it is, even when minimised. On the next start the load
            // handler turns a saved Minimized into Normal.
            Properties.Settings.Default.CntrMnFmState = this.WindowState;

            // When the window is maximised or minimised, Location and Size describe that state, so
            // RestoreBounds supplies the normal rectangle. For example, a window maximised from
            // 800x600 at (100,100) saves (100,100) and 800x600, not the full-screen size.
            if (this.WindowState == FormWindowState.Normal)
            {
                Properties.Settings.Default.CntrMnFmLocation = this.Location;
                Properties.Settings.Default.CntrMnFmSize = this.Size;
            }
            else
            {
                Properties.Settings.Default.CntrMnFmLocation = this.RestoreBounds.Location;
                Properties.Settings.Default.CntrMnFmSize = this.RestoreBounds.Size;
            }

            Properties.Settings.Default.Save();
            log.Info("Application closing done");
        }


        private void ribbonMain_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            Logger.WriteLine(LoggingCategories.MAINAPPLICATION, LoggingLevels.Enter, "MainForm::ribbonMain_HelpRequested");

            // The guide path is built under SpecialFolder.ProgramFiles. For a 32-bit process on
            // 64-bit Windows, that folder is the x86 Program Files folder. If the file is missing,
            // the About box opens instead.
            string path = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + "\\Example Optics\\Projector Controller\\Help\\ProjectorControllerUserGuideRevF.pdf";

            if (File.Exists(path))
            {
                try
                {
                    // Process.Start with a document path opens it with the shell's associated
                    // viewer. Any exception, such as no viewer registered for PDF, is caught and
                    // ignored, so help silently does nothing.
                    Process.Start(path);
                }
                catch
                {
                }
            }
            else
            {
                using (AboutForm aboutForm = new AboutForm())
                {
                    aboutForm.ShowDialog(this);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on the disposing path, never when called from
            // a finaliser, before the base dispose runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Event resonses

        /// <summary>
        /// Each of these manager handlers only logs its entry and passes sender and args to
        /// ThreadSafeCallback together with the matching On... method. All view and log-file work
        /// happens in those methods, not in the handlers.
        /// </summary>
        private void ProjectorManager_CommandSent(object sender, ProjectorDataEventArgs args)
        {
            Logger.WriteLine(LoggingCategories.MAINAPPLICATION, LoggingLevels.Enter, "MainForm::ProjectorManager_CommandSent");

            this.ThreadSafeCallback(new OnProjectorCommandSentCallback(OnProjectorCommandSent), new object[] { sender, args });
        }

        private void ProjectorManager_LongRunningTask(object sender, LongRunningTaskEventArgs args)
        {
            Logger.WriteLine(LoggingCategories.MAINAPPLICATION, LoggingLevels.Enter, "MainForm::ProjectorManager_LongRunningTask");

            this.ThreadSafeCallback(new OnProjectorLongRunningTaskCallback(OnLongRunningTask), new object[] { sender, args });
        }

        private void ProjectorManager_ConnectionError(object sender, ProjectorErrorEventArgs args)
        {
            Logger.WriteLine(LoggingCategories.MAINAPPLICATION, LoggingLevels.Enter, "MainForm::ProjectorManager_ConnectionError");

            this.ThreadSafeCallback(new OnProjectorConnectionErrorCallback(OnProjectorConnectionError), new object[] { sender, args });
        }

        private void ProjectorManager_StatusReceived(object sender, ProjectorStatusEventArgs args)
        {
            // Status events skip the entry log that the other handlers write, and go straight to
            // ThreadSafeCallback.
            this.ThreadSafeCallback(new OnProjectorStatusReceivedCallback(OnProjectorStatusReceived), new object[] { sender, args });

        }

        private void ProjectorManager_StatusChanged(object sender, ProjectorStatusEventArgs args)
        {
            log.Debug("ProjectorManager_StatusChanged");
            this.ThreadSafeCallback(new OnProjectorStatusChangedCallback(OnProjectorStatusChanged), new object[] { sender, args });

        }

        private void ProjectorManager_DiagnosticsReceived(object sender, ProjectorDiagnosticEventArgs args)
        {
            Logger.WriteLine(LoggingCategories.MAINAPPLICATION, LoggingLevels.Enter, "MainForm::ProjectorManager_DiagnosticsReceived");

            this.ThreadSafeCallback(new OnProjectorDiagnosticsReceivedCallback(OnProjectorDiagnosticsReceived), new object[] { sender, args });
        }

        private void ProjectorManager_UdpConnectionError(object sender, EventArgs args)
        {
            Logger.WriteLine(LoggingCategories.MAINAPPLICATION, LoggingLevels.Enter, "MainForm::ProjectorManager_UdpConnectionError");

            this.ThreadSafeCallback(new OnProjectorUdpConnectionErrorCallback(OnUdpConnectionError), new object[] { sender, args });
        }

        private void ProjectorManager_LaunchMask(object sender, LaunchMaskEventArgs e)
        {
            Logger.WriteLine(LoggingCategories.MAINAPPLICATION, LoggingLevels.Enter, "MainForm::ProjectorManager_LaunchMask");

            // Unlike the other manager handlers, this one calls BlankingMaskManager directly with
            // the event's projector and does not go through ThreadSafeCallback.
            BlankingMaskManager.LaunchDpMask(e.Projector);
        }

        #endregion

        #region Event handlers invocation

        internal void OnProjectorCommandSent(object sender, ProjectorDataEventArgs args)
        {
            // Drops the event once the form is closing, disposing or disposed. Otherwise the
            // command goes to the on-screen log and the command and response go to the log files.
            if (!this._appClosing && !this.Disposing && !this.IsDisposed)
            {
                Logger.WriteLine(LoggingCategories.MAINAPPLICATION, LoggingLevels.Enter, "MainForm::OnProjectorCommandSent");

                projectorLogView.LogMessage(args);
                LogManager.LogCommand(args.Command);
                LogManager.LogResponse(args.Response);
            }
        }

        internal void OnLongRunningTask(object sender, LongRunningTaskEventArgs args)
        {
            if (!this._appClosing && !this.Disposing && !this.IsDisposed)
            {
                Logger.WriteLine(LoggingCategories.MAINAPPLICATION, LoggingLevels.Enter, "MainForm::OnLongRunningTask");
                DataPacket dataPacket = new DataPacket();
                dataPacket.Message = args.Message;

                projectorLogView.LogLongRunningTask(args);
                LogManager.LogLongRunningTask(args);
                // Only the exact text "Completed" ends the task's lock. The lock is cleared on the
                // discovery view's selected element: the interval goes to 0, Locked goes false,
                // and a status-changed event lets listeners see the element unlocked. Any other
                // message is only logged.
                if (args.Message.Equals("Completed"))
                {
                    this.projectorDiscoveryView.SelectedView.LockInterval = 0;
                    this.projectorDiscoveryView.SelectedView.Locked = false;

                    this.projectorDiscoveryView.SelectedView.RaiseStatusChangedEvent();
                }
            }
        }

        internal void OnProjectorConnectionError(object sender, ProjectorErrorEventArgs args)
        {
            if (!this._appClosing && !this.Disposing && !this.IsDisposed)
            {
                Logger.WriteLine(LoggingCategories.MAINAPPLICATION, LoggingLevels.Enter, "MainForm::OnProjectorConnectionError");

                projectorLogView.LogError(args);
                LogManager.LogError(args);

                // The label is rewritten only when the code differs from the one last shown. The
                // codes A, A, B therefore update it twice, while all three errors are still
                // logged.
                if (args.ErrorCode != this._lastErrorCode)
                {
                    this.statusLabelError.Visible = true;
                    this.statusLabelError.Text = args.ErrorCode;
                    this._lastErrorCode = args.ErrorCode;
                }
            }
        }

        internal void OnProjectorDiagnosticsReceived(object sender, ProjectorDiagnosticEventArgs args)
        {
            if (!this._appClosing && !this.Disposing && !this.IsDisposed)
            {
                Logger.WriteLine(LoggingCategories.MAINAPPLICATION, LoggingLevels.Enter, "MainForm::OnProjectorDiagnosticsReceived");

                // Debug diagnostics are logged as received. For the others the firewall is checked
                // on every message, and a failing check puts "FIREWALL PROBLEM :: " in front of
                // args.Msg. That changed text is what both the log view and the log file record.
                if (args.Debug)
                {
                    projectorLogView.LogDiagnostic(args);
                    LogManager.LogStatus(args);
                }
                else
                {
                    if (FirewallManager.IsFirewallOk())
                    {
                        projectorLogView.LogDiagnostic(args);
                        LogManager.LogStatus(args);
                    }
                    else
                    {
                        args.Msg = "FIREWALL PROBLEM :: " + args.Msg;
                        projectorLogView.LogDiagnostic(args);
                        LogManager.LogStatus(args);
                    }
                }
            }
        }

        internal void OnProjectorStatusReceived(object sender, ProjectorStatusEventArgs args)
        {
            ProjectorViewElement viewElement;

            // Ignores null events and events that carry no projector, before any connection
            // attempt or view lookup.
            if (args == null || args.Projector == null)
                return;

            // A connection is attempted on every status message, before the view lookup, so
            // repeated status from one projector calls ProjectorConnect each time.
            ProjectorConnect(args.Projector);
            // Views are keyed by MAC. A missing view is created. A placeholder view without a
            // projector gets this projector, a task view and a status-changed event. A view that
            // already has a projector is left alone here.
            viewElement = projectorDiscoveryView.FindView(args.Projector.MAC);
            if (viewElement == null)
            {
                log.Debug("OnProjectorStatus-Received CreateViewElement");
                CreateViewElement(args.Projector);
            }
            else
            {
                if (viewElement.Projector == null)
                {
                    log.Debug("OnProjectorStatus-Received CreateTaskView RaiseStatusChangedEvent");
                    viewElement.Projector = args.Projector;
                    projectorTaskView.CreateTaskView(viewElement);
                    viewElement.RaiseStatusChangedEvent();

                }
            }
        }

        void ProjectorConnect(DRATEREX.Projector.Projector projector)
        {
            // Projectors with no discovery information or an empty IP address are skipped before
            // any protocol is chosen.
            if(projector == null || projector.Information == null || projector.Information.IpAddress == string.Empty )
            {
                log.Debug("ProjectorConnect - invalid project or discovery info or project IP");
                return;
            }

            log.Debug("ProjectorConnect - " + projector.ModelType);


            if ( !projector.IsVirtualProjector)
            {
                // A real projector uses TCP when the NetworkProtocol setting is exactly "TCP",
                // when the model is X4K25, or when discovery reported TOLink. Otherwise it uses
                // UDP. The comparison is case-sensitive, so a setting of "tcp" falls through to
                // UDP unless one of the other two conditions holds.
                if ((Properties.Settings.Default.NetworkProtocol == "TCP") ||
                    (projector.ModelType == ModelType.X4K25) ||
                    (projector.Information.ProtocolType == ProjectorInformation.DiscoveryProtocolType.TOLink))
                {
                    // if we only have static ip's and the IP's are not in 
                    // the same range as the control (NetworkTools.IsInSameSubnet returns false) 
                    // then the user should see an error 
                    if( !NetworkTools.IsInSameSubnet(IPAddress.Parse(projector.Information.IpAddress),
                        projector.Information.NicIPAddress, projector.Information.NicIPSubnet) )
                    {
                        string msg = string.Format("Unable to connect to projector {0}-{1}, " +
                            "projector is not reachable over TCP/IP protocol.", projector.ModelType, projector.SerialNo);
                        ShowMessageBox(msg, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    else
                        projector.Connect(ConnectionType.TCP);
                }
                else
                {
                    projector.Connect(ConnectionType.UDP);
                }
            }
            else
            {

                // for the virtual projectors, we'll use the default configuration
                if (Properties.Settings.Default.VirtualProtocol == "UDP")
                    projector.Connect(ConnectionType.UDP);
                else
                    projector.Connect(ConnectionType.TCP);
            }
        }

        internal void OnProjectorStatusChanged(object sender, ProjectorStatusEventArgs args)
        {
            ProjectorViewElement viewElement;

            // Uses the same MAC lookup as the status-received path. A view that already holds a
            // projector still raises its status-changed event, so listeners pick up the new state.
            viewElement = this.projectorDiscoveryView.FindView(args.Projector.MAC);
            if (viewElement == null)
            {
                CreateViewElement(args.Projector);
            }
            else
            {
                if (viewElement.Projector == null)
                {
                    viewElement.Projector = args.Projector;
                    projectorTaskView.CreateTaskView(viewElement);
                    viewElement.RaiseStatusChangedEvent();
                }
                else
                {
                    // A projector that has gone away is disconnected, so it can be removed; one that is back is reconnected.
                    if (!args.Projector.Information.Status.IsActive) args.Projector.Close(); else if (!args.Projector.IsConnected) ProjectorConnect(args.Projector);
                    viewElement.RaiseStatusChangedEvent();
                }
            }
        }

        internal void OnUdpConnectionError(object sender, EventArgs e)
        {
            Logger.WriteLine(LoggingCategories.MAINAPPLICATION, LoggingLevels.Enter, "MainForm::OnUdpConnectionError");

            // The message box has no owner window, so it is not tied to this form. It tells the
            // user to close the other program and restart.
            MessageBox.Show("There is another application using the UDP communications port. Please close the other application " +
            "and then restart Projector Controller.", "Projector Controller Error");
        }

        #endregion

        #region Helper methods

        private void ProjectorViews_Paste(object sender, EventArgs e)
        {
            // Forwards to the ribbon paste handler, so both entry points share one implementation
            // and follow the same tab rules.
            this.btnClipPaste_Activate(sender, e);
        }

        private void btnClipPaste_Activate(object sender, System.EventArgs e)
        {
            Logger.WriteLine(LoggingCategories.MAINAPPLICATION, LoggingLevels.Enter, "MainForm::btnClipPaste_Activate");

            // Paste goes to whichever tab is selected. On the Projectors tab, or before any copy
            // or cut, nothing happens.
            if (_clipBoardViews != null)
            {
                if (tabControlMain.SelectedTab == tabPageGroups)
                {
                    for (int i = 0; i < _clipBoardViews.Count; ++i)
                    {
                        // Group and MLS group pastes skip CinemaWarp projectors. The warp layout
                        // paste below accepts only projectors that implement IWarpProjector. One
                        // clipboard can therefore add different subsets to different tabs.
                        if (_clipBoardViews[i].Projector.ModelType != ModelType.CinemaWarp)
                        {
                            _clipBoardViews[i].CanCut = true;    // Allow cut towards another goup.
                            // The views go into the group view of the group tab selected inside
                            // projectorGroupView, not into every group.
                            projectorGroupView.SelectedTab.GroupView.CreateView(_clipBoardViews[i], false);
                        }
                    }
                }
                else if (tabControlMain.SelectedTab == tabPageMLSGroup)
                {
                    for (int i = 0; i < _clipBoardViews.Count; ++i)
                    {
                        if (_clipBoardViews[i].Projector.ModelType != ModelType.CinemaWarp)
                        {
                            _clipBoardViews[i].CanCut = true;    // Allow cut towards another goup.
                            projectorMLSGroupView.SelectedTab.GroupView.CreateView(_clipBoardViews[i], false);
                        }
                    }

                    // Only the MLS tab starts a group task after the views are added. Regular
                    // groups and the warp layout get no such call.
                    projectorMLSGroupView.StartGroupTask();
                }
                else if (tabControlMain.SelectedTab == tabPageWarpLayout)
                {
                    for (int i = 0; i < _clipBoardViews.Count; ++i)
                    {
                        if (_clipBoardViews[i].Projector is IWarpProjector)
                        {
                            _clipBoardViews[i].CanCut = true;    // Allow cut towards another goup.
                            projectorWarpView.CreateView(_clipBoardViews[i]);
                        }
                    }
                }
            }
        }

        private void ProjectorViews_Cut(object sender, EventArgs e)
        {
            this.btnClipCut_Activate(sender, e);
        }

        private void btnClipCut_Activate(object sender, EventArgs e)
        {
            Logger.WriteLine(LoggingCategories.MAINAPPLICATION, LoggingLevels.Enter, "MainForm::btnClipCut_Activate");

            // Cut moves the selected views of the current group or the warp layout into the
            // clipboard and removes them from that place. On any other tab the clipboard and the
            // views stay as they were.
            if (tabControlMain.SelectedTab == tabPageGroups)
            {
                _clipBoardViews = projectorGroupView.SelectedTab.GroupView.GetSelectedViews();

                for (int i = 0; i < _clipBoardViews.Count; ++i)
                {
                    // Each view returned by GetSelectedViews is removed from the selected group's
                    // view, in the order the list holds them.
                    projectorGroupView.SelectedTab.GroupView.RemoveView(_clipBoardViews[i]);
                }
            }
            else if (tabControlMain.SelectedTab == tabPageWarpLayout)
            {
                _clipBoardViews = projectorWarpView.GetSelectedViews();

                for (int i = 0; i < _clipBoardViews.Count; ++i)
                {
                    projectorWarpView.RemoveView(_clipBoardViews[i]);
                }
            }
        }

        private void ProjectorViews_Copy(object sender, EventArgs e)
        {
            this.btnClipCopy_Activate(sender, e);
        }

        private void btnClipCopy_Activate(object sender, System.EventArgs e)
        {
            Logger.WriteLine(LoggingCategories.MAINAPPLICATION, LoggingLevels.Enter, "MainForm::btnClipCopy_Activate");

            // Copy replaces the clipboard with the selection from the Projectors, Groups or Warp
            // Layout tab and leaves the source untouched. The MLS group tab matches none of these
            // branches, so copying there keeps whatever the clipboard already held.
            if (tabControlMain.SelectedTab == tabPageProjectors)
            {
                _clipBoardViews = projectorDiscoveryView.GetSelectedViews();
            }
            else if (tabControlMain.SelectedTab == tabPageGroups)
            {
                _clipBoardViews = projectorGroupView.SelectedTab.GroupView.GetSelectedViews();
            }
            else if (tabControlMain.SelectedTab == tabPageWarpLayout)
            {
                _clipBoardViews = projectorWarpView.GetSelectedViews();
            }
        }

        #endregion
    }
}
