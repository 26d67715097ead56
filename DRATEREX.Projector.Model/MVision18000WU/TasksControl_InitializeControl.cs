/*
 * Sets up the task side of a projector's control panel and exposes the state that a host reaches
 * through ITasksControl. InitializeControl gives each task pane a caption and a CommandCategory
 * tag, selects the home pane, and attaches ValueChanged handlers to the parameter controls, mostly
 * the shared Parameter_ValueChanged. PowerStatusViewUpdate reads the projector's power state and
 * marshals the enabling or disabling of the pane container onto the UI thread. The properties
 * store settings, hand back the control itself and its current pane, and route category and view
 * changes to SelectTaskPane and SelectTaskView, which share _selectedcategory and _selectedView
 * with the rest of the class.
 */
using System;
using DRATEREX.Tools;
using System.Windows.Forms;
using DRATEREX.Projector;
namespace DRATEREX.Projector.Model.MVision18000WU
{
	public partial class TasksControl : UserControl, ITasksControl
	{
		/// <summary>
		/// Meant to run once after the designer has built the child controls: each `+=` below adds
		/// one more subscription, so a second call would make every handler run twice for each
		/// value change.
		/// </summary>
		internal void InitializeControl()
		{
			// The Tag on each pane holds the CommandCategory that the pane represents, and the
			// Text is only its caption. The two do not always share a name: Edge Blend carries
			// Blanking, Blanking carries Keystone, Information carries Version and Infrared
			// carries Remote. Code that matches categories to panes has to go by the tag.
			this.taskPaneHome.Text = "Select Task";
			this.taskPaneHome.Tag = CommandCategory.None;
			// The handler is attached before the home pane is selected, and the home pane's Tag is
			// already set to None. If the SelectedPanel setter raises SelectedPanelChanged, the
			// handler therefore sees this first selection with a known category.
			this.panelGroupContainer.SelectedPanelChanged += this.panelGroupContainer_SelectedPanelChanged;
			this.panelGroupContainer.SelectedPanel = this.taskPaneHome;
			// Every other pane gets its caption and category in the same way. The tags are
			// assigned here rather than in the designer, so this method must run before anything
			// reads a pane's Tag.
			this.taskPane3D.Text = "3D Settings";
			this.taskPane3D.Tag = CommandCategory._3D;
			this.taskPaneGeometry.Text = "Geometry";
			this.taskPaneGeometry.Tag = CommandCategory.Geometry;
			this.taskPaneImage.Text = "Image";
			this.taskPaneImage.Tag = CommandCategory.Picture;
			this.taskPaneSetup.Text = "Setup";
			this.taskPaneSetup.Tag = CommandCategory.Settings;
			this.taskPaneOSD.Text = "OSD";
			this.taskPaneOSD.Tag = CommandCategory.OSD;
			this.taskPaneNetworkSetup.Text = "Network";
			this.taskPaneNetworkSetup.Tag = CommandCategory.NetworkSetup;
			this.taskPaneVGASetup.Text = "VGA Setup";
			this.taskPaneVGASetup.Tag = CommandCategory.Signal;
			this.taskPaneVideoFilters.Text = "Video Filters";
			this.taskPaneVideoFilters.Tag = CommandCategory.VideoFilters;
			this.taskPaneWarp.Text = "Warp";
			this.taskPaneWarp.Tag = CommandCategory.Warp;
			this.taskPaneColor.Text = "Color";
			this.taskPaneColor.Tag = CommandCategory.Color;
			this.taskPaneColorMax.Text = "ColorMax Settings";
			this.taskPaneColorMax.Tag = CommandCategory.ColorMax;
			this.taskPaneColorMaxMCGD.Text = "MCGD";
			this.taskPaneColorMaxMCGD.Tag = CommandCategory.MCGD;
			this.taskPaneColorMaxTCGD1.Text = "TCGD1";
			this.taskPaneColorMaxTCGD1.Tag = CommandCategory.TCGD1;
			this.taskPaneColorMaxTCGD2.Text = "TCGD2";
			this.taskPaneColorMaxTCGD2.Tag = CommandCategory.TCGD2;
			this.taskPaneManualColorMatching.Text = "Manual Color Matching";
			this.taskPaneManualColorMatching.Tag = CommandCategory.ManualColorMatching;
			this.taskPaneLiftsAndGains.Text = "Lifts and Gains";
			this.taskPaneLiftsAndGains.Tag = CommandCategory.ColorLiftsAndGains;
			this.taskPaneEB.Text = "Edge Blend";
			this.taskPaneEB.Tag = CommandCategory.Blanking;
			this.taskPaneInput.Text = "Input Source";
			this.taskPaneInput.Tag = CommandCategory.Input;
			this.taskPaneInformation.Text = "Information";
			this.taskPaneInformation.Tag = CommandCategory.Version;
			this.taskPanePresets.Text = "Memory Presets";
			this.taskPanePresets.Tag = CommandCategory.Preset;
			this.taskPaneLens.Text = "Lens";
			this.taskPaneLens.Tag = CommandCategory.Lens;
			this.taskPaneLaser.Text = "Laser";
			this.taskPaneLaser.Tag = CommandCategory.Laser;
			this.taskPaneSizePos.Text = "Size and Position";
			this.taskPaneSizePos.Tag = CommandCategory.SizeAndPosition;
			this.taskPaneBlanking.Text = "Blanking";
			this.taskPaneBlanking.Tag = CommandCategory.Keystone;
			this.taskPaneIR.Text = "Infrared";
			this.taskPaneIR.Tag = CommandCategory.Remote;
			this.taskPanePIP.Text = "PIP";
			this.taskPanePIP.Tag = CommandCategory.PiP;
			this.taskPaneSystemInformation.Text = "System Information";
			this.taskPaneSystemInformation.Tag = CommandCategory.Sensor;
			this.taskPaneThermalInformation.Text = "Thermal Information";
			this.taskPaneThermalInformation.Tag = CommandCategory.ThermalInformation;
			this.taskPaneErrorInformation.Text = "Error Information";
			this.taskPaneErrorInformation.Tag = CommandCategory.Error;
			this.taskPaneClockAdjust.Text = "Clock Adjust";
			this.taskPaneClockAdjust.Tag = CommandCategory.Scheduling;
			this.taskPanePower.Text = "Power";
			this.taskPanePower.Tag = CommandCategory.Power;
			this.taskPaneMaskSetup.Text = "Mask";
			this.taskPaneMaskSetup.Tag = CommandCategory.MaskSetup;
			this.taskPaneEdid.Text = "EDID Mode";
			this.taskPaneEdid.Tag = CommandCategory.Edid;
			this.taskPaneShutter.Text = "Shutter";
			this.taskPaneShutter.Tag = CommandCategory.Shutter;

			// A few parameters get a dedicated handler as well as the shared one. For field-like
			// events, handlers run in the order they were added, so these dedicated handlers,
			// attached before their Parameter_ValueChanged subscriptions further down, run first
			// for input, edge blend status and widths, laser mode, color mode, ColorMax and PIP
			// mode.
			this.paramInput.ValueChanged += this.paramInput_ValueChanged;
			this.paramEBStatus.ValueChanged += this.paramEBStatus_ValueChanged;
			this.paramEBWidthT.ValueChanged += this.paramEBWidthT_ValueChanged;
			this.paramEBWidthB.ValueChanged += this.paramEBWidthB_ValueChanged;
			this.paramEBWidthL.ValueChanged += this.paramEBWidthL_ValueChanged;
			this.paramEBWidthR.ValueChanged += this.paramEBWidthR_ValueChanged;
			this.paramLaserMode.ValueChanged += this.paramLaserMode_ValueChanged;
			this.paramColorMode.ValueChanged += this.paramColorMode_ValueChanged;
			this.paramColorMax.ValueChanged += this.paramColorMax_ValueChanged;
			this.paramPIPMode.ValueChanged += this.paramPIPMode_ValueChanged;
			// The shared Parameter_ValueChanged handler serves most controls, so any parameter
			// added to a pane needs a line here, or its edits will not reach that handler.
			this.paramInput.ValueChanged += this.Parameter_ValueChanged;
			this.paramTestPattern.ValueChanged += this.Parameter_ValueChanged;
			this.paramLensLock.ValueChanged += this.Parameter_ValueChanged;
			this.paramLensType.ValueChanged += this.Parameter_ValueChanged;
			this.paramColorSpace.ValueChanged += this.Parameter_ValueChanged;
			this.paramColorTemp.ValueChanged += this.Parameter_ValueChanged;
			this.paramColorMode.ValueChanged += this.Parameter_ValueChanged;
			this.paramColorMax.ValueChanged += this.Parameter_ValueChanged;
			this.paramRedLift.ValueChanged += this.Parameter_ValueChanged;
			this.paramGreenLift.ValueChanged += this.Parameter_ValueChanged;
			this.paramBlueLift.ValueChanged += this.Parameter_ValueChanged;
			this.paramRedGain.ValueChanged += this.Parameter_ValueChanged;
			this.paramGreenGain.ValueChanged += this.Parameter_ValueChanged;
			this.paramBlueGain.ValueChanged += this.Parameter_ValueChanged;
			this.paramAutoTestPattern.ValueChanged += this.Parameter_ValueChanged;
			this.paramColorBlueGain.ValueChanged += this.Parameter_ValueChanged;
			this.paramColorBlueHue.ValueChanged += this.Parameter_ValueChanged;
			this.paramColorBlueSaturation.ValueChanged += this.Parameter_ValueChanged;
			this.paramColorCyanGain.ValueChanged += this.Parameter_ValueChanged;
			this.paramColorCyanHue.ValueChanged += this.Parameter_ValueChanged;
			this.paramColorCyanSaturation.ValueChanged += this.Parameter_ValueChanged;
			this.paramColorGreenGain.ValueChanged += this.Parameter_ValueChanged;
			this.paramColorGreenHue.ValueChanged += this.Parameter_ValueChanged;
			this.paramColorGreenSaturation.ValueChanged += this.Parameter_ValueChanged;
			this.paramColorMagentaGain.ValueChanged += this.Parameter_ValueChanged;
			this.paramColorMagentaHue.ValueChanged += this.Parameter_ValueChanged;
			this.paramColorMagentaSaturation.ValueChanged += this.Parameter_ValueChanged;
			this.paramColorRedGain.ValueChanged += this.Parameter_ValueChanged;
			this.paramColorRedHue.ValueChanged += this.Parameter_ValueChanged;
			this.paramColorRedSaturation.ValueChanged += this.Parameter_ValueChanged;
			this.paramColorYellowGain.ValueChanged += this.Parameter_ValueChanged;
			this.paramColorYellowHue.ValueChanged += this.Parameter_ValueChanged;
			this.paramColorYellowSaturation.ValueChanged += this.Parameter_ValueChanged;
			this.paramColorWBBlue.ValueChanged += this.Parameter_ValueChanged;
			this.paramColorWBGreen.ValueChanged += this.Parameter_ValueChanged;
			this.paramColorWBRed.ValueChanged += this.Parameter_ValueChanged;
			this.paramBrightness.ValueChanged += this.Parameter_ValueChanged;
			this.paramContrast.ValueChanged += this.Parameter_ValueChanged;
			this.paramGamma.ValueChanged += this.Parameter_ValueChanged;
			this.paramHue.ValueChanged += this.Parameter_ValueChanged;
			this.paramSaturation.ValueChanged += this.Parameter_ValueChanged;
			this.paramFreeze.ValueChanged += this.Parameter_ValueChanged;
			this.paramPictureMode.ValueChanged += this.Parameter_ValueChanged;
			this.paramDynamicBlack.ValueChanged += this.Parameter_ValueChanged;
			this.paramLightOffTimer.ValueChanged += this.Parameter_ValueChanged;
			this.paramLaserMode.ValueChanged += this.Parameter_ValueChanged;
			this.paramLaserPower.ValueChanged += this.Parameter_ValueChanged;
			this.paramConstantBrightness.ValueChanged += this.Parameter_ValueChanged;
			this.paramOverscan.ValueChanged += this.Parameter_ValueChanged;
			this.paramAspectRatio.ValueChanged += this.Parameter_ValueChanged;
			this.paramDigitalZoom.ValueChanged += this.Parameter_ValueChanged;
			// For digital zoom the order is reversed: the shared handler was added on the line
			// above, so it runs before paramDigitalZoom_ValueChanged.
			this.paramDigitalZoom.ValueChanged += this.paramDigitalZoom_ValueChanged;
			this.paramDigitalPan.ValueChanged += this.Parameter_ValueChanged;
			this.paramDigitalScan.ValueChanged += this.Parameter_ValueChanged;
			this.paramEdidModeHdmi.ValueChanged += this.Parameter_ValueChanged;
			this.paramEdidModeHdmi2.ValueChanged += this.Parameter_ValueChanged;
			this.paramEdidModeDp.ValueChanged += this.Parameter_ValueChanged;
			this.paramEdidModeHdbt.ValueChanged += this.Parameter_ValueChanged;
			this.paramShutterActive.ValueChanged += this.Parameter_ValueChanged;
			this.paramVGATracking.ValueChanged += this.Parameter_ValueChanged;
			this.paramVGASyncLevel.ValueChanged += this.Parameter_ValueChanged;
			this.paramVGAPhase.ValueChanged += this.Parameter_ValueChanged;
			this.paramHKeystone.ValueChanged += this.Parameter_ValueChanged;
			this.paramVKeystone.ValueChanged += this.Parameter_ValueChanged;
			this.paramRotation.ValueChanged += this.Parameter_ValueChanged;
			this.paramHorzPinBarrel.ValueChanged += this.Parameter_ValueChanged;
			this.paramVertPinBarrel.ValueChanged += this.Parameter_ValueChanged;
			this.param4CornerULX.ValueChanged += this.Parameter_ValueChanged;
			this.param4CornerULY.ValueChanged += this.Parameter_ValueChanged;
			this.param4CornerURX.ValueChanged += this.Parameter_ValueChanged;
			this.param4CornerURY.ValueChanged += this.Parameter_ValueChanged;
			this.param4CornerLLX.ValueChanged += this.Parameter_ValueChanged;
			this.param4CornerLLY.ValueChanged += this.Parameter_ValueChanged;
			this.param4CornerLRX.ValueChanged += this.Parameter_ValueChanged;
			this.param4CornerLRY.ValueChanged += this.Parameter_ValueChanged;
			this.paramArcTop.ValueChanged += this.Parameter_ValueChanged;
			this.paramArcBottom.ValueChanged += this.Parameter_ValueChanged;
			this.paramArcLeft.ValueChanged += this.Parameter_ValueChanged;
			this.paramArcRight.ValueChanged += this.Parameter_ValueChanged;
			this.paramCustomWarp.ValueChanged += this.Parameter_ValueChanged;
			this.paramWarpFilter.ValueChanged += this.Parameter_ValueChanged;
			this.paramSliderWarpH.ValueChanged += this.Parameter_ValueChanged;
			this.paramSliderWarpV.ValueChanged += this.Parameter_ValueChanged;
			// For 3D format the dedicated handler is attached first, so it runs ahead of the
			// shared one.
			this.param3DFormat.ValueChanged += this.param3DFormat_ValueChanged;
			this.param3DFormat.ValueChanged += this.Parameter_ValueChanged;
			this.param3DDarktime.ValueChanged += this.Parameter_ValueChanged;
			this.param3DEyeSwap.ValueChanged += this.Parameter_ValueChanged;
			this.param3DSyncDelay.ValueChanged += this.Parameter_ValueChanged;
			this.paramSyncRef3D.ValueChanged += this.Parameter_ValueChanged;
			this.param3DDLPLink.ValueChanged += this.Parameter_ValueChanged;
			this.paramEBStatus.ValueChanged += this.Parameter_ValueChanged;
			this.paramEBAlignPattern.ValueChanged += this.Parameter_ValueChanged;
			this.paramEBWidthL.ValueChanged += this.Parameter_ValueChanged;
			this.paramEBWidthT.ValueChanged += this.Parameter_ValueChanged;
			this.paramEBWidthR.ValueChanged += this.Parameter_ValueChanged;
			this.paramEBWidthB.ValueChanged += this.Parameter_ValueChanged;
			this.paramEBBLUT.ValueChanged += this.Parameter_ValueChanged;
			this.paramEBBLUB.ValueChanged += this.Parameter_ValueChanged;
			this.paramEBBLUL.ValueChanged += this.Parameter_ValueChanged;
			this.paramEBBLUR.ValueChanged += this.Parameter_ValueChanged;
			this.paramEBBLURed.ValueChanged += this.Parameter_ValueChanged;
			this.paramEBBLUGreen.ValueChanged += this.Parameter_ValueChanged;
			this.paramEBBLUBlue.ValueChanged += this.Parameter_ValueChanged;
			this.paramEBBLUAll.ValueChanged += this.Parameter_ValueChanged;
			this.paramEBStartL.ValueChanged += this.Parameter_ValueChanged;
			this.paramEBStartR.ValueChanged += this.Parameter_ValueChanged;
			this.paramEBStartT.ValueChanged += this.Parameter_ValueChanged;
			this.paramEBStartB.ValueChanged += this.Parameter_ValueChanged;
			//Image,Setup
			this.paramSharpness.ValueChanged += this.Parameter_ValueChanged;
			this.paramNoiseReduction.ValueChanged += this.Parameter_ValueChanged;
			this.paramBlankingL.ValueChanged += this.Parameter_ValueChanged;
			this.paramBlankingT.ValueChanged += this.Parameter_ValueChanged;
			this.paramBlankingR.ValueChanged += this.Parameter_ValueChanged;
			this.paramBlankingB.ValueChanged += this.Parameter_ValueChanged;
			this.paramSetupOrientation.ValueChanged += this.Parameter_ValueChanged;
			this.paramStartupLogo.ValueChanged += this.Parameter_ValueChanged;
			this.paramBlankScreen.ValueChanged += this.Parameter_ValueChanged;
			this.paramTrigger1.ValueChanged += this.Parameter_ValueChanged;
			this.paramTrigger2.ValueChanged += this.Parameter_ValueChanged;
			this.paramAutoSourceInput.ValueChanged += this.Parameter_ValueChanged;
			this.paramScreenSetting.ValueChanged += this.Parameter_ValueChanged;
			this.paramHighAltitude.ValueChanged += this.Parameter_ValueChanged;
			this.paramStandbyModeSetup.ValueChanged += this.Parameter_ValueChanged;
			this.paramImageLatency.ValueChanged += this.Parameter_ValueChanged;
			this.paramPicMuteConfig.ValueChanged += this.Parameter_ValueChanged;
			this.paramNoSignalLightOff.ValueChanged += this.Parameter_ValueChanged;
			//OSD
			this.paramOSDLanguage.ValueChanged += this.Parameter_ValueChanged;
			this.paramOSDMenuPos.ValueChanged += this.Parameter_ValueChanged;
			this.paramOSDTransparency.ValueChanged += this.Parameter_ValueChanged;
			this.paramOSDTimer.ValueChanged += this.Parameter_ValueChanged;
			this.paramOSDRotation.ValueChanged += this.Parameter_ValueChanged;
			this.paramOSDMessageBox.ValueChanged += this.Parameter_ValueChanged;
			//Network
			this.paramLanMode.ValueChanged += this.ParamLanMode_ValueChanged;
			this.paramLanIP.ValueChanged += this.Parameter_ValueChanged;
			this.paramLanSubnet.ValueChanged += this.Parameter_ValueChanged;
			this.paramLanDNS.ValueChanged += this.Parameter_ValueChanged;
			this.paramLanGateway.ValueChanged += this.Parameter_ValueChanged;
			this.paramLanDHCP.ValueChanged += this.ParamLanDHCP_ValueChanged;
			//Network Status, etc.
			this.paramLanAmxControl.ValueChanged += this.Parameter_ValueChanged;
			this.paramLanMac.ValueChanged += this.Parameter_ValueChanged;
			//IR
			this.paramInfraredEnable.ValueChanged += this.Parameter_ValueChanged;
			this.paramInfraredCode.ValueChanged += this.Parameter_ValueChanged;
			//PIP
			this.paramPIPMode.ValueChanged += this.Parameter_ValueChanged;
			this.paramPIPInput.ValueChanged += this.Parameter_ValueChanged;
			this.paramPIPPosition.ValueChanged += this.Parameter_ValueChanged;
			//Power
			this.paramAutoPowerOn.ValueChanged += this.Parameter_ValueChanged;
			this.paramAutoPowerOff.ValueChanged += this.Parameter_ValueChanged;
			this.paramSchedulePower.ValueChanged += this.Parameter_ValueChanged;
			this.paramSchedule1OnDay.ValueChanged += this.Parameter_ValueChanged;
			this.paramSchedule1OnTime.ValueChanged += this.Parameter_ValueChanged;
			this.paramSchedule1OffDay.ValueChanged += this.Parameter_ValueChanged;
			this.paramSchedule1OffTime.ValueChanged += this.Parameter_ValueChanged;
			this.paramSchedule2OnDay.ValueChanged += this.Parameter_ValueChanged;
			this.paramSchedule2OnTime.ValueChanged += this.Parameter_ValueChanged;
			this.paramSchedule2OffDay.ValueChanged += this.Parameter_ValueChanged;
			this.paramSchedule2OffTime.ValueChanged += this.Parameter_ValueChanged;
			//Clock Adjust
			this.paramClockDate.ValueChanged += this.Parameter_ValueChanged;
			this.paramClockTime.ValueChanged += this.Parameter_ValueChanged;
			this.paramClockTimeZone.ValueChanged += this.Parameter_ValueChanged;



			// The custom mask parameter is the last one wired.
			this.paramCustomMask.ValueChanged += this.Parameter_ValueChanged;

		}

