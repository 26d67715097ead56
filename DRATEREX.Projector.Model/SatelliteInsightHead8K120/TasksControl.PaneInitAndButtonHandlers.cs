using System;
using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.SatelliteInsightHead8K120
{
	/// <summary>
	/// Represents the task pane control model and view for a Satelite Insight Head 8K120W (MCGD) projector.
	/// </summary>
	public partial class TasksControl : UserControl, ITasksControl
	{
        /// <summary>
		/// Initializes the MCGD Color Control.
		/// </summary>
		private void InitColorControl()
		{
            // MCGD/8k120  specific color space editing
            paramGamutTable.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            paramColorSamplingFormat.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            paramCSPresets.ValueChanged += new EventHandler(this.Parameter_ValueChanged);

            paramRedGain.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            paramGreenGain.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            paramBlueGain.ValueChanged += new EventHandler(this.Parameter_ValueChanged);

            paramColorBlueGain.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            paramColorBlueHue.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            paramColorBlueSaturation.ValueChanged += new EventHandler(this.Parameter_ValueChanged);

            paramColorCyanGain.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            paramColorCyanHue.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            paramColorCyanSaturation.ValueChanged += new EventHandler(this.Parameter_ValueChanged);

            paramColorGreenGain.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            paramColorGreenHue.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            paramColorGreenSaturation.ValueChanged += new EventHandler(this.Parameter_ValueChanged);

            paramColorMagentaGain.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            paramColorMagentaHue.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            paramColorMagentaSaturation.ValueChanged += new EventHandler(this.Parameter_ValueChanged);

            paramColorRedGain.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            paramColorRedHue.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            paramColorRedSaturation.ValueChanged += new EventHandler(this.Parameter_ValueChanged);

            paramColorYellowGain.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            paramColorYellowHue.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            paramColorYellowSaturation.ValueChanged += new EventHandler(this.Parameter_ValueChanged);

            paramColorWBBlue.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            paramColorWBGreen.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            paramColorWBRed.ValueChanged += new EventHandler(this.Parameter_ValueChanged);

		}

		/// <summary>
		/// Initializes the MCGD Geometry Setup.
		/// </summary>
		private void InitGeometryControl()
		{
            paramBlankingCoords.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            paramBlankingL.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            paramBlankingT.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            paramBlankingR.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            paramBlankingB.ValueChanged += new EventHandler(this.Parameter_ValueChanged);

            paramScalerEnabled.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            paramScalerCoords.ValueChanged += new EventHandler(this.Parameter_ValueChanged);

		}

		/// <summary>
		/// Initializes the MCGD 3D Setup.
		/// </summary>
		private void Init3DControl()
		{
            param3DEnable.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            param3DFormat.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            param3DFrameRate.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            param3DDarktime.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            param3DSyncOffset.ValueChanged += new EventHandler(this.Parameter_ValueChanged);


            param3DSyncOutEnable.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            param3DSyncOutPolarity.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            param3DSyncInEnable.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            param3DSyncInPolarity.ValueChanged += new EventHandler(this.Parameter_ValueChanged);

            param3DSourceDominance.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
        }

		/// <summary>
		/// Initializes the MCGD Laser Control.
		/// </summary>
		private void InitLaserControl()
		{

            paramLaserPower.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
            paramLaserMode.ValueChanged += new System.EventHandler(Parameter_ValueChanged);
		}

		/// <summary>
		/// Initializes the MCGD Setup Control.
		/// </summary>
		private void InitSetupControl()
		{
            paramSetupOrientation.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            paramHighAltitude.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            paramInfraredEnable.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            paramIRAddress.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            paramPower.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            paramShutter.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
 		}

		/// <summary>
		/// Initializes OSD Setup.
		/// </summary>
		private void InitOSDSetup()
		{
            parameterOSDEnable.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            parameterOSDPos.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            parameterOSDTimeout.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            parameterOSDNotification.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            parameterOSDInputSource.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            parameterOSDZoom.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
		}

		/// <summary>
		/// Initializes Information Setup
		/// </summary>
		private void InitInfoSetup()
		{
            paramProjectorName.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
		}

		/// <summary>
		/// Handles receipt of Video Software Version event.
		/// </summary>

		private void _selectedProjector_VideoSoftwareVersionChanged()
		{
			if (_selectedcategory == CommandCategory.SystemConfig)
			{
				AsyncStateData asyncstate = new AsyncStateData(CommandCategory.SystemConfig, _selectedView, null);
				_projector.RefreshCategorySettings(CommandCategory.SystemConfig, this.Projector_ReadCategoryAsyncCallback, asyncstate);
             }
		}

		/// <summary>
		/// Handles receipt of Video Board ID event.
		/// </summary>

		private void _selectedProjector_VideoBoardIdChanged()
		{
			if (_selectedcategory == CommandCategory.SystemConfig)
			{
				AsyncStateData asyncstate = new AsyncStateData(CommandCategory.SystemConfig, _selectedView, null);
				_projector.RefreshCategorySettings(CommandCategory.SystemConfig, this.Projector_ReadCategoryAsyncCallback, asyncstate);
			}
		}		

		/// <summary>
		/// Sets the application settings.
		/// </summary>
		[Browsable(false)]
		public IAppSettings ApplicationSettings
		{ set { _appSettings = value; } }

		/// <summary>Gets the host control for this task pane control view model.</summary>
		[Browsable(false)]
		public Control HostControl
		{ get { return this; } }

		/// <summary>Gets or sets the selected category.</summary>
		[Browsable(false)]
		public CommandCategory SelectedCategory
		{ get { return _selectedcategory; } set { if (value != _selectedcategory) { _selectedcategory = value; this.SelectTaskPane(_selectedcategory); } } }

		/// <summary>Gets the selected task pane.</summary>
		[Browsable(false)]
		public Panel SelectedTaskPane
		{ get { return panelGroupContainer.SelectedPanel; } }

		/// <summary>Gets or sets the selected projector view.</summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ProjectorViewElement SelectedView
		{ get { return _selectedView; } set { if (value != _selectedView) this.SelectTaskView(value); } }

		/// <summary>
		/// Executes the specified command.
		/// </summary>
		/// <param name="command">The command.</param>
		internal void ExecuteCommand(ProjectorCommand command)
		{
			try
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
				_projector.BeginSendCommand(command);
			}
			catch (Exception ex)
			{
				MessageBox.Show(this, ex.Message);
			}
			finally
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
		}

		/// <summary>
		/// Handles the MouseDown event on the buttonZoomIn control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">An EventArgs that contains the event data.</param>
		private void buttonZoomIn_MouseDown(object sender, MouseEventArgs e)
		{
			this.ExecuteCommand(ProjectorCommand.ZoomIn);
		}
		/// <summary>
		/// Handles the MouseDown event on the buttonZoomOut control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">An EventArgs that contains the event data.</param>
		private void buttonZoomOut_MouseDown(object sender, MouseEventArgs e)
		{
			this.ExecuteCommand(ProjectorCommand.ZoomOut);
		}
		/// <summary>
		/// Handles the MouseUp event on the buttonZoom control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">An EventArgs that contains the event data.</param>
		private void buttonZoom_MouseUp(object sender, MouseEventArgs e)
		{
			_projector.SendCommand(ProjectorCommand.LensStop);
		}

		/// <summary>
		/// Handles the MouseDown event on the buttonFocusNear control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">An EventArgs that contains the event data.</param>
		private void buttonFocusNear_MouseDown(object sender, MouseEventArgs e)
		{
			this.ExecuteCommand(ProjectorCommand.FocusNear);
		}
		/// <summary>
		/// Handles the MouseDown event on the buttonFocusFar control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">An EventArgs that contains the event data.</param>
		private void buttonFocusFar_MouseDown(object sender, MouseEventArgs e)
		{
			this.ExecuteCommand(ProjectorCommand.FocusFar);
		}
		/// <summary>
		/// Handles the MouseUp event on the buttonFocus control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">An EventArgs that contains the event data.</param>
		private void buttonFocus_MouseUp(object sender, MouseEventArgs e)
		{
			_projector.SendCommand(ProjectorCommand.LensStop);
		}

		/// <summary>
		/// Handles the Click event on the buttonLensCentre control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">An EventArgs that contains the event data.</param>
		private void buttonLensCentre_Click(object sender, System.EventArgs e)
		{
			_projector.BeginSendCommand(ProjectorCommand.LensCentre, true, true);
		}
		/// <summary>
		/// Handles the MouseDown event on the buttonLensLeft control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">An EventArgs that contains the event data.</param>
		private void buttonLensLeft_MouseDown(object sender, MouseEventArgs e)
		{
			_projector.SendCommand(ProjectorCommand.LensLeft, _appSettings.LensMoveSpeed);
		}
		/// <summary>
		/// Handles the MouseDown event on the buttonLensRight control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">An EventArgs that contains the event data.</param>
		private void buttonLensRight_MouseDown(object sender, MouseEventArgs e)
		{
			_projector.SendCommand(ProjectorCommand.LensRight, _appSettings.LensMoveSpeed);
		}
		/// <summary>
		/// Handles the MouseDown event on the buttonLensUp control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">An EventArgs that contains the event data.</param>
		private void buttonLensUp_MouseDown(object sender, MouseEventArgs e)
		{
			_projector.SendCommand(ProjectorCommand.LensUp, _appSettings.LensMoveSpeed);
		}
		/// <summary>
		/// Handles the MouseDown event on the buttonLensDown control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">An EventArgs that contains the event data.</param>
		private void buttonLensDown_MouseDown(object sender, MouseEventArgs e)
		{
			_projector.SendCommand(ProjectorCommand.LensDown, _appSettings.LensMoveSpeed);
		}
		/// <summary>
		/// Handles the MouseUp event on the buttonLens control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">An EventArgs that contains the event data.</param>
		private void buttonLens_MouseUp(object sender, MouseEventArgs e)
		{
			_projector.SendCommand(ProjectorCommand.LensStop);
		}
		/// <summary>
		/// Handles the Click event on the buttonLensSave control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">An EventArgs that contains the event data.</param>
		private void buttonLensSave_Click(object sender, System.EventArgs e)
		{
			int memorynum = (int)nudLensMemory.Value;
			_projector.SendCommand(ProjectorCommand.LensSave, memorynum);
		}
		/// <summary>
		/// Handles the Click event on the buttonLensRecall control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">An EventArgs that contains the event data.</param>
		private void buttonLensRecall_Click(object sender, System.EventArgs e)
		{
			int memorynum = (int)nudLensMemory.Value;
			_projector.SendCommand(ProjectorCommand.LensRecall, memorynum);
		}
		/// <summary>
		/// Handles the Click event on the buttonLensSettings control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">An EventArgs that contains the event data.</param>
		private void buttonLensSettings_Click(object sender, System.EventArgs e)
		{
			this._appSettings.DisplayLensSettings();
		}
		/// <summary>
		/// buttonLensMoveStop Click event handler.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">An EventArgs that contains the event data.</param>
		private void buttonLensMoveStop_Click(object sender, System.EventArgs e)
		{
			_projector.SendCommand(ProjectorCommand.LensStop);
		}

		/// <summary>
		/// Handles the Click event on the buttonNudgeLeft control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">An EventArgs that contains the event data.</param>
		private void buttonNudgeLeft_Click(object sender, System.EventArgs e)
		{
			_projector.SendCommand(ProjectorCommand.NudgeLeft, this._appSettings.LensNudgeSize);
		}
		/// <summary>
		/// Handles the Click event on the buttonNudgeRight control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">An EventArgs that contains the event data.</param>
		private void buttonNudgeRight_Click(object sender, System.EventArgs e)
		{
			_projector.SendCommand(ProjectorCommand.NudgeRight, this._appSettings.LensNudgeSize);
		}
		/// <summary>
		/// Handles the Click event on the buttonNudgeUp control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">An EventArgs that contains the event data.</param>
		private void buttonNudgeUp_Click(object sender, System.EventArgs e)
		{
			_projector.SendCommand(ProjectorCommand.NudgeUp, this._appSettings.LensNudgeSize);
		}
		/// <summary>
		/// Handles the Click event on the buttonNudgeDown control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">An EventArgs that contains the event data.</param>
		private void buttonNudgeDown_Click(object sender, System.EventArgs e)
		{
			_projector.SendCommand(ProjectorCommand.NudgeDown, this._appSettings.LensNudgeSize);
		}
		/// <summary>
		/// Handles the ButtonClicked event on the buttonInputReSync control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">An EventArgs that contains the event data.</param>
		private void buttonInputReSync_Clicked(object sender, EventArgs e)
		{
			this.ExecuteCommand(ProjectorCommand.INPUT_RESYNC);
		}
		/// <summary>
		/// Handles the Click event on the buttonInputPrev control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">An EventArgs that contains the event data.</param>
		private void buttonInputPrev_Click(object sender, System.EventArgs e)
		{
			this.ExecuteCommand(ProjectorCommand.InputPrev);
		}
		/// <summary>
		/// Handles the Click event on the buttonInputNext control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">An EventArgs that contains the event data.</param>
		private void buttonInputNext_Click(object sender, System.EventArgs e)
		{
			this.ExecuteCommand(ProjectorCommand.InputNext);
		}
		/// <summary>
		/// Handles the Click event on the buttonLensCalibrateFocus control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">An EventArgs that contains the event data.</param>
		private void buttonLensCalibrateFocus_Click(object sender, System.EventArgs e)
		{
			this.ExecuteCommand(ProjectorCommand.CalibrateFocus);
		}
		/// <summary>
		/// Handles the Click event on the buttonLensCalibrateZoom control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">An EventArgs that contains the event data.</param>
		private void buttonLensCalibrateZoom_Click(object sender, System.EventArgs e)
		{
			this.ExecuteCommand(ProjectorCommand.CalibrateZoom);
		}

		/// <summary>
		/// Handles the Click event on the paramButtonMCGDFactoryReset control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">An EventArgs that contains the event data.</param>
		private void paramButtonMCGDFactoryReset_Clicked(object sender, System.EventArgs e)
		{
			if (MessageBox.Show("Proceed to reset MCDG factory defaults, are you sure?", "Reset MCDG",
				MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk) == DialogResult.Yes)
			{
				_selectedView.BusyText = "MCDG Factory Reset...";
				_selectedView.Locked = true;
				_selectedView.LockInterval = 300;
				_selectedView.TimeStamp = System.DateTime.Now;

				if (_selectedcategory == CommandCategory.Service)
					panelGroupContainer.SelectedPanel.Enabled = false;

				_projector.BeginSendCommand(ProjectorCommand.MCGDFactory, true, true);
			}
		}

        /// <summary>
		/// Sets the colour space matrix values and editing state for the selected preset.
		/// </summary>
		private void UpdateCSPreset()
        {
            switch (_projector.CSCPreset)
            {
                case CSCPresetMLS.user:
                    {
                        tableLayoutCSCMatrix.Enabled = false;
                        buttonApplyCSC.Enabled = false;
                        break;
                    }
                case CSCPresetMLS.CSCManualAdaptor:
                    {
                        tableLayoutCSCMatrix.Enabled = true;
                        buttonApplyCSC.Enabled = true;
                        break;
                    }
                case CSCPresetMLS.yuvhd:
                    {
                        LoadCSPreset(CSCPresetHelper.CSPreset1);
                        tableLayoutCSCMatrix.Enabled = false;
                        buttonApplyCSC.Enabled = false;
                        break;
                    }
                case CSCPresetMLS.CSC2020350CD:
                    {
                        LoadCSPreset(CSCPresetHelper.CSPreset3);
                        tableLayoutCSCMatrix.Enabled = false;
                        buttonApplyCSC.Enabled = false;
                        break;
                    }
                case CSCPresetMLS.CSC2020280CD:
                    {
                        LoadCSPreset(CSCPresetHelper.CSPreset4);
                        tableLayoutCSCMatrix.Enabled = false;
                        buttonApplyCSC.Enabled = false;
                        break;
                    }
                default:
                    {
                        break;
                    }

            }
        }

        /// <summary>
        /// Load the preset float array into the NUDs
        /// </summary>
        /// <param name="cspreset">The preset matrix values.</param>
        internal void LoadCSPreset(float[] cspreset)
        {
            nudCSC1.Value = (decimal)cspreset[0];
            nudCSC2.Value = (decimal)cspreset[1];
            nudCSC3.Value = (decimal)cspreset[2];

            nudCSC4.Value = (decimal)cspreset[3];
            nudCSC5.Value = (decimal)cspreset[4];
            nudCSC6.Value = (decimal)cspreset[5];

            nudCSC7.Value = (decimal)cspreset[6];
            nudCSC8.Value = (decimal)cspreset[7];
            nudCSC9.Value = (decimal)cspreset[8];

            nudCSy.Value = (decimal)cspreset[9];
            nudCSCb.Value = (decimal)cspreset[10];
            nudCSCr.Value = (decimal)cspreset[11];
        }

        /// <summary>
        /// Send the matrix values to the projector
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">An EventArgs that contains the event data.</param>
        private void buttonApplyCSC_Click(object sender, EventArgs e)
        {
            _projector.CSCMatrix[0] = (float)nudCSC1.Value;
            _projector.CSCMatrix[1] = (float)nudCSC2.Value;
            _projector.CSCMatrix[2] = (float)nudCSC3.Value;

            _projector.CSCMatrix[3] = (float)nudCSC4.Value;
            _projector.CSCMatrix[4] = (float)nudCSC5.Value;
            _projector.CSCMatrix[5] = (float)nudCSC6.Value;

            _projector.CSCMatrix[6] = (float)nudCSC7.Value;
            _projector.CSCMatrix[7] = (float)nudCSC8.Value;
            _projector.CSCMatrix[8] = (float)nudCSC9.Value;

            _projector.CSCMatrix[9] = (float)nudCSy.Value;
            _projector.CSCMatrix[10] = (float)nudCSCb.Value;
            _projector.CSCMatrix[11] = (float)nudCSCr.Value;

            _projector.BeginWriteParameter(ProjectorCommand.CSCMatrix);

        }
		/// <summary>
		/// Handles the ValueChanged event on the paramScalerEnabled control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">An EventArgs that contains the event data.</param>
		private void paramScalerEnabled_ValueChanged(object sender, EventArgs e)
		{
			this.UpdateGeometryConfigTaskPaneUI();
		}

		/// <summary>
		/// Updates the MCGD Geometry task pane with the latest values from the projector.
		/// </summary>
		internal void UpdateGeometryConfigTaskPaneUI()
		{
			paramScalerCoords.Enabled = _scalerSupported && paramScalerEnabled.Value;
		}

		private bool _scalerSupported = false;

		/// <summary>
		/// Updates the MCGD Setup task pane with the latest values from the projector.
		/// </summary>
		internal void UpdateSetupTaskPaneUI()
		{
			paramIRAddress.Enabled = paramInfraredEnable.Value;
		}
		/// <summary>
		/// Updates the MCGD Configuration task pane with the latest values from the projector.
		/// </summary>
		internal void UpdateSystemConfigTaskPaneUI()
		{
			decimal vidSoftVer = CommonHelper.GetVideoSoftwareVersion(_projector.VideoSoftwareVersion);
			string vidBdId = CommonHelper.GetVideoBoardId(_projector.VideoBoardId);

			paramScalerEnabled.Enabled = _scalerSupported = (vidSoftVer >= 30.00M || vidBdId.CompareTo("D") >= 0);
			paramScalerCoords.Enabled = (vidSoftVer >= 30.00M || vidBdId.CompareTo("D") >= 0);
		}
	}
}
