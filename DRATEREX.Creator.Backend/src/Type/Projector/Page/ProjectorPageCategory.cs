using DRATEREX.Creator.Backend.Type.Converter;
using System.ComponentModel;

namespace DRATEREX.Creator.Backend.Type.Projector.Page
{
    /// <summary>
    /// The available types of <see cref="IProjectorPage"/>
    /// </summary>
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum ProjectorPageCategory
    {
        /// <summary>
        /// None
        /// </summary>
        [Description("None")]
        NONE,

        /// <summary>
        /// Input page
        /// </summary>
        [Description("Input")]
        INPUT,

        /// <summary>
        /// Lens page
        /// </summary>
        [Description("Lens")]
        LENS,

        /// <summary>
        /// Image page
        /// </summary>
        [Description("Image")]
        IMAGE,

        /// <summary>
        /// Colour page
        /// </summary>
        [Description("Colour")]
        COLOUR,

        /// <summary>
        /// Geometry page
        /// </summary>
        [Description("Geometry")]
        GEOMETRY,

        /// <summary>
        /// Lamps page
        /// </summary>
        [Description("Lamps")]
        LAMPS,

        /// <summary>
        /// 3D page
        /// </summary>
        [Description("3D")]
        _3D,

        /// <summary>
        /// Information page
        /// </summary>
        [Description("Information")]
        INFORMATION,

        /// <summary>
        /// Setup page
        /// </summary>
        [Description("Setup")]
        SETUP,

        UNKNOWN = NONE,
        [Description("Output")]
        Output = 10,
        [Description("Schedules")]
        Schedules = 11,
        [Description("Test")]
        Test = 12,
        [Description("EMP")]
        Emp = 13
    }
}
