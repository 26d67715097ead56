/*
 * Marks enum fields with attributes and reads them back. GetAttr looks up the field named by the
 * value's ToString and returns its first EnumAttr, or null if it has none.
 */
using System;
using System.Reflection;

namespace DRATEREX.Projector
{
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false, Inherited = true)]
    public class EnumAttr : Attribute
    {
        public EnumAttr()
        {

        }
    }


    public static class EnumExtension
    {
        public static EnumAttr GetAttr(this Enum value)
        {
            FieldInfo field = value.GetType().GetField(value.ToString());
            if (field == null)
                return null;

            EnumAttr[] attribs = (EnumAttr[])field.
                GetCustomAttributes(typeof(EnumAttr), false);

            // Attribute not found, return null:
            if (attribs.Length == 0)
                return null;

            // Attribute found, return it:
            return attribs[0];
        }
    }
}
