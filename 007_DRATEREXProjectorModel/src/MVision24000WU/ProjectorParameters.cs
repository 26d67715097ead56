using System;
using System.Collections.Generic;
using System.Linq;

using DRATEREX.Tools;


namespace DRATEREX.Projector.Model.MVision24000WU
{
    /// <summary>
    /// Static lookup for this projector model that maps each ProjectorCommand to its ParameterInfo:
    /// group, value type, label, range and access flags. It holds no instance state; every member
    /// is static.
    /// </summary>
    public sealed class ProjectorParameters
    {
        /// <summary>
        /// Backing store for Parameters. It stays null until that property is first read.
        /// </summary>
        static Dictionary<ProjectorCommand, ParameterInfo> _parameters;

        /// <summary>
        /// The table is built on the first read and then kept for the life of the process. Every
        /// caller gets the same dictionary. A row added, removed or replaced through it therefore
        /// changes what all later lookups see, including the three query methods below.
        /// </summary>
        public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
        {
            get 
            {
                // The field is null only before the first read. CreateParameterTable never returns
                // null, so after that the test is false and the stored table is reused.
                if (_parameters == null)
                {
                    // Building on demand means no row is constructed until some code reads
                    // Parameters or calls one of the query methods.
                    _parameters = CreateParameterTable();
                }
                // From here on, the same instance is returned on every call.
                return ProjectorParameters._parameters; 
            }
        }

