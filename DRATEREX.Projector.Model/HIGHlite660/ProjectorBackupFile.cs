/*
 * Writes a projector's settings to an XML file and reads them back onto a projector object.
 * SaveSettings opens the file, writes a Backup root tagged with the file version, and hands the
 * writer to WriteSettings. WriteSettings emits one Projector element holding identity attributes
 * and a fixed sequence of Parameter elements through the WriteParameter overloads. RestoreSettings
 * positions a reader on the root and calls ReadSettings, which checks the stored Mac against the
 * target and then consumes the Parameter elements one by one with the Read*Parameter helpers.
 * Reading is purely positional, so the read sequence must mirror the write sequence exactly,
 * including both conditional branches.
 */
using DRATEREX.Tools;
namespace DRATEREX.Projector.Model.HIGHlite660
{
	using System;
	using System.Drawing;
	using System.Text;
	using System.Xml;
	using DRATEREX.Projector.Warp;

	/// <summary>
	/// Holds only the target path. Each save or restore call opens and closes its own writer or
	/// reader, so one instance can be used for repeated saves and restores of the same file.
	/// </summary>
	public sealed class ProjectorBackupFile
	{
		private string _fileName;

		/// <summary>
		/// Attribute and element names of the file format. The reader compares against these same
		/// constants, so renaming one means files saved earlier no longer match.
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
		/// Written into the FileVersion attribute of the root element. RestoreSettings never reads
		/// it back, so a file is accepted whatever version it carries.
		/// </summary>
		private const int FILE_VERSION = 10;

		/// <summary>
		/// Only stores the path; no file is opened until SaveSettings or RestoreSettings runs.
		/// </summary>
		public ProjectorBackupFile(string fileName)
		{
			_fileName = fileName;
		}
		
		public void SaveSettings(Projector projector)
		{
			// Creates or overwrites the file at the stored path. Disposing the writer at the end
			// of the block closes the file even if WriteSettings throws part-way through.
			using (XmlTextWriter writer = new XmlTextWriter(_fileName, Encoding.UTF8))
			{
				// The indented layout is cosmetic: RestoreSettings sets WhitespaceHandling.None,
				// so the whitespace added here is dropped again on reading.
				writer.Formatting = Formatting.Indented;
				writer.Indentation = 2;

				writer.WriteStartDocument();

				// A comment node placed before the root. On restore, MoveToContent skips it
				// together with the XML declaration.
				writer.WriteComment("Projector Controller Backup File - (C) 2013 Contoso Displays Ltd, All rights Reserved");

				writer.WriteStartElement(ELEMENT_BACKUP);

				writer.WriteAttributeString(ATTRIBUTE_FILE_VERSION, FILE_VERSION.ToString());

				// All projector data goes into the single Projector child written here; the root
				// itself carries only the version attribute.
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
				// Whitespace nodes from the indented layout are dropped, so every Read() steps
				// from one element straight to the next.
				reader.WhitespaceHandling = WhitespaceHandling.None;

				// Skips the declaration and the header comment so that the reader sits on the root
				// element.
				reader.MoveToContent();

				// Throws XmlException if the root is not Backup. Otherwise it moves onto the first
				// child, which ReadSettings expects to be the Projector element.
				reader.ReadStartElement(ELEMENT_BACKUP);

				ReadSettings(reader, projector);

				// Consumes the closing Backup tag, so ReadSettings must leave the reader just past
				// the Projector element.
				reader.ReadEndElement();
			}
		}
		
		#region Internals

