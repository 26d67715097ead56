/*
 * Holds the main window's setup and the handlers for its ribbon buttons and menus.
 * InitializeSettings prepares the stored settings, and InitializeForm then wires the projector
 * views, builds the serial-port menu, restores recent documents and applies the saved theme
 * through LoadApplicationTheme. InitializeVirtualProjectorMenu fills per-model-group submenus from
 * the loaded plug-in list, and each entry routes to one shared activation handler. The button
 * handlers open the settings dialog, the DHCP help and diagnostics windows (one instance each,
 * guarded by lock flags), and the processor details dialog, or clear pending projector commands.
 * ThreadSafeCallback lets other threads run delegates on the window's UI thread.
 */
namespace DRATEREX.Application.Forms
{
    using DRATEREX.Application.Controls;
    using DRATEREX.Application.Properties;
    using DRATEREX.Projector;
    using DRATEREX.Projector.Logging;
    using DRATEREX.Projector.PlugIn;
    using DRATEREX.Tools;
    using DRATEREX.Tools.GUI;
    using Divelements.SandRibbon;
    using Divelements.SandRibbon.Rendering;
    using log4net;
    using log4net.Appender;
    using log4net.Layout;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.IO;
    using System.IO.Ports;
    using System.Windows.Forms;
    using Menu = Divelements.SandRibbon.Menu;
    using MenuItem = Divelements.SandRibbon.MenuItem;

    public partial class MainForm : RibbonForm
    {
        #region Public Methods

        /// <summary>
        /// Loads the application theme.
        /// </summary>
        /// <param name="style">The theme.</param>
        /// <param name="force">if set to <c>true</c> [force].</param>
        internal void LoadApplicationTheme(AppThemeStyle style, bool force = false)
        {
            // Logger is the program's own category-based trace log, separate from the log4net
            // logger used by ShowMessageBox.
            Logger.WriteLine(LoggingCategories.GUI, LoggingLevels.Standard, "MainForm::LoadApplicationTheme");

            // While the internal-release flag is set, the theme is locked and only a forced call
            // can change it; such a call then still reaches RefreshView below.
            if (_isInternalRelease && !force)
            {
                return;
            }

            // Each case pairs a ribbon colour scheme with a style file loaded by visualStyler1 by
            // relative file name. A style value that matches no case changes nothing here but
            // still refreshes the discovery view.
            switch (style)
            {
                case AppThemeStyle.Office2007Blue:
                    ribbonManager.Renderer.ColorScheme = Office2007ColorScheme.Blue;
                    visualStyler1.LoadVisualStyle(@"Office2007 (Blue).vssf");
                    break;

                case AppThemeStyle.Office2007Black:
                    ribbonManager.Renderer.ColorScheme = Office2007ColorScheme.Black;
                    visualStyler1.LoadVisualStyle(@"Office2007 (Black).vssf");
                    break;

                case AppThemeStyle.Office2007Silver:
                    ribbonManager.Renderer.ColorScheme = Office2007ColorScheme.Silver;
                    visualStyler1.LoadVisualStyle(@"Office2007 (Silver).vssf");
                    break;

                case AppThemeStyle.ProfessionalWhite:
                    ribbonManager.Renderer.ColorScheme = Office2007ColorScheme.Professional;
                    visualStyler1.LoadVisualStyle(@"Professional (White).vssf");
                    break;

                case AppThemeStyle.ProfessionalBlack:
                    ribbonManager.Renderer.ColorScheme = Office2007ColorScheme.Professional;
                    visualStyler1.LoadVisualStyle(@"Professional (Black).vssf");
                    break;

                case AppThemeStyle.XPRoyaleZune:
                    ribbonManager.Renderer.ColorScheme = Office2007ColorScheme.Professional;
                    visualStyler1.LoadVisualStyle(@"XP Royale (Zune).vssf");
                    break;

                case AppThemeStyle.InternalGreen:
                    ribbonManager.Renderer.ColorScheme = Office2007ColorScheme.Professional;
                    visualStyler1.LoadVisualStyle(@"Cel Shaded (cell).vssf");
                    break;
            }

            // Repaints the discovery view after the new colours and style have been applied.
            projectorDiscoveryView.RefreshView();
        }

