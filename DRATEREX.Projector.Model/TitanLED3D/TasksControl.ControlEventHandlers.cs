/*
 * Turns clicks and value changes on the projector task panels into model updates and commands for
 * the selected projector. Lens, focus and zoom buttons work by press and hold: mouse-down starts a
 * movement, and mouse-up or a stop button sends LensStop. Grouped settings (edge-blend array size,
 * network addresses, color-gamut data) are copied from their controls into the projector object
 * and written as one batch. Most single settings go through one shared value-changed handler,
 * which maps the control's command to a projector property and then writes it. Every handler acts
 * on _selectedProjector, and only the shared handler checks it for null.
 */
using DRATEREX.Tools;
namespace DRATEREX.Projector.Model.TitanLED3D {
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.IO.Ports;
	using System.Net;
	using System.Net.Sockets;
	using System.Windows.Forms;
	using System.ComponentModel;
	using System.ComponentModel.Design;
	using System.Xml.Serialization;
	using DRATEREX.Controls;
	using DRATEREX.Projector.Warp;

	#region TasksControl

	public partial class TasksControl : UserControl, ITasksControl {
		#region Task Handlers

		#region Focus & Zoom

		/// <summary>
		/// Releasing the zoom button halts the lens with the same LensStop used by every other
		/// lens, focus and zoom release or stop button.
		/// </summary>
		void buttonZoom_MouseUp( object sender, MouseEventArgs e ) {
			this._selectedProjector.SendCommand( ProjectorCommand.LensStop );
		}

		/// <summary>
		/// Mouse-down starts focus motion and the matching MouseUp handler stops it, so a focus
		/// move lasts only while the button is held.
		/// </summary>
		void buttonFocusNear_MouseDown( object sender, MouseEventArgs e ) {
			this._selectedProjector.SendCommand( ProjectorCommand.FocusNear );
		}
		void buttonFocusFar_MouseDown( object sender, MouseEventArgs e ) {
			this._selectedProjector.SendCommand( ProjectorCommand.FocusFar );
		}
		/// <summary>
		/// Lets the user halt focus motion even if the mouse-up that normally sends LensStop is not
		/// received by the button.
		/// </summary>
		void buttonFocusStop_Click( object sender, EventArgs e ) {
			this._selectedProjector.SendCommand( ProjectorCommand.LensStop );
		}
		void buttonFocus_MouseUp( object sender, MouseEventArgs e ) {
			this._selectedProjector.SendCommand( ProjectorCommand.LensStop );
		}
		void buttonZoomStop_Click( object sender, EventArgs e ) {
			this._selectedProjector.SendCommand( ProjectorCommand.LensStop );
		}
		/// <summary>
		/// Sends the zoom calibration command alone, with no argument; the combined lens
		/// calibration below can also send it based on the settings flags.
		/// </summary>
		void buttonZoomCalibrate_Click( object sender, EventArgs e ) {			
			_selectedProjector.SendCommand( ProjectorCommand.CalibrateZoom );
		}
		
		void buttonFocusCalibrate_Click( object sender, EventArgs e ) {
			this._selectedProjector.SendCommand( ProjectorCommand.CalibrateFocus );
		}

		#endregion

		#region Lens

