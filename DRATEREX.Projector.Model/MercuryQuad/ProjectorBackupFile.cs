/*
 * Saves a projector's settings to an XML file and restores them later. The file has a Backup root
 * holding one Projector element, and that element holds one Parameter element per setting.
 * SaveSettings opens the file and the root, then WriteSettings writes the identity attributes and
 * each setting through the WriteParameter overloads. RestoreSettings opens the root, then
 * ReadSettings reads the settings back through the typed Read…Parameter helpers. Reading is
 * positional: each helper consumes exactly the next Parameter element, so ReadSettings must ask
 * for the settings in the same order and under the same conditions that WriteSettings used.
 * Settings are applied only when the file's Mac attribute equals the projector's MAC.
 */
using System;
using System.Xml;
using System.Drawing;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.MercuryQuad
{
	#region public sealed class ProjectorBackupFile

	/// <summary>
	/// Class to write projector information to XML file
	/// </summary>
	public sealed class ProjectorBackupFile
	{

		#region Internal Private Variable Declarations...

		/// <summary>
		/// Path given to the constructor. SaveSettings and RestoreSettings both open this same
		/// file, so one instance can write a backup and later read it back.
		/// </summary>
		string _fileName;

		#endregion

		#region Internal Private Const Definitions...

		/// <summary>
		/// Names of the elements and attributes that make up the file, e.g. &lt;Backup
		/// FileVersion="10"&gt;&lt;Projector Model=".." Serial=".." Mac=".."&gt;&lt;Parameter
		/// Name="LaserPower" Value=".."/&gt;…&lt;/Projector&gt;&lt;/Backup&gt;. The readers and
		/// writers share these constants, so renaming one changes both sides of the format.
		/// </summary>
		private const string ATTRIBUTE_PROJ_MAC					= "Mac";
		private const string ATTRIBUTE_PROJ_MODEL				= "Model";
		private const string ATTRIBUTE_PROJ_SERIAL				= "Serial";
		private const string ATTRIBUTE_PROJ_FIRMWARE			= "FirmwareVersion";
		private const string ATTRIBUTE_FILE_VERSION				= "FileVersion";
		private const string ATTRIBUTE_PARAM_NAME				= "Name";
		private const string ATTRIBUTE_PARAM_VALUE				= "Value";
		private const string ATTRIBUTE_PARAM_COUNT				= "Count";
		/// <summary>
		/// Prefix for the per-item attributes of array parameters: item 0 becomes Array0, item 1
		/// becomes Array1, and they sit alongside Count.
		/// </summary>
		private const string ATTRIBUTE_PARAM_ARRAY				= "Array";
		private const string ELEMENT_BACKUP						= "Backup";
		private const string ELEMENT_PROJECTOR					= "Projector";
		private const string ELEMENT_PARAMETER 					= "Parameter";

		/// <summary>
		/// Written as text ("10") into the root's FileVersion attribute on save.
		/// </summary>
		private const int FILE_VERSION = 10;

		#endregion

		#region Internal Private Methods...

		/// <summary>
		/// Create a backup file for the given file name
		/// </summary>
		/// <param name="fileName"></param>
		public ProjectorBackupFile(string fileName)
		{

			// Only stores the path; no file is opened or checked until a save or restore runs.
			_fileName = fileName;

		}

		/// <summary>
		/// Creates or overwrites the file at _fileName and writes the whole backup. The using block
		/// disposes the writer, which closes the file even if writing a setting throws.
		/// </summary>
		public void SaveSettings(Projector projector)
		{

			//
			// Create a new XML document
			//
			using (XmlTextWriter writer = new XmlTextWriter(_fileName, System.Text.Encoding.UTF8))
			{

				// Indents two spaces per level, so each Parameter element sits on its own line;
				// the reader drops this whitespace.
				writer.Formatting = Formatting.Indented;
				writer.Indentation = 2;

				writer.WriteStartDocument();
				// The XML comment sits before the root element, and MoveToContent in
				// RestoreSettings skips it along with the declaration.
				writer.WriteComment("Projector Controller Backup File - (C) 2013 Example Corp, All rights Reserved");

				//
				// Primary Element
				//
				writer.WriteStartElement(ELEMENT_BACKUP);
				writer.WriteAttributeString(ATTRIBUTE_FILE_VERSION, FILE_VERSION.ToString());

				//
				// Write the Projector Information...
				//
				WriteSettings(writer, projector);

				// Closes Backup. WriteEndDocument then ends the document, and Flush pushes
				// buffered output to the file before the using block disposes the writer.
				writer.WriteEndElement();
				writer.WriteEndDocument();
				writer.Flush();
			}

		}

		/// <summary>
		/// Opens _fileName and applies its settings to projector, expecting exactly the layout
		/// SaveSettings produces. An exception from the reader or from a helper stops the restore
		/// part way, and settings assigned before that point stay applied.
		/// </summary>
		public void RestoreSettings(Projector projector)
		{

			using (XmlTextReader reader = new XmlTextReader(_fileName))
			{

				// Whitespace nodes are dropped, so each Read after a Parameter element lands
				// directly on the next element or end tag.
				reader.WhitespaceHandling = WhitespaceHandling.None;
				// A DTD anywhere in the file makes the reader throw instead of processing it.
				reader.DtdProcessing = DtdProcessing.Prohibit;

				//
				// Move to the start of the document
				//
				reader.MoveToContent();

				//
				// Start of the primary Element
				//
				reader.ReadStartElement(ELEMENT_BACKUP);

				//
				// Read the Projector Information...
				//
				ReadSettings(reader, projector);


				// Consumes </Backup> after ReadSettings has consumed </Projector>.
				reader.ReadEndElement();
			}
		}


		// Write Settings
		internal void WriteSettings(XmlTextWriter writer, Projector projector)
		{

			// The identity attributes go on the Projector element; of these, only Mac is compared
			// when restoring.
			writer.WriteStartElement(ELEMENT_PROJECTOR);

			//
			// Member Attribute...
			//
			writer.WriteAttributeString(ATTRIBUTE_PROJ_MODEL, projector.Information.ModelID.ToString());
			writer.WriteAttributeString(ATTRIBUTE_PROJ_SERIAL, projector.Information.SerialNo);
			writer.WriteAttributeString(ATTRIBUTE_PROJ_MAC, projector.Information.MAC);

			// Each WriteParameter call below emits one Parameter element in sequence, and
			// ReadSettings reads that sequence by position. Adding, removing or reordering a call
			// here needs the same change in ReadSettings.
			WriteParameter(writer, ProjectorCommand.Input, projector.Input);
			WriteParameter(writer, ProjectorCommand.Orientation, projector.Orientation);

			WriteParameter(writer, ProjectorCommand.TestPattern, projector.TestPattern);

			WriteParameter(writer, ProjectorCommand.LaserMode, projector.LaserMode);
			WriteParameter(writer, ProjectorCommand.LaserPower, projector.LaserPower);

			// The four 3D settings appear in the file only when the saving projector reports
			// Is3DProjector. ReadSettings uses the same test, so both sides agree on how many
			// elements there are.
			if (projector.Is3DProjector)
			{

				WriteParameter(writer, ProjectorCommand.DarkTime3D, projector.DarkTime3D);
				WriteParameter(writer, ProjectorCommand.SynchOffset3D, projector.SynchOffset3D);
				WriteParameter(writer, ProjectorCommand.SyncRef3D, projector.SyncRef3D);
				WriteParameter(writer, ProjectorCommand.DLPlink3D, projector.DLPLink3D);

			}
			
			WriteParameter(writer, ProjectorCommand.Gamma, projector.Gamma);

			WriteParameter(writer, ProjectorCommand.ActiveWarp, projector.ActiveWarp);

			WriteParameter(writer, ProjectorCommand.HKeyStone, projector.HorzKeystone);
			WriteParameter(writer, ProjectorCommand.VKeyStone, projector.VertKeystone);
			WriteParameter(writer, ProjectorCommand.HPinBarrel, projector.HorzPinBarrel);
			WriteParameter(writer, ProjectorCommand.VPinBarrel, projector.VertPinBarrel);
			WriteParameter(writer, ProjectorCommand.Rotation, projector.Rotation);
			// Each corner Point is stored as two int parameters, X then Y, which ReadSettings
			// joins back into a Point.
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

			// The schedule day and time values go through the string overload and are written
			// exactly as the projector holds them.
			WriteParameter(writer, ProjectorCommand.SchedulePower, projector.SchedulePower);
			WriteParameter(writer, ProjectorCommand.Schedule1OnDay, projector.Schedule1OnDay);
			WriteParameter(writer, ProjectorCommand.Schedule1OnTime, projector.Schedule1OnTime);
			WriteParameter(writer, ProjectorCommand.Schedule1OffDay, projector.Schedule1OffDay);
			WriteParameter(writer, ProjectorCommand.Schedule1OffTime, projector.Schedule1OffTime);
			WriteParameter(writer, ProjectorCommand.Schedule2OnDay, projector.Schedule2OnDay);
			WriteParameter(writer, ProjectorCommand.Schedule2OnTime, projector.Schedule2OnTime);
			WriteParameter(writer, ProjectorCommand.Schedule2OffDay, projector.Schedule2OffDay);
			WriteParameter(writer, ProjectorCommand.Schedule2OffTime, projector.Schedule2OffTime);

			//
			// Terminate the element
			//
			writer.WriteEndElement();

		}

		// Read Settings
		internal void ReadSettings(XmlTextReader reader, Projector projector)
		{

			//
			// Read the Projector elements...
			//
			if (reader.IsStartElement(ELEMENT_PROJECTOR))
			{

				// Settings are applied only when the Mac attribute equals projector.MAC under C#
				// string equality, which is ordinal and case-sensitive.
				if (projector.MAC == reader.GetAttribute(ATTRIBUTE_PROJ_MAC))
				{

					//
					// Move onto the next child element to read the parameters
					//
					reader.Read();

					// From here on, each Read…Parameter call takes the next Parameter element in
					// file order. The ProjectorCommand argument is used only to check that
					// element's Name attribute.
					projector.Input = (Input)ReadEnumParameter(reader, ProjectorCommand.Input, typeof(Input));
					projector.Orientation = (Orientation)ReadEnumParameter(reader, ProjectorCommand.Orientation, typeof(Orientation));

					projector.TestPattern = (TestPattern)ReadEnumParameter(reader, ProjectorCommand.TestPattern, typeof(TestPattern));

					projector.LaserMode = (LaserMode)ReadEnumParameter(reader, ProjectorCommand.LaserMode, typeof(LaserMode));
					projector.LaserPower = ReadIntParameter(reader, ProjectorCommand.LaserPower);

					// Must match the condition in WriteSettings. Because the MAC check ties the
					// file to the same device, Is3DProjector gives the same answer here, so the 3D
					// elements are read exactly when they were written.
					if (projector.Is3DProjector)
					{

						projector.DarkTime3D = (DarkTime3D)ReadEnumParameter(reader, ProjectorCommand.DarkTime3D, typeof(DarkTime3D));
						projector.SynchOffset3D = ReadIntParameter(reader, ProjectorCommand.SynchOffset3D);
						projector.SyncRef3D = (EmitterOutControl3D)ReadEnumParameter(reader, ProjectorCommand.SyncRef3D, typeof(EmitterOutControl3D));
						projector.DLPLink3D = ReadBoolParameter(reader, ProjectorCommand.DLPlink3D);

					}
					
					projector.Gamma = ReadIntParameter(reader, ProjectorCommand.Gamma);

					projector.ActiveWarp = (WarpMode)ReadEnumParameter(reader, ProjectorCommand.ActiveWarp, typeof(WarpMode));
					projector.HorzKeystone = ReadIntParameter(reader, ProjectorCommand.HKeyStone);
					projector.VertKeystone = ReadIntParameter(reader, ProjectorCommand.VKeyStone);
					projector.HorzPinBarrel = ReadIntParameter(reader, ProjectorCommand.HPinBarrel);
					projector.VertPinBarrel = ReadIntParameter(reader, ProjectorCommand.VPinBarrel);
					projector.Rotation = ReadIntParameter(reader, ProjectorCommand.Rotation);

					// Point is a struct, so each assignment to a corner property copies value.
					// Reusing the one local for all four corners therefore leaves the corners
					// already assigned unchanged.
					Point value = Point.Empty;
					value.X = ReadIntParameter(reader, ProjectorCommand.Corner4ULX);
					value.Y = ReadIntParameter(reader, ProjectorCommand.Corner4ULY);
					projector.Corner4UL = value;
					value.X = ReadIntParameter(reader, ProjectorCommand.Corner4URX);
					value.Y = ReadIntParameter(reader, ProjectorCommand.Corner4URY);
					projector.Corner4UR = value;
					value.X = ReadIntParameter(reader, ProjectorCommand.Corner4LLX);
					value.Y = ReadIntParameter(reader, ProjectorCommand.Corner4LLY);
					projector.Corner4LL = value;
					value.X = ReadIntParameter(reader, ProjectorCommand.Corner4LRX);
					value.Y = ReadIntParameter(reader, ProjectorCommand.Corner4LRY);
					projector.Corner4LR = value;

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

					// Read with XmlConvert.ToBoolean, which accepts the "true" or "false" that
					// WriteParameter(bool) writes.
					projector.SchedulePower = ReadBoolParameter(reader, ProjectorCommand.SchedulePower);
					projector.Schedule1OnDay = ReadStringParameter(reader, ProjectorCommand.Schedule1OnDay);
					projector.Schedule1OnTime = ReadStringParameter(reader, ProjectorCommand.Schedule1OnTime);
					projector.Schedule1OffDay = ReadStringParameter(reader, ProjectorCommand.Schedule1OffDay);
					projector.Schedule1OffTime = ReadStringParameter(reader, ProjectorCommand.Schedule1OffTime);
					projector.Schedule2OnDay = ReadStringParameter(reader, ProjectorCommand.Schedule2OnDay);
					projector.Schedule2OnTime = ReadStringParameter(reader, ProjectorCommand.Schedule2OnTime);
					projector.Schedule2OffDay = ReadStringParameter(reader, ProjectorCommand.Schedule2OffDay);
					projector.Schedule2OffTime = ReadStringParameter(reader, ProjectorCommand.Schedule2OffTime);

				}
				else
				{
					reader.Skip();
					return;
				}
				
			}

			//
			// Move onto the next element so we can carry on reading other blocks...
			//
			reader.ReadEndElement();
		
		}

		/// <summary>
		/// Reads the current Parameter element as an int and moves past it. If its Name differs
		/// from parameter (case ignored), the method returns 0 and still consumes the element.
		/// XmlConvert parses independently of culture, and the value must be an integer in Int32
		/// range or the call throws.
		/// </summary>
		internal int ReadIntParameter(XmlTextReader reader, ProjectorCommand parameter)
		{
			int returnValue = 0;

			//
			// Read the 'Parameter' elements
			//
			if (reader.IsStartElement(ELEMENT_PARAMETER) == true)
			{

				//
				// Assign the required value to the property if matches
				//
				if (string.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
				{
					// For example, Value="-12" gives -12.
					returnValue = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
				}

				//
				// Move to the next element so we can carry on reading other parameters
				//
				reader.Read();
				
			}
			else
			{

				// Reached when the next node is some other element or the Projector end tag. That
				// means the file holds fewer elements than the reading order expects, or elements
				// named differently from it.
				throw new XmlException("Invalid Parameter element");

			}
		
			return returnValue;

		}

		/// <summary>
		/// Follows the same positional rule as ReadIntParameter and returns a boxed value of
		/// enumType, or its zero value when the Name does not match. Enum.Parse accepts a member name, as
		/// WriteParameter(Enum) writes it, or a number. It compares case-sensitively and throws
		/// ArgumentException for an unknown name.
		/// </summary>
		internal object ReadEnumParameter(XmlTextReader reader, ProjectorCommand parameter, Type enumType)
		{

			Object returnValue = Enum.ToObject(enumType, 0);

			//
			// Read the 'Parameter' elements
			//
			if (reader.IsStartElement(ELEMENT_PARAMETER) == true)
			{

				//
				// Assign the required value to the property if matches
				//
				if (string.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
				{
					returnValue = Enum.Parse(enumType, reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
				}

				//
				// Move to the next element so we can carry on reading other parameters
				//
				reader.Read();

			}
			else
			{

				throw new XmlException("Invalid Parameter element");

			}

			return returnValue;

		}

		/// <summary>
		/// Follows the same positional rule as ReadIntParameter and returns false when the Name
		/// does not match. XmlConvert.ToBoolean also accepts "1" and "0".
		/// </summary>
		internal bool ReadBoolParameter(XmlTextReader reader, ProjectorCommand parameter)
		{

			bool returnValue = false;

			//
			// Read the 'Parameter' elements
			//
			if (reader.IsStartElement(ELEMENT_PARAMETER) == true)
			{

				//
				// Assign the required value to the property if matches
				//
				if (string.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
				{
					returnValue = XmlConvert.ToBoolean(reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
				}

				//
				// Move to the next element so we can carry on reading other parameters
				//
				reader.Read();

			}
			else
			{

				throw new XmlException("Invalid Parameter element");

			}

			return returnValue;
		
		}

		/// <summary>
		/// Fills the caller's array from the Count and Array0…ArrayN-1 attributes that
		/// WriteParameter(float[]) writes. values must hold at least Count items. Entries past
		/// Count, or every entry when the Name does not match, keep their previous contents.
		/// </summary>
		internal void ReadArrayParameter(XmlTextReader reader, ProjectorCommand parameter, float[] values)
		{

			//
			// Read the 'Parameter' elements
			//
			if (reader.IsStartElement(ELEMENT_PARAMETER) == true)
			{

				//
				// Assign the required value to the property if matches
				//
				if (string.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
				{

					int count = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_COUNT));
					for (int index = 0; index < count; index++)
					{
						// For example, Count="2" reads Array0 and Array1 into values[0] and
						// values[1], parsed independently of culture.
						values[index] = XmlConvert.ToSingle(reader.GetAttribute(ATTRIBUTE_PARAM_ARRAY + index.ToString()));
					}

				}

				//
				// Move to the next element so we can carry on reading other parameters
				//
				reader.Read();

			}
			else
			{

				throw new XmlException("Invalid Parameter element");

			}

		}

		/// <summary>
		/// Follows the same positional rule as ReadIntParameter and returns string.Empty when the
		/// Name does not match. On a match it returns the Value attribute, which GetAttribute gives
		/// as null if that attribute is absent.
		/// </summary>
		internal string ReadStringParameter(XmlTextReader reader, ProjectorCommand parameter)
		{

			string returnValue = string.Empty;

			//
			// Read the 'Parameter' elements
			//
			if (reader.IsStartElement(ELEMENT_PARAMETER) == true)
			{

				//
				// Assign the required value to the property if matches
				//
				if (string.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
				{
					returnValue = reader.GetAttribute(ATTRIBUTE_PARAM_VALUE);
				}

				//
				// Move to the next element so we can carry on reading other parameters
				//
				reader.Read();

			}
			else
			{

				throw new XmlException("Invalid Parameter element");

			}

			return returnValue;

		}

		/// <summary>
		/// Writes one attribute-only element, &lt;Parameter Name=".." Value=".."/&gt;. The Name is
		/// the ProjectorCommand member name, which the readers compare ignoring case. XmlConvert
		/// formats the int independently of culture, matching XmlConvert.ToInt32 on read.
		/// </summary>
		internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, int value)
		{

			//
			// Add an element for parameter
			//
			writer.WriteStartElement(ELEMENT_PARAMETER);

			//
			// Write out the name and value attributes
			//
			writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
			writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));

			//
			// End the element
			//
			writer.WriteEndElement();
		
		}

		internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, bool value)
		{

			//
			// Add an element for parameter
			//
			writer.WriteStartElement(ELEMENT_PARAMETER);

			//
			// Write out the name and value attributes
			//
			writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
			// XmlConvert writes "true" or "false", which ReadBoolParameter parses back.
			writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));

			//
			// End the element
			//
			writer.WriteEndElement();

		}

		internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, Enum value)
		{

			//
			// Add an element for parameter
			//
			writer.WriteStartElement(ELEMENT_PARAMETER);

			//
			// Write out the name and value attributes
			//
			writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
			// Enum.ToString writes the member name, which Enum.Parse in ReadEnumParameter turns
			// back into the same enum type.
			writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, value.ToString());

			//
			// End the element
			//
			writer.WriteEndElement();

		}

		internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, float[] values)
		{

			//
			// Add an element for parameter
			//
			writer.WriteStartElement(ELEMENT_PARAMETER);

			//
			// Write out the name and value attributes
			//
			writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
			// Writes Count first, then one attribute per item. An empty array writes Count="0" and
			// no item attributes.
			writer.WriteAttributeString(ATTRIBUTE_PARAM_COUNT, XmlConvert.ToString(values.Length));
			for (int index = 0; index < values.Length; index++)
			{
				// For example, {1.5, 2} becomes Count="2" Array0="1.5" Array1="2".
				writer.WriteAttributeString(ATTRIBUTE_PARAM_ARRAY + index.ToString(), XmlConvert.ToString(values[index]));
			}

			//
			// End the element
			//
			writer.WriteEndElement();

		}

		internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, string value)
		{

			//
			// Add an element for parameter
			//
			writer.WriteStartElement(ELEMENT_PARAMETER);

			//
			// Write out the name and value attributes
			//
			writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
			// Writes the string unchanged, so ReadStringParameter returns the same text.
			writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, value);

			//
			// End the element
			//
			writer.WriteEndElement();

		}

		#endregion

	}

	#endregion

}
