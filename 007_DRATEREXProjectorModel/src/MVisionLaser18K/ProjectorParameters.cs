using System.Collections.Generic;
using DRATEREX.Tools;
namespace DRATEREX.Projector.Model.MVisionLaser18K {
    /// <summary>
    /// Static table of every setting this model exposes, keyed by command. Each entry carries its
    /// group, value type, display label, optional range and default, and access flags. The table is
    /// built once and then shared by every caller.
    /// </summary>
    public sealed class ProjectorParameters {
        private static Dictionary<ProjectorCommand, ParameterInfo> _parameters;

        /// <summary>
        /// Builds the table on first read and returns the same instance after that. Changes a
        /// caller makes to the returned dictionary are seen by every later caller.
        /// </summary>
        public static Dictionary<ProjectorCommand, ParameterInfo> Parameters {
            get {
                // The table is built only when this getter is first read. The lookup methods below
                // read _parameters directly and do not build it, so this getter has to be read
                // before any of them.
                if (_parameters == null) {
                    _parameters = CreateParameterTable();
                }
                return _parameters;
            }
        }

        /// <summary>
        /// Fills the table in source order. Keys are assigned with the indexer rather than Add, so
        /// a repeated key silently replaces the earlier entry instead of throwing. When two lines
        /// name the same command, the later line wins.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable() {
            Dictionary<ProjectorCommand, ParameterInfo> parameters = new Dictionary<ProjectorCommand, ParameterInfo>();

            // This entry is built from the command alone, with no group, type, label or flags.
            // Flag lookups that ask for any bit will not return it.
            parameters[ProjectorCommand.NotSupported1] = new ParameterInfo(ProjectorCommand.NotSupported1);

            // Entries without numeric bounds use the shorter constructor: group, command, value
            // type, label, flags. Enum, bool and string settings all take this form.
            parameters[ProjectorCommand.DiscoveryResult1] = new ParameterInfo(CommandCategory.identification, ProjectorCommand.DiscoveryResult1, typeof(string), "Discovery", ParameterFlags.Read);
            parameters[ProjectorCommand.InputSource] = new ParameterInfo(CommandCategory.input_control, ProjectorCommand.InputSource, typeof(InputMV), "Input source", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);
            parameters[ProjectorCommand.TestPattern1] = new ParameterInfo(CommandCategory.input_control, ProjectorCommand.TestPattern1, typeof(TestPattern1), "Test pattern", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);
            parameters[ProjectorCommand.LensLock] = new ParameterInfo(CommandCategory.lens, ProjectorCommand.LensLock, typeof(bool), "Lens lock", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);
            parameters[ProjectorCommand.ColorSpace] = new ParameterInfo(CommandCategory.color_processing, ProjectorCommand.ColorSpace, typeof(ColorSpace), "Color Space", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);
            // These two have Read and Write but no UIElement. A query for UIElement leaves them
            // out even though they sit in the same group as Color Space.
            parameters[ProjectorCommand.ColorMode] = new ParameterInfo(CommandCategory.color_processing, ProjectorCommand.ColorMode, typeof(ColorMode), "Colour Mode", ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.ColorTemp] = new ParameterInfo(CommandCategory.color_processing, ProjectorCommand.ColorTemp, typeof(ColorTemp), "Colour Temperature", ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.ColorMax] = new ParameterInfo(CommandCategory.advanced_color_processing, ProjectorCommand.ColorMax, typeof(ColorMax), "ColorMax", ParameterFlags.Read | ParameterFlags.Write);

            // Numeric entries take min, max and default between the label and the flags. Here each
            // coordinate spans 0 to 999 and defaults to 0.
            parameters[ProjectorCommand.MCGDRed_X] = new ParameterInfo(CommandCategory.advanced_color_processing_mcgd, ProjectorCommand.MCGDRed_X, typeof(int), "MCGD RX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.MCGDRed_Y] = new ParameterInfo(CommandCategory.advanced_color_processing_mcgd, ProjectorCommand.MCGDRed_Y, typeof(int), "MCGD RY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.MCGDGreen_X] = new ParameterInfo(CommandCategory.advanced_color_processing_mcgd, ProjectorCommand.MCGDGreen_X, typeof(int), "MCGD GX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.MCGDGreen_Y] = new ParameterInfo(CommandCategory.advanced_color_processing_mcgd, ProjectorCommand.MCGDGreen_Y, typeof(int), "MCGD GY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.MCGDBlue_X] = new ParameterInfo(CommandCategory.advanced_color_processing_mcgd, ProjectorCommand.MCGDBlue_X, typeof(int), "MCGD BX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.MCGDBlue_Y] = new ParameterInfo(CommandCategory.advanced_color_processing_mcgd, ProjectorCommand.MCGDBlue_Y, typeof(int), "MCGD BY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.MCGDWhite_X] = new ParameterInfo(CommandCategory.advanced_color_processing_mcgd, ProjectorCommand.MCGDWhite_X, typeof(int), "MCGD WX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.MCGDWhite_Y] = new ParameterInfo(CommandCategory.advanced_color_processing_mcgd, ProjectorCommand.MCGDWhite_Y, typeof(int), "MCGD WY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);

