/*
 * Saves and restores the settings of one projector model as XML entries keyed by projector
 * commands. WriteSettings and ReadSettings each first check that the given base projector is this
 * model's Projector, and do nothing otherwise. Both then walk the same fixed list of commands in
 * the same order. Each property is written through the inherited WriteParameter helper and read
 * back through a typed Read…Parameter helper. Three 3D entries are handled only when the projector
 * reports Is3DProjector, and each keystone corner is split into separate X and Y entries.
 */
using DRATEREX.Tools;
using System.Drawing;
using System.Xml;

namespace DRATEREX.Projector.Model.Titan47000WU
{
    /// <summary>
    /// Sealed, so the pairing between commands and properties for this model is fixed here and
    /// cannot be changed by a subclass.
    /// </summary>
    public sealed class ProjectorBackupFile : DRATEREX.Projector.ProjectorBackupFile
    {
        /// <summary>
        /// Only records the name; nothing is opened or validated here, so a null or empty name is
        /// stored as given.
        /// </summary>
        public ProjectorBackupFile( string fileName ) 
        {
            // _fileName is not declared in this class, so this sets the base class's field.
            _fileName = fileName;
        }

        #region TITAN_Saving Settings Methods

        /// <summary>
        /// Writes one entry per setting into a writer the caller supplies and owns; this method
        /// starts no enclosing element of its own.
        /// </summary>
        public override void WriteSettings( XmlTextWriter writer, DRATEREX.Projector.Projector baseprojector )
        {
            Projector projector = null;

            // Only this model's Projector has the properties used below. For any other projector
            // type, and for null (an is test is false for null), the method returns without
            // writing anything.
            if( baseprojector is Projector )
            {
                projector = ( Projector )baseprojector;
            }
            else
            {
                return;
            }

            // These calls fix the order of entries in the output, and ReadSettings repeats them
            // step for step. Add any new setting at the same place in both methods so the two
            // lists stay paired.
            WriteParameter( writer, ProjectorCommand.SourceSel, projector.Input );
            WriteParameter( writer, ProjectorCommand.IMAGE_ORIENTATION, projector.Orientation );
            WriteParameter( writer, ProjectorCommand.TestPattern, projector.TestPattern );
            WriteParameter( writer, ProjectorCommand.LaserMode, projector.LaserMode );
            WriteParameter( writer, ProjectorCommand.LaserPower, projector.LaserPower );

            // The three 3D timing entries are written only for a 3D-capable projector, so output
            // from a 2D projector contains none of them.
            if( projector.Is3DProjector )
            {
                WriteParameter( writer, ProjectorCommand.ShutterOffTime, projector.DarkTime3D );
                WriteParameter( writer, ProjectorCommand.ImageToInputVdSynchOffset, projector.SynchOffset3D );
                WriteParameter( writer, ProjectorCommand.ActiveTriggerSignalRef, projector.SyncRef3D );
            }

            // Gamma, smoothing and the active warp are enum-valued on the projector. The keystone,
            // pin-barrel and rotation values that follow are plain integers.
            WriteParameter( writer, ProjectorCommand.Gamma, projector.Gamma );
            WriteParameter( writer, ProjectorCommand.VideoSmooth, projector.SmoothPicture );
            WriteParameter( writer, ProjectorCommand.WarpCurrent, projector.ActiveWarp );
            WriteParameter( writer, ProjectorCommand.Keystone4Rectilinear4KeystoneH, projector.HorzKeystone );
            WriteParameter( writer, ProjectorCommand.Keystone4Rectilinear4KeystoneV, projector.VertKeystone );
            WriteParameter( writer, ProjectorCommand.Keystone4Rectilinear4KeystoneRotation, projector.KeystoneRotation );
            WriteParameter( writer, ProjectorCommand.Keystone4Rectilinear4PinBarrelH, projector.HorzPinBarrel );
            WriteParameter( writer, ProjectorCommand.Keystone4Rectilinear4PinBarrelV, projector.VertPinBarrel );
            WriteParameter( writer, ProjectorCommand.Keystone4Rectilinear4PinBarrelKeystoneH, projector.PinBarrelKeystoneH );
            WriteParameter( writer, ProjectorCommand.Keystone4Rectilinear4PinBarrelKeystoneV, projector.PinBarrelKeystoneV );
            WriteParameter( writer, ProjectorCommand.Keystone4Rectilinear4PinBarrelRotation, projector.PinBarrelRotation );
            WriteParameter( writer, ProjectorCommand.Keystone4Rectilinear4ImageRotation, projector.Rotation );

            // Corner points are not passed whole. X and Y go out as two separate entries per
            // corner, eight entries for the four corners.
            WriteParameter( writer, ProjectorCommand.Keystone4Corners4ULX, projector.Corner4UL.X );
            WriteParameter( writer, ProjectorCommand.Keystone4Corners4ULY, projector.Corner4UL.Y );
            WriteParameter( writer, ProjectorCommand.Keystone4Corners4URX, projector.Corner4UR.X );
            WriteParameter( writer, ProjectorCommand.Keystone4Corners4URY, projector.Corner4UR.Y );
            WriteParameter( writer, ProjectorCommand.Keystone4Corners4LLX, projector.Corner4LL.X );
            WriteParameter( writer, ProjectorCommand.Keystone4Corners4LLY, projector.Corner4LL.Y );
            WriteParameter( writer, ProjectorCommand.Keystone4Corners4LRX, projector.Corner4LR.X );
            WriteParameter( writer, ProjectorCommand.Keystone4Corners4LRY, projector.Corner4LR.Y );

            WriteParameter( writer, ProjectorCommand.WarpEdgeblendTopEdgeTopEdgeSize, projector.EdgeBlendTop );
            WriteParameter( writer, ProjectorCommand.WarpEdgeblendBottomEdgeBottomEdgeSize, projector.EdgeBlendBottom );
            WriteParameter( writer, ProjectorCommand.WarpEdgeblendLeftEdgeLeftEdgeSize, projector.EdgeBlendLeft );
            WriteParameter( writer, ProjectorCommand.WarpEdgeblendRightEdgeRightEdgeSize, projector.EdgeBlendRight );

            // The extended edge sizes here and the black levels below are held in the
            // EdgeBlendBlu… properties, apart from the four plain edge-blend sizes above.
            WriteParameter( writer, ProjectorCommand.WarpEdgeblendExtendedTopEdgeSize, projector.EdgeBlendBluTop );
            WriteParameter( writer, ProjectorCommand.WarpEdgeblendExtendedBottomEdgeSize, projector.EdgeBlendBluBottom );
            WriteParameter( writer, ProjectorCommand.WarpEdgeblendExtendedLeftEdgeSize, projector.EdgeBlendBluLeft );
            WriteParameter( writer, ProjectorCommand.WarpEdgeblendExtendedRightEdgeSize, projector.EdgeBlendBluRight );

            WriteParameter( writer, ProjectorCommand.WarpEdgeblendBlackLevelRed, projector.EdgeBlendBluRed );
            WriteParameter( writer, ProjectorCommand.WarpEdgeblendBlackLevelGreen, projector.EdgeBlendBluGreen );
            WriteParameter( writer, ProjectorCommand.WarpEdgeblendBlackLevelBlue, projector.EdgeBlendBluBlue );

            WriteParameter( writer, ProjectorCommand.Blanking4TopEdgeSize, projector.BlankingTop );
            WriteParameter( writer, ProjectorCommand.Blanking4BottomEdgeSize, projector.BlankingBottom );
            WriteParameter( writer, ProjectorCommand.Blanking4LeftEdgeSize, projector.BlankingLeft );
            WriteParameter( writer, ProjectorCommand.Blanking4RightEdgeSize, projector.BlankingRight );

            WriteParameter( writer, ProjectorCommand.ZoomSize, projector.DigitalZoom );
            WriteParameter( writer, ProjectorCommand.ZoomPanVal, projector.DigitalZoomPan );
            WriteParameter( writer, ProjectorCommand.ZoomScanVal, projector.DigitalZoomScan );

            // A power-mode flag comes first. Then, for each of two schedules, come an on day, an
            // on time, an off day and an off time, each under its own command.
            WriteParameter( writer, ProjectorCommand.PowerMode, projector.SchedulePower );
            WriteParameter( writer, ProjectorCommand.PowerTimedOn1Time, projector.Schedule1OnDay );
            WriteParameter( writer, ProjectorCommand.PowerTimedOn1Time2, projector.Schedule1OnTime );
            WriteParameter( writer, ProjectorCommand.PowerTimedOff1Time, projector.Schedule1OffDay );
            WriteParameter( writer, ProjectorCommand.PowerTimedOff1Time2, projector.Schedule1OffTime );
            WriteParameter( writer, ProjectorCommand.PowerTimedOn2Time, projector.Schedule2OnDay );
            WriteParameter( writer, ProjectorCommand.PowerTimedOn2Time2, projector.Schedule2OnTime );
            WriteParameter( writer, ProjectorCommand.PowerTimedOff2Time, projector.Schedule2OffDay );
            WriteParameter( writer, ProjectorCommand.PowerTimedOff2Time2, projector.Schedule2OffTime );

            WriteParameter( writer, ProjectorCommand.StandbyPower, projector.StandbyPower );
        }

