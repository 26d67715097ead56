/*
 * Turns clicks on the control's links and buttons into pane changes and projector commands, all
 * aimed at the one projector held in _selectedProjector. Link handlers only change the visible
 * pane, and sub-pane links first set _previousTaskPane to a parent pane. Lens handlers pair a
 * MouseDown that starts motion with a MouseUp or Click that sends LensStop, so holding a button
 * keeps the lens moving. Apply handlers copy control values into the projector model first and
 * then call BeginWriteParameter with the matching commands, or send a fixed command, query packet
 * or preset. Factory reset locks the shared _selectedView, and a time-of-day recall ends by
 * refreshing its pane.
 */
using DRATEREX.Tools.Comms;
namespace DRATEREX.Projector.Model.Insight4KQuad
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Threading;
	using System.Net;
	using DRATEREX.Controls;
	using DRATEREX.Tools;

	public partial class TasksControl : UserControl, ITasksControl
	{
		#region methods (event handlers)
		/// <summary>
		/// Opens the video filters pane without touching _previousTaskPane, so that field keeps
		/// whatever an earlier sub-pane link stored in it.
		/// </summary>
		void linkVideoFilters_Clicked( object sender, EventArgs e )
		{
			// show panel
			DisplayTaskPane( taskPaneVideoFilters );
		}

		#region Main Tasks
		void linkEdgeBlend_Clicked( object sender, EventArgs e )
		{
			// show panel
			DisplayTaskPane( taskPaneEB );
		}

		void linkPIPMode_Clicked(object sender, EventArgs e)
		{
			// show panel
			DisplayTaskPane( taskPanePIP);
		}

		void linkLamps_Clicked( object sender, EventArgs e )
		{
			// show panel
			DisplayTaskPane( taskPaneLamps );
		}

		void linkInformation_Clicked( object sender, EventArgs e )
		{
			// show panel
			DisplayTaskPane( taskPaneInformation );
		}

		void linkVGASetup_Clicked( object sender, EventArgs e )
		{
			// show panel
			DisplayTaskPane( taskPaneVGASetup );
		}

		void linkNetworkSetup_Clicked( object sender, EventArgs e )
		{
			// show panel
			DisplayTaskPane( taskPaneNetworkSetup );
		}

		void linkSysSetup_Clicked( object sender, EventArgs e )
		{
			// show panel
			DisplayTaskPane( taskPaneSetup );
		}

		void linkInputConfig_Clicked( object sender, EventArgs e )
		{
			// show panel
			DisplayTaskPane( taskPaneInputConfig );
		}

		/// <summary>
		/// _previousTaskPane is assigned before DisplayTaskPane, so it already names the geometry
		/// pane when the warp pane is shown.
		/// </summary>
		void linkGeometryWarp_Clicked( object sender, EventArgs e )
		{
			// show panel
			_previousTaskPane = taskPaneGeometry;
			DisplayTaskPane( taskPaneWarp );
		}

		void link3DSettings_Clicked( object sender, EventArgs e )
		{
			// show panel 
			DisplayTaskPane( taskPane3D );
		}

		/// <summary>
		/// Shows the same pane as linkVideoFilters_Clicked, but first sets the image pane as the
		/// previous pane.
		/// </summary>
		void linkImageVideoFilters_Clicked( object sender, EventArgs e )
		{
			// show panel
			_previousTaskPane = taskPaneImage;
			DisplayTaskPane( taskPaneVideoFilters );
		}

		void linkDiagnostics_Clicked( object sender, EventArgs e )
		{
			// show panel
			DisplayTaskPane( taskPaneDiagnostics );
		}

		/// <summary>
		/// The previous pane is the parent Image pane.
		/// </summary>
		void linkImageVGASetup_Clicked( object sender, EventArgs e )
		{
			// show panel
			_previousTaskPane = taskPaneImage;
			DisplayTaskPane( taskPaneVGASetup );
		}

		// edge blend sub-panels
		void linkEBWidthRegion_Clicked( object sender, EventArgs e )
		{
			// show panel
			_previousTaskPane = taskPaneEB;
			DisplayTaskPane( taskPaneEBWidth );
		}

		void linkEBBLURegion_Clicked( object sender, EventArgs e )
		{
			// show panel
			_previousTaskPane = taskPaneEB;
			DisplayTaskPane( taskPaneEBBLU );
		}

		void linkEBBLURRegion_Clicked( object sender, EventArgs e )
		{
			// show panel
			_previousTaskPane = taskPaneEB;
			DisplayTaskPane( taskPaneEBBLUR );
		}

		/// <summary>
		/// Shows the same pane as linkColorMax_Clicked, but first sets the colour pane as the
		/// previous pane; linkColorMax_Clicked leaves the field unchanged.
		/// </summary>
		void linkColorColorMax_Clicked( object sender, EventArgs e )
		{
			// show panel
			_previousTaskPane = taskPaneColor;
			DisplayTaskPane( taskPaneColorMax );
		}

		void linkColorMax_Clicked( object sender, EventArgs e )
		{
			// show panel
			DisplayTaskPane( taskPaneColorMax );
		}

		/// <summary>
		/// The size/position and blanking links both record the geometry pane as previous, like the
		/// warp link.
		/// </summary>
		void linkGeometrySizePos_Clicked( object sender, EventArgs e )
		{
			// show panel
			_previousTaskPane = taskPaneGeometry;
			DisplayTaskPane( taskPaneSizePos );
		}

		void linkGeometryBlanking_Clicked( object sender, EventArgs e )
		{
			// show panel
			_previousTaskPane = taskPaneGeometry;
			DisplayTaskPane( taskPaneBlanking );
		}
		#endregion

		/// <summary>
		/// Sends AutoVGA through BeginSendCommand, unlike the lens handlers below, which call
		/// SendCommand.
		/// </summary>
		void buttonAutoVGA_Clicked( object sender, EventArgs e )
		{
			// auto vga
			_selectedProjector.BeginSendCommand( ProjectorCommand.AutoVGA );
		}

		#region Lens Control
		#region Zoom / Focus
		/// <summary>
		/// Zoom starts on MouseDown and runs until buttonZoom_MouseUp or a stop click sends
		/// LensStop.
		/// </summary>
		void buttonZoomIn_MouseDown( object sender, MouseEventArgs e )
		{
			// zoom in
			_selectedProjector.SendCommand( ProjectorCommand.ZoomIn );
		}

		void buttonZoomOut_MouseDown( object sender, MouseEventArgs e )
		{
			// zoom out
			_selectedProjector.SendCommand( ProjectorCommand.ZoomOut );
		}

		void buttonZoom_MouseUp( object sender, MouseEventArgs e )
		{
			// stop
			_selectedProjector.SendCommand( ProjectorCommand.LensStop );
		}

		/// <summary>
		/// Focus follows the same press-and-hold pattern as zoom: a MouseDown starts it and
		/// buttonFocus_MouseUp sends LensStop.
		/// </summary>
		void buttonFocusNear_MouseDown( object sender, MouseEventArgs e )
		{
			_selectedProjector.SendCommand( ProjectorCommand.FocusNear );
		}

		void buttonFocusFar_MouseDown( object sender, MouseEventArgs e )
		{
			_selectedProjector.SendCommand( ProjectorCommand.FocusFar );
		}

		/// <summary>
		/// Zoom and focus share one LensStop command, so either stop button halts whichever lens
		/// motion is running.
		/// </summary>
		void buttonFocusStop_Click( object sender, EventArgs e )
		{
			// stop
			_selectedProjector.SendCommand( ProjectorCommand.LensStop );
		}

		void buttonFocus_MouseUp( object sender, MouseEventArgs e )
		{
			// stop
			_selectedProjector.SendCommand( ProjectorCommand.LensStop );
		}

		void buttonZoomStop_Click( object sender, EventArgs e )
		{
			// stop
			_selectedProjector.SendCommand( ProjectorCommand.LensStop );
		}

		void buttonZoomCalibrate_Click( object sender, EventArgs e )
		{
			// calibrate zoom
			_selectedProjector.SendCommand( ProjectorCommand.CalibrateZoom );
		}

		void buttonFocusCalibrate_Click( object sender, EventArgs e )
		{
			// calibrate focus
			_selectedProjector.SendCommand( ProjectorCommand.CalibrateFocus );
		}
		#endregion

		#region lens jog
		/// <summary>
		/// Each nudge is a single step of the size set in _appSettings.LensNudgeSize, with no
		/// matching stop command. The motor handlers below send LensMoveSpeed instead and rely on
		/// MouseUp to stop.
		/// </summary>
		void buttonNudgeUp_Click( object sender, EventArgs e )
		{
			// nudge up
			_selectedProjector.SendCommand( ProjectorCommand.NudgeUp, _appSettings.LensNudgeSize );
		}

		void buttonNudgeLeft_Click( object sender, EventArgs e )
		{
			// nudge left
			_selectedProjector.SendCommand( ProjectorCommand.NudgeLeft, _appSettings.LensNudgeSize );
		}

		void buttonNudgeRight_Click( object sender, EventArgs e )
		{
			// nudge right
			_selectedProjector.SendCommand( ProjectorCommand.NudgeRight, _appSettings.LensNudgeSize );
		}

		void buttonNudgeDown_Click( object sender, EventArgs e )
		{
			// nudge down
			_selectedProjector.SendCommand( ProjectorCommand.NudgeDown, _appSettings.LensNudgeSize );
		}
		#endregion

		#region lens motor
		void buttonLensCentre_Click( object sender, EventArgs e )
		{
			// lens centre
			_selectedProjector.SendCommand( ProjectorCommand.LensCentre );
		}

		void buttonLensStop_Click( object sender, EventArgs e )
		{
			// lens stop
			_selectedProjector.SendCommand( ProjectorCommand.LensStop );
		}

		/// <summary>
		/// Movement begins at _appSettings.LensMoveSpeed and keeps going until the matching MouseUp
		/// handler sends LensStop.
		/// </summary>
		void buttonLensUp_MouseDown( object sender, MouseEventArgs e )
		{
			// lens Up
			_selectedProjector.SendCommand( ProjectorCommand.LensUp, _appSettings.LensMoveSpeed );
		}

		void buttonLensLeft_MouseDown( object sender, MouseEventArgs e )
		{
			// lens Left
			_selectedProjector.SendCommand( ProjectorCommand.LensLeft, _appSettings.LensMoveSpeed );
		}

		void buttonLensRight_MouseDown( object sender, MouseEventArgs e )
		{
			// lens Right
			_selectedProjector.SendCommand( ProjectorCommand.LensRight, _appSettings.LensMoveSpeed );
		}

		void buttonLensDown_MouseDown( object sender, MouseEventArgs e )
		{
			// lens Down
			_selectedProjector.SendCommand( ProjectorCommand.LensDown, _appSettings.LensMoveSpeed );
		}

		void buttonLensMoveStop_Click( object sender, EventArgs e )
		{
			// lens stop
			_selectedProjector.SendCommand( ProjectorCommand.LensStop );
		}

		/// <summary>
		/// All four MouseUp handlers send the same LensStop, whatever direction was pressed.
		/// </summary>
		void buttonLensUp_MouseUp( object sender, MouseEventArgs e )
		{
			// lens stop
			_selectedProjector.SendCommand( ProjectorCommand.LensStop );
		}

		void buttonLensLeft_MouseUp( object sender, MouseEventArgs e )
		{
			// lens stop
			_selectedProjector.SendCommand( ProjectorCommand.LensStop );
		}

		void buttonLensRight_MouseUp( object sender, MouseEventArgs e )
		{
			// lens stop
			_selectedProjector.SendCommand( ProjectorCommand.LensStop );
		}

		void buttonLensDown_MouseUp( object sender, MouseEventArgs e )
		{
			// lens stop
			_selectedProjector.SendCommand( ProjectorCommand.LensStop );
		}

		/// <summary>
		/// Only opens the lens settings held by _appSettings; the nudge size, move speed and
		/// calibration flags used in this file come from there.
		/// </summary>
		void buttonLensSettings_Click( object sender, EventArgs e )
		{
			// lens settings
			_appSettings.DisplayLensSettings();
		}

		/// <summary>
		/// Up to three steps are queued in a fixed order: focus, then zoom, then centre. Each one
		/// runs only if its flag in _appSettings is set, so with all three flags off nothing is
		/// sent.
		/// </summary>
		void buttonLensCalibrate_Click( object sender, EventArgs e )
		{
			// calibration routine
			if( _appSettings.LensCalibrateFocus )
				_selectedProjector.BeginSendCommand( ProjectorCommand.CalibrateFocus );

			if( _appSettings.LensCalibrateZoom )
				_selectedProjector.BeginSendCommand( ProjectorCommand.CalibrateZoom );

			// The centring step sends ProjectorCommand.LensCenter, while buttonLensCentre_Click
			// sends ProjectorCommand.LensCentre.
			if( _appSettings.LensCalibrateCentre )
				_selectedProjector.BeginSendCommand( ProjectorCommand.LensCenter );
		}

		/// <summary>
		/// The decimal value of nudLensMemory is cast to int, which drops any fractional part. The
		/// allowed slot range is whatever minimum and maximum that control has.
		/// </summary>
		void buttonLensSave_Click( object sender, EventArgs e )
		{
			// get slot selection
			int slot = (int)nudLensMemory.Value;

			// save memory slot
			_selectedProjector.SendCommand( ProjectorCommand.LensSave, slot );
		}

		/// <summary>
		/// Uses the same nudLensMemory slot as buttonLensSave_Click, so a save followed by a recall
		/// with the control unchanged targets the same slot.
		/// </summary>
		void buttonLensRecall_Click( object sender, EventArgs e )
		{
			// get slot selection
			int slot = (int)nudLensMemory.Value;

			// recall memory slot
			_selectedProjector.SendCommand( ProjectorCommand.LensRecall, slot );
		}
		#endregion
		#endregion

		/// <summary>
		/// Queues only the array fields whose control value differs from the model. For example, if
		/// only the width changes from 2 to 3, the model's ArrayWidth becomes 3 and commands holds
		/// just ArrayWidth.
		/// </summary>
		void buttonEBApplyDimensions_Clicked( object sender, EventArgs e )
		{
			// clear commands
			List<ProjectorCommand> commands = new List<ProjectorCommand>();

			// set new values
			if( this._selectedProjector.ArrayHeight != paramEBArrayHeight.Value )
			{
				// set new value
				this._selectedProjector.ArrayHeight = paramEBArrayHeight.Value;

				// add command
				commands.Add( ProjectorCommand.ArrayHeight );
			}

			// Each comparison updates the model property before adding its command, so the model
			// already holds the new values when BeginWriteParameter runs.
			if( this._selectedProjector.ArrayWidth != paramEBArrayWidth.Value )
			{
				// set new value
				this._selectedProjector.ArrayWidth = paramEBArrayWidth.Value;

				// add command
				commands.Add( ProjectorCommand.ArrayWidth );
			}

			if( this._selectedProjector.ArrayHSet != paramEBHPosition.Value )
			{
				// set new value
				this._selectedProjector.ArrayHSet = paramEBHPosition.Value;

				// add command
				commands.Add( ProjectorCommand.ArrayHSet );
			}

			if( this._selectedProjector.ArrayVSet != paramEBVPosition.Value )
			{
				// set new value
				this._selectedProjector.ArrayVSet = paramEBVPosition.Value;

				// add command
				commands.Add( ProjectorCommand.ArrayVSet );
			}

			// When nothing has changed, no blank lock, write or unlock is sent at all. Otherwise
			// the order is lock on, start the write, then lock off.
			if( commands.Count > 0 )
			{
				// Lock blanking
				_selectedProjector.SendCommand( ProjectorCommand.BlankLock, "on" );

				// send selected values
				_selectedProjector.BeginWriteParameter( commands.ToArray() );

				// unlock
				_selectedProjector.SendCommand( ProjectorCommand.BlankLock, "off" );
			}
		}

		#region Setup
		/// <summary>
		/// Both text fields must parse as IP addresses before anything is written. A failure shows
		/// a warning and returns with the model left unchanged.
		/// </summary>
		void buttonApplyLan_Clicked( object sender, EventArgs e )
		{
			// Only receives the parse result and is never read; TryParse alone decides validity.
			IPAddress address;

			// check IP address
			if( !IPAddress.TryParse( paramLanIP.Value, out address ) || paramLanIP.Value.Split('.').Length != 4 )
			{
				MessageBox.Show( "Lan IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning );
				return;
			}

			// check subnet
			if( !IPAddress.TryParse( paramLanSubnet.Value, out address ) || paramLanSubnet.Value.Split('.').Length != 4 )
			{
				// Returning here leaves LanIP unchanged as well, because the model is only updated
				// after both checks pass.
				MessageBox.Show( "Lan Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning );
				return;
			}

			// update IP address
			_selectedProjector.LanIP = paramLanIP.Value;

			// update subnet
			_selectedProjector.LanSubnet = paramLanSubnet.Value;

			// update DHCP
			_selectedProjector.LanDHCP = paramLanDHCP.Value;

			// lan commands
			ProjectorCommand[] commands = { ProjectorCommand.LanIP, 
										  ProjectorCommand.LanSubnet, 
										  ProjectorCommand.LanDHCP };

			// write parameters
			_selectedProjector.BeginWriteParameter( commands );
		}

		/// <summary>
		/// Same validation and write order as buttonApplyLan_Clicked, but applied to the Control
		/// IP, subnet and DHCP fields.
		/// </summary>
		void buttonApplyControl_Clicked( object sender, EventArgs e )
		{
			IPAddress address;

			// check IP address
			if( !IPAddress.TryParse( paramControlIP.Value, out address ) )
			{
				MessageBox.Show( "Control IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning );
				return;
			}

			// check subnet
			if( !IPAddress.TryParse( paramControlSubnet.Value, out address ) )
			{
				MessageBox.Show( "Control Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning );
				return;
			}

			// update IP address
			_selectedProjector.ControlIP = paramControlIP.Value;

			// update subnet
			_selectedProjector.ControlSubnet = paramControlSubnet.Value;

			// update DHCP
			_selectedProjector.ControlDHCP = paramControlDHCP.Value;

			// control commands
			ProjectorCommand[] commands = { ProjectorCommand.ControlIP, 
										  ProjectorCommand.ControlSubnet, 
										  ProjectorCommand.ControlDHCP };
			// write parameters
			_selectedProjector.BeginWriteParameter( commands );
		}
		#endregion

		#region Color System Calibration
		/// <summary>
		/// Fills the model's CSCMatrix in place and then writes it with a single command. The nine
		/// nudCSC controls go to entries 0 to 8, and nudCSy, nudCSCb and nudCSCr follow.
		/// </summary>
		void buttonApplyCSC_Click( object sender, EventArgs e )
		{
			// csc data
			_selectedProjector.CSCMatrix[0] = (float)nudCSC1.Value;
			_selectedProjector.CSCMatrix[1] = (float)nudCSC2.Value;
			_selectedProjector.CSCMatrix[2] = (float)nudCSC3.Value;
			_selectedProjector.CSCMatrix[3] = (float)nudCSC4.Value;
			_selectedProjector.CSCMatrix[4] = (float)nudCSC5.Value;
			_selectedProjector.CSCMatrix[5] = (float)nudCSC6.Value;
			_selectedProjector.CSCMatrix[6] = (float)nudCSC7.Value;
			_selectedProjector.CSCMatrix[7] = (float)nudCSC8.Value;
			_selectedProjector.CSCMatrix[8] = (float)nudCSC9.Value;

			_selectedProjector.CSCMatrix[9] = (float)nudCSy.Value;
			// The last two entries are indexed by the constants EBMASK_K and EBMASK_L rather than
			// by literal numbers.
			_selectedProjector.CSCMatrix[EBMASK_K] = (float)nudCSCb.Value;
			_selectedProjector.CSCMatrix[EBMASK_L] = (float)nudCSCr.Value;

			// write parameters
			_selectedProjector.BeginWriteParameter( ProjectorCommand.CSCMatrix );
		}

		/// <summary>
		/// Copies eight values into Tcgd1Data as X/Y pairs taken from the G, R, B and W controls in
		/// that order, and then writes them with one command. No confirmation is asked.
		/// </summary>
		void btnSendTCGD1_Click( object sender, EventArgs e )
		{
			// tcgd1 data
			_selectedProjector.Tcgd1Data[0] = (float)nudTCGDGX1.Value;
			_selectedProjector.Tcgd1Data[1] = (float)nudTCGDGY1.Value;
			_selectedProjector.Tcgd1Data[2] = (float)nudTCGDRX1.Value;
			_selectedProjector.Tcgd1Data[3] = (float)nudTCGDRY1.Value;
			_selectedProjector.Tcgd1Data[4] = (float)nudTCGDBX1.Value;
			_selectedProjector.Tcgd1Data[5] = (float)nudTCGDBY1.Value;
			_selectedProjector.Tcgd1Data[6] = (float)nudTCGDWX1.Value;
			_selectedProjector.Tcgd1Data[7] = (float)nudTCGDWY1.Value;

			// write parameters
			_selectedProjector.BeginWriteParameter( ProjectorCommand.TCGD1Data );
		}

		void btnSendMCGD_Click( object sender, EventArgs e )
		{
			// Any answer other than Yes returns before McgdData is touched, so a cancelled edit
			// changes neither the model nor the projector.
			if( MessageBox.Show( "Are you sure you want to modify the MCGD for this projector?", "Modify MCGD", MessageBoxButtons.YesNo, MessageBoxIcon.Warning ) != DialogResult.Yes ) return;

			// mcgd data
			_selectedProjector.McgdData[0] = (float)nudMCGDGX.Value;
			_selectedProjector.McgdData[1] = (float)nudMCGDGY.Value;
			_selectedProjector.McgdData[2] = (float)nudMCGDRX.Value;
			_selectedProjector.McgdData[3] = (float)nudMCGDRY.Value;
			_selectedProjector.McgdData[4] = (float)nudMCGDBX.Value;
			_selectedProjector.McgdData[5] = (float)nudMCGDBY.Value;
			_selectedProjector.McgdData[6] = (float)nudMCGDWX.Value;
			_selectedProjector.McgdData[7] = (float)nudMCGDWY.Value;

			// write parameters
			_selectedProjector.BeginWriteParameter( ProjectorCommand.MCGDData );
		}
		#endregion

		void buttonResetDefaults_Clicked( object sender, EventArgs e )
		{
			// The dialog offers Yes, No and Cancel, and only Yes goes ahead; No and Cancel both do
			// nothing.
			if( MessageBox.Show( "Proceed to reset projector factory defaults, are you sure?", "Reset Defaults", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information ) == DialogResult.Yes )
			{
				// lock settings to allow projector to reset
				_selectedView.BusyText = "Factory Reset...";
				// The view is locked with a LockInterval of 300 and stamped with the current time.
				// This happens before the reset command is sent.
				_selectedView.Locked = true;
				_selectedView.LockInterval = 300;
				_selectedView.TimeStamp = DateTime.Now;

				// The selected panel is disabled only while the Setup category is active; in other
				// categories no panel is disabled.
				if( this._selectedcategory == CommandCategory.Setup )
					this.panelGroupContainer.SelectedPanel.Enabled = false;
				
				// save settings and reset
				_selectedProjector.BeginSendCommand( ProjectorCommand.FactoryReset, true, true );
			}
		}

		#region Time Of Day
		/// <summary>
		/// Chooses the preset from the clicked button's Tag string. A Tag that matches none of
		/// PRESET1 to PRESET10 sends nothing.
		/// </summary>
		void buttonTODSave_Click( object sender, EventArgs e )
		{
			// The cast assumes the sender is a Button whose Tag holds a string.
			string input = (string)(sender as Button).Tag;

			switch (input)
			{
				case "PRESET1":
					// Each preset is sent through SendCommandTimeOut with the same timeout value
					// of 10000.
					_selectedProjector.SendCommandTimeOut(ProjectorCommand.TODPreset1, 10000);
					break;
				case "PRESET2":
					_selectedProjector.SendCommandTimeOut(ProjectorCommand.TODPreset2, 10000);
					break;
				case "PRESET3":
					_selectedProjector.SendCommandTimeOut(ProjectorCommand.TODPreset3, 10000);
					break;
				case "PRESET4":
					_selectedProjector.SendCommandTimeOut(ProjectorCommand.TODPreset4, 10000);
					break;
				case "PRESET5":
					_selectedProjector.SendCommandTimeOut(ProjectorCommand.TODPreset5, 10000);
					break;
				case "PRESET6":
					_selectedProjector.SendCommandTimeOut(ProjectorCommand.TODPreset6, 10000);
					break;
				case "PRESET7":
					_selectedProjector.SendCommandTimeOut(ProjectorCommand.TODPreset7, 10000);
					break;
				case "PRESET8":
					_selectedProjector.SendCommandTimeOut(ProjectorCommand.TODPreset8, 10000);
					break;
				case "PRESET9":
					_selectedProjector.SendCommandTimeOut(ProjectorCommand.TODPreset9, 10000);
					break;
				case "PRESET10":
					_selectedProjector.SendCommandTimeOut(ProjectorCommand.TODPreset10, 10000);
					break;
			}
		}

		/// <summary>
		/// Recall builds a query packet whose text depends on the connection type. Connection types
		/// other than TcpIP and NetworkUdp send nothing, but the pane is still refreshed.
		/// </summary>
		void buttonTODRecall_Click( object sender, EventArgs e )
		{
			Button sendor = sender as Button;

			// Over TcpIP the packet is the preset query ended by a carriage return; for PRESET2 it
			// is "*tod.preset2 ?\r".
			if (this._selectedProjector.ConnectionType == ConnectionType.TcpIP)
			{
				switch ((string)sendor.Tag)
				{
					case "PRESET1":
						_selectedProjector.SendPacketTimeOut(ProjectorCommand.TODPreset1, "*tod.preset1 ?\r", 10000);
						break;
					case "PRESET2":
						_selectedProjector.SendPacketTimeOut(ProjectorCommand.TODPreset2, "*tod.preset2 ?\r", 10000);
						break;
					case "PRESET3":
						_selectedProjector.SendPacketTimeOut(ProjectorCommand.TODPreset3, "*tod.preset3 ?\r", 10000);
						break;
					case "PRESET4":
						_selectedProjector.SendPacketTimeOut(ProjectorCommand.TODPreset4, "*tod.preset4 ?\r", 10000);
						break;
					case "PRESET5":
						_selectedProjector.SendPacketTimeOut(ProjectorCommand.TODPreset5, "*tod.preset5 ?\r", 10000);
						break;
					case "PRESET6":
						_selectedProjector.SendPacketTimeOut(ProjectorCommand.TODPreset6, "*tod.preset6 ?\r", 10000);
						break;
					case "PRESET7":
						_selectedProjector.SendPacketTimeOut(ProjectorCommand.TODPreset7, "*tod.preset7 ?\r", 10000);
						break;
					case "PRESET8":
						_selectedProjector.SendPacketTimeOut(ProjectorCommand.TODPreset8, "*tod.preset8 ?\r", 10000);
						break;
					case "PRESET9":
						_selectedProjector.SendPacketTimeOut(ProjectorCommand.TODPreset9, "*tod.preset9 ?\r", 10000);
						break;
					case "PRESET10":
						_selectedProjector.SendPacketTimeOut(ProjectorCommand.TODPreset10, "*tod.preset10 ?\r", 10000);
						break;
				}
			}
			else if( this._selectedProjector.ConnectionType == ConnectionType.Udp )
			{
				switch( (string)sendor.Tag )
				{
					case "PRESET1":
						_selectedProjector.SendPacketTimeOut( ProjectorCommand.TODPreset1, "*tod.preset1 ?;" + _selectedProjector.MAC + ";\r", 10000 );
						break;
					case "PRESET2":
						_selectedProjector.SendPacketTimeOut( ProjectorCommand.TODPreset2, "*tod.preset2 ?;" + _selectedProjector.MAC + ";\r", 10000 );
						break;
					case "PRESET3":
						_selectedProjector.SendPacketTimeOut( ProjectorCommand.TODPreset3, "*tod.preset3 ?;" + _selectedProjector.MAC + ";\r", 10000 );
						break;
					case "PRESET4":
						_selectedProjector.SendPacketTimeOut( ProjectorCommand.TODPreset4, "*tod.preset4 ?;" + _selectedProjector.MAC + ";\r", 10000 );
						break;
					case "PRESET5":
						_selectedProjector.SendPacketTimeOut( ProjectorCommand.TODPreset5, "*tod.preset5 ?;" + _selectedProjector.MAC + ";\r", 10000 );
						break;
					case "PRESET6":
						_selectedProjector.SendPacketTimeOut( ProjectorCommand.TODPreset6, "*tod.preset6 ?;" + _selectedProjector.MAC + ";\r", 10000 );
						break;
					case "PRESET7":
						_selectedProjector.SendPacketTimeOut( ProjectorCommand.TODPreset7, "*tod.preset7 ?;" + _selectedProjector.MAC + ";\r", 10000 );
						break;
					case "PRESET8":
						_selectedProjector.SendPacketTimeOut( ProjectorCommand.TODPreset8, "*tod.preset8 ?;" + _selectedProjector.MAC + ";\r", 10000 );
						break;
					case "PRESET9":
						_selectedProjector.SendPacketTimeOut( ProjectorCommand.TODPreset9, "*tod.preset9 ?;" + _selectedProjector.MAC + ";\r", 10000 );
						break;
					case "PRESET10":
						_selectedProjector.SendPacketTimeOut( ProjectorCommand.TODPreset10, "*tod.preset10 ?;" + _selectedProjector.MAC + ";\r", 10000 );
						break;
				}
			}
			// Runs after every recall, including one whose Tag matched no preset or whose
			// connection type sent no packet.
			RefreshTaskPane( this.taskPaneTOD );
		}
		#endregion
		#endregion
	}
}