        #endregion Public Methods

        #region Internal Methods

        /// <summary>
        /// Initializes the settings.
        /// </summary>
        internal void InitializeSettings()
        {
            // UpgradeOnce is itself a stored setting, so this block runs at most once per settings
            // store: it carries over earlier stored values, then resets the mail fields, log view,
            // start-up size and theme.
            if (Settings.Default.UpgradeOnce)
            {
                // Upgrade on the settings class copies values kept by an earlier install. Save and
                // Reload make those values current before the overrides below are applied.
                Settings.Default.Upgrade();
                Settings.Default.Save();
                Settings.Default.Reload();

                Settings.Default.UpgradeOnce = false;
                Settings.Default.SmtpEmail = string.Empty;
                Settings.Default.SmtpPassword = string.Empty;
                Settings.Default.SmtpServer = string.Empty;
                Settings.Default.RecipientEmail = string.Empty;
                Settings.Default.DefaultTheme = AppThemeStyle.Office2007Silver;
                Settings.Default.ShowLogView = true;
                Settings.Default.StartMaximized = false;
                Settings.Default.DefaultTheme = AppThemeStyle.Office2007Silver;
                // The second Save persists the overrides, including UpgradeOnce = false, so later
                // starts skip this block.
                Settings.Default.Save();
                Settings.Default.Reload();
            }
        }

        /// <summary>
        /// Initializes the form.
        /// </summary>
        internal void InitializeForm()
        {
            string version = GUIHelper.VersionFormat(Application.ProductVersion);

            Text = string.Format("Projector Controller {0}", version);

            // The Idle handler runs each time the UI message queue empties. It is attached once
            // here, so calling InitializeForm again would attach it a second time.
            Application.Idle += new EventHandler(Application_Idle);

            applicationMenu.LoadDocument += new DocumentInformationEventHandler(applicationMenu_LoadDocument);
            // The setting is in minutes and the timer takes milliseconds. For example, a stored 5
            // gives 5 × 60000 = 300000 ms.
            timerEmailAlerts.Interval = Settings.Default.EmailAlertInterval * 60000;
            projectorDiscoveryView.SelectedViewChanged += new EventHandler(ProjectorDiscoveryView_SelectedViewChanged);
            projectorDiscoveryView.SelectedViewDelete += new EventHandler(ProjectorDiscoveryView_SelectedViewDelete);
            projectorDiscoveryView.SelectedViewRemove += new EventHandler(ProjectorDiscoveryView_SelectedViewRemove);
            projectorGroupView.SelectedGroupChanged += new EventHandler(ProjectorGroupView_SelectedGroupChanged);
            projectorGroupView.SelectedViewChanged += new EventHandler(ProjectorGroupView_SelectedViewChanged);
            projectorMLSGroupView.SelectedGroupChanged += new EventHandler(ProjectorGroupView_SelectedMLSGroupChanged);
            projectorMLSGroupView.SelectedViewChanged += new EventHandler(ProjectorGroupView_SelectedMLSViewChanged);
            // The discovery, group and warp views share one set of cut, copy and paste handlers,
            // which tell the source apart by the sender argument.
            projectorDiscoveryView.Cut += new EventHandler(ProjectorViews_Cut);
            projectorDiscoveryView.Copy += new EventHandler(ProjectorViews_Copy);
            projectorDiscoveryView.Paste += new EventHandler(ProjectorViews_Paste);
            projectorDiscoveryView.AddToGroup += new EventHandler(ProjectorDiscoveryView_AddToGroup);
            projectorDiscoveryView.AddToMLSGroup += new EventHandler(ProjectorDiscoveryView_AddToMLSGroup);
            projectorDiscoveryView.AddToWarp += new EventHandler(ProjectorDiscoveryView_AddToWarp);
            projectorGroupView.Cut += new EventHandler(ProjectorViews_Cut);
            projectorGroupView.Copy += new EventHandler(ProjectorViews_Copy);
            projectorGroupView.Paste += new EventHandler(ProjectorViews_Paste);
            projectorWarpView.Cut += new EventHandler(ProjectorViews_Cut);
            projectorWarpView.Copy += new EventHandler(ProjectorViews_Copy);
            projectorWarpView.Paste += new EventHandler(ProjectorViews_Paste);

            // With no serial ports present, the connect button is disabled; the menu below is
            // still built but stays empty.
            if (SerialPort.GetPortNames().Length == 0)
            {
                btnConnectSerial.Enabled = false;
            }
            else
            {
                btnConnectSerial.Enabled = true;
            }

            string[] ports = SerialPort.GetPortNames();

            foreach (string port in ports)
            {
                // Each port menu item carries its port name in Tag, so the single
                // MenuComPorts_Activate handler can tell which port was chosen.
                MenuItem item = new MenuItem(port);

                item.Tag = port;
                item.Activate += new EventHandler(MenuComPorts_Activate);
                menuComPorts.Items.Add(item);
            }

            // The virtual-projector button is enabled only when the simulator executable exists at
            // a fixed path under the Program Files folder. The check runs once at start-up.
            btnCreateVirtual.Enabled = File.Exists(System.Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + @"\Northwind Displays\Projector Controller\DRATEREX.Virtual.Projector.exe");

            // CreateGroupTab(null) leaves each group view with a selected group, and the task view
            // then builds a task page for that group. Only the ordinary group view's selection
            // becomes the task view's SelectedGroup.
            projectorGroupView.CreateGroupTab(null);
            projectorTaskView.CreateGroupTaskView(projectorGroupView.SelectedGroup);
            projectorTaskView.SelectedGroup = projectorGroupView.SelectedGroup;
            projectorMLSGroupView.CreateGroupTab(null);
            projectorTaskView.CreateGroupTaskView(projectorMLSGroupView.SelectedGroup);

            ApplicationText = "Workspace";

            string document = Settings.Default.RecentDocuments;

            // The recent-documents list is restored only when a non-empty saved state string
            // exists, so a first run starts with an empty list.
            if (document != null && document.Length > 0)
            {
                applicationMenu.RecentDocuments.SetState(document);
            }

            // The stored theme is an integer cast straight to AppThemeStyle; the settings block
            // above stores 3. The value is kept in _currentTheme so the options handler can tell
            // whether it changed.
            _currentTheme = (AppThemeStyle)Settings.Default.DefaultTheme;
            LoadApplicationTheme(_currentTheme);

            // The log view is visible unless the ShowLogView setting turns it off.
            if (!Settings.Default.ShowLogView)
            {
                projectorLogView.Visible = false;
            }

            EnableUI(false);
        }

