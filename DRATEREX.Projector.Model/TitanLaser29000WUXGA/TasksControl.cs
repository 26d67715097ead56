using DRATEREX.Controls;
using DRATEREX.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DRATEREX.Projector.Model.TitanLaser29000WUXGA
{
	[ToolboxItem(false)]
	public partial class TasksControl : UserControl, ITasksControl
	{
		#region CONSTANTS

		/// <summary>
		/// Passed to ToolTip.AutomaticDelay, so it is in milliseconds.
		/// </summary>
		private const int WRITE_BUSY_DELAY = 1000;
		private const int EB_WIDTH_OFF = 199;

		/// <summary>
		/// Each TCGD coordinate pair below has a minimum and a maximum exactly 200 apart. For
		/// example, CX runs from 125 to 325 and MY from 50 to 250.
		/// </summary>
		public const int TCGDCX_MINIMUM = 125;
		public const int TCGDCX_MAXIMUM = 325;
		public const int TCGDCY_MINIMUM = 225;
		public const int TCGDCY_MAXIMUM = 425;
		public const int TCGDYX_MINIMUM = 300;
		public const int TCGDYX_MAXIMUM = 500;
		public const int TCGDYY_MINIMUM = 400;
		public const int TCGDYY_MAXIMUM = 600;
		public const int TCGDMX_MINIMUM = 200;
		public const int TCGDMX_MAXIMUM = 400;
		public const int TCGDMY_MINIMUM = 050;
		public const int TCGDMY_MAXIMUM = 250;

		#endregion

		#region FIELDS

		private ProjectorViewElement _selectedView;
		private CommandCategory _selectedcategory = CommandCategory.None;
		private Projector _projector = null;
		private IAppSettings _appSettings;
		private Panel _previousTaskPane = null;
		private WarpMode _selectedWarp = WarpMode.Off;
		/// <summary>
		/// Set while the panel itself changes controls, so change handlers can tell those changes
		/// apart from user edits.
		/// </summary>
		private bool _internalChanging;
		private ToolTip _busyToolTip;

		#endregion

		#region CONTROLS

		private PanelGroupContainer panelGroupContainer;
		private Panel taskPaneHome;
		private Panel taskPaneInput;
		private Panel taskPane3D;
		private Panel taskPaneEB;
		private Panel taskPaneGeometry;
		private Panel taskPaneColor;
		private Panel taskPaneImage;
		private Panel taskPaneLens;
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
		private ParameterComboBox paramHdr;
		private ParameterHeading headingHue;
		private ParameterSliderTop paramHue;
		private ParameterSliderTop paramSaturation;
		private ParameterGroup groupGeometry;
		private ParameterHeading headingGeometryGeneral;
		private ParameterComboBox paramAspectRatio;
		private ParameterLink linkVideoFilters;
		private ParameterLink linkEdgeBlend;
		private ParameterLink linkInformation;
		private ParameterLink linkLaser;
		private ParameterLink linkWarpMode;
		private ParameterLink linkSysSetup;
		private ParameterLink linkVGASetup;
		private ParameterHeading headingTasksSetup;
		private Panel taskPaneLaser;
		private ParameterGroup groupLaser;
		private ParameterHeading headingLampMode;
		private ParameterGroup group3D;
		private ParameterComboBox param3DEyeSwap;
		private ParameterComboBox param3DDarktime;
		private ParameterComboBox param3DFormat;
		private ParameterHeading heading3DConfig;
		private ParameterHeading heading3DEnabled;
		private ParameterSliderTop param3DSyncDelay;
		private ParameterGroup groupInformation;
		private ParameterHeading headingSignalFormat;
		private ParameterTextBox paramSignalInfo;
		private ParameterTextBox paramHRefresh;
		private ParameterTextBox paramVRefresh;
		private Panel taskPaneWarp;
		private Panel taskPaneVideoFilters;
		private Panel taskPaneVGASetup;
		private ParameterGroup groupWarp;
		private ParameterHeading headingWarpMode;
		private ParameterLink linkGeometryWarp;
		private ParameterGroup groupVideoFilters;
		private ParameterGroup groupVGASetup;
		private ParameterHeading headingVGASetup;
		private ParameterSliderTop paramVGATracking;
		private ParameterSliderTop paramVGAPhase;
		private ParameterTextBox paramProjectorSerial;
		private ParameterTextBox paramProjectorModel;
		private ParameterHeading headingProjectorInfo;
		private ParameterLink link3DSettings;
		private ParameterLink linkImageVGASetup;
		private ParameterLink linkImageVideoFilters;
		private ParameterHeading headingImageFurther;
		private ParameterGroup groupSetup;
		private ParameterHeading headingSetupConfig;
		private ParameterComboBox paramSetupOrientation;
		private ParameterComboBox paramTrigger2;
		private ParameterHeading headingSetupFurther;
		private ParameterLink linkSetupVGA;
		private ParameterGroup groupEB;
		private ParameterHeading headingEBSettings;
		private ParameterCheckBox paramEBAlignPattern;
		private ParameterHeading headingSharpness;
		private ParameterHeading headingNoiseReduction;
		private ParameterSliderTop paramSharpness;
		private ParameterGroup groupLens;
		private ParameterHeading headingLensZoom;
		private ParameterHeading headingLensFocus;
		private Panel panelLensZoom;
		private Panel panelLensFocus;
		private Button buttonZoomIn;
		private Button buttonZoomOut;
		private Button buttonFocusFar;
		private Button buttonFocusNear;
		private ParameterComboBox paramTestPattern;
		private ParameterLink linkInputVGASetup;
		private ParameterHeading headingInputFutherOptions;
		private Panel taskPaneSizePos;
		private ParameterGroup groupSizePos;
		private ParameterHeading headingGeometryPos;
		private Panel taskPaneBlanking;
		private ParameterGroup groupBlanking;
		private ParameterSliderTop paramBlankingR;
		private ParameterSliderTop paramBlankingL;
		private ParameterSliderTop paramBlankingB;
		private ParameterSliderTop paramBlankingT;
		private ParameterHeading headingBlanking;
		private ParameterLink linkGeometryBlanking;
		private ParameterHeading parameterHeading1;
		private ParameterLink linkSizePosition;
		private Panel panelLensMove;
		private ParameterHeading headingLensMove;
		private Button buttonLensCenter;
		private Button buttonLensDown;
		private Button buttonLensUp;
		private Button buttonLensRight;
		private Button buttonLensLeft;
		private ParameterButton buttonResetDefaults;
		private ParameterHeading headingFactoryDefaults;
		private ParameterButton buttonEBReset;
		private ParameterLink linkNetworkSetup;
		private Panel taskPaneNetworkSetup;
		private ParameterGroup groupNetworkSetup;
		private ParameterTextBox paramLanIP;
		private ParameterTextBox paramLanSubnet;
		private ParameterCheckBox paramLanDHCP;
		private ParameterButton buttonApplyLan;
		private ParameterLink linkSetupNetwork;
		private ParameterSliderTop paramVGASyncLevel;
		private ParameterButton buttonBlankingReset;
		private ParameterTextBox paramPixelClock;
		private ParameterButton buttonInputReSync;
		private ParameterTextBox paramLanDNS;
		private ParameterTextBox paramLanGateway;
		private ParameterComboBox paramTrigger1;
		private ParameterComboBox paramStartupLogo;
		private ParameterCheckBox paramAutoSourceInput;
		private ParameterComboBox paramBlankScreen;
		private ParameterComboBox paramOverscan;
		private ExpandableContainer expandableContainerKeystone;
		private ExpandableContainer expandableContainerCornerstone;
		private ParameterSliderTop paramVKeystone;
		private ParameterSliderTop paramHKeystone;
		private ParameterSliderTop param4CornerLRY;
		private ParameterSliderTop param4CornerLRX;
		private ParameterSliderTop param4CornerLLY;
		private ParameterSliderTop param4CornerLLX;
		private ParameterSliderTop param4CornerURY;
		private ParameterSliderTop param4CornerURX;
		private ParameterSliderTop param4CornerULY;
		private ParameterSliderTop param4CornerULX;
		private Panel panelWarpSettings;
		private Label labelWarpMode;
		private Button buttonResetWarp;
		private ExpandableContainer expandableContainerEBWidth;
		private ParameterSliderTop paramEBWidthR;
		private ParameterSliderTop paramEBWidthL;
		private ParameterSliderTop paramEBWidthB;
		private ParameterSliderTop paramEBWidthT;
		private ExpandableContainer expandableContainerEBBLU;
		private ParameterSliderTop paramEBBLUR;
		private ParameterSliderTop paramEBBLUL;
		private ParameterSliderTop paramEBBLUB;
		private ParameterSliderTop paramEBBLUT;
		private ExpandableContainer expandableContainerEBBLURGB;
		private ParameterSliderTop paramEBBLUBlue;
		private ParameterSliderTop paramEBBLUGreen;
		private ParameterSliderTop paramEBBLURed;
		private Panel taskPanePresets;
		private ParameterGroup groupPresets;
		private ParameterComboBox paramMemoryPreset;
		private ParameterHeading headingMemoryPresets;
		private ParameterLink linkMemoryPresets;
		private ParameterButton buttonSavePreset;
		private ParameterButton buttonRecallPreset;
		private ParameterTextBox paramLaserHours;
		private ParameterHeading headingLamp1;
		private ParameterHeading headingLaserMubc;
		private ParameterComboBox paramLaserMode;
		private ParameterSliderTop paramLaserPower;
		private ParameterTextBox paramLaserStatus;
		private ParameterTextBox paramActiveSource;
		private ParameterLink linkSetupOSD;
		private ParameterLink linkSetupMemoryPresets;
		private Panel taskPaneOSD;
		private ParameterGroup paramGroupOSDSettings;
		private ParameterComboBox paramOSDTimer;
		private ParameterComboBox paramOSDTransparency;
		private ParameterComboBox paramOSDMenuPos;
		private ParameterHeading headingOSDSetup;
		private ParameterCheckBox paramOSDMessageBox;
		private Panel taskPaneColorMax;
		private ParameterGroup groupColorMax;
		private ParameterHeading headingColorMax;
		private ParameterHeading parameterHeading3;
		private Panel panelLensSaveRecall;
		private Button buttonLensClear;
		private Button buttonLensRecall;
		private Button buttonLensSave;
		private NumericUpDown nudLensMemory;
		private Label labelSaveLens;
		private ParameterCheckBox paramLensLock;
		private ParameterCheckBox paramFreeze;
		private ParameterHeading headingImagePicture;
		private ParameterSliderTop paramDigitalScan;
		private ParameterSliderTop paramDigitalPan;
		private ParameterSliderTop paramDigitalZoom;
		private ParameterHeading headingDigitalZoom;
		private ParameterButton buttonResetDigitalZoom;
		private ExpandableContainer expandableContainerPincushion;
		private ParameterSliderTop paramVertPinBarrel;
		private ParameterSliderTop paramHorzPinBarrel;
		private ExpandableContainer expandableContainerRotation;
		private ParameterSliderTop paramRotation;
		private ParameterComboBox param3DEmitterOutControl;
		private ParameterComboBox paramLensType;
		private ParameterHeading parameterHeading5;
		private ParameterCheckBox paramDynamicBlack;
		private ParameterComboBox paramNoiseReductionLevel;
		private ParameterComboBox paramScreenSetting;
		private ParameterLink linkSetupInfrared;
		private Panel taskPaneIR;
		private ParameterGroup groupIR;
		private ParameterHeading parameterHeading6;
		private ParameterButton buttonInfraredReset;
		private ParameterSliderTop paramInfraredCode;
		private ParameterCheckBox paramInfraredEnable;
		private ParameterHeading parameterHeading7;
		private ParameterComboBox paramOSDLanguage;
		private Panel taskPanePIP;
		private ParameterGroup parameterGroupPIP;
		private ParameterLink linkPIPMode;
		private ParameterComboBox paramPIPPosition;
		private ParameterComboBox paramPIPInput;
		private ParameterCheckBox paramPIPMode;
		private ParameterButton buttonPIPSwap;
		private ParameterHeading headingPIPSettings;
		private ParameterHeading headingLanProjectorControl;
		private ParameterCheckBox paramLanAmxControl;
		private ParameterTextBox paramLanMac;
		private ParameterTextBox paramTotalHours;
		private Panel taskPaneSystemInformation;
		private ParameterGroup groupSystemInformation;
		private ParameterHeading heading;
		private Panel taskPaneThermalInformation;
		private ParameterGroup groupThermalInformation;
		private ParameterHeading parameterHeading9;
		private ParameterLink linkThermalInformation;
		private ParameterLink linkSystemInformation;
		private ParameterHeading parameterHeading10;
		private ParameterTextBox paramACVoltage;
		private ParameterTextBox paramAtmosPressure;
		private ParameterTextBox paramAtmosAltitude;
		private ParameterTextBox paramSoftVersion;
		private ParameterLink linkErrorInformation;
		private Panel taskPaneErrorInformation;
		private ParameterGroup groupErrorInformation;
		private ParameterTextBox paramErrorCode;
		private ParameterTextBox paramErrorStatus;
		private ParameterHeading headingStatus;
		private ParameterTextBox paramLaserPowerInfo;
		private ParameterTextBox paramAltitudeInfo;
		private ParameterTextBox paramPowerInTemp;
		private ParameterTextBox paramWaterPumpSpeed;
		private ParameterTextBox paramLaserBank2Temp;
		private ParameterTextBox paramLaserBank1Temp;
		private ParameterTextBox paramDmdTemp;
		private ParameterTextBox paramRadiatorInTemp;
		private ParameterGroup groupColor;
		private ParameterLink linkColorColorMax;
		private ParameterComboBox paramColorMode;
		private ParameterComboBox paramColorTemp;
		private ParameterComboBox paramColorSpace;
		private ParameterHeading headingColor;
		private ParameterLink linkColorManualColorMatching;
		private Panel taskPaneManualColorMatching;
		private ParameterGroup groupManualColorMatching;
		private ParameterHeading headingManualColorMatching;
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
		private ParameterButton buttonResetManualColorMatch;
		private Panel taskPanePower;
		private ParameterGroup groupPower;
		private Panel taskPaneClockAdjust;
		private ParameterGroup groupClockAdjust;
		private ParameterCheckBox paramAutoPowerOff;
		private ParameterCheckBox paramAutoPowerOn;
		private ParameterHeading headingPower;
		private ParameterHeading headingClockAdjust;
		private ParameterLink linkClockSetup;
		private ParameterLink linkPowerSetup;
		private ParameterDatePicker paramClockDate;
		private ParameterTimePicker paramClockTime;
		private ParameterSlider paramClockTimeZone;
		private ParameterHeading headingPowerSchedule2;
		private ParameterHeading headingPowerSchedule1;
		private ParameterHeading headingPowerSchedule;
		private ParameterTimePicker paramSchedule2OffTime;
		private ParameterTimePicker paramSchedule2OnTime;
		private ParameterTimePicker paramSchedule1OffTime;
		private ParameterTimePicker paramSchedule1OnTime;
		private ParameterDayPicker paramSchedule1OnDay;
		private ParameterDayPicker paramSchedule2OffDay;
		private ParameterDayPicker paramSchedule2OnDay;
		private ParameterDayPicker paramSchedule1OffDay;
		private ParameterLink linkSizeAndPosition;
		private ParameterComboBox paramHighAltitude;
		private Panel taskPaneLiftsAndGains;
		private ParameterLink linkColorLiftsAndGains;
		private ParameterGroup parameterGroup1;
		private ParameterButton buttonLiftsGainsReset;
		private ParameterSliderTop paramBlueGain;
		private ParameterSliderTop paramGreenGain;
		private ParameterSliderTop paramRedGain;
		private ParameterHeading headingRGBGain;
		private ParameterSliderTop paramBlueLift;
		private ParameterSliderTop paramGreenLift;
		private ParameterSliderTop paramRedLift;
		private ParameterHeading headingRGBLifts;
		private ParameterCheckBox paramAutoTestPattern;
		private Panel taskPaneColorMaxTCGD1;
		private ParameterGroup parameterGroup3;
		private Button btnResetTCGD1;
		private Button btnSendTCGD1;
		private Panel panel2;
		private TableLayoutPanel tableLayoutPanel2;
		private Label label5;
		private NumericUpDown nudTCGDWY1;
		private NumericUpDown nudTCGDRX1;
		private NumericUpDown nudTCGDWX1;
		private NumericUpDown nudTCGDRY1;
		private Label label6;
		private Label label7;
		private NumericUpDown nudTCGDBY1;
		private NumericUpDown nudTCGDGX1;
		private NumericUpDown nudTCGDBX1;
		private NumericUpDown nudTCGDGY1;
		private Label label8;
		private Label label9;
		private NumericUpDown nudTCGDMX1;
		private NumericUpDown nudTCGDMY1;
		private Label label10;
		private NumericUpDown nudTCGDYX1;
		private NumericUpDown nudTCGDYY1;
		private Label label11;
		private NumericUpDown nudTCGDCX1;
		private NumericUpDown nudTCGDCY1;
		private ParameterHeading parameterHeading2;
		private Panel taskPaneColorMaxMCGD;
		private ParameterGroup parameterGroup2;
		private Button btnResetMCGD;
		private Button btnSendMCGD;
		private Panel panel1;
		private TableLayoutPanel tableLayoutPanel1;
		private NumericUpDown nudMCGDWY;
		private NumericUpDown nudMCGDBY;
		private NumericUpDown nudMCGDGY;
		private Label label1;
		private NumericUpDown nudMCGDWX;
		private Label label2;
		private NumericUpDown nudMCGDBX;
		private Label label3;
		private NumericUpDown nudMCGDGX;
		private Label label4;
		private NumericUpDown nudMCGDRX;
		private NumericUpDown nudMCGDRY;
		private ParameterHeading parameterHeading4;
		private Panel taskPaneColorMaxTCGD2;
		private ParameterGroup parameterGroup4;
		private Button btnResetTCGD2;
		private Button btnSendTCGD2;
		private Panel panel4;
		private TableLayoutPanel tableLayoutPanel3;
		private Label label12;
		private NumericUpDown nudTCGDWY2;
		private NumericUpDown nudTCGDRX2;
		private NumericUpDown nudTCGDWX2;
		private NumericUpDown nudTCGDRY2;
		private Label label13;
		private Label label14;
		private NumericUpDown nudTCGDBY2;
		private NumericUpDown nudTCGDGX2;
		private NumericUpDown nudTCGDBX2;
		private NumericUpDown nudTCGDGY2;
		private Label label15;
		private Label label16;
		private NumericUpDown nudTCGDMX2;
		private NumericUpDown nudTCGDMY2;
		private Label label17;
		private NumericUpDown nudTCGDYX2;
		private NumericUpDown nudTCGDYY2;
		private Label label18;
		private NumericUpDown nudTCGDCX2;
		private NumericUpDown nudTCGDCY2;
		private ParameterHeading parameterHeading8;
		private ParameterComboBox paramColorMax;
		private ParameterLink linkColorMaxTCGD2;
		private ParameterLink linkColorMaxTCGD1;
		private ParameterLink linkColorMaxMCGD;
		private ParameterComboBox paramCustomWarp;
		private ExpandableContainer expandableContainerArc;
		private ParameterSliderTop paramArcRight;
		private ParameterSliderTop paramArcLeft;
		private ParameterSliderTop paramArcBottom;
		private ParameterSliderTop paramArcTop;
		private ParameterComboBox paramSmoothPicture;
		private ParameterLink linkGeometrySizePos;
		private ParameterCheckBox paramConstantBrightness;
		private ParameterComboBox paramStandbyPowerSetup;
		private ParameterComboBox paramStandbyPowerNetwork;
		private ParameterSliderTop paramKeystoneRotation;
		private ParameterSliderTop paramPinBarrelRotation;
		private ParameterSliderTop paramPinBarrelKeystoneV;
		private ParameterSliderTop paramPinBarrelKeystoneH;
		private ParameterCheckBox paramInstantStartup;
		private ParameterComboBox paramStandbyPeriod;
		private RangedComboBox cboWarpMode;
		private ParameterButton buttonEBAllIncrement;
		private ParameterButton buttonEBAllDecrement;
		private ParameterTextBox paramConstantBrightnessState;
		private ParameterSliderTop paramConstantBrightnessTarget;
		private ParameterComboBox paramMubcEnable;
		private ParameterSliderTop paramMubcGroup;
		private ParameterSliderTop paramMubcRefreshTime;
		private ParameterTextBox param3DSyncRefStatus;
		private ParameterCheckBox paramKeyBacklight;
		private ParameterComboBox paramSmearReduction;
		private ParameterComboBox paramOutputFramerate;
		private ParameterLink linkHotkey;
		private Panel taskPaneHotkey;
		private ParameterComboBox paramHotkey1;
		private ParameterComboBox paramHotkey2;
		private ParameterComboBox paramHotkey3;
		private ParameterGroup groupHotkey;
		private ParameterHeading headingHotkey;
		private ParameterComboBox paramPicMuteConfig;
		private ParameterComboBox paramPicMuteFadeIn;
		private ParameterComboBox paramPicMuteFadeOut;
		private ParameterLink linkPicMuteSettings;
		private Panel taskPanePicMuteSettings;
		private ParameterGroup groupPicMuteSettings;
		private ParameterHeading headingPicMuteSettings;
		private ParameterComboBox paramEdidModeHdmi1;
		private ParameterComboBox paramEdidModeHdmi2;
		private ParameterComboBox paramEdidModeHdmi3;
		private ParameterComboBox paramEdidModeHdmi4;
		private ParameterComboBox paramEdidModeHdbt;
		private ParameterComboBox paramEdidModeDp;
		private ParameterLink linkEdidMode;
		private Panel taskPaneEdidMode;
		private ParameterGroup groupEdidMode;
		private ParameterHeading headingEdidMode;
		private ParameterComboBox paramOSDRotation;
		private ParameterComboBox paramBrightnessCorrection;
		private ParameterComboBox paramLightOffTimer;
		private NumericUpDown nudLensThrow;
		private Label labelLensThrow;
		private NumericUpDown nudKeystoneLensThrow;
		private Label labelKeystoneLensThrow;
		private NumericUpDown nudPinBarrelLensThrow;
		private Label labelPinBarrelLensThrow;
		private ParameterCheckBox paramSchedulePower;
		private ParameterCheckBox paramEBStatus;
		private ExpandableContainer expandableContainerEBStart;
		private ParameterSliderTop paramEBStartR;
		private ParameterSliderTop paramEBStartL;
		private ParameterSliderTop paramEBStartB;
		private ParameterSliderTop paramEBStartT;

		#endregion

#if false
		/// <summary>
		/// Creates the designer controls, then fits the group container to its preferred width.
		/// InitializeComponent must run first because the resize measures the child panels it
		/// creates.
		/// </summary>
		public TasksControl()
			{	
			InitializeComponent();
			
			panelGroupContainer.ResizeToPreferredWidth();

			}
#endif


		#region PUBLIC METHODS

		/// <summary>
		/// Binds this panel to one projector and its settings, then builds the page for the
		/// selected view. Call it before any handler that uses _projector or _appSettings, since
		/// both stay null until then. appSettings is dereferenced at once, so it must not be null.
		/// </summary>
		public void Initialize(Projector projector, IAppSettings appSettings)
			{
			_projector = projector;
			_appSettings = appSettings;

			// If the settings hold no selected view, LoadSettingsForView does nothing, and
			// panelGroupContainer is left as the designer set it.
			LoadSettingsForView(appSettings.ProjectorViewSelected);

			}


		/// <summary>
		/// Repositions the panel items to the default position at the top of the panel.
		/// </summary>
		public void RepositionItemsToDefault()
		{
			// Moves the panel items back to their default position at the top of the container.
			this.panelGroupContainer.RepositionItemsToDefault();
		}

		#endregion

		#region PUBLIC PROPERTIES
#if false
		/// <summary>
		/// Gets and sets the active view.
		/// </summary>
		public ProjectorViewElement SelectedView
		{
			get
			{
				return _selectedView;
			}
			set
			{
				// Setting this only stores the view. It does not reload the page, which happens
				// only through Initialize.
				_selectedView = value;
			}
		}
#endif

#if false
		/// <summary>
		/// Gets and sets the selected command category.
		/// </summary>
		public CommandCategory SelectedCategory
		{
			get
			{
				return _selectedcategory;
			}
			set
			{
				_selectedcategory = value;
			}
		}
#endif

		/// <summary>
		/// Gets and sets the warp selection
		/// </summary>
		public WarpMode SelectedWarp
		{
			get
			{
				return _selectedWarp;
			}
			set
			{
				// Read by cboWarpMode_EnabledChanged to decide whether the warp combo is enabled.
				// Changing it does not by itself update the combo.
				_selectedWarp = value;
			}
		}

		#endregion 

		#region PRIVATE METHODS

		/// <summary>
		/// Load the settings for the view selected
		/// </summary>
		/// <param name="view"></param>
		private void LoadSettingsForView(ProjectorViewElement view)
		{
			if (view != null)
			{
				_selectedView = view;

				// ProjectorName //
				string projectorName;
				// A null or empty name falls back to the default name. A name made only of spaces
				// is used as it is.
				if (_appSettings.ProjectorName == null || _appSettings.ProjectorName == string.Empty)
				{
					projectorName = Strings.AppDefaultProjectorName;
				}
				else
				{
					projectorName = _appSettings.ProjectorName;
				}

				// Appends rather than assigns, so whatever the designer put in Text stays as the
				// prefix.
				this.Text += string.Concat(": ", projectorName);

				#region SETUP taskPaneHome

				group3D.Text = Strings.ParamGroup3D;

				#endregion

				#region Lens Control

				// Keeps each heading 2 pixels narrower than its panel's usable area. For example,
				// a display rectangle 200 wide gives a heading 198 wide.
				headingLensZoom.Width = (panelLensZoom.DisplayRectangle.Width - 2);
				headingLensFocus.Width = (panelLensFocus.DisplayRectangle.Width - 2);

				#endregion

				#region Info items on each panel

				// Laser / Lamp Hours //
				if (_appSettings.InformationItemLaserLampHours == true)
				{
					// Load Information for Laser
					if (_appSettings.IsLampMode)
					{
						this.paramLaserHours.Caption = Strings.ParamLampHours;
					}
					else
					{
						this.paramLaserHours.Caption = Strings.ParamLaserHours;
					}
				}
				else
				{
					this.paramLaserHours.Visible = false;
				}

				// Laser / Lamp State //
				if (_appSettings.InformationItemLaserLampState == true)
				{
					if (_appSettings.IsLampMode)
					{
						this.paramLaserStatus.Caption = Strings.ParamLampStatus;
					}
					else
					{
						this.paramLaserStatus.Caption = Strings.ParamLaserStatus;
					}
				}
				else
				{
					this.paramLaserStatus.Visible = false;
				}
				#endregion

				#region SETUP taskPaneWarp (Basic)
				((System.ComponentModel.ISupportInitialize)(this.cboWarpMode)).BeginInit();

				// Eight placeholder entries go in before the nine named warp modes. The named
				// entries are bound by their WarpMode value, and Sort puts the list in order
				// afterwards. Keep the placeholder count in step with the entries that follow if
				// modes are added or removed.
				for (int i = 0; i < 8; i++)
				{
					this.cboWarpMode.RuntimeBind(-1);
				}

				this.cboWarpMode.RuntimeBind((int)WarpMode.Off, Strings.DisplayWarpOff);
				this.cboWarpMode.RuntimeBind((int)WarpMode.Preset1, Strings.DisplayCustomWarp1);
				this.cboWarpMode.RuntimeBind((int)WarpMode.Preset2, Strings.DisplayCustomWarp2);
				this.cboWarpMode.RuntimeBind((int)WarpMode.Preset3, Strings.DisplayCustomWarp3);
				this.cboWarpMode.RuntimeBind((int)WarpMode.Preset4, Strings.DisplayCustomWarp4);
				this.cboWarpMode.RuntimeBind((int)WarpMode.ArcCiR, Strings.DisplayCurveArcCir);
				this.cboWarpMode.RuntimeBind((int)WarpMode.ConvexCiR, Strings.DisplayCurveConvexCir);
				this.cboWarpMode.RuntimeBind((int)WarpMode.TwoPointCiR, Strings.DisplayCurveTwoPointCir);
				this.cboWarpMode.RuntimeBind((int)WarpMode.Cornerstone, Strings.DisplayCurveCornerStone);

				// Sort runs after every entry is bound, so the entries can be bound in any order.
				// It must stay before EndInit.
				this.cboWarpMode.Sort();
				((System.ComponentModel.ISupportInitialize)(this.cboWarpMode)).EndInit();

				this.paramCustomWarp.BeginInit();

				// Same pattern as the warp mode list: four placeholders and then four custom warp
				// entries. Those entries carry the fixed values 81 to 84 rather than WarpMode
				// values.
				for (int i = 0; i < 4; i++)
				{
					this.paramCustomWarp.RuntimeBind(-1);
				}

				this.paramCustomWarp.RuntimeBind(81, Strings.DisplayCustomWarp1);
				this.paramCustomWarp.RuntimeBind(82, Strings.DisplayCustomWarp2);
				this.paramCustomWarp.RuntimeBind(83, Strings.DisplayCustomWarp3);
				this.paramCustomWarp.RuntimeBind(84, Strings.DisplayCustomWarp4);

				this.paramCustomWarp.Sort();
				this.paramCustomWarp.EndInit();

				// Warp tooltips and captions can be the same in some instances
				ToolTip toolTip = new ToolTip();
				toolTip.AutomaticDelay = 200;
				toolTip.UseFading = true;

				// The width is set before the tooltip is attached and uses the same 2-pixel margin
				// as the lens headings.
				headingWarpMode.Width = (panelWarpSettings.DisplayRectangle.Width - 2);

				toolTip.SetToolTip(headingWarpMode, headingWarpMode.Text);

				#endregion

				#region SETUP Video Filters Page

				((System.ComponentModel.ISupportInitialize)(this.paramNoiseReductionLevel)).BeginInit();

				// Seven placeholders precede six real levels, value 0 for off and 1 to 5. Levels 1
				// to 5 share one display string, so their bound values are the only thing that
				// sets them apart.
				for (int i = 0; i < 7; i++)
				{
					this.paramNoiseReductionLevel.RuntimeBind(-1); // This forces the other items to be added in the correct order.
				}

				this.paramNoiseReductionLevel.RuntimeBind(0, Strings.DisplayOff);
				this.paramNoiseReductionLevel.RuntimeBind(1, Strings.DisplayNoiseReductionLevel);
				this.paramNoiseReductionLevel.RuntimeBind(2, Strings.DisplayNoiseReductionLevel);
				this.paramNoiseReductionLevel.RuntimeBind(3, Strings.DisplayNoiseReductionLevel);
				this.paramNoiseReductionLevel.RuntimeBind(4, Strings.DisplayNoiseReductionLevel);
				this.paramNoiseReductionLevel.RuntimeBind(5, Strings.DisplayNoiseReductionLevel);

				// Sorted before EndInit, as with the other lists.
				this.paramNoiseReductionLevel.Sort();
				((System.ComponentModel.ISupportInitialize)(this.paramNoiseReductionLevel)).EndInit();

				#endregion

				// Show the panels
				this.panelGroupContainer.Visible = true;
			}
		}


		/// <summary>
		/// Used to inform the user when  command is already executing using a vanishing tooltip.
		/// </summary>
		/// <param name="controlSource"></param>
		private void ShowBusyTooltip(Control controlSource)
		{
			if (_busyToolTip == null)
			{
				_busyToolTip = new ToolTip();
				_busyToolTip.AutomaticDelay = WRITE_BUSY_DELAY;
				_busyToolTip.UseFading = true;
			}
			ToolTip toolTip = _busyToolTip;

			// The position is the control's top-left corner in the form's client coordinates,
			// shifted 60 pixels down. For example, a control at (10, 20) puts the tip at (10, 80). The
			// control must already be on a form, because FindForm supplies the window.
			Form form = controlSource.FindForm();
			Point location = form.PointToClient(controlSource.PointToScreen(Point.Empty));
			toolTip.Show(
					"Cannot change because command is Busy",
					form,
					location.X,
					location.Y + 60);
		}


		private void SetupTaskPanes()
		{
		}


		#endregion

		#region EVENT HANDLING

		#region EVENT HANDLING

		private void headingBrightness_Click(object sender, EventArgs e)
		{
			// Clicking the brightness heading writes the value 630 to the contrast slider and
			// pushes it with UpdateValue. The value is set first because UpdateValue sends what
			// ParameterValue holds.
			ParameterSliderTop ps = paramContrast as ParameterSliderTop;
			ps.Value = 630;
			ps.UpdateValue();
		}

		protected override void OnMouseEnter(EventArgs e)
		{
			base.OnMouseEnter(e);
		}


		/// <summary>
		/// Detaches the Leave handler before hiding the panes, so hiding a pane that holds focus
		/// cannot run SetupTaskPanes during teardown. Only the ten main task panes are hidden here.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				panelGroupContainer.Leave -= panelGroupContainer_Leave;

				taskPaneHome.Visible = false;
				taskPaneInput.Visible = false;
				taskPane3D.Visible = false;
				taskPaneEB.Visible = false;
				taskPaneGeometry.Visible = false;
				taskPaneColor.Visible = false;
				taskPaneImage.Visible = false;
				taskPaneLens.Visible = false;
				taskPaneInformation.Visible = false;
				taskPaneSetup.Visible = false;

				if (_busyToolTip != null)
					_busyToolTip.Dispose();

				// components is null when the designer added no components, so it is checked
				// before Dispose.
				if (components != null)
					components.Dispose();
			}
			// base.Dispose always runs, whatever the value of disposing.
			base.Dispose(disposing);
		}


		protected override void OnEnter(EventArgs e)
		{
			base.OnEnter(e);
		}


		/// <summary>
		/// Rebuilds the task panes whenever focus leaves the group container. Dispose detaches this
		/// handler.
		/// </summary>
		private void panelGroupContainer_Leave(object sender, EventArgs e)
		{
			SetupTaskPanes();
		}


		private void buttonResetDefaults_Message(object sender, ParameterMessageEventArgs args) { }


		private void buttonResetDefaults_MessageComplete(object sender, EventArgs args)
		{
			// Enables the reset button again once its message has finished.
			buttonResetDefaults.Enabled = true;
		}

		#endregion

		#region Edge Blending tab

		private void buttonEBAllIncrement_Message(object sender, ParameterMessageEventArgs args)
		{
		}

		private void buttonEBAllIncrement_MessageComplete(object sender, EventArgs args)
		{
		}

		private void buttonEBAllDecrement_Message(object sender, ParameterMessageEventArgs args)
		{
		}

		private void buttonEBAllDecrement_MessageComplete(object sender, EventArgs args)
		{
		}

		#endregion

		#region Warp management

