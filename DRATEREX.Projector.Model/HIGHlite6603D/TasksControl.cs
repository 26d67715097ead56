/*
 * Drives a panel of task panes for one projector model, where each link handler switches the
 * visible pane through DisplayTaskPane and sub-page links first record in _previousTaskPane the
 * pane they were opened from. Construction builds the designer controls, then binds the parameter
 * controls and initializes the control, with both of those steps skipped in design mode. Settings
 * arrive by an asynchronous read per category. Its callback goes through ThreadSafeCallback into
 * OnProjectorReadCategoryCompleted, which ends the read, clears the view's busy flag (except for
 * SystemConfig) and refreshes the pane only while that view is still selected. Command buttons
 * send directly to _selectedProjector.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Windows.Forms;

using DRATEREX.Controls;
using DRATEREX.Tools;

#endregion Using Directives

namespace DRATEREX.Projector.Model.HIGHlite6603D
{
    /// <summary>
    /// A user control that provides task pane and parameter controls for the associated projector model.
    /// </summary>
    [ToolboxItem(false)]
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Private Fields

        /// <summary>
        /// The view whose results may be shown. A finished read is compared with this by reference,
        /// so a read that was started for another view still ends but never updates the panes.
        /// </summary>
        private ProjectorViewElement _selectedView;
        private CommandCategory _selectedcategory;
        /// <summary>
        /// The projector that the button handlers send commands to. Those handlers use it directly,
        /// so a projector must be selected before any command button is pressed.
        /// </summary>
        private Projector _selectedProjector;
        private IAppSettings _appSettings;
        /// <summary>
        /// The pane a sub-page was opened from. Only the sub-page link handlers set it, always just
        /// before the pane switch, while the top-level links leave the last recorded value in
        /// place.
        /// </summary>
        private Panel _previousTaskPane;
        private bool _internalChanging;

        // Edge Blend Masks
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
        /// ALL and NONE take the two values right after the last letter, so they never collide with
        /// a single-mask index.
        /// </summary>
        private const int EBMASK_ALL = 15;

        private const int EBMASK_NONE = 16;

        const int WRITE_BUSY_DELAY = 1000;

        #endregion Private Fields

        #region Designer Generated Components

        /// <summary>
        /// Holds designer components that need disposal and is released in Dispose only when
        /// managed cleanup is requested.
        /// </summary>
        private global::System.ComponentModel.IContainer components;
        /// <summary>
        /// Hosts the task panes. After a category read completes, the Enabled state of its
        /// currently selected panel is reset for that category.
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
        /// <summary>
        /// Designer controls for the Input pane begin here. Each pane is a Panel holding a
        /// ParameterGroup of headings, parameter controls and links.
        /// </summary>
        private ParameterGroup groupInput;
        private ParameterComboBox paramInput;
        private ParameterHeading paramInputCaption;
        /// <summary>
        /// The link group that leads to the top-level panes. Each link has a matching _Clicked
        /// handler below that calls DisplayTaskPane.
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

        /// <summary>
        /// The input configuration pane is reached both from its own link and from the Setup pane,
        /// and only the Setup route records a previous pane.
        /// </summary>
        private ParameterLink linkInputConfig;
        private Panel taskPaneInputConfig;

        /// <summary>
        /// Warp, video filter and VGA setup panes are each reachable from more than one parent
        /// pane, so the recorded previous pane depends on which link was used.
        /// </summary>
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

        // Edge Blend Task Pane Controls
        private Panel taskPaneEBWidth;
        /// <summary>
        /// The edge blend sub-panes for width and the two blend-region pages are opened from the
        /// main edge blend pane, which their links record as the previous pane.
        /// </summary>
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
        /// Zoom buttons act on MouseDown rather than Click, so the command goes out as soon as the
        /// button is pressed.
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

        /// <summary>
        /// The ColorMax pane lays out its own NumericUpDown coordinate pairs in table panels, with
        /// a send button for each block, instead of using parameter controls.
        /// </summary>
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
        /// <summary>
        /// Size/position and blanking panes are sub-pages of Geometry, and the Geometry links
        /// record it as the previous pane.
        /// </summary>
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
        /// <summary>
        /// A numeric selector that sits beside the lens save and recall buttons.
        /// </summary>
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

        #endregion Designer Generated Components

        #region Constructor

        public TasksControl()
        {
            // This has to run first because it creates every control that the binding step then
            // walks.
            InitializeComponent();
            // Binding and initialization are skipped while the designer hosts the control, so only
            // the designer-built layout appears there.
            if (!DesignMode)
            {
                // Binds the parameter controls starting from this control as the root, and it runs
                // before InitializeControl, so that step works with controls that are already
                // bound.
                BindParameterControls(this);
                InitializeControl();
            }
        }

        #endregion Constructor

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose. On a finalizer pass
            // (disposing false), only the base class cleanup runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Dispose

        #region Private Methods

        /// <summary>
        /// This is the completion callback for a category read. Rather than handling the result
        /// here, it hands OnProjectorReadCategoryCompleted to ThreadSafeCallback, wrapping the
        /// IAsyncResult as the single element of the argument array that the target method expects.
        /// </summary>
        private void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult)
        {
            ThreadSafeCallback(new AsyncCallback(OnProjectorReadCategoryCompleted), new object[] { asyncResult });
        }

        private void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult)
        {
            // The async state carries both the view element that was read and the category, and
            // that pair decides what is ended, what flag is cleared and which pane is refreshed.
            AsyncStateData state = asyncResult.AsyncState as AsyncStateData;

            // The read is always ended on the projector of the view that started it, even when
            // that view is no longer selected, so every begun read is completed.
            state.ViewElement.Projector.EndReadCategorySettings(asyncResult);

            // SystemConfig is the last read in the sequence, so the view's Busy flag is left set
            // here, and the selected panel's Enabled state is not recomputed on this path.
            if (state.Category == CommandCategory.SystemConfig) // All are read so do not clear busy flag until last read command is completed.
            {
                // Results are shown only if the user has not switched views since the read began.
                // Otherwise the settings were still ended on the other view's projector but the
                // panes are left unchanged.
                if (state.ViewElement == _selectedView)
                {
                    // Values are loaded into the pane's controls first, and the UI state is
                    // updated after that, so the state reflects the newly read values.
                    DisplayTaskPaneParameters(state.Category);
                    UpdateTaskPaneUI(state.Category);
                }
            }
            else
            {
                // For every category except SystemConfig the busy flag is cleared, whether or not
                // the view is still selected, so a background view does not stay busy.
                state.ViewElement.Busy = false;

                if (state.ViewElement == _selectedView && state.Category == _selectedcategory)
                {
                    DisplayTaskPaneParameters(state.Category);
                    UpdateTaskPaneUI(state.Category);
                    // The panel that is shown now, the one for the category just read, is enabled
                    // or disabled according to that category. This runs only for the selected view, on the non-SystemConfig
                    // path.
                    panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(state.Category);
                }
            }
        }

        /// <summary>
        /// Sub-page links like this one record the parent pane before switching, so the parent can
        /// be found again later. Here the parent is Setup, and the VGA setup pane is shown.
        /// </summary>
        private void linkSetupVGA_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneVGASetup);
        }

        private void linkSetupNetwork_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneNetworkSetup);
        }

        /// <summary>
        /// The same VGA setup pane opened from Input records Input instead of Setup, so the
        /// recorded parent depends on the route taken.
        /// </summary>
        private void linkInputVGASetup_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneInput;
            DisplayTaskPane(taskPaneVGASetup);
        }

        private void linkSetupInputConfig_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneInputConfig);
        }

        /// <summary>
        /// Top-level links switch panes without touching _previousTaskPane, so the value recorded
        /// by the last sub-page link is kept.
        /// </summary>
        private void linkInput_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneInput);
        }

        private void linkLens_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneLens);
        }

        private void linkImage_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneImage);
        }

        private void linkColor_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneColor);
        }

        private void linkGeometry_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneGeometry);
        }

        private void linkSizePosition_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneSizePos);
        }

        private void linkWarpMode_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneWarp);
        }

        private void linkVideoFilters_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneVideoFilters);
        }

        private void linkEdgeBlend_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneEB);
        }

        private void linkPIPMode_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPanePIP);
        }

        private void linkLamps_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneLamps);
        }

        private void linkInformation_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneInformation);
        }

        private void linkVGASetup_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneVGASetup);
        }

        private void linkNetworkSetup_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneNetworkSetup);
        }

        private void linkSysSetup_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneSetup);
        }
        private void linkInputConfig_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneInputConfig);
        }

        /// <summary>
        /// The warp pane opened from Geometry records Geometry, while linkWarpMode_Clicked opens
        /// the same pane and leaves the previous pane unchanged.
        /// </summary>
        private void linkGeometryWarp_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneGeometry;
            DisplayTaskPane(taskPaneWarp);
        }

        private void link3DSettings_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPane3D);
        }
        
        /// <summary>
        /// The video filter pane opened from Image records Image as its parent. The top-level video
        /// filter link records nothing.
        /// </summary>
        private void linkImageVideoFilters_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneImage;
            DisplayTaskPane(taskPaneVideoFilters);
        }

        private void linkDiagnostics_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneDiagnostics);
        }

        /// <summary>
        /// This records the Image pane as the previous pane and then shows the VGA setup pane.
        /// </summary>
        private void linkImageVGASetup_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneImage;
            DisplayTaskPane(taskPaneVGASetup);
        }

        /// <summary>
        /// All three edge blend region links record the main edge blend pane as the parent before
        /// showing their sub-pane.
        /// </summary>
        private void linkEBWidthRegion_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneEB;
            DisplayTaskPane(taskPaneEBWidth);
        }

        private void linkEBBLURegion_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneEB;
            DisplayTaskPane(taskPaneEBBLU);
        }

        private void linkEBBLURRegion_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneEB;
            DisplayTaskPane(taskPaneEBBLUR);
        }

        /// <summary>
        /// ColorMax opened from the Color pane records Color, while linkColorMax_Clicked opens it
        /// without recording a parent.
        /// </summary>
        private void linkColorColorMax_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneColor;
            DisplayTaskPane(taskPaneColorMax);
        }

        private void linkColorMax_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneColorMax);
        }

        /// <summary>
        /// Size/position and blanking opened from Geometry record Geometry, while
        /// linkSizePosition_Clicked opens size/position with no parent recorded.
        /// </summary>
        private void linkGeometrySizePos_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneGeometry;
            DisplayTaskPane(taskPaneSizePos);
        }

        private void linkGeometryBlanking_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneGeometry;
            DisplayTaskPane(taskPaneBlanking);
        }

        #endregion Private Methods

        #region Private Event Handlers

        /// <summary>
        /// Auto-adjust is started through BeginSendCommand, so the click handler returns without
        /// waiting for the projector.
        /// </summary>
        private void buttonAutoVGA_Clicked(object sender, EventArgs e)
        {
            _selectedProjector.BeginSendCommand(ProjectorCommand.AutoVGA);
        }

        /// <summary>
        /// Zoom commands go through SendCommand and are sent once per press. The zoom buttons also
        /// have a stop control (buttonZoomStop) in the designer fields.
        /// </summary>
        private void buttonZoomIn_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.ZoomIn);    // Increase zoom.
        }

        private void buttonZoomOut_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.ZoomOut);    // Decrease zoom.
        }

        #endregion Private Event Handlers
    }
}
