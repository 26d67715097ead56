/*
 * Writes a projector's settings to an XML file and reads them back into a projector. The file has
 * a Backup root holding one Projector element: its attributes identify the unit, and it holds one
 * Parameter element per setting. SaveSettings and RestoreSettings open the file at the
 * constructor's path and pass the open writer or reader to WriteSettings and ReadSettings. Those
 * two walk the same parameter list through the typed WriteParameter overloads and the matching
 * Read helpers. Restoring is positional, because each read consumes the next Parameter element in
 * the file. Settings are applied only when the file's Mac attribute equals the target projector's
 * MAC.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Xml;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.QuadTitan2D
{
	/// <summary>
	/// Holds only the file path. Every call opens, uses and closes its own writer or reader, so no
	/// XML state outlives a call.
	/// </summary>
	public sealed class ProjectorBackupFile
	{
		/// <summary>
		/// Of the four identity attributes, ReadSettings compares only Mac. Model, Serial and
		/// FirmwareVersion are written but not read by this class.
		/// </summary>
		private const string ATTRIBUTE_PROJ_MAC = "Mac";
		private const string ATTRIBUTE_PROJ_MODEL = "Model";
		private const string ATTRIBUTE_PROJ_SERIAL = "Serial";
		private const string ATTRIBUTE_PROJ_FIRMWARE = "FirmwareVersion";

		private const string ATTRIBUTE_FILE_VERSION = "FileVersion";
		private const string ATTRIBUTE_PARAM_NAME = "Name";
		private const string ATTRIBUTE_PARAM_VALUE = "Value";
		private const string ATTRIBUTE_PARAM_COUNT = "Count";
		/// <summary>
		/// An array parameter gets one attribute per element, named Array plus its index (Array0,
		/// Array1, ...), and Count holds how many there are.
		/// </summary>
		private const string ATTRIBUTE_PARAM_ARRAY = "Array";

		private const string ELEMENT_BACKUP = "Backup";
		private const string ELEMENT_PROJECTOR = "Projector";
		private const string ELEMENT_PARAMETER = "Parameter";

		/// <summary>
		/// Written as the FileVersion attribute of the Backup root element.
		/// </summary>
		private const int FILE_VERSION = 10;

		/// <summary>
		/// Set once by the constructor. Each save or restore opens this path afresh.
		/// </summary>
		private string _fileName;

		public ProjectorBackupFile(string fileName)
		{
			_fileName = fileName;
		}

		/// <summary>
		/// Creates the file, or overwrites an existing one, as indented UTF-8 XML. The result is a
		/// Backup root stamped with FILE_VERSION that wraps the single Projector element from
		/// WriteSettings.
		/// </summary>
		public void SaveSettings(DRATEREX.Projector.Model.QuadTitan2D.Projector projector)
		{
			using (var writer = new XmlTextWriter(_fileName, Encoding.UTF8))
			{
				writer.Formatting = Formatting.Indented;
				writer.Indentation = 2;
				writer.WriteStartDocument();
				// Written before the root element. RestoreSettings skips it with MoveToContent.
				writer.WriteComment("Projector Controller Backup File - (C) 2013 Northwind Imaging Ltd, All rights Reserved");
				writer.WriteStartElement(ELEMENT_BACKUP);
				writer.WriteAttributeString(ATTRIBUTE_FILE_VERSION, FILE_VERSION.ToString());

				// save projector settings
				WriteSettings(writer, projector);

				// Closes Backup. WriteSettings has already closed its own Projector element, so
				// the nesting stays balanced.
				writer.WriteEndElement();
				writer.WriteEndDocument();
				writer.Flush();
			}
		}

		/// <summary>
		/// Expects the layout SaveSettings produces: a Backup root, then one Projector element,
		/// then the closing root tag. Any other shape raises XmlException from the reader calls.
		/// </summary>
		public void RestoreSettings(DRATEREX.Projector.Model.QuadTitan2D.Projector projector)
		{
			using (var reader = new XmlTextReader(_fileName))
			{
				// A DTD in the file raises XmlException. With no resolver, no external resources
				// are fetched while parsing.
				reader.DtdProcessing = DtdProcessing.Prohibit;
				reader.XmlResolver = null;
				// Drops whitespace nodes, so the single Read() calls in the helpers move straight
				// from one element to the next.
				reader.WhitespaceHandling = WhitespaceHandling.None;
				// Moves past the XML declaration and the leading comment onto the Backup element.
				reader.MoveToContent();
				// Throws XmlException unless the root is named Backup. Its FileVersion attribute
				// is passed over without being read.
				reader.ReadStartElement(ELEMENT_BACKUP);

				// restore projector settings
				ReadSettings(reader, projector);
				
				reader.ReadEndElement();
			}
		}

		#region XmlFileConvenience

		/// <summary>
		/// Writes the Projector element: its identity attributes, then every setting as a Parameter
		/// element. The order and the two conditional branches must match ReadSettings line for
		/// line, because restore matches elements by position, not by searching for a name.
		/// </summary>
		internal void WriteSettings(XmlTextWriter writer, DRATEREX.Projector.Model.QuadTitan2D.Projector projector)
		{
			writer.WriteStartElement(ELEMENT_PROJECTOR);
			writer.WriteAttributeString(ATTRIBUTE_PROJ_MODEL, projector.Information.ModelID.ToString());
			writer.WriteAttributeString(ATTRIBUTE_PROJ_SERIAL, projector.Information.SerialNo);
			writer.WriteAttributeString(ATTRIBUTE_PROJ_FIRMWARE, projector.FirmwareVersion);
			// The Mac is taken from Information.MAC here, but the restore check compares it with
			// projector.MAC.
			writer.WriteAttributeString(ATTRIBUTE_PROJ_MAC, projector.Information.MAC);

			WriteParameter(writer, ProjectorCommand.SystemConfig, projector.SystemConfig);
			WriteParameter(writer, ProjectorCommand.Input3D, projector.Input);
			WriteParameter(writer, ProjectorCommand.Gamut, projector.GamutTable);
			WriteParameter(writer, ProjectorCommand.Orientation, projector.Orientation);
			WriteParameter(writer, ProjectorCommand.FormatterPattern, projector.FormatterPattern);
			WriteParameter(writer, ProjectorCommand.TestPattern, projector.TestPattern);
			
			// Either branch writes the same property, but under a different parameter name.
			// ReadSettings picks its branch from the target projector's LampCount, so both ends
			// must agree on the lamp count.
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

			// With a non-3D projector these three elements are absent, and ReadSettings skips them
			// only when its own target is also non-3D.
			if (projector.Is3DProjector)
			{ // only save these parameters if this is a 3D projector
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

			// write corner 4 points
			WriteParameter(writer, ProjectorCommand.Corner4ULX, projector.Corner4UL.X);
			// Each corner point is stored as two int parameters, X then Y. ReadSettings rebuilds
			// the Point from the same pair.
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


			// The edge blend values are plain ints, written in the order ReadSettings assigns
			// them.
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
			// write reduced point
			WriteParameter(writer, ProjectorCommand.EdgeBlendBLUX1, projector.EdgeBlendBluReducedTLXY1.X);
			// The four reduced points are stored as numbered X/Y pairs 1 to 4, in the order
			// top-left, top-right, bottom-left, bottom-right.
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
			
			// EnableBlanking is written through the bool overload, so it is stored as true or
			// false.
			WriteParameter(writer, ProjectorCommand.BlankingEnable, projector.EnableBlanking);
			WriteParameter(writer, ProjectorCommand.BlankingTop, projector.BlankingT);
			WriteParameter(writer, ProjectorCommand.BlankingBottom, projector.BlankingB);
			WriteParameter(writer, ProjectorCommand.BlankingLeft, projector.BlankingL);
			WriteParameter(writer, ProjectorCommand.BlankingRight, projector.BlankingR);
			WriteParameter(writer, ProjectorCommand.VerticalMode, projector.VerticalMode);

			// The three colour tables go through the float[] overload, so each becomes one element
			// with Count plus one attribute per entry.
			WriteParameter(writer, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
			WriteParameter(writer, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
			WriteParameter(writer, ProjectorCommand.MCGDData, projector.McgdData);

			// Closes Projector. SaveSettings then closes Backup.
			writer.WriteEndElement();
		}

		/// <summary>
		/// Expects the reader to sit on the Projector element, as RestoreSettings leaves it. When
		/// the Mac attribute differs from projector.MAC, no property is set. Otherwise every
		/// setting is read in WriteSettings order, and each helper advances past exactly one
		/// Parameter element.
		/// </summary>
		internal void ReadSettings(XmlTextReader reader, DRATEREX.Projector.Model.QuadTitan2D.Projector projector)
		{
			// IsStartElement checks the element name. The string == compares the Mac values
			// ordinally and case-sensitively, so "00:1A" and "00:1a" do not match.
			if (reader.IsStartElement(ELEMENT_PROJECTOR) && (reader.GetAttribute(ATTRIBUTE_PROJ_MAC) == projector.MAC))
			{
				// Moves from the Projector start tag onto its first Parameter child.
				reader.Read(); // skip to contents
				projector.SystemConfig = (SystemConfig) ReadEnumParameter(reader, ProjectorCommand.SystemConfig, typeof(SystemConfig));
				// Input was saved through the int overload, so the file holds digits. Enum.Parse
				// accepts numeric strings, and the boxed enum is then unboxed to int.
				projector.Input = (int) ReadEnumParameter(reader, ProjectorCommand.Input3D, typeof(Input3D));
				projector.GamutTable = (Gamut) ReadEnumParameter(reader, ProjectorCommand.Gamut, typeof(Gamut));
				projector.Orientation = (Orientation) ReadEnumParameter(reader, ProjectorCommand.Orientation, typeof(Orientation));
				projector.FormatterPattern = (FormatterPattern) ReadEnumParameter(reader, ProjectorCommand.FormatterPattern, typeof(FormatterPattern));
				projector.TestPattern = (TestPattern) ReadEnumParameter(reader, ProjectorCommand.TestPattern, typeof(TestPattern));
				// This branch must match the one taken at save time, or the next read meets a Lamp
				// element with the other name.
				if (projector.LampCount == 4)
				{
					projector.LampMode = (int) ReadEnumParameter(reader, ProjectorCommand.Lamp4Mode, typeof(Lamp4Mode));
				}
				else
				{
					projector.LampMode = (int) ReadEnumParameter(reader, ProjectorCommand.Lamp2Mode, typeof(Lamp2Mode));
				}
				// A name mismatch here would yield 0 rather than an error, so a wrong order
				// silently assigns defaults.
				projector.LampPower = ReadIntParameter(reader, ProjectorCommand.LampPower);
				
				projector.RedDMD = ReadBoolParameter(reader, ProjectorCommand.RedDmd);
				projector.GreenDMD = ReadBoolParameter(reader, ProjectorCommand.GreenDmd);
				projector.BlueDMD = ReadBoolParameter(reader, ProjectorCommand.BlueDmd);

				// Skipped when the target projector is not 3D, matching the writer. Reading a file
				// from a 3D unit into a non-3D one would shift every later read by three elements.
				if (projector.Is3DProjector)
				{ // only restore these settings if this is a 3D projector
					projector.DarkTime3D = (DarkTime3D) ReadEnumParameter(reader, ProjectorCommand.DarkTime3D, typeof(DarkTime3D));
					projector.SynchOffset3D = ReadIntParameter(reader, ProjectorCommand.SynchOffset3D);
					projector.SynchPolarity3D = (SynchPolarity3D) ReadEnumParameter(reader, ProjectorCommand.SynchPolarity3D, typeof(SynchPolarity3D));
				}

				projector.Gamma = (Gamma) ReadEnumParameter(reader, ProjectorCommand.Gamma, typeof(Gamma));
				projector.SizePositionScope = (SizePosScope) ReadEnumParameter(reader, ProjectorCommand.SizePosScope, typeof(SizePosScope));
				
				projector.HorzKeystone = ReadIntParameter(reader, ProjectorCommand.HKeyStone);
				projector.VertKeystone = ReadIntParameter(reader, ProjectorCommand.VKeyStone);
				
				projector.GeometryEngine = (GeometryEngine) ReadEnumParameter(reader, ProjectorCommand.GeometryEngine, typeof(GeometryEngine));
				projector.WarpSlot = (WarpSlot) ReadEnumParameter(reader, ProjectorCommand.WarpSlot, typeof(WarpSlot));
				projector.PinBarrel = ReadIntParameter(reader, ProjectorCommand.PinBarrel);
				projector.Rotation = ReadIntParameter(reader, ProjectorCommand.Rotation);
				
				// read corner 4 points
				Point point = Point.Empty;
				// The X and Y reads must stay adjacent and in X-then-Y order to match the stored
				// pairs.
				point.X = ReadIntParameter(reader, ProjectorCommand.Corner4ULX);
				point.Y = ReadIntParameter(reader, ProjectorCommand.Corner4ULY);
				// Point is a struct, so this assignment copies it, and reusing one local for every
				// corner leaves the earlier assignments untouched.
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

				// DviBoostEq is the first of the digital and component input settings. Each is
				// read with the helper that matches the overload used when saving.
				projector.DviBoostEq = ReadBoolParameter(reader, ProjectorCommand.DviBoostEq);
				projector.DigitalColorSpace = (DigitalColorSpace) ReadEnumParameter(reader, ProjectorCommand.DigitalColorSpace, typeof(DigitalColorSpace));
				projector.DigitalRange = (DigitalRange) ReadEnumParameter(reader, ProjectorCommand.DigitalRange, typeof(DigitalRange));
				projector.DviPort = (DviPort) ReadEnumParameter(reader, ProjectorCommand.DviPort, typeof(DviPort));
				projector.ComponentColorSpace = (ComponentColorSpace) ReadEnumParameter(reader, ProjectorCommand.ComponentColorSpace, typeof(ComponentColorSpace));
				projector.ComponentSyncType = (ComponentSyncType) ReadEnumParameter(reader, ProjectorCommand.ComponentSyncType, typeof(ComponentSyncType));
				projector.Stream3GSDI = (Stream3GSDI) ReadEnumParameter(reader, ProjectorCommand.Stream3GSDI, typeof(Stream3GSDI));

				// Edge blend values are restored in the same sequence WriteSettings wrote them.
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
				// read reduced points
				point.X = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUX1);
				point.Y = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUY1);
				// The same Point local is reused for the reduced points. Each property receives
				// its own copy.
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

				// EdgeBlendBlending is parsed by name via Enum.Parse. Segmentation, read two lines
				// below, is a bool.
				projector.EdgeBlendBlending = (EdgeBlendBlending) ReadEnumParameter(reader, ProjectorCommand.EdgeBlendBlending, typeof(EdgeBlendBlending));
				projector.ScurvePower = ReadIntParameter(reader, ProjectorCommand.SCurvePower);
				projector.Segmentation = ReadBoolParameter(reader, ProjectorCommand.Segmentation);

				// The four array values are plain ints.
				projector.ArrayHeight = ReadIntParameter(reader, ProjectorCommand.ArrayHeight);
				projector.ArrayWidth = ReadIntParameter(reader, ProjectorCommand.ArrayWidth);
				projector.ArrayHSet = ReadIntParameter(reader, ProjectorCommand.ArrayHSet);
				projector.ArrayVSet = ReadIntParameter(reader, ProjectorCommand.ArrayVSet);
				
				// PipInput, PipMode, PipSize and PipPosition are enums. The H and V positions that
				// follow are ints.
				projector.PipInput = (PipInput) ReadEnumParameter(reader, ProjectorCommand.PipInput, typeof(PipInput));
				projector.PipMode = (PipMode) ReadEnumParameter(reader, ProjectorCommand.PipMode, typeof(PipMode));
				projector.PipSize = (PipSize) ReadEnumParameter(reader, ProjectorCommand.PipSize, typeof(PipSize));
				projector.PipPosition = (PipPosition) ReadEnumParameter(reader, ProjectorCommand.PipPosition, typeof(PipPosition));
				projector.PipHposition = ReadIntParameter(reader, ProjectorCommand.PipHPosition);
				projector.PipVposition = ReadIntParameter(reader, ProjectorCommand.PipVPosition);

				projector.Latency = (Latency) ReadEnumParameter(reader, ProjectorCommand.Latency, typeof(Latency));

				// The blanking flag comes first, then the four blanking margins, then
				// VerticalMode.
				projector.EnableBlanking = ReadBoolParameter(reader, ProjectorCommand.BlankingEnable);
				projector.BlankingT = ReadIntParameter(reader, ProjectorCommand.BlankingTop);
				projector.BlankingB = ReadIntParameter(reader, ProjectorCommand.BlankingBottom);
				projector.BlankingL = ReadIntParameter(reader, ProjectorCommand.BlankingLeft);
				projector.BlankingR = ReadIntParameter(reader, ProjectorCommand.BlankingRight);
				projector.VerticalMode = (VerticalMode) ReadEnumParameter(reader, ProjectorCommand.VerticalMode, typeof(VerticalMode));

				// Fills the arrays returned by these properties in place rather than assigning new
				// ones. Each array must already be long enough for the saved Count.
				ReadArrayParameter(reader, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
				ReadArrayParameter(reader, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
				ReadArrayParameter(reader, ProjectorCommand.MCGDData, projector.McgdData);
			}
			else if (reader.IsStartElement(ELEMENT_PROJECTOR))
			{
				reader.Skip();
				return;
			}
			// Consumes </Projector> after the last Parameter. RestoreSettings then consumes
			// </Backup>.
			reader.ReadEndElement();
		}

		/// <summary>
		/// Returns the int in the Value attribute of the current Parameter element and moves past
		/// that element. If the current node is not a Parameter element, it throws XmlException.
		/// </summary>
		internal int ReadIntParameter(XmlTextReader reader, ProjectorCommand parameter)
		{
			// Returned unchanged when the element's Name does not match, so a misplaced element
			// gives 0 instead of an error.
			int value = 0;
			if (reader.IsStartElement(ELEMENT_PARAMETER))
			{
				// The names are compared ordinally and ignoring case, so "lamppower" matches
				// LampPower. On a mismatch the element is still consumed.
				if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
				{
					// Fails with an exception if Value is not a valid xsd:int, for example "12.5".
					value = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
				}
				// Parameter elements have no content, so one Read steps past the whole element
				// onto the next sibling or the closing Projector tag.
				reader.Read();
			}
			else
			{
				throw new XmlException("Invalid Parameter element");
			}
			return value;
		}

		/// <summary>
		/// Returns the boxed enum parsed from Value, or its zero value when the element's Name does not
		/// match. Like the other helpers, it consumes exactly one Parameter element.
		/// </summary>
		internal object ReadEnumParameter(XmlTextReader reader, ProjectorCommand parameter, Type enumType)
		{
			object value = Enum.ToObject(enumType, 0);
			if (reader.IsStartElement(ELEMENT_PARAMETER))
			{
				if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
				{
					// Enum.Parse accepts either an enum name or a numeric string. Names are
					// matched case-sensitively, and an unknown name throws ArgumentException.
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
		/// Same contract as ReadIntParameter, with false as the value on a name mismatch.
		/// </summary>
		internal bool ReadBoolParameter(XmlTextReader reader, ProjectorCommand parameter)
		{
			bool value = false;
			if (reader.IsStartElement(ELEMENT_PARAMETER))
			{
				if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
				{
					// XmlConvert.ToBoolean accepts true, false, 1 and 0. Other text raises
					// FormatException.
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
		/// Overwrites the first Count entries of the caller's array and leaves any later entries as
		/// they were. Nothing is written to the array on a name mismatch.
		/// </summary>
		internal void ReadArrayParameter(XmlTextReader reader, ProjectorCommand parameter, float[] values)
		{
			if (reader.IsStartElement(ELEMENT_PARAMETER))
			{
				if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
				{
					// For Count="3", the loop reads Array0, Array1 and Array2 into values[0] to
					// values[2]. A Count larger than values.Length throws IndexOutOfRangeException
					// partway through.
					int count = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_COUNT));
					for (int i = 0; i < count; i++)
					{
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
		/// XmlConvert writes the int culture-invariantly, so ReadIntParameter can parse it on any
		/// locale.
		/// </summary>
		internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, int value)
		{
			writer.WriteStartElement(ELEMENT_PARAMETER);
			writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
			writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
			writer.WriteEndElement();
		}

		/// <summary>
		/// Written as true or false, which XmlConvert.ToBoolean reads back.
		/// </summary>
		internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, bool value)
		{
			writer.WriteStartElement(ELEMENT_PARAMETER);
			writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
			writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
			writer.WriteEndElement();
		}

		/// <summary>
		/// The enum is stored by its ToString text, normally its name. ReadEnumParameter turns it
		/// back with Enum.Parse.
		/// </summary>
		internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, Enum value)
		{
			writer.WriteStartElement(ELEMENT_PARAMETER);
			writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
			writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, value.ToString());
			writer.WriteEndElement();
		}

		/// <summary>
		/// Writes Count, then one attribute per element, so a table of n floats becomes one element
		/// with n + 2 attributes, including Name.
		/// </summary>
		internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, float[] values)
		{
			writer.WriteStartElement(ELEMENT_PARAMETER);
			writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
			writer.WriteAttributeString(ATTRIBUTE_PARAM_COUNT, XmlConvert.ToString(values.Length));
			for(int index = 0; index < values.Length; index++)
			{
				// XmlConvert.ToString formats the float culture-invariantly, so a value like 0.5
				// never turns into 0,5 on a comma-decimal locale.
				writer.WriteAttributeString(ATTRIBUTE_PARAM_ARRAY + index.ToString(),
					XmlConvert.ToString(values[index]));
			}
			writer.WriteEndElement();
		}
		#endregion
	}
}
