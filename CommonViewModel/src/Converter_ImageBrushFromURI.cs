/*
 * Builds an ImageBrush from an image file path, optionally decoding the bitmap to a pixel height
 * given as the parameter. The brush paints one untiled copy of the image over the whole target. A
 * missing, empty or non-string path gives null.
 */
using System;
using System.Globalization;

using System.Windows;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Media.Imaging;

using System.IO;

namespace CommonViewModel
{
    //
    //		Converter_ImageBrushFromURI
    //
    public class Converter_ImageBrushFromURI : IValueConverter
    {
        // signleton
        private static readonly Converter_ImageBrushFromURI _Instance = new Converter_ImageBrushFromURI();
        public static Converter_ImageBrushFromURI Instance { get { return _Instance; } }


        #region "// IValueConverter Members" ////////////////////

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string srcURIStr = value as string;
            // File.Exists tests a file-system path, so a relative path is resolved against the
            // process's current directory.
            if ((srcURIStr != null) && !string.IsNullOrEmpty(srcURIStr) && File.Exists(srcURIStr))
            {
                // RelativeOrAbsolute accepts either form of the path that passed the existence
                // check.
                Uri uri = new Uri(srcURIStr, UriKind.RelativeOrAbsolute);

                ImageBrush dstImgBrush = new ImageBrush();
                BitmapImage bmpImg = new BitmapImage();
                // Set on the brush, where rendering reads the scaling mode.
                RenderOptions.SetBitmapScalingMode(dstImgBrush, BitmapScalingMode.HighQuality);

                // BitmapImage properties must be set between BeginInit and EndInit; EndInit loads
                // the image from UriSource.
                bmpImg.BeginInit();
                {
                    string inputParam;
                    // Setting only DecodePixelHeight decodes the image at that height and keeps
                    // its aspect ratio; "64" gives a 64-pixel-high bitmap. Text that does not
                    // parse throws.
                    if (((inputParam = parameter as string) != null) && !string.IsNullOrEmpty(inputParam))
                        bmpImg.DecodePixelHeight = int.Parse(inputParam, culture.NumberFormat);
                    bmpImg.UriSource = uri;
                }
                bmpImg.EndInit();

                dstImgBrush.TileMode = TileMode.None;
                dstImgBrush.ViewboxUnits = BrushMappingMode.RelativeToBoundingBox;
                // In the default relative viewport units, (0,0,1,1) stretches one copy of the
                // image over the whole painted area.
                dstImgBrush.Viewport = new Rect(0, 0, 1, 1);
                dstImgBrush.ImageSource = bmpImg;

                return dstImgBrush;
            }

            return null;
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Binding.DoNothing;
        }

        #endregion "// IValueConverter Members" ////////////////////
    }
}
