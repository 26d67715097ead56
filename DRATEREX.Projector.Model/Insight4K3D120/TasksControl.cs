/*
 * A WinForms user control that shows a projector's settings as a set of task panes inside one
 * PanelGroupContainer, with link controls switching between them. It tracks which projector view
 * and command category are selected. It starts asynchronous reads of a category's settings, or of
 * one parameter, from the projector. Each completion is handed to ThreadSafeCallback before any
 * control is touched. The handlers then finish the read on the Projector, redraw the pane's
 * parameters and, for non-diagnostic categories, clear the view's Busy flag and re-enable the
 * shown pane. Some links also record the pane the user came from in _previousTaskPane.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Tools;
using DRATEREX.Controls;

namespace DRATEREX.Projector.Model.Insight4K3D120
{
    [ToolboxItem(false)]
    public partial class TasksControl : UserControl, ITasksControl
    {
        // Fields...
        private ProjectorViewElement _selectedView = null;
        /// <summary>
        /// Holds the category whose pane is shown. The SelectedCategory setter compares against it,
        /// read completions use it to decide whether to enable the pane, and the video handlers use
        /// it to decide whether to refresh Geometry. Until first set it holds the enum's default
        /// value.
        /// </summary>
        private CommandCategory _selectedcategory;
        /// <summary>
        /// The video version handlers call RefreshCategorySettings on this field without a null
        /// check, so it must be set before those handlers run.
        /// </summary>
        private Projector _selectedProjector = null;
        /// <summary>
        /// Written only through the write-only ApplicationSettings property.
        /// </summary>
        private IAppSettings _appSettings = null;
        /// <summary>
        /// Set by the cross-links (Setup to VGA, Setup to Network, Input to VGA, Setup to Input
        /// Config, Home to TOD) to record the pane the user left. The plain top-level links leave
        /// it unchanged, so it can still hold the origin of an earlier cross-link.
        /// </summary>
        private Panel _previousTaskPane = null;
        private bool _internalChanging = false;

        // These should correspond to the MaskIndex values of the Blanking parameters
        private const int EBMASK_A = 0x0;
        private const int EBMASK_B = 0x1;
        private const int EBMASK_C = 0x2;
        private const int EBMASK_D = 0x3;
        private const int EBMASK_E = 0x4;
        private const int EBMASK_F = 0x5;
        private const int EBMASK_G = 0x6;
        private const int EBMASK_H = 0x7;
        private const int EBMASK_I = 0x8;
        private const int EBMASK_J = 0x9;
        private const int EBMASK_K = 0xa;
        private const int EBMASK_L = 0xb;
        private const int EBMASK_M = 0xc;
        private const int EBMASK_N = 0xd;
        private const int EBMASK_O = 0xe;
        /// <summary>
        /// A through O take the values 0 to 14, which is fifteen masks. ALL follows at 15 (0xf) and
        /// NONE at 16 (0x10), so neither one clashes with a single mask index.
        /// </summary>
        private const int EBMASK_ALL = 0xf;
        private const int EBMASK_NONE = 0x10;

        private const int WRITE_BUSY_DELAY = 1000;

        /// <summary>
        /// Hosts every task pane. Its SelectedPanel is the pane currently shown, which
        /// SelectedTaskPane exposes and which a completed category read enables.
        /// </summary>
        private PanelGroupContainer panelGroupContainer;
        /// <summary>
        /// The pane recorded as the origin when the TOD link is followed.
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
        private ParameterSlider paramLampPower;
        private ParameterGroup group3D;
        private ParameterComboBox param3DSourceDominance;
        private ParameterComboBox param3DFrameRate;
        private ParameterHeading heading3DConfig;
        private ParameterCheckBox param3DEnable;
        private ParameterHeading heading3DEnabled;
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
        private Panel panelMCGD;
        private Button btnSendMCGD;
        private ParameterLink linkColorMax;
        private TableLayoutPanel tableLayoutTCGD1;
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
        private ParameterHeading headingInputFutherOptions;
        private ParameterGroup groupLamp1;
        private ParameterTextBox paramLamp1Starts;
        private ParameterTextBox paramLamp1Hours;
        private ParameterHeading paramHeading2;
        private ParameterGroup groupInfoLamps;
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
        private ParameterHeading headingBlanking;
        private ParameterLink linkGeometryBlanking;
        private ParameterLink linkGeometrySizePos;
        private ParameterHeading parameterHeading1;
        private ParameterLink linkSizePosition;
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
        private ParameterTextBox param3DBoardID;
        private ParameterTextBox param3DFirmwareVer;
        private ParameterHeading heading3DInfo;
        private ParameterComboBox paramFormatterPattern;
        private ParameterSliderTop paramGamma;
        private ParameterHeading parameterHeading3;
        private ParameterSliderTop param3DDarktime;
        private Panel panelColorSpaceMatrix;
        private Panel taskPaneTOD;
        private ParameterGroup groupTOD;
        private ParameterSliderTop paramTODIR;
        private ParameterSliderTop paramTODBlue;
        private ParameterSliderTop paramTODGreen;
        private ParameterSliderTop paramTODRed;
        private ParameterSliderTop paramTODGlobal;
        private ParameterHeading headingTODSettings;
        private ParameterLink parameterTOD;
        private ParameterHeading headingTODPresets;
        private Panel panelTODPresets;
        private TableLayoutPanel tableLayoutPanelTODPresets;
        private Button buttonTODRecall10;
        private Button buttonTODSave10;
        private Label label11;
        private Button buttonTODRecall9;
        private Button buttonTODSave9;
        private Label labelTODPreset9;
        private Button buttonTODRecall8;
        private Button buttonTODSave8;
        private Label labelTODPreset8;
        private Button buttonTODRecall7;
        private Button buttonTODSave7;
        private Label labelTODPreset7;
        private Button buttonTODRecall6;
        private Button buttonTODSave6;
        private Label labelTODPreset6;
        private Button buttonTODRecall5;
        private Button buttonTODSave5;
        private Label labelTODPreset5;
        private Button buttonTODRecall4;
        private Button buttonTODSave4;
        private Label labelTODPreset4;
        private Button buttonTODRecall3;
        private Button buttonTODSave3;
        private Label labelTODPreset3;
        private Button buttonTODSave2;
        private Button buttonTODRecall2;
        private Button buttonTODRecall1;
        private Label labelTODPreset1;
        private Label labelTODPreset2;
        private Button buttonTODSave1;
        private Label labelCSCr;
        private Label labelCSCb;
        private Label labelCSy;
        private Label labelCSPreset;
        private Label labelEnterCS;
        private TableLayoutPanel tableLayoutCSCMatrix;
        private NumericUpDown nudCSCb;
        private NumericUpDown nudCSC7;
        private NumericUpDown nudCSC9;
        private NumericUpDown nudCSC8;
        private NumericUpDown nudCSC1;
        private NumericUpDown nudCSC4;
        private NumericUpDown nudCSC6;
        private NumericUpDown nudCSC2;
        private NumericUpDown nudCSC3;
        private NumericUpDown nudCSy;
        private NumericUpDown nudCSCr;
        private NumericUpDown nudCSC5;
        private Button buttonApplyCSC;
        private ParameterHeading parameterHeading4;
        private ParameterCoords paramScalerCoords;
        private ParameterCheckBox paramScalerEnabled;
        private ParameterTextBox paramVideoSoftwareVersion;
        private ParameterSliderTop param3DSyncOffset;
        private ParameterComboBox param3DSyncOutPolarity;
        private ParameterComboBox param3DSyncInPolarity;
        private ParameterCheckBox param3DSyncOutEnable;
        private ParameterCheckBox param3DSyncInEnable;
        private ParameterHeading parameterHeading5;
        private ParameterCoords paramBlankingCoords;
        private ParameterHeading parameterHeading6;
        private ParameterTextBox paramVideoBoardId;
        private ParameterComboBox param3DFormat;
        private RangedComboBox cboCSPresets;
        /// <summary>
        /// Holds designer-created components and is disposed in Dispose when it is not null.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first so that every field above refers to a created control
        /// before BindParameterControls walks them. Binding comes before InitializeControl, so the
        /// initial setup works on controls that are already bound. Both steps are skipped when
        /// DesignMode is true, so the designer only builds the layout.
        /// </summary>
        public TasksControl()
        {
            // Call designer generated code
            InitializeComponent();

            // When using designer, methods called from here will cause the render to fail and you
            // also cannot use the designer.   Therefore, don't call using the designer
            if (!DesignMode)
            {
                // Bind TasksControl parameters
                BindParameterControls(this);

                // Initialize the UserControl
                InitializeControl();
            }
        }

        // Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose (disposing true) and
            // only if the designer created a container. base.Dispose still runs in every case so
            // the UserControl releases its own handle.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The projector calls this when a category read finishes. The IAsyncResult is packed into
        /// an object array and passed on with OnProjectorReadCategoryCompleted to
        /// ThreadSafeCallback, so the handling code does not run directly in this callback.
        /// </summary>
        private void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult)
        {
            ThreadSafeCallback(new AsyncCallback(OnProjectorReadCategoryCompleted), new object[] { asyncResult });
        }

        /// <summary>
        /// Completes a category read and refreshes the UI. The read must have been started with an
        /// AsyncStateData as its state object. With any other state the as-cast yields null, and
        /// the next line throws a NullReferenceException.
        /// </summary>
        private void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult)
        {
            AsyncStateData stateData = asyncResult.AsyncState as AsyncStateData;
            Projector projector = (Projector)stateData.ViewElement.Projector;
            // The End call is made before any UI work, so the asynchronous operation is finished
            // whether or not the view is still selected.
            projector.EndReadCategorySettings(asyncResult);

            // Diagnostics reads take the else branch. That branch only redraws and never clears
            // Busy or changes the pane's Enabled state.
            if (stateData.Category != CommandCategory.Diagnostics)
            {
                // Busy is cleared on the view that started the read, even if the user has since
                // selected another view. Without this, a view left mid-read would stay busy.
                stateData.ViewElement.Busy = false;

                // Another view may have been selected while the read was running. In that case the
                // results are kept in that view's projector but not drawn, because the controls
                // now belong to the new selection.
                if (stateData.ViewElement == _selectedView)
                {
                    // The values are drawn first, then the pane's UI is updated for the same
                    // category, so any update can use the freshly shown values.
                    DisplayTaskPaneParameters(stateData.Category);
                    UpdateTaskPaneUI(stateData.Category);

                    // Parameters are now read from projector so enable the panel
                    if (stateData.Category == _selectedcategory)
                        this.panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(stateData.Category);
                }
            }
            else
            {
                // Diagnostics results are drawn only for the selected view, as above.
                if (stateData.ViewElement == _selectedView)
                {
                    DisplayTaskPaneParameters(stateData.Category);
                    UpdateTaskPaneUI(stateData.Category);
                }
            }
        }

        /// <summary>
        /// The single-parameter counterpart of Projector_ReadCategoryAsyncCallback. It routes the
        /// completion through ThreadSafeCallback in the same way.
        /// </summary>
        private void Projector_ReadParameterAsyncCallback(IAsyncResult asyncResult)
        {
            ThreadSafeCallback(new AsyncCallback(OnProjectorReadParameterCompleted), new object[] { asyncResult });
        }

        /// <summary>
        /// Like the category completion, this expects an AsyncStateData state. It ends the read
        /// before redrawing, and it does not change Busy or Enabled.
        /// </summary>
        private void OnProjectorReadParameterCompleted(IAsyncResult asyncResult)
        {
            AsyncStateData stateData = asyncResult.AsyncState as AsyncStateData;
            Projector projector = (Projector)stateData.ViewElement.Projector;
            projector.EndReadParameter(asyncResult);

            // Redraws every parameter of the category, not only the one that was read, for the
            // selected view only. There is no check here against Busy.
            if (stateData.ViewElement == _selectedView)
                DisplayTaskPaneParameters(stateData.Category);
        }

        #region Event handlers
        /// <summary>
        /// The TOD pane is reached from the home pane, so home is stored as the pane to return to
        /// before switching.
        /// </summary>
        private void linkTOD_Clicked(System.Object sender, System.EventArgs e)
        {
            this._previousTaskPane = this.taskPaneHome;
            this.DisplayTaskPane(this.taskPaneTOD);
        }
        /// <summary>
        /// Both this link and linkVGASetup_Clicked open the VGA setup pane. Only this one records
        /// Setup as the origin.
        /// </summary>
        private void linkSetupVGA_Clicked(System.Object sender, System.EventArgs e)
        {
            this._previousTaskPane = this.taskPaneSetup;
            this.DisplayTaskPane(this.taskPaneVGASetup);
        }

        /// <summary>
        /// Records Setup as the origin before opening the network setup pane.
        /// </summary>
        private void linkSetupNetwork_Clicked(Object sender, EventArgs e)
        {
            this._previousTaskPane = this.taskPaneSetup;
            this.DisplayTaskPane(this.taskPaneNetworkSetup);
        }

        /// <summary>
        /// Same target as linkSetupVGA_Clicked but records the Input pane as the origin. This shows
        /// that _previousTaskPane depends on the route taken, not on the destination.
        /// </summary>
        private void linkInputVGASetup_Clicked(System.Object sender, System.EventArgs e)
        {
            this._previousTaskPane = this.taskPaneInput;
            this.DisplayTaskPane(this.taskPaneVGASetup);
        }

        /// <summary>
        /// Records Setup as the origin before opening the input configuration pane.
        /// </summary>
        private void linkSetupInputConfig_Clicked(System.Object sender, System.EventArgs e)
        {
            this._previousTaskPane = this.taskPaneSetup;
            this.DisplayTaskPane(this.taskPaneInputConfig);
        }

        /// <summary>
        /// This handler and the plain link handlers below only call DisplayTaskPane with their
        /// pane. They do not touch _previousTaskPane, so its value is whatever the last cross-link
        /// stored.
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
        private void linkSizePosition_Clicked(System.Object sender, System.EventArgs e)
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
        /// <summary>
        /// Opens the same pane as linkSetupVGA_Clicked and linkInputVGASetup_Clicked, but without
        /// recording an origin.
        /// </summary>
        private void linkVGASetup_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneVGASetup);
        }

        /// <summary>
        /// Opens the network pane directly. Unlike linkSetupNetwork_Clicked, it leaves
        /// _previousTaskPane as it was.
        /// </summary>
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
        #endregion

        #region Video version handlers

        /// <summary>
        /// A change in the video software version causes a fresh read of Geometry settings, but
        /// only while the Geometry category is shown. For any other category nothing is read here.
        /// The completion goes through Projector_ReadCategoryAsyncCallback, so it is redrawn only
        /// if _selectedView is still the same view when it finishes.
        /// </summary>
        private void _selectedProjector_VideoSoftwareVersionChanged()
        {
            if (_selectedcategory == CommandCategory.Geometry)
            {
                // The state records the category and the view selected at request time. The
                // completion compares that view with _selectedView to decide whether to draw.
                AsyncStateData callState = new AsyncStateData(CommandCategory.Geometry, _selectedView, null);
                _selectedProjector.RefreshCategorySettings(CommandCategory.Geometry, new AsyncCallback(Projector_ReadCategoryAsyncCallback), callState);
            }
        }

        /// <summary>
        /// Handles a video board ID change exactly as a software version change: a Geometry refresh
        /// only while Geometry is selected.
        /// </summary>
        private void _selectedProjector_VideoBoardIdChanged()
        {
            if (_selectedcategory == CommandCategory.Geometry)
            {
                AsyncStateData callState = new AsyncStateData(CommandCategory.Geometry, _selectedView, null);
                _selectedProjector.RefreshCategorySettings(CommandCategory.Geometry, new AsyncCallback(Projector_ReadCategoryAsyncCallback), callState);
            }
        }
        #endregion

        #region ITasksControl properties

        /// <summary>
        /// Write-only. The value is stored in _appSettings and cannot be read back through this
        /// property. Browsable(false) keeps it out of the designer's property grid.
        /// </summary>
        [Browsable(false)]
        public IAppSettings ApplicationSettings
        {
            set { _appSettings = value; }
        }

        [Browsable(false)]
        public Control HostControl
        {
            // Returns the control itself, so callers that work with ITasksControl can place it in
            // a parent.
            get { return this; }
        }

        [Browsable(false)]
        public CommandCategory SelectedCategory
        {
            get { return _selectedcategory; }
            // Setting the same category again does nothing. For example, assigning Geometry while
            // Geometry is already selected does not call SelectTaskPane a second time.
            set
            {
                if (value != _selectedcategory)
                {
                    // The field is updated before SelectTaskPane runs, so that call and any read
                    // completing afterwards see the new category. A category read that finishes
                    // for the old category still draws its values but no longer enables the pane.
                    _selectedcategory = value;
                    SelectTaskPane(_selectedcategory);
                }
            }
        }

        [Browsable(false)]
        public Panel SelectedTaskPane
        {
            // Reads the container's current pane directly; no copy is kept.
            get { return panelGroupContainer.SelectedPanel; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ProjectorViewElement SelectedView
        {
            get { return _selectedView; }
            set
            {
                // The check is by reference, so assigning the view already selected, or null while
                // nothing is selected, does nothing. The setter does not assign _selectedView
                // itself; any other value is passed to SelectTaskView.
                if (ReferenceEquals(value, _selectedView))
                    return;
                SelectTaskView(value);
            }
        }
        #endregion
    }
}
