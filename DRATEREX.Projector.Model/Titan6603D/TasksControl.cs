/*
 * Shows and edits one projector model's settings in task panes held by a PanelGroupContainer, and
 * sends lens and auto-adjust commands to the selected projector. The constructor builds the
 * designer controls first; outside design mode it then binds the parameter controls and
 * initializes the control. Settings arrive per category from an asynchronous read. Its callback
 * goes through ThreadSafeCallback to OnProjectorReadCategoryCompleted, which ends the read,
 * updates the view's busy flag and refreshes the panes only if that view is still the selected
 * one. Link handlers switch panes, and sub-pane links first record the parent pane in
 * _previousTaskPane.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Projector;
using DRATEREX.Tools;

#pragma warning disable 1591 // Ignore missing documentation warning
namespace DRATEREX.Projector.Model.Titan6603D
{
	/// <summary>
	/// Performs display and adjustment of Projector Task Panel Parameters.
	/// </summary>
	[ToolboxItem(false)]
	public partial class TasksControl : UserControl, ITasksControl
	{
		/// <summary>
		/// The view element whose data the panes show. A completed read is drawn into the panes
		/// only when its view element is this same reference, so reads for other views update their
		/// own busy flag and nothing else.
		/// </summary>
		ProjectorViewElement _selectedView = null;
		CommandCategory _selectedcategory;
		/// <summary>
		/// Target of the auto-adjust and zoom commands. The button handlers call it directly, so it
		/// must be set before those buttons can be pressed.
		/// </summary>
		Projector _selectedProjector = null;
		IAppSettings _appSettings = null;
		/// <summary>
		/// Parent pane recorded by a sub-pane link just before it switches panes. Links that open a
		/// top-level pane leave it untouched, so it keeps whichever parent was recorded last.
		/// </summary>
		Panel _previousTaskPane = null;
		bool _internalChanging = false;

		/// <summary>
		/// Edge-blend mask selectors. Masks A through O take the consecutive indices 0 to 14, for
		/// fifteen single masks in all.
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

		/// <summary>
		/// ALL and NONE take the next two values after mask O (14), so neither can be mistaken for
		/// a single mask index.
		/// </summary>
		private const int EBMASK_ALL = 15;
		private const int EBMASK_NONE = 16;


		private const int WRITE_BUSY_DELAY = 1000;

		/// <summary>
		/// Holds the designer-created components. Dispose releases them when the control is
		/// disposed.
		/// </summary>
		private IContainer components;
		/// <summary>
		/// Hosts every task pane. After a non-SystemConfig read, the pane it reports as
		/// SelectedPanel is enabled or disabled.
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

		/// <summary>
		/// Initializes a new instance of the <see cref="TasksControl"/> class.
		/// </summary>
		public TasksControl()
		{
			// Must run first, because the binding and initialization below work on the controls
			// that the designer code creates.
			InitializeComponent();
			// Binding and initialization are skipped when the designer hosts the control, so
			// design-time instances never touch projector data.
			if (!this.DesignMode)
			{
				// Binding starts from this control itself as the root of the control tree.
				BindParameterControls((Control)this);
				InitializeControl();
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// Standard dispose pattern. Components are released only on an explicit dispose and
			// only if the designer created the container. The base class is always disposed,
			// whichever branch runs.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Completion callback given to the asynchronous category read. It does no work itself: it
		/// hands the result, wrapped as the single element of an object array, to
		/// ThreadSafeCallback with OnProjectorReadCategoryCompleted as the method to run.
		/// </summary>
		private void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult)
		{
			ThreadSafeCallback(new AsyncCallback(OnProjectorReadCategoryCompleted), new object[] { asyncResult });
		}

		/// <summary>
		/// Finishes a category read and decides how much of the UI to refresh. For every category
		/// except SystemConfig, it clears the view's busy flag. If the view is still selected, it
		/// redraws the pane values, updates the pane UI and sets the selected pane's enabled state.
		/// For SystemConfig only the redraw and UI update happen, and only for the selected view.
		/// Busy and the pane's Enabled state are left as they were.
		/// </summary>
		private void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult)
		{
			// The async state must be the AsyncStateData object supplied when the read began. With
			// any other state object, the 'as' cast yields null and the next line throws.
			AsyncStateData stateData = asyncResult.AsyncState as AsyncStateData;

			// The read is ended before anything is displayed, so the values shown afterwards come
			// from this read.
			stateData.ViewElement.Projector.EndReadCategorySettings(asyncResult);

			// Example: a Lens read for the selected view sets Busy to false, shows the Lens values
			// and enables the pane according to IsTaskPaneEnabled(Lens). A SystemConfig read for
			// the same view only refreshes values and UI.
			if (stateData.Category != CommandCategory.SystemConfig)
			{
				// Busy is cleared even when the view is no longer selected. A projector the user
				// switched away from during the read still leaves its busy state.
				stateData.ViewElement.Busy = false;

				// The selection can change while a read is pending. This reference check keeps a
				// late result from another projector out of the panes now on screen.
				if (stateData.ViewElement == _selectedView && stateData.Category == _selectedcategory)
				{
					DisplayTaskPaneParameters(stateData.Category);
					UpdateTaskPaneUI(stateData.Category);
					// Applies to the pane shown now, whose category is the one just read. A read
					// for a pane the user has left does not touch the pane now shown.
					panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(stateData.Category);
				}
			}
			else
			{
				// SystemConfig results still refresh the selected view's panes, but never touch
				// Busy or the pane's Enabled state.
				if (stateData.ViewElement == _selectedView)
				{
					DisplayTaskPaneParameters(stateData.Category);
					UpdateTaskPaneUI(stateData.Category);
				}
			}
		}

		//********************************************************************************************
		//* Link Control Handlers
		//********************************************************************************************
		private void linkSetupVGA_Clicked(object sender, EventArgs e)
		{
			// The parent is recorded before switching, so it is already set when the VGA setup
			// pane is displayed. The same VGA pane is also opened from the Input and Image panes,
			// which record their own parent, and from a top-level link, which records none.
			_previousTaskPane = taskPaneSetup;
			DisplayTaskPane(taskPaneVGASetup);
		}

		private void linkSetupNetwork_Clicked(object sender, EventArgs e)
		{
			// Network setup opened from the Setup pane records Setup as its parent. The top-level
			// network link opens the same pane without recording one.
			_previousTaskPane = taskPaneSetup;
			DisplayTaskPane(taskPaneNetworkSetup);
		}
		private void linkInputVGASetup_Clicked(object sender, EventArgs e)
		{
			// Opening VGA setup from the Input pane makes Input the recorded parent, replacing any
			// earlier parent.
			_previousTaskPane = taskPaneInput;
			DisplayTaskPane(taskPaneVGASetup);
		}

		private void linkSetupInputConfig_Clicked(object sender, EventArgs e)
		{
			// Input configuration reached from Setup records Setup as the parent. The top-level
			// input configuration link leaves the previous parent in place.
			_previousTaskPane = taskPaneSetup;
			DisplayTaskPane(taskPaneInputConfig);
		}

		/// <summary>
		/// Top-level link: it switches panes without touching _previousTaskPane, which keeps the
		/// last recorded parent.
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
			// Opens the size and position pane directly. The Geometry sub-link to the same pane
			// also records Geometry as its parent.
			DisplayTaskPane(taskPaneSizePos);
		}

		private void linkWarpMode_Clicked(object sender, EventArgs e)
		{
			// Opens the warp pane without a parent. The Geometry sub-link to the same pane records
			// one.
			DisplayTaskPane(taskPaneWarp);
		}

		private void linkVideoFilters_Clicked(object sender, EventArgs e)
		{
			// Opens video filters without a parent. The Image pane's link to the same pane records
			// Image as its parent.
			DisplayTaskPane(taskPaneVideoFilters);
		}

		private void linkEdgeBlend_Clicked(object sender, EventArgs e)
		{
			// Opens the edge-blend pane, which is the parent recorded by the three edge-blend
			// region links.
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

		private void linkVGASetup_Clicked(object sender, EventArgs e)
		{
			// Opens the same VGA setup pane as the Setup, Input and Image sub-links, but records
			// no parent.
			DisplayTaskPane(taskPaneVGASetup);
		}

		private void linkNetworkSetup_Clicked(object sender, EventArgs e)
		{
			// Opens the network setup pane as a top-level pane. The Setup sub-link to it is the
			// one that records a parent.
			DisplayTaskPane(taskPaneNetworkSetup);
		}

		private void linkSysSetup_Clicked(object sender, EventArgs e)
		{
			// Opens the Setup pane, which is the parent recorded by its VGA, network and input
			// configuration sub-links.
			DisplayTaskPane(taskPaneSetup);
		}

		private void linkInputConfig_Clicked(object sender, EventArgs e)
		{
			// Opens input configuration directly. Only the Setup sub-link to this pane records a
			// parent.
			DisplayTaskPane(taskPaneInputConfig);
		}

		private void linkGeometryWarp_Clicked(object sender, EventArgs e)
		{
			// Warp reached from Geometry records Geometry as its parent before the pane switch.
			_previousTaskPane = taskPaneGeometry;
			DisplayTaskPane(taskPaneWarp);
		}

		private void link3DSettings_Clicked(object sender, EventArgs e)
		{
			// Opens the 3D pane directly. No handler shown here records a parent for it.
			DisplayTaskPane(taskPane3D);
		}

		private void linkImageVideoFilters_Clicked(object sender, EventArgs e)
		{
			// Video filters reached from Image records Image as its parent.
			_previousTaskPane = taskPaneImage;
			DisplayTaskPane(taskPaneVideoFilters);
		}

		private void linkDiagnostics_Clicked(object sender, EventArgs e)
		{
			// Opens the diagnostics pane directly, with no parent recorded.
			DisplayTaskPane(taskPaneDiagnostics);
		}

		private void linkImageVGASetup_Clicked(object sender, EventArgs e)
		{
			// VGA setup reached from Image records Image as the parent. This overrides a parent
			// set earlier by the Setup or Input links.
			_previousTaskPane = taskPaneImage;
			DisplayTaskPane(taskPaneVGASetup);
		}

		private void linkEBWidthRegion_Clicked(object sender, EventArgs e)
		{
			// Each edge-blend region pane records the main edge-blend pane as its parent before it
			// is shown.
			_previousTaskPane = taskPaneEB;
			DisplayTaskPane(taskPaneEBWidth);
		}

		private void linkEBBLURegion_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneEB;
			// Same parent as the width region link, so all region panes share one parent.
			DisplayTaskPane(taskPaneEBBLU);
		}

		private void linkEBBLURRegion_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneEB;
			// The third region link, with the same edge-blend parent as the other two.
			DisplayTaskPane(taskPaneEBBLUR);
		}

		private void linkColorColorMax_Clicked(object sender, EventArgs e)
		{
			// ColorMax reached from the Color pane records Color as its parent.
			_previousTaskPane = taskPaneColor;
			DisplayTaskPane(taskPaneColorMax);
		}

		private void linkColorMax_Clicked(object sender, EventArgs e)
		{
			// Opens the same ColorMax pane as the Color sub-link, but leaves the recorded parent
			// unchanged.
			DisplayTaskPane(taskPaneColorMax);
		}
		private void linkGeometrySizePos_Clicked(object sender, EventArgs e)
		{
			// Size and position reached from Geometry records Geometry as the parent.
			_previousTaskPane = taskPaneGeometry;
			DisplayTaskPane(taskPaneSizePos);
		}

		private void linkGeometryBlanking_Clicked(object sender, EventArgs e)
		{
			// Blanking is reached only through this Geometry sub-link here, so its recorded parent
			// is always Geometry when opened this way.
			_previousTaskPane = taskPaneGeometry;
			DisplayTaskPane(taskPaneBlanking);
		}

		private void buttonAutoVGA_Clicked(object sender, EventArgs e)
		{
			// Auto-adjust is started with BeginSendCommand, so the click handler returns without
			// waiting for the command to finish.
			_selectedProjector.BeginSendCommand(ProjectorCommand.AutoVGA);
		}

		private void buttonZoomIn_MouseDown(object sender, MouseEventArgs e)
		{
			// The command is sent when the button is pressed, not on click, using synchronous
			// SendCommand, so the UI thread waits until the call returns.
			_selectedProjector.SendCommand(ProjectorCommand.ZoomIn);
		}

		private void buttonZoomOut_MouseDown(object sender, MouseEventArgs e)
		{
			// Mirrors zoom in: sent synchronously on button press.
			_selectedProjector.SendCommand(ProjectorCommand.ZoomOut);
		}
	}
}
#pragma warning restore 1591