#if false
		/// <summary>
		/// Passes the chosen value to the projector and does not update the UI itself. The
		/// projector controller then sets the selected value, which avoids a feedback loop between
		/// this handler and the list. _projector must be set by Initialize before the list can
		/// change.
		/// </summary>
		private void cboWarpMode_SelectedIndexChanged(object sender, EventArgs e)
		{
			RangedComboBox cboMode = sender as RangedComboBox;

			WarpMode wm = _projector.UpdateWarpMode(cboMode.SelectedValue);

			// There is no reason to take action according to projector contrller
			// Let the projetor controller update the UI controls the selected value
		}
#endif

		private void buttonResetWarp_Message(object sender, ParameterMessageEventArgs args)
		{
		}

		private void buttonResetWarp_MessageComplete(object sender, EventArgs args)
		{
		}

		#endregion

		#region expandableContainerEBWidth

		private void expandableContainerEBWidth_Opened(object sender, EventArgs e)
		{
		}

		private void expandableContainerEBWidth_Collapsed(object sender, EventArgs e)
		{
		}

		#endregion
		

		#endregion

		#region ERROR INFORMATION Page

		private void linkErrorInformation_GoToLink(object sender, EventArgs e)
		{

		}

		#endregion		

		private void projectorSetupActivePreset(object sender, IDictionary<string, object> values)
		{
		}

