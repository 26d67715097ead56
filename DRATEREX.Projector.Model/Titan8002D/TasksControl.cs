/*
 * Hosts the task panes for one projector model, switches among them as links are clicked, and
 * sends a few direct commands to the selected projector. Every link handler ends in
 * DisplayTaskPane. Handlers that open a pane from inside another pane first record the pane the
 * user came from in _previousTaskPane; the top-level links do not. Category reads run
 * asynchronously, and their completion can arrive off the UI thread in
 * Projector_ReadCategoryAsyncCallback. It is routed through ThreadSafeCallback to
 * OnProjectorReadCategoryCompleted, which clears the view's Busy flag and redraws the panes only
 * if that view is still _selectedView. Construction order is fixed: designer controls first, then
 * binding, then initialization.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Titan8002D
{
	[ToolboxItem(false)]
    public partial class TasksControl : UserControl, ITasksControl
    {
		#region private fields

		/// <summary>
		/// The view element whose panes are on screen. A finished read only redraws the panes when
		/// its own ViewElement is this same object. Reads that finish for a view the user has left
		/// still clear that view's Busy flag but leave the controls alone.
		/// </summary>
		ProjectorViewElement	_selectedView;
		CommandCategory			_selectedcategory;
		/// <summary>
		/// Target of the direct commands in the AutoVGA and zoom handlers. Those handlers call it
		/// straight away without testing it, so it must be set before any of them can fire.
		/// </summary>
		Projector				_selectedProjector;
		IAppSettings			_appSettings;
		/// <summary>
		/// The pane a sub-link was opened from. Only the handlers that open one pane from inside
		/// another assign it, always before calling DisplayTaskPane. The top-level links never
		/// touch it, so after a direct visit it still holds whatever the last sub-link stored.
		/// </summary>
		Panel					_previousTaskPane;
		bool					_internalChanging;

		#endregion

		#region constants

        /// <summary>
        /// The EBMASK_ set runs consecutively: A to O take 0 to 14, ALL follows at 15 and NONE at
        /// 16. The fifteen lettered entries therefore fill 0 through 14, and the two special
        /// entries sit just past them with distinct values.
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

		#endregion
		#region controls

        /// <summary>
        /// Container for designer-created components. Dispose releases it only on the disposing
        /// path.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds the task panes. After a read of any category except SystemConfig, its
        /// SelectedPanel is enabled or disabled according to IsTaskPaneEnabled for that category,
        /// but only while the reading view is the selected one.
        /// </summary>
        private DRATEREX.Controls.PanelGroupContainer panelGroupContainer;
        private System.Windows.Forms.Panel taskPaneHome;
        /// <summary>
        /// Opened by linkInput, and recorded as the return pane when linkInputVGASetup leads on to
        /// VGA setup.
        /// </summary>
        private System.Windows.Forms.Panel taskPaneInput;
        private System.Windows.Forms.Panel taskPane3D;
        /// <summary>
        /// Opened by linkEdgeBlend, and recorded as the return pane by all three region links:
        /// width, BLU and BLUR.
        /// </summary>
        private System.Windows.Forms.Panel taskPaneEB;
        /// <summary>
        /// Recorded as the return pane by the three geometry sub-links, which lead to warp, size
        /// and position, and blanking.
        /// </summary>
        private System.Windows.Forms.Panel taskPaneGeometry;
        /// <summary>
        /// Recorded as the return pane when linkColorColorMax opens the ColorMax pane.
        /// </summary>
        private System.Windows.Forms.Panel taskPaneColor;
        /// <summary>
        /// Recorded as the return pane by both links leading out of the image pane, to video
        /// filters and to VGA setup.
        /// </summary>
        private System.Windows.Forms.Panel taskPaneImage;
        private System.Windows.Forms.Panel taskPaneLens;
        private System.Windows.Forms.Panel taskPanePIP;
        private System.Windows.Forms.Panel taskPaneInformation;
        /// <summary>
        /// Recorded as the return pane by the three setup sub-links, which lead to VGA setup,
        /// network setup and input configuration.
        /// </summary>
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
        /// <summary>
        /// Reached either from setup, with taskPaneSetup recorded for return, or directly by
        /// linkInputConfig, which records nothing.
        /// </summary>
        private System.Windows.Forms.Panel taskPaneInputConfig;
        /// <summary>
        /// Reached from geometry with taskPaneGeometry recorded, or directly by linkWarpMode with
        /// no record.
        /// </summary>
        private System.Windows.Forms.Panel taskPaneWarp;
        /// <summary>
        /// Reached from the image pane with taskPaneImage recorded, or directly by linkVideoFilters
        /// with no record.
        /// </summary>
        private System.Windows.Forms.Panel taskPaneVideoFilters;
        /// <summary>
        /// The most widely linked pane. Setup, input and image each open it after recording
        /// themselves as the origin, while linkVGASetup opens it with no record.
        /// </summary>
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
        /// <summary>
        /// Its click handler sends AutoVGA through BeginSendCommand with no parameters.
        /// </summary>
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
        /// The three region panes are opened only by links in the EB pane, and each of those links
        /// first records taskPaneEB.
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
        /// The zoom in and zoom out buttons are handled on MouseDown rather than Click.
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
        /// <summary>
        /// Shown only by linkDiagnostics, which records no origin.
        /// </summary>
        private System.Windows.Forms.Panel taskPaneDiagnostics;
        private DRATEREX.Controls.ParameterGroup groupDiagnostics;
        private DRATEREX.Controls.ParameterTextBox paramDMDTemp;
        private DRATEREX.Controls.ParameterTextBox paramInletTemp;
        private DRATEREX.Controls.ParameterHeading headingDiagnostics;
        private DRATEREX.Controls.ParameterSliderTop paramEBSCurveLevel;
        private DRATEREX.Controls.ParameterComboBox paramSystemConfig;
        /// <summary>
        /// Opened by linkColorColorMax, which records taskPaneColor first, or by linkColorMax,
        /// which records nothing.
        /// </summary>
        private System.Windows.Forms.Panel taskPaneColorMax;
        private DRATEREX.Controls.ParameterGroup groupColorMax;
        private DRATEREX.Controls.ParameterHeading headingTCGD1;
        private System.Windows.Forms.Panel panelTCGD2;
        private DRATEREX.Controls.ParameterHeading headingTCGD2;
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
        /// <summary>
        /// Opened from geometry with taskPaneGeometry recorded, or by linkSizePosition with no
        /// record.
        /// </summary>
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
        /// <summary>
        /// Opened only from the geometry pane, so every visit to it has taskPaneGeometry recorded
        /// as the return pane.
        /// </summary>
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
        private System.Windows.Forms.NumericUpDown nudLensMemory;
        private System.Windows.Forms.Label labelSaveLens;
        private DRATEREX.Controls.ParameterButton buttonResetDefaults;
        private DRATEREX.Controls.ParameterHeading headingFactoryDefaults;
        private DRATEREX.Controls.ParameterSliderTop paramPincushion;
        private DRATEREX.Controls.ParameterButton buttonEBApplyDimensions;
        private DRATEREX.Controls.ParameterLink linkNetworkSetup;
        /// <summary>
        /// Opened from setup with taskPaneSetup recorded, or by linkNetworkSetup with no record.
        /// </summary>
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

		#region constructors

		/// <summary>
		/// Builds the designer controls first. Then, outside design mode, it binds parameter
		/// controls across this control's whole tree and runs the control's own initialization, in
		/// that order.
		/// </summary>
		public TasksControl()
		{
			// Must run first, because the designer fields are assigned here and the binding below
			// starts from this control.
			InitializeComponent();

			// Whenever DesignMode reports true, the projector-facing setup is skipped and only the
			// bare designer controls exist.
			if( ! DesignMode )
			{
				// Given this as the root, so binding starts from the top of the control tree.
				// InitializeControl runs only after binding has finished.
				BindParameterControls( this );
				InitializeControl();
			}
		}
				
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only when disposing is true; on the finalizer path
			// they are left alone.
			if ( disposing )
			{
				// components can be null when the designer created nothing that needs it, and the
				// check avoids dereferencing it in that case.
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Runs on both paths so that the UserControl base also releases its own resources.
			base.Dispose( disposing );
		}


		#endregion

		#region Parameters

		/// <summary>
		/// Completion callback for an asynchronous category read, running on whichever thread
		/// finished the read. It does no work of its own. It passes
		/// OnProjectorReadCategoryCompleted and the same IAsyncResult, as the single element of an
		/// argument array, to ThreadSafeCallback. The completion updates controls, which Windows
		/// Forms allows only on the thread that created them.
		/// </summary>
		private void Projector_ReadCategoryAsyncCallback( IAsyncResult asyncResult )
		{
			// we are already off thread
			ThreadSafeCallback(
				new AsyncCallback( OnProjectorReadCategoryCompleted ),
				new object[] { asyncResult }
				);

		}
		/// <summary>
		/// Finishes a category read. The read is ended first, and what follows depends on the
		/// category. For any category but SystemConfig, the view's Busy flag is cleared. In both
		/// cases the panes are redrawn only if the read belongs to the view still selected. For
		/// example, a Lamps read that finishes after the user switched to another projector clears
		/// that view's Busy flag and touches no control.
		/// </summary>
		private void OnProjectorReadCategoryCompleted( IAsyncResult asyncResult )
		{
			// The state supplied when the read began must be an AsyncStateData. With any other
			// state, the as cast yields null and the next line fails.
			AsyncStateData data = asyncResult.AsyncState as AsyncStateData;
			// Ended before anything is displayed, so the read operation has completed before its
			// category is shown. The projector is reached through the view element carried in the
			// state, not through _selectedProjector.
			data.ViewElement.Projector.EndReadCategorySettings( asyncResult );
			
			// Set Busy to false if it's not the system config.
			// The system config must be read whenever a change is made.
			if ( data.Category != CommandCategory.SystemConfig )
			{
				// Cleared even when the view is no longer selected, so a view the user left
				// mid-read does not stay busy.
				data.ViewElement.Busy = false;

				// Compares against the current selection, so a completion for a view the user has
				// moved away from is not drawn.
				if ( data.ViewElement == _selectedView && data.Category == _selectedcategory )
				{
					// Values are displayed before the pane UI is updated, and both come before the
					// panel's Enabled state is decided.
					DisplayTaskPaneParameters( data.Category );
					UpdateTaskPaneUI( data.Category );

					// Enable or disable task panel group container based on category
					panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled( data.Category );
				}

			}
			else
			{
				// Always refresh the task pane UI - regardless of view's busy status
				if ( data.ViewElement == _selectedView )
				{
					// For SystemConfig, Busy keeps its current value and the panel's Enabled state
					// is not recomputed; only the values and the pane UI are refreshed.
					DisplayTaskPaneParameters( data.Category );
					UpdateTaskPaneUI( data.Category );
				}
			}
		}
		#endregion

		#region event handlers

        /// <summary>
        /// Handles TaskPane link events and decides which TaskPane to display.
        /// </summary>
        private void linkSetupVGA_Clicked( object sender, System.EventArgs e )
        {
            // Assign current taskpane for return.
            _previousTaskPane = taskPaneSetup;
            // Opens VGA setup with taskPaneSetup as the recorded origin. The same pane is also
            // reached from input, from image and by the direct VGA link.
            DisplayTaskPane( taskPaneVGASetup );
        }

        /// <summary>
        /// Records taskPaneSetup, then opens network setup. linkNetworkSetup reaches the same pane
        /// without a record.
        /// </summary>
        private void linkSetupNetwork_Clicked(object sender, System.EventArgs e)
        {
            // Assign current taskpane for return.
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneNetworkSetup);
        }

		/// <summary>
		/// Same target as the setup variant, but records taskPaneInput as the origin instead.
		/// </summary>
		private void linkInputVGASetup_Clicked( object sender, System.EventArgs e )
		{
            // Assign current taskpane for return.
			_previousTaskPane = taskPaneInput;
            DisplayTaskPane( taskPaneVGASetup );
		}

		/// <summary>
		/// Records taskPaneSetup before opening input configuration. linkInputConfig opens the same
		/// pane with no record.
		/// </summary>
		private void linkSetupInputConfig_Clicked( object sender, System.EventArgs e )
		{
            // Assign current taskpane for return.
			_previousTaskPane = taskPaneSetup;
			DisplayTaskPane( taskPaneInputConfig );
		}

		/// <summary>
		/// Top-level links like this one switch panes without touching _previousTaskPane, so it
		/// keeps the value set by the last sub-link.
		/// </summary>
		private void linkInput_Clicked(object sender, System.EventArgs e)
		{
			DisplayTaskPane(taskPaneInput);
		}
		
		/// <summary>
		/// Top-level link to the lens pane, whose zoom buttons are handled on MouseDown further
		/// down. It records no origin.
		/// </summary>
		private void linkLens_Clicked(object sender, System.EventArgs e)
		{
			DisplayTaskPane(taskPaneLens);
		}
		/// <summary>
		/// Top-level link to the image pane, which is itself recorded as the origin by its
		/// video-filter and VGA sub-links.
		/// </summary>
		private void linkImage_Clicked(object sender, System.EventArgs e)
		{
			DisplayTaskPane(taskPaneImage);
		}
		/// <summary>
		/// Top-level link to the colour pane. From there, linkColorColorMax leads on with
		/// taskPaneColor recorded.
		/// </summary>
		private void linkColor_Clicked(object sender, System.EventArgs e)
		{
			DisplayTaskPane(taskPaneColor);
		}
		/// <summary>
		/// Top-level link to the geometry pane, the origin recorded by its warp, size and position,
		/// and blanking sub-links.
		/// </summary>
		private void linkGeometry_Clicked(object sender, System.EventArgs e)
		{
			DisplayTaskPane(taskPaneGeometry);
		}
        /// <summary>
        /// Direct route to size and position. linkGeometrySizePos reaches the same pane with
        /// taskPaneGeometry recorded.
        /// </summary>
        private void linkSizePosition_Clicked(object sender, System.EventArgs e)
        {
            DisplayTaskPane(taskPaneSizePos);
        }
        /// <summary>
        /// Direct route to the warp pane. linkGeometryWarp is the variant that records
        /// taskPaneGeometry.
        /// </summary>
        private void linkWarpMode_Clicked(object sender, System.EventArgs e)
        {
            DisplayTaskPane(taskPaneWarp);
        }
        /// <summary>
        /// Direct route to video filters. linkImageVideoFilters is the variant that records
        /// taskPaneImage first.
        /// </summary>
        private void linkVideoFilters_Clicked( object sender, System.EventArgs e )
        {
            DisplayTaskPane( taskPaneVideoFilters );
        }

        /// <summary>
        /// Opens the EB pane, from which the three region links lead on with taskPaneEB recorded.
        /// </summary>
        private void linkEdgeBlend_Clicked(object sender, System.EventArgs e)
        {
            DisplayTaskPane(taskPaneEB);
        }
        /// <summary>
        /// Opens the PIP pane directly and leaves _previousTaskPane as it was.
        /// </summary>
        private void linkPIPMode_Clicked(object sender, System.EventArgs e)
        {
            DisplayTaskPane(taskPanePIP);
        }
		/// <summary>
		/// Opens the lamps pane directly. No handler here records it as an origin.
		/// </summary>
		private void linkLamps_Clicked( object sender, System.EventArgs e )
		{
            DisplayTaskPane( taskPaneLamps );
		}

		/// <summary>
		/// Opens the information pane directly and leaves _previousTaskPane as it was.
		/// </summary>
		private void linkInformation_Clicked( object sender, System.EventArgs e )
		{
            DisplayTaskPane( taskPaneInformation );
        }

        /// <summary>
        /// Opens VGA setup without recording an origin, unlike the setup, input and image variants.
        /// </summary>
        private void linkVGASetup_Clicked( object sender, System.EventArgs e )
		{
			DisplayTaskPane( taskPaneVGASetup );
		}

        /// <summary>
        /// Direct route to network setup. linkSetupNetwork is the variant that records
        /// taskPaneSetup.
        /// </summary>
        private void linkNetworkSetup_Clicked(object sender, System.EventArgs e)
        {
            DisplayTaskPane(taskPaneNetworkSetup);
        }

		/// <summary>
		/// Opens the setup pane, which its three sub-links record as their origin.
		/// </summary>
		private void linkSysSetup_Clicked( object sender, System.EventArgs e )
		{
            DisplayTaskPane( taskPaneSetup );
		}

		/// <summary>
		/// Direct route to input configuration, with no origin recorded.
		/// </summary>
		private void linkInputConfig_Clicked( object sender, System.EventArgs e )
		{
			DisplayTaskPane( taskPaneInputConfig );
		}
		
		/// <summary>
		/// Records taskPaneGeometry, then opens the warp pane that linkWarpMode also reaches
		/// directly.
		/// </summary>
		private void linkGeometryWarp_Clicked( object sender, System.EventArgs e )
		{
			// Assign current taskpane for return.
			_previousTaskPane = taskPaneGeometry;
			DisplayTaskPane( taskPaneWarp );
		}
        /// <summary>
        /// Opens the 3D pane directly and leaves _previousTaskPane as it was.
        /// </summary>
        private void link3DSettings_Clicked(object sender, System.EventArgs e)
        {
            DisplayTaskPane(taskPane3D);
        }

        /// <summary>
        /// Records taskPaneImage, then opens video filters.
        /// </summary>
        private void linkImageVideoFilters_Clicked(object sender, System.EventArgs e)
        {
            // Assign current taskpane for return.
            _previousTaskPane = taskPaneImage;
            DisplayTaskPane(taskPaneVideoFilters);
        }

        /// <summary>
        /// Opens the diagnostics pane directly. No other handler here leads to it.
        /// </summary>
        private void linkDiagnostics_Clicked(object sender, System.EventArgs e)
        {
            DisplayTaskPane(taskPaneDiagnostics);
        }
		/// <summary>
		/// Third route into VGA setup, this time recording taskPaneImage as the origin.
		/// </summary>
		private void linkImageVGASetup_Clicked( object sender, System.EventArgs e )
		{
			// Assign current taskpane for return.
			_previousTaskPane = taskPaneImage;
			DisplayTaskPane( taskPaneVGASetup );
		}

        /// <summary>
        /// Records taskPaneEB, then opens the width region pane.
        /// </summary>
        private void linkEBWidthRegion_Clicked(object sender, System.EventArgs e)
        {
            // Assign current taskpane for return.
            _previousTaskPane = taskPaneEB;
            DisplayTaskPane(taskPaneEBWidth);
        }

        /// <summary>
        /// Records taskPaneEB, then opens the BLU region pane.
        /// </summary>
        private void linkEBBLURegion_Clicked(object sender, System.EventArgs e)
        {
            // Assign current taskpane for return.
            _previousTaskPane = taskPaneEB;
            DisplayTaskPane(taskPaneEBBLU);
        }
        /// <summary>
        /// Records taskPaneEB, then opens the BLUR region pane.
        /// </summary>
        private void linkEBBLURRegion_Clicked(object sender, System.EventArgs e)
        {
            // Assign current taskpane for return.
            _previousTaskPane = taskPaneEB;
            DisplayTaskPane(taskPaneEBBLUR);
        }

        /// <summary>
        /// Records taskPaneColor as the origin before showing ColorMax. linkColorMax opens the same
        /// pane with no record.
        /// </summary>
        private void linkColorColorMax_Clicked(object sender, System.EventArgs e)
        {
            _previousTaskPane = taskPaneColor;
            DisplayTaskPane(taskPaneColorMax);
        }

        /// <summary>
        /// Direct route to ColorMax, leaving _previousTaskPane as it was.
        /// </summary>
        private void linkColorMax_Clicked(object sender, System.EventArgs e)
        {
            DisplayTaskPane(taskPaneColorMax);
        }

        /// <summary>
        /// Records taskPaneGeometry, then opens size and position.
        /// </summary>
        private void linkGeometrySizePos_Clicked(object sender, System.EventArgs e)
        {
            _previousTaskPane = taskPaneGeometry;
            DisplayTaskPane(taskPaneSizePos);
        }

        /// <summary>
        /// Records taskPaneGeometry, then opens blanking. This is the only route into that pane.
        /// </summary>
        private void linkGeometryBlanking_Clicked(object sender, System.EventArgs e)
        {
            _previousTaskPane = taskPaneGeometry;
            DisplayTaskPane(taskPaneBlanking);
        }
		/// <summary>
		/// Uses the Begin form, and this handler neither ends the call nor reads any result from
		/// it.
		/// </summary>
		private void buttonAutoVGA_Clicked( object sender, EventArgs e )
		{
			// Command has no parameteres, so don't bother with RunParameterWriteCommand.
			// In fact this will return "Illegal Data Count" because it expects zero parameters!
			_selectedProjector.BeginSendCommand( ProjectorCommand.AutoVGA );
		}

		/// <summary>
		/// Handled on MouseDown, so ZoomIn goes out as soon as the button is pressed rather than on
		/// release. It uses SendCommand rather than the Begin form used for AutoVGA.
		/// </summary>
		private void buttonZoomIn_MouseDown( object sender, MouseEventArgs e )
		{
			_selectedProjector.SendCommand( ProjectorCommand.ZoomIn );
		}

		/// <summary>
		/// Mirror of zoom in, also on MouseDown, sending ZoomOut to the same _selectedProjector.
		/// </summary>
		private void buttonZoomOut_MouseDown( object sender, MouseEventArgs e )
		{
			_selectedProjector.SendCommand( ProjectorCommand.ZoomOut );
		}

		#endregion

	}
}
