/*
 * Saves a projector's adjustable settings to an XML file and later applies them back to a
 * projector from that file. SaveSettings writes a Backup root that carries a file version.
 * WriteSettings nests one Projector element inside it, holding identity attributes and a flat run
 * of Parameter elements, one per setting; each has a Name and a Value, or a Count plus indexed
 * Array attributes for float arrays. RestoreSettings walks the same structure with a forward-only
 * reader, and ReadSettings pulls the parameters back strictly by position, so the read sequence
 * must mirror the write sequence exactly, including the 3D-only block.
 */
using System;
using System.Drawing;
using System.Text;
using System.Xml;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.HIGHliteLaser2
{
    /// <summary>
    /// Class to backup the projector onscreen values to a file
    /// </summary>
    sealed public class ProjectorBackupFile
    {
        #region Fields

        /// <summary>
        /// Path used by both SaveSettings and RestoreSettings; nothing is opened until one of them
        /// runs, and each call opens the file afresh.
        /// </summary>
        private String _fileName;

        #endregion

        #region Constants

        private const string ATTRIBUTE_PROJ_MAC = "Mac";
        private const string ATTRIBUTE_PROJ_MODEL = "Model";
        private const string ATTRIBUTE_PROJ_SERIAL = "Serial";
        private const string ATTRIBUTE_PROJ_FIRMWARE = "FirmwareVersion";
        private const string ATTRIBUTE_FILE_VERSION = "FileVersion";

        /// <summary>
        /// Attribute names inside each Parameter element: Name holds the ProjectorCommand member
        /// name, and Value holds a scalar setting.
        /// </summary>
        private const string ATTRIBUTE_PARAM_NAME = "Name";
        private const string ATTRIBUTE_PARAM_VALUE = "Value";
        private const string ATTRIBUTE_PARAM_COUNT = "Count";
        /// <summary>
        /// Prefix for float array attributes, suffixed with the element index, so a three-element
        /// array is written as Array0, Array1 and Array2 next to Count="3".
        /// </summary>
        private const string ATTRIBUTE_PARAM_ARRAY = "Array";

        private const string ELEMENT_BACKUP = "Backup";
        private const string ELEMENT_PROJECTOR = "Projector";
        private const string ELEMENT_PARAMETER = "Parameter";

        /// <summary>
        /// Written into the Backup root as FileVersion; RestoreSettings does not read it.
        /// </summary>
        private const int FILE_VERSION = 10;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="fileName"></param>
        public ProjectorBackupFile(String fileName)
        {
            // Only the path is stored, so constructing an instance has no effect on the file
            // system.
            _fileName = fileName;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Save the settings to the file
        /// </summary>
        /// <param name="projector"></param>
        public void SaveSettings(Projector projector)
        {
            // The writer is created from the path, so an existing file at _fileName is
            // overwritten; disposing it at the end of the using block closes the file.
            using (XmlTextWriter writer = new XmlTextWriter(_fileName, Encoding.UTF8))
            {
                writer.Formatting = Formatting.Indented;
                writer.Indentation = 2;
                // The XML declaration, then a fixed comment, precede the root element; on restore,
                // MoveToContent steps over both.
                writer.WriteStartDocument();
                writer.WriteComment("Projector Controller Backup File - (C) 2013 Example Imaging Ltd, All rights Reserved");
                writer.WriteStartElement(ELEMENT_BACKUP);
                // XmlConvert is not needed here because FILE_VERSION is a small positive constant,
                // so its ToString output is plain digits.
                writer.WriteAttributeString(ATTRIBUTE_FILE_VERSION, FILE_VERSION.ToString());
                // Everything between the Backup start and end tags comes from WriteSettings, which
                // opens and closes its own Projector element.
                WriteSettings(writer, projector);
                writer.WriteEndElement();
                writer.WriteEndDocument();
                writer.Flush();
            }
        }

        /// <summary>
        /// Restore the settings from the file
        /// </summary>
        /// <param name="projector"></param>
        public void RestoreSettings(Projector projector)
        {
            // Reads the same path that SaveSettings wrote; the using block closes the file even
            // when a parse step throws partway through.
            using (XmlTextReader reader = new XmlTextReader(_fileName))
            {
                // With whitespace nodes suppressed, the indentation written by SaveSettings never
                // sits between Parameter elements, so each Read() lands directly on the next
                // element or end tag.
                reader.WhitespaceHandling = WhitespaceHandling.None;
                // Skips the declaration and comment so that the reader stands on the Backup root.
                reader.MoveToContent();
                // Throws XmlException if the root is not Backup; otherwise it consumes the start
                // tag and leaves the reader on the Projector element.
                reader.ReadStartElement(ELEMENT_BACKUP);
                // ReadSettings leaves the reader past the Projector element on both its matching
                // and its skipping path, so the Backup end tag is next.
                ReadSettings(reader, projector);
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Writes one Projector element. Its Parameter children follow a fixed order that
        /// ReadSettings depends on, so any setting added or moved here must be added or moved at
        /// the same point there.
        /// </summary>
        internal void WriteSettings(XmlTextWriter writer, Projector projector)
        {
            writer.WriteStartElement(ELEMENT_PROJECTOR);
            // The identity attributes come from projector.Information; of these, only Mac is
            // examined on restore.
            writer.WriteAttributeString(ATTRIBUTE_PROJ_MODEL, projector.Information.ModelID.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PROJ_SERIAL, projector.Information.SerialNo);
            writer.WriteAttributeString(ATTRIBUTE_PROJ_MAC, projector.Information.MAC);

            // Each call picks a WriteParameter overload from the property's static type:
            // enum-typed properties go to the Enum overload, ints and bools to their own
            // overloads, and strings to the String overload.
            WriteParameter(writer, ProjectorCommand.Input, projector.Input);
            WriteParameter(writer, ProjectorCommand.Orientation, projector.Orientation);
            WriteParameter(writer, ProjectorCommand.TestPattern, projector.TestPattern);
            WriteParameter(writer, ProjectorCommand.LaserMode, projector.LaserMode);
            WriteParameter(writer, ProjectorCommand.LaserPower, projector.LaserPower);

            // The 3D parameters are written only for a 3D projector, and ReadSettings tests the
            // same flag before reading them; the two checks must stay in step, or every later
            // parameter shifts by three positions.
            if (projector.Is3DProjector)
            {
                WriteParameter(writer, ProjectorCommand.DarkTime3D, projector.DarkTime3D);
                WriteParameter(writer, ProjectorCommand.SynchOffset3D, projector.SynchOffset3D);
                WriteParameter(writer, ProjectorCommand.SyncRef3D, projector.SyncRef3D);
            }

            WriteParameter(writer, ProjectorCommand.GAMMA, projector.Gamma);
            WriteParameter(writer, ProjectorCommand.ActiveWarp, projector.ActiveWarp);
            WriteParameter(writer, ProjectorCommand.HKeyStone, projector.HorzKeystone);
            WriteParameter(writer, ProjectorCommand.VKeyStone, projector.VertKeystone);

            WriteParameter(writer, ProjectorCommand.HPinBarrel, projector.HorzPinBarrel);
            WriteParameter(writer, ProjectorCommand.VPinBarrel, projector.VertPinBarrel);

            WriteParameter(writer, ProjectorCommand.Rotation, projector.Rotation);
            // Each Point corner is split into separate X and Y parameters, which ReadSettings
            // reassembles in the same X-then-Y order.
            WriteParameter(writer, ProjectorCommand.Corner4ULX, projector.Corner4UL.X);
            WriteParameter(writer, ProjectorCommand.Corner4ULY, projector.Corner4UL.Y);
            WriteParameter(writer, ProjectorCommand.Corner4URX, projector.Corner4UR.X);
            WriteParameter(writer, ProjectorCommand.Corner4URY, projector.Corner4UR.Y);
            WriteParameter(writer, ProjectorCommand.Corner4LLX, projector.Corner4LL.X);
            WriteParameter(writer, ProjectorCommand.Corner4LLY, projector.Corner4LL.Y);
            WriteParameter(writer, ProjectorCommand.Corner4LRX, projector.Corner4LR.X);
            WriteParameter(writer, ProjectorCommand.Corner4LRY, projector.Corner4LR.Y);

            WriteParameter(writer, ProjectorCommand.EdgeBlendTop, projector.EdgeBlendTop);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBottom, projector.EdgeBlendBottom);
            WriteParameter(writer, ProjectorCommand.EdgeBlendLeft, projector.EdgeBlendLeft);
            WriteParameter(writer, ProjectorCommand.EdgeBlendRight, projector.EdgeBlendRight);

            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUTop, projector.EdgeBlendBluTop);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUBottom, projector.EdgeBlendBluBottom);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLULeft, projector.EdgeBlendBluLeft);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLURight, projector.EdgeBlendBluRight);

            WriteParameter(writer, ProjectorCommand.EdgeBlendBLURed, projector.EdgeBlendBluRed);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUGreen, projector.EdgeBlendBluGreen);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUBlue, projector.EdgeBlendBluBlue);

            WriteParameter(writer, ProjectorCommand.BlankingTop, projector.BlankingTop);
            WriteParameter(writer, ProjectorCommand.BlankingBottom, projector.BlankingBottom);
            WriteParameter(writer, ProjectorCommand.BlankingLeft, projector.BlankingLeft);
            WriteParameter(writer, ProjectorCommand.BlankingRight, projector.BlankingRight);

            WriteParameter(writer, ProjectorCommand.DigitalZoom, projector.DigitalZoom);
            WriteParameter(writer, ProjectorCommand.DigitalZoomPan, projector.DigitalZoomPan);
            WriteParameter(writer, ProjectorCommand.DigitalZoomScan, projector.DigitalZoomScan);

            // Schedule values go through the String overload and are written exactly as the
            // projector properties hold them.
            WriteParameter(writer, ProjectorCommand.SchedulePower, projector.SchedulePower);
            WriteParameter(writer, ProjectorCommand.Schedule1OnDay, projector.Schedule1OnDay);
            WriteParameter(writer, ProjectorCommand.Schedule1OnTime, projector.Schedule1OnTime);
            WriteParameter(writer, ProjectorCommand.Schedule1OffDay, projector.Schedule1OffDay);
            WriteParameter(writer, ProjectorCommand.Schedule1OffTime, projector.Schedule1OffTime);

            WriteParameter(writer, ProjectorCommand.Schedule2OnDay, projector.Schedule2OnDay);
            WriteParameter(writer, ProjectorCommand.Schedule2OnTime, projector.Schedule2OnTime);
            WriteParameter(writer, ProjectorCommand.Schedule2OffDay, projector.Schedule2OffDay);
            WriteParameter(writer, ProjectorCommand.Schedule2OffTime, projector.Schedule2OffTime);

            // Closes the Projector element, which ReadSettings later consumes with its
            // ReadEndElement.
            writer.WriteEndElement();
        }

        /// <summary>
        /// Applies the saved parameters to the projector when the reader stands on a Projector
        /// element whose Mac attribute equals projector.MAC. Otherwise it skips the whole element
        /// without changing the projector.
        /// </summary>
        internal void ReadSettings(XmlTextReader reader, Projector projector)
        {
            if (reader.IsStartElement(ELEMENT_PROJECTOR))
            {
                // Only restore when the file belongs to this projector's mac address
                if (reader.GetAttribute(ATTRIBUTE_PROJ_MAC) == projector.MAC)
                {
                    // Moves from the Projector start tag onto its first Parameter child; every
                    // Read*Parameter call expects to start on a Parameter element.
                    reader.Read();
                    // The enum reader returns a boxed value, so each result is cast back to the
                    // property's enum type.
                    projector.Input = (InputHL)ReadEnumParameter(reader, ProjectorCommand.Input, typeof(InputHL));
                    projector.Orientation = (Orientation1)ReadEnumParameter(reader, ProjectorCommand.Orientation, typeof(Orientation1));
                    projector.TestPattern = (TestPattern1)ReadEnumParameter(reader, ProjectorCommand.TestPattern, typeof(TestPattern1));
                    projector.LaserMode = (LaserMode)ReadEnumParameter(reader, ProjectorCommand.LaserMode, typeof(LaserMode));
                    projector.LaserPower = ReadIntParameter(reader, ProjectorCommand.LaserPower);

                    // Must mirror the 3D check in WriteSettings, so that this block consumes
                    // exactly the three elements written there.
                    if (projector.Is3DProjector)
                    {
                        projector.DarkTime3D = (DarkTime3D)ReadEnumParameter(reader, ProjectorCommand.DarkTime3D, typeof(DarkTime3D));
                        projector.SynchOffset3D = ReadIntParameter(reader, ProjectorCommand.SynchOffset3D);
                        projector.SyncRef3D = (SyncRef3D)ReadEnumParameter(reader, ProjectorCommand.SyncRef3D, typeof(SyncRef3D));
                    }

                    projector.Gamma = (Gamma1)ReadEnumParameter(reader, ProjectorCommand.GAMMA, typeof(Gamma1));
                    projector.ActiveWarp = (WarpMode)ReadEnumParameter(reader, ProjectorCommand.ActiveWarp, typeof(WarpMode));
                    projector.HorzKeystone = ReadIntParameter(reader, ProjectorCommand.HKeyStone);
                    projector.VertKeystone = ReadIntParameter(reader, ProjectorCommand.VKeyStone);
                    projector.HorzPinBarrel = ReadIntParameter(reader, ProjectorCommand.HPinBarrel);
                    projector.VertPinBarrel = ReadIntParameter(reader, ProjectorCommand.VPinBarrel);
                    projector.Rotation = ReadIntParameter(reader, ProjectorCommand.Rotation);

                    // Point is a struct, so assigning it to a corner property stores a copy;
                    // reusing the same local for the next corner does not disturb corners already
                    // assigned.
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

                    projector.EdgeBlendTop = ReadIntParameter(reader, ProjectorCommand.EdgeBlendTop);
                    projector.EdgeBlendBottom = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBottom);
                    projector.EdgeBlendLeft = ReadIntParameter(reader, ProjectorCommand.EdgeBlendLeft);
                    projector.EdgeBlendRight = ReadIntParameter(reader, ProjectorCommand.EdgeBlendRight);

                    projector.EdgeBlendBluTop = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUTop);
                    projector.EdgeBlendBluBottom = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUBottom);
                    projector.EdgeBlendBluLeft = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLULeft);
                    projector.EdgeBlendBluRight = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLURight);

                    projector.EdgeBlendBluRed = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLURed);
                    projector.EdgeBlendBluGreen = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUGreen);
                    projector.EdgeBlendBluBlue = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUBlue);

                    projector.BlankingTop = ReadIntParameter(reader, ProjectorCommand.BlankingTop);
                    projector.BlankingBottom = ReadIntParameter(reader, ProjectorCommand.BlankingBottom);
                    projector.BlankingLeft = ReadIntParameter(reader, ProjectorCommand.BlankingLeft);
                    projector.BlankingRight = ReadIntParameter(reader, ProjectorCommand.BlankingRight);


                    projector.DigitalZoom = ReadIntParameter(reader, ProjectorCommand.DigitalZoom);
                    projector.DigitalZoomPan = ReadIntParameter(reader, ProjectorCommand.DigitalZoomPan);
                    projector.DigitalZoomScan = ReadIntParameter(reader, ProjectorCommand.DigitalZoomScan);

                    // Reads the value written by the bool overload, which XmlConvert writes as
                    // "true" or "false".
                    projector.SchedulePower = ReadBoolParameter(reader, ProjectorCommand.SchedulePower);
                    projector.Schedule1OnDay = ReadStringParameter(reader, ProjectorCommand.Schedule1OnDay);
                    projector.Schedule1OnTime = ReadStringParameter(reader, ProjectorCommand.Schedule1OnTime);
                    projector.Schedule1OffDay = ReadStringParameter(reader, ProjectorCommand.Schedule1OffDay);
                    projector.Schedule1OffTime = ReadStringParameter(reader, ProjectorCommand.Schedule1OffTime);

                    projector.Schedule2OnDay = ReadStringParameter(reader, ProjectorCommand.Schedule2OnDay);
                    projector.Schedule2OnTime = ReadStringParameter(reader, ProjectorCommand.Schedule2OnTime);
                    projector.Schedule2OffDay = ReadStringParameter(reader, ProjectorCommand.Schedule2OffDay);
                    projector.Schedule2OffTime = ReadStringParameter(reader, ProjectorCommand.Schedule2OffTime);
                }
                else
                {
                    // Skip moves past the entire Projector element, including its children, and
                    // the early return bypasses the ReadEndElement below, leaving the Backup end
                    // tag next for RestoreSettings.
                    reader.Skip();
                    return;
                }
            }
            // After the last parameter, the reader stands on the Projector end tag, and this call
            // consumes it.
            reader.ReadEndElement();
        }

        /// <summary>
        /// Returns the Value of the current Parameter element as an int when its Name equals the
        /// expected command, ignoring case, and 0 when the name differs. For example,
        /// Name="laserpower" Value="80" read for LaserPower returns 80.
        /// </summary>
        internal int ReadIntParameter(XmlTextReader reader, ProjectorCommand parameter)
        {
            int value = 0;

            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                // String.Compare treats a null name (a missing Name attribute) as not equal to the
                // command name, so the default 0 is kept.
                if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                    value = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
                // Advances past the element whether or not the name matched, so a mismatched
                // element still uses up its position and later reads stay aligned by position.
                reader.Read();
            }
            else
                throw new XmlException("Invalid Parameter element");

            return value;
        }

        /// <summary>
        /// Same contract as ReadIntParameter, but a name mismatch returns the enum's zero value.
        /// Enum.Parse accepts either the member name written by WriteParameter or a numeric string,
        /// and matches names case-sensitively.
        /// </summary>
        internal Object ReadEnumParameter(XmlTextReader reader, ProjectorCommand parameter, Type enumType)
        {
            // The default is the enum member whose underlying value is 0, created even when the
            // enum defines no member with that value.
            Object value = Enum.ToObject(enumType, 0);

            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // A Value that names no member of enumType and is not numeric makes Enum.Parse
                    // throw ArgumentException, which ends the restore partway through.
                    value = Enum.Parse(enumType, reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
                }
                reader.Read();
            }
            else
                throw new XmlException("Invalid Parameter element");

            return value;
        }

        /// <summary>
        /// Follows the same match-then-advance pattern; a mismatched name yields false.
        /// </summary>
        internal bool ReadBoolParameter(XmlTextReader reader, ProjectorCommand parameter)
        {
            bool value = false;

            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                // XmlConvert.ToBoolean accepts "true", "false", "1" or "0" and throws
                // FormatException for anything else.
                if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                    value = XmlConvert.ToBoolean(reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
                reader.Read();
            }
            else
                throw new XmlException("Invalid Parameter element");

            return value;
        }

        /// <summary>
        /// Fills the caller's array in place from the Count and Array attributes; a mismatched name
        /// leaves the array untouched. The array must have at least Count elements, since index i
        /// is written for each i below Count.
        /// </summary>
        internal void ReadArrayParameter(XmlTextReader reader, ProjectorCommand parameter, Single[] values)
        {
            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // Count is taken from the file, not from values.Length; with Count="2" and
                    // attributes Array0="1.5" and Array1="2", values[0] becomes 1.5 and values[1]
                    // becomes 2.
                    int count = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_COUNT));
                    for (int i = 0; i < count; i++)
                    {
                        values[i] = XmlConvert.ToSingle(reader.GetAttribute(ATTRIBUTE_PARAM_ARRAY + i.ToString()));
                    }
                }
                reader.Read();
            }
            else
                throw new XmlException("Invalid Parameter element");
        }

        /// <summary>
        /// A mismatched name returns String.Empty; a matching element with no Value attribute
        /// returns null, because GetAttribute returns null for a missing attribute.
        /// </summary>
        internal string ReadStringParameter(XmlTextReader reader, ProjectorCommand parameter)
        {
            string value = String.Empty;

            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                    value = reader.GetAttribute(ATTRIBUTE_PARAM_VALUE);
                reader.Read();
            }
            else
                throw new XmlException("Invalid Parameter element");

            return value;
        }

        /// <summary>
        /// Writes an empty Parameter element holding only attributes. XmlConvert formats the int
        /// without culture settings, so ReadIntParameter parses it back regardless of locale.
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, int value)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
            writer.WriteEndElement();
        }

        /// <summary>
        /// XmlConvert writes the lowercase forms "true" and "false", which ReadBoolParameter
        /// accepts.
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, bool value)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
            writer.WriteEndElement();
        }

        /// <summary>
        /// Enum.ToString writes the member name, and Enum.Parse on restore accepts that name.
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, Enum value)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, value.ToString());
            writer.WriteEndElement();
        }

        /// <summary>
        /// Writes Count first and then one attribute for each element, in index order, all on a
        /// single Parameter element; an empty array produces Count="0" and no Array attributes.
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, Single[] values)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PARAM_COUNT, XmlConvert.ToString(values.Length));
            for (int i = 0; i < values.Length; i++)
            {
                // XmlConvert formats each float independently of culture, matching the
                // XmlConvert.ToSingle parse in ReadArrayParameter.
                writer.WriteAttributeString(ATTRIBUTE_PARAM_ARRAY + i.ToString(), XmlConvert.ToString(values[i]));
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// The string is written unchanged as the Value attribute, and the writer handles any
        /// escaping that XML requires.
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, String value)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, value);
            writer.WriteEndElement();
        }

        #endregion
    }
}
