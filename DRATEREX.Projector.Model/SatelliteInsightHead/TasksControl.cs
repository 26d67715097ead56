/*
 * Runs the projector task panes: it switches between setting panes, sends lens, network, colour
 * and reset commands to the current Projector, and shows the results of asynchronous reads. Link
 * handlers pass the target pane to DisplayTaskPane, and links that open a sub-pane from its parent
 * pane also record that parent in _previousTaskPane. Button handlers copy values from controls
 * into Projector properties or data arrays, then start a write or send a command. Read completions
 * come back through a callback pair that ends the read first, then redraws only if that read's
 * view is still _selectedView. _selectedView, _selectedcategory and _projector are the state these
 * paths share.
 */
using System;
using System.Net;
using System.Windows.Forms;
using System.ComponentModel;

using DRATEREX.Controls;
using DRATEREX.Tools;


/*
 *  -------------------------------------------------------------------
 *   PROJECTOR TASKS CONTROL
 *  -------------------------------------------------------------------
 */


namespace DRATEREX.Projector.Model.SatelliteInsightHead
{
	public partial class TasksControl : UserControl, ITasksControl
	{

		/// <summary>
		/// Container whose SelectedPanel is enabled or disabled after category reads and during a
		/// factory reset.
		/// </summary>
		private PanelGroupContainer panelGroupContainer;
		private Panel taskPaneHome;
		private Panel taskPaneInput;
		private Panel taskPane3D;
		private Panel taskPaneGeometry;
		private Panel taskPaneColor;
		private Panel taskPaneImage;
		private Panel taskPaneLens;
		private Panel taskPaneInformation;
		private Panel taskPaneSetup;
		/// <summary>
		/// View element whose projector is shown now; read completions for any other view update no
		/// panes here.
		/// </summary>
		private ProjectorViewElement _selectedView;
		/// <summary>
		/// Category of the pane being shown; only a completed read of this category may change
		/// SelectedPanel.Enabled.
		/// </summary>
		private CommandCategory _selectedcategory;
		/// <summary>
		/// Projector that every button handler writes to or commands; the handlers use it with no
		/// null check, so it must be set before any of these buttons can be clicked.
		/// </summary>
		private Projector _projector;
		private IAppSettings _appSettings;
		private ParameterGroup groupInput;
		private ParameterComboBox paramInput;
		private ParameterHeading paramInputCaption;
		private ParameterGroup groupTasks;
		private ParameterLink linkLens;
		private ParameterLink linkInput;
		private ParameterLink linkGeometry;
		private ParameterLink linkColor;
		private ParameterLink linkImage;
		private ParameterGroup groupImage;
		private ParameterHeading headingBrightness;
		private ParameterSliderTop paramContrast;
		private ParameterSliderTop paramBrightness;
		private ParameterGroup groupColor;
		/// <summary>
		/// Parent pane of the sub-pane last opened through a link on that parent: Setup for Network
		/// and OSD, Color for ColorMax and manual colour matching, Geometry for Blanking.
		/// </summary>
		private System.Windows.Forms.Panel _previousTaskPane;
		private ParameterSliderTop paramBlueGain;
		private ParameterSliderTop paramGreenGain;
		private ParameterSliderTop paramRedGain;
		private ParameterHeading headingRGBGain;
		private ParameterGroup groupGeometry;
		private ParameterHeading headingGeometryGeneral;
		private ParameterLink linkInformation;
		private ParameterLink linkLaser;
		private ParameterLink linkSysSetup;
		private ParameterHeading headingTasksSetup;
		private System.Windows.Forms.Panel taskPaneLaser;
		private ParameterGroup groupLaser;
		private ParameterHeading headingLampMode;
		private ParameterSlider paramLaserPower;
		private ParameterGroup group3D;
		private ParameterComboBox param3DSourceDominance;
		private ParameterHeading heading3DConfig;
		private ParameterGroup groupInformation;
		private ParameterTextBox paramProjectorSerial;
		private ParameterTextBox paramProjectorModel;
		private ParameterHeading headingProjectorInfo;
		private ParameterLink link3DSettings;
		private ParameterGroup groupSetup;
		private ParameterHeading headingSetupConfig;
		private ParameterComboBox paramSetupOrientation;
		private ParameterHeading headingSetupFurther;
		private ParameterCheckBox paramPower;
		private ParameterHeading headingSystem;
		private ParameterGroup groupLens;
		private ParameterHeading headingLensZoom;
		private ParameterHeading headingLensFocus;
		private System.Windows.Forms.Panel panelLensZoom;
		private System.Windows.Forms.Panel panelLensFocus;
		private Button buttonZoomIn;
		private Button buttonZoomOut;
		private Button buttonFocusFar;
		private Button buttonFocusNear;
		private ParameterComboBox paramTestPattern;
		private System.Windows.Forms.Panel taskPaneColorMax;
		private ParameterGroup groupColorMax;
		private ParameterHeading headingMCGD;
		private System.Windows.Forms.Panel panelMCGD;
		private System.Windows.Forms.Button btnSendMCGD;
		private ParameterLink linkColorMax;
		/// <summary>
		/// Its eight NumericUpDown fields are copied into McgdData in green, red, blue, white
		/// order, x before y.
		/// </summary>
		private System.Windows.Forms.TableLayoutPanel tableLayoutMCGD;
		private NumericUpDown nudMCGDWY;
		private NumericUpDown nudMCGDBY;
		private NumericUpDown nudMCGDGY;
		private System.Windows.Forms.Label lblMCGDR;
		private NumericUpDown nudMCGDWX;
		private System.Windows.Forms.Label lblMCGDG;
		private NumericUpDown nudMCGDBX;
		private System.Windows.Forms.Label lblMCGDW;
		private NumericUpDown nudMCGDGX;
		private System.Windows.Forms.Label lblMCGDB;
		private NumericUpDown nudMCGDRX;
		private NumericUpDown nudMCGDRY;
		private ParameterLink linkColorColorMax;
		private ParameterHeading headingInputFutherOptions;
		private System.Windows.Forms.Panel taskPaneBlanking;
		private ParameterGroup groupBlanking;
		private ParameterHeading headingBlanking;
		private ParameterLink linkGeometryBlanking;
		private ParameterButton buttonResetDefaults;
		private ParameterHeading headingFactoryDefaults;
		private ParameterLink linkNetworkSetup;
		private System.Windows.Forms.Panel taskPaneNetworkSetup;
		private ParameterGroup groupNetworkSetup;
		private ParameterHeading headingLanInterface;
		private ParameterTextBox paramLanIP;
		private ParameterTextBox paramLanSubnet;
		private ParameterCheckBox paramLanDHCP;
		private ParameterButton buttonApplyLan;
		private ParameterLink linkSetupNetwork;
		private ParameterHeading headingRCUAddress;
		private ParameterHeading parameterHeading3;
		private ParameterHeading parameterHeading4;
		private ParameterSliderTop param3DSyncOffset;
		private ParameterHeading headingImagePicture;
		private ParameterLink linkColorManualColorMatching;
		private System.Windows.Forms.Panel taskPaneManualColorMatching;
		private ParameterGroup groupManualColorMatching;
		private ParameterButton buttonResetManualColorMatch;
		private ExpandableContainer expandableContainerColorWB;
		private ParameterSliderTop paramColorWBBlue;
		private ParameterSliderTop paramColorWBGreen;
		private ParameterSliderTop paramColorWBRed;
		private ExpandableContainer expandableContainerColorYellow;
		private ParameterSliderTop paramColorYellowGain;
		private ParameterSliderTop paramColorYellowSaturation;
		private ParameterSliderTop paramColorYellowHue;
		private ExpandableContainer expandableContainerColorMagenta;
		private ParameterSliderTop paramColorMagentaGain;
		private ParameterSliderTop paramColorMagentaSaturation;
		private ParameterSliderTop paramColorMagentaHue;
		private ExpandableContainer expandableContainerColorCyan;
		private ParameterSliderTop paramColorCyanGain;
		private ParameterSliderTop paramColorCyanSaturation;
		private ParameterSliderTop paramColorCyanHue;
		private ExpandableContainer expandableContainerColorBlue;
		private ParameterSliderTop paramColorBlueGain;
		private ParameterSliderTop paramColorBlueSaturation;
		private ParameterSliderTop paramColorBlueHue;
		private ExpandableContainer expandableContainerColorGreen;
		private ParameterSliderTop paramColorGreenGain;
		private ParameterSliderTop paramColorGreenSaturation;
		private ParameterSliderTop paramColorGreenHue;
		private ExpandableContainer expandableContainerColorRed;
		private ParameterSliderTop paramColorRedGain;
		private ParameterSliderTop paramColorRedSaturation;
		private ParameterSliderTop paramColorRedHue;
		private ParameterHeading headingManualColorMatching;
		/// <summary>
		/// Holds the eight TCGD1 fields, copied into Tcgd1Data in the same G, R, B, W order as the
		/// MCGD ones.
		/// </summary>
		private System.Windows.Forms.Panel panelTCGD1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutTCGD1;
		private System.Windows.Forms.Label lblTCGDR1;
		private NumericUpDown nudTCGDWY1;
		private NumericUpDown nudTCGDRX1;
		private NumericUpDown nudTCGDWX1;
		private NumericUpDown nudTCGDRY1;
		private System.Windows.Forms.Label lblTCGDW1;
		private System.Windows.Forms.Label lblTCGDG1;
		private NumericUpDown nudTCGDBY1;
		private NumericUpDown nudTCGDGX1;
		private NumericUpDown nudTCGDBX1;
		private NumericUpDown nudTCGDGY1;
		private System.Windows.Forms.Label lblTCGDB1;
		private System.Windows.Forms.Button btnSendTCGD1;
		private ParameterHeading headingTCGD1;
		private ParameterComboBox paramColorMax;
		private System.Windows.Forms.Panel panelTCGD2;
		private System.Windows.Forms.Button btnSendTCGD2;
		private System.Windows.Forms.TableLayoutPanel tableLayoutTCGD2;
		private System.Windows.Forms.Label lblTCGDR2;
		private NumericUpDown nudTCGDWY2;
		private NumericUpDown nudTCGDRX2;
		private NumericUpDown nudTCGDWX2;
		private NumericUpDown nudTCGDRY2;
		private System.Windows.Forms.Label lblTCGDW2;
		private System.Windows.Forms.Label lblTCGDG2;
		private NumericUpDown nudTCGDBY2;
		private NumericUpDown nudTCGDGX2;
		private NumericUpDown nudTCGDBX2;
		private NumericUpDown nudTCGDGY2;
		private System.Windows.Forms.Label lblTCGDB2;
		private System.Windows.Forms.Label lblTCGDM2;
		private NumericUpDown nudTCGDMX2;
		private NumericUpDown nudTCGDMY2;
		private System.Windows.Forms.Label lblTCGDY2;
		private NumericUpDown nudTCGDYX2;
		private NumericUpDown nudTCGDYY2;
		private System.Windows.Forms.Label lblTCGDC2;
		private NumericUpDown nudTCGDCX2;
		private NumericUpDown nudTCGDCY2;
		private ParameterHeading parameterHeading8;
		private ParameterComboBox paramLaserMode;
		private ParameterCheckBox paramAutoPowerON;
		private ParameterCheckBox paramAutoPowerOff;
		private ParameterLink linkSetupOSD;
		private ParameterCheckBox paramAutoSourceInput;
		private ParameterCheckBox paramInfraredEnable;
		private System.Windows.Forms.Panel taskPaneOSD;
		private ParameterGroup paramGroupOSDSettings;
		private ParameterComboBox paramOSDTimer;
		private ParameterComboBox paramOSDTransparency;
		private ParameterComboBox paramOSDMenuPos;
		private ParameterComboBox paramOSDLanguage;
		private ParameterHeading headingOSDSetup;
		private ParameterCheckBox paramLanAmxControl;
		private ParameterTextBox paramLanMac;
		private ParameterTextBox paramLanDNS;
		private ParameterTextBox paramLanGateway;
		private ParameterTextBox paramSoftVersion;
		private ParameterTextBox paramStandbyHours;
		private ParameterHeading heading;
		private ParameterTextBox paramPowerCycles;
		private ParameterHeading parameterHeading9;
		private ParameterTextBox paramDMDTemp;
		private ParameterTextBox paramLaserHours;
		private ParameterHeading headingLamp1;
		private Panel panelLensSaveRecall;
		private Button buttonLensClear;
		private Button buttonLensRecall;
		private Button buttonLensSave;
		/// <summary>
		/// Lens memory slot used by the Save, Recall and Clear buttons.
		/// </summary>
		private NumericUpDown nudLensMemory;
		private Label labelSaveLens;
		private ParameterHeading headingLensSaveRecall;
		private Panel panelLensMove;
		private Button buttonLensCentre2;
		private Button buttonLensDown;
		private Button buttonLensUp;
		private Button buttonLensRight;
		private Button buttonLensLeft;
		private ParameterHeading headingLensMove;
		private Panel panelLensNudge;
		private Button buttonLensCentre;
		private Button buttonNudgeDown;
		private Button buttonNudgeUp;
		private Button buttonNudgeRight;
		private Button buttonNudgeLeft;
		private ParameterHeading headingLensNudge;
		private Button buttonLensMoveStop;
		private Button buttonLensCalibrateFocus;
		private Button buttonLensCalibrateZoom;
		private ParameterSliderTop paramGamma;
		private ParameterCheckBox paramControlFreeze;
		private ParameterButton paramButtonMCGDFactoryReset;
		private ParameterComboBox paramGamutTable;
		private ParameterHeading headingColor;
		private Panel panelColorSpaceMatrix;
		private Label labelCSCr;
		private Label labelCSCb;
		private Label labelCSy;
		private Label label1;
		private TableLayoutPanel tableLayoutCSCMatrix;
		private NumericUpDown nudCSCb;
		private NumericUpDown nudCSC7;
		private NumericUpDown nudCSC9;
		private NumericUpDown nudCSC8;
		private NumericUpDown nudCSC1;
		private NumericUpDown nudCSC4;
		private NumericUpDown nudCSC6;
		private NumericUpDown nudCSC2;
		private NumericUpDown nudCSC3;
		private NumericUpDown nudCSy;
		private NumericUpDown nudCSCr;
		private NumericUpDown nudCSC5;
		private Button buttonApplyCSC;
		private ParameterCheckBox paramShutter;
		private ParameterCoords paramBlankingCoords;
		private ParameterSliderTop paramBlankingR;
		private ParameterSliderTop paramBlankingL;
		private ParameterSliderTop paramBlankingB;
		private ParameterSliderTop paramBlankingT;
		private ParameterCoords paramScalerCoords;
		private ParameterCheckBox paramScalerEnabled;
		private ParameterHeading parameterHeading6;

