/*
 * Drives a projector settings pane made of many pages held in one group container. Link handlers
 * switch the visible page, and lens buttons send commands straight to the selected projector.
 * Links that open a sub-page from another page first record that page in _previousTaskPane and
 * then call DisplayTaskPane. Values read from the device arrive through asynchronous read
 * callbacks, which pass the result through ThreadSafeCallback before any control is touched. The
 * completion handlers then end the read and redisplay the parameters of the category that was
 * read. Lens motion is a start/stop pair: a mouse-down sends a move command, and a mouse-up or a
 * stop click sends the matching stop.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

using DRATEREX.PlugIn;
using DRATEREX.PlugIn.TaskPaneGroup;
using DRATEREX.Projector;
using DRATEREX.Projector.Insight4KLEDIR;
using DRATEREX.Shared;

namespace DRATEREX.Controls.Insight4KLEDIR
{
	/// <summary>Task Pane UI for the Insight4KLED IR plugin</summary>
	[ToolboxItem(false)]
	public partial class TasksControl : UserControl, ITasksControl
	{
		/// <summary>
		/// The projector view whose data this pane shows. A category read for any other view is
		/// still completed, but its values are not put on screen.
		/// </summary>
		private ProjectorViewElement _selectedView;
		private ProjectorParameterCategory _selectedcategory;
		/// <summary>
		/// Every lens and auto-setup command below is sent to this projector. The handlers call it
		/// directly, so it must be set before any of those buttons can be used.
		/// </summary>
		private DRATEREX.Projector.Insight4KLEDIR.Projector _selectedProjector;
		private IAppSettings _appSettings;
		/// <summary>
		/// The page to go back to from a sub-page. The sub-page links set it just before calling
		/// DisplayTaskPane. The top-level links never assign it, so it keeps whatever the last
		/// sub-page link stored.
		/// </summary>
		private Panel _previousTaskPane;
		bool _internalChanging = false;

		/// <summary>
		/// Edge-blend mask indices. A to O map in order to 0 through 14, then ALL is 15 and NONE is
		/// 16, so the whole set is one contiguous range from 0 to 16 with no gaps.
		/// </summary>
		private const int EBMASK_A = 0;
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

		#region Controls

		/// <summary>
		/// Designer component container, released in Dispose when the control is disposed
		/// explicitly.
		/// </summary>
		private IContainer components;
		/// <summary>
		/// Holds the task pane pages. Its SelectedPanel is the page whose Enabled state the
		/// category read handler sets after a read completes.
		/// </summary>
		private PanelGroupContainer panelGroupContainer;
		/// <summary>
		/// The page that linkTOD records as the return page before it opens taskPaneTOD.
		/// </summary>
		private Panel taskPaneHome;
		private Panel taskPaneInput;
		private Panel taskPane3D;
		/// <summary>
		/// Main edge-blend page. All three edge-blend region links record it as their return page.
		/// </summary>
		private Panel taskPaneEB;
		private Panel taskPaneGeometry;
		private Panel taskPaneColor;
		private Panel taskPaneImage;
		private Panel taskPaneLens;
		private Panel taskPanePIP;
		private Panel taskPaneInformation;
		/// <summary>
		/// Setup page. The VGA, network and input-configuration links record it when those pages
		/// are opened from here.
		/// </summary>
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
		private ParameterComboBox paramLampMode;
		private ParameterSlider paramLampPower;
		private ParameterGroup group3D;
		private ParameterComboBox param3DSourceDominance;
		private ParameterComboBox param3DSyncPolarity;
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
		private ParameterHeading headingGeometryWarp;
		private ParameterGroup groupVideoFilters;
		private ParameterCheckBox paramCCS;
		private ParameterHeading headingDetail;
		private ParameterGroup groupVGASetup;
		/// <summary>
		/// Its click handler sends AutoVGA to the selected projector through the Begin form of the
		/// send.
		/// </summary>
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
		/// <summary>
		/// Zoom in starts on mouse-down and runs until ZoomStop is sent by the shared zoom mouse-up
		/// handler.
		/// </summary>
		private Button buttonZoomIn;
		/// <summary>
		/// ZoomStop does not depend on direction, so one stop covers both zoom buttons.
		/// </summary>
		private Button buttonZoomStop;
		private Button buttonZoomOut;
		/// <summary>
		/// Sends the same FocusStop command as the mouse-up handler of the two focus buttons.
		/// </summary>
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
		private ParameterHeading headingBlanking;
		private ParameterLink linkGeometryBlanking;
		private ParameterHeading parameterHeading2;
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
		private ParameterTextBox param3DBoardID;
		private ParameterTextBox param3DFirmwareVer;
		private ParameterHeading heading3DInfo;
		private ParameterComboBox paramFormatterPattern;
		private ParameterSliderTop paramGamma;
		private ParameterHeading parameterHeading3;
		private ParameterSliderTop param3DDarktime;
		private Panel panelColorSpaceMatrix;
		private TableLayoutPanel tableLayoutCSCMatrix;
		private NumericUpDown nudCSC7;
		private NumericUpDown nudCSC9;
		private NumericUpDown nudCSC8;
		private NumericUpDown nudCSC1;
		private NumericUpDown nudCSC4;
		private NumericUpDown nudCSC5;
		private NumericUpDown nudCSC6;
		private NumericUpDown nudCSC2;
		private NumericUpDown nudCSC3;
		private Button buttonApplyCSC;
		private Label labelEnterCS;
		private Panel taskPaneTOD;
		private ParameterGroup groupTOD;
		private ParameterSliderTop paramTODIR;
		private ParameterSliderTop paramTODBlue;
		private ParameterSliderTop paramTODGreen;
		private ParameterSliderTop paramTODRed;
		private ParameterSliderTop paramTODGlobal;
		private ParameterHeading headingTODSettings;
		private ParameterLink linkTOD;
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
		private NumericUpDown nudCSCb;
		private NumericUpDown nudCSy;
		private NumericUpDown nudCSCr;
		private ComboBox cboCSPresets;
		private Label labelCSPreset;
		private Label labelCSCr;
		private Label labelCSCb;
		private Label labelCSy;
		private ParameterSliderTop paramTODSlider;
		private ParameterHeading parameterHeading4;
		private ParameterCoords paramScalerCoords;
		private ParameterCheckBox paramScalerEnabled;
		private ParameterTextBox paramVideoSoftwareVersion;
		private ParameterSliderTop param3DSequenceSet;

		#endregion

		/// <summary>Default control constructor</summary>
		public TasksControl()
		{
			// Must run first, because the binding and initialization calls below work on the
			// controls it creates.
			InitializeComponent();
			// When DesignMode is true, only the layout is built; BindParameterControls and
			// InitializeControl are skipped.
			if (!DesignMode)
			{
				// Binding starts from this control itself and finishes before InitializeControl
				// runs.
				BindParameterControls(this);
				InitializeControl();
			}
		}

		/// <summary>Release ressources used by the control</summary>
		protected override void Dispose(bool disposing)
		{
			// disposing is true for an explicit Dispose call and false when called from a
			// finalizer. The designer container is released only in the first case, and it may be
			// null if the designer added no components.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// Called on both paths so the base control still releases its own resources.
			base.Dispose(disposing);
		}

		#region Event handlers

		/// <summary>Callback to receive and process category data from the projector</summary>
		private void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult)
		{
			// This callback runs on whatever thread completes the read. Windows Forms controls may
			// only be changed from the thread that created them, so the work is handed to
			// ThreadSafeCallback instead of being done here. The asyncResult is wrapped as the
			// single element of the argument array.
			ThreadSafeCallback(new AsyncCallback(OnProjectorReadCategoryCompleted), new object[] { asyncResult });
		}

		/// <summary>Receive and process category data from the projector</summary>
		private void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult)
		{
			// AsyncState carries the view and category the read was started for. The code relies
			// on that state being an AsyncStateData, and ViewElement being a ProjectorViewElement.
			AsyncStateData stateData = asyncResult.AsyncState as AsyncStateData;
			// Process the asynchronous command completion.
			ProjectorViewElement projectorView = stateData.ViewElement as ProjectorViewElement;
			// Completes the asynchronous read before anything is shown, so the values displayed
			// below come from the finished read.
			stateData.ViewElement.Projector.EndReadCategorySettings(asyncResult);
			// Reads of the Information category leave Busy as it was. Every other category clears
			// it once the read has completed, whichever view is selected.
			if (stateData.Category != ProjectorParameterCategory.Information)
				projectorView.Busy = false;

			// A read can finish after the user has switched to another projector. In that case the
			// read is still ended above, but nothing on screen changes.
			if (stateData.ViewElement == _selectedView)
			{
				// Parameter values are shown first, then UpdateTaskPaneUI adjusts the pane for the
				// same category.
				this.DisplayTaskPaneParameters(stateData.Category);
				UpdateTaskPaneUI(stateData.Category);

				// For Information, or a category other than the shown page's, the page's Enabled
				// state is left untouched. Otherwise IsTaskPaneEnabled decides whether it is usable.
				if (stateData.Category != ProjectorParameterCategory.Information && stateData.Category == _selectedcategory)
					this.panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(stateData.Category);
			}
		}

		/// <summary>Callback to receive and process parameter data from the projector</summary>
		private void Projector_ReadParameterAsyncCallback(IAsyncResult asyncResult)
		{
			// Same thread hand-off as the category callback, but routed to the single-parameter
			// completion handler.
			ThreadSafeCallback(new AsyncCallback(OnProjectorReadParameterCompleted), new object[] { asyncResult });
		}

		/// <summary>Receive and process parameter data from the projector</summary>
		private void OnProjectorReadParameterCompleted(IAsyncResult asyncResult)
		{
			// Unlike the category handler, this one neither clears Busy nor checks which view is
			// selected.
			AsyncStateData stateData = asyncResult.AsyncState as AsyncStateData;
			// Process the asynchronous command completion.
			stateData.ViewElement.Projector.EndReadParameter(asyncResult);
			// Refreshes the display for the parameter's whole category, even when the read belongs
			// to a view that is not the selected one.
			this.DisplayTaskPaneParameters(stateData.Category);
		}

		#endregion

		#region Link Events

		/// <summary>
		/// Opens the TOD page from the home page, so taskPaneHome is recorded as the page to return
		/// to.
		/// </summary>
		private void linkTOD_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneHome;
			this.DisplayTaskPane(taskPaneTOD);
		}

		/// <summary>
		/// The VGA setup page can be reached from setup, from input and from the top-level link.
		/// Each route leaves a different return page, and this one records the setup page.
		/// </summary>
		private void linkSetupVGA_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneSetup;
			this.DisplayTaskPane(taskPaneVGASetup);
		}

		/// <summary>
		/// Network setup opened from the setup page records that page; the top-level network link
		/// records nothing.
		/// </summary>
		private void linkSetupNetwork_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneSetup;
			this.DisplayTaskPane(taskPaneNetworkSetup);
		}

		/// <summary>
		/// Records the input page, so leaving VGA setup reached this way goes back to input rather
		/// than setup.
		/// </summary>
		private void linkInputVGASetup_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneInput;
			this.DisplayTaskPane(taskPaneVGASetup);
		}

		/// <summary>
		/// Input configuration opened from setup records the setup page. The top-level
		/// linkInputConfig opens the same page without recording one.
		/// </summary>
		private void linkSetupInputConfig_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneSetup;
			this.DisplayTaskPane(taskPaneInputConfig);
		}

		/// <summary>
		/// Top-level links call DisplayTaskPane without touching _previousTaskPane, so a stale
		/// return page from an earlier sub-page can remain.
		/// </summary>
		private void linkInput_Clicked(object sender, EventArgs e)
		{
			this.DisplayTaskPane(taskPaneInput);
		}

		private void linkLens_Clicked(object sender, EventArgs e)
		{
			this.DisplayTaskPane(taskPaneLens);
		}

		private void linkImage_Clicked(object sender, EventArgs e)
		{
			this.DisplayTaskPane(taskPaneImage);
		}

		private void linkColor_Clicked(object sender, EventArgs e)
		{
			this.DisplayTaskPane(taskPaneColor);
		}

		/// <summary>
		/// Opens the geometry page, the parent that the warp, size/position and blanking links
		/// record as their return page.
		/// </summary>
		private void linkGeometry_Clicked(object sender, EventArgs e)
		{
			this.DisplayTaskPane(taskPaneGeometry);
		}

		private void linkSizePosition_Clicked(object sender, EventArgs e)
		{
			this.DisplayTaskPane(taskPaneSizePos);
		}

		private void linkWarpMode_Clicked(object sender, EventArgs e)
		{
			this.DisplayTaskPane(taskPaneWarp);
		}

		private void linkVideoFilters_Clicked(object sender, EventArgs e)
		{
			this.DisplayTaskPane(taskPaneVideoFilters);
		}

		/// <summary>
		/// Top-level route to edge blending; the region links on that page set it as the return
		/// page.
		/// </summary>
		private void linkEdgeBlend_Clicked(object sender, EventArgs e)
		{
			this.DisplayTaskPane(taskPaneEB);
		}

		private void linkPIPMode_Clicked(object sender, EventArgs e)
		{
			this.DisplayTaskPane(taskPanePIP);
		}

		private void linkLamps_Clicked(object sender, EventArgs e)
		{
			this.DisplayTaskPane(taskPaneLamps);
		}

		private void linkInformation_Clicked(object sender, EventArgs e)
		{
			this.DisplayTaskPane(taskPaneInformation);
		}

		private void linkVGASetup_Clicked(object sender, EventArgs e)
		{
			this.DisplayTaskPane(taskPaneVGASetup);
		}

		private void linkNetworkSetup_Clicked(object sender, EventArgs e)
		{
			this.DisplayTaskPane(taskPaneNetworkSetup);
		}
		private void linkSysSetup_Clicked(object sender, EventArgs e)
		{
			this.DisplayTaskPane(taskPaneSetup);
		}

		private void linkInputConfig_Clicked(object sender, EventArgs e)
		{
			this.DisplayTaskPane(taskPaneInputConfig);
		}

		/// <summary>
		/// Warp opened from geometry records the geometry page. linkWarpMode opens the same page
		/// without recording one.
		/// </summary>
		private void linkGeometryWarp_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneGeometry;
			this.DisplayTaskPane(taskPaneWarp);
		}

		private void link3DSettings_Clicked(object sender, EventArgs e)
		{
			this.DisplayTaskPane(taskPane3D);
		}

		/// <summary>
		/// Video filters opened from the image page record the image page. The top-level
		/// linkVideoFilters leaves the return page as it was.
		/// </summary>
		private void linkImageVideoFilters_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneImage;
			this.DisplayTaskPane(taskPaneVideoFilters);
		}

		private void linkDiagnostics_Clicked(object sender, EventArgs e)
		{
			this.DisplayTaskPane(taskPaneDiagnostics);
		}
		private void linkImageVGASetup_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneImage;
			this.DisplayTaskPane(taskPaneVGASetup);
		}

		/// <summary>
		/// All three edge-blend region links record taskPaneEB, so returning from any region page
		/// lands on the main edge-blend page.
		/// </summary>
		private void linkEBWidthRegion_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneEB;
			this.DisplayTaskPane(taskPaneEBWidth);
		}
		private void linkEBBLURegion_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneEB;
			this.DisplayTaskPane(taskPaneEBBLU);
		}
		private void linkEBBLURRegion_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneEB;
			this.DisplayTaskPane(taskPaneEBBLUR);
		}

		/// <summary>
		/// ColorMax opened from the colour page records the colour page. linkColorMax opens the
		/// same page without recording one.
		/// </summary>
		private void linkColorColorMax_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneColor;
			this.DisplayTaskPane(taskPaneColorMax);
		}

		private void linkColorMax_Clicked(object sender, EventArgs e)
		{
			this.DisplayTaskPane(taskPaneColorMax);
		}
		/// <summary>
		/// Size and position opened from geometry records geometry. linkSizePosition opens the same
		/// page without recording one.
		/// </summary>
		private void linkGeometrySizePos_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneGeometry;
			this.DisplayTaskPane(taskPaneSizePos);
		}
		/// <summary>
		/// Blanking is reached only through this geometry link here, so it always records geometry
		/// as its return page.
		/// </summary>
		private void linkGeometryBlanking_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneGeometry;
			this.DisplayTaskPane(taskPaneBlanking);
		}
		#endregion

		/// <summary>
		/// AutoVGA uses BeginSendCommand with no callback and no End call here, so the click
		/// handler returns without seeing a result.
		/// </summary>
		private void buttonAutoVGA_Clicked(object sender, EventArgs e)
		{
			_selectedProjector.BeginSendCommand(ProjectorCommand.AutoVGA);
		}

		/// <summary>
		/// Zoom runs from mouse-down until ZoomStop is sent, and the shared mouse-up handler sends
		/// it. Releasing the button therefore ends the move. This uses the plain SendCommand rather
		/// than the Begin form used for AutoVGA.
		/// </summary>
		private void buttonZoomIn_MouseDown(object sender, MouseEventArgs e)
		{
			this._selectedProjector.SendCommand(ProjectorCommand.ZoomIn);
		}

		/// <summary>
		/// Same press-and-hold pairing as zoom in, and it shares the one zoom mouse-up stop
		/// handler.
		/// </summary>
		private void buttonZoomOut_MouseDown(object sender, MouseEventArgs e)
		{
			this._selectedProjector.SendCommand(ProjectorCommand.ZoomOut);
		}


		/// <summary>
		/// A single stop handler serves both zoom directions, because ZoomStop takes no direction.
		/// </summary>
		private void buttonZoom_MouseUp(object sender, MouseEventArgs e)
		{
			this._selectedProjector.SendCommand(ProjectorCommand.ZoomStop);
		}

		/// <summary>
		/// Focus follows the zoom pattern: a move command on mouse-down, then FocusStop on release.
		/// </summary>
		private void buttonFocusNear_MouseDown(object sender, MouseEventArgs e)
		{
			this._selectedProjector.SendCommand(ProjectorCommand.FocusNear);
		}

		/// <summary>
		/// Focus far pairs with the same shared mouse-up stop as focus near.
		/// </summary>
		private void buttonFocusFar_MouseDown(object sender, MouseEventArgs e)
		{
			this._selectedProjector.SendCommand(ProjectorCommand.FocusFar);
		}

		/// <summary>
		/// The explicit stop button sends the same FocusStop as the mouse-up handler, so a stop can
		/// be sent on its own, even with no move running.
		/// </summary>
		private void buttonFocusStop_Click(object sender, EventArgs e)
		{
			this._selectedProjector.SendCommand(ProjectorCommand.FocusStop);
		}

		/// <summary>
		/// Shared by both focus buttons, so releasing either one sends FocusStop to the selected
		/// projector.
		/// </summary>
		private void buttonFocus_MouseUp(object sender, MouseEventArgs e)
		{
			this._selectedProjector.SendCommand(ProjectorCommand.FocusStop);
		}


	}
}
