/*
 * Hosts a stack of settings panes for one projector inside panelGroupContainer and moves between
 * them through link click handlers that all end in DisplayTaskPane. Some handlers first set
 * _previousTaskPane so the pane the user came from is kept as a return target. Reading a
 * category's settings finishes through Projector_ReadCategoryAsyncCallback, which passes the
 * IAsyncResult to ThreadSafeCallback. OnProjectorReadCategoryCompleted then ends the read and,
 * only if that view is still _selectedView, refreshes the parameters, the UI state and the panel's
 * enabled flag. Button handlers send commands straight to _selectedProjector: auto VGA through the
 * Begin call, and zoom through a direct call on mouse press.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Tools;
using DRATEREX.Controls;

namespace DRATEREX.Projector.Model.QuadTitan2D
{
	public partial class TasksControl : System.Windows.Forms.UserControl ,  ITasksControl
	{
		#region Constants

		// Edge blend mask
		private const int EBMASK_A	= 0;
		/// <summary>
		/// The mask indexes count up by one from A at zero, so each letter's value is its position
		/// in the alphabet minus one (B is 1, O is 14).
		/// </summary>
		private const int EBMASK_B	= 1;
		private const int EBMASK_C	= 2;
		private const int EBMASK_D	= 3;
		private const int EBMASK_E	= 4;
		private const int EBMASK_F	= 5;
		private const int EBMASK_G	= 6;
		private const int EBMASK_H	= 7;
		private const int EBMASK_I	= 8;
		private const int EBMASK_J	= 9;
		private const int EBMASK_K	= 10;
		private const int EBMASK_L	= 11;
		private const int EBMASK_M	= 12;
		private const int EBMASK_N	= 13;
		private const int EBMASK_O	= 14;
		/// <summary>
		/// ALL and NONE come straight after O at 15 and 16, so they are the two values just past
		/// the lettered range; adding a letter in between would shift both.
		/// </summary>
		private const int EBMASK_ALL  = 15;
		private const int EBMASK_NONE = 16;

		// Write busy value (maximum time the projector could be in Write Busy)
		private const int WRITE_BUSY_DELAY = 1000;
		#endregion

		#region Fields

		// The selected view and projector
		private ProjectorViewElement	_selectedView;
		/// <summary>
		/// _selectedView is compared by reference against a completed read's view element, so a
		/// result that arrives after the selection has changed does not update the panes.
		/// </summary>
		private	CommandCategory			_selectedcategory;
		/// <summary>
		/// The command handlers call this projector directly with no check, so it must be set
		/// before the auto VGA and zoom buttons can be pressed.
		/// </summary>
		private Projector				_selectedProjector;
		private IAppSettings			_appSettings;

		// The task pane to return to
		private Panel					_previousTaskPane;

		// Avoid internal change event handling
		private bool					_internalChanging;

		#endregion

		#region Setup

		public TasksControl()
		{
			// Standard form initialization
			InitializeComponent();

			// Create event handlers for parameter controls
			if(!DesignMode)
			{
				// Binding is given the whole control as its root and runs after
				// InitializeComponent, which is what creates the parameter controls; run before
				// it, there would be no child controls to bind.
				BindParameterControls(this);
				// Runs after binding, so any values it sets on parameter controls already go
				// through the bound handlers unless those handlers check _internalChanging.
				InitializeControl();
			}
		}

		/// <summary>
		/// Follows the standard Dispose pattern: managed components are released only on the
		/// explicit dispose path, and the base class is always given the call so child controls and
		/// the window handle are cleaned up too.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components stays null when the designer added no non-control components, so the
			// check keeps Dispose from throwing in that case.
			if (disposing && components != null) 
			{
				components.Dispose();
			}
			// Called on both the disposing and finalizing paths, outside the if, so the base
			// control always runs its own cleanup.
			base.Dispose( disposing );
		}
		#endregion

		#region Designer generated code
		/// <summary>
		/// Designer container for components that are not child controls; it is disposed together
		/// with this control.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Holds every task pane; its SelectedPanel is the pane whose Enabled flag is set when a
		/// category read completes.
		/// </summary>
		private DRATEREX.Controls.PanelGroupContainer panelGroupContainer;
		/// <summary>
		/// Each taskPane field is one page in the container; DisplayTaskPane is given one of these
		/// panels to show.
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
		private System.Windows.Forms.Panel taskPaneLamps;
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
		/// <summary>
		/// The three edge blend sub-panes are reached only from links on taskPaneEB, and those
		/// links record taskPaneEB as the pane to return to.
		/// </summary>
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
		/// <summary>
		/// The lens buttons are plain Windows Forms buttons rather than parameter controls; in the
		/// shown code only zoom in and zoom out have handlers, both on MouseDown.
		/// </summary>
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
		private DRATEREX.Controls.ParameterTextBox param3DBoardID;
		private DRATEREX.Controls.ParameterTextBox param3DFirmwareVer;
		private DRATEREX.Controls.ParameterHeading heading3DInfo;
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
		private System.Windows.Forms.Panel panelTCGD2;
		private DRATEREX.Controls.ParameterHeading headingTCGD2;
		private System.Windows.Forms.Panel panelTCGD1;
		private System.Windows.Forms.Label lblTCGDR1;
		/// <summary>
		/// The NumericUpDown pairs are laid out per row label with an X and a Y box each, and every
		/// group has its own send button.
		/// </summary>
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
		private System.Windows.Forms.Button btnSendTCGD2;
		private System.Windows.Forms.NumericUpDown nudTCGDWY2;
		private System.Windows.Forms.NumericUpDown nudTCGDWX2;
		private System.Windows.Forms.Label lblTCGDW2;
		private System.Windows.Forms.NumericUpDown nudTCGDBY2;
		private System.Windows.Forms.NumericUpDown nudTCGDBX2;
		private System.Windows.Forms.Label lblTCGDB2;
		private System.Windows.Forms.NumericUpDown nudTCGDGY2;
		private System.Windows.Forms.NumericUpDown nudTCGDGX2;
		private System.Windows.Forms.Label lblTCGDG2;
		private System.Windows.Forms.NumericUpDown nudTCGDRY2;
		private System.Windows.Forms.NumericUpDown nudTCGDRX2;
		private System.Windows.Forms.Label lblTCGDR2;
		private System.Windows.Forms.Panel panelMCGD;
		private System.Windows.Forms.Button btnSendMCGD;
		private DRATEREX.Controls.ParameterLink linkColorMax;
		private System.Windows.Forms.TableLayoutPanel tableLayoutTCGD1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutTCGD2;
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
		/// <summary>
		/// Picks the lens memory slot that the save and recall buttons beside it act on.
		/// </summary>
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
		#endregion

		#region Event Handling
		/// <summary>
		/// Runs on whatever thread completes the read; it does no work itself and passes the
		/// IAsyncResult, packed into an object array, to ThreadSafeCallback along with
		/// OnProjectorReadCategoryCompleted as the target.
		/// </summary>
		private void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult)
		{
			// Thread safe?
			ThreadSafeCallback(
				new AsyncCallback(OnProjectorReadCategoryCompleted),
				new object[] { asyncResult });
		}

		/// <summary>
		/// The state is cast with as, so if a read was started with state other than
		/// AsyncStateData, data is null and the End call throws a NullReferenceException. The End
		/// call always runs before any selection check, so every read started gets completed even
		/// when its view is no longer selected. For categories other than SystemConfig the view's
		/// Busy flag is cleared whether or not it is selected. Only the selected view then
		/// refreshes its parameter values, its UI state and the enabled flag of the shown pane.
		/// </summary>
		private void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult)
		{
			// Get the async data
			AsyncStateData data = asyncResult.AsyncState as AsyncStateData;

			// Complete the asynchronous operation.
			data.ViewElement.Projector.EndReadCategorySettings(asyncResult);

			// Special cases
			if(data.Category == CommandCategory.SystemConfig)
			{
				// Is it our selection?
				if(data.ViewElement == _selectedView)
				{
					// For SystemConfig only the values and UI state are refreshed; the view's Busy
					// flag and the shown pane's Enabled flag are left as they were.
					DisplayTaskPaneParameters(data.Category);
					// Runs after DisplayTaskPaneParameters so the UI state is updated from the
					// values just put into the controls.
					UpdateTaskPaneUI(data.Category);
				}

				// Returning here is what keeps a SystemConfig read from changing Busy or enabling
				// the panel; a SystemConfig read for a view that is not selected does nothing
				// after its End call.
				return;
			}

			// It's no busy
			data.ViewElement.Busy = false;

			// Is it our selection?
			if(data.ViewElement == _selectedView && data.Category == _selectedcategory)
			{
				// Update the task pane
				DisplayTaskPaneParameters(data.Category);

				// Unlock
				UpdateTaskPaneUI(data.Category);

				// Enable panels
				panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(data.Category);
			}
		}
		#endregion

		#region Event Handlers
		/// <summary>
		/// Stores the Setup pane before showing VGA setup, so the VGA pane has Setup as its return
		/// target; the same pane opened from the home link at linkVGASetup leaves _previousTaskPane
		/// unchanged.
		/// </summary>
		private void linkSetupVGA_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneSetup;
			DisplayTaskPane(taskPaneVGASetup);
		}
		/// <summary>
		/// Same pattern as the VGA link: Setup is kept as the return target before the network pane
		/// is shown.
		/// </summary>
		private void linkSetupNetwork_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneSetup;
			DisplayTaskPane(taskPaneNetworkSetup);
		}

		/// <summary>
		/// The VGA setup pane can be reached from Setup, Input, Image and home; only the first
		/// three set the return target, each to their own pane.
		/// </summary>
		private void linkInputVGASetup_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneInput;
			DisplayTaskPane(taskPaneVGASetup);
		}

		/// <summary>
		/// Opens the input configuration pane with Setup as the place to return; the home link to
		/// the same pane records nothing.
		/// </summary>
		private void linkSetupInputConfig_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneSetup;
			DisplayTaskPane(taskPaneInputConfig);
		}

		/// <summary>
		/// Top-level links like this one only switch panes and leave _previousTaskPane holding
		/// whatever the last sub-link stored.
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
		/// Opens VGA setup without setting a return target, so _previousTaskPane keeps the value
		/// from the last link that set one, or null if none has.
		/// </summary>
		private void linkVGASetup_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneVGASetup);
		}

		/// <summary>
		/// Like the VGA home link, this reaches the network pane without recording where the user
		/// came from.
		/// </summary>
		private void linkNetworkSetup_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneNetworkSetup);
		}

		private void linkSysSetup_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneSetup);
		}

		private void linkInputConfig_Clicked(object sender, System.EventArgs e)
		{
			DisplayTaskPane(taskPaneInputConfig);
		}

		/// <summary>
		/// Warp has two ways in: this one records Geometry as the pane to return to, while
		/// linkWarpMode_Clicked does not.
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
		/// Video filters is likewise reachable both with Image as a return target and, through
		/// linkVideoFilters_Clicked, with none.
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

        /// <summary>
        /// Image records itself as the return target before VGA setup is shown, matching the Setup
        /// and Input links to the same pane.
        /// </summary>
        private void linkImageVGASetup_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneImage;
            DisplayTaskPane(taskPaneVGASetup);
        }

		/// <summary>
		/// The three edge blend region links all record taskPaneEB, so each region pane leads back
		/// to the main edge blend pane.
		/// </summary>
		private void linkEBWidthRegion_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneEB;
            DisplayTaskPane(taskPaneEBWidth);
        }

        /// <summary>
        /// Second region link; the assignment comes before DisplayTaskPane, as in every handler
        /// that sets a return target.
        /// </summary>
        private void linkEBBLURegion_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneEB;
            DisplayTaskPane(taskPaneEBBLU);
        }

        /// <summary>
        /// Third region link, with the same return target as the other two.
        /// </summary>
        private void linkEBBLURRegion_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneEB;
            DisplayTaskPane(taskPaneEBBLUR);
        }

        /// <summary>
        /// Color records itself before the color max pane is shown; linkColorMax_Clicked opens the
        /// same pane without a return target.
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

		/// <summary>
		/// Size and position has two ways in: from Geometry here, with a return target, and from
		/// linkSizePosition_Clicked, without one.
		/// </summary>
		private void linkGeometrySizePos_Clicked(object sender, System.EventArgs e)
		{
			_previousTaskPane = taskPaneGeometry;
			DisplayTaskPane(taskPaneSizePos);
		}

		/// <summary>
		/// Blanking is reached only from Geometry in the shown handlers, so its return target is
		/// always the Geometry pane.
		/// </summary>
		private void linkGeometryBlanking_Clicked(object sender, System.EventArgs e)
		{
			_previousTaskPane = taskPaneGeometry;
			DisplayTaskPane(taskPaneBlanking);
		}

		/// <summary>
		/// Uses the Begin form with no callback, so the click returns at once and the command's
		/// result is never observed here.
		/// </summary>
		private void buttonAutoVGA_Clicked(object sender, EventArgs e)
		{
            _selectedProjector.BeginSendCommand(ProjectorCommand.AutoVGA);
		}

        /// <summary>
        /// Sent on MouseDown rather than Click, so the command goes out as soon as the button is
        /// pressed; SendCommand is the direct form, so the UI thread waits until it returns.
        /// </summary>
        private void buttonZoomIn_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.ZoomIn);
        }

        /// <summary>
        /// Mirrors zoom in: the command goes out on press through the direct call, and stopping the
        /// movement falls to a separate button.
        /// </summary>
        private void buttonZoomOut_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.ZoomOut);
        }
		#endregion	
	}    
}