		private const int WRITE_BUSY_DELAY = 1000;
		private ParameterCheckBox param3DEnable;
		private ParameterHeading heading3DEnabled;
		private ParameterComboBox param3DFormat;
		private ParameterComboBox param3DFrameRate;
		private ParameterSliderTop param3DDarktime;
		private ParameterHeading parameterHeading5;
		private ParameterCheckBox param3DSyncInEnable;
		private ParameterCheckBox param3DSyncOutEnable;
		private ParameterComboBox param3DSyncOutPolarity;
		private ParameterComboBox param3DSyncInPolarity;
		private ParameterSliderTop paramIRAddress;
		private ParameterCheckBox paramHighAltitude;
		private ParameterCheckBox paramStartupLogo;
		private ParameterButton buttonIdentify;
		private ParameterTextBox paramVideoSoftwareVersion;
		private ParameterTextBox paramVideoBoardId;
		private ParameterHeading headingHardwareConfig;
		private ParameterTextBox paramBoardID;
		private ParameterTextBox paramSeqVer;
		private ParameterTextBox paramLensVer;
		private ParameterTextBox paramFactoryROM;
		private ParameterHeading headingSoftwareConfig;
		private ParameterTextBox paramFirmwareVer;
		private ParameterTextBox paramInletTemp;
		private ParameterTextBox paramExhaustTemp;
		private ParameterTextBox paramRouterVer;
		private ParameterTextBox paramInterlockStatus;
		private ParameterButton buttonInputReSync;
		private ParameterTextBox paramProjectorName;
		private ParameterTextBox paramLaserSerial1;
		private ParameterTextBox paramLaserStrike1;
		private ParameterComboBox paramCSPresets;
		private ParameterSliderTop paramSliderTopMLSCount;
		private ParameterHeading parameterHeading1;

