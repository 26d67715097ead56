/*
 * Saves a projector's settings as an indented XML tree (a Backup root, one Projector element and a
 * flat run of Parameter elements) and later reads that tree back onto a projector. SaveSettings
 * and RestoreSettings own the file and the root element. WriteSettings and ReadSettings walk the
 * settings in one fixed order, one Parameter per setting, through the typed WriteParameter
 * overloads and the Read*Parameter helpers. Reading is strictly positional: each helper expects
 * the next element to be a Parameter, checks its Name against the expected command and advances,
 * so the write order and the read order must stay identical. Values are applied only when the
 * file's Mac attribute equals the target projector's MAC.
 */
using System;
using System.Text;
using System.IO;
using System.Drawing;
using System.Xml;
using System.Xml.Serialization;
using DRATEREX.Projector;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.HIGHlite8000c
{
    /// <summary>
    /// Bound to one file path at construction and holds no other state, so the same instance can
    /// save and later restore.
    /// </summary>
    public sealed class ProjectorBackupFile
    {
        /// <summary>
        /// The path goes straight to the XML writer and reader, which create, overwrite or open the
        /// file; it is not checked here.
        /// </summary>
        string _fileName;

        /// <summary>
        /// These attribute and element names form the file format. Element names are matched
        /// exactly on restore and parameter names ignoring case, so renaming any of them makes
        /// earlier backup files unreadable.
        /// </summary>
        const string ATTRIBUTE_PROJ_MAC = "Mac";
        const string ATTRIBUTE_PROJ_MODEL = "Model";
        const string ATTRIBUTE_PROJ_SERIAL = "Serial";
        const string ATTRIBUTE_PROJ_FIRMWARE = "FirmwareVersion";
        const string ATTRIBUTE_FILE_VERSION = "FileVersion";
        const string ATTRIBUTE_PARAM_NAME = "Name";
        const string ATTRIBUTE_PARAM_VALUE = "Value";
        /// <summary>
        /// Count and Array are used only by float array parameters: Count holds the length and
        /// ArrayN holds element N, so a three-value array is written as Count="3" with attributes
        /// Array0, Array1 and Array2.
        /// </summary>
        const string ATTRIBUTE_PARAM_COUNT = "Count";
        const string ATTRIBUTE_PARAM_ARRAY = "Array";

        const string ELEMENT_BACKUP = "Backup";
        const string ELEMENT_PROJECTOR = "Projector";
        const string ELEMENT_PARAMETER = "Parameter";

        /// <summary>
        /// Written as the FileVersion attribute of the Backup root, as the text "10".
        /// </summary>
        const int FILE_VERSION = 10;

        public ProjectorBackupFile(string fileName)
        {
            _fileName = fileName;
        }

        /// <summary>
        /// Creates or overwrites the file and writes the whole document in one pass. The using
        /// block disposes the writer and closes the file even when a projector getter throws
        /// part-way, leaving whatever had already been written.
        /// </summary>
        public void SaveSettings(Projector projector)
        {
            using (XmlTextWriter writer = new XmlTextWriter(_fileName, System.Text.Encoding.UTF8))
            {
                // Indented output puts whitespace between elements; RestoreSettings turns
                // whitespace handling off so these gaps are not returned as nodes.
                writer.Formatting = Formatting.Indented;
                writer.Indentation = 2;

                writer.WriteStartDocument();
                // This comment sits before the root element; on restore MoveToContent skips it
                // along with the XML declaration.
                writer.WriteComment("Projector Controller Backup File - (C) 2013 Contoso Ltd, All rights Reserved");

                // The Backup root wraps exactly one Projector element, written by WriteSettings.
                writer.WriteStartElement(ELEMENT_BACKUP);
                writer.WriteAttributeString(ATTRIBUTE_FILE_VERSION, FILE_VERSION.ToString());

                WriteSettings(writer, projector);

                writer.WriteEndElement();

                // WriteEndDocument closes any element still open, and Flush pushes buffered output
                // to the file before the writer is disposed.
                writer.WriteEndDocument();
                writer.Flush();
            }
        }

        /// <summary>
        /// Reads the file written by SaveSettings and applies each value through the projector's
        /// property setters, in the saved order. Malformed XML or an out-of-step element raises
        /// XmlException, and a value that does not convert raises an exception from the conversion
        /// call. Settings read before the failure have already been applied by then.
        /// </summary>
        public void RestoreSettings(Projector projector)
        {
            using (XmlTextReader reader = new XmlTextReader(_fileName))
            {
                // Whitespace nodes from the indented layout are dropped, so each Read that steps
                // past a Parameter moves straight to the next element.
                reader.WhitespaceHandling = WhitespaceHandling.None;
                // No DTD is processed and, with no resolver, no external resource is opened while
                // parsing.
                reader.DtdProcessing = DtdProcessing.Ignore;
                reader.XmlResolver = null;

                // Skips the XML declaration and the leading comment to reach the root.
                // ReadStartElement then checks that the root is named Backup, moves inside it, and
                // throws XmlException if the name differs.
                reader.MoveToContent();
                reader.ReadStartElement(ELEMENT_BACKUP);

                // After ReadSettings returns, the reader is expected on the Backup end tag, which
                // ReadEndElement checks and consumes.
                ReadSettings(reader, projector);

                reader.ReadEndElement();
            }
        }

        #region Backup

        /// <summary>
        /// Writes one Projector element with identity attributes first, then one Parameter per
        /// setting in a fixed order that ReadSettings repeats step for step. Inserting, removing or
        /// moving a setting here needs the same change in ReadSettings, or every later read falls
        /// out of step. Enum-typed properties are cast to Enum to pick the overload that writes
        /// their text; int, bool and float[] properties pick their own overloads.
        /// </summary>
        internal void WriteSettings(XmlTextWriter writer, Projector projector)
        {
            writer.WriteStartElement(ELEMENT_PROJECTOR);
            // Model, Serial and FirmwareVersion are stored alongside Mac, but ReadSettings checks
            // only Mac.
            writer.WriteAttributeString(ATTRIBUTE_PROJ_MODEL, projector.Information.ModelID.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PROJ_SERIAL, projector.Information.SerialNo);
            writer.WriteAttributeString(ATTRIBUTE_PROJ_FIRMWARE, projector.FirmwareVersion);
            writer.WriteAttributeString(ATTRIBUTE_PROJ_MAC, projector.Information.MAC);

            // The cast to Enum selects the overload that writes value.ToString(), normally the
            // member name rather than a number.
            WriteParameter(writer, ProjectorCommand.SystemConfig, (Enum)projector.SystemConfig);
            // Input is an int, so its number is written as is; ReadSettings parses it back through
            // Enum.Parse with Input3D, which accepts numeric text.
            WriteParameter(writer, ProjectorCommand.Input3D, projector.Input);
            WriteParameter(writer, ProjectorCommand.Gamut, (Enum)projector.GamutTable);
            WriteParameter(writer, ProjectorCommand.Orientation, (Enum)projector.Orientation);
            WriteParameter(writer, ProjectorCommand.FormatterPattern, (Enum)projector.FormatterPattern);
            WriteParameter(writer, ProjectorCommand.TestPattern, (Enum)projector.TestPattern);

            // Which lamp-mode parameter is written depends on the source projector's LampCount.
            // ReadSettings branches the same way on the target, so a four-lamp file read on a
            // projector reporting another count meets a Lamp4Mode name where Lamp2Mode is
            // expected.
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
            // The three 3D parameters appear only when the saved projector reports Is3DProjector.
            // The restore side must take the same branch, or every following element is read
            // against the wrong command.
            if (projector.Is3DProjector == true)
            {
                WriteParameter(writer, ProjectorCommand.DarkTime3D, (Enum)projector.DarkTime3D);
                WriteParameter(writer, ProjectorCommand.SynchOffset3D, projector.SynchOffset3D);
                WriteParameter(writer, ProjectorCommand.SynchPolarity3D, (Enum)projector.SynchPolarity3D);
            }
            WriteParameter(writer, ProjectorCommand.Gamma, (Enum)projector.Gamma);
            WriteParameter(writer, ProjectorCommand.SizePosScope, (Enum)projector.SizePositionScope);
            WriteParameter(writer, ProjectorCommand.HKeyStone, projector.HorzKeystone);
            WriteParameter(writer, ProjectorCommand.VKeyStone, projector.VertKeystone);
            WriteParameter(writer, ProjectorCommand.GeometryEngine, (Enum)projector.GeometryEngine);
            WriteParameter(writer, ProjectorCommand.WarpSlot, (Enum)projector.WarpSlot);
            WriteParameter(writer, ProjectorCommand.PinBarrel, projector.PinBarrel);
            WriteParameter(writer, ProjectorCommand.Rotation, projector.Rotation);
            // Each corner Point is stored as two int parameters, X then Y, and ReadSettings
            // rebuilds the Points from these pairs in the same order.
            WriteParameter(writer, ProjectorCommand.Corner4ULX, projector.Corner4UL.X);
            WriteParameter(writer, ProjectorCommand.Corner4ULY, projector.Corner4UL.Y);
            WriteParameter(writer, ProjectorCommand.Corner4URX, projector.Corner4UR.X);
            WriteParameter(writer, ProjectorCommand.Corner4URY, projector.Corner4UR.Y);
            WriteParameter(writer, ProjectorCommand.Corner4LLX, projector.Corner4LL.X);
            WriteParameter(writer, ProjectorCommand.Corner4LLY, projector.Corner4LL.Y);
            WriteParameter(writer, ProjectorCommand.Corner4LRX, projector.Corner4LR.X);
            WriteParameter(writer, ProjectorCommand.Corner4LRY, projector.Corner4LR.Y);
            WriteParameter(writer, ProjectorCommand.DviBoostEq, projector.DviBoostEq);
            WriteParameter(writer, ProjectorCommand.DigitalColorSpace, (Enum)projector.DigitalColorSpace);
            WriteParameter(writer, ProjectorCommand.DigitalRange, (Enum)projector.DigitalRange);
            WriteParameter(writer, ProjectorCommand.DviPort, (Enum)projector.DviPort);
            WriteParameter(writer, ProjectorCommand.ComponentColorSpace, (Enum)projector.ComponentColorSpace);
            WriteParameter(writer, ProjectorCommand.ComponentSyncType, (Enum)projector.ComponentSyncType);
            WriteParameter(writer, ProjectorCommand.Stream3GSDI, (Enum)projector.Stream3GSDI);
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
            // The four reduced BLU points are split into X and Y pairs the same way as the corners
            // above.
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX1, projector.EdgeBlendBluReducedTLXY1.X);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY1, projector.EdgeBlendBluReducedTLXY1.Y);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX2, projector.EdgeBlendBluReducedTRXY2.X);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY2, projector.EdgeBlendBluReducedTRXY2.Y);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX3, projector.EdgeBlendBluReducedBLXY3.X);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY3, projector.EdgeBlendBluReducedBLXY3.Y);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX4, projector.EdgeBlendBluReducedBRXY4.X);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY4, projector.EdgeBlendBluReducedBRXY4.Y);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBlending, (Enum)projector.EdgeBlendBlending);
            WriteParameter(writer, ProjectorCommand.SCurvePower, projector.ScurvePower);
            WriteParameter(writer, ProjectorCommand.Segmentation, projector.Segmentation);
            WriteParameter(writer, ProjectorCommand.ArrayHeight, projector.ArrayHeight);
            WriteParameter(writer, ProjectorCommand.ArrayWidth, projector.ArrayWidth);
            WriteParameter(writer, ProjectorCommand.ArrayHSet, projector.ArrayHSet);
            WriteParameter(writer, ProjectorCommand.ArrayVSet, projector.ArrayVSet);

            WriteParameter(writer, ProjectorCommand.PipInput, (Enum)projector.PipInput);
            WriteParameter(writer, ProjectorCommand.PipMode, (Enum)projector.PipMode);
            WriteParameter(writer, ProjectorCommand.PipSize, (Enum)projector.PipSize);
            WriteParameter(writer, ProjectorCommand.PipPosition, (Enum)projector.PipPosition);
            WriteParameter(writer, ProjectorCommand.PipHPosition, projector.PipHposition);
            WriteParameter(writer, ProjectorCommand.PipVPosition, projector.PipVposition);

            WriteParameter(writer, ProjectorCommand.Latency, (Enum)projector.Latency);
            WriteParameter(writer, ProjectorCommand.BlankingEnable, projector.EnableBlanking);
            WriteParameter(writer, ProjectorCommand.BlankingTop, projector.BlankingT);
            WriteParameter(writer, ProjectorCommand.BlankingBottom, projector.BlankingB);
            WriteParameter(writer, ProjectorCommand.BlankingLeft, projector.BlankingL);
            WriteParameter(writer, ProjectorCommand.BlankingRight, projector.BlankingR);

            WriteParameter(writer, ProjectorCommand.VerticalMode, (Enum)projector.VerticalMode);

            // Float arrays go last. Each is written at its full length, and ReadArrayParameter
            // fills the projector's existing array from it.
            WriteParameter(writer, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
            WriteParameter(writer, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
            WriteParameter(writer, ProjectorCommand.MCGDData, projector.McgdData);

            // Closes Projector; ReadSettings consumes this end tag with ReadEndElement.
            writer.WriteEndElement();
        }

        /// <summary>
        /// Applies the Parameter sequence to the projector in WriteSettings order, assigning each
        /// value through its property as soon as it is read. The block runs only when the current
        /// element is Projector and its Mac attribute equals projector.MAC under an exact,
        /// case-sensitive string comparison. GetAttribute gives null when Mac is absent, which
        /// matches only a null MAC.
        /// </summary>
        internal void ReadSettings(XmlTextReader reader, Projector projector)
        {
            if ((reader.IsStartElement(ELEMENT_PROJECTOR)) && (reader.GetAttribute(ATTRIBUTE_PROJ_MAC) == projector.MAC))
            {
                // Moves from the Projector start tag onto its first child, the SystemConfig
                // Parameter.
                reader.Read();

                // Each helper checks that the current element is a Parameter, reads it only if its
                // Name matches the expected command, and always advances one node, so each call
                // consumes exactly one element.
                projector.SystemConfig = (SystemConfig)ReadEnumParameter(reader, ProjectorCommand.SystemConfig, typeof(SystemConfig));
                // The file holds a number for Input. Enum.Parse turns it into an Input3D value,
                // and the int cast returns the same number, e.g. "2" becomes 2.
                projector.Input = (int)ReadEnumParameter(reader, ProjectorCommand.Input3D, typeof(Input3D));
                projector.GamutTable = (Gamut)ReadEnumParameter(reader, ProjectorCommand.Gamut, typeof(Gamut));
                projector.Orientation = (Orientation)ReadEnumParameter(reader, ProjectorCommand.Orientation, typeof(Orientation));
                projector.FormatterPattern = (FormatterPattern)ReadEnumParameter(reader, ProjectorCommand.FormatterPattern, typeof(FormatterPattern));
                projector.TestPattern = (TestPattern)ReadEnumParameter(reader, ProjectorCommand.TestPattern, typeof(TestPattern));

                // Branches on the target projector's LampCount, which must agree with the count at
                // save time for the next element to be the expected one.
                if (projector.LampCount == 4)
                {
                    projector.LampMode = (int)ReadEnumParameter(reader, ProjectorCommand.Lamp4Mode, typeof(Lamp4Mode));
                }
                else
                {
                    projector.LampMode = (int)ReadEnumParameter(reader, ProjectorCommand.Lamp2Mode, typeof(Lamp2Mode));
                }

                projector.LampPower = ReadIntParameter(reader, ProjectorCommand.LampPower);
                projector.RedDMD = ReadBoolParameter(reader, ProjectorCommand.RedDmd);
                projector.GreenDMD = ReadBoolParameter(reader, ProjectorCommand.GreenDmd);
                projector.BlueDMD = ReadBoolParameter(reader, ProjectorCommand.BlueDmd);
                // The target's Is3DProjector must match the saved projector's, since the three 3D
                // elements exist in the file only when that projector reported it.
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

                // Point is a struct, so assigning point to a corner property stores a copy.
                // Reusing the same local for the next pair does not alter corners already set.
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
                projector.EdgeBlendBluBL = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUBottomLeft); ;
                projector.EdgeBlendBluBR = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUBottomRight);
                projector.EdgeBlendBluUnblended = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUUnBlended); ;
                projector.EdgeBlendBluMiddleL = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUMiddleLeft);
                projector.EdgeBlendBluMiddleR = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUMiddleRight);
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

                // The arrays are filled in place: the projector's existing arrays receive the
                // saved values, and no new array is assigned.
                ReadArrayParameter(reader, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
                ReadArrayParameter(reader, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
                ReadArrayParameter(reader, ProjectorCommand.MCGDData, projector.McgdData);
            }
            else
            {
                reader.Skip();
                return;
            }

            // Consumes the Projector end tag that follows the last Parameter.
            reader.ReadEndElement();
        }

        /// <summary>
        /// Returns the Value attribute of the current Parameter as an int when its Name equals the
        /// expected command ignoring case, and 0 when the name differs. A non-Parameter element
        /// throws XmlException. IsStartElement first moves over non-content nodes and accepts an
        /// empty element, which is the form WriteParameter produces.
        /// </summary>
        internal int ReadIntParameter(XmlTextReader reader, ProjectorCommand parameter)
        {
            int ret = 0;

            if ((reader.IsStartElement(ELEMENT_PARAMETER)))
            {
                if (string.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // XmlConvert parses without regard to culture. A missing Value, non-numeric
                    // text or a number outside the int range throws.
                    ret = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
                }

                // Advances past this empty element whether or not the name matched, so the next
                // helper always starts on the following element.
                reader.Read();
            }
            else
            {
                throw new System.Xml.XmlException("Invalid Parameter element");
            }

            return ret;
        }

        /// <summary>
        /// Follows the same pattern as ReadIntParameter but returns a boxed value of enumType, or
        /// the enum's zero value when the name does not match. Callers cast the object to the concrete enum.
        /// </summary>
        internal object ReadEnumParameter(XmlTextReader reader, ProjectorCommand parameter, Type enumType)
        {
            object ret = Enum.ToObject(enumType, 0);

            if ((reader.IsStartElement(ELEMENT_PARAMETER)))
            {
                if (string.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // Enum.Parse accepts the member name written by Enum.ToString, a
                    // comma-separated list for flag combinations, or plain numeric text, so values
                    // written as ints also parse. This overload is case-sensitive and throws
                    // ArgumentException on an unknown name.
                    ret = Enum.Parse(enumType, reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
                }

                reader.Read();
            }
            else
            {
                throw new System.Xml.XmlException("Invalid Parameter element");
            }

            return ret;
        }

        /// <summary>
        /// Returns false when the name does not match; otherwise it behaves like ReadIntParameter.
        /// </summary>
        internal bool ReadBoolParameter(XmlTextReader reader, ProjectorCommand parameter)
        {
            bool ret = false;

            if ((reader.IsStartElement(ELEMENT_PARAMETER)))
            {
                if (string.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // XmlConvert.ToBoolean accepts true, false, 1 and 0 after trimming whitespace;
                    // WriteParameter writes only true or false.
                    ret = XmlConvert.ToBoolean(reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
                }

                reader.Read();
            }
            else
            {
                throw new System.Xml.XmlException("Invalid Parameter element");
            }

            return ret;
        }

        /// <summary>
        /// Copies Count values from the attributes Array0 through Array(Count-1) into the caller's
        /// array, and copies nothing on a name mismatch. The array must be at least Count long or
        /// indexing throws, and entries at or beyond Count keep their old contents. Example:
        /// Count="2" with Array0="0.5" and Array1="1" sets values[0] to 0.5 and values[1] to 1.
        /// </summary>
        internal void ReadArrayParameter(XmlTextReader reader, ProjectorCommand parameter, float[] values)
        {
            if ((reader.IsStartElement(ELEMENT_PARAMETER)))
            {
                if (string.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    int count = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_COUNT));
                    for (int n = 0; n < count; n++)
                    {
                        // The attribute name is built as Array plus the index, matching the
                        // float[] WriteParameter overload. A missing attribute yields null, and
                        // the conversion then throws.
                        values[n] = XmlConvert.ToSingle(reader.GetAttribute(ATTRIBUTE_PARAM_ARRAY + n.ToString()));
                    }
                }

                reader.Read();
            }
            else
            {
                throw new System.Xml.XmlException("Invalid Parameter element");
            }
        }

        /// <summary>
        /// Writes one empty Parameter element whose Name is the command's enum name and whose Value
        /// is culture-invariant integer text, e.g. -12 becomes "-12".
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, int value)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
            writer.WriteEndElement();
        }

        /// <summary>
        /// Writes Value as lower-case "true" or "false", the forms XmlConvert.ToBoolean reads back.
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, bool value)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
            writer.WriteEndElement();
        }

        /// <summary>
        /// Value is value.ToString(): the member name for a defined value, or the number for an
        /// undefined one. ReadEnumParameter's Enum.Parse accepts either.
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, Enum value)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, value.ToString());
            writer.WriteEndElement();
        }

        /// <summary>
        /// Writes the array length as Count and each element as its own ArrayN attribute in
        /// culture-invariant text, so the element stays empty and its attribute list grows with the
        /// array. The order of the attributes does not matter on restore, since each is fetched by
        /// name.
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, float[] values)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PARAM_COUNT, XmlConvert.ToString(values.Length));
            for (int n = 0; n < values.Length; n++)
            {
                writer.WriteAttributeString(ATTRIBUTE_PARAM_ARRAY + n.ToString(), XmlConvert.ToString(values[n]));
            }

            writer.WriteEndElement();
        }
        #endregion
    }
}
