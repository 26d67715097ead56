/*
 * Saves a projector's settings to an XML file and reads them back in the same order. SaveSettings
 * opens the file, writes the Backup root and passes the writer to WriteSettings. WriteSettings
 * writes one Projector element holding a fixed sequence of Parameter elements through the
 * WriteParameter overloads. RestoreSettings walks the same layout: ReadSettings checks the Mac
 * attribute against the target projector, then calls one typed Read helper per setting, and each
 * helper consumes exactly one Parameter element. Because values are matched by position,
 * WriteSettings and ReadSettings must list the same settings in the same order under the same
 * conditions.
 */
using System;
using System.Text;
using System.Xml;
using System.Drawing;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Titan8002D
{
    /// <summary>
    /// The class provides backup and restore functionality for a backup file
    /// </summary>
    public sealed class ProjectorBackupFile
    {
        //
        // <Backup .... FileVersion="x">
        //  <Projector Mac=... .../>
        //   <Parameter Name="" Value=""/> 
        // </Backup>
        #region Constants
        private string _fileName;
        /// <summary>
        /// Only Mac is read back on restore; ReadSettings never looks at Model, Serial or
        /// FirmwareVersion.
        /// </summary>
        private const string ATTRIBUTE_PROJ_MAC = "Mac";
        private const string ATTRIBUTE_PROJ_MODEL = "Model";
        private const string ATTRIBUTE_PROJ_SERIAL = "Serial";
        private const string ATTRIBUTE_PROJ_FIRMWARE = "FirmwareVersion";
        private const string ATTRIBUTE_FILE_VERSION = "FileVersion";
        private const string ATTRIBUTE_PARAM_NAME = "Name";
        private const string ATTRIBUTE_PARAM_VALUE = "Value";
        /// <summary>
        /// Count and the Array prefix are used for float array parameters: a three-element array is
        /// written as Count="3" plus attributes Array0, Array1 and Array2, with the index appended
        /// to the prefix.
        /// </summary>
        private const string ATTRIBUTE_PARAM_COUNT = "Count";
        private const string ATTRIBUTE_PARAM_ARRAY = "Array";

        private const string ELEMENT_BACKUP = "Backup";
        private const string ELEMENT_PROJECTOR = "Projector";
        private const string ELEMENT_PARAMETER = "Parameter";
        /// <summary>
        /// Written to the Backup element's FileVersion attribute; RestoreSettings checks only the
        /// element name, so a file with any version value is read the same way.
        /// </summary>
        private const int FILE_VERSION = 10;
        #endregion
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="fileName">Filename</param>
        public ProjectorBackupFile(string fileName)
        {
            // SaveSettings and RestoreSettings both use this path, so one instance can save a file
            // and later restore from it; the path is not checked here for null or existence.
            this._fileName = fileName;
        }
        /// <summary>
        /// Save settings
        /// </summary>
        /// <param name="projector">Projector</param>
        public void SaveSettings(Projector projector)
        {
            // The XmlTextWriter constructor creates the file and replaces any existing content;
            // the using block closes it even if writing throws, and whatever was written up to
            // then stays in the file.
            using (XmlTextWriter writer = new XmlTextWriter(this._fileName, Encoding.UTF8))
            {
                // Two-space indentation puts each Parameter element on its own line;
                // RestoreSettings discards the whitespace this adds by setting
                // WhitespaceHandling.None.
                writer.Formatting = Formatting.Indented;
                writer.Indentation = 2;
                // write document
                writer.WriteStartDocument();
                // MoveToContent in RestoreSettings skips the declaration and this comment, so the
                // comment text has no effect on restore.
                writer.WriteComment("Projector Controller Backup File - (C) 2013 Example Visual Systems Ltd, All rights Reserved");
                // backup
                writer.WriteStartElement(ELEMENT_BACKUP);
                writer.WriteAttributeString(ATTRIBUTE_FILE_VERSION, FILE_VERSION.ToString());
                // call to write data
                WriteSettings(writer, projector);
                // end backup
                writer.WriteEndElement();
                // WriteEndDocument closes any element still open, and Flush pushes buffered text
                // to the file before the using block disposes the writer.
                writer.WriteEndDocument();
                writer.Flush();
            }

        }
        /// <summary>
        /// Restore the setting
        /// </summary>
        /// <param name="projector">Projector</param>
        public void RestoreSettings(Projector projector)
        {
            // The reader opens the file itself, and the using block closes it whether the restore
            // completes or an exception escapes part way.
            using (XmlTextReader reader = new XmlTextReader(this._fileName))
            {
                // With DTD processing prohibited, a file containing a DOCTYPE raises XmlException;
                // with a null resolver, no external resources are fetched while parsing.
                reader.DtdProcessing = DtdProcessing.Prohibit;
                reader.XmlResolver = null;
                // The positional reads need whitespace nodes dropped: after each reader.Read() the
                // next node must be the next Parameter element or the closing Projector tag, not
                // the indentation text between them.
                reader.WhitespaceHandling = WhitespaceHandling.None;
                // Moves past the XML declaration and comment to the root element; ReadStartElement
                // then checks that it is named Backup, steps into it, and throws XmlException if
                // the name differs.
                reader.MoveToContent();
                // Backup
                reader.ReadStartElement(ELEMENT_BACKUP);
                // read data
                ReadSettings(reader, projector);
                // End backup
                reader.ReadEndElement();
            }
        }
        #region Read/Write
        /// <summary>
        /// Writes one Projector element whose attributes identify the source projector, then one
        /// Parameter element per setting; the order here is the order ReadSettings expects, so any
        /// change must be made in both methods together.
        /// </summary>
        internal void WriteSettings(XmlTextWriter writer, Projector projector)
        {
            //
            // Write projector element
            //
            writer.WriteStartElement(ELEMENT_PROJECTOR);
            writer.WriteAttributeString(ATTRIBUTE_PROJ_MODEL, projector.Information.ModelID.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PROJ_SERIAL, projector.Information.SerialNo);
            writer.WriteAttributeString(ATTRIBUTE_PROJ_FIRMWARE, projector.FirmwareVersion);
            // ReadSettings compares this attribute with projector.MAC using string equality, which
            // is ordinal and case-sensitive, so the same address written in a different letter
            // case does not match.
            writer.WriteAttributeString(ATTRIBUTE_PROJ_MAC, projector.Information.MAC);
            //
            // Write data (Parameters)
            //
            WriteParameter(writer, ProjectorCommand.SystemConfig, projector.SystemConfig);
            // Input and LampMode are read back through ReadEnumParameter; Enum.Parse accepts a
            // numeric string as well as a member name, so either form round-trips.
            WriteParameter(writer, ProjectorCommand.Input3D, projector.Input);
            WriteParameter(writer, ProjectorCommand.Gamut, projector.GamutTable);
            WriteParameter(writer, ProjectorCommand.Orientation, projector.Orientation);
            WriteParameter(writer, ProjectorCommand.FormatterPattern, projector.FormatterPattern);
            WriteParameter(writer, ProjectorCommand.TestPattern, projector.TestPattern);
            // LampCount decides whether the mode is tagged Lamp4Mode or Lamp2Mode, and
            // ReadSettings makes the same test; if the outcome differed between save and restore,
            // the name would not match and that read would return null instead of a parsed value.
            if (projector.LampCount == 4)
                WriteParameter(writer, ProjectorCommand.Lamp4Mode, projector.LampMode);
            else
                WriteParameter(writer, ProjectorCommand.Lamp2Mode, projector.LampMode);
            WriteParameter(writer, ProjectorCommand.LampPower, projector.LampPower);
            WriteParameter(writer, ProjectorCommand.RedDmd, projector.RedDMD);
            WriteParameter(writer, ProjectorCommand.GreenDmd, projector.GreenDMD);
            WriteParameter(writer, ProjectorCommand.BlueDmd, projector.BlueDMD);
            // The three 3D parameters are present only when Is3DProjector is true, and
            // ReadSettings reads them under the same condition. A missing or extra element shifts
            // every later read: if these were written but not read, the Gamma read would meet the
            // DarkTime3D element, find a different name and return null, and each later read would
            // be off by one in the same way.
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
            // Each corner point is stored as two int parameters, X then Y, so the four corners
            // take eight consecutive elements that ReadSettings rebuilds into Points in the same
            // order.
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
            // The four reduced blend points follow the same X-then-Y pattern, numbered 1 to 4 to
            // match the XY1 to XY4 properties.
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX1, projector.EdgeBlendBluReducedTLXY1.X);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY1, projector.EdgeBlendBluReducedTLXY1.Y);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX2, projector.EdgeBlendBluReducedTRXY2.X);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY2, projector.EdgeBlendBluReducedTRXY2.Y);
            WriteParameter(
                writer,
                ProjectorCommand.EdgeBlendBLUX3,
                projector.EdgeBlendBluReducedBLXY3.X);
            WriteParameter(
                writer,
                ProjectorCommand.EdgeBlendBLUY3,
                projector.EdgeBlendBluReducedBLXY3.Y);
            WriteParameter(
                writer,
                ProjectorCommand.EdgeBlendBLUX4,
                projector.EdgeBlendBluReducedBRXY4.X);
            WriteParameter(
                writer,
                ProjectorCommand.EdgeBlendBLUY4,
                projector.EdgeBlendBluReducedBRXY4.Y);
            WriteParameter(
                writer,
                ProjectorCommand.EdgeBlendBlending,
                projector.EdgeBlendBlending);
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
            // The three float arrays come last; each is written as a single element carrying Count
            // plus indexed Array attributes.
            WriteParameter(writer, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
            WriteParameter(writer, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
            WriteParameter(writer, ProjectorCommand.MCGDData, projector.McgdData);
            //
            // End Element Projector
            //
            writer.WriteEndElement();
        }
        /// <summary>
        /// Applies the file only when the Projector element's Mac attribute equals projector.MAC.
        /// On a mismatch the whole Projector element is skipped, so a file from another projector
        /// changes nothing. On a match, the last read leaves the reader on the
        /// closing Projector tag, which ReadEndElement consumes so that RestoreSettings can close
        /// Backup.
        /// </summary>
        internal void ReadSettings(XmlTextReader reader, Projector projector)
        {
            //
            // read started projector element and see if the Mac Address matches current projector
            //
            if (reader.IsStartElement(ELEMENT_PROJECTOR) &&
                (reader.GetAttribute(ATTRIBUTE_PROJ_MAC) == projector.MAC))
            {
                // Steps from the Projector start tag onto its first child; every read helper below
                // expects to start on a Parameter element and leaves the reader on the node that
                // follows it.
                reader.Read();
                //
                // Read parameters
                //
                projector.SystemConfig = (SystemConfig)ReadEnumParameter(reader, ProjectorCommand.SystemConfig, typeof(SystemConfig));
                // The stored value is parsed as Input3D, so a member name of that enum or a plain
                // number is accepted; the result is then converted to int for the property.
                projector.Input = (int)(Input3D)ReadEnumParameter(reader, ProjectorCommand.Input3D, typeof(Input3D));
                projector.GamutTable = (Gamut)ReadEnumParameter(reader, ProjectorCommand.Gamut, typeof(Gamut));
                projector.Orientation = (Orientation)ReadEnumParameter(reader, ProjectorCommand.Orientation, typeof(Orientation));
                projector.FormatterPattern = (FormatterPattern)ReadEnumParameter(reader, ProjectorCommand.FormatterPattern, typeof(FormatterPattern));
                projector.TestPattern = (TestPattern)ReadEnumParameter(reader, ProjectorCommand.TestPattern, typeof(TestPattern));
                if (projector.LampCount == 4)
                    projector.LampMode = (int)(Lamp4Mode)ReadEnumParameter(reader, ProjectorCommand.Lamp4Mode, typeof(Lamp4Mode));
                else
                    projector.LampMode = (int)(Lamp2Mode)ReadEnumParameter(reader, ProjectorCommand.Lamp2Mode, typeof(Lamp2Mode));
                projector.LampPower = ReadIntParameter(reader, ProjectorCommand.LampPower);
                projector.RedDMD = ReadBoolParameter(reader, ProjectorCommand.RedDmd);
                projector.GreenDMD = ReadBoolParameter(reader, ProjectorCommand.GreenDmd);
                projector.BlueDMD = ReadBoolParameter(reader, ProjectorCommand.BlueDmd);
                if (projector.Is3DProjector == true)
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
                // Point is a value type, so p can be reused: each assignment to a corner property
                // copies its current X and Y, and later changes to p do not alter a corner already
                // stored.
                Point p = Point.Empty;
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
                // The same point variable carries the reduced blend coordinates; both X and Y are
                // overwritten before each assignment, so no value carries over from the corner
                // reads.
                p.X = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUX1);
                p.Y = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUY1);
                projector.EdgeBlendBluReducedTLXY1 = p;
                p.X = ReadIntParameter(
                    reader,
                    ProjectorCommand.EdgeBlendBLUX2);
                p.Y = ReadIntParameter(
                    reader,
                    ProjectorCommand.EdgeBlendBLUY2);
                projector.EdgeBlendBluReducedTRXY2 = p;
                p.X = ReadIntParameter(
                    reader,
                    ProjectorCommand.EdgeBlendBLUX3);
                p.Y = ReadIntParameter(
                    reader,
                    ProjectorCommand.EdgeBlendBLUY3);
                projector.EdgeBlendBluReducedBLXY3 = p;
                p.X = ReadIntParameter(
                    reader,
                    ProjectorCommand.EdgeBlendBLUX4);
                p.Y = ReadIntParameter(
                    reader,
                    ProjectorCommand.EdgeBlendBLUY4);
                projector.EdgeBlendBluReducedBRXY4 = p;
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
                // The arrays are filled in place: the projector's existing float arrays receive
                // the file values, and entries past the stored Count keep whatever they held.
                ReadArrayParameter(reader, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
                ReadArrayParameter(reader, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
                ReadArrayParameter(reader, ProjectorCommand.MCGDData, projector.McgdData);
            }
            else
            {
                reader.Skip();
                return;
            }
            //
            // ReadEndElement for projector
            //
            reader.ReadEndElement();
        }
        /// <summary>
        /// Reads the Parameter element at the current position. If its Name matches the command
        /// name, ignoring case, the Value is parsed; if the name differs, the result stays 0. The
        /// element is consumed either way, so the next call sees the next element.
        /// </summary>
        internal int ReadIntParameter(XmlTextReader reader, ProjectorCommand parameter)
        {
            int value = 0;
            // Any node other than a Parameter start tag raises XmlException, including the closing
            // Projector tag reached when the file holds fewer parameters than ReadSettings asks
            // for.
            if (reader.IsStartElement(ELEMENT_PARAMETER) == true)
            {
                // GetAttribute returns null when Name is missing; String.Compare sorts null before
                // any string, so a missing name counts as a mismatch.
                if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // XmlConvert.ToInt32 parses independently of culture, so a value such as -12
                    // written by WriteParameter reads back unchanged; a missing or non-numeric
                    // Value throws here.
                    value = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
                }
                // Parameter elements are written empty, so one Read moves past the whole element
                // to the next sibling or to the closing Projector tag.
                reader.Read();
            }
            else
                throw new XmlException("Invalid Parameter element");
            return value;
        }
        /// <summary>
        /// Follows the same positional rule as ReadIntParameter, but the result is boxed and typed
        /// by enumType; a name mismatch returns its zero value.
        /// </summary>
        internal object ReadEnumParameter(XmlTextReader reader, ProjectorCommand parameter, Type enumType)
        {
            object value = Enum.ToObject(enumType, 0);
            if (reader.IsStartElement(ELEMENT_PARAMETER) == true)
            {
                if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // Enum.Parse with this overload is case-sensitive and accepts a member name, a
                    // comma-separated list of names or a number; an unknown name throws
                    // ArgumentException.
                    value = Enum.Parse(enumType, reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
                }
                reader.Read();
            }
            else
                throw new XmlException("Invalid Parameter element");
            return value;
        }
        /// <summary>
        /// Positional read of a bool parameter; a name mismatch yields false.
        /// </summary>
        internal bool ReadBoolParameter(XmlTextReader reader, ProjectorCommand parameter)
        {
            bool value = false;
            if (reader.IsStartElement(ELEMENT_PARAMETER) == true)
            {
                if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // XmlConvert.ToBoolean accepts true, false, 1 or 0 after trimming whitespace,
                    // which covers the lowercase words WriteParameter writes.
                    value = XmlConvert.ToBoolean(reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
                }
                reader.Read();
            }
            else
                throw new XmlException("Invalid Parameter element");
            return value;
        }
        /// <summary>
        /// Fills the caller's array rather than returning a new one, and a name mismatch leaves it
        /// untouched. Count comes from the file, so it must not exceed values.Length or the loop
        /// throws IndexOutOfRangeException.
        /// </summary>
        internal void ReadArrayParameter(XmlTextReader reader, ProjectorCommand parameter, float[] values)
        {
            if (reader.IsStartElement(ELEMENT_PARAMETER) == true)
            {
                if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // get count and then n array items
                    int count = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_COUNT));
                    for (int i = 0; i < count; i++)
                    {
                        // Attribute names are the prefix plus the decimal index, so Count="2"
                        // reads Array0 and Array1; a missing attribute makes the conversion throw.
                        values[i] = XmlConvert.ToSingle(reader.GetAttribute(ATTRIBUTE_PARAM_ARRAY + i.ToString()));
                    }
                }
                reader.Read();
            }
            else
                throw new XmlException("Invalid Parameter element");
        }
        /// <summary>
        /// Writes one self-closing Parameter element; Name is the ProjectorCommand member name,
        /// which the Read helpers compare ignoring case.
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, int value)
        {
            // Write Element
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            // XmlConvert formats independently of the current culture, so the file can be read
            // back on a machine with different regional settings.
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
            // End element
            writer.WriteEndElement();
        }
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, bool value)
        {
            // Write Element
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            // XmlConvert writes the lowercase words true or false.
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
            // End element
            writer.WriteEndElement();
        }
        /// <summary>
        /// Enum.ToString gives the member name, a comma-separated list for a combined [Flags]
        /// value, or the number when the value matches no member; Enum.Parse in ReadEnumParameter
        /// accepts each of these forms.
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, Enum value)
        {
            // Write Element
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, value.ToString());
            // End element
            writer.WriteEndElement();
        }
        /// <summary>
        /// Writes every array element as an attribute of a single Parameter element, so the number
        /// of attributes grows with the array length; ReadArrayParameter uses Count to know how
        /// many Array attributes to read.
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, float[] values)
        {
            // Write Element
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PARAM_COUNT, XmlConvert.ToString(values.Length));
            for (int i = 0; i < values.Length; i++)
            {
                // XmlConvert.ToString on a float uses round-trip formatting, so
                // XmlConvert.ToSingle in ReadArrayParameter gets back the same float value.
                writer.WriteAttributeString(ATTRIBUTE_PARAM_ARRAY + i.ToString(), XmlConvert.ToString(values[i]));
            }
            // End element
            writer.WriteEndElement();
        }
        #endregion
    }
}
