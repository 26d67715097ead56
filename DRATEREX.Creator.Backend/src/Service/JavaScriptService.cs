/*
 * Generates the JavaScript files that describe one projector's on-screen display menu, using the
 * XML data stored for the projector's GUID. Export loads every input first. Each private Export
 * method then builds the text of one file in a StringBuilder, and ToFile writes it to disk. The
 * main file calls objects in the other four files by their global names (osd<Name>Params, Types,
 * Conditions and Combined). Those names and the file names all come from ToJavaScriptName and
 * ToJavaScriptUnderscoreFormat applied to the projector name, so every file must derive them the
 * same way.
 */
using DRATEREX.Creator.Backend.Model;
using DRATEREX.Creator.Backend.Model.Lists;
using DRATEREX.Creator.Backend.Type;
using DRATEREX.Creator.Backend.Type.Data;
using DRATEREX.Creator.Backend.Type.ParameterControl;
using DRATEREX.Creator.Backend.Type.Projector;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Serialization;

namespace DRATEREX.Creator.Backend.Service
{
    /*
     * The JavaScript Service class provides the methods for creating
     * the JavaScript object for a projector (for interfacing with the
     * projector OSD).
     */

    public static class JavaScriptService
    {
        /// <summary>
        /// Writes five files into folder: &lt;name&gt;_combined.js, &lt;name&gt;_conditions.js,
        /// &lt;name&gt;_types.js, &lt;name&gt;_parameters.js and &lt;name&gt;.js. Returns true only
        /// when all five writes succeed.
        /// </summary>
        public static bool Export(string folder, string guid)
        {
            // Everything is loaded before any file is written. Missing or unreadable data files
            // come back as empty collections, except the projector itself and an unreadable page
            // collection, which stops the export before anything is written.
            Projector projector = GetProjector(guid);
            ProjectorPageCollection collection = GetProjectorPageCollection(guid);
            // A null collection means the page file exists but could not be deserialised, so no
            // file is written at all.
            if (collection == null)
            {
                return false;
            }
            // Custom types are looked up by GUID later: list controls in ExportMain resolve their
            // ControlData against this list.
            List<ProjectorCustomType> customTypes = GetProjectorCustomTypes(guid);
            // Page-derived parameters, unique by format. They decide which properties the
            // parameters file declares and which are pushed into its params array.
            List<Parameter> parameters = GetProjectorParameters(collection);
            // The mappings supply the formats of the well-known OSD values. A member left null
            // falls back to a fixed default format in ExportMain.
            ProjectorParameterMappings mappings = GetProjectorParameterMappings(guid);
            List<ProjectorFlag> flags = GetProjectorFlags(guid);
            List<CombinedParameter> combinedParameters = GetProjectorCombinedParameters(guid);
            List<ProjectorCondition> conditions = GetProjectorConditions(guid);
            // The shared parameter catalogue. Conditions and additional-command flags store
            // parameter GUIDs, and those GUIDs are resolved against this list rather than the
            // page-derived one.
            List<Parameter> allParameters = GetAllProjectorParameters(collection);

            // Create combined javascript object.
            bool success1 = ExportCombined(folder, projector, combinedParameters);

            // Create conditional javascript object.
            bool success2 = ExportConditions(folder, projector, conditions, allParameters);

            // Create types javascript object.
            bool success3 = ExportCustomTypes(folder, projector, customTypes);

            // Create parameters javascript object.
            bool success4 = ExportParameters(folder, projector, parameters);

            // Create main javascript object.
            bool success5 = ExportMain(folder, projector, collection, customTypes, parameters, mappings, flags, allParameters, combinedParameters);

            // Each export runs and stores its result before this line, so a failed write does not
            // stop the later files from being attempted. This line only combines the results.
            return success1 && success2 && success3 && success4 && success5;
        }

        /// <summary>
        /// Builds identifiers by title-casing with the en-US culture (user overrides off) and
        /// removing spaces. The result does not depend on the machine's culture. Example: "input
        /// source" gives "Input Source", then "InputSource". As a class name it stays
        /// "InputSource"; as a member name it becomes "_inputSource". Title-casing leaves words
        /// that are entirely upper case as they are, so "HDMI list" gives "HDMIList" or
        /// "_hDMIList".
        /// </summary>
        public static string ToJavaScriptName(this string name, bool isClass)
        {
            // Use invariant culture as the name may be represented as a variable.
            string jsString = new CultureInfo("en-US", false).TextInfo.ToTitleCase(name).Replace(" ", "");
            // The empty check stops jsString[0] from being read on an empty result. Class names
            // get no underscore prefix.
            if (!isClass && !string.IsNullOrEmpty(jsString))
            {
                return string.Concat("_", char.ToLowerInvariant(jsString[0]), jsString.Substring(1));
            }
            return jsString;
        }

        /// <summary>
        /// Used for output file names, page variable names and asset paths. Example: "4K Projector"
        /// becomes "four_K Projector", then "four_k projector", then "four_k_projector". Null or
        /// empty input gives an empty string.
        /// </summary>
        public static string ToJavaScriptUnderscoreFormat(this string name)
        {
            if (!string.IsNullOrEmpty(name))
            {
                // Only a leading digit is spelled out, so "12 bit" becomes "one_2_bit". Only
                // spaces become underscores; other characters are left as they are.
                return ResolveStartingNumber(name).ToLower().Replace(" ", "_");
            }
            return string.Empty;
        }

        /// <summary>
        /// Emits osd&lt;Name&gt;Combined. Its updateCombinedParameterValues takes a reply carrying
        /// several values for one format and fans them out to the child formats. Example: combined
        /// format "*abc" with children "*x" and "*y", and the message "ack abc = 1, 2". The param
        /// becomes "*abc" and the values become ["1", " 2"]. The code then sets "*x" to "1" and
        /// "*y" to "2".
        /// </summary>
        private static bool ExportCombined(string folder, Projector projector, List<CombinedParameter> combinedParameters)
        {
            // The file name here and the one written in the header comment below are built the
            // same way, so they always agree.
            string filename = string.Format("{0}/{1}_combined.js", folder, ToJavaScriptUnderscoreFormat(projector.Name));

            // create a combined sb
            StringBuilder sb = new StringBuilder();

            // add header
            sb.AppendLine("/*");
            sb.AppendLine(" * Brightline Visual");
            sb.AppendLine(" *");
            sb.AppendLine(string.Format(" * Filename: {0}_combined.js", ToJavaScriptUnderscoreFormat(projector.Name)));
            sb.AppendLine(" * Author: Projector Creator Tool");
            sb.AppendLine(" *");
            sb.AppendLine(" * About:");
            sb.AppendLine(string.Format(" * The {0} combined class that handles the combined parameters.", projector.Name));
            sb.AppendLine(" */");
            sb.AppendLine("");
            // This global name must match the one ExportMain calls from its
            // updateCombinedParameterValues delegate.
            sb.AppendLine(string.Format("var osd{0}Combined = {{", ToJavaScriptName(projector.Name, true)));

            sb.AppendLine("");
            sb.AppendLine("    /*");
            sb.AppendLine("     * Update the combined parameter values from the message string.");
            sb.AppendLine("     * @param {type} message The message with the combined parameter values.");
            sb.AppendLine("     * @returns {undefined} No return value.");
            sb.AppendLine("     */");
            sb.AppendLine("");
            // Generated JavaScript starts here. The message is split on " = ", and the leading
            // "ack " is turned into the '*' prefix that the stored formats carry.
            sb.AppendLine("    updateCombinedParameterValues: function(message) {");
            sb.AppendLine("");
            sb.AppendLine("        var param;");
            sb.AppendLine("        var values;");
            sb.AppendLine("");
            sb.AppendLine("        // Split the message string into parameter and value strings.");
            sb.AppendLine("        var msg_split = message.split(' = ');");
            sb.AppendLine("        if (msg_split.length >= 1) {");
            sb.AppendLine("            param = msg_split[0].replace('ack ', '*');");
            // A message without " = " has no second element, so the generated function returns
            // without updating anything.
            sb.AppendLine("            if (typeof msg_split[1] !== 'undefined' && msg_split[1] !== null) {");
            sb.AppendLine("                values = msg_split[1].trim().split(',');");
            sb.AppendLine("            }");
            sb.AppendLine("            else {");
            sb.AppendLine("                // If the return value is non-sensical then all we can do is return.");
            sb.AppendLine("                return;");
            sb.AppendLine("            }");
            sb.AppendLine("        }");
            sb.AppendLine("");
            sb.AppendLine("        // Check for the different types of combined messages supported on the ");
            sb.AppendLine("        // Insight 4k.");

            // Each combined parameter gets its own separate if block; the blocks are not chained
            // with else. An empty list produces a function that only parses the message.
            foreach (CombinedParameter combinedParameter in combinedParameters)
            {
                sb.AppendLine(string.Format("        if (stringHelper.contains(param, '{0}') === true) {{", combinedParameter.Parameter.Format));
                sb.AppendLine("");
                // The generated guard requires at least as many values as there are children.
                // Extra values are ignored, and a shorter reply updates nothing.
                sb.AppendLine(string.Format("            if (values.length >= {0}) {{", combinedParameter.ChildParameters.Count));
                sb.AppendLine("");

                // i is the child's position in ChildParameters. That position must match the order
                // of the comma-separated values in the projector's reply.
                int i = 0;
                foreach (CombinedChildParameter childParameter in combinedParameter.ChildParameters)
                {
                    // The postfix increment emits indexes 0, 1, 2 and so on, in child order. Each
                    // value is trimmed before it is cached.
                    sb.AppendLine(string.Format("                this.setCacheValueAndUpdate('{0}', values[{1}].trim());", childParameter.Parameter.Format, i++));
                }

                sb.AppendLine("            }");
                sb.AppendLine("");
                sb.AppendLine("        }");
            }

            sb.AppendLine("");
            sb.AppendLine("    },");
            sb.AppendLine("");
            sb.AppendLine("    /*");
            sb.AppendLine("     * Update the value in the cache and then update the osd main menu and the ");
            sb.AppendLine("     * shortcut control (if necessary) with the new value.");
            sb.AppendLine("     * @param {type} format");
            sb.AppendLine("     * @param {type} value");
            sb.AppendLine("     * @returns {undefined}");
            sb.AppendLine("     */");
            sb.AppendLine("");
            // Writes the value into the menu cache, then passes it to both updaters in "format =
            // value" form, the same shape as an incoming message.
            sb.AppendLine("    setCacheValueAndUpdate: function(format, value) {");
            sb.AppendLine("");
            sb.AppendLine("        osdMenu.osd.updateCachedParameterValue(format, value);");
            sb.AppendLine("        osdUpdater.parameterData(format + ' = ' + value);");
            sb.AppendLine("        osdShortcutUpdater.parameterData(format + ' = ' + value);");
            sb.AppendLine("");
            sb.AppendLine("    }");

            sb.AppendLine("");
            sb.AppendLine("};");

            // write all data to the file
            return ToFile(filename, sb);
        }

