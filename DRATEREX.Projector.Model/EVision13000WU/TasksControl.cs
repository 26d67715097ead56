/*
 * Lays out, as a Windows Forms UserControl that implements ITasksControl, the task panes for one
 * projector model. Each taskPane Panel sits beside a ParameterGroup of DRATEREX.Controls parameter
 * editors, and some sections also use plain WinForms buttons and NumericUpDown grids. The
 * constructor first lets InitializeComponent build the control tree; then, unless DesignMode is
 * set, it calls BindParameterControls on this control and afterwards InitializeControl. The
 * private state in the Fields region (the selected view and category, the linked Projector, the
 * app settings, a Panel slot for the pane last shown and the _internalChanging flag) is shared by
 * the class's methods across its partial parts. Asynchronous category reads end in
 * Projector_ReadCategoryAsyncCallback, which hands the result to ThreadSafeCallback for
 * OnProjectorReadCategoryCompleted, and Dispose releases the designer container before the base
 * control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.EVision13000WU
{   
    /// <summary>Represents the user interface for tasks related for one projector type.</summary>
    [ToolboxItem(false)]
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Fields

        // Current view for tasks.
        private ProjectorViewElement _selectedView;

        // Current category for tasks.
        private CommandCategory _selectedcategory;

        // Current instance of projector linked to the tasks
        private Projector _projector;

        // Current application settings
        private IAppSettings _appSettings;

        // Current task pane being shown
        private Panel _previousTaskPane;

        // Internal use only
        private bool _internalChanging;

        #endregion

        #region Constructors

        /// <summary>
        /// Creates a new instance of the TasksControl class
        /// </summary>        
        public TasksControl()
        {
            // Required by windows form designers
            InitializeComponent();
            
            // Do the following code if not in the designer
            if (!DesignMode)
            {
                // Runs after InitializeComponent because the control fields below have no
                // initializers and stay null until something assigns them. Passing this hands the
                // control itself, the root of its whole child tree, to BindParameterControls.
                BindParameterControls(this);
                // Kept after BindParameterControls so it runs on controls the binding call has
                // already been given. Both calls are skipped together when DesignMode is true.
                InitializeControl();
            }
        }

        #endregion

        #region Public/Internal Methods

        /// <summary>
        /// Clean up any resources begin used
        /// </summary>
        /// <param name="disposing">
        /// Whether managed resources should be disposed.  True from Dispose method, 
        /// false from finalize method.
        /// </param>
        protected override void Dispose( bool disposing )
        {
            // disposing is true only on the explicit Dispose path; on the finalizer path other
            // managed objects may already be finalized, so they are left alone. components starts
            // as null and stays null unless a container is assigned, so the null check keeps this
            // call from throwing.
            if ( disposing && components != null )
            {
                // Disposing the IContainer disposes each component that was added to it.
                components.Dispose();
            }
            // Called on both paths and last, so the base Control still does its own cleanup. For a
            // Control this includes disposing its child controls and releasing its window handle;
            // leaving it out would keep the panes and their handles alive.
            base.Dispose( disposing );
        }

        #endregion
        
        #region Component Designer generated code

        // Required designer variable.
        private System.ComponentModel.IContainer components = null;
        
        #region Constants

        /// <summary>
        /// Private to this class and its partial parts. As a const, its value 199 is fixed at
        /// compile time at every use inside the class.
        /// </summary>
        private const int EB_WIDTH_OFF = 199;
        
        // Color Max
        public const int TCGDCX_MINIMUM = 125;
        /// <summary>
        /// Each limit pair keeps the same spacing, with the maximum equal to the minimum plus 200:
        /// CX covers 125 to 325 and CY covers 225 to 425. These are public const values, so they
        /// are copied into any assembly that reads them at compile time, and a change here needs
        /// those assemblies rebuilt.
        /// </summary>
        public const int TCGDCX_MAXIMUM = 325;
        public const int TCGDCY_MINIMUM = 225;
        public const int TCGDCY_MAXIMUM = 425;
        /// <summary>
        /// YX spans 300 to 500 and YY spans 400 to 600, so each YY limit is the matching YX limit
        /// plus 100.
        /// </summary>
        public const int TCGDYX_MINIMUM = 300;
        public const int TCGDYX_MAXIMUM = 500;
        public const int TCGDYY_MINIMUM = 400;
        public const int TCGDYY_MAXIMUM = 600;
        /// <summary>
        /// MX spans 200 to 400 and MY spans 50 to 250; 50 is the lowest minimum of the six pairs.
        /// </summary>
        public const int TCGDMX_MINIMUM = 200;
        public const int TCGDMX_MAXIMUM = 400;
        /// <summary>
        /// The constants cover only the C, Y and M suffixes, which also appear on the nudTCGD…1 and
        /// nudTCGD…2 fields further down; the W, R, G and B spinners in those grids have no pair
        /// here.
        /// </summary>
        public const int TCGDMY_MINIMUM = 50;
        public const int TCGDMY_MAXIMUM = 250;

        #endregion

        /// <summary>
        /// DRATEREX.Controls has no using directive in this file, so each of its types below is
        /// written with the full namespace. This is the only PanelGroupContainer field.
        /// </summary>
        private DRATEREX.Controls.PanelGroupContainer panelGroupContainer;        
        /// <summary>
        /// taskPaneHome and the other taskPane fields are plain Panel instances, and
        /// _previousTaskPane is typed Panel, so any one of them fits that field.
        /// </summary>
        private Panel taskPaneHome;
        
        /// <summary>
        /// Several panes in this run have a link field of matching name declared below, such as
        /// taskPaneInput with linkInput and taskPaneLens with linkLens. Later panes follow the same
        /// pattern, for example taskPaneLaser with linkLaser and taskPaneVGASetup with
        /// linkVGASetup.
        /// </summary>
        private Panel taskPaneInput;
        private Panel taskPane3D;
        private Panel taskPaneEB;
        private Panel taskPaneGeometry;
        private Panel taskPaneColor;
        private Panel taskPaneImage;
        private Panel taskPaneLens;
        private Panel taskPaneInformation;
        private Panel taskPaneSetup;
        
        /// <summary>
        /// groupInput, paramInput and paramInputCaption share the Input name with taskPaneInput.
        /// ParameterComboBox and ParameterHeading are the two editor types seen here first, and
        /// both recur in nearly every group below.
        /// </summary>
        private DRATEREX.Controls.ParameterGroup groupInput;
        private DRATEREX.Controls.ParameterComboBox paramInput;
        private DRATEREX.Controls.ParameterHeading paramInputCaption;
        /// <summary>
        /// No taskPane field shares the Tasks name with groupTasks. The link fields declared right
        /// after it carry the names of other panes.
        /// </summary>
        private DRATEREX.Controls.ParameterGroup groupTasks;

        /// <summary>
        /// ParameterLink is a DRATEREX.Controls type separate from Button. More links of this type
        /// appear further down, for example linkGeometryWarp and linkSetupVGA.
        /// </summary>
        private DRATEREX.Controls.ParameterLink linkLens;
        private DRATEREX.Controls.ParameterLink linkInput;
        private DRATEREX.Controls.ParameterLink linkGeometry;
        private DRATEREX.Controls.ParameterLink linkColor;
        private DRATEREX.Controls.ParameterLink linkImage;
        
        /// <summary>
        /// groupImage is declared next to ParameterSliderTop fields for contrast, brightness, hue
        /// and saturation and a ParameterComboBox for gamma. The headingBrightness and headingHue
        /// fields are declared between them.
        /// </summary>
        private DRATEREX.Controls.ParameterGroup groupImage;
        private DRATEREX.Controls.ParameterHeading headingBrightness;
        private DRATEREX.Controls.ParameterSliderTop paramContrast;
        private DRATEREX.Controls.ParameterSliderTop paramBrightness;
        private DRATEREX.Controls.ParameterComboBox paramGamma;
        private DRATEREX.Controls.ParameterHeading headingHue;
        private DRATEREX.Controls.ParameterSliderTop paramHue;
        private DRATEREX.Controls.ParameterSliderTop paramSaturation;

        private DRATEREX.Controls.ParameterGroup groupGeometry;
        private DRATEREX.Controls.ParameterHeading headingGeometryGeneral;
        private DRATEREX.Controls.ParameterComboBox paramAspectRatio;
        /// <summary>
        /// The links from here to linkVGASetup are declared together, but their names point at
        /// different panes: video filters, edge blend, information, laser, warp mode, system setup
        /// and VGA setup.
        /// </summary>
        private DRATEREX.Controls.ParameterLink linkVideoFilters;
        private DRATEREX.Controls.ParameterLink linkEdgeBlend;
        private DRATEREX.Controls.ParameterLink linkInformation;
        private DRATEREX.Controls.ParameterLink linkLaser;
        private DRATEREX.Controls.ParameterLink linkWarpMode;
        private DRATEREX.Controls.ParameterLink linkSysSetup;
        private DRATEREX.Controls.ParameterLink linkVGASetup;
        private DRATEREX.Controls.ParameterHeading headingTasksSetup;
        /// <summary>
        /// taskPaneLaser matches linkLaser and groupLaser by name, while paramLaserHours,
        /// paramLaserMode, paramLaserPower and paramLaserStatus are declared much further down. The
        /// order of this list is not grouped by pane.
        /// </summary>
        private Panel taskPaneLaser;
        private DRATEREX.Controls.ParameterGroup groupLaser;
        private DRATEREX.Controls.ParameterHeading headingLampMode;
        /// <summary>
        /// The 3D editors declared next cover eye swap, dark time, format and sync delay;
        /// param3DDLPLink and paramSyncRef3D come much later in the list.
        /// </summary>
        private DRATEREX.Controls.ParameterGroup group3D;
        private DRATEREX.Controls.ParameterComboBox param3DEyeSwap;
        private DRATEREX.Controls.ParameterComboBox param3DDarktime;
        private DRATEREX.Controls.ParameterComboBox param3DFormat;
        private DRATEREX.Controls.ParameterHeading heading3DConfig;
        private DRATEREX.Controls.ParameterHeading heading3DEnabled;
        private DRATEREX.Controls.ParameterSliderTop param3DSyncDelay;
        /// <summary>
        /// The information values here use ParameterTextBox rather than sliders or combo boxes. The
        /// same type is used later for paramPixelClock, the network address fields and the thermal
        /// readings.
        /// </summary>
        private DRATEREX.Controls.ParameterGroup groupInformation;
        private DRATEREX.Controls.ParameterHeading headingSignalFormat;
        private DRATEREX.Controls.ParameterTextBox paramSignalInfo;
        private DRATEREX.Controls.ParameterTextBox paramHRefresh;
        private DRATEREX.Controls.ParameterTextBox paramVRefresh;
        private Panel taskPaneWarp;
        private Panel taskPaneVideoFilters;
        private Panel taskPaneVGASetup;
        /// <summary>
        /// The fields named for warp are spread across the list: headingWarpMode and
        /// linkGeometryWarp here, and paramSliderWarpV, paramSliderWarpH, paramWarpFilter and
        /// cboWarpMode near the end.
        /// </summary>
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
        private DRATEREX.Controls.ParameterLink link3DSettings;
        private DRATEREX.Controls.ParameterLink linkImageVGASetup;
        private DRATEREX.Controls.ParameterLink linkImageVideoFilters;
        private DRATEREX.Controls.ParameterHeading headingImageFurther;
        private DRATEREX.Controls.ParameterGroup groupSetup;
        private DRATEREX.Controls.ParameterHeading headingSetupConfig;
        private DRATEREX.Controls.ParameterComboBox paramSetupOrientation;
        private DRATEREX.Controls.ParameterHeading headingSetupFurther;
        private DRATEREX.Controls.ParameterLink linkSetupVGA;
        private DRATEREX.Controls.ParameterGroup groupEB;
        private DRATEREX.Controls.ParameterHeading headingEBSettings;
        /// <summary>
        /// ParameterCheckBox is the type also used for paramEBStatus, paramLanDHCP,
        /// paramAutoPowerOn and paramAutoPowerOff.
        /// </summary>
        private DRATEREX.Controls.ParameterCheckBox paramEBAlignPattern;
        private DRATEREX.Controls.ParameterHeading headingSharpness;
        private DRATEREX.Controls.ParameterHeading headingNoiseReduction;
        private DRATEREX.Controls.ParameterSliderTop paramSharpness;        
        private DRATEREX.Controls.ParameterGroup groupLens;
        private DRATEREX.Controls.ParameterHeading headingLensZoom;
        private DRATEREX.Controls.ParameterHeading headingLensFocus;
        /// <summary>
        /// The lens section uses plain Panel and Button types instead of DRATEREX.Controls
        /// parameter types: zoom in and out and focus far and near here, five move buttons (center,
        /// down, up, right, left) under panelLensMove, and save, recall and clear beside
        /// nudLensMemory under panelLensSaveRecall.
        /// </summary>
        private Panel panelLensZoom;
        private Panel panelLensFocus;
        private Button buttonZoomIn;
        private Button buttonZoomOut;
        private Button buttonFocusFar;
        private Button buttonFocusNear;
        /// <summary>
        /// paramTestPattern is a combo box; paramAutoTestPattern, a check box with a related name,
        /// is declared near the end of the list.
        /// </summary>
        private DRATEREX.Controls.ParameterComboBox paramTestPattern;
        private DRATEREX.Controls.ParameterLink linkInputVGASetup;
        private DRATEREX.Controls.ParameterHeading headingInputFutherOptions;
        /// <summary>
        /// taskPaneSizePos goes with groupSizePos and the paramVPos and paramHPos sliders. Two link
        /// fields carry size and position names, linkGeometrySizePos and linkSizeAndPosition.
        /// </summary>
        private Panel taskPaneSizePos;
        private DRATEREX.Controls.ParameterGroup groupSizePos;
        private DRATEREX.Controls.ParameterSliderTop paramVPos;
        private DRATEREX.Controls.ParameterSliderTop paramHPos;
        private DRATEREX.Controls.ParameterHeading headingGeometryPos;
        private Panel taskPaneBlanking;
        private DRATEREX.Controls.ParameterGroup groupBlanking;
        private DRATEREX.Controls.ParameterSliderTop paramBlankingR;
        private DRATEREX.Controls.ParameterSliderTop paramBlankingL;
        private DRATEREX.Controls.ParameterSliderTop paramBlankingB;
        private DRATEREX.Controls.ParameterSliderTop paramBlankingT;
        private DRATEREX.Controls.ParameterHeading headingBlanking;
        private DRATEREX.Controls.ParameterLink linkGeometryBlanking;
        private DRATEREX.Controls.ParameterLink linkGeometrySizePos;
        private DRATEREX.Controls.ParameterHeading parameterHeading1;
        private Panel panelLensMove;
        private DRATEREX.Controls.ParameterHeading headingLensMove;
        private Button buttonLensCenter;
        private Button buttonLensDown;
        private Button buttonLensUp;
        private Button buttonLensRight;
        private Button buttonLensLeft;
        /// <summary>
        /// buttonResetDefaults is a ParameterButton, not the plain Button used in the lens panels.
        /// Other ParameterButton resets include buttonEBReset, buttonBlankingReset,
        /// buttonInfraredReset and buttonLiftsGainsReset.
        /// </summary>
        private DRATEREX.Controls.ParameterButton buttonResetDefaults;
        private DRATEREX.Controls.ParameterHeading headingFactoryDefaults;
        private DRATEREX.Controls.ParameterButton buttonEBReset;
        private DRATEREX.Controls.ParameterLink linkNetworkSetup;
        /// <summary>
        /// The network setup fields start with the paramLanIP and paramLanSubnet text boxes, the
        /// paramLanDHCP check box and buttonApplyLan. DNS, gateway, MAC and mode fields are
        /// declared later in the list.
        /// </summary>
        private Panel taskPaneNetworkSetup;
        private DRATEREX.Controls.ParameterGroup groupNetworkSetup;
        private DRATEREX.Controls.ParameterTextBox paramLanIP;
        private DRATEREX.Controls.ParameterTextBox paramLanSubnet;
        private DRATEREX.Controls.ParameterCheckBox paramLanDHCP;
        private DRATEREX.Controls.ParameterButton buttonApplyLan;
        private DRATEREX.Controls.ParameterLink linkSetupNetwork;
        private DRATEREX.Controls.ParameterSliderTop paramVGASyncLevel;
        private DRATEREX.Controls.ParameterButton buttonBlankingReset;
        private DRATEREX.Controls.ParameterTextBox paramPixelClock;
        private DRATEREX.Controls.ParameterButton buttonInputReSync;
        private DRATEREX.Controls.ParameterTextBox paramLanDNS;
        private DRATEREX.Controls.ParameterTextBox paramLanGateway;
        private DRATEREX.Controls.ParameterComboBox paramTrigger1;
        private DRATEREX.Controls.ParameterCheckBox paramAutoSourceInput;
        private DRATEREX.Controls.ParameterComboBox paramBlankScreen;
        private DRATEREX.Controls.ParameterComboBox paramOverscan;
        /// <summary>
        /// Holds the vertical and horizontal keystone sliders declared after the cornerstone
        /// container.
        /// </summary>
        private DRATEREX.Controls.ExpandableContainer expandableContainerKeystone;
        /// <summary>
        /// Eight sliders are declared for the cornerstone container: X and Y for each of UL, UR, LL
        /// and LR.
        /// </summary>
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
        /// panelWarpSettings is a plain Panel declared next to buttonResetWarp, a plain Button, and
        /// not next to a ParameterButton.
        /// </summary>
        private Panel panelWarpSettings;
        private Button buttonResetWarp;
        /// <summary>
        /// The EB containers each group sliders by side or colour. EBWidth and EBBLU each have R,
        /// L, B and T sliders, and EBBLURGB has Blue, Green and Red.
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
        /// <summary>
        /// Three colour sliders follow, while paramEBBLUAll is declared on its own near the end of
        /// the list.
        /// </summary>
        private DRATEREX.Controls.ExpandableContainer expandableContainerEBBLURGB;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLUBlue;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLUGreen;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLURed;
        /// <summary>
        /// The presets pane goes with paramMemoryPreset, buttonSavePreset and buttonRecallPreset,
        /// and two links carry preset names, linkMemoryPresets and linkSetupMemoryPresets.
        /// </summary>
        private Panel taskPanePresets;
        private DRATEREX.Controls.ParameterGroup groupPresets;
        private DRATEREX.Controls.ParameterComboBox paramMemoryPreset;
        private DRATEREX.Controls.ParameterHeading headingMemoryPresets;
        private DRATEREX.Controls.ParameterLink linkMemoryPresets;
        private DRATEREX.Controls.ParameterButton buttonSavePreset;
        private DRATEREX.Controls.ParameterButton buttonRecallPreset;
        /// <summary>
        /// The laser fields mix editor types: text boxes for hours and status, a combo box for mode
        /// and a slider for power.
        /// </summary>
        private DRATEREX.Controls.ParameterTextBox paramLaserHours;
        private DRATEREX.Controls.ParameterHeading headingLamp1;
        private DRATEREX.Controls.ParameterComboBox paramLaserMode;
        private DRATEREX.Controls.ParameterSliderTop paramLaserPower;
        private DRATEREX.Controls.ParameterTextBox paramLaserStatus;
        private DRATEREX.Controls.ParameterTextBox paramActiveSource;
        private DRATEREX.Controls.ParameterLink linkSetupOSD;
        private DRATEREX.Controls.ParameterLink linkSetupMemoryPresets;
        /// <summary>
        /// paramGroupOSDSettings is a ParameterGroup even though it uses the param prefix. The OSD
        /// editors here cover the timer, transparency, menu position and message box, and
        /// paramOSDLanguage is declared earlier.
        /// </summary>
        private Panel taskPaneOSD;
        private DRATEREX.Controls.ParameterGroup paramGroupOSDSettings;
        private DRATEREX.Controls.ParameterComboBox paramOSDTimer;
        private DRATEREX.Controls.ParameterComboBox paramOSDTransparency;
        private DRATEREX.Controls.ParameterComboBox paramOSDMenuPos;
        private DRATEREX.Controls.ParameterHeading headingOSDSetup;
        private DRATEREX.Controls.ParameterCheckBox paramOSDMessageBox;        
        private Panel taskPaneColorMax;        
        private DRATEREX.Controls.ParameterGroup groupColorMax;        
        private DRATEREX.Controls.ParameterHeading headingColorMax;                
        private DRATEREX.Controls.ParameterHeading parameterHeading3;
        private Panel panelLensSaveRecall;
        private Button buttonLensClear;
        private Button buttonLensRecall;
        private Button buttonLensSave;
        /// <summary>
        /// nudLensMemory is a plain NumericUpDown, declared next to labelSaveLens and the save,
        /// recall and clear buttons of panelLensSaveRecall.
        /// </summary>
        private NumericUpDown nudLensMemory;
        private Label labelSaveLens;
        private DRATEREX.Controls.ParameterCheckBox paramLensLock;
        private DRATEREX.Controls.ParameterCheckBox paramFreeze;
        private DRATEREX.Controls.ParameterHeading headingImagePicture;
        private DRATEREX.Controls.ParameterSliderTop paramDigitalScan;
        private DRATEREX.Controls.ParameterSliderTop paramDigitalPan;
        private DRATEREX.Controls.ParameterSliderTop paramDigitalZoom;
        private DRATEREX.Controls.ParameterHeading headingDigitalZoom;
        private DRATEREX.Controls.ParameterButton buttonResetDigitalZoom;
        /// <summary>
        /// Holds the vertical and horizontal pin-barrel sliders; rotation has its own container
        /// with a single slider, paramRotation.
        /// </summary>
        private DRATEREX.Controls.ExpandableContainer expandableContainerPincushion;
        private DRATEREX.Controls.ParameterSliderTop paramVertPinBarrel;
        private DRATEREX.Controls.ParameterSliderTop paramHorzPinBarrel;
        private DRATEREX.Controls.ExpandableContainer expandableContainerRotation;
        private DRATEREX.Controls.ParameterSliderTop paramRotation;
        private DRATEREX.Controls.ParameterComboBox paramSyncRef3D;
        private DRATEREX.Controls.ParameterComboBox paramLensType;
        private DRATEREX.Controls.ParameterHeading parameterHeading5;
        private DRATEREX.Controls.ParameterCheckBox paramDynamicBlack;
        private DRATEREX.Controls.ParameterComboBox paramPictureMode;        
        private DRATEREX.Controls.ParameterComboBox paramVertNoiseReduction;
        private DRATEREX.Controls.ParameterComboBox paramHorzNoiseReduction;
        private DRATEREX.Controls.ParameterComboBox paramMosquitoNoiseReduction;
        private DRATEREX.Controls.ParameterComboBox paramBlockNoiseReduction;
        private DRATEREX.Controls.ParameterComboBox paramTemporalNoiseReduction;
        /// <summary>
        /// Declared after five noise-reduction combo boxes (vertical, horizontal, mosquito, block,
        /// temporal). paramNoiseReduction, a slider with a similar name, comes much later.
        /// </summary>
        private DRATEREX.Controls.ParameterButton paramResetNoiseReductionButton;
        private DRATEREX.Controls.ParameterCheckBox param3DDLPLink;
        private DRATEREX.Controls.ParameterComboBox paramScreenSetting;
        private DRATEREX.Controls.ParameterLink linkSetupInfrared;
        /// <summary>
        /// The infrared pane goes with a code slider, an enable check box and buttonInfraredReset.
        /// </summary>
        private Panel taskPaneIR;
        private DRATEREX.Controls.ParameterGroup groupIR;
        private DRATEREX.Controls.ParameterHeading parameterHeading6;
        private DRATEREX.Controls.ParameterButton buttonInfraredReset;
        private DRATEREX.Controls.ParameterSliderTop paramInfraredCode;
        private DRATEREX.Controls.ParameterCheckBox paramInfraredEnable;
        private DRATEREX.Controls.ParameterHeading parameterHeading7;
        private DRATEREX.Controls.ParameterComboBox paramOSDLanguage;
        /// <summary>
        /// The PIP pane goes with a mode check box, position and input combo boxes and
        /// buttonPIPSwap.
        /// </summary>
        private Panel taskPanePIP;
        private DRATEREX.Controls.ParameterGroup parameterGroupPIP;
        private DRATEREX.Controls.ParameterLink linkPIPMode;
        private DRATEREX.Controls.ParameterComboBox paramPIPPosition;
        private DRATEREX.Controls.ParameterComboBox paramPIPInput;
        private DRATEREX.Controls.ParameterCheckBox paramPIPMode;
        private DRATEREX.Controls.ParameterButton buttonPIPSwap;
        private DRATEREX.Controls.ParameterHeading headingPIPSettings;
        private DRATEREX.Controls.ParameterHeading headingLanProjectorControl;
        private DRATEREX.Controls.ParameterCheckBox paramLanAmxControl;
        private DRATEREX.Controls.ParameterTextBox paramLanMac;
        private DRATEREX.Controls.ParameterTextBox paramTotalHours;
        /// <summary>
        /// The system, thermal and error information panes declared from here each have a group
        /// field and a link field with a matching name.
        /// </summary>
        private Panel taskPaneSystemInformation;
        private DRATEREX.Controls.ParameterGroup groupSystemInformation;
        private DRATEREX.Controls.ParameterHeading heading;
        private Panel taskPaneThermalInformation;
        private DRATEREX.Controls.ParameterGroup groupThermalInformation;
        private DRATEREX.Controls.ParameterHeading parameterHeading9;
        private DRATEREX.Controls.ParameterLink linkThermalInformation;
        private DRATEREX.Controls.ParameterLink linkSystemInformation;
        private DRATEREX.Controls.ParameterHeading parameterHeading10;
        /// <summary>
        /// AC voltage, pressure, altitude and software version are all ParameterTextBox fields,
        /// like the other information values.
        /// </summary>
        private DRATEREX.Controls.ParameterTextBox paramACVoltage;
        private DRATEREX.Controls.ParameterTextBox paramAtmosPressure;
        private DRATEREX.Controls.ParameterTextBox paramAtmosAltitude;
        private DRATEREX.Controls.ParameterTextBox paramSoftVersion;
        private DRATEREX.Controls.ParameterLink linkErrorInformation;
        private Panel taskPaneErrorInformation;
        private DRATEREX.Controls.ParameterGroup groupErrorInformation;
        private DRATEREX.Controls.ParameterTextBox paramErrorCode;
        private DRATEREX.Controls.ParameterTextBox paramErrorStatus;
        private DRATEREX.Controls.ParameterHeading headingStatus;
        private DRATEREX.Controls.ParameterTextBox paramPortraitDegree;
        private DRATEREX.Controls.ParameterTextBox paramTiltDegree;
        private DRATEREX.Controls.ParameterTextBox paramTilt;
        private DRATEREX.Controls.ParameterHeading headerTilt;
        private DRATEREX.Controls.ParameterTextBox paramLaserPowerInfo;
        private DRATEREX.Controls.ParameterTextBox paramAltitudeInfo;
        /// <summary>
        /// The thermal and power readings here are all ParameterTextBox fields; the six fan-speed
        /// fields near the end use the same type.
        /// </summary>
        private DRATEREX.Controls.ParameterTextBox paramPowerInTemp;
        private DRATEREX.Controls.ParameterTextBox paramWaterPumpSpeed;
        private DRATEREX.Controls.ParameterTextBox paramLaserBank2Temp;
        private DRATEREX.Controls.ParameterTextBox paramLaserBank1Temp;
        private DRATEREX.Controls.ParameterTextBox paramDmdTemp;
        /// <summary>
        /// groupColor is declared next to combo boxes for color mode, temperature and space, with
        /// links named for ColorMax and manual color matching.
        /// </summary>
        private DRATEREX.Controls.ParameterGroup groupColor;
        private DRATEREX.Controls.ParameterLink linkColorColorMax;
        private DRATEREX.Controls.ParameterComboBox paramColorMode;
        private DRATEREX.Controls.ParameterComboBox paramColorTemp;
        private DRATEREX.Controls.ParameterComboBox paramColorSpace;
        private DRATEREX.Controls.ParameterHeading headingColor;
        private DRATEREX.Controls.ParameterLink linkColorManualColorMatching;
        private Panel taskPaneManualColorMatching;
        private DRATEREX.Controls.ParameterGroup groupManualColorMatching;
        private DRATEREX.Controls.ParameterHeading headingManualColorMatching;
        /// <summary>
        /// There are seven expandable containers for manual color matching. WB holds Blue, Green
        /// and Red sliders, and Yellow, Magenta, Cyan, Blue, Green and Red each hold Gain,
        /// Saturation and Hue.
        /// </summary>
        private DRATEREX.Controls.ExpandableContainer expandableContainerColorWB;
        private DRATEREX.Controls.ParameterSliderTop paramColorWBBlue;
        private DRATEREX.Controls.ParameterSliderTop paramColorWBGreen;
        private DRATEREX.Controls.ParameterSliderTop paramColorWBRed;
        private DRATEREX.Controls.ExpandableContainer expandableContainerColorYellow;
        private DRATEREX.Controls.ParameterSliderTop paramColorYellowGain;
        private DRATEREX.Controls.ParameterSliderTop paramColorYellowSaturation;
        private DRATEREX.Controls.ParameterSliderTop paramColorYellowHue;
        private DRATEREX.Controls.ExpandableContainer expandableContainerColorMagenta;
        private DRATEREX.Controls.ParameterSliderTop paramColorMagentaGain;
        private DRATEREX.Controls.ParameterSliderTop paramColorMagentaSaturation;
        private DRATEREX.Controls.ParameterSliderTop paramColorMagentaHue;
        private DRATEREX.Controls.ExpandableContainer expandableContainerColorCyan;
        private DRATEREX.Controls.ParameterSliderTop paramColorCyanGain;
        private DRATEREX.Controls.ParameterSliderTop paramColorCyanSaturation;
        private DRATEREX.Controls.ParameterSliderTop paramColorCyanHue;
        private DRATEREX.Controls.ExpandableContainer expandableContainerColorBlue;
        private DRATEREX.Controls.ParameterSliderTop paramColorBlueGain;
        private DRATEREX.Controls.ParameterSliderTop paramColorBlueSaturation;
        private DRATEREX.Controls.ParameterSliderTop paramColorBlueHue;
        private DRATEREX.Controls.ExpandableContainer expandableContainerColorGreen;
        private DRATEREX.Controls.ParameterSliderTop paramColorGreenGain;
        private DRATEREX.Controls.ParameterSliderTop paramColorGreenSaturation;
        private DRATEREX.Controls.ParameterSliderTop paramColorGreenHue;
        private DRATEREX.Controls.ExpandableContainer expandableContainerColorRed;
        private DRATEREX.Controls.ParameterSliderTop paramColorRedGain;
        private DRATEREX.Controls.ParameterSliderTop paramColorRedSaturation;
        private DRATEREX.Controls.ParameterSliderTop paramColorRedHue;
        private DRATEREX.Controls.ParameterButton buttonResetManualColorMatch;
        /// <summary>
        /// The power and clock panes each come with a group, a heading and a link field declared in
        /// the lines that follow.
        /// </summary>
        private Panel taskPanePower;
        private DRATEREX.Controls.ParameterGroup groupPower;
        private Panel taskPaneClockAdjust;
        private DRATEREX.Controls.ParameterGroup groupClockAdjust;
        private DRATEREX.Controls.ParameterCheckBox paramAutoPowerOff;
        private DRATEREX.Controls.ParameterCheckBox paramAutoPowerOn;
        private DRATEREX.Controls.ParameterHeading headingPower;
        private DRATEREX.Controls.ParameterHeading headingClockAdjust;
        private DRATEREX.Controls.ParameterLink linkClockSetup;
        private DRATEREX.Controls.ParameterLink linkPowerSetup;
        /// <summary>
        /// ParameterDatePicker appears only here, and paramClockTime is a ParameterTimePicker, the
        /// type also used for the four schedule times.
        /// </summary>
        private DRATEREX.Controls.ParameterDatePicker paramClockDate;
        private DRATEREX.Controls.ParameterTimePicker paramClockTime;
        /// <summary>
        /// The only ParameterSlider field; every other slider in this list is a ParameterSliderTop.
        /// </summary>
        private DRATEREX.Controls.ParameterSlider paramClockTimeZone;
        private DRATEREX.Controls.ParameterHeading headingPowerSchedule2;
        private DRATEREX.Controls.ParameterHeading headingPowerSchedule1;
        private DRATEREX.Controls.ParameterHeading headingPowerSchedule;
        /// <summary>
        /// The schedule editors come in two sets, each with on and off ParameterTimePicker fields
        /// and matching ParameterDayPicker fields declared just after.
        /// </summary>
        private DRATEREX.Controls.ParameterTimePicker paramSchedule2OffTime;
        private DRATEREX.Controls.ParameterTimePicker paramSchedule2OnTime;
        private DRATEREX.Controls.ParameterTimePicker paramSchedule1OffTime;
        private DRATEREX.Controls.ParameterTimePicker paramSchedule1OnTime;
        private DRATEREX.Controls.ParameterDayPicker paramSchedule1OnDay;
        private DRATEREX.Controls.ParameterDayPicker paramSchedule2OffDay;
        private DRATEREX.Controls.ParameterDayPicker paramSchedule2OnDay;
        private DRATEREX.Controls.ParameterDayPicker paramSchedule1OffDay;
        private DRATEREX.Controls.ParameterLink linkSizeAndPosition;
        private DRATEREX.Controls.ParameterComboBox paramHighAltitude;
        /// <summary>
        /// The lifts and gains fields use the generic name parameterGroup1 for their group,
        /// together with Red, Green and Blue sliders for both gain and lift.
        /// </summary>
        private Panel taskPaneLiftsAndGains;
        private DRATEREX.Controls.ParameterLink linkColorLiftsAndGains;
        private DRATEREX.Controls.ParameterGroup parameterGroup1;
        private DRATEREX.Controls.ParameterButton buttonLiftsGainsReset;
        private DRATEREX.Controls.ParameterSliderTop paramBlueGain;
        private DRATEREX.Controls.ParameterSliderTop paramGreenGain;
        private DRATEREX.Controls.ParameterSliderTop paramRedGain;
        private DRATEREX.Controls.ParameterHeading headingRGBGain;
        private DRATEREX.Controls.ParameterSliderTop paramBlueLift;
        private DRATEREX.Controls.ParameterSliderTop paramGreenLift;
        private DRATEREX.Controls.ParameterSliderTop paramRedLift;
        private DRATEREX.Controls.ParameterHeading headingRGBLifts;
        private DRATEREX.Controls.ParameterCheckBox paramAutoTestPattern;
        /// <summary>
        /// The TCGD1 grid has fourteen NumericUpDown fields, an X and a Y for each of W, R, G, B,
        /// M, Y and C, laid out in tableLayoutPanel2 with labels label5 to label11 and the
        /// btnResetTCGD1 and btnSendTCGD1 buttons.
        /// </summary>
        private Panel taskPaneColorMaxTCGD1;
        private DRATEREX.Controls.ParameterGroup parameterGroup3;
        private Button btnResetTCGD1;
        private Button btnSendTCGD1;
        private Panel panel2;
        private TableLayoutPanel tableLayoutPanel2;
        private Label label5;
        private NumericUpDown nudTCGDWY1;
        private NumericUpDown nudTCGDRX1;
        private NumericUpDown nudTCGDWX1;
        private NumericUpDown nudTCGDRY1;
        private Label label6;
        private Label label7;
        private NumericUpDown nudTCGDBY1;
        private NumericUpDown nudTCGDGX1;
        private NumericUpDown nudTCGDBX1;
        private NumericUpDown nudTCGDGY1;
        private Label label8;
        private Label label9;
        private NumericUpDown nudTCGDMX1;
        private NumericUpDown nudTCGDMY1;
        private Label label10;
        private NumericUpDown nudTCGDYX1;
        private NumericUpDown nudTCGDYY1;
        private Label label11;
        private NumericUpDown nudTCGDCX1;
        private NumericUpDown nudTCGDCY1;
        private DRATEREX.Controls.ParameterHeading parameterHeading2;
        /// <summary>
        /// The MCGD grid has eight NumericUpDown fields, X and Y for W, R, G and B only, with
        /// labels label1 to label4 in tableLayoutPanel1.
        /// </summary>
        private Panel taskPaneColorMaxMCGD;
        private DRATEREX.Controls.ParameterGroup parameterGroup2;
        private Button btnResetMCGD;
        private Button btnSendMCGD;
        private Panel panel1;
        private TableLayoutPanel tableLayoutPanel1;
        private NumericUpDown nudMCGDWY;
        private NumericUpDown nudMCGDBY;
        private NumericUpDown nudMCGDGY;
        private Label label1;
        private NumericUpDown nudMCGDWX;
        private Label label2;
        private NumericUpDown nudMCGDBX;
        private Label label3;
        private NumericUpDown nudMCGDGX;
        private Label label4;
        private NumericUpDown nudMCGDRX;
        private NumericUpDown nudMCGDRY;
        private DRATEREX.Controls.ParameterHeading parameterHeading4;
        /// <summary>
        /// The TCGD2 grid repeats the TCGD1 layout with the suffix 2, using tableLayoutPanel3 and
        /// labels label12 to label18.
        /// </summary>
        private Panel taskPaneColorMaxTCGD2;
        private DRATEREX.Controls.ParameterGroup parameterGroup4;
        private Button btnResetTCGD2;
        private Button btnSendTCGD2;
        private Panel panel4;
        private TableLayoutPanel tableLayoutPanel3;
        private Label label12;
        private NumericUpDown nudTCGDWY2;
        private NumericUpDown nudTCGDRX2;
        private NumericUpDown nudTCGDWX2;
        private NumericUpDown nudTCGDRY2;
        private Label label13;
        private Label label14;
        private NumericUpDown nudTCGDBY2;
        private NumericUpDown nudTCGDGX2;
        private NumericUpDown nudTCGDBX2;
        private NumericUpDown nudTCGDGY2;
        private Label label15;
        private Label label16;
        private NumericUpDown nudTCGDMX2;
        private NumericUpDown nudTCGDMY2;
        private Label label17;
        private NumericUpDown nudTCGDYX2;
        private NumericUpDown nudTCGDYY2;
        private Label label18;
        private NumericUpDown nudTCGDCX2;
        private NumericUpDown nudTCGDCY2;
        private DRATEREX.Controls.ParameterHeading parameterHeading8;
        /// <summary>
        /// paramColorMax is a combo box declared beside the three links for the TCGD2, TCGD1 and
        /// MCGD panes.
        /// </summary>
        private DRATEREX.Controls.ParameterComboBox paramColorMax;
        private DRATEREX.Controls.ParameterLink linkColorMaxTCGD2;
        private DRATEREX.Controls.ParameterLink linkColorMaxTCGD1;
        private DRATEREX.Controls.ParameterLink linkColorMaxMCGD;
        private DRATEREX.Controls.ParameterComboBox paramLanMode;
        /// <summary>
        /// paramCustomWarp is a combo box, separate from cboWarpMode and paramWarpFilter.
        /// </summary>
        private DRATEREX.Controls.ParameterComboBox paramCustomWarp;
        /// <summary>
        /// Holds four arc sliders for the right, left, bottom and top sides.
        /// </summary>
        private DRATEREX.Controls.ExpandableContainer expandableContainerArc;
        private DRATEREX.Controls.ParameterSliderTop paramArcRight;
        private DRATEREX.Controls.ParameterSliderTop paramArcLeft;
        private DRATEREX.Controls.ParameterSliderTop paramArcBottom;
        private DRATEREX.Controls.ParameterSliderTop paramArcTop;
        /// <summary>
        /// There are six fan-speed text boxes, and their names cover 1 to 18 in groups of three.
        /// </summary>
        private DRATEREX.Controls.ParameterTextBox paramFanSpeed16_18;
        private DRATEREX.Controls.ParameterTextBox paramFanSpeed13_15;
        private DRATEREX.Controls.ParameterTextBox paramFanSpeed10_12;
        private DRATEREX.Controls.ParameterTextBox paramFanSpeed7_9;
        private DRATEREX.Controls.ParameterTextBox paramFanSpeed4_6;
        private DRATEREX.Controls.ParameterTextBox paramFanSpeed1_3;
        private DRATEREX.Controls.ParameterComboBox paramPicMuteConfig;
        private DRATEREX.Controls.ParameterComboBox paramStartupLogo;
        private DRATEREX.Controls.ParameterComboBox paramNoSignalLightOff;
        private DRATEREX.Controls.ParameterComboBox paramLightOffTimer;
        /// <summary>
        /// The warp sliders here use the V and H suffixes in the reverse order of the keystone
        /// sliders' declaration.
        /// </summary>
        private DRATEREX.Controls.ParameterSliderTop paramSliderWarpV;
        private DRATEREX.Controls.ParameterSliderTop paramSliderWarpH;
        private DRATEREX.Controls.ParameterComboBox paramWarpFilter;
        private DRATEREX.Controls.ParameterHeading parameterHeading13;
        private DRATEREX.Controls.ParameterSliderTop paramNoiseReduction;
        /// <summary>
        /// Four start sliders follow for R, L, B and T, the same side order used by the EBWidth and
        /// EBBLU containers.
        /// </summary>
        private DRATEREX.Controls.ExpandableContainer expandableContainerEBStart;
        private DRATEREX.Controls.ParameterSliderTop paramEBStartR;
        private DRATEREX.Controls.ParameterSliderTop paramEBStartL;
        private DRATEREX.Controls.ParameterSliderTop paramEBStartB;
        private DRATEREX.Controls.ParameterSliderTop paramEBStartT;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLUAll;
        private DRATEREX.Controls.ParameterCheckBox paramConstantBrightness;
        /// <summary>
        /// Uses the cbo prefix but is the same ParameterComboBox type as the param fields.
        /// </summary>
        private DRATEREX.Controls.ParameterComboBox cboWarpMode;
        private DRATEREX.Controls.ParameterComboBox paramImageLatency;
        private DRATEREX.Controls.ParameterComboBox paramStandbyModeSetup;
        private DRATEREX.Controls.ParameterCheckBox paramEBStatus;
        /// <summary>
        /// The last field in the list; it is a ParameterCheckBox, apart from the schedule time and
        /// day pickers.
        /// </summary>
        private DRATEREX.Controls.ParameterCheckBox paramSchedulePower;

        #endregion

        #region Other Methods
        /// <summary>
        /// Has the shape of an AsyncCallback, taking a single IAsyncResult, so it can be passed
        /// wherever such a callback is expected. It does no work itself and only forwards
        /// asyncResult.
        /// </summary>
        private void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult)
        {
            // Builds a new AsyncCallback around OnProjectorReadCategoryCompleted and packs
            // asyncResult into a one-element array, matching that delegate's single parameter,
            // before handing both to ThreadSafeCallback.
            ThreadSafeCallback(new AsyncCallback(OnProjectorReadCategoryCompleted), new object[] { asyncResult });
        }
        #endregion
    }
}
