/*
 * Lists the kinds of button a parameter control can be, each with a Description text for the
 * EnumDescriptionTypeConverter attached to the enum. ProjectorPageControl compares a control's
 * TypeVariant against these values.
 */
using DRATEREX.Creator.Backend.Type.Converter;
using System;
using System.ComponentModel;

namespace DRATEREX.Creator.Backend.Type.ParameterControl
{
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum ButtonType
    {
        [Description("Button")]
        BUTTON = 0,
        [Description("Gamut editor")]
        GAMUT_EDITOR = 1,
        [Description("Screen editor")]
        SCREEN_EDITOR = 2,
        [Description("Mask editor")]
        MASK_EDITOR = 3,
        [Description("Manual protocol entry")]
        MANUAL_PROTOCOL_ENTRY = 4,
        [Description("Log viewer")]
        LOG_VIEWER = 5,
        /// <summary>
        /// These aliases reuse the values 0, 2 and 3 and compare equal to BUTTON, SCREEN_EDITOR and
        /// MASK_EDITOR. They carry no Description.
        /// </summary>
        ControlButton = BUTTON,
        ControlButtonScreenEditor = SCREEN_EDITOR,
        ControlButtonMaskEditor = MASK_EDITOR
    }
}
