/*
 * Saves a laser projector's settings to an XML backup file and loads them back, as one entry per
 * setting keyed by a Tools.ProjectorCommand value. WriteSettings and ReadSettings each cast the
 * base projector to this namespace's Projector and do nothing if the cast fails. The writing goes
 * through the inherited WriteParameter, and the reading through the inherited ReadEnumParameter,
 * ReadIntParameter, ReadBoolParameter and ReadStringParameter. Both methods list the same commands
 * in the same groups and order, and both handle the 3D block only when Is3DProjector is true, so a
 * setting added to one method should be added to the other.
 */
using System.Linq;
using System.Xml;


namespace DRATEREX.Projector.Model.EVision8500
{
	/// <summary>
	/// Fills in the model-specific settings list for the shared backup-file base class; the file
	/// name and the parameter helpers come from that base.
	/// </summary>
	public sealed class ProjectorBackupFile : DRATEREX.Projector.ProjectorBackupFile
	{
		#region Constructors

		/// <summary>
		/// Keeps the name in the inherited _fileName field; nothing is opened or checked here.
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
			// The 'as' cast yields null for any other projector type, so such a call writes
			// nothing and raises no error.
			Projector projector = baseprojector as Projector; if (null == projector) return;
			// Input Settings
			WriteParameter(writer, Tools.ProjectorCommand.Input,				projector.Input);
			// Orientation and TestPattern are enum values; ReadSettings reads them back with
			// ReadEnumParameter and the matching enum type.
			WriteParameter(writer, Tools.ProjectorCommand.Orientation,				projector.Orientation);
			WriteParameter(writer, Tools.ProjectorCommand.TestPattern,			projector.TestPattern);
			// Laser settings
			WriteParameter(writer, Tools.ProjectorCommand.LaserMode,			projector.LaserMode);
			WriteParameter(writer, Tools.ProjectorCommand.LaserPower,			projector.LaserPower);
			// 3D Factors
			if (projector.Is3DProjector)
			{
				// The 3D entries are written only when this projector reports Is3DProjector, so a
				// file saved from a projector without 3D has none of these four commands.
				WriteParameter(writer, Tools.ProjectorCommand.DarkTime3D,		projector.DarkTime3D);
				WriteParameter(writer, Tools.ProjectorCommand.SynchOffset3D,		projector.SynchOffset3D);
				WriteParameter(writer, Tools.ProjectorCommand.SyncRef3D,		projector.SyncRef3D);
				WriteParameter(writer, Tools.ProjectorCommand.DLPlink3D,		projector.DLPlink3D);
			}
			// Projected Image Adjustments
			WriteParameter(writer, Tools.ProjectorCommand.Gamma,				projector.Gamma);
			WriteParameter(writer, Tools.ProjectorCommand.ActiveWarp,			projector.ActiveWarp);
			// Command names and property names differ in places (HKeyStone is stored from
			// HorzKeystone); ReadSettings uses the same pairings, so renaming one side must keep
			// them matched.
			WriteParameter(writer, Tools.ProjectorCommand.HKeyStone,		projector.HorzKeystone);
			WriteParameter(writer, Tools.ProjectorCommand.VKeyStone,		projector.VertKeystone);
			WriteParameter(writer, Tools.ProjectorCommand.HPinBarrel,	projector.HorzPinBarrel);
			WriteParameter(writer, Tools.ProjectorCommand.VPinBarrel,	projector.VertPinBarrel);
			WriteParameter(writer, Tools.ProjectorCommand.Rotation,			projector.Rotation);
			// Each warp corner is a point stored as two separate integer entries, X then Y, giving
			// eight entries for the four corners; ReadSettings puts them back together into
			// points.
			WriteParameter(writer, Tools.ProjectorCommand.Corner4ULX,		projector.Corner4UL.X);
			WriteParameter(writer, Tools.ProjectorCommand.Corner4ULY,		projector.Corner4UL.Y);
			WriteParameter(writer, Tools.ProjectorCommand.Corner4URX,		projector.Corner4UR.X);
			WriteParameter(writer, Tools.ProjectorCommand.Corner4URY,		projector.Corner4UR.Y);
			WriteParameter(writer, Tools.ProjectorCommand.Corner4LLX,		projector.Corner4LL.X);
			WriteParameter(writer, Tools.ProjectorCommand.Corner4LLY,		projector.Corner4LL.Y);
			WriteParameter(writer, Tools.ProjectorCommand.Corner4LRX,		projector.Corner4LR.X);
			WriteParameter(writer, Tools.ProjectorCommand.Corner4LRY,		projector.Corner4LR.Y);
			// Edge Blending
			WriteParameter(writer, Tools.ProjectorCommand.EdgeBlendTop,			projector.EdgeBlendTop);
			WriteParameter(writer, Tools.ProjectorCommand.EdgeBlendBottom,		projector.EdgeBlendBottom);
			WriteParameter(writer, Tools.ProjectorCommand.EdgeBlendLeft,		projector.EdgeBlendLeft);
			WriteParameter(writer, Tools.ProjectorCommand.EdgeBlendRight,		projector.EdgeBlendRight);
			// After the four edge-blend sides come the BLU entries: four sides plus separate red,
			// green and blue values, all written as plain values.
			WriteParameter(writer, Tools.ProjectorCommand.EdgeBlendBLUTop,		projector.EdgeBlendBluTop);
			WriteParameter(writer, Tools.ProjectorCommand.EdgeBlendBLUBottom,	projector.EdgeBlendBluBottom);
			WriteParameter(writer, Tools.ProjectorCommand.EdgeBlendBLULeft,		projector.EdgeBlendBluLeft);
			WriteParameter(writer, Tools.ProjectorCommand.EdgeBlendBLURight,	projector.EdgeBlendBluRight);
			WriteParameter(writer, Tools.ProjectorCommand.EdgeBlendBLURed,		projector.EdgeBlendBluRed);
			WriteParameter(writer, Tools.ProjectorCommand.EdgeBlendBLUGreen,	projector.EdgeBlendBluGreen);
			WriteParameter(writer, Tools.ProjectorCommand.EdgeBlendBLUBlue,		projector.EdgeBlendBluBlue);
			// Blanking Adjustments
			WriteParameter(writer, Tools.ProjectorCommand.BlankingTop,		projector.BlankingTop);
			WriteParameter(writer, Tools.ProjectorCommand.BlankingBottom,	projector.BlankingBottom);
			WriteParameter(writer, Tools.ProjectorCommand.BlankingLeft,		projector.BlankingLeft);
			WriteParameter(writer, Tools.ProjectorCommand.BlankingRight,	projector.BlankingRight);
			// Digital Zoom Adjustments
			WriteParameter(writer, Tools.ProjectorCommand.DigitalZoom,			projector.DigitalZoom);
			// DigitalPan and DigitalScan are written from the DigitalZoomPan and DigitalZoomScan
			// properties.
			WriteParameter(writer, Tools.ProjectorCommand.DigitalPan,		projector.DigitalZoomPan);
			WriteParameter(writer, Tools.ProjectorCommand.DigitalScan,		projector.DigitalZoomScan);
			// Power Scheduling
			WriteParameter(writer, Tools.ProjectorCommand.SchedulePower,		projector.SchedulePower);
			// The two schedule slots each have on and off day and time entries; ReadSettings reads
			// all eight back as strings, with no parsing here.
			WriteParameter(writer, Tools.ProjectorCommand.Schedule1OnDay,	projector.Schedule1OnDay);
			WriteParameter(writer, Tools.ProjectorCommand.Schedule1OnTime,	projector.Schedule1OnTime);
			WriteParameter(writer, Tools.ProjectorCommand.Schedule1OffDay,	projector.Schedule1OffDay);
			WriteParameter(writer, Tools.ProjectorCommand.Schedule1OffTime,	projector.Schedule1OffTime);
			WriteParameter(writer, Tools.ProjectorCommand.Schedule2OnDay,	projector.Schedule2OnDay);
			WriteParameter(writer, Tools.ProjectorCommand.Schedule2OnTime,	projector.Schedule2OnTime);
			WriteParameter(writer, Tools.ProjectorCommand.Schedule2OffDay,	projector.Schedule2OffDay);
			WriteParameter(writer, Tools.ProjectorCommand.Schedule2OffTime,	projector.Schedule2OffTime);
		}

