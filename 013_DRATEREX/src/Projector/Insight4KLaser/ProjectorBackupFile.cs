/*
 * Serialises a projector's settings as a Backup root holding one Projector element. That element's
 * attributes identify the unit, and its children are flat Parameter elements, each with a Name
 * plus either a Value or a Count and numbered Array attributes. SaveSettings opens the file and
 * passes the writer to WriteSettings, which emits every setting through the typed WriteParameter
 * overloads. RestoreSettings mirrors this through ReadSettings and the typed Read*Parameter
 * helpers. Reading is positional: each helper consumes exactly the next Parameter element, so the
 * read sequence must list the same parameters, in the same order and under the same conditions, as
 * the write sequence.
 */
using System;
using System.Text;
using System.Xml;

namespace DRATEREX.Projector.Insight4KLaser
{
    /// <summary>
    /// Handles functionality to backup and restore projector settings
    /// </summary>
    public sealed class ProjectorBackupFile
    {
        // attribute name constants
        private const string ATTRIBUTE_PROJ_MAC = "Mac";
        private const string ATTRIBUTE_PROJ_MODEL = "Model";
        private const string ATTRIBUTE_PROJ_SERIAL = "Serial";
        private const string ATTRIBUTE_PROJ_FIRMWARE = "FirmwareVersion";
        private const string ATTRIBUTE_FILE_VERSION = "FileVersion";
        private const string ATTRIBUTE_PARAM_NAME = "Name";
        private const string ATTRIBUTE_PARAM_VALUE = "Value";
        /// <summary>
        /// Count and Array are used only by float array parameters: Count holds the length, and
        /// each item is stored in its own attribute named Array followed by its index, such as
        /// Array0 or Array1.
        /// </summary>
        private const string ATTRIBUTE_PARAM_COUNT = "Count";
        private const string ATTRIBUTE_PARAM_ARRAY = "Array";

        // element name constants
        private const string ELEMENT_BACKUP = "Backup";
        private const string ELEMENT_PROJECTOR = "Projector";
        private const string ELEMENT_PARAMETER = "Parameter";

        // there should be no need to change the file version unless the projector configuration needs to differentiate into groups
        private const int FILE_VERSION = 10;

        /// <summary>
        /// Used by both SaveSettings and RestoreSettings; each call opens the file afresh, so one
        /// instance can save and later restore the same path.
        /// </summary>
        private string _fileName;  // the file to backup / restore projector seetings

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="fileName">backup / restore file</param>
        public ProjectorBackupFile(string fileName)
        {
            // Only stores the path; the file is not touched until SaveSettings or RestoreSettings
            // runs.
            _fileName = fileName;
        }

        /// <summary>
        /// Save the projector settings to the XML file.
        /// </summary>
        /// <param name="projector">Projector to save settings from.</param>
        public void SaveSettings(Projector projector)
        {
            // Constructing XmlTextWriter from a file name creates the file or overwrites an
            // existing one, so a save replaces any earlier backup at that path instead of
            // appending to it.
            using (XmlTextWriter writer = new XmlTextWriter(_fileName, Encoding.UTF8))
            {
                // Indented output puts each Parameter on its own line; RestoreSettings drops that
                // whitespace again, so the layout does not affect reading.
                writer.Formatting = Formatting.Indented;
                writer.Indentation = 2;
                writer.WriteStartDocument();
                // This header comment sits before the Backup element, which is why RestoreSettings
                // moves to content before expecting Backup.
                writer.WriteComment("Projector Controller Backup File - (C) 2013 Contoso Visual Ltd, All rights Reserved");
                writer.WriteStartElement(ELEMENT_BACKUP);
                // The file version is the root's only attribute; all unit-specific data goes into
                // the nested Projector element written next.
                writer.WriteAttributeString(ATTRIBUTE_FILE_VERSION, FILE_VERSION.ToString());
                WriteSettings(writer, projector);
                writer.WriteEndElement();
                // WriteEndDocument closes any element still open, and Flush pushes the buffered
                // text to the file before the using block disposes the writer.
                writer.WriteEndDocument();
                writer.Flush();
            }
        }

