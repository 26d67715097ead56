/*
 * Classifies how a projector page condition is evaluated, numbered 0 to 3, with NONE as the 0
 * value an uninitialized field of this type holds.
 */
using DRATEREX.Creator.Backend.Type.Converter;
using System.ComponentModel;

namespace DRATEREX.Creator.Backend.Type.Projector
{
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum ProjectorConditionType
    {
        [Description("None")]
        NONE,

        [Description("Parameter comparison")]
        PARAMETER_COMPARISON,

        [Description("Truth comparison")]
        TRUTH_COMPARISON,

        [Description("Value comparison")]
        VALUE_COMPARISON
    }
}