            parameters[ProjectorCommand.TCGDRed_X] = new ParameterInfo(CommandCategory.advanced_color_processing_tcgd, ProjectorCommand.TCGDRed_X, typeof(int), "TCGD RX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.TCGDRed_Y] = new ParameterInfo(CommandCategory.advanced_color_processing_tcgd, ProjectorCommand.TCGDRed_Y, typeof(int), "TCGD RY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.TCGDGreen_X] = new ParameterInfo(CommandCategory.advanced_color_processing_tcgd, ProjectorCommand.TCGDGreen_X, typeof(int), "TCGD GX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.TCGDGreen_Y] = new ParameterInfo(CommandCategory.advanced_color_processing_tcgd, ProjectorCommand.TCGDGreen_Y, typeof(int), "TCGD GY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.TCGDBlue_X] = new ParameterInfo(CommandCategory.advanced_color_processing_tcgd, ProjectorCommand.TCGDBlue_X, typeof(int), "TCGD BX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.TCGDBlue_Y] = new ParameterInfo(CommandCategory.advanced_color_processing_tcgd, ProjectorCommand.TCGDBlue_Y, typeof(int), "TCGD BY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.TCGDCyan_X] = new ParameterInfo(CommandCategory.advanced_color_processing_tcgd, ProjectorCommand.TCGDCyan_X, typeof(int), "TCGD CX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.TCGDCyan_Y] = new ParameterInfo(CommandCategory.advanced_color_processing_tcgd, ProjectorCommand.TCGDCyan_Y, typeof(int), "TCGD CY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.TCGDMagenta_X] = new ParameterInfo(CommandCategory.advanced_color_processing_tcgd, ProjectorCommand.TCGDMagenta_X, typeof(int), "TCGD MX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.TCGDMagenta_Y] = new ParameterInfo(CommandCategory.advanced_color_processing_tcgd, ProjectorCommand.TCGDMagenta_Y, typeof(int), "TCGD MY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.TCGDYellow_X] = new ParameterInfo(CommandCategory.advanced_color_processing_tcgd, ProjectorCommand.TCGDYellow_X, typeof(int), "TCGD YX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.TCGDYellow_Y] = new ParameterInfo(CommandCategory.advanced_color_processing_tcgd, ProjectorCommand.TCGDYellow_Y, typeof(int), "TCGD YY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.TCGDWhite_X] = new ParameterInfo(CommandCategory.advanced_color_processing_tcgd, ProjectorCommand.TCGDWhite_X, typeof(int), "TCGD WX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.TCGDWhite_Y] = new ParameterInfo(CommandCategory.advanced_color_processing_tcgd, ProjectorCommand.TCGDWhite_Y, typeof(int), "TCGD WY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);

            // These reuse the same labels as the TCGD entries above, such as "TCGD RX". Only the
            // group and the command tell the two sets apart, so a lookup by label alone would be
            // ambiguous.
            parameters[ProjectorCommand.TCGDRed_XXXNonVis] = new ParameterInfo(CommandCategory.advanced_color_processing_tcgd_non_vis, ProjectorCommand.TCGDRed_XXXNonVis, typeof(int), "TCGD RX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.TCGDRed_YYYNonVis] = new ParameterInfo(CommandCategory.advanced_color_processing_tcgd_non_vis, ProjectorCommand.TCGDRed_YYYNonVis, typeof(int), "TCGD RY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.TCGDGreen_XXXNonVis] = new ParameterInfo(CommandCategory.advanced_color_processing_tcgd_non_vis, ProjectorCommand.TCGDGreen_XXXNonVis, typeof(int), "TCGD GX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.TCGDGreen_YYYNonVis] = new ParameterInfo(CommandCategory.advanced_color_processing_tcgd_non_vis, ProjectorCommand.TCGDGreen_YYYNonVis, typeof(int), "TCGD GY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.TCGDBlue_XXXNonVis] = new ParameterInfo(CommandCategory.advanced_color_processing_tcgd_non_vis, ProjectorCommand.TCGDBlue_XXXNonVis, typeof(int), "TCGD BX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.TCGDBlue_YYYNonVis] = new ParameterInfo(CommandCategory.advanced_color_processing_tcgd_non_vis, ProjectorCommand.TCGDBlue_YYYNonVis, typeof(int), "TCGD BY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.TCGDCyan_XXXNonVis] = new ParameterInfo(CommandCategory.advanced_color_processing_tcgd_non_vis, ProjectorCommand.TCGDCyan_XXXNonVis, typeof(int), "TCGD CX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.TCGDCyan_YYYNonVis] = new ParameterInfo(CommandCategory.advanced_color_processing_tcgd_non_vis, ProjectorCommand.TCGDCyan_YYYNonVis, typeof(int), "TCGD CY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.TCGDMagenta_XXXNonVis] = new ParameterInfo(CommandCategory.advanced_color_processing_tcgd_non_vis, ProjectorCommand.TCGDMagenta_XXXNonVis, typeof(int), "TCGD MX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.TCGDMagenta_YYYNonVis] = new ParameterInfo(CommandCategory.advanced_color_processing_tcgd_non_vis, ProjectorCommand.TCGDMagenta_YYYNonVis, typeof(int), "TCGD MY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.TCGDYellow_XXXNonVis] = new ParameterInfo(CommandCategory.advanced_color_processing_tcgd_non_vis, ProjectorCommand.TCGDYellow_XXXNonVis, typeof(int), "TCGD YX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.TCGDYellow_YYYNonVis] = new ParameterInfo(CommandCategory.advanced_color_processing_tcgd_non_vis, ProjectorCommand.TCGDYellow_YYYNonVis, typeof(int), "TCGD YY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.TCGDWhite_XXXNonVis] = new ParameterInfo(CommandCategory.advanced_color_processing_tcgd_non_vis, ProjectorCommand.TCGDWhite_XXXNonVis, typeof(int), "TCGD WX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.TCGDWhite_YYYNonVis] = new ParameterInfo(CommandCategory.advanced_color_processing_tcgd_non_vis, ProjectorCommand.TCGDWhite_YYYNonVis, typeof(int), "TCGD WY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.AutoTestPattern] = new ParameterInfo(CommandCategory.whitebalance_colorcalibration, ProjectorCommand.AutoTestPattern, typeof(bool), "Auto Test Pattern", ParameterFlags.Read | ParameterFlags.Write);
            // Each of these spans 0 to 200 and defaults to 100, the midpoint of the range.
            parameters[ProjectorCommand.RedHue] = new ParameterInfo(CommandCategory.whitebalance_colorcalibration, ProjectorCommand.RedHue, typeof(int), "Red Hue", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.GreenHue] = new ParameterInfo(CommandCategory.whitebalance_colorcalibration, ProjectorCommand.GreenHue, typeof(int), "Green Hue", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.BlueHue] = new ParameterInfo(CommandCategory.whitebalance_colorcalibration, ProjectorCommand.BlueHue, typeof(int), "Blue Hue", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.CyanHue] = new ParameterInfo(CommandCategory.whitebalance_colorcalibration, ProjectorCommand.CyanHue, typeof(int), "Cyan Hue", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.MagentaHue] = new ParameterInfo(CommandCategory.whitebalance_colorcalibration, ProjectorCommand.MagentaHue, typeof(int), "Magenta Hue", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.YellowHue] = new ParameterInfo(CommandCategory.whitebalance_colorcalibration, ProjectorCommand.YellowHue, typeof(int), "Yellow Hue", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.RedSaturation] = new ParameterInfo(CommandCategory.whitebalance_colorcalibration, ProjectorCommand.RedSaturation, typeof(int), "Red Saturation", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.GreenSaturation] = new ParameterInfo(CommandCategory.whitebalance_colorcalibration, ProjectorCommand.GreenSaturation, typeof(int), "Green Saturation", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.BlueSaturation] = new ParameterInfo(CommandCategory.whitebalance_colorcalibration, ProjectorCommand.BlueSaturation, typeof(int), "Blue Saturation", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.CyanSaturation] = new ParameterInfo(CommandCategory.whitebalance_colorcalibration, ProjectorCommand.CyanSaturation, typeof(int), "Cyan Saturation", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.MagentaSaturation] = new ParameterInfo(CommandCategory.whitebalance_colorcalibration, ProjectorCommand.MagentaSaturation, typeof(int), "Magenta Saturation", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.YellowSaturation] = new ParameterInfo(CommandCategory.whitebalance_colorcalibration, ProjectorCommand.YellowSaturation, typeof(int), "Yellow Saturation", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.RedGain] = new ParameterInfo(CommandCategory.whitebalance_colorcalibration, ProjectorCommand.RedGain, typeof(int), "Red Gain", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.GreenGain] = new ParameterInfo(CommandCategory.whitebalance_colorcalibration, ProjectorCommand.GreenGain, typeof(int), "Green Gain", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.BlueGain] = new ParameterInfo(CommandCategory.whitebalance_colorcalibration, ProjectorCommand.BlueGain, typeof(int), "Blue Gain", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.CyanGain] = new ParameterInfo(CommandCategory.whitebalance_colorcalibration, ProjectorCommand.CyanGain, typeof(int), "Cyan Gain", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.MagentaGain] = new ParameterInfo(CommandCategory.whitebalance_colorcalibration, ProjectorCommand.MagentaGain, typeof(int), "Magenta Gain", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.YellowGain] = new ParameterInfo(CommandCategory.whitebalance_colorcalibration, ProjectorCommand.YellowGain, typeof(int), "Yellow Gain", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.WhiteBalanceRed] = new ParameterInfo(CommandCategory.whitebalance_colorcalibration, ProjectorCommand.WhiteBalanceRed, typeof(int), "White Balance Red", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.WhiteBalanceGreen] = new ParameterInfo(CommandCategory.whitebalance_colorcalibration, ProjectorCommand.WhiteBalanceGreen, typeof(int), "White Balance Green", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.WhiteBalanceBlue] = new ParameterInfo(CommandCategory.whitebalance_colorcalibration, ProjectorCommand.WhiteBalanceBlue, typeof(int), "White Balance Blue", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);

