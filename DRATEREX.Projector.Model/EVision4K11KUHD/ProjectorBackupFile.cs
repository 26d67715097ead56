/*
 * Saves one projector model's settings to an XML backup and restores them, by overriding the base
 * backup file's write and read hooks. WriteSettings turns each setting into a parameter through
 * WriteParameter, and ReadSettings rebuilds the same settings through the typed ReadEnumParameter,
 * ReadIntParameter, ReadBoolParameter and ReadStringParameter helpers. The two methods list the
 * parameters in the same order and under the same 3D condition, so a setting added to one belongs
 * at the matching place in the other. Both do nothing when handed a projector of another type.
 */
using System.Xml;
using DRATEREX.Tools;
using DRATEREX.Projector;


namespace DRATEREX.Projector.Model.EVision4K11KUHD
{
	/// <summary>
	/// Backup format for this model; the surrounding file handling and the parameter helpers come
	/// from the base ProjectorBackupFile.
	/// </summary>
	public sealed class ProjectorBackupFile: DRATEREX.Projector.ProjectorBackupFile
	{
		/// <summary>
		/// Only records the file name in the inherited _fileName field; no file is opened or
		/// checked here.
		/// </summary>
		public ProjectorBackupFile(string fileName)
		{
			_fileName = fileName;
		}

