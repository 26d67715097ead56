namespace DRATEREX.Tools
{
    /// <summary>
    /// ColorMax (TCGD) helpers shared by the models' task panes.
    /// </summary>
    public static class ColorMaxHelper
    {
        /// <summary>
        /// Works out where a secondary colour lands in x,y chromaticity: the point where the edge joining two
        /// primaries meets the line from the third primary through white (yellow: red-green edge and blue-white
        /// line; cyan: blue-green and red-white; magenta: red-blue and green-white). Any other colour leaves
        /// x and y unchanged.
        /// </summary>
        public static void TCGDCalculateCMY(decimal rx, decimal ry, decimal bx, decimal by, decimal gx, decimal gy, decimal wx, decimal wy, ref decimal x, ref decimal y, TCGDSupportedColours colour)
        {
            switch (colour)
            {
                case TCGDSupportedColours.Yellow: Intersect(rx, ry, gx, gy, bx, by, wx, wy, ref x, ref y); break;
                case TCGDSupportedColours.Cyan: Intersect(bx, by, gx, gy, rx, ry, wx, wy, ref x, ref y); break;
                case TCGDSupportedColours.Magenta: Intersect(rx, ry, bx, by, gx, gy, wx, wy, ref x, ref y); break;
            }
        }

        /// <summary>
        /// The crossing of the line through (ax,ay)-(bx,by) with the line through (cx,cy)-(dx,dy).
        /// </summary>
        private static void Intersect(decimal ax, decimal ay, decimal bx, decimal by, decimal cx, decimal cy, decimal dx, decimal dy, ref decimal x, ref decimal y)
        {
            decimal s1 = (ay - by) / (ax - bx);
            decimal s2 = (dy - cy) / (dx - cx);
            decimal k1 = ay - ax * s1;
            decimal k2 = cy - cx * s2;
            x = (k2 - k1) / (s1 - s2);
            y = s1 * x + k1;
        }
    }
}
