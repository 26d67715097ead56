/*
 * Hosts every task page of the panel as a Panel inside panelGroupContainer and switches between
 * them when a link is clicked, always through DisplayTaskPane. Links that lead from a page into
 * one of its sub-pages first store the parent page in _previousTaskPane. The task-list links leave
 * that field alone. When a category read finishes, Projector_ReadCategoryAsyncCallback passes the
 * result to OnProjectorReadCategoryCompleted through ThreadSafeCallback. That method ends the
 * read, clears the view's Busy flag and redraws the page only if the reply belongs to
 * _selectedView. The constructor must create the designer controls before it binds and initialises
 * them, and the VGA and zoom buttons send their commands to _selectedProjector.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Titan3302DPortrait
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Fields

        /// <summary>
        /// The view element whose replies may redraw the pages. OnProjectorReadCategoryCompleted
        /// compares each reply's ViewElement with this field by reference, so a reply for any other
        /// element is still ended but is never shown.
        /// </summary>
        private ProjectorViewElement _selectedView = null;
        private CommandCategory _selectedcategory;
        /// <summary>
        /// Receives the AutoVGA, ZoomIn and ZoomOut commands. The button handlers below call it
        /// directly, so it must already be set by the time those buttons can be pressed.
        /// </summary>
        private Projector _selectedProjector = null;
        private IAppSettings _appSettings = null;
        /// <summary>
        /// Set just before DisplayTaskPane by the links that open a sub-page from a parent page,
        /// for example Setup to VGA setup or Edge blend to a region page. It therefore already
        /// holds the new parent when DisplayTaskPane runs. Links from the task list do not assign
        /// it, so it keeps its earlier value.
        /// </summary>
        private Panel _previousTaskPane = null;
        private bool _internalChanging = false;

        #region Constants
        //Blending State
        private const int EBMASK_A = 0;
        /// <summary>
        /// Blending state values rise by one from EBMASK_A = 0 up to EBMASK_O = 14. EBMASK_ALL = 15
        /// and EBMASK_NONE = 16 follow, so the fifteen single values and the two group values are
        /// seventeen distinct integers with no gaps.
        /// </summary>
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

        #endregion

        #region Designer Fields

        /// <summary>
        /// Filled by InitializeComponent with any designer components that need disposal. Dispose
        /// releases it, and it can be null, which is why Dispose checks it before use.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Holds every task pane. After a read of any category other than SystemConfig,
        /// OnProjectorReadCategoryCompleted sets Enabled on its SelectedPanel, which is the pane on
        /// screen at that moment.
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
        private Panel taskPanePIP;
        private Panel taskPaneInformation;
        private Panel taskPaneSetup;
        private ParameterGroup groupInput;
        private ParameterComboBox paramInput;
        private ParameterHeading paramInputCaption;
        private ParameterGroup groupTasks;
        /// <summary>
        /// Task-list entries. Each one is handled by the link..._Clicked method of the same name
        /// below, which calls DisplayTaskPane with a single pane.
        /// </summary>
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
        /// <summary>
        /// Four corners, lower right, lower left, upper right and upper left, each with its own X
        /// and Y slider, eight sliders in all.
        /// </summary>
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
        /// <summary>
        /// Sub-pages of the edge blending page. They are opened from taskPaneEB by
        /// linkEBWidthRegion, linkEBBLURegion and linkEBBLURRegion, and each of those links sets
        /// _previousTaskPane to taskPaneEB first.
        /// </summary>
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
        /// Of these lens buttons, the handlers shown are for zoom in and zoom out. They act on
        /// MouseDown rather than Click, so the command goes out when the button is pressed, not
        /// when it is released.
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
        /// <summary>
        /// Each colour row in the TCGD1, TCGD2 and MCGD blocks pairs an X and a Y NumericUpDown for
        /// R, G, B and W. Each block also has its own send button.
        /// </summary>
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

        #region Constructor

        /// <summary>
        /// Order matters here. InitializeComponent creates every designer field, and
        /// BindParameterControls receives this control, whose child controls only exist after that
        /// call. Binding and InitializeControl are skipped when DesignMode reports true, so the
        /// form designer builds the layout without running the panel's own set-up.
        /// </summary>
        public TasksControl()
        {
            InitializeComponent();
            if (!this.DesignMode)
            {
                BindParameterControls(this);
                InitializeControl();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // disposing is true only on an explicit Dispose call. The finalizer path passes false,
            // and there managed objects such as components are left alone.
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// Runs when an asynchronous category read completes, and this can happen on a thread other
        /// than the one that created the controls. It changes no control itself. It wraps the
        /// IAsyncResult in a one-element object array and hands it to ThreadSafeCallback, which
        /// invokes OnProjectorReadCategoryCompleted with it, because Windows Forms controls may
        /// only be changed from their own thread.
        /// </summary>
        private void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult)
        {
            this.ThreadSafeCallback(new AsyncCallback(OnProjectorReadCategoryCompleted), new Object[] { asyncResult });
        }

        /// <summary>
        /// Finishes a category read and refreshes the page. The AsyncStateData carried by the
        /// IAsyncResult says which view element and which category the read was for. For example,
        /// if the user selects another projector while a Lamps read is pending, the reply still
        /// ends the read and clears that element's Busy flag. However, state.ViewElement no longer
        /// equals _selectedView, so nothing is redrawn.
        /// </summary>
        private void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult)
        {
            AsyncStateData state = asyncResult.AsyncState as AsyncStateData;
            // Completes the read before anything is displayed. If EndReadCategorySettings throws,
            // none of the lines below run, so Busy is not cleared and the page is not refreshed.
            state.ViewElement.Projector.EndReadCategorySettings(asyncResult);

            // SystemConfig replies take their own path: they never clear Busy and never change the
            // Enabled state of the panel. Every other category clears Busy whether or not its view
            // is the selected one.
            if (state.Category != CommandCategory.SystemConfig)
            {
                state.ViewElement.Busy = false;

                // Only the selected element's page is redrawn. The three steps run in this order:
                // show the received values, update the page's UI, then set Enabled from
                // IsTaskPaneEnabled for this category.
                if (state.ViewElement == _selectedView && state.Category == _selectedcategory)
                {
                    this.DisplayTaskPaneParameters(state.Category);
                    this.UpdateTaskPaneUI(state.Category);
                    // Enabled is set on the pane shown now, whose category is the one just read.
                    this.panelGroupContainer.SelectedPanel.Enabled = this.IsTaskPaneEnabled(state.Category);
                }
            }
            else if (state.ViewElement == _selectedView)
            {
                // For the selected view, a SystemConfig reply refreshes the page but leaves
                // Enabled and Busy as they were. For any other view it is ended and dropped.
                this.DisplayTaskPaneParameters(state.Category);
                this.UpdateTaskPaneUI(state.Category);
            }
        }

        #region Task Events

        /// <summary>
        /// Sub-page link pattern: store the parent page, then open the target. VGA setup is reached
        /// this way from Setup, Input and Image, and each route stores a different parent.
        /// linkVGASetup opens the same pane without changing _previousTaskPane.
        /// </summary>
        private void linkSetupVGA_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            this.DisplayTaskPane(taskPaneVGASetup);
        }

        /// <summary>
        /// Same pattern for network settings with Setup as the parent. linkNetworkSetup reaches the
        /// same pane and keeps the earlier _previousTaskPane.
        /// </summary>
        private void linkSetupNetwork_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            this.DisplayTaskPane(taskPaneNetworkSetup);
        }

        /// <summary>
        /// Input page route to VGA setup, storing taskPaneInput as the parent.
        /// </summary>
        private void linkInputVGASetup_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneInput;
            this.DisplayTaskPane(taskPaneVGASetup);
        }

        /// <summary>
        /// Setup page route to input configuration. linkInputConfig opens the same pane directly,
        /// without storing a parent.
        /// </summary>
        private void linkSetupInputConfig_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            this.DisplayTaskPane(taskPaneInputConfig);
        }

        /// <summary>
        /// Task-list links open a page directly and leave _previousTaskPane untouched. After one,
        /// the field still names the parent from the last sub-page link used, or is null if none
        /// has been used yet.
        /// </summary>
        private void linkInput_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(taskPaneInput);
        }

        private void linkLens_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(taskPaneLens);
        }

        private void linkImage_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(taskPaneImage);
        }

        private void linkColor_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(taskPaneColor);
        }

        private void linkGeometry_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(taskPaneGeometry);
        }

        private void linkSizePosition_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(taskPaneSizePos);
        }

        /// <summary>
        /// Direct route to the warp page. linkGeometryWarp reaches it too, but also stores
        /// taskPaneGeometry.
        /// </summary>
        private void linkWarpMode_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(taskPaneWarp);
        }

        private void linkVideoFilters_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(taskPaneVideoFilters);
        }

        private void linkEdgeBlend_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(taskPaneEB);
        }

        private void linkPIPMode_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(taskPanePIP);
        }

        private void linkLamps_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(taskPaneLamps);
        }

        private void linkInformation_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(taskPaneInformation);
        }

        private void linkVGASetup_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(taskPaneVGASetup);
        }

        private void linkNetworkSetup_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(taskPaneNetworkSetup);
        }

        private void linkSysSetup_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(taskPaneSetup);
        }

        private void linkInputConfig_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(taskPaneInputConfig);
        }

        /// <summary>
        /// Geometry page route to warp, storing taskPaneGeometry as the parent before the pane is
        /// shown.
        /// </summary>
        private void linkGeometryWarp_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneGeometry;
            this.DisplayTaskPane(taskPaneWarp);
        }

        /// <summary>
        /// Opens the 3D page directly. Of the links shown, this is the only way in.
        /// </summary>
        private void link3DSettings_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(taskPane3D);
        }

        /// <summary>
        /// Image page route to video filters. linkVideoFilters opens the same pane without storing
        /// a parent.
        /// </summary>
        private void linkImageVideoFilters_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneImage;
            this.DisplayTaskPane(taskPaneVideoFilters);
        }

        private void linkDiagnostics_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(taskPaneDiagnostics);
        }

        /// <summary>
        /// Image page route to VGA setup, the third parent that can be stored for this pane.
        /// </summary>
        private void linkImageVGASetup_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneImage;
            this.DisplayTaskPane(taskPaneVGASetup);
        }

        /// <summary>
        /// The three edge blending region links all store taskPaneEB, so each region page has the
        /// same parent.
        /// </summary>
        private void linkEBWidthRegion_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneEB;
            this.DisplayTaskPane(taskPaneEBWidth);
        }

        private void linkEBBLURegion_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneEB;
            this.DisplayTaskPane(taskPaneEBBLU);
        }

        private void linkEBBLURRegion_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneEB;
            this.DisplayTaskPane(taskPaneEBBLUR);
        }

        /// <summary>
        /// Two ways into the same page: this link stores taskPaneColor as the parent, while
        /// linkColorMax does not.
        /// </summary>
        private void linkColorColorMax_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneColor;
            this.DisplayTaskPane(taskPaneColorMax);
        }

        private void linkColorMax_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(taskPaneColorMax);
        }

        /// <summary>
        /// Geometry page route to size and position. linkSizePosition opens the same pane and keeps
        /// the earlier _previousTaskPane.
        /// </summary>
        private void linkGeometrySizePos_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneGeometry;
            this.DisplayTaskPane(taskPaneSizePos);
        }

        /// <summary>
        /// Geometry page route to blanking. No direct task-list handler for this pane appears here.
        /// </summary>
        private void linkGeometryBlanking_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneGeometry;
            this.DisplayTaskPane(taskPaneBlanking);
        }

        /// <summary>
        /// Starts AutoVGA through BeginSendCommand with no callback, so the click handler returns
        /// without waiting and no result is handled here. The zoom handlers below call SendCommand
        /// instead.
        /// </summary>
        private void buttonAutoVGA_Clicked(object sender, EventArgs e)
        {
            _selectedProjector.BeginSendCommand(ProjectorCommand.AutoVGA);
        }

        /// <summary>
        /// Each press sends one ZoomIn command at once. Holding the button down sends nothing
        /// further from this handler.
        /// </summary>
        private void buttonZoomIn_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.ZoomIn);
        }

        /// <summary>
        /// Mirror of the zoom-in handler for ZoomOut, also sent on press through SendCommand to
        /// _selectedProjector.
        /// </summary>
        private void buttonZoomOut_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.ZoomOut);
        }

        #endregion
    }
}
