/*
 * Provides the projector task panel: a set of panes, one per settings area, holding controls that
 * read and write one projector's parameters. Link handlers switch the visible pane through
 * DisplayTaskPane, and record a parent pane in _previousTaskPane when a sub-pane is opened from
 * Color or Geometry. Lens buttons send motion commands on mouse-down and LensStop on mouse-up,
 * with step size, speed and calibration choices read from _appSettings on every press. Apply
 * buttons first copy values from their controls onto _projector, then ask it to write the listed
 * commands. Asynchronous read completions are forwarded through ThreadSafeCallback, then redraw
 * only if their view element is still _selectedView.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Tools;
using System.Net;

namespace DRATEREX.Projector.Model.SatelliteInsightHead4K3D360v2
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Members

        /// <summary>
        /// The view element whose results may redraw the panes. Both read completions compare their
        /// state's ViewElement to it, so results for any other element update nothing on screen.
        /// The factory reset handler writes its busy text and lock fields.
        /// </summary>
        private ProjectorViewElement _selectedView = null;
        /// <summary>
        /// The category of the pane now shown. A category read that completes for this category
        /// also resets the selected panel's Enabled state, and factory reset disables the panel
        /// only when this is System.
        /// </summary>
        private CommandCategory _selectedcategory;

        /// <summary>
        /// The projector that every command, field write and BeginWriteParameter call in this
        /// control goes to.
        /// </summary>
        private Projector _projector;
        /// <summary>
        /// Supplies the nudge size, move speed and the three calibration flags. These are read at
        /// each click rather than cached, so a change made through DisplayLensSettings applies to
        /// the next press.
        /// </summary>
        private IAppSettings _appSettings;
        /// <summary>
        /// Written when Color Max or Color Coeff is opened from the Color pane (set to
        /// taskPaneColor), and when Blanking is opened from Geometry (set to taskPaneGeometry).
        /// Top-level links and linkColorMax leave it as it was.
        /// </summary>
        private Panel _previousTaskPane;
        private bool _internalChanging = false;

        private const Int32 WRITE_BUSY_DELAY = 1000;

        #endregion

        #region Controls

        /// <summary>
        /// Its SelectedPanel is the pane whose Enabled flag the category read completion and the
        /// factory reset handler change.
        /// </summary>
        private DRATEREX.Controls.PanelGroupContainer panelGroupContainer;
        private System.Windows.Forms.Panel taskPaneHome;
        private System.Windows.Forms.Panel taskPaneInput;
        private System.Windows.Forms.Panel taskPane3D;
        private System.Windows.Forms.Panel taskPaneGeometry;
        private System.Windows.Forms.Panel taskPaneColor;
        private System.Windows.Forms.Panel taskPaneImage;
        private System.Windows.Forms.Panel taskPaneLens;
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
        private DRATEREX.Controls.ParameterLink linkInformation;
        private DRATEREX.Controls.ParameterLink linkSysSetup;
        private DRATEREX.Controls.ParameterHeading headingTasksSetup;
        private DRATEREX.Controls.ParameterGroup group3D;
        private DRATEREX.Controls.ParameterComboBox param3DSourceDominance;
        private DRATEREX.Controls.ParameterComboBox param3DFrameRate;
        private DRATEREX.Controls.ParameterHeading heading3DConfig;
        private DRATEREX.Controls.ParameterCheckBox param3DEnable;
        private DRATEREX.Controls.ParameterHeading heading3DEnabled;
        private DRATEREX.Controls.ParameterGroup groupInformation;
        private DRATEREX.Controls.ParameterHeading headingSoftwareConfig;
        private DRATEREX.Controls.ParameterTextBox paramSoftwareVer;
        private DRATEREX.Controls.ParameterTextBox paramFirmwareVer;
        private DRATEREX.Controls.ParameterTextBox paramFactoryROM;
        private DRATEREX.Controls.ParameterHeading headingHardwareConfig;
        private DRATEREX.Controls.ParameterTextBox paramBoardID;
        private DRATEREX.Controls.ParameterTextBox paramLensVer;
        private DRATEREX.Controls.ParameterTextBox paramSeqVer;
        private DRATEREX.Controls.ParameterTextBox paramProjectorSerial;
        private DRATEREX.Controls.ParameterTextBox paramProjectorModel;
        private DRATEREX.Controls.ParameterHeading headingProjectorInfo;
        private DRATEREX.Controls.ParameterLink link3DSettings;
        private DRATEREX.Controls.ParameterHeading headingImageFurther;
        private DRATEREX.Controls.ParameterGroup groupSetup;
        private DRATEREX.Controls.ParameterHeading headingSetupConfig;
        private DRATEREX.Controls.ParameterHeading headingSetupFurther;
        private DRATEREX.Controls.ParameterCheckBox paramPicMute;
        private DRATEREX.Controls.ParameterCheckBox paramPower;
        private DRATEREX.Controls.ParameterHeading headingSystem;
        private DRATEREX.Controls.ParameterGroup groupLens;
        private DRATEREX.Controls.ParameterHeading headingLensZoom;
        private DRATEREX.Controls.ParameterHeading headingLensFocus;
        private System.Windows.Forms.Panel panelLensZoom;
        private DRATEREX.Controls.ParameterHeading headingLensNudge;
        private System.Windows.Forms.Panel panelLensFocus;
        private System.Windows.Forms.Panel panelLensNudge;
        private System.Windows.Forms.Button buttonZoomIn;
        private System.Windows.Forms.Button buttonZoomOut;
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
        private DRATEREX.Controls.ParameterTextBox paramDMDTempDiag;
        private DRATEREX.Controls.ParameterTextBox paramInletTempDiag;
        private DRATEREX.Controls.ParameterHeading headingDiagnostics;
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
        private System.Windows.Forms.Panel taskPaneBlanking;
        private DRATEREX.Controls.ParameterGroup groupBlanking;
        private DRATEREX.Controls.ParameterHeading headingBlanking;
        private DRATEREX.Controls.ParameterLink linkGeometryBlanking;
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
        /// Its value picks the lens memory slot that both the save and recall buttons send.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudLensMemory;
        private System.Windows.Forms.Label labelSaveLens;
        private DRATEREX.Controls.ParameterButton buttonResetDefaults;
        private DRATEREX.Controls.ParameterHeading headingFactoryDefaults;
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
        private System.Windows.Forms.Button buttonLensCentre2;
        private DRATEREX.Controls.ParameterSliderTop paramIRAddress;
        private DRATEREX.Controls.ParameterHeading headingRCUAddress;
        private System.Windows.Forms.Button buttonLensCalibrate;
        private System.Windows.Forms.Button buttonLensSettings;
        private DRATEREX.Controls.ParameterComboBox paramFormatterPattern;
        private DRATEREX.Controls.ParameterSliderTop paramGamma;
        private DRATEREX.Controls.ParameterHeading parameterHeading3;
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
        private DRATEREX.Controls.ParameterComboBox paramSetupOrientation;
        private System.Windows.Forms.Panel taskPaneOSD;
        private DRATEREX.Controls.ParameterGroup paramGroupOSDSettings;
        private DRATEREX.Controls.ParameterComboBox paramOSDTimer;
        private DRATEREX.Controls.ParameterComboBox paramOSDTransparency;
        private DRATEREX.Controls.ParameterComboBox paramOSDMenuPos;
        private DRATEREX.Controls.ParameterComboBox paramOSDLanguage;
        private DRATEREX.Controls.ParameterHeading headingOSDSetup;
        private DRATEREX.Controls.ParameterCheckBox paramControlFreeze;
        private DRATEREX.Controls.ParameterHeading headingImagePicture;
        private DRATEREX.Controls.ParameterButton paramButtonMCGDFactoryReset;
        private DRATEREX.Controls.ParameterSliderTop paramBlankingR;
        private DRATEREX.Controls.ParameterSliderTop paramBlankingL;
        private DRATEREX.Controls.ParameterSliderTop paramBlankingB;
        private DRATEREX.Controls.ParameterSliderTop paramBlankingT;
        private DRATEREX.Controls.ParameterButton buttonInputReSync;
        private DRATEREX.Controls.ParameterLink linkLaser;
        private System.Windows.Forms.Panel taskPaneLaser;
        private DRATEREX.Controls.ParameterGroup groupLaser;
        private DRATEREX.Controls.ParameterTextBox paramLaserSerial1;
        private DRATEREX.Controls.ParameterTextBox paramLaserStrike1;
        private DRATEREX.Controls.ParameterTextBox paramLaserHours;
        private DRATEREX.Controls.ParameterHeading headingLamp1;
        private DRATEREX.Controls.ParameterSlider paramLaserPower;
        private DRATEREX.Controls.ParameterComboBox paramLaserMode;
        private DRATEREX.Controls.ParameterHeading headingLampMode;
        private DRATEREX.Controls.ParameterCheckBox paramInfraredEnable;
        private DRATEREX.Controls.ParameterCheckBox paramHighAltitude;
        private DRATEREX.Controls.ParameterTextBox paramProjectorName;
        private DRATEREX.Controls.ParameterTextBox paramPowerCycles;
        private DRATEREX.Controls.ParameterTextBox paramInterlockStatus;
        private DRATEREX.Controls.ParameterTextBox paramStandbyHours;
        private DRATEREX.Controls.ParameterHeading heading;
        private DRATEREX.Controls.ParameterTextBox paramDMDTemp;
        private DRATEREX.Controls.ParameterTextBox paramExhaustTemp;
        private DRATEREX.Controls.ParameterTextBox paramInletTemp;
        private DRATEREX.Controls.ParameterHeading parameterHeading9;
        private DRATEREX.Controls.ParameterTextBox paramRouterVer;
        private DRATEREX.Controls.ParameterLink linkSetupNetwork;
        private DRATEREX.Controls.ParameterLink linkSetupOSD;
        private DRATEREX.Controls.ParameterLink linkColorCoeff;
        private System.Windows.Forms.Panel taskPaneColorCoeff;
        private DRATEREX.Controls.ParameterComboBox paramCSPresets;
        private System.Windows.Forms.Panel panelColorSpaceMatrix;
        private System.Windows.Forms.Label labelCSCr;
        private System.Windows.Forms.Label labelCSCb;
        private System.Windows.Forms.Label labelCSy;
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
        private DRATEREX.Controls.ParameterHeading headingColor;
        private System.Windows.Forms.Panel panel1;
        private DRATEREX.Controls.ParameterComboBox paramColorSamplingFormat;
        private DRATEREX.Controls.ParameterComboBox param3DDarktime;
        private DRATEREX.Controls.ParameterSliderTop paramSliderTopMLSCount;
        private DRATEREX.Controls.ParameterHeading parameterHeading1;
        /// <summary>
        /// Designer container. Dispose releases it only when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructor

        /// <summary>
        /// InitializeComponent must run first, because the binding and initialization steps work on
        /// the controls it creates.
        /// </summary>
        public TasksControl()
        {
            InitializeComponent();

            // Outside design mode the parameter controls are bound first, then the control is
            // initialized. In the designer both steps are skipped.
            if (!this.DesignMode)
            {
                this.BindParameterControls(this);
                this.InitializeControl();
            }
        }

        /// <summary>
        /// Standard dispose pattern. The designer container is released only on an explicit dispose
        /// with a non-null container, and the base class is always called.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region IAsyncCallback Implementations

        /// <summary>
        /// Completion callback for a category read. It does no UI work here and hands the result to
        /// ThreadSafeCallback, with OnProjectorReadCategoryCompleted as the method that updates the
        /// controls.
        /// </summary>
        private void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult)
        {
            this.ThreadSafeCallback(new AsyncCallback(this.OnProjectorReadCategoryCompleted), asyncResult);
        }

        /// <summary>
        /// Ends the category read, then updates state by category. For any category except Status,
        /// the element's Busy flag is cleared whether or not it is selected. Values and UI are
        /// redrawn only for the selected element, and Enabled is recomputed only when that category
        /// is also the pane on show. For Status, Busy and Enabled stay as they are, and values
        /// redraw only for the selected element. Example: view A is selected and a Color read for
        /// view B completes; B.Busy becomes false and nothing on screen changes.
        /// </summary>
        private void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult)
        {
            // The cast uses as, so AsyncState must be an AsyncStateData; any other object gives
            // null here, and the next line then throws.
            AsyncStateData state = asyncResult.AsyncState as AsyncStateData;
            DRATEREX.Projector.Projector projector = state.ViewElement.Projector;
            // The read is ended on the projector that owns the view element, not on _projector, so
            // a read begun for another element is completed on its own projector.
            projector.EndReadCategorySettings(asyncResult);

            // Update Task Pane for current ViewElement if no longer busy.
            if (state.Category != CommandCategory.Status)
            {
                // Busy is cleared before the selection check, so an element that was switched away
                // from during the read still leaves its busy state.
                state.ViewElement.Busy = false;
                if (state.ViewElement == _selectedView)
                {
                    // Parameter values are drawn first, then the pane's UI state is updated for
                    // the same category.
                    this.DisplayTaskPaneParameters(state.Category);
                    this.UpdateTaskPaneUI(state.Category);
                    // Enabled is only touched when the completed category is the one shown; a read
                    // for a hidden pane cannot enable or disable the visible one.
                    if (state.Category == _selectedcategory)
                        this.panelGroupContainer.SelectedPanel.Enabled = this.IsTaskPaneEnabled(state.Category);
                }
            }
            else if (state.ViewElement == _selectedView)
            {
                // Status reads redraw the selected element's values and UI but leave Busy and the
                // pane's Enabled state unchanged.
                this.DisplayTaskPaneParameters(state.Category);
                this.UpdateTaskPaneUI(state.Category);
            }
        }

        /// <summary>
        /// Completion callback for a single-parameter read, forwarded through ThreadSafeCallback
        /// like the category read.
        /// </summary>
        private void Projector_ReadParameterAsyncCallback(IAsyncResult asyncResult)
        {
            this.ThreadSafeCallback(new AsyncCallback(this.OnProjectorReadParameterCompleted), asyncResult);
        }

        /// <summary>
        /// A single-parameter read only redraws the category's values. It does not change Busy or
        /// Enabled, and it redraws only while the view is still the selected one.
        /// </summary>
        private void OnProjectorReadParameterCompleted(IAsyncResult asyncResult)
        {
            AsyncStateData state = asyncResult.AsyncState as AsyncStateData;
            DRATEREX.Projector.Projector projector = state.ViewElement.Projector;
            // The read is ended on the owning element's projector before any redraw, whether or
            // not that element is still selected.
            projector.EndReadParameter(asyncResult);

            if (state.ViewElement == _selectedView)
                this.DisplayTaskPaneParameters(state.Category);
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Each top-level link passes its pane to DisplayTaskPane and leaves _previousTaskPane
        /// unchanged.
        /// </summary>
        private void linkInput_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(this.taskPaneInput);
        }

        private void linkLens_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(this.taskPaneLens);
        }

        private void linkImage_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(this.taskPaneImage);
        }

        private void linkColor_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(this.taskPaneColor);
        }

        private void linkGeometry_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(this.taskPaneGeometry);
        }

        private void linkLaser_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(this.taskPaneLaser);
        }

        private void linkInformation_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(this.taskPaneInformation);
        }

        private void linkSetupNetwork_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(taskPaneNetworkSetup);
        }

        private void linkSetupOSD_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(taskPaneOSD);
        }

        private void linkSysSetup_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(this.taskPaneSetup);
        }

        private void link3DSettings_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(this.taskPane3D);
        }

        private void linkDiagnostics_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(this.taskPaneDiagnostics);
        }

        /// <summary>
        /// The parent pane is recorded before the switch, so _previousTaskPane already names Color
        /// when DisplayTaskPane shows the Color Max sub-pane.
        /// </summary>
        private void linkColorColorMax_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = this.taskPaneColor;
            this.DisplayTaskPane(this.taskPaneColorMax);
        }

        /// <summary>
        /// Same order as the Color Max link: record Color as the parent, then show the coefficient
        /// pane.
        /// </summary>
        private void linkColorCoeff_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = this.taskPaneColor;
            this.DisplayTaskPane(this.taskPaneColorCoeff);
        }

        /// <summary>
        /// Opens the same Color Max pane as linkColorColorMax, but does not set _previousTaskPane,
        /// which keeps whatever an earlier sub-pane link stored.
        /// </summary>
        private void linkColorMax_Clicked(object sender, EventArgs e)
        {
            this.DisplayTaskPane(this.taskPaneColorMax);
        }

        /// <summary>
        /// Records Geometry as the parent before showing the Blanking sub-pane.
        /// </summary>
        private void linkGeometryBlanking_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = this.taskPaneGeometry;
            this.DisplayTaskPane(this.taskPaneBlanking);
        }

        /// <summary>
        /// Zoom starts on mouse-down through ExecuteCommand. It is stopped by the mouse-up handler
        /// below, which sends LensStop directly to _projector.
        /// </summary>
        private void buttonZoomIn_MouseDown(object sender, MouseEventArgs e)
        {
            this.ExecuteCommand(ProjectorCommand.LensZoomIn);
        }

        private void buttonZoomOut_MouseDown(object sender, MouseEventArgs e)
        {
            this.ExecuteCommand(ProjectorCommand.LensZoomOut);
        }

        /// <summary>
        /// One LensStop command ends zoom, focus and lens move alike; the same command is sent by
        /// the focus and lens mouse-up handlers and the Stop button.
        /// </summary>
        private void buttonZoom_MouseUp(object sender, MouseEventArgs e)
        {
            _projector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Focus follows the zoom pattern: start through ExecuteCommand on mouse-down, then
        /// LensStop on mouse-up.
        /// </summary>
        private void buttonFocusNear_MouseDown(object sender, MouseEventArgs e)
        {
            this.ExecuteCommand(ProjectorCommand.LensFocusNear);
        }

        private void buttonFocusFar_MouseDown(object sender, MouseEventArgs e)
        {
            this.ExecuteCommand(ProjectorCommand.LensFocusFar);
        }

        private void buttonFocus_MouseUp(object sender, MouseEventArgs e)
        {
            _projector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// A nudge is a single step per click with an amount taken from LensNudgeSize, so no stop
        /// command follows it.
        /// </summary>
        private void buttonNudgeLeft_Click(object sender, EventArgs e)
        {
            _projector.SendCommand(ProjectorCommand.NudgeLeft, _appSettings.LensNudgeSize);
        }

        private void buttonNudgeRight_Click(object sender, EventArgs e)
        {
            _projector.SendCommand(ProjectorCommand.NudgeRight, _appSettings.LensNudgeSize);
        }

        private void buttonNudgeUp_Click(object sender, EventArgs e)
        {
            _projector.SendCommand(ProjectorCommand.NudgeUp, _appSettings.LensNudgeSize);
        }

        private void buttonNudgeDown_Click(object sender, EventArgs e)
        {
            _projector.SendCommand(ProjectorCommand.NudgeDown, _appSettings.LensNudgeSize);
        }

        /// <summary>
        /// Centring goes out through BeginSendCommand with both flags set, the same form the
        /// factory reset uses, rather than through SendCommand like the nudges.
        /// </summary>
        private void buttonLensCentre_Click(object sender, EventArgs e)
        {
            _projector.BeginSendCommand(ProjectorCommand.LensCentre, true, true);
        }

        /// <summary>
        /// Lens shift starts on mouse-down at LensMoveSpeed. It continues until a LensStop is sent
        /// by buttonLens_MouseUp or by the Stop button.
        /// </summary>
        private void buttonLensLeft_MouseDown(object sender, MouseEventArgs e)
        {
            _projector.SendCommand(ProjectorCommand.LensLeft, _appSettings.LensMoveSpeed);
        }

        private void buttonLensRight_MouseDown(object sender, MouseEventArgs e)
        {
            _projector.SendCommand(ProjectorCommand.LensRight, _appSettings.LensMoveSpeed);
        }

        private void buttonLensUp_MouseDown(object sender, MouseEventArgs e)
        {
            _projector.SendCommand(ProjectorCommand.LensUp, _appSettings.LensMoveSpeed);
        }

        private void buttonLensDown_MouseDown(object sender, MouseEventArgs e)
        {
            _projector.SendCommand(ProjectorCommand.LensDown, _appSettings.LensMoveSpeed);
        }

        private void buttonLens_MouseUp(object sender, MouseEventArgs e)
        {
            _projector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// A separate stop for the lens shift, sending the same LensStop as the mouse-up handlers.
        /// </summary>
        private void buttonLensStop_Click(object sender, EventArgs e)
        {
            _projector.SendCommand(ProjectorCommand.LensStop);
        }

        /// <summary>
        /// Lens settings are shown through _appSettings. Because nudge size, move speed and
        /// calibration flags are read per click, any change there applies to the next button press.
        /// </summary>
        private void buttonLensSettings_Click(object sender, EventArgs e)
        {
            _appSettings.DisplayLensSettings();
        }

        /// <summary>
        /// Each enabled calibration is started on its own, in the order focus, zoom, centre. If all
        /// three flags are false, the click sends nothing.
        /// </summary>
        private void buttonLensCalibrate_Click(object sender, EventArgs e)
        {
            if (_appSettings.LensCalibrateFocus) _projector.BeginSendCommand(ProjectorCommand.CalibrateFocus);

            if (_appSettings.LensCalibrateZoom) _projector.BeginSendCommand(ProjectorCommand.CalibrateZoom);

            if (_appSettings.LensCalibrateCentre) _projector.BeginSendCommand(ProjectorCommand.LensCentre);
        }

        private void buttonLensSave_Click(object sender, EventArgs e)
        {
            // NumericUpDown.Value is a decimal; the cast to Int32 truncates toward zero, so 3
            // gives slot 3 and 2.7 would give 2.
            Int32 index = (Int32)nudLensMemory.Value;
            _projector.SendCommand(ProjectorCommand.LensSaveMemory, index);
        }

        private void buttonLensRecall_Click(object sender, EventArgs e)
        {
            Int32 index = (Int32)nudLensMemory.Value;
            // Recall reads the same memory slot control as save, so saving and then recalling
            // without changing it targets one slot.
            _projector.SendCommand(ProjectorCommand.LensRecallMemory, index);
        }

        private void buttonApplyLan_Clicked(object sender, System.EventArgs e)
        {
            // The text must parse and have four dotted parts, so shorthand IPv4 such as "10.1" is
            // refused. The parsed result is discarded and the raw text is what gets sent.
            if (IPAddress.TryParse(paramLanIP.Value, out IPAddress _) == false || paramLanIP.Value.Split('.').Length != 4)
            {
                // On an invalid IP, the subnet is not checked and nothing is written to the
                // projector.
                System.Windows.Forms.MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (IPAddress.TryParse(paramLanSubnet.Value, out IPAddress _) == false || paramLanSubnet.Value.Split('.').Length != 4)
            {
                System.Windows.Forms.MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                // Values are set on _projector first, because BeginWriteParameter receives only
                // the list of commands, not the values.
                _projector.LanIP = paramLanIP.Value;
                _projector.LanSubnet = paramLanSubnet.Value;
                _projector.LanDHCP = paramLanDHCP.Value;
                // All three settings go out in a single write call listing LanIP, LanSubnet and
                // LanDHCP.
                _projector.BeginWriteParameter(new ProjectorCommand[] {
                    ProjectorCommand.LanIP,
                    ProjectorCommand.LanSubnet,
                    ProjectorCommand.LanDHCP });
            }
        }

        /// <summary>
        /// Applies the same two checks as the LAN apply (parseable, four dotted parts, IP before
        /// subnet), here using the control-interface fields, and writes only when both pass.
        /// </summary>
        private void buttonApplyControl_Clicked(object sender, System.EventArgs e)
        {
            if (IPAddress.TryParse(paramControlIP.Value, out IPAddress _) == false || paramControlIP.Value.Split('.').Length != 4)
            {
                System.Windows.Forms.MessageBox.Show("Control IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (IPAddress.TryParse(paramControlSubnet.Value, out IPAddress _) == false || paramControlSubnet.Value.Split('.').Length != 4)
            {
                System.Windows.Forms.MessageBox.Show("Control Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                // Values are set on the projector properties before the write call, which lists
                // only commands.
                _projector.LanIP = paramControlIP.Value;
                _projector.LanSubnet = paramControlSubnet.Value;
                _projector.LanDHCP = paramControlDHCP.Value;
                _projector.BeginWriteParameter(new ProjectorCommand[] {
                    ProjectorCommand.LanIP,
                    ProjectorCommand.LanSubnet,
                    ProjectorCommand.LanDHCP });
            }
        }

        /// <summary>
        /// Copies the twelve coefficient boxes into CSCMatrix by position. nudCSC1 to nudCSC9 fill
        /// indexes 0 to 8, so nudCSC5 goes to index 4. The y, Cb and Cr boxes fill indexes 9, 10
        /// and 11. Each decimal is narrowed to Single, so digits beyond single precision are lost.
        /// The whole matrix is then written with one CSCMatrix command.
        /// </summary>
        private void buttonApplyCSC_Click(object sender, EventArgs e)
        {
            _projector.CSCMatrix[0] = (Single)nudCSC1.Value;
            _projector.CSCMatrix[1] = (Single)nudCSC2.Value;
            _projector.CSCMatrix[2] = (Single)nudCSC3.Value;
            _projector.CSCMatrix[3] = (Single)nudCSC4.Value;
            _projector.CSCMatrix[4] = (Single)nudCSC5.Value;
            _projector.CSCMatrix[5] = (Single)nudCSC6.Value;
            _projector.CSCMatrix[6] = (Single)nudCSC7.Value;
            _projector.CSCMatrix[7] = (Single)nudCSC8.Value;
            _projector.CSCMatrix[8] = (Single)nudCSC9.Value;
            _projector.CSCMatrix[9] = (Single)nudCSy.Value;
            _projector.CSCMatrix[10] = (Single)nudCSCb.Value;
            _projector.CSCMatrix[11] = (Single)nudCSCr.Value;
            _projector.BeginWriteParameter(ProjectorCommand.CSCMatrix);
        }

        /// <summary>
        /// Fills Tcgd1Data as x,y pairs in the order green, red, blue, white. For example, red y
        /// goes to index 3 and white x to index 6. The write is sent at once without a confirmation
        /// prompt, unlike the MCGD send.
        /// </summary>
        private void btnSendTCGD1_Click(object sender, System.EventArgs e)
        {
            _projector.Tcgd1Data[0] = (Single)nudTCGDGX1.Value;
            _projector.Tcgd1Data[1] = (Single)nudTCGDGY1.Value;
            _projector.Tcgd1Data[2] = (Single)nudTCGDRX1.Value;
            _projector.Tcgd1Data[3] = (Single)nudTCGDRY1.Value;
            _projector.Tcgd1Data[4] = (Single)nudTCGDBX1.Value;
            _projector.Tcgd1Data[5] = (Single)nudTCGDBY1.Value;
            _projector.Tcgd1Data[6] = (Single)nudTCGDWX1.Value;
            _projector.Tcgd1Data[7] = (Single)nudTCGDWY1.Value;
            _projector.BeginWriteParameter(ProjectorCommand.TCGD1Data);
        }

        /// <summary>
        /// Uses the same green, red, blue, white x,y layout as TCGD1, into McgdData. Only a Yes
        /// answer copies the values and writes them. On No, McgdData keeps its previous contents
        /// and nothing is sent.
        /// </summary>
        private void btnSendMCGD_Click(object sender, System.EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD",
                MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                _projector.McgdData[0] = (Single)nudMCGDGX.Value;
                _projector.McgdData[1] = (Single)nudMCGDGY.Value;
                _projector.McgdData[2] = (Single)nudMCGDRX.Value;
                _projector.McgdData[3] = (Single)nudMCGDRY.Value;
                _projector.McgdData[4] = (Single)nudMCGDBX.Value;
                _projector.McgdData[5] = (Single)nudMCGDBY.Value;
                _projector.McgdData[6] = (Single)nudMCGDWX.Value;
                _projector.McgdData[7] = (Single)nudMCGDWY.Value;
                _projector.BeginWriteParameter(ProjectorCommand.MCGDData);
            }
        }

        /// <summary>
        /// The prompt offers Yes, No and Cancel, but only Yes proceeds. No and Cancel both return
        /// without changing the view or sending anything.
        /// </summary>
        private void buttonResetDefaults_Clicked(object sender, System.EventArgs e)
        {
            if (MessageBox.Show("Proceed to reset projector factory defaults, are you sure?", "Reset Defaults",
                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                // The selected view is marked busy and locked, with a lock interval of 300 and a
                // start time of now, before the reset command is sent, so its locked state is
                // already in place when the command goes out.
                _selectedView.BusyText = "Factory Reset...";
                _selectedView.Locked = true;
                _selectedView.LockInterval = 300;
                _selectedView.TimeStamp = DateTime.Now;
                // The visible pane is disabled only when the System category is shown. Other panes
                // keep their Enabled state during the reset.
                if (_selectedcategory == CommandCategory.System) this.panelGroupContainer.SelectedPanel.Enabled = false;
                // Sent with BeginSendCommand and both flags set, the same form the lens centre
                // button uses.
                _projector.BeginSendCommand(ProjectorCommand.FactoryReset, true, true);
            }
        }

        #endregion
    }
}
