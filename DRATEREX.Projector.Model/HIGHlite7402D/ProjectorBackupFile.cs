/*
 * Writes a projector's settings to one XML document of named Parameter elements, and later applies
 * them back onto a projector object in the same order. SaveSettings opens the root element and
 * passes the writer to WriteSettings. WriteSettings emits one Projector element with identity
 * attributes, then one Parameter per setting through the WriteParameter overloads. RestoreSettings
 * opens the file with a reader that drops whitespace, and ReadSettings walks the Parameter
 * elements strictly in sequence, one Read helper call per element, so the read list must match the
 * write list entry for entry. The lamp-count and 3D tests run against the projector at both save
 * and restore time, so they must give the same answer both times.
 */
using System;
using System.Drawing;
using System.Text;
using System.Xml;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.HIGHlite7402D
{
	/// <summary>
	/// Holds only the file path, and each save or restore opens and disposes its own writer or
	/// reader, so one instance can be used for repeated saves and restores of the same file.
	/// </summary>
	public sealed class ProjectorBackupFile
	{
		private string _fileName;

		/// <summary>
		/// Attribute and element names shared by the writer and the readers; renaming one here
		/// means files written with the old name no longer match on restore.
		/// </summary>
		private const string ATTRIBUTE_PROJ_MAC = "Mac";
		private const string ATTRIBUTE_PROJ_MODEL = "Model";
		private const string ATTRIBUTE_PROJ_SERIAL = "Serial";
		private const string ATTRIBUTE_PROJ_FIRMWARE = "FirmwareVersion";
		private const string ATTRIBUTE_FILE_VERSION = "FileVersion";
		private const string ATTRIBUTE_PARAM_NAME = "Name";
		private const string ATTRIBUTE_PARAM_VALUE = "Value";
		private const string ATTRIBUTE_PARAM_COUNT = "Count";
		private const string ATTRIBUTE_PARAM_ARRAY = "Array";
		private const string ELEMENT_BACKUP = "Backup";
		private const string ELEMENT_PROJECTOR = "Projector";
		private const string ELEMENT_PARAMETER = "Parameter";

		/// <summary>
		/// Written on the Backup root as FileVersion; RestoreSettings never reads it, so a file is
		/// accepted whatever number it carries.
		/// </summary>
		private const int FILE_VERSION = 10;

		public ProjectorBackupFile(string fileName)
		{
			_fileName = fileName;
		}

		public void SaveSettings(Projector projector)
		{
			// The writer creates the file, or overwrites an existing one, as UTF-8. Disposal at
			// the end of the using block closes it even when a property getter throws midway,
			// which leaves a partial document on disk.
			using (XmlTextWriter writer = new XmlTextWriter(_fileName, Encoding.UTF8))
			{
				// Indentation adds whitespace between elements; the reader discards it with
				// WhitespaceHandling.None, so it does not disturb the one-Read-per-element
				// stepping used on restore.
				writer.Formatting = Formatting.Indented;
				writer.Indentation = 2;
				writer.WriteStartDocument();
				// A fixed XML comment before the root element; MoveToContent skips it on restore.
				writer.WriteComment("Projector Controller Backup File - (C) 2013 Northwind Ltd, All rights Reserved");
				writer.WriteStartElement(ELEMENT_BACKUP);
				writer.WriteAttributeString(ATTRIBUTE_FILE_VERSION, FILE_VERSION.ToString());

				WriteSettings(writer, projector);

				writer.WriteEndElement();
				writer.WriteEndDocument();
				writer.Flush();
			}
		}

		public void RestoreSettings(Projector projector)
		{
			using (XmlTextReader reader = new XmlTextReader(_fileName))
			{
				// Prohibit makes the reader throw on any DTD, and a null resolver stops it from
				// fetching external resources while parsing.
				reader.DtdProcessing = DtdProcessing.Prohibit;
				reader.XmlResolver = null;
				// The read helpers depend on this: with whitespace nodes removed, each Read()
				// after a self-closing Parameter lands directly on the next Parameter or on the
				// Projector end tag.
				reader.WhitespaceHandling = WhitespaceHandling.None;
				// Skips the XML declaration and the leading comment so that ReadStartElement sees
				// the Backup element; its FileVersion attribute is passed over unread.
				reader.MoveToContent();
				reader.ReadStartElement(ELEMENT_BACKUP);

				ReadSettings(reader, projector);

				// Consumes the Backup end tag after ReadSettings has consumed the Projector end
				// tag; a second Projector element here would make this call throw.
				reader.ReadEndElement();
			}
		}

		/// <summary>
		/// Attributes must be written before the first child element, which is why the four
		/// identity attributes come before all Parameter calls. Mac is the only one ReadSettings
		/// checks; Model, Serial and FirmwareVersion are never read back by this class.
		/// </summary>
		internal void WriteSettings(XmlTextWriter writer, Projector projector)
		{
			writer.WriteStartElement(ELEMENT_PROJECTOR);

			writer.WriteAttributeString(ATTRIBUTE_PROJ_MODEL, projector.Information.ModelID.ToString());
			writer.WriteAttributeString(ATTRIBUTE_PROJ_SERIAL, projector.Information.SerialNo);
			writer.WriteAttributeString(ATTRIBUTE_PROJ_FIRMWARE, projector.FirmwareVersion);
			writer.WriteAttributeString(ATTRIBUTE_PROJ_MAC, projector.Information.MAC);

			WriteParameter(writer, ProjectorCommand.SystemConfig, projector.SystemConfig);
			// Input is held as an int, so the int overload writes a number. On restore, Enum.Parse
			// accepts that numeric text for Input3D and the result is cast back to int. LampMode
			// below works the same way.
			WriteParameter(writer, ProjectorCommand.Input3D, projector.Input);
			WriteParameter(writer, ProjectorCommand.Gamut, projector.GamutTable);
			WriteParameter(writer, ProjectorCommand.Orientation, projector.Orientation);
			WriteParameter(writer, ProjectorCommand.FormatterPattern, projector.FormatterPattern);
			WriteParameter(writer, ProjectorCommand.TestPattern, projector.TestPattern);

			// This test decides which parameter name is written, and ReadSettings repeats it. A
			// unit reporting a different LampCount at restore would look for the other name, which
			// the read helpers treat as a mismatch.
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

			// Only 3D-capable units write these three elements. For any other unit they are
			// absent, so every later element sits three places earlier in the file.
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
			// Each corner Point is split into separate X and Y parameters, each written as a plain
			// int.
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
			// The three float arrays come last, each as a single element carrying Count and
			// Array0, Array1 and so on.
			WriteParameter(writer, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
			WriteParameter(writer, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
			WriteParameter(writer, ProjectorCommand.MCGDData, projector.McgdData);

			writer.WriteEndElement();
		}

		/// <summary>
		/// Reads by position: every call below consumes exactly one Parameter element. Inserting,
		/// removing or reordering a line here without the same change in WriteSettings shifts every
		/// later read onto the wrong element.
		/// </summary>
		internal void ReadSettings(XmlTextReader reader, Projector projector)
		{
			// Parameters are read only when the reader is on a Projector element whose Mac
			// attribute equals projector.MAC. A missing attribute comes back as null, which does
			// not equal a non-null MAC.
			if (reader.IsStartElement(ELEMENT_PROJECTOR) && reader.GetAttribute(ATTRIBUTE_PROJ_MAC) == projector.MAC)
			{
				// Steps off the Projector start tag onto the first Parameter element; the Mac
				// attribute checked above belongs to that start tag.
				reader.Read();

				projector.SystemConfig = (SystemConfig)ReadEnumParameter(reader, ProjectorCommand.SystemConfig, typeof(SystemConfig));
				projector.Input = (int)ReadEnumParameter(reader, ProjectorCommand.Input3D, typeof(Input3D));
				projector.GamutTable = (Gamut)ReadEnumParameter(reader, ProjectorCommand.Gamut, typeof(Gamut));
				projector.Orientation = (Orientation)ReadEnumParameter(reader, ProjectorCommand.Orientation, typeof(Orientation));
				projector.FormatterPattern = (FormatterPattern)ReadEnumParameter(reader, ProjectorCommand.FormatterPattern, typeof(FormatterPattern));
				projector.TestPattern = (TestPattern)ReadEnumParameter(reader, ProjectorCommand.TestPattern, typeof(TestPattern));

				// Same LampCount test as in WriteSettings, so the expected element name matches
				// the one written when the unit still reports the same lamp count.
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

				// Point is a struct, so each assignment to a projector property copies it. Reusing
				// the one local for all eight points does not tie those properties to each other.
				Point corner = Point.Empty;
				corner.X = ReadIntParameter(reader, ProjectorCommand.Corner4ULX);
				corner.Y = ReadIntParameter(reader, ProjectorCommand.Corner4ULY);
				projector.Corner4UL = corner;
				corner.X = ReadIntParameter(reader, ProjectorCommand.Corner4URX);
				corner.Y = ReadIntParameter(reader, ProjectorCommand.Corner4URY);
				projector.Corner4UR = corner;
				corner.X = ReadIntParameter(reader, ProjectorCommand.Corner4LLX);
				corner.Y = ReadIntParameter(reader, ProjectorCommand.Corner4LLY);
				projector.Corner4LL = corner;
				corner.X = ReadIntParameter(reader, ProjectorCommand.Corner4LRX);
				corner.Y = ReadIntParameter(reader, ProjectorCommand.Corner4LRY);
				projector.Corner4LR = corner;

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
				corner.X = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUX1);
				corner.Y = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUY1);
				projector.EdgeBlendBluReducedTLXY1 = corner;
				corner.X = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUX2);
				corner.Y = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUY2);
				projector.EdgeBlendBluReducedTRXY2 = corner;
				corner.X = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUX3);
				corner.Y = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUY3);
				projector.EdgeBlendBluReducedBLXY3 = corner;
				corner.X = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUX4);
				corner.Y = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUY4);
				projector.EdgeBlendBluReducedBRXY4 = corner;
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
				// Filled in place: the helper writes into the projector's existing array rather
				// than assigning a new one, so that array must already exist and be at least Count
				// long.
				ReadArrayParameter(reader, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
				ReadArrayParameter(reader, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
				ReadArrayParameter(reader, ProjectorCommand.MCGDData, projector.McgdData);
			}
			else if (reader.IsStartElement(ELEMENT_PROJECTOR))
			{
				reader.Skip();
				return;
			}
			// Consumes the Projector end tag after the last Parameter.
			reader.ReadEndElement();
		}

		/// <summary>
		/// Returns the Value attribute as an int when the element's Name matches the command name,
		/// ignoring case, and 0 when it names something else. Either way it moves past exactly one
		/// element, so later reads stay aligned. Example: reading Parameter Name="LampPower"
		/// Value="80" for LampPower gives 80.
		/// </summary>
		internal int ReadIntParameter(XmlTextReader reader, ProjectorCommand parameter)
		{
			int result = 0;
			// IsStartElement moves to content first. Reaching the Projector end tag early, as with
			// a file holding fewer elements than expected, throws here rather than reading past
			// the end.
			if (reader.IsStartElement(ELEMENT_PARAMETER))
			{
				if (string.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
				{
					// XmlConvert parses with the invariant culture, matching how WriteParameter
					// wrote the value; non-numeric text throws a FormatException.
					result = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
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
		/// Follows the same stepping as ReadIntParameter, but returns the enum's zero value when the name does not
		/// match. Every caller casts the result to an enum or int.
		/// </summary>
		internal object ReadEnumParameter(XmlTextReader reader, ProjectorCommand parameter, Type enumType)
		{
			object result = Enum.ToObject(enumType, 0);
			if (reader.IsStartElement(ELEMENT_PARAMETER))
			{
				if (string.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
				{
					// Enum.Parse matches member names case-sensitively and also accepts numeric
					// text and comma-separated flag lists, which covers every form Enum.ToString
					// writes.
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
		/// Same pattern, with false as the result on a name mismatch. XmlConvert.ToBoolean accepts
		/// true, false, 1 or 0 and throws on anything else.
		/// </summary>
		internal bool ReadBoolParameter(XmlTextReader reader, ProjectorCommand parameter)
		{
			bool result = false;
			if (reader.IsStartElement(ELEMENT_PARAMETER))
			{
				if (string.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
				{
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
		/// Copies Count values from the attributes Array0 to ArrayN-1 into the given array. Slots
		/// at or beyond Count keep their old contents, and a name mismatch leaves the array
		/// untouched. Example: Count="2", Array0="0.5", Array1="1" sets values[0] to 0.5 and
		/// values[1] to 1.
		/// </summary>
		internal void ReadArrayParameter(XmlTextReader reader, ProjectorCommand parameter, float[] values)
		{
			if (reader.IsStartElement(ELEMENT_PARAMETER))
			{
				if (string.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
				{
					// Count comes from the file, not from values.Length, so a Count larger than
					// the array throws an IndexOutOfRangeException after the earlier slots have
					// already been overwritten.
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
		/// Each parameter becomes one element with no content, which XmlTextWriter closes as a
		/// self-closing tag. The reader relies on this, because a single Read() moves past it.
		/// </summary>
		internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, int value)
		{
			writer.WriteStartElement(ELEMENT_PARAMETER);
			writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
			// XmlConvert writes culture-invariant text, for example -5 as "-5", so a file saved
			// under one regional setting reads back under another.
			writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
			writer.WriteEndElement();
		}

		internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, bool value)
		{
			writer.WriteStartElement(ELEMENT_PARAMETER);
			writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
			// Writes "true" or "false", both of which XmlConvert.ToBoolean accepts on restore.
			writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
			writer.WriteEndElement();
		}

		/// <summary>
		/// Each enum value is boxed and written with Enum.ToString. That gives the member name, a
		/// number for a value with no named member, or a comma-separated list for a flags
		/// combination.
		/// </summary>
		internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, Enum value)
		{
			writer.WriteStartElement(ELEMENT_PARAMETER);
			writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
			writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, value.ToString());
			writer.WriteEndElement();
		}

		/// <summary>
		/// Writes Count first, then one attribute per element, with culture-invariant float text. A
		/// three-element array gives Count="3" plus Array0, Array1 and Array2, which
		/// ReadArrayParameter reads back by the same names.
		/// </summary>
		internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, float[] values)
		{
			writer.WriteStartElement(ELEMENT_PARAMETER);
			writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
			writer.WriteAttributeString(ATTRIBUTE_PARAM_COUNT, XmlConvert.ToString(values.Length));
			for (int i = 0; i < values.Length; i++)
			{
				writer.WriteAttributeString(ATTRIBUTE_PARAM_ARRAY + i.ToString(), XmlConvert.ToString(values[i]));
			}
			writer.WriteEndElement();
		}
	}
}
