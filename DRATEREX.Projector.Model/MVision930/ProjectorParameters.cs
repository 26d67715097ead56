/*
 * Keeps one shared table that maps each projector command to a ParameterInfo describing it, and
 * answers queries over that table. The Parameters property builds the table through
 * CreateParameterTable on first use and gives the same instance to every query method after that.
 * The query methods walk the whole table and keep entries by category or by a required set of
 * flags. The projector-aware overloads also drop entries by whether the projector handles 3D and
 * by its lamp count. Those last two tests use the Is3DParameter and Is...LampParameter switches,
 * which match by command rather than by category, so a command is filtered only if it appears in
 * both the table and the right switch.
 */
using System;
using System.Collections.Generic;
using DRATEREX.Tools;


namespace DRATEREX.Projector.Model.MVision930
{
    /// <summary>
    /// Has only static members, so all of its state is the single static table behind Parameters.
    /// </summary>
    public sealed class ProjectorParameters
    {
        /// <summary>
        /// Holds null until the Parameters getter first runs, and the one table every query reads
        /// after that. Code inside the class should read it through Parameters, because a direct
        /// read before the first getter call finds null.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> _parameters;
        /// <summary>
        /// Builds a new table on every call. Only the Parameters getter calls it, and it caches the
        /// result, so edits here take effect the first time Parameters is read.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
        {
            // The index initializers set dictionary[key] for each line, so a repeated key silently
            // replaces the earlier entry instead of throwing as Add would. The ParameterInfo calls
            // come in four arities: the command alone; category, command, value type, label and
            // flags with no range; the same with two integers after the label for the range; or
            // with three integers for range and default. For example, Red gain has range 0 to 200
            // and default 100, and H-Keystone has range -350 to 350 and default 0. GlobalSetting
            // and ModalSetting are bits separate from ParameterFlags.ReadWrite. A flag query that
            // asks for GlobalSetting therefore finds only the entries spelled Read | Write |
            // GlobalSetting, and only V-Position and H-Position carry ModalSetting.
            Dictionary<ProjectorCommand, ParameterInfo> table1 = new Dictionary<ProjectorCommand, ParameterInfo>()
{
[ProjectorCommand.Invalid] = new ParameterInfo(ProjectorCommand.Invalid),
[ProjectorCommand.DiscoveryStatus] = new ParameterInfo(CommandCategory.None,ProjectorCommand.DiscoveryStatus,typeof(string),"Discovery",ParameterFlags.Read),
// Input specific
[ProjectorCommand.Input] = new ParameterInfo(CommandCategory.Input,ProjectorCommand.Input,typeof(Input),"Input source",0,6,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
[ProjectorCommand.TestPattern] = new ParameterInfo(CommandCategory.Input,ProjectorCommand.TestPattern,typeof(TestPattern),"Test pattern",0,10,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
// Colour specific
[ProjectorCommand.ColorSpace] = new ParameterInfo(CommandCategory.Color,ProjectorCommand.ColorSpace,typeof(ColorSpace),"Color Space",0,4,0,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
[ProjectorCommand.ColorTemp] = new ParameterInfo(CommandCategory.Color,ProjectorCommand.ColorTemp,typeof(ColorTemp),"Colour temperature",0,4,1,ParameterFlags.ReadWrite),
[ProjectorCommand.RedGain] = new ParameterInfo(CommandCategory.Color,ProjectorCommand.RedGain,typeof(int),"Red gain",0,200,100,ParameterFlags.ReadWrite),
[ProjectorCommand.GreenGain] = new ParameterInfo(CommandCategory.Color,ProjectorCommand.GreenGain,typeof(int),"Green gain",0,200,100,ParameterFlags.ReadWrite),
[ProjectorCommand.BlueGain] = new ParameterInfo(CommandCategory.Color,ProjectorCommand.BlueGain,typeof(int),"Blue gain",0,200,100,ParameterFlags.ReadWrite),
[ProjectorCommand.RedLift] = new ParameterInfo(CommandCategory.Color,ProjectorCommand.RedLift,typeof(int),"Red lift",0,200,100,ParameterFlags.ReadWrite),
[ProjectorCommand.GreenLift] = new ParameterInfo(CommandCategory.Color,ProjectorCommand.GreenLift,typeof(int),"Green lift",0,200,100,ParameterFlags.ReadWrite),
[ProjectorCommand.BlueLift] = new ParameterInfo(CommandCategory.Color,ProjectorCommand.BlueLift,typeof(int),"Blue lift",0,200,100,ParameterFlags.ReadWrite),
// Image specific
[ProjectorCommand.PictureMode] = new ParameterInfo(CommandCategory.Image,ProjectorCommand.PictureMode,typeof(PictureMode),"Picture Mode",0,2,0,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
[ProjectorCommand.Brightness] = new ParameterInfo(CommandCategory.Image,ProjectorCommand.Brightness,typeof(int),"Brightness",0,200,100,ParameterFlags.ReadWrite),
[ProjectorCommand.Contrast] = new ParameterInfo(CommandCategory.Image,ProjectorCommand.Contrast,typeof(int),"Contrast",0,200,100,ParameterFlags.ReadWrite),
[ProjectorCommand.Gamma] = new ParameterInfo(CommandCategory.Color,ProjectorCommand.Gamma,typeof(Gamma),"Gamma",0,6,3,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
[ProjectorCommand.Hue] = new ParameterInfo(CommandCategory.Image,ProjectorCommand.Hue,typeof(int),"Hue",0,200,100,ParameterFlags.ReadWrite),
[ProjectorCommand.Saturation] = new ParameterInfo(CommandCategory.Image,ProjectorCommand.Saturation,typeof(int),"Saturation",0,200,100,ParameterFlags.ReadWrite),
[ProjectorCommand.DynamicBlack] = new ParameterInfo(CommandCategory.Image,ProjectorCommand.DynamicBlack,typeof(bool),"Dynamic Black",0,1,0,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
[ProjectorCommand.AdaptiveContrast] = new ParameterInfo(CommandCategory.Image,ProjectorCommand.AdaptiveContrast,typeof(bool),"Adaptive Contrast",0,1,0,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
// Lamp specific
[ProjectorCommand.LampMode] = new ParameterInfo(CommandCategory.Lamps,ProjectorCommand.LampMode,typeof(LampMode),"Lamp mode",0,3,1,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
[ProjectorCommand.LampPower] = new ParameterInfo(CommandCategory.Lamps,ProjectorCommand.LampPower,typeof(int),"Lamp power",0,20,13,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
[ProjectorCommand.LampPowerMode] = new ParameterInfo(CommandCategory.Lamps,ProjectorCommand.LampPowerMode,typeof(LampPowerMode),"Power mode",0,2,1,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
[ProjectorCommand.HighAltitude] = new ParameterInfo(CommandCategory.Lamps,ProjectorCommand.HighAltitude,typeof(bool),"High  Altitude",0,1,0,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
[ProjectorCommand.Lamp1Hours] = new ParameterInfo(CommandCategory.Lamps,ProjectorCommand.Lamp1Hours,typeof(int),"Lamp1 hours",ParameterFlags.Read),
[ProjectorCommand.Lamp2Hours] = new ParameterInfo(CommandCategory.Lamps,ProjectorCommand.Lamp2Hours,typeof(int),"Lamp2 hours",ParameterFlags.Read),
[ProjectorCommand.Lamp1Status] = new ParameterInfo(CommandCategory.Lamps,ProjectorCommand.Lamp1Status,typeof(LampStage),"Lamp 1 Status",0,19,ParameterFlags.Read),
[ProjectorCommand.Lamp2Status] = new ParameterInfo(CommandCategory.Lamps,ProjectorCommand.Lamp2Status,typeof(LampStage),"Lamp 2 Status",0,19,ParameterFlags.Read),
// Geometry 
[ProjectorCommand.Overscan] = new ParameterInfo(CommandCategory.Geometry,ProjectorCommand.Overscan,typeof(Overscan),"Overscan percentage",0,2,0,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
[ProjectorCommand.AspectRatio] = new ParameterInfo(CommandCategory.Geometry,ProjectorCommand.AspectRatio,typeof(AspectRatio),"Aspect Ratio",0,6,4,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
// VGA setup
[ProjectorCommand.VGATracking] = new ParameterInfo(CommandCategory.VGASetup,ProjectorCommand.VGATracking,typeof(int),"Tracking",0,200,100,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
[ProjectorCommand.VGASyncLevel] = new ParameterInfo(CommandCategory.VGASetup,ProjectorCommand.VGASyncLevel,typeof(int),"Sync Level",0,200,100,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
[ProjectorCommand.VGAPhase] = new ParameterInfo(CommandCategory.VGASetup,ProjectorCommand.VGAPhase,typeof(int),"VGA Phase",0,200,100,ParameterFlags.ReadWrite),
// Size Position
[ProjectorCommand.VPosition] = new ParameterInfo(CommandCategory.SizePosition,ProjectorCommand.VPosition,typeof(int),"V-Position",0,200,100,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting),
[ProjectorCommand.HPosition] = new ParameterInfo(CommandCategory.SizePosition,ProjectorCommand.HPosition,typeof(int),"H-Position",0,200,100,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting),
// Warp settings
[ProjectorCommand.HKeyStone] = new ParameterInfo(CommandCategory.Warp,ProjectorCommand.HKeyStone,typeof(int),"H-Keystone",-350,350,0,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
[ProjectorCommand.VKeyStone] = new ParameterInfo(CommandCategory.Warp,ProjectorCommand.VKeyStone,typeof(int),"V-Keystone",-200,200,0,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
[ProjectorCommand.Rotation] = new ParameterInfo(CommandCategory.Warp,ProjectorCommand.Rotation,typeof(int),"Rotation angle",-20,20,0,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
[ProjectorCommand.PinBarrel] = new ParameterInfo(CommandCategory.Warp,ProjectorCommand.PinBarrel,typeof(int),"Pin barrel",-100,100,0,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
[ProjectorCommand.Corner4ULX] = new ParameterInfo(CommandCategory.Warp,ProjectorCommand.Corner4ULX,typeof(int),"Up-Left X",-100,100,0,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
[ProjectorCommand.Corner4ULY] = new ParameterInfo(CommandCategory.Warp,ProjectorCommand.Corner4ULY,typeof(int),"Up-Left Y",-100,100,0,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
[ProjectorCommand.Corner4URX] = new ParameterInfo(CommandCategory.Warp,ProjectorCommand.Corner4URX,typeof(int),"Up-Right X",-100,100,0,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
[ProjectorCommand.Corner4URY] = new ParameterInfo(CommandCategory.Warp,ProjectorCommand.Corner4URY,typeof(int),"Up-Right Y",-100,100,0,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
[ProjectorCommand.Corner4LLX] = new ParameterInfo(CommandCategory.Warp,ProjectorCommand.Corner4LLX,typeof(int),"Lower-Left X",-100,100,0,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
[ProjectorCommand.Corner4LLY] = new ParameterInfo(CommandCategory.Warp,ProjectorCommand.Corner4LLY,typeof(int),"Lower-Left Y",-100,100,0,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
[ProjectorCommand.Corner4LRX] = new ParameterInfo(CommandCategory.Warp,ProjectorCommand.Corner4LRX,typeof(int),"Lower-Right X",-100,100,0,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
[ProjectorCommand.Corner4LRY] = new ParameterInfo(CommandCategory.Warp,ProjectorCommand.Corner4LRY,typeof(int),"Lower-Right Y",-100,100,0,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
// 3D
[ProjectorCommand.Format3D] = new ParameterInfo(CommandCategory.Settings3D,ProjectorCommand.Format3D,typeof(Format3D),"3D format",0,4,1,ParameterFlags.ReadWrite),
[ProjectorCommand.DarkTime3D] = new ParameterInfo(CommandCategory.Settings3D,ProjectorCommand.DarkTime3D,typeof(DarkTime3D),"3D Dark time",0,3,0,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
[ProjectorCommand.Dominance3D] = new ParameterInfo(CommandCategory.Settings3D,ProjectorCommand.Dominance3D,typeof(Dominance3D),"3D Dominance",0,1,0,ParameterFlags.ReadWrite),
[ProjectorCommand.SynchOffset3D] = new ParameterInfo(CommandCategory.Settings3D,ProjectorCommand.SynchOffset3D,typeof(int),"3D sync offset",0,200,100,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
[ProjectorCommand.DLPlink3D] = new ParameterInfo(CommandCategory.Settings3D,ProjectorCommand.DLPlink3D,typeof(bool),"DLP Link",0,1,0,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
[ProjectorCommand.Mode24p3D] = new ParameterInfo(CommandCategory.Settings3D,ProjectorCommand.Mode24p3D,typeof(Display24P3DMode),"1080p Mode",0,1,0,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
// Edge Blend
[ProjectorCommand.EdgeBlendStatus] = new ParameterInfo(CommandCategory.EdgeBlend,ProjectorCommand.EdgeBlendStatus,typeof(bool),"EB Enabled",0,1,0,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
[ProjectorCommand.EdgeBlendAlignPattern] = new ParameterInfo(CommandCategory.EdgeBlend,ProjectorCommand.EdgeBlendAlignPattern,typeof(bool),"EB Pattern",0,1,0,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
[ProjectorCommand.EdgeBlendTop] = new ParameterInfo(CommandCategory.EdgeBlend,ProjectorCommand.EdgeBlendTop,typeof(int),"Top blanking",199,500,0,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
[ProjectorCommand.EdgeBlendBottom] = new ParameterInfo(CommandCategory.EdgeBlend,ProjectorCommand.EdgeBlendBottom,typeof(int),"Bottom blanking",199,500,0,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
[ProjectorCommand.EdgeBlendLeft] = new ParameterInfo(CommandCategory.EdgeBlend,ProjectorCommand.EdgeBlendLeft,typeof(int),"Left blanking",199,800,0,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
[ProjectorCommand.EdgeBlendRight] = new ParameterInfo(CommandCategory.EdgeBlend,ProjectorCommand.EdgeBlendRight,typeof(int),"Right blanking",199,800,0,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
[ProjectorCommand.EdgeBlendBLUTop] = new ParameterInfo(CommandCategory.EdgeBlend,ProjectorCommand.EdgeBlendBLUTop,typeof(int),"BLU Top",0,4,0,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
[ProjectorCommand.EdgeBlendBLUBottom] = new ParameterInfo(CommandCategory.EdgeBlend,ProjectorCommand.EdgeBlendBLUBottom,typeof(int),"BLU Bottom",0,4,0,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
[ProjectorCommand.EdgeBlendBLULeft] = new ParameterInfo(CommandCategory.EdgeBlend,ProjectorCommand.EdgeBlendBLULeft,typeof(int),"BLU Left",0,8,0,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
[ProjectorCommand.EdgeBlendBLURight] = new ParameterInfo(CommandCategory.EdgeBlend,ProjectorCommand.EdgeBlendBLURight,typeof(int),"BLU Right",0,8,0,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
[ProjectorCommand.EdgeBlendBLUAll] = new ParameterInfo(CommandCategory.EdgeBlend,ProjectorCommand.EdgeBlendBLUAll,typeof(int),"EB All",0,32,0,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
[ProjectorCommand.EdgeBlendBLURed] = new ParameterInfo(CommandCategory.EdgeBlend,ProjectorCommand.EdgeBlendBLURed,typeof(int),"EB Red",0,32,0,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
[ProjectorCommand.EdgeBlendBLUGreen] = new ParameterInfo(CommandCategory.EdgeBlend,ProjectorCommand.EdgeBlendBLUGreen,typeof(int),"EB Green",0,32,0,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
[ProjectorCommand.EdgeBlendBLUBlue] = new ParameterInfo(CommandCategory.EdgeBlend,ProjectorCommand.EdgeBlendBLUBlue,typeof(int),"EB Blue",0,32,0,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
// Video specific quality filters
[ProjectorCommand.Sharpness] = new ParameterInfo(CommandCategory.VideoFilters,ProjectorCommand.Sharpness,typeof(int),"Sharpness",0,200,0,ParameterFlags.ReadWrite),
[ProjectorCommand.NoiseReduction] = new ParameterInfo(CommandCategory.VideoFilters,ProjectorCommand.NoiseReduction,typeof(int),"Noise Reduction",0,200,0,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
// Blanking
[ProjectorCommand.BlankingTop] = new ParameterInfo(CommandCategory.Blanking,ProjectorCommand.BlankingTop,typeof(int),"Top Blanking",0,360,0,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
[ProjectorCommand.BlankingBottom] = new ParameterInfo(CommandCategory.Blanking,ProjectorCommand.BlankingBottom,typeof(int),"Bottom Blanking",0,360,0,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
[ProjectorCommand.BlankingLeft] = new ParameterInfo(CommandCategory.Blanking,ProjectorCommand.BlankingLeft,typeof(int),"Left Blanking",0,534,0,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
[ProjectorCommand.BlankingRight] = new ParameterInfo(CommandCategory.Blanking,ProjectorCommand.BlankingRight,typeof(int),"Right Blanking",0,534,0,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
// Setup
[ProjectorCommand.Orientation] = new ParameterInfo(CommandCategory.Setup,ProjectorCommand.Orientation,typeof(Orientation),"Orientation",0,3,0,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
[ProjectorCommand.StartupLogo] = new ParameterInfo(CommandCategory.Setup,ProjectorCommand.StartupLogo,typeof(bool),"Startup Logo",0,1,1,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
[ProjectorCommand.BlankScreen] = new ParameterInfo(CommandCategory.Setup,ProjectorCommand.BlankScreen,typeof(BlankScreen),"Blank Screen",0,3,0,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
[ProjectorCommand.Trigger1] = new ParameterInfo(CommandCategory.Setup,ProjectorCommand.Trigger1,typeof(Trigger),"Trigger 1",0,7,0,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
[ProjectorCommand.Trigger2] = new ParameterInfo(CommandCategory.Setup,ProjectorCommand.Trigger2,typeof(Trigger),"Trigger 2",0,7,1,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
[ProjectorCommand.AutoPowerOff] = new ParameterInfo(CommandCategory.Setup,ProjectorCommand.AutoPowerOff,typeof(bool),"Auto Power Off",0,1,0,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
[ProjectorCommand.AutoPowerOn] = new ParameterInfo(CommandCategory.Setup,ProjectorCommand.AutoPowerOn,typeof(bool),"Auto Power On",0,1,0,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
[ProjectorCommand.AutoSource] = new ParameterInfo(CommandCategory.Setup,ProjectorCommand.AutoSource,typeof(bool),"Auto Source",0,1,0,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
[ProjectorCommand.IREnable] = new ParameterInfo(CommandCategory.Setup,ProjectorCommand.IREnable,typeof(bool),"IR Enable",0,1,1,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
[ProjectorCommand.LanStandby] = new ParameterInfo(CommandCategory.Setup,ProjectorCommand.LanStandby,typeof(bool),"LAN Standby",0,1,1,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
[ProjectorCommand.WarpCustomMode] = new ParameterInfo(CommandCategory.Setup,ProjectorCommand.WarpCustomMode,typeof(DRATEREX.Projector.Warp.WarpCustomMode),"Warp custom",0,1,0,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
[ProjectorCommand.WarpChipSelect] = new ParameterInfo(CommandCategory.Setup,ProjectorCommand.WarpChipSelect,typeof(DRATEREX.Projector.Warp.WarpChipSelect),"Warp chip",0,2,0,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
[ProjectorCommand.WarpDB9Mode] = new ParameterInfo(CommandCategory.Setup,ProjectorCommand.WarpDB9Mode,typeof(DRATEREX.Projector.Warp.WarpDB9Mode),"Warp control",0,2,0,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
// User Memory Presets
[ProjectorCommand.RecallMemory] = new ParameterInfo(CommandCategory.Presets,ProjectorCommand.RecallMemory,typeof(MemoryPreset),"Recall Preset",0,4,4,ParameterFlags.ReadWrite),
[ProjectorCommand.SaveMemory] = new ParameterInfo(CommandCategory.Presets,ProjectorCommand.SaveMemory,typeof(MemoryPreset),"Save Preset",0,4,4,ParameterFlags.Write),
// Network setup
[ProjectorCommand.LanDHCP] = new ParameterInfo(CommandCategory.Network,ProjectorCommand.LanDHCP,typeof(bool),"DHCP",0,1,0,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
[ProjectorCommand.LanIP] = new ParameterInfo(CommandCategory.Network,ProjectorCommand.LanIP,typeof(string),"Net IP",ParameterFlags.ReadWrite),
[ProjectorCommand.LanSubnet] = new ParameterInfo(CommandCategory.Network,ProjectorCommand.LanSubnet,typeof(string),"Net Subnet",ParameterFlags.ReadWrite),
[ProjectorCommand.LanGateway] = new ParameterInfo(CommandCategory.Network,ProjectorCommand.LanGateway,typeof(string),"Net Gateway",ParameterFlags.ReadWrite),
[ProjectorCommand.LanDNS] = new ParameterInfo(CommandCategory.Network,ProjectorCommand.LanDNS,typeof(string),"Net DNS",ParameterFlags.ReadWrite),
// State
[ProjectorCommand.Shutter] = new ParameterInfo(CommandCategory.Status,ProjectorCommand.Shutter,typeof(bool),"Shutter state",0,1,0,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
[ProjectorCommand.Power] = new ParameterInfo(CommandCategory.Status,ProjectorCommand.Power,typeof(bool),"Power status",0,1,0,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
// Read-only
[ProjectorCommand.SoftwareVersion] = new ParameterInfo(CommandCategory.Information,ProjectorCommand.SoftwareVersion,typeof(string),"Software version",ParameterFlags.Read),
[ProjectorCommand.SoftwareVersion2] = new ParameterInfo(CommandCategory.Information,ProjectorCommand.SoftwareVersion2,typeof(string),"S/W version 2",ParameterFlags.Read),
[ProjectorCommand.Serial] = new ParameterInfo(CommandCategory.Information,ProjectorCommand.Serial,typeof(string),"Serial number",ParameterFlags.Read),
[ProjectorCommand.ModelName] = new ParameterInfo(CommandCategory.Information,ProjectorCommand.ModelName,typeof(string),"Model name",ParameterFlags.Read),
[ProjectorCommand.ActiveSource] = new ParameterInfo(CommandCategory.Information,ProjectorCommand.ActiveSource,typeof(Input),"Active Source",ParameterFlags.Read),
[ProjectorCommand.Signal] = new ParameterInfo(CommandCategory.Information,ProjectorCommand.Signal,typeof(string),"Signal",ParameterFlags.Read),
[ProjectorCommand.HRefresh] = new ParameterInfo(CommandCategory.Information,ProjectorCommand.HRefresh,typeof(string),"H-Refresh",ParameterFlags.Read),
[ProjectorCommand.VRefresh] = new ParameterInfo(CommandCategory.Information,ProjectorCommand.VRefresh,typeof(string),"V-Refresh",ParameterFlags.Read),
[ProjectorCommand.PixelClock] = new ParameterInfo(CommandCategory.Information,ProjectorCommand.PixelClock,typeof(string),"Pixel Clock",ParameterFlags.Read)
};
            // Returns the new dictionary to the caller. The Parameters getter is the only caller,
            // and it stores the dictionary as the shared table.
            return table1;
        }
        /// <summary>
        /// Scans every entry and keeps the commands whose category equals the argument exactly. It
        /// returns a new list on each call, which is empty when no entry matches, and the order
        /// follows the dictionary's enumeration. For example, CommandCategory.Warp yields 12
        /// commands: the two keystones, Rotation, PinBarrel and the eight corner coordinates. Gamma
        /// is tagged Color, so it comes back with the Color group and not with Image. This overload
        /// ignores 3D support and lamp count.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(CommandCategory category)
        {
            List<ProjectorCommand> list = new List<ProjectorCommand>();
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters)
            {
                // The category test is plain equality, so an entry belongs to exactly one group.
                if (kvp.Value.Category == category)
                {
                    // Adds the key rather than the ParameterInfo, so callers that need labels or
                    // ranges look each command up again in Parameters.
                    list.Add(kvp.Key);
                }
            }
            return list;
        }
        /// <summary>
        /// Keeps the commands whose flags include every bit in the argument, while extra bits on
        /// the entry are allowed. For example, asking for Read returns Software version (Read only)
        /// and Input source (Read | Write | GlobalSetting), but not Save Preset (Write only).
        /// Passing zero flags makes the test (x &amp; 0) == 0, which always holds, so every entry
        /// is returned, including the Invalid one.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            List<ProjectorCommand> list = new List<ProjectorCommand>();
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters)
            {
                // Requires all requested bits, not any of them. Asking for Read | Write with a
                // Write-only entry gives (Write & (Read | Write)) == Write, which is not equal to
                // Read | Write, so the entry is rejected.
                if ((kvp.Value.Flags & flags) == flags)
                {
                    list.Add(kvp.Key);
                }
            }
            return list;
        }
        /// <summary>
        /// Applies three filters in order: the all-bits flag test, then the 3D test, then, for
        /// Lamps entries only, the lamp-count test. GetParameterInfo(Projector, ParameterFlags)
        /// repeats this logic to return ParameterInfo values, so both must change together or the
        /// two kinds of list will disagree.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(Projector projector,ParameterFlags flags)
        {
            List<ProjectorCommand> list = new List<ProjectorCommand>();
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters)
            {
                // Caches the key so that the 3D and lamp switches below receive the command
                // itself.
                ProjectorCommand parameter = kvp.Key;
                if ((kvp.Value.Flags & flags) == flags)
                {
                    // Keeps 3D commands only for a projector whose Is3DProjector is true. On any
                    // other projector, all six Settings3D entries in the table are dropped,
                    // because every one of them is listed in Is3DParameter.
                    if (projector.Is3DProjector || !Is3DParameter(parameter))
                    {
                        // Only Lamps-category entries face the lamp-count test. Every other
                        // category passes straight to the add in the else branch.
                        if (kvp.Value.Category == CommandCategory.Lamps)
                        {
                            // Lamp counts are matched exactly to 1, 2 or 4. Any other count, such
                            // as 0 or 3, adds no Lamps entries at all. With LampCount 1, only Lamp
                            // power, Lamp1 hours and Lamp 1 status pass. With 2 or 4, Lamp mode,
                            // Lamp2 hours and Lamp 2 status pass as well. Power mode and High
                            // Altitude are in none of the three switches, so they are left out for every
                            // lamp count.
                            if ((projector.LampCount == 1) && IsSingleLampParameter(parameter))
                            {
                                list.Add(kvp.Key);
                            }
                            else if ((projector.LampCount == 2) && IsDualLampParameter(parameter))
                            {
                                list.Add(kvp.Key);
                            }
                            else if ((projector.LampCount == 4) && IsQuadLampParameter(parameter))
                            {
                                list.Add(kvp.Key);
                            }
                        }
                        else
                        {
                            // Non-lamp entries that passed the flag and 3D tests are always kept.
                            list.Add(kvp.Key);
                        }
                    }
                }
            }
            // Returns a new list in dictionary enumeration order. It is empty when nothing passes.
            return list;
        }

        /// <summary>
        /// Uses the same flag, 3D and lamp-count rules as GetParameters(Projector, ParameterFlags),
        /// but collects the ParameterInfo values. For a given projector and set of flags, its
        /// result lines up one-to-one with that method's list of commands.
        /// </summary>
        public static List<ParameterInfo> GetParameterInfo(Projector projector, ParameterFlags flags)
        {
            List<ParameterInfo> list = new List<ParameterInfo>();
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters)
            {
                ProjectorCommand parameter = kvp.Key;
                // Applies the same all-bits test, so zero flags lets every entry through to the 3D
                // and lamp filters.
                if ((kvp.Value.Flags & flags) == flags)
                {
                    if (projector.Is3DProjector || !Is3DParameter(parameter))
                    {
                        // Tests the entry's category, so a lamp command tagged with some other
                        // category would skip the lamp-count filter.
                        if (kvp.Value.Category == CommandCategory.Lamps)
                        {
                            if ((projector.LampCount == 1) && IsSingleLampParameter(parameter))
                            {
                                list.Add(kvp.Value);
                            }
                            else if ((projector.LampCount == 2) && IsDualLampParameter(parameter))
                            {
                                list.Add(kvp.Value);
                            }
                            else if ((projector.LampCount == 4) && IsQuadLampParameter(parameter))
                            {
                                list.Add(kvp.Value);
                            }
                        }
                        else
                        {
                            list.Add(kvp.Value);
                        }
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Shares its name with the projector-aware overload and differs only in the argument type.
        /// It filters by exact category without regard to the projector and returns an array rather
        /// than a list.
        /// </summary>
        public static ParameterInfo[] GetParameterInfo(CommandCategory category)
        {
            List<ParameterInfo> list = new List<ParameterInfo>();
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters)
            {
                if (kvp.Value.Category == category)
                {
                    list.Add(kvp.Value);
                }
            }
            // Copies the list into a new array, which is empty when no entry has the category.
            return list.ToArray();
        }
        /// <summary>
        /// Reports whether a command counts as a 3D setting, matched by command value through a
        /// switch and not by table category. It covers commands beyond those in this table, so it
        /// answers for any ProjectorCommand, and every command not listed returns false.
        /// </summary>
        public static bool Is3DParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                // These cases fall through to the shared return true. A command added to this list
                // is hidden on projectors without 3D in both projector-aware queries.
                case ProjectorCommand.Enable3D:
                case ProjectorCommand.FrameMultiplier3D:
                case ProjectorCommand.Format3D:
                case ProjectorCommand.DarkTime3D:
                case ProjectorCommand.SynchOffset3D:
                case ProjectorCommand.SynchPolarity3D:
                case ProjectorCommand.Dominance3D:
                case ProjectorCommand.BoardID3D:
                case ProjectorCommand.FirmwareVersion3D:
                case ProjectorCommand.DLPlink3D:
                case ProjectorCommand.Mode24p3D:
                    return true;
            }
            // Any command not listed above, including every non-3D setting, is treated as not 3D.
            return false;
        }
        /// <summary>
        /// Lists the commands shown for a projector with one lamp. Of the table's entries, only
        /// Lamp power and Lamp1 hours are among them.
        /// </summary>
        public static bool IsSingleLampParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                // Lamp power appears in all three lamp sets, so it is offered for lamp counts 1, 2
                // and 4.
                case ProjectorCommand.LampPower:
                case ProjectorCommand.Lamp1Hours:
                case ProjectorCommand.Lamp1Starts:
                case ProjectorCommand.Lamp1Serial:
                case ProjectorCommand.Lamp1Status:
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Lists the commands shown for a projector with two lamps. This set adds LampMode and the
        /// second lamp's commands to the single-lamp set.
        /// </summary>
        public static bool IsDualLampParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                // Lamp mode is in the dual and quad sets but not the single set, so a one-lamp
                // projector never lists it.
                case ProjectorCommand.LampMode:
                case ProjectorCommand.LampPower:
                case ProjectorCommand.Lamp1Hours:
                case ProjectorCommand.Lamp2Hours:
                case ProjectorCommand.Lamp1Starts:
                case ProjectorCommand.Lamp2Starts:
                case ProjectorCommand.Lamp1Serial:
                case ProjectorCommand.Lamp2Serial:
                case ProjectorCommand.Lamp1Status:
                case ProjectorCommand.Lamp2Status:
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Lists the commands shown for a projector with four lamps. Of the table's entries, it
        /// passes the same four as the dual set: Lamp mode, Lamp power, Lamp1 hours and Lamp2
        /// hours.
        /// </summary>
        public static bool IsQuadLampParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                case ProjectorCommand.LampMode:
                case ProjectorCommand.LampPower:
                case ProjectorCommand.Lamp1Hours:
                case ProjectorCommand.Lamp2Hours:
                case ProjectorCommand.Lamp3Hours:
                case ProjectorCommand.Lamp4Hours:
                case ProjectorCommand.Lamp1Starts:
                case ProjectorCommand.Lamp2Starts:
                case ProjectorCommand.Lamp3Starts:
                case ProjectorCommand.Lamp4Starts:
                case ProjectorCommand.Lamp1Serial:
                case ProjectorCommand.Lamp2Serial:
                case ProjectorCommand.Lamp3Serial:
                case ProjectorCommand.Lamp4Serial:
                case ProjectorCommand.Lamp1Status:
                case ProjectorCommand.Lamp2Status:
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Returns the shared dictionary itself, not a copy. Any change a caller makes to it is
        /// seen by every later query and by all other callers.
        /// </summary>
        public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
        {
            get
            {
                // Builds the table only when it is still unset. Reads after the first one return
                // the cached instance without rebuilding it.
                if (_parameters == null)
                {
                    // Stores the result before returning it, so CreateParameterTable runs once for
                    // the lifetime of the type on this path.
                    _parameters = CreateParameterTable();
                }
                return _parameters;
            }
        }
    }
}
