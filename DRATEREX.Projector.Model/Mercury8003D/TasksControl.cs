#pragma warning disable 0108

using System;
using System.Windows.Forms;
using System.ComponentModel;

using DRATEREX.Tools;
using DRATEREX.Controls;

namespace DRATEREX.Projector.Model.Mercury8003D
{
	public partial class TasksControl : UserControl, ITasksControl
    {
        #region EdgeBlenderMasks
        /// <summary>
        /// Mask selectors are consecutive integers: A through O take 0 through 14, ALL takes 15 and
        /// NONE takes 16, so NONE sits just past ALL rather than at zero.
        /// </summary>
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
        private const int EBMASK_K = 0xA;
        private const int EBMASK_L = 0xB;
        private const int EBMASK_M = 0xC;
        private const int EBMASK_N = 0xD;
        private const int EBMASK_O = 0xE;
        private const int EBMASK_ALL = 0xF;
        private const int EBMASK_NONE = 0x10;
        private const int EBMASK_LEFT = EBMASK_K;
        private const int EBMASK_CENTRE = EBMASK_L;
        private const int EBMASK_RIGHT = EBMASK_M;
        private const int EBMASK_TOPCENTRENEW = EBMASK_N;
        private const int EBMASK_BOTCENTRENEW = EBMASK_O;
        #endregion

        /// <summary>
        /// Held as a compile-time constant, so its value of 1000 is copied into every place that
        /// uses it.
        /// </summary>
        private const int WRITE_BUSY_DELAY = 1000;

        /// <summary>
        /// The view whose settings are on screen. Read completions compare their own view element
        /// with this by reference and redraw only on a match, so replies for a view the operator
        /// has left are not shown.
        /// </summary>
        private ProjectorViewElement _selectedView;
        private CommandCategory _selectedcategory;
        /// <summary>
        /// Target of the AutoVGA and zoom commands. It is read directly, with no null check, each
        /// time one of those buttons fires.
        /// </summary>
        private Projector _selectedProjector;
        private IAppSettings _appSettings;
        
        /// <summary>
        /// Owned by this control and disposed in `Dispose(true)`. Anything the designer adds to it
        /// is released with the control.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Hosts the task panes. After a read, its `SelectedPanel` is enabled or disabled according
        /// to `IsTaskPaneEnabled` for the returned category, except for `SystemConfig` replies.
        /// </summary>
        private DRATEREX.Controls.PanelGroupContainer panelGroupContainer;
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
        /// <summary>
        /// Records which pane a sub-page was opened from. Only the sub-page links assign it, always
        /// just before `DisplayTaskPane`. Top-level links leave it holding whatever was stored
        /// last.
        /// </summary>
        private Panel _previousTaskPane;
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
        private bool _internalChanging;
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
        private Panel taskPaneInputConfig;
        private Panel taskPaneWarp;
        private Panel taskPaneVideoFilters;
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
        /// <summary>
        /// Lens page layout: zoom, focus, nudge, move and save/recall each get a heading plus a
        /// plain `Panel` of standard `Button`s, rather than parameter controls.
        /// </summary>
        private Panel panelLensZoom;
        private DRATEREX.Controls.ParameterHeading headingLensNudge;
        private Panel panelLensFocus;
        private Panel panelLensNudge;
        /// <summary>
        /// Of the zoom buttons, only zoom in and zoom out have `MouseDown` handlers in this file.
        /// Each sends one command per press.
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
        private Panel taskPaneColorMax;
        private DRATEREX.Controls.ParameterGroup groupColorMax;
        private DRATEREX.Controls.ParameterHeading headingTCGD1;
        private Panel panelTCGD2;
        private DRATEREX.Controls.ParameterHeading headingTCGD2;
        private Panel panelTCGD1;
        /// <summary>
        /// Entry grid for the first table: an X and a Y `NumericUpDown` for each of the R, W, B and
        /// G labels, with its own send button. The second table below repeats the same layout with
        /// a separate send button.
        /// </summary>
        private System.Windows.Forms.Label lblTCGDR1;
        private System.Windows.Forms.NumericUpDown nudTCGDRY1;
        private System.Windows.Forms.NumericUpDown nudTCGDRX1;
        private System.Windows.Forms.NumericUpDown nudTCGDWY1;
        private System.Windows.Forms.NumericUpDown nudTCGDWX1;
        private System.Windows.Forms.Label lblTCGDW1;
        private System.Windows.Forms.NumericUpDown nudTCGDBY1;
        private System.Windows.Forms.NumericUpDown nudTCGDBX1;
        private System.Windows.Forms.Label lblTCGDB1;
        private System.Windows.Forms.NumericUpDown nudTCGDGY1;
        private System.Windows.Forms.NumericUpDown nudTCGDGX1;
        private System.Windows.Forms.Label lblTCGDG1;
        private System.Windows.Forms.Button btnSendTCGD1;
        private DRATEREX.Controls.ParameterHeading headingMCGD;
        private System.Windows.Forms.Button btnSendTCGD2;
        private System.Windows.Forms.NumericUpDown nudTCGDWY2;
        private System.Windows.Forms.NumericUpDown nudTCGDWX2;
        private System.Windows.Forms.Label lblTCGDW2;
        private System.Windows.Forms.NumericUpDown nudTCGDBY2;
        private System.Windows.Forms.NumericUpDown nudTCGDBX2;
        private System.Windows.Forms.Label lblTCGDB2;
        private System.Windows.Forms.NumericUpDown nudTCGDGY2;
        private System.Windows.Forms.NumericUpDown nudTCGDGX2;
        private System.Windows.Forms.Label lblTCGDG2;
        private System.Windows.Forms.NumericUpDown nudTCGDRY2;
        private System.Windows.Forms.NumericUpDown nudTCGDRX2;
        private System.Windows.Forms.Label lblTCGDR2;
        /// <summary>
        /// Third entry grid, with the same X and Y pairs for R, G, B and W and a single send
        /// button.
        /// </summary>
        private Panel panelMCGD;
        private Button btnSendMCGD;
        private DRATEREX.Controls.ParameterLink linkColorMax;
        private System.Windows.Forms.TableLayoutPanel tableLayoutTCGD1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutTCGD2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutMCGD;
        private System.Windows.Forms.NumericUpDown nudMCGDWY;
        private System.Windows.Forms.NumericUpDown nudMCGDBY;
        private System.Windows.Forms.NumericUpDown nudMCGDGY;
        private System.Windows.Forms.Label lblMCGDR;
        private System.Windows.Forms.NumericUpDown nudMCGDWX;
        private System.Windows.Forms.Label lblMCGDG;
        private System.Windows.Forms.NumericUpDown nudMCGDBX;
        private System.Windows.Forms.Label lblMCGDW;
        private System.Windows.Forms.NumericUpDown nudMCGDGX;
        private System.Windows.Forms.Label lblMCGDB;
        private System.Windows.Forms.NumericUpDown nudMCGDRX;
        private System.Windows.Forms.NumericUpDown nudMCGDRY;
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
        /// <summary>
        /// Lens memory slot number, shown beside the save and recall buttons in the save/recall
        /// panel.
        /// </summary>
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

