/*
 * Saves and restores one projector model's settings in an XML backup file, pairing each setting
 * with a ProjectorCommand key. WriteSettings hands each property value to the inherited
 * WriteParameter helper. ReadSettings reads the same keys in the same sequence through the
 * inherited Read helpers and casts each enum result to the model's own type. Both methods return
 * at once, doing nothing, when the projector passed in is not this namespace's Projector type.
 */
using System.Xml;
using DRATEREX.Projector;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.SatelliteHIGHliteHeadWU
{
    /// <summary>
    /// Model-specific backup file that adds this model's setting list to the shared base backup
    /// format.
    /// </summary>
    public sealed class ProjectorBackupFile : DRATEREX.Projector.ProjectorBackupFile
    {
        #region --- Constructors ---

        public ProjectorBackupFile(string fileName)
        {
            // Only records the inherited file name and does no file access here.
            _fileName = fileName;
        }

        #endregion

        #region --- Public methodes ---

        /// <summary>
        /// Writes the settings in a fixed sequence: input, installation options, then picture and
        /// colour settings.
        /// </summary>
        public override void WriteSettings(XmlTextWriter writer, DRATEREX.Projector.Projector baseprojector)
        {
            // Projector resolves to this namespace's model class, not the base
            // DRATEREX.Projector.Projector named in the parameter.
            Projector mls4KProjector = null;
            // Any other projector type returns before anything is written, so the writer receives
            // no entries from this method.
            if (baseprojector is Projector)
                mls4KProjector = (Projector)baseprojector;
            else
                return;

            WriteParameter(writer, ProjectorCommand.Input, mls4KProjector.Input);

            WriteParameter(writer, ProjectorCommand.Orientation, mls4KProjector.Orientation);
            // The HighAltitude key stores the Altitude property, and ReadSettings reads it back as
            // Altitude3.
            WriteParameter(writer, ProjectorCommand.HighAltitude, mls4KProjector.Altitude);
            WriteParameter(writer, ProjectorCommand.IREnable, mls4KProjector.IREnable);
            WriteParameter(writer, ProjectorCommand.OsdMenuPosition, mls4KProjector.OSDMenuPosition);

            WriteParameter(writer, ProjectorCommand.Gamma, mls4KProjector.Gamma);
            WriteParameter(writer, ProjectorCommand.Hdr, mls4KProjector.Hdr);
            WriteParameter(writer, ProjectorCommand.Brightness, mls4KProjector.Brightness);
            WriteParameter(writer, ProjectorCommand.Contrast, mls4KProjector.Contrast);
            WriteParameter(writer, ProjectorCommand.Saturation, mls4KProjector.Saturation);
            WriteParameter(writer, ProjectorCommand.Hue, mls4KProjector.Hue);
            WriteParameter(writer, ProjectorCommand.Sharpness, mls4KProjector.Sharpness);
            WriteParameter(writer, ProjectorCommand.NoiseReductionLevel, mls4KProjector.NoiseReductionLevel);
            // The BrightnessCorrection key stores the BrightCorrection property.
            WriteParameter(writer, ProjectorCommand.BrightnessCorrection, mls4KProjector.BrightCorrection);
            WriteParameter(writer, ProjectorCommand.LightOffTimer, mls4KProjector.LightOffTimer);
            WriteParameter(writer, ProjectorCommand.HdmiEQ, mls4KProjector.HdmiEQ);
            WriteParameter(writer, ProjectorCommand.ColorSpace, mls4KProjector.ColorSpace);
            WriteParameter(writer, ProjectorCommand.ColorMode, mls4KProjector.ColorMode);
            WriteParameter(writer, ProjectorCommand.ColorMax, mls4KProjector.ColorMax);
            WriteParameter(writer, ProjectorCommand.ColorTemp, mls4KProjector.ColorTemp);
            // The three data arrays are passed as whole objects, and ReadSettings passes the same
            // array instances back to be read into.
            WriteParameter(writer, ProjectorCommand.TCGD1Data, mls4KProjector.Tcgd1Data);
            WriteParameter(writer, ProjectorCommand.TCGD2Data, mls4KProjector.Tcgd2Data);
            WriteParameter(writer, ProjectorCommand.MCGDData, mls4KProjector.McgdData);
        }

        /// <summary>
        /// Mirrors WriteSettings: each key written there is read here under the same command and in
        /// the same sequence.
        /// </summary>
        public override void ReadSettings(XmlTextReader reader, DRATEREX.Projector.Projector baseprojector)
        {
            // An unrelated projector type returns without touching the reader or any property.
            Projector mls4KProjector = null;
            if (baseprojector is Projector)
                mls4KProjector = (Projector)baseprojector;
            else
                return;

            // ReadEnumParameter returns an untyped value, so the enum type passed in and the cast
            // applied must name the same type or the cast can fail.
            mls4KProjector.Input = (InputMLS4K)ReadEnumParameter(reader, ProjectorCommand.Input, typeof(InputMLS4K));

            mls4KProjector.Orientation = (Orientation)ReadEnumParameter(reader, ProjectorCommand.Orientation, typeof(Orientation));
            mls4KProjector.Altitude = (Altitude3)ReadEnumParameter(reader, ProjectorCommand.HighAltitude, typeof(Altitude3));
            // IREnable is the only boolean setting and uses the bool reader instead of the enum
            // reader.
            mls4KProjector.IREnable = ReadBoolParameter(reader, ProjectorCommand.IREnable);
            mls4KProjector.OSDMenuPosition = (OSDMenuPosition)ReadEnumParameter(reader, ProjectorCommand.OsdMenuPosition, typeof(OSDMenuPosition));

            mls4KProjector.Gamma = (Gamma2)ReadEnumParameter(reader, ProjectorCommand.Gamma, typeof(Gamma2));
            // Tools.Hdr names the enum in DRATEREX.Tools explicitly.
            mls4KProjector.Hdr = (Tools.Hdr)ReadEnumParameter(reader, ProjectorCommand.Hdr, typeof(Tools.Hdr));
            // The five integer picture settings are read as plain numbers, not enum values.
            mls4KProjector.Brightness = ReadIntParameter(reader, ProjectorCommand.Brightness);
            mls4KProjector.Contrast = ReadIntParameter(reader, ProjectorCommand.Contrast);
            mls4KProjector.Saturation = ReadIntParameter(reader, ProjectorCommand.Saturation);
            mls4KProjector.Hue = ReadIntParameter(reader, ProjectorCommand.Hue);
            mls4KProjector.Sharpness = ReadIntParameter(reader, ProjectorCommand.Sharpness);
            mls4KProjector.NoiseReductionLevel = (NoiseReduction)ReadEnumParameter(reader, ProjectorCommand.NoiseReductionLevel, typeof(NoiseReduction));
            mls4KProjector.BrightCorrection = (BrightnessCorrection)ReadEnumParameter(reader, ProjectorCommand.BrightnessCorrection, typeof(BrightnessCorrection));
            mls4KProjector.LightOffTimer = (LightOffTimer)ReadEnumParameter(reader, ProjectorCommand.LightOffTimer, typeof(LightOffTimer));
            mls4KProjector.HdmiEQ = (HdmiEQ)ReadEnumParameter(reader, ProjectorCommand.HdmiEQ, typeof(HdmiEQ));
            mls4KProjector.ColorSpace = (ColorSpace)ReadEnumParameter(reader, ProjectorCommand.ColorSpace, typeof(ColorSpace));
            mls4KProjector.ColorMode = (ColorMode)ReadEnumParameter(reader, ProjectorCommand.ColorMode, typeof(ColorMode));
            mls4KProjector.ColorMax = (ColorMax2)ReadEnumParameter(reader, ProjectorCommand.ColorMax, typeof(ColorMax2));
            mls4KProjector.ColorTemp = (ColorTemp)ReadEnumParameter(reader, ProjectorCommand.ColorTemp, typeof(ColorTemp));
            // Nothing is assigned here: the projector's existing array objects are passed in, so
            // they keep their identity and any loaded data must go into them.
            ReadArrayParameter(reader, ProjectorCommand.TCGD1Data, mls4KProjector.Tcgd1Data);
            ReadArrayParameter(reader, ProjectorCommand.TCGD2Data, mls4KProjector.Tcgd2Data);
            ReadArrayParameter(reader, ProjectorCommand.MCGDData, mls4KProjector.McgdData);
        }

        #endregion
    }
}