            parameters[ProjectorCommand.RGB2Red] = new ParameterInfo(CommandCategory.color_balance_control, ProjectorCommand.RGB2Red, typeof(int), "Red gain", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.RGB2Green] = new ParameterInfo(CommandCategory.color_balance_control, ProjectorCommand.RGB2Green, typeof(int), "Green gain", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.RGB2Blue] = new ParameterInfo(CommandCategory.color_balance_control, ProjectorCommand.RGB2Blue, typeof(int), "Blue gain", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.LiftRed] = new ParameterInfo(CommandCategory.color_balance_control, ProjectorCommand.LiftRed, typeof(int), "Red lift", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.LiftGreen] = new ParameterInfo(CommandCategory.color_balance_control, ProjectorCommand.LiftGreen, typeof(int), "Green lift", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.LiftBlue] = new ParameterInfo(CommandCategory.color_balance_control, ProjectorCommand.LiftBlue, typeof(int), "Blue lift", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);

            parameters[ProjectorCommand.Brightness] = new ParameterInfo(CommandCategory.projection_control, ProjectorCommand.Brightness, typeof(int), "Brightness", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.Contrast] = new ParameterInfo(CommandCategory.projection_control, ProjectorCommand.Contrast, typeof(int), "Contrast", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.Gamma] = new ParameterInfo(CommandCategory.projection_control, ProjectorCommand.Gamma, typeof(Gamma), "Gamma", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);
            parameters[ProjectorCommand.Hue] = new ParameterInfo(CommandCategory.projection_control, ProjectorCommand.Hue, typeof(int), "Hue", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.Saturation] = new ParameterInfo(CommandCategory.projection_control, ProjectorCommand.Saturation, typeof(int), "Saturation", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.Freeze] = new ParameterInfo(CommandCategory.projection_control, ProjectorCommand.Freeze, typeof(bool), "Freeze", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);
            parameters[ProjectorCommand.PicMode] = new ParameterInfo(CommandCategory.projection_control, ProjectorCommand.PicMode, typeof(PicMode), "Picture mode", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);
            parameters[ProjectorCommand.DynamicBlack] = new ParameterInfo(CommandCategory.projection_control, ProjectorCommand.DynamicBlack, typeof(bool), "Dynamic black", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);

            // The laser settings share one group, and some of them are read-only.
            parameters[ProjectorCommand.LaserMode] = new ParameterInfo(CommandCategory.laser_power_3, ProjectorCommand.LaserMode, typeof(LaserMode), "Laser mode", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);
            // Laser power is limited to 20 through 100 and defaults to the top of its range, 100.
            // A value below 20 is outside the range recorded here.
            parameters[ProjectorCommand.LaserPower] = new ParameterInfo(CommandCategory.laser_power_3, ProjectorCommand.LaserPower, typeof(int), "Laser power", 20, 100, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);
            // Laser Hours and the readouts further down carry only Read. A query for Write leaves
            // them out.
            parameters[ProjectorCommand.LaserHours] = new ParameterInfo(CommandCategory.laser_power_3, ProjectorCommand.LaserHours, typeof(int), "Laser Hours", ParameterFlags.Read);
            parameters[ProjectorCommand.ConstantBrightness] = new ParameterInfo(CommandCategory.laser_power_3, ProjectorCommand.ConstantBrightness, typeof(bool), "Constant brightness", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);


