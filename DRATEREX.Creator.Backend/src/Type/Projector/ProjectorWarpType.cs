/*
 * Selects the warp option of a projector, numbered 0 to 4; NONE is 0, so an unset field of this
 * type means no warp option.
 */
using DRATEREX.Creator.Backend.Type.Converter;
using System.ComponentModel;

namespace DRATEREX.Creator.Backend.Type.Projector
{
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum ProjectorWarpType
    {
        [Description("None")]
        NONE,

        [Description("I chips")]
        ICHIPS,

        [Description("Omnitek 4064")]
        OMNITEK_4064,

        [Description("Omnitek 2760")]
        OMNITEK_2760,

        [Description("Omnitek dual resolution")]
        OMNITEK_DUAL_RESOLUTION
    }
}
