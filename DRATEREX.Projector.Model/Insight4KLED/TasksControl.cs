/*
 * Hosts the projector's settings as task panes inside one panel group container, and shows a
 * different pane when a link is clicked. Some link handlers only show a pane. Others first store
 * in _previousTaskPane the pane that a nested page was opened from. A read of a whole category or
 * of one parameter ends on an async callback, which hands the result through ThreadSafeCallback to
 * a completion handler. That handler ends the read on the projector carried in the AsyncStateData
 * and redraws the pane only while that projector view is still _selectedView. The constructor must
 * build the designer controls before it binds or initialises them.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using DRATEREX.Tools;


namespace DRATEREX.Projector.Model.Insight4KLED
{
    [ToolboxItem(false)]
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Constructor

        /// <summary>
        /// Builds the control in a fixed order: the designer setup first, then parameter binding,
        /// then the control's own initialisation. The last two run only when DesignMode is false,
        /// so a designer surface that hosts the control gets only the designer setup.
        /// </summary>
        public TasksControl()
        {
            // This must stay first. Every designer field below is null until it is assigned, so
            // BindParameterControls or InitializeControl would see null controls if either ran
            // before this call.
            InitializeComponent();
            // When DesignMode reports true, neither binding nor initialisation runs, and the
            // control stays as the designer built it.
            if (!DesignMode)
            {
                // Receives this control itself as its argument. It runs before InitializeControl,
                // so InitializeControl can rely on whatever the binding has set up; keep this
                // order if either call moves.
                BindParameterControls(this);
                InitializeControl();
            }
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Follows the standard dispose pattern. When disposing is true, the components container
        /// is released first; when disposing is false, only the base class is asked to clean up.
        /// Either way, base.Dispose runs last.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check covers the case where components was never assigned. When disposing
            // is false, managed objects such as the container are left alone, as the pattern
            // requires.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs in both branches, so the UserControl always releases its own resources and
            // child controls, even when the container was null.
            base.Dispose(disposing);
        }

        #endregion

        #region Data Members

        // Current selected Projector.
        private ProjectorViewElement _selectedView;

        // Current display mode.
        private CommandCategory _selectedcategory;

        // Currently selected projector.
        private DRATEREX.Projector.Model.Insight4KLED.Projector _selectedProjector;

        // Current application settings instance.
        private IAppSettings _appSettings;

        // Previous task pane displayed.
        private System.Windows.Forms.Panel _previousTaskPane;

        // Determines whether the control is changing UI in response to received commands
        private bool _internalChanging;

        //Edge blend mask constants
        private const Int32 EBMASK_A = 0;
        private const Int32 EBMASK_B = 1;
        private const Int32 EBMASK_C = 2;
        private const Int32 EBMASK_D = 3;
        private const Int32 EBMASK_E = 4;
        private const Int32 EBMASK_F = 5;
        private const Int32 EBMASK_G = 6;
        private const Int32 EBMASK_H = 7;
        private const Int32 EBMASK_I = 8;
        private const Int32 EBMASK_J = 9;
        private const Int32 EBMASK_K = 10;
        private const Int32 EBMASK_L = 11;
        private const Int32 EBMASK_M = 12;
        private const Int32 EBMASK_N = 13;
        private const Int32 EBMASK_O = 14;
        /// <summary>
        /// The lettered masks take consecutive values 0 to 14 (A is 0, O is 14). ALL follows at 15
        /// and NONE at 16, so neither can clash with a lettered value. Adding a lettered mask would
        /// mean moving both.
        /// </summary>
        private const Int32 EBMASK_ALL = 15;
        private const Int32 EBMASK_NONE = 16;

        //Write Busy Delay (ms)
        private const Int32 WRITE_BUSY_DELAY = 1000;
        
        #endregion

        #region Designer Fields

        /// <summary>
        /// The container that Dispose releases. It can stay null, which is why Dispose checks it
        /// before calling Dispose on it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds every task pane. The category completion handler reads its SelectedPanel to decide
        /// which panel to enable or disable, so that panel is whichever one is showing when the
        /// read finishes.
        /// </summary>
        private DRATEREX.Controls.PanelGroupContainer panelGroupContainer;
        /// <summary>
        /// The home pane. The TOD link stores it as _previousTaskPane before showing the TOD pane.
        /// </summary>
        private System.Windows.Forms.Panel taskPaneHome;
        /// <summary>
        /// The input pane. It is shown directly by its own link, and it is also stored as the
        /// previous pane when the VGA setup page is opened from input.
        /// </summary>
        private System.Windows.Forms.Panel taskPaneInput;
        private System.Windows.Forms.Panel taskPane3D;
        private System.Windows.Forms.Panel taskPaneEB;
        private System.Windows.Forms.Panel taskPaneGeometry;
        private System.Windows.Forms.Panel taskPaneColor;
        private System.Windows.Forms.Panel taskPaneImage;
        private System.Windows.Forms.Panel taskPaneLens;
        private System.Windows.Forms.Panel taskPanePIP;
        private System.Windows.Forms.Panel taskPaneInformation;
        /// <summary>
        /// The setup pane. Three nested links, for VGA setup, network setup and input
        /// configuration, store it as the previous pane before they show their own page.
        /// </summary>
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
        private DRATEREX.Controls.ParameterComboBox paramBlackLevelOffset;
        private DRATEREX.Controls.ParameterGroup groupColor;
        private DRATEREX.Controls.ParameterHeading headingColor;
        private DRATEREX.Controls.ParameterHeading headingRGBLifts;
        private DRATEREX.Controls.ParameterComboBox paramGamutTable;
        private DRATEREX.Controls.ParameterSliderTop paramBlueGain;
        private DRATEREX.Controls.ParameterSliderTop paramGreenGain;
        private DRATEREX.Controls.ParameterSliderTop paramRedGain;
        private DRATEREX.Controls.ParameterHeading headingRGBGain;
        private DRATEREX.Controls.ParameterSliderTop paramGreenLift;
        private DRATEREX.Controls.ParameterSliderTop paramRedLift;
        private DRATEREX.Controls.ParameterSliderTop paramBlueLift;
        private DRATEREX.Controls.ParameterGroup groupGeometry;
        private DRATEREX.Controls.ParameterHeading headingGeometryGeneral;
        private DRATEREX.Controls.ParameterComboBox paramAspectRatio;
        private DRATEREX.Controls.ParameterSliderTop paramOverscan;
        private DRATEREX.Controls.ParameterLink linkVideoFilters;
        private DRATEREX.Controls.ParameterLink linkEdgeBlend;
        private DRATEREX.Controls.ParameterLink linkInformation;
        private DRATEREX.Controls.ParameterLink linkLamps;
        private DRATEREX.Controls.ParameterLink linkWarpMode;
        private DRATEREX.Controls.ParameterLink linkPIPMode;
        private DRATEREX.Controls.ParameterLink linkSysSetup;
        private DRATEREX.Controls.ParameterLink linkVGASetup;
        private DRATEREX.Controls.ParameterHeading headingTasksSetup;
        private System.Windows.Forms.Panel taskPaneLamps;
        private DRATEREX.Controls.ParameterGroup groupLamps;
        private DRATEREX.Controls.ParameterHeading headingLampMode;
        private DRATEREX.Controls.ParameterComboBox paramLampMode;
        private DRATEREX.Controls.ParameterSlider paramLampPower;
        private DRATEREX.Controls.ParameterGroup group3D;
        private DRATEREX.Controls.ParameterComboBox param3DSourceDominance;
        private DRATEREX.Controls.ParameterComboBox param3DFrameRate;
        private DRATEREX.Controls.ParameterHeading heading3DConfig;
        private DRATEREX.Controls.ParameterCheckBox param3DEnable;
        private DRATEREX.Controls.ParameterHeading heading3DEnabled;
        private DRATEREX.Controls.ParameterGroup groupPIP;
        private DRATEREX.Controls.ParameterHeading headingPIPSettings;
        private DRATEREX.Controls.ParameterComboBox paramPIPMode;
        private DRATEREX.Controls.ParameterComboBox paramPIPInput;
        private DRATEREX.Controls.ParameterHeading headingPipSizePosition;
        private DRATEREX.Controls.ParameterComboBox paramPIPSize;
        private DRATEREX.Controls.ParameterComboBox paramPIPPosition;
        private DRATEREX.Controls.ParameterHeading headingPIPCustomPosition;
        private DRATEREX.Controls.ParameterSliderTop paramPIPCustomHPosition;
        private DRATEREX.Controls.ParameterSliderTop paramPIPCustomVPosition;
        private DRATEREX.Controls.ParameterGroup groupInformation;
        private DRATEREX.Controls.ParameterHeading headingSoftwareConfig;
        private DRATEREX.Controls.ParameterTextBox paramSoftwareVer;
        private DRATEREX.Controls.ParameterTextBox paramFirmwareVer;
        private DRATEREX.Controls.ParameterTextBox paramFactoryROM;
        private DRATEREX.Controls.ParameterHeading headingHardwareConfig;
        private DRATEREX.Controls.ParameterTextBox paramBoardID;
        private DRATEREX.Controls.ParameterTextBox paramLensVer;
        private DRATEREX.Controls.ParameterTextBox paramSeqVer;
        private DRATEREX.Controls.ParameterLink linkInputConfig;
        /// <summary>
        /// Opened from the setup link handler, which first stores taskPaneSetup as the previous
        /// pane.
        /// </summary>
        private System.Windows.Forms.Panel taskPaneInputConfig;
        private System.Windows.Forms.Panel taskPaneWarp;
        private System.Windows.Forms.Panel taskPaneVideoFilters;
        /// <summary>
        /// The one pane in this file that two different handlers open: one from setup and one from
        /// input. The two handlers differ only in the previous pane they store, so the VGA page
        /// itself does not change with how it was reached.
        /// </summary>
        private System.Windows.Forms.Panel taskPaneVGASetup;
        private DRATEREX.Controls.ParameterGroup groupWarp;
        private DRATEREX.Controls.ParameterComboBox paramWarpMap;
        private DRATEREX.Controls.ParameterSliderTop param4CornerLRY;
        private DRATEREX.Controls.ParameterSliderTop param4CornerLRX;
        private DRATEREX.Controls.ParameterSliderTop param4CornerLLY;
        private DRATEREX.Controls.ParameterSliderTop param4CornerLLX;
        private DRATEREX.Controls.ParameterSliderTop param4CornerURY;
        private DRATEREX.Controls.ParameterSliderTop param4CornerURX;
        private DRATEREX.Controls.ParameterSliderTop param4CornerULY;
        private DRATEREX.Controls.ParameterSliderTop param4CornerULX;
        private DRATEREX.Controls.ParameterHeading headingCornerstone;
        private DRATEREX.Controls.ParameterSliderTop paramRotation;
        private DRATEREX.Controls.ParameterHeading headingRotation;
        private DRATEREX.Controls.ParameterSlider paramVKeystone;
        private DRATEREX.Controls.ParameterSlider paramHKeyStone;
        private DRATEREX.Controls.ParameterHeading headingKeystone;
        private DRATEREX.Controls.ParameterComboBox paramWarpMode;
        private DRATEREX.Controls.ParameterHeading headingWarpMode;
        private DRATEREX.Controls.ParameterLink linkGeometryWarp;
        private DRATEREX.Controls.ParameterGroup groupVideoFilters;
        private DRATEREX.Controls.ParameterCheckBox paramCCS;
        private DRATEREX.Controls.ParameterHeading headingDetail;
        private DRATEREX.Controls.ParameterGroup groupVGASetup;
        private DRATEREX.Controls.ParameterButton buttonAutoVGA;
        private DRATEREX.Controls.ParameterHeading headingVGASetup;
        private DRATEREX.Controls.ParameterSliderTop paramHSamples;
        private DRATEREX.Controls.ParameterSliderTop paramVGAPhase;
        private DRATEREX.Controls.ParameterGroup groupInputConfig;
        private DRATEREX.Controls.ParameterHeading headingDVIHDMI;
        private DRATEREX.Controls.ParameterTextBox paramProjectorSerial;
        private DRATEREX.Controls.ParameterTextBox paramProjectorModel;
        private DRATEREX.Controls.ParameterHeading headingProjectorInfo;
        private DRATEREX.Controls.ParameterComboBox param3GSDI;
        private DRATEREX.Controls.ParameterHeading heading3GSDI;
        private DRATEREX.Controls.ParameterComboBox paramCompSyncType;
        private DRATEREX.Controls.ParameterComboBox paramCompColorSpace;
        private DRATEREX.Controls.ParameterHeading headingComponent;
        private DRATEREX.Controls.ParameterCheckBox paramDVIBoostEQ;
        private DRATEREX.Controls.ParameterComboBox paramDVIPort;
        private DRATEREX.Controls.ParameterComboBox paramDigitalRange;
        private DRATEREX.Controls.ParameterComboBox paramDigitalColorSpace;
        private DRATEREX.Controls.ParameterLink link3DSettings;
        private DRATEREX.Controls.ParameterLink linkImageVGASetup;
        private DRATEREX.Controls.ParameterLink linkImageVideoFilters;
        private DRATEREX.Controls.ParameterHeading headingImageFurther;
        private DRATEREX.Controls.ParameterGroup groupSetup;
        private DRATEREX.Controls.ParameterHeading headingSetupConfig;
        private DRATEREX.Controls.ParameterComboBox paramSetupOrientation;
        private DRATEREX.Controls.ParameterComboBox paramSetupDisplayMode;
        private DRATEREX.Controls.ParameterHeading headingSetupFurther;
        private DRATEREX.Controls.ParameterLink linkSetupVGA;
        private DRATEREX.Controls.ParameterLink linkSetupInputConfig;
        private DRATEREX.Controls.ParameterCheckBox paramPicMute;
        private DRATEREX.Controls.ParameterCheckBox paramPower;
        private DRATEREX.Controls.ParameterHeading headingSystem;
        private System.Windows.Forms.Panel taskPaneEBWidth;
        private System.Windows.Forms.Panel taskPaneEBBLU;
        private System.Windows.Forms.Panel taskPaneEBBLUR;
        private DRATEREX.Controls.ParameterGroup groupEB;
        private DRATEREX.Controls.ParameterHeading headingEBSettings;
        private DRATEREX.Controls.ParameterComboBox paramEBMode;
        private DRATEREX.Controls.ParameterCheckBox paramEBSegmentation;
        private DRATEREX.Controls.ParameterHeading headingEBArrayDim;
        private DRATEREX.Controls.ParameterSliderTop paramEBArrayWidth;
        private DRATEREX.Controls.ParameterSliderTop paramEBArrayHeight;
        private DRATEREX.Controls.ParameterSliderTop paramEBHPosition;
        private DRATEREX.Controls.ParameterSliderTop paramEBVPosition;
        /// <summary>
        /// This field and linkEBBLURegion on the next line are separate links whose names differ by
        /// one letter. Check which one you mean before you rewire either.
        /// </summary>
        private DRATEREX.Controls.ParameterLink linkEBBLURRegion;
        /// <summary>
        /// See the field above: this is the other of the two edge blend region links with nearly
        /// identical names.
        /// </summary>
        private DRATEREX.Controls.ParameterLink linkEBBLURegion;
        private DRATEREX.Controls.ParameterLink linkEBWidthRegion;
        private DRATEREX.Controls.ParameterHeading headingEBRegions;
        private DRATEREX.Controls.ParameterGroup groupEBWidth;
        private DRATEREX.Controls.ParameterHeading headingEBWidth;
        private DRATEREX.Controls.ParameterSliderTop paramEBWidthT;
        private DRATEREX.Controls.ParameterSliderTop paramEBWidthB;
        private DRATEREX.Controls.ParameterSliderTop paramEBWidthL;
        private DRATEREX.Controls.ParameterSliderTop paramEBWidthR;
        private DRATEREX.Controls.ParameterGroup groupEBBLU;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLUBR;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLUBL;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLUB;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLUMR;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLUML;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLUTR;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLUTL;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLUT;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLUUnBlended;
        private DRATEREX.Controls.ParameterHeading headingEBBLUT;
        private DRATEREX.Controls.ParameterHeading headingEBBLUB;
        private DRATEREX.Controls.ParameterHeading headingEBBLUM;
        private DRATEREX.Controls.ParameterGroup groupEBBLUR;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLURBLY3;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLURBLX3;
        private DRATEREX.Controls.ParameterHeading headingEBBLURBL;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLURTRY2;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLURTRX2;
        private DRATEREX.Controls.ParameterHeading headingEBBLUTTR;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLURTLY1;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLURTLX1;
        private DRATEREX.Controls.ParameterHeading headingEBBLURTL;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLURBRY4;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLURBRX4;
        private DRATEREX.Controls.ParameterHeading headingEBBLURBR;
        private DRATEREX.Controls.ParameterComboBox paramMpegNR;
        private DRATEREX.Controls.ParameterComboBox paramRecursiveNR;
        private DRATEREX.Controls.ParameterComboBox paramChromaFilter;
        private DRATEREX.Controls.ParameterComboBox paramLumaFilter;
        private DRATEREX.Controls.ParameterHeading headingSharpness;
        private DRATEREX.Controls.ParameterHeading headingNoiseReduction;
        private DRATEREX.Controls.ParameterSliderTop paramSharpness;
        private DRATEREX.Controls.ParameterSliderTop paramDetail;
        private DRATEREX.Controls.ParameterGroup groupLens;
        private DRATEREX.Controls.ParameterHeading headingLensZoom;
        private DRATEREX.Controls.ParameterHeading headingLensFocus;
        private System.Windows.Forms.Panel panelLensZoom;
        private DRATEREX.Controls.ParameterHeading headingLensNudge;
        private System.Windows.Forms.Panel panelLensFocus;
        private System.Windows.Forms.Panel panelLensNudge;
        private System.Windows.Forms.Button buttonZoomIn;
        private System.Windows.Forms.Button buttonZoomStop;
        private System.Windows.Forms.Button buttonZoomOut;
        private System.Windows.Forms.Button buttonFocusStop;
        private System.Windows.Forms.Button buttonFocusFar;
        private System.Windows.Forms.Button buttonFocusNear;
        private System.Windows.Forms.Button buttonNudgeDown;
        private System.Windows.Forms.Button buttonNudgeUp;
        private System.Windows.Forms.Button buttonNudgeRight;
        private System.Windows.Forms.Button buttonNudgeLeft;
        private System.Windows.Forms.Button buttonLensCentre;
        private DRATEREX.Controls.ParameterComboBox paramTestPattern;
        private DRATEREX.Controls.ParameterLink linkDiagnostics;
        private DRATEREX.Controls.ParameterCheckBox paramBlueDMD;
        private DRATEREX.Controls.ParameterCheckBox paramGreenDMD;
        private DRATEREX.Controls.ParameterCheckBox paramRedDMD;
        private DRATEREX.Controls.ParameterHeading headingRGBDMD;
        private DRATEREX.Controls.ParameterGroup group3DInformation;
        private System.Windows.Forms.Panel taskPaneDiagnostics;
        private DRATEREX.Controls.ParameterGroup groupDiagnostics;
        private DRATEREX.Controls.ParameterTextBox paramDMDTemp;
        private DRATEREX.Controls.ParameterTextBox paramInletTemp;
        private DRATEREX.Controls.ParameterHeading headingDiagnostics;
        private DRATEREX.Controls.ParameterSliderTop paramEBSCurveLevel;
        private DRATEREX.Controls.ParameterComboBox paramSystemConfig;
        private System.Windows.Forms.Panel taskPaneColorMax;
        private DRATEREX.Controls.ParameterGroup groupColorMax;
        private DRATEREX.Controls.ParameterHeading headingTCGD1;
        private System.Windows.Forms.Panel panelTCGD1;
        private System.Windows.Forms.Label lblTCGDR1;
        private System.Windows.Forms.NumericUpDown nudTCGDRY1;
        private System.Windows.Forms.NumericUpDown nudTCGDRX1;
        private System.Windows.Forms.NumericUpDown nudTCGDWY1;
        private System.Windows.Forms.NumericUpDown nudTCGDWX1;
        private System.Windows.Forms.Label lblTCGDW1;
        private System.Windows.Forms.NumericUpDown nudTCGDBY1;
        private System.Windows.Forms.NumericUpDown nudTCGDBX1;
        private System.Windows.Forms.Label lblTCGDB1;
        private System.Windows.Forms.NumericUpDown nudTCGDGY1;
        private System.Windows.Forms.NumericUpDown nudTCGDGX1;
        private System.Windows.Forms.Label lblTCGDG1;
        private System.Windows.Forms.Button btnSendTCGD1;
        private DRATEREX.Controls.ParameterHeading headingMCGD;
        private System.Windows.Forms.Panel panelMCGD;
        private System.Windows.Forms.Button btnSendMCGD;
        private DRATEREX.Controls.ParameterLink linkColorMax;
        private System.Windows.Forms.TableLayoutPanel tableLayoutTCGD1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutMCGD;
        private System.Windows.Forms.NumericUpDown nudMCGDWY;
        private System.Windows.Forms.NumericUpDown nudMCGDBY;
        private System.Windows.Forms.NumericUpDown nudMCGDGY;
        private System.Windows.Forms.Label lblMCGDR;
        private System.Windows.Forms.NumericUpDown nudMCGDWX;
        private System.Windows.Forms.Label lblMCGDG;
        private System.Windows.Forms.NumericUpDown nudMCGDBX;
        private System.Windows.Forms.Label lblMCGDW;
        private System.Windows.Forms.NumericUpDown nudMCGDGX;
        private System.Windows.Forms.Label lblMCGDB;
        private System.Windows.Forms.NumericUpDown nudMCGDRX;
        private System.Windows.Forms.NumericUpDown nudMCGDRY;
        private DRATEREX.Controls.ParameterLink linkColorColorMax;
        private DRATEREX.Controls.ParameterHeading headingInputFutherOptions;
        private DRATEREX.Controls.ParameterGroup groupLamp1;
        private DRATEREX.Controls.ParameterTextBox paramLamp1Starts;
        private DRATEREX.Controls.ParameterTextBox paramLamp1Hours;
        private DRATEREX.Controls.ParameterHeading paramHeading2;
        private DRATEREX.Controls.ParameterGroup groupLamp2;
        private DRATEREX.Controls.ParameterTextBox paramLamp2Starts;
        private DRATEREX.Controls.ParameterTextBox paramLamp2Hours;
        private DRATEREX.Controls.ParameterHeading headingLamp2;
        private DRATEREX.Controls.ParameterGroup groupLamp3;
        private DRATEREX.Controls.ParameterTextBox paramLamp3Starts;
        private DRATEREX.Controls.ParameterTextBox paramLamp3Hours;
        private DRATEREX.Controls.ParameterHeading headingLamp3;
        private DRATEREX.Controls.ParameterGroup groupLamp4;
        private DRATEREX.Controls.ParameterTextBox paramLamp4Starts;
        private DRATEREX.Controls.ParameterTextBox paramLamp4Hours;
        private DRATEREX.Controls.ParameterHeading headingLamp4;
        private DRATEREX.Controls.ParameterGroup groupInfoLamps;
        private DRATEREX.Controls.ParameterTextBox paramLamp4Serial;
        private DRATEREX.Controls.ParameterTextBox paramLamp3Serial;
        private DRATEREX.Controls.ParameterTextBox paramLamp2Serial;
        private DRATEREX.Controls.ParameterTextBox paramLamp1Serial;
        private DRATEREX.Controls.ParameterHeading headingLampInfo;
        private System.Windows.Forms.Panel taskPaneSizePos;
        private DRATEREX.Controls.ParameterGroup groupSizePos;
        private DRATEREX.Controls.ParameterSliderTop paramVSize;
        private DRATEREX.Controls.ParameterSliderTop paramHSize;
        private DRATEREX.Controls.ParameterCheckBox paramAspectLock;
        private DRATEREX.Controls.ParameterSliderTop paramVPos;
        private DRATEREX.Controls.ParameterSliderTop paramHPos;
        private DRATEREX.Controls.ParameterComboBox paramSizePosScope;
        private DRATEREX.Controls.ParameterCheckBox paramSizePosEnable;
        private DRATEREX.Controls.ParameterHeading headingGeometryPos;
        private System.Windows.Forms.Panel taskPaneBlanking;
        private DRATEREX.Controls.ParameterGroup groupBlanking;
        private DRATEREX.Controls.ParameterHeading headingBlanking;
        private DRATEREX.Controls.ParameterLink linkGeometryBlanking;
        private DRATEREX.Controls.ParameterLink linkGeometrySizePos;
        private DRATEREX.Controls.ParameterHeading parameterHeading1;
        private DRATEREX.Controls.ParameterLink linkSizePosition;
        private DRATEREX.Controls.ParameterGroup groupLampAdvanced;
        private DRATEREX.Controls.ParameterCheckBox paramLampConditioning;
        private DRATEREX.Controls.ParameterSliderTop paramLampCompLevel;
        private DRATEREX.Controls.ParameterComboBox paramLampCompMode;
        private DRATEREX.Controls.ParameterHeading headingLampAdvanced;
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
        private DRATEREX.Controls.ParameterHeading headingFactoryDefaults;
        private DRATEREX.Controls.ParameterSliderTop paramPincushion;
        private DRATEREX.Controls.ParameterButton buttonEBApplyDimensions;
        private DRATEREX.Controls.ParameterLink linkNetworkSetup;
        /// <summary>
        /// Reached from the setup pane through linkSetupNetwork_Clicked, which stores taskPaneSetup
        /// as the previous pane first.
        /// </summary>
        private System.Windows.Forms.Panel taskPaneNetworkSetup;
        private DRATEREX.Controls.ParameterGroup groupNetworkSetup;
        private DRATEREX.Controls.ParameterHeading headingLanInterface;
        private DRATEREX.Controls.ParameterTextBox paramLanIP;
        private DRATEREX.Controls.ParameterTextBox paramLanSubnet;
        private DRATEREX.Controls.ParameterCheckBox paramLanDHCP;
        private DRATEREX.Controls.ParameterButton buttonApplyLan;
        private DRATEREX.Controls.ParameterButton buttonApplyControl;
        private DRATEREX.Controls.ParameterCheckBox paramControlDHCP;
        private DRATEREX.Controls.ParameterTextBox paramControlSubnet;
        private DRATEREX.Controls.ParameterTextBox paramControlIP;
        private DRATEREX.Controls.ParameterHeading headingControlInterface;
        private DRATEREX.Controls.ParameterLink linkSetupNetwork;
        private System.Windows.Forms.Button buttonLensCentre2;
        private DRATEREX.Controls.ParameterSliderTop paramIRAddress;
        private DRATEREX.Controls.ParameterHeading headingRCUAddress;
        private System.Windows.Forms.Button buttonLensCalibrate;
        private System.Windows.Forms.Button buttonLensSettings;
        private DRATEREX.Controls.ParameterTextBox param3DBoardID;
        private DRATEREX.Controls.ParameterTextBox param3DFirmwareVer;
        private DRATEREX.Controls.ParameterHeading heading3DInfo;
        private DRATEREX.Controls.ParameterComboBox paramFormatterPattern;
        private DRATEREX.Controls.ParameterSliderTop paramGamma;
        private DRATEREX.Controls.ParameterHeading parameterHeading3;
        private DRATEREX.Controls.ParameterSliderTop param3DDarktime;
        private System.Windows.Forms.Panel panelColorSpaceMatrix;
        private System.Windows.Forms.TableLayoutPanel tableLayoutCSCMatrix;
        private System.Windows.Forms.NumericUpDown nudCSC7;
        private System.Windows.Forms.NumericUpDown nudCSC9;
        private System.Windows.Forms.NumericUpDown nudCSC8;
        private System.Windows.Forms.NumericUpDown nudCSC1;
        private System.Windows.Forms.NumericUpDown nudCSC4;
        private System.Windows.Forms.NumericUpDown nudCSC5;
        private System.Windows.Forms.NumericUpDown nudCSC6;
        private System.Windows.Forms.NumericUpDown nudCSC2;
        private System.Windows.Forms.NumericUpDown nudCSC3;
        private System.Windows.Forms.Button buttonApplyCSC;
        private System.Windows.Forms.Label labelEnterCS;
        /// <summary>
        /// Opened from the home pane by linkTOD_Clicked. It holds the TOD sliders together with ten
        /// pairs of save and recall buttons.
        /// </summary>
        private System.Windows.Forms.Panel taskPaneTOD;
        private DRATEREX.Controls.ParameterGroup groupTOD;
        private DRATEREX.Controls.ParameterSliderTop paramTODIR;
        private DRATEREX.Controls.ParameterSliderTop paramTODBlue;
        private DRATEREX.Controls.ParameterSliderTop paramTODGreen;
        private DRATEREX.Controls.ParameterSliderTop paramTODRed;
        private DRATEREX.Controls.ParameterSliderTop paramTODGlobal;
        private DRATEREX.Controls.ParameterHeading headingTODSettings;
        /// <summary>
        /// Although it is named parameterTOD, it is a ParameterLink like the other link fields, not
        /// a value control.
        /// </summary>
        private DRATEREX.Controls.ParameterLink parameterTOD;
        private DRATEREX.Controls.ParameterHeading headingTODPresets;
        private System.Windows.Forms.Panel panelTODPresets;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelTODPresets;
        private System.Windows.Forms.Button buttonTODRecall10;
        private System.Windows.Forms.Button buttonTODSave10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button buttonTODRecall9;
        private System.Windows.Forms.Button buttonTODSave9;
        private System.Windows.Forms.Label labelTODPreset9;
        private System.Windows.Forms.Button buttonTODRecall8;
        private System.Windows.Forms.Button buttonTODSave8;
        private System.Windows.Forms.Label labelTODPreset8;
        private System.Windows.Forms.Button buttonTODRecall7;
        private System.Windows.Forms.Button buttonTODSave7;
        private System.Windows.Forms.Label labelTODPreset7;
        private System.Windows.Forms.Button buttonTODRecall6;
        private System.Windows.Forms.Button buttonTODSave6;
        private System.Windows.Forms.Label labelTODPreset6;
        private System.Windows.Forms.Button buttonTODRecall5;
        private System.Windows.Forms.Button buttonTODSave5;
        private System.Windows.Forms.Label labelTODPreset5;
        private System.Windows.Forms.Button buttonTODRecall4;
        private System.Windows.Forms.Button buttonTODSave4;
        private System.Windows.Forms.Label labelTODPreset4;
        private System.Windows.Forms.Button buttonTODRecall3;
        private System.Windows.Forms.Button buttonTODSave3;
        private System.Windows.Forms.Label labelTODPreset3;
        private System.Windows.Forms.Button buttonTODSave2;
        private System.Windows.Forms.Button buttonTODRecall2;
        private System.Windows.Forms.Button buttonTODRecall1;
        private System.Windows.Forms.Label labelTODPreset1;
        private System.Windows.Forms.Label labelTODPreset2;
        private System.Windows.Forms.Button buttonTODSave1;
        private System.Windows.Forms.NumericUpDown nudCSCb;
        private System.Windows.Forms.NumericUpDown nudCSy;
        private System.Windows.Forms.NumericUpDown nudCSCr;
        private System.Windows.Forms.Label labelCSPreset;
        private System.Windows.Forms.Label labelCSCr;
        private System.Windows.Forms.Label labelCSCb;
        private System.Windows.Forms.Label labelCSy;
        private DRATEREX.Controls.ParameterHeading parameterHeading4;
        private DRATEREX.Controls.ParameterCoords paramScalerCoords;
        private DRATEREX.Controls.ParameterCheckBox paramScalerEnabled;
        private DRATEREX.Controls.ParameterTextBox paramVideoSoftwareVersion;
        private DRATEREX.Controls.ParameterSliderTop param3DSyncOffset;
        private DRATEREX.Controls.ParameterComboBox param3DSyncOutPolarity;
        private DRATEREX.Controls.ParameterComboBox param3DSyncInPolarity;
        private DRATEREX.Controls.ParameterCheckBox param3DSyncOutEnable;
        private DRATEREX.Controls.ParameterCheckBox param3DSyncInEnable;
        private DRATEREX.Controls.ParameterHeading parameterHeading5;
        private DRATEREX.Controls.ParameterCoords paramBlankingCoords;
        private DRATEREX.Controls.ParameterHeading parameterHeading6;
        private DRATEREX.Controls.ParameterTextBox paramVideoBoardId;
        private DRATEREX.Controls.ParameterComboBox param3DFormat;
        private DRATEREX.Controls.RangedComboBox cboCSPresets;

        #endregion

        #region Properties

        #endregion

        #region Methods

        /// <summary>
        /// Handles the end of an asynchronous category read. It does not touch any controls itself.
        /// It passes the completion handler and the result to ThreadSafeCallback, so the only work
        /// done on the controls happens in OnProjectorReadCategoryCompleted.
        /// </summary>
        private void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult)
        {
            // The result is packed into a one-element object array that matches the handler's
            // single IAsyncResult parameter. Adding a parameter to the handler would need a
            // matching element here.
            ThreadSafeCallback(new AsyncCallback(OnProjectorReadCategoryCompleted), new Object[] { asyncResult });
        }

        /// <summary>
        /// Completes a category read and, when it applies, redraws the pane for that category. The
        /// read must have been started with an AsyncStateData as its state. With any other state,
        /// the as cast gives null and the next line throws NullReferenceException.
        /// </summary>
        private void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult)
        {
            AsyncStateData data = asyncResult.AsyncState as AsyncStateData;
            ProjectorViewElement viewElement = data.ViewElement;
            // Ends the read on the same projector that the view element carries, before anything
            // is displayed. If this call throws, none of the lines below run: Busy is not cleared
            // and the pane is not redrawn.
            viewElement.Projector.EndReadCategorySettings(asyncResult);
            
            // SystemConfig is treated differently from every other category. For any other
            // category, such as a lens read, Busy is cleared and the selected panel's Enabled is
            // recomputed. A SystemConfig read redraws the pane but changes neither Busy nor
            // Enabled.
            if (data.Category != CommandCategory.SystemConfig)
            {
                    // Busy is cleared before the selection check, so a projector that is not
                    // selected still stops being busy once its read ends.
                    viewElement.Busy = false;
                    // A reference comparison with the view shown now. If the user switched
                    // projectors during the read, the values from the read are not drawn over
                    // another projector's pane.
                    if (viewElement == _selectedView && data.Category == _selectedcategory)
                    {
                        // Parameter values are displayed first, then the pane's UI is updated, and
                        // only then is enablement set. Enablement is decided by data.Category
                        // alone.
                        DisplayTaskPaneParameters(data.Category);
                        UpdateTaskPaneUI(data.Category);
                        // Applies the enablement rule for data.Category to the panel the container
                        // shows, which is the one for this read's category.
                        panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(data.Category);
                    }
            }
            else
            {
                // The same selection check for a SystemConfig read. When another projector is
                // selected, the read ends with nothing drawn and Busy untouched.
                if (viewElement == _selectedView)
                {
                    DisplayTaskPaneParameters(data.Category);
                    UpdateTaskPaneUI(data.Category);

                }
            }
        }

        /// <summary>
        /// Does for single-parameter reads what Projector_ReadCategoryAsyncCallback does for
        /// category reads. The result goes through ThreadSafeCallback in a one-element array, and
        /// nothing here touches the controls.
        /// </summary>
        private void Projector_ReadParameterAsyncCallback(IAsyncResult asyncResult)
        {
            // The array must match the single IAsyncResult parameter of
            // OnProjectorReadParameterCompleted.
            ThreadSafeCallback(new AsyncCallback(OnProjectorReadParameterCompleted), new Object[] { asyncResult });
        }

        /// <summary>
        /// Completes a single-parameter read. Unlike the category handler, it changes neither Busy
        /// nor Enabled. The redraw runs only while the read's view is selected. As in the category
        /// handler, the state must be an AsyncStateData, or the
        /// next line throws NullReferenceException.
        /// </summary>
        private void OnProjectorReadParameterCompleted(IAsyncResult asyncResult)
        {
            AsyncStateData data = asyncResult.AsyncState as AsyncStateData;
            ProjectorViewElement viewElement = data.ViewElement;
            viewElement.Projector.EndReadParameter(asyncResult);
            // Redraws the whole category that the parameter belongs to rather than only the
            // parameter that was read. A single read therefore refreshes every value shown for
            // data.Category.
            if (viewElement == _selectedView)
                DisplayTaskPaneParameters(data.Category);
        }

        /// <summary>
        /// Stores the home pane before the TOD pane is shown, so DisplayTaskPane already sees the
        /// new _previousTaskPane value when it runs. Swapping these two lines would let it see the
        /// previous value.
        /// </summary>
        private void linkTOD_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneHome;
            DisplayTaskPane(taskPaneTOD);
        }

        /// <summary>
        /// Opens VGA setup from the setup page. The same pane opened from the input page stores
        /// taskPaneInput instead, so _previousTaskPane records which of the two it was opened from.
        /// </summary>
        private void linkSetupVGA_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneVGASetup);
        }

        /// <summary>
        /// Stores taskPaneSetup before showing the network pane, the same order that the other
        /// nested setup links follow.
        /// </summary>
        private void linkSetupNetwork_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneNetworkSetup);
        }

        /// <summary>
        /// Opens the same VGA setup pane as linkSetupVGA_Clicked but stores taskPaneInput. For
        /// example, opening it from input and then from setup leaves taskPaneSetup stored, because
        /// the last assignment wins.
        /// </summary>
        private void linkInputVGASetup_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneInput;
            DisplayTaskPane(taskPaneVGASetup);
        }

        /// <summary>
        /// Stores taskPaneSetup before showing input configuration, in the same order as the VGA
        /// and network handlers.
        /// </summary>
        private void linkSetupInputConfig_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneInputConfig);
        }

        /// <summary>
        /// A top-level link: it shows its pane without assigning _previousTaskPane, which keeps the
        /// last value any nested link stored. The same holds for the lens, image, colour, geometry,
        /// size and position, and warp handlers below.
        /// </summary>
        private void linkInput_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneInput);
        }

        /// <summary>
        /// A top-level link like the input link; _previousTaskPane is left as it was.
        /// </summary>
        private void linkLens_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneLens);
        }

        /// <summary>
        /// A top-level link; no previous pane is stored.
        /// </summary>
        private void linkImage_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneImage);
        }

        /// <summary>
        /// A top-level link; no previous pane is stored.
        /// </summary>
        private void linkColor_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneColor);
        }

        /// <summary>
        /// A top-level link; no previous pane is stored.
        /// </summary>
        private void linkGeometry_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneGeometry);
        }

        /// <summary>
        /// Shows the size and position pane without assigning _previousTaskPane, unlike the nested
        /// setup links.
        /// </summary>
        private void linkSizePosition_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneSizePos);
        }

        /// <summary>
        /// Shows the warp pane without assigning _previousTaskPane, so it keeps whatever a nested
        /// link stored last.
        /// </summary>
        private void linkWarpMode_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneWarp);
        }

        #endregion

    }
}
