/*
 * Returns the string at the index given by values[0] in the list given by values[1]. It converts
 * one way only.
 */
using System;
using System.Collections.Generic;

using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace CommonViewModel
{
    //
    //		MultiConverter_IdxToStringEl_IDString
    //		( Index to string List Element ID string )
    //
    public class MultiConverter_IdxToStringEl_IDString : IMultiValueConverter
    {
        // signleton
        private static readonly MultiConverter_IdxToStringEl_IDString _Instance = new MultiConverter_IdxToStringEl_IDString();
        public static MultiConverter_IdxToStringEl_IDString Instance { get { return _Instance; } }


        #region "// IValueConverter Members" ////////////////////

        public object Convert(object[] value, Type targetType, object parameter, CultureInfo culture)
        {
            // Values beyond the second are ignored. Fewer than two returns DoNothing, and a null
            // array throws.
            if (value.Length > 1)
            {
                object objVal = value[0];

                if (objVal is int)
                {
                    int idx = (int)objVal;
                    // A string array implements IList<string> and works here; a non-generic list
                    // does not, and gives DoNothing.
                    IList<string> listEls = value[1] as IList<string>;

                    // -1 (no selection) or an index past the end gives DoNothing; index 0 in ["a",
                    // "b"] gives "a".
                    if ((listEls != null) && (idx >= 0) && (idx < listEls.Count))
                        return listEls[idx];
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
