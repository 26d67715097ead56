/*
 * Drives the task panes of the projector control panel: one user control holds every pane,
 * parameter control and link as designer fields, and reacts to background reads from the
 * projector. A read of a whole category or of a single parameter finishes on a callback, which
 * passes the result through ThreadSafeCallback to a completion handler. That handler ends the read
 * on the view element's Projector and redraws the matching pane. Category reads also clear the
 * view element's Busy flag and re-enable the shown pane, except for system configuration reads,
 * and panes are redrawn only when the read belongs to the currently selected view. Links to
 * sub-panes store the pane they came from in _previousTaskPane before switching, so a back link
 * can return there.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Linq;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.EVisionLaserWQ120
{
    [ToolboxItem(false)]
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Private Properties

        /// <summary>
        /// Compared by reference with the view element carried in each finished category read; only
        /// a read whose element is this same object updates the panes, so results for a projector
        /// the user has since left are not drawn over the current one.
        /// </summary>
        private ProjectorViewElement _selectedView;
        // The currently selected ProjectorViewElement
        private CommandCategory _selectedcategory;
        // The currently selected Command Cateogry i.e., the RTP active
        private Projector _selectedProjector; // The current selected Projector
        private IAppSettings _appSettings; // The current application settings for the current view
        /// <summary>
        /// Holds a single panel, so only one step back is remembered: each link that records a pane
        /// overwrites the last one. While it is still null, no link has yet recorded a pane to go
        /// back to.
        /// </summary>
        private Panel _previousTaskPane = null; // Used for back links in LCD settings tasks assembel
        private WarpMode _selectedWarp; // Used for different spin contorols based on mode for geometry custom criney warp control
        private bool _internalChanging; // This variable is used to inducate a value change internally through code and not the end user

        #endregion Private Properties

        #region Private Constants

        private const int WRITE_BUSY_DELAY = 1000; // This constant is used as a temporary "busy" delay (in mS) when sending commands to the project
        private const int EB_WIDTH_OFF = 199; // The value of the EB Width control indicator when the edge blend is in the "OFF" state.

        #endregion Private Constants

        #region Designer Fields

        /// <summary>
        /// Container for designer-created components. Dispose releases it only when disposing is
        /// true and the container is not null, since a control may have been built without any
        /// components needing it.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Hosts all the task panes and exposes the one on screen as SelectedPanel. The category
        /// completion handler enables or disables that selected panel, not the pane of the category
        /// that was read, so the two must match when the read finishes.
        /// </summary>
        private PanelGroupContainer panelGroupContainer;
        /// <summary>
        /// Each taskPane field is a Panel used as one switchable page; DisplayTaskPane takes one of
        /// these panels to show it, and the same panels are what _previousTaskPane records.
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
        /// <summary>
        /// The Setup pane is the origin recorded in _previousTaskPane by the VGA, network,
        /// on-screen menu and memory preset links, so a back link from any of those sub-panes
        /// returns here.
        /// </summary>
        private Panel taskPaneSetup;
        private ParameterGroup groupInput;
        private ParameterComboBox paramInput;
        private ParameterHeading paramInputCaption;
        /// <summary>
        /// Group on the home pane that gathers the links leading into the main task panes: lens,
        /// input, geometry, colour, image and the rest declared after it.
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
        private ParameterComboBox paramTrigger2;
        private ParameterHeading headingSetupFurther;
        /// <summary>
        /// Link from the Setup pane to the VGA setup pane; clicking it runs linkSetupVGA_Clicked,
        /// which marks Setup as the pane to return to.
        /// </summary>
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
        private Panel taskPaneNetworkSetup;
        private ParameterGroup groupNetworkSetup;
        private ParameterTextBox paramLanIP;
        private ParameterTextBox paramLanSubnet;
        private ParameterCheckBox paramLanDHCP;
        private ParameterButton buttonApplyLan;
        /// <summary>
        /// Link from the Setup pane to the network setup pane; linkSetupNetwork_Clicked records
        /// Setup before switching, so the network pane's back link returns to Setup rather than to
        /// home.
        /// </summary>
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
        /// <summary>
        /// This link and the memory preset link below it open sub-panes of Setup, and their click
        /// handlers follow the same record-then-switch order as the VGA and network links.
        /// </summary>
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
        private ParameterComboBox param3DEmitterOutControl;
        private ParameterComboBox paramCoolingCondition;
        private ParameterComboBox paramLensType;
        private ParameterHeading parameterHeading5;
        private ParameterComboBox paramNoiseReductionLevel;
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
        private ParameterCheckBox paramConstantBrightness;
        private ParameterComboBox paramStandbyPowerSetup;
        private ParameterComboBox paramStandbyPowerNetwork;
        private ParameterSliderTop paramKeystoneRotation;
        private ParameterSliderTop paramPinBarrelRotation;
        private ParameterSliderTop paramPinBarrelKeystoneV;
        private ParameterSliderTop paramPinBarrelKeystoneH;
        private ParameterCheckBox paramInstantStartup;
        private ParameterComboBox paramStandbyPeriod;
        private RangedComboBox cboWarpMode;
        private ParameterCheckBox paramDarkTime;

        #endregion Designer Fields

        #region ITasksControl Implementation

#if false
        /// <summary>
        ///   The currently selected category for the active projector.
        /// </summary>
        CommandCategory ITasksControl.SelectedCategory
        {
            // Implemented explicitly, so the value is visible only through an ITasksControl
            // reference and not as a public member of TasksControl. It returns the stored field as
            // it stands, which is the CommandCategory default until the field is assigned.
            get { return _selectedcategory; }
        }
#endif

        #endregion ITasksControl Implementation

        #region Constructors

        /// <summary>
        ///   Create an instance of the TasksControl class.
        /// </summary>
        public TasksControl()
        {
            // Must run first: it creates every designer field, and the binding and initialization
            // calls below work on those controls, which would still be null before this call.
            InitializeComponent();

            // Binding and initialization run only when DesignMode is false, so the designer can
            // build the control without wiring parameter controls to projector data.
            // BindParameterControls is given this control as the root, and it runs before
            // InitializeControl.
            if (DesignMode == false)
            {
                // User Interface stuff
                BindParameterControls(this);
                InitializeControl();
            }
        }

        #endregion Constructors

        #region Private Methods

        /// <summary>
        ///   Release any resource associated with this parameter control.
        /// </summary>
        /// <param name = "disposing">
        ///   If true, this method was called from the managed Dispose routine.
        ///   If false, then the this method was called form the class destructory ~().
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // Dispose of the designer-generated controls...
            if (disposing && components != null)
            {
                // Releases the designer components before the base class disposes the control
                // itself; running this first keeps the ordering that components owned by this
                // control go before its handle and children.
                components.Dispose(); // Release...
            }

            // Call the base class implementation of the Dispose() method...
            base.Dispose(disposing); // Finally ...
        }

        /// <summary>
        /// Entry point handed to a background category read as its AsyncCallback, so it can run on
        /// a thread other than the one that built the controls.
        /// </summary>
        private void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult)
        {
            // The completion handler changes controls, which Windows Forms allows only on the
            // thread that created them, so it is not called directly. It is passed to
            // ThreadSafeCallback as a delegate with the IAsyncResult wrapped in an object array,
            // the argument list for that delegate.
            ThreadSafeCallback(new AsyncCallback(OnProjectorReadCategoryCompleted), new object[] {asyncResult});
        }

        /// <summary>
        /// Completes one category read that was started with an AsyncStateData as its state. The
        /// state carries the view element, whose Projector finished the read, and the category that
        /// was read; both branches below use these two values.
        /// </summary>
        private void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult)
        {
            // The as-cast gives null when AsyncState is not an AsyncStateData, and the next line
            // then dereferences it, so every category read must be started with an AsyncStateData
            // state.
            var state = (asyncResult.AsyncState as AsyncStateData);

            // Read projector settings, based on the category of parameters
            state.ViewElement.Projector.EndReadCategorySettings(asyncResult);

            // System configuration reads take the second branch: they leave the view element's
            // Busy flag and the selected panel's Enabled state unchanged. All other categories
            // clear Busy on the element whether or not it is still selected. For example, if an
            // image read finishes after the user has moved to another projector, Busy is cleared
            // on the old element but nothing is redrawn.
            if (state.Category != CommandCategory.SystemConfig)
            {
                // Clear the busy state on the ViewElement....
                state.ViewElement.Busy = false;

                // Update the User Interface tasks controls...
                if (state.ViewElement == _selectedView && state.Category == _selectedcategory)
                {
                    // Values are loaded into the pane for this category first, and
                    // UpdateTaskPaneUI then runs for the same category. The panel's Enabled state
                    // is set only after both calls, from IsTaskPaneEnabled for that category.
                    DisplayTaskPaneParameters(state.Category);
                    UpdateTaskPaneUI(state.Category);

                    // Enable the responsive tasks control if is ready...
                    panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(state.Category);
                }
            }
            else
            {
                // Update the User Interface tasks controls...
                if (state.ViewElement == _selectedView)
                {
                    // Redraws the pane for the system configuration category the same way as the
                    // other categories. It only runs when the read's view element is still the one
                    // on screen.
                    DisplayTaskPaneParameters(state.Category);
                    UpdateTaskPaneUI(state.Category);
                }
            }
        }

        /// <summary>
        /// Callback for a background read of a single parameter; like the category callback, it
        /// hands the IAsyncResult to its completion handler through ThreadSafeCallback instead of
        /// touching controls on the calling thread.
        /// </summary>
        private void Projector_ReadParameterAsyncCallback(IAsyncResult asyncResult)
        {
            ThreadSafeCallback(new AsyncCallback(OnProjectorReadParameterCompleted), new object[] {asyncResult});
        }

        /// <summary>
        /// Completes a single-parameter read and redraws the pane for that parameter's category.
        /// Unlike the category handler, it does not clear Busy; it redisplays state.Category only
        /// while the read's view is still selected. The same AsyncStateData precondition on
        /// AsyncState applies here.
        /// </summary>
        private void OnProjectorReadParameterCompleted(IAsyncResult asyncResult)
        {
            // The same as-cast as in the category handler: a state that is not an AsyncStateData
            // becomes null, and the EndReadParameter call that follows dereferences it.
            var state = (asyncResult.AsyncState as AsyncStateData);
            // Read projector settings, based on the category of parameters
            state.ViewElement.Projector.EndReadParameter(asyncResult);
            // Display the View...
            if (state.ViewElement == _selectedView)
                DisplayTaskPaneParameters(state.Category);
        }

        #endregion Private Methods

        /// <summary>
        /// Setup sub-pane links set _previousTaskPane before calling DisplayTaskPane. Done the
        /// other way round, the back link would point at whatever pane the previous link had
        /// recorded.
        /// </summary>
        private void linkSetupVGA_Clicked(object sender, EventArgs e)
        {
            // Records Setup as the origin, overwriting any pane recorded earlier, because the VGA
            // setup pane can also be reached from other links whose handlers may record a
            // different origin.
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneVGASetup);
        }

        /// <summary>
        /// Opens network setup from the Setup pane with the same record-then-switch order, so the
        /// network pane's back link leads to Setup.
        /// </summary>
        private void linkSetupNetwork_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneNetworkSetup);
        }

        /// <summary>
        /// Opens the on-screen menu pane from Setup; taskPaneSetup is recorded first so that
        /// returning from the menu settings lands on Setup.
        /// </summary>
        private void linkSetupOSD_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneOSD);
        }

        /// <summary>
        /// Opens the memory preset pane from Setup. Because _previousTaskPane holds only one panel,
        /// this record replaces whatever origin an earlier link stored.
        /// </summary>
        private void linkSetupMemoryPresets_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPanePresets);
        }
    }
}
