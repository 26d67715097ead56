/*
 * Sets up the EVisionLaser4K task panel: it captions each task pane, tags it with a
 * CommandCategory, selects the home pane and attaches ValueChanged handlers to the parameter
 * controls. Most parameters share Parameter_ValueChanged, and a few also get a handler of their
 * own. PowerStatusViewUpdate enables or disables the pane container from the projector's power
 * state and the selected category, posting the change to the UI thread. The properties expose the
 * selected category, pane and view, and the category and view setters only act when the value
 * changes. The TCGD handlers clamp colour-coordinate inputs to ranges built by ItoD from integer
 * thousandths, where zero stays allowed.
 */
using DRATEREX.Tools;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace DRATEREX.Projector.Model.EVisionLaser4K
{
	public partial class TasksControl : UserControl, ITasksControl
	{
		/// <summary>
		/// Wires the task panes and parameter events, so it has to run once before the panes or
		/// parameters are used; running it twice would attach every handler a second time. The Tag
		/// on each pane holds its CommandCategory, and the Text is the caption the user sees.
		/// </summary>
		internal void InitializeControl()
		{
			taskPaneHome.Text = "Select Task";
			taskPaneHome.Tag = CommandCategory.Home;

			// The handler is attached before the home pane is selected, so that selection can
			// already raise SelectedPanelChanged and reach the handler.
			panelGroupContainer.SelectedPanelChanged += new EventHandler(panelGroupContainer_SelectedPanelChanged);
			panelGroupContainer.SelectedPanel = taskPaneHome;

			taskPane3D.Text = "3D Settings";
			taskPane3D.Tag = CommandCategory.ThreeD;

			taskPaneGeometry.Text = "Geometry";
			taskPaneGeometry.Tag = CommandCategory.Geometry;

			taskPaneImage.Text = "Image";
			taskPaneImage.Tag = CommandCategory.Image;

			taskPaneSetup.Text = "Setup";
			taskPaneSetup.Tag = CommandCategory.Setup;

			taskPaneOSD.Text = "OSD";
			taskPaneOSD.Tag = CommandCategory.OSD;

			taskPaneNetworkSetup.Text = "Network";
			taskPaneNetworkSetup.Tag = CommandCategory.Network;

			taskPaneVGASetup.Text = "VGA Setup";
			taskPaneVGASetup.Tag = CommandCategory.VGASetup;

			taskPaneVideoFilters.Text = "Video Filters";
			taskPaneVideoFilters.Tag = CommandCategory.VideoFilters;

			taskPaneWarp.Text = "Warp";
			taskPaneWarp.Tag = CommandCategory.Warp;

			taskPaneColor.Text = "Color";
			taskPaneColor.Tag = CommandCategory.Color;

			taskPaneColorMax.Text = "ColorMax Settings";
			taskPaneColorMax.Tag = CommandCategory.ColorMax;

			taskPaneColorMaxMCGD.Text = "MCGD";
			taskPaneColorMaxMCGD.Tag = CommandCategory.ColorMaxMCGD;

			taskPaneColorMaxTCGD1.Text = "TCGD1";
			taskPaneColorMaxTCGD1.Tag = CommandCategory.ColorMaxTCGD1;


			taskPaneColorMaxTCGD2.Text = "TCGD2";
			taskPaneColorMaxTCGD2.Tag = CommandCategory.ColorMaxTCGD2;

			taskPaneManualColorMatching.Text = "Manual Color Matching";
			taskPaneManualColorMatching.Tag = CommandCategory.ManualColorMatching;

			taskPaneLiftsAndGains.Text = "Lifts and Gains";
			taskPaneLiftsAndGains.Tag = CommandCategory.LiftsAndGains;

			taskPaneEB.Text = "Edge Blend";
			taskPaneEB.Tag = CommandCategory.EdgeBlend;

			taskPaneInput.Text = "Input Source";
			taskPaneInput.Tag = CommandCategory.Input;

			taskPaneInformation.Text = "Information";
			taskPaneInformation.Tag = CommandCategory.Information;

			taskPanePresets.Text = "Memory Presets";
			taskPanePresets.Tag = CommandCategory.Preset;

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

			// These parameter-specific handlers are attached before the shared
			// Parameter_ValueChanged below. Delegates run in the order they were added, so for
			// input, 3D format, edge blend, laser mode, color mode, ColorMax and PIP mode the
			// specific handler runs first and the shared one second.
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

			// Most parameter controls report to this one shared handler, whatever their category.
			paramInput.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramTestPattern.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramLensLock.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramLensType.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramColorSpace.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramColorTemp.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramColorMode.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramColorMax.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramRedLift.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramGreenLift.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramBlueLift.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramRedGain.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramGreenGain.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramBlueGain.ValueChanged += new EventHandler(Parameter_ValueChanged);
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
			paramHdr.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramHue.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramSaturation.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramFreeze.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramPictureMode.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramDynamicBlack.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramSmoothPicture.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramLaserMode.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramLaserPower.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramConstantBrightness.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramOverscan.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramAspectRatio.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramDigitalZoom.ValueChanged += new EventHandler(Parameter_ValueChanged);
			// Here the order is the other way round: Parameter_ValueChanged was added on the
			// previous line, so it runs before the zoom-specific handler.
			paramDigitalZoom.ValueChanged += new EventHandler(paramDigitalZoom_ValueChanged);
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
			param3DFormat.ValueChanged += new EventHandler(Parameter_ValueChanged);
			param3DDarktime.ValueChanged += new EventHandler(Parameter_ValueChanged);
			param3DEyeSwap.ValueChanged += new EventHandler(Parameter_ValueChanged);
			param3DSyncDelay.ValueChanged += new EventHandler(Parameter_ValueChanged);
			param3DEmitterOutControl.ValueChanged += new EventHandler(Parameter_ValueChanged);
			param3DDLPLink.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramEBStatus.ValueChanged += new EventHandler(Parameter_ValueChanged);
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
			paramSharpness.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramNoiseReductionLevel.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramBlankingL.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramBlankingT.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramBlankingR.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramBlankingB.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramSetupOrientation.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramStartupLogo.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramBlankScreen.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramTrigger1.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramTrigger2.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramAutoSourceInput.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramCoolingCondition.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramScreenSetting.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramHighAltitude.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramStandbyPowerSetup.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramStandbyPeriod.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramInstantStartup.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramOSDLanguage.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramOSDMenuPos.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramOSDTransparency.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramOSDTimer.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramOSDMessageBox.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramLanIP.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramLanSubnet.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramLanDNS.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramLanGateway.ValueChanged += new EventHandler(Parameter_ValueChanged);
			// The DHCP parameter gets only its own handler and is not attached to
			// Parameter_ValueChanged like its neighbours.
			paramLanDHCP.ValueChanged += new EventHandler(ParamLanDHCP_ValueChanged);
			paramLanAmxControl.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramLanMac.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramStandbyPowerNetwork.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramInfraredEnable.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramInfraredCode.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramPIPMode.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramPIPInput.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramPIPPosition.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramAutoPowerOn.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramAutoPowerOff.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramSchedulePower.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramSchedule1OnDay.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramSchedule1OnTime.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramSchedule1OffDay.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramSchedule1OffTime.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramSchedule2OnDay.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramSchedule2OnTime.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramSchedule2OffDay.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramSchedule2OffTime.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramClockDate.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramClockTime.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramClockTimeZone.ValueChanged += new EventHandler(Parameter_ValueChanged);
		}

		#region Status
		/// <summary>
		/// Can be called from any thread. The power flag is read right away, but the enable changes
		/// are posted to the UI thread with BeginInvoke, so the method returns before they are
		/// applied. When power is on, IsTaskPaneEnabled decides whether the selected pane and the
		/// container are enabled. When power is off, both are disabled whatever the category.
		/// </summary>
		public void PowerStatusViewUpdate()
		{
			if (_projector.Power)
				BeginInvoke((MethodInvoker)delegate
				{
					// _selectedcategory is read when the delegate runs, not when it is queued, so
					// a category change made in between is what counts here.
					var bResult = IsTaskPaneEnabled(_selectedcategory);
					panelGroupContainer.SelectedPanel.Enabled = bResult;
					panelGroupContainer.Enabled = bResult;
				});
			else
				BeginInvoke((MethodInvoker)delegate
				{
					panelGroupContainer.SelectedPanel.Enabled = false;
					panelGroupContainer.Enabled = false;
				});
		}
		#endregion

		#region Properties
		/// <summary>
		/// Hidden from the designer's property grid; the setter only stores the settings object in
		/// _appSettings, and there is no getter.
		/// </summary>
		[Browsable(false)]
		public IAppSettings ApplicationSettings { set { _appSettings = value; } }

		/// <summary>
		/// Hands back this control itself, so code that only holds the ITasksControl interface can
		/// place or host it as a WinForms Control.
		/// </summary>
		[Browsable(false)]
		public Control HostControl { get { return this; } }

		/// <summary>
		/// Assigning the current category again does nothing, so SelectTaskPane only runs on a real
		/// change.
		/// </summary>
		[Browsable(false)]
		public CommandCategory SelectedCategory
		{
			get { return _selectedcategory; }
			set
			{
				if (value != _selectedcategory)
				{
					// The field is updated before SelectTaskPane is called, so anything that reads
					// _selectedcategory during that call already sees the new category.
					_selectedcategory = value;
					SelectTaskPane(_selectedcategory);
				}
			}
		}

		/// <summary>
		/// Read straight from the container's current panel, so it can differ from SelectedCategory
		/// if the panel was changed some other way.
		/// </summary>
		[Browsable(false)]
		public Panel SelectedTaskPane
		{
			get { return this.panelGroupContainer.SelectedPanel; }
		}

		/// <summary>
		/// Hidden from designer serialization as well as the property grid, so the designer never
		/// writes a view into generated code.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ProjectorViewElement SelectedView
		{
			get { return _selectedView; }
			// Compares by reference and does not assign _selectedView itself; a new instance goes
			// to SelectTaskView, and an equal but different object still counts as a change.
			set { if (!ReferenceEquals(value, _selectedView)) SelectTaskView(value); }
		}
		#endregion

		/// <summary>
		/// Turns a stored integer into a decimal by dividing it by decimalPlaces, 1000 by default,
		/// so the integer constants act as thousandths: 400 becomes 0.4 and 1234 becomes 1.234.
		/// Passing 0 as decimalPlaces makes the decimal division throw DivideByZeroException.
		/// </summary>
		private decimal ItoD(int value, int decimalPlaces = 1000) { return Convert.ToDecimal(value) / decimalPlaces; }

		/// <summary>
		/// Clamps the first set's cyan x value. The branches are tested in order and the first
		/// match wins. A value above 0 but below the minimum is raised to the minimum. A value
		/// above the maximum is lowered to the maximum. A negative value becomes 0. An exact 0
		/// matches no branch, so 0 is allowed as a special value below the minimum. With a minimum
		/// of 0.4, an input of 0.25 becomes 0.4 and an input of -0.1 becomes 0.
		/// </summary>
		private void HandleTCGDOneCyanX_ValueChanged(object sender, EventArgs e)
		{
			// Setting Value inside its own ValueChanged handler can raise the event again. The
			// second pass finds the value in range and changes nothing, so the handler does not
			// loop.
			if (nudTCGDCX1.Value > 0 && nudTCGDCX1.Value < ItoD(TCGDCX_MINIMUM))
				nudTCGDCX1.Value = ItoD(TCGDCX_MINIMUM);
			else if (nudTCGDCX1.Value > ItoD(TCGDCX_MAXIMUM))
				nudTCGDCX1.Value = ItoD(TCGDCX_MAXIMUM);
			else if (nudTCGDCX1.Value < 0)
				nudTCGDCX1.Value = 0;
		}

		/// <summary>
		/// Same rules for the first set's cyan y value, with the TCGDCY bounds.
		/// </summary>
		private void HandleTCGDOneCyanY_ValueChanged(object sender, EventArgs e)
		{
			if (nudTCGDCY1.Value > 0 && nudTCGDCY1.Value < ItoD(TCGDCY_MINIMUM))
				nudTCGDCY1.Value = ItoD(TCGDCY_MINIMUM);
			else if (nudTCGDCY1.Value > ItoD(TCGDCY_MAXIMUM))
				nudTCGDCY1.Value = ItoD(TCGDCY_MAXIMUM);
			else if (nudTCGDCY1.Value < 0)
				nudTCGDCY1.Value = 0;
		}

		/// <summary>
		/// Same rules for the first set's yellow x value, with the TCGDYX bounds.
		/// </summary>
		private void HandleTCGDOneYellowX_ValueChanged(object sender, EventArgs e)
		{
			if (nudTCGDYX1.Value > 0 && nudTCGDYX1.Value < ItoD(TCGDYX_MINIMUM))
				nudTCGDYX1.Value = ItoD(TCGDYX_MINIMUM);
			else if (nudTCGDYX1.Value > ItoD(TCGDYX_MAXIMUM))
				nudTCGDYX1.Value = ItoD(TCGDYX_MAXIMUM);
			else if (nudTCGDYX1.Value < 0)
				nudTCGDYX1.Value = 0;
		}

		/// <summary>
		/// The lower bound here is the literal 400, so ItoD(400) is 0.4: an input of 0.1 is raised
		/// to 0.4. The upper bound still comes from TCGDYY_MAXIMUM.
		/// </summary>
		private void HandleTCGDOneYellowY_ValueChanged(object sender, EventArgs e)
		{
			if (nudTCGDYY1.Value > 0 && nudTCGDYY1.Value < ItoD(400))
				nudTCGDYY1.Value = ItoD(400);
			else if (nudTCGDYY1.Value > ItoD(TCGDYY_MAXIMUM))
				nudTCGDYY1.Value = ItoD(TCGDYY_MAXIMUM);
			else if (nudTCGDYY1.Value < 0)
				nudTCGDYY1.Value = 0;
		}

		/// <summary>
		/// For magenta x the literal 400 is the upper bound instead, so any value above 0.4 is cut
		/// to 0.4. The lower bound comes from TCGDMX_MINIMUM; if that is 400 or more, a value above
		/// 0 but under it is raised to at least 0.4 and then stays there, because the first branch
		/// wins.
		/// </summary>
		private void HandleTCGDOneMagentaX_ValueChanged(object sender, EventArgs e)
		{
			if (nudTCGDMX1.Value > 0 && nudTCGDMX1.Value < ItoD(TCGDMX_MINIMUM))
				nudTCGDMX1.Value = ItoD(TCGDMX_MINIMUM);
			else if (nudTCGDMX1.Value > ItoD(400))
				nudTCGDMX1.Value = ItoD(400);
			else if (nudTCGDMX1.Value < 0)
				nudTCGDMX1.Value = 0;
		}

		/// <summary>
		/// Same rules for the first set's magenta y value, with the TCGDMY bounds.
		/// </summary>
		private void HandleTCGDOneMagentaY_ValueChanged(object sender, EventArgs e)
		{
			if (nudTCGDMY1.Value > 0 && nudTCGDMY1.Value < ItoD(TCGDMY_MINIMUM))
				nudTCGDMY1.Value = ItoD(TCGDMY_MINIMUM);
			else if (nudTCGDMY1.Value > ItoD(TCGDMY_MAXIMUM))
				nudTCGDMY1.Value = ItoD(TCGDMY_MAXIMUM);
			else if (nudTCGDMY1.Value < 0)
				nudTCGDMY1.Value = 0;
		}

		/// <summary>
		/// The second set's handlers repeat the first set's on the nudTCGD…2 controls and use the
		/// same bounds, so both sets allow the same range for each coordinate. Changing a limit for
		/// one set means changing the matching handler in the other set too.
		/// </summary>
		private void HandleTCGDTwoCyanX_ValueChanged(object sender, EventArgs e)
		{
			if (nudTCGDCX2.Value > 0 && nudTCGDCX2.Value < ItoD(TCGDCX_MINIMUM))
				nudTCGDCX2.Value = ItoD(TCGDCX_MINIMUM);
			else if (nudTCGDCX2.Value > ItoD(TCGDCX_MAXIMUM))
				nudTCGDCX2.Value = ItoD(TCGDCX_MAXIMUM);
			else if (nudTCGDCX2.Value < 0)
				nudTCGDCX2.Value = 0;
		}

		/// <summary>
		/// Second set cyan y: same TCGDCY bounds and the same exemption for 0 as in set one.
		/// </summary>
		private void HandleTCGDTwoCyanY_ValueChanged(object sender, EventArgs e)
		{
			if (nudTCGDCY2.Value > 0 && nudTCGDCY2.Value < ItoD(TCGDCY_MINIMUM))
				nudTCGDCY2.Value = ItoD(TCGDCY_MINIMUM);
			else if (nudTCGDCY2.Value > ItoD(TCGDCY_MAXIMUM))
				nudTCGDCY2.Value = ItoD(TCGDCY_MAXIMUM);
			else if (nudTCGDCY2.Value < 0)
				nudTCGDCY2.Value = 0;
		}

		/// <summary>
		/// Second set yellow x: same TCGDYX bounds as in set one.
		/// </summary>
		private void HandleTCGDTwoYellowX_ValueChanged(object sender, EventArgs e)
		{
			if (nudTCGDYX2.Value > 0 && nudTCGDYX2.Value < ItoD(TCGDYX_MINIMUM))
				nudTCGDYX2.Value = ItoD(TCGDYX_MINIMUM);
			else if (nudTCGDYX2.Value > ItoD(TCGDYX_MAXIMUM))
				nudTCGDYX2.Value = ItoD(TCGDYX_MAXIMUM);
			else if (nudTCGDYX2.Value < 0)
				nudTCGDYX2.Value = 0;
		}

		/// <summary>
		/// Second set yellow y: as in set one, the literal 400 (0.4) is the lower bound and
		/// TCGDYY_MAXIMUM is the upper bound.
		/// </summary>
		private void HandleTCGDTwoYellowY_ValueChanged(object sender, EventArgs e)
		{
			if (nudTCGDYY2.Value > 0 && nudTCGDYY2.Value < ItoD(400))
				nudTCGDYY2.Value = ItoD(400);
			else if (nudTCGDYY2.Value > ItoD(TCGDYY_MAXIMUM))
				nudTCGDYY2.Value = ItoD(TCGDYY_MAXIMUM);
			else if (nudTCGDYY2.Value < 0)
				nudTCGDYY2.Value = 0;
		}

		/// <summary>
		/// Second set magenta x: as in set one, the literal 400 (0.4) is the upper bound and
		/// TCGDMX_MINIMUM is the lower bound.
		/// </summary>
		private void HandleTCGDTwoMagentaX_ValueChanged(object sender, EventArgs e)
		{
			if (nudTCGDMX2.Value > 0 && nudTCGDMX2.Value < ItoD(TCGDMX_MINIMUM))
				nudTCGDMX2.Value = ItoD(TCGDMX_MINIMUM);
			else if (nudTCGDMX2.Value > ItoD(400))
				nudTCGDMX2.Value = ItoD(400);
			else if (nudTCGDMX2.Value < 0)
				nudTCGDMX2.Value = 0;
		}

		/// <summary>
		/// Second set magenta y: same TCGDMY bounds. A negative entry goes to 0, not to the
		/// minimum, because the first branch needs a value above 0.
		/// </summary>
		private void HandleTCGDTwoMagentaY_ValueChanged(object sender, EventArgs e)
		{
			if (nudTCGDMY2.Value > 0 && nudTCGDMY2.Value < ItoD(TCGDMY_MINIMUM))
				nudTCGDMY2.Value = ItoD(TCGDMY_MINIMUM);
			else if (nudTCGDMY2.Value > ItoD(TCGDMY_MAXIMUM))
				nudTCGDMY2.Value = ItoD(TCGDMY_MAXIMUM);
			else if (nudTCGDMY2.Value < 0)
				nudTCGDMY2.Value = 0;
		}
	}
}
