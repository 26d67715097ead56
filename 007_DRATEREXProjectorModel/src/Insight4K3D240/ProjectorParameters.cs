using System;
using System.Collections.Generic;
using System.Linq;

using DRATEREX.Tools;
using DRATEREX.Tools.Warp;
using DRATEREX.Tools.Controls;

namespace DRATEREX.Projector.Model.Insight4K3D240
{
    public sealed class ProjectorParameters
    {
        /// <summary>
        /// Holds the lazily built table. It stays null until Parameters is first read.
        /// </summary>
        static Dictionary<ProjectorCommand, ParameterInfo> _parameters = null;

        /// <summary>
        /// Builds the full table keyed by command. The Dictionary indexer overwrites, so if a
        /// command were assigned twice the later line would silently replace the earlier one. Keep
        /// one line per command. Constructor shapes seen here: (category, command, type, label,
        /// flags); the same with two integers after the label, read as a lower and upper bound; and
        /// with a third integer after those.
        /// </summary>
        static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
        {
            Dictionary<ProjectorCommand, ParameterInfo> parameters = new Dictionary<ProjectorCommand, ParameterInfo>();

            // The None key has an entry of its own, built with the single-argument constructor, so
            // looking it up does not throw.
            parameters[ProjectorCommand.None] = new ParameterInfo(ProjectorCommand.None);
            parameters[ProjectorCommand.Discovery] = new ParameterInfo(CommandCategory.None , ProjectorCommand.Discovery, typeof(string), "Discovery", ParameterFlags.ReadOnly);
            parameters[ProjectorCommand.ColourTemperature] = new ParameterInfo(CommandCategory.None, ProjectorCommand.ColourTemperature, typeof(ColorTemp), "Colour temperature", 0, 3, ParameterFlags.Save);

            parameters[ProjectorCommand.VideoSoftwareVersion] = new ParameterInfo(CommandCategory.Device, ProjectorCommand.VideoSoftwareVersion, typeof(string), "Video Software Version", ParameterFlags.ReadOnly);
            parameters[ProjectorCommand.VideoBoardId] = new ParameterInfo(CommandCategory.Device, ProjectorCommand.VideoBoardId, typeof(string), "Video Board Id", ParameterFlags.ReadOnly);

            parameters[ProjectorCommand.CurrentInput1D] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.CurrentInput1D, typeof(Input), "Input source", 0, 8, ParameterFlags.Save | ParameterFlags.Web);
            // The key is CurrentInput2D but the command stored in the entry is CurrentInput1D.
            // Anything that reads ParameterInfo's command, rather than the dictionary key, sees
            // CurrentInput1D.
            parameters[ProjectorCommand.CurrentInput2D] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.CurrentInput1D, typeof(Input2D), "Input source", 0, 6, ParameterFlags.Save | ParameterFlags.Web);
            // The key is CurrentInput3D, with the stored command CurrentInput1D as on the line
            // above. Only the key is what Is3DParameter checks in the filtered lists.
            parameters[ProjectorCommand.CurrentInput3D] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.CurrentInput1D, typeof(Input3D), "Input source", 0, 6, ParameterFlags.Save | ParameterFlags.Web);

            parameters[ProjectorCommand.TestPattern] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.TestPattern, typeof(TestPattern), "Test pattern", 0, 9, ParameterFlags.Save | ParameterFlags.Web);
            // The range 0 to 21 covers 22 values, one for each string that GetParameterValues and
            // GetCommandValues return for FormatterPattern. Index 21 is "off".
            parameters[ProjectorCommand.FormatterPattern] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.FormatterPattern, typeof(FormatterPattern), "Formatter pattern", 0, 21, ParameterFlags.Save | ParameterFlags.Web);

            parameters[ProjectorCommand.CompColorSpace] = new ParameterInfo(CommandCategory.InputSource , ProjectorCommand.CompColorSpace, typeof(ComponentColorSpace), "Comp Colour Space", 0, 1, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.ComponentSyncMode] = new ParameterInfo(CommandCategory.InputSource , ProjectorCommand.ComponentSyncMode, typeof(ComponentSyncType), "Component Mode", 0, 2, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.DVIBoostEQ] = new ParameterInfo(CommandCategory.InputSource, ProjectorCommand.DVIBoostEQ, typeof(bool), "DVI Boost EQ", ParameterFlags.Save | ParameterFlags.Web);

            parameters[ProjectorCommand.DVIPort] = new ParameterInfo(CommandCategory.InputSource , ProjectorCommand.DVIPort, typeof(DviPort), "DVI port", 0, 1, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.DigitalColorSpace] = new ParameterInfo(CommandCategory.InputSource , ProjectorCommand.DigitalColorSpace, typeof(DigitalColorSpace), "HDMI/DVI Colour space", 0, 2, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.DigitalRange] = new ParameterInfo(CommandCategory.InputSource , ProjectorCommand.DigitalRange, typeof(DigitalRange), "HDMI/DVI Range", 0, 2, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.Stream3GSDI] = new ParameterInfo(CommandCategory.InputSource , ProjectorCommand.Stream3GSDI, typeof(Stream3GSDI), "3G SDI Stream", 0, 1, ParameterFlags.Save | ParameterFlags.Web);

            // Range -50 to 50, with a third value of 0 in the middle of that range. The gain and
            // lift lines below use the same shape.
            parameters[ProjectorCommand.Brightness] = new ParameterInfo(CommandCategory.ImageAdjust, ProjectorCommand.Brightness, typeof(int), "Brightness", -50, 50, 0, ParameterFlags.Save);
            parameters[ProjectorCommand.Contrast] = new ParameterInfo(CommandCategory.ImageAdjust, ProjectorCommand.Contrast, typeof(int), "Contrast", -50, 50, 0, ParameterFlags.Save);
            parameters[ProjectorCommand.Gamma] = new ParameterInfo(CommandCategory.ImageAdjust, ProjectorCommand.Gamma, typeof(int), "Gamma", 10, 30, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.Saturation] = new ParameterInfo(CommandCategory.ImageAdjust, ProjectorCommand.Saturation, typeof(int), "Saturation", -50, 50, ParameterFlags.Save);
            parameters[ProjectorCommand.Hue] = new ParameterInfo(CommandCategory.ImageAdjust, ProjectorCommand.Hue, typeof(int), "Hue", -50, 50, ParameterFlags.Save);
            parameters[ProjectorCommand.BlackLevelOffset] = new ParameterInfo(CommandCategory.ImageAdjust, ProjectorCommand.BlackLevelOffset,  typeof(BlackLevelOffset), "Black level offset", 0, 1, ParameterFlags.Save);

            parameters[ProjectorCommand.ColorspaceMatrix] = new ParameterInfo(CommandCategory.Colour , ProjectorCommand.ColorspaceMatrix, typeof(float[]), "Colorspace Matrix", ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.RedDMDStatus] = new ParameterInfo(CommandCategory.Colour, ProjectorCommand.RedDMDStatus, typeof(bool), "Red DMD status", ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.BlueDMDStatus] = new ParameterInfo(CommandCategory.Colour, ProjectorCommand.BlueDMDStatus, typeof(bool), "Blue DMD status", ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.GreenDMDStatus] = new ParameterInfo(CommandCategory.Colour , ProjectorCommand.GreenDMDStatus, typeof(bool), "Green DMD status", ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.RedGain] = new ParameterInfo(CommandCategory.Colour , ProjectorCommand.RedGain, typeof(int), "Red gain", -50, 50, 0, ParameterFlags.Save);
            parameters[ProjectorCommand.RedLift] = new ParameterInfo(CommandCategory.Colour , ProjectorCommand.RedLift, typeof(int), "Red lift", -50, 50, 0, ParameterFlags.Save);
            parameters[ProjectorCommand.BlueGain] = new ParameterInfo(CommandCategory.Colour , ProjectorCommand.BlueGain, typeof(int), "Blue gain", -50, 50, 0, ParameterFlags.Save);
            parameters[ProjectorCommand.BlueLift] = new ParameterInfo(CommandCategory.Colour , ProjectorCommand.BlueLift, typeof(int), "Blue lift", -50, 50, 0, ParameterFlags.Save);
            parameters[ProjectorCommand.GreenGain] = new ParameterInfo(CommandCategory.Colour , ProjectorCommand.GreenGain, typeof(int), "Green gain", -50, 50, 0, ParameterFlags.Save);
            parameters[ProjectorCommand.GreenLift] = new ParameterInfo(CommandCategory.Colour , ProjectorCommand.GreenLift, typeof(int), "Green lift", -50, 50, 0, ParameterFlags.Save);
            parameters[ProjectorCommand.Gamut] = new ParameterInfo(CommandCategory.Colour , ProjectorCommand.Gamut, typeof(Gamut), "Gamut", 0, 8, ParameterFlags.Save | ParameterFlags.Web);

            parameters[ProjectorCommand.VPosition ] = new ParameterInfo(CommandCategory.Settings , ProjectorCommand.VPosition, typeof(int), "V-Position", -50, 50, ParameterFlags.Save | ParameterFlags.Scheduler);
            parameters[ProjectorCommand.HPosition] = new ParameterInfo(CommandCategory.Settings , ProjectorCommand.HPosition, typeof(int), "H-Position", -50, 50, ParameterFlags.Save | ParameterFlags.Scheduler);
            parameters[ProjectorCommand.AspectRatio] = new ParameterInfo(CommandCategory.Aspect, ProjectorCommand.AspectRatio, typeof(AspectRatio), "Aspect ratio", 0, 4, ParameterFlags.Save);
            parameters[ProjectorCommand.Overscan] = new ParameterInfo(CommandCategory.Aspect , ProjectorCommand.Overscan, typeof(Overscan), "Overscan percentage", 0, 3, ParameterFlags.Save);
            parameters[ProjectorCommand.PinBarrel] = new ParameterInfo(CommandCategory.Aspect , ProjectorCommand.PinBarrel, typeof(int), "Pin barrel", -20, 20, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.EnableScaler] = new ParameterInfo(CommandCategory.Aspect , ProjectorCommand.EnableScaler, typeof(bool), "Enable Scaler", ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.ScaleCoords] = new ParameterInfo(CommandCategory.Aspect , ProjectorCommand.ScaleCoords, typeof(string), "Scaler Coords", ParameterFlags.Save | ParameterFlags.Web);

            parameters[ProjectorCommand.DetailEnhancement] = new ParameterInfo(CommandCategory.PictureQuality , ProjectorCommand.DetailEnhancement, typeof(int), "Detail Enhancement", 0, 100 , ParameterFlags.Save);
            parameters[ProjectorCommand.Sharpness] = new ParameterInfo(CommandCategory.PictureQuality , ProjectorCommand.Sharpness, typeof(int), "Sharpness", -50, 50 , ParameterFlags.Save);
            parameters[ProjectorCommand.LumaSharpness] = new ParameterInfo(CommandCategory.PictureQuality , ProjectorCommand.LumaSharpness, typeof(LumaSharpness), "Luma Filter level" , 0, 2 , ParameterFlags.Save);
            parameters[ProjectorCommand.ChromaSharpness] = new ParameterInfo(CommandCategory.PictureQuality , ProjectorCommand.ChromaSharpness, typeof(ChromaSharpness), "Chroma Filter Level", 0, 2, ParameterFlags.Save);
            parameters[ProjectorCommand.MosquitoNR] = new ParameterInfo(CommandCategory.PictureQuality , ProjectorCommand.MosquitoNR, typeof(MosquitoNR), "MPEG Filter Level", 0, 3, ParameterFlags.Save);
            parameters[ProjectorCommand.TimeBasedMotionAdaption] = new ParameterInfo(CommandCategory.PictureQuality , ProjectorCommand.TimeBasedMotionAdaption, typeof(bool), "Cross Colour Suppression", 0, 1, ParameterFlags.Save);
            parameters[ProjectorCommand.RecursiveNR] = new ParameterInfo(CommandCategory.PictureQuality , ProjectorCommand.RecursiveNR, typeof(RecursiveNR), "TRNR Filter Level" , 0, 3, ParameterFlags.Save);

            parameters[ProjectorCommand.Enable3D] = new ParameterInfo(CommandCategory.Sync3D , ProjectorCommand.Enable3D, typeof(bool), "Enables 3D", ParameterFlags.Save);
            parameters[ProjectorCommand.Format3D] = new ParameterInfo(CommandCategory.Sync3D , ProjectorCommand.Format3D, typeof(Format3D), "3D Format", 0, 4 , ParameterFlags.Save);
            parameters[ProjectorCommand.FrameMultiplier3D] = new ParameterInfo(CommandCategory.Sync3D , ProjectorCommand.FrameMultiplier3D, typeof(FrameMultiplier3D), "3D Frame rate multiplier", 0, 3 , ParameterFlags.Save);
            parameters[ProjectorCommand.DarkTime] = new ParameterInfo(CommandCategory.Sync3D , ProjectorCommand.DarkTime, typeof(int), "3D Dark time", 0, 8000, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.Dominance] = new ParameterInfo(CommandCategory.Sync3D , ProjectorCommand.Dominance, typeof(Dominance3D), "3D Dominance", 0, 1 , ParameterFlags.Save);
            parameters[ProjectorCommand.Sync3DOffset] = new ParameterInfo(CommandCategory.Sync3D , ProjectorCommand.Sync3DOffset, typeof(int), "3D sync offset", -5000, 5000, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.Sync3DOut] = new ParameterInfo(CommandCategory.Sync3D , ProjectorCommand.Sync3DOut, typeof(bool), "3D Sync Out Enable", 0, 1, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.Sync3DOutPolarity] = new ParameterInfo(CommandCategory.Sync3D , ProjectorCommand.Sync3DOutPolarity, typeof(SynchPolarity3D), "3D Sync Out Polarity", 0, 1, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.Sync3DIn] = new ParameterInfo(CommandCategory.Sync3D , ProjectorCommand.Sync3DIn, typeof(bool), "3D Sync In Enable", 0, 1, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.Sync3DInPolarity] = new ParameterInfo(CommandCategory.Sync3D , ProjectorCommand.Sync3DInPolarity, typeof(SynchPolarity3D), "3D Sync In Polarity", 0, 1, ParameterFlags.Save | ParameterFlags.Web);

            parameters[ProjectorCommand.PIPInput] = new ParameterInfo(CommandCategory.PIP , ProjectorCommand.PIPInput, typeof(PipInput), "PIP Input", 0, 7, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.PIPMode] = new ParameterInfo(CommandCategory.PIP , ProjectorCommand.PIPMode, typeof(PipMode), "PIP Mode", 0, 3, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.PIPPosition] = new ParameterInfo(CommandCategory.PIP , ProjectorCommand.PIPPosition, typeof(PipPosition), "PIP Position", 0, 4, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.PIPSize] = new ParameterInfo(CommandCategory.PIP , ProjectorCommand.PIPSize, typeof(PipSize), "PIP Size", 0, 2, ParameterFlags.Save | ParameterFlags.Web);
            // 0 to 100, with a third value of 50, the centre. PIPHPosition below matches.
            parameters[ProjectorCommand.PIPVPosition] = new ParameterInfo(CommandCategory.PIP , ProjectorCommand.PIPVPosition, typeof(int), "PIP V-position", 0, 100, 50, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.PIPHPosition] = new ParameterInfo(CommandCategory.PIP , ProjectorCommand.PIPHPosition, typeof(int), "PIP H-position", 0, 100, 50, ParameterFlags.Save | ParameterFlags.Web);

            parameters[ProjectorCommand.VGASamples] = new ParameterInfo(CommandCategory.AnalogSourceAdjust , ProjectorCommand.VGASamples, typeof(int), "VGA Samples", 0, 1444, ParameterFlags.Save);
            parameters[ProjectorCommand.VGAPhase] = new ParameterInfo(CommandCategory.AnalogSourceAdjust , ProjectorCommand.VGAPhase, typeof(int), "VGA Phase", -15, 15, ParameterFlags.Save);

            // Lower bound 30, upper bound 100, third value 100. This is one of the Lamp-category
            // entries kept by the single-lamp filter.
            parameters[ProjectorCommand.LampPower] = new ParameterInfo(CommandCategory.Lamp , ProjectorCommand.LampPower, typeof(int), "Lamp power", 30, 100, 100, ParameterFlags.Save | ParameterFlags.Web);
            // Marked ReadOnly, but IsSingleLampParameter does not name it, so the
            // projector-filtered lists leave it out.
            parameters[ProjectorCommand.Lamp1Status] = new ParameterInfo(CommandCategory.Lamp, ProjectorCommand.Lamp1Status, typeof(LampStage), "Lamp 1 Status", 0, 19, ParameterFlags.ReadOnly);
            parameters[ProjectorCommand.Lamp1Hours] = new ParameterInfo(CommandCategory.Lamp , ProjectorCommand.Lamp1Hours, typeof(int), "Lamp1 hours", ParameterFlags.ReadOnly);
            parameters[ProjectorCommand.Lamp1Strikes] = new ParameterInfo(CommandCategory.Lamp , ProjectorCommand.Lamp1Strikes, typeof(int), "Lamp1 strikes" , ParameterFlags.ReadOnly);

            parameters[ProjectorCommand.CustomColourData] = new ParameterInfo(CommandCategory.CMS , ProjectorCommand.CustomColourData, typeof(float[]), "TCGD1 Data", ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.CustomColourData2] = new ParameterInfo(CommandCategory.CMS , ProjectorCommand.CustomColourData2, typeof(float[]), "TCGD2 Data", ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.ManualColourGainData] = new ParameterInfo(CommandCategory.CMS , ProjectorCommand.ManualColourGainData, typeof(float[]), "MCGD data", ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.ToDData] = new ParameterInfo(CommandCategory.TimeOfDay , ProjectorCommand.ToDData, typeof(int[]), "TOD Data", ParameterFlags.Save | ParameterFlags.Web);

            parameters[ProjectorCommand.CurrentWarp] = new ParameterInfo(CommandCategory.GeometryEngine , ProjectorCommand.CurrentWarp, typeof(GeometryEngine), "Warp selection", 0, 4, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.Rotation] = new ParameterInfo(CommandCategory.GeometryEngine, ProjectorCommand.Rotation, typeof(int), "Rotation angle", -180, 180, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.WarpSlot] = new ParameterInfo(CommandCategory.GeometryEngine, ProjectorCommand.WarpSlot, typeof(WarpMapSlot), "Warp slot", 0, 8, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.CornerVCont] = new ParameterInfo(CommandCategory.GeometryEngine , ProjectorCommand.CornerVCont, typeof(int), "V-Keystone", -50, 50, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.CornerHCont] = new ParameterInfo(CommandCategory.GeometryEngine , ProjectorCommand.CornerHCont, typeof(int), "H-Keystone", -50, 50, ParameterFlags.Save | ParameterFlags.Web);

            parameters[ProjectorCommand.CornerXLeftBottom] = new ParameterInfo(CommandCategory.GeometryEngine , ProjectorCommand.CornerXLeftBottom, typeof(int), "Lower-Left X", -500, 500, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.CornerYLeftBottom] = new ParameterInfo(CommandCategory.GeometryEngine , ProjectorCommand.CornerYLeftBottom, typeof(int), "Lower-Left Y", -500, 500, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.CornerXRightBottom] = new ParameterInfo(CommandCategory.GeometryEngine , ProjectorCommand.CornerXRightBottom, typeof(int), "Lower-Right X", -500, 500, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.CornerYRightBottom] = new ParameterInfo(CommandCategory.GeometryEngine , ProjectorCommand.CornerYRightBottom, typeof(int), "Lower-Right Y", -500, 500, ParameterFlags.Save | ParameterFlags.Web);

            parameters[ProjectorCommand.CornerXLeftUpper] = new ParameterInfo(CommandCategory.GeometryEngine , ProjectorCommand.CornerXLeftUpper, typeof(int), "Up-Left X", -500, 500, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.CornerYLeftUpper] = new ParameterInfo(CommandCategory.GeometryEngine , ProjectorCommand.CornerYLeftUpper, typeof(int), "Up-Left Y", -500, 500, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.CornerXRightUpper] = new ParameterInfo(CommandCategory.GeometryEngine , ProjectorCommand.CornerXRightUpper, typeof(int), "Up-Right X", -500, 500, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.CornerYRightUpper] = new ParameterInfo(CommandCategory.GeometryEngine , ProjectorCommand.CornerYRightUpper, typeof(int), "Up-Right Y", -500, 500, ParameterFlags.Save | ParameterFlags.Web);

            parameters[ProjectorCommand.WarpMapOverlay] = new ParameterInfo(CommandCategory.WarpManagement , ProjectorCommand.WarpMapOverlay, typeof(bool), "Warp-Map Overlay", ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.WarpMapInput] = new ParameterInfo(CommandCategory.WarpManagement , ProjectorCommand.WarpMapInput, typeof(WarpInput), "Warp-Map Input", 0, 1, 0, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.WarpMapFreeze] = new ParameterInfo(CommandCategory.WarpManagement , ProjectorCommand.WarpMapFreeze, typeof(bool), "Warp-Map Freeze", ParameterFlags.Save | ParameterFlags.Web);

            parameters[ProjectorCommand.EdgeBlendBlending] = new ParameterInfo(CommandCategory.EdgeBlend , ProjectorCommand.EdgeBlendBlending, typeof(EdgeBlendBlending), "EdgeBlendBlending", 0, 2, ParameterFlags.Save | ParameterFlags.Web);
            // SetOnly, with a range starting at 1, not 0.
            parameters[ProjectorCommand.EdgeBlendSetDefault] = new ParameterInfo(CommandCategory.EdgeBlend , ProjectorCommand.EdgeBlendSetDefault, typeof(int), "Resets Edge Blend parameters", 1, 7, ParameterFlags.SetOnly);
            parameters[ProjectorCommand.EdgeBlendSCurvePower] = new ParameterInfo(CommandCategory.EdgeBlend , ProjectorCommand.EdgeBlendSCurvePower, typeof(int), "S-Curve Power", 10, 25, 10, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.EdgeBlendSegmentation] = new ParameterInfo(CommandCategory.EdgeBlend , ProjectorCommand.EdgeBlendSegmentation, typeof(bool), "Segmentation", ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.EdgeBlendNumArrayY] = new ParameterInfo(CommandCategory.EdgeBlend , ProjectorCommand.EdgeBlendNumArrayY, typeof(int), "Array height", 1, 4, 1, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.EdgeBlendNumArrayX] = new ParameterInfo(CommandCategory.EdgeBlend , ProjectorCommand.EdgeBlendNumArrayX, typeof(int), "Array width", 1, 4, 1, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.EdgeBlendNumArrayPositionX] = new ParameterInfo(CommandCategory.EdgeBlend , ProjectorCommand.EdgeBlendNumArrayPositionX, typeof(int), "Array H-Position", 0, 3, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.EdgeBlendNumArrayPositionY] = new ParameterInfo(CommandCategory.EdgeBlend , ProjectorCommand.EdgeBlendNumArrayPositionY, typeof(int), "Array V-Position", 0, 3, ParameterFlags.Save | ParameterFlags.Web);

            parameters[ProjectorCommand.EdgeBlendTop] = new ParameterInfo(CommandCategory.EdgeBlendTC , ProjectorCommand.EdgeBlendTop, typeof(int), "BLU Top", 0, 63, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.EdgeBlendTL] = new ParameterInfo(CommandCategory.EdgeBlendTC , ProjectorCommand.EdgeBlendTL, typeof(int), "BLU Top-Left", 0, 63, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.EdgeBlendTR] = new ParameterInfo(CommandCategory.EdgeBlendTC , ProjectorCommand.EdgeBlendTR, typeof(int), "BLU Top-Right", 0, 63, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.EdgeBlendBottom] = new ParameterInfo(CommandCategory.EdgeBlendTC , ProjectorCommand.EdgeBlendBottom, typeof(int), "BLU Bottom", 0, 63, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.EdgeBlendBL] = new ParameterInfo(CommandCategory.EdgeBlendTC , ProjectorCommand.EdgeBlendBL, typeof(int), "BLU Bottom-Left", 0, 63, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.EdgeBlendBR] = new ParameterInfo(CommandCategory.EdgeBlendTC , ProjectorCommand.EdgeBlendBR, typeof(int), "BLU Bottom-Right", 0, 63, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.EdgeBlendMiddle] = new ParameterInfo(CommandCategory.EdgeBlendTC , ProjectorCommand.EdgeBlendMiddle, typeof(int), "BLU Middle", 0, 63, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.EdgeBlendML] = new ParameterInfo(CommandCategory.EdgeBlendTC , ProjectorCommand.EdgeBlendML, typeof(int), "BLU Middle-Left", 0, 63, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.EdgeBlendMR] = new ParameterInfo(CommandCategory.EdgeBlendTC , ProjectorCommand.EdgeBlendMR, typeof(int), "BLU Middle-Right", 0, 63, ParameterFlags.Save | ParameterFlags.Web);

            parameters[ProjectorCommand.EdgeBlendNumTLX] = new ParameterInfo(CommandCategory.EdgeBlendRC , ProjectorCommand.EdgeBlendNumTLX, typeof(int), "BLUR TopLeft-X", 0, 100, ParameterFlags.Save | ParameterFlags.Web);
            // The right-hand X and Y entries run from -100 to 0, while the left-hand ones run from
            // 0 to 100.
            parameters[ProjectorCommand.EdgeBlendNumTRX] = new ParameterInfo(CommandCategory.EdgeBlendRC , ProjectorCommand.EdgeBlendNumTRX, typeof(int), "BLUR TopRight-X", -100, 0, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.EdgeBlendNumBLX] = new ParameterInfo(CommandCategory.EdgeBlendRC , ProjectorCommand.EdgeBlendNumBLX, typeof(int), "BLUR BottomLeft-X", 0, 100, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.EdgeBlendNumBRX] = new ParameterInfo(CommandCategory.EdgeBlendRC , ProjectorCommand.EdgeBlendNumBRX, typeof(int), "BLUR BottomRight-X", -100, 0, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.EdgeBlendNumTLY] = new ParameterInfo(CommandCategory.EdgeBlendRC , ProjectorCommand.EdgeBlendNumTLY, typeof(int), "BLUR TopLeft-Y", 0, 100, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.EdgeBlendNumTRY] = new ParameterInfo(CommandCategory.EdgeBlendRC , ProjectorCommand.EdgeBlendNumTRY, typeof(int), "BLUR TopRight-Y", -100, 0, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.EdgeBlendNumBLY] = new ParameterInfo(CommandCategory.EdgeBlendRC , ProjectorCommand.EdgeBlendNumBLY, typeof(int), "BLUR BottomLeft-Y", 0, 100, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.EdgeBlendNumBRY] = new ParameterInfo(CommandCategory.EdgeBlendRC , ProjectorCommand.EdgeBlendNumBRY, typeof(int), "BLUR BottomRight-Y", -100, 0, ParameterFlags.Save | ParameterFlags.Web);

            // Top and bottom run to 720, while left and right below run to 1280.
            parameters[ProjectorCommand.Blanking] = new ParameterInfo(CommandCategory.Blanking , ProjectorCommand.Blanking, typeof(int), "Top blanking", 0, 720, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.BlankingBottom] = new ParameterInfo(CommandCategory.Blanking , ProjectorCommand.BlankingBottom, typeof(int), "Bottom blanking", 0, 720, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.BlankingLeft] = new ParameterInfo(CommandCategory.Blanking , ProjectorCommand.BlankingLeft, typeof(int), "Left blanking", 0, 1280, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.BlankingRight] = new ParameterInfo(CommandCategory.Blanking , ProjectorCommand.BlankingRight, typeof(int), "Right blanking", 0, 1280, ParameterFlags.Save | ParameterFlags.Web);

            parameters[ProjectorCommand.PowerStatus] = new ParameterInfo(CommandCategory.Power , ProjectorCommand.PowerStatus, typeof(bool), "Power status", ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.ShutterState] = new ParameterInfo(CommandCategory.Power , ProjectorCommand.ShutterState, typeof(bool), "Shutter state", ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.FreezeState] = new ParameterInfo(CommandCategory.Power , ProjectorCommand.FreezeState, typeof(bool), "Freeze state", ParameterFlags.Save | ParameterFlags.Web);

            parameters[ProjectorCommand.SizeAndPosEnable] = new ParameterInfo(CommandCategory.Settings , ProjectorCommand.SizeAndPosEnable, typeof(bool), "Enable", ParameterFlags.Save);
            parameters[ProjectorCommand.SizeAndPosScope] = new ParameterInfo(CommandCategory.Settings , ProjectorCommand.SizeAndPosScope, typeof(SizePosScope), "Settings", 0, 1, ParameterFlags.Save | ParameterFlags.Web);
            // The third value of 1, within 0 to 1, is the only such value among the bool entries.
            parameters[ProjectorCommand.SizeAndPosLocked] = new ParameterInfo(CommandCategory.Settings , ProjectorCommand.SizeAndPosLocked, typeof(bool), "Aspect Lock", 0, 1, 1, ParameterFlags.Save | ParameterFlags.Scheduler);
            // 50 to 5000, with a third value of 1000. VSizeAndPos matches.
            parameters[ProjectorCommand.HSizeAndPos] = new ParameterInfo(CommandCategory.Settings , ProjectorCommand.HSizeAndPos, typeof(int), "H Size", 50, 5000, 1000 , ParameterFlags.Save | ParameterFlags.Scheduler);
            parameters[ProjectorCommand.VSizeAndPos] = new ParameterInfo(CommandCategory.Settings , ProjectorCommand.VSizeAndPos, typeof(int), "V Size", 50, 5000, 1000 , ParameterFlags.Save | ParameterFlags.Scheduler);

            parameters[ProjectorCommand.BlankingCoords] = new ParameterInfo(CommandCategory.Size , ProjectorCommand.BlankingCoords, typeof(string), "Blanking Coords", ParameterFlags.Save | ParameterFlags.Web);

            parameters[ProjectorCommand.ControlIP] = new ParameterInfo(CommandCategory.Communication , ProjectorCommand.ControlIP, typeof(string), "Control IP", ParameterFlags.Save);
            parameters[ProjectorCommand.ControlSubnet] = new ParameterInfo(CommandCategory.Communication , ProjectorCommand.ControlSubnet, typeof(string), "Control Subnet", ParameterFlags.Save);
            parameters[ProjectorCommand.ControlDHCP] = new ParameterInfo(CommandCategory.Communication , ProjectorCommand.ControlDHCP, typeof(bool), "Control DHCP", ParameterFlags.Save);
            parameters[ProjectorCommand.LanIP] = new ParameterInfo(CommandCategory.Communication , ProjectorCommand.LanIP, typeof(string), "Lan IP", ParameterFlags.Save);
            parameters[ProjectorCommand.LanSubnet] = new ParameterInfo(CommandCategory.Communication , ProjectorCommand.LanSubnet, typeof(string), "Lan Subnet", ParameterFlags.Save);
            parameters[ProjectorCommand.LanDHCP] = new ParameterInfo(CommandCategory.Communication , ProjectorCommand.LanDHCP, typeof(bool), "Lan DHCP", ParameterFlags.Save);

            parameters[ProjectorCommand.DMDTemperature] = new ParameterInfo(CommandCategory.Temperature , ProjectorCommand.DMDTemperature, typeof(int), "DMD temperature", ParameterFlags.ReadOnly);
            parameters[ProjectorCommand.InletTemperature] = new ParameterInfo(CommandCategory.Temperature  , ProjectorCommand.InletTemperature, typeof(int), "Inlet temperature", ParameterFlags.ReadOnly);

            parameters[ProjectorCommand.Config] = new ParameterInfo(CommandCategory.Configuration , ProjectorCommand.Config, typeof(SystemConfig), "Configuration", 0, 1, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.Latency] = new ParameterInfo(CommandCategory.Configuration, ProjectorCommand.Latency, typeof(Latency), "Display processing", 0, 1, ParameterFlags.Save | ParameterFlags.Web);
            // No range is given, unlike the other enum-typed entries in this group.
            parameters[ProjectorCommand.Orientation] = new ParameterInfo(CommandCategory.Configuration , ProjectorCommand.Orientation, typeof(Orientation1), "Orientation", ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.IRAddress] = new ParameterInfo(CommandCategory.Configuration , ProjectorCommand.IRAddress, typeof(int), "IR Address", 0, 255, ParameterFlags.Save);
            parameters[ProjectorCommand.VMode] = new ParameterInfo(CommandCategory.Configuration , ProjectorCommand.VMode, typeof(VerticalMode), "Vertical Mode", 0, 1, 0, ParameterFlags.Save | ParameterFlags.Web);

            parameters[ProjectorCommand.ModelName] = new ParameterInfo(CommandCategory.Firmware , ProjectorCommand.ModelName, typeof(string), "Model name", ParameterFlags.ReadOnly);
            parameters[ProjectorCommand.LensVersion] = new ParameterInfo(CommandCategory.Firmware , ProjectorCommand.LensVersion, typeof(string), "Lens version", ParameterFlags.ReadOnly);
            parameters[ProjectorCommand.BoardID] = new ParameterInfo(CommandCategory.Firmware , ProjectorCommand.BoardID, typeof(int), "Board ID", ParameterFlags.ReadOnly);
            parameters[ProjectorCommand.Board3DID] = new ParameterInfo(CommandCategory.Firmware , ProjectorCommand.Board3DID, typeof(int), "3D board ID", ParameterFlags.ReadOnly);
            parameters[ProjectorCommand.FormatterSeqVersion] = new ParameterInfo(CommandCategory.Firmware , ProjectorCommand.FormatterSeqVersion, typeof(string), "Formatter seq version", ParameterFlags.ReadOnly);
            parameters[ProjectorCommand.SerialNumber] = new ParameterInfo(CommandCategory.Firmware , ProjectorCommand.SerialNumber, typeof(string), "Serial number", ParameterFlags.ReadOnly);
            parameters[ProjectorCommand.SoftwareVersion] = new ParameterInfo(CommandCategory.Firmware , ProjectorCommand.SoftwareVersion, typeof(string), "Software version", ParameterFlags.ReadOnly);
            parameters[ProjectorCommand.FactoryROMVersion] = new ParameterInfo(CommandCategory.Firmware , ProjectorCommand.FactoryROMVersion, typeof(string), "Factory ROM version", ParameterFlags.ReadOnly);
            parameters[ProjectorCommand.FirmwareVersion] = new ParameterInfo(CommandCategory.Firmware , ProjectorCommand.FirmwareVersion, typeof(string), "Firmware version", ParameterFlags.ReadOnly);
            parameters[ProjectorCommand.ThreeDFirmwareVersion] = new ParameterInfo(CommandCategory.Firmware , ProjectorCommand.ThreeDFirmwareVersion, typeof(string), "3D firmware version", ParameterFlags.ReadOnly);
            parameters[ProjectorCommand.Lamp1SerialNo] = new ParameterInfo(CommandCategory.Firmware , ProjectorCommand.Lamp1SerialNo, typeof(string), "Lamp1 serial no", ParameterFlags.ReadOnly);

            return parameters;
        }
                

        /// <summary>
        /// Returns the command text for each position of an enum-valued setting, so that index n in
        /// the array matches value n. Returns null for any command not listed, so callers must
        /// check for null. This list has Format3D but not Sync3DPolarity; GetCommandValues is the
        /// reverse.
        /// </summary>
        public static string[] GetParameterValues(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                // Fourteen strings, while the table entry for TestPattern gives a range of 0 to 9.
                case ProjectorCommand.TestPattern:
                    return new string[] 
                    {
                        "greyvbars",
                        "greyhbars",
                        "aspecttest",
                        "alignmentgrid",
                        "warpadjust",
                        "smpte",
                        "checker",
                        "whitefield",
                        "blackfield",
                        "custom1",
                        "custom2",
                        "custom3",
                        "custom4",
                        "convergence"
                    };

                case ProjectorCommand.FormatterPattern:
                    return new string[] 
                    {
                        "white",
                        "black",
                        "green",
                        "red",
                        "blue",
                        "magenta",
                        "cyan",
                        "yellow",
                        "checker",
                        "align",
                        "h-ramp",
                        "v-ramp",
                        "max_lumens",
                        "native_white",
                        "native_black",
                        "native_green",
                        "native_red",
                        "native_blue",
                        "native_magenta",
                        "native_cyan",
                        "native_yellow",
                        "off"
                    };

                // Five strings, one for each value in the Format3D range 0 to 4.
                case ProjectorCommand.Format3D:
                    return new string[] 
                    {
                         "auto",
                         "seq",
                         "fpack",
                         "tab",
                         "sbs"
                    };

                case ProjectorCommand.Dominance:
                    return new string[] 
                     {
                         "left",
                         "right"
                     };

                // Both polarity commands share one list; index 0 is "pos" and index 1 is "neg".
                case ProjectorCommand.Sync3DOutPolarity:
                case ProjectorCommand.Sync3DInPolarity:
                    return new string[] 
                     {
                         "pos",
                         "neg"
                     };

                case ProjectorCommand.SizeAndPosScope:
                    return new string[] 
                     {
                         "global" ,
                         "modal"
                     };

                // FormatterSeqSyncSource has no entry in the table, so only callers that already
                // hold this command reach this case.
                case ProjectorCommand.FormatterSeqSyncSource:
                    return new string[] 
                     {
                         "auto" ,
                         "manual"
                     };

                case ProjectorCommand.VMode:
                    return new string[] 
                     {
                         "vertical" ,
                         "normal"
                     };

                case ProjectorCommand.WarpMapInput:
                    return new string[] 
                     {
                         "main",
                         "sub"
                     };
            }
            // Any command not handled above, including ones with an enum type in the table, gets
            // null, not an empty array.
            return null;
        }

        /// <summary>
        /// Lists the commands in one category, in the order the dictionary yields them. An unknown
        /// category gives an empty list, not null.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(CommandCategory category)
        {
            List<ProjectorCommand> filtered = new List<ProjectorCommand>();

            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters)
            {
                if (pair.Value.Category != category)
                    continue;
                filtered.Add(pair.Key);
            }
            return filtered;
        }

        public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            List<ProjectorCommand> filtered = new List<ProjectorCommand>();

            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters)
            {
                // An entry passes only if it carries every bit in flags. With Save | Web, an entry
                // marked Save alone is skipped. With a flags value of zero, every entry passes,
                // ReadOnly ones included.
                if ((pair.Value.Flags & flags) != flags)
                    continue;
                filtered.Add(pair.Key);
            }
            return filtered;
        }

        /// <summary>
        /// Lists the commands whose flags include every bit in flags, leaving out 3D settings when
        /// the projector is not a 3D model and every Lamp-category setting that
        /// IsSingleLampParameter does not name. Lamp1Status is in the Lamp category but not in that
        /// list, so it is never returned here, whatever flags are asked for.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(Projector projector, ParameterFlags flags)
        {
            List<ProjectorCommand> filtered = new List<ProjectorCommand>();

            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters)
            {
                ProjectorCommand command = pair.Key;
                // Same all-bits test as GetParameters(ParameterFlags). A flags value of zero lets
                // every entry through to the 3D and lamp checks.
                if ((pair.Value.Flags & flags) != flags)
                    continue;

                // projector is only read after an entry has passed the flag test. A null projector
                // therefore throws only once some entry matches, not on entry to the method.
                if (!projector.Is3DProjector )
                {
                    if (Is3DParameter(command))
                        continue;
                }

                // Only the single-lamp list is consulted here. Dual and quad lamp settings are
                // never passed on, even though IsDualLampParameter and IsQuadLampParameter exist.
                if (pair.Value.Category == CommandCategory.Lamp)
                {
                    if (IsSingleLampParameter(command))
                         filtered.Add(pair.Key);
                }
                else
                    filtered.Add(pair.Key);
            }
            return filtered;
        }

        /// <summary>
        /// Does the same filtering as GetParameters(Projector, ParameterFlags) but returns the
        /// ParameterInfo entries themselves. Keep the two in step: a change to one filter should be
        /// made in the other too, or the command list and the info list will differ.
        /// </summary>
        public static List<ParameterInfo> GetParameterInfo(Projector projector, ParameterFlags flags)
        {
            List<ParameterInfo> parms = new List<ParameterInfo>();

            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters)
            {
                ProjectorCommand command = pair.Key;
                if ((pair.Value.Flags & flags) != flags)
                    continue;

                if (!projector.Is3DProjector)
                {
                    if (Is3DParameter(command))
                        continue;
                }

                if (pair.Value.Category == CommandCategory.Lamp)
                {
                    if (IsSingleLampParameter(command))
                        parms.Add(pair.Value);
                }
                else
                    parms.Add(pair.Value);
            }
            return parms;
        }

        /// <summary>
        /// Returns a new array each call, but the ParameterInfo objects in it are the ones held in
        /// the shared table.
        /// </summary>
        public static ParameterInfo[] GetParameterInfo(CommandCategory category)
        {
            List<ParameterInfo> filtered = new List<ParameterInfo>();

            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters)
            {
                if (pair.Value.Category != category)
                    continue;
                filtered.Add(pair.Value);
            }

            return filtered.ToArray();
        }

        /// <summary>
        /// Same lists as GetParameterValues, except that Format3D is missing here and
        /// Sync3DPolarity is added. Unlisted commands return null.
        /// </summary>
        public static string[] GetCommandValues(ProjectorCommand command)
        {
            switch (command)
            {
                case ProjectorCommand.TestPattern:
                    return new string[] 
                    {
                        "greyvbars",
                        "greyhbars",
                        "aspecttest",
                        "alignmentgrid",
                        "warpadjust",
                        "smpte",
                        "checker",
                        "whitefield",
                        "blackfield",
                        "custom1",
                        "custom2",
                        "custom3",
                        "custom4",
                        "convergence"
                    };

                case ProjectorCommand.FormatterPattern:
                    return new string[] 
                    {
                        "white",
                        "black",
                        "green",
                        "red",
                        "blue",
                        "magenta",
                        "cyan",
                        "yellow",
                        "checker",
                        "align",
                        "h-ramp",
                        "v-ramp",
                        "max_lumens",
                        "native_white",
                        "native_black",
                        "native_green",
                        "native_red",
                        "native_blue",
                        "native_magenta",
                        "native_cyan",
                        "native_yellow",
                        "off"
                    };

                case ProjectorCommand.Dominance:
                    return new string[] 
                     {
                         "left",
                         "right"
                     };

                // Sync3DPolarity has no entry in the table but still gets values here.
                case ProjectorCommand.Sync3DPolarity:
                case ProjectorCommand.Sync3DOutPolarity:
                case ProjectorCommand.Sync3DInPolarity:
                    return new string[] 
                     {
                         "pos",
                         "neg"
                     };

                case ProjectorCommand.SizeAndPosScope:
                    return new string[] 
                     {
                         "global" ,
                         "modal"
                     };

                case ProjectorCommand.FormatterSeqSyncSource:
                    return new string[] 
                     {
                         "auto" ,
                         "manual"
                     };

                case ProjectorCommand.VMode:
                    return new string[] 
                     {
                         "vertical" ,
                         "normal"
                     };

                case ProjectorCommand.WarpMapInput:
                    return new string[] 
                     {
                         "main",
                         "sub"
                     };
            }
            return null;
        }

        /// <summary>
        /// Decides which settings the projector-filtered lists hide on a non-3D projector. Format3D
        /// is not named, so it stays visible on non-3D models. Sync3DPolarity is named even though
        /// it has no table entry.
        /// </summary>
        public static bool Is3DParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                case ProjectorCommand.CurrentInput3D:
                case ProjectorCommand.Enable3D:
                case ProjectorCommand.FrameMultiplier3D:
                case ProjectorCommand.DarkTime:
                case ProjectorCommand.Sync3DOffset:
                case ProjectorCommand.Sync3DPolarity:
                case ProjectorCommand.Sync3DOut:
                case ProjectorCommand.Sync3DOutPolarity:
                case ProjectorCommand.Sync3DIn:
                case ProjectorCommand.Sync3DInPolarity:
                case ProjectorCommand.Dominance:
                case ProjectorCommand.Board3DID:
                case ProjectorCommand.ThreeDFirmwareVersion:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Names the only Lamp-category settings that the projector-filtered lists keep. LampPower
        /// counts as a single-lamp setting.
        /// </summary>
        public static bool IsSingleLampParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                case ProjectorCommand.LampPower:
                case ProjectorCommand.Lamp1Hours:
                case ProjectorCommand.Lamp1Strikes:
                case ProjectorCommand.Lamp1SerialNo:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// LampPower and the Lamp1 entries appear in the single, dual and quad lists alike, so one
        /// command can be true in all three.
        /// </summary>
        public static bool IsDualLampParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                case ProjectorCommand.DualLampMode:
                case ProjectorCommand.LampPower:
                case ProjectorCommand.Lamp1Hours:
                case ProjectorCommand.Lamp2Hours:
                case ProjectorCommand.Lamp1Strikes:
                case ProjectorCommand.Lamp2Strikes:
                case ProjectorCommand.Lamp1SerialNo:
                case ProjectorCommand.Lamp2SerialNo:
                    return true;
            }
            return false;
        }

        public static bool IsQuadLampParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                case ProjectorCommand.QuadLampMode:
                case ProjectorCommand.LampPower:
                case ProjectorCommand.Lamp1Hours:
                case ProjectorCommand.Lamp2Hours:
                case ProjectorCommand.Lamp3Hours:
                case ProjectorCommand.Lamp4Hours:
                case ProjectorCommand.Lamp1Strikes:
                case ProjectorCommand.Lamp2Strikes:
                case ProjectorCommand.Lamp3Strikes:
                case ProjectorCommand.Lamp4Strikes:
                case ProjectorCommand.Lamp1SerialNo:
                case ProjectorCommand.Lamp2SerialNo:
                case ProjectorCommand.Lamp3SerialNo:
                case ProjectorCommand.Lamp4SerialNo:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Worked from its own list, not from the ReadOnly flag in the table. VideoSoftwareVersion
        /// and VideoBoardId carry that flag but are not named here, so this method returns false
        /// for them.
        /// </summary>
        public static bool IsReadOnlyParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                case ProjectorCommand.Lamp1Hours:
                case ProjectorCommand.Lamp2Hours:
                case ProjectorCommand.Lamp1Strikes:
                case ProjectorCommand.Lamp2Strikes:
                case ProjectorCommand.Lamp3Hours:
                case ProjectorCommand.Lamp4Hours:
                case ProjectorCommand.Lamp3Strikes:
                case ProjectorCommand.Lamp4Strikes:
                case ProjectorCommand.ModelName:
                case ProjectorCommand.SerialNumber:
                case ProjectorCommand.SoftwareVersion:
                case ProjectorCommand.BoardID:
                case ProjectorCommand.Board3DID:
                case ProjectorCommand.FormatterSeqVersion:
                case ProjectorCommand.FactoryROMVersion:
                case ProjectorCommand.FirmwareVersion:
                case ProjectorCommand.ThreeDFirmwareVersion:
                case ProjectorCommand.LensVersion:
                case ProjectorCommand.Lamp1Status:
                case ProjectorCommand.Lamp2Status:
                case ProjectorCommand.Lamp3Status:
                case ProjectorCommand.Lamp4Status:
                case ProjectorCommand.Lamp1SerialNo:
                case ProjectorCommand.Lamp2SerialNo:
                case ProjectorCommand.Lamp3SerialNo:
                case ProjectorCommand.Lamp4SerialNo:
                case ProjectorCommand.InletTemperature:
                case ProjectorCommand.DMDTemperature:
                case ProjectorCommand.Discovery:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Built on first read and kept for the life of the process. Every caller gets the same
        /// dictionary, so an entry added, replaced or removed through it is seen by all later
        /// callers and by every GetParameters and GetParameterInfo call.
        /// </summary>
        public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
        {
            get
            {
                // The table is created lazily on first use rather than in a static constructor.
                if (_parameters == null)
                    _parameters = CreateParameterTable();

                return _parameters;
            }
        }
    }
}