		/// <summary>
		/// A nudge is a single step of _appSettings.LensNudgeSize sent on click, unlike the held
		/// LensUp/Left/Right/Down moves, which pass LensMoveSpeed and run until LensStop.
		/// </summary>
		void buttonNudgeUp_Click( object sender, EventArgs e ) {
			this._selectedProjector.SendCommand( ProjectorCommand.NudgeUp, _appSettings.LensNudgeSize );
		}
		void buttonNudgeLeft_Click( object sender, EventArgs e ) {
			this._selectedProjector.SendCommand( ProjectorCommand.NudgeLeft, _appSettings.LensNudgeSize );
		}
		void buttonNudgeRight_Click( object sender, EventArgs e ) {
			this._selectedProjector.SendCommand( ProjectorCommand.NudgeRight, _appSettings.LensNudgeSize );
		}
		void buttonNudgeDown_Click( object sender, EventArgs e ) {
			this._selectedProjector.SendCommand( ProjectorCommand.NudgeDown, _appSettings.LensNudgeSize );
		}
		void buttonLensCentre_Click( object sender, EventArgs e ) {
			this._selectedProjector.SendCommand( ProjectorCommand.LensCentre );
		}
		void buttonLensStop_Click( object sender, EventArgs e ) {
			this._selectedProjector.SendCommand( ProjectorCommand.LensStop );
		}
		/// <summary>
		/// Held movement: the speed comes from _appSettings.LensMoveSpeed and the lens keeps moving
		/// until the paired MouseUp handler sends LensStop.
		/// </summary>
		void buttonLensUp_MouseDown( object sender, MouseEventArgs e ) {
			this._selectedProjector.SendCommand( ProjectorCommand.LensUp, _appSettings.LensMoveSpeed );
		}
		void buttonLensLeft_MouseDown( object sender, MouseEventArgs e ) {
			this._selectedProjector.SendCommand( ProjectorCommand.LensLeft, _appSettings.LensMoveSpeed );
		}
		void buttonLensRight_MouseDown( object sender, MouseEventArgs e ) {
			this._selectedProjector.SendCommand( ProjectorCommand.LensRight, _appSettings.LensMoveSpeed );
		}
		void buttonLensDown_MouseDown( object sender, MouseEventArgs e ) {
			this._selectedProjector.SendCommand( ProjectorCommand.LensDown, _appSettings.LensMoveSpeed );
		}
		void buttonLensMoveStop_Click( object sender, EventArgs e ) {
			this._selectedProjector.SendCommand( ProjectorCommand.LensStop );
		}
		/// <summary>
		/// Every direction button sends LensStop on release, which ends any lens move in progress,
		/// not only the one this button started.
		/// </summary>
		void buttonLensUp_MouseUp( object sender, MouseEventArgs e ) {
			this._selectedProjector.SendCommand( ProjectorCommand.LensStop );
		}
		void buttonLensLeft_MouseUp( object sender, MouseEventArgs e ) {
			this._selectedProjector.SendCommand( ProjectorCommand.LensStop );
		}
		void buttonLensRight_MouseUp( object sender, MouseEventArgs e ) {
			this._selectedProjector.SendCommand( ProjectorCommand.LensStop );
		}
		void buttonLensDown_MouseUp( object sender, MouseEventArgs e ) {
			this._selectedProjector.SendCommand( ProjectorCommand.LensStop );
		}
		/// <summary>
		/// Opens the lens settings held in _appSettings, which supply the nudge size, move speed
		/// and calibration flags used by the other lens handlers.
		/// </summary>
		void buttonLensSettings_Click( object sender, EventArgs e ) {
			this._appSettings.DisplayLensSettings();
		}
		/// <summary>
		/// Each calibration step is sent only if its flag in _appSettings is set, in the order
		/// focus, zoom, centre; with all three flags off nothing is sent. BeginSendCommand is used
		/// here, not the SendCommand used by the single-step buttons.
		/// </summary>
		void buttonLensCalibrate_Click( object sender, EventArgs e ) {
			if ( _appSettings.LensCalibrateFocus ) {
				this._selectedProjector.BeginSendCommand( ProjectorCommand.CalibrateFocus );
			}
			if ( _appSettings.LensCalibrateZoom ) {
				this._selectedProjector.BeginSendCommand( ProjectorCommand.CalibrateZoom );
			}
			if ( _appSettings.LensCalibrateCentre ) {
				this._selectedProjector.BeginSendCommand( ProjectorCommand.LensCenter );
			}
		}
		/// <summary>
		/// The memory slot number is read from nudLensMemory; the decimal Value is cast to int, so
		/// any fractional part is dropped before the slot is sent with LensSave.
		/// </summary>
		void buttonLensSave_Click( object sender, EventArgs e ) {
			int memory = ( int )nudLensMemory.Value;
			this._selectedProjector.SendCommand( ProjectorCommand.LensSave, memory );
		}
		/// <summary>
		/// Recalls the lens position stored in the slot chosen in nudLensMemory, the same control
		/// the save button reads, so save and recall always refer to the same slot selection.
		/// </summary>
		void buttonLensRecall_Click( object sender, EventArgs e ) {
			int memory = ( int )nudLensMemory.Value;
			this._selectedProjector.SendCommand( ProjectorCommand.LensRecall, memory );
		}
		#endregion

		#region Measure

		#region Edge Blend Dimensions
		/// <summary>
		/// Copies each edge-blend array dimension into the projector only when it differs from the
		/// model, and collects one command per changed value. For example, if only the width
		/// changed from 2 to 3, ArrayWidth becomes 3 and the batch is just [ArrayWidth].
		/// </summary>
		void buttonEBApplyDimensions_Clicked( object sender, EventArgs e ) {
			List<ProjectorCommand> commands = new List<ProjectorCommand>();
			if ( this._selectedProjector.ArrayHeight != paramEBArrayHeight.Value ) {
				this._selectedProjector.ArrayHeight = paramEBArrayHeight.Value;
				commands.Add( ProjectorCommand.ArrayHeight );
			}
			if ( this._selectedProjector.ArrayWidth != paramEBArrayWidth.Value ) {
				this._selectedProjector.ArrayWidth = paramEBArrayWidth.Value;
				commands.Add( ProjectorCommand.ArrayWidth );
			}
			if ( this._selectedProjector.ArrayHSet != paramEBHPosition.Value ) {
				this._selectedProjector.ArrayHSet = paramEBHPosition.Value;
				commands.Add( ProjectorCommand.ArrayHSet );
			}
			if ( this._selectedProjector.ArrayVSet != paramEBVPosition.Value ) {
				this._selectedProjector.ArrayVSet = paramEBVPosition.Value;
				commands.Add( ProjectorCommand.ArrayVSet );
			}
			// With no changes the projector is left untouched. Otherwise the batched write is sent
			// between BlankLock "on" and BlankLock "off" commands.
			if ( commands.Count > 0 ) {
				this._selectedProjector.SendCommand( ProjectorCommand.BlankLock, "on" );
				this._selectedProjector.BeginWriteParameter( commands.ToArray() );
				this._selectedProjector.SendCommand( ProjectorCommand.BlankLock, "off" );
			}
		}
		#endregion
		#endregion

