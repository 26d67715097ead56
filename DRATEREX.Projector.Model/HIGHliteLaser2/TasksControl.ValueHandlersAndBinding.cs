/*
 * Forwards edits made in the projector settings panes to the selected projector and keeps the
 * panes' layout and enable states in step with those edits. Parameter_ValueChanged is the shared
 * path: it reads the sending ParameterControl's command and value, sets the matching property on
 * _selectedProjector, then starts a write for that command. The smaller handlers change no
 * projector value themselves (ParamLanMode_ValueChanged and cboWarpMode_SelectedIndexChanged
 * aside); they rebuild or refresh a task pane when a value that decides what the pane shows has
 * changed. The _internalChanging flag is shared state: code that sets control values itself raises
 * it so those changes are not sent back as writes. BindParameterControls hands the parameter list
 * to every ParameterControl in a control tree, and the public methods reset the control or move
 * between task panes.
 */
#region Using Directives

using System;
using System.Drawing;
using System.Windows.Forms;

using DRATEREX.Controls;
using DRATEREX.Tools;

#endregion // Using Directives

namespace DRATEREX.Projector.Model.HIGHliteLaser2
{
	public partial class TasksControl : UserControl, ITasksControl
	{
        #region TasksControlGrouper Zone

        /// <summary>
        /// Shared value-changed handler for ParameterControls. It maps control.Parameter to one
        /// projector property, converts control.Value to that property's type, assigns it, and
        /// calls BeginWriteParameter with the same command only if a case matched. If the sender is
        /// not a ParameterControl, control is null, the switch throws, and the catch shows the
        /// message; nothing is written.
        /// </summary>
        private void Parameter_ValueChanged(
			object sender,
			EventArgs e)
		{
			// Code that sets control values itself (see ParamLanMode_ValueChanged) raises this
			// flag, so those updates are not written back to the projector.
			if (_internalChanging)
				return;

			// With no projector selected the edit is dropped without any message.
			if (_selectedProjector != null)
			{
				// change stays true for every listed case, including ones that assign nothing.
				// Only the default case clears it, so a write begins only for commands this switch
				// lists.
				bool		change = true;
				ParameterControl	control = sender as ParameterControl;

				try
				{
					// Each cast must match the type the control holds for that command. A mismatch
					// throws, skips the write, and is reported to the user by the catch below.
					switch (control.Parameter)
					{
						#region Main

						case ProjectorCommand.Input:
							_selectedProjector.Input = (InputHL)control.Value;
							break;

						case ProjectorCommand.TestPattern:
							_selectedProjector.TestPattern = (TestPattern1)control.Value;
							break;

						// Locking the lens disables the focus, zoom and save/recall panels and
						// every lens move button; unlocking enables them again. Each line reads
						// the property back after the assignment, so the UI follows the value the
						// projector object holds, not the raw control value.
						case ProjectorCommand.LensLock:
							_selectedProjector.LensLock = (bool)control.Value;
						    panelLensFocus.Enabled = _selectedProjector.LensLock == false;
						    panelLensSaveRecall.Enabled = _selectedProjector.LensLock == false;
                            panelLensZoom.Enabled = _selectedProjector.LensLock == false;
                            buttonLensCenter.Enabled = _selectedProjector.LensLock == false;
					        buttonLensDown.Enabled = _selectedProjector.LensLock == false;
					        buttonLensUp.Enabled = _selectedProjector.LensLock == false;
					        buttonLensLeft.Enabled = _selectedProjector.LensLock == false;
					        buttonLensRight.Enabled = _selectedProjector.LensLock == false;
                            break;

						case ProjectorCommand.ColorTemperature:
							_selectedProjector.ColorTemp = (ColorTemp)control.Value;
							break;

						case ProjectorCommand.ColorSpace:
							_selectedProjector.ColorSpace = (ColorSpace)control.Value;
							break;

						case ProjectorCommand.ColorMode:
							_selectedProjector.ColorMode = (ColorMode)control.Value;
							break;

						case ProjectorCommand.ColorMax:
							_selectedProjector.ColorMax = (ColorMax1)control.Value;
							break;

						case ProjectorCommand.RedGain:
							_selectedProjector.RedGain = (int)control.Value;
							break;

						case ProjectorCommand.GreenGain:
							_selectedProjector.GreenGain = (int)control.Value;
							break;

						case ProjectorCommand.BlueGain:
							_selectedProjector.BlueGain = (int)control.Value;
							break;

						case ProjectorCommand.RedLift:
							_selectedProjector.RedLift = (int)control.Value;
							break;

						case ProjectorCommand.GreenLift:
							_selectedProjector.GreenLift = (int)control.Value;
							break;

						case ProjectorCommand.BlueLift:
							_selectedProjector.BlueLift = (int)control.Value;
							break;

                        #region HSG

                        case ProjectorCommand.HSGHueRed:
                            _selectedProjector.HSGHueRed = (int)control.Value;
                            break;

                        case ProjectorCommand.HSGHueGreen:
                            _selectedProjector.HSGHueGreen = (int)control.Value;
                            break;

                        case ProjectorCommand.HSGHueBlue:
                            _selectedProjector.HSGHueBlue = (int)control.Value;
                            break;

                        case ProjectorCommand.HSGHueMagenta:
                            _selectedProjector.HSGHueMagenta = (int)control.Value;
                            break;

                        case ProjectorCommand.HSGHueYellow:
                            _selectedProjector.HSGHueYellow = (int)control.Value;
                            break;

                        case ProjectorCommand.HSGHueCyan:
                            _selectedProjector.HSGHueCyan = (int)control.Value;
                            break;

                        case ProjectorCommand.HSGSaturationRed:
                            _selectedProjector.HSGSaturationRed = (int)control.Value;
                            break;

                        case ProjectorCommand.HSGSaturationGreen:
                            _selectedProjector.HSGSaturationGreen = (int)control.Value;
                            break;

                        case ProjectorCommand.HSGSaturationBlue:
                            _selectedProjector.HSGSaturationBlue = (int)control.Value;
                            break;

                        case ProjectorCommand.HSGSaturationMagenta:
                            _selectedProjector.HSGSaturationMagenta = (int)control.Value;
                            break;

                        case ProjectorCommand.HSGSaturationYellow:
                            _selectedProjector.HSGSaturationYellow = (int)control.Value;
                            break;

                        case ProjectorCommand.HSGSaturationCyan:
                            _selectedProjector.HSGSaturationCyan = (int)control.Value;
                            break;

                        case ProjectorCommand.HSGGainRed:
                            _selectedProjector.HSGGainRed = (int)control.Value;
                            break;

                        case ProjectorCommand.HSGGainGreen:
                            _selectedProjector.HSGGainGreen = (int)control.Value;
                            break;

                        case ProjectorCommand.HSGGainBlue:
                            _selectedProjector.HSGGainBlue = (int)control.Value;
                            break;

                        case ProjectorCommand.HSGGainMagenta:
                            _selectedProjector.HSGGainMagenta = (int)control.Value;
                            break;

                        case ProjectorCommand.HSGGainYellow:
                            _selectedProjector.HSGGainYellow = (int)control.Value;
                            break;

                        case ProjectorCommand.HSGGainCyan:
                            _selectedProjector.HSGGainCyan = (int)control.Value;
                            break;

                        case ProjectorCommand.HSGWhiteBalanceRed:
                            _selectedProjector.HSGWhiteBalanceRed = (int)control.Value;
                            break;

                        case ProjectorCommand.HSGWhiteBalanceGreen:
                            _selectedProjector.HSGWhiteBalanceGreen = (int)control.Value;
                            break;

                        case ProjectorCommand.HSGWhiteBalanceBlue:
                            _selectedProjector.HSGWhiteBalanceBlue = (int)control.Value;
                            break;

                        #endregion HSG

                        // Brightness through TimeZone below follow the same one-line pattern: a
                        // direct unboxing cast and one assignment, with no range check here. Any
                        // range limit is left to the control or to the property setter.
                        case ProjectorCommand.Brightness:
							_selectedProjector.Brightness = (int)control.Value;
							break;

						case ProjectorCommand.Contrast:
							_selectedProjector.Contrast = (int)control.Value;
							break;

						case ProjectorCommand.Gamma:
							_selectedProjector.Gamma = (Gamma1)control.Value;
							break;

						case ProjectorCommand.Hue:
							_selectedProjector.Hue = (int)control.Value;
							break;

						case ProjectorCommand.Saturation:
							_selectedProjector.Saturation = (int)control.Value;
							break;

						case ProjectorCommand.Freeze:
							_selectedProjector.Freeze = (bool)control.Value;
							break;

                        case ProjectorCommand.DynamicBlack:
				            _selectedProjector.DynamicBlack = (bool)control.Value;
				            break;
					    #endregion

						#region Laser

						case ProjectorCommand.LaserMode:
							_selectedProjector.LaserMode = (LaserMode)control.Value;
							break;

						case ProjectorCommand.LaserPower:
							_selectedProjector.LaserPower = (int)control.Value;
							break;

						#endregion

						#region Image

						case ProjectorCommand.AspectRatio:
							_selectedProjector.AspectRatio = (AspectRatio)control.Value;
							break;

						case ProjectorCommand.Overscan:
							_selectedProjector.OverScan = (Overscan)control.Value;
							break;

						case ProjectorCommand.DigitalZoom:
							_selectedProjector.DigitalZoom = (int)control.Value;
							break;

						case ProjectorCommand.DigitalZoomPan:
							_selectedProjector.DigitalZoomPan = (int)control.Value;
							break;

						case ProjectorCommand.DigitalZoomScan:
							_selectedProjector.DigitalZoomScan = (int)control.Value;
							break;

						case ProjectorCommand.Sharpness:
							_selectedProjector.Sharpness = (int)control.Value;
							break;

						case ProjectorCommand.TemporalNoiseReduction:
							_selectedProjector.TemporalNoiseReduction = (NoiseReduction)control.Value;
							break;

						case ProjectorCommand.BlockNoiseReduction:
							_selectedProjector.BlockNoiseReduction = (NoiseReduction)control.Value;
							break;

						case ProjectorCommand.MosquitoNoiseReduction:
							_selectedProjector.MosquitoNoiseReduction = (NoiseReduction)control.Value;
							break;

						case ProjectorCommand.HorizontalNoiseReduction:
							_selectedProjector.HorizontalNoiseReduction = (NoiseReduction)control.Value;
							break;

						case ProjectorCommand.VerticalNoiseReduction:
							_selectedProjector.VerticalNoiseReduction = (NoiseReduction)control.Value;
							break;

                        case ProjectorCommand.VGATracking:
				            _selectedProjector.VGATracking = (int)control.Value;
				            break;

                        case ProjectorCommand.VGASyncLevel:
				            _selectedProjector.VGASyncLevel = (int)control.Value;
				            break;

                        case ProjectorCommand.VGAPhase:
				            _selectedProjector.VGAPhase = (int)control.Value;
				            break;

                        case ProjectorCommand.VPosition:
				            _selectedProjector.VertPosition = (int)control.Value;
				            break;

                        case ProjectorCommand.HPosition:
                            _selectedProjector.HorzPosition = (int)control.Value;
                            break;

						#endregion

						#region Geometry

						case ProjectorCommand.ActiveWarp:
							_selectedProjector.ActiveWarp = (WarpMode)control.Value;
							break;

						case ProjectorCommand.HorzKeystone:
							_selectedProjector.HorzKeystone = (int)control.Value;
							break;

						case ProjectorCommand.VertKeystone:
							_selectedProjector.VertKeystone = (int)control.Value;
							break;

						case ProjectorCommand.Rotation:
							_selectedProjector.Rotation = (int)control.Value;
							break;

						case ProjectorCommand.HorzPinBarrel:
							_selectedProjector.HorzPinBarrel = (int)control.Value;
							break;

						case ProjectorCommand.VertPinBarrel:
							_selectedProjector.VertPinBarrel = (int)control.Value;
							break;

						// X and Y of one corner share a case. The point is rebuilt from both
						// corner controls' current values rather than from control.Value, so
						// editing either coordinate sends the whole corner. Example: with ULX
						// showing 10 and ULY changed to 40, Corner4UL becomes (10, 40) and the
						// write begins for Corner4ULY.
						case ProjectorCommand.Corner4ULX:
						case ProjectorCommand.Corner4ULY:
							_selectedProjector.Corner4UL = new System.Drawing.Point(
								param4CornerULX.Value,
								param4CornerULY.Value
								);
							break;

						// Same rule as the upper-left corner: the point combines both upper-right
						// controls, whichever one raised the event.
						case ProjectorCommand.Corner4URX:
						case ProjectorCommand.Corner4URY:
							_selectedProjector.Corner4UR = new System.Drawing.Point(
								param4CornerURX.Value,
								param4CornerURY.Value
								);
							break;
						
						// Same rule for the lower-left corner.
						case ProjectorCommand.Corner4LLX:
						case ProjectorCommand.Corner4LLY:
							_selectedProjector.Corner4LL = new System.Drawing.Point(
								param4CornerLLX.Value,
								param4CornerLLY.Value
								);
							break;
						
						// Same rule for the lower-right corner.
						case ProjectorCommand.Corner4LRX:
						case ProjectorCommand.Corner4LRY:
							_selectedProjector.Corner4LR = new System.Drawing.Point(
								param4CornerLRX.Value,
								param4CornerLRY.Value
								);
							break;

						#endregion

						#region 3D

						case ProjectorCommand.Format3D:
							_selectedProjector.Format3D = (Format3D)control.Value;
							break;

						case ProjectorCommand.DarkTime3D:
							_selectedProjector.DarkTime3D = (DarkTime3D)control.Value;
							break;

						case ProjectorCommand.Dominance3D:
							_selectedProjector.Dominance3D = (Dominance3D)control.Value;
							break;
						case ProjectorCommand.SynchOffset3D:
							_selectedProjector.SynchOffset3D = (int)control.Value;
							break;
						case ProjectorCommand.SyncRef3D:
							_selectedProjector.SyncRef3D = (SyncRef3D)control.Value;
							break;

						#endregion

						#region Edge Blend

						case ProjectorCommand.EdgeBlendStatus:
							_selectedProjector.EdgeBlendStatus = (bool)control.Value;
							break;

						case ProjectorCommand.EdgeBlendAlignPattern:
							_selectedProjector.EdgeBlendAlignPattern = (bool)control.Value;
							break;

						// The width control holds EB_WIDTH_OFF as its "off" entry; the projector
						// receives 0 for it, and any other width passes through unchanged. Value
						// is unboxed once for the test and again for the result. The next three
						// widths follow the same rule.
						case ProjectorCommand.EdgeBlendTopWidth:
							_selectedProjector.EdgeBlendTop = 
								(int)control.Value == EB_WIDTH_OFF ? 0 : (int)control.Value;
							break;

						case ProjectorCommand.EdgeBlendBottomWidth:
							_selectedProjector.EdgeBlendBottom = 
								(int)control.Value == EB_WIDTH_OFF ? 0 : (int)control.Value;
							break;

						case ProjectorCommand.EdgeBlendLeftWidth:
							_selectedProjector.EdgeBlendLeft = 
								(int)control.Value == EB_WIDTH_OFF ? 0 : (int)control.Value;
							break;

						case ProjectorCommand.EdgeBlendRightWidth:
							_selectedProjector.EdgeBlendRight = 
								(int)control.Value == EB_WIDTH_OFF ? 0 : (int)control.Value;
							break;

						case ProjectorCommand.EdgeBlendBLUTop:
							_selectedProjector.EdgeBlendBluTop = (int)control.Value;
							break;

						case ProjectorCommand.EdgeBlendBLUBottom:
							_selectedProjector.EdgeBlendBluBottom = (int)control.Value;
							break;

						case ProjectorCommand.EdgeBlendBLULeft:
							_selectedProjector.EdgeBlendBluLeft = (int)control.Value;
							break;

						case ProjectorCommand.EdgeBlendBLURight:
							_selectedProjector.EdgeBlendBluRight = (int)control.Value;
							break;

						case ProjectorCommand.EdgeBlendBLURed:
							_selectedProjector.EdgeBlendBluRed = (int)control.Value;
							break;

						case ProjectorCommand.EdgeBlendBLUGreen:
							_selectedProjector.EdgeBlendBluGreen = (int)control.Value;
							break;

						case ProjectorCommand.EdgeBlendBLUBlue:
							_selectedProjector.EdgeBlendBluBlue = (int)control.Value;
							break;

						case ProjectorCommand.EdgeBlendBLUAll:
							_selectedProjector.EdgeBlendBluAll = (int)control.Value;
							break;

						case ProjectorCommand.EdgeBlendLeftStart:
							_selectedProjector.EdgeBlendLeftStart = (int)control.Value;
							break;

						case ProjectorCommand.EdgeBlendRightStart:
							_selectedProjector.EdgeBlendRightStart = (int)control.Value;
							break;

						case ProjectorCommand.EdgeBlendTopStart:
							_selectedProjector.EdgeBlendTopStart = (int)control.Value;
							break;

						case ProjectorCommand.EdgeBlendBottomStart:
							_selectedProjector.EdgeBlendBottomStart = (int)control.Value;
							break;

						case ProjectorCommand.EdgeBlendGammaAdjust:
							_selectedProjector.EdgeBlendGammaAdjust = (int)control.Value;
							break;

						case ProjectorCommand.EdgeBlendBLUGammaAdjust:
							_selectedProjector.EdgeBlendBluGammaAdjust = (int)control.Value;
							break;

						#endregion

						#region Blanking

						case ProjectorCommand.BlankingTop:
							_selectedProjector.BlankingTop = (int)control.Value;
							break;

						case ProjectorCommand.BlankingBottom:
							_selectedProjector.BlankingBottom = (int)control.Value;
							break;

						case ProjectorCommand.BlankingLeft:
							_selectedProjector.BlankingLeft = (int)control.Value;
							break;

						case ProjectorCommand.BlankingRight:
							_selectedProjector.BlankingRight = (int)control.Value;
							break;

						#endregion

						#region Setup

						case ProjectorCommand.Orientation:
							_selectedProjector.Orientation = (Orientation1)control.Value;
							break;

						case ProjectorCommand.StartupLogo:
							_selectedProjector.StartupLogo = (bool)control.Value;
							break;

						case ProjectorCommand.BlankScreen:
							_selectedProjector.BlankScreen = (BlankScreen1)control.Value;
							break;

						case ProjectorCommand.Trigger1:
							_selectedProjector.Trigger1 = (Trigger)control.Value;
							break;

						case ProjectorCommand.Trigger2:
							_selectedProjector.Trigger2 = (Trigger)control.Value;
							break;

						case ProjectorCommand.AutoSource:
							_selectedProjector.AutoSource = (bool)control.Value;
							break;

						// Changing the custom warp mode also rebuilds the warp pane before the
						// write begins, because what that pane shows depends on this mode.
						case ProjectorCommand.WarpCustomMode:
							_selectedProjector.WarpCustomMode = (WarpCustomMode2)control.Value;
							UpdateWarpTaskPaneUI();
							break;

						case ProjectorCommand.WarpDB9Mode:
							_selectedProjector.WarpDB9Mode = (Warp.WarpDB9Mode)control.Value;
							break;

						case ProjectorCommand.ScreenSetting:
							_selectedProjector.ScreenSetting = (ScreenSetting1)control.Value;
							break;

						case ProjectorCommand.HighAltitude:
							_selectedProjector.HighAltitude = (Altitude1)control.Value;
							break;

						case ProjectorCommand.CustomMask:
							_selectedProjector.CustomMask = (CustomMask)control.Value;
							break;

						case ProjectorCommand.OSDLanguage:
							_selectedProjector.OSDLanguage = (OSDLanguage2)control.Value;
							break;

						case ProjectorCommand.OSDMenuPos:
							_selectedProjector.OSDMenuPos = (OSDMenuPosition)control.Value;
							break;

						case ProjectorCommand.OSDTransparency:
							_selectedProjector.OSDTransparency = (OSDTransparency)control.Value;
							break;

						case ProjectorCommand.OSDTimer:
							_selectedProjector.OSDTimer = (OSDTimer)control.Value;
							break;

						case ProjectorCommand.OSDMessageBox:
							_selectedProjector.OSDMessageBox = (bool)control.Value;
							break;

						#endregion

						#region Network

						case ProjectorCommand.LanMode:
							_selectedProjector.NetworkMode = (NetworkMode)control.Value;
							break;

						// Network and schedule text values are passed on as strings exactly as
						// entered; this method does no format check.
						case ProjectorCommand.LanIP:
							_selectedProjector.LanIP = (string)control.Value;
							break;

						case ProjectorCommand.LanSubnet:
							_selectedProjector.LanSubnet = (string)control.Value;
							break;

						case ProjectorCommand.LanGateway:
							_selectedProjector.LanGateway = (string)control.Value;
							break;

						case ProjectorCommand.LanDNS:
							_selectedProjector.LanDNS = (string)control.Value;
							break;

						case ProjectorCommand.LanDHCP:
							_selectedProjector.LanDHCP = (bool)control.Value;
							break;

						case ProjectorCommand.LanAmxControl:
							_selectedProjector.LanAmxControl = (bool)control.Value;
							break;

						case ProjectorCommand.LanPower:
							_selectedProjector.LanPower = (bool)control.Value;
							break;

                        // The MAC address is never assigned, yet the case leaves change true, so
                        // BeginWriteParameter is still called for LanMac.
                        case ProjectorCommand.LanMac:
                            break;

						#endregion

						#region Power

						// The property is set only when the requested state differs from the
						// current one, so the setter does not run again for the same state. change
						// stays true, so BeginWriteParameter runs in both cases.
						case ProjectorCommand.Shutter:
							bool shutter = (bool)control.Value;

                            if (shutter != _selectedProjector.Shutter)
                                _selectedProjector.Shutter = shutter;
							break;

						case ProjectorCommand.Power:
							// Same rule as the shutter: the Power property is assigned only on a
							// real change, and the write is begun either way.
							bool power = (bool)control.Value;

							if (power != _selectedProjector.Power)
								_selectedProjector.Power = power;
							break;

						#endregion

						#region Control

						case ProjectorCommand.IREnable:
							_selectedProjector.IREnable = (bool)control.Value;
							break;

						case ProjectorCommand.IRCode:
							_selectedProjector.IRCode = (int)control.Value;
							break;

						#endregion

						#region PIP

						case ProjectorCommand.PipMode:
							_selectedProjector.PipMode = (bool)control.Value;
							break;

						case ProjectorCommand.PipInput:
							_selectedProjector.PipInput = (PipInputEV)control.Value;
							break;

						case ProjectorCommand.PipPosition:
							_selectedProjector.PipPosition = (PipPosition)control.Value;
							break;

						#endregion

						#region Schedule

						case ProjectorCommand.AutoPowerOn:
							_selectedProjector.AutoPowerOn = (bool)control.Value;
							break;

						case ProjectorCommand.AutoPowerOff:
							_selectedProjector.AutoPowerOff = (bool)control.Value;
							break;

						case ProjectorCommand.SchedulePower:
							_selectedProjector.SchedulePower = (bool)control.Value;
							break;

						case ProjectorCommand.Schedule1OnDay:
							_selectedProjector.Schedule1OnDay = (string)control.Value;
							break;

						case ProjectorCommand.Schedule1OnTime:
							_selectedProjector.Schedule1OnTime = (string)control.Value;
							break;

						case ProjectorCommand.Schedule1OffDay:
							_selectedProjector.Schedule1OffDay = (string)control.Value;
							break;

						case ProjectorCommand.Schedule1OffTime:
							_selectedProjector.Schedule1OffTime = (string)control.Value;
							break;

						case ProjectorCommand.Schedule2OnDay:
							_selectedProjector.Schedule2OnDay = (string)control.Value;
							break;

						case ProjectorCommand.Schedule2OnTime:
							_selectedProjector.Schedule2OnTime = (string)control.Value;
							break;

						case ProjectorCommand.Schedule2OffDay:
							_selectedProjector.Schedule2OffDay = (string)control.Value;
							break;

						case ProjectorCommand.Schedule2OffTime:
							_selectedProjector.Schedule2OffTime = (string)control.Value;
							break;

						case ProjectorCommand.Date:
							_selectedProjector.Date = (string)control.Value;
							break;

						case ProjectorCommand.Time:
							_selectedProjector.Time = (string)control.Value;
							break;

						case ProjectorCommand.TimeZone:
							_selectedProjector.TimeZone = (int)control.Value;
							break;

						#endregion

						// Commands without a case (for example ones handled by dedicated handlers
						// further down) are ignored and start no write.
						default:
							change = false;
							break;
					}

					// This point is reached only when the assignment above did not throw, so a
					// failed cast or a setter exception never starts a write.
					if (change)
					{
                        _selectedProjector.BeginWriteParameter(control.Parameter);
					}
				}
				catch (Exception ex)
				{
					// Any failure from a cast, a setter or BeginWriteParameter is shown as a
					// warning with this control's Text as caption. The handler then returns, and
					// nothing is retried.
					MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
		}
		
		#endregion 

		#region GenericProjector Zone

        /// <summary>
        /// The address fields become read-only only when the DHCP control is both enabled and set
        /// to true. Example: in Control mode, ParamLanMode_ValueChanged disables the DHCP control,
        /// so readOnly is false and the fields stay editable even if the value were still true.
        /// </summary>
        private void ParamLanDHCP_ValueChanged(
            object sender,
            EventArgs e)
        {
            bool	readOnly = paramLanDHCP.Enabled && paramLanDHCP.Value;

            paramLanIP.ReadOnly = readOnly;
            paramLanSubnet.ReadOnly = readOnly;
            paramLanGateway.ReadOnly = readOnly;
            paramLanDNS.ReadOnly = readOnly;
            paramLanMac.ReadOnly = readOnly;
        }

		/// <summary>
		/// These handlers react to values that decide which options a pane shows, and rebuild the
		/// matching category through UpdateTaskPaneUI. They do not test _internalChanging, so they
		/// also run for values that code sets itself.
		/// </summary>
		private void paramLaserMode_ValueChanged(
			object sender,
			EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.General);
		}

		/// <summary>
		/// A new input changes which Main options apply. The pane is rebuilt first, then the
		/// projector's category cache is cleared. This assumes a projector is selected, because
		/// _selectedProjector is used without a null test.
		/// </summary>
		internal void paramInput_ValueChanged(
			object sender,
			EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.Main);
			// Runs after the rebuild, so the cleared cache affects later category reads rather
			// than the rebuild just done.
			_selectedProjector.ResetCategoryCache();
		}

