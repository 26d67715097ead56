using System.Linq;
using System.Xml;


namespace DRATEREX.Projector.Model.EVision8500
{
	/// <summary>
	/// Backup file for this projector model: it writes settings to XML and reads them back, pairing
	/// each value with the command that sets it on the unit.
	/// </summary>
	public sealed class ProjectorBackupFile : DRATEREX.Projector.ProjectorBackupFile
	{
		#region Constructors

		/// <summary>
		/// Stores the path in the base class's field; the file is not opened or checked here.
		/// </summary>
		public ProjectorBackupFile(string fileName)
		{
			this._fileName = fileName;
		}

		#endregion

		#region Methods

		/// <summary>
		/// Write all projector settings to file ('writer')
		/// </summary>
		public override void WriteSettings(XmlTextWriter writer, DRATEREX.Projector.Projector baseprojector)
		{
			// Only this model's Projector is handled; any other type makes the call write nothing
			// and return.
			Projector projector = baseprojector as Projector; if (null == projector) return;
			// Input Settings
			WriteParameter(writer, Tools.ProjectorCommand.InputWrite,				projector.Input);
			WriteParameter(writer, Tools.ProjectorCommand.OrientWrite,				projector.Orientation);
			WriteParameter(writer, Tools.ProjectorCommand.TestPatternWrite,			projector.TestPattern);
			// Laser settings
			WriteParameter(writer, Tools.ProjectorCommand.LaserModeWrite,			projector.LaserMode);
			WriteParameter(writer, Tools.ProjectorCommand.LaserPowerWrite,			projector.LaserPower);
			// 3D Factors
			if (projector.Is3DProjector)
			{
				// These four are written only for 3D-capable units, so a file saved from a non-3D
				// unit has no 3D entries.
				WriteParameter(writer, Tools.ProjectorCommand.DarkTime3DWrite,		projector.DarkTime3D);
				WriteParameter(writer, Tools.ProjectorCommand.SyncOffset3DWrite,		projector.SynchOffset3D);
				WriteParameter(writer, Tools.ProjectorCommand.SyncRef3DWrite,		projector.SyncRef3D);
				WriteParameter(writer, Tools.ProjectorCommand.DLPlink3DWrite,		projector.DLPlink3D);
			}
			// Projected Image Adjustments
			WriteParameter(writer, Tools.ProjectorCommand.GammaWrite,				projector.Gamma);
			WriteParameter(writer, Tools.ProjectorCommand.ActiveWarpWrite,			projector.ActiveWarp);
			WriteParameter(writer, Tools.ProjectorCommand.HorzKeystoneWrite,		projector.HorzKeystone);
			WriteParameter(writer, Tools.ProjectorCommand.VertKeystoneWrite,		projector.VertKeystone);
			WriteParameter(writer, Tools.ProjectorCommand.HorzPinBarrelWrite,	projector.HorzPinBarrel);
			WriteParameter(writer, Tools.ProjectorCommand.VertPinBarrelWrite,	projector.VertPinBarrel);
			WriteParameter(writer, Tools.ProjectorCommand.RotateWrite,			projector.Rotation);
			// A corner is a Point, saved as two separate int entries (X then Y) because each
			// coordinate has its own write command.
			WriteParameter(writer, Tools.ProjectorCommand.Corner4ULXWrite,		projector.Corner4UL.X);
			WriteParameter(writer, Tools.ProjectorCommand.Corner4ULYWrite,		projector.Corner4UL.Y);
			WriteParameter(writer, Tools.ProjectorCommand.Corner4URXWrite,		projector.Corner4UR.X);
			WriteParameter(writer, Tools.ProjectorCommand.Corner4URYWrite,		projector.Corner4UR.Y);
			WriteParameter(writer, Tools.ProjectorCommand.Corner4LLXWrite,		projector.Corner4LL.X);
			WriteParameter(writer, Tools.ProjectorCommand.Corner4LLYWrite,		projector.Corner4LL.Y);
			WriteParameter(writer, Tools.ProjectorCommand.Corner4LRXWrite,		projector.Corner4LR.X);
			WriteParameter(writer, Tools.ProjectorCommand.Corner4LRYWrite,		projector.Corner4LR.Y);
			// Edge Blending
			WriteParameter(writer, Tools.ProjectorCommand.EdgeBlendTopWrite,			projector.EdgeBlendTop);
			WriteParameter(writer, Tools.ProjectorCommand.EdgeBlendBottomWrite,		projector.EdgeBlendBottom);
			WriteParameter(writer, Tools.ProjectorCommand.EdgeBlendLeftWrite,		projector.EdgeBlendLeft);
			WriteParameter(writer, Tools.ProjectorCommand.EdgeBlendRightWrite,		projector.EdgeBlendRight);
			WriteParameter(writer, Tools.ProjectorCommand.EdgeBlendBluTopWrite,		projector.EdgeBlendBluTop);
			WriteParameter(writer, Tools.ProjectorCommand.EdgeBlendBluBottomWrite,	projector.EdgeBlendBluBottom);
			WriteParameter(writer, Tools.ProjectorCommand.EdgeBlendBluLeftWrite,		projector.EdgeBlendBluLeft);
			WriteParameter(writer, Tools.ProjectorCommand.EdgeBlendBluRightWrite,	projector.EdgeBlendBluRight);
			WriteParameter(writer, Tools.ProjectorCommand.EdgeBlendBluRedWrite,		projector.EdgeBlendBluRed);
			WriteParameter(writer, Tools.ProjectorCommand.EdgeBlendBluGreenWrite,	projector.EdgeBlendBluGreen);
			WriteParameter(writer, Tools.ProjectorCommand.EdgeBlendBluBlueWrite,		projector.EdgeBlendBluBlue);
			// Blanking Adjustments
			WriteParameter(writer, Tools.ProjectorCommand.BlankingTopWrite,		projector.BlankingTop);
			WriteParameter(writer, Tools.ProjectorCommand.BlankingBottomWrite,	projector.BlankingBottom);
			WriteParameter(writer, Tools.ProjectorCommand.BlankingLeftWrite,		projector.BlankingLeft);
			WriteParameter(writer, Tools.ProjectorCommand.BlankingRightWrite,	projector.BlankingRight);
			// Digital Zoom Adjustments
			WriteParameter(writer, Tools.ProjectorCommand.DigitalZoomWrite,			projector.DigitalZoom);
			WriteParameter(writer, Tools.ProjectorCommand.DigitalZoomPanWrite,		projector.DigitalZoomPan);
			WriteParameter(writer, Tools.ProjectorCommand.DigitalZoomScanWrite,		projector.DigitalZoomScan);
			// Power Scheduling
			WriteParameter(writer, Tools.ProjectorCommand.SchedulePowerWrite,		projector.SchedulePower);
			WriteParameter(writer, Tools.ProjectorCommand.Schedule1OnDayWrite,	projector.Schedule1OnDay);
			WriteParameter(writer, Tools.ProjectorCommand.Schedule1OnTimeWrite,	projector.Schedule1OnTime);
			WriteParameter(writer, Tools.ProjectorCommand.Schedule1OffDayWrite,	projector.Schedule1OffDay);
			WriteParameter(writer, Tools.ProjectorCommand.Schedule1OffTimeWrite,	projector.Schedule1OffTime);
			WriteParameter(writer, Tools.ProjectorCommand.Schedule2OnDayWrite,	projector.Schedule2OnDay);
			WriteParameter(writer, Tools.ProjectorCommand.Schedule2OnTimeWrite,	projector.Schedule2OnTime);
			WriteParameter(writer, Tools.ProjectorCommand.Schedule2OffDayWrite,	projector.Schedule2OffDay);
			WriteParameter(writer, Tools.ProjectorCommand.Schedule2OffTimeWrite,	projector.Schedule2OffTime);
			// Closes an element this method never opened, so the caller must have started it
			// before calling.
			writer.WriteEndElement();
		}

