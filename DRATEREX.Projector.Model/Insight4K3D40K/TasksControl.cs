/*
 * Runs the task-pane side panel for one projector model: a user control holding many task panes of
 * parameter widgets, with one pane shown at a time inside panelGroupContainer. The constructor
 * builds the designer controls and then, outside the designer, binds the parameter controls and
 * initializes the control. Reads of a category or a single parameter finish asynchronously. Their
 * callbacks pass the result through ThreadSafeCallback to a completion method, which ends the read
 * on the projector and refreshes the widgets only when the result belongs to the view currently
 * shown. Link handlers switch panes through DisplayTaskPane, and five of them first record a
 * parent pane in _previousTaskPane.
 */
namespace DRATEREX.Projector.Model.Insight4K3D40K
{
    #region Namespaces

    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    using DRATEREX.Controls;
    using DRATEREX.Tools;

    #endregion

    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// The view element whose settings the widgets show. Both completion methods compare the
        /// finishing read's ViewElement against it, so results for any other view update no
        /// controls.
        /// </summary>
        private ProjectorViewElement _selectedView;
        /// <summary>
        /// The category whose pane is currently selected. A finished category read changes the
        /// Enabled state of the visible panel only when its category equals this value.
        /// </summary>
        private CommandCategory _selectedcategory;
        private Projector _selectedProjector;
        private IAppSettings _appSettings;
        // Remembers the last selected task pane.
        private Panel _previousTaskPane;
        // True when values are being set into form controls
        // to display retrieved values. False when the form
        // is inactive, or a value is being read from the
        // form.
        private bool _internalChanging;

        /// <summary>
        /// Consecutive integer codes from 0 to 16: fifteen lettered entries A to O take 0 to 14,
        /// then ALL is 15 and NONE is 16. ALL and NONE directly follow the last letter, so
        /// inserting or reordering a lettered entry shifts them as well.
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

		// The delay between sending a write command and enabling
		// the control pane again.
		private const int WRITE_BUSY_DELAY = 1000;

        #region Designer fields

        /// <summary>
        /// Hosts every task pane below. After a category read, its SelectedPanel is the panel whose
        /// Enabled state is recomputed.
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
        /// <summary>
        /// Ten Save and ten Recall buttons, numbered 1 to 10, laid out as preset rows in
        /// tableLayoutPanelTODPresets.
        /// </summary>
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
        /// Designer container for non-visual components. Dispose releases it only when it was
        /// created.
        /// </summary>
        private IContainer components = null;

        #endregion

        /// <summary>
        /// Builds the designer controls first, because BindParameterControls receives this control
        /// and needs the child widgets to exist. Binding and InitializeControl then run in that
        /// order.
        /// </summary>
        public TasksControl()
        {
            InitializeComponent();

            // When DesignMode reports true, binding and initialization are skipped, so the
            // designer surface shows only the bare layout.
            if (!this.DesignMode)
            {
                BindParameterControls(this);
                InitializeControl();
            }
        }

        /// <summary>
        /// Standard dispose pattern. Owned components are released only on an explicit dispose
        /// (disposing is true), never from a finalizer path. The base class then disposes the child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Projector events

