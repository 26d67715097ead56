/*
 * Saves and restores the settings of the SatelliteTitanHead4KUHD projector model as parameters in
 * an XML backup, building on the shared ProjectorBackupFile base class. WriteSettings emits each
 * value under its ProjectorCommand key through the inherited WriteParameter. ReadSettings pulls
 * the values back in the same sequence with the typed read helpers and assigns them to the
 * projector. Both methods act only when handed this model's Projector and otherwise return without
 * touching the XML. The three colour-data arrays are passed to the reader as the projector's
 * current array objects and are never reassigned.
 */
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.SatelliteTitanHead4KUHD
{
    /// <summary>
    /// Provides methods for backing up projector values for this
    /// specific SatelliteTitanHead4KUHD-model using the current ProjectorBackupFile
    /// format.
    /// </summary>
    public sealed class ProjectorBackupFile : DRATEREX.Projector.ProjectorBackupFile
    {
        /// <summary>
        /// Keeps the backup file name in the base class's _fileName field; nothing is opened or
        /// validated here.
        /// </summary>
        public ProjectorBackupFile(string fileName)
        {
            this._fileName = fileName;
        }

        /// <summary>
        /// Writes the current settings into an XML writer.
        /// </summary>
        /// <param name="writer">The XmlTextWriter to write to.</param>
        public override void WriteSettings(System.Xml.XmlTextWriter writer, DRATEREX.Projector.Projector baseprojector)
        {
            Projector projector = null;
            // A null projector or one of another model fails the is test, so the method returns
            // having written nothing and the caller gets no error for the mismatch.
            if(baseprojector is Projector) projector = (Projector)baseprojector; else return;

            // Each call pairs a ProjectorCommand key with the matching property of this model. The
            // write sequence is the one ReadSettings consumes, so a line moved or inserted here
            // must be mirrored there at the same position.
            this.WriteParameter(writer, ProjectorCommand.Input, projector.Input);
            this.WriteParameter(writer, ProjectorCommand.Gamut, projector.GamutTable);
            this.WriteParameter(writer, ProjectorCommand.Orientation, projector.Orientation);
            this.WriteParameter(writer, ProjectorCommand.HighAltitude, projector.Altitude);
            this.WriteParameter(writer, ProjectorCommand.IREnable, projector.IREnable);
            this.WriteParameter(writer, ProjectorCommand.OsdMenuPosition, projector.OSDMenuPosition);
            this.WriteParameter(writer, ProjectorCommand.Gamma, projector.Gamma);
            this.WriteParameter(writer, ProjectorCommand.Hdr, projector.Hdr);
            this.WriteParameter(writer, ProjectorCommand.Brightness, projector.Brightness);
            this.WriteParameter(writer, ProjectorCommand.Contrast, projector.Contrast);
            this.WriteParameter(writer, ProjectorCommand.Saturation, projector.Saturation);
            this.WriteParameter(writer, ProjectorCommand.Hue, projector.Hue);
            this.WriteParameter(writer, ProjectorCommand.Sharpness, projector.Sharpness);
            this.WriteParameter(writer, ProjectorCommand.NoiseReduction, projector.NoiseReductionLevel);
            this.WriteParameter(writer, ProjectorCommand.SmoothPicture, projector.SmoothPicture);
            this.WriteParameter(writer, ProjectorCommand.BrightnessCorrection, projector.BrightCorrection);
            this.WriteParameter(writer, ProjectorCommand.LightOffTimer, projector.LightOffTimer);
            this.WriteParameter(writer, ProjectorCommand.ColorSpace, projector.ColorSpace);
            this.WriteParameter(writer, ProjectorCommand.ColorMode, projector.ColorMode);
            this.WriteParameter(writer, ProjectorCommand.ColorMax, projector.ColorMax);
            this.WriteParameter(writer, ProjectorCommand.ColorTemp, projector.ColorTemp);
            // These three pass whole array objects rather than single settings, and ReadSettings
            // later hands the same properties back to be filled.
            this.WriteParameter(writer, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
            this.WriteParameter(writer, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
            this.WriteParameter(writer, ProjectorCommand.MCGDData, projector.McgdData);
        }

        /// <summary>
        /// Reads the current settings from an XML reader.
        /// </summary>
        /// <param name="reader">The XmlTextReader to read from.</param>
        public override void ReadSettings(System.Xml.XmlTextReader reader, DRATEREX.Projector.Projector baseprojector)
        {
            Projector projector = null;
            // With a mismatched or null projector nothing is read, so the reader is left where it
            // was and no property changes.
            if(baseprojector is Projector) projector = (Projector)baseprojector; else return;

            // The property order here is the order in WriteSettings. Keep this in mind
            // when adding a parameter, and add it to both methods.
            projector.Input = (InputMLS4K)this.ReadEnumParameter(reader, ProjectorCommand.Input, typeof(InputMLS4K));
            // ReadEnumParameter is given the enum Type and its result is cast here. The typeof
            // argument, the cast and the property should all name the same enum so the parsed
            // value fits the property.
            projector.GamutTable = (GamutMLS)this.ReadEnumParameter(reader, ProjectorCommand.Gamut, typeof(GamutMLS));
            projector.Orientation = (Orientation)this.ReadEnumParameter(reader, ProjectorCommand.Orientation, typeof(Orientation));
            projector.Altitude = (Altitude3)this.ReadEnumParameter(reader, ProjectorCommand.HighAltitude, typeof(Altitude3));
            // IREnable is read as a bool, and Brightness through Sharpness below are read as ints,
            // so these use the typed readers instead of the enum path.
            projector.IREnable = this.ReadBoolParameter(reader, ProjectorCommand.IREnable);
            projector.OSDMenuPosition = (OSDMenuPosition)this.ReadEnumParameter(reader, ProjectorCommand.OsdMenuPosition, typeof(OSDMenuPosition));
            projector.Gamma = (Gamma2)this.ReadEnumParameter(reader, ProjectorCommand.Gamma, typeof(Gamma2));
            projector.Hdr = (Hdr)this.ReadEnumParameter(reader, ProjectorCommand.Hdr, typeof(Hdr));
            projector.Brightness = this.ReadIntParameter(reader, ProjectorCommand.Brightness);
            projector.Contrast = this.ReadIntParameter(reader, ProjectorCommand.Contrast);
            projector.Saturation = this.ReadIntParameter(reader, ProjectorCommand.Saturation);
            projector.Hue = this.ReadIntParameter(reader, ProjectorCommand.Hue);
            projector.Sharpness = this.ReadIntParameter(reader, ProjectorCommand.Sharpness);
            projector.NoiseReductionLevel = (NoiseReduction)this.ReadEnumParameter(reader, ProjectorCommand.NoiseReduction, typeof(NoiseReduction));
            projector.SmoothPicture = (SmoothPicture)this.ReadEnumParameter(reader, ProjectorCommand.SmoothPicture, typeof(SmoothPicture));
            projector.BrightCorrection = (BrightnessCorrection)this.ReadEnumParameter(reader, ProjectorCommand.BrightnessCorrection, typeof(BrightnessCorrection));
            projector.LightOffTimer = (LightOffTimer0)this.ReadEnumParameter(reader, ProjectorCommand.LightOffTimer, typeof(LightOffTimer0));
            projector.ColorSpace = (ColorSpace)this.ReadEnumParameter(reader, ProjectorCommand.ColorSpace, typeof(ColorSpace));
            projector.ColorMode = (ColorMode)this.ReadEnumParameter(reader, ProjectorCommand.ColorMode, typeof(ColorMode));
            projector.ColorMax = (ColorMax2)this.ReadEnumParameter(reader, ProjectorCommand.ColorMax, typeof(ColorMax2));
            projector.ColorTemp = (ColorTemp)this.ReadEnumParameter(reader, ProjectorCommand.ColorTemp, typeof(ColorTemp));
            // The result is not assigned back, so read data can only reach the projector through
            // the array object passed in. Tcgd1Data, Tcgd2Data and McgdData therefore need to hold
            // arrays before this runs.
            this.ReadArrayParameter(reader, ProjectorCommand.TCGD1Data, projector.Tcgd1Data);
            this.ReadArrayParameter(reader, ProjectorCommand.TCGD2Data, projector.Tcgd2Data);
            this.ReadArrayParameter(reader, ProjectorCommand.MCGDData, projector.McgdData);
        }
    }
}
