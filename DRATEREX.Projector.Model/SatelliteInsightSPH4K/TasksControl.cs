namespace DRATEREX.Projector.Model.SatelliteInsightSPH4K
{
	using System;
	using System.ComponentModel;
	using System.Net;
	using System.Windows.Forms;
	using DRATEREX.Controls;
	using DRATEREX.Tools;

	/// <summary>
	/// TaskControl to display projector parameters for the SatelliteInsight SPH4K4 projector.
	/// </summary>
	public partial class TasksControl : UserControl, ITasksControl
	{
		/// <summary>
		/// The selected view; completion handlers compare against it, and results for any other
		/// view are not displayed.
		/// </summary>
		private ProjectorViewElement _selectedView;
		/// <summary>
		/// The selected category; the factory reset uses it to decide whether to disable the
		/// visible panel.
		/// </summary>
		private CommandCategory _selectedcategory;
		private Projector _projector;
		private IAppSettings _appSettings;
		/// <summary>
		/// Set only when a page is opened from another page (Setup, Color, Geometry). Links from
		/// the task list leave it unchanged.
		/// </summary>
		private Panel _previousTaskPane;
		private bool _internalChanging;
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
		private ParameterGroup groupColor;
		private ParameterSliderTop paramBlueGain;
		private ParameterSliderTop paramGreenGain;
		private ParameterSliderTop paramRedGain;
		private ParameterHeading headingRGBGain;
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
		private ParameterComboBox paramSetupOrientation;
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
		private ParameterComboBox paramTestPattern;
		private Panel taskPaneColorMax;
		private ParameterGroup groupColorMax;
		private ParameterHeading headingMCGD;
		private Panel panelMCGD;
		private Button btnSendMCGD;
		private ParameterLink linkColorMax;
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
		private ParameterLink linkColorColorMax;
		private ParameterHeading headingInputFutherOptions;
		private Panel taskPaneBlanking;
		private ParameterGroup groupBlanking;
		private ParameterHeading headingBlanking;
		private ParameterLink linkGeometryBlanking;
		private ParameterButton buttonResetDefaults;
		private ParameterHeading headingFactoryDefaults;
		private ParameterLink linkNetworkSetup;
		private Panel taskPaneNetworkSetup;
		private ParameterGroup groupNetworkSetup;
		private ParameterHeading headingLanInterface;
		private ParameterTextBox paramLanIP;
		private ParameterTextBox paramLanSubnet;
		private ParameterCheckBox paramLanDHCP;
		private ParameterButton buttonApplyLan;
		private ParameterLink linkSetupNetwork;
		private ParameterHeading headingRCUAddress;
		private ParameterHeading parameterHeading3;
		private ParameterHeading parameterHeading4;
		private ParameterSliderTop param3DSyncOffset;
		private ParameterHeading headingImagePicture;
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
		private ParameterComboBox paramLaserMode;
		private ParameterLink linkSetupOSD;
		private ParameterCheckBox paramInfraredEnable;
		private Panel taskPaneOSD;
		private ParameterGroup paramGroupOSDSettings;
		private ParameterComboBox paramOSDLanguage;
		private ParameterHeading headingOSDSetup;
		private ParameterCheckBox paramLanAmxControl;
		private ParameterTextBox paramLanMac;
		private ParameterTextBox paramLanDNS;
		private ParameterTextBox paramLanGateway;
		private ParameterTextBox paramSoftVersion;
		private ParameterTextBox paramStandbyHours;
		private ParameterHeading heading;
		private ParameterTextBox paramPowerCycles;
		private ParameterHeading parameterHeading9;
		private ParameterTextBox paramDMDTemp;
		private ParameterTextBox paramLaserHours;
		private ParameterHeading headingLamp1;
		private Panel panelLensSaveRecall;
		private Button buttonLensRecall;
		private Button buttonLensSave;
		private NumericUpDown nudLensMemory;
		private Label labelSaveLens;
		private ParameterHeading headingLensSaveRecall;
		private Panel panelLensMove;
		private Button buttonLensCentre2;
		private Button buttonLensDown;
		private Button buttonLensUp;
		private Button buttonLensRight;
		private Button buttonLensLeft;
		private ParameterHeading headingLensMove;
		private Panel panelLensNudge;
		private Button buttonLensCentre;
		private Button buttonNudgeDown;
		private Button buttonNudgeUp;
		private Button buttonNudgeRight;
		private Button buttonNudgeLeft;
		private ParameterHeading headingLensNudge;
		private Button buttonLensMoveStop;
		private Button buttonLensCalibrateFocus;
		private ParameterSliderTop paramGamma;
		private ParameterCheckBox paramControlFreeze;
		private ParameterButton paramButtonMCGDFactoryReset;
		private ParameterComboBox paramGamutTable;
		private ParameterCheckBox paramShutter;
		private ParameterCoords paramBlankingCoords;
		private ParameterSliderTop paramBlankingR;
		private ParameterSliderTop paramBlankingL;
		private ParameterSliderTop paramBlankingB;
		private ParameterSliderTop paramBlankingT;
		private ParameterCoords paramScalerCoords;
		private ParameterCheckBox paramScalerEnabled;
		private ParameterHeading parameterHeading6;
		private ParameterCheckBox param3DEnable;
		private ParameterHeading heading3DEnabled;
		private ParameterComboBox param3DFormat;
		private ParameterComboBox param3DFrameRate;
		private ParameterHeading parameterHeading5;
		private ParameterCheckBox param3DSyncInEnable;
		private ParameterCheckBox param3DSyncOutEnable;
		private ParameterComboBox param3DSyncOutPolarity;
		private ParameterComboBox param3DSyncInPolarity;
		private ParameterSliderTop paramIRAddress;
		private ParameterCheckBox paramHighAltitude;
		private ParameterButton buttonIdentify;
		private ParameterTextBox paramVideoSoftwareVersion;
		private ParameterTextBox paramVideoBoardId;
		private ParameterHeading headingHardwareConfig;
		private ParameterTextBox paramBoardID;
		private ParameterTextBox paramSeqVer;
		private ParameterTextBox paramLensVer;
		private ParameterTextBox paramFactoryROM;
		private ParameterHeading headingSoftwareConfig;
		private ParameterTextBox paramFirmwareVer;
		private ParameterTextBox paramInletTemp;
		private ParameterTextBox paramExhaustTemp;
		private ParameterTextBox paramRouterVer;
		private ParameterTextBox paramInterlockStatus;
		private ParameterTextBox paramProjectorName;
		private ParameterTextBox paramLaserSerial1;
		private ParameterTextBox paramLaserStrike1;
		private Button buttonLensSettings;
		private Panel taskPaneColorCoeff;
		private Panel panelColorSpaceMatrix;
		private Label labelCSCr;
		private Label labelCSCb;
		private Label labelCSy;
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
		private ParameterComboBox paramCSPresets;
		private ParameterHeading headingColor;
		private ParameterLink linkColorCoeff;
		private ParameterComboBox paramColorSamplingFormat;
		private ParameterComboBox param3DDarktime;
		private ParameterSliderTop paramSliderTopMLSCount;
		private ParameterHeading parameterHeading1;
		private Button buttonInputNext;
		private Button buttonInputPrev;
		private ParameterButton buttonInputReSync;
		private Button buttonLensCalibZoom;
		private ParameterCheckBox parameterOSDEnable;
		private ParameterTextBox parameterOSDVersion;
		private ParameterCheckBox parameterOSDZoom;
		private ParameterCheckBox parameterOSDInputSource;
		private ParameterCheckBox parameterOSDNotification;
		private ParameterSliderTop parameterOSDTimeout;
		private ParameterComboBox parameterOSDPos;
		private ParameterTextBox paramICPTemp;

		/// <summary>Required designer variable.</summary>
		private IContainer components = null;

		/// <summary>
		/// Initializes a new instance of the <see cref="TasksControl"/> class.
		/// </summary>
		public TasksControl()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();

			if (!this.DesignMode)
			{
				// Bind Parameter Controls. Must be done to use Data Binding.
				this.BindParameterControls(this);

				// Perform any Custom Initialization
				this.InitializeControl();
			}
		}

		/// <summary>Clean up any resources being used.</summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// components holds only designer-created components that need disposal and may be
			// null. Child controls are released by base.Dispose, which runs either way.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// This call must always run, even when components is null, so the control and its
			// children are released.
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Called asynchronously once some projector settings are read. 
		/// </summary>
		/// <param name="asyncResult">Async Result.</param>
		private void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult)
		{
			// The handler below touches controls, and Windows Forms allows that only on the thread
			// that created them. So the completion is routed through ThreadSafeCallback instead of
			// being handled on the callback's own thread. The result travels as the single element
			// of the argument array.
			this.ThreadSafeCallback(new AsyncCallback(OnProjectorReadCategoryCompleted), new object[] { asyncResult });
		}

		/// <summary>
		/// Called when the read of a category has completed. Displays the taskpane parameters. 
		/// </summary>
		/// <param name="asyncResult">Async Result.</param>
		private void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult)
		{
			// Get ViewElement and Projector
			var state = asyncResult.AsyncState as AsyncStateData;
			// AsyncState must be an AsyncStateData that carries the view element and the category;
			// both completion handlers depend on it.
			var projector = state.ViewElement.Projector;

			// End the read call to the projector
			projector.EndReadCategorySettings(asyncResult);

			// If it is not Status
			if (state.Category != CommandCategory.Status)
			{
				// Reset  busy before Loading parameters for this panel so that on BeginReadParameter is allowed.
				state.ViewElement.Busy = false;
				// Busy is cleared above for every non-Status read, even when the user has moved to
				// another view. Only the display depends on the view still being selected, so a
				// stale read never leaves its view element busy.
				if (state.ViewElement == _selectedView)
				{
					this.DisplayTaskPaneParameters(state.Category);
					
					// Update UI
					this.UpdateTaskPaneUI(state.Category);
					// Only non-Status reads of the panel's own category set its Enabled state. A
					// Status read refreshes values but leaves Enabled as it was.
					if (state.Category == _selectedcategory)
						panelGroupContainer.SelectedPanel.Enabled = this.IsTaskPaneEnabled(state.Category);
				}
			}
			else
			{
				// A Status read neither clears Busy nor changes the panel's Enabled state. It only
				// redisplays values when its view is still selected.
				if (state.ViewElement == _selectedView)
				{
					this.DisplayTaskPaneParameters(state.Category);

					// Update UI
					this.UpdateTaskPaneUI(state.Category);
				}
			}
		}

		/// <summary>
		/// Called asynchronously once the read parameters are complete. 
		/// </summary>
		/// <param name="asyncResult">Async Result.</param>
		private void Projector_ReadParameterAsyncCallback(IAsyncResult asyncResult)
		{
			this.ThreadSafeCallback(new AsyncCallback(OnProjectorReadParameterCompleted), new object[] { asyncResult });
		}

		/// <summary>
		/// Called when the async read parameters operation is complete. 
		/// </summary>
		/// <param name="asyncResult">Async Result.</param>
		private void OnProjectorReadParameterCompleted(IAsyncResult asyncResult)
		{
			// Get ViewElement and Projector
			var state = asyncResult.AsyncState as AsyncStateData;
			var projector = state.ViewElement.Projector;

			// End the read call to the projector
			projector.EndReadParameter(asyncResult);
			
			// Display the parameters for this panel
			if (state.ViewElement == _selectedView)
				this.DisplayTaskPaneParameters(state.Category);			
		}

		/// <summary>
		/// Handle Clicked event of the Network Setup link. 
		/// </summary>
		/// <param name="sender">Event Sender.</param>
		/// <param name="e">Event Args</param>
		private void linkSetupNetwork_Clicked(object sender, EventArgs e)
		{
			// Setup is recorded as the page this one was opened from before switching. This
			// differs from the task-list link to the same page.
			_previousTaskPane = this.taskPaneSetup;
			this.DisplayTaskPane(this.taskPaneNetworkSetup);
		}

		/// <summary>
		/// Handle Clicked event of the Input link. 
		/// </summary>
		/// <param name="sender">Event Sender.</param>
		/// <param name="e">Event Args</param>
		private void linkInput_Clicked(object sender, EventArgs e)
		{
			this.DisplayTaskPane(this.taskPaneInput);
		}

		/// <summary>
		/// Handle Clicked event of the Lens link. 
		/// </summary>
		/// <param name="sender">Event Sender.</param>
		/// <param name="e">Event Args</param>
		private void linkLens_Clicked(object sender, EventArgs e)
		{
			this.DisplayTaskPane(this.taskPaneLens);
		}

		/// <summary>
		/// Handle Clicked event of the Image link. 
		/// </summary>
		/// <param name="sender">Event Sender.</param>
		/// <param name="e">Event Args</param>
		private void linkImage_Clicked(object sender, EventArgs e)
		{
			this.DisplayTaskPane(this.taskPaneImage);
		}

		/// <summary>
		/// Handle Clicked event of the Color link. 
		/// </summary>
		/// <param name="sender">Event Sender.</param>
		/// <param name="e">Event Args</param>
		private void linkColor_Clicked(object sender, EventArgs e)
		{
			this.DisplayTaskPane(this.taskPaneColor);
		}

		/// <summary>
		/// Handle Clicked event of the Geometry link. 
		/// </summary>
		/// <param name="sender">Event Sender.</param>
		/// <param name="e">Event Args</param>
		private void linkGeometry_Clicked(object sender, EventArgs e)
		{
			this.DisplayTaskPane(this.taskPaneGeometry);
		}

		/// <summary>
		/// Handle Clicked event of the Laser link. 
		/// </summary>
		/// <param name="sender">Event Sender.</param>
		/// <param name="e">Event Args</param>
		private void linkLaser_Clicked(object sender, EventArgs e)
		{
			this.DisplayTaskPane(this.taskPaneLaser);
		}		

		/// <summary>
		/// Handle Clicked event of the Information link. 
		/// </summary>
		/// <param name="sender">Event Sender.</param>
		/// <param name="e">Event Args</param>
		private void linkInformation_Clicked(object sender, EventArgs e)
		{
			this.DisplayTaskPane(this.taskPaneInformation);
		}

		/// <summary>
		/// Handle Clicked event of the Lan Network Setup link. 
		/// </summary>
		/// <param name="sender">Event Sender.</param>
		/// <param name="e">Event Args</param>
		private void linkNetworkSetup_Clicked(object sender, EventArgs e)
		{
			// Opened from the task list, so _previousTaskPane keeps whatever value it already had.
			this.DisplayTaskPane(this.taskPaneNetworkSetup);
		}
		
		/// <summary>
		/// Handle Clicked event of the Setup OSD link. 
		/// </summary>
		/// <param name="sender">Event Sender.</param>
		/// <param name="e">Event Args</param>
		private void linkSetupOSD_Clicked(object sender, EventArgs e)
		{
			// Setup is recorded as the page the on-screen menu page was opened from, before it is
			// displayed.
			_previousTaskPane = this.taskPaneSetup;
			this.DisplayTaskPane(this.taskPaneOSD);
		}
		
		/// <summary>
		/// Handle Clicked event of the Setup link. 
		/// </summary>
		/// <param name="sender">Event Sender.</param>
		/// <param name="e">Event Args</param>
		private void linkSysSetup_Clicked(object sender, EventArgs e)
		{
			this.DisplayTaskPane(this.taskPaneSetup);
		}

		/// <summary>
		/// Handle Clicked event of the 3D link. 
		/// </summary>
		/// <param name="sender">Event Sender.</param>
		/// <param name="e">Event Args</param>
		private void link3DSettings_Clicked(object sender, EventArgs e)
		{
			this.DisplayTaskPane(this.taskPane3D);
		}

		/// <summary>
		/// Handle Clicked event of the Setup Color to ColorMax Link. 
		/// </summary>
		/// <param name="sender">Event Sender.</param>
		/// <param name="e">Event Args</param>
		private void linkColorColorMax_Clicked(object sender, EventArgs e)
		{
			// Color is recorded as the page this one was opened from, before the ColorMax page is
			// shown.
			_previousTaskPane = this.taskPaneColor;
			this.DisplayTaskPane(this.taskPaneColorMax);
		}

		/// <summary>
		/// Opens the color space coefficient page from the Color page, with Color recorded as the
		/// page it was opened from.
		/// </summary>
		private void linkColorCoeff_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = this.taskPaneColor;
			this.DisplayTaskPane(this.taskPaneColorCoeff);
		}

		/// <summary>
		/// Handle Clicked event of the ColorMax link. 
		/// </summary>
		/// <param name="sender">Event Sender.</param>
		/// <param name="e">Event Args</param>
		private void linkColorMax_Clicked(object sender, EventArgs e)
		{
			// Opened from the task list, so unlike the link on the Color page it does not record a
			// previous page.
			this.DisplayTaskPane(this.taskPaneColorMax);
		}

		/// <summary>
		/// Handle Clicked event of the Setup Color to Manual Color Matching Link. 
		/// </summary>
		/// <param name="sender">Event Sender.</param>
		/// <param name="e">Event Args</param>
		private void linkColorManualColorMatching_Clicked(object sender, EventArgs e)
		{
			// Color is recorded as the page manual color matching was opened from, before it is
			// displayed.
			_previousTaskPane = this.taskPaneColor;
			this.DisplayTaskPane(this.taskPaneManualColorMatching);
		}

		/// <summary>
		/// Handle Clicked event of the geometry blanking link. 
		/// </summary>
		/// <param name="sender">Event Sender.</param>
		/// <param name="e">Event Args</param>
		private void linkGeometryBlanking_Clicked(object sender, EventArgs e)
		{
			// Geometry is recorded as the page blanking was opened from, before it is displayed.
			_previousTaskPane = this.taskPaneGeometry;
			this.DisplayTaskPane(this.taskPaneBlanking);
		}

		/// <summary>
		/// Handle Apply button click.
		/// </summary>
		/// <param name="sender">Event Sender.</param>
		/// <param name="e">Event Args</param>
		private void buttonApplyLan_Clicked(object sender, EventArgs e)
		{
			// Both addresses are checked before any projector property is assigned. A rejected
			// entry therefore leaves the projector's stored LAN settings unchanged.
			if (!IPAddress.TryParse(paramLanIP.Value, out IPAddress addr) || paramLanIP.Value.Split('.').Length != 4)
			{
				MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			// The parsed address is discarded; only the pass or fail result is used. The projector
			// receives the text exactly as entered.
			if (!IPAddress.TryParse(paramLanSubnet.Value, out addr) || paramLanSubnet.Value.Split('.').Length != 4)
			{
				MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			// Update projector lan settings
			_projector.LanIP = paramLanIP.Value;
			_projector.LanSubnet = paramLanSubnet.Value;
			// The DHCP flag is stored with the addresses, and IP and subnet are still validated
			// when DHCP is checked.
			_projector.LanDHCP = paramLanDHCP.Value;

			// Update projector with new lan settings
			var commands = new ProjectorCommand[]
			{
				ProjectorCommand.LanIP,
				ProjectorCommand.LanSubnet,
				ProjectorCommand.LanDHCP
			};
			// All three commands go out in a single call and in this order. This happens only
			// after the properties above have been assigned.
			_projector.BeginWriteParameter(commands);
		}

		private void btnSendTCGD1_Click(object sender, EventArgs e)
		{
			// Tcgd1Data is laid out as x,y pairs in the order green (0-1), red (2-3), blue (4-5),
			// white (6-7), not red-green-blue. Any new field must keep this index order.
			// NumericUpDown.Value is a decimal and is narrowed to float here, so a value such as
			// 0.3127 arrives as roughly 0.31270000.
			_projector.Tcgd1Data[0] = (float)nudTCGDGX1.Value;
			_projector.Tcgd1Data[1] = (float)nudTCGDGY1.Value;
			_projector.Tcgd1Data[2] = (float)nudTCGDRX1.Value;
			_projector.Tcgd1Data[3] = (float)nudTCGDRY1.Value;
			_projector.Tcgd1Data[4] = (float)nudTCGDBX1.Value;
			_projector.Tcgd1Data[5] = (float)nudTCGDBY1.Value;
			_projector.Tcgd1Data[6] = (float)nudTCGDWX1.Value;
			_projector.Tcgd1Data[7] = (float)nudTCGDWY1.Value;
			_projector.BeginWriteParameter(ProjectorCommand.TCGD1Data);
		}

		private void btnSendTCGD2_Click(object sender, EventArgs e)
		{
			
		}

		private void btnSendMCGD_Click(object sender, EventArgs e)
		{
			// Any answer other than Yes returns before the MCGD data or the projector is touched.
			if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) return;
				
			// McgdData uses the same pair layout as Tcgd1Data: green, red, blue, then white, each
			// as x then y. The confirmation above returns first, so a declined prompt leaves
			// McgdData untouched.
			_projector.McgdData[0] = (float)nudMCGDGX.Value;
			_projector.McgdData[1] = (float)nudMCGDGY.Value;
			_projector.McgdData[2] = (float)nudMCGDRX.Value;
			_projector.McgdData[3] = (float)nudMCGDRY.Value;
			_projector.McgdData[4] = (float)nudMCGDBX.Value;
			_projector.McgdData[5] = (float)nudMCGDBY.Value;
			_projector.McgdData[6] = (float)nudMCGDWX.Value;
			_projector.McgdData[7] = (float)nudMCGDWY.Value;
			_projector.BeginWriteParameter(ProjectorCommand.MCGDData);
		}

		private void buttonResetDefaults_Clicked(object sender, EventArgs e)
		{
			// YesNoCancel is used, but only Yes proceeds; No, Cancel and closing the box all
			// abort.
			if (MessageBox.Show("Proceed to reset projector factory defaults, are you sure?", "Reset Defaults", 
				MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information) == DialogResult.Yes)
			{
				// The view is locked and time-stamped before the command is sent, so it shows the
				// busy text from the moment the reset starts. LockInterval 300 applies from that
				// TimeStamp.
				_selectedView.BusyText = "Factory Reset...";
				_selectedView.Locked = true;
				_selectedView.LockInterval = 300;
				_selectedView.TimeStamp = DateTime.Now;
				// The shown panel is disabled only when the Setup category is selected; otherwise
				// the current panel stays usable.
				if (_selectedcategory == CommandCategory.Setup) this.panelGroupContainer.SelectedPanel.Enabled = false;
				_projector.BeginSendCommand(ProjectorCommand.ResetFactoryDefaults,true,true);
			}
		}

		private void buttonIdentify_Clicked(object sender, EventArgs e)
		{
			_projector.BeginSendCommand(ProjectorCommand.Indentify, true, false);
		}

		private void buttonResetManualColorMatch_Clicked(object sender, EventArgs e)
		{
			_projector.BeginSendCommand(ProjectorCommand.ResetManualColorMatch);
			this.RefreshTaskPane(taskPaneManualColorMatching);
		}
	}
}