        /// <summary>
        /// Creates a new dictionary each time it runs. It is private and only the Parameters getter
        /// calls it, so the table everyone uses is the one from the first build.
        /// </summary>
        static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
        {
            // Each key is repeated as the command argument of its ParameterInfo. Keep the two
            // equal when adding a row, because the query methods below return the key while the
            // value names the command on its own. A key listed twice makes the collection
            // initializer's Add throw ArgumentException, and that happens on the first read of
            // Parameters, not when the program starts. Labels are not unique: the dyn1 and dyn2
            // rows share labels such as "TCGD RX", and the eb_ and ptb_ rows both use "Top
            // blanking". Tell rows apart by key and category rather than by label. Rows with a
            // numeric range pass two bounds, and most pass a third value after them. In every row
            // here that third value lies inside the bounds, for example laser power 30 to 100 with
            // 100, or digital pan bounds -1000 to 1000 with 320. Keep it that way when editing a
            // range. Rows for enum, string and many bool settings use the shorter constructor with
            // no range at all.
            return new Dictionary<ProjectorCommand, ParameterInfo>()
		    {
			    { ProjectorCommand.none, new ParameterInfo(ProjectorCommand.none) },
			    { ProjectorCommand.discovery, new ParameterInfo(CommandCategory.none, ProjectorCommand.discovery, typeof(string), "Discovery", ParameterFlags.CanGet) },

        // Input/Test Pattern

			    { ProjectorCommand.input_source, new ParameterInfo(CommandCategory.input, ProjectorCommand.input_source, typeof(InputMV), "Input source", ParameterFlags.All) },
			    { ProjectorCommand.test_pattern, new ParameterInfo(CommandCategory.input, ProjectorCommand.test_pattern, typeof(TestPattern2), "Test pattern", ParameterFlags.All) },

        // Toggles

			    { ProjectorCommand.lens_lock, new ParameterInfo(CommandCategory.toggles, ProjectorCommand.lens_lock, typeof(bool), "Lens lock", 0, 1, ParameterFlags.All) },
			    { ProjectorCommand.lens_type, new ParameterInfo(CommandCategory.toggles, ProjectorCommand.lens_type, typeof(LensTypeMV), "Lens Type", ParameterFlags.All) },

        // Color

			    { ProjectorCommand.color_space, new ParameterInfo(CommandCategory.color, ProjectorCommand.color_space, typeof(ColorSpace), "Color Space", ParameterFlags.All) },
			    { ProjectorCommand.color_mode, new ParameterInfo(CommandCategory.color, ProjectorCommand.color_mode, typeof(ColorMode), "Colour Mode", ParameterFlags.SetGet) },
			    { ProjectorCommand.colour_temp, new ParameterInfo(CommandCategory.color, ProjectorCommand.colour_temp, typeof(ColorTemp), "Colour Temperature", ParameterFlags.SetGet) },

        // Color Max

			    { ProjectorCommand.colormax, new ParameterInfo(CommandCategory.colormax, ProjectorCommand.colormax, typeof(ColorMax), "ColorMax", ParameterFlags.SetGet) },

			    { ProjectorCommand.wbro, new ParameterInfo(CommandCategory.coordinates_identity, ProjectorCommand.wbro, typeof(int), "MCGD RX", 0, 999, 0, ParameterFlags.SetGet) },
			    { ProjectorCommand.wbrc, new ParameterInfo(CommandCategory.coordinates_identity, ProjectorCommand.wbrc, typeof(int), "MCGD RY", 0, 999, 0, ParameterFlags.SetGet) },
			    { ProjectorCommand.wbgo, new ParameterInfo(CommandCategory.coordinates_identity, ProjectorCommand.wbgo, typeof(int), "MCGD GX", 0, 999, 0, ParameterFlags.SetGet) },
			    { ProjectorCommand.wbgc, new ParameterInfo(CommandCategory.coordinates_identity, ProjectorCommand.wbgc, typeof(int), "MCGD GY", 0, 999, 0, ParameterFlags.SetGet) },
			    { ProjectorCommand.wbbo, new ParameterInfo(CommandCategory.coordinates_identity, ProjectorCommand.wbbo, typeof(int), "MCGD BX", 0, 999, 0, ParameterFlags.SetGet) },
			    { ProjectorCommand.wbbc, new ParameterInfo(CommandCategory.coordinates_identity, ProjectorCommand.wbbc, typeof(int), "MCGD BY", 0, 999, 0, ParameterFlags.SetGet) },
			    { ProjectorCommand.wbwo, new ParameterInfo(CommandCategory.coordinates_identity, ProjectorCommand.wbwo, typeof(int), "MCGD WX", 0, 999, 0, ParameterFlags.SetGet) },
			    { ProjectorCommand.wbwc, new ParameterInfo(CommandCategory.coordinates_identity, ProjectorCommand.wbwc, typeof(int), "MCGD WY", 0, 999, 0, ParameterFlags.SetGet) },

        // Color Profiles

			    { ProjectorCommand.dyn_rro, new ParameterInfo(CommandCategory.dyn1, ProjectorCommand.dyn_rro, typeof(int), "TCGD RX", 0, 999, 0, ParameterFlags.SetGet) },
			    { ProjectorCommand.dyn_rrc, new ParameterInfo(CommandCategory.dyn1, ProjectorCommand.dyn_rrc, typeof(int), "TCGD RY", 0, 999, 0, ParameterFlags.SetGet) },
			    { ProjectorCommand.dyn_rgo, new ParameterInfo(CommandCategory.dyn1, ProjectorCommand.dyn_rgo, typeof(int), "TCGD GX", 0, 999, 0, ParameterFlags.SetGet) },
			    { ProjectorCommand.dyn_rgc, new ParameterInfo(CommandCategory.dyn1, ProjectorCommand.dyn_rgc, typeof(int), "TCGD GY", 0, 999, 0, ParameterFlags.SetGet) },
			    { ProjectorCommand.dyn_rbo, new ParameterInfo(CommandCategory.dyn1, ProjectorCommand.dyn_rbo, typeof(int), "TCGD BX", 0, 999, 0, ParameterFlags.SetGet) },
			    { ProjectorCommand.dyn_rbc, new ParameterInfo(CommandCategory.dyn1, ProjectorCommand.dyn_rbc, typeof(int), "TCGD BY", 0, 999, 0, ParameterFlags.SetGet) },
			    { ProjectorCommand.dyn_rco, new ParameterInfo(CommandCategory.dyn1, ProjectorCommand.dyn_rco, typeof(int), "TCGD CX", 0, 999, 0, ParameterFlags.SetGet) },
			    { ProjectorCommand.dyn_rcc, new ParameterInfo(CommandCategory.dyn1, ProjectorCommand.dyn_rcc, typeof(int), "TCGD CY", 0, 999, 0, ParameterFlags.SetGet) },
			    { ProjectorCommand.dyn_rmo, new ParameterInfo(CommandCategory.dyn1, ProjectorCommand.dyn_rmo, typeof(int), "TCGD MX", 0, 999, 0, ParameterFlags.SetGet) },
			    { ProjectorCommand.dyn_rmc, new ParameterInfo(CommandCategory.dyn1, ProjectorCommand.dyn_rmc, typeof(int), "TCGD MY", 0, 999, 0, ParameterFlags.SetGet) },
			    { ProjectorCommand.dyn_ryo, new ParameterInfo(CommandCategory.dyn1, ProjectorCommand.dyn_ryo, typeof(int), "TCGD YX", 0, 999, 0, ParameterFlags.SetGet) },
			    { ProjectorCommand.dyn_ryc, new ParameterInfo(CommandCategory.dyn1, ProjectorCommand.dyn_ryc, typeof(int), "TCGD YY", 0, 999, 0, ParameterFlags.SetGet) },
			    { ProjectorCommand.dyn_rwo, new ParameterInfo(CommandCategory.dyn1, ProjectorCommand.dyn_rwo, typeof(int), "TCGD WX", 0, 999, 0, ParameterFlags.SetGet) },
			    { ProjectorCommand.dyn_rwc, new ParameterInfo(CommandCategory.dyn1, ProjectorCommand.dyn_rwc, typeof(int), "TCGD WY", 0, 999, 0, ParameterFlags.SetGet) },

			    { ProjectorCommand.dyn2_rro, new ParameterInfo(CommandCategory.dyn2, ProjectorCommand.dyn2_rro, typeof(int), "TCGD RX", 0, 999, 0, ParameterFlags.SetGet) },
			    { ProjectorCommand.dyn2_rrc, new ParameterInfo(CommandCategory.dyn2, ProjectorCommand.dyn2_rrc, typeof(int), "TCGD RY", 0, 999, 0, ParameterFlags.SetGet) },
			    { ProjectorCommand.dyn2_rgo, new ParameterInfo(CommandCategory.dyn2, ProjectorCommand.dyn2_rgo, typeof(int), "TCGD GX", 0, 999, 0, ParameterFlags.SetGet) },
			    { ProjectorCommand.dyn2_rgc, new ParameterInfo(CommandCategory.dyn2, ProjectorCommand.dyn2_rgc, typeof(int), "TCGD GY", 0, 999, 0, ParameterFlags.SetGet) },
			    { ProjectorCommand.dyn2_rbo, new ParameterInfo(CommandCategory.dyn2, ProjectorCommand.dyn2_rbo, typeof(int), "TCGD BX", 0, 999, 0, ParameterFlags.SetGet) },
			    { ProjectorCommand.dyn2_rbc, new ParameterInfo(CommandCategory.dyn2, ProjectorCommand.dyn2_rbc, typeof(int), "TCGD BY", 0, 999, 0, ParameterFlags.SetGet) },
			    { ProjectorCommand.dyn2_rco, new ParameterInfo(CommandCategory.dyn2, ProjectorCommand.dyn2_rco, typeof(int), "TCGD CX", 0, 999, 0, ParameterFlags.SetGet) },
			    { ProjectorCommand.dyn2_rcc, new ParameterInfo(CommandCategory.dyn2, ProjectorCommand.dyn2_rcc, typeof(int), "TCGD CY", 0, 999, 0, ParameterFlags.SetGet) },
			    { ProjectorCommand.dyn2_rmo, new ParameterInfo(CommandCategory.dyn2, ProjectorCommand.dyn2_rmo, typeof(int), "TCGD MX", 0, 999, 0, ParameterFlags.SetGet) },
			    { ProjectorCommand.dyn2_rmc, new ParameterInfo(CommandCategory.dyn2, ProjectorCommand.dyn2_rmc, typeof(int), "TCGD MY", 0, 999, 0, ParameterFlags.SetGet) },
			    { ProjectorCommand.dyn2_ryo, new ParameterInfo(CommandCategory.dyn2, ProjectorCommand.dyn2_ryo, typeof(int), "TCGD YX", 0, 999, 0, ParameterFlags.SetGet) },
			    { ProjectorCommand.dyn2_ryc, new ParameterInfo(CommandCategory.dyn2, ProjectorCommand.dyn2_ryc, typeof(int), "TCGD YY", 0, 999, 0, ParameterFlags.SetGet) },
			    { ProjectorCommand.dyn2_rwo, new ParameterInfo(CommandCategory.dyn2, ProjectorCommand.dyn2_rwo, typeof(int), "TCGD WX", 0, 999, 0, ParameterFlags.SetGet) },
			    { ProjectorCommand.dyn2_rwc, new ParameterInfo(CommandCategory.dyn2, ProjectorCommand.dyn2_rwc, typeof(int), "TCGD WY", 0, 999, 0, ParameterFlags.SetGet) },

        // Picture

			    { ProjectorCommand.auto_test_pattern1, new ParameterInfo(CommandCategory.signal, ProjectorCommand.auto_test_pattern1, typeof(bool), "Auto Test Pattern", 0, 1, 0, ParameterFlags.SetGet) },
			    { ProjectorCommand.red_hue, new ParameterInfo(CommandCategory.signal, ProjectorCommand.red_hue, typeof(int), "Red Hue", 0, 200, 100, ParameterFlags.SetGet) },
			    { ProjectorCommand.green_hue, new ParameterInfo(CommandCategory.signal, ProjectorCommand.green_hue, typeof(int), "Green Hue", 0, 200, 100, ParameterFlags.SetGet) },
			    { ProjectorCommand.blue_hue, new ParameterInfo(CommandCategory.signal, ProjectorCommand.blue_hue, typeof(int), "Blue Hue", 0, 200, 100, ParameterFlags.SetGet) },
			    { ProjectorCommand.cyan_hue, new ParameterInfo(CommandCategory.signal, ProjectorCommand.cyan_hue, typeof(int), "Cyan Hue", 0, 200, 100, ParameterFlags.SetGet) },
			    { ProjectorCommand.magenta_hue, new ParameterInfo(CommandCategory.signal, ProjectorCommand.magenta_hue, typeof(int), "Magenta Hue", 0, 200, 100, ParameterFlags.SetGet) },
			    { ProjectorCommand.yellow_hue, new ParameterInfo(CommandCategory.signal, ProjectorCommand.yellow_hue, typeof(int), "Yellow Hue", 0, 200, 100, ParameterFlags.SetGet) },

			    { ProjectorCommand.red_saturation, new ParameterInfo(CommandCategory.signal, ProjectorCommand.red_saturation, typeof(int), "Red Saturation", 0, 200, 100, ParameterFlags.SetGet) },
			    { ProjectorCommand.green_saturation, new ParameterInfo(CommandCategory.signal, ProjectorCommand.green_saturation, typeof(int), "Green Saturation", 0, 200, 100, ParameterFlags.SetGet) },
			    { ProjectorCommand.blue_saturation, new ParameterInfo(CommandCategory.signal, ProjectorCommand.blue_saturation, typeof(int), "Blue Saturation", 0, 200, 100, ParameterFlags.SetGet) },
			    { ProjectorCommand.cyan_saturation, new ParameterInfo(CommandCategory.signal, ProjectorCommand.cyan_saturation, typeof(int), "Cyan Saturation", 0, 200, 100, ParameterFlags.SetGet) },
			    { ProjectorCommand.magenta_saturation, new ParameterInfo(CommandCategory.signal, ProjectorCommand.magenta_saturation, typeof(int), "Magenta Saturation", 0, 200, 100, ParameterFlags.SetGet) },
			    { ProjectorCommand.yellow_saturation, new ParameterInfo(CommandCategory.signal, ProjectorCommand.yellow_saturation, typeof(int), "Yellow Saturation", 0, 200, 100, ParameterFlags.SetGet) },

			    { ProjectorCommand.red_gain, new ParameterInfo(CommandCategory.signal, ProjectorCommand.red_gain, typeof(int), "Red Gain", 0, 200, 100, ParameterFlags.SetGet) },
			    { ProjectorCommand.green_gain, new ParameterInfo(CommandCategory.signal, ProjectorCommand.green_gain, typeof(int), "Green Gain", 0, 200, 100, ParameterFlags.SetGet) },
			    { ProjectorCommand.blue_gain, new ParameterInfo(CommandCategory.signal, ProjectorCommand.blue_gain, typeof(int), "Blue Gain", 0, 200, 100, ParameterFlags.SetGet) },
			    { ProjectorCommand.cyan_gain, new ParameterInfo(CommandCategory.signal, ProjectorCommand.cyan_gain, typeof(int), "Cyan Gain", 0, 200, 100, ParameterFlags.SetGet) },
			    { ProjectorCommand.magenta_gain, new ParameterInfo(CommandCategory.signal, ProjectorCommand.magenta_gain, typeof(int), "Magenta Gain", 0, 200, 100, ParameterFlags.SetGet) },
			    { ProjectorCommand.yellow_gain, new ParameterInfo(CommandCategory.signal, ProjectorCommand.yellow_gain, typeof(int), "Yellow Gain", 0, 200, 100, ParameterFlags.SetGet) },

			    { ProjectorCommand.white_balance_red, new ParameterInfo(CommandCategory.signal, ProjectorCommand.white_balance_red, typeof(int), "White Balance Red", 0, 200, 100, ParameterFlags.SetGet) },
			    { ProjectorCommand.white_balance_green, new ParameterInfo(CommandCategory.signal, ProjectorCommand.white_balance_green, typeof(int), "White Balance Green", 0, 200, 100, ParameterFlags.SetGet) },
			    { ProjectorCommand.white_balance_blue, new ParameterInfo(CommandCategory.signal, ProjectorCommand.white_balance_blue, typeof(int), "White Balance Blue", 0, 200, 100, ParameterFlags.SetGet) },

        // Cinema View

			    { ProjectorCommand.red_gain1, new ParameterInfo(CommandCategory.cinema_view, ProjectorCommand.red_gain1, typeof(int), "Red gain", 0, 200, 100, ParameterFlags.SetGet) },
			    { ProjectorCommand.green_gain1, new ParameterInfo(CommandCategory.cinema_view, ProjectorCommand.green_gain1, typeof(int), "Green gain", 0, 200, 100, ParameterFlags.SetGet) },
			    { ProjectorCommand.blue_gain1, new ParameterInfo(CommandCategory.cinema_view, ProjectorCommand.blue_gain1, typeof(int), "Blue gain", 0, 200, 100, ParameterFlags.SetGet) },
			    { ProjectorCommand.red_lift, new ParameterInfo(CommandCategory.cinema_view, ProjectorCommand.red_lift, typeof(int), "Red lift", 0, 200, 100, ParameterFlags.SetGet) },
			    { ProjectorCommand.green_lift, new ParameterInfo(CommandCategory.cinema_view, ProjectorCommand.green_lift, typeof(int), "Green lift", 0, 200, 100, ParameterFlags.SetGet) },
			    { ProjectorCommand.blue_lift, new ParameterInfo(CommandCategory.cinema_view, ProjectorCommand.blue_lift, typeof(int), "Blue lift", 0, 200, 100, ParameterFlags.SetGet) },

        // Image

			    { ProjectorCommand.brightness, new ParameterInfo(CommandCategory.image_adjust, ProjectorCommand.brightness, typeof(int), "Brightness", 0, 200, 100, ParameterFlags.SetGet) },
			    { ProjectorCommand.contrast, new ParameterInfo(CommandCategory.image_adjust, ProjectorCommand.contrast, typeof(int), "Contrast", 0, 200, 100, ParameterFlags.SetGet) },
			    { ProjectorCommand.gamma, new ParameterInfo(CommandCategory.image_adjust, ProjectorCommand.gamma, typeof(Gamma), "Gamma", ParameterFlags.All) },
			    { ProjectorCommand.hue, new ParameterInfo(CommandCategory.image_adjust, ProjectorCommand.hue, typeof(int), "Hue", 0, 200, 100, ParameterFlags.SetGet) },
			    { ProjectorCommand.saturation, new ParameterInfo(CommandCategory.image_adjust, ProjectorCommand.saturation, typeof(int), "Saturation", 0, 200, 100, ParameterFlags.SetGet) },
			    { ProjectorCommand.lamp_off, new ParameterInfo(CommandCategory.image_adjust, ProjectorCommand.lamp_off, typeof(bool), "Freeze", ParameterFlags.All) },
			    { ProjectorCommand.picture_mode, new ParameterInfo(CommandCategory.image_adjust, ProjectorCommand.picture_mode, typeof(PicMode), "Picture mode", ParameterFlags.All) },
			    { ProjectorCommand.dynamic_black, new ParameterInfo(CommandCategory.image_adjust, ProjectorCommand.dynamic_black, typeof(bool), "Dynamic black", ParameterFlags.All) },
			    { ProjectorCommand.light_off_timer, new ParameterInfo(CommandCategory.image_adjust, ProjectorCommand.light_off_timer, typeof(LightOffTimer), "Light Off Timer", ParameterFlags.SetGet) },

        // Laser

			    { ProjectorCommand.laser_mode, new ParameterInfo(CommandCategory.laser, ProjectorCommand.laser_mode, typeof(LaserMode), "Laser mode", ParameterFlags.All) },
			    { ProjectorCommand.laser_power, new ParameterInfo(CommandCategory.laser, ProjectorCommand.laser_power, typeof(int), "Laser power", 30, 100, 100, ParameterFlags.All) },
			    { ProjectorCommand.laser_hours, new ParameterInfo(CommandCategory.laser, ProjectorCommand.laser_hours, typeof(int), "Laser Hours", ParameterFlags.CanGet) },

			    { ProjectorCommand.constant_brightness, new ParameterInfo(CommandCategory.laser, ProjectorCommand.constant_brightness, typeof(bool), "Constant brightness", ParameterFlags.All) },

        // Aspect

			    { ProjectorCommand.overscan, new ParameterInfo(CommandCategory.aspect, ProjectorCommand.overscan, typeof(Overscan), "Overscan percentage", ParameterFlags.All) },
			    { ProjectorCommand.aspect_ratio, new ParameterInfo(CommandCategory.aspect, ProjectorCommand.aspect_ratio, typeof(AspectRatio), "Aspect Ratio", ParameterFlags.All) },
			    { ProjectorCommand.digital_zoom, new ParameterInfo(CommandCategory.aspect, ProjectorCommand.digital_zoom, typeof(int), "Digital Zoom", 0, 100, 0, ParameterFlags.SetGet) },
			    { ProjectorCommand.digital_pan, new ParameterInfo(CommandCategory.aspect, ProjectorCommand.digital_pan, typeof(int), "Digital Pan", -320, 320, 0, ParameterFlags.SetGet) },
			    { ProjectorCommand.digital_shift, new ParameterInfo(CommandCategory.aspect, ProjectorCommand.digital_shift, typeof(int), "Digital Shift", -200, 200, 0, ParameterFlags.SetGet) },
			    { ProjectorCommand.digital_pan_bounds, new ParameterInfo(CommandCategory.aspect, ProjectorCommand.digital_pan_bounds, typeof(int), "Digital Pan Bounds", -1000, 1000, 320, ParameterFlags.SetGet) },
			    { ProjectorCommand.digital_shift_bounds, new ParameterInfo(CommandCategory.aspect, ProjectorCommand.digital_shift_bounds, typeof(int), "Digital Shift Bounds", -1000, 1000, 200, ParameterFlags.SetGet) },

        // Edid Modes

			    { ProjectorCommand.edid_mode_hdmi, new ParameterInfo(CommandCategory.edid_modes, ProjectorCommand.edid_mode_hdmi, typeof(EdidMode), "Edid Mode HDMI", ParameterFlags.All) },
			    { ProjectorCommand.edid_mode_hdmi2, new ParameterInfo(CommandCategory.edid_modes, ProjectorCommand.edid_mode_hdmi2, typeof(EdidMode), "Edid Mode HDMI2", ParameterFlags.All) },
			    { ProjectorCommand.edid_mode_dp, new ParameterInfo(CommandCategory.edid_modes, ProjectorCommand.edid_mode_dp, typeof(EdidMode), "Edid Mode DRATEREX", ParameterFlags.All) },
			    { ProjectorCommand.edid_mode_hdbt, new ParameterInfo(CommandCategory.edid_modes, ProjectorCommand.edid_mode_hdbt, typeof(EdidMode), "Edid Mode HDBT", ParameterFlags.All) },

			    { ProjectorCommand.tracking, new ParameterInfo(CommandCategory.advanced, ProjectorCommand.tracking, typeof(int), "Tracking", 0, 200, 100, ParameterFlags.All) },
			    { ProjectorCommand.sync_level, new ParameterInfo(CommandCategory.advanced, ProjectorCommand.sync_level, typeof(int), "Sync Level", 0, 200, 100, ParameterFlags.All) },
			    { ProjectorCommand.vga_phase, new ParameterInfo(CommandCategory.advanced, ProjectorCommand.vga_phase, typeof(int), "VGA Phase", 0, 200, 100, ParameterFlags.SetGet) },

        // Warp

			    { ProjectorCommand.warp_mode, new ParameterInfo(CommandCategory.warp, ProjectorCommand.warp_mode, typeof(WarpMode), "Warp mode", ParameterFlags.All) },
			    { ProjectorCommand.keystone_h, new ParameterInfo(CommandCategory.warp, ProjectorCommand.keystone_h, typeof(int), "H-Keystone", -600, 600, 0, ParameterFlags.All) },
			    { ProjectorCommand.keystone_v, new ParameterInfo(CommandCategory.warp, ProjectorCommand.keystone_v, typeof(int), "V-Keystone", -400, 400, 0, ParameterFlags.All) },
			    { ProjectorCommand.rotation_angle, new ParameterInfo(CommandCategory.warp, ProjectorCommand.rotation_angle, typeof(int), "Rotation angle", -100, 100, 0, ParameterFlags.All) },
			    { ProjectorCommand.pin_barrel_h, new ParameterInfo(CommandCategory.warp, ProjectorCommand.pin_barrel_h, typeof(int), "Horizontal pin barrel", -150, 300, 0, ParameterFlags.All) },
			    { ProjectorCommand.pin_barrel_v, new ParameterInfo(CommandCategory.warp, ProjectorCommand.pin_barrel_v, typeof(int), "Vertical pin barrel", -150, 300, 0, ParameterFlags.All) },
			    { ProjectorCommand.warp_ul_x, new ParameterInfo(CommandCategory.warp, ProjectorCommand.warp_ul_x, typeof(int), "Up-Left X", -192, 192, 0, ParameterFlags.All) },
			    { ProjectorCommand.warp_ul_y, new ParameterInfo(CommandCategory.warp, ProjectorCommand.warp_ul_y, typeof(int), "Up-Left Y", -120, 120, 0, ParameterFlags.All) },
			    { ProjectorCommand.warp_ur_x, new ParameterInfo(CommandCategory.warp, ProjectorCommand.warp_ur_x, typeof(int), "Up-Right X", -192, 192, 0, ParameterFlags.All) },
			    { ProjectorCommand.warp_ur_y, new ParameterInfo(CommandCategory.warp, ProjectorCommand.warp_ur_y, typeof(int), "Up-Right Y", -120, 120, 0, ParameterFlags.All) },
			    { ProjectorCommand.warp_ll_x, new ParameterInfo(CommandCategory.warp, ProjectorCommand.warp_ll_x, typeof(int), "Lower-Left X", -192, 192, 0, ParameterFlags.All) },
			    { ProjectorCommand.warp_ll_y, new ParameterInfo(CommandCategory.warp, ProjectorCommand.warp_ll_y, typeof(int), "Lower-Left Y", -120, 120, 0, ParameterFlags.All) },
			    { ProjectorCommand.warp_lr_x, new ParameterInfo(CommandCategory.warp, ProjectorCommand.warp_lr_x, typeof(int), "Lower-Right X", -192, 192, 0, ParameterFlags.All) },
			    { ProjectorCommand.warp_lr_y, new ParameterInfo(CommandCategory.warp, ProjectorCommand.warp_lr_y, typeof(int), "Lower-Right Y", -120, 120, 0, ParameterFlags.All) },
			    { ProjectorCommand.warp_arc_t, new ParameterInfo(CommandCategory.warp, ProjectorCommand.warp_arc_t, typeof(int), "Arc Top", -150, 150, 0, ParameterFlags.All) },
			    { ProjectorCommand.warp_arc_b, new ParameterInfo(CommandCategory.warp, ProjectorCommand.warp_arc_b, typeof(int), "Arc Bottom", -150, 150, 0, ParameterFlags.All) },
			    { ProjectorCommand.warp_arc_l, new ParameterInfo(CommandCategory.warp, ProjectorCommand.warp_arc_l, typeof(int), "Arc Left", -150, 150, 0, ParameterFlags.All) },
			    { ProjectorCommand.warp_arc_r, new ParameterInfo(CommandCategory.warp, ProjectorCommand.warp_arc_r, typeof(int), "Arc Right", -150, 150, 0, ParameterFlags.All) },
			    { ProjectorCommand.warp_filter, new ParameterInfo(CommandCategory.warp, ProjectorCommand.warp_filter, typeof(WarpFilter), "Warp Filter", ParameterFlags.All) },
			    { ProjectorCommand.horiz_filter, new ParameterInfo(CommandCategory.warp, ProjectorCommand.horiz_filter, typeof(int), "Warp Horiz Filter", 1, 10, 1, ParameterFlags.All) },
			    { ProjectorCommand.vert_filter, new ParameterInfo(CommandCategory.warp, ProjectorCommand.vert_filter, typeof(int), "Warp Vert Filter", 1, 10, 1, ParameterFlags.All) },

        // 3D

			    { ProjectorCommand.s_3d_input_valid, new ParameterInfo(CommandCategory.stereo3d, ProjectorCommand.s_3d_input_valid, typeof(Format3D), "3D format", ParameterFlags.SetGet) },
			    { ProjectorCommand.s_3d_dtime, new ParameterInfo(CommandCategory.stereo3d, ProjectorCommand.s_3d_dtime, typeof(DarkTime3D), "3D Dark time", ParameterFlags.All) },
			    { ProjectorCommand.s_3d_rev_dom, new ParameterInfo(CommandCategory.stereo3d, ProjectorCommand.s_3d_rev_dom, typeof(Dominance3D), "3D Dominance", ParameterFlags.SetGet) },
			    { ProjectorCommand.s_3d_sync_offset, new ParameterInfo(CommandCategory.stereo3d, ProjectorCommand.s_3d_sync_offset, typeof(int), "3D sync offset", 0, 200, 100, ParameterFlags.All) },
			    { ProjectorCommand.s_3d_sync_ref, new ParameterInfo(CommandCategory.stereo3d, ProjectorCommand.s_3d_sync_ref, typeof(SyncRef3D), "3D Sync ref", ParameterFlags.SetGet) },
			    { ProjectorCommand.s_3d_dlp_link, new ParameterInfo(CommandCategory.stereo3d, ProjectorCommand.s_3d_dlp_link, typeof(bool), "3D DLP link", 0, 1, 0, ParameterFlags.SetGet) },

        // Blanking/Patterns

			    { ProjectorCommand.eb, new ParameterInfo(CommandCategory.blanking_patterns, ProjectorCommand.eb, typeof(bool), "EB Enabled", ParameterFlags.All) },
			    { ProjectorCommand.pb, new ParameterInfo(CommandCategory.blanking_patterns, ProjectorCommand.pb, typeof(bool), "EB Pattern", ParameterFlags.All) },

			    { ProjectorCommand.eb_top, new ParameterInfo(CommandCategory.blanking_patterns, ProjectorCommand.eb_top, typeof(int), "Top blanking", 0, 500, 0, ParameterFlags.All) },
			    { ProjectorCommand.eb_bottom, new ParameterInfo(CommandCategory.blanking_patterns, ProjectorCommand.eb_bottom, typeof(int), "Bottom blanking", 0, 500, 0, ParameterFlags.All) },
			    { ProjectorCommand.eb_left, new ParameterInfo(CommandCategory.blanking_patterns, ProjectorCommand.eb_left, typeof(int), "Left blanking", 0, 500, 0, ParameterFlags.All) },
			    { ProjectorCommand.eb_right, new ParameterInfo(CommandCategory.blanking_patterns, ProjectorCommand.eb_right, typeof(int), "Right blanking", 0, 500, 0, ParameterFlags.All) },

			    { ProjectorCommand.blu_top, new ParameterInfo(CommandCategory.blanking_patterns, ProjectorCommand.blu_top, typeof(int), "BLU Top", 0, 32, 0, ParameterFlags.All) },
			    { ProjectorCommand.blu_bottom, new ParameterInfo(CommandCategory.blanking_patterns, ProjectorCommand.blu_bottom, typeof(int), "BLU Bottom", 0, 32, 0, ParameterFlags.All) },
			    { ProjectorCommand.blu_right, new ParameterInfo(CommandCategory.blanking_patterns, ProjectorCommand.blu_right, typeof(int), "BLU Left", 0, 32, 0, ParameterFlags.All) },
			    { ProjectorCommand.blu_left, new ParameterInfo(CommandCategory.blanking_patterns, ProjectorCommand.blu_left, typeof(int), "BLU Right", 0, 32, 0, ParameterFlags.All) },

			    { ProjectorCommand.pb_red, new ParameterInfo(CommandCategory.blanking_patterns, ProjectorCommand.pb_red, typeof(int), "EB Red", 0, 255, 0, ParameterFlags.All) },
			    { ProjectorCommand.pb_green, new ParameterInfo(CommandCategory.blanking_patterns, ProjectorCommand.pb_green, typeof(int), "EB Green", 0, 255, 0, ParameterFlags.All) },
			    { ProjectorCommand.pb_blue, new ParameterInfo(CommandCategory.blanking_patterns, ProjectorCommand.pb_blue, typeof(int), "EB Blue", 0, 255, 0, ParameterFlags.All) },
			    { ProjectorCommand.pb_all, new ParameterInfo(CommandCategory.blanking_patterns, ProjectorCommand.pb_all, typeof(int), "EB All", 0, 255, 0, ParameterFlags.All) },

			    { ProjectorCommand.ptb_top, new ParameterInfo(CommandCategory.blanking_patterns, ProjectorCommand.ptb_top, typeof(int), "Top blanking", 0, 390, 0, ParameterFlags.All) },
			    { ProjectorCommand.ptb_bottom, new ParameterInfo(CommandCategory.blanking_patterns, ProjectorCommand.ptb_bottom, typeof(int), "Bottom blanking", 0, 390, 0, ParameterFlags.All) },
			    { ProjectorCommand.ptb_left, new ParameterInfo(CommandCategory.blanking_patterns, ProjectorCommand.ptb_left, typeof(int), "Left blanking", 0, 710, 0, ParameterFlags.All) },
			    { ProjectorCommand.ptb_right, new ParameterInfo(CommandCategory.blanking_patterns, ProjectorCommand.ptb_right, typeof(int), "Right blanking", 0, 710, 0, ParameterFlags.All) },

        // DSP

			    { ProjectorCommand.sharpness, new ParameterInfo(CommandCategory.dsp, ProjectorCommand.sharpness, typeof(int), "Sharpness", 0, 15, 10, ParameterFlags.SetGet) },
			    { ProjectorCommand.noise_reduction, new ParameterInfo(CommandCategory.dsp, ProjectorCommand.noise_reduction, typeof(int), "Noise Reduction", 0, 3, 0, ParameterFlags.All) },

        // Display

			    { ProjectorCommand.top_blanking, new ParameterInfo(CommandCategory.display, ProjectorCommand.top_blanking, typeof(int), "Top Blanking", 0, 360, 0, ParameterFlags.All) },
			    { ProjectorCommand.bottom_blanking, new ParameterInfo(CommandCategory.display, ProjectorCommand.bottom_blanking, typeof(int), "Bottom Blanking", 0, 360, 0, ParameterFlags.All) },
			    { ProjectorCommand.left_blanking, new ParameterInfo(CommandCategory.display, ProjectorCommand.left_blanking, typeof(int), "Left Blanking", 0, 534, 0, ParameterFlags.All) },
			    { ProjectorCommand.right_blanking, new ParameterInfo(CommandCategory.display, ProjectorCommand.right_blanking, typeof(int), "Right Blanking", 0, 534, 0, ParameterFlags.All) },

        // Setup
			    { ProjectorCommand.orientation, new ParameterInfo(CommandCategory.setup, ProjectorCommand.orientation, typeof(Orientation), "Orientation", ParameterFlags.All) },
			    { ProjectorCommand.startup_logo, new ParameterInfo(CommandCategory.setup, ProjectorCommand.startup_logo, typeof(StartupLogo), "Startup Logo", ParameterFlags.All) },
			    { ProjectorCommand.blank_screen, new ParameterInfo(CommandCategory.setup, ProjectorCommand.blank_screen, typeof(BlankScreen), "Blank Screen", ParameterFlags.All) },
			    { ProjectorCommand.trigger1, new ParameterInfo(CommandCategory.setup, ProjectorCommand.trigger1, typeof(Trigger), "Trigger 1", ParameterFlags.All) },
			    { ProjectorCommand.trigger2, new ParameterInfo(CommandCategory.setup, ProjectorCommand.trigger2, typeof(Trigger), "Trigger 2", ParameterFlags.All) },
			    { ProjectorCommand.auto_source, new ParameterInfo(CommandCategory.setup, ProjectorCommand.auto_source, typeof(bool), "Auto Source", 0, 1, 0, ParameterFlags.All) },
			    { ProjectorCommand.screen_setting, new ParameterInfo(CommandCategory.setup, ProjectorCommand.screen_setting, typeof(ScreenSetting), "Screen setting", ParameterFlags.SetGet) },
			    { ProjectorCommand.high_altitude, new ParameterInfo(CommandCategory.setup, ProjectorCommand.high_altitude, typeof(Altitude), "High Altitude", ParameterFlags.All) },
			    { ProjectorCommand.standby_mode, new ParameterInfo(CommandCategory.setup, ProjectorCommand.standby_mode, typeof(StandbyModeMV), "Standby mode", ParameterFlags.All) },
			    { ProjectorCommand.image_latency, new ParameterInfo(CommandCategory.setup, ProjectorCommand.image_latency, typeof(ImageLatency), "Image latency", ParameterFlags.All) },
			    { ProjectorCommand.warp_custom_mode2, new ParameterInfo(CommandCategory.setup, ProjectorCommand.warp_custom_mode2, typeof(WarpCustomMode2), "Warp custom", ParameterFlags.All) },
			    { ProjectorCommand.pic_mute_config, new ParameterInfo(CommandCategory.setup, ProjectorCommand.pic_mute_config, typeof(PicMuteConfig), "Pic mute config", ParameterFlags.All) },
			    { ProjectorCommand.no_signal_light_off, new ParameterInfo(CommandCategory.setup, ProjectorCommand.no_signal_light_off, typeof(NoSignalLightOff), "No Signal light off", ParameterFlags.All) },

        // 3D Sync Setting

			    { ProjectorCommand.shutter_enable, new ParameterInfo(CommandCategory.sync_setting_3d, ProjectorCommand.shutter_enable, typeof(bool), "ShutterActive", ParameterFlags.All) },

        // SYSTEM

			    { ProjectorCommand.osd_language, new ParameterInfo(CommandCategory.system, ProjectorCommand.osd_language, typeof(OSDLanguage), "OSD Language", ParameterFlags.SetGet) },
			    { ProjectorCommand.osd_menu_position, new ParameterInfo(CommandCategory.system, ProjectorCommand.osd_menu_position, typeof(OSDMenuPosition), "OSD Menu Position", ParameterFlags.SetGet) },
			    { ProjectorCommand.osd_transparency, new ParameterInfo(CommandCategory.system, ProjectorCommand.osd_transparency, typeof(OSDTransparency), "OSD Transparency", ParameterFlags.SetGet) },
			    { ProjectorCommand.osd_timer_change, new ParameterInfo(CommandCategory.system, ProjectorCommand.osd_timer_change, typeof(OSDTimer), "OSD Timer", ParameterFlags.SetGet) },
			    { ProjectorCommand.osd_rotation, new ParameterInfo(CommandCategory.system, ProjectorCommand.osd_rotation, typeof(OSDRotation), "OSD Rotation", ParameterFlags.SetGet) },
			    { ProjectorCommand.osd_message, new ParameterInfo(CommandCategory.system, ProjectorCommand.osd_message, typeof(bool), "OSD Messages", ParameterFlags.SetGet) },

			    { ProjectorCommand.memory_recall, new ParameterInfo(CommandCategory.memory, ProjectorCommand.memory_recall, typeof(MemoryPreset), "Recall Preset", ParameterFlags.SetGet) },
			    { ProjectorCommand.memory_save, new ParameterInfo(CommandCategory.memory, ProjectorCommand.memory_save, typeof(MemoryPreset), "Save Preset", ParameterFlags.SetEnum) },

			    { ProjectorCommand.network_mode, new ParameterInfo(CommandCategory.network, ProjectorCommand.network_mode, typeof(NetworkMode), "Net Mode", ParameterFlags.All) },
			    { ProjectorCommand.network_dhcp, new ParameterInfo(CommandCategory.network, ProjectorCommand.network_dhcp, typeof(bool), "DHCP", ParameterFlags.All) },
			    { ProjectorCommand.network_ip, new ParameterInfo(CommandCategory.network, ProjectorCommand.network_ip, typeof(string), "Net IP", ParameterFlags.SetGet) },
			    { ProjectorCommand.network_subnet, new ParameterInfo(CommandCategory.network, ProjectorCommand.network_subnet, typeof(string), "Net Subnet", ParameterFlags.SetGet) },
			    { ProjectorCommand.network_gateway, new ParameterInfo(CommandCategory.network, ProjectorCommand.network_gateway, typeof(string), "Net Gateway", ParameterFlags.SetGet) },
			    { ProjectorCommand.network_dns, new ParameterInfo(CommandCategory.network, ProjectorCommand.network_dns, typeof(string), "Net DNS", ParameterFlags.SetGet) },
			    { ProjectorCommand.network_amx_control, new ParameterInfo(CommandCategory.network, ProjectorCommand.network_amx_control, typeof(bool), "AMX Control", ParameterFlags.All) },
			    { ProjectorCommand.network_mac, new ParameterInfo(CommandCategory.network, ProjectorCommand.network_mac, typeof(string), "Net MAC", ParameterFlags.SetGet) },

        // Status

			    { ProjectorCommand.shutter_state, new ParameterInfo(CommandCategory.status, ProjectorCommand.shutter_state, typeof(bool), "Shutter state", 0, 1, 0, ParameterFlags.All) },
			    { ProjectorCommand.power_status, new ParameterInfo(CommandCategory.status, ProjectorCommand.power_status, typeof(bool), "Power status", 0, 1, 0, ParameterFlags.All) },

        // Information

			    { ProjectorCommand.sw_version, new ParameterInfo(CommandCategory.information, ProjectorCommand.sw_version, typeof(string), "S/W version", ParameterFlags.CanGet) },
			    { ProjectorCommand.serial_no, new ParameterInfo(CommandCategory.information, ProjectorCommand.serial_no, typeof(string), "Serial number", ParameterFlags.CanGet) },
			    { ProjectorCommand.model_name, new ParameterInfo(CommandCategory.information, ProjectorCommand.model_name, typeof(string), "Model name", ParameterFlags.CanGet) },
			    { ProjectorCommand.active_source, new ParameterInfo(CommandCategory.information, ProjectorCommand.active_source, typeof(string), "Active Source", ParameterFlags.CanGet) },
			    { ProjectorCommand.signal, new ParameterInfo(CommandCategory.information, ProjectorCommand.signal, typeof(string), "Signal", ParameterFlags.CanGet) },
			    { ProjectorCommand.hfrq, new ParameterInfo(CommandCategory.information, ProjectorCommand.hfrq, typeof(string), "H-Refresh", ParameterFlags.CanGet) },
			    { ProjectorCommand.vfrq, new ParameterInfo(CommandCategory.information, ProjectorCommand.vfrq, typeof(string), "V-Refresh", ParameterFlags.CanGet) },
			    { ProjectorCommand.pixelclock, new ParameterInfo(CommandCategory.information, ProjectorCommand.pixelclock, typeof(string), "Pixel Clock", ParameterFlags.CanGet) },
			    { ProjectorCommand.total_hours, new ParameterInfo(CommandCategory.information, ProjectorCommand.total_hours, typeof(string), "Total Hours", ParameterFlags.CanGet) },

        // Altitude Fan

			    { ProjectorCommand.ac_voltage, new ParameterInfo(CommandCategory.altitude_fan, ProjectorCommand.ac_voltage, typeof(string), "AC Voltage", ParameterFlags.CanGet) },
			    { ProjectorCommand.atm_altitude, new ParameterInfo(CommandCategory.altitude_fan, ProjectorCommand.atm_altitude, typeof(string), "Atmosphere Altitude", ParameterFlags.CanGet) },
			    { ProjectorCommand.atm_pressure, new ParameterInfo(CommandCategory.altitude_fan, ProjectorCommand.atm_pressure, typeof(string), "Atmosphere Pressure", ParameterFlags.CanGet) },
			    { ProjectorCommand.tilt_degree, new ParameterInfo(CommandCategory.altitude_fan, ProjectorCommand.tilt_degree, typeof(int), "Tilt Degree", ParameterFlags.CanGet) },
			    { ProjectorCommand.portrait_degree, new ParameterInfo(CommandCategory.altitude_fan, ProjectorCommand.portrait_degree, typeof(int), "Portrait Degree", ParameterFlags.CanGet) },
			    { ProjectorCommand.tilt, new ParameterInfo(CommandCategory.altitude_fan, ProjectorCommand.tilt, typeof(Tilt), "Tilt", ParameterFlags.CanGet) },
			    { ProjectorCommand.curr_altitude, new ParameterInfo(CommandCategory.altitude_fan, ProjectorCommand.curr_altitude, typeof(AltitudeInfoMV), "Altitude Info", ParameterFlags.CanGet) },
			    { ProjectorCommand.curr_laser_power, new ParameterInfo(CommandCategory.altitude_fan, ProjectorCommand.curr_laser_power, typeof(int), "Laser Power Info", ParameterFlags.CanGet) },

			    { ProjectorCommand.power_in_temp, new ParameterInfo(CommandCategory.temperature, ProjectorCommand.power_in_temp, typeof(int), "Power In Temp", ParameterFlags.CanGet) },
			    { ProjectorCommand.radiator_in_temp, new ParameterInfo(CommandCategory.temperature, ProjectorCommand.radiator_in_temp, typeof(int), "Radiator In Temp", ParameterFlags.CanGet) },
			    { ProjectorCommand.dmd_temp, new ParameterInfo(CommandCategory.temperature, ProjectorCommand.dmd_temp, typeof(int), "DMD Temp", ParameterFlags.CanGet) },
			    { ProjectorCommand.dmd_temp_R, new ParameterInfo(CommandCategory.temperature, ProjectorCommand.dmd_temp_R, typeof(int), "Laser Bank 1 Temp", ParameterFlags.CanGet) },
			    { ProjectorCommand.dmd_temp_L, new ParameterInfo(CommandCategory.temperature, ProjectorCommand.dmd_temp_L, typeof(int), "Laser Bank 2 Temp", ParameterFlags.CanGet) },
			    { ProjectorCommand.water_pump_duty_cycle, new ParameterInfo(CommandCategory.temperature, ProjectorCommand.water_pump_duty_cycle, typeof(int), "Water Pump Speed", ParameterFlags.CanGet) },
			    { ProjectorCommand.pump_speed_target, new ParameterInfo(CommandCategory.temperature, ProjectorCommand.pump_speed_target, typeof(int), "Water Pump Speed2", ParameterFlags.CanGet) },
			    { ProjectorCommand.fan_speeds_4, new ParameterInfo(CommandCategory.temperature, ProjectorCommand.fan_speeds_4, typeof(string), "Fan Speed 1-4", ParameterFlags.CanGet) },
			    { ProjectorCommand.fan_speeds_5_8, new ParameterInfo(CommandCategory.temperature, ProjectorCommand.fan_speeds_5_8, typeof(string), "Fan Speed 5-8", ParameterFlags.CanGet) },
			    { ProjectorCommand.fan_speeds_9_12, new ParameterInfo(CommandCategory.temperature, ProjectorCommand.fan_speeds_9_12, typeof(string), "Fan Speed 9-12", ParameterFlags.CanGet) },
			    { ProjectorCommand.fan_speeds_13_16, new ParameterInfo(CommandCategory.temperature, ProjectorCommand.fan_speeds_13_16, typeof(string), "Fan Speed 13-16", ParameterFlags.CanGet) },
			    { ProjectorCommand.fan_speeds_17_24, new ParameterInfo(CommandCategory.temperature, ProjectorCommand.fan_speeds_17_24, typeof(string), "Fan Speed 17-20", ParameterFlags.CanGet) },
			    { ProjectorCommand.fan_speeds, new ParameterInfo(CommandCategory.temperature, ProjectorCommand.fan_speeds, typeof(string), "Fan Speed 21-24", ParameterFlags.CanGet) },
			    { ProjectorCommand.dmd_temp_hot, new ParameterInfo(CommandCategory.temperature, ProjectorCommand.dmd_temp_hot, typeof(string), "DMD Temp Hot", ParameterFlags.CanGet) },
			    { ProjectorCommand.pwr_in_nbr1_temp, new ParameterInfo(CommandCategory.temperature, ProjectorCommand.pwr_in_nbr1_temp, typeof(string), "PW Nbr 1 Temp", ParameterFlags.CanGet) },
			    { ProjectorCommand.pwr_in_nbr2_temp, new ParameterInfo(CommandCategory.temperature, ProjectorCommand.pwr_in_nbr2_temp, typeof(string), "PW Nbr 2 Temp", ParameterFlags.CanGet) },

        // Status

			    { ProjectorCommand.error_status, new ParameterInfo(CommandCategory.status_management, ProjectorCommand.error_status, typeof(ErrorStatus), "Error Status", ParameterFlags.CanGet) },
			    { ProjectorCommand.error_code, new ParameterInfo(CommandCategory.status_management, ProjectorCommand.error_code, typeof(string), "Error Code", ParameterFlags.CanGet) },

        // LIGHT

			    { ProjectorCommand.ir_enable, new ParameterInfo(CommandCategory.light, ProjectorCommand.ir_enable, typeof(bool), "IR Enable", 0, 1, 1, ParameterFlags.All) },
			    { ProjectorCommand.ir_code, new ParameterInfo(CommandCategory.light, ProjectorCommand.ir_code, typeof(int), "IR Code", 0, 99, 0, ParameterFlags.All) },

        // PIP

			    { ProjectorCommand.pip_mode, new ParameterInfo(CommandCategory.pip, ProjectorCommand.pip_mode, typeof(bool), "PIP Mode", ParameterFlags.All) },
			    { ProjectorCommand.pip_source, new ParameterInfo(CommandCategory.pip, ProjectorCommand.pip_source, typeof(PipInputMV), "PIP Input", ParameterFlags.All) },
			    { ProjectorCommand.pip_sidebyside, new ParameterInfo(CommandCategory.pip, ProjectorCommand.pip_sidebyside, typeof(PipPosition), "PIP Position", ParameterFlags.All) },

        // AC Power

			    { ProjectorCommand.apm_auto_power_off, new ParameterInfo(CommandCategory.power, ProjectorCommand.apm_auto_power_off, typeof(bool), "Auto Power Off", 0, 1, 0, ParameterFlags.All) },
			    { ProjectorCommand.auto_power_on, new ParameterInfo(CommandCategory.power, ProjectorCommand.auto_power_on, typeof(bool), "Auto Power On", 0, 1, 0, ParameterFlags.All) },
			    { ProjectorCommand.schedule_power, new ParameterInfo(CommandCategory.power, ProjectorCommand.schedule_power, typeof(bool), "Schedule Power", 0, 1, 0, ParameterFlags.All) },
			    { ProjectorCommand.schedule1_on_day, new ParameterInfo(CommandCategory.power, ProjectorCommand.schedule1_on_day, typeof(string), "Schedule 1 On Day", ParameterFlags.All) },
			    { ProjectorCommand.schedule1_on_time, new ParameterInfo(CommandCategory.power, ProjectorCommand.schedule1_on_time, typeof(string), "Schedule 1 On Time", ParameterFlags.All) },
			    { ProjectorCommand.schedule1_off_day, new ParameterInfo(CommandCategory.power, ProjectorCommand.schedule1_off_day, typeof(string), "Schedule 1 Off Day", ParameterFlags.All) },
			    { ProjectorCommand.schedule1_off_time, new ParameterInfo(CommandCategory.power, ProjectorCommand.schedule1_off_time, typeof(string), "Schedule 1 Off Time", ParameterFlags.All) },
			    { ProjectorCommand.schedule2_on_day, new ParameterInfo(CommandCategory.power, ProjectorCommand.schedule2_on_day, typeof(string), "Schedule 2 On Day", ParameterFlags.All) },
			    { ProjectorCommand.schedule2_on_time, new ParameterInfo(CommandCategory.power, ProjectorCommand.schedule2_on_time, typeof(string), "Schedule 2 On Time", ParameterFlags.All) },
			    { ProjectorCommand.schedule2_off_day, new ParameterInfo(CommandCategory.power, ProjectorCommand.schedule2_off_day, typeof(string), "Schedule 2 Off Day", ParameterFlags.All) },
			    { ProjectorCommand.schedule2_off_time, new ParameterInfo(CommandCategory.power, ProjectorCommand.schedule2_off_time, typeof(string), "Schedule 2 Off Time", ParameterFlags.All) },

        // Date Time

			    { ProjectorCommand.system_date, new ParameterInfo(CommandCategory.date_time, ProjectorCommand.system_date, typeof(string), "Date", ParameterFlags.All) },
			    { ProjectorCommand.system_time, new ParameterInfo(CommandCategory.date_time, ProjectorCommand.system_time, typeof(string), "Time", ParameterFlags.All) },
			    { ProjectorCommand.system_timezone, new ParameterInfo(CommandCategory.date_time, ProjectorCommand.system_timezone, typeof(int), "Timezone", -11, 12, 0, ParameterFlags.All) }

		    };
        }

