/*
 * Declares the state and child-control fields of a partial Windows Forms user control that
 * implements ITasksControl and is hidden from the designer toolbox. A few private fields hold
 * working state: a view element, a command category, projector and app-settings references, a
 * previous task pane and an internal-change flag. Constants set paired minimum and maximum limits
 * for the TCGD number boxes, display labels for the video inputs and a prefix for PIP source text.
 * The remaining fields refer to Panel task panes, each paired by name with a ParameterGroup that
 * holds headings, links, sliders, combo boxes, check boxes, text boxes and buttons.
 */
using System.Windows.Forms;

using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Titan410004KUHD
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Has no initializer, so this reference is null until something assigns it, and code that
        /// reads it before then has to allow for null.
        /// </summary>
        private ProjectorViewElement _selectedView;
        /// <summary>
        /// Starts at the default of CommandCategory: null if that type is a class, or the zero
        /// value if it is an enum or struct.
        /// </summary>
        private CommandCategory _selectedcategory;
        /// <summary>
        /// The explicit null matches the default a reference field gets anyway, so removing the
        /// initializer changes nothing.
        /// </summary>
        private Projector _projector = null;
        /// <summary>
        /// Typed by the IAppSettings interface rather than a concrete class, so any implementation
        /// can be stored here; it stays null until assigned.
        /// </summary>
        private IAppSettings _appSettings = null;
        /// <summary>
        /// Panel is a reference type, so a panel stored here is the same object as any task-pane
        /// field that points at it, not a copy; it starts null.
        /// </summary>
        private Panel _previousTaskPane;
        /// <summary>
        /// As a private const, 1000 is fixed at compile time and can only be used inside
        /// TasksControl, so editing it changes every use in this class together.
        /// </summary>
        private const int WRITE_BUSY_DELAY = 1000; //this will be the minimum BUSY time
        /// <summary>
        /// Every use in this class gets the literal int 199, so changing it here moves all uses of
        /// this offset by the same amount.
        /// </summary>
        private const int EB_WIDTH_OFF = 199;  //this is the offset for EB marker slider positions

        /// <summary>
        /// These are public consts, so other assemblies that use them copy the numbers into their
        /// own compiled code and keep the old values until they are rebuilt. Each pair is 200 wide,
        /// for example 325 − 125 = 200.
        /// </summary>
        public const int TCGDCX_MINIMUM = 125;
        public const int TCGDCX_MAXIMUM = 325;
        /// <summary>
        /// By name, the CX and CY pairs match the nudTCGDCX1/nudTCGDCY1 and nudTCGDCX2/nudTCGDCY2
        /// boxes declared further down.
        /// </summary>
        public const int TCGDCY_MINIMUM = 225;
        public const int TCGDCY_MAXIMUM = 425;
        /// <summary>
        /// The YY floor of 400 lies inside the YX range of 300 to 500, so a value such as 450 falls
        /// within both pairs of limits.
        /// </summary>
        public const int TCGDYX_MINIMUM = 300;
        public const int TCGDYX_MAXIMUM = 500;
        public const int TCGDYY_MINIMUM = 400;
        public const int TCGDYY_MAXIMUM = 600;
        public const int TCGDMX_MINIMUM = 200;
        public const int TCGDMX_MAXIMUM = 400;
        /// <summary>
        /// MY has the lowest floor of the six pairs at 50, and its ceiling of 250 still lies within
        /// the MX range of 200 to 400.
        /// </summary>
        public const int TCGDMY_MINIMUM = 50;
        public const int TCGDMY_MAXIMUM = 250;

        /// <summary>
        /// The seven input labels up to LABEL_3GSDI are compile-time strings, and == on C# strings
        /// compares their text, not their references.
        /// </summary>
        public const string LABEL_HDMI1 = "HDMI 1";
        public const string LABEL_HDMI2 = "HDMI 2";
        public const string LABEL_HDMI3 = "HDMI 3";
        public const string LABEL_HDMI4 = "HDMI 4";
        public const string LABEL_DispPort = "DisplayPort";
        public const string LABEL_HDBaseT = "HDBaseT";
        public const string LABEL_3GSDI = "3G-SDI";

        /// <summary>
        /// The trailing colon and space leave room for text after the prefix, so LabelPipInputSrc +
        /// LABEL_HDMI1 gives "Pip Input Source: HDMI 1".
        /// </summary>
        private const string LabelPipInputSrc = "Pip Input Source: ";

        /// <summary>
        /// Starts false. As an instance field, each TasksControl has its own copy.
        /// </summary>
        private bool _internalChanging = false;

        /// <summary>
        /// Like the Parameter* and ExpandableContainer types below, PanelGroupContainer is not a
        /// System.Windows.Forms class.
        /// </summary>
        private PanelGroupContainer panelGroupContainer;
        /// <summary>
        /// The task-pane panels start here. Like every control field in this list, each is null
        /// until assigned, so accessing a member of one before that throws NullReferenceException.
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
        /// Follows the naming used throughout: groupInput goes with taskPaneInput and holds
        /// parameters such as paramInput and paramInputCaption.
        /// </summary>
        private ParameterGroup groupInput;
        private ParameterComboBox paramInput;
        private ParameterHeading paramInputCaption;
        /// <summary>
        /// No taskPaneTasks field exists. The links that follow (lens, input, geometry, color,
        /// image) carry the names of other task panes.
        /// </summary>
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
        /// <summary>
        /// The laser pane is declared apart from the first block of panes, but its group,
        /// groupLaser, follows it directly.
        /// </summary>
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
        /// <summary>
        /// The information group's signal fields are ParameterTextBox instead of sliders or combo
        /// boxes, covering signal info and horizontal and vertical refresh.
        /// </summary>
        private ParameterGroup groupInformation;
        private ParameterHeading headingSignalFormat;
        private ParameterTextBox paramSignalInfo;
        private ParameterTextBox paramHRefresh;
        private ParameterTextBox paramVRefresh;
        /// <summary>
        /// Three panes are declared together here, and their groups groupWarp, groupVideoFilters
        /// and groupVGASetup follow a few fields later.
        /// </summary>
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
        /// <summary>
        /// The lens zoom and focus controls are plain WinForms Button fields, not ParameterButton,
        /// so they expose the standard Button members such as Click.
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
        /// <summary>
        /// ParameterButton is a separate type from the WinForms Button used for the lens panels, so
        /// code written against one does not carry over to the other.
        /// </summary>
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
        /// <summary>
        /// The geometry sliders are wrapped in ExpandableContainer fields. The eight param4Corner
        /// sliders cover four corners (UL, UR, LL, LR), with an X and a Y each.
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
        /// <summary>
        /// Besides this panel, the warp controls include a Label, a Button and the RangedComboBox
        /// cboWarpMode declared near the end.
        /// </summary>
        private Panel panelWarpSettings;
        private Label labelWarpMode;
        private Button buttonResetWarp;
        /// <summary>
        /// Each EB container named after sides holds four sliders (T, B, L, R). Across width, BLU
        /// and start that makes 3 × 4 = 12 side sliders.
        /// </summary>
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
        /// <summary>
        /// This container holds three sliders, one each for Red, Green and Blue, instead of the
        /// four sides used by the other EB containers.
        /// </summary>
        private ExpandableContainer expandableContainerEBBLURGB;
        private ParameterSliderTop paramEBBLUBlue;
        private ParameterSliderTop paramEBBLUGreen;
        private ParameterSliderTop paramEBBLURed;
        /// <summary>
        /// The presets pane has a single memory combo box plus separate save and recall
        /// ParameterButton fields.
        /// </summary>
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
        /// <summary>
        /// Lens save and recall use plain Button controls and a NumericUpDown, again not Parameter*
        /// types.
        /// </summary>
        private Panel panelLensSaveRecall;
        private Button buttonLensClear;
        private Button buttonLensRecall;
        private Button buttonLensSave;
        /// <summary>
        /// NumericUpDown.Value is a decimal, so using it as an int needs a conversion. Its default
        /// range is 0 to 100 unless Minimum or Maximum are changed.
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
        /// <summary>
        /// Pincushion and rotation each get their own ExpandableContainer: two pin/barrel sliders
        /// and one rotation slider.
        /// </summary>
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
        /// <summary>
        /// The infrared pane pairs an enable check box, a code slider and a reset button inside
        /// groupIR.
        /// </summary>
        private Panel taskPaneIR;
        private ParameterGroup groupIR;
        private ParameterHeading parameterHeading6;
        private ParameterButton buttonInfraredReset;
        private ParameterSliderTop paramInfraredCode;
        private ParameterCheckBox paramInfraredEnable;
        private ParameterHeading parameterHeading7;
        private ParameterComboBox paramOSDLanguage;
        /// <summary>
        /// The PIP pane holds a mode check box, position and input combo boxes and a swap button.
        /// The PIP source text field is a Label declared at the end of the list.
        /// </summary>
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
        /// <summary>
        /// The color group links on to the ColorMax and manual color matching panes and holds the
        /// mode, temperature and space combo boxes.
        /// </summary>
        private ParameterGroup groupColor;
        private ParameterLink linkColorColorMax;
        private ParameterComboBox paramColorMode;
        private ParameterComboBox paramColorTemp;
        private ParameterComboBox paramColorSpace;
        private ParameterHeading headingColor;
        private ParameterLink linkColorManualColorMatching;
        /// <summary>
        /// The manual matching pane has seven ExpandableContainers. White balance has three sliders
        /// (Red, Green, Blue), and each of the six colours has hue, saturation and gain, so there
        /// are 3 + 6 × 3 = 21 sliders.
        /// </summary>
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
        /// <summary>
        /// The power and clock panes are declared as a pair, with their groups directly after them.
        /// </summary>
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
        /// Date, time and day entry use DRATEREX picker types (ParameterDatePicker,
        /// ParameterTimePicker, ParameterDayPicker), not the WinForms DateTimePicker.
        /// </summary>
        private ParameterDatePicker paramClockDate;
        private ParameterTimePicker paramClockTime;
        /// <summary>
        /// This field is ParameterSlider, the only use of that type in this list. All other sliders
        /// are ParameterSliderTop.
        /// </summary>
        private ParameterSlider paramClockTimeZone;
        private ParameterHeading headingPowerSchedule2;
        private ParameterHeading headingPowerSchedule1;
        private ParameterHeading headingPowerSchedule;
        private ParameterTimePicker paramSchedule2OffTime;
        private ParameterTimePicker paramSchedule2OnTime;
        private ParameterTimePicker paramSchedule1OffTime;
        private ParameterTimePicker paramSchedule1OnTime;
        /// <summary>
        /// Two schedules, each with an on and an off day plus an on and an off time, give 2 × 4 = 8
        /// picker fields.
        /// </summary>
        private ParameterDayPicker paramSchedule1OnDay;
        private ParameterDayPicker paramSchedule2OffDay;
        private ParameterDayPicker paramSchedule2OnDay;
        private ParameterDayPicker paramSchedule1OffDay;
        private ParameterLink linkSizeAndPosition;
        private ParameterComboBox paramHighAltitude;
        /// <summary>
        /// The lifts and gains pane holds three gain sliders and three lift sliders for red, green
        /// and blue, plus a reset button, in parameterGroup1.
        /// </summary>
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
        /// Each TCGD pane lays out its number boxes in a TableLayoutPanel inside a panel, with
        /// separate send and reset Buttons.
        /// </summary>
        private Panel taskPaneColorMaxTCGD1;
        private ParameterGroup parameterGroup3;
        private Button btnResetTCGD1;
        private Button btnSendTCGD1;
        private Panel panel2;
        private TableLayoutPanel tableLayoutPanel2;
        private Label label5;
        /// <summary>
        /// There are seven labels (label5 to label11) and seven colour points (W, R, G, B, M, Y, C)
        /// with an X and a Y each, so this set has 14 NumericUpDown boxes. Of these, only the C, Y
        /// and M boxes have matching TCGD constants.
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
        /// <summary>
        /// Setting NumericUpDown.Value outside Minimum..Maximum throws ArgumentOutOfRangeException.
        /// For example, a box left at the default Maximum of 100 cannot take TCGDCX_MINIMUM, which
        /// is 125.
        /// </summary>
        private NumericUpDown nudTCGDCX1;
        private NumericUpDown nudTCGDCY1;
        private ParameterHeading parameterHeading2;
        /// <summary>
        /// The MCGD set has four points (W, R, G, B) with X and Y each, so it has 8 boxes and four
        /// labels. None of them has a pair of limit constants in this class.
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
        /// The second TCGD set repeats the first: 14 boxes under labels label12 to label18, named
        /// with the suffix 2.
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
        /// <summary>
        /// The ColorMax combo box sits beside the three links to the MCGD, TCGD1 and TCGD2 panes.
        /// </summary>
        private ParameterComboBox paramColorMax;
        private ParameterLink linkColorMaxTCGD2;
        private ParameterLink linkColorMaxTCGD1;
        private ParameterLink linkColorMaxMCGD;
        private ParameterComboBox paramCustomWarp;
        /// <summary>
        /// The arc container holds four sliders (top, bottom, left, right), matching the side
        /// layout of the EB containers.
        /// </summary>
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
        /// <summary>
        /// RangedComboBox is a separate type from ParameterComboBox and is the only field of that
        /// type here.
        /// </summary>
        private RangedComboBox cboWarpMode;
        /// <summary>
        /// The two EB buttons sit beside the per-side EB sliders and are separate fields from
        /// buttonEBReset.
        /// </summary>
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
        /// <summary>
        /// The hotkey pane holds three combo boxes, paramHotkey1 to paramHotkey3, in groupHotkey.
        /// </summary>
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
        /// <summary>
        /// By name, six EDID combo boxes match six of the seven LABEL_ constants (HDMI 1 to 4,
        /// HDBaseT, DisplayPort). No EDID field is named for 3G-SDI.
        /// </summary>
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
        /// <summary>
        /// Three lens-throw NumericUpDown fields, each with its own Label, are declared here: one
        /// for general use, one next to keystone and one next to pin/barrel.
        /// </summary>
        private NumericUpDown nudLensThrow;
        private Label labelLensThrow;
        private NumericUpDown nudKeystoneLensThrow;
        private Label labelKeystoneLensThrow;
        private NumericUpDown nudPinBarrelLensThrow;
        private Label labelPinBarrelLensThrow;
        /// <summary>
        /// This field is declared as a WinForms Label, so it has Text but none of the Parameter*
        /// members.
        /// </summary>
        private Label paramlabelPipInputSrc;
        private ParameterCheckBox paramSchedulePower;
        private ParameterCheckBox paramEBStatus;
        /// <summary>
        /// The start container adds the last four EB side sliders. A check box for EB status is
        /// declared just before it.
        /// </summary>
        private ExpandableContainer expandableContainerEBStart;
        private ParameterSliderTop paramEBStartR;
        private ParameterSliderTop paramEBStartL;
        private ParameterSliderTop paramEBStartB;
        private ParameterSliderTop paramEBStartT;
    }
}
