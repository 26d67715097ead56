/*
 * Saves and restores the settings of one projector model as XML backup entries, overriding the
 * shared backup-file base class. WriteSettings emits one parameter per setting, keyed by a
 * ProjectorCommand value. ReadSettings fetches the same keys and assigns them back to the
 * projector's properties, converting each value to an enum, int, bool or string. Both methods list
 * the settings in the same groups and order and apply the same 3D condition, so every key written
 * has a matching read. Corner positions are stored as separate X and Y entries and rebuilt into
 * Point values when read.
 */
using System.Drawing;
using System.Xml;

using DRATEREX.Projector;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.TitanLaser260004KUHD
{
    /// <summary>
    /// The class has the same name as its base, so the base is named by its full namespace to keep
    /// the two apart.
    /// </summary>
    public sealed class ProjectorBackupFile : DRATEREX.Projector.ProjectorBackupFile
    {

        #region Public Constructors

        /// <summary>
        /// Only the file name is kept; nothing is opened, checked or read when the object is built.
        /// </summary>
        public ProjectorBackupFile(string fileName)
        {
            // _fileName is not declared in this class, so it is inherited from the base class.
            _fileName = fileName;
        }

        #endregion

        #region Public Methods
        /// <summary>
        /// Only parameters are written to the given writer. It is not created, flushed or closed
        /// here, and no enclosing element is written, so the caller owns the writer and the
        /// document structure around these entries.
        /// </summary>
        public override void WriteSettings(XmlTextWriter writer, DRATEREX.Projector.Projector baseprojector)
        {
            // The local carries the type's name. After the cast it refers to the same object as
            // baseprojector, typed as the model class so its model-only properties can be reached.
            Projector Projector = null;
            // Only this model's Projector is handled. Any other type returns at once and writes
            // nothing.
            if (baseprojector is Projector) Projector = (Projector)baseprojector; else return;

            //Input Selection
            WriteParameter(writer, ProjectorCommand.Input, Projector.Input);
            //Projection Settings
            WriteParameter(writer, ProjectorCommand.Orientation, Projector.Orientation);
            // Enum settings such as TestPattern are passed as they are. ReadSettings turns each
            // one back through ReadEnumParameter with a matching enum type, so changing a
            // property's enum type means changing the read side too.
            WriteParameter(writer, ProjectorCommand.TestPattern, Projector.TestPattern);
            WriteParameter(writer, ProjectorCommand.LaserMode, Projector.LaserMode);
            WriteParameter(writer, ProjectorCommand.LaserPower, Projector.LaserPower);
            // The three 3D entries are written only for a 3D projector, so a file saved from a
            // non-3D unit has none of them.
            if (Projector.Is3DProjector)
            {
                WriteParameter(writer, ProjectorCommand.DarkTime3D, Projector.DarkTime3D);
                WriteParameter(writer, ProjectorCommand.SynchOffset3D, Projector.SynchOffset3D);
                WriteParameter(writer, ProjectorCommand.SyncRef3D, Projector.SyncRef3D);
            }
            // Gamma is read back as Gamma2. Keep that cast in step with this property's type.
            WriteParameter(writer, ProjectorCommand.Gamma, Projector.Gamma);
            WriteParameter(writer, ProjectorCommand.SmoothPicture, Projector.SmoothPicture);
            // ActiveWarp is stored under the Warp_Mode key. Keys and property names differ in
            // several places, such as KeyStoneRotation versus KeystoneRotation, PictureRotation
            // versus Rotation, and the BLU keys. Pair reads and writes by key, not by property
            // name.
            WriteParameter(writer, ProjectorCommand.Warp_Mode, Projector.ActiveWarp);
            //Shape Control
            WriteParameter(writer, ProjectorCommand.HorzKeystone, Projector.HorzKeystone);
            WriteParameter(writer, ProjectorCommand.VertKeystone, Projector.VertKeystone);
            WriteParameter(writer, ProjectorCommand.KeyStoneRotation, Projector.KeystoneRotation);
            WriteParameter(writer, ProjectorCommand.HorzPinBarrel, Projector.HorzPinBarrel);
            WriteParameter(writer, ProjectorCommand.VertPinBarrel, Projector.VertPinBarrel);
            WriteParameter(writer, ProjectorCommand.PinBarrelKeystoneH, Projector.PinBarrelKeystoneH);
            WriteParameter(writer, ProjectorCommand.PinBarrelKeystoneV, Projector.PinBarrelKeystoneV);
            WriteParameter(writer, ProjectorCommand.PinBarrelRotation, Projector.PinBarrelRotation);
            WriteParameter(writer, ProjectorCommand.PictureRotation, Projector.Rotation);
            // Each corner Point is split into two int entries, X then Y, because WriteParameter
            // takes one value per key. ReadSettings rebuilds each Point from its pair.
            WriteParameter(writer, ProjectorCommand.Corner4ULX, Projector.Corner4UL.X);
            WriteParameter(writer, ProjectorCommand.Corner4ULY, Projector.Corner4UL.Y);
            WriteParameter(writer, ProjectorCommand.Corner4URX, Projector.Corner4UR.X);
            WriteParameter(writer, ProjectorCommand.Corner4URY, Projector.Corner4UR.Y);
            WriteParameter(writer, ProjectorCommand.Corner4LLX, Projector.Corner4LL.X);
            WriteParameter(writer, ProjectorCommand.Corner4LLY, Projector.Corner4LL.Y);
            WriteParameter(writer, ProjectorCommand.Corner4LRX, Projector.Corner4LR.X);
            WriteParameter(writer, ProjectorCommand.Corner4LRY, Projector.Corner4LR.Y);
            //Edge Blending
            WriteParameter(writer, ProjectorCommand.EdgeBlendTop, Projector.EdgeBlendTop);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBottom, Projector.EdgeBlendBottom);
            WriteParameter(writer, ProjectorCommand.EdgeBlendLeft, Projector.EdgeBlendLeft);
            WriteParameter(writer, ProjectorCommand.EdgeBlendRight, Projector.EdgeBlendRight);
            //Edge Blending - Weird Blue light bleed
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUTop, Projector.EdgeBlendBluTop);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUBottom, Projector.EdgeBlendBluBottom);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLULeft, Projector.EdgeBlendBluLeft);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLURight, Projector.EdgeBlendBluRight);
            // The red, green and blue entries come after the four side entries of this blue-bleed
            // group and are read back as ints.
            WriteParameter(writer, ProjectorCommand.EdgeBlendBluRed, Projector.EdgeBlendBluRed);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBluGreen, Projector.EdgeBlendBluGreen);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBluBlue, Projector.EdgeBlendBluBlue);
            //Blanking
            WriteParameter(writer, ProjectorCommand.BlankingTop, Projector.BlankingTop);
            WriteParameter(writer, ProjectorCommand.BlankingBottom, Projector.BlankingBottom);
            WriteParameter(writer, ProjectorCommand.BlankingLeft, Projector.BlankingLeft);
            WriteParameter(writer, ProjectorCommand.BlankingRight, Projector.BlankingRight);
            //Digital Zoom
            WriteParameter(writer, ProjectorCommand.DigitalZoom, Projector.DigitalZoom);
            WriteParameter(writer, ProjectorCommand.DigitalZoomPan, Projector.DigitalZoomPan);
            WriteParameter(writer, ProjectorCommand.DigitalZoomScan, Projector.DigitalZoomScan);
            //Schedules
            WriteParameter(writer, ProjectorCommand.SchedulePower, Projector.SchedulePower);
            // Schedule days and times are written as the projector holds them and read back as
            // strings. Neither direction parses or validates them.
            WriteParameter(writer, ProjectorCommand.Schedule1OnDay, Projector.Schedule1OnDay);
            WriteParameter(writer, ProjectorCommand.Schedule1OnTime, Projector.Schedule1OnTime);
            WriteParameter(writer, ProjectorCommand.Schedule1OffDay, Projector.Schedule1OffDay);
            WriteParameter(writer, ProjectorCommand.Schedule1OffTime, Projector.Schedule1OffTime);
            WriteParameter(writer, ProjectorCommand.Schedule2OnDay, Projector.Schedule2OnDay);
            WriteParameter(writer, ProjectorCommand.Schedule2OnTime, Projector.Schedule2OnTime);
            WriteParameter(writer, ProjectorCommand.Schedule2OffDay, Projector.Schedule2OffDay);
            WriteParameter(writer, ProjectorCommand.Schedule2OffTime, Projector.Schedule2OffTime);
            //Power Settings
            WriteParameter(writer, ProjectorCommand.StandbyPower, Projector.StandbyPower);
            //End Titan Laser 26000 4K UHD
        }

        /// <summary>
        /// Each value read is assigned straight to its property, in the same order as
        /// WriteSettings. Any side effects of a property setter happen once per setting, in this
        /// order.
        /// </summary>
        public override void ReadSettings(XmlTextReader reader, DRATEREX.Projector.Projector baseprojector)
        {
            Projector Projector = null;
            // This matches the type check in WriteSettings: a projector of any other type is left
            // untouched.
            if (baseprojector is Projector) Projector = (Projector)baseprojector; else return;

            //Input Selection
            Projector.Input = (InputTitan)ReadEnumParameter(reader, ProjectorCommand.Input, typeof(InputTitan));
            //Projection Settings
            Projector.Orientation = (Orientation)ReadEnumParameter(reader, ProjectorCommand.Orientation, typeof(Orientation));
            // The enum type passed to ReadEnumParameter and the cast target are written
            // separately. Both must name the property's enum type.
            Projector.TestPattern = (TestPattern1)ReadEnumParameter(reader, ProjectorCommand.TestPattern, typeof(TestPattern1));
            Projector.LaserMode = (LaserMode)ReadEnumParameter(reader, ProjectorCommand.LaserMode, typeof(LaserMode));
            // LaserPower and the other numeric settings come back through ReadIntParameter,
            // matching the int values that WriteSettings stores.
            Projector.LaserPower = ReadIntParameter(reader, ProjectorCommand.LaserPower);
            // The condition checks the projector being loaded, not the file. A 3D unit loading a
            // file saved from a non-3D unit still asks for the three 3D keys, and a non-3D unit
            // skips any 3D entries in the file.
            if (Projector.Is3DProjector)
            {
                Projector.DarkTime3D = (DarkTime3D)ReadEnumParameter(reader, ProjectorCommand.DarkTime3D, typeof(DarkTime3D));
                Projector.SynchOffset3D = ReadIntParameter(reader, ProjectorCommand.SynchOffset3D);
                Projector.SyncRef3D = (SyncRef3D)ReadEnumParameter(reader, ProjectorCommand.SyncRef3D, typeof(SyncRef3D));
            }
            // SmoothPicture and ActiveWarp follow the same enum pattern, each with its own enum
            // type.
            Projector.Gamma = (Gamma2)ReadEnumParameter(reader, ProjectorCommand.Gamma, typeof(Gamma2));
            Projector.SmoothPicture = (SmoothPicture)ReadEnumParameter(reader, ProjectorCommand.SmoothPicture, typeof(SmoothPicture));
            Projector.ActiveWarp = (WarpMode)ReadEnumParameter(reader, ProjectorCommand.Warp_Mode, typeof(WarpMode));
            //Shape Control
            Projector.HorzKeystone = ReadIntParameter(reader, ProjectorCommand.HorzKeystone);
            Projector.VertKeystone = ReadIntParameter(reader, ProjectorCommand.VertKeystone);
            Projector.KeystoneRotation = ReadIntParameter(reader, ProjectorCommand.KeyStoneRotation);
            Projector.HorzPinBarrel = ReadIntParameter(reader, ProjectorCommand.HorzPinBarrel);
            Projector.VertPinBarrel = ReadIntParameter(reader, ProjectorCommand.VertPinBarrel);
            Projector.PinBarrelKeystoneH = ReadIntParameter(reader, ProjectorCommand.PinBarrelKeystoneH);
            Projector.PinBarrelKeystoneV = ReadIntParameter(reader, ProjectorCommand.PinBarrelKeystoneV);
            Projector.PinBarrelRotation = ReadIntParameter(reader, ProjectorCommand.PinBarrelRotation);
            Projector.Rotation = ReadIntParameter(reader, ProjectorCommand.PictureRotation);
            // Point is a struct, so each assignment to a Corner4 property copies the current X and
            // Y. One local serves all four corners because both fields are set again before each
            // copy. The starting (0, 0) from Point.Empty is never stored.
            Point Point = Point.Empty;
            Point.X = ReadIntParameter(reader, ProjectorCommand.Corner4ULX);
            Point.Y = ReadIntParameter(reader, ProjectorCommand.Corner4ULY);
            // Example: if the file holds 12 and -5 for the upper-left keys, Corner4UL becomes (12,
            // -5) here. It keeps that value when Point is changed for the upper-right corner.
            Projector.Corner4UL = Point;
            Point.X = ReadIntParameter(reader, ProjectorCommand.Corner4URX);
            Point.Y = ReadIntParameter(reader, ProjectorCommand.Corner4URY);
            Projector.Corner4UR = Point;
            Point.X = ReadIntParameter(reader, ProjectorCommand.Corner4LLX);
            Point.Y = ReadIntParameter(reader, ProjectorCommand.Corner4LLY);
            Projector.Corner4LL = Point;
            Point.X = ReadIntParameter(reader, ProjectorCommand.Corner4LRX);
            Point.Y = ReadIntParameter(reader, ProjectorCommand.Corner4LRY);
            // The lower-right corner is read last, matching its position among the writes.
            Projector.Corner4LR = Point;
            //Edge Blending
            Projector.EdgeBlendTop = ReadIntParameter(reader, ProjectorCommand.EdgeBlendTop);
            Projector.EdgeBlendBottom = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBottom);
            Projector.EdgeBlendLeft = ReadIntParameter(reader, ProjectorCommand.EdgeBlendLeft);
            Projector.EdgeBlendRight = ReadIntParameter(reader, ProjectorCommand.EdgeBlendRight);
            //Edge Blending - Weird Blue light bleed
            Projector.EdgeBlendBluTop = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUTop);
            Projector.EdgeBlendBluBottom = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUBottom);
            Projector.EdgeBlendBluLeft = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLULeft);
            Projector.EdgeBlendBluRight = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLURight);
            // The red, green and blue blue-bleed values follow the four side values, as in
            // WriteSettings.
            Projector.EdgeBlendBluRed = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBluRed);
            Projector.EdgeBlendBluGreen = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBluGreen);
            Projector.EdgeBlendBluBlue = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBluBlue);
            //Blanking
            Projector.BlankingTop = ReadIntParameter(reader, ProjectorCommand.BlankingTop);
            // The blanking sides are read as ints in the order top, bottom, left, right.
            Projector.BlankingBottom = ReadIntParameter(reader, ProjectorCommand.BlankingBottom);
            Projector.BlankingLeft = ReadIntParameter(reader, ProjectorCommand.BlankingLeft);
            Projector.BlankingRight = ReadIntParameter(reader, ProjectorCommand.BlankingRight);
            //Digital Zoom
            Projector.DigitalZoom = ReadIntParameter(reader, ProjectorCommand.DigitalZoom);
            // Pan and scan follow the zoom level, as in WriteSettings.
            Projector.DigitalZoomPan = ReadIntParameter(reader, ProjectorCommand.DigitalZoomPan);
            Projector.DigitalZoomScan = ReadIntParameter(reader, ProjectorCommand.DigitalZoomScan);
            //Schedules
            Projector.SchedulePower = ReadBoolParameter(reader, ProjectorCommand.SchedulePower);
            // SchedulePower, just above, is the only bool setting in the file. The eight schedule
            // day and time fields that follow are stored as strings.
            Projector.Schedule1OnDay = ReadStringParameter(reader, ProjectorCommand.Schedule1OnDay);
            Projector.Schedule1OnTime = ReadStringParameter(reader, ProjectorCommand.Schedule1OnTime);
            Projector.Schedule1OffDay = ReadStringParameter(reader, ProjectorCommand.Schedule1OffDay);
            Projector.Schedule1OffTime = ReadStringParameter(reader, ProjectorCommand.Schedule1OffTime);
            Projector.Schedule2OnDay = ReadStringParameter(reader, ProjectorCommand.Schedule2OnDay);
            Projector.Schedule2OnTime = ReadStringParameter(reader, ProjectorCommand.Schedule2OnTime);
            Projector.Schedule2OffDay = ReadStringParameter(reader, ProjectorCommand.Schedule2OffDay);
            // This is the last schedule field. StandbyPower follows as the final entry, matching
            // the last WriteParameter call.
            Projector.Schedule2OffTime = ReadStringParameter(reader, ProjectorCommand.Schedule2OffTime);
            //Power Settings
            Projector.StandbyPower = (StandbyPower)ReadEnumParameter(reader, ProjectorCommand.StandbyPower, typeof(StandbyPower));
            //End Titan Laser 26000 4K UHD
        }

        #endregion
    }
}
