using System;
using System.Windows.Forms;
using System.Drawing;


using DRATEREX.Tools;
using DRATEREX.Controls;
using DRATEREX.Projector.Model;




namespace DRATEREX.Projector.Model.SatelliteInsightSPH4KMV
{
	public partial class TasksControl : UserControl, ITasksControl
	{

		#region Event Handlers

		void Parameter_ValueChanged(object sender, EventArgs e)
		{
			// Writes made by DisplayTaskPaneParameters and UpdateStatus raise this event too; they
			// set _internalChanging so values read from the projector are not sent straight back
			// to it.
			if( _internalChanging ) return;
			if (_projector == null) return;

			bool updateOk = true;
			ParameterControl param = sender as ParameterControl;

			try
			{
				switch( param.Parameter )
				{
					case ProjectorCommand.Source:                	_projector.Input = (InputMLS360)param.ValueEnum;        break;
					case ProjectorCommand.FormatterPattern:       _projector.TestPattern = (FormatterPatternMLS)param.ValueEnum;    break;              
					case ProjectorCommand.NumberOfMLS:          _projector.NumberOfMLS = (int)param.Value;                break;              

					case ProjectorCommand.Brightness:          _projector.Brightness = (int)param.Value;       break;
					case ProjectorCommand.Contrast:            _projector.Contrast = (int)param.Value;         break;
					case ProjectorCommand.Gamma:               _projector.Gamma = (int)param.Value;            break;
					case ProjectorCommand.Hue:                 _projector.Hue = (int)param.Value;              break;
					case ProjectorCommand.Saturation:          _projector.Saturation = (int)param.Value;       break;
					case ProjectorCommand.Freeze:                   _projector.Freeze = (bool)param.Value;          break;

					// The preset is stored before UpdateCSPreset runs because that method switches
					// on _projector.CSCPreset, not on the control value.
					case ProjectorCommand.ColorspacePresets:				_projector.CSCPreset = (CSCPresetMLS)param.Value; UpdateCSPreset();   break;   
					case ProjectorCommand.Gamut:            	_projector.GamutTable = (GamutMLS4k)param.ValueEnum;
																	// Choosing Custom gamut only stores the value
																	// locally; nothing is written until updateOk is
																	// true, so a Custom gamut is never written from
																	// here.
																	updateOk = ( _projector.GamutTable != GamutMLS4k.User );
																	break;
					case ProjectorCommand.ColorSamplingFormat: 		_projector.SamplingFormat = (ColorSamplingFormat)param.ValueEnum;      break;

					case ProjectorCommand.RedLift:      _projector.RedLift = (int)param.Value;          break;
					case ProjectorCommand.GreenLift:    _projector.GreenLift = (int)param.Value;        break;
					case ProjectorCommand.BlueLift:     _projector.BlueLift = (int)param.Value;         break;
					case ProjectorCommand.RedGain:      _projector.RedGain = (int)param.Value;          break;
					case ProjectorCommand.GreenGain:    _projector.GreenGain = (int)param.Value;        break;
					case ProjectorCommand.BlueGain:     _projector.BlueGain = (int)param.Value;         break;

					   
					case ProjectorCommand.ScalerEnabled:			_projector.ScalerEnabled = (bool)param.Value; 		break;   
					case ProjectorCommand.ScalerCoordinates:		_projector.ScalerCoord = (string)param.Value; 		break;   


					
					case ProjectorCommand.BlankingEnable: 			_projector.EnableBlanking = (bool)param.Value; 	    break;
					case ProjectorCommand.BlankingT:  			_projector.BlankingT = (int)param.Value; 			break;
					case ProjectorCommand.BlankingB:  			_projector.BlankingB = (int)param.Value; 			break;
					case ProjectorCommand.BlankingL:  			_projector.BlankingL = (int)param.Value; 			break;
					case ProjectorCommand.BlankingR:  			_projector.BlankingR = (int)param.Value; 			break;
					case ProjectorCommand.BlankingCoordinates:		_projector.BlankingCoord = (string)param.Value;		break;


					case ProjectorCommand.Enable3D:			_projector.Enable3D = (bool)param.Value;			break;
					case ProjectorCommand.Format3D:				_projector.Format3D = (Format3DMLS)param.ValueEnum;	break;
					case ProjectorCommand.DarkTime3D:			_projector.DarkTime3D = (DarkTime3DMLS)param.ValueEnum;		break;
					case ProjectorCommand.SynchOffset3D:		_projector.SynchOffset3D = (int)param.Value;		break;
					case ProjectorCommand.SyncOutEnabled3D:	_projector.SyncOutEnable3D = (bool)param.Value;		break;
					case ProjectorCommand.SyncOutPolarity3D:	_projector.SyncOutPolarity3D = (SyncPolarity3D)param.Value;break;
					case ProjectorCommand.SyncInEnabled3D:		_projector.SyncInEnable3D = (bool)param.Value;		break;
					case ProjectorCommand.SyncInPolarity3D:	_projector.SyncInPolarity3D = (SyncPolarity3D)param.Value;	break;
					case ProjectorCommand.Dominance3D:		_projector.Dominance3D = (Dominance3DMLS)param.Value;break;
					case ProjectorCommand.FrameMultiplier3D:        _projector.FrameMultiplier3D = (FrameMultiplier3D)param.Value;	break;

					case ProjectorCommand.Orientation:				_projector.Orientation = (Orientation1)param.ValueEnum;	break;    

					// Shutter and power are written only on a real change, because UpdateStatus
					// pushes the polled state into these controls and an equal value needs no
					// command.
					case ProjectorCommand.Shutter:                  {bool shutter = (bool)param.Value;
																	if( shutter != _projector.Shutter )
																		_projector.Shutter = shutter;}		break;
					case ProjectorCommand.Power:                    {bool power = (bool)param.Value;
																	if( power != _projector.Power )
																		_projector.Power = power;}			break;

					case ProjectorCommand.Segmentation:       _projector.Segmentation = (bool)param.Value;        break;
				    case ProjectorCommand.SCurvePower:              _projector.ScurvePower = (int)param.Value;          break;

					// Reboot sends nothing here, so updateOk stays true and BeginWriteParameter
					// issues the command; the view is locked for 40 so polling does not treat the
					// restart as a fault.
					case ProjectorCommand.Reboot:					 


                        _selectedView.BusyText = "Rebooting...";
						_selectedView.Locked = true;
						_selectedView.LockInterval = 40;
						_selectedView.TimeStamp = DateTime.Now;
						// Only the setup page holds the reboot control, so only that page is
						// greyed out while the lock is active.
						if( _selectedcategory == CommandCategory.Advanced )
							panelGroupContainer.SelectedPanel.Enabled = false;
																									 break;

					case ProjectorCommand.HighAltitude:
																	_projector.HighAltitude = (bool)param.Value;
																									break;
					case ProjectorCommand.IRAddress:				_projector.IRAddress = (int)param.Value; break;
					case ProjectorCommand.IREnable:				    _projector.IREnable = (bool)param.Value; break;

					case ProjectorCommand.Compensation:             _projector.Compensation = (int)param.Value; break;
                    case ProjectorCommand.Conditioning:       _projector.Conditioning = (bool)param.Value; break;

                    case ProjectorCommand.LaserPower:               _projector.LaserPower = (int)param.Value;break;

                    case ProjectorCommand.OSDMenuPos:          _projector.OSDMenuPosition = (OSDMenuPositionMLS)param.Value; break;

							
					default: updateOk = false; break;
				}

				// updateOk is false for parameters this handler does not map and for a Custom
				// gamut, so those changes stay local and no write is queued.
				if( updateOk ) 
				{
					// The property setters above only change the cached value; this call is what
					// queues the write of that one parameter to the projector.
					_projector.BeginWriteParameter(param.Parameter);

					//  Update max white
					if( param.Parameter == ProjectorCommand.Gamut )
					{
						// A gamut change alters the maximum white point, so the colour max page's
						// coordinates are read back once the new table has been written.
						AsyncStateData state = new AsyncStateData
								( CommandCategory.ColorTemperature,
									_selectedView, taskPaneColorMax );
						_projector.BeginReadParameter( ProjectorCommand.MCGDData, new AsyncCallback(Projector_ReadParameterAsyncCallback), state );
					}
				}
			}
			catch (Exception ex) { MessageBox.Show(this, ex.Message); }
		}

