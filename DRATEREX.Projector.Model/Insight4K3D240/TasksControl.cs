/*
 * Hosts a Windows Forms user control that shows one model's projector settings as a set of panels
 * inside panelGroupContainer, and switches between them. Each link handler picks a panel and
 * passes it to DisplayTaskPane. Cross-links from one panel to a related one first store their
 * starting panel in _previousTaskPane. Reads from the projector finish through a pair of methods
 * per read kind: the raw AsyncCallback passes the result to ThreadSafeCallback, and the handler it
 * names ends the read and redraws only when the result belongs to _selectedView. The constructor
 * calls InitializeComponent before any parameter binding takes place.
 */
namespace DRATEREX.Projector.Model.Insight4K3D240 {
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;
	using DRATEREX.Projector;
	using DRATEREX.Tools;
	using DRATEREX.Controls;
	
	[ToolboxItem(false)]
	public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl {
		/// <summary>
		/// The view element whose values this control shows. Both completion handlers compare the
		/// finished read's ViewElement with this field using ==, so a read for any other element
		/// does not redraw a panel. For example, if reads for two elements finish one after the
		/// other, only the one equal to _selectedView gets its panels redrawn.
		/// </summary>
		private ProjectorViewElement _selectedView;
		/// <summary>
		/// Compared with the category of each finished category read. SelectedPanel.Enabled is set
		/// only when the two match, so a read for a category the user is not viewing cannot change
		/// the enabled state of the panel on screen.
		/// </summary>
		private CommandCategory _selectedcategory;
		private Projector _selectedProjector;
		private IAppSettings _appSettings;
		/// <summary>
		/// Records the panel a cross-link was clicked from: taskPaneHome, taskPaneSetup or
		/// taskPaneInput. The top-level link handlers below assign nothing to it, so it is written
		/// only by the cross-link handlers.
		/// </summary>
		private System.Windows.Forms.Panel _previousTaskPane;
		private bool _internalChanging;
		
		/// <summary>
		/// EBMASK_A to EBMASK_O are the consecutive values 0 to 14, followed by EBMASK_ALL at 15
		/// and EBMASK_NONE at 16. Because they are plain consecutive integers, ORing two of them
		/// gives another member's value rather than a combined mask. For example, EBMASK_B |
		/// EBMASK_C is 1 | 2, which is 3, the same as EBMASK_D.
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
		
		/// <summary>
		/// Holds the task panes. Its SelectedPanel is the panel whose Enabled property
		/// OnProjectorReadCategoryCompleted updates once a read for the selected category
		/// completes.
		/// </summary>
		private DRATEREX.Controls.PanelGroupContainer panelGroupContainer;
		/// <summary>
		/// The taskPane panels are the targets passed to DisplayTaskPane. taskPaneHome,
		/// taskPaneSetup and taskPaneInput also serve as origins that cross-links store in
		/// _previousTaskPane.
		/// </summary>
		private System.Windows.Forms.Panel taskPaneHome;
		private System.Windows.Forms.Panel taskPaneInput;
		private System.Windows.Forms.Panel taskPane3D;
		private System.Windows.Forms.Panel taskPaneEB;
		private System.Windows.Forms.Panel taskPaneGeometry;
		private System.Windows.Forms.Panel taskPaneColor;
		private System.Windows.Forms.Panel taskPaneImage;
		private System.Windows.Forms.Panel taskPaneLens;
		private System.Windows.Forms.Panel taskPanePIP;
		private System.Windows.Forms.Panel taskPaneInformation;
		private System.Windows.Forms.Panel taskPaneSetup;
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
		private System.Windows.Forms.Panel taskPaneLamps;
		private DRATEREX.Controls.ParameterGroup groupLamps;
		private DRATEREX.Controls.ParameterHeading headingLampMode;
		private DRATEREX.Controls.ParameterSlider paramLampPower;
		private DRATEREX.Controls.ParameterGroup group3D;
		private DRATEREX.Controls.ParameterComboBox param3DSourceDominance;
		private DRATEREX.Controls.ParameterComboBox param3DFrameRate;
		private DRATEREX.Controls.ParameterHeading heading3DConfig;
		private DRATEREX.Controls.ParameterCheckBox param3DEnable;
		private DRATEREX.Controls.ParameterHeading heading3DEnabled;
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
		/// <summary>
		/// taskPaneInputConfig, taskPaneVGASetup and taskPaneNetworkSetup can each be opened by
		/// more than one handler. Those handlers differ only in which origin, if any, they record
		/// before switching.
		/// </summary>
		private System.Windows.Forms.Panel taskPaneInputConfig;
		private System.Windows.Forms.Panel taskPaneWarp;
		private System.Windows.Forms.Panel taskPaneVideoFilters;
		private System.Windows.Forms.Panel taskPaneVGASetup;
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
		private System.Windows.Forms.Panel taskPaneEBWidth;
		private System.Windows.Forms.Panel taskPaneEBBLU;
		private System.Windows.Forms.Panel taskPaneEBBLUR;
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
		private System.Windows.Forms.Panel panelLensZoom;
		private DRATEREX.Controls.ParameterHeading headingLensNudge;
		private System.Windows.Forms.Panel panelLensFocus;
		private System.Windows.Forms.Panel panelLensNudge;
		private System.Windows.Forms.Button buttonZoomIn;
		private System.Windows.Forms.Button buttonZoomStop;
		private System.Windows.Forms.Button buttonZoomOut;
		private System.Windows.Forms.Button buttonFocusStop;
		private System.Windows.Forms.Button buttonFocusFar;
		private System.Windows.Forms.Button buttonFocusNear;
		private System.Windows.Forms.Button buttonNudgeDown;
		private System.Windows.Forms.Button buttonNudgeUp;
		private System.Windows.Forms.Button buttonNudgeRight;
		private System.Windows.Forms.Button buttonNudgeLeft;
		private System.Windows.Forms.Button buttonLensCentre;
		private DRATEREX.Controls.ParameterComboBox paramTestPattern;
		private DRATEREX.Controls.ParameterLink linkDiagnostics;
		private DRATEREX.Controls.ParameterCheckBox paramBlueDMD;
		private DRATEREX.Controls.ParameterCheckBox paramGreenDMD;
		private DRATEREX.Controls.ParameterCheckBox paramRedDMD;
		private DRATEREX.Controls.ParameterHeading headingRGBDMD;
		private DRATEREX.Controls.ParameterGroup group3DInformation;
		private System.Windows.Forms.Panel taskPaneDiagnostics;
		private DRATEREX.Controls.ParameterGroup groupDiagnostics;
		private DRATEREX.Controls.ParameterTextBox paramDMDTemp;
		private DRATEREX.Controls.ParameterTextBox paramInletTemp;
		private DRATEREX.Controls.ParameterHeading headingDiagnostics;
		private DRATEREX.Controls.ParameterSliderTop paramEBSCurveLevel;
		private DRATEREX.Controls.ParameterComboBox paramSystemConfig;
		private System.Windows.Forms.Panel taskPaneColorMax;
		private DRATEREX.Controls.ParameterGroup groupColorMax;
		private DRATEREX.Controls.ParameterHeading headingTCGD1;
		private System.Windows.Forms.Panel panelTCGD1;
		private System.Windows.Forms.Label lblTCGDR1;
		private System.Windows.Forms.NumericUpDown nudTCGDRY1;
		private System.Windows.Forms.NumericUpDown nudTCGDRX1;
		private System.Windows.Forms.NumericUpDown nudTCGDWY1;
		private System.Windows.Forms.NumericUpDown nudTCGDWX1;
		private System.Windows.Forms.Label lblTCGDW1;
		private System.Windows.Forms.NumericUpDown nudTCGDBY1;
		private System.Windows.Forms.NumericUpDown nudTCGDBX1;
		private System.Windows.Forms.Label lblTCGDB1;
		private System.Windows.Forms.NumericUpDown nudTCGDGY1;
		private System.Windows.Forms.NumericUpDown nudTCGDGX1;
		private System.Windows.Forms.Label lblTCGDG1;
		private System.Windows.Forms.Button btnSendTCGD1;
		private DRATEREX.Controls.ParameterHeading headingMCGD;
		private System.Windows.Forms.Panel panelMCGD;
		private System.Windows.Forms.Button btnSendMCGD;
		private DRATEREX.Controls.ParameterLink linkColorMax;
		private System.Windows.Forms.TableLayoutPanel tableLayoutTCGD1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutMCGD;
		private System.Windows.Forms.NumericUpDown nudMCGDWY;
		private System.Windows.Forms.NumericUpDown nudMCGDBY;
		private System.Windows.Forms.NumericUpDown nudMCGDGY;
		private System.Windows.Forms.Label lblMCGDR;
		private System.Windows.Forms.NumericUpDown nudMCGDWX;
		private System.Windows.Forms.Label lblMCGDG;
		private System.Windows.Forms.NumericUpDown nudMCGDBX;
		private System.Windows.Forms.Label lblMCGDW;
		private System.Windows.Forms.NumericUpDown nudMCGDGX;
		private System.Windows.Forms.Label lblMCGDB;
		private System.Windows.Forms.NumericUpDown nudMCGDRX;
		private System.Windows.Forms.NumericUpDown nudMCGDRY;
		private DRATEREX.Controls.ParameterLink linkColorColorMax;
		private DRATEREX.Controls.ParameterHeading headingInputFutherOptions;
		private DRATEREX.Controls.ParameterGroup groupLamp1;
		private DRATEREX.Controls.ParameterTextBox paramLamp1Starts;
		private DRATEREX.Controls.ParameterTextBox paramLamp1Hours;
		private DRATEREX.Controls.ParameterHeading paramHeading2;
		private DRATEREX.Controls.ParameterGroup groupInfoLamps;
		private DRATEREX.Controls.ParameterTextBox paramLamp1Serial;
		private DRATEREX.Controls.ParameterHeading headingLampInfo;
		private System.Windows.Forms.Panel taskPaneSizePos;
		private DRATEREX.Controls.ParameterGroup groupSizePos;
		private DRATEREX.Controls.ParameterSliderTop paramVSize;
		private DRATEREX.Controls.ParameterSliderTop paramHSize;
		private DRATEREX.Controls.ParameterCheckBox paramAspectLock;
		private DRATEREX.Controls.ParameterSliderTop paramVPos;
		private DRATEREX.Controls.ParameterSliderTop paramHPos;
		private DRATEREX.Controls.ParameterComboBox paramSizePosScope;
		private DRATEREX.Controls.ParameterCheckBox paramSizePosEnable;
		private DRATEREX.Controls.ParameterHeading headingGeometryPos;
		private System.Windows.Forms.Panel taskPaneBlanking;
		private DRATEREX.Controls.ParameterGroup groupBlanking;
		private DRATEREX.Controls.ParameterHeading headingBlanking;
		private DRATEREX.Controls.ParameterLink linkGeometryBlanking;
		private DRATEREX.Controls.ParameterLink linkGeometrySizePos;
		private DRATEREX.Controls.ParameterHeading parameterHeading1;
		private DRATEREX.Controls.ParameterLink linkSizePosition;
		private System.Windows.Forms.Panel panelLensMove;
		private DRATEREX.Controls.ParameterHeading headingLensMove;
		private System.Windows.Forms.Button buttonLensMoveStop;
		private System.Windows.Forms.Button buttonLensDown;
		private System.Windows.Forms.Button buttonLensUp;
		private System.Windows.Forms.Button buttonLensRight;
		private System.Windows.Forms.Button buttonLensLeft;
		private DRATEREX.Controls.ParameterHeading headingLensSaveRecall;
		private System.Windows.Forms.Panel panelLensSaveRecall;
		private System.Windows.Forms.Button buttonLensRecall;
		private System.Windows.Forms.Button buttonLensSave;
		private System.Windows.Forms.NumericUpDown nudLensMemory;
		private System.Windows.Forms.Label labelSaveLens;
		private DRATEREX.Controls.ParameterButton buttonResetDefaults;
		private DRATEREX.Controls.ParameterHeading headingFactoryDefaults;
		private DRATEREX.Controls.ParameterSliderTop paramPincushion;
		private DRATEREX.Controls.ParameterButton buttonEBApplyDimensions;
		private DRATEREX.Controls.ParameterLink linkNetworkSetup;
		private System.Windows.Forms.Panel taskPaneNetworkSetup;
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
		private System.Windows.Forms.Button buttonLensCentre2;
		private DRATEREX.Controls.ParameterSliderTop paramIRAddress;
		private DRATEREX.Controls.ParameterHeading headingRCUAddress;
		private System.Windows.Forms.Button buttonLensCalibrate;
		private System.Windows.Forms.Button buttonLensSettings;
		private DRATEREX.Controls.ParameterTextBox param3DBoardID;
		private DRATEREX.Controls.ParameterTextBox param3DFirmwareVer;
		private DRATEREX.Controls.ParameterHeading heading3DInfo;
		private DRATEREX.Controls.ParameterComboBox paramFormatterPattern;
		private DRATEREX.Controls.ParameterSliderTop paramGamma;
		private DRATEREX.Controls.ParameterHeading parameterHeading3;
		private DRATEREX.Controls.ParameterSliderTop param3DDarktime;
		private System.Windows.Forms.Panel panelColorSpaceMatrix;
		/// <summary>
		/// taskPaneTOD is opened only by linkTOD_Clicked, which records taskPaneHome as its origin.
		/// </summary>
		private System.Windows.Forms.Panel taskPaneTOD;
		private DRATEREX.Controls.ParameterGroup groupTOD;
		private DRATEREX.Controls.ParameterSliderTop paramTODIR;
		private DRATEREX.Controls.ParameterSliderTop paramTODBlue;
		private DRATEREX.Controls.ParameterSliderTop paramTODGreen;
		private DRATEREX.Controls.ParameterSliderTop paramTODRed;
		private DRATEREX.Controls.ParameterSliderTop paramTODGlobal;
		private DRATEREX.Controls.ParameterHeading headingTODSettings;
		private DRATEREX.Controls.ParameterLink parameterTOD;
		private DRATEREX.Controls.ParameterHeading headingTODPresets;
		private System.Windows.Forms.Panel panelTODPresets;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelTODPresets;
		private System.Windows.Forms.Button buttonTODRecall10;
		private System.Windows.Forms.Button buttonTODSave10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Button buttonTODRecall9;
		private System.Windows.Forms.Button buttonTODSave9;
		private System.Windows.Forms.Label labelTODPreset9;
		private System.Windows.Forms.Button buttonTODRecall8;
		private System.Windows.Forms.Button buttonTODSave8;
		private System.Windows.Forms.Label labelTODPreset8;
		private System.Windows.Forms.Button buttonTODRecall7;
		private System.Windows.Forms.Button buttonTODSave7;
		private System.Windows.Forms.Label labelTODPreset7;
		private System.Windows.Forms.Button buttonTODRecall6;
		private System.Windows.Forms.Button buttonTODSave6;
		private System.Windows.Forms.Label labelTODPreset6;
		private System.Windows.Forms.Button buttonTODRecall5;
		private System.Windows.Forms.Button buttonTODSave5;
		private System.Windows.Forms.Label labelTODPreset5;
		private System.Windows.Forms.Button buttonTODRecall4;
		private System.Windows.Forms.Button buttonTODSave4;
		private System.Windows.Forms.Label labelTODPreset4;
		private System.Windows.Forms.Button buttonTODRecall3;
		private System.Windows.Forms.Button buttonTODSave3;
		private System.Windows.Forms.Label labelTODPreset3;
		private System.Windows.Forms.Button buttonTODSave2;
		private System.Windows.Forms.Button buttonTODRecall2;
		private System.Windows.Forms.Button buttonTODRecall1;
		private System.Windows.Forms.Label labelTODPreset1;
		private System.Windows.Forms.Label labelTODPreset2;
		private System.Windows.Forms.Button buttonTODSave1;
		private System.Windows.Forms.Label labelCSCr;
		private System.Windows.Forms.Label labelCSCb;
		private System.Windows.Forms.Label labelCSy;
		private System.Windows.Forms.Label labelCSPreset;
		private System.Windows.Forms.Label labelEnterCS;
		private System.Windows.Forms.TableLayoutPanel tableLayoutCSCMatrix;
		private System.Windows.Forms.NumericUpDown nudCSCb;
		private System.Windows.Forms.NumericUpDown nudCSC7;
		private System.Windows.Forms.NumericUpDown nudCSC9;
		private System.Windows.Forms.NumericUpDown nudCSC8;
		private System.Windows.Forms.NumericUpDown nudCSC1;
		private System.Windows.Forms.NumericUpDown nudCSC4;
		private System.Windows.Forms.NumericUpDown nudCSC6;
		private System.Windows.Forms.NumericUpDown nudCSC2;
		private System.Windows.Forms.NumericUpDown nudCSC3;
		private System.Windows.Forms.NumericUpDown nudCSy;
		private System.Windows.Forms.NumericUpDown nudCSCr;
		private System.Windows.Forms.NumericUpDown nudCSC5;
		private System.Windows.Forms.Button buttonApplyCSC;
		private DRATEREX.Controls.ParameterHeading parameterHeading4;
		private DRATEREX.Controls.ParameterCoords paramScalerCoords;
		private DRATEREX.Controls.ParameterCheckBox paramScalerEnabled;
		private DRATEREX.Controls.ParameterTextBox paramVideoSoftwareVersion;
		private DRATEREX.Controls.ParameterSliderTop param3DSyncOffset;
		private DRATEREX.Controls.ParameterComboBox param3DSyncOutPolarity;
		private DRATEREX.Controls.ParameterComboBox param3DSyncInPolarity;
		private DRATEREX.Controls.ParameterCheckBox param3DSyncOutEnable;
		private DRATEREX.Controls.ParameterCheckBox param3DSyncInEnable;
		private DRATEREX.Controls.ParameterHeading parameterHeading5;
		private DRATEREX.Controls.ParameterCoords paramBlankingCoords;
		private DRATEREX.Controls.ParameterHeading parameterHeading6;
		private DRATEREX.Controls.ParameterTextBox paramVideoBoardId;
		private DRATEREX.Controls.ParameterComboBox param3DFormat;
		private DRATEREX.Controls.RangedComboBox cboCSPresets;
		/// <summary>
		/// Starts as null. Dispose checks it for null before disposing it, so the cleanup still
		/// works if nothing was ever assigned to it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Calls InitializeComponent first, so the fields it assigns exist before
		/// BindParameterControls receives this control and before InitializeControl runs. The
		/// binding and setup calls run only when DesignMode is false. Their order is fixed: binding
		/// comes before control setup.
		/// </summary>
		public TasksControl() {
			// Must stay the first call. Both BindParameterControls and InitializeControl operate
			// on the control after this call returns.
			this.InitializeComponent();
			// for design time
			if (!this.DesignMode) {
				// Initialize the parameter controls
				this.BindParameterControls(this);
				// Setup the control
				this.InitializeControl();
			}
		}
		
		// Clean up any resources being used.
		protected override void Dispose(bool disposing) {
			// The container is disposed only when disposing is true, which is the path taken by an
			// explicit Dispose call. A null container is skipped.
			if (disposing && this.components != null) {
				this.components.Dispose();
			}
			// Runs in every case, including a null container or disposing set to false, so
			// UserControl always gets to release what it holds itself.
			base.Dispose(disposing);
		}
		
		// Command Read Callback
		private void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult) {
			// Does not run the completion logic here. It wraps the IAsyncResult in a one-element
			// object array and hands both the handler and the array to ThreadSafeCallback, which
			// is responsible for invoking OnProjectorReadCategoryCompleted.
			ThreadSafeCallback(new AsyncCallback(this.OnProjectorReadCategoryCompleted), new Object[] {asyncResult});
		}
		