        /// <summary>
        /// Mirror of WriteSettings. Each value comes back through a helper chosen by the property's
        /// type (enum, int, bool or string) and overwrites the projector's current value.
        /// </summary>
        public override void ReadSettings( XmlTextReader reader, DRATEREX.Projector.Projector baseprojector )
        {
            Projector projector = null;

            // The same type guard as in WriteSettings. A null or other projector is left
            // untouched, and this method makes no read calls on reader in that case.
            if( baseprojector is Projector )
            {
                projector = ( Projector )baseprojector;
            }
            else
            {
                return;
            }

            // ReadEnumParameter is given the target enum type so it can turn the stored value into
            // that type. Its result still has to be cast to the property's enum type before
            // assignment.
            projector.Input = ( InputTitan )ReadEnumParameter( reader, ProjectorCommand.SourceSel, typeof( InputTitan ) );
            projector.Orientation = ( DRATEREX.Tools.Orientation )ReadEnumParameter( reader, ProjectorCommand.IMAGE_ORIENTATION, typeof( DRATEREX.Tools.Orientation ) );
            projector.TestPattern = ( TestPattern1 )ReadEnumParameter( reader, ProjectorCommand.TestPattern, typeof( TestPattern1 ) );
            projector.LaserMode = ( LaserMode )ReadEnumParameter( reader, ProjectorCommand.LaserMode, typeof( LaserMode ) );
            // Integer settings need no type argument; the int result is assigned directly.
            projector.LaserPower = ReadIntParameter( reader, ProjectorCommand.LaserPower );

            // This condition is tested on the projector being loaded into, not on anything in the
            // file. The three 3D entries are read only when this projector is 3D-capable, which
            // matches a file written from a projector with the same Is3DProjector value.
            if( projector.Is3DProjector )
            {
                projector.DarkTime3D = ( DarkTime3D )ReadEnumParameter( reader, ProjectorCommand.ShutterOffTime, typeof( DarkTime3D ) );
                projector.SynchOffset3D = ReadIntParameter( reader, ProjectorCommand.ImageToInputVdSynchOffset );
                projector.SyncRef3D = ( SyncRef3D )ReadEnumParameter( reader, ProjectorCommand.ActiveTriggerSignalRef, typeof( SyncRef3D ) );
            }

            projector.Gamma = ( Gamma2 )ReadEnumParameter( reader, ProjectorCommand.Gamma, typeof( Gamma2 ) );
            projector.SmoothPicture = ( DRATEREX.Tools.SmoothPicture )ReadEnumParameter( reader, ProjectorCommand.VideoSmooth, typeof( DRATEREX.Tools.SmoothPicture ) );
            projector.ActiveWarp = ( DRATEREX.Tools.WarpMode )ReadEnumParameter( reader, ProjectorCommand.WarpCurrent, typeof( DRATEREX.Tools.WarpMode ) );
            projector.HorzKeystone = ReadIntParameter( reader, ProjectorCommand.Keystone4Rectilinear4KeystoneH );
            projector.VertKeystone = ReadIntParameter( reader, ProjectorCommand.Keystone4Rectilinear4KeystoneV );
            projector.KeystoneRotation = ReadIntParameter( reader, ProjectorCommand.Keystone4Rectilinear4KeystoneRotation );
            projector.HorzPinBarrel = ReadIntParameter( reader, ProjectorCommand.Keystone4Rectilinear4PinBarrelH );
            projector.VertPinBarrel = ReadIntParameter( reader, ProjectorCommand.Keystone4Rectilinear4PinBarrelV );
            projector.PinBarrelKeystoneH = ReadIntParameter( reader, ProjectorCommand.Keystone4Rectilinear4PinBarrelKeystoneH );
            projector.PinBarrelKeystoneV = ReadIntParameter( reader, ProjectorCommand.Keystone4Rectilinear4PinBarrelKeystoneV );
            projector.PinBarrelRotation = ReadIntParameter( reader, ProjectorCommand.Keystone4Rectilinear4PinBarrelRotation );
            projector.Rotation = ReadIntParameter( reader, ProjectorCommand.Keystone4Rectilinear4ImageRotation );
            // Point is a value type, so one local can serve all four corners. Each assignment to a
            // Corner property passes a copy, so later changes to X and Y do not alter a corner
            // already set. For example, with UL stored as X 12 and Y -5, Corner4UL becomes (12,
            // -5) before newPoint takes the UR values.
            Point newPoint = Point.Empty;
            newPoint.X = ReadIntParameter( reader, ProjectorCommand.Keystone4Corners4ULX );
            newPoint.Y = ReadIntParameter( reader, ProjectorCommand.Keystone4Corners4ULY );
            projector.Corner4UL = newPoint;
            newPoint.X = ReadIntParameter( reader, ProjectorCommand.Keystone4Corners4URX );
            newPoint.Y = ReadIntParameter( reader, ProjectorCommand.Keystone4Corners4URY );
            projector.Corner4UR = newPoint;
            newPoint.X = ReadIntParameter( reader, ProjectorCommand.Keystone4Corners4LLX );
            newPoint.Y = ReadIntParameter( reader, ProjectorCommand.Keystone4Corners4LLY );
            projector.Corner4LL = newPoint;
            newPoint.X = ReadIntParameter( reader, ProjectorCommand.Keystone4Corners4LRX );
            newPoint.Y = ReadIntParameter( reader, ProjectorCommand.Keystone4Corners4LRY );
            projector.Corner4LR = newPoint;

            // Edge-blend sizes, extended sizes and black levels are read in the same grouping and
            // order in which WriteSettings wrote them.
            projector.EdgeBlendTop = ReadIntParameter( reader, ProjectorCommand.WarpEdgeblendTopEdgeTopEdgeSize );
            projector.EdgeBlendBottom = ReadIntParameter( reader, ProjectorCommand.WarpEdgeblendBottomEdgeBottomEdgeSize );
            projector.EdgeBlendLeft = ReadIntParameter( reader, ProjectorCommand.WarpEdgeblendLeftEdgeLeftEdgeSize );
            projector.EdgeBlendRight = ReadIntParameter( reader, ProjectorCommand.WarpEdgeblendRightEdgeRightEdgeSize );
            projector.EdgeBlendBluTop = ReadIntParameter( reader, ProjectorCommand.WarpEdgeblendExtendedTopEdgeSize );
            projector.EdgeBlendBluBottom = ReadIntParameter( reader, ProjectorCommand.WarpEdgeblendExtendedBottomEdgeSize );
            projector.EdgeBlendBluLeft = ReadIntParameter( reader, ProjectorCommand.WarpEdgeblendExtendedLeftEdgeSize );
            projector.EdgeBlendBluRight = ReadIntParameter( reader, ProjectorCommand.WarpEdgeblendExtendedRightEdgeSize );

            projector.EdgeBlendBluRed = ReadIntParameter( reader, ProjectorCommand.WarpEdgeblendBlackLevelRed );
            projector.EdgeBlendBluGreen = ReadIntParameter( reader, ProjectorCommand.WarpEdgeblendBlackLevelGreen );
            projector.EdgeBlendBluBlue = ReadIntParameter( reader, ProjectorCommand.WarpEdgeblendBlackLevelBlue );

            // Blanking edges and the three digital zoom values (size, pan, scan) are integers, in
            // the same order as on the write side.
            projector.BlankingTop = ReadIntParameter( reader, ProjectorCommand.Blanking4TopEdgeSize );
            projector.BlankingBottom = ReadIntParameter( reader, ProjectorCommand.Blanking4BottomEdgeSize );
            projector.BlankingLeft = ReadIntParameter( reader, ProjectorCommand.Blanking4LeftEdgeSize );
            projector.BlankingRight = ReadIntParameter( reader, ProjectorCommand.Blanking4RightEdgeSize );
            projector.DigitalZoom = ReadIntParameter( reader, ProjectorCommand.ZoomSize );
            projector.DigitalZoomPan = ReadIntParameter( reader, ProjectorCommand.ZoomPanVal );
            projector.DigitalZoomScan = ReadIntParameter( reader, ProjectorCommand.ZoomScanVal );

            // SchedulePower comes back as a bool, and the eight schedule day and time values as
            // strings. They are stored as returned by the helper, with no format check here.
            projector.SchedulePower = ReadBoolParameter( reader, ProjectorCommand.PowerMode );
            projector.Schedule1OnDay = ReadStringParameter( reader, ProjectorCommand.PowerTimedOn1Time );
            projector.Schedule1OnTime = ReadStringParameter( reader, ProjectorCommand.PowerTimedOn1Time2 );
            projector.Schedule1OffDay = ReadStringParameter( reader, ProjectorCommand.PowerTimedOff1Time );
            projector.Schedule1OffTime = ReadStringParameter( reader, ProjectorCommand.PowerTimedOff1Time2 );
            projector.Schedule2OnDay = ReadStringParameter( reader, ProjectorCommand.PowerTimedOn2Time );
            projector.Schedule2OnTime = ReadStringParameter( reader, ProjectorCommand.PowerTimedOn2Time2 );
            projector.Schedule2OffDay = ReadStringParameter( reader, ProjectorCommand.PowerTimedOff2Time );
            projector.Schedule2OffTime = ReadStringParameter( reader, ProjectorCommand.PowerTimedOff2Time2 );
            // StandbyPower is the final entry, matching its place at the end of WriteSettings.
            projector.StandbyPower = ( DRATEREX.Tools.StandbyPower )ReadEnumParameter( reader, ProjectorCommand.StandbyPower, typeof( DRATEREX.Tools.StandbyPower ) );
        }

        #endregion TITAN_Saving Settings Methods
    } // ProjectorBackupFile
} // namespace DRATEREX.Projector.Model.Titan47000WU
