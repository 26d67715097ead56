/*
 * Saves and restores the settings of this model's Projector as named parameters in an XML backup,
 * overriding the WriteSettings and ReadSettings methods of the base backup-file class.
 * WriteSettings emits each property under its ProjectorCommand key through WriteParameter.
 * ReadSettings pulls the same keys back in the same order through the typed Read*Parameter helpers
 * and casts enum results to the property types. Both methods skip any projector that is not this
 * model's Projector. Both also pick the lamp-mode key by LampCount and include the 3D sync group
 * only when Is3DProjector is true, so those two properties must hold matching values when a file
 * is written and when it is read back. Points such as the corners and the reduced blend positions
 * are stored as separate X and Y parameters.
 */
using System;
using System.Drawing;
using System.Xml;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Insight4KDualLaser
{
    /// <summary>
    /// Provides the functionality to read and write Insight 4K backup files.
    /// </summary>
    public sealed class ProjectorBackupFile : DRATEREX.Projector.ProjectorBackupFile
    {

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the ProjectorBackupFile class.
        /// </summary>
        /// <param name="fileName">
        /// The fileName of the configuration file for the projector backup file.
        /// </param>
        public ProjectorBackupFile(String fileName)
        {
            // Only records the path in _fileName, which this class does not declare. Nothing here
            // opens or checks the file, so any name, including null, is accepted as given.
            _fileName = fileName;
        }

        #endregion


        #region Public Methods

        /// <summary>
        /// Writes the projector backup file.
        /// </summary>
        /// <param name="writer">
        /// The XmlTextWriter object to use when writing the file.
        /// </param>
        /// <param name="baseprojector">
        /// The projector object to be written to file.
        /// </param>
        public override void WriteSettings(XmlTextWriter writer, DRATEREX.Projector.Projector baseprojector)
        {
            // The given projector object must be a device object of this class.
            Projector projector = null;
            // Only this model's Projector type is handled. Any other projector makes the method
            // return without writing anything.
            if (baseprojector is Projector)
                projector = (Projector)baseprojector;
            else
                return;

            // Projector features
            WriteParameter(writer, ProjectorCommand.SystemConfig, projector.SystemConfig);

            // Input and test pattern
            WriteParameter(writer, ProjectorCommand.Input, projector.Input);
            // GamutTable is written under the Gamut key, and ReadSettings uses that same key to
            // fill GamutTable again. The key, not the property name, is what links the two
            // methods.
            WriteParameter(writer, ProjectorCommand.Gamut, projector.GamutTable);
            WriteParameter(writer, ProjectorCommand.Orientation, projector.Orientation);
            WriteParameter(writer, ProjectorCommand.FormatterPattern, projector.FormatterPattern);
            WriteParameter(writer, ProjectorCommand.TestPattern, projector.TestPattern);

            // Color and lamp operations
            if (projector.LampCount == 4)
                WriteParameter(writer, ProjectorCommand.Lamp4Mode, projector.LampMode);
            else
                WriteParameter(writer, ProjectorCommand.Lamp2Mode, projector.LampMode);
            // LampPower, like everything after the lamp branch above, is written whatever
            // LampCount holds. The branch only picks the key: a count of 4 stores LampMode under
            // Lamp4Mode, and any other count, such as 2 or 0, stores it under Lamp2Mode, so only
            // one of the two keys is written.
            WriteParameter(writer, ProjectorCommand.LampPower, projector.LampPower);
            // The three DMD values come back through ReadBoolParameter in ReadSettings.
            WriteParameter(writer, ProjectorCommand.RedDmd, projector.RedDMD);
            WriteParameter(writer, ProjectorCommand.GreenDmd, projector.GreenDMD);
            WriteParameter(writer, ProjectorCommand.BlueDmd, projector.BlueDMD);

            // 3D Format only.
            if (projector.Is3DProjector)
            {
                // These six entries are emitted only for a projector whose Is3DProjector is true,
                // so a file saved from a non-3D projector lacks them entirely. ReadSettings
                // applies the same test before reading them. DarkTime3D is stored under the
                // DarkTime key, which has no 3D suffix.
                WriteParameter(writer, ProjectorCommand.DarkTime, projector.DarkTime3D);
                WriteParameter(writer, ProjectorCommand.SynchOffset3D, projector.SynchOffset3D);
                WriteParameter(writer, ProjectorCommand.SyncOutEnabled3D, projector.SyncOutEnable3D);
                WriteParameter(writer, ProjectorCommand.SyncOutPolarity3D, projector.SyncOutPolarity3D);
                WriteParameter(writer, ProjectorCommand.SyncInEnabled3D, projector.SyncInEnable3D);
                WriteParameter(writer, ProjectorCommand.SyncInPolarity3D, projector.SyncInPolarity3D);
            }
            // Gamma sits after the 3D block but outside it, so it is written for every projector.
            WriteParameter(writer, ProjectorCommand.Gamma, projector.Gamma);

            // Sensor controls
            WriteParameter(writer, ProjectorCommand.SizePosScope, projector.SizePositionScope);
            // The keystone, pin-barrel and rotation values are restored in ReadSettings as plain
            // integers.
            WriteParameter(writer, ProjectorCommand.HorzKeystone, projector.HorzKeystone);
            WriteParameter(writer, ProjectorCommand.VertKeystone, projector.VertKeystone);
            WriteParameter(writer, ProjectorCommand.PinBarrel, projector.PinBarrel);
            WriteParameter(writer, ProjectorCommand.Rotation, projector.Rotation);
            // Each corner Point is split into an X key and a Y key, X first. For example, an
            // upper-left corner at (12, -5) becomes Corner4ULX = 12 and Corner4ULY = -5, and
            // ReadSettings rebuilds the Point from that pair.
            WriteParameter(writer, ProjectorCommand.Corner4ULX, projector.Corner4UL.X);
            WriteParameter(writer, ProjectorCommand.Corner4ULY, projector.Corner4UL.Y);
            WriteParameter(writer, ProjectorCommand.Corner4URX, projector.Corner4UR.X);
            WriteParameter(writer, ProjectorCommand.Corner4URY, projector.Corner4UR.Y);
            WriteParameter(writer, ProjectorCommand.Corner4LLX, projector.Corner4LL.X);
            WriteParameter(writer, ProjectorCommand.Corner4LLY, projector.Corner4LL.Y);
            WriteParameter(writer, ProjectorCommand.Corner4LRX, projector.Corner4LR.X);
            WriteParameter(writer, ProjectorCommand.Corner4LRY, projector.Corner4LR.Y);

            // Input settings
            WriteParameter(writer, ProjectorCommand.DviBoostEq, projector.DviBoostEq);
            // The color space, range, port, sync type and SDI stream settings are restored in
            // ReadSettings by casting enum reads back to their property types.
            WriteParameter(writer, ProjectorCommand.DigitalColorSpace, projector.DigitalColorSpace);
            WriteParameter(writer, ProjectorCommand.DigitalRange, projector.DigitalRange);
            WriteParameter(writer, ProjectorCommand.DviPort, projector.DviPort);
            WriteParameter(writer, ProjectorCommand.ComponentColorSpace, projector.ComponentColorSpace);
            WriteParameter(writer, ProjectorCommand.ComponentSyncType, projector.ComponentSyncType);
            WriteParameter(writer, ProjectorCommand.Stream3GSDI, projector.Stream3GSDI);

            // Edge Blend
            WriteParameter(writer, ProjectorCommand.EdgeBlendTop, projector.EdgeBlendT);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBottom, projector.EdgeBlendB);
            WriteParameter(writer, ProjectorCommand.EdgeBlendLeft, projector.EdgeBlendL);
            WriteParameter(writer, ProjectorCommand.EdgeBlendRight, projector.EdgeBlendR);
            // The BLU entries from here on are read back as integers, except EdgeBlendBlending at
            // the end of the group, which is restored as an enum.
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUTop, projector.EdgeBlendBluT);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUTopLeft, projector.EdgeBlendBluTL);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUTopRight, projector.EdgeBlendBluTR);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUBottom, projector.EdgeBlendBluB);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUBottomLeft, projector.EdgeBlendBluBL);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUBottomRight, projector.EdgeBlendBluBR);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUUnBlended, projector.EdgeBlendBluUnblended);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUMiddleLeft, projector.EdgeBlendBluMiddleL);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUMiddleRight, projector.EdgeBlendBluMiddleR);
            // The four reduced positions use the same X/Y split as the corners, numbered 1 to 4 in
            // the order TL, TR, BL, BR given by the property names. ReadSettings reassembles them
            // in that order.
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX1, projector.EdgeBlendBluReducedTLXY1.X);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY1, projector.EdgeBlendBluReducedTLXY1.Y);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX2, projector.EdgeBlendBluReducedTRXY2.X);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY2, projector.EdgeBlendBluReducedTRXY2.Y);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX3, projector.EdgeBlendBluReducedBLXY3.X);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY3, projector.EdgeBlendBluReducedBLXY3.Y);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX4, projector.EdgeBlendBluReducedBRXY4.X);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY4, projector.EdgeBlendBluReducedBRXY4.Y);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBlending, projector.EdgeBlendBlending);

            // Canvas settings
            WriteParameter(writer, ProjectorCommand.SCurvePower, projector.ScurvePower);
            // Segmentation is restored as a bool, and the array size and set values as integers.
            WriteParameter(writer, ProjectorCommand.Segmentation, projector.Segmentation);
            WriteParameter(writer, ProjectorCommand.ArrayHeight, projector.ArrayHeight);
            WriteParameter(writer, ProjectorCommand.ArrayWidth, projector.ArrayWidth);
            WriteParameter(writer, ProjectorCommand.ArrayHSet, projector.ArrayHSet);
            WriteParameter(writer, ProjectorCommand.ArrayVSet, projector.ArrayVSet);

            // Pip settings
            WriteParameter(writer, ProjectorCommand.PipInput, projector.PipInput);
            // PipInput, PipMode, PipSize and PipPosition come back as enums, while the horizontal
            // and vertical positions come back as integers.
            WriteParameter(writer, ProjectorCommand.PipMode, projector.PipMode);
            WriteParameter(writer, ProjectorCommand.PipSize, projector.PipSize);
            WriteParameter(writer, ProjectorCommand.PipPosition, projector.PipPosition);
            WriteParameter(writer, ProjectorCommand.PipHPosition, projector.PipHposition);
            WriteParameter(writer, ProjectorCommand.PipVPosition, projector.PipVposition);

            // Imager settings
            WriteParameter(writer, ProjectorCommand.Latency, projector.Latency);

            // Vertical mode.
            WriteParameter(writer, ProjectorCommand.VerticalMode, projector.VerticalMode);

            // Color settings
            WriteParameter(writer, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
            // The three color tables are handed to WriteParameter as whole objects rather than as
            // single values. ReadSettings restores them through ReadArrayParameter.
            WriteParameter(writer, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
            WriteParameter(writer, ProjectorCommand.MCGDData, projector.McgdData);
        } // public override void WriteSettings(XmlTextWriter writer, DRATEREX.Projector.Projector baseprojector)


        /// <summary>
        /// Reads the projector backup file.
        /// </summary>
        /// <param name="reader">
        /// The XmlTextReader object to use when reading.
        /// </param>
        /// <param name="baseprojector">
        /// The projector object to be modified.
        /// </param>
        public override void ReadSettings(XmlTextReader reader, DRATEREX.Projector.Projector baseprojector)
        {
            // Same guard as WriteSettings: for any other projector type the method returns before
            // any read call, leaving the reader where it was.
            Projector projector = null;
            if (baseprojector is Projector)
                projector = (Projector)baseprojector;
            else
                return;

            // Projector features
            projector.SystemConfig = (SystemConfig)ReadEnumParameter(reader, ProjectorCommand.SystemConfig, typeof(SystemConfig));

            // Input and test pattern
            projector.Input = (int)ReadEnumParameter(reader, ProjectorCommand.Input, typeof(Input3D));
            // Like the rest of this method, these reads follow the exact order of WriteSettings. A
            // parameter added or removed on one side belongs at the matching place on the other.
            projector.GamutTable = (Gamut)ReadEnumParameter(reader, ProjectorCommand.Gamut, typeof(Gamut));
            projector.Orientation = (Orientation)ReadEnumParameter(reader, ProjectorCommand.Orientation, typeof(Orientation));
            projector.FormatterPattern = (FormatterPattern)ReadEnumParameter(reader, ProjectorCommand.FormatterPattern, typeof(FormatterPattern));
            projector.TestPattern = (TestPattern)ReadEnumParameter(reader, ProjectorCommand.TestPattern, typeof(TestPattern));

            // Color and lamp operations
            if (projector.LampCount == 4)
                projector.LampMode = (int)ReadEnumParameter(reader, ProjectorCommand.Lamp4Mode, typeof(Lamp4Mode));
            else
                projector.LampMode = (int)ReadEnumParameter(reader, ProjectorCommand.Lamp2Mode, typeof(Lamp2Mode));
            // The lamp mode above is parsed with Lamp4Mode when LampCount is 4 and with Lamp2Mode
            // for any other count, then stored as int. LampCount must already hold the value it
            // had when the file was written, because the key read depends on it. LampPower follows
            // for every count.
            projector.LampPower = ReadIntParameter(reader, ProjectorCommand.LampPower);
            projector.RedDMD = ReadBoolParameter(reader, ProjectorCommand.RedDmd);
            projector.GreenDMD = ReadBoolParameter(reader, ProjectorCommand.GreenDmd);
            projector.BlueDMD = ReadBoolParameter(reader, ProjectorCommand.BlueDmd);

            // 3D Sync (Only used for 3D formats).
            if (projector.Is3DProjector)
            {
                // Read only when Is3DProjector is true, mirroring the write side. The flag must
                // match the value it had when the file was saved, or the six 3D entries in the
                // file and these reads no longer correspond.
                projector.DarkTime3D = ReadIntParameter(reader, ProjectorCommand.DarkTime);
                projector.SynchOffset3D = ReadIntParameter(reader, ProjectorCommand.SynchOffset3D);
                projector.SyncOutEnable3D = ReadBoolParameter(reader, ProjectorCommand.SyncOutEnabled3D);
                // Both sync polarities, out and in, share the SynchPolarity3D enum.
                projector.SyncOutPolarity3D = (SynchPolarity3D)ReadEnumParameter(reader, ProjectorCommand.SyncOutPolarity3D, typeof(SynchPolarity3D));
                projector.SyncInEnable3D = ReadBoolParameter(reader, ProjectorCommand.SyncInEnabled3D);
                projector.SyncInPolarity3D = (SynchPolarity3D)ReadEnumParameter(reader, ProjectorCommand.SyncInPolarity3D, typeof(SynchPolarity3D));
            }
            // Gamma is read for every projector, outside the 3D block, just as it is written.
            projector.Gamma = ReadIntParameter(reader, ProjectorCommand.Gamma);

            // Sensor controls
            projector.SizePositionScope = (SizePosScope)ReadEnumParameter(reader, ProjectorCommand.SizePosScope, typeof(SizePosScope));
            projector.HorzKeystone = ReadIntParameter(reader, ProjectorCommand.HorzKeystone);
            projector.VertKeystone = ReadIntParameter(reader, ProjectorCommand.VertKeystone);
            projector.PinBarrel = ReadIntParameter(reader, ProjectorCommand.PinBarrel);
            projector.Rotation = ReadIntParameter(reader, ProjectorCommand.Rotation);

            // Point2D
            Point point = Point.Empty;
            // Point is a value type, so this one local can be reused for every pair below.
            // Assigning it to a property stores a copy, so later changes to point do not alter
            // corners already set.
            point.X = ReadIntParameter(reader, ProjectorCommand.Corner4ULX);
            point.Y = ReadIntParameter(reader, ProjectorCommand.Corner4ULY);
            projector.Corner4UL = point;

            // Both X and Y are overwritten before each assignment, so no coordinate from the
            // previous corner carries into the next.
            point.X = ReadIntParameter(reader, ProjectorCommand.Corner4URX);
            point.Y = ReadIntParameter(reader, ProjectorCommand.Corner4URY);
            projector.Corner4UR = point;

            point.X = ReadIntParameter(reader, ProjectorCommand.Corner4LLX);
            point.Y = ReadIntParameter(reader, ProjectorCommand.Corner4LLY);
            projector.Corner4LL = point;

            point.X = ReadIntParameter(reader, ProjectorCommand.Corner4LRX);
            point.Y = ReadIntParameter(reader, ProjectorCommand.Corner4LRY);
            projector.Corner4LR = point;

            // Input settings
            projector.DviBoostEq = ReadBoolParameter(reader, ProjectorCommand.DviBoostEq);
            // DviBoostEq just above is the only boolean in this group; the rest are enum reads
            // cast to their property types.
            projector.DigitalColorSpace = (DigitalColorSpace)ReadEnumParameter(reader, ProjectorCommand.DigitalColorSpace, typeof(DigitalColorSpace));
            projector.DigitalRange = (DigitalRange)ReadEnumParameter(reader, ProjectorCommand.DigitalRange, typeof(DigitalRange));
            projector.DviPort = (DviPort)ReadEnumParameter(reader, ProjectorCommand.DviPort, typeof(DviPort));
            projector.ComponentColorSpace = (ComponentColorSpace)ReadEnumParameter(reader, ProjectorCommand.ComponentColorSpace, typeof(ComponentColorSpace));
            projector.ComponentSyncType = (ComponentSyncType)ReadEnumParameter(reader, ProjectorCommand.ComponentSyncType, typeof(ComponentSyncType));
            projector.Stream3GSDI = (Stream3GSDI)ReadEnumParameter(reader, ProjectorCommand.Stream3GSDI, typeof(Stream3GSDI));

            // Edge Blend
            projector.EdgeBlendT = ReadIntParameter(reader, ProjectorCommand.EdgeBlendTop);
            // All edge-blend widths and BLU levels in this run are plain integers, read in the
            // same order as they are written.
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

            // Point2D
            point.X = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUX1);
            point.Y = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUY1);
            // Stores a copy; the reused local gets fresh X and Y values in each block below before
            // its next assignment.
            projector.EdgeBlendBluReducedTLXY1 = point;

            // Point2D
            point.X = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUX2);
            point.Y = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUY2);
            projector.EdgeBlendBluReducedTRXY2 = point;

            // Point2D
            point.X = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUX3);
            point.Y = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUY3);
            projector.EdgeBlendBluReducedBLXY3 = point;

            // Point2D
            point.X = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUX4);
            point.Y = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUY4);
            projector.EdgeBlendBluReducedBRXY4 = point;

            // EdgeBlendBlending is read after the four reduced points, matching its place at the
            // end of the edge-blend group in WriteSettings.
            projector.EdgeBlendBlending = (EdgeBlendBlending)ReadEnumParameter(reader, ProjectorCommand.EdgeBlendBlending, typeof(EdgeBlendBlending));

            // Canvas settings
            projector.ScurvePower = ReadIntParameter(reader, ProjectorCommand.SCurvePower);
            projector.Segmentation = ReadBoolParameter(reader, ProjectorCommand.Segmentation);
            projector.ArrayHeight = ReadIntParameter(reader, ProjectorCommand.ArrayHeight);
            projector.ArrayWidth = ReadIntParameter(reader, ProjectorCommand.ArrayWidth);
            projector.ArrayHSet = ReadIntParameter(reader, ProjectorCommand.ArrayHSet);
            projector.ArrayVSet = ReadIntParameter(reader, ProjectorCommand.ArrayVSet);

            // Pip settings
            projector.PipInput = (PipInput)ReadEnumParameter(reader, ProjectorCommand.PipInput, typeof(PipInput));
            projector.PipMode = (PipMode)ReadEnumParameter(reader, ProjectorCommand.PipMode, typeof(PipMode));
            projector.PipSize = (PipSize)ReadEnumParameter(reader, ProjectorCommand.PipSize, typeof(PipSize));
            projector.PipPosition = (PipPosition)ReadEnumParameter(reader, ProjectorCommand.PipPosition, typeof(PipPosition));
            // Unlike the four PIP settings above, the horizontal and vertical positions are plain
            // integers.
            projector.PipHposition = ReadIntParameter(reader, ProjectorCommand.PipHPosition);
            projector.PipVposition = ReadIntParameter(reader, ProjectorCommand.PipVPosition);

            // Imager settings
            projector.Latency = (Latency)ReadEnumParameter(reader, ProjectorCommand.Latency, typeof(Latency));

            // Vertical mode.
            projector.VerticalMode = (VerticalMode)ReadEnumParameter(reader, ProjectorCommand.VerticalMode, typeof(VerticalMode));

            // Color settings
            ReadArrayParameter(reader, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
            // No value is assigned back to the property here. Each call is given the instance that
            // Tcgd1Data, Tcgd2Data or McgdData currently returns, so the color data arrives only
            // through that instance.
            ReadArrayParameter(reader, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
            ReadArrayParameter(reader, ProjectorCommand.MCGDData, projector.McgdData);
        } // public override void ReadSettings(XmlTextReader reader, DRATEREX.Projector.Projector baseprojector)

        #endregion

    } // public sealed class ProjectorBackupFile : DRATEREX.Projector.ProjectorBackupFile
} // namespace DRATEREX.Projector.Model.Insight4KDualLaser
