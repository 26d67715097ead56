/*
 * Names the text box variants, TEXTBOX (0) through PIN_TEXTBOX (5), each with a Description
 * attribute, plus alias names.
 */
using DRATEREX.Creator.Backend.Type.Converter;
using System.ComponentModel;

namespace DRATEREX.Creator.Backend.Type.ParameterControl
{
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum TextBoxType
    {
        [Description("Textbox")]
        TEXTBOX,

        [Description("Label")]
        LABEL,

        [Description("Read-only textbox")]
        READ_ONLY_TEXTBOX,

        [Description("Validation textbox")]
        VALIDATION_TEXTBOX,

        [Description("Multiline textbox")]
        MULTILINE_TEXTBOX,

        [Description("Pin textbox")]
        PIN_TEXTBOX,
        /// <summary>
        /// These aliases add no values: ControlInputTextbox is 0 like TEXTBOX and
        /// ControlStatusTextbox is 1 like LABEL; MULTILINE_TEXTBOX and PIN_TEXTBOX have no alias.
        /// </summary>
        ControlInputTextbox = TEXTBOX,
        ControlOutputTextbox = READ_ONLY_TEXTBOX,
        ControlStatusTextbox = LABEL,
        ControlRegexTextbox = VALIDATION_TEXTBOX
    }
}
