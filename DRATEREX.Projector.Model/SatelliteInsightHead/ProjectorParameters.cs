/*
 * Holds one lazily built table that maps each supported ProjectorCommand to a ParameterInfo. Each
 * entry is built from a category, a value type, a display name, flags and, for some numeric
 * entries, extra numbers. Every query reads the table through the Parameters property, which
 * builds it on first use and returns the same dictionary afterwards. The GetParameters overloads
 * and GetParameterInfo scan the whole table and filter it by category, by flags, or by flags
 * together with the projector's 3D capability. Each returns a new list or array. Is3DParameter and
 * IsReadOnlyParameter answer from fixed switch lists of their own rather than from the table.
 */
using System;
using System.Collections.Generic;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.SatelliteInsightHead
{
    /// <summary>
    /// This class lists all command parameters of the projector.
    /// </summary>
    public sealed class ProjectorParameters
    {
        /// <summary>
        /// This is null until Parameters is first read. It then holds the one shared table, since
        /// nothing in this class resets or rebuilds it.
        /// </summary>
        static Dictionary<ProjectorCommand, ParameterInfo> _parameters;

        /// <summary>
        /// Table of all command parameters.
        /// </summary>
        static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
        {
            // Entries are set through the indexer. A command listed twice would silently keep its
            // last entry, where Add would throw.
            Dictionary<ProjectorCommand, ParameterInfo> parameters = new Dictionary<ProjectorCommand, ParameterInfo>();
            // The dummy entry uses the one-argument constructor, so its category and flags are
            // whatever that constructor assigns. It is still in the dictionary, and every query
            // scans it like any other entry.
            parameters[ProjectorCommand.DUMMY_PARAMETER] = new ParameterInfo(ProjectorCommand.DUMMY_PARAMETER);

            // General Control
            parameters[ProjectorCommand.Discovery] = new ParameterInfo(CommandCategory.GENERAL_CONTROL, ProjectorCommand.Discovery, typeof(string), "Discovery", ParameterFlags.READ_ONLY);

            // Input Control
            parameters[ProjectorCommand.INPUT_SRC] = new ParameterInfo(CommandCategory.INPUT_CONTROL, ProjectorCommand.INPUT_SRC, typeof(InputMLS), "Input source", ParameterFlags.WRITEABLE | ParameterFlags.SAVE | ParameterFlags.DEFAULT);
            parameters[ProjectorCommand.FormatterPattern] = new ParameterInfo(CommandCategory.INPUT_CONTROL, ProjectorCommand.FormatterPattern, typeof(FormatterPatternMLS), "Test Pattern", ParameterFlags.WRITEABLE | ParameterFlags.SAVE | ParameterFlags.DEFAULT);
            // Entries use three ParameterInfo forms. Some have no numbers after the name, as Input
            // source. Some have two, as Number of MLS, IR Address and the 3D dark time and sync
            // offset. Some have three, as Brightness, Gamma and Laser power.
            parameters[ProjectorCommand.ADV_INPUTSOURCE_3] = new ParameterInfo(CommandCategory.INPUT_CONTROL, ProjectorCommand.ADV_INPUTSOURCE_3, typeof(int), "Number of MLS", 1, 4, ParameterFlags.WRITEABLE | ParameterFlags.SAVE | ParameterFlags.DEFAULT);

            // Image Control
            parameters[ProjectorCommand.Brightness] = new ParameterInfo(CommandCategory.IMAGE_CONTROL, ProjectorCommand.Brightness, typeof(int), "Brightness", -50, 50, 0, ParameterFlags.READ_ONLY | ParameterFlags.SAVE);
            parameters[ProjectorCommand.Contrast] = new ParameterInfo(CommandCategory.IMAGE_CONTROL, ProjectorCommand.Contrast, typeof(int), "Contrast", -50, 50, 0, ParameterFlags.READ_ONLY | ParameterFlags.SAVE);
            // Gamma, unlike its neighbours in this section, carries WRITEABLE | SAVE | DEFAULT, so
            // it is the only entry here returned by a DEFAULT flag query.
            parameters[ProjectorCommand.ADVANCED_CONTROL_8] = new ParameterInfo(CommandCategory.IMAGE_CONTROL, ProjectorCommand.ADVANCED_CONTROL_8, typeof(int), "Gamma", 10, 30, 24, ParameterFlags.WRITEABLE | ParameterFlags.SAVE | ParameterFlags.DEFAULT);
            parameters[ProjectorCommand.ADV_IMAGE_FREEZE] = new ParameterInfo(CommandCategory.IMAGE_CONTROL, ProjectorCommand.ADV_IMAGE_FREEZE, typeof(bool), "Freeze", ParameterFlags.READ_ONLY | ParameterFlags.SAVE);

            // Advanced Color Control
            parameters[ProjectorCommand.ADV_COLOR_TARGET_4] = new ParameterInfo(CommandCategory.ADVANCED_COLOR_CONTROL, ProjectorCommand.ADV_COLOR_TARGET_4, typeof(GamutMLS), "Gamut", ParameterFlags.WRITEABLE | ParameterFlags.SAVE | ParameterFlags.DEFAULT);
            parameters[ProjectorCommand.ADV_COLOR_TARGET_CSCMATRIX] = new ParameterInfo(CommandCategory.ADVANCED_COLOR_CONTROL, ProjectorCommand.ADV_COLOR_TARGET_CSCMATRIX, typeof(float[]), "Colorspace Matrix", ParameterFlags.WRITEABLE | ParameterFlags.SAVE | ParameterFlags.DEFAULT);
            parameters[ProjectorCommand.ADV_COLOR_TARGET_CSCPRESET] = new ParameterInfo(CommandCategory.ADVANCED_COLOR_CONTROL, ProjectorCommand.ADV_COLOR_TARGET_CSCPRESET, typeof(CSCPresetMLS), "Colorspace Presets", ParameterFlags.WRITEABLE | ParameterFlags.SAVE | ParameterFlags.DEFAULT);
            parameters[ProjectorCommand.ADV_COLOR_TARGET_5] = new ParameterInfo(CommandCategory.ADVANCED_COLOR_CONTROL, ProjectorCommand.ADV_COLOR_TARGET_5, typeof(int), "Red gain", -50, 50, 0, ParameterFlags.READ_ONLY | ParameterFlags.SAVE);
            parameters[ProjectorCommand.ADV_COLOR_TARGET_6] = new ParameterInfo(CommandCategory.ADVANCED_COLOR_CONTROL, ProjectorCommand.ADV_COLOR_TARGET_6, typeof(int), "Green gain", -50, 50, 0, ParameterFlags.READ_ONLY | ParameterFlags.SAVE);
            parameters[ProjectorCommand.ADV_COLOR_TARGET_7] = new ParameterInfo(CommandCategory.ADVANCED_COLOR_CONTROL, ProjectorCommand.ADV_COLOR_TARGET_7, typeof(int), "Blue gain", -50, 50, 0, ParameterFlags.READ_ONLY | ParameterFlags.SAVE);
            // The five Color Target entries use commands 0, 2, 3, 8 and 14 of the ADV_COLOR_TARGET
            // series. The index in the display name does not follow the command number, so look
            // entries up by command and never by position.
            parameters[ProjectorCommand.ADV_COLOR_TARGET_0] = new ParameterInfo(CommandCategory.ADVANCED_COLOR_CONTROL, ProjectorCommand.ADV_COLOR_TARGET_0, typeof(int[]), "Color Target.0", ParameterFlags.WRITEABLE | ParameterFlags.SAVE | ParameterFlags.DEFAULT);
            parameters[ProjectorCommand.ADV_COLOR_TARGET_2] = new ParameterInfo(CommandCategory.ADVANCED_COLOR_CONTROL, ProjectorCommand.ADV_COLOR_TARGET_2, typeof(int[]), "Color Target.1", ParameterFlags.WRITEABLE | ParameterFlags.SAVE | ParameterFlags.DEFAULT);
            parameters[ProjectorCommand.ADV_COLOR_TARGET_3] = new ParameterInfo(CommandCategory.ADVANCED_COLOR_CONTROL, ProjectorCommand.ADV_COLOR_TARGET_3, typeof(int[]), "Color Target.2", ParameterFlags.WRITEABLE | ParameterFlags.SAVE | ParameterFlags.DEFAULT);
            parameters[ProjectorCommand.ADV_COLOR_TARGET_8] = new ParameterInfo(CommandCategory.ADVANCED_COLOR_CONTROL, ProjectorCommand.ADV_COLOR_TARGET_8, typeof(int[]), "Color Target.3", ParameterFlags.WRITEABLE | ParameterFlags.SAVE | ParameterFlags.DEFAULT);
            parameters[ProjectorCommand.ADV_COLOR_TARGET_14] = new ParameterInfo(CommandCategory.ADVANCED_COLOR_CONTROL, ProjectorCommand.ADV_COLOR_TARGET_14, typeof(int[]), "Color Target.4", ParameterFlags.WRITEABLE | ParameterFlags.SAVE | ParameterFlags.DEFAULT);
            parameters[ProjectorCommand.ADV_COLOR_TARGET_9] = new ParameterInfo(CommandCategory.ADVANCED_COLOR_CONTROL, ProjectorCommand.ADV_COLOR_TARGET_9, typeof(int[]), "Colour Sensor", ParameterFlags.WRITEABLE | ParameterFlags.SAVE | ParameterFlags.DEFAULT);
            parameters[ProjectorCommand.ADV_COLOR_TARGET_10] = new ParameterInfo(CommandCategory.ADVANCED_COLOR_CONTROL, ProjectorCommand.ADV_COLOR_TARGET_10, typeof(string), "Colour Sensor Type", ParameterFlags.READ_ONLY | ParameterFlags.SAVE);
            // The TCGD1 and MCGD entries sit in this section but carry CUSTOM_COLOR_GAMUT.
            // GetParameters(CommandCategory.ADVANCED_COLOR_CONTROL) therefore does not return
            // them, while a CUSTOM_COLOR_GAMUT query does.
            parameters[ProjectorCommand.ADV_COLOR_TARGET_12] = new ParameterInfo(CommandCategory.CUSTOM_COLOR_GAMUT, ProjectorCommand.ADV_COLOR_TARGET_12, typeof(float[]), "TCGD1 Data", ParameterFlags.WRITEABLE | ParameterFlags.SAVE | ParameterFlags.DEFAULT);
            parameters[ProjectorCommand.ADV_COLOR_TARGET_11] = new ParameterInfo(CommandCategory.CUSTOM_COLOR_GAMUT, ProjectorCommand.ADV_COLOR_TARGET_11, typeof(float[]), "MCGD data", ParameterFlags.WRITEABLE | ParameterFlags.SAVE | ParameterFlags.DEFAULT);

            // Advanced Image Shaping
            parameters[ProjectorCommand.FORMATTER_9] = new ParameterInfo(CommandCategory.IMAGE_BLANKING, ProjectorCommand.FORMATTER_9, typeof(string), "Blanking Coords", ParameterFlags.WRITEABLE | ParameterFlags.SAVE | ParameterFlags.DEFAULT);
            parameters[ProjectorCommand.FORMATTER_ENABLE_SCALER] = new ParameterInfo(CommandCategory.ADVANCED_IMAGE_SHAPING, ProjectorCommand.FORMATTER_ENABLE_SCALER, typeof(bool), "Enable Scaler", ParameterFlags.WRITEABLE | ParameterFlags.SAVE | ParameterFlags.DEFAULT);
            parameters[ProjectorCommand.FORMATTER_SCALER_RESOLUTION] = new ParameterInfo(CommandCategory.ADVANCED_IMAGE_SHAPING, ProjectorCommand.FORMATTER_SCALER_RESOLUTION, typeof(string), "Scaler Coords", ParameterFlags.WRITEABLE | ParameterFlags.SAVE | ParameterFlags.DEFAULT);

            // Diagnostics
            parameters[ProjectorCommand.ENGINEERING_2] = new ParameterInfo(CommandCategory.DIAGNOSTICS, ProjectorCommand.ENGINEERING_2, typeof(int), "Laser power", 0, 100, 50, ParameterFlags.WRITEABLE | ParameterFlags.SAVE | ParameterFlags.DEFAULT);

            // Miscellaneous
            parameters[ProjectorCommand.Orientation] = new ParameterInfo(CommandCategory.MISCELLANEOUS, ProjectorCommand.Orientation, typeof(Orientation1), "Orientation", ParameterFlags.WRITEABLE | ParameterFlags.SAVE | ParameterFlags.DEFAULT);
            parameters[ProjectorCommand.HIGH_ALTITUDE_1] = new ParameterInfo(CommandCategory.MISCELLANEOUS, ProjectorCommand.HIGH_ALTITUDE_1, typeof(bool), "High Altitude", ParameterFlags.READ_ONLY | ParameterFlags.SAVE);
            parameters[ProjectorCommand.FORMATTER_IR_ENABLE] = new ParameterInfo(CommandCategory.MISCELLANEOUS, ProjectorCommand.FORMATTER_IR_ENABLE, typeof(bool), "IR Enable", ParameterFlags.READ_ONLY | ParameterFlags.SAVE);
            // IR Address takes the two-number form and is READ_ONLY | SAVE, like IR Enable and
            // High Altitude above it.
            parameters[ProjectorCommand.FORMATTER_IR_ADDRESS] = new ParameterInfo(CommandCategory.MISCELLANEOUS, ProjectorCommand.FORMATTER_IR_ADDRESS, typeof(int), "IR Address", 0, 99, ParameterFlags.READ_ONLY | ParameterFlags.SAVE);
            parameters[ProjectorCommand.IS_PROJECTOR_SHUTTER_ON] = new ParameterInfo(CommandCategory.MISCELLANEOUS, ProjectorCommand.IS_PROJECTOR_SHUTTER_ON, typeof(bool), "Shutter state", ParameterFlags.WRITEABLE | ParameterFlags.SAVE | ParameterFlags.DEFAULT);
            parameters[ProjectorCommand.IS_PROJECTOR_PWR_ON] = new ParameterInfo(CommandCategory.MISCELLANEOUS, ProjectorCommand.IS_PROJECTOR_PWR_ON, typeof(bool), "Power status", ParameterFlags.WRITEABLE | ParameterFlags.SAVE | ParameterFlags.DEFAULT);

            // 3D
            parameters[ProjectorCommand.ADV_3D_1] = new ParameterInfo(CommandCategory.PROJECTOR_3D, ProjectorCommand.ADV_3D_1, typeof(bool), "Enables 3D", ParameterFlags.READ_ONLY | ParameterFlags.SAVE);
            parameters[ProjectorCommand.ADV_3D_3] = new ParameterInfo(CommandCategory.PROJECTOR_3D, ProjectorCommand.ADV_3D_3, typeof(Format3DMLS), "3D Format", ParameterFlags.READ_ONLY | ParameterFlags.SAVE);
            parameters[ProjectorCommand.ADV_3D_2] = new ParameterInfo(CommandCategory.PROJECTOR_3D, ProjectorCommand.ADV_3D_2, typeof(FrameMultiplier3D), "3D Frame rate multiplier", ParameterFlags.READ_ONLY | ParameterFlags.SAVE);
            parameters[ProjectorCommand.ADV_3D_11] = new ParameterInfo(CommandCategory.PROJECTOR_3D, ProjectorCommand.ADV_3D_11, typeof(Dominance3DMLS), "3D Dominance", ParameterFlags.READ_ONLY | ParameterFlags.SAVE);
            parameters[ProjectorCommand.ADV_3D_14] = new ParameterInfo(CommandCategory.PROJECTOR_3D, ProjectorCommand.ADV_3D_14, typeof(int), "3D Dark time", 0, 8000, ParameterFlags.WRITEABLE | ParameterFlags.SAVE | ParameterFlags.DEFAULT);
            parameters[ProjectorCommand.ADV_3D_15] = new ParameterInfo(CommandCategory.PROJECTOR_3D, ProjectorCommand.ADV_3D_15, typeof(int), "3D sync offset", -1500, 1500, ParameterFlags.WRITEABLE | ParameterFlags.SAVE | ParameterFlags.DEFAULT);
            parameters[ProjectorCommand.ADV_3D_20] = new ParameterInfo(CommandCategory.PROJECTOR_3D, ProjectorCommand.ADV_3D_20, typeof(SyncPolarity3D), "3D Sync In Polarity", ParameterFlags.WRITEABLE | ParameterFlags.SAVE | ParameterFlags.DEFAULT);
            parameters[ProjectorCommand.ADV_3D_18] = new ParameterInfo(CommandCategory.PROJECTOR_3D, ProjectorCommand.ADV_3D_18, typeof(SyncPolarity3D), "3D Sync Out Polarity", ParameterFlags.WRITEABLE | ParameterFlags.SAVE | ParameterFlags.DEFAULT);
            parameters[ProjectorCommand.ADV_3D_19] = new ParameterInfo(CommandCategory.PROJECTOR_3D, ProjectorCommand.ADV_3D_19, typeof(bool), "3D Sync In Enable", ParameterFlags.WRITEABLE | ParameterFlags.SAVE | ParameterFlags.DEFAULT);
            parameters[ProjectorCommand.ADV_3D_17] = new ParameterInfo(CommandCategory.PROJECTOR_3D, ProjectorCommand.ADV_3D_17, typeof(bool), "3D Sync Out Enable", ParameterFlags.WRITEABLE | ParameterFlags.SAVE | ParameterFlags.DEFAULT);

            // Projector OSD
            parameters[ProjectorCommand.OSD_6] = new ParameterInfo(CommandCategory.PROJECTOR_OSD, ProjectorCommand.OSD_6, typeof(OSDMenuPositionMLS), "OSD Menu Position", ParameterFlags.READ_ONLY | ParameterFlags.SAVE);

            // Communication
            parameters[ProjectorCommand.NET_ENABLE_DHCP] = new ParameterInfo(CommandCategory.COMMUNICATION, ProjectorCommand.NET_ENABLE_DHCP, typeof(bool), "Lan DHCP", ParameterFlags.WRITEABLE | ParameterFlags.SAVE | ParameterFlags.DEFAULT);
            // The address and subnet are READ_ONLY | SAVE, while DHCP above is writeable.
            parameters[ProjectorCommand.NET_LAN_IP] = new ParameterInfo(CommandCategory.COMMUNICATION, ProjectorCommand.NET_LAN_IP, typeof(string), "Lan IP", ParameterFlags.READ_ONLY | ParameterFlags.SAVE);
            parameters[ProjectorCommand.NET_LAN_SUBNET] = new ParameterInfo(CommandCategory.COMMUNICATION, ProjectorCommand.NET_LAN_SUBNET, typeof(string), "Lan Subnet", ParameterFlags.READ_ONLY | ParameterFlags.SAVE);

            // Projector Information
            parameters[ProjectorCommand.PROJECTOR_MODEL_NAME] = new ParameterInfo(CommandCategory.PROJECTOR_INFORMATION, ProjectorCommand.PROJECTOR_MODEL_NAME, typeof(string), "Model name", ParameterFlags.INFORMATION);
            parameters[ProjectorCommand.PROJECTOR_SERIAL_NUMBER] = new ParameterInfo(CommandCategory.PROJECTOR_INFORMATION, ProjectorCommand.PROJECTOR_SERIAL_NUMBER, typeof(string), "Serial number", ParameterFlags.INFORMATION);
            parameters[ProjectorCommand.SERVICE_VERSION] = new ParameterInfo(CommandCategory.PROJECTOR_INFORMATION, ProjectorCommand.SERVICE_VERSION, typeof(string), "Software version", ParameterFlags.INFORMATION);
            parameters[ProjectorCommand.SYS_FIRMWARE_VERSION] = new ParameterInfo(CommandCategory.PROJECTOR_INFORMATION, ProjectorCommand.SYS_FIRMWARE_VERSION, typeof(string), "Firmware version", ParameterFlags.INFORMATION);
            parameters[ProjectorCommand.SYS_FACTORY_ROM_VERSION] = new ParameterInfo(CommandCategory.PROJECTOR_INFORMATION, ProjectorCommand.SYS_FACTORY_ROM_VERSION, typeof(string), "Factory ROM", ParameterFlags.INFORMATION);
            parameters[ProjectorCommand.SYS_ROUTER_VERSION] = new ParameterInfo(CommandCategory.PROJECTOR_INFORMATION, ProjectorCommand.SYS_ROUTER_VERSION, typeof(string), "Router Version", ParameterFlags.INFORMATION);
            // VideoBoardId and VIDEO_SW_VERSION are categorised SYS_HW_VERSION. A
            // PROJECTOR_INFORMATION category query does not return them, although they carry
            // INFORMATION like their neighbours.
            parameters[ProjectorCommand.VideoBoardId] = new ParameterInfo(CommandCategory.SYS_HW_VERSION, ProjectorCommand.VideoBoardId, typeof(string), "Video Board Id", ParameterFlags.INFORMATION);
            parameters[ProjectorCommand.VIDEO_SW_VERSION] = new ParameterInfo(CommandCategory.SYS_HW_VERSION, ProjectorCommand.VIDEO_SW_VERSION, typeof(string), "Video Software Version", ParameterFlags.INFORMATION);
            parameters[ProjectorCommand.SYS_HARDWARE_VERSION] = new ParameterInfo(CommandCategory.PROJECTOR_INFORMATION, ProjectorCommand.SYS_HARDWARE_VERSION, typeof(string), "Hardware", ParameterFlags.INFORMATION);
            parameters[ProjectorCommand.SYS_LMF_VERSION] = new ParameterInfo(CommandCategory.PROJECTOR_INFORMATION, ProjectorCommand.SYS_LMF_VERSION, typeof(string), "Lens Mount Version", ParameterFlags.INFORMATION);
            parameters[ProjectorCommand.SERVICE_PROG_VERSION] = new ParameterInfo(CommandCategory.PROJECTOR_INFORMATION, ProjectorCommand.SERVICE_PROG_VERSION, typeof(string), "Sequence Version", ParameterFlags.INFORMATION);
            parameters[ProjectorCommand.SYS_STANDBY] = new ParameterInfo(CommandCategory.PROJECTOR_INFORMATION, ProjectorCommand.SYS_STANDBY, typeof(string), "Standby Hours", ParameterFlags.INFORMATION);
            parameters[ProjectorCommand.ADV_INTERLOCK_2] = new ParameterInfo(CommandCategory.PROJECTOR_INFORMATION, ProjectorCommand.ADV_INTERLOCK_2, typeof(string), "Interlock Status", ParameterFlags.INFORMATION);
            parameters[ProjectorCommand.ADV_IMAGE_POWER_CYCLE] = new ParameterInfo(CommandCategory.PROJECTOR_INFORMATION, ProjectorCommand.ADV_IMAGE_POWER_CYCLE, typeof(string), "Power Cycles", ParameterFlags.INFORMATION);
            parameters[ProjectorCommand.ADV_INLET_TEMPERATURE] = new ParameterInfo(CommandCategory.PROJECTOR_INFORMATION, ProjectorCommand.ADV_INLET_TEMPERATURE, typeof(string), "InLet Temperature", ParameterFlags.INFORMATION);
            parameters[ProjectorCommand.ADV_EXHAUST_TEMPERATURE] = new ParameterInfo(CommandCategory.PROJECTOR_INFORMATION, ProjectorCommand.ADV_EXHAUST_TEMPERATURE, typeof(string), "Exhaust Temperature", ParameterFlags.INFORMATION);
            parameters[ProjectorCommand.ADV_DMD_TEMPERATURE] = new ParameterInfo(CommandCategory.PROJECTOR_INFORMATION, ProjectorCommand.ADV_DMD_TEMPERATURE, typeof(string), "DMD Temp", ParameterFlags.INFORMATION);

            // Protection
            parameters[ProjectorCommand.ADV_SERIAL_FACTORY_PROTECT_1] = new ParameterInfo(CommandCategory.PROTECTION, ProjectorCommand.ADV_SERIAL_FACTORY_PROTECT_1, typeof(bool), "Factory Protect", ParameterFlags.WRITEABLE | ParameterFlags.SAVE | ParameterFlags.DEFAULT);

            return parameters;
        }

        /// <summary>
        /// Gets a list of all commands in a specific category.
        /// </summary>
        /// <param name="category">command category</param>
        /// <returns>list of commands in that category</returns>
        public static List<ProjectorCommand> GetParameters(CommandCategory category)
        {
            // Scans every entry, including the dummy one, and keeps those whose Category equals
            // the argument exactly. A category with no entries gives an empty list, never null,
            // and the order follows the dictionary's enumeration.
            Dictionary<ProjectorCommand, ParameterInfo> parameters = ProjectorParameters.Parameters;
            List<ProjectorCommand> commands = new List<ProjectorCommand>();

            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in parameters)
            {
                if (pair.Value.Category == category)
                {
                    commands.Add(pair.Key);
                }
            }

            return commands;
        }

        /// <summary>
        /// Gets a list of all commands with the selected flag(s)
        /// </summary>
        /// <param name="flags">parameter flags</param>
        /// <returns>list of commands with given flags</returns>
        public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            Dictionary<ProjectorCommand, ParameterInfo> parameters = ProjectorParameters.Parameters;
            List<ProjectorCommand> commands = new List<ProjectorCommand>();

            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in parameters)
            {
                // Every requested bit must be set on the entry, not just one. For WRITEABLE |
                // SAVE, Gamma (WRITEABLE | SAVE | DEFAULT) passes, but Brightness fails because
                // (READ_ONLY | SAVE) & (WRITEABLE | SAVE) is only SAVE. Passing no flags makes the
                // test x & 0 == 0, which holds for every entry, so the whole table is returned.
                if ((pair.Value.Flags & flags) == flags)
                {
                    commands.Add(pair.Key);
                }
            }

            return commands;
        }

        /// <summary>
        /// Get list of parameters with given flag(s) for a specific projector
        /// type
        /// </summary>
        /// <param name="projector"></param>
        /// <param name="flags">required flag(s)</param>
        /// <returns>list of parameters</returns>
        public static List<ProjectorCommand> GetParameters(Projector projector, ParameterFlags flags)
        {
            List<ProjectorCommand> parameters = new List<ProjectorCommand>();

            // The flag test runs first, so projector is read only for entries that match. A null
            // projector throws at the first match, but returns an empty list untouched when
            // nothing matches. For a non-3D projector and flags SAVE, ADV_3D_14 is dropped while
            // Brightness stays.
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in ProjectorParameters.Parameters)
            {
                ProjectorCommand command = pair.Key;
                // Same all-bits test as the flags-only overload: (entry & flags) == flags. A
                // projector without 3D leaves out the commands that Is3DParameter lists.
                if ((pair.Value.Flags & flags) == flags && (projector.Is3DProjector || !Is3DParameter(command)))
                {
                    parameters.Add(pair.Key);
                }
            }

            return parameters;
        }

        /// <summary>
        /// Gets an array of parameter info objects for all commands in the
        /// category.
        /// </summary>
        /// <param name="category">command category</param>
        /// <returns>array of parameter info objects</returns>
        public static ParameterInfo[] GetParameterInfo(CommandCategory category)
        {
            // This uses the same exact category test as GetParameters(CommandCategory) but
            // collects the ParameterInfo values. They are copied into a new array, which is empty
            // when nothing matches.
            Dictionary<ProjectorCommand, ParameterInfo> parameters = ProjectorParameters.Parameters;
            List<ParameterInfo> info = new List<ParameterInfo>();

            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in parameters)
            {
                if (pair.Value.Category == category)
                {
                    info.Add(pair.Value);
                }
            }

            return info.ToArray();
        }

        /// <summary>
        /// Returns true if this command is only used by 3D projectors.
        /// </summary>
        /// <param name="parameter">command</param>
        /// <returns>true if only used by 3D projector</returns>
        public static bool Is3DParameter(ProjectorCommand parameter)
        {
            // This is a fixed list, separate from the table's categories. It includes commands
            // that have no table entry, such as ADV_3D_16.
            switch (parameter)
            {
                case ProjectorCommand.PROJECTOR_ARRAY_PROPERTIES:
                case ProjectorCommand.ADV_3D_1:  // Enables 3D
                case ProjectorCommand.ADV_3D_2:  // 3D Frame rate multiplier
                case ProjectorCommand.ADV_3D_3:  // 3D format
                case ProjectorCommand.ADV_3D_14: // Dark time
                case ProjectorCommand.ADV_3D_15: // Synch offset
                // ADV_3D_16 is listed even though the table gives it no entry. The same holds for
                // PROJECTOR_ARRAY_PROPERTIES and the two NET_LPR_ commands.
                case ProjectorCommand.ADV_3D_16:
                case ProjectorCommand.ADV_3D_17: // Sync Out enable
                case ProjectorCommand.ADV_3D_18: // Sync Out polarity
                case ProjectorCommand.ADV_3D_19: // Sync In enable
                case ProjectorCommand.ADV_3D_20: // Sync In polarity
                case ProjectorCommand.ADV_3D_11: // 3dDominance
                case ProjectorCommand.NET_LPR_3D_FRAME_DETECTION:
                case ProjectorCommand.NET_LPR_3D_LEFT_RIGHT_FRAME_SEQUENTIAL:
                    return true;
            }
            // Any command not in the list falls through to here, including every table entry
            // outside the 3D section.
            return false;
        }

        /// <summary>
        /// Returns true if this command is read-only.
        /// </summary>
        /// <param name="parameter">command</param>
        /// <returns>true if it is read-only</returns>
        public static bool IsReadOnlyParameter(ProjectorCommand parameter)
        {
            // This fixed list is independent of the table's flags. Discovery is READ_ONLY in the
            // table too, but Brightness, which is READ_ONLY there, returns false here. Of the
            // INFORMATION entries, only model name, serial number, software version and DMD
            // temperature return true.
            switch (parameter)
            {
                case ProjectorCommand.PROJECTOR_MODEL_NAME:
                case ProjectorCommand.PROJECTOR_SERIAL_NUMBER:
                case ProjectorCommand.SERVICE_VERSION:
                case ProjectorCommand.ADV_DMD_TEMPERATURE:
                case ProjectorCommand.Discovery:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Public access to the parameters table.
        /// </summary>
        public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
        {
            get
            {
                // The table is built on the first read and cached in _parameters, and every later
                // call returns that same dictionary. The instance itself is handed out, so a
                // caller that adds, replaces or removes entries changes what all later queries
                // see.
                if (ProjectorParameters._parameters == null)
                    ProjectorParameters._parameters = CreateParameterTable();
                return ProjectorParameters._parameters;
            }
        }
    }
}