            // The bounds entries take defaults of 320 and 200. These match the limits given to
            // Digital Pan (-320 to 320) and Digital Shift (-200 to 200) just below. Changing one
            // without the other leaves the two sets of figures out of step.
            parameters[ProjectorCommand.DigitalPanBounds] = new ParameterInfo(CommandCategory.zoom_and_aspect, ProjectorCommand.DigitalPanBounds, typeof(int), "Digital Pan Bounds", -1000, 1000, 320, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.DigitalShiftBounds] = new ParameterInfo(CommandCategory.zoom_and_aspect, ProjectorCommand.DigitalShiftBounds, typeof(int), "Digital Shift Bounds", -1000, 1000, 200, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.OverscanPercentage] = new ParameterInfo(CommandCategory.zoom_and_aspect, ProjectorCommand.OverscanPercentage, typeof(Overscan), "Overscan percentage", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);
            parameters[ProjectorCommand.AspectRatio] = new ParameterInfo(CommandCategory.zoom_and_aspect, ProjectorCommand.AspectRatio, typeof(AspectRatio), "Aspect Ratio", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);
            // Digital zoom spans 0 to 100 with a default of 0, the low end of its range.
            parameters[ProjectorCommand.DigitalZoom] = new ParameterInfo(CommandCategory.zoom_and_aspect, ProjectorCommand.DigitalZoom, typeof(int), "Digital Zoom", 0, 100, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.DigitalPan] = new ParameterInfo(CommandCategory.zoom_and_aspect, ProjectorCommand.DigitalPan, typeof(int), "Digital Pan", -320, 320, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.DigitalShift] = new ParameterInfo(CommandCategory.zoom_and_aspect, ProjectorCommand.DigitalShift, typeof(int), "Digital Shift", -200, 200, 0, ParameterFlags.Read | ParameterFlags.Write);

            parameters[ProjectorCommand.Tracking] = new ParameterInfo(CommandCategory.signal_control, ProjectorCommand.Tracking, typeof(int), "Tracking", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);
            parameters[ProjectorCommand.SyncLevel] = new ParameterInfo(CommandCategory.signal_control, ProjectorCommand.SyncLevel, typeof(int), "Sync Level", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);
            parameters[ProjectorCommand.VGAPhase2] = new ParameterInfo(CommandCategory.signal_control, ProjectorCommand.VGAPhase2, typeof(int), "VGA Phase", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);

            // This command is keyed as Category3DFormat, but its value type is WarpMode1, it is
            // labeled "Warp mode", and it sits in the warping group. The separate Format3D entry
            // belongs to the 3D group.
            parameters[ProjectorCommand.Category3DFormat] = new ParameterInfo(CommandCategory.warping_setting, ProjectorCommand.Category3DFormat, typeof(WarpMode1), "Warp mode", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);
            // The keystone ranges differ by axis: horizontal spans -600 to 600, vertical -400 to
            // 400. Both default to 0.
            parameters[ProjectorCommand.HKeystone] = new ParameterInfo(CommandCategory.warping_setting, ProjectorCommand.HKeystone, typeof(int), "H-Keystone", -600, 600, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);
            parameters[ProjectorCommand.VKeystone] = new ParameterInfo(CommandCategory.warping_setting, ProjectorCommand.VKeystone, typeof(int), "V-Keystone", -400, 400, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);
            parameters[ProjectorCommand.RotationAngle] = new ParameterInfo(CommandCategory.warping_setting, ProjectorCommand.RotationAngle, typeof(int), "Rotation angle", -100, 100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);
            // The pin and barrel ranges are not symmetric. Each spans -150 to 300, with 0 as the
            // default.
            parameters[ProjectorCommand.HPin_Barrel] = new ParameterInfo(CommandCategory.warping_setting, ProjectorCommand.HPin_Barrel, typeof(int), "Horizontal pin barrel", -150, 300, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);
            parameters[ProjectorCommand.VPin_Barrel] = new ParameterInfo(CommandCategory.warping_setting, ProjectorCommand.VPin_Barrel, typeof(int), "Vertical pin barrel", -150, 300, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);
            // The corner X values span -192 to 192 and the Y values -120 to 120.
            parameters[ProjectorCommand.ULXCornerCurve] = new ParameterInfo(CommandCategory.warping_setting, ProjectorCommand.ULXCornerCurve, typeof(int), "Up-Left X", -192, 192, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);
            parameters[ProjectorCommand.ULYCornerCurve] = new ParameterInfo(CommandCategory.warping_setting, ProjectorCommand.ULYCornerCurve, typeof(int), "Up-Left Y", -120, 120, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);
            parameters[ProjectorCommand.URXCornerCurve] = new ParameterInfo(CommandCategory.warping_setting, ProjectorCommand.URXCornerCurve, typeof(int), "Up-Right X", -192, 192, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);
            parameters[ProjectorCommand.URYCornerCurve] = new ParameterInfo(CommandCategory.warping_setting, ProjectorCommand.URYCornerCurve, typeof(int), "Up-Right Y", -120, 120, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);
            parameters[ProjectorCommand.LLXCornerCurve] = new ParameterInfo(CommandCategory.warping_setting, ProjectorCommand.LLXCornerCurve, typeof(int), "Lower-Left X", -192, 192, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);
            parameters[ProjectorCommand.LLYCornerCurve] = new ParameterInfo(CommandCategory.warping_setting, ProjectorCommand.LLYCornerCurve, typeof(int), "Lower-Left Y", -120, 120, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);
            parameters[ProjectorCommand.LRXCornerCurve] = new ParameterInfo(CommandCategory.warping_setting, ProjectorCommand.LRXCornerCurve, typeof(int), "Lower-Right X", -192, 192, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);
            parameters[ProjectorCommand.LRYCornerCurve] = new ParameterInfo(CommandCategory.warping_setting, ProjectorCommand.LRYCornerCurve, typeof(int), "Lower-Right Y", -120, 120, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);
            parameters[ProjectorCommand.ArcTop] = new ParameterInfo(CommandCategory.warping_setting, ProjectorCommand.ArcTop, typeof(int), "Arc Top", -150, 150, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);
            parameters[ProjectorCommand.ArcBottom] = new ParameterInfo(CommandCategory.warping_setting, ProjectorCommand.ArcBottom, typeof(int), "Arc Bottom", -150, 150, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);
            parameters[ProjectorCommand.ArcLeft] = new ParameterInfo(CommandCategory.warping_setting, ProjectorCommand.ArcLeft, typeof(int), "Arc Left", -150, 150, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);
            parameters[ProjectorCommand.ArcRight] = new ParameterInfo(CommandCategory.warping_setting, ProjectorCommand.ArcRight, typeof(int), "Arc Right", -150, 150, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);

