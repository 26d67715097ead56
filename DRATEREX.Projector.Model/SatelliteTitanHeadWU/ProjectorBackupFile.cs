/*
 * Saves one projector model's settings to an XML backup and loads them back, keyed by
 * ProjectorCommand values. WriteSettings and ReadSettings walk the same commands in the same
 * order, so a setting added to one list belongs in the other at the same place. Scalar and enum
 * settings are assigned from the base class's typed readers. The three data arrays are filled in
 * place instead of being assigned.
 */
using System.Xml;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.SatelliteTitanHeadWU
{
    /// <summary>
    /// Handles only this namespace's Projector; any other projector passed in is ignored by both
    /// overrides.
    /// </summary>
    public sealed class ProjectorBackupFile : DRATEREX.Projector.ProjectorBackupFile
    {
        /// <summary>
        /// Stores the path in the inherited _fileName field; nothing is opened or read here.
        /// </summary>
        public ProjectorBackupFile(string fileName)
        {
            _fileName = fileName;
        }

        /// <summary>
        /// Writes one parameter per setting, straight from the projector's current property values.
        /// </summary>
        public override void WriteSettings(XmlTextWriter writer, DRATEREX.Projector.Projector baseprojector)
        {
            // The unqualified Projector resolves to this model's class in this namespace, not the
            // base DRATEREX.Projector.Projector.
            Projector projector = baseprojector as Projector;

            // A failed cast returns silently, so a projector of another model writes nothing and
            // raises no error.
            if (projector == null)
                return;
              
            WriteParameter(writer, ProjectorCommand.InputSelect, projector.Input);
            WriteParameter(writer, ProjectorCommand.Orientation, projector.Orientation);
            WriteParameter(writer, ProjectorCommand.HighAltitude, projector.Altitude);
            WriteParameter(writer, ProjectorCommand.IREnable, projector.IREnable);
            WriteParameter(writer, ProjectorCommand.OsdMenuPosition, projector.OSDMenuPosition);
            WriteParameter(writer, ProjectorCommand.Gamma, projector.Gamma);
            WriteParameter(writer, ProjectorCommand.Hdr, projector.Hdr);
            WriteParameter(writer, ProjectorCommand.Brightness, projector.Brightness);
            WriteParameter(writer, ProjectorCommand.Contrast, projector.Contrast);
            WriteParameter(writer, ProjectorCommand.Saturation, projector.Saturation);
            WriteParameter(writer, ProjectorCommand.Hue, projector.Hue);
            WriteParameter(writer, ProjectorCommand.Sharpness, projector.Sharpness);
            WriteParameter(writer, ProjectorCommand.NoiseReduction, projector.NoiseReductionLevel);
            WriteParameter(writer, ProjectorCommand.BrightnessCorrection, projector.BrightCorrection);
            WriteParameter(writer, ProjectorCommand.LightOffTimer, projector.LightOffTimer);
            WriteParameter(writer, ProjectorCommand.ColorSpace, projector.ColorSpace);
            WriteParameter(writer, ProjectorCommand.ColorMode, projector.ColorMode);
            WriteParameter(writer, ProjectorCommand.ColorMax, projector.ColorMax);
            WriteParameter(writer, ProjectorCommand.ColorTemperature, projector.ColorTemp);
            // The three calibration data arrays are written whole, next to the scalar settings.
            WriteParameter(writer, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
            WriteParameter(writer, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
            WriteParameter(writer, ProjectorCommand.MCGDData, projector.McgdData);
        }

        /// <summary>
        /// Mirror of WriteSettings: each command is read back into the property it was written
        /// from.
        /// </summary>
        public override void ReadSettings(XmlTextReader reader, DRATEREX.Projector.Projector baseprojector)
        {
            Projector projector = baseprojector as Projector;

            if (projector == null)
                return;

            // Enum readers return an untyped value that each line casts; on every line the typeof
            // argument names the same enum as the cast, and new lines should keep that pairing.
            projector.Input = (InputMLS4K)ReadEnumParameter(reader, ProjectorCommand.InputSelect, typeof(InputMLS4K));
            projector.Orientation = (Orientation)ReadEnumParameter(reader, ProjectorCommand.Orientation, typeof(Orientation));
            projector.Altitude = (Altitude3)ReadEnumParameter(reader, ProjectorCommand.HighAltitude, typeof(Altitude3));
            // IREnable is the only boolean setting and uses the bool reader.
            projector.IREnable = ReadBoolParameter(reader, ProjectorCommand.IREnable);
            projector.OSDMenuPosition = (OSDMenuPosition)ReadEnumParameter(reader, ProjectorCommand.OsdMenuPosition, typeof(OSDMenuPosition));
            projector.Gamma = (Gamma2)ReadEnumParameter(reader, ProjectorCommand.Gamma, typeof(Gamma2));
            projector.Hdr = (Hdr)ReadEnumParameter(reader, ProjectorCommand.Hdr, typeof(Hdr));
            // Brightness through Sharpness are plain integers, assigned as read with no range
            // check here.
            projector.Brightness = ReadIntParameter(reader, ProjectorCommand.Brightness);
            projector.Contrast = ReadIntParameter(reader, ProjectorCommand.Contrast);
            projector.Saturation = ReadIntParameter(reader, ProjectorCommand.Saturation);
            projector.Hue = ReadIntParameter(reader, ProjectorCommand.Hue);
            projector.Sharpness = ReadIntParameter(reader, ProjectorCommand.Sharpness);
            projector.NoiseReductionLevel = (NoiseReduction)ReadEnumParameter(reader, ProjectorCommand.NoiseReduction, typeof(NoiseReduction));
            projector.BrightCorrection = (BrightnessCorrection)ReadEnumParameter(reader, ProjectorCommand.BrightnessCorrection, typeof(BrightnessCorrection));
            projector.LightOffTimer = (LightOffTimer0)ReadEnumParameter(reader, ProjectorCommand.LightOffTimer, typeof(LightOffTimer0));
            projector.ColorSpace = (ColorSpace)ReadEnumParameter(reader, ProjectorCommand.ColorSpace, typeof(ColorSpace));
            projector.ColorMode = (ColorMode)ReadEnumParameter(reader, ProjectorCommand.ColorMode, typeof(ColorMode));
            projector.ColorMax = (ColorMax2)ReadEnumParameter(reader, ProjectorCommand.ColorMax, typeof(ColorMax2));
            projector.ColorTemp = (ColorTemp)ReadEnumParameter(reader, ProjectorCommand.ColorTemperature, typeof(ColorTemp));
            // No result is assigned, so the data can only reach the projector through the array
            // instances passed in, which the projector already holds.
            ReadArrayParameter(reader, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
            ReadArrayParameter(reader, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
            ReadArrayParameter(reader, ProjectorCommand.MCGDData, projector.McgdData);
        }
    }
}
