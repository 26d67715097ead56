/*
 * Sets up the task panes of a projector control and decides which of them can be used. It also
 * fills each pane's parameter fields from the projector and sends commands to it.
 * InitializeControl gives each pane a title and a CommandCategory in its Tag, and hooks parameter
 * edits to Parameter_ValueChanged. Panes are then enabled, filled and refreshed by category. While
 * DisplayTaskPaneParameters copies projector values into the fields, it holds _internalChanging
 * true.
 */
using System;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;
using System.ComponentModel;

namespace DRATEREX.Projector.Model.SatelliteMLS30000
{
	public partial class TasksControl : UserControl, ITasksControl
	{
		/// <summary>
		/// A pane with no Tag counts as CommandCategory.None; any other Tag must be a
		/// CommandCategory or the cast throws.
		/// </summary>
		internal bool IsTaskPaneEnabled(Panel taskPane)
		{
			if (taskPane.Tag == null)
				return IsTaskPaneEnabled(CommandCategory.None);
			else
			{
				CommandCategory category = (CommandCategory)taskPane.Tag;
				return IsTaskPaneEnabled(category);
			}
		}
		public bool IsTaskPaneEnabled(CommandCategory category)
		{
			// With no view or no projector selected, every pane is disabled.
			if (_selectedView == null || _projector == null)
				return false;

			if ((!_selectedView.IsProjectorConnected) || _selectedView.Locked)
				return false;

			// These five categories are always disabled once the view is connected and unlocked;
			// every other category, None included, is enabled.
			switch (category)
			{
				case CommandCategory.Jpeg:
				case CommandCategory.AccessPanelLock:
				case CommandCategory.LampHour:
				case CommandCategory.Logo:
				case CommandCategory.Test:
					return false;
				default:
					return true;
			}
		}
		internal void DisplayTaskPaneParameters(CommandCategory category)
		{
			if (_projector == null) return;
			_internalChanging = true;
			// Categories with no case here, such as Color or None, leave every field unchanged.
			switch (category)
			{
				case CommandCategory.Projector:
					paramLaserMode.Value = (int)_projector.LaserMode;
					paramLaserPower.Value = _projector.LaserPower;
					paramConstantBrightness.Value = _projector.ConstantBrightness;
					paramConstantBrightnessTarget.Value = _projector.ConstantBrightnessTarget;
					SetConstantBrightnessState();
					break;
				case CommandCategory.Network:
					paramLanDHCP.Value = _projector.LanDHCP;
					paramLanIP.Value = _projector.LanIP;
					paramLanSubnet.Value = _projector.LanSubnet;
					paramLanGateway.Value = _projector.LanGateway;
					paramLanDNS.Value = _projector.LanDNS;
					paramLanMac.Value = _projector.MAC;
					break;
				case CommandCategory.Information:
					paramProjectorModel.Value = _projector.ModelName;
					paramProjectorSerial.Value = _projector.SerialNo;
					paramSoftVersion.Value = _projector.SoftwareVersion;
					paramSoftwareVer1.Value = _projector.SoftwareVer1;
					paramSoftwareVer2.Value = _projector.SoftwareVer2;
					// Numeric projector values are shown as text through ToString.
					paramACVoltage.Value = _projector.ACVoltage.ToString();
					paramAltitudeInfo.Value = _projector.AltitudeInfo.ToString();
					paramLaserHours.Value = _projector.LaserHours;
					paramTotalHours.Value = _projector.TotalHours;
					paramLaserPowerInfo.Value = _projector.LaserPowerInfo;
					paramPowerInTemp.Value = _projector.PowerInTemp;
					paramPumpSpeed1.Value = _projector.Pump1Speed;
					paramPumpSpeed2.Value = _projector.Pump2Speed;
					break;
				case CommandCategory.Action:
					paramOSDLanguage.ValueEnum = (int)(_projector.OSDLanguageUFT);
					break;
				case CommandCategory.Status:
					paramErrorStatus.Value = _projector.ErrorStatus.ToString();
					paramErrorCode.Value = _projector.ErrorCode.ToString();
					break;
			}
			_internalChanging = false;
		}
		internal void UpdateTaskPaneUI(CommandCategory category)
		{
			// Only the Projector pane has fields whose state depends on other field values.
			switch (category)
			{
				case CommandCategory.Projector:
					UpdateLaserTaskPaneUI();
					break;
			}
		}
		internal void UpdateLaserTaskPaneUI()
		{
			// Laser power can only be edited in Custom mode; other modes disable the field.
			LaserMode laserMode = (LaserMode)paramLaserMode.Value;
			paramLaserPower.Enabled = (laserMode == LaserMode.Custom);
			// This reads _projector without a null check, so a projector must already be set.
			SetConstantBrightnessState();
		}
		internal void SetConstantBrightnessState()
		{
			// A false ConstantBrightnessState shows "CBC is operating"; true shows the
			// out-of-condition text.
			paramConstantBrightnessState.Value = (_projector.ConstantBrightnessState == false ? "CBC is operating" : "Out of the controllable condition");
		}
		internal void ThreadSafeCallback(Delegate callBack, object[] args)
		{
			// The callback runs on the UI thread through Invoke, which waits for it to finish. If
			// the handle is missing or the control is disposed or disposing, the call is dropped
			// without notice.
			if (IsHandleCreated && IsDisposed == false && Disposing == false)
				Invoke(callBack, args);			
		}
		internal void InitializeControl()
		{
			taskPaneHome.Text = "Select Task";
			taskPaneHome.Tag = CommandCategory.None;
			panelGroupContainer.SelectedPanelChanged += new EventHandler(panelGroupContainer_SelectedPanelChanged);
			// The handler is attached before the home pane is selected, so it is already in place
			// for this first selection.
			panelGroupContainer.SelectedPanel = taskPaneHome;

			taskPaneSetup.Text = "Setup";
			taskPaneSetup.Tag = CommandCategory.Action;
			InitSetup();

			taskPaneNetworkSetup.Text = "Network";
			taskPaneNetworkSetup.Tag = CommandCategory.Network;

			taskPaneColor.Text = "Color";
			taskPaneColor.Tag = CommandCategory.Color;

			taskPaneInformation.Text = "Information";
			taskPaneInformation.Tag = CommandCategory.Information;

			taskPaneLaser.Text = "Laser";
			taskPaneLaser.Tag = CommandCategory.Projector;

			taskPaneErrorInformation.Text = "Error Information";
			taskPaneErrorInformation.Tag = CommandCategory.Status;
			//Init Parameters
			//Laser Control
			paramLaserMode.ValueChanged += new EventHandler(Parameter_ValueChanged);
			// All laser parameters share one change handler, which must tell them apart by sender.
			paramLaserPower.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramConstantBrightness.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramConstantBrightnessTarget.ValueChanged += new EventHandler(Parameter_ValueChanged);
		}
		private void InitSetup()
		{
			paramOSDLanguage.ValueChanged += new EventHandler(Parameter_ValueChanged);
		}

