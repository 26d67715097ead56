/*
 * Shows a projector's settings as task panes inside one panel container, switches panes when links
 * are clicked, and sends lens and auto-adjust commands to the selected projector. Link handlers
 * call DisplayTaskPane. Cross-links from a parent pane first store that parent in
 * _previousTaskPane, while direct links leave it alone. A category read finishes in
 * Projector_ReadCategoryAsyncCallback, which passes the result through ThreadSafeCallback to
 * OnProjectorReadCategoryCompleted. That handler ends the read, clears the view's busy flag and
 * refreshes the pane only if the view is still the selected one. The constructor builds the
 * designer controls before binding and setting them up, and skips those two steps in design mode.
 */
#region References

using System;
using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Projector.Properties;
using DRATEREX.Tools;

#endregion

namespace DRATEREX.Projector.Model.HIGHlite7403D
{
    /// <summary>
    ///   UI component that implements the projector Tasks UI.
    /// </summary>
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Private Fields

        /// <summary>
        /// The view element whose settings the panes currently show.
        /// OnProjectorReadCategoryCompleted compares a finished read's view element against this
        /// field, so a result that arrives after the user picked another view is ended but never
        /// displayed.
        /// </summary>
        private ProjectorViewElement _selectedView;
        private CommandCategory _selectedcategory;
        /// <summary>
        /// Target of the AutoVGA and zoom commands. The handlers below dereference it without a
        /// null check, so it must be assigned before those buttons are used.
        /// </summary>
        private Projector _selectedProjector;
        private IAppSettings _appSettings;
        /// <summary>
        /// Pane that a cross-link came from. Cross-link handlers assign it before calling
        /// DisplayTaskPane; links that open a pane directly leave whatever value it already held.
        /// </summary>
        private Panel _previousTaskPane;
        private bool _internalChanging;

        #region EB masks

        /// <summary>
        /// Edge-blend mask indices: fifteen single masks numbered 0 to 14 in letter order, then ALL
        /// at 15 and NONE at 16. ALL therefore equals the number of single masks.
        /// </summary>
        const Int32 EBMASK_A = 0;
        const Int32 EBMASK_B = 1;
        const Int32 EBMASK_C = 2;
        const Int32 EBMASK_D = 3;
        const Int32 EBMASK_E = 4;
        const Int32 EBMASK_F = 5;
        const Int32 EBMASK_G = 6;
        const Int32 EBMASK_H = 7;
        const Int32 EBMASK_I = 8;
        const Int32 EBMASK_J = 9;
        const Int32 EBMASK_K = 10;
        const Int32 EBMASK_L = 11;
        const Int32 EBMASK_M = 12;
        const Int32 EBMASK_N = 13;
        const Int32 EBMASK_O = 14;
        /// <summary>
        /// ALL and NONE sit just past EBMASK_O, so a loop from EBMASK_A to EBMASK_O visits each
        /// single mask once without reaching either of them.
        /// </summary>
        const Int32 EBMASK_ALL = 15;
        const Int32 EBMASK_NONE = 16;

        #endregion

        private const int WRITE_BUSY_DELAY = 1000;

        #endregion

        #region Designer Fields

        /// <summary>
        /// Designer component container. Dispose releases it when disposing is true, and it may be
        /// null.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Hosts every task pane. After a read for any category except SystemConfig completes for
        /// the current view, its SelectedPanel is enabled or disabled according to
        /// IsTaskPaneEnabled.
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
        /// <summary>
        /// The VGA setup pane is opened from four links: the task list, Setup, Input and Image.
        /// Every link except the task list one records its own parent pane in _previousTaskPane.
        /// </summary>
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
        /// <summary>
        /// Edge-blend region sub-panes. The links on the edge-blend pane open them and record
        /// taskPaneEB as the pane they came from.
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
        /// Zoom In and Zoom Out send their commands from MouseDown handlers, so a command goes out
        /// as soon as the mouse button is pressed rather than on a full click.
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
        /// <summary>
        /// The ColorMax pane opens directly through linkColorMax, or from the Color pane through
        /// linkColorColorMax, which also records taskPaneColor as the parent pane.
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
        /// <summary>
        /// Lens move, save/recall and calibration buttons live here next to the zoom, focus and
        /// nudge panels. The handlers shown in this class cover only the zoom in and zoom out
        /// presses.
        /// </summary>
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

