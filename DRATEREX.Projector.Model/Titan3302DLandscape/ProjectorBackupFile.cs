/*
 * Serialises a projector's settings into a Backup, Projector and Parameter XML tree and reads them
 * back in the same sequence. SaveSettings opens the file and wraps WriteSettings, which emits one
 * empty Parameter element per setting through the WriteParameter overloads. RestoreSettings opens
 * the file and wraps ReadSettings, which calls a typed Read helper for each setting in exactly the
 * order the settings were written. Each Read helper expects the reader to sit on the next
 * Parameter element, converts its Value (or its Count and ArrayN attributes) and advances one
 * node, so restoring is a strict forward walk with no lookup by name. The only state shared
 * between calls is the file name given to the constructor.
 */
using System;
using System.Xml;

using System.Drawing;

using DRATEREX.Projector.Warp;
using DRATEREX.Tools;


namespace DRATEREX.Projector.Model.Titan3302DLandscape
{
	/// <summary>
	/// Saves projector settings to, and restores them from, an XML backup file
	/// </summary>
	public sealed class ProjectorBackupFile
	{
		/// <summary>
		/// Initialise with a valid path and filename for a projector settings file
		/// </summary>
		/// <param name="fileName">Path and filename for the backup file</param>
		public ProjectorBackupFile(string fileName)
		{
			// The path is only stored here; the file is not opened or checked until SaveSettings
			// or RestoreSettings runs, and each of those opens it afresh.
			_fileName = fileName;
		}

		/// <summary>
		/// Write the Projector parameters to the file, Creates a new file if the file doesn't already exist
		/// </summary>
		public void SaveSettings(Projector projector)
		{
			// XmlTextWriter creates the file, or overwrites an existing one, at this path; the
			// using block closes it even if writing throws, which can leave a partly written file
			// behind.
			using (XmlTextWriter writer = new XmlTextWriter(_fileName, System.Text.Encoding.UTF8))
			{
				writer.Formatting = Formatting.Indented;	// Add line breaks and indents
				writer.Indentation = 2;						// Indent by two characters

				// Writes the XML declaration naming UTF-8; RestoreSettings passes over it with
				// MoveToContent.
				writer.WriteStartDocument();

				// The comment sits before the root element, and the reader's MoveToContent skips
				// it, so its text never affects restoring.
				writer.WriteComment("Projector Controller Backup File - (C) 2013 Northwind Visual Ltd, All rights Reserved");
				writer.WriteStartElement(ELEMENT_BACKUP);
				// FILE_VERSION is written as the text "10" on the root element.
				writer.WriteAttributeString(ATTRIBUTE_FILE_VERSION, FILE_VERSION.ToString());
				// Everything inside Backup comes from WriteSettings, which produces exactly one
				// Projector element.
				WriteSettings(writer, projector);
				writer.WriteEndElement();
				
				// Closes any elements still open and ends the document.
				writer.WriteEndDocument();
				// Pushes buffered output to the file before the using block disposes the writer.
				writer.Flush();
			}
		}

		/// <summary>
		/// Read the parameters from file and update the projector with this data
		/// </summary>
		public void RestoreSettings(Projector projector)
		{
			// XmlTextReader opens the file by path; a missing file or malformed XML raises an
			// exception from this method, and because settings are applied as they are read, an
			// exception part way through leaves the earlier settings already applied to the
			// projector.
			using (XmlTextReader backupfile = new XmlTextReader(_fileName))
			{
				// Do not process document type definitions
				backupfile.DtdProcessing = DtdProcessing.Prohibit;
				// Setup so can read XML file
				backupfile.WhitespaceHandling = WhitespaceHandling.None;
				// Move reader onto first node in file
				backupfile.MoveToContent();
				// Get Backup element node
				backupfile.ReadStartElement(ELEMENT_BACKUP);
				// Read the Projector Node
				ReadSettings(backupfile, projector);
				// End the Backup element Node
				backupfile.ReadEndElement();
			}
		}