        /// <summary>
        /// Initializes the virtual projector menu.
        /// </summary>
        internal void InitializeVirtualProjectorMenu()
        {
            // One submenu per model group is filled from the plug-in list and then attached under
            // its ribbon item.
            Menu evisionMenu = new Menu();
            Menu highliteMenu = new Menu();
            Menu insightMenu = new Menu();
            Menu lightningMenu = new Menu();
            Menu mercuryMenu = new Menu();
            Menu mvisionMenu = new Menu();
            Menu titanMenu = new Menu();
            Menu genericMenu = new Menu();

            foreach (var kvp in ProjectorLoader.ProjectorList)
            {
                PlugInInformation info = kvp.Value;

                // Unsupported plug-ins are skipped, and Fake-group entries are dropped. The
                // continue statements move to the next plug-in, so a group with no case simply
                // adds no item.
                if (info.Supported)
                {
                    switch (info.ModelGroup)
                    {
                        case ModelGroup.Fake:
                            continue;

                        case ModelGroup.EVision:
                            evisionMenu.Items.Add(CreateItem(info));
                            continue;

                        case ModelGroup.HIGHlite:
                            highliteMenu.Items.Add(CreateItem(info));
                            continue;

                        case ModelGroup.Insight:
                            insightMenu.Items.Add(CreateItem(info));
                            continue;

                        case ModelGroup.Lightning:
                            lightningMenu.Items.Add(CreateItem(info));
                            continue;

                        case ModelGroup.Mercury:
                            mercuryMenu.Items.Add(CreateItem(info));
                            continue;

                        case ModelGroup.MVision:
                            mvisionMenu.Items.Add(CreateItem(info));
                            continue;

                        case ModelGroup.Titan:
                            titanMenu.Items.Add(CreateItem(info));
                            continue;

                        case ModelGroup.Generic:
                            genericMenu.Items.Add(CreateItem(info));
                            continue;

                    }
                }
            }

            menuItemEVision.Items.Add(evisionMenu);
            menuItemHIGHlite.Items.Add(highliteMenu);
            menuItemInsight.Items.Add(insightMenu);
            menuItemLightning.Items.Add(lightningMenu);
            menuItemMercury.Items.Add(mercuryMenu);
            menuItemMVision.Items.Add(mvisionMenu);
            menuItemTitan.Items.Add(titanMenu);
        }

