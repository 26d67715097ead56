/*
 * Shows an element only when a window's ResizeMode allows some resizing or minimizing. It converts
 * one way only.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace CommonViewModel
{

    //
    //		Converter_ResizeModeToVisibility
    //

    public class Converter_ResizeModeToVisibility : IValueConverter
    {
        #region "// Member Value" ///////////////////////////////////////
        // signleton
        private static readonly Converter_ResizeModeToVisibility _Instance = new Converter_ResizeModeToVisibility();
        public static Converter_ResizeModeToVisibility Instance { get { return _Instance; } }

        #endregion "// Member Value" ///////////////////////////////////////


        #region "// Method" /////////////////////////////////////////////////

        #region IValueConverter Members
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only NoResize hides the element; CanMinimize, CanResize and CanResizeWithGrip all
            // give Visible. A non-ResizeMode value, including null, gives Collapsed.
            return (value is ResizeMode) ?
                        (((ResizeMode)value == ResizeMode.NoResize) ? Visibility.Collapsed : Visibility.Visible) :
                        Visibility.Collapsed;
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // DoNothing: the target value never flows back.
            return Binding.DoNothing;
        }
        #endregion

        #endregion "// Method" ///////////////////////////////////////////////		
    }
}
