/*
 * Saves a projector's settings to an XML file laid out as a Backup root, one Projector element
 * with identity attributes, and a flat run of empty Parameter elements, and applies such a file
 * back to a projector. On save, SaveSettings opens the file and root, then WriteSettings emits one
 * Parameter per setting through the WriteParameter overloads, chosen by the value's static type.
 * On restore, RestoreSettings opens the reader and ReadSettings checks the Mac attribute, then
 * walks the parameters with the Read*Parameter helpers. Parameters are matched by position, not
 * looked up by name, so the write and read sequences must keep the same order and the same
 * conditional branches.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Xml;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.TitanLED3D
{
    /// <summary>
    /// Represents a backup file of the projector's settings
    /// </summary>
    public sealed class ProjectorBackupFile
    {
        #region Fields

        /// <summary>
        /// Path of the backup file. SaveSettings creates or overwrites it and RestoreSettings opens
        /// it for reading, so one instance can serve both operations in turn.
        /// </summary>
        private string _fileName;

        #endregion

        #region Constants  (XML config file)

        /// <summary>
        /// Attribute names on the Projector element that identify the unit. Of these, ReadSettings
        /// only reads Mac, and compares it with an exact string match.
        /// </summary>
        private const string ATTRIBUTE_PROJ_MAC             = "Mac";
        private const string ATTRIBUTE_PROJ_MODEL           = "Model";
        private const string ATTRIBUTE_PROJ_SERIAL          = "Serial";
        private const string ATTRIBUTE_PROJ_FIRMWARE        = "FirmwareVersion";
        private const string ATTRIBUTE_FILE_VERSION         = "FileVersion";
        /// <summary>
        /// Name carries the ProjectorCommand member name and Value carries the formatted setting.
        /// Array parameters carry Count plus one attribute per item, named Array0, Array1 and so
        /// on, instead of Value.
        /// </summary>
        private const string ATTRIBUTE_PARAM_NAME           = "Name";
        private const string ATTRIBUTE_PARAM_VALUE          = "Value";
        private const string ATTRIBUTE_PARAM_COUNT          = "Count";
        private const string ATTRIBUTE_PARAM_ARRAY          = "Array";
        /// <summary>
        /// Element names for the three levels of the file: one Backup root, one Projector child,
        /// and empty Parameter elements inside it.
        /// </summary>
        private const string ELEMENT_BACKUP                 = "Backup";
        private const string ELEMENT_PROJECTOR              = "Projector";
        private const string ELEMENT_PARAMETER              = "Parameter";

        /// <summary>
        /// Format number written as the FileVersion attribute on the Backup root.
        /// </summary>
        private const int FILE_VERSION = 10;

        #endregion

        #region Constructor

        /// <summary>
        /// Stores the path only; no file is opened until SaveSettings or RestoreSettings is called.
        /// </summary>
        public ProjectorBackupFile(string fileName)
        {
            _fileName = fileName;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Saves the projectors settings to XML config file
        /// </summary>
        /// <param name="projector"></param>
        public void SaveSettings(Projector projector)
        {
            // Given a path, XmlTextWriter creates the file or truncates an existing one. The using
            // block closes it even if a write throws, which leaves only what was written up to
            // that point.
            using (XmlTextWriter writer = new XmlTextWriter(_fileName, Encoding.UTF8))
            {
                // Two-space indentation puts each Parameter element on its own line;
                // RestoreSettings tells the reader to drop that whitespace again.
                writer.Formatting = Formatting.Indented;
                writer.Indentation = 2;

                writer.WriteStartDocument();
                // A fixed XML comment placed before the root. On restore, MoveToContent steps over
                // it to reach the Backup element.
                writer.WriteComment("Projector Controller Backup File - (C) 2013 Northwind Optics Ltd, All rights Reserved");

                writer.WriteStartElement(ELEMENT_BACKUP);
                // The root holds only the format number; all settings live under the Projector
                // element that WriteSettings adds.
                writer.WriteAttributeString(ATTRIBUTE_FILE_VERSION, FILE_VERSION.ToString());

                WriteSettings(writer, projector);

                writer.WriteEndElement();
                writer.WriteEndDocument();
                writer.Flush();
            }
        }

        /// <summary>
        /// Restores the projectors settings from XML config file
        /// </summary>
        /// <param name="projector"></param>
        public void RestoreSettings(Projector projector)
        {
            // The reader moves forward only, in one pass, so each step below has to meet exactly
            // the node the writer put at that position.
            using (XmlTextReader reader = new XmlTextReader(_fileName))
            {
                // Prohibiting DTDs and clearing the resolver stops the reader from processing
                // document type declarations or fetching external resources named in the file. A
                // file that contains a DTD makes the reader throw XmlException.
                reader.DtdProcessing = DtdProcessing.Prohibit;
                reader.XmlResolver = null;
                // Whitespace from the indented layout is not reported as nodes, so each Read moves
                // from one Parameter element straight to the next element.
                reader.WhitespaceHandling = WhitespaceHandling.None;
                // Skips the XML declaration and the leading comment, so the reader ends up on the
                // Backup start tag.
                reader.MoveToContent();

                // Throws XmlException if the root is not named Backup; otherwise it moves on to
                // the Projector element that ReadSettings expects.
                reader.ReadStartElement(ELEMENT_BACKUP);
                ReadSettings(reader, projector);
                // Consumes the Backup end tag after ReadSettings has consumed the Projector end
                // tag, and throws XmlException if any other node is found there.
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Writes the subcomponents to the writer.
        /// </summary>
        /// <param name="writer"></param>
        internal void WriteSettings(XmlTextWriter writer, Projector projector)
        {
            // The identity attributes are written before any parameter, so on restore the Mac
            // attribute can be checked while the reader is still on the Projector start tag.
            writer.WriteStartElement(ELEMENT_PROJECTOR);
            writer.WriteAttributeString(ATTRIBUTE_PROJ_MODEL, projector.Information.ModelID.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PROJ_SERIAL, projector.Information.SerialNo);
            writer.WriteAttributeString(ATTRIBUTE_PROJ_FIRMWARE, projector.FirmwareVersion);
            writer.WriteAttributeString(ATTRIBUTE_PROJ_MAC, projector.Information.MAC);

            // write all params
            WriteParameter(writer, ProjectorCommand.SystemConfig, projector.SystemConfig);

            // ReadSettings assigns Input as an int, so it binds to the int overload here and is
            // stored as a number rather than an enum name. ReadSettings parses that number back
            // against Input3D.
            WriteParameter(writer, ProjectorCommand.Input3D, projector.Input);

            // C# picks the overload from the static type of the third argument, so each type gets
            // its own text form. Enum-typed properties go through the Enum overload and are stored
            // by member name, ints as digits, bools as true or false, and float arrays as Count
            // plus items.
            WriteParameter(writer, ProjectorCommand.Gamut, projector.GamutTable);

            WriteParameter(writer, ProjectorCommand.Orientation, projector.Orientation);

            WriteParameter(writer, ProjectorCommand.FormatterPattern, projector.FormatterPattern);

            WriteParameter(writer, ProjectorCommand.TestPattern, projector.TestPattern);

            // The lamp mode is stored under the Lamp4Mode or Lamp2Mode name, depending on
            // LampCount. Any count other than 4, including 0 or 1, takes the Lamp2Mode name.
            // ReadSettings branches on the same condition so the name it expects matches the one
            // stored.
            if (projector.LampCount == 4)
            {
                WriteParameter(writer, ProjectorCommand.Lamp4Mode, projector.LampMode);
            }
            else
            {
                WriteParameter(writer, ProjectorCommand.Lamp2Mode, projector.LampMode);
            }


            WriteParameter(writer, ProjectorCommand.LampPower, projector.LampPower);

            // The three DMD flags use the bool overload, so the file holds lower-case true or
            // false for each.
            WriteParameter(writer, ProjectorCommand.RedDmd, projector.RedDMD);

            WriteParameter(writer, ProjectorCommand.GreenDmd, projector.GreenDMD);

            WriteParameter(writer, ProjectorCommand.BlueDmd, projector.BlueDMD);

            // The three 3D timing parameters appear in the file only for a 3D unit. ReadSettings
            // consumes elements by position, so a restore must see the same Is3DProjector value.
            // Otherwise every later read meets an element with a different name and the rest of
            // the sequence is misaligned.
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

            // Each corner Point is split into two int parameters, X then Y. ReadSettings rebuilds
            // the Point from them in that same order.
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

            // The blend widths, the BLU levels and the four reduced points follow as one fixed
            // run. ReadSettings reads them in exactly this order, so any insertion here needs the
            // matching read at the same place.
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

            // The four reduced points are each split into an X and a Y parameter numbered 1 to 4.
            // They map one to one onto the Points that ReadSettings rebuilds.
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

            // The Pip settings mix enum-named values with plain ints; the read side uses
            // ReadEnumParameter and ReadIntParameter in the same pattern.
            WriteParameter(writer, ProjectorCommand.PipInput, projector.PipInput);

            WriteParameter(writer, ProjectorCommand.PipMode, projector.PipMode);

            WriteParameter(writer, ProjectorCommand.PipSize, projector.PipSize);

            WriteParameter(writer, ProjectorCommand.PipPosition, projector.PipPosition);

            WriteParameter(writer, ProjectorCommand.PipHPosition, projector.PipHposition);

            WriteParameter(writer, ProjectorCommand.PipVPosition, projector.PipVposition);

            WriteParameter(writer, ProjectorCommand.Latency, projector.Latency);

            // BlankingEnable is stored as a bool, while the four blanking edges that follow are
            // ints.
            WriteParameter(writer, ProjectorCommand.BlankingEnable, projector.EnableBlanking);

            WriteParameter(writer, ProjectorCommand.BlankingTop, projector.BlankingT);

            WriteParameter(writer, ProjectorCommand.BlankingBottom, projector.BlankingB);

            WriteParameter(writer, ProjectorCommand.BlankingLeft, projector.BlankingL);

            WriteParameter(writer, ProjectorCommand.BlankingRight, projector.BlankingR);

            WriteParameter(writer, ProjectorCommand.VerticalMode, projector.VerticalMode);

            // The three float tables come last. Each is written as a Count attribute followed by
            // one ArrayN attribute per item; for example, an array of length 3 gives Count="3"
            // with Array0, Array1 and Array2.
            WriteParameter(writer, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);

            WriteParameter(writer, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);

            WriteParameter(writer, ProjectorCommand.MCGDData, projector.McgdData);

            // Closes the Projector element. On restore, the reader stands on this end tag after
            // the last table is read.
            writer.WriteEndElement();
        }

        /// <summary>
        /// Reads the settings from XML file
        /// </summary>
        /// <param name="reader"></param>
        internal void ReadSettings(XmlTextReader reader, Projector projector)
        {
            // Settings are applied only when the reader is on a Projector element whose Mac
            // attribute equals projector.MAC exactly, case included, because == on strings is
            // ordinal. This keeps a backup from another unit from being applied to this one.
            if (reader.IsStartElement(ELEMENT_PROJECTOR) &&
                reader.GetAttribute(ATTRIBUTE_PROJ_MAC) == projector.MAC)
            {
                // Moves off the Projector start tag onto the first Parameter element. From here
                // on, every helper call consumes exactly one element, in the order WriteSettings
                // wrote them.
                reader.Read();
                
                // Each enum read returns a boxed member, which is cast back to the property's
                // type. The enum type passed must be the one whose names were written, because
                // Enum.Parse here is case-sensitive and throws ArgumentException on a name it does
                // not know.
                projector.SystemConfig = (SystemConfig)ReadEnumParameter(reader, 
                                                                         ProjectorCommand.SystemConfig, 
                                                                         typeof(SystemConfig));

                // Input was written as a number, and Enum.Parse also accepts numeric text. A
                // stored "2" becomes the Input3D value 2, even if no member has that value, and is
                // then unboxed to int for the property.
                projector.Input = (int)ReadEnumParameter(reader,
                                                         ProjectorCommand.Input3D,
                                                         typeof(Input3D));

                projector.GamutTable = (Gamut)ReadEnumParameter(reader, 
                                                                ProjectorCommand.Gamut, 
                                                                typeof(Gamut));

                projector.Orientation = (Orientation)ReadEnumParameter(reader,
                                                                        ProjectorCommand.Orientation,
                                                                        typeof(Orientation));

                projector.FormatterPattern = (FormatterPattern)ReadEnumParameter(reader,
                                                                                 ProjectorCommand.FormatterPattern,
                                                                                 typeof(FormatterPattern));

                projector.TestPattern = (TestPattern)ReadEnumParameter(reader, 
                                                                       ProjectorCommand.TestPattern, 
                                                                       typeof(TestPattern));
                
                // Mirrors the LampCount branch in WriteSettings, so the expected name, Lamp4Mode
                // or Lamp2Mode, matches the stored one. LampMode is assigned as an int, just like
                // Input.
                if (projector.LampCount == 4)
                {
                    projector.LampMode = (int)ReadEnumParameter(reader, 
                                                                ProjectorCommand.Lamp4Mode, 
                                                                typeof(Lamp4Mode));
                }
                else
                {
                    projector.LampMode = (int)ReadEnumParameter(reader, 
                                                                ProjectorCommand.Lamp2Mode, 
                                                                typeof(Lamp2Mode));
                }

                projector.LampPower = ReadIntParameter(reader, ProjectorCommand.LampPower);

                projector.RedDMD = ReadBoolParameter(reader, ProjectorCommand.RedDmd);

                projector.GreenDMD = ReadBoolParameter(reader, ProjectorCommand.GreenDmd);

                projector.BlueDMD = ReadBoolParameter(reader, ProjectorCommand.BlueDmd);

                // Must take the same branch as WriteSettings. The three 3D elements are in the
                // file only if Is3DProjector was true when it was saved.
                if (projector.Is3DProjector)
                {
                    projector.DarkTime3D = (DarkTime3D)ReadEnumParameter(reader, 
                                                                         ProjectorCommand.DarkTime3D, 
                                                                         typeof(DarkTime3D));

                    projector.SynchOffset3D = ReadIntParameter(reader, ProjectorCommand.SynchOffset3D);

                    projector.SynchPolarity3D = (SynchPolarity3D)ReadEnumParameter(reader, 
                                                                                   ProjectorCommand.SynchPolarity3D, 
                                                                                   typeof(SynchPolarity3D));
                }

                projector.Gamma = (Gamma)ReadEnumParameter(reader, ProjectorCommand.Gamma, typeof(Gamma));

                projector.SizePositionScope = (SizePosScope)ReadEnumParameter(reader,
                                                                              ProjectorCommand.SizePosScope,
                                                                              typeof(SizePosScope));

                projector.HorzKeystone = ReadIntParameter(reader, ProjectorCommand.HKeyStone);

                projector.VertKeystone = ReadIntParameter(reader, ProjectorCommand.VKeyStone);

                projector.GeometryEngine = (Warp.GeometryEngine)ReadEnumParameter(reader,
                                                                                  ProjectorCommand.GeometryEngine,
                                                                                  typeof(Warp.GeometryEngine));

                projector.WarpSlot = (Warp.WarpSlot)ReadEnumParameter(reader, ProjectorCommand.WarpSlot, typeof(Warp.WarpSlot));

                projector.PinBarrel = ReadIntParameter(reader, ProjectorCommand.PinBarrel);

                projector.Rotation = ReadIntParameter(reader, ProjectorCommand.Rotation);

                // Point is a struct, so each assignment to a Corner property below copies the
                // current X and Y. Reusing one local for every corner, and later for the reduced
                // points, does not tie those properties together.
                Point result = Point.Empty;

                result.X = ReadIntParameter(reader, ProjectorCommand.Corner4ULX);

                result.Y = ReadIntParameter(reader, ProjectorCommand.Corner4ULY);

                projector.Corner4UL = result;

                result.X = ReadIntParameter(reader, ProjectorCommand.Corner4URX);

                result.Y = ReadIntParameter(reader, ProjectorCommand.Corner4URY);

                projector.Corner4UR = result;

                result.X = ReadIntParameter(reader, ProjectorCommand.Corner4LLX);

                result.Y = ReadIntParameter(reader, ProjectorCommand.Corner4LLY);

                projector.Corner4LL = result;

                result.X = ReadIntParameter(reader, ProjectorCommand.Corner4LRX);

                result.Y = ReadIntParameter(reader, ProjectorCommand.Corner4LRY);

                projector.Corner4LR = result;

                projector.DviBoostEq = ReadBoolParameter(reader, ProjectorCommand.DviBoostEq);

                projector.DigitalColorSpace = (DigitalColorSpace)ReadEnumParameter(reader,
                                                                                   ProjectorCommand.DigitalColorSpace,
                                                                                   typeof(DigitalColorSpace));

                projector.DigitalRange = (DigitalRange)ReadEnumParameter(reader,
                                                                         ProjectorCommand.DigitalRange,
                                                                         typeof(DigitalRange));

                projector.DviPort = (DviPort)ReadEnumParameter(reader,
                                                               ProjectorCommand.DviPort,
                                                               typeof(DviPort));

                projector.ComponentColorSpace = (ComponentColorSpace)ReadEnumParameter(reader,
                                                                                       ProjectorCommand.ComponentColorSpace,
                                                                                       typeof(ComponentColorSpace));

                projector.ComponentSyncType = (ComponentSyncType)ReadEnumParameter(reader,
                                                                                   ProjectorCommand.ComponentSyncType,
                                                                                   typeof(ComponentSyncType));
                
                projector.Stream3GSDI = (Stream3GSDI)ReadEnumParameter(reader,
                                                                       ProjectorCommand.Stream3GSDI,
                                                                       typeof(Stream3GSDI));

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

                // The same local is reused for the four reduced points, reading X before Y as they
                // were written.
                result.X = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUX1);

                result.Y = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUY1);

                projector.EdgeBlendBluReducedTLXY1 = result;

                result.X = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUX2);

                result.Y = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUY2);

                projector.EdgeBlendBluReducedTRXY2 = result;

                result.X = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUX3);

                result.Y = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUY3);

                projector.EdgeBlendBluReducedBLXY3 = result;

                result.X = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUX4);

                result.Y = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUY4);

                projector.EdgeBlendBluReducedBRXY4 = result;

                projector.EdgeBlendBlending = (EdgeBlendBlending)ReadEnumParameter(reader,
                                                                                   ProjectorCommand.EdgeBlendBlending,
                                                                                   typeof(EdgeBlendBlending));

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

                // The tables are written into the arrays these properties return; the properties
                // themselves are not assigned. Each array must already be at least as long as the
                // stored Count, or indexing past its end throws IndexOutOfRangeException.
                ReadArrayParameter(reader, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);

                ReadArrayParameter(reader, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);

                ReadArrayParameter(reader, ProjectorCommand.MCGDData, projector.McgdData);
            }
            else
            {
                reader.Skip();
                return;
            }
            
            // After the last table, the reader is on the Projector end tag. Consuming it here
            // leaves the Backup end tag for RestoreSettings.
            reader.ReadEndElement();
        }

        /// <summary>
        /// Reads the int parameter (and value).
        /// </summary>
        /// <param name="reader"></param>
        internal int ReadIntParameter(XmlTextReader reader, ProjectorCommand parameter)
        {
            // Defaults to 0, which is what the caller gets when the element's Name differs from
            // the expected command. The element is consumed either way.
            int result = default(int);

            // IsStartElement first skips to the next content node, then requires a start tag named
            // Parameter. If the Projector end tag comes early, for example in a file with fewer
            // parameters than this code reads, the branch below throws XmlException.
            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                // The Name check ignores case. A missing Name attribute comes back as null, and
                // String.Compare ranks null before any string, so it counts as a mismatch.
                if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), 
                                   parameter.ToString(),
                                   StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // XmlConvert parses by invariant rules, so "-12" reads the same under any
                    // system locale. A Value that is not an integer throws FormatException, and
                    // one outside the int range throws OverflowException.
                    result = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
                }

                // Steps past the empty Parameter element to the next node. This advance happens
                // even on a name mismatch, so the sequence always moves forward by exactly one
                // element.
                reader.Read();
            }
            else
            {
                throw new XmlException("Invalid Parameter element");
            }

            return result;
        }

        /// <summary>
        /// Reads the enum parameter (and value).
        /// </summary>
        /// <param name="reader"></param>
        internal object ReadEnumParameter(XmlTextReader reader, ProjectorCommand parameter, Type enumType)
        {
            // Stays the zero value when the Name does not match.
            object result = Enum.ToObject(enumType, 0);

            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), 
                                   parameter.ToString(),
                                   StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // Enum.Parse accepts either a member name or numeric text, so it handles both
                    // the names written by the Enum overload and the numbers written by the int
                    // overload.
                    result = Enum.Parse(enumType, reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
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
        /// Reads the bool parameter (and value).
        /// </summary>
        /// <param name="reader"></param>
        internal bool ReadBoolParameter(XmlTextReader reader, ProjectorCommand parameter)
        {
            // False is the fallback when the name does not match.
            bool result = false;

            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), 
                                   parameter.ToString(),
                                   StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // XmlConvert.ToBoolean accepts "true", "false", "1" and "0", with surrounding
                    // whitespace allowed. Any other text, including "True", throws
                    // FormatException.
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
        /// Reads the array parameter (and values).
        /// </summary>
        /// <param name="reader"></param>
        internal void ReadArrayParameter(XmlTextReader reader, ProjectorCommand parameter, float[] values)
        {
            // Same rule as the other readers: the current content node must be a Parameter start
            // tag, or XmlException is thrown.
            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), 
                                   parameter.ToString(),
                                   StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // Count says how many ArrayN attributes to read. With Count="0" the loop does
                    // nothing and the array keeps its contents; on a name mismatch the array is
                    // also left unchanged.
                    int count = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_COUNT));

                    for (int i = 0; i < count; i++)
                    {
                        // Attribute names are built as Array0, Array1 and so on.
                        // XmlConvert.ToSingle parses invariantly and also takes INF, -INF and NaN
                        // as XmlConvert.ToString writes them.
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
        /// Writes the int parameter (and value).
        /// </summary>
        /// <param name="writer"></param>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, int value)
        {
            // Produces an empty element such as <Parameter Name="LampPower" Value="80" />.
            // XmlConvert formats the number without culture-specific signs or group separators.
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
            writer.WriteEndElement();
        }

        /// <summary>
        /// Writes the bool parameter (and value).
        /// </summary>
        /// <param name="writer"></param>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, bool value)
        {
            // Value is written as lower-case "true" or "false", the forms ReadBoolParameter parses
            // back.
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
            writer.WriteEndElement();
        }
        
        /// <summary>
        /// Writes the enum parameter (and value).
        /// </summary>
        /// <param name="writer"></param>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, Enum value)
        {
            // value.ToString() gives the member name, or plain digits when the value has no named
            // member. Enum.Parse on the read side accepts both forms.
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, value.ToString());
            writer.WriteEndElement();
        }
        
        /// <summary>
        /// Writes the array parameter (and values).
        /// </summary>
        /// <param name="writer"></param>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, float[] values)
        {
            // Count is written before the items so the reader knows how many ArrayN attributes to
            // fetch. For example, {0.5, 1} yields Count="2" Array0="0.5" Array1="1".
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PARAM_COUNT, XmlConvert.ToString(values.Length));

            for (int i = 0; i < values.Length; i++)
            {
                // XmlConvert writes a float in invariant round-trip form, so the value reads back
                // exactly and a locale with a comma decimal mark does not change the text.
                writer.WriteAttributeString(ATTRIBUTE_PARAM_ARRAY + i.ToString(), 
                                            XmlConvert.ToString(values[i]));
            }

            writer.WriteEndElement();
        }


        #endregion
    }
}
