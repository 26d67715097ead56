using System;
using System.Globalization;
using System.Windows.Data;

namespace CommonViewModel
{
    /// <summary>
    /// True when the bound value exists (is not null).
    /// </summary>
    public class Converter_ExistenceToBool : IValueConverter
    {
        private static readonly Converter_ExistenceToBool _Instance = new Converter_ExistenceToBool();
        public static Converter_ExistenceToBool Instance { get { return _Instance; } }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value != null;
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
