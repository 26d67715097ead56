/*
 * Lists projector types numbered 0 to 4; UNDEFINED is a second name for UNSPECIFIED (0), which is
 * also the default value.
 */
using DRATEREX.Creator.Backend.Type.Converter;
using System.ComponentModel;

namespace DRATEREX.Creator.Backend.Type.Projector
{
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum ProjectorType
    {
        [Description("Unspecified")]
        UNSPECIFIED,

        [Description("Lamp")]
        LAMP,

        [Description("Laser")]
        LASER,

        [Description("Led")]
        LED,

        [Description("Head")]
        HEAD,

        UNDEFINED = UNSPECIFIED
    }
}
