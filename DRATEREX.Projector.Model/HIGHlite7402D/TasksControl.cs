/*
 * Hosts the projector's task pages and switches between them when a link is clicked. Each link
 * handler shows one page through DisplayTaskPane. Links that open a sub-page from a parent page
 * first store that parent in _previousTaskPane. A page's settings arrive through an asynchronous
 * category read, whose callback goes through ThreadSafeCallback to
 * OnProjectorReadCategoryCompleted. That method fills and updates the page only when the read
 * belongs to the currently selected view element. Command buttons call _selectedProjector
 * directly, so a projector must be selected before any of them is pressed.
 */
#region Using Directives
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;


#endregion

namespace DRATEREX.Projector.Model.HIGHlite7402D
{
	[ToolboxItem(false)]
	public partial class TasksControl : UserControl, ITasksControl
	{
		#region	Instance Fields
		/// <summary>
		/// The view element whose settings the pages show. A finished read fills the pages only
		/// when its view element is this same object, compared by reference.
		/// </summary>
		private ProjectorViewElement		_selectedView;
		private CommandCategory				_selectedcategory;
		/// <summary>
		/// Target of every command button in this control. The handlers use it without a null
		/// check, so it must be assigned before the user can press a command button.
		/// </summary>
		private Projector					_selectedProjector;
		private IAppSettings				_appSettings;

		/// <summary>
		/// Parent page of the sub-page most recently opened from a parent page. Only sub-page links
		/// assign it and top-level links leave it as it was. For example, after Setup, then VGA
		/// setup, then a top-level link, it still holds taskPaneSetup.
		/// </summary>
		private Panel						_previousTaskPane;

		private bool						_internalChanging;
		/// <summary>
		/// The values count up by one from 0x0000, so they work as distinct codes rather than
		/// combinable bit flags: EBMASK_B | EBMASK_C gives 0x0003, which is the same value as
		/// EBMASK_D.
		/// </summary>
		private const int					EBMASK_A		= 0x0000;
		private const int					EBMASK_B		= 0x0001;
		private const int					EBMASK_C		= 0x0002;
		private const int					EBMASK_D		= 0x0003;
		private const int					EBMASK_E		= 0x0004;
		private const int					EBMASK_F		= 0x0005;
		private const int					EBMASK_G		= 0x0006;
		private const int					EBMASK_H		= 0x0007;
		private const int					EBMASK_I		= 0x0008;
		private const int					EBMASK_J		= 0x0009;
		private const int					EBMASK_K		= 0x000A;
		private const int					EBMASK_L		= 0x000B;
		private const int					EBMASK_M		= 0x000C;
		private const int					EBMASK_N		= 0x000D;
		private const int					EBMASK_O		= 0x000E;
		/// <summary>
		/// EBMASK_ALL and EBMASK_NONE come right after the fifteen lettered codes A to O, at 0x000F
		/// and 0x0010.
		/// </summary>
		private const int					EBMASK_ALL		= 0x000F;
		private const int					EBMASK_NONE		= 0x0010;
		private const int					WRITE_BUSY_DELAY	= 1000;
		#endregion	// Instance Fields

		#region	Designer Fields
		/// <summary>
		/// Holds the designer-created components that need disposal. Dispose releases it only when
		/// called with disposing true and the container exists.
		/// </summary>
		private IContainer components;
		/// <summary>
		/// Holds the task page panels. Its SelectedPanel is the page whose Enabled state
		/// OnProjectorReadCategoryCompleted sets after a read.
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
		private Button buttonCentreLens2;
		private ParameterSliderTop paramIRAddress;
		private ParameterHeading headingRCUAddress;
		private Button buttonLensCalibrate;
		private Button buttonLensSettings;
		#endregion	// Designer Fields

		#region	Public Constructors
		/// <summary>
		/// Builds the designer controls first, so that BindParameterControls, which receives this
		/// control as its starting point, runs only after the child controls have been created.
		/// Binding and InitializeControl are skipped when DesignMode reports true, which leaves the
		/// designer with just the layout.
		/// </summary>
		public TasksControl()
		{
			InitializeComponent();
			if(!this.DesignMode)
			{
				BindParameterControls(this);
				InitializeControl();
			}
		}
		#endregion	// Public Constructors

		#region	Protected Overridden Methods

		/// <summary>
		/// Releases the component container only when disposing is true. The base class is always
		/// called afterwards, so the child controls and the window handle are released on both
		/// paths.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
			    components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion	// Protected Overridden Methods

		#region	Private Methods



		/// <summary>
		/// Completion callback for the asynchronous category read. It does no work itself: it wraps
		/// the same asyncResult in a one-element array and passes it through ThreadSafeCallback to
		/// OnProjectorReadCategoryCompleted, which is the method that touches the pages.
		/// </summary>
		private void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult)
		{
			ThreadSafeCallback(
				new AsyncCallback(OnProjectorReadCategoryCompleted)
				, new object[] {asyncResult}
				);
		}


