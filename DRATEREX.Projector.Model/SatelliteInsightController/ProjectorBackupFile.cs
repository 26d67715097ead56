/*
 * Backup and restore file for the controller model, built with a file name by
 * Projector.SaveSettings and RestoreSettings. WriteSettings and ReadSettings only check that the
 * projector is this model's type, then write or read no XML for it, so a backup of this model
 * holds no model-specific settings.
 */
using DRATEREX.Tools;
using System.Diagnostics.CodeAnalysis;
using System.Xml;

namespace DRATEREX.Projector.Model.SatelliteInsightController
{
    //
    // Projector Backup/Restore File
    //
    public sealed class ProjectorBackupFile : DRATEREX.Projector.ProjectorBackupFile
    {
        // Save and Restore Settings
        public ProjectorBackupFile(string fileName)
        {
            _fileName = fileName;
        }
        public override void WriteSettings(XmlTextWriter writer, DRATEREX.Projector.Projector baseprojector)
        {
            Projector projector = null;
            if (baseprojector is Projector)
                projector = (Projector)baseprojector;
            else
            { }
            // no settings to set for this
        }
        public override void ReadSettings(XmlTextReader reader, DRATEREX.Projector.Projector baseprojector)
        {
            Projector projector = null;

            if (baseprojector is Projector)
                projector = (Projector)baseprojector;
            else
            { }
        }
    }
}