            parameters[ProjectorCommand.Format3D] = new ParameterInfo(CommandCategory.presentation_3d, ProjectorCommand.Format3D, typeof(Format3D), "3D format", ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.DarkTime3D] = new ParameterInfo(CommandCategory.presentation_3d, ProjectorCommand.DarkTime3D, typeof(DarkTime3D), "3D Dark time", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);
            parameters[ProjectorCommand.Dominance3D] = new ParameterInfo(CommandCategory.presentation_3d, ProjectorCommand.Dominance3D, typeof(Dominance3D), "3D Dominance", ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.SyncOffset3D] = new ParameterInfo(CommandCategory.presentation_3d, ProjectorCommand.SyncOffset3D, typeof(int), "3D sync offset", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);
            parameters[ProjectorCommand.SyncRef3D] = new ParameterInfo(CommandCategory.presentation_3d, ProjectorCommand.SyncRef3D, typeof(SyncRef3D), "3D Sync ref", ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.DLPLink] = new ParameterInfo(CommandCategory.presentation_3d, ProjectorCommand.DLPLink, typeof(bool), "3D DLP link", ParameterFlags.Read | ParameterFlags.Write);

            parameters[ProjectorCommand.EBEnabled] = new ParameterInfo(CommandCategory.Projector_Setting_EB, ProjectorCommand.EBEnabled, typeof(bool), "EB Enabled", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);
            parameters[ProjectorCommand.EBPattern] = new ParameterInfo(CommandCategory.Projector_Setting_EB, ProjectorCommand.EBPattern, typeof(bool), "EB Pattern", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);
            // The blanking edges in this group span 0 to 500. The second set further down uses
            // different limits per axis.
            parameters[ProjectorCommand.TopBlanking] = new ParameterInfo(CommandCategory.Projector_Setting_EB, ProjectorCommand.TopBlanking, typeof(int), "Top blanking", 0, 500, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);
            parameters[ProjectorCommand.BottomBlanking] = new ParameterInfo(CommandCategory.Projector_Setting_EB, ProjectorCommand.BottomBlanking, typeof(int), "Bottom blanking", 0, 500, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);
            parameters[ProjectorCommand.LeftBlanking] = new ParameterInfo(CommandCategory.Projector_Setting_EB, ProjectorCommand.LeftBlanking, typeof(int), "Left blanking", 0, 500, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);
            parameters[ProjectorCommand.RightBlanking] = new ParameterInfo(CommandCategory.Projector_Setting_EB, ProjectorCommand.RightBlanking, typeof(int), "Right blanking", 0, 500, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);
            // The BLU values span 0 to 32, and the color values below span 0 to 255.
            parameters[ProjectorCommand.BLUTop] = new ParameterInfo(CommandCategory.Projector_Setting_EB, ProjectorCommand.BLUTop, typeof(int), "BLU Top", 0, 32, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);
            parameters[ProjectorCommand.BLUBottom] = new ParameterInfo(CommandCategory.Projector_Setting_EB, ProjectorCommand.BLUBottom, typeof(int), "BLU Bottom", 0, 32, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);
            parameters[ProjectorCommand.BLULeft] = new ParameterInfo(CommandCategory.Projector_Setting_EB, ProjectorCommand.BLULeft, typeof(int), "BLU Left", 0, 32, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);
            parameters[ProjectorCommand.BLURight] = new ParameterInfo(CommandCategory.Projector_Setting_EB, ProjectorCommand.BLURight, typeof(int), "BLU Right", 0, 32, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);
            parameters[ProjectorCommand.EBRed] = new ParameterInfo(CommandCategory.Projector_Setting_EB, ProjectorCommand.EBRed, typeof(int), "EB Red", 0, 255, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);
            parameters[ProjectorCommand.EBGreen] = new ParameterInfo(CommandCategory.Projector_Setting_EB, ProjectorCommand.EBGreen, typeof(int), "EB Green", 0, 255, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);
            parameters[ProjectorCommand.EBBlue] = new ParameterInfo(CommandCategory.Projector_Setting_EB, ProjectorCommand.EBBlue, typeof(int), "EB Blue", 0, 255, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);
            parameters[ProjectorCommand.EBAll] = new ParameterInfo(CommandCategory.Projector_Setting_EB, ProjectorCommand.EBAll, typeof(int), "EB All", 0, 255, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);

            // This entry is keyed as OptionalComponent but labeled "Sharpness". It spans 0 to 15
            // with a default of 10.
            parameters[ProjectorCommand.OptionalComponent] = new ParameterInfo(CommandCategory.signal_processing, ProjectorCommand.OptionalComponent, typeof(int), "Sharpness", 0, 15, 10, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.NoiseReduction2] = new ParameterInfo(CommandCategory.signal_processing, ProjectorCommand.NoiseReduction2, typeof(NoiseReduction), "Noise Reduction", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);

