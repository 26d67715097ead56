/*
 * Hosts the task pages for one projector model and switches between them as links are clicked.
 * Each link handler calls DisplayTaskPane with its target pane. Links that lead from one page into
 * a sub-page first store the page they came from in _previousTaskPane. Values from the device
 * arrive through asynchronous category reads, whose completion goes through ThreadSafeCallback to
 * OnProjectorReadCategoryCompleted; that method redraws and re-enables the visible pane only while
 * the read belongs to the view that is still selected. Button handlers send lens and auto-adjust
 * commands to _selectedProjector, and the constructor binds parameter controls only after the
 * designer has created them.
 */
using DRATEREX.Tools;
namespace DRATEREX.Projector.Model.Mercury9302D
{
	#region Imports
	

	using System;

	using System.ComponentModel;
	using System.Timers;
	using System.Windows.Forms;
	using System.Xml.Serialization;

	#endregion

	/// <summary>
	/// Provides a Tasks Control for a Projector Instance.
	/// </summary>
	public partial class TasksControl : UserControl, ITasksControl
	{
		/// <summary>
		/// Tasks Control Constructor.
		/// </summary>
		public TasksControl()
		{
			// Creates every control held in the designer fields. It has to come first, because the
			// binding and initialization calls below work on this control, whose child fields stay
			// null until this call has run.
			InitializeComponent();

			// Parameter binding and control initialization run only when DesignMode is false, so
			// neither BindParameterControls nor InitializeControl is reached while DesignMode
			// reports true. Binding takes this control itself as its argument and always runs
			// before InitializeControl.
			if (!this.DesignMode)
			{
				BindParameterControls(this);
				InitializeControl();
			}
		}

		/// <summary>
		/// Follows the usual dispose pattern. The designer component container is released only on
		/// an explicit dispose, when disposing is true. The base class is always called last,
		/// whichever branch was taken, so UserControl still releases its own resources.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The null check lets Dispose complete even when no component container was ever
			// assigned to components.
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Private Fields

		/// <summary>
		/// The view element whose data the panel currently shows. Read completions compare the view
		/// element that started the read with this field and skip all redrawing when the two
		/// differ.
		/// </summary>
		private ProjectorViewElement _selectedView;

		private CommandCategory _selectedcategory;

		/// <summary>
		/// Receives every button command sent in this file. Each handler calls it directly, so it
		/// has to be assigned before any button on these panes can be pressed.
		/// </summary>
		private Projector _selectedProjector;

		private IAppSettings _appSettings;

		/// <summary>
		/// The pane a sub-page link was followed from. Only the cross-links between pages set it.
		/// Top-level links leave it holding whatever value earlier navigation stored, so its value
		/// depends on the path the user took rather than on the pane now shown.
		/// </summary>
		private Panel _previousTaskPane;

		private bool _internalChanging;

		#endregion

		#region Designer Fields