        /// <summary>
        /// Emits osd&lt;Name&gt;Conditions. Its updateConditionalAvailability enables or disables a
        /// target control according to other cached values. Example: a VALUE_COMPARISON with
        /// EQUALS, condition parameter "*a", data "off" and target "*b". It generates: if "*a" is
        /// cached and not null, then if it === 'off' disable "*b", else enable it.
        /// </summary>
        private static bool ExportConditions(string folder, Projector projector, List<ProjectorCondition> conditions, List<Parameter> allParameters)
        {
            string filename = string.Format("{0}/{1}_conditions.js", folder, ToJavaScriptUnderscoreFormat(projector.Name));

            // create a conditions sb
            StringBuilder sb = new StringBuilder();

            // add header
            sb.AppendLine("/*");
            sb.AppendLine(" * Brightline Visual");
            sb.AppendLine(" *");
            sb.AppendLine(string.Format(" * Filename: {0}_conditions.js", ToJavaScriptUnderscoreFormat(projector.Name)));
            sb.AppendLine(" * Author: Projector Creator Tool");
            sb.AppendLine(" *");
            sb.AppendLine(" * About:");
            sb.AppendLine(string.Format(" * The {0} conditional enable/disable logic.", projector.Name));
            sb.AppendLine(" */");
            sb.AppendLine("");
            // This global name must match the one ExportMain's updateConditionalAvailability
            // delegate calls.
            sb.AppendLine(string.Format("var osd{0}Conditions = {{", ToJavaScriptName(projector.Name, true)));

            sb.AppendLine("");
            sb.AppendLine("    /*");
            sb.AppendLine("     * Check the conditional conditions and set the enabled flag for the desired");
            sb.AppendLine("     * control.");
            sb.AppendLine("     * @returns {undefined} No return value.");
            sb.AppendLine("     */");
            sb.AppendLine("");
            sb.AppendLine("    updateConditionalAvailability: function(reload) {");
            sb.AppendLine("");
            sb.AppendLine("        /* Conditional logic for the conditions specified in Creator! */");
            sb.AppendLine("");

            // Conditions are emitted in list order. Because each one sets its target either
            // enabled or disabled, a later condition on the same target overrides an earlier one.
            foreach (ProjectorCondition condition in conditions)
            {
                // Each condition is built in its own builder and appended to sb only at the end. A
                // condition skipped with continue therefore leaves no partial text in the output.
                StringBuilder conditionSB = new StringBuilder();
                // The outer test skips the whole condition while the condition parameter has no
                // cached value yet.
                conditionSB.Append(string.Format("        if (osdMenu.osd.getCachedParameterValue('{0}') !== null", condition.ConditionParameter.Format));

                // The availability adds the same style test used to gate controls in ExportMain.
                // Any other target value gets no style test.
                switch (condition.Availability)
                {
                    case ControlTarget.OSD_OVERLAY:
                        conditionSB.AppendLine(" && style.is_overlay === true) {");
                        break;

                    case ControlTarget.OSD_TOUCHSCREEN:
                        conditionSB.AppendLine(" && style.isTouchScreen() === true) {");
                        break;

                    case ControlTarget.OSD_REMOTE:
                        conditionSB.AppendLine(" && style.is_remote === true) {");
                        break;

                    case ControlTarget.OSD_TOUCHSCREEN_AND_REMOTE:
                        conditionSB.AppendLine(" && style.is_overlay === false) {");
                        break;

                    default:
                        conditionSB.AppendLine(") {");
                        break;
                }

                switch (condition.ConditionType)
                {
                    case ProjectorConditionType.PARAMETER_COMPARISON:
                        // For a parameter comparison, ConditionData holds the GUID of a second
                        // parameter in the shared catalogue. If that GUID is not found, the
                        // condition is dropped entirely.
                        Parameter param = allParameters.Where(p => p.Guid == condition.ConditionData).FirstOrDefault();
                        if (param == null)
                        {
                            continue;
                        }

                        conditionSB.Append(string.Format("            if (osdMenu.osd.getCachedParameterValue('{0}') {1} osdMenu.osd.getCachedParameterValue('{2}')) {{",
                                                         condition.ConditionParameter.Format,
                                                         (condition.ConditionCompareType == ProjectorConditionCompareType.EQUALS ? "===" : "!=="),
                                                         param.Format));
                        break;

                    case ProjectorConditionType.TRUTH_COMPARISON:
                        // For a truth comparison, the checkbox state is tested against true for
                        // EQUALS and against false for any other compare type.
                        conditionSB.Append(string.Format("            if (osdHelper.isCheckboxEnabled(osdMenu.osd.getCachedParameterValue('{0}'))",
                                                         condition.ConditionParameter.Format));
                        conditionSB.AppendLine(condition.ConditionCompareType == ProjectorConditionCompareType.EQUALS ? " === true) {" : " === false) {");
                        break;

                    case ProjectorConditionType.VALUE_COMPARISON:
                        // For a value comparison, ConditionData is emitted as a literal string, so
                        // the cached value must match it exactly as text.
                        conditionSB.Append(string.Format("            if (osdMenu.osd.getCachedParameterValue('{0}') {1} '{2}') {{",
                                                         condition.ConditionParameter.Format,
                                                         (condition.ConditionCompareType == ProjectorConditionCompareType.EQUALS ? "===" : "!=="),
                                                         condition.ConditionData));
                        break;

                    default:
                        // Condition types not handled above produce no output.
                        continue;
                }

                // When the inner test passes, the target is disabled. Otherwise it is enabled
                // again, so the target always ends up in a definite state.
                conditionSB.Append(string.Format("                osdParameterHelper.setEnabled('{0}', false);", condition.TargetParameter.Format));
                conditionSB.AppendLine("            }");
                conditionSB.AppendLine("            else {");
                conditionSB.Append(string.Format("                osdParameterHelper.setEnabled('{0}', true);", condition.TargetParameter.Format));
                conditionSB.AppendLine("            }");

                conditionSB.AppendLine("        }");
                conditionSB.AppendLine("");

                sb.Append(conditionSB);
            }

            sb.AppendLine("");
            sb.AppendLine("    }");
            sb.AppendLine("");
            sb.AppendLine("};");

            // write all data to the file
            return ToFile(filename, sb);
        }