		#region Lan/System Settings
		/// <summary>
		/// Both the IP and subnet text must parse as IP addresses before anything is stored. An
		/// invalid entry shows a message and returns with the projector model unchanged. The parsed
		/// address in tip is discarded; only the text is kept.
		/// </summary>
		void buttonApplyLan_Clicked( object sender, EventArgs e ) {
			IPAddress tip;
			if ( !IPAddress.TryParse( paramLanIP.Value, out tip ) || paramLanIP.Value.Split( '.' ).Length != 4 ) {
				MessageBox.Show( "Lan IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation );				
				return;
			}
			if ( !IPAddress.TryParse( paramLanSubnet.Value, out tip ) || paramLanSubnet.Value.Split( '.' ).Length != 4 ) {
				MessageBox.Show( "Lan Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation );				
				return;
			}
			// The DHCP flag is not validated, and all three LAN values are written together as one
			// batch even if only one of them changed.
			this._selectedProjector.LanIP = paramLanIP.Value;
			this._selectedProjector.LanSubnet = paramLanSubnet.Value;
			this._selectedProjector.LanDHCP = paramLanDHCP.Value;
			ProjectorCommand[] cmds = { ProjectorCommand.LanIP, ProjectorCommand.LanSubnet, ProjectorCommand.LanDHCP };
			this._selectedProjector.BeginWriteParameter( cmds );
		}
		/// <summary>
		/// Same rules as the LAN apply button, applied to the control network: IP and subnet must
		/// parse, failure returns with nothing stored, then IP, subnet and DHCP are written
		/// together.
		/// </summary>
		void buttonApplyControl_Clicked( object sender, EventArgs e ) {
			IPAddress tip;
			if ( !IPAddress.TryParse( paramControlIP.Value, out tip ) ) {
				MessageBox.Show( "Control IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
				return;
			}
			if ( !IPAddress.TryParse( paramControlSubnet.Value, out tip ) ) {
				MessageBox.Show( "Control Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
				return;
			}
			this._selectedProjector.ControlIP = paramControlIP.Value;
			this._selectedProjector.ControlSubnet = paramControlSubnet.Value;
			this._selectedProjector.ControlDHCP = paramControlDHCP.Value;
			ProjectorCommand[] cmds = { ProjectorCommand.ControlIP, ProjectorCommand.ControlSubnet, ProjectorCommand.ControlDHCP };
			this._selectedProjector.BeginWriteParameter( cmds );
		}
		#endregion

		#region Tempature Color

		/// <summary>
		/// Fills the eight-slot Tcgd1Data array in a fixed order: green x,y, red x,y, blue x,y,
		/// white x,y. Each decimal control value is cast to float, and the array is then written
		/// with one TCGD1Data command.
		/// </summary>
		void btnSendTCGD1_Click( object sender, EventArgs e ) {
			this._selectedProjector.Tcgd1Data[0] = ( float )nudTCGDGX1.Value;
			this._selectedProjector.Tcgd1Data[1] = ( float )nudTCGDGY1.Value;
			this._selectedProjector.Tcgd1Data[2] = ( float )nudTCGDRX1.Value;
			this._selectedProjector.Tcgd1Data[3] = ( float )nudTCGDRY1.Value;
			this._selectedProjector.Tcgd1Data[4] = ( float )nudTCGDBX1.Value;
			this._selectedProjector.Tcgd1Data[5] = ( float )nudTCGDBY1.Value;
			this._selectedProjector.Tcgd1Data[6] = ( float )nudTCGDWX1.Value;
			this._selectedProjector.Tcgd1Data[7] = ( float )nudTCGDWY1.Value;

			this._selectedProjector.BeginWriteParameter( ProjectorCommand.TCGD1Data );
		}
		/// <summary>
		/// Same eight-slot layout and float conversion as the first table, written to Tcgd2Data and
		/// sent with TCGD2Data.
		/// </summary>
		void btnSendTCGD2_Click( object sender, EventArgs e ) {
			this._selectedProjector.Tcgd2Data[0] = ( float )nudTCGDGX2.Value;
			this._selectedProjector.Tcgd2Data[1] = ( float )nudTCGDGY2.Value;
			this._selectedProjector.Tcgd2Data[2] = ( float )nudTCGDRX2.Value;
			this._selectedProjector.Tcgd2Data[3] = ( float )nudTCGDRY2.Value;
			this._selectedProjector.Tcgd2Data[4] = ( float )nudTCGDBX2.Value;
			this._selectedProjector.Tcgd2Data[5] = ( float )nudTCGDBY2.Value;
			this._selectedProjector.Tcgd2Data[6] = ( float )nudTCGDWX2.Value;
			this._selectedProjector.Tcgd2Data[7] = ( float )nudTCGDWY2.Value;

			this._selectedProjector.BeginWriteParameter( ProjectorCommand.TCGD2Data );
		}
		/// <summary>
		/// Unlike the two TCGD tables, changing MCGD requires confirmation. Any answer other than
		/// Yes returns before McgdData is touched, so the projector's array keeps its old values.
		/// </summary>
		void btnSendMCGD_Click( object sender, EventArgs e ) {
			DialogResult result = MessageBox.Show( "Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation );
			if ( result != DialogResult.Yes ) {
				return;
			}

			// Same slot order as the TCGD arrays: green x,y, red x,y, blue x,y, white x,y.
			this._selectedProjector.McgdData[0] = ( float )nudMCGDGX.Value;
			this._selectedProjector.McgdData[1] = ( float )nudMCGDGY.Value;
			this._selectedProjector.McgdData[2] = ( float )nudMCGDRX.Value;
			this._selectedProjector.McgdData[3] = ( float )nudMCGDRY.Value;
			this._selectedProjector.McgdData[4] = ( float )nudMCGDBX.Value;
			this._selectedProjector.McgdData[5] = ( float )nudMCGDBY.Value;
			this._selectedProjector.McgdData[6] = ( float )nudMCGDWX.Value;
			this._selectedProjector.McgdData[7] = ( float )nudMCGDWY.Value;

			this._selectedProjector.BeginWriteParameter( ProjectorCommand.MCGDData );
		}

		#endregion

		/// <summary>
		/// Only Yes proceeds; No and Cancel both leave the projector alone. Before the reset
		/// command is sent, the view is marked busy and locked with an interval of 40 and the
		/// current time. The setup panel is disabled as well when it is the active category, so no
		/// settings can be changed during the reset.
		/// </summary>
		void buttonResetDefaults_Clicked( object sender, EventArgs e ) {
			DialogResult result = MessageBox.Show( "Proceed to reset projector factory defaults, are you sure?", "Reset Defaults", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk );
			if ( result == DialogResult.Yes ) {
				_selectedView.BusyText = "Factory Reset...";
				_selectedView.Locked = true;
				_selectedView.LockInterval = 40;
				_selectedView.TimeStamp = DateTime.Now;
				if ( this._selectedcategory == CommandCategory.Setup ) {
					this.panelGroupContainer.SelectedPanel.Enabled = false;
				}
				this._selectedProjector.BeginSendCommand( ProjectorCommand.FactoryReset );
			}
		}

		/// <summary>
		/// One handler shared by many parameter controls. The sender's Parameter picks which
		/// projector property receives the control's Value, and that same command is then written.
		/// While _internalChanging is set every change is ignored, so values assigned by code
		/// during that time are not sent back to the projector.
		/// </summary>
		void Paramater_ValueChanged( object sender, EventArgs e ) {
			if ( _internalChanging ) {
				return;
			}
			// With no projector selected, changes stay only in the controls.
			if ( _selectedProjector != null ) {
				bool cmdsent = true;
				// If the sender is not a ParameterControl, paramControl is null and the switch
				// throws. That throw, and any failed cast of Value below, is shown by the
				// catch, so no property is set and nothing is written.
				ParameterControl paramControl = sender as ParameterControl;
				try {
					switch ( paramControl.Parameter ) {

						// Both the 2D and 3D input commands set the same Input property; the write
						// that follows still uses whichever command the control carries.
						case ProjectorCommand.Input2D:
						case ProjectorCommand.Input3D:
							_selectedProjector.Input = ( int )paramControl.Value;
							break;
						case ProjectorCommand.TestPattern:
							_selectedProjector.TestPattern = ( TestPattern )paramControl.Value;
							break;

						case ProjectorCommand.Brightness:
							_selectedProjector.Brightness = ( int )paramControl.Value;
							break;
						case ProjectorCommand.Contrast:
							_selectedProjector.Contrast = ( int )paramControl.Value;
							break;
						case ProjectorCommand.Gamma:
							_selectedProjector.Gamma = ( Gamma )paramControl.Value;
							break;
						case ProjectorCommand.Hue:
							_selectedProjector.Hue = ( int )paramControl.Value;
							break;
						case ProjectorCommand.Saturation:
							_selectedProjector.Saturation = ( int )paramControl.Value;
							break;
						case ProjectorCommand.BlackLevelOffset:
							_selectedProjector.BlackLevelOffset = ( BlackLevelOffset )paramControl.Value;
							break;
						case ProjectorCommand.Sharpness:
							_selectedProjector.Sharpness = ( int )paramControl.Value;
							break;
						case ProjectorCommand.ColorTemp:
							_selectedProjector.ColorTemp = ( ColorTemp )paramControl.Value;
							break;
						case ProjectorCommand.RedLift:
							_selectedProjector.RedLift = ( int )paramControl.Value;
							break;
						case ProjectorCommand.GreenLift:
							_selectedProjector.GreenLift = ( int )paramControl.Value;
							break;
						case ProjectorCommand.BlueLift:
							_selectedProjector.BlueLift = ( int )paramControl.Value;
							break;
						case ProjectorCommand.RedGain:
							_selectedProjector.RedGain = ( int )paramControl.Value;
							break;
						case ProjectorCommand.GreenGain:
							_selectedProjector.GreenGain = ( int )paramControl.Value;
							break;
						case ProjectorCommand.BlueGain:
							_selectedProjector.BlueGain = ( int )paramControl.Value;
							break;
						case ProjectorCommand.RedDmd:
							_selectedProjector.RedDMD = ( bool )paramControl.Value;
							break;
						case ProjectorCommand.GreenDmd:
							_selectedProjector.GreenDMD = ( bool )paramControl.Value;
							break;
						case ProjectorCommand.BlueDmd:
							_selectedProjector.BlueDMD = ( bool )paramControl.Value;
							break;

						case ProjectorCommand.AspectRatio:
							_selectedProjector.AspectRatio = ( AspectRatio )paramControl.Value;
							break;
						case ProjectorCommand.HPosition:
							_selectedProjector.HorzPosition = ( int )paramControl.Value;
							break;
						case ProjectorCommand.VPosition:
							_selectedProjector.VertPosition = ( int )paramControl.Value;
							break;


						case ProjectorCommand.GeometryEngine:
							_selectedProjector.GeometryEngine = ( DRATEREX.Projector.Warp.GeometryEngine )paramControl.Value;
							break;
						case ProjectorCommand.HKeyStone:
							_selectedProjector.HorzKeystone = ( int )paramControl.Value;
							break;
						case ProjectorCommand.VKeyStone:
							_selectedProjector.VertKeystone = ( int )paramControl.Value;
							break;
						case ProjectorCommand.PinBarrel:
							_selectedProjector.PinBarrel = ( int )paramControl.Value;
							break;
						// Either coordinate of a corner rebuilds the whole Point from both the X
						// and Y controls, so the stored corner always pairs the current X with the
						// current Y. Only the command that changed is written.
						case ProjectorCommand.Corner4ULX:
						case ProjectorCommand.Corner4ULY:
							_selectedProjector.Corner4UL = new Point( param4CornerULX.Value, param4CornerULY.Value );
							break;
						case ProjectorCommand.Corner4URX:
						case ProjectorCommand.Corner4URY:
							_selectedProjector.Corner4UR = new Point( param4CornerURX.Value, param4CornerURY.Value );
							break;
						case ProjectorCommand.Corner4LLX:
						case ProjectorCommand.Corner4LLY:
							_selectedProjector.Corner4LL = new Point( param4CornerLLX.Value, param4CornerLLY.Value );
							break;
						case ProjectorCommand.Corner4LRX:
						case ProjectorCommand.Corner4LRY:
							_selectedProjector.Corner4LR = new Point( param4CornerLRX.Value, param4CornerLRY.Value );
							break;
						case ProjectorCommand.Rotation:
							_selectedProjector.Rotation = ( int )paramControl.Value;
							break;
						case ProjectorCommand.WarpSlot:
							_selectedProjector.WarpSlot = ( DRATEREX.Projector.Warp.WarpSlot )paramControl.Value;
							break;

						case ProjectorCommand.Enable3D:
							_selectedProjector.Enable3D = ( bool )paramControl.Value;
							break;
						// The stored multiplier is one higher than the control's value: a control
						// value of 0 becomes FrameMultiplier3D value 1, and 2 becomes 3.
						case ProjectorCommand.FrameMultiplier3D:
							FrameMultiplier3D new3D = ( FrameMultiplier3D )paramControl.Value;
							_selectedProjector.FrameMultiplier3D = ( FrameMultiplier3D )( ( ( int )new3D ) + 1 );
							break;
						case ProjectorCommand.Format3D:
							_selectedProjector.Format3D = ( Format3D )paramControl.Value;
							break;
						case ProjectorCommand.DarkTime3D:
							_selectedProjector.DarkTime3D = ( DarkTime3D )paramControl.Value;
							break;
						case ProjectorCommand.SynchOffset3D:
							_selectedProjector.SynchOffset3D = ( int )paramControl.Value;
							break;
						case ProjectorCommand.SynchPolarity3D:
							_selectedProjector.SynchPolarity3D = ( SynchPolarity3D )paramControl.Value;
							break;
						case ProjectorCommand.Dominance3D:
							_selectedProjector.Dominance3D = ( Dominance3D )paramControl.Value;
							break;
						case ProjectorCommand.Lamp2Mode:
						case ProjectorCommand.Lamp4Mode:
							_selectedProjector.LampMode = ( int )paramControl.Value;
							break;
						// Lamp power has a floor that depends on the model: Lightning2D and
						// Lightning3D keep at least 60, and every other model keeps at least 85.
						// For example, 50 becomes 60 or 85 by model, while 90 stays 90 on either.
						case ProjectorCommand.LampPower:
							int lp = ( int )paramControl.Value;
							if ( _selectedProjector.Information.ModelID == ModelType.Lightning2D || _selectedProjector.Information.ModelID == ModelType.Lightning3D ) {
								_selectedProjector.LampPower = Math.Max( lp, 60 );
							} else {
								_selectedProjector.LampPower = Math.Max( lp, 85 );
							}
							break;
						case ProjectorCommand.Orientation:
							_selectedProjector.Orientation = ( Orientation )paramControl.Value;
							break;
						case ProjectorCommand.DviBoostEq:
							_selectedProjector.DviBoostEq = ( bool )paramControl.Value;
							break;
						case ProjectorCommand.DigitalColorSpace:
							_selectedProjector.DigitalColorSpace = ( DigitalColorSpace )paramControl.Value;
							break;
						case ProjectorCommand.DigitalRange:
							_selectedProjector.DigitalRange = ( DigitalRange )paramControl.Value;
							break;
						case ProjectorCommand.DviPort:
							_selectedProjector.DviPort = ( DviPort )paramControl.Value;
							break;
						case ProjectorCommand.ComponentColorSpace:
							_selectedProjector.ComponentColorSpace = ( ComponentColorSpace )paramControl.Value;
							break;
						case ProjectorCommand.ComponentSyncType:
							_selectedProjector.ComponentSyncType = ( ComponentSyncType )paramControl.Value;
							break;
						case ProjectorCommand.Stream3GSDI:
							_selectedProjector.Stream3GSDI = ( Stream3GSDI )paramControl.Value;
							break;
						// The property is assigned only when the value differs from the current
						// one, but cmdsent stays true, so the Shutter command is written even when
						// nothing changed. Power below follows the same rule.
						case ProjectorCommand.Shutter:
							bool shutter = ( bool )paramControl.Value;
							if ( shutter !=_selectedProjector.Shutter) {
								_selectedProjector.Shutter = shutter;
							}
							break;
						case ProjectorCommand.Power:
							bool power = ( bool )paramControl.Value;
							if ( power != _selectedProjector.Power ) {
								_selectedProjector.Power = power;
							}
							break;
						case ProjectorCommand.Gamut:
							_selectedProjector.GamutTable = ( Gamut )paramControl.Value;
							break;
						case ProjectorCommand.FormatterPattern:
							_selectedProjector.FormatterPattern = ( FormatterPattern )paramControl.Value;
							break;
						case ProjectorCommand.Freeze:
							_selectedProjector.Freeze = ( bool )paramControl.Value;
							break;
						case ProjectorCommand.EdgeBlendLeft:
							_selectedProjector.EdgeBlendL = ( int )paramControl.Value;
							break;
						case ProjectorCommand.EdgeBlendTop:
							_selectedProjector.EdgeBlendT = ( int )paramControl.Value;
							break;
						case ProjectorCommand.EdgeBlendRight:
							_selectedProjector.EdgeBlendR = ( int )paramControl.Value;
							break;
						case ProjectorCommand.EdgeBlendBottom:
							_selectedProjector.EdgeBlendB = ( int )paramControl.Value;
							break;
						case ProjectorCommand.EdgeBlendBLUBottom:
							_selectedProjector.EdgeBlendBluB = ( int )paramControl.Value;
							break;
						case ProjectorCommand.EdgeBlendBLUBottomLeft:
							_selectedProjector.EdgeBlendBluBL = ( int )paramControl.Value;
							break;
						case ProjectorCommand.EdgeBlendBLUBottomRight:
							_selectedProjector.EdgeBlendBluBR = ( int )paramControl.Value;
							break;
						case ProjectorCommand.EdgeBlendBLUUnBlended:
							_selectedProjector.EdgeBlendBluUnblended = ( int )paramControl.Value;
							break;
						case ProjectorCommand.EdgeBlendBLUMiddleLeft:
							_selectedProjector.EdgeBlendBluMiddleL = ( int )paramControl.Value;
							break;
						case ProjectorCommand.EdgeBlendBLUMiddleRight:
							_selectedProjector.EdgeBlendBluMiddleR = ( int )paramControl.Value;
							break;
						case ProjectorCommand.EdgeBlendBLUTop:
							_selectedProjector.EdgeBlendBluT = ( int )paramControl.Value;
							break;
						case ProjectorCommand.EdgeBlendBLUTopLeft:
							_selectedProjector.EdgeBlendBluTL = ( int )paramControl.Value;
							break;
						case ProjectorCommand.EdgeBlendBLUTopRight:
							_selectedProjector.EdgeBlendBluTR = ( int )paramControl.Value;
							break;
						// As with the 4-corner points, either coordinate rebuilds the reduced
						// black-level-uplift point from both of its controls.
						case ProjectorCommand.EdgeBlendBLUX1:
						case ProjectorCommand.EdgeBlendBLUY1:
							_selectedProjector.EdgeBlendBluReducedTLXY1 = new Point( paramEBBLURTLX1.Value, paramEBBLURTLY1.Value );
							break;
						case ProjectorCommand.EdgeBlendBLUX2:
						case ProjectorCommand.EdgeBlendBLUY2:
							_selectedProjector.EdgeBlendBluReducedTRXY2 = new Point( paramEBBLURTRX2.Value, paramEBBLURTRY2.Value );
							break;
						case ProjectorCommand.EdgeBlendBLUX3:
						case ProjectorCommand.EdgeBlendBLUY3:
							_selectedProjector.EdgeBlendBluReducedBLXY3 = new Point( paramEBBLURBLX3.Value, paramEBBLURBLY3.Value );
							break;
						case ProjectorCommand.EdgeBlendBLUX4:
						case ProjectorCommand.EdgeBlendBLUY4:
							_selectedProjector.EdgeBlendBluReducedBRXY4 = new Point( paramEBBLURBRX4.Value, paramEBBLURBRY4.Value );
							break;
						case ProjectorCommand.EdgeBlendBlending:
							_selectedProjector.EdgeBlendBlending = ( EdgeBlendBlending )paramControl.Value;
							break;
						case ProjectorCommand.Segmentation:
							_selectedProjector.Segmentation = ( bool )paramControl.Value;
							break;
						case ProjectorCommand.VGASamples:
							_selectedProjector.VGASamples = ( int )paramControl.Value;
							break;
						case ProjectorCommand.VGAPhase:
							_selectedProjector.VGAPhase = ( int )paramControl.Value;
							break;
						case ProjectorCommand.Overscan:
							_selectedProjector.OverScan = ( Overscan )paramControl.Value;
							break;
						case ProjectorCommand.PipInput:
							_selectedProjector.PipInput = ( PipInput )paramControl.Value;
							break;
						case ProjectorCommand.PipMode:
							_selectedProjector.PipMode = ( PipMode )paramControl.Value;
							break;
						case ProjectorCommand.PipSize:
							_selectedProjector.PipSize = ( PipSize )paramControl.Value;
							break;
						case ProjectorCommand.PipPosition:
							_selectedProjector.PipPosition = ( PipPosition )paramControl.Value;
							break;
						case ProjectorCommand.PipHPosition:
							_selectedProjector.PipHposition = ( int )paramControl.Value;
							break;
						case ProjectorCommand.PipVPosition:
							_selectedProjector.PipVposition = ( int )paramControl.Value;
							break;
						case ProjectorCommand.Detail:
							_selectedProjector.Detail = ( int )paramControl.Value;
							break;
						case ProjectorCommand.LumaSharpness:
							_selectedProjector.LtiLevel = ( LumaSharpness )paramControl.Value;
							break;
						case ProjectorCommand.ChromaSharpness:
							_selectedProjector.CtiLevel = ( ChromaSharpness )paramControl.Value;
							break;
						case ProjectorCommand.RecursiveNR:
							_selectedProjector.TrnrLevel = ( RecursiveNR )paramControl.Value;
							break;
						case ProjectorCommand.MosquitoNR:
							_selectedProjector.MnrLevel = ( MosquitoNR )paramControl.Value;
							break;
						case ProjectorCommand.CCSEnabled:
							_selectedProjector.CcsEnabled = ( bool )paramControl.Value;
							break;
						case ProjectorCommand.Latency:
							_selectedProjector.Latency = ( Latency )paramControl.Value;
							break;
						case ProjectorCommand.SCurvePower:
							_selectedProjector.ScurvePower = ( int )paramControl.Value;
							break;

						// Besides storing the new configuration, this locks the view with
						// "Rebooting..." in the same way as the factory reset: interval 40,
						// current time stamp, and the setup panel disabled if active.
						case ProjectorCommand.SystemConfig:
							_selectedProjector.SystemConfig = ( SystemConfig )paramControl.Value;
							_selectedView.BusyText = "Rebooting...";
							_selectedView.Locked = true;
							_selectedView.LockInterval = 40;
							_selectedView.TimeStamp = DateTime.Now;
							if ( this._selectedcategory == CommandCategory.Setup ) {
								this.panelGroupContainer.SelectedPanel.Enabled = false;
							}
							break;
						case ProjectorCommand.SizePosEnable:
							_selectedProjector.SizePosistionEnable = ( bool )paramControl.Value;
							break;
						case ProjectorCommand.SizePosScope:
							_selectedProjector.SizePositionScope = ( SizePosScope )paramControl.Value;
							break;
						case ProjectorCommand.SizePosAspectLock:
							_selectedProjector.SizePositionAspectLock = ( bool )paramControl.Value;
							break;
						case ProjectorCommand.HSize:
							_selectedProjector.HorzSize = ( int )paramControl.Value;
							break;
						case ProjectorCommand.VSize:
							_selectedProjector.VertSize = ( int )paramControl.Value;
							break;
						case ProjectorCommand.BlankingEnable:
							_selectedProjector.EnableBlanking = ( bool )paramControl.Value;
							break;
						case ProjectorCommand.BlankingTop:
							_selectedProjector.BlankingT = ( int )paramControl.Value;
							break;
						case ProjectorCommand.BlankingBottom:
							_selectedProjector.BlankingB = ( int )paramControl.Value;
							break;
						case ProjectorCommand.BlankingLeft:
							_selectedProjector.BlankingL = ( int )paramControl.Value;
							break;
						case ProjectorCommand.BlankingRight:
							_selectedProjector.BlankingR = ( int )paramControl.Value;
							break;
						case ProjectorCommand.IRAddress:
							_selectedProjector.IrAddress = ( int )paramControl.Value;
							break;
						case ProjectorCommand.CompensationMode:
							_selectedProjector.CompensationMode = ( CompensationMode )paramControl.Value;
							break;
						case ProjectorCommand.Compensation:
							_selectedProjector.Compensation = ( int )paramControl.Value;
							break;
						case ProjectorCommand.Conditioning:
							_selectedProjector.Conditioning = ( bool )paramControl.Value;
							break;
						// Commands with no case here set no property and clear cmdsent, so nothing
						// is written for them.
						default:
							cmdsent = false;
							break;
					}

					// The property is always set before the write is started for the same command.
					if ( cmdsent ) {
						_selectedProjector.BeginWriteParameter( paramControl.Parameter );
					}
				} catch ( Exception ex ) { MessageBox.Show( this, ex.Message ); }
			}
		}
		/// <summary>
		/// The IP and subnet fields become read-only only when the DHCP control is both enabled and
		/// on; if the DHCP control is disabled, the fields stay editable whatever its value.
		/// </summary>
		void ParamLanDHCP_ValueChanged( object sender, EventArgs e ) {
			bool readonlyip = paramLanDHCP.Enabled && paramLanDHCP.Value;
			paramLanIP.ReadOnly = readonlyip;
			paramLanSubnet.ReadOnly = readonlyip;
		}
		/// <summary>
		/// Same rule for the control network's DHCP switch and its IP and subnet fields.
		/// </summary>
		void ParamControlLanDHCP_ValueChanged( object sender, EventArgs e ) {
			bool readonlyip = paramControlDHCP.Enabled && paramControlDHCP.Value;
			paramControlIP.ReadOnly = readonlyip;
			paramControlSubnet.ReadOnly = readonlyip;
		}

		/// <summary>
		/// Changing any array position or size only refreshes the edge-blend pane; the projector is
		/// updated when the apply-dimensions button is clicked.
		/// </summary>
		void paramEBHPosition_ValueChanged( object sender, EventArgs e ) {
			UpdateTaskPaneUI( CommandCategory.EdgeBlend );
		}

		void paramEBVPosition_ValueChanged( object sender, EventArgs e ) {
			UpdateTaskPaneUI( CommandCategory.EdgeBlend );
		}

		void paramEBArrayHeight_ValueChanged( object sender, EventArgs e ) {
			UpdateTaskPaneUI( CommandCategory.EdgeBlend );
		}

		void paramEBArrayWidth_ValueChanged( object sender, EventArgs e ) {
			UpdateTaskPaneUI( CommandCategory.EdgeBlend );
		}
		/// <summary>
		/// Refreshes the input pane and clears the projector's category cache on every input
		/// change. On 3D projectors, choosing MainDVI, SubHDMI or DualPipe shows a warning, but the
		/// selection is still kept. There is no null check here, so a projector must be selected.
		/// </summary>
		internal void paramInput_ValueChanged( object sender, EventArgs e ) {
			UpdateTaskPaneUI( CommandCategory.Input );
			_selectedProjector.ResetCategoryCache();
			if ( this._selectedProjector.Is3DProjector ) {
				Input3D test = (Input3D) paramInput.Value ;
				if ( test == Input3D.MainDVI || test == Input3D.SubHDMI || test == Input3D.DualPipe ) {
					MessageBox.Show( "Warning: Edge blend and PIP mode are not available using this input.", "Input", MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
				}
			}
		}
		/// <summary>
		/// Only refreshes the warp pane, so the controls shown match the chosen mode; the mode
		/// itself is not written here.
		/// </summary>
		internal void paramWarpMode_ValueChanged( object sender, EventArgs e ) {
			UpdateTaskPaneUI( CommandCategory.Warp );
		}
		/// <summary>
		/// Refreshes only the system config pane; the configuration itself is stored, with its
		/// reboot lock, by the shared handler's SystemConfig case.
		/// </summary>
		internal void paramSystemConfig_ValueChanged( object sender, EventArgs e ) {
			UpdateTaskPaneUI( CommandCategory.SystemConfig );
		}
		/// <summary>
		/// Refreshes only the color pane when the gamut selection changes; the gamut table is
		/// written by the shared handler's Gamut case.
		/// </summary>
		internal void paramGamut_ValueChanged( object sender, EventArgs e ) {
			UpdateTaskPaneUI( CommandCategory.Color );
		}

		#endregion

	}

	#endregion

}
