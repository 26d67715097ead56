/*
 * Chooses between two content elements by window state. values[0] is a WindowState, and values[1]
 * and values[2] are FrameworkElements.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace CommonViewModel
{
    //
    //		MultiConverter_WndStateToContent
    //		( Window State to Content )
    //
    public class MultiConverter_WndStateToContent : IMultiValueConverter
    {
        // signleton
        private static readonly MultiConverter_WndStateToContent _Instance = new MultiConverter_WndStateToContent();
        public static MultiConverter_WndStateToContent Instance { get { return _Instance; } }


        #region "// IValueConverter Members" ////////////////////

        public object Convert(object[] value, Type targetType, object parameter, CultureInfo culture)
        {
            // At least three values are needed and any extra ones are ignored; a null array
            // throws.
            if (value.Length > 2)
            {
                object objVal = value[0];

                if (objVal is WindowState)
                {
                    WindowState wndState = (WindowState)objVal;
                    FrameworkElement maxContent = value[1] as FrameworkElement;

                    if (maxContent != null)
                    {
                        FrameworkElement normalContent = value[2] as FrameworkElement;

                        // Both elements must be FrameworkElements before either is chosen;
                        // otherwise the result is DoNothing.
                        if (normalContent != null)
                        {
                            // The mapping is crossed: Maximized returns values[2] and Normal
                            // returns values[1].
                            if (wndState == WindowState.Maximized)
                                return normalContent;
                            if (wndState == WindowState.Normal)
                                return maxContent;
                        }
                    }
                }
            }

            // Minimized, or any check that fails, gives DoNothing, so the content already shown
            // stays in place.
            return Binding.DoNothing;
        }
        public object[] ConvertBack(object value, Type[] targetType, object parameter, CultureInfo culture)
        {
            return null;
        }

        #endregion "// IValueConverter Members" ////////////////////
    }
}
