#pragma warning disable IDE0021
#pragma warning disable IDE1006

using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.TitanLaser330004KUHD
{
    /// <summary>
    /// A set of tasks controls that may be associated with a TitanLaser330004KUHD Projector.
    /// </summary>
    [ToolboxItem(false)]
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Fields and constants

        /// <summary>
        /// Fields with no access modifier, like this one and the rest of this block, are private by
        /// the C# default; this reference starts as null, so any read before assignment sees no
        /// view.
        /// </summary>
        ProjectorViewElement _selectedView;
        CommandCategory _selectedcategory;
        Projector _projector;
        /// <summary>
        /// An interface-typed reference that starts as null, so members can't be called through it
        /// until it is assigned.
        /// </summary>
        IAppSettings _appSettings;
        /// <summary>
        /// Typed as Panel, the same type as every taskPane* field below, so it can hold any one of
        /// them; it is null until first assigned.
        /// </summary>
        Panel _previousTaskPane;
        /// <summary>
        /// A plain bool with no lock or volatile modifier; it starts as false.
        /// </summary>
        bool _internalChanging;

        /// <summary>
        /// Private and const, so the value is fixed at compile time and is the same for every
        /// instance.
        /// </summary>
        const int WRITE_BUSY_DELAY = 1000;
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
        public const int TCGDMY_MINIMUM = 50;
        public const int TCGDMY_MAXIMUM = 250;
        /// <summary>
        /// Private const, unlike the public limits around it, so only this class can refer to it by
        /// name.
        /// </summary>
        const int EB_WIDTH_OFF = 199;
        /// <summary>
        /// The seven public LABEL_ strings name one input each; as public const strings they are
        /// also baked into referencing assemblies at compile time, and any exact text comparison
        /// against them depends on their spelling and spacing, such as the space in "HDMI 1".
        /// </summary>
        public const string LABEL_HDMI1 = "HDMI 1";
        public const string LABEL_HDMI2 = "HDMI 2";
        public const string LABEL_HDMI3 = "HDMI 3";
        public const string LABEL_HDMI4 = "HDMI 4";
        public const string LABEL_DispPort = "DisplayPort";
        public const string LABEL_HDBaseT = "HDBaseT";
        public const string LABEL_3GSDI = "3G-SDI";
        /// <summary>
        /// Private, and unlike the LABEL_ constants it ends with a colon and a space, so text
        /// appended after it reads as a separate value, e.g. the prefix followed by "HDMI 2".
        /// </summary>
        const string LabelPipInputSrc = "Pip Input Source: ";

        #endregion Fields and constants

        #region Designer controls

        /// <summary>
        /// From here on, each control reference is declared without an initializer, so it stays
        /// null until an instance is created and assigned; accessing a member of one before that
        /// throws NullReferenceException.
        /// </summary>
        PanelGroupContainer panelGroupContainer;
        /// <summary>
        /// Each taskPane* field is a plain Panel, and most have a ParameterGroup whose name
        /// matches, such as taskPaneInput with groupInput or taskPaneLens with groupLens; the names
        /// alone do not establish which control contains which.
        /// </summary>
        Panel taskPaneHome;
        Panel taskPaneInput;
        Panel taskPane3D;
        Panel taskPaneEB;
        Panel taskPaneGeometry;
        Panel taskPaneColor;
        Panel taskPaneImage;
        Panel taskPaneLens;
        Panel taskPaneInformation;
        Panel taskPaneSetup;
        ParameterGroup groupInput;
        ParameterComboBox paramInput;
        ParameterHeading paramInputCaption;
        ParameterGroup groupTasks;
        /// <summary>
        /// ParameterLink fields mostly carry the name of a task pane, for example linkLens and
        /// taskPaneLens, linkGeometry and taskPaneGeometry.
        /// </summary>
        ParameterLink linkLens;
        ParameterLink linkInput;
        ParameterLink linkGeometry;
        ParameterLink linkColor;
        ParameterLink linkImage;
        ParameterGroup groupImage;
        ParameterHeading headingBrightness;
        /// <summary>
        /// Sliders here are declared as ParameterSliderTop; the one exception is
        /// paramClockTimeZone.
        /// </summary>
        ParameterSliderTop paramContrast;
        ParameterSliderTop paramBrightness;
        ParameterComboBox paramGamma;
        ParameterComboBox paramHdr;
        ParameterHeading headingHue;
        ParameterSliderTop paramHue;
        ParameterSliderTop paramSaturation;
        ParameterGroup groupGeometry;
        ParameterHeading headingGeometryGeneral;
        ParameterComboBox paramAspectRatio;
        ParameterLink linkVideoFilters;
        ParameterLink linkEdgeBlend;
        ParameterLink linkInformation;
        ParameterLink linkLaser;
        ParameterLink linkWarpMode;
        ParameterLink linkSysSetup;
        ParameterLink linkVGASetup;
        ParameterHeading headingTasksSetup;
        Panel taskPaneLaser;
        ParameterGroup groupLaser;
        ParameterHeading headingLampMode;
        ParameterGroup group3D;
        ParameterComboBox param3DEyeSwap;
        ParameterComboBox param3DDarktime;
        ParameterComboBox param3DFormat;
        ParameterHeading heading3DConfig;
        ParameterHeading heading3DEnabled;
        ParameterSliderTop param3DSyncDelay;
        ParameterGroup groupInformation;
        ParameterHeading headingSignalFormat;
        ParameterTextBox paramSignalInfo;
        ParameterTextBox paramHRefresh;
        ParameterTextBox paramVRefresh;
        Panel taskPaneWarp;
        Panel taskPaneVideoFilters;
        Panel taskPaneVGASetup;
        ParameterGroup groupWarp;
        ParameterHeading headingWarpMode;
        ParameterLink linkGeometryWarp;
        ParameterGroup groupVideoFilters;
        ParameterGroup groupVGASetup;
        ParameterHeading headingVGASetup;
        ParameterSliderTop paramVGATracking;
        ParameterSliderTop paramVGAPhase;
        ParameterTextBox paramProjectorSerial;
        ParameterTextBox paramProjectorModel;
        ParameterHeading headingProjectorInfo;
        ParameterLink link3DSettings;
        ParameterLink linkImageVGASetup;
        ParameterLink linkImageVideoFilters;
        ParameterHeading headingImageFurther;
        ParameterGroup groupSetup;
        ParameterHeading headingSetupConfig;
        ParameterComboBox paramSetupOrientation;
        ParameterComboBox paramTrigger2;
        ParameterHeading headingSetupFurther;
        ParameterLink linkSetupVGA;
        ParameterGroup groupEB;
        ParameterHeading headingEBSettings;
        ParameterCheckBox paramEBAlignPattern;
        ParameterHeading headingSharpness;
        ParameterHeading headingNoiseReduction;
        ParameterSliderTop paramSharpness;
        ParameterGroup groupLens;
        ParameterHeading headingLensZoom;
        ParameterHeading headingLensFocus;
        Panel panelLensZoom;
        Panel panelLensFocus;
        /// <summary>
        /// The lens zoom, focus, move and memory buttons are plain Windows Forms Button controls,
        /// not ParameterButton like the reset and apply buttons elsewhere in this list.
        /// </summary>
        Button buttonZoomIn;
        Button buttonZoomOut;
        Button buttonFocusFar;
        Button buttonFocusNear;
        ParameterComboBox paramTestPattern;
        ParameterLink linkInputVGASetup;
        ParameterHeading headingInputFutherOptions;
        Panel taskPaneSizePos;
        ParameterGroup groupSizePos;
        ParameterHeading headingGeometryPos;
        Panel taskPaneBlanking;
        ParameterGroup groupBlanking;
        ParameterSliderTop paramBlankingR;
        ParameterSliderTop paramBlankingL;
        ParameterSliderTop paramBlankingB;
        ParameterSliderTop paramBlankingT;
        ParameterHeading headingBlanking;
        ParameterLink linkGeometryBlanking;
        /// <summary>
        /// Numbered names such as parameterHeading1, label5 or panel2 carry no hint of their role,
        /// so the matching control can only be found by its position in the layout.
        /// </summary>
        ParameterHeading parameterHeading1;
        ParameterLink linkSizePosition;
        Panel panelLensMove;
        ParameterHeading headingLensMove;
        Button buttonLensCenter;
        Button buttonLensDown;
        Button buttonLensUp;
        Button buttonLensRight;
        Button buttonLensLeft;
        ParameterButton buttonResetDefaults;
        ParameterHeading headingFactoryDefaults;
        ParameterButton buttonEBReset;
        ParameterLink linkNetworkSetup;
        Panel taskPaneNetworkSetup;
        ParameterGroup groupNetworkSetup;
        ParameterTextBox paramLanIP;
        ParameterTextBox paramLanSubnet;
        ParameterCheckBox paramLanDHCP;
        ParameterButton buttonApplyLan;
        ParameterLink linkSetupNetwork;
        ParameterSliderTop paramVGASyncLevel;
        ParameterButton buttonBlankingReset;
        ParameterTextBox paramPixelClock;
        ParameterButton buttonInputReSync;
        ParameterTextBox paramLanDNS;
        ParameterTextBox paramLanGateway;
        ParameterComboBox paramTrigger1;
        ParameterComboBox paramStartupLogo;
        ParameterCheckBox paramAutoSourceInput;
        ParameterComboBox paramBlankScreen;
        ParameterComboBox paramOverscan;
        /// <summary>
        /// Each ExpandableContainer is followed by the sliders whose names share its subject, here
        /// Keystone with paramVKeystone and paramHKeystone.
        /// </summary>
        ExpandableContainer expandableContainerKeystone;
        ExpandableContainer expandableContainerCornerstone;
        ParameterSliderTop paramVKeystone;
        ParameterSliderTop paramHKeystone;
        ParameterSliderTop param4CornerLRY;
        ParameterSliderTop param4CornerLRX;
        ParameterSliderTop param4CornerLLY;
        ParameterSliderTop param4CornerLLX;
        ParameterSliderTop param4CornerURY;
        ParameterSliderTop param4CornerURX;
        ParameterSliderTop param4CornerULY;
        ParameterSliderTop param4CornerULX;
        Panel panelWarpSettings;
        Label labelWarpMode;
        Button buttonResetWarp;
        ExpandableContainer expandableContainerEBWidth;
        ParameterSliderTop paramEBWidthR;
        ParameterSliderTop paramEBWidthL;
        ParameterSliderTop paramEBWidthB;
        ParameterSliderTop paramEBWidthT;
        ExpandableContainer expandableContainerEBBLU;
        ParameterSliderTop paramEBBLUR;
        ParameterSliderTop paramEBBLUL;
        ParameterSliderTop paramEBBLUB;
        ParameterSliderTop paramEBBLUT;
        ExpandableContainer expandableContainerEBBLURGB;
        ParameterSliderTop paramEBBLUBlue;
        ParameterSliderTop paramEBBLUGreen;
        ParameterSliderTop paramEBBLURed;
        Panel taskPanePresets;
        ParameterGroup groupPresets;
        ParameterComboBox paramMemoryPreset;
        ParameterHeading headingMemoryPresets;
        ParameterLink linkMemoryPresets;
        ParameterButton buttonSavePreset;
        ParameterButton buttonRecallPreset;
        ParameterTextBox paramLaserHours;
        ParameterHeading headingLamp1;
        ParameterHeading headingLaserMubc;
        ParameterComboBox paramLaserMode;
        ParameterSliderTop paramLaserPower;
        ParameterTextBox paramLaserStatus;
        ParameterTextBox paramActiveSource;
        ParameterLink linkSetupOSD;
        ParameterLink linkSetupMemoryPresets;
        Panel taskPaneOSD;
        ParameterGroup paramGroupOSDSettings;
        ParameterComboBox paramOSDTimer;
        ParameterComboBox paramOSDTransparency;
        ParameterComboBox paramOSDMenuPos;
        ParameterHeading headingOSDSetup;
        ParameterCheckBox paramOSDMessageBox;
        Panel taskPaneColorMax;
        ParameterGroup groupColorMax;
        ParameterHeading headingColorMax;
        ParameterHeading parameterHeading3;
        Panel panelLensSaveRecall;
        Button buttonLensClear;
        Button buttonLensRecall;
        Button buttonLensSave;
        /// <summary>
        /// NumericUpDown.Value is a decimal, so using it as a whole-number index needs an explicit
        /// conversion.
        /// </summary>
        NumericUpDown nudLensMemory;
        Label labelSaveLens;
        ParameterCheckBox paramLensLock;
        ParameterCheckBox paramFreeze;
        ParameterHeading headingImagePicture;
        ParameterSliderTop paramDigitalScan;
        ParameterSliderTop paramDigitalPan;
        ParameterSliderTop paramDigitalZoom;
        ParameterHeading headingDigitalZoom;
        ParameterButton buttonResetDigitalZoom;
        ExpandableContainer expandableContainerPincushion;
        ParameterSliderTop paramVertPinBarrel;
        ParameterSliderTop paramHorzPinBarrel;
        ExpandableContainer expandableContainerRotation;
        ParameterSliderTop paramRotation;
        ParameterComboBox param3DEmitterOutControl;
        ParameterComboBox paramLensType;
        ParameterHeading parameterHeading5;
        ParameterCheckBox paramDynamicBlack;
        ParameterComboBox paramNoiseReductionLevel;
        ParameterComboBox paramScreenSetting;
        ParameterLink linkSetupInfrared;
        Panel taskPaneIR;
        ParameterGroup groupIR;
        ParameterHeading parameterHeading6;
        ParameterButton buttonInfraredReset;
        ParameterSliderTop paramInfraredCode;
        ParameterCheckBox paramInfraredEnable;
        ParameterHeading parameterHeading7;
        ParameterComboBox paramOSDLanguage;
        Panel taskPanePIP;
        ParameterGroup parameterGroupPIP;
        ParameterLink linkPIPMode;
        ParameterComboBox paramPIPPosition;
        ParameterComboBox paramPIPInput;
        ParameterCheckBox paramPIPMode;
        ParameterButton buttonPIPSwap;
        ParameterHeading headingPIPSettings;
        ParameterHeading headingLanProjectorControl;
        ParameterCheckBox paramLanAmxControl;
        ParameterTextBox paramLanMac;
        ParameterTextBox paramTotalHours;
        Panel taskPaneSystemInformation;
        ParameterGroup groupSystemInformation;
        ParameterHeading heading;
        Panel taskPaneThermalInformation;
        ParameterGroup groupThermalInformation;
        ParameterHeading parameterHeading9;
        ParameterLink linkThermalInformation;
        ParameterLink linkSystemInformation;
        ParameterHeading parameterHeading10;
        ParameterTextBox paramACVoltage;
        ParameterTextBox paramAtmosPressure;
        ParameterTextBox paramAtmosAltitude;
        ParameterTextBox paramSoftVersion;
        ParameterLink linkErrorInformation;
        Panel taskPaneErrorInformation;
        ParameterGroup groupErrorInformation;
        ParameterTextBox paramErrorCode;
        ParameterTextBox paramErrorStatus;
        ParameterHeading headingStatus;
        ParameterTextBox paramLaserPowerInfo;
        ParameterTextBox paramAltitudeInfo;
        ParameterTextBox paramPowerInTemp;
        ParameterTextBox paramWaterPumpSpeed;
        ParameterTextBox paramLaserBank2Temp;
        ParameterTextBox paramLaserBank1Temp;
        ParameterTextBox paramDmdTemp;
        ParameterTextBox paramRadiatorInTemp;
        ParameterGroup groupColor;
        ParameterLink linkColorColorMax;
        ParameterComboBox paramColorMode;
        ParameterComboBox paramColorTemp;
        ParameterComboBox paramColorSpace;
        ParameterHeading headingColor;
        ParameterLink linkColorManualColorMatching;
        Panel taskPaneManualColorMatching;
        ParameterGroup groupManualColorMatching;
        ParameterHeading headingManualColorMatching;
        ExpandableContainer expandableContainerColorWB;
        ParameterSliderTop paramColorWBBlue;
        ParameterSliderTop paramColorWBGreen;
        ParameterSliderTop paramColorWBRed;
        ExpandableContainer expandableContainerColorYellow;
        ParameterSliderTop paramColorYellowGain;
        ParameterSliderTop paramColorYellowSaturation;
        ParameterSliderTop paramColorYellowHue;
        ExpandableContainer expandableContainerColorMagenta;
        ParameterSliderTop paramColorMagentaGain;
        ParameterSliderTop paramColorMagentaSaturation;
        ParameterSliderTop paramColorMagentaHue;
        ExpandableContainer expandableContainerColorCyan;
        ParameterSliderTop paramColorCyanGain;
        ParameterSliderTop paramColorCyanSaturation;
        ParameterSliderTop paramColorCyanHue;
        ExpandableContainer expandableContainerColorBlue;
        ParameterSliderTop paramColorBlueGain;
        ParameterSliderTop paramColorBlueSaturation;
        ParameterSliderTop paramColorBlueHue;
        ExpandableContainer expandableContainerColorGreen;
        ParameterSliderTop paramColorGreenGain;
        ParameterSliderTop paramColorGreenSaturation;
        ParameterSliderTop paramColorGreenHue;
        ExpandableContainer expandableContainerColorRed;
        ParameterSliderTop paramColorRedGain;
        ParameterSliderTop paramColorRedSaturation;
        ParameterSliderTop paramColorRedHue;
        ParameterButton buttonResetManualColorMatch;
        Panel taskPanePower;
        ParameterGroup groupPower;
        Panel taskPaneClockAdjust;
        ParameterGroup groupClockAdjust;
        ParameterCheckBox paramAutoPowerOff;
        ParameterCheckBox paramAutoPowerOn;
        ParameterHeading headingPower;
        ParameterHeading headingClockAdjust;
        ParameterLink linkClockSetup;
        ParameterLink linkPowerSetup;
        ParameterDatePicker paramClockDate;
        ParameterTimePicker paramClockTime;
        /// <summary>
        /// The only field declared as ParameterSlider instead of ParameterSliderTop.
        /// </summary>
        ParameterSlider paramClockTimeZone;
        ParameterHeading headingPowerSchedule2;
        ParameterHeading headingPowerSchedule1;
        ParameterHeading headingPowerSchedule;
        ParameterTimePicker paramSchedule2OffTime;
        ParameterTimePicker paramSchedule2OnTime;
        ParameterTimePicker paramSchedule1OffTime;
        ParameterTimePicker paramSchedule1OnTime;
        /// <summary>
        /// Field order has no effect on behavior; the four day pickers and four time pickers
        /// together give each of the two schedules one on and one off value.
        /// </summary>
        ParameterDayPicker paramSchedule1OnDay;
        ParameterDayPicker paramSchedule2OffDay;
        ParameterDayPicker paramSchedule2OnDay;
        ParameterDayPicker paramSchedule1OffDay;
        ParameterLink linkSizeAndPosition;
        ParameterComboBox paramHighAltitude;
        Panel taskPaneLiftsAndGains;
        ParameterLink linkColorLiftsAndGains;
        ParameterGroup parameterGroup1;
        ParameterButton buttonLiftsGainsReset;
        ParameterSliderTop paramBlueGain;
        ParameterSliderTop paramGreenGain;
        ParameterSliderTop paramRedGain;
        ParameterHeading headingRGBGain;
        ParameterSliderTop paramBlueLift;
        ParameterSliderTop paramGreenLift;
        ParameterSliderTop paramRedLift;
        ParameterHeading headingRGBLifts;
        ParameterCheckBox paramAutoTestPattern;
        /// <summary>
        /// The TCGD1 pane declares fourteen NumericUpDown fields, an X and a Y for each of W, R, G,
        /// B, M, Y and C, alongside seven labels (label5 to label11); the public TCGD limits above
        /// cover only the C, Y and M pairs.
        /// </summary>
        Panel taskPaneColorMaxTCGD1;
        ParameterGroup parameterGroup3;
        Button btnResetTCGD1;
        Button btnSendTCGD1;
        Panel panel2;
        TableLayoutPanel tableLayoutPanel2;
        Label label5;
        NumericUpDown nudTCGDWY1;
        NumericUpDown nudTCGDRX1;
        NumericUpDown nudTCGDWX1;
        NumericUpDown nudTCGDRY1;
        Label label6;
        Label label7;
        NumericUpDown nudTCGDBY1;
        NumericUpDown nudTCGDGX1;
        NumericUpDown nudTCGDBX1;
        NumericUpDown nudTCGDGY1;
        Label label8;
        Label label9;
        NumericUpDown nudTCGDMX1;
        NumericUpDown nudTCGDMY1;
        Label label10;
        NumericUpDown nudTCGDYX1;
        NumericUpDown nudTCGDYY1;
        Label label11;
        NumericUpDown nudTCGDCX1;
        NumericUpDown nudTCGDCY1;
        ParameterHeading parameterHeading2;
        /// <summary>
        /// The MCGD pane declares eight NumericUpDown fields, an X and a Y for each of W, R, G and
        /// B, with four labels (label1 to label4); it has no M, Y or C entries.
        /// </summary>
        Panel taskPaneColorMaxMCGD;
        ParameterGroup parameterGroup2;
        Button btnResetMCGD;
        Button btnSendMCGD;
        Panel panel1;
        TableLayoutPanel tableLayoutPanel1;
        NumericUpDown nudMCGDWY;
        NumericUpDown nudMCGDBY;
        NumericUpDown nudMCGDGY;
        Label label1;
        NumericUpDown nudMCGDWX;
        Label label2;
        NumericUpDown nudMCGDBX;
        Label label3;
        NumericUpDown nudMCGDGX;
        Label label4;
        NumericUpDown nudMCGDRX;
        NumericUpDown nudMCGDRY;
        ParameterHeading parameterHeading4;
        /// <summary>
        /// The TCGD2 pane repeats the TCGD1 pattern with a 2 suffix: fourteen NumericUpDown fields
        /// for W, R, G, B, M, Y and C, and labels label12 to label18.
        /// </summary>
        Panel taskPaneColorMaxTCGD2;
        ParameterGroup parameterGroup4;
        Button btnResetTCGD2;
        Button btnSendTCGD2;
        Panel panel4;
        TableLayoutPanel tableLayoutPanel3;
        Label label12;
        NumericUpDown nudTCGDWY2;
        NumericUpDown nudTCGDRX2;
        NumericUpDown nudTCGDWX2;
        NumericUpDown nudTCGDRY2;
        Label label13;
        Label label14;
        NumericUpDown nudTCGDBY2;
        NumericUpDown nudTCGDGX2;
        NumericUpDown nudTCGDBX2;
        NumericUpDown nudTCGDGY2;
        Label label15;
        Label label16;
        NumericUpDown nudTCGDMX2;
        NumericUpDown nudTCGDMY2;
        Label label17;
        NumericUpDown nudTCGDYX2;
        NumericUpDown nudTCGDYY2;
        Label label18;
        NumericUpDown nudTCGDCX2;
        NumericUpDown nudTCGDCY2;
        ParameterHeading parameterHeading8;
        ParameterComboBox paramColorMax;
        ParameterLink linkColorMaxTCGD2;
        ParameterLink linkColorMaxTCGD1;
        ParameterLink linkColorMaxMCGD;
        ParameterComboBox paramCustomWarp;
        ExpandableContainer expandableContainerArc;
        ParameterSliderTop paramArcRight;
        ParameterSliderTop paramArcLeft;
        ParameterSliderTop paramArcBottom;
        ParameterSliderTop paramArcTop;
        ParameterComboBox paramSmoothPicture;
        ParameterLink linkGeometrySizePos;
        ParameterCheckBox paramConstantBrightness;
        ParameterComboBox paramStandbyPowerSetup;
        ParameterComboBox paramStandbyPowerNetwork;
        ParameterSliderTop paramKeystoneRotation;
        ParameterSliderTop paramPinBarrelRotation;
        ParameterSliderTop paramPinBarrelKeystoneV;
        ParameterSliderTop paramPinBarrelKeystoneH;
        ParameterCheckBox paramInstantStartup;
        ParameterComboBox paramStandbyPeriod;
        /// <summary>
        /// The only field typed RangedComboBox; every other combo box in this list is a
        /// ParameterComboBox.
        /// </summary>
        RangedComboBox cboWarpMode;
        ParameterButton buttonEBAllIncrement;
        ParameterButton buttonEBAllDecrement;
        ParameterTextBox paramConstantBrightnessState;
        ParameterSliderTop paramConstantBrightnessTarget;
        ParameterComboBox paramMubcEnable;
        ParameterSliderTop paramMubcGroup;
        ParameterSliderTop paramMubcRefreshTime;
        ParameterTextBox param3DSyncRefStatus;
        ParameterCheckBox paramKeyBacklight;
        ParameterComboBox paramSmearReduction;
        ParameterComboBox paramOutputFramerate;
        ParameterLink linkHotkey;
        Panel taskPaneHotkey;
        ParameterComboBox paramHotkey1;
        ParameterComboBox paramHotkey2;
        ParameterComboBox paramHotkey3;
        ParameterGroup groupHotkey;
        ParameterHeading headingHotkey;
        ParameterComboBox paramPicMuteConfig;
        ParameterComboBox paramPicMuteFadeIn;
        ParameterComboBox paramPicMuteFadeOut;
        ParameterLink linkPicMuteSettings;
        Panel taskPanePicMuteSettings;
        ParameterGroup groupPicMuteSettings;
        ParameterHeading headingPicMuteSettings;
        /// <summary>
        /// Six EDID mode combos cover HDMI 1 to 4, HDBaseT and DisplayPort, which is six of the
        /// seven LABEL_ inputs; none is declared for 3G-SDI.
        /// </summary>
        ParameterComboBox paramEdidModeHdmi1;
        ParameterComboBox paramEdidModeHdmi2;
        ParameterComboBox paramEdidModeHdmi3;
        ParameterComboBox paramEdidModeHdmi4;
        ParameterComboBox paramEdidModeHdbt;
        ParameterComboBox paramEdidModeDp;
        ParameterLink linkEdidMode;
        Panel taskPaneEdidMode;
        ParameterGroup groupEdidMode;
        ParameterHeading headingEdidMode;
        ParameterComboBox paramOSDRotation;
        ParameterComboBox paramBrightnessCorrection;
        ParameterComboBox paramLightOffTimer;
        /// <summary>
        /// Three NumericUpDown and Label pairs share the lens-throw subject, one plain and one each
        /// under the keystone and pin/barrel names.
        /// </summary>
        NumericUpDown nudLensThrow;
        Label labelLensThrow;
        NumericUpDown nudKeystoneLensThrow;
        Label labelKeystoneLensThrow;
        NumericUpDown nudPinBarrelLensThrow;
        Label labelPinBarrelLensThrow;
        /// <summary>
        /// A plain Windows Forms Label despite its param prefix, not one of the Parameter* types.
        /// </summary>
        Label paramlabelPipInputSrc;
        ParameterCheckBox paramSchedulePower;
        ParameterCheckBox paramEBStatus;
        /// <summary>
        /// Like the EBWidth and EBBLU containers, this one is followed by four sliders suffixed T,
        /// B, L and R.
        /// </summary>
        ExpandableContainer expandableContainerEBStart;
        ParameterSliderTop paramEBStartR;
        ParameterSliderTop paramEBStartL;
        ParameterSliderTop paramEBStartB;
        ParameterSliderTop paramEBStartT;

        #endregion Designer controls
    }
}
