/*
 * Takes the first double among the bound values and subtracts from it every later double, skipping
 * entries that are not doubles. It converts one way only.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace CommonViewModel
{
    //
    //		MultiConverter_SubtractDouble
    //
    public class MultiConverter_SubtractDouble : IMultiValueConverter
    {
        #region "// Member Value" ///////////////////////////////////////
        // signleton
        private static readonly MultiConverter_SubtractDouble _Instance = new MultiConverter_SubtractDouble();
        public static MultiConverter_SubtractDouble Instance { get { return _Instance; } }

        #endregion "// Member Value" ///////////////////////////////////////


        #region "// Method" /////////////////////////////////////////////////

        #region "// IValueConverter Members" ////////////////////
        public object Convert(object[] value, Type targetType, object parameter, CultureInfo culture)
        {
            // Stays 0.0 when the array is null, empty or holds no double.
            double dstVal = 0.0;

            int i;
            int cnt = (value != null ? value.Length : 0);

            if (cnt > 0)
            {
                // The first pass finds the starting double; break leaves i at that double's index.
                for (i = 0; i < cnt; i++)
                {
                    object elemVal = value[i];

                    if (elemVal is double)
                    {
                        dstVal = (double)elemVal;
                        break;
                    }
                }

                // i reaching cnt means the array holds no double at all, so 0.0 is returned.
                if (i >= cnt)
                    return dstVal;

                // Steps past the starting element so it is not subtracted from itself; [null,
                // 10.0, "x", 3.0, 2.0] starts at 10 and gives 10 - 3 - 2 = 5.0.
                i++;
                for (; i < cnt; i++)
                {
                    object elemVal = value[i];

                    if (elemVal is double)
                        dstVal -= (double)elemVal;
                }
            }

            return dstVal;
        }
        public object[] ConvertBack(object value, Type[] targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
        #endregion "// IValueConverter Members" ////////////////////

        #endregion "// Method" ///////////////////////////////////////////////		
    }
}
