/*
 * Provides the task pages of a Windows Forms control panel for one projector model, and switches
 * between them, refreshes them from the projector and sends commands to it. Link click handlers
 * pick a task pane and pass it to DisplayTaskPane; cross-links first store the pane the user came
 * from in _previousTaskPane. Category reads finish in Projector_ReadCategoryAsyncCallback, which
 * hands the result to ThreadSafeCallback, so OnProjectorReadCategoryCompleted does the finishing
 * work. That work refreshes the panes only while the finished read still belongs to _selectedView.
 * Button handlers send lens and tracking commands through _selectedProjector, which must be set
 * before they fire.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Projector.Properties;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.HIGHlite660
{
    //
    // DECLARATION.
    //
    public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
    {
        //
        // DECLARATION: PRIVATE FIELDS.
        //
        private ProjectorViewElement _selectedView = null;
        private CommandCategory _selectedcategory;
        /// <summary>
        /// Target of every command sent from this part of the control; the AutoVGA and zoom
        /// handlers dereference it without a null check, so a press with no projector set throws
        /// NullReferenceException.
        /// </summary>
        private Projector _selectedProjector = null;
        private IAppSettings _appSettings = null;
        /// <summary>
        /// Remembers which pane a cross-link was clicked from. Only cross-links assign it, so a
        /// top-level link keeps whatever origin an earlier cross-link stored.
        /// </summary>
        private Panel _previousTaskPane = null;
        private bool _internalChanging = false;


        //
        // CONST: EDGE BLEND MASK BIT SETTINGS.
        //
        private const System.Int32 EBMASK_A = 0;
        private const System.Int32 EBMASK_B = 1;
        private const System.Int32 EBMASK_C = 2;
        private const System.Int32 EBMASK_D = 3;
        private const System.Int32 EBMASK_E = 4;
        private const System.Int32 EBMASK_F = 5;
        private const System.Int32 EBMASK_G = 6;
        private const System.Int32 EBMASK_H = 7;
        private const System.Int32 EBMASK_I = 8;
        private const System.Int32 EBMASK_J = 9;
        private const System.Int32 EBMASK_K = 10;
        private const System.Int32 EBMASK_L = 11;
        private const System.Int32 EBMASK_M = 12;
        private const System.Int32 EBMASK_N = 13;
        private const System.Int32 EBMASK_O = 14;
        /// <summary>
        /// ALL and NONE take the two values after the last lettered constant, so any value from 0
        /// to 14 names exactly one lettered mask and never either special case.
        /// </summary>
        private const System.Int32 EBMASK_ALL = 15;
        private const System.Int32 EBMASK_NONE = 16;

        private const System.Int32 WRITE_BUSY_DELAY = 1000;


        //
        // DECLARATION: DESIGNER CONTROLS.
        //
        private IContainer components;
        /// <summary>
        /// Hosts every task pane; its SelectedPanel is the pane whose Enabled state the read
        /// callback recomputes once a read finishes.
        /// </summary>
        private DRATEREX.Controls.PanelGroupContainer panelGroupContainer;
        private Panel taskPaneHome;
        private Panel taskPaneInput;
        private Panel taskPane3D;
        /// <summary>
        /// Parent pane for the width, BLU and BLUR edge blend panes; each of those three links
        /// records this pane as the origin before switching.
        /// </summary>
        private Panel taskPaneEB;
        private Panel taskPaneGeometry;
        private Panel taskPaneColor;
        private Panel taskPaneImage;
        private Panel taskPaneLens;
        private Panel taskPanePIP;
        private Panel taskPaneInformation;
        private Panel taskPaneSetup;
        private DRATEREX.Controls.ParameterGroup groupInput;
        private DRATEREX.Controls.ParameterComboBox paramInput;
        private DRATEREX.Controls.ParameterHeading paramInputCaption;
        private DRATEREX.Controls.ParameterGroup groupTasks;
        private DRATEREX.Controls.ParameterLink linkLens;
        private DRATEREX.Controls.ParameterLink linkInput;
        private DRATEREX.Controls.ParameterLink linkGeometry;
        private DRATEREX.Controls.ParameterLink linkColor;
        private DRATEREX.Controls.ParameterLink linkImage;
        private DRATEREX.Controls.ParameterGroup groupImage;
        private DRATEREX.Controls.ParameterHeading headingBrightness;
        private DRATEREX.Controls.ParameterSliderTop paramContrast;
        private DRATEREX.Controls.ParameterSliderTop paramBrightness;
        private DRATEREX.Controls.ParameterComboBox paramGamma;
        private DRATEREX.Controls.ParameterHeading headingHue;
        private DRATEREX.Controls.ParameterSliderTop paramHue;
        private DRATEREX.Controls.ParameterSliderTop paramSaturation;
        private DRATEREX.Controls.ParameterComboBox paramBlackLevelOffset;
        private DRATEREX.Controls.ParameterGroup groupColor;
        private DRATEREX.Controls.ParameterHeading headingColor;
        private DRATEREX.Controls.ParameterHeading headingRGBLifts;
        private DRATEREX.Controls.ParameterComboBox paramGamutTable;
        private DRATEREX.Controls.ParameterSliderTop paramBlueGain;
        private DRATEREX.Controls.ParameterSliderTop paramGreenGain;
        private DRATEREX.Controls.ParameterSliderTop paramRedGain;
        private DRATEREX.Controls.ParameterHeading headingRGBGain;
        private DRATEREX.Controls.ParameterSliderTop paramGreenLift;
        private DRATEREX.Controls.ParameterSliderTop paramRedLift;
        private DRATEREX.Controls.ParameterSliderTop paramBlueLift;
        private DRATEREX.Controls.ParameterGroup groupGeometry;
        private DRATEREX.Controls.ParameterHeading headingGeometryGeneral;
        private DRATEREX.Controls.ParameterComboBox paramAspectRatio;
        private DRATEREX.Controls.ParameterSliderTop paramOverscan;
        private DRATEREX.Controls.ParameterLink linkVideoFilters;
        private DRATEREX.Controls.ParameterLink linkEdgeBlend;
        private DRATEREX.Controls.ParameterLink linkInformation;
        private DRATEREX.Controls.ParameterLink linkLamps;
        private DRATEREX.Controls.ParameterLink linkWarpMode;
        private DRATEREX.Controls.ParameterLink linkPIPMode;
        private DRATEREX.Controls.ParameterLink linkSysSetup;
        private DRATEREX.Controls.ParameterLink linkVGASetup;
        private DRATEREX.Controls.ParameterHeading headingTasksSetup;
        private Panel taskPaneLamps;
        private DRATEREX.Controls.ParameterGroup groupLamps;
        private DRATEREX.Controls.ParameterHeading headingLampMode;
        private DRATEREX.Controls.ParameterComboBox paramLampMode;
        private DRATEREX.Controls.ParameterSlider paramLampPower;
        private DRATEREX.Controls.ParameterGroup group3D;
        private DRATEREX.Controls.ParameterComboBox param3DSourceDominance;
        private DRATEREX.Controls.ParameterComboBox param3DSyncPolarity;
        private DRATEREX.Controls.ParameterComboBox param3DDarktime;
        private DRATEREX.Controls.ParameterComboBox param3DFormat;
        private DRATEREX.Controls.ParameterComboBox param3DFrameRate;
        private DRATEREX.Controls.ParameterHeading heading3DConfig;
        private DRATEREX.Controls.ParameterCheckBox param3DEnable;
        private DRATEREX.Controls.ParameterHeading heading3DEnabled;
        private DRATEREX.Controls.ParameterSliderTop param3DSyncOffset;
        private DRATEREX.Controls.ParameterGroup groupPIP;
        private DRATEREX.Controls.ParameterHeading headingPIPSettings;
        private DRATEREX.Controls.ParameterComboBox paramPIPMode;
        private DRATEREX.Controls.ParameterComboBox paramPIPInput;
        private DRATEREX.Controls.ParameterHeading headingPipSizePosition;
        private DRATEREX.Controls.ParameterComboBox paramPIPSize;
        private DRATEREX.Controls.ParameterComboBox paramPIPPosition;
        private DRATEREX.Controls.ParameterHeading headingPIPCustomPosition;
        private DRATEREX.Controls.ParameterSliderTop paramPIPCustomHPosition;
        private DRATEREX.Controls.ParameterSliderTop paramPIPCustomVPosition;
        private DRATEREX.Controls.ParameterGroup groupInformation;
        private DRATEREX.Controls.ParameterHeading headingSoftwareConfig;
        private DRATEREX.Controls.ParameterTextBox paramSoftwareVer;
        private DRATEREX.Controls.ParameterTextBox paramFirmwareVer;
        private DRATEREX.Controls.ParameterTextBox paramFactoryROM;
        private DRATEREX.Controls.ParameterHeading headingHardwareConfig;
        private DRATEREX.Controls.ParameterTextBox paramBoardID;
        private DRATEREX.Controls.ParameterTextBox paramLensVer;
        private DRATEREX.Controls.ParameterTextBox paramSeqVer;
        private DRATEREX.Controls.ParameterLink linkInputConfig;
        /// <summary>
        /// Reached either straight from linkInputConfig or from the Setup pane; only the Setup
        /// route records an origin pane.
        /// </summary>
        private Panel taskPaneInputConfig;
        private Panel taskPaneWarp;
        private Panel taskPaneVideoFilters;
        /// <summary>
        /// Reached from four links: Setup, Input and Image each record themselves as the origin,
        /// and linkVGASetup records nothing.
        /// </summary>
        private Panel taskPaneVGASetup;
        private DRATEREX.Controls.ParameterGroup groupWarp;
        private DRATEREX.Controls.ParameterComboBox paramWarpMap;
        private DRATEREX.Controls.ParameterSliderTop param4CornerLRY;
        private DRATEREX.Controls.ParameterSliderTop param4CornerLRX;
        private DRATEREX.Controls.ParameterSliderTop param4CornerLLY;
        private DRATEREX.Controls.ParameterSliderTop param4CornerLLX;
        private DRATEREX.Controls.ParameterSliderTop param4CornerURY;
        private DRATEREX.Controls.ParameterSliderTop param4CornerURX;
        private DRATEREX.Controls.ParameterSliderTop param4CornerULY;
        private DRATEREX.Controls.ParameterSliderTop param4CornerULX;
        private DRATEREX.Controls.ParameterHeading headingCornerstone;
        private DRATEREX.Controls.ParameterSliderTop paramRotation;
        private DRATEREX.Controls.ParameterHeading headingRotation;
        private DRATEREX.Controls.ParameterSlider paramVKeystone;
        private DRATEREX.Controls.ParameterSlider paramHKeyStone;
        private DRATEREX.Controls.ParameterHeading headingKeystone;
        private DRATEREX.Controls.ParameterComboBox paramWarpMode;
        private DRATEREX.Controls.ParameterHeading headingWarpMode;
        private DRATEREX.Controls.ParameterLink linkGeometryWarp;
        private DRATEREX.Controls.ParameterGroup groupVideoFilters;
        private DRATEREX.Controls.ParameterCheckBox paramCCS;
        private DRATEREX.Controls.ParameterHeading headingDetail;
        private DRATEREX.Controls.ParameterGroup groupVGASetup;
        private DRATEREX.Controls.ParameterButton buttonAutoVGA;
        private DRATEREX.Controls.ParameterHeading headingVGASetup;
        private DRATEREX.Controls.ParameterSliderTop paramHSamples;
        private DRATEREX.Controls.ParameterSliderTop paramVGAPhase;
        private DRATEREX.Controls.ParameterGroup groupInputConfig;
        private DRATEREX.Controls.ParameterHeading headingDVIHDMI;
        private DRATEREX.Controls.ParameterTextBox paramProjectorSerial;
        private DRATEREX.Controls.ParameterTextBox paramProjectorModel;
        private DRATEREX.Controls.ParameterHeading headingProjectorInfo;
        private DRATEREX.Controls.ParameterComboBox param3GSDI;
        private DRATEREX.Controls.ParameterHeading heading3GSDI;
        private DRATEREX.Controls.ParameterComboBox paramCompSyncType;
        private DRATEREX.Controls.ParameterComboBox paramCompColorSpace;
        private DRATEREX.Controls.ParameterHeading headingComponent;
        private DRATEREX.Controls.ParameterCheckBox paramDVIBoostEQ;
        private DRATEREX.Controls.ParameterComboBox paramDVIPort;
        private DRATEREX.Controls.ParameterComboBox paramDigitalRange;
        private DRATEREX.Controls.ParameterComboBox paramDigitalColorSpace;
        private DRATEREX.Controls.ParameterLink link3DSettings;
        private DRATEREX.Controls.ParameterLink linkImageVGASetup;
        private DRATEREX.Controls.ParameterLink linkImageVideoFilters;
        private DRATEREX.Controls.ParameterHeading headingImageFurther;
        private DRATEREX.Controls.ParameterGroup groupSetup;
        private DRATEREX.Controls.ParameterHeading headingSetupConfig;
        private DRATEREX.Controls.ParameterComboBox paramSetupOrientation;
        private DRATEREX.Controls.ParameterComboBox paramSetupDisplayMode;
        private DRATEREX.Controls.ParameterHeading headingSetupFurther;
        private DRATEREX.Controls.ParameterLink linkSetupVGA;
        private DRATEREX.Controls.ParameterLink linkSetupInputConfig;
        private DRATEREX.Controls.ParameterCheckBox paramPicMute;
        private DRATEREX.Controls.ParameterCheckBox paramPower;
        private DRATEREX.Controls.ParameterHeading headingSystem;
        /// <summary>
        /// Opened only from the edge blend pane in the shown handlers, always with taskPaneEB
        /// stored as the origin.
        /// </summary>
        private Panel taskPaneEBWidth;
        private Panel taskPaneEBBLU;
        private Panel taskPaneEBBLUR;
        private DRATEREX.Controls.ParameterGroup groupEB;
        private DRATEREX.Controls.ParameterHeading headingEBSettings;
        private DRATEREX.Controls.ParameterComboBox paramEBMode;
        private DRATEREX.Controls.ParameterCheckBox paramEBSegmentation;
        private DRATEREX.Controls.ParameterHeading headingEBArrayDim;
        private DRATEREX.Controls.ParameterSliderTop paramEBArrayWidth;
        private DRATEREX.Controls.ParameterSliderTop paramEBArrayHeight;
        private DRATEREX.Controls.ParameterSliderTop paramEBHPosition;
        private DRATEREX.Controls.ParameterSliderTop paramEBVPosition;
        private DRATEREX.Controls.ParameterLink linkEBBLURRegion;
        private DRATEREX.Controls.ParameterLink linkEBBLURegion;
        private DRATEREX.Controls.ParameterLink linkEBWidthRegion;
        private DRATEREX.Controls.ParameterHeading headingEBRegions;
        private DRATEREX.Controls.ParameterGroup groupEBWidth;
        private DRATEREX.Controls.ParameterHeading headingEBWidth;
        private DRATEREX.Controls.ParameterSliderTop paramEBWidthT;
        private DRATEREX.Controls.ParameterSliderTop paramEBWidthB;
        private DRATEREX.Controls.ParameterSliderTop paramEBWidthL;
        private DRATEREX.Controls.ParameterSliderTop paramEBWidthR;
        private DRATEREX.Controls.ParameterGroup groupEBBLU;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLUBR;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLUBL;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLUB;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLUMR;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLUML;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLUTR;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLUTL;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLUT;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLUUnBlended;
        private DRATEREX.Controls.ParameterHeading headingEBBLUT;
        private DRATEREX.Controls.ParameterHeading headingEBBLUB;
        private DRATEREX.Controls.ParameterHeading headingEBBLUM;
        private DRATEREX.Controls.ParameterGroup groupEBBLUR;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLURBLY3;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLURBLX3;
        private DRATEREX.Controls.ParameterHeading headingEBBLURBL;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLURTRY2;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLURTRX2;
        private DRATEREX.Controls.ParameterHeading headingEBBLUTTR;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLURTLY1;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLURTLX1;
        private DRATEREX.Controls.ParameterHeading headingEBBLURTL;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLURBRY4;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLURBRX4;
        private DRATEREX.Controls.ParameterHeading headingEBBLURBR;
        private DRATEREX.Controls.ParameterComboBox paramMpegNR;
        private DRATEREX.Controls.ParameterComboBox paramRecursiveNR;
        private DRATEREX.Controls.ParameterComboBox paramChromaFilter;
        private DRATEREX.Controls.ParameterComboBox paramLumaFilter;
        private DRATEREX.Controls.ParameterHeading headingSharpness;
        private DRATEREX.Controls.ParameterHeading headingNoiseReduction;
        private DRATEREX.Controls.ParameterSliderTop paramSharpness;
        private DRATEREX.Controls.ParameterSliderTop paramDetail;
        private DRATEREX.Controls.ParameterGroup groupLens;
        private DRATEREX.Controls.ParameterHeading headingLensZoom;
        private DRATEREX.Controls.ParameterHeading headingLensFocus;
        private Panel panelLensZoom;
        private DRATEREX.Controls.ParameterHeading headingLensNudge;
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
        private DRATEREX.Controls.ParameterComboBox paramTestPattern;
        private DRATEREX.Controls.ParameterLink linkDiagnostics;
        private DRATEREX.Controls.ParameterCheckBox paramBlueDMD;
        private DRATEREX.Controls.ParameterCheckBox paramGreenDMD;
        private DRATEREX.Controls.ParameterCheckBox paramRedDMD;
        private DRATEREX.Controls.ParameterHeading headingRGBDMD;
        private DRATEREX.Controls.ParameterGroup group3DInformation;
        private DRATEREX.Controls.ParameterTextBox param3DBoardID;
        private DRATEREX.Controls.ParameterTextBox param3DFirmwareVer;
        private DRATEREX.Controls.ParameterHeading heading3DInfo;
        private Panel taskPaneDiagnostics;
        private DRATEREX.Controls.ParameterGroup groupDiagnostics;
        private DRATEREX.Controls.ParameterTextBox paramDMDTemp;
        private DRATEREX.Controls.ParameterTextBox paramInletTemp;
        private DRATEREX.Controls.ParameterHeading headingDiagnostics;
        private DRATEREX.Controls.ParameterSliderTop paramEBSCurveLevel;
        private DRATEREX.Controls.ParameterComboBox paramSystemConfig;
        /// <summary>
        /// Two links open this pane: linkColorColorMax records the Color pane as the origin, while
        /// linkColorMax leaves the stored origin untouched.
        /// </summary>
        private Panel taskPaneColorMax;
        private DRATEREX.Controls.ParameterGroup groupColorMax;
        private DRATEREX.Controls.ParameterHeading headingTCGD1;
        private Panel panelTCGD2;
        private DRATEREX.Controls.ParameterHeading headingTCGD2;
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
        private DRATEREX.Controls.ParameterHeading headingMCGD;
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
        private DRATEREX.Controls.ParameterLink linkColorMax;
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
        private DRATEREX.Controls.ParameterLink linkColorColorMax;
        private DRATEREX.Controls.ParameterLink linkInputVGASetup;
        private DRATEREX.Controls.ParameterHeading headingInputFutherOptions;
        private DRATEREX.Controls.ParameterGroup groupLamp1;
        private DRATEREX.Controls.ParameterTextBox paramLamp1Starts;
        private DRATEREX.Controls.ParameterTextBox paramLamp1Hours;
        private DRATEREX.Controls.ParameterHeading paramHeading2;
        private DRATEREX.Controls.ParameterGroup groupLamp2;
        private DRATEREX.Controls.ParameterTextBox paramLamp2Starts;
        private DRATEREX.Controls.ParameterTextBox paramLamp2Hours;
        private DRATEREX.Controls.ParameterHeading headingLamp2;
        private DRATEREX.Controls.ParameterGroup groupLamp3;
        private DRATEREX.Controls.ParameterTextBox paramLamp3Starts;
        private DRATEREX.Controls.ParameterTextBox paramLamp3Hours;
        private DRATEREX.Controls.ParameterHeading headingLamp3;
        private DRATEREX.Controls.ParameterGroup groupLamp4;
        private DRATEREX.Controls.ParameterTextBox paramLamp4Starts;
        private DRATEREX.Controls.ParameterTextBox paramLamp4Hours;
        private DRATEREX.Controls.ParameterHeading headingLamp4;
        private DRATEREX.Controls.ParameterGroup groupInfoLamps;
        private DRATEREX.Controls.ParameterTextBox paramLamp4Serial;
        private DRATEREX.Controls.ParameterTextBox paramLamp3Serial;
        private DRATEREX.Controls.ParameterTextBox paramLamp2Serial;
        private DRATEREX.Controls.ParameterTextBox paramLamp1Serial;
        private DRATEREX.Controls.ParameterHeading headingLampInfo;
        /// <summary>
        /// Opened by linkSizePosition with no origin recorded, or by linkGeometrySizePos with the
        /// Geometry pane recorded.
        /// </summary>
        private Panel taskPaneSizePos;
        private DRATEREX.Controls.ParameterGroup groupSizePos;
        private DRATEREX.Controls.ParameterSliderTop paramVSize;
        private DRATEREX.Controls.ParameterSliderTop paramHSize;
        private DRATEREX.Controls.ParameterCheckBox paramAspectLock;
        private DRATEREX.Controls.ParameterSliderTop paramVPos;
        private DRATEREX.Controls.ParameterSliderTop paramHPos;
        private DRATEREX.Controls.ParameterComboBox paramSizePosScope;
        private DRATEREX.Controls.ParameterCheckBox paramSizePosEnable;
        private DRATEREX.Controls.ParameterHeading headingGeometryPos;
        /// <summary>
        /// Opened only through the Geometry pane link, which stores taskPaneGeometry as the origin
        /// first.
        /// </summary>
        private Panel taskPaneBlanking;
        private DRATEREX.Controls.ParameterGroup groupBlanking;
        private DRATEREX.Controls.ParameterSliderTop paramBlankingR;
        private DRATEREX.Controls.ParameterSliderTop paramBlankingL;
        private DRATEREX.Controls.ParameterSliderTop paramBlankingB;
        private DRATEREX.Controls.ParameterSliderTop paramBlankingT;
        private DRATEREX.Controls.ParameterCheckBox paramBlankingEnable;
        private DRATEREX.Controls.ParameterHeading headingBlanking;
        private DRATEREX.Controls.ParameterLink linkGeometryBlanking;
        private DRATEREX.Controls.ParameterLink linkGeometrySizePos;
        private DRATEREX.Controls.ParameterHeading parameterHeading1;
        private DRATEREX.Controls.ParameterLink linkSizePosition;
        private DRATEREX.Controls.ParameterGroup groupLampAdvanced;
        private DRATEREX.Controls.ParameterCheckBox paramLampConditioning;
        private DRATEREX.Controls.ParameterSliderTop paramLampCompLevel;
        private DRATEREX.Controls.ParameterComboBox paramLampCompMode;
        private DRATEREX.Controls.ParameterHeading headingLampAdvanced;
        private Panel panelLensMove;
        private DRATEREX.Controls.ParameterHeading headingLensMove;
        private Button buttonLensMoveStop;
        private Button buttonLensDown;
        private Button buttonLensUp;
        private Button buttonLensRight;
        private Button buttonLensLeft;
        private DRATEREX.Controls.ParameterHeading headingLensSaveRecall;
        private Panel panelLensSaveRecall;
        private Button buttonLensRecall;
        private Button buttonLensSave;
        private NumericUpDown nudLensMemory;
        private Label labelSaveLens;
        private DRATEREX.Controls.ParameterButton buttonResetDefaults;
        private DRATEREX.Controls.ParameterHeading headingFactoryDefaults;
        private DRATEREX.Controls.ParameterSliderTop paramPincushion;
        private DRATEREX.Controls.ParameterButton buttonEBApplyDimensions;
        private DRATEREX.Controls.ParameterLink linkNetworkSetup;
        /// <summary>
        /// Reached from the Setup pane with an origin recorded, or straight from linkNetworkSetup
        /// without one.
        /// </summary>
        private Panel taskPaneNetworkSetup;
        private DRATEREX.Controls.ParameterGroup groupNetworkSetup;
        private DRATEREX.Controls.ParameterHeading headingLanInterface;
        private DRATEREX.Controls.ParameterTextBox paramLanIP;
        private DRATEREX.Controls.ParameterTextBox paramLanSubnet;
        private DRATEREX.Controls.ParameterCheckBox paramLanDHCP;
        private DRATEREX.Controls.ParameterButton buttonApplyLan;
        private DRATEREX.Controls.ParameterButton buttonApplyControl;
        private DRATEREX.Controls.ParameterCheckBox paramControlDHCP;
        private DRATEREX.Controls.ParameterTextBox paramControlSubnet;
        private DRATEREX.Controls.ParameterTextBox paramControlIP;
        private DRATEREX.Controls.ParameterHeading headingControlInterface;
        private DRATEREX.Controls.ParameterLink linkSetupNetwork;
        private Button buttonLensCentre2;
        private DRATEREX.Controls.ParameterSliderTop paramIRAddress;
        private DRATEREX.Controls.ParameterHeading headingRCUAddress;
        private Button buttonLensCalibrate;
        private Button buttonLensSettings;


        //
        // CONSTRUCTORS.
        //
        public TasksControl()
        {
            // Must run first: the designer fields stay null until it returns, and both the binding
            // and the initialisation below walk those controls.
            InitializeComponent();

            //
            // Do not initialise if in Design Mode.
            //
            if (!this.DesignMode)
            {
                //
                // Bind controls to projector objects.
                //
                BindParameterControls(this);

                //
                // Initialise control.
                //
                InitializeControl();
            }
        }

        //
        // DISPOSE.
        //
        protected override void Dispose(bool disposing)
        {
            // True only on an explicit Dispose call. When it is false the designer container is
            // left alone, because other managed objects may already have been finalised.
            if (disposing)
            {
                //
                // Dispose of objects.
                //
                if (this.components != null) { this.components.Dispose(); }
            }

            // Runs on both paths, so the base control releases its own resources even when
            // disposing is false.
            base.Dispose(disposing);
        }


        //
        // EVENTS.
        //
        private void Projector_ReadCategoryAsyncCallback(System.IAsyncResult asyncResult)
        {
            //
            // Redirect async callback calls to main thread.
            //
            this.ThreadSafeCallback(new AsyncCallback(OnProjectorReadCategoryCompleted), new object[] { asyncResult });
        }

        /// <summary>
        /// Runs through ThreadSafeCallback, so the UI updates below are made from that call. The
        /// read must have been started with an AsyncStateData as its state object; any other state
        /// makes the 'as' cast yield null, and the next dereference then throws.
        /// </summary>
        private void OnProjectorReadCategoryCompleted(System.IAsyncResult asyncResult)
        {
            //
            // Extract async state object.
            //
            AsyncStateData asyncStateData = asyncResult.AsyncState as AsyncStateData;

            //
            // Extract projector view.
            //
            Projector projector = asyncStateData.ViewElement.Projector as Projector;
            // With no projector on the view the read is never ended and no pane is refreshed, so
            // the view's Busy flag is also left as it was.
            if (projector != null)
            {
                //
                // Complete the async get settings operation on the current projector view.
                //
                projector.EndReadCategorySettings(asyncResult);

                // EndReadCategorySettings has already run for every category by this point.
                // SystemConfig reads skip clearing Busy and skip recomputing the pane's Enabled
                // state; they only refresh the display. Every other category clears Busy even when
                // the user has moved to another projector. Example: a read for view A finishes
                // after view B was selected; A's Busy becomes false, and B's panes are not
                // overwritten because the selected-view test fails.
                if (asyncStateData.Category != CommandCategory.SystemConfig)
                {
                    //
                    // Signal view's not busy.
                    //
                    asyncStateData.ViewElement.Busy = false;

                    //
                    // If view is still the selected projector view...
                    //
                    if (asyncStateData.ViewElement == _selectedView && asyncStateData.Category == _selectedcategory)
                    {
                        //
                        // Display new parameters and update control UI.
                        //
                        DisplayTaskPaneParameters(asyncStateData.Category); UpdateTaskPaneUI(asyncStateData.Category);

                        //
                        // Ensure control is enabled.
                        //
                        panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(asyncStateData.Category);
                    }
                }
                else
                {
                    //
                    // If view is still the selected projector view...
                    //
                    if (asyncStateData.ViewElement == _selectedView)
                    {
                        //
                        // Display new parameters and update control UI.
                        //
                        DisplayTaskPaneParameters(asyncStateData.Category); UpdateTaskPaneUI(asyncStateData.Category);
                    }
                }
            }
        }

        /// <summary>
        /// Setup-to-VGA cross-link; the origin is stored before DisplayTaskPane is called, so any
        /// code that runs during that call already sees taskPaneSetup as the pane to return to.
        /// </summary>
        private void linkSetupVGA_Clicked(object sender, System.EventArgs e)
        {
            //
            // Set the previous task pane.
            //
            _previousTaskPane = taskPaneSetup;

            //
            // Display corresponding task pane.
            //
            DisplayTaskPane(taskPaneVGASetup);
        }

        /// <summary>
        /// Same pattern as the VGA cross-link: records taskPaneSetup and then opens the network
        /// pane, which linkNetworkSetup also opens without recording an origin.
        /// </summary>
        private void linkSetupNetwork_Clicked(object sender, System.EventArgs e)
        {
            //
            // Set the previous task pane.
            //
            _previousTaskPane = taskPaneSetup;

            //
            // Display corresponding task pane.
            //
            DisplayTaskPane(taskPaneNetworkSetup);
        }

        /// <summary>
        /// One of three routes into the VGA pane that record an origin; this one stores the Input
        /// pane, so the origin differs by the link used even though the target is the same.
        /// </summary>
        private void linkInputVGASetup_Clicked(object sender, System.EventArgs e)
        {
            //
            // Set the previous task pane.
            //
            _previousTaskPane = taskPaneInput;

            //
            // Display corresponding task pane.
            //
            DisplayTaskPane(taskPaneVGASetup);
        }

        /// <summary>
        /// Records taskPaneSetup before opening the input configuration pane; linkInputConfig
        /// reaches the same pane but leaves the stored origin unchanged.
        /// </summary>
        private void linkSetupInputConfig_Clicked(object sender, System.EventArgs e)
        {
            //
            // Set the previous task pane.
            //
            _previousTaskPane = taskPaneSetup;

            //
            // Display corresponding task pane.
            //
            DisplayTaskPane(taskPaneInputConfig);
        }

        /// <summary>
        /// Top-level link; unlike the cross-links it does not touch _previousTaskPane, so a stale
        /// origin from an earlier cross-link survives this switch.
        /// </summary>
        private void linkInput_Clicked(object sender, System.EventArgs e)
        {
            //
            // Display corresponding task pane.
            //
            DisplayTaskPane(taskPaneInput);
        }

        /// <summary>
        /// Opens the lens pane, whose zoom buttons send their commands from the MouseDown handlers
        /// further down.
        /// </summary>
        private void linkLens_Clicked(object sender, System.EventArgs e)
        {
            //
            // Display corresponding task pane.
            //
            DisplayTaskPane(taskPaneLens);
        }

        /// <summary>
        /// Top-level switch to the image pane; the Image pane is itself the origin recorded by the
        /// video filter and VGA cross-links.
        /// </summary>
        private void linkImage_Clicked(object sender, System.EventArgs e)
        {
            //
            // Display corresponding task pane.
            //
            DisplayTaskPane(taskPaneImage);
        }

        /// <summary>
        /// Top-level switch to the colour pane, which linkColorColorMax later records as its
        /// origin.
        /// </summary>
        private void linkColor_Clicked(object sender, System.EventArgs e)
        {
            //
            // Display corresponding task pane.
            //
            DisplayTaskPane(taskPaneColor);
        }

        /// <summary>
        /// Top-level switch to the Geometry pane, the origin recorded by the warp, size/position
        /// and blanking cross-links.
        /// </summary>
        private void linkGeometry_Clicked(object sender, System.EventArgs e)
        {
            //
            // Display corresponding task pane.
            //
            DisplayTaskPane(taskPaneGeometry);
        }

        /// <summary>
        /// Reaches the same pane as linkGeometrySizePos but records no origin, so the two routes
        /// can leave different values in _previousTaskPane.
        /// </summary>
        private void linkSizePosition_Clicked(object sender, System.EventArgs e)
        {
            //
            // Display corresponding task pane.
            //
            DisplayTaskPane(taskPaneSizePos);
        }

        /// <summary>
        /// Direct route to the warp pane; linkGeometryWarp reaches it too but first stores
        /// taskPaneGeometry.
        /// </summary>
        private void linkWarpMode_Clicked(object sender, System.EventArgs e)
        {
            //
            // Display corresponding task pane.
            //
            DisplayTaskPane(taskPaneWarp);
        }

        /// <summary>
        /// Direct route to the video filters pane with no origin stored; the Image pane route
        /// stores one.
        /// </summary>
        private void linkVideoFilters_Clicked(object sender, System.EventArgs e)
        {
            //
            // Display corresponding task pane.
            //
            DisplayTaskPane(taskPaneVideoFilters);
        }

        /// <summary>
        /// Opens the edge blend parent pane; no origin is stored here, although this pane becomes
        /// the origin for its three region links.
        /// </summary>
        private void linkEdgeBlend_Clicked(object sender, System.EventArgs e)
        {
            //
            // Display corresponding task pane.
            //
            DisplayTaskPane(taskPaneEB);
        }

        /// <summary>
        /// Top-level switch to the picture-in-picture pane; no other shown link reaches it.
        /// </summary>
        private void linkPIPMode_Clicked(object sender, System.EventArgs e)
        {
            //
            // Display corresponding task pane.
            //
            DisplayTaskPane(taskPanePIP);
        }

        /// <summary>
        /// Top-level switch to the lamps pane; the stored origin is left as it was.
        /// </summary>
        private void linkLamps_Clicked(object sender, System.EventArgs e)
        {
            //
            // Display corresponding task pane.
            //
            DisplayTaskPane(taskPaneLamps);
        }

        /// <summary>
        /// Top-level switch to the information pane; the stored origin is left as it was.
        /// </summary>
        private void linkInformation_Clicked(object sender, System.EventArgs e)
        {
            //
            // Display corresponding task pane.
            //
            DisplayTaskPane(taskPaneInformation);
        }

        /// <summary>
        /// The only one of the four VGA routes that stores no origin.
        /// </summary>
        private void linkVGASetup_Clicked(object sender, System.EventArgs e)
        {
            //
            // Display corresponding task pane.
            //
            DisplayTaskPane(taskPaneVGASetup);
        }

        /// <summary>
        /// Direct network pane route; compare linkSetupNetwork, which stores taskPaneSetup first.
        /// </summary>
        private void linkNetworkSetup_Clicked(object sender, System.EventArgs e)
        {
            //
            // Display corresponding task pane.
            //
            DisplayTaskPane(taskPaneNetworkSetup);
        }

        /// <summary>
        /// Opens the Setup pane, which is the origin recorded by its VGA, network and input
        /// configuration cross-links.
        /// </summary>
        private void linkSysSetup_Clicked(object sender, System.EventArgs e)
        {
            //
            // Display corresponding task pane.
            //
            DisplayTaskPane(taskPaneSetup);
        }

        /// <summary>
        /// Direct input configuration route with no origin stored; the Setup route stores one.
        /// </summary>
        private void linkInputConfig_Clicked(object sender, System.EventArgs e)
        {
            //
            // Display corresponding task pane.
            //
            DisplayTaskPane(taskPaneInputConfig);
        }

        /// <summary>
        /// Geometry-to-warp cross-link; stores the Geometry pane so the origin reflects this route
        /// rather than the direct linkWarpMode one.
        /// </summary>
        private void linkGeometryWarp_Clicked(object sender, System.EventArgs e)
        {
            //
            // Set the previous task pane.
            //
            _previousTaskPane = taskPaneGeometry;

            //
            // Display corresponding task pane.
            //
            DisplayTaskPane(taskPaneWarp);
        }

        /// <summary>
        /// Only shown route to the 3D pane, and it records no origin.
        /// </summary>
        private void link3DSettings_Clicked(object sender, System.EventArgs e)
        {
            //
            // Display corresponding task pane.
            //
            DisplayTaskPane(taskPane3D);
        }

        /// <summary>
        /// Image-to-filters cross-link; origin stored first, unlike linkVideoFilters_Clicked for
        /// the same pane.
        /// </summary>
        private void linkImageVideoFilters_Clicked(object sender, System.EventArgs e)
        {
            //
            // Set the previous task pane.
            //
            _previousTaskPane = taskPaneImage;

            //
            // Display corresponding task pane.
            //
            DisplayTaskPane(taskPaneVideoFilters);
        }

        /// <summary>
        /// Only shown route to the diagnostics pane; no origin recorded.
        /// </summary>
        private void linkDiagnostics_Clicked(object sender, System.EventArgs e)
        {
            //
            // Display corresponding task pane.
            //
            DisplayTaskPane(taskPaneDiagnostics);
        }

        /// <summary>
        /// Image-to-VGA cross-link; overwrites any earlier origin with taskPaneImage.
        /// </summary>
        private void linkImageVGASetup_Clicked(object sender, System.EventArgs e)
        {
            //
            // Set the previous task pane.
            //
            _previousTaskPane = taskPaneImage;

            //
            // Display corresponding task pane.
            //
            DisplayTaskPane(taskPaneVGASetup);
        }

        /// <summary>
        /// Edge blend width region; all three region links store taskPaneEB, so from any region the
        /// origin is the edge blend parent.
        /// </summary>
        private void linkEBWidthRegion_Clicked(object sender, System.EventArgs e)
        {
            //
            // Set the previous task pane.
            //
            _previousTaskPane = taskPaneEB;

            //
            // Display the corresponding task pane.
            //
            DisplayTaskPane(taskPaneEBWidth);
        }

        /// <summary>
        /// BLU region link; same origin handling as the width and BLUR region links.
        /// </summary>
        private void linkEBBLURegion_Clicked(object sender, System.EventArgs e)
        {
            //
            // Set the previous task pane.
            //
            _previousTaskPane = taskPaneEB;

            //
            // Display the corresponding task pane.
            //
            DisplayTaskPane(taskPaneEBBLU);
        }

        /// <summary>
        /// BLUR region link; stores taskPaneEB like the other two region links.
        /// </summary>
        private void linkEBBLURRegion_Clicked(object sender, System.EventArgs e)
        {
            //
            // Set the previous task pane.
            //
            _previousTaskPane = taskPaneEB;

            //
            // Display the corresponding task pane.
            //
            DisplayTaskPane(taskPaneEBBLUR);
        }

        /// <summary>
        /// Colour-to-ColorMax cross-link; stores taskPaneColor, unlike linkColorMax for the same
        /// pane.
        /// </summary>
        private void linkColorColorMax_Clicked(object sender, System.EventArgs e)
        {
            //
            // Set the previous task pane.
            //
            _previousTaskPane = taskPaneColor;

            //
            // Display the corresponding task pane.
            //
            DisplayTaskPane(taskPaneColorMax);
        }

        /// <summary>
        /// Opens the ColorMax pane without changing the stored origin, so whatever an earlier
        /// cross-link left stays in place.
        /// </summary>
        private void linkColorMax_Clicked(object sender, System.EventArgs e)
        {
            //
            // Display the corresponding task pane.
            //
            DisplayTaskPane(taskPaneColorMax);
        }

        /// <summary>
        /// Geometry-to-size/position cross-link; stores taskPaneGeometry first, unlike
        /// linkSizePosition.
        /// </summary>
        private void linkGeometrySizePos_Clicked(object sender, System.EventArgs e)
        {
            //
            // Set the previous task pane.
            //
            _previousTaskPane = taskPaneGeometry;

            //
            // Display the corresponding task pane.
            //
            DisplayTaskPane(taskPaneSizePos);
        }

         /// <summary>
         /// Geometry-to-blanking cross-link; this is the only shown route into the blanking pane.
         /// </summary>
         private void linkGeometryBlanking_Clicked(object sender, System.EventArgs e)
        {
            //
            // Set the previous task pane.
            //
            _previousTaskPane = taskPaneGeometry;

            //
            // Display the corresponding task pane.
            //
            DisplayTaskPane(taskPaneBlanking);
        }

        /// <summary>
        /// Uses the Begin form with no callback or state, so the handler returns at once and
        /// nothing here sees the command's result.
        /// </summary>
        private void buttonAutoVGA_Clicked(System.Object sender, System.EventArgs e)
        {
            //
            // Send asynchronous tracking command.
            //
            _selectedProjector.BeginSendCommand(ProjectorCommand.AutoVGA);
        }

        /// <summary>
        /// Handled on MouseDown rather than Click, so the command is sent as soon as the button is
        /// pressed. SendCommand is the non-Begin form, so the handler does not return until that
        /// call does.
        /// </summary>
        private void buttonZoomIn_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            //
            // Zoom-in.
            //
            _selectedProjector.SendCommand(ProjectorCommand.ZoomIn);
        }

        /// <summary>
        /// Counterpart of the zoom-in handler: it is also sent on press through the non-Begin
        /// SendCommand, and it also throws if _selectedProjector is null.
        /// </summary>
        private void buttonZoomOut_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            //
            // Zoom-out.
            //
            _selectedProjector.SendCommand(ProjectorCommand.ZoomOut);
        }
    }
}
