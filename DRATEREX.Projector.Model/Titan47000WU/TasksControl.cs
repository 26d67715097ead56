/*
 * Declares the state of a partial Windows Forms UserControl that implements ITasksControl. The
 * state is one Panel per task page (the taskPane* fields), the ParameterGroup, ParameterLink,
 * ParameterHeading and other Parameter* controls placed in them, and plain WinForms Buttons,
 * NumericUpDowns and Labels for the lens and color-grid pages. A few non-control fields
 * (_selectedView, _selectedcategory, _previousTaskPane, _projector, _appSettings,
 * _internalChanging) hold per-instance state that every member of the class shares.
 * ToolboxItem(false) keeps the control out of the designer toolbox. The alias directives bind
 * Panel, MenuItem, MenuItemCollection, Path and Regex to the named framework types, because a
 * using alias takes precedence over types brought in by namespace imports in the same file.
 */
using DRATEREX.Tools;
using System.Drawing.Design;
using System.Windows.Forms;

#region Gobal namespace aliases

using MenuItem = System.Windows.Forms.MenuItem;
using MenuItemCollection = System.Windows.Forms.Menu.MenuItemCollection;
using Panel = System.Windows.Forms.Panel;
using Path = System.IO.Path;
using Regex = System.Text.RegularExpressions.Regex;
using DRATEREX.Controls;

#endregion

// Titan47000WU
namespace DRATEREX.Projector.Model.Titan47000WU
{
    [System.ComponentModel.ToolboxItem( false )]
    public partial class TasksControl:UserControl, ITasksControl
    {
        #region Declarations

        /// <summary>
        /// Holds the currently selected ProjectorViewElement. The explicit null initializer equals
        /// the default for a reference field, so any reader must expect that no view has been
        /// selected yet.
        /// </summary>
        private ProjectorViewElement _selectedView = null;

        /// <summary>
        /// Has no initializer, so until it is assigned it holds the default value of
        /// CommandCategory for this type.
        /// </summary>
        private CommandCategory _selectedcategory;

        /// <summary>
        /// Private compile-time constants. Because they are const, their values are copied into
        /// every expression that uses them, and they can't be changed at run time.
        /// </summary>
        private const int WRITE_BUSY_DELAY = 1000;
        private const int EB_WIDTH_OFF = 199;

        /// <summary>
        /// Public const bounds in MINIMUM/MAXIMUM pairs. Each of the six pairs spans exactly 200,
        /// for example 325 − 125 = 200 here. Because they are public const, other assemblies
        /// compile the literal values into their own code, so a change here reaches them only when
        /// they are rebuilt. The letter pairs CX, CY, YX, YY, MX and MY also appear in the
        /// nudTCGD*1 and nudTCGD*2 field names below.
        /// </summary>
        public const int TCGDCX_MINIMUM = 125;
        public const int TCGDCX_MAXIMUM = 325;
        /// <summary>
        /// The ranges are not disjoint. For example, 300 lies inside CX (125..325), CY (225..425),
        /// YX (300..500) and MX (200..400) alike.
        /// </summary>
        public const int TCGDCY_MINIMUM = 225;
        public const int TCGDCY_MAXIMUM = 425;
        public const int TCGDYX_MINIMUM = 300;
        public const int TCGDYX_MAXIMUM = 500;
        /// <summary>
        /// YY has the highest ceiling of the six pairs at 600. Its floor of 400 equals the CY
        /// ceiling minus 25.
        /// </summary>
        public const int TCGDYY_MINIMUM = 400;
        public const int TCGDYY_MAXIMUM = 600;
        public const int TCGDMX_MINIMUM = 200;
        public const int TCGDMX_MAXIMUM = 400;
        /// <summary>
        /// MY has the lowest range of the six, 50..250, so it is the only pair whose minimum is
        /// below 125.
        /// </summary>
        public const int TCGDMY_MINIMUM = 50;
        public const int TCGDMY_MAXIMUM = 250;

        /// <summary>
        /// Display text for the input sources, one public constant each, seven in all. The four
        /// HDMI labels differ only in their trailing digit. As public consts, they are compiled
        /// into any assembly that reads them.
        /// </summary>
        public const string LABEL_HDMI1 = "HDMI 1";
        public const string LABEL_HDMI2 = "HDMI 2";
        public const string LABEL_HDMI3 = "HDMI 3";
        public const string LABEL_HDMI4 = "HDMI 4";
        /// <summary>
        /// Six of the seven labels have a paramEdidMode* combo field below (Hdmi1 to Hdmi4, Hdbt,
        /// Dp). The 3G-SDI label has no such field.
        /// </summary>
        public const string LABEL_DispPort = "DisplayPort";
        public const string LABEL_HDBaseT = "HDBaseT";
        public const string LABEL_3GSDI = "3G-SDI";

        /// <summary>
        /// Private caption text that ends in a colon and a space. The paramlabelPipInputSrc Label
        /// field is declared further down.
        /// </summary>
        private const string LabelPipInputSrc = "Pip Input Source: ";

