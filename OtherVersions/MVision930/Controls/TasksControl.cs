/*
 * Drives the settings panel for one projector. Link handlers switch which task pane is visible,
 * and sub-page links also record the pane that led there. Lens buttons, the LAN apply button, the
 * resets and the preset buttons all act on _selectedProjector and its view element _selectedView.
 * Asynchronous category reads finish in Projector_ReadCategoryAsyncCallback, which hands off to
 * OnProjectorReadCategoryCompleted; that handler ends the read and refreshes the visible pane only
 * if the view that started the read is still selected. Long-running actions first set busy text,
 * lock the view, set a lock interval and stamp the time, and only then start the projector
 * operation.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using DRATEREX.Custom.Controls;
using DRATEREX.Projector;
using DRATEREX.Shared;
using DRATEREX.Projector.MVision930;

namespace DRATEREX.Controls.MVision930
{
	[ToolboxItemAttribute(false)]
  
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Constructors

        /// <summary>
        /// Builds the designer controls and then, unless DesignMode reports true, binds the
        /// parameter controls and runs the rest of the setup.
        /// </summary>
        public TasksControl()
        {
            InitializeComponent();

            if(!DesignMode)
            {
                // Binding has to come after InitializeComponent, because the designer-created
                // parameter fields are still null until that call has assigned them.
                BindParameterControls(this);
                InitializeControl();
            }
        }

        #endregion 


        #region Constants

        private const int WRITE_BUSY_DELAY = 1000;
        private const int EB_WIDTH_OFF = 199;
		private const int EB_BLU_TOP_SCALING = 8;
	    private const int EB_BLU_BOTTOM_SCALING = 8;
		private const int EB_BLU_LEFT_SCALING = 4;
	    private const int EB_BLU_RIGHT_SCALING = 4;
           
        #endregion 


        #region Variables

        /// <summary>
        /// The view element whose settings are shown. The read-completion handler compares against
        /// it so that a result for any other view never redraws this panel, and every reset and
        /// preset handler sets its busy and lock fields without a null check.
        /// </summary>
        private ProjectorViewElement _selectedView = null;
		/// <summary>
		/// Category of the pane currently shown. The preset buttons disable the visible panel only
		/// when this equals MemoryPresets.
		/// </summary>
		private ProjectorParameterCategory _selectedcategory = ProjectorParameterCategory.Unknown;
        /// <summary>
        /// Projector that receives lens commands, LAN writes, factory reset and preset writes.
        /// Handlers use it without a null check, so it must be assigned before any button can be
        /// pressed.
        /// </summary>
        private DRATEREX.Projector.MVision930.Projector _selectedProjector = null;
        private IAppSettings _appSettings = null;
        /// <summary>
        /// The pane a sub-page link came from. Only the cross-links (Setup to VGA or Network, Input
        /// to VGA, Image to filters or VGA, Geometry to warp, size/position or blanking) assign it;
        /// the top-level links leave it unchanged.
        /// </summary>
        private Panel _previousTaskPane = null;
        
        // Memory
        private WarpMode _selectedWarp = WarpMode.None;

        private bool _internalChanging = false;

        #endregion 


        #region Designer Variables

        private IContainer components = null;
        private PanelGroupContainer panelGroupContainer;
        private Panel taskPaneHome;
        private Panel taskPaneInput;
        private Panel taskPane3D;
        private Panel taskPaneEB;
        private Panel taskPaneGeometry;
        private Panel taskPaneColor;
        private Panel taskPaneImage;
        private Panel taskPaneLens;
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
        private ParameterComboBox paramGamma;
        private ParameterHeading headingHue;
        private ParameterSliderTop paramHue;
        private ParameterSliderTop paramSaturation;
        private ParameterGroup groupColor;
        private ParameterHeading headingColor;
        private ParameterHeading headingRGBLifts;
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
        private ParameterLink linkVideoFilters;
        private ParameterLink linkEdgeBlend;
        private ParameterLink linkInformation;
        private ParameterLink linkLamps;
        private ParameterLink linkWarpMode;
        private ParameterLink linkSysSetup;
        private ParameterLink linkVGASetup;
        private ParameterHeading headingTasksSetup;
        private Panel taskPaneLamps;
        private ParameterGroup groupLamps;
        private ParameterHeading headingLampMode;
        private ParameterComboBox paramLampMode;
        private ParameterSlider paramLampPower;
        private ParameterGroup group3D;
        private ParameterComboBox param3DEyeSwap;
        private ParameterComboBox param3DDarktime;
        private ParameterComboBox param3DFormat;
        private ParameterComboBox param24p3DMode;
        private ParameterHeading heading3DConfig;
        private ParameterCheckBox param3DDLpLink;
        private ParameterHeading heading3DEnabled;
        private ParameterSliderTop param3DSyncDelay;
        private ParameterGroup groupInformation;
        private ParameterHeading headingSoftwareConfig;
        private ParameterTextBox paramSoftwareVer1;
        private ParameterTextBox paramSoftwareVer2;
        private ParameterHeading headingSignalFormat;
        private ParameterTextBox paramSignalInfo;
        private ParameterTextBox paramHRefresh;
        private ParameterTextBox paramVRefresh;
        private Panel taskPaneWarp;
        private Panel taskPaneVideoFilters;
        private Panel taskPaneVGASetup;
        private ParameterGroup groupWarp;
        private ParameterHeading headingWarpMode;
        private ParameterLink linkGeometryWarp;
        private ParameterHeading headingGeometryWarp;
        private ParameterGroup groupVideoFilters;
        private ParameterHeading headingDetail;
        private ParameterGroup groupVGASetup;
        private ParameterHeading headingVGASetup;
        private ParameterSliderTop paramVGATracking;
        private ParameterSliderTop paramVGAPhase;
        private ParameterTextBox paramProjectorSerial;
        private ParameterTextBox paramProjectorModel;
        private ParameterHeading headingProjectorInfo;
        private ParameterLink link3DSettings;
        private ParameterLink linkImageVGASetup;
        private ParameterLink linkImageVideoFilters;
        private ParameterHeading headingImageFurther;
        private ParameterGroup groupSetup;
        private ParameterHeading headingSetupConfig;
        private ParameterComboBox paramSetupOrientation;
        private ParameterComboBox paramTrigger2;
        private ParameterHeading headingSetupFurther;
        private ParameterLink linkSetupVGA;
        private ParameterGroup groupEB;
        private ParameterHeading headingEBSettings;
        private ParameterCheckBox paramEBAlignPattern;
        private ParameterHeading headingSharpness;
        private ParameterHeading headingNoiseReduction;
        private ParameterSliderTop paramSharpness;
        private ParameterGroup groupLens;
        private ParameterHeading headingLensZoom;
        private ParameterHeading headingLensFocus;
        private Panel panelLensZoom;
        private Panel panelLensFocus;
        private Button buttonZoomIn;
        private Button buttonZoomOut;
        private Button buttonFocusFar;
        private Button buttonFocusNear;
        private ParameterComboBox paramTestPattern;
        private ParameterLink linkInputVGASetup;
        private ParameterHeading headingInputFutherOptions;
        private ParameterGroup groupLamp1;
        private ParameterTextBox paramLamp1Hours;
        private ParameterHeading headingLamp1;
        private ParameterGroup groupLamp2;
        private ParameterTextBox paramLamp2Hours;
        private ParameterHeading headingLamp2;
        private Panel taskPaneSizePos;
        private ParameterGroup groupSizePos;
        private ParameterSliderTop paramVPos;
        private ParameterSliderTop paramHPos;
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
        private Panel panelLensMove;
        private ParameterHeading headingLensMove;
        private Button buttonLensCenter;
        private Button buttonLensDown;
        private Button buttonLensUp;
        private Button buttonLensRight;
        private Button buttonLensLeft;
        private ParameterButton buttonResetDefaults;
        private ParameterHeading headingFactoryDefaults;
        private ParameterButton buttonEBReset;
        private ParameterLink linkNetworkSetup;
        private Panel taskPaneNetworkSetup;
        private ParameterGroup groupNetworkSetup;
        private ParameterHeading headingLanInterface;
        private ParameterTextBox paramLanIP;
        private ParameterTextBox paramLanSubnet;
        private ParameterCheckBox paramLanDHCP;
        private ParameterButton buttonApplyLan;
        private ParameterLink linkSetupNetwork;
        private ParameterCheckBox paramAdaptiveContrast;
        private ParameterCheckBox paramDynamicBlack;
        private ParameterSliderTop paramNoiseReduction;
        private ParameterComboBox paramPictureMode;
        private ParameterSliderTop paramVGASyncLevel;
        private ParameterComboBox paramColorTemp;
        private ParameterComboBox paramColorSpace;
        private ParameterButton buttonBlankingReset;
        private ParameterGroup groupColorMax;
        private ParameterTextBox paramPixelClock;
        private ParameterButton buttonInputReSync;
        private ParameterCheckBox paramHighAltitude;
        private ParameterTextBox paramLanDNS;
        private ParameterTextBox paramLanGateway;
        private ParameterComboBox paramEBStatus;
        private ParameterComboBox paramTrigger1;
        private ParameterCheckBox paramEnableIR;
        private ParameterCheckBox paramAutoPowerOff;
        private ParameterCheckBox paramAutoPowerOn;
        private ParameterHeading parameterHeading4;
        private ParameterCheckBox paramStartupLogo;
        private ParameterCheckBox paramAutoSourceInput;
        private ParameterComboBox paramBlankScreen;
        private ParameterComboBox paramOverscan;
        private ExpandableContainer expandableContainerKeystone;
        private ExpandableContainer expandableContainerRotation;
        private ExpandableContainer expandableContainerPincushion;
        private ExpandableContainer expandableContainerCornerstone;
        private ParameterSliderTop paramVKeystone;
        private ParameterSliderTop paramHKeystone;
        private ParameterSliderTop paramRotation;
        private ParameterSliderTop paramPincushion;
        private ParameterSliderTop param4CornerLRY;
        private ParameterSliderTop param4CornerLRX;
        private ParameterSliderTop param4CornerLLY;
        private ParameterSliderTop param4CornerLLX;
        private ParameterSliderTop param4CornerURY;
        private ParameterSliderTop param4CornerURX;
        private ParameterSliderTop param4CornerULY;
        private ParameterSliderTop param4CornerULX;
        private Panel panelWarpSettings;
        private Label labelWarpMode;
        private Button buttonResetWarp;
        private ComboBox cboWarpMode;
        private ExpandableContainer expandableContainerEBWidth;
        private ParameterSliderTop paramEBWidthR;
        private ParameterSliderTop paramEBWidthL;
        private ParameterSliderTop paramEBWidthB;
        private ParameterSliderTop paramEBWidthT;
        private ExpandableContainer expandableContainerEBBLU;
        private ParameterSliderTop paramEBBLUR;
        private ParameterSliderTop paramEBBLUL;
        private ParameterSliderTop paramEBBLUB;
        private ParameterSliderTop paramEBBLUT;
        private ExpandableContainer expandableContainerEBBLURGB;
        private ParameterSliderTop paramEBBLUAll;
        private ParameterSliderTop paramEBBLUBlue;
        private ParameterSliderTop paramEBBLUGreen;
        private ParameterSliderTop paramEBBLURed;
        private Panel taskPanePresets;
        private ParameterGroup groupPresets;
        private ParameterComboBox paramMemoryPreset;
        private ParameterHeading headingMemoryPresets;
        private ParameterLink linkMemoryPresets;
        private ParameterButton buttonSavePreset;
        private ParameterButton buttonRecallPreset;
        private ParameterComboBox paramPowerMode;
        private ParameterTextBox paramActiveSource;

        #endregion 


        #region Control Events

        /// <summary>
        /// Standard designer disposal. The components container exists only if the designer added
        /// non-visual components, hence the null test, and it is released only on an explicit
        /// Dispose, not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion 

        #region Projector Events

        /// <summary>
        /// Entry point given to the projector's asynchronous category read. It does no work itself:
        /// it passes the completion to ThreadSafeCallback, wrapping the result in a one-element
        /// array that matches the single IAsyncResult parameter of
        /// OnProjectorReadCategoryCompleted.
        /// </summary>
        private void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult)
        {
            ThreadSafeCallback(new AsyncCallback(OnProjectorReadCategoryCompleted), new object[] {asyncResult});
        }

        /// <summary>
        /// Finishes a category read and decides whether the panel is redrawn. AsyncState must be
        /// the AsyncStateData supplied when the read began, because its view element and category
        /// are used with no null check.
        /// </summary>
        private void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult)
        {
            // The state object carries both the view element and the category, so this handler
            // does not depend on which view or pane is selected when the read completes.
            AsyncStateData stateData = asyncResult.AsyncState as AsyncStateData;
            
            // End the asynchronous operation
            stateData.ViewElement.Projector.EndReadCategorySettings(asyncResult);

            // Edge-blend default reads are handled differently: they leave Busy unchanged and
            // never touch the panel's Enabled state. Every other category clears Busy whether or
            // not its view is still selected.
            if(stateData.Category != ProjectorParameterCategory.EdgeBlendSetDefaults)
            {
                // Reset busy so that the TasksControl's timer will run UI updates again
                stateData.ViewElement.Busy = false;

                // The user may have switched to another projector while the read was pending. In
                // that case the old view's Busy is cleared but the visible controls keep showing
                // the newly selected projector.
                if(stateData.ViewElement == _selectedView)
                {
                    // And update to control with the read settings
                    DisplayTaskPaneParameters(stateData.Category);
                    // The order matters: values are pushed into the controls first, then
                    // UpdateTaskPaneUI runs on those values, and finally Enabled is set from
                    // IsTaskPaneEnabled if this is the shown page's category. Redrawing before
                    // displaying would act on stale values.
                    UpdateTaskPaneUI(stateData.Category);
                    if(stateData.Category == _selectedcategory)
                        panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(stateData.Category);
                }
            } 
            else if(stateData.ViewElement == _selectedView)
            {
                // And update to control with the read settings
                DisplayTaskPaneParameters(stateData.Category);
                // Same redraw as the normal path, but Enabled is left as it is for the edge-blend
                // defaults read.
                UpdateTaskPaneUI(stateData.Category);
            }
        }

        #endregion 
        
        #region Control Events

        private void linkSetupVGA_Clicked(object sender, EventArgs e)
        {
            // The origin pane is recorded before switching, so it is already set when the VGA
            // setup pane is shown.
            _previousTaskPane = taskPaneSetup;
            DisplayTaskPane(taskPaneVGASetup);
        }
        
        private void linkSetupNetwork_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneSetup;
            // The Network setup pane is reached from Setup, so Setup is recorded as the pane to
            // return to.
            DisplayTaskPane(taskPaneNetworkSetup);
        }

        private void linkInputVGASetup_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneInput;
            // The same VGA setup pane is also reachable from Input; this link records Input
            // instead of Setup.
            DisplayTaskPane(taskPaneVGASetup);
        }

        private void linkInput_Clicked(object sender, EventArgs e)
        {
            // The top-level links below switch panes directly and leave _previousTaskPane holding
            // whatever an earlier cross-link stored.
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

        private void linkLamps_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneLamps);
        }

        private void linkInformation_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPaneInformation);
        }

        private void linkVGASetup_Clicked(object sender, EventArgs e)
        {
            // Shows the same pane as linkSetupVGA_Clicked but does not update _previousTaskPane.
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

        private void linkGeometryWarp_Clicked(object sender, EventArgs e)
        {
            _previousTaskPane = taskPaneGeometry;
            // The warp pane reached from Geometry remembers Geometry; linkWarpMode_Clicked reaches
            // the same pane without recording anything.
            DisplayTaskPane(taskPaneWarp);
        }

        private void link3DSettings_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(taskPane3D);
        }

        private void linkImageVideoFilters_Clicked(System.Object sender, System.EventArgs e)
        {
            _previousTaskPane = taskPaneImage;
            DisplayTaskPane(taskPaneVideoFilters);
        }

        private void linkImageVGASetup_Clicked(System.Object sender, System.EventArgs e)
        {
            _previousTaskPane = taskPaneImage;
            DisplayTaskPane(taskPaneVGASetup);
        }

        private void linkGeometrySizePos_Clicked(System.Object sender, System.EventArgs e)
        {
            _previousTaskPane = taskPaneGeometry;
            DisplayTaskPane(taskPaneSizePos);
        }

        private void linkGeometryBlanking_Clicked(System.Object sender, System.EventArgs e)
        {
            _previousTaskPane = taskPaneGeometry;
            DisplayTaskPane(taskPaneBlanking);
        }

        // ReSharper disable InconsistentNaming
        private void linkMemoryPresets_Clicked(System.Object sender, System.EventArgs e)
        // ReSharper restore InconsistentNaming
        {
            // The presets pane is the one whose category makes the save and recall handlers
            // disable the panel while a write is in progress.
            DisplayTaskPane(taskPanePresets);        
        }

        private void buttonZoomIn_MouseDown(object sender, MouseEventArgs e)
        {
            // Lens motor buttons act on MouseDown rather than Click, so the command goes out as
            // soon as the button is pressed. Zoom In sends the Plus command and Zoom Out sends the
            // Minus command.
            ExecuteMouseCommand(ProjectorCommand.LensZoomPlus);
        }

        private void buttonZoomOut_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensZoomMinus);
        }

        private void buttonFocusNear_MouseDown(object sender, MouseEventArgs e)
        {
            // In this mapping Near sends LensFocusPlus and Far sends LensFocusMinus.
            ExecuteMouseCommand(ProjectorCommand.LensFocusPlus);
        }

        private void buttonFocusFar_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensFocusMinus);
        }

        private void buttonLensCentre_Click(object sender, EventArgs e)
        {
            // Centre is the only lens button that uses Click, and it calls SendCommand directly on
            // the selected projector instead of going through ExecuteMouseCommand.
            _selectedProjector.SendCommand(ProjectorCommand.LensMoveCenter);
        }

        private void buttonLensUp_MouseDown(object sender, MouseEventArgs e)
        {
            // The four move buttons each map to one direction command, in the same MouseDown
            // pattern as zoom and focus.
            ExecuteMouseCommand(ProjectorCommand.LensMoveUp);
        }

        private void buttonLensLeft_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensMoveLeft);
        }

        private void buttonLensRight_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensMoveRight);
        }

        private void buttonLensDown_MouseDown(object sender, MouseEventArgs e)
        {
            ExecuteMouseCommand(ProjectorCommand.LensMoveDown);
        }

        /// <summary>
        /// Checks the LAN fields, then stages and writes all five LAN parameters in one call. The
        /// first field that fails shows a message and returns, so nothing is written unless every
        /// check passes.
        /// </summary>
        private void buttonApplyLan_Clicked(System.Object sender, System.EventArgs e)
        {
            // Check Projector LAN parameters
            System.Net.IPAddress _validIpAddress ;
            if(!(System.Net.IPAddress.TryParse(paramLanIP.Value, out _validIpAddress)))
            {
                System.Windows.Forms.MessageBox.Show("Lan IP address is invalid, please re-enter.","Error",System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                return;
            }
            if(!(System.Net.IPAddress.TryParse(paramLanSubnet.Value, out _validIpAddress)))
            {
                System.Windows.Forms.MessageBox.Show("Lan Subnet is invalid, please re-enter.","Error",System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                return;
            }            
            // The gateway may be left blank: whitespace-only text has a trimmed length of 0 and
            // skips the parse, but the untrimmed text is what gets stored. DNS is stored with no
            // check at all.
            if (paramLanGateway.Value.Trim().Length > 0 && !(System.Net.IPAddress.TryParse(paramLanGateway.Value, out _validIpAddress)))
            {
                System.Windows.Forms.MessageBox.Show("Lan Gateway is invalid, please re-enter.","Error",System.Windows.Forms.MessageBoxButtons.OK ,System.Windows.Forms.MessageBoxIcon.Exclamation);
                return;
            }


            // BeginWriteParameter is given only parameter identifiers, not values, so the values
            // are first placed on the projector's properties.
            _selectedProjector.LanIP = paramLanIP.Value;
            _selectedProjector.LanSubnet = paramLanSubnet.Value;
            _selectedProjector.LanGateway = paramLanGateway.Value;
            _selectedProjector.LanDNS = paramLanDNS.Value;
            _selectedProjector.LanDHCP =  paramLanDHCP.Value;

            // All five identifiers go in one array, so the write is started once for the whole set
            // rather than once per field.
            var writeParams = new ProjectorParameter[] {ProjectorParameter.LanIP , 
                ProjectorParameter.LanSubnet, ProjectorParameter.LanGateway, ProjectorParameter.LanDNS, ProjectorParameter.LanDHCP };
            _selectedProjector.BeginWriteParameter(writeParams);
        }

        /// <summary>
        /// Asks for confirmation, then factory-resets the projector and re-enables LAN standby.
        /// </summary>
        private void buttonResetDefaults_Clicked(System.Object sender, System.EventArgs e)
        {
            // Only Yes goes ahead. No, Cancel and closing the box all leave the projector
            // untouched.
            if (System.Windows.Forms.MessageBox.Show("Proceed to reset projector factory defaults, are you sure?","Reset Defaults",System.Windows.Forms.MessageBoxButtons.YesNoCancel,
                System.Windows.Forms.MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
            {
           				
				// The view is locked with a busy caption, and LockInterval and TimeStamp are set
				// before the reset starts. Of all the handlers this one sets the longest interval,
				// 12.
				_selectedView.BusyText = "Factory reset...";
			    _selectedView.Locked = true;
			    _selectedView.LockInterval = 12;
				_selectedView.TimeStamp = DateTime.Now;
                // The reset is started asynchronously, and a one-shot 3000 ms UI timer then
                // writes LanStandby, so input and repaint go on during the wait.
                _selectedProjector.BeginSendCommand(ProjectorCommand.FactoryReset);
                
                // wait for command to complete
                DRATEREX.Projector.MVision930.Projector projector = _selectedProjector;
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                timer.Interval = 3000;
                timer.Tick += delegate
                {
                    timer.Stop();
                    timer.Dispose();
                    projector.LanStandby = true; // All LAN Shutdowns need to be turned on to store
                    // Only the parameter identifier is passed, so LanStandby has to be set to true on
                    // the projector first for the write to carry that value.
                    projector.BeginWriteParameter(ProjectorParameter.LanStandby);
                };
                timer.Start();

                
            }
        }

        /// <summary>
        /// Locks the view with interval 5 and resets blanking. Unlike the warp and edge-blend
        /// resets, it does not call UpdateTaskPaneUI afterwards.
        /// </summary>
        private void buttonBlankingReset_Clicked(System.Object sender, System.EventArgs e)
        {
			_selectedView.BusyText = "Blanking reset...";
			_selectedView.Locked = true;
			_selectedView.LockInterval = 5;
			_selectedView.TimeStamp = DateTime.Now;
            ResetBlankingSettings();
        }

        /// <summary>
        /// Locks the view with interval 6, resets warp, then refreshes the warp pane's UI so its
        /// controls match the reset state.
        /// </summary>
        private void buttonResetWarp_Clicked(System.Object sender, System.EventArgs e)
        {
            _selectedView.BusyText = "Warp reset...";
            _selectedView.Locked = true;
			_selectedView.LockInterval = 6;
			_selectedView.TimeStamp = DateTime.Now;
            ResetWarpSettings();
            UpdateTaskPaneUI(ProjectorParameterCategory.GeometryWarp);
        }

        /// <summary>
        /// Resync is a one-shot command, so it goes through ExecuteCommand rather than the
        /// MouseDown path used by the lens buttons.
        /// </summary>
        private void buttonInputReSync_Clicked(System.Object sender, System.EventArgs e)
        {
            ExecuteCommand(ProjectorCommand.AutoSetup);
        }

        /// <summary>
        /// Locks the view with interval 6, resets edge blend, then refreshes the EdgeBlend pane's
        /// UI. Any later read completion for the EdgeBlendSetDefaults category leaves Busy and
        /// Enabled to this flow.
        /// </summary>
        private void buttonEBReset_Clicked(System.Object sender, System.EventArgs e)
        {
            _selectedView.BusyText = "EdgeBlend reset...";
            _selectedView.Locked = true;
			_selectedView.LockInterval = 6;
			_selectedView.TimeStamp = DateTime.Now;
            ResetEdgeBlendSettings();
            UpdateTaskPaneUI(ProjectorParameterCategory.EdgeBlend);
        }

        /// <summary>
        /// Recalls the preset chosen in the combo box: lock the view, optionally disable the panel,
        /// then write.
        /// </summary>
        private void buttonRecallPreset_Clicked(System.Object sender, System.EventArgs e)
        {

            _selectedView.BusyText = "Recall Preset...";
            _selectedView.Locked = true;
			_selectedView.LockInterval = 3;
			_selectedView.TimeStamp = DateTime.Now;
            // The panel is disabled only when the presets pane is the one shown. It stays disabled
            // until other code sets Enabled again, as the read-completion handler does for the
            // shown category.
            if(_selectedcategory == ProjectorParameterCategory.MemoryPresets)
                panelGroupContainer.SelectedPanel.Enabled = false;

            // The combo box's Value is cast directly to MemoryPreset, so its items must hold
            // MemoryPreset values. The chosen preset travels through the RecallPreset property,
            // while the write always names RecallPreset1.
            _selectedProjector.RecallPreset = (MemoryPreset)paramMemoryPreset.Value;
            _selectedProjector.BeginWriteParameter(ProjectorParameter.RecallPreset1);

        }

        /// <summary>
        /// Mirrors the recall handler, locking with interval 3 and disabling the presets panel if
        /// it is shown, but stores the choice in SavePreset and writes SavePreset1.
        /// </summary>
        private void buttonSavePreset_Clicked(System.Object sender, System.EventArgs e)
        {

            _selectedView.BusyText = "Saving Preset...";
            _selectedView.Locked = true;
            _selectedView.LockInterval = 3;
            _selectedView.TimeStamp = DateTime.Now;
            if(_selectedcategory == ProjectorParameterCategory.MemoryPresets)
                panelGroupContainer.SelectedPanel.Enabled = false;

            _selectedProjector.SavePreset = (MemoryPreset)paramMemoryPreset.Value;
            _selectedProjector.BeginWriteParameter(ProjectorParameter.SavePreset1);
        }
        #endregion 
    }
}
