/*
 * Hosts the task-pane user interface for one projector model: designer-built panels, groups and
 * parameter controls, plus the handlers that finish asynchronous reads from a projector and
 * refresh the panes. The constructor builds the controls, then binds and initializes them when not
 * in design mode. Each read finishes in two steps. A raw callback forwards the IAsyncResult
 * through ThreadSafeCallback, and the completion method ends the read on the view element's own
 * projector and redraws only if that element is still the selected view. Category reads also clear
 * the element's Busy flag, except for the Status category, and may enable or disable the selected
 * pane, while single-parameter reads only redisplay values.
 */
namespace DRATEREX.Projector.Model.EVisionLaser4K
{
   using System;
   using System.ComponentModel;
   using System.Windows.Forms;
   using DRATEREX.Controls;
   using DRATEREX.Tools;

   /// <summary>
   /// Task controls
   /// </summary>
   [ToolboxItem( false )]
   public partial class TasksControl: UserControl, ITasksControl
   {
      #region Private data

      /// <summary>
      /// The view element whose read results may be drawn. Both completion handlers compare the
      /// finished read's ViewElement with this field when the read ends, so if the selection moved
      /// on while a read was in flight, its values are not displayed. A category read still clears
      /// that element's Busy flag.
      /// </summary>
      private ProjectorViewElement _selectedView;
      /// <summary>
      /// Category compared with each finished category read for the selected view.
      /// SelectedPanel.Enabled is recomputed only on a match, so a read of any other category
      /// leaves the selected panel's enabled state alone.
      /// </summary>
      private CommandCategory _selectedcategory;

      private Projector _projector;
      private IAppSettings _appSettings;

      private Panel _previousTaskPane;
      private const int WRITE_BUSY_DELAY = 1000;

      private bool _internalChanging = false;

      private const int EB_WIDTH_OFF = 199;

      #endregion //Private data

      #region TCGD constants

      /// <summary>
      /// Each MINIMUM/MAXIMUM pair in this region spans exactly 200, for example 325 - 125 = 200
      /// for CX and 250 - 50 = 200 for MY. Because these are public const, their values are copied
      /// at compile time into any assembly that reads them, so a change here needs those callers
      /// rebuilt.
      /// </summary>
      public const int TCGDCX_MINIMUM = 125;
      public const int TCGDCX_MAXIMUM = 325;

      public const int TCGDCY_MINIMUM = 225;
      public const int TCGDCY_MAXIMUM = 425;

      /// <summary>
      /// Bounds are given only for the CX/CY, YX/YY and MX/MY pairs. The nudTCGD fields below also
      /// have W, R, G and B entries, and this region gives those no range.
      /// </summary>
      public const int TCGDYX_MINIMUM = 300;
      public const int TCGDYX_MAXIMUM = 500;

      public const int TCGDYY_MINIMUM = 400;
      public const int TCGDYY_MAXIMUM = 600;

      public const int TCGDMX_MINIMUM = 200;
      public const int TCGDMX_MAXIMUM = 400;

      public const int TCGDMY_MINIMUM = 50;
      public const int TCGDMY_MAXIMUM = 250;

      #endregion //TCGD constants

      #region Designer controls

      /// <summary>
      /// Hosts the task panes. After a category read for the selected view,
      /// OnProjectorReadCategoryCompleted sets its SelectedPanel's Enabled from IsTaskPaneEnabled
      /// when the category matches _selectedcategory.
      /// </summary>
      private PanelGroupContainer panelGroupContainer;
      /// <summary>
      /// None of the designer fields is assigned where it is declared, so each one holds null until
      /// assigned. The constructor calls InitializeComponent before BindParameterControls and
      /// InitializeControl run.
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
      /// <summary>
      /// TCGD1 pane: fourteen NumericUpDown fields, an X and a Y for each of W, R, G, B, M, Y and
      /// C, with their own send and reset buttons.
      /// </summary>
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
      /// <summary>
      /// MCGD pane: eight NumericUpDown fields, an X and a Y for each of W, R, G and B only, with
      /// their own send and reset buttons.
      /// </summary>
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
      /// <summary>
      /// TCGD2 pane: the same fourteen X/Y fields as TCGD1, suffixed 2, with a separate pair of
      /// send and reset buttons.
      /// </summary>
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
      private ParameterComboBox paramSmoothPicture;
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
      private ParameterCheckBox paramEBStatus;
      private RangedComboBox cboWarpMode;
      private ParameterCheckBox paramSchedulePower;
      private ParameterComboBox paramHdr;

      /// <summary>
      /// Container for designer components that need disposal. It starts as null, and Dispose
      /// releases it only if it has been assigned.
      /// </summary>
      private IContainer components = null;

      #endregion //Designer controls

      #region Construction

      /// <summary>
      /// Builds the control in a fixed order. The designer layout comes first, then binding, then
      /// control setup, and the last two are skipped entirely in design mode.
      /// </summary>
      public TasksControl()
      {
         // Must come first: the two calls below work on the designer-created controls, which are
         // null until this runs.
         InitializeComponent();

         // In design mode the control keeps only what InitializeComponent produced, with no
         // binding and no further initialization.
         if( !this.DesignMode )
         {
            // Passes this control itself as the argument to BindParameterControls, and binding
            // completes before InitializeControl starts. Keep this order when adding steps.
            BindParameterControls( this );
            InitializeControl();
         }
      }

