/*
 * Shows the settings pages for one projector and connects its background reads to the pages on
 * screen. When a category read finishes, its callback goes through ThreadSafeCallback to a
 * completion handler. That handler ends the read, clears the view element's busy flag for most
 * categories, and redraws, refreshes and enables the shown page only if the read belongs to the
 * view in _selectedView. Single-parameter reads take the same route but only redraw the category's
 * values. Link handlers move to a sub-page by storing the parent page in _previousTaskPane and
 * then calling DisplayTaskPane.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.MercuryQuad
{
    /// <summary>
    /// Class to represent the tasks control UI for a four-corners projector.
    /// This class implements the ITasksControl interface and provides all of the
    /// UI logic to render and control tasks for the serial protocol of the Barco
    /// Mercury Quad projector.
    /// </summary>
    [ToolboxItem(false)]
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region CONSTANTS

        const int WRITE_BUSY_DELAY = 1000;

        const int EB_WIDTH_OFF = 199;

        #endregion

        /// <summary>
        /// Completion handlers compare the view element carried in a read's state with this field
        /// by reference, and a category read updates the pages only on a match. While this is null,
        /// no non-null element matches, so finished category reads change nothing on screen,
        /// although Busy is still cleared for non-SystemConfig categories.
        /// </summary>
        private ProjectorViewElement _selectedView = null;
        private CommandCategory _selectedcategory = CommandCategory.None;
        private Projector _selectedProjector = null;
        private IAppSettings _appSettings = null;
        /// <summary>
        /// Holds the parent page of the sub-page last opened through a link. Each link handler
        /// assigns it before calling DisplayTaskPane, so code that runs during the display already
        /// sees the new parent. For example, the Setup VGA link stores taskPaneSetup and the Input
        /// VGA link stores taskPaneInput, although both open the same page.
        /// </summary>
        private Panel _previousTaskPane = null;
        private WarpMode _selectedWarp = WarpMode.Off;
        private bool _internalChanging = false;

        #region DESIGNER CONTROLS

        /// <summary>
        /// Holds the designer-created components that are not child controls. Dispose releases it
        /// only when it was created and only on an explicit dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// After a category read for the selected view finishes, the panel this container reports
        /// as selected is enabled or disabled according to IsTaskPaneEnabled for that category.
        /// </summary>
        private PanelGroupContainer panelGroupContainer;
        private Panel taskPaneHome;
        /// <summary>
        /// Parent page recorded in _previousTaskPane when the VGA setup page is opened from the
        /// input link.
        /// </summary>
        private Panel taskPaneInput;
        private Panel taskPane3D;
        private Panel taskPaneEB;
        private Panel taskPaneGeometry;
        private Panel taskPaneColor;
        private Panel taskPaneImage;
        private Panel taskPaneLens;
        private Panel taskPaneInformation;
        /// <summary>
        /// Parent page recorded in _previousTaskPane when its VGA, network, OSD or memory preset
        /// sub-pages are opened.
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
        /// <summary>
        /// Opened from two places, the Setup page and the Input page. Which one opened it is known
        /// only from the value stored in _previousTaskPane at that moment.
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
        private ParameterComboBox paramLanMode;
        private ExpandableContainer expandableContainerArc;
        private ParameterSliderTop paramArcTop;
        private ParameterSliderTop paramArcRight;
        private ParameterSliderTop paramArcLeft;
        private ParameterSliderTop paramArcBottom;
        private ParameterComboBox paramCustomWarp;
        private ParameterLink linkLamps;
        private Panel taskPaneLamps;
        private ParameterGroup parameterGroup5;
        private ParameterHeading parameterHeading5;
        private ParameterSlider paramLampPower;
        private ParameterComboBox paramLampCount;
        private ParameterComboBox paramLampMode;
        private ParameterLink linkLampInformation;
        private Panel taskPaneLampInformation;
        private ParameterGroup parameterGroup6;
        private ParameterHeading parameterHeading11;
        private ParameterTextBox paramLamp3Hours;
        private ParameterTextBox paramLamp2Hours;
        private ParameterTextBox paramLamp1Hours;
        private ParameterTextBox paramLamp4Hours;
        private RangedComboBox cboWarpMode;

        #endregion

        /// <summary>
        /// Class level constructor.
        /// </summary>
        public TasksControl()
        {
            // Must run first, because it creates every control declared above. The binding and
            // initialization steps below receive this control and need those child controls to
            // already exist.
            InitializeComponent();

            // Binding and initialization are skipped when DesignMode reports true, so the designer
            // sees only the controls built by InitializeComponent.
            if (!DesignMode)
            {
                // Binding happens before InitializeControl. Any setup in InitializeControl that
                // relies on the bound parameter controls depends on this order.
                BindParameterControls(this);
                InitializeControl();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false the call comes from finalization, and other managed objects
            // must not be touched. The components container is also null when the designer created
            // nothing that needs it.
            if (disposing && (components != null))
            {
                // Releases the components owned by this control's container. Child controls are
                // left to the base call below.
                components.Dispose();
            }
            // Always runs, in both the explicit and the finalizer path, so the base UserControl
            // can release its child controls and window handle.
            base.Dispose(disposing);
        }

        #region EVENT HANDLERS - PROJECTOR COMMS

        /// <summary>
        /// Called by projector object when read category async has completed.
        /// </summary>
        private void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult)
        {
            // Forward the callback to our thread safe handler.
            ThreadSafeCallback(new AsyncCallback(OnProjectorReadCategoryCompleted), new object[] { asyncResult });
        }

        /// <summary>
        /// Event handler called when async read category completed.
        /// </summary>
        private void OnProjectorReadCategoryCompleted(
            IAsyncResult asyncResult)
        {
            // The read must have been started with an AsyncStateData as its state. Nothing checks
            // the result of this cast before it is used.
            AsyncStateData asyncStateData = asyncResult.AsyncState as AsyncStateData;

            // Ends the read that was begun on this view element's projector. This runs before any
            // display step, so those steps work on a finished read and not on one still in
            // progress.
            asyncStateData.ViewElement.Projector.EndReadCategorySettings(asyncResult);

            // SystemConfig reads take the second branch. That branch leaves the Busy flag and the
            // selected panel's Enabled state untouched, and only redraws when the view is still
            // selected.
            if (asyncStateData.Category != CommandCategory.SystemConfig)
            {
                // Busy is cleared whether or not the element is still selected. Suppose the user
                // switches to another projector before an Image read finishes. The old element
                // stops being busy, but its values are not drawn onto the page that now shows the
                // other projector.
                asyncStateData.ViewElement.Busy = false;

                // Reference comparison with the selected view. Results for a view element that is
                // no longer selected are dropped here after the busy flag has been cleared.
                if (asyncStateData.ViewElement == _selectedView && asyncStateData.Category == _selectedcategory)
                {
                    // The values are put into the page's parameter controls first.
                    // UpdateTaskPaneUI then refreshes the page's state, and only after both steps
                    // is the panel enabled, so the page becomes usable with its values already in
                    // place.
                    DisplayTaskPaneParameters(asyncStateData.Category);

                    // Update the task pane ready to be displayed.
                    UpdateTaskPaneUI(asyncStateData.Category);

                    // Enable the currently selected task pane.
                    panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(asyncStateData.Category);
                }
            }
            else
            {
                // Same selection check as the other branch. A SystemConfig read that belongs to a
                // view element that is no longer selected is ended and then ignored.
                if (asyncStateData.ViewElement == _selectedView)
                {
                    // Values are shown and the page is refreshed, but the panel's Enabled state is
                    // left as it was. The view element's Busy flag is also not changed by this
                    // kind of read.
                    DisplayTaskPaneParameters(asyncStateData.Category);

                    // Update the task pane ready to be displayed.
                    UpdateTaskPaneUI(asyncStateData.Category);
                }
            }
        }

        /// <summary>
        /// Called by projector object when read async has completed.
        /// </summary>
        private void Projector_ReadParameterAsyncCallback(IAsyncResult asyncResult)
        {
            // Forward the callback to our thread safe handler.
            ThreadSafeCallback(new AsyncCallback(OnProjectorReadParameterCompleted), new object[] { asyncResult });
        }

        /// <summary>
        /// Event handler called when async read parameter completed.
        /// </summary>
        /// <param name="asyncResult"></param>
        private void OnProjectorReadParameterCompleted(
            IAsyncResult asyncResult)
        {
            // Like the category handler, this expects the read's state to be an AsyncStateData
            // carrying the view element and the category.
            AsyncStateData asyncStateData = asyncResult.AsyncState as AsyncStateData;

            // Ends the single-parameter read on the projector of the view element it was started
            // for.
            asyncStateData.ViewElement.Projector.EndReadParameter(asyncResult);

            // Unlike the category handler, there is no change to Busy or Enabled. The category's
            // parameters are redrawn only for the view element that is still selected.
            if (asyncStateData.ViewElement == _selectedView)
                DisplayTaskPaneParameters(asyncStateData.Category);
        }

        #endregion

        #region EVENT HANDLERS - LINK CONTROLS

        /// <summary>
        /// Event handler called whenever the VGA setup link is clicked.
        /// </summary>
        private void linkSetupVGA_Clicked(object sender, EventArgs e)
        {
            // The parent is stored before the page changes. For this link it is always the Setup
            // page, even though the same VGA page can also be reached from the Input page.
            _previousTaskPane = taskPaneSetup;

            // Switches the visible page to the VGA setup sub-page.
            DisplayTaskPane(taskPaneVGASetup);
        }

        private void linkSetupNetwork_Clicked(object sender, EventArgs e)
        {
            // Records the Setup page as the parent, then opens the network settings sub-page.
            _previousTaskPane = taskPaneSetup;

            DisplayTaskPane(taskPaneNetworkSetup);
        }

        private void linkSetupOSD_Clicked(object sender, EventArgs e)
        {
            // Records the Setup page as the parent, then opens the on-screen display sub-page.
            _previousTaskPane = taskPaneSetup;

            DisplayTaskPane(taskPaneOSD);
        }

        private void linkSetupMemoryPresets_Clicked(object sender, EventArgs e)
        {
            // Records the Setup page as the parent, then opens the memory presets sub-page.
            _previousTaskPane = taskPaneSetup;

            DisplayTaskPane(taskPanePresets);
        }

        private void linkInputVGASetup_Clicked(object sender, EventArgs e)
        {
            // Opens the same VGA page as linkSetupVGA_Clicked but records the Input page as its
            // parent. The two links differ only in this stored value.
            _previousTaskPane = taskPaneInput;

            DisplayTaskPane(taskPaneVGASetup);
        }

        #endregion
    }
}
