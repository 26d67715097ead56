/*
 * Serializes a projector's settings to an XML file as a flat, ordered list of Parameter elements,
 * and later reapplies them to a projector object. Saving writes a Backup root that carries a
 * file-version attribute. Inside it is a Projector element whose attributes identify the unit and
 * whose children each hold one command name and its value. Restoring walks those elements strictly
 * in the order they were written, so the writer and reader sequences must stay in lockstep. Values
 * are applied only when the file's Mac attribute equals the target projector's MAC string.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.IO;
using System.Text;
using System.Drawing;
using DRATEREX.Tools;


namespace DRATEREX.Projector.Model.Insight4KQuad
{
	/// <summary>
	/// Holds only a file path, and every save or restore opens the file afresh, so one instance can
	/// be reused for either direction.
	/// </summary>
	public sealed class ProjectorBackupFile
	{
		/// <summary>
		/// Path given to the constructor; XmlTextWriter creates or overwrites it on save, and
		/// XmlTextReader opens it on restore.
		/// </summary>
		private string _fileName;

		/// <summary>
		/// Identity attribute, and the only one of these four that restore compares against the
		/// projector.
		/// </summary>
		private const string ATTRIBUTE_PROJ_MAC				= "Mac";
		private const string ATTRIBUTE_PROJ_MODEL			= "Model";
		private const string ATTRIBUTE_PROJ_SERIAL			= "Serial";
		private const string ATTRIBUTE_PROJ_FIRMWARE		= "FirmwareVersion";

		private const string ATTRIBUTE_FILE_VERSION			= "FileVersion";

		/// <summary>
		/// Each Parameter element carries its ProjectorCommand name in Name and its scalar in
		/// Value; float arrays instead use Count plus attributes Array0, Array1 and so on.
		/// </summary>
		private const string ATTRIBUTE_PARAM_NAME		= "Name";
		private const string ATTRIBUTE_PARAM_VALUE		= "Value";
		private const string ATTRIBUTE_PARAM_COUNT		= "Count";
		private const string ATTRIBUTE_PARAM_ARRAY		= "Array";

		private const string ELEMENT_BACKUP				= "Backup";
		private const string ELEMENT_PROJECTOR			= "Projector";
		private const string ELEMENT_PARAMETER			= "Parameter";

		/// <summary>
		/// Written into the root as the FileVersion attribute each time a file is saved.
		/// </summary>
		private const int FILE_VERSION = 10;




		#region Public Methods
		public ProjectorBackupFile(string fileName)
		{
			_fileName = fileName;
		}

		/// <summary>
		/// Writes the whole file in one pass: the declaration, a comment, the Backup root with its
		/// version, then the Projector subtree from WriteSettings.
		/// </summary>
		public void SaveSettings(Projector projector)
		{
			// The writer creates or truncates the file and closes it on leaving the using block,
			// even if WriteSettings throws part way through.
			using (XmlTextWriter writer = new XmlTextWriter(_fileName, Encoding.UTF8))
			{
				// Indentation puts whitespace between elements; the reader discards it again with
				// WhitespaceHandling.None.
				writer.Formatting = Formatting.Indented;
				writer.Indentation = 2;
				writer.WriteStartDocument();
				writer.WriteComment("Projector Controller Backup File - (C) 2013 Northwind Imaging, All rights Reserved");
				writer.WriteStartElement(ELEMENT_BACKUP);
				writer.WriteAttributeString(ATTRIBUTE_FILE_VERSION, FILE_VERSION.ToString());

				// Everything inside the root, from the Projector start tag to its end tag, is
				// produced by WriteSettings.
				WriteSettings(writer, projector);

				writer.WriteEndElement();
				writer.WriteEndDocument();
				writer.Flush();
			}
		}
		
		/// <summary>
		/// Reads a file produced by SaveSettings and expects exactly Backup, then Projector, then
		/// its Parameter children, with no other elements in between.
		/// </summary>
		public void RestoreSettings(Projector projector)
		{
			using (XmlTextReader reader = new XmlTextReader(_fileName))
			{
				// A document containing a DTD makes the reader throw an XmlException instead of
				// processing it, and with no resolver no external entities are fetched.
				reader.DtdProcessing = DtdProcessing.Prohibit;
				reader.XmlResolver = null;
				// Without this, the indentation written on save would appear as whitespace nodes;
				// with it, each Read in the parameter readers lands directly on the next element
				// or end tag.
				reader.WhitespaceHandling = WhitespaceHandling.None;
				// Skips the XML declaration and the leading comment so that the root element is
				// current.
				reader.MoveToContent();
				// Throws XmlException if the root is not named Backup; its FileVersion attribute
				// is not examined here.
				reader.ReadStartElement(ELEMENT_BACKUP);

				ReadSettings(reader, projector);

				// ReadSettings has already consumed the Projector end tag, which leaves the reader
				// on the Backup end tag consumed here.
				reader.ReadEndElement();
			}
		}

		#endregion Public Methods


		#region Internal Methods
		/// <summary>
		/// Writes the Projector element and its parameters in a fixed order that ReadSettings
		/// repeats call for call. Adding, removing or reordering a line here needs the matching
		/// change there, or every later value is read under the wrong name.
		/// </summary>
		internal void WriteSettings(XmlTextWriter writer, Projector projector)
		{
			// Model, Serial and FirmwareVersion are written for reference; restore compares only
			// the Mac attribute.
			writer.WriteStartElement(ELEMENT_PROJECTOR);
			writer.WriteAttributeString(ATTRIBUTE_PROJ_MODEL, projector.Information.ModelID.ToString());
			writer.WriteAttributeString(ATTRIBUTE_PROJ_SERIAL, projector.Information.SerialNo);
			writer.WriteAttributeString(ATTRIBUTE_PROJ_FIRMWARE, projector.FirmwareVersion);
			writer.WriteAttributeString(ATTRIBUTE_PROJ_MAC, projector.Information.MAC);

			WriteParameter(writer, ProjectorCommand.SystemConfig, projector.SystemConfig);
			// Input goes through the int overload, so Value holds a number such as "2";
			// ReadSettings parses it back through Input3D, and Enum.Parse accepts that numeric
			// form.
			WriteParameter(writer, ProjectorCommand.Input3D, projector.Input);
			WriteParameter(writer, ProjectorCommand.Gamut, projector.GamutTable);
			WriteParameter(writer, ProjectorCommand.Orientation, projector.Orientation);
			WriteParameter(writer, ProjectorCommand.FormatterPattern, projector.FormatterPattern);
			WriteParameter(writer, ProjectorCommand.TestPattern, projector.TestPattern);

			// Which lamp entry is written depends on LampCount. Restore branches on the same
			// property, so the entry name matches only if the target reports the same lamp count.
			if (projector.LampCount == 4)
				WriteParameter(writer, ProjectorCommand.Lamp4Mode, projector.LampMode);
			else
				WriteParameter(writer, ProjectorCommand.Lamp2Mode, projector.LampMode);
	
			WriteParameter(writer, ProjectorCommand.LampPower, projector.LampPower);
			WriteParameter(writer, ProjectorCommand.RedDmd, projector.RedDMD);
			WriteParameter(writer, ProjectorCommand.GreenDmd, projector.GreenDMD);
			WriteParameter(writer, ProjectorCommand.BlueDmd, projector.BlueDMD);

			// These six entries exist only for 3D projectors; restore reads them under the same
			// condition, which keeps the sequence aligned.
			if (projector.Is3DProjector)
			{
				WriteParameter(writer, ProjectorCommand.DarkTime3D, projector.DarkTime3D);
				WriteParameter(writer, ProjectorCommand.SynchOffset3D, projector.SynchOffset3D);
				WriteParameter(writer, ProjectorCommand.SyncOutEnabled3D, projector.SyncOutEnable3D);
				WriteParameter(writer, ProjectorCommand.SyncOutPolarity3D, projector.SyncOutPolarity3D);
				WriteParameter(writer, ProjectorCommand.SyncInEnabled3D, projector.SyncInEnable3D);
				WriteParameter(writer, ProjectorCommand.SyncInPolarity3D, projector.SyncInPolarity3D);
			}

			WriteParameter(writer, ProjectorCommand.Gamma, projector.Gamma);
			WriteParameter(writer, ProjectorCommand.SizePosScope, projector.SizePositionScope);
			WriteParameter(writer, ProjectorCommand.HKeyStone, projector.HorzKeystone);
			WriteParameter(writer, ProjectorCommand.VKeyStone, projector.VertKeystone);
			WriteParameter(writer, ProjectorCommand.PinBarrel, projector.PinBarrel);
			WriteParameter(writer, ProjectorCommand.Rotation, projector.Rotation);
			// Points are split into separate X and Y entries because each Parameter holds one
			// scalar; ReadSettings reassembles them in the same X-then-Y order.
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
			// The four corner points of the reduced blend region follow the same X-then-Y split as
			// the keystone corners.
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
			WriteParameter(writer, ProjectorCommand.VerticalMode, projector.VerticalMode);


			// Calibration tables come last, each as one element with a Count and one ArrayN
			// attribute per float.
			WriteParameter(writer, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
			WriteParameter(writer, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
			WriteParameter(writer, ProjectorCommand.MCGDData, projector.McgdData);

			// Closes Projector; SaveSettings then closes Backup.
			writer.WriteEndElement();		
		}

		/// <summary>
		/// Expects the reader to be on the Projector start tag. On a MAC match it steps inside,
		/// reads every entry in the order WriteSettings wrote them, and assigns each to its
		/// property; ReadEndElement then consumes the Projector end tag.
		/// </summary>
		internal void ReadSettings(XmlTextReader reader, Projector projector)
		{
			if (reader.IsStartElement(ELEMENT_PROJECTOR) && reader.GetAttribute(ATTRIBUTE_PROJ_MAC) != projector.MAC)
			{
				reader.Skip();
				return;
			}

			if (reader.IsStartElement(ELEMENT_PROJECTOR))
			{
				// The file's Mac, written from Information.MAC, is compared with projector.MAC by
				// exact, case-sensitive string equality; if they differ, no property is touched.
				if (reader.GetAttribute(ATTRIBUTE_PROJ_MAC) == projector.MAC)
				{
					// Moves from the Projector start tag to its first child, the SystemConfig
					// parameter.
					reader.Read();

					projector.SystemConfig = (SystemConfig)ReadEnumParameter(reader, ProjectorCommand.SystemConfig, typeof(SystemConfig));
					// Input and LampMode are int properties, so the parsed enum value is unboxed
					// to int; the enum type lets Enum.Parse accept either a member name or a
					// number.
					projector.Input = (int)ReadEnumParameter(reader, ProjectorCommand.Input3D, typeof(Input3D));
					projector.GamutTable = (Gamut)ReadEnumParameter(reader, ProjectorCommand.Gamut, typeof(Gamut));
					projector.Orientation = (Orientation)ReadEnumParameter(reader, ProjectorCommand.Orientation, typeof(Orientation));
					projector.FormatterPattern = (FormatterPattern)ReadEnumParameter(reader, ProjectorCommand.FormatterPattern, typeof(FormatterPattern));
					projector.TestPattern = (TestPattern)ReadEnumParameter(reader, ProjectorCommand.TestPattern, typeof(TestPattern));

					// Mirrors the save-time branch on LampCount, so the reader expects the same
					// lamp entry name that was written.
					if (projector.LampCount == 4)
						projector.LampMode = (int)ReadEnumParameter(reader, ProjectorCommand.Lamp4Mode, typeof(Lamp4Mode));
					else
						projector.LampMode = (int)ReadEnumParameter(reader, ProjectorCommand.Lamp2Mode, typeof(Lamp2Mode));

					projector.LampPower = ReadIntParameter(reader, ProjectorCommand.LampPower);
					projector.RedDMD = ReadBoolParameter(reader, ProjectorCommand.RedDmd);
					projector.GreenDMD = ReadBoolParameter(reader, ProjectorCommand.GreenDmd);
					projector.BlueDMD = ReadBoolParameter(reader, ProjectorCommand.BlueDmd);

					// Mirrors the save-time 3D branch; skipping it on one side only would shift
					// every later entry by six.
					if (projector.Is3DProjector)
					{
						projector.DarkTime3D = ReadIntParameter(reader, ProjectorCommand.DarkTime3D);
						projector.SynchOffset3D = ReadIntParameter(reader, ProjectorCommand.SynchOffset3D);
						projector.SyncOutEnable3D = ReadBoolParameter(reader, ProjectorCommand.SyncOutEnabled3D);
						projector.SyncOutPolarity3D = (SynchPolarity3D)ReadEnumParameter(reader, ProjectorCommand.SyncOutPolarity3D, typeof(SynchPolarity3D));
						projector.SyncInEnable3D = ReadBoolParameter(reader, ProjectorCommand.SyncInEnabled3D);
						projector.SyncInPolarity3D = (SynchPolarity3D)ReadEnumParameter(reader, ProjectorCommand.SyncInPolarity3D, typeof(SynchPolarity3D));
					}

					projector.Gamma = ReadIntParameter(reader, ProjectorCommand.Gamma);
					projector.SizePositionScope = (SizePosScope)ReadEnumParameter(reader, ProjectorCommand.SizePosScope, typeof(SizePosScope));
					projector.HorzKeystone = ReadIntParameter(reader, ProjectorCommand.HKeyStone);
					projector.VertKeystone = ReadIntParameter(reader, ProjectorCommand.VKeyStone);
					projector.PinBarrel = ReadIntParameter(reader, ProjectorCommand.PinBarrel);
					projector.Rotation = ReadIntParameter(reader, ProjectorCommand.Rotation);
					// Point is a struct, so each assignment below stores a copy and the same local
					// can be refilled for the next corner.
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
					projector.ComponentSyncType= (ComponentSyncType)ReadEnumParameter(reader, ProjectorCommand.ComponentSyncType, typeof(ComponentSyncType));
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
					point.Y =ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUY2);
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
					projector.VerticalMode = (VerticalMode)ReadEnumParameter(reader, ProjectorCommand.VerticalMode, typeof(VerticalMode));
					
					// The tables are filled in place, into the arrays the projector already owns,
					// rather than being replaced.
					ReadArrayParameter(reader, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
					ReadArrayParameter(reader, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
					ReadArrayParameter(reader, ProjectorCommand.MCGDData, projector.McgdData);

				}
			}
			// After a full read the reader sits on the Projector end tag, which this consumes.
			reader.ReadEndElement();
		}

		/// <summary>
		/// Reads one scalar int entry and advances past it. If the element's Name differs from the
		/// expected command, ignoring case, the value stays 0 but the element is still consumed, so
		/// a mismatched entry does not stall the sequence.
		/// </summary>
		internal int ReadIntParameter(XmlTextReader reader, ProjectorCommand parameter)
		{
			int value = 0;

			if (reader.IsStartElement(ELEMENT_PARAMETER))
			{
				// "gamma" and "Gamma" match here because the comparison is ordinal and
				// case-insensitive.
				if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
				{
					// XmlConvert parses independently of culture; a missing or non-numeric Value,
					// or one beyond int range, throws.
					value = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
				}
				// Parameter elements are written empty, so one Read moves straight to the next
				// sibling or to the Projector end tag.
				reader.Read();
			}
			else
			{
				// Reached when the current content node is not a Parameter start tag, for example
				// the Projector end tag when the file holds fewer entries than the reader expects.
				throw new XmlException("Invalid Parameter element"); 
			}
			return value;
		}

		/// <summary>
		/// Follows the same pattern as ReadIntParameter, but converts the Value string into a boxed
		/// member of enumType that the caller casts.
		/// </summary>
		internal object ReadEnumParameter(XmlTextReader reader, ProjectorCommand parameter, Type enumType)
		{
			object value = Enum.ToObject(enumType, 0);

			if (reader.IsStartElement(ELEMENT_PARAMETER))
			{
				if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
				{
					// Enum.Parse is case-sensitive here and accepts the member names written by
					// the Enum overload of WriteParameter, comma-separated flag names, or plain
					// numbers; an unknown name throws ArgumentException.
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
		/// Follows the same pattern for booleans, defaulting to false when the name does not match.
		/// </summary>
		internal bool ReadBoolParameter(XmlTextReader reader, ProjectorCommand parameter)
		{
			bool value = false;

			if (reader.IsStartElement(ELEMENT_PARAMETER))
			{
				if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
				{
					// XmlConvert.ToBoolean accepts "true", "false", "1" and "0", and the writer
					// always produces "true" or "false".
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
		/// Copies a float table from attributes into the caller's array; elements beyond Count keep
		/// their previous contents.
		/// </summary>
		internal  void ReadArrayParameter(XmlTextReader reader, ProjectorCommand parameter, float[] values)
		{
			if (reader.IsStartElement(ELEMENT_PARAMETER))
			{
				if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
				{
					// Count comes from the file, not from values, so a Count larger than the
					// array's length makes the indexing below throw IndexOutOfRangeException.
					int count = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_COUNT));
					for (int i = 0; i < count; i++)
					{
						// Attribute names are built from the index; for example, with Count 3 the
						// loop reads Array0, Array1 and Array2.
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
		/// Scalar int form: an empty Parameter element with Name and Value, the digits formatted
		/// without regard to culture.
		/// </summary>
		internal  void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, int value)
		{
			writer.WriteStartElement(ELEMENT_PARAMETER);
			writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
			writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
			writer.WriteEndElement();
		}

		internal  void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, bool value)
		{
			writer.WriteStartElement(ELEMENT_PARAMETER);
			writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
			writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
			writer.WriteEndElement();
		}

		/// <summary>
		/// Writes the enum's ToString, normally its member name; a value with no named member is
		/// written as its number, which Enum.Parse also accepts on restore.
		/// </summary>
		internal  void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, Enum value)
		{
			writer.WriteStartElement(ELEMENT_PARAMETER);
			writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
			writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, value.ToString());
			writer.WriteEndElement();
		}

		/// <summary>
		/// Writes one element for a whole table: Count equals values.Length, followed by ArrayN
		/// attributes numbered from 0.
		/// </summary>
		internal  void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, float[] values)
		{
			writer.WriteStartElement(ELEMENT_PARAMETER);
			writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
			writer.WriteAttributeString(ATTRIBUTE_PARAM_COUNT, XmlConvert.ToString(values.Length));
			for (int i = 0; i < values.Length; i++) 
			{
				// XmlConvert formats floats without regard to culture, so the text parses back
				// with XmlConvert.ToSingle whatever the machine's regional settings.
				writer.WriteAttributeString(ATTRIBUTE_PARAM_ARRAY + i.ToString(), XmlConvert.ToString(values[i]));
			}
			writer.WriteEndElement();
		}

		#endregion Internal Methods
	}
}