        /// <summary>
        /// Written fully qualified, although DRATEREX.Controls is also imported. Both spellings
        /// name the same type, so the qualified and short declarations in this list are
        /// interchangeable.
        /// </summary>
        private DRATEREX.Controls.PanelGroupContainer panelGroupContainer;
        /// <summary>
        /// One Panel per task page. The taskPane* names share their topic words (Input, Lens,
        /// Geometry, Color, Image and so on) with the link* and group* fields, so each page can be
        /// traced by name.
        /// </summary>
        private System.Windows.Forms.Panel taskPaneHome;
        private System.Windows.Forms.Panel taskPaneInput;
        private System.Windows.Forms.Panel taskPane3D;
        private System.Windows.Forms.Panel taskPaneEB;
        private System.Windows.Forms.Panel taskPaneGeometry;
        private System.Windows.Forms.Panel taskPaneColor;
        private System.Windows.Forms.Panel taskPaneImage;
        private System.Windows.Forms.Panel taskPaneLens;
        private System.Windows.Forms.Panel taskPaneInformation;
        private System.Windows.Forms.Panel taskPaneSetup;
        /// <summary>
        /// Each page's ParameterGroup follows the name group&lt;Topic&gt; and sits next to the
        /// combo, heading or slider fields of that topic.
        /// </summary>
        private DRATEREX.Controls.ParameterGroup groupInput;
        private DRATEREX.Controls.ParameterComboBox paramInput;
        private DRATEREX.Controls.ParameterHeading paramInputCaption;
        /// <summary>
        /// groupTasks gathers the link* fields below, which are ParameterLink controls named for
        /// the task pages (Lens, Input, Geometry, Color, Image and others).
        /// </summary>
        private DRATEREX.Controls.ParameterGroup groupTasks;
        private DRATEREX.Controls.ParameterLink linkLens;
        private DRATEREX.Controls.ParameterLink linkInput;
        private DRATEREX.Controls.ParameterLink linkGeometry;
        private DRATEREX.Controls.ParameterLink linkColor;
        private DRATEREX.Controls.ParameterLink linkImage;
        private DRATEREX.Controls.ParameterGroup groupImage;
        private DRATEREX.Controls.ParameterHeading headingBrightness;
        /// <summary>
        /// Image adjustment sliders use ParameterSliderTop, while choices such as gamma and the
        /// paramHdr field use ParameterComboBox.
        /// </summary>
        private DRATEREX.Controls.ParameterSliderTop paramContrast;
        private DRATEREX.Controls.ParameterSliderTop paramBrightness;
        private DRATEREX.Controls.ParameterComboBox paramGamma;
        private DRATEREX.Controls.ParameterComboBox paramHdr;
        private DRATEREX.Controls.ParameterHeading headingHue;
        private DRATEREX.Controls.ParameterSliderTop paramHue;
        private DRATEREX.Controls.ParameterSliderTop paramSaturation;
        private DRATEREX.Controls.ParameterGroup groupGeometry;
        private DRATEREX.Controls.ParameterHeading headingGeometryGeneral;
        private DRATEREX.Controls.ParameterComboBox paramAspectRatio;
        private DRATEREX.Controls.ParameterLink linkVideoFilters;
        private DRATEREX.Controls.ParameterLink linkEdgeBlend;
        private DRATEREX.Controls.ParameterLink linkInformation;
        private DRATEREX.Controls.ParameterLink linkLaser;
        private DRATEREX.Controls.ParameterLink linkWarpMode;
        private DRATEREX.Controls.ParameterLink linkSysSetup;
        private DRATEREX.Controls.ParameterLink linkVGASetup;
        private DRATEREX.Controls.ParameterHeading headingTasksSetup;
        private System.Windows.Forms.Panel taskPaneLaser;
        private DRATEREX.Controls.ParameterGroup groupLaser;
        private DRATEREX.Controls.ParameterHeading headingLampMode;
        /// <summary>
        /// The 3D page mixes three combo boxes (eye swap, dark time, format) with one sync-delay
        /// slider. param3DEmitterOutControl and param3DSyncRefStatus, declared further down, belong
        /// to the same topic.
        /// </summary>
        private DRATEREX.Controls.ParameterGroup group3D;
        private DRATEREX.Controls.ParameterComboBox param3DEyeSwap;
        private DRATEREX.Controls.ParameterComboBox param3DDarktime;
        private DRATEREX.Controls.ParameterComboBox param3DFormat;
        private DRATEREX.Controls.ParameterHeading heading3DConfig;
        private DRATEREX.Controls.ParameterHeading heading3DEnabled;
        private DRATEREX.Controls.ParameterSliderTop param3DSyncDelay;
        private DRATEREX.Controls.ParameterGroup groupInformation;
        private DRATEREX.Controls.ParameterHeading headingSignalFormat;
        /// <summary>
        /// Read-style values on the information page are ParameterTextBox fields rather than
        /// sliders or combos.
        /// </summary>
        private DRATEREX.Controls.ParameterTextBox paramSignalInfo;
        private DRATEREX.Controls.ParameterTextBox paramHRefresh;
        private DRATEREX.Controls.ParameterTextBox paramVRefresh;
        /// <summary>
        /// Warp, video-filter and VGA setup each get their own Panel and ParameterGroup, following
        /// the same taskPane/group pattern as the pages above.
        /// </summary>
        private System.Windows.Forms.Panel taskPaneWarp;
        private System.Windows.Forms.Panel taskPaneVideoFilters;
        private System.Windows.Forms.Panel taskPaneVGASetup;
        private DRATEREX.Controls.ParameterGroup groupWarp;
        private DRATEREX.Controls.ParameterHeading headingWarpMode;
        private DRATEREX.Controls.ParameterLink linkGeometryWarp;
        private DRATEREX.Controls.ParameterGroup groupVideoFilters;
        private DRATEREX.Controls.ParameterGroup groupVGASetup;
        private DRATEREX.Controls.ParameterHeading headingVGASetup;
        private DRATEREX.Controls.ParameterSliderTop paramVGATracking;
        private DRATEREX.Controls.ParameterSliderTop paramVGAPhase;
        private DRATEREX.Controls.ParameterTextBox paramProjectorSerial;
        private DRATEREX.Controls.ParameterTextBox paramProjectorModel;
        private DRATEREX.Controls.ParameterHeading headingProjectorInfo;

