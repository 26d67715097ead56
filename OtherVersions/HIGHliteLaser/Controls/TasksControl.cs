/*
 * Hosts the projector's task pane and forwards user actions to the currently selected projector.
 * The constructor binds the parameter controls and initialises the UI, but only outside design
 * mode. Link handlers switch between panes. Links that open a sub-page first store the pane they
 * came from in _previousTaskPane, while top-level task links leave it as it was. Asynchronous
 * category reads finish in OnProjectorReadCategoryCompleted, which redraws only if its view is
 * still the selected one. Button handlers copy control values into projector properties and then
 * call BeginWriteParameter, or they send commands. The reset handlers first lock _selectedView
 * with busy text, an interval and a timestamp.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Shared;
using DRATEREX.Projector;
using System.Drawing;
using System.Threading;
using DRATEREX.Controls;
using System.Net;
using DRATEREX.Projector.HighLiteLaser;

namespace DRATEREX.Controls.HighLiteLaser
{
	/// <summary>
	/// Laser projector task pane
	/// </summary>
	[ToolboxItem(false)]
	public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
	{
		/// <summary>
		/// The view element the pane is showing now. Read completions compare their own view
		/// element with this one, so results for a view the user has left never redraw the pane.
		/// The reset handlers also lock this view while a reset runs.
		/// </summary>
		private ProjectorViewElement _selectedView;
		private ProjectorParameterCategory _selectedcategory;
		/// <summary>
		/// The projector every button handler writes to or sends commands to. The handlers use it
		/// without a null check, so it must be assigned before any control on the pane can be used.
		/// </summary>
		private DRATEREX.Projector.HighLiteLaser.Projector _selectedProjector;
		private IAppSettings _appSettings;
		/// <summary>
		/// Sub-page links set this just before calling DisplayTaskPane, so it names the pane the
		/// sub-page was opened from. For example, VGA setup opened from Image stores taskPaneImage.
		/// Top-level task links never assign it, so a value stored earlier stays until another
		/// sub-link replaces it.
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

		// Container for all controls
		private DRATEREX.Controls.PanelGroupContainer panelGroupContainer;

		// Task Panes that contain parameter groups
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
		// Parameter groups and parameters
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
		private DRATEREX.Controls.ParameterComboBox paramGamma;
		private DRATEREX.Controls.ParameterHeading headingHue;
		private DRATEREX.Controls.ParameterSliderTop paramHue;
		private DRATEREX.Controls.ParameterSliderTop paramSaturation;
		private DRATEREX.Controls.ParameterGroup groupColor;
		private DRATEREX.Controls.ParameterHeading headingColor;
		private DRATEREX.Controls.ParameterHeading headingRGBLifts;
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
		private DRATEREX.Controls.ParameterLink linkVideoFilters;
		private DRATEREX.Controls.ParameterLink linkEdgeBlend;
		private DRATEREX.Controls.ParameterLink linkInformation;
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
		private ParameterHeading headingGeometryWarp;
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
		private ParameterHeading parameterHeading2;
		private ParameterLink linkGeometrySizePos;
		private System.ComponentModel.IContainer components;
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
		private DRATEREX.Controls.ParameterSliderTop paramPincushion;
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
		private ParameterTextBox paramLaserHours;
		private ParameterHeading headingLamp1;
		private ParameterComboBox paramLaserMode;
		private ParameterSliderTop paramLaserPower;
		private ParameterComboBox paramColorGamut;
		private ParameterTextBox paramLaserStatus;
		private System.Windows.Forms.TextBox paramSoftVersion;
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
		private System.Windows.Forms.TableLayoutPanel tableLayoutMCGD;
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
		private System.Windows.Forms.TableLayoutPanel tableLayoutTCGD1;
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
		#region Constructors

		/// <summary>
		/// Create a new instance of the TasksControl class.
		/// </summary>
		public TasksControl()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();

			// Parameter binding and UI initialisation run only when not in design mode. In the
			// designer, only the InitializeComponent layout above runs.
			if (!this.DesignMode)
			{
				// Bind task pane controls to parameters
				BindParameterControls(this);

				// Initialize UI
				InitializeControl();
			}
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The designer-owned components container is released only when disposing is true,
			// meaning the call came from Dispose and not from a finaliser. It is also skipped when
			// no container was ever created.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			// The base UserControl is always disposed, including on the finaliser path and when
			// components is null.
			base.Dispose(disposing);
		}

		#endregion

		#region Event Handlers

		#region Projector Event Handlers
		/// <summary>
		/// Called when a category of projector settings has been read
		/// </summary>
		private void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult)
		{
			// The async result is wrapped in a one-element object array and passed to
			// ThreadSafeCallback together with OnProjectorReadCategoryCompleted. The completion
			// work therefore goes through ThreadSafeCallback instead of running directly inside
			// the projector's callback.
			ThreadSafeCallback(new AsyncCallback(OnProjectorReadCategoryCompleted), new object[] { asyncResult });
		}

		/// <summary>
		/// Called when reading a category has been completed
		/// </summary>
		private void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult)
		{
			// The state is cast with 'as', so the read must have been started with an
			// AsyncStateData. Any other state gives null, and the next line then throws a
			// NullReferenceException. EndReadCategorySettings completes the read before any UI
			// work, even when the view is no longer selected.
			AsyncStateData stateData = asyncResult.AsyncState as AsyncStateData;
			stateData.ViewElement.Projector.EndReadCategorySettings(asyncResult);

			// Task pane UI already updated when view command completed
			if (stateData.Category != ProjectorParameterCategory.All)
			{
				// For a single-category read, Busy is cleared on the view that started the read,
				// not on the selected view. A view the user has left is therefore not left marked
				// busy.
				stateData.ViewElement.Busy = false;

				// Still selected?
				if (stateData.ViewElement == _selectedView)
				{
					// For the selected view, the parameters for this category are displayed first
					// and then the pane UI is updated for the same category. After that, the
					// selected panel's Enabled state is set from IsTaskPaneEnabled if this is its
					// category.
					DisplayTaskPaneParameters(stateData.Category);
					UpdateTaskPaneUI(stateData.Category);

					// Update enabled state, but not for groups views, as read category could be in background
					if (stateData.Category == _selectedcategory)
						panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(stateData.Category);
				}
			}
			else if (stateData.ViewElement == _selectedView)
			{
				// A read of All neither clears Busy nor changes the panel's enabled state. It only
				// redisplays parameters and UI when its view is still selected. For example, a
				// background read of every setting for a view that is not selected changes nothing
				// on screen.
				DisplayTaskPaneParameters(stateData.Category);
				UpdateTaskPaneUI(stateData.Category);
			}
		}
		#endregion

		#region PanelGroupContainer Setup links
		/// <summary>
		/// Links inside the Setup pane record taskPaneSetup before switching. This ties VGA setup,
		/// network, OSD and memory presets opened from Setup back to Setup.
		/// </summary>
		private void linkSetupVGA_Clicked(object sender, System.EventArgs e)
		{
			this._previousTaskPane = this.taskPaneSetup;
			DisplayTaskPane(taskPaneVGASetup);
		}

		/// <summary>
		/// Setup | Network
		/// </summary>
		private void linkSetupNetwork_Clicked(object sender, System.EventArgs e)
		{
			this._previousTaskPane = this.taskPaneSetup;
			DisplayTaskPane(taskPaneNetworkSetup);
		}

		/// <summary>
		/// OSD opened from Setup follows the same pattern as the VGA and network sub-links: it
		/// records Setup, then shows the OSD pane.
		/// </summary>
		private void linkSetupOSD_Clicked(object sender, System.EventArgs e)
		{
			this._previousTaskPane = this.taskPaneSetup;
			DisplayTaskPane(taskPaneOSD);
		}

		/// <summary>
		/// The memory presets pane can also be reached through linkMemoryPresets. That route does
		/// not record a previous pane, while this one records Setup.
		/// </summary>
		private void linkSetupMemoryPresets_Clicked(object sender, EventArgs e)
		{
			this._previousTaskPane = this.taskPaneSetup;
			DisplayTaskPane(taskPanePresets);
		}
		/// <summary>
		/// This is the third route into taskPaneVGASetup, besides Setup and Image. This one records
		/// taskPaneInput as the pane to relate back to.
		/// </summary>
		private void linkInputVGASetup_Clicked(object sender, System.EventArgs e)
		{
			this._previousTaskPane = this.taskPaneInput;
			DisplayTaskPane(taskPaneVGASetup);
		}
		#endregion

		#region PanelGroupContainer Tasks links
		/// <summary>
		/// Task |Input
		/// </summary>
		private void linkInput_Clicked(object sender, System.EventArgs e)
		{
			// Top-level task links only call DisplayTaskPane. Whatever a sub-link stored in
			// _previousTaskPane before is left unchanged.
			this.DisplayTaskPane(taskPaneInput);
		}

		/// <summary>
		/// Task | Lens
		/// </summary>
		private void linkLens_Clicked(object sender, System.EventArgs e)
		{
			this.DisplayTaskPane(taskPaneLens);
		}

		/// <summary>
		/// Task | Image
		/// </summary>
		private void linkImage_Clicked(object sender, System.EventArgs e)
		{
			this.DisplayTaskPane(taskPaneImage);
		}

		/// <summary>
		/// Task | Color
		/// </summary>
		private void linkColor_Clicked(object sender, System.EventArgs e)
		{
			this.DisplayTaskPane(taskPaneColor);
		}

		/// <summary>
		/// Task | Color Max
		/// </summary>
		private void linkColorMax_Clicked(object sender, System.EventArgs e)
		{
			// This shows the same pane as linkColorColorMax, but without recording a previous
			// pane.
			this.DisplayTaskPane(taskPaneColorMax);
		}

		/// <summary>
		/// Task | Edit Color Max
		/// </summary>
		private void linkColorColorMax_Clicked(object sender, System.EventArgs e)
		{
			// Opening Color Max from inside the Colour pane records taskPaneColor first. This is
			// the only difference from linkColorMax_Clicked.
			this._previousTaskPane = taskPaneColor;
			this.DisplayTaskPane(taskPaneColorMax);
		}

		/// <summary>
		/// Task | Geometry
		/// </summary>
		private void linkGeometry_Clicked(object sender, System.EventArgs e)
		{
			this.DisplayTaskPane(taskPaneGeometry);
		}

		/// <summary>
		/// Task | Size / Pos
		/// </summary>
		private void linkSizePosition_Clicked(object sender, System.EventArgs e)
		{
			this.DisplayTaskPane(taskPaneSizePos);
		}

		/// <summary>
		/// Task | Geometry Warp
		/// </summary>
		private void linkWarpMode_Clicked(object sender, System.EventArgs e)
		{
			this.DisplayTaskPane(taskPaneWarp);
		}

		/// <summary>
		/// Task | Video Filters
		/// </summary>
		private void linkVideoFilters_Clicked(object sender, System.EventArgs e)
		{
			this.DisplayTaskPane(taskPaneVideoFilters);
		}

		private void linkEdgeBlend_Clicked(object sender, System.EventArgs e)
		{
			this.DisplayTaskPane(taskPaneEB);
		}
		/// <summary>
		/// Task | Laser
		/// </summary>
		private void linkLamps_Clicked(object sender, System.EventArgs e)
		{
			// Although the handler is named for lamps, it shows taskPaneLaser.
			this.DisplayTaskPane(taskPaneLaser);
		}
		/// <summary>
		/// Task | Information
		/// </summary>
		private void linkInformation_Clicked(object sender, System.EventArgs e)
		{
			this.DisplayTaskPane(taskPaneInformation);
		}

		/// <summary>
		/// Task | VGA Setup
		/// </summary>
		private void linkVGASetup_Clicked(object sender, System.EventArgs e)
		{
			// The top-level VGA link reaches the same pane as the Setup, Input and Image
			// sub-links, but leaves _previousTaskPane untouched.
			this.DisplayTaskPane(taskPaneVGASetup);
		}

		/// <summary>
		/// Task | Network Setup
		/// </summary>
		private void linkNetworkSetup_Clicked(object sender, EventArgs e)
		{
			// This shows the same network pane as linkSetupNetwork_Clicked, without recording
			// Setup as the previous pane.
			this.DisplayTaskPane(this.taskPaneNetworkSetup);
		}

		/// <summary>
		/// Task | Setup
		/// </summary>
		private void linkSysSetup_Clicked(object sender, System.EventArgs e)
		{
			this.DisplayTaskPane(taskPaneSetup);
		}

		/// <summary>
		/// Warp Mode | Edit
		/// </summary>
		private void linkGeometryWarp_Clicked(object sender, System.EventArgs e)
		{
			// The geometry sub-links (warp, size and position, blanking) all record
			// taskPaneGeometry before switching. The top-level warp and size links open the same
			// panes without doing so.
			this._previousTaskPane = this.taskPaneGeometry;
			this.DisplayTaskPane(taskPaneWarp);
		}

		/// <summary>
		/// The 3D link behaves like a top-level link: it does not record a previous pane.
		/// </summary>
		private void link3DSettings_Clicked(object sender, System.EventArgs e)
		{
			this.DisplayTaskPane(taskPane3D);
		}

		/// <summary>
		/// The Image sub-links (video filters, VGA setup) record taskPaneImage before switching.
		/// </summary>
		private void linkImageVideoFilters_Clicked(object sender, System.EventArgs e)
		{
			this._previousTaskPane = this.taskPaneImage;
			this.DisplayTaskPane(taskPaneVideoFilters);
		}

		private void linkImageVGASetup_Clicked(object sender, System.EventArgs e)
		{
			this._previousTaskPane = this.taskPaneImage;
			this.DisplayTaskPane(taskPaneVGASetup);
		}

		private void linkGeometrySizePos_Clicked(object sender, System.EventArgs e)
		{
			this._previousTaskPane = this.taskPaneGeometry;
			this.DisplayTaskPane(taskPaneSizePos);
		}

		private void linkGeometryBlanking_Clicked(object sender, System.EventArgs e)
		{
			this._previousTaskPane = this.taskPaneGeometry;
			this.DisplayTaskPane(taskPaneBlanking);
		}
		/// <summary>
		/// This top-level route to the presets pane leaves _previousTaskPane unchanged, unlike
		/// linkSetupMemoryPresets_Clicked.
		/// </summary>
		private void linkMemoryPresets_Clicked(object sender, EventArgs e)
		{
			this.DisplayTaskPane(this.taskPanePresets);
		}
		#endregion

		#region LenShift
		/// <summary>
		/// The zoom, focus and shift buttons act on MouseDown, not on Click. Each one hands its
		/// mouse-command value to ExecuteMouseCommand as soon as the button is pressed.
		/// </summary>
		private void buttonZoomIn_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.ExecuteMouseCommand(ProjectorCommand.MouseLensZoomIn);
		}

		private void buttonZoomOut_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.ExecuteMouseCommand(ProjectorCommand.MouseLensZoomOut);
		}

		private void buttonFocusNear_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.ExecuteMouseCommand(ProjectorCommand.MouseLensFocusNear);
		}

		private void buttonFocusFar_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.ExecuteMouseCommand(ProjectorCommand.MouseLensFocusFar);
		}

		/// <summary>
		/// Centre is the only lens button handled on Click. It sends MouseLensCenter straight to
		/// the projector with SendCommand instead of going through ExecuteMouseCommand.
		/// </summary>
		private void buttonLensCentre_Click(object sender, System.EventArgs e)
		{
			_selectedProjector.SendCommand(ProjectorCommand.MouseLensCenter);
		}

		private void buttonLensUp_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.ExecuteMouseCommand(ProjectorCommand.MouseLensShiftUp);
		}

		private void buttonLensLeft_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.ExecuteMouseCommand(ProjectorCommand.MouseLensShiftLeft);
		}

		private void buttonLensRight_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.ExecuteMouseCommand(ProjectorCommand.MouseLensShiftRight);
		}

		private void buttonLensDown_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.ExecuteMouseCommand(ProjectorCommand.MouseLensShiftDown);
		}
		#endregion

		/// <summary>
		/// Apply button clicked, check IP address and write LAN information
		/// </summary>
		private void buttonApplyLan_Clicked(object sender, System.EventArgs e)
		{
			IPAddress address;

			// Check ipaddress
			if (!IPAddress.TryParse(this.paramLanIP.Value, out address))
			{
				// Each failed check shows a warning and returns before any projector property is
				// assigned. If any field is rejected, nothing is stored or written.
				MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			// Check subnet
			if (!IPAddress.TryParse(this.paramLanSubnet.Value, out address))
			{
				MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			// A gateway that is empty or only whitespace skips validation and is stored as typed,
			// so the gateway is optional. Any other text must parse as an address.
			if ( paramLanGateway.Value.Trim().Length > 0 )
				{
				// Check gateway
				if (!IPAddress.TryParse(this.paramLanGateway.Value, out address))
				{
					MessageBox.Show("Lan Gateway is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
			}

			// The values are first stored in the projector's Lan properties. The matching
			// parameter identifiers are then passed to BeginWriteParameter in a single call,
			// listed in the same order as the assignments.
			_selectedProjector.LanIP = paramLanIP.Value;
			_selectedProjector.LanSubnet = paramLanSubnet.Value;
			_selectedProjector.LanGateway = paramLanGateway.Value;
			_selectedProjector.LanDNS = paramLanDNS.Value;
			_selectedProjector.LanDHCP = paramLanDHCP.Value;
			ProjectorParameter[] parameters = new ProjectorParameter[] { ProjectorParameter.LanIP, ProjectorParameter.LanSubnet, 
			ProjectorParameter.LanGateway, ProjectorParameter.LanDNS, ProjectorParameter.LanDHCP };
			_selectedProjector.BeginWriteParameter(parameters);
		}

		/// <summary>
		/// Send MCGD
		/// </summary>
		private void btnSendGamut_Click(object sender, System.EventArgs e)
		{
			// Answering No closes the prompt and returns. Neither the MCGD nor the TCGD1 arrays
			// are touched.
			if ( MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes )
				return;

			// McgdData uses a fixed index layout: 0 and 1 are green x and y, 2 and 3 are red, 4
			// and 5 are blue, and 6 and 7 are white. This matches the parameter order written
			// below. Each decimal control value is narrowed to float, so a value such as 0.3 is
			// stored as the nearest float.
			_selectedProjector.McgdData[0] = (float)nudMCGDGX.Value;
			_selectedProjector.McgdData[1] = (float)nudMCGDGY.Value;
			_selectedProjector.McgdData[2] = (float)nudMCGDRX.Value;
			_selectedProjector.McgdData[3] = (float)nudMCGDRY.Value;
			_selectedProjector.McgdData[4] = (float)nudMCGDBX.Value;
			_selectedProjector.McgdData[5] = (float)nudMCGDBY.Value;
			_selectedProjector.McgdData[6] = (float)nudMCGDWX.Value;
			_selectedProjector.McgdData[7] = (float)nudMCGDWY.Value;

			// Tcgd1Data uses the same eight-slot layout as McgdData, filled from the TCGD1
			// controls.
			_selectedProjector.Tcgd1Data[0] = (float)nudTCGDGX1.Value;
			_selectedProjector.Tcgd1Data[1] = (float)nudTCGDGY1.Value;
			_selectedProjector.Tcgd1Data[2] = (float)nudTCGDRX1.Value;
			_selectedProjector.Tcgd1Data[3] = (float)nudTCGDRY1.Value;
			_selectedProjector.Tcgd1Data[4] = (float)nudTCGDBX1.Value;
			_selectedProjector.Tcgd1Data[5] = (float)nudTCGDBY1.Value;
			_selectedProjector.Tcgd1Data[6] = (float)nudTCGDWX1.Value;
			_selectedProjector.Tcgd1Data[7] = (float)nudTCGDWY1.Value;

			// There are two separate BeginWriteParameter calls, MCGD first and TCGD1 second. Each
			// lists the eight coordinates in green, red, blue, white order, x before y, matching
			// the array indices.
			_selectedProjector.BeginWriteParameter(new ProjectorParameter[] { ProjectorParameter.McgdG_X, ProjectorParameter.McgdG_Y, 
					ProjectorParameter.McgdR_X, ProjectorParameter.McgdR_Y, ProjectorParameter.McgdB_X, 
					ProjectorParameter.McgdB_Y, ProjectorParameter.McgdW_X,	ProjectorParameter.McgdW_Y, });
			_selectedProjector.BeginWriteParameter(new ProjectorParameter[] { ProjectorParameter.Tcgd1G_X, ProjectorParameter.Tcgd1G_Y, 
					ProjectorParameter.Tcgd1R_X, ProjectorParameter.Tcgd1R_Y, ProjectorParameter.Tcgd1B_X, 
					ProjectorParameter.Tcgd1B_Y, ProjectorParameter.Tcgd1W_X,	ProjectorParameter.Tcgd1W_Y, });

			// Only after both coordinate writes are queued is the gamut switched to User and
			// written. The ResetGamut_User1 command is then sent through ExecuteCommand as the
			// last step.
			_selectedProjector.ColorGamut = DRATEREX.Projector.HighLiteLaser.ColorGamut.User;
			_selectedProjector.BeginWriteParameter(ProjectorParameter.ColorGamut);
			ExecuteCommand(ProjectorCommand.ResetGamut_User1);
		}

		/// <summary>
		/// Reset MCGD
		/// </summary>
		private void btnResetGamut_Click(object sender, System.EventArgs e)
		{
			// The reset uses the same confirmation prompt as the send button. Anything other than
			// Yes returns without sending a command.
			if ( MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes )
				return;

			// ResetGamut_User2 is sent first, and only then is the Color Max pane refreshed, so
			// the refresh request follows the command.
			ExecuteCommand(ProjectorCommand.ResetGamut_User2);
			this.RefreshTaskPane(taskPaneColorMax);
		}

		/// <summary>
		/// Factory reset settings
		/// </summary>
		private void buttonResetDefaults_Clicked(object sender, System.EventArgs e)
		{
			// The prompt offers Yes, No and Cancel, but only Yes proceeds. No and Cancel both
			// leave the projector untouched.
			if (MessageBox.Show("Proceed to reset projector factory defaults, are you sure?", "Reset Defaults",
				MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk) == DialogResult.Yes)
			{
				// The view is locked before the command goes out. TimeStamp marks when the lock
				// began, and LockInterval is set to 12 here. The other resets use 7 for warp, 6
				// for edge blend and 5 for blanking.
				this._selectedView.BusyText = "Factory reset...";
				this._selectedView.Locked = true;
				this._selectedView.LockInterval = 12;
				this._selectedView.TimeStamp = DateTime.Now;

				// FactoryResetAll is sent in its begin form. LanStandby is then set to true, and
				// a one-shot 3000 ms UI timer writes it. The standby write
				// therefore goes out about three seconds after the reset command.
				this._selectedProjector.BeginSendCommand(ProjectorCommand.FactoryResetAll);
				this._selectedProjector.LanStandby = true;
				DRATEREX.Projector.HighLiteLaser.Projector standbyProjector = this._selectedProjector;
				System.Windows.Forms.Timer standbyTimer = new System.Windows.Forms.Timer();
				standbyTimer.Interval = 3000;
				standbyTimer.Tick += delegate
				{
					standbyTimer.Stop();
					standbyTimer.Dispose();
					standbyProjector.BeginWriteParameter(ProjectorParameter.LanStandby);
				};
				standbyTimer.Start();
			}
		}

		/// <summary>
		/// Warp reset
		/// </summary>
		private void buttonResetWarp_Clicked(object sender, EventArgs e)
		{
			// The warp reset locks the view in the same way, with interval 7, before
			// ResetWarpSettings runs. The warp pane UI is refreshed afterwards.
			this._selectedView.BusyText = "Warp reset...";
			this._selectedView.Locked = true;
			this._selectedView.TimeStamp = DateTime.Now;
			this._selectedView.LockInterval = 7;
			this.ResetWarpSettings();

			// Update UI
			this.UpdateTaskPaneUI(ProjectorParameterCategory.Warp);
		}

		/// <summary>
		/// Reset blanking
		/// </summary>
		private void buttonBlankingReset_Clicked(object sender, EventArgs e)
		{
			// The blanking reset locks the view with interval 5 and then runs
			// ResetBlankingSettings. This handler makes no UpdateTaskPaneUI call of its own.
			this._selectedView.BusyText = "Blanking reset...";
			this._selectedView.Locked = true;
			this._selectedView.LockInterval = 5;
			this._selectedView.TimeStamp = DateTime.Now;
			this.ResetBlankingSettings();
		}

		/// <summary>
		/// VGA input resync
		/// </summary>
		private void buttonInputReSync_Clicked(object sender, System.EventArgs e)
		{
			// The VGA resync has no confirmation and does not lock the view. It just passes
			// ResyncVGA to ExecuteCommand.
			this.ExecuteCommand(ProjectorCommand.ResyncVGA);
		}

		/// <summary>
		/// EB reset
		/// </summary>
		private void buttonEBReset_Clicked(object sender, System.EventArgs e)
		{
			// The edge-blend reset locks the view with interval 6, runs ResetEdgeBlendSettings,
			// and then refreshes the EdgeBlend category UI.
			this._selectedView.BusyText = "EdgeBlend reset...";
			this._selectedView.Locked = true;
			this._selectedView.LockInterval = 6;
			this._selectedView.TimeStamp = DateTime.Now;
			this.ResetEdgeBlendSettings();

			// Update UI
			this.UpdateTaskPaneUI(ProjectorParameterCategory.EdgeBlend);
		}

		private void buttonRecallPreset_Clicked(object sender, EventArgs e)
		{
			// The preset combo's value is cast to MemoryPreset and stored in RecallPreset. Only
			// that one parameter is then written. The same combo chooses the slot for both recall
			// and save.
			_selectedProjector.RecallPreset = (MemoryPreset)paramMemoryPreset.Value;
			this._selectedProjector.BeginWriteParameter(ProjectorParameter.RecallPreset);
		}

		private void buttonSavePreset_Clicked(object sender, EventArgs e)
		{
			// Saving mirrors recall: the selected slot goes into SavePreset, and only SavePreset
			// is written. No confirmation is asked before an existing slot is overwritten.
			_selectedProjector.SavePreset = (MemoryPreset)paramMemoryPreset.Value;
			this._selectedProjector.BeginWriteParameter(ProjectorParameter.SavePreset);
		}

		#endregion

	}
}
