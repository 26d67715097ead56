/*
 * Multi-binding converter that gives true only when every bound value is a true bool. It converts
 * one way only.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace CommonViewModel
{
    //
    //		MultiConverter_BoolAll
    //
    public class MultiConverter_BoolAll : IMultiValueConverter
    {
        // signleton
        private static readonly MultiConverter_BoolAll _Instance = new MultiConverter_BoolAll();
        public static MultiConverter_BoolAll Instance { get { return _Instance; } }


        #region "// IValueConverter Members" ////////////////////

        public object Convert(object[] value, Type targetType, object parameter, CultureInfo culture)
        {
            int i;
            int trueCnt = 0;
            int cnt = (value != null ? value.Length : 0);
            // A null or empty array gives false, not a vacuous true.
            if (cnt <= 0)
                return false;

            for (i = 0; i < cnt; i++)
            {
                object elemVal = value[i];

                // Non-bool entries, such as null or DependencyProperty.UnsetValue from an
                // unresolved binding, are not counted as true and so make the result false.
                if (elemVal is bool && ((bool)elemVal) == true)
                    trueCnt++;
            }

            // [true, true] counts 2 of 2 and gives true; [true, null] counts 1 of 2 and gives
            // false.
            return cnt == trueCnt;
        }
        public object[] ConvertBack(object value, Type[] targetType, object parameter, CultureInfo culture)
        {
            return null;
        }

        #endregion "// IValueConverter Members" ////////////////////
    }
}
