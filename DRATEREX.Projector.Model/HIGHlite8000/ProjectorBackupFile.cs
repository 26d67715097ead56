/*
 * Saves a projector's settings to an XML file and later writes them back onto a projector with the
 * same MAC address. Saving writes a Backup root, then one Projector element holding a flat run of
 * Parameter elements in a fixed order. Restoring walks that same run strictly in sequence, so each
 * read helper takes whatever Parameter is next rather than searching by name. WriteSettings and
 * ReadSettings must therefore list the same parameters in the same order, including the branches
 * on lamp count and 3D support. Both the saved projector and the restored one must have the same
 * lamp count and 3D support when those branches are evaluated.
 */
using System;
using System.Text;
using System.Xml;
using System.Drawing;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.HIGHlite8000
{
    /// <summary>
    /// Holds only the file path, so one instance can save and later restore the same file. Every
    /// call opens and closes its own reader or writer.
    /// </summary>
    public sealed class ProjectorBackupFile
    {
        #region Constructor

        /// <summary>
        /// Only stores the path. Nothing is opened or checked until SaveSettings or RestoreSettings
        /// runs.
        /// </summary>
        public ProjectorBackupFile(string fileName)
        {
            _fileName = fileName;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Creates the file, or overwrites it if it exists, and writes the whole backup in one
        /// pass. Disposing the writer at the end of the using block closes the file, even if
        /// reading a projector property throws partway through.
        /// </summary>
        public void SaveSettings(Projector projector)
        {
            // Use UTF8 encoding
            Encoding enc = Encoding.UTF8;

            // Create the writer instance
            using (XmlTextWriter writer = new XmlTextWriter(_fileName, enc))
            {
                // Indent all sub elements
                writer.Formatting = Formatting.Indented;
                // The readers set WhitespaceHandling.None, so this layout does not affect
                // restoring.
                writer.Indentation = 2;

                // Write the XML declaration
                writer.WriteStartDocument();

                // Write comment
                writer.WriteComment("Projector Controller Backup File - (C) 2013 Contoso Displays Inc, All rights Reserved");

                // All backup information wrapped in this element
                writer.WriteStartElement(ELEMENT_BACKUP);
                // The version is written as "10". RestoreSettings never reads this attribute back.
                writer.WriteAttributeString(ATTRIBUTE_FILE_VERSION, FILE_VERSION.ToString());

                // Write settings
                WriteSettings(writer, projector);

                // End
                writer.WriteEndElement();
                // Closes any elements still open and ends the document before the buffered output
                // is flushed to the file.
                writer.WriteEndDocument();
                writer.Flush();
            }
        }

        /// <summary>
        /// Expects exactly the layout SaveSettings produces. ReadStartElement throws an
        /// XmlException if the root is not Backup. Any mismatch further in also surfaces as an
        /// exception, and by then the projector may already be partly updated.
        /// </summary>
        public void RestoreSettings(Projector projector)
        {
            using (XmlTextReader reader = new XmlTextReader(_fileName))
            {
                // Read Xml without any DTD processing
                reader.DtdProcessing = DtdProcessing.Prohibit;
                // With DTD processing prohibited and no resolver, a DOCTYPE makes reading fail,
                // and no external resource is fetched.
                reader.XmlResolver = null;
                // Indentation whitespace produces no nodes, so MoveToContent skips only the
                // declaration and the comment to land on the Backup element.
                reader.WhitespaceHandling = WhitespaceHandling.None;

                // Read declaration
                reader.MoveToContent();

                // Start element
                reader.ReadStartElement(ELEMENT_BACKUP);

                // Read settings
                ReadSettings(reader, projector);

                // End element
                reader.ReadEndElement();
            }
        }

        #endregion

        #region Internal Methods

        // Serializes Projector settings to an XML text stream
        internal void WriteSettings(XmlTextWriter writer, Projector projector)
        {
            // Start
            writer.WriteStartElement(ELEMENT_PROJECTOR);

            // Write the relevant attributes
            writer.WriteAttributeString(ATTRIBUTE_PROJ_MODEL, projector.Information.ModelID.ToString());
            // Model, serial and firmware are written for information only. ReadSettings checks
            // only the Mac attribute and ignores the other three.
            writer.WriteAttributeString(ATTRIBUTE_PROJ_SERIAL, projector.Information.SerialNo);
            writer.WriteAttributeString(ATTRIBUTE_PROJ_FIRMWARE, projector.FirmwareVersion);
            writer.WriteAttributeString(ATTRIBUTE_PROJ_MAC, projector.Information.MAC);

            // Write parameters
            WriteParameter(writer, ProjectorCommand.SystemConfig, projector.SystemConfig);
            // Input is an int here, so the Int32 overload writes a number such as "2" rather than
            // an enum name. ReadSettings parses it back through Enum.Parse, which accepts numeric
            // strings.
            WriteParameter(writer, ProjectorCommand.Input3D, projector.Input);
            WriteParameter(writer, ProjectorCommand.Gamut, projector.GamutTable);
            WriteParameter(writer, ProjectorCommand.Orientation, projector.Orientation);
            WriteParameter(writer, ProjectorCommand.FormatterPattern, projector.FormatterPattern);
            WriteParameter(writer, ProjectorCommand.TestPattern, projector.TestPattern);
            // Which parameter name is written depends on the lamp count at save time. ReadSettings
            // makes the same choice from the lamp count of the projector being restored, so the
            // two must agree for the names to match.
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
            // These three parameters appear only for 3D projectors. If a file saved on a 3D unit
            // is restored to a non-3D one, every later read is shifted by three elements.
            if (projector.Is3DProjector)
            {
                WriteParameter(writer, ProjectorCommand.DarkTime3D, projector.DarkTime3D);
                WriteParameter(writer, ProjectorCommand.SynchOffset3D, projector.SynchOffset3D);
                WriteParameter(writer, ProjectorCommand.SynchPolarity3D, projector.SynchPolarity3D);
            }
            WriteParameter(writer, ProjectorCommand.Gamma, projector.Gamma);

            // Geometry settings follow. Enum-typed properties are written by member name through
            // the Enum overload.
            WriteParameter(writer, ProjectorCommand.SizePosScope, projector.SizePositionScope);
            WriteParameter(writer, ProjectorCommand.HKeyStone, projector.HorzKeystone);
            WriteParameter(writer, ProjectorCommand.VKeyStone, projector.VertKeystone);
            WriteParameter(writer, ProjectorCommand.GeometryEngine, projector.GeometryEngine);
            WriteParameter(writer, ProjectorCommand.WarpSlot, projector.WarpSlot);
            WriteParameter(writer, ProjectorCommand.PinBarrel, projector.PinBarrel);
            WriteParameter(writer, ProjectorCommand.Rotation, projector.Rotation);

            // Each corner point is split into separate X and Y parameters. ReadSettings reads them
            // back in the same X-then-Y order.
            WriteParameter(writer, ProjectorCommand.Corner4ULX, projector.Corner4UL.X);
            WriteParameter(writer, ProjectorCommand.Corner4ULY, projector.Corner4UL.Y);
            WriteParameter(writer, ProjectorCommand.Corner4URX, projector.Corner4UR.X);
            WriteParameter(writer, ProjectorCommand.Corner4URY, projector.Corner4UR.Y);
            WriteParameter(writer, ProjectorCommand.Corner4LLX, projector.Corner4LL.X);
            WriteParameter(writer, ProjectorCommand.Corner4LLY, projector.Corner4LL.Y);
            WriteParameter(writer, ProjectorCommand.Corner4LRX, projector.Corner4LR.X);
            WriteParameter(writer, ProjectorCommand.Corner4LRY, projector.Corner4LR.Y);

            // Input-signal settings. DviBoostEq is a bool and goes through the bool overload,
            // written as "true" or "false".
            WriteParameter(writer, ProjectorCommand.DviBoostEq, projector.DviBoostEq);
            WriteParameter(writer, ProjectorCommand.DigitalColorSpace, projector.DigitalColorSpace);
            WriteParameter(writer, ProjectorCommand.DigitalRange, projector.DigitalRange);
            WriteParameter(writer, ProjectorCommand.DviPort, projector.DviPort);
            WriteParameter(writer, ProjectorCommand.ComponentColorSpace, projector.ComponentColorSpace);
            WriteParameter(writer, ProjectorCommand.ComponentSyncType, projector.ComponentSyncType);
            WriteParameter(writer, ProjectorCommand.Stream3GSDI, projector.Stream3GSDI);

            // Plain edge-blend widths come first, then the BLU set, then four reduced-area points
            // split into X and Y.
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
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX1, projector.EdgeBlendBluReducedTLXY1.X);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY1, projector.EdgeBlendBluReducedTLXY1.Y);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX2, projector.EdgeBlendBluReducedTRXY2.X);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY2, projector.EdgeBlendBluReducedTRXY2.Y);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX3, projector.EdgeBlendBluReducedBLXY3.X);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY3, projector.EdgeBlendBluReducedBLXY3.Y);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX4, projector.EdgeBlendBluReducedBRXY4.X);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY4, projector.EdgeBlendBluReducedBRXY4.Y);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBlending, projector.EdgeBlendBlending);

            // Each int, enum or bool value is one empty Parameter element with a Name and a Value
            // attribute.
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
            // These three are float arrays. Each is written as a single element with a Count
            // attribute and one attribute per item.
            WriteParameter(writer, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
            WriteParameter(writer, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
            WriteParameter(writer, ProjectorCommand.MCGDData, projector.McgdData);

            // End
            writer.WriteEndElement();
        }

        // Deserializes Projector settings from an XML text stream
        internal void ReadSettings(XmlTextReader reader, Projector projector)
        {
            // Check element is correct
            if (reader.IsStartElement(ELEMENT_PROJECTOR) && reader.GetAttribute(ATTRIBUTE_PROJ_MAC) == projector.MAC)
            {
                // Move to next element
                reader.Read();

                // Read parameters
                projector.SystemConfig = (SystemConfig)ReadEnumParameter(reader, ProjectorCommand.SystemConfig, typeof(SystemConfig));
                // Parses the numeric string written from the int Input, then casts it back to int.
                // For example, "2" becomes Input3D value 2 and then 2 again, even if no Input3D
                // member is named for 2.
                projector.Input = (int)(Input3D)ReadEnumParameter(reader, ProjectorCommand.Input3D, typeof(Input3D));
                projector.GamutTable = (Gamut)ReadEnumParameter(reader, ProjectorCommand.Gamut,typeof(Gamut));
                // Each enum read is cast straight from the returned object. If the current
                // element's name did not match, ReadEnumParameter returns the enum's zero value.
                projector.Orientation = (Orientation)ReadEnumParameter(reader, ProjectorCommand.Orientation, typeof(Orientation));         
                projector.FormatterPattern = (FormatterPattern)ReadEnumParameter(reader, ProjectorCommand.FormatterPattern, typeof(FormatterPattern));
                projector.TestPattern = (TestPattern)ReadEnumParameter(reader, ProjectorCommand.TestPattern, typeof(TestPattern));
                // Must choose the same Lamp4Mode or Lamp2Mode branch that was taken at save time.
                // Otherwise the names differ and the read returns the enum's zero value.
                if (projector.LampCount == 4)
                {
                    projector.LampMode = (int)(Lamp4Mode)ReadEnumParameter(reader, ProjectorCommand.Lamp4Mode,typeof(Lamp4Mode));
                }
                else
                {
                    projector.LampMode = (int)(Lamp2Mode)ReadEnumParameter(reader, ProjectorCommand.Lamp2Mode, typeof(Lamp2Mode));
                }         
                // On a name mismatch the int and bool readers do not throw. They return 0 or
                // false, which is assigned silently.
                projector.LampPower = ReadIntParameter(reader, ProjectorCommand.LampPower);
                projector.RedDMD = ReadBoolParameter(reader, ProjectorCommand.RedDmd);
                projector.GreenDMD = ReadBoolParameter(reader, ProjectorCommand.GreenDmd);
                projector.BlueDMD = ReadBoolParameter(reader, ProjectorCommand.BlueDmd);
                // This is decided by the target projector, not by the file. The three 3D
                // parameters are consumed only when this is true.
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
                projector.WarpSlot = (WarpSlot)ReadEnumParameter(reader, ProjectorCommand.WarpSlot, typeof(WarpSlot));
                projector.PinBarrel = ReadIntParameter(reader, ProjectorCommand.PinBarrel);
                projector.Rotation = ReadIntParameter(reader, ProjectorCommand.Rotation);

                // Point is a value type, so assigning pt copies it. One local can be reused for
                // all four corners because both X and Y are overwritten before each assignment.
                Point pt = Point.Empty;
                pt.X = ReadIntParameter(reader, ProjectorCommand.Corner4ULX);
                pt.Y = ReadIntParameter(reader, ProjectorCommand.Corner4ULY);
                projector.Corner4UL = pt;

                pt.X = ReadIntParameter(reader, ProjectorCommand.Corner4URX);
                pt.Y = ReadIntParameter(reader, ProjectorCommand.Corner4URY);
                projector.Corner4UR = pt;

                pt.X = ReadIntParameter(reader, ProjectorCommand.Corner4LLX);
                pt.Y = ReadIntParameter(reader, ProjectorCommand.Corner4LLY);
                projector.Corner4LL = pt;

                pt.X = ReadIntParameter(reader, ProjectorCommand.Corner4LRX);
                pt.Y = ReadIntParameter(reader, ProjectorCommand.Corner4LRY);
                projector.Corner4LR = pt;

                // Reads input settings in the same order WriteSettings wrote them.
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

                // Same X-then-Y pattern as the corners. The reduced-area points are rebuilt from
                // pairs of int parameters.
                pt.X = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUX1);
                pt.Y = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUY1);
                projector.EdgeBlendBluReducedTLXY1 = pt;

                pt.X = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUX2);
                pt.Y = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUY2);
                projector.EdgeBlendBluReducedTRXY2 = pt;

                pt.X = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUX3);
                pt.Y = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUY3);
                projector.EdgeBlendBluReducedBLXY3 = pt;

                pt.X = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUX4);
                pt.Y = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUY4);
                projector.EdgeBlendBluReducedBRXY4 = pt;

                // Reading continues in write order through blending, curve, array, PIP and
                // blanking settings. Each read advances past exactly one element.
                projector.EdgeBlendBlending = (EdgeBlendBlending)ReadEnumParameter(reader, ProjectorCommand.EdgeBlendBlending, typeof(EdgeBlendBlending));

                projector.ScurvePower = ReadIntParameter(reader, ProjectorCommand.SCurvePower);
                projector.Segmentation = ReadBoolParameter(reader, ProjectorCommand.Segmentation);

                projector.ArrayHeight = ReadIntParameter(reader, ProjectorCommand.ArrayHeight);
                projector.ArrayWidth = ReadIntParameter(reader, ProjectorCommand.ArrayWidth);
                projector.ArrayHSet = ReadIntParameter(reader, ProjectorCommand.ArrayHSet);
                projector.ArrayVSet = ReadIntParameter(reader, ProjectorCommand.ArrayVSet);

                // PIP settings are read in the order written. The four PIP enums come first, then
                // the two int positions.
                projector.PipInput = (PipInput)ReadEnumParameter(reader, ProjectorCommand.PipInput, typeof(PipInput));
                projector.PipMode = (PipMode)ReadEnumParameter(reader, ProjectorCommand.PipMode, typeof(PipMode));
                projector.PipSize = (PipSize)ReadEnumParameter(reader, ProjectorCommand.PipSize, typeof(PipSize));
                projector.PipPosition = (PipPosition)ReadEnumParameter(reader, ProjectorCommand.PipPosition, typeof(PipPosition));
                projector.PipHposition = ReadIntParameter(reader, ProjectorCommand.PipHPosition);
                projector.PipVposition = ReadIntParameter(reader, ProjectorCommand.PipVPosition);
                projector.Latency = (Latency)ReadEnumParameter(reader, ProjectorCommand.Latency, typeof(Latency));

                // EnableBlanking is a bool written as "true" or "false". The four blanking edges
                // follow as ints.
                projector.EnableBlanking = ReadBoolParameter(reader, ProjectorCommand.BlankingEnable);
                projector.BlankingT = ReadIntParameter(reader, ProjectorCommand.BlankingTop);
                projector.BlankingB = ReadIntParameter(reader, ProjectorCommand.BlankingBottom);
                projector.BlankingL = ReadIntParameter(reader, ProjectorCommand.BlankingLeft);
                projector.BlankingR = ReadIntParameter(reader, ProjectorCommand.BlankingRight);
                projector.VerticalMode = (VerticalMode)ReadEnumParameter(reader, ProjectorCommand.VerticalMode, typeof(VerticalMode));

                // The arrays are filled in place in whatever array the property returns. Nothing
                // is assigned back to the projector.
                ReadArrayParameter(reader, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
                ReadArrayParameter(reader, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
                ReadArrayParameter(reader, ProjectorCommand.MCGDData, projector.McgdData);
            }
            else
            {
                reader.Skip();
                return;
            }
            // Consumes the Projector end tag.
            reader.ReadEndElement();
        }

        /// <summary>
        /// Reads the current Parameter element and always advances past it. The value is taken only
        /// if the Name attribute matches the expected command, ignoring case. A mismatched element
        /// is still consumed, so one missing or extra element misaligns everything after it.
        /// </summary>
        internal int ReadIntParameter(XmlTextReader reader, ProjectorCommand parameter)
        {
            // Returned when the name does not match, so a misplaced element yields 0 instead of an
            // error.
            int value = 0;

            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                // Check correct parameter
                if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // XmlConvert parses culture-invariantly. A non-integer value, or one outside
                    // the Int32 range, throws.
                    value = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
                }
                // Read next
                reader.Read();
            }
            else
            {
                // Reached when parameters run out early. For example, a file with fewer elements
                // leaves the reader on the Projector end tag, and IsStartElement returns false.
                throw new XmlException("Invalid Parameter element");
            }

            return value;
        }

        /// <summary>
        /// Same walk as ReadIntParameter, but returns a boxed enum value. It returns the zero value when the
        /// name does not match.
        /// </summary>
        internal object ReadEnumParameter(XmlTextReader reader, ProjectorCommand parameter, Type enumType)
        {
            // The enum's zero value is returned when the element belongs to a different parameter.
            object value = Enum.ToObject(enumType, 0);

            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                // Check correct parameter
                if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // Enum.Parse here is case-sensitive. It accepts either a member name, as the
                    // Enum overload writes, or a numeric string, as the Int32 overload writes for
                    // Input and LampMode.
                    value = Enum.Parse(enumType, reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
                }
                // Read next
                reader.Read();
            }
            else
            {
                throw new XmlException("Invalid Parameter element");
            }

            return value;
        }

        /// <summary>
        /// Same walk as ReadIntParameter. It returns false when the current element belongs to a
        /// different parameter.
        /// </summary>
        internal bool ReadBoolParameter(XmlTextReader reader, ProjectorCommand parameter)
        {
            bool value = false;

            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                // Check correct parameter
                if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // XmlConvert.ToBoolean accepts "true", "false", "1" and "0". The writer emits
                    // only "true" or "false".
                    value = XmlConvert.ToBoolean(reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
                }
                // Read next
                reader.Read();
            }
            else
            {
                throw new XmlException("Invalid Parameter element");
            }

            return value;
        }

        /// <summary>
        /// Copies the stored items into the caller's array instead of creating one. Items beyond
        /// Count keep whatever values they already held.
        /// </summary>
        internal void ReadArrayParameter(XmlTextReader reader, ProjectorCommand parameter, float[] values)
        {
            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                // Check correct parameter
                if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // Count is the stored length, not the target's length. If it exceeds
                    // values.Length, the index goes out of range partway through and leaves
                    // earlier items already overwritten.
                    int count = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_COUNT));
                    for (int n = 0; n < count; n++)
                    {
                        // The attribute names are built the same way the writer builds them. For
                        // example, with Count="3" it reads Array0, Array1 and Array2.
                        values[n] = XmlConvert.ToSingle(reader.GetAttribute(ATTRIBUTE_PARAM_ARRAY + n.ToString()));
                    }
                }

                // Read next
                reader.Read();
            }
            else
            {
                throw new XmlException("Invalid Parameter element");
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Writes one empty Parameter element, such as a self-closing tag with Name set to the
        /// command and Value set to the number. The reader relies on each parameter being exactly
        /// one element.
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, Int32 value)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            // XmlConvert formats culture-invariantly, which matches the XmlConvert.ToInt32 call
            // used when reading.
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
            writer.WriteEndElement();
        }

        /// <summary>
        /// Used for the DMD, boost, segmentation and blanking-enable flags.
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, bool value)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
            writer.WriteEndElement();
        }

        /// <summary>
        /// Chosen for every enum-typed property. The boxed value's ToString gives the member name,
        /// or a number if the value has no defined name.
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, Enum value)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            // For example, a value whose member is named X is written as "X", and Enum.Parse maps
            // "X" back to the same member.
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, value.ToString());
            writer.WriteEndElement();
        }

        /// <summary>
        /// Stores a float array as a single element. Every item becomes its own attribute instead
        /// of a child element.
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, float[] values)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            // The length is written first so ReadArrayParameter knows how many indexed attributes
            // to read.
            writer.WriteAttributeString(ATTRIBUTE_PARAM_COUNT, XmlConvert.ToString(values.Length));
            for (int n = 0; n < values.Length; n++)
            {
                // Attribute names are the prefix plus the index, from Array0 up to Array(Count-1).
                // XmlConvert writes each float culture-invariantly.
                writer.WriteAttributeString(ATTRIBUTE_PARAM_ARRAY + n.ToString(), XmlConvert.ToString(values[n]));
            }
            writer.WriteEndElement();
        }

        #endregion

        #region Private Data

        /// <summary>
        /// The only projector attribute read back. It must equal the target projector's MAC for
        /// anything to be restored.
        /// </summary>
        private const string ATTRIBUTE_PROJ_MAC = "Mac";
        private const string ATTRIBUTE_PROJ_MODEL = "Model";
        private const string ATTRIBUTE_PROJ_SERIAL = "Serial";
        private const string ATTRIBUTE_PROJ_FIRMWARE = "FirmwareVersion";

        private const string ATTRIBUTE_FILE_VERSION = "FileVersion";

        /// <summary>
        /// Name, Value, Count and the Array prefix are the attributes on each Parameter element.
        /// The Array prefix is followed directly by the item index.
        /// </summary>
        private const string ATTRIBUTE_PARAM_NAME = "Name";
        private const string ATTRIBUTE_PARAM_VALUE = "Value";
        private const string ATTRIBUTE_PARAM_COUNT = "Count";
        private const string ATTRIBUTE_PARAM_ARRAY = "Array";

        /// <summary>
        /// These are the nesting levels: one Backup root, one Projector element, and many Parameter
        /// elements.
        /// </summary>
        private const string ELEMENT_BACKUP = "Backup";
        private const string ELEMENT_PROJECTOR = "Projector";
        private const string ELEMENT_PARAMETER = "Parameter";

        /// <summary>
        /// Written into the FileVersion attribute but not compared on restore.
        /// </summary>
        private const int FILE_VERSION = 10;
        /// <summary>
        /// Set once in the constructor and reused by both SaveSettings and RestoreSettings.
        /// </summary>
        private string _fileName;
        #endregion
    }
}
