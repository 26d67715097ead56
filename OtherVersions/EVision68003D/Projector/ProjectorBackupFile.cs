/*
 * Writes a projector's picture, lamp, geometry, edge-blend and blanking settings to an XML file as
 * a flat list of Parameter elements inside Backup/Projector, and reads them back in the same fixed
 * order. SaveSettings opens the file and wraps WriteSettings, which writes one element per setting
 * through the WriteParameter overloads. RestoreSettings opens the file and wraps ReadSettings,
 * which takes values in sequence with the Read*Parameter helpers and assigns them to the
 * projector. The readers work by position, not by looking up names: each one consumes the next
 * Parameter element whether or not its Name fits. So WriteSettings and ReadSettings must list
 * settings in the same order and under the same Is3DProjector condition.
 */
using System;
using System.Drawing;
using System.Xml;

namespace DRATEREX.Projector.EVision68003D {
    /// <summary>
    /// Implements the DRATEREX projector backup/restore file.
    /// </summary>
    public sealed class ProjectorBackupFile {
        #region Private
        /// <summary>
        /// Path of the backup file. It is set once by the constructor and used for both writing and
        /// reading, so one instance saves and restores the same file.
        /// </summary>
        private string _fileName;
        /// <summary>
        /// Attribute on the Projector element that holds the hardware address. RestoreSettings
        /// applies values only when it equals the target projector's MAC.
        /// </summary>
        private const string  ATTRIBUTE_PROJ_MAC="Mac";
        private const string  ATTRIBUTE_PROJ_MODEL="Model";
        private const string  ATTRIBUTE_PROJ_SERIAL="Serial";
        private const string  ATTRIBUTE_PROJ_FIRMWARE="FirmwareVersion";
        private const string  ATTRIBUTE_FILE_VERSION="FileVersion";
        private const string  ATTRIBUTE_PARAM_NAME="Name";
        private const string  ATTRIBUTE_PARAM_VALUE="Value";
        /// <summary>
        /// Count and Array name the attributes of an array parameter: Count holds the length, and
        /// each value sits in Array plus its index, e.g. Array0, Array1.
        /// </summary>
        private const string  ATTRIBUTE_PARAM_COUNT="Count";
        private const string  ATTRIBUTE_PARAM_ARRAY="Array";
        private const string  ELEMENT_BACKUP = "Backup";
        private const string  ELEMENT_PROJECTOR = "Projector";
        private const string  ELEMENT_PARAMETER = "Parameter";
        /// <summary>
        /// Written as the FileVersion attribute on the root Backup element.
        /// </summary>
        private const  int FILE_VERSION = 10;
        #endregion

        #region Public interface

        /// <summary>
        /// ProjectorBackupFile constructor.
        /// </summary>
        /// <param name="fileName">File name.</param>
        public  ProjectorBackupFile(string fileName) {
            // No file is touched here; the path is opened only when SaveSettings or
            // RestoreSettings runs.
            _fileName = fileName;
        }

        /// <summary>
        /// Save the controller state in XML format.
        /// </summary>
        public void SaveSettings(Projector projector) {
            // Opening the writer on a path creates the file or overwrites an existing one. The
            // using block disposes the writer and closes the file even if writing a setting
            // throws. Encoding.UTF8 also writes a byte order mark at the start.
            using(XmlTextWriter writer = new XmlTextWriter(_fileName, System.Text.Encoding.UTF8)) { 
                writer.Formatting = Formatting.Indented;
                writer.Indentation = 2;

                // Writes the XML declaration; the root element must follow and be closed before
                // WriteEndDocument.
                writer.WriteStartDocument();
                writer.WriteComment("Projector Controller Backup File - (C) 2013 Example Devices Ltd, All rights Reserved");
                writer.WriteStartElement(ELEMENT_BACKUP);
                writer.WriteAttributeString(ATTRIBUTE_FILE_VERSION, FILE_VERSION.ToString());

                // All projector data sits in one Projector child of Backup, which RestoreSettings
                // expects right after the Backup start tag.
                WriteSettings(writer, projector);

                writer.WriteEndElement(); // Backup
                writer.WriteEndDocument();
                writer.Flush();
            }
        }

