/*
 * A Windows Forms user control that shows one projector's settings as a set of task panes.
 * Navigation links switch which pane is visible, and results of asynchronous reads from the
 * projector redraw the pane they belong to. Category and parameter read callbacks pass their work
 * through ThreadSafeCallback, and the matching On...Completed method then ends the read and
 * redisplays parameters. Each completed read carries its view element and category, and these are
 * compared with _selectedView and _selectedcategory before the display is touched. Links to nested
 * panes store the parent pane in _previousTaskPane before they show the child. The constructor
 * runs InitializeComponent before binding and control setup, because those steps work on the
 * controls it creates.
 */
using DRATEREX.Controls;
using DRATEREX.Tools;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DRATEREX.Projector.Model.SatelliteHIGHliteHeadWU
{
    [ToolboxItem(false)]
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Compared by reference with the ViewElement carried by each category read. A read for any
        /// other view element still ends and clears Busy, but it never repaints the visible pane.
        /// </summary>
        private ProjectorViewElement   _selectedView;
        /// <summary>
        /// Works together with _selectedView in the non-event branch of
        /// OnProjectorReadCategoryCompleted. A category read repaints only when both values match,
        /// so a result for a category the user has already left is not drawn over the current pane.
        /// </summary>
        private CommandCategory        _selectedcategory;
        private Projector              _projector;
        private IAppSettings           _appSettings;
        /// <summary>
        /// Holds the parent of the nested pane shown last. Only the nested-pane link handlers
        /// assign it, and always before they call DisplayTaskPane. Top-level links leave it as it
        /// was, so it can still name a pane from an earlier visit.
        /// </summary>
        private Panel                  _previousTaskPane;
        private bool                   _internalChanging;
        private const int              WRITE_BUSY_DELAY = 1000;

        /// <summary>
        /// Each taskPane* panel is one page, and the click handlers below pass these panels
        /// straight to DisplayTaskPane. If a pane is renamed or removed here, the handlers that
        /// show it or store it in _previousTaskPane must change with it.
        /// </summary>
        private PanelGroupContainer panelGroupContainer;
        private Panel taskPaneHome;
        private Panel taskPaneInput;
        private Panel taskPane3D;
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
        private ParameterHeading headingHue;
        private ParameterSliderTop paramHue;
        private ParameterSliderTop paramSaturation;
        private ParameterGroup groupColor;
        private ParameterGroup groupGeometry;
        private ParameterHeading headingGeometryGeneral;
        private ParameterLink linkInformation;
        private ParameterLink linkSysSetup;
        private ParameterGroup group3D;
        private ParameterComboBox param3DSourceDominance;
        private ParameterComboBox param3DFrameRate;
        private ParameterHeading heading3DConfig;
        private ParameterCheckBox param3DEnable;
        private ParameterHeading heading3DEnabled;
        private ParameterGroup groupInformation;
        private ParameterHeading headingSoftwareConfig;
        private ParameterTextBox paramSoftwareVer;
        private ParameterTextBox paramProjectorSerial;
        private ParameterTextBox paramProjectorModel;
        private ParameterHeading headingProjectorInfo;
        private ParameterLink link3DSettings;
        private ParameterGroup groupSetup;
        private ParameterHeading headingSetupConfig;
        private ParameterHeading headingSetupFurther;
        private ParameterCheckBox paramPicMute;
        private ParameterCheckBox paramPower;
        private ParameterGroup groupLens;
        private ParameterHeading headingLensZoom;
        private ParameterHeading headingLensFocus;
        private Panel panelLensZoom;
        private ParameterHeading headingLensNudge;
        private Panel panelLensFocus;
        private Panel panelLensNudge;
        private Button buttonZoomIn;
        private Button buttonZoomOut;
        private Button buttonFocusFar;
        private Button buttonFocusNear;
        private Button buttonNudgeDown;
        private Button buttonNudgeUp;
        private Button buttonNudgeRight;
        private Button buttonNudgeLeft;
        private Button buttonLensCentre;
        private ParameterComboBox paramTestPattern;
        private ParameterLink linkDiagnostics;
        private Panel taskPaneDiagnostics;
        private ParameterGroup groupDiagnostics;
        private ParameterTextBox paramDMDTempDiag;
        private ParameterTextBox paramInletTempDiag;
        private ParameterHeading headingDiagnostics;
        private ParameterHeading headingInputFutherOptions;
        private Panel taskPaneBlanking;
        private ParameterGroup groupBlanking;
        private ParameterHeading headingBlanking;
        private ParameterLink linkGeometryBlanking;
        private Panel panelLensMove;
        private ParameterHeading headingLensMove;
        private Button buttonLensMoveStop;
        private Button buttonLensDown;
        private Button buttonLensUp;
        private Button buttonLensRight;
        private Button buttonLensLeft;
        private ParameterHeading headingLensSaveRecall;
        private Panel panelLensSaveRecall;
        private Button buttonLensRecall;
        private Button buttonLensSave;
        private NumericUpDown nudLensMemory;
        private Label labelSaveLens;
        private ParameterButton buttonResetDefaults;
        private ParameterHeading headingFactoryDefaults;
        private Panel taskPaneNetworkSetup;
        private ParameterGroup groupNetworkSetup;
        private ParameterHeading headingLanInterface;
        private ParameterTextBox paramLanIP;
        private ParameterTextBox paramLanSubnet;
        private ParameterCheckBox paramLanDHCP;
        private ParameterButton buttonApplyLan;
        private Button buttonLensCentre2;
        private Button buttonLensCalibrate;
        private Button buttonLensSettings;
        private ParameterComboBox paramFormatterPattern;
        private ParameterHeading parameterHeading4;
        private ParameterSliderTop param3DSyncOffset;
        private ParameterComboBox param3DSyncOutPolarity;
        private ParameterComboBox param3DSyncInPolarity;
        private ParameterCheckBox param3DSyncOutEnable;
        private ParameterCheckBox param3DSyncInEnable;
        private ParameterHeading parameterHeading5;
        private ParameterHeading parameterHeading6;
        private ParameterComboBox param3DFormat;
        private ParameterComboBox paramSetupOrientation;
        private Panel taskPaneOSD;
        private ParameterGroup paramGroupOSDSettings;
        private ParameterComboBox paramOSDTimer;
        private ParameterComboBox paramOSDMenuPos;
        private ParameterComboBox paramOSDLanguage;
        private ParameterHeading headingOSDSetup;
        private ParameterCheckBox paramControlFreeze;
        private ParameterHeading headingImagePicture;
        private ParameterSliderTop paramBlankingR;
        private ParameterSliderTop paramBlankingL;
        private ParameterSliderTop paramBlankingB;
        private ParameterSliderTop paramBlankingT;
        private ParameterButton buttonInputReSync;
        private ParameterLink linkLaser;
        private Panel taskPaneLaser;
        private ParameterGroup groupLaser;
        private ParameterTextBox paramLaserSerial1;
        private ParameterTextBox paramLaserStrike1;
        private ParameterTextBox paramLaserHours;
        private ParameterHeading headingLamp1;
        private ParameterSlider paramLaserPower;
        private ParameterComboBox paramLaserMode;
        private ParameterHeading headingLampMode;
        private ParameterTextBox paramColorFormat;
        private ParameterLink linkSetupNetwork;
        private ParameterLink linkSetupOSD;
        private Panel taskPaneManColorMatch;
        private ParameterComboBox param3DDarktime;
        private ParameterCheckBox paramAutoSourceInput;
        private Panel taskPaneEdid;
        private ParameterGroup groupEdid;
        private ParameterComboBox paramEdidModeHdbt;
        private ParameterComboBox paramEdidModeDp;
        private ParameterComboBox paramEdidModeHdmi;
        private ParameterHeading headingEdidSettings;
        private ParameterLink linkEdid;
        private ParameterHeading headingEdidMode;
        private ParameterCheckBox paramLensLock;
        private Button buttonLensClear;
        private ParameterComboBox paramGamma;
        private ParameterComboBox paramBrightnessCorrection;
        private ParameterSliderTop paramSharpness;
        private ParameterComboBox paramLightOffTimer;
        private ParameterCheckBox paramDynamicBlack;
        private ParameterButton buttonResetManualColorMatch;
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
        private ParameterCheckBox paramAutoTestPattern;
        private ParameterHeading headingManualColorMatching;
        private ParameterLink linkColorManualColorMatching;
        private ParameterComboBox paramColorTemp;
        private ParameterComboBox paramColorMode;
        private ParameterComboBox paramColorSpace;
        private ParameterLink linkColorLiftsAndGains;
        private Panel taskPaneLiftsAndGains;
        private ParameterSliderTop paramBlueGain;
        private ParameterSliderTop paramGreenGain;
        private ParameterSliderTop paramRedGain;
        private ParameterHeading headingRGBGain;
        private ParameterSliderTop paramBlueLift;
        private ParameterSliderTop paramGreenLift;
        private ParameterSliderTop paramRedLift;
        private ParameterHeading headingRGBLifts;
        private ParameterLink linkColorColorMax;
        private Panel taskPaneColorMax;
        private ParameterGroup groupColorMax;
        private ParameterLink linkColorMaxTCGD2;
        private ParameterLink linkColorMaxTCGD1;
        private ParameterLink linkColorMaxMCGD;
        private ParameterHeading headingColorMax;
        private ParameterComboBox paramColorMax;
        private Panel taskPaneColorMaxMCGD;
        private ParameterGroup parameterGroup2;
        private Button btnResetMCGD;
        private Button btnSendMCGD;
        private Panel panel2;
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
        private ParameterHeading parameterHeading1;
        private Panel taskPaneColorMaxTCGD1;
        private Panel taskPaneColorMaxTCGD2;
        private ParameterGroup parameterGroup3;
        private Button btnResetTCGD1;
        private Button btnSendTCGD1;
        private Panel panel1;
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
        private ParameterButton buttonLiftsGainsReset;
        private ParameterComboBox paramOverscan;
        private ParameterComboBox paramAspectRatio;
        private ParameterButton buttonResetDigitalZoom;
        private ParameterSliderTop paramDigitalScan;
        private ParameterSliderTop paramDigitalPan;
        private ParameterSliderTop paramDigitalZoom;
        private ParameterHeading headingDigitalZoom;
        private ParameterButton buttonBlankingReset;
        private ParameterComboBox paramHighAltitude;
        private ParameterLink linkClockSetup;
        private ParameterComboBox paramStartupLogo;
        private ParameterComboBox paramBlankScreen;
        private ParameterComboBox paramSmearReduction;
        private ParameterComboBox paramOutputFramerate;
        private ParameterComboBox paramScreenSetting;
        private Panel taskPaneClockAdjust;
        private ParameterSlider paramClockTimeZone;
        private ParameterTimePicker paramClockTime;
        private ParameterDatePicker paramClockDate;
        private ParameterHeading headingClockAdjust;
        private ParameterLink linkPowerSetup;
        private Panel taskPanePower;
        private ParameterTimePicker paramSchedule2OffTime;
        private ParameterDayPicker paramSchedule2OffDay;
        private ParameterTimePicker paramSchedule2OnTime;
        private ParameterDayPicker paramSchedule2OnDay;
        private ParameterHeading headingPowerSchedule2;
        private ParameterTimePicker paramSchedule1OffTime;
        private ParameterDayPicker paramSchedule1OffDay;
        private ParameterTimePicker paramSchedule1OnTime;
        private ParameterDayPicker paramSchedule1OnDay;
        private ParameterHeading headingPowerSchedule1;
        private ParameterCheckBox paramAutoPowerOn;
        private ParameterHeading headingPower;
        private ParameterCheckBox paramSchedulePower;
        private ParameterCheckBox paramInstantStartup;
        private ParameterComboBox paramStandbyPeriod;
        private ParameterLink linkInfraredSetup;
        private Panel taskPaneIR;
        private ParameterButton buttonInfraredReset;
        private ParameterSliderTop paramInfraredCode;
        private ParameterHeading parameterHeading7;
        private ParameterCheckBox paramInfraredEnable;
        private ParameterHeading parameterHeading3;
        private Panel taskPaneHotkey;
        private ParameterComboBox paramHotkey3;
        private ParameterComboBox paramHotkey2;
        private ParameterComboBox paramHotkey1;
        private ParameterHeading headingHotkey;
        private ParameterLink linkHotkey;
        private ParameterCheckBox paramKeyBacklight;
        private ParameterLink parameterLink1;
        private ParameterComboBox paramOSDRotation;
        private ParameterCheckBox paramOSDPinEnabled;
        private ParameterButton parameterButton1;
        private ParameterLink linkSetupMemoryPresets;
        private Panel taskPaneMemPresets;
        private ParameterHeading headingMemoryPresets;
        private ParameterButton buttonSavePreset;
        private ParameterButton buttonRecallPreset;
        private ParameterComboBox paramMemoryPreset;
        private ParameterTextBox paramLanMac;
        private ParameterTextBox paramLanDNS;
        private ParameterTextBox paramLanGateway;
        private ParameterLink parameterLink2;
        private ParameterTextBox paramActiveSource;
        private ParameterTextBox paramSoftwareVer3;
        private ParameterTextBox paramSoftwareVer2;
        private ParameterTextBox paramSoftwareVer1;
        private ParameterTextBox paramPixelClock;
        private ParameterTextBox paramVRefresh;
        private ParameterTextBox paramHRefresh;
        private ParameterTextBox paramSignalInfo;
        private ParameterHeading headingSignalFormat;
        private ParameterTextBox paramHdrFormat;
        private ParameterLink linkErrorInformation;
        private ParameterLink linkThermalInformation;
        private ParameterLink linkSystemInformation;
        private ParameterHeading parameterHeading10;
        private Panel taskPaneSystemInformation;
        private ParameterTextBox paramLaserPowerInfo;
        private ParameterTextBox paramAltitudeInfo;
        private ParameterTextBox paramAtmosPressure;
        private ParameterTextBox paramAtmosAltitude;
        private ParameterHeading heading;
        private Panel taskPaneThermalInformation;
        private ParameterTextBox paramPumpSpeed1;
        private ParameterTextBox paramDmdTemp;
        private ParameterTextBox paramPowerInTemp;
        private ParameterHeading parameterHeading9;
        private Panel taskPaneErrorInformation;
        private ParameterTextBox paramErrorCode;
        private ParameterTextBox paramErrorStatus;
        private ParameterHeading headingStatus;
        private ParameterButton paramResetErrorInfo;
        private ParameterComboBox paramProjectorColor;
        private ParameterTextBox paramFansSpeedInfo;
        private ParameterTextBox paramPumpSpeed3;
        private ParameterTextBox paramPumpSpeed2;
        private ParameterTextBox paramResolutionX;
        private ParameterTextBox paramResolutionY;
        private ParameterComboBox paramAutoPowerOff;
        private ParameterComboBox paramHdr;
        private ParameterComboBox paramNoiseReduction;
        private ParameterComboBox paramHdmiEQ;
        private ParameterButton buttonLaserColorCal;
        private ParameterComboBox paramPicMuteConfig;
        /// <summary>
        /// Stays null unless components are added to it. Dispose checks it for null before
        /// releasing it.
        /// </summary>
        private IContainer components = null;

        public TasksControl()
        {
            // This must come first. BindParameterControls(this) and InitializeControl both run on
            // the child controls, and those fields are only set once this call returns.
            InitializeComponent();
            
            // When the control is hosted in the designer, binding and control setup are skipped.
            // Only the designed layout is built in that case.
            if (!this.DesignMode)
            {
                BindParameterControls(this);
                InitializeControl();
            }
        }

        /// <summary>
        /// Standard dispose pattern. The components container is released only when disposing is
        /// true, that is, when Dispose is called and not when the finalizer runs. The base class is
        /// then always called, so the control's own handle and children are released in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
               components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The AsyncCallback handed to the projector's category read. It does no UI work itself. It
        /// wraps the result in a one-element argument array and passes
        /// OnProjectorReadCategoryCompleted to ThreadSafeCallback, so the pane update goes through
        /// that helper and not through whichever thread completed the read.
        /// </summary>
        private void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult)
        {
            ThreadSafeCallback(new AsyncCallback(OnProjectorReadCategoryCompleted), new object[]{ asyncResult });
        }

        /// <summary>
        /// AsyncState must be an AsyncStateData. The 'as' cast yields null for any other type, and
        /// the next line would then throw NullReferenceException on ViewElement. The read is ended
        /// on the projector of the view element that started it, which is not necessarily the
        /// selected one. That way every begin/end pair completes even when its result is never
        /// shown.
        /// </summary>
        private void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult)
        {
            AsyncStateData asyncStateData = asyncResult.AsyncState as AsyncStateData;
            DRATEREX.Projector.Projector projector = asyncStateData.ViewElement.Projector;
            // EndReadCategorySettings runs before any Busy change or redraw. The displayed
            // parameters are therefore read only after the operation has finished.
            projector.EndReadCategorySettings(asyncResult);

            // Event-category reads skip the Busy reset and the category match. Every other
            // category is treated as a read that a pane was waiting for.
            if (asyncStateData.Category != CommandCategory.Event)
            {
                // Busy is cleared on the element that started the read, whether or not it is still
                // selected. If the user switched views while the read ran, that view is still
                // marked idle when its read ends.
                asyncStateData.ViewElement.Busy = false;

                // Example: Color is read for view A, and while the read runs the user opens the
                // Lens pane. When the result arrives, A's Busy flag becomes false, but
                // _selectedcategory no longer equals Color, so the Lens pane is not redrawn with
                // Color values.
                if (asyncStateData.ViewElement == _selectedView && asyncStateData.Category == _selectedcategory)
                {
                    DisplayTaskPaneParameters(asyncStateData.Category);
                    UpdateTaskPaneUI(asyncStateData.Category);
                    // The selected panel is enabled or disabled only after its values and UI have
                    // been refreshed. The pane therefore becomes usable with current data in it,
                    // and stays disabled whenever IsTaskPaneEnabled returns false for the
                    // category.
                    panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(asyncStateData.Category);
                }
            }
            else
            {
                // Event results only need the same view element, and the selected category is not
                // checked. Whatever pane is open, the Event category is redisplayed and its UI
                // updated. Busy and the panel's Enabled state stay unchanged here.
                if (asyncStateData.ViewElement == _selectedView)
                {
                    DisplayTaskPaneParameters(asyncStateData.Category);
                    UpdateTaskPaneUI(asyncStateData.Category);
                }
            }
        }

        /// <summary>
        /// Same routing as Projector_ReadCategoryAsyncCallback, but for single-parameter reads. The
        /// work is passed through ThreadSafeCallback to OnProjectorReadParameterCompleted.
        /// </summary>
        private void Projector_ReadParameterAsyncCallback(IAsyncResult asyncResult)
        {
            ThreadSafeCallback(new AsyncCallback(OnProjectorReadParameterCompleted), new object[]{ asyncResult });
        }
   
        /// <summary>
        /// Ends the single-parameter read and redisplays that result's category. Unlike the
        /// category path, it leaves Busy alone and does no view or category check, so the redisplay
        /// happens even if another view or pane is now selected.
        /// </summary>
        private void OnProjectorReadParameterCompleted(IAsyncResult asyncResult)
        {
            AsyncStateData asyncStateData = asyncResult.AsyncState as AsyncStateData;
            DRATEREX.Projector.Projector projector = asyncStateData.ViewElement.Projector;
            projector.EndReadParameter(asyncResult);
            DisplayTaskPaneParameters(asyncStateData.Category);
        }

        /// <summary>
        /// The top-level links (Input, Lens, Image, Color, Geometry, Laser, Information, System
        /// Setup, 3D, Diagnostics) only show their pane and leave _previousTaskPane unchanged.
        /// </summary>
        private void linkInput_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneInput);
        }

        /// <summary>
        /// EDID settings open below the Input pane, so Input is recorded as the parent before the
        /// EDID pane is shown.
        /// </summary>
        private void linkEdid_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = this.taskPaneInput;
            DisplayTaskPane(this.taskPaneEdid);
        }

        private void linkLens_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneLens);
        }

        private void linkImage_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneImage);
        }

        private void linkColor_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneColor);
        }

        private void linkGeometry_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneGeometry);
        }

        private void linkLaser_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneLaser);
        }

        private void linkInformation_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneInformation);
        }

        /// <summary>
        /// The three Information sub-panes (system, thermal, error) all record taskPaneInformation
        /// as their parent. Moving between them therefore keeps the same stored parent.
        /// </summary>
        private void linkSystemInformation_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = this.taskPaneInformation;
            DisplayTaskPane(this.taskPaneSystemInformation);
        }

        private void linkThermalInformation_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = this.taskPaneInformation;
            DisplayTaskPane(this.taskPaneThermalInformation);
        }

        private void linkErrorInformation_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = this.taskPaneInformation;
            DisplayTaskPane(this.taskPaneErrorInformation);
        }

        /// <summary>
        /// The Setup sub-panes (network, OSD, infrared, clock, power, hotkey) each record
        /// taskPaneSetup first. The assignment comes before DisplayTaskPane, so the parent is
        /// already stored when the new pane is shown.
        /// </summary>
        private void linkSetupNetwork_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneNetworkSetup);
        }

        private void linkSetupOSD_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneOSD);
        }

        /// <summary>
        /// Opening Setup itself is a top-level move, so it does not reset the parent left by an
        /// earlier sub-pane.
        /// </summary>
        private void linkSysSetup_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneSetup);
        }

        /// <summary>
        /// The infrared pane is a Setup child like its neighbours, so taskPaneSetup is stored
        /// before it is displayed.
        /// </summary>
        private void linkSetupInfrared_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneIR);
        }

        /// <summary>
        /// The clock adjustment pane records the Setup pane as its parent.
        /// </summary>
        private void linkSetupClock_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneClockAdjust);
        }

        private void linkSetupPower_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPanePower);
        }

        private void linkSetupHotkey_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneHotkey);
        }

        /// <summary>
        /// The 3D and Diagnostics links are top-level moves with no parent recorded.
        /// </summary>
        private void link3DSettings_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPane3D);
        }

        private void linkDiagnostics_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneDiagnostics);
        }
            
        /// <summary>
        /// ColorMax is one level below Color, so taskPaneColor becomes the parent when it opens.
        /// </summary>
        private void linkColorColorMax_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneColor;
            DisplayTaskPane(taskPaneColorMax);
        }

        /// <summary>
        /// The lifts and gains pane is a direct child of Color.
        /// </summary>
        private void linkColorLiftsAndGains_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneColor;
            DisplayTaskPane(taskPaneLiftsAndGains);
        }

        /// <summary>
        /// Manual color matching is also a direct child of Color. All three Color sub-links share
        /// the same stored parent.
        /// </summary>
        private void linkColorManualColorMatching_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneColor;
            DisplayTaskPane(taskPaneManColorMatch);
        }

        /// <summary>
        /// This is a second level of nesting, so the parent recorded here is taskPaneColorMax, not
        /// taskPaneColor. Only one parent is kept. Going Color → ColorMax → MCGD first stores
        /// Color, then replaces it with ColorMax, and Color is no longer recorded anywhere in this
        /// control.
        /// </summary>
        private void linkColorMaxMCGD_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneColorMax;
            DisplayTaskPane(taskPaneColorMaxMCGD);
        }

        /// <summary>
        /// Same two-level rule as MCGD: the first TCGD pane records ColorMax as its parent and
        /// overwrites the Color entry stored when ColorMax was opened.
        /// </summary>
        private void linkColorMaxTCGD1_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneColorMax;
            DisplayTaskPane(taskPaneColorMaxTCGD1);
        }

        /// <summary>
        /// The second TCGD pane follows the same pattern. Moving directly between TCGD1 and TCGD2
        /// keeps taskPaneColorMax as the stored parent.
        /// </summary>
        private void linkColorMaxTCGD2_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneColorMax;
            DisplayTaskPane(taskPaneColorMaxTCGD2);
        }

        /// <summary>
        /// Blanking opens below Geometry, so taskPaneGeometry is stored as its parent before the
        /// blanking pane is shown.
        /// </summary>
        private void linkGeometryBlanking_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneGeometry;
            DisplayTaskPane(taskPaneBlanking);
        }
    }
}