		/// <summary>
		/// Read all projector settings from file ('reader')
		/// </summary>
		public override void ReadSettings(XmlTextReader reader, DRATEREX.Projector.Projector baseprojector)
		{
			// Same cast as in WriteSettings; for any other projector type nothing is read and the
			// projector is left unchanged.
			Projector projector = baseprojector as Projector; if (null == projector) return;
			// Input Settings
			projector.Input				= (DRATEREX.Tools.InputEV)			ReadEnumParameter(reader, Tools.ProjectorCommand.Input, typeof(DRATEREX.Tools.InputEV));
			projector.Orientation		= (Orientation)		ReadEnumParameter(reader, Tools.ProjectorCommand.Orientation, typeof(Orientation));
			projector.TestPattern		= (DRATEREX.Tools.TestPattern1)	ReadEnumParameter(reader, Tools.ProjectorCommand.TestPattern, typeof(DRATEREX.Tools.TestPattern1));
			// Laser settings
			projector.LaserMode			= (LaserMode)		ReadEnumParameter(reader, Tools.ProjectorCommand.LaserMode, typeof(LaserMode));
			// LaserPower is read as an integer, while LaserMode just above is read as an enum.
			projector.LaserPower			= ReadIntParameter(reader, Tools.ProjectorCommand.LaserPower);
			// 3D Factors
			if (projector.Is3DProjector)
			{
				// The test uses the Is3DProjector value of the projector being loaded, not of the
				// one that saved the file, so the 3D entries are read whenever that projector
				// supports 3D.
				projector.DarkTime3D		= (DarkTime3D)		ReadEnumParameter(reader, Tools.ProjectorCommand.DarkTime3D, typeof(DarkTime3D));
				projector.SynchOffset3D	= ReadIntParameter(reader, Tools.ProjectorCommand.SynchOffset3D);
				projector.SyncRef3D		= (DRATEREX.Tools.SyncRef3D)		ReadEnumParameter(reader, Tools.ProjectorCommand.SyncRef3D, typeof(DRATEREX.Tools.SyncRef3D));
				// DLPlink3D is the only 3D setting read as a boolean; the other three are an enum,
				// an integer and an enum.
				projector.DLPlink3D		= ReadBoolParameter(reader, Tools.ProjectorCommand.DLPlink3D);
			}
			// Projected Image Adjustments
			projector.Gamma				= (Gamma)			ReadEnumParameter(reader, Tools.ProjectorCommand.Gamma, typeof(Gamma));
			projector.ActiveWarp		= (DRATEREX.Tools.WarpMode)		ReadEnumParameter(reader, Tools.ProjectorCommand.ActiveWarp, typeof(DRATEREX.Tools.WarpMode));
			// The keystone, pin-barrel and rotation values are assigned straight from
			// ReadIntParameter; no range is checked here.
			projector.HorzKeystone		= ReadIntParameter(reader, Tools.ProjectorCommand.HKeyStone);
			projector.VertKeystone		= ReadIntParameter(reader, Tools.ProjectorCommand.VKeyStone);
			projector.HorzPinBarrel		= ReadIntParameter(reader, Tools.ProjectorCommand.HPinBarrel);
			projector.VertPinBarrel		= ReadIntParameter(reader, Tools.ProjectorCommand.VPinBarrel);
			projector.Rotation			= ReadIntParameter(reader, Tools.ProjectorCommand.Rotation);
			// A single Point value is reused for all four corners; because System.Drawing.Point is
			// a struct, each assignment to a corner property passes a copy, so changing X and Y
			// afterwards does not change a corner that is already set.
			System.Drawing.Point point = System.Drawing.Point.Empty;
			point.X = ReadIntParameter(reader, Tools.ProjectorCommand.Corner4ULX); 
			// The corner property is set only after both its X and Y have been read, so each
			// corner gets its full pair, for example X from Corner4ULX and Y from Corner4ULY for
			// the upper-left corner.
			point.Y = ReadIntParameter(reader, Tools.ProjectorCommand.Corner4ULY); projector.Corner4UL = point;
			point.X = ReadIntParameter(reader, Tools.ProjectorCommand.Corner4URX); 
			point.Y = ReadIntParameter(reader, Tools.ProjectorCommand.Corner4URY); projector.Corner4UR = point;
			point.X = ReadIntParameter(reader, Tools.ProjectorCommand.Corner4LLX); 
			point.Y = ReadIntParameter(reader, Tools.ProjectorCommand.Corner4LLY); projector.Corner4LL = point;
			point.X = ReadIntParameter(reader, Tools.ProjectorCommand.Corner4LRX); 
			point.Y = ReadIntParameter(reader, Tools.ProjectorCommand.Corner4LRY); projector.Corner4LR = point;
			// Edge Blending
			projector.EdgeBlendTop		= ReadIntParameter(reader, Tools.ProjectorCommand.EdgeBlendTop);
			projector.EdgeBlendBottom	= ReadIntParameter(reader, Tools.ProjectorCommand.EdgeBlendBottom);
			projector.EdgeBlendLeft		= ReadIntParameter(reader, Tools.ProjectorCommand.EdgeBlendLeft);
			projector.EdgeBlendRight		= ReadIntParameter(reader, Tools.ProjectorCommand.EdgeBlendRight);
			projector.EdgeBlendBluTop	= ReadIntParameter(reader, Tools.ProjectorCommand.EdgeBlendBLUTop);
			projector.EdgeBlendBluBottom=ReadIntParameter(reader, Tools.ProjectorCommand.EdgeBlendBLUBottom);
			projector.EdgeBlendBluLeft	= ReadIntParameter(reader, Tools.ProjectorCommand.EdgeBlendBLULeft);
			projector.EdgeBlendBluRight	= ReadIntParameter(reader, Tools.ProjectorCommand.EdgeBlendBLURight);
			projector.EdgeBlendBluRed	= ReadIntParameter(reader, Tools.ProjectorCommand.EdgeBlendBLURed);
			projector.EdgeBlendBluGreen	= ReadIntParameter(reader, Tools.ProjectorCommand.EdgeBlendBLUGreen);
			projector.EdgeBlendBluBlue	= ReadIntParameter(reader, Tools.ProjectorCommand.EdgeBlendBLUBlue);
			// Blanking Adjustments
			projector.BlankingTop		= ReadIntParameter(reader, Tools.ProjectorCommand.BlankingTop);
			projector.BlankingBottom	= ReadIntParameter(reader, Tools.ProjectorCommand.BlankingBottom);
			projector.BlankingLeft		= ReadIntParameter(reader, Tools.ProjectorCommand.BlankingLeft);
			projector.BlankingRight		= ReadIntParameter(reader, Tools.ProjectorCommand.BlankingRight);
			// Digital Zoom Adjustments
			projector.DigitalZoom		= ReadIntParameter(reader, Tools.ProjectorCommand.DigitalZoom);
			// Pan and scan come from the DigitalPan and DigitalScan commands into the
			// DigitalZoomPan and DigitalZoomScan properties, matching WriteSettings.
			projector.DigitalZoomPan	= ReadIntParameter(reader, Tools.ProjectorCommand.DigitalPan);
			projector.DigitalZoomScan	= ReadIntParameter(reader, Tools.ProjectorCommand.DigitalScan);
			// Power Scheduling
			projector.SchedulePower		= ReadBoolParameter(reader, Tools.ProjectorCommand.SchedulePower);
			// Schedule days and times are stored as strings, so their format is whatever the
			// projector properties hold and accept.
			projector.Schedule1OnDay	= ReadStringParameter(reader, Tools.ProjectorCommand.Schedule1OnDay);
			projector.Schedule1OnTime	= ReadStringParameter(reader, Tools.ProjectorCommand.Schedule1OnTime);
			projector.Schedule1OffDay	= ReadStringParameter(reader, Tools.ProjectorCommand.Schedule1OffDay);
			projector.Schedule1OffTime	= ReadStringParameter(reader, Tools.ProjectorCommand.Schedule1OffTime);
			projector.Schedule2OnDay	= ReadStringParameter(reader, Tools.ProjectorCommand.Schedule2OnDay);
			projector.Schedule2OnTime	= ReadStringParameter(reader, Tools.ProjectorCommand.Schedule2OnTime);
			projector.Schedule2OffDay	= ReadStringParameter(reader, Tools.ProjectorCommand.Schedule2OffDay);
			projector.Schedule2OffTime	= ReadStringParameter(reader, Tools.ProjectorCommand.Schedule2OffTime);
		}

		#endregion
	}
}
