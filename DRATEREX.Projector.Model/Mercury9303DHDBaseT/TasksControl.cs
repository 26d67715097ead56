/*
 * Hosts the projector's task pages as Panel fields and moves between them when links are clicked,
 * and a few buttons send projector commands. Every page change goes through DisplayTaskPane. Links
 * that open a sub-page first record the page they were clicked on in _previousTaskPane, while
 * top-level links leave that field as it was. Category reads finish in
 * Projector_ReadCategoryAsyncCallback, which passes the result through ThreadSafeCallback to
 * OnProjectorReadCategoryCompleted, and that method refreshes the visible page only when the read
 * belongs to the selected view. _selectedView and _selectedProjector are the shared state that
 * ties read completions and command buttons to one projector.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Controls;

using DRATEREX.Tools;
using DRATEREX.Projector;

namespace DRATEREX.Projector.Model.Mercury9303DHDBaseT
{
    #region TasksControl
    /// <summary>
    /// Control to display tasks which can be carried out on the projector.
    /// </summary>
    [ToolboxItem(false)]
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Fields
        /// <summary>
        /// Read completions are compared by reference against this view element. Only a completion
        /// for this same element may refresh the visible page. A read started for any other view
        /// still clears that view's Busy flag but leaves the screen alone.
        /// </summary>
        private ProjectorViewElement _selectedView;
        private CommandCategory _selectedcategory;
        /// <summary>
        /// The AutoVGA and zoom handlers send their commands to this projector and use it without a
        /// null check, so it must be assigned before any of those buttons can be pressed.
        /// </summary>
        private Projector _selectedProjector;
        private IAppSettings _appSettings;
        /// <summary>
        /// Holds the page a sub-page was opened from. Only the handlers for links that lead into a
        /// sub-page write it, and they always write it before calling DisplayTaskPane, so the value
        /// is in place when the new page is shown. Top-level links such as linkInput or linkLens
        /// never write it, so they leave the last stored origin unchanged.
        /// </summary>
        private System.Windows.Forms.Panel _previousTaskPane;
        private bool _internalChanging;

        /// <summary>
        /// The EBMASK values are consecutive. Letters A through O map to 0 through 14, so a
        /// letter's value is its position in the alphabet minus one; for example, EBMASK_C is 3 - 1
        /// = 2. Two special entries follow: EBMASK_ALL at 15 and EBMASK_NONE at 16. Because they
        /// come after the highest letter value, neither can equal any letter's value.
        /// </summary>
        private const int EBMASK_A = 0;
        private const int EBMASK_B = 1;
        private const int EBMASK_C = 2;
        private const int EBMASK_D = 3;
        private const int EBMASK_E = 4;
        private const int EBMASK_F = 5;
        private const int EBMASK_G = 6;
        private const int EBMASK_H = 7;
        private const int EBMASK_I = 8;
        private const int EBMASK_J = 9;
        private const int EBMASK_K = 10;
        private const int EBMASK_L = 11;
        private const int EBMASK_M = 12;
        private const int EBMASK_N = 13;
        private const int EBMASK_O = 14;
        private const int EBMASK_ALL = 15;
        private const int EBMASK_NONE = 16;
        private const int WRITE_BUSY_DELAY = 1000;
        #endregion

        #region Constructor/Destructor

        /// <summary>
        /// InitializeComponent must run first because it creates every child control field.
        /// BindParameterControls then receives the whole control with those children already
        /// present, and InitializeControl runs only after the binding is done. When DesignMode is
        /// true, both extra steps are skipped and only the designer layout is built.
        /// </summary>
        public TasksControl()
        {
            InitializeComponent();

            if (!this.DesignMode)
            {
                // The control itself is passed rather than a single group, so the call receives
                // the root of everything InitializeComponent just created.
                BindParameterControls(this);
                InitializeControl();
            }
        }

        /// <summary>
        /// Follows the standard Dispose(bool) pattern. The designer's components container is
        /// disposed only when disposing is true and only if it was created. base.Dispose always
        /// runs last, for both explicit disposal and finalization, and as the UserControl base it
        /// also releases the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Container the Windows Forms designer uses for non-visual components. It may be null when
        /// no such component was added, which is why Dispose checks it before using it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Holds the task pages. After a category read for the selected view finishes, the Enabled
        /// state of its SelectedPanel is set from IsTaskPaneEnabled, so this container decides
        /// which page receives that state.
        /// </summary>
        private DRATEREX.Controls.PanelGroupContainer panelGroupContainer;
        /// <summary>
        /// taskPaneHome through taskPaneSetup are the top-level pages. Each is a plain Panel passed
        /// to DisplayTaskPane, and several of them are also stored in _previousTaskPane as the
        /// origin of a sub-page.
        /// </summary>
        private System.Windows.Forms.Panel taskPaneHome;
        private System.Windows.Forms.Panel taskPaneInput;
        private System.Windows.Forms.Panel taskPane3D;
        private System.Windows.Forms.Panel taskPaneEB;
        private System.Windows.Forms.Panel taskPaneGeometry;
        private System.Windows.Forms.Panel taskPaneColor;
        private System.Windows.Forms.Panel taskPaneImage;
        private System.Windows.Forms.Panel taskPaneLens;
        private System.Windows.Forms.Panel taskPanePIP;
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
        private DRATEREX.Controls.ParameterComboBox paramGamma;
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
        /// <summary>
        /// Lamps page. Only linkLamps_Clicked opens it, and it records no origin.
        /// </summary>
        private System.Windows.Forms.Panel taskPaneLamps;
        private DRATEREX.Controls.ParameterGroup groupLamps;
        private DRATEREX.Controls.ParameterHeading headingLampMode;
        private DRATEREX.Controls.ParameterComboBox paramLampMode;
        private DRATEREX.Controls.ParameterSlider paramLampPower;
        private DRATEREX.Controls.ParameterGroup group3D;
        private DRATEREX.Controls.ParameterComboBox param3DSourceDominance;
        private DRATEREX.Controls.ParameterComboBox param3DSyncPolarity;
        private DRATEREX.Controls.ParameterComboBox param3DDarktime;
        private DRATEREX.Controls.ParameterComboBox param3DFormat;
        private DRATEREX.Controls.ParameterComboBox param3DFrameRate;
        private DRATEREX.Controls.ParameterHeading heading3DConfig;
        private DRATEREX.Controls.ParameterCheckBox param3DEnable;
        private DRATEREX.Controls.ParameterHeading heading3DEnabled;
        private DRATEREX.Controls.ParameterSliderTop param3DSyncOffset;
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
        /// taskPaneInputConfig, taskPaneWarp, taskPaneVideoFilters and taskPaneVGASetup can each be
        /// reached from more than one link. Some of those links record an origin in
        /// _previousTaskPane and others do not, so the stored origin depends on the route taken.
        /// </summary>
        private System.Windows.Forms.Panel taskPaneInputConfig;
        private System.Windows.Forms.Panel taskPaneWarp;
        private System.Windows.Forms.Panel taskPaneVideoFilters;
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
        /// <summary>
        /// Its click handler starts ProjectorCommand.AutoVGA with BeginSendCommand and keeps no
        /// result, so no matching End call follows in that handler.
        /// </summary>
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
        /// <summary>
        /// Edge-blend sub-pages for width, BLU and BLUR regions. Their links always record
        /// taskPaneEB as the origin before the page is shown.
        /// </summary>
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
        private DRATEREX.Controls.ParameterLink linkEBBLURRegion;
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
        /// <summary>
        /// buttonZoomIn and buttonZoomOut act on MouseDown rather than Click. Each press sends
        /// exactly one command through SendCommand as the button goes down.
        /// </summary>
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
        private DRATEREX.Controls.ParameterTextBox param3DBoardID;
        private DRATEREX.Controls.ParameterTextBox param3DFirmwareVer;
        private DRATEREX.Controls.ParameterHeading heading3DInfo;
        /// <summary>
        /// Diagnostics page. linkDiagnostics_Clicked opens it without recording an origin.
        /// </summary>
        private System.Windows.Forms.Panel taskPaneDiagnostics;
        private DRATEREX.Controls.ParameterGroup groupDiagnostics;
        private DRATEREX.Controls.ParameterTextBox paramDMDTemp;
        private DRATEREX.Controls.ParameterTextBox paramInletTemp;
        private DRATEREX.Controls.ParameterHeading headingDiagnostics;
        private DRATEREX.Controls.ParameterSliderTop paramEBSCurveLevel;
        private DRATEREX.Controls.ParameterComboBox paramSystemConfig;
        /// <summary>
        /// ColorMax page. It is reached either from linkColorMax, which records no origin, or from
        /// linkColorColorMax, which records taskPaneColor.
        /// </summary>
        private System.Windows.Forms.Panel taskPaneColorMax;
        private DRATEREX.Controls.ParameterGroup groupColorMax;
        private DRATEREX.Controls.ParameterHeading headingTCGD1;
        private System.Windows.Forms.Panel panelTCGD2;
        private DRATEREX.Controls.ParameterHeading headingTCGD2;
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
        private System.Windows.Forms.Button btnSendTCGD2;
        private System.Windows.Forms.NumericUpDown nudTCGDWY2;
        private System.Windows.Forms.NumericUpDown nudTCGDWX2;
        private System.Windows.Forms.Label lblTCGDW2;
        private System.Windows.Forms.NumericUpDown nudTCGDBY2;
        private System.Windows.Forms.NumericUpDown nudTCGDBX2;
        private System.Windows.Forms.Label lblTCGDB2;
        private System.Windows.Forms.NumericUpDown nudTCGDGY2;
        private System.Windows.Forms.NumericUpDown nudTCGDGX2;
        private System.Windows.Forms.Label lblTCGDG2;
        private System.Windows.Forms.NumericUpDown nudTCGDRY2;
        private System.Windows.Forms.NumericUpDown nudTCGDRX2;
        private System.Windows.Forms.Label lblTCGDR2;
        private System.Windows.Forms.Panel panelMCGD;
        private System.Windows.Forms.Button btnSendMCGD;
        private DRATEREX.Controls.ParameterLink linkColorMax;
        private System.Windows.Forms.TableLayoutPanel tableLayoutTCGD1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutTCGD2;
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
        private DRATEREX.Controls.ParameterLink linkInputVGASetup;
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
        /// <summary>
        /// taskPaneSizePos and taskPaneBlanking are the Geometry sub-pages. Their links from the
        /// Geometry page record taskPaneGeometry before switching.
        /// </summary>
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
        private DRATEREX.Controls.ParameterSliderTop paramBlankingR;
        private DRATEREX.Controls.ParameterSliderTop paramBlankingL;
        private DRATEREX.Controls.ParameterSliderTop paramBlankingB;
        private DRATEREX.Controls.ParameterSliderTop paramBlankingT;
        private DRATEREX.Controls.ParameterCheckBox paramBlankingEnable;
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
        /// Network page. It is reachable from linkNetworkSetup, which records no origin, and from
        /// linkSetupNetwork, which records taskPaneSetup.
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

        #endregion

        #region Event Handlers
        /// <summary>
        /// Invoked when reading the settings of a category from the projector has completed.
        /// </summary>
        /// <param name="asyncResult">Result of the asynchronous read.</param>
        private void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult)
        {
            // The completion is not handled here. The callback wraps
            // OnProjectorReadCategoryCompleted in an AsyncCallback and passes it to
            // ThreadSafeCallback along with an argument array. The array has exactly one element,
            // the same IAsyncResult, to match the single parameter of that method.
            ThreadSafeCallback(new AsyncCallback(OnProjectorReadCategoryCompleted), new object[] { asyncResult });
        }
        /// <summary>
        /// Finishes a category read and refreshes the page for it. The read is always ended first.
        /// For any category other than SystemConfig, the view's Busy flag is cleared. Then, only if
        /// the read's view is still the selected one, the values are displayed, the UI is updated
        /// and, except for SystemConfig, the page's Enabled state is set.
        /// </summary>
        private void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult)
        {
            // AsyncState is the state object supplied when the read was started. Here it is
            // expected to be AsyncStateData, which carries both the ViewElement (and through it
            // the projector) and the Category. The completion therefore knows which view and
            // category it belongs to without relying on what is selected now.
            AsyncStateData asyncData = asyncResult.AsyncState as AsyncStateData;
            // The read is ended on the projector referenced by the view element, before any UI
            // work, so the values it produced are complete before they are displayed. If ending
            // the read throws, every step below is skipped, including clearing Busy.
            asyncData.ViewElement.Projector.EndReadCategorySettings(asyncResult);
            // SystemConfig reads never touch Busy or the page's Enabled state; they only refresh.
            // Example: a finished Color read for the selected view clears Busy, displays, updates
            // and sets Enabled. A finished SystemConfig read for the same view only displays and
            // updates, so Busy keeps whatever value it had.
            if (asyncData.Category != CommandCategory.SystemConfig)
            {
                // Busy is cleared for the view that issued the read even if that view is no longer
                // selected, so a view that lost the selection while waiting does not stay marked
                // busy.
                asyncData.ViewElement.Busy = false;
                // Reference comparison with _selectedView. If the user switched to another view
                // while the read was outstanding, nothing is refreshed, because the visible pages
                // now show a different view.
                if (asyncData.ViewElement == _selectedView && asyncData.Category == _selectedcategory)
                {
                    // DisplayTaskPaneParameters runs before UpdateTaskPaneUI. Both receive the
                    // category of the finished read, which is the category of the page shown now.
                    DisplayTaskPaneParameters(asyncData.Category);
                    UpdateTaskPaneUI(asyncData.Category);
                    panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(asyncData.Category);
                }
            }
            else if (asyncData.ViewElement == _selectedView)
            {
                // For SystemConfig the same two refresh calls run in the same order, under the
                // same selected-view check.
                DisplayTaskPaneParameters(asyncData.Category);
                UpdateTaskPaneUI(asyncData.Category);
            }
        }
        /// <summary>
        /// Invoked when the link to the VGA Setup task has been clicked.
        /// </summary>
        /// <param name="sender">Control that raised the event.</param>
        /// <param name="e">Arguments associated with the event.</param>
        private void linkSetupVGA_Clicked(object sender, EventArgs e)
        {
            // Records taskPaneSetup as the origin before showing VGA Setup.
            // linkInputVGASetup_Clicked opens the same page but records taskPaneInput instead.
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneVGASetup);
        }
        /// <summary>
        /// Invoked when the link to the Network Settings task has been clicked.
        /// </summary>
        /// <param name="sender">Control that raised the event.</param>
        /// <param name="e">Arguments associated with the event.</param>
        private void linkSetupNetwork_Clicked(object sender, EventArgs e)
        {
            // Records taskPaneSetup before showing the Network page. linkNetworkSetup_Clicked
            // opens the same page but leaves _previousTaskPane unchanged.
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneNetworkSetup);
        }

        /// <summary>
        /// Invoked when the link to the VGA Setup task has been clicked.
        /// </summary>
        /// <param name="sender">Control that raised the event.</param>
        /// <param name="e">Arguments associated with the event.</param>
        private void linkInputVGASetup_Clicked(object sender, EventArgs e)
        {
            // Same VGA Setup page as linkSetupVGA_Clicked, reached from the Input page, so the
            // recorded origin is taskPaneInput.
            _previousTaskPane = taskPaneInput;
            DisplayTaskPane(taskPaneVGASetup);
        }


        /// <summary>
        /// Invoked when the link to the Input Configuration task has been clicked.
        /// </summary>
        /// <param name="sender">Control that raised the event.</param>
        /// <param name="e">Arguments associated with the event.</param>
        private void linkSetupInputConfig_Clicked(object sender, EventArgs e)
        {
            //store parent panel, i.e we want to display taskPaneinputconfig from setup task pane or input task pane.
            _previousTaskPane = taskPaneSetup;
            // linkInputConfig_Clicked, further down, opens this same page without writing
            // _previousTaskPane, so the stored origin then keeps its earlier value.
            DisplayTaskPane(taskPaneInputConfig);
        }

        /// <summary>
        /// Invoked when the link to the input tasks pane is selected.
        /// </summary>
        /// <param name="sender">Control that raised the event.</param>
        /// <param name="e">Arguments associated with the event.</param>
        private void linkInput_Clicked(object sender, EventArgs e)
        {
            // Top-level link. _previousTaskPane keeps whatever origin was last stored by a
            // sub-page link.
            DisplayTaskPane(taskPaneInput);
        }

        /// <summary>
        /// Invoked when the link to the lens tasks pane is selected.
        /// </summary>
        /// <param name="sender">Control that raised the event.</param>
        /// <param name="e">Arguments associated with the event.</param>
        private void linkLens_Clicked(object sender, EventArgs e)
        {
            // Opens the Lens page directly and stores no origin. The zoom buttons' MouseDown
            // handlers at the end of this region send commands straight to _selectedProjector.
            DisplayTaskPane(taskPaneLens);
        }

        /// <summary>
        /// Invoked when the link to the image tasks pane is selected.
        /// </summary>
        /// <param name="sender">Control that raised the event.</param>
        /// <param name="e">Arguments associated with the event.</param>
        private void linkImage_Clicked(object sender, EventArgs e)
        {
            // Opens the Image page without an origin. Its own links to Video Filters and VGA Setup
            // go through linkImageVideoFilters_Clicked and linkImageVGASetup_Clicked, which do
            // write _previousTaskPane.
            DisplayTaskPane(taskPaneImage);
        }

        /// <summary>
        /// Invoked when the link to the colour tasks pane is selected.
        /// </summary>
        /// <param name="sender">Control that raised the event.</param>
        /// <param name="e">Arguments associated with the event.</param>
        private void linkColor_Clicked(object sender, EventArgs e)
        {
            // Opens the Colour page without an origin. Only linkColorColorMax_Clicked records
            // taskPaneColor, when ColorMax is reached from this page.
            DisplayTaskPane(taskPaneColor);
        }

        /// <summary>
        /// Invoked when the link to the geometry tasks pane is selected.
        /// </summary>
        /// <param name="sender">Control that raised the event.</param>
        /// <param name="e">Arguments associated with the event.</param>
        private void linkGeometry_Clicked(object sender, EventArgs e)
        {
            // Geometry is the recorded origin for three sub-pages: warp (linkGeometryWarp),
            // size/position (linkGeometrySizePos) and blanking (linkGeometryBlanking). Opening it
            // here stores nothing.
            DisplayTaskPane(taskPaneGeometry);
        }
        /// <summary>
        /// Invoked when the link to the size/position tasks pane is selected.
        /// </summary>
        /// <param name="sender">Control that raised the event.</param>
        /// <param name="e">Arguments associated with the event.</param>
        private void linkSizePosition_Clicked(object sender, EventArgs e)
        {
            // Opens the size/position page with no origin. linkGeometrySizePos_Clicked opens the
            // same page with taskPaneGeometry recorded first.
            DisplayTaskPane(taskPaneSizePos);
        }

        /// <summary>
        /// Invoked when the link to the warp mode tasks pane is selected.
        /// </summary>
        /// <param name="sender">Control that raised the event.</param>
        /// <param name="e">Arguments associated with the event.</param>
        private void linkWarpMode_Clicked(object sender, EventArgs e)
        {
            // Opens the warp page with no origin. linkGeometryWarp_Clicked opens the same page
            // after recording taskPaneGeometry.
            DisplayTaskPane(taskPaneWarp);
        }

        /// <summary>
        /// Invoked when the link to the video filters task has been clicked.
        /// </summary>
        /// <param name="sender">Control that raised the event.</param>
        /// <param name="e">Arguments associated with the event.</param>
        private void linkVideoFilters_Clicked(object sender, EventArgs e)
        {
            // Opens Video Filters with no origin. linkImageVideoFilters_Clicked reaches the same
            // page with taskPaneImage recorded.
            DisplayTaskPane(taskPaneVideoFilters);
        }

        /// <summary>
        /// Invoked when the link to the edge blending tasks pane is selected.
        /// </summary>
        /// <param name="sender">Control that raised the event.</param>
        /// <param name="e">Arguments associated with the event.</param>
        private void linkEdgeBlend_Clicked(object sender, EventArgs e)
        {
            // Opens the Edge Blend page. From there the three region links record taskPaneEB as
            // their origin.
            DisplayTaskPane(taskPaneEB);
        }

        /// <summary>
        /// Invoked when the link to the image in image tasks pane is selected.
        /// </summary>
        /// <param name="sender">Control that raised the event.</param>
        /// <param name="e">Arguments associated with the event.</param>
        private void linkPIPMode_Clicked(object sender, EventArgs e)
        {
            // Among these handlers, this is the only entry to the PIP page, and it records no
            // origin.
            DisplayTaskPane(taskPanePIP);
        }

        /// <summary>
        /// Invoked when the link to the lamps pane is selected.
        /// </summary>
        /// <param name="sender">Control that raised the event.</param>
        /// <param name="e">Arguments associated with the event.</param>
        private void linkLamps_Clicked(object sender, EventArgs e)
        {
            // Opens the Lamps page. Only this handler reaches it, and _previousTaskPane is left as
            // it was.
            DisplayTaskPane(taskPaneLamps);
        }

        /// <summary>
        /// Invoked when the link to the system information pane is selected.
        /// </summary>
        /// <param name="sender">Control that raised the event.</param>
        /// <param name="e">Arguments associated with the event.</param>
        private void linkInformation_Clicked(object sender, EventArgs e)
        {
            // Opens the Information page. Only this handler reaches it, and it stores no origin.
            DisplayTaskPane(taskPaneInformation);
        }


        /// <summary>
        /// Invoked when the link to the VGA setup pane is selected.
        /// </summary>
        /// <param name="sender">Control that raised the event.</param>
        /// <param name="e">Arguments associated with the event.</param>
        private void linkVGASetup_Clicked(object sender, EventArgs e)
        {
            // Four handlers open VGA Setup: this one, linkSetupVGA_Clicked,
            // linkInputVGASetup_Clicked and linkImageVGASetup_Clicked. Only this one leaves
            // _previousTaskPane untouched.
            DisplayTaskPane(taskPaneVGASetup);
        }

        /// <summary>
        /// Invoked when the Network Settings link is selected.
        /// </summary>
        /// <param name="sender">Control that raised the event.</param>
        /// <param name="e">Arguments associated with the event.</param>
        private void linkNetworkSetup_Clicked(object sender, EventArgs e)
        {
            // Opens the Network page without an origin. The route through Setup uses
            // linkSetupNetwork_Clicked instead, which records taskPaneSetup.
            DisplayTaskPane(taskPaneNetworkSetup);
        }        
        
        /// <summary>
        /// Invoked when the link to the setup tasks pane is selected.
        /// </summary>
        /// <param name="sender">Control that raised the event.</param>
        /// <param name="e">Arguments associated with the event.</param>
        private void linkSysSetup_Clicked(object sender, EventArgs e)
        {
            // Setup is the recorded origin for three sub-pages: VGA Setup, Network and Input
            // Configuration. Opening Setup itself stores nothing.
            DisplayTaskPane(taskPaneSetup);
        }

        /// <summary>
        /// Invoked when the link to the input Configuration task has been clicked.
        /// </summary>
        /// <param name="sender">Control that raised the event.</param>
        /// <param name="e">Arguments associated with the event.</param>
        private void linkInputConfig_Clicked(object sender, EventArgs e)
        {
            // Opens Input Configuration without writing _previousTaskPane.
            // linkSetupInputConfig_Clicked opens the same page with taskPaneSetup recorded.
            DisplayTaskPane(taskPaneInputConfig);
        }

        /// <summary>
        /// Invoked when the link to the Warp Mode tasks pane is selected.
        /// </summary>
        /// <param name="sender">Control that raised the event.</param>
        /// <param name="e">Arguments associated with the event.</param>
        private void linkGeometryWarp_Clicked(object sender, EventArgs e)
        {
            // The origin is stored before DisplayTaskPane is called, so it is already set when the
            // warp page is shown.
            _previousTaskPane = taskPaneGeometry;
            DisplayTaskPane(taskPaneWarp);
        }

        /// <summary>
        /// Invoked when the link to the 3D settings tasks pane is selected.
        /// </summary>
        /// <param name="sender">Control that raised the event.</param>
        /// <param name="e">Arguments associated with the event.</param>
        private void link3DSettings_Clicked(object sender, EventArgs e)
        {
            // Opens the 3D settings page. No origin is recorded for it in any handler here.
            DisplayTaskPane(taskPane3D);
        }
        /// <summary>
        /// Invoked when the link to the video filters task has been clicked.
        /// </summary>
        /// <param name="sender">Control that raised the event.</param>
        /// <param name="e">Arguments associated with the event.</param>
        private void linkImageVideoFilters_Clicked(object sender, EventArgs e)
        {
            // Records taskPaneImage, then shows Video Filters. This is the same page
            // linkVideoFilters_Clicked opens without an origin.
            _previousTaskPane = taskPaneImage;
            DisplayTaskPane(taskPaneVideoFilters);
        }

        /// <summary>
        /// Invoked when the link to the diagnostics task has been clicked.
        /// </summary>
        /// <param name="sender">Control that raised the event.</param>
        /// <param name="e">Arguments associated with the event.</param>
        private void linkDiagnostics_Clicked(object sender, EventArgs e)
        {
            // Opens Diagnostics without an origin. It is the only handler here that reaches that
            // page.
            DisplayTaskPane(taskPaneDiagnostics);
        }

        /// <summary>
        /// Invoked when the link to the VGA setup task has been clicked.
        /// </summary>
        /// <param name="sender">Control that raised the event.</param>
        /// <param name="e">Arguments associated with the event.</param>
        private void linkImageVGASetup_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneImage;
            // Opens the same VGA Setup page as linkVGASetup_Clicked.
            DisplayTaskPane(taskPaneVGASetup);
        }

        /// <summary>
        /// Invoked when the link to the edge blend tasks pane is selected.
        /// </summary>
        /// <param name="sender">Control that raised the event.</param>
        /// <param name="e">Arguments associated with the event.</param>
        private void linkEBWidthRegion_Clicked(object sender, EventArgs e)
        {
            // The three edge-blend region handlers all record taskPaneEB first and differ only in
            // the page shown. This one shows the width region page.
            _previousTaskPane = taskPaneEB;
            DisplayTaskPane(taskPaneEBWidth);
        }

        /// <summary>
        /// Invoked when the link to the edge blend tasks pane is selected.
        /// </summary>
        /// <param name="sender">Control that raised the event.</param>
        /// <param name="e">Arguments associated with the event.</param>
        private void linkEBBLURegion_Clicked(object sender, EventArgs e)
        {
            // Records taskPaneEB, then shows the BLU region page.
            _previousTaskPane = taskPaneEB;
            DisplayTaskPane(taskPaneEBBLU);
        }

        /// <summary>
        /// Invoked when the link to the edge blend tasks pane is selected.
        /// </summary>
        /// <param name="sender">Control that raised the event.</param>
        /// <param name="e">Arguments associated with the event.</param>
        private void linkEBBLURRegion_Clicked(object sender, EventArgs e)
        {
            // Records taskPaneEB, then shows the BLUR region page.
            _previousTaskPane = taskPaneEB;
            DisplayTaskPane(taskPaneEBBLUR);
        }
        /// <summary>
        /// Invoked when the link to the color/colorMax tasks pane is selected.
        /// </summary>
        /// <param name="sender">Control that raised the event.</param>
        /// <param name="e">Arguments associated with the event.</param>
        private void linkColorColorMax_Clicked(object sender, EventArgs e)
        {
            // Records taskPaneColor before showing ColorMax. linkColorMax_Clicked shows the same
            // page without an origin.
            _previousTaskPane = taskPaneColor;
            DisplayTaskPane(taskPaneColorMax);
        }

        /// <summary>
        /// Invoked when the link to the colorMax tasks pane is selected.
        /// </summary>
        /// <param name="sender">Control that raised the event.</param>
        /// <param name="e">Arguments associated with the event.</param>
        private void linkColorMax_Clicked(object sender, EventArgs e)
        {
            // Opens ColorMax directly, so _previousTaskPane keeps its earlier value.
            DisplayTaskPane(taskPaneColorMax);
        }
        /// <summary>
        /// Invoked when the link to the Size/Position/Scope tasks pane is selected.
        /// </summary>
        /// <param name="sender">Control that raised the event.</param>
        /// <param name="e">Arguments associated with the event.</param>
        private void linkGeometrySizePos_Clicked(object sender, EventArgs e)
        {
            // Records taskPaneGeometry, then shows size/position. This is the same page
            // linkSizePosition_Clicked opens without an origin.
            _previousTaskPane = taskPaneGeometry;
            DisplayTaskPane(taskPaneSizePos);
        }

        /// <summary>
        /// Invoked when the link to the Blanking tasks pane is selected.
        /// </summary>
        /// <param name="sender">Control that raised the event.</param>
        /// <param name="e">Arguments associated with the event.</param>
        private void linkGeometryBlanking_Clicked(object sender, EventArgs e)
        {
            // Records taskPaneGeometry, then shows the Blanking page. This is the only route to
            // that page among these handlers.
            _previousTaskPane = taskPaneGeometry;
            DisplayTaskPane(taskPaneBlanking);
        }

        /// <summary>
        /// Invoked when the link part of the AutoVGA button is clicked.
        /// </summary>
        /// <param name="sender">Control that raised the event.</param>
        /// <param name="e">Arguments associated with the event.</param>
        private void buttonAutoVGA_Clicked(object sender, EventArgs e)
        {
            // Starts the command with BeginSendCommand and discards the result, so the handler
            // returns without ending the operation. If _selectedProjector is null, the click
            // throws here.
            _selectedProjector.BeginSendCommand(ProjectorCommand.AutoVGA);
        }

        /// <summary>
        /// Invoked when the Zoom In Lens button is pressed.
        /// </summary>
        /// <param name="sender">Control that raised the event.</param>
        /// <param name="e">Arguments associated with the event.</param>
        private void buttonZoomIn_MouseDown(object sender, MouseEventArgs e)
        {
            // Sends exactly one ZoomIn per press through SendCommand, from within the MouseDown
            // handler. The UI event does not finish until SendCommand returns.
            _selectedProjector.SendCommand(ProjectorCommand.ZoomIn);
        }

        /// <summary>
        /// Invoked when the Zoom Out Lens button is pressed.
        /// </summary>
        /// <param name="sender">Control that raised the event.</param>
        /// <param name="e">Arguments associated with the event.</param>
        private void buttonZoomOut_MouseDown(object sender, MouseEventArgs e)
        {
            // Mirrors the zoom-in handler: one SendCommand call per press, made inside the event
            // handler, to the projector held in _selectedProjector.
            _selectedProjector.SendCommand(ProjectorCommand.ZoomOut);
        }
		#endregion
    }
    #endregion
}
