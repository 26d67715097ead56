 /*
  * Hosts the projector's task pages inside one panel container and switches between them when link
  * controls are clicked. The constructor builds the designer controls and, outside the designer,
  * binds the parameter controls and runs further setup. Each link handler calls DisplayTaskPane
  * with its target page, and links that open a sub-page first store the page they were opened from
  * in _previousTaskPane. Background reads of a settings category or of one parameter finish in
  * callbacks that pass their IAsyncResult through ThreadSafeCallback to a completion method. That
  * method ends the read and refreshes the pages, but the category path first checks the read's
  * view element against _selectedView so results for a view no longer selected are not shown.
  */
 using System;

using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Insight4KLEDIR
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
    {
        /// <summary>
        /// The fifteen lettered values run 0 through 14 in order, then ALL is 15 and NONE is 16, so
        /// the set forms one contiguous range from 0 to 16 and no lettered value equals ALL or
        /// NONE. A new letter added after O would take 15 and collide with ALL unless ALL and NONE
        /// are moved up as well.
        /// </summary>
        const int
            EBMASK_A = 0,
            EBMASK_B = 1,
            EBMASK_C = 2,
            EBMASK_D = 3,
            EBMASK_E = 4,
            EBMASK_F = 5,
            EBMASK_G = 6,
            EBMASK_H = 7,
            EBMASK_I = 8,
            EBMASK_J = 9,
            EBMASK_K = 10,
            EBMASK_L = 11,
            EBMASK_M = 12,
            EBMASK_N = 13,
            EBMASK_O = 14,
            EBMASK_ALL = 15,
            EBMASK_NONE = 16;

        const int WRITE_BUSY_DELAY = 1000;

        Projector _selectedProjector;
        IAppSettings _appSettings;
        /// <summary>
        /// Set by the sub-page link handlers just before they switch pages, to the page each
        /// sub-page was opened from. Top-level links leave it unchanged, so it can still hold a
        /// page stored by an earlier sub-page visit.
        /// </summary>
        System.Windows.Forms.Panel _previousTaskPane;
        /// <summary>
        /// The view element whose settings the pages currently show. The read-completion handlers
        /// compare a finished read's view element against it to decide whether that read may update
        /// the pages.
        /// </summary>
        ProjectorViewElement _selectedView;
        CommandCategory _selectedcategory;

        bool _internalChanging = false;

        //================================================================================

        System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds the task pages. Its SelectedPanel is the page whose Enabled state is reset when a
        /// category read other than SystemConfig completes for the selected view.
        /// </summary>
        PanelGroupContainer panelGroupContainer;
        System.Windows.Forms.Panel taskPaneHome;
        System.Windows.Forms.Panel taskPaneInput;
        System.Windows.Forms.Panel taskPane3D;
        System.Windows.Forms.Panel taskPaneEB;
        System.Windows.Forms.Panel taskPaneGeometry;
        System.Windows.Forms.Panel taskPaneColor;
        System.Windows.Forms.Panel taskPaneImage;
        System.Windows.Forms.Panel taskPaneLens;
        System.Windows.Forms.Panel taskPanePIP;
        System.Windows.Forms.Panel taskPaneInformation;
        System.Windows.Forms.Panel taskPaneSetup;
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
        System.Windows.Forms.Panel taskPaneLamps;
        ParameterGroup groupLamps;
        ParameterHeading headingLampMode;
        ParameterComboBox paramLampMode;
        ParameterSlider paramLampPower;
        ParameterGroup group3D;
        ParameterComboBox param3DSourceDominance;
        ParameterComboBox param3DFrameRate;
        ParameterHeading heading3DConfig;
        ParameterCheckBox param3DEnable;
        ParameterHeading heading3DEnabled;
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
        System.Windows.Forms.Panel taskPaneInputConfig;
        System.Windows.Forms.Panel taskPaneWarp;
        System.Windows.Forms.Panel taskPaneVideoFilters;
        System.Windows.Forms.Panel taskPaneVGASetup;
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
        System.Windows.Forms.Panel taskPaneEBWidth;
        System.Windows.Forms.Panel taskPaneEBBLU;
        System.Windows.Forms.Panel taskPaneEBBLUR;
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
        System.Windows.Forms.Panel panelLensZoom;
        ParameterHeading headingLensNudge;
        System.Windows.Forms.Panel panelLensFocus;
        System.Windows.Forms.Panel panelLensNudge;
        System.Windows.Forms.Button buttonZoomIn;
        System.Windows.Forms.Button buttonZoomStop;
        System.Windows.Forms.Button buttonZoomOut;
        System.Windows.Forms.Button buttonFocusStop;
        System.Windows.Forms.Button buttonFocusFar;
        System.Windows.Forms.Button buttonFocusNear;
        System.Windows.Forms.Button buttonNudgeDown;
        System.Windows.Forms.Button buttonNudgeUp;
        System.Windows.Forms.Button buttonNudgeRight;
        System.Windows.Forms.Button buttonNudgeLeft;
        System.Windows.Forms.Button buttonLensCentre;
        ParameterComboBox paramTestPattern;
        ParameterLink linkDiagnostics;
        ParameterCheckBox paramBlueDMD;
        ParameterCheckBox paramGreenDMD;
        ParameterCheckBox paramRedDMD;
        ParameterHeading headingRGBDMD;
        ParameterGroup group3DInformation;
        System.Windows.Forms.Panel taskPaneDiagnostics;
        ParameterGroup groupDiagnostics;
        ParameterTextBox paramDMDTemp;
        ParameterTextBox paramInletTemp;
        ParameterHeading headingDiagnostics;
        ParameterSliderTop paramEBSCurveLevel;
        ParameterComboBox paramSystemConfig;
        System.Windows.Forms.Panel taskPaneColorMax;
        ParameterGroup groupColorMax;
        ParameterHeading headingTCGD1;
        System.Windows.Forms.Panel panelTCGD1;
        System.Windows.Forms.Label lblTCGDR1;
        System.Windows.Forms.NumericUpDown nudTCGDRY1;
        System.Windows.Forms.NumericUpDown nudTCGDRX1;
        System.Windows.Forms.NumericUpDown nudTCGDWY1;
        System.Windows.Forms.NumericUpDown nudTCGDWX1;
        System.Windows.Forms.Label lblTCGDW1;
        System.Windows.Forms.NumericUpDown nudTCGDBY1;
        System.Windows.Forms.NumericUpDown nudTCGDBX1;
        System.Windows.Forms.Label lblTCGDB1;
        System.Windows.Forms.NumericUpDown nudTCGDGY1;
        System.Windows.Forms.NumericUpDown nudTCGDGX1;
        System.Windows.Forms.Label lblTCGDG1;
        System.Windows.Forms.Button btnSendTCGD1;
        ParameterHeading headingMCGD;
        System.Windows.Forms.Panel panelMCGD;
        System.Windows.Forms.Button btnSendMCGD;
        ParameterLink linkColorMax;
        System.Windows.Forms.TableLayoutPanel tableLayoutTCGD1;
        System.Windows.Forms.TableLayoutPanel tableLayoutMCGD;
        System.Windows.Forms.NumericUpDown nudMCGDWY;
        System.Windows.Forms.NumericUpDown nudMCGDBY;
        System.Windows.Forms.NumericUpDown nudMCGDGY;
        System.Windows.Forms.Label lblMCGDR;
        System.Windows.Forms.NumericUpDown nudMCGDWX;
        System.Windows.Forms.Label lblMCGDG;
        System.Windows.Forms.NumericUpDown nudMCGDBX;
        System.Windows.Forms.Label lblMCGDW;
        System.Windows.Forms.NumericUpDown nudMCGDGX;
        System.Windows.Forms.Label lblMCGDB;
        System.Windows.Forms.NumericUpDown nudMCGDRX;
        System.Windows.Forms.NumericUpDown nudMCGDRY;
        ParameterLink linkColorColorMax;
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
        System.Windows.Forms.Panel taskPaneSizePos;
        ParameterGroup groupSizePos;
        ParameterSliderTop paramVSize;
        ParameterSliderTop paramHSize;
        ParameterCheckBox paramAspectLock;
        ParameterSliderTop paramVPos;
        ParameterSliderTop paramHPos;
        ParameterComboBox paramSizePosScope;
        ParameterCheckBox paramSizePosEnable;
        ParameterHeading headingGeometryPos;
        System.Windows.Forms.Panel taskPaneBlanking;
        ParameterGroup groupBlanking;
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
        System.Windows.Forms.Panel panelLensMove;
        ParameterHeading headingLensMove;
        System.Windows.Forms.Button buttonLensMoveStop;
        System.Windows.Forms.Button buttonLensDown;
        System.Windows.Forms.Button buttonLensUp;
        System.Windows.Forms.Button buttonLensRight;
        System.Windows.Forms.Button buttonLensLeft;
        ParameterHeading headingLensSaveRecall;
        System.Windows.Forms.Panel panelLensSaveRecall;
        System.Windows.Forms.Button buttonLensRecall;
        System.Windows.Forms.Button buttonLensSave;
        System.Windows.Forms.NumericUpDown nudLensMemory;
        System.Windows.Forms.Label labelSaveLens;
        ParameterButton buttonResetDefaults;
        ParameterHeading headingFactoryDefaults;
        ParameterSliderTop paramPincushion;
        ParameterButton buttonEBApplyDimensions;
        ParameterLink linkNetworkSetup;
        System.Windows.Forms.Panel taskPaneNetworkSetup;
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
        System.Windows.Forms.Button buttonLensCentre2;
        ParameterSliderTop paramIRAddress;
        ParameterHeading headingRCUAddress;
        System.Windows.Forms.Button buttonLensCalibrate;
        System.Windows.Forms.Button buttonLensSettings;
        ParameterTextBox param3DBoardID;
        ParameterTextBox param3DFirmwareVer;
        ParameterHeading heading3DInfo;
        ParameterComboBox paramFormatterPattern;
        ParameterSliderTop paramGamma;
        ParameterHeading parameterHeading3;
        ParameterSliderTop param3DDarktime;
        System.Windows.Forms.Panel panelColorSpaceMatrix;
        System.Windows.Forms.TableLayoutPanel tableLayoutCSCMatrix;
        System.Windows.Forms.NumericUpDown nudCSC7;
        System.Windows.Forms.NumericUpDown nudCSC9;
        System.Windows.Forms.NumericUpDown nudCSC8;
        System.Windows.Forms.NumericUpDown nudCSC1;
        System.Windows.Forms.NumericUpDown nudCSC4;
        System.Windows.Forms.NumericUpDown nudCSC5;
        System.Windows.Forms.NumericUpDown nudCSC6;
        System.Windows.Forms.NumericUpDown nudCSC2;
        System.Windows.Forms.NumericUpDown nudCSC3;
        System.Windows.Forms.Button buttonApplyCSC;
        System.Windows.Forms.Label labelEnterCS;
        System.Windows.Forms.Panel taskPaneTOD;
        ParameterGroup groupTOD;
        ParameterSliderTop paramTODIR;
        ParameterSliderTop paramTODBlue;
        ParameterSliderTop paramTODGreen;
        ParameterSliderTop paramTODRed;
        ParameterSliderTop paramTODGlobal;
        ParameterHeading headingTODSettings;
        ParameterLink linkTOD;
        ParameterHeading headingTODPresets;
        System.Windows.Forms.Panel panelTODPresets;
        System.Windows.Forms.TableLayoutPanel tableLayoutPanelTODPresets;
        System.Windows.Forms.Button buttonTODRecall10;
        System.Windows.Forms.Button buttonTODSave10;
        System.Windows.Forms.Label label11;
        System.Windows.Forms.Button buttonTODRecall9;
        System.Windows.Forms.Button buttonTODSave9;
        System.Windows.Forms.Label labelTODPreset9;
        System.Windows.Forms.Button buttonTODRecall8;
        System.Windows.Forms.Button buttonTODSave8;
        System.Windows.Forms.Label labelTODPreset8;
        System.Windows.Forms.Button buttonTODRecall7;
        System.Windows.Forms.Button buttonTODSave7;
        System.Windows.Forms.Label labelTODPreset7;
        System.Windows.Forms.Button buttonTODRecall6;
        System.Windows.Forms.Button buttonTODSave6;
        System.Windows.Forms.Label labelTODPreset6;
        System.Windows.Forms.Button buttonTODRecall5;
        System.Windows.Forms.Button buttonTODSave5;
        System.Windows.Forms.Label labelTODPreset5;
        System.Windows.Forms.Button buttonTODRecall4;
        System.Windows.Forms.Button buttonTODSave4;
        System.Windows.Forms.Label labelTODPreset4;
        System.Windows.Forms.Button buttonTODRecall3;
        System.Windows.Forms.Button buttonTODSave3;
        System.Windows.Forms.Label labelTODPreset3;
        System.Windows.Forms.Button buttonTODSave2;
        System.Windows.Forms.Button buttonTODRecall2;
        System.Windows.Forms.Button buttonTODRecall1;
        System.Windows.Forms.Label labelTODPreset1;
        System.Windows.Forms.Label labelTODPreset2;
        System.Windows.Forms.Button buttonTODSave1;
        System.Windows.Forms.NumericUpDown nudCSCb;
        System.Windows.Forms.NumericUpDown nudCSy;
        System.Windows.Forms.NumericUpDown nudCSCr;
        System.Windows.Forms.ComboBox cboCSPresets;
        System.Windows.Forms.Label labelCSPreset;
        System.Windows.Forms.Label labelCSCr;
        System.Windows.Forms.Label labelCSCb;
        System.Windows.Forms.Label labelCSy;
        ParameterSliderTop paramTODSlider;
        ParameterHeading parameterHeading4;
        ParameterCoords paramScalerCoords;
        ParameterCheckBox paramScalerEnabled;
        ParameterTextBox paramVideoSoftwareVersion;
        ParameterSliderTop param3DSequenceSet;
        ParameterSliderTop param3DSyncOffset;
        ParameterComboBox param3DSyncOutPolarity;
        ParameterComboBox param3DSyncInPolarity;
        ParameterCheckBox param3DSyncOutEnable;
        ParameterCheckBox param3DSyncInEnable;
        ParameterHeading parameterHeading5;
        ParameterCoords paramBlankingCoords;
        ParameterHeading parameterHeading6;
        ParameterTextBox paramVideoBoardId;
        ParameterComboBox param3DFormat;

        //================================================================================

        public TasksControl()
        {
            // Creates and lays out every control field declared above. It must run first, because
            // binding and setup work with those fields, which are null until it has run.
            InitializeComponent();
            // In the designer only the layout is built. Binding and setup are skipped, so the
            // designer shows the bare controls.
            if (!this.DesignMode)
            {
                // Receives the control itself as its argument and runs before InitializeControl.
                // New setup steps that rely on bound controls belong after this call, not before
                // it.
                BindParameterControls(this);
                InitializeControl();
            }
        }

        /// <summary>
        /// Releases the components container only on an explicit dispose, when disposing is true,
        /// and not on the finalizer path. The base call always runs, which disposes the child
        /// controls and the window handle as Windows Forms does for every control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless something assigned it, so the check skips the call in
            // that case instead of throwing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        //================================================================================

        void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult)
        {
            // Can run on whatever thread completes the asynchronous read, as with any Begin/End
            // callback. It wraps the IAsyncResult as the only element of an object array, matching
            // the single parameter of OnProjectorReadCategoryCompleted. Both are handed to
            // ThreadSafeCallback rather than calling the completion method directly, because that
            // method works with controls.
            ThreadSafeCallback(new AsyncCallback(OnProjectorReadCategoryCompleted), new object[] { asyncResult });
        }
        //--------------------------------------------------------------------------------

        void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult)
        {
            // The state object given when the read began carries the view element and the category
            // the read was for. These values, not the current selection, decide everything that
            // follows.
            AsyncStateData asyncStateData = asyncResult.AsyncState as AsyncStateData;

            // Ends the read on every completion, even when the view has since been deselected, so
            // each started read is paired with its End call as the Begin/End pattern requires. Any
            // error raised by the read surfaces here, before Busy or the pages are touched.
            asyncStateData.ViewElement.Projector.EndReadCategorySettings(asyncResult);

            // There are two paths. For any category but SystemConfig, the view's Busy flag is
            // cleared and, if the view is still selected, the pages are refreshed and the selected
            // page's enabled state is reset. A SystemConfig read only refreshes the pages for the
            // selected view and leaves Busy and the page's Enabled state as they were.
            if (asyncStateData.Category != CommandCategory.SystemConfig)
            {
                // Busy is cleared before the selection check. A view whose read finishes after the
                // user has moved to another view is therefore not left marked busy.
                asyncStateData.ViewElement.Busy = false;

                // Keeps stale results off screen. Suppose a read begins for view A and the user
                // then selects view B: _selectedView is now B, the test fails, and the pages keep
                // showing B's values while A is only marked not busy.
                if (asyncStateData.ViewElement == _selectedView && asyncStateData.Category == _selectedcategory)
                {
                    // Values are written into the category's controls first. Next the page's UI is
                    // adjusted for that category, and the enabled state is set last, so it
                    // reflects the values just shown.
                    DisplayTaskPaneParameters(asyncStateData.Category);
                    UpdateTaskPaneUI(asyncStateData.Category);
                    // Enabled comes from the category just read and is applied to the selected
                    // page, which is that category's page. When it is false, every control on that
                    // page is disabled along with it.
                    this.panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(asyncStateData.Category);
                }
            }
            else
            {
                // Applies the same selection guard as the other branch. It never clears Busy and
                // never changes the page's Enabled state.
                if (asyncStateData.ViewElement == _selectedView)
                {
                    // Displays the values and then updates the UI, in the same order as the other
                    // branch.
                    DisplayTaskPaneParameters(asyncStateData.Category);
                    UpdateTaskPaneUI(asyncStateData.Category);
                }
            }
        }
        //--------------------------------------------------------------------------------

        void Projector_ReadParameterAsyncCallback(IAsyncResult asyncResult)
        {
            // Makes the same hand-off as the category callback, wrapping the IAsyncResult in a
            // one-element array. Here the target is OnProjectorReadParameterCompleted.
            ThreadSafeCallback(new AsyncCallback(OnProjectorReadParameterCompleted), new object[] { asyncResult });
        }
        //--------------------------------------------------------------------------------

        void OnProjectorReadParameterCompleted(IAsyncResult asyncResult)
        {
            // The state again carries the view element and category recorded when the
            // single-parameter read began.
            AsyncStateData asyncStateData = asyncResult.AsyncState as AsyncStateData;

            // Completes the single-parameter read, pairing it with its Begin call. Any error from
            // the read is raised here, before anything is displayed.
            asyncStateData.ViewElement.Projector.EndReadParameter(asyncResult);

            // Redisplays the whole category stored in the state, not only the one parameter's
            // control, only while the read's view is selected. Unlike the category path, it does
            // this without clearing Busy, calling UpdateTaskPaneUI or changing Enabled.
            if (asyncStateData.ViewElement == _selectedView)
                DisplayTaskPaneParameters(asyncStateData.Category);
        }

        //================================================================================

        private void linkTOD_Clicked(object sender, EventArgs e)
        {
            // Opened from the Home page, so Home is recorded as the page it was reached from. The
            // field is set before DisplayTaskPane runs, so it already holds the parent while the
            // new page is being shown.
            _previousTaskPane = this.taskPaneHome;
            DisplayTaskPane(this.taskPaneTOD);
        }

        private void linkSetupVGA_Clicked(object sender, EventArgs e)
        {
            // The VGA setup page has two entry points. From here _previousTaskPane becomes
            // taskPaneSetup, while from linkInputVGASetup_Clicked it becomes taskPaneInput, so the
            // same page records a different parent depending on which link was used.
            _previousTaskPane = this.taskPaneSetup;
            DisplayTaskPane(this.taskPaneVGASetup);
        }
        //--------------------------------------------------------------------------------

        private void linkSetupNetwork_Clicked(object sender, EventArgs e)
        {
            // Network setup is opened from the Setup page, so Setup is stored as its parent before
            // switching.
            _previousTaskPane = this.taskPaneSetup;
            DisplayTaskPane(this.taskPaneNetworkSetup);
        }
        //--------------------------------------------------------------------------------


        private void linkInputVGASetup_Clicked(object sender, EventArgs e)
        {
            // Goes to the same target as linkSetupVGA_Clicked, but records the Input page as the
            // parent instead of Setup.
            _previousTaskPane = this.taskPaneInput;
            DisplayTaskPane(this.taskPaneVGASetup);
        }
        //--------------------------------------------------------------------------------

        private void linkSetupInputConfig_Clicked(object sender, EventArgs e)
        {
            // Input configuration is reached here from Setup, so Setup is stored as the parent
            // before switching.
            _previousTaskPane = this.taskPaneSetup;
            DisplayTaskPane(this.taskPaneInputConfig);
        }
        //--------------------------------------------------------------------------------

        private void linkInput_Clicked(object sender, EventArgs e)
        {
            // Top-level pages record no parent. _previousTaskPane keeps whatever a sub-page link
            // last stored, for example taskPaneSetup after a visit to network setup.
            DisplayTaskPane(this.taskPaneInput);
        }
        //--------------------------------------------------------------------------------

        private void linkLens_Clicked(object sender, EventArgs e)
        {
            // Like the input link, this switches straight to the lens page and leaves
            // _previousTaskPane untouched.
            DisplayTaskPane(this.taskPaneLens);
        }
        //--------------------------------------------------------------------------------

        private void linkImage_Clicked(object sender, EventArgs e)
        {
            // Switches to the image page without changing _previousTaskPane.
            DisplayTaskPane(this.taskPaneImage);
        }
        //--------------------------------------------------------------------------------

        private void linkColor_Clicked(object sender, EventArgs e)
        {
            // Switches to the colour page without changing _previousTaskPane.
            DisplayTaskPane(this.taskPaneColor);
        }
        //--------------------------------------------------------------------------------

        private void linkGeometry_Clicked(object sender, EventArgs e)
        {
            // Switches to the geometry page without changing _previousTaskPane.
            DisplayTaskPane(this.taskPaneGeometry);
        }
        //--------------------------------------------------------------------------------

        private void linkSizePosition_Clicked(object sender, EventArgs e)
        {
            // Opens the size and position page without storing any parent in _previousTaskPane.
            // This differs from the VGA, network, input configuration and TOD handlers above,
            // which do store one.
            DisplayTaskPane(this.taskPaneSizePos);
        }

    }
}