        /// <summary>
        /// Restore the projector settings from the XML file.
        /// </summary>
        /// <param name="projector">Projector to restore settings to.</param>
        public void RestoreSettings(Projector projector)
        {
            // An exception from any helper leaves this method after the using block closes the
            // file, and projector settings already assigned before the failure stay assigned.
            using (XmlTextReader reader = new XmlTextReader(_fileName))
            {
                // Dropping whitespace nodes lets each helper's Read land directly on the next
                // Parameter or on the closing Projector tag, despite the indented layout the
                // writer produced.
                reader.WhitespaceHandling = WhitespaceHandling.None;
                reader.MoveToContent();									// jump over incase they have any comments at the beginning
                // Throws XmlException if the first element is not Backup; otherwise it moves the
                // reader onto the Projector element that ReadSettings expects.
                reader.ReadStartElement(ELEMENT_BACKUP);				// <Backup
                //	read settings
                ReadSettings(reader, projector);
                // Consumes the closing Backup tag, so ReadSettings must have left the reader on
                // it.
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Writes the Projector element: identity attributes first, then one Parameter child per
        /// setting. The order of these calls is the file format, and ReadSettings must read in
        /// exactly this order. LampCount and Is3DProjector decide which elements exist at all: a
        /// unit without four lamps stores LAMP_MODE_2 instead of LAMP_MODE_4, and the three 3D
        /// parameters appear only for a 3D unit.
        /// </summary>
        internal void WriteSettings(XmlTextWriter writer, Projector projector)
        {
            writer.WriteStartElement(ELEMENT_PROJECTOR);
            // ModelID is stored through ToString; Model, Serial and FirmwareVersion are written
            // for identification, and ReadSettings compares only Mac.
            writer.WriteAttributeString(ATTRIBUTE_PROJ_MODEL, projector.Information.ModelID.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PROJ_SERIAL, projector.Information.SerialNo);
            writer.WriteAttributeString(ATTRIBUTE_PROJ_FIRMWARE, projector.FirmwareVersion);
            // This Mac attribute is the one value ReadSettings checks before applying any setting.
            writer.WriteAttributeString(ATTRIBUTE_PROJ_MAC, projector.Information.MAC);
            //
            WriteParameter(writer, ProjectorParameter.SYSCONF, projector.SystemConfig);
            // Input is an int here, so the int overload writes it as a number; ReadSettings turns
            // that number back through Enum.Parse with Input3D.
            WriteParameter(writer, ProjectorParameter.INPUT, projector.Input);
            WriteParameter(writer, ProjectorParameter.GAMUT_SEL, projector.GamutTable);
            WriteParameter(writer, ProjectorParameter.ORIENTATION, projector.Orientation);
            WriteParameter(writer, ProjectorParameter.PATTERN_GEN, projector.FormatterPattern);
            WriteParameter(writer, ProjectorParameter.PATTERN, projector.TestPattern);
            // The lamp mode goes under a different parameter name depending on LampCount, and
            // ReadSettings repeats the same test to pick the matching name and enum type.
            if (projector.LampCount == 4)
                WriteParameter(writer, ProjectorParameter.LAMP_MODE_4, projector.LampMode);
            else
                WriteParameter(writer, ProjectorParameter.LAMP_MODE_2, projector.LampMode);
            WriteParameter(writer, ProjectorParameter.LAMP_POWER, projector.LampPower);
            WriteParameter(writer, ProjectorParameter.RED_DMD, projector.RedDMD);
            WriteParameter(writer, ProjectorParameter.GREEN_DMD, projector.GreenDMD);
            WriteParameter(writer, ProjectorParameter.BLUE_DMD, projector.BlueDMD);
            // The 3D block is conditional, so files from 3D and non-3D units contain different
            // element sequences from this point on.
            if (projector.Is3DProjector)
            {
                WriteParameter(writer, ProjectorParameter.DT_3D, projector.DarkTime3D);
                WriteParameter(writer, ProjectorParameter.OFF_3D, projector.SynchOffset3D);
                WriteParameter(writer, ProjectorParameter.POL_3D, projector.SynchPolarity3D);
            }
            WriteParameter(writer, ProjectorParameter.GAMMA, projector.Gamma);
            WriteParameter(writer, ProjectorParameter.SIZE_POS_SCOPE, projector.SizePositionScope);
            WriteParameter(writer, ProjectorParameter.OFFSET_H, projector.HorzKeystone);
            WriteParameter(writer, ProjectorParameter.OFFSET_V, projector.VertKeystone);
            WriteParameter(writer, ProjectorParameter.GEOM_ENGINE, projector.GeometryEngine);
            WriteParameter(writer, ProjectorParameter.WARP_SLOT, projector.WarpSlot);
            WriteParameter(writer, ProjectorParameter.PINBARREL, projector.PinBarrel);
            WriteParameter(writer, ProjectorParameter.ROTN_IMAGE, projector.Rotation);
            // Each corner point is split into separate horizontal and vertical int parameters;
            // ReadSettings rebuilds the Point from each consecutive pair.
            WriteParameter(writer, ProjectorParameter.IMAGE_1_POS_HORZ, projector.Corner4UL.X);
            WriteParameter(writer, ProjectorParameter.IMAGE_1_POS_VERT, projector.Corner4UL.Y);
            WriteParameter(writer, ProjectorParameter.IMAGE_2_POS_HORZ, projector.Corner4UR.X);
            WriteParameter(writer, ProjectorParameter.IMAGE_2_POS_VERT, projector.Corner4UR.Y);
            WriteParameter(writer, ProjectorParameter.IMAGE_3_POS_HORZ, projector.Corner4LL.X);
            WriteParameter(writer, ProjectorParameter.IMAGE_3_POS_VERT, projector.Corner4LL.Y);
            WriteParameter(writer, ProjectorParameter.IMAGE_4_POS_HORZ, projector.Corner4LR.X);
            WriteParameter(writer, ProjectorParameter.IMAGE_4_POS_VERT, projector.Corner4LR.Y);
            WriteParameter(writer, ProjectorParameter.DVI_BOOST_EQ, projector.DviBoostEq);
            WriteParameter(writer, ProjectorParameter.DVI_COLOR_SPACE, projector.DigitalColorSpace);
            WriteParameter(writer, ProjectorParameter.DVI_SYNC_TYPE, projector.DigitalRange);
            WriteParameter(writer, ProjectorParameter.DVI_PORT, projector.DviPort);
            WriteParameter(writer, ProjectorParameter.COMP_COLOR_SPACE, projector.ComponentColorSpace);
            WriteParameter(writer, ProjectorParameter.COMP_SYNC_TYPE, projector.ComponentSyncType);
            WriteParameter(writer, ProjectorParameter.SDI_3G, projector.Stream3GSDI);
            WriteParameter(writer, ProjectorParameter.EB_TOP, projector.EdgeBlendT);
            WriteParameter(writer, ProjectorParameter.EB_BOTTOM, projector.EdgeBlendB);
            WriteParameter(writer, ProjectorParameter.EB_LEFT, projector.EdgeBlendL);
            WriteParameter(writer, ProjectorParameter.EB_RIGHT, projector.EdgeBlendR);
            WriteParameter(writer, ProjectorParameter.BEB_TOP, projector.EdgeBlendBluT);
            WriteParameter(writer, ProjectorParameter.BEB_TOPLEFT, projector.EdgeBlendBluTL);
            WriteParameter(writer, ProjectorParameter.BEB_TOPRIGHT, projector.EdgeBlendBluTR);
            WriteParameter(writer, ProjectorParameter.BEB_BOTTOM, projector.EdgeBlendBluB);
            WriteParameter(writer, ProjectorParameter.BEB_BOTTOMLEFT, projector.EdgeBlendBluBL);
            WriteParameter(writer, ProjectorParameter.BEB_BOTTOMRIGHT, projector.EdgeBlendBluBR);
            WriteParameter(writer, ProjectorParameter.BEB_UNBLENDED, projector.EdgeBlendBluUnblended);
            WriteParameter(writer, ProjectorParameter.BEB_MIDDLE_L, projector.EdgeBlendBluMiddleL);
            WriteParameter(writer, ProjectorParameter.BEB_MIDDLE_R, projector.EdgeBlendBluMiddleR);
            // The reduced blend corners use the same X-then-Y pairing as the image corners.
            WriteParameter(writer, ProjectorParameter.BEB_REDUCED_TL_X, projector.EdgeBlendBluReducedTLXY1.X);
            WriteParameter(writer, ProjectorParameter.BEB_REDUCED_TL_Y, projector.EdgeBlendBluReducedTLXY1.Y);
            WriteParameter(writer, ProjectorParameter.BEB_REDUCED_TR_X, projector.EdgeBlendBluReducedTRXY2.X);
            WriteParameter(writer, ProjectorParameter.BEB_REDUCED_TR_Y, projector.EdgeBlendBluReducedTRXY2.Y);
            WriteParameter(writer, ProjectorParameter.BEB_REDUCED_BL_X, projector.EdgeBlendBluReducedBLXY3.X);
            WriteParameter(writer, ProjectorParameter.BEB_REDUCED_BL_Y, projector.EdgeBlendBluReducedBLXY3.Y);
            WriteParameter(writer, ProjectorParameter.BEB_REDUCED_BR_X, projector.EdgeBlendBluReducedBRXY4.X);
            WriteParameter(writer, ProjectorParameter.BEB_REDUCED_BR_Y, projector.EdgeBlendBluReducedBRXY4.Y);
            WriteParameter(writer, ProjectorParameter.BLENDING, projector.EdgeBlendBlending);
            WriteParameter(writer, ProjectorParameter.SCURVE_WP, projector.ScurvePower);
            WriteParameter(writer, ProjectorParameter.SEGMENTATION, projector.Segmentation);
            WriteParameter(writer, ProjectorParameter.ARRAY_HEIGHT, projector.ArrayHeight);
            WriteParameter(writer, ProjectorParameter.ARRAY_WIDTH, projector.ArrayWidth);
            WriteParameter(writer, ProjectorParameter.ARRAY_H_SET, projector.ArrayHSet);
            WriteParameter(writer, ProjectorParameter.ARRAY_V_SET, projector.ArrayVSet);
            WriteParameter(writer, ProjectorParameter.PIP_INPUT, projector.PipInput);
            WriteParameter(writer, ProjectorParameter.PIP_MODE, projector.PipMode);
            WriteParameter(writer, ProjectorParameter.PIP_SIZE, projector.PipSize);
            WriteParameter(writer, ProjectorParameter.PIP_POSN, projector.PipPosition);
            WriteParameter(writer, ProjectorParameter.PIP_H_POSN, projector.PipHposition);
            WriteParameter(writer, ProjectorParameter.PIP_V_POSN, projector.PipVposition);
            WriteParameter(writer, ProjectorParameter.IMAGE_LATENCY, projector.Latency);
            WriteParameter(writer, ProjectorParameter.ENABLE_BLANKING, projector.EnableBlanking);
            WriteParameter(writer, ProjectorParameter.BLANKING_T, projector.BlankingT);
            WriteParameter(writer, ProjectorParameter.BLANKING_B, projector.BlankingB);
            WriteParameter(writer, ProjectorParameter.BLANKING_L, projector.BlankingL);
            WriteParameter(writer, ProjectorParameter.BLANKING_R, projector.BlankingR);
            WriteParameter(writer, ProjectorParameter.VERTICAL_MODE, projector.VerticalMode);
            // The three gain tables are float arrays and use the array overload, which packs each
            // table into Count plus numbered attributes on one element.
            WriteParameter(writer, ProjectorParameter.TI_TCGD_GAIN_LUT, projector.Tcgd1Data);
            WriteParameter(writer, ProjectorParameter.TI2_TCGD_GAIN_LUT, projector.Tcgd2Data);
            WriteParameter(writer, ProjectorParameter.MTX_CPIPE_GAIN_LUT, projector.McgdData);
            // Closing Projector here lets SaveSettings close Backup with its own WriteEndElement.
            writer.WriteEndElement();
        }

        /// <summary>
        /// Applies the Projector element's parameters to the projector, expecting the reader to be
        /// positioned on that element. Each property is assigned as soon as its value is read, so
        /// settings take effect one at a time in file order, and a failure part way leaves earlier
        /// ones applied.
        /// </summary>
        internal void ReadSettings(XmlTextReader reader, Projector projector)
        {
            // IsStartElement also checks the element name; if the current element is not
            // Projector, nothing is read and control goes straight to ReadEndElement.
            if (reader.IsStartElement(ELEMENT_PROJECTOR))
            {
                // first check that this is the correct file for the projector being loaded
                if (reader.GetAttribute(ATTRIBUTE_PROJ_MAC) == projector.MAC)
                {
                    // Steps from the Projector start tag onto its first Parameter child, where the
                    // first helper expects SYSCONF.
                    reader.Read();
                    // From here each line consumes the next Parameter, so this sequence must match
                    // WriteSettings element for element.
                    projector.SystemConfig = (SystemConfig)ReadEnumParameter(reader, ProjectorParameter.SYSCONF, typeof(SystemConfig));
                    // The value was saved as a plain number; Enum.Parse accepts numeric text,
                    // giving an Input3D that is cast back to int for the property.
                    projector.Input = (int)ReadEnumParameter(reader, ProjectorParameter.INPUT, typeof(Input3D));
                    projector.GamutTable = (Gamut)ReadEnumParameter(reader, ProjectorParameter.GAMUT_SEL, typeof(Gamut));
                    projector.Orientation = (Orientation)ReadEnumParameter(reader, ProjectorParameter.ORIENTATION, typeof(Orientation));
                    projector.FormatterPattern = (FormatterPattern)ReadEnumParameter(reader, ProjectorParameter.PATTERN_GEN, typeof(FormatterPattern));
                    projector.TestPattern = (TestPattern)ReadEnumParameter(reader, ProjectorParameter.PATTERN, typeof(TestPattern));
                    // Uses the restoring projector's LampCount to choose the parameter name and
                    // enum. It must agree with the unit that saved the file; otherwise the names
                    // differ and the helper returns null instead of a parsed mode.
                    if (projector.LampCount == 4)
                        projector.LampMode = (int)ReadEnumParameter(reader, ProjectorParameter.LAMP_MODE_4, typeof(Lamp4Mode));
                    else
                        projector.LampMode = (int)ReadEnumParameter(reader, ProjectorParameter.LAMP_MODE_2, typeof(Lamp2Mode));
                    projector.LampPower = ReadIntParameter(reader, ProjectorParameter.LAMP_POWER);
                    projector.RedDMD = ReadBoolParameter(reader, ProjectorParameter.RED_DMD);
                    projector.GreenDMD = ReadBoolParameter(reader, ProjectorParameter.GREEN_DMD);
                    projector.BlueDMD = ReadBoolParameter(reader, ProjectorParameter.BLUE_DMD);
                    // Same condition as in WriteSettings. If Is3DProjector disagrees with the
                    // saved file, later reads fall out of step. For example, a file saved by a 3D
                    // unit and read by a non-3D one gives the GAMMA read the DT_3D element, and
                    // every later helper meets another parameter's element and returns its
                    // default.
                    if (projector.Is3DProjector)
                    {
                        projector.DarkTime3D = (DarkTime3D)ReadEnumParameter(reader, ProjectorParameter.DT_3D, typeof(DarkTime3D));
                        projector.SynchOffset3D = ReadIntParameter(reader, ProjectorParameter.OFF_3D);
                        projector.SynchPolarity3D = (SynchPolarity3D)ReadEnumParameter(reader, ProjectorParameter.POL_3D, typeof(SynchPolarity3D));
                    }
                    projector.Gamma = (Gamma)ReadEnumParameter(reader, ProjectorParameter.GAMMA, typeof(Gamma));
                    projector.SizePositionScope = (SizePosScope)ReadEnumParameter(reader, ProjectorParameter.SIZE_POS_SCOPE, typeof(SizePosScope));
                    projector.HorzKeystone = ReadIntParameter(reader, ProjectorParameter.OFFSET_H);
                    projector.VertKeystone = ReadIntParameter(reader, ProjectorParameter.OFFSET_V);
                    projector.GeometryEngine = (DRATEREX.Projector.Warp.GeometryEngine)ReadEnumParameter(reader, ProjectorParameter.GEOM_ENGINE, typeof(DRATEREX.Projector.Warp.GeometryEngine));
                    projector.WarpSlot = (DRATEREX.Projector.Warp.WarpSlot)ReadEnumParameter(reader, ProjectorParameter.WARP_SLOT, typeof(DRATEREX.Projector.Warp.WarpSlot));
                    projector.PinBarrel = ReadIntParameter(reader, ProjectorParameter.PINBARREL);
                    projector.Rotation = ReadIntParameter(reader, ProjectorParameter.ROTN_IMAGE);
                    // Point is a value type, so one local is reused for every corner. Each
                    // assignment to a projector property copies the current X and Y, and
                    // overwriting p afterwards leaves corners already set unchanged.
                    System.Drawing.Point p = System.Drawing.Point.Empty;
                    p.X = ReadIntParameter(reader, ProjectorParameter.IMAGE_1_POS_HORZ);
                    p.Y = ReadIntParameter(reader, ProjectorParameter.IMAGE_1_POS_VERT);
                    projector.Corner4UL = p;
                    p.X = ReadIntParameter(reader, ProjectorParameter.IMAGE_2_POS_HORZ);
                    p.Y = ReadIntParameter(reader, ProjectorParameter.IMAGE_2_POS_VERT);
                    projector.Corner4UR = p;
                    p.X = ReadIntParameter(reader, ProjectorParameter.IMAGE_3_POS_HORZ);
                    p.Y = ReadIntParameter(reader, ProjectorParameter.IMAGE_3_POS_VERT);
                    projector.Corner4LL = p;
                    p.X = ReadIntParameter(reader, ProjectorParameter.IMAGE_4_POS_HORZ);
                    p.Y = ReadIntParameter(reader, ProjectorParameter.IMAGE_4_POS_VERT);
                    projector.Corner4LR = p;
                    projector.DviBoostEq = ReadBoolParameter(reader, ProjectorParameter.DVI_BOOST_EQ);
                    projector.DigitalColorSpace = (DigitalColorSpace)ReadEnumParameter(reader, ProjectorParameter.DVI_COLOR_SPACE, typeof(DigitalColorSpace));
                    projector.DigitalRange = (DigitalRange)ReadEnumParameter(reader, ProjectorParameter.DVI_SYNC_TYPE, typeof(DigitalRange));
                    projector.DviPort = (DviPort)ReadEnumParameter(reader, ProjectorParameter.DVI_PORT, typeof(DviPort));
                    projector.ComponentColorSpace = (ComponentColorSpace)ReadEnumParameter(reader, ProjectorParameter.COMP_COLOR_SPACE, typeof(ComponentColorSpace));
                    projector.ComponentSyncType = (ComponentSyncType)ReadEnumParameter(reader, ProjectorParameter.COMP_SYNC_TYPE, typeof(ComponentSyncType));
                    projector.Stream3GSDI = (Stream3GSDI)ReadEnumParameter(reader, ProjectorParameter.SDI_3G, typeof(Stream3GSDI));
                    projector.EdgeBlendT = ReadIntParameter(reader, ProjectorParameter.EB_TOP);
                    projector.EdgeBlendB = ReadIntParameter(reader, ProjectorParameter.EB_BOTTOM);
                    projector.EdgeBlendL = ReadIntParameter(reader, ProjectorParameter.EB_LEFT);
                    projector.EdgeBlendR = ReadIntParameter(reader, ProjectorParameter.EB_RIGHT);
                    projector.EdgeBlendBluT = ReadIntParameter(reader, ProjectorParameter.BEB_TOP);
                    projector.EdgeBlendBluTL = ReadIntParameter(reader, ProjectorParameter.BEB_TOPLEFT);
                    projector.EdgeBlendBluTR = ReadIntParameter(reader, ProjectorParameter.BEB_TOPRIGHT);
                    projector.EdgeBlendBluB = ReadIntParameter(reader, ProjectorParameter.BEB_BOTTOM);
                    projector.EdgeBlendBluBL = ReadIntParameter(reader, ProjectorParameter.BEB_BOTTOMLEFT);
                    projector.EdgeBlendBluBR = ReadIntParameter(reader, ProjectorParameter.BEB_BOTTOMRIGHT);
                    projector.EdgeBlendBluUnblended = ReadIntParameter(reader, ProjectorParameter.BEB_UNBLENDED);
                    projector.EdgeBlendBluMiddleL = ReadIntParameter(reader, ProjectorParameter.BEB_MIDDLE_L);
                    projector.EdgeBlendBluMiddleR = ReadIntParameter(reader, ProjectorParameter.BEB_MIDDLE_R);
                    p.X = ReadIntParameter(reader, ProjectorParameter.BEB_REDUCED_TL_X);
                    p.Y = ReadIntParameter(reader, ProjectorParameter.BEB_REDUCED_TL_Y);
                    projector.EdgeBlendBluReducedTLXY1 = p;
                    p.X = ReadIntParameter(reader, ProjectorParameter.BEB_REDUCED_TR_X);
                    p.Y = ReadIntParameter(reader, ProjectorParameter.BEB_REDUCED_TR_Y);
                    projector.EdgeBlendBluReducedTRXY2 = p;
                    p.X = ReadIntParameter(reader, ProjectorParameter.BEB_REDUCED_BL_X);
                    p.Y = ReadIntParameter(reader, ProjectorParameter.BEB_REDUCED_BL_Y);
                    projector.EdgeBlendBluReducedBLXY3 = p;
                    p.X = ReadIntParameter(reader, ProjectorParameter.BEB_REDUCED_BR_X);
                    p.Y = ReadIntParameter(reader, ProjectorParameter.BEB_REDUCED_BR_Y);
                    projector.EdgeBlendBluReducedBRXY4 = p;
                    projector.EdgeBlendBlending = (EdgeBlendBlending)ReadEnumParameter(reader, ProjectorParameter.BLENDING, typeof(EdgeBlendBlending));
                    projector.ScurvePower = ReadIntParameter(reader, ProjectorParameter.SCURVE_WP);
                    projector.Segmentation = ReadBoolParameter(reader, ProjectorParameter.SEGMENTATION);
                    projector.ArrayHeight = ReadIntParameter(reader, ProjectorParameter.ARRAY_HEIGHT);
                    projector.ArrayWidth = ReadIntParameter(reader, ProjectorParameter.ARRAY_WIDTH);
                    projector.ArrayHSet = ReadIntParameter(reader, ProjectorParameter.ARRAY_H_SET);
                    projector.ArrayVSet = ReadIntParameter(reader, ProjectorParameter.ARRAY_V_SET);
                    projector.PipInput = (PipInput)ReadEnumParameter(reader, ProjectorParameter.PIP_INPUT, typeof(PipInput));
                    projector.PipMode = (PipMode)ReadEnumParameter(reader, ProjectorParameter.PIP_MODE, typeof(PipMode));
                    projector.PipSize = (PipSize)ReadEnumParameter(reader, ProjectorParameter.PIP_SIZE, typeof(PipSize));
                    projector.PipPosition = (PipPosition)ReadEnumParameter(reader, ProjectorParameter.PIP_POSN, typeof(PipPosition));
                    projector.PipHposition = ReadIntParameter(reader, ProjectorParameter.PIP_H_POSN);
                    projector.PipVposition = ReadIntParameter(reader, ProjectorParameter.PIP_V_POSN);
                    projector.Latency = (Latency)ReadEnumParameter(reader, ProjectorParameter.IMAGE_LATENCY, typeof(Latency));
                    projector.EnableBlanking = ReadBoolParameter(reader, ProjectorParameter.ENABLE_BLANKING);
                    projector.BlankingT = ReadIntParameter(reader, ProjectorParameter.BLANKING_T);
                    projector.BlankingB = ReadIntParameter(reader, ProjectorParameter.BLANKING_B);
                    projector.BlankingL = ReadIntParameter(reader, ProjectorParameter.BLANKING_L);
                    projector.BlankingR = ReadIntParameter(reader, ProjectorParameter.BLANKING_R);
                    projector.VerticalMode = (VerticalMode)ReadEnumParameter(reader, ProjectorParameter.VERTICAL_MODE, typeof(VerticalMode));
                    // The gain tables are filled in place inside the arrays the projector already
                    // holds; no array property is assigned.
                    ReadArrayParameter(reader, ProjectorParameter.TI_TCGD_GAIN_LUT, projector.Tcgd1Data);
                    ReadArrayParameter(reader, ProjectorParameter.TI2_TCGD_GAIN_LUT, projector.Tcgd2Data);
                    ReadArrayParameter(reader, ProjectorParameter.MTX_CPIPE_GAIN_LUT, projector.McgdData);
                }
            }
            // Consumes the closing Projector tag; after a complete matching read, the last helper
            // has already moved the reader onto it.
            reader.ReadEndElement();
        }

        /// <summary>
        /// Reads one Parameter as an int. The current node must be a Parameter element, otherwise
        /// XmlException is thrown. The Name comparison ignores case, so lamp_power matches
        /// LAMP_POWER; if the name differs, 0 is returned. Either way the reader moves past the
        /// element, so one unexpected element costs only that setting's value and does not stop the
        /// restore.
        /// </summary>
        internal int ReadIntParameter(XmlTextReader reader, ProjectorParameter parameter)
        {
            int value = 0;
            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                // parameter.ToString() yields the enum member name, the same text WriteParameter
                // stored in Name.
                if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                    value = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
                // Parameter elements have no content, so one Read moves from this element to the
                // next sibling or to the closing Projector tag.
                reader.Read();
            }
            else
                throw new XmlException("Invalid Parameter element");
            return value;
        }

        /// <summary>
        /// Works like ReadIntParameter but converts Value with Enum.Parse into enumType and returns
        /// it boxed; on a Name mismatch it returns null. Enum.Parse is case-sensitive here and
        /// accepts both member names, as written by the Enum overload, and numeric text, as written
        /// by the int overload for Input and LampMode.
        /// </summary>
        internal object ReadEnumParameter(XmlTextReader reader, ProjectorParameter parameter, Type enumType)
        {
            object value = null;
            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                    value = Enum.Parse(enumType, reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
                reader.Read();
            }
            else
                throw new XmlException("Invalid Parameter element");
            return value;
        }

        /// <summary>
        /// Same pattern for bool: Value must be an XML boolean such as true, false, 1 or 0, and a
        /// Name mismatch yields false.
        /// </summary>
        internal bool ReadBoolParameter(XmlTextReader reader, ProjectorParameter parameter)
        {
            bool value = false;
            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                    value = XmlConvert.ToBoolean(reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
                reader.Read();
            }
            else
                throw new XmlException("Invalid Parameter element");
            return value;
        }

        /// <summary>
        /// Fills the caller's array from the Count and numbered Array attributes. For example,
        /// Count="2" with Array0="0.5" and Array1="1" sets values[0] to 0.5 and values[1] to 1.
        /// values must hold at least Count items. Entries at or beyond Count keep their old
        /// contents, and on a Name mismatch the whole array does.
        /// </summary>
        internal void ReadArrayParameter(XmlTextReader reader, ProjectorParameter parameter, float[] values)
        {
            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    int count = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_COUNT));
                    for (int i = 0; i < count; i++)
                    {
                        // Each attribute name is rebuilt as Array plus the index, the same
                        // concatenation WriteParameter uses, giving Array12 for i equal to 12.
                        values[i] = XmlConvert.ToSingle(reader.GetAttribute(ATTRIBUTE_PARAM_ARRAY + i.ToString()));
                    }
                }
                reader.Read();
            }
            else
                throw new XmlException("Invalid Parameter element");
        }

        /// <summary>
        /// Writes one self-closing Parameter element; XmlConvert formats the int
        /// culture-invariantly so ReadIntParameter can parse it back on any machine.
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorParameter parameter, int value)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
            writer.WriteEndElement();
        }

        /// <summary>
        /// XmlConvert writes a bool as lowercase true or false, both of which ReadBoolParameter
        /// accepts.
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorParameter parameter, bool value)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
            writer.WriteEndElement();
        }

        /// <summary>
        /// Enum-typed properties bind to this overload through boxing. value.ToString() writes the
        /// member name, which ReadEnumParameter parses back with Enum.Parse; a value with no named
        /// member is written as its number.
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorParameter parameter, Enum value)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, value.ToString());
            writer.WriteEndElement();
        }

        /// <summary>
        /// Writes a float array on a single element: Count holds values.Length and each item
        /// becomes an attribute Array0, Array1 and so on. A three-item table therefore yields
        /// Count="3" plus Array0 to Array2, and an empty array writes Count="0" with no Array
        /// attributes.
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorParameter parameter, float[] values)
        {
            writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PARAM_COUNT, XmlConvert.ToString(values.Length));
            for (int i = 0; i < values.Length; i++)
            {
                // XmlConvert formats floats culture-invariantly, so a comma decimal separator in
                // the local culture cannot enter the file and break parsing on restore.
                writer.WriteAttributeString(ATTRIBUTE_PARAM_ARRAY + i.ToString(), XmlConvert.ToString(values[i]));
            }
            writer.WriteEndElement();
        }
    }
}
