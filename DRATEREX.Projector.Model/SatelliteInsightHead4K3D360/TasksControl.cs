/*
 * Implements a Windows Forms control that shows one task pane at a time for a projector and turns
 * the user's actions on those panes into commands and parameter writes. Link handlers switch panes
 * through DisplayTaskPane; lens buttons start motion on mouse down and send LensStop on mouse up
 * or on a stop click; apply buttons check or copy the UI values into properties of the shared
 * _projector and then call BeginWriteParameter with the matching command. Asynchronous read
 * completions go through ThreadSafeCallback to a handler that ends the read. That handler redraws
 * panes only when the finished read belongs to the view held in _selectedView. Lens step sizes,
 * speeds and calibration choices come from _appSettings.
 */
using System;
using System.Windows.Forms;
using System.Security.Permissions;
using System.ComponentModel;
using System.Drawing;
using System.Net;

using DRATEREX.Tools;
using DRATEREX.Controls;

namespace DRATEREX.Projector.Model.SatelliteInsightHead4K3D360
{
	[ToolboxItem(false)]
	public partial class TasksControl : UserControl, ITasksControl
	{
		/// <summary>
		/// View element currently shown. A read completion redraws the panes only when its own view
		/// element is this one. The factory reset also marks this view as busy and locked.
		/// </summary>
		ProjectorViewElement _selectedView;
		/// <summary>
		/// Category of the pane now shown. When a category read finishes for this category, the
		/// visible panel's Enabled state is refreshed from IsTaskPaneEnabled.
		/// </summary>
		CommandCategory _selectedcategory;
		/// <summary>
		/// Projector that receives every lens, network and colour command sent from this control.
		/// </summary>
		Projector _projector;
		/// <summary>
		/// Source of the lens nudge size, lens move speed and the three lens calibration flags used
		/// by the lens handlers.
		/// </summary>
		IAppSettings _appSettings;
		/// <summary>
		/// Set to the parent pane (Color or Geometry) just before a sub-pane such as ColorMax,
		/// ColorCoeff or Blanking is opened from it.
		/// </summary>
		Panel _previousTaskPane;
		bool _internalChanging = false;
		const int WRITE_BUSY_DELAY = 1000;

