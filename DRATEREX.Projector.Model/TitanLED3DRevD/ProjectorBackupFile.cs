/*
 * Writes a projector's settings to an XML file and reads them back into a projector. SaveSettings
 * opens the file, writes a Backup root and calls WriteSettings, which emits one Projector element
 * whose Parameter children come from the WriteParameter overloads; RestoreSettings mirrors this
 * through ReadSettings and the Read*Parameter methods. Reading is positional: each read expects
 * the next Parameter element to carry one specific name, so the order in ReadSettings must match
 * WriteSettings exactly, including the lamp-count and 3D branches. Scalars are stored as
 * Name/Value attributes and float arrays as a Count plus numbered attributes.
 */
using System;
using System.Text;
using System.Xml;
using System.Drawing;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;
namespace DRATEREX.Projector.Model.TitanLED3DRevD
{
	#region ProjectorBackupFile Class

	/// <summary>
	/// ProjectorBackupFile Class.
	/// </summary>
	public sealed class ProjectorBackupFile
	{
		#region Private Variables

		/// <summary>
		/// Path shared by SaveSettings and RestoreSettings; the writer creates the file or
		/// overwrites an existing one at this path.
		/// </summary>
		private string _fileName;

		#endregion

		// XML file contents
		#region XML Strings

		const string ATTRIBUTE_PROJ_MAC         = "Mac";
        const string ATTRIBUTE_PROJ_MODEL       = "Model";
        const string ATTRIBUTE_PROJ_SERIAL      = "Serial";
        const string ATTRIBUTE_PROJ_FIRMWARE    = "FirmwareVersion";
        const string ATTRIBUTE_FILE_VERSION     = "FileVersion";
        const string ATTRIBUTE_PARAM_NAME       = "Name";
        const string ATTRIBUTE_PARAM_VALUE      = "Value";
        const string ATTRIBUTE_PARAM_COUNT      = "Count";
        const string ATTRIBUTE_PARAM_ARRAY      = "Array";
        const string ELEMENT_BACKUP             = "Backup";
        const string ELEMENT_PROJECTOR          = "Projector";
        const string ELEMENT_PARAMETER          = "Parameter";

		#endregion

		/// <summary>
		/// Written as the FileVersion attribute on the Backup root element.
		/// </summary>
		const int FILE_VERSION                  =   10;

		#region Constructor

		/// <summary>
		/// Initialize new instance of ProjectorBackupFile.
		/// </summary>
		/// <param name="fileName">Filename.</param>
		public ProjectorBackupFile(string fileName)
		{
			_fileName = fileName;
		}

		#endregion

		#region Save/Restore Projector Methods

		/// <summary>
		/// Save settings of the projector to the Filename of this class. 
		/// </summary>
		/// <param name="projector">Projector.</param>
		public void SaveSettings(Projector projector)
		{
			// The using block disposes the writer and closes the file even when a property getter
			// throws partway through, which can leave a truncated XML file behind.
			using (XmlTextWriter writer = new XmlTextWriter(_fileName, Encoding.UTF8))
			{
				// Indentation adds whitespace text between elements; the reader side sets
				// WhitespaceHandling.None and calls IsStartElement, which moves past such nodes,
				// so layout does not affect the positional reads.
				writer.Formatting = Formatting.Indented;
				writer.Indentation = 2;

				// Start document
				writer.WriteStartDocument();
				// The fixed comment comes before the root; RestoreSettings relies on MoveToContent
				// to step past it and the XML declaration to reach Backup.
				writer.WriteComment("Projector Controller Backup File - (C) 2013 Sample Vendor, All rights Reserved");
				writer.WriteStartElement(ELEMENT_BACKUP);
				// Attributes must be written right after WriteStartElement and before any child
				// element, so this precedes WriteSettings.
				writer.WriteAttributeString(ATTRIBUTE_FILE_VERSION, FILE_VERSION.ToString());
                
				// Write the projector
                WriteSettings(writer, projector);

				// End document
				writer.WriteEndElement();
				// WriteEndDocument closes any element still open, and Flush pushes buffered text
				// to the file before disposal.
				writer.WriteEndDocument();
				writer.Flush();
			}
		}

