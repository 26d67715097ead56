/*
 * Hosts the projector's parameter task panes inside one panel group container and switches between
 * them when links are clicked. Drill-down links first record their parent pane in
 * _previousTaskPane, while top-level links leave that field as it was. A category read from the
 * projector completes asynchronously: Projector_ReadCategoryAsyncCallback hands the result through
 * ThreadSafeCallback to OnProjectorReadCategoryCompleted, which ends the read, clears the view
 * element's busy flag and refreshes the pane only when that element is still _selectedView. The
 * auto-adjust and zoom buttons send commands straight to _selectedProjector, so a projector must
 * be selected before they are used.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Projector.Properties;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Lightning2D
{
    /// <summary>
    /// Controls the task panes of the projector control, used to view and edit projector parameters
    /// </summary>
    [ToolboxItem(false)]
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Fields

        /// <summary>
        /// The view element whose settings the panes show; read completions are compared against it
        /// so that a result for a view the user has since left does not overwrite the panes of the
        /// current one.
        /// </summary>
        ProjectorViewElement _selectedView;
        CommandCategory _selectedcategory;
        /// <summary>
        /// Target of every command button handler in this control; those handlers dereference it
        /// directly, so it must be set whenever the buttons can be pressed.
        /// </summary>
        Projector _selectedProjector;
        IAppSettings _appSettings;

        /// <summary>
        /// Parent pane recorded by drill-down links just before they switch panes. Top-level links
        /// never assign it, so it keeps the value from the last drill-down, or null if none has
        /// happened yet; it holds one pane, not a history.
        /// </summary>
        Panel _previousTaskPane;

        bool _internalChanging;

        /// <summary>
        /// Edge blend mask selectors as consecutive indices: A to O are 0 to 14, ALL is 15 and NONE
        /// is 16. They are not powers of two, so they cannot be combined with bitwise OR, and ALL
        /// and NONE are values of their own rather than unions of the others.
        /// </summary>
        const int EBMASK_A = 0;
        const int EBMASK_B = 1;
        const int EBMASK_C = 2;
        const int EBMASK_D = 3;
        const int EBMASK_E = 4;
        const int EBMASK_F = 5;
        const int EBMASK_G = 6;
        const int EBMASK_H = 7;
        const int EBMASK_I = 8;
        const int EBMASK_J = 9;
        const int EBMASK_K = 10;
        const int EBMASK_L = 11;
        const int EBMASK_M = 12;
        const int EBMASK_N = 13;
        const int EBMASK_O = 14;
        const int EBMASK_ALL = 15;
        const int EBMASK_NONE = 16;

        const int WRITE_BUSY_DELAY = 1000;

        #endregion

        #region Designer Fields

        /// <summary>
        /// Designer container for non-visual components; Dispose releases it when it exists.
        /// </summary>
        IContainer components;
        /// <summary>
        /// Holds every task pane; after a non-SystemConfig category read completes, its
        /// SelectedPanel is enabled or disabled according to IsTaskPaneEnabled for that category.
        /// </summary>
        PanelGroupContainer panelGroupContainer;
        Panel taskPaneHome;
        Panel taskPaneInput;
        Panel taskPane3D;
        Panel taskPaneEB;
        Panel taskPaneGeometry;
        Panel taskPaneColor;
        Panel taskPaneImage;
        Panel taskPaneLens;
        Panel taskPanePIP;
        Panel taskPaneInformation;
        Panel taskPaneSetup;
        ParameterGroup groupInput;
        ParameterComboBox paramInput;
        ParameterHeading paramInputCaption;
        ParameterGroup groupTasks;
        ParameterLink linkLens;
        ParameterLink linkInput;
        ParameterLink linkGeometry;
        ParameterLink linkColor;
        ParameterLink linkImage;
        ParameterGroup groupImage;
        ParameterHeading headingBrightness;
        ParameterSliderTop paramContrast;
        ParameterSliderTop paramBrightness;
        ParameterComboBox paramGamma;
        ParameterHeading headingHue;
        ParameterSliderTop paramHue;
        ParameterSliderTop paramSaturation;
        ParameterComboBox paramBlackLevelOffset;
        ParameterGroup groupColor;
        ParameterHeading headingColor;
        ParameterHeading headingRGBLifts;
        ParameterComboBox paramGamutTable;
        ParameterSliderTop paramBlueGain;
        ParameterSliderTop paramGreenGain;
        ParameterSliderTop paramRedGain;
        ParameterHeading headingRGBGain;
        ParameterSliderTop paramGreenLift;
        ParameterSliderTop paramRedLift;
        ParameterSliderTop paramBlueLift;
        ParameterGroup groupGeometry;
        ParameterHeading headingGeometryGeneral;
        ParameterComboBox paramAspectRatio;
        ParameterSliderTop paramOverscan;
        ParameterLink linkVideoFilters;
        ParameterLink linkEdgeBlend;
        ParameterLink linkInformation;
        ParameterLink linkLamps;
        ParameterLink linkWarpMode;
        ParameterLink linkPIPMode;
        ParameterLink linkSysSetup;
        ParameterLink linkVGASetup;
        ParameterHeading headingTasksSetup;
        Panel taskPaneLamps;
        ParameterGroup groupLamps;
        ParameterHeading headingLampMode;
        ParameterComboBox paramLampMode;
        ParameterSlider paramLampPower;
        ParameterGroup group3D;
        ParameterComboBox param3DSourceDominance;
        ParameterComboBox param3DSyncPolarity;
        ParameterComboBox param3DDarktime;
        ParameterComboBox param3DFormat;
        ParameterComboBox param3DFrameRate;
        ParameterHeading heading3DConfig;
        ParameterCheckBox param3DEnable;
        ParameterHeading heading3DEnabled;
        ParameterSliderTop param3DSyncOffset;
        ParameterGroup groupPIP;
        ParameterHeading headingPIPSettings;
        ParameterComboBox paramPIPMode;
        ParameterComboBox paramPIPInput;
        ParameterHeading headingPipSizePosition;
        ParameterComboBox paramPIPSize;
        ParameterComboBox paramPIPPosition;
        ParameterHeading headingPIPCustomPosition;
        ParameterSliderTop paramPIPCustomHPosition;
        ParameterSliderTop paramPIPCustomVPosition;
        ParameterGroup groupInformation;
        ParameterHeading headingSoftwareConfig;
        ParameterTextBox paramSoftwareVer;
        ParameterTextBox paramFirmwareVer;
        ParameterTextBox paramFactoryROM;
        ParameterHeading headingHardwareConfig;
        ParameterTextBox paramBoardID;
        ParameterTextBox paramLensVer;
        ParameterTextBox paramSeqVer;
        ParameterLink linkInputConfig;
        Panel taskPaneInputConfig;
        Panel taskPaneWarp;
        Panel taskPaneVideoFilters;
        Panel taskPaneVGASetup;
        ParameterGroup groupWarp;
        ParameterComboBox paramWarpMap;
        ParameterSliderTop param4CornerLRY;
        ParameterSliderTop param4CornerLRX;
        ParameterSliderTop param4CornerLLY;
        ParameterSliderTop param4CornerLLX;
        ParameterSliderTop param4CornerURY;
        ParameterSliderTop param4CornerURX;
        ParameterSliderTop param4CornerULY;
        ParameterSliderTop param4CornerULX;
        ParameterHeading headingCornerstone;
        ParameterSliderTop paramRotation;
        ParameterHeading headingRotation;
        ParameterSlider paramVKeystone;
        ParameterSlider paramHKeyStone;
        ParameterHeading headingKeystone;
        ParameterComboBox paramWarpMode;
        ParameterHeading headingWarpMode;
        ParameterLink linkGeometryWarp;
        ParameterGroup groupVideoFilters;
        ParameterCheckBox paramCCS;
        ParameterHeading headingDetail;
        ParameterGroup groupVGASetup;
        ParameterButton buttonAutoVGA;
        ParameterHeading headingVGASetup;
        ParameterSliderTop paramHSamples;
        ParameterSliderTop paramVGAPhase;
        ParameterGroup groupInputConfig;
        ParameterHeading headingDVIHDMI;
        ParameterTextBox paramProjectorSerial;
        ParameterTextBox paramProjectorModel;
        ParameterHeading headingProjectorInfo;
        ParameterComboBox param3GSDI;
        ParameterHeading heading3GSDI;
        ParameterComboBox paramCompSyncType;
        ParameterComboBox paramCompColorSpace;
        ParameterHeading headingComponent;
        ParameterCheckBox paramDVIBoostEQ;
        ParameterComboBox paramDVIPort;
        ParameterComboBox paramDigitalRange;
        ParameterComboBox paramDigitalColorSpace;
        ParameterLink link3DSettings;
        ParameterLink linkImageVGASetup;
        ParameterLink linkImageVideoFilters;
        ParameterHeading headingImageFurther;
        ParameterGroup groupSetup;
        ParameterHeading headingSetupConfig;
        ParameterComboBox paramSetupOrientation;
        ParameterComboBox paramSetupDisplayMode;
        ParameterHeading headingSetupFurther;
        ParameterLink linkSetupVGA;
        ParameterLink linkSetupInputConfig;
        ParameterCheckBox paramPicMute;
        ParameterCheckBox paramPower;
        ParameterHeading headingSystem;
        Panel taskPaneEBWidth;
        Panel taskPaneEBBLU;
        Panel taskPaneEBBLUR;
        ParameterGroup groupEB;
        ParameterHeading headingEBSettings;
        ParameterComboBox paramEBMode;
        ParameterCheckBox paramEBSegmentation;
        ParameterHeading headingEBArrayDim;
        ParameterSliderTop paramEBArrayWidth;
        ParameterSliderTop paramEBArrayHeight;
        ParameterSliderTop paramEBHPosition;
        ParameterSliderTop paramEBVPosition;
        ParameterLink linkEBBLURRegion;
        ParameterLink linkEBBLURegion;
        ParameterLink linkEBWidthRegion;
        ParameterHeading headingEBRegions;
        ParameterGroup groupEBWidth;
        ParameterHeading headingEBWidth;
        ParameterSliderTop paramEBWidthT;
        ParameterSliderTop paramEBWidthB;
        ParameterSliderTop paramEBWidthL;
        ParameterSliderTop paramEBWidthR;
        ParameterGroup groupEBBLU;
        ParameterSliderTop paramEBBLUBR;
        ParameterSliderTop paramEBBLUBL;
        ParameterSliderTop paramEBBLUB;
        ParameterSliderTop paramEBBLUMR;
        ParameterSliderTop paramEBBLUML;
        ParameterSliderTop paramEBBLUTR;
        ParameterSliderTop paramEBBLUTL;
        ParameterSliderTop paramEBBLUT;
        ParameterSliderTop paramEBBLUUnBlended;
        ParameterHeading headingEBBLUT;
        ParameterHeading headingEBBLUB;
        ParameterHeading headingEBBLUM;
        ParameterGroup groupEBBLUR;
        ParameterSliderTop paramEBBLURBLY3;
        ParameterSliderTop paramEBBLURBLX3;
        ParameterHeading headingEBBLURBL;
        ParameterSliderTop paramEBBLURTRY2;
        ParameterSliderTop paramEBBLURTRX2;
        ParameterHeading headingEBBLUTTR;
        ParameterSliderTop paramEBBLURTLY1;
        ParameterSliderTop paramEBBLURTLX1;
        ParameterHeading headingEBBLURTL;
        ParameterSliderTop paramEBBLURBRY4;
        ParameterSliderTop paramEBBLURBRX4;
        ParameterHeading headingEBBLURBR;
        ParameterComboBox paramMpegNR;
        ParameterComboBox paramRecursiveNR;
        ParameterComboBox paramChromaFilter;
        ParameterComboBox paramLumaFilter;
        ParameterHeading headingSharpness;
        ParameterHeading headingNoiseReduction;
        ParameterSliderTop paramSharpness;
        ParameterSliderTop paramDetail;
        ParameterGroup groupLens;
        ParameterHeading headingLensZoom;
        ParameterHeading headingLensFocus;
        Panel panelLensZoom;
        ParameterHeading headingLensNudge;
        Panel panelLensFocus;
        Panel panelLensNudge;
        Button buttonZoomIn;
        Button buttonZoomStop;
        Button buttonZoomOut;
        Button buttonFocusStop;
        Button buttonFocusFar;
        Button buttonFocusNear;
        Button buttonNudgeDown;
        Button buttonNudgeUp;
        Button buttonNudgeRight;
        Button buttonNudgeLeft;
        Button buttonLensCentre;
        ParameterComboBox paramTestPattern;
        ParameterLink linkDiagnostics;
        ParameterCheckBox paramBlueDMD;
        ParameterCheckBox paramGreenDMD;
        ParameterCheckBox paramRedDMD;
        ParameterHeading headingRGBDMD;
        ParameterGroup group3DInformation;
        ParameterTextBox param3DBoardID;
        ParameterTextBox param3DFirmwareVer;
        ParameterHeading heading3DInfo;
        Panel taskPaneDiagnostics;
        ParameterGroup groupDiagnostics;
        ParameterTextBox paramDMDTemp;
        ParameterTextBox paramInletTemp;
        ParameterHeading headingDiagnostics;
        ParameterSliderTop paramEBSCurveLevel;
        ParameterComboBox paramSystemConfig;
        Panel taskPaneColorMax;
        ParameterGroup groupColorMax;
        ParameterHeading headingTCGD1;
        Panel panelTCGD2;
        ParameterHeading headingTCGD2;
        Panel panelTCGD1;
        Label lblTCGDR1;
        NumericUpDown nudTCGDRY1;
        NumericUpDown nudTCGDRX1;
        NumericUpDown nudTCGDWY1;
        NumericUpDown nudTCGDWX1;
        Label lblTCGDW1;
        NumericUpDown nudTCGDBY1;
        NumericUpDown nudTCGDBX1;
        Label lblTCGDB1;
        NumericUpDown nudTCGDGY1;
        NumericUpDown nudTCGDGX1;
        Label lblTCGDG1;
        Button btnSendTCGD1;
        ParameterHeading headingMCGD;
        Button btnSendTCGD2;
        NumericUpDown nudTCGDWY2;
        NumericUpDown nudTCGDWX2;
        Label lblTCGDW2;
        NumericUpDown nudTCGDBY2;
        NumericUpDown nudTCGDBX2;
        Label lblTCGDB2;
        NumericUpDown nudTCGDGY2;
        NumericUpDown nudTCGDGX2;
        Label lblTCGDG2;
        NumericUpDown nudTCGDRY2;
        NumericUpDown nudTCGDRX2;
        Label lblTCGDR2;
        Panel panelMCGD;
        Button btnSendMCGD;
        ParameterLink linkColorMax;
        TableLayoutPanel tableLayoutTCGD1;
        TableLayoutPanel tableLayoutTCGD2;
        TableLayoutPanel tableLayoutMCGD;
        NumericUpDown nudMCGDWY;
        NumericUpDown nudMCGDBY;
        NumericUpDown nudMCGDGY;
        Label lblMCGDR;
        NumericUpDown nudMCGDWX;
        Label lblMCGDG;
        NumericUpDown nudMCGDBX;
        Label lblMCGDW;
        NumericUpDown nudMCGDGX;
        Label lblMCGDB;
        NumericUpDown nudMCGDRX;
        NumericUpDown nudMCGDRY;
        ParameterLink linkColorColorMax;
        ParameterLink linkInputVGASetup;
        ParameterHeading headingInputFutherOptions;
        ParameterGroup groupLamp1;
        ParameterTextBox paramLamp1Starts;
        ParameterTextBox paramLamp1Hours;
        ParameterHeading paramHeading2;
        ParameterGroup groupLamp2;
        ParameterTextBox paramLamp2Starts;
        ParameterTextBox paramLamp2Hours;
        ParameterHeading headingLamp2;
        ParameterGroup groupLamp3;
        ParameterTextBox paramLamp3Starts;
        ParameterTextBox paramLamp3Hours;
        ParameterHeading headingLamp3;
        ParameterGroup groupLamp4;
        ParameterTextBox paramLamp4Starts;
        ParameterTextBox paramLamp4Hours;
        ParameterHeading headingLamp4;
        ParameterGroup groupInfoLamps;
        ParameterTextBox paramLamp4Serial;
        ParameterTextBox paramLamp3Serial;
        ParameterTextBox paramLamp2Serial;
        ParameterTextBox paramLamp1Serial;
        ParameterHeading headingLampInfo;
        Panel taskPaneSizePos;
        ParameterGroup groupSizePos;
        ParameterSliderTop paramVSize;
        ParameterSliderTop paramHSize;
        ParameterCheckBox paramAspectLock;
        ParameterSliderTop paramVPos;
        ParameterSliderTop paramHPos;
        ParameterComboBox paramSizePosScope;
        ParameterCheckBox paramSizePosEnable;
        ParameterHeading headingGeometryPos;
        Panel taskPaneBlanking;
        ParameterGroup groupBlanking;
        ParameterSliderTop paramBlankingR;
        ParameterSliderTop paramBlankingL;
        ParameterSliderTop paramBlankingB;
        ParameterSliderTop paramBlankingT;
        ParameterCheckBox paramBlankingEnable;
        ParameterHeading headingBlanking;
        ParameterLink linkGeometryBlanking;
        ParameterLink linkGeometrySizePos;
        ParameterHeading parameterHeading1;
        ParameterLink linkSizePosition;
        ParameterGroup groupLampAdvanced;
        ParameterCheckBox paramLampConditioning;
        ParameterSliderTop paramLampCompLevel;
        ParameterComboBox paramLampCompMode;
        ParameterHeading headingLampAdvanced;
        Panel panelLensMove;
        ParameterHeading headingLensMove;
        Button buttonLensMoveStop;
        Button buttonLensDown;
        Button buttonLensUp;
        Button buttonLensRight;
        Button buttonLensLeft;
        ParameterHeading headingLensSaveRecall;
        Panel panelLensSaveRecall;
        Button buttonLensRecall;
        Button buttonLensSave;
        NumericUpDown nudLensMemory;
        Label labelSaveLens;
        ParameterButton buttonResetDefaults;
        ParameterHeading headingFactoryDefaults;
        ParameterSliderTop paramPincushion;
        ParameterButton buttonEBApplyDimensions;
        ParameterLink linkNetworkSetup;
        Panel taskPaneNetworkSetup;
        ParameterGroup groupNetworkSetup;
        ParameterHeading headingLanInterface;
        ParameterTextBox paramLanIP;
        ParameterTextBox paramLanSubnet;
        ParameterCheckBox paramLanDHCP;
        ParameterButton buttonApplyLan;
        ParameterButton buttonApplyControl;
        ParameterCheckBox paramControlDHCP;
        ParameterTextBox paramControlSubnet;
        ParameterTextBox paramControlIP;
        ParameterHeading headingControlInterface;
        ParameterLink linkSetupNetwork;
        Button buttonLensCentre2;
        ParameterSliderTop paramIRAddress;
        ParameterHeading headingRCUAddress;
        Button buttonLensCalibrate;
        Button buttonLensSettings;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="TasksControl"/> class
        /// </summary>
        public TasksControl()
        {
            // Creates all the designer fields, so everything after this line runs on a control
            // whose child controls already exist.
            InitializeComponent();

            // Design-time UI override
            if (!DesignMode)
            {
                // Binding and InitializeControl run only when DesignMode reports false, so the
                // designer surface shows the layout without the runtime wiring; at runtime both
                // run once per instance, binding first, with the control itself as the root.
                BindParameterControls(this);
                InitializeControl();
            }
        }

        #endregion

        #region Destructors

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources
        /// </summary>
        /// <param name="disposing">
        /// true to release both managed and unmanaged resources; false to release only unmanaged resources
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // Standard dispose pattern: the component container is released only on an explicit
            // dispose, while a finalizer call passes false and skips it; the null check covers a
            // control whose designer created no components.
            if (disposing && components != null)
                components.Dispose();

            // Runs on every path so the base UserControl can dispose its children and handle
            // whichever branch was taken above.
            base.Dispose(disposing);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Completion callback given to the projector's asynchronous category read, which may run
        /// off the UI thread. It does no UI work itself and passes asyncResult, as the single
        /// element of an argument array, to ThreadSafeCallback, which targets
        /// OnProjectorReadCategoryCompleted.
        /// </summary>
        void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult)
        {
            // Invoke control callback with asyncResult param
            ThreadSafeCallback(
                new AsyncCallback(OnProjectorReadCategoryCompleted), new object[] { asyncResult }
            );
        }

        /// <summary>
        /// Finishes a category read and refreshes the panes. asyncResult.AsyncState must be an
        /// AsyncStateData, because any other value makes the as-cast yield null and the next
        /// statement throw. EndReadCategorySettings is called on the projector carried in the
        /// state, not on _selectedProjector, so the read ends on the same projector that began it
        /// even if the selection has changed in the meantime.
        /// </summary>
        void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult)
        {
            // Retrieve asynchronous state
            var asyncStateData = asyncResult.AsyncState as AsyncStateData;

            // End Asynchrouns operation
            asyncStateData        // Retrieve original view element then call EndReadCategorySettings
            .ViewElement          // to complete the read operation
            .Projector
            .EndReadCategorySettings(asyncResult);


            // Is system configuration update?
            if (asyncStateData.Category != CommandCategory.SystemConfig)
            {
                // Remove busy flag
                asyncStateData.ViewElement.Busy = false;

                // For ordinary categories the busy flag is cleared even when the view is no longer
                // selected, so an abandoned view is not left busy, while values are redrawn only
                // for the selected view. For example, if a read for projector A finishes after B
                // is chosen, A stops being busy and B's panes stay untouched. SystemConfig reads
                // take the else branch, which leaves the busy flag and the panel's Enabled state
                // as they were and only redraws the values.
                if (asyncStateData.ViewElement == _selectedView && asyncStateData.Category == _selectedcategory)
                {
                    // Display task pane parameters
                    DisplayTaskPaneParameters(asyncStateData.Category);
                    // Update UI
                    UpdateTaskPaneUI(asyncStateData.Category);
                    // Update editable state of panel
                    panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(asyncStateData.Category);
                }
            }
            else
            {
                // Only update UI if necessary
                if (asyncStateData.ViewElement == _selectedView)
                {
                    // Display task pane parameters
                    DisplayTaskPaneParameters(asyncStateData.Category);
                    // Update UI
                    UpdateTaskPaneUI(asyncStateData.Category);
                }
            }

        }

        /// <summary>
        /// Drill-down from Setup to VGA setup. The VGA pane can also be reached from Input, from
        /// Image and from a top-level link, and each drill-down stores its own parent, so
        /// _previousTaskPane reflects the route taken: Input followed by VGA gives taskPaneInput.
        /// </summary>
        void linkSetupVGA_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneVGASetup);
        }

        /// <summary>
        /// Setup is recorded as the parent here, unlike linkNetworkSetup_Clicked, which opens the
        /// same network pane without recording a parent.
        /// </summary>
        void linkSetupNetwork_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneNetworkSetup);
        }

        /// <summary>
        /// Input-pane route to VGA setup; it overwrites any parent stored by an earlier drill-down.
        /// </summary>
        void linkInputVGASetup_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneInput;
            DisplayTaskPane(taskPaneVGASetup);
        }

        /// <summary>
        /// Setup-pane route to input configuration; linkInputConfig_Clicked reaches the same pane
        /// and leaves the stored parent unchanged.
        /// </summary>
        void linkSetupInputConfig_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneInputConfig);
        }

        /// <summary>
        /// Top-level link: it switches panes without touching _previousTaskPane, so that field may
        /// still name the parent from an earlier drill-down, or be null.
        /// </summary>
        void linkInput_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneInput);
        }

        void linkLens_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneLens);
        }


        void linkImage_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneImage);
        }

        void linkColor_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneColor);
        }

        void linkGeometry_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneGeometry);
        }

        /// <summary>
        /// Top-level route to size and position; linkGeometrySizePos_Clicked opens the same pane
        /// and records Geometry as its parent.
        /// </summary>
        void linkSizePosition_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneSizePos);
        }

        /// <summary>
        /// Top-level route to warping; linkGeometryWarp_Clicked is the route that records a parent.
        /// </summary>
        void linkWarpMode_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneWarp);
        }

        void linkVideoFilters_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneVideoFilters);
        }

        void linkEdgeBlend_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneEB);
        }

        void linkPIPMode_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPanePIP);
        }

        void linkLamps_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneLamps);
        }

        void linkInformation_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneInformation);
        }


        /// <summary>
        /// Same destination as linkSetupVGA_Clicked, linkInputVGASetup_Clicked and
        /// linkImageVGASetup_Clicked, but no parent is recorded.
        /// </summary>
        void linkVGASetup_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneVGASetup);
        }

        void linkNetworkSetup_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneNetworkSetup);
        }
        
        void linkSysSetup_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneSetup);
        }

        void linkInputConfig_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneInputConfig);
        }

        /// <summary>
        /// Geometry is the recorded parent for all three of its drill-downs: warp, size and
        /// position, and blanking.
        /// </summary>
        void linkGeometryWarp_Clicked(object sender, EventArgs e)
        {
            // Cache current task pane
            _previousTaskPane = taskPaneGeometry;
            // Display warp task pane
            DisplayTaskPane(taskPaneWarp);
        }

        void link3DSettings_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPane3D);
        }

        /// <summary>
        /// Image drill-down to video filters; linkVideoFilters_Clicked opens the same pane without
        /// setting a parent.
        /// </summary>
        void linkImageVideoFilters_Clicked(object sender, EventArgs e)
        {
            // Cache current task pane
            _previousTaskPane = taskPaneImage;
            // Display video filters task pane
            DisplayTaskPane(taskPaneVideoFilters);
        }

        void linkDiagnostics_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneDiagnostics);
        }
        /// <summary>
        /// Image-pane route to VGA setup, the third pane that can be stored as the VGA pane's
        /// parent.
        /// </summary>
        void linkImageVGASetup_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneImage;
            DisplayTaskPane(taskPaneVGASetup);
        }
        /// <summary>
        /// All three edge blend region links record taskPaneEB, so whichever region pane is opened,
        /// the blend settings pane becomes the stored parent.
        /// </summary>
        void linkEBWidthRegion_Clicked(object sender, EventArgs e)
        {
            // Cache current task pane
            _previousTaskPane = taskPaneEB;
            // Display edge blend width task pane
            DisplayTaskPane(taskPaneEBWidth);
        }

        void linkEBBLURegion_Clicked(object sender, EventArgs e)
        {
            // Cache current task pane
            _previousTaskPane = taskPaneEB;
            // Display edge blend BLU task pane
            DisplayTaskPane(taskPaneEBBLU);
        }

        void linkEBBLURRegion_Clicked(object sender, EventArgs e)
        {
            // Cache current task pane
            _previousTaskPane = taskPaneEB;
            // Display edge blend BLUR task pane
            DisplayTaskPane(taskPaneEBBLUR);
        }

        /// <summary>
        /// Color drill-down to the color max pane; linkColorMax_Clicked opens the same pane and
        /// leaves the stored parent unchanged.
        /// </summary>
        void linkColorColorMax_Clicked(object sender, EventArgs e)
        {
            // Cache current task pane
            _previousTaskPane = taskPaneColor;
            // Display color max task pane
            DisplayTaskPane(taskPaneColorMax);
        }

        void linkColorMax_Clicked(object sender, EventArgs e)
        {
            // Display color max task pane
            DisplayTaskPane(taskPaneColorMax);
        }

        void linkGeometrySizePos_Clicked(object sender, EventArgs e)
        {
            // Cache current task pane
            _previousTaskPane = taskPaneGeometry;
            // Display Size/Position task pane
            DisplayTaskPane(taskPaneSizePos);
        }

        /// <summary>
        /// Of the handlers here, only this one opens taskPaneBlanking, so opening blanking through
        /// a link always records Geometry as its parent.
        /// </summary>
        void linkGeometryBlanking_Clicked(object sender, EventArgs e)
        {
            // Cache current task pane
            _previousTaskPane = taskPaneGeometry;
            // Display Blanking task pane
            DisplayTaskPane(taskPaneBlanking);
        }

        /// <summary>
        /// Uses the Begin form and passes only the command, so the click returns at once and this
        /// handler neither waits for nor inspects the outcome; a projector must already be
        /// selected.
        /// </summary>
        void buttonAutoVGA_Clicked(object sender, EventArgs e)
        {
            _selectedProjector.BeginSendCommand(ProjectorCommand.AutoVGA);
        }

        /// <summary>
        /// Fires on MouseDown, as soon as the button is pressed rather than on release. Because the
        /// handler runs on the UI thread, the form does not respond to input until SendCommand
        /// returns.
        /// </summary>
        void buttonZoomIn_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.ZoomIn);
        }

        /// <summary>
        /// Mirrors zoom in with ZoomOut. MouseDown fires once per press, so holding the button down
        /// sends the command only once.
        /// </summary>
        void buttonZoomOut_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.ZoomOut);
        }

        #endregion


    }
}
