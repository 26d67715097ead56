/*
 * Writes a projector's settings to an XML file and later reads them back onto the projector. The
 * file has a Backup root carrying FileVersion, then one Projector element with model, serial,
 * firmware and hardware-address attributes, then one self-closing Parameter element per setting.
 * SaveSettings opens the writer and WriteSettings emits the parameters through the WriteParameter
 * overloads. RestoreSettings opens the reader and ReadSettings calls the matching Read helper for
 * each parameter in turn. Each Read helper consumes exactly the next element, so reading is purely
 * positional. WriteSettings and ReadSettings must therefore list the parameters in the same order,
 * with the same lamp-count and 3D branches.
 */
using System;
using System.Text;
using System.Xml;
using System.Drawing;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.TitanLED3DDemo
{
    /// <summary>
    /// Backup file for remote projector setup implementation
    /// </summary>
    public sealed class ProjectorBackupFile
    {
        #region Declarations

        /// <summary>
        /// Path given once at construction; SaveSettings creates or overwrites it and
        /// RestoreSettings reads it, so one instance can save and later restore the same file.
        /// </summary>
        private string _fileName;

        /// <summary>
        /// These names form the on-disk format, so renaming any of them stops files already written
        /// from being read back.
        /// </summary>
        private const string ATTRIBUTE_PROJ_MAC = "Mac";
        private const string ATTRIBUTE_PROJ_MODEL = "Model";
        private const string ATTRIBUTE_PROJ_SERIAL = "Serial";
        private const string ATTRIBUTE_PROJ_FIRMWARE = "FirmwareVersion";
        /// <summary>
        /// Written on the Backup root by SaveSettings from FILE_VERSION.
        /// </summary>
        private const string ATTRIBUTE_FILE_VERSION = "FileVersion";
        private const string ATTRIBUTE_PARAM_NAME = "Name";
        private const string ATTRIBUTE_PARAM_VALUE = "Value";
        private const string ATTRIBUTE_PARAM_COUNT = "Count";
        private const string ATTRIBUTE_PARAM_ARRAY = "Array";
        /// <summary>
        /// Element nesting is Backup, then Projector, then one Parameter per setting.
        /// </summary>
        private const string ELEMENT_BACKUP = "Backup";
        private const string ELEMENT_PROJECTOR = "Projector";
        private const string ELEMENT_PARAMETER = "Parameter";

        /// <summary>
        /// Backup file version, if this changes due to new controller functionality
        /// being added this value should be updated to ensure that parameters which are
        /// added in the future are not applied to projectors which do not support them.
        /// </summary>
        private const int FILE_VERSION = 10;
        #endregion

        /// <summary>
        /// Initialise a new instance of the ProjectorBackupFile class.
        /// </summary>
        /// <param name="fileName">file to load/save</param>
        public ProjectorBackupFile(string fileName)
        {
            _fileName = fileName;
        }

        /// <summary>
        /// Save the settings for this projector to file.
        /// </summary>
        /// <param name="projector">active projector object</param>
        public void SaveSettings(Projector projector)
        {
            // The using block disposes the writer, closing the file even when reading a projector
            // property throws part way through.
            using (XmlTextWriter writer = new XmlTextWriter(_fileName, Encoding.UTF8))
            {
                // Indented output with two spaces creates whitespace nodes, which RestoreSettings
                // discards through WhitespaceHandling.None.
                writer.Formatting = Formatting.Indented;
                writer.Indentation = 2;
                // Emits the XML declaration, naming the UTF-8 encoding the writer was created
                // with.
                writer.WriteStartDocument();

                // A comment node; on reading, MoveToContent and IsStartElement step over it.
                writer.WriteComment("Projector Controller Backup File - (C) 2013 Example Vendor Ltd, All rights Reserved");

                writer.WriteStartElement(ELEMENT_BACKUP);
                // The version is stored as decimal text on the root element.
                writer.WriteAttributeString(ATTRIBUTE_FILE_VERSION, FILE_VERSION.ToString());

                // All projector content goes inside the Backup element, which is why
                // RestoreSettings reads the Backup start tag before calling ReadSettings.
                WriteSettings(writer, projector);
                writer.WriteEndElement();

                writer.WriteEndDocument();
                // Pushes buffered output to the file before disposal closes it.
                writer.Flush();
            }
        }

        /// <summary>
        /// Restore settings for this projector from file.
        /// </summary>
        /// <param name="projector">active projector object</param>
        public void RestoreSettings(Projector projector)
        {
            // The using block closes the file whether the restore completes or throws part way
            // through.
            using (XmlTextReader reader = new XmlTextReader(_fileName))
            {
                // Dropping whitespace nodes means each Read() after a Parameter lands on the next
                // element or on the closing Projector tag, not on indentation text.
                reader.WhitespaceHandling = WhitespaceHandling.None;
                // Any DOCTYPE in the file makes the reader throw an XmlException instead of
                // processing it.
                reader.DtdProcessing = DtdProcessing.Prohibit;
                // With no resolver, the reader fetches no external resources while parsing.
                reader.XmlResolver = null;
                // Skips the XML declaration and the leading comment so the reader stands on the
                // root element.
                reader.MoveToContent();
                // Throws XmlException if the root is not Backup; otherwise moves to the first
                // child, which ReadSettings expects to be Projector.
                reader.ReadStartElement(ELEMENT_BACKUP);

                // The projector is updated property by property as elements are read, so an
                // exception midway leaves the earlier settings already applied.
                ReadSettings(reader, projector);

                // Consumes the closing Backup tag once ReadSettings has consumed the Projector
                // element.
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Writes the Projector element and its parameters. The order of the WriteParameter calls
        /// below defines the positional layout that ReadSettings consumes, so adding, removing or
        /// reordering a call requires the same change in ReadSettings.
        /// </summary>
        internal void WriteSettings(XmlTextWriter writer, Projector projector)
        {
            writer.WriteStartElement(ELEMENT_PROJECTOR);
            writer.WriteAttributeString(ATTRIBUTE_PROJ_MODEL, projector.Information.ModelID.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PROJ_SERIAL, projector.Information.SerialNo);
            writer.WriteAttributeString(ATTRIBUTE_PROJ_FIRMWARE, projector.FirmwareVersion);
            // Of the identity attributes, only Mac is compared during restore. Model, serial and
            // firmware are recorded but not read back.
            writer.WriteAttributeString(ATTRIBUTE_PROJ_MAC, projector.Information.MAC);

            // The (Enum) cast selects the Enum overload, which stores the member name rather than
            // a number.
            WriteParameter(writer, ProjectorCommand.SystemConfig, (Enum)projector.SystemConfig);
            // Input is passed as an int, so it is stored as digits. ReadSettings parses it through
            // Enum.Parse with Input3D, which accepts numeric text: Input 2 is written as Value="2"
            // and reads back as 2.
            WriteParameter(writer, ProjectorCommand.Input3D, projector.Input);
            WriteParameter(writer, ProjectorCommand.Gamut, (Enum)projector.GamutTable);
            WriteParameter(writer, ProjectorCommand.Orientation, (Enum)projector.Orientation);
            WriteParameter(writer, ProjectorCommand.FormatterPattern, (Enum)projector.FormatterPattern);
            WriteParameter(writer, ProjectorCommand.TestPattern, (Enum)projector.TestPattern);
            // The lamp count chooses which command name is written. ReadSettings tests LampCount
            // on the target projector in the same way, so the names only line up when both tests
            // agree.
            if (projector.LampCount == 4)
            {
                WriteParameter(writer, ProjectorCommand.Lamp4Mode, projector.LampMode);
            }
            else
            {
                WriteParameter(writer, ProjectorCommand.Lamp2Mode, projector.LampMode);
            }

            // LampPower and the three DMD flags are written on every projector, after whichever
            // lamp-mode parameter was chosen above.
            WriteParameter(writer, ProjectorCommand.LampPower, projector.LampPower);
            WriteParameter(writer, ProjectorCommand.RedDmd, projector.RedDMD);
            WriteParameter(writer, ProjectorCommand.GreenDmd, projector.GreenDMD);
            WriteParameter(writer, ProjectorCommand.BlueDmd, projector.BlueDMD);

            // Non-3D projectors get three fewer Parameter elements. ReadSettings skips the same
            // three reads only when Is3DProjector is also false at restore time, which keeps later
            // positions aligned.
            if (projector.Is3DProjector)
            {
                WriteParameter(writer, ProjectorCommand.DarkTime3D, (Enum)projector.DarkTime3D);
                WriteParameter(writer, ProjectorCommand.SynchOffset3D, projector.SynchOffset3D);
                WriteParameter(writer, ProjectorCommand.SynchPolarity3D, (Enum)projector.SynchPolarity3D);
            }
            // Parameters from here to the end are written unconditionally, so their positions
            // after the 3D block are fixed.
            WriteParameter(writer, ProjectorCommand.Gamma, (Enum)projector.Gamma);
            WriteParameter(writer, ProjectorCommand.SizePosScope, (Enum)projector.SizePositionScope);
            WriteParameter(writer, ProjectorCommand.HKeyStone, projector.HorzKeystone);
            WriteParameter(writer, ProjectorCommand.VKeyStone, projector.VertKeystone);
            WriteParameter(writer, ProjectorCommand.GeometryEngine, (Enum)projector.GeometryEngine);
            WriteParameter(writer, ProjectorCommand.WarpSlot, (Enum)projector.WarpSlot);
            WriteParameter(writer, ProjectorCommand.PinBarrel, projector.PinBarrel);
            WriteParameter(writer, ProjectorCommand.Rotation, projector.Rotation);
            // Each corner point is split into two int parameters, X then Y. ReadSettings rebuilds
            // each point from the pair in that same order.
            WriteParameter(writer, ProjectorCommand.Corner4ULX, projector.Corner4UL.X);
            WriteParameter(writer, ProjectorCommand.Corner4ULY, projector.Corner4UL.Y);
            WriteParameter(writer, ProjectorCommand.Corner4URX, projector.Corner4UR.X);
            WriteParameter(writer, ProjectorCommand.Corner4URY, projector.Corner4UR.Y);
            WriteParameter(writer, ProjectorCommand.Corner4LLX, projector.Corner4LL.X);
            WriteParameter(writer, ProjectorCommand.Corner4LLY, projector.Corner4LL.Y);
            WriteParameter(writer, ProjectorCommand.Corner4LRX, projector.Corner4LR.X);
            WriteParameter(writer, ProjectorCommand.Corner4LRY, projector.Corner4LR.Y);
            WriteParameter(writer, ProjectorCommand.DviBoostEq, projector.DviBoostEq);
            WriteParameter(writer, ProjectorCommand.DigitalColorSpace, (Enum)projector.DigitalColorSpace);
            WriteParameter(writer, ProjectorCommand.DigitalRange, (Enum)projector.DigitalRange);
            WriteParameter(writer, ProjectorCommand.DviPort, (Enum)projector.DviPort);
            WriteParameter(writer, ProjectorCommand.ComponentColorSpace, (Enum)projector.ComponentColorSpace);
            WriteParameter(writer, ProjectorCommand.ComponentSyncType, (Enum)projector.ComponentSyncType);
            WriteParameter(writer, ProjectorCommand.Stream3GSDI, (Enum)projector.Stream3GSDI);
            WriteParameter(writer, ProjectorCommand.EdgeBlendTop, projector.EdgeBlendT);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBottom, projector.EdgeBlendB);
            WriteParameter(writer, ProjectorCommand.EdgeBlendLeft, projector.EdgeBlendL);
            WriteParameter(writer, ProjectorCommand.EdgeBlendRight, projector.EdgeBlendR);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUTop, projector.EdgeBlendBluT);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUTopLeft, projector.EdgeBlendBluTL);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUTopRight, projector.EdgeBlendBluTR);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUBottom, projector.EdgeBlendBluB);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUBottomLeft, projector.EdgeBlendBluBL);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUBottomRight, projector.EdgeBlendBluBR);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUUnBlended, projector.EdgeBlendBluUnblended);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUMiddleLeft, projector.EdgeBlendBluMiddleL);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUMiddleRight, projector.EdgeBlendBluMiddleR);
            // The reduced edge-blend points follow the same X-then-Y pairing as the corners.
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX1, projector.EdgeBlendBluReducedTLXY1.X);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY1, projector.EdgeBlendBluReducedTLXY1.Y);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX2, projector.EdgeBlendBluReducedTRXY2.X);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY2, projector.EdgeBlendBluReducedTRXY2.Y);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX3, projector.EdgeBlendBluReducedBLXY3.X);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY3, projector.EdgeBlendBluReducedBLXY3.Y);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX4, projector.EdgeBlendBluReducedBRXY4.X);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY4, projector.EdgeBlendBluReducedBRXY4.Y);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBlending, (Enum)projector.EdgeBlendBlending);
            WriteParameter(writer, ProjectorCommand.SCurvePower, projector.ScurvePower);
            WriteParameter(writer, ProjectorCommand.Segmentation, projector.Segmentation);
            WriteParameter(writer, ProjectorCommand.ArrayHeight, projector.ArrayHeight);
            WriteParameter(writer, ProjectorCommand.ArrayWidth, projector.ArrayWidth);
            WriteParameter(writer, ProjectorCommand.ArrayHSet, projector.ArrayHSet);
            WriteParameter(writer, ProjectorCommand.ArrayVSet, projector.ArrayVSet);
            WriteParameter(writer, ProjectorCommand.PipInput, (Enum)projector.PipInput);
            WriteParameter(writer, ProjectorCommand.PipMode, (Enum)projector.PipMode);
            WriteParameter(writer, ProjectorCommand.PipSize, (Enum)projector.PipSize);
            WriteParameter(writer, ProjectorCommand.PipPosition, (Enum)projector.PipPosition);
            WriteParameter(writer, ProjectorCommand.PipHPosition, projector.PipHposition);
            WriteParameter(writer, ProjectorCommand.PipVPosition, projector.PipVposition);
            WriteParameter(writer, ProjectorCommand.Latency, (Enum)projector.Latency);
            WriteParameter(writer, ProjectorCommand.BlankingEnable, projector.EnableBlanking);
            WriteParameter(writer, ProjectorCommand.BlankingTop, projector.BlankingT);
            WriteParameter(writer, ProjectorCommand.BlankingBottom, projector.BlankingB);
            WriteParameter(writer, ProjectorCommand.BlankingLeft, projector.BlankingL);
            WriteParameter(writer, ProjectorCommand.BlankingRight, projector.BlankingR);
            WriteParameter(writer, ProjectorCommand.VerticalMode, (Enum)projector.VerticalMode);
            // The three colour-data arrays each become one Parameter element with a Count
            // attribute and Array0 to ArrayN-1 attributes, rather than one element per value.
            WriteParameter(writer, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
            WriteParameter(writer, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
            WriteParameter(writer, ProjectorCommand.MCGDData, projector.McgdData);
            // Closes Projector; it is written as a full end tag because it has children, which is
            // what ReadSettings' final ReadEndElement consumes.
            writer.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be on the Projector element. It restores only when the stored Mac
        /// attribute equals projector.MAC, compared with string ==, which is ordinal and
        /// case-sensitive. The statements must mirror WriteSettings one for one, because each
        /// helper takes whatever element comes next.
        /// </summary>
        internal void ReadSettings(XmlTextReader reader, Projector projector)
        {
            // A file saved from a unit with a different hardware address fails this test, and
            // nothing in the block is applied to the projector.
            if ((reader.IsStartElement(ELEMENT_PROJECTOR)) &&
                (reader.GetAttribute(ATTRIBUTE_PROJ_MAC) == projector.MAC))
            {
                // Moves from the Projector start tag to its first child Parameter, where the first
                // helper call expects to be positioned.
                reader.Read();
                // Each enum helper returns a boxed value that is unboxed here to the property's
                // type.
                projector.SystemConfig = (SystemConfig)ReadEnumParameter(reader, ProjectorCommand.SystemConfig, typeof(SystemConfig));
                // Input is parsed as Input3D and then stored as an int, mirroring the int written
                // by WriteSettings.
                projector.Input = (int)ReadEnumParameter(reader, ProjectorCommand.Input3D, typeof(Input3D));
                projector.GamutTable = (Gamut)ReadEnumParameter(reader, ProjectorCommand.Gamut, typeof(Gamut));
                projector.Orientation = (Orientation)ReadEnumParameter(reader, ProjectorCommand.Orientation, typeof(Orientation));
                projector.FormatterPattern = (FormatterPattern)ReadEnumParameter(reader, ProjectorCommand.FormatterPattern, typeof(FormatterPattern));
                projector.TestPattern = (TestPattern)ReadEnumParameter(reader, ProjectorCommand.TestPattern, typeof(TestPattern));

                // This must take the same branch as WriteSettings did; otherwise the name checked
                // here differs from the stored one.
                if (projector.LampCount == 4)
                {
                    projector.LampMode = (int)ReadEnumParameter(reader, ProjectorCommand.Lamp4Mode, typeof(Lamp4Mode));
                }
                else
                {
                    projector.LampMode = (int)ReadEnumParameter(reader, ProjectorCommand.Lamp2Mode, typeof(Lamp2Mode));
                }

                projector.LampPower = ReadIntParameter(reader, ProjectorCommand.LampPower);
                projector.RedDMD = ReadBoolParameter(reader, ProjectorCommand.RedDmd);
                projector.GreenDMD = ReadBoolParameter(reader, ProjectorCommand.GreenDmd);
                projector.BlueDMD = ReadBoolParameter(reader, ProjectorCommand.BlueDmd);

                // Skipped on non-3D projectors, matching WriteSettings, so the next read lands on
                // Gamma in either case.
                if (projector.Is3DProjector)
                {
                    projector.DarkTime3D = (DarkTime3D)ReadEnumParameter(reader, ProjectorCommand.DarkTime3D, typeof(DarkTime3D));
                    projector.SynchOffset3D = ReadIntParameter(reader, ProjectorCommand.SynchOffset3D);
                    projector.SynchPolarity3D = (SynchPolarity3D)ReadEnumParameter(reader, ProjectorCommand.SynchPolarity3D, typeof(SynchPolarity3D));
                }

                projector.Gamma = (Gamma)ReadEnumParameter(reader, ProjectorCommand.Gamma, typeof(Gamma));
                projector.SizePositionScope = (SizePosScope)ReadEnumParameter(reader, ProjectorCommand.SizePosScope, typeof(SizePosScope));
                projector.HorzKeystone = ReadIntParameter(reader, ProjectorCommand.HKeyStone);
                projector.VertKeystone = ReadIntParameter(reader, ProjectorCommand.VKeyStone);
                projector.GeometryEngine = (DRATEREX.Projector.Warp.GeometryEngine)ReadEnumParameter(reader, ProjectorCommand.GeometryEngine, typeof(DRATEREX.Projector.Warp.GeometryEngine));
                projector.WarpSlot = (DRATEREX.Projector.Warp.WarpSlot)ReadEnumParameter(reader, ProjectorCommand.WarpSlot, typeof(DRATEREX.Projector.Warp.WarpSlot));
                projector.PinBarrel = ReadIntParameter(reader, ProjectorCommand.PinBarrel);
                projector.Rotation = ReadIntParameter(reader, ProjectorCommand.Rotation);
                // Point is a struct, so each assignment to a corner property copies the current X
                // and Y. Reusing one local for every pair does not link the corners together.
                Point point = Point.Empty;
                point.X = ReadIntParameter(reader, ProjectorCommand.Corner4ULX);
                point.Y = ReadIntParameter(reader, ProjectorCommand.Corner4ULY);
                // Both halves of the pair are read before the property is set, so the projector
                // receives each corner as one complete point.
                projector.Corner4UL = point;
                point.X = ReadIntParameter(reader, ProjectorCommand.Corner4URX);
                point.Y = ReadIntParameter(reader, ProjectorCommand.Corner4URY);
                projector.Corner4UR = point;
                point.X = ReadIntParameter(reader, ProjectorCommand.Corner4LLX);
                point.Y = ReadIntParameter(reader, ProjectorCommand.Corner4LLY);
                projector.Corner4LL = point;
                point.X = ReadIntParameter(reader, ProjectorCommand.Corner4LRX);
                point.Y = ReadIntParameter(reader, ProjectorCommand.Corner4LRY);
                projector.Corner4LR = point;
                projector.DviBoostEq = ReadBoolParameter(reader, ProjectorCommand.DviBoostEq);
                projector.DigitalColorSpace = (DigitalColorSpace)ReadEnumParameter(reader, ProjectorCommand.DigitalColorSpace, typeof(DigitalColorSpace));
                projector.DigitalRange = (DigitalRange)ReadEnumParameter(reader, ProjectorCommand.DigitalRange, typeof(DigitalRange));
                projector.DviPort = (DviPort)ReadEnumParameter(reader, ProjectorCommand.DviPort, typeof(DviPort));
                projector.ComponentColorSpace = (ComponentColorSpace)ReadEnumParameter(reader, ProjectorCommand.ComponentColorSpace, typeof(ComponentColorSpace));
                projector.ComponentSyncType = (ComponentSyncType)ReadEnumParameter(reader, ProjectorCommand.ComponentSyncType, typeof(ComponentSyncType));
                projector.Stream3GSDI = (Stream3GSDI)ReadEnumParameter(reader, ProjectorCommand.Stream3GSDI, typeof(Stream3GSDI));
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
                // The same local is reused for the reduced edge-blend points; after assignment it
                // still holds the last corner until X and Y are overwritten.
                point.X = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUX1);
                point.Y = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUY1);
                projector.EdgeBlendBluReducedTLXY1 = point;
                point.X = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUX2);
                point.Y = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUY2);
                projector.EdgeBlendBluReducedTRXY2 = point;
                point.X = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUX3);
                point.Y = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUY3);
                projector.EdgeBlendBluReducedBLXY3 = point;
                point.X = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUX4);
                point.Y = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUY4);
                projector.EdgeBlendBluReducedBRXY4 = point;
                projector.EdgeBlendBlending = (EdgeBlendBlending)ReadEnumParameter(reader, ProjectorCommand.EdgeBlendBlending, typeof(EdgeBlendBlending));
                projector.ScurvePower = ReadIntParameter(reader, ProjectorCommand.SCurvePower);
                projector.Segmentation = ReadBoolParameter(reader, ProjectorCommand.Segmentation);
                projector.ArrayHeight = ReadIntParameter(reader, ProjectorCommand.ArrayHeight);
                projector.ArrayWidth = ReadIntParameter(reader, ProjectorCommand.ArrayWidth);
                projector.ArrayHSet = ReadIntParameter(reader, ProjectorCommand.ArrayHSet);
                projector.ArrayVSet = ReadIntParameter(reader, ProjectorCommand.ArrayVSet);
                projector.PipInput = (PipInput)ReadEnumParameter(reader, ProjectorCommand.PipInput, typeof(PipInput));
                projector.PipMode = (PipMode)ReadEnumParameter(reader, ProjectorCommand.PipMode, typeof(PipMode));
                projector.PipSize = (PipSize)ReadEnumParameter(reader, ProjectorCommand.PipSize, typeof(PipSize));
                projector.PipPosition = (PipPosition)ReadEnumParameter(reader, ProjectorCommand.PipPosition, typeof(PipPosition));
                projector.PipHposition = ReadIntParameter(reader, ProjectorCommand.PipHPosition);
                projector.PipVposition = ReadIntParameter(reader, ProjectorCommand.PipVPosition);
                projector.Latency = (Latency)ReadEnumParameter(reader, ProjectorCommand.Latency, typeof(Latency));
                projector.EnableBlanking = ReadBoolParameter(reader, ProjectorCommand.BlankingEnable);
                projector.BlankingT = ReadIntParameter(reader, ProjectorCommand.BlankingTop);
                projector.BlankingB = ReadIntParameter(reader, ProjectorCommand.BlankingBottom);
                projector.BlankingL = ReadIntParameter(reader, ProjectorCommand.BlankingLeft);
                projector.BlankingR = ReadIntParameter(reader, ProjectorCommand.BlankingRight);
                projector.VerticalMode = (VerticalMode)ReadEnumParameter(reader, ProjectorCommand.VerticalMode, typeof(VerticalMode));
                // The colour arrays are filled in place inside the projector's existing arrays
                // rather than replaced. Each array must already be at least as long as the stored
                // Count.
                ReadArrayParameter(reader, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
                ReadArrayParameter(reader, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
                ReadArrayParameter(reader, ProjectorCommand.MCGDData, projector.McgdData);
            }
            else
            {
                reader.Skip();
                return;
            }
            // Consumes the closing Projector tag left after the last colour-data parameter has
            // been read.
            reader.ReadEndElement();
        }

        #region Helpers - Read Parameter value

        /// <summary>
        /// Reads one Parameter element as an int. If its Name matches the command, ignoring case,
        /// Value is parsed with XmlConvert, which ignores culture; otherwise 0 is returned. Either
        /// way the reader advances one element. For example, Name="LampPower" Value="80" gives 80,
        /// while a Name of Rotation in that position gives 0 and the next read starts at the
        /// following element.
        /// </summary>
        internal int ReadIntParameter(XmlTextReader reader, ProjectorCommand parameter)
        {
            // Default returned when the stored name does not match the requested command.
            int value = 0;

            // IsStartElement first skips to content, so any leftover whitespace or comments before
            // the element do not matter.
            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                // The comparison ignores case, so Name="lamppower" still matches LampPower.
                if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // Non-integer text throws FormatException, and text outside the Int32 range
                    // throws OverflowException.
                    value = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
                }
                // Parameter elements are written self-closing with no content, so one Read() steps
                // past the whole element.
                reader.Read();
            }
            else
            {
                // Reached when fewer parameters remain than expected: the reader then stands on
                // the closing Projector tag, which is not a start element.
                throw new XmlException("Invalid Parameter element");
            }
            return value;
        }

        /// <summary>
        /// Same stepping and name check as ReadIntParameter, but Value is parsed into enumType and
        /// returned boxed. It returns its zero value when the name does not match.
        /// </summary>
        internal object ReadEnumParameter(XmlTextReader reader, ProjectorCommand parameter, Type enumType)
        {
            object value = Enum.ToObject(enumType, 0);

            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // Enum.Parse is case-sensitive here and accepts either a member name or
                    // numeric text. A name that is not defined in enumType throws
                    // ArgumentException.
                    value = Enum.Parse(enumType, reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
                }
                reader.Read();
            }
            else
            {
                throw new XmlException("Invalid Parameter element");
            }
            return value;
        }

        /// <summary>
        /// Same stepping and name check as ReadIntParameter, returning false when the name does not
        /// match.
        /// </summary>
        internal bool ReadBoolParameter(XmlTextReader reader, ProjectorCommand parameter)
        {
            bool value = false;

            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // XmlConvert.ToBoolean accepts true, false, 1 and 0. The writer always
                    // produces true or false; any other text throws FormatException.
                    value = XmlConvert.ToBoolean(reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
                }
                reader.Read();
            }
            else
            {
                throw new XmlException("Invalid Parameter element");
            }
            return value;
        }

        /// <summary>
        /// Same stepping and name check as the other helpers, but it copies values into the
        /// caller's array instead of returning one, leaving the array unchanged when the name
        /// differs.
        /// </summary>
        internal void ReadArrayParameter(XmlTextReader reader, ProjectorCommand parameter, float[] values)
        {
            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // Count decides how many ArrayN attributes are read, not the length of values.
                    int count = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_COUNT));

                    // A Count larger than values.Length throws IndexOutOfRangeException partway
                    // through; a smaller one leaves the remaining entries as they were.
                    for (int i = 0; i < count; i++)
                    {
                        // Attribute names are built as Array plus the index, so index 2 reads
                        // Array2.
                        values[i] = XmlConvert.ToSingle(reader.GetAttribute(ATTRIBUTE_PARAM_ARRAY + i.ToString()));
                    }
                }
                // The values live in attributes, so stepping past the single element also
                // completes the array.
                reader.Read();
            }
            else
            {
                throw new XmlException("Invalid Parameter element");
            }
        }

        #endregion

        #region Helpers - Write Parameter value

        /// <summary>
        /// XmlConvert writes digits in a culture-independent form, for example -5 as "-5", which
        /// ReadIntParameter parses back exactly.
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, int value)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
            writer.WriteEndElement();
        }

        /// <summary>
        /// Writes lowercase true or false, which ReadBoolParameter reads through
        /// XmlConvert.ToBoolean.
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, bool value)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
            writer.WriteEndElement();
        }

        /// <summary>
        /// Used for every enum setting once it is cast to Enum; the stored name is parsed back by
        /// ReadEnumParameter.
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, Enum value)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            // Enum.ToString gives the member name, or the number when the value has no name;
            // Enum.Parse accepts both forms.
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, value.ToString());
            writer.WriteEndElement();
        }

        /// <summary>
        /// Writes all values of one array as attributes of a single element. For example, {0.5, 1}
        /// becomes Count="2" Array0="0.5" Array1="1".
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, float[] values)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            // Count is written before the values so ReadArrayParameter knows how many ArrayN
            // attributes to read.
            writer.WriteAttributeString(ATTRIBUTE_PARAM_COUNT, XmlConvert.ToString(values.Length));
            for (int i = 0; i < values.Length; i++)
            {
                // XmlConvert writes floats independently of culture, so the decimal separator is
                // always a point whatever the machine's locale.
                writer.WriteAttributeString(ATTRIBUTE_PARAM_ARRAY + i.ToString(), XmlConvert.ToString(values[i]));
            }
            writer.WriteEndElement();
        }
        #endregion
    }
}
