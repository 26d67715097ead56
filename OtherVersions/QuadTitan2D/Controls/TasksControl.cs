/*
 * Hosts the projector's task panes, switches between them on link clicks, reads settings in the
 * background and sends lens and setup commands. The constructor builds the designer controls
 * first, then binds the parameter controls and initializes the control. Links that open a sub-pane
 * store its parent in _previousTaskPane before calling DisplayTaskPane, while top-level links
 * leave that field alone. A finished category read is passed to the UI thread and ended there. It
 * then clears the issuing view's busy state and refreshes the panes only while that view is
 * selected. Lens buttons send a move on press and LensMoveStop on release.
 */
namespace DRATEREX.Controls.QuadTitan2D
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using DRATEREX.Custom.Controls.Drawing;
    using DRATEREX.Projector;
    using DRATEREX.Shared;

	[ToolboxItem(false)]
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Private Fields ---------------------------------------------------

        /// <summary>
        /// The view whose panes are on screen. A finished read refreshes the UI only when its view
        /// element is this same instance, so reads from other views never redraw the panes.
        /// </summary>
        private ProjectorViewElement _selectedView;
        private ProjectorParameterCategory _selectedcategory;
        /// <summary>
        /// Every lens, zoom, focus and auto VGA handler sends its command to this projector, so it
        /// must refer to a projector before any of those buttons is clicked.
        /// </summary>
        private DRATEREX.Projector.QuadTitan2D.Projector _selectedProjector;
        /// <summary>
        /// Supplies LensNudgeSize and LensMoveSpeed, which are read afresh on every nudge click or
        /// move press. It is also the target of DisplayLensSettings.
        /// </summary>
        private IAppSettings _appSettings;
        /// <summary>
        /// Holds the parent of the sub-pane last opened from a parent's link, for example
        /// taskPaneEB after any of the three edge blend region links. Top-level links do not reset
        /// it, so after linkInput_Clicked it still holds whatever an earlier sub-pane link stored.
        /// </summary>
        private Panel _previousTaskPane;
        private bool _internalChanging;

        // edge blend commands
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

        // busy feedback delays
        private const int WRITE_BUSY_DELAY = 1000;

        #endregion Private Fields

        #region Designer Fields --------------------------------------------------

        /// <summary>
        /// Designer component container. Dispose releases it only when the designer created one.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Contains every task pane. After a single-category read, its SelectedPanel is enabled or
        /// disabled to match IsTaskPaneEnabled for that category.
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
        private ParameterHeading headingGeometryWarp;
        private ParameterGroup groupVideoFilters;
        private ParameterCheckBox paramCCS;
        private ParameterHeading headingDetail;
        private ParameterGroup groupVGASetup;
        /// <summary>
        /// Auto VGA setup goes through buttonAutoVGA_Clicked, which starts the command with
        /// BeginSendCommand rather than SendCommand.
        /// </summary>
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
        /// <summary>
        /// panelLensZoom, panelLensFocus, panelLensNudge and panelLensMove group the lens buttons.
        /// The zoom, focus and move buttons act while held, and the nudge buttons act once per
        /// click.
        /// </summary>
        private Panel panelLensZoom;
        private ParameterHeading headingLensNudge;
        private Panel panelLensFocus;
        private Panel panelLensNudge;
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
        /// <summary>
        /// Each TCGD and MCGD table lays out an X and a Y NumericUpDown beside each of its R, G, B
        /// and W labels.
        /// </summary>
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
        private ParameterHeading parameterHeading2;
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

        #endregion Designer Fields

        #region Construction and Destruction -------------------------------------

        public TasksControl()
        {
            // This must run first: the binding and initialization calls below act on the
            // designer-created controls, and those fields are null until this returns.
            InitializeComponent();

            // This sets up the event handlers for the custom control
            if (!this.DesignMode)
            {
                // hook the paramater handlers
                BindParameterControls(this);

                // initalize the task control 
                InitializeControl();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is null when the designer added no components, and it is released only on
            // the disposing path, never from a finalizer. base.Dispose runs in every case, so the
            // control and its child controls are still disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Construction and Destruction

        #region Private Methods --------------------------------------------------

        /// <summary>
        /// asynchronous read categorey settings completed callback
        /// </summary>
        private void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult)
        {
            // ensure that we execute on the correct thread
            this.ThreadSafeCallback(new AsyncCallback(OnProjectorReadCategoryCompleted), new object[] { asyncResult });
        }

        /// <summary>
        /// asynchronous read categorey settings complete processing
        /// </summary>
        private void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult)
        {
            // The read must have been started with an AsyncStateData as its state. That object
            // carries the view element that issued the read and the category that was read.
            AsyncStateData asyncState = asyncResult.AsyncState as AsyncStateData;
            // Completes the read on the issuing view's own projector, which need not be
            // _selectedProjector if the user has since changed view. It runs before any refresh,
            // so the read is finished before a pane is redrawn.
            asyncState.ViewElement.Projector.EndReadCategorySettings(asyncResult);

            // don't hide unless readallcomplete event handler was
            // not called
            if (asyncState.Category != ProjectorParameterCategory.ReadAllComplete)
            {
                // hide busy UI if this projector view is current
                asyncState.ViewElement.Busy = false;

                // Busy has already been cleared for the issuing view whether or not it is
                // selected, but the panes are redrawn only if it still is. Example: a read starts
                // on view A, the user selects view B, and the read then completes. A stops showing
                // busy, while B's panes stay untouched.
                if (asyncState.ViewElement == _selectedView)
                {
                    // display and update this taskpanes paramters/parameters
                    DisplayTaskPaneParameters(asyncState.Category);
                    // The panes are displayed and then updated, and after that the selected panel
                    // is enabled per category. When IsTaskPaneEnabled returns false, the pane
                    // stays visible but disabled.
                    UpdateTaskPaneUI(asyncState.Category);

                    // only enable the taskpane if the current view and its category are selected
                    if (asyncState.Category == _selectedcategory)
                        panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(asyncState.Category);
                }
            }
            else if (asyncState.ViewElement == _selectedView)
            {
                // update all taskpanel's UI
                DisplayTaskPaneParameters(asyncState.Category);
                // For ReadAllComplete the Busy flag is left as it is and SelectedPanel.Enabled is
                // not recomputed. Only the two refresh calls run, and only for the selected view.
                UpdateTaskPaneUI(asyncState.Category);
            }
        }

        /// <summary>
        /// click event handler for link label
        /// </summary>
        private void linkSetupVGA_Clicked(object sender, EventArgs e)
        {
            // Sub-pane links store the pane they belong to before calling DisplayTaskPane, so the
            // parent is already recorded when the new pane is shown. VGA setup can be reached from
            // setup, input, image and its top-level link, and each of these stores a different
            // parent or none.
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneVGASetup);
        }

        private void linkSetupNetwork_Clicked(object sender, EventArgs e)
        {
            // Network setup opened from the setup pane records taskPaneSetup, whereas
            // linkNetworkSetup_Clicked opens the same pane without recording a parent.
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneNetworkSetup);
        }

        private void linkInputVGASetup_Clicked(object sender, System.EventArgs e)
        {
            // Opening VGA setup from the input pane records taskPaneInput, so one VGA pane can end
            // up with three different recorded parents.
            _previousTaskPane = taskPaneInput;
            DisplayTaskPane(taskPaneVGASetup);
        }

        private void linkSetupInputConfig_Clicked(object sender, System.EventArgs e)
        {
            // Input configuration opened from setup records taskPaneSetup, whereas
            // linkInputConfig_Clicked opens the same pane without changing _previousTaskPane.
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneInputConfig);
        }

        /// <summary>
        /// click event handler for input link label
        /// </summary>
        private void linkInput_Clicked(object sender, System.EventArgs e)
        {
            // Top-level links only show their pane. _previousTaskPane keeps its last value, so it
            // can still hold a parent stored by an earlier sub-pane link.
            DisplayTaskPane(taskPaneInput);
        }

        /// <summary>
        /// click event handler for lens link label
        /// </summary>
        private void linkLens_Clicked(object sender, System.EventArgs e)
        {
            // The lens pane holds the zoom, focus, nudge and move buttons whose handlers come at
            // the end of this class.
            DisplayTaskPane(taskPaneLens);
        }

        /// <summary>
        /// click event handler for image link label
        /// </summary>
        private void linkImage_Clicked(object sender, System.EventArgs e)
        {
            // The image pane's own links open video filters and VGA setup as sub-panes, with
            // taskPaneImage recorded as their parent.
            DisplayTaskPane(taskPaneImage);
        }

        /// <summary>
        /// click event handler for color link label
        /// </summary>
        private void linkColor_Clicked(object sender, System.EventArgs e)
        {
            // ColorMax can be opened from the color pane, which records taskPaneColor, or directly
            // through linkColorMax, which records nothing.
            DisplayTaskPane(taskPaneColor);
        }

        /// <summary>
        /// click event handler for geometry link label
        /// </summary>
        private void linkGeometry_Clicked(object sender, System.EventArgs e)
        {
            // The geometry pane is the parent recorded by the warp, size and position, and
            // blanking sub-pane links.
            DisplayTaskPane(taskPaneGeometry);
        }

        private void linkSizePosition_Clicked(object sender, System.EventArgs e)
        {
            // Direct route to size and position. linkGeometrySizePos_Clicked reaches the same pane
            // but also records taskPaneGeometry.
            DisplayTaskPane(taskPaneSizePos);
        }

        /// <summary>
        /// click event handler for warp link label
        /// </summary>
        private void linkWarpMode_Clicked(object sender, System.EventArgs e)
        {
            // Direct route to warp that leaves _previousTaskPane unchanged, unlike
            // linkGeometryWarp_Clicked.
            DisplayTaskPane(taskPaneWarp);
        }

        /// <summary>
        /// click event handler for video filters label
        /// </summary>
        private void linkVideoFilters_Clicked(object sender, System.EventArgs e)
        {
            // Direct route to video filters. linkImageVideoFilters_Clicked opens the same pane
            // with taskPaneImage recorded.
            DisplayTaskPane(taskPaneVideoFilters);
        }

        /// <summary>
        /// click event handler for edge blend link label
        /// </summary>
        private void linkEdgeBlend_Clicked(object sender, System.EventArgs e)
        {
            // The edge blend pane's width, BLU and BLUR region links all record taskPaneEB as
            // their parent.
            DisplayTaskPane(taskPaneEB);
        }

        /// <summary>
        /// click event handler for pip link label
        /// </summary>
        private void linkPIPMode_Clicked(object sender, System.EventArgs e)
        {
            // The PIP pane opens as a top-level pane with no parent recorded.
            DisplayTaskPane(taskPanePIP);
        }

        /// <summary>
        /// click event handler for lamps link label
        /// </summary>
        private void linkLamps_Clicked(object sender, System.EventArgs e)
        {
            DisplayTaskPane(taskPaneLamps);
        }

        /// <summary>
        /// click event handler for information link label
        /// </summary>
        private void linkInformation_Clicked(object sender, System.EventArgs e)
        {
            DisplayTaskPane(taskPaneInformation);
        }

        /// <summary>
        /// click event handler for vga setup link label
        /// </summary>
        private void linkVGASetup_Clicked(object sender, System.EventArgs e)
        {
            // Top-level route to VGA setup, and the only one of the four routes that records no
            // parent.
            DisplayTaskPane(taskPaneVGASetup);
        }

        /// <summary>
        /// click event handler for network setup link label
        /// </summary>
        private void linkNetworkSetup_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneNetworkSetup);
        }

        /// <summary>
        /// click event handler for system settings link label
        /// </summary>
        private void linkSysSetup_Clicked(object sender, System.EventArgs e)
        {
            // The setup pane is the recorded parent for its VGA, network and input configuration
            // links.
            DisplayTaskPane(taskPaneSetup);
        }

        /// <summary>
        /// click event handler for input configuration link label
        /// </summary>
        private void linkInputConfig_Clicked(object sender, System.EventArgs e)
        {
            DisplayTaskPane(taskPaneInputConfig);
        }

        /// <summary>
        /// click event handler for warp settings link label
        /// </summary>
        private void linkGeometryWarp_Clicked(object sender, System.EventArgs e)
        {
            // Warp opened from geometry records taskPaneGeometry. The same pane is also reachable
            // directly through linkWarpMode_Clicked.
            _previousTaskPane = taskPaneGeometry;
            DisplayTaskPane(taskPaneWarp);
        }

        /// <summary>
        /// click event handler for 3d settings link label
        /// </summary>
        private void link3DSettings_Clicked(object sender, System.EventArgs e)
        {
            // The 3D settings pane opens as a top-level pane with no parent recorded.
            DisplayTaskPane(taskPane3D);
        }

        /// <summary>
        /// click event handler for video filter link label
        /// </summary>
        private void linkImageVideoFilters_Clicked(object sender, System.EventArgs e)
        {
            _previousTaskPane = taskPaneImage;
            DisplayTaskPane(taskPaneVideoFilters);
        }

        /// <summary>
        /// click event handler for diagnotics link label
        /// </summary>
        private void linkDiagnostics_Clicked(object sender, System.EventArgs e)
        {
            DisplayTaskPane(taskPaneDiagnostics);
        }

        /// <summary>
        /// click event handler for vga settings link label
        /// </summary>
        private void linkImageVGASetup_Clicked(object sender, EventArgs e)
        {
            // VGA setup opened from the image pane records taskPaneImage, overwriting any parent
            // stored by an earlier link.
            _previousTaskPane = taskPaneImage;
            DisplayTaskPane(taskPaneVGASetup);
        }

        /// <summary>
        /// click event handler for width link label
        /// </summary>
        private void linkEBWidthRegion_Clicked(object sender, System.EventArgs e)
        {
            // The three edge blend region panes share taskPaneEB as their parent. Each link stores
            // it again, so the value holds whichever region was opened last.
            _previousTaskPane = taskPaneEB;
            DisplayTaskPane(taskPaneEBWidth);
        }

        private void linkEBBLURegion_Clicked(object sender, System.EventArgs e)
        {
            _previousTaskPane = taskPaneEB;
            DisplayTaskPane(taskPaneEBBLU);
        }

        private void linkEBBLURRegion_Clicked(object sender, System.EventArgs e)
        {
            _previousTaskPane = taskPaneEB;
            DisplayTaskPane(taskPaneEBBLUR);
        }

        private void linkColorColorMax_Clicked(object sender, System.EventArgs e)
        {
            _previousTaskPane = taskPaneColor;
            DisplayTaskPane(taskPaneColorMax);
        }

        private void linkColorMax_Clicked(object sender, System.EventArgs e)
        {
            DisplayTaskPane(taskPaneColorMax);
        }

        private void linkGeometrySizePos_Clicked(object sender, System.EventArgs e)
        {
            _previousTaskPane = taskPaneGeometry;
            // Size and position opened from geometry records taskPaneGeometry, just as the warp
            // and blanking links from that pane do.
            DisplayTaskPane(taskPaneSizePos);
        }

        private void linkGeometryBlanking_Clicked(object sender, System.EventArgs e)
        {
            _previousTaskPane = taskPaneGeometry;
            DisplayTaskPane(taskPaneBlanking);
        }
        /// <summary>
        /// Event handler for auto vga setup
        /// </summary>
        private void buttonAutoVGA_Clicked(object sender, System.EventArgs e)
        {
            // Auto VGA setup uses BeginSendCommand with no callback or state, unlike the lens
            // handlers below, which call SendCommand. Nothing in this class waits for or handles
            // its completion.
            _selectedProjector.BeginSendCommand(ProjectorCommand.IAAutoVGASetup);
        }

        private void buttonZoomIn_MouseDown(object sender, MouseEventArgs e)
        {
            // Press and hold: zoom starts when the mouse goes down and keeps running until
            // buttonZoom_MouseUp sends LensMoveStop on release.
            _selectedProjector.SendCommand(ProjectorCommand.ZoomIn);
        }

        private void buttonZoomOut_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.ZoomOut);
        }

        private void buttonZoom_MouseUp(object sender, MouseEventArgs e)
        {
            // One stop command serves both zoom directions, and the same LensMoveStop also ends
            // focus and lens moves.
            _selectedProjector.SendCommand(ProjectorCommand.LensMoveStop);
        }

        private void buttonFocusNear_MouseDown(object sender, MouseEventArgs e)
        {
            // Focus follows the zoom pattern: near or far is sent on press, and
            // buttonFocus_MouseUp sends LensMoveStop on release.
            _selectedProjector.SendCommand(ProjectorCommand.FocusNear);
        }

        private void buttonFocusFar_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.FocusFar);
        }

        private void buttonFocusStop_Click(object sender, EventArgs e)
        {
            // Explicit focus stop that sends the same LensMoveStop as releasing a focus button,
            // giving a second way to halt focus.
            _selectedProjector.SendCommand(ProjectorCommand.LensMoveStop);
        }

        private void buttonFocus_MouseUp(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensMoveStop);
        }

        private void buttonZoomStop_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensMoveStop);
        }

        private void buttonZoomCalibrate_Click(object sender, EventArgs e)
        {
            // Zoom and focus are calibrated by separate commands, each sent once per click with no
            // argument.
            _selectedProjector.SendCommand(ProjectorCommand.ZoomCalibrate);
        }

        private void buttonFocusCalibrate_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.FocusCalibrate);
        }

        private void buttonNudgeUp_Click(object sender, EventArgs e)
        {
            // Nudges are click-based and carry a size read from _appSettings at each click, so a
            // changed LensNudgeSize applies to the next nudge. No stop command follows a nudge.
            _selectedProjector.SendCommand(ProjectorCommand.LensNudgeVerticalUp, _appSettings.LensNudgeSize);
        }

        private void buttonNudgeLeft_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensNudgeHorizontalLeft, _appSettings.LensNudgeSize);
        }

        private void buttonNudgeRight_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensNudgeHorizontalRight, _appSettings.LensNudgeSize);
        }

        private void buttonNudgeDown_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensNudgeVerticalDown, _appSettings.LensNudgeSize);
        }

        private void buttonLensCentre_Click(object sender, EventArgs e)
        {
            // Lens centre is a single click command with no argument and no matching stop.
            _selectedProjector.SendCommand(ProjectorCommand.LensCentre);
        }

        private void buttonLensStop_Click(object sender, EventArgs e)
        {
            // Explicit stop for lens moves, sending the same command as the MouseUp handlers.
            _selectedProjector.SendCommand(ProjectorCommand.LensMoveStop);
        }

        private void buttonLensUp_MouseDown(object sender, MouseEventArgs e)
        {
            // Lens moves are press and hold like zoom, but they carry _appSettings.LensMoveSpeed,
            // read at each press. The lens keeps moving until the matching MouseUp handler sends
            // LensMoveStop.
            _selectedProjector.SendCommand(ProjectorCommand.LensMoveVerticalUp, _appSettings.LensMoveSpeed);
        }

        private void buttonLensLeft_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensMoveHorizontalLeft, _appSettings.LensMoveSpeed);
        }

        private void buttonLensRight_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensMoveHorizontalRight, _appSettings.LensMoveSpeed);
        }

        private void buttonLensDown_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensMoveVerticalDown, _appSettings.LensMoveSpeed);
        }

        private void buttonLensMoveStop_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensMoveStop);
        }

        private void buttonLensUp_MouseUp(object sender, MouseEventArgs e)
        {
            // Each direction has its own MouseUp handler, although all four send the identical
            // LensMoveStop.
            _selectedProjector.SendCommand(ProjectorCommand.LensMoveStop);
        }

        private void buttonLensLeft_MouseUp(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensMoveStop);
        }

        private void buttonLensRight_MouseUp(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensMoveStop);
        }

        private void buttonLensDown_MouseUp(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensMoveStop);
        }

        private void buttonLensSettings_Click(object sender, EventArgs e)
        {
            // The application settings object shows the lens settings; this control only forwards
            // the click to it.
            _appSettings.DisplayLensSettings();
        }

        #endregion Private Methods
    }
}
