/*
 * Writes a projector's settings as a flat XML document and reads them back into a projector object
 * in the same fixed order. SaveSettings opens the file and wraps a Backup root around
 * WriteSettings, which emits one Projector element holding identity attributes followed by a run
 * of empty Parameter elements. Each Parameter element comes from a WriteParameter overload for an
 * int, bool, enum or float array. RestoreSettings opens the same file, steps into Backup and calls
 * ReadSettings, which applies values only when the file's Mac attribute equals the target
 * projector's MAC. The Read*Parameter helpers consume Parameter elements strictly one after
 * another, so the read sequence must mirror the write sequence element for element, including the
 * lamp and 3D branches.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Xml;
using DRATEREX.Tools;


namespace DRATEREX.Projector.Model.Mercury9303DHDBaseT
{
	/// <summary>
	/// This class is used to provide functionality to store and
	/// restore the settings in the projector via an XML Schema.
	/// </summary>
	public sealed class ProjectorBackupFile
	{
		#region Private Variables

		/// <summary>
		/// Contains the filename to write to.
		/// </summary>
		private string _fileName;

		#endregion //Private Variables

		#region XML Constants

		/// <summary>
		/// Attributes on the Projector element; of these, only Mac is consulted on restore, where
		/// it decides whether the file's values are applied to the target unit.
		/// </summary>
		private const string ATTRIBUTE_PROJ_MAC			= "Mac";
		private const string ATTRIBUTE_PROJ_MODEL		= "Model";
		private const string ATTRIBUTE_PROJ_SERIAL		= "Serial";
		private const string ATTRIBUTE_PROJ_FIRMWARE	= "FirmwareVersion";
		private const string ATTRIBUTE_FILE_VERSION		= "FileVersion";

		/// <summary>
		/// Attributes on each Parameter element: Name holds the ProjectorCommand member name and
		/// Value holds a scalar. Count plus the Array prefix describe float arrays, whose entries
		/// become attributes Array0, Array1 and so on.
		/// </summary>
		private const string ATTRIBUTE_PARAM_NAME		= "Name";
		private const string ATTRIBUTE_PARAM_VALUE		= "Value";
		private const string ATTRIBUTE_PARAM_COUNT		= "Count";
		private const string ATTRIBUTE_PARAM_ARRAY		= "Array";

		/// <summary>
		/// Element names for the fixed nesting: Backup contains one Projector, which contains the
		/// Parameter elements. The reader checks these names at every step and throws XmlException
		/// on a mismatch.
		/// </summary>
		private const string ELEMENT_BACKUP				= "Backup";
		private const string ELEMENT_PROJECTOR			= "Projector";
		private const string ELEMENT_PARAMETER			= "Parameter";

		/// <summary>
		/// Written as the FileVersion attribute of the Backup root by SaveSettings.
		/// </summary>
		private const int FILE_VERSION = 10;

		#endregion //XML Constants

		#region Constructor

		/// <summary>
		/// Constructor.
		/// <example><code>ProjectorBackupFile backup = new ProjectorBackupFile(fileName);</code></example>
		/// </summary>
		/// <param name="fileName">Filename with the full path.</param>
		public ProjectorBackupFile(string fileName)
		{
			// The path is only stored here; no file is opened until SaveSettings or
			// RestoreSettings runs, so a bad path surfaces as an exception from those calls.
			_fileName = fileName;
		}

		#endregion //Constructor

		#region Writer XML

		/// <summary>
		/// Saves the given projector settings to a file.
		/// </summary>
		/// <remarks>
		/// This function handles all the file level calls to write the file. It creates and initialises the files, 
		/// calls the function to write the settings and then closes the file.
		/// </remarks>
		/// <param name="projector">This is the projector instance that we will write out.</param>
		/// <example><code>backup.SaveSettings(projector);</code></example>
		public void SaveSettings(Projector projector)
		{
			// Opening the writer with a path creates or overwrites the file. The using block
			// closes it even if WriteSettings throws partway, leaving whatever was written up to
			// that point.
			using (XmlTextWriter writer = new XmlTextWriter(_fileName, Encoding.UTF8))
			{
				// Indentation is for human reading only; the reader drops whitespace nodes, so the
				// added whitespace never reaches the parsing logic.
				writer.Formatting = Formatting.Indented;
				writer.Indentation = 2;

				writer.WriteStartDocument();
				// A comment node ahead of the root element; on restore, MoveToContent skips it
				// together with the XML declaration.
				writer.WriteComment("Projector Controller Backup File - (C) 2013 Example Corp, All rights Reserved");
				writer.WriteStartElement(ELEMENT_BACKUP);
				writer.WriteAttributeString(ATTRIBUTE_FILE_VERSION, FILE_VERSION.ToString());

				// Adds exactly one Projector element inside Backup, which is the shape
				// RestoreSettings expects.
				WriteSettings(writer, projector);

				writer.WriteEndElement();
				writer.WriteEndDocument();
				writer.Flush();
			}
		}

		#endregion //Writer XML

		#region Reader XML

		/// <summary>
		/// Restore the projector settings from a file.
		/// </summary>
		/// <remarks>
		/// This function handles all the file level calls to read the file. It creates and initialises the files, 
		/// calls the function to read the settings and then closes the file.
		/// </remarks>
		/// <param name="projector">The destination projector.</param>
		/// <example><code>backup.RestoreSettings(projector);</code></example>
		public void RestoreSettings(Projector projector)
		{
            // Reading is strictly forward-only. Every helper below assumes the reader sits on the
            // next expected element, so an extra, missing or reordered element makes the read
            // throw or assign values to the wrong setting.
            using (XmlTextReader reader = new XmlTextReader(_fileName))
            {
                //Set up the reader.
                reader.XmlResolver = null;
                // Clearing the resolver keeps any external DTD or entity named in the file from
                // being fetched. Dropping whitespace nodes, including the indentation SaveSettings
                // writes, means a single Read after one Parameter lands directly on the next
                // Parameter or on an end tag.
                reader.WhitespaceHandling = WhitespaceHandling.None;
                // Skips the XML declaration and the leading comment so that ReadStartElement sees
                // the Backup root; ReadStartElement throws XmlException if the root has another
                // name.
                reader.MoveToContent();

                reader.ReadStartElement(ELEMENT_BACKUP);

                // After a matching Projector element this consumes it through its end tag, leaving
                // the reader on the closing Backup tag that ReadEndElement then consumes.
                ReadSettings(reader, projector);

                reader.ReadEndElement();
            }
		}

		#endregion //Reader XML

		#region Internal Functions

		#region XML Write

		/// <summary>
		/// Used to write out all the settings from the projector to the xml.
		/// </summary>
		/// <remarks>
		/// This function is called by SaveSettings, it does not do any of the file handling stuff, it just 
		/// copies the projector vars to the xml.
		/// </remarks>
		/// <param name="writer">The xml writer.</param>
		/// <param name="projector">The source projector.</param>
		internal void WriteSettings(XmlTextWriter writer, Projector projector)
		{
			// All identity attributes must be written before the first Parameter child, because
			// XmlTextWriter rejects attributes once element content has started.
			writer.WriteStartElement(ELEMENT_PROJECTOR);

			// Model, serial and firmware are stored for reference only; of the four attributes,
			// only the Mac value is compared on restore.
			writer.WriteAttributeString(ATTRIBUTE_PROJ_MODEL, projector.Information.ModelID.ToString());
			writer.WriteAttributeString(ATTRIBUTE_PROJ_SERIAL, projector.Information.SerialNo);
			writer.WriteAttributeString(ATTRIBUTE_PROJ_FIRMWARE, projector.FirmwareVersion);
			writer.WriteAttributeString(ATTRIBUTE_PROJ_MAC, projector.Information.MAC);

			// Each call emits one self-closing Parameter element named after the ProjectorCommand
			// member. The overload chosen by the property's type decides the value format: an enum
			// is written by member name, and an int or bool is written through XmlConvert. This
			// sequence is mirrored call for call in ReadSettings.
			WriteParameter(writer, ProjectorCommand.SystemConfig, projector.SystemConfig);
			// Input is an int, so it is written as a number. ReadSettings reads it back through
			// Enum.Parse on Input3D, which also accepts numeric text.
			WriteParameter(writer, ProjectorCommand.Input3D, projector.Input);
			WriteParameter(writer, ProjectorCommand.Gamut, projector.GamutTable);
			WriteParameter(writer, ProjectorCommand.Orientation, projector.Orientation);
			WriteParameter(writer, ProjectorCommand.FormatterPattern, projector.FormatterPattern);
			WriteParameter(writer, ProjectorCommand.TestPattern, projector.TestPattern);
			// The branch picks the parameter name: a four-lamp unit writes Lamp4Mode and any other
			// count writes Lamp2Mode. ReadSettings repeats the same test, so the restoring
			// projector must report the same LampCount for the names to match.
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
			// The three 3D entries exist only for 3D projectors; ReadSettings reads them under the
			// same condition, which keeps both sequences aligned.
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
			// Each Point corner is stored as separate X and Y parameters, giving eight entries for
			// the four corners; ReadSettings rebuilds each Point from consecutive pairs.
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
			// The four reduced points use the same X-then-Y split as the corners.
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
			// Float arrays come last; each becomes a single Parameter element carrying Count and
			// one ArrayN attribute per entry.
			WriteParameter(writer, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
			WriteParameter(writer, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
			WriteParameter(writer, ProjectorCommand.MCGDData, projector.McgdData);
			
			// Closes Projector; SaveSettings then closes Backup.
			writer.WriteEndElement();
		}

		#endregion //XML Write

		#region XML Read

		/// <summary>
		/// Expects the reader on the Projector element. If the file's Mac attribute equals
		/// projector.MAC, it steps inside and assigns every setting in the order WriteSettings
		/// wrote them. In every case it finishes by consuming an end element.
		/// </summary>
		internal void ReadSettings(XmlTextReader reader, Projector projector)
		{
            // IsStartElement first moves past non-content nodes, then tests the element name
            // without consuming anything.
            if(reader.IsStartElement(ELEMENT_PROJECTOR))
            {
			    // This is an ordinal string equality. A MAC written with different letter case or
			    // separators does not match, and then no setting is applied.
			    if (reader.GetAttribute(ATTRIBUTE_PROJ_MAC) == projector.MAC)
			    {
                    // Moves off the Projector start tag onto its first Parameter child, where each
                    // helper below expects to begin.
                    reader.Read();

				    projector.SystemConfig	= (SystemConfig)ReadEnumParameter(reader, ProjectorCommand.SystemConfig, typeof(SystemConfig));
				    // Input3D is parsed and then cast to int, because Input is stored as an int.
				    // Enum.Parse accepts either a member name or numeric text, so a saved "2"
				    // yields 2.
				    projector.Input	= (int)ReadEnumParameter(reader, ProjectorCommand.Input3D, typeof(Input3D));
				    projector.GamutTable = (Gamut)ReadEnumParameter(reader, ProjectorCommand.Gamut, typeof(Gamut));
				    projector.Orientation	= (Orientation)ReadEnumParameter(reader, ProjectorCommand.Orientation, typeof(Orientation));
				    projector.FormatterPattern = (FormatterPattern)ReadEnumParameter(reader, ProjectorCommand.FormatterPattern, typeof(FormatterPattern));
				    projector.TestPattern = (TestPattern)ReadEnumParameter(reader, ProjectorCommand.TestPattern, typeof(TestPattern));
				    // This is the same LampCount test as in WriteSettings; the parameter name read
				    // here must match the one written.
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
				    projector.Gamma	= (Gamma)ReadEnumParameter(reader, ProjectorCommand.Gamma, typeof(Gamma));
				    projector.SizePositionScope = (SizePosScope)ReadEnumParameter(reader, ProjectorCommand.SizePosScope, typeof(SizePosScope));
				    projector.HorzKeystone = ReadIntParameter(reader, ProjectorCommand.HKeyStone);
				    projector.VertKeystone = ReadIntParameter(reader, ProjectorCommand.VKeyStone);
				    projector.GeometryEngine = (DRATEREX.Projector.Warp.GeometryEngine)ReadEnumParameter(reader, ProjectorCommand.GeometryEngine, typeof(DRATEREX.Projector.Warp.GeometryEngine));
                    projector.WarpSlot = (DRATEREX.Projector.Warp.WarpSlot)ReadEnumParameter(reader, ProjectorCommand.WarpSlot, typeof(DRATEREX.Projector.Warp.WarpSlot));
				    projector.PinBarrel = ReadIntParameter(reader, ProjectorCommand.PinBarrel);
				    projector.Rotation = ReadIntParameter(reader, ProjectorCommand.Rotation);
				    // Point is a value type, so one local is reused for all eight corner and
				    // reduced-point pairs. Each property assignment copies the current X and Y,
				    // and later changes to point do not affect values already stored.
				    Point point = Point.Empty;
				    point.X = ReadIntParameter(reader, ProjectorCommand.Corner4ULX);
				    point.Y = ReadIntParameter(reader, ProjectorCommand.Corner4ULY);
                    projector.Corner4UL = point;
				    point.X	= ReadIntParameter(reader, ProjectorCommand.Corner4URX);
				    point.Y	= ReadIntParameter(reader, ProjectorCommand.Corner4URY);
                    projector.Corner4UR	= point;
				    point.X	= ReadIntParameter(reader, ProjectorCommand.Corner4LLX);
				    point.Y	= ReadIntParameter(reader, ProjectorCommand.Corner4LLY);
                    projector.Corner4LL	= point;
				    point.X	= ReadIntParameter(reader, ProjectorCommand.Corner4LRX);
				    point.Y	= ReadIntParameter(reader, ProjectorCommand.Corner4LRY);
                    projector.Corner4LR	= point;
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
                    projector.EdgeBlendBluReducedBLXY3  = point;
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
				    // These fill the projector's existing arrays in place rather than assigning
				    // new ones, so each array must already hold at least as many entries as the
				    // file's Count.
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

            // After a successful match, this consumes the closing Projector tag that follows the
            // last Parameter.
            reader.ReadEndElement();
		}

		/// <summary>
		/// Reads the current Parameter element as an Int32 and always advances past it. Name is
		/// compared case-insensitively with the command's member name. On a mismatch the element is
		/// still consumed but the result stays 0, so a misaligned file yields zeros instead of an
		/// exception. For example, Name="lamppower" Value="80" read for LampPower returns 80.
		/// </summary>
		internal int ReadIntParameter(XmlTextReader reader, ProjectorCommand parameter)
		{
			int retVal = 0;

			if (reader.IsStartElement(ELEMENT_PARAMETER))
			{
				if (string.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
				{
					// XmlConvert parses culture-independent text and throws on text that is not a
					// valid Int32, such as "1.5" or a number beyond the Int32 range.
					retVal = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
				}
				// Parameter elements are empty, so one Read moves straight to the next sibling or
				// to the parent's end tag.
				reader.Read();
			}
			else
			{
				// Any other node stops the restore here, including an end tag reached early
				// because the file holds fewer parameters than expected.
				throw new XmlException("Invalid Parameter element");
			}

			return retVal;
		}

		/// <summary>
		/// Follows the same pattern as ReadIntParameter but parses Value with Enum.Parse into
		/// enumType. It returns the boxed enum, or its zero value when the name does not match.
		/// </summary>
		internal object ReadEnumParameter(XmlTextReader reader, ProjectorCommand parameter, Type enumType)
		{
			object retVal = Enum.ToObject(enumType, 0);

			if (reader.IsStartElement(ELEMENT_PARAMETER))
			{
				if (string.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
				{
					// Enum.Parse is case-sensitive here and throws ArgumentException for a name
					// not defined in enumType. Numeric text is accepted as-is, even when no member
					// has that value.
					retVal = Enum.Parse(enumType, reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
				}
				reader.Read();
			}
			else
			{
				throw new XmlException("Invalid Parameter element");
			}
			return retVal;
		}

		/// <summary>
		/// Follows the same pattern for booleans; a name mismatch yields false.
		/// </summary>
		internal bool ReadBoolParameter(XmlTextReader reader, ProjectorCommand parameter)
		{
			bool retVal = false;

			if (reader.IsStartElement(ELEMENT_PARAMETER))
			{
				if (string.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
				{
					// XmlConvert.ToBoolean accepts only true, false, 1 or 0, which covers the
					// lowercase true or false that XmlConvert.ToString writes.
					retVal = XmlConvert.ToBoolean(reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
				}
				reader.Read();
			}
			else
			{
				throw new XmlException("Invalid Parameter element");
			}
			return retVal;
		}

		/// <summary>
		/// Copies Count floats, from attribute Array0 up to Array(Count-1), into the caller's
		/// array. When the name does not match it writes nothing, and the array keeps its current
		/// contents.
		/// </summary>
		internal void ReadArrayParameter(XmlTextReader reader, ProjectorCommand parameter, float[] values)
		{
			if (reader.IsStartElement(ELEMENT_PARAMETER))
			{
				if (string.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
				{
					// Count comes from the file, not from values.Length. A Count larger than the
					// array throws IndexOutOfRangeException partway, after earlier entries have
					// already been overwritten, while a smaller Count leaves the tail unchanged.
					// For example, Count="3" fills values[0] to values[2] from Array0, Array1 and
					// Array2.
					int count = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_COUNT));
					for (int blocks = 0; blocks < count; blocks++)
					{
						// The attribute name is built by appending the decimal index to the
						// prefix, so index 10 reads Array10.
						values[blocks] = XmlConvert.ToSingle(reader.GetAttribute(ATTRIBUTE_PARAM_ARRAY + blocks.ToString()));
					}
				}
				reader.Read();
			}
			else
			{
				throw new XmlException("Invalid Parameter element");
			}
		}
		#endregion //XML Read

		#region XML Write Overloaded

		/// <summary>
		/// Each overload writes one empty Parameter element, which XmlTextWriter emits as a
		/// self-closing tag. The int form uses XmlConvert, so the text is culture-independent; -5
		/// becomes "-5" on any locale.
		/// </summary>
		internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, int value)
		{
			writer.WriteStartElement(ELEMENT_PARAMETER);
			writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
			writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
			writer.WriteEndElement();
		}

		/// <summary>
		/// Booleans are written as lowercase true or false, the form ReadBoolParameter parses.
		/// </summary>
		internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, bool value)
		{
			writer.WriteStartElement(ELEMENT_PARAMETER);
			writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
			writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));
			writer.WriteEndElement();
		}

		/// <summary>
		/// Enum.ToString yields the member name when the value is defined and the numeric text
		/// otherwise, or a comma-separated list for a Flags enum. Enum.Parse on restore accepts all
		/// of these forms.
		/// </summary>
		internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, Enum value)
		{
			writer.WriteStartElement(ELEMENT_PARAMETER);
			writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
			writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, value.ToString());
			writer.WriteEndElement();
		}

		/// <summary>
		/// Writes the array length as Count and each element as an ArrayN attribute on the same
		/// element, using culture-independent text that ReadArrayParameter parses with
		/// XmlConvert.ToSingle. For example, a three-entry array yields Count, Array0, Array1 and
		/// Array2.
		/// </summary>
		internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, float[] values)
		{
			writer.WriteStartElement(ELEMENT_PARAMETER);
			writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
			writer.WriteAttributeString(ATTRIBUTE_PARAM_COUNT, XmlConvert.ToString(values.Length));
			for (int blocks = 0; blocks < values.Length; blocks++)
			{
				writer.WriteAttributeString(ATTRIBUTE_PARAM_ARRAY + blocks.ToString(), XmlConvert.ToString(values[blocks]));
			}
			writer.WriteEndElement();
		}
		#endregion //XML Write Overloaded

		#endregion //Internal Functions
	}
}