        /// <summary>
        /// Restore the projector state from the backup file.
        /// </summary>
        /// <param name="projector">Projector instance.</param>
        public void RestoreSettings(Projector projector) {
            using(XmlTextReader reader = new XmlTextReader(_fileName)) {
                // With no resolver, the reader does not fetch any external DTD or entity the file
                // refers to.
                reader.XmlResolver = null;
                // Dropping whitespace nodes lets each Read() in the parameter helpers land
                // directly on the next Parameter element instead of on the indentation text
                // written by SaveSettings.
                reader.WhitespaceHandling = WhitespaceHandling.None;
                // Skips the XML declaration and comment so the next call sees the root element.
                reader.MoveToContent();
                // Throws XmlException if the root element is not Backup.
                reader.ReadStartElement(ELEMENT_BACKUP);
                ReadSettings(reader, projector);
                // Consumes the closing Backup tag; for this to succeed, ReadSettings must leave
                // the reader just past the closing Projector tag.
                reader.ReadEndElement();
            }
        }
        #endregion

        #region Internal
        /// <summary>
        /// Write the XML data.
        /// </summary>
        /// <param name="writer">XML writer.</param>
        internal void WriteSettings(XmlTextWriter writer, Projector projector) {
            // Model, serial and MAC come from projector.Information; ReadSettings reads back only
            // the MAC, as the key for matching on restore.
            writer.WriteStartElement(ELEMENT_PROJECTOR);
            writer.WriteAttributeString(ATTRIBUTE_PROJ_MODEL, projector.Information.ModelID.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PROJ_SERIAL, projector.Information.SerialNo);
            writer.WriteAttributeString(ATTRIBUTE_PROJ_MAC, projector.Information.MAC);

            // Each call writes one empty Parameter element. The overload is chosen by the value's
            // static type, so enum properties go through the Enum overload and are stored by
            // member name under Name="InputType" and so on.
            WriteParameter(writer, ProjectorParameter.InputType, projector.Input);
            WriteParameter(writer, ProjectorParameter.OrientationStyle, projector.Orientation);
            WriteParameter(writer, ProjectorParameter.TestPattern, projector.TestPattern);
            WriteParameter(writer, ProjectorParameter.ControlMode, projector.LampMode);
            // Integer settings go through XmlConvert, so a lamp power of 75 becomes Value="75"
            // whatever the current culture.
            WriteParameter(writer, ProjectorParameter.Brightness, projector.LampPower);
            // The 3D timing pair is written only for 3D units. ReadSettings applies the same test,
            // so the reads stay in step only when the restoring unit has the same Is3DProjector
            // value.
            if (projector.Is3DProjector) {
                WriteParameter(writer, ProjectorParameter.DarkTime3D, projector.DarkTime3D);
                WriteParameter(writer, ProjectorParameter.SyncEmitterDelay, projector.SynchOffset3D);
            }
            WriteParameter(writer, ProjectorParameter.Gamma10, projector.Gamma);
            WriteParameter(writer, ProjectorParameter.HKeystone, projector.HorzKeystone);
            WriteParameter(writer, ProjectorParameter.VKeystone, projector.VertKeystone);
            WriteParameter(writer, ProjectorParameter.PinCushion, projector.PinBarrel);
            WriteParameter(writer, ProjectorParameter.Rotate, projector.Rotation);

            // Each corner point is split into separate X and Y parameters, X first; ReadSettings
            // rebuilds the points in that order.
            WriteParameter(writer, ProjectorParameter.ImageCorner4UL_X, projector.Corner4UL.X);
            WriteParameter(writer, ProjectorParameter.ImageCorner4UL_Y, projector.Corner4UL.Y);
            WriteParameter(writer, ProjectorParameter.ImageCorner4UR_X, projector.Corner4UR.X);
            WriteParameter(writer, ProjectorParameter.ImageCorner4UR_Y, projector.Corner4UR.Y);
            WriteParameter(writer, ProjectorParameter.ImageCorner4LL_X, projector.Corner4LL.X);
            WriteParameter(writer, ProjectorParameter.ImageCorner4LL_Y, projector.Corner4LL.Y);
            WriteParameter(writer, ProjectorParameter.ImageCorner4LR_X, projector.Corner4LR.X);
            WriteParameter(writer, ProjectorParameter.ImageCorner4LR_Y, projector.Corner4LR.Y);

            WriteParameter(writer, ProjectorParameter.EdgeBlendTop, projector.EdgeBlendTop);
            WriteParameter(writer, ProjectorParameter.EdgeBlendBottom, projector.EdgeBlendBottom);
            WriteParameter(writer, ProjectorParameter.EdgeBlendLeft, projector.EdgeBlendLeft);
            WriteParameter(writer, ProjectorParameter.EdgeBlendRight, projector.EdgeBlendRight);

            WriteParameter(writer, ProjectorParameter.BlueEdgeBlendTop, projector.EdgeBlendBluTop);
            WriteParameter(writer, ProjectorParameter.BlueEdgeBlendBottom, projector.EdgeBlendBluBottom);
            WriteParameter(writer, ProjectorParameter.BlueEdgeBlendLeft, projector.EdgeBlendBluLeft);
            WriteParameter(writer, ProjectorParameter.BlueEdgeBlendRight, projector.EdgeBlendBluRight);

            WriteParameter(writer, ProjectorParameter.BlueBlend, projector.EdgeBlendBluAll);
            WriteParameter(writer, ProjectorParameter.BlueBlendR, projector.EdgeBlendBluRed);
            WriteParameter(writer, ProjectorParameter.BlueBlendG, projector.EdgeBlendBluGreen);
            WriteParameter(writer, ProjectorParameter.BlueBlendB, projector.EdgeBlendBluBlue);

            WriteParameter(writer, ProjectorParameter.Blanking_Top, projector.BlankingTop);
            WriteParameter(writer, ProjectorParameter.Blanking_Bottom, projector.BlankingBottom);
            WriteParameter(writer, ProjectorParameter.Blanking_Left, projector.BlankingLeft);
            WriteParameter(writer, ProjectorParameter.Blanking_Right, projector.BlankingRight);
            // Closes Projector; SaveSettings then closes Backup.
            writer.WriteEndElement(); // Projector
        }

