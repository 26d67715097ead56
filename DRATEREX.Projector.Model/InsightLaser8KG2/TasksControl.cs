/*
 * Shows a projector's settings as a set of task panes in a WinForms user control and sends the
 * user's actions to a Projector object. The constructor builds the child controls and, outside
 * design mode, binds and initializes them before loading the two input-format name lists. Link
 * handlers switch panes through DisplayTaskPane, and the links that lead to a sub-pane first
 * record its parent pane in _previousTaskPane. Lens buttons, lens-memory buttons and the gamut
 * "send" buttons issue commands or parameter writes through _projector's Begin methods. Read
 * completions come back through the callbacks, which pass through ThreadSafeCallback, end the
 * read, and redraw panes only while the view that was read is still _selectedView.
 */
using System;
using System.Windows.Forms;
using DRATEREX.Tools;
using DRATEREX.Controls;
using System.Collections.Generic;

namespace DRATEREX.Projector.Model.InsightLaser8KG2
{
    /// <summary>
    /// This control provides an interface that communicates with 
    /// the <b>Projector</b> component.
    /// </summary>
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Fields

        /// <summary>
        /// The view last selected; each completion callback compares the view carried in its
        /// AsyncStateData with this field by reference, and only a match redraws any pane.
        /// </summary>
        private ProjectorViewElement _selectedView;
        /// <summary>
        /// The category whose pane is shown; a finished category read enables or disables the
        /// selected panel only when its category equals this value.
        /// </summary>
        private CommandCategory _selectedcategory;
        /// <summary>
        /// Target of every command and write in the button handlers; they use it without a null
        /// check, so it must be set before those buttons can act.
        /// </summary>
        private Projector _projector;
        private IAppSettings _appSettings;
        /// <summary>
        /// Set to the parent pane just before a sub-pane is shown: Setup for Network and OSD, Color
        /// for ColorMax and Manual Color Matching, and Geometry for Blanking. Links that show a
        /// pane directly leave it unchanged.
        /// </summary>
        private Panel _previousTaskPane;
        private bool _internalChanging;
        private const int WRITE_BUSY_DELAY = 1000;
        /// <summary>
        /// Pairs of enum value and display name, built in the constructor from the InputFormat
        /// enum. This list is for SDI, and the next one is built from InputFormat_HDMI.
        /// </summary>
        private List<KeyValuePair<int, string>> InputFormatSDI;
        private List<KeyValuePair<int, string>> InputFormatHDMI;

