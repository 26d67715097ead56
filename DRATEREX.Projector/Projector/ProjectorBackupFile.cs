/*
 * Saves a projector's parameters to an XML backup file and restores them from it. SaveSettings
 * writes a Backup root that carries the file version. WriteParamSettings then opens one Projector
 * element holding model, serial and MAC, and hands the writer to the subclass's WriteSettings,
 * which emits one Parameter element per value through the WriteParameter overloads.
 * RestoreSettings walks the same shape: ReadParamSettings enters the Projector element only when
 * its Mac attribute equals the target projector's MAC, and the subclass's ReadSettings pulls the
 * values back with the matching Read*Parameter helpers, in the order they were written.
 */
using System;
using System.Xml;
using DRATEREX.Tools;

namespace DRATEREX.Projector
{
    /// <summary>
    /// Defines the Projector Parameter Backup File methods
    /// </summary>
    public abstract class ProjectorBackupFile
    {
        #region Fields Internal
        #endregion

        #region Fields Protected
        /// <summary>
        /// Path of the backup file, used for both saving and restoring; only subclasses assign it,
        /// and it must be set before SaveSettings or RestoreSettings opens it.
        /// </summary>
        protected string _fileName;
        protected const string ATTRIBUTE_PROJ_MAC = "Mac";
        protected const string ATTRIBUTE_PROJ_MODEL = "Model";
        protected const string ATTRIBUTE_PROJ_SERIAL = "Serial";
        protected const string ATTRIBUTE_PROJ_FIRMWARE = "FirmwareVersion";

        protected const string ATTRIBUTE_FILE_VERSION = "FileVersion";

        protected const string ATTRIBUTE_PARAM_NAME = "Name";
        protected const string ATTRIBUTE_PARAM_VALUE = "Value";
        protected const string ATTRIBUTE_PARAM_COUNT = "Count";
        /// <summary>
        /// Prefix for the per-entry attributes of array parameters: index 0 gives Array0, index 1
        /// gives Array1, written next to a Count attribute.
        /// </summary>
        protected const string ATTRIBUTE_PARAM_ARRAY = "Array";

        protected const string ELEMENT_BACKUP = "Backup";
        protected const string ELEMENT_PROJECTOR = "Projector";
        protected const string ELEMENT_PARAMETER = "Parameter";

        /// <summary>
        /// Written on the root element as FileVersion="10".
        /// </summary>
        protected const int FILE_VERSION = 10;
        #endregion

        #region Properties Internal
        #endregion

        #region Methods Protected
        #endregion

        #region Methods Private
        #endregion

        #region Constructors (Public, Private)
        /// <summary>
        /// Protected, so only subclasses can be created; they supply ReadSettings, WriteSettings
        /// and _fileName.
        /// </summary>
        protected ProjectorBackupFile() { }
        #endregion

        #region "Abstract Methods"
        /// <summary>
        /// Called with the reader on the first child of the matching Projector element; it must
        /// consume every child so that the ReadEndElement in ReadParamSettings finds the closing
        /// Projector tag.
        /// </summary>
        public abstract void ReadSettings(XmlTextReader reader, Projector projector);

        /// <summary>
        /// Called once the Projector element and its attributes are open; it writes only Parameter
        /// children, and WriteParamSettings closes the element afterwards.
        /// </summary>
        public abstract void WriteSettings(XmlTextWriter writer, Projector projector);
        #endregion

        #region Methods Public
        public void SaveSettings(Projector projector)
        {
            // Overwrites the file at _fileName with UTF-8 text; the using block disposes the
            // writer, which closes the file even when WriteSettings throws.
            using (XmlTextWriter textWriter = new XmlTextWriter(_fileName, System.Text.Encoding.UTF8))
            {
                // Indented output puts each Parameter element on its own line, two spaces per
                // level.
                textWriter.Formatting = Formatting.Indented;
                textWriter.Indentation = 2;
                textWriter.WriteStartDocument();
                textWriter.WriteComment("Projector Controller Backup File - (C) 2013 Contoso Imaging Ltd, All rights Reserved");
                textWriter.WriteStartElement(ELEMENT_BACKUP);
                textWriter.WriteAttributeString(ATTRIBUTE_FILE_VERSION, FILE_VERSION.ToString());

                WriteParamSettings(textWriter, projector);

                textWriter.WriteEndElement();
                textWriter.WriteEndDocument();
                textWriter.Flush();
            }//using
        }