        public TasksControl()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            // `InitializeComponent` has already created the child controls by this point. Binding
            // and initialization run only outside the designer, so the designer can build the
            // control without a projector context.
            if (!DesignMode)
            {
                // Binding starts from this control as the root and runs before
                // `InitializeControl`. Reordering these two calls would make initialization run
                // against unbound parameter controls.
                BindParameterControls(this);
                InitializeControl();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed resources are released only when called through `Dispose()`. On the
            // finalizer path `disposing` is false and `components` is left alone.
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            // Runs on both paths so the base `UserControl` can release its window handle and other
            // resources.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Used as the `AsyncCallback` for category reads. It may be invoked on whatever thread
        /// completes the read, so it touches no controls itself. It only forwards the result.
        /// </summary>
        private void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult)
        {
            // The result is packed as the only element of an object array, matching the single
            // `IAsyncResult` parameter of the completion method that `ThreadSafeCallback` is
            // given.
            ThreadSafeCallback(new AsyncCallback(OnProjectorReadCategoryCompleted),
                new object[] { asyncResult });
        }

        /// <summary>
        /// Completes a category read and refreshes the screen. It always ends the read first. It
        /// then picks one of two paths depending on whether the category is `SystemConfig`, and
        /// redraws only when the reply belongs to the selected view.
        /// </summary>
        private void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult)
        {
            // `AsyncState` carries the view element and category that the read was started with.
            // Both branches below depend on those two values.
            AsyncStateData state = asyncResult.AsyncState as AsyncStateData;
            // Called before anything else so the read is completed through the same projector that
            // began it. Any settings the UI displays next are those the read brought back.
            state.ViewElement.Projector.EndReadCategorySettings(asyncResult);

            // Non-`SystemConfig` replies clear the busy flag and set the pane's enabled state.
            // `SystemConfig` replies do neither.
            if (state.Category != CommandCategory.SystemConfig)
            {
                // Cleared whether or not this view is still selected. For example, if a read is
                // started for view A, the operator switches to B, and the reply then arrives, A
                // stops being busy but nothing on screen changes.
                state.ViewElement.Busy = false;

                // A reference comparison, so a reply for a view that is no longer selected leaves
                // the current pane as it is.
                if (state.ViewElement == _selectedView && state.Category == _selectedcategory)
                {
                    DisplayTaskPaneParameters(state.Category);
                    UpdateTaskPaneUI(state.Category);
                    // Set after the values are loaded and the UI is updated, so the pane becomes
                    // usable only once it shows the projector's current settings for this
                    // category.
                    panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(state.Category);
                }
            }
            else
            {
                // Same stale-reply check as above. Here a match refreshes values and UI but leaves
                // both the view's busy flag and the panel's enabled state as they were.
                if (state.ViewElement == _selectedView)
                {
                    // NOTE: we don't want to disable the control for systemconfig returns
                    DisplayTaskPaneParameters(state.Category);
                    // Mirrors the non-`SystemConfig` path without the `Enabled` assignment, so a
                    // `SystemConfig` reply never disables a pane the operator is working in.
                    UpdateTaskPaneUI(state.Category);
                }
            }

        }

