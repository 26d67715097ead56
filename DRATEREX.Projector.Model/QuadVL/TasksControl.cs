/*
 * A UserControl that holds many parameter pages, each a Panel inside one PanelGroupContainer, and
 * shows one page at a time through DisplayTaskPane. Link handlers switch pages. Links that lead
 * from one page into a sub-page first store the page to return to in _previousTaskPane. A settings
 * read for a category completes off the UI thread and is routed through ThreadSafeCallback. The
 * page is then refreshed only if the view that started the read is still _selectedView. Button
 * handlers send commands straight to _selectedProjector, so a projector must be selected before
 * those buttons are used.
 */
using DRATEREX.Tools;
namespace DRATEREX.Projector.Model.QuadVL
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using DRATEREX.Controls;

    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Data Members

        /// <summary>
        /// Consecutive values: A through O take 0 to 14 in letter order, and ALL and NONE sit just
        /// past that range at 15 and 16. Inserting a letter or reordering these shifts every later
        /// value, including ALL and NONE.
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

        /// <summary>
        /// The view element whose settings are on screen. The read callback compares it by
        /// reference with the view that started each read, so results that come back for a view the
        /// user has already left are not drawn.
        /// </summary>
        ProjectorViewElement _selectedView;
        CommandCategory _selectedcategory;
        /// <summary>
        /// Target of the AutoVGA and zoom commands. The handlers call methods on it with no check
        /// first, so it must be assigned before any of those buttons can be pressed.
        /// </summary>
        Projector _selectedProjector;
        IAppSettings _appSettings;
        /// <summary>
        /// The page that a sub-page's back link leads to. Only cross-links set it. Direct links
        /// leave it untouched, so it keeps whatever value was stored last.
        /// </summary>
        Panel _previousTaskPane;
        bool _internalChanging;
        const int WRITE_BUSY_DELAY = 1000;

        #endregion

        #region Controls

        /// <summary>
        /// Designer container for non-visual components. It is only disposed when it is non-null,
        /// because the designer does not always create it.
        /// </summary>
        IContainer components;
        /// <summary>
        /// Host of every task page. Its SelectedPanel is the page on screen, and the read callback
        /// enables or disables that page once fresh settings are shown.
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

        /// <summary>
        /// InitializeComponent must come first because it creates and assigns all the control
        /// fields above. Binding before it would see them still null.
        /// </summary>
        public TasksControl()
        {
            InitializeComponent();

            // Binding and initialization are skipped when DesignMode is true, so the forms
            // designer builds the layout without running the projector-facing setup.
            if (!DesignMode)
            {
                BindParameterControls(this);
                InitializeControl();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // disposing is true only on an explicit Dispose call. On the finalizer path, managed
            // objects such as the component container must not be touched.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Called in both cases so that the base class still releases the child controls and
            // the window handle.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Receives the completed read and hands the same IAsyncResult to ThreadSafeCallback, with
        /// OnProjectorReadCategoryCompleted as the delegate to run. All UI work is done there
        /// rather than on the thread that finished the read.
        /// </summary>
        void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult)
        {
            ThreadSafeCallback(new AsyncCallback(OnProjectorReadCategoryCompleted), new object[] { asyncResult });
        }

        // cross-thread: encapsulate access to UI thread
        void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult)
        {
            // AsyncState must be the AsyncStateData passed when the read began, carrying the view
            // element and the category that was read. The as cast yields null for any other
            // object, and the next line would then fail.
            AsyncStateData state = asyncResult.AsyncState as AsyncStateData;
            // The Begin/End pair is closed here before any settings are shown, so the page reads
            // values from a read that has finished.
            state.ViewElement.Projector.EndReadCategorySettings(asyncResult);

            // SystemConfig reads take a lighter path: they refresh the page but leave the view's
            // Busy flag and the page's Enabled state as they are. Every other category goes
            // through the full path below.
            if (state.Category != CommandCategory.SystemConfig)
            {
                // Busy is cleared before the selection check, so a view the user switched away
                // from mid-read does not stay busy. Only the redraw is dropped for it.
                state.ViewElement.Busy = false;

                // Example: view A starts reading Color and the user selects view B before it
                // returns. A's Busy becomes false, but B's page is not overwritten with A's
                // values.
                if (state.ViewElement == _selectedView && state.Category == _selectedcategory)
                {
                    // Values are filled in first, then the page UI is updated for the same
                    // category, then enablement is set, so the page is enabled only after its
                    // values are in place.
                    DisplayTaskPaneParameters(state.Category);
                    UpdateTaskPaneUI(state.Category);
                    // Applies to whichever page is currently selected in the container, with the
                    // decision made per category by IsTaskPaneEnabled.
                    panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(state.Category);
                }
            }
            else
            {
                // The same selection check applies, so a SystemConfig result for a view that is no
                // longer selected changes nothing on screen.
                if (state.ViewElement == _selectedView)
                {
                    DisplayTaskPaneParameters(state.Category);
                    UpdateTaskPaneUI(state.Category);
                }
            }
        }

        #region Event Handlers

        /// <summary>
        /// Cross-links store the return page before calling DisplayTaskPane, so the return page is
        /// already set when the sub-page is shown.
        /// </summary>
        private void linkSetupVGA_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup; // taskpane to display on VGA return
            DisplayTaskPane(taskPaneVGASetup);
        }

        /// <summary>
        /// The network page can be opened from here or from linkNetworkSetup. Only this route
        /// changes the return page.
        /// </summary>
        private void linkSetupNetwork_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup; // taskpane to display on network return
            DisplayTaskPane(taskPaneNetworkSetup);
        }

        /// <summary>
        /// One of three routes into the VGA page, from Setup, Input or Image. Each sets its own
        /// return page, so the back link leads to where the user came from.
        /// </summary>
        private void linkInputVGASetup_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneInput; // taskpane to display on VGA return
            DisplayTaskPane(taskPaneVGASetup);
        }

        private void linkSetupInputConfig_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup; // taskpane to display on input config return
            DisplayTaskPane(taskPaneInputConfig);
        }

        /// <summary>
        /// Plain links only switch pages and leave _previousTaskPane alone. Example: after
        /// linkSetupVGA stores the Setup page, going Home and then into Input keeps Setup as the
        /// return page.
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

        /// <summary>
        /// Direct route into the VGA page. The return page is not reset, so after linkImageVGASetup
        /// stored the Image page, coming back here via this link still returns to Image.
        /// </summary>
        private void linkVGASetup_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneVGASetup);
        }

        /// <summary>
        /// Like linkVGASetup, this reuses whatever return page was stored last, for example the
        /// Setup page set by linkSetupNetwork.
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
        /// The input config page is also reached from Setup through linkSetupInputConfig. This
        /// route keeps the older return page.
        /// </summary>
        private void linkInputConfig_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneInputConfig);
        }

        /// <summary>
        /// Geometry is the common return page for its three sub-pages: warp, size and position, and
        /// blanking.
        /// </summary>
        private void linkGeometryWarp_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneGeometry; // previous for next back link
            DisplayTaskPane(taskPaneWarp);
        }

        private void link3DSettings_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPane3D);
        }

        /// <summary>
        /// The video filters page can also be opened by linkVideoFilters. Only this route sets
        /// Image as the return page.
        /// </summary>
        private void linkImageVideoFilters_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneImage; // taskpane to display on video filters return
            DisplayTaskPane(taskPaneVideoFilters);
        }

        private void linkDiagnostics_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneDiagnostics);
        }

        private void linkImageVGASetup_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneImage; // taskpane to display on VGA return
            DisplayTaskPane(taskPaneVGASetup);
        }

        /// <summary>
        /// All three edge blend region pages (width, BLU and BLUR) use the edge blend page as their
        /// return page.
        /// </summary>
        private void linkEBWidthRegion_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneEB; // taskpane to display on EB return
            DisplayTaskPane(taskPaneEBWidth);
        }

        /// <summary>
        /// Same return page as the width region link, so each region page leads back to the edge
        /// blend page.
        /// </summary>
        private void linkEBBLURegion_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneEB;
            DisplayTaskPane(taskPaneEBBLU);
        }

        /// <summary>
        /// Same return page as the other two region links.
        /// </summary>
        private void linkEBBLURRegion_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneEB;
            DisplayTaskPane(taskPaneEBBLUR);
        }

        /// <summary>
        /// Two links open the Color Max page. Only this one, on the Color page, sets a return page.
        /// </summary>
        private void linkColorColorMax_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneColor; // the taskpane to display on Color Max return
            DisplayTaskPane(taskPaneColorMax);
        }

        /// <summary>
        /// Opens the same page as linkColorColorMax but keeps the stored return page.
        /// </summary>
        private void linkColorMax_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneColorMax);
        }

        /// <summary>
        /// Also reachable through linkSizePosition, which does not set Geometry as the return page.
        /// </summary>
        private void linkGeometrySizePos_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneGeometry; // previous for next back link
            DisplayTaskPane(taskPaneSizePos);
        }

        /// <summary>
        /// Geometry is stored so that the blanking page's back link returns there.
        /// </summary>
        private void linkGeometryBlanking_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneGeometry; // previous for next back link
            DisplayTaskPane(taskPaneBlanking);
        }
 
        /// <summary>
        /// Starts the auto VGA command through the Begin call and returns at once. The handler
        /// neither waits for the command nor reads its result.
        /// </summary>
        private void buttonAutoVGA_Clicked(object sender, EventArgs e)
        {
            _selectedProjector.BeginSendCommand(ProjectorCommand.AutoVGA);
        }

        /// <summary>
        /// Bound to MouseDown rather than Click, so zooming starts as soon as the button is
        /// pressed. It uses the direct SendCommand call, unlike the Begin call that AutoVGA uses.
        /// </summary>
        private void buttonZoomIn_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.ZoomIn);
        }

        /// <summary>
        /// Mirrors zoom in with the opposite command, also fired on press.
        /// </summary>
        private void buttonZoomOut_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.ZoomOut);
        }
        #endregion

    }
}
