namespace DRATEREX.Controls.Types
{
    /// <summary>
    /// Defines the possible locations of a 'point' being manipulated.
    /// </summary>
    public enum ManipulationTarget
    {
        /// <summary>
        /// No target available
        /// </summary>
        None = 0,

        /// <summary>
        /// Top Left corner of an object.
        /// </summary>
        TopLeftCorner,

        /// <summary>
        /// Top Right corner of an object.
        /// </summary>
        TopRightCorner,

        /// <summary>
        /// Bottom Left corner of an object.
        /// </summary>
        BottomLeftCorner,

        /// <summary>
        /// Bottom Right corner of an object.
        /// </summary>
        BottomRightCorner,

        /// <summary>
        /// Top edge of an object (excluding corners).
        /// </summary>
        Top,

        /// <summary>
        /// Bottom edge of an object (excluding corners).
        /// </summary>
        Bottom,

        /// <summary>
        /// Left edge of an object (excluding corners).
        /// </summary>
        Left,

        /// <summary>
        /// Right edge of an object (excluding corners).
        /// </summary>
        Right,
        
        /// <summary>
        /// The middle of an object.
        /// </summary>
        Body
    }
}
