/*
 * Hosts a projector's settings as a set of task panes inside one user control, with link handlers
 * that switch the visible pane and completion handlers that refresh pane contents after
 * asynchronous reads from the projector. A top-level link shows its pane directly. A link that
 * opens a sub-pane first records the parent pane in _previousTaskPane. Completed reads reach
 * OnProjectorReadCategoryCompleted or OnProjectorReadParameterCompleted through
 * ThreadSafeCallback. Those handlers end the read on the projector of the view element that
 * started it, and they redraw only what matches the current selection held in _selectedView and
 * _selectedcategory.
 */
namespace DRATEREX.Projector.Model.SatelliteHIGHliteHead4KUHD
{
   using System;
   using System.ComponentModel;
   using System.Drawing;
   using System.Windows.Forms;

   using DRATEREX.Controls;
   using DRATEREX.Tools;


   public partial class TasksControl : UserControl, ITasksControl

   {
      #region Fields

      /// <summary>
      /// View element whose pane is on screen. A finished category read redraws the pane only when
      /// the read's view element is this same instance, compared by reference.
      /// </summary>
      private ProjectorViewElement _selectedView = null;
      /// <summary>
      /// Category shown for _selectedView. Starts at the enum's zero value. A finished
      /// non-Information read must match both this and _selectedView before the pane is redrawn.
      /// </summary>
      private CommandCategory _selectedcategory = 0;

      /// <summary>
      /// Finished reads do not use this field. They end the read on
      /// asyncData.ViewElement.Projector, the projector carried in the async state.
      /// </summary>
      private Projector _projector = null;
      private IAppSettings _appSettings = null;

      /// <summary>
      /// Parent pane of the sub-pane shown last. Each sub-pane link overwrites it, so it holds only
      /// one level. For example, after Color, then Color Max, then MCGD, it holds taskPaneColorMax,
      /// and the earlier taskPaneColor entry is gone. Top-level links leave it unchanged.
      /// </summary>
      private Panel _previousTaskPane = null;

      private bool _internalChanging = false;

      private const int WRITE_BUSY_DELAY = 1000;

      /// <summary>
      /// Designer-created controls follow. Of these, panelGroupContainer's SelectedPanel is the
      /// panel whose Enabled state is reset when a matching category read finishes.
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
      private ParameterHeading headingImageFurther;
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
      private ParameterComboBox paramHdr;
      private ParameterComboBox paramBrightnessCorrection;
      private ParameterSliderTop paramSharpness;
      private ParameterComboBox paramLightOffTimer;
      private ParameterCheckBox paramDynamicBlack;
      private ParameterComboBox paramSmoothPicture;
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
      private ParameterComboBox paramNoiseReduction;
      private ParameterComboBox paramHdmiEQ;
      private ParameterButton buttonLaserColorCal;
      private ParameterComboBox paramPicMuteConfig;

      /// <summary>
      /// Designer component container. Dispose releases it only when disposing is true and it is
      /// not null.
      /// </summary>
      private IContainer components = null;

      #endregion Fields

      #region Constructors

      /// <summary>
      /// InitializeComponent must run first, because it creates the child controls.
      /// BindParameterControls and InitializeControl then work on the finished control tree. Both
      /// are skipped when DesignMode is true, so only InitializeComponent runs in that case.
      /// </summary>
      public TasksControl() : base()
      {
         InitializeComponent();

         if (!this.DesignMode)
         {
            this.BindParameterControls(this);
            this.InitializeControl();
         }
      }

      #endregion Constructors

      #region Methods

      /// <summary>
      /// Overridden Dispose method.
      /// </summary>
      /// <param name="disposing">True to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
      protected override void Dispose(bool disposing)
      {
         // Managed components are released only on an explicit dispose. On the finalizer path
         // disposing is false and the container is left alone. base.Dispose is called on both
         // paths.
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      /// <summary>
      /// Has the AsyncCallback shape used to finish a category read. It does no work itself. It
      /// hands OnProjectorReadCategoryCompleted to ThreadSafeCallback, with the IAsyncResult
      /// wrapped in a one-element object array that serves as the handler's argument list.
      /// </summary>
      private void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult)
      {
         this.ThreadSafeCallback(new AsyncCallback(OnProjectorReadCategoryCompleted), new object[] { asyncResult });
      }