        /// <summary>
        /// Emits osd&lt;Name&gt;Types. Each custom type becomes two parallel arrays,
        /// &lt;name&gt;List of display strings and &lt;name&gt;Vals of values, both in item order,
        /// so index i in one matches index i in the other. Example: type "Input" with items ("HDMI
        /// 1", "hdmi1") and ("DP", "dp") gives _inputList: [ 'HDMI 1', 'DP' ] and _inputVals: [
        /// 'hdmi1', 'dp' ].
        /// </summary>
        private static bool ExportCustomTypes(string folder, Projector projector, List<ProjectorCustomType> customTypes)
        {
            string filename = string.Format("{0}/{1}_types.js", folder, ToJavaScriptUnderscoreFormat(projector.Name));

            // create a types sb
            StringBuilder sb = new StringBuilder();

            // add header
            sb.AppendLine("/*");
            sb.AppendLine(" * Brightline Visual");
            sb.AppendLine(" *");
            sb.AppendLine(string.Format(" * Filename: {0}_types.js", ToJavaScriptUnderscoreFormat(projector.Name)));
            sb.AppendLine(" * Author: Projector Creator Tool");
            sb.AppendLine(" *");
            sb.AppendLine(" * About:");
            sb.AppendLine(string.Format(" * The {0} parameter types.", projector.Name));
            sb.AppendLine(" */");
            sb.AppendLine("");
            // This global name must match the one ExportMain uses for input lists and dropdown
            // controls.
            sb.AppendLine(string.Format("var osd{0}Types = {{", ToJavaScriptName(projector.Name, true)));

            foreach (ProjectorCustomType customType in customTypes)
            {
                sb.AppendLine("");
                sb.AppendLine("    /*");
                sb.AppendLine(string.Format("     * {0} display strings and values.", customType.Name));
                sb.AppendLine("     */");
                sb.AppendLine("");

                // sbs collects display names and sbv collects values. Both get exactly one entry
                // per item, which keeps the two arrays the same length.
                StringBuilder sbs = new StringBuilder();
                StringBuilder sbv = new StringBuilder();

                foreach (ProjectorCustomTypeItem item in customType.Items)
                {
                    sbs.Append(string.Format(" '{0}',", item.DisplayName));
                    sbv.Append(string.Format(" '{0}',", item.Value));
                }

                // Removes the trailing comma from both builders. Checking only sbs is enough
                // because both always hold the same number of entries. A type with no items gives
                // an empty array.
                if (sbs.Length > 0)
                {
                    sbs = sbs.Remove(sbs.Length - 1, 1);
                    sbv = sbv.Remove(sbv.Length - 1, 1);
                }

                // Property names come from ToJavaScriptName with isClass false. ExportMain must
                // build the same names when it references these arrays.
                sb.AppendLine(string.Format("    {0}List: [ {1} ],", ToJavaScriptName(customType.Name, false), sbs.ToString()));
                sb.AppendLine(string.Format("    {0}Vals: [ {1} ],", ToJavaScriptName(customType.Name, false), sbv.ToString()));
            }

            sb.AppendLine("");
            sb.AppendLine("};");

            // write all data to the file
            return ToFile(filename, sb);
        }

        /// <summary>
        /// Emits osd&lt;Name&gt;Params. It declares one property per page parameter plus fixed
        /// __MCGD and __TCGD1 entries. initialise pushes them all into params, and the cache
        /// functions search that array linearly by parameter_format.
        /// </summary>
        private static bool ExportParameters(string folder, Projector projector, List<Parameter> parameters)
        {
            string filename = string.Format("{0}/{1}_parameters.js", folder, ToJavaScriptUnderscoreFormat(projector.Name));

            // create a params sb
            StringBuilder sb = new StringBuilder();

            // add header
            sb.AppendLine("/*");
            sb.AppendLine(" * Brightline Visual");
            sb.AppendLine(" *");
            sb.AppendLine(string.Format(" * Filename: {0}_parameters.js", ToJavaScriptUnderscoreFormat(projector.Name)));
            sb.AppendLine(" * Author: Projector Creator Tool");
            sb.AppendLine(" *");
            sb.AppendLine(" * About:");
            sb.AppendLine(string.Format(" * The {0} parameters.", projector.Name));
            sb.AppendLine(" */");
            sb.AppendLine("");
            sb.AppendLine(string.Format("var osd{0}Params = {{", ToJavaScriptName(projector.Name, true)));

            sb.AppendLine("");
            sb.AppendLine("    /*");
            sb.AppendLine("     * PARAMETER TYPES");
            sb.AppendLine("     */");
            sb.AppendLine("");

            foreach (Parameter parameter in parameters)
            {
                // The property key is derived from the format, for example "*osd.pin.enable"
                // becomes "_OSD_PIN_ENABLE". The second loop below must use the same derivation to
                // reference the property.
                sb.AppendLine(string.Format("    {0}: {{ display_name: '{1}', parameter_format: '{2}', value: null }},",
                                            FormatToParameterName(parameter.Format),
                                            parameter.DisplayName,
                                            parameter.Format));
            }

            sb.Remove(sb.Length - 1, 1);

            // When the projector sets no MCGD or TCGD1 parameter, fixed default formats are used.
            // ExportMain's gamut editor uses the same defaults, so both files refer to the same
            // formats.
            sb.AppendLine(string.Format("    __MCGD: {{ display_name: 'MCGD', parameter_format: '{0}', value: null }},", projector.McgdParameter != null ? projector.McgdParameter.Format : "*mcgd.data"));
            sb.AppendLine(string.Format("    __TCGD1: {{ display_name: 'TCGD1', parameter_format: '{0}', value: null }},", projector.Tcgd1Parameter != null ? projector.Tcgd1Parameter.Format : "*tcgd1.data"));

            sb.AppendLine("");
            sb.AppendLine("    /*");
            sb.AppendLine("     * The parameter array. Holds details of all supported parameters.");
            sb.AppendLine("     * @type Array");
            sb.AppendLine("     */");
            sb.AppendLine("");
            sb.AppendLine("    params: [],");
            sb.AppendLine("");
            sb.AppendLine("    /*");
            sb.AppendLine("     * Initialise the parameter array and add all supported parameters.");
            sb.AppendLine("     * @returns {undefined} No return value.");
            sb.AppendLine("     */");
            sb.AppendLine("");
            // Generated initialise appends to params without clearing it first. It is called from
            // the main file's create.
            sb.AppendLine("    initialise: function() {");
            sb.AppendLine("");

            foreach (Parameter parameter in parameters)
            {
                // Pushes entries in the same order as they were declared, followed by the two
                // gamut entries.
                sb.AppendLine(string.Format("        this.params.push(this.{0});", FormatToParameterName(parameter.Format)));
            }

            sb.AppendLine(string.Format("        this.params.push(this.__MCGD);"));
            sb.AppendLine(string.Format("        this.params.push(this.__TCGD1);"));

            sb.AppendLine("");
            sb.AppendLine("    },");
            sb.AppendLine("");
            sb.AppendLine("    /*");
            sb.AppendLine("     * Update the cached parameter value.");
            sb.AppendLine("     * @param {type} format The format of the parameter.");
            sb.AppendLine("     * @param {type} value The new value of the parameter to cache.");
            sb.AppendLine("     * @returns {undefined} No return value.");
            sb.AppendLine("     */");
            sb.AppendLine("");
            // Generated updateCachedParameterValue adds a missing '*' prefix before comparing,
            // stores the value on the first matching entry, and ignores unknown formats.
            sb.AppendLine("    updateCachedParameterValue: function(format, value) {");
            sb.AppendLine("");
            sb.AppendLine("        // The '*' has been stripped from the string so we need to add it back ");
            sb.AppendLine("        // for the comparison to work as expected.");
            sb.AppendLine("        var compare;");
            sb.AppendLine("");
            sb.AppendLine("        if (stringHelper.startsWith(format, '*') === true) {");
            sb.AppendLine("            compare = format;");
            sb.AppendLine("        }");
            sb.AppendLine("        else {");
            sb.AppendLine("            compare = '*' + format;");
            sb.AppendLine("        }");
            sb.AppendLine("");
            sb.AppendLine("        for (var i = 0; i < this.params.length; i++) {");
            sb.AppendLine("            if (this.params[i].parameter_format === compare) {");
            sb.AppendLine("                this.params[i].value = value;");
            sb.AppendLine("                break;");
            sb.AppendLine("            }");
            sb.AppendLine("        }");
            sb.AppendLine("    },");
            sb.AppendLine("");
            sb.AppendLine("    /*");
            sb.AppendLine("     * Get the cached parameter value.");
            sb.AppendLine("     * @param {type} format The format of the parameter.");
            sb.AppendLine("     * @returns {undefined} The value of the cached parameter.");
            sb.AppendLine("     */");
            sb.AppendLine("");
            // Generated getCachedParameterValue compares the format exactly, with no '*' added,
            // and returns undefined when nothing matches.
            sb.AppendLine("    getCachedParameterValue: function(format) {");
            sb.AppendLine("");
            sb.AppendLine("        for (var i = 0; i < this.params.length; i++) {");
            sb.AppendLine("            if (this.params[i].parameter_format === format) {");
            sb.AppendLine("                return this.params[i].value;");
            sb.AppendLine("            }");
            sb.AppendLine("        }");
            sb.AppendLine("");
            sb.AppendLine("    },");
            sb.AppendLine("");
            sb.AppendLine("    /*");
            sb.AppendLine("     * Check if the current command already matches the value held in cache.");
            sb.AppendLine("     * @param {type} message The message to check the cached value.");
            sb.AppendLine("     * @returns {undefined} Returns true if the value of the command matches the");
            sb.AppendLine("     * cached value.");
            sb.AppendLine("     */");
            sb.AppendLine("");
            // Generated isCachedValue reports whether a "format = value" message carries the value
            // already cached. A message with no '=' returns false.
            sb.AppendLine("    isCachedValue: function(message) {");
            sb.AppendLine("");
            sb.AppendLine("        var format, value;");
            sb.AppendLine("");
            sb.AppendLine("        // Extract the command format and value.");
            sb.AppendLine("        if (stringHelper.contains(message, '=') === true) {");
            sb.AppendLine("            var msg_split = message.split(' = ');");
            sb.AppendLine("            format = msg_split[0];");
            sb.AppendLine("            value = msg_split[1];");
            sb.AppendLine("        }");
            sb.AppendLine("        else {");
            sb.AppendLine("            return false;");
            sb.AppendLine("        }");
            sb.AppendLine("");
            sb.AppendLine("        // Check the value against the cached parameter value.");
            sb.AppendLine("        if (this.getCachedParameterValue(format) === value) {");
            sb.AppendLine("            return true;");
            sb.AppendLine("        }");
            sb.AppendLine("        else {");
            sb.AppendLine("            return false;");
            sb.AppendLine("        }");
            sb.AppendLine("");
            sb.AppendLine("    }");

            sb.AppendLine("");
            sb.AppendLine("};");

            // write all data to the file
            return ToFile(filename, sb);
        }

