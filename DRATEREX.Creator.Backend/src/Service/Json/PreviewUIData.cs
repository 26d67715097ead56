/*
 * Plain data classes that carry a preview of a projector UI: projector settings, a list of menu
 * pages with their controls, page conditions and parameter values. There is no behaviour here.
 * Member names mix camelCase and snake_case, and a JSON serializer with default settings uses them
 * unchanged as keys, so renaming one changes the data format. Most settings are strings, even ones
 * that read like flags or numbers, while a few members are bool or int. Pages point to their
 * parent through parent_page_id, and a control can point to another page through target_page_id.
 */
using System;
using System.Collections.Generic;

namespace DRATEREX.Creator.Backend.Service.Json
{
    public class PreviewUIData
    {
        public String projectorId { get; set; }
        public String projectorName { get; set; }
        public String osdEnabled { get; set; }
        public String osdNotifications { get; set; }
        public String osdInputSourceNotify { get; set; }
        public String osdVerson { get; set; }
        public String brightness { get; set; }
        /// <summary>
        /// Each of brightness, contrast and gamma is paired with a list of strings kept next to its
        /// value.
        /// </summary>
        public List<String> brightnessDependencies { get; set; }
        public String contrast { get; set; }
        public List<String> contrastDependencies { get; set; }
        public String gamma { get; set; }
        public List<String> gammaDependencies { get; set; }
        public String input { get; set; }
        public String networkAddress { get; set; }
        public String osdUpdatePageTitle { get; set; }
        /// <summary>
        /// A bool, unlike the other osd settings, which are carried as strings.
        /// </summary>
        public bool osdPinSupported { get; set; }
        public String osdPinEnabled { get; set; }
        public String osdPinNumber { get; set; }
        public String udpLog { get; set; }
        public String systemPower { get; set; }
        public String systemShutter { get; set; }
        /// <summary>
        /// The pages of the menu, the conditions between parameters and the list of parameter
        /// entries of the preview.
        /// </summary>
        public List<PreviewUIPage> menus { get; set; }
        public List<PreviewUIParameterConditions> pageConditions { get; set; }
        public List<PreviewUIParameters> parameters { get; set; }
    }

    public class PreviewUIDropDownList
    {
        public String text { get; set; }
        /// <summary>
        /// One drop-down entry: its visible text plus a values string.
        /// </summary>
        public String values { get; set; }
    }

    public class PreviewUIPage
    {
        /// <summary>
        /// page_id identifies the page and parent_page_id names its parent, so the flat menus list
        /// describes a tree.
        /// </summary>
        public int page_id { get; set; }
        public int parent_page_id { get; set; }
        public String page_title { get; set; }
        public List<PreviewUIParameterControls> parameter_controls { get; set; }
        /// <summary>
        /// Holds parameter names as plain strings, not PreviewUIParameters objects.
        /// </summary>
        public List<String> required_parameters { get; set; }
        public List<PreviewUIPageFlag> flags { get; set; }
    }

    public class PreviewUIPageFlag
    {
        public String format { get; set; }
        public String value { get; set; }
        public String type { get; set; }
    }

    public class PreviewUIParameterConditions
    {
        public String conditionParameter { get; set; }
        /// <summary>
        /// Three bool flags sit beside string fields that carry the condition and comparison kinds
        /// as text.
        /// </summary>
        public bool isOverlay { get; set; }
        public bool isRemote { get; set; }
        public bool isTouchScreen { get; set; }
        public String conditionType { get; set; }
        public String conditionCompareType { get; set; }
        public String comparisonParameter { get; set; }
        public String targetParameter { get; set; }
    }

    public class PreviewUIParameterControls
    {
        public String label { get; set; }
        public String type { get; set; }
        public List<String> parameter_format { get; set; }
        /// <summary>
        /// Being an int, this is 0 when the key is absent from the input.
        /// </summary>
        public int target_page_id { get; set; }
        public List<PreviewUIRange> range { get; set; }
        public String parameter_checkbox_format { get; set; }
        /// <summary>
        /// Carries both a checkbox list and a drop-down list; nothing in this class ties either one
        /// to the type string.
        /// </summary>
        public PreviewUIParameterValues values { get; set; }
        public String icon_source { get; set; }
        public bool enabled { get; set; }
        public bool isOverlay { get; set; }
        public bool isTouchScreen { get; set; }
        public bool isRemote { get; set; }
        public bool canWrite { get; set; }
        /// <summary>
        /// Uses the same guid, description and source trio as ParameterPdf.
        /// </summary>
        public PreviewUIPdf pdf { get; set; }
    }

    public class PreviewUIParameters
    {
        public String displayName { get; set; }
        public String format { get; set; }
        public String value { get; set; }
    }

    public class PreviewUIParameterValues
    {
        public List<String> checkbox { get; set; }
        public List<PreviewUIDropDownList> dropdownlist { get; set; }
    }

    public class PreviewUIPdf
    {
        public String guid { get; set; }
        public String description { get; set; }
        public String source { get; set; }
    }

    public class PreviewUIRange
    {
        /// <summary>
        /// Integer bounds and step, so a range cannot hold fractional values.
        /// </summary>
        public int low { get; set; }
        public int high { get; set; }
        public int step { get; set; }
    }
}
