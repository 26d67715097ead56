/*
 * Shows one projector's settings as linked task pages. It asks that projector to read a settings
 * category in the background, and when the reply arrives it refreshes the page that is showing.
 * Link handlers switch between pages through DisplayTaskPane. Cross-links first record the page
 * they came from in _previousTaskPane, while top-level links leave that field as it was. Read
 * replies arrive on a worker thread and are marshalled back to the UI thread. They are applied
 * only if the projector view that started the read is still the selected one, so a late reply for
 * a deselected projector never overwrites the current page. Button handlers send commands straight
 * to the selected projector.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;

//--------------------------------------------------------------------------------------------------
namespace DRATEREX.Projector.Model.Titan6602D
{
	//==================================================================================================
	[ToolboxItem(false)]
	public partial class TasksControl : UserControl, ITasksControl
	{
		//------------------------------------------------------------------------------------
		#region Variables

		private ProjectorViewElement _selectedView;
		/// <summary>
		/// The category whose page is in view. It pairs with _selectedView, which decides whether a
		/// read reply still belongs to what is on screen.
		/// </summary>
		private CommandCategory _selectedcategory;
		/// <summary>
		/// The projector that button handlers send commands to. Those handlers use it without
		/// checking it first, so it must be set before any pane with such a button can be used.
		/// </summary>
		private Projector _selectedProjector;
		private IAppSettings _appSettings;
		/// <summary>
		/// Remembers which page a nested page was reached from. Only cross-links such as Setup to
		/// VGA Setup, or Edge Blend to a region page, set it, always before calling
		/// DisplayTaskPane. Top-level links leave it holding the last page a cross-link recorded.
		/// </summary>
		private Panel _previousTaskPane;
		bool _internalChanging = false;

		/// <summary>
		/// Edge-blend mask selectors A to O take consecutive values 0 to 14. Two more values follow
		/// right after: 15 for all masks and 16 for none. Any code that loops over single masks
		/// should stop below EBMASK_ALL.
		/// </summary>
		const Int32 EBMASK_A = 0;
		const Int32 EBMASK_B = 1;
		const Int32 EBMASK_C = 2;
		const Int32 EBMASK_D = 3;
		const Int32 EBMASK_E = 4;
		const Int32 EBMASK_F = 5;
		const Int32 EBMASK_G = 6;
		const Int32 EBMASK_H = 7;
		const Int32 EBMASK_I = 8;
		const Int32 EBMASK_J = 9;
		const Int32 EBMASK_K = 10;
		const Int32 EBMASK_L = 11;		
		const Int32 EBMASK_M = 12;
		const Int32 EBMASK_N = 13;
		const Int32 EBMASK_O = 14;
		const Int32 EBMASK_ALL = 15;
		const Int32 EBMASK_NONE = 16;

        /// <summary>
        /// Increases the time delay after a busy error occurs
        /// </summary>
        const Int32 WRITE_BUSY_DELAY = 1000;
		#endregion

		//------------------------------------------------------------------------------------
		#region Designer variables

		private IContainer components;
		/// <summary>
		/// Holds every task pane. Its SelectedPanel is the page whose Enabled state the
		/// read-complete handler sets again after a reply.
		/// </summary>
		private PanelGroupContainer panelGroupContainer;
		/// <summary>
		/// One Panel per page. The link handlers switch between these panels, and each holds a
		/// ParameterGroup of parameter controls.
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
		/// The ParameterGroup, ParameterHeading and Parameter* fields below are the controls on
		/// each page. The read-complete handler fills them through DisplayTaskPaneParameters once a
		/// category has been read.
		/// </summary>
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
		private ParameterComboBox paramBlackLevelOffset;
		private ParameterGroup groupColor;
		private ParameterHeading headingColor;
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
		/// <summary>
		/// The lamp page and its controls. They are reached through linkLamps, and several lamp
		/// numbers each have their own hours and starts text boxes further down.
		/// </summary>
		private Panel taskPaneLamps;
		private ParameterGroup groupLamps;
		private ParameterHeading headingLampMode;
		private ParameterComboBox paramLampMode;
		private ParameterSlider paramLampPower;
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
		/// <summary>
		/// Nested pages. They can be opened from more than one parent page, which is why their
		/// entry links set _previousTaskPane differently.
		/// </summary>
		private Panel taskPaneInputConfig;
		private Panel taskPaneWarp;
		private Panel taskPaneVideoFilters;
		private Panel taskPaneVGASetup;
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
		private ParameterSlider paramVKeystone;
		private ParameterSlider paramHKeyStone;
		private ParameterHeading headingKeystone;
		private ParameterComboBox paramWarpMode;
		private ParameterHeading headingWarpMode;
		private ParameterLink linkGeometryWarp;
		private ParameterGroup groupVideoFilters;
		private ParameterCheckBox paramCCS;
		private ParameterHeading headingDetail;
		private ParameterGroup groupVGASetup;
		private ParameterButton buttonAutoVGA;
		private ParameterHeading headingVGASetup;
		private ParameterSliderTop paramHSamples;
		private ParameterSliderTop paramVGAPhase;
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
		private ParameterLink link3DSettings;
		private ParameterLink linkImageVGASetup;
		private ParameterLink linkImageVideoFilters;
		private ParameterHeading headingImageFurther;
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
		/// The three edge-blend region pages. They are opened only from the edge-blend page, and
		/// each of their links records taskPaneEB as the previous page.
		/// </summary>
		private Panel taskPaneEBWidth;
		private Panel taskPaneEBBLU;
		private Panel taskPaneEBBLUR;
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
		private ParameterGroup groupEBWidth;
		private ParameterHeading headingEBWidth;
		private ParameterSliderTop paramEBWidthT;
		private ParameterSliderTop paramEBWidthB;
		private ParameterSliderTop paramEBWidthL;
		private ParameterSliderTop paramEBWidthR;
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
		private ParameterGroup groupLens;
		private ParameterHeading headingLensZoom;
		private ParameterHeading headingLensFocus;
		/// <summary>
		/// The lens page uses plain Buttons inside panels rather than parameter controls. Their
		/// handlers send lens commands directly to _selectedProjector.
		/// </summary>
		private Panel panelLensZoom;
		private ParameterHeading headingLensNudge;
		private Panel panelLensFocus;
		private Panel panelLensNudge;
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
		private ParameterComboBox paramTestPattern;
		private ParameterLink linkDiagnostics;
		private ParameterCheckBox paramBlueDMD;
		private ParameterCheckBox paramGreenDMD;
		private ParameterCheckBox paramRedDMD;
		private ParameterHeading headingRGBDMD;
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
		private Panel taskPaneColorMax;
		private ParameterGroup groupColorMax;
		private ParameterHeading headingTCGD1;
		/// <summary>
		/// The colour page uses plain NumericUpDown boxes and send buttons, laid out in
		/// TableLayoutPanels, instead of bound parameter controls.
		/// </summary>
		private Panel panelTCGD2;
		private ParameterHeading headingTCGD2;
		private Panel panelTCGD1;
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
		private TableLayoutPanel tableLayoutTCGD1;
		private TableLayoutPanel tableLayoutTCGD2;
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
		private ParameterLink linkInputVGASetup;
		private ParameterHeading headingInputFutherOptions;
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
		private ParameterGroup groupInfoLamps;
		private ParameterTextBox paramLamp4Serial;
		private ParameterTextBox paramLamp3Serial;
		private ParameterTextBox paramLamp2Serial;
		private ParameterTextBox paramLamp1Serial;
		private ParameterHeading headingLampInfo;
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
		private Panel taskPaneBlanking;
		private ParameterGroup groupBlanking;
		private ParameterSliderTop paramBlankingR;
		private ParameterSliderTop paramBlankingL;
		private ParameterSliderTop paramBlankingB;
		private ParameterSliderTop paramBlankingT;
		private ParameterCheckBox paramBlankingEnable;
		private ParameterHeading headingBlanking;
		private ParameterLink linkGeometryBlanking;
		private ParameterLink linkGeometrySizePos;
		private ParameterHeading parameterHeading1;
		private ParameterLink linkSizePosition;
		private ParameterGroup groupLampAdvanced;
		private ParameterCheckBox paramLampConditioning;
		private ParameterSliderTop paramLampCompLevel;
		private ParameterComboBox paramLampCompMode;
		private ParameterHeading headingLampAdvanced;
		/// <summary>
		/// Lens movement, save and recall. nudLensMemory supplies the memory slot that the save and
		/// recall buttons act on.
		/// </summary>
		private Panel panelLensMove;
		private ParameterHeading headingLensMove;
		private Button buttonLensMoveStop;
		private Button buttonLensDown;
		private Button buttonLensUp;
		private Button buttonLensRight;
		private Button buttonLensLeft;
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
		/// The network page shows address, subnet and DHCP settings for two interfaces. Each
		/// interface has its own apply button.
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
		private Button buttonLensCentre2;
		private ParameterSliderTop paramIRAddress;
		private ParameterHeading headingRCUAddress;
		private Button buttonLensCalibrate;
		private Button buttonLensSettings;

		#endregion
		
		//------------------------------------------------------------------------------------
		#region Construction/Destruction
		
		//--------------------------------------------------------------------------------
		public TasksControl()
		{
			// Must run first, because it creates every designer field that the binding step below
			// walks through.
			InitializeComponent();

			// When DesignMode reports true, the control is built without binding or
			// initialisation, so it shows only its designer layout.
			if(!DesignMode)
			{
				// Passes this control as the root, so that the parameter controls across all task
				// panes are bound in one pass before InitializeControl runs.
				BindParameterControls(this);
				InitializeControl();
			}
		}

		//--------------------------------------------------------------------------------
		protected override void Dispose(bool disposing)
		{
			// The designer container is disposed only on an explicit Dispose call, not during
			// finalisation, and only if the designer created it.
			if(disposing && null != components)
			{
				components.Dispose();
			}
			
			// Always reached, so the UserControl's own child controls and handle are released on
			// both paths.
			base.Dispose(disposing);
		}

		#endregion

		//------------------------------------------------------------------------------------
		#region Event handlers

		//--------------------------------------------------------------------------------
		private void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult)
		{
			//---------------------------------------------------------------
			// The calling thread owns the UI. ThreadSafeCallback is a thread-safe wrapper 
			// around BeginInvoke that invokes OnProjectorReadCategoryCompleted on this thread.

			ThreadSafeCallback(new AsyncCallback(OnProjectorReadCategoryCompleted), new object[] { asyncResult });
		}

		//--------------------------------------------------------------------------------
		private void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult)
		{
			//---------------------------------------------------------------
			// We are on the (to be thread-safe) calling-thread.
			//---------------------------------------------------------------
			
			//---------------------------------------------------
			// We want to retrieve the projector view element to which
			// this read-complete belongs, because the user may have
			// deselected that projector view since and the commands
			// issued may now be invalid.
			// If it's the same, we can safely perform updates to the UI.

			AsyncStateData asyncStateData = asyncResult.AsyncState as AsyncStateData; 

			// Ends the read before any other check. This way every started read is completed, even
			// when its view is no longer selected and its result is thrown away.
			asyncStateData.ViewElement.Projector.EndReadCategorySettings(asyncResult);
			
			// When not reading the System Configuration
			if(CommandCategory.SystemConfig != asyncStateData.Category)
			{
				// The Busy flag is cleared for the view that started the read, whether or not that
				// view is still selected. A System Configuration read never clears it, because
				// that case goes to the else branch. Example: the user starts an Image read on
				// projector A and then selects B. When A's reply arrives, A stops being busy, but
				// B's page is not touched.
				asyncStateData.ViewElement.Busy = false;

				// A reference check against the current selection. It drops replies for any
				// projector view the user has moved away from since the read began.
				if(asyncStateData.ViewElement == _selectedView && asyncStateData.Category == _selectedcategory)
				{
					// The values are written first and the UI state is updated after. This way
					// UpdateTaskPaneUI sees the newly read settings when it decides which controls
					// apply.
					DisplayTaskPaneParameters(asyncStateData.Category);
					// Runs for the same category that was read, so a reply for one category
					// refreshes only that category's page state.
					UpdateTaskPaneUI(asyncStateData.Category);

					// Belt 'n' Braces just in case another check has been missed.
					panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(asyncStateData.Category);
				}
			}
			// Otherwise just update the task pane
			else
			{
				// A System Configuration reply is still applied to the page if its view is
				// selected. Busy and the panel's Enabled state are left as they were, so it does
				// not unlock a page while other reads may still be running.
				if(asyncStateData.ViewElement == _selectedView)
				{
					// Same display-then-update order as the other branch, so the two paths show a
					// category in the same way.
					DisplayTaskPaneParameters(asyncStateData.Category);
					UpdateTaskPaneUI(asyncStateData.Category);
				}
			}
		}

		#endregion
		
		//------------------------------------------------------------------------------------
		#region Links

		//--------------------------------------------------------------------------------
		private void linkSetupVGA_Clicked(object sender, EventArgs e)
		{
			// The nested VGA Setup page can be reached from Setup, Input, Image or the top-level
			// link. Each cross-link records its own parent first, so the previous page reflects
			// the route the user took.
			_previousTaskPane = taskPaneSetup;
			DisplayTaskPane(taskPaneVGASetup);
		}

        //--------------------------------------------------------------------------------
        private void linkSetupNetwork_Clicked(object sender, EventArgs e)
        {
            // The parent is recorded before DisplayTaskPane runs, so that anything DisplayTaskPane
            // does already sees the new previous page.
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneNetworkSetup);
        }

		//--------------------------------------------------------------------------------
		private void linkInputVGASetup_Clicked(object sender, EventArgs e)
		{
			// VGA Setup reached from the Input page records Input as the page it came from.
			_previousTaskPane = taskPaneInput;
			DisplayTaskPane(taskPaneVGASetup);
		}

		//--------------------------------------------------------------------------------
		private void linkSetupInputConfig_Clicked(object sender, EventArgs e)
		{
			// Input Configuration reached from Setup records Setup. The top-level Input
			// Configuration link records nothing.
			_previousTaskPane = taskPaneSetup;
			DisplayTaskPane(taskPaneInputConfig);
		}

		//--------------------------------------------------------------------------------
		private void linkInput_Clicked(object sender, EventArgs e)
		{
			// Top-level links only switch pages. They leave _previousTaskPane holding whatever a
			// cross-link last stored.
			DisplayTaskPane(taskPaneInput);
		}

		//--------------------------------------------------------------------------------
		private void linkLens_Clicked(object sender, EventArgs e)
		{
			// Opens the lens page, whose buttons act on _selectedProjector as soon as they are
			// pressed.
			DisplayTaskPane(taskPaneLens);
		}

		//--------------------------------------------------------------------------------
		private void linkImage_Clicked(object sender, EventArgs e)
		{
			// Opens the Image page. Its own cross-links to Video Filters and VGA Setup record
			// Image as the previous page.
			DisplayTaskPane(taskPaneImage);
		}

		//--------------------------------------------------------------------------------
		private void linkColor_Clicked(object sender, EventArgs e)
		{
			// Opens the Colour page. Reaching the colour page from here records Colour as the
			// previous page, unlike the top-level linkColorMax.
			DisplayTaskPane(taskPaneColor);
		}

		//--------------------------------------------------------------------------------
		private void linkGeometry_Clicked(object sender, EventArgs e)
		{
			// Opens the Geometry page, which is the parent recorded by the Warp, Size/Position and
			// Blanking cross-links.
			DisplayTaskPane(taskPaneGeometry);
		}

		//--------------------------------------------------------------------------------
		private void linkSizePosition_Clicked(object sender, EventArgs e)
		{
			// The top-level route to Size/Position. linkGeometrySizePos opens the same page but
			// also records Geometry.
			DisplayTaskPane(taskPaneSizePos);
		}

		//--------------------------------------------------------------------------------
		private void linkWarpMode_Clicked(object sender, EventArgs e)
		{
			// The top-level route to Warp. It differs from linkGeometryWarp only in not recording
			// a previous page.
			DisplayTaskPane(taskPaneWarp);
		}

		//--------------------------------------------------------------------------------
		private void linkVideoFilters_Clicked(object sender, EventArgs e)
		{
			// The top-level route to Video Filters. It leaves the previous page as it was, unlike
			// linkImageVideoFilters.
			DisplayTaskPane(taskPaneVideoFilters);
		}

		//--------------------------------------------------------------------------------
		private void linkEdgeBlend_Clicked(object sender, EventArgs e)
		{
			// Opens the edge-blend page, which the three region links then record as their parent.
			DisplayTaskPane(taskPaneEB);
		}

		//--------------------------------------------------------------------------------
		private void linkPIPMode_Clicked(object sender, EventArgs e)
		{
			// Opens the picture-in-picture page, with no previous page recorded.
			DisplayTaskPane(taskPanePIP);
		}

		//--------------------------------------------------------------------------------
		private void linkLamps_Clicked(object sender, EventArgs e)
		{
			// Opens the lamp page, with no previous page recorded.
			DisplayTaskPane(taskPaneLamps);
		}

		//--------------------------------------------------------------------------------
		private void linkInformation_Clicked(object sender, EventArgs e)
		{
			// Opens the information page, which shows version and hardware fields as read-only
			// text boxes.
			DisplayTaskPane(taskPaneInformation);
		}

		//--------------------------------------------------------------------------------
		private void linkVGASetup_Clicked(object sender, EventArgs e)
		{
			// The top-level route to VGA Setup. Unlike the Setup, Input and Image cross-links, it
			// records no parent.
			DisplayTaskPane(taskPaneVGASetup);
		}

        //--------------------------------------------------------------------------------
        private void linkNetworkSetup_Clicked(object sender, EventArgs e)
        {
            // The top-level route to Network Setup. linkSetupNetwork opens the same page after
            // recording Setup.
            DisplayTaskPane(taskPaneNetworkSetup);
        }

		//--------------------------------------------------------------------------------
		private void linkSysSetup_Clicked(object sender, EventArgs e)
		{
			// Opens the Setup page, the parent recorded by the Setup cross-links to VGA, Network
			// and Input Configuration.
			DisplayTaskPane(taskPaneSetup);
		}

		//--------------------------------------------------------------------------------
		private void linkInputConfig_Clicked(object sender, EventArgs e)
		{
			// The top-level route to Input Configuration, with no previous page recorded.
			DisplayTaskPane(taskPaneInputConfig);
		}

		//--------------------------------------------------------------------------------
		private void linkGeometryWarp_Clicked(object sender, EventArgs e)
		{
			// Warp reached from Geometry records Geometry. Warp is also reachable from the
			// top-level link without a parent.
			_previousTaskPane = taskPaneGeometry;
			DisplayTaskPane(taskPaneWarp);
		}

		//--------------------------------------------------------------------------------
		private void link3DSettings_Clicked(object sender, EventArgs e)
		{
			// Opens the 3D page directly, with no previous page recorded.
			DisplayTaskPane(taskPane3D);
		}

		//--------------------------------------------------------------------------------
		private void linkImageVideoFilters_Clicked(object sender, EventArgs e)
		{
			// Video Filters reached from Image records Image as the page it came from.
			_previousTaskPane = taskPaneImage;
			DisplayTaskPane(taskPaneVideoFilters);
		}

		//--------------------------------------------------------------------------------
		private void linkDiagnostics_Clicked(object sender, EventArgs e)
		{
			// Opens the diagnostics page, with no previous page recorded.
			DisplayTaskPane(taskPaneDiagnostics);
		}

		//--------------------------------------------------------------------------------
		private void linkImageVGASetup_Clicked(object sender, EventArgs e)
		{
			// VGA Setup reached from Image records Image. This is the third parent this page can
			// have.
			_previousTaskPane = taskPaneImage;
			DisplayTaskPane(taskPaneVGASetup);
		}

		//--------------------------------------------------------------------------------
		private void linkEBWidthRegion_Clicked(object sender, EventArgs e)
		{
			// Each edge-blend region page records the edge-blend page, so all three share one
			// parent.
			_previousTaskPane = taskPaneEB;
			DisplayTaskPane(taskPaneEBWidth);
		}

		//--------------------------------------------------------------------------------
		private void linkEBBLURegion_Clicked(object sender, EventArgs e)
		{
			// Same parent as the other region links: the edge-blend page.
			_previousTaskPane = taskPaneEB;
			DisplayTaskPane(taskPaneEBBLU);
		}

		//--------------------------------------------------------------------------------
		private void linkEBBLURRegion_Clicked(object sender, EventArgs e)
		{
			// Same parent as the other region links: the edge-blend page.
			_previousTaskPane = taskPaneEB;
			DisplayTaskPane(taskPaneEBBLUR);
		}

		//--------------------------------------------------------------------------------
		private void linkColorColorMax_Clicked(object sender, EventArgs e)
		{
			// The colour page reached from Colour records Colour. The top-level linkColorMax below
			// does not.
			_previousTaskPane = taskPaneColor;
			DisplayTaskPane(taskPaneColorMax);
		}

		//--------------------------------------------------------------------------------
		private void linkColorMax_Clicked(object sender, EventArgs e)
		{
			// The top-level route to the colour page, leaving the previous page unchanged.
			DisplayTaskPane(taskPaneColorMax);
		}

		//--------------------------------------------------------------------------------
		private void linkGeometrySizePos_Clicked(object sender, EventArgs e)
		{
			// Size/Position reached from Geometry records Geometry as its parent.
			_previousTaskPane = taskPaneGeometry;
			DisplayTaskPane(taskPaneSizePos);
		}

		//--------------------------------------------------------------------------------
		private void linkGeometryBlanking_Clicked(object sender, EventArgs e)
		{
			// Blanking is reached only through this Geometry cross-link, so it always has Geometry
			// recorded as its parent.
			_previousTaskPane = taskPaneGeometry;
			DisplayTaskPane(taskPaneBlanking);
		}

		#endregion

		//------------------------------------------------------------------------------------
		#region Buttons

		//--------------------------------------------------------------------------------
		private void buttonAutoVGA_Clicked(Object sender, EventArgs e)
		{
			// Uses the Begin form of sending, so this click starts the command and returns without
			// waiting. No completion callback is passed.
			_selectedProjector.BeginSendCommand(ProjectorCommand.AutoVGA);
		}

        // --- Lens Controls ---
		//--------------------------------------------------------------------------------
		private void buttonZoomIn_MouseDown(Object sender, MouseEventArgs e)
		{
            // Sent on MouseDown rather than Click, so zooming starts the moment the button is
            // pressed. It uses the non-Begin SendCommand, unlike the AutoVGA button.
            _selectedProjector.SendCommand(ProjectorCommand.ZoomIn);
		}

		//--------------------------------------------------------------------------------
		private void buttonZoomOut_MouseDown(Object sender, MouseEventArgs e)
		{
            // The counterpart of ZoomIn. It also fires on press and uses the same SendCommand call
            // on the selected projector.
            _selectedProjector.SendCommand(ProjectorCommand.ZoomOut);
		}


		#endregion

	}
}
