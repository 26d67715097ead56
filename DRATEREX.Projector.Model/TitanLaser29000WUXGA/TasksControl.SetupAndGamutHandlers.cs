/*
 * Drives a projector task-control user control. InitializeControl captions every task pane, tags
 * it with its CommandCategory and selects the home pane. It then wires the parameter controls'
 * ValueChanged events, most to the shared Parameter_ValueChanged handler and a few also, or only,
 * to dedicated handlers. PowerStatusViewUpdate later enables or disables the panel container on
 * the UI thread, based on the projector's power status and the category stored by
 * SelectedCategory. The TCGD handlers clamp values typed into their inputs, turning integer limits
 * into decimal thousandths through ItoD.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.TitanLaser29000WUXGA
{
	/// <summary>
	/// Proj Interface.
	/// </summary>
	public partial class TasksControl : UserControl, ITasksControl
	{
		/// <summary>
		/// Must run once, after the designer has created the child controls. Every subscription
		/// uses +=, so a second call would attach each handler again and every value change would
		/// run its handlers twice. The home pane gets its Text and Tag before the
		/// SelectedPanelChanged handler is attached and the pane is selected, so the handler sees a
		/// pane that already carries its category.
		/// </summary>
		internal void InitializeControl()
		{
			taskPaneHome.Text = "Select Task";
			// The home pane is tagged NoCategory. Each pane after it pairs a caption shown to the
			// user with the CommandCategory stored in its Tag.
			taskPaneHome.Tag = CommandCategory.NoCategory;
			panelGroupContainer.SelectedPanelChanged += new EventHandler(panelGroupContainer_SelectedPanelChanged);
			// The home pane is selected only after the handler is subscribed, so any change
			// notification raised by this assignment already reaches
			// panelGroupContainer_SelectedPanelChanged.
			panelGroupContainer.SelectedPanel = taskPaneHome;

			taskPane3D.Text = "3D Settings";
			taskPane3D.Tag = CommandCategory._3DSettings;

			taskPaneGeometry.Text = "Geometry";
			taskPaneGeometry.Tag = CommandCategory.Geometry;

			taskPaneImage.Text = "Image";
			taskPaneImage.Tag = CommandCategory.Image;

			taskPaneSetup.Text = "Setup";
			taskPaneSetup.Tag = CommandCategory.Setup;

			taskPaneOSD.Text = "OSD";
			taskPaneOSD.Tag = CommandCategory.OSDSettings;

			taskPaneNetworkSetup.Text = "Network";
			taskPaneNetworkSetup.Tag = CommandCategory.Network;

			taskPaneVGASetup.Text = "VGA Setup";
			taskPaneVGASetup.Tag = CommandCategory.VGASettings;

			taskPaneVideoFilters.Text = "Video Filters";
			taskPaneVideoFilters.Tag = CommandCategory.VideoFilters;

			taskPaneWarp.Text = "Warp";
			taskPaneWarp.Tag = CommandCategory.Warping;

			taskPaneColor.Text = "Color";
			taskPaneColor.Tag = CommandCategory.Color;

			taskPaneColorMax.Text = "ColorMax Settings";
			taskPaneColorMax.Tag = CommandCategory.ColorMaxSettings;

			taskPaneColorMaxMCGD.Text = "MCGD";
			taskPaneColorMaxMCGD.Tag = CommandCategory.ColorMatchingMCGD;

			taskPaneColorMaxTCGD1.Text = "TCGD1";
			taskPaneColorMaxTCGD1.Tag = CommandCategory.ColorMatchingTCGD1;

			taskPaneColorMaxTCGD2.Text = "TCGD2";
			taskPaneColorMaxTCGD2.Tag = CommandCategory.ColorMatchingTCGD2;

			taskPaneManualColorMatching.Text = "Manual Color Matching";
			taskPaneManualColorMatching.Tag = CommandCategory.ColorMatching;

			taskPaneLiftsAndGains.Text = "Lifts and Gains";
			taskPaneLiftsAndGains.Tag = CommandCategory.LiftsAndGains;

			taskPaneEB.Text = "Edge Blend";
			taskPaneEB.Tag = CommandCategory.EdgeBlend;

			taskPaneInput.Text = "Input Source";
			taskPaneInput.Tag = CommandCategory.Input;

			taskPaneInformation.Text = "Information";
			taskPaneInformation.Tag = CommandCategory.Information;

			taskPanePresets.Text = "Memory Presets";
			taskPanePresets.Tag = CommandCategory.Presets;

			taskPaneLens.Text = "Lens";
			taskPaneLens.Tag = CommandCategory.Lens;

			taskPaneLaser.Text = "Laser";
			taskPaneLaser.Tag = CommandCategory.Laser;

			taskPaneSizePos.Text = "Size and Position";
			taskPaneSizePos.Tag = CommandCategory.SizePosition;

			taskPaneBlanking.Text = "Blanking";
			taskPaneBlanking.Tag = CommandCategory.Blanking;

			taskPaneIR.Text = "Infrared";
			taskPaneIR.Tag = CommandCategory.Infrared;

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
			taskPanePower.Tag = CommandCategory.PowerControl;

			taskPaneHotkey.Text = "Hotkey Settings";
			taskPaneHotkey.Tag = CommandCategory.HotkeySettings;

			taskPanePicMuteSettings.Text = "Pic Mute Settings";
			taskPanePicMuteSettings.Tag = CommandCategory.PicMuteSettings;

			taskPaneEdidMode.Text = "EDID Mode";
			taskPaneEdidMode.Tag = CommandCategory.EdidMode;
			
			// The dedicated handlers in this block cover input, 3D format, edge blend status and
			// widths, laser mode, color mode, ColorMax and PIP mode. The same controls are
			// attached again to Parameter_ValueChanged further down. With the usual multicast
			// invocation order, the dedicated handler therefore runs first on each change.
			paramInput.ValueChanged += new EventHandler(paramInput_ValueChanged);

			param3DFormat.ValueChanged += new EventHandler(param3DFormat_ValueChanged);

			paramEBStatus.ValueChanged += new EventHandler(paramEBStatus_ValueChanged);
			paramEBWidthT.ValueChanged += new EventHandler(paramEBWidthT_ValueChanged);
			paramEBWidthB.ValueChanged += new EventHandler(paramEBWidthB_ValueChanged);
			paramEBWidthL.ValueChanged += new EventHandler(paramEBWidthL_ValueChanged);
			paramEBWidthR.ValueChanged += new EventHandler(paramEBWidthR_ValueChanged);

			paramLaserMode.ValueChanged += new EventHandler(paramLaserMode_ValueChanged);

			paramColorMode.ValueChanged += new EventHandler(paramColorMode_ValueChanged);
			paramColorMax.ValueChanged += new EventHandler(paramColorMax_ValueChanged);

			paramPIPMode.ValueChanged += new EventHandler(paramPIPMode_ValueChanged);


			// HANDLE Hotkey Settings GROUP EVENTS & INPUT CONSTRAINTS
			paramHotkey1.ValueChanged += new EventHandler(Parameter_ValueChanged);
			// One method serves all three hotkey inputs and the three picture-mute inputs, so the
			// sender argument is the only thing that tells which control changed.
			paramHotkey2.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramHotkey3.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramPicMuteConfig.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramPicMuteFadeIn.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramPicMuteFadeOut.ValueChanged += new EventHandler(Parameter_ValueChanged);


			//HANDLE GROUP EVENTS & INPUT CONSTRAINTS
			paramEdidModeHdmi1.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramEdidModeHdmi2.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramEdidModeHdmi3.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramEdidModeHdmi4.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramEdidModeHdbt.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramEdidModeDp.ValueChanged += new EventHandler(Parameter_ValueChanged);

			//PARAMETERS COMMANDS CONVERSIONS
			paramInput.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramTestPattern.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramLensLock.ValueChanged += new EventHandler(Parameter_ValueChanged);

			// Lens type is attached only to its own handler and not to Parameter_ValueChanged, so
			// a lens type change reaches ParamLensType_ValueChanged alone.
			paramLensType.ValueChanged += new EventHandler(ParamLensType_ValueChanged);

			//PARAMETERS COMMANDS CONVERSIONS
			paramColorSpace.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramColorTemp.ValueChanged += new EventHandler(Parameter_ValueChanged);
			// Color mode and ColorMax get their second, shared handler here, after the dedicated
			// ones attached earlier.
			paramColorMode.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramColorMax.ValueChanged += new EventHandler(Parameter_ValueChanged);

			paramRedLift.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramGreenLift.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramBlueLift.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramRedGain.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramGreenGain.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramBlueGain.ValueChanged += new EventHandler(Parameter_ValueChanged);

			//PARAMETERS COMMANDS CONVERSIONS
			paramAutoTestPattern.ValueChanged += new EventHandler(Parameter_ValueChanged);

			paramColorBlueGain.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramColorBlueHue.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramColorBlueSaturation.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramColorCyanGain.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramColorCyanHue.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramColorCyanSaturation.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramColorGreenGain.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramColorGreenHue.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramColorGreenSaturation.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramColorMagentaGain.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramColorMagentaHue.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramColorMagentaSaturation.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramColorRedGain.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramColorRedHue.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramColorRedSaturation.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramColorYellowGain.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramColorYellowHue.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramColorYellowSaturation.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramColorWBBlue.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramColorWBGreen.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramColorWBRed.ValueChanged += new EventHandler(Parameter_ValueChanged);

			paramBrightness.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramContrast.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramGamma.ValueChanged += new EventHandler(Parameter_ValueChanged);

			//PARAMETERS COMMANDSCONVERSIONS
			paramHdr.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramBrightnessCorrection.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramHue.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramSaturation.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramFreeze.ValueChanged += new EventHandler(Parameter_ValueChanged);
			// Dynamic black goes only to ParamDynamicBlack_ValueChanged. It is not wired to the
			// shared handler like its neighbours.
			paramDynamicBlack.ValueChanged += new EventHandler(ParamDynamicBlack_ValueChanged);
			paramSmoothPicture.ValueChanged += new EventHandler(Parameter_ValueChanged);

			paramLightOffTimer.ValueChanged += new EventHandler(Parameter_ValueChanged);
			// Laser mode's second subscription; paramLaserMode_ValueChanged was attached earlier
			// and runs first.
			paramLaserMode.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramLaserPower.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramConstantBrightness.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramConstantBrightnessState.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramConstantBrightnessTarget.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramMubcEnable.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramMubcGroup.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramMubcRefreshTime.ValueChanged += new EventHandler(Parameter_ValueChanged);

			paramOverscan.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramAspectRatio.ValueChanged += new EventHandler(Parameter_ValueChanged);
			// Digital zoom is attached to Parameter_ValueChanged here and to
			// paramDigitalZoom_ValueChanged just after. That is the reverse of the order used for
			// input, 3D format, edge blend, laser, color and PIP, so for zoom the shared handler
			// runs first.
			paramDigitalZoom.ValueChanged += new EventHandler(Parameter_ValueChanged);

			// PARAMETERS COMMANDS CONVERSION
			paramDigitalZoom.ValueChanged += new EventHandler(paramDigitalZoom_ValueChanged);
			
			//PARAMETERS COMMANDS CONVERSION
			paramDigitalPan.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramDigitalScan.ValueChanged += new EventHandler(Parameter_ValueChanged);

			paramVGATracking.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramVGASyncLevel.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramVGAPhase.ValueChanged += new EventHandler(Parameter_ValueChanged);

			paramCustomWarp.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramHKeystone.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramVKeystone.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramRotation.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramHorzPinBarrel.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramVertPinBarrel.ValueChanged += new EventHandler(Parameter_ValueChanged);

			param4CornerULX.ValueChanged += new EventHandler(Parameter_ValueChanged);
			param4CornerULY.ValueChanged += new EventHandler(Parameter_ValueChanged);
			param4CornerURX.ValueChanged += new EventHandler(Parameter_ValueChanged);
			param4CornerURY.ValueChanged += new EventHandler(Parameter_ValueChanged);
			param4CornerLLX.ValueChanged += new EventHandler(Parameter_ValueChanged);
			param4CornerLLY.ValueChanged += new EventHandler(Parameter_ValueChanged);
			param4CornerLRX.ValueChanged += new EventHandler(Parameter_ValueChanged);
			param4CornerLRY.ValueChanged += new EventHandler(Parameter_ValueChanged);

			paramArcTop.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramArcBottom.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramArcLeft.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramArcRight.ValueChanged += new EventHandler(Parameter_ValueChanged);

			paramKeystoneRotation.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramPinBarrelKeystoneH.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramPinBarrelKeystoneV.ValueChanged += new EventHandler(Parameter_ValueChanged);

			paramPinBarrelRotation.ValueChanged += new EventHandler(Parameter_ValueChanged);

			//PARAMETERS COMMANDS CONVERSIONS
			param3DFormat.ValueChanged += new EventHandler(Parameter_ValueChanged);

			param3DDarktime.ValueChanged += new EventHandler(Parameter_ValueChanged);
			param3DEyeSwap.ValueChanged += new EventHandler(Parameter_ValueChanged);
			param3DSyncDelay.ValueChanged += new EventHandler(Parameter_ValueChanged);
			param3DEmitterOutControl.ValueChanged += new EventHandler(Parameter_ValueChanged);
			param3DSyncRefStatus.ValueChanged += new EventHandler(Parameter_ValueChanged);

			// EDGE BLEND PARAMETERS
			paramEBStatus.ValueChanged += new EventHandler(Parameter_ValueChanged);
			// Edge blend status and the four width controls also have dedicated handlers from the
			// top block. The alignment pattern, BLU, start and color controls use only the shared
			// handler.
			paramEBAlignPattern.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramEBWidthL.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramEBWidthT.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramEBWidthR.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramEBWidthB.ValueChanged += new EventHandler(Parameter_ValueChanged);

			paramEBBLUT.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramEBBLUB.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramEBBLUL.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramEBBLUR.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramEBBLURed.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramEBBLUGreen.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramEBBLUBlue.ValueChanged += new EventHandler(Parameter_ValueChanged);

			paramEBStartL.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramEBStartR.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramEBStartT.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramEBStartB.ValueChanged += new EventHandler(Parameter_ValueChanged);
			
			// HANDLE VIDEO FILTERS PARAMETERS
			paramSharpness.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramNoiseReductionLevel.ValueChanged += new EventHandler(Parameter_ValueChanged);

			// PARAMETER CONVERSION
			paramBlankingL.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramBlankingT.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramBlankingR.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramBlankingB.ValueChanged += new EventHandler(Parameter_ValueChanged);
			
			paramSetupOrientation.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramStartupLogo.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramBlankScreen.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramTrigger1.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramTrigger2.ValueChanged += new EventHandler(Parameter_ValueChanged);
			
			// PARAMETERS COMMANDS CONVERSIONS
			paramAutoSourceInput.ValueChanged += new EventHandler(Parameter_ValueChanged);
			
			//PARAMETERS COMMANDS CONVERSIONS
			paramScreenSetting.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramHighAltitude.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramStandbyPowerSetup.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramStandbyPeriod.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramInstantStartup.ValueChanged += new EventHandler(Parameter_ValueChanged);

			// PARAMETER CONVERSIONS
			paramKeyBacklight.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramSmearReduction.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramOutputFramerate.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramOSDLanguage.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramOSDMenuPos.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramOSDTransparency.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramOSDTimer.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramOSDMessageBox.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramOSDRotation.ValueChanged += new EventHandler(Parameter_ValueChanged);
			
			// PARAMETER COMMANDS CONVERSIONS
			paramLanIP.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramLanSubnet.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramLanDNS.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramLanGateway.ValueChanged += new EventHandler(Parameter_ValueChanged);
			// Of the LAN settings, DHCP alone is wired solely to its own handler; IP, subnet, DNS
			// and gateway go to Parameter_ValueChanged.
			paramLanDHCP.ValueChanged += new EventHandler(ParamLanDHCP_ValueChanged);
			
			//PARAMETERS COMMANDS CONVERSION
			paramLanAmxControl.ValueChanged += new EventHandler(Parameter_ValueChanged);
			// card MAC address updates
			paramLanMac.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramStandbyPowerNetwork.ValueChanged += new EventHandler(Parameter_ValueChanged);
			
			paramInfraredEnable.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramInfraredCode.ValueChanged += new EventHandler(Parameter_ValueChanged);

			// PARAMETERS COMMANDS CONVERSIONS
			paramPIPMode.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramPIPInput.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramPIPPosition.ValueChanged += new EventHandler(Parameter_ValueChanged);
			
			// PARAMETER COMMANDS CONVERSIONS
			paramAutoPowerOn.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramAutoPowerOff.ValueChanged += new EventHandler(Parameter_ValueChanged);
			
			// HANDLE GROUP EVENTS & INPUT CONSTRAINTS
			paramSchedulePower.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramSchedule1OnDay.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramSchedule1OnTime.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramSchedule1OffDay.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramSchedule1OffTime.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramSchedule2OnDay.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramSchedule2OnTime.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramSchedule2OffDay.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramSchedule2OffTime.ValueChanged += new EventHandler(Parameter_ValueChanged);

			// HANDLE GROUP EVENTS AND INPUT CONSTRAINTS
			paramClockDate.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramClockTime.ValueChanged += new EventHandler(Parameter_ValueChanged);

			paramClockTimeZone.ValueChanged += new EventHandler(Parameter_ValueChanged);            
		}

		/// <summary>
		/// Reads the power status on the calling thread, then queues the UI change through
		/// BeginInvoke, so it can be called from a worker thread. BeginInvoke returns at once and
		/// needs the control's window handle to exist; without one it throws
		/// InvalidOperationException.
		/// </summary>
		public void PowerStatusViewUpdate()
		{
			// When shut down, all Info should be blank
			if (_projector.GetPowerStatus())
			{
				// When the projector is powered on, enablement is decided inside the queued
				// delegate. IsTaskPaneEnabled therefore sees _selectedcategory as it is when the
				// UI thread runs the delegate, not as it was when this method was called.
				BeginInvoke(new MethodInvoker(() =>
				{
					var enable = IsTaskPaneEnabled(_selectedcategory);
					// The selected pane and its container receive the same value, so a category
					// reported as disabled also locks the whole container.
					panelGroupContainer.SelectedPanel.Enabled = enable;
					panelGroupContainer.Enabled = enable;
				}));
			}
			else
			{
				// When powered off, both the selected pane and the container are disabled whatever
				// the category, so nothing can be edited until a later call sees power on.
				BeginInvoke(new MethodInvoker(() =>
				{
					panelGroupContainer.SelectedPanel.Enabled = false;
					panelGroupContainer.Enabled = false;
				}));
			}
		}

		#region Public properties
		/// <summary>
		/// Assign appSettings.
		/// </summary>
		[Browsable(false)]
		public IAppSettings ApplicationSettings { set { _appSettings = value; } }

		/// <summary>
		/// Gets the interface's host control.
		/// </summary>
		[Browsable(false)]
		public Control HostControl { get { return this; } }

		/// <summary>
		/// Gets/Sets the selected category.
		/// </summary>
		[Browsable(false)]
		public CommandCategory SelectedCategory
		{
			get { return _selectedcategory; }
			set
			{
				// Assigning the current category does nothing. SelectTaskPane runs only when the
				// value differs, and the field is updated first so that SelectTaskPane, and any
				// later PowerStatusViewUpdate, see the new category.
				if (value != _selectedcategory)
				{ _selectedcategory = value; SelectTaskPane(_selectedcategory); }
			}
		}

		/// <summary>
		/// Gets the SelectedTaskPane.
		/// </summary>
		[Browsable(false)]
		public Panel SelectedTaskPane { get { return panelGroupContainer.SelectedPanel; } }

		/// <summary>
		/// Gets the selected view.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ProjectorViewElement SelectedView
		{
			get { return _selectedView; }
			set
			{
				// The setter does not store the value itself. When the value differs from
				// _selectedView, it is only handed to SelectTaskView, so _selectedView changes
				// only if that method sets it.
				if (value != _selectedView)
					SelectTaskView(value);
			}
		}
		#endregion


		#region Event Handlers

		#region Mutators
		/// <summary>
		/// Turns an integer into a decimal by dividing by decimalPlaces, which acts as a divisor
		/// rather than a count of places. For example, ItoD(400) gives 0.4 and ItoD(400, 100) gives
		/// 4. A divisor of zero throws DivideByZeroException.
		/// </summary>
		private decimal ItoD(int value, int decimalPlaces = 1000)
		{
			return (Convert.ToDecimal(value) / (decimal)decimalPlaces);
		}

		/// <summary>
		/// Clamps nudTCGDCX1 to the TCGDCX limits scaled by ItoD. A value strictly between zero and
		/// the minimum is raised to the minimum, one above the maximum is lowered to it, a negative
		/// one becomes zero, and zero itself is left alone. Each assignment to Value can raise
		/// ValueChanged again, but the new value then matches no branch, so the re-entry stops
		/// there. The handlers below follow the same three-branch rule for their own control and
		/// limits.
		/// </summary>
		private void HandleTCGDOneCyanX_ValueChanged(object sender, EventArgs e)
		{
			//Manually entered values cannot be between zero and the minimum value based on testing behavior of the projector
			if ((nudTCGDCX1.Value > 0) && (nudTCGDCX1.Value < ItoD(TCGDCX_MINIMUM)))
				nudTCGDCX1.Value = ItoD(TCGDCX_MINIMUM);
			else if (nudTCGDCX1.Value > ItoD(TCGDCX_MAXIMUM))
				nudTCGDCX1.Value = ItoD(TCGDCX_MAXIMUM);
			else if (nudTCGDCX1.Value < 0)
				nudTCGDCX1.Value = 0;
		}

		/// <summary>
		/// Applies the same rule to nudTCGDCY1 with the TCGDCY limits.
		/// </summary>
		private void HandleTCGDOneCyanY_ValueChanged(object sender, EventArgs e)
		{
			if ((nudTCGDCY1.Value > 0) && (nudTCGDCY1.Value < ItoD(TCGDCY_MINIMUM)))
				nudTCGDCY1.Value = ItoD(TCGDCY_MINIMUM);
			else if (nudTCGDCY1.Value > ItoD(TCGDCY_MAXIMUM))
				nudTCGDCY1.Value = ItoD(TCGDCY_MAXIMUM);
			else if (nudTCGDCY1.Value < 0)
				nudTCGDCY1.Value = 0;
		}

		/// <summary>
		/// Applies the rule to nudTCGDYX1. The check order matters: the first branch requires a
		/// value above zero, so a negative entry is not raised to the minimum and falls through to
		/// the zero branch instead.
		/// </summary>
		private void HandleTCGDOneYellowX_ValueChanged(object sender, EventArgs e)
		{
			if ((nudTCGDYX1.Value > 0) && (nudTCGDYX1.Value < ItoD(TCGDYX_MINIMUM)))
				nudTCGDYX1.Value = ItoD(TCGDYX_MINIMUM);
			else if (nudTCGDYX1.Value > ItoD(TCGDYX_MAXIMUM))
				nudTCGDYX1.Value = ItoD(TCGDYX_MAXIMUM);
			else if (nudTCGDYX1.Value < 0)
				nudTCGDYX1.Value = 0;
		}

		/// <summary>
		/// Here the lower bound is the literal 400, which ItoD turns into 0.4. An entry of 0.25
		/// becomes 0.4, 0 stays 0, and anything above ItoD(TCGDYY_MAXIMUM) is lowered to that
		/// value.
		/// </summary>
		private void HandleTCGDOneYellowY_ValueChanged(object sender, EventArgs e)
		{
			if ((nudTCGDYY1.Value > 0) && (nudTCGDYY1.Value < ItoD(400)))
				nudTCGDYY1.Value = ItoD(400);
			else if (nudTCGDYY1.Value > ItoD(TCGDYY_MAXIMUM))
				nudTCGDYY1.Value = ItoD(TCGDYY_MAXIMUM);
			else if (nudTCGDYY1.Value < 0)
				nudTCGDYY1.Value = 0;
		}

		/// <summary>
		/// Here the upper bound is the literal 400, so any entry above 0.4 is set to 0.4; for
		/// example, 0.55 becomes 0.4. Values between zero and ItoD(TCGDMX_MINIMUM) are still raised
		/// to that minimum.
		/// </summary>
		private void HandleTCGDOneMagentaX_ValueChanged(object sender, EventArgs e)
		{
			if ((nudTCGDMX1.Value > 0) && (nudTCGDMX1.Value < ItoD(TCGDMX_MINIMUM)))
				nudTCGDMX1.Value = ItoD(TCGDMX_MINIMUM);
			else if (nudTCGDMX1.Value > ItoD(400))
				nudTCGDMX1.Value = ItoD(400);
			else if (nudTCGDMX1.Value < 0)
				nudTCGDMX1.Value = 0;
		}

		/// <summary>
		/// Magenta Y in the first set uses the named TCGDMY limits for both bounds.
		/// </summary>
		private void HandleTCGDOneMagentaY_ValueChanged(object sender, EventArgs e)
		{
			if ((nudTCGDMY1.Value > 0) && (nudTCGDMY1.Value < ItoD(TCGDMY_MINIMUM)))
				nudTCGDMY1.Value = ItoD(TCGDMY_MINIMUM);
			else if (nudTCGDMY1.Value > ItoD(TCGDMY_MAXIMUM))
				nudTCGDMY1.Value = ItoD(TCGDMY_MAXIMUM);
			else if (nudTCGDMY1.Value < 0)
				nudTCGDMY1.Value = 0;
		}

		/// <summary>
		/// The second set of handlers applies the same named limits as the first set to the
		/// controls ending in 2, so both sets share one range per coordinate and changing a
		/// constant moves both.
		/// </summary>
		private void HandleTCGDTwoCyanX_ValueChanged(object sender, EventArgs e)
		{
			if ((nudTCGDCX2.Value > 0) && (nudTCGDCX2.Value < ItoD(TCGDCX_MINIMUM)))
				nudTCGDCX2.Value = ItoD(TCGDCX_MINIMUM);
			else if (nudTCGDCX2.Value > ItoD(TCGDCX_MAXIMUM))
				nudTCGDCX2.Value = ItoD(TCGDCX_MAXIMUM);
			else if (nudTCGDCX2.Value < 0)
				nudTCGDCX2.Value = 0;
		}

		/// <summary>
		/// nudTCGDCY2 is held to the same TCGDCY range as nudTCGDCY1.
		/// </summary>
		private void HandleTCGDTwoCyanY_ValueChanged(object sender, EventArgs e)
		{
			if ((nudTCGDCY2.Value > 0) && (nudTCGDCY2.Value < ItoD(TCGDCY_MINIMUM)))
				nudTCGDCY2.Value = ItoD(TCGDCY_MINIMUM);
			else if (nudTCGDCY2.Value > ItoD(TCGDCY_MAXIMUM))
				nudTCGDCY2.Value = ItoD(TCGDCY_MAXIMUM);
			else if (nudTCGDCY2.Value < 0)
				nudTCGDCY2.Value = 0;
		}

		/// <summary>
		/// nudTCGDYX2 is clamped to the same TCGDYX range as nudTCGDYX1, with zero still allowed
		/// below the minimum.
		/// </summary>
		private void HandleTCGDTwoYellowX_ValueChanged(object sender, EventArgs e)
		{
			if ((nudTCGDYX2.Value > 0) && (nudTCGDYX2.Value < ItoD(TCGDYX_MINIMUM)))
				nudTCGDYX2.Value = ItoD(TCGDYX_MINIMUM);
			else if (nudTCGDYX2.Value > ItoD(TCGDYX_MAXIMUM))
				nudTCGDYX2.Value = ItoD(TCGDYX_MAXIMUM);
			else if (nudTCGDYX2.Value < 0)
				nudTCGDYX2.Value = 0;
		}
		#endregion
		#endregion
	}
}
