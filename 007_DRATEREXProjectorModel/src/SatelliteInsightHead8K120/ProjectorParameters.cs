using System;
using System.Collections.Generic;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.SatelliteInsightHead8K120
{
    //***********************************************************************

    public sealed class ProjectorParameters
    {
        /// <summary>
        /// Built on first use by the Parameters getter and then shared by every caller for the life
        /// of the process.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> _parameters;

        //=====================================================================
        //	Create the parameters table.
        //=====================================================================

        private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable ()
        {
            // Entries are set with the indexer, not Add, so setting the same command twice keeps
            // the later entry and throws no exception.
            Dictionary<ProjectorCommand, ParameterInfo> table = new Dictionary<ProjectorCommand, ParameterInfo>();

            //	Command unknown:

            table [ ProjectorCommand.CMD_UNKNOWN ] = new ParameterInfo ( ProjectorCommand.CMD_UNKNOWN );
            // ReadOnly entries such as discovery and the model, version and temperature strings
            // have no range or default given here. A lookup by ReadWrite leaves them out.
            table [ ProjectorCommand.CMD_DISCOVERY ] = new ParameterInfo ( CommandCategory.System, ProjectorCommand.CMD_DISCOVERY, typeof( string ), "Discovery", ParameterFlags.ReadOnly );

            // INPUT COMMANDS:
            table [ ProjectorCommand.INPUT_SRC ] = new ParameterInfo ( CommandCategory.Input, ProjectorCommand.INPUT_SRC, typeof( InputInsight8K ), "Input source", ParameterFlags.ReadWrite | ParameterFlags.Event );
            table [ ProjectorCommand.FORMATTER_PATTERN ] = new ParameterInfo ( CommandCategory.Input, ProjectorCommand.FORMATTER_PATTERN, typeof( FormatterPatternMLS ), "Test Pattern", ParameterFlags.ReadWrite | ParameterFlags.Event );
            // The numbers after the name appear to be the minimum and maximum. The number of MLS
            // is limited to 1 to 4 and no default is given.
            table [ ProjectorCommand.FORMATTER_LPM ] = new ParameterInfo ( CommandCategory.Input, ProjectorCommand.FORMATTER_LPM, typeof( int ), "Number of MLS", 1, 4, ParameterFlags.ReadWrite | ParameterFlags.Event );


            // IMAGE COMMANDS: - QUALITY
            table [ ProjectorCommand.BRIGHTNESS ] = new ParameterInfo ( CommandCategory.Image, ProjectorCommand.BRIGHTNESS, typeof( int ), "Brightness", -50, 50, 0, ParameterFlags.ReadWrite | ParameterFlags.Linear );
            // Brightness, contrast and the three colour gains all share the range -50 to 50 with a
            // default of 0. A saved value of 0 is therefore neutral on each.
            table [ ProjectorCommand.CONTRAST ] = new ParameterInfo ( CommandCategory.Image, ProjectorCommand.CONTRAST, typeof( int ), "Contrast", -50, 50, 0, ParameterFlags.ReadWrite | ParameterFlags.Linear );
            // Gamma is kept as an int from 10 to 30 with a default of 24.
            table [ ProjectorCommand.GAMMA ] = new ParameterInfo ( CommandCategory.Image, ProjectorCommand.GAMMA, typeof( int ), "Gamma", 10, 30, 24, ParameterFlags.ReadWrite | ParameterFlags.Event );
            table [ ProjectorCommand.FREEZE_STATUS ] = new ParameterInfo ( CommandCategory.Image, ProjectorCommand.FREEZE_STATUS, typeof( bool ), "Freeze", ParameterFlags.ReadWrite | ParameterFlags.Linear );

            // IMAGE COMMANDS: - PROCESSING
            table [ ProjectorCommand.GAMUT_TABLE ] = new ParameterInfo ( CommandCategory.ImageProcessing, ProjectorCommand.GAMUT_TABLE, typeof( GamutMLS ), "Gamut", ParameterFlags.ReadWrite | ParameterFlags.Event );
            // These enum settings take their value list from the enum type given. The table holds
            // no range or default for them.
            table [ ProjectorCommand.COLOR_SAMPLE_FORMAT ] = new ParameterInfo ( CommandCategory.ImageProcessing, ProjectorCommand.COLOR_SAMPLE_FORMAT, typeof( ColorSamplingFormat ), "Color Sampling Format", ParameterFlags.ReadWrite | ParameterFlags.Event );
            // The colorspace matrix and the TrueCCT data are float arrays, with no range or
            // default here.
            table [ ProjectorCommand.COLORSPACE_MATRIX ] = new ParameterInfo ( CommandCategory.ImageProcessing, ProjectorCommand.COLORSPACE_MATRIX, typeof( float [ ] ), "Colorspace Matrix", ParameterFlags.ReadWrite | ParameterFlags.Event );
            table [ ProjectorCommand.COLORSPACE_MATRIX_PRESET ] = new ParameterInfo ( CommandCategory.ColorSpace, ProjectorCommand.COLORSPACE_MATRIX_PRESET, typeof( CSCPresetMLS ), "Colorspace Presets", ParameterFlags.ReadWrite | ParameterFlags.Event );

            // IMAGE COMMANDS: - COLOR TEMPERATURE ADJUSTMENT
            table [ ProjectorCommand.COLOR_TEMP_RED ] = new ParameterInfo ( CommandCategory.ImageProcessing, ProjectorCommand.COLOR_TEMP_RED, typeof( int ), "Red gain", -50, 50, 0, ParameterFlags.ReadWrite | ParameterFlags.Linear );
            table [ ProjectorCommand.COLOR_TEMP_GREEN ] = new ParameterInfo ( CommandCategory.ImageProcessing, ProjectorCommand.COLOR_TEMP_GREEN, typeof( int ), "Green gain", -50, 50, 0, ParameterFlags.ReadWrite | ParameterFlags.Linear );
            table [ ProjectorCommand.COLOR_TEMP_BLUE ] = new ParameterInfo ( CommandCategory.ImageProcessing, ProjectorCommand.COLOR_TEMP_BLUE, typeof( int ), "Blue gain", -50, 50, 0, ParameterFlags.ReadWrite | ParameterFlags.Linear );


            // IMAGE COMMANDS: - TRUE CCT DATA:
            table [ ProjectorCommand.TCGD_1_DATA ] = new ParameterInfo ( CommandCategory.TrueCCT, ProjectorCommand.TCGD_1_DATA, typeof( float [ ] ), "TCGD1 Data", ParameterFlags.ReadWrite | ParameterFlags.Event );
            // MCGD data is in the table, and so is TCGD 1, but TCGD_2_DATA has no entry of its
            // own. The backup file still writes and reads TCGD_2_DATA.
            table [ ProjectorCommand.MCGD_DATA ] = new ParameterInfo ( CommandCategory.TrueCCT, ProjectorCommand.MCGD_DATA, typeof( float [ ] ), "MCGD data", ParameterFlags.ReadWrite | ParameterFlags.Event );


            // IMAGE COMMANDS: - INPUT IMAGE

            // Blanking:
            table [ ProjectorCommand.BLANK_TOP ] = new ParameterInfo ( CommandCategory.NewFunctions, ProjectorCommand.BLANK_TOP, typeof( int ), "Top Blanking", 0, 500, 0, ParameterFlags.ReadWrite | ParameterFlags.Event );
            // Each blanking edge is given a range of 0 to 500 with a default of 0.
            table [ ProjectorCommand.BLANK_BOTTOM ] = new ParameterInfo ( CommandCategory.NewFunctions, ProjectorCommand.BLANK_BOTTOM, typeof( int ), "Bottom Blanking", 0, 500, 0, ParameterFlags.ReadWrite | ParameterFlags.Event );
            table [ ProjectorCommand.BLANK_LEFT ] = new ParameterInfo ( CommandCategory.NewFunctions, ProjectorCommand.BLANK_LEFT, typeof( int ), "Left Blanking", 0, 500, 0, ParameterFlags.ReadWrite | ParameterFlags.Event );
            table [ ProjectorCommand.BLANK_RIGHT ] = new ParameterInfo ( CommandCategory.NewFunctions, ProjectorCommand.BLANK_RIGHT, typeof( int ), "Right Blanking", 0, 500, 0, ParameterFlags.ReadWrite | ParameterFlags.Event );
            // The blanking and scaler coordinates are kept as strings, so no range check applies
            // to them in this table.
            table [ ProjectorCommand.CMD_BLANK_COORD ] = new ParameterInfo ( CommandCategory.NewFunctions, ProjectorCommand.CMD_BLANK_COORD, typeof( string ), "Blanking Coords", ParameterFlags.ReadWrite | ParameterFlags.Event );

            // Scaling:
            table [ ProjectorCommand.CMD_SCALER_ENABLE ] = new ParameterInfo ( CommandCategory.Scaling, ProjectorCommand.CMD_SCALER_ENABLE, typeof( bool ), "Enable Scaler", ParameterFlags.ReadWrite | ParameterFlags.Event );
            // The scaler coordinates are a string, paired with the bool that turns the scaler on.
            table [ ProjectorCommand.CMD_SCALER_COORD ] = new ParameterInfo ( CommandCategory.Scaling, ProjectorCommand.CMD_SCALER_COORD, typeof( string ), "Scaler Coords", ParameterFlags.ReadWrite | ParameterFlags.Event );

            // LASER COMMANDS:
            table [ ProjectorCommand.CMD_LASER_POWER ] = new ParameterInfo ( CommandCategory.Laser, ProjectorCommand.CMD_LASER_POWER, typeof( int ), "Laser power", 0, 100, 50, ParameterFlags.ReadWrite | ParameterFlags.Event );

            // CONFIG COMMANDS:
            table [ ProjectorCommand.IMAGE_ORIENTATION ] = new ParameterInfo ( CommandCategory.Config, ProjectorCommand.IMAGE_ORIENTATION, typeof( Orientation1 ), "Orientation", ParameterFlags.ReadWrite | ParameterFlags.Event );
            // The bool settings carry only the type and flags. Their value set comes from the
            // type.
            table [ ProjectorCommand.CMD_LAMP_ALTITUDE ] = new ParameterInfo ( CommandCategory.Config, ProjectorCommand.CMD_LAMP_ALTITUDE, typeof( bool ), "High Altitude", ParameterFlags.ReadWrite | ParameterFlags.Linear );
            table [ ProjectorCommand.CMD_RC_ENABLE ] = new ParameterInfo ( CommandCategory.Config, ProjectorCommand.CMD_RC_ENABLE, typeof( bool ), "IR Enable", ParameterFlags.ReadWrite | ParameterFlags.Linear );
            // The IR address is limited to 0 to 99, with no default given.
            table [ ProjectorCommand.CMD_ENGMENU_RC_ADDR ] = new ParameterInfo ( CommandCategory.Config, ProjectorCommand.CMD_ENGMENU_RC_ADDR, typeof( int ), "IR Address", 0, 99, ParameterFlags.ReadWrite | ParameterFlags.Linear );
            table [ ProjectorCommand.POWER_SHUTTER ] = new ParameterInfo ( CommandCategory.Config, ProjectorCommand.POWER_SHUTTER, typeof( bool ), "Shutter state", ParameterFlags.ReadWrite | ParameterFlags.Event );
            // Power and shutter state are ReadWrite with the Event flag, like the other settings
            // changed by command.
            table [ ProjectorCommand.POWER_STATUS ] = new ParameterInfo ( CommandCategory.Config, ProjectorCommand.POWER_STATUS, typeof( bool ), "Power status", ParameterFlags.ReadWrite | ParameterFlags.Event );

            // 3D COMMANDS 
            table [ ProjectorCommand.CMD_3D_ENABLE ] = new ParameterInfo ( CommandCategory.ThreeD, ProjectorCommand.CMD_3D_ENABLE, typeof( bool ), "Enables 3D", ParameterFlags.ReadWrite | ParameterFlags.Linear );
            table [ ProjectorCommand.CMD_3D_FORMAT ] = new ParameterInfo ( CommandCategory.ThreeD, ProjectorCommand.CMD_3D_FORMAT, typeof( Format3DMLS ), "3D Format", ParameterFlags.ReadWrite | ParameterFlags.Linear );

            // The frame rate multiplier uses FrameMultiplier3D_1 as its enum type.
            table [ ProjectorCommand.CMD_MULTIPLY ] = new ParameterInfo ( CommandCategory.ThreeD, ProjectorCommand.CMD_MULTIPLY, typeof( FrameMultiplier3D_1 ), "3D Frame rate multiplier", ParameterFlags.ReadWrite | ParameterFlags.Linear );
            table [ ProjectorCommand.CMD_DOMINANCE ] = new ParameterInfo ( CommandCategory.ThreeD, ProjectorCommand.CMD_DOMINANCE, typeof( Dominance3DMLS ), "3D Dominance", ParameterFlags.ReadWrite | ParameterFlags.Linear );

            table [ ProjectorCommand.CMD_DARK_TIME ] = new ParameterInfo ( CommandCategory.ThreeD, ProjectorCommand.CMD_DARK_TIME, typeof( DarkTime3DMLS ), "3D Dark time", ParameterFlags.ReadWrite | ParameterFlags.Event );
            // The 3D sync offset that the backup file stores runs from -1500 to 1500, with no
            // default given.
            table [ ProjectorCommand.CMD_DEFORM_OFFSET ] = new ParameterInfo ( CommandCategory.ThreeD, ProjectorCommand.CMD_DEFORM_OFFSET, typeof( int ), "3D sync offset", -1500, 1500, ParameterFlags.ReadWrite | ParameterFlags.Event );
            // The sync in and sync out polarities share the SyncPolarity3D type, which is the same
            // type the backup file casts to when it reads them.
            table [ ProjectorCommand.CMD_SYNC_IN_POL ] = new ParameterInfo ( CommandCategory.ThreeD, ProjectorCommand.CMD_SYNC_IN_POL, typeof( SyncPolarity3D ), "3D Sync In Polarity", ParameterFlags.ReadWrite | ParameterFlags.Event );
            table [ ProjectorCommand.CMD_SYNC_OUT_POL ] = new ParameterInfo ( CommandCategory.ThreeD, ProjectorCommand.CMD_SYNC_OUT_POL, typeof( SyncPolarity3D ), "3D Sync Out Polarity", ParameterFlags.ReadWrite | ParameterFlags.Event );
            table [ ProjectorCommand.CMD_SYNC_IN_ENABLE ] = new ParameterInfo ( CommandCategory.ThreeD, ProjectorCommand.CMD_SYNC_IN_ENABLE, typeof( bool ), "3D Sync In Enable", ParameterFlags.ReadWrite | ParameterFlags.Event );
            table [ ProjectorCommand.CMD_SYNC_OUT_ENABLE ] = new ParameterInfo ( CommandCategory.ThreeD, ProjectorCommand.CMD_SYNC_OUT_ENABLE, typeof( bool ), "3D Sync Out Enable", ParameterFlags.ReadWrite | ParameterFlags.Event );

            // OSD COMMANDS 
            table [ ProjectorCommand.CMD_OSD_ENABLE ] = new ParameterInfo ( CommandCategory.OSD, ProjectorCommand.CMD_OSD_ENABLE, typeof( bool ), "OSD Enable", ParameterFlags.ReadWrite | ParameterFlags.Linear );
            table [ ProjectorCommand.CMD_OSD_POSITION ] = new ParameterInfo ( CommandCategory.OSD, ProjectorCommand.CMD_OSD_POSITION, typeof( OSDMenuPositionMLS ), "OSD Menu Position", ParameterFlags.ReadWrite | ParameterFlags.Linear );
            // The OSD timeout runs from 0 to 120, with no default given.
            table [ ProjectorCommand.CMD_OSD_TIMEOUT ] = new ParameterInfo ( CommandCategory.OSD, ProjectorCommand.CMD_OSD_TIMEOUT, typeof( int ), "OSD Timeout", 0, 120, ParameterFlags.ReadWrite | ParameterFlags.Linear );
            table [ ProjectorCommand.CMD_OSD_NOTIFY ] = new ParameterInfo ( CommandCategory.OSD, ProjectorCommand.CMD_OSD_NOTIFY, typeof( bool ), "OSD Notification", ParameterFlags.ReadWrite | ParameterFlags.Linear );
            table [ ProjectorCommand.CMD_OSD_INPUTSRC ] = new ParameterInfo ( CommandCategory.OSD, ProjectorCommand.CMD_OSD_INPUTSRC, typeof( bool ), "OSD Input Source", ParameterFlags.ReadWrite | ParameterFlags.Linear );
            // The OSD version is a string marked ReadWrite, unlike the other version strings,
            // which are ReadOnly.
            table [ ProjectorCommand.CMD_OSD_VER ] = new ParameterInfo ( CommandCategory.OSD, ProjectorCommand.CMD_OSD_VER, typeof( string ), "OSD version", ParameterFlags.ReadWrite | ParameterFlags.Linear );
            table [ ProjectorCommand.CMD_OSD_ZOOM ] = new ParameterInfo ( CommandCategory.OSD, ProjectorCommand.CMD_OSD_ZOOM, typeof( bool ), "OSD Zoom", ParameterFlags.ReadWrite | ParameterFlags.Linear );

            // SYSTEM COMMANDS:
            table [ ProjectorCommand.INFORMATION_MODEL ] = new ParameterInfo ( CommandCategory.Model, ProjectorCommand.INFORMATION_MODEL, typeof( string ), "Model name", ParameterFlags.ReadOnly );
            table [ ProjectorCommand.INFORMATION_SERIAL ] = new ParameterInfo ( CommandCategory.Model, ProjectorCommand.INFORMATION_SERIAL, typeof( string ), "Serial number", ParameterFlags.ReadOnly );
            table [ ProjectorCommand.CMD_SOFTWARE_VERSION ] = new ParameterInfo ( CommandCategory.Model, ProjectorCommand.CMD_SOFTWARE_VERSION, typeof( string ), "Software version", ParameterFlags.ReadOnly );
            table [ ProjectorCommand.CMD_FIRMWARE_VERSION ] = new ParameterInfo ( CommandCategory.Model, ProjectorCommand.CMD_FIRMWARE_VERSION, typeof( string ), "Firmware version", ParameterFlags.ReadOnly );
            table [ ProjectorCommand.CMD_FACTORY_ROM ] = new ParameterInfo ( CommandCategory.Model, ProjectorCommand.CMD_FACTORY_ROM, typeof( string ), "Factory ROM", ParameterFlags.ReadOnly );
            table [ ProjectorCommand.SET_ROUTER ] = new ParameterInfo ( CommandCategory.Model, ProjectorCommand.SET_ROUTER, typeof( string ), "Router Version", ParameterFlags.ReadOnly );
            // The video board entries are placed under Version8K, not Model, so a lookup by the
            // Model category leaves them out.
            table [ ProjectorCommand.VIDEO_BOARD_ID ] = new ParameterInfo ( CommandCategory.Version8K, ProjectorCommand.VIDEO_BOARD_ID, typeof( string ), "Video Board Id", ParameterFlags.ReadOnly );
            table [ ProjectorCommand.VIDEO_SW_VERSION ] = new ParameterInfo ( CommandCategory.Version8K, ProjectorCommand.VIDEO_SW_VERSION, typeof( string ), "Video Software Version", ParameterFlags.ReadOnly );
            table [ ProjectorCommand.INFORMATION_LIGHT_SOURCE ] = new ParameterInfo ( CommandCategory.Model, ProjectorCommand.INFORMATION_LIGHT_SOURCE, typeof( string ), "Hardware", ParameterFlags.ReadOnly );
            table [ ProjectorCommand.INFORMATION_LENS_MOUNT ] = new ParameterInfo ( CommandCategory.Model, ProjectorCommand.INFORMATION_LENS_MOUNT, typeof( string ), "Lens Mount Version", ParameterFlags.ReadOnly );
            table [ ProjectorCommand.SET_FPGA ] = new ParameterInfo ( CommandCategory.Model, ProjectorCommand.SET_FPGA, typeof( string ), "Sequence Version", ParameterFlags.ReadOnly );
            table [ ProjectorCommand.CMD_STANDBYHOUR ] = new ParameterInfo ( CommandCategory.Model, ProjectorCommand.CMD_STANDBYHOUR, typeof( string ), "Standby Hours", ParameterFlags.ReadOnly );
            table [ ProjectorCommand.CMD_INTERLOCK_STATUS ] = new ParameterInfo ( CommandCategory.Model, ProjectorCommand.CMD_INTERLOCK_STATUS, typeof( string ), "Interlock Status", ParameterFlags.ReadOnly );
            table [ ProjectorCommand.INFORMATION_POWER_CYCLES ] = new ParameterInfo ( CommandCategory.Model, ProjectorCommand.INFORMATION_POWER_CYCLES, typeof( string ), "Power Cycles", ParameterFlags.ReadOnly );
            table [ ProjectorCommand.TEMP_INLET ] = new ParameterInfo ( CommandCategory.Model, ProjectorCommand.TEMP_INLET, typeof( string ), "InLet Temperature", ParameterFlags.ReadOnly );
            table [ ProjectorCommand.TEMP_EXHAUST ] = new ParameterInfo ( CommandCategory.Model, ProjectorCommand.TEMP_EXHAUST, typeof( string ), "Exhaust Temperature", ParameterFlags.ReadOnly );
            table [ ProjectorCommand.CMD_DMD_TEMP ] = new ParameterInfo ( CommandCategory.Model, ProjectorCommand.CMD_DMD_TEMP, typeof( string ), "DMD Temp", ParameterFlags.ReadOnly );
            table [ ProjectorCommand.CMD_ICP_TEMP ] = new ParameterInfo ( CommandCategory.Model, ProjectorCommand.CMD_ICP_TEMP, typeof( string ), "ICP Temp", ParameterFlags.ReadOnly );

            // TEST COMMANDS:
            table [ ProjectorCommand.CMD_ENG_FACTORY_PROTECT ] = new ParameterInfo ( CommandCategory.Test, ProjectorCommand.CMD_ENG_FACTORY_PROTECT, typeof( bool ), "Factory Protect", ParameterFlags.ReadWrite | ParameterFlags.Event );

            return table;
        }

        //=====================================================================
        //	Retrieve the parameter list of the specified category.
        //=====================================================================

        public static List<ProjectorCommand> GetParameters ( CommandCategory category )
        {
            // A single read of Parameters makes sure the table has been built before the loop
            // runs.
            Dictionary<ProjectorCommand, ParameterInfo> parameterTable = Parameters;
            List<ProjectorCommand> paramList = new List<ProjectorCommand>();

            // The result follows the Dictionary's enumeration order, which is not guaranteed to
            // match the order the table was built in. A category with no entries gives an empty
            // list.
            foreach ( KeyValuePair<ProjectorCommand, ParameterInfo> parameter in parameterTable )
            {
                if ( parameter.Value.Category == category )
                {
                    paramList.Add ( parameter.Key );
                }
            }
            return paramList;
        }

        //=====================================================================
        //	Retrieve the parameter list that complies to the supplied
        //	ParameterFlags.
        //=====================================================================

        public static List<ProjectorCommand> GetParameters ( ParameterFlags flags )
        {
            Dictionary<ProjectorCommand, ParameterInfo> parameterTable = Parameters;
            List<ProjectorCommand> paramList = new List<ProjectorCommand>();

            foreach ( KeyValuePair<ProjectorCommand, ParameterInfo> parameter in parameterTable )
            {
                // Every bit in flags must be set on an entry for it to match, so ReadWrite | Event
                // finds only entries that have both. A flags value of 0 matches every entry.
                if ( ( parameter.Value.Flags & flags ) == flags )
                {
                    paramList.Add ( parameter.Key );
                }
            }
            return paramList;
        }

        public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
        {
            get
            {
                // There is no lock around this. Two threads calling in for the first time can each
                // build a table, and the last one to assign wins. Both tables hold the same
                // entries.
                if ( _parameters == null )
                    _parameters = CreateParameterTable();
                return _parameters;
            }
        }
    }
}
