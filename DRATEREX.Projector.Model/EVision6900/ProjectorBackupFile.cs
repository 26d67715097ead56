/*
 * Serializes a projector's settings into an XML file and applies them back onto a projector.
 * SaveSettings writes a Backup root carrying a format number, and WriteSettings adds one Projector
 * element with model, serial and MAC attributes, followed by one childless Parameter element per
 * setting, named after its ProjectorCommand. RestoreSettings walks the same structure
 * forward-only, and ReadSettings applies the values only when the Projector element's Mac
 * attribute equals the target projector's MAC. Each Read*Parameter call consumes exactly one
 * Parameter element, so the read sequence must match the write sequence element for element,
 * including the 3D-only pair.
 */
using System;
using System.Drawing;
using System.Xml;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.EVision6900
{
    /// <summary>
    /// Class for managing the backup file
    /// </summary>
    public sealed class ProjectorBackupFile
    {
        // ###########################################################################################

        #region Private Fields

        private string _fileName = null;

		#endregion

		#region Private Constants
		

		#region XML Document structure
		/// <summary>
		/// These names fix the on-disk layout; a file written under one set of names can't be read
		/// back under another.
		/// </summary>
		const string ATTRIBUTE_PROJ_MAC = "Mac";
        const string ATTRIBUTE_PROJ_MODEL = "Model";
        const string ATTRIBUTE_PROJ_SERIAL = "Serial";
        const string ATTRIBUTE_PROJ_FIRMWARE = "FirmwareVersion";
        const string ATTRIBUTE_FILE_VERSION = "FileVersion";
        const string ATTRIBUTE_PARAM_NAME = "Name";
        const string ATTRIBUTE_PARAM_VALUE = "Value";
        const string ATTRIBUTE_PARAM_COUNT = "Count";
        const string ATTRIBUTE_PARAM_ARRAY = "Array";
        const string ELEMENT_BACKUP = "Backup";
        const string ELEMENT_PROJECTOR = "Projector";
        const string ELEMENT_PARAMETER = "Parameter";
        /// <summary>
        /// Written to the Backup element's FileVersion attribute; the restore path never inspects
        /// it.
        /// </summary>
        const int FILE_VERSION = 10;

        #endregion

        #endregion

        /// <summary>
        /// Instantiate a new ProjectorBackupFile object
        /// </summary>
        /// <param name="fileName"></param>
        public ProjectorBackupFile(string fileName)
        {
            // Only the path is kept; each save or restore call opens the file anew, so one
            // instance can save and later restore.
            _fileName = fileName;
        }

        /// <summary>
        /// Writes projector setting information to an XML file
        /// </summary>
        /// <param name="projector">The Projector object to receive settings for</param>
        public void SaveSettings(Projector projector)
        {
            // Constructing the writer with a file name creates or overwrites the file, and
            // disposal closes it even if a getter throws partway through.
            using (XmlTextWriter writer = new XmlTextWriter(_fileName, System.Text.Encoding.UTF8))
            {
                // Indentation is only cosmetic, because the reader discards whitespace and layout
                // therefore has no effect on restore.
                writer.Formatting = Formatting.Indented;
                writer.Indentation = 2;

                writer.WriteStartDocument();
                // The reader's MoveToContent skips this comment along with the XML declaration.
                writer.WriteComment("Projector Controller Backup File - (C) 2013 Example Systems Inc, All rights Reserved");
                writer.WriteStartElement(ELEMENT_BACKUP);
                writer.WriteAttributeString(ATTRIBUTE_FILE_VERSION, FILE_VERSION.ToString());

                // The Projector element is nested inside the Backup root, and RestoreSettings
                // expects it directly after the root's start tag.
                WriteSettings(writer, projector);

                writer.WriteEndElement();
                writer.WriteEndDocument();
                writer.Flush();
            }
        }

        /// <summary>
        /// Reads and processes XML file containing projector settings
        /// </summary>
        /// <param name="projector">The projector object to apply settings to</param>
        public void RestoreSettings(Projector projector)
        {
            using (XmlTextReader reader = new XmlTextReader(_fileName))
            {
                // With no resolver, DTD or external entity references in the file are not fetched.
                reader.XmlResolver = null;
                // Suppressing whitespace makes each Read land directly on the next element rather
                // than on indentation text.
                reader.WhitespaceHandling = WhitespaceHandling.None;
                // Skips the declaration and comment so the reader sits on the Backup root.
                reader.MoveToContent();

                // Throws XmlException if the root isn't named Backup; otherwise it steps onto the
                // Projector element.
                reader.ReadStartElement(ELEMENT_BACKUP);

                ReadSettings(reader, projector);

                // Consumes the Backup end tag, which only works if ReadSettings has already
                // consumed the Projector end tag.
                reader.ReadEndElement();
            }
        }

        #region Internal Methods

        /// <summary>
        /// All attributes are written before the first child, as XmlTextWriter requires attributes
        /// to come before content.
        /// </summary>
        internal void WriteSettings(XmlTextWriter writer, Projector projector)
        {
            writer.WriteStartElement(ELEMENT_PROJECTOR);
            writer.WriteAttributeString(ATTRIBUTE_PROJ_MODEL, projector.Information.ModelID.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PROJ_SERIAL, projector.Information.SerialNo);
            writer.WriteAttributeString(ATTRIBUTE_PROJ_MAC, projector.Information.MAC);

            // Enum-typed arguments bind to the Enum overload, since enums have no implicit
            // conversion to int or bool, so the member name is stored.
            WriteParameter(writer, ProjectorCommand.Input, projector.Input);
            WriteParameter(writer, ProjectorCommand.Orientation, projector.Orientation);
            WriteParameter(writer, ProjectorCommand.TestPattern, projector.TestPattern);
            WriteParameter(writer, ProjectorCommand.LampMode, projector.LampMode);
            // Plain int values use the int overload and are stored as invariant-culture numbers.
            WriteParameter(writer, ProjectorCommand.LampPower, projector.LampPower);

            // The 3D pair is present only for 3D projectors, and ReadSettings repeats this test
            // against the projector being restored.
            if (projector.Is3DProjector)
            {
                WriteParameter(writer, ProjectorCommand.DarkTime3D, projector.DarkTime3D);
                WriteParameter(writer, ProjectorCommand.SynchOffset3D, projector.SyncOffset3D);
            }

            WriteParameter(writer, ProjectorCommand.Gamma, projector.Gamma);
            WriteParameter(writer, ProjectorCommand.HKeyStone, projector.HorzKeystone);
            WriteParameter(writer, ProjectorCommand.VKeyStone, projector.VertKeystone);
            WriteParameter(writer, ProjectorCommand.PinBarrel, projector.PinBarrel);
            WriteParameter(writer, ProjectorCommand.Rotation, projector.Rotation);
            // Each corner is split into two int parameters, X then Y, and the read side rebuilds
            // each Point in that same order.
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
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUAll, projector.EdgeBlendBluAll);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLURed, projector.EdgeBlendBluRed);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUGreen, projector.EdgeBlendBluGreen);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUBlue, projector.EdgeBlendBluBlue);

            WriteParameter(writer, ProjectorCommand.BlankingTop, projector.BlankingTop);
            WriteParameter(writer, ProjectorCommand.BlankingBottom, projector.BlankingBottom);
            WriteParameter(writer, ProjectorCommand.BlankingLeft, projector.BlankingLeft);
            WriteParameter(writer, ProjectorCommand.BlankingRight, projector.BlankingRight);

            // Because the Projector element has children, this writes a full end tag, which
            // ReadSettings consumes at its end.
            writer.WriteEndElement();
        }

        internal void ReadSettings(XmlTextReader reader, Projector projector)
        {
            // A Projector element saved from a different projector is passed over whole, end tag
            // included, so its settings are not applied.
            if (reader.IsStartElement(ELEMENT_PROJECTOR) && reader.GetAttribute(ATTRIBUTE_PROJ_MAC) != projector.MAC)
            {
                reader.Skip();
                return;
            }

            // IsStartElement first moves to content and checks the element name; the MAC
            // comparison is ordinal and case-sensitive.
            if (reader.IsStartElement(ELEMENT_PROJECTOR) && reader.GetAttribute(ATTRIBUTE_PROJ_MAC) == projector.MAC)
            {
                // Steps from the Projector start tag onto the first Parameter element.
                reader.Read();
                // The boxed enum returned by ReadEnumParameter is unboxed by the cast.
                projector.Input = (Input)ReadEnumParameter(reader, ProjectorCommand.Input, typeof(Input));
                projector.Orientation = (Orientation)ReadEnumParameter(reader, ProjectorCommand.Orientation, typeof(Orientation));
                projector.TestPattern = (TestPattern)ReadEnumParameter(reader, ProjectorCommand.TestPattern, typeof(TestPattern));
                
                projector.LampMode = (LampMode)ReadEnumParameter(reader, ProjectorCommand.LampMode, typeof(LampMode));
                projector.LampPower = ReadIntParameter(reader, ProjectorCommand.LampPower);

                // The element sequence only lines up when this flag has the same value the saved
                // projector had.
                if (projector.Is3DProjector)
                {
                    projector.DarkTime3D = (DarkTime3D)ReadEnumParameter(reader, ProjectorCommand.DarkTime3D, typeof(DarkTime3D));
                    projector.SyncOffset3D = ReadIntParameter(reader, ProjectorCommand.SynchOffset3D);
                }

                projector.Gamma = ReadIntParameter(reader, ProjectorCommand.Gamma);
                projector.HorzKeystone = ReadIntParameter(reader, ProjectorCommand.HKeyStone);
                projector.VertKeystone = ReadIntParameter(reader, ProjectorCommand.VKeyStone);
                projector.PinBarrel = ReadIntParameter(reader, ProjectorCommand.PinBarrel);
                projector.Rotation = ReadIntParameter(reader, ProjectorCommand.Rotation);

                // Point is a struct, so each assignment to a corner property copies it, and the
                // same local can be reused for the next corner.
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
                projector.EdgeBlendBluAll = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUAll);
                projector.EdgeBlendBluRed = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLURed);
                projector.EdgeBlendBluGreen = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUGreen);
                projector.EdgeBlendBluBlue = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUBlue);

                projector.BlankingTop = ReadIntParameter(reader, ProjectorCommand.BlankingTop);
                projector.BlankingBottom= ReadIntParameter(reader, ProjectorCommand.BlankingBottom);
                projector.BlankingLeft = ReadIntParameter(reader, ProjectorCommand.BlankingLeft);
                projector.BlankingRight = ReadIntParameter(reader, ProjectorCommand.BlankingRight);
            }

            // After the last Parameter, this consumes the Projector end tag.
            reader.ReadEndElement();
        }

        /// <summary>
        /// Returns the Value attribute as an int, parsed with the invariant culture. For example,
        /// Name="Gamma" Value="-3" read with ProjectorCommand.Gamma gives -3. If the Name differs
        /// (compared case-insensitively), it returns 0 but still advances.
        /// </summary>
        internal int ReadIntParameter(XmlTextReader reader, ProjectorCommand parameter)
        {
            int result = 0;

            // Any other node, such as the Projector end tag when the file has fewer parameters
            // than expected, raises XmlException.
            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    result = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
                }

                // Moves past the childless element, so the next call sees the following Parameter.
                reader.Read();
            }
            else
                throw new XmlException("Invalid Parameter element");

            return result;
        }

        /// <summary>
        /// Enum.Parse reverses the member-name text written by the Enum overload of WriteParameter
        /// and returns the value boxed; if the Name differs it returns the enum's zero value.
        /// </summary>
        internal Object ReadEnumParameter(XmlTextReader reader, ProjectorCommand parameter, Type enumType)
        {
            Object result = Enum.ToObject(enumType, 0);

            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    result = Enum.Parse(enumType, reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
                }

                reader.Read();
            }
            else
                throw new XmlException("Invalid Parameter element");

            return result;
        }

        /// <summary>
        /// XmlConvert.ToBoolean accepts "true", "false", "1" or "0"; if the Name differs it returns
        /// false.
        /// </summary>
        internal bool ReadBoolParameter(XmlTextReader reader, ProjectorCommand parameter)
        {
            bool result = false;

            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    result = XmlConvert.ToBoolean(reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
                }

                reader.Read();
            }
            else
                throw new XmlException("Invalid Parameter element");

            return result;
        }

        /// <summary>
        /// Fills the caller's array in place from attributes Array0 to Array(Count-1). For example,
        /// Count="2" Array0="1.5" Array1="2" sets values[0]=1.5 and values[1]=2. The array must
        /// hold at least Count entries, and a Name mismatch leaves it untouched.
        /// </summary>
        internal void ReadArrayParameter(XmlTextReader reader, ProjectorCommand parameter, float[] values)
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

                reader.Read();
            }
            else
                throw new XmlException("Invalid Parameter element");
        }

        /// <summary>
        /// With no content, the element is written self-closing, which is why the readers advance
        /// past it with a single Read.
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, int value)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
            writer.WriteEndElement();
        }

        /// <summary>
        /// XmlConvert writes "true" or "false", which XmlConvert.ToBoolean reads back.
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, bool value)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
            writer.WriteEndElement();
        }

        /// <summary>
        /// Enum.ToString gives the member name, or a number when the value matches no member;
        /// Enum.Parse accepts either form.
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, Enum value)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, value.ToString());
            writer.WriteEndElement();
        }

        /// <summary>
        /// Stores the whole array as attributes on one element: a Count attribute, then one indexed
        /// ArrayN attribute per entry, in the layout ReadArrayParameter expects.
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, float[] values)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PARAM_COUNT, XmlConvert.ToString(values.Length));

            for (int i = 0; i < values.Length; i++)
            {
                // XmlConvert formats each float with the invariant culture, so decimal separators
                // don't depend on the machine's locale.
                writer.WriteAttributeString(ATTRIBUTE_PARAM_ARRAY + i.ToString(), XmlConvert.ToString((float)values[i]));
            }

            writer.WriteEndElement();
        }

        #endregion

    }
}