        #region Ctor

        /// <summary>
        ///   Initializes a <see cref="TasksControl" /> instance.
        /// </summary>
        public TasksControl()
        {
            // Builds the designer-created child controls. It has to run before
            // BindParameterControls and InitializeControl, which receive this control once its
            // children exist. Both of those calls are skipped when DesignMode is true, so the
            // designer never binds parameters or sets up projector state.
            InitializeComponent();

            // Not design-time?
            if (!DesignMode)
            {
                // Form control bindings
                BindParameterControls(this);

                // Setup control
                InitializeControl();
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        ///   Releases resources used by the component.
        /// </summary>
        /// <param name="disposing">
        ///   true to release both managed and unmanaged resources; false to release only unmanaged resources.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // components is null when the designer added no components, hence the check.
            // base.Dispose runs on every path, including when disposing is false.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Task Panel Properties UI Handling

        /// <summary>
        ///   Handles read Task pane BeginReadCategorySettings result.
        /// </summary>
        /// <param name="asyncResult"></param>
        private void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult)
        {
            // Called when a background category read finishes. The completion work touches
            // controls, so it is not run directly here: ThreadSafeCallback receives
            // OnProjectorReadCategoryCompleted together with the same IAsyncResult and invokes it.
            ThreadSafeCallback(new AsyncCallback(OnProjectorReadCategoryCompleted), new object[] { asyncResult });
        }

        /// <summary>
        ///   Handles read Task pane result on calling thread.
        /// </summary>
        private void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult)
        {
            // The AsyncState must be the AsyncStateData given when the read began. With the 'as'
            // cast any other type yields null, and the next line would then throw a
            // NullReferenceException.
            AsyncStateData asynState = asyncResult.AsyncState as AsyncStateData;
            // The read is ended before any check on the selected view, so every started read is
            // completed even when its result will be thrown away.
            asynState.ViewElement.Projector.EndReadCategorySettings(asyncResult);

            // Not SystemConfig category?
            if (asynState.Category != CommandCategory.SystemConfig)
            {
                // Clear busy flag
                asynState.ViewElement.Busy = false;
            }                
            // SystemConfig category?
            else
            {
                // Still current view?
                if (asynState.ViewElement == _selectedView)
                {
                    // For SystemConfig the view's Busy flag is left unchanged and the selected
                    // panel's Enabled state is not touched. Only the values and UI are refreshed,
                    // and only if this view is still selected.
                    DisplayTaskPaneParameters(asynState.Category);
                    UpdateTaskPaneUI(asynState.Category);
                }
                // The return skips the shared display block below, so a SystemConfig result is
                // never shown twice or used to change the panel's Enabled state.
                return;
            }

            // Still current view?
            if (asynState.ViewElement == _selectedView && asynState.Category == _selectedcategory)
            {
                // Example: a Lens read finishes after the user has moved to another projector
                // view. Busy has already been cleared on the old view, this check fails, and the
                // current panes are not overwritten with the old projector's values.
                DisplayTaskPaneParameters(asynState.Category);
                UpdateTaskPaneUI(asynState.Category);
                // The Enabled state is set last, after the parameters are displayed and the UI
                // updated, so the pane's contents are already current when it becomes usable.
                panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(asynState.Category);
            }
        }

        #endregion

