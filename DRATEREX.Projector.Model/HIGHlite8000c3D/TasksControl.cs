/*
 * A Windows Forms user control that shows one task pane at a time inside a panel group container
 * and fills that pane with settings read from the selected projector. Link handlers pick the next
 * pane and call DisplayTaskPane, and links that open a sub-pane first store the pane they came
 * from in _previousTaskPane. A category read ends in Projector_ReadCategoryAsyncCallback, which
 * passes the result through ThreadSafeCallback to OnProjectorReadCategoryCompleted. That handler
 * ends the read, clears the view element's Busy flag and redraws only when that element is still
 * the selected one. Button handlers send lens and VGA commands straight to _selectedProjector.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Projector.Properties;
using DRATEREX.Controls;
using DRATEREX.Tools;


namespace DRATEREX.Projector.Model.HIGHlite8000c3D
{
    #region Constructor
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// The view element whose settings are on screen. Read completions compare their own view
        /// element with this one by reference, so a read that finishes after the user has moved to
        /// another view element changes nothing on screen.
        /// </summary>
        ProjectorViewElement _selectedView;
		CommandCategory _selectedcategory;
        /// <summary>
        /// The projector that every button handler sends its command to, so it has to be assigned
        /// before any of those buttons is pressed.
        /// </summary>
        Projector _selectedProjector;
        IAppSettings _appSettings;
		/// <summary>
		/// The pane that opened the current sub-pane, set by a link handler just before it calls
		/// DisplayTaskPane. Several sub-panes can be reached from more than one parent, for example
		/// taskPaneVGASetup from taskPaneSetup, taskPaneInput and taskPaneImage, and this field is
		/// the only record of which parent was used. Top-level links leave it as it was.
		/// </summary>
		Panel _previousTaskPane;
        bool _internalChanging;

        /// <summary>
        /// Edge blend mask indices: the fifteen lettered masks take the consecutive values 0 to 14,
        /// and ALL and NONE follow at 15 and 16, so every lettered index is below 15 and both
        /// special entries come after all of them.
        /// </summary>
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
        const int EBMASK_ALL = 15;
        const int EBMASK_NONE = 16;
        const int EBMASK_RBRT = EBMASK_K;
        const int EBMASK_BRBB = EBMASK_L;
        const int EBMASK_LBLT = EBMASK_M;
        const int EBMASK_TBT = EBMASK_N;
        const int EBMASK_BBB = EBMASK_O;
        const int WRITE_BUSY_DELAY = 1000;

        /// <summary>
        /// Designer component container; Dispose releases it only when disposing is true and the
        /// container was created.
        /// </summary>
        IContainer components;
        PanelGroupContainer panelGroupContainer;
        Panel taskPaneHome;
        Panel taskPaneInput;
        Panel taskPane3D;
        Panel taskPaneEB;
        Panel taskPaneGeometry;
        Panel taskPaneColor;
        Panel taskPaneImage;
        Panel taskPaneLens;
        Panel taskPanePIP;
        Panel taskPaneInformation;
        Panel taskPaneSetup;
        ParameterGroup groupInput;
        ParameterComboBox paramInput;
        ParameterHeading paramInputCaption;
        ParameterGroup groupTasks;
        ParameterLink linkLens;
        ParameterLink linkInput;
        ParameterLink linkGeometry;
        ParameterLink linkColor;
        ParameterLink linkImage;
        ParameterGroup groupImage;
        ParameterHeading headingBrightness;
        ParameterSliderTop paramContrast;
        ParameterSliderTop paramBrightness;
        ParameterComboBox paramGamma;
        ParameterHeading headingHue;
        ParameterSliderTop paramHue;
        ParameterSliderTop paramSaturation;
        ParameterComboBox paramBlackLevelOffset;
        ParameterGroup groupColor;
        ParameterHeading headingColor;
        ParameterHeading headingRGBLifts;
        ParameterComboBox paramGamutTable;
        ParameterSliderTop paramBlueGain;
        ParameterSliderTop paramGreenGain;
        ParameterSliderTop paramRedGain;
        ParameterHeading headingRGBGain;
        ParameterSliderTop paramGreenLift;
        ParameterSliderTop paramRedLift;
        ParameterSliderTop paramBlueLift;
        ParameterGroup groupGeometry;
        ParameterHeading headingGeometryGeneral;
        ParameterComboBox paramAspectRatio;
        ParameterSliderTop paramOverscan;
        ParameterLink linkVideoFilters;
        ParameterLink linkEdgeBlend;
        ParameterLink linkInformation;
        ParameterLink linkLamps;
        ParameterLink linkWarpMode;
        ParameterLink linkPIPMode;
        ParameterLink linkSysSetup;
        ParameterLink linkVGASetup;
        ParameterHeading headingTasksSetup;
        Panel taskPaneLamps;
        ParameterGroup groupLamps;
        ParameterHeading headingLampMode;
        ParameterComboBox paramLampMode;
        ParameterSlider paramLampPower;
        ParameterGroup group3D;
        ParameterComboBox param3DSourceDominance;
        ParameterComboBox param3DSyncPolarity;
        ParameterComboBox param3DDarktime;
        ParameterComboBox param3DFormat;
        ParameterComboBox param3DFrameRate;
        ParameterHeading heading3DConfig;
        ParameterCheckBox param3DEnable;
        ParameterHeading heading3DEnabled;
        ParameterSliderTop param3DSyncOffset;
        ParameterGroup groupPIP;
        ParameterHeading headingPIPSettings;
        ParameterComboBox paramPIPMode;
        ParameterComboBox paramPIPInput;
        ParameterHeading headingPipSizePosition;
        ParameterComboBox paramPIPSize;
        ParameterComboBox paramPIPPosition;
        ParameterHeading headingPIPCustomPosition;
        ParameterSliderTop paramPIPCustomHPosition;
        ParameterSliderTop paramPIPCustomVPosition;
        ParameterGroup groupInformation;
        ParameterHeading headingSoftwareConfig;
        ParameterTextBox paramSoftwareVer;
        ParameterTextBox paramFirmwareVer;
        ParameterTextBox paramFactoryROM;
        ParameterHeading headingHardwareConfig;
        ParameterTextBox paramBoardID;
        ParameterTextBox paramLensVer;
        ParameterTextBox paramSeqVer;
        ParameterLink linkInputConfig;
        Panel taskPaneInputConfig;
        Panel taskPaneWarp;
        Panel taskPaneVideoFilters;
        Panel taskPaneVGASetup;
        ParameterGroup groupWarp;
        ParameterComboBox paramWarpMap;
        ParameterSliderTop param4CornerLRY;
        ParameterSliderTop param4CornerLRX;
        ParameterSliderTop param4CornerLLY;
        ParameterSliderTop param4CornerLLX;
        ParameterSliderTop param4CornerURY;
        ParameterSliderTop param4CornerURX;
        ParameterSliderTop param4CornerULY;
        ParameterSliderTop param4CornerULX;
        ParameterHeading headingCornerstone;
        ParameterSliderTop paramRotation;
        ParameterHeading headingRotation;
        ParameterSlider paramVKeystone;
        ParameterSlider paramHKeyStone;
        ParameterHeading headingKeystone;
        ParameterComboBox paramWarpMode;
        ParameterHeading headingWarpMode;
        ParameterLink linkGeometryWarp;
        ParameterGroup groupVideoFilters;
        ParameterCheckBox paramCCS;
        ParameterHeading headingDetail;
        ParameterGroup groupVGASetup;
        ParameterButton buttonAutoVGA;
        ParameterHeading headingVGASetup;
        ParameterSliderTop paramHSamples;
        ParameterSliderTop paramVGAPhase;
        ParameterGroup groupInputConfig;
        ParameterHeading headingDVIHDMI;
        ParameterTextBox paramProjectorSerial;
        ParameterTextBox paramProjectorModel;
        ParameterHeading headingProjectorInfo;
        ParameterComboBox param3GSDI;
        ParameterHeading heading3GSDI;
        ParameterComboBox paramCompSyncType;
        ParameterComboBox paramCompColorSpace;
        ParameterHeading headingComponent;
        ParameterCheckBox paramDVIBoostEQ;
        ParameterComboBox paramDVIPort;
        ParameterComboBox paramDigitalRange;
        ParameterComboBox paramDigitalColorSpace;
        ParameterLink link3DSettings;
        ParameterLink linkImageVGASetup;
        ParameterLink linkImageVideoFilters;
        ParameterHeading headingImageFurther;
        ParameterGroup groupSetup;
        ParameterHeading headingSetupConfig;
        ParameterComboBox paramSetupOrientation;
        ParameterComboBox paramSetupDisplayMode;
        ParameterHeading headingSetupFurther;
        ParameterLink linkSetupVGA;
        ParameterLink linkSetupInputConfig;
        ParameterCheckBox paramPicMute;
        ParameterCheckBox paramPower;
        ParameterHeading headingSystem;
        Panel taskPaneEBWidth;
        Panel taskPaneEBBLU;
        Panel taskPaneEBBLUR;
        ParameterGroup groupEB;
        ParameterHeading headingEBSettings;
        ParameterComboBox paramEBMode;
        ParameterCheckBox paramEBSegmentation;
        ParameterHeading headingEBArrayDim;
        ParameterSliderTop paramEBArrayWidth;
        ParameterSliderTop paramEBArrayHeight;
        ParameterSliderTop paramEBHPosition;
        ParameterSliderTop paramEBVPosition;
        ParameterLink linkEBBLURRegion;
        ParameterLink linkEBBLURegion;
        ParameterLink linkEBWidthRegion;
        ParameterHeading headingEBRegions;
        ParameterGroup groupEBWidth;
        ParameterHeading headingEBWidth;
        ParameterSliderTop paramEBWidthT;
        ParameterSliderTop paramEBWidthB;
        ParameterSliderTop paramEBWidthL;
        ParameterSliderTop paramEBWidthR;
        ParameterGroup groupEBBLU;
        ParameterSliderTop paramEBBLUBR;
        ParameterSliderTop paramEBBLUBL;
        ParameterSliderTop paramEBBLUB;
        ParameterSliderTop paramEBBLUMR;
        ParameterSliderTop paramEBBLUML;
        ParameterSliderTop paramEBBLUTR;
        ParameterSliderTop paramEBBLUTL;
        ParameterSliderTop paramEBBLUT;
        ParameterSliderTop paramEBBLUUnBlended;
        ParameterHeading headingEBBLUT;
        ParameterHeading headingEBBLUB;
        ParameterHeading headingEBBLUM;
        ParameterGroup groupEBBLUR;
        ParameterSliderTop paramEBBLURBLY3;
        ParameterSliderTop paramEBBLURBLX3;
        ParameterHeading headingEBBLURBL;
        ParameterSliderTop paramEBBLURTRY2;
        ParameterSliderTop paramEBBLURTRX2;
        ParameterHeading headingEBBLUTTR;
        ParameterSliderTop paramEBBLURTLY1;
        ParameterSliderTop paramEBBLURTLX1;
        ParameterHeading headingEBBLURTL;
        ParameterSliderTop paramEBBLURBRY4;
        ParameterSliderTop paramEBBLURBRX4;
        ParameterHeading headingEBBLURBR;
        ParameterComboBox paramMpegNR;
        ParameterComboBox paramRecursiveNR;
        ParameterComboBox paramChromaFilter;
        ParameterComboBox paramLumaFilter;
        ParameterHeading headingSharpness;
        ParameterHeading headingNoiseReduction;
        ParameterSliderTop paramSharpness;
        ParameterSliderTop paramDetail;
        ParameterGroup groupLens;
        ParameterHeading headingLensZoom;
        ParameterHeading headingLensFocus;
        Panel panelLensZoom;
        ParameterHeading headingLensNudge;
        Panel panelLensFocus;
        Panel panelLensNudge;
        Button buttonZoomIn;
        Button buttonZoomStop;
        Button buttonZoomOut;
        Button buttonFocusStop;
        Button buttonFocusFar;
        Button buttonFocusNear;
        Button buttonNudgeDown;
        Button buttonNudgeUp;
        Button buttonNudgeRight;
        Button buttonNudgeLeft;
        Button buttonLensCentre;
        ParameterComboBox paramTestPattern;
        ParameterLink linkDiagnostics;
        ParameterCheckBox paramBlueDMD;
        ParameterCheckBox paramGreenDMD;
        ParameterCheckBox paramRedDMD;
        ParameterHeading headingRGBDMD;
        ParameterGroup group3DInformation;
        ParameterTextBox param3DBoardID;
        ParameterTextBox param3DFirmwareVer;
        ParameterHeading heading3DInfo;
        Panel taskPaneDiagnostics;
        ParameterGroup groupDiagnostics;
        ParameterTextBox paramDMDTemp;
        ParameterTextBox paramInletTemp;
        ParameterHeading headingDiagnostics;
        ParameterSliderTop paramEBSCurveLevel;
        ParameterComboBox paramSystemConfig;
        Panel taskPaneColorMax;
        ParameterGroup groupColorMax;
        ParameterHeading headingTCGD1;
        Panel panelTCGD2;
        ParameterHeading headingTCGD2;
        Panel panelTCGD1;
        Label lblTCGDR1;
        NumericUpDown nudTCGDRY1;
        NumericUpDown nudTCGDRX1;
        NumericUpDown nudTCGDWY1;
        NumericUpDown nudTCGDWX1;
        Label lblTCGDW1;
        NumericUpDown nudTCGDBY1;
        NumericUpDown nudTCGDBX1;
        Label lblTCGDB1;
        NumericUpDown nudTCGDGY1;
        NumericUpDown nudTCGDGX1;
        Label lblTCGDG1;
        Button btnSendTCGD1;
        ParameterHeading headingMCGD;
        Button btnSendTCGD2;
        NumericUpDown nudTCGDWY2;
        NumericUpDown nudTCGDWX2;
        Label lblTCGDW2;
        NumericUpDown nudTCGDBY2;
        NumericUpDown nudTCGDBX2;
        Label lblTCGDB2;
        NumericUpDown nudTCGDGY2;
        NumericUpDown nudTCGDGX2;
        Label lblTCGDG2;
        NumericUpDown nudTCGDRY2;
        NumericUpDown nudTCGDRX2;
        Label lblTCGDR2;
        Panel panelMCGD;
        Button btnSendMCGD;
        ParameterLink linkColorMax;
        TableLayoutPanel tableLayoutTCGD1;
        TableLayoutPanel tableLayoutTCGD2;
        TableLayoutPanel tableLayoutMCGD;
        NumericUpDown nudMCGDWY;
        NumericUpDown nudMCGDBY;
        NumericUpDown nudMCGDGY;
        Label lblMCGDR;
        NumericUpDown nudMCGDWX;
        Label lblMCGDG;
        NumericUpDown nudMCGDBX;
        Label lblMCGDW;
        NumericUpDown nudMCGDGX;
        Label lblMCGDB;
        NumericUpDown nudMCGDRX;
        NumericUpDown nudMCGDRY;
        ParameterLink linkColorColorMax;
        ParameterLink linkInputVGASetup;
        ParameterHeading headingInputFutherOptions;
        ParameterGroup groupLamp1;
        ParameterTextBox paramLamp1Starts;
        ParameterTextBox paramLamp1Hours;
        ParameterHeading paramHeading2;
        ParameterGroup groupLamp2;
        ParameterTextBox paramLamp2Starts;
        ParameterTextBox paramLamp2Hours;
        ParameterHeading headingLamp2;
        ParameterGroup groupLamp3;
        ParameterTextBox paramLamp3Starts;
        ParameterTextBox paramLamp3Hours;
        ParameterHeading headingLamp3;
        ParameterGroup groupLamp4;
        ParameterTextBox paramLamp4Starts;
        ParameterTextBox paramLamp4Hours;
        ParameterHeading headingLamp4;
        ParameterGroup groupInfoLamps;
        ParameterTextBox paramLamp4Serial;
        ParameterTextBox paramLamp3Serial;
        ParameterTextBox paramLamp2Serial;
        ParameterTextBox paramLamp1Serial;
        ParameterHeading headingLampInfo;
        Panel taskPaneSizePos;
        ParameterGroup groupSizePos;
        ParameterSliderTop paramVSize;
        ParameterSliderTop paramHSize;
        ParameterCheckBox paramAspectLock;
        ParameterSliderTop paramVPos;
        ParameterSliderTop paramHPos;
        ParameterComboBox paramSizePosScope;
        ParameterCheckBox paramSizePosEnable;
        ParameterHeading headingGeometryPos;
        Panel taskPaneBlanking;
        ParameterGroup groupBlanking;
        ParameterSliderTop paramBlankingR;
        ParameterSliderTop paramBlankingL;
        ParameterSliderTop paramBlankingB;
        ParameterSliderTop paramBlankingT;
        ParameterCheckBox paramBlankingEnable;
        ParameterHeading headingBlanking;
        ParameterLink linkGeometryBlanking;
        ParameterLink linkGeometrySizePos;
        ParameterHeading parameterHeading1;
        ParameterLink linkSizePosition;
        ParameterGroup groupLampAdvanced;
        ParameterCheckBox paramLampConditioning;
        ParameterSliderTop paramLampCompLevel;
        ParameterComboBox paramLampCompMode;
        ParameterHeading headingLampAdvanced;
        Panel panelLensMove;
        ParameterHeading headingLensMove;
        Button buttonLensMoveStop;
        Button buttonLensDown;
        Button buttonLensUp;
        Button buttonLensRight;
        Button buttonLensLeft;
        ParameterHeading headingLensSaveRecall;
        Panel panelLensSaveRecall;
        Button buttonLensRecall;
        Button buttonLensSave;
        NumericUpDown nudLensMemory;
        Label labelSaveLens;
        ParameterButton buttonResetDefaults;
        ParameterHeading headingFactoryDefaults;
        ParameterSliderTop paramPincushion;
        ParameterButton buttonEBApplyDimensions;
        ParameterLink linkNetworkSetup;
        Panel taskPaneNetworkSetup;
        ParameterGroup groupNetworkSetup;
        ParameterHeading headingLanInterface;
        ParameterTextBox paramLanIP;
        ParameterTextBox paramLanSubnet;
        ParameterCheckBox paramLanDHCP;
        ParameterButton buttonApplyLan;
        ParameterButton buttonApplyControl;
        ParameterCheckBox paramControlDHCP;
        ParameterTextBox paramControlSubnet;
        ParameterTextBox paramControlIP;
        ParameterHeading headingControlInterface;
        ParameterLink linkSetupNetwork;
        Button buttonLensCentre2;
        ParameterSliderTop paramIRAddress;
        ParameterHeading headingRCUAddress;
        Button buttonLensCalibrate;
        Button buttonLensSettings;


        /// <summary>
        /// InitializeComponent must run first so the designer-created controls are in place before
        /// BindParameterControls and InitializeControl run. Both of those calls are skipped while
        /// DesignMode is true, so the designer only builds the layout.
        /// </summary>
        public TasksControl()
        {
            InitializeComponent();
            if (!DesignMode)
            {
                BindParameterControls(this);
                InitializeControl();
            }
        }

        #region Dispose
        /// <summary>
        /// Disposes the designer container only for an explicit dispose, where managed objects may
        /// still be touched, and always lets the base class release the control's handle and child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #endregion

        #region Methods
        #region Callbacks
        /// <summary>
        /// Completion callback handed to the projector's asynchronous category read. It does no
        /// display work itself: it wraps OnProjectorReadCategoryCompleted in an AsyncCallback and
        /// gives it, with the same IAsyncResult, to ThreadSafeCallback, so every control update
        /// happens in that handler and not here.
        /// </summary>
        void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult)
        {
            ThreadSafeCallback(new AsyncCallback(OnProjectorReadCategoryCompleted), new object[] { asyncResult });
        }

        /// <summary>
        /// Does the display work for a finished category read: it ends the read, then handles the
        /// result either as an ordinary category or as SystemConfig.
        /// </summary>
        void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult)
        {
            // The read must have been started with an AsyncStateData as its state; with any other
            // state this cast yields null and the next line throws.
            var state = asyncResult.AsyncState as AsyncStateData;
            // The read is ended before anything else, as the Begin/End pattern requires, so that
            // it has finished before any of its settings are shown.
            state.ViewElement.Projector.EndReadCategorySettings(asyncResult);
			// For every category except SystemConfig, the view element's Busy flag is cleared even
			// when that element is no longer selected, so an element the user left during a read
			// is not kept busy.
			if (state.Category != CommandCategory.SystemConfig)
			{
				state.ViewElement.Busy = false;
				// Only for the selected view element are the parameters shown, the pane UI updated
				// and then the pane enabled or disabled, in that order. A completion for any other
				// element stops after clearing Busy.
				if (ReferenceEquals(state.ViewElement, _selectedView) && state.Category == _selectedcategory)
				{
					DisplayTaskPaneParameters(state.Category);
					UpdateTaskPaneUI(state.Category);
					// The enabled state comes from IsTaskPaneEnabled for the finished category and
					// is applied to the panel the container shows, the one for that category.
					panelGroupContainer.SelectedPanel.Enabled = this.IsTaskPaneEnabled(state.Category);
				}
			}
			else if (ReferenceEquals(state.ViewElement, _selectedView))
			{//SystemConfig no need to check for Busy or enabled 
				// SystemConfig results are still shown only for the selected view element, and
				// they leave both Busy and the panel's Enabled state exactly as they were.
				DisplayTaskPaneParameters(state.Category);
				UpdateTaskPaneUI(state.Category);
			}
		}
		#endregion
		#region Event Link Handlers

		#region IDs link
		/// <summary>
		/// Sub-pane links like this one store their parent pane in _previousTaskPane before
		/// switching, so the field already names the parent when DisplayTaskPane runs. The VGA
		/// setup pane is opened this way from the setup, input and image panes, and each of those
		/// links stores its own parent.
		/// </summary>
		void linkSetupVGA_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneSetup;
			this.DisplayTaskPane(taskPaneVGASetup);
		}
		
		/// <summary>
		/// Opened from the setup pane, the network pane records it as parent, while
		/// linkNetworkSetup opens the same pane with no parent recorded.
		/// </summary>
		void linkSetupNetwork_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneSetup;
			this.DisplayTaskPane(taskPaneNetworkSetup);
		}
		
		void linkInputVGASetup_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneInput;
			this.DisplayTaskPane(taskPaneVGASetup);
		}
		
		/// <summary>
		/// The input configuration pane gets the setup pane as parent only on this path;
		/// linkInputConfig opens it without one.
		/// </summary>
		void linkSetupInputConfig_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneSetup;
			this.DisplayTaskPane(taskPaneInputConfig);
		} 
		
		/// <summary>
		/// Top-level links switch panes without touching _previousTaskPane, so after one of them
		/// the field still holds whatever parent a sub-pane link stored last.
		/// </summary>
		void linkInput_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneInput);
		}
		void linkLens_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneLens);
		}
		void linkImage_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneImage);
		}
		void linkColor_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneColor);
		}
		void linkGeometry_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneGeometry);
		}
		void linkSizePosition_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneSizePos);
		}
		void linkWarpMode_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneWarp);
		}
		void linkVideoFilters_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneVideoFilters);
		}
		void linkEdgeBlend_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneEB);
		}
		void linkPIPMode_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPanePIP);
		}
		void linkLamps_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneLamps);
		}
		void linkInformation_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneInformation);
		}
		
		/// <summary>
		/// Opens the same VGA setup pane as the setup, input and image links but records no parent,
		/// so _previousTaskPane keeps its earlier value.
		/// </summary>
		void linkVGASetup_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneVGASetup);
		}
		void linkNetworkSetup_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneNetworkSetup);
		}
		void linkSysSetup_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneSetup);
		}
		void linkInputConfig_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneInputConfig);
		}
		/// <summary>
		/// Warp, size and position, and blanking are all opened from the geometry pane with it
		/// recorded as parent, whereas linkWarpMode and linkSizePosition open the warp and size
		/// panes without a parent.
		/// </summary>
		void linkGeometryWarp_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneGeometry;
			this.DisplayTaskPane(taskPaneWarp);
		}
		void link3DSettings_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPane3D);
		}
		void linkImageVideoFilters_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneImage;
			DisplayTaskPane(taskPaneVideoFilters);
		}
		void linkDiagnostics_Clicked(object sender, EventArgs e)
		{
			DisplayTaskPane(taskPaneDiagnostics);
		}
		void linkImageVGASetup_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneImage;
			DisplayTaskPane(taskPaneVGASetup);
		}
		/// <summary>
		/// All three edge blend region panes record taskPaneEB as their parent.
		/// </summary>
		void linkEBWidthRegion_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneEB;
			DisplayTaskPane(taskPaneEBWidth);
		}
		void linkEBBLURegion_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneEB;
			DisplayTaskPane(taskPaneEBBLU);
		}
		void linkEBBLURRegion_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneEB;
			DisplayTaskPane(taskPaneEBBLUR);
		}
		/// <summary>
		/// Opens the same ColorMax pane as linkColorMax, but this path records the colour pane as
		/// parent and linkColorMax records none.
		/// </summary>
		void linkColorColorMax_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneColor;
			this.DisplayTaskPane(taskPaneColorMax);
		}
		void linkColorMax_Clicked(object sender, EventArgs e)
		{
			this.DisplayTaskPane(taskPaneColorMax);
        }
        void linkGeometrySizePos_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneGeometry;
            this.DisplayTaskPane(taskPaneSizePos);
        }
        void linkGeometryBlanking_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneGeometry;
            this.DisplayTaskPane(taskPaneBlanking);
        }
		#endregion

		#region Button Click Handlers
		/// <summary>
		/// AutoVGA is sent with BeginSendCommand, so the click handler returns without waiting for
		/// the command to complete; the zoom buttons below use SendCommand instead.
		/// </summary>
		void buttonAutoVGA_Clicked(object sender, EventArgs e)
		{
			_selectedProjector.BeginSendCommand(ProjectorCommand.AutoVGA);
		}
		/// <summary>
		/// The zoom command is sent on MouseDown rather than Click, so it goes out as soon as the
		/// button is pressed, not after it is released.
		/// </summary>
		void buttonZoomIn_MouseDown(object sender, MouseEventArgs e)
		{
			_selectedProjector.SendCommand(ProjectorCommand.ZoomIn);
		}
		/// <summary>
		/// Works like ZoomIn but sends ZoomOut, again to _selectedProjector at the moment the
		/// button is pressed.
		/// </summary>
		void buttonZoomOut_MouseDown(object sender, MouseEventArgs e)
		{
			_selectedProjector.SendCommand(ProjectorCommand.ZoomOut);
		}
		#endregion
        #endregion
        #endregion
    }
}
