/*
 * Enumerates the kinds of parameter control, LINK (0) through PDF_DOCUMENT (10), then Label and
 * Competition, most tagged with a Description attribute.
 */
using DRATEREX.Creator.Backend.Type.Converter;
using System.ComponentModel;

namespace DRATEREX.Creator.Backend.Type.ParameterControl
{
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum ControlType
    {
        [Description("Link")]
        LINK,

        [Description("Range")]
        RANGE,

        [Description("Checkbox")]
        CHECKBOX,

        [Description("List")]
        LIST,

        [Description("Button")]
        BUTTON,

        [Description("Text")]
        TEXT,

        [Description("Network IP")]
        NETWORK_IP,

        [Description("Date")]
        DATE,

        [Description("Time")]
        TIME,

        [Description("Day of the week")]
        DAY_OF_THE_WEEK,

        [Description("PDF Document")]
        PDF_DOCUMENT,

        /// <summary>
        /// The names from here to PdfLink add no values, so SELF_MADE and ControlLink both equal
        /// LINK (0); ToString on a value with several names may return any of them.
        /// </summary>
        SELF_MADE = LINK,
        ControlLink = LINK,
        Button = BUTTON,
        Checkbox = CHECKBOX,
        Range = RANGE,
        Textbox = TEXT,
        List = LIST,
        DatePicker = DATE,
        DayOfWeekPicker = DAY_OF_THE_WEEK,
        TimePicker = TIME,
        PdfLink = PDF_DOCUMENT,
        /// <summary>
        /// Implicit numbering ends at PDF_DOCUMENT (10), so 11 and 12 are the first values no other
        /// member uses.
        /// </summary>
        [Description("Label")]
        Label = 11,
        [Description("Competition")]
        Competition = 12
    }
}
