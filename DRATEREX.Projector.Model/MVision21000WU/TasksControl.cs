/*
 * Holds the field set and constructor of a partial WinForms user control that implements
 * ITasksControl and hosts a large panel of projector settings. The control fields are task-pane
 * Panels, ParameterGroup containers, ParameterLink entries, headings and value editors: sliders,
 * combo boxes, check boxes, text boxes, date, time and day pickers, buttons and NumericUpDown
 * grids. None of these fields has an initializer, so each stays null until assigned, which is why
 * the constructor calls InitializeComponent before anything else. Outside design mode the
 * constructor then calls BindParameterControls with the control itself, and after that
 * InitializeControl. A few private fields hold selection state, app settings, the last task pane,
 * a bool flag and an integer constant.
 */
using System.Windows.Forms;
using DRATEREX.Tools;
using DRATEREX.Controls;


namespace DRATEREX.Projector.Model.MVision21000WU
{
    public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
    {
        #region Members

        /// <summary>
        /// The four selection and settings fields below have no initializers, and the constructor
        /// does not set them. After construction each holds its type's default value, so
        /// _selectedView and _appSettings (an interface type) start as null.
        /// </summary>
        private ProjectorViewElement _selectedView;
        /// <summary>
        /// Neither the declaration nor the constructor assigns this field, so it holds the default
        /// value of CommandCategory until it is set.
        /// </summary>
        private CommandCategory _selectedcategory;
        private Projector _selectedProjector;
        private IAppSettings _appSettings;

        /// <summary>
        /// Typed as a plain Panel, so it can refer to any of the taskPane fields, which are all
        /// Panels. It is null from construction until first assigned.
        /// </summary>
        private Panel _previousTaskPane;
        /// <summary>
        /// A bool field with no initializer, so it is false when the control is built.
        /// </summary>
        private bool _internalChanging;

        /// <summary>
        /// As a const, this int is implicitly static and fixed when compiled. It exists once for
        /// the type rather than once per instance and cannot be changed at run time.
        /// </summary>
        private const int EB_WIDTH_OFF = 199;



        #endregion

        /// <summary>
        /// The only PanelGroupContainer field. The task areas themselves are separate Panel fields
        /// declared after it.
        /// </summary>
        private DRATEREX.Controls.PanelGroupContainer panelGroupContainer;
        /// <summary>
        /// The taskPane fields are plain System.Windows.Forms.Panel instances, one per settings
        /// area. More of them, for example Laser, Warp, OSD, Power and Shutter, are declared
        /// further down rather than in one block.
        /// </summary>
        private System.Windows.Forms.Panel taskPaneHome;
        private System.Windows.Forms.Panel taskPaneInput;
        private System.Windows.Forms.Panel taskPane3D;
        private System.Windows.Forms.Panel taskPaneEB;
        private System.Windows.Forms.Panel taskPaneGeometry;
        private System.Windows.Forms.Panel taskPaneColor;
        private System.Windows.Forms.Panel taskPaneImage;
        private System.Windows.Forms.Panel taskPaneLens;
        private System.Windows.Forms.Panel taskPaneInformation;
        private System.Windows.Forms.Panel taskPaneSetup;
        /// <summary>
        /// ParameterGroup, ParameterHeading, ParameterLink and the Parameter* editors come from
        /// DRATEREX.Controls. Up to the mixed block near the end they are written fully qualified
        /// even though that namespace is also imported.
        /// </summary>
        private DRATEREX.Controls.ParameterGroup groupInput;
        private DRATEREX.Controls.ParameterComboBox paramInput;
        private DRATEREX.Controls.ParameterHeading paramInputCaption;
        private DRATEREX.Controls.ParameterGroup groupTasks;
        /// <summary>
        /// The ParameterLink fields from here down share one type; only their names separate the
        /// target areas they label.
        /// </summary>
        private DRATEREX.Controls.ParameterLink linkLens;
        private DRATEREX.Controls.ParameterLink linkInput;
        private DRATEREX.Controls.ParameterLink linkGeometry;
        private DRATEREX.Controls.ParameterLink linkColor;
        private DRATEREX.Controls.ParameterLink linkImage;
        private DRATEREX.Controls.ParameterGroup groupImage;
        private DRATEREX.Controls.ParameterHeading headingBrightness;
        /// <summary>
        /// ParameterSliderTop is the slider type used for most numeric settings in this control.
        /// paramClockTimeZone is the one field declared as ParameterSlider instead.
        /// </summary>
        private DRATEREX.Controls.ParameterSliderTop paramContrast;
        private DRATEREX.Controls.ParameterSliderTop paramBrightness;
        private DRATEREX.Controls.ParameterComboBox paramGamma;
        private DRATEREX.Controls.ParameterHeading headingHue;
        private DRATEREX.Controls.ParameterSliderTop paramHue;
        private DRATEREX.Controls.ParameterSliderTop paramSaturation;
        private DRATEREX.Controls.ParameterGroup groupGeometry;
        private DRATEREX.Controls.ParameterHeading headingGeometryGeneral;
        private DRATEREX.Controls.ParameterComboBox paramAspectRatio;
        /// <summary>
        /// Four EDID mode combo boxes follow, one per name suffix: Hdmi, Hdmi2, Dp and Hdbt.
        /// </summary>
        private DRATEREX.Controls.ParameterComboBox paramEdidModeHdmi;
        private DRATEREX.Controls.ParameterComboBox paramEdidModeHdmi2;
        private DRATEREX.Controls.ParameterComboBox paramEdidModeDp;
        private DRATEREX.Controls.ParameterComboBox paramEdidModeHdbt;
        private DRATEREX.Controls.ParameterLink linkVideoFilters;
        private DRATEREX.Controls.ParameterLink linkEdgeBlend;
        private DRATEREX.Controls.ParameterLink linkInformation;
        private DRATEREX.Controls.ParameterLink linkLaser;
        private DRATEREX.Controls.ParameterLink linkWarpMode;
        private DRATEREX.Controls.ParameterLink linkSysSetup;
        private DRATEREX.Controls.ParameterLink linkVGASetup;
        private DRATEREX.Controls.ParameterHeading headingTasksSetup;
        private System.Windows.Forms.Panel taskPaneLaser;
        private DRATEREX.Controls.ParameterGroup groupLaser;
        private DRATEREX.Controls.ParameterHeading headingLampMode;
        private DRATEREX.Controls.ParameterGroup group3D;
        private DRATEREX.Controls.ParameterComboBox param3DEyeSwap;
        private DRATEREX.Controls.ParameterComboBox param3DDarktime;
        private DRATEREX.Controls.ParameterComboBox param3DFormat;
        private DRATEREX.Controls.ParameterHeading heading3DConfig;
        private DRATEREX.Controls.ParameterHeading heading3DEnabled;
        private DRATEREX.Controls.ParameterSliderTop param3DSyncDelay;
        private DRATEREX.Controls.ParameterGroup groupInformation;
        private DRATEREX.Controls.ParameterHeading headingSignalFormat;
        /// <summary>
        /// ParameterTextBox is the type used for the read-out style values in this control, such as
        /// signal, refresh, serial, model, hours and the temperature and fan fields further down.
        /// </summary>
        private DRATEREX.Controls.ParameterTextBox paramSignalInfo;
        private DRATEREX.Controls.ParameterTextBox paramHRefresh;
        private DRATEREX.Controls.ParameterTextBox paramVRefresh;
        private System.Windows.Forms.Panel taskPaneWarp;
        private System.Windows.Forms.Panel taskPaneVideoFilters;
        private System.Windows.Forms.Panel taskPaneVGASetup;
        private DRATEREX.Controls.ParameterGroup groupWarp;
        private DRATEREX.Controls.ParameterHeading headingWarpMode;
        private DRATEREX.Controls.ParameterLink linkGeometryWarp;
        private DRATEREX.Controls.ParameterGroup groupVideoFilters;
        private DRATEREX.Controls.ParameterGroup groupVGASetup;
        private DRATEREX.Controls.ParameterHeading headingVGASetup;
        private DRATEREX.Controls.ParameterSliderTop paramVGATracking;
        private DRATEREX.Controls.ParameterSliderTop paramVGAPhase;
        private DRATEREX.Controls.ParameterTextBox paramProjectorSerial;
        private DRATEREX.Controls.ParameterTextBox paramProjectorModel;
        private DRATEREX.Controls.ParameterHeading headingProjectorInfo;
        private DRATEREX.Controls.ParameterLink link3DSettings;
        private DRATEREX.Controls.ParameterLink linkImageVGASetup;
        private DRATEREX.Controls.ParameterLink linkImageVideoFilters;
        private DRATEREX.Controls.ParameterHeading headingImageFurther;
        private DRATEREX.Controls.ParameterGroup groupSetup;
        private DRATEREX.Controls.ParameterHeading headingSetupConfig;
        private DRATEREX.Controls.ParameterComboBox paramSetupOrientation;
        private DRATEREX.Controls.ParameterComboBox paramTrigger2;
        private DRATEREX.Controls.ParameterHeading headingSetupFurther;
        private DRATEREX.Controls.ParameterLink linkSetupVGA;
        private DRATEREX.Controls.ParameterGroup groupEB;
        private DRATEREX.Controls.ParameterGroup groupEdid;
        private DRATEREX.Controls.ParameterHeading headingEBSettings;
        private DRATEREX.Controls.ParameterHeading headingEdidSettings;
        /// <summary>
        /// ParameterCheckBox is the boolean editor type. Other examples in this control are DHCP,
        /// lens lock, freeze, dynamic black, auto power and mask-related fields.
        /// </summary>
        private DRATEREX.Controls.ParameterCheckBox paramEBAlignPattern;
        private DRATEREX.Controls.ParameterHeading headingSharpness;
        private DRATEREX.Controls.ParameterHeading headingNoiseReduction;
        private DRATEREX.Controls.ParameterSliderTop paramSharpness;
        private DRATEREX.Controls.ParameterGroup groupLens;
        private DRATEREX.Controls.ParameterHeading headingLensZoom;
        private DRATEREX.Controls.ParameterHeading headingLensFocus;
        private System.Windows.Forms.Panel panelLensZoom;
        private System.Windows.Forms.Panel panelLensFocus;
        /// <summary>
        /// The lens zoom, focus, move and save/recall controls are plain WinForms Buttons, not
        /// ParameterButton. Each raises the standard Button Click event.
        /// </summary>
        private System.Windows.Forms.Button buttonZoomIn;
        private System.Windows.Forms.Button buttonZoomOut;
        private System.Windows.Forms.Button buttonFocusFar;
        private System.Windows.Forms.Button buttonFocusNear;
        private DRATEREX.Controls.ParameterComboBox paramTestPattern;
        private DRATEREX.Controls.ParameterLink linkInputVGASetup;
        private DRATEREX.Controls.ParameterHeading headingInputFutherOptions;
        private System.Windows.Forms.Panel taskPaneSizePos;
        private DRATEREX.Controls.ParameterGroup groupSizePos;
        private DRATEREX.Controls.ParameterHeading headingGeometryPos;
        private System.Windows.Forms.Panel taskPaneBlanking;
        private DRATEREX.Controls.ParameterGroup groupBlanking;
        private DRATEREX.Controls.ParameterSliderTop paramBlankingR;
        private DRATEREX.Controls.ParameterSliderTop paramBlankingL;
        private DRATEREX.Controls.ParameterSliderTop paramBlankingB;
        private DRATEREX.Controls.ParameterSliderTop paramBlankingT;
        private DRATEREX.Controls.ParameterHeading headingBlanking;
        private DRATEREX.Controls.ParameterLink linkGeometryBlanking;
        private DRATEREX.Controls.ParameterLink linkGeometrySizePos;
        /// <summary>
        /// The parameterHeadingN fields keep their generic numbered names. The numbers are not
        /// consecutive in declaration order (1, 3, 6, 7, 9, 10, 2, 4, 8, 5, 13).
        /// </summary>
        private DRATEREX.Controls.ParameterHeading parameterHeading1;
        private DRATEREX.Controls.ParameterLink linkSizePosition;
        private System.Windows.Forms.Panel panelLensMove;
        private DRATEREX.Controls.ParameterHeading headingLensMove;
        private System.Windows.Forms.Button buttonLensCenter;
        private System.Windows.Forms.Button buttonLensDown;
        private System.Windows.Forms.Button buttonLensUp;
        private System.Windows.Forms.Button buttonLensRight;
        private System.Windows.Forms.Button buttonLensLeft;
        /// <summary>
        /// ParameterButton is the action button type of the parameter control family. It is used
        /// for the reset, apply, save, recall, re-sync and swap actions in this control.
        /// </summary>
        private DRATEREX.Controls.ParameterButton buttonResetDefaults;
        private DRATEREX.Controls.ParameterHeading headingFactoryDefaults;
        private DRATEREX.Controls.ParameterHeading headingEdidMode;
        private DRATEREX.Controls.ParameterButton buttonEBReset;
        private DRATEREX.Controls.ParameterLink linkNetworkSetup;
        private System.Windows.Forms.Panel taskPaneNetworkSetup;
        private DRATEREX.Controls.ParameterGroup groupNetworkSetup;
        private DRATEREX.Controls.ParameterTextBox paramLanIP;
        private DRATEREX.Controls.ParameterTextBox paramLanSubnet;
        private DRATEREX.Controls.ParameterCheckBox paramLanDHCP;
        private DRATEREX.Controls.ParameterButton buttonApplyLan;
        private DRATEREX.Controls.ParameterLink linkSetupNetwork;
        private DRATEREX.Controls.ParameterSliderTop paramVGASyncLevel;
        private DRATEREX.Controls.ParameterButton buttonBlankingReset;
        private DRATEREX.Controls.ParameterTextBox paramPixelClock;
        private DRATEREX.Controls.ParameterButton buttonInputReSync;
        private DRATEREX.Controls.ParameterTextBox paramLanDNS;
        private DRATEREX.Controls.ParameterTextBox paramLanGateway;
        private DRATEREX.Controls.ParameterComboBox paramTrigger1;
        private DRATEREX.Controls.ParameterCheckBox paramAutoSourceInput;
        private DRATEREX.Controls.ParameterComboBox paramBlankScreen;
        private DRATEREX.Controls.ParameterComboBox paramOverscan;
        /// <summary>
        /// ExpandableContainer fields group related sliders. There are 17 in all, for example
        /// keystone, cornerstone, the EB width and BLU sets, pincushion, rotation, the seven manual
        /// color-matching sets, arc, EB start and EB gamma.
        /// </summary>
        private DRATEREX.Controls.ExpandableContainer expandableContainerKeystone;
        private DRATEREX.Controls.ExpandableContainer expandableContainerCornerstone;
        private DRATEREX.Controls.ParameterSliderTop paramVKeystone;
        private DRATEREX.Controls.ParameterSliderTop paramHKeystone;
        /// <summary>
        /// Eight corner sliders follow: an X and a Y for each of the suffixes LR, LL, UR and UL,
        /// declared in that order from the Y side first.
        /// </summary>
        private DRATEREX.Controls.ParameterSliderTop param4CornerLRY;
        private DRATEREX.Controls.ParameterSliderTop param4CornerLRX;
        private DRATEREX.Controls.ParameterSliderTop param4CornerLLY;
        private DRATEREX.Controls.ParameterSliderTop param4CornerLLX;
        private DRATEREX.Controls.ParameterSliderTop param4CornerURY;
        private DRATEREX.Controls.ParameterSliderTop param4CornerURX;
        private DRATEREX.Controls.ParameterSliderTop param4CornerULY;
        private DRATEREX.Controls.ParameterSliderTop param4CornerULX;
        private System.Windows.Forms.Panel panelWarpSettings;
        private System.Windows.Forms.Button buttonResetWarp;
        private DRATEREX.Controls.ExpandableContainer expandableContainerEBWidth;
        /// <summary>
        /// The EB width, BLU and start containers each carry four sliders suffixed R, L, B and T.
        /// The BLU RGB container carries one slider each for Blue, Green and Red.
        /// </summary>
        private DRATEREX.Controls.ParameterSliderTop paramEBWidthR;
        private DRATEREX.Controls.ParameterSliderTop paramEBWidthL;
        private DRATEREX.Controls.ParameterSliderTop paramEBWidthB;
        private DRATEREX.Controls.ParameterSliderTop paramEBWidthT;
        private DRATEREX.Controls.ExpandableContainer expandableContainerEBBLU;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLUR;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLUL;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLUB;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLUT;
        private DRATEREX.Controls.ExpandableContainer expandableContainerEBBLURGB;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLUBlue;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLUGreen;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLURed;
        private System.Windows.Forms.Panel taskPanePresets;
        private DRATEREX.Controls.ParameterGroup groupPresets;
        private DRATEREX.Controls.ParameterComboBox paramMemoryPreset;
        private DRATEREX.Controls.ParameterHeading headingMemoryPresets;
        private DRATEREX.Controls.ParameterLink linkMemoryPresets;
        private DRATEREX.Controls.ParameterButton buttonSavePreset;
        private DRATEREX.Controls.ParameterButton buttonRecallPreset;
        /// <summary>
        /// The laser fields mix editor types: hours and status are read-out ParameterTextBox
        /// fields, mode is a ParameterComboBox and power is a ParameterSliderTop.
        /// </summary>
        private DRATEREX.Controls.ParameterTextBox paramLaserHours;
        private DRATEREX.Controls.ParameterHeading headingLamp1;
        private DRATEREX.Controls.ParameterComboBox paramLaserMode;
        private DRATEREX.Controls.ParameterSliderTop paramLaserPower;
        private DRATEREX.Controls.ParameterTextBox paramLaserStatus;
        private DRATEREX.Controls.ParameterTextBox paramActiveSource;
        private DRATEREX.Controls.ParameterLink linkSetupOSD;
        private DRATEREX.Controls.ParameterLink linkSetupMemoryPresets;
        private System.Windows.Forms.Panel taskPaneOSD;
        private DRATEREX.Controls.ParameterGroup paramGroupOSDSettings;
        private DRATEREX.Controls.ParameterComboBox paramOSDTimer;
        private DRATEREX.Controls.ParameterComboBox paramOSDTransparency;
        private DRATEREX.Controls.ParameterComboBox paramOSDMenuPos;
        private DRATEREX.Controls.ParameterHeading headingOSDSetup;
        private DRATEREX.Controls.ParameterCheckBox paramOSDMessageBox;
        private System.Windows.Forms.Panel taskPaneColorMax;
        private DRATEREX.Controls.ParameterGroup groupColorMax;
        private DRATEREX.Controls.ParameterHeading headingColorMax;
        private DRATEREX.Controls.ParameterHeading parameterHeading3;
        private System.Windows.Forms.Panel panelLensSaveRecall;
        private System.Windows.Forms.Button buttonLensClear;
        private System.Windows.Forms.Button buttonLensRecall;
        private System.Windows.Forms.Button buttonLensSave;
        /// <summary>
        /// A standard NumericUpDown. Its Value is a decimal held between Minimum and Maximum, and
        /// assigning a Value outside that range throws ArgumentOutOfRangeException.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudLensMemory;
        private System.Windows.Forms.Label labelSaveLens;
        private DRATEREX.Controls.ParameterCheckBox paramLensLock;
        private DRATEREX.Controls.ParameterCheckBox paramFreeze;
        private DRATEREX.Controls.ParameterHeading headingImagePicture;
        private DRATEREX.Controls.ParameterSliderTop paramDigitalScan;
        private DRATEREX.Controls.ParameterSliderTop paramDigitalPan;
        private DRATEREX.Controls.ParameterSliderTop paramDigitalZoom;
        private DRATEREX.Controls.ParameterHeading headingDigitalZoom;
        private DRATEREX.Controls.ParameterButton buttonResetDigitalZoom;
        private DRATEREX.Controls.ExpandableContainer expandableContainerPincushion;
        private DRATEREX.Controls.ParameterSliderTop paramVertPinBarrel;
        private DRATEREX.Controls.ParameterSliderTop paramHorzPinBarrel;
        private DRATEREX.Controls.ExpandableContainer expandableContainerRotation;
        private DRATEREX.Controls.ParameterSliderTop paramRotation;
        private DRATEREX.Controls.ParameterComboBox paramSyncRef3D;
        private DRATEREX.Controls.ParameterCheckBox paramDynamicBlack;
        private DRATEREX.Controls.ParameterComboBox paramPictureMode;
        private DRATEREX.Controls.ParameterCheckBox param3DDLPLink;
        private DRATEREX.Controls.ParameterComboBox paramScreenSetting;
        private DRATEREX.Controls.ParameterLink linkSetupInfrared;
        private System.Windows.Forms.Panel taskPaneIR;
        private DRATEREX.Controls.ParameterGroup groupIR;
        private DRATEREX.Controls.ParameterHeading parameterHeading6;
        private DRATEREX.Controls.ParameterButton buttonInfraredReset;
        private DRATEREX.Controls.ParameterSliderTop paramInfraredCode;
        private DRATEREX.Controls.ParameterCheckBox paramInfraredEnable;
        private DRATEREX.Controls.ParameterHeading parameterHeading7;
        private DRATEREX.Controls.ParameterComboBox paramOSDLanguage;
        private System.Windows.Forms.Panel taskPanePIP;
        private DRATEREX.Controls.ParameterGroup parameterGroupPIP;
        private DRATEREX.Controls.ParameterLink linkPIPMode;
        private DRATEREX.Controls.ParameterComboBox paramPIPPosition;
        private DRATEREX.Controls.ParameterComboBox paramPIPInput;
        private DRATEREX.Controls.ParameterCheckBox paramPIPMode;
        private DRATEREX.Controls.ParameterButton buttonPIPSwap;
        private DRATEREX.Controls.ParameterHeading headingPIPSettings;
        private DRATEREX.Controls.ParameterHeading headingLanProjectorControl;
        private DRATEREX.Controls.ParameterCheckBox paramLanAmxControl;
        private DRATEREX.Controls.ParameterTextBox paramLanMac;
        private DRATEREX.Controls.ParameterTextBox paramTotalHours;
        private System.Windows.Forms.Panel taskPaneSystemInformation;
        private DRATEREX.Controls.ParameterGroup groupSystemInformation;
        private DRATEREX.Controls.ParameterHeading heading;
        private System.Windows.Forms.Panel taskPaneThermalInformation;
        private DRATEREX.Controls.ParameterGroup groupThermalInformation;
        private DRATEREX.Controls.ParameterHeading parameterHeading9;
        private DRATEREX.Controls.ParameterLink linkThermalInformation;
        private DRATEREX.Controls.ParameterLink linkSystemInformation;
        private DRATEREX.Controls.ParameterHeading parameterHeading10;
        private DRATEREX.Controls.ParameterTextBox paramACVoltage;
        private DRATEREX.Controls.ParameterTextBox paramAtmosPressure;
        private DRATEREX.Controls.ParameterTextBox paramAtmosAltitude;
        private DRATEREX.Controls.ParameterTextBox paramSoftVersion;
        private DRATEREX.Controls.ParameterLink linkErrorInformation;
        private System.Windows.Forms.Panel taskPaneErrorInformation;
        private DRATEREX.Controls.ParameterGroup groupErrorInformation;
        private DRATEREX.Controls.ParameterTextBox paramErrorCode;
        private DRATEREX.Controls.ParameterTextBox paramErrorStatus;
        private DRATEREX.Controls.ParameterHeading headingStatus;
        private DRATEREX.Controls.ParameterTextBox paramPortraitDegree;
        private DRATEREX.Controls.ParameterTextBox paramTiltDegree;
        private DRATEREX.Controls.ParameterTextBox paramTilt;
        private DRATEREX.Controls.ParameterHeading headerTilt;
        private DRATEREX.Controls.ParameterTextBox paramLaserPowerInfo;
        private DRATEREX.Controls.ParameterTextBox paramAltitudeInfo;
        private DRATEREX.Controls.ParameterTextBox paramPowerInTemp;
        private DRATEREX.Controls.ParameterTextBox paramWaterPumpSpeed;
        private DRATEREX.Controls.ParameterTextBox paramWaterPumpSpeed2;
        /// <summary>
        /// Six fan-speed text boxes whose suffixes split 1 to 24 into consecutive spans of four:
        /// 1_4, 5_8, 9_12, 13_16, 17_20 and 21_24.
        /// </summary>
        private DRATEREX.Controls.ParameterTextBox paramFanSpeed1_4;
        private DRATEREX.Controls.ParameterTextBox paramFanSpeed5_8;
        private DRATEREX.Controls.ParameterTextBox paramFanSpeed9_12;
        private DRATEREX.Controls.ParameterTextBox paramFanSpeed13_16;
        private DRATEREX.Controls.ParameterTextBox paramFanSpeed17_20;
        private DRATEREX.Controls.ParameterTextBox paramFanSpeed21_24;
        private DRATEREX.Controls.ParameterTextBox paramLaserBank2Temp;
        private DRATEREX.Controls.ParameterTextBox paramLaserBank1Temp;
        private DRATEREX.Controls.ParameterTextBox paramDmdTemp;
        private DRATEREX.Controls.ParameterTextBox paramRadiatorInTemp;
        private DRATEREX.Controls.ParameterTextBox paramDmdTempHot;
        private DRATEREX.Controls.ParameterTextBox paramPWNbr1Temp;
        private DRATEREX.Controls.ParameterTextBox paramPWNbr2Temp;
        private DRATEREX.Controls.ParameterGroup groupColor;
        private DRATEREX.Controls.ParameterLink linkColorColorMax;
        private DRATEREX.Controls.ParameterComboBox paramColorMode;
        private DRATEREX.Controls.ParameterComboBox paramColorTemp;
        private DRATEREX.Controls.ParameterComboBox paramColorSpace;
        private DRATEREX.Controls.ParameterHeading headingColor;
        private DRATEREX.Controls.ParameterLink linkColorManualColorMatching;
        private System.Windows.Forms.Panel taskPaneManualColorMatching;
        private DRATEREX.Controls.ParameterGroup groupManualColorMatching;
        private DRATEREX.Controls.ParameterHeading headingManualColorMatching;
        /// <summary>
        /// The manual color-matching area has seven expandable containers. The WB one holds Blue,
        /// Green and Red sliders, and each of the six color ones (Yellow, Magenta, Cyan, Blue,
        /// Green, Red) holds Gain, Saturation and Hue sliders, for 3 + 6 × 3 = 21 sliders.
        /// </summary>
        private DRATEREX.Controls.ExpandableContainer expandableContainerColorWB;
        private DRATEREX.Controls.ParameterSliderTop paramColorWBBlue;
        private DRATEREX.Controls.ParameterSliderTop paramColorWBGreen;
        private DRATEREX.Controls.ParameterSliderTop paramColorWBRed;
        private DRATEREX.Controls.ExpandableContainer expandableContainerColorYellow;
        private DRATEREX.Controls.ParameterSliderTop paramColorYellowGain;
        private DRATEREX.Controls.ParameterSliderTop paramColorYellowSaturation;
        private DRATEREX.Controls.ParameterSliderTop paramColorYellowHue;
        private DRATEREX.Controls.ExpandableContainer expandableContainerColorMagenta;
        private DRATEREX.Controls.ParameterSliderTop paramColorMagentaGain;
        private DRATEREX.Controls.ParameterSliderTop paramColorMagentaSaturation;
        private DRATEREX.Controls.ParameterSliderTop paramColorMagentaHue;
        private DRATEREX.Controls.ExpandableContainer expandableContainerColorCyan;
        private DRATEREX.Controls.ParameterSliderTop paramColorCyanGain;
        private DRATEREX.Controls.ParameterSliderTop paramColorCyanSaturation;
        private DRATEREX.Controls.ParameterSliderTop paramColorCyanHue;
        private DRATEREX.Controls.ExpandableContainer expandableContainerColorBlue;
        private DRATEREX.Controls.ParameterSliderTop paramColorBlueGain;
        private DRATEREX.Controls.ParameterSliderTop paramColorBlueSaturation;
        private DRATEREX.Controls.ParameterSliderTop paramColorBlueHue;
        private DRATEREX.Controls.ExpandableContainer expandableContainerColorGreen;
        private DRATEREX.Controls.ParameterSliderTop paramColorGreenGain;
        private DRATEREX.Controls.ParameterSliderTop paramColorGreenSaturation;
        private DRATEREX.Controls.ParameterSliderTop paramColorGreenHue;
        private DRATEREX.Controls.ExpandableContainer expandableContainerColorRed;
        private DRATEREX.Controls.ParameterSliderTop paramColorRedGain;
        private DRATEREX.Controls.ParameterSliderTop paramColorRedSaturation;
        private DRATEREX.Controls.ParameterSliderTop paramColorRedHue;
        private DRATEREX.Controls.ParameterButton buttonResetManualColorMatch;
        private System.Windows.Forms.Panel taskPanePower;
        private DRATEREX.Controls.ParameterGroup groupPower;
        private System.Windows.Forms.Panel taskPaneClockAdjust;
        private DRATEREX.Controls.ParameterGroup groupClockAdjust;
        private DRATEREX.Controls.ParameterCheckBox paramAutoPowerOff;
        private DRATEREX.Controls.ParameterCheckBox paramAutoPowerOn;
        private DRATEREX.Controls.ParameterHeading headingPower;
        private DRATEREX.Controls.ParameterHeading headingClockAdjust;
        private DRATEREX.Controls.ParameterLink linkClockSetup;
        private DRATEREX.Controls.ParameterLink linkPowerSetup;
        /// <summary>
        /// The clock uses three editor types: a ParameterDatePicker for the date, a
        /// ParameterTimePicker for the time and a ParameterSlider for the time zone.
        /// </summary>
        private DRATEREX.Controls.ParameterDatePicker paramClockDate;
        private DRATEREX.Controls.ParameterTimePicker paramClockTime;
        private DRATEREX.Controls.ParameterSlider paramClockTimeZone;
        private DRATEREX.Controls.ParameterHeading headingPowerSchedule2;
        private DRATEREX.Controls.ParameterHeading headingPowerSchedule1;
        private DRATEREX.Controls.ParameterHeading headingPowerSchedule;
        /// <summary>
        /// Each of the two power schedules has an on and an off ParameterTimePicker and an on and
        /// an off ParameterDayPicker, eight pickers in all. The day pickers are declared in the
        /// order 1 on, 2 off, 2 on, 1 off, which does not follow the time pickers.
        /// </summary>
        private DRATEREX.Controls.ParameterTimePicker paramSchedule2OffTime;
        private DRATEREX.Controls.ParameterTimePicker paramSchedule2OnTime;
        private DRATEREX.Controls.ParameterTimePicker paramSchedule1OffTime;
        private DRATEREX.Controls.ParameterTimePicker paramSchedule1OnTime;
        private DRATEREX.Controls.ParameterDayPicker paramSchedule1OnDay;
        private DRATEREX.Controls.ParameterDayPicker paramSchedule2OffDay;
        private DRATEREX.Controls.ParameterDayPicker paramSchedule2OnDay;
        private DRATEREX.Controls.ParameterDayPicker paramSchedule1OffDay;
        private DRATEREX.Controls.ParameterLink linkSizeAndPosition;
        private DRATEREX.Controls.ParameterComboBox paramHighAltitude;
        private System.Windows.Forms.Panel taskPaneLiftsAndGains;
        private DRATEREX.Controls.ParameterLink linkColorLiftsAndGains;
        private DRATEREX.Controls.ParameterGroup parameterGroup1;
        private DRATEREX.Controls.ParameterButton buttonLiftsGainsReset;
        /// <summary>
        /// Six lift and gain sliders follow, one gain and one lift each for Blue, Green and Red,
        /// headed by headingRGBGain and headingRGBLifts.
        /// </summary>
        private DRATEREX.Controls.ParameterSliderTop paramBlueGain;
        private DRATEREX.Controls.ParameterSliderTop paramGreenGain;
        private DRATEREX.Controls.ParameterSliderTop paramRedGain;
        private DRATEREX.Controls.ParameterHeading headingRGBGain;
        private DRATEREX.Controls.ParameterSliderTop paramBlueLift;
        private DRATEREX.Controls.ParameterSliderTop paramGreenLift;
        private DRATEREX.Controls.ParameterSliderTop paramRedLift;
        private DRATEREX.Controls.ParameterHeading headingRGBLifts;
        private DRATEREX.Controls.ParameterCheckBox paramAutoTestPattern;
        /// <summary>
        /// From here down, types such as Panel, ParameterGroup, Button, Label and NumericUpDown are
        /// written without a namespace. They resolve through the System.Windows.Forms and
        /// DRATEREX.Controls using directives, so removing either directive stops these
        /// declarations from compiling.
        /// </summary>
        private Panel taskPaneColorMaxTCGD1;
        private ParameterGroup parameterGroup3;
        /// <summary>
        /// Each color-grid block has its own reset and send pair of plain Buttons: TCGD1 here, MCGD
        /// and TCGD2 below.
        /// </summary>
        private Button btnResetTCGD1;
        private Button btnSendTCGD1;
        private Panel panel2;
        /// <summary>
        /// The TableLayoutPanel numbers do not follow block order: tableLayoutPanel2 is declared
        /// with the TCGD1 fields, tableLayoutPanel1 with MCGD and tableLayoutPanel3 with TCGD2.
        /// </summary>
        private TableLayoutPanel tableLayoutPanel2;
        private Label label5;
        /// <summary>
        /// The TCGD1 grid has 14 NumericUpDown fields, an X and a Y for each of the seven letters
        /// W, R, G, B, M, Y and C, all ending in 1. Seven labels, label5 through label11, are
        /// declared alongside them.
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
        /// The MCGD grid is smaller, with eight NumericUpDown fields, an X and a Y for W, B, G and
        /// R, and four labels, label1 through label4.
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
        /// The TCGD2 grid repeats the TCGD1 layout with the suffix 2: 14 NumericUpDown fields for
        /// W, R, G, B, M, Y and C, plus label12 through label18.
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
        /// <summary>
        /// paramColorMax is a ParameterComboBox. The three ParameterLink fields after it are named
        /// after the TCGD2, TCGD1 and MCGD grids declared above.
        /// </summary>
        private ParameterComboBox paramColorMax;
        private ParameterLink linkColorMaxTCGD2;
        private ParameterLink linkColorMaxTCGD1;
        private ParameterLink linkColorMaxMCGD;
        private ParameterComboBox paramLanMode;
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
        private ExpandableContainer expandableContainerEBStart;
        private ParameterSliderTop paramEBStartR;
        private ParameterSliderTop paramEBStartL;
        private ParameterSliderTop paramEBStartB;
        private ParameterSliderTop paramEBStartT;
        private ExpandableContainer expandableContainerEBGamma;
        /// <summary>
        /// The EB gamma container's sliders are named BLUGammaAdjust, GammaAdjust and BLUAll.
        /// Unlike the other EB containers, they do not follow the R, L, B, T suffix pattern.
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
        /// <summary>
        /// A ParameterComboBox like the param fields, but named with a cbo prefix.
        /// </summary>
        private ParameterComboBox cboWarpMode;
        private Panel taskPaneMaskSetup;
        private ParameterGroup groupMaskSetup;
        /// <summary>
        /// The only field of type ParameterButtonWithLabel in this control.
        /// </summary>
        private ParameterButtonWithLabel paramMaskLayouts;
        private ParameterComboBox paramCustomMask;
        private ParameterHeading headingMaskSetup;
        private ParameterLink linkMaskSetup;
        private ParameterLink linkSysMaskSetup;
        private ParameterCheckBox paramEBStatus;
        private ParameterCheckBox paramSchedulePower;
        /// <summary>
        /// Written fully qualified because System.ComponentModel is not imported by any using
        /// directive here. It is set to null explicitly.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="TasksControl"/> class.
        /// </summary>
        public TasksControl()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            // When DesignMode reports true, binding and initialization are both skipped, so the
            // control keeps only what InitializeComponent set up. Otherwise BindParameterControls
            // receives this control itself and runs before InitializeControl, and both run only
            // after InitializeComponent has returned.
            if (!this.DesignMode)
            {
                // Bind parameter controls
                BindParameterControls(this);

                // Initialize control
                InitializeControl();
            }
        }

        #endregion
    }
}
