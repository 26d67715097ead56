/*
 * Saves and restores one projector model's settings as XML parameters, using the parameter helpers
 * of the base backup-file class. WriteSettings emits each setting under its ProjectorCommand key,
 * and ReadSettings reads them back in the same sequence and assigns them to the projector. Both
 * methods first make sure the projector passed in is this model's Projector type and do nothing
 * otherwise. The three calibration data sets are passed as objects rather than assigned back, so
 * loading them relies on the projector's existing instances.
 */
using System.Xml;

using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.SatelliteHIGHliteHead4KUHD
{
    public sealed class ProjectorBackupFile : DRATEREX.Projector.ProjectorBackupFile
    {
        /// <summary>
        /// Stores the file name in the inherited _fileName field; nothing in this class reads it
        /// afterwards.
        /// </summary>
        public ProjectorBackupFile(string fileName)
        {
            _fileName = fileName;
        }

        /// <summary>
        /// Writes the settings in a fixed order: input and installation options, then picture
        /// adjustments, timers and HDMI, then colour settings and finally the three calibration
        /// data sets.
        /// </summary>
        public override void WriteSettings(XmlTextWriter writer, DRATEREX.Projector.Projector baseprojector)
        {
            // Another model's projector, or a null argument, fails the is test, so the method
            // returns and writes nothing for it.
            Projector projector = null;
            if (baseprojector is Projector)
                projector = (Projector)baseprojector;
            else
                return;

            // ReadSettings reads these keys in exactly this order, so a new setting should be
            // added at the same position in both methods.
            WriteParameter(writer, ProjectorCommand.Input, projector.Input);
            WriteParameter(writer, ProjectorCommand.Orientation, projector.Orientation);
            WriteParameter(writer, ProjectorCommand.AltitudeSetting, projector.Altitude);
            WriteParameter(writer, ProjectorCommand.IREnable, projector.IREnable);
            WriteParameter(writer, ProjectorCommand.OSDMenuPos, projector.OSDMenuPosition);
            WriteParameter(writer, ProjectorCommand.GAMMA, projector.Gamma);
            WriteParameter(writer, ProjectorCommand.Hdr, projector.Hdr);
            WriteParameter(writer, ProjectorCommand.Brightness, projector.Brightness);
            WriteParameter(writer, ProjectorCommand.Contrast, projector.Contrast);
            WriteParameter(writer, ProjectorCommand.Saturation, projector.Saturation);
            WriteParameter(writer, ProjectorCommand.Hue, projector.Hue);
            WriteParameter(writer, ProjectorCommand.Sharpness, projector.Sharpness);
            WriteParameter(writer, ProjectorCommand.NoiseReductionLevel, projector.NoiseReductionLevel);
            WriteParameter(writer, ProjectorCommand.SmoothPicture, projector.SmoothPicture);
            WriteParameter(writer, ProjectorCommand.BrightnessCorrection, projector.BrightCorrection);
            WriteParameter(writer, ProjectorCommand.LightOffTimer, projector.LightOffTimer);
            WriteParameter(writer, ProjectorCommand.HdmiEQ, projector.HdmiEQ);
            WriteParameter(writer, ProjectorCommand.ColorSpace, projector.ColorSpace);
            WriteParameter(writer, ProjectorCommand.ColorMode, projector.ColorMode);
            WriteParameter(writer, ProjectorCommand.ColorMax, projector.ColorMax);
            WriteParameter(writer, ProjectorCommand.ColorTemp, projector.ColorTemp);
            WriteParameter(writer, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
            WriteParameter(writer, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
            WriteParameter(writer, ProjectorCommand.MCGDData, projector.McgdData);
        }

        /// <summary>
        /// Restores settings into an existing projector instance and does not create a new one.
        /// </summary>
        public override void ReadSettings(XmlTextReader reader, DRATEREX.Projector.Projector baseprojector)
        {
            // For null or another model's projector the method returns and leaves every setting
            // untouched.
            Projector projector = null;
            if (baseprojector is Projector)
                projector = (Projector)baseprojector;
            else
                return;

            // Each enum value comes back as an object and is cast to this model's enum type;
            // Altitude3, Gamma2 and ColorMax2 must match the types WriteSettings wrote for these
            // properties.
            projector.Input = (InputMLS4K)ReadEnumParameter(reader, ProjectorCommand.Input, typeof(InputMLS4K));
            projector.Orientation = (Orientation)ReadEnumParameter(reader, ProjectorCommand.Orientation, typeof(Orientation));
            projector.Altitude = (Altitude3)ReadEnumParameter(reader, ProjectorCommand.AltitudeSetting, typeof(Altitude3));
            projector.IREnable = ReadBoolParameter(reader, ProjectorCommand.IREnable);
            projector.OSDMenuPosition = (OSDMenuPosition)ReadEnumParameter(reader, ProjectorCommand.OSDMenuPos, typeof(OSDMenuPosition));
            projector.Gamma = (Gamma2)ReadEnumParameter(reader, ProjectorCommand.GAMMA, typeof(Gamma2));
            projector.Hdr = (Hdr)ReadEnumParameter(reader, ProjectorCommand.Hdr, typeof(Hdr));
            // Brightness, contrast, saturation, hue and sharpness are read as plain integers and
            // stored without any range check in this method.
            projector.Brightness = ReadIntParameter(reader, ProjectorCommand.Brightness);
            projector.Contrast = ReadIntParameter(reader, ProjectorCommand.Contrast);
            projector.Saturation = ReadIntParameter(reader, ProjectorCommand.Saturation);
            projector.Hue = ReadIntParameter(reader, ProjectorCommand.Hue);
            projector.Sharpness = ReadIntParameter(reader, ProjectorCommand.Sharpness);
            projector.NoiseReductionLevel = (NoiseReduction)ReadEnumParameter(reader, ProjectorCommand.NoiseReductionLevel, typeof(NoiseReduction));
            projector.SmoothPicture = (SmoothPicture)ReadEnumParameter(reader, ProjectorCommand.SmoothPicture, typeof(SmoothPicture));
            projector.BrightCorrection = (BrightnessCorrection)ReadEnumParameter(reader, ProjectorCommand.BrightnessCorrection, typeof(BrightnessCorrection));
            projector.LightOffTimer = (LightOffTimer)ReadEnumParameter(reader, ProjectorCommand.LightOffTimer, typeof(LightOffTimer));
            projector.HdmiEQ = (HdmiEQ)ReadEnumParameter(reader, ProjectorCommand.HdmiEQ, typeof(HdmiEQ));
            projector.ColorSpace = (ColorSpace)ReadEnumParameter(reader, ProjectorCommand.ColorSpace, typeof(ColorSpace));
            projector.ColorMode = (ColorMode)ReadEnumParameter(reader, ProjectorCommand.ColorMode, typeof(ColorMode));
            projector.ColorMax = (ColorMax2)ReadEnumParameter(reader, ProjectorCommand.ColorMax, typeof(ColorMax2));
            projector.ColorTemp = (ColorTemp)ReadEnumParameter(reader, ProjectorCommand.ColorTemp, typeof(ColorTemp));
            // The return value is not assigned, so loaded data can reach the projector only
            // through the Tcgd1Data, Tcgd2Data and McgdData instances it already holds when this
            // runs.
            ReadArrayParameter(reader, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
            ReadArrayParameter(reader, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
            ReadArrayParameter(reader, ProjectorCommand.MCGDData, projector.McgdData);
        }
    }
}
