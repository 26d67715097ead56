namespace DRATEREX.Projector {
	using System;

	/// <summary>
	/// Event class containing diagnostic events reported by Discovery.
	/// </summary>
	public sealed class ProjectorDiagnosticEventArgs : EventArgs {
		#region Public Properties
		/// <summary>
		/// The IPv4 address associated with this event.
		/// </summary>
		public string IP { get; set; } = "";

		/// <summary>
		/// The event message to log.
		/// </summary>
		public string Msg { get; set; } = "";

		/// <summary>
		/// True if this is a debug message, false otherwise.
		/// </summary>
		public bool Debug { get; set; }

		/// <summary>
		/// True if this is an error message.
		/// </summary>
		public bool IsErrorEvent => Msg.IndexOf( "ERROR", StringComparison.OrdinalIgnoreCase ) >= 0;

		/// <summary>
		/// True if this is an information message.
		/// </summary>
		public bool IsInfoEvent => Msg.IndexOf( "INFO", StringComparison.OrdinalIgnoreCase ) >= 0;
		#endregion // Public Properties
	}
}
