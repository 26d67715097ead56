/*
 * Saves a projector's settings as a flat XML document and later applies that document to a
 * projector. The document holds a Backup root, one Projector element with model, serial, firmware
 * and hardware-address attributes, and then one empty Parameter element per setting. SaveSettings
 * and RestoreSettings open the file and handle the root element, while WriteSettings and
 * ReadSettings walk the same fixed list of settings in the same order. Reading goes by position:
 * each Read*Parameter helper looks at the next Parameter element, takes its value only if the Name
 * matches, and always moves one element forward. Any change to the write sequence must therefore
 * be made to the read sequence too. Restored values reach the projector through its property
 * setters, one at a time, in file order.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.QuadTitan3DHDBaseT
{
    #region Projector Backup File

    /// <summary>
    /// Class to save/restore Projector Settings
    /// </summary>
    public sealed class ProjectorBackupFile
    {
        #region Private Constants

        /// <summary>
        /// Projector element level attributes
        /// </summary>
        private const string ATTRIBUTE_PROJ_MAC = "Mac";
        /// <summary>
        /// Written on the Projector element as identification; ReadSettings checks only the Mac
        /// attribute.
        /// </summary>
        private const string ATTRIBUTE_PROJ_MODEL = "Model";
        private const string ATTRIBUTE_PROJ_SERIAL = "Serial";
        private const string ATTRIBUTE_PROJ_FIRMWARE = "FirmwareVersion";

        /// <summary>
        /// Holds FILE_VERSION on the Backup root element.
        /// </summary>
        private const string ATTRIBUTE_FILE_VERSION = "FileVersion";

        /// <summary>
        /// Parameter element level attribute
        /// </summary>
        private const string ATTRIBUTE_PARAM_NAME = "Name";
        /// <summary>
        /// Value carries a single int, bool or enum value; Count and Array are used only for float
        /// arrays, whose items are stored as attributes Array0, Array1 and so on.
        /// </summary>
        private const string ATTRIBUTE_PARAM_VALUE = "Value";
        private const string ATTRIBUTE_PARAM_COUNT = "Count";
        private const string ATTRIBUTE_PARAM_ARRAY = "Array";


        /// <summary>
        /// Name of the backup file element
        /// </summary>
        private const string ELEMENT_BACKUP = "Backup";
        /// <summary>
        /// The Backup root contains exactly one Projector element, and the Parameter elements are
        /// its children.
        /// </summary>
        private const string ELEMENT_PROJECTOR = "Projector";
        private const string ELEMENT_PARAMETER = "Parameter";



        /// <summary>
        /// Written as text into the FileVersion attribute of the root when saving.
        /// </summary>
        private const int FILE_VERSION = 10;
        #endregion

        #region Private Variables

        /// <summary>
        /// Path used by both SaveSettings and RestoreSettings; each call opens the file anew, so
        /// one instance can save and then restore.
        /// </summary>
        private string _fileName;

        #endregion

        #region Constructors

        /// <summary>
        /// Only stores the path; the file is not touched until SaveSettings or RestoreSettings
        /// runs.
        /// </summary>
        public ProjectorBackupFile(string fileName)
        {
            _fileName = fileName;
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Creates or overwrites the file, then writes the declaration, a comment, the Backup root
        /// with its FileVersion attribute and, through WriteSettings, the Projector element with
        /// all its parameters.
        /// </summary>
        public void SaveSettings(Projector projector)
        {
            // The using block closes the file even if reading a projector property throws partway
            // through WriteSettings.
            using (XmlTextWriter writer = new XmlTextWriter(_fileName, Encoding.UTF8))
            {
                // Indentation only affects how the file looks, because RestoreSettings reads with
                // whitespace handling set to None.
                writer.Formatting = Formatting.Indented;
                writer.Indentation = 2;

                writer.WriteStartDocument();

                // This comment node is skipped on restore by MoveToContent.
                writer.WriteComment("Projector Controller Backup File - (C) 2013 Example Vendor Ltd, All rights Reserved");

                writer.WriteStartElement(ELEMENT_BACKUP);
                writer.WriteAttributeString(ATTRIBUTE_FILE_VERSION, FILE_VERSION.ToString());

                // Everything between the root start and end tags comes from WriteSettings, so the
                // root holds the single Projector element.
                WriteSettings(writer, projector);

                writer.WriteEndElement();
                writer.WriteEndDocument();
                // Pushes buffered output to the file before the using block disposes the writer.
                writer.Flush();
            }
        }

        /// <summary>
        /// Opens the file for reading and applies its settings through ReadSettings; this needs the
        /// exact layout SaveSettings produces.
        /// </summary>
        public void RestoreSettings(Projector projector)
        {
            using (XmlTextReader reader = new XmlTextReader(_fileName))
            {
                // A file that contains a DOCTYPE declaration makes the reader throw XmlException
                // instead of processing it.
                reader.DtdProcessing = DtdProcessing.Prohibit;
                // ignore comment
                reader.WhitespaceHandling = WhitespaceHandling.None;
                // Moves past the XML declaration and the leading comment to the root element.
                reader.MoveToContent();
                // Throws XmlException if the root is not Backup; otherwise it consumes the start
                // tag so that the reader sits on the Projector element.
                reader.ReadStartElement(ELEMENT_BACKUP);

                // ReadSettings consumes the whole Projector element, including its end tag, so the
                // next node should be the root's end tag.
                ReadSettings(reader, projector);

                // Consumes the closing Backup tag and throws if anything else is found there.
                reader.ReadEndElement();
            }
        }
        #endregion

        #region Internals - Save Settings

        /// <summary>
        /// Writes the Projector element and one Parameter element per setting, in a fixed order
        /// that ReadSettings repeats call for call. Only the overload chosen by the property's
        /// static type decides whether the value is stored as a number, a bool, an enum name or an
        /// array.
        /// </summary>
        internal void WriteSettings(XmlTextWriter writer, Projector projector)
        {
            // Identification attributes go on the Projector element itself, so they can be checked
            // before any Parameter is read.
            writer.WriteStartElement(ELEMENT_PROJECTOR);

            writer.WriteAttributeString(ATTRIBUTE_PROJ_MODEL, projector.Information.ModelID.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PROJ_SERIAL, projector.Information.SerialNo);
            writer.WriteAttributeString(ATTRIBUTE_PROJ_FIRMWARE, projector.FirmwareVersion);
            // This Mac attribute is the value that ReadSettings compares with the target projector
            // before it applies anything.
            writer.WriteAttributeString(ATTRIBUTE_PROJ_MAC, projector.Information.MAC);

            // Save Global non-model Envionment specific settings
            WriteParameter(writer, ProjectorCommand.SystemConfig, projector.SystemConfig);
            // Input and LampMode go through the int overload, so their Value is numeric text such
            // as "3"; the read side still handles them because Enum.Parse accepts numeric text.
            WriteParameter(writer, ProjectorCommand.Input3D, projector.Input);
            WriteParameter(writer, ProjectorCommand.Gamut, projector.GamutTable);
            WriteParameter(writer, ProjectorCommand.Orientation, projector.Orientation);
            WriteParameter(writer, ProjectorCommand.FormatterPattern, projector.FormatterPattern);
            WriteParameter(writer, ProjectorCommand.TestPattern, projector.TestPattern);

            // The lamp count picks which command name is written. ReadSettings makes the same test
            // on the target projector, so the names match only when both have the same lamp count.
            if (projector.LampCount == 4)
                WriteParameter(writer, ProjectorCommand.Lamp4Mode, projector.LampMode);
            else
                WriteParameter(writer, ProjectorCommand.Lamp2Mode, projector.LampMode);


            // LampPower is stored with the int overload; for example, a power of 80 becomes
            // Value="80".
            WriteParameter(writer, ProjectorCommand.LampPower, projector.LampPower);

            WriteParameter(writer, ProjectorCommand.RedDmd, projector.RedDMD);
            WriteParameter(writer, ProjectorCommand.GreenDmd, projector.GreenDMD);
            WriteParameter(writer, ProjectorCommand.BlueDmd, projector.BlueDMD);

            // The three 3D settings are written only for 3D projectors. ReadSettings reads them
            // under the same condition, so both sides agree on how many Parameter elements there
            // are.
            if (projector.Is3DProjector)
            {
                WriteParameter(writer, ProjectorCommand.DarkTime3D, projector.DarkTime3D);
                WriteParameter(writer, ProjectorCommand.SynchOffset3D, projector.SynchOffset3D);
                WriteParameter(writer, ProjectorCommand.SynchPolarity3D, projector.SynchPolarity3D);
            }

            // Gamma and SizePosScope are written here in this order, and ReadSettings reads them
            // in the same positions.
            WriteParameter(writer, ProjectorCommand.Gamma, projector.Gamma);
            WriteParameter(writer, ProjectorCommand.SizePosScope, projector.SizePositionScope);
            WriteParameter(writer, ProjectorCommand.HKeyStone, projector.HorzKeystone);
            WriteParameter(writer, ProjectorCommand.VKeyStone, projector.VertKeystone);

            // GeometryEngine is written before WarpSlot, PinBarrel and Rotation because
            // ReadSettings must set the engine before the warp slot.
            WriteParameter(writer, ProjectorCommand.GeometryEngine, projector.GeometryEngine);

            // Written before PinBarrel, Rotation and the corner points, so on restore the slot is
            // chosen before those values are applied.
            WriteParameter(writer, ProjectorCommand.WarpSlot, projector.WarpSlot);
            WriteParameter(writer, ProjectorCommand.PinBarrel, projector.PinBarrel);
            WriteParameter(writer, ProjectorCommand.Rotation, projector.Rotation);

            // Corner 4 Parameters
            WriteParameter(writer, ProjectorCommand.Corner4ULX, projector.Corner4UL.X);
            // Each corner Point is stored as two int parameters, X first and then Y, and
            // ReadSettings rebuilds it from the same pair.
            WriteParameter(writer, ProjectorCommand.Corner4ULY, projector.Corner4UL.Y);
            WriteParameter(writer, ProjectorCommand.Corner4URX, projector.Corner4UR.X);
            WriteParameter(writer, ProjectorCommand.Corner4URY, projector.Corner4UR.Y);
            WriteParameter(writer, ProjectorCommand.Corner4LLX, projector.Corner4LL.X);
            WriteParameter(writer, ProjectorCommand.Corner4LLY, projector.Corner4LL.Y);
            WriteParameter(writer, ProjectorCommand.Corner4LRX, projector.Corner4LR.X);
            WriteParameter(writer, ProjectorCommand.Corner4LRY, projector.Corner4LR.Y);



            // Input-signal options follow the geometry block; enum values are written by name and
            // bool values as "true" or "false".
            WriteParameter(writer, ProjectorCommand.DviBoostEq, projector.DviBoostEq);
            WriteParameter(writer, ProjectorCommand.DigitalColorSpace, projector.DigitalColorSpace);
            WriteParameter(writer, ProjectorCommand.DigitalRange, projector.DigitalRange);
            WriteParameter(writer, ProjectorCommand.DviPort, projector.DviPort);
            WriteParameter(writer, ProjectorCommand.ComponentColorSpace, projector.ComponentColorSpace);
            WriteParameter(writer, ProjectorCommand.ComponentSyncType, projector.ComponentSyncType);
            WriteParameter(writer, ProjectorCommand.Stream3GSDI, projector.Stream3GSDI);

            // Edge Blend
            WriteParameter(writer, ProjectorCommand.EdgeBlendTop, projector.EdgeBlendT);
            // The four plain edge-blend widths come before the black-level-uplift values and must
            // be read back in this same order.
            WriteParameter(writer, ProjectorCommand.EdgeBlendBottom, projector.EdgeBlendB);
            WriteParameter(writer, ProjectorCommand.EdgeBlendLeft, projector.EdgeBlendL);
            WriteParameter(writer, ProjectorCommand.EdgeBlendRight, projector.EdgeBlendR);

            // Nine black-level-uplift values written as separate ints, in the same order
            // ReadSettings assigns them.
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUTop, projector.EdgeBlendBluT);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUTopLeft, projector.EdgeBlendBluTL);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUTopRight, projector.EdgeBlendBluTR);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUBottom, projector.EdgeBlendBluB);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUBottomLeft, projector.EdgeBlendBluBL);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUBottomRight, projector.EdgeBlendBluBR);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUUnBlended, projector.EdgeBlendBluUnblended);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUMiddleLeft, projector.EdgeBlendBluMiddleL);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUMiddleRight, projector.EdgeBlendBluMiddleR);

            // The four reduced-area points are split into X/Y pairs numbered 1 to 4, just as the
            // corner points were split.
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX1, projector.EdgeBlendBluReducedTLXY1.X);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY1, projector.EdgeBlendBluReducedTLXY1.Y);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX2, projector.EdgeBlendBluReducedTRXY2.X);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY2, projector.EdgeBlendBluReducedTRXY2.Y);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX3, projector.EdgeBlendBluReducedBLXY3.X);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY3, projector.EdgeBlendBluReducedBLXY3.Y);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX4, projector.EdgeBlendBluReducedBRXY4.X);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY4, projector.EdgeBlendBluReducedBRXY4.Y);

            // An enum setting, so its Value is the member name.
            WriteParameter(writer, ProjectorCommand.EdgeBlendBlending, projector.EdgeBlendBlending);

            // Segmentation is the only bool in this run; the remaining values are ints or enums.
            WriteParameter(writer, ProjectorCommand.SCurvePower, projector.ScurvePower);
            WriteParameter(writer, ProjectorCommand.Segmentation, projector.Segmentation);
            WriteParameter(writer, ProjectorCommand.ArrayHeight, projector.ArrayHeight);
            WriteParameter(writer, ProjectorCommand.ArrayWidth, projector.ArrayWidth);
            WriteParameter(writer, ProjectorCommand.ArrayHSet, projector.ArrayHSet);
            WriteParameter(writer, ProjectorCommand.ArrayVSet, projector.ArrayVSet);
            // The four picture-in-picture enum values come before the two int position offsets.
            WriteParameter(writer, ProjectorCommand.PipInput, projector.PipInput);
            WriteParameter(writer, ProjectorCommand.PipMode, projector.PipMode);
            WriteParameter(writer, ProjectorCommand.PipSize, projector.PipSize);
            WriteParameter(writer, ProjectorCommand.PipPosition, projector.PipPosition);
            WriteParameter(writer, ProjectorCommand.PipHPosition, projector.PipHposition);
            WriteParameter(writer, ProjectorCommand.PipVPosition, projector.PipVposition);
            WriteParameter(writer, ProjectorCommand.Latency, projector.Latency);

            // Blanking - Zoom green camera
            WriteParameter(writer, ProjectorCommand.BlankingEnable, projector.EnableBlanking);
            // The blanking enable flag precedes its four edge values, and ReadSettings follows the
            // same order.
            WriteParameter(writer, ProjectorCommand.BlankingTop, projector.BlankingT);
            WriteParameter(writer, ProjectorCommand.BlankingBottom, projector.BlankingB);
            WriteParameter(writer, ProjectorCommand.BlankingLeft, projector.BlankingL);
            WriteParameter(writer, ProjectorCommand.BlankingRight, projector.BlankingR);


            // Climate Control - installation use
            WriteParameter(writer, ProjectorCommand.VerticalMode, projector.VerticalMode);

            // Custom Graphics Data (up to 3 data sets)
            // Note reading back has to be be done as part of reading the sequence of image data 
            WriteParameter(writer, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
            // Each data set goes through the float[] overload, so its length is saved as Count and
            // its items as Array0..ArrayN-1.
            WriteParameter(writer, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
            WriteParameter(writer, ProjectorCommand.MCGDData, projector.McgdData);

            // Closes the Projector element that was opened at the start of this method.
            writer.WriteEndElement();
        }

        #endregion

        #region Internals - Restore Settings

        /// <summary>
        /// Applies the settings only when the reader sits on a Projector start element whose Mac
        /// attribute equals projector.MAC. The comparison is case-sensitive string equality, so the
        /// address text must match exactly. Each following call consumes the next Parameter element
        /// in write order and assigns the result at once, so earlier settings are already applied
        /// to the projector when a later read throws.
        /// </summary>
        internal void ReadSettings(XmlTextReader reader, Projector projector)
        {
            if ((reader.IsStartElement(ELEMENT_PROJECTOR)) && (reader.GetAttribute(ATTRIBUTE_PROJ_MAC) == projector.MAC))
            {
                // Steps past the empty-content Projector start tag to its first Parameter child.
                reader.Read();

                // The result of ReadEnumParameter is boxed, so each call is cast back to the
                // property's enum type, or to int for Input and LampMode.
                projector.SystemConfig = (DRATEREX.Projector.Model.QuadTitan3DHDBaseT.SystemConfig)ReadEnumParameter(reader, ProjectorCommand.SystemConfig, typeof(DRATEREX.Projector.Model.QuadTitan3DHDBaseT.SystemConfig));
                // The stored Input value is numeric text; Enum.Parse turns "3" into Input3D member
                // 3, and the cast to int gives 3.
                projector.Input = (int)ReadEnumParameter(reader, ProjectorCommand.Input3D, typeof(Input3D));
                projector.GamutTable = (DRATEREX.Projector.Model.QuadTitan3DHDBaseT.Gamut)ReadEnumParameter(reader, ProjectorCommand.Gamut, typeof(DRATEREX.Projector.Model.QuadTitan3DHDBaseT.Gamut));
                projector.Orientation = (DRATEREX.Projector.Model.QuadTitan3DHDBaseT.Orientation)ReadEnumParameter(reader, ProjectorCommand.Orientation, typeof(DRATEREX.Projector.Model.QuadTitan3DHDBaseT.Orientation));
                projector.FormatterPattern = (FormatterPattern)ReadEnumParameter(reader, ProjectorCommand.FormatterPattern, typeof(FormatterPattern));
                projector.TestPattern = (DRATEREX.Projector.Model.QuadTitan3DHDBaseT.TestPattern)ReadEnumParameter(reader, ProjectorCommand.TestPattern, typeof(DRATEREX.Projector.Model.QuadTitan3DHDBaseT.TestPattern));

                // Repeats the lamp-count test from WriteSettings so that the name requested here
                // matches the name that was written for a unit with the same lamp count.
                if (projector.LampCount == 4)
                    projector.LampMode = (int)ReadEnumParameter(reader, ProjectorCommand.Lamp4Mode, typeof(Lamp4Mode));
                else
                    projector.LampMode = (int)ReadEnumParameter(reader, ProjectorCommand.Lamp2Mode, typeof(Lamp2Mode));


                // Each Read*Parameter call consumes exactly one element, whether or not its name
                // matches, so this line reads whatever was written seventh, or sixth if the first
                // six matched up as expected.
                projector.LampPower = (int)ReadIntParameter(reader, ProjectorCommand.LampPower);
                projector.RedDMD = ReadBoolParameter(reader, ProjectorCommand.RedDmd);
                projector.GreenDMD = ReadBoolParameter(reader, ProjectorCommand.GreenDmd);
                projector.BlueDMD = ReadBoolParameter(reader, ProjectorCommand.BlueDmd);

                // Reads the three 3D parameters only on a 3D projector, mirroring the write side.
                if (projector.Is3DProjector)
                {
                    projector.DarkTime3D = (DarkTime3D)ReadEnumParameter(reader, ProjectorCommand.DarkTime3D, typeof(DarkTime3D));
                    projector.SynchOffset3D = (int)ReadIntParameter(reader, ProjectorCommand.SynchOffset3D);
                    projector.SynchPolarity3D = (SynchPolarity3D)ReadEnumParameter(reader, ProjectorCommand.SynchPolarity3D, typeof(SynchPolarity3D));
                }

                projector.Gamma = (DRATEREX.Projector.Model.QuadTitan3DHDBaseT.Gamma)ReadEnumParameter(reader, ProjectorCommand.Gamma, typeof(DRATEREX.Projector.Model.QuadTitan3DHDBaseT.Gamma));
                projector.SizePositionScope = (DRATEREX.Projector.Model.QuadTitan3DHDBaseT.SizePosScope)ReadEnumParameter(reader, ProjectorCommand.SizePosScope, typeof(DRATEREX.Projector.Model.QuadTitan3DHDBaseT.SizePosScope));
                projector.HorzKeystone = (int)ReadIntParameter(reader, ProjectorCommand.HKeyStone);
                projector.VertKeystone = (int)ReadIntParameter(reader, ProjectorCommand.VKeyStone);

                // Set the GeometryEngine first
                projector.GeometryEngine = (GeometryEngine)ReadEnumParameter(reader, ProjectorCommand.GeometryEngine, typeof(GeometryEngine));

                // this will force a read of all warp data for current warp slot
                projector.WarpSlot = (WarpSlot)ReadEnumParameter(reader, ProjectorCommand.WarpSlot, typeof(WarpSlot));

                // manually update parameters (so that don't read them back)
                projector.PinBarrel = (int)ReadIntParameter(reader, ProjectorCommand.PinBarrel);
                projector.Rotation = (int)ReadIntParameter(reader, ProjectorCommand.Rotation);


                // Corner 4
                System.Drawing.Point point = System.Drawing.Point.Empty;

                // The same Point variable is reused for every pair. Point is a struct, so each
                // assignment to a projector property copies it, and later changes to point do not
                // affect values already set.
                point.X = (int)ReadIntParameter(reader, ProjectorCommand.Corner4ULX);
                point.Y = (int)ReadIntParameter(reader, ProjectorCommand.Corner4ULY);
                // The point is applied only after both of its coordinates have been read.
                projector.Corner4UL = point;

                point.X = (int)ReadIntParameter(reader, ProjectorCommand.Corner4URX);
                point.Y = (int)ReadIntParameter(reader, ProjectorCommand.Corner4URY);
                projector.Corner4UR = point;

                point.X = (int)ReadIntParameter(reader, ProjectorCommand.Corner4LLX);
                point.Y = (int)ReadIntParameter(reader, ProjectorCommand.Corner4LLY);
                projector.Corner4LL = point;

                point.X = (int)ReadIntParameter(reader, ProjectorCommand.Corner4LRX);
                point.Y = (int)ReadIntParameter(reader, ProjectorCommand.Corner4LRY);
                projector.Corner4LR = point;



                // The input-signal block restores the same seven settings in the same order as
                // WriteSettings.
                projector.DviBoostEq = ReadBoolParameter(reader, ProjectorCommand.DviBoostEq);
                projector.DigitalColorSpace = (DigitalColorSpace)ReadEnumParameter(reader, ProjectorCommand.DigitalColorSpace, typeof(DigitalColorSpace));
                projector.DigitalRange = (DigitalRange)ReadEnumParameter(reader, ProjectorCommand.DigitalRange, typeof(DigitalRange));
                projector.DviPort = (DviPort)ReadEnumParameter(reader, ProjectorCommand.DviPort, typeof(DviPort));
                projector.ComponentColorSpace = (ComponentColorSpace)ReadEnumParameter(reader, ProjectorCommand.ComponentColorSpace, typeof(ComponentColorSpace));
                projector.ComponentSyncType = (ComponentSyncType)ReadEnumParameter(reader, ProjectorCommand.ComponentSyncType, typeof(ComponentSyncType));
                projector.Stream3GSDI = (Model.QuadTitan3DHDBaseT.Stream3GSDI)ReadEnumParameter(reader, ProjectorCommand.Stream3GSDI, typeof(Model.QuadTitan3DHDBaseT.Stream3GSDI));

                // Edge Blend
                projector.EdgeBlendT = (int)ReadIntParameter(reader, ProjectorCommand.EdgeBlendTop);
                projector.EdgeBlendB = (int)ReadIntParameter(reader, ProjectorCommand.EdgeBlendBottom);
                projector.EdgeBlendL = (int)ReadIntParameter(reader, ProjectorCommand.EdgeBlendLeft);
                projector.EdgeBlendR = (int)ReadIntParameter(reader, ProjectorCommand.EdgeBlendRight);

                projector.EdgeBlendBluT = (int)ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUTop);
                projector.EdgeBlendBluTL = (int)ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUTopLeft);
                projector.EdgeBlendBluTR = (int)ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUTopRight);
                projector.EdgeBlendBluB = (int)ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUBottom);
                projector.EdgeBlendBluBL = (int)ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUBottomLeft);
                projector.EdgeBlendBluBR = (int)ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUBottomRight);
                projector.EdgeBlendBluUnblended = (int)ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUUnBlended);
                projector.EdgeBlendBluMiddleL = (int)ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUMiddleLeft);
                projector.EdgeBlendBluMiddleR = (int)ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUMiddleRight);

                // Same two-reads-then-assign pattern as the corner points, applied to the four
                // reduced-area points.
                point.X = (int)ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUX1);
                point.Y = (int)ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUY1);
                projector.EdgeBlendBluReducedTLXY1 = point;

                point.X = (int)ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUX2);
                point.Y = (int)ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUY2);
                projector.EdgeBlendBluReducedTRXY2 = point;

                point.X = (int)ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUX3);
                point.Y = (int)ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUY3);
                projector.EdgeBlendBluReducedBLXY3 = point;

                point.X = (int)ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUX4);
                point.Y = (int)ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUY4);
                projector.EdgeBlendBluReducedBRXY4 = point;

                // Parsed from the member name that the enum overload of WriteParameter stored.
                projector.EdgeBlendBlending = (EdgeBlendBlending)ReadEnumParameter(reader, ProjectorCommand.EdgeBlendBlending, typeof(EdgeBlendBlending));

                projector.ScurvePower = (int)ReadIntParameter(reader, ProjectorCommand.SCurvePower);
                // Parsed by XmlConvert, so "true", "false", "1" and "0" are accepted.
                projector.Segmentation = ReadBoolParameter(reader, ProjectorCommand.Segmentation);
                projector.ArrayHeight = (int)ReadIntParameter(reader, ProjectorCommand.ArrayHeight);
                projector.ArrayWidth = (int)ReadIntParameter(reader, ProjectorCommand.ArrayWidth);
                projector.ArrayHSet = (int)ReadIntParameter(reader, ProjectorCommand.ArrayHSet);
                projector.ArrayVSet = (int)ReadIntParameter(reader, ProjectorCommand.ArrayVSet);
                // Picture-in-picture settings are read in the same order as they were written:
                // input, mode, size, position, then the two offsets.
                projector.PipInput = (PipInput)ReadEnumParameter(reader, ProjectorCommand.PipInput, typeof(PipInput));
                projector.PipMode = (PipMode)ReadEnumParameter(reader, ProjectorCommand.PipMode, typeof(PipMode));
                projector.PipSize = (PipSize)ReadEnumParameter(reader, ProjectorCommand.PipSize, typeof(PipSize));
                projector.PipPosition = (PipPosition)ReadEnumParameter(reader, ProjectorCommand.PipPosition, typeof(PipPosition));
                projector.PipHposition = (int)ReadIntParameter(reader, ProjectorCommand.PipHPosition);
                projector.PipVposition = (int)ReadIntParameter(reader, ProjectorCommand.PipVPosition);
                projector.Latency = (Latency)ReadEnumParameter(reader, ProjectorCommand.Latency, typeof(Latency));

                // Blanking
                projector.EnableBlanking = ReadBoolParameter(reader, ProjectorCommand.BlankingEnable);
                // The blanking edges are read after the enable flag, matching the write order.
                projector.BlankingT = (int)ReadIntParameter(reader, ProjectorCommand.BlankingTop);
                projector.BlankingB = (int)ReadIntParameter(reader, ProjectorCommand.BlankingBottom);
                projector.BlankingL = (int)ReadIntParameter(reader, ProjectorCommand.BlankingLeft);
                projector.BlankingR = (int)ReadIntParameter(reader, ProjectorCommand.BlankingRight);

                // VerticalMode is the last scalar setting; the three data arrays follow it.
                projector.VerticalMode = (VerticalMode)ReadEnumParameter(reader, ProjectorCommand.VerticalMode, typeof(VerticalMode));

                // TCGD and MCGD Data arrays
                ReadArrayParameter(reader, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
                // These arrays fill the projector's existing float arrays in place; the properties
                // themselves are not reassigned.
                ReadArrayParameter(reader, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
                ReadArrayParameter(reader, ProjectorCommand.MCGDData, projector.McgdData);
            }
            else if (reader.IsStartElement(ELEMENT_PROJECTOR))
            {
                reader.Skip();
                return;
            }

            // After a successful restore this consumes the closing Projector tag.
            reader.ReadEndElement();
        }

        /// <summary>
        /// Attempt to read an integer paramter from the reader
        /// </summary>
        /// <param name="reader">XmlTextReader for Xml file</param>
        /// <param name="parameter">Parameter to be read </param>
        /// <returns>Value read from the file</returns>
        internal int ReadIntParameter(XmlTextReader reader, ProjectorCommand parameter)
        {
            // Stays 0 when the element's Name does not match, and in that case the element is
            // still consumed.
            int paramValue = 0;
            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                // The name check ignores case; a Parameter element without a Name attribute gives
                // null, which never compares equal, so it is treated as a mismatch.
                if (string.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // XmlConvert parses with invariant rules, so the value does not depend on the
                    // machine's culture; text that is not a valid integer throws.
                    paramValue = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
                }
                // The element has no content because WriteParameter writes only attributes, so one
                // Read moves to the next Parameter or to the closing Projector tag.
                reader.Read();
            }
            else
            {
                // Reached when the file runs out of Parameter elements early, for example when the
                // next node is already the closing Projector tag; the XmlException then ends the
                // restore.
                throw new XmlException("Invalid Parameter element");
            }
            return paramValue;
        }

        /// <summary>
        /// Attempt to read an enumerated paramter from the reader
        /// </summary>
        /// <param name="reader">XmlTextReader for Xml file</param>
        /// <param name="parameter">Parameter to be read </param>
        /// <returns>Value read from the file</returns>
        internal object ReadEnumParameter(XmlTextReader reader, ProjectorCommand parameter, Type enumType)
        {
            // Stays the zero value when the name does not match, so the caller's cast works.
            object paramValue = Enum.ToObject(enumType, 0);
            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                if (string.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // Enum.Parse takes a member name or numeric text, matches names with case
                    // sensitivity, and throws ArgumentException for a name the enum lacks.
                    paramValue = Enum.Parse(enumType, reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
                }
                // Consumes the element in both the match and the mismatch case, so the order stays
                // aligned with WriteSettings.
                reader.Read();
            }
            else
            {
                throw new XmlException("Invalid Parameter element");
            }
            return paramValue;
        }

        /// <summary>
        /// Attempt to read a boolean paramter from the reader
        /// </summary>
        /// <param name="reader">XmlTextReader for Xml file</param>
        /// <param name="parameter">Parameter to be read </param>
        /// <returns>Value read from the file</returns>
        internal bool ReadBoolParameter(XmlTextReader reader, ProjectorCommand parameter)
        {
            // Stays false when the name does not match.
            bool paramValue = false;
            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                if (string.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // XmlConvert.ToBoolean accepts "true", "false", "1" and "0" and throws on any
                    // other text.
                    paramValue = XmlConvert.ToBoolean(reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
                }
                reader.Read();
            }
            else
            {
                throw new XmlException("Invalid Parameter element");
            }
            return paramValue;
        }

        /// <summary>
        /// Attempt to read an array paramter from the reader
        /// </summary>
        /// <param name="reader">XmlTextReader for Xml file</param>
        /// <param name="parameter">Parameter to be read </param>
        /// <param name="values">Array to have values read into</param>
        internal void ReadArrayParameter(XmlTextReader reader, ProjectorCommand parameter, float[] values)
        {
            // Returns nothing: the values are written into the caller's array, which is left
            // untouched when the name does not match.
            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                if (string.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // The caller's array must hold at least Count items, or the loop goes past its
                    // end. Items at and beyond Count keep their earlier values.
                    int length = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_COUNT));

                    for (int i = 0; i < length; i++)
                    {
                        // Items are read from attributes named by index; for example, Count="2"
                        // reads Array0 and Array1 into values[0] and values[1].
                        values[i] = XmlConvert.ToSingle(reader.GetAttribute(ATTRIBUTE_PARAM_ARRAY + i.ToString()));
                    }
                }

                // Moves past the element whether or not the name matched, which keeps the read
                // order aligned with the write order.
                reader.Read();
            }
            else
            {
                throw new XmlException("Invalid Parameter element");
            }
            return;
        }

        #endregion

        #region Internal - Save / Restore primitive data

        /// <summary>
        /// For example, LampPower with value 80 becomes &lt;Parameter Name="LampPower" Value="80"
        /// /&gt;, an empty element that the read helpers can skip with a single Read.
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, int value)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
            writer.WriteEndElement();
        }

        /// <summary>
        /// XmlConvert writes "true" or "false", which ReadBoolParameter parses back.
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, bool value)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
            writer.WriteEndElement();
        }

        /// <summary>
        /// Enum.ToString writes the member name, for example Value="Normal"; ReadEnumParameter
        /// turns it back with Enum.Parse and the type the caller supplies.
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, Enum value)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, value.ToString());
            writer.WriteEndElement();
        }
        /// <summary>
        /// An array with three items becomes Count="3" with Array0, Array1 and Array2 attributes,
        /// all on one element.
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, float[] values)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            // Count lets ReadArrayParameter know how many ArrayN attributes to look up.
            writer.WriteAttributeString(ATTRIBUTE_PARAM_COUNT, XmlConvert.ToString(values.Length));

            for (int i = 0; i < values.Length; i++)
            {
                // XmlConvert formats each float with invariant rules, so the decimal separator
                // does not depend on the machine's culture.
                writer.WriteAttributeString(ATTRIBUTE_PARAM_ARRAY + i.ToString(), XmlConvert.ToString(values[i]));
            }
            writer.WriteEndElement();
        }

        #endregion
    }

    #endregion
}
