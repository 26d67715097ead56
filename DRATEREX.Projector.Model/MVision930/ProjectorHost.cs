/*
 * Keeps a full set of projector settings in private fields and answers control commands against
 * them. OnCommandReceived runs two switches in a row: the first stores the value of an incoming
 * data packet, and the second builds the reply for every command from the stored fields, so a set
 * is echoed back with whatever was actually stored. The reset commands restore groups of fields
 * from the defaults table in ProjectorParameters.Parameters. Connect must run before commands are
 * answered, because it sets the MAC address that every reply carries. Power and shutter changes,
 * from commands or from properties, go through UpdateProjectorStatus with both flags.
 */
using System;
using System.Diagnostics;
using DRATEREX.Projector;
using DRATEREX.Projector.Warp;
using System.Drawing;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector.Model.MVision930
{
	/// <summary>
	/// MVision930 projector
	/// </summary>
	public sealed class ProjectorHost : DRATEREX.Projector.ProjectorHost
	{
		#region class members

		/// <summary>
		/// Always reports true, and assigning a value changes nothing, so no stored state backs
		/// this property.
		/// </summary>
		public Boolean WarpEnabled
		{
			get { return true; }
			set { }
		}

		/// <summary>
		/// Fixed at WarpProcessor.Geo; no field or command changes it.
		/// </summary>
		public WarpProcessor Processor
		{
			get { return WarpProcessor.Geo; }
		}

		/// <summary>
		/// Fixed at VirtualSerial; the port number is stored on its own in the VirtualComPort
		/// property.
		/// </summary>
		public WarpConnectionType ConnectionType
		{
			get { return WarpConnectionType.VirtualSerial; }
		}

		/// <summary>
		/// Determines whether the projector supports warping overlay
		/// </summary>
		/// <value><c>true</c> if supports overlay; otherwise, <c>false</c>.</value>
		public bool SupportsOverlay
		{
			// Constant true; no command or setting changes it.
			get { return true; }
		}

		#endregion

		/// <summary>
		/// Constructor for the projector
		/// </summary>
		public ProjectorHost()
		{
			// Model name starts empty and Connect later fills it from the model ID. ResetDefaults
			// only replaces null strings, so these constructor values survive Connect and factory
			// resets until a data packet overwrites them.
			_modelName = String.Empty;
			_swVersion1 = "MD08-GD08-8B08-011D";
			_swVersion2 = "LE03-RD07-3C3C";
			_netIP = "192.168.0.100";
			_netSubnet = "255.255.255.0";
			// Reported word for word by the Signal query and the Signal property until a Signal
			// data packet replaces it.
			_signal = "Searching";

			// This starting lamp power holds only until ResetDefaults, called from Connect, loads
			// the table default.
			_lampPower = 20;

			// The projector starts powered off; Connect announces this state through
			// UpdateProjectorStatus.
			_power = false;
		}


		/// <summary>
		/// Process the received command and return the appropriate response as stated in the
		/// projector API documentation
		/// </summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Connection event with command to be processed</param>
		protected override void OnCommandReceived(object sender, ConnectionDataEventArgs e)
		{
			// Only data packets change state. A query is not a data packet, so it skips the
			// storing switch and goes straight to the reply switch, which reports the current
			// stored value.
			if (e.Command.IsDataPacket)
			{

				// Each case turns the payload into the field's type with GetBoolValue,
				// GetIntegerValue or GetStringValue. A C# cast from int to an enum does not check
				// the range, so an out-of-range integer is stored as is and echoed back as that
				// same integer.
				switch (e.Command.Command)
				{
					case ProjectorCommand.Shutter: 
						// Changing the shutter also announces the state again.
						// UpdateProjectorStatus takes both the power and the shutter flag, so the
						// current power value is passed along unchanged.
						_pictureMute = e.Command.GetBoolValue();
						UpdateProjectorStatus(_power, _pictureMute); 
						break;
					case ProjectorCommand.Power:
						// Every Power data packet announces status, even if the value is
						// unchanged; the Power property setter announces only on a real change.
						_power = e.Command.GetBoolValue();
						UpdateProjectorStatus(_power, _pictureMute); 
						break;
					case ProjectorCommand.Input:
						// Example: a set of Input with value 3 stores (Input)3, and the reply
						// switch below then answers with 3.
						_input = (Input)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.TestPattern:
						_testPattern = (TestPattern)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.ColorSpace:
						_colorSpace = (ColorSpace)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.ColorGamut:
						_colorGamut = (ColorGamut)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.ColorTemp:
						_colorTemp = (ColorTemp)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.RedGain:
						_redGain = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.GreenGain:
						_greenGain = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.BlueGain:
						_blueGain = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.RedLift:
						_redLift = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.GreenLift:
						_greenLift = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.BlueLift:
						_blueLift = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.PictureMode:
						_pictureMode = (PictureMode)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Brightness:
						_brightness = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Contrast:
						_contrast = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Gamma:
						_gamma = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Hue:
						_hue = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Saturation:
						_saturation = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.DynamicBlack:
						_dynamicBlack = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.AdaptiveContrast:
						_adaptiveContrast = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.LampMode:
						// Changing the lamp mode also announces the power and shutter status
						// again, with the same two flags as before.
						_lampMode = (LampMode)e.Command.GetIntegerValue();
						UpdateProjectorStatus(_power, _pictureMute); 
						break;
					case ProjectorCommand.LampPower:
						// Lamp power is stored as received, with no clamping; a later
						// ResetDefaults restores the table value.
						_lampPower = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.HighAltitude:
						_highAltitude = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.Lamp1Hours:
						// Lamp hours arrive as strings and are stored without parsing, so any text
						// is echoed back as it was sent.
						_lamp1Hours = e.Command.GetStringValue();
						break;
					case ProjectorCommand.Lamp2Hours:
						_lamp2Hours = e.Command.GetStringValue();
						break;
					case ProjectorCommand.Lamp1Status:
						// Lamp stages can be set from the wire even though their public properties
						// are read-only.
						_lamp1Status = (LampStage)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Lamp2Status:
						_lamp2Status = (LampStage)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Overscan:
						_overScan = (Overscan)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.AspectRatio:
						_aspectRatio = (AspectRatio)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.VGATracking:
						_vgaTracking = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.VGASyncLevel:
						_vgaSyncLevel = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.VGAPhase:
						_vgaPhase = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.HPosition:
						_horzPosition = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.VPosition:
						_vertPosition = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.HKeyStone:
						_horzKeystone = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.VKeyStone:
						_vertKeystone = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.PinBarrel:
						_pinBarrel = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Rotation:
						_rotation = e.Command.GetIntegerValue();
						break;
					// Each corner has separate X and Y commands. Assigning .X or .Y works here
					// because _4cornerUL is a field holding a Point struct, so the struct in the
					// field is changed in place. Through a property, such an assignment would not
					// compile.
					case ProjectorCommand.Corner4ULX:
						_4cornerUL.X = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Corner4ULY:
						_4cornerUL.Y = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Corner4URX:
						_4cornerUR.X = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Corner4URY:
						_4cornerUR.Y = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Corner4LLX:
						_4cornerLL.X = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Corner4LLY:
						_4cornerLL.Y = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Corner4LRX:
						_4cornerLR.X = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Corner4LRY:
						_4cornerLR.Y = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Format3D:
						// The 3D settings are stored and answered even though Is3DProjector
						// reports false.
						_3dFormat = (Format3D)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.DarkTime3D:
						_3dDarkTime = (DarkTime3D)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Dominance3D:
						_3dDominance = (Dominance3D)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SynchOffset3D:
						_3dSynchOffset = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.DLPlink3D:
						_dlpLink3D = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.Mode24p3D:
						_mode24p3D = (Display24P3DMode)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.EdgeBlendStatus:
						_edgeBlendStatus = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.EdgeBlendAlignPattern:
						_edgeBlendAlignPattern = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.EdgeBlendLeft:
						_edgeBlendL = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.EdgeBlendTop:
						_edgeBlendT = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.EdgeBlendRight:
						_edgeBlendR = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.EdgeBlendBottom:
						_edgeBlendB = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.EdgeBlendBLUTop:
						_edgeBlendBluT = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.EdgeBlendBLUBottom:
						_edgeBlendBluB = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.EdgeBlendBLULeft:
						_edgeBlendBluL = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.EdgeBlendBLURight:
						_edgeBlendBluR = e.Command.GetIntegerValue();
						break;
					// The All value is copied into the red, green and blue channels. Example: All
					// = 40 gives Red = Green = Blue = 40. A later BLURed = 10 changes only red and
					// leaves All at 40, so All no longer matches every channel.
					case ProjectorCommand.EdgeBlendBLUAll:
						_edgeBlendBluAll = e.Command.GetIntegerValue();
						_edgeBlendBluRed = _edgeBlendBluAll;
						_edgeBlendBluGreen = _edgeBlendBluAll;
						_edgeBlendBluBlue = _edgeBlendBluAll; 
						break;
					case ProjectorCommand.EdgeBlendBLURed:
						// A single-channel set writes only its own channel and leaves
						// _edgeBlendBluAll unchanged.
						_edgeBlendBluRed = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.EdgeBlendBLUGreen:
						_edgeBlendBluGreen = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.EdgeBlendBLUBlue:
						_edgeBlendBluBlue = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Sharpness:
						_sharpness = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.NoiseReduction:
						_noiseReduction = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.BlankingTop:
						_blankingT = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.BlankingBottom:
						_blankingB = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.BlankingLeft:
						_blankingL = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.BlankingRight:
						_blankingR = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Orientation:
						_orientation = (Orientation)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.StartupLogo:
						_startupLogo = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.BlankScreen:
						_blankScreen = (BlankScreen)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Trigger1:
						_trigger1 = (Trigger)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Trigger2:
						_trigger2 = (Trigger)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.AutoPowerOn:
						_autoPowerOn = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.AutoPowerOff:
						_autoPowerOff = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.AutoSource:
						_autoSource = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.IREnable:
						_irEnable = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.LanIP:
						// Network values are stored as plain strings with no address check, and
						// are echoed back exactly as received.
						_netIP = e.Command.GetStringValue();
						break;
					case ProjectorCommand.LanSubnet:
						_netSubnet = e.Command.GetStringValue();
						break;
					case ProjectorCommand.LanGateway:
						_netGateway = e.Command.GetStringValue();
						break;
					case ProjectorCommand.LanDNS:
						_netDNS = e.Command.GetStringValue();
						break;
					case ProjectorCommand.LanDHCP:
						_netDHCP = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.SoftwareVersion:
						// Software version, model name and serial can all be overwritten by data
						// packets. Connect sets model name and serial again on the next
						// connection.
						_swVersion1 = e.Command.GetStringValue();
						break;
					case ProjectorCommand.SoftwareVersion2:
						_swVersion2 = e.Command.GetStringValue();
						break;
					case ProjectorCommand.ModelName:
						_modelName = e.Command.GetStringValue();
						break;
					case ProjectorCommand.Serial:
						_serialNo = e.Command.GetStringValue();
						break;
					case ProjectorCommand.ActiveSource:
						// Active source and the signal timing strings can only be changed here.
						// Their public properties are get-only.
						_activeSource = (Input)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Signal:
						_signal = e.Command.GetStringValue();
						break;
					case ProjectorCommand.HRefresh:
						_hRefresh = e.Command.GetStringValue();
						break;
					case ProjectorCommand.VRefresh:
						_vRefresh = e.Command.GetStringValue();
						break;
					case ProjectorCommand.PixelClock:
						_pixelClock = e.Command.GetStringValue();
						break;
				}
			}

			// This switch runs for every command, set or query, so each set is acknowledged with
			// the value now stored, not the raw payload. Every reply carries _mac, which only
			// Connect assigns.
			switch (e.Command.Command)
			{
				case ProjectorCommand.Input:
					// Enum settings go back over the wire as their integer value.
					e.Response = new DataPacket(e.Command.Command, (Int32)_input, _mac);
					break;
				case ProjectorCommand.TestPattern:
					e.Response = new DataPacket(e.Command.Command, (Int32)_testPattern, _mac);
					break;
				case ProjectorCommand.PictureMode:
					e.Response = new DataPacket(e.Command.Command, (Int32)_pictureMode, _mac);
					break;
				case ProjectorCommand.Brightness:
					e.Response = new DataPacket(e.Command.Command, _brightness, _mac);
					break;
				case ProjectorCommand.Contrast:
					e.Response = new DataPacket(e.Command.Command, _contrast, _mac);
					break;
				case ProjectorCommand.Gamma:
					e.Response = new DataPacket(e.Command.Command, _gamma, _mac);
					break;
				case ProjectorCommand.Hue:
					e.Response = new DataPacket(e.Command.Command, _hue, _mac);
					break;
				case ProjectorCommand.Saturation:
					e.Response = new DataPacket(e.Command.Command, _saturation, _mac);
					break;
				case ProjectorCommand.DynamicBlack:
					// Boolean settings are sent as 1 or 0 through Convert.ToInt32.
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_dynamicBlack), _mac);
					break;
				case ProjectorCommand.AdaptiveContrast:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_adaptiveContrast), _mac);
					break;
				case ProjectorCommand.ColorSpace:
					e.Response = new DataPacket(e.Command.Command, (Int32)_colorSpace, _mac);
					break;
				case ProjectorCommand.ColorGamut:
					e.Response = new DataPacket(e.Command.Command, (Int32)_colorGamut, _mac);
					break;
				case ProjectorCommand.ColorTemp:
					e.Response = new DataPacket(e.Command.Command, (Int32)_colorTemp, _mac);
					break;
				case ProjectorCommand.RedLift:
					e.Response = new DataPacket(e.Command.Command, _redLift, _mac);
					break;
				case ProjectorCommand.GreenLift:
					e.Response = new DataPacket(e.Command.Command, _greenLift, _mac);
					break;
				case ProjectorCommand.BlueLift:
					e.Response = new DataPacket(e.Command.Command, _blueLift, _mac);
					break;
				case ProjectorCommand.RedGain:
					e.Response = new DataPacket(e.Command.Command, _redGain, _mac);
					break;
				case ProjectorCommand.GreenGain:
					e.Response = new DataPacket(e.Command.Command, _greenGain, _mac);
					break;
				case ProjectorCommand.BlueGain:
					e.Response = new DataPacket(e.Command.Command, _blueGain, _mac);
					break;
				case ProjectorCommand.AspectRatio:
					e.Response = new DataPacket(e.Command.Command, (Int32)_aspectRatio, _mac);
					break;
				case ProjectorCommand.Overscan:
					e.Response = new DataPacket(e.Command.Command, (Int32)_overScan, _mac);
					break;
				// WarpReset restores keystone, rotation and pin/barrel from the table defaults and
				// sets all four corners to Point.Empty, which is (0,0). Other settings are
				// untouched. The reply is a packet with no value.
				case ProjectorCommand.WarpReset:
					// Defaults come from ProjectorParameters.Parameters, looked up by command, so
					// a reset follows whatever that table holds.
					_horzKeystone = ProjectorParameters.Parameters[ProjectorCommand.HKeyStone].Default;
					_vertKeystone = ProjectorParameters.Parameters[ProjectorCommand.VKeyStone].Default;
					_rotation = ProjectorParameters.Parameters[ProjectorCommand.Rotation].Default;
					_pinBarrel = ProjectorParameters.Parameters[ProjectorCommand.PinBarrel].Default;
					_4cornerUL = Point.Empty;
					_4cornerUR = Point.Empty;
					_4cornerLL = Point.Empty;
					_4cornerLR = Point.Empty;
					e.Response = new DataPacket(e.Command.Command, _mac);
					break;
				case ProjectorCommand.HKeyStone:
					e.Response = new DataPacket(e.Command.Command, _horzKeystone, _mac);
					break;
				case ProjectorCommand.VKeyStone:
					e.Response = new DataPacket(e.Command.Command, _vertKeystone, _mac);
					break;
				case ProjectorCommand.PinBarrel:
					e.Response = new DataPacket(e.Command.Command, _pinBarrel, _mac);
					break;
				case ProjectorCommand.Corner4ULX:
					e.Response = new DataPacket(e.Command.Command, _4cornerUL.X, _mac);
					break;
				case ProjectorCommand.Corner4ULY:
					e.Response = new DataPacket(e.Command.Command, _4cornerUL.Y, _mac);
					break;
				case ProjectorCommand.Corner4URX:
					e.Response = new DataPacket(e.Command.Command, _4cornerUR.X, _mac);
					break;
				case ProjectorCommand.Corner4URY:
					e.Response = new DataPacket(e.Command.Command, _4cornerUR.Y, _mac);
					break;
				case ProjectorCommand.Corner4LLX:
					e.Response = new DataPacket(e.Command.Command, _4cornerLL.X, _mac);
					break;
				case ProjectorCommand.Corner4LLY:
					e.Response = new DataPacket(e.Command.Command, _4cornerLL.Y, _mac);
					break;
				case ProjectorCommand.Corner4LRX:
					e.Response = new DataPacket(e.Command.Command, _4cornerLR.X, _mac);
					break;
				case ProjectorCommand.Corner4LRY:
					e.Response = new DataPacket(e.Command.Command, _4cornerLR.Y, _mac);
					break;
				case ProjectorCommand.Rotation:
					e.Response = new DataPacket(e.Command.Command, _rotation, _mac);
					break;
				case ProjectorCommand.Sharpness:
					e.Response = new DataPacket(e.Command.Command, _sharpness, _mac);
					break;
				case ProjectorCommand.NoiseReduction:
					e.Response = new DataPacket(e.Command.Command, _noiseReduction, _mac);
					break;
				case ProjectorCommand.HPosition:
					e.Response = new DataPacket(e.Command.Command, _horzPosition, _mac);
					break;
				case ProjectorCommand.VPosition:
					e.Response = new DataPacket(e.Command.Command, _vertPosition, _mac);
					break;
				case ProjectorCommand.Format3D:
					e.Response = new DataPacket(e.Command.Command, (Int32)_3dFormat, _mac);
					break;
				case ProjectorCommand.DarkTime3D:
					e.Response = new DataPacket(e.Command.Command, (Int32)_3dDarkTime, _mac);
					break;
				case ProjectorCommand.SynchOffset3D:
					e.Response = new DataPacket(e.Command.Command, _3dSynchOffset, _mac);
					break;
				case ProjectorCommand.Dominance3D:
					e.Response = new DataPacket(e.Command.Command, (Int32)_3dDominance, _mac);
					break;
				case ProjectorCommand.DLPlink3D:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_dlpLink3D), _mac);
					break;
				case ProjectorCommand.Mode24p3D:
					e.Response = new DataPacket(e.Command.Command, (Int32)_mode24p3D, _mac);
					break;
				case ProjectorCommand.LampMode:
					e.Response = new DataPacket(e.Command.Command, (Int32)_lampMode, _mac);
					break;
				case ProjectorCommand.LampPower:
					e.Response = new DataPacket(e.Command.Command, _lampPower, _mac);
					break;
				case ProjectorCommand.Lamp1Status:
					e.Response = new DataPacket(e.Command.Command, (Int32)_lamp1Status, _mac);
					break;
				case ProjectorCommand.Lamp2Status:
					e.Response = new DataPacket(e.Command.Command, (Int32)_lamp2Status, _mac);
					break;
				case ProjectorCommand.Lamp1Hours:
					// Lamp hours are sent back as the stored string: "20" after Connect, unless a
					// data packet changed it.
					e.Response = new DataPacket(e.Command.Command, _lamp1Hours, _mac);
					break;
				case ProjectorCommand.Lamp2Hours:
					e.Response = new DataPacket(e.Command.Command, _lamp2Hours, _mac);
					break;
				case ProjectorCommand.HighAltitude:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_highAltitude), _mac);
					break;
				// EdgeBlendReset restores every edge-blend field from its own table entry. All and
				// the single colour channels are loaded separately, not through the All fan-out
				// used by the set path, so they match only if the table defaults match.
				case ProjectorCommand.EdgeBlendReset:
					// Boolean defaults are integers in the table; Convert.ToBoolean turns any
					// nonzero value into true.
					_edgeBlendStatus = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendStatus].Default);
					_edgeBlendAlignPattern = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendAlignPattern].Default);
					_edgeBlendT = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendTop].Default;
					_edgeBlendB = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBottom].Default;
					_edgeBlendL = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendLeft].Default;
					_edgeBlendR = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendRight].Default;
					_edgeBlendBluT = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLUTop].Default;
					_edgeBlendBluB = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLUBottom].Default;
					_edgeBlendBluL = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLULeft].Default;
					_edgeBlendBluR = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLURight].Default;
					_edgeBlendBluRed = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLURed].Default;
					_edgeBlendBluGreen = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLUGreen].Default;
					_edgeBlendBluBlue = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLUBlue].Default;
					_edgeBlendBluAll = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLUAll].Default;
					e.Response = new DataPacket(e.Command.Command, _mac);
					break;
				case ProjectorCommand.EdgeBlendStatus:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_edgeBlendStatus), _mac);
					break;
				case ProjectorCommand.EdgeBlendAlignPattern:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_edgeBlendAlignPattern), _mac);
					break;
				case ProjectorCommand.EdgeBlendLeft:
					e.Response = new DataPacket(e.Command.Command, _edgeBlendL, _mac);
					break;
				case ProjectorCommand.EdgeBlendTop:
					e.Response = new DataPacket(e.Command.Command, _edgeBlendT, _mac);
					break;
				case ProjectorCommand.EdgeBlendRight:
					e.Response = new DataPacket(e.Command.Command, _edgeBlendR, _mac);
					break;
				case ProjectorCommand.EdgeBlendBottom:
					e.Response = new DataPacket(e.Command.Command, _edgeBlendB, _mac);
					break;
				case ProjectorCommand.EdgeBlendBLUTop:
					e.Response = new DataPacket(e.Command.Command, _edgeBlendBluT, _mac);
					break;
				case ProjectorCommand.EdgeBlendBLUBottom:
					e.Response = new DataPacket(e.Command.Command, _edgeBlendBluB, _mac);
					break;
				case ProjectorCommand.EdgeBlendBLULeft:
					e.Response = new DataPacket(e.Command.Command, _edgeBlendBluL, _mac);
					break;
				case ProjectorCommand.EdgeBlendBLURight:
					e.Response = new DataPacket(e.Command.Command, _edgeBlendBluR, _mac);
					break;
				case ProjectorCommand.EdgeBlendBLURed:
					e.Response = new DataPacket(e.Command.Command, _edgeBlendBluRed, _mac);
					break;
				case ProjectorCommand.EdgeBlendBLUGreen:
					e.Response = new DataPacket(e.Command.Command, _edgeBlendBluGreen, _mac);
					break;
				case ProjectorCommand.EdgeBlendBLUBlue:
					e.Response = new DataPacket(e.Command.Command, _edgeBlendBluBlue, _mac);
					break;
				case ProjectorCommand.EdgeBlendBLUAll:
					e.Response = new DataPacket(e.Command.Command, _edgeBlendBluAll, _mac);
					break;
				case ProjectorCommand.Power:
					// Power and shutter are reported as 1 or 0. They reflect any data packet that
					// was just applied above.
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_power), _mac);
					break;
				case ProjectorCommand.Shutter:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_pictureMute), _mac);
					break;
				case ProjectorCommand.VGATracking:
					e.Response = new DataPacket(e.Command.Command, _vgaTracking, _mac);
					break;
				case ProjectorCommand.VGASyncLevel:
					e.Response = new DataPacket(e.Command.Command, _vgaSyncLevel, _mac);
					break;
				case ProjectorCommand.VGAPhase:
					e.Response = new DataPacket(e.Command.Command, _vgaPhase, _mac);
					break;
				// Restores only the four blanking edges from their table defaults and acknowledges
				// with a packet that has no value.
				case ProjectorCommand.BlankingReset:
					_blankingT = ProjectorParameters.Parameters[ProjectorCommand.BlankingTop].Default;
					_blankingB = ProjectorParameters.Parameters[ProjectorCommand.BlankingBottom].Default;
					_blankingL = ProjectorParameters.Parameters[ProjectorCommand.BlankingLeft].Default;
					_blankingR = ProjectorParameters.Parameters[ProjectorCommand.BlankingRight].Default;
					e.Response = new DataPacket(e.Command.Command, _mac);
					break;
				case ProjectorCommand.BlankingTop:
					e.Response = new DataPacket(e.Command.Command, _blankingT, _mac);
					break;
				case ProjectorCommand.BlankingBottom:
					e.Response = new DataPacket(e.Command.Command, _blankingB, _mac);
					break;
				case ProjectorCommand.BlankingLeft:
					e.Response = new DataPacket(e.Command.Command, _blankingL, _mac);
					break;
				case ProjectorCommand.BlankingRight:
					e.Response = new DataPacket(e.Command.Command, _blankingR, _mac);
					break;
				// ResetDefaults leaves power, shutter, _mac, model ID and any non-null strings
				// unchanged, so the same identity and network text answer after a factory reset.
				// This path does not call UpdateProjectorStatus.
				case ProjectorCommand.FactoryReset:
					ResetDefaults();
					e.Response = new DataPacket(e.Command.Command, _mac);
					break;
				case ProjectorCommand.Orientation:
					e.Response = new DataPacket(e.Command.Command, (Int32)_orientation, _mac);
					break;
				case ProjectorCommand.AutoPowerOn:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_autoPowerOn), _mac);
					break;
				case ProjectorCommand.AutoPowerOff:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_autoPowerOff), _mac);
					break;
				case ProjectorCommand.StartupLogo:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_startupLogo), _mac);
					break;
				case ProjectorCommand.BlankScreen:
					e.Response = new DataPacket(e.Command.Command, (Int32)_blankScreen, _mac);
					break;
				case ProjectorCommand.Trigger1:
					e.Response = new DataPacket(e.Command.Command, (Int32)_trigger1, _mac);
					break;
				case ProjectorCommand.Trigger2:
					e.Response = new DataPacket(e.Command.Command, (Int32)_trigger2, _mac);
					break;
				case ProjectorCommand.AutoSource:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_autoSource), _mac);
					break;
				case ProjectorCommand.IREnable:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_irEnable), _mac);
					break;
				case ProjectorCommand.LanDHCP:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_netDHCP), _mac);
					break;
				case ProjectorCommand.LanIP:
					e.Response = new DataPacket(e.Command.Command, _netIP, _mac);
					break;
				case ProjectorCommand.LanSubnet:
					e.Response = new DataPacket(e.Command.Command, _netSubnet, _mac);
					break;
				case ProjectorCommand.LanGateway:
					e.Response = new DataPacket(e.Command.Command, _netGateway, _mac);
					break;
				case ProjectorCommand.LanDNS:
					e.Response = new DataPacket(e.Command.Command, _netDNS, _mac);
					break;
				case ProjectorCommand.RecallMemory:
					// The stored preset changes only through the RecallPreset property or
					// ResetDefaults; this reply reports that stored value.
					e.Response = new DataPacket(e.Command.Command, (Int32)_recallPreset, _mac);
					break;
				case ProjectorCommand.SoftwareVersion:
					// Identity and timing strings are sent as stored. ResetDefaults replaces nulls
					// with empty strings, so after it has run these replies carry empty text
					// rather than null.
					e.Response = new DataPacket(e.Command.Command, _swVersion1, _mac);
					break;
				case ProjectorCommand.SoftwareVersion2:
					e.Response = new DataPacket(e.Command.Command, _swVersion2, _mac);
					break;
				case ProjectorCommand.ModelName:
					e.Response = new DataPacket(e.Command.Command, _modelName, _mac);
					break;
				case ProjectorCommand.Serial:
					e.Response = new DataPacket(e.Command.Command, _serialNo, _mac);
					break;
				case ProjectorCommand.ActiveSource:
					e.Response = new DataPacket(e.Command.Command, (Int32)_activeSource, _mac);
					break;
				case ProjectorCommand.Signal:
					e.Response = new DataPacket(e.Command.Command, _signal, _mac);
					break;
				case ProjectorCommand.HRefresh:
					e.Response = new DataPacket(e.Command.Command, _hRefresh, _mac);
					break;
				case ProjectorCommand.VRefresh:
					e.Response = new DataPacket(e.Command.Command, _vRefresh, _mac);
					break;
				case ProjectorCommand.PixelClock:
					e.Response = new DataPacket(e.Command.Command, _pixelClock, _mac);
					break;
				// Lens and one-shot commands keep no state. They are acknowledged with a packet
				// that has no value, whether or not a payload came with them.
				case ProjectorCommand.ZoomIn:
				case ProjectorCommand.ZoomOut:
				case ProjectorCommand.FocusNear:
				case ProjectorCommand.FocusFar:
				case ProjectorCommand.LensUp:
				case ProjectorCommand.LensDown:
				case ProjectorCommand.LensLeft:
				case ProjectorCommand.LensRight:
				case ProjectorCommand.LensStop:
				case ProjectorCommand.LensCentre:
				case ProjectorCommand.LensCenter:
				case ProjectorCommand.CalibrateZoom:
				case ProjectorCommand.CalibrateFocus:
				case ProjectorCommand.LensSave:
				case ProjectorCommand.LensRecall:
				case ProjectorCommand.AutoVGA:
				case ProjectorCommand.Resync:
					e.Response = new DataPacket(e.Command.Command, _mac);
					break;
				case ProjectorCommand.UserData:
					// User data is echoed back with the incoming value unchanged and is not
					// stored.
					e.Response = new DataPacket(e.Command.Command, e.Command.Value, _mac);
					break;
				// Any command not listed gets the text "Unknown command" and is marked Invalid, so
				// the client sees an error reply instead of silence.
				default:
					e.Response = new DataPacket(e.Command.Command, "Unknown command", _mac);
					e.Response.SetPacketError(DataPacket.PacketError.Invalid);
					break;
			}
			// Called last, so the base handler receives the event with e.Response already filled
			// in.
			base.OnCommandReceived(sender, e);
		}


		/// <summary>
		/// Connect to the projector
		/// </summary>
		/// <param name="projectorInfo">Projector information</param>
		public override Boolean Connect(ProjectorInformation projectorInfo)
		{
			// The base class makes the connection first; IsConnected then decides whether the
			// simulated state is set up, and it is also what is returned.
			base.Connect(projectorInfo);

			if (IsConnected)
			{
				// Defaults are loaded before the identity fields are set. ResetDefaults may have
				// turned a null serial number or null lamp hours into empty strings, and the
				// assignments below then replace those empty strings.
				ResetDefaults();
				_mac = projectorInfo.MAC;
				// The model name is the text of the ModelID enum value, so the ModelName query and
				// the ModelName property show that name until a data packet overwrites it.
				_modelName = projectorInfo.ModelID.ToString();
				_modelID = projectorInfo.ModelID;
				_serialNo = projectorInfo.SerialNo;
				// Both lamp-hour counters are set to "20" on every successful connect, replacing
				// earlier values.
				_lamp1Hours = "20";
				_lamp2Hours = "20";
				// Announces the current power and shutter flags: off and open on first connect, or
				// the values left from before on a reconnect.
				UpdateProjectorStatus(_power, _pictureMute);
			}
			return IsConnected;
		}

		/// <summary>
		/// Resets the projector settings to factory defaults.
		/// </summary>
		public void ResetDefaults()
		{
			// Lamp stages go to Off and the four corners to (0,0). These have no table lookup.
			_lamp1Status = LampStage.Off;
			_lamp2Status = LampStage.Off;

			_4cornerUL = Point.Empty;
			_4cornerUR = Point.Empty;
			_4cornerLL = Point.Empty;
			_4cornerLR = Point.Empty;

			// All other settings come from the table default for the matching command. Enum fields
			// are cast from the integer default, and the cast does not check the range.
			_3dDominance = (Dominance3D)ProjectorParameters.Parameters[ProjectorCommand.Dominance3D].Default;
			_3dFormat = (Format3D)ProjectorParameters.Parameters[ProjectorCommand.Format3D].Default;
			_3dDarkTime = (DarkTime3D)ProjectorParameters.Parameters[ProjectorCommand.DarkTime3D].Default;
			_testPattern = (TestPattern)ProjectorParameters.Parameters[ProjectorCommand.TestPattern].Default;
			_colorTemp = (ColorTemp)ProjectorParameters.Parameters[ProjectorCommand.ColorTemp].Default;
			_aspectRatio = (AspectRatio)ProjectorParameters.Parameters[ProjectorCommand.AspectRatio].Default;
			_orientation = (Orientation)ProjectorParameters.Parameters[ProjectorCommand.Orientation].Default;
			_overScan = (Overscan)ProjectorParameters.Parameters[ProjectorCommand.Overscan].Default;
			_input = (Input)ProjectorParameters.Parameters[ProjectorCommand.Input].Default;
			_lampMode = (LampMode)ProjectorParameters.Parameters[ProjectorCommand.LampMode].Default;

			
			_3dSynchOffset = ProjectorParameters.Parameters[ProjectorCommand.SynchOffset3D].Default;
			_brightness = ProjectorParameters.Parameters[ProjectorCommand.Brightness].Default;
			_contrast = ProjectorParameters.Parameters[ProjectorCommand.Contrast].Default;
			_gamma = ProjectorParameters.Parameters[ProjectorCommand.Gamma].Default;
			_hue = ProjectorParameters.Parameters[ProjectorCommand.Hue].Default;
			_saturation = ProjectorParameters.Parameters[ProjectorCommand.Saturation].Default;
			_sharpness = ProjectorParameters.Parameters[ProjectorCommand.Sharpness].Default;
			_redLift = ProjectorParameters.Parameters[ProjectorCommand.RedLift].Default;
			_greenLift = ProjectorParameters.Parameters[ProjectorCommand.GreenLift].Default;
			_blueLift = ProjectorParameters.Parameters[ProjectorCommand.BlueLift].Default;
			_redGain = ProjectorParameters.Parameters[ProjectorCommand.RedGain].Default;
			_greenGain = ProjectorParameters.Parameters[ProjectorCommand.GreenGain].Default;
			_blueGain = ProjectorParameters.Parameters[ProjectorCommand.BlueGain].Default;
			_horzPosition = ProjectorParameters.Parameters[ProjectorCommand.HPosition].Default;
			_vertPosition = ProjectorParameters.Parameters[ProjectorCommand.VPosition].Default;
			// Keystone, pin/barrel and rotation use the same defaults as the WarpReset command, so
			// both paths leave these values in the same state.
			_horzKeystone = ProjectorParameters.Parameters[ProjectorCommand.HKeyStone].Default;
			_vertKeystone = ProjectorParameters.Parameters[ProjectorCommand.VKeyStone].Default;
			_pinBarrel = ProjectorParameters.Parameters[ProjectorCommand.PinBarrel].Default;
			_rotation = ProjectorParameters.Parameters[ProjectorCommand.Rotation].Default;
			_vgaPhase = ProjectorParameters.Parameters[ProjectorCommand.VGAPhase].Default;
			// This replaces the lamp power of 20 set in the constructor.
			_lampPower = ProjectorParameters.Parameters[ProjectorCommand.LampPower].Default;
			_edgeBlendT = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendTop].Default;
			_edgeBlendB = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBottom].Default;
			_edgeBlendL = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendLeft].Default;
			_edgeBlendR = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendRight].Default;
			_edgeBlendBluT = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLUTop].Default;
			_edgeBlendBluL = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLULeft].Default;
			_edgeBlendBluR = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLURight].Default;
			_edgeBlendBluB = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLUBottom].Default;
			
			
			_pictureMode = (PictureMode)ProjectorParameters.Parameters[ProjectorCommand.PictureMode].Default;
			// Boolean settings turn the integer default into a bool; nonzero means true.
			_dynamicBlack = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.DynamicBlack].Default);
			_adaptiveContrast = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.AdaptiveContrast].Default);
			_noiseReduction = ProjectorParameters.Parameters[ProjectorCommand.NoiseReduction].Default;
			_vgaTracking = ProjectorParameters.Parameters[ProjectorCommand.VGATracking].Default;
			_vgaSyncLevel = ProjectorParameters.Parameters[ProjectorCommand.VGASyncLevel].Default;
			_colorSpace = (ColorSpace)ProjectorParameters.Parameters[ProjectorCommand.ColorSpace].Default;
			_blankingT = ProjectorParameters.Parameters[ProjectorCommand.BlankingTop].Default;
			_blankingB = ProjectorParameters.Parameters[ProjectorCommand.BlankingBottom].Default;
			_blankingL = ProjectorParameters.Parameters[ProjectorCommand.BlankingLeft].Default;
			_blankingR = ProjectorParameters.Parameters[ProjectorCommand.BlankingRight].Default;

			_edgeBlendStatus = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendStatus].Default);
			_edgeBlendAlignPattern = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendAlignPattern].Default);
			// The edge-blend All value and each colour channel are loaded separately from their
			// own defaults, exactly as in the EdgeBlendReset command.
			_edgeBlendBluAll = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLUAll].Default;
			_edgeBlendBluRed = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLURed].Default;
			_edgeBlendBluGreen = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLUGreen].Default;
			_edgeBlendBluBlue = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLUBlue].Default;

			_dlpLink3D = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.DLPlink3D].Default);
			_mode24p3D = (Display24P3DMode)ProjectorParameters.Parameters[ProjectorCommand.Mode24p3D].Default;
			_highAltitude = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.HighAltitude].Default);

			_autoPowerOn = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.AutoPowerOn].Default);
			_autoPowerOff = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.AutoPowerOff].Default);
			_startupLogo = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.StartupLogo].Default);
			_blankScreen = (BlankScreen)ProjectorParameters.Parameters[ProjectorCommand.BlankScreen].Default;
			_trigger1 = (Trigger)ProjectorParameters.Parameters[ProjectorCommand.Trigger1].Default;
			_trigger2 = (Trigger)ProjectorParameters.Parameters[ProjectorCommand.Trigger2].Default;
			_autoSource = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.AutoSource].Default);
			_irEnable = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.IREnable].Default);
			_netDHCP = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.LanDHCP].Default);
			// The recalled preset is restored from its table entry, and the RecallMemory query
			// then reports it.
			_recallPreset = (MemoryPreset)ProjectorParameters.Parameters[ProjectorCommand.RecallMemory].Default;
			_activeSource = (Input)ProjectorParameters.Parameters[ProjectorCommand.ActiveSource].Default;

			// Text settings are not reset to defaults. Only nulls become empty strings, so a value
			// received earlier, such as a changed IP, survives a factory reset.
			if (_signal == null) _signal = string.Empty;
			if (_hRefresh == null) _hRefresh = string.Empty;
			if (_vRefresh == null) _vRefresh = string.Empty;
			if (_pixelClock == null) _pixelClock = string.Empty;
			if (_netIP == null) _netIP = string.Empty;
			if (_netSubnet == null) _netSubnet = string.Empty;
			if (_netGateway == null) _netGateway = string.Empty;
			if (_netDNS == null) _netDNS = string.Empty;
			if (_swVersion1 == null) _swVersion1 = string.Empty;
			if (_swVersion2 == null) _swVersion2 = string.Empty;
			if (_modelName == null) _modelName = string.Empty;
			if (_serialNo == null) _serialNo = string.Empty;
			if (_lamp1Hours == null) _lamp1Hours = string.Empty;
			if (_lamp2Hours == null) _lamp2Hours = string.Empty;
		}

		#region properties

		#region FIELDS

		/// <summary>
		/// Warp mode values are reachable only through the WarpDB9Mode and WarpCustomMode
		/// properties; no command reads or writes them.
		/// </summary>
		private DRATEREX.Projector.Warp.WarpCustomMode _warpCustomMode;
		private DRATEREX.Projector.Warp.WarpDB9Mode _warpDB9Mode;
		/// <summary>
		/// Identity and lamp-hour text. Connect fills model name, serial and lamp hours; data
		/// packets can replace any of them.
		/// </summary>
		private String _swVersion1, _swVersion2, _modelName, _serialNo, _lamp1Hours, _lamp2Hours;
		/// <summary>
		/// Network settings are held as plain text and echoed back without parsing.
		/// </summary>
		private String _netIP, _netSubnet, _netGateway, _netDNS;
		private String _signal, _hRefresh, _vRefresh, _pixelClock;
		/// <summary>
		/// The four corner offsets. WarpReset, ResetDefaults and the constructor's default leave
		/// them at (0,0).
		/// </summary>
		private Point _4cornerUL, _4cornerUR, _4cornerLL, _4cornerLR;
		private Int32 _3dSynchOffset;
		/// <summary>
		/// Integer settings, stored exactly as received from data packets or property setters, with
		/// no range check.
		/// </summary>
		private Int32 _brightness, _contrast, _hue, _saturation, _sharpness, _redLift, _greenLift, _blueLift,
		_redGain, _greenGain, _blueGain, _horzPosition, _vertPosition, _horzKeystone, _vertKeystone, _pinBarrel, _rotation,
		_vgaPhase, _gamma, _lampPower, _edgeBlendT, _edgeBlendB, _edgeBlendL, _edgeBlendR, _edgeBlendBluT, _edgeBlendBluB,
		_edgeBlendBluL, _edgeBlendBluR, _edgeBlendBluAll, _edgeBlendBluRed, _edgeBlendBluGreen, _edgeBlendBluBlue;

		/// <summary>
		/// _power goes to UpdateProjectorStatus together with _pictureMute whenever power, shutter
		/// or lamp mode changes.
		/// </summary>
		private Boolean _edgeBlendStatus, _edgeBlendAlignPattern, _power;

		/// <summary>
		/// _pictureMute is the shutter state; the Shutter command and the Shutter property both
		/// read and write it.
		/// </summary>
		private Boolean _pictureMute, _dynamicBlack, _adaptiveContrast, _dlpLink3D, _autoPowerOff, _autoPowerOn, _startupLogo,
						_autoSource, _netDHCP, _highAltitude, _irEnable;

		/// <summary>
		/// Added to every reply; Connect is its only assignment, so replies made before Connect
		/// carry null.
		/// </summary>
		private String _mac;
		/// <summary>
		/// _virtualComPort is read and written only through VirtualComPort; no command touches it.
		/// </summary>
		private Int32 _blankingT, _blankingB, _blankingL, _blankingR, _noiseReduction, _vgaTracking, _vgaSyncLevel, _virtualComPort;

		private Dominance3D _3dDominance;
		private Format3D _3dFormat;
		private DarkTime3D _3dDarkTime;
		private TestPattern _testPattern;
		private ColorTemp _colorTemp;
		private AspectRatio _aspectRatio;
		private Orientation _orientation;
		private Overscan _overScan;
		private PictureMode _pictureMode;
		private ColorSpace _colorSpace;
		private ColorGamut _colorGamut;
		private Display24P3DMode _mode24p3D;
		private BlankScreen _blankScreen;
		/// <summary>
		/// _savePreset is set only through the write-only SavePreset property.
		/// </summary>
		private MemoryPreset _recallPreset, _savePreset;
		private Trigger _trigger1, _trigger2;
		private Input _activeSource, _input;
		private LampMode _lampMode;
		private LampStage _lamp1Status, _lamp2Status;
		/// <summary>
		/// Set only by Connect from the projector information and exposed by ModelID.
		/// </summary>
		private ModelType _modelID;
		#endregion

		/// <summary>
		/// Reports false even though 3D settings are stored and answered.
		/// </summary>
		public override Boolean Is3DProjector { get { return false; } }
		/// <summary>
		/// Returns the enum name Connect stored, or any later value from a ModelName data packet.
		/// </summary>
		public override String ModelName { get { return _modelName; } }
		public override ModelType ModelID { get { return _modelID; } }
		public override String SerialNo { get { return _serialNo; } }

		/// <summary>
		/// Shutter state, shared with the Shutter command path.
		/// </summary>
		public override Boolean Shutter
		{
			get { return _pictureMute; }

			set
			{
				// Status is announced only when the value really changes, so assigning the current
				// value does nothing. A Shutter data packet announces every time.
				if (value != _pictureMute)
				{
					_pictureMute = value;
					UpdateProjectorStatus(_power, _pictureMute);
				}
			}
		}

		/// <summary>
		/// Power state, shared with the Power command path.
		/// </summary>
		public override Boolean Power
		{
			get { return _power; }

			set
			{
				// Same rule as Shutter: only a real change stores the value and calls
				// UpdateProjectorStatus.
				if (value != _power)
				{
					_power = value;
					UpdateProjectorStatus(_power, _pictureMute);
				}
			}
		}

		/// <summary>
		/// Unlike the LampMode command, this setter does not call UpdateProjectorStatus.
		/// </summary>
		public LampMode LampMode { get { return _lampMode; } set { _lampMode = value; } }
		/// <summary>
		/// Lamp stages are read-only here; only data packets and ResetDefaults change them.
		/// </summary>
		public LampStage Lamp1Stage { get { return _lamp1Status; } }
		public LampStage Lamp2Stage { get { return _lamp2Status; } }
		public Int32 LampPower { get { return _lampPower; } set { _lampPower = value; } }
		public String Lamp1Hours { get { return _lamp1Hours; } }
		public String Lamp2Hours { get { return _lamp2Hours; } }
		public Int32 SynchOffset3D { get { return _3dSynchOffset; } set { _3dSynchOffset = value; } }
		public Dominance3D Dominance3D { get { return _3dDominance; } set { _3dDominance = value; } }
		public Format3D Format3D { get { return _3dFormat; } set { _3dFormat = value; } }
		public DarkTime3D DarkTime3D { get { return _3dDarkTime; } set { _3dDarkTime = value; } }
		public Input Input { get { return _input; } set { _input = value; } }
		public TestPattern TestPattern { get { return _testPattern; } set { _testPattern = value; } }
		public ColorTemp ColorTemp { get { return _colorTemp; } set { _colorTemp = value; } }
		public AspectRatio AspectRatio { get { return _aspectRatio; } set { _aspectRatio = value; } }
		public Orientation Orientation { get { return _orientation; } set { _orientation = value; } }

		/// <summary>
		/// Point is a struct, so these getters return a copy. Changing .X on the result would not
		/// compile, so assign a whole new Point instead.
		/// </summary>
		public Point Corner4UL { get { return _4cornerUL; } set { _4cornerUL = value; } }
		public Point Corner4UR { get { return _4cornerUR; } set { _4cornerUR = value; } }
		public Point Corner4LL { get { return _4cornerLL; } set { _4cornerLL = value; } }
		public Point Corner4LR { get { return _4cornerLR; } set { _4cornerLR = value; } }

		public Int32 Brightness { get { return _brightness; } set { _brightness = value; } }
		public Int32 Contrast { get { return _contrast; } set { _contrast = value; } }
		public Int32 Gamma { get { return _gamma; } set { _gamma = value; } }
		public Int32 Hue { get { return _hue; } set { _hue = value; } }
		public Int32 Saturation { get { return _saturation; } set { _saturation = value; } }
		public Int32 Sharpness { get { return _sharpness; } set { _sharpness = value; } }
		public Int32 RedLift { get { return _redLift; } set { _redLift = value; } }
		public Int32 GreenLift { get { return _greenLift; } set { _greenLift = value; } }
		public Int32 BlueLift { get { return _blueLift; } set { _blueLift = value; } }
		public Int32 RedGain { get { return _redGain; } set { _redGain = value; } }
		public Int32 GreenGain { get { return _greenGain; } set { _greenGain = value; } }
		public Int32 BlueGain { get { return _blueGain; } set { _blueGain = value; } }
		public Int32 HorzPosition { get { return _horzPosition; } set { _horzPosition = value; } }
		public Int32 VertPosition { get { return _vertPosition; } set { _vertPosition = value; } }

		public Int32 HorzKeystone { get { return _horzKeystone; } set { _horzKeystone = value; } }
		public Int32 VertKeystone { get { return _vertKeystone; } set { _vertKeystone = value; } }
		public Int32 PinBarrel { get { return _pinBarrel; } set { _pinBarrel = value; } }
		public Int32 Rotation { get { return _rotation; } set { _rotation = value; } }

		public String SoftwareVersion1 { get { return _swVersion1; } }
		public String SoftwareVersion2 { get { return _swVersion2; } }

		/// <summary>
		/// Edge-blend widths, shared with the EdgeBlend commands and restored by EdgeBlendReset.
		/// </summary>
		public Int32 EdgeBlendTop { get { return _edgeBlendT; } set { _edgeBlendT = value; } }
		public Int32 EdgeBlendBottom { get { return _edgeBlendB; } set { _edgeBlendB = value; } }
		public Int32 EdgeBlendLeft { get { return _edgeBlendL; } set { _edgeBlendL = value; } }
		public Int32 EdgeBlendRight { get { return _edgeBlendR; } set { _edgeBlendR = value; } }

		public Int32 EdgeBlendBluTop { get { return _edgeBlendBluT; } set { _edgeBlendBluT = value; } }
		public Int32 EdgeBlendBluBottom { get { return _edgeBlendBluB; } set { _edgeBlendBluB = value; } }
		public Int32 EdgeBlendBluLeft { get { return _edgeBlendBluL; } set { _edgeBlendBluL = value; } }
		public Int32 EdgeBlendBluRight { get { return _edgeBlendBluR; } set { _edgeBlendBluR = value; } }
		/// <summary>
		/// Unlike the BLUAll command, this setter stores only the All value and does not copy it
		/// into the red, green and blue channels.
		/// </summary>
		public Int32 EdgeBlendBluAll { get { return _edgeBlendBluAll; } set { _edgeBlendBluAll = value; } }
		public Int32 EdgeBlendBluRed { get { return _edgeBlendBluRed; } set { _edgeBlendBluRed = value; } }
		public Int32 EdgeBlendBluBlue { get { return _edgeBlendBluBlue; } set { _edgeBlendBluBlue = value; } }
		public Int32 EdgeBlendBluGreen { get { return _edgeBlendBluGreen; } set { _edgeBlendBluGreen = value; } }

		public Overscan OverScan { get { return _overScan; } set { _overScan = value; } }
		public Int32 VGAPhase { get { return _vgaPhase; } set { _vgaPhase = value; } }
		public Int32 BlankingTop { get { return _blankingT; } set { _blankingT = value; } }
		public Int32 BlankingBottom { get { return _blankingB; } set { _blankingB = value; } }
		public Int32 BlankingLeft { get { return _blankingL; } set { _blankingL = value; } }
		public Int32 BlankingRight { get { return _blankingR; } set { _blankingR = value; } }

		public PictureMode PictureMode { get { return _pictureMode; } set { _pictureMode = value; } }
		public Boolean DynamicBlack { get { return _dynamicBlack; } set { _dynamicBlack = value; } }
		public Boolean AdaptiveContrast { get { return _adaptiveContrast; } set { _adaptiveContrast = value; } }

		public Int32 NoiseReduction { get { return _noiseReduction; } set { _noiseReduction = value; } }
		public Int32 VGATracking { get { return _vgaTracking; } set { _vgaTracking = value; } }
		public Int32 VGASyncLevel { get { return _vgaSyncLevel; } set { _vgaSyncLevel = value; } }
		public ColorSpace ColorSpace { get { return _colorSpace; } set { _colorSpace = value; } }
		public ColorGamut ColorGamut { get { return _colorGamut; } set { _colorGamut = value; } }

		public Boolean EdgeBlendStatus { get { return _edgeBlendStatus; } set { _edgeBlendStatus = value; } }
		public Boolean EdgeBlendAlignPattern { get { return _edgeBlendAlignPattern; } set { _edgeBlendAlignPattern = value; } }
		public Boolean DLPLink3D { get { return _dlpLink3D; } set { _dlpLink3D = value; } }
		public Display24P3DMode Mode24p3D { get { return _mode24p3D; } set { _mode24p3D = value; } }

		public Boolean HighAltitude { get { return _highAltitude; } set { _highAltitude = value; } }
		public Boolean AutoPowerOn { get { return _autoPowerOn; } set { _autoPowerOn = value; } }
		public Boolean AutoPowerOff { get { return _autoPowerOff; } set { _autoPowerOff = value; } }
		public Boolean StartupLogo { get { return _startupLogo; } set { _startupLogo = value; } }
		public BlankScreen BlankScreen { get { return _blankScreen; } set { _blankScreen = value; } }
		public Trigger Trigger1 { get { return _trigger1; } set { _trigger1 = value; } }
		public Trigger Trigger2 { get { return _trigger2; } set { _trigger2 = value; } }
		public Boolean AutoSource { get { return _autoSource; } set { _autoSource = value; } }
		public Boolean IREnable { get { return _irEnable; } set { _irEnable = value; } }

		public Boolean LanDHCP { get { return _netDHCP; } set { _netDHCP = value; } }
		/// <summary>
		/// Network text is assigned as given, with no format check, and the Lan queries then return
		/// it.
		/// </summary>
		public String LanIP { get { return _netIP; } set { _netIP = value; } }
		public String LanSubnet { get { return _netSubnet; } set { _netSubnet = value; } }
		public String LanGateway { get { return _netGateway; } set { _netGateway = value; } }
		public String LanDNS { get { return _netDNS; } set { _netDNS = value; } }

		public MemoryPreset RecallPreset { get { return _recallPreset; } set { _recallPreset = value; } }
		/// <summary>
		/// Write-only; no getter or command reads the stored preset.
		/// </summary>
		public MemoryPreset SavePreset { set { _savePreset = value; } }

		/// <summary>
		/// These status values are read-only here; they change only through data packets.
		/// </summary>
		public Input ActiveSource { get { return _activeSource; } }
		public String Signal { get { return _signal; } }
		public String HRefresh { get { return _hRefresh; } }
		public String VRefresh { get { return _vRefresh; } }
		public String PixelClock { get { return _pixelClock; } }

		/// <summary>
		/// Warp mode values are kept only for property access and are not part of command handling.
		/// </summary>
		public WarpDB9Mode WarpDB9Mode { get { return _warpDB9Mode; } set { _warpDB9Mode = value; } }
		public WarpCustomMode WarpCustomMode { get { return _warpCustomMode; } set { _warpCustomMode = value; } }

		/// <summary>
		/// Stored port number for the virtual serial connection type; nothing in this class uses it
		/// beyond the property.
		/// </summary>
		public Int32 VirtualComPort { get { return _virtualComPort; } set { _virtualComPort = value; } }

		#endregion

	}
}