		/// <summary>
		/// The enclosing element must already be open; the caller closes it.
		/// </summary>
		public override void WriteSettings(XmlTextWriter writer, DRATEREX.Projector.Projector baseprojector)
		{
			// Anything other than this model's Projector makes the method return at once, so the
			// element the caller opened is left without parameters.
			Projector projector = null;
			if(baseprojector is Projector)
				projector = (Projector)baseprojector;
			else
				return;

			// The enum values Input, Orientation, TestPattern and LaserMode are read back in
			// ReadSettings by casting to InputEV4K, Orientation, TestPattern1 and LaserMode, while
			// LaserPower comes back through ReadIntParameter.
			WriteParameter(writer, ProjectorCommand.Input, projector.Input);
			WriteParameter(writer, ProjectorCommand.Orientation, projector.Orientation);
			WriteParameter(writer, ProjectorCommand.TestPattern, projector.TestPattern);
			WriteParameter(writer, ProjectorCommand.LaserMode, projector.LaserMode);
			WriteParameter(writer, ProjectorCommand.LaserPower, projector.LaserPower);

			// These four 3D parameters appear in the file only when the projector reports 3D;
			// ReadSettings checks Is3DProjector on the projector it restores into before reading
			// them.
			if(projector.Is3DProjector)
			{
				WriteParameter(writer, ProjectorCommand.DARK_TIME_3D, projector.DarkTime3D);
				WriteParameter(writer, ProjectorCommand.SynchOffset3D, projector.SynchOffset3D);
				WriteParameter(writer, ProjectorCommand.SyncRef3D, projector.SyncRef3D);
				WriteParameter(writer, ProjectorCommand.DLPlink3D, projector.DLPLink3D);
			}

			WriteParameter(writer, ProjectorCommand.GAMMA, projector.Gamma);
			WriteParameter(writer, ProjectorCommand.SmoothPicture, projector.SmoothPicture);
			WriteParameter(writer, ProjectorCommand.ActiveWarp, projector.ActiveWarp);

			// Geometry correction values: keystone, pin barrel and their rotation, all read back
			// as integers.
			WriteParameter(writer, ProjectorCommand.HKeyStone, projector.HorzKeystone);
			WriteParameter(writer, ProjectorCommand.VKeyStone, projector.VertKeystone);
			WriteParameter(writer, ProjectorCommand.KeyStoneRotation, projector.KeystoneRotation);
			WriteParameter(writer, ProjectorCommand.HPinBarrel, projector.HorzPinBarrel);	
			WriteParameter(writer, ProjectorCommand.VPinBarrel, projector.VertPinBarrel);	
			WriteParameter(writer, ProjectorCommand.PinBarrelKeystoneH, projector.PinBarrelKeystoneH);	
			WriteParameter(writer, ProjectorCommand.PinBarrelKeystoneV, projector.PinBarrelKeystoneV);	
			WriteParameter(writer, ProjectorCommand.PinBarrelRotation, projector.PinBarrelRotation);	

			WriteParameter(writer, ProjectorCommand.Rotation, projector.Rotation);
			// Each of the four corners is split into separate X and Y parameters, eight in total,
			// and ReadSettings joins each pair back into a Point.
			WriteParameter(writer, ProjectorCommand.Corner4ULX, projector.Corner4UL.X);
			WriteParameter(writer, ProjectorCommand.Corner4ULY, projector.Corner4UL.Y);
			WriteParameter(writer, ProjectorCommand.Corner4URX, projector.Corner4UR.X);
			WriteParameter(writer, ProjectorCommand.Corner4URY, projector.Corner4UR.Y);
			WriteParameter(writer, ProjectorCommand.Corner4LLX, projector.Corner4LL.X);
			WriteParameter(writer, ProjectorCommand.Corner4LLY, projector.Corner4LL.Y);
			WriteParameter(writer, ProjectorCommand.Corner4LRX, projector.Corner4LR.X);
			WriteParameter(writer, ProjectorCommand.Corner4LRY, projector.Corner4LR.Y);

			// Edge blend widths come first, then the BLU edges, then the BLU red, green and blue
			// levels, and last the blanking sides; ReadSettings keeps this exact sequence.
			WriteParameter(writer, ProjectorCommand.EdgeBlendTop, projector.EdgeBlendTop);		
			WriteParameter(writer, ProjectorCommand.EdgeBlendBottom, projector.EdgeBlendBottom);		
			WriteParameter(writer, ProjectorCommand.EdgeBlendLeft, projector.EdgeBlendLeft);		
			WriteParameter(writer, ProjectorCommand.EdgeBlendRight, projector.EdgeBlendRight);		
			
			WriteParameter(writer, ProjectorCommand.EdgeBlendBLUTop, projector.EdgeBlendBluTop);		
			WriteParameter(writer, ProjectorCommand.EdgeBlendBLUBottom, projector.EdgeBlendBluBottom);		
			WriteParameter(writer, ProjectorCommand.EdgeBlendBLULeft, projector.EdgeBlendBluLeft);		
			WriteParameter(writer, ProjectorCommand.EdgeBlendBLURight, projector.EdgeBlendBluRight);		
			
			WriteParameter(writer, ProjectorCommand.EdgeBlendBLURed, projector.EdgeBlendBluRed);		
			WriteParameter(writer, ProjectorCommand.EdgeBlendBLUGreen, projector.EdgeBlendBluGreen);		
			WriteParameter(writer, ProjectorCommand.EdgeBlendBLUBlue, projector.EdgeBlendBluBlue);		
			
			WriteParameter(writer, ProjectorCommand.BlankingTop, projector.BlankingTop);		
			WriteParameter(writer, ProjectorCommand.BlankingBottom, projector.BlankingBottom);		
			WriteParameter(writer, ProjectorCommand.BlankingLeft, projector.BlankingLeft);		
			WriteParameter(writer, ProjectorCommand.BlankingRight, projector.BlankingRight);		
		
			WriteParameter(writer, ProjectorCommand.DigitalZoom, projector.DigitalZoom);		
			WriteParameter(writer, ProjectorCommand.DigitalZoomPan, projector.DigitalZoomPan);		
			WriteParameter(writer, ProjectorCommand.DigitalZoomScan, projector.DigitalZoomScan);		
			
			// SchedulePower is read back as a bool, the eight day and time values of the two
			// schedules as strings, and StandbyPower as the StandbyPower enum.
			WriteParameter(writer, ProjectorCommand.SchedulePower, projector.SchedulePower);		
			WriteParameter(writer, ProjectorCommand.Schedule1OnDay, projector.Schedule1OnDay);		
			WriteParameter(writer, ProjectorCommand.Schedule1OnTime, projector.Schedule1OnTime);		
			WriteParameter(writer, ProjectorCommand.Schedule1OffDay, projector.Schedule1OffDay);		
			WriteParameter(writer, ProjectorCommand.Schedule1OffTime, projector.Schedule1OffTime);		
			WriteParameter(writer, ProjectorCommand.Schedule2OnDay, projector.Schedule2OnDay);		
			WriteParameter(writer, ProjectorCommand.Schedule2OnTime, projector.Schedule2OnTime);		
			WriteParameter(writer, ProjectorCommand.Schedule2OffDay, projector.Schedule2OffDay);		
			WriteParameter(writer, ProjectorCommand.Schedule2OffTime, projector.Schedule2OffTime);		
			WriteParameter(writer, ProjectorCommand.StandbyPower, projector.StandbyPower);				
		}

