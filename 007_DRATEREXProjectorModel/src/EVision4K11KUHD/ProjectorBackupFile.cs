using System.Xml;
using DRATEREX.Tools;
using DRATEREX.Projector;


namespace DRATEREX.Projector.Model.EVision4K11KUHD
{
	/// <summary>
	/// Model-specific backup that writes each setting under its command tag and reads them back in
	/// the same sequence.
	/// </summary>
	public sealed class ProjectorBackupFile: DRATEREX.Projector.ProjectorBackupFile
	{
		/// <summary>
		/// The file name is only stored here; no file is opened or checked.
		/// </summary>
		public ProjectorBackupFile(string fileName)
		{
			_fileName = fileName;
		}

		/// <summary>
		/// The enclosing element must already be open, because this method ends by closing one it
		/// did not start.
		/// </summary>
		public override void WriteSettings(XmlTextWriter writer, DRATEREX.Projector.Projector baseprojector)
		{
			Projector projector = null;
			// Any other projector type returns at once and nothing is written.
			if(baseprojector is Projector)
				projector = (Projector)baseprojector;
			else
				return;

			// ReadSettings reads these tags one after another, so any addition, removal or
			// reordering here must be mirrored there.
			WriteParameter(writer, ProjectorCommand.INPUT, projector.Input);
			WriteParameter(writer, ProjectorCommand.ORIENTATION, projector.Orientation);
			WriteParameter(writer, ProjectorCommand.TEST_PATTERN, projector.TestPattern);
			WriteParameter(writer, ProjectorCommand.LASER_MODE, projector.LaserMode);
			WriteParameter(writer, ProjectorCommand.LASER_POWER, projector.LaserPower);

			// The 3D block is written only for 3D-capable projectors, and ReadSettings uses the
			// same test, so both sides agree on which tags appear.
			if(projector.Is3DProjector)
			{
				WriteParameter(writer, ProjectorCommand.DARK_TIME_3D, projector.DarkTime3D);
				WriteParameter(writer, ProjectorCommand.SYNCH_OFFSET_3D, projector.SynchOffset3D);
				WriteParameter(writer, ProjectorCommand.SYNCH_REF_3D, projector.SyncRef3D);
				WriteParameter(writer, ProjectorCommand.DLP_LINK_3D, projector.DLPLink3D);
			}

			WriteParameter(writer, ProjectorCommand.GAMMA, projector.Gamma);
			WriteParameter(writer, ProjectorCommand.SMOOTH_PICTURE, projector.SmoothPicture);
			WriteParameter(writer, ProjectorCommand.ACTIVE_WARP, projector.ActiveWarp);

			WriteParameter(writer, ProjectorCommand.KEYSTONE_HORZ, projector.HorzKeystone);
			WriteParameter(writer, ProjectorCommand.KEYSTONE_VERT, projector.VertKeystone);
			WriteParameter(writer, ProjectorCommand.KEYSTONE_ROTATION, projector.KeystoneRotation);
			WriteParameter(writer, ProjectorCommand.PINBARREL_HORZ, projector.HorzPinBarrel);	
			WriteParameter(writer, ProjectorCommand.PINBARREL_VERT, projector.VertPinBarrel);	
			WriteParameter(writer, ProjectorCommand.PINBARREL_KEYSTONE_HORZ, projector.PinBarrelKeystoneH);	
			WriteParameter(writer, ProjectorCommand.PINBARREL_KEYSTONE_VERT, projector.PinBarrelKeystoneV);	
			WriteParameter(writer, ProjectorCommand.PINBARREL_ROTATION, projector.PinBarrelRotation);	

			WriteParameter(writer, ProjectorCommand.ROTATION, projector.Rotation);
			// Each corner is stored as two separate integer parameters, X then Y, rather than as
			// one point value.
			WriteParameter(writer, ProjectorCommand.WARP_4_POINT_LEFT_TOP_X, projector.Corner4UL.X);
			WriteParameter(writer, ProjectorCommand.WARP_4_POINT_LEFT_TOP_Y, projector.Corner4UL.Y);
			WriteParameter(writer, ProjectorCommand.WARP_4_POINT_RIGHT_TOP_X, projector.Corner4UR.X);
			WriteParameter(writer, ProjectorCommand.WARP_4_POINT_RIGHT_TOP_Y, projector.Corner4UR.Y);
			WriteParameter(writer, ProjectorCommand.WARP_4_POINT_LEFT_BOTTOM_X, projector.Corner4LL.X);
			WriteParameter(writer, ProjectorCommand.WARP_4_POINT_LEFT_BOTTOM_Y, projector.Corner4LL.Y);
			WriteParameter(writer, ProjectorCommand.WARP_4_POINT_RIGHT_BOTTOM_X, projector.Corner4LR.X);
			WriteParameter(writer, ProjectorCommand.WARP_4_POINT_RIGHT_BOTTOM_Y, projector.Corner4LR.Y);

			// The tag-to-property pairings in the edge-blend, black-level and white-level groups
			// must match the pairings in ReadSettings exactly, or values land in different
			// properties after a restore.
			WriteParameter(writer, ProjectorCommand.CBEB_LEFT, projector.EdgeBlendTop);		
			WriteParameter(writer, ProjectorCommand.CBEB_RIGHT, projector.EdgeBlendBottom);		
			WriteParameter(writer, ProjectorCommand.CBEB_TOP, projector.EdgeBlendLeft);		
			WriteParameter(writer, ProjectorCommand.CBEB_BOTTOM, projector.EdgeBlendRight);		
			
			WriteParameter(writer, ProjectorCommand.BLACK_LEVEL_LEFT, projector.EdgeBlendBluTop);		
			WriteParameter(writer, ProjectorCommand.BLACK_LEVEL_RIGHT, projector.EdgeBlendBluBottom);		
			WriteParameter(writer, ProjectorCommand.BLACK_LEVEL_TOP, projector.EdgeBlendBluLeft);		
			WriteParameter(writer, ProjectorCommand.BLACK_LEVEL_BOTTOM, projector.EdgeBlendBluRight);		
			
			WriteParameter(writer, ProjectorCommand.WHITE_LEVEL_RED, projector.EdgeBlendBluRed);		
			WriteParameter(writer, ProjectorCommand.WHITE_LEVEL_GREEN, projector.EdgeBlendBluGreen);		
			WriteParameter(writer, ProjectorCommand.WHITE_LEVEL_BLUE, projector.EdgeBlendBluBlue);		
			
			WriteParameter(writer, ProjectorCommand.BORDER_TOP, projector.BlankingTop);		
			WriteParameter(writer, ProjectorCommand.BORDER_BOTTOM, projector.BlankingBottom);		
			WriteParameter(writer, ProjectorCommand.BORDER_LEFT, projector.BlankingLeft);		
			WriteParameter(writer, ProjectorCommand.BORDER_RIGHT, projector.BlankingRight);		
		
			WriteParameter(writer, ProjectorCommand.DIGITAL_ZOOM, projector.DigitalZoom);		
			WriteParameter(writer, ProjectorCommand.DIGITAL_ZOOM_PAN, projector.DigitalZoomPan);		
			WriteParameter(writer, ProjectorCommand.DIGITAL_ZOOM_SCAN, projector.DigitalZoomScan);		
			
			// Schedule days and times are written as they are held and are read back as strings,
			// with no parsing in either direction.
			WriteParameter(writer, ProjectorCommand.SCHEDULED_POWER, projector.SchedulePower);		
			WriteParameter(writer, ProjectorCommand.SCHEDULE_1_ON_DAY, projector.Schedule1OnDay);		
			WriteParameter(writer, ProjectorCommand.SCHEDULE_1_ON_TIME, projector.Schedule1OnTime);		
			WriteParameter(writer, ProjectorCommand.SCHEDULE_1_OFF_DAY, projector.Schedule1OffDay);		
			WriteParameter(writer, ProjectorCommand.SCHEDULE_1_OFF_TIME, projector.Schedule1OffTime);		
			WriteParameter(writer, ProjectorCommand.SCHEDULE_2_ON_DAY, projector.Schedule2OnDay);		
			WriteParameter(writer, ProjectorCommand.SCHEDULE_2_ON_TIME, projector.Schedule2OnTime);		
			WriteParameter(writer, ProjectorCommand.SCHEDULE_2_OFF_DAY, projector.Schedule2OffDay);		
			WriteParameter(writer, ProjectorCommand.SCHEDULE_2_OFF_TIME, projector.Schedule2OffTime);		
			WriteParameter(writer, ProjectorCommand.STANDBY_POWER, projector.StandbyPower);				
			
			// This closes the element the caller opened before calling this method.
			writer.WriteEndElement();			
		}

