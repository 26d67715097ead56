namespace DRATEREX.Tools.Warp
{
    /// <summary>
    /// A projector whose warp editor can grab and move the grid's handles; MaskMode is the format
    /// that its mask and warp data use.
    /// </summary>
    public interface IGrabHandle
    {
        ResFormat MaskMode { get; }
    }
}
