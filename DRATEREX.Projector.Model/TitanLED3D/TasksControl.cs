/*
 * Drives a projector settings panel. Link click handlers switch which task pane of
 * panelGroupContainer is shown, and the links that sit inside another pane first record that
 * parent in _previousTaskPane. Category reads complete on a callback that goes through
 * ThreadSafeCallback. The callback ends the read, clears the view's Busy flag and redraws the
 * panes only if the view that started the read is still _selectedView. Button handlers send
 * commands to _selectedProjector, so that field must be set before any of them can fire. The
 * constructor runs InitializeComponent before anything else, because the binding step is handed
 * this control and needs the designer-created fields to exist.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.TitanLED3D
{
    /// <summary>
    /// TitanLED3D user control to control and view the parameters of a m-series projector
    /// </summary>
    [ToolboxItem(false)]
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region ** fields

        /// <summary>
        /// The view currently shown. Read callbacks compare their own view element with it and drop
        /// the drawing step when the user has moved to another view while the read was still
        /// running.
        /// </summary>
        private ProjectorViewElement _selectedView;

        private CommandCategory _selectedcategory;

        /// <summary>
        /// Target of the AutoVGA and zoom commands. The click handlers use it without a null check,
        /// so it must be assigned before those buttons can be clicked.
        /// </summary>
        private Projector _selectedProjector;

        private IAppSettings _appSettings;

        /// <summary>
        /// Parent pane that the nested link handlers record just before they switch panes.
        /// Top-level links never write it, so after a top-level click it still holds whatever the
        /// last nested link stored.
        /// </summary>
        private Panel _previousTaskPane;

        private bool _internalChanging = false;

        /// <summary>
        /// The lettered mask values run from 0 to 14 without gaps. That places ALL at 15 and NONE
        /// at 16, just past them, so neither can equal a lettered value.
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

        #region ** designer fields

        /// <summary>
        /// Holds the designer-created components that need disposal. Dispose releases it, and it
        /// stays null when the designer added none.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Hosts every task pane. Its SelectedPanel is the panel that the read callback enables or
        /// disables, whichever category the finished read was for.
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

        /// <summary>
        /// public constructor
        /// </summary>
        public TasksControl()
        {
            // This call must come first because it creates every designer field. The binding call
            // below is given this control and relies on those fields already existing.
            InitializeComponent();

            // bind parameters to control
            if (!DesignMode)
            {
                // Binding and InitializeControl run only while DesignMode is false, so the
                // designer does not run the projector setup. Binding happens before
                // InitializeControl, so anything InitializeControl does works on controls that are
                // already bound.
                BindParameterControls(this);

                InitializeControl();
            }
        }

        /// <summary>
        /// dispose of container on close
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // disposing is true only on an explicit Dispose call. During finalisation other
            // managed objects may already be gone, so components is released only in that case and
            // only when it exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // The base class is called on both paths, so the control can release its window handle
            // and its own resources whether or not components existed.
            base.Dispose(disposing);
        }

        #region ** process events results

        /// <summary>
        /// async callback event handler for GetCategory method.
        /// </summary>
        /// <param name="asyncResult"></param>
        private void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult)
        {
            // FxCop error CA2030:Use ThreadSafe methods
            ThreadSafeCallback(new AsyncCallback(OnProjectorReadCategoryCompleted), new object[] { asyncResult });
        }

        /// <summary>
        /// Runs through ThreadSafeCallback and receives the same IAsyncResult that the read
        /// produced. Every completed read is ended here, even one whose view is no longer selected,
        /// so no Begin call is left without its End. The state must be an AsyncStateData. With any
        /// other state the as-cast yields null and the End call throws.
        /// </summary>
        private void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult)
        {
            // extract state data object
            AsyncStateData stateData = asyncResult.AsyncState as AsyncStateData;

            // call end async of command just completed
            stateData.ViewElement.Projector.EndReadCategorySettings(asyncResult);

            // SystemConfig reads take their own path. They never clear Busy and never change the
            // enabled state of the selected panel. They only redraw, and only when their view is
            // still the selected one.
            if (stateData.Category == CommandCategory.SystemConfig)
            {
                if (stateData.ViewElement == _selectedView) // same view so propagate previous value
                {
                    // The values are displayed before UpdateTaskPaneUI runs, in the same order as
                    // the branch below. The UI update therefore always follows a fresh display of
                    // the category's values.
                    DisplayTaskPaneParameters(stateData.Category);
                    UpdateTaskPaneUI(stateData.Category);

                }
            }
            else
            {
                // not busy anymore - unblock UI
                stateData.ViewElement.Busy = false;

                // Busy was already cleared above for any view, so a view the user has left is
                // still unblocked and only the drawing is limited to the selected view. Example:
                // Image settings are being read on projector A and the user selects projector B.
                // When A's read ends, A is no longer busy, but B's panes are left untouched.
                if (stateData.ViewElement == _selectedView && stateData.Category == _selectedcategory)
                {
                    // display parameter settings on UI
                    DisplayTaskPaneParameters(stateData.Category);

                    // update associated UI
                    UpdateTaskPaneUI(stateData.Category);
                    // lockout or enable parameter on ents
                    panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(stateData.Category);
                }
            }
        }

        #endregion

        #region ** link - task links on UI selecting a new panel on right container panelGroupContainer

        /// <summary>
        /// Nested link: it records the Setup pane as the parent before switching. The parent is
        /// therefore already stored when the VGA Setup pane is shown.
        /// </summary>
        private void linkSetupVGA_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            // display the input/output task pane
            DisplayTaskPane(taskPaneVGASetup);
        }

        /// <summary>
        /// Records Setup as the parent before opening the network pane. linkNetworkSetup opens the
        /// same pane without recording a parent.
        /// </summary>
        private void linkSetupNetwork_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            // display the input/output task pane
            DisplayTaskPane(taskPaneNetworkSetup);
        }

        /// <summary>
        /// Opens the same VGA Setup pane as linkSetupVGA but records Input as the parent. The
        /// remembered parent depends on which link was clicked, not on the target pane.
        /// </summary>
        private void linkInputVGASetup_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneInput;
            // display the input/output task pane
            DisplayTaskPane(taskPaneVGASetup);
        }

        /// <summary>
        /// Records Setup as the parent before opening input configuration. The top-level
        /// linkInputConfig opens the same pane and leaves the parent unchanged.
        /// </summary>
        private void linkSetupInputConfig_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            // display the input/output task pane
            DisplayTaskPane(taskPaneInputConfig);
        }

        /// <summary>
        /// Top-level links such as this one switch panes without writing _previousTaskPane. That
        /// field keeps the parent from the last nested link clicked.
        /// </summary>
        private void linkInput_Clicked(object sender, EventArgs e)
        {
            // display the input/output task pane
            DisplayTaskPane(taskPaneInput);
        }

        private void linkLens_Clicked(object sender, EventArgs e)
        {
            // display the lens task pane
            DisplayTaskPane(taskPaneLens);
        }

        private void linkImage_Clicked(object sender, EventArgs e)
        {
            // display the image and color processing task pane
            DisplayTaskPane(taskPaneImage);
        }

        private void linkColor_Clicked(object sender, EventArgs e)
        {
            // display the color processing task pane
            DisplayTaskPane(taskPaneColor);
        }

        private void linkGeometry_Clicked(object sender, EventArgs e)
        {
            // display the geometry task pane task pane
            DisplayTaskPane(taskPaneGeometry);
        }

        private void linkSizePosition_Clicked(object sender, EventArgs e)
        {
            // display the size and position task pane
            DisplayTaskPane(taskPaneSizePos);
        }

        private void linkWarpMode_Clicked(object sender, EventArgs e)
        {
            // display the geometry warp task pane
            DisplayTaskPane(taskPaneWarp);
        }

        private void linkVideoFilters_Clicked(object sender, EventArgs e)
        {
            // display the video filtering task pane
            DisplayTaskPane(taskPaneVideoFilters);
        }

        private void linkEdgeBlend_Clicked(object sender, EventArgs e)
        {
            // display the edge blend task pane
            DisplayTaskPane(taskPaneEB);
        }

        private void linkPIPMode_Clicked(object sender, EventArgs e)
        {
            // display the PIP task pane
            DisplayTaskPane(taskPanePIP);
        }

        private void linkLamps_Clicked(object sender, EventArgs e)
        {
            // display the lamps task pane
            DisplayTaskPane(taskPaneLamps);
        }

        private void linkInformation_Clicked(object sender, EventArgs e)
        {
            // display the information task pane
            DisplayTaskPane(taskPaneInformation);
        }

        private void linkVGASetup_Clicked(object sender, EventArgs e)
        {
            // display the VGA setup task pane
            DisplayTaskPane(taskPaneVGASetup);
        }

        private void linkNetworkSetup_Clicked(object sender, EventArgs e)
        {
            // display the Network Setup task pane
            DisplayTaskPane(taskPaneNetworkSetup);
        }

        private void linkSysSetup_Clicked(object sender, EventArgs e)
        {
            // display the system setup task pane
            DisplayTaskPane(taskPaneSetup);
        }

        private void linkInputConfig_Clicked(object sender, EventArgs e)
        {
            // display the input configuration setup task pane
            DisplayTaskPane(taskPaneInputConfig);
        }

        /// <summary>
        /// Records Geometry as the parent before opening the warp pane. linkWarpMode reaches the
        /// same pane without recording one.
        /// </summary>
        private void linkGeometryWarp_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneGeometry;
            // display the geometry warp task pane
            DisplayTaskPane(taskPaneWarp);
        }

        private void link3DSettings_Clicked(object sender, EventArgs e)
        {
            // display the stereo 3D task pane
            DisplayTaskPane(taskPane3D);
        }

        /// <summary>
        /// Records Image as the parent before opening video filters. The top-level linkVideoFilters
        /// leaves the stored parent as it was.
        /// </summary>
        private void linkImageVideoFilters_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneImage;
            // display the video filtering task pane
            DisplayTaskPane(taskPaneVideoFilters);
        }

        private void linkDiagnostics_Clicked(object sender, EventArgs e)
        {
            // display the system diagnostics task pane
            DisplayTaskPane(taskPaneDiagnostics);
        }

        private void linkImageVGASetup_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneImage;
            // display the VGA setup task pane
            DisplayTaskPane(taskPaneVGASetup);

        }

        /// <summary>
        /// The three edge blend region links all record the EB pane as the parent. Each region pane
        /// therefore has the same recorded parent, whichever region was opened.
        /// </summary>
        private void linkEBWidthRegion_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneEB;
            DisplayTaskPane(taskPaneEBWidth);
        }

        /// <summary>
        /// Same pattern as the width region: EB is the parent, then the BLU region pane is shown.
        /// </summary>
        private void linkEBBLURegion_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneEB;
            DisplayTaskPane(taskPaneEBBLU);

        }

        /// <summary>
        /// Same pattern again: EB is the parent, then the BLUR region pane is shown.
        /// </summary>
        private void linkEBBLURRegion_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneEB;
            DisplayTaskPane(taskPaneEBBLUR);
        }

        /// <summary>
        /// Records Color as the parent. linkColorMax below opens the same ColorMax pane without
        /// recording any parent.
        /// </summary>
        private void linkColorColorMax_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneColor;
            DisplayTaskPane(taskPaneColorMax);
        }

        /// <summary>
        /// Top-level route to the ColorMax pane. It leaves _previousTaskPane as it was.
        /// </summary>
        private void linkColorMax_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneColorMax);
        }

        /// <summary>
        /// Records Geometry as the parent before opening size and position. linkSizePosition opens
        /// the same pane and does not change the parent.
        /// </summary>
        private void linkGeometrySizePos_Clicked(object sender, EventArgs e) 
        {
            _previousTaskPane = taskPaneGeometry;
            DisplayTaskPane(taskPaneSizePos);
        }

        /// <summary>
        /// Records Geometry as the parent before opening the blanking pane, so the Geometry
        /// sub-panes for warp, size and position, and blanking all record the same parent.
        /// </summary>
        private void linkGeometryBlanking_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneGeometry;
            DisplayTaskPane(taskPaneBlanking);
        }

        #endregion

        #region ** UI click events

        /// <summary>
        /// Starts the command with the asynchronous Begin call and keeps neither a result nor a
        /// callback. The click returns at once, and the command's completion is not observed in
        /// this control.
        /// </summary>
        private void buttonAutoVGA_Clicked(object sender, EventArgs e)
        {
            _selectedProjector.BeginSendCommand(ProjectorCommand.AutoVGA);
        }

        /// <summary>
        /// Sends the command on press with the blocking SendCommand, so the UI thread waits until
        /// the call returns. e.Button is not checked, so any mouse button triggers it.
        /// </summary>
        private void buttonZoomIn_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.ZoomIn);
        }

        /// <summary>
        /// Mirrors ZoomIn with the opposite command. It also sends synchronously on press for any
        /// mouse button.
        /// </summary>
        private void buttonZoomOut_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.ZoomOut); ;
        }

        #endregion

    }
}
