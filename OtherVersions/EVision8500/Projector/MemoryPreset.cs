namespace DRATEREX.Projector.EVision8500
{
	/// <summary>
	/// Lists memory presets A to D as codes 0 to 3, and Default as 4.
	/// </summary>
	public enum MemoryPreset
	{
        PresetA = 0,
        PresetB    = 1,
        PresetC    = 2,
        PresetD    = 3,
        Default        = 4
	}
}
