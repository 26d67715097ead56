/*
 * Enumerates the flags a projector entry can carry, from UNSPECIFIED (0) to WRITE_ONLY (12), each
 * with a Description attribute.
 */
using DRATEREX.Creator.Backend.Type.Converter;
using System.ComponentModel;

namespace DRATEREX.Creator.Backend.Type.Projector
{
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum ProjectorFlagType
    {
        /// <summary>
        /// UNSPECIFIED is 0, so it is the value a new field of this type holds before anything is
        /// assigned.
        /// </summary>
        [Description("Unspecified")]
        UNSPECIFIED,

        [Description("Additional commands")]
        ADDITIONAL_COMMANDS,

        [Description("Complete prompt data")]
        COMPLETE_PROMPT_DATA,

        [Description("Display format")]
        DISPLAY_FORMAT,

        [Description("Local")]
        LOCAL,

        [Description("Modal modifier")]
        MODAL_MODIFIER,

        [Description("Modal")]
        MODAL,

        [Description("Prompt")]
        PROMPT,

        [Description("Progress message")]
        PROGRESS_MESSAGE,

        [Description("Remote edit")]
        REMOTE_EDIT,

        [Description("Single shot")]
        SINGLE_SHOT,

        [Description("Static")]
        STATIC,

        [Description("Write only")]
        WRITE_ONLY,

        /// <summary>
        /// UNKNOWN is an alias with value 0, so parsing the name UNKNOWN yields UNSPECIFIED rather
        /// than a separate value.
        /// </summary>
        UNKNOWN = UNSPECIFIED
    }
}