		/// <summary>
		/// Finishes a category read and refreshes the visible page. The read must have been started
		/// with an AsyncStateData as its state object, because any other state makes the as cast
		/// return null and the next line throw.
		/// </summary>
		private void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult)
		{
			AsyncStateData	stateData = asyncResult.AsyncState as AsyncStateData;
			// The read is completed on the projector taken from the state's view element, not from
			// _selectedProjector, so each read still ends on the projector that began it even if
			// the selection changed while it ran.
			stateData.ViewElement.Projector.EndReadCategorySettings(asyncResult);
			// SystemConfig reads take a separate path: they leave the view element's Busy flag
			// untouched and never change the page's Enabled state.
			if(stateData.Category != CommandCategory.SystemConfig)
			{
				// Busy is cleared before the selection check, so a view element the user switched
				// away from during the read does not stay busy.
				stateData.ViewElement.Busy = false;
				// If the user selected another view element during the read, the stale result is
				// not drawn. For example, a read starts for view A, the user picks view B, then
				// the read ends: A.Busy becomes false but B's pages are left as they are.
				if(stateData.ViewElement == _selectedView && stateData.Category == _selectedcategory)
				{
					// The read values go into the controls before UpdateTaskPaneUI runs. The
					// panel's Enabled state is set last, once the page already holds the fresh
					// settings.
					DisplayTaskPaneParameters(stateData.Category);
					UpdateTaskPaneUI(stateData.Category);
					// Enables or disables the page the container shows, the page for
					// stateData.Category. The choice is decided by IsTaskPaneEnabled for the
					// category that was read.
					panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(stateData.Category);
				}
			}
			else
			{
				// Same refresh as the branch above, but without clearing Busy or changing the
				// panel's Enabled state.
				if(stateData.ViewElement == _selectedView)
				{
					DisplayTaskPaneParameters(stateData.Category);
					UpdateTaskPaneUI(stateData.Category);
				}
			}
		}

		#endregion	// Private Methods

		#region	Event Handling

		/// <summary>
		/// Sub-page link: records Setup as the parent page, then shows the VGA setup page.
		/// </summary>
		private void linkSetupVGA_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneSetup;
			DisplayTaskPane(taskPaneVGASetup);
		}

		/// <summary>
		/// Network setup is opened here with Setup recorded as its parent. It is also opened by the
		/// top-level linkNetworkSetup, which records no parent.
		/// </summary>
		private void linkSetupNetwork_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneSetup;
			DisplayTaskPane(taskPaneNetworkSetup);
		}

		/// <summary>
		/// The VGA setup page can be reached from Setup, Input and Image, and each of these records
		/// its own parent. The top-level linkVGASetup also reaches it but records nothing.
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
		/// Top-level links like this one only show their page and never assign _previousTaskPane.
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
		/// The Geometry page is the parent recorded for the warp, size and position, and blanking
		/// sub-pages. The top-level linkWarpMode and linkSizePosition open two of those same pages
		/// without recording a parent.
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

		/// <summary>
		/// Image is recorded as the parent of the video filters page. The top-level
		/// linkVideoFilters reaches the same page without recording one.
		/// </summary>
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
		/// All three edge blend region pages record taskPaneEB as their parent, so each of them
		/// returns the same parent whichever region was opened.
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

		/// <summary>
		/// Opens the same page as linkColorMax_Clicked. The difference is that this handler records
		/// Color as the parent, while linkColorMax leaves _previousTaskPane as it was.
		/// </summary>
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
		/// Starts automatic VGA alignment with BeginSendCommand, unlike the zoom handlers, which
		/// call SendCommand. The handler returns straight after the call without handling any
		/// result.
		/// </summary>
		private void buttonAutoVGA_Clicked(object sender, EventArgs e)
		{
			_selectedProjector.BeginSendCommand(ProjectorCommand.AutoVGA);
		}

		/// <summary>
		/// Runs on a mouse press, for any mouse button since e.Button is not checked. It sends
		/// ZoomIn once per press, and holding the button down does not send it again.
		/// </summary>
		private void buttonZoomIn_MouseDown(object sender, MouseEventArgs e)
		{
			_selectedProjector.SendCommand(ProjectorCommand.ZoomIn);
		}

		/// <summary>
		/// Mirror of the zoom-in handler using ZoomOut. It calls _selectedProjector without a null
		/// check, so pressing it with no projector selected throws a NullReferenceException here.
		/// </summary>
		private void buttonZoomOut_MouseDown(object sender, MouseEventArgs e)
		{
			_selectedProjector.SendCommand(ProjectorCommand.ZoomOut);
		}
		#endregion	// Event Handling
	}
}
