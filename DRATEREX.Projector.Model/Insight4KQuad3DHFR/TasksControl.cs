/*
 * Hosts the task pages for one projector model as panels inside a PanelGroupContainer, switching
 * between them when the operator clicks a link and refreshing them when background reads from the
 * projector finish. Link handlers call DisplayTaskPane with the target pane. Sub-page links first
 * store the pane they were opened from in _previousTaskPane. Category and single-parameter reads
 * end on the projector's asynchronous callbacks, which hand off through ThreadSafeCallback to
 * completion methods. Those methods finish the read, clear the view's Busy flag and redraw only
 * when the read belongs to the view that is selected at that moment.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Insight4KQuad3DHFR
{
	[ToolboxItem(false)]
	public partial class TasksControl: UserControl, ITasksControl
	{
		#region Fields
		/// <summary>
		/// The view element whose projector this control currently shows. The completion handlers
		/// compare each finished read's view element against it by reference and skip UI updates
		/// for any other view, so a read started for an earlier selection cannot overwrite the
		/// current pages.
		/// </summary>
		private ProjectorViewElement _selectedView;
		private CommandCategory _selectedcategory;
		private Projector _selectedProjector;
		private IAppSettings _appSettings;
		/// <summary>
		/// Set by the sub-page link handlers to the pane the link sits on, just before switching.
		/// Top-level links leave it unchanged, so it keeps whatever the last sub-page link stored.
		/// </summary>
		private Panel _previousTaskPane;
		private bool _internalChanging;

		/// <summary>
		/// Seventeen consecutive values: fifteen letter-named entries from 0 to 14, then EBMASK_ALL
		/// at 15 and EBMASK_NONE at 16, so the last two sit just past the lettered range and never
		/// collide with it.
		/// </summary>
		private const int EBMASK_A = 0;
		private const int EBMASK_B = 1;
		private const int EBMASK_C = 2;
		private const int EBMASK_D = 3;
		private const int EBMASK_E = 4;
		private const int EBMASK_F = 5;
		private const int EBMASK_G = 6;
		private const int EBMASK_H = 7;
		private const int EBMASK_I = 8;
		private const int EBMASK_J = 9;
		private const int EBMASK_K = 10;
		private const int EBMASK_L = 11;
		private const int EBMASK_M = 12;
		private const int EBMASK_N = 13;
		private const int EBMASK_O = 14;
		private const int EBMASK_ALL = 15;
		private const int EBMASK_NONE = 16;
		private const int WRITE_BUSY_DELAY = 1000;
		#endregion

		#region Controls
		/// <summary>
		/// Designer container for components that need disposal; Dispose releases it only on an
		/// explicit dispose.
		/// </summary>
		private IContainer components;
		/// <summary>
		/// Holds every task pane. After a non-SystemConfig category read for the selected view, the
		/// Enabled state of whichever pane it currently shows is set from IsTaskPaneEnabled.
		/// </summary>
		private PanelGroupContainer panelGroupContainer;
		/// <summary>
		/// The task panes below are the pages DisplayTaskPane switches between; the home, setup and
		/// input panes also serve as the parent values stored in _previousTaskPane.
		/// </summary>
		private Panel taskPaneHome;
		private Panel taskPaneInput;
		private Panel taskPane3D;
		private Panel taskPaneEB;
		private Panel taskPaneGeometry;
		private Panel taskPaneColor;
		private Panel taskPaneImage;
		private Panel taskPaneLens;
		private Panel taskPanePIP;
		private Panel taskPaneInformation;
		private Panel taskPaneSetup;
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
		private ParameterHeading headingHue;
		private ParameterSliderTop paramHue;
		private ParameterSliderTop paramSaturation;
		private ParameterComboBox paramBlackLevelOffset;
		private ParameterGroup groupColor;
		private ParameterHeading headingColor;
		private ParameterHeading headingRGBLifts;
		private ParameterComboBox paramGamutTable;
		private ParameterSliderTop paramBlueGain;
		private ParameterSliderTop paramGreenGain;
		private ParameterSliderTop paramRedGain;
		private ParameterHeading headingRGBGain;
		private ParameterSliderTop paramGreenLift;
		private ParameterSliderTop paramRedLift;
		private ParameterSliderTop paramBlueLift;
		private ParameterGroup groupGeometry;
		private ParameterHeading headingGeometryGeneral;
		private ParameterComboBox paramAspectRatio;
		private ParameterSliderTop paramOverscan;
		private ParameterLink linkVideoFilters;
		private ParameterLink linkEdgeBlend;
		private ParameterLink linkInformation;
		private ParameterLink linkLamps;
		private ParameterLink linkWarpMode;
		private ParameterLink linkPIPMode;
		private ParameterLink linkSysSetup;
		private ParameterLink linkVGASetup;
		private ParameterHeading headingTasksSetup;
		private Panel taskPaneLamps;
		private ParameterGroup groupLamps;
		private ParameterHeading headingLampMode;
		private ParameterComboBox paramLampMode;
		private ParameterSlider paramLampPower;
		private ParameterGroup group3D;
		private ParameterComboBox param3DSourceDominance;
		private ParameterComboBox param3DFrameRate;
		private ParameterHeading heading3DConfig;
		private ParameterCheckBox param3DEnable;
		private ParameterHeading heading3DEnabled;
		private ParameterSliderTop param3DSyncOffset;
		private ParameterGroup groupPIP;
		private ParameterHeading headingPIPSettings;
		private ParameterComboBox paramPIPMode;
		private ParameterComboBox paramPIPInput;
		private ParameterHeading headingPipSizePosition;
		private ParameterComboBox paramPIPSize;
		private ParameterComboBox paramPIPPosition;
		private ParameterHeading headingPIPCustomPosition;
		private ParameterSliderTop paramPIPCustomHPosition;
		private ParameterSliderTop paramPIPCustomVPosition;
		private ParameterGroup groupInformation;
		private ParameterHeading headingSoftwareConfig;
		private ParameterTextBox paramSoftwareVer;
		private ParameterTextBox paramFirmwareVer;
		private ParameterTextBox paramFactoryROM;
		private ParameterHeading headingHardwareConfig;
		private ParameterTextBox paramBoardID;
		private ParameterTextBox paramLensVer;
		private ParameterTextBox paramSeqVer;
		private ParameterLink linkInputConfig;
		private Panel taskPaneInputConfig;
		private Panel taskPaneWarp;
		private Panel taskPaneVideoFilters;
		private Panel taskPaneVGASetup;
		private ParameterGroup groupWarp;
		private ParameterComboBox paramWarpMap;
		private ParameterSliderTop param4CornerLRY;
		private ParameterSliderTop param4CornerLRX;
		private ParameterSliderTop param4CornerLLY;
		private ParameterSliderTop param4CornerLLX;
		private ParameterSliderTop param4CornerURY;
		private ParameterSliderTop param4CornerURX;
		private ParameterSliderTop param4CornerULY;
		private ParameterSliderTop param4CornerULX;
		private ParameterHeading headingCornerstone;
		private ParameterSliderTop paramRotation;
		private ParameterHeading headingRotation;
		private ParameterSlider paramVKeystone;
		private ParameterSlider paramHKeyStone;
		private ParameterHeading headingKeystone;
		private ParameterComboBox paramWarpMode;
		private ParameterHeading headingWarpMode;
		private ParameterLink linkGeometryWarp;
		private ParameterGroup groupVideoFilters;
		private ParameterCheckBox paramCCS;
		private ParameterHeading headingDetail;
		private ParameterGroup groupVGASetup;
		private ParameterButton buttonAutoVGA;
		private ParameterHeading headingVGASetup;
		private ParameterSliderTop paramHSamples;
		private ParameterSliderTop paramVGAPhase;
		private ParameterGroup groupInputConfig;
		private ParameterHeading headingDVIHDMI;
		private ParameterTextBox paramProjectorSerial;
		private ParameterTextBox paramProjectorModel;
		private ParameterHeading headingProjectorInfo;
		private ParameterComboBox param3GSDI;
		private ParameterHeading heading3GSDI;
		private ParameterComboBox paramCompSyncType;
		private ParameterComboBox paramCompColorSpace;
		private ParameterHeading headingComponent;
		private ParameterCheckBox paramDVIBoostEQ;
		private ParameterComboBox paramDVIPort;
		private ParameterComboBox paramDigitalRange;
		private ParameterComboBox paramDigitalColorSpace;
		private ParameterLink link3DSettings;
		private ParameterLink linkImageVGASetup;
		private ParameterLink linkImageVideoFilters;
		private ParameterHeading headingImageFurther;
		private ParameterGroup groupSetup;
		private ParameterHeading headingSetupConfig;
		private ParameterComboBox paramSetupOrientation;
		private ParameterComboBox paramSetupDisplayMode;
		private ParameterHeading headingSetupFurther;
		private ParameterLink linkSetupVGA;
		private ParameterLink linkSetupInputConfig;
		private ParameterCheckBox paramPicMute;
		private ParameterCheckBox paramPower;
		private ParameterHeading headingSystem;
		private Panel taskPaneEBWidth;
		private Panel taskPaneEBBLU;
		private Panel taskPaneEBBLUR;
		private ParameterGroup groupEB;
		private ParameterHeading headingEBSettings;
		private ParameterComboBox paramEBMode;
		private ParameterCheckBox paramEBSegmentation;
		private ParameterHeading headingEBArrayDim;
		private ParameterSliderTop paramEBArrayWidth;
		private ParameterSliderTop paramEBArrayHeight;
		private ParameterSliderTop paramEBHPosition;
		private ParameterSliderTop paramEBVPosition;
		private ParameterLink linkEBBLURRegion;
		private ParameterLink linkEBBLURegion;
		private ParameterLink linkEBWidthRegion;
		private ParameterHeading headingEBRegions;
		private ParameterGroup groupEBWidth;
		private ParameterHeading headingEBWidth;
		private ParameterSliderTop paramEBWidthT;
		private ParameterSliderTop paramEBWidthB;
		private ParameterSliderTop paramEBWidthL;
		private ParameterSliderTop paramEBWidthR;
		private ParameterGroup groupEBBLU;
		private ParameterSliderTop paramEBBLUBR;
		private ParameterSliderTop paramEBBLUBL;
		private ParameterSliderTop paramEBBLUB;
		private ParameterSliderTop paramEBBLUMR;
		private ParameterSliderTop paramEBBLUML;
		private ParameterSliderTop paramEBBLUTR;
		private ParameterSliderTop paramEBBLUTL;
		private ParameterSliderTop paramEBBLUT;
		private ParameterSliderTop paramEBBLUUnBlended;
		private ParameterHeading headingEBBLUT;
		private ParameterHeading headingEBBLUB;
		private ParameterHeading headingEBBLUM;
		private ParameterGroup groupEBBLUR;
		private ParameterSliderTop paramEBBLURBLY3;
		private ParameterSliderTop paramEBBLURBLX3;
		private ParameterHeading headingEBBLURBL;
		private ParameterSliderTop paramEBBLURTRY2;
		private ParameterSliderTop paramEBBLURTRX2;
		private ParameterHeading headingEBBLUTTR;
		private ParameterSliderTop paramEBBLURTLY1;
		private ParameterSliderTop paramEBBLURTLX1;
		private ParameterHeading headingEBBLURTL;
		private ParameterSliderTop paramEBBLURBRY4;
		private ParameterSliderTop paramEBBLURBRX4;
		private ParameterHeading headingEBBLURBR;
		private ParameterComboBox paramMpegNR;
		private ParameterComboBox paramRecursiveNR;
		private ParameterComboBox paramChromaFilter;
		private ParameterComboBox paramLumaFilter;
		private ParameterHeading headingSharpness;
		private ParameterHeading headingNoiseReduction;
		private ParameterSliderTop paramSharpness;
		private ParameterSliderTop paramDetail;
		private ParameterGroup groupLens;
		private ParameterHeading headingLensZoom;
		private ParameterHeading headingLensFocus;
		private Panel panelLensZoom;
		private ParameterHeading headingLensNudge;
		private Panel panelLensFocus;
		private Panel panelLensNudge;
		private Button buttonZoomIn;
		private Button buttonZoomStop;
		private Button buttonZoomOut;
		private Button buttonFocusStop;
		private Button buttonFocusFar;
		private Button buttonFocusNear;
		private Button buttonNudgeDown;
		private Button buttonNudgeUp;
		private Button buttonNudgeRight;
		private Button buttonNudgeLeft;
		private Button buttonLensCentre;
		private ParameterComboBox paramTestPattern;
		private ParameterLink linkDiagnostics;
		private ParameterCheckBox paramBlueDMD;
		private ParameterCheckBox paramGreenDMD;
		private ParameterCheckBox paramRedDMD;
		private ParameterHeading headingRGBDMD;
		private ParameterGroup group3DInformation;
		private Panel taskPaneDiagnostics;
		private ParameterGroup groupDiagnostics;
		private ParameterTextBox paramDMDTemp;
		private ParameterTextBox paramInletTemp;
		private ParameterHeading headingDiagnostics;
		private ParameterSliderTop paramEBSCurveLevel;
		private ParameterComboBox paramSystemConfig;
		private Panel taskPaneColorMax;
		private ParameterGroup groupColorMax;
		private ParameterHeading headingTCGD1;
		private Panel panelTCGD1;
		private Label lblTCGDR1;
		private NumericUpDown nudTCGDRY1;
		private NumericUpDown nudTCGDRX1;
		private NumericUpDown nudTCGDWY1;
		private NumericUpDown nudTCGDWX1;
		private Label lblTCGDW1;
		private NumericUpDown nudTCGDBY1;
		private NumericUpDown nudTCGDBX1;
		private Label lblTCGDB1;
		private NumericUpDown nudTCGDGY1;
		private NumericUpDown nudTCGDGX1;
		private Label lblTCGDG1;
		private Button btnSendTCGD1;
		private ParameterHeading headingMCGD;
		private Panel panelMCGD;
		private Button btnSendMCGD;
		private ParameterLink linkColorMax;
		private TableLayoutPanel tableLayoutTCGD1;
		private TableLayoutPanel tableLayoutMCGD;
		private NumericUpDown nudMCGDWY;
		private NumericUpDown nudMCGDBY;
		private NumericUpDown nudMCGDGY;
		private Label lblMCGDR;
		private NumericUpDown nudMCGDWX;
		private Label lblMCGDG;
		private NumericUpDown nudMCGDBX;
		private Label lblMCGDW;
		private NumericUpDown nudMCGDGX;
		private Label lblMCGDB;
		private NumericUpDown nudMCGDRX;
		private NumericUpDown nudMCGDRY;
		private ParameterLink linkColorColorMax;
		private ParameterHeading headingInputFutherOptions;
		private ParameterGroup groupLamp1;
		private ParameterTextBox paramLamp1Starts;
		private ParameterTextBox paramLamp1Hours;
		private ParameterHeading paramHeading2;
		private ParameterGroup groupLamp2;
		private ParameterTextBox paramLamp2Starts;
		private ParameterTextBox paramLamp2Hours;
		private ParameterHeading headingLamp2;
		private ParameterGroup groupLamp3;
		private ParameterTextBox paramLamp3Starts;
		private ParameterTextBox paramLamp3Hours;
		private ParameterHeading headingLamp3;
		private ParameterGroup groupLamp4;
		private ParameterTextBox paramLamp4Starts;
		private ParameterTextBox paramLamp4Hours;
		private ParameterHeading headingLamp4;
		private ParameterGroup groupInfoLamps;
		private ParameterTextBox paramLamp4Serial;
		private ParameterTextBox paramLamp3Serial;
		private ParameterTextBox paramLamp2Serial;
		private ParameterTextBox paramLamp1Serial;
		private ParameterHeading headingLampInfo;
		private Panel taskPaneSizePos;
		private ParameterGroup groupSizePos;
		private ParameterSliderTop paramVSize;
		private ParameterSliderTop paramHSize;
		private ParameterCheckBox paramAspectLock;
		private ParameterSliderTop paramVPos;
		private ParameterSliderTop paramHPos;
		private ParameterComboBox paramSizePosScope;
		private ParameterCheckBox paramSizePosEnable;
		private ParameterHeading headingGeometryPos;
		private Panel taskPaneBlanking;
		private ParameterGroup groupBlanking;
		private ParameterHeading headingBlanking;
		private ParameterLink linkGeometryBlanking;
		private ParameterLink linkGeometrySizePos;
		private ParameterHeading parameterHeading1;
		private ParameterLink linkSizePosition;
		private ParameterGroup groupLampAdvanced;
		private ParameterCheckBox paramLampConditioning;
		private ParameterSliderTop paramLampCompLevel;
		private ParameterComboBox paramLampCompMode;
		private ParameterHeading headingLampAdvanced;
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
		private NumericUpDown nudLensMemory;
		private Label labelSaveLens;
		private ParameterButton buttonResetDefaults;
		private ParameterHeading headingFactoryDefaults;
		private ParameterSliderTop paramPincushion;
		private ParameterButton buttonEBApplyDimensions;
		private ParameterLink linkNetworkSetup;
		private Panel taskPaneNetworkSetup;
		private ParameterGroup groupNetworkSetup;
		private ParameterHeading headingLanInterface;
		private ParameterTextBox paramLanIP;
		private ParameterTextBox paramLanSubnet;
		private ParameterCheckBox paramLanDHCP;
		private ParameterButton buttonApplyLan;
		private ParameterButton buttonApplyControl;
		private ParameterCheckBox paramControlDHCP;
		private ParameterTextBox paramControlSubnet;
		private ParameterTextBox paramControlIP;
		private ParameterHeading headingControlInterface;
		private ParameterLink linkSetupNetwork;
		private Button buttonLensCentre2;
		private ParameterSliderTop paramIRAddress;
		private ParameterHeading headingRCUAddress;
		private Button buttonLensCalibrate;
		private Button buttonLensSettings;
		private ParameterTextBox param3DBoardID;
		private ParameterTextBox param3DFirmwareVer;
		private ParameterHeading heading3DInfo;
		private ParameterComboBox paramFormatterPattern;
		private ParameterSliderTop paramGamma;
		private ParameterHeading parameterHeading3;
		private ParameterSliderTop param3DDarktime;
		private Panel panelColorSpaceMatrix;
		private Panel taskPaneTOD;
		private ParameterGroup groupTOD;
		private ParameterSliderTop paramTODIR;
		private ParameterSliderTop paramTODBlue;
		private ParameterSliderTop paramTODGreen;
		private ParameterSliderTop paramTODRed;
		private ParameterSliderTop paramTODGlobal;
		private ParameterHeading headingTODSettings;
		private ParameterLink parameterTOD;
		private ParameterHeading headingTODPresets;
		private Panel panelTODPresets;
		private TableLayoutPanel tableLayoutPanelTODPresets;
		private Button buttonTODRecall10;
		private Button buttonTODSave10;
		private Label label11;
		private Button buttonTODRecall9;
		private Button buttonTODSave9;
		private Label labelTODPreset9;
		private Button buttonTODRecall8;
		private Button buttonTODSave8;
		private Label labelTODPreset8;
		private Button buttonTODRecall7;
		private Button buttonTODSave7;
		private Label labelTODPreset7;
		private Button buttonTODRecall6;
		private Button buttonTODSave6;
		private Label labelTODPreset6;
		private Button buttonTODRecall5;
		private Button buttonTODSave5;
		private Label labelTODPreset5;
		private Button buttonTODRecall4;
		private Button buttonTODSave4;
		private Label labelTODPreset4;
		private Button buttonTODRecall3;
		private Button buttonTODSave3;
		private Label labelTODPreset3;
		private Button buttonTODSave2;
		private Button buttonTODRecall2;
		private Button buttonTODRecall1;
		private Label labelTODPreset1;
		private Label labelTODPreset2;
		private Button buttonTODSave1;
		private Label labelCSCr;
		private Label labelCSCb;
		private Label labelCSy;
		private ComboBox cboCSPresets;
		private Label labelCSPreset;
		private Label labelEnterCS;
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
		private ParameterHeading parameterHeading4;
		private ParameterSliderTop param3DSequenceSet;
		private ParameterCoords paramScalerCoords;
		private ParameterCheckBox paramScalerEnabled;
		private ParameterTextBox paramVideoSoftwareVersion;
		private ParameterComboBox param3DSyncOutPolarity;
		private ParameterComboBox param3DSyncInPolarity;
		private ParameterCheckBox param3DSyncOutEnable;
		private ParameterCheckBox param3DSyncInEnable;
		private ParameterHeading parameterHeading5;
		private ParameterCoords paramBlankingCoords;
		private ParameterHeading parameterHeading6;
		private ParameterTextBox paramVideoBoardId;
		private ParameterComboBox param3DFormat;
		#endregion

		#region Constructor
		/// <summary>
		/// InitializeComponent runs first so the child controls exist before BindParameterControls
		/// receives this control, and binding comes before InitializeControl. Both later steps are
		/// skipped whenever DesignMode reports true, so the designer gets only the laid-out
		/// controls.
		/// </summary>
		public TasksControl()
		{
			InitializeComponent();

			if (!DesignMode)
			{
				BindParameterControls(this);
				InitializeControl();
			}
		}

		/// <summary>
		/// Releases the designer container only when disposing is true and the container was
		/// created. base.Dispose runs in every case, so the base control's cleanup happens on both
		/// the explicit and the finalizer path.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Event Handlers
		#region ControlEvents
		#region ControlHandlers
		/// <summary>
		/// Sub-page links store the pane they were opened from before switching. The TOD pane is
		/// linked from home, so home is recorded here.
		/// </summary>
		private void linkTOD_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneHome;
			DisplayTaskPane(taskPaneTOD);
		}

		/// <summary>
		/// VGA setup can be reached from two parents. This link records the setup pane, while
		/// linkInputVGASetup_Clicked records the input pane, so _previousTaskPane differs depending
		/// on the route taken.
		/// </summary>
		private void linkSetupVGA_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneSetup;
			DisplayTaskPane(taskPaneVGASetup);
		}

		/// <summary>
		/// Network setup is opened from the setup pane, which is stored as the parent.
		/// </summary>
		private void linkSetupNetwork_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneSetup;
			DisplayTaskPane(taskPaneNetworkSetup);
		}

		private void linkInputVGASetup_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneInput;
			DisplayTaskPane(taskPaneVGASetup);
		}

    /// <summary>
    /// Input configuration is likewise opened from setup, and setup is recorded before the switch.
    /// </summary>
    private void linkSetupInputConfig_Clicked(object sender, EventArgs e)
    {
        _previousTaskPane = taskPaneSetup;
        DisplayTaskPane(taskPaneInputConfig);
    }

    /// <summary>
    /// Top-level links switch straight to their pane without touching _previousTaskPane. After one
    /// of them runs, the field still holds the parent stored by the last sub-page link.
    /// </summary>
    private void linkInput_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneInput);
		}

		/// <summary>
		/// Displays the Lens task pane
		/// </summary>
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

    private void linkSizePosition_Clicked(object sender, EventArgs e)
    {
        DisplayTaskPane(taskPaneSizePos);
    }

    #endregion
    #endregion

    #region ProjectorEvents
    /// <summary>
    /// Runs on whatever thread completes the projector's asynchronous category read. The completion
    /// method touches controls, and Windows Forms allows that only on the thread that created them.
    /// So the result is passed through ThreadSafeCallback, wrapped as the single element of an
    /// argument array, instead of being handled here.
    /// </summary>
    private void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult)
		{
			ThreadSafeCallback(OnProjectorReadCategoryCompleted, new[] {asyncResult});
		}

		/// <summary>
		/// Finishes a category read and refreshes the pages. The read's AsyncState must be an
		/// AsyncStateData; with any other state the as cast gives null and the next line throws a
		/// NullReferenceException.
		/// </summary>
		private void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult)
		{
			var asyncState = asyncResult.AsyncState as AsyncStateData;

			// Ends the Begin/End pair before anything is shown, so the values displayed below come
			// from a completed read.
			asyncState.ViewElement.Projector.EndReadCategorySettings(asyncResult);

			// Every category other than SystemConfig clears Busy on its own view element, even
			// when that view is not the selected one. This way each view's flag drops once its own
			// read completes. SystemConfig reads leave both Busy and the pane's Enabled state
			// alone.
			if (asyncState.Category != CommandCategory.SystemConfig)
			{
				asyncState.ViewElement.Busy = false;
				// Reference comparison with _selectedView. For example, a read started for view A
				// that finishes after view B is selected sets A's Busy to false, but nothing on
				// the pages changes.
				if (asyncState.ViewElement == _selectedView && asyncState.Category == _selectedcategory)
				{
					// Values are loaded into the controls first, then UpdateTaskPaneUI runs for
					// the same category, and only after both is the shown pane's Enabled state
					// set.
					DisplayTaskPaneParameters(asyncState.Category);
					UpdateTaskPaneUI(asyncState.Category);

					//if the task pane that relates to the last category is open then make it enabled(matching parameters window)
					panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(asyncState.Category);
				}
			}
			else
			{
				// For SystemConfig, the same two display steps run when the read belongs to the
				// selected view, with no change to Busy or Enabled.
				if (asyncState.ViewElement == _selectedView)
				{
					DisplayTaskPaneParameters(asyncState.Category);
					UpdateTaskPaneUI(asyncState.Category);
				}
			}
		}

		/// <summary>
		/// Same hand-off through ThreadSafeCallback as the category callback, used for
		/// single-parameter reads.
		/// </summary>
		private void Projector_ReadParameterAsyncCallback(IAsyncResult asyncResult)
		{
			ThreadSafeCallback(OnProjectorReadParameterCompleted, new[] {asyncResult});
		}

		/// <summary>
		/// Finishes a single-parameter read, with the same AsyncStateData precondition as the
		/// category path. Unlike that path, it doesn't clear Busy, and it skips UpdateTaskPaneUI.
		/// It redisplays the parameters of the read's category while the view that started the
		/// read is selected.
		/// </summary>
		private void OnProjectorReadParameterCompleted(IAsyncResult asyncResult)
		{
			var asyncState = asyncResult.AsyncState as AsyncStateData;

			// Completes the read through EndReadParameter before the category's values are put
			// back into the controls.
			asyncState.ViewElement.Projector.EndReadParameter(asyncResult);

			if (asyncState.ViewElement == _selectedView)
				DisplayTaskPaneParameters(asyncState.Category);
		}
    #endregion

    #endregion
  }
}
