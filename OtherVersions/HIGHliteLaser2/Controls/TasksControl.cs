/*
 * Hosts the projector's task pages and moves between them. Each link handler below calls
 * DisplayTaskPane with one panel. Handlers for links that lead from one page into a deeper one
 * first store the parent page in _previousTaskPane. Settings arrive through asynchronous reads:
 * each AsyncCallback method hands its IAsyncResult to ThreadSafeCallback, and the matching
 * completion method ends the read, then redraws only if the read's view is still _selectedView. A
 * category read also clears the view's Busy flag and sets the shown panel's Enabled state, except
 * for the System category, which only redraws. The zoom buttons send their commands when the mouse
 * is pressed.
 */
#region Using Directives

using System;
using System.Windows.Forms;
using System.ComponentModel;

using DRATEREX.Shared;
using DRATEREX.Custom.Controls;
using DRATEREX.Projector;
using DRATEREX.Projector.HighLiteLaser2;
#endregion

namespace DRATEREX.Controls.HighLiteLaser2
{
    [ToolboxItem(false)]
    public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
    {

        #region Member Variables
        
        /// <summary>
        /// The view element whose settings are on screen. The completion handlers compare the
        /// finishing read's ViewElement with it by reference, so a read that ends after this field
        /// has changed updates no controls.
        /// </summary>
        private ProjectorViewElement _selectedView;
        private ProjectorParameterCategory _selectedcategory;
        private DRATEREX.Projector.HighLiteLaser2.Projector _selectedProjector;
        private IAppSettings _appSettings;
        /// <summary>
        /// Assigned by the sub-page link handlers just before they call DisplayTaskPane, always
        /// with the page the sub-page belongs under (Setup, Input, Image, Color, Geometry,
        /// Information or ColorMax). Top-level handlers such as linkInput_Clicked never assign it,
        /// so after them it still holds the last parent stored. It is a single field, not a stack,
        /// so entering a deeper sub-page overwrites the earlier parent.
        /// </summary>
        private Panel _previousTaskPane;
        private WarpMode _selectedWarp;

        // Set to true when inside code that is changing parameter values
        // as a result of reading from the projector. Parameter change event
        // handlers may need to check this flag and should not generally execute
        // when it is true.
        private bool _internalChanging;

        // the number of milliseconds to wait after writing a change to the projector
        // before allowing reads from the projector
        private const int WRITE_BUSY_DELAY = 1000;
        private const int EB_WIDTH_OFF = 199;

        #endregion

        #region Designer Variables

        /// <summary>
        /// Holds designer-created components. Dispose releases it only when disposing is true, and
        /// the null check there covers the case where it was never created.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Its SelectedPanel is the panel whose Enabled state OnProjectorReadCategoryCompleted sets
        /// after a non-System category read for the selected view.
        /// </summary>
        private PanelGroupContainer panelGroupContainer;
        private System.Windows.Forms.Panel taskPaneHome;
        private System.Windows.Forms.Panel taskPaneInput;
        private System.Windows.Forms.Panel taskPane3D;
        private System.Windows.Forms.Panel taskPaneEB;
        /// <summary>
        /// Parent page stored by linkGeometryWarp_Clicked, linkGeometrySizePos_Clicked and
        /// linkGeometryBlanking_Clicked before they switch away. linkGeometry_Clicked opens it
        /// directly.
        /// </summary>
        private System.Windows.Forms.Panel taskPaneGeometry;
        /// <summary>
        /// Parent page stored by the ColorMax, manual colour matching and lifts-and-gains links
        /// before they switch away.
        /// </summary>
        private System.Windows.Forms.Panel taskPaneColor;
        /// <summary>
        /// Parent page stored when the video filters, VGA setup or size and position pages are
        /// entered from the Image links.
        /// </summary>
        private System.Windows.Forms.Panel taskPaneImage;
        private System.Windows.Forms.Panel taskPaneLens;
        /// <summary>
        /// Parent page stored by the system, thermal and error information links.
        /// </summary>
        private System.Windows.Forms.Panel taskPaneInformation;
        /// <summary>
        /// Parent page stored by the Setup sub-links (VGA, network, OSD, presets, infrared, power
        /// and clock) before they switch away. linkSysSetup_Clicked opens it without storing
        /// anything.
        /// </summary>
        private System.Windows.Forms.Panel taskPaneSetup;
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
        /// Opened by linkLamps_Clicked, which stores no parent page.
        /// </summary>
        private System.Windows.Forms.Panel taskPaneLaser;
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
        /// <summary>
        /// Opened by linkWarpMode_Clicked, which stores no parent, and by linkGeometryWarp_Clicked,
        /// which stores taskPaneGeometry first.
        /// </summary>
        private System.Windows.Forms.Panel taskPaneWarp;
        /// <summary>
        /// linkVideoFilters_Clicked opens it directly. linkImageVideoFilters_Clicked stores
        /// taskPaneImage first.
        /// </summary>
        private System.Windows.Forms.Panel taskPaneVideoFilters;
        /// <summary>
        /// Reachable from four links. The Setup, Input and Image links each store their own page in
        /// _previousTaskPane first. linkVGASetup_Clicked opens it without storing anything.
        /// </summary>
        private System.Windows.Forms.Panel taskPaneVGASetup;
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
        private System.Windows.Forms.Panel panelLensZoom;
        private System.Windows.Forms.Panel panelLensFocus;
        /// <summary>
        /// buttonZoomIn_MouseDown sends ProjectorCommand.DigitalZoomIn for this button when the
        /// mouse is pressed.
        /// </summary>
        private System.Windows.Forms.Button buttonZoomIn;
        private System.Windows.Forms.Button buttonZoomOut;
        private System.Windows.Forms.Button buttonFocusFar;
        private System.Windows.Forms.Button buttonFocusNear;
        private ParameterComboBox paramTestPattern;
        private ParameterLink linkInputVGASetup;
        private ParameterHeading headingInputFutherOptions;
        /// <summary>
        /// Opened by three links: linkGeometrySizePos_Clicked stores taskPaneGeometry,
        /// linkSizeAndPosition_Clicked stores taskPaneImage, and linkSizePosition_Clicked stores
        /// nothing.
        /// </summary>
        private System.Windows.Forms.Panel taskPaneSizePos;
        private ParameterGroup groupSizePos;
        private ParameterSliderTop paramVPos;
        private ParameterSliderTop paramHPos;
        private ParameterHeading headingGeometryPos;
        private System.Windows.Forms.Panel taskPaneBlanking;
        private ParameterGroup groupBlanking;
        private ParameterSliderTop paramBlankingR;
        private ParameterSliderTop paramBlankingL;
        private ParameterSliderTop paramBlankingB;
        private ParameterSliderTop paramBlankingT;
        private ParameterHeading headingBlanking;
        private ParameterLink linkGeometryBlanking;
        private ParameterLink linkGeometrySizePos;
        private ParameterHeading parameterHeading1;
        private ParameterLink linkSizePosition;
        private System.Windows.Forms.Panel panelLensMove;
        private ParameterHeading headingLensMove;
        private System.Windows.Forms.Button buttonLensCenter;
        private System.Windows.Forms.Button buttonLensDown;
        private System.Windows.Forms.Button buttonLensUp;
        private System.Windows.Forms.Button buttonLensRight;
        private System.Windows.Forms.Button buttonLensLeft;
        private ParameterButton buttonResetDefaults;
        private ParameterHeading headingFactoryDefaults;
        private ParameterButton buttonEBReset;
        private ParameterLink linkNetworkSetup;
        /// <summary>
        /// linkNetworkSetup_Clicked opens it directly. linkSetupNetwork_Clicked stores
        /// taskPaneSetup first.
        /// </summary>
        private System.Windows.Forms.Panel taskPaneNetworkSetup;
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
        private ParameterComboBox paramEBStatus;
        private ParameterComboBox paramTrigger1;
        private ParameterCheckBox paramStartupLogo;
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
        private System.Windows.Forms.Panel panelWarpSettings;
        private System.Windows.Forms.Label labelWarpMode;
        private System.Windows.Forms.Button buttonResetWarp;
        private System.Windows.Forms.ComboBox cboWarpMode;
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
        /// linkMemoryPresets_Clicked opens it directly. linkSetupMemoryPresets_Clicked stores
        /// taskPaneSetup first.
        /// </summary>
        private System.Windows.Forms.Panel taskPanePresets;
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
        private System.Windows.Forms.Panel taskPaneOSD;
        private ParameterGroup paramGroupOSDSettings;
        private ParameterComboBox paramOSDTimer;
        private ParameterComboBox paramOSDTransparency;
        private ParameterComboBox paramOSDMenuPos;
        private ParameterHeading headingOSDSetup;
        private ParameterCheckBox paramOSDMessageBox;
        /// <summary>
        /// Parent page stored by the MCGD, TCGD1 and TCGD2 links. linkColorColorMax_Clicked stores
        /// taskPaneColor on the way in, while linkColorMax_Clicked stores nothing.
        /// </summary>
        private System.Windows.Forms.Panel taskPaneColorMax;
        private ParameterGroup groupColorMax;
        private ParameterHeading headingColorMax;
        private ParameterHeading parameterHeading3;
        private System.Windows.Forms.Panel panelLensSaveRecall;
        private System.Windows.Forms.Button buttonLensClear;
        private System.Windows.Forms.Button buttonLensRecall;
        private System.Windows.Forms.Button buttonLensSave;
        private System.Windows.Forms.NumericUpDown nudLensMemory;
        private System.Windows.Forms.Label labelSaveLens;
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
        private ParameterCheckBox paramDynamicBlack;
        private ParameterComboBox paramVertNoiseReduction;
        private ParameterComboBox paramHorzNoiseReduction;
        private ParameterComboBox paramMosquitoNoiseReduction;
        private ParameterComboBox paramBlockNoiseReduction;
        private ParameterComboBox paramTemporalNoiseReduction;
        private ParameterButton paramResetNoiseReductionButton;
        private ParameterComboBox paramScreenSetting;
        private ParameterLink linkSetupInfrared;
        private System.Windows.Forms.Panel taskPaneIR;
        private ParameterGroup groupIR;
        private ParameterHeading parameterHeading6;
        private ParameterButton buttonInfraredReset;
        private ParameterSliderTop paramInfraredCode;
        private ParameterCheckBox paramInfraredEnable;
        private ParameterHeading parameterHeading7;
        private ParameterComboBox paramOSDLanguage;
        private System.Windows.Forms.Panel taskPanePIP;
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
        private System.Windows.Forms.Panel taskPaneSystemInformation;
        private ParameterGroup groupSystemInformation;
        private ParameterHeading heading;
        private System.Windows.Forms.Panel taskPaneThermalInformation;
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
        private System.Windows.Forms.Panel taskPaneErrorInformation;
        private ParameterGroup groupErrorInformation;
        private ParameterTextBox paramErrorCode;
        private ParameterTextBox paramErrorStatus;
        private ParameterHeading headingStatus;
        private ParameterTextBox paramLaserPowerInfo;
        private ParameterTextBox paramAltitudeInfo;
        private ParameterTextBox paramPowerInTemp;
        private ParameterTextBox paramDmdTemp;
        private ParameterGroup groupColor;
        private ParameterLink linkColorColorMax;
        private ParameterComboBox paramColorMode;
        private ParameterComboBox paramColorTemp;
        private ParameterComboBox paramColorSpace;
        private ParameterHeading headingColor;
        private ParameterLink linkColorManualColorMatching;
        private System.Windows.Forms.Panel taskPaneManualColorMatching;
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
        private System.Windows.Forms.Panel taskPanePower;
        private ParameterGroup groupPower;
        private System.Windows.Forms.Panel taskPaneClockAdjust;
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
        private ParameterComboBox paramSchedulePower;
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
        private System.Windows.Forms.Panel taskPaneLiftsAndGains;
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
        /// <summary>
        /// Opened by linkColorMaxTCGD1_Clicked, which stores taskPaneColorMax as the previous pane.
        /// </summary>
        private System.Windows.Forms.Panel taskPaneColorMaxTCGD1;
        private ParameterGroup parameterGroup3;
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
        private ParameterHeading parameterHeading2;
        /// <summary>
        /// Opened by linkColorMaxMCGD_Clicked, which stores taskPaneColorMax as the previous pane.
        /// </summary>
        private System.Windows.Forms.Panel taskPaneColorMaxMCGD;
        private ParameterGroup parameterGroup2;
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
        private ParameterHeading parameterHeading4;
        /// <summary>
        /// Opened by linkColorMaxTCGD2_Clicked, which stores taskPaneColorMax as the previous pane.
        /// </summary>
        private System.Windows.Forms.Panel taskPaneColorMaxTCGD2;
        private ParameterGroup parameterGroup4;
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
        private ParameterHeading parameterHeading8;
        private ParameterComboBox paramColorMax;
        private ParameterLink linkColorMaxTCGD2;
        private ParameterLink linkColorMaxTCGD1;
        private ParameterLink linkColorMaxMCGD;

        #endregion

        #region Constructor and Destructor

        /// <summary>
        /// Builds the designer controls first, because BindParameterControls receives this control
        /// and its child controls exist only after InitializeComponent has run. Binding and
        /// InitializeControl are both skipped whenever DesignMode reads true.
        /// </summary>
        public TasksControl()
        {
            InitializeComponent();

            if (!DesignMode)
            {
                BindParameterControls(this);
                InitializeControl();
            }
        }

        /// <summary>
        /// Follows the standard dispose pattern. Designer components are released only when
        /// disposing is true, never on the finalizer path. base.Dispose runs in both cases so the
        /// control's own resources and children are still released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// May run on whichever thread completes the read, so it touches no controls itself. It
        /// passes OnProjectorReadCategoryCompleted to ThreadSafeCallback along with the
        /// IAsyncResult wrapped as a one-element argument array, because Windows Forms controls may
        /// only be changed on the thread that created them.
        /// </summary>
        private void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult)
        {
            ThreadSafeCallback(new AsyncCallback(OnProjectorReadCategoryCompleted),
                                new object[]{asyncResult});
        }
        /// <summary>
        /// Completes a category read and refreshes the page. Non-System categories clear the view
        /// element's Busy flag whether or not it is selected, then redraw and set Enabled only for
        /// _selectedView. The System category leaves Busy and Enabled alone and only redraws when
        /// selected. Example: a Lens read for a view that has since stopped being _selectedView
        /// sets that view's Busy to false and changes nothing on screen.
        /// </summary>
        private void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult)
        {
            // AsyncState must be the AsyncStateData supplied when the read began. With any other
            // object the as-cast yields null and the next line throws a NullReferenceException.
            AsyncStateData state = asyncResult.AsyncState as AsyncStateData;
            // Ending the read comes first, so Busy is cleared and controls are redrawn only after
            // EndReadCategorySettings has returned.
            state.ViewElement.Projector.EndReadCategorySettings(asyncResult);

            if(state.Category != ProjectorParameterCategory.System)
            {
                // Cleared even when this view is no longer selected, so its Busy flag does not
                // stay set after its read has ended.
                state.ViewElement.Busy = false;

                // Reference comparison. A read whose view is not the current _selectedView updates
                // no controls.
                if(state.ViewElement == _selectedView)
                {
                    // Uses the category carried in the state, not _selectedcategory, so the page
                    // data redrawn is that of the category actually read.
                    DisplayTaskPaneParameters(state.Category);
                    UpdateTaskPaneUI(state.Category);
                    // Applies to the panel shown at this moment, using IsTaskPaneEnabled's result
                    // for the category just read, when that is the panel's category.
                    if (state.Category == _selectedcategory)
                        panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(state.Category);
                }
            }
            else
            {
                // System reads neither clear Busy nor change Enabled. Only the redraw runs, and
                // only for the selected view.
                if(state.ViewElement == _selectedView)
                {
                    DisplayTaskPaneParameters(state.Category);
                    UpdateTaskPaneUI(state.Category);
                }
            }
        }

        /// <summary>
        /// Same thread hand-off as Projector_ReadCategoryAsyncCallback, but for a single-parameter
        /// read, completed by OnProjectorReadParameterCompleted.
        /// </summary>
        private void Projector_ReadParameterAsyncCallback(IAsyncResult asyncResult)
        {
            ThreadSafeCallback(new AsyncCallback(OnProjectorReadParameterCompleted),
                                new object[]{asyncResult});
        }

        /// <summary>
        /// Completes a single-parameter read and redraws the parameters for its category. Unlike
        /// the category completion, it does not compare against _selectedView, touches no Busy flag
        /// and skips UpdateTaskPaneUI and Enabled. DisplayTaskPaneParameters therefore runs even
        /// when the read belonged to a view that is no longer selected.
        /// </summary>
        private void OnProjectorReadParameterCompleted(IAsyncResult asyncResult)
        {
            // Same precondition as the category completion: a state that is not AsyncStateData
            // becomes null, and the next line throws.
            AsyncStateData state = asyncResult.AsyncState as AsyncStateData;
            state.ViewElement.Projector.EndReadParameter(asyncResult);
            DisplayTaskPaneParameters(state.Category);
        }

        /// <summary>
        /// Stores taskPaneSetup before switching. The assignment precedes DisplayTaskPane, as in
        /// every sub-page handler here, so the parent is already set when the switch runs.
        /// </summary>
        private void linkSetupVGA_Clicked(object sender, System.EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneVGASetup);
        }

        /// <summary>
        /// Stores taskPaneSetup, then opens the network page, which linkNetworkSetup_Clicked can
        /// also open without storing a parent.
        /// </summary>
        private void linkSetupNetwork_Clicked(object sender, System.EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneNetworkSetup);
        }

        private void linkSetupOSD_Clicked(object sender, System.EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneOSD);
        }

        private void linkSetupMemoryPresets_Clicked(object sender, System.EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPanePresets);
        }

        /// <summary>
        /// Opens the same VGA page as linkSetupVGA_Clicked but stores taskPaneInput, so
        /// _previousTaskPane differs depending on which link opened the page.
        /// </summary>
        private void linkInputVGASetup_Clicked(object sender, System.EventArgs e)
        {
            _previousTaskPane = taskPaneInput;
            DisplayTaskPane(taskPaneVGASetup);
        }

        /// <summary>
        /// Top-level link. It opens the page without assigning _previousTaskPane, which keeps
        /// whatever parent was stored last.
        /// </summary>
        private void linkInput_Clicked(object sender, System.EventArgs e)
        {
            DisplayTaskPane(taskPaneInput);
        }

        private void linkLens_Clicked(object sender, System.EventArgs e)
        {
            DisplayTaskPane(taskPaneLens);
        }

        private void linkImage_Clicked(object sender, System.EventArgs e)
        {
            DisplayTaskPane(taskPaneImage);
        }

        private void linkColor_Clicked(object sender, System.EventArgs e)
        {
            DisplayTaskPane(taskPaneColor);
        }

        /// <summary>
        /// Opens the same page as linkColorColorMax_Clicked but stores no parent.
        /// </summary>
        private void linkColorMax_Clicked(object sender, System.EventArgs e)
        {
            DisplayTaskPane(taskPaneColorMax);
        }

        private void linkColorColorMax_Clicked(object sender, System.EventArgs e)
        {
            _previousTaskPane = taskPaneColor;
            DisplayTaskPane(taskPaneColorMax);
        }

        private void linkGeometry_Clicked(object sender, System.EventArgs e)
        {
            DisplayTaskPane(taskPaneGeometry);
        }

        /// <summary>
        /// One of three ways into taskPaneSizePos, and the only one that stores no parent.
        /// </summary>
        private void linkSizePosition_Clicked(object sender, System.EventArgs e)
        {
            DisplayTaskPane(taskPaneSizePos);
        }

        private void linkWarpMode_Clicked(object sender, System.EventArgs e)
        {
            DisplayTaskPane(taskPaneWarp);
        }

        private void linkVideoFilters_Clicked(object sender, System.EventArgs e)
        {
            DisplayTaskPane(taskPaneVideoFilters);
        }

        private void linkEdgeBlend_Clicked(object sender, System.EventArgs e)
        {
            DisplayTaskPane(taskPaneEB);
        }

        /// <summary>
        /// Opens taskPaneLaser. It is the handler here that targets that panel, although its name
        /// differs from the panel's.
        /// </summary>
        private void linkLamps_Clicked(object sender, System.EventArgs e)
        {
            DisplayTaskPane(taskPaneLaser);
        }

        private void linkInformation_Clicked(object sender, System.EventArgs e)
        {
            DisplayTaskPane(taskPaneInformation);
        }

        /// <summary>
        /// Direct entry to the VGA page. It stores no parent, unlike the entries from Setup, Input
        /// and Image.
        /// </summary>
        private void linkVGASetup_Clicked(object sender, System.EventArgs e)
        {
            DisplayTaskPane(taskPaneVGASetup);
        }

        private void linkNetworkSetup_Clicked(object sender, System.EventArgs e)
        {
            DisplayTaskPane(taskPaneNetworkSetup);
        }

        private void linkSysSetup_Clicked(object sender, System.EventArgs e)
        {
            DisplayTaskPane(taskPaneSetup);
        }

        /// <summary>
        /// Stores taskPaneGeometry, whereas linkWarpMode_Clicked reaches the same warp page without
        /// storing one.
        /// </summary>
        private void linkGeometryWarp_Clicked(object sender, System.EventArgs e)
        {
            _previousTaskPane = taskPaneGeometry;
            DisplayTaskPane(taskPaneWarp);     
        }

        private void link3DSettings_Clicked(object sender, System.EventArgs e)
        {
            DisplayTaskPane(taskPane3D);
        }

        private void linkImageVideoFilters_Clicked(object sender, System.EventArgs e)
        {
            _previousTaskPane = taskPaneImage;
            DisplayTaskPane(taskPaneVideoFilters);
        }

        /// <summary>
        /// Third VGA entry, storing taskPaneImage. The VGA page's stored parent can thus be Setup,
        /// Input or Image, or left over from an earlier link.
        /// </summary>
        private void linkImageVGASetup_Clicked(object sender, System.EventArgs e)
        {
            _previousTaskPane = taskPaneImage;
            DisplayTaskPane(taskPaneVGASetup);
        }

        private void linkGeometrySizePos_Clicked(object sender, System.EventArgs e)
        {
            _previousTaskPane = taskPaneGeometry;
            DisplayTaskPane(taskPaneSizePos);
        }

        private void linkGeometryBlanking_Clicked(object sender, System.EventArgs e)
        {
            _previousTaskPane = taskPaneGeometry;
            DisplayTaskPane(taskPaneBlanking);
        }

        private void linkMemoryPresets_Clicked(object sender, System.EventArgs e)
        {
            DisplayTaskPane(taskPanePresets);
        }

        /// <summary>
        /// Stores taskPaneSetup, then opens the infrared page. No other handler here targets
        /// taskPaneIR.
        /// </summary>
        private void linkSetupInfrared_Clicked(object sender, System.EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneIR);
        }

        /// <summary>
        /// Opens the PIP page without storing a parent.
        /// </summary>
        private void linkPIPMode_Clicked(object sender, System.EventArgs e)
        {
            DisplayTaskPane(taskPanePIP);
        }

        /// <summary>
        /// The system, thermal and error information links all store taskPaneInformation as the
        /// parent.
        /// </summary>
        private void linkSystemInformation_Clicked(object sender, System.EventArgs e)
        {
            _previousTaskPane = taskPaneInformation;
            DisplayTaskPane(taskPaneSystemInformation);
        }

        private void linkThermalInformation_Clicked(object sender, System.EventArgs e)
        {
            _previousTaskPane = taskPaneInformation;
            DisplayTaskPane(taskPaneThermalInformation);
        }

        private void linkErrorInformation_Clicked(object sender, System.EventArgs e)
        {
            _previousTaskPane = taskPaneInformation;
            DisplayTaskPane(taskPaneErrorInformation);
        }

        /// <summary>
        /// Stores taskPaneColor before opening manual colour matching, the same parent the ColorMax
        /// and lifts-and-gains entries from Color use.
        /// </summary>
        private void linkColorManualColorMatching_Clicked(object sender, System.EventArgs e)
        {
            _previousTaskPane = taskPaneColor;
            DisplayTaskPane(taskPaneManualColorMatching);
        }

        /// <summary>
        /// Power and clock pages are both entered from Setup, so both store taskPaneSetup.
        /// </summary>
        private void linkSetupPowerSetup_Clicked(object sender, System.EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPanePower);
        }

        private void linkSetupClockSetup_Clicked(object sender, System.EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneClockAdjust);
        }

        /// <summary>
        /// Enters taskPaneSizePos from the Image page, so the stored parent is taskPaneImage rather
        /// than the taskPaneGeometry that linkGeometrySizePos_Clicked stores.
        /// </summary>
        private void linkSizeAndPosition_Clicked(object sender, System.EventArgs e)
        {
            _previousTaskPane = taskPaneImage;
            DisplayTaskPane(taskPaneSizePos);
        }

        #endregion

        /// <summary>
        /// Stores taskPaneColor, as the ColorMax and manual colour matching entries from Color do.
        /// </summary>
        private void linkColorLiftsAndGains_Clicked(object sender, System.EventArgs e)
        {
            _previousTaskPane = taskPaneColor;
            DisplayTaskPane(taskPaneLiftsAndGains);
        }

        /// <summary>
        /// The three ColorMax sub-pages all store taskPaneColorMax. That page was itself reached
        /// from Color through linkColorColorMax_Clicked, so entering a sub-page overwrites the
        /// stored taskPaneColor: only one parent level is kept.
        /// </summary>
        private void linkColorMaxMCGD_Clicked(object sender, System.EventArgs e)
        {
            _previousTaskPane = taskPaneColorMax;
            DisplayTaskPane(taskPaneColorMaxMCGD);
        }

        private void linkColorMaxTCGD1_Clicked(object sender, System.EventArgs e)
        {
            _previousTaskPane = taskPaneColorMax;
            DisplayTaskPane(taskPaneColorMaxTCGD1);
        }

        private void linkColorMaxTCGD2_Clicked(object sender, System.EventArgs e)
        {
            _previousTaskPane = taskPaneColorMax;
            DisplayTaskPane(taskPaneColorMaxTCGD2);        
        }

        /// <summary>
        /// Runs on mouse press rather than on click, and passes ProjectorCommand.DigitalZoomIn to
        /// ExecuteMouseCommand.
        /// </summary>
        private void buttonZoomIn_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.DigitalZoomIn);
        }

        /// <summary>
        /// Mirrors buttonZoomIn_MouseDown and sends ProjectorCommand.DigitalZoomOut.
        /// </summary>
        private void buttonZoomOut_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.DigitalZoomOut);
        }
    }
}