		/// <summary>
		/// Reads the parameters in the same sequence WriteSettings writes them, so the two methods
		/// must change together.
		/// </summary>
		public override void ReadSettings(XmlTextReader reader, DRATEREX.Projector.Projector baseprojector)
		{
			Projector projector = null;
			// Any other projector type returns at once, leaving the projector and the reader
			// position unchanged.
			if(baseprojector is Projector)
				projector = (Projector)baseprojector;
			else
				return;

			// Enum values come back as object and are cast to the model's own enum types, so the
			// type passed in must match the cast.
			projector.Input = (InputEV4K)ReadEnumParameter(reader, ProjectorCommand.INPUT, typeof(InputEV4K));				
			projector.Orientation = (Orientation)ReadEnumParameter(reader, ProjectorCommand.ORIENTATION, typeof(Orientation));
			projector.TestPattern = (TestPattern1)ReadEnumParameter(reader, ProjectorCommand.TEST_PATTERN, typeof(TestPattern1));
			projector.LaserMode = (LaserMode)ReadEnumParameter(reader, ProjectorCommand.LASER_MODE, typeof(LaserMode));
			projector.LaserPower = ReadIntParameter(reader, ProjectorCommand.LASER_POWER);
			
			// This must use the same capability test as WriteSettings so the 3D tags are expected
			// only when they were written.
			if(projector.Is3DProjector)
			{
				projector.DarkTime3D = (DarkTime3D)ReadEnumParameter(reader, ProjectorCommand.DARK_TIME_3D, typeof(DarkTime3D));
				projector.SynchOffset3D = ReadIntParameter(reader, ProjectorCommand.SYNCH_OFFSET_3D);
				projector.SyncRef3D = (SyncRef3D)ReadEnumParameter(reader, ProjectorCommand.SYNCH_REF_3D, typeof(SyncRef3D));
				projector.DLPLink3D = ReadBoolParameter(reader, ProjectorCommand.DLP_LINK_3D);
			}

			projector.Gamma = (Gamma)ReadEnumParameter(reader, ProjectorCommand.GAMMA, typeof(Gamma));
			projector.SmoothPicture = (SmoothPicture)ReadEnumParameter(reader, ProjectorCommand.SMOOTH_PICTURE, typeof(SmoothPicture));
			projector.ActiveWarp = (WarpMode1)ReadEnumParameter(reader, ProjectorCommand.ACTIVE_WARP, typeof(WarpMode1));

			projector.HorzKeystone = ReadIntParameter(reader, ProjectorCommand.KEYSTONE_HORZ);				
			projector.VertKeystone = ReadIntParameter(reader, ProjectorCommand.KEYSTONE_VERT);				
			projector.KeystoneRotation = ReadIntParameter(reader, ProjectorCommand.KEYSTONE_ROTATION);
			projector.HorzPinBarrel = ReadIntParameter(reader, ProjectorCommand.PINBARREL_HORZ);		
			projector.VertPinBarrel = ReadIntParameter(reader, ProjectorCommand.PINBARREL_VERT);		
			projector.PinBarrelKeystoneH = ReadIntParameter(reader, ProjectorCommand.PINBARREL_KEYSTONE_HORZ);		
			projector.PinBarrelKeystoneV = ReadIntParameter(reader, ProjectorCommand.PINBARREL_KEYSTONE_VERT);		
			projector.PinBarrelRotation = ReadIntParameter(reader, ProjectorCommand.PINBARREL_ROTATION);		


			projector.Rotation = ReadIntParameter(reader, ProjectorCommand.ROTATION);	
			// Point is a struct, so assigning p to a corner copies it, and reusing p for the next
			// corner does not alter corners already set.
			System.Drawing.Point p = System.Drawing.Point.Empty;

			p.X = ReadIntParameter(reader, ProjectorCommand.WARP_4_POINT_LEFT_TOP_X);				
			p.Y = ReadIntParameter(reader, ProjectorCommand.WARP_4_POINT_LEFT_TOP_Y);				
			projector.Corner4UL = p;
			p.X = ReadIntParameter(reader, ProjectorCommand.WARP_4_POINT_RIGHT_TOP_X);				
			p.Y = ReadIntParameter(reader, ProjectorCommand.WARP_4_POINT_RIGHT_TOP_Y);				
			projector.Corner4UR = p;
			p.X = ReadIntParameter(reader, ProjectorCommand.WARP_4_POINT_LEFT_BOTTOM_X);				
			p.Y = ReadIntParameter(reader, ProjectorCommand.WARP_4_POINT_LEFT_BOTTOM_Y);				
			projector.Corner4LL = p;
			p.X = ReadIntParameter(reader, ProjectorCommand.WARP_4_POINT_RIGHT_BOTTOM_X);				
			p.Y = ReadIntParameter(reader, ProjectorCommand.WARP_4_POINT_RIGHT_BOTTOM_Y);				
			projector.Corner4LR = p;

			// These pairings mirror the edge-blend, black-level and white-level pairings in
			// WriteSettings.
			projector.EdgeBlendTop = ReadIntParameter(reader, ProjectorCommand.CBEB_LEFT);		
			projector.EdgeBlendBottom = ReadIntParameter(reader, ProjectorCommand.CBEB_RIGHT);		
			projector.EdgeBlendLeft = ReadIntParameter(reader, ProjectorCommand.CBEB_TOP);		
			projector.EdgeBlendRight = ReadIntParameter(reader, ProjectorCommand.CBEB_BOTTOM);		
			
			projector.EdgeBlendBluTop = ReadIntParameter(reader, ProjectorCommand.BLACK_LEVEL_LEFT);		
			projector.EdgeBlendBluBottom = ReadIntParameter(reader, ProjectorCommand.BLACK_LEVEL_RIGHT);		
			projector.EdgeBlendBluLeft = ReadIntParameter(reader, ProjectorCommand.BLACK_LEVEL_TOP);		
			projector.EdgeBlendBluRight = ReadIntParameter(reader, ProjectorCommand.BLACK_LEVEL_BOTTOM);		
			
			projector.EdgeBlendBluRed = ReadIntParameter(reader, ProjectorCommand.WHITE_LEVEL_RED);		
			projector.EdgeBlendBluGreen = ReadIntParameter(reader, ProjectorCommand.WHITE_LEVEL_GREEN);		
			projector.EdgeBlendBluBlue = ReadIntParameter(reader, ProjectorCommand.WHITE_LEVEL_BLUE);		
			
			projector.BlankingTop = ReadIntParameter(reader, ProjectorCommand.BORDER_TOP);		
			projector.BlankingBottom = ReadIntParameter(reader, ProjectorCommand.BORDER_BOTTOM);		
			projector.BlankingLeft = ReadIntParameter(reader, ProjectorCommand.BORDER_LEFT);		
			projector.BlankingRight = ReadIntParameter(reader, ProjectorCommand.BORDER_RIGHT);		
		
			projector.DigitalZoom = ReadIntParameter(reader, ProjectorCommand.DIGITAL_ZOOM);				
			projector.DigitalZoomPan = ReadIntParameter(reader, ProjectorCommand.DIGITAL_ZOOM_PAN);				
			projector.DigitalZoomScan = ReadIntParameter(reader, ProjectorCommand.DIGITAL_ZOOM_SCAN);				

			// SchedulePower is restored before the schedule strings, following the write order.
			projector.SchedulePower = ReadBoolParameter(reader, ProjectorCommand.SCHEDULED_POWER);				
			projector.Schedule1OnDay = ReadStringParameter(reader, ProjectorCommand.SCHEDULE_1_ON_DAY);				
			projector.Schedule1OnTime = ReadStringParameter(reader, ProjectorCommand.SCHEDULE_1_ON_TIME);				
			projector.Schedule1OffDay = ReadStringParameter(reader, ProjectorCommand.SCHEDULE_1_OFF_DAY);				
			projector.Schedule1OffTime = ReadStringParameter(reader, ProjectorCommand.SCHEDULE_1_OFF_TIME);				
			projector.Schedule2OnDay = ReadStringParameter(reader, ProjectorCommand.SCHEDULE_2_ON_DAY);				
			projector.Schedule2OnTime = ReadStringParameter(reader, ProjectorCommand.SCHEDULE_2_ON_TIME);				
			projector.Schedule2OffDay = ReadStringParameter(reader, ProjectorCommand.SCHEDULE_2_OFF_DAY);				
			projector.Schedule2OffTime = ReadStringParameter(reader, ProjectorCommand.SCHEDULE_2_OFF_TIME);				
		
			// StandbyPower is the last parameter written, so it is read last.
			projector.StandbyPower = (StandbyPower)ReadEnumParameter(reader, ProjectorCommand.STANDBY_POWER, typeof(StandbyPower));				
		}
	}
}