        #region Task Panels UI Event Handling
        private void linkSetupVGA_Clicked(object sender, EventArgs e)
        {
            // Cross-link from Setup: the parent is recorded before the VGA setup pane is shown, so
            // _previousTaskPane already holds the pane it came from when DisplayTaskPane runs.
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneVGASetup);
        }

        private void linkSetupNetwork_Clicked(object sender, EventArgs e)
        {
            // Same pattern as the VGA link: Setup is recorded as the parent of the network pane.
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneNetworkSetup);
        }

        private void linkInputVGASetup_Clicked(object sender, EventArgs e)
        {
            // The Input pane is recorded as the parent, so the same VGA setup pane can have a
            // different parent depending on the link used to open it.
            _previousTaskPane = taskPaneInput;
            DisplayTaskPane(taskPaneVGASetup);
        }

        private void linkSetupInputConfig_Clicked(object sender, EventArgs e)
        {
            // The input configuration pane opened from Setup records Setup as the parent.
            // linkInputConfig opens the same pane without recording anything.
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneInputConfig);
        }

        private void linkInput_Clicked(object sender, EventArgs e)
        {
            // Direct link from the task list: _previousTaskPane keeps its earlier value, which may
            // be a parent left over from an earlier cross-link.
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
            // Opens Size and Position directly. linkGeometrySizePos opens the same pane and also
            // records Geometry as the parent.
            DisplayTaskPane(taskPaneSizePos);
        }

        private void linkWarpMode_Clicked(object sender, EventArgs e)
        {
            // Opens Warp directly. linkGeometryWarp reaches the same pane from Geometry and
            // records that parent.
            DisplayTaskPane(taskPaneWarp);
        }

        private void linkVideoFilters_Clicked(object sender, EventArgs e)
        {
            // Opens Video Filters directly. The Image pane's link to it records Image as the
            // parent.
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
            // Same target as linkSetupVGA, linkInputVGASetup and linkImageVGASetup, but as a
            // direct link it does not change _previousTaskPane.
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

        private void linkGeometryWarp_Clicked(object sender, EventArgs e)
        {
            // Geometry is recorded as the parent before Warp is shown, in the same way as for Size
            // and Position and for Blanking.
            _previousTaskPane = taskPaneGeometry;
            DisplayTaskPane(taskPaneWarp);
        }

        private void link3DSettings_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPane3D);
        }

        private void linkImageVideoFilters_Clicked(object sender, EventArgs e)
        {
            // Image is recorded as the parent of Video Filters. linkImageVGASetup does the same
            // for the VGA setup pane.
            _previousTaskPane = taskPaneImage;
            DisplayTaskPane(taskPaneVideoFilters);
        }

        private void linkDiagnostics_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneDiagnostics);
        }

        private void linkImageVGASetup_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneImage;
            DisplayTaskPane(taskPaneVGASetup);
        }

        private void linkEBWidthRegion_Clicked(object sender, EventArgs e)
        {
            // The three edge-blend region links all record taskPaneEB first, so each region
            // sub-pane has the edge-blend pane as its parent.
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

        private void linkColorColorMax_Clicked(object sender, EventArgs e)
        {
            // Color is recorded as the parent only on this path. linkColorMax below opens the same
            // pane and leaves _previousTaskPane as it was.
            _previousTaskPane = taskPaneColor;
            DisplayTaskPane(taskPaneColorMax);
        }

        private void linkColorMax_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneColorMax);
        }

        private void linkGeometrySizePos_Clicked(object sender, EventArgs e)
        {
            // Geometry is recorded as the parent of Size and Position, matching the Warp and
            // Blanking links from the same pane.
            _previousTaskPane = taskPaneGeometry;
            DisplayTaskPane(taskPaneSizePos);
        }

        private void linkGeometryBlanking_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneGeometry;
            DisplayTaskPane(taskPaneBlanking);
        }

        private void buttonAutoVGA_Clicked(object sender, EventArgs e)
        {
            // BeginSendCommand only starts the auto-adjust and returns. No callback is passed and
            // nothing is ended here, so any result or failure is not handled in this handler.
            _selectedProjector.BeginSendCommand(ProjectorCommand.AutoVGA);
        }

        private void buttonZoomIn_MouseDown(object sender, MouseEventArgs e)
        {
            // Uses SendCommand rather than the Begin form used for AutoVGA, and sends it when the
            // button is pressed. buttonZoomStop is a separate control.
            _selectedProjector.SendCommand(ProjectorCommand.ZoomIn);
        }

        private void buttonZoomOut_MouseDown(object sender, MouseEventArgs e)
        {
            // Same as Zoom In, with the opposite command. The command is sent once per press, and
            // nothing in this handler repeats it while the button is held.
            _selectedProjector.SendCommand(ProjectorCommand.ZoomOut);
        }
        #endregion
    }
}
