/*
 * Enumerations for the edge blend controls: a ranked set of setting categories, the full list of
 * single settings, including S-curve, BLU point, start, gamma and array entries, and the four
 * kinds of line on a blend edge.
 */
using DRATEREX.Application.Controls.EdgeBlend;

namespace DRATEREX.Application.Controls.EdgeBlend.Types
{
    /// <summary>
    /// This determines the priority of settings to display
    /// </summary>
    internal enum SettingCategories
    {
        EdgeBlend,
        EdgeBlendWidth,
        EdgeBlendBLU,
        EdgeBlendBLUR,
    }

    /// <summary>
    /// Values run from 0 in declaration order, so inserting a member shifts the number of every
    /// member after it.
    /// </summary>
    public enum Settings
    {
        EdgeBlendStatus,
        EdgeBlendAlignPattern,
        EdgeBlendTop,
        EdgeBlendBottom,
        EdgeBlendLeft,
        EdgeBlendRight,
        EdgeBlendBLUTop,
        EdgeBlendBLUBottom,
        EdgeBlendBLULeft,
        EdgeBlendBLURight,
        EdgeBlendBLURed,
        EdgeBlendBLUGreen,
        EdgeBlendBLUBlue,
        EdgeBlendBLUAll,
        EdgeBlendBlending,
        EdgeBlendReset,
        EdgeBlendBLUTopLeft,
        EdgeBlendBLUTopRight,
        EdgeBlendBLUBottomLeft,
        EdgeBlendBLUBottomRight,
        EdgeBlendBLUUnBlended,
        EdgeBlendBLUMiddleLeft,
        EdgeBlendBLUMiddleRight,
        EdgeBlendBLUX1,
        EdgeBlendBLUX2,
        EdgeBlendBLUX3,
        EdgeBlendBLUX4,
        EdgeBlendBLUY1,
        EdgeBlendBLUY2,
        EdgeBlendBLUY3,
        EdgeBlendBLUY4,
        EdgeBlendLeftStart,
        EdgeBlendRightStart,
        EdgeBlendTopStart,
        EdgeBlendBottomStart,
        EdgeBlendGammaAdjust,
        EdgeBlendBLUGammaAdjust,
        ScurvePower,
        Segmentation,
        ArrayHeight,
        ArrayWidth,
        ArrayHSet,
        ArrayVSet, 
    }

    /// <summary>
    /// The four line kinds that IEdgeBlendGroup.GetLine looks up and PositionChangedEventArgs
    /// reports.
    /// </summary>
    public enum EdgeBlendLineType
    {
        MinOuter,
        MinInner,
        MaxInner,
        MaxOuter
    }
}