        /// <summary>
        /// Hosts the task panes; after a category read, its SelectedPanel's Enabled flag is set
        /// from IsTaskPaneEnabled.
        /// </summary>
        private PanelGroupContainer panelGroupContainer;
        private Panel taskPaneHome;
        private Panel taskPaneInput;
        private Panel taskPane3D;
        private Panel taskPaneGeometry;
        private Panel taskPaneColor;
        private Panel taskPaneImage;
        private Panel taskPaneLens;
        private Panel taskPaneInformation;
        private Panel taskPaneSetup;
        private ParameterGroup groupInput;
        private ParameterComboBox paramInput;
        private ParameterHeading paramInputCaption;
        private ParameterGroup groupTasks;
        private ParameterLink linkLens;
        private ParameterLink linkInput;
        private ParameterLink linkGeometry;
        private ParameterLink linkColor;
        private ParameterLink linkImage;
        private ParameterGroup groupImage;
        private ParameterHeading headingBrightness;
        private ParameterSliderTop paramContrast;
        private ParameterSliderTop paramBrightness;
        private ParameterHeading headingHue;
        private ParameterSliderTop paramHue;
        private ParameterSliderTop paramSaturation;
        private ParameterSliderTop paramSharpness;
        private ParameterGroup groupColor;
        private ParameterHeading headingRGBLifts;
        private ParameterSliderTop paramBlueGain;
        private ParameterSliderTop paramGreenGain;
        private ParameterSliderTop paramRedGain;
        private ParameterHeading headingRGBGain;
        private ParameterSliderTop paramGreenLift;
        private ParameterSliderTop paramRedLift;
        private ParameterSliderTop paramBlueLift;
        private ParameterGroup groupGeometry;
        private ParameterHeading headingGeometryGeneral;
        private ParameterLink linkInformation;
        private ParameterLink linkLaser;
        private ParameterLink linkSysSetup;
        private ParameterHeading headingTasksSetup;
        private Panel taskPaneLaser;
        private ParameterGroup groupLaser;
        private ParameterHeading headingLampMode;
        private ParameterSlider paramLaserPower;
        private ParameterGroup group3D;
        private ParameterComboBox param3DSourceDominance;
        private ParameterHeading heading3DConfig;
        private ParameterGroup groupInformation;
        private ParameterTextBox paramProjectorSerial;
        private ParameterTextBox paramProjectorModel;
        private ParameterHeading headingProjectorInfo;
        private ParameterLink link3DSettings;
        private ParameterGroup groupSetup;
        private ParameterHeading headingSetupConfig;
        private ParameterHeading headingSetupFurther;
        private ParameterCheckBox paramPower;
        private ParameterHeading headingSystem;
        private ParameterGroup groupLens;
        private ParameterHeading headingLensZoom;
        private ParameterHeading headingLensFocus;
        private Panel panelLensZoom;
        private Panel panelLensFocus;
        private Button buttonZoomIn;
        private Button buttonZoomOut;
        private Button buttonFocusFar;
        private Button buttonFocusNear;
        /// <summary>
        /// Reached from linkColorColorMax, which records Color as the previous pane, or from
        /// linkColorMax, which does not.
        /// </summary>
        private Panel taskPaneColorMax;
        private ParameterGroup groupColorMax;
        private ParameterHeading headingMCGD;
        private Panel panelMCGD;
        private Button btnSendMCGD;
        private ParameterLink linkColorMax;
        private TableLayoutPanel tableLayoutMCGD;
        /// <summary>
        /// The MCGD inputs are copied into McgdData in the order green, red, blue, white, x before
        /// y, by btnSendMCGD_Click.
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
        private ParameterHeading headingInputFutherOptions;
        /// <summary>
        /// Reached through linkGeometryBlanking_Clicked; only a click on linkGeometryBlanking
        /// records Geometry as the previous pane.
        /// </summary>
        private Panel taskPaneBlanking;
        private ParameterGroup groupBlanking;
        private ParameterHeading headingBlanking;
        private ParameterLink linkGeometryBlanking;
        private Panel panelLensMove;
        private ParameterHeading headingLensMove;
        private Button buttonLensDown;
        private Button buttonLensUp;
        private Button buttonLensRight;
        private Button buttonLensLeft;
        private ParameterHeading headingLensSaveRecall;
        private Panel panelLensSaveRecall;
        private Button buttonLensRecall;
        private Button buttonLensSave;
        /// <summary>
        /// Lens memory slot number, read by the save, recall and clear handlers and cast to int.
        /// </summary>
        private NumericUpDown nudLensMemory;
        private Label labelSaveLens;
        private ParameterButton buttonResetDefaults;
        private ParameterHeading headingFactoryDefaults;
        private ParameterLink linkNetworkSetup;
        /// <summary>
        /// Reached from linkSetupNetwork, which records Setup as the previous pane, or from
        /// linkNetworkSetup, which does not.
        /// </summary>
        private Panel taskPaneNetworkSetup;
        private ParameterGroup groupNetworkSetup;
        private ParameterHeading headingLanInterface;
        private ParameterTextBox paramLanIP;
        private ParameterTextBox paramLanSubnet;
        private ParameterCheckBox paramLanDHCP;
        private ParameterButton buttonApplyLan;
        private ParameterLink linkSetupNetwork;
        private Button buttonLensCentre2;
        private ParameterHeading headingRCUAddress;
        private ParameterHeading parameterHeading3;
        private ParameterHeading parameterHeading4;
        private ParameterSliderTop param3DSyncOffset;
        private ParameterCheckBox paramLensLock;
        private Button buttonLensClear;
        private ParameterHeading headingImagePicture;
        private ParameterCheckBox paramDynamicBlack;
        private ParameterComboBox paramGammaSel;
        private ParameterSliderTop paramKneePoint;
        private ParameterComboBox paramGammaHdrRange;
        private ParameterComboBox paramGammaHLG;
        private ParameterComboBox paramGammaHdrEOTF;
        private ParameterComboBox paramGammaSDR;
        private ParameterSliderTop paramKneeSmooth;
        private ParameterSliderTop paramKneeSlope;
        private ParameterCheckBox paramKneeOn;
        private ParameterComboBox paramColorMode;
        private ParameterComboBox paramColorTemp;
        private ParameterComboBox paramColorSpace;
        private ParameterLink linkColorManualColorMatching;
        private Panel taskPaneManualColorMatching;
        private ParameterGroup groupManualColorMatching;
        private ParameterButton buttonResetManualColorMatch;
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
        private ParameterHeading headingManualColorMatching;
        /// <summary>
        /// First TCGD grid. Its values fill Tcgd1Data in the order G, R, B, W, M, Y, C, each as an
        /// x then y pair, 14 values in all.
        /// </summary>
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
        private ParameterHeading headingTCGD1;
        private ParameterComboBox paramColorMax;
        /// <summary>
        /// Second TCGD grid with the same 14-value layout, written to Tcgd2Data and the Tcgd2
        /// commands.
        /// </summary>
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
        private ParameterHeading parameterHeading8;
        private NumericUpDown nudTCGDCY1;
        private NumericUpDown nudTCGDCX1;
        private Label lblTCGDC1;
        private NumericUpDown nudTCGDYY1;
        private NumericUpDown nudTCGDYX1;
        private Label lblTCGDY1;
        private NumericUpDown nudTCGDMY1;
        private NumericUpDown nudTCGDMX1;
        private Label lblTCGDM1;
        private ParameterComboBox param3DSpeed;
        private ParameterComboBox paramLaserMode;
        private ParameterCheckBox paramAutoPowerON;
        private ParameterCheckBox paramAutoPowerOff;
        private ParameterLink linkSetupOSD;
        private ParameterComboBox paramHighAltitude;
        private ParameterComboBox paramBlankScreen;
        private ParameterCheckBox paramInfraredEnable;
        private Panel taskPaneOSD;
        private ParameterGroup paramGroupOSDSettings;
        private ParameterComboBox paramOSDTimer;
        private ParameterComboBox paramOSDTransparency;
        private ParameterComboBox paramOSDMenuPos;
        private ParameterComboBox paramOSDLanguage;
        private ParameterHeading headingOSDSetup;
        private ParameterCheckBox paramLanAmxControl;
        private ParameterTextBox paramLanMac;
        private ParameterTextBox paramLanDNS;
        private ParameterTextBox paramLanGateway;
        private ParameterTextBox paramSoftVersion;
        private ParameterTextBox paramTotalHours;
        private ParameterTextBox paramSignalInfo;
        private ParameterTextBox paramAtmosAltitude;
        private ParameterHeading heading;
        private ParameterTextBox paramPowerInTemp;
        private ParameterHeading parameterHeading9;
        private ParameterTextBox paramDMDTemp;
        private ParameterTextBox paramLaserTemp;
        private ParameterButton buttonBlankingReset;
        private ParameterSliderTop paramBlankingR;
        private ParameterSliderTop paramBlankingL;
        private ParameterSliderTop paramBlankingB;
        private ParameterSliderTop paramBlankingT;
        private ParameterTextBox paramLaserHours;
        private ParameterHeading headingLamp1;
        private ParameterCheckBox paramStartupLogo;
        private ParameterComboBox paramInputFormat;
        private ParameterComboBox paramRGBRange;
        private ParameterComboBox paramUpconvert;
        private ParameterComboBox paramInputTransFormat;
        private ParameterComboBox paramPattern;
        private ParameterCheckBox paramFreeze;
        private ParameterCheckBox paramP8;
        private Button btnResetMCGD;
        private Button btnResetTCGD1;
        private Button btnResetTCGD2;
        private ParameterComboBox paramTestPattern2;
        private ParameterLink linkBlanking;
        private ParameterTextBox paramFilterHours;
        private ParameterComboBox paramSetupOrientation;
        private ParameterTextBox paramWheelSpeed;
        private ParameterTextBox paramInputChStatus;
        private ParameterTextBox paramFansSpeedInfo;
        private ParameterTextBox paramPumpSpeed3;
        private ParameterTextBox paramPumpSpeed2;
        private ParameterTextBox paramPumpSpeed1;
        private ParameterTextBox paramPumpSpeed5;
        private ParameterTextBox paramPumpSpeed4;
        private ParameterTextBox paramErrorCode;
        private ParameterTextBox paramErrorStatus;
        private ParameterHeading headingStatus;
        /// <summary>
        /// Designer container; Dispose disposes it only when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="TasksControl"/> class.
        /// </summary>
        public TasksControl()
        {
            // Must run first: it creates the child controls that the binding and initialization
            // below work on.
            InitializeComponent();

            if (!this.DesignMode)
            {
                // Binding and initialization are skipped in design mode, so the designer shows
                // unbound controls.
                BindParameterControls(this);
                InitializeControl();
            }
            // These lists are filled after InitializeControl and outside the DesignMode check.
            // Code reached from BindParameterControls or InitializeControl still sees both lists
            // as null, while a design-mode instance still gets both lists filled.
            InputFormatSDI = ParameterInfo.EnumNamesAttribute(typeof(InputFormat));
            InputFormatHDMI = ParameterInfo.EnumNamesAttribute(typeof(InputFormat_HDMI));
        }
        #endregion