      /// <summary>
      /// The read must have been started with an AsyncStateData state object. With any other state,
      /// the as cast gives null and the next line throws. The read is ended first, and only then
      /// are the Busy flag, the pane contents and the pane's enabled state updated.
      /// </summary>
      private void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult)
      {
         AsyncStateData asyncData = asyncResult.AsyncState as AsyncStateData;
         var projector = asyncData.ViewElement.Projector;
         // Ends the read on the projector of the view element that issued it. A read started for a
         // view that has since been deselected is still ended here, even though its pane is not
         // redrawn.
         projector.EndReadCategorySettings(asyncResult);

         // if getting Information category, do not disable the task panes being read
         if (asyncData.Category != CommandCategory.Information)  
         {
            // clear busy flag
            asyncData.ViewElement.Busy = false;

            // update display if this view is selected
            if (asyncData.ViewElement == this._selectedView && asyncData.Category == this._selectedcategory)
            {
               // Both view and category must match. Example: a Color read is in flight for the
               // selected view, and the user switches to Lens. When the Color read finishes, the
               // view's Busy flag is cleared, but the Lens pane is not redrawn with Color data.
               this.DisplayTaskPaneParameters(asyncData.Category);
               // Runs after DisplayTaskPaneParameters, so any UI update for the category sees the
               // values just shown.
               this.UpdateTaskPaneUI(asyncData.Category);
               // Re-evaluates whether the visible panel accepts input now that the read has
               // finished and Busy is false. The decision is left to IsTaskPaneEnabled for the
               // category.
               this.panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(asyncData.Category);
            }
         }
         else if (asyncData.ViewElement == this._selectedView)
         {
            // For Information reads only the view is compared, not the category, so results are
            // shown for the selected view whichever category is selected. Busy is not touched and
            // the panel's Enabled state is not reset on this path.
            DisplayTaskPaneParameters(asyncData.Category);
            UpdateTaskPaneUI(asyncData.Category);
         }
      }

      /// <summary>
      /// The single-parameter counterpart of Projector_ReadCategoryAsyncCallback. It forwards the
      /// IAsyncResult, wrapped in an object array, to OnProjectorReadParameterCompleted through
      /// ThreadSafeCallback.
      /// </summary>
      private void Projector_ReadParameterAsyncCallback(IAsyncResult asyncResult)
      {
         ThreadSafeCallback(new AsyncCallback(OnProjectorReadParameterCompleted), new object[] { asyncResult });
      }

      /// <summary>
      /// Handles a finished single-parameter read. Like the category handler, it expects an
      /// AsyncStateData state and ends the read on the view element's own projector. Unlike that
      /// handler, it clears no Busy flag and does not check _selectedView or _selectedcategory.
      /// </summary>
      private void OnProjectorReadParameterCompleted(IAsyncResult asyncResult)
      {
         AsyncStateData asyncData = asyncResult.AsyncState as AsyncStateData;
         var projector = asyncData.ViewElement.Projector;
         projector.EndReadParameter(asyncResult);

         // Redraws the parameters of the read's category with no selection check. A parameter read
         // for a view or category that is not on screen still reaches DisplayTaskPaneParameters.
         this.DisplayTaskPaneParameters(asyncData.Category);
      }

      #region Event Handlers

      #region Input Category

      /// <summary>
      /// Top-level link. It switches straight to the Input pane and does not change
      /// _previousTaskPane.
      /// </summary>
      private void linkInput_Clicked(object sender, EventArgs e)
      {
         this.DisplayTaskPane(this.taskPaneInput);
      }

      /// <summary>
      /// Opens the EDID sub-pane from Input. taskPaneInput is recorded as its parent before the
      /// switch, overwriting any earlier parent.
      /// </summary>
      private void linkEdid_Clicked(object sender, EventArgs e)
      {

         this._previousTaskPane = this.taskPaneInput;
         this.DisplayTaskPane(this.taskPaneEdid);
      }

      #endregion Input Category

      #region Geometry Category

      /// <summary>
      /// Top-level link to the Lens pane. _previousTaskPane is left as it was.
      /// </summary>
      private void linkLens_Clicked(object sender, EventArgs e)
      {
         this.DisplayTaskPane(this.taskPaneLens);
      }

