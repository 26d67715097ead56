/*
 * Provides the settings screen for one projector model as a Windows Forms user control that
 * implements ITasksControl, with its pages held as separate task-pane panels and filled with
 * parameter controls such as sliders, combo boxes, check boxes, text boxes, buttons and navigation
 * links. The constructor sets things up in a fixed order: it builds the child controls, stops
 * there when DesignMode is set, and otherwise binds the parameter controls starting from this
 * control and then runs the control's own initialization. A few private fields hold the selection
 * and settings state the members share: the selected view element, command category and projector,
 * the application settings, the previously shown task pane and an internal-change flag.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.MVision27000WU
{
    [ToolboxItem(false)]
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Selected view element. It is a reference type, so it starts null and stays null until
        /// something assigns it.
        /// </summary>
        private ProjectorViewElement _selectedView;
        /// <summary>
        /// Selected command category. It starts at the enum's default value until it is assigned.
        /// </summary>
        private CommandCategory _selectedcategory;
        /// <summary>
        /// Selected projector. It starts null, so any use before assignment has to allow for that.
        /// </summary>
        private Projector _selectedProjector;
        /// <summary>
        /// Application settings, held through the IAppSettings interface rather than a concrete
        /// type. It is null until assigned.
        /// </summary>
        private IAppSettings _appSettings;
        /// <summary>
        /// Reference to a task-pane Panel, kept apart from the pane fields below so one earlier
        /// pane can be remembered while another is shown. It is null until first assigned.
        /// </summary>
        private Panel _previousTaskPane;
        /// <summary>
        /// Flag that starts false. It is shared by all members of the control, so it is one flag
        /// for the whole control rather than one per parameter.
        /// </summary>
        private bool _internalChanging;
        /// <summary>
        /// Compile-time constant, so its value is built into each place that uses it and cannot
        /// change at run time.
        /// </summary>
        private const int EB_WIDTH_OFF = 199;

        /// <summary>
        /// Component container in the usual Windows Forms designer layout. It is null unless
        /// something assigns it.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Container control. The taskPane panels declared below are separate Panel fields, and
        /// this container is of its own PanelGroupContainer type.
        /// </summary>
        private PanelGroupContainer panelGroupContainer;
        /// <summary>
        /// Each taskPane field is a plain Panel for one page of settings. Like every control field
        /// here, it is null until InitializeComponent has run in the constructor.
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
        /// Each ParameterGroup field is paired by name with a taskPane panel, for example
        /// groupInput with taskPaneInput. The one listed here is groupInput.
        /// </summary>
        private ParameterGroup groupInput;
        private ParameterComboBox paramInput;
        private ParameterHeading paramInputCaption;
        /// <summary>
        /// The ParameterLink fields, such as linkLens and linkInput, are separate controls, one per
        /// target page name. Any lookup by name must use these exact field names.
        /// </summary>
        private ParameterGroup groupTasks;
        private ParameterLink linkLens;
        private ParameterLink linkInput;
        private ParameterLink linkGeometry;
        private ParameterLink linkColor;
        private ParameterLink linkImage;
        private ParameterGroup groupImage;
        private ParameterHeading headingBrightness;
        /// <summary>
        /// Image sliders use the ParameterSliderTop type, while the clock time-zone control further
        /// down uses ParameterSlider, so the two kinds cannot be treated as one type without a
        /// cast.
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
        /// Four separate EDID combo boxes, one each for HDMI, HDMI2, DP and HDBT. Changing one does
        /// not change another through these fields.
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
        /// <summary>
        /// Laser page panel. It is declared away from the other taskPane fields, so field order
        /// here does not follow page order.
        /// </summary>
        private Panel taskPaneLaser;
        private ParameterGroup groupLaser;
        private ParameterHeading headingLampMode;
        private ParameterGroup group3D;
        /// <summary>
        /// The 3D settings are split over four combo boxes and one slider, and param3DDLPLink and
        /// paramSyncRef3D are declared further down.
        /// </summary>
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
        /// <summary>
        /// Link declared inside the warp section whose name points at geometry, distinct from
        /// linkWarpMode and linkGeometry.
        /// </summary>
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
        /// <summary>
        /// Check boxes use ParameterCheckBox, so their values are on/off states, not slider ranges.
        /// </summary>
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
        /// Lens zoom and focus use plain Buttons rather than parameter controls, so they are not of
        /// the Parameter* types the other settings use.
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
        /// <summary>
        /// Blanking page with four sliders, one per edge (top, bottom, left, right), plus its own
        /// reset button.
        /// </summary>
        private Panel taskPaneBlanking;
        private ParameterGroup groupBlanking;
        private ParameterSliderTop paramBlankingR;
        private ParameterSliderTop paramBlankingL;
        private ParameterSliderTop paramBlankingB;
        private ParameterSliderTop paramBlankingT;
        private ParameterHeading headingBlanking;
        /// <summary>
        /// Three differently named size-and-position links exist as separate fields
        /// (linkGeometrySizePos, linkSizePosition, linkSizeAndPosition). Each is a separate control
        /// instance.
        /// </summary>
        private ParameterLink linkGeometryBlanking;
        private ParameterLink linkGeometrySizePos;
        private ParameterHeading parameterHeading1;
        private ParameterLink linkSizePosition;
        /// <summary>
        /// Lens-move buttons are five plain Buttons (center, up, down, left, right) inside their
        /// own panel.
        /// </summary>
        private Panel panelLensMove;
        private ParameterHeading headingLensMove;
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
        /// Network fields: IP, subnet, gateway, DNS and MAC are text boxes, DHCP and AMX control
        /// are check boxes, and buttonApplyLan is a separate ParameterButton.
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
        /// Keystone has two sliders (horizontal and vertical). The cornerstone container's eight
        /// sliders below cover four corners (UL, UR, LL, LR) with an X and a Y each, so 4 × 2 = 8.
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
        /// <summary>
        /// Edge-blend width, start and black-level sets each hold four sliders for T, B, L and R,
        /// and the black-level RGB set holds three sliders (red, green, blue).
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
        private ExpandableContainer expandableContainerEBBLURGB;
        private ParameterSliderTop paramEBBLUBlue;
        private ParameterSliderTop paramEBBLUGreen;
        private ParameterSliderTop paramEBBLURed;
        /// <summary>
        /// Memory presets combine one combo box with separate save and recall buttons.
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
        /// Lens memory save/recall uses a NumericUpDown for the slot together with plain Save,
        /// Recall and Clear Buttons.
        /// </summary>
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
        /// <summary>
        /// Pincushion, rotation and arc each sit in their own ExpandableContainer. Arc has four
        /// sliders, one per edge.
        /// </summary>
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
        private ParameterSliderTop paramInfraredCode;
        private ParameterCheckBox paramInfraredEnable;
        private ParameterHeading parameterHeading7;
        private ParameterComboBox paramOSDLanguage;
        /// <summary>
        /// Picture-in-picture page with a mode check box, input and position combo boxes and a swap
        /// button.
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
        /// <summary>
        /// System, thermal and error information pages are made of ParameterTextBox fields rather
        /// than sliders or combo boxes.
        /// </summary>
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
        private ParameterTextBox paramWaterPumpSpeed2;
        /// <summary>
        /// Fan speed is shown in six text boxes, each covering four fans, so 6 × 4 = 24 fans from
        /// 1_4 to 21_24.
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
        /// <summary>
        /// Manual color matching uses one white-balance container with three sliders and six color
        /// containers (red, green, blue, cyan, magenta, yellow), each with hue, saturation and gain
        /// sliders, so 6 × 3 = 18 sliders plus 3, giving 21 in total.
        /// </summary>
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
        /// Clock adjustment uses a date picker, a time picker and a ParameterSlider for the time
        /// zone.
        /// </summary>
        private ParameterDatePicker paramClockDate;
        private ParameterTimePicker paramClockTime;
        private ParameterSlider paramClockTimeZone;
        /// <summary>
        /// Two power schedules, each with its own on and off time pickers and on and off day
        /// pickers, so 2 × 4 = 8 pickers in total.
        /// </summary>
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
        /// <summary>
        /// Lifts and gains page: three lift and three gain sliders, one per red, green and blue
        /// channel, with one shared reset button.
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
        /// TCGD1 table: fourteen NumericUpDowns in seven X/Y pairs (W, R, G, B, C, M, Y), with
        /// seven labels label5 to label11, one per pair. It has its own Send and Reset Buttons.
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
        /// MCGD table: eight NumericUpDowns in four X/Y pairs (W, R, G, B) with labels label1 to
        /// label4. It is smaller than the TCGD tables and has its own Send and Reset Buttons.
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
        /// TCGD2 table mirrors TCGD1 with fourteen NumericUpDowns and labels label12 to label18.
        /// Its fields end in 2, so code for one table must not be copied to the other without
        /// renaming every field.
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
        /// <summary>
        /// Arc sliders, one per edge (top, bottom, left, right), inside their own expandable
        /// container.
        /// </summary>
        private ExpandableContainer expandableContainerArc;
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
        /// <summary>
        /// Edge-blend start sliders, one per edge, plus a separate gamma container with three
        /// sliders.
        /// </summary>
        private ExpandableContainer expandableContainerEBStart;
        private ParameterSliderTop paramEBStartR;
        private ParameterSliderTop paramEBStartL;
        private ParameterSliderTop paramEBStartB;
        private ParameterSliderTop paramEBStartT;
        private ExpandableContainer expandableContainerEBGamma;
        private ParameterSliderTop paramEBBLUGammaAdjust;
        private ParameterSliderTop paramEBGammaAdjust;
        private ParameterSliderTop paramEBBLUAll;
        private ParameterComboBox paramShutterActive;
        private ParameterLink linkShutter;
        /// <summary>
        /// Shutter page with its own heading and group. paramShutterActive and the light-off combo
        /// boxes are declared nearby.
        /// </summary>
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
        /// <summary>
        /// Warp mode combo box. It is named with a cbo prefix, unlike the param prefix used by the
        /// other combo boxes, so name-based searches for param fields will not find it.
        /// </summary>
        private ParameterComboBox cboWarpMode;
        private Panel taskPaneMaskSetup;
        private ParameterGroup groupMaskSetup;
        /// <summary>
        /// Mask layouts use ParameterButtonWithLabel, a type no other field here uses.
        /// </summary>
        private ParameterButtonWithLabel paramMaskLayouts;
        private ParameterComboBox paramCustomMask;
        private ParameterHeading headingMaskSetup;
        private ParameterLink linkMaskSetup;
        private ParameterLink linkSysMaskSetup;
        private ParameterCheckBox paramEBStatus;
        private ParameterCheckBox paramSchedulePower;

        /// <summary>
        /// Builds the control in three steps whose order matters: the layout first, then, unless in
        /// design mode, binding and then initialization.
        /// </summary>
        public TasksControl()
        {
            // Runs first so every control field above is assigned before anything below reads it.
            // Binding before this point would find only null fields.
            InitializeComponent();

            // When DesignMode is true the constructor stops here, so the control keeps its layout
            // and skips BindParameterControls and InitializeControl.
            if (this.DesignMode) return;
            // Binding starts at this control as the root and runs before InitializeControl, so
            // initialization sees controls that are already bound.
            BindParameterControls(this);
            // Runs last, after layout and binding, so it can rely on both being done.
            InitializeControl();
        }

    }
}