		/// <summary>
		/// Write the settings to the Backup File
		/// </summary>
		/// <param name="writer"></param>
		/// <param name="projector"></param>
		internal void WriteSettings(XmlTextWriter writer, Projector projector)
		{	
			// Write the Projector element Start
			writer.WriteStartElement(ELEMENT_PROJECTOR);							// Write projector element

			// These identity attributes are written alongside the settings; of them, only Mac is
			// compared when restoring.
			writer.WriteAttributeString(ATTRIBUTE_PROJ_MODEL, projector.Information.ModelID.ToString());		// Write ID attribute
			writer.WriteAttributeString(ATTRIBUTE_PROJ_SERIAL, projector.Information.SerialNo);		// Write Serial no. attribute
			writer.WriteAttributeString(ATTRIBUTE_PROJ_FIRMWARE, projector.FirmwareVersion);	// Write firmware version attribute
			// ReadSettings compares this attribute with projector.MAC, so a file is applied only
			// to a projector that reports the same value.
			writer.WriteAttributeString(ATTRIBUTE_PROJ_MAC, projector.Information.MAC);				// Write Mac attribute
						
			// Write the values

			// General
			WriteParameter(writer, ProjectorCommand.SystemConfig,		projector.SystemConfig);
			// projector.Input is an int, so the int overload writes a number here; ReadSettings
			// parses that number as Input3D, which Enum.Parse accepts from a numeric string, and
			// casts the result back to int.
			WriteParameter(writer, ProjectorCommand.Input3D,			projector.Input);
			WriteParameter(writer, ProjectorCommand.Gamut,				projector.GamutTable);

			// Display
			WriteParameter(writer, ProjectorCommand.Orientation,		projector.Orientation);
			WriteParameter(writer, ProjectorCommand.FormatterPattern,	projector.FormatterPattern);
			WriteParameter(writer, ProjectorCommand.TestPattern,		projector.TestPattern);

			// Lamp Control
			if (projector.LampCount == 4)
			{
				// Write 4 Lamp info
				WriteParameter(writer, ProjectorCommand.Lamp4Mode,		projector.LampMode);
			}
			else
			{
				// Write 2 Lamp info
				WriteParameter(writer, ProjectorCommand.Lamp2Mode,		projector.LampMode);
			}

			// The lamp mode element above is named Lamp4Mode or Lamp2Mode according to LampCount,
			// and ReadSettings makes the same choice, so the lamp count at restore must match the
			// count at save for the names to line up.
			WriteParameter(writer, ProjectorCommand.LampPower,			projector.LampPower);
			// Each DMD flag goes through the bool overload and is stored as "true" or "false".
			WriteParameter(writer, ProjectorCommand.RedDmd,				projector.RedDMD);
			WriteParameter(writer, ProjectorCommand.GreenDmd,			projector.GreenDMD);
			WriteParameter(writer, ProjectorCommand.BlueDmd,			projector.BlueDMD);

			// ThreeD only
			if (projector.Is3DProjector)
			{
				// These three elements exist only for 3D projectors. ReadSettings reads them under
				// the same condition, so Is3DProjector must give the same answer at save and at
				// restore, or every later element is read one position out of step.
				WriteParameter(writer, ProjectorCommand.DarkTime3D,		projector.DarkTime3D);
				WriteParameter(writer, ProjectorCommand.SynchOffset3D,	projector.SynchOffset3D);
				WriteParameter(writer, ProjectorCommand.SynchPolarity3D,projector.SynchPolarity3D);
			}

			// Picture
			WriteParameter(writer, ProjectorCommand.Gamma,				projector.Gamma);

			// Size/Pos
			WriteParameter(writer, ProjectorCommand.SizePosScope,		projector.SizePositionScope);

			// Geometry
			WriteParameter(writer, ProjectorCommand.HKeyStone,			projector.HorzKeystone);
			WriteParameter(writer, ProjectorCommand.VKeyStone,			projector.VertKeystone);
			WriteParameter(writer, ProjectorCommand.GeometryEngine,		projector.GeometryEngine);
			WriteParameter(writer, ProjectorCommand.WarpSlot,			projector.WarpSlot);
			WriteParameter(writer, ProjectorCommand.PinBarrel,			projector.PinBarrel);
			WriteParameter(writer, ProjectorCommand.Rotation,			projector.Rotation);
			// Each corner Point is split into separate X and Y parameters, written X first;
			// ReadSettings rebuilds the Point in the same X-then-Y order.
			WriteParameter(writer, ProjectorCommand.Corner4ULX,			projector.Corner4UL.X);
			WriteParameter(writer, ProjectorCommand.Corner4ULY,			projector.Corner4UL.Y);
			WriteParameter(writer, ProjectorCommand.Corner4URX,			projector.Corner4UR.X);
			WriteParameter(writer, ProjectorCommand.Corner4URY,			projector.Corner4UR.Y);
			WriteParameter(writer, ProjectorCommand.Corner4LLX,			projector.Corner4LL.X);
			WriteParameter(writer, ProjectorCommand.Corner4LLY,			projector.Corner4LL.Y);
			WriteParameter(writer, ProjectorCommand.Corner4LRX,			projector.Corner4LR.X);
			WriteParameter(writer, ProjectorCommand.Corner4LRY,			projector.Corner4LR.Y);

			// Over Drive / Boost EQ
			WriteParameter(writer, ProjectorCommand.DviBoostEq,			projector.DviBoostEq);

			// Inputs
			WriteParameter(writer, ProjectorCommand.DigitalColorSpace,	projector.DigitalColorSpace);
			WriteParameter(writer, ProjectorCommand.DigitalRange,		projector.DigitalRange);
			WriteParameter(writer, ProjectorCommand.DviPort,			projector.DviPort);
			WriteParameter(writer, ProjectorCommand.ComponentColorSpace, projector.ComponentColorSpace);
			WriteParameter(writer, ProjectorCommand.ComponentSyncType,	projector.ComponentSyncType);
			WriteParameter(writer, ProjectorCommand.Stream3GSDI,		projector.Stream3GSDI);

			// Edge Blending
			WriteParameter(writer, ProjectorCommand.EdgeBlendTop,		projector.EdgeBlendT);
			WriteParameter(writer, ProjectorCommand.EdgeBlendBottom,	projector.EdgeBlendB);
			WriteParameter(writer, ProjectorCommand.EdgeBlendLeft,		projector.EdgeBlendL);
			WriteParameter(writer, ProjectorCommand.EdgeBlendRight,		projector.EdgeBlendR);
			WriteParameter(writer, ProjectorCommand.EdgeBlendBLUTop,	projector.EdgeBlendBluT);							
			WriteParameter(writer, ProjectorCommand.EdgeBlendBLUTopLeft,	projector.EdgeBlendBluTL);							
			WriteParameter(writer, ProjectorCommand.EdgeBlendBLUTopRight, projector.EdgeBlendBluTR);								
			WriteParameter(writer, ProjectorCommand.EdgeBlendBLUBottom,	projector.EdgeBlendBluB);							
			WriteParameter(writer, ProjectorCommand.EdgeBlendBLUBottomLeft,	projector.EdgeBlendBluBL);							
			WriteParameter(writer, ProjectorCommand.EdgeBlendBLUBottomRight, projector.EdgeBlendBluBR);								
			WriteParameter(writer, ProjectorCommand.EdgeBlendBLUUnBlended,	projector.EdgeBlendBluUnblended);							
			WriteParameter(writer, ProjectorCommand.EdgeBlendBLUMiddleLeft,	projector.EdgeBlendBluMiddleL);							
			WriteParameter(writer, ProjectorCommand.EdgeBlendBLUMiddleRight,	projector.EdgeBlendBluMiddleR);							
			// The four reduced blend points are flattened the same way as the corners: numbered X
			// and Y pairs, X before Y.
			WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX1,		projector.EdgeBlendBluReducedTLXY1.X);
			WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY1,		projector.EdgeBlendBluReducedTLXY1.Y);
			WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX2,		projector.EdgeBlendBluReducedTRXY2.X);
			WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY2,		projector.EdgeBlendBluReducedTRXY2.Y);
			WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX3,		projector.EdgeBlendBluReducedBLXY3.X);
			WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY3,		projector.EdgeBlendBluReducedBLXY3.Y);
			WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX4,		projector.EdgeBlendBluReducedBRXY4.X);
			WriteParameter(writer, ProjectorCommand.EdgeBlendBLUY4,		projector.EdgeBlendBluReducedBRXY4.Y);
			WriteParameter(writer, ProjectorCommand.EdgeBlendBlending,	projector.EdgeBlendBlending);
			WriteParameter(writer, ProjectorCommand.SCurvePower,		projector.ScurvePower);

			// Array
			WriteParameter(writer, ProjectorCommand.Segmentation,		projector.Segmentation);
			WriteParameter(writer, ProjectorCommand.ArrayHeight,		projector.ArrayHeight);
			WriteParameter(writer, ProjectorCommand.ArrayWidth,			projector.ArrayWidth);
			WriteParameter(writer, ProjectorCommand.ArrayHSet,			projector.ArrayHSet);
			WriteParameter(writer, ProjectorCommand.ArrayVSet,			projector.ArrayVSet);

			// PiP
			WriteParameter(writer, ProjectorCommand.PipInput,			projector.PipInput);
			// PipHposition and PipVposition go through the int overload, while the other PiP
			// settings are written as enum names.
			WriteParameter(writer, ProjectorCommand.PipMode,			projector.PipMode);
			WriteParameter(writer, ProjectorCommand.PipSize,			projector.PipSize);
			WriteParameter(writer, ProjectorCommand.PipPosition,		projector.PipPosition);
			WriteParameter(writer, ProjectorCommand.PipHPosition,		projector.PipHposition);
			WriteParameter(writer, ProjectorCommand.PipVPosition,		projector.PipVposition);

			// System Latency
			WriteParameter(writer, ProjectorCommand.Latency,			projector.Latency);

			// Blanking
			WriteParameter(writer, ProjectorCommand.BlankingEnable,		projector.EnableBlanking);
			WriteParameter(writer, ProjectorCommand.BlankingTop,		projector.BlankingT);
			WriteParameter(writer, ProjectorCommand.BlankingBottom,		projector.BlankingB);
			WriteParameter(writer, ProjectorCommand.BlankingLeft,		projector.BlankingL);
			WriteParameter(writer, ProjectorCommand.BlankingRight,		projector.BlankingR);
			WriteParameter(writer, ProjectorCommand.VerticalMode,		projector.VerticalMode);

			// Tetra GD1 - Colour Data Table
			WriteParameter(writer, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
			// Tetra GD2 - Colour Data Table
			WriteParameter(writer, ProjectorCommand.TCGD2Data,	projector.Tcgd2Data);

			// Mega GD - Geometric Data Table
			WriteParameter(writer, ProjectorCommand.MCGDData,	projector.McgdData);

			// Closes Projector. Every Parameter inside it carries only attributes and no text
			// content.
			writer.WriteEndElement();												// End projector element
		}

		/// <summary>
		/// Read the parameters from backup file and update the projector with this data
		/// </summary>
		internal void ReadSettings(XmlTextReader reader, Projector projector)
		{
			// Settings are applied only when the reader stands on a Projector start element whose
			// Mac attribute equals projector.MAC. A missing attribute gives null, which never
			// equals a non-null MAC, and in that case no setting on the projector is touched.
			if  (reader.IsStartElement(ELEMENT_PROJECTOR) && 
				(reader.GetAttribute(ATTRIBUTE_PROJ_MAC) == projector.MAC))
			{
				// Now move to the parameter element nodes
				reader.Read();

				// Read any enum settings
				projector.SystemConfig = (SystemConfig)		ReadEnumParameter(reader, ProjectorCommand.SystemConfig, typeof(SystemConfig));
				// Input here, and LampMode below, are stored as int: the value is parsed through
				// its enum type and then cast back. A number that matches no member still
				// round-trips, because Enum.Parse accepts any numeric string that fits the
				// underlying type.
				projector.Input = (int)						ReadEnumParameter(reader, ProjectorCommand.Input3D, typeof(Input3D));
				projector.GamutTable = (Gamut)				ReadEnumParameter(reader, ProjectorCommand.Gamut, typeof(Gamut));
				projector.Orientation = (Orientation)		ReadEnumParameter(reader, ProjectorCommand.Orientation, typeof(Orientation));
				projector.FormatterPattern = (FormatterPattern) ReadEnumParameter(reader, ProjectorCommand.FormatterPattern, typeof(FormatterPattern));
				projector.TestPattern = (TestPattern)		ReadEnumParameter(reader, ProjectorCommand.TestPattern, typeof(TestPattern));

				// Read the Number of Lamps
				if (projector.LampCount == 4)
				{
					// Read 4 Lamp info
					projector.LampMode = (int)					ReadEnumParameter(reader, ProjectorCommand.Lamp4Mode, typeof(Lamp4Mode));
				}
				else
				{
					// Read 2 Lamp info
					projector.LampMode = (int)					ReadEnumParameter(reader, ProjectorCommand.Lamp2Mode, typeof(Lamp2Mode));
				}

				// From here the sequence must mirror WriteSettings element for element, because
				// each helper checks only the element at the reader's current position.
				projector.LampPower = ReadIntParameter(reader, ProjectorCommand.LampPower);
				projector.RedDMD = ReadBoolParameter(reader, ProjectorCommand.RedDmd);
				projector.GreenDMD = ReadBoolParameter(reader, ProjectorCommand.GreenDmd);
				projector.BlueDMD = ReadBoolParameter(reader, ProjectorCommand.BlueDmd);

				if (projector.Is3DProjector)
				{
					projector.DarkTime3D = (DarkTime3D)			ReadEnumParameter(reader, ProjectorCommand.DarkTime3D, typeof(DarkTime3D));
					projector.SynchOffset3D = ReadIntParameter(reader, ProjectorCommand.SynchOffset3D);
					projector.SynchPolarity3D = (SynchPolarity3D) ReadEnumParameter(reader, ProjectorCommand.SynchPolarity3D, typeof(SynchPolarity3D));
				}

				projector.Gamma = (Gamma)					ReadEnumParameter(reader, ProjectorCommand.Gamma, typeof(Gamma));

				projector.SizePositionScope = (SizePosScope)	ReadEnumParameter(reader, ProjectorCommand.SizePosScope, typeof(SizePosScope));

				projector.HorzKeystone = ReadIntParameter(reader, ProjectorCommand.HKeyStone);
				projector.VertKeystone = ReadIntParameter(reader, ProjectorCommand.VKeyStone);
				projector.GeometryEngine = (GeometryEngine)	ReadEnumParameter(reader, ProjectorCommand.GeometryEngine, typeof(GeometryEngine));
				projector.WarpSlot = (WarpSlot)				ReadEnumParameter(reader, ProjectorCommand.WarpSlot, typeof(WarpSlot));
				projector.PinBarrel = ReadIntParameter(reader, ProjectorCommand.PinBarrel);
				projector.Rotation = ReadIntParameter(reader, ProjectorCommand.Rotation);

				// Point is a value type, so one local is reused. Each assignment to a Corner
				// property passes a copy of the current X and Y, and the next pair overwrites the
				// local without changing a corner that was already set.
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

				// DviBoostEq, and Segmentation further down, are the bool settings read in this
				// stretch.
				projector.DviBoostEq = ReadBoolParameter(reader, ProjectorCommand.DviBoostEq);
				projector.DigitalColorSpace = (DigitalColorSpace) ReadEnumParameter(reader, ProjectorCommand.DigitalColorSpace, typeof(DigitalColorSpace));
				projector.DigitalRange =	(DigitalRange)	ReadEnumParameter(reader, ProjectorCommand.DigitalRange, typeof(DigitalRange));
				projector.DviPort = (DviPort)				ReadEnumParameter(reader, ProjectorCommand.DviPort, typeof(DviPort));
				projector.ComponentColorSpace = (ComponentColorSpace) ReadEnumParameter(reader, ProjectorCommand.ComponentColorSpace, typeof(ComponentColorSpace));
				projector.ComponentSyncType = (ComponentSyncType) ReadEnumParameter(reader, ProjectorCommand.ComponentSyncType, typeof(ComponentSyncType));
				projector.Stream3GSDI = (Stream3GSDI)		ReadEnumParameter(reader, ProjectorCommand.Stream3GSDI, typeof(Stream3GSDI));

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
				// The reduced blend points reuse the same local Point and are again read X before
				// Y, in the order WriteParameter wrote them.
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
				projector.EdgeBlendBlending = (EdgeBlendBlending) ReadEnumParameter(reader, ProjectorCommand.EdgeBlendBlending, typeof(EdgeBlendBlending));
				projector.ScurvePower =		ReadIntParameter(reader, ProjectorCommand.SCurvePower);

				projector.Segmentation =	ReadBoolParameter(reader, ProjectorCommand.Segmentation);
				projector.ArrayHeight =		ReadIntParameter(reader, ProjectorCommand.ArrayHeight);
				projector.ArrayWidth =		ReadIntParameter(reader, ProjectorCommand.ArrayWidth);
				projector.ArrayHSet =		ReadIntParameter(reader, ProjectorCommand.ArrayHSet);
				projector.ArrayVSet =		ReadIntParameter(reader, ProjectorCommand.ArrayVSet);

				projector.PipInput =		(PipInput)		ReadEnumParameter(reader, ProjectorCommand.PipInput, typeof(PipInput));
				projector.PipMode =			(PipMode)		ReadEnumParameter(reader, ProjectorCommand.PipMode, typeof(PipMode));
				projector.PipSize =			(PipSize)		ReadEnumParameter(reader, ProjectorCommand.PipSize, typeof(PipSize));
				projector.PipPosition =		(PipPosition)	ReadEnumParameter(reader, ProjectorCommand.PipPosition, typeof(PipPosition));
				projector.PipHposition =	ReadIntParameter(reader, ProjectorCommand.PipHPosition);
				projector.PipVposition =	ReadIntParameter(reader, ProjectorCommand.PipVPosition);

				projector.Latency =			(Latency)		ReadEnumParameter(reader, ProjectorCommand.Latency, typeof(Latency));

				projector.EnableBlanking =	ReadBoolParameter(reader, ProjectorCommand.BlankingEnable);
				projector.BlankingT =		ReadIntParameter(reader, ProjectorCommand.BlankingTop);
				projector.BlankingB =		ReadIntParameter(reader, ProjectorCommand.BlankingBottom);
				projector.BlankingL =		ReadIntParameter(reader, ProjectorCommand.BlankingLeft);
				projector.BlankingR =		ReadIntParameter(reader, ProjectorCommand.BlankingRight);
				projector.VerticalMode =	(VerticalMode)	ReadEnumParameter(reader, ProjectorCommand.VerticalMode, typeof(VerticalMode));

				// Tetra GD1 - Colour Data Table
				ReadArrayParameter(reader, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
				// Tetra GD2 - Colour Data Table
				ReadArrayParameter(reader, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);

				// Mega GD - Geometric Data Table
				ReadArrayParameter(reader, ProjectorCommand.MCGDData, projector.McgdData);
			}
			else
			{
				reader.Skip();
				return;
			}

			// Consumes the Projector end tag. This requires the reader to have walked past every
			// Parameter child, so a file holding extra Parameter elements after the data tables
			// makes this call throw XmlException.
			reader.ReadEndElement();	// End the "Projector" Element
		}


		/// <summary>
		/// Helper function to read an int Parameter
		/// </summary>
		/// <param name="reader">current reader</param>
		/// <param name="parameter">"Parameter Element" to look for </param>
		internal int ReadIntParameter(XmlTextReader reader, ProjectorCommand parameter)
		{
			// Stays 0 when the element's Name does not match, so a mismatched element is stepped
			// over and the setting receives 0.
			int resultValue = 0;

			// Do we have a Parameter Element
			if (reader.IsStartElement(ELEMENT_PARAMETER))
			{
				// Should be the matching parameter
				if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
				{
					// Convert to an int
					resultValue = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
				}

				// Goto next node
				reader.Read();
			}
			else
			{
				// Anything other than a Parameter start element at this position, such as the
				// Projector end tag when the file holds fewer elements than expected, aborts the
				// restore.
				throw new XmlException("Invalid Parameter element");
			}

			// For example, <Parameter Name="lamppower" Value="75"/> read as LampPower matches
			// despite the different case and returns 75. XmlConvert.ToInt32 throws FormatException
			// or OverflowException on non-numeric or out-of-range text.
			return resultValue;
		}


		/// <summary>
		/// Helper function to read an Enum Parameter
		/// </summary>
		/// <param name="reader">current reader</param>
		/// <param name="parameter">Parameter Element to look for</param>
		/// <param name="enumType">type of Enum to convert to</param>
		internal object ReadEnumParameter(XmlTextReader reader, ProjectorCommand parameter, System.Type enumType)
		{
			// Stays the enum's zero value when the Name attribute does not match the requested parameter.
			object resultValue = Enum.ToObject(enumType, 0);

			// Do we have a Parameter Element
			if (reader.IsStartElement(ELEMENT_PARAMETER))
			{
				// Should be the matching parameter
				if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
				{
					// Convert to enum type
					resultValue = Enum.Parse(enumType, reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
				}

				// Goto next node
				reader.Read();
			}
			else
			{
				// IsStartElement first moves past whitespace and comments, so only a real element
				// at this position counts.
				throw new XmlException("Invalid Parameter element");
			}

			// Enum.Parse is case-sensitive here. It accepts either a member name, as
			// WriteParameter(Enum) writes, or a numeric string, as the int overload writes for
			// Input and LampMode; for example, Value="2" parsed as Input3D yields the member whose
			// value is 2.
			return resultValue;
		}


		/// <summary>
		/// Helper function to read a Bool Parameter
		/// </summary>
		/// <param name="reader">current reader</param>
		/// <param name="parameter">Parameter Element to look for</param>
		internal bool ReadBoolParameter(XmlTextReader reader, ProjectorCommand parameter)
		{
			// Stays false when the Name attribute does not match the requested parameter.
			bool resultValue = false;

			// Do we have a Parameter Element
			if (reader.IsStartElement(ELEMENT_PARAMETER))
			{
				// Should be the matching parameter
				if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
				{
					// Convert to bool
					resultValue = XmlConvert.ToBoolean(reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
				}

				// Goto next node
				reader.Read();
			}
			else
			{
				throw new XmlException("Invalid Parameter element");
			}

			// XmlConvert.ToBoolean accepts "true", "false", "1" and "0", so the "true" or "false"
			// text written by the bool overload reads back exactly.
			return resultValue;
		}


		/// <summary>
		/// Helper function to read an array parameter
		/// </summary>
		/// <param name="reader">Current reader</param>
		/// <param name="parameter">Parameter Element to look for</param>
		/// <param name="values">The array to assign values to</param>
		internal void ReadArrayParameter(XmlTextReader reader, ProjectorCommand parameter, float[] values)
		{
			// Do we have a Parameter Element
			if (reader.IsStartElement(ELEMENT_PARAMETER))
			{
				// Should be the matching parameter
				if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
				{
					// Count drives the loop, not values.Length. Slots past Count keep their
					// previous contents, and a Count larger than the array throws
					// IndexOutOfRangeException. The values are written into the array instance the
					// caller passes; no new array is assigned.
					int count = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_COUNT));

					// With Count="3", the attributes Array0, Array1 and Array2 are read into
					// values[0], values[1] and values[2].
					for (int i = 0; i < count; i++)
					{
						// Convert to float
						values[i] = XmlConvert.ToSingle(reader.GetAttribute(ATTRIBUTE_PARAM_ARRAY + i.ToString()));
					}
				}

				// Goto next node
				reader.Read();
			}
			else
			{
				throw new XmlException("Invalid Parameter element");
			}
		}


		/// <summary>
		/// Helper function to write an Int parameter
		/// </summary>
		/// <param name="writer">Curent writer object</param>
		/// <param name="parameter">Type of Parameter</param>
		/// <param name="value">Value of Parameter</param>
		internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, int value)
		{
			// XmlConvert.ToString formats with the invariant culture, so the file reads back the
			// same whatever the machine's regional settings.
			writer.WriteStartElement(ELEMENT_PARAMETER);
				writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
				writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
			// No content is written between the start and end calls, so the writer emits a
			// self-closing Parameter element, which the Read helpers pass over with a single Read.
			writer.WriteEndElement();
		}


		/// <summary>
		/// Helper function to write a bool parameter
		/// </summary>
		/// <param name="writer"></param>
		/// <param name="parameter">Type of Parameter</param>
		/// <param name="value">Value of Parameter</param>
		internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, bool value)
		{
			writer.WriteStartElement(ELEMENT_PARAMETER);
				writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
				// XmlConvert writes the lower-case text "true" or "false".
				writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
			writer.WriteEndElement();
		}


		/// <summary>
		/// Helper function to write an enum parameter
		/// </summary>
		/// <param name="writer"></param>
		/// <param name="parameter">Type of Parameter</param>
		/// <param name="value">Value of Parameter</param>
		internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, Enum value)
		{
			writer.WriteStartElement(ELEMENT_PARAMETER);
				writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
				// Enum.ToString gives the member name, or the number when the value matches no
				// member; ReadEnumParameter parses either form.
				writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, value.ToString());
			writer.WriteEndElement();
		}


		/// <summary>
		/// Helper function to write an array parameter
		/// </summary>
		/// <param name="writer"></param>
		/// <param name="parameter">Type of Parameter</param>
		/// <param name="values">Values stored in an array</param>
		internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, float[] values)
		{
			writer.WriteStartElement(ELEMENT_PARAMETER);
				writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
				// Count tells the reader how many ArrayN attributes to fetch; an empty array
				// writes Count="0" and no array attributes.
				writer.WriteAttributeString(ATTRIBUTE_PARAM_COUNT, XmlConvert.ToString(values.Length));

				// Write each one out
				for (int i = 0; i < values.Length; i++)
				{
					// Each value becomes its own attribute named Array plus its index, so {0.5, 1}
					// gives Array0="0.5" and Array1="1", all on the one element.
					writer.WriteAttributeString(ATTRIBUTE_PARAM_ARRAY + i.ToString(), XmlConvert.ToString(values[i]));
				}

			writer.WriteEndElement();
		}


		/// <summary>Attribute Name for MAC address</summary>
		private const string ATTRIBUTE_PROJ_MAC = "Mac";
		/// <summary>Attribute Name for Model type</summary>
		private const string ATTRIBUTE_PROJ_MODEL = "Model";
		/// <summary>Attribute Name for Serial Number</summary>
		private const string ATTRIBUTE_PROJ_SERIAL = "Serial";
		/// <summary>Attribute Name for Firmware Version</summary>
		private const string ATTRIBUTE_PROJ_FIRMWARE = "FirmwareVersion";
		/// <summary>Attribute Name for File Version</summary>
		private const string ATTRIBUTE_FILE_VERSION = "FileVersion";

		/// <summary>Attribute Name for Parameter Name</summary>
		private const string ATTRIBUTE_PARAM_NAME = "Name";
		/// <summary>Attribute Name for Parameter Value</summary>
		private const string ATTRIBUTE_PARAM_VALUE = "Value";
		/// <summary>Attribute Name for Parameter Array Count</summary>
		private const string ATTRIBUTE_PARAM_COUNT = "Count";
		/// <summary>Attribute Name for Parameter Array</summary>
		private const string ATTRIBUTE_PARAM_ARRAY = "Array";

		/// <summary>Element Name for Backup</summary>
		private const string ELEMENT_BACKUP = "Backup";

		/// <summary>Element Name for Projector</summary>
		private const string ELEMENT_PROJECTOR = "Projector";
		/// <summary>Element Name for Parameter</summary>
		private const string ELEMENT_PARAMETER = "Parameter";


		/// <summary>File Version Number</summary>
		private const int FILE_VERSION = 10;

		/// <summary>Name of File to read and write</summary>
		string _fileName;
	}
}
