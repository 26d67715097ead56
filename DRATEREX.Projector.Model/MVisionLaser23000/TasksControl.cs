/*
 * Declares a Windows Forms user control that implements ITasksControl and holds a large set of
 * panels, parameter widgets and standard controls as fields, next to a few fields for selection
 * state. The constructor builds the component tree first. Outside design mode it then passes the
 * control itself to BindParameterControls and calls InitializeControl, in that order. The
 * selection fields for the view element, command category, projector, settings, previous pane and
 * the internal-change flag keep their default values until other code in the class assigns them.
 * Fields that hold the same kind of widget are grouped by naming pattern, such as the taskPane*
 * panels and the param*, link* and heading* controls.
 */
#region Using directives

using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;
using System.ComponentModel;

#endregion

namespace DRATEREX.Projector.Model.MVisionLaser23000
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Instance Data

        /// <summary>
        /// Reference to the selected ProjectorViewElement; it is null from construction until other
        /// code in the class assigns it.
        /// </summary>
        private ProjectorViewElement _selectedView;
        /// <summary>
        /// Holds the selected CommandCategory; it keeps the type's default value until assigned
        /// elsewhere in the class.
        /// </summary>
        private CommandCategory _selectedcategory;
        /// <summary>
        /// Reference to the selected Projector; it is null after construction, so code that reads
        /// it must allow for the case where no projector has been assigned yet.
        /// </summary>
        private Projector _selectedProjector;
        /// <summary>
        /// Settings object seen through the IAppSettings interface; the constructor shown here
        /// never sets it, so it stays null until other code in the class assigns it.
        /// </summary>
        private IAppSettings _appSettings;
        /// <summary>
        /// Remembers a Panel that served as a task pane earlier; it starts as null, so the first
        /// read sees no earlier pane.
        /// </summary>
        private Panel _previousTaskPane;
        /// <summary>
        /// Flag that starts as false; the constructor never changes it, and the code that sets or
        /// reads it is not part of this constructor.
        /// </summary>
        private bool _internalChanging;
        /// <summary>
        /// Compile-time constant; the compiler places its value directly at each use inside the
        /// class, so changing it here changes every place that uses it.
        /// </summary>
        private const int EB_WIDTH_OFF = 199;
        #endregion

        /// <summary>
        /// Container control from the DRATEREX.Controls library; like every widget field below, it
        /// is null until InitializeComponent runs.
        /// </summary>
        private DRATEREX.Controls.PanelGroupContainer panelGroupContainer;
        /// <summary>
        /// First of the taskPane* fields; each is a plain System.Windows.Forms.Panel, and they are
        /// spread through the list below (Input, 3D, EB, Geometry, Color, Image, Lens, Information,
        /// Setup, Laser, Warp and others).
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
        /// ParameterGroup, ParameterComboBox and ParameterHeading fields such as these come in
        /// sets, with a group field declared near the heading and parameter fields for the same
        /// pane.
        /// </summary>
        private DRATEREX.Controls.ParameterGroup groupInput;
        private DRATEREX.Controls.ParameterComboBox paramInput;
        private DRATEREX.Controls.ParameterHeading paramInputCaption;
        private DRATEREX.Controls.ParameterGroup groupTasks;
        /// <summary>
        /// ParameterLink fields (link*) are declared separately from the taskPane* panels; a name
        /// such as linkLens matches taskPaneLens only by naming, and this constructor does not show
        /// them being connected.
        /// </summary>
        private DRATEREX.Controls.ParameterLink linkLens;
        private DRATEREX.Controls.ParameterLink linkInput;
        private DRATEREX.Controls.ParameterLink linkGeometry;
        private DRATEREX.Controls.ParameterLink linkColor;
        private DRATEREX.Controls.ParameterLink linkImage;
        private DRATEREX.Controls.ParameterGroup groupImage;
        private DRATEREX.Controls.ParameterHeading headingBrightness;
        /// <summary>
        /// ParameterSliderTop fields for contrast and brightness; sliders of this type make up most
        /// of the numeric parameters declared in this list.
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
        /// Four separate EDID mode combo boxes, one each for HDMI, a second HDMI, DP and HDBT, so
        /// each input has its own field.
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
        /// Lens zoom and focus use plain System.Windows.Forms.Button controls inside their own
        /// panels, not DRATEREX parameter controls.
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
        /// <summary>
        /// Blanking has one ParameterSliderTop field for each edge: R, L, B and T.
        /// </summary>
        private DRATEREX.Controls.ParameterSliderTop paramBlankingR;
        private DRATEREX.Controls.ParameterSliderTop paramBlankingL;
        private DRATEREX.Controls.ParameterSliderTop paramBlankingB;
        private DRATEREX.Controls.ParameterSliderTop paramBlankingT;
        private DRATEREX.Controls.ParameterHeading headingBlanking;
        private DRATEREX.Controls.ParameterLink linkGeometryBlanking;
        private DRATEREX.Controls.ParameterLink linkGeometrySizePos;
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
        /// ParameterButton fields such as this one are DRATEREX controls, which sets them apart
        /// from the plain Button fields used for the lens and warp panels.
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
        /// ExpandableContainer fields come before the sliders that follow them; keystone has two
        /// sliders (V and H), and the cornerstone set has an X and a Y slider for each of the four
        /// corners UL, UR, LL and LR.
        /// </summary>
        private DRATEREX.Controls.ExpandableContainer expandableContainerKeystone;
        private DRATEREX.Controls.ExpandableContainer expandableContainerCornerstone;
        private DRATEREX.Controls.ParameterSliderTop paramVKeystone;
        private DRATEREX.Controls.ParameterSliderTop paramHKeystone;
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
        /// <summary>
        /// Edge-blend width, black-level (BLU) and start values each have a separate
        /// ExpandableContainer with four sliders, one per edge R, L, B and T; the BLU RGB container
        /// has one slider per color channel.
        /// </summary>
        private DRATEREX.Controls.ExpandableContainer expandableContainerEBWidth;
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
        /// Plain NumericUpDown next to the lens Save, Recall and Clear buttons; its range and
        /// default are not set in this constructor.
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
        /// Manual color matching uses one ExpandableContainer per color (white balance, yellow,
        /// magenta, cyan, blue, green, red); each holds sliders, with gain, saturation and hue
        /// sliders for the six named colors and red, green and blue sliders for white balance.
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
        /// Clock fields use three DRATEREX controls of different types: a date picker, a time
        /// picker and a ParameterSlider, the last a different type from the ParameterSliderTop used
        /// elsewhere.
        /// </summary>
        private DRATEREX.Controls.ParameterDatePicker paramClockDate;
        private DRATEREX.Controls.ParameterTimePicker paramClockTime;
        private DRATEREX.Controls.ParameterSlider paramClockTimeZone;
        private DRATEREX.Controls.ParameterHeading headingPowerSchedule2;
        private DRATEREX.Controls.ParameterHeading headingPowerSchedule1;
        private DRATEREX.Controls.ParameterHeading headingPowerSchedule;
        /// <summary>
        /// Power schedules 1 and 2 each have an on time, off time, on day and off day field, eight
        /// fields in all.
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
        /// The TCGD1 pane holds a TableLayoutPanel of NumericUpDown controls with X and Y fields
        /// for W, R, G, B, M, Y and C (fourteen inputs), plus Reset and Send buttons.
        /// </summary>
        private System.Windows.Forms.Panel taskPaneColorMaxTCGD1;
        private DRATEREX.Controls.ParameterGroup parameterGroup3;
        private System.Windows.Forms.Button btnResetTCGD1;
        private System.Windows.Forms.Button btnSendTCGD1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown nudTCGDWY1;
        private System.Windows.Forms.NumericUpDown nudTCGDRX1;
        private System.Windows.Forms.NumericUpDown nudTCGDWX1;
        private System.Windows.Forms.NumericUpDown nudTCGDRY1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown nudTCGDBY1;
        private System.Windows.Forms.NumericUpDown nudTCGDGX1;
        private System.Windows.Forms.NumericUpDown nudTCGDBX1;
        private System.Windows.Forms.NumericUpDown nudTCGDGY1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown nudTCGDMX1;
        private System.Windows.Forms.NumericUpDown nudTCGDMY1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown nudTCGDYX1;
        private System.Windows.Forms.NumericUpDown nudTCGDYY1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown nudTCGDCX1;
        private System.Windows.Forms.NumericUpDown nudTCGDCY1;
        private DRATEREX.Controls.ParameterHeading parameterHeading2;
        /// <summary>
        /// The MCGD pane has the same layout as TCGD1 but only for W, R, G and B, so it holds eight
        /// NumericUpDown inputs.
        /// </summary>
        private System.Windows.Forms.Panel taskPaneColorMaxMCGD;
        private DRATEREX.Controls.ParameterGroup parameterGroup2;
        private System.Windows.Forms.Button btnResetMCGD;
        private System.Windows.Forms.Button btnSendMCGD;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.NumericUpDown nudMCGDWY;
        private System.Windows.Forms.NumericUpDown nudMCGDBY;
        private System.Windows.Forms.NumericUpDown nudMCGDGY;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown nudMCGDWX;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown nudMCGDBX;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown nudMCGDGX;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown nudMCGDRX;
        private System.Windows.Forms.NumericUpDown nudMCGDRY;
        private DRATEREX.Controls.ParameterHeading parameterHeading4;
        /// <summary>
        /// The TCGD2 pane repeats the TCGD1 layout field for field, using names that end in 2.
        /// </summary>
        private System.Windows.Forms.Panel taskPaneColorMaxTCGD2;
        private DRATEREX.Controls.ParameterGroup parameterGroup4;
        private System.Windows.Forms.Button btnResetTCGD2;
        private System.Windows.Forms.Button btnSendTCGD2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown nudTCGDWY2;
        private System.Windows.Forms.NumericUpDown nudTCGDRX2;
        private System.Windows.Forms.NumericUpDown nudTCGDWX2;
        private System.Windows.Forms.NumericUpDown nudTCGDRY2;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.NumericUpDown nudTCGDBY2;
        private System.Windows.Forms.NumericUpDown nudTCGDGX2;
        private System.Windows.Forms.NumericUpDown nudTCGDBX2;
        private System.Windows.Forms.NumericUpDown nudTCGDGY2;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.NumericUpDown nudTCGDMX2;
        private System.Windows.Forms.NumericUpDown nudTCGDMY2;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.NumericUpDown nudTCGDYX2;
        private System.Windows.Forms.NumericUpDown nudTCGDYY2;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.NumericUpDown nudTCGDCX2;
        private System.Windows.Forms.NumericUpDown nudTCGDCY2;
        private DRATEREX.Controls.ParameterHeading parameterHeading8;
        private DRATEREX.Controls.ParameterComboBox paramColorMax;
        private DRATEREX.Controls.ParameterLink linkColorMaxTCGD2;
        private DRATEREX.Controls.ParameterLink linkColorMaxTCGD1;
        private DRATEREX.Controls.ParameterLink linkColorMaxMCGD;
        private DRATEREX.Controls.ParameterComboBox paramLanMode;
        /// <summary>
        /// Arc correction has one ParameterSliderTop for each edge (right, left, bottom, top)
        /// inside its own ExpandableContainer.
        /// </summary>
        private DRATEREX.Controls.ExpandableContainer expandableContainerArc;
        private DRATEREX.Controls.ParameterSliderTop paramArcRight;
        private DRATEREX.Controls.ParameterSliderTop paramArcLeft;
        private DRATEREX.Controls.ParameterSliderTop paramArcBottom;
        private DRATEREX.Controls.ParameterSliderTop paramArcTop;
        private DRATEREX.Controls.ParameterCheckBox paramConstantBrightness;
        private DRATEREX.Controls.ParameterComboBox paramImageLatency;
        private DRATEREX.Controls.ParameterComboBox paramPicMuteConfig;
        private DRATEREX.Controls.ParameterComboBox paramStandbyModeSetup;
        private System.Windows.Forms.Panel taskPaneEdid;
        private DRATEREX.Controls.ParameterLink linkEdid;
        /// <summary>
        /// Edge-blend start values follow the same one-slider-per-edge pattern as the width and BLU
        /// containers above.
        /// </summary>
        private DRATEREX.Controls.ExpandableContainer expandableContainerEBStart;
        private DRATEREX.Controls.ParameterSliderTop paramEBStartR;
        private DRATEREX.Controls.ParameterSliderTop paramEBStartL;
        private DRATEREX.Controls.ParameterSliderTop paramEBStartB;
        private DRATEREX.Controls.ParameterSliderTop paramEBStartT;
        private DRATEREX.Controls.ExpandableContainer expandableContainerEBGamma;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLUGammaAdjust;
        private DRATEREX.Controls.ParameterSliderTop paramEBGammaAdjust;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLUAll;
        private DRATEREX.Controls.ParameterComboBox paramShutterActive;
        private DRATEREX.Controls.ParameterLink linkShutter;
        private System.Windows.Forms.Panel taskPaneShutter;
        private DRATEREX.Controls.ParameterHeading headingShutter;
        private DRATEREX.Controls.ParameterGroup groupShutter;
        private DRATEREX.Controls.ParameterComboBox paramLightOffTimer;
        private DRATEREX.Controls.ParameterComboBox paramNoSignalLightOff;
        private DRATEREX.Controls.ParameterComboBox paramLensType;
        private DRATEREX.Controls.ParameterHeading parameterHeading5;
        private DRATEREX.Controls.ParameterSliderTop paramSliderWarpV;
        private DRATEREX.Controls.ParameterSliderTop paramSliderWarpH;
        private DRATEREX.Controls.ParameterComboBox paramWarpFilter;
        private DRATEREX.Controls.ParameterHeading parameterHeading13;
        private DRATEREX.Controls.ParameterComboBox paramStartupLogo;
        private DRATEREX.Controls.ParameterComboBox paramOSDRotation;
        private DRATEREX.Controls.ParameterComboBox paramCustomWarp;
        private DRATEREX.Controls.ParameterSliderTop paramNoiseReduction;
        /// <summary>
        /// Warp mode combo box; unlike most combo box fields it has a cbo prefix, not param.
        /// </summary>
        private DRATEREX.Controls.ParameterComboBox cboWarpMode;
        private System.Windows.Forms.Panel taskPaneMaskSetup;
        private DRATEREX.Controls.ParameterGroup groupMaskSetup;
        /// <summary>
        /// A ParameterButtonWithLabel field; no other field in this list uses this control type.
        /// </summary>
        private DRATEREX.Controls.ParameterButtonWithLabel paramMaskLayouts;
        private DRATEREX.Controls.ParameterComboBox paramCustomMask;
        private DRATEREX.Controls.ParameterHeading headingMaskSetup;
        private DRATEREX.Controls.ParameterLink linkMaskSetup;
        private DRATEREX.Controls.ParameterLink linkSysMaskSetup;
        private DRATEREX.Controls.ParameterCheckBox paramEBStatus;
        private DRATEREX.Controls.ParameterCheckBox paramSchedulePower;
        /// <summary>
        /// Container field set to null at declaration; it is the only widget-related field with an
        /// explicit initializer.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the child controls first, then runs the binding and the control setup only when
        /// DesignMode is false.
        /// </summary>
        public TasksControl()
        {
            // Runs before anything else in the constructor, so the widget fields declared above
            // have been set up before the code below runs.
            InitializeComponent();

            // DesignMode comes from Component; when it is true, the binding and setup steps below
            // are skipped and only the component tree is built.
            if (!this.DesignMode)
            {
                // Gets this control as its argument and runs after InitializeComponent, so it
                // receives the control with whatever InitializeComponent has placed on it.
                BindParameterControls(this);
                // Called after BindParameterControls; moving it earlier would run it before
                // binding has taken place.
                InitializeControl();
            }
        }
    }
}
