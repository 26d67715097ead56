/*
 * Hosts the projector's task panes in one user control, wires the parameter controls to the
 * projector model, and moves between panes as the user follows links. Reads started elsewhere end
 * in two callback pairs. Each raw callback only hands its result and the matching completion
 * handler to ThreadSafeCallback. The completion handler then ends the read and redraws the pane
 * for the read's category, usually only if the read belongs to the view in _selectedView. Link
 * handlers call DisplayTaskPane, and sub-pane links first record in _previousTaskPane the pane the
 * user came from.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Insight4KQuad
{
	[ToolboxItem(false)]
	public partial class TasksControl : UserControl, ITasksControl
	{
		/// <summary>
		/// The view whose projector this control is showing. A finished category read is compared
		/// with it, so results for a view that is no longer selected never overwrite the visible
		/// pane.
		/// </summary>
		private ProjectorViewElement _selectedView;
		private CommandCategory _selectedcategory;
		private Projector _selectedProjector;
		private IAppSettings _appSettings;

		/// <summary>
		/// The pane a sub-pane was opened from. Only the links into nested panes (TOD, VGA setup,
		/// network setup, input config) set it. The top-level links leave it unchanged, so after
		/// one of them it still holds whatever was recorded earlier.
		/// </summary>
		private Panel _previousTaskPane;
		private bool _internalChanging;

		// edge blend mask
		const int EBMASK_A = 0;
		/// <summary>
		/// The lettered masks A to O take the values 0 to 14 in order. ALL and NONE continue the
		/// sequence at 15 and 16, so a range over only the lettered masks has to stop below 15.
		/// </summary>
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
		const int EBMASK_ALL = 15;
		const int EBMASK_NONE = 16;
		const int WRITE_BUSY_DELAY = 1000;

		/// <summary>
		/// Designer-owned container; Dispose releases it together with the control.
		/// </summary>
		private IContainer components;
		/// <summary>
		/// Holds the task panes. After a category read, the Enabled state of its SelectedPanel is
		/// set from IsTaskPaneEnabled for that category.
		/// </summary>
		private PanelGroupContainer panelGroupContainer;
		/// <summary>
		/// Each taskPane field below is one page of parameters. DisplayTaskPane takes one of these
		/// panels as its argument, and the link handlers at the end choose which one.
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
		private ParameterComboBox param3DSyncOutPolarity;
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
		/// The TCGD and MCGD blocks are plain Windows Forms NumericUpDown pairs in table layouts,
		/// each with its own send button. They are not Parameter controls like the rest.
		/// </summary>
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
		private ParameterHeading headingMCGD;
		private System.Windows.Forms.Panel panelMCGD;
		private System.Windows.Forms.Button btnSendMCGD;
		private ParameterLink linkColorMax;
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
		private System.Windows.Forms.Button buttonLensCentre2;
		private ParameterSliderTop paramIRAddress;
		private ParameterHeading headingRCUAddress;
		private System.Windows.Forms.Button buttonLensCalibrate;
		private System.Windows.Forms.Button buttonLensSettings;
		private ParameterTextBox param3DBoardID;
		private ParameterTextBox param3DFirmwareVer;
		private ParameterHeading heading3DInfo;
		private ParameterComboBox paramFormatterPattern;
		private ParameterSliderTop paramGamma;
		private ParameterHeading parameterHeading3;
		private ParameterSliderTop param3DDarktime;
		/// <summary>
		/// The colour-space matrix panel uses plain NumericUpDown controls too: nine coefficient
		/// boxes, three offset boxes (y, Cb, Cr), a preset combo box and an apply button.
		/// </summary>
		private System.Windows.Forms.Panel panelColorSpaceMatrix;
		private System.Windows.Forms.Panel taskPaneTOD;
		private ParameterGroup groupTOD;
		private ParameterSliderTop paramTODIR;
		private ParameterSliderTop paramTODBlue;
		private ParameterSliderTop paramTODGreen;
		private ParameterSliderTop paramTODRed;
		private ParameterSliderTop paramTODGlobal;
		private ParameterHeading headingTODSettings;
		private ParameterLink parameterTOD;
		private ParameterHeading headingTODPresets;
		/// <summary>
		/// Ten save/recall button pairs, one row per TOD preset, laid out in
		/// tableLayoutPanelTODPresets.
		/// </summary>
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
		private System.Windows.Forms.ComboBox cboCSPresets;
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
		private ParameterHeading parameterHeading4;
		private ParameterCoords paramScalerCoords;
		private ParameterCheckBox paramScalerEnabled;
		private ParameterTextBox paramVideoSoftwareVersion;
		private ParameterCheckBox param3DSyncOutEnable;
        private ParameterComboBox param3DSyncInPolarity;
        private ParameterCheckBox param3DSyncInEnable;
        private ParameterHeading parameterHeading5;
        private ParameterCoords paramBlankingCoords;
        private ParameterHeading headingBlanking;
        private ParameterHeading parameterHeading6;
        private ParameterTextBox paramVideoBoardId;
        private ParameterComboBox param3DFormat;


		/// <summary>
		/// InitializeComponent has to run first, because binding and initialization work on the
		/// controls it creates. Passing this to BindParameterControls gives it the whole control
		/// tree to bind.
		/// </summary>
		public TasksControl()
		{
			InitializeComponent();

			// When the control is hosted in the designer there is no projector model to talk to.
			// Binding and InitializeControl are skipped, so only the designed layout is built.
			if (!this.DesignMode)
			{
				BindParameterControls(this);
				InitializeControl();
			}
		}

		/// <summary>
		/// Standard disposal pattern. The designer container is disposed only when disposing is
		/// true, and never on the finalizer path where managed objects may already be gone. The
		/// base class then releases the window handle and child controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Raw completion callback for a category read. It does no work itself, only passing
		/// OnProjectorReadCategoryCompleted and the result to ThreadSafeCallback, because the
		/// handler updates controls and Windows Forms requires that on the thread that created
		/// them.
		/// </summary>
		private void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult)
		{
			ThreadSafeCallback(new AsyncCallback(OnProjectorReadCategoryCompleted), new Object[] { asyncResult });
		}

		/// <summary>
		/// Finishes a category read and refreshes the UI for it. AsyncState must be an
		/// AsyncStateData carrying the view element and the category that was read. Any other state
		/// makes the as-cast give null, and the next line then throws.
		/// </summary>
		private void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult)
		{
			AsyncStateData state = asyncResult.AsyncState as AsyncStateData;

			// Ends the read on the same projector that started it, and has to happen before the
			// pane shows the values.
			state.ViewElement.Projector.EndReadCategorySettings(asyncResult);

			// SystemConfig reads are handled apart: they leave the view's Busy flag and the
			// selected panel's Enabled state untouched. Every other category clears Busy on its
			// view even if that view is no longer selected. For example, if the user picks a
			// second projector while the first one's Image read is still running, the first view
			// stops being busy, but the visible pane is left alone.
			if (state.Category != CommandCategory.SystemConfig)
			{
				state.ViewElement.Busy = false;
				// Guards against results arriving late. Only the view still selected may redraw
				// the pane, in this order: values first, then the rest of the pane UI, then the
				// Enabled state.
				if (state.ViewElement == _selectedView && state.Category == _selectedcategory)
				{
					DisplayTaskPaneParameters(state.Category);
					UpdateTaskPaneUI(state.Category);
					// The pane is enabled or disabled to match the category just read, so a
					// category the projector cannot use at present stays greyed out even after a
					// successful read.
					panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(state.Category);
				}
			}
			else if (state.ViewElement == _selectedView)
			{
				DisplayTaskPaneParameters(state.Category);
				UpdateTaskPaneUI(state.Category);
			}
		}

		/// <summary>
		/// Raw completion callback for a single-parameter read. It forwards to
		/// OnProjectorReadParameterCompleted through ThreadSafeCallback for the same reason as the
		/// category callback.
		/// </summary>
		private void Projector_ReadParameterAsyncCallback(IAsyncResult asyncResult)
		{
			ThreadSafeCallback(new AsyncCallback(OnProjectorReadParameterCompleted), new Object[] { asyncResult });
		}

		/// <summary>
		/// Finishes a single-parameter read and redraws the values of its category while the view
		/// is still selected. Unlike the category handler, it does not touch Busy,
		/// UpdateTaskPaneUI or the Enabled state. The same AsyncStateData precondition on
		/// AsyncState applies.
		/// </summary>
		private void OnProjectorReadParameterCompleted(IAsyncResult asyncResult)
		{
			AsyncStateData state = asyncResult.AsyncState as AsyncStateData;

			state.ViewElement.Projector.EndReadParameter(asyncResult);

			if (state.ViewElement == _selectedView)
				DisplayTaskPaneParameters(state.Category);
		}

		/// <summary>
		/// TOD is reached from the home pane, so home is recorded as the pane to return to before
		/// the switch.
		/// </summary>
		private void linkTOD_Clicked(object sender, EventArgs e)
		{
			// The previous pane is stored before DisplayTaskPane runs, so that anything
			// DisplayTaskPane does with it already sees the new value.
			_previousTaskPane = taskPaneHome;
			DisplayTaskPane(taskPaneTOD);
		}

		/// <summary>
		/// VGA setup can be opened from both the setup pane and the input pane. Each entry records
		/// its own origin, so the same target pane leads back to wherever the user came from.
		/// </summary>
		private void linkSetupVGA_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneSetup;
			DisplayTaskPane(taskPaneVGASetup);
		}

		/// <summary>
		/// Network setup opens only from the setup pane, which is recorded as its origin.
		/// </summary>
		private void linkSetupNetwork_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneSetup;
			DisplayTaskPane(taskPaneNetworkSetup);
		}

		/// <summary>
		/// The input-pane route into VGA setup records the input pane rather than the setup pane.
		/// </summary>
		private void linkInputVGASetup_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneInput;
			DisplayTaskPane(taskPaneVGASetup);
		}

		/// <summary>
		/// Input configuration opened from the setup pane records setup as its origin.
		/// </summary>
		private void linkSetupInputConfig_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneSetup;
			DisplayTaskPane(taskPaneInputConfig);
		}

		/// <summary>
		/// The top-level links from here on switch panes directly and leave _previousTaskPane as it
		/// was.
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

		/// <summary>
		/// Size and position is a sub-page of geometry, yet this link records no origin, unlike the
		/// other nested links above.
		/// </summary>
		private void linkSizePosition_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneSizePos);
		}

		/// <summary>
		/// The warp pane is opened directly and records no previous pane.
		/// </summary>
		private void linkWarpMode_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneWarp);
		}
		
	}
}
