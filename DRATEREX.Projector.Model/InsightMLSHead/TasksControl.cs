/*
 * Hosts a tabbed set of task panes for the currently selected projector: link clicks switch panes,
 * and button handlers send lens, network and colour commands or write values to the projector.
 * Asynchronous reads finish through a callback that hands the IAsyncResult to ThreadSafeCallback,
 * which then calls a completion handler. That handler ends the read on the projector and refreshes
 * the displayed pane only when the read belongs to the view that is still selected. The selected
 * view and projector fields are shared by every handler, and _previousTaskPane records which
 * parent pane a sub-pane was opened from. Write handlers copy control values into projector
 * properties or arrays first and only then begin the write, so that order must be kept.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.SatelliteInsightHead {
    /// <summary>
    /// Represents a user control containing settings for a projector
    /// </summary>
    [ToolboxItem(false)]
    public partial class TasksControl : UserControl, ITasksControl {
        #region Private Fields

        /// <summary>
        /// The view element that the completion handlers compare with the view element carried in
        /// each read's state, so results for a projector that is no longer selected do not repaint
        /// the visible pane.
        /// </summary>
        private ProjectorViewElement _selectedView;
        private CommandCategory _selectedcategory;
        /// <summary>
        /// The target of every command and write handler below; each handler uses it directly, so a
        /// projector must be selected before these panes are used.
        /// </summary>
        private Projector _selectedProjector;
        private IAppSettings _appSettings;
        /// <summary>
        /// Set just before a sub-pane (network, OSD, colour max, manual colour matching, blanking)
        /// is shown, to the pane it was reached from; top-level links leave it unchanged, so it
        /// keeps the parent that was recorded last.
        /// </summary>
        private Panel _previousTaskPane;
        private bool _internalChanging;

        private const int WRITE_BUSY_DELAY = 1000;
        /// <summary>
        /// Gamut labels, paired with their numeric values in GamutKV below.
        /// </summary>
        public const string LABEL_GAM_PEAK = "Peak";
        public const string LABEL_GAM_REC709 = "REC709";
        public const string LABEL_GAM_REC601 = "REC601";
        public const string LABEL_GAM_C3200K = "C3200K";
        public const string LABEL_GAM_C5400K = "C5400K";
        public const string LABEL_GAM_C6500K = "C6500K";
        public const string LABEL_GAM_C8000K = "C8000K";
        public const string LABEL_GAM_C9000K = "C9000K";
        public const string LABEL_GAM_Empty = "";
        /// <summary>
        /// Input source labels, paired with device source codes in InputSourcesKV below.
        /// </summary>
        public const string LABEL_IS_HDMIA = "HDMI A";
        public const string LABEL_IS_HDMIB = "HDMI B";
        public const string LABEL_IS_DispPortA = "DisplayPort A";
        public const string LABEL_IS_DispPortB = "DisplayPort B";
        public const string LABEL_IS_DualPortEW = "DualPipe E/W";
        public const string LABEL_IS_DualPortLR = "DualPipe L/R";

        private IContainer components;
        private DRATEREX.Controls.PanelGroupContainer panelGroupContainer;
        private Panel taskPaneHome;
        private Panel taskPaneInput;
        private Panel taskPane3D;
        private Panel taskPaneGeometry;
        private Panel taskPaneColor;
        private Panel taskPaneImage;
        private Panel taskPaneLens;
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
        private DRATEREX.Controls.ParameterGroup groupColor;
        private DRATEREX.Controls.ParameterSliderTop paramBlueGain;
        private DRATEREX.Controls.ParameterSliderTop paramGreenGain;
        private DRATEREX.Controls.ParameterSliderTop paramRedGain;
        private DRATEREX.Controls.ParameterHeading headingRGBGain;
        private DRATEREX.Controls.ParameterGroup groupGeometry;
        private DRATEREX.Controls.ParameterHeading headingGeometryGeneral;
        private DRATEREX.Controls.ParameterLink linkInformation;
        private DRATEREX.Controls.ParameterLink linkLaser;
        private DRATEREX.Controls.ParameterLink linkSysSetup;
        private DRATEREX.Controls.ParameterHeading headingTasksSetup;
        private Panel taskPaneLaser;
        private DRATEREX.Controls.ParameterGroup groupLaser;
        private DRATEREX.Controls.ParameterHeading headingLampMode;
        private DRATEREX.Controls.ParameterSlider paramLaserPower;
        private DRATEREX.Controls.ParameterGroup group3D;
        private DRATEREX.Controls.ParameterComboBox param3DSourceDominance;
        private DRATEREX.Controls.ParameterHeading heading3DConfig;
        private DRATEREX.Controls.ParameterGroup groupInformation;
        private DRATEREX.Controls.ParameterTextBox paramProjectorSerial;
        private DRATEREX.Controls.ParameterTextBox paramProjectorModel;
        private DRATEREX.Controls.ParameterHeading headingProjectorInfo;
        private DRATEREX.Controls.ParameterLink link3DSettings;
        private DRATEREX.Controls.ParameterGroup groupSetup;
        private DRATEREX.Controls.ParameterHeading headingSetupConfig;
        private DRATEREX.Controls.ParameterComboBox paramSetupOrientation;
        private DRATEREX.Controls.ParameterHeading headingSetupFurther;
        private DRATEREX.Controls.ParameterCheckBox paramPower;
        private DRATEREX.Controls.ParameterHeading headingSystem;
        private DRATEREX.Controls.ParameterGroup groupLens;
        private DRATEREX.Controls.ParameterHeading headingLensZoom;
        private DRATEREX.Controls.ParameterHeading headingLensFocus;
        private Panel panelLensZoom;
        private Panel panelLensFocus;
        private Button buttonZoomIn;
        private Button buttonZoomOut;
        private Button buttonFocusFar;
        private Button buttonFocusNear;
        private DRATEREX.Controls.ParameterComboBox paramTestPattern;
        private Panel taskPaneColorMax;
        private DRATEREX.Controls.ParameterGroup groupColorMax;
        private DRATEREX.Controls.ParameterHeading headingMCGD;
        private Panel panelMCGD;
        private Button btnSendMCGD;
        private DRATEREX.Controls.ParameterLink linkColorMax;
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
        private DRATEREX.Controls.ParameterHeading headingInputFutherOptions;
        private Panel taskPaneBlanking;
        private DRATEREX.Controls.ParameterGroup groupBlanking;
        private DRATEREX.Controls.ParameterHeading headingBlanking;
        private DRATEREX.Controls.ParameterLink linkGeometryBlanking;
        private DRATEREX.Controls.ParameterButton buttonResetDefaults;
        private DRATEREX.Controls.ParameterHeading headingFactoryDefaults;
        private DRATEREX.Controls.ParameterLink linkNetworkSetup;
        private Panel taskPaneNetworkSetup;
        private DRATEREX.Controls.ParameterGroup groupNetworkSetup;
        private DRATEREX.Controls.ParameterHeading headingLanInterface;
        private DRATEREX.Controls.ParameterTextBox paramLanIP;
        private DRATEREX.Controls.ParameterTextBox paramLanSubnet;
        private DRATEREX.Controls.ParameterCheckBox paramLanDHCP;
        private DRATEREX.Controls.ParameterButton buttonApplyLan;
        private DRATEREX.Controls.ParameterLink linkSetupNetwork;
        private DRATEREX.Controls.ParameterHeading headingRCUAddress;
        private DRATEREX.Controls.ParameterHeading parameterHeading3;
        private DRATEREX.Controls.ParameterHeading parameterHeading4;
        private DRATEREX.Controls.ParameterSliderTop param3DSyncOffset;
        private DRATEREX.Controls.ParameterHeading headingImagePicture;
        private DRATEREX.Controls.ParameterLink linkColorManualColorMatching;
        private Panel taskPaneManualColorMatching;
        private DRATEREX.Controls.ParameterGroup groupManualColorMatching;
        private DRATEREX.Controls.ParameterButton buttonResetManualColorMatch;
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
        private DRATEREX.Controls.ParameterHeading headingManualColorMatching;
        private Panel panelTCGD1;
        private TableLayoutPanel tableLayoutTCGD1;
        private Label lblTCGDR1;
        private NumericUpDown nudTCGDWY1;
        private NumericUpDown nudTCGDRX1;
        private NumericUpDown nudTCGDWX1;
        private NumericUpDown nudTCGDRY1;
        private Label lblTCGDW1;
        private Label lblTCGDG1;
        private NumericUpDown nudTCGDBY1;
        private NumericUpDown nudTCGDGX1;
        private NumericUpDown nudTCGDBX1;
        private NumericUpDown nudTCGDGY1;
        private Label lblTCGDB1;
        private Button btnSendTCGD1;
        private DRATEREX.Controls.ParameterHeading headingTCGD1;
        private DRATEREX.Controls.ParameterComboBox paramColorMax;
        private Panel panelTCGD2;
        private Button btnSendTCGD2;
        private TableLayoutPanel tableLayoutTCGD2;
        private Label lblTCGDR2;
        private NumericUpDown nudTCGDWY2;
        private NumericUpDown nudTCGDRX2;
        private NumericUpDown nudTCGDWX2;
        private NumericUpDown nudTCGDRY2;
        private Label lblTCGDW2;
        private Label lblTCGDG2;
        private NumericUpDown nudTCGDBY2;
        private NumericUpDown nudTCGDGX2;
        private NumericUpDown nudTCGDBX2;
        private NumericUpDown nudTCGDGY2;
        private Label lblTCGDB2;
        private Label lblTCGDM2;
        private NumericUpDown nudTCGDMX2;
        private NumericUpDown nudTCGDMY2;
        private Label lblTCGDY2;
        private NumericUpDown nudTCGDYX2;
        private NumericUpDown nudTCGDYY2;
        private Label lblTCGDC2;
        private NumericUpDown nudTCGDCX2;
        private NumericUpDown nudTCGDCY2;
        private DRATEREX.Controls.ParameterHeading parameterHeading8;
        private DRATEREX.Controls.ParameterComboBox paramLaserMode;
        private DRATEREX.Controls.ParameterCheckBox paramAutoPowerON;
        private DRATEREX.Controls.ParameterCheckBox paramAutoPowerOff;
        private DRATEREX.Controls.ParameterLink linkSetupOSD;
        private DRATEREX.Controls.ParameterCheckBox paramAutoSourceInput;
        private DRATEREX.Controls.ParameterCheckBox paramInfraredEnable;
        private Panel taskPaneOSD;
        private DRATEREX.Controls.ParameterGroup paramGroupOSDSettings;
        private DRATEREX.Controls.ParameterComboBox paramOSDTimer;
        private DRATEREX.Controls.ParameterComboBox paramOSDTransparency;
        private DRATEREX.Controls.ParameterComboBox paramOSDMenuPos;
        private DRATEREX.Controls.ParameterComboBox paramOSDLanguage;
        private DRATEREX.Controls.ParameterHeading headingOSDSetup;
        private DRATEREX.Controls.ParameterCheckBox paramLanAmxControl;
        private DRATEREX.Controls.ParameterTextBox paramLanMac;
        private DRATEREX.Controls.ParameterTextBox paramLanDNS;
        private DRATEREX.Controls.ParameterTextBox paramLanGateway;
        private DRATEREX.Controls.ParameterTextBox paramSoftVersion;
        private DRATEREX.Controls.ParameterTextBox paramStandbyHours;
        private DRATEREX.Controls.ParameterHeading heading;
        private DRATEREX.Controls.ParameterTextBox paramPowerCycles;
        private DRATEREX.Controls.ParameterHeading parameterHeading9;
        private DRATEREX.Controls.ParameterTextBox paramDMDTemp;
        private DRATEREX.Controls.ParameterTextBox paramLaserHours;
        private DRATEREX.Controls.ParameterHeading headingLamp1;
        private Panel panelLensSaveRecall;
        private Button buttonLensClear;
        private Button buttonLensRecall;
        private Button buttonLensSave;
        private NumericUpDown nudLensMemory;
        private Label labelSaveLens;
        private DRATEREX.Controls.ParameterHeading headingLensSaveRecall;
        private Panel panelLensMove;
        private Button buttonLensCentre2;
        private Button buttonLensDown;
        private Button buttonLensUp;
        private Button buttonLensRight;
        private Button buttonLensLeft;
        private DRATEREX.Controls.ParameterHeading headingLensMove;
        private Panel panelLensNudge;
        private Button buttonLensCentre;
        private Button buttonNudgeDown;
        private Button buttonNudgeUp;
        private Button buttonNudgeRight;
        private Button buttonNudgeLeft;
        private DRATEREX.Controls.ParameterHeading headingLensNudge;
        private Button buttonLensMoveStop;
        private Button buttonLensCalibrateFocus;
        private Button buttonLensCalibrateZoom;
        private DRATEREX.Controls.ParameterSliderTop paramGamma;
        private DRATEREX.Controls.ParameterCheckBox paramControlFreeze;
        private DRATEREX.Controls.ParameterButton paramButtonMCGDFactoryReset;
        private DRATEREX.Controls.ParameterComboBox paramGamutTable;
        private DRATEREX.Controls.ParameterHeading headingColor;
        private Panel panelColorSpaceMatrix;
        private Label labelCSCr;
        private Label labelCSCb;
        private Label labelCSy;
        private DRATEREX.Controls.RangedComboBox cboCSPresets;
        private Label labelCSPreset;
        private Label label1;
        private TableLayoutPanel tableLayoutCSCMatrix;
        private NumericUpDown nudCSCb;
        private NumericUpDown nudCSC7;
        private NumericUpDown nudCSC9;
        private NumericUpDown nudCSC8;
        private NumericUpDown nudCSC1;
        private NumericUpDown nudCSC4;
        private NumericUpDown nudCSC6;
        private NumericUpDown nudCSC2;
        private NumericUpDown nudCSC3;
        private NumericUpDown nudCSy;
        private NumericUpDown nudCSCr;
        private NumericUpDown nudCSC5;
        private Button buttonApplyCSC;
        private DRATEREX.Controls.ParameterCheckBox paramShutter;
        private DRATEREX.Controls.ParameterCoords paramBlankingCoords;
        private DRATEREX.Controls.ParameterSliderTop paramBlankingR;
        private DRATEREX.Controls.ParameterSliderTop paramBlankingL;
        private DRATEREX.Controls.ParameterSliderTop paramBlankingB;
        private DRATEREX.Controls.ParameterSliderTop paramBlankingT;
        private DRATEREX.Controls.ParameterCoords paramScalerCoords;
        private DRATEREX.Controls.ParameterCheckBox paramScalerEnabled;
        private DRATEREX.Controls.ParameterHeading parameterHeading6;
        private DRATEREX.Controls.ParameterCheckBox param3DEnable;
        private DRATEREX.Controls.ParameterHeading heading3DEnabled;
        private DRATEREX.Controls.ParameterComboBox param3DFormat;
        private DRATEREX.Controls.ParameterComboBox param3DFrameRate;
        private DRATEREX.Controls.ParameterSliderTop param3DDarktime;
        private DRATEREX.Controls.ParameterHeading parameterHeading5;
        private DRATEREX.Controls.ParameterCheckBox param3DSyncInEnable;
        private DRATEREX.Controls.ParameterCheckBox param3DSyncOutEnable;
        private DRATEREX.Controls.ParameterComboBox param3DSyncOutPolarity;
        private DRATEREX.Controls.ParameterComboBox param3DSyncInPolarity;
        private DRATEREX.Controls.ParameterSliderTop paramIRAddress;
        private DRATEREX.Controls.ParameterCheckBox paramHighAltitude;
        private DRATEREX.Controls.ParameterCheckBox paramStartupLogo;
        private DRATEREX.Controls.ParameterButton buttonIdentify;
        private DRATEREX.Controls.ParameterTextBox paramVideoSoftwareVersion;
        private DRATEREX.Controls.ParameterTextBox paramVideoBoardId;
        private DRATEREX.Controls.ParameterHeading headingHardwareConfig;
        private DRATEREX.Controls.ParameterTextBox paramBoardID;
        private DRATEREX.Controls.ParameterTextBox paramSeqVer;
        private DRATEREX.Controls.ParameterTextBox paramLensVer;
        private DRATEREX.Controls.ParameterTextBox paramFactoryROM;
        private DRATEREX.Controls.ParameterHeading headingSoftwareConfig;
        private DRATEREX.Controls.ParameterTextBox paramFirmwareVer;
        private DRATEREX.Controls.ParameterTextBox paramInletTemp;
        private DRATEREX.Controls.ParameterTextBox paramExhaustTemp;
        private DRATEREX.Controls.ParameterTextBox paramRouterVer;
        private DRATEREX.Controls.ParameterTextBox paramInterlockStatus;
        private DRATEREX.Controls.ParameterButton buttonInputReSync;
        private DRATEREX.Controls.ParameterTextBox paramProjectorName;

        /// <summary>
        /// Maps gamut values 0 to 8 to labels in key order, so the key and the list position match:
        /// value 5 is at position 5 and maps to C6500K, and value 8 carries LABEL_GAM_Empty.
        /// </summary>
        internal System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<int, string>> GamutKV =
            new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<int, string>>() {
                new System.Collections.Generic.KeyValuePair<int, string>(0, LABEL_GAM_PEAK),
                new System.Collections.Generic.KeyValuePair<int, string>(1, LABEL_GAM_REC709),
                new System.Collections.Generic.KeyValuePair<int, string>(2, LABEL_GAM_REC601),
                new System.Collections.Generic.KeyValuePair<int, string>(3, LABEL_GAM_C3200K),
                new System.Collections.Generic.KeyValuePair<int, string>(4, LABEL_GAM_C5400K),
                new System.Collections.Generic.KeyValuePair<int, string>(5, LABEL_GAM_C6500K),
                new System.Collections.Generic.KeyValuePair<int, string>(6, LABEL_GAM_C8000K),
                new System.Collections.Generic.KeyValuePair<int, string>(7, LABEL_GAM_C9000K),
                new System.Collections.Generic.KeyValuePair<int, string>(8, LABEL_GAM_Empty)};

        /// <summary>
        /// Source codes are not contiguous: 0 to 3, then 6 and 7, with no entry for 4 or 5. Code 6
        /// is listed before 7, so lookups must use the key and not the list position; position 4
        /// holds code 6 (DualPipe L/R), not code 4.
        /// </summary>
        internal System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<int, string>> InputSourcesKV =
            new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<int, string>>() {
                new System.Collections.Generic.KeyValuePair<int, string>(0, LABEL_IS_HDMIA),
                new System.Collections.Generic.KeyValuePair<int, string>(1, LABEL_IS_HDMIB),
                new System.Collections.Generic.KeyValuePair<int, string>(2, LABEL_IS_DispPortA),
                new System.Collections.Generic.KeyValuePair<int, string>(3, LABEL_IS_DispPortB),
                new System.Collections.Generic.KeyValuePair<int, string>(6, LABEL_IS_DualPortLR),
                new System.Collections.Generic.KeyValuePair<int, string>(7, LABEL_IS_DualPortEW)};

        #endregion

        #region Contructor

        /// <summary>
        /// Initializes a new instance of the TasksControl class
        /// </summary>
        public TasksControl() {
            // InitializeComponent creates the child controls that the binding and initialisation
            // calls below work on, so it must run first.
            InitializeComponent();
            if (!DesignMode) {
                // Wires the event handlers of the bound parameter controls
                BindParameterControls(this);
                InitializeControl();
            }
        }

        #endregion

        #region Overridden Methods

        /// <summary>
        /// Releases the unmanaged resources used by the control and optionally 
        /// release the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged 
        /// resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing) {
            // The designer's component container is disposed only on the managed path, when
            // disposing is true; the base class is called in both cases.
            if (disposing && components != null) { components.Dispose(); }
            base.Dispose(disposing);
        }

        #endregion

        #region Commands Handler Methods

        /// <summary>
        /// Receives the completion of a category read and forwards the same IAsyncResult, packed as
        /// a one-element argument array, to OnProjectorReadCategoryCompleted through
        /// ThreadSafeCallback. The UI work is done in that handler, not in this callback.
        /// </summary>
        private void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult) {
            ThreadSafeCallback(new AsyncCallback(OnProjectorReadCategoryCompleted), new object[] { asyncResult });
        }

        /// <summary>
        /// Finishes a category read and decides how much of the UI to touch. For any category
        /// except SystemConfig, Busy is cleared on the view element that issued the read, and the
        /// pane is refreshed and enabled only if that element is still selected. For example, if a
        /// read for view A completes after the user has switched to view B, A stops being busy but
        /// B's pane is left as it is. SystemConfig reads refresh the pane for the selected view but
        /// change neither Busy nor the enabled state.
        /// </summary>
        private void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult) {
            var stateData = asyncResult.AsyncState as AsyncStateData;
            // Ending the read comes before any display, so the values shown below are the ones
            // this read returned.
            stateData.ViewElement.Projector.EndReadCategorySettings(asyncResult);
            if (stateData.Category != CommandCategory.SystemConfig) {
                // Cleared even when this element is no longer selected, so a view that is not on
                // screen does not stay marked busy.
                stateData.ViewElement.Busy = false;
                if (stateData.ViewElement == _selectedView) {
                    // Order matters: the values are displayed, then the pane UI is updated for the
                    // category, and finally the enabled state is applied to the selected panel
                    // when the category is still the selected one.
                    DisplayTaskPaneParameters(stateData.Category);
                    UpdateTaskPaneUI(stateData.Category);
                    if (stateData.Category == _selectedcategory)
                        panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(stateData.Category);
                }
            }
            else {
                // SystemConfig results still refresh the visible pane, but Busy and the enabled
                // state are left as the rest of the code set them.
                if (stateData.ViewElement == _selectedView) {
                    DisplayTaskPaneParameters(stateData.Category);
                    UpdateTaskPaneUI(stateData.Category);
                }
            }
        }

        /// <summary>
        /// Same forwarding as the category callback, but for a single-parameter read, routed to
        /// OnProjectorReadParameterCompleted.
        /// </summary>
        private void Projector_ReadParameterAsyncCallback(IAsyncResult asyncResult) {
            ThreadSafeCallback(new AsyncCallback(OnProjectorReadParameterCompleted), new object[] { asyncResult });
        }

        /// <summary>
        /// Ends a single-parameter read and redisplays the parameters of the read's category.
        /// Only the selected view is redisplayed. Unlike the category handler, it does not change
        /// Busy or the enabled state.
        /// </summary>
        private void OnProjectorReadParameterCompleted(IAsyncResult asyncResult) {
            var stateData = asyncResult.AsyncState as AsyncStateData;
            stateData.ViewElement.Projector.EndReadParameter(asyncResult);
            if (stateData.ViewElement == _selectedView)
                DisplayTaskPaneParameters(stateData.Category);
        }

        #endregion

        #region Task Pane Events

        /// <summary>
        /// The parent is recorded before the pane is shown, so the network pane knows it was opened
        /// from the setup pane.
        /// </summary>
        private void linkSetupNetwork_Clicked(object sender, EventArgs e) {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneNetworkSetup);
        }

        /// <summary>
        /// Top-level links show their pane directly and do not record a parent pane.
        /// </summary>
        private void linkInput_Clicked(object sender, EventArgs e) {
            DisplayTaskPane(taskPaneInput);
        }

        private void linkLens_Clicked(object sender, EventArgs e) {
            DisplayTaskPane(taskPaneLens);
        }

        private void linkImage_Clicked(object sender, EventArgs e) {
            DisplayTaskPane(taskPaneImage);
        }

        private void linkColor_Clicked(object sender, EventArgs e) {
            DisplayTaskPane(taskPaneColor);
        }

        private void linkGeometry_Clicked(object sender, EventArgs e) {
            DisplayTaskPane(taskPaneGeometry);
        }

        private void linkLaser_Clicked(object sender, EventArgs e) {
            DisplayTaskPane(taskPaneLaser);
        }

        private void linkInformation_Clicked(object sender, EventArgs e) {
            DisplayTaskPane(taskPaneInformation);
        }

        /// <summary>
        /// Shows the same network pane as linkSetupNetwork but records no parent, so
        /// _previousTaskPane keeps whatever value it had before.
        /// </summary>
        private void linkNetworkSetup_Clicked(object sender, EventArgs e) {
            DisplayTaskPane(taskPaneNetworkSetup);
        }

        /// <summary>
        /// Records the setup pane as the parent before the OSD pane is shown.
        /// </summary>
        private void linkSetupOSD_Clicked(object sender, EventArgs e) {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneOSD);
        }

        private void linkSysSetup_Clicked(object sender, EventArgs e) {
            DisplayTaskPane(taskPaneSetup);
        }

        private void link3DSettings_Clicked(object sender, EventArgs e) {
            DisplayTaskPane(taskPane3D);
        }

        /// <summary>
        /// Reaching colour max from the colour pane records that pane as the parent; linkColorMax
        /// below shows the same pane without recording one.
        /// </summary>
        private void linkColorColorMax_Clicked(object sender, EventArgs e) {
            _previousTaskPane = taskPaneColor;
            DisplayTaskPane(taskPaneColorMax);
        }

        private void linkColorMax_Clicked(object sender, EventArgs e) {
            DisplayTaskPane(taskPaneColorMax);
        }
        /// <summary>
        /// Manual colour matching is a sub-pane of the colour pane, so the colour pane is recorded
        /// first.
        /// </summary>
        private void linkColorManualColorMatching_Clicked(Object sender, EventArgs e) {
            _previousTaskPane = taskPaneColor;
            DisplayTaskPane(taskPaneManualColorMatching);
        }

        /// <summary>
        /// Blanking is reached from the geometry pane, which is recorded as its parent.
        /// </summary>
        private void linkGeometryBlanking_Clicked(object sender, EventArgs e) {
            _previousTaskPane = taskPaneGeometry;
            DisplayTaskPane(taskPaneBlanking);
        }

        #endregion

        #region Lens Control Events

        /// <summary>
        /// Zoom, focus and lens-move buttons act on MouseDown rather than Click, passing their
        /// command to ExecuteMouseCommand when the button is pressed.
        /// </summary>
        private void buttonZoomIn_MouseDown(object sender, MouseEventArgs e) {
            ExecuteMouseCommand(ProjectorCommand.ZoomIn);
        }

        private void buttonZoomOut_MouseDown(object sender, MouseEventArgs e) {
            ExecuteMouseCommand(ProjectorCommand.ZoomOut);
        }

        private void buttonFocusNear_MouseDown(object sender, MouseEventArgs e) {
            ExecuteMouseCommand(ProjectorCommand.FocusNear);
        }

        private void buttonFocusFar_MouseDown(object sender, MouseEventArgs e) {
            ExecuteMouseCommand(ProjectorCommand.FocusFar);
        }

        /// <summary>
        /// Centring is a single action on Click: one BeginSendCommand call with LensCenter and two
        /// true flags, not routed through ExecuteMouseCommand.
        /// </summary>
        private void buttonLensCentre_Click(object sender, EventArgs e) {
            _selectedProjector.BeginSendCommand(ProjectorCommand.LensCenter, true, true);
        }

        private void buttonLensUp_MouseDown(object sender, MouseEventArgs e) {
            ExecuteMouseCommand(ProjectorCommand.LensUp);
        }

        private void buttonLensLeft_MouseDown(object sender, MouseEventArgs e) {
            ExecuteMouseCommand(ProjectorCommand.LensLeft);
        }

        private void buttonLensRight_MouseDown(object sender, MouseEventArgs e) {
            ExecuteMouseCommand(ProjectorCommand.LensRight);
        }

        private void buttonLensDown_MouseDown(object sender, MouseEventArgs e) {
            ExecuteMouseCommand(ProjectorCommand.LensDown);
        }

        /// <summary>
        /// The memory slot is the NumericUpDown value cast from decimal to int, which drops any
        /// fraction, so a shown value of 3 sends slot 3. Save and recall use SendCommand, while
        /// clear below uses BeginSendCommand.
        /// </summary>
        private void buttonLensSave_Click(object sender, EventArgs e) {
            var memorySlot = (int)nudLensMemory.Value;
            _selectedProjector.SendCommand(ProjectorCommand.LensSave, memorySlot);
        }

        private void buttonLensRecall_Click(object sender, EventArgs e) {
            var memorySlot = (int)nudLensMemory.Value;
            _selectedProjector.SendCommand(ProjectorCommand.LensRecall, memorySlot);
        }

        private void buttonLensClear_Click(object sender, EventArgs e) {
            var memorySlot = (int)nudLensMemory.Value;
            // Clear sends the same slot number as save and recall, but through BeginSendCommand.
            _selectedProjector.BeginSendCommand(ProjectorCommand.LensClear, memorySlot);
        }

        #endregion

        #region System Setup

        /// <summary>
        /// Both the IP and subnet text are checked with IPAddress.TryParse before anything is set
        /// on the projector. On the first failure, a warning is shown and the handler returns with
        /// the projector's values unchanged. The text must also have four dotted parts.
        /// </summary>
        private void buttonApplyLan_Clicked(object sender, EventArgs e) {
            if (!System.Net.IPAddress.TryParse(paramLanIP.Value, out System.Net.IPAddress address) || paramLanIP.Value.Split('.').Length != 4) {
                MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The parsed address is not kept; only the text value is passed to the projector
            // below.
            if (!System.Net.IPAddress.TryParse(paramLanSubnet.Value, out address) || paramLanSubnet.Value.Split('.').Length != 4) {
                MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The three values are copied onto the projector before the write begins, so the write
            // sends them. The DHCP flag is copied as the checkbox reports it, whatever the IP
            // fields hold.
            _selectedProjector.LanIP = paramLanIP.Value;
            _selectedProjector.LanSubnet = paramLanSubnet.Value;
            _selectedProjector.LanDHCP = paramLanDHCP.Value;
            // All three LAN settings go in one BeginWriteParameter call, in the order IP, subnet,
            // DHCP.
            var commands = new[] { ProjectorCommand.LanIP, ProjectorCommand.LanSubnet, ProjectorCommand.LanDHCP };
            _selectedProjector.BeginWriteParameter(commands);
        }

        /// <summary>
        /// Writes ControlIP, ControlSubnet and ControlDHCP in one call, taking their values from
        /// the projector object as they stand; this handler sets none of them itself.
        /// </summary>
        private void buttonApplyControl_Clicked(object sender, EventArgs e) {
            var commands = new[] { ProjectorCommand.ControlIP, ProjectorCommand.ControlSubnet, ProjectorCommand.ControlDHCP };
            _selectedProjector.BeginWriteParameter(commands);
        }

        #endregion 

        /// <summary>
        /// Fills Tcgd1Data in a fixed layout of x then y for green, red, blue and white: positions
        /// 0 and 1 take green, 2 and 3 red, 4 and 5 blue, 6 and 7 white. For example, nudTCGDRX1
        /// goes to position 2. Each decimal value is narrowed to float before it is stored.
        /// </summary>
        private void btnSendTCGD1_Click(object sender, EventArgs e) {
            _selectedProjector.Tcgd1Data[0] = (float)nudTCGDGX1.Value;
            _selectedProjector.Tcgd1Data[1] = (float)nudTCGDGY1.Value;
            _selectedProjector.Tcgd1Data[2] = (float)nudTCGDRX1.Value;
            _selectedProjector.Tcgd1Data[3] = (float)nudTCGDRY1.Value;
            _selectedProjector.Tcgd1Data[4] = (float)nudTCGDBX1.Value;
            _selectedProjector.Tcgd1Data[5] = (float)nudTCGDBY1.Value;
            _selectedProjector.Tcgd1Data[6] = (float)nudTCGDWX1.Value;
            _selectedProjector.Tcgd1Data[7] = (float)nudTCGDWY1.Value;
            // The write begins only after all eight positions are filled, so it sends the complete
            // set.
            _selectedProjector.BeginWriteParameter(ProjectorCommand.TCGD1Data);

        }

        private void btnSendTCGD2_Click(object sender, EventArgs e) {
        }

        /// <summary>
        /// Asks for confirmation first: any answer other than Yes returns before McgdData is
        /// touched, so the projector's array keeps its previous values. The TCGD1 handler above
        /// writes with no prompt.
        /// </summary>
        private void btnSendMCGD_Click(object sender, EventArgs e) {

            if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD",
                MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes) { return; }
            // Same layout as Tcgd1Data: x then y for green, red, blue and white in positions 0 to
            // 7, each decimal value narrowed to float.
            _selectedProjector.McgdData[0] = (float)nudMCGDGX.Value;
            _selectedProjector.McgdData[1] = (float)nudMCGDGY.Value;
            _selectedProjector.McgdData[2] = (float)nudMCGDRX.Value;
            _selectedProjector.McgdData[3] = (float)nudMCGDRY.Value;
            _selectedProjector.McgdData[4] = (float)nudMCGDBX.Value;
            _selectedProjector.McgdData[5] = (float)nudMCGDBY.Value;
            _selectedProjector.McgdData[6] = (float)nudMCGDWX.Value;
            _selectedProjector.McgdData[7] = (float)nudMCGDWY.Value;
            // A single MCGDData write follows once all eight positions are set.
            _selectedProjector.BeginWriteParameter(ProjectorCommand.MCGDData);
        }
    }
}
