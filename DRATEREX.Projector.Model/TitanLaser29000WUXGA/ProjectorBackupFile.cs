/*
 * Saves and restores a projector's settings as XML parameters, each keyed by a
 * Tools.ProjectorCommand value. WriteSettings passes each property to the inherited
 * WriteParameter. ReadSettings gets values under the same keys through the inherited typed readers
 * (enum, int, bool, string) and assigns them back to the projector's properties. Both methods do
 * nothing unless the projector passed in is the unqualified Projector type. Both handle the three
 * 3D parameters only when Is3DProjector is true, so that flag on the target projector decides
 * whether 3D values are written or read.
 */
using System.Drawing;
using System.Xml;
using System.Xml.Schema;
using System.Windows.Forms;

namespace DRATEREX.Projector.Model.TitanLaser29000WUXGA
{
	/// <summary>
	/// Has the same simple name as its base class, so the base is written with its full namespace
	/// to tell the two apart; it only overrides the two settings methods.
	/// </summary>
	public sealed class ProjectorBackupFile : DRATEREX.Projector.ProjectorBackupFile
	{
		/// <summary>
		/// The file name is stored as given in the inherited _fileName field, with no check for
		/// null or empty text.
		/// </summary>
		public ProjectorBackupFile ( string fileName )
		{
			_fileName = fileName;
		}




