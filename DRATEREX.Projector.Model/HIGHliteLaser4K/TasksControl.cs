/*
 * Runs the task-pane user interface for one projector view: a container of task panes, each
 * holding parameter controls, with link handlers that switch the visible pane. Asynchronous
 * projector reads finish on a callback that is routed through ThreadSafeCallback to a matching
 * handler. That handler ends the read on the projector that owns the issuing view element, then
 * refreshes the displayed parameters for the category that was read. The refresh happens only when
 * that view element is the one in _selectedView. Three fields carry state between calls.
 * _selectedView and _selectedcategory decide whether a completed read may touch the screen.
 * _previousTaskPane is written by the links that open a sub-pane from the Setup or Input pane,
 * always before the pane switch runs.
 */
namespace DRATEREX.Projector.Model.HIGHliteLaser4K
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    using DRATEREX.Controls;
    using DRATEREX.Projector;
    using DRATEREX.Tools;

    /// <summary>
    /// Class TasksControl
    /// </summary>
    [ToolboxItem(false)]
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Write busy delay
        /// </summary>
        private const int WRITE_BUSY_DELAY = 1000;

        /// <summary>
        /// Edge Blend width while off
        /// </summary>
        private const int EB_WIDTH_OFF = 199;

        /// <summary>
        /// Selected view element
        /// </summary>
        private ProjectorViewElement _selectedView;

        /// <summary>
        /// Selected task category
        /// </summary>
        private CommandCategory _selectedcategory;

        /// <summary>
        /// The projector
        /// </summary>
        private Projector _projector;

        /// <summary>
        /// The application settings
        /// </summary>
        private IAppSettings _appSettings;

        /// <summary>
        /// Previous task pane displayed
        /// </summary>
        private Panel _previousTaskPane;

        /// <summary>The selected warp mode</summary>
        private WarpMode1 _selectedWarp;

        /// <summary>
        /// Internally changing
        /// </summary>
        private bool _internalChanging;

        #region [====== Controls ======]

        /// <summary>
        /// Of the control fields, the shown methods use this container's SelectedPanel, whose
        /// Enabled state the category read handler sets from IsTaskPaneEnabled. They also use the
        /// task pane panels that are passed to DisplayTaskPane or stored in _previousTaskPane.
        /// </summary>
        private PanelGroupContainer panelGroupContainer;
        /// <summary>
        /// Each taskPane field is a Panel, which is the type both DisplayTaskPane and
        /// _previousTaskPane take. The shown link handlers pass or store only Panel fields of this
        /// kind.
        /// </summary>
        private Panel taskPaneHome;
        /// <summary>
        /// Besides being opened by linkInput_Clicked, taskPaneInput is the pane recorded in
        /// _previousTaskPane when linkInputVGASetup_Clicked opens taskPaneVGASetup.
        /// </summary>
        private Panel taskPaneInput;
        private Panel taskPane3D;
        private Panel taskPaneEB;
        private Panel taskPaneGeometry;
        private Panel taskPaneColor;
        /// <summary>
        /// Opened by linkImage_Clicked, which does not write _previousTaskPane.
        /// </summary>
        private Panel taskPaneImage;
        /// <summary>
        /// Opened by linkLens_Clicked, which does not write _previousTaskPane.
        /// </summary>
        private Panel taskPaneLens;
        private Panel taskPaneInformation;
        /// <summary>
        /// taskPaneSetup is the value four handlers store in _previousTaskPane: the VGA, network,
        /// OSD and memory preset links. Each stores it just before switching to its own sub-pane.
        /// </summary>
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
        private ParameterGroup groupInformation;
        private ParameterHeading headingSignalFormat;
        private ParameterTextBox paramSignalInfo;
        private ParameterTextBox paramHRefresh;
        private ParameterTextBox paramVRefresh;
        private Panel taskPaneWarp;
        private Panel taskPaneVideoFilters;
        /// <summary>
        /// The only pane in the shown handlers that has two routes in, from the Setup links and
        /// from the Input links. The two routes differ only in which pane they record in
        /// _previousTaskPane.
        /// </summary>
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
        private ParameterButton buttonResetDefaults;
        private ParameterHeading headingFactoryDefaults;
        private ParameterButton buttonEBReset;
        private ParameterLink linkNetworkSetup;
        /// <summary>
        /// Reached from linkSetupNetwork_Clicked, with taskPaneSetup recorded as the previous pane.
        /// </summary>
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
        private Panel panelWarpSettings;
        private Label labelWarpMode;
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
        /// <summary>
        /// Reached from linkSetupMemoryPresets_Clicked, with taskPaneSetup recorded as the previous
        /// pane.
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
        /// <summary>
        /// Reached from linkSetupOSD_Clicked, with taskPaneSetup recorded as the previous pane.
        /// </summary>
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
        private ParameterCheckBox paramDynamicBlack;
        private ParameterComboBox paramNoiseReductionLevel;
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
        private ParameterTextBox paramRadiatorInTemp;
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
        private ParameterComboBox paramCustomWarp;
        private ExpandableContainer expandableContainerArc;
        private ParameterSliderTop paramArcRight;
        private ParameterSliderTop paramArcLeft;
        private ParameterSliderTop paramArcBottom;
        private ParameterSliderTop paramArcTop;
        private ParameterLink linkGeometrySizePos;
        private ParameterComboBox paramStandbyPowerSetup;
        private ParameterComboBox paramStandbyPowerNetwork;
        private ParameterSliderTop paramKeystoneRotation;
        private ParameterSliderTop paramPinBarrelRotation;
        private ParameterSliderTop paramPinBarrelKeystoneV;
        private ParameterSliderTop paramPinBarrelKeystoneH;
        private ParameterCheckBox paramInstantStartup;
        private ParameterComboBox paramStandbyPeriod;
        private ParameterComboBox paramLightOffTimer;
        private ParameterTextBox paramSoftVersion3;
        private ParameterTextBox paramSoftVersion2;
        private ParameterTextBox paramSoftVersion1;
        private ParameterTextBox paramWarpKey;
        private RangedComboBox cboWarpMode;
        private ParameterCheckBox paramEBStatus;
        private ParameterCheckBox paramSchedulePower;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        #endregion

        #region [====== Constructor(s) ======]

        /// <summary>
        /// Constructor. A valid parent view element control is required.
        /// </summary>
        public TasksControl()
        {
            // InitializeComponent runs first, so the two calls below receive this control only
            // after its designer setup has finished.
            InitializeComponent();

            // When DesignMode reports true, both calls are skipped and the control keeps only its
            // designer setup, with no parameter binding and no InitializeControl work.
            if (!DesignMode)
            {
                // The control passes itself as the argument, and binding happens before
                // InitializeControl. Anything InitializeControl does therefore sees the controls
                // already bound.
                this.BindParameterControls(this);

                // This is the last step of construction in the running case; nothing in the
                // constructor touches the projector or starts a read.
                this.InitializeControl();
            }
        }

        /// <summary>
        /// Disposed
        /// </summary>
        /// <param name="disposing">If true, all objects used by this instance will be disposed.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is released only on an explicit Dispose, where disposing is
            // true, and only when it exists. A call with disposing false skips it entirely.
            if (disposing && (components != null))
            {
                // Releasing the container disposes whatever components were added to it, before
                // the base class tears down the control itself.
                components.Dispose();
            }

            // The base class dispose runs on every path, whether or not the container was
            // released, so window handles and child controls are still cleaned up.
            base.Dispose(disposing);
        }

        #endregion

        #region [====== Public and protected methods ======]

        #region [====== Projector ======]

        /// <summary>
        /// Called by the <see cref="Projector" /> when read category has completed.
        /// </summary>
        /// <param name="asyncResult">The asynchronous data object.</param>
        private void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult)
        {
            // use 'asyncResult.AsyncState' as calling args
            // and force the callback to be called on the creation thread
            this.ThreadSafeCallback(new AsyncCallback(OnProjectorReadCategoryCompleted),
                new object[] { asyncResult });
        }

        /// <summary>
        /// Called by the <see cref="Projector" /> when read category has completed.
        /// This method should always be the first callback verifier.
        /// </summary>
        /// <param name="asyncResult">The asynchronous data object.</param>
        private void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult)
        {
            // The read must have been started with an AsyncStateData as its state. Its ViewElement
            // says which view issued the read and its Category says which settings were requested.
            // Both decide what happens below.
            AsyncStateData asyncData = asyncResult.AsyncState as AsyncStateData;
            // The projector comes from the view element that issued the read, not from the
            // _projector field. A read started for a view that is no longer selected is therefore
            // still ended on the projector that owns it.
            Projector projector = asyncData.ViewElement.Projector as Projector;

            // optionally call EndXXX method to ensure exception if any is thrown
            projector.EndReadCategorySettings(asyncResult);

            // if we just read the tasks, then call UpdateTaskPaneUI to verify
            // that the values have been updated in the projector object model
            // those when we call per task verification later, we have the latest
            // information
            if (asyncData.Category == CommandCategory.AllTasks)
            {
                // For the AllTasks category the view element's Busy flag is left as it is. The
                // handler only redisplays parameters, and only when the read belongs to the view
                // currently held in _selectedView.
                if (asyncData.ViewElement == _selectedView)
                {
                    // Parameters are displayed before UpdateTaskPaneUI runs for the same category.
                    // The per-category branch below uses the same two calls in the same order.
                    DisplayTaskPaneParameters(asyncData.Category);
                    // After an AllTasks read the handler does not touch the selected panel's
                    // Enabled state. Only single-category reads for the selected category change
                    // it.
                    UpdateTaskPaneUI(asyncData.Category);
                }
            }
            else
            {
                // Busy is cleared for every completed single-category read, before and regardless
                // of the selection check. Example: a read for view A finishes while view B is
                // selected; A.Busy becomes false, and nothing on screen changes because A is not
                // _selectedView.
                asyncData.ViewElement.Busy = false;
                // Only reads for the selected view reach the UI. Within that, the Enabled change
                // is further limited to a read whose category equals _selectedcategory. Otherwise
                // the enabled state computed for the category just read would be applied to
                // whatever panel is selected at the moment.
                if (asyncData.ViewElement == _selectedView)
                {
                    // Same display-then-update order as in the AllTasks branch, so parameter
                    // values are shown before the task pane UI is updated for that category.
                    DisplayTaskPaneParameters(asyncData.Category);
                    UpdateTaskPaneUI(asyncData.Category);

                    // set control visibility and automation settings
                    if (asyncData.Category == _selectedcategory)
                        panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(asyncData.Category);
                }
            }
        }

        /// <summary>
        /// Called by the <see cref="Projector" /> when read parameter has completed.
        /// </summary>
        /// <param name="asyncResult">The asynchronous data object.</param>
        private void Projector_ReadParameterAsyncCallback(IAsyncResult asyncResult)
        {
            // use 'asyncResult.AsyncState' as calling args
            // and force the callback to be called on the creation thread
            this.ThreadSafeCallback(new AsyncCallback(OnProjectorReadParameterCompleted),
                new object[] { asyncResult });
        }

        /// <summary>
        /// Called by the <see cref="Projector" /> when read parameter has completed.
        /// This method should always be the first callback verifier.
        /// </summary>
        /// <param name="asyncResult">The asynchronous data object.</param>
        private void OnProjectorReadParameterCompleted(IAsyncResult asyncResult)
        {
            // As in the category handler, the read must have been started with an AsyncStateData
            // state. Its ViewElement and Category decide which projector ends the read and which
            // category is redisplayed.
            AsyncStateData asyncData = asyncResult.AsyncState as AsyncStateData;
            // Again the projector is the one that owns the issuing view element, so the read is
            // ended where it started even if the selection has since moved.
            Projector projector = asyncData.ViewElement.Projector as Projector;

            // optionally call EndXXX method to ensure exception if any is thrown
            projector.EndReadParameter(asyncResult);

            // Unlike the category callback, this path does not change Busy. It only redisplays the
            // parameters of the category that was read, for the selected view element.
            if (asyncData.ViewElement == _selectedView)
                DisplayTaskPaneParameters(asyncData.Category);
        }

        #endregion

        #region [====== Task panes ======]

        /// <summary>
        /// Handles the Clicked event of the linkSetupVGA control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void linkSetupVGA_Clicked(object sender, EventArgs e)
        {
            // The Setup pane is stored in _previousTaskPane before DisplayTaskPane runs, so the
            // value is already in place during that call.
            _previousTaskPane = taskPaneSetup;
            // The same pane is also opened by linkInputVGASetup_Clicked. The two routes differ
            // only in the previous pane each records.
            DisplayTaskPane(taskPaneVGASetup);
        }

        /// <summary>
        /// Handles the Clicked event of the linkSetupNetwork control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void linkSetupNetwork_Clicked(object sender, EventArgs e)
        {
            // Records taskPaneSetup as the previous pane first, then switches to the network setup
            // pane, in the same order as the other Setup links.
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneNetworkSetup);
        }

        /// <summary>
        /// Handles the Clicked event of the linkSetupOSD control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void linkSetupOSD_Clicked(object sender, EventArgs e)
        {
            // Records taskPaneSetup as the previous pane first, then switches to the OSD pane.
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneOSD);
        }

        /// <summary>
        /// Handles the Clicked event of the linkSetupMemoryPresets control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void linkSetupMemoryPresets_Clicked(object sender, EventArgs e)
        {
            // Records taskPaneSetup as the previous pane first, then switches to the memory
            // presets pane.
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPanePresets);
        }

        /// <summary>
        /// Handles the Clicked event of the linkInputVGASetup control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void linkInputVGASetup_Clicked(object sender, EventArgs e)
        {
            // Records taskPaneInput instead of taskPaneSetup. This is the second route into
            // taskPaneVGASetup, and the only shown handler that stores the Input pane.
            _previousTaskPane = taskPaneInput;
            DisplayTaskPane(taskPaneVGASetup);
        }

        /// <summary>
        /// Handles the Clicked event of the linkInput control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void linkInput_Clicked(object sender, EventArgs e)
        {
            // Unlike the Setup and Input sub-pane links, this top-level link leaves
            // _previousTaskPane unchanged. The field keeps whatever pane an earlier sub-pane link
            // stored, or its initial value if none has run.
            DisplayTaskPane(taskPaneInput);
        }

        /// <summary>
        /// Handles the Clicked event of the linkLens control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void linkLens_Clicked(object sender, EventArgs e)
        {
            // Like the other top-level links, this writes no previous pane and only switches the
            // visible pane.
            DisplayTaskPane(taskPaneLens);
        }

        /// <summary>
        /// Handles the Clicked event of the linkImage control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void linkImage_Clicked(object sender, EventArgs e)
        {
            // Switches to the image pane without writing _previousTaskPane, matching
            // linkInput_Clicked and linkLens_Clicked.
            DisplayTaskPane(taskPaneImage);
        }

        #endregion

        #endregion
    }
}