		void paramEBHPosition_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI( CommandCategory.EdgeBlend );
		}

		void paramEBVPosition_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI( CommandCategory.EdgeBlend );
		}

		void paramEBArrayHeight_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI( CommandCategory.EdgeBlend );
		}

		void paramEBArrayWidth_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI( CommandCategory.EdgeBlend );
		}

		internal void paramSystemConfig_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI( CommandCategory.SystemConfig );
		}


		internal void paramEBCurveType_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI( CommandCategory.EdgeBlend );
		}

		void paramSizePosEnable_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI( CommandCategory.GeometryConfig );
		}

		void paramAspectLock_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI( CommandCategory.GeometryConfig );
		}

		void paramScalerEnabled_ValueChanged(object sender, EventArgs e)
		{
			UpdateGeometryConfigTaskPaneUI();
		}

		#endregion


		#region Methods

		/// <summary>
		/// Presets other than Custom fill the matrix with fixed values and lock it; only Custom
		/// lets the user edit and apply it. Values outside these cases leave the matrix state
		/// unchanged.
		/// </summary>
		private void UpdateCSPreset()
		{
			switch(_projector.CSCPreset)
			{
				case CSCPresetMLS.auto:
					tableLayoutCSCMatrix.Enabled = false;
					buttonApplyCSC.Enabled = false;
					break;

				case CSCPresetMLS.user:
					tableLayoutCSCMatrix.Enabled = true;
					buttonApplyCSC.Enabled = true;
					break;

				case CSCPresetMLS.rgb:
					LoadCSPreset(CSCPresetHelper.CSPreset1);
					tableLayoutCSCMatrix.Enabled = false;
					buttonApplyCSC.Enabled = false;
					break;
					
				case CSCPresetMLS.yuvsd:
					LoadCSPreset(CSCPresetHelper.CSPreset3);
					tableLayoutCSCMatrix.Enabled = false;
					buttonApplyCSC.Enabled = false;
					break;

				case CSCPresetMLS.yuvhd:
					LoadCSPreset(CSCPresetHelper.CSPreset4);
					tableLayoutCSCMatrix.Enabled = false;
					buttonApplyCSC.Enabled = false;
					break;
			}

			return;
		}

		/// <summary>
		/// cspreset must hold at least 12 values: nine matrix coefficients in order, then the Y, Cb
		/// and Cr offsets. Setting the NumericUpDown values throws if a value lies outside a
		/// control's range.
		/// </summary>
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
		/// Walks the whole control tree so every nested ParameterControl gets the shared parameter
		/// table before it is used.
		/// </summary>
		internal void BindParameterControls( Control parent )
		{
			for( int i=0; i<parent.Controls.Count; i++ )
			{
				Control cntrl = parent.Controls[i];
				if( cntrl is ParameterControl )	
					(cntrl as ParameterControl).ParametersList = ProjectorParameters.Parameters;
				
				if( cntrl.Controls.Count > 0 )
					BindParameterControls( cntrl );
			}
		}

		/// <summary>
		/// The version and board id are read first so the SystemConfig values are current before
		/// the selected page is refreshed.
		/// </summary>
		public override void Refresh()
		{
			ReadVideoSoftwareVersionAndBoardId();
			if( panelGroupContainer.SelectedPanel != null && _selectedcategory != CommandCategory.None )
				RefreshTaskPane( panelGroupContainer.SelectedPanel );
		}

		/// <summary>
		/// Drops the link to the projector and returns to a disabled home page; SelectTaskView must
		/// run again before any page works.
		/// </summary>
		public void Reset()
		{
			_selectedView = null;
			if( _projector != null )
			{
				_projector.VideoSoftwareVersionChanged -= new Projector.VideoSoftwareVersionChangedEventHandler(_selectedProjector_VideoSoftwareVersionChanged);
				_projector.VideoBoardIdChanged -= new Projector.VideoBoardIdChangedEventHandler(_selectedProjector_VideoBoardIdChanged);
			}
			_projector = null;
			_selectedcategory = CommandCategory.None;
			panelGroupContainer.SelectedPanel = taskPaneHome;
			panelGroupContainer.SelectedPanel.Enabled = false;
		}


		// Control Buttons
		private void buttonBlankingReset_Clicked(object sender, EventArgs e)
		{
			_selectedView.BusyText = "Blanking reset...";
			_selectedView.Locked = true;
			_selectedView.LockInterval = 5;
			_selectedView.TimeStamp = DateTime.Now;
			ResetBlankingSettings();
			RefreshTaskPane(taskPaneBlanking);
		}

		internal void ResetBlankingSettings()
		{
			ExecuteCommand( ProjectorCommand.BlankingReset );
		}

		/// <summary>
		/// Only starts the asynchronous send, so the wait cursor is shown just for the moment the
		/// request is queued, not until the projector answers.
		/// </summary>
		internal void ExecuteCommand( ProjectorCommand command )
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				_projector.BeginSendCommand( command );
			}
			catch (Exception ex) { MessageBox.Show(this, ex.Message); }
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		public void SelectHomeTaskPane()
		{
			panelGroupContainer.SelectedPanel = taskPaneHome;
		}

        // Task Panes
        public void SelectPreviousTaskPane()
        {
            // Falls back to home when there is no earlier page or it is the one already shown.
            if( _previousTaskPane != null && _previousTaskPane != panelGroupContainer.SelectedPanel )
                panelGroupContainer.SelectedPanel = _previousTaskPane;
            else
                panelGroupContainer.SelectedPanel = taskPaneHome;

            _previousTaskPane = null; // prevent oscillation 
        }

		public void SelectTaskPane( CommandCategory category )
		{
			Panel taskPane = null;
			switch( category )
			{
				case CommandCategory.None:              taskPane = taskPaneHome; break;
				case CommandCategory.Input:             taskPane = taskPaneInput; break;
				case CommandCategory.Lens:              taskPane = taskPaneLens; break;
				case CommandCategory.Image:             taskPane = taskPaneImage; break;
				case CommandCategory.Color:             taskPane = taskPaneColor; break;
				case CommandCategory.ColorCoefficients: taskPane = taskPaneColorCoeff; break;
				case CommandCategory.ColorTemperature:  taskPane = taskPaneColorMax; break;
				case CommandCategory.Geometry:          taskPane = taskPaneGeometry; break;
				case CommandCategory.Blanking:          taskPane = taskPaneBlanking; break;
				case CommandCategory._3D:               taskPane = taskPane3D; break;
				case CommandCategory.Information:       taskPane = taskPaneInformation; break;
				case CommandCategory.Diagnostics:       taskPane = taskPaneDiagnostics; break;
				case CommandCategory.Setup:             taskPane = taskPaneSetup; break;
				case CommandCategory.OSD:               taskPane = taskPaneOSD; break;
			}

			// A category whose page is disabled, or one not mapped above, leads to the home page
			// instead.
			if( ! IsTaskPaneEnabled( category ) ) 
				taskPane = taskPaneHome;

			if( taskPane != null )
			{
                // Clearing the previous pane on a direct selection keeps SelectPreviousTaskPane
                // from jumping back to a stale page.
                _previousTaskPane = null;
				DisplayTaskPane( taskPane );
			}
		}

		/// <summary>
		/// Copies cached projector values into the controls. Every exit after _internalChanging is
		/// set must reach the reset at the end, or later user changes would be ignored.
		/// </summary>
		internal void DisplayTaskPaneParameters( CommandCategory category )
		{
			if( _projector == null ) return;

			_internalChanging = true;

			switch( category )
			{
				case CommandCategory.Source:
					paramInput.ValueEnum = (int)_projector.Input;
                    paramFormatterPattern.ValueEnum = (int)_projector.TestPattern;
					paramSliderTopMLSCount.Value = _projector.NumberOfMLS;
					break;

				case CommandCategory.Lens:
#if false
                    if( _projector.Information.ModelID == ModelType.Mirage4kM4k ||
                        _projector.Information.ModelID == ModelType.Insite4kM4k ||
                        _projector.Information.ModelID == ModelType.Insight4kM4k ||
                        _projector.Information.ModelID == ModelType.Quantum3DInsight4K ||
                        _projector.Information.ModelID == ModelType.Quantum3DInsight4K_A)
                        buttonLensCalibrate.Enabled = false;
                    else 
#endif
                        buttonLensCalibrate.Enabled = true;
					break;

				case CommandCategory.Video:
					paramControlFreeze.Value = _projector.Freeze;
					// When brightness or contrast is not available, the control shows the
					// parameter's default instead of a cached value that may mean nothing.
					if( _projector.IsBrightnessEnabled ) 
						paramBrightness.Value = _projector.Brightness;
					else
						paramBrightness.Value = ProjectorParameters.Parameters[ProjectorCommand.Brightness].Default;

					if( _projector.IsContrastEnabled) 
						paramContrast.Value = _projector.Contrast;
					else
						paramContrast.Value = ProjectorParameters.Parameters[ProjectorCommand.Contrast].Default;

					paramGamma.Value = _projector.Gamma;
					paramHue.Value = _projector.Hue;
					paramSaturation.Value = _projector.Saturation;

					break;

				case CommandCategory.Color:
					paramGamutTable.ValueEnum = (int)_projector.GamutTable;
					paramColorSamplingFormat.ValueEnum = (int)_projector.SamplingFormat;
					paramRedLift.Value = _projector.RedLift;
					paramGreenLift.Value = _projector.GreenLift;
					paramBlueLift.Value = _projector.BlueLift;
					paramRedGain.Value = _projector.RedGain;
					paramGreenGain.Value = _projector.GreenGain;
					paramBlueGain.Value = _projector.BlueGain;
					break;

				case CommandCategory.ColorPreset:
									 {
										// Values are clamped into the control range before
										// assignment, since NumericUpDown throws on out-of-range
										// values; e.g. a coefficient of 5.2 shows as 3.9999 and -7
										// shows as -4.
										nudCSC1.Value = (decimal)Math.Max(Math.Min(_projector.CSCMatrix[0], 3.9999f), -4.0f);
										nudCSC2.Value = (decimal)Math.Max(Math.Min(_projector.CSCMatrix[1], 3.9999f), -4.0f);
										nudCSC3.Value = (decimal)Math.Max(Math.Min(_projector.CSCMatrix[2], 3.9999f), -4.0f);
										nudCSC4.Value = (decimal)Math.Max(Math.Min(_projector.CSCMatrix[3], 3.9999f), -4.0f);
										nudCSC5.Value = (decimal)Math.Max(Math.Min(_projector.CSCMatrix[4], 3.9999f), -4.0f);
										nudCSC6.Value = (decimal)Math.Max(Math.Min(_projector.CSCMatrix[5], 3.9999f), -4.0f);
										nudCSC7.Value = (decimal)Math.Max(Math.Min(_projector.CSCMatrix[6], 3.9999f), -4.0f);
										nudCSC8.Value = (decimal)Math.Max(Math.Min(_projector.CSCMatrix[7], 3.9999f), -4.0f);
										nudCSC9.Value = (decimal)Math.Max(Math.Min(_projector.CSCMatrix[8], 3.9999f), -4.0f);

										// The three offsets are clamped to 0..255, so a read of
										// 300 shows as 255.
										nudCSy.Value = (decimal)Math.Max(Math.Min(_projector.CSCMatrix[9], 255.0f), 0.0f);
										nudCSCb.Value = (decimal)Math.Max(Math.Min(_projector.CSCMatrix[10], 255.0f), 0.0f);
										nudCSCr.Value = (decimal)Math.Max(Math.Min(_projector.CSCMatrix[11], 255.0f), 0.0f);
	
										// The preset is set after the matrix so that a fixed
										// preset's values replace the ones just read.
										paramCSPresets.Value = (int)_projector.CSCPreset;
										UpdateCSPreset();
									 }
					break;			 

				case CommandCategory.ColorTemperature:
										// Chromaticity coordinates are clamped to 0..1; a read of
										// 1.2 shows as 1.
										nudTCGDGX1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[0], 1.0f), 0.0f);
										nudTCGDGY1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[1], 1.0f), 0.0f);
										nudTCGDRX1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[2], 1.0f), 0.0f);
										nudTCGDRY1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[3], 1.0f), 0.0f);
										nudTCGDBX1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[4], 1.0f), 0.0f);
										nudTCGDBY1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[5], 1.0f), 0.0f);
										nudTCGDWX1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[6], 1.0f), 0.0f);
										nudTCGDWY1.Value = (decimal)Math.Max(Math.Min(_projector.Tcgd1Data[7], 1.0f), 0.0f);
					 
										nudMCGDGX.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[0], 1.0f), 0.0f);
										nudMCGDGY.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[1], 1.0f), 0.0f);
										nudMCGDRX.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[2], 1.0f), 0.0f);
										nudMCGDRY.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[3], 1.0f), 0.0f);
										nudMCGDBX.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[4], 1.0f), 0.0f);
										nudMCGDBY.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[5], 1.0f), 0.0f);
										nudMCGDWX.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[6], 1.0f), 0.0f);
										nudMCGDWY.Value = (decimal)Math.Max(Math.Min(_projector.McgdData[7], 1.0f), 0.0f);
					break;


                case CommandCategory.Screen:
                                        paramScalerEnabled.Value = _projector.ScalerEnabled;
                                        paramScalerCoords.Value = _projector.ScalerCoord;
                    break;


				case CommandCategory.Blank:
					paramBlankingT.Value = _projector.BlankingT;
					paramBlankingB.Value = _projector.BlankingB;
					paramBlankingL.Value = _projector.BlankingL;
					paramBlankingR.Value = _projector.BlankingR;
					paramBlankingCoords.Value = _projector.BlankingCoord;
					break;


				case CommandCategory.ThreeD:
					param3DEnable.Value = _projector.Enable3D;
					param3DFormat.ValueEnum = (int)_projector.Format3D;
                    param3DFrameRate.Value = (int)_projector.FrameMultiplier3D;
					param3DDarktime.ValueEnum = (int)_projector.DarkTime3D;
					param3DSyncOffset.Value = _projector.SynchOffset3D;
					param3DSourceDominance.Value = (int)_projector.Dominance3D;
					param3DSyncOutEnable.Value = _projector.SyncOutEnable3D;
					param3DSyncOutPolarity.Value = (int)_projector.SyncOutPolarity3D;
					param3DSyncInEnable.Value = _projector.SyncInEnable3D;
					param3DSyncInPolarity.Value = (int)_projector.SyncInPolarity3D;
					break;


				case CommandCategory.ProjectorStatus:
					paramProjectorName.Value = _projector.ProjectorName;
					paramProjectorModel.Value = _projector.ModelName;
					paramProjectorSerial.Value = _projector.SerialNo;
					paramSoftwareVer.Value = _projector.SoftwareVer;
					paramFirmwareVer.Value = _projector.FirmwareVer;
					paramFactoryROM.Value = _projector.FactoryROM;
					paramRouterVer.Value = _projector.RouterVer;
					paramVideoBoardId.Value = _projector.VideoBoardId;
					paramVideoSoftwareVersion.Value = _projector.VideoSoftwareVersion;
					paramBoardID.Value = _projector.BoardID;
					paramLensVer.Value = _projector.LensVer;
					paramSeqVer.Value = _projector.SeqsVer;
					paramStandbyHours.Value = _projector.StandbyHours;
					paramInterlockStatus.Value = _projector.InterlockStatus;
					paramPowerCycles.Value = _projector.PowerCycles;
					paramExhaustTemp.Value = _projector.ExhaustTemp;
					paramInletTemp.Value = _projector.InletTemp;
					paramDMDTemp.Value = _projector.DmdTemp;
					break;

				case CommandCategory.Advanced:
					paramSetupOrientation.ValueEnum = (int)_projector.Orientation;
					paramHighAltitude.Value = _projector.HighAltitude;
					paramPower.Value = _projector.Power;
					paramPicMute.Value = _projector.Shutter;
					paramIRAddress.Value = _projector.IRAddress;
					paramInfraredEnable.Value = _projector.IREnable;

					break;


				case CommandCategory.Diagnostics:
					break;

                case CommandCategory.Blade:
                    paramLaserPower.Value = _projector.LaserPower;
                    break;


                case CommandCategory.Menu:
                    paramOSDMenuPos.Value = (int)_projector.OSDMenuPosition;
                    break;
			}

			_internalChanging = false;
		}

		/// <summary>
		/// Categories without extra layout rules fall through with no change.
		/// </summary>
		internal void UpdateTaskPaneUI( CommandCategory category )
		{
			switch( category )
			{
				case CommandCategory.Video:      		UpdateImageTaskPaneUI(); break;
				case CommandCategory.SystemConfig:  	UpdateSystemConfigTaskPaneUI(); break;			
				case CommandCategory.Screen:			UpdateGeometryConfigTaskPaneUI(); break;
			}
		}

		#endregion


		#region ITasksControl Members

		public void UpdateStatus( ProjectorViewElement viewElement )
		{
			// Status updates for views that are not selected are ignored. A locked view keeps its
			// controls as they are so a pending reboot or reset is not overwritten.
			if( viewElement == _selectedView )
			{
				if( viewElement.IsProjectorConnected && !viewElement.Locked )
				{
					_internalChanging = true;
					paramPower.Value = viewElement.Power;
					paramPicMute.Value = viewElement.Shutter;
					_internalChanging = false;
				}

				panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled( _selectedcategory );
			}
		}

		public bool IsTaskPaneEnabled( CommandCategory category )
		{
			// No page is usable without a connected, unlocked projector. Blanking and 3D also
			// depend on what the model supports, and the listed categories are always off.
			if( _selectedView == null || _projector == null ) return false;
            if( _selectedView.IsProjectorConnected == false  || _selectedView.Locked ) return false;
			
			switch( category )
			{
				case CommandCategory.Blank:  if( ! _projector.SupportsBlanking )  return false; break;
                case CommandCategory.ThreeD: if( ! _projector.Is3DProjector ) return false; break;
				case CommandCategory.Device:
				case CommandCategory.Debug:
				case CommandCategory.EdgeBlend:
				case CommandCategory.Variables:
				case CommandCategory.Diagnostics: return false;
			}
			
			return true;
		}

		/// <summary>
		/// A null view or projector detaches the event handlers and returns to a disabled home
		/// page. A new view is hooked up and the current page is re-read if the projector is
		/// connected.
		/// </summary>
		internal void SelectTaskView( ProjectorViewElement viewElement )
		{
			if( _projector != null )
			{
				_projector.VideoSoftwareVersionChanged -= new Projector.VideoSoftwareVersionChangedEventHandler(_selectedProjector_VideoSoftwareVersionChanged);
				_projector.VideoBoardIdChanged -= new Projector.VideoBoardIdChangedEventHandler(_selectedProjector_VideoBoardIdChanged);
			}

			if( viewElement == null || viewElement.Projector == null )
			{
				_selectedView = null;
				_projector = null;
				panelGroupContainer.SelectedPanel = taskPaneHome;
				panelGroupContainer.SelectedPanel.Enabled = false;
			}
			else
			{
				_selectedView = viewElement;
				_projector = viewElement.Projector as Projector;
				// Handlers are added for each selected view; those of the earlier view were
				// removed at the top of this method.
				_projector.VideoSoftwareVersionChanged += new Projector.VideoSoftwareVersionChangedEventHandler(_selectedProjector_VideoSoftwareVersionChanged);
				_projector.VideoBoardIdChanged += new Projector.VideoBoardIdChangedEventHandler(_selectedProjector_VideoBoardIdChanged);

				panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled( _selectedcategory );
				if( viewElement.IsProjectorConnected && !viewElement.Locked )
				{
					ReadVideoSoftwareVersionAndBoardId();
					InitializeTaskPanes(viewElement);
					if( panelGroupContainer.SelectedPanel != taskPaneHome )
						DisplayTaskPane( panelGroupContainer.SelectedPanel );
				}
			}
		}

		private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
		{
			// Panels without a Tag keep the previous category, so enabling follows the last tagged
			// page.
			if( panelGroupContainer.SelectedPanel.Tag != null )
				_selectedcategory = (CommandCategory)panelGroupContainer.SelectedPanel.Tag;

			panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled( _selectedcategory );
		}

		private void ReadVideoSoftwareVersionAndBoardId()
		{
			if (_projector == null) return;

			//  Reset commands to noop if not yet read
			if( _projector.VideoSoftwareVersion == String.Empty || _projector.VideoBoardId == String.Empty )
				_projector.ResetCategorySettings( CommandCategory.SystemConfig );

			AsyncStateData state = new AsyncStateData( CommandCategory.SystemConfig, _selectedView, null );
			// A true result means the values are already cached and can be shown now; otherwise
			// the callback fills the page when the read finishes.
			if( _projector.BeginReadCategorySettings( CommandCategory.SystemConfig, new AsyncCallback(Projector_ReadCategoryAsyncCallback), state ) )
			{
				DisplayTaskPaneParameters(CommandCategory.SystemConfig);
				UpdateTaskPaneUI(CommandCategory.SystemConfig);
			}
		}

		internal void DisplayTaskPane( Panel taskPane )
		{
			CommandCategory category = (CommandCategory)taskPane.Tag;

			panelGroupContainer.SelectedPanel = taskPane;
			if( category != CommandCategory.None )
			{
				AsyncStateData state = new AsyncStateData( category, _selectedView, taskPane );
				// A false result means a read is still pending, so the page stays disabled with a
				// busy text until the callback shows the values.
				if( ! _projector.BeginReadCategorySettings( category, new AsyncCallback(Projector_ReadCategoryAsyncCallback), state ) )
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
			}
		}

		/// <summary>
		/// Unlike DisplayTaskPane, this always fetches fresh values and keeps the page disabled
		/// until the callback returns.
		/// </summary>
		internal void RefreshTaskPane( Panel taskPane )
		{
			if( _projector == null ) return;

			CommandCategory category = (CommandCategory)taskPane.Tag;
			panelGroupContainer.SelectedPanel = taskPane;
			_selectedView.BusyText = "Reading " + category.ToString() + "...";
			taskPane.Enabled = false;
			AsyncStateData state = new AsyncStateData( category, _selectedView, taskPane );
			_projector.RefreshCategorySettings( category, new AsyncCallback(Projector_ReadCategoryAsyncCallback), state );
		}

		private void InitializeTaskPanes( ProjectorViewElement viewElement )
		{
			bool is_3D = viewElement.Projector.Is3DProjector;
            taskPane3D.Enabled = is_3D;
            link3DSettings.Enabled = is_3D;

            linkGeometryBlanking.Enabled = viewElement.Projector.SupportsBlanking;
		}

		internal bool IsTaskPaneEnabled(Panel taskPane)
		{
			// A panel without a Tag is treated like home, so it is enabled only when a connected,
			// unlocked projector is selected.
			if( taskPane.Tag == null ) return IsTaskPaneEnabled( CommandCategory.None );
			CommandCategory category = (CommandCategory)taskPane.Tag;
			return IsTaskPaneEnabled( category );
		}
		#endregion

	}
}