        /// <summary>
        /// Passed to the projector as the completion callback for a category read. It wraps the
        /// IAsyncResult in a one-element argument array and hands it, with
        /// OnProjectorReadCategoryCompleted as the target, to ThreadSafeCallback.
        /// </summary>
        private void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult)
        {
            ThreadSafeCallback(new AsyncCallback(OnProjectorReadCategoryCompleted), new Object[] { asyncResult });
        }

        /// <summary>
        /// Finishes a category read and updates the UI. Preconditions: AsyncState must be an
        /// AsyncStateData, and its ViewElement.Projector must be a Projector. The as-cast gives
        /// null for any other state object, and the explicit cast throws for any other projector
        /// type.
        /// </summary>
        private void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult)
        {
            AsyncStateData stateData = asyncResult.AsyncState as AsyncStateData;
            Projector projector = (Projector)stateData.ViewElement.Projector;

            // The read is ended whether or not its view is still selected, so every begun read is
            // completed even after the user switches views.
            projector.EndReadCategorySettings(asyncResult);

            // If the display is being refreshed, don't set busy to false.
            if (stateData.Category != CommandCategory.Display)
            {
                // Busy is cleared on the view element that issued the read, even if another view
                // is now selected. That view is then ready when the user returns to it.
                stateData.ViewElement.Busy = false;

                // The widgets show one view at a time, so results for a deselected view are stored
                // by EndReadCategorySettings but are not displayed.
                if (stateData.ViewElement == _selectedView)
                {
                    // The controls are filled with the values just read for this category first,
                    // and then UpdateTaskPaneUI runs for the same category.
                    DisplayTaskPaneParameters(stateData.Category);
                    UpdateTaskPaneUI(stateData.Category);
                    // This guards the visible pane against reads for other categories. Example:
                    // with Color selected, a finished Image read refreshes the Image widgets but
                    // leaves the Color pane's Enabled state as it was. A finished Color read sets
                    // it from IsTaskPaneEnabled.
                    if (stateData.Category == _selectedcategory)
                        panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(stateData.Category);
                }
            }
            else
            {
                // Display refresh path: the widgets and pane UI are updated for the selected view,
                // while Busy and the panel's Enabled state stay as they were.
                if (stateData.ViewElement == _selectedView)
                {
                    DisplayTaskPaneParameters(stateData.Category);
                    UpdateTaskPaneUI(stateData.Category);
                }
            }
        }

        /// <summary>
        /// Completion callback for a single-parameter read. It routes through ThreadSafeCallback to
        /// OnProjectorReadParameterCompleted in the same way as the category callback.
        /// </summary>
        private void Projector_ReadParameterAsyncCallback(IAsyncResult asyncResult)
        {
            ThreadSafeCallback(new AsyncCallback(OnProjectorReadParameterCompleted), new Object[] { asyncResult });
        }

        /// <summary>
        /// Lighter than the category completion: it ends the parameter read, and for the selected
        /// view it only redisplays the category's parameters. It does not touch Busy,
        /// UpdateTaskPaneUI or the panel's Enabled state.
        /// </summary>
        private void OnProjectorReadParameterCompleted(IAsyncResult asyncResult)
        {
            AsyncStateData stateData = asyncResult.AsyncState as AsyncStateData;
            Projector projector = (Projector)stateData.ViewElement.Projector;

            projector.EndReadParameter(asyncResult);
            // The state data carries the category, so the whole category's pane is redisplayed,
            // not just the one parameter that was read.
            if (stateData.ViewElement == _selectedView)
                DisplayTaskPaneParameters(stateData.Category);
        }
        #endregion

        #region Task pane links

        /// <summary>
        /// Records taskPaneHome in _previousTaskPane before showing the TOD pane. The other panes
        /// record their parent the same way.
        /// </summary>
        private void linkTOD_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneHome;
            DisplayTaskPane(this.taskPaneTOD);
        }

        /// <summary>
        /// The VGA setup pane can also be reached from the Input pane and from linkVGASetup. This
        /// route records taskPaneSetup, so _previousTaskPane depends on which link was used.
        /// </summary>
        private void linkSetupVGA_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneVGASetup);
        }

        /// <summary>
        /// Records taskPaneSetup. linkNetworkSetup_Clicked shows the same pane without recording
        /// anything, which leaves an earlier value in _previousTaskPane.
        /// </summary>
        private void linkSetupNetwork_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneNetworkSetup);
        }

        /// <summary>
        /// Same target as linkSetupVGA_Clicked, but this route records taskPaneInput. For example,
        /// arriving here after visiting Setup replaces taskPaneSetup with taskPaneInput.
        /// </summary>
        private void linkInputVGASetup_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneInput;
            DisplayTaskPane(taskPaneVGASetup);
        }

        /// <summary>
        /// Records taskPaneSetup. linkInputConfig_Clicked reaches the same pane but leaves
        /// _previousTaskPane unchanged.
        /// </summary>
        private void linkSetupInputConfig_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneInputConfig);
        }

        /// <summary>
        /// This handler and the ones below switch panes without assigning _previousTaskPane. It
        /// keeps whatever the last of the five recording handlers stored, or its default if none
        /// has run.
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

        /// <summary>
        /// Shows the size and position pane, reached directly with no parent pane recorded.
        /// </summary>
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

        /// <summary>
        /// Opens the edge blend pane. Its width and blend sub-panes are separate panels with no
        /// handlers in this part of the class.
        /// </summary>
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
        /// Shows the same pane as linkSetupVGA_Clicked and linkInputVGASetup_Clicked, but keeps the
        /// previous pane from an earlier navigation.
        /// </summary>
        private void linkVGASetup_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneVGASetup);
        }

        /// <summary>
        /// Shows the same pane as linkSetupNetwork_Clicked without recording taskPaneSetup.
        /// </summary>
        private void linkNetworkSetup_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneNetworkSetup);
        }

        private void linkSysSetup_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneSetup);
        }

        /// <summary>
        /// Shows the input configuration pane directly. Unlike linkSetupInputConfig_Clicked, it
        /// does not record the Setup pane.
        /// </summary>
        private void linkInputConfig_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneInputConfig);
        }

        #endregion

    }
}
