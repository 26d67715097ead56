/*
 * Hosts the projector's task panes in one container, switches between them when links are clicked,
 * and refreshes the shown pane when a background read finishes. Parameter controls are bound once
 * at construction, outside design mode. Completion callbacks from the projector arrive through
 * ThreadSafeCallback, which hands them to the OnProjector...Completed handlers. Those handlers end
 * the read and redraw the pane for the read's category. Two fields tie this together:
 * _selectedView decides whether a finished read still belongs to what is on screen, and
 * _previousTaskPane records which pane a sub-link was opened from.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.XPath;
using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.SatelliteInsightHead4K3D360
{
	[ToolboxItem(false)]
	public partial class TasksControl : UserControl, ITasksControl
	{
		/// <summary>
		/// Builds the designer layout first, because binding and initialisation below work on the
		/// controls that InitializeComponent creates.
		/// </summary>
		public TasksControl()
		{
			InitializeComponent();

			// Binding and InitializeControl run only when DesignMode is false, so they are skipped
			// whenever the control reports design mode.
			if (!this.DesignMode)
			{
				BindParameterControls(this);
				InitializeControl();
			}
		}

		#region Private Members

		/// <summary>
		/// The view element whose pane is on screen. A finished read refreshes the UI only when its
		/// own view element is this same reference, so a read for a view the user has since left is
		/// ended without redrawing the pane.
		/// </summary>
		private ProjectorViewElement _selectedView;
		private CommandCategory _selectedcategory;
		private Projector _selectedProjector;
		private IAppSettings _appSettings;
		/// <summary>
		/// Stores the pane a sub-link was opened from. Only some link handlers assign it. The
		/// others leave it holding whatever an earlier sub-link stored.
		/// </summary>
		private Panel _previousTaskPane;
		private bool _internalChanging = false;

		// value to mask Edge Blend parameter
		const int EBMASK_A = 0;
		const int EBMASK_B = 1;
		const int EBMASK_C = 2;
		const int EBMASK_D = 3;
		const int EBMASK_E = 4;
		const int EBMASK_F = 5;
		const int EBMASK_G = 6;
		const int EBMASK_H = 7;
		const int EBMASK_I = 8;
		const int EBMASK_J = 9;
		const int EBMASK_K = 10;
		const int EBMASK_L = 11;
		const int EBMASK_M = 12;
		const int EBMASK_N = 13;
		const int EBMASK_O = 14;
		/// <summary>
		/// The lettered masks take the consecutive values 0 to 14. ALL and NONE follow at 15 and
		/// 16, so neither special value can match a lettered mask.
		/// </summary>
		const int EBMASK_ALL = 15;
		const int EBMASK_NONE = 16;

		// write parameter delay before status check (in ms)
		private const int WRITE_BUSY_DELAY = 1000;

		#endregion

		#region Designer Fields

		/// <summary>
		/// Container created by the designer for components that have no visual parent. Dispose
		/// releases it.
		/// </summary>
		private IContainer components;
		/// <summary>
		/// Holds every task pane. After a category read, its SelectedPanel is enabled or disabled
		/// according to IsTaskPaneEnabled.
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
		private ParameterSlider paramLampPower;
		private ParameterGroup group3D;
		private ParameterComboBox param3DSourceDominance;
		private ParameterComboBox param3DFrameRate;
		private ParameterHeading heading3DConfig;
		private ParameterCheckBox param3DEnable;
		private ParameterHeading heading3DEnabled;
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
		private Panel panelMCGD;
		private Button btnSendMCGD;
		private ParameterLink linkColorMax;
		private TableLayoutPanel tableLayoutTCGD1;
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
		private ParameterGroup groupLamp1;
		private ParameterTextBox paramLamp1Starts;
		private ParameterTextBox paramLamp1Hours;
		private ParameterHeading paramHeading2;
		private ParameterGroup groupInfoLamps;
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
		private ParameterHeading headingBlanking;
		private ParameterLink linkGeometryBlanking;
		private ParameterLink linkGeometrySizePos;
		private ParameterHeading parameterHeading1;
		private ParameterLink linkSizePosition;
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
		private ParameterTextBox param3DBoardID;
		private ParameterTextBox param3DFirmwareVer;
		private ParameterHeading heading3DInfo;
		private ParameterComboBox paramFormatterPattern;
		private ParameterSliderTop paramGamma;
		private ParameterHeading parameterHeading3;
		private ParameterSliderTop param3DDarktime;
		private Panel panelColorSpaceMatrix;
		private Panel taskPaneTOD;
		private ParameterGroup groupTOD;
		private ParameterSliderTop paramTODIR;
		private ParameterSliderTop paramTODBlue;
		private ParameterSliderTop paramTODGreen;
		private ParameterSliderTop paramTODRed;
		private ParameterSliderTop paramTODGlobal;
		private ParameterHeading headingTODSettings;
		private ParameterLink parameterTOD;
		private ParameterHeading headingTODPresets;
		private Panel panelTODPresets;
		private TableLayoutPanel tableLayoutPanelTODPresets;
		private Button buttonTODRecall10;
		private Button buttonTODSave10;
		private Label label11;
		private Button buttonTODRecall9;
		private Button buttonTODSave9;
		private Label labelTODPreset9;
		private Button buttonTODRecall8;
		private Button buttonTODSave8;
		private Label labelTODPreset8;
		private Button buttonTODRecall7;
		private Button buttonTODSave7;
		private Label labelTODPreset7;
		private Button buttonTODRecall6;
		private Button buttonTODSave6;
		private Label labelTODPreset6;
		private Button buttonTODRecall5;
		private Button buttonTODSave5;
		private Label labelTODPreset5;
		private Button buttonTODRecall4;
		private Button buttonTODSave4;
		private Label labelTODPreset4;
		private Button buttonTODRecall3;
		private Button buttonTODSave3;
		private Label labelTODPreset3;
		private Button buttonTODSave2;
		private Button buttonTODRecall2;
		private Button buttonTODRecall1;
		private Label labelTODPreset1;
		private Label labelTODPreset2;
		private Button buttonTODSave1;
		private Label labelCSCr;
		private Label labelCSCb;
		private Label labelCSy;
		private Label labelCSPreset;
		private Label labelEnterCS;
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
		private ParameterHeading parameterHeading4;
		private ParameterCoords paramScalerCoords;
		private ParameterCheckBox paramScalerEnabled;
		private ParameterTextBox paramVideoSoftwareVersion;
		private ParameterSliderTop param3DSyncOffset;
		private ParameterComboBox param3DSyncOutPolarity;
		private ParameterComboBox param3DSyncInPolarity;
		private ParameterCheckBox param3DSyncOutEnable;
		private ParameterCheckBox param3DSyncInEnable;
		private ParameterHeading parameterHeading5;
		private ParameterCoords paramBlankingCoords;
		private ParameterHeading parameterHeading6;
		private ParameterTextBox paramVideoBoardId;
		private ParameterComboBox param3DFormat;
		private RangedComboBox cboCSPresets;

		#endregion

		#region Dispose Method

		/// <summary>
		/// Releases the designer container only on an explicit dispose (disposing true) and only if
		/// it was created. The base dispose runs in every case, so the control's own handles are
		/// always released.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}

			base.Dispose (disposing);
		}

		#endregion

		#region Event Handlers

		/// <summary>
		/// Runs on the thread that completes the category read. It calls no UI code itself.
		/// </summary>
		private void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult)
		{
			// Hands the completion handler and its one IAsyncResult argument, packed into a
			// one-element array to match the handler's signature, to ThreadSafeCallback instead of
			// calling the handler directly.
			ThreadSafeCallback(new AsyncCallback(OnProjectorReadCategoryCompleted), new object[] {asyncResult});
		}

		/// <summary>
		/// Completes a category read and refreshes the UI for it. The read's AsyncState must be an
		/// AsyncStateData, because the cast uses as and a different state object would leave data
		/// null for the calls that follow.
		/// </summary>
		private void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult)
		{
			// The state carries both the view element that started the read and the category that
			// was read. Every step below decides what to do from these two values, not from what
			// is on screen now.
			AsyncStateData data = (asyncResult.AsyncState as AsyncStateData);

			// asynchronous operation completed
			data.ViewElement.Projector.EndReadCategorySettings(asyncResult);

			// SystemConfig reads are treated differently: they never clear the view element's Busy
			// flag and never change whether the selected panel is enabled. Every other category
			// clears Busy even when the user has moved to another view.
			if (data.Category != CommandCategory.SystemConfig)
			{
				// not async busy
				data.ViewElement.Busy = false;

				// For example, if view A starts a Colour read and the user then selects view B,
				// A's Busy flag is still cleared here. Because A is no longer _selectedView, B's
				// pane is not redrawn with A's values.
				if (data.ViewElement == _selectedView && data.Category == _selectedcategory)
				{
					// Parameter values are displayed first and the pane's UI state is updated
					// after, for the category that was read.
					DisplayTaskPaneParameters(data.Category);
					UpdateTaskPaneUI(data.Category);
					// Enables or disables the selected panel, which is the one for the category
					// of the read that just finished.
					panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(data.Category);
				}
			}
			else if (data.ViewElement == _selectedView)
			{
				// The SystemConfig result is still shown when its view is selected. The panel's
				// Enabled state stays as it was.
				DisplayTaskPaneParameters(data.Category);
				UpdateTaskPaneUI(data.Category);
			}
		}

		/// <summary>
		/// Same marshalling as the category callback, but for a single-parameter read. It forwards
		/// to OnProjectorReadParameterCompleted.
		/// </summary>
		private void Projector_ReadParameterAsyncCallback(IAsyncResult asyncResult)
		{
			ThreadSafeCallback(new AsyncCallback(OnProjectorReadParameterCompleted), new object[] {asyncResult});
		}

		/// <summary>
		/// Completes a single-parameter read. Unlike the category handler, it does not touch Busy
		/// or Enabled, and does not call UpdateTaskPaneUI.
		/// </summary>
		private void OnProjectorReadParameterCompleted(IAsyncResult asyncResult)
		{
			AsyncStateData data = (asyncResult.AsyncState as AsyncStateData);

			// Ends the read before anything is displayed. This runs for every completion, so each
			// single-parameter read started is also ended.
			data.ViewElement.Projector.EndReadParameter(asyncResult);
			// Redraws the values for the category stored in the read's state while its view is on
			// screen.
			if (data.ViewElement == _selectedView)
				DisplayTaskPaneParameters(data.Category);
		}

		#endregion

		#region Controls Events

		/// <summary>
		/// Records taskPaneHome, not a setup pane, as the previous pane before the TOD pane is
		/// shown.
		/// </summary>
		private void linkTOD_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneHome;
			DisplayTaskPane(taskPaneTOD);
		}

		/// <summary>
		/// Each sub-link below stores its own parent pane in _previousTaskPane before switching.
		/// For example, VGA setup reached from Setup records taskPaneSetup, while the same pane
		/// reached through linkInputVGASetup records taskPaneInput.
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

		private void linkSetupInputConfig_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneSetup;
			DisplayTaskPane(taskPaneInputConfig);
		}

		/// <summary>
		/// Top-level links only switch panes. They leave _previousTaskPane unchanged, so it keeps
		/// the value from the last sub-link used.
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

		private void linkPIPMode_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPanePIP);
		}

		private void linkLamps_Clicked(object sender, EventArgs e)
		{
		}

		private void linkInformation_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneInformation);
		}

		/// <summary>
		/// Shows the same VGA setup pane as the sub-links above, but records no previous pane.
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

		private void linkInputConfig_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneInputConfig);
		}

		/// <summary>
		/// Opens the warp pane with taskPaneGeometry recorded as the previous pane, whereas
		/// linkWarpMode_Clicked opens the same pane and records nothing.
		/// </summary>
		private void linkGeometryWarp_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneGeometry;
			DisplayTaskPane(taskPaneWarp);
		}
		#endregion
	}
}
