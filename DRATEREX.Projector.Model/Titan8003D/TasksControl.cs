/*
 * Shows one projector settings page at a time and sends a few lens and signal commands to the
 * chosen projector. The constructor first builds the child controls, then binds the parameter
 * controls, then initialises the panel, and this order is fixed. Each link click handler switches
 * the visible page through DisplayTaskPane. Links that open a sub-page from a parent page first
 * store that parent in _previousTaskPane. When an asynchronous category read finishes, its
 * completion goes back through ThreadSafeCallback, the read is ended, and the page is redrawn only
 * if the read's view element is still the selected one.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Titan8003D
{
    #region TasksControl
    [ToolboxItem(false)]
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// The view element whose pages are on screen. A finished read compares its own view
        /// element against this reference. If the operator has moved to another projector in the
        /// meantime, the read still clears its view's busy flag, but the panel is not redrawn.
        /// </summary>
        private ProjectorViewElement _selectedView = null;
        private CommandCategory _selectedcategory;
        /// <summary>
        /// Projector that the auto-adjust and zoom handlers send commands to. Those handlers use it
        /// without a null check, so it must be assigned before any of their buttons can be pressed.
        /// </summary>
        private Projector _selectedProjector = null;
        private IAppSettings _appSettings = null;
        /// <summary>
        /// Parent page stored by the sub-page links just before they switch pages. Top-level links
        /// leave it unchanged. For example, after Geometry, then Warp, then Lens, it still holds
        /// the Geometry page.
        /// </summary>
        private Panel _previousTaskPane = null;
        private bool _internalChanging = false;

        /// <summary>
        /// Seventeen consecutive indices, 0 to 16. A to O are the fifteen single masks at 0 to 14,
        /// ALL is 15 and NONE is 16. Any value above 14 is therefore one of the two special cases
        /// rather than a single mask.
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

        /// <summary>
        /// Container for designer-created components. It is released in Dispose only on the
        /// disposing path. It can stay null when the designer adds no such components, which is why
        /// Dispose tests it first.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Holds all the task pages. After a read completes for the selected view, the Enabled
        /// state of its SelectedPanel is set from IsTaskPaneEnabled for the category that was read.
        /// </summary>
        private DRATEREX.Controls.PanelGroupContainer panelGroupContainer;
        /// <summary>
        /// Each taskPane field is one settings page in the container. The link handlers below pass
        /// one of these pages to DisplayTaskPane to make it the visible page.
        /// </summary>
        private System.Windows.Forms.Panel taskPaneHome;
        private System.Windows.Forms.Panel taskPaneInput;
        private System.Windows.Forms.Panel taskPane3D;
        private System.Windows.Forms.Panel taskPaneEB;
        private System.Windows.Forms.Panel taskPaneGeometry;
        private System.Windows.Forms.Panel taskPaneColor;
        private System.Windows.Forms.Panel taskPaneImage;
        private System.Windows.Forms.Panel taskPaneLens;
        private System.Windows.Forms.Panel taskPanePIP;
        private System.Windows.Forms.Panel taskPaneInformation;
        private System.Windows.Forms.Panel taskPaneSetup;
        private DRATEREX.Controls.ParameterGroup groupInput;
        private DRATEREX.Controls.ParameterComboBox paramInput;
        private DRATEREX.Controls.ParameterHeading paramInputCaption;
        /// <summary>
        /// The group of top-level links. Their handlers switch pages without touching
        /// _previousTaskPane.
        /// </summary>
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
        private System.Windows.Forms.Panel taskPaneLamps;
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
        private System.Windows.Forms.Panel taskPaneInputConfig;
        private System.Windows.Forms.Panel taskPaneWarp;
        private System.Windows.Forms.Panel taskPaneVideoFilters;
        private System.Windows.Forms.Panel taskPaneVGASetup;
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
        /// The three edge-blend sub-pages. They are opened only from the region links on the
        /// edge-blend page, and each of those links first stores taskPaneEB as the previous page.
        /// </summary>
        private System.Windows.Forms.Panel taskPaneEBWidth;
        private System.Windows.Forms.Panel taskPaneEBBLU;
        private System.Windows.Forms.Panel taskPaneEBBLUR;
        private DRATEREX.Controls.ParameterGroup groupEB;
        private DRATEREX.Controls.ParameterHeading headingEBSettings;
        private DRATEREX.Controls.ParameterComboBox paramEBMode;
        private DRATEREX.Controls.ParameterCheckBox paramEBSegmentation;
        private DRATEREX.Controls.ParameterHeading headingEBArrayDim;
        private DRATEREX.Controls.ParameterSliderTop paramEBArrayWidth;
        private DRATEREX.Controls.ParameterSliderTop paramEBArrayHeight;
        private DRATEREX.Controls.ParameterSliderTop paramEBHPosition;
        private DRATEREX.Controls.ParameterSliderTop paramEBVPosition;
        /// <summary>
        /// The three region links on the edge-blend page. They lead to the EBBLUR, EBBLU and
        /// EBWidth sub-pages respectively.
        /// </summary>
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
        /// Lens pages are split into panels, one each for zoom, focus and nudge. Later panels hold
        /// move and save/recall buttons.
        /// </summary>
        private System.Windows.Forms.Panel panelLensZoom;
        private DRATEREX.Controls.ParameterHeading headingLensNudge;
        private System.Windows.Forms.Panel panelLensFocus;
        private System.Windows.Forms.Panel panelLensNudge;
        /// <summary>
        /// The zoom-in and zoom-out buttons send their commands when the mouse button goes down,
        /// not on click. Their handlers are at the end of this class.
        /// </summary>
        private System.Windows.Forms.Button buttonZoomIn;
        private System.Windows.Forms.Button buttonZoomStop;
        private System.Windows.Forms.Button buttonZoomOut;
        private System.Windows.Forms.Button buttonFocusStop;
        private System.Windows.Forms.Button buttonFocusFar;
        private System.Windows.Forms.Button buttonFocusNear;
        private System.Windows.Forms.Button buttonNudgeDown;
        private System.Windows.Forms.Button buttonNudgeUp;
        private System.Windows.Forms.Button buttonNudgeRight;
        private System.Windows.Forms.Button buttonNudgeLeft;
        private System.Windows.Forms.Button buttonLensCentre;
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
        private System.Windows.Forms.Panel taskPaneDiagnostics;
        private DRATEREX.Controls.ParameterGroup groupDiagnostics;
        private DRATEREX.Controls.ParameterTextBox paramDMDTemp;
        private DRATEREX.Controls.ParameterTextBox paramInletTemp;
        private DRATEREX.Controls.ParameterHeading headingDiagnostics;
        private DRATEREX.Controls.ParameterSliderTop paramEBSCurveLevel;
        private DRATEREX.Controls.ParameterComboBox paramSystemConfig;
        private System.Windows.Forms.Panel taskPaneColorMax;
        private DRATEREX.Controls.ParameterGroup groupColorMax;
        private DRATEREX.Controls.ParameterHeading headingTCGD1;
        private System.Windows.Forms.Panel panelTCGD2;
        private DRATEREX.Controls.ParameterHeading headingTCGD2;
        private System.Windows.Forms.Panel panelTCGD1;
        /// <summary>
        /// The first TCGD set holds one label and an X/Y pair of numeric boxes for each of R, W, B
        /// and G, with btnSendTCGD1 for that set. The second set repeats the same layout with the
        /// suffix 2 and its own send button.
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
        /// The MCGD panel uses the same R, G, B and W X/Y layout as the TCGD sets, but as a single
        /// set with btnSendMCGD.
        /// </summary>
        private System.Windows.Forms.Panel panelMCGD;
        private System.Windows.Forms.Button btnSendMCGD;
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
        private System.Windows.Forms.Panel taskPaneSizePos;
        private DRATEREX.Controls.ParameterGroup groupSizePos;
        private DRATEREX.Controls.ParameterSliderTop paramVSize;
        private DRATEREX.Controls.ParameterSliderTop paramHSize;
        private DRATEREX.Controls.ParameterCheckBox paramAspectLock;
        private DRATEREX.Controls.ParameterSliderTop paramVPos;
        private DRATEREX.Controls.ParameterSliderTop paramHPos;
        private DRATEREX.Controls.ParameterComboBox paramSizePosScope;
        private DRATEREX.Controls.ParameterCheckBox paramSizePosEnable;
        private DRATEREX.Controls.ParameterHeading headingGeometryPos;
        private System.Windows.Forms.Panel taskPaneBlanking;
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
        private System.Windows.Forms.Panel panelLensMove;
        private DRATEREX.Controls.ParameterHeading headingLensMove;
        private System.Windows.Forms.Button buttonLensMoveStop;
        private System.Windows.Forms.Button buttonLensDown;
        private System.Windows.Forms.Button buttonLensUp;
        private System.Windows.Forms.Button buttonLensRight;
        private System.Windows.Forms.Button buttonLensLeft;
        private DRATEREX.Controls.ParameterHeading headingLensSaveRecall;
        private System.Windows.Forms.Panel panelLensSaveRecall;
        private System.Windows.Forms.Button buttonLensRecall;
        private System.Windows.Forms.Button buttonLensSave;
        /// <summary>
        /// Numeric selector placed beside the lens save and recall buttons on the save/recall
        /// panel.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudLensMemory;
        private System.Windows.Forms.Label labelSaveLens;
        private DRATEREX.Controls.ParameterButton buttonResetDefaults;
        private DRATEREX.Controls.ParameterHeading headingFactoryDefaults;
        private DRATEREX.Controls.ParameterSliderTop paramPincushion;
        private DRATEREX.Controls.ParameterButton buttonEBApplyDimensions;
        private DRATEREX.Controls.ParameterLink linkNetworkSetup;
        private System.Windows.Forms.Panel taskPaneNetworkSetup;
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
        private System.Windows.Forms.Button buttonLensCentre2;
        private DRATEREX.Controls.ParameterSliderTop paramIRAddress;
        private DRATEREX.Controls.ParameterHeading headingRCUAddress;
        private System.Windows.Forms.Button buttonLensCalibrate;
        private System.Windows.Forms.Button buttonLensSettings;

        #region TasksControl - Constructor
        /// <summary>
        /// Initializes a new instance of the TasksControl class.
        /// </summary>
        public TasksControl()
        {
            // This call must come first. BindParameterControls walks this control's children, and
            // they exist only after the designer code has created them. InitializeControl then
            // runs after binding, so it sees controls that are already bound.
            InitializeComponent();

            // If we are in design mode don't do any custom code,
            // not even binding parameter controls...
            if (!this.DesignMode)
            {
                // Bind parameter controls contained in this UserControl to set the values in the Parameter Commands
                // on these controls and in their associated ProjectorCommands...
                BindParameterControls(this);

                // Initialize this control after binding...
                InitializeControl();
            }
        }
        #endregion

        #region TasksControl - Dispose
        /// <summary>
        /// Releases the unmanaged resources used by the Panel and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true. On the finaliser path
            // (false), other managed objects may already have been collected, so they are not
            // touched.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // This runs on both paths, so the base control always releases its own resources after
            // the components have been handled.
            base.Dispose(disposing);
        }
        #endregion

        #region TasksControl - Methods

        #region TasksControl - Async Processing
        /// <summary>
        /// Completion callback for a category read started elsewhere. It may run on whichever
        /// thread finished the read. So instead of doing the work itself, it hands the result to
        /// OnProjectorReadCategoryCompleted through ThreadSafeCallback, with asyncResult as the
        /// single argument in an object array.
        /// </summary>
        private void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult)
        {
            // OnProjectorReadCategoryCompleted matches the AsyncCallback signature, so the same
            // IAsyncResult arrives there unchanged, together with its AsyncState.
            this.ThreadSafeCallback(new AsyncCallback(OnProjectorReadCategoryCompleted), new object[] { asyncResult });
        }

        /// <summary>
        /// Finishes one category read and refreshes the panel for it. The read is ended first and
        /// then the result is routed by category: SystemConfig takes a short path, and every other
        /// category clears the view's busy flag before the page is redrawn. The UI is touched only
        /// when the read belongs to the selected view.
        /// </summary>
        private void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult)
        {
            // The state object given when the read was started carries both the view element and
            // the category. The method relies on it always being an AsyncStateData; every later
            // line reads from asyncData.
            AsyncStateData asyncData = asyncResult.AsyncState as AsyncStateData;
            // Ending the read completes it on the projector that started it. In the Begin/End
            // pattern, an error from the read surfaces from this call, and if it does, none of the
            // display steps below run.
            asyncData.ViewElement.Projector.EndReadCategorySettings(asyncResult);

            // SystemConfig read is executed out of turn so just ensure it gets displayed...
            if (asyncData.Category == CommandCategory.SystemConfig)
            {
                // The SystemConfig read runs out of turn, so it only needs to be shown if its view
                // is still the selected one. Displaying values and then updating the page's UI
                // follows the same order as the normal path below.
                if (asyncData.ViewElement == _selectedView)
                {
                    this.DisplayTaskPaneParameters(asyncData.Category);
                    this.UpdateTaskPaneUI(asyncData.Category);
                }
                // Returning here skips both clearing Busy and setting the page's Enabled state.
                // The SystemConfig read leaves the view's busy flag and the panel's enabled state
                // to the read that is in turn.
                return;
            }

            // Cleared whether or not this view is selected. A view that finished its read while
            // the operator was elsewhere is therefore no longer busy when it is selected again.
            asyncData.ViewElement.Busy = false;

            // A read that finishes for a projector no longer selected does nothing more here. Its
            // values stay with that projector and are not drawn over the panel that is now
            // showing.
            if (asyncData.ViewElement == _selectedView && asyncData.Category == _selectedcategory)
            {
                this.DisplayTaskPaneParameters(asyncData.Category);
                this.UpdateTaskPaneUI(asyncData.Category);
                // Enabled is set last, after the new values and UI state are in place. The page
                // becomes usable only once it shows the freshly read settings, and
                // IsTaskPaneEnabled decides this per category.
                this.panelGroupContainer.SelectedPanel.Enabled = this.IsTaskPaneEnabled(asyncData.Category);
            }
        }
        #endregion
     
        #region TasksControl - Event Handlers
        /// <summary>
        /// Sub-page link on the setup page. It stores the setup page as the previous page and then
        /// opens VGA setup. linkInputVGASetup and linkVGASetup reach the same page, with a
        /// different previous page or none.
        /// </summary>
        private void linkSetupVGA_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = this.taskPaneSetup;
            DisplayTaskPane(this.taskPaneVGASetup);
        }

        /// <summary>
        /// Sub-page link from setup to network setup. It stores setup as the previous page before
        /// switching. The top-level linkNetworkSetup opens the same page but leaves
        /// _previousTaskPane as it was.
        /// </summary>
        private void linkSetupNetwork_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = this.taskPaneSetup;
            DisplayTaskPane(this.taskPaneNetworkSetup);
        }

        /// <summary>
        /// Opens VGA setup from the input page and stores the input page as the previous page. This
        /// is the same target as linkSetupVGA, but the previous page differs.
        /// </summary>
        private void linkInputVGASetup_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = this.taskPaneInput;
            DisplayTaskPane(this.taskPaneVGASetup);
        }        

        /// <summary>
        /// Opens the input configuration page from setup and stores setup as the previous page.
        /// linkInputConfig further down opens the same page without changing _previousTaskPane.
        /// </summary>
        private void linkSetupInputConfig_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = this.taskPaneSetup;
            DisplayTaskPane(this.taskPaneInputConfig);
        }        

        /// <summary>
        /// Top-level links from here on only call DisplayTaskPane. Because they never reset
        /// _previousTaskPane, it keeps the parent from the last sub-page link that was used, if
        /// any.
        /// </summary>
        private void linkInput_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneInput);
        }

        private void linkLens_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneLens);
        }

        private void linkImage_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneImage);
        }

        private void linkColor_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneColor);
        }

        private void linkGeometry_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneGeometry);
        }

        /// <summary>
        /// Top-level route to the size and position page. linkGeometrySizePos reaches the same page
        /// from geometry and also stores geometry as the previous page.
        /// </summary>
        private void linkSizePosition_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneSizePos);
        }

        /// <summary>
        /// Top-level route to the warp page. linkGeometryWarp opens the same page and also stores
        /// the geometry page.
        /// </summary>
        private void linkWarpMode_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneWarp);
        }

        private void linkVideoFilters_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneVideoFilters);
        }

        /// <summary>
        /// Opens the edge-blend page. Its region links then open the three edge-blend sub-pages,
        /// each of which records this page as the previous one.
        /// </summary>
        private void linkEdgeBlend_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneEB);
        }

        private void linkPIPMode_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPanePIP);
        }

        private void linkLamps_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneLamps);
        }

        private void linkInformation_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneInformation);
        }

        /// <summary>
        /// Top-level route to VGA setup. The setup and input versions of this link open the same
        /// page and also record where they came from.
        /// </summary>
        private void linkVGASetup_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneVGASetup);
        }

        private void linkNetworkSetup_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneNetworkSetup);
        }


        private void linkSysSetup_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneSetup);
        }

        private void linkInputConfig_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneInputConfig);
        }

        /// <summary>
        /// Warp sub-page reached from geometry. Geometry is stored as the previous page before the
        /// switch, unlike linkWarpMode, which opens the same page directly.
        /// </summary>
        private void linkGeometryWarp_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = this.taskPaneGeometry;
            DisplayTaskPane(this.taskPaneWarp);
        }

        /// <summary>
        /// Top-level route to the 3D settings page. It does not change _previousTaskPane.
        /// </summary>
        private void link3DSettings_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPane3D);
        }

        /// <summary>
        /// Video filters reached from the image page. The image page is stored as the previous
        /// page, whereas linkVideoFilters opens the same page without recording one.
        /// </summary>
        private void linkImageVideoFilters_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = this.taskPaneImage;
            DisplayTaskPane(this.taskPaneVideoFilters);
        }

        private void linkDiagnostics_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneDiagnostics);
        }

        private void linkImageVGASetup_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = this.taskPaneImage;
            DisplayTaskPane(this.taskPaneVGASetup);
        }

        /// <summary>
        /// Opens the edge-blend width sub-page. taskPaneEB is stored as the previous page so that
        /// the edge-blend page is recorded as the parent.
        /// </summary>
        private void linkEBWidthRegion_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = this.taskPaneEB;
            DisplayTaskPane(this.taskPaneEBWidth);
        }

        /// <summary>
        /// Opens the EBBLU sub-page with taskPaneEB stored as the previous page, the same pattern
        /// as the other two region links.
        /// </summary>
        private void linkEBBLURegion_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = this.taskPaneEB;
            DisplayTaskPane(this.taskPaneEBBLU);
        }

        /// <summary>
        /// Opens the EBBLUR sub-page with taskPaneEB stored as the previous page.
        /// </summary>
        private void linkEBBLURRegion_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = this.taskPaneEB;
            DisplayTaskPane(this.taskPaneEBBLUR);
        }

        /// <summary>
        /// Opens the ColorMax page from the colour page and records the colour page. linkColorMax
        /// opens the same page as a top-level link without recording a parent.
        /// </summary>
        private void linkColorColorMax_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = this.taskPaneColor;
            DisplayTaskPane(this.taskPaneColorMax);
        }

        /// <summary>
        /// Top-level route to ColorMax. It leaves _previousTaskPane unchanged, so it may still hold
        /// a page from an earlier sub-page link.
        /// </summary>
        private void linkColorMax_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneColorMax);
        }

        /// <summary>
        /// Size and position reached from geometry, with geometry stored as the previous page.
        /// </summary>
        private void linkGeometrySizePos_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = this.taskPaneGeometry;
            DisplayTaskPane(this.taskPaneSizePos);
        }

        /// <summary>
        /// Opens the blanking page from geometry and stores geometry as the previous page. No
        /// top-level link to this page is handled here.
        /// </summary>
        private void linkGeometryBlanking_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = this.taskPaneGeometry;
            DisplayTaskPane(this.taskPaneBlanking);
        }



        /// <summary>
        /// Starts the auto-adjust command with the Begin form and returns at once. It does not wait
        /// for the command or collect a result here, unlike the zoom handlers below.
        /// </summary>
        private void buttonAutoVGA_Clicked(object sender, EventArgs e)
        {
            _selectedProjector.BeginSendCommand(ProjectorCommand.AutoVGA);
        }

        /// <summary>
        /// Sends ZoomIn as soon as the button is pressed. SendCommand is called directly in the
        /// mouse-down handler and MouseEventArgs is not checked, so a press with any mouse button
        /// sends the command.
        /// </summary>
        private void buttonZoomIn_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.ZoomIn);
        }

        /// <summary>
        /// Mirror of zoom in: ZoomOut is sent on mouse-down with a direct SendCommand call, and any
        /// mouse button triggers it because the event arguments are not inspected.
        /// </summary>
        private void buttonZoomOut_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.ZoomOut);
        }
        #endregion
        #endregion
    }
    #endregion
}
