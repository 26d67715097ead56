/*
 * Provides the remote-control pane of task pages for one projector model. Each page is a Panel
 * whose Tag holds its ProjectorParameterCategory, shown through panelGroupContainer. Opening a
 * page starts a read of that category from the selected projector, and the completion comes back
 * through Projector_ReadCategoryAsyncCallback to OnProjectorReadCategoryCompleted, which fills and
 * enables the page. Edits flow the other way: Parameter_ValueChanged copies a control's value onto
 * the matching typed projector property and starts a write. SelectTaskView must set _selectedView
 * and _selectedProjector before any page is displayed, because DisplayTaskPane uses both without
 * checking them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Threading;
using DRATEREX.Projector;

namespace DRATEREX.Controls.EVision68003D
{
  [ToolboxItem(false)]
  public partial class TasksControl : System.Windows.Forms.UserControl, DRATEREX.Shared.ITasksControl
  {
	#region "Controls"

	/// <summary>
	/// Designer container whose components are released in Dispose.
	/// </summary>
	private System.ComponentModel.IContainer components;
    /// <summary>
    /// Hosts every task page; its SelectedPanel is the page currently shown, and DisplayTaskPane
    /// and RefreshTaskPane read that page's category from the page's Tag.
    /// </summary>
    private Controls.PanelGroupContainer panelGroupContainer;

	 private System.Windows.Forms.Panel taskPaneHome;
     private System.Windows.Forms.Panel taskPaneInput;
     private System.Windows.Forms.Panel taskPane3D;
     private System.Windows.Forms.Panel taskPaneEB;
     private System.Windows.Forms.Panel taskPaneGeometry;
     private System.Windows.Forms.Panel taskPaneColor;
     private System.Windows.Forms.Panel taskPaneImage;
     private System.Windows.Forms.Panel taskPaneLens;
     private System.Windows.Forms.Panel taskPaneInformation;
     private System.Windows.Forms.Panel taskPaneSetup;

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
	 private ParameterHeading headingPicture;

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

	 private ParameterLink linkInformation;
	 private ParameterLink linkLamps;
	 private ParameterLink linkSysSetup;
	 
	 private ParameterHeading headingTasksSetup;
	 private System.Windows.Forms.Panel taskPaneLamps;
	 private ParameterGroup groupLamps;
	 private ParameterHeading headingLampMode;
	 private ParameterComboBox paramLampMode;
	 private ParameterSlider paramLampPower;

	 private ParameterGroup group3D;
	 private ParameterComboBox param3DEyeSwap;
	 private ParameterComboBox param3DFormat;
	 private ParameterHeading heading3DConfig;
	 private ParameterCheckBox param3DDLpLink;
	 private ParameterHeading heading3DEnabled;
	 private ParameterGroup groupInformation;
	 private ParameterHeading headingSoftwareConfig;
	 private ParameterTextBox paramSoftwareVer1;
	 private ParameterHeading headingSignalFormat;
	 private ParameterTextBox paramHRefresh;
	 private ParameterTextBox paramVRefresh;
	 private System.Windows.Forms.Panel taskPaneWarp;
	 private System.Windows.Forms.Panel taskPaneVideoFilters;
	 private System.Windows.Forms.Panel taskPaneVGASetup;
     private ParameterTextBox paramProjectorSerial;
     private ParameterTextBox paramProjectorModel;
	 private ParameterHeading headingProjectorInfo;
	 private ParameterLink link3DSettings;
	 private ParameterGroup groupSetup;

	 private ParameterHeading headingSetupConfig;
	 private ParameterComboBox paramSetupOrientation;
		 
	 private ParameterHeading headingSetupFurther;


     private ParameterGroup groupLens;
     private ParameterHeading headingLensZoom;
     private ParameterHeading headingLensFocus;
     private System.Windows.Forms.Panel panelLensZoom;
     private System.Windows.Forms.Panel panelLensFocus;
     private System.Windows.Forms.Button buttonZoomIn;
     private System.Windows.Forms.Button buttonZoomOut;
     private System.Windows.Forms.Button buttonFocusFar;
     private System.Windows.Forms.Button buttonFocusNear;

     private ParameterComboBox paramTestPattern;
     private ParameterHeading headingInputFutherOptions;
     private ParameterGroup groupLamp1;
     private ParameterTextBox paramLamp1Hours;
     private ParameterHeading headingLamp1;
     private ParameterGroup groupLamp2;
     private ParameterTextBox paramLamp2Hours;
     private ParameterHeading headingLamp2;

     private System.Windows.Forms.Panel taskPaneSizePos;
     private System.Windows.Forms.Panel taskPaneBlanking;
     private ParameterHeading parameterHeading1;
     private System.Windows.Forms.Panel panelLensMove;
     private ParameterHeading headingLensMove;
     private System.Windows.Forms.Button buttonLensCenter;
     private System.Windows.Forms.Button buttonLensDown;
     private System.Windows.Forms.Button buttonLensUp;
     private System.Windows.Forms.Button buttonLensRight;
     private System.Windows.Forms.Button buttonLensLeft;
     private ParameterButton buttonResetDefaults;
     private ParameterHeading headingFactoryDefaults;

     private ParameterLink linkNetworkSetup;
     private System.Windows.Forms.Panel taskPaneNetworkSetup;
     private ParameterGroup groupNetworkSetup;
     private ParameterHeading headingLanInterface;
     private ParameterTextBox paramLanIP;
     private ParameterTextBox paramLanSubnet;
     private ParameterCheckBox paramLanDHCP;
     private ParameterButton buttonApplyLan;
     private ParameterLink linkSetupNetwork;
     private ParameterCheckBox paramDynamicBlack;
     private ParameterComboBox paramColorTemp;
     private ParameterComboBox paramColorSpace;
     private ParameterGroup groupColorMax;
     private ParameterTextBox paramPixelClock;
     private ParameterButton buttonInputReSync;
	    private ParameterCheckBox paramHighAltitude;
	    private ParameterTextBox paramLanDNS;
	    private ParameterTextBox paramLanGateway;
	    private ParameterComboBox paramTrigger1;
	    private ParameterCheckBox paramEnableIR;
	    private ParameterCheckBox paramAutoPowerOff;
	    private ParameterCheckBox paramAutoPowerOn;
	    private ParameterHeading parameterHeading4;
	    private ParameterCheckBox paramStartupLogo;
	    private ParameterCheckBox paramAutoSourceInput;
	    private ParameterComboBox paramBlankScreen;
	    private ParameterComboBox paramOverscan;
	    private System.Windows.Forms.Panel taskPanePresets;
	    private ParameterComboBox paramPowerMode;
	    private ParameterTextBox paramActiveSource;
	    private ParameterHeading parameterHeading3;
	    private ParameterSliderTop paramNoiseReduction;
	    private ParameterSliderTop paramSharpness;
	    private ParameterComboBox paramPictureMode;
	    private ParameterSliderTop paramVKeystone;
	    private ParameterSliderTop paramHKeystone;
	    private ParameterCheckBox paramLanStandby;

    // Internal Variables
    private Shared.ProjectorViewElement _selectedView = null;
    /// <summary>
    /// Category of the page currently shown, kept in step with panelGroupContainer by
    /// panelGroupContainer_SelectedPanelChanged; None stands for the home page, and Refresh does
    /// nothing while it is None.
    /// </summary>
    private ProjectorParameterCategory _selectedcategory = ProjectorParameterCategory.None;
    /// <summary>
    /// The selected view's projector, cast with as, so it is null when the view holds a different
    /// projector type; Parameter_ValueChanged and RefreshTaskPane skip their work while it is null.
    /// </summary>
    private Projector.EVision68003D.Projector _selectedProjector = null;
    private Shared.IAppSettings _appSettings = null;
    /// <summary>
    /// Page that SelectPreviousTaskPane returns to. Links that open a sub-page from a parent page
    /// set it; SelectTaskPane and SelectPreviousTaskPane clear it.
    /// </summary>
    private System.Windows.Forms.Panel _previousTaskPane;

    /// <summary>
    /// While true, Parameter_ValueChanged returns at once, so control changes made in that window
    /// are never written to the projector.
    /// </summary>
    private bool _internalChanging = false;
    private const int WRITE_BUSY_DELAY = 1000;

    private const int EB_WIDTH_OFF = 199;
    private const int EB_BLU_TOP_SCALING = 8;
    private const int EB_BLU_BOTTOM_SCALING = 8;
    private const int EB_BLU_LEFT_SCALING = 4;
    private const int EB_BLU_RIGHT_SCALING = 4;
#endregion

    #region "User-Defined"

    //*********************************************************************

    public TasksControl()
    {
      // The designer code builds the control tree first, because the binding walk below can only
      // reach controls that already exist.
      InitializeComponent();
      if (!DesignMode)
      {
          // Gives every ParameterControl, at any nesting depth, this model's parameter list before
          // InitializeControl runs.
          BindParameterControls(this);
          InitializeControl();
      }
    }

    //*********************************************************************

    protected override void Dispose(bool disposing)
    {
      // Releases designer components only on an explicit dispose, not when called from a
      // finalizer.
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    //*********************************************************************

    /// <summary>
    /// Thread safe Callback from Reading projector parameters 
    /// </summary>
    private void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult)
    {
      // The read may finish on a worker thread, and Windows Forms controls must be updated on the
      // thread that created them. The result is therefore wrapped in an object array and handed to
      // ThreadSafeCallback instead of calling the completion handler directly.
      ThreadSafeCallback(new AsyncCallback(OnProjectorReadCategoryCompleted),
          new Object[] { asyncResult });
    }
    //*********************************************************************

    /// <summary>
    /// Called when projector is read for the task being refreshed
    /// </summary>
    private void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult)
    {
      // The state object is the AsyncStateData created in DisplayTaskPane or RefreshTaskPane,
      // recording the category, view and page at the moment the read began.
      AsyncStateData state = asyncResult.AsyncState as AsyncStateData;
      // Completes the asynchronous read begun with BeginReadCategorySettings or
      // RefreshCategorySettings before any values are displayed.
      state.ViewElement.Projector.EndReadCategorySettings(asyncResult);

      // A Status read leaves the view's Busy flag and the page's Enabled state alone. Any other
      // category clears Busy on the view that started the read, even if the user has since picked
      // another projector.
      if (state.Category != ProjectorParameterCategory.Status)
      {
        state.ViewElement.Busy = false;
        // Results are shown only if that view is still selected. For example, if projector A's
        // Lens read completes after the user switched to projector B, A's Busy is cleared but B's
        // page is left untouched.
        if (state.ViewElement == _selectedView)
        {
          DisplayTaskPaneParameters(state.Category);
          UpdateTaskPaneUI(state.Category);
          if (state.Category == _selectedcategory)
            panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(state.Category);
        }
      }
      else if (state.ViewElement == _selectedView)
      {
        DisplayTaskPaneParameters(state.Category);
        UpdateTaskPaneUI(state.Category);
      }
    }

    //*********************************************************************

    private void linkSetupVGA_Clicked(object sender, EventArgs e)
    {
      // Sub-page links record the page they came from so that SelectPreviousTaskPane can step back
      // to it.
      _previousTaskPane = taskPaneSetup;
      DisplayTaskPane(taskPaneVGASetup);
    }
    //*********************************************************************

    private void linkSetupNetwork_Clicked(object sender, EventArgs e)
    {
        _previousTaskPane = taskPaneSetup;
        DisplayTaskPane(taskPaneNetworkSetup);
    }


    //*********************************************************************
    private void linkInputVGASetup_Clicked(object sender, EventArgs e)
    {
      // The VGA setup page can be reached from Input, Image or Setup, and each route records its
      // own return page.
      _previousTaskPane = taskPaneInput;
      DisplayTaskPane(taskPaneVGASetup);
    }
    //*********************************************************************

    private void linkInput_Clicked(object sender, EventArgs e)
    {
      // Top-level links leave _previousTaskPane as it was, so a later back step goes to whatever
      // page was last recorded, or home if none was.
      DisplayTaskPane(taskPaneInput);
    }
    //*********************************************************************

    private void linkLens_Clicked(object sender, EventArgs e)
    {
      DisplayTaskPane(taskPaneLens);
    }
    //*********************************************************************

    private void linkImage_Clicked(object sender, EventArgs e)
    {
      DisplayTaskPane(taskPaneImage);
    }
    //*********************************************************************

    private void linkColor_Clicked(object sender, EventArgs e)
    {
      DisplayTaskPane(taskPaneColor);
    }   
    //*********************************************************************

    private void linkGeometry_Clicked(object sender, EventArgs e)
    {
      // Opens the parent geometry page; its size and position, blanking and warp sub-pages each
      // record it as their return page.
      DisplayTaskPane(taskPaneGeometry);
    }

    //*********************************************************************
    private void linkSizePosition_Clicked(object sender, EventArgs e)
    {
        DisplayTaskPane(taskPaneSizePos);
    }
    //*********************************************************************

    private void linkWarpMode_Clicked(object sender, EventArgs e)
    {
      DisplayTaskPane(taskPaneWarp);
    }
    //*********************************************************************

    private void linkVideoFilters_Clicked(object sender, EventArgs e)
    {
        DisplayTaskPane(taskPaneVideoFilters);
    }
    //*********************************************************************

    private void linkEdgeBlend_Clicked(object sender, EventArgs e)
    {
        DisplayTaskPane(taskPaneEB);
    }
    //*********************************************************************
    private void linkLamps_Clicked(object sender, EventArgs e)
    {
        DisplayTaskPane(taskPaneLamps);
    }
    //*********************************************************************

    private void linkInformation_Clicked(object sender, EventArgs e)
    {
        DisplayTaskPane(taskPaneInformation);
    }
    //*********************************************************************

    private void linkVGASetup_Clicked(object sender, EventArgs e)
    {
        DisplayTaskPane(taskPaneVGASetup);
    }
    //*********************************************************************

    private void linkNetworkSetup_Clicked(object sender, EventArgs e)
    {
        // Reaches the same network page as linkSetupNetwork_Clicked but records no return page.
        DisplayTaskPane(taskPaneNetworkSetup);
    }
    //*********************************************************************

    private void linkSysSetup_Clicked(object sender, EventArgs e)
    {
        DisplayTaskPane(taskPaneSetup);
    }

    //*********************************************************************

    private void linkGeometryWarp_Clicked(object sender, EventArgs e)
    {
      _previousTaskPane = taskPaneGeometry;
      // Warp is opened from Geometry here; the plain warp link beside it leaves the return page
      // unchanged.
      DisplayTaskPane(taskPaneWarp);
    }

    //*********************************************************************
    private void link3DSettings_Clicked(object sender, EventArgs e)
    {
        DisplayTaskPane(taskPane3D);
    }

    //*********************************************************************
    private void linkImageVideoFilters_Clicked(object sender, EventArgs e)
    {
      _previousTaskPane = taskPaneImage;
      DisplayTaskPane(taskPaneVideoFilters);
    }
    //*********************************************************************

    private void linkImageVGASetup_Clicked(object sender, EventArgs e)
    {
      _previousTaskPane = taskPaneImage;
      DisplayTaskPane(taskPaneVGASetup);
    }

    //*********************************************************************

    private void linkGeometrySizePos_Clicked(object sender, EventArgs e)
    {
      _previousTaskPane = taskPaneGeometry;
      DisplayTaskPane(taskPaneSizePos);
    }

    //*********************************************************************

    private void linkGeometryBlanking_Clicked(object sender, EventArgs e)
    {
      _previousTaskPane = taskPaneGeometry;
      DisplayTaskPane(taskPaneBlanking);
    }
    //*********************************************************************

    private void linkMemoryPresets_Clicked(object sender, EventArgs e)
    {
        // The presets page maps to ProjectorParameterCategory.Presets in SelectTaskPane, so it is
        // read like any other page.
        DisplayTaskPane(taskPanePresets);
    }

    //*********************************************************************

    private void buttonZoomIn_MouseDown(object sender, MouseEventArgs e)
    {
      // Zoom, focus and lens-shift buttons act on MouseDown and pass their command to
      // ExecuteMouseCommand rather than sending it once on click.
      ExecuteMouseCommand(ProjectorCommand.LensZoomIn);
    }
    //*********************************************************************

    private void buttonZoomOut_MouseDown(object sender, MouseEventArgs e)
    {
       ExecuteMouseCommand(ProjectorCommand.LensZoomOut);
    }
    //*********************************************************************

    private void buttonFocusNear_MouseDown(object sender, MouseEventArgs e)
    {
      ExecuteMouseCommand(ProjectorCommand.LensFocusNear);
    }
    //*********************************************************************

    private void buttonFocusFar_MouseDown(object sender, MouseEventArgs e)
    {
      ExecuteMouseCommand(ProjectorCommand.LensFocusFar);
    }
    //*********************************************************************

    private void buttonLensCentre_Click(object sender, EventArgs e)
    {
        // Centring is a single action, sent on Click through the projector's synchronous
        // SendCommand rather than through ExecuteMouseCommand.
        _selectedProjector.SendCommand(ProjectorCommand.LensCenter);
    }
    //*********************************************************************

    private void buttonLensUp_MouseDown(object sender, MouseEventArgs e)
    {
       ExecuteMouseCommand(ProjectorCommand.LensMoveUp);
    }
    //*********************************************************************

    private void buttonLensLeft_MouseDown(object sender, MouseEventArgs e)
    {
       ExecuteMouseCommand(ProjectorCommand.LensMoveLeft);
    }
    //*********************************************************************

    private void buttonLensRight_MouseDown(object sender, MouseEventArgs e)
    {
        ExecuteMouseCommand(ProjectorCommand.LensMoveRight);
    }
    //*********************************************************************

    private void buttonLensDown_MouseDown(object sender, MouseEventArgs e)
    {
        ExecuteMouseCommand(ProjectorCommand.LensMoveDown);
    }
    //*********************************************************************
    private void buttonApplyLan_Clicked(object sender, EventArgs e)
    {
        System.Net.IPAddress testAddress;
        // The IP address and subnet are both required and checked first; the first invalid field
        // shows a warning and stops the apply before anything is written.
        if (!System.Net.IPAddress.TryParse(paramLanIP.Value, out testAddress))
        {
            DialogResult result = MessageBox.Show("Lan IP address is invalid, please re-enter.",
                                             "Error",
                                             MessageBoxButtons.OK,
                                             MessageBoxIcon.Warning);
            return;
        }
        if (!System.Net.IPAddress.TryParse(paramLanSubnet.Value, out testAddress))
        {
            DialogResult result = MessageBox.Show("Lan Subnet is invalid, please re-enter.",
                                             "Error",
                                             MessageBoxButtons.OK,
                                             MessageBoxIcon.Warning);
            return;
        }
        // The gateway is optional. An empty or whitespace-only value skips validation and is still
        // sent as entered, so "  " passes and is written untrimmed.
        if (paramLanGateway.Value.Trim().Length > 0)
        {
            if (!System.Net.IPAddress.TryParse(paramLanGateway.Value, out testAddress))
            {
                DialogResult result = MessageBox.Show("Lan Gateway is invalid, please re-enter.",
                                                 "Error",
                                                 MessageBoxButtons.OK,
                                                 MessageBoxIcon.Warning);
                return;
            }
        }
        // Values are copied to the projector only after every check passes. DNS and the DHCP flag
        // are not validated.
        _selectedProjector.LanIP = paramLanIP.Value;
        _selectedProjector.LanSubnet = paramLanSubnet.Value;
        _selectedProjector.LanGateway = paramLanGateway.Value;
        _selectedProjector.LanDNS = paramLanDNS.Value;
        _selectedProjector.LanDHCP = paramLanDHCP.Value;
        
        // Naming all five LAN parameters in one call sends them as a single batch, so the
        // projector never gets, for example, a new IP with the old subnet.
        ProjectorParameter[] LANparams = new ProjectorParameter[] { ProjectorParameter.LanIP, ProjectorParameter.LanSubnet, ProjectorParameter.LanGateway, ProjectorParameter.LanDNS, ProjectorParameter.LanDHCP };
        _selectedProjector.BeginWriteParameter(LANparams);
    }
    //*********************************************************************
    private void buttonResetDefaults_Clicked(object sender, EventArgs e)
    {
        // YesNoCancel is shown, but only Yes resets; No and Cancel both leave the projector
        // untouched.
        DialogResult result = MessageBox.Show("Proceed to reset projector factory defaults, are you sure?",
                                         "Reset Defaults",
                                        MessageBoxButtons.YesNoCancel,
                                        MessageBoxIcon.Information);
        if (result == DialogResult.Yes)
        {
            // The view is locked and timestamped before the command is sent, so the lock covers
            // the whole reset from the moment it starts.
            _selectedView.BusyText = "Factory reset...";
            _selectedView.Locked = true;
            _selectedView.LockInterval = 12;            // delay 12 secs to allow reset to complete.
            _selectedView.TimeStamp = DateTime.Now;
            _selectedProjector.BeginSendCommand(ProjectorCommand.FactoryPreset);
            // A one-shot 3000 ms UI timer writes LanStandby after the reset command, so the
            // form keeps processing input during the wait.
            Projector.EVision68003D.Projector projector = _selectedProjector;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 3000;
            timer.Tick += delegate
            {
                timer.Stop();
                timer.Dispose();
                // After the reset, LanStandby is set to true and written on its own.
                projector.LanStandby = true;
                projector.BeginWriteParameter(ProjectorParameter.LanStandby);
            };
            timer.Start();
        }
    }
    //*********************************************************************

    #endregion
    //*********************************************************************

    private void buttonInputReSync_Clicked(object sender, EventArgs e)
    {
        // Re-sync is sent as a one-shot command through ExecuteCommand.
        ExecuteCommand(ProjectorCommand.ReSync);
    }

    //*********************************************************************

    private void Parameter_ValueChanged(object sender, EventArgs e)
    {
      // Stops changes made while _internalChanging is set from being written back to the
      // projector.
      if (_internalChanging)
              return;

      // With no projector of this model selected, edits are dropped silently.
      if (_selectedProjector != null)
      {
          bool updateProjector = true;
          // The sender is cast with as. Any exception raised inside the try, from a null control,
          // a Value of the wrong type or the write itself, is caught and shown to the user, and
          // no write is started.
          ParameterControl control = sender as ParameterControl;
          try
          {   
            // Each case unboxes the control's Value to the type of the matching projector
            // property: this model's enums for lists, int for sliders, bool for check boxes and
            // string for text boxes.
            switch (control.Parameter)
            {
                case ProjectorParameter.InputSource:
                    _selectedProjector.Input = ((Projector.EVision68003D.Input)control.Value);
                    break;
                case ProjectorParameter.TestPattern:
                    _selectedProjector.TestPattern = ((Projector.EVision68003D.TestPattern)control.Value);
                     break;
                case ProjectorParameter.ColorTemp:
                    _selectedProjector.ColorTemp = ((Projector.EVision68003D.ColorTemp)control.Value);
                    break;
                case ProjectorParameter.ColorGamut:
                    _selectedProjector.ColorGamut = ((Projector.EVision68003D.ColorGamut)control.Value);
                    break;
                case ProjectorParameter.ColorSpace:
                    _selectedProjector.ColorSpace = ((Projector.EVision68003D.ColorSpace)control.Value);
                    break;
                case ProjectorParameter.RedGain:
                    _selectedProjector.RedGain = (int)control.Value;
                    break;
                case ProjectorParameter.GreenGain:
                    _selectedProjector.GreenGain = (int)control.Value;
                    break;
                case ProjectorParameter.BlueGain:
                    _selectedProjector.BlueGain = (int)control.Value;
                    break;
                case ProjectorParameter.RedLift:
                    _selectedProjector.RedLift = (int)control.Value;
                    break;
                case ProjectorParameter.GreenLift:
                    _selectedProjector.GreenLift = (int)control.Value;
                    break;
                case ProjectorParameter.BlueLift:
                    _selectedProjector.BlueLift = (int)control.Value;
                    break;
                case ProjectorParameter.PictureMode:
                    _selectedProjector.PictureMode = ((Projector.EVision68003D.PictureMode)control.Value);
                    break;
                case ProjectorParameter.Brightness:
                    _selectedProjector.Brightness = (int)control.Value;
                    break;
                case ProjectorParameter.Contrast:
                    _selectedProjector.Contrast = (int)control.Value;
                    break;
                // Gamma comes from a combo box but is stored as an int, so its list values must
                // box as int.
                case ProjectorParameter.Gamma:
                    _selectedProjector.Gamma = (int)control.Value;
                    break;
                case ProjectorParameter.DynamicBlack:
                    _selectedProjector.DynamicBlack = (bool)control.Value;
                    break;
                case ProjectorParameter.AdaptiveContrast:
                    _selectedProjector.AdaptiveContrast = (bool)control.Value;
                    break;
                case ProjectorParameter.LampMode:
                    _selectedProjector.LampMode = ((Projector.EVision68003D.LampMode)control.Value);
                    break;
                case ProjectorParameter.LampPower:
                    _selectedProjector.LampPower = (int)control.Value;
                    break;
                case ProjectorParameter.LampPowerMode:
                    _selectedProjector.LampPowerMode = ((Projector.EVision68003D.LampPowerMode)control.Value);
                    break;
                case ProjectorParameter.HighAltitude:
                    _selectedProjector.HighAltitude = (bool)control.Value;
                    break;
                 case ProjectorParameter.AspectRatio:
                    _selectedProjector.AspectRatio = ((Projector.EVision68003D.AspectRatio)control.Value);
                    break;
                case ProjectorParameter.Overscan:
                     _selectedProjector.OverScan = ((Projector.EVision68003D.Overscan)control.Value);
                    break;
                   
                case ProjectorParameter.Sharpness:
                     _selectedProjector.Sharpness = (int)control.Value;
                    break;
                case ProjectorParameter.NoiseReduction:
                     _selectedProjector.NoiseReduction = (int)control.Value;
                    break;
                
                case ProjectorParameter.HorzKeystone:
                     _selectedProjector.HorzKeystone = (int)control.Value;
                    break;
                case ProjectorParameter.VertKeystone:
                    _selectedProjector.VertKeystone = (int)control.Value;
                    break;   

                // The 3D sync-invert parameter is stored as the projector's Dominance3D value.
                case ProjectorParameter._3DFormat:
                     _selectedProjector.Format3D = ((Projector.EVision68003D.Format3D)control.Value);
                    break;
                case ProjectorParameter._3DSyncInvert:
                     _selectedProjector.Dominance3D = ((Projector.EVision68003D.Dominance3D)control.Value);
                    break;
                case ProjectorParameter._3DDLPLink:
                     _selectedProjector.DLPLink3D = (bool)control.Value;
                    break;

                case ProjectorParameter.Orientation:
                    _selectedProjector.Orientation = (Projector.EVision68003D.Orientation)control.Value;
                    break;
                case ProjectorParameter.StartupLogo:
                    _selectedProjector.StartupLogo = (bool)control.Value;
                    break;
                case ProjectorParameter.BlankScreen:
                    _selectedProjector.BlankScreen = (Projector.EVision68003D.BlankScreen)control.Value;
                    break;
                case ProjectorParameter.Trigger1:
                    _selectedProjector.Trigger1 = (Projector.EVision68003D.Trigger)control.Value;
                    break;
                case ProjectorParameter.AutoPowerOn:
                    _selectedProjector.AutoPowerOn = (bool)control.Value;
                    break;
                case ProjectorParameter.AutoPowerOff:
                    _selectedProjector.AutoPowerOff = (bool)control.Value;
                    break;
                 case ProjectorParameter.AutoSource:
                    _selectedProjector.AutoSource = (bool)control.Value;
                    break;
                  
                case ProjectorParameter.IREnable:
                    _selectedProjector.IREnable = (bool)control.Value;
                    break;   

                // If a LAN control raises this event, its value is written on its own, apart from
                // the batch that buttonApplyLan_Clicked sends after validation.
                case ProjectorParameter.LanIP:
                    _selectedProjector.LanIP = (string)control.Value;
                    break;                
                case ProjectorParameter.LanSubnet:
                    _selectedProjector.LanSubnet = (string)control.Value;
                    break;  
                case ProjectorParameter.LanGateway:
                    _selectedProjector.LanGateway = (string)control.Value;
                    break;  
                case ProjectorParameter.LanDNS:
                    _selectedProjector.LanDNS = (string)control.Value;
                    break;  
                case ProjectorParameter.LanDHCP:
                    _selectedProjector.LanDHCP = (bool)control.Value;
                    break;   
                case ProjectorParameter.LanStandby:
                    _selectedProjector.LanStandby = (bool)control.Value;
                    break;  
            

                // The property is assigned only when it differs from the projector's current
                // value, but updateProjector stays true, so BeginWriteParameter still runs. For
                // example, if the control and the projector both say true, no assignment happens,
                // yet the current value is written again.
                case ProjectorParameter.Shutter:
                    bool newValue = (bool)control.Value;
                    if (newValue != _selectedProjector.Shutter)
                             _selectedProjector.Shutter = newValue;
                    break;

                // As with Shutter, a power write is issued even when the assignment is skipped.
                case ProjectorParameter.PowerStatus:
                    // Only execute if control's value has changed
                    bool powerOn = (bool)control.Value;
                    if (powerOn != _selectedProjector.Power)
                    {
                        _selectedProjector.Power = powerOn;
                    }
                    break;
                // Parameters with no case, such as the read-only information and lamp-hour fields,
                // set the flag to false so nothing is written.
                default:
                    updateProjector = false;
                    break;
            }
            if (updateProjector)
            {
                // One write per change, keyed by the control's parameter, after the typed property
                // has been set.
                _selectedProjector.BeginWriteParameter(control.Parameter);
            }
        }
        catch (Exception ex)
        {
          MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
      }
    }
    //*********************************************************************

    internal void paramInput_ValueChanged(object sender, EventArgs e)
    {
        // Update dependent controls
        UpdateTaskPaneUI(ProjectorParameterCategory.Input);
    }
    //*********************************************************************

    private void param3DFormat_ValueChanged(object sender, EventArgs e)
    {
        // Only re-lays out the 3D page after a format change. It writes nothing and does not check
        // _internalChanging.
        UpdateTaskPaneUI(ProjectorParameterCategory._3D);
    }
    //*********************************************************************
    internal void BindParameterControls(Control parent)
    {
        // Depth-first walk over the whole control tree. Every ParameterControl gets the same
        // shared parameter list for this projector model.
        for (int iCtr=0; iCtr < parent.Controls.Count; iCtr++)
        {
            Control ctrl = parent.Controls[iCtr];
            if (ctrl is ParameterControl)
            {
                ((ParameterControl) ctrl).ParametersList = Projector.EVision68003D.ProjectorParameters.Parameters; 
            }
            // Descends into any control with children, including panels, groups and
            // ParameterControls themselves, so deeply nested parameters are reached too.
            if (ctrl.Controls.Count > 0)
            {
                BindParameterControls(ctrl);
            }
        }
    }
    //*********************************************************************
    #region "Implements"

    public void Reset()
    {
        // Clears the selection and shows the home page disabled. _previousTaskPane is not cleared
        // here.
        _selectedView = null;
        _selectedProjector = null;
        _selectedcategory = ProjectorParameterCategory.None;
        panelGroupContainer.SelectedPanel = taskPaneHome;
        panelGroupContainer.SelectedPanel.Enabled = false;
    }
    //*********************************************************************

    public override void Refresh()
    {
        // Uses Control.Refresh as the hook to re-read the shown page from the projector. Nothing
        // happens while no category is selected, for example on the home page.
        if (panelGroupContainer.SelectedPanel != null && _selectedcategory != ProjectorParameterCategory.None )
        {
          RefreshTaskPane(panelGroupContainer.SelectedPanel);
        }
    }
    //*********************************************************************

    public void SelectHomeTaskPane()
    {
        panelGroupContainer.SelectedPanel = taskPaneHome;
    }
    //*********************************************************************

    public void SelectPreviousTaskPane()
    {
      
      // Goes back to the recorded page unless none is recorded or it is already shown, in which
      // case it goes home. For example, Geometry then Size/Position, then back, shows Geometry;
      // back again shows home.
      if (_previousTaskPane != null && (_previousTaskPane != panelGroupContainer.SelectedPanel))
      {
        panelGroupContainer.SelectedPanel = _previousTaskPane;
      }
      else
      {
        panelGroupContainer.SelectedPanel = taskPaneHome;
      }
      // One step of history only: the record is always cleared, so repeated back steps end on the
      // home page.
      _previousTaskPane = null;
    }
    //*********************************************************************

    public void SelectTaskPane(ProjectorParameterCategory category)
    {
      // Maps a category to its page. Categories with no case, such as Status, leave newPanel null
      // and change nothing.
      Panel newPanel = null;
      switch (category)
      {
        case ProjectorParameterCategory.None:
          newPanel = taskPaneHome;
          break;
        case ProjectorParameterCategory.Input:
          newPanel = taskPaneInput;
          break;
        case ProjectorParameterCategory.Lens:
          newPanel = taskPaneLens;
          break;
        case ProjectorParameterCategory.Image:
          newPanel = taskPaneImage;
          break;
        case ProjectorParameterCategory.Color:
          newPanel = taskPaneColor;
          break;
        case ProjectorParameterCategory.Geometry:
          newPanel = taskPaneGeometry;
          break;
       case ProjectorParameterCategory.SizePosition:
          newPanel = taskPaneSizePos;
          break;
        case ProjectorParameterCategory.Blanking:
          newPanel = taskPaneBlanking;
          break;
        case ProjectorParameterCategory.EdgeBlend:
          newPanel = taskPaneEB;
          break;
        case ProjectorParameterCategory.Warp:
          newPanel = taskPaneWarp;
          break;
        case ProjectorParameterCategory._3D:
          newPanel = taskPane3D;
          break;
        case ProjectorParameterCategory.Lamps:
          newPanel = taskPaneLamps;
          break;
        case ProjectorParameterCategory.VideoFilters:
          newPanel = taskPaneVideoFilters;
          break;
        case ProjectorParameterCategory.Information:
          newPanel = taskPaneInformation;
          break;
        case ProjectorParameterCategory.Setup:
          newPanel = taskPaneSetup;
          break;
        case ProjectorParameterCategory.VGASetup:
          newPanel = taskPaneVGASetup;
          break;
        case ProjectorParameterCategory.Presets:
          newPanel = taskPanePresets;
          break;
       case ProjectorParameterCategory.Network:
          newPanel = taskPaneNetworkSetup;
          break;
        default:
          break;
      }
      
      if (newPanel != null)
      {
        // Navigation from outside starts fresh, so a later back step goes home instead of to a
        // stale parent.
        _previousTaskPane = null;
        DisplayTaskPane(newPanel);
      }
    }
    //*********************************************************************

    public void UpdateStatus(Shared.ProjectorViewElement viewElement)
    {
      // Status changes of views other than the selected one do not affect the shown page.
      if (viewElement == _selectedView)
      {
        panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
      }
    }
    //*********************************************************************

    internal void SelectTaskView(Shared.ProjectorViewElement viewElement)
    {
        // A missing view or projector resets the pane to a disabled home page without touching
        // _selectedcategory.
        if (viewElement == null || viewElement.Projector == null)
        {
            _selectedView = null;
            _selectedProjector = null;
            panelGroupContainer.SelectedPanel = taskPaneHome;
            panelGroupContainer.SelectedPanel.Enabled = false;
            return;
        }

        _selectedView = viewElement;
        // The cast yields null if the view's projector is another model, yet _selectedView is
        // still set.
        _selectedProjector = viewElement.Projector as Projector.EVision68003D.Projector;
        
        // Pages are initialised and the current page re-read only while the view is connected and
        // not locked, for example not during the 12-second factory-reset lock. The home page has
        // no settings, so it is never re-read.
        if (viewElement.IsConnected && !viewElement.Locked)
        {
            InitializeTaskPanes(viewElement);
            if (panelGroupContainer.SelectedPanel != taskPaneHome && _selectedProjector != null)
            {
                DisplayTaskPane(panelGroupContainer.SelectedPanel);
                return;
            }
        }
        // Runs unless the page was re-read above, so switching to a disconnected or locked view
        // still updates the Enabled state.
        panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
    }
    //*********************************************************************

    private void panelGroupContainer_SelectedPanelChanged(object sender, System.EventArgs e)
    {
      // A page without a Tag keeps the previous category, which then decides whether the new page
      // is enabled.
      if (panelGroupContainer.SelectedPanel.Tag != null)
          _selectedcategory = (ProjectorParameterCategory)panelGroupContainer.SelectedPanel.Tag;
      panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
    }
    //*********************************************************************

    internal void DisplayTaskPane(Panel taskPane)
    {
       // Every page passed here must carry a ProjectorParameterCategory in its Tag, because the
       // value is unboxed directly.
       ProjectorParameterCategory category = (ProjectorParameterCategory)taskPane.Tag;
       panelGroupContainer.SelectedPanel = taskPane;

        // Pages tagged None, such as the home page, are shown without a read.
        if (category != ProjectorParameterCategory.None && _selectedProjector != null)
        {
            AsyncStateData state = new AsyncStateData(category, _selectedView, taskPane);
            // A false return is treated as a read still in progress: the page is disabled with a
            // busy text and filled later by OnProjectorReadCategoryCompleted. A true return fills
            // and enables the page at once from the projector's current values.
            if (!_selectedProjector.BeginReadCategorySettings(category,
                new AsyncCallback(Projector_ReadCategoryAsyncCallback),
                state))
            {
                _selectedView.BusyText = "Reading " + category.ToString() + "...";
                taskPane.Enabled = false;
            }

            else
            {
                DisplayTaskPaneParameters(category);
                UpdateTaskPaneUI(category);
                taskPane.Enabled = IsTaskPaneEnabled(category);
            }
        }
    }
    //*********************************************************************

    internal void RefreshTaskPane(Panel taskPane)
    {
        // Unlike DisplayTaskPane, this returns quietly when no projector of this model is
        // selected.
        if (_selectedProjector == null)
          return;

        ProjectorParameterCategory category = (ProjectorParameterCategory)taskPane.Tag;
        panelGroupContainer.SelectedPanel = taskPane;

        // Always marks the view busy and disables the page before the refresh starts; only the
        // completion callback re-enables it.
        _selectedView.BusyText = "Reading " + category.ToString() + "...";
        taskPane.Enabled = false;

        // Records the view and the page so the callback can tell whether the result still belongs
        // to the selected projector.
        AsyncStateData state = new AsyncStateData(category, _selectedView, taskPane);

        // The return value is not checked; the page stays disabled until
        // Projector_ReadCategoryAsyncCallback runs.
        _selectedProjector.RefreshCategorySettings(category,
            new AsyncCallback(Projector_ReadCategoryAsyncCallback),
            state);
    }
    //*********************************************************************
  }
  #endregion
}