        /// <summary>
        /// Read the XML data.
        /// </summary>
        /// <param name="reader">XML reader.</param>
        internal void ReadSettings(XmlTextReader reader, Projector projector) {
            // Settings are applied only when the next element is Projector and its Mac attribute
            // equals the target projector's MAC by exact, case-sensitive string comparison.
            if (reader.IsStartElement(ELEMENT_PROJECTOR) && reader.GetAttribute(ATTRIBUTE_PROJ_MAC) == projector.MAC) {
               // Steps past the Projector start tag onto its first Parameter child, where the
               // first read helper expects to be.
               reader.Read();

               // Enum.Parse returns a boxed value of the given type, which the cast unboxes into
               // the property's enum.
               projector.Input = (Input)ReadEnumParameter(reader, ProjectorParameter.InputType, typeof(Input));
               projector.Orientation = (Orientation)ReadEnumParameter(reader, ProjectorParameter.OrientationStyle, typeof(Orientation));
               projector.TestPattern = (TestPattern)ReadEnumParameter(reader, ProjectorParameter.TestPattern, typeof(TestPattern));
               projector.LampMode = (LampMode)ReadEnumParameter(reader, ProjectorParameter.ControlMode, typeof(LampMode));
               projector.LampPower = ReadIntParameter(reader, ProjectorParameter.Brightness);
               if (projector.Is3DProjector) {
                  projector.DarkTime3D = (DarkTime3D)ReadEnumParameter(reader, ProjectorParameter.DarkTime3D, typeof(DarkTime3D));
                  projector.SynchOffset3D = ReadIntParameter(reader, ProjectorParameter.SyncEmitterDelay);
               }
               projector.Gamma = ReadIntParameter(reader, ProjectorParameter.Gamma10);
               projector.HorzKeystone = ReadIntParameter(reader, ProjectorParameter.HKeystone);
               projector.VertKeystone = ReadIntParameter(reader, ProjectorParameter.VKeystone);
               projector.PinBarrel = ReadIntParameter(reader, ProjectorParameter.PinCushion);
               projector.Rotation = ReadIntParameter(reader, ProjectorParameter.Rotate);

               // Point is a value type, so assigning it to a corner stores a copy. Reusing the
               // variable for the next corner leaves earlier corners unchanged.
               Point point = Point.Empty;
               point.X = ReadIntParameter(reader, ProjectorParameter.ImageCorner4UL_X);
               point.Y = ReadIntParameter(reader, ProjectorParameter.ImageCorner4UL_Y);
               projector.Corner4UL = point;
               point.X = ReadIntParameter(reader, ProjectorParameter.ImageCorner4UR_X);
               point.Y = ReadIntParameter(reader, ProjectorParameter.ImageCorner4UR_Y);
               projector.Corner4UR = point;
               point.X = ReadIntParameter(reader, ProjectorParameter.ImageCorner4LL_X);
               point.Y = ReadIntParameter(reader, ProjectorParameter.ImageCorner4LL_Y);
               projector.Corner4LL = point;
               point.X = ReadIntParameter(reader, ProjectorParameter.ImageCorner4LR_X);
               point.Y = ReadIntParameter(reader, ProjectorParameter.ImageCorner4LR_Y);
               projector.Corner4LR = point;

               projector.EdgeBlendTop = ReadIntParameter(reader, ProjectorParameter.EdgeBlendTop);
               projector.EdgeBlendBottom = ReadIntParameter(reader, ProjectorParameter.EdgeBlendBottom);
               projector.EdgeBlendLeft = ReadIntParameter(reader, ProjectorParameter.EdgeBlendLeft);
               projector.EdgeBlendRight = ReadIntParameter(reader, ProjectorParameter.EdgeBlendRight);

               projector.EdgeBlendBluTop = ReadIntParameter(reader, ProjectorParameter.BlueEdgeBlendTop);
               projector.EdgeBlendBluBottom = ReadIntParameter(reader, ProjectorParameter.BlueEdgeBlendBottom);
               projector.EdgeBlendBluLeft = ReadIntParameter(reader, ProjectorParameter.BlueEdgeBlendLeft);
               projector.EdgeBlendBluRight = ReadIntParameter(reader, ProjectorParameter.BlueEdgeBlendRight);

               projector.EdgeBlendBluAll = ReadIntParameter(reader, ProjectorParameter.BlueBlend);
               projector.EdgeBlendBluRed = ReadIntParameter(reader, ProjectorParameter.BlueBlendR);
               projector.EdgeBlendBluGreen = ReadIntParameter(reader, ProjectorParameter.BlueBlendG);
               projector.EdgeBlendBluBlue = ReadIntParameter(reader, ProjectorParameter.BlueBlendB);

               projector.BlankingTop = ReadIntParameter(reader, ProjectorParameter.Blanking_Top);
               projector.BlankingBottom = ReadIntParameter(reader, ProjectorParameter.Blanking_Bottom);
               projector.BlankingLeft = ReadIntParameter(reader, ProjectorParameter.Blanking_Left);
               projector.BlankingRight = ReadIntParameter(reader, ProjectorParameter.Blanking_Right);

            } else if (reader.IsStartElement(ELEMENT_PROJECTOR)) {
               // Settings stored for another projector are passed over whole, closing tag included.
               reader.Skip();
               return;
            }
            // Consumes the closing Projector tag; after the last read helper the reader sits on
            // it.
            reader.ReadEndElement(); // Projector
        }

