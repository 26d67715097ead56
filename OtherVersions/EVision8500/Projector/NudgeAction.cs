namespace DRATEREX.Projector.EVision8500
{
    /// <summary>
    /// Lists the nudge directions Up, Down, Left and Right as codes 0 to 3.
    /// </summary>
    public enum NudgeAction
    {
        Up=0,
        Down=1,
        Left=2,
        Right=3
    }
}
