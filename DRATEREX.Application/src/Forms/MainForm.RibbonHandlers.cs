/*
 * Handles the main window's ribbon buttons and application-menu items. Each handler finds what the
 * operator has selected, usually by checking which page of tabControlMain is showing, and passes
 * it to a view control, a modal dialog or the projector itself. The group, lock and spectral
 * handlers choose between the discovery, group, MLS group and warp views by that page; most
 * projector tools read projectorDiscoveryView.SelectedView or its whole ViewElements list. The
 * connection menu items keep the UDP and TCP check marks in step with the projector's
 * ConnectionType and refresh the status bar after a switch. Workspace open, save and
 * recent-document loading all go through LoadWorkspace or SaveWorkspace, and any exception they
 * throw is shown in a message box.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Divelements.SandRibbon;
using SkinSoft.VisualStyler;
using Microsoft.Win32;

using System.Diagnostics;
using System.Management;
using System.IO;
using System.Net;
using System.Threading;
using System.Runtime.CompilerServices;

using DRATEREX.Application.Interop;
using DRATEREX.Application.Forms;
using DRATEREX.Application.Controls;

using DRATEREX.Tools;
using DRATEREX.Projector;
using DRATEREX.Projector.Logging;
using DRATEREX.Tools.Comms;

using MenuItem = Divelements.SandRibbon.MenuItem;
using Groups = DRATEREX.Projector.Groups;

namespace DRATEREX.Application.Forms
{
    public partial class MainForm : RibbonForm
	{
		// ================================================================
		// Group tab page buttons
		// ================================================================
		#region Groups Events

        #region Group Data Tab buttons
        private void btnGroupAdd_Activate(object sender, EventArgs e)
        {
			// Only the standard group page and the MLS group page create groups; on any other page
			// the button does nothing. The task view is built from whatever SelectedGroup holds
			// once CreateGroupTab has run, so these two calls must stay in this order.
			if (tabControlMain.SelectedTab == tabPageGroups)
			{
				projectorGroupView.CreateGroupTab(null);
                projectorTaskView.CreateGroupTaskView(projectorGroupView.SelectedGroup);
			}
			else if (tabControlMain.SelectedTab == tabPageMLSGroup)
			{
				projectorMLSGroupView.CreateGroupTab(null);
                projectorTaskView.CreateGroupTaskView(projectorMLSGroupView.SelectedGroup);
			}
		}

        private void btnGroupDelete_Activate(object sender, EventArgs e)
        {
			// A group is deleted only on an explicit Yes; No, Cancel or closing the box leaves it
			// in place. With no group selected, no question is asked at both branches.
			if (tabControlMain.SelectedTab == tabPageGroups)
			{
				ProjectorGroupElement group = projectorGroupView.SelectedGroup;
				if (group != null)
				{
					string message = String.Format("Delete selected group ({0}), are you sure ?", group.Name);
					if (DialogResult.Yes == ShowMessageBox(message, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning))
					{
						projectorGroupView.RemoveGroup(group);
					}
				 }
			}
			else if (tabControlMain.SelectedTab == tabPageMLSGroup)
			{
				ProjectorGroupElement group = projectorMLSGroupView.SelectedGroup;
				// The MLS branch also requires a non-null group name before it asks for
				// confirmation.
				if (group != null && group.Name != null)
				{
					string message = String.Format("Delete selected group ({0}), are you sure ?", group.Name);
					if (DialogResult.Yes == ShowMessageBox(message, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning))
					{
						projectorMLSGroupView.RemoveGroup(group);
					}
				}
			}
		}

        private void btnGroupRename_Activate(object sender, EventArgs e)
        {
			log.Debug("btnGroupRename_Activate");
			// Both group pages share one rename path: the group is taken from the view that
			// matches the current page. With any other page showing, or no group selected, group
			// stays null and the editor never opens.
			ProjectorGroupElement group = null;
            if (tabControlMain.SelectedTab == tabPageGroups)
			{
				group = projectorGroupView.SelectedGroup;
			}
			else if (tabControlMain.SelectedTab == tabPageMLSGroup)
			{
				group = projectorMLSGroupView.SelectedGroup;
			}
			if (group == null)
			{
				return;
			}
			// The dialog starts with the current name, and the using block disposes it once it
			// closes.
			using (NameEditorForm nameEditor = new NameEditorForm())
            {
				nameEditor.Caption = "Edit Group Name";
				nameEditor.EditorText = group.Name;
				if (nameEditor.ShowDialog(this) == DialogResult.OK)
                {
					// The name changes only on OK; Cancel throws away whatever was typed.
					group.SetName(nameEditor.EditorText);
                }
            }
		}

        private void btnGroupTasks_Activate(object sender, EventArgs e)
        {
			log.Debug("btnGroupTasks_Activate");
			// Group tasks are shown only when the view for the current page has a selected group
			// tab; both branches end in the same SelectGroupTasks call.
			if (tabControlMain.SelectedTab == tabPageGroups)
			{
				if (projectorGroupView.SelectedTab != null)
				{
					projectorTaskView.SelectGroupTasks();
				}
			}
			else if (tabControlMain.SelectedTab == tabPageMLSGroup)
			{
				if (projectorMLSGroupView.SelectedTab != null)
				{
                    projectorTaskView.SelectGroupTasks();
				}
			}
		}

        #endregion
        #endregion


        // ================================================================
        // Project tab page buttons
        // ================================================================
        #region Projectors

		private void btnBackupSave_Activate(object sender, EventArgs e)
		{
			Logger.WriteLine(LoggingCategories.Application, LoggingLevels.Event, "MainForm::btnBackupSave_Activate");
			using (SaveBackupForm saveBackupForm = new SaveBackupForm())
			{
				// The backup dialog receives every projector in the discovery view, not just the
				// selected one.
				saveBackupForm.SelectedProjectors = projectorDiscoveryView.ViewElements.ToArray();
				saveBackupForm.ShowDialog();
			}
		}

		private void btnBackupRestore_Activate(object sender, EventArgs e)
		{
			Logger.WriteLine(LoggingCategories.Application, LoggingLevels.Event, "MainForm::btnBackupRestore_Activate");
			using (RestoreBackupForm restoreBackupForm = new RestoreBackupForm())
			{
				// Restore gets the same full list of discovered projectors as backup.
				restoreBackupForm.SelectedProjectors = projectorDiscoveryView.ViewElements.ToArray();
				restoreBackupForm.ShowDialog();
			}
		}

		private void btnProjChangeIP_Activate(object sender, EventArgs e)
		{
			using (ChangeIPForm changeIpForm = new ChangeIPForm())
			{
				// The dialog works on the projector behind the discovery view's selected element,
				// whichever page is showing.
				changeIpForm.SelectedProjector = projectorDiscoveryView.SelectedView.Projector;
				if (changeIpForm.ShowDialog() == DialogResult.OK)
				{
					// The status bar is refreshed only after OK, and it reads the address back
					// from the projector so it shows what the dialog applied. Invoke runs the
					// update on the form's UI thread.
					Invoke(new MethodInvoker(delegate {
						// The "####" custom format prints the port with no leading zeros, so 7000
						// gives "7000", while a port of 0 prints as an empty string after the
						// colon.
						statusLabelIP.Text = string.Format("{0}:{1}", projectorDiscoveryView.SelectedView.Projector.LanIP, projectorDiscoveryView.SelectedView.PortNo.ToString("####"));
                    }));
				}
			}
		}

		private void btnRemoveProj_Click(object sender, EventArgs e)
		{
			log.Debug("Main panel click DeleteViewElement");
			// DeleteViewElement does the actual removal.
			DeleteViewElement();
		}

		private void btnIdentifyProj_Click(object sender, EventArgs e)
		{
			Logger.WriteLine(LoggingCategories.Application, LoggingLevels.Event, "MainForm::btnIdentifyProj_Click");

			// Shutter all *other* projectors...
			foreach (ProjectorViewElement ele in projectorDiscoveryView.ViewElements)
			{
				// Identification works by contrast: every connected projector except the selected
				// one is shuttered, and the selected one is unshuttered and shows a test pattern.
				// Disconnected projectors are skipped entirely.
				if (ele.IsProjectorConnected)
				{
					if (ele != projectorDiscoveryView.SelectedView)
					{
						ele.Shutter = true;
					}
					else if (ele.Projector.IsGenericProjector)
					{
						// Only a generic selected projector is unshuttered and sent pattern
						// commands; a non-generic selected projector keeps its current shutter
						// state. The pattern is enabled before a pattern is selected, and both
						// commands go out through BeginSendCommand.
						ele.BusyText = "Identifying projector...";
						ele.Shutter = false;
                        ele.Projector.BeginSendCommand(ProjectorCommand.TestPatternEnable, 8);
                 		ele.Projector.BeginSendCommand(ProjectorCommand.TestPatternSelect, 6);
					}
				}
			}
		}

		private void btnProjLock_Activate(object sender, EventArgs e)
		{
			Logger.WriteLine(LoggingCategories.Application, LoggingLevels.Event, "MainForm::btnProjLock_Activate");

			// Get the currently selected ViewElements...
			List<ProjectorViewElement> Elements = new List<ProjectorViewElement>();
			// The selection comes from the view on the current page: discovery, group or warp
			// layout. These three are the only pages checked.
			if (tabControlMain.SelectedTab == tabPageProjectors)
			{
				Elements = projectorDiscoveryView.GetSelectedViews();
			}
			else if (tabControlMain.SelectedTab == tabPageGroups)
			{
				Elements = projectorGroupView.SelectedTab.GroupView.GetSelectedViews();
			}
			else if (tabControlMain.SelectedTab == tabPageWarpLayout)
			{
				Elements = projectorWarpView.GetSelectedViews();
			}

			// Lock selected projectors...
			foreach (ProjectorViewElement element in Elements)
			{
				// Each selected element is locked through UILocked; btnProjUnlock_Activate uses
				// the same selection path and sets it back to false.
				element.UILocked = true;
			}
		}

		private void btnProjUnlock_Activate(object sender, EventArgs e)
		{
			Logger.WriteLine(LoggingCategories.Application, LoggingLevels.Event, "MainForm::btnProjUnlock_Activate");

			// Get the currently selected ViewElements...
			List<ProjectorViewElement> Elements = new List<ProjectorViewElement>();
			// Same page-to-view lookup as btnProjLock_Activate, so both buttons act on the same
			// set of elements.
			if (tabControlMain.SelectedTab == tabPageProjectors)
			{
				Elements = projectorDiscoveryView.GetSelectedViews();
			}
			else if (tabControlMain.SelectedTab == tabPageGroups)
			{
				Elements = projectorGroupView.SelectedTab.GroupView.GetSelectedViews();
			}
			else if (tabControlMain.SelectedTab == tabPageWarpLayout)
			{
				Elements = projectorWarpView.GetSelectedViews();
			}

			// Unlock selected projectors...
			foreach (ProjectorViewElement element in Elements)
			{
				element.UILocked = false;
			}
		}

		#endregion


		// ================================================================
		// Log tab page buttons and click events
		// ================================================================
		#region Logging

		private void btnLoggingComms_Activate(object sender, EventArgs e)
		{
			Logger.WriteLine(LoggingCategories.Application, LoggingLevels.Event, "MainForm::btnLoggingComms_Activate");
			// Notepad is started only if the comms log file exists. FlushLogs runs first so
			// buffered entries reach the file before it is shown. A missing file is reported as an
			// empty log.
			if (File.Exists(LogManager.CommsLogPath))
			{
				LogManager.FlushLogs();
				Process.Start("NotePad.exe", LogManager.CommsLogPath);
			}
			else
			{
				MessageBox.Show(String.Format("The communications log is currently empty."), "Log file", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		private void btnLoggingErrors_Activate(object sender, EventArgs e)
		{
			Logger.WriteLine(LoggingCategories.Application, LoggingLevels.Event, "MainForm::btnLoggingErrors_Activate");
			// The error log follows the same exists, flush, open order as the comms log.
			if (File.Exists(LogManager.ErrorLogPath))
			{
				LogManager.FlushLogs();
				Process.Start("NotePad.exe", LogManager.ErrorLogPath);
			}
			else
			{
				MessageBox.Show(String.Format("The communications error log is currently empty."), "Log file", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}

		}

		private void btnLoggingStatus_Activate(object sender, EventArgs e)
		{
			Logger.WriteLine(LoggingCategories.Application, LoggingLevels.Event, "MainForm::btnLoggingStatus_Activate");
			// The status log follows the same exists, flush, open order.
			if (File.Exists(LogManager.StatusLogPath))
			{
				LogManager.FlushLogs();
				Process.Start("NotePad.exe", LogManager.StatusLogPath);
			}
			else
			{
				MessageBox.Show(String.Format("The status log is currently empty."), "Log file", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

        private void btnLoggingFolder_Activate(object sender, EventArgs e)
        {
			Logger.WriteLine(LoggingCategories.Application, LoggingLevels.Event, "MainForm::btnLoggingFolder_Activate");
			// Explorer opens the log folder even if no log files exist yet; flushing first brings
			// any files already there up to date.
			LogManager.FlushLogs();
			Process.Start("Explorer.exe", LogManager.DefaultLogFilePath);
		}

		private void btnLoggingClear_Activate(object sender, EventArgs e)
		{
			Logger.WriteLine(LoggingCategories.Application, LoggingLevels.Event, "MainForm::btnLoggingClear_Activate");
			// Only the log view is cleared here; unlike the open-log buttons, no flush happens
			// first.
			projectorLogView.ClearLogs();
		}

		private void btnViewLog_Click(object sender, EventArgs e)
        {
			Logger.WriteLine(LoggingCategories.Application, LoggingLevels.Event, "MainForm::btnViewLog_Click");
			projectorLogView.Show();
        }

        #endregion


        // ================================================================
        // Tools TAB PAGE
        // ================================================================
        #region Other Applications

        private void btnToolsTargetGamut_Activate(object sender, EventArgs e)
		{
			Logger.WriteLine(LoggingCategories.Application, LoggingLevels.Event, "MainForm::btnToolsTargetGamut_Activate");
			using (GamutToolForm gamut = new GamutToolForm())
			{
				// The gamut tool receives every discovered projector, like backup and restore.
				gamut.SelectedProjectors = projectorDiscoveryView.ViewElements.ToArray();
				gamut.ShowDialog();
			}
		}

		#endregion


		// ================================================================
		// New Projector Controls ribbon TOOLS
		// ================================================================
		#region Projector Tasks Ribbon

		private void btnTasksGamutInfo_Activate(object sender, EventArgs e)
		{
			Logger.WriteLine(LoggingCategories.Application, LoggingLevels.Event, "MainForm::btnTasksGamutInfo_Activate");
			using (GamutEditorForm gamutInfo = new GamutEditorForm())
			{
				// The gamut editor is given the selected view element from the discovery view, not
				// its Projector, whichever page is showing.
				gamutInfo.SelectedProjector = projectorDiscoveryView.SelectedView;
				gamutInfo.ShowDialog();
			}
		}

		private void btnTasksEdgeBlendEditor_Activate(object sender, EventArgs e)
		{
			Logger.WriteLine(LoggingCategories.Application, LoggingLevels.Event, "MainForm::btnTasksEdgeBlendEditor_Activate");
			using (EdgeBlendEditorForm blendEditor = new EdgeBlendEditorForm())
			{
				// The edge-blend editor also takes the discovery view's selected element.
				blendEditor.SelectedProjector = projectorDiscoveryView.SelectedView;
				blendEditor.ShowDialog();
			}
		}

		private void btnTasksSetup_Activate(object sender, EventArgs e)
		{
			Logger.WriteLine(LoggingCategories.Application, LoggingLevels.Event, "MainForm::btnTasksSetup_Activate");
			// Each task button asks projectorTaskView to show one CommandCategory pane; the
			// buttons differ only in the category they pass.
			projectorTaskView.SelectTaskPane(CommandCategory.SetupControl);
		}

		private void btnTasksInfo_Activate(object sender, EventArgs e)
		{
			Logger.WriteLine(LoggingCategories.Application, LoggingLevels.Event, "MainForm::btnTasksInfo_Activate");
			projectorTaskView.SelectTaskPane(CommandCategory.InfoControl);
		}

		private void btnTasksInput_Activate(object sender, EventArgs e)
		{
			Logger.WriteLine(LoggingCategories.Application, LoggingLevels.Event, "MainForm::btnTasksInput_Activate");
			projectorTaskView.SelectTaskPane(CommandCategory.InputControl);
		}

		private void btnTasksLens_Activate(object sender, EventArgs e)
		{
			Logger.WriteLine(LoggingCategories.Application, LoggingLevels.Event, "MainForm::btnTasksLens_Activate");
			projectorTaskView.SelectTaskPane(CommandCategory.LensControl);
		}

		private void btnTasksImage_Activate(object sender, EventArgs e)
		{
			Logger.WriteLine(LoggingCategories.Application, LoggingLevels.Event, "MainForm::btnTasksImage_Activate");
			projectorTaskView.SelectTaskPane(CommandCategory.ImageControl);
		}

		private void btnTasksColor_Activate(object sender, EventArgs e)
		{
			Logger.WriteLine(LoggingCategories.Application, LoggingLevels.Event, "MainForm::btnTasksColor_Activate");
			projectorTaskView.SelectTaskPane(CommandCategory.ColorControl);
		}

		private void btnTasksGeometry_Activate(object sender, EventArgs e)
		{
			Logger.WriteLine(LoggingCategories.Application, LoggingLevels.Event, "MainForm::btnTasksGeometry_Activate");
			projectorTaskView.SelectTaskPane(CommandCategory.GeometryControl);
		}

		private void btnTasksFilters_Activate(object sender, EventArgs e)
		{
			Logger.WriteLine(LoggingCategories.Application, LoggingLevels.Event, "MainForm::btnTasksFilters_Activate");
			projectorTaskView.SelectTaskPane(CommandCategory.ImageFilterControl);
		}

		private void btnTasksLamps_Activate(object sender, EventArgs e)
		{
			Logger.WriteLine(LoggingCategories.Application, LoggingLevels.Event, "MainForm::btnTasksLamps_Activate");
			projectorTaskView.SelectTaskPane(CommandCategory.LampControl);
		}

		private void btnTasks3D_Activate(object sender, EventArgs e)
		{
			Logger.WriteLine(LoggingCategories.Application, LoggingLevels.Event, "MainForm::btnTasks3D_Activate");
			projectorTaskView.SelectTaskPane(CommandCategory.ImageSettings3DControl);
		}

        #endregion


        // ================================================================
        // New Data ribbon TOOLS
        // ================================================================
        #region Data test Ribbon

        private void btnDataTest_Activate(object sender, EventArgs e)
		{
			Logger.WriteLine(LoggingCategories.Application, LoggingLevels.Event, "MainForm::btnDataTest_Activate");
			using (DataTestForm dataTest = new DataTestForm())
			{
				// Nothing runs unless the dialog returns OK. The test then covers every discovered
				// projector in the mode the operator chose through StartAsync. Both test calls run
				// after ShowDialog returns but before the using block disposes the form.
				if (dataTest.ShowDialog() == DialogResult.OK)
				{
					if (dataTest.StartAsync)
					{
						dataTest.PerformAsyncTest(projectorDiscoveryView.ViewElements);
					}
					else
					{
						dataTest.PerformSyncTest(projectorDiscoveryView.ViewElements);
					}
				}
			}
        }

        #endregion


        // ================================================================
        // New Test ribbon TOOLS
        // ================================================================
        #region Spectral Ribbon

        private void btnTestSpectral_Activate(object sender, EventArgs e)
        {
			Logger.WriteLine(LoggingCategories.Application, LoggingLevels.Event, "MainForm::btnTestSpectral_Activate");
			// Open Spectral Test Dialog
			DRATEREX.Projector.Projector projector = null;
			// The projector under test comes from the view on the current page. Any page other
			// than projectors or groups, the MLS group page included, falls through to the warp
			// view.
			if (tabControlMain.SelectedTab == tabPageProjectors)
			{
				projector = projectorDiscoveryView.SelectedView.Projector;
			}
			else if (tabControlMain.SelectedTab == tabPageGroups)
			{
				projector = projectorGroupView.SelectedView.Projector;
			}
			else
			{
				projector = projectorWarpView.SelectedView.Projector;
			}
			// A null projector stops here with a prompt, so SpectralTestForm is only ever built
			// with a projector.
			if (projector == null)
			{
				MessageBox.Show(String.Format("Please select the projector under test."), "Spectral Test", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			using (SpectralTestForm spectralTest = new SpectralTestForm(projector))
			{
				spectralTest.ShowDialog();
			}
		}

        #endregion


        // ================================================================
        // Menu
        // ================================================================
        #region Menu Popup

        private void popupGroupSelect_BeforePopup(object sender, BeforePopupEventArgs e)
        {
		}

		private void popupConnectNetwork_BeforePopup(object sender, BeforePopupEventArgs e)
		{
			// Each time the menu opens, the check marks are set from the projector's live
			// ConnectionType. UDP stays available for any connected projector, TCP only for
			// networked ones, and with no connection both items are disabled.
			if (projectorDiscoveryView.SelectedView.IsProjectorConnected)
			{
				menuItemConnectUDP.Checked = (projectorDiscoveryView.SelectedView.Projector.ConnectionType == ConnectionType.UDP);
				menuItemConnectTCP.Checked = (projectorDiscoveryView.SelectedView.Projector.ConnectionType == ConnectionType.TCP);
				menuItemConnectUDP.Enabled = true;
				menuItemConnectTCP.Enabled = projectorDiscoveryView.SelectedView.Projector.IsNetworkedProjector;
			}
			else
			{
				menuItemConnectUDP.Enabled = false;
				menuItemConnectTCP.Enabled = false;
			}
		}
        #endregion
        #region Menu Open/Save

        private void menuItemConnectUDP_Activate(object sender, EventArgs e)
		{
			if (projectorDiscoveryView.SelectedView.IsProjectorConnected)
			{
				// Only an unchecked UDP item does anything, so choosing the current connection
				// type never reconnects. The marks are flipped before Connect, and the status bar
				// is refreshed after it.
				if (menuItemConnectUDP.Checked == false)
				{
					menuItemConnectUDP.Checked = true;
					menuItemConnectTCP.Checked = false;
					projectorDiscoveryView.SelectedView.Projector.Connect(DRATEREX.Tools.Comms.ConnectionType.UDP);
					UpdateStatusBarUI();
				}
			}
		}

        private void menuItemConnectTCP_Activate(object sender, EventArgs e)
		{
			log.Debug("MainForm::menuItemConnectTCP_Activate");
			DRATEREX.Projector.Projector projector = projectorDiscoveryView.SelectedView.Projector;
			if (projector != null)
			{
				// An offline projector is refused with a message before any address check is made.
				if (!projector.IsConnected)
				{
					string message = String.Format("Unable to connect, Projector is currently offline.");
					ShowMessageBox(message, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}
				// TCP is tried only when NetworkTools.IsInSameSubnet accepts the projector's
				// IpAddress against the NIC address and subnet stored in its Information;
				// otherwise the operator is told the address is not reachable. IPAddress.Parse
				// throws FormatException if IpAddress is not a valid address string.
				if (NetworkTools.IsInSameSubnet(IPAddress.Parse(projector.Information.IpAddress), projector.Information.NicIPAddress, projector.Information.NicIPSubnet))
				{
					// As with UDP, an item that is already checked causes no reconnect.
					if (menuItemConnectTCP.Checked == false)
					{
						menuItemConnectTCP.Checked = true;
						menuItemConnectUDP.Checked = false;
						projectorDiscoveryView.SelectedView.Projector.Connect(DRATEREX.Tools.Comms.ConnectionType.TCP);
						UpdateStatusBarUI();
					}
				}
				else
				{
					string message = String.Format("Unable to connect, Projector IP address {0} is not reachable.", projector.Information.IpAddress);
					ShowMessageBox(message, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
			}
		}

		private void MenuComPorts_Activate(Object sender, EventArgs args)
		{
			Logger.WriteLine(LoggingCategories.Application, LoggingLevels.Event, "MainForm::MenuComPorts_Activate");
			MenuItem viewElement = sender as MenuItem;
			// A checked item means a projector is already open on that port, so clicking it again
			// does nothing. The port name is carried in the menu item's Tag.
			if (viewElement.Checked == false)
			{
				string comPortName = (string)viewElement.Tag;
				try
				{
                    // Get ProjectorInformation
                    ProjectorInformation projectorInformation = ProjectorManager.GetComDiscoveryStatus(comPortName);
					// A null result is reported as no projector found on the port. If the MAC it
					// returns is already in the discovery view, the same projector is already
					// reached over the network, so no second view is created for it.
					if (projectorInformation != null)
					{
						// is it already in the collection 
						if (projectorDiscoveryView.FindView(projectorInformation.MAC) != null)
						{
							MessageBox.Show(String.Format("The projector found on {0}: is already connected over a network.", comPortName), "Connect", MessageBoxButtons.OK, MessageBoxIcon.Information);
						}
						else
						{
							// A null projector from CreateProjector ends the handler with no
							// message and leaves the item unchecked, so the port can be tried
							// again.
							DRATEREX.Projector.Projector projector = ProjectorManager.CreateProjector(projectorInformation, true);
							if (projector == null)
							{
								return;
							}
							// ... open communications
							projector.Connect(ConnectionType.SerialPort);
                            // Create a ProjectorViewElement associated with the Project...
                            CreateViewElement(projector);

							// Once the view element exists, the item is checked and disabled so
							// the same port cannot be opened twice.
							viewElement.Checked = true;
							viewElement.Enabled = false;
						}
					}
					else
					{
						MessageBox.Show(String.Format("Unable to find a projector on {0})", comPortName), "Connect", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
				}
				catch (Exception exception)
				{
					// An exception from discovery, creation or connection is shown together with
					// the port name, and the menu item stays unchecked.
					MessageBox.Show(String.Format("Unable to connect to projector on {0}:\n  ({1})", comPortName, exception.Message), "Connect", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
		}

		private void menuItemVirtualProjector_Activate(Object sender, EventArgs e)
		{
			MenuItem menu = (MenuItem)sender;
			// The model type comes from the menu item's Tag. A Tag that is not a ModelType counts
			// as Undefined, which is reported and creates nothing.
			ModelType modelType = (menu.Tag is ModelType) ? (ModelType)menu.Tag : ModelType.Unknown;
			if (modelType == ModelType.Unknown)
			{
				ShowMessageBox(String.Concat("Projector type: ", modelType), MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			// The virtual projector is created on the subnet held in the VirtualNetworkIP
			// application setting.
			string subnetIp = Properties.Settings.Default.VirtualNetworkIP;
			log.Debug("menuItemVirtualProjector_Activate " + modelType + ":" + subnetIp);
			ProjectorManager.CreateVirtualProjector(modelType, subnetIp);
		}

		private void menuItemGroup_Activate(Object sender, EventArgs e)
		{
			log.Debug("menuItemGroup_Activate");
			MenuItem menu = (MenuItem)sender;
			ProjectorGroupElement group = (ProjectorGroupElement)menu.Tag;
		}

		private void menuItemOpen_Activate(object sender, EventArgs e)
		{
			log.Debug("MainForm::menuItemOpen_Activate");
			using (OpenFileDialog openFile = new OpenFileDialog())
			{
				openFile.RestoreDirectory = true;
				openFile.InitialDirectory = WorkspaceFile.DefaultWorkspaceFolder;
				// Open accepts both .dpsj and .workspace files, while Save As writes .dpsj only.
				openFile.Filter = "Contoso Workspace (*.dpsj;*.workspace)|*.dpsj;*.workspace";
				if (openFile.ShowDialog() == DialogResult.OK)
				{
					// The ribbon and the window are repainted as soon as the file dialog closes,
					// before the load starts.
					ribbonMain.Refresh();
					NativeMethods.RedrawWindow(this.Handle, IntPtr.Zero, IntPtr.Zero, 0x0541u);
					try
					{
						// The window title and the recent-documents list change only when
						// LoadWorkspace returns true. A false result or an exception leaves both
						// as they were, and an exception is shown as a warning.
						if (LoadWorkspace(openFile.FileName))
						{
							ApplicationText = Path.GetFileNameWithoutExtension(openFile.FileName);
							applicationMenu.RecentDocuments.Add(openFile.FileName);
						}
					}
					catch (Exception exception)
					{
						string message = "Unable to Open workspace: " + exception.Message;
						ShowMessageBox(message, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
				}
			}
		}

        private void menuItemSaveAs_Activate(object sender, EventArgs e)
		{
			log.Debug("MainForm::menuItemSaveAs_Activate");
			using (SaveFileDialog saveFile = new SaveFileDialog())
			{
				saveFile.RestoreDirectory = true;
				saveFile.InitialDirectory = WorkspaceFile.DefaultWorkspaceFolder;
                // Save As offers only .dpsj and suggests Workspace as the file name.
                saveFile.Filter = "Contoso Workspace (*.dpsj)|*.dpsj";
                saveFile.FileName = "Workspace";
				if (saveFile.ShowDialog() == DialogResult.OK)
				{
					ribbonMain.Refresh();
					NativeMethods.RedrawWindow(this.Handle, IntPtr.Zero, IntPtr.Zero, 0x0541u);
					try
					{
						// The file is added to recent documents only if SaveWorkspace does not
						// throw. Unlike opening, saving leaves the window title unchanged.
						SaveWorkspace(saveFile.FileName);
						applicationMenu.RecentDocuments.Add(saveFile.FileName);
					}
					catch (Exception exception)
					{
						string message = String.Format("Unable to Save workspace file ({0})", exception.Message);
						ShowMessageBox(message, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
				}
			}
		}
		#endregion
		#region Menu Tools

		private void menuItemWhiteTP_Activate(object sender, EventArgs e)
		{
			// Each test-pattern menu item passes one GroupTestPattern value to DisplayTestPattern.
			DisplayTestPattern(Groups.GroupTestPattern.White);
		}

		private void menuItemBlackTP_Activate(object sender, EventArgs e)
		{
			DisplayTestPattern(Groups.GroupTestPattern.Black);
		}

		private void menuItemCheckerTP_Activate(object sender, EventArgs e)
		{
			DisplayTestPattern(Groups.GroupTestPattern.CheckerBoard);
		}

		private void menuItemGreyVertTP_Activate(object sender, EventArgs e)
		{
			DisplayTestPattern(Groups.GroupTestPattern.GreyVertical);
		}

		private void menuItemGreyHorizTP_Activate(object sender, EventArgs e)
		{
			DisplayTestPattern(Groups.GroupTestPattern.GreyHorizontal);
		}

		private void menuItemColourBarsTP_Activate(object sender, EventArgs e)
		{
			DisplayTestPattern(Groups.GroupTestPattern.ColourBar);
		}

		private void menuItemAlignGridTP_Activate(object sender, EventArgs e)
		{
			DisplayTestPattern(Groups.GroupTestPattern.AlignmentGrid);
		}

		// reusable function for group test patterns
		internal void DisplayTestPattern(Groups.GroupTestPattern testPattern)
		{
			Logger.WriteLine(LoggingCategories.Application, LoggingLevels.Event, "MainForm::DisplayTestPattern");
			// Only the discovery view's selected projector is used, whatever page is showing.
			// Nothing happens unless that projector is connected and implements IGroupProjector.
			DRATEREX.Projector.Projector projector = projectorDiscoveryView.SelectedView.Projector;
			if ((projector != null) && projector.IsConnected)
			{
                if (projector is Groups.IGroupProjector groupProj)
				{
					// The input is set to the test pattern before the pattern itself, and both go
					// through SetGroupParameter before any BeginWriteParameter call.
					groupProj.SetGroupParameter(Groups.GroupInput.TestPattern);
					groupProj.SetGroupParameter(testPattern);
					// Which commands are written depends on the model: generic 3D projectors
					// use Input3D and other generic ones InputSelect, then TestPatternSelect;
					// non-generic ones write TestPatternSelect alone.
					if (projector.IsGenericProjector)
					{
						if (projector.Is3DProjector)
						{
							projector.BeginWriteParameter(ProjectorCommand.Input3D, ProjectorCommand.TestPatternSelect);
						}
						else
						{
							projector.BeginWriteParameter(ProjectorCommand.InputSelect, ProjectorCommand.TestPatternSelect);
						}
					}
					else
					{
						projector.BeginWriteParameter(ProjectorCommand.TestPatternSelect);
					}
				}
			}
		}
		#endregion


		// ================================================================
		// Open Save Document File
		// ================================================================
		#region Open save

		private void applicationMenu_LoadDocument(object sender, DocumentInformationEventArgs args)
		{
			string fileName = args.Document.Path;
			// A recent document is checked for existence first. A missing file is reported and
			// removed from the recent list, so it is not offered again.
			if (!File.Exists(fileName))
			{
				string message = "File not found " + fileName;
				ShowMessageBox(message, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				applicationMenu.RecentDocuments.Remove(fileName);
				return;
			}			
			try
			{
				// Unlike the Open dialog path, a successful load here does not add the file to
				// recent documents, because the chosen entry is already in that list. Only the
				// window title changes.
				if (LoadWorkspace(fileName))
				{
					ApplicationText = Path.GetFileNameWithoutExtension(fileName);
				}
			}
			catch (Exception exception)
			{
				string message = "Unable to load document: " + exception.Message;
				ShowMessageBox(message, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

        #endregion
    }
}