        public void RestoreSettings(Projector projector)
        {
            using (XmlTextReader textReader = new XmlTextReader(_fileName))
            {
                // A DTD in the file makes the reader throw XmlException, and with no resolver
                // nothing external is fetched while parsing.
                textReader.DtdProcessing = DtdProcessing.Prohibit;
                textReader.XmlResolver = null;
                // Dropping whitespace nodes keeps the indentation written by SaveSettings out of
                // the node stream, so each Read() after a parameter lands on the next element or
                // end tag.
                textReader.WhitespaceHandling = WhitespaceHandling.None;
                // Moves past the XML declaration and comment so the reader rests on the Backup
                // element.
                textReader.MoveToContent();
                //Verifies that the current node is the Backup element and advances the reader to the next node. 
                textReader.ReadStartElement(ELEMENT_BACKUP);
                // On return the reader must sit on the closing Backup tag for the following
                // ReadEndElement to succeed.
                ReadParamSettings(textReader, projector);
                textReader.ReadEndElement();
            }
        }

        protected void ReadParamSettings(XmlTextReader reader, Projector projector)
        {
            //Check for start element
            if (reader.IsStartElement(ELEMENT_PROJECTOR))
            {
                //Check mac
                if (reader.GetAttribute(ATTRIBUTE_PROJ_MAC) == projector.MAC)
                {
                    // Moves from the Projector start tag to its first child, where the subclass
                    // expects the first Parameter element.
                    reader.Read();

                    ReadSettings(reader, projector);//Call child ( reads projector node )
                }//if
                else
                {
                    // Skip moves past the whole Projector element, end tag included, so a backup
                    // taken from a projector with another MAC changes nothing; returning here
                    // avoids a second ReadEndElement.
                    reader.Skip();
                    return;
                }
            }//if
            // Consumes the closing Projector tag after ReadSettings has read every child.
            reader.ReadEndElement();
        }

        protected void WriteParamSettings(XmlTextWriter writer, Projector projector)
        {
            // Add Projector element

            writer.WriteStartElement(ELEMENT_PROJECTOR);
            // Identifies the source projector; on restore only the Mac attribute is compared,
            // against projector.MAC.
            writer.WriteAttributeString(ATTRIBUTE_PROJ_MODEL, projector.Information.ModelID.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PROJ_SERIAL, projector.Information.SerialNo);
            writer.WriteAttributeString(ATTRIBUTE_PROJ_MAC, projector.Information.MAC);

            //Backup Configuration Parameters
            WriteSettings(writer, projector);//Call child ( write projector node )

            writer.WriteEndElement();

        }//

