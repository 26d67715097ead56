/*
 * Hosts the projector set-up task panes inside one panel container and switches between them when
 * links are clicked. Links that open a sub-pane first record the pane they came from in
 * _previousTaskPane. Settings for the selected view are read in the background: completion arrives
 * on a thread pool thread and is passed through ThreadSafeCallback to the GUI thread, where the
 * read is ended, the view's busy flag is cleared and the pane is repainted. Replies are checked
 * against _selectedView, so a reply from a projector that is no longer selected is ended but not
 * shown. The auto VGA and lens zoom buttons send commands straight to _selectedProjector, which
 * must be set before they are pressed.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Lightning3D {
	[ToolboxItem(false)]
	public partial class TasksControl : UserControl, ITasksControl {

		// Fields

		private ProjectorViewElement _selectedView;
		/// <summary>
		/// Category field that no shown member reads or writes. Reply handling uses the category
		/// carried in each reply's state object instead.
		/// </summary>
		private CommandCategory _selectedcategory;
		/// <summary>
		/// Target of the auto VGA and lens zoom commands. Those handlers use it without a null
		/// check, so a projector must be selected before any of their buttons can be pressed.
		/// </summary>
		private Projector _selectedProjector;
		/// <summary>
		/// Application settings reference. No shown member reads or assigns it.
		/// </summary>
		private IAppSettings _appSettings;
		/// <summary>
		/// Pane a nested link was opened from. Only the links that open a sub-pane assign it.
		/// Top-level links such as linkInput or linkVGASetup leave it unchanged, so it keeps
		/// whatever value an earlier nested link gave it.
		/// </summary>
		private Panel _previousTaskPane;
		/// <summary>
		/// Flag that no shown member reads or writes.
		/// </summary>
		private bool _internalChanging;

		/// <summary>
		/// Edge blend mask values A to O are the consecutive integers 0 to 14, not single bits.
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
		/// Because the members are the plain integers 0 to 14, this bitwise OR evaluates to 15
		/// (binary 1111): the bits of 8 together with the bits of 1, 2 and 4 fill the low four
		/// bits. It is therefore one less than EBMASK_NONE.
		/// </summary>
		private const int EBMASK_ALL = EBMASK_A | EBMASK_B | EBMASK_C | EBMASK_D | EBMASK_E | EBMASK_F | EBMASK_G | EBMASK_H | EBMASK_I | EBMASK_J | EBMASK_K | EBMASK_L | EBMASK_M | EBMASK_N | EBMASK_O;
		/// <summary>
		/// Set to 16, the first value above EBMASK_ALL's 15.
		/// </summary>
		private const int EBMASK_NONE = 16;

		// Amount of time to wait between writing each projector
		private const int WRITE_BUSY_DELAY = 1000;

		// Designer fields

		private IContainer components;
		/// <summary>
		/// Container for every task pane below. Its SelectedPanel is the pane that a finished read
		/// enables or disables.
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

		// Constructors
		public TasksControl() {
			// Must run first, because the binding and initialisation calls below walk the controls
			// and panes it creates.
			InitializeComponent();

			// Only relevant at run time
			if (!DesignMode) {
				// Passes the control itself as the root for binding, so every parameter control
				// under it is included. It runs before InitializeControl, so the bindings exist by
				// the time initialisation starts.
				BindParameterControls(this);
				// Runs only outside the designer, after binding, so any setup it does can rely on
				// bound parameter controls.
				InitializeControl();
			}
		}

		// Overrides

		// Dispose designer components

		protected override void Dispose(bool disposing) {
			// Designer components are released only on an explicit Dispose. When called from a
			// finaliser (disposing false), other managed objects must not be touched.
			if (disposing && (components != null))
				components.Dispose();
			// Always called, whichever branch ran, so the base UserControl releases its window
			// handle and child controls.
			base.Dispose(disposing);
		}

		/// <summary>
		/// The asynchronous callback handler for a Projector's read category request.
		/// It is called in the context of a thread pool thread, not the main GUI thread.
		/// </summary>
		private void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult) {
			// There is no point in doing another BeginInvoke
			// because you are already wasting a thread pool thread
			ThreadSafeCallback(new AsyncCallback(OnProjectorReadCategoryCompleted), new object[] { asyncResult });
		}

		// Event Handlers

		 /// <summary>
		/// The asynchronous callback handler for a Projector's read category request.
		/// It is called in the context of the main GUI thread.
		/// </summary>
		private void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult) {
			// Callback data setup
			AsyncStateData state = asyncResult.AsyncState as AsyncStateData;

			// End the asynchronous read
			state.ViewElement.Projector.EndReadCategorySettings(asyncResult);

			// By this point the read has been ended for every reply, even one from a view that is
			// no longer selected, so no begun read is left open. The state object must be the
			// AsyncStateData given when the read began, because its ViewElement and Category drive
			// everything below. A SystemConfig reply neither clears the view's busy flag nor
			// changes whether the current pane is enabled.
			if (state.Category == CommandCategory.SystemConfig) {
				// Ignore replies for a  projector that isn't selected
				if (state.ViewElement == _selectedView) {
					// Shows the values that were just read before UpdateTaskPaneUI adjusts the
					// pane, so that update sees the new values and not the previous projector's.
					DisplayTaskPaneParameters(state.Category);
					// Runs only for the selected view. If the user picks another projector while a
					// read is in progress, the old reply is not drawn over the new one.
					UpdateTaskPaneUI(state.Category);
				}
			} else {
				// Update status of the view
				state.ViewElement.Busy = false;
				// Ignore replies for a  projector that isn't selected
				if (state.ViewElement == _selectedView && state.Category == _selectedcategory) {
					// The busy flag above was cleared whether or not the view is still selected,
					// so a deselected projector is not left marked busy. Display then repeats the
					// same order as the SystemConfig branch: values first, then UI state.
					DisplayTaskPaneParameters(state.Category);
					UpdateTaskPaneUI(state.Category);
					// Enables or disables the pane showing now, which is the pane of the reply's
					// category. A reply for a pane the user has left is not drawn at all.
					panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(state.Category);
				}
			}
		}

		#region Navigation Control Event Handlers

		 private void linkSetupVGA_Clicked(object sender, EventArgs e) {
			 // Records the parent before switching, so the Setup pane is stored as the origin of
			 // the VGA sub-pane. The same VGA pane is also reachable from Input and Image, and
			 // each of those links records its own parent.
			 _previousTaskPane = taskPaneSetup;
			 // The VGA setup pane holds the auto VGA button and the phase and sample sliders.
			 DisplayTaskPane(taskPaneVGASetup);
		 }

		 private void linkSetupNetwork_Clicked(object sender, EventArgs e)
		 {
			 // The Setup pane is recorded as the origin before the network pane opens. The
			 // top-level network link does not do this.
			 _previousTaskPane = taskPaneSetup;
			 DisplayTaskPane(taskPaneNetworkSetup);
		 }

		 /// <summary>
		 /// Same target pane as linkSetupVGA, but this link records Input as the origin, so the
		 /// recorded parent depends on which link was used.
		 /// </summary>
		 private void linkInputVGASetup_Clicked(object sender, EventArgs e) {
			 _previousTaskPane = taskPaneInput;
			 DisplayTaskPane(taskPaneVGASetup);
		 }

		 /// <summary>
		 /// The input configuration pane is also opened by linkInputConfig, which leaves
		 /// _previousTaskPane unchanged.
		 /// </summary>
		 private void linkSetupInputConfig_Clicked(object sender, EventArgs e) {
			 _previousTaskPane = taskPaneSetup;
			 DisplayTaskPane(taskPaneInputConfig);
		 }

		 private void linkInput_Clicked(object sender, EventArgs e) {
			 // Top-level links like this one only switch panes and leave _previousTaskPane holding
			 // the value from the last nested link.
			 DisplayTaskPane(taskPaneInput);
		 }

		 private void linkLens_Clicked(object sender, EventArgs e) {
			 // Opens the pane holding the zoom, focus, nudge, move and lens memory controls. The
			 // zoom buttons act on _selectedProjector as soon as they are pressed.
			 DisplayTaskPane(taskPaneLens);
		 }

		 private void linkImage_Clicked(object sender, EventArgs e) {
			 DisplayTaskPane(taskPaneImage);
		 }

		 private void linkColor_Clicked(object sender, EventArgs e) {
			 DisplayTaskPane(taskPaneColor);
		 }

		 private void linkGeometry_Clicked(object sender, EventArgs e) {
			 DisplayTaskPane(taskPaneGeometry);
		 }

		 /// <summary>
		 /// Reaches the same pane as linkGeometrySizePos but records no parent.
		 /// </summary>
		 private void linkSizePosition_Clicked(object sender, EventArgs e) {
			 DisplayTaskPane(taskPaneSizePos);
		 }

		 private void linkWarpMode_Clicked(object sender, EventArgs e) {
			 DisplayTaskPane(taskPaneWarp);
		 }

		 private void linkVideoFilters_Clicked(object sender, EventArgs e) {
			 DisplayTaskPane(taskPaneVideoFilters);
		 }

		 /// <summary>
		 /// Opens the main edge blend pane, which is the recorded parent of the three edge blend
		 /// region links further down.
		 /// </summary>
		 private void linkEdgeBlend_Clicked(object sender, EventArgs e) {
			 DisplayTaskPane(taskPaneEB);
		 }

		 private void linkPIPMode_Clicked(object sender, EventArgs e) {
			 DisplayTaskPane(taskPanePIP);
		 }

		 private void linkLamps_Clicked(object sender, EventArgs e) {
			 DisplayTaskPane(taskPaneLamps);
		 }

		 private void linkInformation_Clicked(object sender, EventArgs e) {
			 DisplayTaskPane(taskPaneInformation);
		 }

		 /// <summary>
		 /// Opens the same VGA pane as the three nested VGA links but leaves _previousTaskPane as
		 /// it was. Example: after Input, then linkInputVGASetup, then this link, the value still
		 /// refers to the Input pane.
		 /// </summary>
		 private void linkVGASetup_Clicked(object sender, EventArgs e) {
			 DisplayTaskPane(taskPaneVGASetup);
		 }

		 private void linkNetworkSetup_Clicked(object sender, EventArgs e)
		 {
			 // Same pane as linkSetupNetwork but records no parent.
			 DisplayTaskPane(taskPaneNetworkSetup);
		 }

		 private void linkSysSetup_Clicked(object sender, EventArgs e) {
			 DisplayTaskPane(taskPaneSetup);
		 }

		 private void linkInputConfig_Clicked(object sender, EventArgs e) {
			 DisplayTaskPane(taskPaneInputConfig);
		 }

		 private void linkGeometryWarp_Clicked(object sender, EventArgs e) {
			 // Geometry is the recorded parent for three sub-panes: warp, size and position, and
			 // blanking.
			 _previousTaskPane = taskPaneGeometry;
			 DisplayTaskPane(taskPaneWarp);
		 }

		 private void link3DSettings_Clicked(object sender, EventArgs e) {
			 // Opens the 3D settings pane. No parent is recorded.
			 DisplayTaskPane(taskPane3D);
		 }

		 private void linkImageVideoFilters_Clicked(object sender, EventArgs e) {
			 // The video filter pane is also opened by the top-level linkVideoFilters, which
			 // records no parent.
			 _previousTaskPane = taskPaneImage;
			 DisplayTaskPane(taskPaneVideoFilters);
		 }

		 private void linkDiagnostics_Clicked(object sender, EventArgs e) {
			 DisplayTaskPane(taskPaneDiagnostics);
		 }

		 private void linkImageVGASetup_Clicked(object sender, EventArgs e) {
			 _previousTaskPane = taskPaneImage;
			 // Third route into the VGA pane. Image is recorded as its origin.
			 DisplayTaskPane(taskPaneVGASetup);
		 }

		 private void linkEBWidthRegion_Clicked(object sender, EventArgs e) {
			 // Each of the three edge blend region panes (width, BLU and BLUR) records the main
			 // edge blend pane as its parent.
			 _previousTaskPane = taskPaneEB;
			 DisplayTaskPane(taskPaneEBWidth);
		 }

		 private void linkEBBLURegion_Clicked(object sender, EventArgs e) {
			 _previousTaskPane = taskPaneEB;
			 // Records the same parent as the width region link above, so all three region panes
			 // lead back to one origin.
			 DisplayTaskPane(taskPaneEBBLU);
		 }

		 private void linkEBBLURRegion_Clicked(object sender, EventArgs e) {
			 _previousTaskPane = taskPaneEB;
			 // Last of the edge blend region links. The order of the two statements matters for
			 // the same reason as in the others: the parent is stored before the switch.
			 DisplayTaskPane(taskPaneEBBLUR);
		 }

		 private void linkColorColorMax_Clicked(object sender, EventArgs e)
		 {
			 // Colour is recorded as the origin. linkColorMax opens the same pane without
			 // recording one.
			 _previousTaskPane = taskPaneColor;
			 DisplayTaskPane(taskPaneColorMax);
		 }

		 private void linkColorMax_Clicked(object sender, EventArgs e) {
			 DisplayTaskPane(taskPaneColorMax);
		 }

		 private void linkGeometrySizePos_Clicked(object sender, EventArgs e) {

			 // Geometry is recorded here, just as linkSizePosition's route does not.
			 _previousTaskPane = taskPaneGeometry;
			 DisplayTaskPane(taskPaneSizePos);
		 }

		 private void linkGeometryBlanking_Clicked(object sender, EventArgs e) {
			 _previousTaskPane = taskPaneGeometry;
			 // Blanking is reachable only through Geometry among the shown links, so Geometry is
			 // always recorded before it opens.
			 DisplayTaskPane(taskPaneBlanking);
		 }

		#endregion Navigation Control Event Handlers

		#region VGA Setup Event Handlers

		private void buttonAutoVGA_Clicked(object sender, EventArgs e) {
			// Starts the auto VGA command asynchronously and passes no callback, so the click
			// returns at once and nothing on the pane changes when the command completes. The
			// command goes to whichever projector is selected at the moment of the click.
			_selectedProjector.BeginSendCommand(ProjectorCommand.AutoVGA);
		}

		#endregion VGA Setup Event Handlers

		#region Lens Event Handlers

		private void buttonZoomIn_MouseDown(object sender, MouseEventArgs e) {
			// Fires on mouse press, not on click, so the zoom starts as soon as the button goes
			// down. Unlike the auto VGA button, it calls SendCommand directly on the GUI thread
			// rather than BeginSendCommand.
			_selectedProjector.SendCommand(ProjectorCommand.ZoomIn);
		}

		private void buttonZoomOut_MouseDown(object sender, MouseEventArgs e) {
			// Mirrors zoom in: sent on mouse press to the selected projector through the direct
			// SendCommand call.
			_selectedProjector.SendCommand(ProjectorCommand.ZoomOut);
		}

		#endregion Lens Event Handlers
	}
}
