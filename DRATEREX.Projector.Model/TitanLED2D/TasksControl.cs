/*
 * Runs a side panel of task panes inside a PanelGroupContainer, where each link handler switches
 * the visible pane through DisplayTaskPane and the sub-page links first record in
 * _previousTaskPane the pane they were opened from. Category settings are read asynchronously. The
 * read's callback hands its result to ThreadSafeCallback, and the completion then ends the read,
 * releases the view element's busy flag and refreshes the panes only while that element is still
 * the selected view. The lens and VGA buttons send commands straight to _selectedProjector. The
 * constructor must build the designer controls before binding and initializing them.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using DRATEREX.Controls;
using DRATEREX.Tools;


namespace DRATEREX.Projector.Model.TitanLED2D
{
	[
		ToolboxItem(false)
	]
	public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
	{
		#region Private fields
	
		// Properties
		private ProjectorViewElement	_selectedView;
		/// <summary>
		/// Holds the currently selected command category; the code below never reads it, because
		/// each completed read carries its own category in its state object.
		/// </summary>
		private CommandCategory			_selectedcategory;
		/// <summary>
		/// Target of the auto-VGA and zoom commands. The button handlers use it without a null
		/// check, so it must be assigned before any of those buttons can be pressed.
		/// </summary>
		private Projector				_selectedProjector;
		private	IAppSettings			_appSettings;
		/// <summary>
		/// Set only by links that open a sub-page, to the page the link sits on. Links that open a
		/// top-level page leave it alone, so it keeps the last recorded origin until another
		/// sub-page link overwrites it.
		/// </summary>
		private Panel					_previousTaskPane;

		// Other fields
		private bool					_internalChanging;
		
		#endregion

		#region Private constants

		// Edgeblend masks
		private const int EBMASK_A = 0;
		/// <summary>
		/// The single masks count up from zero in letter order, A as 0 through O as 14. ALL and
		/// NONE take the next two values, 15 and 16, so neither can be mistaken for a single mask.
		/// </summary>
		private const int EBMASK_B = 1;
		private const int EBMASK_C = 2;
		private const int EBMASK_D = 3;
		private const int EBMASK_E = 4;
		private const int EBMASK_F = 5;
		private const int EBMASK_G = 6;
		private const int EBMASK_H = 7;
		private const int EBMASK_I = 8;
		private const int EBMASK_J = 9;
		private const int EBMASK_K = 10;
		private const int EBMASK_L = 11;
		private const int EBMASK_M = 12;
		private const int EBMASK_N = 13;
		private const int EBMASK_O = 14;
        private const int EBMASK_ALL = 15;
        private const int EBMASK_NONE = 16;
        private const int WRITE_BUSY_DELAY = 1000;
		#endregion

		#region Designer fields

		/// <summary>
		/// Holds the designer-created components that Dispose releases when disposing is true.
		/// </summary>
		private IContainer components;
		/// <summary>
		/// Hosts every task pane. Its SelectedPanel is the pane whose Enabled state is reset when a
		/// non-SystemConfig read completes for the selected view.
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
		private Panel taskPanePIP;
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
		/// <summary>
		/// Despite the near-identical names, this link opens taskPaneEBBLUR while linkEBBLURegion
		/// opens taskPaneEBBLU. Both record taskPaneEB as the return target.
		/// </summary>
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

		#region Constructors

		public TasksControl()
		{
			// Must run first, because binding and initialization below work on the controls this
			// call creates.
			InitializeComponent();

			// When DesignMode reports true, the designer gets the bare controls with no binding
			// and no initialization.
			if (!DesignMode)
			{
				// Passes the control itself as the root, so binding covers the whole panel
				// hierarchy built above.
				BindParameterControls(this);

				// Runs after binding, so initialization sees parameter controls that are already
				// bound.
				InitializeControl();
			}
		}

		/// <summary> 
		/// Clean up any resources being used. 
		/// </summary>
		protected override void Dispose(bool bDisposing)
		{
			// Managed components are released only on an explicit Dispose. When this runs from the
			// finalizer path (bDisposing false), they are left to their own finalization.
			if (bDisposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}

			// Always called, whichever path was taken, so the base UserControl releases its window
			// handle and child controls.
			base.Dispose(bDisposing);
		}

        #endregion

        /// <summary>
        /// Passed as the completion callback of an asynchronous category read, so it may run on
        /// whatever thread finished the read. It does no work itself and forwards to the UI-side
        /// completion.
        /// </summary>
        private void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult)
        {

            // The async result is wrapped in an object array because ThreadSafeCallback takes the
            // target's arguments as a list. OnProjectorReadCategoryCompleted therefore receives
            // exactly one argument.
            ThreadSafeCallback(new AsyncCallback(OnProjectorReadCategoryCompleted),
                new object[] { asyncResult });
        }

        /// <summary>
        /// Runs through ThreadSafeCallback after a category read finishes. It ends the read, then
        /// refreshes the pane only if the read belongs to the view still on screen. SystemConfig
        /// reads skip both the busy release and the enable reset.
        /// </summary>
        private void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult)
        {
            // The state object was attached when the read began and identifies which view element
            // and which category the result belongs to. The selected view may have changed since
            // then.
            AsyncStateData stateData = asyncResult.AsyncState as AsyncStateData;

            // Completes the asynchronous read on the same projector that started it. This happens
            // before any branch, so every outcome below follows a finished read.
            stateData.ViewElement.Projector.EndReadCategorySettings(asyncResult);

            // SystemConfig takes the second branch. There the element's Busy flag is not touched
            // and the pane's Enabled state is not recomputed. For example, a finished SystemConfig
            // read leaves Busy exactly as it was.
            if (stateData.Category != CommandCategory.SystemConfig)
            {

                // Cleared before the selected-view check, so the element that started the read is
                // released even if the user has already switched to another projector's view.
                stateData.ViewElement.Busy = false;

                // only update ui if we're looking at this pane
                if (stateData.ViewElement == _selectedView && stateData.Category == _selectedcategory)
                {
                    // Parameter values are loaded into the controls first. The UI update on the
                    // next line then works from those values.
                    DisplayTaskPaneParameters(stateData.Category);

                    UpdateTaskPaneUI(stateData.Category);

                    // Applies to the pane the container shows, which is the pane of the category
                    // that was just read. IsTaskPaneEnabled decides it from that category.
                    panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(stateData.Category);
                }
            }
            else
            {

                // only update ui if we're looking at this pane
                if (stateData.ViewElement == _selectedView)
                {
                    // The same refresh as the other branch, but without touching Busy or the
                    // pane's Enabled state.
                    DisplayTaskPaneParameters(stateData.Category);

                    UpdateTaskPaneUI(stateData.Category);
                }
            }

        }
        
        private void linkSetupVGA_Clicked(object sender, System.EventArgs e)
		{
			// The VGA setup pane can be reached from Setup, Input and Image, and directly through
			// linkVGASetup. Each indirect link records its own origin, so the return leads back to
			// the page the user came from.
			_previousTaskPane = taskPaneSetup;

			DisplayTaskPane(taskPaneVGASetup);
		}

		private void linkSetupNetwork_Clicked(object sender, System.EventArgs e)
		{
			// The direct linkNetworkSetup records nothing, so only this route is guaranteed to set
			// Setup as the return target.
			_previousTaskPane = taskPaneSetup;

			DisplayTaskPane(taskPaneNetworkSetup);
		}

		private void linkInputVGASetup_Clicked(object sender, System.EventArgs e)
		{
			// The same VGA pane as the Setup route, but with Input recorded as the page to return
			// to.
			_previousTaskPane = taskPaneInput;

			DisplayTaskPane(taskPaneVGASetup);
		}

		private void linkSetupInputConfig_Clicked(object sender, System.EventArgs e)
		{
			// Unlike linkInputConfig, this link records Setup before showing the input
			// configuration pane.
			_previousTaskPane = taskPaneSetup;

			DisplayTaskPane(taskPaneInputConfig);
		}

		/// <summary>
		/// A top-level link. It leaves _previousTaskPane unchanged, as do all the links below that
		/// only call DisplayTaskPane.
		/// </summary>
		private void linkInput_Clicked(object sender, System.EventArgs e)
		{
			DisplayTaskPane(taskPaneInput);
		}

		private void linkLens_Clicked(object sender, System.EventArgs e)
		{
			DisplayTaskPane(taskPaneLens);
		}

		private void linkImage_Clicked(object sender, System.EventArgs e)
		{
			DisplayTaskPane(taskPaneImage);
		}

		private void linkColor_Clicked(object sender, System.EventArgs e)
		{
			DisplayTaskPane(taskPaneColor);
		}

		private void linkGeometry_Clicked(object sender, System.EventArgs e)
		{
			DisplayTaskPane(taskPaneGeometry);
		}

        /// <summary>
        /// Opens the same pane as linkGeometrySizePos but records no origin. A later return
        /// therefore uses whatever pane was recorded last.
        /// </summary>
        private void linkSizePosition_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneSizePos);
        }

		private void linkWarpMode_Clicked(object sender, System.EventArgs e)
		{
			// A direct route to the warp pane. The route through linkGeometryWarp records Geometry
			// first.
			DisplayTaskPane(taskPaneWarp);
		}

		private void linkVideoFilters_Clicked(object sender, System.EventArgs e)
		{
			DisplayTaskPane(taskPaneVideoFilters);
		}

		private void linkEdgeBlend_Clicked(object sender, System.EventArgs e)
		{
			DisplayTaskPane(taskPaneEB);
		}

		private void linkPIPMode_Clicked(object sender, System.EventArgs e)
		{
			DisplayTaskPane(taskPanePIP);
		}

		private void linkLamps_Clicked(object sender, System.EventArgs e)
		{
			DisplayTaskPane(taskPaneLamps);
		}

		private void linkInformation_Clicked(object sender, System.EventArgs e)
		{
			DisplayTaskPane(taskPaneInformation);
		}

		/// <summary>
		/// Records nothing. If linkInputVGASetup was used earlier, for example, taskPaneInput is
		/// still the recorded origin when this pane opens.
		/// </summary>
		private void linkVGASetup_Clicked(object sender, System.EventArgs e)
		{
			DisplayTaskPane(taskPaneVGASetup);
		}

		private void linkNetworkSetup_Clicked(object sender, System.EventArgs e)
		{
			// Shares its pane with linkSetupNetwork but leaves the previously recorded origin in
			// place.
			DisplayTaskPane(taskPaneNetworkSetup);
		}

		private void linkSysSetup_Clicked(object sender, System.EventArgs e)
		{
			DisplayTaskPane(taskPaneSetup);
		}

		private void linkInputConfig_Clicked(object sender, System.EventArgs e)
		{
			// The counterpart of linkSetupInputConfig that keeps the existing return target.
			DisplayTaskPane(taskPaneInputConfig);
		}

		private void linkGeometryWarp_Clicked(object sender, System.EventArgs e)
		{
			// Geometry is recorded so that the warp pane, opened from here, returns to Geometry
			// rather than to the last recorded origin.
			_previousTaskPane = taskPaneGeometry;

			DisplayTaskPane(taskPaneWarp);
		}

		private void link3DSettings_Clicked(object sender, System.EventArgs e)
		{
			// Opens the 3D pane without recording an origin.
			DisplayTaskPane(taskPane3D);
		}

		private void linkImageVideoFilters_Clicked(object sender, System.EventArgs e)
		{
			// Records Image as the origin of the video filter pane. The direct linkVideoFilters
			// leaves the origin unchanged.
			_previousTaskPane = taskPaneImage;

			DisplayTaskPane(taskPaneVideoFilters);
		}
		
		private void linkDiagnostics_Clicked(object sender, System.EventArgs e)
		{
			DisplayTaskPane(taskPaneDiagnostics);
		}

		private void linkImageVGASetup_Clicked(object sender, System.EventArgs e)
		{
			// The third route into the VGA setup pane, this one recording Image.
			_previousTaskPane = taskPaneImage;

			DisplayTaskPane(taskPaneVGASetup);
		}

		private void linkEBWidthRegion_Clicked(object sender, System.EventArgs e)
		{
			// All three edge-blend region pages record taskPaneEB, so each returns to the main
			// edge-blend pane.
			_previousTaskPane = taskPaneEB;

			DisplayTaskPane(taskPaneEBWidth);
		}

		private void linkEBBLURegion_Clicked(object sender, System.EventArgs e)
		{
			// Opens the BLU region pane, with the same edge-blend origin as the width and BLUR
			// pages.
			_previousTaskPane = taskPaneEB;

			DisplayTaskPane(taskPaneEBBLU);
		}

		private void linkEBBLURRegion_Clicked(object sender, System.EventArgs e)
		{
			// Opens the BLUR region pane. Its link name differs from the BLU link only by one
			// letter.
			_previousTaskPane = taskPaneEB;

			DisplayTaskPane(taskPaneEBBLUR);
		}

		private void linkColorColorMax_Clicked(object sender, System.EventArgs e)
		{
			// Color is recorded for this route into the colour-max pane. linkColorMax below opens
			// the same pane without recording.
			_previousTaskPane = taskPaneColor;

			DisplayTaskPane(taskPaneColorMax);
		}

		private void linkColorMax_Clicked(object sender, System.EventArgs e)
		{
			// The direct route into the colour-max pane, keeping the existing return target.
			DisplayTaskPane(taskPaneColorMax);
		}

		private void linkGeometrySizePos_Clicked(object sender, System.EventArgs e)
		{
			// Records Geometry, so the size and position pane reached from here returns to
			// Geometry.
			_previousTaskPane = taskPaneGeometry;

			DisplayTaskPane(taskPaneSizePos);
		}

		private void linkGeometryBlanking_Clicked(object sender, System.EventArgs e)
		{
			// This is the only link in the shown code that opens the blanking pane, so that pane
			// always has Geometry recorded as its origin.
			_previousTaskPane = taskPaneGeometry;

			DisplayTaskPane(taskPaneBlanking);
		}

		/// <summary>
		/// Uses the Begin form, so the click handler returns without waiting for the projector to
		/// finish the auto-adjust.
		/// </summary>
		private void buttonAutoVGA_Clicked(object sender, System.EventArgs e)
		{
			_selectedProjector.BeginSendCommand(ProjectorCommand.AutoVGA);
		}
		
		/// <summary>
		/// Handles MouseDown rather than Click. The command is sent the moment any mouse button is
		/// pressed, not on release.
		/// </summary>
		private void buttonZoomIn_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// A direct call made on the UI thread, so the handler returns only after SendCommand
			// does. The auto-VGA button uses the Begin form instead.
			_selectedProjector.SendCommand(ProjectorCommand.ZoomIn);
		}

		private void buttonZoomOut_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Mirrors zoom-in: it is sent on press of any mouse button and runs synchronously on
			// the UI thread.
			_selectedProjector.SendCommand(ProjectorCommand.ZoomOut);
		}
	}
}
