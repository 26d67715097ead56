/*
 * Drives the task panel for one selected projector view. Link handlers switch the visible task
 * pane through DisplayTaskPane, and some of them first record a parent pane in _previousTaskPane.
 * Settings are read back asynchronously, one command category at a time. Each finished read
 * arrives in Projector_ReadCategoryAsyncCallback, is routed through ThreadSafeCallback to
 * OnProjectorReadCategoryCompleted, and is drawn only if its view is still _selectedView. Commands
 * go to _selectedProjector through BeginSendCommand or SendCommand. The constructor must create
 * the designer controls before it binds the Parameter* controls and initialises the control.
 */
using DRATEREX.Controls;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.SuperQuad2000
{
	[ToolboxItem(false)]
	public partial class TasksControl : UserControl, ITasksControl
	{
		#region Constructors and Destructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TasksControl"/> class.
		/// </summary>
		public TasksControl()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Binding and initialisation are skipped when DesignMode is true, so the designer only
			// builds the controls. Both steps run after InitializeComponent because they need the
			// fields it creates.
			if (!DesignMode)
			{
				//
				// Bind all the Parameter* controls to self
				//
				BindParameterControls(this);

				// Runs after BindParameterControls, so InitializeControl sees the Parameter*
				// controls already bound to this control.
				InitializeControl();
			}
		}

		#endregion Constructors and Destructors

		#region Methods

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The disposing flag is true only for an explicit Dispose call. On the finalizer path
			// it is false and the designer container is left alone, because its objects may
			// already have been finalized. components is null when the designer added nothing that
			// needs it.
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			// base.Dispose runs on both paths, so the UserControl always releases its own handle
			// and child controls.
			base.Dispose(disposing);
		}

		/// <summary>
		/// Completion callback for a category read. It does no work itself. It wraps the result as
		/// the only element of the argument array and routes OnProjectorReadCategoryCompleted
		/// through ThreadSafeCallback, because that handler updates controls.
		/// </summary>
		private void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult)
		{
			ThreadSafeCallback(
				new AsyncCallback(OnProjectorReadCategoryCompleted),
				new object[] { asyncResult });
		}

		/// <summary>
		/// For each finished category read, works in a fixed order: end the read, update Busy, then
		/// refresh the pane only if the view is still selected.
		/// </summary>
		private void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult)
		{
			// AsyncState must be the AsyncStateData supplied when the read began. The as cast
			// yields null for any other type, and the next line then throws, so every read started
			// against this callback has to carry that type.
			AsyncStateData data = asyncResult.AsyncState as AsyncStateData;

			// The read is ended first, before any UI update, so it has finished before the pane
			// shows the category.
			data.ViewElement.Projector.EndReadCategorySettings(asyncResult);

			// Busy is cleared for every category except SystemConfig. A SystemConfig read leaves
			// the view's Busy state as it was.
			if (data.Category != CommandCategory.SystemConfig)
			{
				data.ViewElement.Busy = false;
			}

			// Results for a view that is no longer selected still end the read and clear Busy
			// above, but they are not drawn. This stops a late reply from overwriting the pane of
			// the view now on screen.
			if (data.ViewElement == _selectedView)
			{
				// UpdateTaskPaneUI runs after the parameters are displayed, for the same category.
				DisplayTaskPaneParameters(data.Category);
				UpdateTaskPaneUI(data.Category);

				if (data.Category != CommandCategory.SystemConfig)
				{
					// Enabled comes from IsTaskPaneEnabled for the category just read, only when it
					// is the shown pane's. For SystemConfig the Enabled state is not touched.
					if (data.Category == _selectedcategory)
						panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(data.Category);
				}
			}
		}

		/// <summary>
		/// Opens VGA setup from the Setup pane and stores Setup in _previousTaskPane before
		/// switching, so the stored pane is the one the user came from. The same target is also
		/// reached from the Input pane and directly, and each path stores its own parent or none.
		/// </summary>
		private void linkSetupVGA_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneSetup;
			DisplayTaskPane(taskPaneVGASetup);
		}

		private void linkSetupNetwork_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneSetup;
			DisplayTaskPane(taskPaneNetworkSetup);
		}

		/// <summary>
		/// Same destination as linkSetupVGA_Clicked, but records the Input pane as the one it was
		/// opened from.
		/// </summary>
		private void linkInputVGASetup_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneInput;
			DisplayTaskPane(taskPaneVGASetup);
		}

		private void linkSetupInputConfig_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneSetup;
			DisplayTaskPane(taskPaneInputConfig);
		}

		/// <summary>
		/// Top-level links such as this one only call DisplayTaskPane and leave _previousTaskPane
		/// unchanged, so it keeps whatever parent the most recent sub-link stored.
		/// </summary>
		private void linkInput_Clicked(object sender, EventArgs e)
		{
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

		private void linkSizePosition_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneSizePos);
		}

		private void linkWarpMode_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneWarp);
		}

		private void linkVideoFilters_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneVideoFilters);
		}

		private void linkEdgeBlend_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneEB);
		}

		private void linkPIPMode_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPanePIP);
		}

		private void linkLamps_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneLamps);
		}

		private void linkInformation_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneInformation);
		}

		/// <summary>
		/// Direct route to VGA setup that records no parent, unlike the Setup and Input links to
		/// the same pane.
		/// </summary>
		private void linkVGASetup_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneVGASetup);
		}

		private void linkNetworkSetup_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneNetworkSetup);
		}

		private void linkSysSetup_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneSetup);
		}

		private void linkInputConfig_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneInputConfig);
		}

		/// <summary>
		/// Warp, video filters, size and position, and colour max can each be opened directly or
		/// from a parent pane. Only the parent-pane handlers store _previousTaskPane.
		/// </summary>
		private void linkGeometryWarp_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneGeometry;
			DisplayTaskPane(taskPaneWarp);
		}

		private void link3DSettings_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPane3D);
		}

		private void linkImageVideoFilters_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneImage;
			DisplayTaskPane(taskPaneVideoFilters);
		}

		private void linkDiagnostics_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneDiagnostics);
		}

		private void linkImageVGASetup_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneImage;
			DisplayTaskPane(taskPaneVGASetup);
		}

		/// <summary>
		/// All three edge-blend region links record taskPaneEB as their parent before switching to
		/// their region pane.
		/// </summary>
		private void linkEBWidthRegion_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneEB;
			DisplayTaskPane(taskPaneEBWidth);
		}

		private void linkEBBLURegion_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneEB;
			DisplayTaskPane(taskPaneEBBLU);
		}

		private void linkEBBLURRegion_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneEB;
			DisplayTaskPane(taskPaneEBBLUR);
		}

		private void linkColorColorMax_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneColor;
			DisplayTaskPane(taskPaneColorMax);
		}

		private void linkColorMax_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneColorMax);
		}

		private void linkGeometrySizePos_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneGeometry;
			DisplayTaskPane(taskPaneSizePos);
		}

		private void linkGeometryBlanking_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneGeometry;
			DisplayTaskPane(taskPaneBlanking);
		}

		/// <summary>
		/// Starts the AutoVGA command on _selectedProjector with BeginSendCommand and returns
		/// without waiting for a result. _selectedProjector is used without a null check, so a
		/// projector must be selected before this button can be clicked.
		/// </summary>
		private void buttonAutoVGA_Clicked(object sender, EventArgs e)
		{
			_selectedProjector.BeginSendCommand(ProjectorCommand.AutoVGA);
		}

		#endregion Methods

		#region Fields

		/// <summary>
		/// The view whose settings the panel shows. Category-read completions for any other view
		/// finish but are not drawn.
		/// </summary>
		private ProjectorViewElement _selectedView;
		private CommandCategory _selectedcategory;
		/// <summary>
		/// Target of the command buttons in this class. It is dereferenced without a check.
		/// </summary>
		private Projector _selectedProjector;
		private IAppSettings _appSettings;
		/// <summary>
		/// Parent pane stored by the sub-page links before they switch panes. Top-level links never
		/// reset it.
		/// </summary>
		private Panel _previousTaskPane;

		private bool _internalChanging;

		/// <summary>
		/// The fifteen lettered mask indices A to O take 0 through 14, ALL takes 15 and NONE takes
		/// 16, so the whole set runs without gaps from 0 to 16.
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

		/// <summary>
		/// Designer component container, disposed in Dispose. It is null when nothing needed it.
		/// </summary>
		private IContainer components;
		/// <summary>
		/// Hosts the task panes. OnProjectorReadCategoryCompleted sets the Enabled state of its
		/// SelectedPanel after a read of any category except SystemConfig.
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
		/// <summary>
		/// Edge-blend region panes. Each is opened only from the edge-blend pane, through a link
		/// that records that pane as the parent.
		/// </summary>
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
		/// <summary>
		/// Opened by linkDiagnostics, a top-level link that records no parent pane.
		/// </summary>
		private Panel taskPaneDiagnostics;
		private ParameterGroup groupDiagnostics;
		private ParameterTextBox paramDMDTemp;
		private ParameterTextBox paramInletTemp;
		private ParameterHeading headingDiagnostics;
		private ParameterSliderTop paramEBSCurveLevel;
		private ParameterComboBox paramSystemConfig;
		/// <summary>
		/// Reachable directly through linkColorMax, and through linkColorColorMax, which first
		/// records the colour pane as its parent.
		/// </summary>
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
		/// <summary>
		/// linkGeometrySizePos opens this pane from the geometry pane and records geometry as the
		/// parent. linkSizePosition opens it with no parent recorded.
		/// </summary>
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
		/// <summary>
		/// Opened only through linkGeometryBlanking, which records the geometry pane as the parent.
		/// </summary>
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
		/// <summary>
		/// Opened from Setup through linkSetupNetwork, which records Setup as the parent, or
		/// directly through linkNetworkSetup, which records nothing.
		/// </summary>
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
		private ParameterCheckBox paramFreeze;
		private ParameterHeading headingImagePicture;

		#endregion Fields

		/// <summary>
		/// Sends ZoomIn on mouse down rather than on click. It uses SendCommand instead of the
		/// BeginSendCommand form used by buttonAutoVGA, so the handler returns only when
		/// SendCommand does. _selectedProjector must already be set.
		/// </summary>
		private void buttonZoomIn_MouseDown(object sender, MouseEventArgs e)
		{
			_selectedProjector.SendCommand(ProjectorCommand.ZoomIn);
		}
	}
}