        /// <summary>
        /// {5, 7} is written as Count="2" Array0="5" Array1="7"; XmlConvert formats without regard
        /// to culture, so the file reads back the same on any machine.
        /// </summary>
        protected internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, int[] values)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PARAM_COUNT, XmlConvert.ToString(values.Length));
            for (int i = 0; i < values.Length; i++)
            {
                writer.WriteAttributeString(ATTRIBUTE_PARAM_ARRAY + i.ToString(), XmlConvert.ToString(values[i]));
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Fills values from Count and Array0 to ArrayN-1 when Name matches, ignoring case; values
        /// must already hold at least Count entries or the indexer throws. On a name mismatch
        /// values stays untouched, but the element is still consumed, so the following reads stay
        /// in step.
        /// </summary>
        protected internal void ReadParameter(XmlTextReader reader, ProjectorCommand parameter, int[] values)
        {
            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    int count = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_COUNT));
                    for (int i = 0; i < count; i++)
                    {
                        values[i] = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_ARRAY + i.ToString()));
                    }
                }
                //Advances the XmlReader to the next node. 
                reader.Read();
            }
            else
            {
                // Anything other than a Parameter element means the file no longer lines up with
                // the order ReadSettings expects, so restoring stops with an exception.
                throw new XmlException("Invalid Parameter element");
            }
        }

        /// <summary>
        /// Returns 0 when the element's Name differs from parameter, and the element is consumed
        /// either way; a matching element without a Value attribute makes XmlConvert throw.
        /// </summary>
        protected internal int ReadIntParameter(XmlTextReader reader, ProjectorCommand parameter)
        {
            int value = 0;
            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                    value = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
                // One Read is enough because parameter elements are written empty, with all data
                // in attributes.
                reader.Read();
            }
            else
            {
                throw new XmlException("Invalid Parameter element");
            }
            return value;
        }

        /// <summary>
        /// Returns the enum's zero value when the name does not match. Enum.Parse takes the member name that
        /// WriteParameter(Enum) stored, so renaming an enum member breaks restoring older backups.
        /// </summary>
        protected internal object ReadEnumParameter(XmlTextReader reader, ProjectorCommand parameter, Type enumType)
        {
            object value = Enum.ToObject(enumType, 0);
            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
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
        /// Returns false on a name mismatch; on a match XmlConvert parses Value, accepting true,
        /// false, 1 or 0.
        /// </summary>
        protected internal bool ReadBoolParameter(XmlTextReader reader, ProjectorCommand parameter)
        {
            bool value = false;
            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                    value = XmlConvert.ToBoolean(reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
                reader.Read();
            }
            else
            {
                throw new XmlException("Invalid Parameter element");
            }
            return value;
        }

        /// <summary>
        /// Returns an empty string on a name mismatch, but null when the name matches and Value is
        /// absent, since GetAttribute returns null for a missing attribute.
        /// </summary>
        protected internal string ReadStringParameter(XmlTextReader reader, ProjectorCommand parameter)
        {
            string value = "";

            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                    value = reader.GetAttribute(ATTRIBUTE_PARAM_VALUE);
                reader.Read();
            }
            else
            {
                throw new XmlException("Invalid Parameter element");
            }

            return value;
        }

        /// <summary>
        /// Float counterpart of ReadParameter, with the same Count and ArrayN layout and the same
        /// rule that values needs room for Count entries.
        /// </summary>
        protected internal void ReadArrayParameter(XmlTextReader reader, ProjectorCommand parameter, float[] values)
        {

            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    int count = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_COUNT));
                    for (int i = 0; i < count; i++)
                    {
                        values[i] = XmlConvert.ToSingle(reader.GetAttribute(ATTRIBUTE_PARAM_ARRAY + i.ToString()));
                    }
                }
                //Advances the XmlReader to the next node. 
                reader.Read();
            }
            else
            {
                throw new XmlException("Invalid Parameter element");
            }
        }

        /// <summary>
        /// Scalar form: the value sits in a single Value attribute, which ReadIntParameter reads
        /// back.
        /// </summary>
        protected internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, int value)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
            writer.WriteEndElement();
        }

        protected internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, bool value)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
            writer.WriteEndElement();
        }

        /// <summary>
        /// Stores the enum's ToString text, normally the member name, which ReadEnumParameter
        /// passes to Enum.Parse.
        /// </summary>
        protected internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, Enum value)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, value.ToString());
            writer.WriteEndElement();
        }

        protected internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, string value)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, value);
            writer.WriteEndElement();
        }

        /// <summary>
        /// Float arrays use the same Count and ArrayN layout as int arrays, in XmlConvert's
        /// culture-independent number format.
        /// </summary>
        protected internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, float[] values)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PARAM_COUNT, XmlConvert.ToString(values.Length));
            for (int i = 0; i < values.Length; i++)
            {
                writer.WriteAttributeString(ATTRIBUTE_PARAM_ARRAY + i.ToString(), XmlConvert.ToString(values[i]));
            }
            writer.WriteEndElement();
        }
        #endregion
    }
}