#if false
		private void paramColorMax_ValueChanged(object sender, EventArgs args)
		{

		}
#endif

		#region COLOR - Color Max

		#region MCGD

		private void linkColorMaxMCGD_GoToLink(object sender, EventArgs e)
		{

		}
		#endregion

		private void paramTCGD_ParameterChanged(object sender, IDictionary<string, object> values)
		{
	
		}

		#endregion

		#region Lift and Gain
		private void buttonLiftsGainsReset_Message(object sender, ParameterMessageEventArgs args)
		{
		}

		private void buttonLiftsGainsReset_MessageComplete(object sender, EventArgs args)
		{
		}
		#endregion

		private void expandableContainerColorYellow_Opened(object sender, EventArgs e)
		{

		}

		private void expandableContainerColorYellow_Collapsed(object sender, EventArgs e)
		{
		}

		private void paramColorYellowHue_ValueChanged(object sender, IDictionary<string, object> values)
		{

		}

		private void paramColorYellowSaturation_ValueChanged(object sender, IDictionary<string, object> values)
		{

		}

		private void paramColorYellowGain_ValueChanged(object sender, IDictionary<string, object> values)
		{

		}

		private void paramColorMagentaHue_ValueChanged(object sender, IDictionary<string, object> values)
		{

		}

		private void paramColorMagentaSaturation_ValueChanged(object sender, IDictionary<string, object> values)
		{

		}

		private void paramColorMagentaGain_ValueChanged(object sender, IDictionary<string, object> values)
		{

		}

		private void paramColorCyanHue_ValueChanged(object sender, IDictionary<string, object> values)
		{

		}

		private void paramColorCyanSaturation_ValueChanged(object sender, IDictionary<string, object> values)
		{

		}

		private void paramColorCyanGain_ValueChanged(object sender, IDictionary<string, object> values)
		{

		}

		private void paramColorBlueHue_ValueChanged(object sender, IDictionary<string, object> values)
		{

		}

		private void paramColorBlueSaturation_ValueChanged(object sender, IDictionary<string, object> values)
		{

		}

		private void paramColorBlueGain_ValueChanged(object sender, IDictionary<string, object> values)
		{

		}

		private void paramColorRedHue_ValueChanged(object sender, IDictionary<string, object> values)
		{

		}

		private void paramColorRedSaturation_ValueChanged(object sender, IDictionary<string, object> values)
		{

		}

		private void paramColorRedGain_ValueChanged(object sender, IDictionary<string, object> values)
		{

		}

		private void paramColorGreenHue_ValueChanged(object sender, IDictionary<string, object> values)
		{

		}

		private void paramColorGreenSaturation_ValueChanged(object sender, IDictionary<string, object> values)
		{

		}

		private void paramColorGreenGain_ValueChanged(object sender, IDictionary<string, object> values)
		{

		}

		private void buttonResetManualColorMatch_Message(object sender, ParameterMessageEventArgs args)
		{
		}

		private void buttonResetManualColorMatch_MessageComplete(object sender, EventArgs args)
		{
		}

		private void projectorColorChangeColorMatching(object sender, IDictionary<string, object> values)
		{
		}

		private void paramPicMuteFadeOut_ValueChanged(object sender, IDictionary<string, object> values)
		{
		}

		private void paramPicMuteFadeIn_ValueChanged(object sender, IDictionary<string, object> values)
		{
		}

		private void paramSizePosition_ValueChanged(object sender, IDictionary<string, object> values)
		{
		}


		private void PrepareScheduleParameters()
		{
		}

		#region Pin / Barrel

		private void expandableContainerPincushion_Opened(object sender, EventArgs e)
		{

		}

		private void expandableContainerPincushion_Collapsed(object sender, EventArgs e)
		{

		}
		#endregion

		#region Rotation

		private void expandableContainerRotation_Opened(object sender, EventArgs e)
		{

		}

		private void expandableContainerRotation_Collapsed(object sender, EventArgs e)
		{

		}
		#endregion

		#region Digital Zoom

		private void paramDigitalZoom_ValueChanged(object sender, IDictionary<string, object> values)
		{

		}

		private void paramDigitalPan_ValueChanged(object sender, IDictionary<string, object> values)
		{

		}

		private void paramDigitalScan_ValueChanged(object sender, IDictionary<string, object> values)
		{

		}

		private void buttonResetDigitalZoom_Message(object sender, ParameterMessageEventArgs args)
		{
		}

		private void buttonResetDigitalZoom_MessageComplete(object sender, EventArgs args)
		{
		}

		#endregion

		#region Picture Panel

		private void paramHorzPinBarrel_ValueChanged(object sender, IDictionary<string, object> values)
		{

		}

		private void paramVertPinBarrel_ValueChanged(object sender, IDictionary<string, object> values)
		{

		}

		private void paramRotation_ValueChanged(object sender, IDictionary<string, object> values)
		{

		}
		#endregion

		private void paramOutputSync_ValueChanged(object sender, IDictionary<string, object> values)
		{
		}

		#region PIP
		private void paramPIPMode_ValueChanged(object sender, IDictionary<string, object> values)
		{

		}

		private void paramPIPInput_ValueChanged(object sender, IDictionary<string, object> values)
		{

		}

		private void paramPIPPosition_ValueChanged(object sender, IDictionary<string, object> values)
		{

		}
		#endregion

        #region Normal Keystone Page

        private void paramKeystoneRotation_ValueChanged(object sender, IDictionary<string, object> values)
        {

        }
        #endregion

        #region Four Corner Keystone Page

        private void param4CornerULX_ValueChanged(object sender, IDictionary<string, object> values)
        {

        }

		private void param4CornerULY_ValueChanged(object sender, IDictionary<string, object> values)
		{

		}

		private void param4CornerURX_ValueChanged(object sender, IDictionary<string, object> values)
		{

		}

		private void param4CornerURY_ValueChanged(object sender, IDictionary<string, object> values)
		{

		}

		private void param4CornerLLX_ValueChanged(object sender, IDictionary<string, object> values)
		{

		}

		private void param4CornerLLY_ValueChanged(object sender, IDictionary<string, object> values)
		{

		}

		private void param4CornerLRX_ValueChanged(object sender, IDictionary<string, object> values)
		{

		}

		private void param4CornerLRY_ValueChanged(object sender, IDictionary<string, object> values)
		{

		}
        #endregion

        #region Pin/Barrel Keystone Page

        private void paramPinBarrelKeystoneH_ValueChanged(object sender, IDictionary<string, object> values)
        {

        }

		private void paramPinBarrelKeystoneV_ValueChanged(object sender, IDictionary<string, object> values)
		{

		}

		private void paramPinBarrelRotation_ValueChanted(object sender, IDictionary<string, object> values)
		{

		}
		#endregion

		#region Arc Keystone

		private void paramArcTop_ValueChanged(object sender, IDictionary<string, object> values)
		{

		}

		private void paramArcBottom_ValueChanged(object sender, IDictionary<string, object> values)
		{

		}

		private void paramArcLeft_ValueChanged(object sender, IDictionary<string, object> values)
		{

		}

		private void paramArcRight_ValueChanged(object sender, IDictionary<string, object> values)
		{

		}

		private void expandableContainerArc_Opened(object sender, EventArgs e)
		{

		}

		private void expandableContainerArc_Collapsed(object sender, EventArgs e)
		{

		}
		#endregion

		/// <summary>
		/// Enables the warp combo only for the two-point, convex and arc CiR modes, and disables it
		/// for all others, including Off and the presets. Setting Enabled inside EnabledChanged
		/// raises the event again only when the value changes, so it settles after one pass. The
		/// sender must be a TerminologyComboBox, or the cast yields null.
		/// </summary>
		private void cboWarpMode_EnabledChanged(object sender, EventArgs e)
		{
			TerminologyComboBox termCombo = sender as TerminologyComboBox;

			termCombo.Enabled = ((_selectedWarp == WarpMode.TwoPointCiR) || (_selectedWarp == WarpMode.ConvexCiR) || (_selectedWarp == WarpMode.ArcCiR));

		}

		private void panel2_Enter(object sender, EventArgs e)
		{

		}

		private void tableLayoutPanel2_Paint(object sender, PaintEventArgs e)
		{

		}

		private void tableLayoutPanel1_Paint(object sender, PaintEventArgs e)
		{

		}

		/// <summary>
		/// Sets the button caption to the opposite of the reported state. If the formatted value
		/// contains the On text the caption becomes Off, and otherwise it becomes On. This is a
		/// substring match, so any value that contains the On text counts as on. values must hold a
		/// FormattedValue entry, and the sender must be a Button.
		/// </summary>
		private void projectorReceivedIRModeMode(object sender, IDictionary<string, object> values)
		{
			var formattedValue = values[Command.FormattedValue];
			Button b = sender as Button;

			if (formattedValue.ToString().Contains(Strings.DisplayOn))
			{
				b.Text = Strings.DisplayOff;
			}
			else
			{
				b.Text = Strings.DisplayOn;
			}
		}

		/// <summary>
		/// Chooses the network link caption from EthernetType, which is read from the settings.
		/// Types 1 to 4 also tag the link with CommandType.Send. Type 0 leaves the Tag as the
		/// designer set it. Any value outside 0 to 4 leaves both the caption and the Tag unchanged.
		/// </summary>
		private void linkSetupNetwork_Load(object sender, EventArgs e)
		{
			ParameterLink link = sender as ParameterLink;

			switch (_appSettings.EthernetType)
			{
				case 0:
					link.Caption = Strings.LinkNetworkLAN;
					break;

				case 1:
					link.Caption = Strings.LinkNetworkCOM;
					linkSetupNetwork.Tag = CommandType.Send; // This is inactive for other models
					break;

				case 2:
					link.Caption = Strings.LinkNetworkRS232C;
					linkSetupNetwork.Tag = CommandType.Send;
					break;

				case 3:
					link.Caption = Strings.LinkNetworkMixed;
					linkSetupNetwork.Tag = CommandType.Send;
					break;

				case 4:
					link.Caption =Strings.LinkNetworkRS422;
					linkSetupNetwork.Tag = CommandType.Send;
					break;
			}
		}

		private void paramTCGD_ParameterClicked(object sender, ParameterCommandEventArgs args)
		{
		}

		/// <summary>
		/// Enables smear reduction whenever the input parameter value is anything other than 3.
		/// Nothing here disables it, so it stays as it was when the input is 3. values must contain
		/// a FormattedValue entry, or the lookup throws.
		/// </summary>
		private void projectorReceivedSmearReduction(object sender, IDictionary<string, object> values)
		{
			var formattedValue = values[Command.FormattedValue];

			if (paramInput.Value != 3)
			{
				paramSmearReduction.Enabled = true;
			}
		}

		private void tcgd_TextChanged(object sender, EventArgs e)
		{
		}

		private void paramSchedule1OnDay_MessageComplete(object sender, EventArgs args)
		{
		}

		private void paramSchedule1OffDay_MessageComplete(object sender, EventArgs args)
		{
		}

		private void paramSchedule2OnDay_MessageComplete(object sender, EventArgs args)
		{
		}

		private void paramSchedule2OffDay_MessageComplete(object sender, EventArgs args)
		{
		}

		private void paramSchedule1OnTime_MessageComplete(object sender, EventArgs args)
		{
		}

		private void paramSchedule1OffTime_MessageComplete(object sender, EventArgs args)
		{
		}

		private void paramSchedule2OnTime_MessageComplete(object sender, EventArgs args)
		{
		}

		private void paramSchedule2OffTime_MessageComplete(object sender, EventArgs args)
		{
		}

		private void paramLaserMode_ValueChanged(object sender, IDictionary<string, object> values)
		{
		}

		private void linkSizeAndPosition_Load(object sender, EventArgs e)
		{
		}

		private void panelLensFocus_Paint(object sender, PaintEventArgs e)
		{

		}

		private void panelLensZoom_Paint(object sender, PaintEventArgs e)
		{

		}

	}
}
