/*
 * Picks whether a projector condition tests for equality or inequality; EQUALS and NotEqual are
 * alias names for values 0 and 1.
 */
using DRATEREX.Creator.Backend.Type.Converter;
using System.ComponentModel;

namespace DRATEREX.Creator.Backend.Type.Projector
{
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum ProjectorConditionCompareType
    {
        [Description("Equal")]
        EQUAL,

        [Description("Not equal")]
        NOT_EQUAL,

        EQUALS = EQUAL,
        NotEqual = NOT_EQUAL
    }
}