            // Top and bottom blanking span 0 to 360, while left and right span 0 to 534.
            parameters[ProjectorCommand.TopBlanking2] = new ParameterInfo(CommandCategory.image_option_control_constant_emission, ProjectorCommand.TopBlanking2, typeof(int), "Top Blanking", 0, 360, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);
            parameters[ProjectorCommand.BottomBlanking2] = new ParameterInfo(CommandCategory.image_option_control_constant_emission, ProjectorCommand.BottomBlanking2, typeof(int), "Bottom Blanking", 0, 360, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);
            parameters[ProjectorCommand.LeftBlanking2] = new ParameterInfo(CommandCategory.image_option_control_constant_emission, ProjectorCommand.LeftBlanking2, typeof(int), "Left Blanking", 0, 534, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);
            parameters[ProjectorCommand.RightBlanking2] = new ParameterInfo(CommandCategory.image_option_control_constant_emission, ProjectorCommand.RightBlanking2, typeof(int), "Right Blanking", 0, 534, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);

            parameters[ProjectorCommand.Orientation] = new ParameterInfo(CommandCategory.advanced_setting, ProjectorCommand.Orientation, typeof(Orientation), "Orientation", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);
            parameters[ProjectorCommand.StartupLogo] = new ParameterInfo(CommandCategory.advanced_setting, ProjectorCommand.StartupLogo, typeof(bool), "Startup Logo", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);
            parameters[ProjectorCommand.BlankScreen1] = new ParameterInfo(CommandCategory.advanced_setting, ProjectorCommand.BlankScreen1, typeof(BlankScreen1), "Blank Screen", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);
            parameters[ProjectorCommand.Trigger1] = new ParameterInfo(CommandCategory.advanced_setting, ProjectorCommand.Trigger1, typeof(Trigger), "Trigger 1", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);
            parameters[ProjectorCommand.Trigger2] = new ParameterInfo(CommandCategory.advanced_setting, ProjectorCommand.Trigger2, typeof(Trigger), "Trigger 2", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);
            parameters[ProjectorCommand.AutoSource] = new ParameterInfo(CommandCategory.advanced_setting, ProjectorCommand.AutoSource, typeof(bool), "Auto Source", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);
            parameters[ProjectorCommand.CoolingCondition] = new ParameterInfo(CommandCategory.advanced_setting, ProjectorCommand.CoolingCondition, typeof(CoolingCondition), "Cooling condition", ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.ScreenSetting1] = new ParameterInfo(CommandCategory.advanced_setting, ProjectorCommand.ScreenSetting1, typeof(ScreenSetting1), "Screen setting", ParameterFlags.Read | ParameterFlags.Write);
            // The label contains two spaces, and any code that matches on the label text will see
            // them.
            parameters[ProjectorCommand.HighAltitude2] = new ParameterInfo(CommandCategory.advanced_setting, ProjectorCommand.HighAltitude2, typeof(Altitude2), "High  Altitude", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);
            parameters[ProjectorCommand.StandbyMode2] = new ParameterInfo(CommandCategory.advanced_setting, ProjectorCommand.StandbyMode2, typeof(StandbyModeMV), "Standby mode", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);
            parameters[ProjectorCommand.ImageLatency] = new ParameterInfo(CommandCategory.advanced_setting, ProjectorCommand.ImageLatency, typeof(ImageLatency), "Image latency", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);
            parameters[ProjectorCommand.WarpCustomMode2] = new ParameterInfo(CommandCategory.advanced_setting, ProjectorCommand.WarpCustomMode2, typeof(WarpCustomMode2), "Warp custom", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);

            parameters[ProjectorCommand.OSDLanguage1] = new ParameterInfo(CommandCategory.onscreen_display, ProjectorCommand.OSDLanguage1, typeof(OSDLanguage1), "OSD Language", ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.OSDMenuPosition] = new ParameterInfo(CommandCategory.onscreen_display, ProjectorCommand.OSDMenuPosition, typeof(OSDMenuPosition), "OSD Menu Position", ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.OSDTransparency] = new ParameterInfo(CommandCategory.onscreen_display, ProjectorCommand.OSDTransparency, typeof(OSDTransparency), "OSD Transparency", ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.OSDTimer] = new ParameterInfo(CommandCategory.onscreen_display, ProjectorCommand.OSDTimer, typeof(OSDTimer), "OSD Timer", ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.OSDMessages] = new ParameterInfo(CommandCategory.onscreen_display, ProjectorCommand.OSDMessages, typeof(bool), "OSD Messages", ParameterFlags.Read | ParameterFlags.Write);

            parameters[ProjectorCommand.RecallPreset] = new ParameterInfo(CommandCategory.memory_2, ProjectorCommand.RecallPreset, typeof(MemoryPreset), "Recall Preset", ParameterFlags.Read | ParameterFlags.Write);
            // Save Preset carries Write only. A query for Read leaves it out, while Recall Preset
            // is both read and written.
            parameters[ProjectorCommand.SavePreset] = new ParameterInfo(CommandCategory.memory_2, ProjectorCommand.SavePreset, typeof(MemoryPreset), "Save Preset", ParameterFlags.Write);

            parameters[ProjectorCommand.NetMode] = new ParameterInfo(CommandCategory.network_1, ProjectorCommand.NetMode, typeof(NetworkMode), "Net Mode", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);
            // The value type is bool, yet a 0 to 1 range is given as well. The default of 0 sits
            // at the low end.
            parameters[ProjectorCommand.NetDHCP] = new ParameterInfo(CommandCategory.network_1, ProjectorCommand.NetDHCP, typeof(bool), "DHCP", 0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);
            parameters[ProjectorCommand.NetIPAddress] = new ParameterInfo(CommandCategory.network_1, ProjectorCommand.NetIPAddress, typeof(string), "Net IP", ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.NetSubnetMask] = new ParameterInfo(CommandCategory.network_1, ProjectorCommand.NetSubnetMask, typeof(string), "Net Subnet", ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.NetGateway] = new ParameterInfo(CommandCategory.network_1, ProjectorCommand.NetGateway, typeof(string), "Net Gateway", ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.NetDNS] = new ParameterInfo(CommandCategory.network_1, ProjectorCommand.NetDNS, typeof(string), "Net DNS", ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.IROverLan] = new ParameterInfo(CommandCategory.network_1, ProjectorCommand.IROverLan, typeof(bool), "AMX Control", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);
            parameters[ProjectorCommand.NetPower] = new ParameterInfo(CommandCategory.network_1, ProjectorCommand.NetPower, typeof(bool), "Net Power", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);
            parameters[ProjectorCommand.NetMAC] = new ParameterInfo(CommandCategory.network_1, ProjectorCommand.NetMAC, typeof(string), "Net MAC", ParameterFlags.Read | ParameterFlags.Write);