        /// <summary>
        /// Emits osd&lt;Name&gt;, the entry object. Its create initialises the parameters, builds
        /// the layout object o with mapped formats, pages, controls and flags, and returns o. Its
        /// remaining functions forward to the other four generated objects, which must be loaded
        /// under the names built from the same projector name.
        /// </summary>
        private static bool ExportMain(string folder, Projector projector, ProjectorPageCollection collection, List<ProjectorCustomType> customTypes, List<Parameter> parameters, ProjectorParameterMappings mappings, List<ProjectorFlag> flags, List<Parameter> allParameters, List<CombinedParameter> combinedParameters)
        {
            string filename = string.Format("{0}/{1}.js", folder, ToJavaScriptUnderscoreFormat(projector.Name));

            // create a main sb
            StringBuilder sb = new StringBuilder();

            // add header
            sb.AppendLine("/*");
            sb.AppendLine(" * Brightline Visual");
            sb.AppendLine(" *");
            sb.AppendLine(string.Format(" * Filename: {0}.js", ToJavaScriptUnderscoreFormat(projector.Name)));
            sb.AppendLine(" * Author: Projector Creator Tool");
            sb.AppendLine(" *");
            sb.AppendLine(" * About:");
            sb.AppendLine(string.Format(" * Create the OSD menu layout for the {0} projector.", projector.Name));
            sb.AppendLine(" */");
            sb.AppendLine("");
            sb.AppendLine(string.Format("var osd{0} = {{", ToJavaScriptName(projector.Name, true)));

            sb.AppendLine("");
            sb.AppendLine("    /*");
            sb.AppendLine(string.Format("     * Create the {0} osd object.", projector.Name));
            sb.AppendLine(string.Format("     * @returns {{osd{0}.create.o}}", ToJavaScriptName(projector.Name, true)));
            sb.AppendLine("     */");
            sb.AppendLine("");
            sb.AppendLine("    create: function() {");
            sb.AppendLine("");
            sb.AppendLine("        // Initialise the parameter class.");
            // initialise must run before any cache lookup, because params starts empty until it
            // does.
            sb.AppendLine(string.Format("        osd{0}Params.initialise();", ToJavaScriptName(projector.Name, true)));
            sb.AppendLine("");
            sb.AppendLine("        // Start building the osd menu layout object.");
            sb.AppendLine("        var o = {");
            // projector.Id and projector.Name are written inside single-quoted JavaScript strings.
            sb.AppendLine(string.Format("            projector_id: '{0}',", projector.Id));
            sb.AppendLine(string.Format("            projector_name: '{0}',", projector.Name));
            sb.AppendLine("            pages: [],");
            // o receives references to this object's functions, which in turn call the Params,
            // Conditions and Combined objects by global name.
            sb.AppendLine("            updateConditionalAvailability: this.updateConditionalAvailability,");
            sb.AppendLine("            updateCachedParameterValue: this.updateCachedParameterValue,");
            sb.AppendLine("            getCachedParameterValue: this.getCachedParameterValue,");
            sb.AppendLine("            isCachedValue: this.isCachedValue,");
            sb.AppendLine("            updateCombinedParameterValues: this.updateCombinedParameterValues");
            sb.AppendLine("        };");
            sb.AppendLine("");
            sb.AppendLine("        /*");
            sb.AppendLine("         * DEFINE THE OSD ENABLED PARAMETER FORMATS");
            sb.AppendLine("         */");
            sb.AppendLine("");

            // Each mapping emits either the mapped parameter's format or a fixed default format.
            // The same pattern repeats for every mapped value below.
            if (mappings.OsdEnabled != null)
            {
                sb.AppendLine(string.Format("        o.osdEnabled = '{0}';", mappings.OsdEnabled.Format));
            }
            else
            {
                sb.AppendLine("        o.osdEnabled = '*osd.enable';");
            }

            if (mappings.OsdNotifications != null)
            {
                sb.AppendLine(string.Format("        o.osdNotifications = '{0}';", mappings.OsdNotifications.Format));
            }
            else
            {
                sb.AppendLine("        o.osdNotifications = '*osd.notifications';");
            }

            if (mappings.OsdInputSourceNotifications != null)
            {
                sb.AppendLine(string.Format("        o.osdInputSourceNotify = '{0}';", mappings.OsdInputSourceNotifications.Format));
            }
            else
            {
                sb.AppendLine("        o.osdInputSourceNotify = '*osd.inputsource';");
            }

            if (mappings.OsdVersion != null)
            {
                sb.AppendLine(string.Format("        o.osdVersion = '{0}';", mappings.OsdVersion.Format));
            }
            else
            {
                sb.AppendLine("        o.osdVersion = '*osd.version';");
            }

            sb.AppendLine("");
            sb.AppendLine("        /*");
            sb.AppendLine("         * DEFINE THE OSD SHORTCUT PARAMETER DEPENDENCIES");
            sb.AppendLine("         */");
            sb.AppendLine("");

            if (mappings.Brightness != null)
            {
                sb.AppendLine(string.Format("        o.brightness = '{0}';", mappings.Brightness.Format));
            }
            else
            {
                sb.AppendLine("        o.brightness = '*brightness';");
            }
            // Brightness lists the input format as its only dependency; contrast and gamma get
            // empty dependency arrays.
            sb.AppendLine("        o.brightness_dependencies = [];");
            if (mappings.Input != null)
            {
                sb.AppendLine(string.Format("        o.brightness_dependencies.push('{0}');", mappings.Input.Format));
            }
            else
            {
                sb.AppendLine("        o.brightness_dependencies.push('*input');");
            }
            sb.AppendLine("");

            if (mappings.Contrast != null)
            {
                sb.AppendLine(string.Format("        o.contrast = '{0}';", mappings.Contrast.Format));
            }
            else
            {
                sb.AppendLine("        o.contrast = '*contrast';");
            }
            sb.AppendLine("        o.contrast_dependencies = [];");
            sb.AppendLine("");

            if (mappings.Gamma != null)
            {
                sb.AppendLine(string.Format("        o.gamma = '{0}';", mappings.Gamma.Format));
            }
            else
            {
                sb.AppendLine("        o.gamma = '*gamma';");
            }
            sb.AppendLine("        o.gamma_dependencies = [];");
            sb.AppendLine("");
            sb.AppendLine("        /*");
            sb.AppendLine("         * DEFINE THE OSD INPUT STATUS FORMAT, LIST AND VALUES");
            sb.AppendLine("         */");
            sb.AppendLine("");

            if (mappings.Input != null)
            {
                sb.AppendLine(string.Format("        o.input = '{0}';", mappings.Input.Format));
            }
            else
            {
                sb.AppendLine("        o.input = '*input';");
            }
            // A mapped input list points at the custom-type arrays by the same ToJavaScriptName
            // derivation that ExportCustomTypes uses. Without a mapping, fixed property names are
            // used.
            if (mappings.InputList != null)
            {
                sb.AppendLine(string.Format("        o.inputList = osd{0}Types.{1}List;", ToJavaScriptName(projector.Name, true), ToJavaScriptName(mappings.InputList.Name, false)));
                sb.AppendLine(string.Format("        o.inputVals = osd{0}Types.{1}Vals;", ToJavaScriptName(projector.Name, true), ToJavaScriptName(mappings.InputList.Name, false)));
            }
            else
            {
                sb.AppendLine(string.Format("        o.inputList = osd{0}Types.inputList;", ToJavaScriptName(projector.Name, true)));
                sb.AppendLine(string.Format("        o.inputVals = osd{0}Types.inputVals;", ToJavaScriptName(projector.Name, true)));
            }
            sb.AppendLine("");
            sb.AppendLine("        /*");
            sb.AppendLine("         * DEFINE THE OSD NETWORK ADDRESS FORMAT");
            sb.AppendLine("         */");
            sb.AppendLine("");

            if (mappings.NetworkAddress != null)
            {
                sb.AppendLine(string.Format("        o.network_address = '{0}';", mappings.NetworkAddress.Format));
            }
            else
            {
                sb.AppendLine("        o.network_address = '*lan.ip';");
            }
            sb.AppendLine("");
            sb.AppendLine("        /*");
            sb.AppendLine("         * DEFINE THE TITLE ADDRESS FORMAT. THIS MESSAGE FORMAT WILL BE USED TO");
            sb.AppendLine("         * SET THE PAGE TITLE ON REMOTE DEVICES. SET VOID (define in global.js) ");
            sb.AppendLine("         * IF NOT APPLICATBLE.");
            sb.AppendLine("         */");
            sb.AppendLine("");

            if (mappings.ProjectorName != null)
            {
                sb.AppendLine(string.Format("        o.osdUpdatePageTitle = '{0}';", mappings.ProjectorName.Format));
            }
            else
            {
                sb.AppendLine("        o.osdUpdatePageTitle = '*projector.name';");
            }
            sb.AppendLine("");

            sb.AppendLine("        /*");
            sb.AppendLine("         * DEFINE THE OSD PIN PROPERTIES");
            sb.AppendLine("         */");
            sb.AppendLine("");

            // PIN support is always emitted as false, while the PIN formats are still defined.
            sb.AppendLine("        o.osdPinSupported = false;");

            if (mappings.OsdPinEnabled != null)
            {
                sb.AppendLine(string.Format("        o.osdPinEnabled = '{0}';", mappings.OsdPinEnabled.Format));
            }
            else
            {
                sb.AppendLine("        o.osdPinEnabled = '*osd.pin.enable';");
            }

            if (mappings.OsdPinNumber != null)
            {
                sb.AppendLine(string.Format("        o.osdPinNumber = '{0}';", mappings.OsdPinNumber.Format));
            }
            else
            {
                sb.AppendLine("        o.osdPinNumber = '*osd.pin';");
            }
            sb.AppendLine("");

            sb.AppendLine("        /*");
            sb.AppendLine("         * DEFINE THE UDP LOG PROPERTIES");
            sb.AppendLine("         */");
            sb.AppendLine("");

            if (mappings.UdpLog != null)
            {
                sb.AppendLine(string.Format("        o.udpLog = '{0}';", mappings.UdpLog.Format));
            }
            else
            {
                sb.AppendLine("        o.udpLog = '*udp.logs';");
            }
            sb.AppendLine("");

            sb.AppendLine("        /*");
            sb.AppendLine("         * DEFINE THE SYSTEM PROPERTIES");
            sb.AppendLine("         */");
            sb.AppendLine("");

            if (mappings.Power != null)
            {
                sb.AppendLine(string.Format("        o.systemPower = '{0}';", mappings.Power.Format));
            }
            else
            {
                sb.AppendLine("        o.systemPower = '*power';");
            }

            if (mappings.Shutter != null)
            {
                sb.AppendLine(string.Format("        o.systemShutter = '{0}';", mappings.Shutter.Format));
            }
            else
            {
                sb.AppendLine("        o.systemShutter = '*shutter';");
            }

            sb.AppendLine("");
            sb.AppendLine("        /*");
            sb.AppendLine("         * DEFINE THE OSD STRUCTURES");
            sb.AppendLine("         */");
            sb.AppendLine("");

            // Each page becomes a JavaScript variable named from its title plus "_page". Its
            // numeric page_id is its index in collection.Pages. Example: with pages [Main,
            // Picture] and Picture's parent Main, the output is picture_page with page_id 1 and
            // parent_page_id 0.
            foreach (ProjectorPage page in collection.Pages)
            {
                string page_id = ToJavaScriptUnderscoreFormat(page.Title) + "_page";
                int page_index = collection.Pages.IndexOf(page);
                // The parent is matched by GUID. A page without a parent, or whose parent is not
                // found, gets parent_page_id 0, the same value as a child of the first page.
                ProjectorPage parent = page.Parent == null ? null : collection.Pages.Where(p => page.Parent.Guid == p.Guid).SingleOrDefault();
                int parent_page_id = parent == null ? 0 : collection.Pages.IndexOf(parent);

                sb.AppendLine(string.Format("        // {0}", page_id));
                sb.AppendLine(string.Format("        var {0} = {{ page_id: {1}, parent_page_id: {2}, page_title: '{3}', parameter_controls: [], required_parameters: [] }};", page_id, page_index, parent_page_id, page.Title));

                foreach (ProjectorPageControl control in page.Controls)
                {
                    // Cleared for list controls whose custom type cannot be found and for date,
                    // time and day-of-week controls, so none of these are emitted.
                    bool hasValidRange = true;

                    // Plugin controls produce no output.
                    if (control.Target != ControlTarget.PLUGIN)
                    {
                        // The call takes the display name, a control constant and five positional
                        // arguments: format, link page index, range, checkbox format and data
                        // (checkbox values, dropdown lists or PDF path). The image path is
                        // appended last and closes the call.
                        string paramControl = string.Format("osdMenu.addOsdParameter('{0}', ", control.DisplayName);

                        switch (control.Control.Type)
                        {
                            case ControlType.BUTTON:
                                // For buttons, TypeVariant holds the ButtonType. Manual protocol
                                // entry is the only variant emitted without a parameter format.
                                switch ((ButtonType)control.Control.TypeVariant)
                                {
                                    case ButtonType.SCREEN_EDITOR:
                                        paramControl += string.Format("osdMenu.PARAMETER_CONTROL_SCREEN_EDITOR, '{0}', null, null, null, null, ", control.Parameter.Format);
                                        break;

                                    case ButtonType.MANUAL_PROTOCOL_ENTRY:
                                        paramControl += string.Format("osdMenu.PARAMETER_CONTROL_MANUAL_PROTOCOL, null, null, null, null, null, ");
                                        break;

                                    case ButtonType.LOG_VIEWER:
                                        paramControl += string.Format("osdMenu.PARAMETER_CONTROL_LOG, '{0}', null, null, null, null, ", control.Parameter.Format);
                                        break;

                                    case ButtonType.GAMUT_EDITOR:
                                        // The gamut editor receives both gamut formats as an
                                        // array, using the same defaults as the parameters file.
                                        paramControl += string.Format("osdMenu.PARAMETER_CONTROL_GAMUT_EDITOR, [ '{0}', '{1}' ], null, null, null, null, ",
                                                                       projector.McgdParameter != null ? projector.McgdParameter.Format : "*mcgd.data",
                                                                       projector.Tcgd1Parameter != null ? projector.Tcgd1Parameter.Format : "*tcgd1.data");
                                        break;

                                    default:
                                        paramControl += string.Format("osdMenu.PARAMETER_CONTROL_BUTTON, '{0}', null, null, null, null, ", control.Parameter.Format);
                                        break;
                                }
                                break;

                            case ControlType.CHECKBOX:
                                // TypeData holds the two checkbox values separated by a comma, for
                                // example "on,off". Only the first two parts are used.
                                if (control.Control.TypeData.Contains(','))
                                {
                                    string[] split = control.Control.TypeData.Split(',');
                                    paramControl += string.Format("osdMenu.PARAMETER_CONTROL_CHECKBOX, '{0}', null, null, osdMenu.PARAMETER_CHECKBOX_FORMAT_GENERIC, [ '{1}', '{2}' ], ", control.Parameter.Format, split[0], split[1]);
                                }
                                break;

                            case ControlType.LINK:
                                // ControlData holds the GUID of the target page, which is emitted
                                // as that page's index in collection.Pages, or 0 when no page
                                // matches.
                                ProjectorPage linkPage = control.ControlData == null ? null : collection.Pages.Where(p => control.ControlData == p.Guid).SingleOrDefault();
                                int linkPageId = linkPage == null ? 0 : collection.Pages.IndexOf(linkPage);

                                paramControl += string.Format("osdMenu.PARAMETER_CONTROL_LINK, null, {0}, null, null, null, ", linkPageId);
                                break;

                            case ControlType.LIST:
                                // Find the list and convert the name.
                                ProjectorCustomType selectedType = customTypes.Where(ct => control.ControlData == ct.Guid).SingleOrDefault();
                                if (selectedType == null)
                                {
                                    hasValidRange = false;
                                    break;
                                }
                                paramControl += string.Format("osdMenu.PARAMETER_CONTROL_DROPDOWN, '{0}', null, null, null, {{ s: osd{1}Types.{2}List, v: osd{1}Types.{2}Vals }}, ", control.Parameter.Format, ToJavaScriptName(projector.Name, true), ToJavaScriptName(selectedType.Name, false));
                                break;

                            case ControlType.NETWORK_IP:
                                paramControl += string.Format("osdMenu.PARAMETER_CONTROL_IP, '{0}', null, null, null, null, ", control.Parameter.Format);
                                break;

                            case ControlType.RANGE:
                                {
                                    // ControlData holds "low,high". For example, "0,100" becomes {
                                    // low: 0, high: 100, step: 1 }. The step is always 1.
                                    string[] split = control.ControlData.Split(',');
                                    paramControl += string.Format("osdMenu.PARAMETER_CONTROL_RANGE, '{0}', null, {{ low: {1}, high: {2}, step: 1 }} , null, null, ", control.Parameter.Format, split[0], split[1]);
                                }
                                break;

                            case ControlType.TEXT:
                                paramControl += string.Format("osdMenu.PARAMETER_CONTROL_TEXTBOX, '{0}', null, null, null, null, ", control.Parameter.Format);
                                break;

                            case ControlType.PDF_DOCUMENT:
                                // The PDF path goes through underscore formatting, so "pdfs/User
                                // Guide.pdf" becomes 'pdfs/user_guide.pdf'.
                                paramControl += string.Format("osdMenu.PARAMETER_CONTROL_PDF, null, null, null, null, '{0}', ", ToJavaScriptUnderscoreFormat("pdfs/" + control.Pdf.Description + ".pdf"));
                                break;

                            case ControlType.DATE:
                            case ControlType.TIME:
                            case ControlType.DAY_OF_THE_WEEK:
                                hasValidRange = false;
                                break;
                        }

                        if (control.Image == null)
                        {
                            paramControl += "null)";
                        }
                        else
                        {
                            // The image name is formatted the same way. For example, "Colour
                            // Settings" becomes 'images/groups/colour_settings.png'.
                            paramControl += string.Format("'images/groups/{0}.png')", ToJavaScriptUnderscoreFormat(control.Image.Description));
                        }

                        if (hasValidRange == true)
                        {
                            // The control target selects the style test that gates the push at run
                            // time; other targets are always pushed.
                            switch (control.Target)
                            {
                                case ControlTarget.OSD_OVERLAY:
                                    sb.AppendLine(string.Format("        if (style.is_overlay === true) {0}.parameter_controls.push({1});", page_id, paramControl));
                                    break;

                                case ControlTarget.OSD_TOUCHSCREEN:
                                    sb.AppendLine(string.Format("        if (style.isTouchScreen() === true) {0}.parameter_controls.push({1});", page_id, paramControl));
                                    break;

                                case ControlTarget.OSD_REMOTE:
                                    sb.AppendLine(string.Format("        if (style.is_remote === true) {0}.parameter_controls.push({1});", page_id, paramControl));
                                    break;

                                case ControlTarget.OSD_TOUCHSCREEN_AND_REMOTE:
                                    sb.AppendLine(string.Format("        if (style.is_overlay === false) {0}.parameter_controls.push({1});", page_id, paramControl));
                                    break;

                                default:
                                    sb.AppendLine(string.Format("        {0}.parameter_controls.push({1});", page_id, paramControl));
                                    break;
                            }
                        }
                    }
                }

                // Only the first page also receives the collection's selected dependency
                // parameters as required parameters, ahead of its own.
                if (page_index == 0)
                {
                    foreach (SelectableParameter p in collection.DependencyParameters)
                    {
                        if (p.Selected == true)
                        {
                            sb.AppendLine(string.Format("        {0}.required_parameters.push('{1}');", page_id, p.Format));
                        }
                    }
                }

                // Only selected entries are pushed; unselected required parameters are left out.
                foreach (SelectableParameter p in page.RequiredParameters)
                {
                    if (p.Selected == true)
                    {
                        sb.AppendLine(string.Format("        {0}.required_parameters.push('{1}');", page_id, p.Format));
                    }
                }

                sb.AppendLine(string.Format("        o.pages.push({0});", page_id));
                sb.AppendLine("");
            }

            // The flags header and the calls are emitted only when at least one flag exists.
            if (flags.Count > 0)
            {
                sb.AppendLine(string.Format("        /*"));
                sb.AppendLine(string.Format("         * DEFINE THE OSD PARAMETER FLAGS"));
                sb.AppendLine(string.Format("         */"));
                sb.AppendLine("");

                foreach (ProjectorFlag flag in flags)
                {
                    // The page key must equal the variable name built for the page above, because
                    // setFlag receives that variable.
                    string page_key = ToJavaScriptUnderscoreFormat(flag.Page.Title) + "_page";
                    string param_key = flag.Parameter.Format;
                    // getFlagData returns flag data that is already a JavaScript expression, so it
                    // is inserted without extra quotes.
                    string flag_data = getFlagData(flag.FlagType, flag.FlagData, collection, allParameters);
                    string flag_id = getFlagId(flag.FlagType);

                    sb.AppendLine(string.Format("         osdMenu.setFlag({0},'{1}', {2}, {3});",
                                                page_key,
                                                param_key,
                                                flag_data,
                                                flag_id));
                }

                sb.AppendLine("");
            }

            // Every control on any page bound to the same GUID as a combined child gets
            // FLAG_COMBINED_PARAM, with the parent's format as its data. A child shown on two
            // pages produces two calls. A blank line follows each combined parameter even when
            // nothing matched.
            foreach (CombinedParameter cp in combinedParameters)
            {
                foreach (CombinedChildParameter cpc in cp.ChildParameters)
                {
                    foreach (ProjectorPage p in collection.Pages)
                    {
                        foreach (ProjectorPageControl pc in p.Controls)
                        {
                            if (pc.Parameter != null && cpc.Parameter != null && pc.Parameter.Guid == cpc.Parameter.Guid)
                            {
                                string page_key = ToJavaScriptUnderscoreFormat(p.Title) + "_page";
                                string param_key = cpc.Parameter.Format;
                                string flag_data = cp.Parameter.Format;
                                string flag_id = "osdMenu.FLAG_COMBINED_PARAM";

                                sb.AppendLine(string.Format("         osdMenu.setFlag({0},'{1}', '{2}', {3});",
                                                            page_key,
                                                            param_key,
                                                            flag_data,
                                                            flag_id));
                            }
                        }
                    }
                }

                sb.AppendLine("");
            }

            sb.AppendLine("        return o;");
            sb.AppendLine("");
            sb.AppendLine("    },");
            sb.AppendLine("");
            sb.AppendLine("    /*");
            sb.AppendLine("     * Check the conditional conditions and set the enabled flag for the desired");
            sb.AppendLine("     * control.");
            sb.AppendLine("     * @returns {undefined} No return value.");
            sb.AppendLine("     */");
            sb.AppendLine("");
            // The functions below forward to the other generated objects by global name. Their
            // names must stay in step with ExportConditions, ExportParameters and ExportCombined.
            sb.AppendLine("    updateConditionalAvailability: function(reload) {");
            sb.AppendLine("");
            sb.AppendLine(string.Format("        osd{0}Conditions.updateConditionalAvailability(reload);", ToJavaScriptName(projector.Name, true)));
            sb.AppendLine("");
            sb.AppendLine("    },");
            sb.AppendLine("");
            sb.AppendLine("    /*");
            sb.AppendLine("     * Update the cached parameter value.");
            sb.AppendLine("     * @param {type} format The format of the parameter.");
            sb.AppendLine("     * @param {type} value The new value of the parameter to cache.");
            sb.AppendLine("     * @returns {undefined} No return value.");
            sb.AppendLine("     */");
            sb.AppendLine("");
            sb.AppendLine("    updateCachedParameterValue: function(format, value) {");
            sb.AppendLine("");
            sb.AppendLine(string.Format("        osd{0}Params.updateCachedParameterValue(format, value);", ToJavaScriptName(projector.Name, true)));
            sb.AppendLine("");
            sb.AppendLine("    },");
            sb.AppendLine("");
            sb.AppendLine("    /*");
            sb.AppendLine("     * Get the cached parameter value.");
            sb.AppendLine("     * @param {type} format The format of the parameter.");
            sb.AppendLine("     * @returns {undefined} The value of the cached parameter.");
            sb.AppendLine("     */");
            sb.AppendLine("");
            sb.AppendLine("    getCachedParameterValue: function(format) {");
            sb.AppendLine("");
            sb.AppendLine(string.Format("        return osd{0}Params.getCachedParameterValue(format);", ToJavaScriptName(projector.Name, true)));
            sb.AppendLine("");
            sb.AppendLine("    },");
            sb.AppendLine("");
            sb.AppendLine("    /*");
            sb.AppendLine("     * Check if the current command already matches the value held in cache.");
            sb.AppendLine("     * @param {type} message The message to check the cached value.");
            sb.AppendLine("     * @returns {undefined} Returns true if the value of the command matches the");
            sb.AppendLine("     * cached value.");
            sb.AppendLine("     */");
            sb.AppendLine("");
            sb.AppendLine("    isCachedValue: function(message) {");
            sb.AppendLine("");
            sb.AppendLine(string.Format("        return osd{0}Params.isCachedValue(message);", ToJavaScriptName(projector.Name, true)));
            sb.AppendLine("");
            sb.AppendLine("    },");
            sb.AppendLine("");
            sb.AppendLine("    /*");
            sb.AppendLine("     * Update the combined parameter values from the message string.");
            sb.AppendLine("     * @param {type} message The message with the combined parameter values.");
            sb.AppendLine("     * @returns {undefined} No return value.");
            sb.AppendLine("     */");
            sb.AppendLine("");
            sb.AppendLine("    updateCombinedParameterValues: function(message) {");
            sb.AppendLine("");
            sb.AppendLine(string.Format("        return osd{0}Combined.updateCombinedParameterValues(message);", ToJavaScriptName(projector.Name, true)));
            sb.AppendLine("");
            sb.AppendLine("    }");

            sb.AppendLine("");
            sb.AppendLine("};");

            // write all data to the file
            return ToFile(filename, sb);
        }