		/// <summary>
		/// Designer component container, released by Dispose when disposing is true.
		/// </summary>
		private IContainer components;
		/// <summary>
		/// Container that holds the task panes. After a completed read for any category other than
		/// system config, the Enabled state of its SelectedPanel is set from IsTaskPaneEnabled for
		/// that category.
		/// </summary>
		private DRATEREX.Controls.PanelGroupContainer panelGroupContainer;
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
		private DRATEREX.Controls.ParameterComboBox paramBlackLevelOffset;
		private DRATEREX.Controls.ParameterGroup groupColor;
		private DRATEREX.Controls.ParameterHeading headingColor;
		private DRATEREX.Controls.ParameterHeading headingRGBLifts;
		private DRATEREX.Controls.ParameterComboBox paramGamutTable;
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
		private DRATEREX.Controls.ParameterSliderTop paramOverscan;
		private DRATEREX.Controls.ParameterLink linkVideoFilters;
		private DRATEREX.Controls.ParameterLink linkEdgeBlend;
		private DRATEREX.Controls.ParameterLink linkInformation;
		private DRATEREX.Controls.ParameterLink linkLamps;
		private DRATEREX.Controls.ParameterLink linkWarpMode;
		private DRATEREX.Controls.ParameterLink linkPIPMode;
		private DRATEREX.Controls.ParameterLink linkSysSetup;
		private DRATEREX.Controls.ParameterLink linkVGASetup;
		private DRATEREX.Controls.ParameterHeading headingTasksSetup;
		private Panel taskPaneLamps;
		private DRATEREX.Controls.ParameterGroup groupLamps;
		private DRATEREX.Controls.ParameterHeading headingLampMode;
		private DRATEREX.Controls.ParameterComboBox paramLampMode;
		private DRATEREX.Controls.ParameterSlider paramLampPower;
		private DRATEREX.Controls.ParameterGroup group3D;
		private DRATEREX.Controls.ParameterComboBox param3DSourceDominance;
		private DRATEREX.Controls.ParameterComboBox param3DSyncPolarity;
		private DRATEREX.Controls.ParameterComboBox param3DDarktime;
		private DRATEREX.Controls.ParameterComboBox param3DFormat;
		private DRATEREX.Controls.ParameterComboBox param3DFrameRate;
		private DRATEREX.Controls.ParameterHeading heading3DConfig;
		private DRATEREX.Controls.ParameterCheckBox param3DEnable;
		private DRATEREX.Controls.ParameterHeading heading3DEnabled;
		private DRATEREX.Controls.ParameterSliderTop param3DSyncOffset;
		private DRATEREX.Controls.ParameterGroup groupPIP;
		private DRATEREX.Controls.ParameterHeading headingPIPSettings;
		private DRATEREX.Controls.ParameterComboBox paramPIPMode;
		private DRATEREX.Controls.ParameterComboBox paramPIPInput;
		private DRATEREX.Controls.ParameterHeading headingPipSizePosition;
		private DRATEREX.Controls.ParameterComboBox paramPIPSize;
		private DRATEREX.Controls.ParameterComboBox paramPIPPosition;
		private DRATEREX.Controls.ParameterHeading headingPIPCustomPosition;
		private DRATEREX.Controls.ParameterSliderTop paramPIPCustomHPosition;
		private DRATEREX.Controls.ParameterSliderTop paramPIPCustomVPosition;
		private DRATEREX.Controls.ParameterGroup groupInformation;
		private DRATEREX.Controls.ParameterHeading headingSoftwareConfig;
		private DRATEREX.Controls.ParameterTextBox paramSoftwareVer;
		private DRATEREX.Controls.ParameterTextBox paramFirmwareVer;
		private DRATEREX.Controls.ParameterTextBox paramFactoryROM;
		private DRATEREX.Controls.ParameterHeading headingHardwareConfig;
		private DRATEREX.Controls.ParameterTextBox paramBoardID;
		private DRATEREX.Controls.ParameterTextBox paramLensVer;
		private DRATEREX.Controls.ParameterTextBox paramSeqVer;
		private DRATEREX.Controls.ParameterLink linkInputConfig;
		private Panel taskPaneInputConfig;
		private Panel taskPaneWarp;
		private Panel taskPaneVideoFilters;
		private Panel taskPaneVGASetup;
		private DRATEREX.Controls.ParameterGroup groupWarp;
		private DRATEREX.Controls.ParameterComboBox paramWarpMap;
		private DRATEREX.Controls.ParameterSliderTop param4CornerLRY;
		private DRATEREX.Controls.ParameterSliderTop param4CornerLRX;
		private DRATEREX.Controls.ParameterSliderTop param4CornerLLY;
		private DRATEREX.Controls.ParameterSliderTop param4CornerLLX;
		private DRATEREX.Controls.ParameterSliderTop param4CornerURY;
		private DRATEREX.Controls.ParameterSliderTop param4CornerURX;
		private DRATEREX.Controls.ParameterSliderTop param4CornerULY;
		private DRATEREX.Controls.ParameterSliderTop param4CornerULX;
		private DRATEREX.Controls.ParameterHeading headingCornerstone;
		private DRATEREX.Controls.ParameterSliderTop paramRotation;
		private DRATEREX.Controls.ParameterHeading headingRotation;
		private DRATEREX.Controls.ParameterSlider paramVKeystone;
		private DRATEREX.Controls.ParameterSlider paramHKeyStone;
		private DRATEREX.Controls.ParameterHeading headingKeystone;
		private DRATEREX.Controls.ParameterComboBox paramWarpMode;
		private DRATEREX.Controls.ParameterHeading headingWarpMode;
		private DRATEREX.Controls.ParameterLink linkGeometryWarp;
		private DRATEREX.Controls.ParameterGroup groupVideoFilters;
		private DRATEREX.Controls.ParameterCheckBox paramCCS;
		private DRATEREX.Controls.ParameterHeading headingDetail;
		private DRATEREX.Controls.ParameterGroup groupVGASetup;
		private DRATEREX.Controls.ParameterButton buttonAutoVGA;
		private DRATEREX.Controls.ParameterHeading headingVGASetup;
		private DRATEREX.Controls.ParameterSliderTop paramHSamples;
		private DRATEREX.Controls.ParameterSliderTop paramVGAPhase;
		private DRATEREX.Controls.ParameterGroup groupInputConfig;
		private DRATEREX.Controls.ParameterHeading headingDVIHDMI;
		private DRATEREX.Controls.ParameterTextBox paramProjectorSerial;
		private DRATEREX.Controls.ParameterTextBox paramProjectorModel;
		private DRATEREX.Controls.ParameterHeading headingProjectorInfo;
		private DRATEREX.Controls.ParameterComboBox param3GSDI;
		private DRATEREX.Controls.ParameterHeading heading3GSDI;
		private DRATEREX.Controls.ParameterComboBox paramCompSyncType;
		private DRATEREX.Controls.ParameterComboBox paramCompColorSpace;
		private DRATEREX.Controls.ParameterHeading headingComponent;
		private DRATEREX.Controls.ParameterCheckBox paramDVIBoostEQ;
		private DRATEREX.Controls.ParameterComboBox paramDVIPort;
		private DRATEREX.Controls.ParameterComboBox paramDigitalRange;
		private DRATEREX.Controls.ParameterComboBox paramDigitalColorSpace;
		private DRATEREX.Controls.ParameterLink link3DSettings;
		private DRATEREX.Controls.ParameterLink linkImageVGASetup;
		private DRATEREX.Controls.ParameterLink linkImageVideoFilters;
		private DRATEREX.Controls.ParameterHeading headingImageFurther;
		private DRATEREX.Controls.ParameterGroup groupSetup;
		private DRATEREX.Controls.ParameterHeading headingSetupConfig;
		private DRATEREX.Controls.ParameterComboBox paramSetupOrientation;
		private DRATEREX.Controls.ParameterComboBox paramSetupDisplayMode;
		private DRATEREX.Controls.ParameterHeading headingSetupFurther;
		private DRATEREX.Controls.ParameterLink linkSetupVGA;
		private DRATEREX.Controls.ParameterLink linkSetupInputConfig;
		private DRATEREX.Controls.ParameterCheckBox paramPicMute;
		private DRATEREX.Controls.ParameterCheckBox paramPower;
		private DRATEREX.Controls.ParameterHeading headingSystem;
		private Panel taskPaneEBWidth;
		private Panel taskPaneEBBLU;
		private Panel taskPaneEBBLUR;
		private DRATEREX.Controls.ParameterGroup groupEB;
		private DRATEREX.Controls.ParameterHeading headingEBSettings;
		private DRATEREX.Controls.ParameterComboBox paramEBMode;
		private DRATEREX.Controls.ParameterCheckBox paramEBSegmentation;
		private DRATEREX.Controls.ParameterHeading headingEBArrayDim;
		private DRATEREX.Controls.ParameterSliderTop paramEBArrayWidth;
		private DRATEREX.Controls.ParameterSliderTop paramEBArrayHeight;
		private DRATEREX.Controls.ParameterSliderTop paramEBHPosition;
		private DRATEREX.Controls.ParameterSliderTop paramEBVPosition;
		private DRATEREX.Controls.ParameterLink linkEBBLURRegion;
		private DRATEREX.Controls.ParameterLink linkEBBLURegion;
		private DRATEREX.Controls.ParameterLink linkEBWidthRegion;
		private DRATEREX.Controls.ParameterHeading headingEBRegions;
		private DRATEREX.Controls.ParameterGroup groupEBWidth;
		private DRATEREX.Controls.ParameterHeading headingEBWidth;
		private DRATEREX.Controls.ParameterSliderTop paramEBWidthT;
		private DRATEREX.Controls.ParameterSliderTop paramEBWidthB;
		private DRATEREX.Controls.ParameterSliderTop paramEBWidthL;
		private DRATEREX.Controls.ParameterSliderTop paramEBWidthR;
		private DRATEREX.Controls.ParameterGroup groupEBBLU;
		private DRATEREX.Controls.ParameterSliderTop paramEBBLUBR;
		private DRATEREX.Controls.ParameterSliderTop paramEBBLUBL;
		private DRATEREX.Controls.ParameterSliderTop paramEBBLUB;
		private DRATEREX.Controls.ParameterSliderTop paramEBBLUMR;
		private DRATEREX.Controls.ParameterSliderTop paramEBBLUML;
		private DRATEREX.Controls.ParameterSliderTop paramEBBLUTR;
		private DRATEREX.Controls.ParameterSliderTop paramEBBLUTL;
		private DRATEREX.Controls.ParameterSliderTop paramEBBLUT;
		private DRATEREX.Controls.ParameterSliderTop paramEBBLUUnBlended;
		private DRATEREX.Controls.ParameterHeading headingEBBLUT;
		private DRATEREX.Controls.ParameterHeading headingEBBLUB;
		private DRATEREX.Controls.ParameterHeading headingEBBLUM;
		private DRATEREX.Controls.ParameterGroup groupEBBLUR;
		private DRATEREX.Controls.ParameterSliderTop paramEBBLURBLY3;
		private DRATEREX.Controls.ParameterSliderTop paramEBBLURBLX3;
		private DRATEREX.Controls.ParameterHeading headingEBBLURBL;
		private DRATEREX.Controls.ParameterSliderTop paramEBBLURTRY2;
		private DRATEREX.Controls.ParameterSliderTop paramEBBLURTRX2;
		private DRATEREX.Controls.ParameterHeading headingEBBLUTTR;
		private DRATEREX.Controls.ParameterSliderTop paramEBBLURTLY1;
		private DRATEREX.Controls.ParameterSliderTop paramEBBLURTLX1;
		private DRATEREX.Controls.ParameterHeading headingEBBLURTL;
		private DRATEREX.Controls.ParameterSliderTop paramEBBLURBRY4;
		private DRATEREX.Controls.ParameterSliderTop paramEBBLURBRX4;
		private DRATEREX.Controls.ParameterHeading headingEBBLURBR;
		private DRATEREX.Controls.ParameterComboBox paramMpegNR;
		private DRATEREX.Controls.ParameterComboBox paramRecursiveNR;
		private DRATEREX.Controls.ParameterComboBox paramChromaFilter;
		private DRATEREX.Controls.ParameterComboBox paramLumaFilter;
		private DRATEREX.Controls.ParameterHeading headingSharpness;
		private DRATEREX.Controls.ParameterHeading headingNoiseReduction;
		private DRATEREX.Controls.ParameterSliderTop paramSharpness;
		private DRATEREX.Controls.ParameterSliderTop paramDetail;
		private DRATEREX.Controls.ParameterGroup groupLens;
		private DRATEREX.Controls.ParameterHeading headingLensZoom;
		private DRATEREX.Controls.ParameterHeading headingLensFocus;
		private Panel panelLensZoom;
		private DRATEREX.Controls.ParameterHeading headingLensNudge;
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
		private DRATEREX.Controls.ParameterComboBox paramTestPattern;
		private DRATEREX.Controls.ParameterLink linkDiagnostics;
		private DRATEREX.Controls.ParameterCheckBox paramBlueDMD;
		private DRATEREX.Controls.ParameterCheckBox paramGreenDMD;
		private DRATEREX.Controls.ParameterCheckBox paramRedDMD;
		private DRATEREX.Controls.ParameterHeading headingRGBDMD;
		private DRATEREX.Controls.ParameterGroup group3DInformation;
		private DRATEREX.Controls.ParameterTextBox param3DBoardID;
		private DRATEREX.Controls.ParameterTextBox param3DFirmwareVer;
		private DRATEREX.Controls.ParameterHeading heading3DInfo;
		private Panel taskPaneDiagnostics;
		private DRATEREX.Controls.ParameterGroup groupDiagnostics;
		private DRATEREX.Controls.ParameterTextBox paramDMDTemp;
		private DRATEREX.Controls.ParameterTextBox paramInletTemp;
		private DRATEREX.Controls.ParameterHeading headingDiagnostics;
		private DRATEREX.Controls.ParameterSliderTop paramEBSCurveLevel;
		private DRATEREX.Controls.ParameterComboBox paramSystemConfig;
		private Panel taskPaneColorMax;
		private DRATEREX.Controls.ParameterGroup groupColorMax;
		private DRATEREX.Controls.ParameterHeading headingTCGD1;
		private Panel panelTCGD2;
		private DRATEREX.Controls.ParameterHeading headingTCGD2;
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
		private DRATEREX.Controls.ParameterHeading headingMCGD;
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
		private DRATEREX.Controls.ParameterLink linkColorMax;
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
		private DRATEREX.Controls.ParameterLink linkColorColorMax;
		private DRATEREX.Controls.ParameterLink linkInputVGASetup;
		private DRATEREX.Controls.ParameterHeading headingInputFutherOptions;
		private DRATEREX.Controls.ParameterGroup groupLamp1;
		private DRATEREX.Controls.ParameterTextBox paramLamp1Starts;
		private DRATEREX.Controls.ParameterTextBox paramLamp1Hours;
		private DRATEREX.Controls.ParameterHeading paramHeading2;
		private DRATEREX.Controls.ParameterGroup groupLamp2;
		private DRATEREX.Controls.ParameterTextBox paramLamp2Starts;
		private DRATEREX.Controls.ParameterTextBox paramLamp2Hours;
		private DRATEREX.Controls.ParameterHeading headingLamp2;
		private DRATEREX.Controls.ParameterGroup groupLamp3;
		private DRATEREX.Controls.ParameterTextBox paramLamp3Starts;
		private DRATEREX.Controls.ParameterTextBox paramLamp3Hours;
		private DRATEREX.Controls.ParameterHeading headingLamp3;
		private DRATEREX.Controls.ParameterGroup groupLamp4;
		private DRATEREX.Controls.ParameterTextBox paramLamp4Starts;
		private DRATEREX.Controls.ParameterTextBox paramLamp4Hours;
		private DRATEREX.Controls.ParameterHeading headingLamp4;
		private DRATEREX.Controls.ParameterGroup groupInfoLamps;
		private DRATEREX.Controls.ParameterTextBox paramLamp4Serial;
		private DRATEREX.Controls.ParameterTextBox paramLamp3Serial;
		private DRATEREX.Controls.ParameterTextBox paramLamp2Serial;
		private DRATEREX.Controls.ParameterTextBox paramLamp1Serial;
		private DRATEREX.Controls.ParameterHeading headingLampInfo;
		private Panel taskPaneSizePos;
		private DRATEREX.Controls.ParameterGroup groupSizePos;
		private DRATEREX.Controls.ParameterSliderTop paramVSize;
		private DRATEREX.Controls.ParameterSliderTop paramHSize;
		private DRATEREX.Controls.ParameterCheckBox paramAspectLock;
		private DRATEREX.Controls.ParameterSliderTop paramVPos;
		private DRATEREX.Controls.ParameterSliderTop paramHPos;
		private DRATEREX.Controls.ParameterComboBox paramSizePosScope;
		private DRATEREX.Controls.ParameterCheckBox paramSizePosEnable;
		private DRATEREX.Controls.ParameterHeading headingGeometryPos;
		private Panel taskPaneBlanking;
		private DRATEREX.Controls.ParameterGroup groupBlanking;
		private DRATEREX.Controls.ParameterSliderTop paramBlankingR;
		private DRATEREX.Controls.ParameterSliderTop paramBlankingL;
		private DRATEREX.Controls.ParameterSliderTop paramBlankingB;
		private DRATEREX.Controls.ParameterSliderTop paramBlankingT;
		private DRATEREX.Controls.ParameterCheckBox paramBlankingEnable;
		private DRATEREX.Controls.ParameterHeading headingBlanking;
		private DRATEREX.Controls.ParameterLink linkGeometryBlanking;
		private DRATEREX.Controls.ParameterLink linkGeometrySizePos;
		private DRATEREX.Controls.ParameterHeading parameterHeading1;
		private DRATEREX.Controls.ParameterLink linkSizePosition;
		private DRATEREX.Controls.ParameterGroup groupLampAdvanced;
		private DRATEREX.Controls.ParameterCheckBox paramLampConditioning;
		private DRATEREX.Controls.ParameterSliderTop paramLampCompLevel;
		private DRATEREX.Controls.ParameterComboBox paramLampCompMode;
		private DRATEREX.Controls.ParameterHeading headingLampAdvanced;
		private Panel panelLensMove;
		private DRATEREX.Controls.ParameterHeading headingLensMove;
		private Button buttonLensMoveStop;
		private Button buttonLensDown;
		private Button buttonLensUp;
		private Button buttonLensRight;
		private Button buttonLensLeft;
		private DRATEREX.Controls.ParameterHeading headingLensSaveRecall;
		private Panel panelLensSaveRecall;
		private Button buttonLensRecall;
		private Button buttonLensSave;
		private NumericUpDown nudLensMemory;
		private Label labelSaveLens;
		private DRATEREX.Controls.ParameterButton buttonResetDefaults;
		private DRATEREX.Controls.ParameterHeading headingFactoryDefaults;
		private DRATEREX.Controls.ParameterSliderTop paramPincushion;
		private DRATEREX.Controls.ParameterButton buttonEBApplyDimensions;
		private DRATEREX.Controls.ParameterLink linkNetworkSetup;
		private Panel taskPaneNetworkSetup;
		private DRATEREX.Controls.ParameterGroup groupNetworkSetup;
		private DRATEREX.Controls.ParameterHeading headingLanInterface;
		private DRATEREX.Controls.ParameterTextBox paramLanIP;
		private DRATEREX.Controls.ParameterTextBox paramLanSubnet;
		private DRATEREX.Controls.ParameterCheckBox paramLanDHCP;
		private DRATEREX.Controls.ParameterButton buttonApplyLan;
		private DRATEREX.Controls.ParameterButton buttonApplyControl;
		private DRATEREX.Controls.ParameterCheckBox paramControlDHCP;
		private DRATEREX.Controls.ParameterTextBox paramControlSubnet;
		private DRATEREX.Controls.ParameterTextBox paramControlIP;
		private DRATEREX.Controls.ParameterHeading headingControlInterface;
		private DRATEREX.Controls.ParameterLink linkSetupNetwork;
		private Button buttonLensCentre2;
		private DRATEREX.Controls.ParameterSliderTop paramIRAddress;
		private DRATEREX.Controls.ParameterHeading headingRCUAddress;
		private Button buttonLensCalibrate;
		private Button buttonLensSettings;

