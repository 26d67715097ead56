/*
 * Writes a projector's settings to an XML file as a flat list of Parameter elements inside a
 * Projector element, and reads them back in the same sequence to set the projector's properties.
 * SaveSettings and RestoreSettings open the file named at construction and wrap that list in a
 * Backup root. WriteSettings and ReadSettings walk the parameters in one fixed order, so the two
 * must stay in step. Each parameter is an empty element: its Name attribute holds the
 * ProjectorCommand name, and its Value attribute holds the value as text, or, for float tables, a
 * Count plus one ArrayN attribute per entry. Each read helper consumes exactly one Parameter
 * element whatever its name, so position in the file, not the name, decides which property a value
 * goes to.
 */
using System.Text;
using System.Xml;
using System;
using System.Drawing;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Mercury9303D
{
	/// <summary>
	/// Holds only the file path, and each save or restore opens and closes the file itself, so one
	/// instance can serve several calls in turn.
	/// </summary>
	public sealed class ProjectorBackupFile
	{
		#region Constants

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
		/// Written to the root's FileVersion attribute on save; RestoreSettings never reads or
		/// checks it.
		/// </summary>
		private const int FILE_VERSION = 10;

		#endregion Constants

		public ProjectorBackupFile(string fileName)
		{
			// The path is not checked here, so a bad path only fails when SaveSettings or
			// RestoreSettings opens the file.
			_fileName = fileName;
		}

		public void SaveSettings(Projector projector)
		{
			// An XmlTextWriter built from a path creates the file, or overwrites an existing one.
			using(XmlTextWriter writer = new XmlTextWriter(_fileName, Encoding.UTF8))
			{
				// Two-space indentation keeps the file readable by hand; RestoreSettings discards
				// this whitespace when reading.
				writer.Formatting = Formatting.Indented;
				writer.Indentation = 2;
				writer.WriteStartDocument();
				// This comment sits before the root element, and the reader's MoveToContent skips
				// over it.
				writer.WriteComment("Projector Controller Backup File - (C) 2013 Northwind Visual Ltd, All rights Reserved");
				writer.WriteStartElement(ELEMENT_BACKUP);
				writer.WriteAttributeString(ATTRIBUTE_FILE_VERSION, FILE_VERSION.ToString());
				// Write out settings
				WriteSettings(writer, projector);
				// Finish off
				writer.WriteEndElement();
				writer.WriteEndDocument();
				// Pushes buffered output to the file before the using block disposes the writer.
				writer.Flush();
			}
		}

		/// <summary>
		/// Every element is read strictly in the order SaveSettings wrote it, so any element out of
		/// place raises an XmlException partway through the restore.
		/// </summary>
		public void RestoreSettings(Projector projector)
		{
			using(XmlTextReader reader = new XmlTextReader(_fileName))
			{
				// A DTD in the file makes the reader throw an XmlException instead of processing
				// it.
				reader.DtdProcessing = DtdProcessing.Prohibit;
				// Dropping whitespace nodes means each Read() after a Parameter lands on the next
				// element or end tag, not on indentation text.
				reader.WhitespaceHandling = WhitespaceHandling.None;
				// Skips the XML declaration and the leading comment, leaving the reader on the
				// root element.
				reader.MoveToContent();
				// Throws an XmlException if the root is not named Backup; the root's attributes,
				// including FileVersion, are not examined.
				reader.ReadStartElement(ELEMENT_BACKUP);
				ReadSettings(reader, projector);
				// Consumes the closing Backup tag, which follows the closing Projector tag
				// consumed by ReadSettings.
				reader.ReadEndElement();
			}
		}

		#region Internal Methods

		internal void WriteSettings(XmlTextWriter writer, Projector projector)
		{
			// Model, Serial and FirmwareVersion are written for reference only; ReadSettings
			// compares the Mac attribute and nothing else.
			writer.WriteStartElement(ELEMENT_PROJECTOR);
			writer.WriteAttributeString(ATTRIBUTE_PROJ_MODEL, projector.Information.ModelID.ToString());
			writer.WriteAttributeString(ATTRIBUTE_PROJ_SERIAL, projector.Information.SerialNo);
			writer.WriteAttributeString(ATTRIBUTE_PROJ_FIRMWARE, projector.FirmwareVersion);
			writer.WriteAttributeString(ATTRIBUTE_PROJ_MAC, projector.Information.MAC);
			// This sequence of WriteParameter calls is the file format. ReadSettings reads the
			// same commands in the same order, so any insertion, removal or reordering here must
			// be made there too, and files written before such a change would then be read out of
			// step.
			WriteParameter(writer, ProjectorCommand.SystemConfig, projector.SystemConfig);
			WriteParameter(writer, ProjectorCommand.Input3D, projector.Input);
			WriteParameter(writer, ProjectorCommand.Gamut, projector.GamutTable);
			WriteParameter(writer, ProjectorCommand.Orientation, projector.Orientation);
			WriteParameter(writer, ProjectorCommand.FormatterPattern, projector.FormatterPattern);
			WriteParameter(writer, ProjectorCommand.TestPattern, projector.TestPattern);
			// Only one of Lamp4Mode or Lamp2Mode is written. ReadSettings makes the same choice
			// from the target projector's LampCount, so the file reads correctly only if LampCount
			// is 4 on both sides or on neither.
			if(projector.LampCount == 4)
				WriteParameter(writer, ProjectorCommand.Lamp4Mode, projector.LampMode);
			else
				WriteParameter(writer, ProjectorCommand.Lamp2Mode, projector.LampMode);
			WriteParameter(writer, ProjectorCommand.LampPower, projector.LampPower);
			WriteParameter(writer, ProjectorCommand.RedDmd, projector.RedDMD);
			WriteParameter(writer, ProjectorCommand.GreenDmd, projector.GreenDMD);
			WriteParameter(writer, ProjectorCommand.BlueDmd, projector.BlueDMD);
			// The three 3D parameters are present only for 3D projectors. Save and restore must
			// see the same Is3DProjector value, or every later parameter shifts by three
			// positions.
			if(projector.Is3DProjector)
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
			// Each corner Point is split into two int parameters, X then Y, and ReadSettings
			// rebuilds the Point in that order.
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
			// The four reduced EdgeBlendBlu points are stored like the corners, as X/Y pairs
			// numbered 1 to 4.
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
			// The three float tables use the array overload, so each becomes one element; for
			// example, a table of 3 values writes Count=3 and attributes Array0, Array1 and
			// Array2.
			WriteParameter(writer, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
			WriteParameter(writer, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
			WriteParameter(writer, ProjectorCommand.MCGDData, projector.McgdData);
			// Closes Projector; SaveSettings then closes Backup.
			writer.WriteEndElement();
		}

		internal void ReadSettings(XmlTextReader reader, Projector projector)
		{
			// The MAC is compared with projector.MAC by plain, case-sensitive string equality, so
			// any difference in letter case or separators counts as a different unit. When it
			// differs, no Parameter is read and no projector property is changed.
			if(reader.IsStartElement(ELEMENT_PROJECTOR) && (reader.GetAttribute(ATTRIBUTE_PROJ_MAC) == projector.MAC))
			{
				// Steps past the Projector start tag onto the first Parameter element.
				reader.Read();
				// Each property is set as soon as its value is read, so an exception partway
				// through leaves the earlier properties already changed and the later ones
				// untouched.
				projector.SystemConfig = (SystemConfig)ReadEnumParameter(reader, ProjectorCommand.SystemConfig, typeof(SystemConfig));
				projector.Input = (int)ReadEnumParameter(reader, ProjectorCommand.Input3D, typeof(Input3D));
				projector.GamutTable = (Gamut)ReadEnumParameter(reader, ProjectorCommand.Gamut, typeof(Gamut));
				projector.Orientation = (Orientation)ReadEnumParameter(reader, ProjectorCommand.Orientation, typeof(Orientation));
				projector.FormatterPattern = (FormatterPattern)ReadEnumParameter(reader, ProjectorCommand.FormatterPattern, typeof(FormatterPattern));
				projector.TestPattern = (TestPattern)ReadEnumParameter(reader, ProjectorCommand.TestPattern, typeof(TestPattern));
				// Must take the same branch WriteSettings took when the file was saved, or the
				// following parameters are misaligned.
				if(projector.LampCount == 4)
					projector.LampMode = (int)ReadEnumParameter(reader, ProjectorCommand.Lamp4Mode, typeof(Lamp4Mode));
				else
					projector.LampMode = (int)ReadEnumParameter(reader, ProjectorCommand.Lamp2Mode, typeof(Lamp2Mode));
				projector.LampPower = ReadIntParameter(reader, ProjectorCommand.LampPower);
				projector.RedDMD = ReadBoolParameter(reader, ProjectorCommand.RedDmd);
				projector.GreenDMD = ReadBoolParameter(reader, ProjectorCommand.GreenDmd);
				projector.BlueDMD = ReadBoolParameter(reader, ProjectorCommand.BlueDmd);
				if(projector.Is3DProjector)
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
				// Point is a struct, so each assignment to a projector property copies the current
				// X and Y; reusing this one local for every pair carries no values across corners.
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
				projector.EdgeBlendBluBL = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUBottomLeft);
				projector.EdgeBlendBluBR = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUBottomRight);
				projector.EdgeBlendBluUnblended = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUUnBlended);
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
				// These fill the projector's existing arrays in place rather than assigning new
				// ones, so each array must already be at least as long as the Count stored in the
				// file.
				ReadArrayParameter(reader, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
				ReadArrayParameter(reader, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
				ReadArrayParameter(reader, ProjectorCommand.MCGDData, projector.McgdData);
			}
			else
			{
				reader.Skip();
				return;
			}
			// After the last Parameter the reader sits on the closing Projector tag, which this
			// consumes.
			reader.ReadEndElement();
		}

		/// <summary>
		/// Reads the Parameter at the current position and always advances past it, even when its
		/// Name is not the expected command. In that case it returns 0, which keeps the position in
		/// step but puts a default in place of the stored value. Names match without regard to
		/// case, so "lamppower" matches LampPower. Anything other than a Parameter start element
		/// throws an XmlException.
		/// </summary>
		internal int ReadIntParameter(XmlTextReader reader, ProjectorCommand parameter)
		{
			int value = 0;
			if(reader.IsStartElement(ELEMENT_PARAMETER))
			{
				if(String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
					value = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
				// Parameter elements are empty, so one Read moves to the next sibling or to the
				// closing Projector tag.
				reader.Read();
			}
			else
				throw new XmlException("Invalid Parameter element");
			return value;
		}

		/// <summary>
		/// Follows the same rules as ReadIntParameter, but parses with Enum.Parse, which accepts a
		/// member name or a numeric string. It returns the zero value when the Name does not match.
		/// </summary>
		internal object ReadEnumParameter(XmlTextReader reader, ProjectorCommand parameter, Type enumType)
		{
			object result = Enum.ToObject(enumType, 0);
			if(reader.IsStartElement(ELEMENT_PARAMETER))
			{
				if(String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
					result = Enum.Parse(enumType, reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
				reader.Read();
			}
			else
				throw new XmlException("Invalid Parameter element");
			return result;
		}

		/// <summary>
		/// Follows the same rules as ReadIntParameter, returning false when the Name does not
		/// match.
		/// </summary>
		internal bool ReadBoolParameter(XmlTextReader reader, ProjectorCommand parameter)
		{
			bool value = false;
			if(reader.IsStartElement(ELEMENT_PARAMETER))
			{
				if(String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
					value = XmlConvert.ToBoolean(reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
				reader.Read();
			}
			else
				throw new XmlException("Invalid Parameter element");
			return value;
		}

		/// <summary>
		/// Fills values in place from attributes Array0 through Array(Count-1), and entries beyond
		/// Count keep their current values. A Count larger than values.Length throws an
		/// IndexOutOfRangeException after the earlier entries have been written. When the Name does
		/// not match nothing is changed, but the element is still consumed.
		/// </summary>
		internal void ReadArrayParameter(XmlTextReader reader, ProjectorCommand parameter, float[] values)
		{
			if(reader.IsStartElement(ELEMENT_PARAMETER))
			{
				if(String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
				{
					int count = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_COUNT));
					for(int i = 0; i < count; i++)
						values[i] = XmlConvert.ToSingle(reader.GetAttribute(ATTRIBUTE_PARAM_ARRAY + i.ToString()));
				}
				reader.Read();
			}
			else
				throw new XmlException("Invalid Parameter element");
		}

		/// <summary>
		/// Each overload writes one empty Parameter element. XmlConvert formats without regard to
		/// culture, so the text parses the same way on any machine.
		/// </summary>
		internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, int value)
		{
			writer.WriteStartElement(ELEMENT_PARAMETER);
			writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
			writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
			writer.WriteEndElement();
		}

		/// <summary>
		/// Writes the lowercase forms true or false, which XmlConvert.ToBoolean reads back.
		/// </summary>
		internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, bool value)
		{
			writer.WriteStartElement(ELEMENT_PARAMETER);
			writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
			writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
			writer.WriteEndElement();
		}

		/// <summary>
		/// Enum.ToString gives the member name, or the number when the value is not a defined
		/// member, and ReadEnumParameter's Enum.Parse accepts either form.
		/// </summary>
		internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, Enum value)
		{
			writer.WriteStartElement(ELEMENT_PARAMETER);
			writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
			writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, value.ToString());
			writer.WriteEndElement();
		}

		/// <summary>
		/// Writes Count first and then every entry as its own attribute, so the element's attribute
		/// count grows with the table length; the reader uses Count to know how many ArrayN
		/// attributes to fetch.
		/// </summary>
		internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, float[] values)
		{
			writer.WriteStartElement(ELEMENT_PARAMETER);
			writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
			writer.WriteAttributeString(ATTRIBUTE_PARAM_COUNT, XmlConvert.ToString(values.Length));
			for(int i = 0; i < values.Length; i++)
				writer.WriteAttributeString(ATTRIBUTE_PARAM_ARRAY + i.ToString(), XmlConvert.ToString(values[i]));
			writer.WriteEndElement();
		}

		#endregion Internal Methods

		/// <summary>
		/// Set once by the constructor and used by both SaveSettings and RestoreSettings.
		/// </summary>
		private string _fileName;		// File path
	}
}