            // As with DHCP, these pair a bool value type with a 0 to 1 range and a default of 0.
            parameters[ProjectorCommand.LampMute] = new ParameterInfo(CommandCategory.power_1, ProjectorCommand.LampMute, typeof(bool), "Shutter state", 0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);
            parameters[ProjectorCommand.PowerStatus] = new ParameterInfo(CommandCategory.power_1, ProjectorCommand.PowerStatus, typeof(bool), "Power status", 0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);

            // This entry is keyed as ModelName3 but labeled "S/W version". Model name itself is
            // keyed as ModelName1.
            parameters[ProjectorCommand.ModelName3] = new ParameterInfo(CommandCategory.information, ProjectorCommand.ModelName3, typeof(string), "S/W version", ParameterFlags.Read);
            parameters[ProjectorCommand.SerialNumber1] = new ParameterInfo(CommandCategory.information, ProjectorCommand.SerialNumber1, typeof(string), "Serial number", ParameterFlags.Read);
            parameters[ProjectorCommand.ModelName1] = new ParameterInfo(CommandCategory.information, ProjectorCommand.ModelName1, typeof(string), "Model name", ParameterFlags.Read);
            parameters[ProjectorCommand.ActiveSource] = new ParameterInfo(CommandCategory.information, ProjectorCommand.ActiveSource, typeof(string), "Active Source", ParameterFlags.Read);
            parameters[ProjectorCommand.Signal1] = new ParameterInfo(CommandCategory.information, ProjectorCommand.Signal1, typeof(string), "Signal", ParameterFlags.Read);
            parameters[ProjectorCommand.HRefresh] = new ParameterInfo(CommandCategory.information, ProjectorCommand.HRefresh, typeof(string), "H-Refresh", ParameterFlags.Read);
            parameters[ProjectorCommand.VRefresh] = new ParameterInfo(CommandCategory.information, ProjectorCommand.VRefresh, typeof(string), "V-Refresh", ParameterFlags.Read);
            parameters[ProjectorCommand.PixelClock] = new ParameterInfo(CommandCategory.information, ProjectorCommand.PixelClock, typeof(string), "Pixel Clock", ParameterFlags.Read);
            parameters[ProjectorCommand.TotalHours2] = new ParameterInfo(CommandCategory.information, ProjectorCommand.TotalHours2, typeof(string), "Total Hours", ParameterFlags.Read);

            parameters[ProjectorCommand.ACVoltage] = new ParameterInfo(CommandCategory.projector_detail_information, ProjectorCommand.ACVoltage, typeof(string), "AC Voltage", ParameterFlags.Read);
            // Two entries in this group share the label "Altitude". This one is a string, and
            // AltitudeInfo3 below uses the AltitudeInfo type.
            parameters[ProjectorCommand.Altitude] = new ParameterInfo(CommandCategory.projector_detail_information, ProjectorCommand.Altitude, typeof(string), "Altitude", ParameterFlags.Read);
            parameters[ProjectorCommand.Pressure] = new ParameterInfo(CommandCategory.projector_detail_information, ProjectorCommand.Pressure, typeof(string), "Pressure", ParameterFlags.Read);
            parameters[ProjectorCommand.TiltDegree] = new ParameterInfo(CommandCategory.projector_detail_information, ProjectorCommand.TiltDegree, typeof(int), "Tilt Degree", ParameterFlags.Read);
            parameters[ProjectorCommand.PortraitDegree] = new ParameterInfo(CommandCategory.projector_detail_information, ProjectorCommand.PortraitDegree, typeof(int), "Portrait Degree", ParameterFlags.Read);
            parameters[ProjectorCommand.Tilt] = new ParameterInfo(CommandCategory.projector_detail_information, ProjectorCommand.Tilt, typeof(Tilt), "Tilt", ParameterFlags.Read);
            parameters[ProjectorCommand.AltitudeInfo3] = new ParameterInfo(CommandCategory.projector_detail_information, ProjectorCommand.AltitudeInfo3, typeof(AltitudeInfo), "Altitude", ParameterFlags.Read);
            parameters[ProjectorCommand.LaserPower2] = new ParameterInfo(CommandCategory.projector_detail_information, ProjectorCommand.LaserPower2, typeof(int), "Laser Power", ParameterFlags.Read);
            parameters[ProjectorCommand.PowerInTemp] = new ParameterInfo(CommandCategory.projector_detail_information_temp, ProjectorCommand.PowerInTemp, typeof(int), "Power In Temp", ParameterFlags.Read);
            parameters[ProjectorCommand.LaserRadiatorTemp] = new ParameterInfo(CommandCategory.projector_detail_information_temp, ProjectorCommand.LaserRadiatorTemp, typeof(int), "Radiator In Temp", ParameterFlags.Read);
            parameters[ProjectorCommand.DMDTemp] = new ParameterInfo(CommandCategory.projector_detail_information_temp, ProjectorCommand.DMDTemp, typeof(int), "DMD Temp", ParameterFlags.Read);
            parameters[ProjectorCommand.LaserBank1Temp] = new ParameterInfo(CommandCategory.projector_detail_information_temp, ProjectorCommand.LaserBank1Temp, typeof(int), "Laser Bank 1 Temp", ParameterFlags.Read);
            // This entry is keyed as LaserBank2, without the Temp suffix that Bank 1 has, and is
            // labeled as a temperature.
            parameters[ProjectorCommand.LaserBank2] = new ParameterInfo(CommandCategory.projector_detail_information_temp, ProjectorCommand.LaserBank2, typeof(int), "Laser Bank 2 Temp", ParameterFlags.Read);
            parameters[ProjectorCommand.WaterPumpSpeed] = new ParameterInfo(CommandCategory.projector_detail_information_temp, ProjectorCommand.WaterPumpSpeed, typeof(int), "Water Pump Speed", ParameterFlags.Read);
            parameters[ProjectorCommand.ErrorStatus] = new ParameterInfo(CommandCategory.error_status_2, ProjectorCommand.ErrorStatus, typeof(ErrorStatus), "Error Status", ParameterFlags.Read);
            parameters[ProjectorCommand.ErrorCode] = new ParameterInfo(CommandCategory.error_status_2, ProjectorCommand.ErrorCode, typeof(string), "Error Code", ParameterFlags.Read);

