/*
 * Saves a projector's settings to an XML file and reads them back into the same object. The file
 * has a Backup root holding one Projector element, and each of its Parameter children carries a
 * name and either a value or a float array. SaveSettings creates the file and hands the writer to
 * WriteSettings, which emits each setting through the WriteParameter overloads. RestoreSettings
 * opens the file and hands the reader to ReadSettings, which takes each value back through the
 * matching Read*Parameter helper. The format is positional: reading walks the Parameter elements
 * strictly in the order they were written, so the write and read sequences must change together,
 * including the lamp-count and 3D branches. Values are applied only when the stored Mac attribute
 * equals the projector's MAC.
 */
using System;
using System.Drawing;
using System.IO;
using System.Xml;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Insight4KLED
{
    #region Public Class ProjectorBackupFile

    /// <summary>
    /// Holds nothing but the file path, so one instance can both save and restore. Each call opens
    /// and closes the file itself, and no state carries over between calls.
    /// </summary>
    public sealed class ProjectorBackupFile
    {
        /// <summary>
        /// Used by both SaveSettings and RestoreSettings. It is not checked until one of them opens
        /// the file.
        /// </summary>
        private string _fileName;

        #region Private Static Constants

        /// <summary>
        /// Attributes of the Projector element. Only Mac is read back, as the match key in
        /// ReadSettings; Model, Serial and FirmwareVersion are written but never read.
        /// </summary>
        private const string ATTRIBUTE_PROJ_MAC = "Mac";
        private const string ATTRIBUTE_PROJ_MODEL = "Model";
        private const string ATTRIBUTE_PROJ_SERIAL = "Serial";
        private const string ATTRIBUTE_PROJ_FIRMWARE = "FirmwareVersion";
        private const string ATTRIBUTE_FILE_VERSION = "FileVersion";
        /// <summary>
        /// Attributes of each Parameter element. Name holds the ProjectorCommand member name and
        /// Value holds a scalar, while Count and the indexed Array attributes hold a float array.
        /// </summary>
        private const string ATTRIBUTE_PARAM_NAME = "Name";
        private const string ATTRIBUTE_PARAM_VALUE = "Value";
        private const string ATTRIBUTE_PARAM_COUNT = "Count";
        /// <summary>
        /// Used as a prefix with the element index appended, so the third array value is stored
        /// under Array2.
        /// </summary>
        private const string ATTRIBUTE_PARAM_ARRAY = "Array";

        private const string ELEMENT_BACKUP = "Backup";
        private const string ELEMENT_PROJECTOR = "Projector";
        private const string ELEMENT_PARAMETER = "Parameter";

        /// <summary>
        /// Written as the FileVersion attribute of the Backup root on every save.
        /// </summary>
        private const int FILE_VERSION = 10;

        #endregion

        #region Constructors

        /// <summary>
        /// Only stores the path; no file is opened or created until a save or restore call.
        /// </summary>
        public ProjectorBackupFile(string fileName)
        {
            _fileName = fileName;
        }

        #endregion

        /// <summary>
        /// Creates the file, or truncates an existing one, and writes the whole document in one
        /// pass. The using block closes the file even if WriteSettings throws while reading a
        /// projector property.
        /// </summary>
        public void SaveSettings(Projector projector)
        {
            using (var writer = new XmlTextWriter(_fileName, System.Text.Encoding.UTF8))
            {
                // Two-space indentation is for readability only; the reader drops whitespace
                // nodes, so layout has no effect on restore.
                writer.Formatting = Formatting.Indented;
                writer.Indentation = 2;
                writer.WriteStartDocument();
                // A fixed comment node. MoveToContent in RestoreSettings skips it, together with
                // the XML declaration.
                writer.WriteComment("Projector Controller Backup File - (C) 2013 Contoso Displays Ltd, All rights Reserved");

                writer.WriteStartElement(ELEMENT_BACKUP);
                // FILE_VERSION 10 is written as the text "10".
                writer.WriteAttributeString(ATTRIBUTE_FILE_VERSION, FILE_VERSION.ToString());
                WriteSettings(writer, projector);
                writer.WriteEndElement();

                writer.WriteEndDocument();
                // Pushes buffered output to the file before the using block disposes the writer.
                writer.Flush();
            }
        }

        /// <summary>
        /// Expects the exact layout SaveSettings produces. Malformed XML, or an element in the
        /// wrong place, surfaces as an exception from the reader or the helpers. Settings assigned
        /// before the failure stay assigned on the projector, because ReadSettings sets properties
        /// as it goes rather than all at the end.
        /// </summary>
        public void RestoreSettings(Projector projector)
        {
            using (var reader = new XmlTextReader(_fileName))
            {
                // With no resolver, DTD and external entity references in the file are not fetched
                // from disk or network.
                reader.XmlResolver = null;
                // Drops whitespace nodes, so after each Read the reader lands directly on the next
                // element instead of on indentation text.
                reader.WhitespaceHandling = WhitespaceHandling.None;
                // Skips the declaration and the comment node and stops on the Backup root element.
                reader.MoveToContent();
                // Checks that the root is named Backup and steps inside it; any other root name
                // throws XmlException.
                reader.ReadStartElement(ELEMENT_BACKUP);
                ReadSettings(reader, projector);
                // Consumes the closing Backup tag once ReadSettings has finished with the
                // Projector element.
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Writes one Projector element, with its identity attributes first and then one Parameter
        /// child per setting. The order of these calls is the file format, because ReadSettings
        /// matches values by position rather than searching by name. Adding, removing or reordering
        /// a line here needs the same change at the same place in ReadSettings.
        /// </summary>
        internal void WriteSettings(XmlTextWriter writer, Projector projector)
        {
            // write the projector settings
            writer.WriteStartElement(ELEMENT_PROJECTOR);
            writer.WriteAttributeString(ATTRIBUTE_PROJ_MODEL, projector.Information.ModelID.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PROJ_SERIAL, projector.Information.SerialNo);
            writer.WriteAttributeString(ATTRIBUTE_PROJ_FIRMWARE, projector.FirmwareVersion);
            // This Mac attribute is the value ReadSettings compares with projector.MAC before it
            // applies anything.
            writer.WriteAttributeString(ATTRIBUTE_PROJ_MAC, projector.Information.MAC);
            WriteParameter(writer, ProjectorCommand.SystemConfig, projector.SystemConfig);
            // Input is written through the int overload, so the file holds a number here rather
            // than an enum name; ReadSettings parses it through Input3D.
            WriteParameter(writer, ProjectorCommand.Input3D, projector.Input);
            WriteParameter(writer, ProjectorCommand.Gamut, projector.GamutTable);
            WriteParameter(writer, ProjectorCommand.Orientation, projector.Orientation);
            WriteParameter(writer, ProjectorCommand.FormatterPattern, projector.FormatterPattern);
            WriteParameter(writer, ProjectorCommand.TestPattern, projector.TestPattern);
            // Exactly one lamp-mode element is written, named Lamp4Mode or Lamp2Mode according to
            // LampCount. ReadSettings makes the same choice from the LampCount of the projector it
            // restores into.
            if (projector.LampCount == 4)
                WriteParameter(writer, ProjectorCommand.Lamp4Mode, projector.LampMode);
            else
                WriteParameter(writer, ProjectorCommand.Lamp2Mode, projector.LampMode);
            WriteParameter(writer, ProjectorCommand.LampPower, projector.LampPower);
            WriteParameter(writer, ProjectorCommand.RedDmd, projector.RedDMD);
            WriteParameter(writer, ProjectorCommand.GreenDmd, projector.GreenDMD);
            WriteParameter(writer, ProjectorCommand.BlueDmd, projector.BlueDMD);
            // The six 3D parameters appear only for a 3D projector, and ReadSettings reads them
            // under the same test. Is3DProjector must therefore give the same answer at save and
            // restore, or every later parameter would be read at a position six elements off.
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
            // Each corner Point is split into two consecutive parameters, X then Y, which
            // ReadSettings reassembles into a Point in the same order.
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
            // The four reduced-area points are split into X and Y values in the same way as the
            // corners, numbered 1 to 4.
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

            WriteParameter(writer, ProjectorCommand.VerticalMode, projector.VerticalMode);

            // Each float array goes through the array overload, which puts a Count and one indexed
            // attribute per element on a single Parameter element.
            WriteParameter(writer, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
            WriteParameter(writer, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
            WriteParameter(writer, ProjectorCommand.MCGDData, projector.McgdData);
            // Closes Projector, so the document ends Projector then Backup, which is the order
            // RestoreSettings consumes the end tags in.
            writer.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader positioned on the Projector element. When its Mac attribute equals
        /// projector.MAC, it steps inside and assigns each setting in the order WriteSettings wrote
        /// them. Every helper call consumes exactly one Parameter element, so one missing or extra
        /// call shifts every later value onto the wrong setting. When the Mac differs, no setting
        /// on the projector is changed.
        /// </summary>
        internal void ReadSettings(XmlTextReader reader, Projector projector)
        {
            if (reader.IsStartElement(ELEMENT_PROJECTOR) && reader.GetAttribute(ATTRIBUTE_PROJ_MAC) != projector.MAC)
            {
                reader.Skip();
                return;
            }

            // read the projector settings
            if (reader.IsStartElement(ELEMENT_PROJECTOR) && reader.GetAttribute(ATTRIBUTE_PROJ_MAC) == projector.MAC)
            {
                // Moves from the Projector start tag to its first Parameter child; from here each
                // helper consumes one element and leaves the reader on the next.
                reader.Read();
                // The enum helper returns a boxed object, so each result is unboxed by a cast to
                // the property's type.
                projector.SystemConfig = (SystemConfig)ReadEnumParameter(reader, ProjectorCommand.SystemConfig, typeof(SystemConfig));
                // The file holds a number here. Enum.Parse accepts numeric text, so Value="2"
                // becomes the Input3D member with value 2, and the cast gives back int 2.
                projector.Input = (int)ReadEnumParameter(reader, ProjectorCommand.Input3D, typeof(Input3D));
                projector.GamutTable = (Gamut)ReadEnumParameter(reader, ProjectorCommand.Gamut, typeof(Gamut));
                projector.Orientation = (Orientation)ReadEnumParameter(reader, ProjectorCommand.Orientation, typeof(Orientation));
                projector.FormatterPattern = (FormatterPattern)ReadEnumParameter(reader, ProjectorCommand.FormatterPattern, typeof(FormatterPattern));
                projector.TestPattern = (TestPattern)ReadEnumParameter(reader, ProjectorCommand.TestPattern, typeof(TestPattern));
                // Mirrors the lamp-mode branch in WriteSettings, choosing the element name and
                // enum type from the target projector's LampCount.
                if (projector.LampCount == 4)
                    projector.LampMode = (int)ReadEnumParameter(reader, ProjectorCommand.Lamp4Mode, typeof(Lamp4Mode));
                else
                    projector.LampMode = (int)ReadEnumParameter(reader, ProjectorCommand.Lamp2Mode, typeof(Lamp2Mode));
                projector.LampPower = ReadIntParameter(reader, ProjectorCommand.LampPower);
                projector.RedDMD = ReadBoolParameter(reader, ProjectorCommand.RedDmd);
                projector.GreenDMD = ReadBoolParameter(reader, ProjectorCommand.GreenDmd);
                projector.BlueDMD = ReadBoolParameter(reader, ProjectorCommand.BlueDmd);
                // Reads the six 3D elements only for a 3D projector, matching the condition
                // WriteSettings used when it wrote them.
                if (projector.Is3DProjector)
                {
                    projector.DarkTime3D = ReadIntParameter(reader, ProjectorCommand.DarkTime3D);
                    projector.SynchOffset3D = ReadIntParameter(reader, ProjectorCommand.SynchOffset3D);
                    projector.SyncOutEnable3D = ReadBoolParameter(reader, ProjectorCommand.SyncOutEnabled3D);
                    projector.SyncOutPolarity3D = (SynchPolarity3D)ReadEnumParameter(reader, ProjectorCommand.SyncOutPolarity3D, typeof(SynchPolarity3D));
                    projector.SyncInEnable3D = ReadBoolParameter(reader, ProjectorCommand.SyncInEnabled3D);
                    projector.SyncInPolarity3D = (SynchPolarity3D)ReadEnumParameter(reader, ProjectorCommand.SyncInPolarity3D, typeof(SynchPolarity3D));
                }
                projector.Gamma = ReadIntParameter(reader, ProjectorCommand.Gamma);
                projector.SizePositionScope = (SizePosScope)ReadEnumParameter(reader, ProjectorCommand.SizePosScope, typeof(SizePosScope));
                projector.HorzKeystone = ReadIntParameter(reader, ProjectorCommand.HKeyStone);
                projector.VertKeystone = ReadIntParameter(reader, ProjectorCommand.VKeyStone);
                projector.PinBarrel = ReadIntParameter(reader, ProjectorCommand.PinBarrel);
                projector.Rotation = ReadIntParameter(reader, ProjectorCommand.Rotation);
                // Point is a value type, so each assignment of p to a property stores a copy.
                // Reusing p for the next corner leaves the corners already set unchanged.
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
                // The same p is reused to rebuild the four reduced-area points, each from its X
                // and Y pair in the order written.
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

                projector.VerticalMode = (VerticalMode)ReadEnumParameter(reader, ProjectorCommand.VerticalMode, typeof(VerticalMode));

                // The arrays are filled in place inside the projector's existing arrays rather
                // than replaced, so each must already be at least as long as the stored Count.
                ReadArrayParameter(reader, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
                ReadArrayParameter(reader, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
                ReadArrayParameter(reader, ProjectorCommand.MCGDData, projector.McgdData);
            }

            // Consumes the closing Projector tag, leaving the reader on the closing Backup tag
            // that RestoreSettings consumes next.
            reader.ReadEndElement();
        }

        /// <summary>
        /// Reads one Parameter element and returns its Value as an int. The Name attribute is
        /// compared with the command's member name, ignoring case. On a name mismatch it returns 0
        /// but still moves past the element. Any node other than a Parameter start element in this
        /// position throws XmlException.
        /// </summary>
        internal int ReadIntParameter(XmlTextReader reader, ProjectorCommand parameter)
        {
            int result = 0;
            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                // XmlConvert parses without regard to the system culture, so the text "-12" reads
                // back as -12 on any locale.
                if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                    result = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
                // Parameter elements are written self-closing, so one Read moves past the whole
                // element to the next sibling or to the parent's end tag.
                reader.Read();
            }
            else
                throw new XmlException("Invalid Parameter element");
            return result;
        }

        /// <summary>
        /// Follows the same steps as ReadIntParameter but converts Value with Enum.Parse into
        /// enumType and returns it boxed; a name mismatch returns its zero value. Without the ignore-case
        /// flag, Enum.Parse needs an exact member name or numeric text.
        /// </summary>
        internal object ReadEnumParameter(XmlTextReader reader, ProjectorCommand parameter, Type enumType)
        {
            object result = Enum.ToObject(enumType, 0);
            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                    result = Enum.Parse(enumType, reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
                reader.Read();
            }
            else
                throw new XmlException("Invalid Parameter element");
            return result;
        }

        /// <summary>
        /// XmlConvert.ToBoolean accepts true, false, 1 and 0, which covers the lowercase true and
        /// false the writer emits. A name mismatch returns false.
        /// </summary>
        internal bool ReadBoolParameter(XmlTextReader reader, ProjectorCommand parameter)
        {
            bool result = false;
            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                    result = XmlConvert.ToBoolean(reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
                reader.Read();
            }
            else
                throw new XmlException("Invalid Parameter element");
            return result;
        }

        /// <summary>
        /// Fills the caller's array in place from the Count attribute and the Array0 to ArrayN-1
        /// attributes. With Count 3 it reads Array0, Array1 and Array2 into values[0] to values[2],
        /// and entries past Count keep their current values.
        /// </summary>
        internal void ReadArrayParameter(XmlTextReader reader, ProjectorCommand parameter, float[] values)
        {
            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // The loop bound comes from the file, not from values.Length. A Count larger
                    // than the array throws IndexOutOfRangeException, after the earlier entries
                    // have already been overwritten.
                    int count = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_COUNT));
                    for (int i = 0; i < count; i++)
                        values[i] = XmlConvert.ToSingle(reader.GetAttribute(ATTRIBUTE_PARAM_ARRAY + i.ToString()));
                }
                reader.Read();
            }
            else
                throw new XmlException("Invalid Parameter element");
        }

        /// <summary>
        /// XmlConvert.ToString writes culture-independent digits with no grouping, which
        /// XmlConvert.ToInt32 in ReadIntParameter reads back unchanged.
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, int value)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
            writer.WriteEndElement();
        }

        /// <summary>
        /// Writes the lowercase text true or false, which ReadBoolParameter parses back with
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
        /// Writes the enum's ToString text: the member name for a defined value, or its number for
        /// an undefined one. Enum.Parse in ReadEnumParameter accepts both forms.
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, Enum value)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, value.ToString());
            writer.WriteEndElement();
        }

        /// <summary>
        /// Writes the whole array as attributes on one element, Count first and then one indexed
        /// attribute per value. For {1.5, 2} the element carries Count="2" Array0="1.5" Array1="2".
        /// XmlConvert formats each float in a round-trip form, so ReadArrayParameter recovers the
        /// same values.
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, float[] values)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PARAM_COUNT, XmlConvert.ToString(values.Length));
            for (int i = 0; i < values.Length; i++)
                writer.WriteAttributeString(ATTRIBUTE_PARAM_ARRAY + i.ToString(), XmlConvert.ToString(values[i]));
            writer.WriteEndElement();
        }
    }

    #endregion
}
