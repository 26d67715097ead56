namespace DRATEREX.Projector.Model.SatelliteTitanHeadWU
{
	using System;
	using DRATEREX.Tools;

	[System.ComponentModel.ToolboxItem(false)]
  public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
  {
    private ProjectorViewElement _selectedView;
    private CommandCategory _selectedcategory;
    private Projector _projector;
    private IAppSettings _appSettings;
    private System.Windows.Forms.Panel _previousTaskPane;
    private bool _internalChanging;
    private const int WRITE_BUSY_DELAY = 1000;

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    #region Component Designer generated code

    public TasksControl()
    {
      // This call is required by the Framework Designer.
      this.InitializeComponent();

      if (!this.DesignMode)
      {
        // Dynamically set any parameter properties that are required.
        this.BindParameterControls(this);

				this.InitializeControl();
      }
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		

		/// <summary>
		/// Handle Projector read-category requests from this control and all
		/// other controls.  This is executed on a helper thread (which isn't
		/// part of Windows Forms)
		/// </summary>
		/// <param name="asyncResult">Asynchronous data block</param>
		private void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult)
		{
			this.ThreadSafeCallback(new AsyncCallback(this.OnProjectorReadCategoryCompleted), new object[] { asyncResult });
		}

		/// <summary>
		/// All Projector read commands complete on a Windows Forms synchronization
		/// thread.  Handle the results here.
		/// </summary>
		/// <param name="asyncResult">Asynchronous data block</param>
		private void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult)
		{
			AsyncStateData asyncData = asyncResult.AsyncState as AsyncStateData;
			Projector projector = (Projector)asyncData.ViewElement.Projector;

			projector.EndReadCategorySettings(asyncResult);

			if (asyncData.Category != CommandCategory._3D)
			{
				// Clear the busy flag for this category, so that any pending commands
				// are initiated.
				asyncData.ViewElement.Busy = false;

				if (asyncData.ViewElement == _selectedView)
				{
					this.DisplayTaskPaneParameters(asyncData.Category);
					this.UpdateTaskPaneUI(asyncData.Category);

					// Enable the current pane, as it may have been disabled while reading
					// parameters.
					if (asyncData.TaskPane == panelGroupContainer.SelectedPanel)
						panelGroupContainer.SelectedPanel.Enabled = this.IsTaskPaneEnabled(asyncData.Category);
				}
			}
			else
			{
				if (asyncData.ViewElement == _selectedView)
				{
					this.DisplayTaskPaneParameters(asyncData.Category);
					this.UpdateTaskPaneUI(asyncData.Category);
				}
			}
		}

		/// <summary>
		/// Handle Projector read-parameter requests from this control and all
		/// other controls.  This is executed on a helper thread (which isn't
		/// part of Windows Forms)
		/// </summary>
		/// <param name="asyncResult">Asynchronous data block</param>
		private void Projector_ReadParameterAsyncCallback(IAsyncResult asyncResult)
		{
			this.ThreadSafeCallback(new AsyncCallback(this.OnProjectorReadParameterCompleted), new object[] { asyncResult });
		}

		/// <summary>
		/// All Projector read commands complete on a Windows Forms synchronization
		/// thread.  Handle the results here.
		/// </summary>
		/// <param name="asyncResult">Asynchronous data block</param>
		private void OnProjectorReadParameterCompleted(IAsyncResult asyncResult)
		{
			AsyncStateData asyncData = asyncResult.AsyncState as AsyncStateData;
			Projector projector = (Projector)asyncData.ViewElement.Projector;

			projector.EndReadParameter(asyncResult);

			// Update the task pane in all cases, as the TasksControl instance may
			// not be related to the control the user is actually viewing
			this.DisplayTaskPaneParameters(asyncData.Category);
		}

		/// <summary>
		/// Handle clicks in the Input button/link.
		/// </summary>
		private void linkInput_Clicked(object sender, EventArgs e)
		{
			this.DisplayTaskPane(this.taskPaneInput);
		}

		/// <summary>
		/// Handle clicks in the EDID button/link.
		/// </summary>
		private void linkEdid_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneInput;
			this.DisplayTaskPane(this.taskPaneEdid);
		}

		/// <summary>
		/// Handle clicks in the Lens button/link.
		/// </summary>
		private void linkLens_Clicked(object sender, EventArgs e)
    {
      this.DisplayTaskPane(this.taskPaneLens);
    }

		/// <summary>
		/// Handle clicks in the Image button/link.
		/// </summary>
		private void linkImage_Clicked(object sender, EventArgs e)
    {
      this.DisplayTaskPane(this.taskPaneImage);
    }

		/// <summary>
		/// Handle clicks in the Color button/link.
		/// </summary>
		private void linkColor_Clicked(object sender, EventArgs e)
    {
      this.DisplayTaskPane(this.taskPaneColor);
    }

		/// <summary>
		/// Handle clicks in the Geometry button/link.
		/// </summary>
		private void linkGeometry_Clicked(object sender, EventArgs e)
    {
      this.DisplayTaskPane(this.taskPaneGeometry);
    }

		/// <summary>
		/// Handle clicks in the Laser button.
		/// </summary>
		private void linkLaser_Clicked(object sender, EventArgs e)
    {
      this.DisplayTaskPane(this.taskPaneLaser);
    }

		/// <summary>
		/// Handle clicks in the Information button/link.
		/// </summary>
		private void linkInformation_Clicked(object sender, EventArgs e)
    {
      this.DisplayTaskPane(this.taskPaneInformation);
    }

		/// <summary>
		/// Handle clicks in the System Information button/link.
		/// </summary>
		private void linkSystemInformation_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneInformation;
			this.DisplayTaskPane(this.taskPaneSystemInformation);
		}

		/// <summary>
		/// Handle clicks in the Thermal Information button/link.
		/// </summary>
		private void linkThermalInformation_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneInformation;
			this.DisplayTaskPane(this.taskPaneThermalInformation);
		}

		/// <summary>
		/// Handle clicks in the Error Information button/link.
		/// </summary>
		private void linkErrorInformation_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneInformation;
			this.DisplayTaskPane(this.taskPaneErrorInformation);
		}

		/// <summary>
		/// Handle clicks in the Setup->Network button/link.
		/// </summary>
		private void linkSetupNetwork_Clicked(object sender, EventArgs e)
    {
      this.DisplayTaskPane(this.taskPaneNetworkSetup);
    }

		/// <summary>
		/// Handle clicks in the Setup->OSD button/link.
		/// </summary>
		private void linkSetupOSD_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneSetup;
			this.DisplayTaskPane(this.taskPaneOSD);
		}

		/// <summary>
		/// Handle clicks in the Setup button/link.
		/// </summary>
		private void linkSysSetup_Clicked(object sender, EventArgs e)
    {
      this.DisplayTaskPane(this.taskPaneSetup);
    }

		/// <summary>
		/// Handle clicks in the Infrared button/link.
		/// </summary>
		private void linkSetupInfrared_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneSetup;
			this.DisplayTaskPane(this.taskPaneIR);
		}

		/// <summary>
		/// Handle clicks in the Clock button/link.
		/// </summary>
		private void linkSetupClock_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneSetup;
			this.DisplayTaskPane(this.taskPaneClockAdjust);
		}

		/// <summary>
		/// Handle clicks in the Power button/link.
		/// </summary>
		private void linkSetupPower_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneSetup;
			this.DisplayTaskPane(this.taskPanePower);
		}

		/// <summary>
		/// Handle clicks in the Hotkey button/link.
		/// </summary>
		private void linkSetupHotkey_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneSetup;
			this.DisplayTaskPane(this.taskPaneHotkey);
		}

		/// <summary>
		/// Handle clicks in the 3D button/link.
		/// </summary>
		private void link3DSettings_Clicked(object sender, EventArgs e)
    {      
      this.DisplayTaskPane(this.taskPane3D);
    }

		/// <summary>
		/// Handle clicks in the Diagnostics button/link.
		/// </summary>
		private void linkDiagnostics_Clicked(object sender, EventArgs e)
    {
      this.DisplayTaskPane(this.taskPaneDiagnostics);
    }

		/// <summary>
		/// Handle clicks in the Color Max button/link.
		/// </summary>
		private void linkColorColorMax_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneColor;
			this.DisplayTaskPane(this.taskPaneColorMax);
		}

		/// <summary>
		/// Handle clicks in the Color LiftsAndGains button/link.
		/// </summary>
		private void linkColorLiftsAndGains_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneColor;
			this.DisplayTaskPane(this.taskPaneLiftsAndGains);
		}

		/// <summary>
		/// Handle clicks in the Manual Color Matching link.
		/// </summary>
		private void linkColorManualColorMatching_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneColor;
			this.DisplayTaskPane(this.taskPaneManColorMatch);
		}

		/// <summary>
		/// Handle clicks in the MCGD button/link.
		/// </summary>
		private void linkColorMaxMCGD_Clicked(object sender, EventArgs e)
    {
			_previousTaskPane = taskPaneColorMax;
			this.DisplayTaskPane(this.taskPaneColorMaxMCGD);
    }

		/// <summary>
		/// Handle clicks in the TCGD1 button/link.
		/// </summary>
		private void linkColorMaxTCGD1_Clicked(object sender, EventArgs e)
    {
			_previousTaskPane = taskPaneColorMax;
			this.DisplayTaskPane(this.taskPaneColorMaxTCGD1);
    }

		/// <summary>
		/// Handle clicks in the TCGD2 button/link.
		/// </summary>
		private void linkColorMaxTCGD2_Clicked(object sender, EventArgs e)
    {
			_previousTaskPane = taskPaneColorMax;
			this.DisplayTaskPane(this.taskPaneColorMaxTCGD2);
    }

		/// <summary>
		/// Handle clicks in the Geometry->Blanking button/link.
		/// </summary>
		private void linkGeometryBlanking_Clicked(object sender, EventArgs e)
		{
			_previousTaskPane = taskPaneGeometry;
			this.DisplayTaskPane(this.taskPaneBlanking);
		}
    #endregion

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
    private DRATEREX.Controls.ParameterGroup groupColor;
    private DRATEREX.Controls.ParameterGroup groupGeometry;
    private DRATEREX.Controls.ParameterHeading headingGeometryGeneral;
    private DRATEREX.Controls.ParameterLink linkInformation;
    private DRATEREX.Controls.ParameterLink linkSysSetup;
    private DRATEREX.Controls.ParameterGroup group3D;
    private DRATEREX.Controls.ParameterComboBox param3DSourceDominance;
    private DRATEREX.Controls.ParameterComboBox param3DFrameRate;
    private DRATEREX.Controls.ParameterHeading heading3DConfig;
    private DRATEREX.Controls.ParameterCheckBox param3DEnable;
    private DRATEREX.Controls.ParameterHeading heading3DEnabled;
    private DRATEREX.Controls.ParameterGroup groupInformation;
    private DRATEREX.Controls.ParameterHeading headingSoftwareConfig;
    private DRATEREX.Controls.ParameterTextBox paramSoftwareVer;
    private DRATEREX.Controls.ParameterTextBox paramProjectorSerial;
    private DRATEREX.Controls.ParameterTextBox paramProjectorModel;
    private DRATEREX.Controls.ParameterHeading headingProjectorInfo;
    private DRATEREX.Controls.ParameterLink link3DSettings;
    private DRATEREX.Controls.ParameterGroup groupSetup;
    private DRATEREX.Controls.ParameterHeading headingSetupConfig;
    private DRATEREX.Controls.ParameterHeading headingSetupFurther;
    private DRATEREX.Controls.ParameterCheckBox paramPicMute;
    private DRATEREX.Controls.ParameterCheckBox paramPower;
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
    private System.Windows.Forms.Panel taskPaneDiagnostics;
    private DRATEREX.Controls.ParameterGroup groupDiagnostics;
    private DRATEREX.Controls.ParameterTextBox paramDMDTempDiag;
    private DRATEREX.Controls.ParameterTextBox paramInletTempDiag;
    private DRATEREX.Controls.ParameterHeading headingDiagnostics;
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
    private System.Windows.Forms.NumericUpDown nudLensMemory;
    private System.Windows.Forms.Label labelSaveLens;
    private DRATEREX.Controls.ParameterButton buttonResetDefaults;
    private DRATEREX.Controls.ParameterHeading headingScreenSettings;
    private System.Windows.Forms.Panel taskPaneNetworkSetup;
    private DRATEREX.Controls.ParameterGroup groupNetworkSetup;
    private DRATEREX.Controls.ParameterHeading headingLanInterface;
    private DRATEREX.Controls.ParameterTextBox paramLanIP;
    private DRATEREX.Controls.ParameterTextBox paramLanSubnet;
    private DRATEREX.Controls.ParameterCheckBox paramLanDHCP;
    private DRATEREX.Controls.ParameterButton buttonApplyLan;
    private System.Windows.Forms.Button buttonLensCentre2;
    private System.Windows.Forms.Button buttonLensCalibrate;
    private System.Windows.Forms.Button buttonLensSettings;
    private DRATEREX.Controls.ParameterHeading parameterHeading4;
    private DRATEREX.Controls.ParameterSliderTop param3DSyncOffset;
    private DRATEREX.Controls.ParameterComboBox param3DSyncOutPolarity;
    private DRATEREX.Controls.ParameterComboBox param3DSyncInPolarity;
    private DRATEREX.Controls.ParameterCheckBox param3DSyncOutEnable;
    private DRATEREX.Controls.ParameterCheckBox param3DSyncInEnable;
    private DRATEREX.Controls.ParameterHeading parameterHeading5;
    private DRATEREX.Controls.ParameterHeading parameterHeading6;
    private DRATEREX.Controls.ParameterComboBox param3DFormat;
    private System.Windows.Forms.Panel taskPaneOSD;
    private DRATEREX.Controls.ParameterGroup paramGroupOSDSettings;
    private DRATEREX.Controls.ParameterComboBox paramOSDTimer;
    private DRATEREX.Controls.ParameterComboBox paramOSDMenuPos;
    private DRATEREX.Controls.ParameterComboBox paramOSDLanguage;
    private DRATEREX.Controls.ParameterHeading headingOSDSetup;
    private DRATEREX.Controls.ParameterCheckBox paramControlFreeze;
    private DRATEREX.Controls.ParameterHeading headingImagePicture;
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
    private DRATEREX.Controls.ParameterTextBox paramColorFormat;
    private DRATEREX.Controls.ParameterLink linkSetupNetwork;
    private DRATEREX.Controls.ParameterLink linkSetupOSD;
    private System.Windows.Forms.Panel taskPaneManColorMatch;
    private DRATEREX.Controls.ParameterComboBox param3DDarktime;
    private DRATEREX.Controls.ParameterCheckBox paramAutoSourceInput;
    private System.Windows.Forms.Panel taskPaneEdid;
    private DRATEREX.Controls.ParameterGroup groupEdid;
    private DRATEREX.Controls.ParameterComboBox paramEdidModeHdbt;
    private DRATEREX.Controls.ParameterComboBox paramEdidModeDp;
    private DRATEREX.Controls.ParameterComboBox paramEdidModeHdmi;
    private DRATEREX.Controls.ParameterHeading headingEdidSettings;
    private DRATEREX.Controls.ParameterLink linkEdid;
    private DRATEREX.Controls.ParameterHeading headingEdidMode;
    private DRATEREX.Controls.ParameterCheckBox paramLensLock;
    private System.Windows.Forms.Button buttonLensClear;
    private DRATEREX.Controls.ParameterComboBox paramGamma;
    private DRATEREX.Controls.ParameterComboBox paramHdr;
    private DRATEREX.Controls.ParameterComboBox paramBrightnessCorrection;
    private DRATEREX.Controls.ParameterSliderTop paramSharpness;
    private DRATEREX.Controls.ParameterComboBox paramLightOffTimer;
    private DRATEREX.Controls.ParameterCheckBox paramDynamicBlack;
    private DRATEREX.Controls.ParameterButton buttonResetManualColorMatch;
    private DRATEREX.Controls.ExpandableContainer expandableContainerColorWB;
    private DRATEREX.Controls.ParameterSliderTop paramColorWBBlue;
    private DRATEREX.Controls.ParameterSliderTop paramColorWBGreen;
    private DRATEREX.Controls.ParameterSliderTop paramColorWBRed;
    private DRATEREX.Controls.ExpandableContainer expandableContainerColorYellow;
    private DRATEREX.Controls.ParameterSliderTop paramColorYellowGain;
    private DRATEREX.Controls.ParameterSliderTop paramColorYellowSaturation;
    private DRATEREX.Controls.ParameterSliderTop paramColorYellowHue;
    private DRATEREX.Controls.ExpandableContainer expandableContainerColorMagenta;
    private DRATEREX.Controls.ParameterSliderTop paramColorMagentaGain;
    private DRATEREX.Controls.ParameterSliderTop paramColorMagentaSaturation;
    private DRATEREX.Controls.ParameterSliderTop paramColorMagentaHue;
    private DRATEREX.Controls.ExpandableContainer expandableContainerColorCyan;
    private DRATEREX.Controls.ParameterSliderTop paramColorCyanGain;
    private DRATEREX.Controls.ParameterSliderTop paramColorCyanSaturation;
    private DRATEREX.Controls.ParameterSliderTop paramColorCyanHue;
    private DRATEREX.Controls.ExpandableContainer expandableContainerColorBlue;
    private DRATEREX.Controls.ParameterSliderTop paramColorBlueGain;
    private DRATEREX.Controls.ParameterSliderTop paramColorBlueSaturation;
    private DRATEREX.Controls.ParameterSliderTop paramColorBlueHue;
    private DRATEREX.Controls.ExpandableContainer expandableContainerColorGreen;
    private DRATEREX.Controls.ParameterSliderTop paramColorGreenGain;
    private DRATEREX.Controls.ParameterSliderTop paramColorGreenSaturation;
    private DRATEREX.Controls.ParameterSliderTop paramColorGreenHue;
    private DRATEREX.Controls.ExpandableContainer expandableContainerColorRed;
    private DRATEREX.Controls.ParameterSliderTop paramColorRedGain;
    private DRATEREX.Controls.ParameterSliderTop paramColorRedSaturation;
    private DRATEREX.Controls.ParameterSliderTop paramColorRedHue;
    private DRATEREX.Controls.ParameterCheckBox paramAutoTestPattern;
    private DRATEREX.Controls.ParameterHeading headingManualColorMatching;
    private DRATEREX.Controls.ParameterLink linkColorManualColorMatching;
    private DRATEREX.Controls.ParameterComboBox paramColorTemp;
    private DRATEREX.Controls.ParameterComboBox paramColorMode;
    private DRATEREX.Controls.ParameterComboBox paramColorSpace;
    private DRATEREX.Controls.ParameterLink linkColorLiftsAndGains;
    private System.Windows.Forms.Panel taskPaneLiftsAndGains;
    private DRATEREX.Controls.ParameterSliderTop paramBlueGain;
    private DRATEREX.Controls.ParameterSliderTop paramGreenGain;
    private DRATEREX.Controls.ParameterSliderTop paramRedGain;
    private DRATEREX.Controls.ParameterHeading headingRGBGain;
    private DRATEREX.Controls.ParameterSliderTop paramBlueLift;
    private DRATEREX.Controls.ParameterSliderTop paramGreenLift;
    private DRATEREX.Controls.ParameterSliderTop paramRedLift;
    private DRATEREX.Controls.ParameterHeading headingRGBLifts;
    private DRATEREX.Controls.ParameterLink linkColorColorMax;
    private System.Windows.Forms.Panel taskPaneColorMax;
    private DRATEREX.Controls.ParameterGroup groupColorMax;
    private DRATEREX.Controls.ParameterLink linkColorMaxTCGD2;
    private DRATEREX.Controls.ParameterLink linkColorMaxTCGD1;
    private DRATEREX.Controls.ParameterLink linkColorMaxMCGD;
    private DRATEREX.Controls.ParameterHeading headingColorMax;
    private DRATEREX.Controls.ParameterComboBox paramColorMax;
    private System.Windows.Forms.Panel taskPaneColorMaxMCGD;
    private DRATEREX.Controls.ParameterGroup parameterGroup2;
    private System.Windows.Forms.Button btnResetMCGD;
    private System.Windows.Forms.Button btnSendMCGD;
    private System.Windows.Forms.Panel panel2;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private System.Windows.Forms.NumericUpDown nudMCGDWY;
    private System.Windows.Forms.NumericUpDown nudMCGDBY;
    private System.Windows.Forms.NumericUpDown nudMCGDGY;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.NumericUpDown nudMCGDWX;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.NumericUpDown nudMCGDBX;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.NumericUpDown nudMCGDGX;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.NumericUpDown nudMCGDRX;
    private System.Windows.Forms.NumericUpDown nudMCGDRY;
    private DRATEREX.Controls.ParameterHeading parameterHeading1;
    private System.Windows.Forms.Panel taskPaneColorMaxTCGD1;
    private System.Windows.Forms.Panel taskPaneColorMaxTCGD2;
    private DRATEREX.Controls.ParameterGroup parameterGroup3;
    private System.Windows.Forms.Button btnResetTCGD1;
    private System.Windows.Forms.Button btnSendTCGD1;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.NumericUpDown nudTCGDWY1;
    private System.Windows.Forms.NumericUpDown nudTCGDRX1;
    private System.Windows.Forms.NumericUpDown nudTCGDWX1;
    private System.Windows.Forms.NumericUpDown nudTCGDRY1;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.NumericUpDown nudTCGDBY1;
    private System.Windows.Forms.NumericUpDown nudTCGDGX1;
    private System.Windows.Forms.NumericUpDown nudTCGDBX1;
    private System.Windows.Forms.NumericUpDown nudTCGDGY1;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.NumericUpDown nudTCGDMX1;
    private System.Windows.Forms.NumericUpDown nudTCGDMY1;
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.NumericUpDown nudTCGDYX1;
    private System.Windows.Forms.NumericUpDown nudTCGDYY1;
    private System.Windows.Forms.Label label11;
    private System.Windows.Forms.NumericUpDown nudTCGDCX1;
    private System.Windows.Forms.NumericUpDown nudTCGDCY1;
    private DRATEREX.Controls.ParameterHeading parameterHeading2;
    private DRATEREX.Controls.ParameterGroup parameterGroup4;
    private System.Windows.Forms.Button btnResetTCGD2;
    private System.Windows.Forms.Button btnSendTCGD2;
    private System.Windows.Forms.Panel panel4;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
    private System.Windows.Forms.Label label12;
    private System.Windows.Forms.NumericUpDown nudTCGDWY2;
    private System.Windows.Forms.NumericUpDown nudTCGDRX2;
    private System.Windows.Forms.NumericUpDown nudTCGDWX2;
    private System.Windows.Forms.NumericUpDown nudTCGDRY2;
    private System.Windows.Forms.Label label13;
    private System.Windows.Forms.Label label14;
    private System.Windows.Forms.NumericUpDown nudTCGDBY2;
    private System.Windows.Forms.NumericUpDown nudTCGDGX2;
    private System.Windows.Forms.NumericUpDown nudTCGDBX2;
    private System.Windows.Forms.NumericUpDown nudTCGDGY2;
    private System.Windows.Forms.Label label15;
    private System.Windows.Forms.Label label16;
    private System.Windows.Forms.NumericUpDown nudTCGDMX2;
    private System.Windows.Forms.NumericUpDown nudTCGDMY2;
    private System.Windows.Forms.Label label17;
    private System.Windows.Forms.NumericUpDown nudTCGDYX2;
    private System.Windows.Forms.NumericUpDown nudTCGDYY2;
    private System.Windows.Forms.Label label18;
    private System.Windows.Forms.NumericUpDown nudTCGDCX2;
    private System.Windows.Forms.NumericUpDown nudTCGDCY2;
    private DRATEREX.Controls.ParameterHeading parameterHeading8;
    private DRATEREX.Controls.ParameterButton buttonLiftsGainsReset;
    private DRATEREX.Controls.ParameterComboBox paramOverscan;
    private DRATEREX.Controls.ParameterComboBox paramAspectRatio;
    private DRATEREX.Controls.ParameterButton buttonResetDigitalZoom;
    private DRATEREX.Controls.ParameterSliderTop paramDigitalScan;
    private DRATEREX.Controls.ParameterSliderTop paramDigitalPan;
    private DRATEREX.Controls.ParameterSliderTop paramDigitalZoom;
    private DRATEREX.Controls.ParameterHeading headingDigitalZoom;
    private DRATEREX.Controls.ParameterButton buttonBlankingReset;
    private DRATEREX.Controls.ParameterLink linkClockSetup;
    private DRATEREX.Controls.ParameterComboBox paramScreenSetting;
    private System.Windows.Forms.Panel taskPaneClockAdjust;
    private DRATEREX.Controls.ParameterSlider paramClockTimeZone;
    private DRATEREX.Controls.ParameterTimePicker paramClockTime;
    private DRATEREX.Controls.ParameterDatePicker paramClockDate;
    private DRATEREX.Controls.ParameterHeading headingClockAdjust;
    private DRATEREX.Controls.ParameterLink linkPowerSetup;
    private System.Windows.Forms.Panel taskPanePower;
    private DRATEREX.Controls.ParameterTimePicker paramSchedule2OffTime;
    private DRATEREX.Controls.ParameterDayPicker paramSchedule2OffDay;
    private DRATEREX.Controls.ParameterTimePicker paramSchedule2OnTime;
    private DRATEREX.Controls.ParameterDayPicker paramSchedule2OnDay;
    private DRATEREX.Controls.ParameterHeading headingPowerSchedule2;
    private DRATEREX.Controls.ParameterTimePicker paramSchedule1OffTime;
    private DRATEREX.Controls.ParameterDayPicker paramSchedule1OffDay;
    private DRATEREX.Controls.ParameterTimePicker paramSchedule1OnTime;
    private DRATEREX.Controls.ParameterDayPicker paramSchedule1OnDay;
    private DRATEREX.Controls.ParameterHeading headingPowerSchedule1;
    private DRATEREX.Controls.ParameterCheckBox paramAutoPowerOn;
    private DRATEREX.Controls.ParameterHeading headingPower;
    private DRATEREX.Controls.ParameterCheckBox paramSchedulePower;
    private DRATEREX.Controls.ParameterLink linkInfraredSetup;
    private System.Windows.Forms.Panel taskPaneIR;
    private DRATEREX.Controls.ParameterButton buttonInfraredReset;
    private DRATEREX.Controls.ParameterSliderTop paramInfraredCode;
    private DRATEREX.Controls.ParameterHeading parameterHeading7;
    private DRATEREX.Controls.ParameterCheckBox paramInfraredEnable;
    private DRATEREX.Controls.ParameterHeading parameterHeading3;
    private System.Windows.Forms.Panel taskPaneHotkey;
    private DRATEREX.Controls.ParameterComboBox paramHotkey3;
    private DRATEREX.Controls.ParameterComboBox paramHotkey2;
    private DRATEREX.Controls.ParameterComboBox paramHotkey1;
    private DRATEREX.Controls.ParameterHeading headingHotkey;
    private DRATEREX.Controls.ParameterLink linkHotkey;
    private DRATEREX.Controls.ParameterLink parameterLink1;
    private DRATEREX.Controls.ParameterComboBox paramOSDRotation;
    private DRATEREX.Controls.ParameterCheckBox paramOSDPinEnabled;
    private DRATEREX.Controls.ParameterButton parameterButton1;
    private DRATEREX.Controls.ParameterLink linkSetupMemoryPresets;
    private System.Windows.Forms.Panel taskPaneMemPresets;
    private DRATEREX.Controls.ParameterHeading headingMemoryPresets;
    private DRATEREX.Controls.ParameterButton buttonSavePreset;
    private DRATEREX.Controls.ParameterButton buttonRecallPreset;
    private DRATEREX.Controls.ParameterComboBox paramMemoryPreset;
    private DRATEREX.Controls.ParameterTextBox paramLanMac;
    private DRATEREX.Controls.ParameterTextBox paramLanDNS;
    private DRATEREX.Controls.ParameterTextBox paramLanGateway;
    private DRATEREX.Controls.ParameterTextBox paramActiveSource;
    private DRATEREX.Controls.ParameterTextBox paramSoftwareVer3;
    private DRATEREX.Controls.ParameterTextBox paramSoftwareVer2;
    private DRATEREX.Controls.ParameterTextBox paramSoftwareVer1;
    private DRATEREX.Controls.ParameterTextBox paramPixelClock;
    private DRATEREX.Controls.ParameterTextBox paramVRefresh;
    private DRATEREX.Controls.ParameterTextBox paramHRefresh;
    private DRATEREX.Controls.ParameterTextBox paramSignalInfo;
    private DRATEREX.Controls.ParameterHeading headingSignalFormat;
    private DRATEREX.Controls.ParameterTextBox paramHdrFormat;
    private DRATEREX.Controls.ParameterLink linkErrorInformation;
    private DRATEREX.Controls.ParameterLink linkThermalInformation;
    private DRATEREX.Controls.ParameterLink linkSystemInformation;
    private DRATEREX.Controls.ParameterHeading parameterHeading10;
    private System.Windows.Forms.Panel taskPaneSystemInformation;
    private DRATEREX.Controls.ParameterTextBox paramAltitudeInfo;
    private DRATEREX.Controls.ParameterTextBox paramAtmosPressure;
    private DRATEREX.Controls.ParameterTextBox paramAtmosAltitude;
    private DRATEREX.Controls.ParameterHeading heading;
    private System.Windows.Forms.Panel taskPaneThermalInformation;
    private DRATEREX.Controls.ParameterTextBox paramPumpSpeed1;
    private DRATEREX.Controls.ParameterTextBox paramDmdRedTemp;
    private DRATEREX.Controls.ParameterTextBox paramPowerInTemp;
    private DRATEREX.Controls.ParameterHeading parameterHeading9;
    private System.Windows.Forms.Panel taskPaneErrorInformation;
    private DRATEREX.Controls.ParameterTextBox paramErrorCode;
    private DRATEREX.Controls.ParameterTextBox paramErrorStatus;
    private DRATEREX.Controls.ParameterHeading headingStatus;
    private DRATEREX.Controls.ParameterButton paramResetErrorInfo;
    private DRATEREX.Controls.ParameterTextBox paramFansSpeedInfo;
    private DRATEREX.Controls.ParameterTextBox paramDmdBlueTemp;
    private DRATEREX.Controls.ParameterTextBox paramDmdGreenTemp;
    private DRATEREX.Controls.ParameterTextBox paramResolutionX;
    private DRATEREX.Controls.ParameterTextBox paramResolutionY;
    private DRATEREX.Controls.ParameterHeading parameterHeading11;
    private DRATEREX.Controls.ParameterComboBox paramOutputFramerate;
    private DRATEREX.Controls.ParameterComboBox paramSmearReduction;
    private DRATEREX.Controls.ParameterComboBox paramBlankScreen;
    private DRATEREX.Controls.ParameterComboBox paramStartupLogo;
    private DRATEREX.Controls.ParameterComboBox paramHighAltitude;
    private DRATEREX.Controls.ParameterComboBox paramSetupOrientation;
    private DRATEREX.Controls.ParameterComboBox paramPicMuteConfig;
    private DRATEREX.Controls.ParameterHeading parameterHeading12;
    private DRATEREX.Controls.ParameterComboBox paramHdmiEQ;
    private DRATEREX.Controls.ParameterCheckBox paramLaserCal;
    private DRATEREX.Controls.ParameterSliderTop paramScreenPosition;
    private DRATEREX.Controls.ParameterCheckBox paramInstantStartup;
    private DRATEREX.Controls.ParameterComboBox paramStandbyPeriod;
    private DRATEREX.Controls.ParameterComboBox paramAutoPowerOff;
    private DRATEREX.Controls.ParameterCheckBox paramKeyBacklight;
    private DRATEREX.Controls.ParameterComboBox paramStandByMode;
    private DRATEREX.Controls.ParameterComboBox paramProjectorColor;
    private DRATEREX.Controls.ParameterHeading parameterHeading13;
    private DRATEREX.Controls.ParameterComboBox paramNoiseReduction;
  }
}
