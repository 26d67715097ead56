/*
 * Part of a Windows Forms user control that gives each task pane a caption and a CommandCategory,
 * connects the parameter controls to change handlers, and exposes the current category, pane and
 * view. InitializeControl attaches the handler for pane changes, selects the home pane, then fills
 * in the remaining panes and hooks every parameter's ValueChanged event. The SelectedCategory and
 * SelectedView setters act only when given a value different from the stored one, and hand the
 * work to SelectTaskPane and SelectTaskView. The MCGD reset handler asks for confirmation, locks
 * the selected view, and then starts sending the factory command through _projector.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Drawing2D;
using System.Windows.Forms;


using DRATEREX.Tools;
using DRATEREX.Controls;


namespace DRATEREX.Projector.Model.SatelliteTitanHeadWU
{
	public partial class TasksControl : UserControl, ITasksControl
	{
		/// <summary>
		/// Sets pane captions and tags and subscribes all handlers. Because every line uses +=,
		/// calling this a second time would attach each handler again, so every value change and
		/// pane change would then be handled twice.
		/// </summary>
		internal void InitializeControl()
		{
			// Each pane is set in pairs: Text is the caption shown to the user, and Tag holds the
			// CommandCategory that the pane stands for. Keep the two together when adding or
			// moving a pane.
			this.taskPaneHome.Text = "Select Task";
			this.taskPaneHome.Tag = CommandCategory.GroupHome;

			// The handler is attached before the home pane is selected on the next line. If
			// assigning SelectedPanel raises SelectedPanelChanged, the handler therefore sees that
			// first change. Swapping the two lines would let it pass unhandled.
			this.panelGroupContainer.SelectedPanelChanged += new System.EventHandler(this.PanelGroupContainer_SelectedPanelChanged);
			// The home pane is selected while the panes below still have no caption or Tag.
			// Anything run by this selection that reads those panes' tags will find them unset.
			this.panelGroupContainer.SelectedPanel = this.taskPaneHome;

			this.taskPaneInput.Text = "Input Source";
			this.taskPaneInput.Tag = CommandCategory.Input;

			this.taskPaneEdid.Text = "EDID Mode";
			this.taskPaneEdid.Tag = CommandCategory.Advanced_EDID;

			this.taskPaneLens.Text = "Lens";
			this.taskPaneLens.Tag = CommandCategory.LensLock;

			this.taskPaneImage.Text = "Image";
			this.taskPaneImage.Tag = CommandCategory.Picture;

			this.taskPaneColor.Text = "Color";
			this.taskPaneColor.Tag = CommandCategory.Picture_ColorAdjustment;

			this.taskPaneColorMax.Text = "ColorMax Settings";
			this.taskPaneColorMax.Tag = CommandCategory.Picture_ColorAdjustment_ColorMax;

			this.taskPaneColorMaxMCGD.Text = "MCGD";
			this.taskPaneColorMaxMCGD.Tag = CommandCategory.TaskGroupColorMaxMCGD;

			this.taskPaneColorMaxTCGD1.Text = "TCGD1";
			this.taskPaneColorMaxTCGD1.Tag = CommandCategory.TaskGroupColorMaxTCGD1;

			this.taskPaneColorMaxTCGD2.Text = "TCGD2";
			this.taskPaneColorMaxTCGD2.Tag = CommandCategory.TaskGroupColorMaxTCGD2;

			this.taskPaneLiftsAndGains.Text = "Lifts and Gains";
			this.taskPaneLiftsAndGains.Tag = CommandCategory.Picture_WhiteBalance;

			this.taskPaneManColorMatch.Text = "Manual Color Matching";
			this.taskPaneManColorMatch.Tag = CommandCategory.Picture_ColorAdjustment_CMS;

			this.taskPaneGeometry.Text = "Geometry";
			this.taskPaneGeometry.Tag = CommandCategory.Picture_AspectRatio;

			this.taskPaneBlanking.Text = "Blanking";
			this.taskPaneBlanking.Tag = CommandCategory.FavoriteInput1Regular;

			this.taskPaneSetup.Text = "Setup";
			this.taskPaneSetup.Tag = CommandCategory.FavoriteInput2Regular;

			this.taskPaneOSD.Text = "OSD";
			this.taskPaneOSD.Tag = CommandCategory.FavoriteOSD;

			this.taskPaneIR.Text = "Infrared";
			this.taskPaneIR.Tag = CommandCategory.FavoriteIRSetting;

			this.taskPaneClockAdjust.Text = "Clock Adjust";
			this.taskPaneClockAdjust.Tag = CommandCategory.FavoriteEventScheduling;

			this.taskPanePower.Text = "Power";
			this.taskPanePower.Tag = CommandCategory.FavoriteInput3AutoPowerOn;

			this.taskPaneHotkey.Text = "Hotkeys";
			this.taskPaneHotkey.Tag = CommandCategory.FavoriteMisc;

			this.taskPaneMemPresets.Text = "Memory Presets";
			this.taskPaneMemPresets.Tag = CommandCategory.Page;

			this.taskPaneNetworkSetup.Text = "Network";
			this.taskPaneNetworkSetup.Tag = CommandCategory.FavoriteNet;

			// Only the Tag is set for this pane. Its caption stays as it was before this method
			// ran.
			this.taskPane3D.Tag = CommandCategory.Settings3D;

			this.taskPaneInformation.Text = "Information";
			this.taskPaneInformation.Tag = CommandCategory.ProjectorInfo;

			this.taskPaneSystemInformation.Text = "System Information";
			this.taskPaneSystemInformation.Tag = CommandCategory.FavoriteHwWorkingTime;

			this.taskPaneThermalInformation.Text = "Thermal Information";
			this.taskPaneThermalInformation.Tag = CommandCategory.TemperatureInformation;

			this.taskPaneErrorInformation.Text = "Error Information";
			this.taskPaneErrorInformation.Tag = CommandCategory.ErrorInformation;

			this.taskPaneDiagnostics.Text = "Diagnostics";
			this.taskPaneDiagnostics.Tag = CommandCategory.GroupDiagnostics;


			// Every parameter control hooked below, except paramMemoryPreset, shares
			// Parameter_ValueChanged. By the .NET event convention, the control that changed
			// arrives as the sender argument, which is the only thing that distinguishes one
			// parameter from another in that handler. A newly added parameter control needs its
			// own line here, or its changes reach no handler.
			this.paramInput.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramTestPattern.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramAutoSourceInput.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramEdidModeHdmi.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramEdidModeDp.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramEdidModeHdbt.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);

			this.paramLensLock.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);

			this.paramGamma.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramHdr.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramBrightness.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramContrast.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramSaturation.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramHue.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramSharpness.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramNoiseReduction.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);

			this.paramControlFreeze.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramBrightnessCorrection.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramDynamicBlack.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramLightOffTimer.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);

			this.paramColorSpace.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramColorMode.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);

			this.paramColorMax.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramColorTemp.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramRedLift.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramGreenLift.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramBlueLift.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramRedGain.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramGreenGain.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramBlueGain.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramColorBlueGain.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramColorBlueHue.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramColorBlueSaturation.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramColorCyanGain.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramColorCyanHue.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramColorCyanSaturation.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramColorGreenGain.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramColorGreenHue.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramColorGreenSaturation.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramColorMagentaGain.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramColorMagentaHue.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramColorMagentaSaturation.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramColorRedGain.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramColorRedHue.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramColorRedSaturation.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramColorYellowGain.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramColorYellowHue.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramColorYellowSaturation.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramColorWBBlue.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramColorWBGreen.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramColorWBRed.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramAspectRatio.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramOverscan.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramDigitalZoom.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramDigitalPan.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramDigitalScan.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramBlankingL.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramBlankingT.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramBlankingR.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramBlankingB.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.param3DEnable.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.param3DFormat.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.param3DFrameRate.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.param3DDarktime.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.param3DSyncOffset.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.param3DSyncOutEnable.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.param3DSyncOutPolarity.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.param3DSyncInEnable.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.param3DSyncInPolarity.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.param3DSourceDominance.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramSetupOrientation.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramHighAltitude.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramStartupLogo.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramBlankScreen.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramSmearReduction.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramOutputFramerate.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramScreenSetting.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramScreenPosition.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramHdmiEQ.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramLaserCal.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramInfraredEnable.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramInfraredCode.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramAutoPowerOn.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramAutoPowerOff.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramStandbyPeriod.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramStandByMode.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramInstantStartup.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramSchedulePower.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramSchedule1OnDay.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramSchedule1OnTime.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramSchedule1OffDay.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramSchedule1OffTime.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramSchedule2OnDay.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramSchedule2OnTime.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramSchedule2OffDay.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramSchedule2OffTime.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramClockDate.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramClockTime.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramClockTimeZone.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramKeyBacklight.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramHotkey1.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramHotkey2.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramHotkey3.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramOSDLanguage.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramOSDMenuPos.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramOSDTimer.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramOSDRotation.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			// The memory preset is the one parameter routed to its own handler instead of the
			// shared one. Moving it to Parameter_ValueChanged would drop whatever preset-specific
			// handling that handler does.
			this.paramMemoryPreset.ValueChanged += new System.EventHandler(this.ParamMemoryPreset_ValueChanged);
			this.paramPicMuteConfig.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramPicMute.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramPower.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramLaserPower.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramLaserMode.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
			this.paramProjectorColor.ValueChanged += new System.EventHandler(this.Parameter_ValueChanged);
		}


		#region Properties --------------------------------------------


		/// <summary>
		/// This property is write-only. The setter just stores the reference in _appSettings, so
		/// there is no way to read it back through the property. Browsable(false) keeps it out of
		/// the designer's Properties window.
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
		/// Returns the control itself. Callers that hold only an ITasksControl can use this to
		/// reach the underlying Control, for example to add it to a parent.
		/// </summary>
		[Browsable(false)]
		public Control HostControl
		{
			get
			{
				return this;
			}
		}

		/// <summary>
		/// The backing field is updated before SelectTaskPane runs. Code inside that call that
		/// reads SelectedCategory therefore already sees the new value.
		/// </summary>
		[Browsable(false)]
		public CommandCategory SelectedCategory
		{
			get
			{
				return _selectedcategory;
			}
			set
			{
				// Assigning the category that is already stored does nothing. For example, if the
				// value is Picture and Picture is assigned again, SelectTaskPane is not called.
				// Assigning Input stores Input and then calls SelectTaskPane(Input).
				if (value != _selectedcategory)
				{
					_selectedcategory = value;
					SelectTaskPane(_selectedcategory);
				}
			}
		}

		/// <summary>
		/// Read directly from the container on every call rather than from a stored field. It
		/// therefore reflects whichever panel the container currently shows.
		/// </summary>
		[Browsable(false)]
		public Panel SelectedTaskPane
		{
			get
			{
				return this.panelGroupContainer.SelectedPanel;
			}
		}

		/// <summary>
		/// Hidden serialization stops the designer from writing this value into generated
		/// initialization code.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ProjectorViewElement SelectedView
		{
			get
			{
				return _selectedView;
			}
			set
			{
				// The setter never assigns _selectedView. Storing the new view is left to
				// SelectTaskView, so the getter returns the new view only if that method records
				// it. Assigning the view that is already selected is ignored.
				if (value != _selectedView)
					SelectTaskView(value);
			}
		}

		#endregion


		#region Events -------------------------------------------------


		/// <summary>
		/// Handles the MCGD factory reset button. Nothing happens unless the user confirms. After
		/// confirming, the view is locked and the command is started.
		/// </summary>
		private void ParamButtonMCGDFactoryReset_Clicked(object sender, EventArgs e)
		{
			// Only Yes continues. Both No and Cancel, as well as closing the box, leave everything
			// unchanged.
			if (MessageBox.Show("Proceed to reset MCDG factory defaults, are you sure?", "Reset MCDG", System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Asterisk) == DialogResult.Yes)
			{
				// The busy text, lock flag, lock interval and timestamp are all set on the view
				// before the command is started. The view is therefore already marked busy and
				// locked when sending begins. TimeStamp records the moment the lock was applied.
				_selectedView.BusyText = "MCDG Factory Reset...";
				_selectedView.Locked = true;
				_selectedView.LockInterval = 300;
				_selectedView.TimeStamp = DateTime.Now;

				// The current panel is disabled only while the ColorMax category is selected. In
				// any other category the panel stays enabled. Nothing in this handler enables it
				// again.
				if (_selectedcategory == CommandCategory.Picture_ColorAdjustment_ColorMax)
					panelGroupContainer.SelectedPanel.Enabled = false;

				// The command is started last, after the view and panel state above are in place.
				// Reordering would start the reset before the view shows it as busy.
				_projector.BeginSendCommand(ProjectorCommand.MCGDFactory, true, true);
			}
		}


		#endregion
	}
}
