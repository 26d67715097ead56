using System;
using System.Linq;
using System.Collections.Generic;
using System.Reflection;

using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.EVision4K11KUHD
{
    /// <summary>
    /// Table of every setting this projector model exposes. It is keyed by ProjectorCommand, and
    /// each entry gives the menu group, value type, display label, integer limits where given, and
    /// access flags. The filter methods at the bottom of the class return subsets of it, and some
    /// of them take the connected unit into account.
    /// </summary>
    public sealed class ProjectorParameters
    {
        #region Attributes
        /// <summary>
        /// Holds the table once it has been built. It stays null until the Parameters getter is
        /// first read, and the GetParameters and GetParameterInfo methods read this field directly,
        /// so they throw a NullReferenceException if none of them runs after that first read.
        /// </summary>
        static Dictionary<ProjectorCommand, ParameterInfo> _parameters = null;
        #endregion

        #region Properties
        /// <summary>
        /// Every call returns the same dictionary instance, not a copy. An entry added, replaced or
        /// removed by any caller is seen by all later callers, including the filtering methods
        /// below.
        /// </summary>
        public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
        {
            get
            {
                // The table is built on first access and reused after that. Because every filter
                // method reads the field and not this property, this getter must be read at least
                // once before any of them is called.
                if (_parameters == null)
                    _parameters = CreateParameterTable();

                return _parameters;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Builds the full table in one pass. Entries are stored with the indexer, not Add, so a
        /// key written twice does not throw: the later line silently replaces the earlier one.
        /// Check that a key is not already used before adding a row. Display labels are not unique
        /// (the TCGD groups, "H-Keystone", "Rotation" and "Altitude" each appear more than once),
        /// so identify entries by key and never by label.
        /// </summary>
        static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
        {
            Dictionary<ProjectorCommand, ParameterInfo> results = new Dictionary<ProjectorCommand, ParameterInfo>();

            // This entry uses the one-argument constructor, so it gives no category, value type,
            // label or flags. Any filter that asks for a category or a non-empty flag set leaves
            // it out.
            results[ProjectorCommand.DISCOVERY] = new ParameterInfo(ProjectorCommand.DISCOVERY);
            // Read-only entries carry neither SAVE_STATE nor OBTAIN_STATE, so saving or obtaining
            // state skips them.
            results[ProjectorCommand.INFO_MODELNAME] = new ParameterInfo(CommandCategory.Projector, ProjectorCommand.INFO_MODELNAME, typeof(string), "Discovery", ParameterFlags.READ_ONLY);
            results[ProjectorCommand.INFO_ACTIVE_SOURCE] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.INFO_ACTIVE_SOURCE, typeof(InputEV4K), "Input source", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.TEST_PATTERN] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.TEST_PATTERN, typeof(TestPattern1), "Test pattern", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.LENS_LOCK] = new ParameterInfo(CommandCategory.Lens, ProjectorCommand.LENS_LOCK, typeof(bool), "Lens lock", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.LENS_TYPE] = new ParameterInfo(CommandCategory.Lens, ProjectorCommand.LENS_TYPE, typeof(LensTypeEV), "Lens type", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PROC_COLORSPACE] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.PROC_COLORSPACE, typeof(ColorSpace), "Color Space", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            // Unlike its neighbours, this entry has no OBTAIN_STATE. A query that asks for
            // OBTAIN_STATE leaves it out, but a query that asks only for READ_SETTABLE or
            // SAVE_STATE still returns it. The same holds for every other entry here that lacks
            // that flag.
            results[ProjectorCommand.PICMODECOLORMODE] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.PICMODECOLORMODE, typeof(ColorMode), "Colour Mode", ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PROC_COLORTEMP] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.PROC_COLORTEMP, typeof(ColorTemp), "Colour Temperature", ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PICMODECOLOR] = new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.PICMODECOLOR, typeof(ColorMax), "ColorMax", ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            // The MCGD coordinates all share the range 0 to 999 with a default of 0. The six pairs
            // (R, G, B, W, each with an X and a Y) are told apart only by key and label.
            results[ProjectorCommand.MCGD_RX] = new ParameterInfo(CommandCategory.MCGD_LIUST, ProjectorCommand.MCGD_RX, typeof(int), "MCGD RX", 0, 999, 0, ParameterFlags.READ_SETTABLE|ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.MCGD_RY] = new ParameterInfo(CommandCategory.MCGD_LIUST, ProjectorCommand.MCGD_RY, typeof(int), "MCGD RY", 0, 999, 0, ParameterFlags.READ_SETTABLE|ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.MCGD_GX] = new ParameterInfo(CommandCategory.MCGD_LIUST, ProjectorCommand.MCGD_GX, typeof(int), "MCGD GX", 0, 999, 0, ParameterFlags.READ_SETTABLE|ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.MCGD_GY] = new ParameterInfo(CommandCategory.MCGD_LIUST, ProjectorCommand.MCGD_GY, typeof(int), "MCGD GY", 0, 999, 0, ParameterFlags.READ_SETTABLE|ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.MCGD_BX] = new ParameterInfo(CommandCategory.MCGD_LIUST, ProjectorCommand.MCGD_BX, typeof(int), "MCGD BX", 0, 999, 0, ParameterFlags.READ_SETTABLE|ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.MCGD_BY] = new ParameterInfo(CommandCategory.MCGD_LIUST, ProjectorCommand.MCGD_BY, typeof(int), "MCGD BY", 0, 999, 0, ParameterFlags.READ_SETTABLE|ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.MCGD_WX] = new ParameterInfo(CommandCategory.MCGD_LIUST, ProjectorCommand.MCGD_WX, typeof(int), "MCGD WX", 0, 999, 0, ParameterFlags.READ_SETTABLE|ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.MCGD_WY] = new ParameterInfo(CommandCategory.MCGD_LIUST, ProjectorCommand.MCGD_WY, typeof(int), "MCGD WY", 0, 999, 0, ParameterFlags.READ_SETTABLE|ParameterFlags.SAVE_STATE);
            // The TCGD_X1_SEL group and the TCGD_X1_CHART group below it use identical labels and
            // ranges. Only the key and the category separate a selection value from its chart
            // counterpart, so a lookup by label cannot tell them apart.
            results[ProjectorCommand.TCGD_X1] = new ParameterInfo(CommandCategory.TCGD_X1_SEL, ProjectorCommand.TCGD_X1, typeof(int), "TCGD RX", 0, 999, 0, ParameterFlags.READ_SETTABLE|ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.TCGD_Y1] = new ParameterInfo(CommandCategory.TCGD_X1_SEL, ProjectorCommand.TCGD_Y1, typeof(int), "TCGD RY", 0, 999, 0, ParameterFlags.READ_SETTABLE|ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.TCGD_X2] = new ParameterInfo(CommandCategory.TCGD_X1_SEL, ProjectorCommand.TCGD_X2, typeof(int), "TCGD GX", 0, 999, 0, ParameterFlags.READ_SETTABLE|ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.TCGD_Y2] = new ParameterInfo(CommandCategory.TCGD_X1_SEL, ProjectorCommand.TCGD_Y2, typeof(int), "TCGD GY", 0, 999, 0, ParameterFlags.READ_SETTABLE|ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.TCGD_X3] = new ParameterInfo(CommandCategory.TCGD_X1_SEL, ProjectorCommand.TCGD_X3, typeof(int), "TCGD BX", 0, 999, 0, ParameterFlags.READ_SETTABLE|ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.TCGD_Y3] = new ParameterInfo(CommandCategory.TCGD_X1_SEL, ProjectorCommand.TCGD_Y3, typeof(int), "TCGD BY", 0, 999, 0, ParameterFlags.READ_SETTABLE|ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.TCGD_X4] = new ParameterInfo(CommandCategory.TCGD_X1_SEL, ProjectorCommand.TCGD_X4, typeof(int), "TCGD CX", 0, 999, 0, ParameterFlags.READ_SETTABLE|ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.TCGD_Y4] = new ParameterInfo(CommandCategory.TCGD_X1_SEL, ProjectorCommand.TCGD_Y4, typeof(int), "TCGD CY", 0, 999, 0, ParameterFlags.READ_SETTABLE|ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.TCGD_X5] = new ParameterInfo(CommandCategory.TCGD_X1_SEL, ProjectorCommand.TCGD_X5, typeof(int), "TCGD MX", 0, 999, 0, ParameterFlags.READ_SETTABLE|ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.TCGD_Y5] = new ParameterInfo(CommandCategory.TCGD_X1_SEL, ProjectorCommand.TCGD_Y5, typeof(int), "TCGD MY", 0, 999, 0, ParameterFlags.READ_SETTABLE|ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.TCGD_X6] = new ParameterInfo(CommandCategory.TCGD_X1_SEL, ProjectorCommand.TCGD_X6, typeof(int), "TCGD YX", 0, 999, 0, ParameterFlags.READ_SETTABLE|ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.TCGD_Y6] = new ParameterInfo(CommandCategory.TCGD_X1_SEL, ProjectorCommand.TCGD_Y6, typeof(int), "TCGD YY", 0, 999, 0, ParameterFlags.READ_SETTABLE|ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.TCGD_X7] = new ParameterInfo(CommandCategory.TCGD_X1_SEL, ProjectorCommand.TCGD_X7, typeof(int), "TCGD WX", 0, 999, 0, ParameterFlags.READ_SETTABLE|ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.TCGD_Y7] = new ParameterInfo(CommandCategory.TCGD_X1_SEL, ProjectorCommand.TCGD_Y7, typeof(int), "TCGD WY", 0, 999, 0, ParameterFlags.READ_SETTABLE|ParameterFlags.SAVE_STATE);
            // Chart counterparts of the entries above. They have the same labels and the same 0 to
            // 999 range, but they are placed under the TCGD_X1_CHART category.
            results[ProjectorCommand.TCGD_X1_CHART] = new ParameterInfo(CommandCategory.TCGD_X1_CHART, ProjectorCommand.TCGD_X1_CHART, typeof(int), "TCGD RX", 0, 999, 0, ParameterFlags.READ_SETTABLE|ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.TCGD_Y1_CHART] = new ParameterInfo(CommandCategory.TCGD_X1_CHART, ProjectorCommand.TCGD_Y1_CHART, typeof(int), "TCGD RY", 0, 999, 0, ParameterFlags.READ_SETTABLE|ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.TCGD_X2_CHART] = new ParameterInfo(CommandCategory.TCGD_X1_CHART, ProjectorCommand.TCGD_X2_CHART, typeof(int), "TCGD GX", 0, 999, 0, ParameterFlags.READ_SETTABLE|ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.TCGD_Y2_CHART] = new ParameterInfo(CommandCategory.TCGD_X1_CHART, ProjectorCommand.TCGD_Y2_CHART, typeof(int), "TCGD GY", 0, 999, 0, ParameterFlags.READ_SETTABLE|ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.TCGD_X3_CHART] = new ParameterInfo(CommandCategory.TCGD_X1_CHART, ProjectorCommand.TCGD_X3_CHART, typeof(int), "TCGD BX", 0, 999, 0, ParameterFlags.READ_SETTABLE|ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.TCGD_Y3_CHART] = new ParameterInfo(CommandCategory.TCGD_X1_CHART, ProjectorCommand.TCGD_Y3_CHART, typeof(int), "TCGD BY", 0, 999, 0, ParameterFlags.READ_SETTABLE|ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.TCGD_X4_CHART] = new ParameterInfo(CommandCategory.TCGD_X1_CHART, ProjectorCommand.TCGD_X4_CHART, typeof(int), "TCGD CX", 0, 999, 0, ParameterFlags.READ_SETTABLE|ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.TCGD_Y4_CHART] = new ParameterInfo(CommandCategory.TCGD_X1_CHART, ProjectorCommand.TCGD_Y4_CHART, typeof(int), "TCGD CY", 0, 999, 0, ParameterFlags.READ_SETTABLE|ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.TCGD_X5_CHART] = new ParameterInfo(CommandCategory.TCGD_X1_CHART, ProjectorCommand.TCGD_X5_CHART, typeof(int), "TCGD MX", 0, 999, 0, ParameterFlags.READ_SETTABLE|ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.TCGD_Y5_CHART] = new ParameterInfo(CommandCategory.TCGD_X1_CHART, ProjectorCommand.TCGD_Y5_CHART, typeof(int), "TCGD MY", 0, 999, 0, ParameterFlags.READ_SETTABLE|ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.TCGD_X6_CHART] = new ParameterInfo(CommandCategory.TCGD_X1_CHART, ProjectorCommand.TCGD_X6_CHART, typeof(int), "TCGD YX", 0, 999, 0, ParameterFlags.READ_SETTABLE|ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.TCGD_Y6_CHART] = new ParameterInfo(CommandCategory.TCGD_X1_CHART, ProjectorCommand.TCGD_Y6_CHART, typeof(int), "TCGD YY", 0, 999, 0, ParameterFlags.READ_SETTABLE|ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.TCGD_X7_CHART] = new ParameterInfo(CommandCategory.TCGD_X1_CHART, ProjectorCommand.TCGD_X7_CHART, typeof(int), "TCGD WX", 0, 999, 0, ParameterFlags.READ_SETTABLE|ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.TCGD_Y7_CHART] = new ParameterInfo(CommandCategory.TCGD_X1_CHART, ProjectorCommand.TCGD_Y7_CHART, typeof(int), "TCGD WY", 0, 999, 0, ParameterFlags.READ_SETTABLE|ParameterFlags.SAVE_STATE);
            // This on/off switch is filed under MCGD, so a category query for MCGD returns it
            // along with the integer hue, saturation and gain entries that follow.
            results[ProjectorCommand.AUTO_TEST_PATTERN] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.AUTO_TEST_PATTERN, typeof(bool), "Auto Test Pattern", ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);

            // Hue values run from 0 to 200 and default to 100, the midpoint of the range.
            results[ProjectorCommand.PICMODE_RHUE] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.PICMODE_RHUE, typeof(int), "Red Hue", 0, 200, 100, ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PICMODE_GHUE] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.PICMODE_GHUE, typeof(int), "Green Hue", 0, 200, 100, ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PICMODE_BHUE] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.PICMODE_BHUE, typeof(int), "Blue Hue", 0, 200, 100, ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PICMODE_CHUE] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.PICMODE_CHUE, typeof(int), "Cyan Hue", 0, 200, 100, ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PICMODE_MHUE] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.PICMODE_MHUE, typeof(int), "Magenta Hue", 0, 200, 100, ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PICMODE_YHUE] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.PICMODE_YHUE, typeof(int), "Yellow Hue", 0, 200, 100, ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            // Saturation here runs from 0 to 100 and defaults to 50, the midpoint of the range.
            // The global saturation entry further down uses 0 to 200 instead.
            results[ProjectorCommand.PICMODE_RSAT] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.PICMODE_RSAT, typeof(int), "Red Saturation", 0, 100, 50, ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PICMODE_GSAT] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.PICMODE_GSAT, typeof(int), "Green Saturation", 0, 100, 50, ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PICMODE_BSAT] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.PICMODE_BSAT, typeof(int), "Blue Saturation", 0, 100, 50, ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PICMODE_CSAT] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.PICMODE_CSAT, typeof(int), "Cyan Saturation", 0, 100, 50, ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PICMODE_MSAT] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.PICMODE_MSAT, typeof(int), "Magenta Saturation", 0, 100, 50, ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PICMODE_YSAT] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.PICMODE_YSAT, typeof(int), "Yellow Saturation", 0, 100, 50, ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            // The _50 gain entries run from 0 to 100 with a default of 50. The _100 gain entries
            // below run from 0 to 200 with a default of 100. Each suffix therefore matches that
            // entry's default.
            results[ProjectorCommand.PICMODE_RGAIN_50] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.PICMODE_RGAIN_50, typeof(int), "Red Gain", 0, 100, 50, ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PICMODE_GGAIN_50] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.PICMODE_GGAIN_50, typeof(int), "Green Gain", 0, 100, 50, ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PICMODE_BGAIN_50] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.PICMODE_BGAIN_50, typeof(int), "Blue Gain", 0, 100, 50, ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PICMODE_CGAIN_50] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.PICMODE_CGAIN_50, typeof(int), "Cyan Gain", 0, 100, 50, ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PICMODE_MGAIN_50] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.PICMODE_MGAIN_50, typeof(int), "Magenta Gain", 0, 100, 50, ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PICMODE_YGAIN_50] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.PICMODE_YGAIN_50, typeof(int), "Yellow Gain", 0, 100, 50, ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PICMODE_WB_R] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.PICMODE_WB_R, typeof(int), "White Balance Red", 0, 100, 50, ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PICMODE_WB_G] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.PICMODE_WB_G, typeof(int), "White Balance Green", 0, 100, 50, ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PICMODE_WB_B] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.PICMODE_WB_B, typeof(int), "White Balance Blue", 0, 100, 50, ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);

            // All six gain and lift entries are filed under a category that shares its name with
            // the red-gain command. A category query for it returns green, blue and the lift
            // values as well.
            results[ProjectorCommand.PICMODE_RGAIN_100] = new ParameterInfo(CommandCategory.PICMODE_RGAIN_100, ProjectorCommand.PICMODE_RGAIN_100, typeof(int), "Red gain", 0, 200, 100, ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PICMODE_GGAIN_100] = new ParameterInfo(CommandCategory.PICMODE_RGAIN_100, ProjectorCommand.PICMODE_GGAIN_100, typeof(int), "Green gain", 0, 200, 100, ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PICMODE_BGAIN_100] = new ParameterInfo(CommandCategory.PICMODE_RGAIN_100, ProjectorCommand.PICMODE_BGAIN_100, typeof(int), "Blue gain", 0, 200, 100, ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PICMODE_RLIFT] = new ParameterInfo(CommandCategory.PICMODE_RGAIN_100, ProjectorCommand.PICMODE_RLIFT, typeof(int), "Red lift", 0, 200, 100, ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PICMODE_GLIFT] = new ParameterInfo(CommandCategory.PICMODE_RGAIN_100, ProjectorCommand.PICMODE_GLIFT, typeof(int), "Green lift", 0, 200, 100, ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PICMODE_BLIFT] = new ParameterInfo(CommandCategory.PICMODE_RGAIN_100, ProjectorCommand.PICMODE_BLIFT, typeof(int), "Blue lift", 0, 200, 100, ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);

            results[ProjectorCommand.PICMODE_BRIBRI] = new ParameterInfo(CommandCategory.PicMode, ProjectorCommand.PICMODE_BRIBRI, typeof(int), "Brightness", 0, 200, 100, ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PICMODE_CONTCONT] = new ParameterInfo(CommandCategory.PicMode, ProjectorCommand.PICMODE_CONTCONT, typeof(int), "Contrast", 0, 200, 100, ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            // Enum-typed entries pass no range, so any limits come from the enum type given here
            // and not from numbers in this table.
            results[ProjectorCommand.PICMODEGAMMA] = new ParameterInfo(CommandCategory.PicMode, ProjectorCommand.PICMODEGAMMA, typeof(Gamma), "Gamma", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PROC_HDR_CONTENT_TYPE] = new ParameterInfo(CommandCategory.PicMode, ProjectorCommand.PROC_HDR_CONTENT_TYPE, typeof(Hdr), "Hdr", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PICMODE_HUE] = new ParameterInfo(CommandCategory.PicMode, ProjectorCommand.PICMODE_HUE, typeof(int), "Hue", 0, 200, 100, ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PICMODE_SAT] = new ParameterInfo(CommandCategory.PicMode, ProjectorCommand.PICMODE_SAT, typeof(int), "Saturation", 0, 200, 100, ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PICMODE_FREEZE] = new ParameterInfo(CommandCategory.PicMode, ProjectorCommand.PICMODE_FREEZE, typeof(bool), "Freeze", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            // Here the key is PICMODE, but the ParameterInfo is built with PROC_PICTURE_MODE.
            // GetParameters returns the key, while GetParameterInfo returns the info that holds
            // the other command. Callers that mix the two lists see different command values for
            // this setting.
            results[ProjectorCommand.PICMODE] = new ParameterInfo(CommandCategory.PicMode, ProjectorCommand.PROC_PICTURE_MODE, typeof(PicMode), "Picture mode", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            // As with picture mode, the key (LAMPABCDYNBLACK) and the command stored in the info
            // (PROC_DYNAMIC_BLACK) differ. The entry's category is PicMode, not LampCommon, so the
            // lamp-count filter never applies to it.
            results[ProjectorCommand.LAMPABCDYNBLACK] = new ParameterInfo(CommandCategory.PicMode, ProjectorCommand.PROC_DYNAMIC_BLACK, typeof(bool), "Dynamic black", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PICMODE_SMOOTH_PICTURE] = new ParameterInfo(CommandCategory.PicMode, ProjectorCommand.PICMODE_SMOOTH_PICTURE, typeof(SmoothPicture), "Smooth picture", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.INFO_LIGHT_TIMER] = new ParameterInfo(CommandCategory.PicMode, ProjectorCommand.INFO_LIGHT_TIMER, typeof(LightOffTimer), "Light Off Timer", ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.LAMPABCDLASERMODE] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.LAMPABCDLASERMODE, typeof(LaserMode), "Laser mode", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            // Laser power has a floor of 30, not 0. The default of 100 equals the maximum, so the
            // range spans 71 settable steps.
            results[ProjectorCommand.LAMPABCDLASERPWR] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.LAMPABCDLASERPWR, typeof(int), "Laser power", 30, 100, 100, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.INFO_LASERHRS] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.INFO_LASERHRS, typeof(string), "Laser Hours", ParameterFlags.READ_ONLY);
            // This constant-brightness command is in the Laser category and is not named in any of
            // the lamp-count lists below. It is therefore returned for every unit, whatever its
            // lamp count.
            results[ProjectorCommand.LAMPABCDCONSTBRIGHT] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.LAMPABCDCONSTBRIGHT, typeof(bool), "Constant brightness", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PROC_OVERSCAN] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.PROC_OVERSCAN, typeof(Overscan), "Overscan percentage", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PROC_ASPECT_RATIO] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.PROC_ASPECT_RATIO, typeof(AspectRatio), "Aspect Ratio", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            // Zoom starts at its minimum of 0. Pan and shift are signed and centred on 0: pan
            // covers -1280 to 1280, which is 2561 values, and shift covers -720 to 720.
            results[ProjectorCommand.IMG_AREA_ZOOM] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.IMG_AREA_ZOOM, typeof(int), "Digital Zoom", 0, 100, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.IMG_AREA_PAN] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.IMG_AREA_PAN, typeof(int), "Digital Pan", -1280, 1280, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.IMG_AREA_SHIFT] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.IMG_AREA_SHIFT, typeof(int), "Digital Shift", -720, 720, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PROC_TRACKING] = new ParameterInfo(CommandCategory.Picture, ProjectorCommand.PROC_TRACKING, typeof(int), "Tracking", 0, 200, 100, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PROC_SYNC_LEVEL] = new ParameterInfo(CommandCategory.Picture, ProjectorCommand.PROC_SYNC_LEVEL, typeof(int), "Sync Level", 0, 200, 100, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            // VGA phase has no OBTAIN_STATE, while tracking and sync level in the same category
            // do.
            results[ProjectorCommand.PROC_VGA_PHASE] = new ParameterInfo(CommandCategory.Picture, ProjectorCommand.PROC_VGA_PHASE, typeof(int), "VGA Phase", 0, 200, 100, ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PROC_WARP_CUSTOM] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.PROC_WARP_CUSTOM, typeof(WarpCustomMode2), "Warp custom", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PROC_WARP_MODE] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.PROC_WARP_MODE, typeof(WarpMode1), "Warp mode", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            // There are two keystone pairs with different spans: -360 to 360 here and -30 to 30
            // for the _H1 and _V1 entries further down. They share labels, so tell them apart by
            // key.
            results[ProjectorCommand.PROC_WARPH_KEYSTONE] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.PROC_WARPH_KEYSTONE, typeof(int), "H-Keystone", -360, 360, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PROC_WARPV_KEYSTONE] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.PROC_WARPV_KEYSTONE, typeof(int), "V-Keystone", -360, 360, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            // Rotation covers -10 to 10. The separate rotation-angle entry below covers -100 to
            // 100.
            results[ProjectorCommand.PROC_WARPROTATE] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.PROC_WARPROTATE, typeof(int), "Rotation", -10, 10, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PROC_WARP_ROTATE_ANGLE] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.PROC_WARP_ROTATE_ANGLE, typeof(int), "Rotation angle", -100, 100, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            // Pin-barrel correction is asymmetric: -150 to 300 around a default of 0. Clamping
            // code must not assume that the minimum equals minus the maximum.
            results[ProjectorCommand.PROC_WARP_PIN_H1] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.PROC_WARP_PIN_H1, typeof(int), "Horizontal pin barrel", -150, 300, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PROC_WARP_PIN_V1] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.PROC_WARP_PIN_V1, typeof(int), "Vertical pin barrel", -150, 300, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PROC_WARP_KEYSTONE_H1] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.PROC_WARP_KEYSTONE_H1, typeof(int), "H-Keystone", -30, 30, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PROC_WARP_KEYSTONE_V1] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.PROC_WARP_KEYSTONE_V1, typeof(int), "V-keystone", -30, 30, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PROC_WARP_ROT_H1] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.PROC_WARP_ROT_H1, typeof(int), "Rotation", -10, 10, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            // The corner-point X offsets cover -192 to 192, and the Y offsets cover -120 to 120.
            // Each corner keeps its own X and Y key.
            results[ProjectorCommand.PROC_WARP_PT_X1_HQ] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.PROC_WARP_PT_X1_HQ, typeof(int), "Up-Left X", -192, 192, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PROC_WARP_PT_Y1_HQ] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.PROC_WARP_PT_Y1_HQ, typeof(int), "Up-Left Y", -120, 120, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PROC_WARP_PT_X2_HQ] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.PROC_WARP_PT_X2_HQ, typeof(int), "Up-Right X", -192, 192, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PROC_WARP_PT_Y2_HQ] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.PROC_WARP_PT_Y2_HQ, typeof(int), "Up-Right Y", -120, 120, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PROC_WARP_PT_X3_HQ] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.PROC_WARP_PT_X3_HQ, typeof(int), "Lower-Left X", -192, 192, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PROC_WARP_PT_Y3_HQ] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.PROC_WARP_PT_Y3_HQ, typeof(int), "Lower-Left Y", -120, 120, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PROC_WARP_PT_X4_HQ] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.PROC_WARP_PT_X4_HQ, typeof(int), "Lower-Right X", -192, 192, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PROC_WARP_PT_Y4_HQ] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.PROC_WARP_PT_Y4_HQ, typeof(int), "Lower-Right Y", -120, 120, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            // The four arc entries are symmetric, covering -150 to 150 with a default of 0.
            results[ProjectorCommand.PROC_WARP_ARC_TOP] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.PROC_WARP_ARC_TOP, typeof(int), "Arc Top", -150, 150, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PROC_WARP_ARC_BOTTOM] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.PROC_WARP_ARC_BOTTOM, typeof(int), "Arc Bottom", -150, 150, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PROC_WARP_ARC_LEFT] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.PROC_WARP_ARC_LEFT, typeof(int), "Arc Left", -150, 150, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PROC_WARP_ARC_RIGHT] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.PROC_WARP_ARC_RIGHT, typeof(int), "Arc Right", -150, 150, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);

            // The 3D filter works by command, not by category. This entry and darktime, dominance,
            // sync offset and DLP link appear in Is3DParameter, so non-3D units do not get them.
            // The sync-ref entry below is also in View3D but is not in that list, so it is
            // returned for every unit.
            results[ProjectorCommand.PROC_TRIDIV_VIEW] = new ParameterInfo(CommandCategory.View3D, ProjectorCommand.PROC_TRIDIV_VIEW, typeof(Format3D4K), "3D format", ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PROC_TRIDIV_DARKTIME] = new ParameterInfo(CommandCategory.View3D, ProjectorCommand.PROC_TRIDIV_DARKTIME, typeof(DarkTime3D), "3D Dark time", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PROC_TRIDIV_DOMINANCE] = new ParameterInfo(CommandCategory.View3D, ProjectorCommand.PROC_TRIDIV_DOMINANCE, typeof(Dominance3D), "3D Dominance", ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PROC_TRIDIV_SYNC_OFFSET] = new ParameterInfo(CommandCategory.View3D, ProjectorCommand.PROC_TRIDIV_SYNC_OFFSET, typeof(int), "3D sync offset", 0, 200, 100, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PROC_TRIDIV_SYNC_POLE] = new ParameterInfo(CommandCategory.View3D, ProjectorCommand.PROC_TRIDIV_SYNC_POLE, typeof(SyncRef3D), "3D Sync ref", ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            // This bool entry also passes an explicit 0 to 1 range with a default of 0, unlike
            // most bool entries, which pass no range at all.
            results[ProjectorCommand.DLP_LINK_CTL] = new ParameterInfo(CommandCategory.View3D, ProjectorCommand.DLP_LINK_CTL, typeof(bool), "3D DLP link", 0, 1, 0, ParameterFlags.READ_SETTABLE|ParameterFlags.SAVE_STATE);

            results[ProjectorCommand.PROC_EB_EN] = new ParameterInfo(CommandCategory.ExclZone, ProjectorCommand.PROC_EB_EN, typeof(bool), "EB Enabled", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PROC_EB_PTRN] = new ParameterInfo(CommandCategory.ExclZone, ProjectorCommand.PROC_EB_PTRN, typeof(bool), "EB Pattern", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            // The blanking positions default to 199, inside the 100 to 500 range for top and
            // bottom and the 100 to 800 range for left and right. The minimum is 100, not 0.
            results[ProjectorCommand.PROC_EB_LOCATION_TOP] = new ParameterInfo(CommandCategory.ExclZone, ProjectorCommand.PROC_EB_LOCATION_TOP, typeof(int), "Top blanking", 100, 500, 199, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PROC_EB_LOCATION_BOTTOM] = new ParameterInfo(CommandCategory.ExclZone, ProjectorCommand.PROC_EB_LOCATION_BOTTOM, typeof(int), "Bottom blanking", 100, 500, 199, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PROC_EB_LOCATION_LEFT] = new ParameterInfo(CommandCategory.ExclZone, ProjectorCommand.PROC_EB_LOCATION_LEFT, typeof(int), "Left blanking", 100, 800, 199, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PROC_EB_LOCATION_RIGHT] = new ParameterInfo(CommandCategory.ExclZone, ProjectorCommand.PROC_EB_LOCATION_RIGHT, typeof(int), "Right blanking", 100, 800, 199, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            // The BLU edge widths and the EB colour levels all cover 0 to 32 with a default of 0.
            results[ProjectorCommand.PROC_EB_BLU_TOP] = new ParameterInfo(CommandCategory.ExclZone, ProjectorCommand.PROC_EB_BLU_TOP, typeof(int), "BLU Top", 0, 32, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PROC_EB_BLU_BOTTOM] = new ParameterInfo(CommandCategory.ExclZone, ProjectorCommand.PROC_EB_BLU_BOTTOM, typeof(int), "BLU Bottom", 0, 32, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PROC_EB_BLU_LEFT] = new ParameterInfo(CommandCategory.ExclZone, ProjectorCommand.PROC_EB_BLU_LEFT, typeof(int), "BLU Left", 0, 32, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PROC_EB_BLU_RIGHT] = new ParameterInfo(CommandCategory.ExclZone, ProjectorCommand.PROC_EB_BLU_RIGHT, typeof(int), "BLU Right", 0, 32, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PROC_EB_R] = new ParameterInfo(CommandCategory.ExclZone, ProjectorCommand.PROC_EB_R, typeof(int), "EB Red", 0, 32, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PROC_EB_G] = new ParameterInfo(CommandCategory.ExclZone, ProjectorCommand.PROC_EB_G, typeof(int), "EB Green", 0, 32, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PROC_EB_B] = new ParameterInfo(CommandCategory.ExclZone, ProjectorCommand.PROC_EB_B, typeof(int), "EB Blue", 0, 32, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            // Minimum, maximum and default are all 0, so 0 is the only value inside these limits.
            results[ProjectorCommand.PROC_EB_ALL] = new ParameterInfo(CommandCategory.ExclZone, ProjectorCommand.PROC_EB_ALL, typeof(int), "EB All", 0, 0, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);

            // The default of 10 is also the maximum, so sharpness starts at the top of its 0 to 10
            // range.
            results[ProjectorCommand.PROC_SHARPNESS] = new ParameterInfo(CommandCategory.Detail, ProjectorCommand.PROC_SHARPNESS, typeof(int), "Sharpness", 0, 10, 10, ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PROC_NOISE_REDUCT] = new ParameterInfo(CommandCategory.Detail, ProjectorCommand.PROC_NOISE_REDUCT, typeof(NoiseReduction), "Noise reduction level", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);

            // The zone positions start at 0: 0 to 360 for top and bottom and 0 to 534 for left and
            // right. These entries use a different category from the ExclZone blanking entries
            // above, even though their labels are close.
            results[ProjectorCommand.INFO_EXZONE1_POS_TOP] = new ParameterInfo(CommandCategory.ProjectorExZone, ProjectorCommand.INFO_EXZONE1_POS_TOP, typeof(int), "Top Blanking", 0, 360, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.INFO_EXZONE1_POS_BTM] = new ParameterInfo(CommandCategory.ProjectorExZone, ProjectorCommand.INFO_EXZONE1_POS_BTM, typeof(int), "Bottom Blanking", 0, 360, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.INFO_EXZONE1_POS_LEFT] = new ParameterInfo(CommandCategory.ProjectorExZone, ProjectorCommand.INFO_EXZONE1_POS_LEFT, typeof(int), "Left Blanking", 0, 534, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.INFO_EXZONE1_POS_RIGHT] = new ParameterInfo(CommandCategory.ProjectorExZone, ProjectorCommand.INFO_EXZONE1_POS_RIGHT, typeof(int), "Right Blanking", 0, 534, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);

            results[ProjectorCommand.PROJORIENTATION] = new ParameterInfo(CommandCategory.ProjectorSettings, ProjectorCommand.PROJORIENTATION, typeof(Orientation), "Orientation", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PROC_STARTUPLOGO] = new ParameterInfo(CommandCategory.ProjectorSettings, ProjectorCommand.PROC_STARTUPLOGO, typeof(bool), "Startup Logo", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PROC_BLANK] = new ParameterInfo(CommandCategory.ProjectorSettings, ProjectorCommand.PROC_BLANK, typeof(BlankScreen2), "Blank Screen", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.TRIGGER1] = new ParameterInfo(CommandCategory.ProjectorSettings, ProjectorCommand.TRIGGER1, typeof(Trigger), "Trigger 1", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.TRIGGER2] = new ParameterInfo(CommandCategory.ProjectorSettings, ProjectorCommand.TRIGGER2, typeof(Trigger), "Trigger 2", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.AUTOINPUTSRCH] = new ParameterInfo(CommandCategory.ProjectorSettings, ProjectorCommand.AUTOINPUTSRCH, typeof(bool), "Auto Source", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.COOLING_CONDITION] = new ParameterInfo(CommandCategory.ProjectorSettings, ProjectorCommand.COOLING_CONDITION, typeof(CoolingCondition), "Cooling condition", ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.SCREEN_SETTING] = new ParameterInfo(CommandCategory.ProjectorSettings, ProjectorCommand.SCREEN_SETTING, typeof(ScreenSetting1), "Screen setting", ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PROC_ALTITUDE] = new ParameterInfo(CommandCategory.ProjectorSettings, ProjectorCommand.PROC_ALTITUDE, typeof(Altitude2), "High  Altitude", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PROC_LOWPOWERMODE] = new ParameterInfo(CommandCategory.ProjectorSettings, ProjectorCommand.PROC_LOWPOWERMODE, typeof(StandbyPower), "Standby power", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PROC_LOWPOWERPERIOD] = new ParameterInfo(CommandCategory.ProjectorSettings, ProjectorCommand.PROC_LOWPOWERPERIOD, typeof(StandbyPeriod), "Standby period", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            // Unlike the other bool entries that give a range, this one defaults to 1, not 0.
            results[ProjectorCommand.PROC_LASERSTARTUP] = new ParameterInfo(CommandCategory.ProjectorSettings, ProjectorCommand.PROC_LASERSTARTUP, typeof(bool), "Instant startup", 0, 1, 1, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);

            results[ProjectorCommand.INST_GENERAL_LANGUAGE] = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.INST_GENERAL_LANGUAGE, typeof(OSDLanguageUFT), "OSD Language", ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.INST_GENERAL_MENU_Pos] = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.INST_GENERAL_MENU_Pos, typeof(OSDMenuPosition), "OSD Menu Position", ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.INST_GENERAL_MENU_Trans] = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.INST_GENERAL_MENU_Trans, typeof(OSDTransparency), "OSD Transparency", ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.INST_GENERAL_MENU_DISP_TIME] = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.INST_GENERAL_MENU_DISP_TIME, typeof(OSDTimer), "OSD Timer", ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.INST_GENERAL_MENU_MSGOnTime] = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.INST_GENERAL_MENU_MSGOnTime, typeof(bool), "OSD Messages", ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);

            // Recall Preset can be read and set. The Save Preset entry below carries only
            // SAVE_STATE, so any query that includes READ_SETTABLE or OBTAIN_STATE leaves it out.
            results[ProjectorCommand.PROC_MEMORYSET] = new ParameterInfo(CommandCategory.Preset, ProjectorCommand.PROC_MEMORYSET, typeof(MemoryPreset), "Recall Preset", ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PROC_MEMORYSAVE] = new ParameterInfo(CommandCategory.Preset, ProjectorCommand.PROC_MEMORYSAVE, typeof(MemoryPreset), "Save Preset", ParameterFlags.SAVE_STATE);

            results[ProjectorCommand.NET_DHCP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.NET_DHCP, typeof(bool), "DHCP", 0, 1, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            // The network address entries are typed as strings with no limits, so this table
            // applies no format check to them.
            results[ProjectorCommand.NET_IPADDR] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.NET_IPADDR, typeof(string), "Net IP", ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.NET_SUBNET] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.NET_SUBNET, typeof(string), "Net Subnet", ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.NET_DEFGATE] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.NET_DEFGATE, typeof(string), "Net Gateway", ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.NET_DNS] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.NET_DNS, typeof(string), "Net DNS", ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PROJ_AMX] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.PROJ_AMX, typeof(bool), "AMX Control", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.NET_MACADDR] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.NET_MACADDR, typeof(string), "Net MAC", ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);

            // Shutter and power status are read-settable with OBTAIN_STATE and SAVE_STATE, so they
            // are included when state is saved and obtained.
            results[ProjectorCommand.INFO_SHUTTER] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.INFO_SHUTTER, typeof(bool), "Shutter state", 0, 1, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.INFO_PWRSTATUS] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.INFO_PWRSTATUS, typeof(bool), "Power status", 0, 1, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);

            results[ProjectorCommand.INFO_SW_VER] = new ParameterInfo(CommandCategory.SystemInfo, ProjectorCommand.INFO_SW_VER, typeof(string), "S/W version", ParameterFlags.READ_ONLY);
            results[ProjectorCommand.INFO_SPECIALSERIALNUMBER] = new ParameterInfo(CommandCategory.SystemInfo, ProjectorCommand.INFO_SPECIALSERIALNUMBER, typeof(string), "Serial number", ParameterFlags.READ_ONLY);
            results[ProjectorCommand.INFO_PROJECTORMODELNAME] = new ParameterInfo(CommandCategory.SystemInfo, ProjectorCommand.INFO_PROJECTORMODELNAME, typeof(string), "Model name", ParameterFlags.READ_ONLY);
            results[ProjectorCommand.INFO_ACTIVEINPUT] = new ParameterInfo(CommandCategory.SystemInfo, ProjectorCommand.INFO_ACTIVEINPUT, typeof(string), "Active Source", ParameterFlags.READ_ONLY);
            results[ProjectorCommand.INFO_SIGNAL] = new ParameterInfo(CommandCategory.SystemInfo, ProjectorCommand.INFO_SIGNAL, typeof(string), "Signal", ParameterFlags.READ_ONLY);
            results[ProjectorCommand.INFO_INPUT_HREFRESH_RATE] = new ParameterInfo(CommandCategory.SystemInfo, ProjectorCommand.INFO_INPUT_HREFRESH_RATE, typeof(string), "H-Refresh", ParameterFlags.READ_ONLY);
            results[ProjectorCommand.INFO_INPUT_VREFRESH_RATE] = new ParameterInfo(CommandCategory.SystemInfo, ProjectorCommand.INFO_INPUT_VREFRESH_RATE, typeof(string), "V-Refresh", ParameterFlags.READ_ONLY);
            results[ProjectorCommand.INFO_INPUT_PIXEL_CLOCK] = new ParameterInfo(CommandCategory.SystemInfo, ProjectorCommand.INFO_INPUT_PIXEL_CLOCK, typeof(string), "Pixel Clock", ParameterFlags.READ_ONLY);
            // Total hours is typed as int, while laser hours above is a string. Code that reads
            // both must handle the two types.
            results[ProjectorCommand.INFO_PWRTOTALHOURS] = new ParameterInfo(CommandCategory.SystemInfo, ProjectorCommand.INFO_PWRTOTALHOURS, typeof(int), "Total Hours", ParameterFlags.READ_ONLY);

            results[ProjectorCommand.INFO_ACVOLTAGE] = new ParameterInfo(CommandCategory.System, ProjectorCommand.INFO_ACVOLTAGE, typeof(string), "AC Voltage", ParameterFlags.READ_ONLY);
            // Two read-only entries share the label "Altitude": a string here and an AltitudeInfo
            // value further down.
            results[ProjectorCommand.INFO_ALTITUDE] = new ParameterInfo(CommandCategory.System, ProjectorCommand.INFO_ALTITUDE, typeof(string), "Altitude", ParameterFlags.READ_ONLY);
            results[ProjectorCommand.INFO_PROC_ALTITUDE] = new ParameterInfo(CommandCategory.System, ProjectorCommand.INFO_PROC_ALTITUDE, typeof(string), "Pressure", ParameterFlags.READ_ONLY);
            results[ProjectorCommand.INFO_PROC_TILT_DEGREE] = new ParameterInfo(CommandCategory.System, ProjectorCommand.INFO_PROC_TILT_DEGREE, typeof(int), "Tilt Degree", ParameterFlags.READ_ONLY);
            results[ProjectorCommand.INFO_PROC_PORTRAIT_DEGREE] = new ParameterInfo(CommandCategory.System, ProjectorCommand.INFO_PROC_PORTRAIT_DEGREE, typeof(int), "Portrait Degree", ParameterFlags.READ_ONLY);
            results[ProjectorCommand.INFO_PROC_TILT] = new ParameterInfo(CommandCategory.System, ProjectorCommand.INFO_PROC_TILT, typeof(Tilt), "Tilt", ParameterFlags.READ_ONLY);
            results[ProjectorCommand.INFO_PROC_ALTITUDE_1] = new ParameterInfo(CommandCategory.System, ProjectorCommand.INFO_PROC_ALTITUDE_1, typeof(AltitudeInfo), "Altitude", ParameterFlags.READ_ONLY);
            results[ProjectorCommand.INFO_LASERPOWER] = new ParameterInfo(CommandCategory.System, ProjectorCommand.INFO_LASERPOWER, typeof(int), "Laser Power", ParameterFlags.READ_ONLY);

            // All temperature and fan entries are read-only ints with no range, so no clamping
            // applies to them.
            results[ProjectorCommand.INFO_PSU_IN_TEMPBITS] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.INFO_PSU_IN_TEMPBITS, typeof(int), "Power In Temp", ParameterFlags.READ_ONLY);
            results[ProjectorCommand.INFO_IN_TEMP1BITS] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.INFO_IN_TEMP1BITS, typeof(int), "Radiator In Temp", ParameterFlags.READ_ONLY);
            results[ProjectorCommand.INFO_BDTEMPBITS] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.INFO_BDTEMPBITS, typeof(int), "DMD Temp", ParameterFlags.READ_ONLY);
            results[ProjectorCommand.INFO_M1_LASERTEMPBITS] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.INFO_M1_LASERTEMPBITS, typeof(int), "Laser Bank 1 Temp", ParameterFlags.READ_ONLY);
            results[ProjectorCommand.INFO_M3_LASERTEMPBITS] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.INFO_M3_LASERTEMPBITS, typeof(int), "Laser Bank 2 Temp", ParameterFlags.READ_ONLY);
            results[ProjectorCommand.INFO_FAN_MOTOR_PPS] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.INFO_FAN_MOTOR_PPS, typeof(int), "Water Pump Speed", ParameterFlags.READ_ONLY);
            results[ProjectorCommand.INFO_FAN_SPEED1BITS] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.INFO_FAN_SPEED1BITS, typeof(int), "Fan Speed Info", ParameterFlags.READ_ONLY);
            results[ProjectorCommand.INFO_FAN_SPEED1_BITS] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.INFO_FAN_SPEED1_BITS, typeof(int), "Fan Speed 1-3", ParameterFlags.READ_ONLY);
            results[ProjectorCommand.INFO_FAN_SPEED4_BITS] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.INFO_FAN_SPEED4_BITS, typeof(int), "Fan Speed 4-6", ParameterFlags.READ_ONLY);
            results[ProjectorCommand.INFO_FAN_SPEED7_BITS] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.INFO_FAN_SPEED7_BITS, typeof(int), "Fan Speed 7-9", ParameterFlags.READ_ONLY);
            results[ProjectorCommand.INFO_FAN_SPEED10_BITS] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.INFO_FAN_SPEED10_BITS, typeof(int), "Fan Speed 10-12", ParameterFlags.READ_ONLY);
            results[ProjectorCommand.INFO_FAN_SPEED13_BITS] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.INFO_FAN_SPEED13_BITS, typeof(int), "Fan Speed 13-15", ParameterFlags.READ_ONLY);
            results[ProjectorCommand.INFO_FAN_SPEED16_BITS] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.INFO_FAN_SPEED16_BITS, typeof(int), "Fan Speed 16-18", ParameterFlags.READ_ONLY);

            results[ProjectorCommand.INFO_ERROR_STATUS] = new ParameterInfo(CommandCategory.Error, ProjectorCommand.INFO_ERROR_STATUS, typeof(ErrorStatus), "Error Status", ParameterFlags.READ_ONLY);
            results[ProjectorCommand.INFO_ERRORCODE] = new ParameterInfo(CommandCategory.Error, ProjectorCommand.INFO_ERRORCODE, typeof(string), "Error Code", ParameterFlags.READ_ONLY);

            results[ProjectorCommand.INST_GENERAL_IR_ENABLE] = new ParameterInfo(CommandCategory.IR, ProjectorCommand.INST_GENERAL_IR_ENABLE, typeof(bool), "IR Enable", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            // The IR code accepts 0 to 99, which is 100 values, with a default of 0.
            results[ProjectorCommand.INST_GENERAL_IR_CODE] = new ParameterInfo(CommandCategory.IR, ProjectorCommand.INST_GENERAL_IR_CODE, typeof(int), "IR Code", 0, 99, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);

            results[ProjectorCommand.INPUT_PIP_EN] = new ParameterInfo(CommandCategory.PIP_PIP, ProjectorCommand.INPUT_PIP_EN, typeof(bool), "PIP Mode", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.INPUT_PIP_SOURCE] = new ParameterInfo(CommandCategory.PIP_PIP, ProjectorCommand.INPUT_PIP_SOURCE, typeof(PipInputEV1), "PIP Input", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PROC_PIP_POSITION] = new ParameterInfo(CommandCategory.PIP_PIP, ProjectorCommand.PROC_PIP_POSITION, typeof(PipPosition), "PIP Position", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);

            results[ProjectorCommand.AUTOPWROFF] = new ParameterInfo(CommandCategory.Scheduling, ProjectorCommand.AUTOPWROFF, typeof(bool), "Auto Power Off", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.AUTOPWRON] = new ParameterInfo(CommandCategory.Scheduling, ProjectorCommand.AUTOPWRON, typeof(bool), "Auto Power On", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.SCHEDULING_PWR_ON_OFF] = new ParameterInfo(CommandCategory.Scheduling, ProjectorCommand.SCHEDULING_PWR_ON_OFF, typeof(bool), "Schedule Power", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            // The schedule day and time entries are strings with no limits. This table does not
            // constrain their format.
            results[ProjectorCommand.SCH_ON1_DAY] = new ParameterInfo(CommandCategory.Scheduling, ProjectorCommand.SCH_ON1_DAY, typeof(string), "Schedule 1 On Day", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.SCH_ON1_TIME] = new ParameterInfo(CommandCategory.Scheduling, ProjectorCommand.SCH_ON1_TIME, typeof(string), "Schedule 1 On Time", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.SCH_OFF1_DAY] = new ParameterInfo(CommandCategory.Scheduling, ProjectorCommand.SCH_OFF1_DAY, typeof(string), "Schedule 1 Off Day", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.SCH_OFF1_TIME] = new ParameterInfo(CommandCategory.Scheduling, ProjectorCommand.SCH_OFF1_TIME, typeof(string), "Schedule 1 Off Time", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.SCH_ON2_DAY] = new ParameterInfo(CommandCategory.Scheduling, ProjectorCommand.SCH_ON2_DAY, typeof(string), "Schedule 2 On Day", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.SCH_ON2_TIME] = new ParameterInfo(CommandCategory.Scheduling, ProjectorCommand.SCH_ON2_TIME, typeof(string), "Schedule 2 On Time", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.SCH_OFF2_DAY] = new ParameterInfo(CommandCategory.Scheduling, ProjectorCommand.SCH_OFF2_DAY, typeof(string), "Schedule 2 Off Day", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.SCH_OFF2_TIME] = new ParameterInfo(CommandCategory.Scheduling, ProjectorCommand.SCH_OFF2_TIME, typeof(string), "Schedule 2 Off Time", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);

            results[ProjectorCommand.SCH_DATE] = new ParameterInfo(CommandCategory.ClockInfo, ProjectorCommand.SCH_DATE, typeof(string), "Date", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.SCH_TIME] = new ParameterInfo(CommandCategory.ClockInfo, ProjectorCommand.SCH_TIME, typeof(string), "Time", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            // The timezone offset covers -11 to 12, which is 24 whole-number values, with a
            // default of 0.
            results[ProjectorCommand.INST_GENERAL_TIME_ZONE] = new ParameterInfo(CommandCategory.ClockInfo, ProjectorCommand.INST_GENERAL_TIME_ZONE, typeof(int), "Timezone", -11, 12, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);

            return results;
        }

        /// <summary>
        /// Returns the keys of every entry in the given category, in a new list on each call. A
        /// category with no entries gives an empty list, not null. There is no filtering for 3D
        /// support or lamp count here.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(CommandCategory category)
        {
            List<ProjectorCommand> results = new List<ProjectorCommand>();

            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> item in _parameters)
            {
                if (item.Value.Category == category)
                {
                    results.Add(item.Key);
                }
            }
            return results;
        }

        /// <summary>
        /// An entry matches only if it carries every bit in flags; extra bits on the entry do not
        /// matter. For example, READ_SETTABLE | SAVE_STATE matches an entry that also has
        /// OBTAIN_STATE, but not one that lacks SAVE_STATE. Passing no flags (zero) matches every
        /// entry.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            List<ProjectorCommand> results = new List<ProjectorCommand>();

            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> item in _parameters)
            {
                if ((item.Value.Flags & flags) == flags)
                {
                    results.Add(item.Key);
                }
            }
            return results;
        }

        /// <summary>
        /// Same flag rule as above, but tailored to the unit. 3D commands are dropped when the unit
        /// is not 3D. LampCommon entries are kept only when they are listed for a lamp count of 1,
        /// 2 or 4. projector is dereferenced for each matching entry, so it must not be null
        /// whenever anything matches.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(Projector projector, ParameterFlags flags)
        {
            List<ProjectorCommand> results = new List<ProjectorCommand>();

            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> item in _parameters)
            {
                ProjectorCommand parameter = item.Key;
                if ((item.Value.Flags & flags) == flags)
                {
                    // This is checked before the lamp test, so a 3D command is dropped on a non-3D
                    // unit whatever its category.
                    if (!projector.Is3DProjector && ProjectorParameters.Is3DParameter(parameter))
                    {
                        continue;
                    }
                    // No entry in this model's table uses LampCommon, so with this table every
                    // entry that passes the 3D check is added through the else branch.
                    if (item.Value.Category == CommandCategory.LampCommon)
                    {
                        // A LampCount other than 1, 2 or 4 (including 0) matches no branch, so
                        // every LampCommon entry is silently dropped for that unit.
                        if (projector.LampCount == 1 && IsSingleLampParameter(parameter))
                            results.Add(item.Key);
                        else if (projector.LampCount == 2 && IsDualLampParameter(parameter))
							results.Add(item.Key);
						else if (projector.LampCount == 4 && IsQuadLampParameter(parameter))
							results.Add(item.Key);
                    }
                    else
                        results.Add(item.Key);
                }
            }
            return results;
        }

        /// <summary>
        /// Mirrors GetParameters(projector, flags) but returns the ParameterInfo objects. For
        /// entries whose key and stored command differ (picture mode and dynamic black), the two
        /// methods yield different command values. Keep the filtering in both methods identical
        /// when either one changes.
        /// </summary>
        public static List<ParameterInfo> GetParameterInfo(Projector projector, ParameterFlags flags)
        {
            List<ParameterInfo> results = new List<ParameterInfo>();

            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> item in _parameters)
            {
                ProjectorCommand parameter = item.Key;
                if ((item.Value.Flags & flags) == flags)
                {
                    if (!projector.Is3DProjector && ProjectorParameters.Is3DParameter(parameter))
                    {
                        continue;
                    }
                    if (item.Value.Category == CommandCategory.LampCommon)
                    {
                        if (projector.LampCount == 1 && IsSingleLampParameter(parameter))
                            results.Add(item.Value);
                        else if (projector.LampCount == 2 && IsDualLampParameter(parameter))
                            results.Add(item.Value);
                        else if (projector.LampCount == 4 && IsQuadLampParameter(parameter))
                            results.Add(item.Value);
                    }
                    else
                        results.Add(item.Value);
                }
            }
            return results;
        }

        /// <summary>
        /// Returns the infos for one category as a new array on each call. An unknown or unused
        /// category gives an empty array, and no 3D or lamp filtering is applied.
        /// </summary>
        public static ParameterInfo[] GetParameterInfo(CommandCategory category)
        {
            List<ParameterInfo> results = new List<ParameterInfo>();

            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> item in _parameters)
            {
                if (item.Value.Category == category)
                {
                    results.Add(item.Value);
                }
            }
            return results.ToArray();
        }

        /// <summary>
        /// Membership test by command for settings that only 3D-capable units support. Some
        /// commands listed here have no entry in this model's table, and in that case they have no
        /// effect. Adding a View3D entry to the table does not add it here; it must be listed here
        /// as well to be hidden from non-3D units.
        /// </summary>
        public static bool Is3DParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                case ProjectorCommand.PROC_TRIDIV_MODE:
                case ProjectorCommand.PROC_TRIDIV_INVERT:
                case ProjectorCommand.PROC_TRIDIV_VIEW:
                case ProjectorCommand.PROC_TRIDIV_DARKTIME:
                case ProjectorCommand.PROC_TRIDIV_SYNC_OFFSET:
                case ProjectorCommand.PROC_3DINTERF3D:
                case ProjectorCommand.PROC_TRIDIV_DOMINANCE:
                case ProjectorCommand.PROC_TRIDIV_SYNC_OUT:
                case ProjectorCommand.INFO_TRIDIV_SYNC:
                case ProjectorCommand.INFO_TRIDIV_FORMAT:
                case ProjectorCommand.DLP_LINK_CTL:
                case ProjectorCommand.DLP_LINK_INVERT:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Commands that are valid on a single-lamp unit. Each one is also in the dual and quad
        /// lists, so the sets grow strictly from 1 to 2 to 4 lamps. Keep that nesting when editing
        /// any of the three lists.
        /// </summary>
        public static bool IsSingleLampParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                case ProjectorCommand.LAMPABCDON:
                case ProjectorCommand.LAMPAON:
                case ProjectorCommand.LAMPAFBU:
                case ProjectorCommand.LAMPABCONSTBRIGHT:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// The dual-lamp set is the single-lamp set plus the B-lamp on, B failback and second
        /// constant-brightness commands.
        /// </summary>
        public static bool IsDualLampParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                case ProjectorCommand.LAMPABON:
                case ProjectorCommand.LAMPABCDON:
                case ProjectorCommand.LAMPAON:
                case ProjectorCommand.LAMPBON:
                case ProjectorCommand.LAMPAFBU:
                case ProjectorCommand.LAMPBFBU:
                case ProjectorCommand.LAMPABCONSTBRIGHT:
                case ProjectorCommand.LAMPABRCONSTBRIGHT:
                    return true;
            }
            return false;
        }

		/// <summary>
		/// The quad-lamp set is the dual-lamp set plus the AB failback, AB laser, right-side
		/// failback and per-lamp constant-brightness commands.
		/// </summary>
		public static bool IsQuadLampParameter(ProjectorCommand parameter)
		{
			switch (parameter)
			{
				case ProjectorCommand.LAMPABON:
				case ProjectorCommand.LAMPABCDON:
				case ProjectorCommand.LAMPAON:
				case ProjectorCommand.LAMPBON:
				case ProjectorCommand.LAMPABFBU:
				case ProjectorCommand.LAMPABLASER:
				case ProjectorCommand.LAMPAFBU:
				case ProjectorCommand.LAMPBFBU:
				case ProjectorCommand.LAMPARFBU:
				case ProjectorCommand.LAMPBRFBU:
				case ProjectorCommand.LAMPABCONSTBRIGHT:
				case ProjectorCommand.LAMPABRCONSTBRIGHT:
				case ProjectorCommand.LAMPACONSTBRIGHT:
				case ProjectorCommand.LAMPBCONSTBRIGHT:
					return true;
			}
			return false;
		}
		#endregion
	}
}
