namespace DRATEREX.Controls
{
    /// <summary>
    /// Defines the allowed set of sizes for the corner of a tab.
    /// </summary>
    public enum TabCornerSize
    {
        /// <summary>
        /// Size of the corner is 1 pixel horizontally and 1 pixel vertically.
        /// </summary>
        Tiny,
        /// <summary>
        /// Size of the corner is 3 pixels horizontally and 2 pixels vertically.
        /// </summary>
        Small,
        /// <summary>
        /// Size of the corner is 5 pixels horizontally and 4 pixels vertically.
        /// </summary>
        Medium,
        /// <summary>
        /// Size of the corner is 8 pixels horizontally and 7 pixels vertically.
        /// </summary>
        Large
    };
}