        /// <summary>
        /// Returns null when the projectors file is missing. A read or deserialisation error is
        /// swallowed and leaves an empty list. Single then requires exactly one projector with the
        /// GUID and throws otherwise, and that exception propagates out of Export.
        /// </summary>
        private static Projector GetProjector(string guid)
        {

            List<Projector> projectors = new List<Projector>();

            try
            {
                if (!File.Exists(FilePaths.PROJECTORS_FILE))
                {
                    return null;
                }

                // The projectors file is deserialised as a ProjectorList, and only its Projectors
                // list is kept.
                XmlSerializer xmls = new XmlSerializer(typeof(ProjectorList));
                using (FileStream fs = new FileStream(FilePaths.PROJECTORS_FILE, FileMode.Open))
                {
                    projectors = ((ProjectorList)xmls.Deserialize(fs)).Projectors;
                }
            }
            catch { }

            return projectors.Where(p => p.Guid == guid).Single();
        }

        private static ProjectorPageCollection GetProjectorPageCollection(string guid)
        {
            ProjectorPageCollection collection = new ProjectorPageCollection();

            try
            {
                // A missing page file yields an empty collection, so the generated menu has no
                // pages. Deserialisation errors yield null instead.
                if (!File.Exists(FilePaths.ProjectorPageCollectionFile(guid)))
                {
                    return collection;
                }

                // The collection variable is replaced only after deserialisation completes, so a
                // failure never returns a partly read object.
                XmlSerializer xmls = new XmlSerializer(typeof(ProjectorPageCollection));
                using (FileStream fs = new FileStream(FilePaths.ProjectorPageCollectionFile(guid), FileMode.Open))
                {
                    collection = (ProjectorPageCollection)xmls.Deserialize(fs);
                }
            }
            catch
            {
                return null;
            }

            return collection;
        }

