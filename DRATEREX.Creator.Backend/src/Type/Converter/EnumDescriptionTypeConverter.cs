using System;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;

namespace DRATEREX.Creator.Backend.Type.Converter
{
    /// <summary>
    /// Shows an enum member by the text of its Description attribute (the member name when it has none).
    /// </summary>
    public class EnumDescriptionTypeConverter : EnumConverter
    {
        public EnumDescriptionTypeConverter(System.Type type) : base(type) { }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, System.Type destinationType)
        {
            if (destinationType == typeof(string) && value != null)
            {
                // An alias member shares its value with the described member, so every field of that value is looked at.
                foreach (var field in value.GetType().GetFields(BindingFlags.Public | BindingFlags.Static))
                {
                    var attributes = (DescriptionAttribute[])field.GetCustomAttributes(typeof(DescriptionAttribute), false);
                    if (attributes.Length > 0 && !string.IsNullOrEmpty(attributes[0].Description) && field.GetValue(null).Equals(value))
                        return attributes[0].Description;
                }
                return value.ToString();
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
