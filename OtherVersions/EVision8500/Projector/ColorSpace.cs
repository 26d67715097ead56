/*
 * Lists the color space choices as codes 0 to 4, with Auto at 0.
 */
namespace DRATEREX.Projector.EVision8500
{
    public enum ColorSpace
    {
		Auto	= 0,
		YPbPr   = 1,
		YCbCr	= 2,
        RGBPC   = 3,
        RGBVideo= 4
    }
}