        /// <summary>
        /// A missing file or any load error gives an empty list, which produces a types file with
        /// no arrays.
        /// </summary>
        private static List<ProjectorCustomType> GetProjectorCustomTypes(string guid)
        {
            List<ProjectorCustomType> customTypes = new List<ProjectorCustomType>();

            try
            {
                if (!File.Exists(FilePaths.ProjectorCustomTypeFile(guid)))
                {
                    return customTypes;
                }

                XmlSerializer xmls = new XmlSerializer(typeof(ProjectorCustomTypeList));
                using (FileStream fs = new FileStream(FilePaths.ProjectorCustomTypeFile(guid), FileMode.Open))
                {
                    customTypes = ((ProjectorCustomTypeList)xmls.Deserialize(fs)).CustomTypes;
                }
            }
            catch { }

            return customTypes;
        }

        /// <summary>
        /// Builds the parameter list unique by format: selected dependency parameters first, then
        /// each control's parameter in page and control order. The first occurrence of a format
        /// decides its display name, and this order sets the order of the parameters file.
        /// </summary>
        private static List<Parameter> GetProjectorParameters(ProjectorPageCollection collection)
        {
            List<Parameter> parameters = new List<Parameter>();

            foreach (SelectableParameter sp in collection.DependencyParameters)
            {
                if (sp.Selected == true)
                {
                    if (!parameters.Any(p => p.Format == sp.Format))
                    {
                        parameters.Add(new Parameter(sp.DisplayName, sp.Description, sp.Format));
                    }
                }
            }

            foreach (ProjectorPage page in collection.Pages)
            {
                foreach (ProjectorPageControl pc in page.Controls)
                {
                    if (pc.Parameter != null)
                    {
                        if (!parameters.Any(p => p.Format == pc.Parameter.Format))
                        {
                            parameters.Add(new Parameter(pc.Parameter.DisplayName, pc.Parameter.Description, pc.Parameter.Format));
                        }
                    }
                }
            }

            return parameters;
        }

