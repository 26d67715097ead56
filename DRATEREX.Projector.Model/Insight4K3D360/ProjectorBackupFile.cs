/*
 * Saves one projector model's settings into an XML backup and loads them back onto a projector.
 * WriteSettings sends one parameter per ProjectorCommand, taking each value from a projector
 * property. ReadSettings asks for the same commands in the same order and assigns the results back
 * to the matching properties. Both methods first narrow the base projector to this namespace's
 * Projector type and do nothing for any other type. Two groups depend on the projector's state at
 * the time of the call: LampCount picks the lamp mode command, and the six 3D sync commands are
 * handled only when Is3DProjector is true. The XML encoding of each value is left to the
 * WriteParameter and Read…Parameter helpers, which are not declared in this class.
 */
using System;
using DRATEREX.Projector.Model;
using System.Xml.Serialization;
using System.Xml;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Tools;
using DRATEREX.Projector;

namespace DRATEREX.Projector.Model.Insight4K3D360
{
    /// <summary>
    /// Model-specific backup file that overrides only the two settings hooks. The file name field
    /// and the parameter helpers are not declared in this class.
    /// </summary>
    public sealed class ProjectorBackupFile : DRATEREX.Projector.ProjectorBackupFile
    {
        public ProjectorBackupFile(String fileName)
        {
            // The constructor only stores the name in the _fileName field. No file is opened or
            // checked here, so a null or missing path is not noticed at construction.
            this._fileName = fileName;
        }

