/*
 * Turns the panel's button presses and value changes into commands and parameter writes for the
 * projector held in _selectedProjector. Lens, focus and zoom buttons send a move command when
 * pressed and LensStop when released. Apply buttons copy form values onto the projector object and
 * then request a write of the matching ProjectorCommand values. The generic Paramater_ValueChanged
 * handler maps each ParameterControl's Parameter to one projector property and then writes that
 * same command. The remaining value-change handlers redraw one task-pane category through
 * UpdateTaskPaneUI so that dependent controls follow the new value.
 */
using System;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Design;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Collections.Generic;
using DRATEREX.Controls;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Titan3302DPortrait
{
	public partial class TasksControl : UserControl , ITasksControl
	{
		// Input Controls
		#region Sync 3D Commands 
		private void buttonZoom_MouseUp( object sender, MouseEventArgs e )
		{
			// Releasing the zoom button sends LensStop, the same stop command used for focus and
			// lens shift, so any lens motion in progress ends here.
			_selectedProjector.SendCommand ( ProjectorCommand.LensStop );
		}
		/// <summary>
		/// Pressing starts a focus move toward near with no step size. The motion continues until
		/// buttonFocus_MouseUp or buttonFocusStop_Click sends LensStop.
		/// </summary>
		private void buttonFocusNear_MouseDown( object sender, MouseEventArgs e )
		{
			_selectedProjector.SendCommand ( ProjectorCommand.FocusNear );
		}
		/// <summary>
		/// Same press-to-move pattern as focus near, in the far direction.
		/// </summary>
		private void buttonFocusFar_MouseDown( object sender, MouseEventArgs e )
		{
			_selectedProjector.SendCommand ( ProjectorCommand.FocusFar );
		}
		/// <summary>
		/// Explicit stop button, for when the move started without a release event reaching this
		/// control.
		/// </summary>
		private void buttonFocusStop_Click( object sender, EventArgs e )
		{
			_selectedProjector.SendCommand ( ProjectorCommand.LensStop );
		}
		/// <summary>
		/// Release half of the focus press-and-hold pair. Without it a focus move started on
		/// MouseDown would keep running.
		/// </summary>
		private void buttonFocus_MouseUp( object sender, MouseEventArgs e )
		{
			_selectedProjector.SendCommand ( ProjectorCommand.LensStop );
		}
		/// <summary>
		/// Zoom stop button. It sends the generic LensStop, not a zoom-specific command.
		/// </summary>
		private void buttonZoomStop_Click( object sender, EventArgs e )
		{
			_selectedProjector.SendCommand ( ProjectorCommand.LensStop );
		}
		/// <summary>
		/// Single calibration command for the zoom axis only. buttonLensCalibrate_Click can send
		/// this together with the focus and centre commands.
		/// </summary>
		private void buttonZoomCalibrate_Click( object sender, EventArgs e )
		{
			_selectedProjector.SendCommand ( ProjectorCommand.CalibrateZoom );
		}
		/// <summary>
		/// Focus-axis calibration, sent synchronously on each click.
		/// </summary>
		private void buttonFocusCalibrate_Click( object sender, EventArgs e )
		{
			_selectedProjector.SendCommand ( ProjectorCommand.CalibrateFocus );
		}

		#endregion

		// Lens Controls
		#region Lens Commands 

		private void buttonNudgeUp_Click( object sender, EventArgs e )
		{
			// Nudges move by a fixed step read from _appSettings.LensNudgeSize at click time. A
			// changed setting therefore applies from the next click, and no stop command is needed
			// afterwards.
			_selectedProjector.SendCommand ( ProjectorCommand.NudgeUp , _appSettings.LensNudgeSize );
		}
		private void buttonNudgeLeft_Click( object sender, EventArgs e )
		{
			// Same fixed-step nudge as NudgeUp, toward the left.
			_selectedProjector.SendCommand ( ProjectorCommand.NudgeLeft , _appSettings.LensNudgeSize );
		}
		private void buttonNudgeRight_Click( object sender, EventArgs e )
		{
			// Same fixed-step nudge, toward the right.
			_selectedProjector.SendCommand ( ProjectorCommand.NudgeRight , _appSettings.LensNudgeSize );
		}
		private void buttonNudgeDown_Click( object sender, EventArgs e )
		{
			// Same fixed-step nudge, downward.
			_selectedProjector.SendCommand ( ProjectorCommand.NudgeDown , _appSettings.LensNudgeSize );
		}

		/// <summary>
		/// Sends LensCentre with no argument to return the lens to its centred position.
		/// </summary>
		private void buttonLensCentre_Click( object sender, EventArgs e )
		{
			_selectedProjector.SendCommand ( ProjectorCommand.LensCentre );
		}
		/// <summary>
		/// One of several buttons that all send the shared LensStop command.
		/// </summary>
		private void buttonLensStop_Click( object sender, EventArgs e )
		{
			_selectedProjector.SendCommand ( ProjectorCommand.LensStop );
		}
		/// <summary>
		/// Press-and-hold move. It passes LensMoveSpeed instead of a step size, so the lens travels
		/// until buttonLensUp_MouseUp or a stop button sends LensStop.
		/// </summary>
		private void buttonLensUp_MouseDown( object sender, MouseEventArgs e )
		{
			_selectedProjector.SendCommand ( ProjectorCommand.LensUp , _appSettings.LensMoveSpeed );
		}
		/// <summary>
		/// Continuous move left at the configured speed, ended by the matching MouseUp handler.
		/// </summary>
		private void buttonLensLeft_MouseDown( object sender, MouseEventArgs e )
		{
			_selectedProjector.SendCommand ( ProjectorCommand.LensLeft , _appSettings.LensMoveSpeed );
		}
		/// <summary>
		/// Continuous move right at the configured speed, ended by the matching MouseUp handler.
		/// </summary>
		private void buttonLensRight_MouseDown( object sender, MouseEventArgs e )
		{
			_selectedProjector.SendCommand ( ProjectorCommand.LensRight , _appSettings.LensMoveSpeed );
		}
		/// <summary>
		/// Continuous move down at the configured speed, ended by the matching MouseUp handler.
		/// </summary>
		private void buttonLensDown_MouseDown( object sender, MouseEventArgs e )
		{
			_selectedProjector.SendCommand ( ProjectorCommand.LensDown , _appSettings.LensMoveSpeed );
		}
		/// <summary>
		/// Manual stop for continuous lens-shift moves.
		/// </summary>
		private void buttonLensMoveStop_Click( object sender, EventArgs e )
		{
			_selectedProjector.SendCommand ( ProjectorCommand.LensStop );
		}
		/// <summary>
		/// Each direction has its own MouseUp handler, and each sends the same LensStop. Releasing
		/// any direction button stops all lens motion.
		/// </summary>
		private void buttonLensUp_MouseUp( object sender, MouseEventArgs e )
		{
			_selectedProjector.SendCommand ( ProjectorCommand.LensStop );
		}
		private void buttonLensLeft_MouseUp( object sender, MouseEventArgs e )
		{
			_selectedProjector.SendCommand ( ProjectorCommand.LensStop );
		}
		private void buttonLensRight_MouseUp( object sender, MouseEventArgs e )
		{
			_selectedProjector.SendCommand ( ProjectorCommand.LensStop );
		}
		private void buttonLensDown_MouseUp( object sender, MouseEventArgs e )
		{
			_selectedProjector.SendCommand ( ProjectorCommand.LensStop );
		}
		/// <summary>
		/// Shows the lens settings held by _appSettings. The nudge size, move speed and calibrate
		/// flags read by the other handlers come from that same object.
		/// </summary>
		private void buttonLensSettings_Click( object sender, EventArgs e )
		{
			_appSettings.DisplayLensSettings ();
		}
		private void buttonLensCalibrate_Click( object sender, EventArgs e )
		{
			// Each calibration step is gated by its own setting and sent with BeginSendCommand
			// rather than SendCommand. The order is focus, zoom, then centre. With all three flags
			// false, the click sends nothing.
			if ( _appSettings.LensCalibrateFocus )
				_selectedProjector.BeginSendCommand ( ProjectorCommand.CalibrateFocus );

			if ( _appSettings.LensCalibrateZoom )
				_selectedProjector.BeginSendCommand ( ProjectorCommand.CalibrateZoom );

			if ( _appSettings.LensCalibrateCentre )
				_selectedProjector.BeginSendCommand ( ProjectorCommand.LensCenter );
		}
		private void buttonLensSave_Click( object sender, EventArgs e )
		{
			// NumericUpDown.Value is a decimal, and the int cast drops any fraction. For example,
			// 3.0 selects memory 3 and 3.7 would also give 3. The same slot number is used by both
			// save and recall.
			int lensMemory = ( int ) nudLensMemory.Value;
			// Stores the current lens position in the chosen memory slot on the projector.
			_selectedProjector.SendCommand ( ProjectorCommand.LensSave , lensMemory );
		}
		private void buttonLensRecall_Click( object sender, EventArgs e )
		{
			int lensMemory = ( int ) nudLensMemory.Value;
			// Recall reads the same control as save, so recalling right after saving restores that
			// position.
			_selectedProjector.SendCommand ( ProjectorCommand.LensRecall , lensMemory );
		}

   		#endregion

		// EdgeBlend Setup 
		#region EdgeBlend Setup Page 

		private void buttonEBApplyDimensions_Clicked ( object sender , EventArgs e )
		{
			// Only write the values that have changed
			List<ProjectorCommand> cmdsToWrite = new List< ProjectorCommand >();

			// Each dimension is compared with the value already on the projector object. Only
			// differing ones are copied across and queued, so unchanged values cause no write. For
			// example, if only the width changes from 2 to 3, cmdsToWrite holds just ArrayWidth.
			if( _selectedProjector.ArrayHeight != paramEBArrayHeight.Value )
			{
				_selectedProjector.ArrayHeight = paramEBArrayHeight.Value ;
				cmdsToWrite.Add( ProjectorCommand.ArrayHeight );
			}

			if( _selectedProjector.ArrayWidth != paramEBArrayWidth.Value )
			{
				_selectedProjector.ArrayWidth = paramEBArrayWidth.Value;
				cmdsToWrite.Add( ProjectorCommand.ArrayWidth );
			}

			if( _selectedProjector.ArrayHSet != paramEBHPosition.Value )
			{
				_selectedProjector.ArrayHSet = paramEBHPosition.Value;
				cmdsToWrite.Add( ProjectorCommand.ArrayHSet );
			}

			if( _selectedProjector.ArrayVSet != paramEBVPosition.Value )
			{
				_selectedProjector.ArrayVSet = paramEBVPosition.Value;
				cmdsToWrite.Add( ProjectorCommand.ArrayVSet );
			}

			// When nothing differs, the method returns without touching blanking. Otherwise
			// BlankLock "on" is sent before the write request and BlankLock "off" after it,
			// bracketing the array change.
			if( cmdsToWrite.Count > 0 )
			{
				// Turn on Blanking
				_selectedProjector.SendCommand( ProjectorCommand.BlankLock , "on" );

				// Write the parameters
				_selectedProjector.BeginWriteParameter( cmdsToWrite.ToArray()  );
				
				// Turn off Blanking
				_selectedProjector.SendCommand( ProjectorCommand.BlankLock , "off" );

			}
		}

		#endregion

		// System Setup
		#region System Setup Page 

		private void buttonApplyLan_Clicked ( object sender , EventArgs e )
		{
			// addr only receives the parse result and is not used after validation; the stored
			// values are the original text strings.
			IPAddress addr;

			// Both the IP and the subnet must parse as IPAddress. The first failure shows a
			// warning and returns before anything is assigned. DHCP is not validated.
			if( !IPAddress.TryParse( paramLanIP.Value , out addr ) || paramLanIP.Value.Split( '.' ).Length != 4 )
			{
		        MessageBox.Show("Lan IP address is invalid, please re-enter.","Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
		        return;
			}

			if( !IPAddress.TryParse( paramLanSubnet.Value , out addr ) || paramLanSubnet.Value.Split( '.' ).Length != 4 )
			{
		        MessageBox.Show("Lan Subnet is invalid, please re-enter.","Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
		        return;
			}

			// The projector object is updated only after both checks pass, so a rejected entry
			// leaves the stored LAN settings unchanged.
			_selectedProjector.LanIP = paramLanIP.Value ;
			_selectedProjector.LanSubnet = paramLanSubnet.Value ;
			_selectedProjector.LanDHCP = paramLanDHCP.Value ;

			// All three LAN parameters are written together in one request, even when only one of
			// them was edited.
			ProjectorCommand [] cmds = new ProjectorCommand [ 3 ] { ProjectorCommand.LanIP , ProjectorCommand.LanSubnet , ProjectorCommand.LanDHCP }; 
			_selectedProjector.BeginWriteParameter ( cmds  );
		}

		private void buttonApplyControl_Clicked ( object sender , EventArgs e )
		{
			// Same validate-then-assign flow as the LAN handler, applied to the control
			// interface's address, subnet and DHCP flag.
			IPAddress addr;

			if( !IPAddress.TryParse( paramControlIP.Value , out addr ) )
			{
		        MessageBox.Show("Control IP address is invalid, please re-enter.","Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
		        return;
			}

			if( !IPAddress.TryParse( paramControlSubnet.Value , out addr ) )
			{
		        MessageBox.Show("Control Subnet is invalid, please re-enter.","Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
		        return;
			}

			// These assignments happen only after both IP and subnet parse, so a failed check
			// writes nothing.
			_selectedProjector.ControlIP = paramControlIP.Value ;
			_selectedProjector.ControlSubnet = paramControlSubnet.Value ;
			_selectedProjector.ControlDHCP = paramControlDHCP.Value ;

			// The control-network trio is sent as a single BeginWriteParameter call, matching the
			// LAN handler.
			ProjectorCommand [] cmds = new ProjectorCommand [ 3 ] { ProjectorCommand.ControlIP , ProjectorCommand.ControlSubnet , ProjectorCommand.ControlDHCP }; 
			_selectedProjector.BeginWriteParameter ( cmds  );
		}

		#endregion

		// Color Setup
		#region Color Setup Page 

		private void btnSendTCGD1_Click ( object sender , EventArgs e )
		{
			// Fills the eight Tcgd1Data slots in a fixed order: green x,y, red x,y, blue x,y, then
			// white x,y, at indexes 0 to 7. Each decimal control value is narrowed to float. The
			// whole array is then written with the single TCGD1Data command.
			_selectedProjector.Tcgd1Data[ 0 ] = ( float ) nudTCGDGX1.Value ;
			_selectedProjector.Tcgd1Data[ 1 ] = ( float ) nudTCGDGY1.Value ;
			_selectedProjector.Tcgd1Data[ 2 ] = ( float ) nudTCGDRX1.Value ;
			_selectedProjector.Tcgd1Data[ 3 ] = ( float ) nudTCGDRY1.Value ;
			_selectedProjector.Tcgd1Data[ 4 ] = ( float ) nudTCGDBX1.Value ;
			_selectedProjector.Tcgd1Data[ 5 ] = ( float ) nudTCGDBY1.Value ;
			_selectedProjector.Tcgd1Data[ 6 ] = ( float ) nudTCGDWX1.Value ;
			_selectedProjector.Tcgd1Data[ 7 ] = ( float ) nudTCGDWY1.Value ;
			
			_selectedProjector.BeginWriteParameter ( ProjectorCommand.TCGD1Data  );
		}

		private void btnSendTCGD2_Click ( object sender , EventArgs e )
		{
			// Same eight-slot layout and order as TCGD1, but written to Tcgd2Data and sent as
			// TCGD2Data.
			_selectedProjector.Tcgd2Data[ 0 ] = ( float ) nudTCGDGX2.Value ;
			_selectedProjector.Tcgd2Data[ 1 ] = ( float ) nudTCGDGY2.Value ;
			_selectedProjector.Tcgd2Data[ 2 ] = ( float ) nudTCGDRX2.Value ;
			_selectedProjector.Tcgd2Data[ 3 ] = ( float ) nudTCGDRY2.Value ;
			_selectedProjector.Tcgd2Data[ 4 ] = ( float ) nudTCGDBX2.Value ;
			_selectedProjector.Tcgd2Data[ 5 ] = ( float ) nudTCGDBY2.Value ;
			_selectedProjector.Tcgd2Data[ 6 ] = ( float ) nudTCGDWX2.Value ;
			_selectedProjector.Tcgd2Data[ 7 ] = ( float ) nudTCGDWY2.Value ;
			
			_selectedProjector.BeginWriteParameter ( ProjectorCommand.TCGD2Data  );
		}

		private void btnSendMCGD_Click ( object sender , EventArgs e )
		{
			// Any answer other than Yes returns before any McgdData slot is changed. Cancelling
			// therefore leaves both the stored array and the projector untouched.
			if( MessageBox.Show( "Are you sure you want to modify the MCGD for this projector?" , "Modify MCGD" , MessageBoxButtons.YesNo , MessageBoxIcon.Warning ) != DialogResult.Yes )
				return;
				
			// Send the message to change the MCGD values for this projector
			_selectedProjector.McgdData[ 0 ] = ( float ) nudMCGDGX.Value ;
			// The slot order matches the TCGD handlers: G, R, B and W chromaticity pairs at
			// indexes 0 to 7.
			_selectedProjector.McgdData[ 1 ] = ( float ) nudMCGDGY.Value ;
			_selectedProjector.McgdData[ 2 ] = ( float ) nudMCGDRX.Value ;
			_selectedProjector.McgdData[ 3 ] = ( float ) nudMCGDRY.Value ;
			_selectedProjector.McgdData[ 4 ] = ( float ) nudMCGDBX.Value ;
			_selectedProjector.McgdData[ 5 ] = ( float ) nudMCGDBY.Value ;
			_selectedProjector.McgdData[ 6 ] = ( float ) nudMCGDWX.Value ;
			_selectedProjector.McgdData[ 7 ] = ( float ) nudMCGDWY.Value ;
			
			// All eight MCGD values go out in one MCGDData write.
			_selectedProjector.BeginWriteParameter ( ProjectorCommand.MCGDData  );
		}

		/// <summary>
		/// The dialog offers Yes, No and Cancel, and only Yes continues. No and Cancel both return
		/// without locking the view or sending anything.
		/// </summary>
		private void buttonResetDefaults_Clicked ( object sender , EventArgs e )
		{
			// Tell the user we're gonna set all the settings to factory defaults ie. destroy connection and reconnect settings

			if ( MessageBox.Show( "Proceed to reset projector factory defaults, are you sure?" , "Reset Defaults" , MessageBoxButtons.YesNoCancel , MessageBoxIcon.Asterisk ) != DialogResult.Yes )
			{
				// User Cancelled 
				return;
			}

			// Display the locked message
			_selectedView.BusyText = "Factory Reset...";

			// Lock the UI to prevent connections
			_selectedView.Locked = true;
			// LockInterval and TimeStamp are set together with Locked, so the view's lock period
			// is measured from this moment. The SystemConfig branch in Paramater_ValueChanged uses
			// the same 40 and the same steps.
			_selectedView.LockInterval = 40;
			_selectedView.TimeStamp = DateTime.Now;

			// The open Setup panel is disabled only when Setup is the selected category. Panels of
			// other categories stay as they are.
			if( _selectedcategory == CommandCategory.Setup )
				panelGroupContainer.SelectedPanel.Enabled = false ;
		
			// The reset command is sent only after the view is locked, so the busy state is
			// already showing when the request goes out.
			_selectedProjector.BeginSendCommand( ProjectorCommand.FactoryReset );
		}
		#endregion

		// Dynamic Parameter Setter 
		#region Dynamic Parameter Setter

		// Generic routine for setting parameter values
		private void Paramater_ValueChanged( object sender , EventArgs e )
		{
			// While _internalChanging is true, every parameter control change is ignored. Values
			// set on controls during that time are not written back to the projector.
			if ( _internalChanging == true )
				return ;

			// With no projector selected, the change is dropped without error.
			if ( _selectedProjector != null )
			{
				// Likely to set command 
				bool changed = true;

				// Get Sender
				DRATEREX.Controls.ParameterControl param = sender as DRATEREX.Controls.ParameterControl;

				// A failed cast or setter jumps out of the switch before the write call at the
				// end, so nothing is written for that change.
				try
				{
					// Set to projector
					switch ( param.Parameter )
					{
						// Both input parameter kinds, 2D and 3D, set the same Input property. The
						// write that follows still uses the control's own command, Input2D or
						// Input3D.
						case ProjectorCommand.Input2D:
						case ProjectorCommand.Input3D:
							_selectedProjector.Input = ( int ) param.Value;
							break;
						case ProjectorCommand.TestPattern:
							_selectedProjector.TestPattern = ( TestPattern) param.Value ;
							break;
						case ProjectorCommand.Brightness:
							_selectedProjector.Brightness = ( int ) param.Value;
							break;
						case ProjectorCommand.Contrast:
							_selectedProjector.Contrast = ( int ) param.Value;
							break;
						case ProjectorCommand.Gamma:
							_selectedProjector.Gamma = ( Gamma ) param.Value;
							break;
						case ProjectorCommand.Hue:
							_selectedProjector.Hue = ( int ) param.Value;
							break;
						case ProjectorCommand.Saturation:
							_selectedProjector.Saturation = ( int ) param.Value;
							break;
						case ProjectorCommand.BlackLevelOffset:
							_selectedProjector.BlackLevelOffset = ( BlackLevelOffset ) param.Value;
							break;
						case ProjectorCommand.Sharpness:
							_selectedProjector.Sharpness = ( int ) param.Value;
							break;
						case ProjectorCommand.ColorTemp:
							_selectedProjector.ColorTemp = ( ColorTemp ) param.Value;
							break;
						case ProjectorCommand.RedLift:
							_selectedProjector.RedLift = ( int ) param.Value;
							break;
						case ProjectorCommand.GreenLift:
							_selectedProjector.GreenLift = ( int ) param.Value;
							break;
						case ProjectorCommand.BlueLift:
							_selectedProjector.BlueLift = ( int ) param.Value;
							break;
						case ProjectorCommand.RedGain:
							_selectedProjector.RedGain = ( int ) param.Value;
							break;
						case ProjectorCommand.GreenGain:
							_selectedProjector.GreenGain = ( int ) param.Value;
							break;
						case ProjectorCommand.BlueGain:
							_selectedProjector.BlueGain = ( int ) param.Value;
							break;
						case ProjectorCommand.RedDmd:
							_selectedProjector.RedDMD = ( bool ) param.Value ;
							break;
						case ProjectorCommand.GreenDmd:
							_selectedProjector.GreenDMD = ( bool ) param.Value ;
							break;
						case ProjectorCommand.BlueDmd:
							_selectedProjector.BlueDMD = ( bool ) param.Value ;
							break;
						case ProjectorCommand.AspectRatio:
							_selectedProjector.AspectRatio = ( AspectRatio ) param.Value;
							break;
						case ProjectorCommand.HPosition:
							_selectedProjector.HorzPosition = ( int ) param.Value;
							break;
						case ProjectorCommand.VPosition:
							_selectedProjector.VertPosition = ( int ) param.Value;
							break;
						case ProjectorCommand.GeometryEngine:
							_selectedProjector.GeometryEngine = ( GeometryEngine ) param.Value;
							break;
						case ProjectorCommand.HKeyStone:
							_selectedProjector.HorzKeystone = ( int ) param.Value;
							break;
						case ProjectorCommand.VKeyStone:
							_selectedProjector.VertKeystone = ( int ) param.Value;
							break;
						case ProjectorCommand.PinBarrel:
							_selectedProjector.PinBarrel = ( int ) param.Value;
							break;
						case ProjectorCommand.Corner4ULX:
						case ProjectorCommand.Corner4ULY:
							// X and Y share one Point property, so a change to either control
							// rebuilds the corner from both controls' current values. For example,
							// editing only ULX to 12 while ULY shows 5 sets Corner4UL to (12, 5).
							// The write then uses the edited control's command.
							_selectedProjector.Corner4UL = new Point ( param4CornerULX.Value, param4CornerULY.Value ) ;
							break;
						case ProjectorCommand.Corner4URX:
						case ProjectorCommand.Corner4URY:
							_selectedProjector.Corner4UR = new Point ( param4CornerURX.Value, param4CornerURY.Value ) ;
							break;
						case ProjectorCommand.Corner4LLX:
						case ProjectorCommand.Corner4LLY:
							_selectedProjector.Corner4LL = new Point ( param4CornerLLX.Value, param4CornerLLY.Value ) ;
							break;
						case ProjectorCommand.Corner4LRX:
						case ProjectorCommand.Corner4LRY:
							_selectedProjector.Corner4LR = new Point ( param4CornerLRX.Value, param4CornerLRY.Value ) ;
							break;
						case ProjectorCommand.Rotation:
							_selectedProjector.Rotation = ( int ) param.Value;
							break;
						case ProjectorCommand.WarpSlot:
							_selectedProjector.WarpSlot = ( WarpSlot ) param.Value;
							break;
						case ProjectorCommand.Enable3D:
							_selectedProjector.Enable3D = ( bool ) param.Value ;
							break;
						case ProjectorCommand.FrameMultiplier3D:
							// The stored multiplier is one member above the control's selection,
							// by underlying value. A control member with value 0 becomes the
							// FrameMultiplier3D member with value 1.
							FrameMultiplier3D multiplier = ( FrameMultiplier3D ) param.Value ;
							_selectedProjector.FrameMultiplier3D = ( FrameMultiplier3D ) ( ( int ) multiplier + 1);
							break;
						case ProjectorCommand.Format3D:
							_selectedProjector.Format3D = ( Format3D ) param.Value;
							break;
						case ProjectorCommand.DarkTime3D:
							_selectedProjector.DarkTime3D = ( DarkTime3D ) param.Value;
							break;
						case ProjectorCommand.SynchOffset3D:
							_selectedProjector.SynchOffset3D = ( int ) param.Value;
							break;
						case ProjectorCommand.SynchPolarity3D:
							_selectedProjector.SynchPolarity3D = ( SynchPolarity3D ) param.Value;
							break;
						case ProjectorCommand.Dominance3D:
							_selectedProjector.Dominance3D = ( Dominance3D ) param.Value;
							break;
						case ProjectorCommand.Lamp2Mode:
						case ProjectorCommand.Lamp4Mode:
							// Both lamp-mode commands set the one LampMode property.
							_selectedProjector.LampMode = ( int ) param.Value ;
							break;
						case ProjectorCommand.LampPower:
							// Math.Max raises the requested power to a model-specific floor. On
							// the two Lightning models a value of 40 becomes 60. On other models
							// 40 becomes 85, while 90 stays 90.
							int power = ( int ) param.Value ;
							if( _selectedProjector.Information.ModelID == ModelType.Lightning2D || _selectedProjector.Information.ModelID == ModelType.Lightning3D)
								_selectedProjector.LampPower = Math.Max( power, 60 );
							else
								_selectedProjector.LampPower = Math.Max( power, 85 );
							break;
						case ProjectorCommand.Orientation:
							_selectedProjector.Orientation = ( Orientation ) param.Value;
							break;
						case ProjectorCommand.DviBoostEq:
							_selectedProjector.DviBoostEq = ( bool ) param.Value;
							break;
						case ProjectorCommand.DigitalColorSpace:
							_selectedProjector.DigitalColorSpace = ( DigitalColorSpace ) param.Value;
							break;
						case ProjectorCommand.DigitalRange:
							_selectedProjector.DigitalRange = ( DigitalRange ) param.Value;
							break;
						case ProjectorCommand.DviPort:
							_selectedProjector.DviPort = ( DviPort ) param.Value;
							break;
						case ProjectorCommand.ComponentColorSpace:
							_selectedProjector.ComponentColorSpace = ( ComponentColorSpace ) param.Value;
							break;
						case ProjectorCommand.ComponentSyncType:
							_selectedProjector.ComponentSyncType = ( ComponentSyncType ) param.Value;
							break;
						case ProjectorCommand.Stream3GSDI:
							_selectedProjector.Stream3GSDI = ( Stream3GSDI ) param.Value;
							break;
						case ProjectorCommand.Shutter:
							// The property is assigned only when it differs from the current
							// shutter state. changed stays true, so the Shutter write is still
							// requested either way.
							bool shutter = ( bool ) param.Value ;
							if( shutter != _selectedProjector.Shutter )
								_selectedProjector.Shutter = shutter;
							break;
						case ProjectorCommand.Power:
							// Same compare-before-assign as the shutter. The Power write is
							// requested even when the state already matched.
							bool powerState = ( bool ) param.Value ;
							if( powerState != _selectedProjector.Power )
								_selectedProjector.Power = powerState;
							break;
						case ProjectorCommand.Gamut:
							_selectedProjector.GamutTable = ( Gamut ) param.Value;
							break;
						case ProjectorCommand.FormatterPattern:
							_selectedProjector.FormatterPattern = ( FormatterPattern ) param.Value ;
							break;
						case ProjectorCommand.Freeze:
							_selectedProjector.Freeze = ( bool ) param.Value ;
							break;
						case ProjectorCommand.EdgeBlendLeft:
							_selectedProjector.EdgeBlendL = ( int ) param.Value;
							break;
						case ProjectorCommand.EdgeBlendTop:
							_selectedProjector.EdgeBlendT = ( int ) param.Value;
							break;
						case ProjectorCommand.EdgeBlendRight:
							_selectedProjector.EdgeBlendR = ( int ) param.Value;
							break;
						case ProjectorCommand.EdgeBlendBottom:
							_selectedProjector.EdgeBlendB = ( int ) param.Value;
							break;

						// BLU 
						case ProjectorCommand.EdgeBlendBLUBottom:
							_selectedProjector.EdgeBlendBluB = ( int ) param.Value;
							break;
						case ProjectorCommand.EdgeBlendBLUBottomLeft:
							_selectedProjector.EdgeBlendBluBL = ( int ) param.Value;
							break;
						case ProjectorCommand.EdgeBlendBLUBottomRight:
							_selectedProjector.EdgeBlendBluBR = ( int ) param.Value;
							break;
						case ProjectorCommand.EdgeBlendBLUUnBlended:
							_selectedProjector.EdgeBlendBluUnblended = ( int ) param.Value;
							break;
						case ProjectorCommand.EdgeBlendBLUMiddleLeft:
							_selectedProjector.EdgeBlendBluMiddleL = ( int ) param.Value;
							break;
						case ProjectorCommand.EdgeBlendBLUMiddleRight:
							_selectedProjector.EdgeBlendBluMiddleR = ( int ) param.Value;
							break;
						case ProjectorCommand.EdgeBlendBLUTop:
							_selectedProjector.EdgeBlendBluT = ( int ) param.Value;
							break;
						case ProjectorCommand.EdgeBlendBLUTopLeft:
							_selectedProjector.EdgeBlendBluTL = ( int ) param.Value;
							break;
						case ProjectorCommand.EdgeBlendBLUTopRight:
							_selectedProjector.EdgeBlendBluTR = ( int ) param.Value;
							break;
						case ProjectorCommand.EdgeBlendBLUX1:
						case ProjectorCommand.EdgeBlendBLUY1:
							// Each reduced-blend corner is a Point built from its paired X and Y
							// controls. This works like the 4-corner cases: whichever axis
							// changed, both current values are sent.
							_selectedProjector.EdgeBlendBluReducedTLXY1 = new Point ( paramEBBLURTLX1.Value, paramEBBLURTLY1.Value) ;
							break;
						case ProjectorCommand.EdgeBlendBLUX2:
						case ProjectorCommand.EdgeBlendBLUY2:
							_selectedProjector.EdgeBlendBluReducedTRXY2 = new Point ( paramEBBLURTRX2.Value, paramEBBLURTRY2.Value) ;
						break;
						case ProjectorCommand.EdgeBlendBLUX3:
						case ProjectorCommand.EdgeBlendBLUY3:
							_selectedProjector.EdgeBlendBluReducedBLXY3 = new Point ( paramEBBLURBLX3.Value, paramEBBLURBLY3.Value) ;
							break;
						case ProjectorCommand.EdgeBlendBLUX4:
						case ProjectorCommand.EdgeBlendBLUY4:
							_selectedProjector.EdgeBlendBluReducedBRXY4 = new Point ( paramEBBLURBRX4.Value, paramEBBLURBRY4.Value) ;
							break;
							
						case ProjectorCommand.EdgeBlendBlending:
							_selectedProjector.EdgeBlendBlending = ( EdgeBlendBlending ) param.Value;
							break;
						case ProjectorCommand.Segmentation:
							_selectedProjector.Segmentation = ( bool) param.Value ;
							break;
						case ProjectorCommand.VGASamples:
							_selectedProjector.VGASamples = ( int ) param.Value;
							break;
						case ProjectorCommand.VGAPhase:
							_selectedProjector.VGAPhase = ( int ) param.Value;
							break;
						case ProjectorCommand.Overscan:
							_selectedProjector.OverScan = ( Overscan ) param.Value;
							break;
						case ProjectorCommand.PipInput:
							_selectedProjector.PipInput = ( PipInput ) param.Value;
							break;
						case ProjectorCommand.PipMode:
							_selectedProjector.PipMode = ( PipMode ) param.Value;
							break;
						case ProjectorCommand.PipSize:
							_selectedProjector.PipSize = ( PipSize ) param.Value;
							break;
						case ProjectorCommand.PipPosition:
							_selectedProjector.PipPosition = ( PipPosition ) param.Value;
							break;
						case ProjectorCommand.PipHPosition:
							_selectedProjector.PipHposition = ( int ) param.Value;
							break;
						case ProjectorCommand.PipVPosition:
							_selectedProjector.PipVposition = ( int ) param.Value;
							break;
						case ProjectorCommand.Detail:
							_selectedProjector.Detail = ( int ) param.Value;
							break;
						case ProjectorCommand.LumaSharpness:
							_selectedProjector.LtiLevel = ( LumaSharpness ) param.Value;
							break;
						case ProjectorCommand.ChromaSharpness:
							_selectedProjector.CtiLevel = ( ChromaSharpness ) param.Value;
							break;
						case ProjectorCommand.RecursiveNR:
							_selectedProjector.TrnrLevel = ( RecursiveNR ) param.Value;
							break;
						case ProjectorCommand.MosquitoNR:
							_selectedProjector.MnrLevel = ( MosquitoNR ) param.Value;
							break;
						case ProjectorCommand.CCSEnabled:
							_selectedProjector.CcsEnabled = ( bool ) param.Value;
							break;
						case ProjectorCommand.Latency:
							_selectedProjector.Latency =  ( Latency ) param.Value ;
							break;
						case ProjectorCommand.SCurvePower:
							_selectedProjector.ScurvePower =  ( int ) param.Value ;
							break;
						case ProjectorCommand.SystemConfig:
							// Setting the system configuration is followed by the same lock
							// sequence as a factory reset, with "Rebooting..." as the busy text.
							// The view is locked before the write request after the switch goes
							// out.
							_selectedProjector.SystemConfig = ( SystemConfig ) param.Value;
							
							// Display rebooting message
							_selectedView.BusyText = "Rebooting...";

							// Lock the UI to prevent connections
							_selectedView.Locked = true ;
							_selectedView.LockInterval = 40 ;
							_selectedView.TimeStamp = DateTime.Now ;
							
							// Only the currently open Setup panel is disabled. Other categories
							// keep their controls enabled.
							if( _selectedcategory == CommandCategory.Setup )
								panelGroupContainer.SelectedPanel.Enabled = false ;
							
							break;
							
						case ProjectorCommand.SizePosEnable:
							_selectedProjector.SizePosistionEnable = ( bool ) param.Value ;
							break;
						case ProjectorCommand.SizePosScope:
							_selectedProjector.SizePositionScope = ( SizePosScope ) param.Value;
							break;
						case ProjectorCommand.SizePosAspectLock:
							_selectedProjector.SizePositionAspectLock = ( bool ) param.Value ;
							break;
						case ProjectorCommand.HSize:
							_selectedProjector.HorzSize = ( int ) param.Value;
							break;
						case ProjectorCommand.VSize:
							_selectedProjector.VertSize = ( int ) param.Value;
							break;
						case ProjectorCommand.BlankingEnable:
							_selectedProjector.EnableBlanking = ( bool ) param.Value;
							break;
						case ProjectorCommand.BlankingTop:
							_selectedProjector.BlankingT = ( int ) param.Value;
							break;
						case ProjectorCommand.BlankingBottom:
							_selectedProjector.BlankingB = ( int ) param.Value;
							break;
						case ProjectorCommand.BlankingLeft:
							_selectedProjector.BlankingL = ( int ) param.Value;
							break;
						case ProjectorCommand.BlankingRight:
							_selectedProjector.BlankingR = ( int ) param.Value;
							break;
						case ProjectorCommand.IRAddress:
							_selectedProjector.IrAddress = ( int ) param.Value;
							break;
						case ProjectorCommand.CompensationMode:
							_selectedProjector.CompensationMode = ( CompensationMode ) param.Value;
							break;
						case ProjectorCommand.Compensation:
							_selectedProjector.Compensation = ( int ) param.Value;
							break;
						case ProjectorCommand.Conditioning:
							_selectedProjector.Conditioning = ( bool ) param.Value;
							break;
						// Commands without a case clear changed, so controls with an unmapped
						// Parameter never trigger a write.
						default :
							changed = false ;
							break ;
					}
					
					// The write names the sender's command, not the property. For paired cases
					// such as corners, the edited axis's command is what is written.
					if ( changed )
						_selectedProjector.BeginWriteParameter ( param.Parameter );
				}
				catch (Exception ex)
				{
					MessageBox.Show(this, ex.Message);
				}
			}
		}

		// Sets the tasks ui element, should be called on control change so that the UI can be adapted to the controls functionality
		private void paramEBHPosition_ValueChanged( object sender , EventArgs e )
		{
			// The edge-blend position and array-size controls only redraw the EdgeBlend task pane
			// here. Their values reach the projector through buttonEBApplyDimensions_Clicked.
			UpdateTaskPaneUI( CommandCategory.EdgeBlend );
		}
		private void paramEBVPosition_ValueChanged( object sender , EventArgs e )
		{
			UpdateTaskPaneUI( CommandCategory.EdgeBlend );
		}
		private void paramEBArrayHeight_ValueChanged( object sender , EventArgs e )
		{
			UpdateTaskPaneUI( CommandCategory.EdgeBlend );
		}
		private void paramEBArrayWidth_ValueChanged( object sender , EventArgs e )
		{
			UpdateTaskPaneUI( CommandCategory.EdgeBlend );
		}

		// Sometimes these need special UI refresh handling due to dependencies
		internal void paramInput_ValueChanged ( object sender , EventArgs e )
		{
			// The Input pane is refreshed first, then the projector's category cache is reset, so
			// pages built later are based on the new input.
			UpdateTaskPaneUI( CommandCategory.Input );
			_selectedProjector.ResetCategoryCache();
			
			// If we're 3D, give a message if certain Input selections are chosen
			if( _selectedProjector.Is3DProjector )
			{
				// paramInput.Value is read as an Input3D only on 3D projectors. For the three
				// listed inputs, an information box warns that edge blend and PIP cannot be used,
				// but the selection is kept.
				Input3D input = ( Input3D ) paramInput.Value ;
				if( input == Input3D.MainDVI || input == Input3D.SubHDMI || input == Input3D.DualPipe )
					System.Windows.Forms.MessageBox.Show("Warning: Edge blend and PIP mode are not available using this input." , "Input" , MessageBoxButtons.OK , MessageBoxIcon.Asterisk );
			}
		}
		internal void paramWarpMode_ValueChanged ( object sender , EventArgs e )
		{
			// A warp-mode change redraws the Warp pane so its dependent controls match the
			// selected mode.
			UpdateTaskPaneUI( CommandCategory.Warp );
		}
		internal void paramSystemConfig_ValueChanged ( object sender , EventArgs e )
		{
			// Refreshes the SystemConfig pane. The projector write and UI lock for a configuration
			// change happen in Paramater_ValueChanged.
			UpdateTaskPaneUI( CommandCategory.SystemConfig );
		}
		internal void paramGamut_ValueChanged ( object sender , EventArgs e )
		{
			// A gamut change redraws the Color pane, where dependent colour controls are laid out.
			UpdateTaskPaneUI( CommandCategory.Color );
		}
		internal void paramEBCurveType_ValueChanged ( object sender , EventArgs e )
		{
			// Curve type affects which edge-blend controls apply, so the EdgeBlend pane is
			// rebuilt.
			UpdateTaskPaneUI( CommandCategory.EdgeBlend );
		}

		private void paramSizePosEnable_ValueChanged ( object sender , EventArgs e )
		{
			// Enabling or disabling size and position changes which SizePosition controls apply,
			// so that pane is redrawn.
			UpdateTaskPaneUI( CommandCategory.SizePosition );
		}

		private void paramLampCompMode_ValueChanged ( object sender , EventArgs e )
		{
			// The lamp compensation mode decides which Lamps pane controls are relevant, so the
			// pane is refreshed on each change.
			UpdateTaskPaneUI( CommandCategory.Lamps );
		}

		private void paramAspectLock_ValueChanged ( object sender , EventArgs e )
		{
			// The aspect lock also refreshes the SizePosition pane, as the enable switch does.
			UpdateTaskPaneUI( CommandCategory.SizePosition );
		}

		#endregion
	}
}