		/// <summary>
		/// Mirror of WriteSettings: each property is set from the parameter of the same command, in
		/// the same order and under the same 3D condition.
		/// </summary>
		public override void ReadSettings(XmlTextReader reader, DRATEREX.Projector.Projector baseprojector)
		{
			// A projector of another model is left unchanged and nothing is consumed from the
			// reader.
			Projector projector = null;
			if(baseprojector is Projector)
				projector = (Projector)baseprojector;
			else
				return;

			// ReadEnumParameter is given the target enum type, and its result is cast to that type
			// before assignment, so each call must name the same type as the property.
			projector.Input = (InputEV4K)ReadEnumParameter(reader, ProjectorCommand.Input, typeof(InputEV4K));				
			projector.Orientation = (Orientation)ReadEnumParameter(reader, ProjectorCommand.Orientation, typeof(Orientation));
			projector.TestPattern = (TestPattern1)ReadEnumParameter(reader, ProjectorCommand.TestPattern, typeof(TestPattern1));
			projector.LaserMode = (LaserMode)ReadEnumParameter(reader, ProjectorCommand.LaserMode, typeof(LaserMode));
			projector.LaserPower = ReadIntParameter(reader, ProjectorCommand.LaserPower);
			
			// The test uses the projector being restored, not the file, so the four 3D values are
			// read only when this projector reports 3D.
			if(projector.Is3DProjector)
			{
				projector.DarkTime3D = (DarkTime3D)ReadEnumParameter(reader, ProjectorCommand.DARK_TIME_3D, typeof(DarkTime3D));
				projector.SynchOffset3D = ReadIntParameter(reader, ProjectorCommand.SynchOffset3D);
				projector.SyncRef3D = (SyncRef3D)ReadEnumParameter(reader, ProjectorCommand.SyncRef3D, typeof(SyncRef3D));
				// DLPLink3D is the only bool in the 3D block; the dark time and sync reference are
				// enums and the offset is an integer.
				projector.DLPLink3D = ReadBoolParameter(reader, ProjectorCommand.DLPlink3D);
			}

			projector.Gamma = (Gamma)ReadEnumParameter(reader, ProjectorCommand.GAMMA, typeof(Gamma));
			projector.SmoothPicture = (SmoothPicture)ReadEnumParameter(reader, ProjectorCommand.SmoothPicture, typeof(SmoothPicture));
			projector.ActiveWarp = (WarpMode1)ReadEnumParameter(reader, ProjectorCommand.ActiveWarp, typeof(WarpMode1));

			projector.HorzKeystone = ReadIntParameter(reader, ProjectorCommand.HKeyStone);				
			projector.VertKeystone = ReadIntParameter(reader, ProjectorCommand.VKeyStone);				
			projector.KeystoneRotation = ReadIntParameter(reader, ProjectorCommand.KeyStoneRotation);
			projector.HorzPinBarrel = ReadIntParameter(reader, ProjectorCommand.HPinBarrel);		
			projector.VertPinBarrel = ReadIntParameter(reader, ProjectorCommand.VPinBarrel);		
			projector.PinBarrelKeystoneH = ReadIntParameter(reader, ProjectorCommand.PinBarrelKeystoneH);		
			projector.PinBarrelKeystoneV = ReadIntParameter(reader, ProjectorCommand.PinBarrelKeystoneV);		
			projector.PinBarrelRotation = ReadIntParameter(reader, ProjectorCommand.PinBarrelRotation);		


			// Rotation is an integer like the keystone and pin barrel values above.
			projector.Rotation = ReadIntParameter(reader, ProjectorCommand.Rotation);	
			// One Point is reused for all four corners; because Point is a struct, assigning it to
			// a Corner property stores a copy, so later changes to p do not affect corners already
			// set. For example, reading UL as (10, 20) and then UR as (30, 40) leaves Corner4UL at
			// (10, 20).
			System.Drawing.Point p = System.Drawing.Point.Empty;

			p.X = ReadIntParameter(reader, ProjectorCommand.Corner4ULX);				
			p.Y = ReadIntParameter(reader, ProjectorCommand.Corner4ULY);				
			projector.Corner4UL = p;
			p.X = ReadIntParameter(reader, ProjectorCommand.Corner4URX);				
			p.Y = ReadIntParameter(reader, ProjectorCommand.Corner4URY);				
			projector.Corner4UR = p;
			p.X = ReadIntParameter(reader, ProjectorCommand.Corner4LLX);				
			p.Y = ReadIntParameter(reader, ProjectorCommand.Corner4LLY);				
			projector.Corner4LL = p;
			p.X = ReadIntParameter(reader, ProjectorCommand.Corner4LRX);				
			p.Y = ReadIntParameter(reader, ProjectorCommand.Corner4LRY);				
			projector.Corner4LR = p;

			// The same group order as in WriteSettings: edge blend, BLU edges, BLU colours,
			// blanking.
			projector.EdgeBlendTop = ReadIntParameter(reader, ProjectorCommand.EdgeBlendTop);		
			projector.EdgeBlendBottom = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBottom);		
			projector.EdgeBlendLeft = ReadIntParameter(reader, ProjectorCommand.EdgeBlendLeft);		
			projector.EdgeBlendRight = ReadIntParameter(reader, ProjectorCommand.EdgeBlendRight);		
			