		/// <summary>
		/// This writes one parameter per setting.
		/// </summary>
		public override void WriteSettings( XmlTextWriter writer, 
			DRATEREX.Projector.Projector baseprojector )
		{
			// The is-check returns early for null or for any other projector class, so the writer
			// gets no parameters and no error is raised.
			Projector projector = null;
			if ( baseprojector is Projector )
				projector = (Projector)baseprojector;
			else
				return;

			// Keys do not always match property names: MirrorMode carries Orientation,
			// ReduceBlanking carries SmoothPicture, Warp_Mode carries ActiveWarp and Sync3DInvert
			// carries SyncRef3D, so changes must keep each key paired with the same property here
			// and in ReadSettings.
			WriteParameter ( writer, 
				Tools.ProjectorCommand.InputSignal, 
				projector.Input );

			WriteParameter ( writer, 
				Tools.ProjectorCommand.MirrorMode, 
				projector.Orientation );

			WriteParameter ( writer, 
				Tools.ProjectorCommand.TestPattern, 
				projector.TestPattern );

			WriteParameter( writer, 
				Tools.ProjectorCommand.LaserMode, 
				projector.LaserMode );

			WriteParameter ( writer, 
				Tools.ProjectorCommand.LaserPower, 
				projector.LaserPower );

			// On a projector that is not 3D, the DarkTime3D, Sync3DOffset and Sync3DInvert keys
			// are not written at all.
			if ( projector.Is3DProjector )
			{
				WriteParameter ( writer, 
					Tools.ProjectorCommand.DarkTime3D, 
					projector.DarkTime3D );

				WriteParameter ( writer, 
					Tools.ProjectorCommand.Sync3DOffset, 
					projector.SynchOffset3D );

				WriteParameter ( writer, 
					Tools.ProjectorCommand.Sync3DInvert, 
					projector.SyncRef3D );
			}

			// Gamma is written under GammaSelect and is read back as the Tools.Gamma2 enum.
			WriteParameter ( writer, 
				Tools.ProjectorCommand.GammaSelect, 
				projector.Gamma );

			WriteParameter ( writer, 
				Tools.ProjectorCommand.ReduceBlanking, 
				projector.SmoothPicture );

			WriteParameter ( writer, 
				Tools.ProjectorCommand.Warp_Mode, 
				projector.ActiveWarp );

			// Keystone, pin-barrel and rotation warp values are written as plain integers and read
			// back with ReadIntParameter.
			WriteParameter ( writer, 
				Tools.ProjectorCommand.WarpingHorzKeystone, 
				projector.HorzKeystone );

			WriteParameter ( writer, 
				Tools.ProjectorCommand.WarpingVertKeystone, 
				projector.VertKeystone );

			WriteParameter ( writer, 
				Tools.ProjectorCommand.WarpingHorzPinBarrel, 
				projector.HorzPinBarrel );

			WriteParameter ( writer, 
				Tools.ProjectorCommand.WarpingVertPinBarrel, 
				projector.VertPinBarrel );

			WriteParameter ( writer, 
				Tools.ProjectorCommand.WarpingRotation, 
				projector.Rotation );

			// Each corner Point is split into separate X and Y parameters. For example, a
			// Corner4UL of (12, -5) is written as WarpingCorner4UL_X = 12 and WarpingCorner4UL_Y =
			// -5.
			WriteParameter ( writer, 
				Tools.ProjectorCommand.WarpingCorner4UL_X, 
				projector.Corner4UL.X );

			WriteParameter ( writer, 
				Tools.ProjectorCommand.WarpingCorner4UL_Y, 
				projector.Corner4UL.Y );

			WriteParameter ( writer, 
				Tools.ProjectorCommand.WarpingCorner4UR_X, 
				projector.Corner4UR.X );

			WriteParameter ( writer, 
				Tools.ProjectorCommand.WarpingCorner4UR_Y, 
				projector.Corner4UR.Y );

			WriteParameter ( writer, 
				Tools.ProjectorCommand.WarpingCorner4LL_X, 
				projector.Corner4LL.X );

			WriteParameter ( writer, 
				Tools.ProjectorCommand.WarpingCorner4LL_Y, 
				projector.Corner4LL.Y );

			WriteParameter ( writer, 
				Tools.ProjectorCommand.WarpingCorner4LR_X, 
				projector.Corner4LR.X );

			// The lower-right Y value uses the key WarpingCorner4R_Y, and ReadSettings reads the
			// same key, so both sides stay paired.
			WriteParameter ( writer, 
				Tools.ProjectorCommand.WarpingCorner4R_Y, 
				projector.Corner4LR.Y );

			//Note: only use RDG or BLU edgeblend commands
			//Titan doesn't have RGB edgeblend commands

			WriteParameter ( writer, 
				Tools.ProjectorCommand.EdgeBlendRDGTop, 
				projector.EdgeBlendTop );

			WriteParameter ( writer, 
				Tools.ProjectorCommand.EdgeBlendRDGBottom, 
				projector.EdgeBlendBottom );

			WriteParameter ( writer, 
				Tools.ProjectorCommand.EdgeBlendRDGLeft, 
				projector.EdgeBlendLeft );

			WriteParameter ( writer, 
				Tools.ProjectorCommand.EdgeBlendRDGRight, 
				projector.EdgeBlendRight );

			//Blue edgeblend
			WriteParameter ( writer, 
				Tools.ProjectorCommand.EdgeBlendBLUTop, 
				projector.EdgeBlendBluTop );

			WriteParameter ( writer, 
				Tools.ProjectorCommand.EdgeBlendBLUBottom, 
				projector.EdgeBlendBluBottom );

			WriteParameter ( writer, 
				Tools.ProjectorCommand.EdgeBlendBLULeft, 
				projector.EdgeBlendBluLeft );

			WriteParameter ( writer, 
				Tools.ProjectorCommand.EdgeBlendBLURight, 
				projector.EdgeBlendBluRight );

			// The red, green and blue blend values for the BLU set are separate integer parameters
			// next to its four edge values.
			WriteParameter ( writer, 
				Tools.ProjectorCommand.EdgeBlendBLURed, 
				projector.EdgeBlendBluRed );

			WriteParameter ( writer, 
				Tools.ProjectorCommand.EdgeBlendBLUGreen, 
				projector.EdgeBlendBluGreen );

			WriteParameter ( writer, 
				Tools.ProjectorCommand.EdgeBlendBLUBlue, 
				projector.EdgeBlendBluBlue );

			// The four blanking edges are written under their own commands and read back as
			// integers in the same top, bottom, left, right order.
			WriteParameter ( writer, 
				Tools.ProjectorCommand.BlankingTop, 
				projector.BlankingTop );

			WriteParameter ( writer, 
				Tools.ProjectorCommand.BlankingBottom, 
				projector.BlankingBottom );

			WriteParameter ( writer, 
				Tools.ProjectorCommand.BlankingLeft, 
				projector.BlankingLeft );

			WriteParameter ( writer, 
				Tools.ProjectorCommand.BlankingRight, 
				projector.BlankingRight );

			// Digital zoom is kept as three integers: the zoom value, pan and scan.
			WriteParameter ( writer, 
				Tools.ProjectorCommand.DigZoomValue, 
				projector.DigitalZoom );

			WriteParameter ( writer, 
				Tools.ProjectorCommand.DigZoomPan, 
				projector.DigitalZoomPan );

			WriteParameter ( writer, 
				Tools.ProjectorCommand.DigZoomScan, 
				projector.DigitalZoomScan );

			// SchedulePower is read back with ReadBoolParameter. The eight schedule day and time
			// values after it are read back with ReadStringParameter.
			WriteParameter ( writer, 
				Tools.ProjectorCommand.SchedulePower, 
				projector.SchedulePower );

			WriteParameter ( writer, 
				Tools.ProjectorCommand.Schedule1OnDay, 
				projector.Schedule1OnDay );

			WriteParameter ( writer, 
				Tools.ProjectorCommand.Schedule1OnTime, 
				projector.Schedule1OnTime );

			WriteParameter ( writer, 
				Tools.ProjectorCommand.Schedule1OffDay, 
				projector.Schedule1OffDay );

			WriteParameter ( writer, 
				Tools.ProjectorCommand.Schedule1OffTime, 
				projector.Schedule1OffTime );

			WriteParameter ( writer, 
				Tools.ProjectorCommand.Schedule2OnDay, 
				projector.Schedule2OnDay );

			WriteParameter ( writer, 
				Tools.ProjectorCommand.Schedule2OnTime, 
				projector.Schedule2OnTime );

			WriteParameter ( writer, 
				Tools.ProjectorCommand.Schedule2OffDay, 
				projector.Schedule2OffDay );

			WriteParameter ( writer, 
				Tools.ProjectorCommand.Schedule2OffTime, 
				projector.Schedule2OffTime );

			// Standby power is the last parameter written and is read back as the StandbyPower
			// enum.
			WriteParameter ( writer, 
				Tools.ProjectorCommand.StandbyPower, 
				projector.StandbyPower );
		}
		