      /// <summary>
      /// Top-level link to the Image pane. _previousTaskPane is left as it was.
      /// </summary>
      private void linkImage_Clicked(object sender, EventArgs e)
      {
         this.DisplayTaskPane(this.taskPaneImage);
      }

      #endregion Geometry Category

      #region Color Matching Category

      /// <summary>
      /// Top-level link to the Color pane. That pane is the parent later recorded by the Color Max,
      /// Lifts and Gains, and Manual Color Matching links.
      /// </summary>
      private void linkColor_Clicked(object sender, EventArgs e)
      {
         this.DisplayTaskPane(this.taskPaneColor);
      }

      #endregion Color Matching Category

      #region Video Adjust Category

      /// <summary>
      /// Top-level link to the Geometry pane, placed under this region. _previousTaskPane is not
      /// changed.
      /// </summary>
      private void linkGeometry_Clicked(object sender, EventArgs e)
      {
         this.DisplayTaskPane(this.taskPaneGeometry);
      }

      #endregion Video Adjust Category

      #region Laser Category

      /// <summary>
      /// Top-level link to the Laser pane. _previousTaskPane is not changed.
      /// </summary>
      private void linkLaser_Clicked(object sender, EventArgs e)
      {
         this.DisplayTaskPane(this.taskPaneLaser);
      }

      #endregion Laser Category

      #region Information Category

      /// <summary>
      /// Top-level link to the Information pane, the parent recorded by the System, Thermal and
      /// Error sub-pane links.
      /// </summary>
      private void linkInformation_Clicked(object sender, EventArgs e)
      {
         this.DisplayTaskPane(this.taskPaneInformation);
      }

      /// <summary>
      /// Sub-pane of Information. taskPaneInformation is stored as the parent before
      /// taskPaneSystemInformation is shown.
      /// </summary>
      private void linkSystemInformation_Clicked(object sender, EventArgs e)
      {
         this._previousTaskPane = this.taskPaneInformation;
         this.DisplayTaskPane(this.taskPaneSystemInformation);
      }

      /// <summary>
      /// Sub-pane of Information. taskPaneInformation is stored as the parent before the thermal
      /// pane is shown.
      /// </summary>
      private void linkThermalInformation_Clicked(object sender, EventArgs e)
      {
         this._previousTaskPane = this.taskPaneInformation;
         this.DisplayTaskPane(this.taskPaneThermalInformation);
      }

      /// <summary>
      /// Sub-pane of Information. taskPaneInformation is stored as the parent before the error pane
      /// is shown.
      /// </summary>
      private void linkErrorInformation_Clicked(object sender, EventArgs e)
      {
         this._previousTaskPane = this.taskPaneInformation;
         this.DisplayTaskPane(this.taskPaneErrorInformation);
      }

      #endregion Information Category

      #region Setup Category

      /// <summary>
      /// Sub-pane of Setup. taskPaneSetup is recorded as the parent before the network pane is
      /// shown.
      /// </summary>
      private void linkSetupNetwork_Clicked(object sender, EventArgs e)
      {
         this._previousTaskPane = this.taskPaneSetup;
         this.DisplayTaskPane(this.taskPaneNetworkSetup);
      }

      /// <summary>
      /// Sub-pane of Setup. taskPaneSetup is recorded as the parent before the OSD pane is shown.
      /// </summary>
      private void linkSetupOSD_Clicked(object sender, EventArgs e)
      {
         this._previousTaskPane = this.taskPaneSetup;
         this.DisplayTaskPane(this.taskPaneOSD);
      }

      /// <summary>
      /// Top-level link to the Setup pane, the parent recorded by the Network, OSD, Infrared,
      /// Clock, Power and Hotkey links. _previousTaskPane itself is not changed here.
      /// </summary>
      private void linkSysSetup_Clicked(object sender, EventArgs e)
      {
         this.DisplayTaskPane(this.taskPaneSetup);
      }

      /// <summary>
      /// Sub-pane of Setup. Records taskPaneSetup as the parent, then shows taskPaneIR.
      /// </summary>
      private void linkSetupInfrared_Clicked(object sender, EventArgs e)
      {
         this._previousTaskPane = this.taskPaneSetup;
         this.DisplayTaskPane(this.taskPaneIR);
      }