        #endregion Internal Methods

        #region Private Methods

        /// <summary>
        /// Creates the item.
        /// </summary>
        /// <param name="info">The information.</param>
        /// <returns></returns>
        private MenuItem CreateItem(PlugInInformation info)
        {
            // Tag holds the plug-in's ModelType, so the shared menuItemVirtualProjector_Activate
            // handler knows which model to start.
            MenuItem item = new MenuItem();
            item.Tag = info.ModelType;
            item.Text = info.Name;
            item.Activate += new EventHandler(menuItemVirtualProjector_Activate);

            return item;
        }

        /// <summary>
        /// Checks the internal release.
        /// </summary>
        private void CheckInternalRelease()
        {
            _isInternalRelease = false;

            if (_isInternalRelease)
            {
                timerNagBox.Enabled = true;
                LoadApplicationTheme(AppThemeStyle.InternalGreen, true);
                WarpManager.SetInternalFlag(_isInternalRelease);
                BlankingMaskManager.SetInternalFlag(_isInternalRelease);
                DRATEREX.Application.LogManager.SetInternalFlag(_isInternalRelease);
            }
        }

        /// <summary>
        /// Handles the Activate event of the buttonApplicationOptions control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void buttonApplicationOptions_Activate(object sender, EventArgs e)
        {
            Logger.WriteLine(LoggingCategories.GUI, LoggingLevels.Standard, "MainForm::buttonApplicationOptions_Activate");

            // The settings dialog writes straight to Settings.Default, so the values read below
            // after OK are the ones just saved. Cancel leaves the theme and timer unchanged.
            using (AppSettingsForm form = new AppSettingsForm())
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    AppThemeStyle theme = (AppThemeStyle)Settings.Default.DefaultTheme;

                    // The theme is reloaded only when it actually changed, which avoids reloading
                    // the style file and refreshing the view on every OK.
                    if (_currentTheme != theme)
                    {
                        _currentTheme = theme;
                        LoadApplicationTheme(theme);
                    }

                    // The timer is stopped and restarted so that the new interval applies from now
                    // on, rather than continuing the old countdown.
                    timerEmailAlerts.Stop();
                    timerEmailAlerts.Interval = Settings.Default.EmailAlertInterval * 60000;
                    timerEmailAlerts.Start();
                }
            }
        }

        /// <summary>
        /// Handles the Activate event of the buttonDhcpWizard control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void buttonDhcpWizard_Activate(object sender, EventArgs e)
        {
            Logger.WriteLine(LoggingCategories.GUI, LoggingLevels.Standard, "MainForm::buttonDhcpWizard_Activate");

            // The DHCP help window is modeless. The flag allows only one instance at a time and is
            // cleared by its FormClosed handler. Setting the flag after Show is sufficient because
            // the form cannot close before this handler returns on the UI thread.
            if (!_isDhcpWizardLocked)
            {
                DhcpHelpForm form = new DhcpHelpForm();
                form.FormClosed += new FormClosedEventHandler((s, args) => { _isDhcpWizardLocked = false; });
                form.Show();
                _isDhcpWizardLocked = true;
            }
        }

        /// <summary>
        /// Handles the Activate event of the btnProjCPUInfo control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void btnProjCPUInfo_Activate(object sender, EventArgs e)
        {
            Logger.WriteLine(LoggingCategories.GUI, LoggingLevels.Standard, "MainForm::btnProjCPUInfo_Activate");
            // The dialog is modal and disposed on return. It shows the projector selected in the
            // discovery view, not in the group views.
            using (ProcessorInfoForm form = new ProcessorInfoForm())
            {
                form.SelectedProjector = projectorDiscoveryView.SelectedView.Projector;
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Handles the Activate event of the buttonDiagnostics control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void buttonDiagnostics_Activate(object sender, EventArgs e)
        {
            Logger.WriteLine(LoggingCategories.GUI, LoggingLevels.Standard, "MainForm::buttonDiagnostics_Activate");

            // Diagnostics uses the same single-instance pattern as the DHCP help: a modeless
            // window whose FormClosed handler releases the lock flag.
            if (!_isDiagnosticsLocked)
            {
                DiagnosticsForm form = new DiagnosticsForm();
                form.FormClosed += new FormClosedEventHandler((s, args) => { _isDiagnosticsLocked = false; });
                form.Show();
                _isDiagnosticsLocked = true;
            }
        }

        private void btnClearComms_Activate(object sender, EventArgs e)
        {
            Logger.WriteLine(LoggingCategories.GUI, LoggingLevels.Standard, "MainForm::btnClearComms_Activate");
            // Clears the commands queued for all projectors, then disables the button with force.
            // Forcing also blocks later non-forced attempts to enable it.
            ProjectorManager.ClearProjectorQueues();
            SetClearCommsButtonEnabled(false, true);
        }

        /// <summary>
        /// _allowEnable gates non-forced calls. A forced disable sets it false, so later
        /// SetClearCommsButtonEnabled(true) calls without force change nothing. A non-forced
        /// disable sets it true again. Example: after btnClearComms_Activate, calling (true) leaves
        /// the button off, calling (false) keeps it off and allows enabling, and then calling
        /// (true) turns it on.
        /// </summary>
        private void SetClearCommsButtonEnabled(bool enabled, bool force = false)
        {
            if (force || _allowEnable)
                btnClearComms.Enabled = enabled;
            // A forced enable leaves _allowEnable unchanged, as does any non-forced enable.
            if (!enabled && force)
            {
                _allowEnable = false;
            }
            else if (!enabled)
            {
                _allowEnable = true;
            }
        }

        #endregion Private Methods
        
        /// <summary>
        /// Shows the MessageBox and log message
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="buttons"></param>
        /// <param name="icon"></param>
        /// <returns>DialogResult</returns>
        private DialogResult ShowMessageBox(string msg, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            // The log level follows the icon: Warning goes to Warn, Error to Error, and all other
            // icons to Debug. Enum values that share a number with Warning or Error, such as
            // Exclamation or Hand, take the same branch.
            switch (icon)
            {
                case MessageBoxIcon.Warning:
                    log.Warn(msg);
                    break;
                case MessageBoxIcon.Error:
                    log.Error(msg);
                    break;
                default:
                    log.Debug(msg);
                    break;
            } 
            // The caption is the icon's enum name. The dialog is owned by this window, and the
            // button the user clicked is returned to the caller.
            return MessageBox.Show(this, msg, icon.ToString(), buttons, icon); 
        }

        /// <summary>
        /// Perform a cross thread safe callback
        /// </summary>
        /// <param name="callBack">The call back.</param>
        /// <param name="args">The args.</param>
        internal void ThreadSafeCallback(Delegate callBack, object[] args)
        {
            Logger.WriteLine(LoggingCategories.GUI, LoggingLevels.Standard, "MainForm::ThreadSafeCallback");

            // Once the application is closing, or before the window handle exists or after
            // disposal, the callback is dropped without running. Callers get no sign of this.
            if (!_appClosing)
            {
                if (this.IsHandleCreated && !this.IsDisposed && !this.Disposing)
                {
                    try
                    {
                        // Invoke runs the delegate on the UI thread and blocks the calling thread
                        // until it finishes. The args array is passed as the delegate's
                        // parameters.
                        base.Invoke(callBack, args);
                    }
                    catch
                    {
                    }
                }
            }
        }
    }
}