        /// <summary>
        /// Read an int parameter from the XML file.
        /// </summary>
        /// <param name="reader">XML reader.</param>
        /// <param name="parameter">Parameter id.</param>
        /// <returns>Parameter value.</returns>
        internal int ReadIntParameter(XmlTextReader reader, ProjectorParameter parameter) {
            // Returned when the element's Name does not match, so a misplaced parameter yields 0
            // while still being consumed.
            int value = 0;

            // IsStartElement first moves to content, then requires a Parameter start tag. Anything
            // else, including the closing Projector tag, raises XmlException.
            if (reader.IsStartElement(ELEMENT_PARAMETER)) {
                // Names are compared ordinally and ignore case, so Name="brightness" matches
                // ProjectorParameter.Brightness.
                if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0) {
                   // XmlConvert.ToInt32 uses invariant formatting. It throws FormatException for a
                   // non-numeric Value and OverflowException outside the Int32 range.
                   value = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
                }
                // Parameter elements are written empty, so one Read() moves past the whole element
                // to the next sibling.
                reader.Read();
            } else {
                    throw new XmlException("Invalid Parameter element");
            }
            return value;
        }
        
        /// <summary>
        /// Read an enum parameter from the XML file.
        /// </summary>
        /// <param name="reader">XML reader.</param>
        /// <param name="parameter">Parameter id.</param>
        /// <param name="enumType">Enum type.</param>
        /// <returns>Parameter value.</returns>
        internal object ReadEnumParameter(XmlTextReader reader, ProjectorParameter parameter, Type enumType) {
            // Stays the enum's zero value when the element's Name does not match.
            object result = Enum.ToObject(enumType, 0);

            if (reader.IsStartElement(ELEMENT_PARAMETER)) {
                if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0) {
                    // Enum.Parse is case-sensitive here and also accepts a numeric string, so
                    // Value="2" yields the value whose underlying number is 2.
                    result = Enum.Parse(enumType, reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
                }
                reader.Read();
            } else {
                throw new XmlException("Invalid Parameter element");
            }
            return result;
        }