		/// <summary>
		/// Restore settings to the projector from the Filename of this class. 
		/// </summary>
		/// <param name="projector">Projector.</param>
		public void RestoreSettings(Projector projector)
		{
			// Reads the same path SaveSettings wrote; the file must already exist or the first
			// read throws.
			using (XmlTextReader reader = new XmlTextReader(_fileName))
			{
				// With no resolver, external resources such as a DTD or external entities
				// referenced by the file are not fetched.
				reader.XmlResolver = null;
				reader.WhitespaceHandling = WhitespaceHandling.None; // never return whitespace as a node
				// Skips the XML declaration and the leading comment so ReadStartElement sees the
				// Backup element directly.
				reader.MoveToContent();     // start with first element

				// Start document
				reader.ReadStartElement(ELEMENT_BACKUP);

                // Read a group of settings
                ReadSettings(reader, projector);

				// End document
				reader.ReadEndElement();
			}
		}

		#endregion

		#region Save/Restore Projector Groups

		/// <summary>
		/// Save settings of the projector. 
		/// </summary>
		/// <param name="projector">Projector.</param>
        internal void WriteSettings(XmlTextWriter writer, Projector projector)
		{
			// The identity attributes go on the Projector element itself; ReadSettings compares
			// only the Mac attribute, and the others are informational.
			writer.WriteStartElement(ELEMENT_PROJECTOR);
			writer.WriteAttributeString(ATTRIBUTE_PROJ_MODEL, projector.Information.ModelID.ToString());
			writer.WriteAttributeString(ATTRIBUTE_PROJ_SERIAL, projector.Information.SerialNo);
            writer.WriteAttributeString(ATTRIBUTE_PROJ_FIRMWARE, projector.FirmwareVersion);
            // The MAC written here is taken from projector.Information, while ReadSettings
            // compares it against projector.MAC on restore.
            writer.WriteAttributeString(ATTRIBUTE_PROJ_MAC, projector.Information.MAC);

            // Each call writes one Parameter element; the overload is picked by the property's
            // type (int, bool, enum or float[]), which decides how the value text is formatted.
            WriteParameter(writer, ProjectorCommand.SystemConfig, projector.SystemConfig);
            // Input is an int, so its number is written; on restore Enum.Parse accepts that
            // numeric text, e.g. Value="2" becomes Input3D 2 and the cast yields 2 again.
            WriteParameter(writer, ProjectorCommand.Input3D, projector.Input);
            WriteParameter(writer, ProjectorCommand.Gamut, projector.GamutTable);
            WriteParameter(writer, ProjectorCommand.Orientation, projector.Orientation);
            WriteParameter(writer, ProjectorCommand.FormatterPattern, projector.FormatterPattern);
            WriteParameter(writer, ProjectorCommand.TestPattern, projector.TestPattern);

            // Only one lamp-mode parameter is written, named after the lamp count; ReadSettings
            // branches on the same LampCount, so a file read where the count differs meets a
            // Parameter with the other name.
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
          
            // The three 3D parameters exist in the file only for 3D projectors; every element
            // after this point shifts position depending on this flag.
            if (projector.Is3DProjector)
            {
                WriteParameter(writer, ProjectorCommand.DarkTime3D, projector.DarkTime3D);
                WriteParameter(writer, ProjectorCommand.SynchOffset3D, projector.SynchOffset3D);
                WriteParameter(writer, ProjectorCommand.SynchPolarity3D, projector.SynchPolarity3D);
            }

            // 2D / Color & Gamma
            WriteParameter(writer, ProjectorCommand.Gamma, projector.Gamma);

            // 2D / Geometry
            WriteParameter(writer, ProjectorCommand.SizePosScope, projector.SizePositionScope);
            WriteParameter(writer, ProjectorCommand.HKeyStone, projector.HorzKeystone);
            WriteParameter(writer, ProjectorCommand.VKeyStone, projector.VertKeystone);

            // 2D / KVDC Warp
            WriteParameter(writer, ProjectorCommand.GeometryEngine, projector.GeometryEngine);
            WriteParameter(writer, ProjectorCommand.WarpSlot, projector.WarpSlot);

            // 2D / Manual Warp
            WriteParameter(writer, ProjectorCommand.PinBarrel, projector.PinBarrel);
            WriteParameter(writer, ProjectorCommand.Rotation, projector.Rotation);
            // Each corner Point is split into separate X and Y int parameters; ReadSettings reads
            // them in this same X-then-Y order to rebuild the Points.
            WriteParameter(writer, ProjectorCommand.Corner4ULX, projector.Corner4UL.X);
            WriteParameter(writer, ProjectorCommand.Corner4ULY, projector.Corner4UL.Y);
            WriteParameter(writer, ProjectorCommand.Corner4URX, projector.Corner4UR.X);
            WriteParameter(writer, ProjectorCommand.Corner4URY, projector.Corner4UR.Y);
            WriteParameter(writer, ProjectorCommand.Corner4LLX, projector.Corner4LL.X);
            WriteParameter(writer, ProjectorCommand.Corner4LLY, projector.Corner4LL.Y);
            WriteParameter(writer, ProjectorCommand.Corner4LRX, projector.Corner4LR.X);
            WriteParameter(writer, ProjectorCommand.Corner4LRY, projector.Corner4LR.Y);

            // 2D / Input Setup
            WriteParameter(writer, ProjectorCommand.DviBoostEq, projector.DviBoostEq);
            WriteParameter(writer, ProjectorCommand.DigitalColorSpace, projector.DigitalColorSpace);
            WriteParameter(writer, ProjectorCommand.DigitalRange, projector.DigitalRange);
            WriteParameter(writer, ProjectorCommand.DviPort, projector.DviPort);
            WriteParameter(writer, ProjectorCommand.ComponentColorSpace, projector.ComponentColorSpace);
            WriteParameter(writer, ProjectorCommand.ComponentSyncType, projector.ComponentSyncType);
            WriteParameter(writer, ProjectorCommand.Stream3GSDI, projector.Stream3GSDI);

            // 3D / Edge Blend
            WriteParameter(writer, ProjectorCommand.EdgeBlendTop, projector.EdgeBlendT);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBottom, projector.EdgeBlendB);
            WriteParameter(writer, ProjectorCommand.EdgeBlendLeft, projector.EdgeBlendL);
            WriteParameter(writer, ProjectorCommand.EdgeBlendRight, projector.EdgeBlendR);
            
