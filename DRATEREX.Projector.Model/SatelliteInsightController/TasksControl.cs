/*
 * Drives a side panel of task panes for whichever projector view is selected. The SelectedView
 * setter calls SelectTaskView, which binds _projector, reads its inventory and redisplays the
 * current pane. Link clicks call DisplayTaskPane, which starts BeginReadCategorySettings; the
 * callback is marshalled to the UI thread by ThreadSafeCallback and ends in
 * DisplayTaskPaneParameters, which copies projector values into the controls. Edits flow the other
 * way through Parameter_ValueChanged, which sets the projector property and calls
 * BeginWriteParameter. _internalChanging keeps the two directions apart, and a WatchDogAdaptor
 * poller periodically reads power state.
 */
using System;
using System.ComponentModel;
using System.Net;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.SatelliteInsightController
{
	[ToolboxItem(false)]
	public partial class TasksControl : UserControl, ITasksControl
	{
		/// <summary>
		/// Interval handed to poller.Start; TIMEOUT is the timeout passed with each status read in
		/// StatusPolling.
		/// </summary>
		private const int MAXPollTime = 20000;
		private const int TIMEOUT = 2000;

		/// <summary>
		/// _selectedView and _projector are set together by SelectTaskView and cleared together by
		/// Reset, so most methods test _projector for null before use.
		/// </summary>
		private ProjectorViewElement _selectedView;
		/// <summary>
		/// Updated from the shown pane's Tag in panelGroupContainer_SelectedPanelChanged and by the
		/// SelectedCategory setter.
		/// </summary>
		private CommandCategory _selectedcategory;
		private Projector _projector;
		private IAppSettings _appSettings;
		/// <summary>
		/// Set when leaving the Color pane through one of its links so SelectPreviousTaskPane can
		/// return there; cleared after each use and by SelectTaskPane.
		/// </summary>
		private Panel _previousTaskPane;
		/// <summary>
		/// True only while DisplayTaskPaneParameters pushes projector values into the controls, so
		/// Parameter_ValueChanged ignores those changes instead of writing them back.
		/// </summary>
		private bool _internalChanging;
		private readonly WatchDogAdaptor poller = new WatchDogAdaptor { ID = "CtrlPoller" };

		public TasksControl()
		{
			InitializeComponent();
			// Binding, pane tagging and polling are skipped when DesignMode reports true; the
			// designer-built layout is still created.
			if (!this.DesignMode)
			{
				BindParameterControls(this);
				InitializeControl();
				StartStatusPolling();
			}
		}

		/// <summary>
		/// The handler is attached before Start so no tick is missed; Dispose stops the poller.
		/// </summary>
		private void StartStatusPolling()
		{
			poller.WatchDogEventHandler += new WatchDogAdaptor.WatchDogEventDelegate(StatusPolling);
			poller.Start(MAXPollTime);
		}

		/// <summary>
		/// Runs on each poller tick. It reads Power and LaserPower only while an MLS controller
		/// is connected; otherwise it just logs.
		/// </summary>
		private void StatusPolling()
		{
			if (_projector == null)
				return;

			// Only connected MLS controllers are polled, for Power and LaserPower together; any
			// other state just logs a diagnostics line.
			if (_projector.IsConnected && _projector.IsMLSController)
			{
				ProjectorCommand[] commands = new ProjectorCommand[] { ProjectorCommand.Power, ProjectorCommand.LaserPower };
				_projector.ReadParameter(commands, TIMEOUT, true);
			}
			else
			{
				_projector.DiagnoticsMessage("Abort StatusPolling. connected: " + _projector.IsConnected.ToString());
			}
		}

		/// <summary>
		/// Subscribed in SelectTaskView and removed there and in Reset, so exactly one projector at
		/// a time raises it here.
		/// </summary>
		private void _selectedProjector_PropertyEventHandler(ProjectorCommand cmd)
		{
			if (_projector == null)
				return;

			if (cmd == ProjectorCommand.LaserPower)
				return;
		}

		protected override void Dispose(bool disposing)
		{
			// Stopping the poller first keeps ticks from reaching a control that is being torn
			// down.
			poller.Stop();
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult)
		{
			// Projector callbacks may arrive off the UI thread; this forwards the result to the UI
			// thread before any control is touched.
			ThreadSafeCallback(new AsyncCallback(OnProjectorReadCategoryCompleted), new object[] { asyncResult });
		}

		/// <summary>
		/// Ends the read, then refreshes panes only if the view that started it is still selected,
		/// so a late result for a previously selected projector cannot overwrite the panes.
		/// Non-Status reads also clear the view's Busy flag, and the shown pane is re-enabled only
		/// if its category is still the current one.
		/// </summary>
		private void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult)
		{
			AsyncStateData state = asyncResult.AsyncState as AsyncStateData;
			DRATEREX.Projector.Projector projector = state.ViewElement.Projector;
			projector.EndReadCategorySettings(asyncResult);

			if (state.Category != CommandCategory.Status)
			{
				state.ViewElement.Busy = false;
				if (state.ViewElement == _selectedView)
				{
					DisplayTaskPaneParameters(state.Category);
					UpdateTaskPaneUI(state.Category);
					if (state.Category == _selectedcategory)
						panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(state.Category);
				}
			}
			else if (state.ViewElement == _selectedView)
			{
				DisplayTaskPaneParameters(state.Category);
				UpdateTaskPaneUI(state.Category);
			}
		}

		private void Projector_ReadParameterAsyncCallback(IAsyncResult asyncResult)
		{
			ThreadSafeCallback(new AsyncCallback(OnProjectorReadParameterCompleted), new object[] { asyncResult });
		}

		private void OnProjectorReadParameterCompleted(IAsyncResult asyncResult)
		{
			AsyncStateData state = asyncResult.AsyncState as AsyncStateData;
			DRATEREX.Projector.Projector projector = state.ViewElement.Projector;
			projector.EndReadParameter(asyncResult);
			DisplayTaskPaneParameters(state.Category);
		}

		private void linkColor_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneColor);
		}

		private void linkLaser_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneLaser);
		}

		private void linkInformation_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneInformation);
		}

		private void linkNetworkSetup_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneNetworkSetup);
		}

		private void linkSysSetup_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneSetup);
		}

		private void linkColorColorMax_Clicked(object sender, EventArgs e)
		{
			// Remember Color as the pane to return to; the home-list link below records nothing.
			_previousTaskPane = taskPaneColor;
			DisplayTaskPane(taskPaneColorMax);
		}

		private void linkColorMax_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneColorMax);
		}

		private void linkColorManualColorMatching_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneColor;
			DisplayTaskPane(taskPaneManualColorMatching);
		}

		private void buttonApplyLan_Clicked(object sender, EventArgs e)
		{
			// With DHCP on, the address fields are read-only and nothing is applied.
			if (_projector.LanDHCP)
				return;

			IPAddress address;
			// IPAddress.TryParse also accepts short forms such as "192.168.1", so a four-part
			// dotted check is added; that input parses but has three parts and is rejected.
			if (!IPAddress.TryParse(paramLanIP.Value, out address) || paramLanIP.Value.Split('.').Length != 4)
			{
				MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			else if (!IPAddress.TryParse(paramLanSubnet.Value, out address) || paramLanSubnet.Value.Split('.').Length != 4)
			{
				MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			else
			{
				// All three values are set on the projector first, then written in one
				// BeginWriteParameter call.
				_projector.LanIP = paramLanIP.Value;
				_projector.LanSubnet = paramLanSubnet.Value;
				_projector.LanDHCP = paramLanDHCP.Value;
				ProjectorCommand[] commands = new ProjectorCommand[] { ProjectorCommand.LanIP, ProjectorCommand.LanSubnet, ProjectorCommand.LanDHCP };
				_projector.BeginWriteParameter(commands);
			}
		}

		/// <summary>
		/// Presets 1 to 4 map to command extensions "0" to "3".
		/// </summary>
		private void buttonSavePreset1_Clicked(object sender, EventArgs e)
		{
			SavePreset("0");
		}

		private void buttonSavePreset2_Clicked(object sender, EventArgs e)
		{
			SavePreset("1");
		}

		private void buttonSavePreset3_Clicked(object sender, EventArgs e)
		{
			SavePreset("2");
		}

		private void buttonSavePreset4_Clicked(object sender, EventArgs e)
		{
			SavePreset("3");
		}

		internal void SavePreset(string cmdext)
		{
			// Saving is a no-op in AutoColor, matching UpdateCalibRGB, which disables the save
			// buttons in that mode.
			if (_projector.LaserPreset == LaserPreset.AutoColor)
				return;

			_projector.SendCommandExt(ProjectorCommand.LRPwrTCGDSave, cmdext);
		}

		private void btnSendTCGD1_Click(object sender, EventArgs e)
		{
		}

		private void btnSendTCGD2_Click(object sender, EventArgs e)
		{
		}

		private void btnSendMCGD_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
				return;
		}

		private void buttonResetDefaults_Clicked(object sender, EventArgs e)
		{
			// Only Yes proceeds; No and Cancel both leave the projector untouched.
			if (MessageBox.Show("Proceed to reset factory defaults, are you sure?", "Reset Defaults", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk) == DialogResult.Yes)
			{
				_selectedView.BusyText = "Factory Reset...";
				// Locks the view for LockInterval counted from TimeStamp; IsTaskPaneEnabled
				// returns false while Locked, which disables the panes.
				_selectedView.Locked = true;
				_selectedView.LockInterval = 300;
				_selectedView.TimeStamp = DateTime.Now;
				if (_selectedcategory == CommandCategory.Setup)
					panelGroupContainer.SelectedPanel.Enabled = false;
				_projector.BeginSendCommand(ProjectorCommand.FACTORY_RESET, true, true);
			}
		}

		private void buttonResetManualColorMatch_Clicked(object sender, EventArgs e)
		{
			// The reset is sent, then the Manual Color Matching pane is re-read so its sliders
			// show the projector's values.
			_projector.BeginSendCommand(ProjectorCommand.HSGReset);
			RefreshTaskPane(taskPaneManualColorMatching);
		}

		/// <summary>
		/// Shared ValueChanged handler for the controls wired in InitLaserControl and
		/// InitNetworkSetup. Each known parameter updates the matching projector property, then
		/// that single command is written; unknown parameters clear write. LanMac keeps write true
		/// without setting any property. Errors such as a failed cast are shown in a message box.
		/// </summary>
		private void Parameter_ValueChanged(object sender, EventArgs e)
		{
			if (_internalChanging)
				return;

			if (_projector != null)
			{
				bool write = true;
				ParameterControl control = sender as ParameterControl;
				try
				{
					switch (control.Parameter)
					{
						case ProjectorCommand.LaserPreset:
							_projector.LaserPreset = (LaserPreset)control.ValueEnum;
							UpdateCalibRGB();
							break;
						case ProjectorCommand.LaserPower:
							_projector.LaserPower = (int)control.Value;
							break;
						case ProjectorCommand.LaserCalibRed:
							_projector.LaserCalibRed = (int)control.Value;
							break;
						case ProjectorCommand.LaserCalibGreen:
							_projector.LaserCalibGreen = (int)control.Value;
							break;
						case ProjectorCommand.LaserCalibBlue:
							_projector.LaserCalibBlue = (int)control.Value;
							break;
						case ProjectorCommand.SHUTTER:
							bool shutter = (bool)control.Value;
							// Shutter and power are assigned only when they differ from the
							// projector's value, but the write below still runs.
							if (shutter != _projector.Shutter)
								_projector.Shutter = shutter;
							break;
						case ProjectorCommand.POWER:
							bool power = (bool)control.Value;
							if (power != _projector.Power)
								_projector.Power = power;
							break;
						case ProjectorCommand.LanDHCP:
							_projector.LanDHCP = (bool)control.Value;
							UpdateLanDHCP();
							break;
						case ProjectorCommand.LanIP:
							_projector.LanIP = (string)control.Value;
							break;
						case ProjectorCommand.LanSubnet:
							_projector.LanSubnet = (string)control.Value;
							break;
						case ProjectorCommand.LanMac:
							break;
						default:
							write = false;
							break;
					}

					if (write)
					{
						_projector.BeginWriteParameter(control.Parameter);
						// A preset change loads other calibration values, so they are requested
						// and copied into the sliders after the write.
						if (control.Parameter == ProjectorCommand.LaserPreset)
						{
							ReadCalibRGB();
							RefreshCalibRGB();
						}
					}
				}
				catch (Exception ex)
				{
					MessageBox.Show(this, ex.Message);
				}
			}
		}

		internal void RefreshCalibRGB()
		{
			paramSliderRed.Value = _projector.LaserCalibRed;
			paramSliderGreen.Value = _projector.LaserCalibGreen;
			paramSliderBlue.Value = _projector.LaserCalibBlue;
		}

		internal void UpdateCalibRGB()
		{
			// AutoColor disables the manual RGB sliders and all four save buttons; every other
			// preset enables them.
			bool enabled = _projector.LaserPreset != LaserPreset.AutoColor;
			paramSliderRed.Enabled = enabled;
			paramSliderGreen.Enabled = enabled;
			paramSliderBlue.Enabled = enabled;
			buttonSavePreset1.Enabled = enabled;
			buttonSavePreset2.Enabled = enabled;
			buttonSavePreset3.Enabled = enabled;
			buttonSavePreset4.Enabled = enabled;
		}

		internal void ReadCalibRGB()
		{
			ProjectorCommand[] commands = new ProjectorCommand[] { ProjectorCommand.LaserCalibRed, ProjectorCommand.LaserCalibGreen, ProjectorCommand.LaserCalibBlue };
			// Requests the three calibration values; RefreshCalibRGB then copies the projector's
			// current values into the sliders.
			_projector.ReadParameter(commands);
		}

		private void UpdateLanDHCP()
		{
			// Reads the checkbox, not the projector, so it reflects the user's pending choice.
			bool dhcp = paramLanDHCP.Value;
			paramLanIP.ReadOnly = dhcp;
			paramLanSubnet.ReadOnly = dhcp;
			buttonApplyLan.Enabled = !dhcp;
		}

		/// <summary>
		/// Depth-first walk over every nested control, giving each ParameterControl at any depth
		/// the shared ProjectorParameters list; it also descends into ParameterControls that have
		/// children.
		/// </summary>
		internal void BindParameterControls(Control parent)
		{
			for (int i = 0; i < parent.Controls.Count; i++)
			{
				Control child = parent.Controls[i];
				if (child is ParameterControl)
					((ParameterControl)child).ParametersList = ProjectorParameters.Parameters;
				if (child.Controls.Count > 0)
					BindParameterControls(child);
			}
		}

		public void Reset()
		{
			_selectedView = null;
			// Unhooks the handler before the reference is dropped so the old projector stops
			// calling into this control.
			if (_projector != null)
				_projector.PropertyUpdateEventHandler -= new Projector.PropertyEventHandler(_selectedProjector_PropertyEventHandler);
			_projector = null;
			_selectedcategory = CommandCategory.None;
			panelGroupContainer.SelectedPanel = taskPaneHome;
			panelGroupContainer.SelectedPanel.Enabled = false;
		}

		public override void Refresh()
		{
			// Nothing is re-read while the home pane (category None) is current.
			if (_selectedcategory != CommandCategory.None)
				RefreshTaskPane(panelGroupContainer.SelectedPanel);
		}

		public void SelectHomeTaskPane()
		{
			panelGroupContainer.SelectedPanel = taskPaneHome;
		}

		public void SelectPreviousTaskPane()
		{
			// Returns to the stored pane unless it is already shown, otherwise to home; the stored
			// pane is used once.
			if (_previousTaskPane != null && _previousTaskPane != panelGroupContainer.SelectedPanel)
				panelGroupContainer.SelectedPanel = _previousTaskPane;
			else
				panelGroupContainer.SelectedPanel = taskPaneHome;
			_previousTaskPane = null;
		}

		public void SelectTaskPane(CommandCategory category)
		{
			Panel taskPane = null;
			// Categories not listed leave taskPane null. For example Color gives null: if enabled,
			// nothing changes; if disabled (say disconnected), home is shown.
			switch (category)
			{
				case CommandCategory.None:
					taskPane = taskPaneHome;
					break;
				case CommandCategory.Laser:
					taskPane = taskPaneLaser;
					break;
				case CommandCategory.Information:
					taskPane = taskPaneInformation;
					break;
				case CommandCategory.Setup:
					taskPane = taskPaneSetup;
					break;
				case CommandCategory.Network:
					taskPane = taskPaneNetworkSetup;
					break;
			}

			if (!IsTaskPaneEnabled(category))
				taskPane = taskPaneHome;

			if (taskPane != null)
			{
				_previousTaskPane = null;
				DisplayTaskPane(taskPane);
			}
		}

		public void UpdateStatus(ProjectorViewElement viewElement)
		{
			// Updates from views other than the selected one are ignored.
			if (viewElement == _selectedView)
			{
				if (viewElement.IsProjectorConnected && !viewElement.Locked)
				{
					_internalChanging = true;
					_internalChanging = false;
				}
				panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
			}
		}

		internal void SelectTaskView(ProjectorViewElement viewElement)
		{
			// Unsubscribing from the old projector first means no projector is ever subscribed
			// twice.
			if (_projector != null)
				_projector.PropertyUpdateEventHandler -= new Projector.PropertyEventHandler(_selectedProjector_PropertyEventHandler);

			if (viewElement == null || viewElement.Projector == null)
			{
				_selectedView = null;
				_projector = null;
				panelGroupContainer.SelectedPanel = taskPaneHome;
				panelGroupContainer.SelectedPanel.Enabled = false;
			}
			else
			{
				_selectedView = viewElement;
				_projector = viewElement.Projector as Projector;
				_projector.PropertyUpdateEventHandler += new Projector.PropertyEventHandler(_selectedProjector_PropertyEventHandler);
				panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
				// Inventory and the current pane are read only while connected and unlocked;
				// otherwise the pane simply stays disabled.
				if (viewElement.IsProjectorConnected && !viewElement.Locked)
				{
					ReadProjectorInventory();
					InitializeTaskPanes(viewElement);
					if (panelGroupContainer.SelectedPanel != taskPaneHome)
						DisplayTaskPane(panelGroupContainer.SelectedPanel);
				}
			}
		}

		private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
		{
			// Panes with no Tag keep the previous category.
			if (panelGroupContainer.SelectedPanel.Tag != null)
				_selectedcategory = (CommandCategory)panelGroupContainer.SelectedPanel.Tag;
			panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
		}

		internal void ReadProjectorInventory()
		{
			if (_projector == null)
				return;

			// No panel is attached because inventory belongs to no pane. When the call returns
			// true, Status values are shown at once; the callback refreshes them later.
			AsyncStateData state = new AsyncStateData(CommandCategory.Inventory, _selectedView, (Panel)null);
			if (_projector.BeginReadCategorySettings(CommandCategory.Inventory, new AsyncCallback(Projector_ReadCategoryAsyncCallback), state))
			{
				DisplayTaskPaneParameters(CommandCategory.Status);
				UpdateTaskPaneUI(CommandCategory.Status);
			}
		}

		internal void DisplayTaskPane(Panel taskPane)
		{
			// Relies on the Tag assigned in InitializeControl.
			CommandCategory category = (CommandCategory)taskPane.Tag;
			panelGroupContainer.SelectedPanel = taskPane;
			if (category != CommandCategory.None)
			{
				AsyncStateData state = new AsyncStateData(category, _selectedView, taskPane);
				// A false return is handled as a read still in progress: the view shows a busy
				// text and the pane stays disabled until the callback. A true return shows the
				// values at once.
				if (!_projector.BeginReadCategorySettings(category, new AsyncCallback(Projector_ReadCategoryAsyncCallback), state))
				{
					_selectedView.BusyText = "Reading " + category.ToString() + "...";
					taskPane.Enabled = false;
				}
				else
				{
					DisplayTaskPaneParameters(category);
					UpdateTaskPaneUI(category);
					taskPane.Enabled = IsTaskPaneEnabled(category);
				}
				_projector.DiagnoticsMessage("Taskpane :" + taskPane.Name + "enable=" + taskPane.Enabled.ToString());
			}
		}

		/// <summary>
		/// Unlike DisplayTaskPane, this always disables the pane and re-reads through the callback,
		/// which re-enables it when the category is still selected.
		/// </summary>
		internal void RefreshTaskPane(Panel taskPane)
		{
			if (_projector == null || taskPane == null)
				return;

			CommandCategory category = (CommandCategory)taskPane.Tag;
			panelGroupContainer.SelectedPanel = taskPane;
			_selectedView.BusyText = "Reading " + category.ToString() + "...";
			taskPane.Enabled = false;
			AsyncStateData state = new AsyncStateData(category, _selectedView, taskPane);
			_projector.RefreshCategorySettings(category, new AsyncCallback(Projector_ReadCategoryAsyncCallback), state);
		}

		private void InitializeTaskPanes(ProjectorViewElement viewElement)
		{
		}

		internal bool IsTaskPaneEnabled(Panel taskPane)
		{
			// Untagged panes are judged as category None.
			if (taskPane.Tag == null)
			{
				return IsTaskPaneEnabled(CommandCategory.None);
			}
			else
			{
				CommandCategory category = (CommandCategory)taskPane.Tag;
				return IsTaskPaneEnabled(category);
			}
		}

		public bool IsTaskPaneEnabled(CommandCategory category)
		{
			// No projector, disconnected or locked disables every category. Otherwise the listed
			// categories are always disabled and every other one, None included, is enabled.
			if (_selectedView == null || _projector == null)
				return false;
			else if (!_selectedView.IsProjectorConnected || _selectedView.Locked)
				return false;
			else
			{
				switch (category)
				{
					case CommandCategory.Image:
					case CommandCategory.Geometry:
					case CommandCategory.Lens:
					case CommandCategory.EdgeBlend:
					case CommandCategory.Settings3D:
					case CommandCategory.TimeOffDay:
					case CommandCategory.TestPattern:
						return false;
					case CommandCategory.Input:
						break;
					case CommandCategory.Color:
						break;
					case CommandCategory.Lamp:
						break;
					case CommandCategory.ColorMax:
						break;
				}
				return true;
			}
		}

		internal void DisplayTaskPaneParameters(CommandCategory category)
		{
			if (_projector == null)
				return;

			// Set around the copy so the ValueChanged events it raises are not written back to the
			// projector. The Laser pane is tagged Lamp, so Lamp fills it; other categories only
			// toggle the flag.
			_internalChanging = true;
			switch (category)
			{
				case CommandCategory.Lamp:
					paramLaserPreset.ValueEnum = (int)_projector.LaserPreset;
					paramLaserPower.Value = _projector.LaserPower;
					RefreshCalibRGB();
					UpdateCalibRGB();
					break;
				case CommandCategory.Network:
					paramLanDHCP.Value = _projector.LanDHCP;
					paramLanIP.Value = _projector.LanIP;
					paramLanSubnet.Value = _projector.LanSubnet;
					paramLanMac.Value = _projector.MAC;
					UpdateLanDHCP();
					break;
				case CommandCategory.Information:
					paramProjectorModel.Value = _projector.ModelName;
					paramProjectorSerial.Value = _projector.SerialNo;
					paramSoftVersion.Value = _projector.SoftwareVersion;
					paramLaserHours.Value = _projector.LaserHours;
					break;
			}
			_internalChanging = false;
		}

		internal void UpdateTaskPaneUI(CommandCategory category)
		{
		}

		internal void ThreadSafeCallback(Delegate callBack, object[] args)
		{
			// Invoke blocks until the UI thread runs the callback; if the handle is missing or the
			// control is disposing, the callback is skipped.
			if (this.IsHandleCreated && !this.IsDisposed && !this.Disposing)
				this.Invoke(callBack, args);
		}

		/// <summary>
		/// Tags set here drive every category lookup; only the home, setup, network, information
		/// and laser panes are tagged. The handler is attached before home is selected.
		/// </summary>
		internal void InitializeControl()
		{
			taskPaneHome.Text = "Select Task";
			taskPaneHome.Tag = CommandCategory.None;
			panelGroupContainer.SelectedPanelChanged += new EventHandler(panelGroupContainer_SelectedPanelChanged);
			panelGroupContainer.SelectedPanel = taskPaneHome;

			taskPaneSetup.Text = "Setup";
			taskPaneSetup.Tag = CommandCategory.Setup;

			taskPaneNetworkSetup.Text = "Network";
			taskPaneNetworkSetup.Tag = CommandCategory.Network;

			taskPaneInformation.Text = "Information";
			taskPaneInformation.Tag = CommandCategory.Information;

			taskPaneLaser.Text = "Laser";
			taskPaneLaser.Tag = CommandCategory.Lamp;

			InitLaserControl();
			InitNetworkSetup();
		}

		private void InitLaserControl()
		{
			paramLaserPower.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramLaserPreset.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramSliderRed.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramSliderGreen.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramSliderBlue.ValueChanged += new EventHandler(Parameter_ValueChanged);
		}

		private void InitNetworkSetup()
		{
			paramLanDHCP.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramLanIP.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramLanSubnet.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramLanMac.ValueChanged += new EventHandler(Parameter_ValueChanged);
		}

		[Browsable(false)]
		public IAppSettings ApplicationSettings
		{
			set { _appSettings = value; }
		}

		[Browsable(false)]
		public Control HostControl
		{
			get { return this; }
		}

		[Browsable(false)]
		public CommandCategory SelectedCategory
		{
			get { return _selectedcategory; }
			set
			{
				// Assigning the current category again does nothing; a new one goes through
				// SelectTaskPane and its enabled check.
				if (value != _selectedcategory)
				{
					_selectedcategory = value;
					SelectTaskPane(_selectedcategory);
				}
			}
		}

		[Browsable(false)]
		public Panel SelectedTaskPane
		{
			get { return panelGroupContainer.SelectedPanel; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ProjectorViewElement SelectedView
		{
			get { return _selectedView; }
			set
			{
				// Reassigning the same view does nothing; a different one, or null, rebinds
				// through SelectTaskView.
				if (value != _selectedView)
					SelectTaskView(value);
			}
		}
	}
}
