/*
 * Serializes a projector's settings as a flat, ordered list of named Parameter elements inside a
 * Projector element, under a Backup root, and reads them back by position. SaveSettings and
 * RestoreSettings open the file and handle the root element. WriteSettings and ReadSettings walk
 * the settings in one fixed order, with one WriteParameter overload or Read*Parameter method per
 * value type. Reading is strictly sequential: each reader method consumes the next Parameter
 * element whatever its name, so the read order must match the write order exactly. A restore only
 * assigns values when the file's Mac attribute equals the target projector's MAC.
 */
using System;
using System.Drawing;
using System.Text;
using System.Xml;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.EVisionLaserWQ120
{
	/// <summary>
	/// Holds only the file path. Each save or restore call opens, uses and closes the file itself,
	/// so one instance can serve both operations.
	/// </summary>
	public sealed class ProjectorBackupFile
	{
		#region Constructors

		/// <summary>
		/// The path is stored as given and is not checked until a save or restore opens it.
		/// </summary>
		public ProjectorBackupFile(string fileName)
		{
			_fileName = fileName;
		}

		#endregion

		#region	Public Methods

		public void SaveSettings(Projector projector)
		{
			// The writer creates the file or overwrites an existing one, and the using block
			// closes it even when a property getter throws partway through.
			using (XmlTextWriter writer = new XmlTextWriter(_fileName, Encoding.UTF8))
			{
				// Indented output puts each Parameter element on its own line, with two spaces per
				// nesting level; the reader drops this whitespace again.
				writer.Formatting = Formatting.Indented;
				writer.Indentation = 2;

				writer.WriteStartDocument();
				// On restore, MoveToContent skips this comment and the XML declaration, so the
				// comment text has no effect on reading.
				writer.WriteComment(@"Projector Controller Backup File - (C) 2013 Example Devices Ltd, All rights Reserved");
				writer.WriteStartElement(ELEMENT_BACKUP);
				// The integer constant goes out as plain text, for example FileVersion="10".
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
				// With DTDs prohibited, the reader throws XmlException on any DOCTYPE in the file
				// instead of processing it.
				reader.DtdProcessing = DtdProcessing.Prohibit;
				// Without this, the writer's indentation would appear as whitespace nodes between
				// elements; with None, each Read lands directly on the next element or end tag.
				reader.WhitespaceHandling = WhitespaceHandling.None;
				reader.MoveToContent();
				// Throws XmlException unless the root element is Backup, and advances onto the
				// Projector element that ReadSettings expects.
				reader.ReadStartElement(ELEMENT_BACKUP);

				ReadSettings(reader, projector);

				// Consumes </Backup>; any unread node left after the Projector element makes this
				// throw.
				reader.ReadEndElement();
			}
		}

		#endregion

		#region Internal Methods

		/// <summary>
		/// The order of these calls defines the file layout that ReadSettings depends on. Any
		/// setting that is added, removed or moved must change in both methods at the same place.
		/// </summary>
		internal void WriteSettings(XmlTextWriter writer, Projector projector)
		{
			writer.WriteStartElement(ELEMENT_PROJECTOR);

			// Model, serial and MAC come from projector.Information; of these three, ReadSettings
			// checks only Mac.
			writer.WriteAttributeString(ATTRIBUTE_PROJ_MODEL, projector.Information.ModelID.ToString());
			writer.WriteAttributeString(ATTRIBUTE_PROJ_SERIAL, projector.Information.SerialNo);
			writer.WriteAttributeString(ATTRIBUTE_PROJ_MAC, projector.Information.MAC);

			WriteParameter(writer, ProjectorCommand.Input, projector.Input);

			WriteParameter(writer, ProjectorCommand.Orientation, projector.Orientation);
			WriteParameter(writer, ProjectorCommand.TestPattern, projector.TestPattern);

			WriteParameter(writer, ProjectorCommand.LaserMode, projector.LaserMode);
			WriteParameter(writer, ProjectorCommand.LaserPower, projector.LaserPower);

            // The four 3D parameters are written only for 3D units. A file saved from a 3D unit
            // therefore holds four more Parameter elements than one saved from a non-3D unit.
            if (projector.Is3DProjector)
            {
                WriteParameter(writer, ProjectorCommand.DarkTime3D, projector.DarkTime3D);
                WriteParameter(writer, ProjectorCommand.SynchOffset3D, projector.SynchOffset3D);
                WriteParameter(writer, ProjectorCommand.SyncRef3D, projector.SyncRef3D);
                WriteParameter(writer, ProjectorCommand.DLPlink3D, projector.DLPLink3D);
            }

            WriteParameter(writer, ProjectorCommand.Gamma, projector.Gamma);

			WriteParameter(writer, ProjectorCommand.SmoothPicture, projector.SmoothPicture);

			WriteParameter(writer, ProjectorCommand.ActiveWarp, projector.ActiveWarp);

			WriteParameter(writer, ProjectorCommand.HKeyStone, projector.HorzKeystone);
			WriteParameter(writer, ProjectorCommand.VKeyStone, projector.VertKeystone);
			WriteParameter(writer, ProjectorCommand.KeyStoneRotation, projector.KeystoneRotation);

			WriteParameter(writer, ProjectorCommand.HPinBarrel, projector.HorzPinBarrel);
			WriteParameter(writer, ProjectorCommand.VPinBarrel, projector.VertPinBarrel);
			WriteParameter(writer, ProjectorCommand.PinBarrelKeystoneH, projector.PinBarrelKeystoneH);
			WriteParameter(writer, ProjectorCommand.PinBarrelKeystoneV, projector.PinBarrelKeystoneV);
			WriteParameter(writer, ProjectorCommand.PinBarrelRotation, projector.PinBarrelRotation);
			WriteParameter(writer, ProjectorCommand.Rotation, projector.Rotation);

			// Each corner point is split into two int parameters, X then Y. For example, Corner4UL
			// at (120, -40) gives Corner4ULX=120 and Corner4ULY=-40.
			WriteParameter(writer, ProjectorCommand.Corner4ULX, projector.Corner4UL.X);
			WriteParameter(writer, ProjectorCommand.Corner4ULY, projector.Corner4UL.Y);
			WriteParameter(writer, ProjectorCommand.Corner4URX, projector.Corner4UR.X);
			WriteParameter(writer, ProjectorCommand.Corner4URY, projector.Corner4UR.Y);
			WriteParameter(writer, ProjectorCommand.Corner4LLX, projector.Corner4LL.X);
			WriteParameter(writer, ProjectorCommand.Corner4LLY, projector.Corner4LL.Y);
			WriteParameter(writer, ProjectorCommand.Corner4LRX, projector.Corner4LR.X);
			WriteParameter(writer, ProjectorCommand.Corner4LRY, projector.Corner4LR.Y);

			WriteParameter(writer, ProjectorCommand.EdgeBlendTop, projector.EdgeBlendTop);
			WriteParameter(writer, ProjectorCommand.EdgeBlendBottom, projector.EdgeBlendBottom);
			WriteParameter(writer, ProjectorCommand.EdgeBlendLeft, projector.EdgeBlendLeft);
			WriteParameter(writer, ProjectorCommand.EdgeBlendRight, projector.EdgeBlendRight);

			WriteParameter(writer, ProjectorCommand.EdgeBlendBLUTop, projector.EdgeBlendBluTop);
			WriteParameter(writer, ProjectorCommand.EdgeBlendBLUBottom, projector.EdgeBlendBluBottom);
			WriteParameter(writer, ProjectorCommand.EdgeBlendBLULeft, projector.EdgeBlendBluLeft);
			WriteParameter(writer, ProjectorCommand.EdgeBlendBLURight, projector.EdgeBlendBluRight);
			WriteParameter(writer, ProjectorCommand.EdgeBlendBLURed, projector.EdgeBlendBluRed);
			WriteParameter(writer, ProjectorCommand.EdgeBlendBLUGreen, projector.EdgeBlendBluGreen);
			WriteParameter(writer, ProjectorCommand.EdgeBlendBLUBlue, projector.EdgeBlendBluBlue);

			WriteParameter(writer, ProjectorCommand.BlankingTop, projector.BlankingTop);
			WriteParameter(writer, ProjectorCommand.BlankingBottom, projector.BlankingBottom);
			WriteParameter(writer, ProjectorCommand.BlankingLeft, projector.BlankingLeft);
			WriteParameter(writer, ProjectorCommand.BlankingRight, projector.BlankingRight);

			WriteParameter(writer, ProjectorCommand.DigitalZoom, projector.DigitalZoom);
			WriteParameter(writer, ProjectorCommand.DigitalPan, projector.DigitalZoomPan);
			WriteParameter(writer, ProjectorCommand.DigitalScan, projector.DigitalZoomScan);

			// Schedule day and time values are written as their raw strings, with no conversion.
			WriteParameter(writer, ProjectorCommand.SchedulePower, projector.SchedulePower);
			WriteParameter(writer, ProjectorCommand.Schedule1OnDay, projector.Schedule1OnDay);
			WriteParameter(writer, ProjectorCommand.Schedule1OnTime, projector.Schedule1OnTime);
			WriteParameter(writer, ProjectorCommand.Schedule1OffDay, projector.Schedule1OffDay);
			WriteParameter(writer, ProjectorCommand.Schedule1OffTime, projector.Schedule1OffTime);
			WriteParameter(writer, ProjectorCommand.Schedule2OnDay, projector.Schedule2OnDay);
			WriteParameter(writer, ProjectorCommand.Schedule2OnTime, projector.Schedule2OnTime);
			WriteParameter(writer, ProjectorCommand.Schedule2OffDay, projector.Schedule2OffDay);
			WriteParameter(writer, ProjectorCommand.Schedule2OffTime, projector.Schedule2OffTime);
			WriteParameter(writer, ProjectorCommand.StandbyPower, projector.StandbyPower);

			// The Projector element has children, so a full end tag is written here; ReadSettings
			// consumes it at the end.
			writer.WriteEndElement();
		}

		/// <summary>
		/// Expects the reader positioned on the Projector element. Settings are assigned one by one
		/// as they are read, so an exception partway through leaves the earlier ones already
		/// applied to the projector.
		/// </summary>
		internal void ReadSettings(XmlTextReader reader, Projector projector)
		{
			if (reader.IsStartElement(ELEMENT_PROJECTOR))
			{
				// This is an exact, case-sensitive string match between the file's Mac attribute
				// and projector.MAC. On a mismatch nothing is assigned and the Projector element
				// is skipped whole.
				if (reader.GetAttribute(ATTRIBUTE_PROJ_MAC) == projector.MAC)
				{
					// Read the Projector Element
					reader.Read();

					projector.Input = (Input)ReadEnumParameter(reader, ProjectorCommand.Input, typeof(Input));

					projector.Orientation = (Orientation)ReadEnumParameter(reader, ProjectorCommand.Orientation, typeof(Orientation));
					projector.TestPattern = (TestPattern)ReadEnumParameter(reader, ProjectorCommand.TestPattern, typeof(TestPattern));

					projector.LaserMode = (LaserMode)ReadEnumParameter(reader, ProjectorCommand.LaserMode, typeof(LaserMode));
					projector.LaserPower = ReadIntParameter(reader, ProjectorCommand.LaserPower);

                    // Mirrors the condition in WriteSettings, but it uses the target's flag. The
                    // target must therefore match the writing unit here, or every later parameter
                    // is read against the wrong name.
                    if (projector.Is3DProjector)
                    {
                        projector.DarkTime3D = (DarkTime3D)ReadEnumParameter(reader, ProjectorCommand.DarkTime3D, typeof(DarkTime3D));
                        projector.SynchOffset3D = ReadIntParameter(reader, ProjectorCommand.SynchOffset3D);
                        projector.SyncRef3D = (EmitterOutControl3D)ReadEnumParameter(reader, ProjectorCommand.SyncRef3D, typeof(EmitterOutControl3D));
                        projector.DLPLink3D = ReadBoolParameter(reader, ProjectorCommand.DLPlink3D);
                    }

                    projector.Gamma = ReadIntParameter(reader, ProjectorCommand.Gamma);

					projector.SmoothPicture = (SmoothPicture)ReadEnumParameter(reader, ProjectorCommand.SmoothPicture, typeof(SmoothPicture));

					projector.ActiveWarp = (WarpMode)ReadEnumParameter(reader, ProjectorCommand.ActiveWarp, typeof(WarpMode));

					projector.HorzKeystone = ReadIntParameter(reader, ProjectorCommand.HKeyStone);
					projector.VertKeystone = ReadIntParameter(reader, ProjectorCommand.VKeyStone);
					projector.KeystoneRotation = ReadIntParameter(reader, ProjectorCommand.KeyStoneRotation);

					projector.HorzPinBarrel = ReadIntParameter(reader, ProjectorCommand.HPinBarrel);
					projector.VertPinBarrel = ReadIntParameter(reader, ProjectorCommand.VPinBarrel);
					projector.PinBarrelKeystoneH = ReadIntParameter(reader, ProjectorCommand.PinBarrelKeystoneH);
					projector.PinBarrelKeystoneV = ReadIntParameter(reader, ProjectorCommand.PinBarrelKeystoneV);
					projector.PinBarrelRotation = ReadIntParameter(reader, ProjectorCommand.PinBarrelRotation);
					projector.Rotation = ReadIntParameter(reader, ProjectorCommand.Rotation);

					// Point is a value type, so each assignment to a Corner property stores a
					// copy, and the same local can be refilled for the next corner.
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

					projector.EdgeBlendTop = ReadIntParameter(reader, ProjectorCommand.EdgeBlendTop);
					projector.EdgeBlendBottom = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBottom);
					projector.EdgeBlendLeft = ReadIntParameter(reader, ProjectorCommand.EdgeBlendLeft);
					projector.EdgeBlendRight = ReadIntParameter(reader, ProjectorCommand.EdgeBlendRight);

					projector.EdgeBlendBluTop = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUTop);
					projector.EdgeBlendBluBottom = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUBottom);
					projector.EdgeBlendBluLeft = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLULeft);
					projector.EdgeBlendBluRight = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLURight);
					projector.EdgeBlendBluRed = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLURed);
					projector.EdgeBlendBluGreen = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUGreen);
					projector.EdgeBlendBluBlue = ReadIntParameter(reader, ProjectorCommand.EdgeBlendBLUBlue);

					projector.BlankingTop = ReadIntParameter(reader, ProjectorCommand.BlankingTop);
					projector.BlankingBottom = ReadIntParameter(reader, ProjectorCommand.BlankingBottom);
					projector.BlankingLeft = ReadIntParameter(reader, ProjectorCommand.BlankingLeft);
					projector.BlankingRight = ReadIntParameter(reader, ProjectorCommand.BlankingRight);

					projector.DigitalZoom = ReadIntParameter(reader, ProjectorCommand.DigitalZoom);
					projector.DigitalZoomPan = ReadIntParameter(reader, ProjectorCommand.DigitalPan);
					projector.DigitalZoomScan = ReadIntParameter(reader, ProjectorCommand.DigitalScan);

					projector.SchedulePower = ReadBoolParameter(reader, ProjectorCommand.SchedulePower);
					projector.Schedule1OnDay = ReadStringParameter(reader, ProjectorCommand.Schedule1OnDay);
					projector.Schedule1OnTime = ReadStringParameter(reader, ProjectorCommand.Schedule1OnTime);
					projector.Schedule1OffDay = ReadStringParameter(reader, ProjectorCommand.Schedule1OffDay);
					projector.Schedule1OffTime = ReadStringParameter(reader, ProjectorCommand.Schedule1OffTime);
					projector.Schedule2OnDay = ReadStringParameter(reader, ProjectorCommand.Schedule2OnDay);
					projector.Schedule2OnTime = ReadStringParameter(reader, ProjectorCommand.Schedule2OnTime);
					projector.Schedule2OffDay = ReadStringParameter(reader, ProjectorCommand.Schedule2OffDay);
					projector.Schedule2OffTime = ReadStringParameter(reader, ProjectorCommand.Schedule2OffTime);
                    projector.StandbyPower = (StandbyPower)ReadEnumParameter(reader, ProjectorCommand.StandbyPower, typeof(StandbyPower));
				}
				else
				{
					// A backup from another device is passed over whole, leaving the reader on
					// the Backup end tag.
					reader.Skip();
					return;
				}
			}
			// After the last parameter has been read, this consumes </Projector>.
			reader.ReadEndElement();
		}


		/// <summary>
		/// Reads the current Parameter element and always advances past it. If its Name matches the
		/// command name, ignoring case, the Value attribute is parsed with XmlConvert, which is
		/// culture-invariant; for example "-15" gives -15. If the name differs, the element is
		/// still consumed and 0 is returned.
		/// </summary>
		internal int ReadIntParameter(XmlTextReader reader, ProjectorCommand parameter)
		{
			int value = 0;

			if (reader.IsStartElement(ELEMENT_PARAMETER))
			{
				// Check parameter name
				if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
				{
					String strValue = reader.GetAttribute(ATTRIBUTE_PARAM_VALUE);
					value = XmlConvert.ToInt32(strValue);
				}
				// Parameter elements are written self-closing, so one Read moves to the next
				// sibling or to the parent's end tag.
				reader.Read();
			}
			else
			{
				// Reached when the next node is not a Parameter element, for example when the file
				// holds fewer parameters than the read sequence expects.
				throw new XmlException(@"Invalid Parameter element");
			}
			return value;
		}


		/// <summary>
		/// Follows the same positional rule as ReadIntParameter. Value holds the text written by
		/// the Enum overload of WriteParameter, and this Enum.Parse overload matches it
		/// case-sensitively, so renaming an enum member makes older files fail with
		/// ArgumentException. A name mismatch returns the enum's zero value.
		/// </summary>
		internal object ReadEnumParameter(XmlTextReader reader, ProjectorCommand parameter, Type enumType)
		{
			object value = Enum.ToObject(enumType, 0);

			if (reader.IsStartElement(ELEMENT_PARAMETER))
			{
				if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
				{
					String strValue = reader.GetAttribute(ATTRIBUTE_PARAM_VALUE);
					value = Enum.Parse(enumType, strValue);
				}
				reader.Read();
			}
			else
			{
				throw new XmlException(@"Invalid Parameter element");
			}
			return value;
		}


		/// <summary>
		/// XmlConvert accepts true, false, 1 and 0 here; a name mismatch returns false.
		/// </summary>
		internal bool ReadBoolParameter(XmlTextReader reader, ProjectorCommand parameter)
		{
			bool value = false;

			if (reader.IsStartElement(ELEMENT_PARAMETER))
			{
				// Check parameter name
				if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
				{
					String strValue = reader.GetAttribute(ATTRIBUTE_PARAM_VALUE);
					value = XmlConvert.ToBoolean(strValue);
				}
				reader.Read();
			}
			else
			{
				throw new XmlException(@"Invalid Parameter element");
			}
			return value;
		}


		/// <summary>
		/// Fills the caller's array from the attributes Array0 through Array(Count-1), as written
		/// by the float[] overload of WriteParameter. For example, Count=3 reads Array0, Array1 and
		/// Array2 into values[0] to values[2]. values must hold at least Count elements, and
		/// entries beyond Count keep their old contents.
		/// </summary>
		internal void ReadArrayParameter(XmlTextReader reader, ProjectorCommand parameter, float[] values)
		{
			if (reader.IsStartElement(ELEMENT_PARAMETER))
			{
				if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
				{
					int count = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_COUNT));
					for (int i = 0; (i < count); i++)
					{
						String strValue = reader.GetAttribute(ATTRIBUTE_PARAM_ARRAY + i.ToString());
						values[i] = XmlConvert.ToSingle(strValue);
					}
				}
				reader.Read();
			}
			else
			{
				throw new XmlException(@"Invalid Parameter element");
			}
		}


		/// <summary>
		/// Returns the Value attribute exactly as stored. It returns String.Empty on a name
		/// mismatch, and null when the matching element has no Value attribute.
		/// </summary>
		internal string ReadStringParameter(XmlTextReader reader, ProjectorCommand parameter)
		{
			String value = String.Empty;

			if (reader.IsStartElement(ELEMENT_PARAMETER))
			{
				if (String.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
				{
					value = reader.GetAttribute(ATTRIBUTE_PARAM_VALUE);
				}
				reader.Read();
			}
			else
			{
				throw new XmlException(@"Invalid Parameter element");
			}
			return value;
		}


		/// <summary>
		/// Each overload writes one self-closing Parameter element whose Name is the command's enum
		/// name. This int form uses XmlConvert, so the text is culture-invariant.
		/// </summary>
		internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, int value)
		{
			writer.WriteStartElement(ELEMENT_PARAMETER);
			writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
			writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
			writer.WriteEndElement();
		}


		/// <summary>
		/// XmlConvert writes lowercase true or false, which ReadBoolParameter parses back.
		/// </summary>
		internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, bool value)
		{
			writer.WriteStartElement(ELEMENT_PARAMETER);
			writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
			writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
			writer.WriteEndElement();
		}


		/// <summary>
		/// Writes the member name, or the number as text if the value matches no named member;
		/// Enum.Parse on restore accepts both forms.
		/// </summary>
		internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, Enum value)
		{
			writer.WriteStartElement(ELEMENT_PARAMETER);
			writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
			writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, value.ToString());
			writer.WriteEndElement();
		}


		/// <summary>
		/// Writes Count, then one ArrayN attribute per element with N counting from 0. XmlConvert
		/// gives invariant float text; for example {0.5, 1} gives Count="2" Array0="0.5"
		/// Array1="1".
		/// </summary>
		internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, float[] values)
		{
			writer.WriteStartElement(ELEMENT_PARAMETER);
			writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
			writer.WriteAttributeString(ATTRIBUTE_PARAM_COUNT, XmlConvert.ToString(values.Length));
			for (int i = 0; (i < values.Length); i++)
			{
				writer.WriteAttributeString(ATTRIBUTE_PARAM_ARRAY + i.ToString(), XmlConvert.ToString(values[i]));
			}
			writer.WriteEndElement();
		}


		/// <summary>
		/// The string is written as-is; the writer escapes markup characters inside the attribute
		/// value.
		/// </summary>
		internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, string value)
		{
			writer.WriteStartElement(ELEMENT_PARAMETER);
			writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
			writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, value);
			writer.WriteEndElement();
		}

		#endregion

		#region Constants

		/// <summary>
		/// These names form the file format; changing any of them makes existing backups unreadable
		/// by this code.
		/// </summary>
		const string ATTRIBUTE_PROJ_MAC = @"Mac";
		const string ATTRIBUTE_PROJ_MODEL = @"Model";
		const string ATTRIBUTE_PROJ_SERIAL = @"Serial";
		const string ATTRIBUTE_PROJ_FIRMWARE = @"FirmwareVersion";

		const string ATTRIBUTE_FILE_VERSION = @"FileVersion";

		const string ATTRIBUTE_PARAM_NAME = @"Name";
		const string ATTRIBUTE_PARAM_VALUE = @"Value";
		const string ATTRIBUTE_PARAM_COUNT = @"Count";
		const string ATTRIBUTE_PARAM_ARRAY = @"Array";

		const string ELEMENT_BACKUP = @"Backup";
		const string ELEMENT_PROJECTOR = @"Projector";
		const string ELEMENT_PARAMETER = @"Parameter";

		/// <summary>
		/// SaveSettings stamps this on the Backup root element.
		/// </summary>
		const int FILE_VERSION = 10;

		#endregion

		#region Private

		/// <summary>
		/// Opened afresh by every save and restore call.
		/// </summary>
		private string _fileName;

		#endregion
	}
}