        /// <summary>
        /// Returns the keys of every row whose category equals the one given.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(CommandCategory category)
        {
            // A new list is made on each call, so the caller may change it without touching the
            // table.
            List<ProjectorCommand> list = new List<ProjectorCommand>();
            // Every query walks the whole table, a linear scan over all rows per call. Results
            // come out in the dictionary's enumeration order. Dictionary<TKey,TValue> does not
            // promise that order matches the order the rows are written in the table.
            foreach (var entry in Parameters)
            {
                // discovery is filed under CommandCategory.none, so asking for
                // CommandCategory.none returns it.
                if (entry.Value.Category == category)
                    list.Add(entry.Key);
            }

            // The list is empty, not null, when no row has the category.
            return list;
        }
        /// <summary>
        /// Returns the keys of every row whose flags include all the bits in flags, not just some
        /// of them.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            // A new list is made on each call, so the caller may change it without touching the
            // table.
            List<ProjectorCommand> list = new List<ProjectorCommand>();
            foreach (var entry in Parameters)
            {
                // A row is kept only when its flags carry every bit asked for; extra bits on the
                // row do not matter. With two bits A and B, asking for A|B keeps a row flagged
                // A|B|C but drops a row flagged A alone, since A & (A|B) gives A, not A|B. A
                // request of zero keeps every row in the table, because x & 0 is always 0.
                if ((entry.Value.Flags & flags) == flags)
                    list.Add(entry.Key);
            }

            // The list is empty, not null, when no row carries all the requested bits.
            return list;
        }

        /// <summary>
        /// Same filter as GetParameters(CommandCategory), but it returns the ParameterInfo values
        /// instead of the keys, in a new array on each call.
        /// </summary>
        public static ParameterInfo[] GetParameterInfo(CommandCategory category)
        {
            // The list gathers the matches, whose count is not known in advance. ToArray then
            // gives an array sized exactly to them.
            List<ParameterInfo> list = new List<ParameterInfo>();
            foreach (var entry in Parameters)
            {
                // The test compares categories only. Flags play no part here, so rows that are
                // read-only and rows that can be written come back together.
                if (entry.Value.Category == category)
                    list.Add(entry.Value);
            }

            // The array is empty, not null, when no row has the category. Its order follows the
            // same enumeration as the scan above.
            return list.ToArray();
        }
    }
}
