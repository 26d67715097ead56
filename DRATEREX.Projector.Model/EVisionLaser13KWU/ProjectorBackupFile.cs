/*
 * Saves one projector model's settings to an XML backup, and restores them, through a writer and
 * reader that the caller supplies. WriteSettings emits one parameter per setting, keyed by its
 * ProjectorCommand. ReadSettings pulls the same parameters back and assigns them to the
 * projector's properties. XmlTextReader only moves forward, so the reads have to follow the order
 * of the writes exactly. That includes the 3D group, which each side handles only when
 * Is3DProjector is true. The constructor only records the file name, and neither method touches
 * it.
 */
using System;
using System.Xml;
using System.Drawing;

using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.EVisionLaser13KWU
{
	/// <summary>
	///class which contains methods for backup and restore projector settings using an file
	/// </summary>
	public sealed class ProjectorBackupFile : DRATEREX.Projector.ProjectorBackupFile
	{
		/// <summary>
		/// Stores the name in the inherited _fileName field without checking it, so a null or empty
		/// name is accepted here.
		/// </summary>
		public ProjectorBackupFile(String fileName)
		{
			this._fileName = fileName;
		}

		#region "آآآآآآآآآ Backup To File آآآآآآآآآ"
		/// <summary>
		/// Writes every setting of an EVisionLaser13KWU projector in a fixed sequence that
		/// ReadSettings mirrors. Adding, removing or reordering a WriteParameter call needs the
		/// same change in ReadSettings, or later reads will pick up the wrong elements.
		/// </summary>
		public override void WriteSettings(XmlTextWriter writer, DRATEREX.Projector.Projector baseprojector)
		{
			Projector projector = null;
			// Any other projector type is ignored without error, so a backup of another model
			// produces no parameters here.
			if(baseprojector is Projector)
				projector = (Projector)baseprojector;
			else
				return;

			// Enum settings such as Input, Orientation and TestPattern go in first. ReadSettings
			// reads these back with ReadEnumParameter and the matching enum type.
			WriteParameter(writer, ProjectorCommand.Input, projector.Input);//IMage->GetGrp?,,input query
			WriteParameter(writer, ProjectorCommand.Orientation, projector.Orientation); //Config->GetGrp?Orientation query
			WriteParameter(writer, ProjectorCommand.TestPattern, projector.TestPattern);//Config->GetGrp? testpattern query
			WriteParameter(writer, ProjectorCommand.LaserMode, projector.LaserMode); // Laser Mode     
			WriteParameter(writer, ProjectorCommand.LaserPower, projector.LaserPower); // Laser Power
			// The 3D group depends on the projector being backed up. A file written from a 3D unit
			// holds four extra parameters that are read back only if the restore target also
			// reports Is3DProjector.
			if(projector.Is3DProjector)
			{
				WriteParameter(writer, ProjectorCommand.DarkTime3D, projector.DarkTime3D); // Dark Time 3D
				// The property is SynchOffset3D while the command is SyncOffset3D. Both names are
				// kept as they stand on each side.
				WriteParameter(writer, ProjectorCommand.SyncOffset3D, projector.SynchOffset3D); // Sych Offset 3D
				WriteParameter(writer, ProjectorCommand.SyncRef3D, projector.SyncRef3D); // Synch Reference 3D
				WriteParameter(writer, ProjectorCommand.DLPlink3D, projector.DLPlink3D); // DLP Link 3D
			}
			WriteParameter(writer, ProjectorCommand.Gamma, projector.Gamma);  //Config->GetGrp? '1.13' query
			WriteParameter(writer, ProjectorCommand.ActiveWarp, projector.ActiveWarp); // Active Warp
			WriteParameter(writer, ProjectorCommand.HorzKeystone, projector.HorzKeystone); //Warp->GetGrp? 'Horzkey?'  horizontalkeystone
			WriteParameter(writer, ProjectorCommand.VertKeystone, projector.VertKeystone); //Warp->GetGrp? Vertikey' verticalkeystone
			WriteParameter(writer, ProjectorCommand.HorzPinBarrel, projector.HorzPinBarrel); //Warp->GetGrp? 'BarrelW?'
			WriteParameter(writer, ProjectorCommand.VertPinBarrel, projector.VertPinBarrel); //Warp->GetGrp? 'BarrelH?'
			WriteParameter(writer, ProjectorCommand.Rotation, projector.Rotation); //Warp->GetGrp? 'rotatevalue?' 
			// Each corner Point is split into separate X and Y parameters, upper left, upper
			// right, lower left, then lower right. ReadSettings rebuilds the points in this same
			// pair order.
			WriteParameter(writer, ProjectorCommand.Corner4ULX, projector.Corner4UL.X);
			WriteParameter(writer, ProjectorCommand.Corner4ULY, projector.Corner4UL.Y);
			WriteParameter(writer, ProjectorCommand.Corner4URX, projector.Corner4UR.X);
			WriteParameter(writer, ProjectorCommand.Corner4URY, projector.Corner4UR.Y);
			
			WriteParameter(writer, ProjectorCommand.Corner4LLX, projector.Corner4LL.X);
			WriteParameter(writer, ProjectorCommand.Corner4LLY, projector.Corner4LL.Y);
			WriteParameter(writer, ProjectorCommand.Corner4LRX, projector.Corner4LR.X);
			WriteParameter(writer, ProjectorCommand.Corner4LRY, projector.Corner4LR.Y);

			// The first four edge blend values cover one channel group and the next four the Blu
			// group. Three Blu colour components follow, so there are eleven blend parameters in
			// all before blanking.
			WriteParameter(writer, ProjectorCommand.EdgeBlendTop, projector.EdgeBlendTop);//  G & R and W
			WriteParameter(writer, ProjectorCommand.EdgeBlendBottom, projector.EdgeBlendBottom); // G & R and W
			WriteParameter(writer, ProjectorCommand.EdgeBlendLeft, projector.EdgeBlendLeft);// G & R and W
			WriteParameter(writer, ProjectorCommand.EdgeBlendRight, projector.EdgeBlendRight);// G & R and W
			WriteParameter(writer, ProjectorCommand.EdgeBlendBLUTop, projector.EdgeBlendBluTop); // Blu
			WriteParameter(writer, ProjectorCommand.EdgeBlendBLUBottom, projector.EdgeBlendBluBottom);// Blu
			WriteParameter(writer, ProjectorCommand.EdgeBlendBLULeft, projector.EdgeBlendBluLeft); // Blu
			WriteParameter(writer, ProjectorCommand.EdgeBlendBLURight, projector.EdgeBlendBluRight);// Blu
			WriteParameter(writer, ProjectorCommand.EdgeBlendBluRed, projector.EdgeBlendBluRed);  //Warp->GetGrp $EdgeBlendBlu_R, $ret33' ?
			WriteParameter(writer, ProjectorCommand.EdgeBlendBluGreen, projector.EdgeBlendBluGreen); //Warp->GetGrp $EdgeBlendBlu_G, $ret34' ?
			WriteParameter(writer, ProjectorCommand.EdgeBlendBluBlue, projector.EdgeBlendBluBlue); //Warp->GetGrp $EdgeBlendBlu_B, $ret35' ?
			WriteParameter(writer, ProjectorCommand.BlankingTop, projector.BlankingTop);  //Warp->GetGrp "BlankingTop", $retblanktop1 ?
			WriteParameter(writer, ProjectorCommand.BlankingBottom, projector.BlankingBottom); //Warp->GetGrp "BlankingBottom", $retblankbottom1, 'blankingImage GEt?
			WriteParameter(writer, ProjectorCommand.BlankingLeft, projector.BlankingLeft);  //Warp->GetGrp "BlankingLeft", $retblankleft1,   '?
			WriteParameter(writer, ProjectorCommand.BlankingRight, projector.BlankingRight); //Warp->GetGrp "BlankingRight", $retblankright1 ?

			// The three digital zoom values are stored as plain integers, and ReadSettings reads
			// them back with ReadIntParameter.
			WriteParameter(writer, ProjectorCommand.DigitalZoom, projector.DigitalZoom); // Digital Zoom
			WriteParameter(writer, ProjectorCommand.DigitalZoomPan, projector.DigitalZoomPan); // Digital Zoom Pan
			WriteParameter(writer, ProjectorCommand.DigitalZoomScan, projector.DigitalZoomScan); // Digital Zoom Scan

			// SchedulePower is a flag. The two schedules are then written as on day, on time, off
			// day and off time, each as a string, and restored as strings without any parsing.
			WriteParameter(writer, ProjectorCommand.SchedulePower, projector.SchedulePower);
			WriteParameter(writer, ProjectorCommand.Schedule1OnDay, projector.Schedule1OnDay);
			WriteParameter(writer, ProjectorCommand.Schedule1OnTime, projector.Schedule1OnTime);
			WriteParameter(writer, ProjectorCommand.Schedule1OffDay, projector.Schedule1OffDay);
			WriteParameter(writer, ProjectorCommand.Schedule1OffTime, projector.Schedule1OffTime);
			WriteParameter(writer, ProjectorCommand.Schedule2OnDay, projector.Schedule2OnDay);
			WriteParameter(writer, ProjectorCommand.Schedule2OnTime, projector.Schedule2OnTime);
			WriteParameter(writer, ProjectorCommand.Schedule2OffDay, projector.Schedule2OffDay);
			WriteParameter(writer, ProjectorCommand.Schedule2OffTime, projector.Schedule2OffTime);
		}
		#endregion

		#region "آآآآآآآآآ Restore From File آآآآآآآآآ"
		/// <summary>
		/// Mirrors WriteSettings one call per setting, assigning each value straight to the
		/// projector's property as soon as it is read. If a read fails partway, the settings read
		/// so far have already been applied.
		/// </summary>
		public override void ReadSettings(XmlTextReader reader, DRATEREX.Projector.Projector baseprojector)
		{
			Projector projector = null;
			// As with writing, a projector of any other type returns without reading, so the
			// reader's position is left untouched.
			if(baseprojector is Projector)
				projector = (Projector)baseprojector;
			else
				return;

			// ReadEnumParameter is given the enum type and its result is cast back to that enum.
			// The type passed here must match the property's type, or the cast throws.
			projector.Input = (InputEV)ReadEnumParameter(reader, ProjectorCommand.Input, typeof(InputEV));
			projector.Orientation = (Orientation)ReadEnumParameter(reader, ProjectorCommand.Orientation, typeof(Orientation));
			projector.TestPattern = (TestPattern2)ReadEnumParameter(reader, ProjectorCommand.TestPattern, typeof(TestPattern2));
			projector.LaserMode = (LaserMode)ReadEnumParameter(reader, ProjectorCommand.LaserMode, typeof(LaserMode));
			projector.LaserPower = (int)ReadIntParameter(reader, ProjectorCommand.LaserPower);

			// The check uses the target projector's flag, not anything stored in the file. For the
			// following reads to stay aligned, the file must come from a projector with the same
			// Is3DProjector value.
			if(projector.Is3DProjector)
			{
				projector.DarkTime3D = (DarkTime3D)ReadEnumParameter(reader, ProjectorCommand.DarkTime3D, typeof(DarkTime3D));
				projector.SynchOffset3D = (int)ReadIntParameter(reader, ProjectorCommand.SyncOffset3D);
				projector.SyncRef3D = (SyncRef3D)ReadEnumParameter(reader, ProjectorCommand.SyncRef3D, typeof(SyncRef3D));
				projector.DLPlink3D = (bool)ReadBoolParameter(reader, ProjectorCommand.DLPlink3D);
			}

			projector.Gamma = (Gamma)ReadEnumParameter(reader, ProjectorCommand.Gamma, typeof(Gamma));
			projector.ActiveWarp = (WarpMode)ReadEnumParameter(reader, ProjectorCommand.ActiveWarp, typeof(WarpMode));
			projector.HorzKeystone = (int)ReadIntParameter(reader, ProjectorCommand.HorzKeystone);
			projector.VertKeystone = (int)ReadIntParameter(reader, ProjectorCommand.VertKeystone);
			projector.HorzPinBarrel = (int)ReadIntParameter(reader, ProjectorCommand.HorzPinBarrel);
			projector.VertPinBarrel = (int)ReadIntParameter(reader, ProjectorCommand.VertPinBarrel);
			projector.Rotation = (int)ReadIntParameter(reader, ProjectorCommand.Rotation);

			// Point is a value type, so one local can be reused for all four corners. Each
			// assignment to a Corner property copies the current X and Y, and later changes to
			// point do not affect the corners already set.
			Point point = Point.Empty;
			point.X = (int)ReadIntParameter(reader, ProjectorCommand.Corner4ULX);
			point.Y = (int)ReadIntParameter(reader, ProjectorCommand.Corner4ULY);
			// Both coordinates are set before the corner is assigned, for example X 10 and Y 20
			// give a Corner4UL of (10, 20).
			projector.Corner4UL = point;

			point.X = (int)ReadIntParameter(reader, ProjectorCommand.Corner4URX);
			point.Y = (int)ReadIntParameter(reader, ProjectorCommand.Corner4URY);
			projector.Corner4UR = point;

			point.X = (int)ReadIntParameter(reader, ProjectorCommand.Corner4LLX);
			point.Y = (int)ReadIntParameter(reader, ProjectorCommand.Corner4LLY);
			projector.Corner4LL = point;

			point.X = (int)ReadIntParameter(reader, ProjectorCommand.Corner4LRX);
			point.Y = (int)ReadIntParameter(reader, ProjectorCommand.Corner4LRY);
			projector.Corner4LR = point;

			projector.EdgeBlendTop = (int)ReadIntParameter(reader, ProjectorCommand.EdgeBlendTop);
			projector.EdgeBlendBottom = (int)ReadIntParameter(reader, ProjectorCommand.EdgeBlendBottom);
			projector.EdgeBlendLeft = (int)ReadIntParameter(reader, ProjectorCommand.EdgeBlendLeft);
			projector.EdgeBlendRight = (int)ReadIntParameter(reader, ProjectorCommand.EdgeBlendRight);

			projector.EdgeBlendBluTop = (int)ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUTop);
			projector.EdgeBlendBluBottom = (int)ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUBottom);
			projector.EdgeBlendBluLeft = (int)ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLULeft);
			projector.EdgeBlendBluRight = (int)ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLURight);

			// The three Blu colour components come after the four Blu edges, matching the write
			// order.
			projector.EdgeBlendBluRed = (int)ReadIntParameter(reader, ProjectorCommand.EdgeBlendBluRed);
			projector.EdgeBlendBluGreen = (int)ReadIntParameter(reader, ProjectorCommand.EdgeBlendBluGreen);
			projector.EdgeBlendBluBlue = (int)ReadIntParameter(reader, ProjectorCommand.EdgeBlendBluBlue);

			projector.BlankingTop = (int)ReadIntParameter(reader, ProjectorCommand.BlankingTop);
			projector.BlankingBottom = (int)ReadIntParameter(reader, ProjectorCommand.BlankingBottom);
			projector.BlankingLeft = (int)ReadIntParameter(reader, ProjectorCommand.BlankingLeft);
			projector.BlankingRight = (int)ReadIntParameter(reader, ProjectorCommand.BlankingRight);
			projector.DigitalZoom = (int)ReadIntParameter(reader, ProjectorCommand.DigitalZoom);
			projector.DigitalZoomPan = (int)ReadIntParameter(reader, ProjectorCommand.DigitalZoomPan);
			projector.DigitalZoomScan = (int)ReadIntParameter(reader, ProjectorCommand.DigitalZoomScan);

			// The tab before ProjectorCommand is only spacing. The flag is unboxed with a bool
			// cast, so a helper result that is not a bool makes this line throw.
			projector.SchedulePower = (bool)ReadBoolParameter(reader,	ProjectorCommand.SchedulePower);
			// The schedule strings are assigned exactly as read, in the same on day, on time, off
			// day, off time order used for each schedule when writing.
			projector.Schedule1OnDay = (string)ReadStringParameter(reader, ProjectorCommand.Schedule1OnDay);
			projector.Schedule1OnTime = (string)ReadStringParameter(reader, ProjectorCommand.Schedule1OnTime);
			projector.Schedule1OffDay = (string)ReadStringParameter(reader, ProjectorCommand.Schedule1OffDay);
			projector.Schedule1OffTime = (string)ReadStringParameter(reader, ProjectorCommand.Schedule1OffTime);
			projector.Schedule2OnDay = (string)ReadStringParameter(reader, ProjectorCommand.Schedule2OnDay);
			projector.Schedule2OnTime = (string)ReadStringParameter(reader, ProjectorCommand.Schedule2OnTime);
			projector.Schedule2OffDay = (string)ReadStringParameter(reader, ProjectorCommand.Schedule2OffDay);
			projector.Schedule2OffTime = (string)ReadStringParameter(reader, ProjectorCommand.Schedule2OffTime);
		}
		#endregion
	}
}
