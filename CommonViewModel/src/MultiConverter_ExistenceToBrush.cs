/*
 * Picks one of two brushes by whether the first bound value is non-null. It expects exactly three
 * values: the value to test, the brush used when it is present, and the brush used when it is
 * absent.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Data;
using System.Globalization;

namespace CommonViewModel
{
    //
    //		MultiConverter_ExistenceToBrush
    //
    public class MultiConverter_ExistenceToBrush : IMultiValueConverter
    {
        // signleton
        private static readonly MultiConverter_ExistenceToBrush _Instance = new MultiConverter_ExistenceToBrush();
        public static MultiConverter_ExistenceToBrush Instance { get { return _Instance; } }


        #region "// IValueConverter Members" ////////////////////

        public object Convert(object[] value, Type targetType, object parameter, CultureInfo culture)
        {
            // Any other count, or a value that is not a Brush, returns DoNothing, so the target
            // keeps its current brush. A null array throws.
            if (value.Length == 3)
            {
                Brush existenceBrush = value[1] as Brush;

                if (existenceBrush != null)
                {
                    Brush nonExistenceBrush = value[2] as Brush;

                    if (nonExistenceBrush != null)
                        return (value[0] != null) ? existenceBrush : nonExistenceBrush;
                }
            }

            return Binding.DoNothing;
        }
        public object[] ConvertBack(object value, Type[] targetType, object parameter, CultureInfo culture)
        {
            return null;
        }

        #endregion "// IValueConverter Members" ////////////////////
    }
}