      /// <summary>
      /// Releases the component container only on an explicit dispose, when disposing is true, and
      /// then hands over to the base class in every case.
      /// </summary>
      protected override void Dispose( bool disposing )
      {
         // The null check covers the case where no designer component was ever added, which leaves
         // components null.
         if( disposing && components != null )
         {
            components.Dispose();
         }
         // Runs after the container is released. Control.Dispose then releases the child controls
         // and the window handle.
         base.Dispose( disposing );
      }

      #endregion //Construction

      #region Async callbacks

      /// <summary>
      /// Raw completion callback for a category read. It does no work of its own. All end-of-read
      /// handling, which reads and writes control state, happens inside
      /// OnProjectorReadCategoryCompleted as invoked through ThreadSafeCallback.
      /// </summary>
      private void Projector_ReadCategoryAsyncCallback( IAsyncResult asyncResult )
      {
         // The handler is wrapped in an AsyncCallback delegate, and its only argument, the
         // IAsyncResult, goes into a one-element object array that matches the handler's single
         // parameter. Adding handler parameters means extending this array in the same order.
         ThreadSafeCallback( new AsyncCallback( OnProjectorReadCategoryCompleted ), new object[] { asyncResult } );
      }

      /// <summary>
      /// Finishes a category read and decides how much of the UI to refresh. Example: a read of
      /// some category C other than Status that ends for an element no longer in _selectedView just
      /// sets Busy to false. If it ends for the selected element, it also redisplays C, updates C's
      /// UI and, when C equals _selectedcategory, sets the panel's Enabled from
      /// IsTaskPaneEnabled(C).
      /// </summary>
      private void OnProjectorReadCategoryCompleted( IAsyncResult asyncResult )
      {
         // The as cast gives null for any AsyncState that is not AsyncStateData, and the next line
         // then throws NullReferenceException. The read must be started with AsyncStateData as its
         // state.
         AsyncStateData asyncState = asyncResult.AsyncState as AsyncStateData;
         // The read is ended on the projector owned by the view element carried in the state, not
         // on the _projector field, so each result is matched with the projector that started it.
         DRATEREX.Projector.Projector projector = asyncState.ViewElement.Projector;
         // If this call throws, nothing below runs: Busy stays set and no pane is refreshed.
         projector.EndReadCategorySettings( asyncResult );

         // Status is the only category that skips the Busy reset and the Enabled update. It goes
         // to the second branch, which only refreshes.
         if( asyncState.Category != CommandCategory.Status )
         {
            // Busy is cleared before the selection test, so an element that lost the selection
            // during its read still leaves the busy state once the read ends.
            asyncState.ViewElement.Busy = false;
            // Drawing is limited to the element that is selected when the read ends. Results for
            // any other element are not shown.
            if( asyncState.ViewElement == _selectedView )
            {
               // Values are displayed first, and then UpdateTaskPaneUI runs for the same category.
               // Both branches keep this order.
               DisplayTaskPaneParameters( asyncState.Category );
               UpdateTaskPaneUI( asyncState.Category );
               // Enabled is recomputed only when the finished category equals _selectedcategory.
               // Reads of other categories leave the selected panel as it is.
               if( asyncState.Category == _selectedcategory )
                  panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled( asyncState.Category );
            }
         }
         else if( asyncState.ViewElement == _selectedView )
         {
            // A Status read repeats the same two refresh steps for the selected view but leaves
            // Busy and Enabled as they were.
            DisplayTaskPaneParameters( asyncState.Category );
            UpdateTaskPaneUI( asyncState.Category );
         }
      }

      /// <summary>
      /// Raw completion callback for a single-parameter read. It is forwarded through
      /// ThreadSafeCallback in the same way as the category callback.
      /// </summary>
      private void Projector_ReadParameterAsyncCallback( IAsyncResult asyncResult )
      {
         ThreadSafeCallback( new AsyncCallback( OnProjectorReadParameterCompleted ), new object[] { asyncResult } );
      }

      /// <summary>
      /// Finishes a single-parameter read. Unlike the category handler, it never touches Busy,
      /// never calls UpdateTaskPaneUI and never changes Enabled. It only redisplays parameters, and
      /// only for the selected view.
      /// </summary>
      private void OnProjectorReadParameterCompleted( IAsyncResult asyncResult )
      {
         // The same AsyncStateData requirement applies as for category reads: any other state type
         // makes asyncState null, and the next line throws.
         AsyncStateData asyncState = asyncResult.AsyncState as AsyncStateData;
         DRATEREX.Projector.Projector projector = asyncState.ViewElement.Projector;
         // Ended on the view element's own projector. An exception here skips the redisplay below.
         projector.EndReadParameter( asyncResult );
         // DisplayTaskPaneParameters is given the read's category, not the single parameter, so
         // the refresh covers that whole category's display.
         if( asyncState.ViewElement == _selectedView )
            DisplayTaskPaneParameters( asyncState.Category );
      }

      #endregion //Async callbacks
   }
}
