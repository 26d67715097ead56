/*
 * Drives the task panes of a projector settings control. Link handlers switch between panes,
 * button handlers send lens, reset, network and preset commands to the selected projector, and an
 * async read callback brings category settings back into the panes. State shared across handlers
 * is the selected view, projector and category. The read completion compares the view it read
 * against _selectedView, so panes redraw only while that view is still selected. Reset and preset
 * handlers first put the selected view into a locked, busy state with a text, an interval and a
 * start time, and then start their writes. Links opened from inside a parent pane record that
 * parent in _previousTaskPane before switching.
 */
using System;
using System.ComponentModel;
using System.Net;
using System.Windows.Forms;
using System.Threading;
using System.Xml.Serialization;
using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.MVision930
{
	[ToolboxItem(false)]
    public partial class TasksControl : UserControl, ITasksControl
	{
        #region Private fields...

        /// <summary>
        /// The view element now on show. Read completions compare their own view against it to
        /// decide whether to redraw the panes, and the reset and preset handlers set its busy text
        /// and lock fields.
        /// </summary>
        private ProjectorViewElement _selectedView;
        /// <summary>
        /// Current command category. The preset handlers check it so they disable the selected
        /// panel only when the presets category is the one selected.
        /// </summary>
        private CommandCategory _selectedcategory;
        /// <summary>
        /// Target of every lens, reset, network and preset command here. Handlers use it without a
        /// null check, so a projector must be selected before any of these buttons is used.
        /// </summary>
        private Projector _selectedProjector;
        private IAppSettings _appSettings;
        /// <summary>
        /// Stays null until a link opened from a parent pane stores that parent. Top-level links
        /// never change it, so it keeps the last parent stored.
        /// </summary>
        private Panel _previousTaskPane = null;
        private WarpMode _selectedWarp;
        private bool _internalChanging = false;

        private const int WRITE_BUSY_DELAY = 1000;

        private const int EB_WIDTH_OFF = 199;

        /// <summary>
        /// Per-edge scaling values: top and bottom share 8, left and right share 4. They are kept
        /// as four constants so each edge can be changed on its own.
        /// </summary>
        private const int EB_BLU_TOP_SCALING = 8;
        private const int EB_BLU_BOTTOM_SCALING = 8;
        private const int EB_BLU_LEFT_SCALING = 4;
        private const int EB_BLU_RIGHT_SCALING = 4;

        #endregion

        #region Controls...

        /// <summary>
        /// Designer container for components; Dispose releases it only on the disposing path.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Hosts the task panes. Its SelectedPanel is the pane whose Enabled flag the read
        /// completion and the preset handlers change.
        /// </summary>
        private PanelGroupContainer panelGroupContainer;
        private Panel taskPaneHome;
        private Panel taskPaneInput;
        private Panel taskPane3D;
        private Panel taskPaneEB;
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
        private ParameterComboBox paramGamma;
        private ParameterHeading headingHue;
        private ParameterSliderTop paramHue;
        private ParameterSliderTop paramSaturation;
        private ParameterGroup groupColor;
        private ParameterHeading headingColor;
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
        private ParameterComboBox paramAspectRatio;
        private ParameterLink linkVideoFilters;
        private ParameterLink linkEdgeBlend;
        private ParameterLink linkInformation;
        private ParameterLink linkLamps;
        private ParameterLink linkWarpMode;
        private ParameterLink linkSysSetup;
        private ParameterLink linkVGASetup;
        private ParameterHeading headingTasksSetup;
        private Panel taskPaneLamps;
        private ParameterGroup groupLamps;
        private ParameterHeading headingLampMode;
        private ParameterComboBox paramLampMode;
        private ParameterSlider paramLampPower;
        private ParameterGroup group3D;
        private ParameterComboBox param3DEyeSwap;
        private ParameterComboBox param3DDarktime;
        private ParameterComboBox param3DFormat;
        private ParameterComboBox param24p3DMode;
        private ParameterHeading heading3DConfig;
        private ParameterCheckBox param3DDLpLink;
        private ParameterHeading heading3DEnabled;
        private ParameterSliderTop param3DSyncDelay;
        private ParameterGroup groupInformation;
        private ParameterHeading headingSoftwareConfig;
        private ParameterTextBox paramSoftwareVer1;
        private ParameterTextBox paramSoftwareVer2;
        private ParameterHeading headingSignalFormat;
        private ParameterTextBox paramSignalInfo;
        private ParameterTextBox paramHRefresh;
        private ParameterTextBox paramVRefresh;
        private Panel taskPaneWarp;
        private Panel taskPaneVideoFilters;
        private Panel taskPaneVGASetup;
        private ParameterGroup groupWarp;
        private ParameterHeading headingWarpMode;
        private ParameterLink linkGeometryWarp;
        private ParameterGroup groupVideoFilters;
        private ParameterHeading headingDetail;
        private ParameterGroup groupVGASetup;
        private ParameterHeading headingVGASetup;
        private ParameterSliderTop paramVGATracking;
        private ParameterSliderTop paramVGAPhase;
        private ParameterTextBox paramProjectorSerial;
        private ParameterTextBox paramProjectorModel;
        private ParameterHeading headingProjectorInfo;
        private ParameterLink link3DSettings;
        private ParameterLink linkImageVGASetup;
        private ParameterLink linkImageVideoFilters;
        private ParameterHeading headingImageFurther;
        private ParameterGroup groupSetup;
        private ParameterHeading headingSetupConfig;
        private ParameterComboBox paramSetupOrientation;
        private ParameterComboBox paramTrigger2;
        private ParameterHeading headingSetupFurther;
        private ParameterLink linkSetupVGA;
        private ParameterGroup groupEB;
        private ParameterHeading headingEBSettings;
        private ParameterCheckBox paramEBAlignPattern;
        private ParameterHeading headingSharpness;
        private ParameterHeading headingNoiseReduction;
        private ParameterSliderTop paramSharpness;
        private ParameterGroup groupLens;
        private ParameterHeading headingLensZoom;
        private ParameterHeading headingLensFocus;
        private Panel panelLensZoom;
        private Panel panelLensFocus;
        private Button buttonZoomIn;
        private Button buttonZoomOut;
        private Button buttonFocusFar;
        private Button buttonFocusNear;
        private ParameterComboBox paramTestPattern;
        private ParameterLink linkInputVGASetup;
        private ParameterHeading headingInputFutherOptions;
        private ParameterGroup groupLamp1;
        private ParameterTextBox paramLamp1Hours;
        private ParameterHeading headingLamp1;
        private ParameterGroup groupLamp2;
        private ParameterTextBox paramLamp2Hours;
        private ParameterHeading headingLamp2;
        private Panel taskPaneSizePos;
        private ParameterGroup groupSizePos;
        private ParameterSliderTop paramVPos;
        private ParameterSliderTop paramHPos;
        private ParameterHeading headingGeometryPos;
        private Panel taskPaneBlanking;
        private ParameterGroup groupBlanking;
        private ParameterSliderTop paramBlankingR;
        private ParameterSliderTop paramBlankingL;
        private ParameterSliderTop paramBlankingB;
        private ParameterSliderTop paramBlankingT;
        private ParameterHeading headingBlanking;
        private ParameterLink linkGeometryBlanking;
        private ParameterLink linkGeometrySizePos;
        private ParameterHeading parameterHeading1;
        private ParameterLink linkSizePosition;
        private Panel panelLensMove;
        private ParameterHeading headingLensMove;
        private Button buttonLensCenter;
        private Button buttonLensDown;
        private Button buttonLensUp;
        private Button buttonLensRight;
        private Button buttonLensLeft;
        private ParameterButton buttonResetDefaults;
        private ParameterHeading headingFactoryDefaults;
        private ParameterButton buttonEBReset;
        private ParameterLink linkNetworkSetup;
        private Panel taskPaneNetworkSetup;
        private ParameterGroup groupNetworkSetup;
        private ParameterHeading headingLanInterface;
        private ParameterTextBox paramLanIP;
        private ParameterTextBox paramLanSubnet;
        private ParameterCheckBox paramLanDHCP;
        private ParameterButton buttonApplyLan;
        private ParameterLink linkSetupNetwork;
        private ParameterCheckBox paramAdaptiveContrast;
        private ParameterCheckBox paramDynamicBlack;
        private ParameterSliderTop paramNoiseReduction;
        private ParameterComboBox paramPictureMode;
        private ParameterSliderTop paramVGASyncLevel;
        private ParameterComboBox paramColorTemp;
        private ParameterComboBox paramColorSpace;
        private ParameterButton buttonBlankingReset;
        private ParameterGroup groupColorMax;
        private ParameterTextBox paramPixelClock;
        private ParameterButton buttonInputReSync;
        private ParameterCheckBox paramHighAltitude;
        private ParameterTextBox paramLanDNS;
        private ParameterTextBox paramLanGateway;
        private ParameterComboBox paramEBStatus;
        private ParameterComboBox paramTrigger1;
        private ParameterCheckBox paramEnableIR;
        private ParameterCheckBox paramAutoPowerOff;
        private ParameterCheckBox paramAutoPowerOn;
        private ParameterHeading parameterHeading4;
        private ParameterCheckBox paramStartupLogo;
        private ParameterCheckBox paramAutoSourceInput;
        private ParameterComboBox paramBlankScreen;
        private ParameterComboBox paramOverscan;
        private ExpandableContainer expandableContainerKeystone;
        private ExpandableContainer expandableContainerRotation;
        private ExpandableContainer expandableContainerPincushion;
        private ExpandableContainer expandableContainerCornerstone;
        private ParameterSliderTop paramVKeystone;
        private ParameterSliderTop paramHKeystone;
        private ParameterSliderTop paramRotation;
        private ParameterSliderTop paramPincushion;
        private ParameterSliderTop param4CornerLRY;
        private ParameterSliderTop param4CornerLRX;
        private ParameterSliderTop param4CornerLLY;
        private ParameterSliderTop param4CornerLLX;
        private ParameterSliderTop param4CornerURY;
        private ParameterSliderTop param4CornerURX;
        private ParameterSliderTop param4CornerULY;
        private ParameterSliderTop param4CornerULX;
        private Panel panelWarpSettings;
        private Label labelWarpMode;
        private Button buttonResetWarp;
        private ComboBox cboWarpMode;
        private ExpandableContainer expandableContainerEBWidth;
        private ParameterSliderTop paramEBWidthR;
        private ParameterSliderTop paramEBWidthL;
        private ParameterSliderTop paramEBWidthB;
        private ParameterSliderTop paramEBWidthT;
        private ExpandableContainer expandableContainerEBBLU;
        private ParameterSliderTop paramEBBLUR;
        private ParameterSliderTop paramEBBLUL;
        private ParameterSliderTop paramEBBLUB;
        private ParameterSliderTop paramEBBLUT;
        private ExpandableContainer expandableContainerEBBLURGB;
        private ParameterSliderTop paramEBBLUAll;
        private ParameterSliderTop paramEBBLUBlue;
        private ParameterSliderTop paramEBBLUGreen;
        private ParameterSliderTop paramEBBLURed;
        private Panel taskPanePresets;
        private ParameterGroup groupPresets;
        private ParameterComboBox paramMemoryPreset;
        private ParameterHeading headingMemoryPresets;
        private ParameterLink linkMemoryPresets;
        private ParameterButton buttonSavePreset;
        private ParameterButton buttonRecallPreset;
        private ParameterComboBox paramPowerMode;
        private ParameterTextBox paramActiveSource;

        #endregion

        #region Construction / Destruction...

        public TasksControl() : base()
        {
            // Runs first so every child control exists before this control is handed to
            // BindParameterControls and InitializeControl.
            InitializeComponent();

            if (!DesignMode)
            {
                // Both setup steps are skipped when DesignMode is true, leaving only the designer
                // layout.
                BindParameterControls(this);
                InitializeControl();                
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on a call from Dispose(). On the finalizer path
            // disposing is false and only the base class runs.
            if (disposing)
            {
                if (components != null)
                    components.Dispose();                
            }
             
            base.Dispose(disposing);
        }

        #endregion

        #region Projector Reader async callbacks...

        private void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult)
        {
            // Async read callback that does no work itself. It forwards the IAsyncResult to
            // OnProjectorReadCategoryCompleted through ThreadSafeCallback, wrapped as a
            // one-element argument array that matches the handler's single parameter.
            ThreadSafeCallback(new AsyncCallback(OnProjectorReadCategoryCompleted), new object[] {asyncResult});
        }

        #endregion

        #region Event  hanndlers...

        private void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult)
        {
            // Precondition: AsyncState must be an AsyncStateData. For anything else the as-cast
            // gives null and the next line throws a NullReferenceException.
            AsyncStateData stateData = asyncResult.AsyncState as AsyncStateData;
            // Ends the read on the projector of the view that started it, not on
            // _selectedProjector, because the user may have picked another view while the read was
            // running.
            stateData.ViewElement.Projector.EndReadCategorySettings(asyncResult);

            // Set layout to selected category if still current selection. Note control remains busy as only partial update.
            if (stateData.Category == CommandCategory.SystemConfig)
            {
                // On the SystemConfig path neither Busy nor the panel's Enabled flag is touched.
                // The panes redraw only if the view that was read is still selected; otherwise the
                // read is ended but nothing on screen changes.
                if (stateData.ViewElement == _selectedView)
                {
                    // Both refresh calls take the category carried in the state data, not
                    // _selectedcategory, so the panes redraw for the category this read was
                    // started for.
                    DisplayTaskPaneParameters(stateData.Category);
                    UpdateTaskPaneUI(stateData.Category);
                }
            }

                // Reset busy state of current selection and update to selected category...
            else
            {
                // Busy is cleared before the selection check, so a view the user has left does not
                // stay busy once its read finishes.
                stateData.ViewElement.Busy = false;
                if (stateData.ViewElement == _selectedView && stateData.Category == _selectedcategory)
                {
                    DisplayTaskPaneParameters(stateData.Category);
                    UpdateTaskPaneUI(stateData.Category);
                    // The Enabled flag comes from IsTaskPaneEnabled for the read's category rather
                    // than being set to true outright, so a finished read can still leave the pane
                    // disabled.
                    panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(stateData.Category);
                }
            }
        }

        #region Event handlers to show / hide task panes...

        /// <summary>
        /// Links opened from inside another pane store that pane in _previousTaskPane before
        /// calling DisplayTaskPane, so that call already sees the parent. VGA setup, for example,
        /// can be reached from setup, input or image, and records whichever one was used.
        /// </summary>
        private void linkSetupVGA_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneVGASetup);
        }

        private void linkSetupNetwork_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneNetworkSetup);
        }

        private void linkInputVGASetup_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneInput;
            DisplayTaskPane(taskPaneVGASetup);
        }

        /// <summary>
        /// Top-level links only switch panes and leave _previousTaskPane as it was, so it can still
        /// hold a parent from an earlier sub-link.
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

        private void linkSizePosition_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneSizePos);
        }

        private void linkWarpMode_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneWarp);
        }

        private void linkVideoFilters_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneVideoFilters);
        }

        private void linkEdgeBlend_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneEB);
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
        /// Opens the same pane as linkSetupVGA, linkInputVGASetup and linkImageVGASetup, but
        /// without recording a parent.
        /// </summary>
        private void linkVGASetup_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneVGASetup);
        }

        private void linkNetworkSetup_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneNetworkSetup);
        }

        private void linkSysSetup_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneSetup);
        }

        /// <summary>
        /// Warp is reachable both from here, with geometry stored as the parent, and from
        /// linkWarpMode, which stores none.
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

        private void linkImageVideoFilters_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneImage;
            DisplayTaskPane(taskPaneVideoFilters);
        }

        private void linkImageVGASetup_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneImage;
            DisplayTaskPane(taskPaneVGASetup);
        }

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

        private void linkMemoryPresets_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPanePresets);
        }

        #endregion

        #region Event handlers to respond to "non-async" commands (non-parameters)...

        /// <summary>
        /// Lens movement acts on MouseDown through ExecuteMouseCommand, so the command is issued as
        /// soon as the button is pressed, not when it is released.
        /// </summary>
        private void buttonZoomIn_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.ZoomIn);
        }

        private void buttonZoomOut_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.ZoomOut);
        }

        private void buttonFocusNear_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.FocusNear);
        }

        private void buttonFocusFar_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.FocusFar);
        }

        /// <summary>
        /// Centring uses Click and calls SendCommand on _selectedProjector directly, bypassing
        /// ExecuteMouseCommand, so it fires once after the button is released.
        /// </summary>
        private void buttonLensCentre_Click(object sender, EventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.LensCenter);
        }

        private void buttonLensUp_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensUp);
        }

        private void buttonLensLeft_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensLeft);
        }

        private void buttonLensRight_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensRight);
        }

        private void buttonLensDown_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensDown);
        }

        private void buttonApplyLan_Clicked(object sender, EventArgs e)
        {
            // Validate ip addresses if we need to...

            IPAddress tmpIP;
            // Checks run in the order IP, subnet, gateway and stop at the first failure: one
            // warning is shown and nothing is stored or written. The parsed out value is thrown
            // away; only the pass or fail result is used.
            if (!IPAddress.TryParse(paramLanIP.Value, out tmpIP) || paramLanIP.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return;
            }

            // IPAddress.TryParse also accepts shortened forms such as "10.1", so four dotted parts
            // are required too. The typed text, not the parsed address, is what gets stored below.
            if (!IPAddress.TryParse(paramLanSubnet.Value, out tmpIP) || paramLanSubnet.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return;
            }

            // A gateway that is empty or only whitespace skips validation and is stored as typed,
            // whitespace included, because Trim is used only for the length test.
            if (paramLanGateway.Value.Trim().Length > 0)
            {
                if (!IPAddress.TryParse(paramLanGateway.Value, out tmpIP) || paramLanGateway.Value.Split('.').Length != 4)
                {
                    MessageBox.Show("Lan Gateway is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    return;
                }
            }

            // Update projector ip params and write values to projector...

            _selectedProjector.LanIP = paramLanIP.Value;
            _selectedProjector.LanSubnet = paramLanSubnet.Value;
            _selectedProjector.LanGateway = paramLanGateway.Value;
            // DNS gets no validation at all and is stored exactly as entered.
            _selectedProjector.LanDNS = paramLanDNS.Value;
            _selectedProjector.LanDHCP = paramLanDHCP.Value;

            // All five LAN values go out through one BeginWriteParameter call. Each property is
            // set on the projector object first, the same set-then-write order the reset and
            // preset handlers use.
            ProjectorCommand[] commands = {ProjectorCommand.LanIP,
                                           ProjectorCommand.LanSubnet,
                                           ProjectorCommand.LanGateway,
                                           ProjectorCommand.LanDNS,
                                           ProjectorCommand.LanDHCP};
            // This write sets no busy text or lock on the view, unlike the reset and preset
            // handlers.
            _selectedProjector.BeginWriteParameter(commands);
        }

        private void buttonResetDefaults_Clicked(object sender, EventArgs e)
        {
            // Only Yes proceeds. No, Cancel and closing the box all return something else and
            // leave the projector untouched.
            if (MessageBox.Show("Proceed to reset projector factory defaults, are you sure?", "Reset Defaults", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                // Lock setup shared by every reset and preset handler: busy text, lock flag, an
                // interval and the start time. The interval here is 12, the longest of them,
                // against 5 for blanking, 6 for warp and edge blend, and 3 for presets.
                _selectedView.BusyText = "Factory reset...";
                _selectedView.Locked = true;
                _selectedView.LockInterval = 12;
                _selectedView.TimeStamp = DateTime.Now;

                // The factory reset is started with BeginSendCommand. The standby write below
                // begins only after the fixed pause that follows.
                _selectedProjector.BeginSendCommand(ProjectorCommand.FactoryReset);

                // This give the projector time to write defaults to flash and after a delay enter standby mode.

                Projector projector = _selectedProjector;
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                timer.Interval = 3000;
                timer.Tick += delegate
                {
                    timer.Stop();
                    timer.Dispose();

                    // LanStandby is set on the projector object before the write that carries it,
                    // as with the other set-then-write pairs here. The pause runs on a one-shot
                    // timer, so the control stays responsive.
                    projector.LanStandby = true;
                    projector.BeginWriteParameter(ProjectorCommand.LanStandby);
                };
                timer.Start();
            }
        }

        private void buttonBlankingReset_Clicked(object sender, EventArgs e)
        {
            // The view is locked before ResetBlankingSettings runs. Unlike the warp and edge blend
            // resets, no UpdateTaskPaneUI call follows.
            _selectedView.BusyText = "Blanking reset...";
            _selectedView.Locked = true;
            _selectedView.LockInterval = 5;
            _selectedView.TimeStamp = DateTime.Now;

            ResetBlankingSettings();
        }

        private void buttonResetWarp_Clicked(object sender, EventArgs e)
        {
            _selectedView.BusyText = "Warp reset...";
            _selectedView.Locked = true;
            _selectedView.LockInterval = 6;
            _selectedView.TimeStamp = DateTime.Now;

            // Reset runs first, then UpdateTaskPaneUI for Warp. Warp is passed explicitly,
            // whatever _selectedcategory holds.
            ResetWarpSettings();
            UpdateTaskPaneUI(CommandCategory.Warp);
        }

        private void buttonInputReSync_Clicked(object sender, EventArgs e)
        {
            // Resync goes through ExecuteCommand with no busy text or lock on the view.
            ExecuteCommand(ProjectorCommand.Resync);
        }

        private void buttonEBReset_Clicked(object sender, EventArgs e)
        {
            _selectedView.BusyText = "EdgeBlend reset...";
            _selectedView.Locked = true;
            _selectedView.LockInterval = 6;
            _selectedView.TimeStamp = DateTime.Now;

            // Same order as the warp reset: reset first, then UpdateTaskPaneUI for EdgeBlend,
            // regardless of the selected category.
            ResetEdgeBlendSettings();
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        private void buttonRecallPreset_Clicked(object sender, EventArgs e)
        {
            _selectedView.BusyText = "Recall Preset...";
            _selectedView.Locked = true;
            // Preset actions use the shortest lock interval here, 3.
            _selectedView.LockInterval = 3;
            _selectedView.TimeStamp = DateTime.Now;

            // Initially disable, will be renables after update...

            if (_selectedcategory == CommandCategory.Presets)
                panelGroupContainer.SelectedPanel.Enabled = false;

            // The slot comes from the combo box value cast to MemoryPreset and is stored in
            // RecallPreset before the RecallMemory write begins. The panel above is disabled only
            // when the presets category is selected; otherwise its state is left alone.
            _selectedProjector.RecallPreset = (MemoryPreset)paramMemoryPreset.Value;
            _selectedProjector.BeginWriteParameter(ProjectorCommand.RecallMemory);
        }

        private void buttonSavePreset_Clicked(object sender, EventArgs e)
        {
            _selectedView.BusyText = "Saving Preset...";
            _selectedView.Locked = true;
            _selectedView.LockInterval = 3;
            _selectedView.TimeStamp = DateTime.Now;

            // Initially disable, will be renables after update...

            if (_selectedcategory == CommandCategory.Presets)
                panelGroupContainer.SelectedPanel.Enabled = false;

            // Mirrors the recall handler but stores into SavePreset and writes SaveMemory. The
            // same combo box picks the slot for both actions.
            _selectedProjector.SavePreset = (MemoryPreset)paramMemoryPreset.Value;
            _selectedProjector.BeginWriteParameter(ProjectorCommand.SaveMemory);
        }

        #endregion

        #endregion

    }
}
