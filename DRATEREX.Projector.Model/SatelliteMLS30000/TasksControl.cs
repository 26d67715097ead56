using System;
using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;
using System.Net;

namespace DRATEREX.Projector.Model.SatelliteMLS30000
{
    #region Class TasksControl

    /// <summary>
    /// Specifies the user interface for all projector task controls.
    /// </summary>
	[ToolboxItem( false )]
    public partial class TasksControl : UserControl, ITasksControl
	{
        #region Private Fields

        ProjectorViewElement	_selectedView;
		/// <summary>
		/// Follows the Tag of the shown panel and decides through IsTaskPaneEnabled whether that
		/// panel is usable.
		/// </summary>
		CommandCategory         _selectedcategory;
		Projector				_projector;
        IAppSettings            _appSettings;
        /// <summary>
        /// Back target for SelectPreviousTaskPane. It is cleared after each use and on direct
        /// selection.
        /// </summary>
        Panel                   _previousTaskPane;
        /// <summary>
        /// While true, Parameter_ValueChanged writes nothing to the projector.
        /// </summary>
        bool                    _internalChanging;


        #endregion
        #region Designer Fields

#if false
        private PanelGroupContainer panelGroupContainer;
        private Panel taskPaneHome;
        private Panel taskPaneColor;
        private Panel taskPaneInformation;
        private Panel taskPaneSetup;
        private ParameterGroup groupTasks;
        private ParameterLink linkColor;
        private ParameterGroup groupColor;
        private ParameterHeading headingRGBLifts;
        private ParameterSliderTop paramBlueGain;
        private ParameterSliderTop paramGreenGain;
        private ParameterSliderTop paramRedGain;
        private ParameterHeading headingRGBGain;
        private ParameterSliderTop paramGreenLift;
        private ParameterSliderTop paramRedLift;
        private ParameterSliderTop paramBlueLift;
        private ParameterLink linkInformation;
        private ParameterLink linkLaser;
        private ParameterLink linkSysSetup;
        private Panel taskPaneLaser;
        private ParameterGroup groupInformation;
        private ParameterTextBox paramProjectorSerial;
        private ParameterTextBox paramProjectorModel;
        private ParameterHeading headingProjectorInfo;
        private ParameterGroup groupSetup;
        private Panel taskPaneColorMax;
        private ParameterGroup groupColorMax;
        private ParameterHeading headingMCGD;
        private Panel panelMCGD;
        private Button btnSendMCGD;
        private ParameterLink linkColorMax;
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
        private ParameterButton buttonResetDefaults;
        private ParameterHeading headingFactoryDefaults;
        private ParameterLink linkNetworkSetup;
        private Panel taskPaneNetworkSetup;
        private ParameterGroup groupNetworkSetup;
        private ParameterHeading headingLanInterface;
        private ParameterTextBox paramLanIP;
        private ParameterTextBox paramLanSubnet;
        private ParameterCheckBox paramLanDHCP;
        private ParameterButton buttonApplyLan;
        private ParameterHeading parameterHeading4;
        private ParameterComboBox paramColorMode;
        private ParameterComboBox paramColorTemp;
        private ParameterComboBox paramColorSpace;
        private ParameterLink linkColorManualColorMatching;
        private Panel taskPaneManualColorMatching;
        private ParameterGroup groupManualColorMatching;
        private ParameterButton buttonResetManualColorMatch;
        private ExpandableContainer expandableContainerColorWB;
        private ParameterSliderTop paramColorWBBlue;
        private ParameterSliderTop paramColorWBGreen;
        private ParameterSliderTop paramColorWBRed;
        private ExpandableContainer expandableContainerColorYellow;
        private ParameterSliderTop paramColorYellowGain;
        private ParameterSliderTop paramColorYellowSaturation;
        private ParameterSliderTop paramColorYellowHue;
        private ExpandableContainer expandableContainerColorMagenta;
        private ParameterSliderTop paramColorMagentaGain;
        private ParameterSliderTop paramColorMagentaSaturation;
        private ParameterSliderTop paramColorMagentaHue;
        private ExpandableContainer expandableContainerColorCyan;
        private ParameterSliderTop paramColorCyanGain;
        private ParameterSliderTop paramColorCyanSaturation;
        private ParameterSliderTop paramColorCyanHue;
        private ExpandableContainer expandableContainerColorBlue;
        private ParameterSliderTop paramColorBlueGain;
        private ParameterSliderTop paramColorBlueSaturation;
        private ParameterSliderTop paramColorBlueHue;
        private ExpandableContainer expandableContainerColorGreen;
        private ParameterSliderTop paramColorGreenGain;
        private ParameterSliderTop paramColorGreenSaturation;
        private ParameterSliderTop paramColorGreenHue;
        private ExpandableContainer expandableContainerColorRed;
        private ParameterSliderTop paramColorRedGain;
        private ParameterSliderTop paramColorRedSaturation;
        private ParameterSliderTop paramColorRedHue;
        private ParameterHeading headingManualColorMatching;
        private Panel panelTCGD1;
        private TableLayoutPanel tableLayoutTCGD1;
        private Label lblTCGDR1;
        private NumericUpDown nudTCGDWY1;
        private NumericUpDown nudTCGDRX1;
        private NumericUpDown nudTCGDWX1;
        private NumericUpDown nudTCGDRY1;
        private Label lblTCGDW1;
        private Label lblTCGDG1;
        private NumericUpDown nudTCGDBY1;
        private NumericUpDown nudTCGDGX1;
        private NumericUpDown nudTCGDBX1;
        private NumericUpDown nudTCGDGY1;
        private Label lblTCGDB1;
        private Button btnSendTCGD1;
        private ParameterHeading headingTCGD1;
        private ParameterComboBox paramColorMax;
        private Panel panelTCGD2;
        private Button btnSendTCGD2;
        private TableLayoutPanel tableLayoutTCGD2;
        private Label lblTCGDR2;
        private NumericUpDown nudTCGDWY2;
        private NumericUpDown nudTCGDRX2;
        private NumericUpDown nudTCGDWX2;
        private NumericUpDown nudTCGDRY2;
        private Label lblTCGDW2;
        private Label lblTCGDG2;
        private NumericUpDown nudTCGDBY2;
        private NumericUpDown nudTCGDGX2;
        private NumericUpDown nudTCGDBX2;
        private NumericUpDown nudTCGDGY2;
        private Label lblTCGDB2;
        private Label lblTCGDM2;
        private NumericUpDown nudTCGDMX2;
        private NumericUpDown nudTCGDMY2;
        private Label lblTCGDY2;
        private NumericUpDown nudTCGDYX2;
        private NumericUpDown nudTCGDYY2;
        private Label lblTCGDC2;
        private NumericUpDown nudTCGDCX2;
        private NumericUpDown nudTCGDCY2;
        private ParameterHeading parameterHeading8;
        private NumericUpDown nudTCGDCY1;
        private NumericUpDown nudTCGDCX1;
        private Label lblTCGDC1;
        private NumericUpDown nudTCGDYY1;
        private NumericUpDown nudTCGDYX1;
        private Label lblTCGDY1;
        private NumericUpDown nudTCGDMY1;
        private NumericUpDown nudTCGDMX1;
        private Label lblTCGDM1;
        private ParameterTextBox paramLanMac;
        private ParameterTextBox paramLanDNS;
        private ParameterTextBox paramLanGateway;
        private ParameterTextBox paramSoftVersion;
        private ParameterTextBox paramLaserPowerInfo;
        private ParameterHeading headingLamp1;
        private ParameterCheckBox paramPower;
        private ParameterHeading headingSystem;
        private ParameterGroup groupLaser;
        private ParameterHeading headingLampMode;
        private ParameterComboBox paramLaserMode;
        private ParameterSliderTop paramConstantBrightnessTarget;
        private ParameterTextBox paramConstantBrightnessState;
        private ParameterCheckBox paramConstantBrightness;
        private ParameterSliderTop paramLaserPower;
        private ParameterComboBox paramPicMuteFadeOut;
        private ParameterComboBox paramPicMuteFadeIn;
        private ParameterCheckBox paramPicMute;
        private ParameterHeading headingPicMuteSettings;
        private ParameterComboBox paramOSDLanguage;
        private ParameterHeading headingOSDSetup;
        private ParameterTextBox paramSoftwareVer2;
        private ParameterTextBox paramSoftwareVer1;
        private ParameterTextBox paramAltitudeInfo;
        private ParameterTextBox paramPumpSpeed2;
        private ParameterTextBox paramPumpSpeed1;
        private ParameterTextBox paramLaserTemp;
        private ParameterTextBox paramPowerInTemp;
        private ParameterHeading parameterHeading9;
        private ParameterTextBox paramFansSpeedInfo;
        private ParameterTextBox paramACVoltage;
        private ParameterTextBox paramTotalHours;
        private Panel taskPaneErrorInformation;
        private ParameterButton paramResetErrorInfo;
        private ParameterTextBox paramErrorCode;
        private ParameterTextBox paramErrorStatus;
        private ParameterHeading headingStatus;
        private ParameterLink linkErrorInformation;
        private ParameterHeading parameterHeading10;
        private ParameterTextBox paramLaserHours;
#endif
        private IContainer components = null;

