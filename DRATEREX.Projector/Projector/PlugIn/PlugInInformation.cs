/*
 * Describes one projector plug-in: the types it supplies for its user interface, projector and
 * host, a display name, the assembly file it came from, whether it is supported here, and the
 * model type and model group it handles; apart from FileName, the properties are set one by one
 * after construction.
 */
using DRATEREX.Tools;
namespace DRATEREX.Projector.PlugIn {
	using System;

	/// <summary>
	/// Class to hold information about a UI library.
	/// </summary>
	public sealed class PlugInInformation {
		/// <summary>
		/// Empty constructor, requires individual setting of properties.
		/// </summary>
		public PlugInInformation() { 
		}

		/// <summary>
		/// Constructor initializing with a filename.
		/// </summary>
		/// <param name="fileName">The filename 'DiscoveryProtocalAbstractions.dll'</param>
		public PlugInInformation( string fileName ) {
			// FileName has a private setter, so this constructor is the only place it is set; the
			// parameterless constructor leaves it null.
			FileName = fileName;
		}

		/// <summary>
		/// Construct a string representation for display purposes.
		/// </summary>
		public override string ToString() {
			// Shows the name and the numeric model type. Example: a plug-in named "Demo" with
			// model value 28 shows as "Demo ID=28", and an empty name gives " ID=28".
			return Name + " ID=" + (int)ModelType;
		}

		#region Public Properties

		/// <summary>
		/// Type information for the user interface class of this plug-in.
		/// </summary>
		public Type UIType { get; set; }

		/// <summary>
		/// Type information for the classes that inherit from the DRATEREX.Projector.IProjector interface.
		/// </summary>
		public Type ProjectorType { get; set; }

		/// <summary>
		/// Type information for classes that inherit from the DRATEREX.Projector.IProjectorHost interface.
		/// </summary>
		public Type ProjectorHostType { get; set; }

		/// <summary>
		/// Friendly name for this projector.
		/// </summary>
		public string Name { get; set; } = string.Empty;

		/// <summary>
		/// The filename of the assembly containing this plug-in (NULL if this plug-in is not an assembly).
		/// </summary>
		public string FileName { get; private set; } = null;

		/// <summary>
		/// True if code compiled for this plugin is supported, that is, code exists on this computer
		/// for supporting this technology.
		/// </summary>
		public bool Supported { get; set; } = true;

		/// <summary>
		/// The model type handled by this projection technology.
		/// </summary>
		public ModelType ModelType { get; set; } = ModelType.Unknown;

		/// <summary>
		/// The model group of projectors handled by this projection technology.
		/// </summary>
		public ModelGroup ModelGroup { get; set; } = ModelGroup.None;

		#endregion // Public Properties
	}
}