		#region "Window Designer Code"
		/// <summary>
		/// Designer container; Dispose releases it only when disposing is true and it was created.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Hosts the task panes. Its SelectedPanel is enabled or disabled after category reads and
		/// when a factory reset starts.
		/// </summary>
		private DRATEREX.Controls.PanelGroupContainer panelGroupContainer;
		private System.Windows.Forms.Panel taskPaneHome;
		private System.Windows.Forms.Panel taskPaneInput;
		private System.Windows.Forms.Panel taskPane3D;
		private System.Windows.Forms.Panel taskPaneGeometry;
		private System.Windows.Forms.Panel taskPaneColor;
		private System.Windows.Forms.Panel taskPaneImage;
		private System.Windows.Forms.Panel taskPaneLens;
		private System.Windows.Forms.Panel taskPaneInformation;
		private System.Windows.Forms.Panel taskPaneSetup;
		private DRATEREX.Controls.ParameterGroup groupInput;
		private DRATEREX.Controls.ParameterComboBox paramInput;
		private DRATEREX.Controls.ParameterHeading paramInputCaption;
		private DRATEREX.Controls.ParameterGroup groupTasks;
		private DRATEREX.Controls.ParameterLink linkLens;
		private DRATEREX.Controls.ParameterLink linkInput;
		private DRATEREX.Controls.ParameterLink linkGeometry;
		private DRATEREX.Controls.ParameterLink linkColor;
		private DRATEREX.Controls.ParameterLink linkImage;
		private DRATEREX.Controls.ParameterGroup groupImage;
		private DRATEREX.Controls.ParameterHeading headingBrightness;
		private DRATEREX.Controls.ParameterSliderTop paramContrast;
		private DRATEREX.Controls.ParameterSliderTop paramBrightness;
		private DRATEREX.Controls.ParameterHeading headingHue;
		private DRATEREX.Controls.ParameterSliderTop paramHue;
		private DRATEREX.Controls.ParameterSliderTop paramSaturation;
		private DRATEREX.Controls.ParameterComboBox paramBlackLevelOffset;
		private DRATEREX.Controls.ParameterGroup groupColor;
		private DRATEREX.Controls.ParameterHeading headingRGBLifts;
		private DRATEREX.Controls.ParameterComboBox paramGamutTable;
		private DRATEREX.Controls.ParameterSliderTop paramBlueGain;
		private DRATEREX.Controls.ParameterSliderTop paramGreenGain;
		private DRATEREX.Controls.ParameterSliderTop paramRedGain;
		private DRATEREX.Controls.ParameterHeading headingRGBGain;
		private DRATEREX.Controls.ParameterSliderTop paramGreenLift;
		private DRATEREX.Controls.ParameterSliderTop paramRedLift;
		private DRATEREX.Controls.ParameterSliderTop paramBlueLift;
		private DRATEREX.Controls.ParameterGroup groupGeometry;
		private DRATEREX.Controls.ParameterHeading headingGeometryGeneral;
		private DRATEREX.Controls.ParameterLink linkInformation;
		private DRATEREX.Controls.ParameterLink linkSysSetup;
		private DRATEREX.Controls.ParameterHeading headingTasksSetup;
		private DRATEREX.Controls.ParameterGroup group3D;
		private DRATEREX.Controls.ParameterComboBox param3DSourceDominance;
		private DRATEREX.Controls.ParameterComboBox param3DFrameRate;
		private DRATEREX.Controls.ParameterHeading heading3DConfig;
		private DRATEREX.Controls.ParameterCheckBox param3DEnable;
		private DRATEREX.Controls.ParameterHeading heading3DEnabled;
		private DRATEREX.Controls.ParameterGroup groupInformation;
		private DRATEREX.Controls.ParameterHeading headingSoftwareConfig;
		private DRATEREX.Controls.ParameterTextBox paramSoftwareVer;
		private DRATEREX.Controls.ParameterTextBox paramFirmwareVer;
		private DRATEREX.Controls.ParameterTextBox paramFactoryROM;
		private DRATEREX.Controls.ParameterHeading headingHardwareConfig;
		private DRATEREX.Controls.ParameterTextBox paramBoardID;
		private DRATEREX.Controls.ParameterTextBox paramLensVer;
		private DRATEREX.Controls.ParameterTextBox paramSeqVer;
		private DRATEREX.Controls.ParameterTextBox paramProjectorSerial;
		private DRATEREX.Controls.ParameterTextBox paramProjectorModel;
		private DRATEREX.Controls.ParameterHeading headingProjectorInfo;
		private DRATEREX.Controls.ParameterLink link3DSettings;
		private DRATEREX.Controls.ParameterHeading headingImageFurther;
		private DRATEREX.Controls.ParameterGroup groupSetup;
		private DRATEREX.Controls.ParameterHeading headingSetupConfig;
		private DRATEREX.Controls.ParameterHeading headingSetupFurther;
		private DRATEREX.Controls.ParameterCheckBox paramPicMute;
		private DRATEREX.Controls.ParameterCheckBox paramPower;
		private DRATEREX.Controls.ParameterHeading headingSystem;
		private DRATEREX.Controls.ParameterGroup groupLens;
		private DRATEREX.Controls.ParameterHeading headingLensZoom;
		private DRATEREX.Controls.ParameterHeading headingLensFocus;
		private System.Windows.Forms.Panel panelLensZoom;
		private DRATEREX.Controls.ParameterHeading headingLensNudge;
		private System.Windows.Forms.Panel panelLensFocus;
		private System.Windows.Forms.Panel panelLensNudge;
		private System.Windows.Forms.Button buttonZoomIn;
		private System.Windows.Forms.Button buttonZoomOut;
		private System.Windows.Forms.Button buttonFocusFar;
		private System.Windows.Forms.Button buttonFocusNear;
		private System.Windows.Forms.Button buttonNudgeDown;
		private System.Windows.Forms.Button buttonNudgeUp;
		private System.Windows.Forms.Button buttonNudgeRight;
		private System.Windows.Forms.Button buttonNudgeLeft;
		private System.Windows.Forms.Button buttonLensCentre;
		private DRATEREX.Controls.ParameterComboBox paramTestPattern;
		private DRATEREX.Controls.ParameterLink linkDiagnostics;
		private DRATEREX.Controls.ParameterCheckBox paramBlueDMD;
		private DRATEREX.Controls.ParameterCheckBox paramGreenDMD;
		private DRATEREX.Controls.ParameterCheckBox paramRedDMD;
		private DRATEREX.Controls.ParameterHeading headingRGBDMD;
		private DRATEREX.Controls.ParameterGroup group3DInformation;
		private System.Windows.Forms.Panel taskPaneDiagnostics;
		private DRATEREX.Controls.ParameterGroup groupDiagnostics;
		private DRATEREX.Controls.ParameterTextBox paramDMDTempDiag;
		private DRATEREX.Controls.ParameterTextBox paramInletTempDiag;
		private DRATEREX.Controls.ParameterHeading headingDiagnostics;
		private DRATEREX.Controls.ParameterComboBox paramSystemConfig;
		private System.Windows.Forms.Panel taskPaneColorMax;
		private DRATEREX.Controls.ParameterGroup groupColorMax;
		private DRATEREX.Controls.ParameterHeading headingTCGD1;
		private System.Windows.Forms.Panel panelTCGD1;
		private System.Windows.Forms.Label lblTCGDR1;
		private System.Windows.Forms.NumericUpDown nudTCGDRY1;
		/// <summary>
		/// The TCGD1 inputs are copied into Tcgd1Data in the order G, R, B, W, with x before y;
		/// this one goes to index 2 and nudTCGDRY1 to index 3.
		/// </summary>
		private System.Windows.Forms.NumericUpDown nudTCGDRX1;
		private System.Windows.Forms.NumericUpDown nudTCGDWY1;
		private System.Windows.Forms.NumericUpDown nudTCGDWX1;
		private System.Windows.Forms.Label lblTCGDW1;
		private System.Windows.Forms.NumericUpDown nudTCGDBY1;
		private System.Windows.Forms.NumericUpDown nudTCGDBX1;
		private System.Windows.Forms.Label lblTCGDB1;
		private System.Windows.Forms.NumericUpDown nudTCGDGY1;
		private System.Windows.Forms.NumericUpDown nudTCGDGX1;
		private System.Windows.Forms.Label lblTCGDG1;
		private System.Windows.Forms.Button btnSendTCGD1;
		private DRATEREX.Controls.ParameterHeading headingMCGD;
		private System.Windows.Forms.Panel panelMCGD;
		private System.Windows.Forms.Button btnSendMCGD;
		private DRATEREX.Controls.ParameterLink linkColorMax;
		private System.Windows.Forms.TableLayoutPanel tableLayoutTCGD1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutMCGD;
		private System.Windows.Forms.NumericUpDown nudMCGDWY;
		private System.Windows.Forms.NumericUpDown nudMCGDBY;
		private System.Windows.Forms.NumericUpDown nudMCGDGY;
		private System.Windows.Forms.Label lblMCGDR;
		private System.Windows.Forms.NumericUpDown nudMCGDWX;
		private System.Windows.Forms.Label lblMCGDG;
		private System.Windows.Forms.NumericUpDown nudMCGDBX;
		private System.Windows.Forms.Label lblMCGDW;
		private System.Windows.Forms.NumericUpDown nudMCGDGX;
		private System.Windows.Forms.Label lblMCGDB;
		private System.Windows.Forms.NumericUpDown nudMCGDRX;
		private System.Windows.Forms.NumericUpDown nudMCGDRY;
		private DRATEREX.Controls.ParameterLink linkColorColorMax;
		private ParameterHeading headingInputFutherOptions;
		private Panel taskPaneBlanking;
		private ParameterGroup groupBlanking;
		private ParameterHeading headingBlanking;
		private ParameterLink linkGeometryBlanking;
		private Panel panelLensMove;
		private ParameterHeading headingLensMove;
		private Button buttonLensMoveStop;
		private Button buttonLensDown;
		private Button buttonLensUp;
		private Button buttonLensRight;
		private Button buttonLensLeft;
		private ParameterHeading headingLensSaveRecall;
		private Panel panelLensSaveRecall;
		private Button buttonLensRecall;
		private Button buttonLensSave;
		/// <summary>
		/// Lens memory slot. Its value is cast to int and passed to both LensSave and LensRecall,
		/// so save and recall always use the same slot.
		/// </summary>
		private NumericUpDown nudLensMemory;
		private Label labelSaveLens;
		private ParameterButton buttonResetDefaults;
		private ParameterHeading headingFactoryDefaults;
		private Panel taskPaneNetworkSetup;
		private ParameterGroup groupNetworkSetup;
		private ParameterHeading headingLanInterface;
		/// <summary>
		/// Checked together with paramLanSubnet in buttonApplyLan_Clicked before either value is
		/// written.
		/// </summary>
		private ParameterTextBox paramLanIP;
		private ParameterTextBox paramLanSubnet;
		private ParameterCheckBox paramLanDHCP;
		private ParameterButton buttonApplyLan;
		private ParameterButton buttonApplyControl;
		private ParameterCheckBox paramControlDHCP;
		private ParameterTextBox paramControlSubnet;
		/// <summary>
		/// Checked in buttonApplyControl_Clicked, then stored into the projector's LanIP property
		/// together with paramControlSubnet and paramControlDHCP.
		/// </summary>
		private ParameterTextBox paramControlIP;
		private ParameterHeading headingControlInterface;
        private Button buttonLensCentre2;
        private ParameterSliderTop paramIRAddress;
        private ParameterHeading headingRCUAddress;
        private Button buttonLensCalibrate;
        private Button buttonLensSettings;
        private ParameterComboBox paramFormatterPattern;
        private ParameterSliderTop paramGamma;
        private ParameterHeading parameterHeading3;
        private ParameterHeading parameterHeading4;
        private ParameterCoords paramScalerCoords;
        private ParameterCheckBox paramScalerEnabled;
        private ParameterTextBox paramVideoSoftwareVersion;
        private ParameterSliderTop param3DSyncOffset;
        private ParameterComboBox param3DSyncOutPolarity;
        private ParameterComboBox param3DSyncInPolarity;
        private ParameterCheckBox param3DSyncOutEnable;
        private ParameterCheckBox param3DSyncInEnable;
        private ParameterHeading parameterHeading5;
        private ParameterCoords paramBlankingCoords;
        private ParameterHeading parameterHeading6;
        private ParameterTextBox paramVideoBoardId;
        private ParameterComboBox param3DFormat;
        private ParameterComboBox paramSetupOrientation;
        private Panel taskPaneOSD;
        private ParameterGroup paramGroupOSDSettings;
        private ParameterComboBox paramOSDTimer;
        private ParameterComboBox paramOSDTransparency;
        private ParameterComboBox paramOSDMenuPos;
        private ParameterComboBox paramOSDLanguage;
        private ParameterHeading headingOSDSetup;
        private ParameterCheckBox paramControlFreeze;
        private ParameterHeading headingImagePicture;
        private ParameterButton paramButtonMCGDFactoryReset;
        private ParameterSliderTop paramBlankingR;
        private ParameterSliderTop paramBlankingL;
        private ParameterSliderTop paramBlankingB;
        private ParameterSliderTop paramBlankingT;
        private ParameterButton buttonInputReSync;
        private ParameterLink linkLaser;
        private Panel taskPaneLaser;
        private ParameterGroup groupLaser;
        private ParameterTextBox paramLaserSerial1;
        private ParameterTextBox paramLaserStrike1;
        private ParameterTextBox paramLaserHours;
        private ParameterHeading headingLamp1;
        private ParameterSlider paramLaserPower;
        private ParameterComboBox paramLaserMode;
        private ParameterHeading headingLampMode;
        private ParameterCheckBox paramInfraredEnable;
        private ParameterCheckBox paramHighAltitude;
        private ParameterTextBox paramProjectorName;
        private ParameterTextBox paramPowerCycles;
        private ParameterTextBox paramInterlockStatus;
        private ParameterTextBox paramStandbyHours;
        private ParameterHeading heading;
        private ParameterTextBox paramDMDTemp;
        private ParameterTextBox paramExhaustTemp;
        private ParameterTextBox paramInletTemp;
        private ParameterHeading parameterHeading9;
        private ParameterTextBox paramRouterVer;
        private ParameterLink linkSetupNetwork;
        private ParameterLink linkSetupOSD;
        private ParameterLink linkColorCoeff;
        private Panel taskPaneColorCoeff;
        private ParameterComboBox paramCSPresets;
        private Panel panelColorSpaceMatrix;
        private Label labelCSCr;
        private Label labelCSCb;
        private Label labelCSy;
        private Label labelEnterCS;
        private TableLayoutPanel tableLayoutCSCMatrix;
        /// <summary>
        /// Together with nudCSy and nudCSCr, supplies the last three CSCMatrix slots: nudCSy goes
        /// to 9, this one to 10, nudCSCr to 11.
        /// </summary>
        private NumericUpDown nudCSCb;
        private NumericUpDown nudCSC7;
        private NumericUpDown nudCSC9;
        private NumericUpDown nudCSC8;
        /// <summary>
        /// nudCSC1 through nudCSC9 fill CSCMatrix slots 0 through 8 in numeric order; for example,
        /// nudCSC5 goes to slot 4.
        /// </summary>
        private NumericUpDown nudCSC1;
        private NumericUpDown nudCSC4;
        private NumericUpDown nudCSC6;
        private NumericUpDown nudCSC2;
        private NumericUpDown nudCSC3;
        private NumericUpDown nudCSy;
        private NumericUpDown nudCSCr;
        private NumericUpDown nudCSC5;
        private Button buttonApplyCSC;
        private ParameterHeading headingColor;
        private Panel panel1;
        private ParameterComboBox paramColorSamplingFormat;
        private ParameterComboBox param3DDarktime;
        private ParameterSliderTop paramSliderTopMLSCount;
        private ParameterHeading parameterHeading1;

