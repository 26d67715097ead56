/*
 * Drives a settings panel for one projector model: link clicks switch a container to one of many
 * task panes, and asynchronous projector reads refresh the pane that belongs to the currently
 * selected view element. The constructor builds the designer controls and then, outside design
 * mode, binds the parameter controls and initialises the control. Handlers for nested pages first
 * store the page they were opened from in _previousTaskPane and then call DisplayTaskPane. Read
 * completions arrive through small callbacks that pass the real handler to ThreadSafeCallback.
 * Each handler ends the read on the request's own projector, and the category handler also checks
 * the request's view element against _selectedView so results for other views leave the panes
 * alone.
 */
namespace DRATEREX.Projector.Model.SatelliteTitanHead4KUHD
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using DRATEREX.Tools;

    [ToolboxItem(false)]
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Fields

        // The selected control.
        private ProjectorViewElement _selectedView;

        private DRATEREX.Tools.CommandCategory _selectedcategory;

        // A projector attribute.
        private Projector _projector;

        // Store app settings.
        private IAppSettings _appSettings;

        /// <summary>
        /// Holds the pane a nested page was opened from. EDID records Input. System, thermal and
        /// error information record Information. OSD, infrared, clock, power and hotkey record
        /// Setup. ColorMax, lifts and gains, and manual colour matching record Color. The MCGD and
        /// both TCGD pages record ColorMax. The top-level link handlers never assign it, so after a
        /// top-level link it keeps whatever the last nested link stored.
        /// </summary>
        private Panel _previousTaskPane;

        private bool _internalChanging;

        private const int WRITE_BUSY_DELAY = 1000;

        #endregion Fields

        #region Designer fields

        /// <summary>
        /// Container that hosts every task pane. Its SelectedPanel is the pane shown now.
        /// OnProjectorReadCategoryCompleted compares it with the pane a read was issued for before
        /// changing that pane's Enabled state, so a late result cannot enable or disable a
        /// different page.
        /// </summary>
        private DRATEREX.Controls.PanelGroupContainer panelGroupContainer;
        /// <summary>
        /// The taskPane* panels are the pages handed to DisplayTaskPane by the link handlers below.
        /// Each is a designer-built Panel, and the handlers pass them by field reference rather
        /// than by name or index.
        /// </summary>
        private System.Windows.Forms.Panel taskPaneHome;
        private System.Windows.Forms.Panel taskPaneInput;
        private System.Windows.Forms.Panel taskPane3D;
        private System.Windows.Forms.Panel taskPaneGeometry;
        private System.Windows.Forms.Panel taskPaneColor;
        private System.Windows.Forms.Panel taskPaneImage;
        private System.Windows.Forms.Panel taskPaneLens;
        private System.Windows.Forms.Panel taskPaneInformation;
        private System.Windows.Forms.Panel taskPaneSetup;
        private DRATEREX.Controls.ParameterGroup groupInput;
        private DRATEREX.Controls.ParameterComboBox paramInput;
        private DRATEREX.Controls.ParameterHeading paramInputCaption;
        private DRATEREX.Controls.ParameterGroup groupTasks;
        private DRATEREX.Controls.ParameterLink linkLens;
        private DRATEREX.Controls.ParameterLink linkInput;
        private DRATEREX.Controls.ParameterLink linkGeometry;
        private DRATEREX.Controls.ParameterLink linkColor;
        private DRATEREX.Controls.ParameterLink linkImage;
        private DRATEREX.Controls.ParameterGroup groupImage;
        private DRATEREX.Controls.ParameterHeading headingBrightness;
        private DRATEREX.Controls.ParameterSliderTop paramContrast;
        private DRATEREX.Controls.ParameterSliderTop paramBrightness;
        private DRATEREX.Controls.ParameterHeading headingHue;
        private DRATEREX.Controls.ParameterSliderTop paramHue;
        private DRATEREX.Controls.ParameterSliderTop paramSaturation;
        private DRATEREX.Controls.ParameterGroup groupColor;
        private DRATEREX.Controls.ParameterGroup groupGeometry;
        private DRATEREX.Controls.ParameterHeading headingGeometryGeneral;
        private DRATEREX.Controls.ParameterLink linkInformation;
        private DRATEREX.Controls.ParameterLink linkSysSetup;
        private DRATEREX.Controls.ParameterGroup group3D;
        private DRATEREX.Controls.ParameterComboBox param3DSourceDominance;
        private DRATEREX.Controls.ParameterComboBox param3DFrameRate;
        private DRATEREX.Controls.ParameterHeading heading3DConfig;
        private DRATEREX.Controls.ParameterCheckBox param3DEnable;
        private DRATEREX.Controls.ParameterHeading heading3DEnabled;
        private DRATEREX.Controls.ParameterGroup groupInformation;
        private DRATEREX.Controls.ParameterHeading headingSoftwareConfig;
        private DRATEREX.Controls.ParameterTextBox paramSoftwareVer;
        private DRATEREX.Controls.ParameterTextBox paramProjectorSerial;
        private DRATEREX.Controls.ParameterTextBox paramProjectorModel;
        private DRATEREX.Controls.ParameterHeading headingProjectorInfo;
        private DRATEREX.Controls.ParameterLink link3DSettings;
        private DRATEREX.Controls.ParameterGroup groupSetup;
        private DRATEREX.Controls.ParameterHeading headingSetupConfig;
        private DRATEREX.Controls.ParameterHeading headingSetupFurther;
        private DRATEREX.Controls.ParameterCheckBox paramPicMute;
        private DRATEREX.Controls.ParameterCheckBox paramPower;
        private DRATEREX.Controls.ParameterGroup groupLens;
        private DRATEREX.Controls.ParameterHeading headingLensZoom;
        private DRATEREX.Controls.ParameterHeading headingLensFocus;
        private System.Windows.Forms.Panel panelLensZoom;
        private DRATEREX.Controls.ParameterHeading headingLensNudge;
        private System.Windows.Forms.Panel panelLensFocus;
        private System.Windows.Forms.Panel panelLensNudge;
        private System.Windows.Forms.Button buttonZoomIn;
        private System.Windows.Forms.Button buttonZoomOut;
        private System.Windows.Forms.Button buttonFocusFar;
        private System.Windows.Forms.Button buttonFocusNear;
        private System.Windows.Forms.Button buttonNudgeDown;
        private System.Windows.Forms.Button buttonNudgeUp;
        private System.Windows.Forms.Button buttonNudgeRight;
        private System.Windows.Forms.Button buttonNudgeLeft;
        private System.Windows.Forms.Button buttonLensCentre;
        private DRATEREX.Controls.ParameterComboBox paramTestPattern;
        private DRATEREX.Controls.ParameterLink linkDiagnostics;
        private System.Windows.Forms.Panel taskPaneDiagnostics;
        private DRATEREX.Controls.ParameterGroup groupDiagnostics;
        private DRATEREX.Controls.ParameterTextBox paramDMDTempDiag;
        private DRATEREX.Controls.ParameterTextBox paramInletTempDiag;
        private DRATEREX.Controls.ParameterHeading headingDiagnostics;
        /// <summary>
        /// Blanking page panel. None of the shown link handlers passes it to DisplayTaskPane, so
        /// none of them records a previous pane for it.
        /// </summary>
        private System.Windows.Forms.Panel taskPaneBlanking;
        private DRATEREX.Controls.ParameterGroup groupBlanking;
        private DRATEREX.Controls.ParameterHeading headingBlanking;
        private DRATEREX.Controls.ParameterLink linkGeometryBlanking;
        private System.Windows.Forms.Panel panelLensMove;
        private DRATEREX.Controls.ParameterHeading headingLensMove;
        private System.Windows.Forms.Button buttonLensMoveStop;
        private System.Windows.Forms.Button buttonLensDown;
        private System.Windows.Forms.Button buttonLensUp;
        private System.Windows.Forms.Button buttonLensRight;
        private System.Windows.Forms.Button buttonLensLeft;
        private DRATEREX.Controls.ParameterHeading headingLensSaveRecall;
        private System.Windows.Forms.Panel panelLensSaveRecall;
        private System.Windows.Forms.Button buttonLensRecall;
        private System.Windows.Forms.Button buttonLensSave;
        private System.Windows.Forms.NumericUpDown nudLensMemory;
        private System.Windows.Forms.Label labelSaveLens;
        private DRATEREX.Controls.ParameterButton buttonResetDefaults;
        private DRATEREX.Controls.ParameterHeading headingScreenSettings;
        /// <summary>
        /// Network setup page. linkSetupNetwork_Clicked opens it without writing _previousTaskPane,
        /// unlike the other Setup sub-pages opened from the Setup links.
        /// </summary>
        private System.Windows.Forms.Panel taskPaneNetworkSetup;
        private DRATEREX.Controls.ParameterGroup groupNetworkSetup;
        private DRATEREX.Controls.ParameterHeading headingLanInterface;
        private DRATEREX.Controls.ParameterTextBox paramLanIP;
        private DRATEREX.Controls.ParameterTextBox paramLanSubnet;
        private DRATEREX.Controls.ParameterCheckBox paramLanDHCP;
        private DRATEREX.Controls.ParameterButton buttonApplyLan;
        private System.Windows.Forms.Button buttonLensCentre2;
        private System.Windows.Forms.Button buttonLensCalibrate;
        private System.Windows.Forms.Button buttonLensSettings;
        private DRATEREX.Controls.ParameterHeading parameterHeading4;
        private DRATEREX.Controls.ParameterSliderTop param3DSyncOffset;
        private DRATEREX.Controls.ParameterComboBox param3DSyncOutPolarity;
        private DRATEREX.Controls.ParameterComboBox param3DSyncInPolarity;
        private DRATEREX.Controls.ParameterCheckBox param3DSyncOutEnable;
        private DRATEREX.Controls.ParameterCheckBox param3DSyncInEnable;
        private DRATEREX.Controls.ParameterHeading parameterHeading5;
        private DRATEREX.Controls.ParameterHeading parameterHeading6;
        private DRATEREX.Controls.ParameterComboBox param3DFormat;
        /// <summary>
        /// OSD page, opened by linkSetupOSD_Clicked after that handler records taskPaneSetup as its
        /// parent.
        /// </summary>
        private System.Windows.Forms.Panel taskPaneOSD;
        private DRATEREX.Controls.ParameterGroup paramGroupOSDSettings;
        private DRATEREX.Controls.ParameterComboBox paramOSDTimer;
        private DRATEREX.Controls.ParameterComboBox paramOSDMenuPos;
        private DRATEREX.Controls.ParameterComboBox paramOSDLanguage;
        private DRATEREX.Controls.ParameterHeading headingOSDSetup;
        private DRATEREX.Controls.ParameterCheckBox paramControlFreeze;
        private DRATEREX.Controls.ParameterHeading headingImagePicture;
        private DRATEREX.Controls.ParameterSliderTop paramBlankingR;
        private DRATEREX.Controls.ParameterSliderTop paramBlankingL;
        private DRATEREX.Controls.ParameterSliderTop paramBlankingB;
        private DRATEREX.Controls.ParameterSliderTop paramBlankingT;
        private DRATEREX.Controls.ParameterButton buttonInputReSync;
        private DRATEREX.Controls.ParameterLink linkLaser;
        private System.Windows.Forms.Panel taskPaneLaser;
        private DRATEREX.Controls.ParameterGroup groupLaser;
        private DRATEREX.Controls.ParameterTextBox paramLaserSerial1;
        private DRATEREX.Controls.ParameterTextBox paramLaserStrike1;
        private DRATEREX.Controls.ParameterTextBox paramLaserHours;
        private DRATEREX.Controls.ParameterHeading headingLamp1;
        private DRATEREX.Controls.ParameterSlider paramLaserPower;
        private DRATEREX.Controls.ParameterComboBox paramLaserMode;
        private DRATEREX.Controls.ParameterHeading headingLampMode;
        private DRATEREX.Controls.ParameterTextBox paramColorFormat;
        private DRATEREX.Controls.ParameterLink linkSetupNetwork;
        private DRATEREX.Controls.ParameterLink linkSetupOSD;
        private System.Windows.Forms.Panel taskPaneManColorMatch;
        private DRATEREX.Controls.ParameterComboBox param3DDarktime;
        private DRATEREX.Controls.ParameterCheckBox paramAutoSourceInput;
        /// <summary>
        /// EDID page. Only linkEdid_Clicked opens it, and that handler first records taskPaneInput
        /// as the previous pane.
        /// </summary>
        private System.Windows.Forms.Panel taskPaneEdid;
        private DRATEREX.Controls.ParameterGroup groupEdid;
        private DRATEREX.Controls.ParameterComboBox paramEdidModeHdbt;
        private DRATEREX.Controls.ParameterComboBox paramEdidModeDp;
        private DRATEREX.Controls.ParameterComboBox paramEdidModeHdmi;
        private DRATEREX.Controls.ParameterHeading headingEdidSettings;
        private DRATEREX.Controls.ParameterLink linkEdid;
        private DRATEREX.Controls.ParameterHeading headingEdidMode;
        private DRATEREX.Controls.ParameterCheckBox paramLensLock;
        private System.Windows.Forms.Button buttonLensClear;
        private DRATEREX.Controls.ParameterComboBox paramGamma;
        private DRATEREX.Controls.ParameterComboBox paramHdr;
        private DRATEREX.Controls.ParameterComboBox paramBrightnessCorrection;
        private DRATEREX.Controls.ParameterSliderTop paramSharpness;
        private DRATEREX.Controls.ParameterComboBox paramLightOffTimer;
        private DRATEREX.Controls.ParameterCheckBox paramDynamicBlack;
        private DRATEREX.Controls.ParameterComboBox paramSmoothPicture;
        private DRATEREX.Controls.ParameterButton buttonResetManualColorMatch;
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
        private DRATEREX.Controls.ParameterCheckBox paramAutoTestPattern;
        private DRATEREX.Controls.ParameterHeading headingManualColorMatching;
        private DRATEREX.Controls.ParameterLink linkColorManualColorMatching;
        private DRATEREX.Controls.ParameterComboBox paramColorTemp;
        private DRATEREX.Controls.ParameterComboBox paramColorMode;
        private DRATEREX.Controls.ParameterComboBox paramColorSpace;
        private DRATEREX.Controls.ParameterLink linkColorLiftsAndGains;
        private System.Windows.Forms.Panel taskPaneLiftsAndGains;
        private DRATEREX.Controls.ParameterSliderTop paramBlueGain;
        private DRATEREX.Controls.ParameterSliderTop paramGreenGain;
        private DRATEREX.Controls.ParameterSliderTop paramRedGain;
        private DRATEREX.Controls.ParameterHeading headingRGBGain;
        private DRATEREX.Controls.ParameterSliderTop paramBlueLift;
        private DRATEREX.Controls.ParameterSliderTop paramGreenLift;
        private DRATEREX.Controls.ParameterSliderTop paramRedLift;
        private DRATEREX.Controls.ParameterHeading headingRGBLifts;
        private DRATEREX.Controls.ParameterLink linkColorColorMax;
        private System.Windows.Forms.Panel taskPaneColorMax;
        private DRATEREX.Controls.ParameterGroup groupColorMax;
        private DRATEREX.Controls.ParameterLink linkColorMaxTCGD2;
        private DRATEREX.Controls.ParameterLink linkColorMaxTCGD1;
        private DRATEREX.Controls.ParameterLink linkColorMaxMCGD;
        private DRATEREX.Controls.ParameterHeading headingColorMax;
        private DRATEREX.Controls.ParameterComboBox paramColorMax;
        /// <summary>
        /// Third-level page. Color leads to ColorMax, which leads here. Opening it records
        /// taskPaneColorMax, not taskPaneColor, as the previous pane, so _previousTaskPane always
        /// holds the direct parent and never the root pane.
        /// </summary>
        private System.Windows.Forms.Panel taskPaneColorMaxMCGD;
        private DRATEREX.Controls.ParameterGroup parameterGroup2;
        private System.Windows.Forms.Button btnResetMCGD;
        private System.Windows.Forms.Button btnSendMCGD;
        private System.Windows.Forms.Panel panel2;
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
        private DRATEREX.Controls.ParameterHeading parameterHeading1;
        /// <summary>
        /// First TCGD page. Like the MCGD and second TCGD pages, it is opened from ColorMax with
        /// taskPaneColorMax stored as its parent.
        /// </summary>
        private System.Windows.Forms.Panel taskPaneColorMaxTCGD1;
        private System.Windows.Forms.Panel taskPaneColorMaxTCGD2;
        private DRATEREX.Controls.ParameterGroup parameterGroup3;
        private System.Windows.Forms.Button btnResetTCGD1;
        private System.Windows.Forms.Button btnSendTCGD1;
        private System.Windows.Forms.Panel panel1;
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
        private DRATEREX.Controls.ParameterButton buttonLiftsGainsReset;
        private DRATEREX.Controls.ParameterComboBox paramOverscan;
        private DRATEREX.Controls.ParameterComboBox paramAspectRatio;
        private DRATEREX.Controls.ParameterButton buttonResetDigitalZoom;
        private DRATEREX.Controls.ParameterSliderTop paramDigitalScan;
        private DRATEREX.Controls.ParameterSliderTop paramDigitalPan;
        private DRATEREX.Controls.ParameterSliderTop paramDigitalZoom;
        private DRATEREX.Controls.ParameterHeading headingDigitalZoom;
        private DRATEREX.Controls.ParameterButton buttonBlankingReset;
        private DRATEREX.Controls.ParameterLink linkClockSetup;
        private DRATEREX.Controls.ParameterComboBox paramScreenSetting;
        private System.Windows.Forms.Panel taskPaneClockAdjust;
        private DRATEREX.Controls.ParameterSlider paramClockTimeZone;
        private DRATEREX.Controls.ParameterTimePicker paramClockTime;
        private DRATEREX.Controls.ParameterDatePicker paramClockDate;
        private DRATEREX.Controls.ParameterHeading headingClockAdjust;
        private DRATEREX.Controls.ParameterLink linkPowerSetup;
        private System.Windows.Forms.Panel taskPanePower;
        private DRATEREX.Controls.ParameterTimePicker paramSchedule2OffTime;
        private DRATEREX.Controls.ParameterDayPicker paramSchedule2OffDay;
        private DRATEREX.Controls.ParameterTimePicker paramSchedule2OnTime;
        private DRATEREX.Controls.ParameterDayPicker paramSchedule2OnDay;
        private DRATEREX.Controls.ParameterHeading headingPowerSchedule2;
        private DRATEREX.Controls.ParameterTimePicker paramSchedule1OffTime;
        private DRATEREX.Controls.ParameterDayPicker paramSchedule1OffDay;
        private DRATEREX.Controls.ParameterTimePicker paramSchedule1OnTime;
        private DRATEREX.Controls.ParameterDayPicker paramSchedule1OnDay;
        private DRATEREX.Controls.ParameterHeading headingPowerSchedule1;
        private DRATEREX.Controls.ParameterCheckBox paramAutoPowerOn;
        private DRATEREX.Controls.ParameterHeading headingPower;
        private DRATEREX.Controls.ParameterCheckBox paramSchedulePower;
        private DRATEREX.Controls.ParameterLink linkInfraredSetup;
        private System.Windows.Forms.Panel taskPaneIR;
        private DRATEREX.Controls.ParameterButton buttonInfraredReset;
        private DRATEREX.Controls.ParameterSliderTop paramInfraredCode;
        private DRATEREX.Controls.ParameterHeading parameterHeading7;
        private DRATEREX.Controls.ParameterCheckBox paramInfraredEnable;
        private DRATEREX.Controls.ParameterHeading parameterHeading3;
        private System.Windows.Forms.Panel taskPaneHotkey;
        private DRATEREX.Controls.ParameterComboBox paramHotkey3;
        private DRATEREX.Controls.ParameterComboBox paramHotkey2;
        private DRATEREX.Controls.ParameterComboBox paramHotkey1;
        private DRATEREX.Controls.ParameterHeading headingHotkey;
        private DRATEREX.Controls.ParameterLink linkHotkey;
        private DRATEREX.Controls.ParameterLink parameterLink1;
        private DRATEREX.Controls.ParameterComboBox paramOSDRotation;
        private DRATEREX.Controls.ParameterCheckBox paramOSDPinEnabled;
        private DRATEREX.Controls.ParameterButton parameterButton1;
        private DRATEREX.Controls.ParameterLink linkSetupMemoryPresets;
        private System.Windows.Forms.Panel taskPaneMemPresets;
        private DRATEREX.Controls.ParameterHeading headingMemoryPresets;
        private DRATEREX.Controls.ParameterButton buttonSavePreset;
        private DRATEREX.Controls.ParameterButton buttonRecallPreset;
        private DRATEREX.Controls.ParameterComboBox paramMemoryPreset;
        private DRATEREX.Controls.ParameterTextBox paramLanMac;
        private DRATEREX.Controls.ParameterTextBox paramLanDNS;
        private DRATEREX.Controls.ParameterTextBox paramLanGateway;
        private DRATEREX.Controls.ParameterTextBox paramActiveSource;
        private DRATEREX.Controls.ParameterTextBox paramSoftwareVer3;
        private DRATEREX.Controls.ParameterTextBox paramSoftwareVer2;
        private DRATEREX.Controls.ParameterTextBox paramSoftwareVer1;
        private DRATEREX.Controls.ParameterTextBox paramPixelClock;
        private DRATEREX.Controls.ParameterTextBox paramVRefresh;
        private DRATEREX.Controls.ParameterTextBox paramHRefresh;
        private DRATEREX.Controls.ParameterTextBox paramSignalInfo;
        private DRATEREX.Controls.ParameterHeading headingSignalFormat;
        private DRATEREX.Controls.ParameterTextBox paramHdrFormat;
        private DRATEREX.Controls.ParameterLink linkErrorInformation;
        private DRATEREX.Controls.ParameterLink linkThermalInformation;
        private DRATEREX.Controls.ParameterLink linkSystemInformation;
        private DRATEREX.Controls.ParameterHeading parameterHeading10;
        /// <summary>
        /// The system, thermal and error information panels are all children of
        /// taskPaneInformation, and each handler that opens one stores that pane first.
        /// </summary>
        private System.Windows.Forms.Panel taskPaneSystemInformation;
        private DRATEREX.Controls.ParameterTextBox paramAltitudeInfo;
        private DRATEREX.Controls.ParameterTextBox paramAtmosPressure;
        private DRATEREX.Controls.ParameterTextBox paramAtmosAltitude;
        private DRATEREX.Controls.ParameterHeading heading;
        private System.Windows.Forms.Panel taskPaneThermalInformation;
        private DRATEREX.Controls.ParameterTextBox paramPumpSpeed1;
        private DRATEREX.Controls.ParameterTextBox paramDmdRedTemp;
        private DRATEREX.Controls.ParameterTextBox paramPowerInTemp;
        private DRATEREX.Controls.ParameterHeading parameterHeading9;
        private System.Windows.Forms.Panel taskPaneErrorInformation;
        private DRATEREX.Controls.ParameterTextBox paramErrorCode;
        private DRATEREX.Controls.ParameterTextBox paramErrorStatus;
        private DRATEREX.Controls.ParameterHeading headingStatus;
        private DRATEREX.Controls.ParameterButton paramResetErrorInfo;
        private DRATEREX.Controls.ParameterTextBox paramFansSpeedInfo;
        private DRATEREX.Controls.ParameterTextBox paramDmdBlueTemp;
        private DRATEREX.Controls.ParameterTextBox paramDmdGreenTemp;
        private DRATEREX.Controls.ParameterTextBox paramResolutionX;
        private DRATEREX.Controls.ParameterTextBox paramResolutionY;
        private DRATEREX.Controls.ParameterHeading parameterHeading11;
        private DRATEREX.Controls.ParameterComboBox paramOutputFramerate;
        private DRATEREX.Controls.ParameterComboBox paramSmearReduction;
        private DRATEREX.Controls.ParameterComboBox paramBlankScreen;
        private DRATEREX.Controls.ParameterComboBox paramStartupLogo;
        private DRATEREX.Controls.ParameterComboBox paramHighAltitude;
        private DRATEREX.Controls.ParameterComboBox paramSetupOrientation;
        private DRATEREX.Controls.ParameterComboBox paramPicMuteConfig;
        private DRATEREX.Controls.ParameterHeading parameterHeading12;
        private DRATEREX.Controls.ParameterComboBox paramHdmiEQ;
        private DRATEREX.Controls.ParameterCheckBox paramLaserCal;
        private DRATEREX.Controls.ParameterSliderTop paramScreenPosition;
        private DRATEREX.Controls.ParameterCheckBox paramInstantStartup;
        private DRATEREX.Controls.ParameterComboBox paramStandbyPeriod;
        private DRATEREX.Controls.ParameterComboBox paramAutoPowerOff;
        private DRATEREX.Controls.ParameterCheckBox paramKeyBacklight;
        private DRATEREX.Controls.ParameterComboBox paramStandByMode;
        private DRATEREX.Controls.ParameterComboBox paramProjectorColor;
        private DRATEREX.Controls.ParameterHeading parameterHeading13;
        private DRATEREX.Controls.ParameterComboBox paramNoiseReduction;
        /// <summary>
        /// Designer container for components that need disposal. It starts as null, and Dispose
        /// checks for null before disposing it, so a control whose designer never created the
        /// container still disposes cleanly.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion Designer fields

        #region Constructors

        /// <summary>
        /// Builds the control in a fixed order. The designer fields are created first, then the
        /// parameter controls are bound starting from this control as the root, and then the
        /// control is initialised. Binding and initialisation both depend on the designer fields,
        /// so InitializeComponent has to run before either of them.
        /// </summary>
        public TasksControl() {

            // Creates every designer field listed above. Until this returns, the panes, links and
            // parameter controls are all null.
            this.InitializeComponent();

            // At design time the binding and initialisation steps are skipped, so the designer
            // surface only lays out the child controls and does no runtime setup.
            if (!this.DesignMode) {
                // Passes the control itself as the starting point, so the binding covers the
                // parameter controls contained in this control.
                this.BindParameterControls(this);
                // Runs only after binding, so InitializeControl finds the parameter controls
                // already bound.
                this.InitializeControl();
            }
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Standard dispose pattern. Only an explicit dispose, where disposing is true, releases
        /// the components container. Both explicit dispose and finalisation then continue to the
        /// UserControl base, which disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing) {

            // The null check covers a control whose designer created no components container.
            if (disposing && components != null) {
                components.Dispose();
            }
            // Runs on every path, including when disposing is false, so the base class always gets
            // to clean up.
            base.Dispose(disposing);
        }

        // ------------------
        // Projector callback
        // ------------------

        // OnProjectorReadCategoryCompleted
        private void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult) =>

            this.ThreadSafeCallback(new AsyncCallback(this.OnProjectorReadCategoryCompleted), new object[] { asyncResult });


        /// <summary>
        /// Finishes a category read and updates the UI for it. For any category except DialogueBox,
        /// it clears the view element's Busy flag whether or not that view is selected. If the view
        /// is the selected one, it refreshes and updates the pane and, when that pane is still on
        /// screen, sets its Enabled state. For DialogueBox, Busy is not touched and only the
        /// refresh runs, again only for the selected view. For example, a Color read for a
        /// background view element clears that element's Busy flag and draws nothing.
        /// </summary>
        private void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult) {
            // The state must be the AsyncStateData given when the read began. Any other object
            // makes the `as` cast return null, and the next line then throws a
            // NullReferenceException.
            AsyncStateData asyncState = asyncResult.AsyncState as AsyncStateData;
            // Takes the projector from the request's own view element rather than from a field.
            // The End call therefore goes to the object recorded in the state even if the user has
            // selected another view element since the read started.
            DRATEREX.Projector.Projector projector = asyncState.ViewElement.Projector;

            // Completes the asynchronous read before any UI work. If it throws, Busy keeps its
            // previous value and no pane is refreshed.
            projector.EndReadCategorySettings(asyncResult);

            // DialogueBox reads skip both the Busy flag and the pane's Enabled state, so a
            // dialogue read never changes either of them.
            if (asyncState.Category != CommandCategory.DialogueBox) {

                // Cleared before the selection check, so a view element that the user moved away
                // from still leaves the busy state once its read finishes.
                asyncState.ViewElement.Busy = false;

                // The panes show only the selected view element, so results for any other element
                // must not redraw them.
                if (asyncState.ViewElement == _selectedView) {
                    // Parameters are displayed before the pane UI is updated, and the DialogueBox
                    // branch below keeps the same order.
                    this.DisplayTaskPaneParameters(asyncState.Category);
                    this.UpdateTaskPaneUI(asyncState.Category);
                    // SelectedPanel is whichever pane is showing now, so its Enabled state is set
                    // only when it is the pane this read was for.
                    if (asyncState.TaskPane == panelGroupContainer.SelectedPanel)
                        panelGroupContainer.SelectedPanel.Enabled = this.IsTaskPaneEnabled(asyncState.Category);
                }
            }
            else if (asyncState.ViewElement == _selectedView) {
                // The DialogueBox path refreshes the selected view's pane in the same order as the
                // other branch but leaves Enabled and Busy as they are.
                this.DisplayTaskPaneParameters(asyncState.Category);
                this.UpdateTaskPaneUI(asyncState.Category);
            }
        }


        // OnProjectorReadParameterCompleted
        private void Projector_ReadParameterAsyncCallback(IAsyncResult asyncResult)
            => this.ThreadSafeCallback(new AsyncCallback(this.OnProjectorReadParameterCompleted), new object[] { asyncResult });


        /// <summary>
        /// Finishes a single-parameter read. Unlike the category handler, it neither clears Busy
        /// nor compares the view element with _selectedView. After the End call it always
        /// redisplays the parameters for the request's category, whichever view element issued the
        /// read.
        /// </summary>
        private void OnProjectorReadParameterCompleted(IAsyncResult asyncResult) {

            // Relies on the same AsyncStateData state as the category read. A different state
            // object makes this null and the following line throws.
            AsyncStateData asyncState = asyncResult.AsyncState as AsyncStateData;
            DRATEREX.Projector.Projector projector = asyncState.ViewElement.Projector;

            // Ends the read on the projector stored with the request. If this throws, the display
            // step below is skipped.
            projector.EndReadParameter(asyncResult);

            // Refreshes only the parameters of the category that was read. Unlike the category
            // handler, it calls neither UpdateTaskPaneUI nor IsTaskPaneEnabled.
            this.DisplayTaskPaneParameters(asyncState.Category);
        }

        // --------------
        // Event handlers
        // --------------

        // link input clicked
        private void linkInput_Clicked(object sender, EventArgs e) =>

            DisplayTaskPane(taskPaneInput);

        /// <summary>
        /// Opens the EDID page as a child of the Input page.
        /// </summary>
        private void linkEdid_Clicked(object sender, EventArgs e) {

            // Set before DisplayTaskPane runs, so any read of the field during that call already
            // sees the Input pane as the parent.
            _previousTaskPane = taskPaneInput;
            DisplayTaskPane(taskPaneEdid);
        }


        // link lens clicked
        private void linkLens_Clicked(object sender, EventArgs e) => DisplayTaskPane(taskPaneLens);


        // link image clicked
        private void linkImage_Clicked(object sender, EventArgs e) => DisplayTaskPane(taskPaneImage);


        // link color clicked
        private void linkColor_Clicked(object sender, EventArgs e) => DisplayTaskPane(taskPaneColor);


        // link geometry clicked
        private void linkGeometry_Clicked(object sender, EventArgs e) => DisplayTaskPane(taskPaneGeometry);


        // link laser clicked
        private void linkLaser_Clicked(object sender, EventArgs e) => DisplayTaskPane(taskPaneLaser);


        // link information clicked
        private void linkInformation_Clicked(object sender, EventArgs e) =>
            this.DisplayTaskPane(this.taskPaneInformation);


        /// <summary>
        /// Opens the system information page as a child of the Information page.
        /// </summary>
        private void linkSystemInformation_Clicked(object sender, EventArgs e) {

            // Stored ahead of the DisplayTaskPane call, following the same order as every nested
            // link handler.
            _previousTaskPane = taskPaneInformation;
            DisplayTaskPane(taskPaneSystemInformation);
        }


        /// <summary>
        /// Opens the thermal information page, recording Information as its parent.
        /// </summary>
        private void linkThermalInformation_Clicked(object sender, EventArgs e) {

            // Uses the same parent as the system and error information pages, so all three detail
            // pages lead back to the one Information pane.
            _previousTaskPane = taskPaneInformation;
            DisplayTaskPane(taskPaneThermalInformation);
        }


        /// <summary>
        /// Opens the error information page under the Information page.
        /// </summary>
        private void linkErrorInformation_Clicked(object sender, EventArgs e)  {

            // Overwrites whatever parent was stored before. _previousTaskPane holds one level
            // only, not a history of the pages visited.
            _previousTaskPane = taskPaneInformation;
            DisplayTaskPane(taskPaneErrorInformation);
        }

        // link network setup
        private void linkSetupNetwork_Clicked(object sender, EventArgs e)
            => this.DisplayTaskPane(this.taskPaneNetworkSetup);


        // link setup OSD clicked
        private void linkSetupOSD_Clicked(object sender, EventArgs e) {

            // Records Setup as the parent before showing the OSD page.
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneOSD);
        }


        // link setup clicked
        private void linkSysSetup_Clicked(object sender, EventArgs e) => this.DisplayTaskPane(this.taskPaneSetup);


        /// <summary>
        /// Opens the infrared page under the Setup page.
        /// </summary>
        private void linkSetupInfrared_Clicked(object sender, EventArgs e)  {

            // Recorded before the page is shown, the same as the other Setup sub-pages apart from
            // the network page.
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneIR);
        }


        // link setup clock Clicked
        private void linkSetupClock_Clicked(object sender, EventArgs e)  {

            // Records Setup as the parent of the clock adjustment page before DisplayTaskPane
            // runs.
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneClockAdjust);
        }


        /// <summary>
        /// Opens the power and schedule page as a child of Setup.
        /// </summary>
        private void linkSetupPower_Clicked(object sender, EventArgs e ) {

            // Stored first so that DisplayTaskPane, if it reads the field, sees Setup as the
            // parent.
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPanePower);
        }


        /// <summary>
        /// Opens the hotkey page under the Setup page.
        /// </summary>
        private void linkSetupHotkey_Clicked(object sender, EventArgs e) {

            // Same parent as the other Setup sub-pages, so all of them share one stored value.
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneHotkey);
        }


        // link 3d settings clicked
        private void link3DSettings_Clicked(object sender, EventArgs e) {

            // Top-level page: _previousTaskPane is not written here, so it keeps the value left by
            // the last nested link.
            DisplayTaskPane(taskPane3D);
        }


        // link diagnostics clicked
        private void linkDiagnostics_Clicked(object sender, EventArgs e) {

            // Opened directly like the other top-level pages, with no parent recorded.
            DisplayTaskPane(taskPaneDiagnostics);
        }


        /// <summary>
        /// Opens the ColorMax page as a child of Color. The MCGD and TCGD handlers below in turn
        /// treat ColorMax as their parent.
        /// </summary>
        private void linkColorColorMax_Clicked(object sender, EventArgs e) {

            // After this, _previousTaskPane holds Color. Opening an MCGD or TCGD page from
            // ColorMax then replaces it with ColorMax, so Color is no longer stored.
            _previousTaskPane = taskPaneColor;
            DisplayTaskPane(taskPaneColorMax);
        }


        /// <summary>
        /// Opens the lifts and gains page under the Color page.
        /// </summary>
        private void linkColorLiftsAndGains_Clicked(object sender, EventArgs e) {

            // Color is the parent here too, matching the ColorMax and manual colour matching
            // handlers.
            _previousTaskPane = taskPaneColor;
            DisplayTaskPane(taskPaneLiftsAndGains);
        }


        /// <summary>
        /// Opens the manual colour matching page as a child of Color.
        /// </summary>
        private void linkColorManualColorMatching_Clicked(object sender, EventArgs e) {

            // Stored before the page is shown so the parent is already in place during
            // DisplayTaskPane.
            _previousTaskPane = taskPaneColor;
            DisplayTaskPane(taskPaneManColorMatch);
        }


        /// <summary>
        /// Opens the MCGD page one level below ColorMax.
        /// </summary>
        private void linkColorMaxMCGD_Clicked(object sender, EventArgs e) {

            // Stores the direct parent, ColorMax, replacing Color. For example, the path Color,
            // then ColorMax, then MCGD leaves _previousTaskPane equal to taskPaneColorMax.
            _previousTaskPane = taskPaneColorMax;
            DisplayTaskPane(taskPaneColorMaxMCGD);
        }


        /// <summary>
        /// Opens the first TCGD page under ColorMax.
        /// </summary>
        private void linkColorMaxTCGD1_Clicked(object sender, EventArgs e) {

            // Same parent as the MCGD and second TCGD pages.
            _previousTaskPane = taskPaneColorMax;
            DisplayTaskPane(taskPaneColorMaxTCGD1);
        }


        /// <summary>
        /// Opens the second TCGD page under ColorMax.
        /// </summary>
        private void linkColorMaxTCGD2_Clicked(object sender, EventArgs e) {

            // Recorded before display, matching the first TCGD and MCGD handlers, so all three
            // ColorMax sub-pages share one parent value.
            _previousTaskPane = taskPaneColorMax;
            DisplayTaskPane(taskPaneColorMaxTCGD2);
        }

        #endregion Methods

    }// !"TasksControl"
}// !"DRATEREX.Projector.Model.SatelliteTitanHead4KUHD"