        /// <summary>
        /// Read a bool parameter from the XML file.
        /// </summary>
        /// <param name="reader">XML reader.</param>
        /// <param name="parameter">Parameter id.</param>
        /// <returns>Parameter value.</returns>
        internal bool ReadBoolParameter(XmlTextReader reader, ProjectorParameter parameter) {
            bool value = false;

            if (reader.IsStartElement(ELEMENT_PARAMETER)) {
                if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0) {
                    // XmlConvert.ToBoolean accepts true, false, 1 and 0 with surrounding
                    // whitespace trimmed, which covers the text the bool WriteParameter writes.
                    value = XmlConvert.ToBoolean(reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
                }
                reader.Read();
            } else {
                throw new XmlException("Invalid Parameter element");
            }
            return value;
        }

        /// <summary>
        /// Read an array of float parameters from the XML file.
        /// </summary>
        /// <param name="reader">XML reader.</param>
        /// <param name="parameter">Parameter id.</param>
        /// <param name="values">Array receiving the parameter values.</param>
        internal void ReadArrayParameter(XmlTextReader reader, ProjectorParameter parameter, float[] values) {
            if (reader.IsStartElement(ELEMENT_PARAMETER)) {
                if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0) {
                    // values must have at least Count elements. A Count of 3 reads Array0, Array1
                    // and Array2 into values[0] to values[2] and leaves later elements untouched.
                    // A Count larger than the array length throws IndexOutOfRangeException.
                    int count = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_COUNT));
                    for (int i = 0; i < count; i++) {
                        // XmlConvert.ToSingle parses with invariant culture, so "1.5" reads as 1.5
                        // whatever the locale.
                        values[i] = XmlConvert.ToSingle(reader.GetAttribute(ATTRIBUTE_PARAM_ARRAY + i.ToString()));
                    }
                }
                reader.Read();
            } else {
                throw new XmlException("Invalid Parameter element");
            }
        }

        /// <summary>
        /// Write an int parameter to the XML file.
        /// </summary>
        /// <param name="writer">XMl writer.</param>
        /// <param name="parameter">Projector parameter.</param>
        /// <param name="value">Parameter value.</param>
        internal void WriteParameter(XmlTextWriter writer, ProjectorParameter parameter, int value) {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
            writer.WriteEndElement();
        }


        /// <summary>
        /// Write an bool parameter to the XML file.
        /// </summary>
        /// <param name="writer">XMl writer.</param>
        /// <param name="parameter">Projector parameter.</param>
        /// <param name="value">Parameter value.</param>
        internal void WriteParameter(XmlTextWriter writer, ProjectorParameter parameter, bool value) {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            // XmlConvert writes lowercase true or false, which ReadBoolParameter parses back.
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
            writer.WriteEndElement();
        }


        /// <summary>
        /// Write an enum parameter to the XML file.
        /// </summary>
        /// <param name="writer">XMl writer.</param>
        /// <param name="parameter">Projector parameter.</param>
        /// <param name="value">Parameter value.</param>
        internal void WriteParameter(XmlTextWriter writer, ProjectorParameter parameter, Enum value) {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            // Enum.ToString stores the member name, or the number when no member matches.
            // ReadEnumParameter turns either form back into the value through Enum.Parse.
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, value.ToString());
            writer.WriteEndElement();
        }

        /// <summary>
        /// Write an array of float parameters to the XML file.
        /// </summary>
        /// <param name="writer">XMl writer.</param>
        /// <param name="parameter">Projector parameter.</param>
        /// <param name="values">Parameter values.</param>
        internal void WriteParameter(XmlTextWriter writer, ProjectorParameter parameter, float[] values) {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            // Count comes before the values so a reader knows how many ArrayN attributes to fetch.
            // An empty array writes Count="0" and no Array attributes.
            writer.WriteAttributeString(ATTRIBUTE_PARAM_COUNT, XmlConvert.ToString(values.Length));
            for (int i = 0; i < values.Length; i++) {
                // For values {1.5, 2} this writes Array0="1.5" Array1="2", using invariant
                // round-trip formatting from XmlConvert.
                writer.WriteAttributeString(ATTRIBUTE_PARAM_ARRAY + i.ToString(), XmlConvert.ToString(values[i]));
            }
            writer.WriteEndElement();
        }
        #endregion
    }
}
