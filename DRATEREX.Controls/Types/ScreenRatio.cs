namespace DRATEREX.Controls.Types
{
    /// <summary>
    /// Defines the screen ratio for a visible projector image.
    /// </summary>
    public enum ScreenRatio
    {
        /// <summary>
        /// Native
        /// </summary>
        Ratio_Native,
        /// <summary>
        /// 16:9 Ratio
        /// </summary>
        Ratio_16_9,
        /// <summary>
        /// 16:10 Ratio
        /// </summary>
        Ratio_16_10,
        /// <summary>
        /// 5:4 Ratio
        /// </summary>
        Ratio_5_4,
        /// <summary>
        /// 4:3 Ratio
        /// </summary>
        Ratio_4_3,
        /// <summary>
        /// 235
        /// </summary>
        Ratio_235,
        /// <summary>
        /// Definable wide screen ratio
        /// </summary>
        Ratio_User,
    }

    /// <summary>
    /// Defines the source ratio for the image being projected.
    /// </summary>
    public enum SourceRatio
    {
        /// <summary>
        /// Unscaled
        /// </summary>
        Ratio_Unscaled,
        /// <summary>
        /// 16:10 Ratio
        /// </summary>
        Ratio_16_10,
        /// <summary>
        /// 16:9 Ratio
        /// </summary>
        Ratio_16_9,
        /// <summary>
        /// 2.35 Ratio
        /// </summary>
        Ratio_2_35,
        /// <summary>
        /// 1.88 Ratio
        /// </summary>
        Ratio_1_88,
        /// <summary>
        /// 5:4 Ratio
        /// </summary>
        Ratio_5_4,
        /// <summary>
        /// 4:3 Ratio
        /// </summary>
        Ratio_4_3,
        /// <summary>
        /// Theatre Scope
        /// </summary>
        Ratio_TheatreScope,
    }
}