		/// <summary>
		/// Asks the selected projector for its power state on the calling thread, then queues the
		/// UI change with BeginInvoke, so the method returns before the panes change. BeginInvoke
		/// needs the control's window handle to exist, otherwise WinForms throws
		/// InvalidOperationException. If power is on, the selected pane and the container are both
		/// set to IsTaskPaneEnabled for the current category. Any other result disables both.
		/// </summary>
		public void PowerStatusViewUpdate()
		{
			if (_selectedProjector.GetPowerStatus() == true)
			{
				// _selectedcategory is read when the queued delegate runs, not when this method
				// was called. A category change made between the two moments is therefore the one
				// used.
				BeginInvoke(new MethodInvoker(() => {
					bool wIsEnable = IsTaskPaneEnabled(_selectedcategory);
					// The pane and its container get the same value, so the logged Enabled equals
					// wIsEnable.
					panelGroupContainer.SelectedPanel.Enabled = wIsEnable;
					this.panelGroupContainer.Enabled = wIsEnable;
					log.Debug("PowerStatusViewUpdate true enable=" + panelGroupContainer.SelectedPanel.Enabled);
				}));
			}
			else
			{
				BeginInvoke(new MethodInvoker(() => {
					// Disabling the container alone would already make the pane's Enabled read
					// false, because WinForms reports a child as disabled when its parent is. The
					// pane's own flag is still set to false, so it stays off if the container is
					// later re-enabled without a call to this method.
					panelGroupContainer.SelectedPanel.Enabled = false;
					this.panelGroupContainer.Enabled = false;
					log.Debug("PowerStatusViewUpdate false enable=" + panelGroupContainer.SelectedPanel.Enabled);
				}
				));
			}
		}
		/// <summary>
		/// Write-only: the host supplies the settings object, and other members of the class read
		/// _appSettings. Browsable(false) keeps this and the properties below out of the designer's
		/// property grid.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public IAppSettings ApplicationSettings
		{
			set
			{
				this._appSettings = value;
			}
		}

