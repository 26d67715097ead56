/*
 * Saves a projector's settings as XML and reads them back onto a Projector object. The file has a
 * Backup root holding one Projector element, which carries identity attributes and a flat,
 * fixed-order run of Parameter elements. SaveSettings opens the file and passes the writer to
 * WriteSettings, which emits each setting through the WriteParameter overload that matches the
 * value's type. RestoreSettings opens the same file and passes the reader to ReadSettings, which
 * walks the Parameter elements in the same order through the typed Read...Parameter helpers.
 * Reading goes by position: each helper consumes exactly one element, so the write and read
 * sequences must stay in step, including the lamp-count and 3D branches. The only state kept is
 * the file name, so one instance can save and restore any number of times.
 */
using System;
using System.Xml;
using System.Text;


using DRATEREX.Projector.Warp;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Titan8003D
{
	/// <summary>
	/// Each save or restore opens and closes the file within its own call, so no reader or writer
	/// stays open between calls.
	/// </summary>
	public sealed class ProjectorBackupFile
	{
		#region Class Constructor
		/// <summary>
		/// The file is not touched here; a bad or missing path shows up later as an exception from
		/// SaveSettings or RestoreSettings.
		/// </summary>
		public ProjectorBackupFile (string fileName)
		{
			_fileName = fileName;
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// Creates or overwrites the file at the stored path and writes the whole document in one
		/// pass; the using block disposes the writer and closes the file even if reading a
		/// projector property throws partway through.
		/// </summary>
		public void SaveSettings(Projector projector)
		{
			using (XmlTextWriter writer = new XmlTextWriter (_fileName, Encoding.UTF8))
			{
				// Indentation only changes the layout; RestoreSettings drops the whitespace it
				// produces.
				writer.Formatting = Formatting.Indented;
				writer.Indentation = 2;
				writer.WriteStartDocument ();
				// The comment node is written before the root element, and RestoreSettings steps
				// past it with MoveToContent.
				writer.WriteComment ("Projector Controller Backup File - (C) 2013 Northwind Imaging Ltd, All rights Reserved");

				writer.WriteStartElement (ELEMENT_BACKUP);
				// The format number goes on the root as the FileVersion attribute, for example
				// FileVersion="10"; the restore path shown never reads it back.
				writer.WriteAttributeString (ATTRIBUTE_FILE_VERSION, FILE_VERSION.ToString ());

				// Writes the single Projector child, with all its Parameter elements, inside the
				// Backup root.
				WriteSettings (writer, projector);

				writer.WriteEndElement ();
				writer.WriteEndDocument ();
				// Pushes any buffered output to the file before the using block closes it.
				writer.Flush ();
			}
		}

		/// <summary>
		/// Applies each saved setting to the projector as it is read, one property at a time; if
		/// the file's Mac attribute does not match this projector, no property is assigned.
		/// </summary>
		public void RestoreSettings(Projector projector)
		{
			using (XmlTextReader reader = new XmlTextReader (_fileName))
			{
				// The indented writer leaves whitespace between elements; with None, those nodes
				// are not reported, so each Read lands on the next element or end tag.
				reader.WhitespaceHandling = WhitespaceHandling.None;
				// A document that contains a DTD makes the reader throw, and with a null resolver
				// no external resource is fetched while reading.
				reader.DtdProcessing = DtdProcessing.Prohibit;
				reader.XmlResolver = null;

				// Skips the XML declaration and the leading comment so that ReadStartElement sees
				// the Backup root; any other root name throws XmlException.
				reader.MoveToContent ();
				reader.ReadStartElement (ELEMENT_BACKUP);
				ReadSettings (reader, projector);
				// Consumes the closing Backup tag, which is only reachable after ReadSettings has
				// consumed the closing Projector tag.
				reader.ReadEndElement ();
			}
		}
		#endregion

		#region Private Methods
		/// <summary>
		/// Writes the identity attributes first, then every setting in a fixed order that
		/// ReadSettings repeats exactly. Of the identity attributes, only Mac is checked on
		/// restore.
		/// </summary>
		internal void WriteSettings(XmlTextWriter writer, Projector projector)
		{
			writer.WriteStartElement (ELEMENT_PROJECTOR);
			writer.WriteAttributeString (ATTRIBUTE_PROJ_MODEL, projector.Information.ModelID.ToString ());
			writer.WriteAttributeString (ATTRIBUTE_PROJ_SERIAL, projector.Information.SerialNo);
			writer.WriteAttributeString (ATTRIBUTE_PROJ_FIRMWARE, projector.FirmwareVersion);
			writer.WriteAttributeString (ATTRIBUTE_PROJ_MAC, projector.Information.MAC);

			// Each call writes one self-closing Parameter element whose Name is the
			// ProjectorCommand member name; the overload chosen (int, bool, Enum or float array)
			// decides how Value is formatted.
			WriteParameter (writer, ProjectorCommand.SystemConfig, projector.SystemConfig);
			WriteParameter (writer, ProjectorCommand.Input3D, projector.Input);
			WriteParameter (writer, ProjectorCommand.Gamut, projector.GamutTable);
			WriteParameter (writer, ProjectorCommand.Orientation, projector.Orientation);
			WriteParameter (writer, ProjectorCommand.FormatterPattern, projector.FormatterPattern);
			WriteParameter (writer, ProjectorCommand.TestPattern, projector.TestPattern);

			// Exactly one lamp-mode element is written: Lamp4Mode for four-lamp units and
			// Lamp2Mode otherwise. ReadSettings repeats this test on the projector being restored,
			// so the element counts agree when it is the same unit.
			if (projector.LampCount == 4)
			{
				WriteParameter (writer, ProjectorCommand.Lamp4Mode, projector.LampMode);
			}
			else
			{
				WriteParameter (writer, ProjectorCommand.Lamp2Mode, projector.LampMode);
			}

			WriteParameter (writer, ProjectorCommand.LampPower, projector.LampPower);
			WriteParameter (writer, ProjectorCommand.RedDmd, projector.RedDMD);
			WriteParameter (writer, ProjectorCommand.GreenDmd, projector.GreenDMD);
			WriteParameter (writer, ProjectorCommand.BlueDmd, projector.BlueDMD);

			// The three 3D elements exist only for 3D projectors, so a non-3D file has three fewer
			// Parameter elements; the restore side skips the same three reads under the same test.
			if (projector.Is3DProjector)
			{
				WriteParameter (writer, ProjectorCommand.DarkTime3D, projector.DarkTime3D);
				WriteParameter (writer, ProjectorCommand.SynchOffset3D, projector.SynchOffset3D);
				WriteParameter (writer, ProjectorCommand.SynchPolarity3D, projector.SynchPolarity3D);
			}

			WriteParameter (writer, ProjectorCommand.Gamma, projector.Gamma);
			WriteParameter (writer, ProjectorCommand.SizePosScope, projector.SizePositionScope);
			WriteParameter (writer, ProjectorCommand.HKeyStone, projector.HorzKeystone);
			WriteParameter (writer, ProjectorCommand.VKeyStone, projector.VertKeystone);
			WriteParameter (writer, ProjectorCommand.GeometryEngine, projector.GeometryEngine);
			WriteParameter (writer, ProjectorCommand.WarpSlot, projector.WarpSlot);
			WriteParameter (writer, ProjectorCommand.PinBarrel, projector.PinBarrel);
			WriteParameter (writer, ProjectorCommand.Rotation, projector.Rotation);
			// Each corner point is split into two int parameters, X then Y, because WriteParameter
			// has no Point overload; ReadSettings rebuilds the points in the same X-then-Y order.
			WriteParameter (writer, ProjectorCommand.Corner4ULX, projector.Corner4UL.X);
			WriteParameter (writer, ProjectorCommand.Corner4ULY, projector.Corner4UL.Y);
			WriteParameter (writer, ProjectorCommand.Corner4URX, projector.Corner4UR.X);
			WriteParameter (writer, ProjectorCommand.Corner4URY, projector.Corner4UR.Y);
			WriteParameter (writer, ProjectorCommand.Corner4LLX, projector.Corner4LL.X);
			WriteParameter (writer, ProjectorCommand.Corner4LLY, projector.Corner4LL.Y);
			WriteParameter (writer, ProjectorCommand.Corner4LRX, projector.Corner4LR.X);
			WriteParameter (writer, ProjectorCommand.Corner4LRY, projector.Corner4LR.Y);
			WriteParameter (writer, ProjectorCommand.DviBoostEq, projector.DviBoostEq);
			WriteParameter (writer, ProjectorCommand.DigitalColorSpace, projector.DigitalColorSpace);
			WriteParameter (writer, ProjectorCommand.DigitalRange, projector.DigitalRange);
			WriteParameter (writer, ProjectorCommand.DviPort, projector.DviPort);
			WriteParameter (writer, ProjectorCommand.ComponentColorSpace, projector.ComponentColorSpace);
			WriteParameter (writer, ProjectorCommand.ComponentSyncType, projector.ComponentSyncType);
			WriteParameter (writer, ProjectorCommand.Stream3GSDI, projector.Stream3GSDI);
			WriteParameter (writer, ProjectorCommand.EdgeBlendTop, projector.EdgeBlendT);
			WriteParameter (writer, ProjectorCommand.EdgeBlendBottom, projector.EdgeBlendB);
			WriteParameter (writer, ProjectorCommand.EdgeBlendLeft, projector.EdgeBlendL);
			WriteParameter (writer, ProjectorCommand.EdgeBlendRight, projector.EdgeBlendR);
			WriteParameter (writer, ProjectorCommand.EdgeBlendBLUTop, projector.EdgeBlendBluT);
			WriteParameter (writer, ProjectorCommand.EdgeBlendBLUTopLeft, projector.EdgeBlendBluTL);
			WriteParameter (writer, ProjectorCommand.EdgeBlendBLUTopRight, projector.EdgeBlendBluTR);
			WriteParameter (writer, ProjectorCommand.EdgeBlendBLUBottom, projector.EdgeBlendBluB);
			WriteParameter (writer, ProjectorCommand.EdgeBlendBLUBottomLeft, projector.EdgeBlendBluBL);
			WriteParameter (writer, ProjectorCommand.EdgeBlendBLUBottomRight, projector.EdgeBlendBluBR);
			WriteParameter (writer, ProjectorCommand.EdgeBlendBLUUnBlended, projector.EdgeBlendBluUnblended);
			WriteParameter (writer, ProjectorCommand.EdgeBlendBLUMiddleLeft, projector.EdgeBlendBluMiddleL);
			WriteParameter (writer, ProjectorCommand.EdgeBlendBLUMiddleRight, projector.EdgeBlendBluMiddleR);
			// The four reduced blend points are split into X and Y pairs in the same way, numbered
			// 1 to 4.
			WriteParameter (writer, ProjectorCommand.EdgeBlendBLUX1, projector.EdgeBlendBluReducedTLXY1.X);
			WriteParameter (writer, ProjectorCommand.EdgeBlendBLUY1, projector.EdgeBlendBluReducedTLXY1.Y);
			WriteParameter (writer, ProjectorCommand.EdgeBlendBLUX2, projector.EdgeBlendBluReducedTRXY2.X);
			WriteParameter (writer, ProjectorCommand.EdgeBlendBLUY2, projector.EdgeBlendBluReducedTRXY2.Y);
			WriteParameter (writer, ProjectorCommand.EdgeBlendBLUX3, projector.EdgeBlendBluReducedBLXY3.X);
			WriteParameter (writer, ProjectorCommand.EdgeBlendBLUY3, projector.EdgeBlendBluReducedBLXY3.Y);
			WriteParameter (writer, ProjectorCommand.EdgeBlendBLUX4, projector.EdgeBlendBluReducedBRXY4.X);
			WriteParameter (writer, ProjectorCommand.EdgeBlendBLUY4, projector.EdgeBlendBluReducedBRXY4.Y);
			WriteParameter (writer, ProjectorCommand.EdgeBlendBlending, projector.EdgeBlendBlending);
			WriteParameter (writer, ProjectorCommand.SCurvePower, projector.ScurvePower);
			WriteParameter (writer, ProjectorCommand.Segmentation, projector.Segmentation);
			WriteParameter (writer, ProjectorCommand.ArrayHeight, projector.ArrayHeight);
			WriteParameter (writer, ProjectorCommand.ArrayWidth, projector.ArrayWidth);
			WriteParameter (writer, ProjectorCommand.ArrayHSet, projector.ArrayHSet);
			WriteParameter (writer, ProjectorCommand.ArrayVSet, projector.ArrayVSet);
			WriteParameter (writer, ProjectorCommand.PipInput, projector.PipInput);
			WriteParameter (writer, ProjectorCommand.PipMode, projector.PipMode);
			WriteParameter (writer, ProjectorCommand.PipSize, projector.PipSize);
			WriteParameter (writer, ProjectorCommand.PipPosition, projector.PipPosition);
			WriteParameter (writer, ProjectorCommand.PipHPosition, projector.PipHposition);
			WriteParameter (writer, ProjectorCommand.PipVPosition, projector.PipVposition);
			WriteParameter (writer, ProjectorCommand.Latency, projector.Latency);
			WriteParameter (writer, ProjectorCommand.BlankingEnable, projector.EnableBlanking);
			WriteParameter (writer, ProjectorCommand.BlankingTop, projector.BlankingT);
			WriteParameter (writer, ProjectorCommand.BlankingBottom, projector.BlankingB);
			WriteParameter (writer, ProjectorCommand.BlankingLeft, projector.BlankingL);
			WriteParameter (writer, ProjectorCommand.BlankingRight, projector.BlankingR);
			WriteParameter (writer, ProjectorCommand.VerticalMode, projector.VerticalMode);
			// The three float arrays come last, each written as a Count attribute plus one indexed
			// attribute per element.
			WriteParameter (writer, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
			WriteParameter (writer, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
			WriteParameter (writer, ProjectorCommand.MCGDData, projector.McgdData);

			// Closes the Projector element; WriteEndElement here pairs with the start element
			// written at the top of this method.
			writer.WriteEndElement ();
		}

		/// <summary>
		/// Expects the reader on the Projector start tag. It reads the body only when the element's
		/// Mac attribute equals projector.MAC as an exact, case-sensitive string; a file without a
		/// Mac attribute yields null and matches only a null MAC.
		/// </summary>
		internal void ReadSettings(XmlTextReader reader, Projector projector)
		{
			if ((reader.IsStartElement (ELEMENT_PROJECTOR)) && (reader.GetAttribute (ATTRIBUTE_PROJ_MAC) == projector.MAC))
			{
				// Steps past the Projector start tag onto the first Parameter element.
				reader.Read ();

				// From here on, every read consumes the next Parameter element by position, in the
				// order WriteSettings wrote them. The Name check only confirms the match: a
				// mismatched name leaves the default value rather than searching ahead.
				projector.SystemConfig = (SystemConfig)ReadEnumParameter (reader, ProjectorCommand.SystemConfig, typeof(SystemConfig));
				// Input was written as a plain int, for example Value="2". Enum.Parse accepts a
				// numeric string and returns that value even when no Input3D member has it, and
				// the cast turns it back into an int; lamp mode round-trips the same way.
				projector.Input = (int)ReadEnumParameter (reader, ProjectorCommand.Input3D, typeof(Input3D));
				projector.GamutTable = (Gamut)ReadEnumParameter (reader, ProjectorCommand.Gamut, typeof(Gamut));
				projector.Orientation = (Orientation)ReadEnumParameter (reader, ProjectorCommand.Orientation, typeof(Orientation));
				projector.FormatterPattern = (FormatterPattern)ReadEnumParameter (reader, ProjectorCommand.FormatterPattern, typeof(FormatterPattern));
				projector.TestPattern = (TestPattern)ReadEnumParameter (reader, ProjectorCommand.TestPattern, typeof(TestPattern));

				// The receiving projector's LampCount decides which lamp element name is expected
				// here.
				if (projector.LampCount == 4)
				{
					projector.LampMode = (int)ReadEnumParameter (reader, ProjectorCommand.Lamp4Mode, typeof(Lamp4Mode));
				}
				else
				{
					projector.LampMode = (int)ReadEnumParameter (reader, ProjectorCommand.Lamp2Mode, typeof(Lamp2Mode));
				}

				projector.LampPower = ReadIntParameter (reader, ProjectorCommand.LampPower);
				projector.RedDMD = ReadBoolParameter (reader, ProjectorCommand.RedDmd);
				projector.GreenDMD = ReadBoolParameter (reader, ProjectorCommand.GreenDmd);
				projector.BlueDMD = ReadBoolParameter (reader, ProjectorCommand.BlueDmd);

				if (projector.Is3DProjector)
				{
					projector.DarkTime3D = (DarkTime3D)ReadEnumParameter (reader, ProjectorCommand.DarkTime3D, typeof(DarkTime3D));
					projector.SynchOffset3D = ReadIntParameter (reader, ProjectorCommand.SynchOffset3D);
					projector.SynchPolarity3D = (SynchPolarity3D)ReadEnumParameter (reader, ProjectorCommand.SynchPolarity3D, typeof(SynchPolarity3D));
				}

				projector.Gamma = (Gamma)ReadEnumParameter (reader, ProjectorCommand.Gamma, typeof(Gamma));
				projector.SizePositionScope = (SizePosScope)ReadEnumParameter (reader, ProjectorCommand.SizePosScope, typeof(SizePosScope));
				projector.HorzKeystone = ReadIntParameter (reader, ProjectorCommand.HKeyStone);
				projector.VertKeystone = ReadIntParameter (reader, ProjectorCommand.VKeyStone);
				projector.GeometryEngine = (GeometryEngine)ReadEnumParameter (reader, ProjectorCommand.GeometryEngine, typeof(GeometryEngine));
				projector.WarpSlot = (WarpSlot)ReadEnumParameter (reader, ProjectorCommand.WarpSlot, typeof(WarpSlot));
				projector.PinBarrel = ReadIntParameter (reader, ProjectorCommand.PinBarrel);
				projector.Rotation = ReadIntParameter (reader, ProjectorCommand.Rotation);

				// One Point is reused for every pair. Point is a value type, so each assignment to
				// a projector property takes a copy of the current X and Y before the next pair
				// overwrites them.
				System.Drawing.Point p = System.Drawing.Point.Empty;
				p.X = ReadIntParameter (reader, ProjectorCommand.Corner4ULX);
				p.Y = ReadIntParameter (reader, ProjectorCommand.Corner4ULY);
				projector.Corner4UL = p;
				p.X = ReadIntParameter (reader, ProjectorCommand.Corner4URX);
				p.Y = ReadIntParameter (reader, ProjectorCommand.Corner4URY);
				projector.Corner4UR = p;
				p.X = ReadIntParameter (reader, ProjectorCommand.Corner4LLX);
				p.Y = ReadIntParameter (reader, ProjectorCommand.Corner4LLY);
				projector.Corner4LL = p;
				p.X = ReadIntParameter (reader, ProjectorCommand.Corner4LRX);
				p.Y = ReadIntParameter (reader, ProjectorCommand.Corner4LRY);
				projector.Corner4LR = p;

				projector.DviBoostEq = ReadBoolParameter (reader, ProjectorCommand.DviBoostEq);
				projector.DigitalColorSpace = (DigitalColorSpace)ReadEnumParameter (reader, ProjectorCommand.DigitalColorSpace, typeof(DigitalColorSpace));
				projector.DigitalRange = (DigitalRange)ReadEnumParameter (reader, ProjectorCommand.DigitalRange, typeof(DigitalRange));
				projector.DviPort = (DviPort)ReadEnumParameter (reader, ProjectorCommand.DviPort, typeof(DviPort));
				projector.ComponentColorSpace = (ComponentColorSpace)ReadEnumParameter (reader, ProjectorCommand.ComponentColorSpace, typeof(ComponentColorSpace));
				projector.ComponentSyncType = (ComponentSyncType)ReadEnumParameter (reader, ProjectorCommand.ComponentSyncType, typeof(ComponentSyncType));
				projector.Stream3GSDI = (Stream3GSDI)ReadEnumParameter (reader, ProjectorCommand.Stream3GSDI, typeof(Stream3GSDI));

				projector.EdgeBlendT = ReadIntParameter (reader, ProjectorCommand.EdgeBlendTop);
				projector.EdgeBlendB = ReadIntParameter (reader, ProjectorCommand.EdgeBlendBottom);
				projector.EdgeBlendL = ReadIntParameter (reader, ProjectorCommand.EdgeBlendLeft);
				projector.EdgeBlendR = ReadIntParameter (reader, ProjectorCommand.EdgeBlendRight);
				projector.EdgeBlendBluT = ReadIntParameter (reader, ProjectorCommand.EdgeBlendBLUTop);
				projector.EdgeBlendBluTL = ReadIntParameter (reader, ProjectorCommand.EdgeBlendBLUTopLeft);
				projector.EdgeBlendBluTR = ReadIntParameter (reader, ProjectorCommand.EdgeBlendBLUTopRight);
				projector.EdgeBlendBluB = ReadIntParameter (reader, ProjectorCommand.EdgeBlendBLUBottom);
				projector.EdgeBlendBluBL = ReadIntParameter (reader, ProjectorCommand.EdgeBlendBLUBottomLeft);
				projector.EdgeBlendBluBR = ReadIntParameter (reader, ProjectorCommand.EdgeBlendBLUBottomRight);
				projector.EdgeBlendBluUnblended = ReadIntParameter (reader, ProjectorCommand.EdgeBlendBLUUnBlended);
				projector.EdgeBlendBluMiddleL = ReadIntParameter (reader, ProjectorCommand.EdgeBlendBLUMiddleLeft);
				projector.EdgeBlendBluMiddleR = ReadIntParameter (reader, ProjectorCommand.EdgeBlendBLUMiddleRight);
				// The reduced blend points are rebuilt from consecutive X and Y elements, in the
				// numbered order in which they were written.
				p.X = ReadIntParameter (reader, ProjectorCommand.EdgeBlendBLUX1);
				p.Y = ReadIntParameter (reader, ProjectorCommand.EdgeBlendBLUY1);
				projector.EdgeBlendBluReducedTLXY1 = p;
				p.X = ReadIntParameter (reader, ProjectorCommand.EdgeBlendBLUX2);
				p.Y = ReadIntParameter (reader, ProjectorCommand.EdgeBlendBLUY2);
				projector.EdgeBlendBluReducedTRXY2 = p;
				p.X = ReadIntParameter (reader, ProjectorCommand.EdgeBlendBLUX3);
				p.Y = ReadIntParameter (reader, ProjectorCommand.EdgeBlendBLUY3);
				projector.EdgeBlendBluReducedBLXY3 = p;
				p.X = ReadIntParameter (reader, ProjectorCommand.EdgeBlendBLUX4);
				p.Y = ReadIntParameter (reader, ProjectorCommand.EdgeBlendBLUY4);
				projector.EdgeBlendBluReducedBRXY4 = p;

				projector.EdgeBlendBlending = (EdgeBlendBlending)ReadEnumParameter (reader, ProjectorCommand.EdgeBlendBlending, typeof(EdgeBlendBlending));
				projector.ScurvePower = ReadIntParameter (reader, ProjectorCommand.SCurvePower);
				projector.Segmentation = ReadBoolParameter (reader, ProjectorCommand.Segmentation);
				projector.ArrayHeight = ReadIntParameter (reader, ProjectorCommand.ArrayHeight);
				projector.ArrayWidth = ReadIntParameter (reader, ProjectorCommand.ArrayWidth);
				projector.ArrayHSet = ReadIntParameter (reader, ProjectorCommand.ArrayHSet);
				projector.ArrayVSet = ReadIntParameter (reader, ProjectorCommand.ArrayVSet);
				projector.PipInput = (PipInput)ReadEnumParameter (reader, ProjectorCommand.PipInput, typeof(PipInput));
				projector.PipMode = (PipMode)ReadEnumParameter (reader, ProjectorCommand.PipMode, typeof(PipMode));
				projector.PipSize = (PipSize)ReadEnumParameter (reader, ProjectorCommand.PipSize, typeof(PipSize));
				projector.PipPosition = (PipPosition)ReadEnumParameter (reader, ProjectorCommand.PipPosition, typeof(PipPosition));
				projector.PipHposition = ReadIntParameter (reader, ProjectorCommand.PipHPosition);
				projector.PipVposition = ReadIntParameter (reader, ProjectorCommand.PipVPosition);
				projector.Latency = (Latency)ReadEnumParameter (reader, ProjectorCommand.Latency, typeof(Latency));
				projector.EnableBlanking = ReadBoolParameter (reader, ProjectorCommand.BlankingEnable);
				projector.BlankingT = ReadIntParameter (reader, ProjectorCommand.BlankingTop);
				projector.BlankingB = ReadIntParameter (reader, ProjectorCommand.BlankingBottom);
				projector.BlankingL = ReadIntParameter (reader, ProjectorCommand.BlankingLeft);
				projector.BlankingR = ReadIntParameter (reader, ProjectorCommand.BlankingRight);
				projector.VerticalMode = (VerticalMode)ReadEnumParameter (reader, ProjectorCommand.VerticalMode, typeof(VerticalMode));
				// The arrays are filled in place: the projector's existing arrays receive the
				// saved values, so each must already hold at least Count elements.
				ReadArrayParameter (reader, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
				ReadArrayParameter (reader, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
				ReadArrayParameter (reader, ProjectorCommand.MCGDData, projector.McgdData);
			}
			else
			{
				reader.Skip ();
				return;
			}

			// Consumes the closing Projector tag after the last Parameter element has been read.
			reader.ReadEndElement ();
		}

		/// <summary>
		/// Returns the Value attribute as an int when the next element is a Parameter whose name
		/// matches the command, ignoring case (for example, "lamppower" matches LampPower);
		/// otherwise it returns 0. Either way, one element is consumed. If the file runs out of
		/// parameters, the reader is on an end tag and XmlException is thrown.
		/// </summary>
		internal int ReadIntParameter(XmlTextReader reader, ProjectorCommand parameter)
		{
			int value = 0;

			if (reader.IsStartElement (ELEMENT_PARAMETER))
			{
				if (String.Compare (reader.GetAttribute (ATTRIBUTE_PARAM_NAME), parameter.ToString (), StringComparison.OrdinalIgnoreCase) == 0)
				{
					// XmlConvert parses without regard to culture and throws when Value is not a
					// valid Int32, for example "12.5".
					value = XmlConvert.ToInt32 (reader.GetAttribute (ATTRIBUTE_PARAM_VALUE));
				}

				// Moves past the self-closing element. This runs even when the name does not
				// match, so the reads that follow stay aligned.
				reader.Read ();
			}
			else
			{
				throw new XmlException ("Invalid Parameter element");
			}

			return value;
		}

		/// <summary>
		/// Parses Value as a member name of enumType, matching case exactly, or as a numeric
		/// string. An unknown name makes Enum.Parse throw ArgumentException, and a name mismatch
		/// returns its zero value.
		/// </summary>
		internal object ReadEnumParameter(XmlTextReader reader, ProjectorCommand parameter, Type enumType)
		{
			object value = Enum.ToObject(enumType, 0);

			if (reader.IsStartElement (ELEMENT_PARAMETER))
			{
				if (String.Compare (reader.GetAttribute (ATTRIBUTE_PARAM_NAME), parameter.ToString (), StringComparison.OrdinalIgnoreCase) == 0)
				{
					value = Enum.Parse (enumType, reader.GetAttribute (ATTRIBUTE_PARAM_VALUE));
				}

				reader.Read ();
			}
			else
			{
				throw new XmlException ("Invalid Parameter element");
			}

			return value;
		}

		/// <summary>
		/// Reads Value through XmlConvert, which accepts "true", "false", "1" and "0"; the bool
		/// writer only emits "true" or "false". A name mismatch returns false.
		/// </summary>
		internal bool ReadBoolParameter(XmlTextReader reader, ProjectorCommand parameter)
		{
			bool value = false;

			if (reader.IsStartElement (ELEMENT_PARAMETER))
			{
				if (String.Compare (reader.GetAttribute (ATTRIBUTE_PARAM_NAME), parameter.ToString (), StringComparison.OrdinalIgnoreCase) == 0)
				{
					value = XmlConvert.ToBoolean (reader.GetAttribute (ATTRIBUTE_PARAM_VALUE));
				}

				reader.Read ();
			}
			else
			{
				throw new XmlException ("Invalid Parameter element");
			}

			return value;
		}

		/// <summary>
		/// Reads the Count attribute, then the attributes Array0 through Array(Count-1), into the
		/// caller's array. For example, Count="3" fills values[0], values[1] and values[2], and
		/// later elements keep their previous contents. Count="0" leaves the array unchanged.
		/// </summary>
		internal void ReadArrayParameter(XmlTextReader reader, ProjectorCommand parameter, float[] values)
		{
			if (reader.IsStartElement (ELEMENT_PARAMETER))
			{
				if (String.Compare (reader.GetAttribute (ATTRIBUTE_PARAM_NAME), parameter.ToString (), StringComparison.OrdinalIgnoreCase) == 0)
				{
					int count = XmlConvert.ToInt32 (reader.GetAttribute (ATTRIBUTE_PARAM_COUNT));

					for (int index = 0; index < count; index++)
					{
						// The attribute name is built from the prefix and the index, so index 2
						// reads "Array2"; each value is parsed as a float without regard to
						// culture.
						values[index] = XmlConvert.ToSingle (reader.GetAttribute (ATTRIBUTE_PARAM_ARRAY + index.ToString ()));
					}
				}

				reader.Read ();
			}
			else
			{
				throw new XmlException ("Invalid Parameter element");
			}
		}

		/// <summary>
		/// XmlConvert writes digits without regard to culture, so -12 becomes "-12" under any
		/// locale and ReadIntParameter can read it back.
		/// </summary>
		internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, int value)
		{
			writer.WriteStartElement (ELEMENT_PARAMETER);
			writer.WriteAttributeString (ATTRIBUTE_PARAM_NAME, parameter.ToString ());
			writer.WriteAttributeString (ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString (value));
			writer.WriteEndElement ();
		}

		/// <summary>
		/// Writes "true" or "false", which XmlConvert.ToBoolean parses back on restore.
		/// </summary>
		internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, bool value)
		{
			writer.WriteStartElement (ELEMENT_PARAMETER);
			writer.WriteAttributeString (ATTRIBUTE_PARAM_NAME, parameter.ToString ());
			writer.WriteAttributeString (ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString (value));
			writer.WriteEndElement ();
		}

		/// <summary>
		/// Enum.ToString gives the member name, a number for a value with no member, or
		/// comma-joined names for a flags combination; Enum.Parse accepts all three forms.
		/// </summary>
		internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, Enum value)
		{
			writer.WriteStartElement (ELEMENT_PARAMETER);
			writer.WriteAttributeString (ATTRIBUTE_PARAM_NAME, parameter.ToString ());
			writer.WriteAttributeString (ATTRIBUTE_PARAM_VALUE, value.ToString ());
			writer.WriteEndElement ();
		}

		/// <summary>
		/// Writes Count and then one attribute per element. For example, a two-element array
		/// becomes Count="2" with Array0 and Array1 holding the values. An empty array gives
		/// Count="0" and no indexed attributes.
		/// </summary>
		internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, float[] values)
		{
			writer.WriteStartElement (ELEMENT_PARAMETER);
			writer.WriteAttributeString (ATTRIBUTE_PARAM_NAME, parameter.ToString ());
			writer.WriteAttributeString (ATTRIBUTE_PARAM_COUNT, XmlConvert.ToString (values.Length));

			for (int index = 0; index < values.Length; index++)
			{
				// XmlConvert formats each float with "." as the decimal separator whatever the
				// system locale, matching the culture-free parse in ReadArrayParameter.
				writer.WriteAttributeString (ATTRIBUTE_PARAM_ARRAY + index.ToString (), XmlConvert.ToString (values[index]));
			}

			writer.WriteEndElement ();
		}
		#endregion

		#region Private Static Fields
		/// <summary>
		/// These names define the file format shared by the writer and the reader; renaming one
		/// makes files written before the change fail to read.
		/// </summary>
		const string ATTRIBUTE_PROJ_MAC = "Mac";
		const string ATTRIBUTE_PROJ_MODEL = "Model";
		const string ATTRIBUTE_PROJ_SERIAL = "Serial";
		const string ATTRIBUTE_PROJ_FIRMWARE = "FirmwareVersion";
		const string ATTRIBUTE_FILE_VERSION = "FileVersion";
		const string ATTRIBUTE_PARAM_NAME = "Name";
		const string ATTRIBUTE_PARAM_VALUE = "Value";
		const string ATTRIBUTE_PARAM_COUNT = "Count";
		/// <summary>
		/// Only a prefix: the element index is appended, giving Array0, Array1 and so on.
		/// </summary>
		const string ATTRIBUTE_PARAM_ARRAY = "Array";
		const string ELEMENT_BACKUP = "Backup";
		const string ELEMENT_PROJECTOR = "Projector";
		const string ELEMENT_PARAMETER = "Parameter";
		/// <summary>
		/// Written as a string on the Backup root when saving.
		/// </summary>
		const int FILE_VERSION = 10;
		#endregion

		#region Private Fields
		/// <summary>
		/// Set once in the constructor and used by both SaveSettings and RestoreSettings.
		/// </summary>
		private string _fileName;
		#endregion
	}
}