        #endregion
        #region Constructor

        public TasksControl()
		{		                                                                                                        
			InitializeComponent();

			if( !DesignMode )
			{
				// This runs after InitializeComponent because it walks the controls that
				// InitializeComponent creates.
				BindParameterControls( this );
				InitializeControl();
			}
		}

		#region Dispose

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
            if( disposing && (components != null) )
			    components.Dispose();
			base.Dispose( disposing );
		}

		#endregion

        #endregion
        #region Private Methods

        #region Event Handlers

        #region Projector Interface Events

        private void Projector_ReadCategoryAsyncCallback( IAsyncResult asyncResult )
        {
            // These handlers update controls, so the completion goes through ThreadSafeCallback
            // rather than calling OnProjectorReadCategoryCompleted directly.
            ThreadSafeCallback
            (
              new AsyncCallback( OnProjectorReadCategoryCompleted ),
              new object[] { asyncResult }
            );
        }

        private void OnProjectorReadCategoryCompleted( IAsyncResult asyncResult )
        {
            AsyncStateData    state			     = asyncResult.AsyncState as AsyncStateData;
            DRATEREX.Projector.Projector projector         = state.ViewElement.Projector as DRATEREX.Projector.Projector;
            if( projector == null ) return;
            // The End call completes the Begin/End pair that DisplayTaskPane or RefreshTaskPane
            // started. It must run before the parameters are displayed so that the read values are
            // in place.
            projector.EndReadCategorySettings( asyncResult );
            
            
            // For CommandMode2 the view's Busy flag and the pane's Enabled state are left as they
            // are. Only the displayed values are refreshed.
            if( state.Category != CommandCategory.CommandMode2)
            {
               
                state.ViewElement.Busy = false;
               
               // If the user picked another projector while the read was running, Busy is still
               // cleared for the view that started it, but its values are not drawn over the
               // current view.
               if( state.ViewElement == _selectedView )
               {
                   DisplayTaskPaneParameters(state.Category);
                   UpdateTaskPaneUI(state.Category);
                   if( state.TaskPane == panelGroupContainer.SelectedPanel )
                       panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(state.Category);
               

               }
            }
           
            else
            {
                if (state.ViewElement == _selectedView)
                {

                     DisplayTaskPaneParameters(state.Category);
                     UpdateTaskPaneUI(state.Category);
                }
            }
        }