		/// <summary>
		/// Emits the Projector element with its identity attributes, then the parameters in a fixed
		/// order. The overload that runs depends on the compile-time type of each property: int and
		/// bool values go through XmlConvert, enums are written by name, and float arrays become a
		/// Count attribute plus indexed attributes. Any parameter added, removed or moved here has
		/// to change at the same place in ReadSettings.
		/// </summary>
		internal void WriteSettings(XmlTextWriter writer, Projector projector)
		{
			writer.WriteStartElement(ELEMENT_PROJECTOR);

			// Model, serial and firmware are recorded for information only; of the four identity
			// attributes, only Mac is compared when restoring.
			writer.WriteAttributeString(ATTRIBUTE_PROJ_MODEL, projector.Information.ModelID.ToString());
			writer.WriteAttributeString(ATTRIBUTE_PROJ_SERIAL, projector.Information.SerialNo);
			writer.WriteAttributeString(ATTRIBUTE_PROJ_FIRMWARE, projector.FirmwareVersion);
			writer.WriteAttributeString(ATTRIBUTE_PROJ_MAC, projector.Information.MAC);

			WriteParameter(writer, ProjectorCommand.SystemConfig, projector.SystemConfig);
			WriteParameter(writer, ProjectorCommand.Input3D, projector.Input);
			WriteParameter(writer, ProjectorCommand.Gamut, projector.GamutTable);
			WriteParameter(writer, ProjectorCommand.Orientation, projector.Orientation);
			WriteParameter(writer, ProjectorCommand.FormatterPattern, projector.FormatterPattern);
			WriteParameter(writer, ProjectorCommand.TestPattern, projector.TestPattern);
			
			// The lamp-mode element is named either Lamp4Mode or Lamp2Mode depending on the lamp
			// count. ReadSettings repeats this test on the target projector to pick the matching
			// name and enum type.
			if(projector.LampCount == 4)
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
			
			// These three parameters exist only for a 3D projector, so the number of Parameter
			// elements differs between projector types. The reader has to evaluate Is3DProjector
			// the same way to stay in step.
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
			
			// Each corner point is split into separate X and Y parameters, X first; ReadSettings
			// reassembles them in that order.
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
			// The four reduced points are likewise stored as X then Y per point, numbered 1 to 4
			// in the order top-left, top-right, bottom-left, bottom-right.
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

			// These three use the float[] overload, so each element carries a Count attribute plus
			// one attribute per value instead of a single Value attribute.
			WriteParameter(writer, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
			WriteParameter(writer, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
			WriteParameter(writer, ProjectorCommand.MCGDData, projector.McgdData);

			// Closes Projector. Every Parameter above has only attributes, so each was written as
			// an empty element.
			writer.WriteEndElement();
		}

		/// <summary>
		/// Applies saved values only when the reader is on a Projector element whose Mac attribute
		/// equals the target's MAC; otherwise no property is changed. On a match it steps into the
		/// element and reads every parameter in exactly the order WriteSettings wrote them,
		/// assigning each one as it goes. A failure part-way therefore leaves the earlier
		/// properties already updated.
		/// </summary>
		internal void ReadSettings(XmlTextReader reader, Projector projector)
		{ 
			// The == comparison is ordinal and case-sensitive, so a MAC stored in a different
			// letter case or separator style does not match.
			if(reader.IsStartElement(ELEMENT_PROJECTOR) && reader.GetAttribute(ATTRIBUTE_PROJ_MAC) == projector.MAC)
			{
				// Moves from the Projector start tag onto the first Parameter element.
				reader.Read();

				projector.SystemConfig = (DRATEREX.Projector.Model.HIGHlite660.SystemConfig)ReadEnumParameter(reader, ProjectorCommand.SystemConfig, typeof(DRATEREX.Projector.Model.HIGHlite660.SystemConfig));
				
				// Input was written through the int overload, so its Value is a number. Enum.Parse
				// also accepts a numeric string: for example "2" yields the Input3D member with
				// value 2, which is then converted back to int.
				projector.Input = (int)ReadEnumParameter(reader, ProjectorCommand.Input3D, typeof(DRATEREX.Projector.Model.HIGHlite660.Input3D));
				projector.GamutTable = (DRATEREX.Projector.Model.HIGHlite660.Gamut)ReadEnumParameter(reader, ProjectorCommand.Gamut, typeof(DRATEREX.Projector.Model.HIGHlite660.Gamut));
				projector.Orientation = (DRATEREX.Projector.Model.HIGHlite660.Orientation)ReadEnumParameter(reader, ProjectorCommand.Orientation, typeof(DRATEREX.Projector.Model.HIGHlite660.Orientation));
				projector.FormatterPattern = (DRATEREX.Projector.Model.HIGHlite660.FormatterPattern)ReadEnumParameter(reader, ProjectorCommand.FormatterPattern, typeof(DRATEREX.Projector.Model.HIGHlite660.FormatterPattern));
				projector.TestPattern = (DRATEREX.Projector.Model.HIGHlite660.TestPattern)ReadEnumParameter(reader, ProjectorCommand.TestPattern, typeof(DRATEREX.Projector.Model.HIGHlite660.TestPattern));
				
				// Must choose the same branch as WriteSettings did, because the expected element
				// name differs between the two branches.
				if(projector.LampCount == 4)
				{
					projector.LampMode = (int) ReadEnumParameter(reader, ProjectorCommand.Lamp4Mode, typeof(Lamp4Mode));
				}
				else
				{
					projector.LampMode = (int) ReadEnumParameter(reader, ProjectorCommand.Lamp2Mode, typeof(Lamp2Mode));
				}

				projector.LampPower = (int) ReadIntParameter(reader, ProjectorCommand.LampPower);
				
				projector.RedDMD = ReadBoolParameter(reader, ProjectorCommand.RedDmd);
				projector.GreenDMD = ReadBoolParameter(reader, ProjectorCommand.GreenDmd);
				projector.BlueDMD = ReadBoolParameter(reader, ProjectorCommand.BlueDmd);
		
				// Must give the same answer as at save time. Otherwise three elements are missing
				// or surplus, every later read is shifted, and reading ends in mismatched names or
				// the "Invalid Parameter element" exception.
				if(projector.Is3DProjector)
				{
					projector.DarkTime3D = (DRATEREX.Projector.Model.HIGHlite660.DarkTime3D)ReadEnumParameter(reader, ProjectorCommand.DarkTime3D, typeof(DRATEREX.Projector.Model.HIGHlite660.DarkTime3D));
					projector.SynchOffset3D = (int) ReadIntParameter(reader, ProjectorCommand.SynchOffset3D);
					projector.SynchPolarity3D = (DRATEREX.Projector.Model.HIGHlite660.SynchPolarity3D)ReadEnumParameter(reader, ProjectorCommand.SynchPolarity3D, typeof(DRATEREX.Projector.Model.HIGHlite660.SynchPolarity3D));
				}
				
				projector.Gamma = (DRATEREX.Projector.Model.HIGHlite660.Gamma)ReadEnumParameter(reader, ProjectorCommand.Gamma, typeof(DRATEREX.Projector.Model.HIGHlite660.Gamma));
				projector.SizePositionScope = (DRATEREX.Projector.Model.HIGHlite660.SizePosScope)ReadEnumParameter(reader, ProjectorCommand.SizePosScope, typeof(DRATEREX.Projector.Model.HIGHlite660.SizePosScope));

				projector.HorzKeystone = ReadIntParameter(reader, ProjectorCommand.HKeyStone);
				projector.VertKeystone = ReadIntParameter(reader, ProjectorCommand.VKeyStone);
				
				projector.GeometryEngine = (DRATEREX.Projector.Warp.GeometryEngine)ReadEnumParameter(reader, ProjectorCommand.GeometryEngine, typeof(DRATEREX.Projector.Warp.GeometryEngine));
				projector.WarpSlot = (DRATEREX.Projector.Warp.WarpSlot)ReadEnumParameter(reader, ProjectorCommand.WarpSlot, typeof(DRATEREX.Projector.Warp.WarpSlot));
				projector.PinBarrel = ReadIntParameter(reader, ProjectorCommand.PinBarrel);
				projector.Rotation = ReadIntParameter(reader, ProjectorCommand.Rotation);
				
				// Point is a value type, so each assignment to a corner property stores a copy,
				// and the same local can be refilled for the next corner.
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
				projector.DigitalColorSpace = (DRATEREX.Projector.Model.HIGHlite660.DigitalColorSpace)ReadEnumParameter(reader, ProjectorCommand.DigitalColorSpace, typeof(DRATEREX.Projector.Model.HIGHlite660.DigitalColorSpace));
				projector.DigitalRange = (DRATEREX.Projector.Model.HIGHlite660.DigitalRange)ReadEnumParameter(reader, ProjectorCommand.DigitalRange, typeof(DRATEREX.Projector.Model.HIGHlite660.DigitalRange));

				projector.DviPort = (DRATEREX.Projector.Model.HIGHlite660.DviPort)ReadEnumParameter(reader, ProjectorCommand.DviPort, typeof(DRATEREX.Projector.Model.HIGHlite660.DviPort));
				
				projector.ComponentColorSpace = (DRATEREX.Projector.Model.HIGHlite660.ComponentColorSpace)ReadEnumParameter(reader, ProjectorCommand.ComponentColorSpace, typeof(DRATEREX.Projector.Model.HIGHlite660.ComponentColorSpace));
				projector.ComponentSyncType = (DRATEREX.Projector.Model.HIGHlite660.ComponentSyncType)ReadEnumParameter(reader, ProjectorCommand.ComponentSyncType, typeof(DRATEREX.Projector.Model.HIGHlite660.ComponentSyncType));

				projector.Stream3GSDI = (DRATEREX.Projector.Model.HIGHlite660.Stream3GSDI)ReadEnumParameter(reader, ProjectorCommand.Stream3GSDI, typeof(DRATEREX.Projector.Model.HIGHlite660.Stream3GSDI));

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

				// The same local is reused for the reduced edge-blend points, again reading X then
				// Y for each point.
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

				projector.EdgeBlendBlending = (DRATEREX.Projector.Model.HIGHlite660.EdgeBlendBlending)ReadEnumParameter(reader, ProjectorCommand.EdgeBlendBlending, typeof(DRATEREX.Projector.Model.HIGHlite660.EdgeBlendBlending));

				projector.ScurvePower = ReadIntParameter(reader, ProjectorCommand.SCurvePower);
				
				projector.Segmentation = ReadBoolParameter(reader, ProjectorCommand.Segmentation);
				projector.ArrayHeight = ReadIntParameter(reader, ProjectorCommand.ArrayHeight);
				projector.ArrayWidth = ReadIntParameter(reader, ProjectorCommand.ArrayWidth);
				projector.ArrayHSet = ReadIntParameter(reader, ProjectorCommand.ArrayHSet);
				projector.ArrayVSet = ReadIntParameter(reader, ProjectorCommand.ArrayVSet);
				
				projector.PipInput = (DRATEREX.Projector.Model.HIGHlite660.PipInput)ReadEnumParameter(reader, ProjectorCommand.PipInput, typeof(DRATEREX.Projector.Model.HIGHlite660.PipInput));
				projector.PipMode = (DRATEREX.Projector.Model.HIGHlite660.PipMode)ReadEnumParameter(reader, ProjectorCommand.PipMode, typeof(DRATEREX.Projector.Model.HIGHlite660.PipMode));
				projector.PipSize = (DRATEREX.Projector.Model.HIGHlite660.PipSize)ReadEnumParameter(reader, ProjectorCommand.PipSize, typeof(DRATEREX.Projector.Model.HIGHlite660.PipSize));
				projector.PipPosition = (DRATEREX.Projector.Model.HIGHlite660.PipPosition)ReadEnumParameter(reader, ProjectorCommand.PipPosition, typeof(DRATEREX.Projector.Model.HIGHlite660.PipPosition));
				projector.PipHposition = ReadIntParameter(reader, ProjectorCommand.PipHPosition);
				projector.PipVposition = ReadIntParameter(reader, ProjectorCommand.PipVPosition);
				projector.Latency = (DRATEREX.Projector.Model.HIGHlite660.Latency)ReadEnumParameter(reader, ProjectorCommand.Latency, typeof(DRATEREX.Projector.Model.HIGHlite660.Latency));
				
				projector.EnableBlanking = ReadBoolParameter(reader, ProjectorCommand.BlankingEnable);
				projector.BlankingT = ReadIntParameter(reader, ProjectorCommand.BlankingTop);
				projector.BlankingB = ReadIntParameter(reader, ProjectorCommand.BlankingBottom);
				projector.BlankingL = ReadIntParameter(reader, ProjectorCommand.BlankingLeft);
				projector.BlankingR = ReadIntParameter(reader, ProjectorCommand.BlankingRight);

				projector.VerticalMode = (DRATEREX.Projector.Model.HIGHlite660.VerticalMode)ReadEnumParameter(reader, ProjectorCommand.VerticalMode, typeof(DRATEREX.Projector.Model.HIGHlite660.VerticalMode));

				// These fill the arrays returned by the projector properties in place rather than
				// assigning new ones. The properties must therefore already return arrays at least
				// as long as the saved Count.
				ReadArrayParameter(reader, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
				ReadArrayParameter(reader, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
				ReadArrayParameter(reader, ProjectorCommand.MCGDData, projector.McgdData);
			}
			else
			{
				// Steps past the whole Projector element without applying any saved value.
				reader.Skip();
				return;
			}

			// Consumes the closing Projector tag, after which RestoreSettings expects the closing
			// Backup tag.
			reader.ReadEndElement();
		}

		/// <summary>
		/// Every Read*Parameter helper follows the same pattern. The current node must be a
		/// Parameter start element, or XmlException is thrown. If its Name attribute matches the
		/// expected command name, ignoring case, the Value is converted. Either way the reader
		/// advances past the element, so a name mismatch yields the default (0 here) without
		/// stopping the sequence.
		/// </summary>
		internal int ReadIntParameter(XmlTextReader reader, ProjectorCommand parameter)
		{
			int result = 0;

			if(reader.IsStartElement(ELEMENT_PARAMETER))
			{
				// With OrdinalIgnoreCase, "lamppower" in the file matches LampPower. A missing
				// Name attribute gives null, which never compares equal, so the default is
				// returned.
				if(string.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
				{
					// XmlConvert parses without regard to culture; a missing or non-numeric Value
					// throws instead of returning 0.
					result = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_VALUE));
				}

				// Parameters are empty elements, so this single Read moves directly to the next
				// sibling, or to the closing Projector tag after the last one.
				reader.Read();
			}
			else
			{
				throw new XmlException("Invalid Parameter element");
			}

			return result;
		}

		/// <summary>
		/// Returns a boxed member of enumType, or its zero value when the name does not match; callers cast
		/// the result straight to their enum or to int. Enum.Parse here is case-sensitive and
		/// accepts either a member name or a number. An unknown name throws ArgumentException, and
		/// a missing Value throws ArgumentNullException.
		/// </summary>
		internal Object ReadEnumParameter(XmlTextReader reader, ProjectorCommand parameter, Type enumType)
		{
			Object result = Enum.ToObject(enumType, 0);

			if(reader.IsStartElement(ELEMENT_PARAMETER))
			{
				if(string.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
				{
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
		/// XmlConvert.ToBoolean accepts true, false, 1 or 0. WriteParameter writes true or false,
		/// and a name mismatch yields false.
		/// </summary>
		internal bool ReadBoolParameter(XmlTextReader reader, ProjectorCommand parameter)
		{
			bool result = false;

			if(reader.IsStartElement(ELEMENT_PARAMETER))
			{
				if(string.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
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
		/// Writes into the caller's array instead of returning a new one. With Count 3 it reads
		/// Array0, Array1 and Array2 into values[0] to values[2], and later elements keep their
		/// current values. A Count larger than values.Length throws IndexOutOfRangeException after
		/// the earlier slots are filled. On a name mismatch the array is left untouched.
		/// </summary>
		internal void ReadArrayParameter(XmlTextReader reader, ProjectorCommand parameter, float[] values)
		{
			if(reader.IsStartElement(ELEMENT_PARAMETER))
			{
				if(string.Compare(reader.GetAttribute(ATTRIBUTE_PARAM_NAME), parameter.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
				{
					int count = XmlConvert.ToInt32(reader.GetAttribute(ATTRIBUTE_PARAM_COUNT));

					for(int index = 0; index < count; index++)
					{
						values[index] = XmlConvert.ToSingle(reader.GetAttribute(ATTRIBUTE_PARAM_ARRAY + index.ToString()));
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
		/// XmlConvert formats with invariant culture, so the file reads back the same on machines
		/// with different regional settings.
		/// </summary>
		internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, int value)
		{
			writer.WriteStartElement(ELEMENT_PARAMETER);

			writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
			writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));

			writer.WriteEndElement();
		}

		internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, bool value)
		{
			writer.WriteStartElement(ELEMENT_PARAMETER);

			writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
			writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, XmlConvert.ToString(value));

			writer.WriteEndElement();
		}

		/// <summary>
		/// Enum.ToString writes the member name, or the number when the value has no named member.
		/// Enum.Parse in ReadEnumParameter accepts both forms.
		/// </summary>
		internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, Enum value)
		{
			writer.WriteStartElement(ELEMENT_PARAMETER);

			writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
			writer.WriteAttributeString(ATTRIBUTE_PARAM_VALUE, value.ToString());

			writer.WriteEndElement();
		}

		/// <summary>
		/// Stores the length in Count and each value in its own attribute named Array plus the
		/// index. For example, a two-element array becomes Count="2" Array0="..." Array1="...".
		/// ReadArrayParameter relies on this naming, and an empty array writes Count 0 with no
		/// values.
		/// </summary>
		internal void WriteParameter(XmlTextWriter writer, ProjectorCommand parameter, float[] values)
		{
			writer.WriteStartElement(ELEMENT_PARAMETER);

			writer.WriteAttributeString(ATTRIBUTE_PARAM_NAME, parameter.ToString());
			writer.WriteAttributeString(ATTRIBUTE_PARAM_COUNT, XmlConvert.ToString(values.Length));

			for(int index = 0; index < values.Length; index++)
			{
				writer.WriteAttributeString(ATTRIBUTE_PARAM_ARRAY + index.ToString(), XmlConvert.ToString(values[index]));
			}

			writer.WriteEndElement();
		}

		#endregion
	}
}