		private void paramColorMode_ValueChanged(
			object sender,
			EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.ColorsRendering);
		}

		private void paramColorMax_ValueChanged(
			object sender,
			EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.Engine);
		}

		private void param3DFormat_ValueChanged(
			object sender,
			EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory._3DTab);
		}

		private void paramEBStatus_ValueChanged(
			object sender,
			EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.EdgeMatching);
		}

		/// <summary>
		/// Each of the four edge blend width handlers rebuilds the whole EdgeMatching pane, so a
		/// width change can alter which other blend settings are shown.
		/// </summary>
		private void paramEBWidthT_ValueChanged(
			object sender,
			EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.EdgeMatching);
		}

		private void paramEBWidthB_ValueChanged(
			object sender,
			EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.EdgeMatching);
		}

		private void paramEBWidthL_ValueChanged(
			object sender,
			EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.EdgeMatching);
		}

		private void paramEBWidthR_ValueChanged(
			object sender,
			EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.EdgeMatching);
		}

		private void paramPIPMode_ValueChanged(
			object sender,
			EventArgs e)
		{
			UpdateTaskPaneUI(CommandCategory.PIP);
		}

		/// <summary>
		/// Digital zoom refreshes the geometry pane directly rather than rebuilding a category,
		/// since zoom affects the values shown there.
		/// </summary>
		private void paramDigitalZoom_ValueChanged(
			object sender,
			EventArgs e)
		{
			RefreshTaskPane(taskPaneGeometry);
		}


        /// <summary>
        /// Handles the LAN mode itself instead of going through Parameter_ValueChanged. A user
        /// change writes NetworkMode, begins the LanMode write and refreshes the network pane. The
        /// enable states below are applied on every call, internal ones too, so they always match
        /// the projector's current mode.
        /// </summary>
        private void ParamLanMode_ValueChanged(
            object sender,
            EventArgs e)
        {
            if (!_internalChanging)
            {
                _selectedProjector.NetworkMode = (NetworkMode)paramLanMode.Value;
                _selectedProjector.BeginWriteParameter(ProjectorCommand.LanMode);
                RefreshTaskPane(taskPaneNetworkSetup);
            }

            // DHCP and AMX control can only be edited in Service mode. The test uses the
            // projector's NetworkMode, which on an internal call is the value it already held.
            paramLanDHCP.Enabled = _selectedProjector.NetworkMode == NetworkMode.Service;
            paramLanAmxControl.Enabled = _selectedProjector.NetworkMode == NetworkMode.Service;

            // In Control mode both options are forced off. The flag makes Parameter_ValueChanged
            // skip these two assignments, so only the displayed values change and no DHCP or AMX
            // write is sent.
            if (_selectedProjector.NetworkMode == NetworkMode.Control)
            {
                _internalChanging = true;
                paramLanDHCP.Value = false;
                paramLanAmxControl.Value = false;
                _internalChanging = false;
            }
        }

		/// <summary>
		/// Subscribed to the selected projector's StatusChanged event and removed again in Reset.
		/// Every status change refreshes the power status view.
		/// </summary>
		private void _selectedProjector_StatusChanged(
			object sender,
			EventArgs e)
		{
			PowerStatusViewUpdate();
		}

		#endregion

		#region Package Zone

		/// <summary>
		/// Walks the whole control tree depth first, by recursion, and gives every ParameterControl
		/// the shared ProjectorParameters.Parameters list. A ParameterControl's own child controls
		/// are searched as well. A parent with no children does nothing.
		/// </summary>
		internal void BindParameterControls(Control parent)
		{
			for (int loop = 0; loop < parent.Controls.Count; loop++)
			{
				Control ctrl = parent.Controls[loop];
				if (ctrl is ParameterControl)
					((ParameterControl)ctrl).ParametersList = ProjectorParameters.Parameters;

				if (ctrl.Controls.Count > 0)
					BindParameterControls(ctrl);
			}
		}
		#endregion

        #region Homemade MultiPage
	    /// <summary>
	    /// Switches the warp mode from a plain combo box. The mode comes straight from
	    /// SelectedIndex, so the combo items must be listed in WarpMode's numeric order: index 0
	    /// becomes the mode whose value is 0. The handler does nothing before the handle exists or
	    /// while values are being set internally.
	    /// </summary>
	    private void cboWarpMode_SelectedIndexChanged(
	        object sender,
	        EventArgs e)
	    {
	        if (IsHandleCreated && !_internalChanging)
	        {
	            WarpMode	mode = (WarpMode)cboWarpMode.SelectedIndex;

                // Custom enables the custom warp selector and disables the reset button. Every
                // other mode does the opposite.
                paramCustomWarp.Enabled = mode == WarpMode.Custom;
                buttonResetWarp.Enabled = mode != WarpMode.Custom;

	            // Each built-in mode opens the container its case names and calls
	            // ResetWarpSettings(false). Off passes null, so no container is opened. Custom
	            // leaves the containers and the current warp settings as they are.
	            switch (mode)
	            {
	                case WarpMode.Keystone:
	                    EnableWarpSettings(expandableContainerKeystone, true, true);
	                    ResetWarpSettings(false);
	                    break;

	                case WarpMode.Pincushion:
	                    EnableWarpSettings(expandableContainerRotation, true, true);
	                    ResetWarpSettings(false);
	                    break;

	                case WarpMode.SlantVertical:
	                    EnableWarpSettings(expandableContainerCornerstone, true, true);
	                    ResetWarpSettings(false);
	                    break;

	                case WarpMode.PinBarrel:
	                    EnableWarpSettings(expandableContainerPincushion, true, true);
	                    ResetWarpSettings(false);
	                    break;

	                case WarpMode.Arc:
	                    EnableWarpSettings(expandableContainerArc, true, true);
	                    ResetWarpSettings(false);
	                    break;

	                case WarpMode.Off:
	                    EnableWarpSettings(null, true, true);
	                    ResetWarpSettings(false);
	                    break;

	                case WarpMode.Custom:
	                    break;
	            }

	            // The chosen mode is written for every selection, Custom included, after the pane
	            // has been updated.
	            _selectedProjector.ActiveWarp = mode;
	            _selectedProjector.BeginWriteParameter(ProjectorCommand.ActiveWarp);
	        }

	    }

	    #endregion

		#region Public Zone

		/// <summary>
		/// Returns the control to its empty state. The StatusChanged handler is removed before the
		/// reference is dropped, so the old projector no longer triggers power status updates. A
		/// new EventHandler wrapper works for removal because delegates compare equal by target and
		/// method. The home pane is shown but disabled until a projector is selected again.
		/// </summary>
		public void Reset()
		{
			_selectedView = null;
			if (_selectedProjector != null)
				_selectedProjector.StatusChanged -= new EventHandler(_selectedProjector_StatusChanged);
			_selectedProjector = null;
			_selectedcategory = 0;
			panelGroupContainer.SelectedPanel = taskPaneHome;
			panelGroupContainer.SelectedPanel.Enabled = false;
		}

		/// <summary>
		/// Replaces Control.Refresh. Only the current pane is refreshed through RefreshTaskPane,
		/// and nothing happens while _selectedcategory is 0, the value Reset sets.
		/// </summary>
		public override void Refresh()
		{
			if (panelGroupContainer.SelectedPanel != null && _selectedcategory != 0)
				RefreshTaskPane(panelGroupContainer.SelectedPanel);
		}

		/// <summary>
		/// Shows the home pane and leaves _previousTaskPane untouched.
		/// </summary>
		public void SelectHomeTaskPane()
		{
			panelGroupContainer.SelectedPanel = taskPaneHome;
		}

		/// <summary>
		/// Goes back to the remembered pane if one is stored and it is not already shown; otherwise
		/// it falls back to home.
		/// </summary>
		public void SelectPreviousTaskPane()
		{
			if (_previousTaskPane != null && _previousTaskPane != panelGroupContainer.SelectedPanel)
				panelGroupContainer.SelectedPanel = _previousTaskPane;
			else
				panelGroupContainer.SelectedPanel = taskPaneHome;

			// The remembered pane is used only once. Example: a first call returns to the stored
			// pane, and a second call goes home because _previousTaskPane is now null.
			_previousTaskPane = null;
		}

		#endregion
	}
}
