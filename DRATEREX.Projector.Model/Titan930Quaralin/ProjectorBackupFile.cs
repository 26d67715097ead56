/*
 * Serializes a projector's settings to an XML backup file and reads them back in the same fixed
 * order. SaveSettings creates the file, writes a Backup root that carries the file version, and
 * hands the writer to WriteSettings. WriteSettings emits one Projector element with identity
 * attributes and a flat run of Parameter elements through the WriteParameter overloads.
 * RestoreSettings opens the file, enters Backup and calls ReadSettings, which applies values only
 * when the Projector element's Mac attribute equals projector.MAC, taking one Parameter at a time
 * with the typed Read helpers. Each helper checks the element's name, but matching depends on
 * position, so the read sequence must mirror the write sequence exactly, including the lamp-count
 * and 3D branches.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Xml;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Titan930Quaralin
{
    /// <summary>
    /// Holds only the target file path. Each save or restore opens its own XML writer or reader,
    /// processes the whole document and disposes it, so one instance can serve repeated calls on
    /// the same path.
    /// </summary>
    public sealed class ProjectorBackupFile
    {
        /// <summary>
        /// Set once in the constructor and passed unchanged to both XmlTextWriter and
        /// XmlTextReader.
        /// </summary>
        private string _fileName;

        // Xml Attribute Names
        private const string ATTRIBUTE_PROJ_MAC = "Mac";
        /// <summary>
        /// The writer and the reader share these attribute names, and the reader finds values only
        /// by these exact strings, so a changed name no longer matches files written with the old
        /// one.
        /// </summary>
        private const string ATTRIBUTE_PROJ_MODEL = "Model";
        private const string ATTRIBUTE_PROJ_SERIAL = "Serial";
        private const string ATTRIBUTE_PROJ_FIRMWARE = "FirmwareVersion";
        private const string ATTRIBUTE_FILE_VERSION = "FileVersion";
        private const string ATTRIBUTE_PARAM_NAME = "Name";
        private const string ATTRIBUTE_PARAM_VALUE = "Value";
        /// <summary>
        /// Count holds the length of a float array, and each element is stored in an attribute
        /// named by appending its index to the Array prefix: Array0, Array1 and so on.
        /// </summary>
        private const string ATTRIBUTE_PARAM_COUNT = "Count";
        private const string ATTRIBUTE_PARAM_ARRAY = "Array";
        // Xml Elements
        private const string ELEMENT_BACKUP = "Backup";
        /// <summary>
        /// Backup is the root, Projector is its single child, and every setting is a self-closing
        /// Parameter inside Projector.
        /// </summary>
        private const string ELEMENT_PROJECTOR = "Projector";
        private const string ELEMENT_PARAMETER = "Parameter";

        /// <summary>
        /// Written into the Backup root's FileVersion attribute on every save.
        /// </summary>
        private const int FILE_VERSION = 10;

        public ProjectorBackupFile(string fileName)
        {
            _fileName = fileName;
        }

        /// <summary>
        /// Creates or overwrites the file and writes the whole document in one pass, only reading
        /// from projector.
        /// </summary>
        public void SaveSettings(Projector projector)
        {
            // Constructing XmlTextWriter with a file name creates or truncates that file. The
            // using block closes it even if a projector property throws during the write, which
            // can leave a partly written file behind.
            using (var writer
                = new XmlTextWriter(_fileName, Encoding.UTF8))
            {
                // Two-space indentation puts each Parameter on its own line. The reader drops this
                // whitespace because RestoreSettings sets WhitespaceHandling.None.
                writer.Formatting = Formatting.Indented;
                writer.Indentation = 2;

                writer.WriteStartDocument();
                // The comment sits before the root element, and MoveToContent in RestoreSettings
                // steps over it.
                writer.WriteComment("Projector Controller Backup File - (C) 2013 Northwind Optics Ltd, All rights Reserved");
                writer.WriteStartElement(ELEMENT_BACKUP);
                writer.WriteAttributeString(ATTRIBUTE_FILE_VERSION, FILE_VERSION.ToString());

                // Writes exactly one Projector element inside Backup, which RestoreSettings
                // expects as the first content after the root tag.
                WriteSettings(writer, projector);

                writer.WriteEndElement();
                writer.WriteEndDocument();
                // Flush pushes any buffered text to the file before the using block disposes the
                // writer.
                writer.Flush();
            }
        }

        /// <summary>
        /// Reads a file in the layout that SaveSettings produces and pushes its values into
        /// projector through the property setters; values are applied only when the Mac attribute
        /// matches.
        /// </summary>
        public void RestoreSettings(Projector projector)
        {
            using (XmlTextReader reader
                = new XmlTextReader(_fileName))
            {
                // A null resolver stops the reader from fetching any external DTD or entity that
                // the file refers to.
                reader.XmlResolver = null;
                // Dropping whitespace nodes makes each helper's reader.Read() land directly on the
                // next element instead of on indentation text.
                reader.WhitespaceHandling = WhitespaceHandling.None;
                // MoveToContent steps past the XML declaration and the leading comment, leaving
                // the reader on the Backup start tag.
                reader.MoveToContent();

                // ReadStartElement throws XmlException if the root element is not named Backup,
                // and it leaves the reader on the Projector element.
                reader.ReadStartElement(ELEMENT_BACKUP);

                ReadSettings(reader, projector);

                // Consumes the closing Backup tag after ReadSettings has consumed the closing
                // Projector tag; any other node here raises XmlException.
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Writes the identity attributes, then every parameter in a fixed order that ReadSettings
        /// replays one for one. Adding, removing or moving a line here needs the matching change
        /// there. Otherwise later reads meet a different Name and fall back to default values.
        /// </summary>
        internal void WriteSettings(XmlTextWriter writer, Projector projector)
        {
            writer.WriteStartElement(ELEMENT_PROJECTOR);
            // Model, serial and firmware are written as attributes, but ReadSettings compares only
            // the Mac attribute.
            writer.WriteAttributeString(ATTRIBUTE_PROJ_MODEL, projector.Information.ModelID.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PROJ_SERIAL, projector.Information.SerialNo);
            writer.WriteAttributeString(ATTRIBUTE_PROJ_FIRMWARE, projector.FirmwareVersion);
            // The written Mac comes from projector.Information.MAC, while the check in
            // ReadSettings reads projector.MAC.
            writer.WriteAttributeString(ATTRIBUTE_PROJ_MAC, projector.Information.MAC);
            {
                WriteParameter(writer, ProjectorCommand.SystemConfig, projector.SystemConfig);
                WriteParameter(writer, ProjectorCommand.Input3D, projector.Input);
                WriteParameter(writer, ProjectorCommand.Gamut, projector.GamutTable);
                WriteParameter(writer, ProjectorCommand.Orientation, projector.Orientation);
                WriteParameter(writer, ProjectorCommand.FormatterPattern, projector.FormatterPattern);
                WriteParameter(writer, ProjectorCommand.TestPattern, projector.TestPattern);
                // The lamp mode is stored under Lamp4Mode or Lamp2Mode depending on the source's
                // LampCount. ReadSettings makes the same test on the target, so both sides must
                // report the same lamp count for the names to line up.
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
                // The three 3D timing parameters are present only when the source reports
                // Is3DProjector, so the number of Parameter elements varies between units.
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
                // Each corner Point is split into separate X and Y parameters. ReadSettings puts
                // them back together in the same UL, UR, LL, LR order.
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

                // The four reduced-area edge-blend points are flattened into numbered X/Y pairs 1
                // to 4, in top-left, top-right, bottom-left, bottom-right order.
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

                // Test Matrix
                WriteParameter(writer, ProjectorCommand.VerticalMode, projector.VerticalMode);
                // These float arrays go through the array overload, which writes one element with
                // a Count attribute and one attribute per entry.
                WriteParameter(writer, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
                WriteParameter(writer, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
                WriteParameter(writer, ProjectorCommand.MCGDData, projector.McgdData);
            }
            // Closes Projector; SaveSettings closes the Backup element afterwards.
            writer.WriteEndElement();
        }

        /// <summary>
        /// Runs each setter as soon as its value is read. An exception part-way through leaves the
        /// earlier settings applied and the later ones unchanged. The Mac comparison is an ordinal,
        /// case-sensitive string equality.
        /// </summary>
        internal void ReadSettings(XmlTextReader reader, Projector projector)
        {
            if (reader.IsStartElement(ELEMENT_PROJECTOR)
                && reader.GetAttribute(ATTRIBUTE_PROJ_MAC) == projector.MAC)
            {
                // skip parent
                reader.Read();
                // set projector parameters
                projector.SystemConfig = (SystemConfig)ReadEnumParameter(reader, ProjectorCommand.SystemConfig, typeof(SystemConfig));
                // Parsed through the Input3D enum and stored as its integer value; Enum.Parse
                // accepts either the written name or numeric text.
                projector.Input = (int)ReadEnumParameter(reader, ProjectorCommand.Input3D, typeof(Input3D));
                projector.GamutTable = (Gamut) ReadEnumParameter(reader, ProjectorCommand.Gamut, typeof(Gamut));
                projector.Orientation = (Orientation) ReadEnumParameter(reader, ProjectorCommand.Orientation, typeof(Orientation));
                projector.FormatterPattern = (FormatterPattern) ReadEnumParameter(reader, ProjectorCommand.FormatterPattern,
                                                                typeof (FormatterPattern));
                projector.TestPattern = (TestPattern) ReadEnumParameter(reader, ProjectorCommand.TestPattern, typeof(TestPattern));
                // Must use the same LampCount test as WriteSettings so that the expected parameter
                // name matches the one that was written.
                if (projector.LampCount == 4)
                {
                    projector.LampMode = (int) ReadEnumParameter(reader, ProjectorCommand.Lamp4Mode, typeof (Lamp4Mode));
                }
                else
                {
                    projector.LampMode = (int) ReadEnumParameter(reader, ProjectorCommand.Lamp2Mode, typeof (Lamp2Mode));
                }
                projector.LampPower = ReadIntParameter(reader, ProjectorCommand.LampPower);
                projector.RedDMD = ReadBoolParameter(reader, ProjectorCommand.RedDmd);
                projector.GreenDMD = ReadBoolParameter(reader, ProjectorCommand.GreenDmd);
                projector.BlueDMD = ReadBoolParameter(reader, ProjectorCommand.BlueDmd);
                // Is3DProjector is tested on the target. The source and target must agree here, or
                // the next read expects a different parameter than the one the reader is
                // positioned on.
                if (projector.Is3DProjector)
                {
                    projector.DarkTime3D = (DarkTime3D) ReadEnumParameter(reader, ProjectorCommand.DarkTime3D, typeof(DarkTime3D));
                    projector.SynchOffset3D = ReadIntParameter(reader, ProjectorCommand.SynchOffset3D);
                    projector.SynchPolarity3D = (SynchPolarity3D) ReadEnumParameter(reader, ProjectorCommand.SynchPolarity3D, typeof(SynchPolarity3D));
                }

                // Parsed through the Gamma enum, which accepts the member name that WriteSettings
                // writes as well as numeric text.
                projector.Gamma = (Gamma) ReadEnumParameter(reader, ProjectorCommand.Gamma, typeof(Gamma));
                projector.SizePositionScope = (SizePosScope) ReadEnumParameter(reader, ProjectorCommand.SizePosScope, typeof(SizePosScope));
                projector.HorzKeystone = ReadIntParameter(reader, ProjectorCommand.HKeyStone);
                projector.VertKeystone = ReadIntParameter(reader, ProjectorCommand.VKeyStone);
                projector.GeometryEngine = (GeometryEngine) ReadEnumParameter(reader, ProjectorCommand.GeometryEngine, typeof(GeometryEngine));
                projector.WarpSlot = (WarpSlot) ReadEnumParameter(reader, ProjectorCommand.WarpSlot, typeof(WarpSlot));
                projector.PinBarrel = ReadIntParameter(reader, ProjectorCommand.PinBarrel);
                projector.Rotation = ReadIntParameter(reader, ProjectorCommand.Rotation);
                // Point is a struct, so each assignment to a Corner or blend property copies p.
                // Reusing the same local does not alter values already stored.
                var p = Point.Empty;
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
                projector.DigitalColorSpace = (DigitalColorSpace) ReadEnumParameter(reader, ProjectorCommand.DigitalColorSpace, typeof(DigitalColorSpace));
                projector.DigitalRange = (DigitalRange) ReadEnumParameter(reader, ProjectorCommand.DigitalRange, typeof(DigitalRange));
                projector.DviPort = (DviPort) ReadEnumParameter(reader, ProjectorCommand.DviPort, typeof(DviPort));
                projector.ComponentColorSpace = (ComponentColorSpace) ReadEnumParameter(reader, ProjectorCommand.ComponentColorSpace, typeof(ComponentColorSpace));
                projector.ComponentSyncType = (ComponentSyncType) ReadEnumParameter(reader, ProjectorCommand.ComponentSyncType, typeof(ComponentSyncType));
                projector.Stream3GSDI = (Stream3GSDI) ReadEnumParameter(reader, ProjectorCommand.Stream3GSDI, typeof(Stream3GSDI));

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
                projector.EdgeBlendBlending = (EdgeBlendBlending) ReadEnumParameter(reader, ProjectorCommand.EdgeBlendBlending, typeof (EdgeBlendBlending));

                projector.ScurvePower = ReadIntParameter(reader, ProjectorCommand.SCurvePower);

                projector.Segmentation = ReadBoolParameter(reader, ProjectorCommand.Segmentation);
                projector.ArrayHeight = ReadIntParameter(reader, ProjectorCommand.ArrayHeight);
                projector.ArrayWidth = ReadIntParameter(reader, ProjectorCommand.ArrayWidth);
                projector.ArrayHSet = ReadIntParameter(reader, ProjectorCommand.ArrayHSet);
                projector.ArrayVSet = ReadIntParameter(reader, ProjectorCommand.ArrayVSet);

                projector.PipInput = (PipInput) ReadEnumParameter(reader, ProjectorCommand.PipInput, typeof (PipInput));
                projector.PipMode = (PipMode) ReadEnumParameter(reader, ProjectorCommand.PipMode, typeof (PipMode));
                projector.PipSize = (PipSize) ReadEnumParameter(reader, ProjectorCommand.PipSize, typeof (PipSize));
                projector.PipPosition = (PipPosition) ReadEnumParameter(reader, ProjectorCommand.PipPosition, typeof (PipPosition));
                projector.PipHposition = ReadIntParameter(reader, ProjectorCommand.PipHPosition);
                projector.PipVposition = ReadIntParameter(reader, ProjectorCommand.PipVPosition);

                projector.Latency = (Latency) ReadEnumParameter(reader, ProjectorCommand.Latency, typeof (Latency));
                projector.EnableBlanking = ReadBoolParameter(reader, ProjectorCommand.BlankingEnable);
                projector.BlankingT = ReadIntParameter(reader, ProjectorCommand.BlankingTop);
                projector.BlankingB = ReadIntParameter(reader, ProjectorCommand.BlankingBottom);
                projector.BlankingL = ReadIntParameter(reader, ProjectorCommand.BlankingLeft);
                projector.BlankingR = ReadIntParameter(reader, ProjectorCommand.BlankingRight);

                // Test Matrix
                projector.VerticalMode = (VerticalMode) ReadEnumParameter(reader, ProjectorCommand.VerticalMode, typeof(VerticalMode));
                // These arrays are filled in place inside the arrays the projector already holds,
                // not replaced. Their lengths must therefore cover the Count stored in the file.
                ReadArrayParameter(reader, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
                ReadArrayParameter(reader, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
                ReadArrayParameter(reader, ProjectorCommand.MCGDData, projector.McgdData);
            }
            else
            {
                reader.Skip();
                return;
            }
            // Consumes the closing Projector tag after the last parameter, leaving the reader on
            // the Backup end tag for RestoreSettings.
            reader.ReadEndElement();
        }

        /// <summary>
        /// Expects the reader on a Parameter element. If its Name equals the command's enum name,
        /// ignoring case, Value is parsed as an int; otherwise 0 is returned. In both cases the
        /// reader advances one node, which steps past the self-closing element that WriteParameter
        /// writes.
        /// </summary>
        internal int ReadIntParameter(XmlTextReader reader, ProjectorCommand parameter)
        {
            int value = 0;
            // IsStartElement moves to content first. Anything other than a Parameter start tag
            // raises XmlException, for example the Projector end tag when the file holds fewer
            // parameters than expected.
            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                if (string.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // XmlConvert.ToInt32 parses with invariant rules: "-12" gives -12, while
                    // "1,000" or a value beyond Int32 range throws.
                    value = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
                }
                // This advance happens even when the name did not match, so one call always
                // consumes one element and keeps the sequence moving.
                reader.Read();
            }
            else
            {
                throw new XmlException("Invalid Parameter element");
            }
            return value;
        }

        /// <summary>
        /// Follows the same pattern as ReadIntParameter but converts Value to enumType with
        /// Enum.Parse. That call is case-sensitive here and accepts member names, comma-separated
        /// flag names or numeric text. A Name that does not match yields the enum's zero value.
        /// </summary>
        internal object ReadEnumParameter(XmlTextReader reader, ProjectorCommand parameter, Type enumType)
        {
            object value = Enum.ToObject(enumType, 0);
            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                if (string.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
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
        /// Follows the same pattern for booleans; a Name that does not match yields false.
        /// </summary>
        internal bool ReadBoolParameter(XmlTextReader reader, ProjectorCommand parameter)
        {
            bool value = false;
            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                if (string.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // XmlConvert.ToBoolean accepts "true", "false", "1" and "0", which covers the
                    // lowercase text that WriteParameter writes.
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
        /// Copies Count floats from the attributes Array0 through Array(Count-1) into the caller's
        /// array. For example, Count="3" fills values[0] to values[2] from Array0, Array1 and
        /// Array2 and leaves values[3] onward untouched. A Count larger than values.Length throws
        /// IndexOutOfRangeException.
        /// </summary>
        internal void ReadArrayParameter(XmlTextReader reader, ProjectorCommand parameter, float[] values)
        {
            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                if (string.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    var count = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_COUNT));
                    for (var i = 0; i < count; i++)
                    {
                        // The attribute name is built the same way as in the writer, the Array
                        // prefix followed by the decimal index, so the attribute after Array9 is
                        // Array10.
                        values[i] = XmlConvert.ToSingle(reader.GetAttribute(ATTRIBUTE_PARAM_ARRAY + i));
                    }
                }
                reader.Read();
            }
            else
            {
                throw new XmlException("Invalid Parameter element");
            }
        }

        /// <summary>
        /// Writes a self-closing Parameter element whose Name is the command's enum name and whose
        /// Value uses XmlConvert's invariant format. The text is therefore the same whatever the
        /// machine's culture.
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, int value)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
            writer.WriteEndElement();
        }

        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, bool value)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            // XmlConvert.ToString(bool) writes lowercase "true" or "false".
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
            writer.WriteEndElement();
        }

        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, Enum value)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            // value.ToString() gives the member name, a comma-separated list for combined flags,
            // or the bare number when no member matches. Enum.Parse in ReadEnumParameter accepts
            // all three forms.
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, value.ToString());
            writer.WriteEndElement();
        }

        /// <summary>
        /// Writes the length as Count, then one attribute per element named Array0, Array1 and so
        /// on, each formatted with XmlConvert in invariant culture.
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, float[] values)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            // values must be non-null because Length is read here. An empty array writes Count="0"
            // and no ArrayN attributes, and on restore it leaves the target array unchanged.
            writer.WriteAttributeString(ATTRIBUTE_PARAM_COUNT, XmlConvert.ToString(values.Length));
            for (var i = 0; i < values.Length; i++)
            {
                writer.WriteAttributeString(ATTRIBUTE_PARAM_ARRAY+i, XmlConvert.ToString(values[i]));
            }
            writer.WriteEndElement();
        }

    }
}
