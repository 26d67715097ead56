/*
 * Saves a projector's settings to an indented XML file and later reads them back into the same
 * unit. SaveSettings writes a Backup root that carries a file version. WriteSettings then emits a
 * Projector element with identity attributes, followed by one Parameter element per setting
 * through the WriteParameter overloads. RestoreSettings opens the same path, and ReadSettings
 * walks the Parameter elements in exactly the order they were written, using typed Read*Parameter
 * helpers that each consume one element. Matching is by position, so the two long setting lists in
 * WriteSettings and ReadSettings must keep the same order and the same conditions, or every later
 * value lands in the wrong property.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Text;
using System.Xml;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Titan3303DLandscape
{
    /// <summary>
    /// Reads and Writes Projector configuration to an XML format file.
    /// </summary>
    public sealed class ProjectorBackupFile
    {
        #region Member Data

        /// <summary>
        /// Path used by both SaveSettings and RestoreSettings; it is set once in the constructor,
        /// so one instance always reads and writes the same file.
        /// </summary>
        private String fileName;

        /// <summary>
        /// Only this identity attribute is compared on restore; Model, Serial and FirmwareVersion
        /// are written but never read back.
        /// </summary>
        const String ATTRIBUTE_PROJ_MAC = "Mac";
        const String ATTRIBUTE_PROJ_MODEL = "Model";
        const String ATTRIBUTE_PROJ_SERIAL = "Serial";
        const String ATTRIBUTE_PROJ_FIRMWARE = "FirmwareVersion";
        /// <summary>
        /// Written on the Backup root by SaveSettings; RestoreSettings never reads it, so files are
        /// parsed the same way whatever version they carry.
        /// </summary>
        const String ATTRIBUTE_FILE_VERSION = "FileVersion";
        const String ATTRIBUTE_PARAM_NAME = "Name";
        const String ATTRIBUTE_PARAM_VALUE = "Value";
        const String ATTRIBUTE_PARAM_COUNT = "Count";
        /// <summary>
        /// A prefix, not a full name: float array elements are stored as attributes Array0, Array1
        /// and so on, and Count says how many there are.
        /// </summary>
        const String ATTRIBUTE_PARAM_ARRAY = "Array";
        const String ELEMENT_BACKUP = "Backup";
        const String ELEMENT_PROJECTOR = "Projector";
        const String ELEMENT_PARAMETER = "Parameter";
        /// <summary>
        /// Formatted with ToString and stored as the FileVersion attribute of the root element.
        /// </summary>
        const Int32 FILE_VERSION = 10;
        #endregion




        /// <summary>
        /// Initializes a new instance of the <see cref="ProjectorBackupFile"/> class.
        /// </summary>
        /// <param name="fileName">The file path of the backup file to read & write.</param>
        public ProjectorBackupFile(string fileName)
        {
            // The path is not checked here; a bad path only surfaces when SaveSettings or
            // RestoreSettings opens the file.
            this.fileName = fileName;
        }

        /// <summary>
        /// Saves the settings.
        /// </summary>
        /// <param name="projector">The projector.</param>
        public void SaveSettings(Projector projector)
        {
            // XmlTextWriter creates or overwrites the file at fileName, and the using block closes
            // it even if writing a setting throws.
            using (XmlTextWriter writer = new XmlTextWriter(fileName, System.Text.Encoding.UTF8))
            {
                // Indentation puts whitespace nodes between elements; RestoreSettings discards
                // them again with WhitespaceHandling.None.
                writer.Formatting = Formatting.Indented;
                writer.Indentation = 2;

                writer.WriteStartDocument();
                // This comment node sits before the root, and MoveToContent skips it on restore,
                // so its text never affects reading.
                writer.WriteComment("Projector Controller Backup File - (C) 2013 Northwind Optics Ltd, All rights Reserved");
                writer.WriteStartElement(ELEMENT_BACKUP);
                writer.WriteAttributeString(ATTRIBUTE_FILE_VERSION, FILE_VERSION.ToString());
                // RestoreSettings expects exactly one Projector element directly inside Backup, so
                // WriteSettings has to run while the Backup element is still open.
                WriteSettings(writer, projector);
                writer.WriteEndElement();
                // WriteEndDocument closes any element still open, and Flush pushes the buffered
                // text to the file before the writer is disposed.
                writer.WriteEndDocument();
                writer.Flush();
            }
        }
        /// <summary>
        /// Restores the settings.
        /// </summary>
        /// <param name="projector">The projector.</param>
        public void RestoreSettings(Projector projector)
        {
            // Opens fileName for reading; a missing or unreadable file throws no later than the
            // first read, before any projector property is changed.
            using (XmlTextReader reader = new XmlTextReader(fileName))
            {
                // A file containing a DOCTYPE declaration is rejected with an XmlException instead
                // of being processed.
                reader.DtdProcessing = DtdProcessing.Prohibit;
                // Drops the whitespace the indented writer placed between elements, so each Read
                // steps straight from one element to the next.
                reader.WhitespaceHandling = WhitespaceHandling.None;
                // MoveToContent skips the XML declaration and the leading comment and stops on the
                // root. ReadStartElement then throws XmlException if that root is not Backup, and
                // otherwise moves on to the Projector element.
                reader.MoveToContent();
                reader.ReadStartElement(ELEMENT_BACKUP);
                ReadSettings(reader, projector);
                // Consumes the Backup end tag, so ReadSettings must leave the reader exactly here,
                // just past the Projector end tag.
                reader.ReadEndElement();
            }
        }

        #region Private Methods
        /// <summary>
        /// Writes the settings.
        /// </summary>
        /// <param name="projector">The projector.</param>
        /// <param name="writer">The writer.</param>
        /// <remarks>We don't backup commands that are volatile, or per-input</remarks>
        internal void WriteSettings(XmlTextWriter writer, Projector projector)
        {
            // Write Projector Info
            writer.WriteStartElement(ELEMENT_PROJECTOR);
            // Model, Serial and FirmwareVersion describe the saving unit for anyone inspecting the
            // file; ReadSettings ignores all three.
            writer.WriteAttributeString(ATTRIBUTE_PROJ_MODEL, projector.Information.ModelID.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PROJ_SERIAL, projector.Information.SerialNo);
            writer.WriteAttributeString(ATTRIBUTE_PROJ_FIRMWARE, projector.FirmwareVersion);
            // ReadSettings compares this attribute with the target projector's MAC before
            // restoring anything.
            writer.WriteAttributeString(ATTRIBUTE_PROJ_MAC, projector.Information.MAC);

            // Write Configuration
            WriteParameter(writer, ProjectorCommand.SystemConfig, projector.SystemConfig);
            // Input is handled as an int here, so it goes through the Int32 overload and is stored
            // as a number, not a name.
            WriteParameter(writer, ProjectorCommand.Input3D, projector.Input);
            WriteParameter(writer, ProjectorCommand.Gamut, projector.GamutTable);
            WriteParameter(writer, ProjectorCommand.Orientation, projector.Orientation);
            WriteParameter(writer, ProjectorCommand.FormatterPattern, projector.FormatterPattern);
            WriteParameter(writer, ProjectorCommand.TestPattern, projector.TestPattern);
            // Exactly one lamp-mode parameter is written, chosen by LampCount. ReadSettings
            // repeats the same test, so the element count stays aligned only while the restoring
            // unit reports the same lamp count.
            if (projector.LampCount == 4)
            {
                WriteParameter(writer, ProjectorCommand.Lamp4Mode, projector.LampMode);
            }
            else
            {
                WriteParameter(writer, ProjectorCommand.Lamp2Mode, projector.LampMode);
            }
            WriteParameter(writer, ProjectorCommand.LampPower, projector.LampPower);
            WriteParameter(writer, ProjectorCommand.RedDmd, projector.RedDMD);
            WriteParameter(writer, ProjectorCommand.GreenDmd, projector.GreenDMD);
            WriteParameter(writer, ProjectorCommand.BlueDmd, projector.BlueDMD);
            // The three 3D parameters appear only when Is3DProjector is true. ReadSettings checks
            // the same flag; if the two disagreed, every later parameter would be off by three
            // positions.
            if (projector.Is3DProjector)
            {
                WriteParameter(writer, ProjectorCommand.DarkTime3D, projector.DarkTime3D);
                WriteParameter(writer, ProjectorCommand.SynchOffset3D, projector.SynchOffset3D);
                WriteParameter(writer, ProjectorCommand.SynchPolarity3D, projector.SynchPolarity3D);
            }
            WriteParameter(writer, ProjectorCommand.Gamma, projector.Gamma);
            WriteParameter(writer, ProjectorCommand.SizePosScope, projector.SizePositionScope);
            WriteParameter(writer, ProjectorCommand.HKeyStone, projector.HorzKeystone);
            WriteParameter(writer, ProjectorCommand.VKeyStone, projector.VertKeystone);
            WriteParameter(writer, ProjectorCommand.GeometryEngine, projector.GeometryEngine);
            WriteParameter(writer, ProjectorCommand.WarpSlot, projector.WarpSlot);
            WriteParameter(writer, ProjectorCommand.PinBarrel, projector.PinBarrel);
            WriteParameter(writer, ProjectorCommand.Rotation, projector.Rotation);
            // Each corner Point is split into separate X and Y parameters, X first, and
            // ReadSettings rebuilds the points from pairs in that order.
            WriteParameter(writer, ProjectorCommand.Corner4ULX, projector.Corner4UL.X);
            WriteParameter(writer, ProjectorCommand.Corner4ULY, projector.Corner4UL.Y);
            WriteParameter(writer, ProjectorCommand.Corner4URX, projector.Corner4UR.X);
            WriteParameter(writer, ProjectorCommand.Corner4URY, projector.Corner4UR.Y);
            WriteParameter(writer, ProjectorCommand.Corner4LLX, projector.Corner4LL.X);
            WriteParameter(writer, ProjectorCommand.Corner4LLY, projector.Corner4LL.Y);
            WriteParameter(writer, ProjectorCommand.Corner4LRX, projector.Corner4LR.X);
            WriteParameter(writer, ProjectorCommand.Corner4LRY, projector.Corner4LR.Y);
            WriteParameter(writer, ProjectorCommand.DviBoostEq, projector.DviBoostEq);
            WriteParameter(writer, ProjectorCommand.DigitalColorSpace, projector.DigitalColorSpace);
            WriteParameter(writer, ProjectorCommand.DigitalRange, projector.DigitalRange);
            WriteParameter(writer, ProjectorCommand.DviPort, projector.DviPort);
            WriteParameter(writer, ProjectorCommand.ComponentColorSpace, projector.ComponentColorSpace);
            WriteParameter(writer, ProjectorCommand.ComponentSyncType, projector.ComponentSyncType);
            WriteParameter(writer, ProjectorCommand.Stream3GSDI, projector.Stream3GSDI);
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
            // The four reduced edge-blend points are also stored as X/Y pairs numbered 1 to 4, in
            // the same order their properties are restored.
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX1, projector.EdgeBlendBluReducedTLXY1.X);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY1, projector.EdgeBlendBluReducedTLXY1.Y);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX2, projector.EdgeBlendBluReducedTRXY2.X);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY2, projector.EdgeBlendBluReducedTRXY2.Y);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX3, projector.EdgeBlendBluReducedBLXY3.X);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY3, projector.EdgeBlendBluReducedBLXY3.Y);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX4, projector.EdgeBlendBluReducedBRXY4.X);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY4, projector.EdgeBlendBluReducedBRXY4.Y);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBlending, projector.EdgeBlendBlending);
            WriteParameter(writer, ProjectorCommand.SCurvePower, projector.ScurvePower);
            WriteParameter(writer, ProjectorCommand.Segmentation, projector.Segmentation);
            WriteParameter(writer, ProjectorCommand.ArrayHeight, projector.ArrayHeight);
            WriteParameter(writer, ProjectorCommand.ArrayWidth, projector.ArrayWidth);
            WriteParameter(writer, ProjectorCommand.ArrayHSet, projector.ArrayHSet);
            WriteParameter(writer, ProjectorCommand.ArrayVSet, projector.ArrayVSet);
            WriteParameter(writer, ProjectorCommand.PipInput, projector.PipInput);
            WriteParameter(writer, ProjectorCommand.PipMode, projector.PipMode);
            WriteParameter(writer, ProjectorCommand.PipSize, projector.PipSize);
            WriteParameter(writer, ProjectorCommand.PipPosition, projector.PipPosition);
            WriteParameter(writer, ProjectorCommand.PipHPosition, projector.PipHposition);
            WriteParameter(writer, ProjectorCommand.PipVPosition, projector.PipVposition);
            WriteParameter(writer, ProjectorCommand.Latency, projector.Latency);
            WriteParameter(writer, ProjectorCommand.BlankingEnable, projector.EnableBlanking);
            WriteParameter(writer, ProjectorCommand.BlankingTop, projector.BlankingT);
            WriteParameter(writer, ProjectorCommand.BlankingBottom, projector.BlankingB);
            WriteParameter(writer, ProjectorCommand.BlankingLeft, projector.BlankingL);
            WriteParameter(writer, ProjectorCommand.BlankingRight, projector.BlankingR);
            WriteParameter(writer, ProjectorCommand.VerticalMode, projector.VerticalMode);
            // The three float tables use the array overload, which writes every element as its own
            // attribute on a single Parameter element.
            WriteParameter(writer, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
            WriteParameter(writer, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
            WriteParameter(writer, ProjectorCommand.MCGDData, projector.McgdData);
            // Closes the Projector element opened at the top of this method; every Parameter above
            // is a childless element inside it.
            writer.WriteEndElement(); // projector element

        }





        /// <summary>
        /// Reads the settings.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <param name="projector">The projector.</param>
        internal void ReadSettings(XmlTextReader reader, Projector projector)
        {
            // If the reader is not on a Projector start tag, no property is restored and control
            // goes straight to ReadEndElement.
            if (reader.IsStartElement(ELEMENT_PROJECTOR))
            {
                // String == is an ordinal, case-sensitive comparison, so the file's Mac must match
                // projector.MAC character for character; for example "00-1A-2B" and "00-1a-2b"
                // differ, and then nothing is restored.
                if (reader.GetAttribute(ATTRIBUTE_PROJ_MAC) == projector.MAC) // Match original MAC
                {
                    // Steps from the Projector start tag to its first Parameter child, because
                    // every Read*Parameter helper expects the reader to be at a Parameter element
                    // already.
                    reader.Read();
                    // Read Configuration
                    projector.SystemConfig = (SystemConfig)ReadEnumParameter(reader, ProjectorCommand.SystemConfig, typeof(SystemConfig));
                    // Enum.Parse accepts a numeric string as well as member names, so a stored "3"
                    // parses to the Input3D value 3. The boxed result is then unboxed to int;
                    // LampMode below is read the same way.
                    projector.Input = (int)ReadEnumParameter(reader, ProjectorCommand.Input3D, typeof(Input3D));
                    projector.GamutTable = (Gamut)ReadEnumParameter(reader, ProjectorCommand.Gamut, typeof(Gamut));
                    projector.Orientation = (Orientation)ReadEnumParameter(reader, ProjectorCommand.Orientation, typeof(Orientation));
                    projector.FormatterPattern = (FormatterPattern)ReadEnumParameter(reader, ProjectorCommand.FormatterPattern, typeof(FormatterPattern));
                    projector.TestPattern = (TestPattern)ReadEnumParameter(reader, ProjectorCommand.TestPattern, typeof(TestPattern));
                    // The restoring unit's LampCount decides whether the element is checked
                    // against Lamp4Mode or Lamp2Mode, and that type decides which names Enum.Parse
                    // accepts.
                    if (projector.LampCount == 4)
                    {
                        projector.LampMode = (int)ReadEnumParameter(reader, ProjectorCommand.Lamp4Mode, typeof(Lamp4Mode));
                    }
                    else
                    {
                        projector.LampMode = (int)ReadEnumParameter(reader, ProjectorCommand.Lamp2Mode, typeof(Lamp2Mode));
                    }
                    projector.LampPower = (int)ReadIntParameter(reader, ProjectorCommand.LampPower);
                    projector.RedDMD = ReadBoolParameter(reader, ProjectorCommand.RedDmd);
                    projector.GreenDMD = ReadBoolParameter(reader, ProjectorCommand.GreenDmd);
                    projector.BlueDMD = ReadBoolParameter(reader, ProjectorCommand.BlueDmd);
                    if (projector.Is3DProjector)
                    {
                        projector.DarkTime3D = (DarkTime3D)ReadEnumParameter(reader, ProjectorCommand.DarkTime3D, typeof(DarkTime3D));
                        projector.SynchOffset3D = ReadIntParameter(reader, ProjectorCommand.SynchOffset3D);
                        projector.SynchPolarity3D = (SynchPolarity3D)ReadEnumParameter(reader, ProjectorCommand.SynchPolarity3D, typeof(SynchPolarity3D));
                    }
                    // Gamma and WarpSlot are read with Enum.Parse, so their Value attributes may
                    // hold either member names or numbers.
                    projector.Gamma = (Gamma)ReadEnumParameter(reader, ProjectorCommand.Gamma, typeof(Gamma));
                    projector.SizePositionScope = (SizePosScope)ReadEnumParameter(reader, ProjectorCommand.SizePosScope, typeof(SizePosScope));
                    projector.HorzKeystone = ReadIntParameter(reader, ProjectorCommand.HKeyStone);
                    projector.VertKeystone = ReadIntParameter(reader, ProjectorCommand.VKeyStone);
                    projector.GeometryEngine = (GeometryEngine)ReadEnumParameter(reader, ProjectorCommand.GeometryEngine, typeof(GeometryEngine));
                    projector.WarpSlot = (WarpSlot)ReadEnumParameter(reader, ProjectorCommand.WarpSlot, typeof(WarpSlot));
                    projector.PinBarrel = ReadIntParameter(reader, ProjectorCommand.PinBarrel);
                    projector.Rotation = ReadIntParameter(reader, ProjectorCommand.Rotation);
                    // Point is a value type, so each assignment to a projector property stores a
                    // copy. That lets one local be reused: overwriting X and Y afterwards does not
                    // change the corner already set.
                    Point point = Point.Empty;
                    point.X = ReadIntParameter(reader, ProjectorCommand.Corner4ULX);
                    point.Y = ReadIntParameter(reader, ProjectorCommand.Corner4ULY);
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
                    // The same Point local is reused for the four reduced edge-blend points, each
                    // read X first and then Y.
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
                    // The tables are filled in place through the arrays the properties return; the
                    // properties themselves are never assigned.
                    ReadArrayParameter(reader, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
                    ReadArrayParameter(reader, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
                    ReadArrayParameter(reader, ProjectorCommand.MCGDData, projector.McgdData);
                }
                else
                {
                    reader.Skip();
                    return;
                }
            }
            // Consumes the Projector end tag. It only lines up when every parameter inside has
            // been read, since each helper moves past exactly one Parameter element.
            reader.ReadEndElement(); // projector element
        }






        /// <summary>
        /// Reads an Int 32 paramater.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <param name="parameter">The parameter.</param>
        /// <returns></returns>
        [SuppressMessage("Microsoft.Globalization", "CA1308:NormalizeStringsToUppercase")]
        internal int ReadIntParameter(XmlTextReader reader, ProjectorCommand parameter)
        {
            // Stays 0 when the element's Name does not match, so a file with parameters out of
            // order yields zero for this setting instead of an error.
            Int32 value = 0;

            // IsStartElement first moves past non-content nodes and then checks for a Parameter
            // start tag. Anything else, such as the Projector end tag when the file holds fewer
            // parameters than expected, throws below.
            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                // Names are compared ordinally and case-insensitively against the enum member name
                // that WriteParameter stored, so "lamppower" matches LampPower.
                if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // XmlConvert parses without regard to culture, mirroring XmlConvert.ToString
                    // on the write side; a Value that is missing or not a valid Int32 throws.
                    value = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
                }
                // Moves past this element whether or not the name matched, so each call always
                // consumes exactly one Parameter element.
                reader.Read();
            }
            else
            {
                throw new XmlException("Invalid Parameter element");
            }

            return value;
        }
        /// <summary>
        /// Reads an emum parameter
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <param name="parameter">The parameter.</param>
        /// <param name="enumType">The enum type.</param>
        /// <returns></returns>
        [SuppressMessage("Microsoft.Globalization", "CA1308:NormalizeStringsToUppercase")]
        internal Object ReadEnumParameter(XmlTextReader reader, ProjectorCommand parameter, Type enumType)
        {
            // Remains the enum's zero value when the element's Name does not match the requested parameter.
            Object value = Enum.ToObject(enumType, 0);

            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // Enum.Parse, case-sensitive in this overload, accepts a member name, a
                    // comma-separated list of names, or a number. That covers every form
                    // Enum.ToString can write, and any other text throws ArgumentException.
                    value = Enum.Parse(enumType, reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
                }

                // Advances past this element in every case, keeping the reader aligned with the
                // fixed order in ReadSettings.
                reader.Read();
            }
            else
            {
                throw new XmlException("Invalid Parameter element");
            }

            return value;
        }
        /// <summary>
        /// Reads a Bool parameter
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <param name="parameter">The parameter.</param>
        /// <returns></returns>
        [SuppressMessage("Microsoft.Globalization", "CA1308:NormalizeStringsToUppercase")]
        internal bool ReadBoolParameter(XmlTextReader reader, ProjectorCommand parameter)
        {
            // Remains false when the element's Name does not match the requested parameter.
            bool value = false;

            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // XmlConvert.ToBoolean accepts "true", "false", "1" and "0", while the writer
                    // always produces "true" or "false".
                    value = XmlConvert.ToBoolean(reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
                }
                // Advances past this element in every case, so one call consumes exactly one
                // Parameter.
                reader.Read();
            }
            else
            {
                throw new XmlException("Invalid Parameter element");
            }

            return value;
        }
        /// <summary>
        /// Reads a single precicion array parameter
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <param name="parameter">The parameter.</param>
        /// <param name="values">The values.</param>
        [SuppressMessage("Microsoft.Globalization", "CA1308:NormalizeStringsToUppercase")]
        internal void ReadArrayParameter(XmlTextReader reader, ProjectorCommand parameter, float[] values)
        {
            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // Count is how many ArrayN attributes follow; with Count 3, the loop reads
                    // Array0, Array1 and Array2 into values[0] through values[2].
                    Int32 valuesCount = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_COUNT));
                    for (Int32 i = 0; i < valuesCount; i++)
                    {
                        // values must already be at least Count long, because elements are copied
                        // into the caller's array rather than into a new one. Slots at or beyond
                        // Count keep their previous contents.
                        values[i] = XmlConvert.ToSingle(reader.GetAttribute(ATTRIBUTE_PARAM_ARRAY + i.ToString()));
                    }
                }
                // Moves past the element even when the name did not match, leaving values
                // untouched in that case.
                reader.Read();
            }
            else
            {
                throw new XmlException("Invalid Parameter element");
            }
        }

        /// <summary>
        /// Writes an 32 bit integer parameter
        /// </summary>
        /// <param name="writer">The writer.</param>
        /// <param name="parameter">The parameter.</param>
        /// <param name="value">The value.</param>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, Int32 value)
        {
            // Each parameter is one Parameter element holding only Name and Value attributes;
            // since nothing is written between start and end, it has no content or children.
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            // XmlConvert.ToString formats the integer without regard to culture, for example -12
            // as "-12", which ReadIntParameter parses back with XmlConvert.ToInt32.
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
            writer.WriteEndElement();
        }
        /// <summary>
        /// Writes a boolean parameter
        /// </summary>
        /// <param name="writer">The writer.</param>
        /// <param name="parameter">The parameter.</param>
        /// <param name="value">if set to <c>true</c> [value].</param>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, bool value)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            // XmlConvert.ToString writes "true" or "false", both accepted by ReadBoolParameter.
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
            writer.WriteEndElement();
        }
        /// <summary>
        /// Writes an enum parameter.
        /// </summary>
        /// <param name="writer">The writer.</param>
        /// <param name="parameter">The parameter.</param>
        /// <param name="value">The value.</param>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, Enum value)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            // Enum.ToString writes the member name. It writes comma-separated names for flag
            // combinations and falls back to digits when no member matches, and
            // ReadEnumParameter's Enum.Parse reads all three forms back.
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, value.ToString());
            writer.WriteEndElement();
        }
        /// <summary>
        /// Writes a single precision array parameter
        /// </summary>
        /// <param name="writer">The writer.</param>
        /// <param name="parameter">The parameter.</param>
        /// <param name="values">The values.</param>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, float[] values)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            // Count is written first so the reader knows how many ArrayN attributes to expect; an
            // empty array gives Count "0" and no Array attributes.
            writer.WriteAttributeString(ATTRIBUTE_PARAM_COUNT, XmlConvert.ToString(values.Length));
            for (Int32 i = 0; i < values.Length; i++)
            {
                // Each attribute name is Array plus the index, for example Array0, and XmlConvert
                // formats the float without regard to culture, so ReadArrayParameter can parse it
                // back with XmlConvert.ToSingle.
                writer.WriteAttributeString(ATTRIBUTE_PARAM_ARRAY + i.ToString(), XmlConvert.ToString(values[i]));
            }
            writer.WriteEndElement();
        }
        #endregion
    }
}