        #region event sinks
        /// <summary>
        /// VGA setup can be opened from setup, input or image. Each of those entries stores its own
        /// origin, so `_previousTaskPane` depends on which link was used.
        /// </summary>
        private void linkSetupVGA_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneVGASetup);
        }

        /// <summary>
        /// Network setup opened from the setup page remembers setup as the previous pane. The
        /// top-level network link further down does not.
        /// </summary>
        private void linkSetupNetwork_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneNetworkSetup);
        }

        /// <summary>
        /// Same destination as the setup and image VGA links, but it records the input pane as the
        /// origin.
        /// </summary>
        private void linkInputVGASetup_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneInput;
            DisplayTaskPane(taskPaneVGASetup);
        }

        /// <summary>
        /// Input configuration opened from setup records setup. The direct input-config link leaves
        /// `_previousTaskPane` unchanged.
        /// </summary>
        private void linkSetupInputConfig_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneInputConfig);
        }

        /// <summary>
        /// Top-level links from here on call `DisplayTaskPane` directly and do not touch
        /// `_previousTaskPane`.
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
        /// Size and position is also reachable from the geometry page. That route records geometry
        /// as the origin, and this one does not.
        /// </summary>
        private void linkSizePosition_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneSizePos);
        }

        /// <summary>
        /// Direct route to the warp pane. The geometry page's warp link reaches the same pane but
        /// records geometry first.
        /// </summary>
        private void linkWarpMode_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneWarp);
        }

        /// <summary>
        /// Direct route to video filters. The image page's link reaches the same pane and records
        /// image as the origin.
        /// </summary>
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
        /// Top-level VGA link. It leaves `_previousTaskPane` holding whatever an earlier sub-link
        /// stored.
        /// </summary>
        private void linkVGASetup_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneVGASetup);
        }

        /// <summary>
        /// Top-level network link, with no origin recorded.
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

        /// <summary>
        /// Sub-page link: the origin is stored before the pane switch, so the value is already set
        /// when `DisplayTaskPane` runs.
        /// </summary>
        private void linkGeometryWarp_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneGeometry;
            DisplayTaskPane(taskPaneWarp);
        }

        private void link3DSettings_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPane3D);
        }

        /// <summary>
        /// Sub-page link from the image page to video filters.
        /// </summary>
        private void linkImageVideoFilters_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneImage;
            DisplayTaskPane(taskPaneVideoFilters);
        }

        private void linkDiagnostics_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneDiagnostics);
        }

        /// <summary>
        /// Third entry into VGA setup, recording image as the origin.
        /// </summary>
        private void linkImageVGASetup_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneImage;
            DisplayTaskPane(taskPaneVGASetup);
        }

        /// <summary>
        /// The three edge-blend region pages are all opened from the edge-blend pane and all record
        /// it as the origin.
        /// </summary>
        private void linkEBWidthRegion_Clicked(object sender, EventArgs e)
        {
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

        /// <summary>
        /// Reaching this pane from the colour page records colour. The direct link below leaves the
        /// previous pane as it was.
        /// </summary>
        private void linkColorColorMax_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneColor;
            DisplayTaskPane(taskPaneColorMax);
        }

        private void linkColorMax_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneColorMax);
        }

        /// <summary>
        /// Geometry sub-pages: both size/position and blanking record geometry as the pane they
        /// came from.
        /// </summary>
        private void linkGeometrySizePos_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneGeometry;
            DisplayTaskPane(taskPaneSizePos);
        }

        private void linkGeometryBlanking_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneGeometry;
            DisplayTaskPane(taskPaneBlanking);
        }

        /// <summary>
        /// Starts the command without waiting for it, so the UI thread is not blocked while the
        /// projector runs the auto adjustment.
        /// </summary>
        private void buttonAutoVGA_Clicked(object sender, EventArgs e)
        {
            // No completion callback is passed. This handler never observes the command's outcome.
            _selectedProjector.BeginSendCommand(ProjectorCommand.AutoVGA);
        }
        #endregion

        /// <summary>
        /// Fires on any mouse button, since `e.Button` is not checked. Each press sends one zoom-in
        /// command.
        /// </summary>
        private void buttonZoomIn_MouseDown(object sender, MouseEventArgs e)
        {
            // `SendCommand` is synchronous here and runs on the UI thread, so the control does not
            // respond until the call returns.
            _selectedProjector.SendCommand(ProjectorCommand.ZoomIn);
        }

        /// <summary>
        /// Counterpart of zoom in: one synchronous command per press of any mouse button, with no
        /// stop sent from this handler.
        /// </summary>
        private void buttonZoomOut_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.ZoomOut);
        }
    }
}
