namespace DRATEREX.Projector.EVision8500
{
    /// <summary>
    /// Lists the picture-in-picture inputs as codes 0 to 6. With no DVI here, DisplayPort is 4, not
    /// 5 as in Input.
    /// </summary>
    public enum PipInput
    {
        HDMI1       = 0,
        HDMI2		= 1,
        VGA			= 2,
        Component	= 3,
        DisplayPort	= 4,
        HDBaseT		= 5,
        ThreeGSDI	= 6
    }
}
