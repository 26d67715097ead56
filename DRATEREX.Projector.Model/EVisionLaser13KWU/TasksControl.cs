/*
 * Declares a WinForms user control that implements ITasksControl. It gathers Panel task panes,
 * ParameterLink navigation links and many parameter controls for input, image, geometry, edge
 * blending, color, lens, setup, power and information values. The constructor calls
 * InitializeComponent and then, only when DesignMode is false, calls BindParameterControls with
 * this control as the root, followed by InitializeControl. Completed asynchronous category reads
 * arrive in Projector_ReadCategoryAsyncCallback, which forwards the IAsyncResult through
 * ThreadSafeCallback to OnProjectorReadCategoryCompleted. A few private fields hold shared state,
 * and public constants publish bounds for the C, Y and M coordinate pairs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Tools;
using DRATEREX.Controls;

namespace DRATEREX.Projector.Model.EVisionLaser13KWU
{
    public partial class TasksControl : UserControl, ITasksControl
    {

        #region Variables

        #region Objects

        /// <summary>
        /// The object fields in this region have no initializers, so each starts null. The
        /// constructor body never assigns any of them directly, so code reading _selectedView must
        /// allow for null until something else sets it.
        /// </summary>
        ProjectorViewElement _selectedView;
        /// <summary>
        /// Starts null like _selectedView. Projector_ReadCategoryAsyncCallback receives only an
        /// IAsyncResult, so a completed read's category is not passed to it as a separate argument.
        /// </summary>
        CommandCategory _selectedcategory;
        /// <summary>
        /// The simple name Projector must resolve to a type found before the DRATEREX level, in
        /// this class or in a namespace from EVisionLaser13KWU out to DRATEREX.Projector. One level
        /// further out, in DRATEREX, the name Projector is the enclosing namespace, and it would
        /// win over any type brought in by the using directives.
        /// </summary>
        Projector _projector;
        /// <summary>
        /// Typed as the IAppSettings interface, so any implementation can be assigned; it holds
        /// null until one is.
        /// </summary>
        IAppSettings _appSettings;

        /// <summary>
        /// Typed as Panel, the same type as every taskPane* field in the Controls region, so it can
        /// refer to one of them. It starts null, so the first code that uses it must handle the
        /// case where no earlier pane has been recorded.
        /// </summary>
        Panel _previousTaskPane;

        #endregion

        #region Booleans

        /// <summary>
        /// A bool field with no initializer starts false, so a new control begins with this flag
        /// cleared.
        /// </summary>
        bool _internalChanging;

        #endregion

        #endregion
        #region Constants
        /// <summary>
        /// A const, so the value 199 is substituted wherever this class uses it. Being private,
        /// unlike the bounds below, it can change without affecting any other assembly.
        /// </summary>
        const int EB_WIDTH_OFF = 199;
        /// <summary>
        /// Public consts are copied into the compiled code of every assembly that reads them, so
        /// after a change those callers keep the old value until they are rebuilt. Each of the six
        /// MINIMUM/MAXIMUM pairs spans exactly 200; for CX, 325 − 125 = 200. Only C, Y and M pairs
        /// are declared, and the W, R, G and B up-downs in the TCGD panes have no matching
        /// constants alongside these.
        /// </summary>
        public const int TCGDCX_MINIMUM = 125;
        /// <summary>
        /// Each MAXIMUM here equals its MINIMUM plus 200, so changing only one side of a pair also
        /// changes that pair's span.
        /// </summary>
        public const int TCGDCX_MAXIMUM = 325;
        /// <summary>
        /// CY runs from 225 to 425, which is the CX range shifted up by 100.
        /// </summary>
        public const int TCGDCY_MINIMUM = 225;
        public const int TCGDCY_MAXIMUM = 425;
        /// <summary>
        /// YX runs from 300 to 500, so it overlaps the CY range between 300 and 425.
        /// </summary>
        public const int TCGDYX_MINIMUM = 300;
        public const int TCGDYX_MAXIMUM = 500;
        /// <summary>
        /// YY runs from 400 to 600. It is the highest pair, and its minimum of 400 equals the MX
        /// maximum.
        /// </summary>
        public const int TCGDYY_MINIMUM = 400;
        public const int TCGDYY_MAXIMUM = 600;
        /// <summary>
        /// MX runs from 200 to 400; its minimum of 200 also equals the width of every pair.
        /// </summary>
        public const int TCGDMX_MINIMUM = 200;
        public const int TCGDMX_MAXIMUM = 400;
        /// <summary>
        /// MY runs from 50 to 250, and 50 is the smallest bound declared among the six pairs.
        /// </summary>
        public const int TCGDMY_MINIMUM = 50;
        public const int TCGDMY_MAXIMUM = 250;
        #endregion
        #region Constructors
        /// <summary>
        /// Every step after InitializeComponent is skipped when DesignMode is true. In that case
        /// the constructor performs neither parameter binding nor the control's own initialization.
        /// </summary>
        public TasksControl()
        {
            // This call runs first. The Controls-region fields have no initializers and components
            // is set to null, so any code that reads them before this call sees null.
            InitializeComponent();
            if (!DesignMode)
            {
                // The binding call receives this control as its root and runs before
                // InitializeControl. If BindParameterControls throws, InitializeControl never runs
                // and the exception propagates out of the constructor.
                BindParameterControls(this);
                // This is the last step of construction. An exception here propagates out of the
                // constructor, so no TasksControl instance reaches the caller.
                InitializeControl();
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Instance field initializers run before the constructor body, so this list and
        /// CustWarpModeList are already assigned when InitializeComponent and InitializeControl
        /// run. Each instance reads EVision8500.WarpModehelper.WarpModeList once, at construction.
        /// </summary>
        List<KeyValuePair<int, string>> WarpModeList = EVision8500.WarpModehelper.WarpModeList;

        /// <summary>
        /// This list is read from EVision8500.WarpModehelper.CustomWarpList, separately from WarpModeList, once
        /// per instance and before the constructor body runs.
        /// </summary>
        List<KeyValuePair<int, string>> CustWarpModeList = EVision8500.WarpModehelper.CustomWarpList;

        #endregion

        #region Methods

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is declared with a null initializer, so it is disposed only if something
            // assigned it. The disposing check limits this to calls made through Dispose() rather
            // than from a finalizer, where other managed objects may already have been finalized.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // This call runs on every path, including disposing == false and a null components, so
            // the UserControl base always gets to release its own resources.
            base.Dispose(disposing);
        }

        #endregion

        #region Projector

        #region Callbacks

        /// <summary>
        /// Call syncronous version of a comamnd category read method.
        /// </summary>
        /// <param name="asyncResult">Asynchronous action result.</param>
        void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult)
        {
            // The IAsyncResult is packed into a one-element object array and paired with an
            // AsyncCallback delegate. For that pairing to compile,
            // OnProjectorReadCategoryCompleted must have AsyncCallback's signature: it returns
            // void and takes an IAsyncResult. The call goes through ThreadSafeCallback instead of
            // invoking OnProjectorReadCategoryCompleted directly, so that handler runs however
            // ThreadSafeCallback dispatches it.
            ThreadSafeCallback(new AsyncCallback(OnProjectorReadCategoryCompleted), new object[] { asyncResult });
        }

        #endregion

        #endregion

        #endregion

        #region Controls

        /// <summary>
        /// This is a DRATEREX.Controls container type, distinct from the plain Panel task panes
        /// declared after it.
        /// </summary>
        private DRATEREX.Controls.PanelGroupContainer panelGroupContainer;
        /// <summary>
        /// This is the first of the taskPane* fields. All of them are plain WinForms Panels, and
        /// they share their type with _previousTaskPane.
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
        /// The input area is made of a ParameterGroup, a ParameterComboBox and its ParameterHeading
        /// caption. paramAutoSourceInput, buttonInputReSync and paramActiveSource are declared
        /// further down.
        /// </summary>
        private DRATEREX.Controls.ParameterGroup groupInput;
        private DRATEREX.Controls.ParameterComboBox paramInput;
        private DRATEREX.Controls.ParameterHeading paramInputCaption;
        /// <summary>
        /// groupTasks is declared next to the navigation links. Link names mirror pane names, for
        /// example linkLens with taskPaneLens and linkInput with taskPaneInput.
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
        /// Every slider field in this control is a ParameterSliderTop, except paramClockTimeZone,
        /// which is a ParameterSlider.
        /// </summary>
        private DRATEREX.Controls.ParameterSliderTop paramContrast;
        private DRATEREX.Controls.ParameterSliderTop paramBrightness;
        private DRATEREX.Controls.ParameterComboBox paramGamma;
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
        private DRATEREX.Controls.ParameterGroup group3D;
        /// <summary>
        /// The 3D settings span three combo boxes and a sync-delay slider here, plus
        /// param3DEmitterOutControl and param3DDLPLink declared further down.
        /// </summary>
        private DRATEREX.Controls.ParameterComboBox param3DEyeSwap;
        private DRATEREX.Controls.ParameterComboBox param3DDarktime;
        private DRATEREX.Controls.ParameterComboBox param3DFormat;
        private DRATEREX.Controls.ParameterHeading heading3DConfig;
        private DRATEREX.Controls.ParameterHeading heading3DEnabled;
        private DRATEREX.Controls.ParameterSliderTop param3DSyncDelay;
        private DRATEREX.Controls.ParameterGroup groupInformation;
        private DRATEREX.Controls.ParameterHeading headingSignalFormat;
        private DRATEREX.Controls.ParameterTextBox paramSignalInfo;
        private DRATEREX.Controls.ParameterTextBox paramHRefresh;
        private DRATEREX.Controls.ParameterTextBox paramVRefresh;
        private System.Windows.Forms.Panel taskPaneWarp;
        private System.Windows.Forms.Panel taskPaneVideoFilters;
        private System.Windows.Forms.Panel taskPaneVGASetup;
        private DRATEREX.Controls.ParameterGroup groupWarp;
        private DRATEREX.Controls.ParameterHeading headingWarpMode;
        private DRATEREX.Controls.ParameterLink linkGeometryWarp;
        private DRATEREX.Controls.ParameterGroup groupVideoFilters;
        private DRATEREX.Controls.ParameterGroup groupVGASetup;
        private DRATEREX.Controls.ParameterHeading headingVGASetup;
        /// <summary>
        /// The VGA tracking and phase sliders sit here, and paramVGASyncLevel is declared further
        /// down.
        /// </summary>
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
        private DRATEREX.Controls.ParameterComboBox paramTrigger2;
        private DRATEREX.Controls.ParameterHeading headingSetupFurther;
        private DRATEREX.Controls.ParameterLink linkSetupVGA;
        private DRATEREX.Controls.ParameterGroup groupEB;
        private DRATEREX.Controls.ParameterHeading headingEBSettings;
        /// <summary>
        /// The edge-blend align pattern is a ParameterCheckBox; paramEBStatus, another checkbox in
        /// the same feature, is declared near the end.
        /// </summary>
        private DRATEREX.Controls.ParameterCheckBox paramEBAlignPattern;
        private DRATEREX.Controls.ParameterHeading headingSharpness;
        private DRATEREX.Controls.ParameterHeading headingNoiseReduction;
        private DRATEREX.Controls.ParameterSliderTop paramSharpness;
        private DRATEREX.Controls.ParameterGroup groupLens;
        private DRATEREX.Controls.ParameterHeading headingLensZoom;
        private DRATEREX.Controls.ParameterHeading headingLensFocus;
        /// <summary>
        /// The lens panels hold plain WinForms Buttons for zoom, focus and lens movement rather
        /// than ParameterButton, so they are a different control type from the parameter buttons
        /// used elsewhere.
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
        private System.Windows.Forms.Panel taskPaneSizePos;
        private DRATEREX.Controls.ParameterGroup groupSizePos;
        /// <summary>
        /// Vertical and horizontal position are separate sliders; linkSizeAndPosition and
        /// linkSizePosition are both declared as links into this area.
        /// </summary>
        private DRATEREX.Controls.ParameterSliderTop paramVPos;
        private DRATEREX.Controls.ParameterSliderTop paramHPos;
        private DRATEREX.Controls.ParameterHeading headingGeometryPos;
        private System.Windows.Forms.Panel taskPaneBlanking;
        private DRATEREX.Controls.ParameterGroup groupBlanking;
        /// <summary>
        /// There is one blanking slider per edge (R, L, B, T), and buttonBlankingReset is declared
        /// further down.
        /// </summary>
        private DRATEREX.Controls.ParameterSliderTop paramBlankingR;
        private DRATEREX.Controls.ParameterSliderTop paramBlankingL;
        private DRATEREX.Controls.ParameterSliderTop paramBlankingB;
        private DRATEREX.Controls.ParameterSliderTop paramBlankingT;
        private DRATEREX.Controls.ParameterHeading headingBlanking;
        private DRATEREX.Controls.ParameterLink linkGeometryBlanking;
        private DRATEREX.Controls.ParameterLink linkGeometrySizePos;
        /// <summary>
        /// parameterHeading1 keeps a generic designer-style name, as do parameterHeading2 through
        /// parameterHeading10.
        /// </summary>
        private DRATEREX.Controls.ParameterHeading parameterHeading1;
        private DRATEREX.Controls.ParameterLink linkSizePosition;
        private System.Windows.Forms.Panel panelLensMove;
        private DRATEREX.Controls.ParameterHeading headingLensMove;
        private System.Windows.Forms.Button buttonLensCenter;
        private System.Windows.Forms.Button buttonLensDown;
        private System.Windows.Forms.Button buttonLensUp;
        private System.Windows.Forms.Button buttonLensRight;
        private System.Windows.Forms.Button buttonLensLeft;
        /// <summary>
        /// This reset button sits next to its headingFactoryDefaults caption.
        /// </summary>
        private DRATEREX.Controls.ParameterButton buttonResetDefaults;
        private DRATEREX.Controls.ParameterHeading headingFactoryDefaults;
        private DRATEREX.Controls.ParameterButton buttonEBReset;
        private DRATEREX.Controls.ParameterLink linkNetworkSetup;
        private System.Windows.Forms.Panel taskPaneNetworkSetup;
        private DRATEREX.Controls.ParameterGroup groupNetworkSetup;
        /// <summary>
        /// The LAN fields are declared across several places: IP, subnet, DHCP and apply here, with
        /// DNS, gateway, MAC, AMX control and paramLanMode declared further down.
        /// </summary>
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
        /// Keystone and cornerstone adjustments each sit inside an ExpandableContainer; keystone
        /// has two sliders and cornerstone has eight.
        /// </summary>
        private DRATEREX.Controls.ExpandableContainer expandableContainerKeystone;
        private DRATEREX.Controls.ExpandableContainer expandableContainerCornerstone;
        private DRATEREX.Controls.ParameterSliderTop paramVKeystone;
        private DRATEREX.Controls.ParameterSliderTop paramHKeystone;
        /// <summary>
        /// The cornerstone sliders cover four corners (UL, UR, LL, LR), with an X and a Y slider
        /// for each.
        /// </summary>
        private DRATEREX.Controls.ParameterSliderTop param4CornerLRY;
        private DRATEREX.Controls.ParameterSliderTop param4CornerLRX;
        private DRATEREX.Controls.ParameterSliderTop param4CornerLLY;
        private DRATEREX.Controls.ParameterSliderTop param4CornerLLX;
        private DRATEREX.Controls.ParameterSliderTop param4CornerURY;
        private DRATEREX.Controls.ParameterSliderTop param4CornerURX;
        private DRATEREX.Controls.ParameterSliderTop param4CornerULY;
        private DRATEREX.Controls.ParameterSliderTop param4CornerULX;
        /// <summary>
        /// The warp settings panel pairs a plain Label and a Button with cboWarpMode, which is
        /// declared near the end.
        /// </summary>
        private System.Windows.Forms.Panel panelWarpSettings;
        private System.Windows.Forms.Label labelWarpMode;
        private System.Windows.Forms.Button buttonResetWarp;
        /// <summary>
        /// The edge-blend width container has four edge sliders (T, B, L, R). EB_WIDTH_OFF shares
        /// the EB prefix with these fields.
        /// </summary>
        private DRATEREX.Controls.ExpandableContainer expandableContainerEBWidth;
        private DRATEREX.Controls.ParameterSliderTop paramEBWidthR;
        private DRATEREX.Controls.ParameterSliderTop paramEBWidthL;
        private DRATEREX.Controls.ParameterSliderTop paramEBWidthB;
        private DRATEREX.Controls.ParameterSliderTop paramEBWidthT;
        /// <summary>
        /// The EBBLU container has four edge sliders, and a fifth slider, paramEBBLUAll, is
        /// declared near the end.
        /// </summary>
        private DRATEREX.Controls.ExpandableContainer expandableContainerEBBLU;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLUR;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLUL;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLUB;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLUT;
        /// <summary>
        /// This separate container holds one slider each for red, green and blue.
        /// </summary>
        private DRATEREX.Controls.ExpandableContainer expandableContainerEBBLURGB;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLUBlue;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLUGreen;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLURed;
        private System.Windows.Forms.Panel taskPanePresets;
        private DRATEREX.Controls.ParameterGroup groupPresets;
        /// <summary>
        /// Preset selection is a combo box with separate save and recall buttons.
        /// </summary>
        private DRATEREX.Controls.ParameterComboBox paramMemoryPreset;
        private DRATEREX.Controls.ParameterHeading headingMemoryPresets;
        private DRATEREX.Controls.ParameterLink linkMemoryPresets;
        private DRATEREX.Controls.ParameterButton buttonSavePreset;
        private DRATEREX.Controls.ParameterButton buttonRecallPreset;
        private DRATEREX.Controls.ParameterTextBox paramLaserHours;
        private DRATEREX.Controls.ParameterHeading headingLamp1;
        /// <summary>
        /// The laser mode combo, power slider and status and hours text boxes are grouped under the
        /// laser pane.
        /// </summary>
        private DRATEREX.Controls.ParameterComboBox paramLaserMode;
        private DRATEREX.Controls.ParameterSliderTop paramLaserPower;
        private DRATEREX.Controls.ParameterTextBox paramLaserStatus;
        private DRATEREX.Controls.ParameterTextBox paramActiveSource;
        private DRATEREX.Controls.ParameterLink linkSetupOSD;
        private DRATEREX.Controls.ParameterLink linkSetupMemoryPresets;
        private System.Windows.Forms.Panel taskPaneOSD;
        private DRATEREX.Controls.ParameterGroup paramGroupOSDSettings;
        /// <summary>
        /// The OSD settings use three combo boxes and a checkbox, and paramOSDLanguage is declared
        /// further down.
        /// </summary>
        private DRATEREX.Controls.ParameterComboBox paramOSDTimer;
        private DRATEREX.Controls.ParameterComboBox paramOSDTransparency;
        private DRATEREX.Controls.ParameterComboBox paramOSDMenuPos;
        private DRATEREX.Controls.ParameterHeading headingOSDSetup;
        private DRATEREX.Controls.ParameterCheckBox paramOSDMessageBox;
        private System.Windows.Forms.Panel taskPaneColorMax;
        private DRATEREX.Controls.ParameterGroup groupColorMax;
        private DRATEREX.Controls.ParameterHeading headingColorMax;
        private DRATEREX.Controls.ParameterHeading parameterHeading3;
        /// <summary>
        /// The lens memory panel uses a NumericUpDown next to plain save, recall and clear Buttons.
        /// </summary>
        private System.Windows.Forms.Panel panelLensSaveRecall;
        private System.Windows.Forms.Button buttonLensClear;
        private System.Windows.Forms.Button buttonLensRecall;
        private System.Windows.Forms.Button buttonLensSave;
        private System.Windows.Forms.NumericUpDown nudLensMemory;
        private System.Windows.Forms.Label labelSaveLens;
        private DRATEREX.Controls.ParameterCheckBox paramLensLock;
        private DRATEREX.Controls.ParameterCheckBox paramFreeze;
        private DRATEREX.Controls.ParameterHeading headingImagePicture;
        /// <summary>
        /// Digital zoom, pan and scan are sliders, and they come with buttonResetDigitalZoom.
        /// </summary>
        private DRATEREX.Controls.ParameterSliderTop paramDigitalScan;
        private DRATEREX.Controls.ParameterSliderTop paramDigitalPan;
        private DRATEREX.Controls.ParameterSliderTop paramDigitalZoom;
        private DRATEREX.Controls.ParameterHeading headingDigitalZoom;
        private DRATEREX.Controls.ParameterButton buttonResetDigitalZoom;
        /// <summary>
        /// Pincushion has vertical and horizontal sliders, and rotation has one slider in its own
        /// container.
        /// </summary>
        private DRATEREX.Controls.ExpandableContainer expandableContainerPincushion;
        private DRATEREX.Controls.ParameterSliderTop paramVertPinBarrel;
        private DRATEREX.Controls.ParameterSliderTop paramHorzPinBarrel;
        private DRATEREX.Controls.ExpandableContainer expandableContainerRotation;
        private DRATEREX.Controls.ParameterSliderTop paramRotation;
        private DRATEREX.Controls.ParameterComboBox param3DEmitterOutControl;
        private DRATEREX.Controls.ParameterComboBox paramLensType;
        private DRATEREX.Controls.ParameterHeading parameterHeading5;
        /// <summary>
        /// The noise reduction controls are five combo boxes plus a reset button;
        /// paramNoiseReduction, declared near the end, is a slider.
        /// </summary>
        private DRATEREX.Controls.ParameterCheckBox paramDynamicBlack;
        private DRATEREX.Controls.ParameterComboBox paramPictureMode;
        private DRATEREX.Controls.ParameterComboBox paramVertNoiseReduction;
        private DRATEREX.Controls.ParameterComboBox paramHorzNoiseReduction;
        private DRATEREX.Controls.ParameterComboBox paramMosquitoNoiseReduction;
        private DRATEREX.Controls.ParameterComboBox paramBlockNoiseReduction;
        private DRATEREX.Controls.ParameterComboBox paramTemporalNoiseReduction;
        private DRATEREX.Controls.ParameterButton paramResetNoiseReductionButton;
        private DRATEREX.Controls.ParameterCheckBox param3DDLPLink;
        private DRATEREX.Controls.ParameterComboBox paramScreenSetting;
        private DRATEREX.Controls.ParameterLink linkSetupInfrared;
        private System.Windows.Forms.Panel taskPaneIR;
        private DRATEREX.Controls.ParameterGroup groupIR;
        private DRATEREX.Controls.ParameterHeading parameterHeading6;
        /// <summary>
        /// The IR pane holds an enable checkbox, a code slider and a reset button.
        /// </summary>
        private DRATEREX.Controls.ParameterButton buttonInfraredReset;
        private DRATEREX.Controls.ParameterSliderTop paramInfraredCode;
        private DRATEREX.Controls.ParameterCheckBox paramInfraredEnable;
        private DRATEREX.Controls.ParameterHeading parameterHeading7;
        private DRATEREX.Controls.ParameterComboBox paramOSDLanguage;
        private System.Windows.Forms.Panel taskPanePIP;
        private DRATEREX.Controls.ParameterGroup parameterGroupPIP;
        private DRATEREX.Controls.ParameterLink linkPIPMode;
        /// <summary>
        /// The PIP pane holds a mode checkbox, input and position combos and a swap button.
        /// </summary>
        private DRATEREX.Controls.ParameterComboBox paramPIPPosition;
        private DRATEREX.Controls.ParameterComboBox paramPIPInput;
        private DRATEREX.Controls.ParameterCheckBox paramPIPMode;
        private DRATEREX.Controls.ParameterButton buttonPIPSwap;
        private DRATEREX.Controls.ParameterHeading headingPIPSettings;
        private DRATEREX.Controls.ParameterHeading headingLanProjectorControl;
        private DRATEREX.Controls.ParameterCheckBox paramLanAmxControl;
        private DRATEREX.Controls.ParameterTextBox paramLanMac;
        private DRATEREX.Controls.ParameterTextBox paramTotalHours;
        private System.Windows.Forms.Panel taskPaneSystemInformation;
        private DRATEREX.Controls.ParameterGroup groupSystemInformation;
        private DRATEREX.Controls.ParameterHeading heading;
        private System.Windows.Forms.Panel taskPaneThermalInformation;
        private DRATEREX.Controls.ParameterGroup groupThermalInformation;
        private DRATEREX.Controls.ParameterHeading parameterHeading9;
        private DRATEREX.Controls.ParameterLink linkThermalInformation;
        private DRATEREX.Controls.ParameterLink linkSystemInformation;
        private DRATEREX.Controls.ParameterHeading parameterHeading10;
        /// <summary>
        /// These text boxes sit among the system and thermal information fields, together with the
        /// temperature, pump and laser bank fields below.
        /// </summary>
        private DRATEREX.Controls.ParameterTextBox paramACVoltage;
        private DRATEREX.Controls.ParameterTextBox paramAtmosPressure;
        private DRATEREX.Controls.ParameterTextBox paramAtmosAltitude;
        private DRATEREX.Controls.ParameterTextBox paramSoftVersion;
        private DRATEREX.Controls.ParameterLink linkErrorInformation;
        private System.Windows.Forms.Panel taskPaneErrorInformation;
        private DRATEREX.Controls.ParameterGroup groupErrorInformation;
        /// <summary>
        /// The error information pane holds two text boxes, one for the code and one for the
        /// status.
        /// </summary>
        private DRATEREX.Controls.ParameterTextBox paramErrorCode;
        private DRATEREX.Controls.ParameterTextBox paramErrorStatus;
        private DRATEREX.Controls.ParameterHeading headingStatus;
        private DRATEREX.Controls.ParameterTextBox paramPortraitDegree;
        private DRATEREX.Controls.ParameterTextBox paramTiltDegree;
        private DRATEREX.Controls.ParameterTextBox paramTilt;
        private DRATEREX.Controls.ParameterHeading headerTilt;
        private DRATEREX.Controls.ParameterTextBox paramLaserPowerInfo;
        private DRATEREX.Controls.ParameterTextBox paramAltitudeInfo;
        private DRATEREX.Controls.ParameterTextBox paramPowerInTemp;
        private DRATEREX.Controls.ParameterTextBox paramWaterPumpSpeed;
        private DRATEREX.Controls.ParameterTextBox paramLaserBank2Temp;
        private DRATEREX.Controls.ParameterTextBox paramLaserBank1Temp;
        private DRATEREX.Controls.ParameterTextBox paramDmdTemp;
        private DRATEREX.Controls.ParameterGroup groupColor;
        private DRATEREX.Controls.ParameterLink linkColorColorMax;
        private DRATEREX.Controls.ParameterComboBox paramColorMode;
        private DRATEREX.Controls.ParameterComboBox paramColorTemp;
        private DRATEREX.Controls.ParameterComboBox paramColorSpace;
        private DRATEREX.Controls.ParameterHeading headingColor;
        private DRATEREX.Controls.ParameterLink linkColorManualColorMatching;
        private System.Windows.Forms.Panel taskPaneManualColorMatching;
        private DRATEREX.Controls.ParameterGroup groupManualColorMatching;
        private DRATEREX.Controls.ParameterHeading headingManualColorMatching;
        /// <summary>
        /// Manual color matching uses seven ExpandableContainers: one for white balance with three
        /// sliders, and six (yellow, magenta, cyan, blue, green, red) with hue, saturation and gain
        /// sliders each, for 21 sliders in total.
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
        private System.Windows.Forms.Panel taskPanePower;
        private DRATEREX.Controls.ParameterGroup groupPower;
        private System.Windows.Forms.Panel taskPaneClockAdjust;
        private DRATEREX.Controls.ParameterGroup groupClockAdjust;
        private DRATEREX.Controls.ParameterCheckBox paramAutoPowerOff;
        private DRATEREX.Controls.ParameterCheckBox paramAutoPowerOn;
        private DRATEREX.Controls.ParameterHeading headingPower;
        private DRATEREX.Controls.ParameterHeading headingClockAdjust;
        private DRATEREX.Controls.ParameterLink linkClockSetup;
        private DRATEREX.Controls.ParameterLink linkPowerSetup;
        /// <summary>
        /// The clock uses date and time pickers plus the only ParameterSlider in this control, for
        /// the time zone.
        /// </summary>
        private DRATEREX.Controls.ParameterDatePicker paramClockDate;
        private DRATEREX.Controls.ParameterTimePicker paramClockTime;
        private DRATEREX.Controls.ParameterSlider paramClockTimeZone;
        private DRATEREX.Controls.ParameterHeading headingPowerSchedule2;
        private DRATEREX.Controls.ParameterHeading headingPowerSchedule1;
        private DRATEREX.Controls.ParameterHeading headingPowerSchedule;
        /// <summary>
        /// There are two power schedules, and each has its own on and off time pickers and on and
        /// off day pickers.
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
        private System.Windows.Forms.Panel taskPaneLiftsAndGains;
        private DRATEREX.Controls.ParameterLink linkColorLiftsAndGains;
        private DRATEREX.Controls.ParameterGroup parameterGroup1;
        private DRATEREX.Controls.ParameterButton buttonLiftsGainsReset;
        /// <summary>
        /// Lifts and gains use three gain sliders and three lift sliders, one per RGB channel, with
        /// buttonLiftsGainsReset.
        /// </summary>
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
        /// The first TCGD pane holds 14 NumericUpDowns: an X and a Y for each of W, R, G, B, M, Y
        /// and C, together with plain send and reset Buttons. The M, Y and C pairs share their
        /// letters with the TCGD bounds constants.
        /// </summary>
        private System.Windows.Forms.Panel taskPaneColorMaxTCGD1;
        private DRATEREX.Controls.ParameterGroup parameterGroup3;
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
        private DRATEREX.Controls.ParameterHeading parameterHeading2;
        /// <summary>
        /// The MCGD pane holds 8 NumericUpDowns, an X and a Y for each of W, R, G and B, together
        /// with send and reset Buttons.
        /// </summary>
        private System.Windows.Forms.Panel taskPaneColorMaxMCGD;
        private DRATEREX.Controls.ParameterGroup parameterGroup2;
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
        private DRATEREX.Controls.ParameterHeading parameterHeading4;
        /// <summary>
        /// The second TCGD pane repeats the layout of the first with a 2 suffix: 14 up-downs plus
        /// send and reset Buttons.
        /// </summary>
        private System.Windows.Forms.Panel taskPaneColorMaxTCGD2;
        private DRATEREX.Controls.ParameterGroup parameterGroup4;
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
        private DRATEREX.Controls.ParameterHeading parameterHeading8;
        /// <summary>
        /// The ColorMax combo box is followed by three links, one per ColorMax sub-pane (TCGD2,
        /// TCGD1, MCGD).
        /// </summary>
        private DRATEREX.Controls.ParameterComboBox paramColorMax;
        private DRATEREX.Controls.ParameterLink linkColorMaxTCGD2;
        private DRATEREX.Controls.ParameterLink linkColorMaxTCGD1;
        private DRATEREX.Controls.ParameterLink linkColorMaxMCGD;
        private DRATEREX.Controls.ParameterComboBox paramLanMode;
        /// <summary>
        /// This is a ParameterComboBox named for custom warp. Its element list type matches the
        /// KeyValuePair&lt;int, string&gt; lists held in WarpModeList and CustWarpModeList.
        /// </summary>
        private DRATEREX.Controls.ParameterComboBox paramCustomWarp;
        /// <summary>
        /// The arc container holds four edge sliders (R, L, B, T), following the same edge naming
        /// as the blanking and edge-blend sliders.
        /// </summary>
        private DRATEREX.Controls.ExpandableContainer expandableContainerArc;
        private DRATEREX.Controls.ParameterSliderTop paramArcRight;
        private DRATEREX.Controls.ParameterSliderTop paramArcLeft;
        private DRATEREX.Controls.ParameterSliderTop paramArcBottom;
        private DRATEREX.Controls.ParameterSliderTop paramArcTop;
        /// <summary>
        /// The six fan speed text boxes carry number ranges in their names, from 1_3 up to 16_18.
        /// </summary>
        private DRATEREX.Controls.ParameterTextBox paramFanSpeed16_18;
        private DRATEREX.Controls.ParameterTextBox paramFanSpeed13_15;
        private DRATEREX.Controls.ParameterTextBox paramFanSpeed10_12;
        private DRATEREX.Controls.ParameterTextBox paramFanSpeed7_9;
        private DRATEREX.Controls.ParameterTextBox paramFanSpeed4_6;
        private DRATEREX.Controls.ParameterTextBox paramFanSpeed1_3;
        private DRATEREX.Controls.ParameterComboBox paramPicMuteConfig;
        /// <summary>
        /// This is the only RangedComboBox in this control, unlike the ParameterComboBox used for
        /// paramCustomWarp.
        /// </summary>
        private DRATEREX.Controls.RangedComboBox cboWarpMode;
        private DRATEREX.Controls.ParameterComboBox paramLightOffTimer;
        private DRATEREX.Controls.ParameterSliderTop paramNoiseReduction;
        private DRATEREX.Controls.ParameterComboBox paramStartupLogo;
        private DRATEREX.Controls.ParameterComboBox paramImageLatency;
        private DRATEREX.Controls.ParameterComboBox paramStandbyModeSetup;
        private DRATEREX.Controls.ParameterCheckBox paramConstantBrightness;
        private DRATEREX.Controls.ParameterCheckBox paramEBStatus;
        private DRATEREX.Controls.ParameterCheckBox paramSchedulePower;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLUAll;
        /// <summary>
        /// The EBStart container follows the same four-edge T, B, L, R layout as the edge-blend
        /// width container.
        /// </summary>
        private DRATEREX.Controls.ExpandableContainer expandableContainerEBStart;
        private DRATEREX.Controls.ParameterSliderTop paramEBStartR;
        private DRATEREX.Controls.ParameterSliderTop paramEBStartL;
        private DRATEREX.Controls.ParameterSliderTop paramEBStartB;
        private DRATEREX.Controls.ParameterSliderTop paramEBStartT;

        #endregion

        /// <summary>
        /// components holds null until assigned, and Dispose checks for null before using it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
