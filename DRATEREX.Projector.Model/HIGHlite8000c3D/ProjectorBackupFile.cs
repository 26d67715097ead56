/*
 * Saves a projector's settings as XML and restores them by position. The file has one Backup root
 * holding one Projector element, whose attributes identify the unit, and one empty Parameter child
 * per setting. SaveSettings opens the file and WriteSettings emits each setting through a
 * WriteParameter overload. RestoreSettings opens it and ReadSettings pulls the settings back
 * through the typed Read…Parameter methods, each consuming exactly the next Parameter element. So
 * the write and read sequences must list the same parameters in the same order. Settings are
 * applied only when the stored Mac attribute equals the target's MAC.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml;
using System.IO;
using System.Drawing;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.HIGHlite8000c3D
{
    /// <summary>
    /// A class for saving/restoring a projector backup configuration file
    /// </summary>
    public sealed class ProjectorBackupFile
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="fileName">Backup filename</param>
        public ProjectorBackupFile(string fileName)
        {
            // Only the path is kept, and each SaveSettings or RestoreSettings call opens the file
            // afresh, so one instance can save a file and later restore from it.
            _fileName = fileName;
        }

        /// <summary>
        /// Save the projector settings to the backup file
        /// </summary>
        /// <param name="projector">Projector to write settings for</param>
        public void SaveSettings(Projector projector)
        {
            // Creates or overwrites the file at the stored path in UTF-8; the using block closes
            // it even if a projector property throws partway through WriteSettings.
            using (XmlTextWriter writer = new XmlTextWriter(_fileName, Encoding.UTF8))
            {
                // Indentation only changes layout: restore turns whitespace nodes off, so indented
                // and compact files read back alike.
                writer.Formatting = System.Xml.Formatting.Indented;
                writer.Indentation = 2;

                writer.WriteStartDocument();
                // A comment placed before the root element; MoveToContent on restore skips past
                // it, so its text never affects reading.
                writer.WriteComment("Projector Controller Backup File - (C) 2013 Example Vision Ltd, All rights Reserved");
                // The root name here is the one RestoreSettings demands through ReadStartElement.
                writer.WriteStartElement(ELEMENT_BACKUP);
                // The format version sits on the root as an attribute, e.g. FileVersion="10".
                writer.WriteAttributeString(ATTRIBUTE_FILE_VERSION, FILE_VERSION.ToString());
                this.WriteSettings(writer, projector);
                writer.WriteEndElement();
                writer.WriteEndDocument();
                writer.Flush();
            }
        }

        /// <summary>
        /// Restore projector settings from the backup file
        /// </summary>
        /// <param name="projector">Projector to restore settings to</param>
        public void RestoreSettings(Projector projector)
        {
            // Opens the file by path; the using block closes it even when a parse or conversion
            // error escapes from ReadSettings.
            using (XmlTextReader reader = new XmlTextReader(_fileName))
            {
                // With no resolver, DTD or external entity references in the file are not fetched
                // while parsing.
                reader.XmlResolver = null;

                // Skip whitespace so the reader moves straight from element to element
                reader.WhitespaceHandling = WhitespaceHandling.None;

                // Skips the XML declaration and the leading comment so the reader rests on the
                // root element.
                reader.MoveToContent();
                // Throws XmlException if the root is not Backup, otherwise steps past its start
                // tag onto the first child, which ReadSettings expects to be Projector.
                reader.ReadStartElement(ELEMENT_BACKUP);
                this.ReadSettings(reader, projector);
                // Consumes the closing Backup tag, so ReadSettings must leave the reader exactly
                // on it.
                reader.ReadEndElement();
            }
        }


        #region INTERNALS
        /// <summary>
        /// Path shared by save and restore; it is set once, in the constructor.
        /// </summary>
        private string _fileName;

        // XML elements/attributes
        private const string ATTRIBUTE_PROJ_MAC = "Mac";
        /// <summary>
        /// The same constants name attributes on write and on read, so renaming one stops files
        /// written before the change from being read.
        /// </summary>
        private const string ATTRIBUTE_PROJ_MODEL = "Model";
        private const string ATTRIBUTE_PROJ_SERIAL = "Serial";
        private const string ATTRIBUTE_PROJ_FIRMWARE = "FirmwareVersion";
        private const string ATTRIBUTE_FILE_VERSION = "FileVersion";
        private const string ATTRIBUTE_PARAM_NAME = "Name";
        private const string ATTRIBUTE_PARAM_VALUE = "Value";
        private const string ATTRIBUTE_PARAM_COUNT = "Count";
        /// <summary>
        /// Array entries are attributes named by this prefix plus the index, e.g. Array0, Array1
        /// and Array2 for a three-value array.
        /// </summary>
        private const string ATTRIBUTE_PARAM_ARRAY = "Array";
        private const string ELEMENT_BACKUP = "Backup";
        private const string ELEMENT_PROJECTOR = "Projector";
        private const string ELEMENT_PARAMETER = "Parameter";

        // Version of the backup file
        private const int FILE_VERSION = 10;

        /// <summary>
        /// Write each of the parameters and their status to an XML file
        /// </summary>
        /// <param name="writer">XML file</param>
        /// <param name="projector">Projector being written</param>
        internal void WriteSettings(XmlTextWriter writer, Projector projector)
        {
            // The identity attributes are written before any child, as attributes must precede
            // element content. ReadSettings later compares the Mac attribute, taken here from
            // Information.MAC, with the target's MAC property.
            writer.WriteStartElement(ELEMENT_PROJECTOR);
            writer.WriteAttributeString(ATTRIBUTE_PROJ_MODEL, projector.Information.ModelID.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PROJ_SERIAL, projector.Information.SerialNo);
            writer.WriteAttributeString(ATTRIBUTE_PROJ_FIRMWARE, projector.FirmwareVersion);
            writer.WriteAttributeString(ATTRIBUTE_PROJ_MAC, projector.Information.MAC);

            // Write in order of priority
            WriteParameter(writer, ProjectorCommand.SystemConfig, projector.SystemConfig);
            // ReadSettings parses this Value with Enum.Parse against Input3D and stores the result
            // as an int. That works for either a member name or numeric text.
            WriteParameter(writer, ProjectorCommand.Input3D, projector.Input);
            WriteParameter(writer, ProjectorCommand.Gamut, projector.GamutTable);
            WriteParameter(writer, ProjectorCommand.Orientation, projector.Orientation);
            WriteParameter(writer, ProjectorCommand.FormatterPattern, projector.FormatterPattern);
            WriteParameter(writer, ProjectorCommand.TestPattern, projector.TestPattern);
            // Picks the tag Lamp4Mode or Lamp2Mode from the saver's lamp count. ReadSettings makes
            // the same choice from the target's LampCount, so the two counts must agree for the
            // tag name to match.
            if (projector.LampCount == 4)
                WriteParameter(writer, ProjectorCommand.Lamp4Mode, projector.LampMode);
            else
                WriteParameter(writer, ProjectorCommand.Lamp2Mode, projector.LampMode);
            WriteParameter(writer, ProjectorCommand.LampPower, projector.LampPower);
            WriteParameter(writer, ProjectorCommand.RedDmd, projector.RedDMD);
            WriteParameter(writer, ProjectorCommand.GreenDmd, projector.GreenDMD);
            WriteParameter(writer, ProjectorCommand.BlueDmd, projector.BlueDMD);
            // The three 3D parameters exist in the file only for a 3D unit, and ReadSettings skips
            // them on the same test. If the target's Is3DProjector differs from the saver's, every
            // later read is shifted by three elements.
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
            WriteParameter(writer, ProjectorCommand.PinBarrel, projector.PinBarrel);
            WriteParameter(writer, ProjectorCommand.Rotation, projector.Rotation);
            // Each corner Point is split into separate X and Y parameters, X first, and
            // ReadSettings rebuilds the Point in the same order.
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
            // The four reduced-area points use the same X-then-Y split as the corners.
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
            // The three float tables come last and use the array overload. Each is a single
            // element whose Count is the array length, e.g. Count="3" with Array0 to Array2.
            WriteParameter(writer, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
            WriteParameter(writer, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
            WriteParameter(writer, ProjectorCommand.MCGDData, projector.McgdData);

            // Closes Projector; ReadSettings ends with ReadEndElement to consume this tag.
            writer.WriteEndElement();
        }


        /// <summary>
        /// Read each of the restored parameters from the backup file
        /// </summary>
        /// <param name="reader">XML file</param>
        /// <param name="projector">Projector to restore settings to</param>
        internal void ReadSettings(XmlTextReader reader, Projector projector)
        {
            // First check that the backup is suitable for this projector, just check the MAC address
            if (reader.IsStartElement(ELEMENT_PROJECTOR) && reader.GetAttribute(ATTRIBUTE_PROJ_MAC) == projector.MAC)
            {
                // Restore settings in the order they were written, as some settings affect other settings
                reader.Read();

                // Restore the parameters..
                projector.SystemConfig = (SystemConfig)ReadEnumParameter(reader, ProjectorCommand.SystemConfig, typeof(SystemConfig));
                // Each typed read checks the element's Name, converts Value and advances one
                // element. When the Name is not the expected command it returns 0, false or the
                // enum's zero value but still advances, so later reads stay aligned by position.
                projector.Input = (int)ReadEnumParameter(reader, ProjectorCommand.Input3D, typeof(Input3D));
                projector.GamutTable = (Gamut)ReadEnumParameter(reader, ProjectorCommand.Gamut, typeof(Gamut));
                projector.Orientation = (Orientation)ReadEnumParameter(reader, ProjectorCommand.Orientation, typeof(Orientation));
                projector.FormatterPattern = (FormatterPattern)ReadEnumParameter(reader, ProjectorCommand.FormatterPattern, typeof(FormatterPattern));
                projector.TestPattern = (TestPattern)ReadEnumParameter(reader, ProjectorCommand.TestPattern, typeof(TestPattern));
                // LampCount here belongs to the target and decides which tag name is expected, so
                // it must take the branch taken at save.
                if (projector.LampCount == 4)
                    projector.LampMode = (int)ReadEnumParameter(reader, ProjectorCommand.Lamp4Mode, typeof(Lamp4Mode));
                else
                    projector.LampMode = (int)ReadEnumParameter(reader, ProjectorCommand.Lamp2Mode, typeof(Lamp2Mode));
                projector.LampPower = ReadIntParameter(reader, ProjectorCommand.LampPower);
                projector.RedDMD = ReadBoolParameter(reader, ProjectorCommand.RedDmd);
                projector.GreenDMD = ReadBoolParameter(reader, ProjectorCommand.GreenDmd);
                projector.BlueDMD = ReadBoolParameter(reader, ProjectorCommand.BlueDmd);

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
                projector.GeometryEngine = (GeometryEngine)ReadEnumParameter(reader, ProjectorCommand.GeometryEngine, typeof(GeometryEngine));
                projector.PinBarrel = ReadIntParameter(reader, ProjectorCommand.PinBarrel);
                projector.Rotation = ReadIntParameter(reader, ProjectorCommand.Rotation);
                // Point is a value type, so one local can be reused: each assignment to a corner
                // property passes a copy, and later X/Y writes leave corners already set
                // untouched.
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
                // The same local is reused, but both fields are overwritten before each
                // assignment, so no corner value carries into these points.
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

                // The tables are written into the arrays returned by each getter rather than
                // assigned through a property, and only the first Count entries are overwritten.
                ReadArrayParameter(reader, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
                ReadArrayParameter(reader, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
                ReadArrayParameter(reader, ProjectorCommand.MCGDData, projector.McgdData);
            }
            else
            {
                reader.Skip();
                return;
            }
            // After a full restore this consumes the closing Projector tag, leaving the reader on
            // the closing Backup tag for RestoreSettings.
            reader.ReadEndElement();
        }

        /// <summary>
        /// Read the named int parameter
        /// </summary>
        /// <param name="reader">XML file</param>
        /// <param name="parameter">Parameter to read</param>
        /// <returns>Returns the integer stored for this parameter</returns>
        internal int ReadIntParameter(XmlTextReader reader, ProjectorCommand parameter)
        {
            // Returned as is when the element's Name is not this parameter.
            int result = 0;
            // IsStartElement first skips to content and then tests for a Parameter start tag.
            // Anything else throws XmlException, such as the closing Projector tag when the file
            // holds fewer parameters than expected.
            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                // Names compare ordinally and ignoring case, e.g. "lamppower" matches LampPower; a
                // missing Name attribute never compares equal.
                if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), System.StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // XmlConvert reads culture-invariant text; non-numeric text throws
                    // FormatException and values outside the int range throw OverflowException.
                    result = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
                }
                // Parameters are empty elements and whitespace nodes are off, so a single Read
                // lands on the next element whether or not the name matched.
                reader.Read();
            }
            else
            {
                throw new XmlException("Invalid Parameter element");
            }
            return result;
        }


        /// <summary>
        /// Read the named enum parameter as an object, this needs to be cast by caller
        /// </summary>
        /// <param name="reader">XML file </param>
        /// <param name="parameter">Parameter to read</param>
        /// <param name="enumType">The type of Enum we're trying to read</param>
        /// <returns>The enum value stored</returns>
        internal object ReadEnumParameter(XmlTextReader reader, ProjectorCommand parameter, Type enumType)
        {
            // Stays the enum's zero value when the name differs; callers cast the boxed result to
            // the enum type they asked for.
            object result = Enum.ToObject(enumType, 0);
            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                // Enum.Parse accepts a member name, a comma list of names, or numeric text,
                // matching every form Enum.ToString writes. Names are case-sensitive, and text
                // matching none of these throws ArgumentException.
                if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), System.StringComparison.OrdinalIgnoreCase) == 0)
                    result = Enum.Parse(enumType, reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
                reader.Read();
            }
            else
            {
                throw new XmlException("Invalid Parameter element");
            }
            return result;
        }

        /// <summary>
        /// Read the named bool parameter
        /// </summary>
        /// <param name="reader">XML file</param>
        /// <param name="parameter">Parameter to read</param>
        /// <returns>The bool value stored</returns>
        internal bool ReadBoolParameter(XmlTextReader reader, ProjectorCommand parameter)
        {
            // Returned as is when the element's Name is not this parameter.
            bool result = false;
            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), System.StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // XmlConvert.ToBoolean accepts true, false, 1 or 0 with surrounding
                    // whitespace; any other text throws FormatException.
                    result = XmlConvert.ToBoolean(reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
                }
                reader.Read();
            }
            else
            {
                throw new XmlException("Invalid Parameter element");
            }
            return result;
        }

        /// <summary>
        /// Read the named array
        /// </summary>
        /// <param name="reader">XML file </param>
        /// <param name="parameter">Parameter to read</param>
        /// <param name="values">The array to store the parameter</param>
        internal void ReadArrayParameter(XmlTextReader reader, ProjectorCommand parameter, float[] values)
        {
            // The array is never resized, so Count must not exceed values.Length, and entries at
            // or beyond Count keep their previous contents.
            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), System.StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // Count drives the loop; a Count of 0 leaves the array untouched.
                    int count = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_COUNT));
                    for (int index = 0; index < count; index++)
                    {
                        // The attribute name is rebuilt as prefix plus index, e.g. index 2 reads
                        // Array2. XmlConvert.ToSingle parses invariant text, including INF, -INF
                        // and NaN.
                        values[index] = XmlConvert.ToSingle(reader.GetAttribute(ATTRIBUTE_PARAM_ARRAY + index.ToString()));
                    }
                }
                // Advances past this element whether or not the name matched, so a mismatched
                // table is skipped without shifting the reads after it.
                reader.Read();
            }
            else
            {
                throw new XmlException("Invalid Parameter element");
            }
        }

        /// <summary>
        /// Write integer parameter
        /// </summary>
        /// <param name="writer">XML file</param>
        /// <param name="parameter">Parameter to write</param>
        /// <param name="value">Value to write to file</param>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, int value)
        {
            // Produces one empty element carrying Name and Value; that empty form is what lets
            // each reader move on with a single Read.
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            // XmlConvert writes culture-invariant digits, so the file reads back the same whatever
            // the regional settings of either machine.
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
            writer.WriteEndElement();
        }
        /// <summary>
        /// Write bool parameter
        /// </summary>
        /// <param name="writer">XML file</param>
        /// <param name="parameter">Parameter to write</param>
        /// <param name="value">Value to write to file</param>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, bool value)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            // XmlConvert writes lowercase true or false, both of which ReadBoolParameter accepts.
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
            writer.WriteEndElement();
        }
        /// <summary>
        /// Write enum parameter
        /// </summary>
        /// <param name="writer">XML file</param>
        /// <param name="parameter">Parameter to write</param>
        /// <param name="value">Value (Enum type) to write to file</param>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, Enum value)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            // Enum.ToString gives the member name, a comma-separated list for combined flag
            // values, or the number when no name fits. ReadEnumParameter's Enum.Parse accepts each
            // of these forms back.
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, value.ToString()); // ToString is fine for enumeration..
            writer.WriteEndElement();
        }
        /// <summary>
        /// Write array parameter
        /// </summary>
        /// <param name="writer">XML file</param>
        /// <param name="parameter">Parameter to write</param>
        /// <param name="values">The array to write to file</param>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, float[] values)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            // Count is written first so the reader knows how many ArrayN attributes to look up,
            // e.g. Count="2" followed by Array0 and Array1.
            writer.WriteAttributeString(ATTRIBUTE_PARAM_COUNT, XmlConvert.ToString(values.Length));
            for (int index = 0; index < values.Length; index++)
            {
                // XmlConvert writes a float in a round-trip, culture-invariant form, so
                // ReadArrayParameter's ToSingle recovers the same value.
                writer.WriteAttributeString(ATTRIBUTE_PARAM_ARRAY + index.ToString(), XmlConvert.ToString(values[index]));
            }
            writer.WriteEndElement();
        }
        #endregion
    }
}
