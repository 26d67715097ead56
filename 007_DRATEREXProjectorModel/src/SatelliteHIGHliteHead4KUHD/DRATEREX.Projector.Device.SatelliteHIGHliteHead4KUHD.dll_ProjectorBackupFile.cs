using System.Xml;

using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.SatelliteHIGHliteHead4KUHD
{
    /// <summary>
    /// Backup and restore of the settings for this projector model, plugged into the general backup
    /// file through the two overrides.
    /// </summary>
    public sealed class ProjectorBackupFile : DRATEREX.Projector.ProjectorBackupFile
    {
        /// <summary>
        /// Keeps the backup file name for the base class.
        /// </summary>
        public ProjectorBackupFile(string fileName)
        {
            _fileName = fileName;
        }

        /// <summary>
        /// Writes the input, orientation, picture and colour settings of a projector of this model
        /// as keyed entries.
        /// </summary>
        public override void WriteSettings(XmlTextWriter writer, DRATEREX.Projector.Projector baseprojector)
        {
            Projector projector = null;
            // Any other projector model leaves the writer untouched, so a backup taken from
            // another model holds no entries from this class.
            if (baseprojector is Projector)
                projector = (Projector)baseprojector;
            else
                return;

            // Each setting is stored under the command that reads it from the device, which gives
            // every entry a stable key that ReadSettings uses to find it again.
            WriteParameter(writer, ProjectorCommand.CMD_GET_INPUT, projector.Input);
            WriteParameter(writer, ProjectorCommand.CMD_GET_CLE_ORIENTATION, projector.Orientation);
            WriteParameter(writer, ProjectorCommand.CMD_GET_ALTITUDE, projector.Altitude);
            WriteParameter(writer, ProjectorCommand.CMD_GET_IR_ENABLE, projector.IREnable);
            WriteParameter(writer, ProjectorCommand.CMD_GET_MENUH4K_POSITION, projector.OSDMenuPosition);
            WriteParameter(writer, ProjectorCommand.CMD_GET_GAMMA, projector.Gamma);
            WriteParameter(writer, ProjectorCommand.CMD_GET_HDR, projector.Hdr);
            WriteParameter(writer, ProjectorCommand.CMD_GET_BRIGHTNESS, projector.Brightness);
            WriteParameter(writer, ProjectorCommand.CMD_GET_CONTRAST, projector.Contrast);
            WriteParameter(writer, ProjectorCommand.CMD_GET_SATURATION, projector.Saturation);
            WriteParameter(writer, ProjectorCommand.CMD_GET_HUE, projector.Hue);
            WriteParameter(writer, ProjectorCommand.CMD_GET_SHARPNESS, projector.Sharpness);
            WriteParameter(writer, ProjectorCommand.CMD_GET_VSM, projector.NoiseReductionLevel);
            WriteParameter(writer, ProjectorCommand.CMD_GET_SVECSEL, projector.SmoothPicture);
            WriteParameter(writer, ProjectorCommand.CMD_GET_BRIGHTNESS_CORRECTION, projector.BrightCorrection);
            WriteParameter(writer, ProjectorCommand.CMD_GET_POWER_SAVING, projector.LightOffTimer);
            WriteParameter(writer, ProjectorCommand.CMD_GET_HDMI_EQ, projector.HdmiEQ);
            WriteParameter(writer, ProjectorCommand.CMD_GET_COLOR_SPACE, projector.ColorSpace);
            WriteParameter(writer, ProjectorCommand.CMD_GET_DISPLAY_SIGNAL_SELECT, projector.ColorMode);
            WriteParameter(writer, ProjectorCommand.CMD_GET_COLOR_MAX, projector.ColorMax);
            WriteParameter(writer, ProjectorCommand.CMD_GET_COLOR_TEMP, projector.ColorTemp);
            // The two colour-temperature tables and the colour management table are stored as
            // whole arrays and not as single values.
            WriteParameter(writer, ProjectorCommand.CMD_GET_COLOR_TEMP1, projector.Tcgd1Data);
            WriteParameter(writer, ProjectorCommand.CMD_GET_COLOR_TEMP2, projector.Tcgd2Data);
            WriteParameter(writer, ProjectorCommand.CMD_GET_CMS, projector.McgdData);
        }

        /// <summary>
        /// Restores the settings written by WriteSettings onto a projector of this model,
        /// converting each stored entry back to its enum, number or flag.
        /// </summary>
        public override void ReadSettings(XmlTextReader reader, DRATEREX.Projector.Projector baseprojector)
        {
            Projector projector = null;
            // Settings are applied only to this model; for any other projector the file is left
            // unread and nothing is changed.
            if (baseprojector is Projector)
                projector = (Projector)baseprojector;
            else
                return;

            // Each value is looked up by the same command key that WriteSettings stored it under,
            // so renaming or swapping a key on one side alone breaks restoring that setting.
            projector.Input = (InputMLS4K)ReadEnumParameter(reader, ProjectorCommand.CMD_GET_INPUT, typeof(InputMLS4K));
            projector.GamutTable = (GamutMLS)ReadEnumParameter(reader, ProjectorCommand.CMD_GET_COLOR_GAMUT_INFO, typeof(GamutMLS));
            projector.Orientation = (Orientation)ReadEnumParameter(reader, ProjectorCommand.CMD_GET_CLE_ORIENTATION, typeof(Orientation));
            projector.Altitude = (Altitude3)ReadEnumParameter(reader, ProjectorCommand.CMD_GET_ALTITUDE, typeof(Altitude3));
            projector.IREnable = ReadBoolParameter(reader, ProjectorCommand.CMD_GET_IR_ENABLE);
            projector.OSDMenuPosition = (OSDMenuPosition)ReadEnumParameter(reader, ProjectorCommand.CMD_GET_MENUH4K_POSITION, typeof(OSDMenuPosition));
            projector.Gamma = (Gamma2)ReadEnumParameter(reader, ProjectorCommand.CMD_GET_GAMMA, typeof(Gamma2));
            projector.Hdr = (Hdr)ReadEnumParameter(reader, ProjectorCommand.CMD_GET_HDR, typeof(Hdr));
            projector.Brightness = ReadIntParameter(reader, ProjectorCommand.CMD_GET_BRIGHTNESS);
            projector.Contrast = ReadIntParameter(reader, ProjectorCommand.CMD_GET_CONTRAST);
            projector.Saturation = ReadIntParameter(reader, ProjectorCommand.CMD_GET_SATURATION);
            projector.Hue = ReadIntParameter(reader, ProjectorCommand.CMD_GET_HUE);
            projector.Sharpness = ReadIntParameter(reader, ProjectorCommand.CMD_GET_SHARPNESS);
            projector.NoiseReductionLevel = (NoiseReduction)ReadEnumParameter(reader, ProjectorCommand.CMD_GET_VSM, typeof(NoiseReduction));
            projector.SmoothPicture = (SmoothPicture)ReadEnumParameter(reader, ProjectorCommand.CMD_GET_SVECSEL, typeof(SmoothPicture));
            projector.BrightCorrection = (BrightnessCorrection)ReadEnumParameter(reader, ProjectorCommand.CMD_GET_BRIGHTNESS_CORRECTION, typeof(BrightnessCorrection));
            projector.LightOffTimer = (LightOffTimer)ReadEnumParameter(reader, ProjectorCommand.CMD_GET_POWER_SAVING, typeof(LightOffTimer));
            projector.HdmiEQ = (HdmiEQ)ReadEnumParameter(reader, ProjectorCommand.CMD_GET_HDMI_EQ, typeof(HdmiEQ));
            projector.ColorSpace = (ColorSpace)ReadEnumParameter(reader, ProjectorCommand.CMD_GET_COLOR_SPACE, typeof(ColorSpace));
            projector.ColorMode = (ColorMode)ReadEnumParameter(reader, ProjectorCommand.CMD_GET_DISPLAY_SIGNAL_SELECT, typeof(ColorMode));
            projector.ColorMax = (ColorMax2)ReadEnumParameter(reader, ProjectorCommand.CMD_GET_COLOR_MAX, typeof(ColorMax2));
            projector.ColorTemp = (ColorTemp)ReadEnumParameter(reader, ProjectorCommand.CMD_GET_COLOR_TEMP, typeof(ColorTemp));
            // The three calibration tables are loaded into the arrays the projector already holds
            // rather than assigned, so each stored table fills the existing buffer in place and
            // the projector property keeps the same array instance.
            ReadArrayParameter(reader, ProjectorCommand.CMD_GET_COLOR_TEMP1, projector.Tcgd1Data);
            ReadArrayParameter(reader, ProjectorCommand.CMD_GET_COLOR_TEMP2, projector.Tcgd2Data);
            ReadArrayParameter(reader, ProjectorCommand.CMD_GET_CMS, projector.McgdData);
        }
    }
}
