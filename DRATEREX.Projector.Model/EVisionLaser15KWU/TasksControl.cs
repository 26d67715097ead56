/*
 * Declares the state fields, public TCGD range constants and child-control fields of a projector
 * task user control, together with its constructor, disposal and one asynchronous completion hook.
 * The constructor calls InitializeComponent first and then, only when DesignMode is false, calls
 * BindParameterControls and InitializeControl in that order, so both later steps run after the
 * child controls exist. A finished category read arrives at Projector_ReadCategoryAsyncCallback,
 * which does no work of its own and forwards the IAsyncResult through ThreadSafeCallback to
 * OnProjectorReadCategoryCompleted. Dispose releases the components container before the base
 * UserControl cleanup runs.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.IO.Ports;
using DRATEREX.Tools;
using DRATEREX.Controls;
using DRATEREX.Projector.Model;
using DRATEREX.Projector.Model.EVisionLaser15KWU;

namespace DRATEREX.Projector.Model.EVisionLaser15KWU
{
    /// <summary>
    /// User control with tasks for <see cref="Projector"></see>.
    /// </summary>
    [ToolboxItem(false)]
    public partial class TasksControl : UserControl, ITasksControl
    {

        #region Members

        /// <summary>
        /// None of these state fields has an initializer, so the references start as null and the
        /// bool as false until other members of the class assign them; any code reading them
        /// earlier has to cope with those defaults.
        /// </summary>
        private ProjectorViewElement _selectedView;
        /// <summary>
        /// The name is spelled _selectedcategory with a lower-case c, unlike its camel-cased
        /// neighbours, and every reference has to use that exact spelling.
        /// </summary>
        private CommandCategory _selectedcategory;
        private Projector _projector;
        /// <summary>
        /// Typed by the IAppSettings interface rather than a concrete class, so any implementation
        /// of that interface can be stored here.
        /// </summary>
        private IAppSettings _appSettings;
        /// <summary>
        /// Shares the Panel type with every taskPane* field below, so any one of those panes can be
        /// stored here; it is null until the first assignment.
        /// </summary>
        private Panel _previousTaskPane;
        /// <summary>
        /// A plain bool with no volatile modifier or lock around it; it starts false because bool
        /// fields default to false.
        /// </summary>
        private bool _internalChanging;

        #endregion

        #region Constants

        /// <summary>
        /// Being private, only members of this class can read it; unlike the TCGD limits below it
        /// is written in decimal and has no matching minimum constant.
        /// </summary>
        private const int EB_WIDTH_OFF = 199;
        /// <summary>
        /// Each TCGD minimum/maximum pair spans exactly 200 units: 0x7D is 125 and 0x145 is 325,
        /// and 325 - 125 = 200. These constants are public, so code outside the class can read the
        /// same numbers.
        /// </summary>
        public const int TCGDCX_MINIMUM = 0x7D;
        public const int TCGDCX_MAXIMUM = 0x145;
        /// <summary>
        /// 0xE1 is 225 and 0x1A9 is 425, so this pair sits exactly 100 above the CX pair at both
        /// ends (125 + 100 = 225, 325 + 100 = 425).
        /// </summary>
        public const int TCGDCY_MINIMUM = 0xE1;
        public const int TCGDCY_MAXIMUM = 0x1A9;
        /// <summary>
        /// 0x12C is 300 and 0x1F4 is 500, again 200 wide; the YY pair that follows is offset from
        /// it by +100, in the same way as the C pair.
        /// </summary>
        public const int TCGDYX_MINIMUM = 0x12C;
        public const int TCGDYX_MAXIMUM = 0x1F4;
        /// <summary>
        /// 0x190 is 400 and 0x258 is 600; the same literal 0x190 is also TCGDMX_MAXIMUM, so the YY
        /// minimum and the MX maximum are the same number, 400.
        /// </summary>
        public const int TCGDYY_MINIMUM = 0x190;
        public const int TCGDYY_MAXIMUM = 0x258;
        /// <summary>
        /// 0xC8 is 200 and 0x190 is 400, a 200-wide range like the other pairs.
        /// </summary>
        public const int TCGDMX_MINIMUM = 0xC8;
        public const int TCGDMX_MAXIMUM = 0x190;
        /// <summary>
        /// 0x32 is 50 and 0xFA is 250, so for M the Y range lies 150 below its X range, the
        /// opposite of the +100 offset used for C and Y. Only the letters C, Y and M have limits;
        /// they match by name the nudTCGDCX/CY, YX/YY and MX/MY fields of both TCGD sets, and no
        /// constants exist for W, R, G or B.
        /// </summary>
        public const int TCGDMY_MINIMUM = 0x32;
        public const int TCGDMY_MAXIMUM = 0xFA;

        #endregion

        #region Controls

        /// <summary>
        /// None of the control fields below is assigned in its declaration, so each stays null
        /// until InitializeComponent runs; any member that touches one before that call sees null
        /// and throws NullReferenceException on use.
        /// </summary>
        private PanelGroupContainer panelGroupContainer;
        /// <summary>
        /// The taskPane* fields are all plain Panel instances and share their type with
        /// _previousTaskPane.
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
        /// The Parameter* types (groups, headings, combo boxes, sliders, links, text boxes, check
        /// boxes, buttons, pickers) are project controls, used alongside the standard Windows Forms
        /// Panel, Button, Label, NumericUpDown and TableLayoutPanel types also declared here.
        /// </summary>
        private ParameterGroup groupInput;
        private ParameterComboBox paramInput;
        private ParameterHeading paramInputCaption;
        private ParameterGroup groupTasks;
        /// <summary>
        /// Most link fields have a pane field with a matching topic in its name, for example
        /// linkLens and taskPaneLens or linkInput and taskPaneInput, which helps when you trace one
        /// to the other.
        /// </summary>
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
        /// <summary>
        /// The lens zoom, focus, move and save/recall buttons are the standard Button type, not the
        /// ParameterButton type used by buttonResetDefaults, buttonEBReset and the other reset and
        /// apply buttons.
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
        private ParameterSliderTop paramVPos;
        private ParameterSliderTop paramHPos;
        private ParameterHeading headingGeometryPos;
        private Panel taskPaneBlanking;
        private ParameterGroup groupBlanking;
        private ParameterSliderTop paramBlankingR;
        private ParameterSliderTop paramBlankingL;
        private ParameterSliderTop paramBlankingB;
        private ParameterSliderTop paramBlankingT;
        private ParameterHeading headingBlanking;
        private ParameterLink linkGeometryBlanking;
        private ParameterLink linkGeometrySizePos;
        private ParameterHeading parameterHeading1;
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
        private ParameterCheckBox paramAutoSourceInput;
        private ParameterComboBox paramBlankScreen;
        private ParameterComboBox paramOverscan;
        /// <summary>
        /// Each ExpandableContainer field is declared just before the sliders that share its topic,
        /// for example keystone before paramVKeystone and paramHKeystone, and cornerstone before
        /// the eight param4Corner sliders (X and Y for UL, UR, LL and LR).
        /// </summary>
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
        /// nudLensMemory is a standard NumericUpDown, so its Value is a decimal; a slot number
        /// taken from it has to be converted before it can be used as an int.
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
        private ParameterComboBox paramLensType;
        private ParameterHeading parameterHeading5;
        private ParameterCheckBox paramDynamicBlack;
        private ParameterComboBox paramPictureMode;
        private ParameterComboBox paramVertNoiseReduction;
        private ParameterComboBox paramHorzNoiseReduction;
        private ParameterComboBox paramMosquitoNoiseReduction;
        private ParameterComboBox paramBlockNoiseReduction;
        private ParameterComboBox paramTemporalNoiseReduction;
        private ParameterButton paramResetNoiseReductionButton;
        private ParameterCheckBox param3DDLPLink;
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
        private ParameterTextBox paramPortraitDegree;
        private ParameterTextBox paramTiltDegree;
        private ParameterTextBox paramTilt;
        private ParameterHeading headerTilt;
        private ParameterTextBox paramLaserPowerInfo;
        private ParameterTextBox paramAltitudeInfo;
        private ParameterTextBox paramPowerInTemp;
        private ParameterTextBox paramWaterPumpSpeed;
        private ParameterTextBox paramLaserBank2Temp;
        private ParameterTextBox paramLaserBank1Temp;
        private ParameterTextBox paramDmdTemp;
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
        /// <summary>
        /// paramClockTimeZone is declared as ParameterSlider, the only slider field here that is
        /// not a ParameterSliderTop, so code written for the ParameterSliderTop type does not apply
        /// to it unchanged.
        /// </summary>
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
        /// <summary>
        /// The four day pickers are declared in the order 1 on, 2 off, 2 on, 1 off, which differs
        /// from the order of the time pickers above, so pair them by name and not by position.
        /// </summary>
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
        /// <summary>
        /// The TCGD1 pane holds 14 NumericUpDown fields, an X and a Y for each of the letters W, R,
        /// G, B, M, Y and C, laid out in tableLayoutPanel2 with its own reset and send Button.
        /// </summary>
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
        /// <summary>
        /// The MCGD pane has only 8 NumericUpDown fields, an X and a Y for W, R, G and B, with no
        /// M, Y or C entries, so none of the public TCGD limit constants matches one of its fields
        /// by name.
        /// </summary>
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
        /// <summary>
        /// TCGD2 repeats the TCGD1 layout field for field with the suffix 2, so each nudTCGD*2
        /// field pairs with the nudTCGD*1 field of the same letters, and the C, Y and M limits
        /// match both sets by name alike.
        /// </summary>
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
        private ParameterComboBox paramLanMode;
        private ParameterComboBox paramCustomWarp;
        private ExpandableContainer expandableContainerArc;
        private ParameterSliderTop paramArcRight;
        private ParameterSliderTop paramArcLeft;
        private ParameterSliderTop paramArcBottom;
        private ParameterSliderTop paramArcTop;
        /// <summary>
        /// The six fan-speed text boxes carry suffixes 1_3 through 16_18, running in steps of three
        /// with no gaps, and they are declared in descending order.
        /// </summary>
        private ParameterTextBox paramFanSpeed16_18;
        private ParameterTextBox paramFanSpeed13_15;
        private ParameterTextBox paramFanSpeed10_12;
        private ParameterTextBox paramFanSpeed7_9;
        private ParameterTextBox paramFanSpeed4_6;
        private ParameterTextBox paramFanSpeed1_3;
        private ParameterComboBox paramPicMuteConfig;
        private ParameterComboBox paramStartupLogo;
        private ParameterComboBox paramNoSignalLightOff;
        private ParameterComboBox paramLightOffTimer;
        private ParameterSliderTop paramSliderWarpV;
        private ParameterSliderTop paramSliderWarpH;
        private ParameterComboBox paramWarpFilter;
        private ParameterHeading parameterHeading13;
        private ParameterSliderTop paramNoiseReduction;
        private ExpandableContainer expandableContainerEBStart;
        private ParameterSliderTop paramEBStartR;
        private ParameterSliderTop paramEBStartL;
        private ParameterSliderTop paramEBStartB;
        private ParameterSliderTop paramEBStartT;
        private ParameterSliderTop paramEBBLUAll;
        private ParameterCheckBox paramConstantBrightness;
        /// <summary>
        /// cboWarpMode is a ParameterComboBox like the param* combo boxes despite its different
        /// prefix, so search for it under that name.
        /// </summary>
        private ParameterComboBox cboWarpMode;
        private ParameterComboBox paramImageLatency;
        private ParameterComboBox paramStandbyModeSetup;
        private ParameterCheckBox paramEBStatus;
        private ParameterCheckBox paramSchedulePower;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructors

        /// <summary>
        /// Create instance of <see cref="TasksControl"></see>.
        /// </summary>
        public TasksControl()
        {
            // InitializeComponent has to come first: BindParameterControls and InitializeControl
            // both run after it, so they work with the child controls it creates rather than with
            // the null fields declared above.
            InitializeComponent();
            // When DesignMode is true, both binding and initialization are skipped, and the
            // control keeps only what InitializeComponent set up.
            if (!DesignMode)
            {
                // The control passes itself (this) as the argument, not a single pane or group.
                BindParameterControls(this);
                // Runs after binding, so any setup here can rely on whatever BindParameterControls
                // has already done; swapping the two calls would change that order.
                InitializeControl();
            }
        }
        #endregion

        #region Dispose

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose call, where disposing is true;
            // on the finalizer path disposing is false and managed components are left alone. The
            // null check covers the case where components was never assigned and still holds its
            // null initializer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // base.Dispose is called on both the disposing and finalizer paths, after the
            // container, so the UserControl's own cleanup always runs last.
            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// Delegate that is notified when the projector has completed executing the
        /// read category command.
        /// </summary>
        private void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult)
        {
            // Matches the AsyncCallback signature and does nothing itself: it wraps
            // OnProjectorReadCategoryCompleted in a new AsyncCallback and passes it, together with
            // the same asyncResult object, to ThreadSafeCallback, which then makes the call to the
            // completion handler.
            ThreadSafeCallback(new AsyncCallback(OnProjectorReadCategoryCompleted), asyncResult);
        }
    }
}