		#endregion

		#region Event Handlers - Reset ProjectorViewElement

		/// <summary>
		/// Completion callback for category reads, called when a read started elsewhere finishes.
		/// It does no work of its own. It passes the result to ThreadSafeCallback inside a
		/// one-element argument array, so that OnProjectorReadCategoryCompleted receives it as its
		/// single IAsyncResult parameter.
		/// </summary>
		private void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult)
		{
			ThreadSafeCallback(new AsyncCallback(OnProjectorReadCategoryCompleted), new object[]{asyncResult});
		}

		/// <summary>
		/// Finishes a category read and refreshes the screen for it. AsyncState carries the
		/// AsyncStateData supplied when the read began, and its ViewElement and Category decide
		/// every branch below.
		/// </summary>
		private void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult)
		{
			AsyncStateData stateData = asyncResult.AsyncState as AsyncStateData;
			// The read is ended before any display step, and it is ended whether or not the view
			// is still selected. Every read that completes is therefore closed on its projector,
			// even when its results are never drawn.
			stateData.ViewElement.Projector.EndReadCategorySettings(asyncResult);

			// Refresh screen if the current ProjectorViewElement is still selected
			if (stateData.Category != CommandCategory.SystemConfig)
			{
				// Busy is cleared for every completed read except system config, including reads
				// for a view that is no longer on screen. A projector the user navigated away from
				// therefore still stops being marked busy. In the system config branch Busy is
				// never cleared by this method.
				stateData.ViewElement.Busy = false;
				// Example: a read starts for projector A, and the user then selects projector B.
				// When A's read finishes, A is no longer _selectedView, so only A's Busy flag is
				// cleared and the pane showing B's values is left untouched.
				if (stateData.ViewElement == _selectedView && stateData.Category == _selectedcategory)
				{
					// The refresh order is fixed: the parameter values are displayed first, then
					// the pane's UI state is updated from them, and only then is the pane enabled
					// or disabled.
					DisplayTaskPaneParameters(stateData.Category);
					UpdateTaskPaneUI(stateData.Category);
					// Enablement is decided per category by IsTaskPaneEnabled. It is applied to
					// the panel the container shows, which is the pane of this category.
					panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(stateData.Category);
				}
			}
			else
			{
				// if (System) Config then leave screen disabled, but still update
				if (stateData.ViewElement == _selectedView)
				{
					// Same display-then-update order as the other branch, but Busy and the panel's
					// Enabled state are not changed here.
					DisplayTaskPaneParameters(stateData.Category);
					UpdateTaskPaneUI(stateData.Category);
				}
			}
		}

		#endregion

		#region OnClick
		
		/// <summary>
		/// Sub-page links such as this one store their source pane before calling DisplayTaskPane.
		/// The VGA setup pane can be reached from Setup, Input or Image, and each route records a
		/// different source pane.
		/// </summary>
		private void linkSetupVGA_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneSetup;
			DisplayTaskPane(taskPaneVGASetup);

		}

		/// <summary>
		/// Opened from Setup, so taskPaneSetup is recorded as the source of the network pane.
		/// </summary>
		private void linkSetupNetwork_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneSetup;
			DisplayTaskPane(taskPaneNetworkSetup);

		}

		/// <summary>
		/// Example: coming from Input stores taskPaneInput. Reaching the same VGA pane through the
		/// Image link would store taskPaneImage instead.
		/// </summary>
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
		/// Top-level links like this one switch panes without touching _previousTaskPane.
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
			DisplayTaskPane(taskPaneLamps);
		}

		private void linkInformation_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneInformation);
		}

		/// <summary>
		/// Shows the same VGA setup pane as the Setup, Input and Image sub-links, but unlike them
		/// it leaves _previousTaskPane unchanged, keeping whatever source earlier navigation set.
		/// </summary>
		private void linkVGASetup_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneVGASetup);
		}

		/// <summary>
		/// Opens the same network pane as linkSetupNetwork_Clicked, but records no source pane.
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
		/// Opens the input configuration pane without a source. linkSetupInputConfig_Clicked
		/// reaches the same pane and records taskPaneSetup.
		/// </summary>
		private void linkInputConfig_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneInputConfig);
		}

		/// <summary>
		/// Geometry sub-page links, for warp, size and position, and blanking, all record
		/// taskPaneGeometry as the source. The top-level warp and size-position links open the same
		/// panes without recording it.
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

		/// <summary>
		/// The video filters pane records taskPaneImage when reached from Image, and records
		/// nothing when reached through linkVideoFilters_Clicked.
		/// </summary>
		private void linkImageVideoFilters_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneImage;
			DisplayTaskPane(taskPaneVideoFilters);
		}

		private void linkDiagnostics_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneDiagnostics);
		}

		private void linkImageVGASetup_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneImage;
			DisplayTaskPane(taskPaneVGASetup);
		}

		/// <summary>
		/// All three edge blend region links record taskPaneEB as the source before their region
		/// pane is displayed.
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

		private void linkEBBLURRegion_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneEB;
			DisplayTaskPane(taskPaneEBBLUR);
		}

		/// <summary>
		/// Opens the ColorMax pane from the colour page and records taskPaneColor.
		/// linkColorMax_Clicked opens the same pane without recording a source.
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

		#endregion
		#region ButtonActions

		/// <summary>
		/// Starts the auto-VGA command through BeginSendCommand and returns at once without waiting
		/// for it to finish.
		/// </summary>
		private void buttonAutoVGA_Clicked(object sender, EventArgs e)
		{
			_selectedProjector.BeginSendCommand(ProjectorCommand.AutoVGA);
		}

		#endregion

		#region Constants

		/// <summary>
		/// The fifteen lettered values run from 0 to 14 in sequence. ALL and NONE take the next two
		/// values, 15 and 16, so none of the seventeen constants shares a value with another.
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
		private const int EBMASK_LT = EBMASK_K;
		private const int EBMASK_LTB = EBMASK_L;
		private const int EBMASK_LTLTB = EBMASK_M;
		private const int EBMASK_TLTB = EBMASK_N;
		private const int EBMASK_TLLTB = EBMASK_O;
		
		private const int WRITE_BUSY_DELAY = 1000; //milliseconds

		#endregion

		/// <summary>
		/// Handled on MouseDown rather than Click, so the zoom command goes out as soon as the
		/// button is pressed. It calls SendCommand directly, not the BeginSendCommand form that the
		/// auto-VGA button uses.
		/// </summary>
		private void buttonZoomIn_MouseDown(object sender, MouseEventArgs e)
		{
			_selectedProjector.SendCommand(ProjectorCommand.ZoomIn);
		}

		/// <summary>
		/// Mirrors the zoom-in handler, sending ZoomOut on press through the same direct
		/// SendCommand call.
		/// </summary>
		private void buttonZoomOut_MouseDown(object sender, MouseEventArgs e)
		{
			_selectedProjector.SendCommand(ProjectorCommand.ZoomOut);
		}
	}

}
