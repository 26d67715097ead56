/*
 * Sets up the projector's task-pane user control and keeps its panes in step with the projector.
 * InitializeControl gives each task pane a caption and a CommandCategory tag, selects the home
 * pane, and subscribes the parameter controls' ValueChanged events. Most controls go to the shared
 * Parameter_ValueChanged handler, and some also or instead go to a handler of their own.
 * PowerStatusViewUpdate reads the selected projector's power state and then enables or disables
 * the panel container on the UI thread through BeginInvoke, using the same _selectedcategory field
 * that the SelectedCategory property reads and writes. Each call to InitializeControl adds every
 * handler again, so a second call would make each handler run twice per change.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Reflection;
using System.Windows.Forms;
using DRATEREX.Projector.Model;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.MVisionLaser23000
{
	/// <summary>
	/// Hosts the task panes and parameter controls of the projector.
	/// </summary>
	public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
	{
		/// <summary>
		/// Only assigns captions, tags and event subscriptions, with no projector traffic. The
		/// handler order it sets up decides which code sees a value change first.
		/// </summary>
		internal void InitializeControl()
		{
			// The home pane is the starting pane shown before any task is chosen.
			taskPaneHome.Text = "Select Task";
			// CommandCategory.Unknown marks the home pane as standing for no real command
			// category, unlike the task panes tagged below.
			taskPaneHome.Tag = CommandCategory.Unknown;

			// Initialize the controls
			this.panelGroupContainer.SelectedPanelChanged += new System.EventHandler(this.panelGroupContainer_SelectedPanelChanged);
			// The SelectedPanelChanged handler is attached one line earlier, so any change event
			// raised by this assignment reaches it. At that moment only the home pane has its Text
			// and Tag. Every other pane still has its designer defaults until the assignments
			// below run.
			this.panelGroupContainer.SelectedPanel = taskPaneHome;

			// From here each pane's Text is its visible caption, and its Tag pairs it with one
			// CommandCategory value. Adding a pane means giving it both, and a category appearing
			// on two panes would make them indistinguishable by Tag.
			taskPane3D.Text = "3D Settings";
			taskPane3D.Tag = CommandCategory.Settings3D;

			taskPaneGeometry.Text = "Geometry";
			taskPaneGeometry.Tag = CommandCategory.Geometry;
			taskPaneImage.Text = "Image";
			taskPaneImage.Tag = CommandCategory.IMAGE;
			taskPaneSetup.Text = "Setup";
			taskPaneSetup.Tag = CommandCategory.SETUP;
			taskPaneOSD.Text = "OSD";
			taskPaneOSD.Tag = CommandCategory.OSD;
			taskPaneNetworkSetup.Text = "Network";
			taskPaneNetworkSetup.Tag = CommandCategory.COMMUNICATION;
            taskPaneVGASetup.Text = "VGA Setup";
            taskPaneVGASetup.Tag = CommandCategory.VGASetup;
			taskPaneVideoFilters.Text = "Video Filters";
			taskPaneVideoFilters.Tag = CommandCategory.VideoFilters;
			taskPaneWarp.Text = "Warp";
			taskPaneWarp.Tag = CommandCategory.WARP;
			taskPaneColor.Text = "Color";
			taskPaneColor.Tag = CommandCategory.Color;
			taskPaneColorMax.Text = "ColorMax Settings";
			taskPaneColorMax.Tag = CommandCategory.ColorMax;
			taskPaneColorMaxMCGD.Text = "MCGD";
			taskPaneColorMaxMCGD.Tag = CommandCategory.MCGD;
			taskPaneColorMaxTCGD1.Text = "TCGD1";
			taskPaneColorMaxTCGD1.Tag = CommandCategory.TCGD1;
			taskPaneColorMaxTCGD2.Text = "TCGD2";
			taskPaneColorMaxTCGD2.Tag = CommandCategory.TCGD2;
			taskPaneManualColorMatching.Text = "Manual Color Matching";
			taskPaneManualColorMatching.Tag = CommandCategory.ManualColorMatching;
            taskPaneLiftsAndGains.Text = "Lifts and Gains";
            taskPaneLiftsAndGains.Tag = CommandCategory.ColorLiftsAndGains;
			taskPaneEB.Text = "Edge Blend";
			taskPaneEB.Tag = CommandCategory.EdgeBlend;
			taskPaneInput.Text = "Input Source";
			taskPaneInput.Tag = CommandCategory.INPUT;
            taskPaneInformation.Text = "Information";
            taskPaneInformation.Tag = CommandCategory.Information;
            taskPanePresets.Text = "Memory Presets";
            taskPanePresets.Tag = CommandCategory.Presets;
			taskPaneLens.Text = "Lens";
			taskPaneLens.Tag = CommandCategory.Lens;
			taskPaneLaser.Text = "Laser";
			taskPaneLaser.Tag = CommandCategory.Laser;
			taskPaneSizePos.Text = "Size and Position";
			taskPaneSizePos.Tag = CommandCategory.SizePos;
			taskPaneBlanking.Text = "Blanking";
			taskPaneBlanking.Tag = CommandCategory.Blanking;
			taskPaneIR.Text = "Infrared";
			taskPaneIR.Tag = CommandCategory.IR;
			taskPanePIP.Text = "PIP";
			taskPanePIP.Tag = CommandCategory.PIP;
			taskPaneSystemInformation.Text = "System Information";
			taskPaneSystemInformation.Tag = CommandCategory.SystemInformation;
			taskPaneThermalInformation.Text = "Thermal Information";
			taskPaneThermalInformation.Tag = CommandCategory.ThermalInformation;
			taskPaneErrorInformation.Text = "Error Information";
			taskPaneErrorInformation.Tag = CommandCategory.ErrorInformation;
			taskPaneClockAdjust.Text = "Clock Adjust";
			taskPaneClockAdjust.Tag = CommandCategory.ClockAdjust;
            taskPanePower.Text = "Power";
            taskPanePower.Tag = CommandCategory.Power;
			taskPaneMaskSetup.Text = "Mask";
			taskPaneMaskSetup.Tag = CommandCategory.Mask;
            taskPaneEdid.Text = "EDID Mode";
            taskPaneEdid.Tag = CommandCategory.Edid;
			taskPaneShutter.Text = "Shutter";
			taskPaneShutter.Tag = CommandCategory.Shutter;

			// subscribe to the "ValueChanged" events for the parameter controls selection
			paramInput.ValueChanged += new System.EventHandler(paramInput_ValueChanged);
			// A .NET event calls its handlers in the order they were added. These control-specific
			// handlers are attached before Parameter_ValueChanged is attached to the same controls
			// further down, so they run first on each change. This holds for the input, the
			// edge-blend status and four widths, laser mode, colour mode, ColorMax and PIP mode.
			paramEBStatus.ValueChanged += new System.EventHandler(paramEBStatus_ValueChanged);
			paramEBWidthT.ValueChanged += new System.EventHandler(paramEBWidthT_ValueChanged);
			paramEBWidthB.ValueChanged += new System.EventHandler(paramEBWidthB_ValueChanged);
			paramEBWidthL.ValueChanged += new System.EventHandler(paramEBWidthL_ValueChanged);
			paramEBWidthR.ValueChanged += new System.EventHandler(paramEBWidthR_ValueChanged);
			paramLaserMode.ValueChanged += new System.EventHandler(this.paramLaserMode_ValueChanged);
			paramColorMode.ValueChanged += new System.EventHandler(this.paramColorMode_ValueChanged);
			paramColorMax.ValueChanged += new System.EventHandler(this.paramColorMax_ValueChanged);
			paramPIPMode.ValueChanged += new System.EventHandler(this.paramPIPMode_ValueChanged);

			// From here on, the shared Parameter_ValueChanged handler is attached to the parameter
			// controls. A control that also appears in the block above runs both handlers on one
			// change: its own handler first, then this one.
			paramInput.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramTestPattern.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramLensLock.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramLensType.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramColorSpace.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramColorTemp.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramColorMode.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramColorMax.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramRedLift.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramGreenLift.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramBlueLift.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramRedGain.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramGreenGain.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramBlueGain.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramAutoTestPattern.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);

			// The six colour axes (red, green, blue, cyan, magenta, yellow) each have gain, hue
			// and saturation controls, and all eighteen feed the shared handler.
			paramColorBlueGain.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramColorBlueHue.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramColorBlueSaturation.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramColorCyanGain.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramColorCyanHue.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramColorCyanSaturation.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramColorGreenGain.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramColorGreenHue.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramColorGreenSaturation.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramColorMagentaGain.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramColorMagentaHue.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramColorMagentaSaturation.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramColorRedGain.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramColorRedHue.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramColorRedSaturation.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramColorYellowGain.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramColorYellowHue.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramColorYellowSaturation.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);

			paramColorWBBlue.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramColorWBGreen.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramColorWBRed.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramBrightness.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramContrast.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramGamma.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramHue.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramSaturation.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramFreeze.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramPictureMode.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramDynamicBlack.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramLightOffTimer.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramLaserMode.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramLaserPower.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramConstantBrightness.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramOverscan.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramAspectRatio.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramDigitalZoom.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			// The order here is the reverse of the earlier block. Parameter_ValueChanged was added
			// first, so it runs before paramDigitalZoom_ValueChanged for each zoom change.
			paramDigitalZoom.ValueChanged += new System.EventHandler(this.paramDigitalZoom_ValueChanged);
			paramDigitalPan.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramDigitalScan.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);

			paramEdidModeHdmi.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramEdidModeHdmi2.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramEdidModeDp.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramEdidModeHdbt.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramShutterActive.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);


			paramVGATracking.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramVGASyncLevel.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramVGAPhase.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);

			paramHKeystone.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramVKeystone.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramRotation.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramHorzPinBarrel.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramVertPinBarrel.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			// The four-corner controls come in X and Y pairs for the upper-left, upper-right,
			// lower-left and lower-right corners. Each of the eight values raises the shared
			// handler on its own.
			param4CornerULX.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			param4CornerULY.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			param4CornerURX.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			param4CornerURY.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			param4CornerLLX.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			param4CornerLLY.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			param4CornerLRX.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			param4CornerLRY.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramArcTop.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramArcBottom.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramArcLeft.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramArcRight.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);

			paramCustomWarp.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramWarpFilter.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramSliderWarpH.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramSliderWarpV.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);

			// The 3D format's own handler is added before the shared one, so it runs first when
			// the format changes. The other 3D controls use only the shared handler.
			param3DFormat.ValueChanged += new System.EventHandler(param3DFormat_ValueChanged);
			param3DFormat.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			param3DDarktime.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			param3DEyeSwap.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			param3DSyncDelay.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramSyncRef3D.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			param3DDLPLink.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);

			paramEBStatus.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramEBAlignPattern.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramEBWidthL.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramEBWidthT.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramEBWidthR.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramEBWidthB.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			// The per-edge (T, B, L, R) and per-channel (Red, Green, Blue, All) controls are each
			// attached separately. A change to one of them raises only its own ValueChanged.
			paramEBBLUT.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramEBBLUB.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramEBBLUL.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramEBBLUR.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramEBBLURed.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramEBBLUGreen.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramEBBLUBlue.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramEBBLUAll.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramEBStartL.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramEBStartR.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramEBStartT.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramEBStartB.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);

			paramSharpness.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramNoiseReduction.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);

			paramBlankingL.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramBlankingT.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramBlankingR.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramBlankingB.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);

			paramSetupOrientation.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramStartupLogo.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramBlankScreen.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramTrigger1.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramTrigger2.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramAutoSourceInput.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramScreenSetting.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramHighAltitude.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramStandbyModeSetup.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramImageLatency.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramPicMuteConfig.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramNoSignalLightOff.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);

			paramOSDLanguage.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramOSDMenuPos.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramOSDTransparency.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramOSDTimer.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramOSDRotation.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramOSDMessageBox.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);

			// The LAN mode control gets only ParamLanMode_ValueChanged here. Unlike its
			// neighbours, it is not attached to Parameter_ValueChanged in this method.
			paramLanMode.ValueChanged += new System.EventHandler(this.ParamLanMode_ValueChanged);
			paramLanIP.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramLanSubnet.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramLanDNS.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramLanGateway.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			// DHCP is likewise attached only to its own handler, ParamLanDHCP_ValueChanged, and
			// not to the shared one.
			paramLanDHCP.ValueChanged += new System.EventHandler(this.ParamLanDHCP_ValueChanged);
			paramLanAmxControl.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramLanMac.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);

			paramInfraredEnable.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramInfraredCode.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);

			paramPIPMode.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramPIPInput.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramPIPPosition.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);

			paramAutoPowerOn.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramAutoPowerOff.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramSchedulePower.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			// Each of the two schedules has separate on-day, on-time, off-day and off-time
			// controls, all routed to the shared handler.
			paramSchedule1OnDay.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramSchedule1OnTime.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramSchedule1OffDay.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramSchedule1OffTime.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramSchedule2OnDay.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramSchedule2OnTime.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramSchedule2OffDay.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramSchedule2OffTime.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramClockDate.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramClockTime.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			paramClockTimeZone.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);

			paramCustomMask.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
		}

		/// <summary>
		/// Can be called from a non-UI thread. The projector query runs on the caller's thread, and
		/// only the control changes are marshalled to the UI thread.
		/// </summary>
		public void PowerStatusViewUpdate()
		{
			// GetPowerStatus runs before anything is queued, so a slow query delays the caller
			// rather than the UI thread. Its result picks which of the two queued updates is sent.
			if (_selectedProjector.GetPowerStatus())
			{
				// BeginInvoke queues the lambda and returns at once, so the panes may not yet be
				// updated when this method returns. WinForms requires the control's window handle
				// to exist for BeginInvoke to work.
				BeginInvoke(new System.Windows.Forms.MethodInvoker( ()=>
	  			{
					// _selectedcategory is read when the queued lambda runs, not when
					// PowerStatusViewUpdate was called. A category change made in between is the
					// one that counts.
					bool enable = IsTaskPaneEnabled(_selectedcategory);
	  				panelGroupContainer.SelectedPanel.Enabled = enable;
	  				// Both the selected pane and the container get the same value. Disabling the
	  				// container in WinForms also disables every pane inside it, not just the
	  				// selected one.
	  				panelGroupContainer.Enabled = enable;            
	  				// The logged value reads back the selected pane's Enabled after both
	  				// assignments.
	  				log.Debug("PowerStatusViewUpdate true enable="  + panelGroupContainer.SelectedPanel.Enabled.ToString());
	  			}));
			}
			else
			{
				// With power off, the category is not consulted: the selected pane and the whole
				// container are disabled whatever task is shown.
				BeginInvoke(new System.Windows.Forms.MethodInvoker( ()=>
	  			{
  					panelGroupContainer.SelectedPanel.Enabled =  false;
  					panelGroupContainer.Enabled = false;
 					log.Debug("PowerStatusViewUpdate false enable=" + panelGroupContainer.SelectedPanel.Enabled.ToString());
	  			}));
			}
		}

		
#region ITasksControl

		/// <summary>
		/// Hidden from the designer's property grid. The property is write-only and just stores the
		/// settings reference in _appSettings for the rest of the class.
		/// </summary>
		[Browsable(false)]
		public IAppSettings ApplicationSettings
		{
			set
			{
				_appSettings = value;
			}
		}

		/// <summary>
		/// Hands callers this user control as a plain Control, so a host can place it in its own
		/// layout without knowing the concrete type.
		/// </summary>
		[Browsable(false)]
		public System.Windows.Forms.Control HostControl
		{
			get
			{
				return (System.Windows.Forms.Control) this;
			}
		}

		/// <summary>
		/// Gets or Sets the active CommandCategory
		/// </summary>
		[Browsable(false)] 
		public CommandCategory SelectedCategory
		{
			// Returns the stored field, the same one PowerStatusViewUpdate reads to decide whether
			// panes are enabled.
			get
			{
				return _selectedcategory;
			}
			// Setting the current value again does nothing, so SelectTaskPane runs only on a real
			// change.
			set
			{
				if (value != _selectedcategory)
				{
					// The field is updated before SelectTaskPane is called, so SelectTaskPane and
					// anything it triggers already see the new category.
					_selectedcategory = value;
					SelectTaskPane(_selectedcategory);
				}
			}
		}

		/// <summary>
		/// Reads straight from the container, so it reflects whichever panel the container
		/// currently shows, including the home pane.
		/// </summary>
		[Browsable(false)]
		public System.Windows.Forms.Panel SelectedTaskPane
		{
			get
			{
				return panelGroupContainer.SelectedPanel;
			}
		}


		/// <summary>
		/// Browsable(false) hides the property from the property grid.
		/// DesignerSerializationVisibility.Hidden keeps the designer from writing its value into
		/// generated initialization code.
		/// </summary>
		[Browsable(false), 
		DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		
		public ProjectorViewElement SelectedView
		{
			get
			{
				return _selectedView;
			}
			set
			{
				// This setter does not assign _selectedView itself. It passes any different value
				// to SelectTaskView, and assigning the current value calls nothing.
				if (value != _selectedView)
					SelectTaskView(value);
			}
		}
#endregion

#region ParamtererControlEventHandlers

#region EdgeBlend

		/// <summary>
		/// Copies the "All" control's value into the red, green and blue controls, so one
		/// adjustment sets all three channels to the same number. For example, All at 40 leaves
		/// Red, Green and Blue at 40.
		/// </summary>
		private void paramEBBLUAll_ValueChanged(object sender, System.EventArgs e)
		{
			// Those three controls are attached to Parameter_ValueChanged. If assigning Value
			// raises ValueChanged, each assignment reaches the shared handler once, in the order
			// blue, red, green.
			paramEBBLUBlue.Value = paramEBBLUAll.Value;
			paramEBBLURed.Value = paramEBBLUAll.Value;
			paramEBBLUGreen.Value = paramEBBLUAll.Value;
		}
#endregion

#endregion
	}
}