			projector.EdgeBlendBluTop = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUTop);		
			projector.EdgeBlendBluBottom = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUBottom);		
			projector.EdgeBlendBluLeft = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLULeft);		
			projector.EdgeBlendBluRight = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLURight);		
			
			projector.EdgeBlendBluRed = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLURed);		
			projector.EdgeBlendBluGreen = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUGreen);		
			projector.EdgeBlendBluBlue = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUBlue);		
			
			projector.BlankingTop = ReadIntParameter(reader, ProjectorCommand.BlankingTop);		
			projector.BlankingBottom = ReadIntParameter(reader, ProjectorCommand.BlankingBottom);		
			projector.BlankingLeft = ReadIntParameter(reader, ProjectorCommand.BlankingLeft);		
			projector.BlankingRight = ReadIntParameter(reader, ProjectorCommand.BlankingRight);		
		
			// Digital zoom, pan and scan are restored as integers.
			projector.DigitalZoom = ReadIntParameter(reader, ProjectorCommand.DigitalZoom);				
			projector.DigitalZoomPan = ReadIntParameter(reader, ProjectorCommand.DigitalZoomPan);				
			projector.DigitalZoomScan = ReadIntParameter(reader, ProjectorCommand.DigitalZoomScan);				

			// SchedulePower is a bool; the day and time fields that follow are kept as strings
			// with no parsing or checking here.
			projector.SchedulePower = ReadBoolParameter(reader, ProjectorCommand.SchedulePower);				
			projector.Schedule1OnDay = ReadStringParameter(reader, ProjectorCommand.Schedule1OnDay);				
			projector.Schedule1OnTime = ReadStringParameter(reader, ProjectorCommand.Schedule1OnTime);				
			projector.Schedule1OffDay = ReadStringParameter(reader, ProjectorCommand.Schedule1OffDay);				
			projector.Schedule1OffTime = ReadStringParameter(reader, ProjectorCommand.Schedule1OffTime);				
			projector.Schedule2OnDay = ReadStringParameter(reader, ProjectorCommand.Schedule2OnDay);				
			projector.Schedule2OnTime = ReadStringParameter(reader, ProjectorCommand.Schedule2OnTime);				
			projector.Schedule2OffDay = ReadStringParameter(reader, ProjectorCommand.Schedule2OffDay);				
			projector.Schedule2OffTime = ReadStringParameter(reader, ProjectorCommand.Schedule2OffTime);				
		
			// StandbyPower is the last parameter, matching its place at the end of WriteSettings.
			projector.StandbyPower = (StandbyPower)ReadEnumParameter(reader, ProjectorCommand.StandbyPower, typeof(StandbyPower));				
		}
	}
}