		/// <summary>
		/// Read all projector settings from file ('reader')
		/// </summary>
		public override void ReadSettings(XmlTextReader reader, DRATEREX.Projector.Projector baseprojector)
		{
			// Only this model's Projector is handled; any other type is left unchanged. Reads
			// follow the same sequence and grouping as WriteSettings, so add or reorder entries in
			// both methods together.
			Projector projector = baseprojector as Projector; if (null == projector) return;
			// Input Settings
			projector.Input				= (DRATEREX.Tools.InputEV)			ReadEnumParameter(reader, Tools.ProjectorCommand.InputWrite, typeof(DRATEREX.Tools.InputEV));
			projector.Orientation		= (DRATEREX.Tools.Orientation)		ReadEnumParameter(reader, Tools.ProjectorCommand.OrientWrite, typeof(DRATEREX.Tools.Orientation));
			projector.TestPattern		= (DRATEREX.Tools.TestPattern1)	ReadEnumParameter(reader, Tools.ProjectorCommand.TestPatternWrite, typeof(DRATEREX.Tools.TestPattern1));
			// Laser settings
			projector.LaserMode			= (DRATEREX.Tools.LaserMode)		ReadEnumParameter(reader, Tools.ProjectorCommand.LaserModeWrite, typeof(DRATEREX.Tools.LaserMode));
			// Numeric settings are read as ints, with no range check in this method.
			projector.LaserPower			= ReadIntParameter(reader, Tools.ProjectorCommand.LaserPowerWrite);
			// 3D Factors
			if (projector.Is3DProjector)
			{
				// The guard uses the target unit's Is3DProjector, not the file's contents. A file
				// saved from a non-3D unit has no 3D entries, and restoring it onto a 3D unit
				// still attempts these reads.
				projector.DarkTime3D		= (DRATEREX.Tools.DarkTime3D)		ReadEnumParameter(reader, Tools.ProjectorCommand.DarkTime3DWrite, typeof(DRATEREX.Tools.DarkTime3D));
				projector.SynchOffset3D	= ReadIntParameter(reader, Tools.ProjectorCommand.SyncOffset3DWrite);
				projector.SyncRef3D		= (DRATEREX.Tools.SyncRef3D)		ReadEnumParameter(reader, Tools.ProjectorCommand.SyncRef3DWrite, typeof(DRATEREX.Tools.SyncRef3D));
				// DLPlink3D is saved as a bool, like SchedulePower below.
				projector.DLPlink3D		= ReadBoolParameter(reader, Tools.ProjectorCommand.DLPlink3DWrite);
			}
			// Projected Image Adjustments
			projector.Gamma				= (DRATEREX.Tools.Gamma)			ReadEnumParameter(reader, Tools.ProjectorCommand.GammaWrite, typeof(DRATEREX.Tools.Gamma));
			projector.ActiveWarp		= (DRATEREX.Tools.WarpMode)		ReadEnumParameter(reader, Tools.ProjectorCommand.ActiveWarpWrite, typeof(DRATEREX.Tools.WarpMode));
			projector.HorzKeystone		= ReadIntParameter(reader, Tools.ProjectorCommand.HorzKeystoneWrite);
			projector.VertKeystone		= ReadIntParameter(reader, Tools.ProjectorCommand.VertKeystoneWrite);
			projector.HorzPinBarrel		= ReadIntParameter(reader, Tools.ProjectorCommand.HorzPinBarrelWrite);
			projector.VertPinBarrel		= ReadIntParameter(reader, Tools.ProjectorCommand.VertPinBarrelWrite);
			projector.Rotation			= ReadIntParameter(reader, Tools.ProjectorCommand.RotateWrite);
			// Point is a value type, so each corner assignment below stores a copy. Reusing one
			// local for all four corners does not link them together.
			System.Drawing.Point point = System.Drawing.Point.Empty;
			point.X = ReadIntParameter(reader, Tools.ProjectorCommand.Corner4ULXWrite); 
			// The corner is assigned only after both coordinates are read, so each corner property
			// is set once with both X and Y.
			point.Y = ReadIntParameter(reader, Tools.ProjectorCommand.Corner4ULYWrite); projector.Corner4UL = point;
			point.X = ReadIntParameter(reader, Tools.ProjectorCommand.Corner4URXWrite); 
			point.Y = ReadIntParameter(reader, Tools.ProjectorCommand.Corner4URYWrite); projector.Corner4UR = point;
			point.X = ReadIntParameter(reader, Tools.ProjectorCommand.Corner4LLXWrite); 
			point.Y = ReadIntParameter(reader, Tools.ProjectorCommand.Corner4LLYWrite); projector.Corner4LL = point;
			point.X = ReadIntParameter(reader, Tools.ProjectorCommand.Corner4LRXWrite); 
			point.Y = ReadIntParameter(reader, Tools.ProjectorCommand.Corner4LRYWrite); projector.Corner4LR = point;
			// Edge Blending
			projector.EdgeBlendTop		= ReadIntParameter(reader, Tools.ProjectorCommand.EdgeBlendTopWrite);
			projector.EdgeBlendBottom	= ReadIntParameter(reader, Tools.ProjectorCommand.EdgeBlendBottomWrite);
			projector.EdgeBlendLeft		= ReadIntParameter(reader, Tools.ProjectorCommand.EdgeBlendLeftWrite);
			projector.EdgeBlendRight		= ReadIntParameter(reader, Tools.ProjectorCommand.EdgeBlendRightWrite);
			projector.EdgeBlendBluTop	= ReadIntParameter(reader, Tools.ProjectorCommand.EdgeBlendBluTopWrite);
			projector.EdgeBlendBluBottom=ReadIntParameter(reader, Tools.ProjectorCommand.EdgeBlendBluBottomWrite);
			projector.EdgeBlendBluLeft	= ReadIntParameter(reader, Tools.ProjectorCommand.EdgeBlendBluLeftWrite);
			projector.EdgeBlendBluRight	= ReadIntParameter(reader, Tools.ProjectorCommand.EdgeBlendBluRightWrite);
			projector.EdgeBlendBluRed	= ReadIntParameter(reader, Tools.ProjectorCommand.EdgeBlendBluRedWrite);
			projector.EdgeBlendBluGreen	= ReadIntParameter(reader, Tools.ProjectorCommand.EdgeBlendBluGreenWrite);
			projector.EdgeBlendBluBlue	= ReadIntParameter(reader, Tools.ProjectorCommand.EdgeBlendBluBlueWrite);
			// Blanking Adjustments
			projector.BlankingTop		= ReadIntParameter(reader, Tools.ProjectorCommand.BlankingTopWrite);
			projector.BlankingBottom	= ReadIntParameter(reader, Tools.ProjectorCommand.BlankingBottomWrite);
			projector.BlankingLeft		= ReadIntParameter(reader, Tools.ProjectorCommand.BlankingLeftWrite);
			projector.BlankingRight		= ReadIntParameter(reader, Tools.ProjectorCommand.BlankingRightWrite);
			// Digital Zoom Adjustments
			projector.DigitalZoom		= ReadIntParameter(reader, Tools.ProjectorCommand.DigitalZoomWrite);
			projector.DigitalZoomPan	= ReadIntParameter(reader, Tools.ProjectorCommand.DigitalZoomPanWrite);
			projector.DigitalZoomScan	= ReadIntParameter(reader, Tools.ProjectorCommand.DigitalZoomScanWrite);
			// Power Scheduling
			projector.SchedulePower		= ReadBoolParameter(reader, Tools.ProjectorCommand.SchedulePowerWrite);
			projector.Schedule1OnDay	= ReadStringParameter(reader, Tools.ProjectorCommand.Schedule1OnDayWrite);
			projector.Schedule1OnTime	= ReadStringParameter(reader, Tools.ProjectorCommand.Schedule1OnTimeWrite);
			projector.Schedule1OffDay	= ReadStringParameter(reader, Tools.ProjectorCommand.Schedule1OffDayWrite);
			projector.Schedule1OffTime	= ReadStringParameter(reader, Tools.ProjectorCommand.Schedule1OffTimeWrite);
			projector.Schedule2OnDay	= ReadStringParameter(reader, Tools.ProjectorCommand.Schedule2OnDayWrite);
			projector.Schedule2OnTime	= ReadStringParameter(reader, Tools.ProjectorCommand.Schedule2OnTimeWrite);
			projector.Schedule2OffDay	= ReadStringParameter(reader, Tools.ProjectorCommand.Schedule2OffDayWrite);
			projector.Schedule2OffTime	= ReadStringParameter(reader, Tools.ProjectorCommand.Schedule2OffTimeWrite);
		}

		#endregion
	}
}
