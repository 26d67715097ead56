/*
 * Hosts the task panes of a projector settings control: link handlers switch the visible pane, and
 * callbacks finish asynchronous reads of projector settings. Every navigation goes through
 * DisplayTaskPane. Links that open a sub-pane from a parent pane first store that parent in
 * _previousTaskPane, while the direct links leave it as it was. Read completions come in through
 * ThreadSafeCallback and call the projector's matching End method. They refresh the pane for the
 * read's category only while the read's view element is still the selected one. Category reads
 * other than Status also clear the view element's Busy flag.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Security.Permissions;
using System.Windows.Forms;

using DRATEREX.Controls;
using DRATEREX.Tools;
using DRATEREX.Projector;
using System.Security;

namespace DRATEREX.Projector.Model.Insight4K3D360
{
    /// <summary>
	/// TasksControl for Insight4K3D360.
	/// </summary>
	[ToolboxItem(false)]
	public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Fifteen consecutive integer constants, EBMASK_A through EBMASK_O, take the values 0 to
        /// 14 in order, one per letter.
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
        /// EBMASK_ALL is 0x0F, which is 15, one above EBMASK_O. EBMASK_NONE is 0x10, which is 16.
        /// Neither equals any of the values 0 to 14 declared above, and 15 AND 16 is 0, so the two
        /// share no bit.
        /// </summary>
        private const int EBMASK_ALL = 0x0000000F;
        private const int EBMASK_NONE = 0x00000010;

        private const int WRITE_BUSY_DELAY = 1000;

        #region Instance Fields

        /// <summary>
        /// The view element the control currently shows. Both read-completion handlers compare the
        /// view element carried in their async state against this field with ==, and refresh no
        /// pane when they differ.
        /// </summary>
        private ProjectorViewElement _selectedView;
        /// <summary>
        /// The category of the pane the user has chosen. A completed category read for some other
        /// category still refreshes that category's parameters and UI, but it changes
        /// SelectedPanel.Enabled only when the categories match.
        /// </summary>
        private CommandCategory _selectedcategory;
        private Projector _selectedProjector;

        private IAppSettings _appSettings;

        /// <summary>
        /// The parent pane a sub-pane was opened from. For example, it is taskPaneSetup after
        /// linkSetupVGA_Clicked, taskPaneInput after linkInputVGASetup_Clicked, and taskPaneHome
        /// after linkTOD_Clicked. Only those sub-pane handlers assign it; the direct link handlers
        /// keep its last value.
        /// </summary>
        private Panel _previousTaskPane;

        private bool _internalChanging;

        #endregion Instance Fields

        #region Designer Fields

        /// <summary>
        /// Container for the task panes. Its SelectedPanel is the panel whose Enabled flag the
        /// category read handler sets once the selected category's read completes.
        /// </summary>
        private PanelGroupContainer panelGroupContainer;
        /// <summary>
        /// The pane recorded as the parent when the TOD pane is opened.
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
        /// <summary>
        /// Three handlers reach this pane. linkSetupVGA_Clicked records taskPaneSetup as its
        /// parent, linkInputVGASetup_Clicked records taskPaneInput, and linkVGASetup_Clicked
        /// records nothing.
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
        /// Starts as null. Dispose calls Dispose on it only when it is non-null and disposing is
        /// true.
        /// </summary>
        private IContainer components = null;

        #endregion Designer Fields

        #region Constructors

        /// <summary>
        /// Create an instance of the TasksControl class.
        /// </summary>
        public TasksControl()
        {
            // Creates and lays out the designer fields declared above, so the steps after this
            // line run against a fully built control.
            InitializeComponent();

            // When DesignMode reports true, parameter binding and remote-control setup are
            // skipped, so the designer gets only the laid-out controls. At run time both steps
            // run, binding first.
            if (!this.DesignMode)
            {
                // The control itself is passed as the root for binding.
                BindParameterControls(this);

                #region Remote Controls Initial Configuration
                InitializeControl();
                #endregion
            }
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Clean up any resources used by this instance
        /// of the TasksControl class.
        /// </summary>
		/// <param name="disposing">True to release both managed and unmanaged resources;
        /// false to release only unmanaged resources.</param>
		protected override void Dispose(bool disposing)
        {
            // Owned components are released only on the explicit dispose path. With disposing
            // false, the call comes from finalization, where other managed objects must not be
            // touched.
            if (disposing)
            {
                // components is initialised to null, so this check covers a control whose designer
                // added no components.
                if (components != null)
                    components.Dispose();
            }
            // Runs on both paths so the UserControl base class releases its own handle and child
            // controls after this class's components.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Asynchronous read category parameters callback method for the projector object.
        /// </summary>
        /// <param name="asyncResult">The asynchronous result object.</param>
        private void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult)
        {
            // Packs the async result into a one-element object array and hands it, with
            // OnProjectorReadCategoryCompleted as the target, to ThreadSafeCallback. The
            // completion handler therefore receives the same IAsyncResult the projector passed in
            // here.
            ThreadSafeCallback(new AsyncCallback(OnProjectorReadCategoryCompleted), new object[] { asyncResult });
        }

        /// <summary>
        /// Handle Read Category Completed event.
        /// </summary>
        /// <param name="asyncResult">Async result.</param>
        private void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult)
        {
            // Precondition: the category read must have been started with an AsyncStateData as its
            // state. With any other state the as-cast yields null, and the next line throws
            // NullReferenceException.
            AsyncStateData asyncData = asyncResult.AsyncState as AsyncStateData;
            // The projector comes from the view element stored with the read, not from
            // _selectedProjector. The End call therefore goes to the projector that began the
            // read, even if the user has since selected another view.
            DRATEREX.Projector.Projector projector = asyncData.ViewElement.Projector;
            // Completes the Begin/End read. If this call throws, none of the steps below run, so
            // Busy stays set and no pane is refreshed.
            projector.EndReadCategorySettings(asyncResult);

            // Status reads take the else branch. They refresh the pane while their view is
            // selected, but they never clear Busy or touch the panel's Enabled state.
            if (asyncData.Category != CommandCategory.Status)
            {
                // Transition is completed, un-freeze the UI
                asyncData.ViewElement.Busy = false;

                // Example: an Image read finishes for view A while view B is selected. A's Busy is
                // cleared above, but nothing is displayed. If A is still selected but the user has
                // moved to Color, the Image parameters and UI are refreshed, and Enabled is left
                // alone.
                if (asyncData.ViewElement == _selectedView)
                {
                    // Parameters are displayed before UpdateTaskPaneUI runs for the same category.
                    // Both run for the completed category, whichever pane is selected at the
                    // moment.
                    DisplayTaskPaneParameters(asyncData.Category);
                    UpdateTaskPaneUI(asyncData.Category);
                    // The enabled state is decided by the category that was read. It is applied
                    // only when that category is still the selected one.
                    if (asyncData.Category == _selectedcategory)
                        panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(asyncData.Category);
                }
            }

            else if (asyncData.ViewElement == _selectedView)
            {
                // The same two refresh calls as in the non-Status branch, in the same order,
                // limited to the selected view.
                DisplayTaskPaneParameters(asyncData.Category);
                UpdateTaskPaneUI(asyncData.Category);
            }
        }

        /// <summary>
        /// Asynchronous read parameter settings callback method for the projector object.
        /// </summary>
        /// <param name="asyncResult">The asynchronous result object.</param>
        private void Projector_ReadParameterAsyncCallback(IAsyncResult asyncResult)
        {
            // Mirrors the category callback, but routes the async result to
            // OnProjectorReadParameterCompleted.
            ThreadSafeCallback(new AsyncCallback(OnProjectorReadParameterCompleted), new object[] { asyncResult });
        }

        /// <summary>
        /// Handle Read Parameter Completed event.
        /// </summary>
        /// <param name="asyncResult">Async result.</param>
        private void OnProjectorReadParameterCompleted(IAsyncResult asyncResult)
        {
            // Expects an AsyncStateData as the read's state, like the category handler. A
            // different state object leaves asyncData null, and the next line throws.
            AsyncStateData asyncData = asyncResult.AsyncState as AsyncStateData;
            DRATEREX.Projector.Projector projector = asyncData.ViewElement.Projector;
            // Ends the single-parameter read on the projector that issued it. An exception here
            // skips the refresh below.
            projector.EndReadParameter(asyncResult);

            // Unlike the category handler, this leaves Busy alone. The page for the stored category
            // is refreshed only while the read's view is selected.
            if (asyncData.ViewElement == _selectedView)
                DisplayTaskPaneParameters(asyncData.Category);
        }

        #endregion Overrides

        #region TODSettings

        /// <summary>
        /// Records taskPaneHome as the parent of the TOD pane, then shows that pane.
        /// </summary>
        private void linkTOD_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneHome;
            DisplayTaskPane(taskPaneTOD);
                }

        #endregion

        #region VGASetup

        /// <summary>
        /// Opens VGA setup as a sub-pane of Setup. The parent is stored before the pane is shown.
        /// </summary>
        private void linkSetupVGA_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneVGASetup);
        }
        #endregion

        #region NetworkSetup

        /// <summary>
        /// Opens network setup from the Setup pane and records taskPaneSetup as the parent. The
        /// direct linkNetworkSetup_Clicked shows the same pane without recording a parent.
        /// </summary>
        private void linkSetupNetwork_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneNetworkSetup);
        }
        #endregion

        #region InputVGASetup

        /// <summary>
        /// Reaches the same VGA setup pane as linkSetupVGA_Clicked, but records taskPaneInput as
        /// the parent, so the two routes differ only in the stored previous pane.
        /// </summary>
        private void linkInputVGASetup_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneInput;
            DisplayTaskPane(taskPaneVGASetup);
        }
        #endregion

        #region SetupInputConfig

        /// <summary>
        /// Opens input configuration from the Setup pane with taskPaneSetup recorded as the parent.
        /// linkInputConfig_Clicked opens the same pane but leaves the parent unchanged.
        /// </summary>
        private void linkSetupInputConfig_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneInputConfig);
        }
        #endregion

        #region Input

        /// <summary>
        /// Shows the Input pane directly. _previousTaskPane keeps whichever parent the last
        /// sub-pane link stored.
        /// </summary>
        private void linkInput_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneInput);
        }

        #endregion

        #region Lens

        /// <summary>
        /// Shows the Lens pane directly. No parent pane is recorded.
        /// </summary>
        private void linkLens_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneLens);
        }

        #endregion

        #region Image

        /// <summary>
        /// Shows the Image pane directly. The sender and event arguments are not used.
        /// </summary>
        private void linkImage_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneImage);
        }

        #endregion

        #region Color

        /// <summary>
        /// Shows the Color pane directly, with no change to _previousTaskPane.
        /// </summary>
        private void linkColor_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneColor);
        }

        #endregion

        #region Geometry

        /// <summary>
        /// Shows the Geometry pane directly. No parent pane is recorded.
        /// </summary>
        private void linkGeometry_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneGeometry);
        }

        /// <summary>
        /// Shows the size and position pane directly rather than as a recorded sub-pane of
        /// Geometry, so _previousTaskPane is not changed.
        /// </summary>
        private void linkSizePosition_Clicked(object sender, System.EventArgs e)
        {
            DisplayTaskPane(taskPaneSizePos);
        }


        #endregion

        #region Warp

        /// <summary>
        /// Shows the Warp pane directly. The parent pane is left as it was.
        /// </summary>
        private void linkWarpMode_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneWarp);
        }
        #endregion

        #region VideoFilters

        /// <summary>
        /// Shows the video filters pane directly, leaving _previousTaskPane as it was.
        /// </summary>
        private void linkVideoFilters_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneVideoFilters);
        }
        #endregion

        #region EB

        /// <summary>
        /// Shows the top Edge Blend pane directly. The stored parent pane is not changed.
        /// </summary>
        private void linkEdgeBlend_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneEB);
        }

        #endregion

        #region PIP

        /// <summary>
        /// Shows the PIP pane directly. No parent pane is recorded.
        /// </summary>
        private void linkPIPMode_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPanePIP);
        }

        #endregion

        #region Lamps

        /// <summary>
        /// Shows the Lamps pane directly, with no change to _previousTaskPane.
        /// </summary>
        private void linkLamps_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneLamps);
        }

        #endregion

        #region Information

        /// <summary>
        /// Shows the Information pane directly. The sender and event arguments are not used.
        /// </summary>
        private void linkInformation_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneInformation);
        }

        /// <summary>
        /// Opens VGA setup without storing a parent pane. This is the third route to
        /// taskPaneVGASetup, alongside the Setup and Input sub-pane links.
        /// </summary>
        private void linkVGASetup_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneVGASetup);
        }

        /// <summary>
        /// Opens the network setup pane and leaves _previousTaskPane unchanged, unlike
        /// linkSetupNetwork_Clicked, which records taskPaneSetup first.
        /// </summary>
        private void linkNetworkSetup_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneNetworkSetup);
        }

        /// <summary>
        /// Shows the Setup pane. Three sub-pane handlers record this pane as their parent: VGA
        /// setup, network setup and input configuration.
        /// </summary>
        private void linkSysSetup_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneSetup);
        }

        /// <summary>
        /// Opens input configuration directly, keeping whatever parent pane was stored last.
        /// </summary>
        private void linkInputConfig_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneInputConfig);
        }

        #endregion



 
    }
}