            // 3D / Edge Blend BLU
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUTop, projector.EdgeBlendBluT);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUTopLeft, projector.EdgeBlendBluTL);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUTopRight, projector.EdgeBlendBluTR);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUBottom, projector.EdgeBlendBluB);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUBottomLeft, projector.EdgeBlendBluBL);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUBottomRight, projector.EdgeBlendBluBR);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUUnBlended, projector.EdgeBlendBluUnblended);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUMiddleLeft, projector.EdgeBlendBluMiddleL);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUMiddleRight, projector.EdgeBlendBluMiddleR);

            // The four reduced BLU points follow the same X/Y pairing, numbered 1 to 4 in the
            // order top-left, top-right, bottom-left, bottom-right.
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX1, projector.EdgeBlendBluReducedTLXY1.X);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY1, projector.EdgeBlendBluReducedTLXY1.Y);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX2, projector.EdgeBlendBluReducedTRXY2.X);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY2, projector.EdgeBlendBluReducedTRXY2.Y);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX3, projector.EdgeBlendBluReducedBLXY3.X);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY3, projector.EdgeBlendBluReducedBLXY3.Y);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX4, projector.EdgeBlendBluReducedBRXY4.X);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY4, projector.EdgeBlendBluReducedBRXY4.Y);
            WriteParameter(writer, ProjectorCommand.EdgeBlendBlending, projector.EdgeBlendBlending);

            // SCurve Power
            WriteParameter(writer, ProjectorCommand.SCurvePower, projector.ScurvePower);

            // Array
            WriteParameter(writer, ProjectorCommand.Segmentation, projector.Segmentation);
            WriteParameter(writer, ProjectorCommand.ArrayHeight, projector.ArrayHeight);
            WriteParameter(writer, ProjectorCommand.ArrayWidth, projector.ArrayWidth);
            WriteParameter(writer, ProjectorCommand.ArrayHSet, projector.ArrayHSet);
            WriteParameter(writer, ProjectorCommand.ArrayVSet, projector.ArrayVSet);
    
            // PIP Setup
            WriteParameter(writer, ProjectorCommand.PipInput, projector.PipInput);
            WriteParameter(writer, ProjectorCommand.PipMode, projector.PipMode);
            WriteParameter(writer, ProjectorCommand.PipSize, projector.PipSize);
            WriteParameter(writer, ProjectorCommand.PipPosition, projector.PipPosition);
            WriteParameter(writer, ProjectorCommand.PipHPosition, projector.PipHposition);
            WriteParameter(writer, ProjectorCommand.PipVPosition, projector.PipVposition);

            // Blanking Setup
            WriteParameter(writer, ProjectorCommand.Latency, projector.Latency);
            WriteParameter(writer, ProjectorCommand.BlankingEnable, projector.EnableBlanking);
            WriteParameter(writer, ProjectorCommand.BlankingTop, projector.BlankingT);
            WriteParameter(writer, ProjectorCommand.BlankingBottom, projector.BlankingB);
            WriteParameter(writer, ProjectorCommand.BlankingLeft, projector.BlankingL);
            WriteParameter(writer, ProjectorCommand.BlankingRight, projector.BlankingR);
            
            // Dynamic Black
            WriteParameter(writer, ProjectorCommand.VerticalMode, projector.VerticalMode);
            // These three are float arrays, written as one element with a Count attribute and one
            // attribute per entry.
            WriteParameter(writer, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
            WriteParameter(writer, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
            WriteParameter(writer, ProjectorCommand.MCGDData, projector.McgdData);
            
            // Closes Projector; after reading the last array ReadSettings ends with
            // ReadEndElement, which expects exactly this end tag.
            writer.WriteEndElement();
		}
		
        /// <summary>
        /// Restore settings to the projector. 
		/// </summary>
		/// <param name="projector">Projector.</param>
        internal void ReadSettings(XmlTextReader reader, Projector projector)
		{
            // IsStartElement first moves to content, then tests the name, so no Projector element
            // means no settings are applied.
            if (reader.IsStartElement(ELEMENT_PROJECTOR))
            {
                // Double check that Mac address is the corresponding projector
                string macAddress = reader.GetAttribute(ATTRIBUTE_PROJ_MAC);
                // String equality is ordinal and case-sensitive, so a MAC saved as "00:1A" does
                // not match one reported as "00:1a"; settings are applied only on an exact match.
                if (macAddress == projector.MAC)
                {
                    // Moves from the Projector start tag onto its first Parameter child, where the
                    // first positional read begins.
                    reader.Read();

                    // From here the reads follow WriteSettings one-for-one; inserting, removing or
                    // reordering a parameter on only one side makes later reads meet an element
                    // with a different name.
                    projector.SystemConfig = (SystemConfig)ReadEnumParameter(reader, ProjectorCommand.SystemConfig, typeof(SystemConfig));
                    projector.Input = (int)ReadEnumParameter(reader, ProjectorCommand.Input3D, typeof(Input3D));
                    projector.GamutTable = (Gamut)ReadEnumParameter(reader, ProjectorCommand.Gamut, typeof(Gamut));
                    projector.Orientation = (Orientation)ReadEnumParameter(reader, ProjectorCommand.Orientation, typeof(Orientation));
                    projector.FormatterPattern = (FormatterPattern)ReadEnumParameter(reader, ProjectorCommand.FormatterPattern, typeof(FormatterPattern));
                    projector.TestPattern = (TestPattern)ReadEnumParameter(reader, ProjectorCommand.TestPattern, typeof(TestPattern));

                    if (projector.LampCount == 4)
                    {
                        // Parsed as Lamp4Mode to check the text, then cast back to int because
                        // LampMode holds an int, mirroring the int that was written.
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

                    if (projector.Is3DProjector)
                    {
                        // Read only when this projector is 3D, matching the condition under which
                        // the three values were saved.
                        projector.DarkTime3D = (DarkTime3D)ReadEnumParameter(reader, ProjectorCommand.DarkTime3D, typeof(DarkTime3D));
                        projector.SynchOffset3D = ReadIntParameter(reader, ProjectorCommand.SynchOffset3D);
                        projector.SynchPolarity3D = (SynchPolarity3D)ReadEnumParameter(reader, ProjectorCommand.SynchPolarity3D, typeof(SynchPolarity3D));
                    }
                    
                    // 2D / Color & Gamma
                    object gamma = ReadEnumParameter(reader, ProjectorCommand.Gamma, typeof(Gamma));
                    // ReadEnumParameter gives the enum's zero value on a name mismatch, never
                    // null, so this test never takes its default branch.
                    projector.Gamma = gamma != null ? (Gamma)gamma : default(Gamma);
                   
                    // 2D / Geometry
                    projector.SizePositionScope = (SizePosScope)ReadEnumParameter(reader, ProjectorCommand.SizePosScope, typeof(SizePosScope));
                    projector.HorzKeystone = ReadIntParameter(reader, ProjectorCommand.HKeyStone);
                    projector.VertKeystone = ReadIntParameter(reader, ProjectorCommand.VKeyStone);
                    
                    // 2D / KVDC Warp
                    projector.GeometryEngine = (GeometryEngine)ReadEnumParameter(reader, ProjectorCommand.GeometryEngine, typeof(GeometryEngine));
                    object warpSlot = ReadEnumParameter(reader, ProjectorCommand.WarpSlot, typeof(WarpSlot));
                    // Same test as Gamma: a name mismatch gives the enum's zero value, not
                    // null.
                    projector.WarpSlot = warpSlot != null ? (WarpSlot)warpSlot : default(WarpSlot);
                    
                    // 2D / Manual Warp
                    projector.PinBarrel = ReadIntParameter(reader, ProjectorCommand.PinBarrel);
                    projector.Rotation = ReadIntParameter(reader, ProjectorCommand.Rotation);
                    // Point is a struct, so each assignment to a Corner property copies the
                    // current X and Y, and reusing one local for all four corners does not link
                    // them.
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

                    // 2D / Input Setup
                    projector.DviBoostEq = ReadBoolParameter(reader, ProjectorCommand.DviBoostEq);
                    projector.DigitalColorSpace = (DigitalColorSpace)ReadEnumParameter(reader, ProjectorCommand.DigitalColorSpace, typeof(DigitalColorSpace));
                    projector.DigitalRange = (DigitalRange)ReadEnumParameter(reader, ProjectorCommand.DigitalRange, typeof(DigitalRange));
                    projector.DviPort = (DviPort)ReadEnumParameter(reader, ProjectorCommand.DviPort, typeof(DviPort));
                    projector.ComponentColorSpace = (ComponentColorSpace)ReadEnumParameter(reader, ProjectorCommand.ComponentColorSpace, typeof(ComponentColorSpace));
                    projector.ComponentSyncType = (ComponentSyncType)ReadEnumParameter(reader, ProjectorCommand.ComponentSyncType, typeof(ComponentSyncType));
                    projector.Stream3GSDI = (Stream3GSDI)ReadEnumParameter(reader, ProjectorCommand.Stream3GSDI, typeof(Stream3GSDI));
                    
                    // 3D / Edge Blend
                    projector.EdgeBlendT = ReadIntParameter(reader, ProjectorCommand.EdgeBlendTop);
                    projector.EdgeBlendB = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBottom);
                    projector.EdgeBlendL = ReadIntParameter(reader, ProjectorCommand.EdgeBlendLeft);
                    projector.EdgeBlendR = ReadIntParameter(reader, ProjectorCommand.EdgeBlendRight);
                   
                    // 3D / Edge Blend BLU
                    projector.EdgeBlendBluT = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUTop);
                    projector.EdgeBlendBluTL = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUTopLeft);
                    projector.EdgeBlendBluTR = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUTopRight);
                    projector.EdgeBlendBluB = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUBottom);
                    projector.EdgeBlendBluBL = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUBottomLeft);
                    projector.EdgeBlendBluBR = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUBottomRight);
                    projector.EdgeBlendBluUnblended = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUUnBlended);
                    projector.EdgeBlendBluMiddleL = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUMiddleLeft);
                    projector.EdgeBlendBluMiddleR = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUMiddleRight);
                   
                    point.X = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUX1);
                    point.Y = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUY1);
                    // Same reuse of the point local as for the corners; each property receives its
                    // own copy.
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

                    // SCurve Power
                    projector.ScurvePower = ReadIntParameter(reader, ProjectorCommand.SCurvePower);
                    
                    // Array
                    projector.Segmentation = ReadBoolParameter(reader, ProjectorCommand.Segmentation);
                    projector.ArrayHeight = ReadIntParameter(reader, ProjectorCommand.ArrayHeight);
                    projector.ArrayWidth = ReadIntParameter(reader, ProjectorCommand.ArrayWidth);
                    projector.ArrayHSet = ReadIntParameter(reader, ProjectorCommand.ArrayHSet);
                    projector.ArrayVSet = ReadIntParameter(reader, ProjectorCommand.ArrayVSet);
                    
                    // PIP Setup
                    projector.PipInput = (PipInput)ReadEnumParameter(reader, ProjectorCommand.PipInput, typeof(PipInput));
                    projector.PipMode = (PipMode)ReadEnumParameter(reader, ProjectorCommand.PipMode, typeof(PipMode));
                    projector.PipSize = (PipSize)ReadEnumParameter(reader, ProjectorCommand.PipSize, typeof(PipSize));
                    projector.PipPosition = (PipPosition)ReadEnumParameter(reader, ProjectorCommand.PipPosition, typeof(PipPosition));
                    projector.PipHposition = ReadIntParameter(reader, ProjectorCommand.PipHPosition);
                    projector.PipVposition = ReadIntParameter(reader, ProjectorCommand.PipVPosition);
                    
                    // Blanking Setup
                    projector.Latency = (Latency)ReadEnumParameter(reader, ProjectorCommand.Latency, typeof(Latency));
                    projector.EnableBlanking = ReadBoolParameter(reader, ProjectorCommand.BlankingEnable);
                    projector.BlankingT = ReadIntParameter(reader, ProjectorCommand.BlankingTop);
                    projector.BlankingB = ReadIntParameter(reader, ProjectorCommand.BlankingBottom);
                    projector.BlankingL = ReadIntParameter(reader, ProjectorCommand.BlankingLeft);
                    projector.BlankingR = ReadIntParameter(reader, ProjectorCommand.BlankingRight);
                    
                    // Dynamic Black
                    projector.VerticalMode = (VerticalMode)ReadEnumParameter(reader, ProjectorCommand.VerticalMode, typeof(VerticalMode));
                    // The arrays are filled in place inside the projector's own float arrays, so
                    // each one must already be at least as long as the Count saved in the file.
                    ReadArrayParameter(reader, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
                    ReadArrayParameter(reader, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
                    ReadArrayParameter(reader, ProjectorCommand.MCGDData, projector.McgdData);
                }
                else
                {
                    reader.Skip();
                    return;
                }
            }
            // On the matching path this consumes the Projector end tag that follows the last array
            // parameter.
            reader.ReadEndElement();
		}

        #endregion

		#region Low level parameter Read methods

        /// <summary>
        /// Returns 0 without reading Value when the element's Name differs from the expected
        /// command, but still advances past the element, so the next read looks at the following
        /// one.
        /// </summary>
        internal int ReadIntParameter(XmlTextReader reader, ProjectorCommand parameter)
        {
            int returnValue = 0;
            // Throws when the current node is not a Parameter start element, e.g. when the end tag
            // of Projector is reached because the file holds fewer parameters than expected.
            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                string paramName = reader.GetAttribute(ATTRIBUTE_PARAM_NAME);
                // Names compare ordinally ignoring case, so "lamppower" matches LampPower.
                if (string.Compare(paramName, parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    string paramValue = reader.GetAttribute(ATTRIBUTE_PARAM_VALUE);
                    // XmlConvert uses the invariant XML format, matching how WriteParameter
                    // formatted the int.
                    returnValue = XmlConvert.ToInt32(paramValue);
                }
                // Parameter elements are empty (attributes only), so one Read moves straight to
                // the next sibling element.
                reader.Read();
            }
            else
            {
                throw new XmlException("Invalid Parameter element");
            }
            return returnValue;
        }

        /// <summary>
        /// Returns a boxed enum, or its zero value when the element's name differs; callers cast the
        /// result (Gamma and WarpSlot also test it for null first).
        /// </summary>
        internal object ReadEnumParameter(XmlTextReader reader, ProjectorCommand parameter, Type enumType)
        {
            object returnValue = Enum.ToObject(enumType, 0);
            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                string paramName = reader.GetAttribute(ATTRIBUTE_PARAM_NAME);
                if (string.Compare(paramName, parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    string paramValue = reader.GetAttribute(ATTRIBUTE_PARAM_VALUE);
                    // Enum.Parse accepts a member name, a comma-separated list of names or numeric
                    // text, and throws ArgumentException for text that fits none of these.
                    returnValue = Enum.Parse(enumType, paramValue);
                }
                reader.Read();
            }
            else
            {
                throw new XmlException("Invalid Parameter element");
            }
            return returnValue;
        }

        /// <summary>
        /// Returns false when the name does not match, advancing past the element just like the int
        /// reader.
        /// </summary>
        internal bool ReadBoolParameter(XmlTextReader reader, ProjectorCommand parameter)
        {
            bool returnValue = false;
            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                string paramName = reader.GetAttribute(ATTRIBUTE_PARAM_NAME);
                if (string.Compare(paramName, parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    string paramValue = reader.GetAttribute(ATTRIBUTE_PARAM_VALUE);
                    // XmlConvert.ToBoolean accepts "true", "false", "1" and "0", which covers what
                    // the bool WriteParameter writes.
                    returnValue = XmlConvert.ToBoolean(paramValue);
                }
                reader.Read();
            }
            else
            {
                throw new XmlException("Invalid Parameter element");
            }
            return returnValue;
        }

        /// <summary>
        /// Writes parsed values into the caller's array instead of returning a new one, so entries
        /// past Count keep their previous contents.
        /// </summary>
        internal void ReadArrayParameter(XmlTextReader reader, ProjectorCommand parameter, float[] values)
        {
            if (reader.IsStartElement(ELEMENT_PARAMETER))
            {
                string paramName = reader.GetAttribute(ATTRIBUTE_PARAM_NAME);
                if (string.Compare(paramName, parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    string paramCount = reader.GetAttribute(ATTRIBUTE_PARAM_COUNT);
                    // Count tells how many numbered attributes to read, e.g. Count="3" reads
                    // Array0, Array1 and Array2.
                    int count = XmlConvert.ToInt32(paramCount);
                    for (int index = 0; index < count; index++)
                    {
                        string paramArray = ATTRIBUTE_PARAM_ARRAY + index.ToString();
                        string paramValue = reader.GetAttribute(paramArray);
                        // Indexes the target array directly, so a Count larger than values.Length
                        // throws IndexOutOfRangeException.
                        values[index] = XmlConvert.ToSingle(paramValue);
                    }
                }
                reader.Read();
            }
            else
            {
                throw new XmlException("Invalid Parameter element");
            } 
        }

		#endregion

		#region Low level parameter Write methods
       
        /// <summary>
        /// Writes one empty Parameter element holding the command name and the int in XmlConvert's
        /// invariant format.
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, int value)
		{
			writer.WriteStartElement(ELEMENT_PARAMETER);
            writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
			writer.WriteEndElement();
		}

        /// <summary>
        /// Booleans become "true" or "false", which ReadBoolParameter parses back.
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, bool value)
		{
			writer.WriteStartElement(ELEMENT_PARAMETER);
			writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
			writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
			writer.WriteEndElement();
		}

        /// <summary>
        /// Enum.ToString writes the member name, a comma-separated name list for combined flags, or
        /// the bare number for a value with no name; Enum.Parse reads all three forms back.
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, Enum value)
		{
			writer.WriteStartElement(ELEMENT_PARAMETER);
			writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
			writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, value.ToString());
			writer.WriteEndElement();
		}

        /// <summary>
        /// Stores the array on a single element: Count holds the length and ArrayN holds entry N,
        /// e.g. a two-element array yields Count="2", Array0 and Array1.
        /// </summary>
        internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, float[] values)
		{
			writer.WriteStartElement(ELEMENT_PARAMETER);
			writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
            writer.WriteAttributeString(ATTRIBUTE_PARAM_COUNT, XmlConvert.ToString(values.Length));
            for (int index = 0; index < values.Length; index++)
            {
                // XmlConvert formats each float in an invariant form that XmlConvert.ToSingle can
                // parse back.
                writer.WriteAttributeString(ATTRIBUTE_PARAM_ARRAY + index.ToString(), XmlConvert.ToString(values[index]));
            }
			writer.WriteEndElement();
		}
		
        #endregion
	}

	#endregion

}
