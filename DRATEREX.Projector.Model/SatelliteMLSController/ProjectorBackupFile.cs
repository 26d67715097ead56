/*
 * Connects the MLS controller model to the shared backup-file handling: the constructor records
 * the target file, and the XML write and read overrides first check that they were handed this
 * model's projector.
 */
using DRATEREX.Tools;
using System.Xml;

namespace DRATEREX.Projector.Model.SatelliteMLSController
{
	/// <summary>
	/// A class to backup/restore an MLS controller
	/// </summary>
	public sealed class ProjectorBackupFile : DRATEREX.Projector.ProjectorBackupFile
	{
		/// <summary>
		/// ctor
		/// </summary>
		public ProjectorBackupFile(string fileName)
		{
			_fileName = fileName;
		}

		public override void WriteSettings(XmlTextWriter writer, DRATEREX.Projector.Projector baseprojector)
		{
			Projector projector = null;
			// The type test guards the cast; a projector of any other model makes the override
			// return without touching the writer.
			if (baseprojector is Projector)
				projector = (Projector)baseprojector;
			else return;
		}

		public override void ReadSettings(XmlTextReader reader, DRATEREX.Projector.Projector baseprojector)
		{
			Projector projector = null;
			if (baseprojector is Projector)
				projector = (Projector)baseprojector;
			else return;
		}
	} // End of class
}
