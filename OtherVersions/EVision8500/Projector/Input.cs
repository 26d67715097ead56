namespace DRATEREX.Projector.EVision8500
{
    /// <summary>
    /// Lists the main inputs as codes 0 to 7; DVI takes 4, so DisplayPort is 5 here.
    /// </summary>
    public enum Input
    {
        HDMI1       = 0,
        HDMI2		= 1,
        VGA			= 2,
        Component	= 3,
        DVI			= 4,
        DisplayPort	= 5,
        HDBaseT		= 6,
        ThreeGSDI	= 7
    }
}
