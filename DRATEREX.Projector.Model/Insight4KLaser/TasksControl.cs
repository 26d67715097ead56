/*
 * Declares the state behind a projector settings panel: a numbered set of edge blend masks, a
 * one-second retry delay for projector writes, the Windows Forms controls for every task pane, and
 * the view, category, projector and settings currently in use. The ToolboxItem(false) attribute
 * keeps the control out of the Visual Studio designer toolbox, so it is placed from code rather
 * than dragged onto a form. The panes follow one pattern: a Panel holds a ParameterGroup, and the
 * group holds headings, parameter controls and ParameterLink entries that name other panes. Every
 * control field here has no initializer, so each stays null until something assigns it.
 */
using DRATEREX.Controls;
using DRATEREX.Projector;
using DRATEREX.Tools;
using System.ComponentModel;
using System.Windows.Forms;

namespace DRATEREX.Projector.Model.Insight4KLaser
{
    [ToolboxItem(false)]
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// The fifteen single-letter masks take consecutive values from 0 to 14 in alphabet order,
        /// so each value is the letter's distance from A. For example, EBMASK_F is 5 because F is
        /// five letters past A.
        /// </summary>
        private const int EBMASK_A = 0;

        /// <summary>
        /// The run continues without gaps up to EBMASK_O at 14, which leaves 15 and 16 free for the
        /// two special masks below.
        /// </summary>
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
        /// <summary>
        /// As the last letter mask, EBMASK_O at 14 sits directly before EBMASK_ALL at 15, so no
        /// letter mask can share a value with the "all" or "none" masks.
        /// </summary>
        private const int EBMASK_O = 14;

        /// <summary>
        /// The edge blend "all" mask value.
        /// </summary>
        private const int EBMASK_ALL = 15;

        /// <summary>
        /// The edge blend "none" mask value.
        /// </summary>
        private const int EBMASK_NONE = 16;

        // <summary>
        // Constant value defining the required re-write delay (in milliseconds) for values that would otherwise fail to be written to the projector.
        // </summary>
        private const int WRITE_BUSY_DELAY = 1000;

        #region Panel Variables

        private PanelGroupContainer panelGroupContainer;

        /// <summary>
        /// Each taskPane field is a plain Panel. The panel's contents come from the ParameterGroup
        /// fields declared alongside it.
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
        /// <summary>
        /// The input pane holds a single combo box and its caption heading.
        /// </summary>
        private ParameterGroup groupInput;
        private ParameterComboBox paramInput;
        private ParameterHeading paramInputCaption;
        private ParameterGroup groupTasks;
        /// <summary>
        /// These ParameterLink fields are the entries that the home pane's groupTasks lists,
        /// alongside headingTasksSetup.
        /// </summary>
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