		/// <summary>
		/// Uses the same type guard as WriteSettings, so for null or another projector class no
		/// property is changed. Each enum read passes a Type so the reader knows which enum to
		/// produce, and its result is then cast to the property's type.
		/// </summary>
		public override void ReadSettings(XmlTextReader reader, DRATEREX.Projector.Projector baseprojector )
		{
			Projector projector = null;
			if ( baseprojector is Projector )
				projector = (Projector)baseprojector;
			else
				return;

			// The input signal is read as the model-specific Tools.InputTitan enum.
			projector.Input =  ( Tools.InputTitan )ReadEnumParameter ( reader, 
				Tools.ProjectorCommand.InputSignal, 
				typeof ( Tools.InputTitan ) );

			projector.Orientation =  ( Orientation )ReadEnumParameter ( reader, 
				Tools.ProjectorCommand.MirrorMode, 
				typeof ( Tools.Orientation ) );

			projector.TestPattern =  ( Tools.TestPattern1 )ReadEnumParameter ( reader, 
				Tools.ProjectorCommand.TestPattern, 
				typeof ( Tools.TestPattern1 ) );

			projector.LaserMode =  ( LaserMode )ReadEnumParameter ( reader, 
				Tools.ProjectorCommand.LaserMode, 
				typeof ( Tools.LaserMode ) );

			// Laser power is read as an integer.
			projector.LaserPower =  ReadIntParameter ( reader, 
				Tools.ProjectorCommand.LaserPower );

			// Whether the 3D values are read depends on the projector object's flag, not on what
			// the file contains.
			if ( projector.Is3DProjector )
			{
				projector.DarkTime3D = ( DarkTime3D )ReadEnumParameter ( reader, 
					Tools.ProjectorCommand.DarkTime3D, 
					typeof ( Tools.DarkTime3D ) );

				projector.SynchOffset3D =  ReadIntParameter ( reader, 
					Tools.ProjectorCommand.Sync3DOffset );

				projector.SyncRef3D =  ( Tools.SyncRef3D )ReadEnumParameter ( reader, 
					Tools.ProjectorCommand.Sync3DInvert, 
					typeof ( Tools.SyncRef3D ) );
			}

			projector.Gamma =  ( Tools.Gamma2 )ReadEnumParameter ( reader, 
				Tools.ProjectorCommand.GammaSelect, 
				typeof ( Tools.Gamma2 ) );

			projector.SmoothPicture =  ( SmoothPicture )ReadEnumParameter ( reader, 
				Tools.ProjectorCommand.ReduceBlanking, 
				typeof ( Tools.SmoothPicture ) );

			projector.ActiveWarp =  ( WarpMode )ReadEnumParameter ( reader, 
				Tools.ProjectorCommand.Warp_Mode, 
				typeof ( Tools.WarpMode ) );

			projector.HorzKeystone =  ReadIntParameter ( reader, 
				Tools.ProjectorCommand.WarpingHorzKeystone );

			projector.VertKeystone =  ReadIntParameter ( reader, 
				Tools.ProjectorCommand.WarpingVertKeystone );

			// Keystone rotation, the pin-barrel keystone H and V values and pin-barrel rotation
			// are each read into a property of their own under their own command keys.
			projector.KeystoneRotation =  ReadIntParameter ( reader,
				Tools.ProjectorCommand.WarpingKeystoneRotation );

			projector.HorzPinBarrel =  ReadIntParameter ( reader, 
				Tools.ProjectorCommand.WarpingHorzPinBarrel );

			projector.VertPinBarrel =  ReadIntParameter ( reader, 
				Tools.ProjectorCommand.WarpingVertPinBarrel );

			projector.PinBarrelKeystoneH =  ReadIntParameter ( reader,
				Tools.ProjectorCommand.WarpingPinBarrelKeystoneH );

			projector.PinBarrelKeystoneV =  ReadIntParameter ( reader,
				Tools.ProjectorCommand.WarpingPinBarrelKeystoneV );

			projector.PinBarrelRotation =  ReadIntParameter ( reader, 
				Tools.ProjectorCommand.WarpingPinBarrelRotation );

			projector.Rotation =  ReadIntParameter ( reader, 
				Tools.ProjectorCommand.WarpingRotation );

			// System.Drawing.Point is a struct, so assigning tmpPoint to a corner property copies
			// it. Reusing tmpPoint for the next corner therefore leaves the corners already set
			// unchanged. Point.Empty starts it at (0, 0).
			Point tmpPoint = Point.Empty;
			tmpPoint.X = ReadIntParameter ( reader,
				Tools.ProjectorCommand.WarpingCorner4UL_X );
			tmpPoint.Y = ReadIntParameter ( reader,
				Tools.ProjectorCommand.WarpingCorner4UL_Y );
			// Both coordinates are set before the property is assigned, so each corner is given
			// one complete point rather than being changed one coordinate at a time.
			projector.Corner4UL = tmpPoint;
				
			tmpPoint.X = ReadIntParameter ( reader,
				Tools.ProjectorCommand.WarpingCorner4UR_X );
			tmpPoint.Y = ReadIntParameter ( reader,
				Tools.ProjectorCommand.WarpingCorner4UR_Y );
			projector.Corner4UR = tmpPoint;

			tmpPoint.X = ReadIntParameter ( reader,
				Tools.ProjectorCommand.WarpingCorner4LL_X );
			tmpPoint.Y = ReadIntParameter ( reader,
				Tools.ProjectorCommand.WarpingCorner4LL_Y );
			projector.Corner4LL = tmpPoint;

			tmpPoint.X = ReadIntParameter ( reader,
				Tools.ProjectorCommand.WarpingCorner4LR_X );
			// The read key WarpingCorner4R_Y matches the one WriteSettings uses for Corner4LR.Y.
			tmpPoint.Y = ReadIntParameter ( reader,
				Tools.ProjectorCommand.WarpingCorner4R_Y );
			projector.Corner4LR = tmpPoint;

			// Values under the RDG edge-blend keys go into the unprefixed EdgeBlendTop, Bottom,
			// Left and Right properties.
			projector.EdgeBlendTop =  ReadIntParameter ( reader, 
				Tools.ProjectorCommand.EdgeBlendRDGTop );

			projector.EdgeBlendBottom =  ReadIntParameter ( reader, 
				Tools.ProjectorCommand.EdgeBlendRDGBottom );

			projector.EdgeBlendLeft =  ReadIntParameter ( reader, 
				Tools.ProjectorCommand.EdgeBlendRDGLeft );

			projector.EdgeBlendRight =  ReadIntParameter ( reader, 
				Tools.ProjectorCommand.EdgeBlendRDGRight );

			// Values under the BLU keys go into the EdgeBlendBlu properties, including the three
			// colour values.
			projector.EdgeBlendBluTop =  ReadIntParameter ( reader, 
				Tools.ProjectorCommand.EdgeBlendBLUTop );

			projector.EdgeBlendBluBottom =  ReadIntParameter ( reader, 
				Tools.ProjectorCommand.EdgeBlendBLUBottom );

			projector.EdgeBlendBluLeft =  ReadIntParameter ( reader, 
				Tools.ProjectorCommand.EdgeBlendBLULeft );

			projector.EdgeBlendBluRight =  ReadIntParameter ( reader, 
				Tools.ProjectorCommand.EdgeBlendBLURight );

			projector.EdgeBlendBluRed =  ReadIntParameter ( reader, 
				Tools.ProjectorCommand.EdgeBlendBLURed );

			projector.EdgeBlendBluGreen =  ReadIntParameter ( reader, 
				Tools.ProjectorCommand.EdgeBlendBLUGreen );

			projector.EdgeBlendBluBlue =  ReadIntParameter ( reader, 
				Tools.ProjectorCommand.EdgeBlendBLUBlue );

			projector.BlankingTop =  ReadIntParameter ( reader, 
				Tools.ProjectorCommand.BlankingTop );

			projector.BlankingBottom =  ReadIntParameter ( reader, 
				Tools.ProjectorCommand.BlankingBottom );

			projector.BlankingLeft =  ReadIntParameter ( reader, 
				Tools.ProjectorCommand.BlankingLeft );

			projector.BlankingRight =  ReadIntParameter ( reader, 
				Tools.ProjectorCommand.BlankingRight );

			// The zoom value, pan and scan are read as integers into the DigitalZoom properties.
			projector.DigitalZoom =  ReadIntParameter ( reader, 
				Tools.ProjectorCommand.DigZoomValue );

			projector.DigitalZoomPan =  ReadIntParameter ( reader, 
				Tools.ProjectorCommand.DigZoomPan );

			projector.DigitalZoomScan =  ReadIntParameter ( reader, 
				Tools.ProjectorCommand.DigZoomScan );

			// The power schedule flag is read as a bool.
			projector.SchedulePower =  ReadBoolParameter ( reader, 
				Tools.ProjectorCommand.SchedulePower );

			// Schedule days and times are kept as strings, and no format check is made here.
			projector.Schedule1OnDay =  ReadStringParameter ( reader, 
				Tools.ProjectorCommand.Schedule1OnDay );

			projector.Schedule1OnTime =  ReadStringParameter ( reader, 
				Tools.ProjectorCommand.Schedule1OnTime );

			projector.Schedule1OffDay =  ReadStringParameter ( reader, 
				Tools.ProjectorCommand.Schedule1OffDay );

			projector.Schedule1OffTime =  ReadStringParameter ( reader, 
				Tools.ProjectorCommand.Schedule1OffTime );

			projector.Schedule2OnDay =  ReadStringParameter ( reader, 
				Tools.ProjectorCommand.Schedule2OnDay );

			projector.Schedule2OnTime =  ReadStringParameter ( reader, 
				Tools.ProjectorCommand.Schedule2OnTime );

			projector.Schedule2OffDay =  ReadStringParameter ( reader, 
				Tools.ProjectorCommand.Schedule2OffDay );

			projector.Schedule2OffTime =  ReadStringParameter ( reader, 
				Tools.ProjectorCommand.Schedule2OffTime );

			// This cast and typeof use the unqualified StandbyPower name, while most other enum
			// reads here name the Tools type.
			projector.StandbyPower =  ( StandbyPower )ReadEnumParameter ( reader, 
				Tools.ProjectorCommand.StandbyPower, 
				typeof ( StandbyPower ) );
		}
}
}