        /// <summary>
        /// Writes one parameter per command for the projector passed in. For any other projector
        /// type it writes nothing.
        /// </summary>
        public override void WriteSettings(XmlTextWriter writer, DRATEREX.Projector.Projector baseprojector)
        {
            // Narrows to the unqualified Projector type, unlike the fully qualified base parameter
            // type. A null baseprojector, or one of another type, fails the is test, and the
            // method returns with the writer untouched. In that case this class adds no settings
            // for that projector.
            Projector projector = null;
            if (baseprojector is Projector) projector = (Projector)baseprojector;
            else return;

            // general system settings
            this.WriteParameter(writer, ProjectorCommand.SystemConfig, projector.SystemConfig);
            // Input is held as an int on the projector. ReadSettings interprets the stored value
            // through the Input3D enum and casts the result back to int.
            this.WriteParameter(writer, ProjectorCommand.ActiveSource, projector.Input);
            this.WriteParameter(writer, ProjectorCommand.Gamut, projector.GamutTable);
            this.WriteParameter(writer, ProjectorCommand.Orientation, projector.Orientation);
            this.WriteParameter(writer, ProjectorCommand.FormatterPattern, projector.FormatterPattern);
            this.WriteParameter(writer, ProjectorCommand.TestPattern, projector.TestPattern);

            // lamp mode depends on number of lamps
            if (projector.LampCount == 4)
                this.WriteParameter(writer, ProjectorCommand.Lamp4Mode, projector.LampMode);
            else
                this.WriteParameter(writer, ProjectorCommand.Lamp2Mode, projector.LampMode);
            // The branch above picks the command by lamp count. Exactly 4 lamps writes Lamp4Mode,
            // and any other count, such as 2 or 0, writes Lamp2Mode. The value is the same
            // LampMode property either way. LampPower is written for every lamp count.
            this.WriteParameter(writer, ProjectorCommand.LampPower, projector.LampPower);

            // These are the three per-colour DMD settings. ReadSettings reads each one back as a
            // bool.
            this.WriteParameter(writer, ProjectorCommand.RedDmd, projector.RedDMD);
            this.WriteParameter(writer, ProjectorCommand.GreenDmd, projector.GreenDMD);
            this.WriteParameter(writer, ProjectorCommand.BlueDmd, projector.BlueDMD);

            // 3D specific settings
            if (projector.Is3DProjector)
            {
                // These six commands are written only when Is3DProjector is true, so a 2D
                // projector's backup has none of them. ReadSettings applies the same test, but to
                // the projector being loaded.
                this.WriteParameter(writer, ProjectorCommand.DarkTime, projector.DarkTime3D);
                this.WriteParameter(writer, ProjectorCommand.SynchOffset3D, projector.SynchOffset3D);
                this.WriteParameter(writer, ProjectorCommand.SyncOutEnabled3D, projector.SyncOutEnable3D);
                this.WriteParameter(writer, ProjectorCommand.SyncOutPolarity3D, projector.SyncOutPolarity3D);
                this.WriteParameter(writer, ProjectorCommand.SyncInEnabled3D, projector.SyncInEnable3D);
                this.WriteParameter(writer, ProjectorCommand.SyncInPolarity3D, projector.SyncInPolarity3D);
            }

            // general geometry settings
            this.WriteParameter(writer, ProjectorCommand.Gamma, projector.Gamma);
            this.WriteParameter(writer, ProjectorCommand.SizePosScope, projector.SizePositionScope);
            this.WriteParameter(writer, ProjectorCommand.HKeyStone, projector.HorzKeystone);
            this.WriteParameter(writer, ProjectorCommand.VKeyStone, projector.VertKeystone);
            this.WriteParameter(writer, ProjectorCommand.PinBarrel, projector.PinBarrel);
            this.WriteParameter(writer, ProjectorCommand.Rotation, projector.Rotation);
            // Each corner Point is split into separate X and Y commands, eight commands for the
            // four corners. ReadSettings rebuilds the four Points from these pairs.
            this.WriteParameter(writer, ProjectorCommand.Corner4ULX, projector.Corner4UL.X);
            this.WriteParameter(writer, ProjectorCommand.Corner4ULY, projector.Corner4UL.Y);
            this.WriteParameter(writer, ProjectorCommand.Corner4URX, projector.Corner4UR.X);
            this.WriteParameter(writer, ProjectorCommand.Corner4URY, projector.Corner4UR.Y);
            this.WriteParameter(writer, ProjectorCommand.Corner4LLX, projector.Corner4LL.X);
            this.WriteParameter(writer, ProjectorCommand.Corner4LLY, projector.Corner4LL.Y);
            this.WriteParameter(writer, ProjectorCommand.Corner4LRX, projector.Corner4LR.X);
            this.WriteParameter(writer, ProjectorCommand.Corner4LRY, projector.Corner4LR.Y);

            // digital interface setup

            this.WriteParameter(writer, ProjectorCommand.DviBoostEq, projector.DviBoostEq);
            // DviBoostEq above is read back as a bool. The rest of this group is read back as
            // enums whose names match the commands.
            this.WriteParameter(writer, ProjectorCommand.DigitalColorSpace, projector.DigitalColorSpace);
            this.WriteParameter(writer, ProjectorCommand.DigitalRange, projector.DigitalRange);
            this.WriteParameter(writer, ProjectorCommand.DviPort, projector.DviPort);
            this.WriteParameter(writer, ProjectorCommand.ComponentColorSpace, projector.ComponentColorSpace);
            this.WriteParameter(writer, ProjectorCommand.ComponentSyncType, projector.ComponentSyncType);
            this.WriteParameter(writer, ProjectorCommand.Stream3GSDI, projector.Stream3GSDI);


            // edge blending

            this.WriteParameter(writer, ProjectorCommand.EdgeBlendTop, projector.EdgeBlendT);
            this.WriteParameter(writer, ProjectorCommand.EdgeBlendBottom, projector.EdgeBlendB);
            this.WriteParameter(writer, ProjectorCommand.EdgeBlendLeft, projector.EdgeBlendL);
            this.WriteParameter(writer, ProjectorCommand.EdgeBlendRight, projector.EdgeBlendR);

            // These are single int values for the BLU blend sides, corners, middle strips and the
            // unblended region. Each is its own command.
            this.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUTop, projector.EdgeBlendBluT);
            this.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUTopLeft, projector.EdgeBlendBluTL);
            this.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUTopRight, projector.EdgeBlendBluTR);
            this.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUBottom, projector.EdgeBlendBluB);
            this.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUBottomLeft, projector.EdgeBlendBluBL);
            this.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUBottomRight, projector.EdgeBlendBluBR);
            this.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUUnBlended, projector.EdgeBlendBluUnblended);
            this.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUMiddleLeft, projector.EdgeBlendBluMiddleL);
            this.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUMiddleRight, projector.EdgeBlendBluMiddleR);

            // The four reduced-area points go out as numbered X/Y pairs. Pair 1 comes from
            // EdgeBlendBluReducedTLXY1, pair 2 from TRXY2, pair 3 from BLXY3 and pair 4 from
            // BRXY4. ReadSettings fills the same properties from the same numbers.
            this.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX1, projector.EdgeBlendBluReducedTLXY1.X);
            this.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY1, projector.EdgeBlendBluReducedTLXY1.Y);
            this.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX2, projector.EdgeBlendBluReducedTRXY2.X);
            this.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY2, projector.EdgeBlendBluReducedTRXY2.Y);

            this.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX3, projector.EdgeBlendBluReducedBLXY3.X);
            this.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY3, projector.EdgeBlendBluReducedBLXY3.Y);
            this.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX4, projector.EdgeBlendBluReducedBRXY4.X);
            this.WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY4, projector.EdgeBlendBluReducedBRXY4.Y);

            this.WriteParameter(writer, ProjectorCommand.EdgeBlendBlending, projector.EdgeBlendBlending);

            // blending
            this.WriteParameter(writer, ProjectorCommand.SCurvePower, projector.ScurvePower);
            // Segmentation is the one bool in this group, and ReadSettings reads the other five as
            // ints. The array sizes and sets sit after the S-curve power, and the reader keeps
            // that order too.
            this.WriteParameter(writer, ProjectorCommand.Segmentation, projector.Segmentation);
            this.WriteParameter(writer, ProjectorCommand.ArrayHeight, projector.ArrayHeight);
            this.WriteParameter(writer, ProjectorCommand.ArrayWidth, projector.ArrayWidth);
            this.WriteParameter(writer, ProjectorCommand.ArrayHSet, projector.ArrayHSet);
            this.WriteParameter(writer, ProjectorCommand.ArrayVSet, projector.ArrayVSet);

            // Picture in Picture
            this.WriteParameter(writer, ProjectorCommand.PipInput, projector.PipInput);
            this.WriteParameter(writer, ProjectorCommand.PipMode, projector.PipMode);
            this.WriteParameter(writer, ProjectorCommand.PipSize, projector.PipSize);
            this.WriteParameter(writer, ProjectorCommand.PipPosition, projector.PipPosition);
            this.WriteParameter(writer, ProjectorCommand.PipHPosition, projector.PipHposition);
            this.WriteParameter(writer, ProjectorCommand.PipVPosition, projector.PipVposition);

            // auto latency
            this.WriteParameter(writer, ProjectorCommand.Latency, projector.Latency);
            // VerticalMode is written alongside Latency, and both are read back as enums.
            this.WriteParameter(writer, ProjectorCommand.VerticalMode, projector.VerticalMode);

            // color correction tables

            this.WriteParameter(writer, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
            // Each correction table goes out whole under a single command, unlike the scalar
            // settings above. On reading, the tables are filled through ReadArrayParameter instead
            // of being assigned.
            this.WriteParameter(writer, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
            this.WriteParameter(writer, ProjectorCommand.MCGDData, projector.McgdData);
        }


        /// <summary>
        /// Mirrors WriteSettings command for command and in the same order, using the same
        /// LampCount and Is3DProjector tests. Those tests are made on the projector being loaded,
        /// not on the one that wrote the file. If the two differ in lamp count or 3D flag, a
        /// different set of commands is requested. When adding a setting, add it to both methods at
        /// the same place.
        /// </summary>
        public override void ReadSettings(XmlTextReader reader, DRATEREX.Projector.Projector baseprojector)
        {
            // Same guard as in WriteSettings. For a null projector or any other type, the method
            // returns before any value is read or assigned.
            Projector projector = null;
            if (baseprojector is Projector) projector = (Projector)baseprojector;
            else return;


            // read machine commands
            
            projector.SystemConfig = (SystemConfig)ReadEnumParameter(reader, ProjectorCommand.SystemConfig, typeof(SystemConfig));
            // Input3D is used only to interpret the stored value, and the result is cast to int
            // because the projector keeps Input as an int. LampMode below follows the same
            // pattern, using Lamp4Mode or Lamp2Mode.
            projector.Input = (int)ReadEnumParameter(reader, ProjectorCommand.ActiveSource, typeof(Input3D));
            projector.GamutTable = (Gamut)ReadEnumParameter(reader, ProjectorCommand.Gamut, typeof(Gamut));
            projector.Orientation = (Orientation)ReadEnumParameter(reader, ProjectorCommand.Orientation, typeof(Orientation));
            projector.FormatterPattern = (FormatterPattern)ReadEnumParameter(reader, ProjectorCommand.FormatterPattern, typeof(FormatterPattern));
            projector.TestPattern = (TestPattern)ReadEnumParameter(reader, ProjectorCommand.TestPattern, typeof(TestPattern));

            // Exactly 4 lamps reads Lamp4Mode, and any other count reads Lamp2Mode. LampCount is
            // taken from the target projector at this point. SystemConfig has already been
            // assigned above when this test runs.
            if (projector.LampCount == 4)
                projector.LampMode = (int)ReadEnumParameter(reader, ProjectorCommand.Lamp4Mode, typeof(Lamp4Mode));
            else
                projector.LampMode = (int)ReadEnumParameter(reader, ProjectorCommand.Lamp2Mode, typeof(Lamp2Mode));

            // LampPower is requested whatever the lamp count, the same as on the write side.
            projector.LampPower = ReadIntParameter(reader, ProjectorCommand.LampPower);

            // The DMD settings come back as bools, in the same red, green, blue order as they were
            // written.
            projector.RedDMD = ReadBoolParameter(reader, ProjectorCommand.RedDmd);
            projector.GreenDMD = ReadBoolParameter(reader, ProjectorCommand.GreenDmd);
            projector.BlueDMD = ReadBoolParameter(reader, ProjectorCommand.BlueDmd);

            // 3D specific settings
            if (projector.Is3DProjector)
            {
                // This block is skipped entirely for a non-3D target. In that case the dark time,
                // sync offset and sync in/out fields keep whatever values the projector already
                // held.
                projector.DarkTime3D = ReadIntParameter(reader, ProjectorCommand.DarkTime);
                projector.SynchOffset3D = ReadIntParameter(reader, ProjectorCommand.SynchOffset3D);
                projector.SyncOutEnable3D = ReadBoolParameter(reader, ProjectorCommand.SyncOutEnabled3D);
                projector.SyncOutPolarity3D = (SynchPolarity3D)ReadEnumParameter(reader, ProjectorCommand.SyncOutPolarity3D, typeof(SynchPolarity3D));
                projector.SyncInEnable3D = ReadBoolParameter(reader, ProjectorCommand.SyncInEnabled3D);
                projector.SyncInPolarity3D = (SynchPolarity3D)ReadEnumParameter(reader, ProjectorCommand.SyncInPolarity3D, typeof(SynchPolarity3D));
            }

            // general geometry settings
            projector.Gamma = ReadIntParameter(reader, ProjectorCommand.Gamma);
            // SizePositionScope is the only enum in the geometry group. Gamma, both keystones, pin
            // barrel and rotation are plain ints.
            projector.SizePositionScope = (SizePosScope)ReadEnumParameter(reader, ProjectorCommand.SizePosScope, typeof(SizePosScope));
            projector.HorzKeystone = ReadIntParameter(reader, ProjectorCommand.HKeyStone);
            projector.VertKeystone = ReadIntParameter(reader, ProjectorCommand.VKeyStone);
            projector.PinBarrel = ReadIntParameter(reader, ProjectorCommand.PinBarrel);
            projector.Rotation = ReadIntParameter(reader, ProjectorCommand.Rotation);
            // One Point is reused for every pair. Point is a value type, so each assignment to a
            // property copies it, and later changes to p do not reach corners already set. For
            // example, if ULX and ULY read 10 and 20, Corner4UL receives (10, 20). After p then
            // takes the UR values, Corner4UL still holds (10, 20).
            Point p = Point.Empty;
            p.X = ReadIntParameter(reader, ProjectorCommand.Corner4ULX);
            p.Y = ReadIntParameter(reader, ProjectorCommand.Corner4ULY);
            // Both coordinates are read before the assignment, so each corner is set once with a
            // complete X/Y pair rather than one coordinate at a time.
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

            // digital interface setup

            projector.DviBoostEq = ReadBoolParameter(reader, ProjectorCommand.DviBoostEq);
            // Each of these enum values is cast straight to the property type. The typeof argument
            // names the same enum that the property uses.
            projector.DigitalColorSpace = (DigitalColorSpace)ReadEnumParameter(reader, ProjectorCommand.DigitalColorSpace, typeof(DigitalColorSpace));
            projector.DigitalRange = (DigitalRange)ReadEnumParameter(reader, ProjectorCommand.DigitalRange, typeof(DigitalRange));
            projector.DviPort = (DviPort)ReadEnumParameter(reader, ProjectorCommand.DviPort, typeof(DviPort));
            projector.ComponentColorSpace = (ComponentColorSpace)ReadEnumParameter(reader, ProjectorCommand.ComponentColorSpace, typeof(ComponentColorSpace));
            projector.ComponentSyncType = (ComponentSyncType)ReadEnumParameter(reader, ProjectorCommand.ComponentSyncType, typeof(ComponentSyncType));
            projector.Stream3GSDI = (Stream3GSDI)ReadEnumParameter(reader, ProjectorCommand.Stream3GSDI, typeof(Stream3GSDI));

            // edge blending 

            projector.EdgeBlendT = ReadIntParameter(reader, ProjectorCommand.EdgeBlendTop);
            projector.EdgeBlendB = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBottom);
            projector.EdgeBlendL = ReadIntParameter(reader, ProjectorCommand.EdgeBlendLeft);
            projector.EdgeBlendR = ReadIntParameter(reader, ProjectorCommand.EdgeBlendRight);


            // edge blending BLU
            projector.EdgeBlendBluT = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUTop);
            projector.EdgeBlendBluTL = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUTopLeft);
            projector.EdgeBlendBluTR = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUTopRight);
            projector.EdgeBlendBluB = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUBottom);
            projector.EdgeBlendBluBL = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUBottomLeft);
            projector.EdgeBlendBluBR = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUBottomRight);

            // The unblended and middle-strip BLU values are single ints and are not paired into
            // Points.
            projector.EdgeBlendBluUnblended = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUUnBlended);
            projector.EdgeBlendBluMiddleL = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUMiddleLeft);
            projector.EdgeBlendBluMiddleR = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUMiddleRight);

            // p still holds the last corner, Corner4LR, at this point. Both X and Y are
            // overwritten before each assignment, so no corner value carries over into the
            // reduced-area points.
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

            // EdgeBlendBlending closes the edge blend group. It is the only enum among these
            // otherwise int settings.
            projector.EdgeBlendBlending = (EdgeBlendBlending)ReadEnumParameter(reader, ProjectorCommand.EdgeBlendBlending, typeof(EdgeBlendBlending));

            // blending

            projector.ScurvePower = ReadIntParameter(reader, ProjectorCommand.SCurvePower);
            // Segmentation is read as a bool, matching how it was written. The four array values
            // after it are ints.
            projector.Segmentation = ReadBoolParameter(reader, ProjectorCommand.Segmentation);
            projector.ArrayHeight = ReadIntParameter(reader, ProjectorCommand.ArrayHeight);
            projector.ArrayWidth = ReadIntParameter(reader, ProjectorCommand.ArrayWidth);
            projector.ArrayHSet = ReadIntParameter(reader, ProjectorCommand.ArrayHSet);
            projector.ArrayVSet = ReadIntParameter(reader, ProjectorCommand.ArrayVSet);

            // Picture In Picture
            projector.PipInput = (PipInput)ReadEnumParameter(reader, ProjectorCommand.PipInput, typeof(PipInput));
            // PipInput, PipMode, PipSize and PipPosition are enums. The two position offsets after
            // them are ints.
            projector.PipMode = (PipMode)ReadEnumParameter(reader, ProjectorCommand.PipMode, typeof(PipMode));
            projector.PipSize = (PipSize)ReadEnumParameter(reader, ProjectorCommand.PipSize, typeof(PipSize));
            projector.PipPosition = (PipPosition)ReadEnumParameter(reader, ProjectorCommand.PipPosition, typeof(PipPosition));
            projector.PipHposition = ReadIntParameter(reader, ProjectorCommand.PipHPosition);
            projector.PipVposition = ReadIntParameter(reader, ProjectorCommand.PipVPosition);


            // auto latency
            projector.Latency = (Latency)ReadEnumParameter(reader, ProjectorCommand.Latency, typeof(Latency));
            // VerticalMode is read right after Latency, in the same order as the writer.
            projector.VerticalMode = (VerticalMode)ReadEnumParameter(reader, ProjectorCommand.VerticalMode, typeof(VerticalMode));


            // color correction dta

            ReadArrayParameter(reader, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
            // The tables are not assigned back: each call receives the projector's current table
            // object. Because the argument is passed by value, the call cannot replace the table
            // on the projector, only change the contents of the object it is given.
            ReadArrayParameter(reader, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
            // MCGD is the last command, matching the end of WriteSettings. Nothing else is read
            // after the three tables.
            ReadArrayParameter(reader, ProjectorCommand.MCGDData, projector.McgdData);



        }

    }
}