            parameters[ProjectorCommand.IREnable] = new ParameterInfo(CommandCategory.ir_code_configuration, ProjectorCommand.IREnable, typeof(bool), "IR Enable", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);
            parameters[ProjectorCommand.IRCode] = new ParameterInfo(CommandCategory.ir_code_configuration, ProjectorCommand.IRCode, typeof(int), "IR Code", 0, 99, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);

            parameters[ProjectorCommand.PipMode] = new ParameterInfo(CommandCategory.Pip_2, ProjectorCommand.PipMode, typeof(bool), "PIP Mode", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);
            parameters[ProjectorCommand.PipSource2] = new ParameterInfo(CommandCategory.Pip_2, ProjectorCommand.PipSource2, typeof(PipInputMV), "PIP Input", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);
            parameters[ProjectorCommand.PipPosition] = new ParameterInfo(CommandCategory.Pip_2, ProjectorCommand.PipPosition, typeof(PipPosition), "PIP Position", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);

            parameters[ProjectorCommand.AutoOff] = new ParameterInfo(CommandCategory.scehduling_functions, ProjectorCommand.AutoOff, typeof(bool), "Auto Power Off", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);
            parameters[ProjectorCommand.AutoOn] = new ParameterInfo(CommandCategory.scehduling_functions, ProjectorCommand.AutoOn, typeof(bool), "Auto Power On", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);
            parameters[ProjectorCommand.ScheduleFunction] = new ParameterInfo(CommandCategory.scehduling_functions, ProjectorCommand.ScheduleFunction, typeof(bool), "Schedule Power", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);
            parameters[ProjectorCommand.Schedule1OnDay] = new ParameterInfo(CommandCategory.scehduling_functions, ProjectorCommand.Schedule1OnDay, typeof(string), "Schedule 1 On Day", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);
            parameters[ProjectorCommand.Schedule1OnTime] = new ParameterInfo(CommandCategory.scehduling_functions, ProjectorCommand.Schedule1OnTime, typeof(string), "Schedule 1 On Time", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);
            parameters[ProjectorCommand.Schedule1OffDay] = new ParameterInfo(CommandCategory.scehduling_functions, ProjectorCommand.Schedule1OffDay, typeof(string), "Schedule 1 Off Day", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);
            parameters[ProjectorCommand.Schedule1OffTime] = new ParameterInfo(CommandCategory.scehduling_functions, ProjectorCommand.Schedule1OffTime, typeof(string), "Schedule 1 Off Time", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);
            parameters[ProjectorCommand.Schedule2OnDay] = new ParameterInfo(CommandCategory.scehduling_functions, ProjectorCommand.Schedule2OnDay, typeof(string), "Schedule 2 On Day", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);
            parameters[ProjectorCommand.Schedule2OnTime] = new ParameterInfo(CommandCategory.scehduling_functions, ProjectorCommand.Schedule2OnTime, typeof(string), "Schedule 2 On Time", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);
            parameters[ProjectorCommand.Schedule2OffDay] = new ParameterInfo(CommandCategory.scehduling_functions, ProjectorCommand.Schedule2OffDay, typeof(string), "Schedule 2 Off Day", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);
            parameters[ProjectorCommand.Schedule2OffTime] = new ParameterInfo(CommandCategory.scehduling_functions, ProjectorCommand.Schedule2OffTime, typeof(string), "Schedule 2 Off Time", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);

            parameters[ProjectorCommand.Date] = new ParameterInfo(CommandCategory.clock_and_stopwatch_setting, ProjectorCommand.Date, typeof(string), "Date", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);
            parameters[ProjectorCommand.Time] = new ParameterInfo(CommandCategory.clock_and_stopwatch_setting, ProjectorCommand.Time, typeof(string), "Time", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);
            // The time zone spans -11 to 12 and defaults to 0. That allows 24 whole-hour values:
            // 11 below zero, zero itself, and 12 above.
            parameters[ProjectorCommand.GMT] = new ParameterInfo(CommandCategory.clock_and_stopwatch_setting, ProjectorCommand.GMT, typeof(int), "Timezone", -11, 12, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.UIElement);


            return parameters;
        }

        /// <summary>
        /// Returns the commands whose group equals the given one, or an empty list when none match.
        /// The order follows the dictionary's enumeration, which Dictionary does not guarantee.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(CommandCategory category) {
            List<ProjectorCommand> parameters = new List<ProjectorCommand>();
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> parameterInfo in _parameters) {
                if (parameterInfo.Value.Category == category) {
                    parameters.Add(parameterInfo.Key);
                }
            }
            return parameters;
        }

        /// <summary>
        /// Returns the commands that have every requested bit set. For example, Read|Write matches
        /// both read-write and read-write-UI entries, but not read-only ones. Passing no bits at
        /// all matches every entry.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(ParameterFlags flags) {
            List<ProjectorCommand> parameters = new List<ProjectorCommand>();
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> parameterInfo in _parameters) {
                // The check tests for all requested bits, not any of them. Extra bits on an entry
                // do not exclude it.
                if ((parameterInfo.Value.Flags & flags) == flags) {
                    parameters.Add(parameterInfo.Key);
                }
            }
            return parameters;
        }

        /// <summary>
        /// Returns the entries of one group as a new array, or an empty array when none match. The
        /// entries themselves are the objects held in the table, so they are not copies.
        /// </summary>
        public static ParameterInfo[] GetParameterInfo(CommandCategory category) {

            List<ParameterInfo> values = new List<ParameterInfo>();
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> parameterInfo in _parameters) {
                if (parameterInfo.Value.Category == category) {
                    values.Add(parameterInfo.Value);
                }
            }
            // The array is a fresh one on each call, so resizing or reassigning its slots does not
            // affect the table.
            return values.ToArray();
        }

    }
}