        #region Overrides

        /// <summary>
        /// Releases the unmanaged resources used by the <b>UserControl</b>, and optionally releases the
        /// managed resources.
        /// </summary>
        /// <param name="disposing"><b>true</b> to release both managed and unmanaged resources;
        /// otherwise, <b>false</b> to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose and not from a finalizer
            // path; base.Dispose runs in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #endregion

        #region CALLBACks

        /// <summary>
        /// Entry point for a finished category read. It wraps the result in a one-element argument
        /// array and passes it, together with the real handler, to ThreadSafeCallback.
        /// </summary>
        private void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult)
        {
            ThreadSafeCallback(OnProjectorReadCategoryCompleted, new object[] { asyncResult });
        }

        /// <summary>
        /// Ends a category read and refreshes the UI. For a ProjectorStatus read it only redraws,
        /// and only while its view is selected. For any other category it first clears the view's
        /// Busy flag. Then, while the view is selected, it redraws the pane and finally sets
        /// Enabled.
        /// </summary>
        private void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult)
        {
            // The read must have been started with an AsyncStateData as its state. Otherwise the
            // `as` cast gives null and the next line throws NullReferenceException.
            AsyncStateData asyncState = asyncResult.AsyncState as AsyncStateData;
            ProjectorViewElement view = asyncState.ViewElement;

            Projector projector = (Projector)view.Projector;

            // Ends the asynchronous read before any UI work, so the panes are redrawn only after
            // the read has been completed.
            projector.EndReadCategorySettings(asyncResult);

            // Status reads do not touch Busy or the panel's Enabled flag. For them, only the pane
            // contents are redrawn.
            if (asyncState.Category == CommandCategory.ProjectorStatus)
            {
                if (view == _selectedView)
                {
                    DisplayTaskPaneParameters(asyncState.Category);
                    UpdateTaskPaneUI(asyncState.Category);
                }
            }
            else
            {
                // Busy is cleared even when the user has since switched to another view. For
                // example, if view A's Lens read finishes while view B is selected, A becomes not
                // busy and nothing is redrawn.
                view.Busy = false;
                // Example: if view A is still selected but the user moved from Lens to Color, the
                // Lens pane is still redrawn. The Enabled step below is skipped because
                // _selectedcategory is Color.
                if (view == _selectedView)
                {
                    DisplayTaskPaneParameters(asyncState.Category);
                    UpdateTaskPaneUI(asyncState.Category);
                    // Enabled is set after the pane is redrawn, and only when the category that
                    // was read is still the selected one.
                    if (asyncState.Category == _selectedcategory)
                        panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(asyncState.Category);
                }
            }
        }

        /// <summary>
        /// Entry point for a finished single-parameter read. Like the category callback, it passes
        /// its result to ThreadSafeCallback in a one-element array.
        /// </summary>
        private void Projector_ReadParameterAsyncCallback(IAsyncResult asyncResult)
        {
            ThreadSafeCallback(OnProjectorReadParameterCompleted, new object[] { asyncResult });
        }

        /// <summary>
        /// Unlike the category callback, this one makes no Busy change. It redraws the panes for the
        /// category while the read's view is selected.
        /// </summary>
        private void OnProjectorReadParameterCompleted(IAsyncResult asyncResult)
        {
            AsyncStateData asyncState = asyncResult.AsyncState as AsyncStateData;
            ProjectorViewElement view = asyncState.ViewElement;

            Projector projector = (Projector)view.Projector;

            // Completes the parameter read before any redraw.
            projector.EndReadParameter(asyncResult);

            // Only DisplayTaskPaneParameters is called. UpdateTaskPaneUI is not, unlike in the
            // category path.
            if (view == _selectedView)
                DisplayTaskPaneParameters(asyncState.Category);
        }
        #endregion

        #region Parameter Event Handlers

        #region Hyperlinks

        /// <summary>
        /// Records Setup before showing Network Setup. linkNetworkSetup_Clicked shows the same pane
        /// without recording a parent.
        /// </summary>
        private void linkSetupNetwork_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneNetworkSetup);
        }

        /// <summary>
        /// The plain top-level links below switch panes without changing _previousTaskPane.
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

        private void linkLaser_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneLaser);
        }

        private void linkInformation_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneInformation);
        }

        private void linkNetworkSetup_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneNetworkSetup);
        }

        /// <summary>
        /// Records Setup as the parent of the OSD pane before switching.
        /// </summary>
        private void linkSetupOSD_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneOSD);
        }

        private void linkSysSetup_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneSetup);
        }

        private void link3DSettings_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPane3D);
        }
        /// <summary>
        /// Records Color as the parent before showing the ColorMax pane. linkColorMax_Clicked shows
        /// the same pane without doing this.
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
        /// Records Color as the parent before showing the Manual Color Matching pane.
        /// </summary>
        private void linkColorManualColorMatching_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneColor;
            DisplayTaskPane(taskPaneManualColorMatching);
        }
        #endregion


        /// <summary>
        /// The sender check means this handler can be wired to more than one link. Only
        /// linkGeometryBlanking sets Geometry as the parent; any other sender keeps the previous
        /// value.
        /// </summary>
        private void linkGeometryBlanking_Clicked(object sender, EventArgs e)
        {
            if (sender == linkGeometryBlanking)
                _previousTaskPane = taskPaneGeometry;
            DisplayTaskPane(taskPaneBlanking);
        }

        /// <summary>
        /// Zoom, focus and shift buttons act on MouseDown through ExecuteMouseCommand rather than
        /// on Click. Centre and the memory buttons use Click and call BeginSendCommand directly.
        /// </summary>
        private void buttonZoomIn_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensZoomIn);
        }

        private void buttonZoomOut_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensZoomOut);
        }

        private void buttonFocusNear_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensFocusNear);
        }

        private void buttonFocusFar_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensFocusFar);
        }

        private void buttonLensCentre_Click(object sender, EventArgs e)
        {
            // The boolean arguments vary between lens calls: centre passes true, true, recall
            // passes true, false, and save and clear pass none. Keep each call's pair as it is
            // when editing.
            _projector.BeginSendCommand(ProjectorCommand.LensCentre, true, true);
        }

        private void buttonLensUp_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensShiftUp);
        }

        private void buttonLensLeft_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensShiftLeft);
        }

        private void buttonLensRight_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensShiftRight);
        }

        private void buttonLensDown_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensShiftDown);
        }

        private void buttonLensSave_Click(object sender, EventArgs e)
        {
            // The decimal-to-int cast truncates toward zero, so 2.7 would become 2, and it throws
            // OverflowException outside the int range. The same conversion is used for recall and
            // clear.
            int memoryPosition = (int)nudLensMemory.Value;

            _projector.BeginSendCommand(ProjectorCommand.LensMemorySave, memoryPosition);
        }

        private void buttonLensRecall_Click(object sender, EventArgs e)
        {
            int memoryPosition = (int)nudLensMemory.Value;

            // Recall uses the same slot conversion as save but adds the true, false flags.
            _projector.BeginSendCommand(ProjectorCommand.LensMemoryRecall, memoryPosition, true, false);
        }

        private void buttonLensClear_Click(object sender, EventArgs e)
        {
            int memoryPosition = (int)nudLensMemory.Value;

            // Clear passes only the slot number, like save.
            _projector.BeginSendCommand(ProjectorCommand.LensMemoryClear, memoryPosition);
        }

        private void buttonApplyLan_Clicked(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Copies the 14 TCGD1 inputs into _projector.Tcgd1Data and then begins one write covering
        /// all 14 commands. No confirmation is asked, unlike the MCGD send.
        /// </summary>
        private void btnSendTCGD1_Click(object sender, EventArgs e)
        {
            // Each decimal is converted to float, which rounds to the nearest float. Indices 0–13
            // follow the order G, R, B, W, M, Y, C, each as an x then y pair.
            _projector.Tcgd1Data[0] = (float)nudTCGDGX1.Value;
            _projector.Tcgd1Data[1] = (float)nudTCGDGY1.Value;
            _projector.Tcgd1Data[2] = (float)nudTCGDRX1.Value;
            _projector.Tcgd1Data[3] = (float)nudTCGDRY1.Value;
            _projector.Tcgd1Data[4] = (float)nudTCGDBX1.Value;
            _projector.Tcgd1Data[5] = (float)nudTCGDBY1.Value;
            _projector.Tcgd1Data[6] = (float)nudTCGDWX1.Value;
            _projector.Tcgd1Data[7] = (float)nudTCGDWY1.Value;
            _projector.Tcgd1Data[8] = (float)nudTCGDMX1.Value;
            _projector.Tcgd1Data[9] = (float)nudTCGDMY1.Value;
            _projector.Tcgd1Data[10] = (float)nudTCGDYX1.Value;
            _projector.Tcgd1Data[11] = (float)nudTCGDYY1.Value;
            _projector.Tcgd1Data[12] = (float)nudTCGDCX1.Value;
            _projector.Tcgd1Data[13] = (float)nudTCGDCY1.Value;

            // The array is filled before the write begins, and the commands are listed in the same
            // order as the indices. For example, index 0 (green x) goes with Tcgd1Data1 and index
            // 13 (cyan y) goes with Tcgd1Data14.
            _projector.BeginWriteParameter(
                ProjectorCommand.Tcgd1Data1,
                ProjectorCommand.Tcgd1Data2,
                ProjectorCommand.Tcgd1Data3,
                ProjectorCommand.Tcgd1Data4,
                ProjectorCommand.Tcgd1Data5,
                ProjectorCommand.Tcgd1Data6,
                ProjectorCommand.Tcgd1Data7,
                ProjectorCommand.Tcgd1Data8,
                ProjectorCommand.Tcgd1Data9,
                ProjectorCommand.Tcgd1Data10,
                ProjectorCommand.Tcgd1Data11,
                ProjectorCommand.Tcgd1Data12,
                ProjectorCommand.Tcgd1Data13,
                ProjectorCommand.Tcgd1Data14
        );
        }

        /// <summary>
        /// Same steps as the TCGD1 send, but it reads the controls with suffix 2 and fills
        /// Tcgd2Data with the Tcgd2 commands.
        /// </summary>
        private void btnSendTCGD2_Click(object sender, EventArgs e)
        {
            _projector.Tcgd2Data[0] = (float)nudTCGDGX2.Value;
            _projector.Tcgd2Data[1] = (float)nudTCGDGY2.Value;
            _projector.Tcgd2Data[2] = (float)nudTCGDRX2.Value;
            _projector.Tcgd2Data[3] = (float)nudTCGDRY2.Value;
            _projector.Tcgd2Data[4] = (float)nudTCGDBX2.Value;
            _projector.Tcgd2Data[5] = (float)nudTCGDBY2.Value;
            _projector.Tcgd2Data[6] = (float)nudTCGDWX2.Value;
            _projector.Tcgd2Data[7] = (float)nudTCGDWY2.Value;
            _projector.Tcgd2Data[8] = (float)nudTCGDMX2.Value;
            _projector.Tcgd2Data[9] = (float)nudTCGDMY2.Value;
            _projector.Tcgd2Data[10] = (float)nudTCGDYX2.Value;
            _projector.Tcgd2Data[11] = (float)nudTCGDYY2.Value;
            _projector.Tcgd2Data[12] = (float)nudTCGDCX2.Value;
            _projector.Tcgd2Data[13] = (float)nudTCGDCY2.Value;

            // Commands Tcgd2Data1 to Tcgd2Data14 line up with array indices 0 to 13.
            _projector.BeginWriteParameter(
                ProjectorCommand.Tcgd2Data1,
                ProjectorCommand.Tcgd2Data2,
                ProjectorCommand.Tcgd2Data3,
                ProjectorCommand.Tcgd2Data4,
                ProjectorCommand.Tcgd2Data5,
                ProjectorCommand.Tcgd2Data6,
                ProjectorCommand.Tcgd2Data7,
                ProjectorCommand.Tcgd2Data8,
                ProjectorCommand.Tcgd2Data9,
                ProjectorCommand.Tcgd2Data10,
                ProjectorCommand.Tcgd2Data11,
                ProjectorCommand.Tcgd2Data12,
                ProjectorCommand.Tcgd2Data13,
                ProjectorCommand.Tcgd2Data14
        );
        }


        /// <summary>
        /// Writes the eight MCGD values only after the user confirms a Yes/No warning. Answering No
        /// leaves McgdData unchanged and sends nothing.
        /// </summary>
        private void btnSendMCGD_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                // Only green, red, blue and white x/y pairs are used, eight values at indices 0–7.
                // They keep the same G, R, B, W order as the TCGD arrays.
                _projector.McgdData[0] = (float)nudMCGDGX.Value;
                _projector.McgdData[1] = (float)nudMCGDGY.Value;
                _projector.McgdData[2] = (float)nudMCGDRX.Value;
                _projector.McgdData[3] = (float)nudMCGDRY.Value;
                _projector.McgdData[4] = (float)nudMCGDBX.Value;
                _projector.McgdData[5] = (float)nudMCGDBY.Value;
                _projector.McgdData[6] = (float)nudMCGDWX.Value;
                _projector.McgdData[7] = (float)nudMCGDWY.Value;

                // McgdData1 to McgdData8 line up with array indices 0 to 7, and the write begins
                // only after all eight values are stored.
                _projector.BeginWriteParameter(
                    ProjectorCommand.McgdData1,
                    ProjectorCommand.McgdData2,
                    ProjectorCommand.McgdData3,
                    ProjectorCommand.McgdData4,
                    ProjectorCommand.McgdData5,
                    ProjectorCommand.McgdData6,
                    ProjectorCommand.McgdData7,
                    ProjectorCommand.McgdData8);
            }
        }
        #endregion
    }
}
