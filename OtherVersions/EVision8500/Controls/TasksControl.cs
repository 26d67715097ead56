/*
 * Shows a projector's settings pages as panels in one container and switches between them when
 * links are clicked. When a sub-page is opened, the handler first writes the parent page it came
 * from into the single slot _previousTaskPane. Background reads come back through two completion
 * callbacks, which pass their results on through ThreadSafeCallback to handler methods. Those
 * handlers end the read and then redisplay the values for the result's category. Category results
 * are checked against _selectedView, so a result for a view that is no longer selected still ends
 * its call but changes no controls. The constructor binds parameters and initializes only after
 * InitializeComponent has created the designer fields.
 */
using System;
using System.Windows.Forms;
using DRATEREX.Projector;
using DRATEREX.Custom.Controls;
using DRATEREX.Projector.EVision8500;
using DRATEREX.Shared;

namespace DRATEREX.Controls.EVision8500
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class TasksControl : UserControl, DRATEREX.Shared.ITasksControl
    {
        #region " Private/Public Constants and Enums "
        private const int WRITE_BUSY_DELAY = 1000;
        private const int EB_WIDTH_OFF = 199;

        #endregion // Private/Public Constants and Enums

        #region " Private Member Variables "
        /// <summary>
        /// The view whose read results may reach the controls. OnProjectorReadCategoryCompleted
        /// compares each result's ViewElement with this field by reference, and skips all display
        /// work for any other view.
        /// </summary>
        ProjectorViewElement _selectedView;
        ProjectorParameterCategory _selectedcategory;
        DRATEREX.Projector.EVision8500.Projector _selectedProjector;
        IAppSettings _appSettings;
        /// <summary>
        /// A single back slot. Sub-page link handlers overwrite it with their parent pane before
        /// switching, and top-level links leave it unchanged. Only one level is kept. Going Color,
        /// then ColorMax, then MCGD ends with it holding taskPaneColorMax, and the taskPaneColor
        /// entry written on the first step is gone.
        /// </summary>
        Panel _previousTaskPane;
        WarpMode _selectedWarp;
        bool _internalChanging;

        #endregion // Private Member Variables

        #region " Designer Controls "
        /// <summary>
        /// The designer fields below have no initializers, so they stay null until
        /// InitializeComponent assigns them. This container is the one Dispose releases, and only
        /// when it exists.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds the task panes. After a completed non-busy category read, its SelectedPanel is the
        /// pane whose Enabled flag gets set.
        /// </summary>
        private PanelGroupContainer panelGroupContainer;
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
        private ParameterSliderTop paramVPos;
        private ParameterSliderTop paramHPos;
        private ParameterHeading headingGeometryPos;
        private Panel taskPaneBlanking;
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
        private ComboBox cboWarpMode;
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
        private ParameterCheckBox paramDynamicBlack;
        private ParameterComboBox paramPictureMode;
        private ParameterComboBox paramVertNoiseReduction;
        private ParameterComboBox paramHorzNoiseReduction;
        private ParameterComboBox paramMosquitoNoiseReduction;
        private ParameterComboBox paramBlockNoiseReduction;
        private ParameterComboBox paramTemporalNoiseReduction;
        private ParameterButton paramResetNoiseReductionButton;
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

        #endregion // Designer Controls

        #region " Constructors/Destructor "
        /// <summary>
        /// InitializeComponent must come first, because binding is handed this control, and its
        /// child controls and the designer fields exist only once InitializeComponent has created
        /// them. Both binding and InitializeControl are skipped when DesignMode is true.
        /// </summary>
        public TasksControl()
        {
            InitializeComponent();

            // Make sure we aren't in debug mode. (VS .NET Designer Mode)
            if (!this.DesignMode)
            {
                // Bind all parameters to controls.
                BindParameterControls(this);
                // Runs after BindParameterControls, so it works on controls that are already
                // bound.
                InitializeControl();
            }
        }
        /// <summary>
        /// The designer container is released only on an explicit dispose (disposing true). On the
        /// finalizer path (disposing false) only the base class cleanup runs. base.Dispose runs
        /// last on either path.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            // Cleanup all child controls
            base.Dispose(disposing);
        }

        #endregion // Constructors/Destructor

        #region " Private Event Handlers "

        /// <summary>
        /// Completion callback for a category read. It runs on whichever thread finished the read
        /// and does no work of its own. It wraps the IAsyncResult in a one-element argument array
        /// and passes it, together with OnProjectorReadCategoryCompleted cast to AsyncCallback, to
        /// ThreadSafeCallback.
        /// </summary>
        void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult)
        {
            // Handle the callback on the GUI thread.
            ThreadSafeCallback((AsyncCallback)OnProjectorReadCategoryCompleted, new object[] { asyncResult });
        }
        /// <summary>
        /// Handles a finished category read. The End call comes before any view check, so every
        /// started read is ended even if its view has since been replaced. Non-busy categories also
        /// clear the view's Busy flag and then set the selected panel's Enabled flag from
        /// IsTaskPaneEnabled. A ProjectorBusy read only refreshes values. Example: a read starts
        /// for view A, the user selects view B, and then the result arrives. A.Busy becomes false,
        /// but no control is changed.
        /// </summary>
        void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult)
        {
            // The as cast gives null when AsyncState is not an AsyncStateData, and the End call on
            // the next statement then throws a NullReferenceException. The begin call must
            // therefore pass an AsyncStateData that carries both the view element and the
            // category.
            AsyncStateData data = asyncResult.AsyncState as AsyncStateData;

            // End the async call and fill in the parameters with the returned values.
            data.ViewElement.Projector.EndReadCategorySettings(asyncResult);

            // Are we reading the projector busy state?
            if (data.Category != ProjectorParameterCategory.ProjectorBusy)
            {
                // The projector just sent how the PC is in sync, recover from a busy state.
                data.ViewElement.Busy = false;

                // If the data came from the "old" view, ignore it.
                if (data.ViewElement == _selectedView)
                {
                    // Reset the parameter states and update the controls.
                    DisplayTaskPaneParameters(data.Category);
                    // UpdateTaskPaneUI runs only after the values are displayed. The Enabled
                    // assignment that follows applies to the panel selected now, and only when
                    // data.Category is still its category.
                    UpdateTaskPaneUI(data.Category);

                    // Now that the busy state is for sure (less than 1s) we set the 
                    // panel enabled state.
                    if (data.Category == _selectedcategory)
                        panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(data.Category);
                }
            }
            else
            {
                // If the data came from the "old" view, ignore it.
                if (data.ViewElement == _selectedView)
                {
                    // Reset the parameter states and update the controls.
                    DisplayTaskPaneParameters(data.Category);
                    // Busy-category branch. It does the same refresh as the branch above, but
                    // leaves the view's Busy flag unchanged and does not set the panel's Enabled
                    // flag.
                    UpdateTaskPaneUI(data.Category);
                }
            }
        }
        /// <summary>
        /// Completion callback for a single-parameter read. It passes the result on through
        /// ThreadSafeCallback the same way the category callback does, with
        /// OnProjectorReadParameterCompleted as the target.
        /// </summary>
        void Projector_ReadParameterAsyncCallback(IAsyncResult asyncResult)
        {
            // Handle the callback on the GUI thread.
            ThreadSafeCallback((AsyncCallback)OnProjectorReadParameterCompleted, new object[] { asyncResult });
        }
        /// <summary>
        /// Unlike the category handler, this one does not compare the view with _selectedView and
        /// does not touch Busy or Enabled. A late result from a view that is no longer selected
        /// still triggers DisplayTaskPaneParameters for its category.
        /// </summary>
        void OnProjectorReadParameterCompleted(IAsyncResult asyncResult)
        {
            // Same rule as in the category handler: a state that is not an AsyncStateData leaves
            // data null, and the End call below then throws.
            AsyncStateData data = asyncResult.AsyncState as AsyncStateData;

            // End the async call and fill in the parameter with the returned values.
            data.ViewElement.Projector.EndReadParameter(asyncResult);

            // Update only the parameter control that was instructed to change.
            DisplayTaskPaneParameters(data.Category);
        }


        // Handle Link events.
        void linkSetupVGA_Clicked(object sender, EventArgs e)
        {
            // Sub-page handlers record their parent pane before switching. VGA setup has four ways
            // in: Setup, Input, Image and the top-level link. The first three each leave a
            // different back target, and the fourth leaves whatever was stored before.
            _previousTaskPane = taskPaneSetup;

            DisplayTaskPane(taskPaneVGASetup);
        }
        void linkSetupNetwork_Clicked(object sender, EventArgs e)
        {
            // Network setup is opened from Setup here and also by linkNetworkSetup_Clicked. Only
            // this route records taskPaneSetup.
            _previousTaskPane = taskPaneSetup;

            DisplayTaskPane(taskPaneNetworkSetup);
        }
        void linkSetupOSD_Clicked(object sender, EventArgs e)
        {
            // OSD settings are reached only through Setup, so the back target is always
            // taskPaneSetup when this pane is opened from here.
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneOSD);
        }
        void linkSetupMemoryPresets_Clicked(object sender, EventArgs e)
        {
            // Presets are also opened by linkMemoryPresets_Clicked, which leaves the back slot
            // unchanged. Only this route sets it to taskPaneSetup.
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPanePresets);
        }
        void linkInputVGASetup_Clicked(object sender, EventArgs e)
        {
            // Input's route into VGA setup. It records taskPaneInput, so the same VGA pane can
            // point back to Input, Setup or Image depending on how it was reached.
            _previousTaskPane = taskPaneInput;
            DisplayTaskPane(taskPaneVGASetup);
        }
        void linkInput_Clicked(object sender, EventArgs e)
        {
            // Top-level links switch panes without writing _previousTaskPane. Whatever parent a
            // sub-page handler stored earlier stays in the slot as the back target.
            DisplayTaskPane(taskPaneInput);
        }
        void linkLens_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneLens);
        }
        void linkImage_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneImage);
        }
        void linkColor_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneColor);
        }
        void linkColorMax_Clicked(object sender, EventArgs e)
        {
            // Opening ColorMax this way keeps the old back target. linkColorColorMax_Clicked below
            // opens the same pane but records taskPaneColor first.
            DisplayTaskPane(taskPaneColorMax);
        }
        void linkColorColorMax_Clicked(object sender, EventArgs e)
        {
            // Color's route into ColorMax. The entry written here is replaced as soon as MCGD or
            // TCGD1 is opened from ColorMax.
            _previousTaskPane = taskPaneColor;
            DisplayTaskPane(taskPaneColorMax);
        }
        void linkGeometry_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneGeometry);
        }
        void linkSizePosition_Clicked(object sender, EventArgs e)
        {
            // Size and position is opened from three places: here, where no back target is
            // written; from Geometry, which records taskPaneGeometry; and from Image, which
            // records taskPaneImage.
            DisplayTaskPane(taskPaneSizePos);
        }
        void linkWarpMode_Clicked(object sender, EventArgs e)
        {
            // Warp is also opened from Geometry (linkGeometryWarp_Clicked), which records
            // taskPaneGeometry. This top-level route leaves the slot as it was.
            DisplayTaskPane(taskPaneWarp);
        }
        void linkVideoFilters_Clicked(object sender, EventArgs e)
        {
            // Video filters are also reached from Image, which records taskPaneImage. This route
            // writes nothing.
            DisplayTaskPane(taskPaneVideoFilters);
        }
        void linkEdgeBlend_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneEB);
        }
        void linkLamps_Clicked(object sender, EventArgs e)
        {
            // The handler name mentions lamps, but the pane it shows is taskPaneLaser.
            DisplayTaskPane(taskPaneLaser);
        }
        void linkInformation_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneInformation);
        }
        void linkVGASetup_Clicked(object sender, EventArgs e)
        {
            // Example: once Image's VGA link has stored taskPaneImage, opening VGA setup through
            // this link leaves taskPaneImage as the back target.
            DisplayTaskPane(taskPaneVGASetup);
        }
        void linkNetworkSetup_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneNetworkSetup);
        }
        void linkSysSetup_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneSetup);
        }
        void linkGeometryWarp_Clicked(object sender, EventArgs e)
        {
            // Geometry's route into warp. It records taskPaneGeometry before switching.
            _previousTaskPane = taskPaneGeometry;
            DisplayTaskPane(taskPaneWarp);
        }
        void link3DSettings_Clicked(object sender, EventArgs e)
        {
            // The 3D pane is opened only by this top-level link in the handlers shown, so nothing
            // is recorded for it.
            DisplayTaskPane(taskPane3D);
        }
        void linkImageVideoFilters_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneImage;

            // The parent is already recorded above, so the switch to video filters happens with
            // taskPaneImage in the slot.
            DisplayTaskPane(taskPaneVideoFilters);
        }
        void linkImageVGASetup_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneImage;

            DisplayTaskPane(taskPaneVGASetup);
        }

        // The parameter "geometry" is already taken by the geometry button
        void linkGeometrySizePos_Clicked(object sender, EventArgs e)
        {
            // Geometry's route into size and position. It records taskPaneGeometry, whereas
            // linkSizeAndPosition_Clicked records taskPaneImage for the same pane.
            _previousTaskPane = taskPaneGeometry;

            DisplayTaskPane(taskPaneSizePos);
        }

        void linkGeometryBlanking_Clicked(object sender, EventArgs e)
        {
            // Blanking is opened only from Geometry in the handlers shown, so its back target is
            // always taskPaneGeometry when it is entered this way.
            _previousTaskPane = taskPaneGeometry;

            DisplayTaskPane(taskPaneBlanking);
        }


        void linkMemoryPresets_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPanePresets);
        }
        void linkSetupInfrared_Clicked(object sender, EventArgs e)
        {
            // Infrared settings are reached through Setup, and the handler records taskPaneSetup
            // before switching.
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneIR);
        }
        void linkPIPMode_Clicked(object sender, EventArgs e)
        {
            // PIP is a top-level pane. Opening it leaves the back slot unchanged.
            DisplayTaskPane(taskPanePIP);
        }
        void linkSystemInformation_Clicked(object sender, EventArgs e)
        {
            // Information has three sub-pages (system, thermal and error information), and each
            // handler records taskPaneInformation before switching.
            _previousTaskPane = taskPaneInformation;
            DisplayTaskPane(taskPaneSystemInformation);
        }
        void linkThermalInformation_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneInformation;
            DisplayTaskPane(taskPaneThermalInformation);
        }
        void linkErrorInformation_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneInformation;
            DisplayTaskPane(taskPaneErrorInformation);
        }


        void linkColorManualColorMatching_Clicked(object sender, EventArgs e)
        {
            // Manual colour matching is a sub-page of Color, so taskPaneColor is stored first.
            _previousTaskPane = taskPaneColor;
            DisplayTaskPane(taskPaneManualColorMatching);
        }

        void linkSetupPowerSetup_Clicked(object sender, EventArgs e)
        {
            // Power and clock setup are both sub-pages of Setup, and both handlers store
            // taskPaneSetup before switching.
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPanePower);
        }
        void linkSetupClockSetup_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneClockAdjust);
        }
        void linkSizeAndPosition_Clicked(object sender, EventArgs e)
        {
            // The second route into size and position, this time from Image. Which parent the pane
            // steps back to depends only on which of these handlers ran last.
            _previousTaskPane = taskPaneImage;
            DisplayTaskPane(taskPaneSizePos);
        }
        void linkColorLiftsAndGains_Clicked(object sender, EventArgs e)
        {
            // Lifts and gains is a sub-page of Color, and it records taskPaneColor like the other
            // Color sub-pages.
            _previousTaskPane = taskPaneColor;
            DisplayTaskPane(taskPaneLiftsAndGains);
        }

        // Handle TCGD & MCGD View Changes
        void linkColorMaxMCGD_Clicked(object sender, EventArgs e)
        {
            // A second level below Color. ColorMax is itself a sub-page, and storing it here
            // replaces the taskPaneColor entry written on the way in, because only one back slot
            // exists.
            _previousTaskPane = taskPaneColorMax;
            DisplayTaskPane(taskPaneColorMaxMCGD);
        }
        void linkColorMaxTCGD1_Clicked(object sender, EventArgs e)
        {
            // Same two-level pattern as MCGD: the back target becomes taskPaneColorMax, and the
            // entry it held before is overwritten.
            _previousTaskPane = taskPaneColorMax;
            DisplayTaskPane(taskPaneColorMaxTCGD1);
        }


        #endregion // Private Event Handlers
    }
}
