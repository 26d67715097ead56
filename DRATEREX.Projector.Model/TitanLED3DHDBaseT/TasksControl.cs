/*
 * Hosts the lower task panel for one projector model. It has link handlers that switch between
 * setting pages, a completion path for background category reads, and buttons that send lens zoom
 * and automatic VGA commands. Every link handler calls DisplayTaskPane with its target page.
 * Handlers for links nested under a parent page first store that parent in _previousTaskPane. A
 * finished category read enters through Projector_ReadCategoryAsyncCallback, which routes to
 * OnProjectorReadCategoryCompleted via ThreadSafeCallback. That handler ends the read, clears the
 * view's busy flag for every category except SystemConfig, and refreshes the page only when the
 * read's view is still _selectedView. Command handlers act on _selectedProjector, so it must be
 * set before any lens or VGA button is pressed.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.TitanLED3DHDBaseT
{
    /// <summary>
    /// Tasks lower panel control
    /// </summary>
    [ToolboxItem(false)]
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Private fields

        // Selected view, category and projector
        private ProjectorViewElement _selectedView;
        private CommandCategory _selectedcategory;
        /// <summary>
        /// Target of the automatic VGA and zoom commands below. Those handlers use it without a
        /// null check, so pressing one of those buttons while it is null throws
        /// NullReferenceException.
        /// </summary>
        private Projector _selectedProjector;
        private IAppSettings _appSettings;

        // Previous panelgroup task pane before launching child links
        private Panel _previousTaskPane = null;

        // To control when the aspect can change
        private bool _internalChanging;

        #endregion

        #region Color mask constants
        
        /// <summary>
        /// A to O take the consecutive values 0 to 14, so a letter's value is its offset from A.
        /// For example, EBMASK_E is 4 because E is four letters after A.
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

        /// <summary>
        /// ALL and NONE come straight after EBMASK_O and share no value with a letter. A test such
        /// as value &lt;= EBMASK_O therefore tells a single-letter mask apart from these two.
        /// </summary>
        private const int EBMASK_ALL = 15;

        private const int EBMASK_NONE = 16;

        #endregion 

        #region Script constants

        /// <summary>
        /// Write ahead busy delay in milliseconds
        /// </summary>
        private const int WRITE_BUSY_DELAY = 1000;
        #endregion

        #region Controls

        /// <summary>
        /// Container for designer-created components; Dispose frees it only when called with
        /// disposing set to true. The fields below are assigned by InitializeComponent, so none of
        /// them can be used before the constructor's first call.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Its SelectedPanel is the page whose Enabled state is set when a non-SystemConfig read
        /// finishes for the selected view.
        /// </summary>
        private PanelGroupContainer panelGroupContainer;
        /// <summary>
        /// Each taskPane panel is a page passed to DisplayTaskPane. A page's contents come from the
        /// ParameterGroup, ParameterHeading and parameter fields that follow its name.
        /// </summary>
        private Panel taskPaneHome;
        private Panel taskPaneInput;
        private Panel taskPane3D;
        private Panel taskPaneEB;
        private Panel taskPaneGeometry;
        private Panel taskPaneColor;
        private Panel taskPaneImage;
        private Panel taskPaneLens;
        private Panel taskPanePIP;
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
        private ParameterComboBox paramBlackLevelOffset;
        private ParameterGroup groupColor;
        private ParameterHeading headingColor;
        private ParameterHeading headingRGBLifts;
        private ParameterComboBox paramGamutTable;
        private ParameterSliderTop paramBlueGain;
        private ParameterSliderTop paramGreenGain;
        private ParameterSliderTop paramRedGain;
        private ParameterHeading headingRGBGain;
        private ParameterSliderTop paramGreenLift;
        private ParameterSliderTop paramRedLift;
        private ParameterSliderTop paramBlueLift;
        private ParameterGroup groupGeometry;
        private ParameterHeading headingGeometryGeneral;
        private ParameterComboBox paramAspectRatio;
        private ParameterSliderTop paramOverscan;
        private ParameterLink linkVideoFilters;
        private ParameterLink linkEdgeBlend;
        private ParameterLink linkInformation;
        private ParameterLink linkLamps;
        private ParameterLink linkWarpMode;
        private ParameterLink linkPIPMode;
        private ParameterLink linkSysSetup;
        private ParameterLink linkVGASetup;
        private ParameterHeading headingTasksSetup;
        private Panel taskPaneLamps;
        private ParameterGroup groupLamps;
        private ParameterHeading headingLampMode;
        private ParameterComboBox paramLampMode;
        private ParameterSlider paramLampPower;
        private ParameterGroup group3D;
        private ParameterComboBox param3DSourceDominance;
        private ParameterComboBox param3DSyncPolarity;
        private ParameterComboBox param3DDarktime;
        private ParameterComboBox param3DFormat;
        private ParameterComboBox param3DFrameRate;
        private ParameterHeading heading3DConfig;
        private ParameterCheckBox param3DEnable;
        private ParameterHeading heading3DEnabled;
        private ParameterSliderTop param3DSyncOffset;
        private ParameterGroup groupPIP;
        private ParameterHeading headingPIPSettings;
        private ParameterComboBox paramPIPMode;
        private ParameterComboBox paramPIPInput;
        private ParameterHeading headingPipSizePosition;
        private ParameterComboBox paramPIPSize;
        private ParameterComboBox paramPIPPosition;
        private ParameterHeading headingPIPCustomPosition;
        private ParameterSliderTop paramPIPCustomHPosition;
        private ParameterSliderTop paramPIPCustomVPosition;
        private ParameterGroup groupInformation;
        private ParameterHeading headingSoftwareConfig;
        private ParameterTextBox paramSoftwareVer;
        private ParameterTextBox paramFirmwareVer;
        private ParameterTextBox paramFactoryROM;
        private ParameterHeading headingHardwareConfig;
        private ParameterTextBox paramBoardID;
        private ParameterTextBox paramLensVer;
        private ParameterTextBox paramSeqVer;
        private ParameterLink linkInputConfig;
        private Panel taskPaneInputConfig;
        private Panel taskPaneWarp;
        private Panel taskPaneVideoFilters;
        private Panel taskPaneVGASetup;
        private ParameterGroup groupWarp;
        private ParameterComboBox paramWarpMap;
        private ParameterSliderTop param4CornerLRY;
        private ParameterSliderTop param4CornerLRX;
        private ParameterSliderTop param4CornerLLY;
        private ParameterSliderTop param4CornerLLX;
        private ParameterSliderTop param4CornerURY;
        private ParameterSliderTop param4CornerURX;
        private ParameterSliderTop param4CornerULY;
        private ParameterSliderTop param4CornerULX;
        private ParameterHeading headingCornerstone;
        private ParameterSliderTop paramRotation;
        private ParameterHeading headingRotation;
        private ParameterSlider paramVKeystone;
        private ParameterSlider paramHKeyStone;
        private ParameterHeading headingKeystone;
        private ParameterComboBox paramWarpMode;
        private ParameterHeading headingWarpMode;
        private ParameterLink linkGeometryWarp;
        private ParameterGroup groupVideoFilters;
        private ParameterCheckBox paramCCS;
        private ParameterHeading headingDetail;
        private ParameterGroup groupVGASetup;
        private ParameterButton buttonAutoVGA;
        private ParameterHeading headingVGASetup;
        private ParameterSliderTop paramHSamples;
        private ParameterSliderTop paramVGAPhase;
        private ParameterGroup groupInputConfig;
        private ParameterHeading headingDVIHDMI;
        private ParameterTextBox paramProjectorSerial;
        private ParameterTextBox paramProjectorModel;
        private ParameterHeading headingProjectorInfo;
        private ParameterComboBox param3GSDI;
        private ParameterHeading heading3GSDI;
        private ParameterComboBox paramCompSyncType;
        private ParameterComboBox paramCompColorSpace;
        private ParameterHeading headingComponent;
        private ParameterCheckBox paramDVIBoostEQ;
        private ParameterComboBox paramDVIPort;
        private ParameterComboBox paramDigitalRange;
        private ParameterComboBox paramDigitalColorSpace;
        private ParameterLink link3DSettings;
        private ParameterLink linkImageVGASetup;
        private ParameterLink linkImageVideoFilters;
        private ParameterHeading headingImageFurther;
        private ParameterGroup groupSetup;
        private ParameterHeading headingSetupConfig;
        private ParameterComboBox paramSetupOrientation;
        private ParameterComboBox paramSetupDisplayMode;
        private ParameterHeading headingSetupFurther;
        private ParameterLink linkSetupVGA;
        private ParameterLink linkSetupInputConfig;
        private ParameterCheckBox paramPicMute;
        private ParameterCheckBox paramPower;
        private ParameterHeading headingSystem;
        private Panel taskPaneEBWidth;
        private Panel taskPaneEBBLU;
        private Panel taskPaneEBBLUR;
        private ParameterGroup groupEB;
        private ParameterHeading headingEBSettings;
        private ParameterComboBox paramEBMode;
        private ParameterCheckBox paramEBSegmentation;
        private ParameterHeading headingEBArrayDim;
        private ParameterSliderTop paramEBArrayWidth;
        private ParameterSliderTop paramEBArrayHeight;
        private ParameterSliderTop paramEBHPosition;
        private ParameterSliderTop paramEBVPosition;
        private ParameterLink linkEBBLURRegion;
        private ParameterLink linkEBBLURegion;
        private ParameterLink linkEBWidthRegion;
        private ParameterHeading headingEBRegions;
        private ParameterGroup groupEBWidth;
        private ParameterHeading headingEBWidth;
        private ParameterSliderTop paramEBWidthT;
        private ParameterSliderTop paramEBWidthB;
        private ParameterSliderTop paramEBWidthL;
        private ParameterSliderTop paramEBWidthR;
        private ParameterGroup groupEBBLU;
        private ParameterSliderTop paramEBBLUBR;
        private ParameterSliderTop paramEBBLUBL;
        private ParameterSliderTop paramEBBLUB;
        private ParameterSliderTop paramEBBLUMR;
        private ParameterSliderTop paramEBBLUML;
        private ParameterSliderTop paramEBBLUTR;
        private ParameterSliderTop paramEBBLUTL;
        private ParameterSliderTop paramEBBLUT;
        private ParameterSliderTop paramEBBLUUnBlended;
        private ParameterHeading headingEBBLUT;
        private ParameterHeading headingEBBLUB;
        private ParameterHeading headingEBBLUM;
        private ParameterGroup groupEBBLUR;
        private ParameterSliderTop paramEBBLURBLY3;
        private ParameterSliderTop paramEBBLURBLX3;
        private ParameterHeading headingEBBLURBL;
        private ParameterSliderTop paramEBBLURTRY2;
        private ParameterSliderTop paramEBBLURTRX2;
        private ParameterHeading headingEBBLUTTR;
        private ParameterSliderTop paramEBBLURTLY1;
        private ParameterSliderTop paramEBBLURTLX1;
        private ParameterHeading headingEBBLURTL;
        private ParameterSliderTop paramEBBLURBRY4;
        private ParameterSliderTop paramEBBLURBRX4;
        private ParameterHeading headingEBBLURBR;
        private ParameterComboBox paramMpegNR;
        private ParameterComboBox paramRecursiveNR;
        private ParameterComboBox paramChromaFilter;
        private ParameterComboBox paramLumaFilter;
        private ParameterHeading headingSharpness;
        private ParameterHeading headingNoiseReduction;
        private ParameterSliderTop paramSharpness;
        private ParameterSliderTop paramDetail;
        private ParameterGroup groupLens;
        private ParameterHeading headingLensZoom;
        private ParameterHeading headingLensFocus;
        private Panel panelLensZoom;
        private ParameterHeading headingLensNudge;
        private Panel panelLensFocus;
        private Panel panelLensNudge;
        /// <summary>
        /// The zoom buttons act on MouseDown, not Click, so the command goes out the moment the
        /// button is pressed. It does not wait for the release.
        /// </summary>
        private Button buttonZoomIn;
        private Button buttonZoomStop;
        private Button buttonZoomOut;
        private Button buttonFocusStop;
        private Button buttonFocusFar;
        private Button buttonFocusNear;
        private Button buttonNudgeDown;
        private Button buttonNudgeUp;
        private Button buttonNudgeRight;
        private Button buttonNudgeLeft;
        private Button buttonLensCentre;
        private ParameterComboBox paramTestPattern;
        private ParameterLink linkDiagnostics;
        private ParameterCheckBox paramBlueDMD;
        private ParameterCheckBox paramGreenDMD;
        private ParameterCheckBox paramRedDMD;
        private ParameterHeading headingRGBDMD;
        private ParameterGroup group3DInformation;
        private ParameterTextBox param3DBoardID;
        private ParameterTextBox param3DFirmwareVer;
        private ParameterHeading heading3DInfo;
        private Panel taskPaneDiagnostics;
        private ParameterGroup groupDiagnostics;
        private ParameterTextBox paramDMDTemp;
        private ParameterTextBox paramInletTemp;
        private ParameterHeading headingDiagnostics;
        private ParameterSliderTop paramEBSCurveLevel;
        private ParameterComboBox paramSystemConfig;
        private Panel taskPaneColorMax;
        private ParameterGroup groupColorMax;
        private ParameterHeading headingTCGD1;
        private Panel panelTCGD2;
        private ParameterHeading headingTCGD2;
        private Panel panelTCGD1;
        private Label lblTCGDR1;
        private NumericUpDown nudTCGDRY1;
        private NumericUpDown nudTCGDRX1;
        private NumericUpDown nudTCGDWY1;
        private NumericUpDown nudTCGDWX1;
        private Label lblTCGDW1;
        private NumericUpDown nudTCGDBY1;
        private NumericUpDown nudTCGDBX1;
        private Label lblTCGDB1;
        private NumericUpDown nudTCGDGY1;
        private NumericUpDown nudTCGDGX1;
        private Label lblTCGDG1;
        private Button btnSendTCGD1;
        private ParameterHeading headingMCGD;
        private Button btnSendTCGD2;
        private NumericUpDown nudTCGDWY2;
        private NumericUpDown nudTCGDWX2;
        private Label lblTCGDW2;
        private NumericUpDown nudTCGDBY2;
        private NumericUpDown nudTCGDBX2;
        private Label lblTCGDB2;
        private NumericUpDown nudTCGDGY2;
        private NumericUpDown nudTCGDGX2;
        private Label lblTCGDG2;
        private NumericUpDown nudTCGDRY2;
        private NumericUpDown nudTCGDRX2;
        private Label lblTCGDR2;
        private Panel panelMCGD;
        private Button btnSendMCGD;
        private ParameterLink linkColorMax;
        private TableLayoutPanel tableLayoutTCGD1;
        private TableLayoutPanel tableLayoutTCGD2;
        private TableLayoutPanel tableLayoutMCGD;
        private NumericUpDown nudMCGDWY;
        private NumericUpDown nudMCGDBY;
        private NumericUpDown nudMCGDGY;
        private Label lblMCGDR;
        private NumericUpDown nudMCGDWX;
        private Label lblMCGDG;
        private NumericUpDown nudMCGDBX;
        private Label lblMCGDW;
        private NumericUpDown nudMCGDGX;
        private Label lblMCGDB;
        private NumericUpDown nudMCGDRX;
        private NumericUpDown nudMCGDRY;
        private ParameterLink linkColorColorMax;
        private ParameterLink linkInputVGASetup;
        private ParameterHeading headingInputFutherOptions;
        private ParameterGroup groupLamp1;
        private ParameterTextBox paramLamp1Starts;
        private ParameterTextBox paramLamp1Hours;
        private ParameterHeading paramHeading2;
        private ParameterGroup groupLamp2;
        private ParameterTextBox paramLamp2Starts;
        private ParameterTextBox paramLamp2Hours;
        private ParameterHeading headingLamp2;
        private ParameterGroup groupLamp3;
        private ParameterTextBox paramLamp3Starts;
        private ParameterTextBox paramLamp3Hours;
        private ParameterHeading headingLamp3;
        private ParameterGroup groupLamp4;
        private ParameterTextBox paramLamp4Starts;
        private ParameterTextBox paramLamp4Hours;
        private ParameterHeading headingLamp4;
        private ParameterGroup groupInfoLamps;
        private ParameterTextBox paramLamp4Serial;
        private ParameterTextBox paramLamp3Serial;
        private ParameterTextBox paramLamp2Serial;
        private ParameterTextBox paramLamp1Serial;
        private ParameterHeading headingLampInfo;
        private Panel taskPaneSizePos;
        private ParameterGroup groupSizePos;
        private ParameterSliderTop paramVSize;
        private ParameterSliderTop paramHSize;
        private ParameterCheckBox paramAspectLock;
        private ParameterSliderTop paramVPos;
        private ParameterSliderTop paramHPos;
        private ParameterComboBox paramSizePosScope;
        private ParameterCheckBox paramSizePosEnable;
        private ParameterHeading headingGeometryPos;
        private Panel taskPaneBlanking;
        private ParameterGroup groupBlanking;
        private ParameterSliderTop paramBlankingR;
        private ParameterSliderTop paramBlankingL;
        private ParameterSliderTop paramBlankingB;
        private ParameterSliderTop paramBlankingT;
        private ParameterCheckBox paramBlankingEnable;
        private ParameterHeading headingBlanking;
        private ParameterLink linkGeometryBlanking;
        private ParameterLink linkGeometrySizePos;
        private ParameterHeading parameterHeading1;
        private ParameterLink linkSizePosition;
        private ParameterGroup groupLampAdvanced;
        private ParameterCheckBox paramLampConditioning;
        private ParameterSliderTop paramLampCompLevel;
        private ParameterComboBox paramLampCompMode;
        private ParameterHeading headingLampAdvanced;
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
        private ParameterSliderTop paramPincushion;
        private ParameterButton buttonEBApplyDimensions;
        private ParameterLink linkNetworkSetup;
        private Panel taskPaneNetworkSetup;
        private ParameterGroup groupNetworkSetup;
        private ParameterHeading headingLanInterface;
        private ParameterTextBox paramLanIP;
        private ParameterTextBox paramLanSubnet;
        private ParameterCheckBox paramLanDHCP;
        private ParameterButton buttonApplyLan;
        private ParameterButton buttonApplyControl;
        private ParameterCheckBox paramControlDHCP;
        private ParameterTextBox paramControlSubnet;
        private ParameterTextBox paramControlIP;
        private ParameterHeading headingControlInterface;
        private ParameterLink linkSetupNetwork;
        private Button buttonLensCentre2;
        private ParameterSliderTop paramIRAddress;
        private ParameterHeading headingRCUAddress;
        private Button buttonLensCalibrate;
        private Button buttonLensSettings;

        #endregion

        #region Construction

        /// <summary>
        /// Builds the control tree first, because BindParameterControls and InitializeControl work
        /// on the fields that InitializeComponent assigns. When DesignMode is true, both calls are
        /// skipped and only the laid-out controls remain.
        /// </summary>
        public TasksControl()
        {
            InitializeComponent();
            if (!this.DesignMode)
            {
                // Passes the control itself as the root of the tree just built.
                BindParameterControls(this);
                InitializeControl();
            }
        }

        /// <summary>
        /// On an explicit Dispose (disposing true), also frees the component container. On the
        /// finalizer path (disposing false), only base.Dispose runs, so no other managed object is
        /// touched there.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Read the category of a view's first projector

        /// <summary>
        /// Runs on whichever thread completes the read. It does not handle the result itself: it
        /// hands OnProjectorReadCategoryCompleted and the same IAsyncResult to ThreadSafeCallback.
        /// The result is wrapped as the only element of an object array, which matches the
        /// handler's single parameter.
        /// </summary>
        private void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult)
        {
            ThreadSafeCallback(new AsyncCallback(OnProjectorReadCategoryCompleted), new object[] { asyncResult });
        }

        /// <summary>
        /// Completes a category read and updates the panel. The steps are: end the read, clear the
        /// busy flag for categories other than SystemConfig, and then refresh the page only if the
        /// read's view is still selected. For a view the user has moved away from, the read is
        /// still ended, but nothing on screen changes.
        /// </summary>
        private void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult)
        {
            // AsyncState must be an AsyncStateData. With any other object, the as cast yields null
            // and the next line throws NullReferenceException before anything is updated.
            var state = asyncResult.AsyncState as AsyncStateData;
            // Ending the read comes before any display work. If EndReadCategorySettings throws,
            // the method stops here, so Busy stays set and the page is not refreshed.
            state.ViewElement.Projector.EndReadCategorySettings(asyncResult);
            // Only categories other than SystemConfig clear Busy here. After a SystemConfig read,
            // the view stays busy when this method returns.
            if (state.Category != CommandCategory.SystemConfig)
                state.ViewElement.Busy = false;
            if (state.Category == CommandCategory.SystemConfig)
            {
                // A reference comparison with the current selection. If the user selects another
                // view while the read runs, this is false and the finished read is not shown over
                // the newer view's page.
                if (state.ViewElement == _selectedView)
                {
                    // Parameters are filled before UpdateTaskPaneUI is called, the same order as
                    // in the other branch. This branch leaves the selected page's Enabled state as
                    // it was.
                    DisplayTaskPaneParameters(state.Category);
                    UpdateTaskPaneUI(state.Category);
                }
            }
            else
            {
                if (state.ViewElement == _selectedView && state.Category == _selectedcategory)
                {
                    DisplayTaskPaneParameters(state.Category);
                    UpdateTaskPaneUI(state.Category);
                    // Sets the Enabled state of the page panelGroupContainer shows, which is the
                    // page of the read's category. If the user opened another page during the
                    // read, that page is left to its own read.
                    panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(state.Category);
                }
            }
        }

        #endregion

        #region Task links

        /// <summary>
        /// Child-link pattern. The parent page is stored in _previousTaskPane before the child page
        /// is displayed. Here, clicking the Setup page's VGA link leaves _previousTaskPane =
        /// taskPaneSetup and shows taskPaneVGASetup.
        /// </summary>
        void linkSetupVGA_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(this.taskPaneVGASetup);
        }

        /// <summary>
        /// The network page has two routes. Through this link the stored parent is taskPaneSetup;
        /// through linkNetworkSetup the field keeps whatever it held before.
        /// </summary>
        void linkSetupNetwork_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(this.taskPaneNetworkSetup);
        }

        /// <summary>
        /// The VGA setup page has three parent routes, each storing a different parent: Setup,
        /// Input (this one) and Image (linkImageVGASetup). The same page can therefore return to
        /// different places depending on how it was opened.
        /// </summary>
        void linkInputVGASetup_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneInput;
            DisplayTaskPane(this.taskPaneVGASetup);
        }

        /// <summary>
        /// The input configuration page opened from Setup stores taskPaneSetup. Through
        /// linkInputConfig it keeps the earlier value.
        /// </summary>
        void linkSetupInputConfig_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(this.taskPaneInputConfig);
        }

        /// <summary>
        /// Top-level links like this one only call DisplayTaskPane and never write
        /// _previousTaskPane. After one of them, the field still holds the parent from the last
        /// nested link used, or null if none has been used.
        /// </summary>
        void linkInput_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneInput);
        }

        void linkLens_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneLens);
        }

        void linkImage_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneImage);
        }

        void linkColor_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneColor);
        }

        void linkGeometry_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneGeometry);
        }

        /// <summary>
        /// Opens the same page as linkGeometrySizePos but stores no parent. If Geometry's blanking
        /// link was used earlier, _previousTaskPane is still taskPaneGeometry.
        /// </summary>
        void linkSizePosition_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneSizePos);
        }

        /// <summary>
        /// Same page as linkGeometryWarp. Only that nested link records taskPaneGeometry as the
        /// parent.
        /// </summary>
        void linkWarpMode_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneWarp);
        }

        /// <summary>
        /// Same page as linkImageVideoFilters. That nested link records taskPaneImage; this one
        /// records nothing.
        /// </summary>
        void linkVideoFilters_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneVideoFilters);
        }

        void linkEdgeBlend_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneEB);
        }

        void linkPIPMode_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPanePIP);
        }

        void linkLamps_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneLamps);
        }

        void linkInformation_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneInformation);
        }

        /// <summary>
        /// Top-level route to the VGA setup page, so _previousTaskPane is not updated. Example:
        /// after Image's VGA link, then Home, then this link, the field still holds taskPaneImage.
        /// </summary>
        void linkVGASetup_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneVGASetup);
        }

        void linkNetworkSetup_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneNetworkSetup);
        }

        /// <summary>
        /// Shows the Setup page, which is the parent stored by the nested VGA, network and input
        /// configuration links.
        /// </summary>
        void linkSysSetup_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneSetup);
        }

        void linkInputConfig_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneInputConfig);
        }

        /// <summary>
        /// Geometry is the parent for three child pages: warp, size and position, and blanking.
        /// Each stores taskPaneGeometry before displaying its page.
        /// </summary>
        void linkGeometryWarp_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneGeometry;
            DisplayTaskPane(this.taskPaneWarp);
        }

        /// <summary>
        /// Shows the 3D page directly and leaves _previousTaskPane unchanged.
        /// </summary>
        void link3DSettings_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPane3D);
        }

        void linkImageVideoFilters_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneImage;
            DisplayTaskPane(this.taskPaneVideoFilters);
        }

        /// <summary>
        /// Shows the diagnostics page without recording a parent.
        /// </summary>
        void linkDiagnostics_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneDiagnostics);
        }

        /// <summary>
        /// Same VGA page as linkInputVGASetup and linkSetupVGA; only the stored parent differs,
        /// here taskPaneImage.
        /// </summary>
        void linkImageVGASetup_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneImage;
            DisplayTaskPane(this.taskPaneVGASetup);
        }

        /// <summary>
        /// The three region links under the EB page all store taskPaneEB. They differ only in the
        /// page shown: the width region, the BLU region or the BLUR region.
        /// </summary>
        void linkEBWidthRegion_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneEB;
            DisplayTaskPane(this.taskPaneEBWidth);
        }

        void linkEBBLURegion_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneEB;
            DisplayTaskPane(this.taskPaneEBBLU);
        }

        void linkEBBLURRegion_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneEB;
            DisplayTaskPane(this.taskPaneEBBLUR);
        }

        /// <summary>
        /// Opened from the Color page, so taskPaneColor is stored. linkColorMax shows the same page
        /// without storing a parent.
        /// </summary>
        void linkColorColorMax_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneColor;
            DisplayTaskPane(this.taskPaneColorMax);
        }

        void linkColorMax_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneColorMax);
        }

        /// <summary>
        /// Geometry's size and position link. It records the parent, unlike linkSizePosition, which
        /// shows the same page.
        /// </summary>
        void linkGeometrySizePos_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneGeometry;
            DisplayTaskPane(this.taskPaneSizePos);
        }

        /// <summary>
        /// Shows the blanking page with taskPaneGeometry as its stored parent; no top-level link
        /// here opens this page.
        /// </summary>
        void linkGeometryBlanking_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneGeometry;
            DisplayTaskPane(this.taskPaneBlanking);
        }
        #endregion

        #region Event Handlers

        #region VGA Set Up

        /// <summary>
        /// Uses the Begin form and passes only the command. This handler observes no completion or
        /// error, and the click returns without waiting for the projector.
        /// </summary>
        void buttonAutoVGA_Clicked(object sender, EventArgs e)
        {
            _selectedProjector.BeginSendCommand(ProjectorCommand.AutoVGA);
        }

        #endregion

        #region Lens zoom

        /// <summary>
        /// Start zooming in
        /// </summary>
        void buttonZoomIn_MouseDown(object sender, MouseEventArgs e)
        {
            // Sent with the blocking SendCommand form as soon as the button goes down. This
            // handler sends nothing on release.
            _selectedProjector.SendCommand( ProjectorCommand.ZoomIn );
        }

        /// <summary>
        /// Start zooming out
        /// </summary>
        void buttonZoomOut_MouseDown(object sender, MouseEventArgs e)
        {
            // Mirrors the zoom-in handler with the opposite direction. It has the same null
            // requirement on _selectedProjector.
            _selectedProjector.SendCommand(ProjectorCommand.ZoomOut);
        }

        #endregion

        #endregion
    }
}