		private bool _internalChanging;

		private System.ComponentModel.IContainer components = null;


		//
		//Constructor...
		//--------------------------------------------------------------------------------
		public TasksControl()
		{
			// Must come first: the child control fields are only assigned here, and the binding
			// below works on those controls.
			InitializeComponent();
			if (!DesignMode)
			{
				//Bind parameter controls...
				BindParameterControls(this);
				// Runs after binding, so it starts from controls that are already bound.
				InitializeControl();
			}
		}


		//
		//Release resources...
		//--------------------------------------------------------------------------------
		protected override void Dispose(bool disposing)
		{
			// disposing is false when called from a finalizer; the owned container is released
			// only on an explicit Dispose, and is null when no component needed it.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// The base call always runs, so the control's own handle and children are released in
			// both cases.
			base.Dispose(disposing);
		}


		//
		//Project async callback...
		//--------------------------------------------------------------------------------
		private void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult)
		{
			// Completion of a category read; the work is handed to ThreadSafeCallback with the
			// same IAsyncResult rather than done here.
			ThreadSafeCallback(new AsyncCallback(OnProjectorReadCategoryCompleted), asyncResult);
		}

		/// <summary>
		/// Handles a finished category read for one view element, which may no longer be the one
		/// selected.
		/// </summary>
		private void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult)
		{
			// AsyncState must be an AsyncStateData; any other object makes this null and the next
			// line throws.
			AsyncStateData asyncState = asyncResult.AsyncState as AsyncStateData;
			Projector projector = asyncState.ViewElement.Projector;
			// The read is ended before any check on the selected view, so it completes even when
			// its results are no longer shown.
			projector.EndReadCategorySettings(asyncResult);

			// Only non-Information reads clear the Busy state and may change whether the pane is
			// enabled; Information reads just redraw.
			if (asyncState.Category != CommandCategory.Information)
			{
				//We do not need to change select state of informational pane...
				asyncState.ViewElement.Busy = false;

				// Busy is cleared even for a view that isn't selected. For example, a Color read
				// for view A that finishes while view B is shown clears A's busy state but draws
				// nothing.
				if (asyncState.ViewElement == _selectedView)
				{
					// Values are shown first, then the pane's other controls are updated for the
					// same category.
					DisplayTaskPaneParameters(asyncState.Category);
					UpdateTaskPaneUI(asyncState.Category);
					// A read may finish for a category other than the one on screen; the enabled
					// state is changed only for the visible pane.
					if (asyncState.Category == _selectedcategory)
						panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(asyncState.Category);
				}
			}
			else
			{
				// Informational reads redraw values and the UI only for the selected view, and
				// leave Busy and Enabled unchanged.
				if (asyncState.ViewElement == _selectedView)
				{
					DisplayTaskPaneParameters(asyncState.Category);
					UpdateTaskPaneUI(asyncState.Category);
				}
			}
		}


		//Parameter...
		//--------------------------------------------------------------------------------
		private void Projector_ReadParameterAsyncCallback(IAsyncResult asyncResult)
		{
			// Completion of a single parameter read, handed to ThreadSafeCallback the same way as
			// category reads.
			ThreadSafeCallback(new AsyncCallback(OnProjectorReadParameterCompleted), asyncResult);
		}

		/// <summary>
		/// Unlike a category read, this only redraws parameter values: Busy, the pane's enabled
		/// state and UpdateTaskPaneUI are left as they were.
		/// </summary>
		private void OnProjectorReadParameterCompleted(IAsyncResult asyncResult)
		{
			AsyncStateData asyncState = asyncResult.AsyncState as AsyncStateData;
			Projector projector = asyncState.ViewElement.Projector;
			// The read is always ended, even when the view is no longer selected.
			projector.EndReadParameter(asyncResult);

			if (asyncState.ViewElement == _selectedView)
				DisplayTaskPaneParameters(asyncState.Category);
		}



		//
		//Event handlers
		//--------------------------------------------------------------------------------
		private void linkSetupNetwork_Clicked(object sender, EventArgs e)
		{
            // Network setup opened from the Setup pane records Setup as its parent, whereas
            // linkNetworkSetup_Clicked opens the same pane without changing it.
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneNetworkSetup);
		}

		//Input...
		private void linkInput_Clicked(object sender, EventArgs e)
		{
			// Top-level links like this one only switch panes and leave _previousTaskPane
			// unchanged.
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

		private void linkColor_Clicked(object sender, System.EventArgs e)
		{
			DisplayTaskPane(taskPaneColor);
		}

		private void linkGeometry_Clicked(object sender, System.EventArgs e)
		{
			DisplayTaskPane(taskPaneGeometry);
		}

		private void linkLaser_Clicked(object sender, System.EventArgs e)
		{
			DisplayTaskPane(taskPaneLaser);
		}

		private void linkInformation_Clicked(object sender, System.EventArgs e)
		{
			DisplayTaskPane(taskPaneInformation);
		}
		
		private void linkNetworkSetup_Clicked(object sender, System.EventArgs e)
		{
			DisplayTaskPane(taskPaneNetworkSetup);
		}

		private void linkSetupOSD_Clicked(object sender, System.EventArgs e)
		{
            // OSD is a sub-pane of Setup, so Setup is recorded as its parent before it is shown.
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneOSD);
		}

		private void linkSysSetup_Clicked(object sender, System.EventArgs e)
		{
			DisplayTaskPane(taskPaneSetup);
		}

		private void link3DSettings_Clicked(object sender, System.EventArgs e)
		{
			DisplayTaskPane(taskPane3D);
		}

		private void linkColorColorMax_Clicked(object sender, System.EventArgs e)
		{
            // The same ColorMax pane is opened from Color here (parent recorded) and from the task
            // list in linkColorMax_Clicked (parent unchanged).
            _previousTaskPane = taskPaneColor;
            DisplayTaskPane(taskPaneColorMax);
		}

		private void linkColorMax_Clicked(object sender, System.EventArgs e)
		{
			DisplayTaskPane(taskPaneColorMax);
		}

		private void linkColorManualColorMatching_Clicked(object sender, System.EventArgs e)
		{
            // Manual colour matching is reached from the Color pane, so Color is recorded as its
            // parent.
            _previousTaskPane = taskPaneColor;
            DisplayTaskPane(taskPaneManualColorMatching);

		}

		private void linkGeometryBlanking_Clicked(object sender, System.EventArgs e)
		{
            // Blanking is a sub-pane of Geometry.
            _previousTaskPane = taskPaneGeometry;
            DisplayTaskPane(taskPaneBlanking);
		}

		/// <summary>
		/// Fires on mouse press, not on click; the press is passed to ExecuteMouseCommand with the
		/// zoom command, like the other lens move buttons.
		/// </summary>
		private void buttonZoomIn_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			ExecuteMouseCommand(ProjectorCommand.LensZoomIn);
		}

		private void buttonZoomOut_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			ExecuteMouseCommand(ProjectorCommand.LensZoomOut);
		}

		private void buttonFocusNear_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			ExecuteMouseCommand(ProjectorCommand.LensFocusNear);
		}

		private void buttonFocusFar_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			ExecuteMouseCommand(ProjectorCommand.LensFocusFar);
		}
        
        private void buttonLensCentre_Click(object sender, EventArgs e)
        {
            // Centring is a one-shot command sent on click, with both flags set, instead of going
            // through ExecuteMouseCommand.
            _projector.BeginSendCommand(ProjectorCommand.LensShiftCentre, true, true);
        }

        private void buttonLensUp_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensShiftUp);
        }

        private void buttonLensLeft_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensShiftLeft);
        }

        private void buttonLensRight_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensShiftRight);
        }

        private void buttonLensDown_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensShiftDown);
        }

        private void buttonLensSave_Click(object sender, EventArgs e)
        {
            // The decimal slot value is truncated toward zero by the cast, e.g. 3.7 gives slot 3;
            // Minimum and Maximum on the control keep it in range.
            Int32 position = (Int32)nudLensMemory.Value;
            // Save and Recall call SendCommand with the slot, while Clear below calls
            // BeginSendCommand with it.
            _projector.SendCommand(ProjectorCommand.LensMemorySave, position);
        }

        private void buttonLensRecall_Click(object sender, EventArgs e)
        {
            Int32 position = (Int32)nudLensMemory.Value;
            _projector.SendCommand(ProjectorCommand.LensMemoryRecall, position);
        }

        private void buttonLensClear_Click(object sender, EventArgs e)
        {
            Int32 position = (Int32)nudLensMemory.Value;
            _projector.BeginSendCommand(ProjectorCommand.LensMemoryClear, position);
        }

		private void buttonApplyLan_Clicked(object sender, EventArgs e)
		{
			IPAddress addr;
			if (!IPAddress.TryParse(paramLanIP.Value, out addr) || paramLanIP.Value.Split('.').Length != 4)
			{
				// The IP is checked first; a bad subnet is reported only once the IP passes, so at
				// most one message is shown per click.
				MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			else if (!IPAddress.TryParse(paramLanSubnet.Value, out addr) || paramLanSubnet.Value.Split('.').Length != 4)
			{
				// The subnet is checked the same way: TryParse plus exactly four dot-separated
				// parts.
				MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			else
			{
				// Nothing is assigned unless both addresses pass, so a rejected entry leaves the
				// projector properties unchanged.
				_projector.LanIP = paramLanIP.Value;
				_projector.LanSubnet = paramLanSubnet.Value;
				// The DHCP flag is stored with the addresses, and both addresses must still be
				// valid even when DHCP is checked.
				_projector.LanDHCP = paramLanDHCP.Value;
				// One write is started for all three commands, matching the three properties just
				// set.
				ProjectorCommand[] commands = new ProjectorCommand[] { ProjectorCommand.LanIP, ProjectorCommand.LanSubnet, ProjectorCommand.LanDHCP };
				_projector.BeginWriteParameter(commands);
			}
		}
		
		private void buttonApplyControl_Clicked(object sender, EventArgs e)
		{
			// Starts a write of the three RCU parameters with whatever values the projector object
			// already holds; nothing from the controls is copied first.
			ProjectorCommand[] commands = new ProjectorCommand[] { ProjectorCommand.RCUAddress, ProjectorCommand.RCUAuthentication, ProjectorCommand.RCUPassword };
			_projector.BeginWriteParameter(commands);
		}

        private void btnSendTCGD1_Click(object sender, EventArgs e)
        {
            // Indices 0..7 hold green x, green y, red x, red y, blue x, blue y, white x, white y.
            // Each decimal is narrowed to float, which keeps only about seven significant digits.
            _projector.Tcgd1Data[0] = (float)nudTCGDGX1.Value;
            _projector.Tcgd1Data[1] = (float)nudTCGDGY1.Value;
            _projector.Tcgd1Data[2] = (float)nudTCGDRX1.Value;
            _projector.Tcgd1Data[3] = (float)nudTCGDRY1.Value;
            _projector.Tcgd1Data[4] = (float)nudTCGDBX1.Value;
            _projector.Tcgd1Data[5] = (float)nudTCGDBY1.Value;
            _projector.Tcgd1Data[6] = (float)nudTCGDWX1.Value;
            _projector.Tcgd1Data[7] = (float)nudTCGDWY1.Value;
            // The array is filled completely before the single TCGD1 write starts.
            _projector.BeginWriteParameter(ProjectorCommand.TCGD1Data);
        }

        private void btnSendTCGD2_Click(object sender, EventArgs e)
        {
        }

		private void btnSendMCGD_Click(object sender, EventArgs e)
		{
			// Only Yes goes on; No leaves McgdData untouched and starts no write.
			if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
			{
				// Same layout as the TCGD1 array: G, R, B, W, each x before y, converted from
				// decimal to float.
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
		}

        private void buttonResetDefaults_Clicked(object sender, EventArgs e)
        {
            // The dialog offers Yes, No and Cancel; No and Cancel both leave the projector and the
            // view unchanged.
            if (MessageBox.Show("Proceed to reset projector factory defaults, are you sure?", "Reset Defaults", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.Yes)
            {
                // The busy text, lock, lock interval and time stamp are all set before the reset
                // command is sent, so the view is already locked when it goes out.
                _selectedView.BusyText = "Factory Reset...";
                _selectedView.Locked = true;
                _selectedView.LockInterval = 300;
                _selectedView.TimeStamp = DateTime.Now;
                // The visible pane is disabled only when it is the Setup category; other panes
                // keep their enabled state.
                if (_selectedcategory == CommandCategory.Setup)
                    panelGroupContainer.SelectedPanel.Enabled = false;

                // Sent with both flags true, as is the lens centre command.
                _projector.BeginSendCommand(ProjectorCommand.FactoryReset, true, true);
            }

        }

        private void buttonIdentify_Clicked(object sender, EventArgs e)
        {
            // Sent with the second flag false, unlike factory reset and lens centre.
            _projector.BeginSendCommand(ProjectorCommand.Identify, true, false);
        }

        private void buttonResetManualColorMatch_Clicked(object sender, System.EventArgs e)
        {
            // Starts the reset of all manual colour matching values with the single-argument
            // overload.
            _projector.BeginSendCommand(ProjectorCommand.AllManualColorMatchingReset);
            // The refresh is requested right after the reset command is started, on the manual
            // colour matching pane itself.
            RefreshTaskPane(taskPaneManualColorMatching);
        }

    }
}