        private void Projector_ReadParameterAsyncCallback( IAsyncResult asyncResult )
        {
            ThreadSafeCallback
            (
              new AsyncCallback( OnProjectorReadParameterCompleted ),
              new object[] { asyncResult }
            );
        }

        private void OnProjectorReadParameterCompleted( IAsyncResult asyncResult )
        {
            AsyncStateData    state			     = asyncResult.AsyncState as AsyncStateData;
            DRATEREX.Projector.Projector projector         = state.ViewElement.Projector as DRATEREX.Projector.Projector;
            // This redisplays the whole category that the parameter belongs to, not just the
            // single parameter.
            projector.EndReadParameter( asyncResult );

            DisplayTaskPaneParameters( state.Category );
            
        }
        private void linkColor_Clicked( object sender, EventArgs e )
        {
            DisplayTaskPane( taskPaneColor );
        }

        private void linkLaser_Clicked( object sender, EventArgs e )
        {
            DisplayTaskPane( taskPaneLaser );
        }

        private void linkInformation_Clicked( object sender, EventArgs e )
        {
            DisplayTaskPane( taskPaneInformation );
        }

        private void linkNetworkSetup_Clicked( object sender, EventArgs e )
        {
            DisplayTaskPane( taskPaneNetworkSetup );
        }

       