        /// <summary>
        /// A missing file or a load failure returns a newly constructed mappings object. Members
        /// that are null there make ExportMain use its default formats.
        /// </summary>
        private static ProjectorParameterMappings GetProjectorParameterMappings(string guid)
        {
            ProjectorParameterMappings mappings = new ProjectorParameterMappings();

            try
            {
                if (!File.Exists(FilePaths.ProjectorParameterMappingsFile(guid)))
                {
                    return mappings;
                }

                mappings = ProjectorParameterMappingService.LoadLocal(FilePaths.ProjectorParameterMappingsFile(guid));
            }
            catch { }

            return mappings;
        }

        /// <summary>
        /// A missing file or a load failure gives an empty list, so no flags block is emitted.
        /// </summary>
        private static List<ProjectorFlag> GetProjectorFlags(string guid)
        {
            List<ProjectorFlag> flags = new List<ProjectorFlag>();

            try
            {
                if (!File.Exists(FilePaths.ProjectorFlagsFile(guid)))
                {
                    return flags;
                }

                flags = ProjectorFlagService.LoadLocal(FilePaths.ProjectorFlagsFile(guid)).ToList();
            }
            catch { }

            return flags;
        }

        /// <summary>
        /// A missing file or a load failure gives an empty list. The combined file then only parses
        /// messages, and no combined flags are set.
        /// </summary>
        private static List<CombinedParameter> GetProjectorCombinedParameters(string guid)
        {
            List<CombinedParameter> combinedParameters = new List<CombinedParameter>();

            try
            {
                if (!File.Exists(FilePaths.ProjectorCombinedParametersFile(guid)))
                {
                    return combinedParameters;
                }

                combinedParameters = ProjectorCombinedParameterService.LoadLocal(FilePaths.ProjectorCombinedParametersFile(guid)).ToList();
            }
            catch { }

            return combinedParameters;
        }

