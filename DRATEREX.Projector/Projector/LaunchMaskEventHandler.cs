namespace DRATEREX.Projector
{
    /// <summary>
    /// Definition of event handler for launching blanking mask.
    /// </summary>
    public delegate void LaunchMaskEventHandler(object sender, LaunchMaskEventArgs e);
}