		[System.ComponentModel.Browsable(false)]
		public Control HostControl
		{
			// Returns the control itself, so a host that holds only the ITasksControl interface
			// can place it in a form.
			get
			{
				return this;
			}
		}

		[System.ComponentModel.Browsable(false)]
		public CommandCategory SelectedCategory
		{
			// Returns the stored category, which is also what PowerStatusViewUpdate uses to decide
			// whether the pane may be enabled.
			get
			{
				return this._selectedcategory;
			}
			set
			{
				// Assigning the current category again does nothing, so SelectTaskPane runs only
				// on a real change. The field is updated first, so SelectTaskPane and anything it
				// calls read the new category.
				if (value != this._selectedcategory)
				{
					this._selectedcategory = value;
					this.SelectTaskPane(this._selectedcategory);
				}
			}
		}

		[System.ComponentModel.Browsable(false)]
		public Panel SelectedTaskPane
		{
			get
			{
				// Reports whichever pane the container shows at this moment, read live rather than
				// cached.
				return this.panelGroupContainer.SelectedPanel;
			}
		}
		/// <summary>
		/// DesignerSerializationVisibility.Hidden stops the designer from writing this value into
		/// generated code, so the view is set only at run time.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public ProjectorViewElement SelectedView
		{
			get
			{
				return this._selectedView;
			}
			set
			{
				// The setter compares by reference, so an equal but separate instance still counts
				// as a change, and null is passed on when a view was set before. It never stores
				// the value itself: _selectedView, and so the getter, changes only if
				// SelectTaskView updates it.
				if (object.ReferenceEquals(value, _selectedView) == false)
				{
					this.SelectTaskView(value);
				}
			}
		}
		#region " Custom Event Handlers "
		/// <summary>
		/// Copies the combined value to the red, green and blue controls. Those three are attached
		/// to Parameter_ValueChanged above, so if their Value setter raises ValueChanged, each copy
		/// also passes through that handler, in the order blue, red, green.
		/// </summary>
		private void paramEBBLUAll_ValueChanged(object sender, EventArgs e)
		{
			this.paramEBBLUBlue.Value = this.paramEBBLUAll.Value;
			this.paramEBBLURed.Value = this.paramEBBLUAll.Value;
			this.paramEBBLUGreen.Value = this.paramEBBLUAll.Value;
		}
		#endregion
	}
}
