/*
 * Lists where a page control is shown. The values are implicit, running from OSD_ALL = 0 through
 * ALL = 6, and ProjectorPageControl defaults to ALL.
 */
using DRATEREX.Creator.Backend.Type.Converter;
using System.ComponentModel;

namespace DRATEREX.Creator.Backend.Type.ParameterControl
{
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum ControlTarget
    {
        [Description("OSD all")]
        OSD_ALL,
        [Description("OSD overlay")]
        OSD_OVERLAY,
        [Description("OSD touchscreen")]
        OSD_TOUCHSCREEN,
        [Description("OSD remote")]
        OSD_REMOTE,
        [Description("OSD touchscreen & remote")]
        OSD_TOUCHSCREEN_AND_REMOTE,
        [Description("Plugin")]
        PLUGIN,
        [Description("All")]
        ALL,
        /// <summary>
        /// These aliases carry PLUGIN's value 5 and ALL's value 6. They compare equal to those
        /// members and have no Description of their own.
        /// </summary>
        ParameterControlInternalP1 = PLUGIN,
        ParameterControlInternalP2 = ALL
    }
}