        /// <summary>
        /// A missing file or a load failure gives an empty list, which produces a conditions
        /// function with no checks.
        /// </summary>
        private static List<ProjectorCondition> GetProjectorConditions(string guid)
        {
            List<ProjectorCondition> conditions = new List<ProjectorCondition>();

            try
            {
                if (!File.Exists(FilePaths.ProjectorConditionsFile(guid)))
                {
                    return conditions;
                }

                conditions = ProjectorConditionService.LoadLocal(FilePaths.ProjectorConditionsFile(guid)).ToList();
            }
            catch { }

            return conditions;
        }

        /// <summary>
        /// Loads the shared parameters-and-commands file, which is the same for every projector. A
        /// missing file or a load failure gives an empty list, so every GUID lookup against it
        /// finds nothing.
        /// </summary>
        private static List<Parameter> GetAllProjectorParameters(ProjectorPageCollection collection)
        {
            List<Parameter> parameters = new List<Parameter>();

            try
            {
                if (!File.Exists(FilePaths.PARAMETERS_AND_COMMANDS_FILE))
                {
                    return parameters;
                }

                parameters = ParameterService.LoadLocal(FilePaths.PARAMETERS_AND_COMMANDS_FILE);
            }
            catch { }

            return parameters;
        }

        /// <summary>
        /// Turns a format into a property key by removing '*' and spaces, changing '.' and '=' to
        /// '_', and upper-casing. Example: "*osd.pin.enable" becomes "_OSD_PIN_ENABLE".
        /// </summary>
        private static string FormatToParameterName(string name)
        {
            return "_" + name.Replace("*", "").Replace(".", "_").Replace("=", "_").Replace(" ", "").Trim(' ').ToUpper();
        }

        /// <summary>
        /// File.CreateText creates the file or overwrites an existing one. Any exception, such as a
        /// missing folder, returns false instead of throwing.
        /// </summary>
        private static bool ToFile(string filename, StringBuilder sb)
        {
            try
            {
                // create and write all data to the file
                using (StreamWriter sw = File.CreateText(filename))
                {
                    sw.Write(sb.ToString());
                }
                return true;
            }
            catch { }

            return false;
        }

        /// <summary>
        /// Spells out a leading digit so that names used as page variable names do not start with a
        /// digit, which JavaScript identifiers cannot. Example: "3D Settings" becomes "three_D
        /// Settings". Only the first character is checked.
        /// </summary>
        private static string ResolveStartingNumber(string name)
        {
            if (name.StartsWith("0"))
            {
                name = "zero_" + name.Substring(1);
            }
            else if (name.StartsWith("1"))
            {
                name = "one_" + name.Substring(1);
            }
            else if (name.StartsWith("2"))
            {
                name = "two_" + name.Substring(1);
            }
            else if (name.StartsWith("3"))
            {
                name = "three_" + name.Substring(1);
            }
            else if (name.StartsWith("4"))
            {
                name = "four_" + name.Substring(1);
            }
            else if (name.StartsWith("5"))
            {
                name = "five_" + name.Substring(1);
            }
            else if (name.StartsWith("6"))
            {
                name = "six_" + name.Substring(1);
            }
            else if (name.StartsWith("7"))
            {
                name = "seven_" + name.Substring(1);
            }
            else if (name.StartsWith("8"))
            {
                name = "eight_" + name.Substring(1);
            }
            else if (name.StartsWith("9"))
            {
                name = "nine_" + name.Substring(1);
            }

            return name;
        }

        /// <summary>
        /// Turns stored flag data into a JavaScript expression. Additional commands store
        /// "guid:value" and become the parameter's format plus the value, for example '*power 1'.
        /// An unknown GUID leaves the format empty. Prompt data "a:b" becomes [ 'a', 'b\r' ], where
        /// the doubled backslash emits the escape so the JavaScript string ends in a carriage
        /// return. Display-format and progress data are quoted as they are; any other type gives
        /// true.
        /// </summary>
        private static string getFlagData(ProjectorFlagType type, string data, ProjectorPageCollection collection, List<Parameter> parameters)
        {
            switch (type)
            {
                case ProjectorFlagType.ADDITIONAL_COMMANDS:
                    string[] list = data.Split(':');
                    string paramId = string.Empty;
                    // The loop records whether the GUID exists in the catalogue. Only then is the
                    // format looked up, which keeps SingleOrDefault from returning null into the
                    // Format access.
                    foreach (Parameter p in parameters)
                    {
                        if (p.Guid == list[0])
                        {
                            paramId = p.Guid;
                        }
                    }
                    string commandFormat = !string.IsNullOrEmpty(paramId) ? parameters.Where(p => p.Guid == list[0]).SingleOrDefault().Format : string.Empty;
                    return string.Format("'{0} {1}'", commandFormat, list[1]);

                case ProjectorFlagType.COMPLETE_PROMPT_DATA:
                    string[] data_split = data.Split(':');
                    return string.Format("[ '{0}', '{1}\\r' ]", data_split[0], data_split[1]);

                case ProjectorFlagType.DISPLAY_FORMAT:
                case ProjectorFlagType.PROGRESS_MESSAGE:
                    return string.Format("'{0}'", data);

                default:
                    return "true";
            }
        }

        /// <summary>
        /// Maps each flag type to the osdMenu constant named in the generated setFlag call. A type
        /// not listed gives an empty string.
        /// </summary>
        private static string getFlagId(ProjectorFlagType type)
        {
            switch (type)
            {
                case ProjectorFlagType.ADDITIONAL_COMMANDS:
                    return "osdMenu.FLAG_ADDITIONAL_COMMANDS";

                case ProjectorFlagType.COMPLETE_PROMPT_DATA:
                    return "osdMenu.FLAG_COMPLETE_PROMPT_DATA";

                case ProjectorFlagType.DISPLAY_FORMAT:
                    return "osdMenu.FLAG_DISPLAY_FORMAT";

                case ProjectorFlagType.LOCAL:
                    return "osdMenu.FLAG_LOCAL";

                case ProjectorFlagType.MODAL:
                    return "osdMenu.FLAG_MODAL";

                case ProjectorFlagType.MODAL_MODIFIER:
                    return "osdMenu.FLAG_MODAL_MODIFIER";

                case ProjectorFlagType.PROGRESS_MESSAGE:
                    return "osdMenu.FLAG_PROGRESS_MESSAGE";

                case ProjectorFlagType.PROMPT:
                    return "osdMenu.FLAG_PROMPT";

                case ProjectorFlagType.REMOTE_EDIT:
                    return "osdMenu.FLAG_REMOTE_EDIT";

                case ProjectorFlagType.SINGLE_SHOT:
                    return "osdMenu.FLAG_SINGLE_SHOT";

                case ProjectorFlagType.STATIC:
                    return "osdMenu.FLAG_STATIC";

                case ProjectorFlagType.WRITE_ONLY:
                    return "osdMenu.FLAG_WRITE_ONLY";
            }

            return string.Empty;
        }
    }
}
