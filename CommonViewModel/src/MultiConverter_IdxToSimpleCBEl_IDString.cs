/*
 * Returns the ID, formatted with the binding culture, of the SimpleComboBoxElement at a selected
 * index in a bound list. values[0] is the index and values[1] is the list. It converts one way
 * only.
 */
using System;
using System.Collections.Generic;

using System.Globalization;
using System.Windows;
using System.Windows.Data;

using CommonHelper_UI;

namespace CommonViewModel
{
    //
    //		MultiConverter_IdxToSimpleCBEl_IDString
    //		( Index to SimpleCB ID string )
    //
    public class MultiConverter_IdxToSimpleCBEl_IDString : IMultiValueConverter
    {
        // signleton
        private static readonly MultiConverter_IdxToSimpleCBEl_IDString _Instance = new MultiConverter_IdxToSimpleCBEl_IDString();
        public static MultiConverter_IdxToSimpleCBEl_IDString Instance { get { return _Instance; } }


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
                    // The list must implement IList<SimpleComboBoxElement>; any other type gives
                    // DoNothing.
                    IList<SimpleComboBoxElement> listEls = value[1] as IList<SimpleComboBoxElement>;

                    // The range check turns -1 (no selection) or an index past the end into
                    // DoNothing instead of an exception; index 2 in a three-element list gives the
                    // third element's ID.
                    if ((listEls != null) && (idx >= 0) && (idx < listEls.Count))
                        return listEls[idx].ID.ToString(culture.NumberFormat);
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
