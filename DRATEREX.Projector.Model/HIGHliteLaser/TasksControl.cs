/*
 * A Windows Forms user control that lays out projector settings as a set of task-pane panels,
 * switches between them from link clicks, and sends the user's edits and commands to the currently
 * selected projector. Link handlers pass a pane to DisplayTaskPane. Links opened from within
 * another pane first store that pane in _previousTaskPane. Asynchronous category reads finish in
 * OnProjectorReadCategoryCompleted, which refreshes the display only if the view and category it
 * read for are still selected. The reset handlers lock the selected view with busy text, a lock
 * interval and a timestamp before starting their work.
 */
using System;
using System.ComponentModel;
using System.Net;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.HIGHliteLaser
{
	// Task pane for HIGHlite Laser
	[ToolboxItem(false)]
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Fields

        /// <summary>
        /// The view whose projector this pane shows. A finished read updates the display only when
        /// its view is still this one.
        /// </summary>
        private ProjectorViewElement _selectedView;
        /// <summary>
        /// The category the visible pane stands for. A finished single-category read for any other
        /// category clears its view's Busy flag but is not displayed.
        /// </summary>
        private CommandCategory _selectedcategory;
        /// <summary>
        /// Target of every command and parameter write issued by the button handlers below.
        /// </summary>
        private Projector _selectedProjector;
        private IAppSettings _appSettings;
        /// <summary>
        /// Set just before a link opens a sub-pane from within another pane, to the pane the link
        /// was clicked from. Top-level links leave it unchanged.
        /// </summary>
        private Panel _previousTaskPane;
        private WarpMode _selectedWarp;
        private bool _internalChanging;

        private const int WRITE_BUSY_DELAY = 1000;
        private const int EB_WIDTH_OFF = 199;
        private const int EB_BLU_TOP_SCALING = 8;
        private const int EB_BLU_BOTTOM_SCALING = 8;
        private const int EB_BLU_LEFT_SCALING = 4;
        private const int EB_BLU_RIGHT_SCALING = 4;

        /// <summary>
        /// The panels, groups and parameter controls from here down are the control's children.
        /// Each taskPane panel is one page that the link handlers pass to DisplayTaskPane, and the
        /// rest are the editors read or written by the handlers.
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
        private ParameterLink linkLaser;
        private ParameterLink linkWarpMode;
        private ParameterLink linkSysSetup;
        private ParameterLink linkVGASetup;
        private ParameterHeading headingTasksSetup;
        private Panel taskPaneLaser;
        private ParameterGroup groupLaser;
        private ParameterHeading headingLampMode;
        private ParameterGroup group3D;
        private ParameterComboBox param3DEyeSwap;
        private ParameterComboBox param3DDarktime;
        private ParameterComboBox param3DFormat;
        private ParameterHeading heading3DConfig;
        private ParameterHeading heading3DEnabled;
        private ParameterSliderTop param3DSyncDelay;
        private ParameterGroup groupInformation;
        private ParameterHeading headingSoftwareConfig;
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
        private ParameterSliderTop paramNoiseReduction;
        private ParameterSliderTop paramVGASyncLevel;
        private ParameterComboBox paramColorTemp;
        private ParameterComboBox paramColorSpace;
        private ParameterButton buttonBlankingReset;
        private ParameterTextBox paramPixelClock;
        private ParameterButton buttonInputReSync;
        private ParameterCheckBox paramHighAltitude;
        private ParameterTextBox paramLanDNS;
        private ParameterTextBox paramLanGateway;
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
        private ParameterTextBox paramLaserHours;
        private ParameterHeading headingLamp1;
        private ParameterComboBox paramLaserMode;
        private ParameterSliderTop paramLaserPower;
        private ParameterComboBox paramColorGamut;
        private ParameterTextBox paramLaserStatus;
        private TextBox paramSoftVersion;
        private ParameterTextBox paramActiveSource;
        private ParameterLink linkSetupOSD;
        private ParameterLink linkSetupMemoryPresets;
        private Panel taskPaneOSD;
        private ParameterGroup paramGroupOSDSettings;
        private ParameterComboBox paramOSDTimer;
        private ParameterComboBox paramOSDTransparency;
        private ParameterComboBox paramOSDMenuPos;
        private ParameterHeading headingOSDSetup;
        private ParameterCheckBox paramOSDMessageBox;
        private Panel taskPaneColorMax;
        private ParameterGroup groupColorMax;
        private Panel panelMCGD;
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
        private ParameterHeading headingMCGD;
        private Panel panelTCGD;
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
        private ParameterHeading headingTCGD1;
        private Button btnSendGamut;
        private Button btnResetGamut;
        private ParameterLink linkColorMax;
        private ParameterLink linkColorColorMax;
        private RangedComboBox cboWarpMode;
        private ParameterCheckBox paramEBStatus;
        /// <summary>
        /// Stays null unless something assigns it. Dispose uses a null-conditional call, so a null
        /// value needs no guard.
        /// </summary>
        private IContainer components = null;

        #endregion

        #region Constructor methods

        // Constructor
        public TasksControl()
        {
            // Builds the child controls first, because the binding and initialization steps below
            // work on the fields it fills.
            InitializeComponent();
            // Binding and initialization are skipped in the Forms designer, which constructs the
            // control without any projector behind it.
            if (!DesignMode)
            {
                BindParameterControls(this);
                InitializeControl();
            }
        }

        // Cleanup of resources
        protected override void Dispose(bool disposing)
        {

            // Owned components are released only on an explicit Dispose, not when called from a
            // finalizer, which is the standard disposing pattern.
            if (disposing)
            {
                components?.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Implementation methods

        // Projector read completed asynchronous callback
        private void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult)
        {
            // Forwards the completion to OnProjectorReadCategoryCompleted through
            // ThreadSafeCallback, with the async result as the single element of the argument
            // array.
            ThreadSafeCallback(OnProjectorReadCategoryCompleted, new[] { asyncResult });
        }

        // Handler for read completed delegate
        private void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult)
        {
            // AsyncState must be an AsyncStateData. The as-cast gives null for any other object,
            // and the next line would then throw.
            var state = asyncResult.AsyncState as AsyncStateData;
            var projector = state.ViewElement.Projector;
            // Ends the read begun with this async result. This always happens, even when the
            // display is not refreshed afterwards.
            projector.EndReadCategorySettings(asyncResult);

            // A single-category read always clears Busy on its own view. It redraws only if that
            // view and category are both still selected. Example: the user starts a Color read and
            // switches to Lens before it completes. The view stops being busy, but the Color
            // values are not drawn over the Lens pane.
            if (state.Category != CommandCategory.All)
            {
                state.ViewElement.Busy = false;

                if (state.ViewElement == _selectedView && state.Category == _selectedcategory)
                {
                    DisplayTaskPaneParameters(state.Category);
                    UpdateTaskPaneUI(state.Category);
                    // Only single-category completions set the pane's Enabled state. The All
                    // branch below leaves it as it is.
                    panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(state.Category);
                }

            }
            else if(state.ViewElement == _selectedView)
            {
                DisplayTaskPaneParameters(state.Category);
                UpdateTaskPaneUI(state.Category);
            }
        }

        // Link setup VGA Setup task pane
        private void linkSetupVGA_Clicked(object sender, EventArgs e)
        {
            // Records Setup as the pane the VGA setup page was opened from, then shows that page.
            // The next three handlers follow the same pattern for Network, OSD and memory presets.
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneVGASetup);         
        }

        private void linkSetupNetwork_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneNetworkSetup);
        }

        private void linkSetupOSD_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneOSD);
        }

        private void linkSetupMemoryPresets_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPanePresets);
        }

        private void linkInputVGASetup_Clicked(object sender, EventArgs e)
        {
            // The same VGA setup page is reachable from Setup, Input, Image and the top-level
            // link. Only the top-level link leaves _previousTaskPane as it was.
            _previousTaskPane = taskPaneInput;
            DisplayTaskPane(taskPaneVGASetup);
        }

        // Link input task pane clicked
        private void linkInput_Clicked(object sender, EventArgs e)
        {
            // Top-level links like this one only switch the pane. They do not record where the
            // user came from.
            DisplayTaskPane(taskPaneInput);
        }

        // Link lens task pane clicked
        private void linkLens_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneLens);
        }

        // Link image task pane clicked
        private void linkImage_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneImage);
        }

        // Link colour task pane clicked
        private void linkColor_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneColor);
        }

        // Link ColorMax task pane clicked
        private void linkColorMax_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneColorMax);
        }

        private void linkColorColorMax_Clicked(object sender, EventArgs e)
        {
            // Same destination as linkColorMax_Clicked, but opened from the Color pane, so Color
            // is recorded as the previous pane.
            _previousTaskPane = taskPaneColor;
            DisplayTaskPane(taskPaneColorMax);
        }

        // Link geometry task pane clicked
        private void linkGeometry_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneGeometry);
        }

        private void linkSizePosition_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneSizePos);
        }

        // Link warp mode taskpane clicked
        private void linkWarpMode_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneWarp);
        }
        
        // Link video filters task pane clicked
        private void linkVideoFilters_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneVideoFilters);
        }

        // Link edge blend task pane clicked
        private void linkEdgeBlend_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneEB);
        }

        // Link laser task pane clicked
        private void linkLamps_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneLaser);
        }

        // Link information task pane clicked
        private void linkInformation_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneInformation);
        }

        // Link VGA setup task pane clicked
        private void linkVGASetup_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneVGASetup);
        }

        private void linkNetworkSetup_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneNetworkSetup);
        }

        // Link setup task pane clicked
        private void linkSysSetup_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneSetup);
        }

        // Link geometry warp task pane clicked (from Geometry)
        private void linkGeometryWarp_Clicked(object sender, EventArgs e)
        {
            // Warp opened from Geometry records Geometry. The top-level warp link above does not.
            _previousTaskPane = taskPaneGeometry;
            DisplayTaskPane(taskPaneWarp);
        }

        // Link 3D setup task pane clicked
        private void link3DSettings_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPane3D);
        }

        // Link video filters task pane clicked (from image)
        private void linkImageVideoFilters_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneImage;
            DisplayTaskPane(taskPaneVideoFilters);
        }

        // Link VGA setup task pane clicked (from image)
        private void linkImageVGASetup_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneImage;
            DisplayTaskPane(taskPaneVGASetup);
        }
        // Link geometry sizepos task pane clicked (from geometry)
        private void linkGeometrySizePos_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneGeometry;
            DisplayTaskPane(taskPaneSizePos);
        }

        // Link geometry blanking task pane clicked (from geometry)
        private void linkGeometryBlanking_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneGeometry;
            DisplayTaskPane(taskPaneBlanking);
        }

        private void linkMemoryPresets_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPanePresets);
        }

        // Zoom in button mouse down
        private void buttonZoomIn_MouseDown(object sender, MouseEventArgs e)
        {
            // The zoom, focus and lens-move buttons act on MouseDown and go through
            // ExecuteMouseCommand with their own ProjectorCommand.
            ExecuteMouseCommand(ProjectorCommand.ZoomIn);
        }

        // Zoom out button mouse down
        private void buttonZoomOut_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.ZoomOut);
        }

        // Focus near button mouse down
        private void buttonFocusNear_MouseDown(object sender, MouseEventArgs e)
        {

            ExecuteMouseCommand(ProjectorCommand.FocusNear);
        }

        // Focus far button mouse down
        private void buttonFocusFar_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.FocusFar);
        }

        
        // Lens centre button clicked
        private void buttonLensCentre_Click(object sender, EventArgs e)
        {
            // Lens centre uses Click and SendCommand directly, sending one command per click
            // instead of going through the mouse-down path.
            _selectedProjector.SendCommand(ProjectorCommand.LensCentre);
        }

        // Lens move up button mouse down
        private void buttonLensUp_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensUp);
        }

        // Lens move left button mouse down
        private void buttonLensLeft_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensLeft);
        }

        // Lens move right button mouse down
        private void buttonLensRight_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensRight);
        }

        // Lens move down button mouse down
        private void buttonLensDown_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensDown);
        }
        
        // Apply lan button clicked
        private void buttonApplyLan_Clicked(object sender, EventArgs e)
        {
            IPAddress ipAddr;

            // IPAddress.TryParse also accepts short forms such as "192.168.1" and IPv6 text. The
            // four-part split check rejects both. Example: "192.168.1" parses, but Split gives 3
            // parts, so the warning appears and nothing is written.
            if(!IPAddress.TryParse( paramLanIP.Value, out ipAddr) || paramLanIP.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The subnet gets the same two checks as the IP address. The first failing field shows
            // its warning and the method returns before any value reaches the projector.
            if (!IPAddress.TryParse(paramLanSubnet.Value, out ipAddr) || paramLanSubnet.Value.Split('.').Length != 4)
            {
                MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The gateway is optional. A blank or whitespace-only value skips validation and is
            // still copied to the model as entered.
            if (paramLanGateway.Value.Trim().Length > 0)
            {
                if (!IPAddress.TryParse(paramLanGateway.Value, out ipAddr) || paramLanGateway.Value.Split('.').Length != 4)
                {
                    MessageBox.Show("Lan Gateway is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            // The DNS may likewise be left blank; it is parsed only when it has visible characters.
            if (paramLanDNS.Value.Trim().Length > 0)
            {
                // Unlike the other addresses, the DNS has no four-part check, so any text
                // IPAddress.TryParse accepts is allowed through. The parsed ipAddr is never used.
                // Only the success of the parse matters.
                if (!IPAddress.TryParse(paramLanDNS.Value, out ipAddr))
                {
                    MessageBox.Show("Lan DNS is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            // The model properties are set before the write call, which names the five matching
            // commands. DHCP takes the checkbox value and is never validated.
            _selectedProjector.LanIP = paramLanIP.Value;
			_selectedProjector.LanSubnet = paramLanSubnet.Value;
            _selectedProjector.LanGateway = paramLanGateway.Value;
            _selectedProjector.LanDNS = paramLanDNS.Value;
            _selectedProjector.LanDHCP = paramLanDHCP.Value;

			// All five LAN settings go out in one BeginWriteParameter call, in the same order as
			// the assignments above.
			ProjectorCommand[] commands = { ProjectorCommand.LanIP, ProjectorCommand.LanSubnet, ProjectorCommand.LanGateway, ProjectorCommand.LanDNS, ProjectorCommand.LanDHCP };
			_selectedProjector.BeginWriteParameter(commands);
        }

        private void btnSendGamut_Click(object sender, EventArgs e)
        {
            // Nothing is changed unless the user answers Yes.
            if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
            {
                // Array slots 0 to 7 hold green, red, blue and white, as x then y. Each spinner's
                // decimal value is narrowed to float.
                _selectedProjector.McgdData[0] = (float)nudMCGDGX.Value;
                _selectedProjector.McgdData[1] = (float)nudMCGDGY.Value;
                _selectedProjector.McgdData[2] = (float)nudMCGDRX.Value;
                _selectedProjector.McgdData[3] = (float)nudMCGDRY.Value;
                _selectedProjector.McgdData[4] = (float)nudMCGDBX.Value;
                _selectedProjector.McgdData[5] = (float)nudMCGDBY.Value;
                _selectedProjector.McgdData[6] = (float)nudMCGDWX.Value;
                _selectedProjector.McgdData[7] = (float)nudMCGDWY.Value;

                // The second gamut grid fills Tcgd1Data with the same slot layout as McgdData.
                _selectedProjector.Tcgd1Data[0] = (float)nudTCGDGX1.Value;
                _selectedProjector.Tcgd1Data[1] = (float)nudTCGDGY1.Value;
                _selectedProjector.Tcgd1Data[2] = (float)nudTCGDRX1.Value;
                _selectedProjector.Tcgd1Data[3] = (float)nudTCGDRY1.Value;
                _selectedProjector.Tcgd1Data[4] = (float)nudTCGDBX1.Value;
                _selectedProjector.Tcgd1Data[5] = (float)nudTCGDBY1.Value;
                _selectedProjector.Tcgd1Data[6] = (float)nudTCGDWX1.Value;
                _selectedProjector.Tcgd1Data[7] = (float)nudTCGDWY1.Value;


                // Each write lists its eight commands in the same order as the array slots filled
                // above.
                _selectedProjector.BeginWriteParameter(new[] { ProjectorCommand.MCGD_GX, ProjectorCommand.MCGD_GY, ProjectorCommand.MCGD_RX, ProjectorCommand.MCGD_RY, ProjectorCommand.MCGD_BX, ProjectorCommand.MCGD_BY, ProjectorCommand.MCGD_WX, ProjectorCommand.MCGD_WY });
                _selectedProjector.BeginWriteParameter(new[] { ProjectorCommand.Tcgd1Gx, ProjectorCommand.Tcgd1Gy, ProjectorCommand.Tcgd1Rx, ProjectorCommand.Tcgd1Ry, ProjectorCommand.Tcgd1Bx, ProjectorCommand.Tcgd1By, ProjectorCommand.Tcgd1Wx, ProjectorCommand.Tcgd1Wy });
                // After both tables are written, the gamut selection is switched to User and
                // written as a separate parameter. UserP7Set is then executed last.
                _selectedProjector.ColorGamut = ColorGamut.User;
                _selectedProjector.BeginWriteParameter(ProjectorCommand.ColorGamut);

                ExecuteCommand(ProjectorCommand.UserP7Set);
            }
        }

        private void btnResetGamut_Click(object sender, EventArgs e)
        {
            // Uses the same confirmation text as the send button. On Yes, the reset command is
            // executed and the ColorMax pane is then passed to RefreshTaskPane.
            if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
            {
                ExecuteCommand(ProjectorCommand.UserMCGDReset);
                RefreshTaskPane(taskPaneColorMax);
            }
        }

        // Defaults button clicked
        private void buttonResetDefaults_Clicked(object sender, EventArgs e)
        {

            // The dialog offers Yes, No and Cancel. Only Yes proceeds, so No and Cancel both leave
            // the projector untouched.
            if (MessageBox.Show("Proceed to reset projector factory defaults, are you sure?", "Reset Defaults", System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
            {
                // The view is locked with its busy text and a lock interval of 12. The timestamp
                // records when the lock began.
                _selectedView.BusyText = "Factory reset...";
                _selectedView.Locked = true;
                _selectedView.LockInterval = 12;
                _selectedView.TimeStamp = DateTime.Now;

                // The order is the factory reset command, then LanStandby set on the model, then a
                // 3000 ms pause, then the Standby write. The pause runs on a one-shot timer, so the
                // UI thread stays responsive.
                _selectedProjector.BeginSendCommand(ProjectorCommand.FactoryReset);
                _selectedProjector.LanStandby = true;
                // Captured in a local so the delayed write goes to the projector selected at click
                // time, even if _selectedProjector changes during the pause.
                Projector projector = _selectedProjector;
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                timer.Interval = 3000;
                // The tick handler stops and disposes its own timer before writing, so it fires
                // only once.
                timer.Tick += delegate
                {
                    timer.Stop();
                    timer.Dispose();

                    projector.BeginWriteParameter(ProjectorCommand.StandbyMode);
                };
                timer.Start();
            }
        }
        
        // Reset warp settings to default
        private void buttonResetWarp_Clicked(object sender, EventArgs e)
        {
            // Each reset locks the view with its own busy text and interval: 7 here, 5 for
            // blanking and 6 for edge blend.
            _selectedView.BusyText = "Warp reset...";
            _selectedView.Locked = true;
            _selectedView.TimeStamp = DateTime.Now;
            _selectedView.LockInterval = 7;

            // The warp values are reset first, then UpdateTaskPaneUI runs for the Warp category.
            ResetWarpSettings();
            UpdateTaskPaneUI(CommandCategory.Warp);
        }

        private void buttonBlankingReset_Clicked(object sender, EventArgs e)
        {
            _selectedView.BusyText = "Blanking reset...";
            _selectedView.Locked = true;
            _selectedView.LockInterval = 5;
            _selectedView.TimeStamp = DateTime.Now;
            
            // Unlike the warp and edge-blend resets, this handler makes no UpdateTaskPaneUI call
            // after the reset.
            ResetBlankingSettings();
            
        }
        private void buttonInputReSync_Clicked(object sender, EventArgs e)
        {
            // Resync goes through ExecuteCommand, the same path the gamut handlers use, rather
            // than SendCommand or the mouse-down path.
            ExecuteCommand(ProjectorCommand.Resync);
        }

        private void buttonEBReset_Clicked(object sender, EventArgs e)
        {
            _selectedView.BusyText = "EdgeBlend reset...";
            _selectedView.Locked = true;
            _selectedView.LockInterval = 6;
            _selectedView.TimeStamp = DateTime.Now;

            // The edge-blend values are reset first, then UpdateTaskPaneUI runs for the EdgeBlend
            // category.
            ResetEdgeBlendSettings();
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);

        }
        #endregion

    }
}
