/*
 * Declares one part of a Windows Forms UserControl that also implements ITasksControl. It holds
 * selection state (a view element, a command category, a projector, app settings, a previous task
 * pane and a Boolean flag) and a constant of 199. It also declares the designer fields for many
 * task panes, most built from a Panel, a ParameterGroup, headings and parameter controls. The
 * constructor first calls InitializeComponent. Only when DesignMode is false does it then call
 * BindParameterControls on the control itself, followed by InitializeControl.
 */
using DRATEREX.Tools;
using DRATEREX.Controls;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DRATEREX.Projector.Model.MVision18000WU
{
	public partial class TasksControl : UserControl, ITasksControl
	{

		#region Private Variables And Constants

		/// <summary>
		/// None of the selection-state fields has an initializer, so each starts at its type's
		/// default value (null for reference types) until code in this class assigns it.
		/// </summary>
		private ProjectorViewElement _selectedView;
		private CommandCategory _selectedcategory;
		private Projector _selectedProjector;
		private IAppSettings _appSettings;
		/// <summary>
		/// Typed as Panel, the same type as every taskPane* field below, so it can refer to any of
		/// those panes.
		/// </summary>
		private Panel _previousTaskPane;
		/// <summary>
		/// Starts as false, since the field has no initializer.
		/// </summary>
		private Boolean _internalChanging;
		/// <summary>
		/// Being a private const, the value 199 is fixed at compile time and copied into each use
		/// inside this class. Changing it only takes effect once the class is rebuilt.
		/// </summary>
		private const int EB_WIDTH_OFF = 199;

		#endregion Private Variables And Constants

		#region Designer Controls

		/// <summary>
		/// An IContainer tracks the components added to it, and disposing the container disposes
		/// each of them.
		/// </summary>
		private IContainer components;
		/// <summary>
		/// A PanelGroupContainer declared alongside the task pane Panels that follow.
		/// </summary>
		private PanelGroupContainer panelGroupContainer;
		/// <summary>
		/// Task pane panels. Most of them have matching ParameterGroup, ParameterHeading and
		/// parameter fields declared nearby, named after the same task.
		/// </summary>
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
		/// <summary>
		/// Input pane controls: a ParameterGroup, the input combo box and its caption heading.
		/// </summary>
		private ParameterGroup groupInput;
		private ParameterComboBox paramInput;
		private ParameterHeading paramInputCaption;
		private ParameterGroup groupTasks;
		/// <summary>
		/// ParameterLink fields named after the task panes, one per pane such as lens, input,
		/// geometry, color and image.
		/// </summary>
		private ParameterLink linkLens;
		private ParameterLink linkInput;
		private ParameterLink linkGeometry;
		private ParameterLink linkColor;
		private ParameterLink linkImage;
		private ParameterGroup groupImage;
		private ParameterHeading headingBrightness;
		/// <summary>
		/// Image adjustments. Contrast, brightness, hue and saturation use ParameterSliderTop
		/// controls, while gamma uses a ParameterComboBox.
		/// </summary>
		private ParameterSliderTop paramContrast;
		private ParameterSliderTop paramBrightness;
		private ParameterComboBox paramGamma;
		private ParameterHeading headingHue;
		private ParameterSliderTop paramHue;
		private ParameterSliderTop paramSaturation;
		private ParameterGroup groupGeometry;
		private ParameterHeading headingGeometryGeneral;
		private ParameterComboBox paramAspectRatio;
		/// <summary>
		/// EDID mode selectors, with one ParameterComboBox each for HDMI, HDMI 2, DP and HDBT.
		/// </summary>
		private ParameterComboBox paramEdidModeHdmi;
		private ParameterComboBox paramEdidModeHdmi2;
		private ParameterComboBox paramEdidModeDp;
		private ParameterComboBox paramEdidModeHdbt;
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
		/// <summary>
		/// The 3D sync delay is a ParameterSliderTop, unlike the other 3D settings above, which are
		/// combo boxes.
		/// </summary>
		private ParameterSliderTop param3DSyncDelay;
		private ParameterGroup groupInformation;
		private ParameterHeading headingSignalFormat;
		/// <summary>
		/// Read-only style information fields, all declared as ParameterTextBox.
		/// </summary>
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
		private ParameterGroup groupEdid;
		private ParameterHeading headingEBSettings;
		private ParameterHeading headingEdidSettings;
		private ParameterCheckBox paramEBAlignPattern;
		private ParameterHeading headingSharpness;
		private ParameterHeading headingNoiseReduction;
		private ParameterSliderTop paramSharpness;
		private ParameterGroup groupLens;
		private ParameterHeading headingLensZoom;
		private ParameterHeading headingLensFocus;
		private Panel panelLensZoom;
		private Panel panelLensFocus;
		/// <summary>
		/// Lens zoom and focus use plain WinForms Buttons rather than Parameter* controls.
		/// </summary>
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
		/// <summary>
		/// Blanking uses four ParameterSliderTop fields, one per edge (right, left, bottom, top),
		/// plus the reset button declared further down.
		/// </summary>
		private ParameterSliderTop paramBlankingR;
		private ParameterSliderTop paramBlankingL;
		private ParameterSliderTop paramBlankingB;
		private ParameterSliderTop paramBlankingT;
		private ParameterHeading headingBlanking;
		private ParameterLink linkGeometryBlanking;
		private ParameterLink linkGeometrySizePos;
		private ParameterHeading parameterHeading1;
		private ParameterLink linkSizePosition;
		private Panel panelLensMove;
		private ParameterHeading headingLensMove;
		/// <summary>
		/// Lens movement uses five plain Buttons: center, down, up, right and left.
		/// </summary>
		private Button buttonLensCenter;
		private Button buttonLensDown;
		private Button buttonLensUp;
		private Button buttonLensRight;
		private Button buttonLensLeft;
		private ParameterButton buttonResetDefaults;
		private ParameterHeading headingFactoryDefaults;
		private ParameterHeading headingEdidMode;
		private ParameterButton buttonEBReset;
		private ParameterLink linkNetworkSetup;
		private Panel taskPaneNetworkSetup;
		private ParameterGroup groupNetworkSetup;
		/// <summary>
		/// LAN settings. IP, subnet, DNS, gateway and MAC are ParameterTextBox fields, DHCP is a
		/// ParameterCheckBox, and buttonApplyLan is a separate ParameterButton.
		/// </summary>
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
		private ParameterCheckBox paramAutoSourceInput;
		private ParameterComboBox paramBlankScreen;
		private ParameterComboBox paramOverscan;
		/// <summary>
		/// Geometry correction sections, each wrapped in an ExpandableContainer that holds the
		/// related sliders.
		/// </summary>
		private ExpandableContainer expandableContainerKeystone;
		private ExpandableContainer expandableContainerCornerstone;
		private ParameterSliderTop paramVKeystone;
		private ParameterSliderTop paramHKeystone;
		/// <summary>
		/// Corner correction uses eight ParameterSliderTop fields, an X and a Y for each of the
		/// four corners (UL, UR, LL, LR).
		/// </summary>
		private ParameterSliderTop param4CornerLRY;
		private ParameterSliderTop param4CornerLRX;
		private ParameterSliderTop param4CornerLLY;
		private ParameterSliderTop param4CornerLLX;
		private ParameterSliderTop param4CornerURY;
		private ParameterSliderTop param4CornerURX;
		private ParameterSliderTop param4CornerULY;
		private ParameterSliderTop param4CornerULX;
		private Panel panelWarpSettings;
		private Button buttonResetWarp;
		/// <summary>
		/// Edge blend width section: four sliders for the right, left, bottom and top edges.
		/// </summary>
		private ExpandableContainer expandableContainerEBWidth;
		private ParameterSliderTop paramEBWidthR;
		private ParameterSliderTop paramEBWidthL;
		private ParameterSliderTop paramEBWidthB;
		private ParameterSliderTop paramEBWidthT;
		/// <summary>
		/// Edge blend BLU section: four per-edge sliders, followed by a separate
		/// ExpandableContainer with three color sliders.
		/// </summary>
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
		/// <summary>
		/// Memory preset selection, with separate save and recall ParameterButtons.
		/// </summary>
		private ParameterComboBox paramMemoryPreset;
		private ParameterHeading headingMemoryPresets;
		private ParameterLink linkMemoryPresets;
		private ParameterButton buttonSavePreset;
		private ParameterButton buttonRecallPreset;
		private ParameterTextBox paramLaserHours;
		private ParameterHeading headingLamp1;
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
		/// <summary>
		/// A NumericUpDown's Value is a decimal. Setting it outside the Minimum..Maximum range
		/// throws ArgumentOutOfRangeException, so any value written here must be in range first.
		/// </summary>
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
		private ParameterComboBox paramSyncRef3D;
		private ParameterCheckBox paramDynamicBlack;
		private ParameterComboBox paramPictureMode;
		private ParameterCheckBox param3DDLPLink;
		private ParameterComboBox paramScreenSetting;
		private ParameterLink linkSetupInfrared;
		private Panel taskPaneIR;
		private ParameterGroup groupIR;
		private ParameterHeading parameterHeading6;
		private ParameterButton buttonInfraredReset;
		/// <summary>
		/// The infrared code is a ParameterSliderTop, paired with an enable check box and a reset
		/// button.
		/// </summary>
		private ParameterSliderTop paramInfraredCode;
		private ParameterCheckBox paramInfraredEnable;
		private ParameterHeading parameterHeading7;
		private ParameterComboBox paramOSDLanguage;
		private Panel taskPanePIP;
		private ParameterGroup parameterGroupPIP;
		private ParameterLink linkPIPMode;
		/// <summary>
		/// PIP settings: position and input combo boxes, a mode check box and a swap button.
		/// </summary>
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
		/// <summary>
		/// Thermal and system information values, each shown in a ParameterTextBox.
		/// </summary>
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
		private ParameterTextBox paramPortraitDegree;
		private ParameterTextBox paramTiltDegree;
		private ParameterTextBox paramTilt;
		private ParameterHeading headerTilt;
		private ParameterTextBox paramLaserPowerInfo;
		private ParameterTextBox paramAltitudeInfo;
		private ParameterTextBox paramPowerInTemp;
		private ParameterTextBox paramWaterPumpSpeed;
		private ParameterTextBox paramWaterPumpSpeed2;
		/// <summary>
		/// Fan speeds are split over six text boxes, each covering a range of four fan numbers (1_4
		/// through 21_24).
		/// </summary>
		private ParameterTextBox paramFanSpeed1_4;
		private ParameterTextBox paramFanSpeed5_8;
		private ParameterTextBox paramFanSpeed9_12;
		private ParameterTextBox paramFanSpeed13_16;
		private ParameterTextBox paramFanSpeed17_20;
		private ParameterTextBox paramFanSpeed21_24;
		private ParameterTextBox paramLaserBank2Temp;
		private ParameterTextBox paramLaserBank1Temp;
		private ParameterTextBox paramDmdTemp;
		private ParameterTextBox paramRadiatorInTemp;
		private ParameterTextBox paramDmdTempHot;
		private ParameterTextBox paramPWNbr1Temp;
		private ParameterTextBox paramPWNbr2Temp;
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
		/// <summary>
		/// Manual color matching. White balance has three sliders, and each of the six color
		/// containers (yellow, magenta, cyan, blue, green, red) holds a gain, saturation and hue
		/// slider, giving eighteen sliders in total.
		/// </summary>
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
		/// <summary>
		/// Clock date and time use picker controls. The time zone is a ParameterSlider, not the
		/// ParameterSliderTop used elsewhere.
		/// </summary>
		private ParameterDatePicker paramClockDate;
		private ParameterTimePicker paramClockTime;
		private ParameterSlider paramClockTimeZone;
		private ParameterHeading headingPowerSchedule2;
		private ParameterHeading headingPowerSchedule1;
		private ParameterHeading headingPowerSchedule;
		/// <summary>
		/// Two power schedules, each with an on and off ParameterTimePicker and an on and off
		/// ParameterDayPicker, giving four of each.
		/// </summary>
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
		/// <summary>
		/// Lifts and gains: three gain sliders and three lift sliders, one per red, green and blue
		/// channel, plus a reset button.
		/// </summary>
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
		/// <summary>
		/// First TCGD table: fourteen NumericUpDown fields, an X and a Y for each of seven letter
		/// prefixes (W, R, G, B, M, Y, C), with send and reset Buttons.
		/// </summary>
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
		/// <summary>
		/// MCGD table: eight NumericUpDown fields, an X and a Y for each of the W, R, G and B
		/// prefixes, with send and reset Buttons.
		/// </summary>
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
		/// <summary>
		/// Second TCGD table, with the same fourteen-field layout as the first one but suffixed 2.
		/// </summary>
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
		private ParameterComboBox paramLanMode;
		private ExpandableContainer expandableContainerArc;
		/// <summary>
		/// Arc correction: four sliders, one per edge, inside their own ExpandableContainer.
		/// </summary>
		private ParameterSliderTop paramArcRight;
		private ParameterSliderTop paramArcLeft;
		private ParameterSliderTop paramArcBottom;
		private ParameterSliderTop paramArcTop;
		private ParameterCheckBox paramConstantBrightness;
		private ParameterComboBox paramImageLatency;
		private ParameterComboBox paramPicMuteConfig;
		private ParameterComboBox paramStandbyModeSetup;
		private Panel taskPaneEdid;
		private ParameterLink linkEdid;
		private ExpandableContainer expandableContainerEBStart;
		/// <summary>
		/// Edge blend start: four per-edge sliders inside an ExpandableContainer.
		/// </summary>
		private ParameterSliderTop paramEBStartR;
		private ParameterSliderTop paramEBStartL;
		private ParameterSliderTop paramEBStartB;
		private ParameterSliderTop paramEBStartT;
		private ExpandableContainer expandableContainerEBGamma;
		/// <summary>
		/// Edge blend gamma section: three sliders, one of which is named as applying to all edges.
		/// </summary>
		private ParameterSliderTop paramEBBLUGammaAdjust;
		private ParameterSliderTop paramEBGammaAdjust;
		private ParameterSliderTop paramEBBLUAll;
		private ParameterComboBox paramShutterActive;
		private ParameterLink linkShutter;
		private Panel taskPaneShutter;
		private ParameterHeading headingShutter;
		private ParameterGroup groupShutter;
		private ParameterComboBox paramLightOffTimer;
		private ParameterComboBox paramNoSignalLightOff;
		private ParameterComboBox paramLensType;
		private ParameterHeading parameterHeading5;
		private ParameterSliderTop paramSliderWarpV;
		private ParameterSliderTop paramSliderWarpH;
		private ParameterComboBox paramWarpFilter;
		private ParameterHeading parameterHeading13;
		private ParameterComboBox paramStartupLogo;
		private ParameterComboBox paramOSDRotation;
		private ParameterComboBox paramCustomWarp;
		private ParameterSliderTop paramNoiseReduction;
		private ParameterComboBox cboWarpMode;
		private Panel taskPaneMaskSetup;
		private ParameterGroup groupMaskSetup;
		/// <summary>
		/// The mask layout control is a ParameterButtonWithLabel, the only field of that type in
		/// this class.
		/// </summary>
		private ParameterButtonWithLabel paramMaskLayouts;
		private ParameterComboBox paramCustomMask;
		private ParameterHeading headingMaskSetup;
		private ParameterLink linkMaskSetup;
		private ParameterLink linkSysMaskSetup;
		private ParameterCheckBox paramEBStatus;
		private ParameterCheckBox paramSchedulePower;

		#endregion Designer Controls

		/// <summary>
		/// Instantiate this Control
		/// </summary>
		public TasksControl()
		{
			// Runs before anything else in the constructor, so the later calls operate on a
			// control whose components have already been created.
			InitializeComponent();
			// When DesignMode is true, both calls below are skipped and only the state set up by
			// InitializeComponent remains.
			if (this.DesignMode == false)
			{
				// Passes the control itself as the argument. It runs before InitializeControl, in
				// the order written here.
				BindParameterControls(this);
				InitializeControl();
			}
		}

	}
}
