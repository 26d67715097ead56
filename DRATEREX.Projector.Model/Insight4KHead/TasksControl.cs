/*
 * Hosts a Windows Forms user control that groups projector settings into task panes and switches
 * between them. The constructor builds the designer controls and, outside design mode, binds the
 * parameter controls and finishes setup. Category and parameter reads complete through callbacks
 * that are handed to ThreadSafeCallback. The completion methods then end the request and refresh
 * the panes only when the request's view element is still _selectedView. Category reads also clear
 * the element's Busy flag and, for the selected category, set the shown panel's Enabled state.
 * Link handlers choose the pane to display, and the ones reached from a parent pane first record
 * that parent in _previousTaskPane.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Insight4KHead
{
    [ToolboxItemAttribute(false)]
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Member variables

        /// <summary>
        /// Compared by reference with the view element of each finished request. A result for any
        /// other element still ends its request, but the values shown in the panes stay as they
        /// are.
        /// </summary>
        private ProjectorViewElement _selectedView;
        /// <summary>
        /// Checked against the category of a finished category read. Only a matching read may set
        /// SelectedPanel.Enabled, so a read for a pane the user has already left cannot change the
        /// Enabled state of the pane now shown.
        /// </summary>
        private CommandCategory _selectedcategory;
        private Projector _selectedProjector;
        private IAppSettings _appSettings;
        /// <summary>
        /// Written by the sub-pane link handlers just before DisplayTaskPane, to hold the pane they
        /// were opened from; for example, taskPaneSetup when VGA setup is opened from the setup
        /// pane. Handlers that go straight to a pane do not write it, so it keeps whatever the last
        /// such handler stored.
        /// </summary>
        private Panel _previousTaskPane;
        private bool _internalChanging;

        // Edge Blend mask constants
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
        /// The single masks A to O use the consecutive values 0 to 14, so ALL and NONE take 15 and
        /// 16. They are indices rather than bit flags: EBMASK_B | EBMASK_C gives 3, which is the
        /// value of EBMASK_D.
        /// </summary>
        private const int EBMASK_ALL = 15;
        private const int EBMASK_NONE = 16;

        private const int WRITE_BUSY_DELAY = 1000;
        #endregion

        #region Controls
        /// <summary>
        /// After each category read for the selected view element, the selected panel
        /// here is enabled or disabled through IsTaskPaneEnabled. The pane's Enabled state
        /// therefore follows the category reads.
        /// </summary>
        private PanelGroupContainer panelGroupContainer;
        /// <summary>
        /// Stored as the return pane by linkTOD_Clicked before the TOD pane is shown.
        /// </summary>
        private Panel taskPaneHome;
        /// <summary>
        /// Stored as the return pane when VGA setup is opened from the input pane through
        /// linkInputVGASetup_Clicked.
        /// </summary>
        private Panel taskPaneInput;
        private Panel taskPane3D;
        private Panel taskPaneEB;
        /// <summary>
        /// Stored as the return pane when the warp pane is opened through linkGeometryWarp_Clicked.
        /// </summary>
        private Panel taskPaneGeometry;
        private Panel taskPaneColor;
        /// <summary>
        /// Stored as the return pane when video filters are opened through
        /// linkImageVideoFilters_Clicked.
        /// </summary>
        private Panel taskPaneImage;
        private Panel taskPaneLens;
        private Panel taskPanePIP;
        private Panel taskPaneInformation;
        /// <summary>
        /// Parent pane stored by three handlers: the setup links to VGA setup, network setup and
        /// input configuration.
        /// </summary>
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
        private ParameterLink linkWarpMode;
        private ParameterLink linkPIPMode;
        private ParameterLink linkSysSetup;
        private ParameterLink linkVGASetup;
        private ParameterHeading headingTasksSetup;
        private Panel taskPaneLamps;
        private ParameterGroup groupLamps;
        private ParameterGroup group3D;
        private ParameterComboBox param3DSourceDominance;
        private ParameterComboBox param3DSyncOutPolarity;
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
        /// <summary>
        /// Opened by two handlers. Only linkSetupInputConfig_Clicked stores a return pane
        /// (taskPaneSetup); linkInputConfig_Clicked leaves the stored one unchanged.
        /// </summary>
        private Panel taskPaneInputConfig;
        /// <summary>
        /// Opened by linkWarpMode_Clicked, which leaves the return pane unchanged, and by
        /// linkGeometryWarp_Clicked, which stores taskPaneGeometry first.
        /// </summary>
        private Panel taskPaneWarp;
        /// <summary>
        /// Opened directly by linkVideoFilters_Clicked, or from the image pane by
        /// linkImageVideoFilters_Clicked, which stores taskPaneImage first.
        /// </summary>
        private Panel taskPaneVideoFilters;
        /// <summary>
        /// Has three entry points: from the setup pane, from the input pane, and directly. Only the
        /// first two change the stored return pane.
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
        /// <summary>
        /// Opened from the setup pane, which stores taskPaneSetup, or directly through
        /// linkNetworkSetup_Clicked, which stores nothing.
        /// </summary>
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
        /// <summary>
        /// Among the handlers here, only linkTOD_Clicked shows this pane, and it always stores
        /// taskPaneHome as the return pane.
        /// </summary>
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
        private ComboBox cboCSPresets;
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
        private ParameterCheckBox param3DSyncOutEnable;
        private ParameterComboBox param3DSyncInPolarity;
        private ParameterCheckBox param3DSyncInEnable;
        private ParameterHeading parameterHeading5;
        private ParameterCoords paramBlankingCoords;
        private ParameterHeading headingBlanking;
        private ParameterHeading parameterHeading6;
        private ParameterTextBox paramVideoBoardId;
        private ParameterComboBox param3DFormat;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;
        #endregion

        #region Constructors
        /// <summary>
        /// Creates a new instance of this class.
        /// </summary>
        public TasksControl()
        {
            // Must run first. It creates every designer field, and BindParameterControls is handed
            // this control, so the child controls have to exist already.
            InitializeComponent();

            // In the designer, binding and InitializeControl are skipped, so only the layout built
            // by InitializeComponent is shown.
            if (!this.DesignMode)
            {
                // Bind all parameter controls in this form
                this.BindParameterControls(this);

                // Finalise GUI initialisation
                InitializeControl();
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Disposes of resources used by this instance.
        /// </summary>
        /// <param name="disposing">
        /// <b>true</b> to release both managed and unmanaged resources; 
        /// <b>false</b> to release only unmanaged resources.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // components stays null when the designer added no components. It is disposed only on
            // an explicit Dispose, because during finalisation (disposing false) other managed
            // objects may already have been collected.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs whether or not components was disposed, so the base UserControl always does its
            // own cleanup.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Callback method called when the current projector has returned
        /// the value of a previously requested category of settings.
        /// </summary>
        /// <param name="asyncResult">
        /// An IAsyncResult that references the asynchronous request for the category of settings.
        /// </param>
        private void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult)
        {
            // This method's context is that of the Projector object that spawned the IAsyncResult callback,
            // so use a thread-synchronisation object (in the form of the TasksControl's BeginInvokeDelegate object) 
            // to transfer the context onto the GUI thread...
            this.ThreadSafeCallback(new AsyncCallback(this.OnProjectorReadCategoryCompleted), new object[] { asyncResult });
        }

        /// <summary>
        /// Callback method called when the current projector has returned
        /// the value of a previously requested category of settings.
        /// </summary>
        /// <param name="asyncResult">
        /// An IAsyncResult that references the asynchronous request for the category.
        /// </param>
        private void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult)
        {
            // Get the AsyncStateData object which contains the ViewElement and category that was being read
            // when this method was called
            AsyncStateData stateData = asyncResult.AsyncState as AsyncStateData;
            // Assumes the read was started with an AsyncStateData as its state and that the
            // element's Projector is this Projector type. Otherwise the as-cast yields null and
            // this line throws, or the explicit cast throws. Either way it happens before
            // EndReadCategorySettings, and the element stays marked Busy.
            Projector projector = (Projector)stateData.ViewElement.Projector;

            // Finalise the request
            projector.EndReadCategorySettings(asyncResult);


            // Busy is cleared before the selected-view test, so a view element still loses its busy
            // flag when its read finishes after the user has moved to another projector.
            stateData.ViewElement.Busy = false;

            // If this method was called on behalf of the currently selected view element and task pane, 
            // update the task pane UI
            if (stateData.ViewElement == _selectedView)
            {
                // Results for an element that is no longer selected leave the panes alone. For the
                // selected element, the values are displayed, then UpdateTaskPaneUI runs for the same
                // category, and then the selected panel's Enabled state is set from IsTaskPaneEnabled
                // when the category is still the selected one.
                this.DisplayTaskPaneParameters(stateData.Category);
                this.UpdateTaskPaneUI(stateData.Category);

                // Enable or disable the task pane according to whether the category has finished updating or not...
                if (stateData.Category == this._selectedcategory)
                    this.panelGroupContainer.SelectedPanel.Enabled = this.IsTaskPaneEnabled(stateData.Category);
            }
        }

        /// <summary>
        /// Callback method called when the current projector has returned
        /// a parameter value that was previously requested.
        /// </summary>
        /// <param name="asyncResult">
        /// An IAsyncResult that references the asynchronous request for the parameter.
        /// </param>
        private void Projector_ReadParameterAsyncCallback(IAsyncResult asyncResult)
        {
            // This method's context is that of the Projector object that spawned the IAsyncResult callback,
            // so use a thread-synchronisation object (in the form of the TasksControl's BeginInvokeDelegate object) 
            // to transfer the context onto the GUI thread...
            this.ThreadSafeCallback(new AsyncCallback(this.OnProjectorReadParameterCompleted), new object[] { asyncResult });
        }

        /// <summary>
        /// Callback method called when the current projector has returned
        /// a parameter value that was previously requested.
        /// </summary>
        /// <param name="asyncResult">
        /// An IAsyncResult that references the asynchronous request for the parameter.
        /// </param>
        private void OnProjectorReadParameterCompleted(IAsyncResult asyncResult)
        {
            // Get the AsyncStateData object which contains the ViewElement and category that was being read
            // when this method was called
            AsyncStateData stateData = asyncResult.AsyncState as AsyncStateData;
            // The same precondition applies: the request's state must be an AsyncStateData, or
            // this throws before EndReadParameter. Like a category read, a parameter read refreshes
            // the display only while its element is still the selected view. It leaves Busy and the
            // panel's Enabled state untouched.
            Projector projector = (Projector)stateData.ViewElement.Projector;


            // Finalise the request
            projector.EndReadParameter(asyncResult);

            // Update the task pane's parameter display
            if (stateData.ViewElement == _selectedView)
                this.DisplayTaskPaneParameters(stateData.Category);
        }
        #endregion

        #region Edgeblending & Local dimming Task Pane methods and events

        /// <summary>
        /// Navigation only, despite its region. The home pane is recorded as the place the TOD pane
        /// was opened from, and the switch happens afterwards.
        /// </summary>
        private void linkTOD_Clicked(object sender, EventArgs e)
        {
            this._previousTaskPane = taskPaneHome;
            // Runs after the store, so DisplayTaskPane sees taskPaneHome already in
            // _previousTaskPane.
            this.DisplayTaskPane(this.taskPaneTOD);
        }

        #endregion

        #region Page Navigation

        /// <summary>
        /// Each navigation handler ends in DisplayTaskPane. The ones reached from a parent pane
        /// write _previousTaskPane before that call, so the parent is recorded by the time the new
        /// pane is shown.
        /// </summary>
        private void linkSetupVGA_Clicked(object sender, EventArgs e)
        {
            this._previousTaskPane = taskPaneSetup;
            this.DisplayTaskPane(this.taskPaneVGASetup);
        }

        /// <summary>
        /// Network setup opened from the setup pane. linkNetworkSetup_Clicked opens the same pane
        /// without touching _previousTaskPane.
        /// </summary>
        private void linkSetupNetwork_Clicked(object sender, EventArgs e)
        {
            this._previousTaskPane = taskPaneSetup;
            this.DisplayTaskPane(this.taskPaneNetworkSetup);
        }

        /// <summary>
        /// The input-pane route into VGA setup, recording taskPaneInput. The setup-pane route
        /// records taskPaneSetup for the same target pane.
        /// </summary>
        private void linkInputVGASetup_Clicked(object sender, EventArgs e)
        {
            this._previousTaskPane = taskPaneInput;
            this.DisplayTaskPane(this.taskPaneVGASetup);
        }

        /// <summary>
        /// Input configuration opened from the setup pane. linkInputConfig_Clicked reaches the same
        /// pane but keeps the earlier return pane.
        /// </summary>
        private void linkSetupInputConfig_Clicked(object sender, EventArgs e)
        {
            this._previousTaskPane = this.taskPaneSetup;
            this.DisplayTaskPane(this.taskPaneInputConfig);
        }

        /// <summary>
        /// Top-level links such as this one go straight to their pane and leave _previousTaskPane
        /// as it was.
        /// </summary>
        private void linkInput_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(this.taskPaneInput);
        }

        /// <summary>
        /// Direct link with no return pane recorded, like the other top-level links that follow.
        /// </summary>
        private void linkLens_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(this.taskPaneLens);
        }

        private void linkImage_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(this.taskPaneImage);
        }

        private void linkColor_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(this.taskPaneColor);
        }

        /// <summary>
        /// Direct geometry link. From this pane, linkGeometryWarp_Clicked opens warp and stores
        /// this pane as the return point.
        /// </summary>
        private void linkGeometry_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(this.taskPaneGeometry);

        }

        /// <summary>
        /// The size and position pane has only a direct link here, so opening it never changes the
        /// stored return pane.
        /// </summary>
        private void linkSizePosition_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(this.taskPaneSizePos);
        }

        /// <summary>
        /// Opens warp directly. linkGeometryWarp_Clicked opens the same pane after recording
        /// taskPaneGeometry.
        /// </summary>
        private void linkWarpMode_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(this.taskPaneWarp);
        }

        /// <summary>
        /// Direct link to video filters. The image pane reaches the same pane through
        /// linkImageVideoFilters_Clicked.
        /// </summary>
        private void linkVideoFilters_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(this.taskPaneVideoFilters);
        }

        /// <summary>
        /// Opens the edge blend pane without recording a return pane.
        /// </summary>
        private void linkEdgeBlend_Clicked(object sender, EventArgs e)
        {

            this.DisplayTaskPane(this.taskPaneEB);
        }

        private void linkPIPMode_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(this.taskPanePIP);
        }

        private void linkInformation_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(this.taskPaneInformation);
        }

        /// <summary>
        /// The direct way into VGA setup, and the only one of its three routes that leaves
        /// _previousTaskPane unchanged.
        /// </summary>
        private void linkVGASetup_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(this.taskPaneVGASetup);
        }

        /// <summary>
        /// Direct route to network setup. The setup-pane route, linkSetupNetwork_Clicked, records
        /// taskPaneSetup instead.
        /// </summary>
        private void linkNetworkSetup_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(this.taskPaneNetworkSetup);
        }

        /// <summary>
        /// Opens the setup pane. This is the parent that the VGA, network and input configuration
        /// links from setup record.
        /// </summary>
        private void linkSysSetup_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(this.taskPaneSetup);
        }

        /// <summary>
        /// Direct route to input configuration, keeping the return pane that an earlier handler
        /// stored.
        /// </summary>
        private void linkInputConfig_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(this.taskPaneInputConfig);
        }

        /// <summary>
        /// Warp opened from geometry. taskPaneGeometry is stored first, so it is in place before
        /// DisplayTaskPane switches panes.
        /// </summary>
        private void linkGeometryWarp_Clicked(object sender, EventArgs e)
        {
            this._previousTaskPane = this.taskPaneGeometry;
            this.DisplayTaskPane(this.taskPaneWarp);
        }

        /// <summary>
        /// The 3D settings pane is opened without recording a return pane.
        /// </summary>
        private void link3DSettings_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(this.taskPane3D);
        }

        /// <summary>
        /// Video filters opened from the image pane, with taskPaneImage recorded before the switch.
        /// </summary>
        private void linkImageVideoFilters_Clicked(object sender, EventArgs e)
        {
            this._previousTaskPane = this.taskPaneImage;
            this.DisplayTaskPane(this.taskPaneVideoFilters);
        }

        /// <summary>
        /// The diagnostics pane is shown directly, leaving the stored return pane as it was.
        /// </summary>
        private void linkDiagnostics_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(this.taskPaneDiagnostics);
        }
        #endregion

    }
}
