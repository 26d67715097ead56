namespace DRATEREX.Projector
{
	/// <summary>
	/// Projector class library
	/// The Projector class library directly interfaces to and controls the Projector model
	/// with nature DCP. Additianally the library can for Caller feature a single Projector class
	/// instance with a number of ADP (virtual projector instances) and must be configured via
	/// the Master projector class instances for this feature.
	/// </summary>
	internal class NamespaceDoc
	{

	}
}
