/*
 * Builds the packets that move this model's settings to and from the device, and picks which
 * commands each category covers. GetCategoryParameters starts from the shared ProjectorParameters
 * tables and adjusts a few categories for lamp count, 2D input or the array size values.
 * CreateReadPackets and CreateWritePackets turn a list of commands into packets for this
 * projector's MAC: a read carries only the command, and a write carries the matching field's
 * value. Replies to those packets come back through OnCommandSent, which fills the same fields
 * that the write path reads. Settings files are handled by ProjectorBackupFile, and the status
 * refresh copies only Power and Shutter.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Globalization;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.QuadTitan2D
{
    public sealed partial class Projector : DRATEREX.Projector.Projector, DRATEREX.Projector.Warp.IReonVXWarpProjector, IGamutData
    {
        /// <summary>
        /// Returns the commands that make up one category. Lamps and Input lists are built here.
        /// Edge blend and Information lists start from ProjectorParameters.GetParameters(category)
        /// and are then extended or trimmed. Every other category comes straight from that table.
        /// </summary>
        public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
        {
            List<ProjectorCommand> parameters = null;
            switch (category)
            {
                case CommandCategory.SystemConfig:
                    parameters = new List<ProjectorCommand>(new ProjectorCommand[] { 
                        ProjectorCommand.SystemConfig});
                    break;
                case CommandCategory.Lamps:
                    // Information.LampCount decides the lamp list. A count of 0 or 1 gives a
                    // single-lamp list that uses Lamp2Mode, a count of 2 gives the two-lamp list,
                    // and 3 or more gives the four-lamp list with Lamp4Mode. For example, a count
                    // of 3 still lists hours, starts and serials for lamps 1 to 4.
                    if (Information.LampCount <= 1)
                        parameters = new List<ProjectorCommand>(new ProjectorCommand[] { 
                        ProjectorCommand.Lamp2Mode, 
                        ProjectorCommand.LampPower,
                        ProjectorCommand.CompensationMode,
                        ProjectorCommand.Compensation,
                        ProjectorCommand.Conditioning,
                        ProjectorCommand.Lamp1Hours,
                        ProjectorCommand.Lamp1Starts,
                        ProjectorCommand.Lamp1Serial, });
                    else if (Information.LampCount <= 2)
                        parameters = new List<ProjectorCommand>(new ProjectorCommand[] { 
                        ProjectorCommand.Lamp2Mode, 
                        ProjectorCommand.LampPower,
                        ProjectorCommand.CompensationMode,
                        ProjectorCommand.Compensation,
                        ProjectorCommand.Conditioning,
                        ProjectorCommand.Lamp1Hours,
                        ProjectorCommand.Lamp2Hours,
                        ProjectorCommand.Lamp1Starts,
                        ProjectorCommand.Lamp2Starts,
                        ProjectorCommand.Lamp1Serial,
                        ProjectorCommand.Lamp2Serial, });
                    else
                        parameters = new List<ProjectorCommand>(new ProjectorCommand[] { 
                        ProjectorCommand.Lamp4Mode, 
                        ProjectorCommand.LampPower,
                        ProjectorCommand.CompensationMode,
                        ProjectorCommand.Compensation,
                        ProjectorCommand.Conditioning,
                        ProjectorCommand.Lamp1Hours,
                        ProjectorCommand.Lamp2Hours,
                        ProjectorCommand.Lamp3Hours,
                        ProjectorCommand.Lamp4Hours,
                        ProjectorCommand.Lamp1Starts,
                        ProjectorCommand.Lamp2Starts,
                        ProjectorCommand.Lamp3Starts,
                        ProjectorCommand.Lamp4Starts,
                        ProjectorCommand.Lamp1Serial,
                        ProjectorCommand.Lamp2Serial,
                        ProjectorCommand.Lamp3Serial,
                        ProjectorCommand.Lamp4Serial, });
                    break;
                case CommandCategory.Input:
                    // Is3DProjector returns false in this class, so this branch always yields
                    // Input2D with TestPattern. Both Input2D and Input3D are written from the same
                    // _input field.
                    if (!Is3DProjector)
                        parameters = new List<ProjectorCommand>(new ProjectorCommand[] { 
                            ProjectorCommand.Input2D,
                            ProjectorCommand.TestPattern });
                    else
                        parameters = new List<ProjectorCommand>(new ProjectorCommand[] { 
                            ProjectorCommand.Input3D,
                            ProjectorCommand.TestPattern });
                    break;
                case CommandCategory.EdgeBlendWidth:
                case CommandCategory.EdgeBlendBLU:
                case CommandCategory.EdgeBlendBLUR:
                    // The four array size and position commands are appended to every edge-blend
                    // category, so they are always read or written together with the blend values.
                    parameters = ProjectorParameters.GetParameters(category);
                    parameters.Add(ProjectorCommand.ArrayWidth);
                    parameters.Add(ProjectorCommand.ArrayHeight);
                    parameters.Add(ProjectorCommand.ArrayVSet);
                    parameters.Add(ProjectorCommand.ArrayHSet);
                    break;
                case CommandCategory.Information:
                    parameters = ProjectorParameters.GetParameters(category);
                    // Serial numbers for lamps the projector doesn't have are removed. With a
                    // LampCount of 3, only Lamp4Serial is removed and Lamp3Serial
                    // stays. With a count of 1, only Lamp1Serial is left. Remove does nothing if a
                    // command isn't in the list.
                    if (Information.LampCount < 4)
                    {
                        parameters.Remove(ProjectorCommand.Lamp4Serial);
                    }
                    if (Information.LampCount < 3)
                    {
                        parameters.Remove(ProjectorCommand.Lamp3Serial);
                    }
                    if (Information.LampCount < 2)
                    {
                        parameters.Remove(ProjectorCommand.Lamp2Serial);
                    }
                    break;
                default:
                    // Any category not handled above uses the shared table unchanged.
                    parameters = ProjectorParameters.GetParameters(category);
                    break;
            }
            return parameters;
        }

        /// <summary>
        /// The flags are not filtered for this model. The shared table's answer is returned as it
        /// is.
        /// </summary>
        public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            return ProjectorParameters.GetParameters(flags);
        }

        /// <summary>
        /// Builds one query packet for each readable command in the order given. Each reply later
        /// reaches OnCommandSent, which stores the value in the matching field.
        /// </summary>
        protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> packets = new List<DataPacket>();
            for (int index = 0; index < parameters.Length; index++)
            {
                ParameterInfo parameter = ProjectorParameters.Parameters[parameters[index]];
                // Write-only commands are skipped, so the returned array can be shorter than the
                // input. An empty input gives an empty array.
                if (!parameter.WriteOnly)
                {
                    // A read packet holds only the command and this projector's MAC. The value
                    // comes back in the reply.
                    packets.Add(new DataPacket(parameter.Command, MAC));
                }
            }
            return packets.ToArray();
        }

        /// <summary>
        /// Builds one set packet for each writable command, in the order given, taking the value
        /// from the field that OnCommandSent and the public properties update. Read-only commands
        /// are skipped. A writable command with no case in the switch leaves the packet null and is
        /// dropped, so adding a new writable parameter needs a case here and a matching case in
        /// OnCommandSent.
        /// </summary>
        protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> packets = new List<DataPacket>();
            for (int index = 0; index < parameters.Length; index++)
            {
                ParameterInfo parameter = ProjectorParameters.Parameters[parameters[index]];
                if (!parameter.ReadOnly)
                {
                    DataPacket packet = null;
                    switch (parameters[index])
                    {
                        // Input2D and Input3D both send _input. GetCategoryParameters decides
                        // which of the two commands appears.
                        case ProjectorCommand.Input2D:
                        case ProjectorCommand.Input3D:
                            packet = new DataPacket(parameter.Command, _input, MAC);
                            break;
                        case ProjectorCommand.TestPattern:
                            // Numeric enums go out as their integer value, the same form in which
                            // OnCommandSent reads them back with GetIntegerValue.
                            packet = new DataPacket(parameter.Command, (int)_testPattern, MAC);
                            break;
                        case ProjectorCommand.Brightness:
                            packet = new DataPacket(parameter.Command, _brightness, MAC);
                            break;
                        case ProjectorCommand.Contrast:
                            packet = new DataPacket(parameter.Command, _contrast, MAC);
                            break;
                        case ProjectorCommand.Gamma:
                            packet = new DataPacket(parameter.Command, (int)_gamma, MAC);
                            break;
                        case ProjectorCommand.Hue:
                            packet = new DataPacket(parameter.Command, _hue, MAC);
                            break;
                        case ProjectorCommand.Saturation:
                            packet = new DataPacket(parameter.Command, _saturation, MAC);
                            break;
                        case ProjectorCommand.BlackLevelOffset:
                            packet = new DataPacket(parameter.Command, (int)_blackLevelOffset, MAC);
                            break;
                        case ProjectorCommand.Sharpness:
                            packet = new DataPacket(parameter.Command, _sharpness, MAC);
                            break;
                        case ProjectorCommand.ColorTemp:
                            packet = new DataPacket(parameter.Command, (int)_colorTemp, MAC);
                            break;
                        case ProjectorCommand.RedLift:
                            packet = new DataPacket(parameter.Command, _redLift, MAC);
                            break;
                        case ProjectorCommand.GreenLift:
                            packet = new DataPacket(parameter.Command, _greenLift, MAC);
                            break;
                        case ProjectorCommand.BlueLift:
                            packet = new DataPacket(parameter.Command, _blueLift, MAC);
                            break;
                        case ProjectorCommand.RedGain:
                            packet = new DataPacket(parameter.Command, _redGain, MAC);
                            break;
                        case ProjectorCommand.GreenGain:
                            packet = new DataPacket(parameter.Command, _greenGain, MAC);
                            break;
                        case ProjectorCommand.BlueGain:
                            packet = new DataPacket(parameter.Command, _blueGain, MAC);
                            break;
                        case ProjectorCommand.AspectRatio:
                            packet = new DataPacket(parameter.Command, (int)_aspectRatio, MAC);
                            break;
                        case ProjectorCommand.HPosition:
                            packet = new DataPacket(parameter.Command, _horzPosition, MAC);
                            break;
                        case ProjectorCommand.VPosition:
                            packet = new DataPacket(parameter.Command, _vertPosition, MAC);
                            break;
                        case ProjectorCommand.GeometryEngine:
                            packet = new DataPacket(parameter.Command, (int)_geometryEngine, MAC);
                            break;
                        case ProjectorCommand.HKeyStone:
                            packet = new DataPacket(parameter.Command, _horzKeystone, MAC);
                            break;
                        case ProjectorCommand.VKeyStone:
                            packet = new DataPacket(parameter.Command, _vertKeystone, MAC);
                            break;
                        case ProjectorCommand.PinBarrel:
                            packet = new DataPacket(parameter.Command, _pinBarrel, MAC);
                            break;
                        case ProjectorCommand.Corner4ULX:
                            packet = new DataPacket(parameter.Command, _4cornerUL.X, MAC);
                            break;
                        case ProjectorCommand.Corner4ULY:
                            packet = new DataPacket(parameter.Command, _4cornerUL.Y, MAC);
                            break;
                        case ProjectorCommand.Corner4URX:
                            packet = new DataPacket(parameter.Command, _4cornerUR.X, MAC);
                            break;
                        case ProjectorCommand.Corner4URY:
                            packet = new DataPacket(parameter.Command, _4cornerUR.Y, MAC);
                            break;
                        case ProjectorCommand.Corner4LLX:
                            packet = new DataPacket(parameter.Command, _4cornerLL.X, MAC);
                            break;
                        case ProjectorCommand.Corner4LLY:
                            packet = new DataPacket(parameter.Command, _4cornerLL.Y, MAC);
                            break;
                        case ProjectorCommand.Corner4LRX:
                            packet = new DataPacket(parameter.Command, _4cornerLR.X, MAC);
                            break;
                        case ProjectorCommand.Corner4LRY:
                            packet = new DataPacket(parameter.Command, _4cornerLR.Y, MAC);
                            break;
                        case ProjectorCommand.Rotation:
                            packet = new DataPacket(parameter.Command, _rotation, MAC);
                            break;
                        case ProjectorCommand.WarpSlot:
                            packet = new DataPacket(parameter.Command, (int)_warpSlot, MAC);
                            break;
                        case ProjectorCommand.Enable3D:
                            // Switches are passed as bool, and DataPacket chooses how to encode
                            // them.
                            packet = new DataPacket(parameter.Command, _3dEnable, MAC);
                            break;
                        case ProjectorCommand.FrameMultiplier3D:
                            packet = new DataPacket(parameter.Command, (int)_3dFrameMultiplier, MAC);
                            break;
                        case ProjectorCommand.Format3D:
                            // Enums sent as text look up their word by index in the shared value
                            // list. The enum's numeric order must match that list. An enum value
                            // past the end of the list throws IndexOutOfRangeException here.
                            string[] values0 = ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D);
                            packet = new DataPacket(parameter.Command, values0[(int)_3dFormat], MAC);
                            break;
                        case ProjectorCommand.DarkTime3D:
                            packet = new DataPacket(parameter.Command, (int)_3dDarkTime, MAC);
                            break;
                        case ProjectorCommand.SynchOffset3D:
                            packet = new DataPacket(parameter.Command, _3dSynchOffset, MAC);
                            break;
                        case ProjectorCommand.SynchPolarity3D:
                            string[] values1 = ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D);
                            packet = new DataPacket(parameter.Command, values1[(int)_3dSynchPolarity], MAC);
                            break;
                        case ProjectorCommand.Dominance3D:
                            string[] values2 = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
                            packet = new DataPacket(parameter.Command, values2[(int)_3dDominance], MAC);
                            break;
                        // Both lamp mode commands send the one _lampMode value, and
                        // GetCategoryParameters chooses which command is used based on the lamp
                        // count.
                        case ProjectorCommand.Lamp2Mode:
                        case ProjectorCommand.Lamp4Mode:
                            packet = new DataPacket(parameter.Command, _lampMode, MAC);
                            break;
                        case ProjectorCommand.LampPower:
                            packet = new DataPacket(parameter.Command, _lampPower, MAC);
                            break;
                        case ProjectorCommand.Orientation:
                            packet = new DataPacket(parameter.Command, (int)_orientation, MAC);
                            break;
                        case ProjectorCommand.DviBoostEq:
                            packet = new DataPacket(parameter.Command, _dviBoostEq, MAC);
                            break;
                        case ProjectorCommand.DigitalColorSpace:
                            packet = new DataPacket(parameter.Command, (int)_digitalColorSpace, MAC);
                            break;
                        case ProjectorCommand.DigitalRange:
                            packet = new DataPacket(parameter.Command, (int)_digitalRange, MAC);
                            break;
                        case ProjectorCommand.DviPort:
                            packet = new DataPacket(parameter.Command, (int)_dviPort, MAC);
                            break;
                        case ProjectorCommand.ComponentColorSpace:
                            packet = new DataPacket(parameter.Command, (int)_componentColorSpace, MAC);
                            break;
                        case ProjectorCommand.ComponentSyncType:
                            packet = new DataPacket(parameter.Command, (int)_componentMode, MAC);
                            break;
                        case ProjectorCommand.Stream3GSDI:
                            packet = new DataPacket(parameter.Command, (int)_3gsdiStream, MAC);
                            break;
                        case ProjectorCommand.Shutter:
                            // Shutter and Power are read through their base-class properties
                            // rather than through a field of this class.
                            packet = new DataPacket(parameter.Command, this.Shutter, MAC);
                            break;
                        case ProjectorCommand.Power:
                            packet = new DataPacket(parameter.Command, this.Power, MAC);
                            break;
                        case ProjectorCommand.RedDmd:
                            packet = new DataPacket(parameter.Command, _redDMD, MAC);
                            break;
                        case ProjectorCommand.GreenDmd:
                            packet = new DataPacket(parameter.Command, _greenDMD, MAC);
                            break;
                        case ProjectorCommand.BlueDmd:
                            packet = new DataPacket(parameter.Command, _blueDMD, MAC);
                            break;
                        case ProjectorCommand.MCGDData:
                            // Sends all eight MCGD entries as comma-separated numbers with three
                            // decimals, so 1.23456 becomes "1.235". This is the same
                            // comma-separated form that OnCommandSent splits with
                            // GetFloatValues(',').
                            string mcgd = string.Format(CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", _mcgdData[0], _mcgdData[1], _mcgdData[2], _mcgdData[3], _mcgdData[4], _mcgdData[5], _mcgdData[6], _mcgdData[7]);
                            packet = new DataPacket(parameter.Command, mcgd, MAC);
                            break;
                        case ProjectorCommand.TCGD1Data:
                            // Formats entries 0 to 7 of the 14-entry TCGD1 table in the same
                            // three-decimal, comma-separated form.
                            string tcgd1 = string.Format(CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", _tcgd1Data[0], _tcgd1Data[1], _tcgd1Data[2], _tcgd1Data[3], _tcgd1Data[4], _tcgd1Data[5], _tcgd1Data[6], _tcgd1Data[7]);
                            packet = new DataPacket(parameter.Command, tcgd1, MAC);
                            break;
                        case ProjectorCommand.TCGD2Data:
                            // Formats entries 0 to 7 of the 14-entry TCGD2 table in the same form
                            // as TCGD1.
                            string tcgd2 = string.Format(CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", _tcgd2Data[0], _tcgd2Data[1], _tcgd2Data[2], _tcgd2Data[3], _tcgd2Data[4], _tcgd2Data[5], _tcgd2Data[6], _tcgd2Data[7]);
                            packet = new DataPacket(parameter.Command, tcgd2, MAC);
                            break;
                        case ProjectorCommand.Gamut:
                            packet = new DataPacket(parameter.Command, (int)_gamutTable, MAC);
                            break;
                        case ProjectorCommand.FormatterPattern:
                            string[] values7 = ProjectorParameters.GetParameterValues(ProjectorCommand.FormatterPattern);
                            packet = new DataPacket(parameter.Command, values7[(int)_formatterPattern], MAC);
                            break;
                        case ProjectorCommand.Freeze:
                            packet = new DataPacket(parameter.Command, _freeze, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendLeft:
                            packet = new DataPacket(parameter.Command, _edgeBlendL, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendTop:
                            packet = new DataPacket(parameter.Command, _edgeBlendT, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendRight:
                            packet = new DataPacket(parameter.Command, _edgeBlendR, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBottom:
                            packet = new DataPacket(parameter.Command, _edgeBlendB, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUTop:
                            packet = new DataPacket(parameter.Command, _edgeBlendBluT, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUTopLeft:
                            packet = new DataPacket(parameter.Command, _edgeBlendBluTL, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUTopRight:
                            packet = new DataPacket(parameter.Command, _edgeBlendBluTR, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUUnBlended:
                            packet = new DataPacket(parameter.Command, _edgeBlendBluUnblended, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                            packet = new DataPacket(parameter.Command, _edgeBlendBluML, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUMiddleRight:
                            packet = new DataPacket(parameter.Command, _edgeBlendBluMR, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottom:
                            packet = new DataPacket(parameter.Command, _edgeBlendBluB, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottomLeft:
                            packet = new DataPacket(parameter.Command, _edgeBlendBluBL, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottomRight:
                            packet = new DataPacket(parameter.Command, _edgeBlendBluBR, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUX1:
                            packet = new DataPacket(parameter.Command, _edgeBlendBluReducedTLXY1.X, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUY1:
                            packet = new DataPacket(parameter.Command, _edgeBlendBluReducedTLXY1.Y, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUX2:
                            packet = new DataPacket(parameter.Command, _edgeBlendBluReducedTRXY2.X, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUY2:
                            packet = new DataPacket(parameter.Command, _edgeBlendBluReducedTRXY2.Y, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUX3:
                            packet = new DataPacket(parameter.Command, _edgeBlendBluReducedBLXY3.X, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUY3:
                            packet = new DataPacket(parameter.Command, _edgeBlendBluReducedBLXY3.Y, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUX4:
                            packet = new DataPacket(parameter.Command, _edgeBlendBluReducedBRXY4.X, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUY4:
                            packet = new DataPacket(parameter.Command, _edgeBlendBluReducedBRXY4.Y, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBlending:
                            packet = new DataPacket(parameter.Command, (int)_edgeBlendBlending, MAC);
                            break;
                        case ProjectorCommand.Segmentation:
                            packet = new DataPacket(parameter.Command, _segmentation, MAC);
                            break;
                        case ProjectorCommand.ArrayWidth:
                            packet = new DataPacket(parameter.Command, _arrayWidth, MAC);
                            break;
                        case ProjectorCommand.ArrayHeight:
                            packet = new DataPacket(parameter.Command, _arrayHeight, MAC);
                            break;
                        case ProjectorCommand.ArrayHSet:
                            packet = new DataPacket(parameter.Command, _arrayHSet, MAC);
                            break;
                        case ProjectorCommand.ArrayVSet:
                            packet = new DataPacket(parameter.Command, _arrayVSet, MAC);
                            break;
                        case ProjectorCommand.VGASamples:
                            packet = new DataPacket(parameter.Command, _vgaSamples, MAC);
                            break;
                        case ProjectorCommand.VGAPhase:
                            packet = new DataPacket(parameter.Command, _vgaPhase, MAC);
                            break;
                        case ProjectorCommand.Overscan:
                            packet = new DataPacket(parameter.Command, (int)_overScan, MAC);
                            break;
                        case ProjectorCommand.PipInput:
                            packet = new DataPacket(parameter.Command, (int)_pipInput, MAC);
                            break;
                        case ProjectorCommand.PipMode:
                            packet = new DataPacket(parameter.Command, (int)_pipMode, MAC);
                            break;
                        case ProjectorCommand.PipSize:
                            packet = new DataPacket(parameter.Command, (int)_pipSize, MAC);
                            break;
                        case ProjectorCommand.PipPosition:
                            packet = new DataPacket(parameter.Command, (int)_pipPosition, MAC);
                            break;
                        case ProjectorCommand.PipHPosition:
                            packet = new DataPacket(parameter.Command, _pipHposition, MAC);
                            break;
                        case ProjectorCommand.PipVPosition:
                            packet = new DataPacket(parameter.Command, _pipVposition, MAC);
                            break;
                        case ProjectorCommand.SystemConfig:
                            packet = new DataPacket(parameter.Command, (int)_systemConfig, MAC);
                            break;
                        case ProjectorCommand.Detail:
                            packet = new DataPacket(parameter.Command, _detail, MAC);
                            break;
                        case ProjectorCommand.LumaSharpness:
                            packet = new DataPacket(parameter.Command, (int)_ltiLevel, MAC);
                            break;
                        case ProjectorCommand.ChromaSharpness:
                            packet = new DataPacket(parameter.Command, (int)_ctiLevel, MAC);
                            break;
                        case ProjectorCommand.RecursiveNR:
                            packet = new DataPacket(parameter.Command, (int)_trnrLevel, MAC);
                            break;
                        case ProjectorCommand.MosquitoNR:
                            packet = new DataPacket(parameter.Command, (int)_mnrLevel, MAC);
                            break;
                        case ProjectorCommand.CCSEnabled:
                            // The bool is sent as 1 or 0, which matches the "== 1" test used on
                            // read.
                            packet = new DataPacket(parameter.Command, _ccsEnabled ? 1 : 0, MAC);
                            break;
                        case ProjectorCommand.Latency:
                            packet = new DataPacket(parameter.Command, (int)_displayMode, MAC);
                            break;
                        case ProjectorCommand.SCurvePower:
                            packet = new DataPacket(parameter.Command, _scurvePower, MAC);
                            break;
                        case ProjectorCommand.SizePosEnable:
                            packet = new DataPacket(parameter.Command, _sizeposEnable, MAC);
                            break;
                        case ProjectorCommand.SizePosScope:
                            string[] values10 = ProjectorParameters.GetParameterValues(ProjectorCommand.SizePosScope);
                            // Scope is sent as its word from the SizePosScope value list, indexed
                            // by the enum's number.
                            packet = new DataPacket(parameter.Command, values10[(int)_sizePosScope], MAC);
                            break;
                        case ProjectorCommand.SizePosAspectLock:
                            packet = new DataPacket(parameter.Command, _sizePosAspectLock, MAC);
                            break;
                        case ProjectorCommand.HSize:
                            packet = new DataPacket(parameter.Command, _horzSize, MAC);
                            break;
                        case ProjectorCommand.VSize:
                            packet = new DataPacket(parameter.Command, _vertSize, MAC);
                            break;
                        case ProjectorCommand.BlankingEnable:
                            packet = new DataPacket(parameter.Command, _enableBlanking, MAC);
                            break;
                        case ProjectorCommand.BlankingTop:
                            packet = new DataPacket(parameter.Command, _blankingT, MAC);
                            break;
                        case ProjectorCommand.BlankingBottom:
                            packet = new DataPacket(parameter.Command, _blankingB, MAC);
                            break;
                        case ProjectorCommand.BlankingLeft:
                            packet = new DataPacket(parameter.Command, _blankingL, MAC);
                            break;
                        case ProjectorCommand.BlankingRight:
                            packet = new DataPacket(parameter.Command, _blankingR, MAC);
                            break;
                        case ProjectorCommand.IRAddress:
                            packet = new DataPacket(parameter.Command, _irAddress, MAC);
                            break;
                        case ProjectorCommand.CompensationMode:
                            string[] values13 = ProjectorParameters.GetParameterValues(ProjectorCommand.CompensationMode);
                            // Compensation mode is sent as text, looked up by index in its value
                            // list like the other text enums.
                            packet = new DataPacket(parameter.Command, values13[(int)_compensationMode], MAC);
                            break;
                        case ProjectorCommand.Compensation:
                            packet = new DataPacket(parameter.Command, _compensation, MAC);
                            break;
                        case ProjectorCommand.Conditioning:
                            packet = new DataPacket(parameter.Command, _conditioning, MAC);
                            break;
                        case ProjectorCommand.VerticalMode:
                            string[] values15 = ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode);
                            packet = new DataPacket(parameter.Command, values15[(int)_verticalMode], MAC);
                            break;
                        case ProjectorCommand.ControlIP:
                            packet = new DataPacket(parameter.Command, _controlIP, MAC);
                            break;
                        case ProjectorCommand.ControlSubnet:
                            packet = new DataPacket(parameter.Command, _controlSubnet, MAC);
                            break;
                        case ProjectorCommand.ControlDHCP:
                            packet = new DataPacket(parameter.Command, _controlDHCP, MAC);
                            break;
                        case ProjectorCommand.LanIP:
                            packet = new DataPacket(parameter.Command, _lanIP, MAC);
                            break;
                        case ProjectorCommand.LanSubnet:
                            packet = new DataPacket(parameter.Command, _lanSubnet, MAC);
                            break;
                        case ProjectorCommand.LanDHCP:
                            packet = new DataPacket(parameter.Command, _lanDHCP, MAC);
                            break;
                        case ProjectorCommand.WarpInput:
                            string[] values17 = ProjectorParameters.GetParameterValues(ProjectorCommand.WarpInput);
                            packet = new DataPacket(parameter.Command, values17[(int)_warpInput], MAC);
                            break;
                        case ProjectorCommand.WarpFreeze:
                            packet = new DataPacket(parameter.Command, _warpFreeze, MAC);
                            break;
                        case ProjectorCommand.WarpOverlay:
                            packet = new DataPacket(parameter.Command, _warpOverlay, MAC);
                            break;

                    }
                    // A null packet means the command had no case above, and it is left out
                    // without any error.
                    if (packet != null)
                    {
                        packets.Add(packet);
                    }
                }
            }
            return packets.ToArray();
        }

        #region Settings
        /// <summary>
        /// The whole save, including which values are written, is left to ProjectorBackupFile for
        /// the given path.
        /// </summary>
        public override void SaveSettings(string fileName)
        {
            ProjectorBackupFile backup = new ProjectorBackupFile(fileName);
            backup.SaveSettings(this);
        }

        /// <summary>
        /// ProjectorBackupFile applies the saved values to this instance. Whether they are sent to
        /// the device depends on that class.
        /// </summary>
        public override void RestoreSettings(string fileName)
        {
            ProjectorBackupFile backup = new ProjectorBackupFile(fileName);
            backup.RestoreSettings(this);

        }
        /// <summary>
        /// Only Power and Shutter are taken from a status snapshot. Every other field changes only
        /// through replies, setters or ResetDefaults.
        /// </summary>
        protected override void GetStatusSettings(ProjectorStatus status)
        {
            Power = status.Power;
            Shutter = status.Shutter;
        }
        #endregion


    }
}
