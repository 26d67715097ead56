using System;
using System.Collections.Generic;
using System.Linq;
using DRATEREX.Tools;
using DRATEREX.Tools.Warp;
using DRATEREX.Tools.Distortion;

namespace DRATEREX.Projector.Model.Insight2KHead
{
	/// <summary>
	/// Parameter table for the Insight 2K head projector model.
	/// </summary>
	public sealed class ProjectorParameters
	{
		private static Dictionary<DRATEREX.Tools.ProjectorCommand, ParameterInfo> _parameters;

		public static Dictionary<DRATEREX.Tools.ProjectorCommand, ParameterInfo> Parameters
		{
			get
			{
				// The table is built on first read and then kept for the life of the process, so
				// every caller shares the same dictionary and the same ParameterInfo objects.
				if (_parameters == null) _parameters = CreateParameterTable();
				return _parameters;
			}
		}
		
		/// <summary>
		/// Builds the full table for this head model. Each key is written through the indexer, so a
		/// repeated key replaces the earlier entry instead of throwing, and the last assignment for
		/// a command wins.
		/// </summary>
		private static Dictionary<DRATEREX.Tools.ProjectorCommand, ParameterInfo> CreateParameterTable()
		{
			Dictionary<ProjectorCommand, ParameterInfo> table = new Dictionary<ProjectorCommand, ParameterInfo>();

			// The None entry gives lookups by ProjectorCommand.None a result, so callers can read
			// it like any other key.
			table[ProjectorCommand.None] = new DRATEREX.Tools.ParameterInfo(ProjectorCommand.None);

			table[ProjectorCommand.Title] = new DRATEREX.Tools.ParameterInfo(CommandCategory.None, ProjectorCommand.Title, typeof(string), "Discovery", ParameterFlags.ReadOnly);
			table[ProjectorCommand.ColorTemperature] = new DRATEREX.Tools.ParameterInfo(CommandCategory.None, ProjectorCommand.ColorTemperature, typeof(ColorTemp), "Colour temperature", 0, 3, ParameterFlags.Settable);
			table[ProjectorCommand.VideoSWVersion] = new DRATEREX.Tools.ParameterInfo(CommandCategory.VideoInfo, ProjectorCommand.VideoSWVersion, typeof(string), "Video Software Version", ParameterFlags.ReadOnly);
			table[ProjectorCommand.VideoBoardId] = new DRATEREX.Tools.ParameterInfo(CommandCategory.VideoInfo, ProjectorCommand.VideoBoardId, typeof(string), "Video Board Id", ParameterFlags.ReadOnly);
			// The range 0 to 21 covers 22 positions, one for each entry in the FormatterPattern
			// list in GetCommandValues, from "white" at 0 to "off" at 21.
			table[ProjectorCommand.FormatterPattern] = new DRATEREX.Tools.ParameterInfo(CommandCategory.I_o, ProjectorCommand.FormatterPattern, typeof(FormatterPattern), "Formatter pattern", 0, 21, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);

			
			table[ProjectorCommand.CompColorSpace] = new DRATEREX.Tools.ParameterInfo(CommandCategory.Input, ProjectorCommand.CompColorSpace, typeof(ComponentColorSpace), "Comp Colour Space", 0, 1, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.SyncType] = new DRATEREX.Tools.ParameterInfo(CommandCategory.Input, ProjectorCommand.SyncType, typeof(ComponentSyncType), "Component Mode", 0, 2, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.DviBoost] = new DRATEREX.Tools.ParameterInfo(CommandCategory.Input, ProjectorCommand.DviBoost, typeof(bool), "DVI Boost EQ", ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.DviPort] = new DRATEREX.Tools.ParameterInfo(CommandCategory.Input, ProjectorCommand.DviPort, typeof(DviPort), "DVI port", 0, 1, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.DviSpace] = new DRATEREX.Tools.ParameterInfo(CommandCategory.Input, ProjectorCommand.DviSpace, typeof(DigitalColorSpace), "HDMI/DVI Colour space", 0, 2, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.DviRange] = new DRATEREX.Tools.ParameterInfo(CommandCategory.Input, ProjectorCommand.DviRange, typeof(DigitalRange), "HDMI/DVI Range", 0, 2, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.Stream3GSDI] = new DRATEREX.Tools.ParameterInfo(CommandCategory.Input, ProjectorCommand.Stream3GSDI, typeof(Stream3GSDI), "3G SDI Stream", 0, 1, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);

			// Entries with a seventh numeric argument carry a default as well as a range. Here
			// Brightness runs from -50 to 50 and defaults to 0.
			table[ProjectorCommand.Brightness] = new ParameterInfo(CommandCategory.ImageProcessing, ProjectorCommand.Brightness, typeof(int), "Brightness", -50, 50, 0, ParameterFlags.Settable);
			table[ProjectorCommand.Contrast] = new ParameterInfo(CommandCategory.ImageProcessing, ProjectorCommand.Contrast, typeof(int), "Contrast", -50, 50, 0, ParameterFlags.Settable);
			table[ProjectorCommand.Gamma] = new ParameterInfo(CommandCategory.ImageProcessing, ProjectorCommand.Gamma, typeof(int), "Gamma", 10, 30, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);

			table[ProjectorCommand.RedDmdEnable] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedDmdEnable, typeof(bool), "Red DMD status", ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.BlueDmdEnable] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueDmdEnable, typeof(bool), "Blue DMD status", ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.GreenDmdEnable] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenDmdEnable, typeof(bool), "Green DMD status", ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.RedGain] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedGain, typeof(int), "Red gain", -50, 50, 0, ParameterFlags.Settable);
			table[ProjectorCommand.RedLift] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedLift, typeof(int), "Red lift", -50, 50, 0, ParameterFlags.Settable);
			table[ProjectorCommand.BlueGain] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueGain, typeof(int), "Blue gain", -50, 50, 0, ParameterFlags.Settable);
			table[ProjectorCommand.BlueLift] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueLift, typeof(int), "Blue lift", -50, 50, 0, ParameterFlags.Settable);
			table[ProjectorCommand.GreenGain] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenGain, typeof(int), "Green gain", -50, 50, 0, ParameterFlags.Settable);
			table[ProjectorCommand.GreenLift] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenLift, typeof(int), "Green lift", -50, 50, 0, ParameterFlags.Settable);
			table[ProjectorCommand.Gamut] = new DRATEREX.Tools.ParameterInfo(CommandCategory.Color, ProjectorCommand.Gamut, typeof(Gamut), "Gamut", 0,8, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			// Global marks the size and position values that this table also places in the
			// SizePosition group, alongside the global or modal choice in
			// ImgSizePosSettingsSelect.
			table[ProjectorCommand.VPosition] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.VPosition, typeof(int), "V-Position", -50, 50,   ParameterFlags.Settable | ParameterFlags.Global);
			table[ProjectorCommand.HPosition] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.HPosition, typeof(int), "H-Position", -50, 50,   ParameterFlags.Settable | ParameterFlags.Global);
			table[ProjectorCommand.Aspect] = new ParameterInfo(CommandCategory.Size, ProjectorCommand.Aspect, typeof(AspectRatio), "Aspect ratio", 0, 4, ParameterFlags.Settable);
			table[ProjectorCommand.Overscan] = new ParameterInfo(CommandCategory.Size, ProjectorCommand.Overscan, typeof(Overscan), "Overscan percentage", 0, 3, ParameterFlags.Settable);
			
			table[ProjectorCommand.PinBarrel] = new ParameterInfo(CommandCategory.Size, ProjectorCommand.PinBarrel, typeof(int), "Pin barrel", -20, 20, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			
			table[ProjectorCommand.ScreenScaler] = new DRATEREX.Tools.ParameterInfo(CommandCategory.Size, ProjectorCommand.ScreenScaler, typeof(bool), "Enable Scaler", ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.ScreenSetCrop] = new DRATEREX.Tools.ParameterInfo(CommandCategory.Size, ProjectorCommand.ScreenSetCrop, typeof(string), "Scaler Coords", ParameterFlags.Settable | ParameterFlags.RequiresRefresh);

			table[ProjectorCommand.DetailEnhance] = new ParameterInfo(CommandCategory.Detail, ProjectorCommand.DetailEnhance, typeof(int), "Detail Enhancement", 0, 100, ParameterFlags.Settable);
			table[ProjectorCommand.Sharpness] = new ParameterInfo(CommandCategory.Detail, ProjectorCommand.Sharpness, typeof(int), "Sharpness", -50, 50, ParameterFlags.Settable);
			table[ProjectorCommand.LumaFilter] = new ParameterInfo(CommandCategory.Detail, ProjectorCommand.LumaFilter, typeof(LumaSharpness), "Luma Filter level", 0, 2, ParameterFlags.Settable);
			table[ProjectorCommand.ChromaFilter] = new ParameterInfo(CommandCategory.Detail, ProjectorCommand.ChromaFilter, typeof(ChromaSharpness), "Chroma Filter Level", 0, 2, ParameterFlags.Settable);
			table[ProjectorCommand.MpegFilter] = new ParameterInfo(CommandCategory.Detail, ProjectorCommand.MpegFilter, typeof(MosquitoNR), "MPEG Filter Level", 0, 3, ParameterFlags.Settable);
			table[ProjectorCommand.XcolorFilter] = new ParameterInfo(CommandCategory.Detail, ProjectorCommand.XcolorFilter, typeof(bool), "Cross Colour Suppression", 0, 1, ParameterFlags.Settable);
			table[ProjectorCommand.RnrFilter] = new ParameterInfo(CommandCategory.Detail, ProjectorCommand.RnrFilter, typeof(RecursiveNR), "TRNR Filter Level", 0, 3, ParameterFlags.Settable);

			table[ProjectorCommand.Enable3D] = new ParameterInfo(CommandCategory.ThreeD, ProjectorCommand.Enable3D, typeof(bool), "Enables 3D", ParameterFlags.Settable);
			table[ProjectorCommand.Format3D] = new ParameterInfo(CommandCategory.ThreeD, ProjectorCommand.Format3D, typeof(Format3D), "3D Format", 0, 4, ParameterFlags.Settable);
			table[ProjectorCommand.FrameMultiplier3D] = new ParameterInfo(CommandCategory.ThreeD, ProjectorCommand.FrameMultiplier3D, typeof(FrameMultiplier3D), "3D Frame rate multiplier", 0, 3, ParameterFlags.Settable);
			table[ProjectorCommand.DarkTime3D] = new ParameterInfo(CommandCategory.ThreeD, ProjectorCommand.DarkTime3D, typeof(int), "3D Dark time", 0, 8000, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.Dominance3D] = new ParameterInfo(CommandCategory.ThreeD, ProjectorCommand.Dominance3D, typeof(Dominance3D), "3D Dominance", 0, 1, ParameterFlags.Settable);
			table[ProjectorCommand.SyncOffset3D] = new ParameterInfo(CommandCategory.ThreeD, ProjectorCommand.SyncOffset3D, typeof(int), "3D sync offset", -5000, 5000, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.SyncOutEnable3D] = new ParameterInfo(CommandCategory.ThreeD, ProjectorCommand.SyncOutEnable3D, typeof(bool), "3D Sync Out Enable", 0, 1, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.SyncOutPolarity3D] = new ParameterInfo(CommandCategory.ThreeD, ProjectorCommand.SyncOutPolarity3D, typeof(SynchPolarity3D), "3D Sync Out Polarity", 0, 1, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.SyncInEnable3D] = new ParameterInfo(CommandCategory.ThreeD, ProjectorCommand.SyncInEnable3D, typeof(bool), "3D Sync In Enable", 0, 1, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.SyncInPolarity3D] = new ParameterInfo(CommandCategory.ThreeD, ProjectorCommand.SyncInPolarity3D, typeof(SynchPolarity3D), "3D Sync In Polarity", 0, 1, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);

			table[ProjectorCommand.PipInput] = new ParameterInfo(CommandCategory.PictureInPicture, ProjectorCommand.PipInput, typeof(PipInput), "PIP Input", 0, 7, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.PipMode] = new ParameterInfo(CommandCategory.PictureInPicture, ProjectorCommand.PipMode, typeof(PipMode), "PIP Mode", 0, 3, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.PipPosition] = new ParameterInfo(CommandCategory.PictureInPicture, ProjectorCommand.PipPosition, typeof(PipPosition), "PIP Position", 0, 4, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.PipSize] = new ParameterInfo(CommandCategory.PictureInPicture, ProjectorCommand.PipSize, typeof(PipSize), "PIP Size", 0, 2, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			// The PIP position default of 50 is the midpoint of the 0 to 100 range.
			table[ProjectorCommand.PipVPosition] = new ParameterInfo(CommandCategory.PictureInPicture, ProjectorCommand.PipVPosition, typeof(int), "PIP V-position", 0, 100, 50, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.PipHPosition] = new ParameterInfo(CommandCategory.PictureInPicture, ProjectorCommand.PipHPosition, typeof(int), "PIP H-position", 0, 100, 50, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);

			table[ProjectorCommand.VgaSamples] = new ParameterInfo(CommandCategory.VgaSignal, ProjectorCommand.VgaSamples, typeof(int), "VGA Samples", 0, 1444, ParameterFlags.Settable);
			table[ProjectorCommand.VgaPhase] = new ParameterInfo(CommandCategory.VgaSignal, ProjectorCommand.VgaPhase, typeof(int), "VGA Phase", -15, 15, ParameterFlags.Settable);

			// The convergence entries carry whole float arrays as their value type, so they have
			// no numeric range.
			table[ProjectorCommand.TcgdDark] = new ParameterInfo(CommandCategory.Convergence, ProjectorCommand.TcgdDark, typeof(float[]), "TCGD1 Data", ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.TcgdBright] = new ParameterInfo(CommandCategory.Convergence, ProjectorCommand.TcgdBright, typeof(float[]), "TCGD2 Data", ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.Mcgd] = new ParameterInfo(CommandCategory.Convergence, ProjectorCommand.Mcgd, typeof(float[]), "MCGD data", ParameterFlags.Settable | ParameterFlags.RequiresRefresh);

			table[ProjectorCommand.TODIndexValueGet] = new ParameterInfo(CommandCategory.Distortion, ProjectorCommand.TODIndexValueGet, typeof(int[]), "TOD Data", ParameterFlags.Settable | ParameterFlags.RequiresRefresh);

			table[ProjectorCommand.Selection] = new ParameterInfo(CommandCategory.Warping, ProjectorCommand.Selection, typeof(GeometryEngine), "Warp selection", 0, 4, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.Rotation] = new ParameterInfo(CommandCategory.Warping, ProjectorCommand.Rotation, typeof(int), "Rotation angle", -180, 180, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.Map] = new ParameterInfo(CommandCategory.Warping, ProjectorCommand.Map, typeof(WarpMapSlot), "Warp slot", 0, 8, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
            table[ProjectorCommand.VKeystone] = new ParameterInfo(CommandCategory.Warping, ProjectorCommand.VKeystone, typeof(int), "V-Keystone", -50, 50, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
            table[ProjectorCommand.HKeystone] = new ParameterInfo(CommandCategory.Warping, ProjectorCommand.HKeystone, typeof(int), "H-Keystone", -50, 50, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
            table[ProjectorCommand.LlxCoord] = new ParameterInfo(CommandCategory.Warping, ProjectorCommand.LlxCoord, typeof(int), "Lower-Left X", -500, 500, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
            table[ProjectorCommand.LlyCoord] = new ParameterInfo(CommandCategory.Warping, ProjectorCommand.LlyCoord, typeof(int), "Lower-Left Y", -500, 500, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
            table[ProjectorCommand.LrxCoord] = new ParameterInfo(CommandCategory.Warping, ProjectorCommand.LrxCoord, typeof(int), "Lower-Right X", -500, 500, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
            table[ProjectorCommand.LryCoord] = new ParameterInfo(CommandCategory.Warping, ProjectorCommand.LryCoord, typeof(int), "Lower-Right Y", -500, 500, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
            table[ProjectorCommand.UlxCoord] = new ParameterInfo(CommandCategory.Warping, ProjectorCommand.UlxCoord, typeof(int), "Up-Left X", -500, 500, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
            table[ProjectorCommand.UlyCoord] = new ParameterInfo(CommandCategory.Warping, ProjectorCommand.UlyCoord, typeof(int), "Up-Left Y", -500, 500, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
            table[ProjectorCommand.UrxCoord] = new ParameterInfo(CommandCategory.Warping, ProjectorCommand.UrxCoord, typeof(int), "Up-Right X", -500, 500, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.UryCoord] = new ParameterInfo(CommandCategory.Warping, ProjectorCommand.UryCoord, typeof(int), "Up-Right Y", -500, 500, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);

            table[ProjectorCommand.WarpMapCommandOverlay] = new DRATEREX.Tools.ParameterInfo(CommandCategory.WarpMap, ProjectorCommand.WarpMapCommandOverlay, typeof(bool), "Warp-Map Overlay", ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
            table[ProjectorCommand.WarpMapMode] = new DRATEREX.Tools.ParameterInfo(CommandCategory.WarpMap, ProjectorCommand.WarpMapMode, typeof(WarpInput), "Warp-Map Input", 0, 1, 0, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
            table[ProjectorCommand.WarpMapFreeze] = new DRATEREX.Tools.ParameterInfo(CommandCategory.WarpMap, ProjectorCommand.WarpMapFreeze, typeof(bool), "Warp-Map Freeze", ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.BlendMode] = new ParameterInfo(CommandCategory.Blending, ProjectorCommand.BlendMode, typeof(EdgeBlendBlending), "EdgeBlendBlending", 0, 2, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			// This entry is the only one marked WriteOnly. It has no Settable flag, so a query
			// that asks for Settable leaves it out.
			table[ProjectorCommand.BlendReset] = new ParameterInfo(CommandCategory.Blending, ProjectorCommand.BlendReset, typeof(int), "Resets Edge Blend parameters", 1, 7, ParameterFlags.WriteOnly);
			table[ProjectorCommand.AblendCurve] = new ParameterInfo(CommandCategory.Blending, ProjectorCommand.AblendCurve, typeof(int), "S-Curve Power", 10, 25, 10, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.AblendSegment] = new ParameterInfo(CommandCategory.Blending, ProjectorCommand.AblendSegment, typeof(bool), "Segmentation", ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.AblendTileHeight] = new ParameterInfo(CommandCategory.Blending, ProjectorCommand.AblendTileHeight, typeof(int), "Array height", 1, 4, 1, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.AblendTileWidth] = new ParameterInfo(CommandCategory.Blending, ProjectorCommand.AblendTileWidth, typeof(int), "Array width", 1, 4, 1, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.AblendTileHIndex] = new ParameterInfo(CommandCategory.Blending, ProjectorCommand.AblendTileHIndex, typeof(int), "Array H-Position", 0, 3, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.AblendTileVIndex] = new ParameterInfo(CommandCategory.Blending, ProjectorCommand.AblendTileVIndex, typeof(int), "Array V-Position", 0, 3, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);

			table[ProjectorCommand.AblndCoordTop] = new ParameterInfo(CommandCategory.BlendGeometry, ProjectorCommand.AblndCoordTop, typeof(int), "BLU Top", 0, 63, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.AblndCoordTopLeft] = new ParameterInfo(CommandCategory.BlendGeometry, ProjectorCommand.AblndCoordTopLeft, typeof(int), "BLU Top-Left", 0, 63, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.AblndCoordTopRight] = new ParameterInfo(CommandCategory.BlendGeometry, ProjectorCommand.AblndCoordTopRight, typeof(int), "BLU Top-Right", 0, 63, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.AblndCoordBottom] = new ParameterInfo(CommandCategory.BlendGeometry, ProjectorCommand.AblndCoordBottom, typeof(int), "BLU Bottom", 0, 63, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.AblndCoordBottomLeft] = new ParameterInfo(CommandCategory.BlendGeometry, ProjectorCommand.AblndCoordBottomLeft, typeof(int), "BLU Bottom-Left", 0, 63, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.AblndCoordBottomRight] = new ParameterInfo(CommandCategory.BlendGeometry, ProjectorCommand.AblndCoordBottomRight, typeof(int), "BLU Bottom-Right", 0, 63, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.AblndCoordMiddle] = new ParameterInfo(CommandCategory.BlendGeometry, ProjectorCommand.AblndCoordMiddle, typeof(int), "BLU Middle", 0, 63, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.AblndCoordMiddleLeft] = new ParameterInfo(CommandCategory.BlendGeometry, ProjectorCommand.AblndCoordMiddleLeft, typeof(int), "BLU Middle-Left", 0, 63, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.AblndCoordMiddleRight] = new ParameterInfo(CommandCategory.BlendGeometry, ProjectorCommand.AblndCoordMiddleRight, typeof(int), "BLU Middle-Right", 0, 63, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);

			table[ProjectorCommand.AblurCoordMiddleRightTopLeftX] = new ParameterInfo(CommandCategory.BlurGeometry, ProjectorCommand.AblurCoordMiddleRightTopLeftX, typeof(int), "BLUR TopLeft-X", 0, 100, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			// The right-hand blur X and Y values run from -100 to 0, a mirror of the left-hand 0
			// to 100 ranges.
			table[ProjectorCommand.AblurCoordMiddleRightTopRightX] = new ParameterInfo(CommandCategory.BlurGeometry, ProjectorCommand.AblurCoordMiddleRightTopRightX, typeof(int), "BLUR TopRight-X", -100, 0, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.AblurCoordMiddleRightBottomLeftX] = new ParameterInfo(CommandCategory.BlurGeometry, ProjectorCommand.AblurCoordMiddleRightBottomLeftX, typeof(int), "BLUR BottomLeft-X", 0, 100, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.AblurCoordMiddleRightBottomRightX] = new ParameterInfo(CommandCategory.BlurGeometry, ProjectorCommand.AblurCoordMiddleRightBottomRightX, typeof(int), "BLUR BottomRight-X", -100, 0, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.AblurCoordMiddleRightTopLeftY] = new ParameterInfo(CommandCategory.BlurGeometry, ProjectorCommand.AblurCoordMiddleRightTopLeftY, typeof(int), "BLUR TopLeft-Y", 0, 100, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.AblurCoordMiddleRightTopRightY] = new ParameterInfo(CommandCategory.BlurGeometry, ProjectorCommand.AblurCoordMiddleRightTopRightY, typeof(int), "BLUR TopRight-Y", -100, 0, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.AblurCoordMiddleRightBottomLeftY] = new ParameterInfo(CommandCategory.BlurGeometry, ProjectorCommand.AblurCoordMiddleRightBottomLeftY, typeof(int), "BLUR BottomLeft-Y", 0, 100, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.AblurCoordMiddleRightBottomRightY] = new ParameterInfo(CommandCategory.BlurGeometry, ProjectorCommand.AblurCoordMiddleRightBottomRightY, typeof(int), "BLUR BottomRight-Y", -100, 0, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			
			// Top and bottom blanking reach 720 while left and right reach 1280.
			table[ProjectorCommand.AblndBlankingTop] = new ParameterInfo(CommandCategory.BlendBlanking, ProjectorCommand.AblndBlankingTop, typeof(int), "Top blanking", 0, 720, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.AblndBlankingBottom] = new ParameterInfo(CommandCategory.BlendBlanking, ProjectorCommand.AblndBlankingBottom, typeof(int), "Bottom blanking", 0, 720, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.AblndBlankingLeft] = new ParameterInfo(CommandCategory.BlendBlanking, ProjectorCommand.AblndBlankingLeft, typeof(int), "Left blanking", 0, 1280, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.AblndBlankingRight] = new ParameterInfo(CommandCategory.BlendBlanking, ProjectorCommand.AblndBlankingRight, typeof(int), "Right blanking", 0, 1280, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			
			table[ProjectorCommand.PowerGet] = new ParameterInfo(CommandCategory.ProjectorMode, ProjectorCommand.PowerGet, typeof(bool), "Power status", ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.BlankGet] = new ParameterInfo(CommandCategory.ProjectorMode, ProjectorCommand.BlankGet, typeof(bool), "Shutter state", ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.FreezeGet] = new ParameterInfo(CommandCategory.ProjectorMode, ProjectorCommand.FreezeGet, typeof(bool), "Freeze state", ParameterFlags.Settable | ParameterFlags.RequiresRefresh);

			table[ProjectorCommand.GlobalEnable] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.GlobalEnable, typeof(bool), "Enable", ParameterFlags.Settable);
			table[ProjectorCommand.ImgSizePosSettingsSelect] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.ImgSizePosSettingsSelect, typeof(SizePosScope), "Settings", 0, 1, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			// Aspect Lock is a bool, but it is also given a 0 to 1 range with a default of 1.
			table[ProjectorCommand.AspectLock] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.AspectLock, typeof(bool), "Aspect Lock", 0, 1, 1, ParameterFlags.Settable | ParameterFlags.Global);
			// H Size and V Size run from 50 to 5000 and default to 1000.
			table[ProjectorCommand.SizeH] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizeH, typeof(int), "H Size", 50, 5000, 1000, ParameterFlags.Settable | ParameterFlags.Global);
			table[ProjectorCommand.SizeV] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizeV, typeof(int), "V Size", 50, 5000, 1000, ParameterFlags.Settable | ParameterFlags.Global);

            table[ProjectorCommand.AblndBlankingCoordExtraSet] = new DRATEREX.Tools.ParameterInfo(CommandCategory.SoftBlankingFeature, ProjectorCommand.AblndBlankingCoordExtraSet, typeof(string), "Blanking Coords", ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
           
            table[ProjectorCommand.NetControlIpAddress] = new ParameterInfo(CommandCategory.NetSetup, ProjectorCommand.NetControlIpAddress, typeof(string), "Control IP", ParameterFlags.Settable);
            table[ProjectorCommand.NetControlSubnet] = new ParameterInfo(CommandCategory.NetSetup, ProjectorCommand.NetControlSubnet, typeof(string), "Control Subnet", ParameterFlags.Settable);
            table[ProjectorCommand.NetControlDhcp] = new ParameterInfo(CommandCategory.NetSetup, ProjectorCommand.NetControlDhcp, typeof(bool), "Control DHCP", ParameterFlags.Settable);

            table[ProjectorCommand.NetLanIpAddress] = new ParameterInfo(CommandCategory.NetSetup, ProjectorCommand.NetLanIpAddress, typeof(string), "Lan IP", ParameterFlags.Settable);
            table[ProjectorCommand.NetLanSubnet] = new ParameterInfo(CommandCategory.NetSetup, ProjectorCommand.NetLanSubnet, typeof(string), "Lan Subnet", ParameterFlags.Settable);
            table[ProjectorCommand.NetLanDhcp] = new ParameterInfo(CommandCategory.NetSetup, ProjectorCommand.NetLanDhcp, typeof(bool), "Lan DHCP", ParameterFlags.Settable);

            // Both temperature entries are ReadOnly here and are also listed in
            // IsReadOnlyParameter, so the two checks agree for them.
            table[ProjectorCommand.PropertyTemperatureGetInt] = new ParameterInfo(CommandCategory.StatusBar, ProjectorCommand.PropertyTemperatureGetInt, typeof(int), "DMD temperature", ParameterFlags.ReadOnly);
            table[ProjectorCommand.PropertyTemperatureGet] = new ParameterInfo(CommandCategory.StatusBar, ProjectorCommand.PropertyTemperatureGet, typeof(int), "Inlet temperature", ParameterFlags.ReadOnly);

            table[ProjectorCommand.Install] = new ParameterInfo(CommandCategory.Installation, ProjectorCommand.Install, typeof(Orientation1), "Orientation", ParameterFlags.Settable | ParameterFlags.RequiresRefresh);
			table[ProjectorCommand.VerticalMode] = new ParameterInfo(CommandCategory.Installation, ProjectorCommand.VerticalMode, typeof(VerticalMode), "Vertical Mode", 0, 1, 0, ParameterFlags.Settable | ParameterFlags.RequiresRefresh);

			table[ProjectorCommand.MachineSeries] = new ParameterInfo(CommandCategory.MiscInfo, ProjectorCommand.MachineSeries, typeof(string), "Model name", ParameterFlags.ReadOnly);
			table[ProjectorCommand.LensVersion] = new ParameterInfo(CommandCategory.MiscInfo, ProjectorCommand.LensVersion, typeof(string), "Lens version", ParameterFlags.ReadOnly);
			table[ProjectorCommand.BoardId] = new ParameterInfo(CommandCategory.MiscInfo, ProjectorCommand.BoardId, typeof(int), "Board ID", ParameterFlags.ReadOnly);
			table[ProjectorCommand.TdFirmware] = new ParameterInfo(CommandCategory.MiscInfo, ProjectorCommand.TdFirmware, typeof(int), "3D board ID", ParameterFlags.ReadOnly);
			table[ProjectorCommand.FormatterSeqVersion_Get] = new ParameterInfo(CommandCategory.MiscInfo, ProjectorCommand.FormatterSeqVersion_Get, typeof(string), "Formatter seq version", ParameterFlags.ReadOnly);
			table[ProjectorCommand.SerialNumber] = new ParameterInfo(CommandCategory.MiscInfo, ProjectorCommand.SerialNumber, typeof(string), "Serial number", ParameterFlags.ReadOnly);
			table[ProjectorCommand.RomVersion] = new ParameterInfo(CommandCategory.MiscInfo, ProjectorCommand.RomVersion, typeof(string), "Software version", ParameterFlags.ReadOnly);
			table[ProjectorCommand.RomVersion2] = new ParameterInfo(CommandCategory.MiscInfo, ProjectorCommand.RomVersion2, typeof(string), "Factory ROM version", ParameterFlags.ReadOnly);
			table[ProjectorCommand.MainFirmwareVersion_Get] = new ParameterInfo(CommandCategory.MiscInfo, ProjectorCommand.MainFirmwareVersion_Get, typeof(string), "Firmware version", ParameterFlags.ReadOnly);
			table[ProjectorCommand.TdFirmwareVersion_Get] = new ParameterInfo(CommandCategory.MiscInfo, ProjectorCommand.TdFirmwareVersion_Get, typeof(string), "3D firmware version", ParameterFlags.ReadOnly);


			return table;
		}

		/// <summary>
		/// Return an array of parameter values from a DisplayParameters enum value.
		/// </summary>
		/// <param name="parameter">DisplayParameter enum identifying parameter.</param>
		/// <returns>Array of parameter values.</returns>
		public static string[] GetParameterValues(ProjectorCommand parameter)
		{
			// Gives the list of choices for list settings, with the index in the array matching
			// the stored value. Commands not listed here return null, so callers must check for
			// null before indexing.
			switch (parameter)
			{
				// This list has six entries, fewer than the 22 in GetCommandValues for the same
				// command.
				case ProjectorCommand.FormatterPattern: return new[] { "white", "black", "green", "red", "blue", "off" };
				case ProjectorCommand.Format3D: return new[] { "auto", "seq", "fpack", "tab", "sbs" };
				case ProjectorCommand.Dominance3D: return new[] { "left", "right" };
				case ProjectorCommand.SyncOutPolarity3D: return new[] { "pos", "neg" };
				case ProjectorCommand.SyncInPolarity3D: return new[] { "pos", "neg" };
				case ProjectorCommand.ImgSizePosSettingsSelect: return new[] { "global", "modal" };
				case ProjectorCommand.DataDestinationSelect: return new[] { "auto", "manual" };
		        case ProjectorCommand.VerticalMode: return new[] { "vertical", "normal" };
                case ProjectorCommand.WarpMapMode: return new[] { "main", "sub" };

				default: return null;
			}
		}

		/// <summary>
		/// Return a list of parameter commands for a specified ParameterCategory.
		/// </summary>
		/// <param name="category"></param>
		/// <returns></returns>
		public static List<ProjectorCommand> GetParameters(CommandCategory category)
		{
			// Matches on category only. The result follows the dictionary's enumeration order and
			// may be empty.
			List<ProjectorCommand> list = new List<ProjectorCommand>();
			foreach (var param in _parameters)
			{
				if (param.Value.Category == category)
				{
					list.Add(param.Key);
				}
			}
			return list;
		}

		/// <summary>
		/// Return a list of parameter commands for specified ParameterFlags.
		/// </summary>
		/// <param name="flags"></param>
		/// <returns></returns>
		public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
		{
			List<ProjectorCommand> list = new List<ProjectorCommand>();
			foreach (var param in _parameters)
			{
				// An entry matches only when it has every requested flag. For example, Settable |
				// RequiresRefresh leaves out entries that are Settable alone, and a flags value of
				// zero matches every entry.
				if ((param.Value.Flags & flags) == flags)
				{
					list.Add(param.Key);
				}
			}
			return list;
		}

		/// <summary>
		/// Return a list of parameter commands for specified ParameterFlags.
		/// </summary>
		/// <param name="flags"></param>
		/// <returns></returns>
        public static List<ProjectorCommand> GetParameters(Projector projector, ParameterFlags flags)
		{
			List<ProjectorCommand> list = new List<ProjectorCommand>();
			foreach (var param in _parameters)
			{
                ProjectorCommand command = param.Key;
				if ((param.Value.Flags & flags) == flags)
				{
					// When the projector has no 3D support, the commands named in Is3DParameter
					// are dropped even if their flags match.
					if (!projector.Is3DProjector && Is3DParameter(command)) continue;
					list.Add(param.Key);
				}
			}
			return list;
		}

		/// <summary>
		/// Return a list of ParameterData objects for specified ParameterFlags.
		/// </summary>
		/// <param name="flags"></param>
		/// <returns></returns>
        public static List<ParameterInfo> GetParameterInfo(Projector projector, ParameterFlags flags)
		{
			List<ParameterInfo> list = new List<ParameterInfo>();
			foreach (var param in _parameters)
			{
				ProjectorCommand command = param.Key;
				if ((param.Value.Flags & flags) == flags)
				{
					// Applies the same flag and 3D filtering as GetParameters(Projector,
					// ParameterFlags), but returns the ParameterInfo values instead of the keys.
					if (!projector.Is3DProjector && Is3DParameter(command)) continue;
					list.Add(param.Value);
				}
			}
			return list;
		}

		/// <summary>
		/// Return an list of parameter commands for a specified ParameterCategory.
		/// </summary>
		/// <param name="category"></param>
		/// <returns></returns>
		public static ParameterInfo[] GetParameterInfo(CommandCategory category)
		{
			List<ParameterInfo> list = new List<ParameterInfo>();
			foreach (var param in _parameters)
			{
				if (param.Value.Category == category)
				{
					list.Add(param.Value);
				}
			}
			// Returns a new array on each call. An unused category gives an empty array, not null.
			return list.ToArray();
		}

		/// <summary>
		/// Return an array of command values from a DisplayParameters enum value.
		/// </summary>
		/// <param name="command">DisplayParameter enum identifying parameter.</param>
		/// <returns>Array of parameter values.</returns>
		public static string[] GetCommandValues(ProjectorCommand command)
		{
			// Gives the choice lists used when sending commands. Commands not listed here return
			// null.
			switch (command)
			{
				// The test pattern names are not table entries. They exist only as a command
				// choice list.
				case ProjectorCommand.GlbTestPattern: return new [] { "greyvbars", "greyhbars", "aspecttest", "alignmentgrid", "warpadjust", "smpte", "checker", "whitefield", "blackfield", "custom1", "custom2", "custom3", "custom4", "convergence" };
				case ProjectorCommand.FormatterPattern: return new[] { "white", "black", "green", "red", "blue", "magenta", "cyan", "yellow", "checker" ,"align","h-ramp","v-ramp","max_lumens","native_white","native_black","native_green","native_red","native_blue","native_magenta","native_cyan","native_yellow", "off" };
				case ProjectorCommand.Dominance3D: return new[] { "left", "right" };
				case ProjectorCommand.SyncOutPolarity3D: return new[] { "pos", "neg" };
				case ProjectorCommand.SyncPolarity3D: return new[] { "pos", "neg" };
				case ProjectorCommand.SyncInPolarity3D: return new[] { "pos", "neg" };
				case ProjectorCommand.ImgSizePosSettingsSelect: return new[] { "global", "modal" };
                case ProjectorCommand.DataDestinationSelect: return new[] { "auto", "manual" };
                case ProjectorCommand.VerticalMode: return new[] { "vertical", "normal" };
                case ProjectorCommand.WarpMapMode: return new[] { "main", "sub" };

				default: return null;
			}
		}


		/// <summary>
		/// Returns true only for the commands listed here. Every other command, including any new
		/// 3D entry not added to this switch, counts as not 3D in the projector-filtered queries.
		/// </summary>
		public static bool Is3DParameter(ProjectorCommand parameter)
		{
			switch (parameter)
			{
				case ProjectorCommand.Enable3D:
				case ProjectorCommand.FrameMultiplier3D:
				case ProjectorCommand.DarkTime3D:
				case ProjectorCommand.SyncOffset3D:
				case ProjectorCommand.SyncPolarity3D:
				case ProjectorCommand.SyncOutEnable3D:
				case ProjectorCommand.SyncOutPolarity3D:
				case ProjectorCommand.SyncInEnable3D:
				case ProjectorCommand.SyncInPolarity3D:
				case ProjectorCommand.Dominance3D:
				case ProjectorCommand.TdFirmware:
				case ProjectorCommand.TdFirmwareVersion_Get:
					return true;
			}
			return false;
		}


		/// <summary>
		/// This list is kept apart from the ReadOnly flags in the table. It also names commands
		/// that have no entry there, so a change to read-only status may need to be made in both
		/// places.
		/// </summary>
		public static bool IsReadOnlyParameter(ProjectorCommand parameter)
		{
			switch (parameter)
			{
				case ProjectorCommand.DVIModeCapability:
				case ProjectorCommand.LampHourGet:
				case ProjectorCommand.LampOnOffGet:
				case ProjectorCommand.LampStrategyGet:
				case ProjectorCommand.GeneralPurposeTempGet:
				case ProjectorCommand.GeneralPurposeTemp1Get:
				case ProjectorCommand.GeneralPurposeTemp2Get:
				case ProjectorCommand.GeneralPurposeTemp3Get:
				case ProjectorCommand.GeneralPurposeInCurrentGet:
				case ProjectorCommand.GeneralPurposeOutGet:
				case ProjectorCommand.Title:
				case ProjectorCommand.MachineSeries:
				case ProjectorCommand.SerialNumber:
				case ProjectorCommand.RomVersion:
				case ProjectorCommand.RomVersion2:
				case ProjectorCommand.BoardId:
				case ProjectorCommand.GeneralPurposeVersionGet:
				case ProjectorCommand.GeneralPurposeIdGet:
				case ProjectorCommand.GeneralPurposeOutVersionGet:
				case ProjectorCommand.GeneralPurposeOutIdGet:
				case ProjectorCommand.FpgaBoardId:
				case ProjectorCommand.LensVersion:
				case ProjectorCommand.TdFirmware:
				case ProjectorCommand.AuxiliaryFirmwareVersion_Get:
				case ProjectorCommand.BootFirmwareVersion_Get:
				case ProjectorCommand.FormatterSeqVersion_Get:
				case ProjectorCommand.MainFirmwareVersion_Get:
				case ProjectorCommand.TdFirmwareVersion_Get:
				case ProjectorCommand.PropertyTemperatureGetInt:
				case ProjectorCommand.PropertyTemperatureGet:
					return true;
			}
			return false;
		}
	}
}