        private void linkSysSetup_Clicked( object sender, EventArgs e )
        {
            DisplayTaskPane( taskPaneSetup );
        }

        private void linkColorColorMax_Clicked( object sender, EventArgs e )
        {
            // Remembers the Colour page so that SelectPreviousTaskPane returns there.
            _previousTaskPane = taskPaneColor;
            DisplayTaskPane( taskPaneColorMax );
        }

       private void linkColorMax_Clicked( object sender, EventArgs e )
        {
            // Leaves _previousTaskPane as it is, so going back uses whatever was stored before, or
            // Home.
            DisplayTaskPane(taskPaneColorMax);
        }

       private void linkColorManualColorMatching_Clicked(object sender, EventArgs e)
       {
           _previousTaskPane = taskPaneColor;
           DisplayTaskPane(taskPaneManualColorMatching);
       }

       private void linkErrorInformation_Clicked(object sender, EventArgs e)
       {
           // Remembers the Information page so that going back from the error page returns there.
           _previousTaskPane = taskPaneInformation;
           DisplayTaskPane(taskPaneErrorInformation);
       }

       private void buttonApplyLan_Clicked(object sender, EventArgs e)
       {
           // Check if Lan IP address is valid
           // 
           IPAddress val;
           // The text must parse with IPAddress.TryParse and have four dotted parts. The text is
           // sent exactly as typed, not the parsed address. Gateway and DNS are not checked or
           // sent by this button.
           if (!IPAddress.TryParse(paramLanIP.Value, out val) || paramLanIP.Value.Split('.').Length != 4)
           {
               MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error",
                             MessageBoxButtons.OK, MessageBoxIcon.Warning);
           }
           else
           {
               // Check if Lan Subnet is valid
               // 
               if (!IPAddress.TryParse(paramLanSubnet.Value, out val) || paramLanSubnet.Value.Split('.').Length != 4)
               {
                   MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error",
                       MessageBoxButtons.OK, MessageBoxIcon.Warning);
               }
               else
               {
                   // Set the Lan IP, Lan subnet, Lan DHCP first then send the commands out
                   _projector.LanIP = paramLanIP.Value;
                   _projector.LanSubnet = paramLanSubnet.Value;
                   _projector.LanDHCP = paramLanDHCP.Value;

                   ProjectorCommand[] temp = { ProjectorCommand.LanIP, ProjectorCommand.LanSubnet,
                                                 ProjectorCommand.LanDHCP};

                   _projector.BeginWriteParameter(temp);
               }
           }
       }

       /// <summary>
       /// Sends the REMS values currently held on the projector object. No value is taken from the
       /// controls here.
       /// </summary>
       private void buttonApplyControl_Clicked(object sender, EventArgs e)
       {
           // Apply control settings
           ProjectorCommand[] temp = { ProjectorCommand.IREnable, ProjectorCommand.LanControl, ProjectorCommand.RS232Control};

           _projector.BeginWriteParameter(temp);
       }

        #endregion
        private void btnSendTCGD1_Click(object sender, EventArgs e)
        {
            // Copy Gain parameters to the tcgd array 
            _projector.Tcgd1Data[0] = (float)nudTCGDGX1.Value;  
            _projector.Tcgd1Data[1] = (float)nudTCGDGY1.Value; 
            _projector.Tcgd1Data[2] = (float)nudTCGDRX1.Value; 
            _projector.Tcgd1Data[3] = (float)nudTCGDRY1.Value; 
            _projector.Tcgd1Data[4] = (float)nudTCGDBX1.Value; 
            _projector.Tcgd1Data[5] = (float)nudTCGDBY1.Value; 
            _projector.Tcgd1Data[6] = (float)nudTCGDWX1.Value; 
            _projector.Tcgd1Data[7] = (float)nudTCGDWY1.Value; 
            _projector.Tcgd1Data[8] = (float)nudTCGDMX1.Value; 
            _projector.Tcgd1Data[9] = (float)nudTCGDMY1.Value; 
            _projector.Tcgd1Data[10] = (float)nudTCGDYX1.Value; 
            _projector.Tcgd1Data[11] = (float)nudTCGDYY1.Value; 
            _projector.Tcgd1Data[12] = (float)nudTCGDCX1.Value; 
            _projector.Tcgd1Data[13] = (float)nudTCGDCY1.Value;

            ProjectorCommand[] temp = { ProjectorCommand.UserTCGDGX, ProjectorCommand.UserTCGDGY, ProjectorCommand.UserTCGDRX, 
                                      ProjectorCommand.UserTCGDRY, ProjectorCommand.UserTCGDBX, ProjectorCommand.UserTCGDBY, 
                                      ProjectorCommand.UserTCGDWX, ProjectorCommand.UserTCGDWY, ProjectorCommand.UserTCGDMX, 
                                      ProjectorCommand.UserTCGDMY, ProjectorCommand.UserTCGDYX, ProjectorCommand.UserTCGDYY, 
                                      ProjectorCommand.UserTCGDCX, ProjectorCommand.UserTCGDCY };

            _projector.BeginWriteParameter(temp);
        }

        private void btnSendTCGD2_Click(object sender, EventArgs e)
        {
             // Copy Gain parameters to the tcgd array 
            _projector.Tcgd2Data[0] = (float)nudTCGDGX2.Value;
            _projector.Tcgd2Data[1] = (float)nudTCGDGY2.Value; 
            _projector.Tcgd2Data[2] = (float)nudTCGDRX2.Value; 
            _projector.Tcgd2Data[3] = (float)nudTCGDRY2.Value; 
            _projector.Tcgd2Data[4] = (float)nudTCGDBX2.Value; 
            _projector.Tcgd2Data[5] = (float)nudTCGDBY2.Value; 
            _projector.Tcgd2Data[6] = (float)nudTCGDWX2.Value; 
            _projector.Tcgd2Data[7] = (float)nudTCGDWY2.Value; 
            _projector.Tcgd2Data[8] = (float)nudTCGDMX2.Value; 
            _projector.Tcgd2Data[9] = (float)nudTCGDMY2.Value; 
            _projector.Tcgd2Data[10] = (float)nudTCGDYX2.Value; 
            _projector.Tcgd2Data[11] = (float)nudTCGDYY2.Value; 
            _projector.Tcgd2Data[12] = (float)nudTCGDCX2.Value; 
            _projector.Tcgd2Data[13] = (float)nudTCGDCY2.Value;

            ProjectorCommand[] temp = { ProjectorCommand.UserTCGDGX2, ProjectorCommand.UserTCGDGY2, ProjectorCommand.UserTCGDRX2, 
                                      ProjectorCommand.UserTCGDRY2, ProjectorCommand.UserTCGDBX2, ProjectorCommand.UserTCGDBY2, 
                                      ProjectorCommand.UserTCGDWX2, ProjectorCommand.UserTCGDWY2, ProjectorCommand.UserTCGDMX2, 
                                      ProjectorCommand.UserTCGDMY2, ProjectorCommand.UserTCGDYX2, ProjectorCommand.UserTCGDYY2, 
                                      ProjectorCommand.UserTCGDCX2, ProjectorCommand.UserTCGDCY2 };

            _projector.BeginWriteParameter(temp);
        }

        private void btnSendMCGD_Click(object sender, EventArgs e)
        {
            // Confirm before sending the message
            if (MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {

                // MCGD uses only four pairs (G, R, B, W) and eight commands. Unlike TCGD, it is
                // written only after the user confirms with Yes.
                _projector.McgdData[0] = (float)nudMCGDGX.Value;
                _projector.McgdData[1] = (float)nudMCGDGY.Value;
                _projector.McgdData[2] = (float)nudMCGDRX.Value;
                _projector.McgdData[3] = (float)nudMCGDRY.Value;
                _projector.McgdData[4] = (float)nudMCGDBX.Value;
                _projector.McgdData[5] = (float)nudMCGDBY.Value;
                _projector.McgdData[6] = (float)nudMCGDWX.Value;
                _projector.McgdData[7] = (float)nudMCGDWY.Value;
                
                // Send MCGD
                ProjectorCommand[] temp = { ProjectorCommand.UserMCGDGX, ProjectorCommand.UserMCGDGY, ProjectorCommand.UserMCGDRX, 
                                      ProjectorCommand.UserMCGDRY, ProjectorCommand.UserMCGDBX, ProjectorCommand.UserMCGDBY, 
                                      ProjectorCommand.UserMCGDWX, ProjectorCommand.UserMCGDWY};
                _projector.BeginWriteParameter(temp);
            }
        }

       private void buttonResetDefaults_Clicked(object sender, EventArgs e)
       {
            // confirm before resetting
           DialogResult resetDefault = MessageBox.Show("Proceed to reset factory defaults, are you sure?",
                                "Reset Defaults", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information);
           // Only Yes proceeds. Both No and Cancel leave the projector untouched.
           if (resetDefault == DialogResult.Yes)
           {
               _selectedView.BusyText = "Factory Reset...";
               // The view is locked and time-stamped so it stays locked for LockInterval while the
               // reset runs. UpdateStatus and SelectTaskView will not clear _internalChanging or
               // re-read while it is Locked.
               _selectedView.Locked = true;
               _selectedView.LockInterval = 300;
               _selectedView.TimeStamp = DateTime.Now;

               // lock the task pane until the reset is done
               if(_selectedcategory == CommandCategory.Action)
                  panelGroupContainer.SelectedPanel.Enabled = false;
               _projector.BeginSendCommand(ProjectorCommand.FactoryReset, true, true);
               
           }
        }

       private void buttonResetManualColorMatch_Clicked(object sender, EventArgs e)
       {
           _projector.BeginSendCommand(ProjectorCommand.FactoryReset);
           // The refresh is requested right after the send, not after it completes.
           // RefreshTaskPane also makes this the selected pane.
           RefreshTaskPane(taskPaneManualColorMatching);
       }

       private void buttonResetErrorInfo_Clicked(object sender, EventArgs e)
       {
           _projector.BeginSendCommand(ProjectorCommand.ErrorReset);
           // As with the colour reset, the error page is re-read straight after the command is
           // sent.
           RefreshTaskPane(taskPaneErrorInformation);
       }

        #region General Event Handlers

        private void Parameter_ValueChanged( object sender, EventArgs e )
        {
            // do not react when internally changing value
            if( _internalChanging ) return;

			if( _projector != null )                                  
			{
				bool processed = true;
                ParameterControl control = sender as ParameterControl;
				// Casts that do not match the control's value type, or a sender that is not a
				// ParameterControl, throw here. The catch shows these in a message box, and that
				// edit is never written.
				try                                                                                                         
				{
                    switch( control.Parameter )
					{
                        case ProjectorCommand.LaserMode:
                            // Laser mode and constant brightness also re-run UpdateTaskPaneUI for
                            // the LampSaveMode page after the property is set.
                            _projector.LaserMode = (LaserMode)control.Value;
				            UpdateTaskPaneUI( CommandCategory.LampSaveMode );
							break; 

                        case ProjectorCommand.LaserPower:
                            _projector.LaserPower = (int)control.Value;
							break;

                        case ProjectorCommand.ConstantBrightness:
                            _projector.ConstantBrightness = (bool)control.Value;
				            UpdateTaskPaneUI( CommandCategory.LampSaveMode );
							break;

                        case ProjectorCommand.ConstantBrightnessState:
                            _projector.ConstantBrightnessState = (bool)control.Value;
							break;

                        case ProjectorCommand.ConstantBrightnessTarget:
                            _projector.ConstantBrightnessTarget = (int)control.Value;
							break;

                        case ProjectorCommand.OSDLanguage:
                            // OSD language is read from ValueEnum, not Value, unlike the other
                            // parameters.
                            _projector.OSDLanguageUFT = (OSDLanguageUFT)control.ValueEnum;
							break;

                        case ProjectorCommand.LanDHCP:
                            _projector.LanDHCP = (bool)control.Value;
							break;

                        case ProjectorCommand.LanIP:
                            _projector.LanIP = (string)control.Value;
							break;

                        case ProjectorCommand.LanSubnet:
                            _projector.LanSubnet = (string)control.Value;
							break;

                        case ProjectorCommand.LanGateway:
                            _projector.LanGateway = (string)control.Value;
							break;

                        case ProjectorCommand.LanDNS:
                            _projector.LanDNS = (string)control.Value;
							break;

                        case ProjectorCommand.SoftwareVersion:
                            _projector.SoftwareVersion = (string)control.Value;
							break;

						default :
							// Parameters not listed here are ignored and nothing is written for
							// them.
							processed = false;
							break;
					}

					if( processed )
					{
                        _projector.BeginWriteParameter( control.Parameter );
					}
				}
				catch (Exception ex) { MessageBox.Show(this, ex.Message); }
			}
		}
               	
        #endregion
		#region Binding Methods

		/// <summary>
		/// Walks the whole control tree depth first, so every ParameterControl at any nesting depth
		/// gets the same shared parameter list.
		/// </summary>
		internal void BindParameterControls( Control parent )
		{
			for ( int i = 0; i < parent.Controls.Count; i++ )
			{
				Control child = parent.Controls[i];
                if(child is ParameterControl )
					 ((ParameterControl)child).ParametersList = ProjectorParameters.Parameters;
    
                if( child.Controls.Count > 0 )
    					BindParameterControls( child );
			}		 
		}

		#endregion



        #endregion
        #region Protected Methods


        #endregion
        #region Public Methods


        public void Reset()
        {
            _selectedView = null;
            _projector    = null;
            _selectedcategory = 0;

            // Enabled is set after the panel is selected so that false is the last value applied
            // to the home pane.
            panelGroupContainer.SelectedPanel = taskPaneHome;
            panelGroupContainer.SelectedPanel.Enabled = false;
        }
       
		public override void Refresh() 
		{
			if( panelGroupContainer.SelectedPanel != null && _selectedcategory != CommandCategory.None )
			    RefreshTaskPane( panelGroupContainer.SelectedPanel );
		}
     	
        public void SelectHomeTaskPane()
        {
            panelGroupContainer.SelectedPanel = taskPaneHome;
        }

        public void SelectPreviousTaskPane()
        {
            // _previousTaskPane is a one-shot back target. It is used once and then cleared. It
            // falls back to Home when unset or when it is already the shown pane.
            if( _previousTaskPane != null && _previousTaskPane != panelGroupContainer.SelectedPanel )
               panelGroupContainer.SelectedPanel = _previousTaskPane;
            else
                panelGroupContainer.SelectedPanel = taskPaneHome;
            _previousTaskPane = null;

        }

        public void SelectTaskPane( DRATEREX.Tools.CommandCategory category )
        {
             // Categories without a case leave taskPane null, and nothing changes unless the
             // category is disabled, in which case Home is shown.
             Panel taskPane = null; 
             switch( category )
             { 
                case DRATEREX.Tools.CommandCategory.None:
                    taskPane = taskPaneHome;
                    break; 

                case DRATEREX.Tools.CommandCategory.LampSaveMode:
                      taskPane = taskPaneLaser;

                    break;

                case DRATEREX.Tools.CommandCategory.Information:
                      taskPane = taskPaneInformation;
                    break;

                case DRATEREX.Tools.CommandCategory.Setup:
                      taskPane = taskPaneSetup; 
                    break;

                case DRATEREX.Tools.CommandCategory.BPLMessage:
                      taskPane = taskPaneNetworkSetup;
                    break;

                    case DRATEREX.Tools.CommandCategory.ErrorStatus:
                      taskPane = taskPaneErrorInformation;
                    break;

             }// end switch

             if (!IsTaskPaneEnabled(category))
                 taskPane = taskPaneHome;

            if( taskPane != null )
            {
                // Direct selection clears any back target so that SelectPreviousTaskPane does not
                // jump to a page from an earlier path.
                _previousTaskPane = null;
                DisplayTaskPane( taskPane );
            }
        }

        public void UpdateStatus( ProjectorViewElement viewElement )
        {
            // Status updates for views other than the selected one are ignored.
            if( viewElement == _selectedView )
            {
                if( viewElement.IsProjectorConnected && ! viewElement.Locked )
                {
                    // _internalChanging is cleared only once the projector is connected and not
                    // locked.
                    _internalChanging = false;
                }
                panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled( _selectedcategory );
            }
        }
                
        internal void SelectTaskView( ProjectorViewElement viewElement )
		{
			// With no view or no projector, the control drops both references and shows Home
			// disabled.
			if( viewElement == null || viewElement.Projector == null )
			{
				_selectedView = null;
				_projector    = null;
                panelGroupContainer.SelectedPanel = taskPaneHome;
                panelGroupContainer.SelectedPanel.Enabled = false;
			}
			else
			{
				_selectedView  = viewElement;
                _projector     = viewElement.Projector as Projector;
				panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled( _selectedcategory );
                // Settings are read only for a connected, unlocked projector. Otherwise the pane
                // stays as it is, and only its Enabled state is recomputed.
                if( viewElement.IsProjectorConnected && ! viewElement.Locked )
				{               
					InitializeTaskPanes( viewElement );

					// Re-displaying the current pane starts a read for the newly selected
					// projector, so it does not show the previous one's values.
					if( panelGroupContainer.SelectedPanel != taskPaneHome )
						DisplayTaskPane( panelGroupContainer.SelectedPanel );
				}
			}
		}
        
		private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
		{
			// A panel with no Tag keeps the previous category, and Enabled is then recomputed from
			// that category.
			if( panelGroupContainer.SelectedPanel.Tag != null )
				_selectedcategory = (CommandCategory)panelGroupContainer.SelectedPanel.Tag;
            panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled( _selectedcategory );
        }

        internal void DisplayTaskPane( System.Windows.Forms.Panel taskPane )
		{
            // Every pane passed here needs a CommandCategory in its Tag. Any other Tag, or null,
            // makes this unboxing cast throw.
            CommandCategory category = (CommandCategory)taskPane.Tag;

            panelGroupContainer.SelectedPanel = taskPane;
			// The None category (Home) has no settings to read.
			if( category != CommandCategory.None && _projector != null )
			{
                AsyncStateData state = new AsyncStateData( category, _selectedView, taskPane );
                // A false return is treated as a read in progress: the pane stays disabled with
                // busy text until Projector_ReadCategoryAsyncCallback fills it. A true return
                // means the values can be shown at once, with no wait.
                if( ! _projector.BeginReadCategorySettings( category, new AsyncCallback( Projector_ReadCategoryAsyncCallback ), state ) )
				{
                    _selectedView.BusyText = "Reading " + category.ToString() + "...";
					taskPane.Enabled = false;
				}
				else
				{
					DisplayTaskPaneParameters( category );
					UpdateTaskPaneUI( category );
					taskPane.Enabled = IsTaskPaneEnabled( category );
				}
                // Logs the final Enabled state of the pane for diagnostics.
                _projector.DiagnoticsMessage("Taskpane :" + taskPane.Name + "enable=" + taskPane.Enabled);
            }
		}

        internal void RefreshTaskPane( System.Windows.Forms.Panel taskPane )
		{
            // With no projector selected, a refresh does nothing and the pane keeps its current
            // state.
            if (_projector == null)
                return;

			CommandCategory category = (CommandCategory)taskPane.Tag;

			panelGroupContainer.SelectedPanel = taskPane;

            _selectedView.BusyText = "Reading " + category.ToString() + "...";
            // Unlike DisplayTaskPane, a refresh always disables the pane and waits for the read
            // callback to re-enable it.
            taskPane.Enabled = false;

            AsyncStateData state = new AsyncStateData( category, _selectedView, taskPane );
            _projector.RefreshCategorySettings( category, new AsyncCallback( Projector_ReadCategoryAsyncCallback ), state );
		}

        private void InitializeTaskPanes(ProjectorViewElement viewElement)
		{
		}

		#endregion //Public Methods
		#endregion //Methods
	}

	#endregion
}
