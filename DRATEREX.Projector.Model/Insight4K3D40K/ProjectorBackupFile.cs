/*
 * Saves and restores one projector model's settings to and from an XML backup by overriding the
 * two hooks of the shared backup-file base class. WriteSettings reads each property off the
 * projector and passes it, tagged with a ProjectorCommand, to the inherited WriteParameter.
 * ReadSettings asks for the same commands in the same order and assigns the values from the typed
 * read helpers back onto the projector. Both methods act only when given this model's Projector
 * type, and both use that projector's LampCount and Is3DProjector to pick the lamp-mode entry and
 * the six 3D entries. Points are split into separate X and Y entries on save and rebuilt from
 * those pairs on load.
 */
using System.Drawing;
using System.Xml;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Insight4K3D40K
{
    /// <summary>
    /// The unqualified Projector used inside this class is a different type from the fully
    /// qualified DRATEREX.Projector.Projector that both overrides receive, which is why each method
    /// tests and casts first.
    /// </summary>
    public sealed class ProjectorBackupFile : DRATEREX.Projector.ProjectorBackupFile
    {
        /// <summary>
        /// The name is only stored in the inherited _fileName field; nothing is opened or checked
        /// here.
        /// </summary>
        public ProjectorBackupFile(string fileName)
        {
            _fileName = fileName;
        }

        /// <summary>
        /// Writes one WriteParameter call per setting. ReadSettings lists the same commands in the
        /// same order under the same conditions, so adding, removing or moving an entry here needs
        /// the same change at the matching place there.
        /// </summary>
        public override void WriteSettings(XmlTextWriter writer, DRATEREX.Projector.Projector baseprojector)
        {
            // A null baseprojector also fails the is test, so it ends the method without output
            // too.
            Projector projector = null;
            // For any other projector model the method returns before writing anything.
            if (baseprojector is Projector)
                projector = (Projector)baseprojector;
            else
                return;

            WriteParameter(writer, ProjectorCommand.SystemConfig, projector.SystemConfig);
            // Input is an int on the projector. ReadSettings reads it back through the Input3D
            // enum.
            WriteParameter(writer, ProjectorCommand.Input, projector.Input);
            WriteParameter(writer, ProjectorCommand.Gamut, projector.GamutTable);
            WriteParameter(writer, ProjectorCommand.Orientation, projector.Orientation);
            WriteParameter(writer, ProjectorCommand.FormatterPattern, projector.FormatterPattern);
            WriteParameter(writer, ProjectorCommand.TestPattern, projector.TestPattern);
            // Only one lamp-mode entry is stored, holding the LampMode value. It goes under
            // Lamp4Mode when the projector reports exactly four lamps and under Lamp2Mode for any
            // other count, such as 2 or 0.
            if (projector.LampCount == 4)
                WriteParameter(writer, ProjectorCommand.Lamp4Mode, projector.LampMode);
            else
                WriteParameter(writer, ProjectorCommand.Lamp2Mode, projector.LampMode);
            WriteParameter(writer, ProjectorCommand.LampPower, projector.LampPower);
            // The three DMD settings are written as separate entries, and ReadSettings reads them
            // back as bools.
            WriteParameter(writer, ProjectorCommand.RedDmd, projector.RedDMD);
            WriteParameter(writer, ProjectorCommand.GreenDmd, projector.GreenDMD);
            WriteParameter(writer, ProjectorCommand.BlueDmd, projector.BlueDMD);
            // The six 3D sync entries are written only for 3D projectors. A backup from a 2D unit
            // has no DarkTime3D through SyncInPolarity3D entries, and ReadSettings skips them
            // under the same test.
            if (projector.Is3DProjector)
            {
                WriteParameter(writer, ProjectorCommand.DarkTime3D, projector.DarkTime3D);
                WriteParameter(writer, ProjectorCommand.SynchOffset3D, projector.SynchOffset3D);
                WriteParameter(writer, ProjectorCommand.SyncOutEnabled3D, projector.SyncOutEnable3D);
                WriteParameter(writer, ProjectorCommand.SyncOutPolarity3D, projector.SyncOutPolarity3D);
                WriteParameter(writer, ProjectorCommand.SyncInEnabled3D, projector.SyncInEnable3D);
                WriteParameter(writer, ProjectorCommand.SyncInPolarity3D, projector.SyncInPolarity3D);
            }
            WriteParameter(writer, ProjectorCommand.Gamma, projector.Gamma);
            WriteParameter(writer, ProjectorCommand.SizePosScope, projector.SizePositionScope);
            WriteParameter(writer, ProjectorCommand.HKeyStone, projector.HorzKeystone);
            WriteParameter(writer, ProjectorCommand.VKeyStone, projector.VertKeystone);
            WriteParameter(writer, ProjectorCommand.PinBarrel, projector.PinBarrel);
            WriteParameter(writer, ProjectorCommand.Rotation, projector.Rotation);
            // Each of the four corner points becomes an X entry followed by a Y entry, in the
            // order upper left, upper right, lower left, lower right. ReadSettings rebuilds the
            // points from these pairs in the same order.
            WriteParameter(writer, ProjectorCommand.Corner4ULX, projector.Corner4UL.X);
            WriteParameter(writer, ProjectorCommand.Corner4ULY, projector.Corner4UL.Y);
            WriteParameter(writer, ProjectorCommand.Corner4URX, projector.Corner4UR.X);
            WriteParameter(writer, ProjectorCommand.Corner4URY, projector.Corner4UR.Y);
            WriteParameter(writer, ProjectorCommand.Corner4LLX, projector.Corner4LL.X);
            WriteParameter(writer, ProjectorCommand.Corner4LLY, projector.Corner4LL.Y);
            WriteParameter(writer, ProjectorCommand.Corner4LRX, projector.Corner4LR.X);
            WriteParameter(writer, ProjectorCommand.Corner4LRY, projector.Corner4LR.Y);
            // DviBoostEq is read back as a bool. The color space, range and port that follow are
            // read back as enums.
            WriteParameter(writer, ProjectorCommand.DviBoostEq, projector.DviBoostEq);
            WriteParameter(writer, ProjectorCommand.DigitalColorSpace, projector.DigitalColorSpace);
            WriteParameter(writer, ProjectorCommand.DigitalRange, projector.DigitalRange);
            WriteParameter(writer, ProjectorCommand.DviPort, projector.DviPort);

            // Component color space, component sync type and the 3G-SDI stream are all enum values
            // on load.
            WriteParameter(writer, ProjectorCommand.ComponentColorSpace, projector.ComponentColorSpace);
            WriteParameter(writer, ProjectorCommand.ComponentSyncType, projector.ComponentSyncType);
            WriteParameter(writer, ProjectorCommand.Stream3GSDI, projector.Stream3GSDI);

            // EDGE BLENDING
            WriteParameter(writer, ProjectorCommand.EdgeBlendTop, projector.EdgeBlendT);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBottom, projector.EdgeBlendB);
            WriteParameter(writer, ProjectorCommand.EdgeBlendLeft, projector.EdgeBlendL);
            WriteParameter(writer, ProjectorCommand.EdgeBlendRight, projector.EdgeBlendR);
            // The BLU entries follow the four side entries: seven single values, then four points
            // split into numbered X/Y pairs 1 to 4.
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUTop, projector.EdgeBlendBluT);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUTopLeft, projector.EdgeBlendBluTL);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUTopRight, projector.EdgeBlendBluTR);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUBottom, projector.EdgeBlendBluB);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUBottomLeft, projector.EdgeBlendBluBL);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUBottomRight, projector.EdgeBlendBluBR);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUUnBlended, projector.EdgeBlendBluUnblended);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUMiddleLeft, projector.EdgeBlendBluMiddleL);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUMiddleRight, projector.EdgeBlendBluMiddleR);
            // Pair 1 is the top-left reduced point, 2 top right, 3 bottom left and 4 bottom right.
            // ReadSettings depends on this numbering.
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX1, projector.EdgeBlendBluReducedTLXY1.X);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY1, projector.EdgeBlendBluReducedTLXY1.Y);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX2, projector.EdgeBlendBluReducedTRXY2.X);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY2, projector.EdgeBlendBluReducedTRXY2.Y);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX3, projector.EdgeBlendBluReducedBLXY3.X);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY3, projector.EdgeBlendBluReducedBLXY3.Y);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX4, projector.EdgeBlendBluReducedBRXY4.X);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY4, projector.EdgeBlendBluReducedBRXY4.Y);

            // EdgeBlendBlending comes after all BLU entries and is read back as an enum.
            WriteParameter(writer, ProjectorCommand.EdgeBlendBlending, projector.EdgeBlendBlending);

            // STACKING
            WriteParameter(writer, ProjectorCommand.SCurvePower, projector.ScurvePower);
            // Segmentation is read back as a bool. The array height, width and set values are
            // ints.
            WriteParameter(writer, ProjectorCommand.Segmentation, projector.Segmentation);
            WriteParameter(writer, ProjectorCommand.ArrayHeight, projector.ArrayHeight);
            WriteParameter(writer, ProjectorCommand.ArrayWidth, projector.ArrayWidth);
            WriteParameter(writer, ProjectorCommand.ArrayHSet, projector.ArrayHSet);
            WriteParameter(writer, ProjectorCommand.ArrayVSet, projector.ArrayVSet);

            // PIP
            WriteParameter(writer, ProjectorCommand.PipInput, projector.PipInput);
            WriteParameter(writer, ProjectorCommand.PipMode, projector.PipMode);
            WriteParameter(writer, ProjectorCommand.PipSize, projector.PipSize);
            WriteParameter(writer, ProjectorCommand.PipPosition, projector.PipPosition);
            // PipHposition and PipVposition are plain ints, unlike the PipPosition enum written
            // before them.
            WriteParameter(writer, ProjectorCommand.PipHPosition, projector.PipHposition);
            WriteParameter(writer, ProjectorCommand.PipVPosition, projector.PipVposition);

            // Latency and VerticalMode are both read back as enums.
            WriteParameter(writer, ProjectorCommand.Latency, projector.Latency);
            WriteParameter(writer, ProjectorCommand.VerticalMode, projector.VerticalMode);

            // The three data sets are handed to WriteParameter as whole property values. On load
            // they go to ReadArrayParameter instead of being assigned.
            WriteParameter(writer, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
            WriteParameter(writer, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
            WriteParameter(writer, ProjectorCommand.MCGDData, projector.McgdData);
        }

        /// <summary>
        /// Loads the settings in the same command order as WriteSettings. Each entry goes through
        /// the helper that matches the property type: ReadIntParameter, ReadBoolParameter,
        /// ReadEnumParameter with the enum's Type followed by a cast, or ReadArrayParameter.
        /// </summary>
        public override void ReadSettings(XmlTextReader reader, DRATEREX.Projector.Projector baseprojector)
        {
            Projector projector = null;
            // A null projector or one of another model makes the method return with no property
            // assigned.
            if (baseprojector is Projector)
                projector = (Projector)baseprojector;
            else
                return;

            projector.SystemConfig = (SystemConfig)ReadEnumParameter(reader, ProjectorCommand.SystemConfig, typeof(SystemConfig));
            // Input is an int, so the value read as an Input3D is cast to its underlying number.
            // For example, an Input3D member whose underlying value is 3 sets Input to 3.
            projector.Input = (int)ReadEnumParameter(reader, ProjectorCommand.Input, typeof(Input3D));
            projector.GamutTable = (Gamut)ReadEnumParameter(reader, ProjectorCommand.Gamut, typeof(Gamut));
            projector.Orientation = (Orientation)ReadEnumParameter(reader, ProjectorCommand.Orientation, typeof(Orientation));
            projector.FormatterPattern = (FormatterPattern)ReadEnumParameter(reader, ProjectorCommand.FormatterPattern, typeof(FormatterPattern));
            projector.TestPattern = (TestPattern)ReadEnumParameter(reader, ProjectorCommand.TestPattern, typeof(TestPattern));

            // The lamp count and the 3D flag come from the projector being loaded, not from the
            // file. The loader therefore asks for the entries that match this unit, which may
            // differ from the entries the file was written with.
            if (projector.LampCount == 4)
                projector.LampMode = (int)ReadEnumParameter(reader, ProjectorCommand.Lamp4Mode, typeof(DRATEREX.Tools.Lamp4Mode));
            else
                projector.LampMode = (int)ReadEnumParameter(reader, ProjectorCommand.Lamp2Mode, typeof(DRATEREX.Tools.Lamp2Mode));

            projector.LampPower = ReadIntParameter(reader, ProjectorCommand.LampPower);
            projector.RedDMD = ReadBoolParameter(reader, ProjectorCommand.RedDmd);
            projector.GreenDMD = ReadBoolParameter(reader, ProjectorCommand.GreenDmd);
            projector.BlueDMD = ReadBoolParameter(reader, ProjectorCommand.BlueDmd);
            if (projector.Is3DProjector)
            {
                // DarkTime3D and SynchOffset3D are ints, the two enable settings are bools, and
                // both polarities use the SynchPolarity3D enum.
                projector.DarkTime3D = ReadIntParameter(reader, ProjectorCommand.DarkTime3D);
                projector.SynchOffset3D = ReadIntParameter(reader, ProjectorCommand.SynchOffset3D);
                projector.SyncOutEnable3D = ReadBoolParameter(reader, ProjectorCommand.SyncOutEnabled3D);
                projector.SyncOutPolarity3D = (SynchPolarity3D)ReadEnumParameter(reader, ProjectorCommand.SyncOutPolarity3D, typeof(SynchPolarity3D));
                projector.SyncInEnable3D = ReadBoolParameter(reader, ProjectorCommand.SyncInEnabled3D);
                projector.SyncInPolarity3D = (SynchPolarity3D)ReadEnumParameter(reader, ProjectorCommand.SyncInPolarity3D, typeof(SynchPolarity3D));
            }
            // Gamma, keystone, pin/barrel and rotation are ints. SizePositionScope between them is
            // an enum.
            projector.Gamma = ReadIntParameter(reader, ProjectorCommand.Gamma);
            projector.SizePositionScope = (SizePosScope)ReadEnumParameter(reader, ProjectorCommand.SizePosScope, typeof(SizePosScope));
            projector.HorzKeystone = ReadIntParameter(reader, ProjectorCommand.HKeyStone);
            projector.VertKeystone = ReadIntParameter(reader, ProjectorCommand.VKeyStone);
            projector.PinBarrel = ReadIntParameter(reader, ProjectorCommand.PinBarrel);
            projector.Rotation = ReadIntParameter(reader, ProjectorCommand.Rotation);

            // Point is a value type, so each assignment to a projector property stores a copy of
            // p. Reusing one local for all eight points cannot link them together. X and Y are
            // both overwritten before every assignment, so nothing carries over from the previous
            // point.
            Point p = Point.Empty;
            p.X = ReadIntParameter(reader, ProjectorCommand.Corner4ULX);
            p.Y = ReadIntParameter(reader, ProjectorCommand.Corner4ULY);
            projector.Corner4UL = p;

            // Upper right, then lower left, then lower right, matching the order the corners were
            // written.
            p.X = ReadIntParameter(reader, ProjectorCommand.Corner4URX);
            p.Y = ReadIntParameter(reader, ProjectorCommand.Corner4URY);
            projector.Corner4UR = p;

            p.X = ReadIntParameter(reader, ProjectorCommand.Corner4LLX);
            p.Y = ReadIntParameter(reader, ProjectorCommand.Corner4LLY);
            projector.Corner4LL = p;

            p.X = ReadIntParameter(reader, ProjectorCommand.Corner4LRX);
            p.Y = ReadIntParameter(reader, ProjectorCommand.Corner4LRY);
            projector.Corner4LR = p;
            // After the corners, DviBoostEq is read as a bool and the next six settings as enums,
            // in the same order WriteSettings emits them.
            projector.DviBoostEq = ReadBoolParameter(reader, ProjectorCommand.DviBoostEq);
            projector.DigitalColorSpace = (DigitalColorSpace)ReadEnumParameter(reader, ProjectorCommand.DigitalColorSpace, typeof(DigitalColorSpace));
            projector.DigitalRange = (DigitalRange)ReadEnumParameter(reader, ProjectorCommand.DigitalRange, typeof(DigitalRange));
            projector.DviPort = (DviPort)ReadEnumParameter(reader, ProjectorCommand.DviPort, typeof(DviPort));
            projector.ComponentColorSpace = (ComponentColorSpace)ReadEnumParameter(reader, ProjectorCommand.ComponentColorSpace, typeof(ComponentColorSpace));
            projector.ComponentSyncType = (ComponentSyncType)ReadEnumParameter(reader, ProjectorCommand.ComponentSyncType, typeof(ComponentSyncType));
            projector.Stream3GSDI = (Stream3GSDI)ReadEnumParameter(reader, ProjectorCommand.Stream3GSDI, typeof(Stream3GSDI));

            // The four side entries and the seven single BLU values are all read as ints.
            projector.EdgeBlendT = ReadIntParameter(reader, ProjectorCommand.EdgeBlendTop);
            projector.EdgeBlendB = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBottom);
            projector.EdgeBlendL = ReadIntParameter(reader, ProjectorCommand.EdgeBlendLeft);
            projector.EdgeBlendR = ReadIntParameter(reader, ProjectorCommand.EdgeBlendRight);
            projector.EdgeBlendBluT = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUTop);
            projector.EdgeBlendBluTL = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUTopLeft);
            projector.EdgeBlendBluTR = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUTopRight);
            projector.EdgeBlendBluB = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUBottom);
            projector.EdgeBlendBluBL = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUBottomLeft);
            projector.EdgeBlendBluBR = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUBottomRight);
            projector.EdgeBlendBluUnblended = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUUnBlended);
            projector.EdgeBlendBluMiddleL = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUMiddleLeft);
            projector.EdgeBlendBluMiddleR = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUMiddleRight);
            // The four BLU reduced points reuse p the same way as the corners, read as pairs 1 to
            // 4 in the order they were written.
            p.X = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUX1);
            p.Y = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUY1);
            projector.EdgeBlendBluReducedTLXY1 = p;
            p.X = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUX2);
            p.Y = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUY2);
            projector.EdgeBlendBluReducedTRXY2 = p;
            p.X = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUX3);
            p.Y = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUY3);
            projector.EdgeBlendBluReducedBLXY3 = p;
            p.X = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUX4);
            p.Y = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUY4);
            projector.EdgeBlendBluReducedBRXY4 = p;
            // EdgeBlendBlending is the only enum among the edge-blend settings.
            projector.EdgeBlendBlending = (EdgeBlendBlending)ReadEnumParameter(reader, ProjectorCommand.EdgeBlendBlending, typeof(EdgeBlendBlending));
            // ScurvePower is an int and Segmentation a bool. Then come the four int array values.
            projector.ScurvePower = ReadIntParameter(reader, ProjectorCommand.SCurvePower);
            projector.Segmentation = ReadBoolParameter(reader, ProjectorCommand.Segmentation);
            projector.ArrayHeight = ReadIntParameter(reader, ProjectorCommand.ArrayHeight);
            projector.ArrayWidth = ReadIntParameter(reader, ProjectorCommand.ArrayWidth);
            projector.ArrayHSet = ReadIntParameter(reader, ProjectorCommand.ArrayHSet);
            projector.ArrayVSet = ReadIntParameter(reader, ProjectorCommand.ArrayVSet);
            // Input, mode, size and position of the PIP are enums. The two offsets after them are
            // ints.
            projector.PipInput = (PipInput)ReadEnumParameter(reader, ProjectorCommand.PipInput, typeof(PipInput));
            projector.PipMode = (PipMode)ReadEnumParameter(reader, ProjectorCommand.PipMode, typeof(PipMode));
            projector.PipSize = (PipSize)ReadEnumParameter(reader, ProjectorCommand.PipSize, typeof(PipSize));
            projector.PipPosition = (PipPosition)ReadEnumParameter(reader, ProjectorCommand.PipPosition, typeof(PipPosition));
            projector.PipHposition = ReadIntParameter(reader, ProjectorCommand.PipHPosition);
            projector.PipVposition = ReadIntParameter(reader, ProjectorCommand.PipVPosition);
            // Latency and VerticalMode are the last two enum settings before the data sets.
            projector.Latency = (Latency)ReadEnumParameter(reader, ProjectorCommand.Latency, typeof(Latency));
            projector.VerticalMode = (VerticalMode)ReadEnumParameter(reader, ProjectorCommand.VerticalMode, typeof(VerticalMode));
            // The three data sets are passed as their current property values and never
            // reassigned, so the projector keeps the same objects after loading. Anything
            // ReadArrayParameter loads can take effect only through those objects.
            ReadArrayParameter(reader, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
            ReadArrayParameter(reader, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
            ReadArrayParameter(reader, ProjectorCommand.MCGDData, projector.McgdData);
        }
    }
}
