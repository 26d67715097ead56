namespace DRATEREX.Projector.EVision8500
{
    /// <summary>
    /// Lists the LAN modes, ProjectorControl and Service, as codes 0 and 1.
    /// </summary>
    public enum LanMode
    {
        ProjectorControl = 0,
        Service = 1
    }
}
