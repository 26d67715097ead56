/*
 * Saves a projector's settings to an XML file and later applies them back to a projector. The file
 * has a Backup root carrying FileVersion, then one Projector element with Model, Serial,
 * FirmwareVersion and Mac attributes, then a fixed run of Parameter elements. Each Parameter
 * element holds a command Name plus either a Value or a Count with indexed Array attributes.
 * Restoring reads those elements strictly by position, so WriteSettings and ReadSettings must list
 * the same parameters in the same order under the same conditions. Values are applied only when
 * the file's Mac attribute equals the target projector's MAC.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Xml;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.TitanLED3DHDBaseT
{
    /// <summary>
    /// Holds only the file path, so one instance can save and then restore the same file. Every
    /// read and write helper works on the caller's reader or writer at its current position.
    /// </summary>
    public sealed class ProjectorBackupFile
    {
        /// <summary>
        /// Path used by both SaveSettings and RestoreSettings. It is set once in the constructor
        /// and never checked until a save or restore opens it.
        /// </summary>
        private string _fileName;

        private const string ATTRIBUTE_PROJ_MAC = "Mac";
        private const string ATTRIBUTE_PROJ_MODEL = "Model";
        private const string ATTRIBUTE_PROJ_SERIAL = "Serial";
        private const string ATTRIBUTE_PROJ_FIRMWARE = "FirmwareVersion";
        private const string ATTRIBUTE_FILE_VERSION = "FileVersion";
        private const string ATTRIBUTE_PARAM_NAME = "Name";
        private const string ATTRIBUTE_PARAM_VALUE = "Value";
        private const string ATTRIBUTE_PARAM_COUNT = "Count";
        private const string ATTRIBUTE_PARAM_ARRAY = "Array"; // Must append an index to this string to form attribute name

        private const string ELEMENT_BACKUP = "Backup";
        private const string ELEMENT_PROJECTOR = "Projector";
        private const string ELEMENT_PARAMETER = "Parameter";

        /// <summary>
        /// Written as the root's FileVersion attribute on save. RestoreSettings never reads it
        /// back, so changing it alters no restore behaviour.
        /// </summary>
        private const int FILE_VERSION = 10;


        /// <summary>
        /// XML config file
        /// </summary>
        /// <param name="fileName">Filename to write & read from</param>
        public ProjectorBackupFile(string fileName)
        {
            // Only the path is stored here. Nothing is opened or created until SaveSettings or
            // RestoreSettings runs.
            _fileName = fileName;
        }


        /// <summary>
        /// Save off the projector's settings to the XML file
        /// </summary>
        /// <param name="projector">Projector object to save settings from</param>
        public void SaveSettings(Projector projector)
        {
            // The writer creates or overwrites the file at _fileName. Disposing it at the end of
            // the using block closes the file even if writing throws part way.
            using (XmlTextWriter writer = new XmlTextWriter(_fileName, Encoding.UTF8))
            {
                // Two-space indentation is for people reading the file. RestoreSettings reads with
                // whitespace handling off, so this layout does not affect restoring.
                writer.Formatting = Formatting.Indented;
                writer.Indentation = 2;

                writer.WriteStartDocument();
                // The comment sits before the root element, and MoveToContent skips it during
                // restore.
                writer.WriteComment("Projector Controller Backup File - (C) 2013 Northwind Visual Ltd, All rights Reserved");
                writer.WriteStartElement(ELEMENT_BACKUP);

                // An attribute has to be written straight after its start element and before any
                // child. This must therefore stay ahead of WriteSettings, or the writer throws.
                writer.WriteAttributeString(ATTRIBUTE_FILE_VERSION, FILE_VERSION.ToString());

                // Adds the single Projector element with all of its Parameter children inside
                // Backup.
                WriteSettings(writer, projector);

                writer.WriteEndElement();
                writer.WriteEndDocument();
                // Pushes any buffered output to the file before the using block disposes the
                // writer.
                writer.Flush();
            }
        }


        /// <summary>
        /// Restore off the projector's settings from the XML file
        /// </summary>
        /// <param name="projector">Projector object to write settings to</param>
        public void RestoreSettings(Projector projector)
        {
            using (XmlTextReader reader = new XmlTextReader(_fileName))
            {
                // Drops the whitespace nodes that the indented layout produces, so each Read()
                // lands directly on the next element or end tag.
                reader.WhitespaceHandling = WhitespaceHandling.None;
                // Skips the XML declaration and the leading comment so the reader sits on the
                // Backup start tag.
                reader.MoveToContent();

                // Checks that the current element is Backup and moves past it, throwing
                // XmlException for any other root. Its FileVersion attribute is ignored.
                reader.ReadStartElement(ELEMENT_BACKUP);

                // Leaves the reader on the Backup end tag only when ReadSettings consumed the
                // whole Projector element.
                ReadSettings(reader, projector);

                // Consumes the closing Backup tag. It throws if anything other than that end tag
                // follows.
                reader.ReadEndElement();
            }
        }


        /// <summary>
        /// Writes the Projector element and one self-closing Parameter element per setting. This
        /// order is the file format: ReadSettings consumes the elements by position, so adding,
        /// removing or reordering a line here needs the same change there.
        /// </summary>
        internal void WriteSettings(XmlTextWriter writer, Projector projector)
        {
            writer.WriteStartElement(ELEMENT_PROJECTOR);

            // Model, Serial and FirmwareVersion are written for reference only. Restoring looks at
            // none of them.
            writer.WriteAttributeString(ATTRIBUTE_PROJ_MODEL, projector.Information.ModelID.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PROJ_SERIAL, projector.Information.SerialNo);
            writer.WriteAttributeString(ATTRIBUTE_PROJ_FIRMWARE, projector.FirmwareVersion);
            // The MAC written here comes from projector.Information.MAC. ReadSettings later
            // compares this attribute against projector.MAC on the target.
            writer.WriteAttributeString(ATTRIBUTE_PROJ_MAC, projector.Information.MAC);

            /* Standard parameters */
            WriteParameter(writer, ProjectorCommand.SystemConfig, projector.SystemConfig);
            WriteParameter(writer, ProjectorCommand.Input3D, projector.Input);
            WriteParameter(writer, ProjectorCommand.Gamut, projector.GamutTable);
            WriteParameter(writer, ProjectorCommand.Orientation, projector.Orientation);
            WriteParameter(writer, ProjectorCommand.FormatterPattern, projector.FormatterPattern);
            WriteParameter(writer, ProjectorCommand.TestPattern, projector.TestPattern);

            // The lamp mode is stored under one of two command names depending on lamp count.
            // ReadSettings makes the same LampCount test on the target projector to pick the name
            // it expects at this position.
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

            // These three elements exist only for 3D projectors. ReadSettings repeats the
            // Is3DProjector test so that its position count stays aligned with the file.
            if (projector.Is3DProjector)
            {
                WriteParameter(writer, ProjectorCommand.DarkTime3D, projector.DarkTime3D);
                WriteParameter(writer, ProjectorCommand.SynchOffset3D, projector.SynchOffset3D);
                WriteParameter(writer, ProjectorCommand.SynchPolarity3D, projector.SynchPolarity3D);
            }

            WriteParameter(writer, ProjectorCommand.Gamma, projector.Gamma);

            /* Warp configuration parameters */
            WriteParameter(writer, ProjectorCommand.SizePosScope, projector.SizePositionScope);

            WriteParameter(writer, ProjectorCommand.HKeyStone, projector.HorzKeystone);
            WriteParameter(writer, ProjectorCommand.VKeyStone, projector.VertKeystone);
            WriteParameter(writer, ProjectorCommand.GeometryEngine, projector.GeometryEngine);
            WriteParameter(writer, ProjectorCommand.WarpSlot, projector.WarpSlot);

            WriteParameter(writer, ProjectorCommand.PinBarrel, projector.PinBarrel);
            WriteParameter(writer, ProjectorCommand.Rotation, projector.Rotation);

            // Each Point is split into two int parameters, X then Y. ReadSettings reads them in
            // that order and rebuilds the Point.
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

            // The four blend points are flattened the same way as the corners: pairs numbered 1 to
            // 4, with X before Y.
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

            /* Advanced Data */
            WriteParameter(writer, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
            // Each array goes through the float[] overload of WriteParameter, producing one
            // element with a Count attribute and one indexed attribute per entry.
            WriteParameter(writer, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
            WriteParameter(writer, ProjectorCommand.MCGDData, projector.McgdData);

            // Closes the Projector element. ReadSettings expects this end tag right after the last
            // array parameter.
            writer.WriteEndElement();
        }

        /// <summary>
        /// Applies the saved values only when the reader is on a Projector element whose Mac
        /// attribute equals projector.MAC, using exact case-sensitive string equality. If that
        /// check fails, no property changes and the reader skips the whole Projector element.
        /// </summary>
        internal void ReadSettings(XmlTextReader reader, Projector projector)
        {
            // IsStartElement first skips to content, then tests the element name. GetAttribute
            // returns null when Mac is absent, and that null would only match a null
            // projector.MAC.
            if (reader.IsStartElement(ELEMENT_PROJECTOR) && (reader.GetAttribute(ATTRIBUTE_PROJ_MAC) == projector.MAC))
            {
                // Steps off the Projector start tag onto the first Parameter element. Every
                // Read*Parameter call below consumes exactly one element and advances to the next.
                reader.Read();

                /* Standard Data */

                projector.SystemConfig = (SystemConfig)ReadEnumParameter(reader, ProjectorCommand.SystemConfig, typeof(SystemConfig));
                // ReadEnumParameter returns a boxed enum, so each call site must cast to
                // the property's type. Here Input3D is unboxed to int for the int-typed Input
                // property.
                projector.Input = (int)ReadEnumParameter(reader, ProjectorCommand.Input3D, typeof(Input3D));
                projector.GamutTable = (Gamut)ReadEnumParameter(reader, ProjectorCommand.Gamut, typeof(Gamut));
                projector.Orientation = (Orientation)ReadEnumParameter(reader, ProjectorCommand.Orientation, typeof(Orientation));
                projector.FormatterPattern = (FormatterPattern)ReadEnumParameter(reader, ProjectorCommand.FormatterPattern, typeof(FormatterPattern));
                projector.TestPattern = (TestPattern)ReadEnumParameter(reader, ProjectorCommand.TestPattern, typeof(TestPattern));

               // Uses the target projector's lamp count, not anything stored in the file. A file
               // saved from a unit with a different count has the other command name at this
               // position.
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

                // Skipped for non-3D targets. The file must then also lack these three elements,
                // or every later read is shifted by three.
                if (projector.Is3DProjector)
                {
                    projector.DarkTime3D = (DarkTime3D)ReadEnumParameter(reader, ProjectorCommand.DarkTime3D, typeof(DarkTime3D));
                    projector.SynchOffset3D = ReadIntParameter(reader, ProjectorCommand.SynchOffset3D);
                    projector.SynchPolarity3D = (SynchPolarity3D)ReadEnumParameter(reader, ProjectorCommand.SynchPolarity3D, typeof(SynchPolarity3D));
                }

                projector.Gamma = (Gamma)ReadEnumParameter(reader, ProjectorCommand.Gamma, typeof(Gamma));

                /* Warp configuration parameters */
                projector.SizePositionScope = (SizePosScope)ReadEnumParameter(reader, ProjectorCommand.SizePosScope, typeof(SizePosScope));

                projector.HorzKeystone = ReadIntParameter(reader, ProjectorCommand.HKeyStone);
                projector.VertKeystone = ReadIntParameter(reader, ProjectorCommand.VKeyStone);

                projector.GeometryEngine = (GeometryEngine)ReadEnumParameter(reader, ProjectorCommand.GeometryEngine, typeof(GeometryEngine));
                projector.WarpSlot = (WarpSlot)ReadEnumParameter(reader, ProjectorCommand.WarpSlot, typeof(WarpSlot));

                projector.PinBarrel = ReadIntParameter(reader, ProjectorCommand.PinBarrel);
                projector.Rotation = ReadIntParameter(reader, ProjectorCommand.Rotation);

                // Point is a struct, so each property assignment below copies coord. Reusing the
                // one variable for all eight points never ties two properties together.
                Point coord = Point.Empty;

                coord.X = ReadIntParameter(reader, ProjectorCommand.Corner4ULX);
                coord.Y = ReadIntParameter(reader, ProjectorCommand.Corner4ULY);

                // Both halves must be read before assigning. The property receives the whole point
                // at once, for example X=-12 and Y=40 become Point(-12, 40).
                projector.Corner4UL = coord;

                coord.X = ReadIntParameter(reader, ProjectorCommand.Corner4URX);
                coord.Y = ReadIntParameter(reader, ProjectorCommand.Corner4URY);

                projector.Corner4UR = coord;

                coord.X = ReadIntParameter(reader, ProjectorCommand.Corner4LLX);
                coord.Y = ReadIntParameter(reader, ProjectorCommand.Corner4LLY);

                projector.Corner4LL = coord;

                coord.X = ReadIntParameter(reader, ProjectorCommand.Corner4LRX);
                coord.Y = ReadIntParameter(reader, ProjectorCommand.Corner4LRY);

                projector.Corner4LR = coord;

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

                // The same reused coord now carries the reduced blend points. Each assignment
                // again copies the value, so the corner properties set above are unaffected.
                coord.X = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUX1);
                coord.Y = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUY1);

                projector.EdgeBlendBluReducedTLXY1 = coord;

                coord.X = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUX2);
                coord.Y = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUY2);

                projector.EdgeBlendBluReducedTRXY2 = coord;

                coord.X = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUX3);
                coord.Y = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUY3);

                projector.EdgeBlendBluReducedBLXY3 = coord;

                coord.X = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUX4);
                coord.Y = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUY4);

                projector.EdgeBlendBluReducedBRXY4 = coord;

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

                /* Advanced Data */
                ReadArrayParameter(reader, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
                // The array readers fill the projector's existing arrays in place rather than
                // assigning new ones. Each target array must already be at least as long as the
                // file's Count.
                ReadArrayParameter(reader, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
                ReadArrayParameter(reader, ProjectorCommand.MCGDData, projector.McgdData);
            }
            else
            {
                reader.Skip();
                return;
            }

            // On success this consumes the Projector end tag that follows the last array
            // parameter.
            reader.ReadEndElement();
        }


        /// <summary>
        /// Reads one Parameter element at the current position and returns its Value as an int. If
        /// the element's Name differs from the expected command, ignoring case, the result is 0,
        /// yet the element is still consumed so later reads stay aligned. For example, expecting
        /// HKeyStone while the file holds LampPower here returns 0 and skips the LampPower element.
        /// </summary>
        internal int ReadIntParameter(XmlTextReader reader, ProjectorCommand parameter)
        {
            int value = 0;

            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                // The command enum's ToString gives the same name WriteParameter stored. The
                // case-insensitive match accepts hand-edited files that differ only in case.
                if (string.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // XmlConvert parses with invariant culture, matching how WriteParameter
                    // formatted the value. A non-integer Value throws FormatException and stops
                    // the restore.
                    value = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
                }

                // Steps past the self-closing Parameter element to whatever node follows it.
                reader.Read();
            }
            else
            {
                // A missing Parameter element, for example reaching the Projector end tag early,
                // is a structural error rather than a default value.
                throw new XmlException("Invalid Parameter element");
            }

            return value;
        }


        /// <summary>
        /// Works like ReadIntParameter but parses Value with Enum.Parse into enumType. It returns
        /// the zero member when the name does not match.
        /// </summary>
        internal object ReadEnumParameter(XmlTextReader reader, ProjectorCommand parameter, Type enumType)
        {
            object value = Enum.ToObject(enumType, 0);

            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                if (string.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // Enum.Parse is case-sensitive here. It accepts a member name, a
                    // comma-separated flag list or a numeric string, and throws ArgumentException
                    // for a name that enumType does not define.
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
        /// Works like ReadIntParameter for booleans and returns false on a name mismatch.
        /// </summary>
        internal bool ReadBoolParameter(XmlTextReader reader, ProjectorCommand parameter)
        {
            bool value = false;

            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                if (string.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // XmlConvert.ToBoolean accepts true, false, 1 and 0. WriteParameter emits true
                    // or false through XmlConvert.ToString.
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
        /// Fills the caller's array from one Parameter element instead of returning a value. On a
        /// name mismatch the array is left as it was and the element is still consumed.
        /// </summary>
        internal void ReadArrayParameter(XmlTextReader reader, ProjectorCommand parameter, float[] values)
        {
            int count;

            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                if (string.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // Count decides how many entries are copied. Entries at or beyond Count keep
                    // their existing values, and a Count larger than values.Length throws
                    // IndexOutOfRangeException partway through the loop.
                    count = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_COUNT));

                    for (int i = 0; i < count; i++)
                    {
                        // Attribute names are the prefix plus a decimal index. With Count="2",
                        // Array0="1.5" and Array1="-0.25", values[0] becomes 1.5 and values[1]
                        // becomes -0.25.
                        values[i] = XmlConvert.ToSingle(reader.GetAttribute(ATTRIBUTE_PARAM_ARRAY + i.ToString()));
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
        /// Writes one self-closing Parameter element with Name and Value. XmlConvert formats the
        /// int culture-invariantly, so ReadIntParameter can parse it on any machine.
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, int value)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);

            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));

            writer.WriteEndElement();
        }


        /// <summary>
        /// The bool overload writes true or false, which ReadBoolParameter reads back with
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
        /// Enum values are written by name through ToString. An undefined numeric value is written
        /// as its number, and a flags combination as a comma-separated list, both of which
        /// Enum.Parse accepts back.
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, Enum value)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);

            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, value.ToString());

            writer.WriteEndElement();
        }


        /// <summary>
        /// Writes Count and then one attribute per entry, Array0 upward, all on a single element. A
        /// two-entry array {0.5, 2} becomes Count="2" Array0="0.5" Array1="2".
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, float[] values)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);

            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PARAM_COUNT, XmlConvert.ToString(values.Length));

            for (int i = 0; i < values.Length; i++)
            {
                // XmlConvert formats each float culture-invariantly, so decimal separators survive
                // a round trip through ReadArrayParameter on machines with different regional
                // settings.
                writer.WriteAttributeString(ATTRIBUTE_PARAM_ARRAY + i.ToString(), XmlConvert.ToString(values[i]));
            }

            writer.WriteEndElement();
        }
    }
}