        /// <summary>
        /// Lift and gain each have one slider per colour channel, red, green and blue, so the
        /// colour pane carries six channel sliders as well as the gamut table combo box.
        /// </summary>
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
        /// <summary>
        /// Unlike most sliders in this panel, which use ParameterSliderTop, the lamp power control
        /// is a ParameterSlider.
        /// </summary>
        private ParameterSlider paramLampPower;
        /// <summary>
        /// The 3D pane pairs an enable check box with five combo boxes and one sync offset slider.
        /// </summary>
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
        /// <summary>
        /// Besides the preset size and position combo boxes, the picture-in-picture pane has
        /// separate horizontal and vertical sliders for a custom position.
        /// </summary>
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
        /// <summary>
        /// All of the information pane's values sit in ParameterTextBox controls, grouped under a
        /// software heading and a hardware heading.
        /// </summary>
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
        /// <summary>
        /// The warp pane's cornerstone section has eight sliders, an X and a Y for each of the
        /// upper-left, upper-right, lower-left and lower-right corners, next to the keystone,
        /// rotation and warp map controls.
        /// </summary>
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
        /// <summary>
        /// Like the lamp power control, both keystone controls use ParameterSlider rather than
        /// ParameterSliderTop.
        /// </summary>
        private ParameterSlider paramVKeystone;
        private ParameterSlider paramHKeyStone;
        private ParameterHeading headingKeystone;
        private ParameterComboBox paramWarpMode;
        private ParameterHeading headingWarpMode;
        private ParameterLink linkGeometryWarp;
        private ParameterHeading headingGeometryWarp;
        /// <summary>
        /// The video filter pane has detail and sharpness sliders, luma, chroma, recursive and MPEG
        /// combo boxes, and a CCS check box, though some of these fields are declared further down.
        /// </summary>
        private ParameterGroup groupVideoFilters;
        private ParameterCheckBox paramCCS;
        private ParameterHeading headingDetail;
        private ParameterGroup groupVGASetup;
        /// <summary>
        /// Unlike the links, this is a ParameterButton: it sits in the VGA setup group beside the
        /// horizontal samples and phase sliders.
        /// </summary>
        private ParameterButton buttonAutoVGA;
        private ParameterHeading headingVGASetup;
        private ParameterSliderTop paramHSamples;
        private ParameterSliderTop paramVGAPhase;
        /// <summary>
        /// The input configuration pane groups its controls by source type: DVI/HDMI (port, boost
        /// EQ, digital range and colour space), component (sync type and colour space) and 3G-SDI.
        /// It also shows the projector model and serial number.
        /// </summary>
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
        /// <summary>
        /// The image pane links to three further panes: 3D settings, VGA setup and video filters.
        /// </summary>
        private ParameterLink link3DSettings;
        private ParameterLink linkImageVGASetup;
        private ParameterLink linkImageVideoFilters;
        private ParameterHeading headingImageFurther;
        /// <summary>
        /// The setup pane holds orientation and display mode, power and picture mute check boxes,
        /// and links to the VGA, input configuration and network panes.
        /// </summary>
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
        /// <summary>
        /// Edge blending uses four panes: taskPaneEB for the main settings, plus the width, BLU and
        /// BLUR panes opened from links in groupEB.
        /// </summary>
        private Panel taskPaneEBWidth;
        private Panel taskPaneEBBLU;
        private Panel taskPaneEBBLUR;
        /// <summary>
        /// The main edge blend group has mode, segmentation and S-curve controls, array width and
        /// height, and horizontal and vertical position. It has its own button to apply the
        /// dimensions.
        /// </summary>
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
        /// <summary>
        /// There is one width slider per edge: top, bottom, left and right.
        /// </summary>
        private ParameterGroup groupEBWidth;
        private ParameterHeading headingEBWidth;
        private ParameterSliderTop paramEBWidthT;
        private ParameterSliderTop paramEBWidthB;
        private ParameterSliderTop paramEBWidthL;
        private ParameterSliderTop paramEBWidthR;
        /// <summary>
        /// Eight positional sliders cover the top, top-left, top-right, middle-left, middle-right,
        /// bottom, bottom-left and bottom-right regions under three headings (T, M, B). A ninth
        /// slider is for the unblended area.
        /// </summary>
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
        /// <summary>
        /// Each of the four corners has an X and a Y slider, and the suffix numbers them: 1 is
        /// top-left, 2 is top-right, 3 is bottom-left and 4 is bottom-right.
        /// </summary>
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
        /// <summary>
        /// The lens pane is built from plain Windows Forms Buttons in small Panels (zoom, focus,
        /// nudge, move and save/recall) rather than parameter controls.
        /// </summary>
        private ParameterGroup groupLens;
        private ParameterHeading headingLensZoom;
        private ParameterHeading headingLensFocus;
        private Panel panelLensZoom;
        private ParameterHeading headingLensNudge;
        private Panel panelLensFocus;
        private Panel panelLensNudge;
        /// <summary>
        /// Zoom, focus and lens move each have a Stop button between their two direction buttons.
        /// Nudge has four direction buttons and no stop.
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
        /// <summary>
        /// The test pattern combo box and the red, green and blue DMD check boxes that follow are
        /// separate fields from the diagnostics pane's temperature text boxes.
        /// </summary>
        private ParameterComboBox paramTestPattern;
        private ParameterLink linkDiagnostics;
        private ParameterCheckBox paramBlueDMD;
        private ParameterCheckBox paramGreenDMD;
        private ParameterCheckBox paramRedDMD;
        private ParameterHeading headingRGBDMD;
        /// <summary>
        /// The 3D information group shows the 3D board ID and firmware version in read-only style
        /// text boxes, apart from the main information group.
        /// </summary>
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
        /// <summary>
        /// The ColorMax pane is reached from two links, linkColorMax and linkColorColorMax, and
        /// holds three coordinate sets: TCGD1, TCGD2 and MCGD.
        /// </summary>
        private Panel taskPaneColorMax;
        private ParameterGroup groupColorMax;
        private ParameterHeading headingTCGD1;
        private Panel panelTCGD2;
        private ParameterHeading headingTCGD2;
        private Panel panelTCGD1;
        /// <summary>
        /// The TCGD1 set has one label and two NumericUpDown boxes, X and Y, for each of R, G, B
        /// and W. That makes eight values, with btnSendTCGD1 as its own send button. TCGD2 repeats
        /// the same layout with its own send button.
        /// </summary>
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
        /// <summary>
        /// Each coordinate set is laid out in its own TableLayoutPanel, one per set.
        /// </summary>
        private TableLayoutPanel tableLayoutTCGD1;
        private TableLayoutPanel tableLayoutTCGD2;
        private TableLayoutPanel tableLayoutMCGD;
        /// <summary>
        /// The MCGD set matches the TCGD layout: X and Y boxes for R, G, B and W, sent with
        /// btnSendMCGD.
        /// </summary>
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
        /// <summary>
        /// Each of the four lamps has its own group with start-count and hours text boxes. Only
        /// lamps 2 to 4 use a lampN heading name, while lamp 1's heading is paramHeading2.
        /// </summary>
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
        /// <summary>
        /// The lamp serial numbers for lamps 1 to 4 are kept in one information group rather than
        /// in the per-lamp groups.
        /// </summary>
        private ParameterGroup groupInfoLamps;
        private ParameterTextBox paramLamp4Serial;
        private ParameterTextBox paramLamp3Serial;
        private ParameterTextBox paramLamp2Serial;
        private ParameterTextBox paramLamp1Serial;
        private ParameterHeading headingLampInfo;
        /// <summary>
        /// The size and position pane has an enable check box, a scope combo box, horizontal and
        /// vertical size and position sliders, and an aspect lock check box.
        /// </summary>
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
        /// <summary>
        /// The blanking pane has an enable check box and one slider per edge: top, bottom, left and
        /// right.
        /// </summary>
        private Panel taskPaneBlanking;
        private ParameterGroup groupBlanking;
        private ParameterSliderTop paramBlankingR;
        private ParameterSliderTop paramBlankingL;
        private ParameterSliderTop paramBlankingB;
        private ParameterSliderTop paramBlankingT;
        private ParameterCheckBox paramBlankingEnable;
        private ParameterHeading headingBlanking;
        private ParameterLink linkGeometryBlanking;
        /// <summary>
        /// These two headings have generic names. They sit beside the geometry links to the
        /// blanking and size/position panes.
        /// </summary>
        private ParameterHeading parameterHeading2;
        private ParameterLink linkGeometrySizePos;
        private ParameterHeading parameterHeading1;
        private ParameterLink linkSizePosition;
        /// <summary>
        /// The advanced lamp group pairs a compensation mode combo box and level slider with a
        /// conditioning check box.
        /// </summary>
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
        /// <summary>
        /// A lens memory slot is picked with nudLensMemory, then stored with buttonLensSave or
        /// restored with buttonLensRecall.
        /// </summary>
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
        /// The network pane has two interfaces, LAN and control. Each has an IP text box, a subnet
        /// text box, a DHCP check box and its own Apply button.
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
        /// <summary>
        /// A second centre button in addition to buttonLensCentre, next to the calibrate and
        /// settings buttons.
        /// </summary>
        private Button buttonLensCentre2;
        private ParameterSliderTop paramIRAddress;
        private ParameterHeading headingRCUAddress;
        private Button buttonLensCalibrate;
        private Button buttonLensSettings;

        #endregion Panel Variables

        /// <summary>
        /// Together with _selectedcategory and _selectedProjector, this field holds what the panel
        /// is currently focused on. It is null until assigned.
        /// </summary>
        private ProjectorViewElement _selectedView;
        private CommandCategory _selectedcategory;
        private Insight4KLaser.Projector _selectedProjector;
        /// <summary>
        /// Typed by the IAppSettings interface, so any implementation can be supplied. It starts
        /// null.
        /// </summary>
        private IAppSettings _appSettings;

        // The panel last visible (to deal with column 4 width changes when SetupConfig/SetupFurther shown/hidden).
        private Panel _previousTaskPane;

        /// <summary>
        /// Starts false, as every bool field does until it is assigned.
        /// </summary>
        private bool _internalChanging;
    }
}
