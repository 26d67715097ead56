/*
 * Hosts the projector's task panes in one panel group container and keeps them in step with the
 * selected projector view. The constructor builds the designer controls first, then binds
 * parameter controls and initialises the control, and skips both steps in design mode. Link
 * handlers switch panes through DisplayTaskPane. A handler that opens a sub-pane first records its
 * parent pane in _previousTaskPane. A finished category read passes through
 * Projector_ReadCategoryAsyncCallback and ThreadSafeCallback to OnProjectorReadCategoryCompleted,
 * which ends the read, clears the busy flag and refreshes the UI only while that view is still
 * selected. Button handlers send commands to _selectedProjector.
 */
using System;
using System.ComponentModel;
using DRATEREX.Controls;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.SuperQuadQuaralin
{
	/// <summary>
	/// Class which represents a tasks panel control for selecting options and adjustments
	/// on the SuperQuadQuaralin projector.
	/// </summary>
	[ToolboxItem(false)]
	public partial class TasksControl : UserControl, ITasksControl
	{
		#region "Member Data"

		// Member variables which control what controls we are currently displaying
		private ProjectorViewElement _selectedView;
		/// <summary>
		/// The read completion handler does not look at this field. It takes the category from the
		/// AsyncStateData carried with each read, so a late result is displayed under the category
		/// it was read for, even if the selection has moved on.
		/// </summary>
		private CommandCategory _selectedcategory;
		/// <summary>
		/// Every command from this control's buttons goes to this projector. The handlers use it
		/// directly, so it must be set before any of those buttons is pressed.
		/// </summary>
		private Projector _selectedProjector;
		private IAppSettings _appSettings;

		/// <summary>
		/// Holds the parent pane, recorded just before a sub-pane is opened. For example, it holds
		/// taskPaneGeometry after the warp link on the geometry pane is clicked. Top-level links
		/// never reset it, so after linkWarpMode is clicked it still holds whatever pane was
		/// recorded last.
		/// </summary>
		private Panel _previousTaskPane;        // The previously displayed task pane

        // Used to block event handling on UI elements
        private bool _internalChanging;

		// Edgeblend mask constants
		private const int EBMASK_A = 0;
		/// <summary>
		/// The lettered masks run in sequence from EBMASK_A at 0 to EBMASK_O at 14, so each value
		/// is its letter's place in the alphabet minus one. For example, EBMASK_D is 3.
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
		/// <summary>
		/// ALL takes 15, the first value after the last lettered mask, so it never equals any
		/// single mask.
		/// </summary>
		private const int EBMASK_ALL = 15;
		/// <summary>
		/// NONE follows at 16, so the seventeen values from 0 to 16 are all distinct and leave no
		/// gaps.
		/// </summary>
		private const int EBMASK_NONE = 16;

		// Delay to stop projector comms from striking
		private const int WRITE_BUSY_DELAY = 1000;

		#endregion

		#region "Controls"

		/// <summary>
		/// The designer's component container. Dispose releases it only when disposing is true and
		/// only if the designer created it.
		/// </summary>
		private IContainer components;
		/// <summary>
		/// Holds every task pane. When a read completes for a category other than SystemConfig on
		/// the selected view, its SelectedPanel is enabled or disabled according to
		/// IsTaskPaneEnabled for that category.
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
		/// <summary>
		/// The setup pane's links to VGA setup, network setup and input config record this pane as
		/// their parent.
		/// </summary>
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
		/// <summary>
		/// One of four links that open taskPaneVGASetup. This one leaves _previousTaskPane
		/// untouched, while the links on the setup, input and image panes each record their own
		/// pane as parent.
		/// </summary>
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
		/// <summary>
		/// Opened by both linkInputConfig and linkSetupInputConfig, but only the second records a
		/// parent.
		/// </summary>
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
		/// One of three edge blend sub-panes, together with taskPaneEBBLU and taskPaneEBBLUR. Each
		/// is opened from the edge blend pane with taskPaneEB recorded as parent.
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
		/// <summary>
		/// Handled on mouse-down rather than click, so ZoomIn is sent as soon as the button is
		/// pressed. It uses SendCommand, not the BeginSendCommand used by the Auto VGA button.
		/// </summary>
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
		/// <summary>
		/// Opened by two links. Only the link on the colour pane records a parent.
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
		/// <summary>
		/// Reached from the setup pane link, which records a parent, and from linkNetworkSetup,
		/// which does not.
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

		#endregion

		#region "Methods"

		/// <summary>
		/// Initializes a new instance of the SuperQuadQuaralin TasksControl class.
		/// </summary>
		public TasksControl()
		{
			// Must run first, because the binding step below searches for the child controls that
			// this call creates.
			InitializeComponent();

			// When the Forms designer hosts the control, no handlers are bound and no
			// initialisation runs, so only the designer layout exists.
			if (!this.DesignMode)
			{
				// Find all the UI controls that are bound to projector parameters
				// and link them with event handlers to detect user interaction
				BindParameterControls(this);

				// Initialise this control and its child controls
				InitializeControl();
			}
		}

		#region "Dispose"

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components stays null when the designer added no components. It is disposed only
			// when disposing is true, not on the finalizer path where disposing is false.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// Runs on both paths, so the base UserControl always releases its own resources,
			// including its child controls.
			base.Dispose(disposing);
		}

		#endregion

		#region "Thread safe async callbacks"

		/// <summary>
		/// Thread safe callback method for the category parameter read
		/// </summary>
		private void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult)
		{
			// Wraps the IAsyncResult in a one-element argument array that matches the single
			// parameter of OnProjectorReadCategoryCompleted. Both are passed to ThreadSafeCallback
			// instead of calling the handler directly.
			ThreadSafeCallback(new AsyncCallback(OnProjectorReadCategoryCompleted),
								new object[] { asyncResult });
		}

		/// <summary>
		/// Function which is performed after a Projector has completed an
		/// asynchronous read of the settings for a category.
		/// </summary>
		/// <param name="asyncResult">State information for the asynchronous read request.</param>
		private void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult)
		{
			// Obtain reference to projector view element which is responsible
			// for an asynchronous callback, this allows us to check if its visible or not
			AsyncStateData state = asyncResult.AsyncState as AsyncStateData;

			// Get the results
			state.ViewElement.Projector.EndReadCategorySettings(asyncResult);

			// Clear the busy flag all categories apart from system config
			// which has reads and writes off the same page
			if (state.Category != CommandCategory.SystemConfig)
			{
				// Cleared before the selection check, so the element that issued the read is
				// released even if the user has since selected another view. In that case the
				// result is not displayed.
				state.ViewElement.Busy = false;

				// Continue to update the UI if the result was for a active ViewElement
				if (state.ViewElement == _selectedView && state.Category == _selectedcategory)
				{
					// Display category parameters
					DisplayTaskPaneParameters(state.Category);
					// Called with the same category right after that category's values are
					// displayed. Both steps therefore act on the read that just completed, not on
					// _selectedcategory.
					UpdateTaskPaneUI(state.Category);

					// Only this branch sets Enabled, so a SystemConfig result never enables or
					// disables the shown pane. A completed read of the shown pane's category on the
					// selected view sets it to IsTaskPaneEnabled for that category.
					panelGroupContainer.SelectedPanel.Enabled =
						IsTaskPaneEnabled(state.Category);
				}
			}
			else
			{
				// This should fix the issue where the results of the initial
				// system configuration fetch arrive after a view element has been selected
				// meaning that the UI remains disabled.
				if (state.ViewElement == _selectedView)
				{
					// Display category parameters
					DisplayTaskPaneParameters(state.Category);
					// A SystemConfig result refreshes the display for the selected view but leaves
					// Busy and the pane's Enabled state unchanged. A result for a view that is not
					// selected is dropped once EndReadCategorySettings has been called.
					UpdateTaskPaneUI(state.Category);
				}
			}
		}

		#endregion

        #region "Event Handlers"

		#region "Links"

		/// <summary>
		/// Called when there is a event from the VGA setup task pane link
		/// </summary>
		private void linkSetupVGA_Clicked(object sender, EventArgs e)
		{
			// Keep track of the previous task pane
			// so we can restore it in the event of a failed read
			_previousTaskPane = taskPaneSetup;

			// Records the setup pane as parent. Reaching VGA setup from here differs from
			// linkInputVGASetup and linkImageVGASetup only in which parent is stored.
			DisplayTaskPane(taskPaneVGASetup);
		}

		/// <summary>
		/// Called when there is a event from the network setup task pane link
		/// </summary>
		private void linkSetupNetwork_Clicked(object sender, EventArgs e)
		{
			// Keep track of the previous task pane
			// so we can restore it in the event of a failed read
			_previousTaskPane = taskPaneSetup;

			// Opens the same pane as linkNetworkSetup_Clicked, which leaves _previousTaskPane
			// unchanged. Only this route from the setup pane records a parent.
			DisplayTaskPane(taskPaneNetworkSetup);
		}

		/// <summary>
		/// Called when there is a event from the input vga setup task pane link
		/// </summary>
		private void linkInputVGASetup_Clicked(object sender, EventArgs e)
		{
			// Keep track of the previous task pane
			// so we can restore it in the event of a failed read
			_previousTaskPane = taskPaneInput;

			// The parent is the input pane. It is set before DisplayTaskPane, so the value is
			// already in place while that call runs.
			DisplayTaskPane(taskPaneVGASetup);
		}

		/// <summary>
		/// Called when there is a event from the input config setup task pane link
		/// </summary>
		private void linkSetupInputConfig_Clicked(object sender, EventArgs e)
		{
			// Keep track of the previous task pane
			// so we can restore it in the event of a failed read
			_previousTaskPane = taskPaneSetup;

			// Like linkInputConfig_Clicked, but records the setup pane as parent.
			DisplayTaskPane(taskPaneInputConfig);
		}

		/// <summary>
		/// Called when there is a event from the input task pane link
		/// </summary>
		private void linkInput_Clicked(object sender, EventArgs e)
		{
			// A top-level link records no parent, so _previousTaskPane keeps any value set by an
			// earlier sub-pane link.
			DisplayTaskPane(taskPaneInput);
		}

		/// <summary>
		/// Called when there is a event from the lens task pane link
		/// </summary>
		private void linkLens_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneLens);
		}

		/// <summary>
		/// Called when there is a event from the image task pane link
		/// </summary>
		private void linkImage_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneImage);
		}

		/// <summary>
		/// Called when there is a event from the color task pane link
		/// </summary>
		private void linkColor_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneColor);
		}

		/// <summary>
		/// Called when there is a event from the geometry task pane link
		/// </summary>
		private void linkGeometry_Clicked(object sender, EventArgs e)
		{
			// Opens the geometry pane, which its warp, size and position, and blanking links
			// record as their parent.
			DisplayTaskPane(taskPaneGeometry);
		}

		/// <summary>
		/// Called when there is a event from the size and position task pane link
		/// </summary>
		private void linkSizePosition_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneSizePos);
		}

		/// <summary>
		/// Called when there is a event from the warp task pane link
		/// </summary>
		private void linkWarpMode_Clicked(object sender, EventArgs e)
		{
			// Opens the same warp pane as linkGeometryWarp_Clicked but does not record the
			// geometry pane as parent.
			DisplayTaskPane(taskPaneWarp);
		}

		/// <summary>
		/// Called when there is a event from the video filters task pane link
		/// </summary>
		private void linkVideoFilters_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneVideoFilters);
		}

		/// <summary>
		/// Called when there is a event from the Edge Blend task pane link
		/// </summary>
		private void linkEdgeBlend_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneEB);
		}

		/// <summary>
		/// Called when there is a event from the PIP main task pane link
		/// </summary>
		private void linkPIPMode_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPanePIP);
		}

		/// <summary>
		/// Called when there is a event from the system lamps task pane link
		/// </summary>
		private void linkLamps_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneLamps);
		}

		/// <summary>
		/// Called when there is a event from the information task pane link
		/// </summary>
		private void linkInformation_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneInformation);
		}

		/// <summary>
		/// Called when there is a event from the VGA setup task pane link
		/// </summary>
		private void linkVGASetup_Clicked(object sender, EventArgs e)
		{
			// Records no parent, unlike the three VGA setup links on the setup, input and image
			// panes.
			DisplayTaskPane(taskPaneVGASetup);
		}

		/// <summary>
		/// Called when there is a event from the Network setup link
		/// </summary>
		private void linkNetworkSetup_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneNetworkSetup);
		}

		/// <summary>
		/// Called when there is a event from the system setup task pane link
		/// </summary>
		private void linkSysSetup_Clicked(object sender, EventArgs e)
		{
			// Opens the setup pane. Its own links record it as the parent of the sub-panes they
			// open.
			DisplayTaskPane(taskPaneSetup);
		}

		/// <summary>
		/// Called when there is a event from the input config task pane link
		/// </summary>
		private void linkInputConfig_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneInputConfig);
		}

		/// <summary>
		/// Called when there is a event from the geometry warp live link
		/// </summary>
		private void linkGeometryWarp_Clicked(object sender, EventArgs e)
		{
			// Keep track of the previous task pane
			// so we can restore it in the event of a failed read
			_previousTaskPane = taskPaneGeometry;

			DisplayTaskPane(taskPaneWarp);
		}

		/// <summary>
		/// Called when there is a event from the 3D settings link
		/// </summary>
		private void link3DSettings_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPane3D);
		}

		/// <summary>
		/// Called when there is a event from the video filter image link
		/// </summary>
		private void linkImageVideoFilters_Clicked(object sender, EventArgs e)
		{
			// Keep track of the previous task pane
			// so we can restore it in the event of a failed video filter read
			_previousTaskPane = taskPaneImage;

			// Opens the same pane as linkVideoFilters_Clicked. Only this route records the image
			// pane as parent.
			DisplayTaskPane(taskPaneVideoFilters);
		}

		/// <summary>
		/// Called when there is a event from the diagnostics link
		/// </summary>
		private void linkDiagnostics_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneDiagnostics);
		}

		/// <summary>
		/// Called when there is a event from the image setup VGA link
		/// </summary>
		private void linkImageVGASetup_Clicked(object sender, EventArgs e)
		{
			// Keep track of the previous task pane
			// so we can restore it in the event of a failed VGA read
			_previousTaskPane = taskPaneImage;

			DisplayTaskPane(taskPaneVGASetup);
		}

		/// <summary>
		/// Called when there is a event from the Edge Blend Width task pane link
		/// </summary>
		private void linkEBWidthRegion_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneEB;
			// Each of the three edge blend region links records taskPaneEB before opening its
			// region pane, so all three region panes share one parent.
			DisplayTaskPane(taskPaneEBWidth);
		}

		/// <summary>
		/// Called when there is a event from the Edge Blend BLU task pane link
		/// </summary>
		private void linkEBBLURegion_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneEB;
			DisplayTaskPane(taskPaneEBBLU);
		}

		/// <summary>
		/// Called when there is a event from the Edge Blend BLUR regional task pane link
		/// </summary>
		private void linkEBBLURRegion_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneEB;
			DisplayTaskPane(taskPaneEBBLUR);
		}

		/// <summary>
		/// Called when there is a event from the TCGD task pane link
		/// </summary>
		private void linkColorColorMax_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneColor;
			// Records the colour pane as parent. linkColorMax_Clicked opens the same pane without
			// recording a parent.
			DisplayTaskPane(taskPaneColorMax);
		}

		/// <summary>
		/// Called when there is a event from the MCGD task pane link
		/// </summary>
		private void linkColorMax_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneColorMax);
		}

		/// <summary>
		/// Called when a geometry size and position link has been selected
		/// </summary>
		private void linkGeometrySizePos_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneGeometry;
			// The size and position pane is also opened by linkSizePosition_Clicked, which records
			// no parent.
			DisplayTaskPane(taskPaneSizePos);
		}

		/// <summary>
		/// Called when a geometry blanking link has been selected
		/// </summary>
		private void linkGeometryBlanking_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneGeometry;
			// Records the geometry pane as parent, in the same way as the warp and size and
			// position links on that pane.
			DisplayTaskPane(taskPaneBlanking);
		}

		#endregion

		#region "Buttons"

		/// <summary>
		/// Called when there is a event from the Auto VGA button.
		/// </summary>
		private void buttonAutoVGA_Clicked(object sender, EventArgs e)
		{
			// Starts AutoVGA through BeginSendCommand and returns at once. No completion callback
			// or state is passed, so nothing in this control observes the outcome.
			_selectedProjector.BeginSendCommand(ProjectorCommand.AutoVGA);
		}

		/// <summary>
		/// Called when the left mouse button is clicked on the ZoomIn button.
		/// </summary>
		private void buttonZoomIn_MouseDown(object sender, MouseEventArgs e)
		{
			// Send command - starts ZoomIn until ZoomStop is sent
			_selectedProjector.SendCommand(ProjectorCommand.ZoomIn);
		}

		#endregion

		#endregion

		#endregion
	}
}