      /// <summary>
      /// Sub-pane of Setup. Records taskPaneSetup as the parent, then shows the clock pane.
      /// </summary>
      private void linkSetupClock_Clicked(object sender, EventArgs e)
      {
         this._previousTaskPane = this.taskPaneSetup;
         this.DisplayTaskPane(this.taskPaneClockAdjust);
      }

      /// <summary>
      /// Sub-pane of Setup. Records taskPaneSetup as the parent, then shows the power pane.
      /// </summary>
      private void linkSetupPower_Clicked(object sender, EventArgs e)
      {
         this._previousTaskPane = this.taskPaneSetup;
         this.DisplayTaskPane(this.taskPanePower);
      }

      /// <summary>
      /// Sub-pane of Setup. Records taskPaneSetup as the parent, then shows the hotkey pane.
      /// </summary>
      private void linkSetupHotkey_Clicked(object sender, EventArgs e)
      {
         this._previousTaskPane = this.taskPaneSetup;
         this.DisplayTaskPane(this.taskPaneHotkey);
      }
      #endregion Setup Category

      #region Service Category

      /// <summary>
      /// Top-level link to the 3D pane. _previousTaskPane is not changed.
      /// </summary>
      private void link3DSettings_Clicked(object sender, EventArgs e)
      {
         this.DisplayTaskPane(this.taskPane3D);
      }

      /// <summary>
      /// Top-level link to the Diagnostics pane. _previousTaskPane is not changed.
      /// </summary>
      private void linkDiagnostics_Clicked(object sender, EventArgs e)
      {
         this.DisplayTaskPane(this.taskPaneDiagnostics);
      }

      #endregion Service Category

      #region Color Max Tasks

      /// <summary>
      /// First level below Color. Records taskPaneColor as the parent. The Color Max pane is itself
      /// the parent of the MCGD, TCGD1 and TCGD2 sub-panes.
      /// </summary>
      private void linkColorColorMax_Clicked(object sender, EventArgs e)
      {
         _previousTaskPane = taskPaneColor;
         this.DisplayTaskPane(this.taskPaneColorMax);
      }

      /// <summary>
      /// Sub-pane of Color. Records taskPaneColor as the parent, then shows the lifts and gains
      /// pane.
      /// </summary>
      private void linkColorLiftsAndGains_Clicked(object sender, EventArgs e)
      {
         _previousTaskPane = taskPaneColor;
         this.DisplayTaskPane(this.taskPaneLiftsAndGains);
      }

      /// <summary>
      /// Sub-pane of Color. Records taskPaneColor as the parent, then shows the manual color
      /// matching pane.
      /// </summary>
      private void linkColorManualColorMatching_Clicked(object sender, EventArgs e)
      {
         _previousTaskPane = taskPaneColor;
         this.DisplayTaskPane(this.taskPaneManColorMatch);
      }

      /// <summary>
      /// Second level below Color. The parent becomes taskPaneColorMax, which overwrites the
      /// taskPaneColor recorded when Color Max was opened.
      /// </summary>
      private void linkColorMaxMCGD_Clicked(object sender, EventArgs e)
      {
         _previousTaskPane = taskPaneColorMax;
         this.DisplayTaskPane(this.taskPaneColorMaxMCGD);  
      }

      /// <summary>
      /// Second level below Color. Stores taskPaneColorMax as the parent, replacing any earlier
      /// entry, then shows the TCGD1 pane.
      /// </summary>
      private void linkColorMaxTCGD1_Clicked(object sender, EventArgs e)
      {
         _previousTaskPane = taskPaneColorMax;
         this.DisplayTaskPane(this.taskPaneColorMaxTCGD1);
      }
      /// <summary>
      /// Second level below Color. Stores taskPaneColorMax as the parent, replacing any earlier
      /// entry, then shows the TCGD2 pane.
      /// </summary>
      private void linkColorMaxTCGD2_Clicked(object sender, EventArgs e)
      {
         _previousTaskPane = taskPaneColorMax;
         this.DisplayTaskPane(this.taskPaneColorMaxTCGD2);
      }
      #endregion Color Max Tasks

      #endregion Event Handlers

      #endregion Methods
   }
}