		#endregion


		public TasksControl()
		{
			// Must run first, because the binding and setup calls below work on the controls it
			// creates.
			InitializeComponent();

			// Binding and projector setup are skipped when DesignMode reports true, so the
			// designer only builds the layout.
			if (!DesignMode)
			{
				// Binding runs before InitializeControl, so the parameter controls are already
				// connected when setup code touches them.
				BindParameterControls(this);
				InitializeControl();
			}
		}


		/// <summary>
		/// Releases the designer components, then lets the base class dispose the child controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}


        private void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult)
        {
            // Sends completion of a category read through ThreadSafeCallback, wrapping asyncResult
            // as the only element of the argument array that OnProjectorReadCategoryCompleted
            // receives.
            ThreadSafeCallback(new AsyncCallback(OnProjectorReadCategoryCompleted), new object[] { asyncResult });
        }

		/// <summary>
		/// Ends a category read and decides what to refresh. For any category except Information,
		/// the view's Busy flag is cleared even when another view is selected, but panes are
		/// redrawn only for the selected view. For example, an Image read finishing for view A
		/// while view B is shown clears A's Busy flag and draws nothing. Information reads never
		/// change Busy, and never change the panel's Enabled state.
		/// </summary>
		private void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult)
		{
			// AsyncState must be the AsyncStateData that started the read, holding the view
			// element and the category used below.
			AsyncStateData data = asyncResult.AsyncState as AsyncStateData;
			Projector projector = (Projector)data.ViewElement.Projector;
			// Completes the read first, before any busy flag is cleared or any pane is redrawn
			// from the projector's values.
			projector.EndReadCategorySettings(asyncResult);
			if (data.Category != CommandCategory.Information)
			{
				data.ViewElement.Busy = false;
				if (data.ViewElement == _selectedView)
				{
					// Values are pushed into the pane's controls first, then UpdateTaskPaneUI runs
					// for the same category.
					DisplayTaskPaneParameters(data.Category);
					UpdateTaskPaneUI(data.Category);
					// The visible panel is enabled only when the finished category is the one on
					// screen, so a background read for another pane leaves the current panel
					// alone.
					if (data.Category == _selectedcategory)
						panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(data.Category);
				}
			}
			else if (data.ViewElement == _selectedView)
			{
				// Information reads refresh the display the same way, but leave the Busy flag and
				// the panel's Enabled state as they were.
				DisplayTaskPaneParameters(data.Category);
				UpdateTaskPaneUI(data.Category);
			}
		}

		private void Projector_ReadParameterAsyncCallback(IAsyncResult asyncResult)
		{
			// Same hand-off as the category callback, used for single-parameter reads.
			ThreadSafeCallback(new AsyncCallback(OnProjectorReadParameterCompleted), new object[] { asyncResult });
		}

		/// <summary>
		/// Ends a single-parameter read. When the view is still selected, it only redisplays the
		/// category's values: there is no UpdateTaskPaneUI call, no Busy change and no enable
		/// toggle.
		/// </summary>
		private void OnProjectorReadParameterCompleted(IAsyncResult asyncResult)
		{
			AsyncStateData data = asyncResult.AsyncState as AsyncStateData;
			Projector projector = (Projector)data.ViewElement.Projector;
			projector.EndReadParameter(asyncResult);
			if (data.ViewElement == _selectedView)
				DisplayTaskPaneParameters(data.Category);
		}


		private void linkInput_Clicked(object sender, EventArgs e)
		{
			// Each top-level link simply switches the container to its pane and leaves
			// _previousTaskPane unchanged.
			DisplayTaskPane(taskPaneInput);
		}


		private void linkLens_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneLens);
		}


		private void linkImage_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneImage);
		}


		private void linkColor_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneColor);
		}


		private void linkGeometry_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneGeometry);
		}

		private void linkLaser_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneLaser);
		}


		private void linkInformation_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneInformation);
		}

		private void linkSetupNetwork_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneNetworkSetup);
		}

        private void linkSetupOSD_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneOSD);
        }

		private void linkSysSetup_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneSetup);
		}


		private void link3DSettings_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPane3D);
		}


		private void linkDiagnostics_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneDiagnostics);
		}

		private void linkColorColorMax_Clicked(object sender, EventArgs e)
		{
			// Records Color as the parent pane before ColorMax is opened from inside the Color
			// pane.
			_previousTaskPane = taskPaneColor;
			DisplayTaskPane(taskPaneColorMax);
		}

		private void linkColorCoeff_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneColor;
			// Records Color as the parent pane before the colour coefficient pane opens.
			DisplayTaskPane(taskPaneColorCoeff);
		}

		private void linkColorMax_Clicked(object sender, EventArgs e)
		{
			// Opens the same ColorMax pane as linkColorColorMax but does not set
			// _previousTaskPane, so the value left by an earlier sub-pane visit stays.
			DisplayTaskPane(taskPaneColorMax);
		}

		private void linkGeometryBlanking_Clicked(object sender, EventArgs e)
		{
			// Records Geometry as the parent pane before the Blanking sub-pane opens.
			_previousTaskPane = taskPaneGeometry;
			DisplayTaskPane(taskPaneBlanking);
		}


		//--------------------------------------------------------------------------------------------------
		//	Lens Control Events
		//--------------------------------------------------------------------------------------------------

		private void buttonZoomIn_MouseDown(object sender, MouseEventArgs e)
		{
			// Zoom and focus are hold-to-move: mouse down starts the motion through
			// ExecuteCommand, and the shared mouse-up handler sends LensStop.
			ExecuteCommand(ProjectorCommand.ZoomIn);
		}

		private void buttonZoomOut_MouseDown(object sender, MouseEventArgs e)
		{
			ExecuteCommand(ProjectorCommand.ZoomOut);
		}

		private void buttonZoom_MouseUp(object sender, MouseEventArgs e)
		{
			// Shared by both zoom buttons. Releasing either one stops the lens.
			_projector.SendCommand(ProjectorCommand.LensStop);
		}

		private void buttonFocusNear_MouseDown(object sender, MouseEventArgs e)
		{
			ExecuteCommand(ProjectorCommand.FocusNear);
		}

		private void buttonFocusFar_MouseDown(object sender, MouseEventArgs e)
		{
			ExecuteCommand(ProjectorCommand.FocusFar);
		}

		private void buttonFocus_MouseUp(object sender, MouseEventArgs e)
		{
			// Shared by both focus buttons, and sends the same LensStop as the zoom release.
			_projector.SendCommand(ProjectorCommand.LensStop);
		}


		//--------------------------------------------------------------------------------------------------
		//	Lens Nudge Events
		//--------------------------------------------------------------------------------------------------

		private void buttonNudgeLeft_Click(object sender, EventArgs e)
		{
			// Each click moves the lens one step whose size is read from settings at click time,
			// so a change in settings applies to the next click.
			_projector.SendCommand(ProjectorCommand.NudgeLeft, _appSettings.LensNudgeSize);
		}


		private void buttonNudgeRight_Click(object sender, EventArgs e)
		{
			_projector.SendCommand(ProjectorCommand.NudgeRight, _appSettings.LensNudgeSize);
		}


		private void buttonNudgeUp_Click(object sender, EventArgs e)
		{
			_projector.SendCommand(ProjectorCommand.NudgeUp, _appSettings.LensNudgeSize);
		}


		private void buttonNudgeDown_Click(object sender, EventArgs e)
		{
			_projector.SendCommand(ProjectorCommand.NudgeDown, _appSettings.LensNudgeSize);
		}


		private void buttonLensCentre_Click(object sender, EventArgs e)
		{
			// Centring is sent through BeginSendCommand with two true flags, not through the
			// SendCommand call used by the nudge buttons.
			_projector.BeginSendCommand(ProjectorCommand.LensCentre, true, true);
		}

		private void buttonLensLeft_MouseDown(object sender, MouseEventArgs e)
		{
			// Starts lens shift at the speed set in settings. The motion continues until
			// buttonLens_MouseUp or the stop button sends LensStop.
			_projector.SendCommand(ProjectorCommand.LensLeft, _appSettings.LensMoveSpeed);
		}

		private void buttonLensRight_MouseDown(object sender, MouseEventArgs e)
		{
			_projector.SendCommand(ProjectorCommand.LensRight, _appSettings.LensMoveSpeed);
		}

		private void buttonLensUp_MouseDown(object sender, MouseEventArgs e)
		{
			_projector.SendCommand(ProjectorCommand.LensUp, _appSettings.LensMoveSpeed);
		}

		private void buttonLensDown_MouseDown(object sender, MouseEventArgs e)
		{
			_projector.SendCommand(ProjectorCommand.LensDown, _appSettings.LensMoveSpeed);
		}

		private void buttonLens_MouseUp(object sender, MouseEventArgs e)
		{
			_projector.SendCommand(ProjectorCommand.LensStop);
		}

		private void buttonLensStop_Click(object sender, EventArgs e)
		{
			// Explicit stop, usable when a hold-to-move release did not stop the lens.
			_projector.SendCommand(ProjectorCommand.LensStop);
		}

		private void buttonLensSettings_Click(object sender, EventArgs e)
		{
			_appSettings.DisplayLensSettings();
		}

		private void buttonLensCalibrate_Click(object sender, EventArgs e)
		{
			// Each calibration step is sent only if its flag is set, in the order focus, zoom,
			// centre. With all three flags off, the click sends nothing.
			if (_appSettings.LensCalibrateFocus)
				_projector.BeginSendCommand(ProjectorCommand.CalibrateFocus);

			if (_appSettings.LensCalibrateZoom)
				_projector.BeginSendCommand(ProjectorCommand.CalibrateZoom);
			if (_appSettings.LensCalibrateCentre)
				_projector.BeginSendCommand(ProjectorCommand.LensCentre);
		}

		private void buttonLensSave_Click(object sender, EventArgs e)
		{
			// The decimal Value is cast to int, which drops any fractional part; a value of 3
			// selects slot 3.
			int memory = (int)nudLensMemory.Value;
			_projector.SendCommand(ProjectorCommand.LensSave, memory);
		}

		private void buttonLensRecall_Click(object sender, EventArgs e)
		{
			int memory = (int)nudLensMemory.Value;
			// Recall reads the same slot control as save, taking its value when the button is
			// clicked.
			_projector.SendCommand(ProjectorCommand.LensRecall, memory);
		}


		//--------------------------------------------------------------------------------------------------
		//	Network Setup Events
		//--------------------------------------------------------------------------------------------------

		private void buttonApplyLan_Clicked(object sender, EventArgs e)
		{
			// Validate the Lan Interface Settings
			IPAddress address;

			// Both fields are checked before anything is stored, so a bad entry leaves the
			// projector's values unchanged. Each must also have four dotted parts, so short IPv4
			// forms such as "10.1" are refused.
			if (!IPAddress.TryParse(paramLanIP.Value, out address) || paramLanIP.Value.Split('.').Length != 4)
			{
				// On failure the message is shown and the handler returns, so neither property is
				// changed and nothing is sent.
				MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}

			if (!IPAddress.TryParse(paramLanSubnet.Value, out address) || paramLanSubnet.Value.Split('.').Length != 4)
			{
				MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}

			// The properties are set before the write, because BeginWriteParameter is given only
			// the command list to send, not the values.
			_projector.LanIP = paramLanIP.Value;
			_projector.LanSubnet = paramLanSubnet.Value;
			_projector.LanDHCP = paramLanDHCP.Value;

			ProjectorCommand[] commandArray = new ProjectorCommand[]
			{
				ProjectorCommand.LanIP,
				ProjectorCommand.LanSubnet,
				ProjectorCommand.LanDHCP
			};
			// The three settings go out in one batch, in the order IP, subnet, DHCP.
			_projector.BeginWriteParameter(commandArray);
		}

		private void buttonApplyControl_Clicked(object sender, EventArgs e)
		{
			// Validate the Control Interface Settings
			IPAddress address;

            // Uses the same two checks as the LAN handler: the text must parse as an address and
            // split into exactly four dotted parts.
            if (!IPAddress.TryParse(paramControlIP.Value, out address) || paramControlIP.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Control IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (!IPAddress.TryParse(paramControlSubnet.Value, out address) || paramControlSubnet.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Control Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

			// After validation, the control fields are copied into the projector's address
			// properties and written in one batch, as in the LAN handler.
			_projector.LanIP = paramControlIP.Value;
			_projector.LanSubnet = paramControlSubnet.Value;
			_projector.LanDHCP = paramControlDHCP.Value;

			ProjectorCommand[] commandArray = new ProjectorCommand[]
			{
                ProjectorCommand.LanIP,
                ProjectorCommand.LanSubnet,
                ProjectorCommand.LanDHCP,
			};
			_projector.BeginWriteParameter(commandArray);
		}

        //--------------------------------------------------------------------------------------------------
        //	Color Control Events
        //--------------------------------------------------------------------------------------------------

        private void buttonApplyCSC_Click(object sender, EventArgs e)
        {
            // All twelve slots are filled before the single write, so one CSCMatrix write carries
            // the whole set. Each decimal is cast to float, which can round values with many
            // digits.
            _projector.CSCMatrix[0] = (float)nudCSC1.Value;
            _projector.CSCMatrix[1] = (float)nudCSC2.Value;
            _projector.CSCMatrix[2] = (float)nudCSC3.Value;
            _projector.CSCMatrix[3] = (float)nudCSC4.Value;
            _projector.CSCMatrix[4] = (float)nudCSC5.Value;
            _projector.CSCMatrix[5] = (float)nudCSC6.Value;
            _projector.CSCMatrix[6] = (float)nudCSC7.Value;
            _projector.CSCMatrix[7] = (float)nudCSC8.Value;
            _projector.CSCMatrix[8] = (float)nudCSC9.Value;
            _projector.CSCMatrix[9] = (float)nudCSy.Value;
            _projector.CSCMatrix[10] = (float)nudCSCb.Value;
            _projector.CSCMatrix[11] = (float)nudCSCr.Value;
            // Written only after the last slot is set, so the write never carries a partly updated
            // matrix.
            _projector.BeginWriteParameter(ProjectorCommand.CSCMatrix);
        }

		/// <summary>
		/// Fills the eight Tcgd1Data slots as x,y pairs in the order G, R, B, W, then writes them
		/// with one TCGD1Data command.
		/// </summary>
		private void btnSendTCGD1_Click(object sender, EventArgs e)
		{
			_projector.Tcgd1Data[0] = (float)nudTCGDGX1.Value;
			_projector.Tcgd1Data[1] = (float)nudTCGDGY1.Value;
			_projector.Tcgd1Data[2] = (float)nudTCGDRX1.Value;
			_projector.Tcgd1Data[3] = (float)nudTCGDRY1.Value;
			_projector.Tcgd1Data[4] = (float)nudTCGDBX1.Value;
			_projector.Tcgd1Data[5] = (float)nudTCGDBY1.Value;
			_projector.Tcgd1Data[6] = (float)nudTCGDWX1.Value;
			_projector.Tcgd1Data[7] = (float)nudTCGDWY1.Value;
			_projector.BeginWriteParameter(ProjectorCommand.TCGD1Data);
		}


		private void btnSendMCGD_Click(object sender, EventArgs e)
		{
			// Any answer other than Yes returns before McgdData is touched, so cancelling leaves
			// both the stored and the projector values unchanged.
			if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
				return;
			// Uses the same G, R, B, W x,y layout as the TCGD1 data, indices 0 to 7.
			_projector.McgdData[0] = (float)nudMCGDGX.Value;
			_projector.McgdData[1] = (float)nudMCGDGY.Value;
			_projector.McgdData[2] = (float)nudMCGDRX.Value;
			_projector.McgdData[3] = (float)nudMCGDRY.Value;
			_projector.McgdData[4] = (float)nudMCGDBX.Value;
			_projector.McgdData[5] = (float)nudMCGDBY.Value;
			_projector.McgdData[6] = (float)nudMCGDWX.Value;
			_projector.McgdData[7] = (float)nudMCGDWY.Value;
			_projector.BeginWriteParameter(ProjectorCommand.MCGDData);
		}

        private void buttonResetDefaults_Clicked(object sender, EventArgs e)
        {
            // The dialog offers Yes, No and Cancel, but only Yes continues; No and Cancel both do
            // nothing.
            if (MessageBox.Show("Proceed to reset projector factory defaults, are you sure?", "Reset Defaults", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                // The selected view is marked first: busy text, locked, a lock interval of 300 and
                // a timestamp of now. This happens before the reset command is sent.
                _selectedView.BusyText = "Factory Reset...";
                _selectedView.Locked = true;
                _selectedView.LockInterval = 300;
                _selectedView.TimeStamp = DateTime.Now;
                // The visible panel is disabled only when the Setup category is the one shown;
                // other panes keep their Enabled state.
                if (_selectedcategory == CommandCategory.Setup)
                    panelGroupContainer.SelectedPanel.Enabled = false;
                // Sent last, through BeginSendCommand with both flags true, as with lens centring.
                _projector.BeginSendCommand(ProjectorCommand.FactoryReset, true, true);
            }
        }
    }
}