		/// <summary>
		/// The settings can only be written; no getter is exposed.
		/// </summary>
		[Browsable(false)]
		public IAppSettings ApplicationSettings
		{
			set
			{
				_appSettings = value;
			}
		}

		#region ITasksView
		[Browsable(false)]
		public Control HostControl
		{
			get { return this; }
		}

		[Browsable(false)]
		public CommandCategory SelectedCategory
		{
			get
			{
				return _selectedcategory;
			}
			set
			{
				// Setting the same category again does not reselect the pane.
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
			get
			{
				return panelGroupContainer.SelectedPanel;
			}
		}
		#endregion
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ProjectorViewElement SelectedView
		{
			get
			{
				return _selectedView;
			}
			set
			{
				// SelectTaskView runs only when a different view is assigned.
				if (value != _selectedView)
					SelectTaskView(value);
			}
		}
		internal void ExecuteMouseCommand(ProjectorCommand command)
		{
			// Capturing the mouse keeps button-up events coming to this control while the button
			// is held.
			Capture = true;
			// The command repeats about every 100 ms while the left button stays down; holding for
			// one second sends roughly ten commands. If the button is already up, nothing is sent.
			// DoEvents keeps the UI responsive during the loop.
			while ((MouseButtons & MouseButtons.Left) != 0)
			{
				_projector.SendCommand(command);
				Application.DoEvents();
				System.Threading.Thread.Sleep(100);
			}
			Capture = false;
		}
		internal void ExecuteCommand(ProjectorCommand command)
		{
			try
			{
				// The wait cursor shows only while the send is started; any exception from it is
				// shown in a message box and the cursor is always restored.
				Cursor.Current = Cursors.WaitCursor;
				_projector.BeginSendCommand(command);
			}
			catch (Exception ex)
			{
				MessageBox.Show(this, ex.Message);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}
	}
}
