/*
 * Holds the task-page panel for one projector model. Links swap the visible pane through
 * DisplayTaskPane, and sub-page links first record a parent pane in _previousTaskPane. A settings
 * read finishes in Projector_ReadCategoryAsyncCallback, which sends the result through
 * ThreadSafeCallback to OnProjectorReadCategoryCompleted. That method ends the read and, for
 * ordinary categories, clears the view element's busy flag. It refreshes and enables the pane only
 * while that element is still the selected view, and a SystemConfig read refreshes the pane but
 * leaves both the busy flag and the enabled state alone. Button handlers send auto-VGA and zoom
 * commands straight to _selectedProjector.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;

#endregion Using Directives

namespace DRATEREX.Projector.Model.HIGHlite8000
{
	/// <summary>
	/// Provides the user interface for navigating and updating task panes.
	/// </summary>
	public partial class TasksControl : UserControl, ITasksControl
	{
		#region Private Data

		/// <summary>
		/// Each completed read's view element is compared against this field by reference. Only a
		/// read whose element is this same object refills the panes, so a result that arrives after
		/// the operator has switched elsewhere clears its busy flag but changes no controls.
		/// </summary>
		ProjectorViewElement	_selectedView;
		CommandCategory			_selectedcategory;
		/// <summary>
		/// The auto-VGA and zoom handlers use this field without a null check, so it must be
		/// assigned before any of those buttons can be clicked.
		/// </summary>
		Projector				_selectedProjector;
		IAppSettings			_appSettings;
		/// <summary>
		/// Holds the parent pane recorded by sub-page links, for example Setup before VGA Setup.
		/// Top-level links leave it untouched, so it keeps whichever parent was recorded last, even
		/// after the operator has moved to an unrelated page.
		/// </summary>
		Panel					_previousTaskPane;
		bool					_internalChanging;

		/// <summary>
		/// The fifteen lettered values A to O take the consecutive numbers 0 to 14. ALL follows
		/// directly at 15 and NONE at 16, so all seventeen constants are distinct and the letters
		/// form a gap-free range starting at zero.
		/// </summary>
		const int				EBMASK_A                    = 0;
		const int       		EBMASK_B                    = 1;
		const int       		EBMASK_C                    = 2;
		const int       		EBMASK_D                    = 3;
		const int       		EBMASK_E                    = 4;
		const int       		EBMASK_F                    = 5;
		const int       		EBMASK_G                    = 6;
		const int       		EBMASK_H                    = 7;
		const int       		EBMASK_I                    = 8;
		const int       		EBMASK_J                    = 9;
		const int       		EBMASK_K                    = 10;
		const int       		EBMASK_L                    = 11;
		const int       		EBMASK_M                    = 12;
		const int       		EBMASK_N                    = 13;
		const int       		EBMASK_O                    = 14;
		const int       		EBMASK_ALL                  = 15;
		const int       		EBMASK_NONE                 = 16;

		const int				WRITE_BUSY_DELAY			= 1000;

		#endregion Private Data

		#region Controls

		/// <summary>
		/// This is the designer container. Dispose releases it only on the disposing path and only
		/// when it is non-null.
		/// </summary>
		private IContainer components;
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

		#endregion Controls

		#region Construction / Destruction

		/// <summary>
		/// Creates a new instance of the object.
		/// </summary>
		public TasksControl() : base()
		{
			// This creates and lays out every pane and parameter control. The calls below receive
			// this fully built control, so it must run before them.
			InitializeComponent();

			// When DesignMode reports true, binding and initialization are skipped, leaving only
			// the controls the designer built.
			if (!this.DesignMode)
				{
				// Binding is given this control as its root and runs before InitializeControl, so
				// initialization sees controls that are already bound.
				BindParameterControls(this);
				InitializeControl();
				}
		}

		/// <summary>
		/// Disposes of the instance of the object.
		/// </summary>
		protected override void Dispose(bool disposing)
		{	
			// The outer if has no braces and governs only the inner if. As a result, components is
			// disposed only when disposing is true and the field is non-null, and a call with
			// disposing false leaves it untouched.
			if (disposing)
			if (components != null)
               {
					components.Dispose();
				}

			// This runs on both paths, so the base UserControl always gets to release its own
			// resources, whatever the value of disposing.
			base.Dispose(disposing);
		}

		#endregion Construction / Destruction

		#region Async Communications Callbacks

		// Generic callback to the implementing control to read the complete category of task pane parameters.
		private void Projector_ReadCategoryAsyncCallback( IAsyncResult asyncResult )
		{
			// This packs the IAsyncResult into a one-element object array as the argument list and
			// passes it through ThreadSafeCallback to OnProjectorReadCategoryCompleted. It updates
			// no controls itself.
			ThreadSafeCallback(new AsyncCallback(OnProjectorReadCategoryCompleted), new object[] { asyncResult });
		}

		// Called when the current asynchronous projector read operation has completed.
		private void OnProjectorReadCategoryCompleted( IAsyncResult asyncResult )
		{
			// The async state must be an AsyncStateData naming the view element and category the
			// read was started for; any other type throws InvalidCastException here.
			// EndReadCategorySettings is called before any flag or control changes, so the read is
			// closed out even when the element is no longer selected and the UI is left alone.
			AsyncStateData dataState = (AsyncStateData)asyncResult.AsyncState;

			// End the read
			dataState.ViewElement.Projector.EndReadCategorySettings(asyncResult);

			// This is the normal complete read
			if (dataState.Category != CommandCategory.SystemConfig)
			{
				// No longer busy
				dataState.ViewElement.Busy = false;

				// If we are viewing the element then update the UI
				if (dataState.ViewElement == _selectedView && dataState.Category == _selectedcategory)
				{
					// Busy has already been cleared above for any view element, selected or not,
					// and only the selected one gets its controls refilled. For example, if a Lens
					// read starts on element A and the operator then selects B, A's completion
					// clears A's Busy but leaves the pane showing B untouched. Parameter values
					// are displayed before UpdateTaskPaneUI runs for the same category.
					DisplayTaskPaneParameters(dataState.Category);
					// This runs after the values are in place, so any UI state it derives for the
					// category sees the freshly read parameters rather than the previous ones.
					UpdateTaskPaneUI(dataState.Category);

					// The enabled state is applied to the panel panelGroupContainer has selected,
					// the pane for dataState.Category. It is set only after the values and UI have
					// been updated.
					panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(dataState.Category);
				}
			}
			// Else we are reading off diags on the back of a read system settings
			else
			{
				// Always update the UI if it's the current projector
				if (dataState.ViewElement == _selectedView)
				{
					// SystemConfig completions skip both the Busy reset and the enable step, so
					// the view element's busy state and the selected panel's Enabled state stay as
					// they were. Only the values and UI for SystemConfig are refreshed, and only
					// for the selected view.
					DisplayTaskPaneParameters(dataState.Category);
					UpdateTaskPaneUI(dataState.Category);
				}
			}
		}		

		#endregion Async Communications Callbacks

		#region Event Handlers			

		/// <summary>
		/// This opens VGA Setup from the Setup page and records Setup as the parent before
		/// switching, so the parent is already stored when DisplayTaskPane runs.
		/// </summary>
		private void linkSetupVGA_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneSetup;
			DisplayTaskPane(taskPaneVGASetup);
		}

		/// <summary>
		/// This opens Network Setup from the Setup page and records Setup as the parent.
		/// linkNetworkSetup_Clicked opens the same pane without recording anything.
		/// </summary>
		private void linkSetupNetwork_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneSetup;
			DisplayTaskPane(taskPaneNetworkSetup);
		}

		/// <summary>
		/// VGA Setup can be reached from Setup, Input and Image. Each of those entry points records
		/// its own parent, so after the same pane is opened _previousTaskPane may hold any of three
		/// values.
		/// </summary>
		private void linkInputVGASetup_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneInput;
			DisplayTaskPane(taskPaneVGASetup);
		}

		/// <summary>
		/// This opens Input Config from Setup and records Setup as the parent.
		/// linkInputConfig_Clicked reaches the same pane but leaves _previousTaskPane unchanged.
		/// </summary>
		private void linkSetupInputConfig_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneSetup;
			DisplayTaskPane(taskPaneInputConfig);
		}

		/// <summary>
		/// This is a top-level link. It shows the Input pane and leaves _previousTaskPane holding
		/// any parent recorded by an earlier sub-page link.
		/// </summary>
		private void linkInput_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneInput);
		}

		/// <summary>
		/// This shows the Lens pane without recording a parent.
		/// </summary>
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

		/// <summary>
		/// This opens Size and Position directly. linkGeometrySizePos_Clicked opens the same pane
		/// but records Geometry as its parent.
		/// </summary>
		private void linkSizePosition_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneSizePos);
		}

		/// <summary>
		/// This opens the warp pane directly. linkGeometryWarp_Clicked opens the same pane but
		/// records Geometry as its parent.
		/// </summary>
		private void linkWarpMode_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneWarp);
		}
		/// <summary>
		/// This opens the video filters pane directly. linkImageVideoFilters_Clicked opens the same
		/// pane but records Image as its parent.
		/// </summary>
		private void linkVideoFilters_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneVideoFilters);
		}

		private void linkEdgeBlend_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneEB);
		}

		private void linkPIPMode_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPanePIP);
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
		/// This opens VGA Setup without recording a parent, so _previousTaskPane may still name
		/// Setup, Input or Image from an earlier visit.
		/// </summary>
		private void linkVGASetup_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneVGASetup);
		}

		/// <summary>
		/// This opens Network Setup without recording a parent. Any parent stored by an earlier
		/// link stays in place.
		/// </summary>
		private void linkNetworkSetup_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneNetworkSetup);
		}
		private void linkSysSetup_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneSetup);
		}

		/// <summary>
		/// This opens Input Config without recording a parent.
		/// </summary>
		private void linkInputConfig_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneInputConfig);
		}

		/// <summary>
		/// Warp is one of three Geometry sub-pages, along with Size and Position and Blanking. Each
		/// of them records Geometry before switching.
		/// </summary>
		private void linkGeometryWarp_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneGeometry;
			DisplayTaskPane(taskPaneWarp);
		}

		/// <summary>
		/// This shows the 3D pane with no parent recorded. No link in this handler set makes 3D a
		/// sub-page of another pane.
		/// </summary>
		private void link3DSettings_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPane3D);
		}

		/// <summary>
		/// This records Image as the parent and then opens video filters.
		/// </summary>
		private void linkImageVideoFilters_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneImage;
			DisplayTaskPane(taskPaneVideoFilters);
		}

		/// <summary>
		/// This shows the Diagnostics pane without recording a parent.
		/// </summary>
		private void linkDiagnostics_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneDiagnostics);
		}

		/// <summary>
		/// This records Image as the parent and then opens VGA Setup, the third entry point for
		/// that pane.
		/// </summary>
		private void linkImageVGASetup_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneImage;
			DisplayTaskPane(taskPaneVGASetup);
		}

		/// <summary>
		/// The three edge-blend region pages, Width, BLU and BLUR, all record the main edge-blend
		/// pane as their parent before switching.
		/// </summary>
		private void linkEBWidthRegion_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneEB;
			DisplayTaskPane(taskPaneEBWidth);
		}

		private void linkEBBLURegion_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneEB;
			DisplayTaskPane(taskPaneEBBLU);
		}

		/// <summary>
		/// This records the edge-blend pane and then opens the BLUR region page.
		/// </summary>
		private void linkEBBLURRegion_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneEB;
			DisplayTaskPane(taskPaneEBBLUR);
		}

		/// <summary>
		/// This records Color as the parent and then opens the ColorMax pane.
		/// </summary>
		private void linkColorColorMax_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneColor;
			DisplayTaskPane(taskPaneColorMax);
		}

		/// <summary>
		/// This opens the same ColorMax pane as linkColorColorMax_Clicked but leaves
		/// _previousTaskPane as it was.
		/// </summary>
		private void linkColorMax_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneColorMax);
		}

		private void linkGeometrySizePos_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneGeometry;
			DisplayTaskPane(taskPaneSizePos);
		}

		/// <summary>
		/// This records Geometry as the parent and then opens the Blanking pane.
		/// </summary>
		private void linkGeometryBlanking_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneGeometry;
			DisplayTaskPane(taskPaneBlanking);
		}

		/// <summary>
		/// This starts the command through BeginSendCommand with no callback or state passed.
		/// Nothing in this handler observes when the command completes or whether it succeeds.
		/// </summary>
		private void buttonAutoVGA_Clicked(object sender, EventArgs e)
		{
			_selectedProjector.BeginSendCommand(ProjectorCommand.AutoVGA);
		}

		/// <summary>
		/// The command is sent through SendCommand on mouse down for any mouse button, because
		/// e.Button is not checked. No command is sent here when the button is released.
		/// </summary>
		private void buttonZoomIn_MouseDown(object sender, MouseEventArgs e)
		{
			_selectedProjector.SendCommand(ProjectorCommand.ZoomIn);
		}

		/// <summary>
		/// This mirrors the zoom-in handler and sends only ZoomOut on mouse down for any button. No
		/// command is sent here on release.
		/// </summary>
		private void buttonZoomOut_MouseDown(object sender, MouseEventArgs e)
		{
			_selectedProjector.SendCommand(ProjectorCommand.ZoomOut);
		}
		#endregion Event Handlers
	}
}
