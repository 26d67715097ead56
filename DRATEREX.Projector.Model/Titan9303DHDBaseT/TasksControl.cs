/*
 * Hosts the projector's task panes in one user control, moves the operator between them, shows
 * settings read from the projector and sends operator commands. Link handlers switch panes through
 * DisplayTaskPane. Sub-pane links first record in _previousTaskPane the pane they were opened
 * from. A category read ends on a callback that is forwarded through ThreadSafeCallback to
 * OnProjectorReadCategoryCompleted; that method ends the read and refreshes the panes only while
 * the reading view is still _selectedView. Command buttons send to _selectedProjector, which must
 * therefore be set before any button is used.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using DRATEREX.Projector.Model;

using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Titan9303DHDBaseT
{
	/// <summary>
	/// Control to display the utilities
	/// </summary>
	[ToolboxItem(false)]
	public partial class TasksControl : UserControl, ITasksControl
	{

		/// <summary>
		/// Initializes a new instance of the <see cref="TasksControl"/> class.
		/// </summary>
		public TasksControl()
		{
			// Must run first: it creates every designer field declared below, and the binding and
			// initialisation steps that follow rely on those controls existing.
			InitializeComponent();

			// Binding and initialisation are skipped when DesignMode is true, so the designer can
			// lay the control out without either step running.
			if (!DesignMode)
			{
				// The control passes itself as the root to bind. InitializeControl runs only after
				// binding, so the parameter controls are already bound by the time it starts.
				BindParameterControls(this);
				InitializeControl();
			}
		}

		/// <summary>
		/// The view element whose settings the panes show. A finished category read updates the
		/// panes only when its view element is this same reference, so results for a view the
		/// operator has left are not shown.
		/// </summary>
		ProjectorViewElement _selectedView;
		CommandCategory _selectedcategory;
		/// <summary>
		/// Target of every command button in this control. The handlers dereference it without a
		/// null check, so a projector must be selected before any button or lens control is
		/// pressed.
		/// </summary>
		Projector _selectedProjector;
		IAppSettings _appSettings;
		/// <summary>
		/// The pane a sub-pane was opened from. Only the links inside a task pane set it. The
		/// top-level task links leave it as it was, so after one of them it still holds the pane
		/// from the last sub-pane visit.
		/// </summary>
		Panel _previousTaskPane;
		private bool _internalChanging;

		// Edge blend masks
		private const int EBMASK_A = 0;
		/// <summary>
		/// The masks A to O take the consecutive indexes 0 to 14, fifteen masks in all. ALL and
		/// NONE sit just past that range, at 15 and 16, so neither can be mistaken for a single
		/// mask.
		/// </summary>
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

		/// <summary>
		/// Sent clicking a command button to the on-screen display delay
		/// </summary>
		private const int WRITE_BUSY_DELAY = 1000;

		#region Designer Fields

		/// <summary>
		/// Container created by the designer for components that need disposal; Dispose releases it
		/// together with the control.
		/// </summary>
		private IContainer components;
		/// <summary>
		/// Holds the task panes. When a category read finishes, its SelectedPanel is enabled or
		/// disabled according to IsTaskPaneEnabled.
		/// </summary>
		private PanelGroupContainer panelGroupContainer;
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
		private ParameterComboBox paramGamma;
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
		private ParameterComboBox param3DSyncPolarity;
		private ParameterComboBox param3DDarktime;
		private ParameterComboBox param3DFormat;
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
		private ParameterTextBox param3DBoardID;
		private ParameterTextBox param3DFirmwareVer;
		private ParameterHeading heading3DInfo;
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
		private Panel panelTCGD2;
		private ParameterHeading headingTCGD2;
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
		private Button btnSendTCGD2;
		private NumericUpDown nudTCGDWY2;
		private NumericUpDown nudTCGDWX2;
		private Label lblTCGDW2;
		private NumericUpDown nudTCGDBY2;
		private NumericUpDown nudTCGDBX2;
		private Label lblTCGDB2;
		private NumericUpDown nudTCGDGY2;
		private NumericUpDown nudTCGDGX2;
		private Label lblTCGDG2;
		private NumericUpDown nudTCGDRY2;
		private NumericUpDown nudTCGDRX2;
		private Label lblTCGDR2;
		private Panel panelMCGD;
		private Button btnSendMCGD;
		private ParameterLink linkColorMax;
		private TableLayoutPanel tableLayoutTCGD1;
		private TableLayoutPanel tableLayoutTCGD2;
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
		private ParameterLink linkInputVGASetup;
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
		private ParameterSliderTop paramBlankingR;
		private ParameterSliderTop paramBlankingL;
		private ParameterSliderTop paramBlankingB;
		private ParameterSliderTop paramBlankingT;
		private ParameterCheckBox paramBlankingEnable;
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

		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// The null check covers the case where no component was added to the container, so
			// components was never created; base.Dispose runs in every case.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Projector Events

		/// <summary>
		/// Handles ending the read command of the selected command categories
		/// </summary>
		/// <param name="asyncResult"></param>
		private void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult)
		{
			// Nothing is touched here. The asyncResult is wrapped in a one-element object array as
			// the argument list for OnProjectorReadCategoryCompleted and handed to
			// ThreadSafeCallback, which performs all the pane updates.
			ThreadSafeCallback(new AsyncCallback(OnProjectorReadCategoryCompleted), new object[]{asyncResult});
		}

		/// <summary>
		/// Handles ending the read command of the selected command categories
		/// </summary>
		/// <param name="asyncResult"></param>
		private void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult)
		{
			// The read must have been started with an AsyncStateData as its state. With any other
			// state the `as` cast yields null and the next line throws before any pane is touched.
			var data = asyncResult.AsyncState as AsyncStateData;
			// The read is ended on the view element's own projector before any display step, so
			// the panes are refreshed only after the category's settings have been read back. This
			// holds even if the operator has since switched views.
			data.ViewElement.Projector.EndReadCategorySettings(asyncResult);
			
			// SystemConfig reads take the second branch. That branch neither clears Busy nor
			// changes whether the selected panel is enabled; every other category does both.
			if (data.Category != CommandCategory.SystemConfig)
			{
				// Busy is cleared whether or not this view is still selected. For example, if the
				// Lens category is being read for view A and the operator selects view B, this
				// completion clears A's Busy but leaves B's panes as they are.
				data.ViewElement.Busy = false;
				if (data.ViewElement == _selectedView && data.Category == _selectedcategory)
				{
					// Parameter values are shown first, the pane's UI is updated next, and only
					// then is the selected panel enabled or disabled for the category.
					DisplayTaskPaneParameters(data.Category);
					UpdateTaskPaneUI(data.Category);
					panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(data.Category);
				}
			}
			else
			{
				// Even for SystemConfig, the panes are refreshed only for the view that is still
				// selected.
				if (data.ViewElement == _selectedView)
				{
					DisplayTaskPaneParameters(data.Category);
					UpdateTaskPaneUI(data.Category);
				}
			}
		}

		#endregion

		#region Task Panel Navigation Events

		/// <summary>
		/// Handles clicking the VGA Setup link for Setup Task Pane
		/// </summary>
		private void linkSetupVGA_Clicked(object sender, EventArgs e)
		{
			// _previousTaskPane is set before DisplayTaskPane is called, so the Setup pane is
			// already recorded as the origin when the VGA Setup pane is shown.
			_previousTaskPane = taskPaneSetup;
			DisplayTaskPane(taskPaneVGASetup);
		}

		/// <summary>
		/// Handles clicking the Network Setup link for Setup Task Pane
		/// </summary>
		private void linkSetupNetwork_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneSetup;
			DisplayTaskPane(taskPaneNetworkSetup);
		}


		/// <summary>
		/// Handles clicking the Input VGA Setup link for Image Task Pane
		/// </summary>
		private void linkInputVGASetup_Clicked(object sender, EventArgs e)
		{
			// The VGA Setup pane can be opened from the Setup, Input and Image panes, and each of
			// those links records a different origin. The top-level VGA Setup link records none.
			_previousTaskPane = taskPaneInput;
			DisplayTaskPane(taskPaneVGASetup);
		}

		/// <summary>
		/// Handles clicking the Input Config link for Setup Task Pane
		/// </summary>
		private void linkSetupInputConfig_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneSetup;
			DisplayTaskPane(taskPaneInputConfig);
		}

		/// <summary>
		/// Handles clicking the Input link for Tasks
		/// </summary>
		private void linkInput_Clicked(object sender, EventArgs e)
		{
			// The top-level task links, starting with this one, only switch panes and leave
			// _previousTaskPane unchanged.
			DisplayTaskPane(taskPaneInput);
		}

		/// <summary>
		/// Handles clicking the Lens link for Tasks
		/// </summary>
		private void linkLens_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneLens);
		}

		/// <summary>
		/// Handles clicking the Image link for Tasks
		/// </summary>
		private void linkImage_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneImage);
		}

		/// <summary>
		/// Handles clicking the Color link for Tasks
		/// </summary>
		private void linkColor_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneColor);
		}

		/// <summary>
		/// Handles clicking the Geometry link for Tasks
		/// </summary>
		private void linkGeometry_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneGeometry);
		}

		/// <summary>
		/// Handles clicking the Size/Position link for Geometry Task Pane
		/// </summary>
		private void linkSizePosition_Clicked(object sender, EventArgs e)
		{
			// Opens the same pane as linkGeometrySizePos_Clicked but does not record Geometry as
			// the origin.
			DisplayTaskPane(taskPaneSizePos);
		}

		/// <summary>
		/// Handles clicking the Warp Mode link for Geometry Task Pane
		/// </summary>
		private void linkWarpMode_Clicked(object sender, EventArgs e)
		{
			// Opens the warp pane without recording an origin; linkGeometryWarp_Clicked opens the
			// same pane and records Geometry.
			DisplayTaskPane(taskPaneWarp);
		}

		/// <summary>
		/// Handles clicking the Video Filters link for Tasks
		/// </summary>
		private void linkVideoFilters_Clicked(object sender, EventArgs e)
		{
			// Opens the video filter pane without an origin; opening it from the Image pane goes
			// through linkImageVideoFilters_Clicked, which records taskPaneImage.
			DisplayTaskPane(taskPaneVideoFilters);
		}

		/// <summary>
		/// Handles clicking the EB link for Task
		/// </summary>
		private void linkEdgeBlend_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneEB);
		}

		/// <summary>
		/// Handles clicking the PIP link for Task
		/// </summary>
		private void linkPIPMode_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPanePIP);
		}

		/// <summary>
		/// Handles clicking the Lamps link for Tasks
		/// </summary>
		private void linkLamps_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneLamps);
		}

		/// <summary>
		/// Handles clicking the Information link for Tasks
		/// </summary>
		private void linkInformation_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneInformation);
		}

		/// <summary>
		/// Handles click the VGA Setup link
		/// </summary>
		private void linkVGASetup_Clicked(object sender, EventArgs e)
		{
			// Same pane as the Setup, Input and Image VGA links, but _previousTaskPane keeps
			// whatever value it already had.
			DisplayTaskPane(taskPaneVGASetup);
		}

		/// <summary>
		/// Handles click the Network Setup link
		/// </summary>
		private void linkNetworkSetup_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneNetworkSetup);
		}

		/// <summary>
		/// Handles clicking the Setup link for Tasks
		/// </summary>
		private void linkSysSetup_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneSetup);
		}

		/// <summary>
		/// Handles clicking the Input Config link for Tasks
		/// </summary>
		private void linkInputConfig_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneInputConfig);
		}

		/// <summary>
		/// Handles clicking the Warp link for Geometry Task Pane
		/// </summary>
		private void linkGeometryWarp_Clicked(object sender, EventArgs e)
		{
			// Recording the Geometry pane here is what distinguishes this handler from
			// linkWarpMode_Clicked.
			_previousTaskPane = taskPaneGeometry;
			DisplayTaskPane(taskPaneWarp);
		}

		/// <summary>
		/// Handles clicking the 3D link for Task
		/// </summary>
		private void link3DSettings_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPane3D);
		}

		/// <summary>
		/// Handles click the Video Filters link
		/// </summary>
		private void linkImageVideoFilters_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneImage;
			DisplayTaskPane(taskPaneVideoFilters);
		}

		/// <summary>
		/// Handles click the Diagnostics link in tasks
		/// </summary>
		private void linkDiagnostics_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneDiagnostics);
		}

		/// <summary>
		/// Handles clicking the Image Input VGA Setup link for Image Task Pane
		/// </summary>
		private void linkImageVGASetup_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneImage;
			DisplayTaskPane(taskPaneVGASetup);
		}

		/// <summary>
		/// Handles clicking the EB Edge-Width link for EB Task Pane
		/// </summary>
		private void linkEBWidthRegion_Clicked(object sender, EventArgs e)
		{
			// The three edge blend region links, starting with this one, all record the Edge Blend
			// pane as their origin before opening their region pane.
			_previousTaskPane = taskPaneEB;
			DisplayTaskPane(taskPaneEBWidth);
		}

		/// <summary>
		/// Handles clicking the EB BLU link for EB Task Pane
		/// </summary>
		private void linkEBBLURegion_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneEB;
			DisplayTaskPane(taskPaneEBBLU);
		}

		/// <summary>
		/// Handles clicking the EB BLUR link for EB Task Pane
		/// </summary>
		private void linkEBBLURRegion_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneEB;
			DisplayTaskPane(taskPaneEBBLUR);
		}

		/// <summary>
		/// Handles clicking the ColorMax link for Color Task Pane
		/// </summary>
		private void linkColorColorMax_Clicked(object sender, EventArgs e)
		{
			// Records the Color pane as the origin; linkColorMax_Clicked opens the same pane from
			// the task list without one.
			_previousTaskPane = taskPaneColor;
			DisplayTaskPane(taskPaneColorMax);
		}

		/// <summary>
		/// Handles clicking the ColorMax link for Tasks
		/// </summary>
		private void linkColorMax_Clicked(object sender, EventArgs e)
		{
			// Opens ColorMax directly, so _previousTaskPane keeps the pane recorded by the last
			// sub-pane link.
			DisplayTaskPane(taskPaneColorMax);
		}
	
		/// <summary>
		/// Handles clicking the Size/Position link for Geometry Task Pane
		/// </summary>
		private void linkGeometrySizePos_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneGeometry;
			DisplayTaskPane(taskPaneSizePos);
		}

		/// <summary>
		/// Handles clicking the Blanking link for Geometry Task Pane
		/// </summary>
		private void linkGeometryBlanking_Clicked(object sender, EventArgs e)
		{
			// Blanking is reachable only from the Geometry pane in the links shown, and this link
			// always records Geometry as its origin.
			_previousTaskPane = taskPaneGeometry;
			DisplayTaskPane(taskPaneBlanking);
		}

		#endregion

		#region Control Events

		/// <summary>
		/// Handles the click of the Geometry Auto Adjust button
		/// </summary>
		private void buttonAutoVGA_Clicked(object sender, EventArgs e)
		{
			// Uses BeginSendCommand, so the click handler starts the auto-adjust without waiting
			// for it to finish. The zoom buttons call SendCommand instead.
			_selectedProjector.BeginSendCommand(ProjectorCommand.AutoVGA);
		}

		/// <summary>
		/// Handles the mouse being down on the Zoom In button
		/// </summary>
		private void buttonZoomIn_MouseDown(object sender, MouseEventArgs e)
		{
			// Sent on MouseDown rather than on Click, so zooming starts as soon as the button is
			// pressed. SendCommand is called directly on the UI thread from the mouse event.
			_selectedProjector.SendCommand(ProjectorCommand.ZoomIn);
		}

		/// <summary>
		/// Handles the mouse being down on the Zoom Out button
		/// </summary>
		private void buttonZoomOut_MouseDown(object sender, MouseEventArgs e)
		{
			// Mirrors the Zoom In handler: the command is sent on press through SendCommand to the
			// selected projector.
			_selectedProjector.SendCommand(ProjectorCommand.ZoomOut);
		}

		#endregion

	}
}