        /// <summary>
        /// Several topics are reachable through more than one link field. For example, VGA setup
        /// has linkVGASetup, linkImageVGASetup, linkSetupVGA and linkInputVGASetup, each named
        /// after the page it appears on.
        /// </summary>
        private DRATEREX.Controls.ParameterLink link3DSettings;
        private DRATEREX.Controls.ParameterLink linkImageVGASetup;
        private DRATEREX.Controls.ParameterLink linkImageVideoFilters;
        private DRATEREX.Controls.ParameterHeading headingImageFurther;
        private DRATEREX.Controls.ParameterGroup groupSetup;
        private DRATEREX.Controls.ParameterHeading headingSetupConfig;
        private DRATEREX.Controls.ParameterComboBox paramSetupOrientation;
        private DRATEREX.Controls.ParameterComboBox paramTrigger2;
        private DRATEREX.Controls.ParameterHeading headingSetupFurther;
        private DRATEREX.Controls.ParameterLink linkSetupVGA;

        private DRATEREX.Controls.ParameterGroup groupEB;
        private DRATEREX.Controls.ParameterHeading headingEBSettings;
        /// <summary>
        /// A ParameterCheckBox for the alignment pattern on the page that groupEB gathers. The
        /// matching reset button, buttonEBReset, is declared lower down.
        /// </summary>
        private DRATEREX.Controls.ParameterCheckBox paramEBAlignPattern;
        private DRATEREX.Controls.ParameterHeading headingSharpness;
        private DRATEREX.Controls.ParameterHeading headingNoiseReduction;
        private DRATEREX.Controls.ParameterSliderTop paramSharpness;
        private DRATEREX.Controls.ParameterGroup groupLens;
        private DRATEREX.Controls.ParameterHeading headingLensZoom;
        private DRATEREX.Controls.ParameterHeading headingLensFocus;
        /// <summary>
        /// The lens page uses plain WinForms Buttons inside their own Panels (zoom and focus here,
        /// move and save/recall below) instead of ParameterButton. Code that handles lens clicks
        /// therefore works with System.Windows.Forms.Button.
        /// </summary>
        private System.Windows.Forms.Panel panelLensZoom;
        private System.Windows.Forms.Panel panelLensFocus;
        private System.Windows.Forms.Button buttonZoomIn;
        private System.Windows.Forms.Button buttonZoomOut;
        private System.Windows.Forms.Button buttonFocusFar;
        private System.Windows.Forms.Button buttonFocusNear;
        private DRATEREX.Controls.ParameterComboBox paramTestPattern;
        private DRATEREX.Controls.ParameterLink linkInputVGASetup;
        private DRATEREX.Controls.ParameterHeading headingInputFutherOptions;
        /// <summary>
        /// Declared with the Panel alias, which resolves to System.Windows.Forms.Panel, the same
        /// type as every taskPane* field. It can therefore hold any task page, and it starts as
        /// null.
        /// </summary>
        private Panel _previousTaskPane;
        /// <summary>
        /// The projector object for this control. It has no initializer, so it is null until
        /// assigned.
        /// </summary>
        private Projector _projector;
        /// <summary>
        /// Typed as the IAppSettings interface, so any implementation can be supplied. It is null
        /// until assigned.
        /// </summary>
        private IAppSettings _appSettings;
        private System.Windows.Forms.Panel taskPaneSizePos;
        private DRATEREX.Controls.ParameterGroup groupSizePos;
        private DRATEREX.Controls.ParameterHeading headingGeometryPos;
        /// <summary>
        /// The blanking page has one slider per side, suffixed R, L, B and T, plus the
        /// buttonBlankingReset field declared below.
        /// </summary>
        private System.Windows.Forms.Panel taskPaneBlanking;
        private DRATEREX.Controls.ParameterGroup groupBlanking;
        private DRATEREX.Controls.ParameterSliderTop paramBlankingR;
        private DRATEREX.Controls.ParameterSliderTop paramBlankingL;
        private DRATEREX.Controls.ParameterSliderTop paramBlankingB;
        private DRATEREX.Controls.ParameterSliderTop paramBlankingT;
        private DRATEREX.Controls.ParameterHeading headingBlanking;
        private DRATEREX.Controls.ParameterLink linkGeometryBlanking;
        /// <summary>
        /// parameterHeading1 and the other numbered headings (2 to 10) carry no topic in their
        /// names. Their topics follow only from the fields declared next to them.
        /// </summary>
        private DRATEREX.Controls.ParameterHeading parameterHeading1;
        
