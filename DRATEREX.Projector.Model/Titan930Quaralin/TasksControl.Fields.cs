/*
 * Hosts a projector's task pages as Panel fields inside panelGroupContainer and moves the user
 * between them. Each link handler passes a target Panel to DisplayTaskPane, and links that open a
 * sub-page first store the page they came from in _previousTaskPane. Settings arrive through an
 * asynchronous category read. Its completion callback is passed through ThreadSafeCallback, the
 * read is ended, and the pane for that category is refreshed only when the read belongs to
 * _selectedView. Button handlers send zoom and auto-VGA commands straight to _selectedProjector.
 * The constructor binds and initialises the parameter controls only outside design mode, and only
 * after the designer has built them.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Titan930Quaralin
{
    /// <summary>
    /// Summary description for TasksControl.
    /// </summary>
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Private definitions and copy of constants

        /// <summary>
        /// Compared by reference with the view element carried in each finished read. Only a match
        /// redraws the pane, so a read that finishes after the user has moved to another projector
        /// view does not overwrite the page now on screen.
        /// </summary>
        private ProjectorViewElement _selectedView;
        private CommandCategory _selectedcategory;
        /// <summary>
        /// Receives the zoom and auto-VGA commands below. Those handlers use it directly, so it
        /// must be assigned before the lens or VGA buttons can be pressed.
        /// </summary>
        private Projector _selectedProjector;
        private IAppSettings _appSettings;
        /// <summary>
        /// Holds the page a sub-page was opened from, such as taskPaneGeometry when warp is opened
        /// from geometry. Top-level links never write it, so after a top-level jump it still holds
        /// the parent of the last sub-page that was opened.
        /// </summary>
        private Panel _previousTaskPane;
        private bool _internalChanging;

        /// <summary>
        /// Consecutive indices 0 to 14 for A to O, followed directly by EBMASK_ALL at 15 and
        /// EBMASK_NONE at 16. The two special values therefore sit just past the last lettered one,
        /// and a range covering every constant here runs from 0 to 16.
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

        /// <summary>
        /// Order matters here: InitializeComponent creates every pane and parameter control, and
        /// only then can BindParameterControls(this) give them default data and InitializeControl
        /// set up the tasks. In design mode both later steps are skipped, so the designer shows the
        /// controls without bound data.
        /// </summary>
        public TasksControl()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            // If this is not the designer, bind parameters and initialise the control
            if (!DesignMode)
            {
                // Bind the parameter controls to default data
                BindParameterControls(this);

                // Initialise the task controls
                InitializeControl();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose, not on the
            // finaliser path. It is null when the designer put no components into it, which is the
            // case the null test covers.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Reached on every call, whichever branch ran above, so the base UserControl releases
            // its own resources even when components is null.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Runs on whatever thread finishes the category read, which need not be the UI thread. It
        /// does no work itself: it wraps OnProjectorReadCategoryCompleted in a new AsyncCallback
        /// and passes the async result as a one-element object array for ThreadSafeCallback to
        /// forward, so the completion handler can touch the controls.
        /// </summary>
        private void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult)
        {
            // We need to invoke this call back as we need to update the UI
            ThreadSafeCallback(new AsyncCallback(OnProjectorReadCategoryCompleted), new object[] { asyncResult });
        }

        private void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult)
        {
            // The cast assumes the read was started with an AsyncStateData as its state object.
            // Any other state throws an InvalidCastException here, before the read is ended.
            var stateData = (AsyncStateData) asyncResult.AsyncState;
            // Ends the read on the projector held in the state data rather than on
            // _selectedProjector, so the projector that started the read is the one ended even if
            // the selection has changed since. If this call throws, Busy is never cleared and no
            // pane is refreshed.
            stateData.ViewElement.Projector.EndReadCategorySettings(asyncResult);

            // There is a special case when the panel we have just read was for system config
            // If system config has changed then we need to update all panels!
            if (stateData.Category != CommandCategory.SystemConfig)
            {
                // Cleared for every finished non-system read, including reads for views that are
                // not selected. A background view therefore stops showing as busy even though
                // nothing on screen is redrawn.
                stateData.ViewElement.Busy = false;
                // Reference comparison with the view on screen. For example, if the user starts a
                // read on one view and switches to another before it ends, this is false and only
                // the Busy flag above changes.
                if (stateData.ViewElement == _selectedView && stateData.Category == _selectedcategory)
                {
                    // Display the task pane parameters (with the new values!)
                    // And ensure the task pane enabled property is updated
                    DisplayTaskPaneParameters(stateData.Category);
                    // Runs after the values are displayed, so any UI state driven by the category
                    // is worked out from the freshly read settings.
                    UpdateTaskPaneUI(stateData.Category);
                    // Sets Enabled on the panel the container shows, which is the pane of the
                    // category just read. The system config branch below changes neither Enabled
                    // nor Busy.
                    panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(stateData.Category);
                }
            }
            else
            {
                // A system config read leaves Busy as it was here, whichever view it belongs to.
                // When its view is on screen, the pane is redrawn in the same two steps as any
                // other category.
                if (stateData.ViewElement == _selectedView)
                {
                    // Display the task pane parameters (with the new values!)
                    DisplayTaskPaneParameters(stateData.Category);
                    UpdateTaskPaneUI(stateData.Category);
                }
            }
        }

        /// <summary>
        /// Sub-page links store the page they were clicked from before calling DisplayTaskPane, so
        /// the parent is already recorded while the new pane is shown. VGA setup can be reached
        /// from setup, input, image or directly, and each route records a different parent or none.
        /// </summary>
        private void linkSetupVGA_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneVGASetup);
        }

        /// <summary>
        /// Network setup opened from the setup page records setup as its parent. The direct network
        /// link further down leaves the stored parent as it was.
        /// </summary>
        private void linkSetupNetwork_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneNetworkSetup);
        }

        /// <summary>
        /// Opens the same VGA pane as the setup route above, but records the input page as parent.
        /// </summary>
        private void linkInputVGASetup_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneInput;
            DisplayTaskPane(taskPaneVGASetup);
        }

        /// <summary>
        /// Input config opened from setup records setup as its parent, while the plain input config
        /// link below records nothing.
        /// </summary>
        private void linkSetupInputConfig_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneInputConfig);
        }

        /// <summary>
        /// Top-level links pass the pane straight to DisplayTaskPane and leave _previousTaskPane
        /// holding whatever value was stored last.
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
        /// Direct route to VGA setup. Unlike the setup, input and image routes, it records no
        /// parent.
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
        /// Warp has two routes: this one records geometry as parent, while linkWarpMode_Clicked
        /// reaches the same pane without one.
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
        /// Video filters opened from the image page record image as parent.
        /// linkVideoFilters_Clicked opens the same pane without one.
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
        /// The third route into VGA setup that records a parent, here the image page.
        /// </summary>
        private void linkImageVGASetup_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneImage;
            DisplayTaskPane(taskPaneVGASetup);
        }

        /// <summary>
        /// The three edge blend region pages are opened from the edge blend page, and each of their
        /// links records taskPaneEB as parent.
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
        /// Colour max opened from the colour page records colour as parent. The direct link just
        /// below opens it with nothing recorded.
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
        /// Size and position opened from geometry records geometry as parent.
        /// linkSizePosition_Clicked opens the same pane with no parent stored.
        /// </summary>
        private void linkGeometrySizePos_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneGeometry;
            DisplayTaskPane(taskPaneSizePos);
        }

        /// <summary>
        /// Blanking is opened here with geometry recorded as its parent, like the other geometry
        /// sub-pages.
        /// </summary>
        private void linkGeometryBlanking_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneGeometry;
            DisplayTaskPane(taskPaneBlanking);
        }

        /// <summary>
        /// Uses the asynchronous BeginSendCommand with no callback or state, so the click returns
        /// without waiting and this handler never checks the outcome of auto-VGA.
        /// </summary>
        private void buttonAutoVGA_Clicked(object sender, EventArgs e)
        {
            _selectedProjector.BeginSendCommand(ProjectorCommand.AutoVGA);
        }

        /// <summary>
        /// Fires on mouse down rather than on click, so the zoom command goes out as soon as the
        /// button is pressed. SendCommand is called directly on the UI thread, unlike the Begin
        /// form used for auto-VGA.
        /// </summary>
        private void buttonZoomIn_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.ZoomIn);
        }

        /// <summary>
        /// Mirror of zoom in: same event and same direct SendCommand call, with only the command
        /// value different.
        /// </summary>
        private void buttonZoomOut_MouseDown(object sender, MouseEventArgs e)
        {
            _selectedProjector.SendCommand(ProjectorCommand.ZoomOut);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Container for non-control components created by the designer. It is the one member that
        /// Dispose releases explicitly.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Holds the task panes. Its SelectedPanel is the panel whose Enabled state is reset after
        /// a non-system read for the selected view.
        /// </summary>
        private PanelGroupContainer panelGroupContainer;
        /// <summary>
        /// Each Panel named taskPane here is a page that one or more link handlers above pass to
        /// DisplayTaskPane; taskPaneHome is not passed by any of them.
        /// </summary>
        private Panel taskPaneHome;
        private Panel taskPaneInput;
        private Panel taskPane3D;
        /// <summary>
        /// Recorded as parent by all three edge blend region links.
        /// </summary>
        private Panel taskPaneEB;
        /// <summary>
        /// Recorded as parent when warp, size and position, or blanking are opened from the
        /// geometry page.
        /// </summary>
        private Panel taskPaneGeometry;
        private Panel taskPaneColor;
        /// <summary>
        /// Recorded as parent when video filters or VGA setup are opened from the image page.
        /// </summary>
        private Panel taskPaneImage;
        private Panel taskPaneLens;
        private Panel taskPanePIP;
        private Panel taskPaneInformation;
        /// <summary>
        /// Recorded as parent by three sub-page links: VGA setup, network setup and input config.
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
        /// <summary>
        /// A ParameterSlider rather than the ParameterSliderTop used for most sliders on these
        /// pages; the two keystone sliders are the other fields of this kind.
        /// </summary>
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
        /// <summary>
        /// A ParameterButton, like the reset, apply and edge blend dimension buttons, whereas the
        /// lens controls further down are plain Button fields.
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
        /// <summary>
        /// Edge blend width, BLU and BLUR pages, each opened by its own region link with taskPaneEB
        /// stored as parent.
        /// </summary>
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
        /// Zoom in and zoom out send their commands on mouse down through the handlers above, each
        /// going to _selectedProjector.
        /// </summary>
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
        /// <summary>
        /// Reached from the colour page with a recorded parent, or directly through
        /// linkColorMax_Clicked without one.
        /// </summary>
        private Panel taskPaneColorMax;
        private ParameterGroup groupColorMax;
        private ParameterHeading headingTCGD1;
        private Panel panelTCGD2;
        private ParameterHeading headingTCGD2;
        private Panel panelTCGD1;
        private Label lblTCGDR1;
        /// <summary>
        /// Plain NumericUpDown controls rather than the Parameter controls that the constructor
        /// binds to default data.
        /// </summary>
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
        /// <summary>
        /// Opened through two links: one from the geometry page that records a parent, and
        /// linkSizePosition_Clicked, which records none.
        /// </summary>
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
        /// <summary>
        /// Opened from the setup page with setup stored as parent, or directly through
        /// linkNetworkSetup_Clicked with no parent stored.
        /// </summary>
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
        /// <summary>
        /// A second Button field alongside buttonLensCentre, declared in the same way as the other
        /// lens buttons.
        /// </summary>
        private Button buttonLensCentre2;
        private ParameterSliderTop paramIRAddress;
        private ParameterHeading headingRCUAddress;
        private Button buttonLensCalibrate;
        /// <summary>
        /// Like every field in this region, it is declared without an initialiser, so it stays null
        /// until something assigns it.
        /// </summary>
        private Button buttonLensSettings;

        #endregion

    }
}
