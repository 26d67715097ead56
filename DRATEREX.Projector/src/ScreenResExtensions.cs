/*
 * Maps ScreenResolution values to pixel sizes and display text through extension methods backed by
 * a fixed set of MaxResPixel constants. ToMaxPixel, Width and Height each switch on the value, but
 * their fallbacks differ. ToMaxPixel returns 1024 x 768 for any unlisted value, while Width and
 * Height return the 3840 x 2176 figures. ToDisplayString reads a DescriptionAttribute by
 * reflection and falls back to the enum's own name.
 */
using System;
using System.ComponentModel;
using System.Reflection;

namespace DRATEREX.Tools
{
    public struct MaxResPixel
    {
        public int X;
        public int Y;
        /// <summary>
        /// Formats as "(1920 x1080)", with no space between the x and the height.
        /// </summary>
        public override string ToString() { return "(" + X.ToString() + " x" + Y.ToString() + ")"; }
    }

    public static class ScreenResolutionExtensions
    {
        private static readonly MaxResPixel MaxPixXGA = new MaxResPixel { X = 1024, Y = 768 };
        private static readonly MaxResPixel MaxPix720P = new MaxResPixel { X = 1280, Y = 720 };
        private static readonly MaxResPixel MaxPixWXGA_768 = new MaxResPixel { X = 1280, Y = 768 };
        private static readonly MaxResPixel MaxPixWXGA_800 = new MaxResPixel { X = 1280, Y = 800 };
        private static readonly MaxResPixel MaxPix1080P = new MaxResPixel { X = 1920, Y = 1080 };
        private static readonly MaxResPixel MaxPixWUXGA = new MaxResPixel { X = 1920, Y = 1200 };
        private static readonly MaxResPixel MaxPixWQ = new MaxResPixel { X = 2760, Y = 1608 };
        private static readonly MaxResPixel MaxPix4K = new MaxResPixel { X = 3840, Y = 2176 };

        /// <summary>
        /// Public and separate from the mapped sizes; none of the methods here returns it.
        /// </summary>
        public static readonly MaxResPixel MaxPix4K_Supported = new MaxResPixel { X = 4064, Y = 2464 };
        
        /// <summary>
        /// RES_XGA has no case of its own and reaches the final return, which gives the same 1024 x
        /// 768 result.
        /// </summary>
        public static MaxResPixel ToMaxPixel(this ScreenResolution r)
        {
            switch (r)
            {
                case ScreenResolution.RES_720P: return MaxPix720P;
                case ScreenResolution.RES_WXGA_768: return MaxPixWXGA_768;
                case ScreenResolution.RES_WXGA_800: return MaxPixWXGA_800;
                case ScreenResolution.RES_1080P: return MaxPix1080P;
                case ScreenResolution.RES_WUXGA: return MaxPixWUXGA;
                case ScreenResolution.RES_WQ: return MaxPixWQ;
                case ScreenResolution.RES_4K: return MaxPix4K;
            }
            return MaxPixXGA;
        }

        public static string ToDisplayString(this ScreenResolution s) { return GetEnumDescription(s); }


        /// <summary>
        /// Looks up the public field named by the value. A value that is not a single named member,
        /// such as an undefined number, yields no field, so the plain ToString text is returned.
        /// Members without the attribute also fall back to their name.
        /// </summary>
        public static string GetEnumDescription(this Enum value)
        {
            //Get the Description attribute value for the enum value
            FieldInfo fi = value.GetType().GetField(value.ToString());
            DescriptionAttribute attribute = (fi == null) ? null : (DescriptionAttribute)Attribute.GetCustomAttribute(fi, typeof(DescriptionAttribute));
            return (attribute == null) ? value.ToString() : attribute.Description;
        }

        /// <summary>
        /// Listed values return their own width, so RES_WUXGA gives 1920; anything else gives the
        /// 4K width of 3840.
        /// </summary>
        public static int Width(this ScreenResolution s)
        {
            switch (s)
            {
                case ScreenResolution.RES_XGA: return MaxPixXGA.X;
                case ScreenResolution.RES_720P: return MaxPix720P.X;
                case ScreenResolution.RES_WXGA_768: return MaxPixWXGA_768.X;
                case ScreenResolution.RES_WXGA_800: return MaxPixWXGA_800.X;
                case ScreenResolution.RES_1080P: return MaxPix1080P.X;
                case ScreenResolution.RES_WUXGA: return MaxPixWUXGA.X;
                case ScreenResolution.RES_WQ: return MaxPixWQ.X;
                case ScreenResolution.RES_4K: return MaxPix4K.X;
            }
            return MaxPix4K.X;
        }

        /// <summary>
        /// Mirrors Width for the vertical size, so RES_WXGA_800 gives 800; unlisted values give
        /// 2176.
        /// </summary>
        public static int Height(this ScreenResolution s)
        {
            switch (s)
            {
                case ScreenResolution.RES_XGA: return MaxPixXGA.Y;
                case ScreenResolution.RES_720P: return MaxPix720P.Y;
                case ScreenResolution.RES_WXGA_768: return MaxPixWXGA_768.Y;
                case ScreenResolution.RES_WXGA_800: return MaxPixWXGA_800.Y;
                case ScreenResolution.RES_1080P: return MaxPix1080P.Y;
                case ScreenResolution.RES_WUXGA: return MaxPixWUXGA.Y;
                case ScreenResolution.RES_WQ: return MaxPixWQ.Y;
                case ScreenResolution.RES_4K: return MaxPix4K.Y;
            }
            return MaxPix4K.Y;
        }
    } // class ScreenResolutionExtensions 

} // <- namespace DRATEREX.Tools