        private DRATEREX.Controls.ParameterLink linkSizePosition;
        /// <summary>
        /// Lens movement uses five plain Buttons: center, down, up, right and left.
        /// </summary>
        private System.Windows.Forms.Panel panelLensMove;
        private DRATEREX.Controls.ParameterHeading headingLensMove;
        private System.Windows.Forms.Button buttonLensCenter;
        private System.Windows.Forms.Button buttonLensDown;
        private System.Windows.Forms.Button buttonLensUp;
        private System.Windows.Forms.Button buttonLensRight;
        private System.Windows.Forms.Button buttonLensLeft;
        /// <summary>
        /// Restoring defaults goes through a ParameterButton, unlike the lens controls, which use
        /// System.Windows.Forms.Button.
        /// </summary>
        private DRATEREX.Controls.ParameterButton buttonResetDefaults;
        private DRATEREX.Controls.ParameterHeading headingFactoryDefaults;



        /// <summary>
        /// A plain bool that starts as false. Being an instance field, it is one value shared by
        /// every method of a given control, not one value per method call.
        /// </summary>
        private bool _internalChanging;

        private DRATEREX.Controls.ParameterButton buttonEBReset;
        /// <summary>
        /// The network page holds ParameterTextBox fields for IP, subnet, DNS, gateway and MAC, a
        /// DHCP checkbox, and the buttonApplyLan button.
        /// </summary>
        private DRATEREX.Controls.ParameterLink linkNetworkSetup;
        private System.Windows.Forms.Panel taskPaneNetworkSetup;
        private DRATEREX.Controls.ParameterGroup groupNetworkSetup;
        private DRATEREX.Controls.ParameterTextBox paramLanIP;
        private DRATEREX.Controls.ParameterTextBox paramLanSubnet;
        private DRATEREX.Controls.ParameterCheckBox paramLanDHCP;
        private DRATEREX.Controls.ParameterButton buttonApplyLan;
        private DRATEREX.Controls.ParameterLink linkSetupNetwork;
        private DRATEREX.Controls.ParameterSliderTop paramVGASyncLevel;
        private DRATEREX.Controls.ParameterButton buttonBlankingReset;
        private DRATEREX.Controls.ParameterTextBox paramPixelClock;
        /// <summary>
        /// Input resync is a ParameterButton, while paramPixelClock beside it is a read-style text
        /// box.
        /// </summary>
        private DRATEREX.Controls.ParameterButton buttonInputReSync;
        private DRATEREX.Controls.ParameterTextBox paramLanDNS;
        private DRATEREX.Controls.ParameterTextBox paramLanGateway;
        private DRATEREX.Controls.ParameterComboBox paramTrigger1;
        private DRATEREX.Controls.ParameterComboBox paramStartupLogo;
        private DRATEREX.Controls.ParameterCheckBox paramAutoSourceInput;
        private DRATEREX.Controls.ParameterComboBox paramBlankScreen;
        private DRATEREX.Controls.ParameterComboBox paramOverscan;
        /// <summary>
        /// The geometry corrections are grouped into ExpandableContainers. The cornerstone
        /// container's sliders cover four corners (UL, UR, LL, LR), each with an X and a Y slider,
        /// which makes eight in total.
        /// </summary>
        private DRATEREX.Controls.ExpandableContainer expandableContainerKeystone;
        private DRATEREX.Controls.ExpandableContainer expandableContainerCornerstone;
        private DRATEREX.Controls.ParameterSliderTop paramVKeystone;
        private DRATEREX.Controls.ParameterSliderTop paramHKeystone;
        private DRATEREX.Controls.ParameterSliderTop param4CornerLRY;
        private DRATEREX.Controls.ParameterSliderTop param4CornerLRX;
        private DRATEREX.Controls.ParameterSliderTop param4CornerLLY;
        private DRATEREX.Controls.ParameterSliderTop param4CornerLLX;
        private DRATEREX.Controls.ParameterSliderTop param4CornerURY;
        private DRATEREX.Controls.ParameterSliderTop param4CornerURX;
        private DRATEREX.Controls.ParameterSliderTop param4CornerULY;
        private DRATEREX.Controls.ParameterSliderTop param4CornerULX;
        /// <summary>
        /// Another Panel alias field, the same type as the taskPane* panels. It sits alongside
        /// labelWarpMode, buttonResetWarp and the cboWarpMode RangedComboBox declared below.
        /// </summary>
        private Panel panelWarpSettings;
        private System.Windows.Forms.Label labelWarpMode;
        private System.Windows.Forms.Button buttonResetWarp;
        /// <summary>
        /// The edge-blend sliders share the side suffixes R, L, B and T across three containers:
        /// width here, BLU next, and start at the end of the list. The BLU RGB container instead
        /// holds a Red, Green and Blue slider.
        /// </summary>
        private DRATEREX.Controls.ExpandableContainer expandableContainerEBWidth;
        private DRATEREX.Controls.ParameterSliderTop paramEBWidthR;
        private DRATEREX.Controls.ParameterSliderTop paramEBWidthL;
        private DRATEREX.Controls.ParameterSliderTop paramEBWidthB;
        private DRATEREX.Controls.ParameterSliderTop paramEBWidthT;
        private DRATEREX.Controls.ExpandableContainer expandableContainerEBBLU;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLUR;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLUL;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLUB;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLUT;
        private DRATEREX.Controls.ExpandableContainer expandableContainerEBBLURGB;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLUBlue;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLUGreen;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLURed;
        /// <summary>
        /// From here on the types are written in short form (Panel, ParameterGroup and so on),
        /// which resolves through the Panel alias and the DRATEREX.Controls import to the same
        /// types as the qualified fields above.
        /// </summary>
        private Panel taskPanePresets;
        private ParameterGroup groupPresets;
        private ParameterComboBox paramMemoryPreset;
        private ParameterHeading headingMemoryPresets;
        private ParameterLink linkMemoryPresets;
        private ParameterButton buttonSavePreset;
        private ParameterButton buttonRecallPreset;
        /// <summary>
        /// The laser area mixes text boxes for hours and status with a mode combo and a power
        /// slider.
        /// </summary>
        private ParameterTextBox paramLaserHours;
        private ParameterHeading headingLamp1;
        private ParameterHeading headingLaserMubc;
        private ParameterComboBox paramLaserMode;
        private ParameterSliderTop paramLaserPower;
        private ParameterTextBox paramLaserStatus;
        private ParameterTextBox paramActiveSource;
        private ParameterLink linkSetupOSD;
        private ParameterLink linkSetupMemoryPresets;
        /// <summary>
        /// OSD settings use combo boxes for timer, transparency, menu position, language and
        /// rotation, and a checkbox for the message box.
        /// </summary>
        private Panel taskPaneOSD;
        private ParameterGroup paramGroupOSDSettings;
        private ParameterComboBox paramOSDTimer;
        private ParameterComboBox paramOSDTransparency;
        private ParameterComboBox paramOSDMenuPos;
        private ParameterHeading headingOSDSetup;
        private ParameterCheckBox paramOSDMessageBox;
        private Panel taskPaneColorMax;
        private ParameterGroup groupColorMax;
        private ParameterHeading headingColorMax;
        private ParameterHeading parameterHeading3;
        /// <summary>
        /// Lens memory is a NumericUpDown, nudLensMemory, paired with plain Save, Recall and Clear
        /// Buttons inside their own Panel.
        /// </summary>
        private System.Windows.Forms.Panel panelLensSaveRecall;
        private System.Windows.Forms.Button buttonLensClear;
        private System.Windows.Forms.Button buttonLensRecall;
        private System.Windows.Forms.Button buttonLensSave;
        /// <summary>
        /// A NumericUpDown, so its value is a decimal that is held between its Minimum and Maximum
        /// properties.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudLensMemory;
        private System.Windows.Forms.Label labelSaveLens;
        private ParameterCheckBox paramLensLock;
        private ParameterCheckBox paramFreeze;
        private ParameterHeading headingImagePicture;
        /// <summary>
        /// Digital zoom has three sliders (scan, pan, zoom) and its own ParameterButton for
        /// resetting them.
        /// </summary>
        private ParameterSliderTop paramDigitalScan;
        private ParameterSliderTop paramDigitalPan;
        private ParameterSliderTop paramDigitalZoom;
        private ParameterHeading headingDigitalZoom;
        private ParameterButton buttonResetDigitalZoom;
        /// <summary>
        /// Pincushion and rotation each get an ExpandableContainer. The pincushion one holds
        /// vertical and horizontal sliders, while rotation holds a single slider.
        /// </summary>
        private ExpandableContainer expandableContainerPincushion;
        private ParameterSliderTop paramVertPinBarrel;
        private ParameterSliderTop paramHorzPinBarrel;
        private ExpandableContainer expandableContainerRotation;
        private ParameterSliderTop paramRotation;
        private ParameterComboBox param3DEmitterOutControl;
        private ParameterComboBox paramLensType;
        private ParameterHeading parameterHeading5;
        private ParameterCheckBox paramDynamicBlack;
        private ParameterComboBox paramNoiseReductionLevel;
        private ParameterComboBox paramScreenSetting;
        private ParameterLink linkSetupInfrared;
        /// <summary>
        /// The infrared page pairs an enable checkbox with a code slider and a reset button.
        /// </summary>
        private Panel taskPaneIR;
        private ParameterGroup groupIR;
        private ParameterHeading parameterHeading6;
        private ParameterButton buttonInfraredReset;
        private ParameterSliderTop paramInfraredCode;
        private ParameterCheckBox paramInfraredEnable;
        private ParameterHeading parameterHeading7;
        private ParameterComboBox paramOSDLanguage;
        /// <summary>
        /// PIP controls include a mode checkbox, combos for position and input, and a swap button.
        /// </summary>
        private Panel taskPanePIP;
        private ParameterGroup parameterGroupPIP;
        private ParameterLink linkPIPMode;
        private ParameterComboBox paramPIPPosition;
        private ParameterComboBox paramPIPInput;
        private ParameterCheckBox paramPIPMode;
        private ParameterButton buttonPIPSwap;
        private ParameterHeading headingPIPSettings;
        private ParameterHeading headingLanProjectorControl;
        private ParameterCheckBox paramLanAmxControl;
        private ParameterTextBox paramLanMac;
        /// <summary>
        /// Despite its param prefix, this is a plain System.Windows.Forms.Label, not a Parameter*
        /// control. It sits alongside the LabelPipInputSrc constant.
        /// </summary>
        private System.Windows.Forms.Label paramlabelPipInputSrc;
        private ParameterTextBox paramTotalHours;
        private System.Windows.Forms.Panel taskPaneSystemInformation;
        private ParameterGroup groupSystemInformation;
        private ParameterHeading heading;
        /// <summary>
        /// System, thermal and error information each have their own Panel, ParameterGroup and link
        /// field, and their values are ParameterTextBox fields.
        /// </summary>
        private Panel taskPaneThermalInformation;
        private ParameterGroup groupThermalInformation;
        private ParameterHeading parameterHeading9;
        private ParameterLink linkThermalInformation;
        private ParameterLink linkSystemInformation;
        private ParameterHeading parameterHeading10;
        private ParameterTextBox paramACVoltage;
        private ParameterTextBox paramAtmosPressure;
        private ParameterTextBox paramAtmosAltitude;
        private ParameterTextBox paramSoftVersion;
        private ParameterLink linkErrorInformation;
        private Panel taskPaneErrorInformation;
        private ParameterGroup groupErrorInformation;
        private ParameterTextBox paramErrorCode;
        private ParameterTextBox paramErrorStatus;
        private ParameterHeading headingStatus;
        private ParameterTextBox paramLaserPowerInfo;
        private ParameterTextBox paramAltitudeInfo;
        private ParameterTextBox paramPowerInTemp;
        private ParameterTextBox paramWaterPumpSpeed;
        private ParameterTextBox paramLaserBank2Temp;
        private ParameterTextBox paramLaserBank1Temp;
        private ParameterTextBox paramDmdTemp;
        private ParameterTextBox paramRadiatorInTemp;
        /// <summary>
        /// Color settings combine mode, temperature, space and ColorMax combo boxes with links to
        /// the manual matching and lifts/gains pages.
        /// </summary>
        private ParameterGroup groupColor;
        private ParameterLink linkColorColorMax;
        private ParameterComboBox paramColorMode;
        private ParameterComboBox paramColorTemp;
        private ParameterComboBox paramColorSpace;
        private ParameterHeading headingColor;
        private ParameterLink linkColorManualColorMatching;
        private Panel taskPaneManualColorMatching;
        private ParameterGroup groupManualColorMatching;
        private ParameterHeading headingManualColorMatching;
        /// <summary>
        /// Manual color matching has seven ExpandableContainers. White balance holds Red, Green and
        /// Blue sliders. Each of the six colour containers (Yellow, Magenta, Cyan, Blue, Green,
        /// Red) holds Hue, Saturation and Gain, giving 3 + 6 × 3 = 21 sliders.
        /// </summary>
        private ExpandableContainer expandableContainerColorWB;
        private ParameterSliderTop paramColorWBBlue;
        private ParameterSliderTop paramColorWBGreen;
        private ParameterSliderTop paramColorWBRed;
        private ExpandableContainer expandableContainerColorYellow;
        private ParameterSliderTop paramColorYellowGain;
        private ParameterSliderTop paramColorYellowSaturation;
        private ParameterSliderTop paramColorYellowHue;
        private ExpandableContainer expandableContainerColorMagenta;
        private ParameterSliderTop paramColorMagentaGain;
        private ParameterSliderTop paramColorMagentaSaturation;
        private ParameterSliderTop paramColorMagentaHue;
        private ExpandableContainer expandableContainerColorCyan;
        private ParameterSliderTop paramColorCyanGain;
        private ParameterSliderTop paramColorCyanSaturation;
        private ParameterSliderTop paramColorCyanHue;
        private ExpandableContainer expandableContainerColorBlue;
        private ParameterSliderTop paramColorBlueGain;
        private ParameterSliderTop paramColorBlueSaturation;
        private ParameterSliderTop paramColorBlueHue;
        private ExpandableContainer expandableContainerColorGreen;
        private ParameterSliderTop paramColorGreenGain;
        private ParameterSliderTop paramColorGreenSaturation;
        private ParameterSliderTop paramColorGreenHue;
        private ExpandableContainer expandableContainerColorRed;
        private ParameterSliderTop paramColorRedGain;
        private ParameterSliderTop paramColorRedSaturation;
        private ParameterSliderTop paramColorRedHue;
        private ParameterButton buttonResetManualColorMatch;
        /// <summary>
        /// Power and clock adjustment each have their own Panel and ParameterGroup.
        /// </summary>
        private Panel taskPanePower;
        private ParameterGroup groupPower;
        private Panel taskPaneClockAdjust;
        private ParameterGroup groupClockAdjust;
        private ParameterCheckBox paramAutoPowerOff;
        private ParameterCheckBox paramAutoPowerOn;
        private ParameterHeading headingPower;
        private ParameterHeading headingClockAdjust;
        private ParameterLink linkClockSetup;
        private ParameterLink linkPowerSetup;
        private ParameterDatePicker paramClockDate;
        private ParameterTimePicker paramClockTime;
        /// <summary>
        /// Unlike the other sliders, the time zone control is a ParameterSlider, not a
        /// ParameterSliderTop.
        /// </summary>
        private ParameterSlider paramClockTimeZone;
        private ParameterHeading headingPowerSchedule2;
        private ParameterHeading headingPowerSchedule1;
        private ParameterHeading headingPowerSchedule;
        /// <summary>
        /// There are two power schedules, each with an on time, an off time, an on day and an off
        /// day. That makes eight picker fields, typed ParameterTimePicker and ParameterDayPicker.
        /// </summary>
        private ParameterTimePicker paramSchedule2OffTime;
        private ParameterTimePicker paramSchedule2OnTime;
        private ParameterTimePicker paramSchedule1OffTime;
        private ParameterTimePicker paramSchedule1OnTime;
        private ParameterDayPicker paramSchedule1OnDay;
        private ParameterDayPicker paramSchedule2OffDay;
        private ParameterDayPicker paramSchedule2OnDay;
        private ParameterDayPicker paramSchedule1OffDay;
        private ParameterLink linkSizeAndPosition;
        private ParameterComboBox paramHighAltitude;
        /// <summary>
        /// Lifts and gains have one slider per R, G and B channel for each, six in all, plus
        /// buttonLiftsGainsReset.
        /// </summary>
        private Panel taskPaneLiftsAndGains;
        private ParameterLink linkColorLiftsAndGains;
        private ParameterGroup parameterGroup1;
        private ParameterButton buttonLiftsGainsReset;
        private ParameterSliderTop paramBlueGain;
        private ParameterSliderTop paramGreenGain;
        private ParameterSliderTop paramRedGain;
        private ParameterHeading headingRGBGain;
        private ParameterSliderTop paramBlueLift;
        private ParameterSliderTop paramGreenLift;
        private ParameterSliderTop paramRedLift;
        private ParameterHeading headingRGBLifts;
        private ParameterCheckBox paramAutoTestPattern;
        /// <summary>
        /// The first TCGD grid uses plain WinForms controls. Fourteen NumericUpDowns cover seven
        /// letter pairs (W, R, G, B, M, Y, C), each with an X and a Y value. The seven Labels
        /// label5 to label11 match one per pair, and the grid has Send and Reset Buttons.
        /// </summary>
        private Panel taskPaneColorMaxTCGD1;
        private ParameterGroup parameterGroup3;
        private System.Windows.Forms.Button btnResetTCGD1;
        private System.Windows.Forms.Button btnSendTCGD1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown nudTCGDWY1;
        private System.Windows.Forms.NumericUpDown nudTCGDRX1;
        private System.Windows.Forms.NumericUpDown nudTCGDWX1;
        private System.Windows.Forms.NumericUpDown nudTCGDRY1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown nudTCGDBY1;
        private System.Windows.Forms.NumericUpDown nudTCGDGX1;
        private System.Windows.Forms.NumericUpDown nudTCGDBX1;
        private System.Windows.Forms.NumericUpDown nudTCGDGY1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown nudTCGDMX1;
        private System.Windows.Forms.NumericUpDown nudTCGDMY1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown nudTCGDYX1;
        private System.Windows.Forms.NumericUpDown nudTCGDYY1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown nudTCGDCX1;
        private System.Windows.Forms.NumericUpDown nudTCGDCY1;
        private ParameterHeading parameterHeading2;
        /// <summary>
        /// The MCGD grid is smaller. Its eight NumericUpDowns cover four pairs (W, R, G, B), each
        /// with X and Y, and there are four Labels, label1 to label4.
        /// </summary>
        private Panel taskPaneColorMaxMCGD;
        private ParameterGroup parameterGroup2;
        private System.Windows.Forms.Button btnResetMCGD;
        private System.Windows.Forms.Button btnSendMCGD;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.NumericUpDown nudMCGDWY;
        private System.Windows.Forms.NumericUpDown nudMCGDBY;
        private System.Windows.Forms.NumericUpDown nudMCGDGY;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown nudMCGDWX;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown nudMCGDBX;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown nudMCGDGX;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown nudMCGDRX;
        private System.Windows.Forms.NumericUpDown nudMCGDRY;
        private ParameterHeading parameterHeading4;
        /// <summary>
        /// The second TCGD grid mirrors the first, with fourteen NumericUpDowns suffixed 2 and the
        /// Labels label12 to label18.
        /// </summary>
        private Panel taskPaneColorMaxTCGD2;
        private ParameterGroup parameterGroup4;
        private System.Windows.Forms.Button btnResetTCGD2;
        private System.Windows.Forms.Button btnSendTCGD2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown nudTCGDWY2;
        private System.Windows.Forms.NumericUpDown nudTCGDRX2;
        private System.Windows.Forms.NumericUpDown nudTCGDWX2;
        private System.Windows.Forms.NumericUpDown nudTCGDRY2;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.NumericUpDown nudTCGDBY2;
        private System.Windows.Forms.NumericUpDown nudTCGDGX2;
        private System.Windows.Forms.NumericUpDown nudTCGDBX2;
        private System.Windows.Forms.NumericUpDown nudTCGDGY2;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.NumericUpDown nudTCGDMX2;
        private System.Windows.Forms.NumericUpDown nudTCGDMY2;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.NumericUpDown nudTCGDYX2;
        private System.Windows.Forms.NumericUpDown nudTCGDYY2;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.NumericUpDown nudTCGDCX2;
        private System.Windows.Forms.NumericUpDown nudTCGDCY2;
        private ParameterHeading parameterHeading8;
        private ParameterComboBox paramColorMax;
        private ParameterLink linkColorMaxTCGD2;
        private ParameterLink linkColorMaxTCGD1;
        private ParameterLink linkColorMaxMCGD;
        /// <summary>
        /// Custom warp and the arc container sit beside the other geometry controls. Arc has one
        /// slider per side: right, left, bottom and top.
        /// </summary>
        private ParameterComboBox paramCustomWarp;
        private ExpandableContainer expandableContainerArc;
        private ParameterSliderTop paramArcRight;
        private ParameterSliderTop paramArcLeft;
        private ParameterSliderTop paramArcBottom;
        private ParameterSliderTop paramArcTop;
        private ParameterComboBox paramSmoothPicture;
        private ParameterLink linkGeometrySizePos;
        private ParameterCheckBox paramConstantBrightness;
        private ParameterComboBox paramStandbyPowerSetup;
        private ParameterComboBox paramStandbyPowerNetwork;
        private ParameterSliderTop paramKeystoneRotation;
        private ParameterSliderTop paramPinBarrelRotation;
        private ParameterSliderTop paramPinBarrelKeystoneV;
        private ParameterSliderTop paramPinBarrelKeystoneH;
        private ParameterCheckBox paramInstantStartup;
        private ParameterComboBox paramStandbyPeriod;
        /// <summary>
        /// Warp mode selection uses a RangedComboBox, a type distinct from the ParameterComboBox
        /// fields.
        /// </summary>
        private RangedComboBox cboWarpMode;
        /// <summary>
        /// Two ParameterButtons for stepping every edge-blend side together, one for increment and
        /// one for decrement.
        /// </summary>
        private ParameterButton buttonEBAllIncrement;
        private ParameterButton buttonEBAllDecrement;
        private ParameterTextBox paramConstantBrightnessState;
        private ParameterSliderTop paramConstantBrightnessTarget;
        /// <summary>
        /// The Mubc settings pair an enable combo with group and refresh-time sliders.
        /// </summary>
        private ParameterComboBox paramMubcEnable;
        private ParameterSliderTop paramMubcGroup;
        private ParameterSliderTop paramMubcRefreshTime;
        private ParameterTextBox param3DSyncRefStatus;
        private ParameterCheckBox paramKeyBacklight;
        private ParameterComboBox paramSmearReduction;
        private ParameterComboBox paramOutputFramerate;
        /// <summary>
        /// The hotkey page holds three combo boxes, one per hotkey.
        /// </summary>
        private ParameterLink linkHotkey;
        private Panel taskPaneHotkey;
        private ParameterComboBox paramHotkey1;
        private ParameterComboBox paramHotkey2;
        private ParameterComboBox paramHotkey3;
        private ParameterGroup groupHotkey;
        private ParameterHeading headingHotkey;
        /// <summary>
        /// Picture mute uses three combos (config, fade in, fade out) on its own page.
        /// </summary>
        private ParameterComboBox paramPicMuteConfig;
        private ParameterComboBox paramPicMuteFadeIn;
        private ParameterComboBox paramPicMuteFadeOut;
        private ParameterLink linkPicMuteSettings;
        private Panel taskPanePicMuteSettings;
        private ParameterGroup groupPicMuteSettings;
        private ParameterHeading headingPicMuteSettings;
        /// <summary>
        /// One EDID-mode combo per connector: four HDMI, HDBaseT and DisplayPort.
        /// </summary>
        private ParameterComboBox paramEdidModeHdmi1;
        private ParameterComboBox paramEdidModeHdmi2;
        private ParameterComboBox paramEdidModeHdmi3;
        private ParameterComboBox paramEdidModeHdmi4;
        private ParameterComboBox paramEdidModeHdbt;
        private ParameterComboBox paramEdidModeDp;
        private ParameterLink linkEdidMode;
        private Panel taskPaneEdidMode;
        private ParameterGroup groupEdidMode;
        private ParameterHeading headingEdidMode;
        private ParameterComboBox paramOSDRotation;
        private ParameterComboBox paramBrightnessCorrection;
        private ParameterComboBox paramLightOffTimer;
        /// <summary>
        /// Three separate lens-throw NumericUpDowns, each with a Label: general, keystone and
        /// pin-barrel. Each keeps its own value.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudLensThrow;
        private System.Windows.Forms.Label labelLensThrow;
        private System.Windows.Forms.NumericUpDown nudKeystoneLensThrow;
        private System.Windows.Forms.Label labelKeystoneLensThrow;
        private System.Windows.Forms.NumericUpDown nudPinBarrelLensThrow;
        private System.Windows.Forms.Label labelPinBarrelLensThrow;
        /// <summary>
        /// The schedule power checkbox sits with the power page controls.
        /// </summary>
        private ParameterCheckBox paramSchedulePower;
        private ParameterCheckBox paramEBStatus;
        /// <summary>
        /// The edge-blend start sliders use the same R, L, B and T side suffixes as the width and
        /// BLU containers.
        /// </summary>
        private ExpandableContainer expandableContainerEBStart;
        private ParameterSliderTop paramEBStartR;
        private ParameterSliderTop paramEBStartL;
        private ParameterSliderTop paramEBStartB;
        private ParameterSliderTop paramEBStartT;
        #endregion
    }
}