		/// <summary>
		/// Finishes a category read. The element is marked not busy unless the category is
		/// Commands. The panel for the read category is redrawn only when the element is the one on
		/// screen.
		/// </summary>
		private void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult) {
			// The begin call must have supplied an AsyncStateData as the state. The as-cast yields
			// null for any other type, and the next line dereferences the result.
			AsyncStateData asyncData = asyncResult.AsyncState as AsyncStateData;
			// The element's Projector must be this model's Projector type. The hard cast throws
			// InvalidCastException for any other type.
			Projector projector = (Projector)asyncData.ViewElement.Projector;
			// The read is ended before any UI work, so the redraw below runs only after
			// EndReadCategorySettings has returned. If this call throws, none of the following
			// lines run, and Busy is not cleared here.
			projector.EndReadCategorySettings(asyncResult);
			// exception for refresh
			if (asyncData.Category != CommandCategory.Commands) {
				// Busy is cleared for the element that was read, whether or not it is the element
				// on screen. A background element's flag therefore drops as soon as its own read
				// ends, not when the user next selects it.
				asyncData.ViewElement.Busy = false;
				// Redraws happen only for the selected element. A read that finishes for another
				// element has updated its Busy flag above and stops here.
				if (asyncData.ViewElement == this._selectedView) {
					// DisplayTaskPaneParameters runs before UpdateTaskPaneUI, and both receive the
					// category that was read, not _selectedcategory. For example, if a category
					// read finishes while the user is viewing a different panel, both calls still
					// run for the read category, but the Enabled assignment below is skipped
					// because the categories differ.
					this.DisplayTaskPaneParameters(asyncData.Category);
					this.UpdateTaskPaneUI(asyncData.Category);
					// This sets Enabled on the selected panel when the read completes for its
					// category. The value comes from IsTaskPaneEnabled for the category that was read.
					if (asyncData.Category == this._selectedcategory)
						this.panelGroupContainer.SelectedPanel.Enabled = this.IsTaskPaneEnabled(asyncData.Category);
				}
			} else {
				// This Commands branch redraws the same way for the selected element. It never
				// clears Busy and never sets SelectedPanel.Enabled, so those states stay as they
				// were before the read.
				if (asyncData.ViewElement == this._selectedView) {
					// Uses the same display-then-update order as the branch above, for the
					// Commands category.
					this.DisplayTaskPaneParameters(asyncData.Category);
					this.UpdateTaskPaneUI(asyncData.Category);
				}
			}
		}
		
		// Parameter Read Callback
		private void Projector_ReadParameterAsyncCallback(IAsyncResult asyncResult) {
			// Follows the same hand-off as the category callback. The result goes to
			// ThreadSafeCallback with OnProjectorReadParameterCompleted as the handler to invoke.
			ThreadSafeCallback(new AsyncCallback(this.OnProjectorReadParameterCompleted), new Object[] {asyncResult});
		}
		
		/// <summary>
		/// Finishes a single parameter read and redraws the pane for its category while the element
		/// is _selectedView. Unlike the category callback, it leaves Busy as it is.
		/// </summary>
		private void OnProjectorReadParameterCompleted(IAsyncResult asyncResult) {
			// The same preconditions as the category path apply. The state must be an
			// AsyncStateData, and the element's Projector must cast to Projector.
			AsyncStateData asyncData = asyncResult.AsyncState as AsyncStateData;
			Projector projector = (Projector)asyncData.ViewElement.Projector;
			// After EndReadParameter only DisplayTaskPaneParameters runs. UpdateTaskPaneUI is not
			// called, so a single-parameter read refreshes the shown values without the extra UI
			// step the category path performs.
			projector.EndReadParameter(asyncResult);
			// display read values
			if (asyncData.ViewElement == this._selectedView)
				this.DisplayTaskPaneParameters(asyncData.Category);
		}
		
		/// <summary>
		/// This is the only handler that opens taskPaneTOD. It records taskPaneHome as the origin.
		/// </summary>
		private void linkTOD_Clicked(object sender, System.EventArgs e) {
			// The origin is assigned before DisplayTaskPane is called, so the field already holds
			// the new origin while the switch runs.
			this._previousTaskPane = this.taskPaneHome;
			this.DisplayTaskPane(this.taskPaneTOD);
		}
		
		/// <summary>
		/// Opens taskPaneVGASetup from the setup panel. linkInputVGASetup_Clicked and
		/// linkVGASetup_Clicked open the same panel, recording taskPaneInput and nothing
		/// respectively.
		/// </summary>
		private void linkSetupVGA_Clicked(object sender, System.EventArgs e) {
			this._previousTaskPane = this.taskPaneSetup;
			this.DisplayTaskPane(this.taskPaneVGASetup);
		}
		
		/// <summary>
		/// Opens taskPaneNetworkSetup and records taskPaneSetup. linkNetworkSetup_Clicked opens the
		/// same panel without recording any origin.
		/// </summary>
		private void linkSetupNetwork_Clicked(object sender, System.EventArgs e) {
			this._previousTaskPane = this.taskPaneSetup;
			this.DisplayTaskPane(this.taskPaneNetworkSetup);
		}

		/// <summary>
		/// Opens the same panel as linkSetupVGA_Clicked but stores taskPaneInput, so the two
		/// handlers differ only in the value left in _previousTaskPane.
		/// </summary>
		private void linkInputVGASetup_Clicked(object sender, System.EventArgs e) {
			this._previousTaskPane = this.taskPaneInput;
			this.DisplayTaskPane(this.taskPaneVGASetup);
		}
		
		/// <summary>
		/// Opens taskPaneInputConfig and records taskPaneSetup. linkInputConfig_Clicked opens the
		/// same panel without recording an origin.
		/// </summary>
		private void linkSetupInputConfig_Clicked(object sender, System.EventArgs e) {
			this._previousTaskPane = this.taskPaneSetup;
			this.DisplayTaskPane(this.taskPaneInputConfig);
		}
		
		/// <summary>
		/// Top-level links like this one only switch panels. This handler leaves _previousTaskPane
		/// unchanged.
		/// </summary>
		private void linkInput_Clicked(object sender, System.EventArgs e) {
			this.DisplayTaskPane(this.taskPaneInput);
		}
		
		/// <summary>
		/// Opens taskPaneLens without recording an origin.
		/// </summary>
		private void linkLens_Clicked(object sender, System.EventArgs e) {
			this.DisplayTaskPane(this.taskPaneLens);
		}
		
		private void linkImage_Clicked(object sender, System.EventArgs e) {
			this.DisplayTaskPane(this.taskPaneImage);
		}
		
		private void linkColor_Clicked(object sender, System.EventArgs e) {
			this.DisplayTaskPane(this.taskPaneColor);
		}
		
		private void linkGeometry_Clicked(object sender, System.EventArgs e) {
			this.DisplayTaskPane(this.taskPaneGeometry);
		}
		
		/// <summary>
		/// Opens taskPaneSizePos without recording an origin, the same as the other top-level
		/// links.
		/// </summary>
		private void linkSizePosition_Clicked(object sender, System.EventArgs e) {
			this.DisplayTaskPane(this.taskPaneSizePos);
		}
		
		private void linkWarpMode_Clicked(object sender, System.EventArgs e) {
			this.DisplayTaskPane(this.taskPaneWarp);
		}
		
		private void linkVideoFilters_Clicked(object sender, System.EventArgs e) {
			this.DisplayTaskPane(this.taskPaneVideoFilters);
		}
		
		/// <summary>
		/// Opens taskPaneEB without recording an origin.
		/// </summary>
		private void linkEdgeBlend_Clicked(object sender, System.EventArgs e) {
			this.DisplayTaskPane(this.taskPaneEB);
		}
		
		private void linkPIPMode_Clicked(object sender, System.EventArgs e) {
			this.DisplayTaskPane(this.taskPanePIP);
		}
		
		private void linkLamps_Clicked(object sender, System.EventArgs e) {
			this.DisplayTaskPane(this.taskPaneLamps);
		}
		
		private void linkInformation_Clicked(object sender, System.EventArgs e) {
			this.DisplayTaskPane(this.taskPaneInformation);
		}
		
		/// <summary>
		/// This is the third handler that opens taskPaneVGASetup, and the only one of the three
		/// that records no origin.
		/// </summary>
		private void linkVGASetup_Clicked(object sender, System.EventArgs e) {
			this.DisplayTaskPane(this.taskPaneVGASetup);
		}
		
		/// <summary>
		/// Opens taskPaneNetworkSetup without recording an origin, unlike linkSetupNetwork_Clicked,
		/// which stores taskPaneSetup.
		/// </summary>
		private void linkNetworkSetup_Clicked(object sender, System.EventArgs e) {
			this.DisplayTaskPane(this.taskPaneNetworkSetup);
		}
		
		/// <summary>
		/// Opens taskPaneSetup, the panel that linkSetupVGA_Clicked, linkSetupNetwork_Clicked and
		/// linkSetupInputConfig_Clicked record as their origin.
		/// </summary>
		private void linkSysSetup_Clicked(object sender, System.EventArgs e) {
			this.DisplayTaskPane(this.taskPaneSetup);
		}
		
		/// <summary>
		/// Opens taskPaneInputConfig without recording an origin, unlike
		/// linkSetupInputConfig_Clicked, which stores taskPaneSetup.
		/// </summary>
		private void linkInputConfig_Clicked(object sender, System.EventArgs e) {
			this.DisplayTaskPane(this.taskPaneInputConfig);
		}
	}
}
