/*
 * Holds one static table that describes this projector model's commands: each command's category,
 * value type, display name, optional numeric values and access flags. CreateParameterTable builds
 * the table the first time the Parameters property is read, and the same dictionary is returned
 * after that. Both GetParameters overloads read through Parameters, so they and any other caller
 * share that one instance. One overload selects commands by exact CommandCategory. The other
 * selects commands whose flags contain all of the requested bits.
 */
using System;
using System.Collections.Generic;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.SatelliteInsightHead8K120
{
    //***********************************************************************

    public sealed class ProjectorParameters
    {
        /// <summary>
        /// Stays null until Parameters is first read, then holds the table that every lookup in
        /// this class uses.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> _parameters;

        //=====================================================================
        //	Create the parameters table.
        //=====================================================================

        private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable ()
        {
            // Rows are stored with the indexer rather than Add, so a command listed twice would
            // not throw; the later row would replace the earlier one. Each row uses one of these
            // ParameterInfo overloads: name and flags only, two numbers before the flags, or three
            // numbers before the flags.
            Dictionary<ProjectorCommand, ParameterInfo> table = new Dictionary<ProjectorCommand, ParameterInfo>();

            //	Command unknown:

            table [ ProjectorCommand.None ] = new ParameterInfo ( ProjectorCommand.None );
            // These three rows use CommandCategory.System, while the SYSTEM COMMANDS block below
            // uses CommandCategory.Model. A System query therefore returns these rows but none of
            // the model and version strings further down.
            table [ ProjectorCommand.Discovery ] = new ParameterInfo ( CommandCategory.System, ProjectorCommand.Discovery, typeof( string ), "Discovery", ParameterFlags.ReadOnly );
            table [ ProjectorCommand.LanIP ] = new ParameterInfo ( CommandCategory.System, ProjectorCommand.LanIP, typeof( string ), "Lan IP", ParameterFlags.ReadOnly );
            table [ ProjectorCommand.LanSubnet ] = new ParameterInfo ( CommandCategory.System, ProjectorCommand.LanSubnet, typeof( string ), "Lan Subnet", ParameterFlags.ReadOnly );

            // INPUT COMMANDS:
            table [ ProjectorCommand.Input ] = new ParameterInfo ( CommandCategory.Input, ProjectorCommand.Input, typeof( InputInsight8K ), "Input source", ParameterFlags.ReadWrite | ParameterFlags.Event );
            table [ ProjectorCommand.FormatterPattern ] = new ParameterInfo ( CommandCategory.Input, ProjectorCommand.FormatterPattern, typeof( FormatterPatternMLS ), "Test Pattern", ParameterFlags.ReadWrite | ParameterFlags.Event );
            // NumberOfMLS, IRAddress, SynchOffset3D and OSDTimer are the only rows that pass just
            // two numbers after the display name, here 1 and 4.
            table [ ProjectorCommand.NumberOfMLS ] = new ParameterInfo ( CommandCategory.Input, ProjectorCommand.NumberOfMLS, typeof( int ), "Number of MLS", 1, 4, ParameterFlags.ReadWrite | ParameterFlags.Event );


            // IMAGE COMMANDS: - QUALITY
            table [ ProjectorCommand.Brightness ] = new ParameterInfo ( CommandCategory.Image, ProjectorCommand.Brightness, typeof( int ), "Brightness", -50, 50, 0, ParameterFlags.ReadWrite | ParameterFlags.Linear );
            // In every three-number row the third value lies between the first two. Here it is 0
            // within -50 to 50; for Gamma it is 24 within 10 to 30, and for LaserPower it is 50
            // within 0 to 100.
            table [ ProjectorCommand.Contrast ] = new ParameterInfo ( CommandCategory.Image, ProjectorCommand.Contrast, typeof( int ), "Contrast", -50, 50, 0, ParameterFlags.ReadWrite | ParameterFlags.Linear );
            table [ ProjectorCommand.GAMMA ] = new ParameterInfo ( CommandCategory.Image, ProjectorCommand.GAMMA, typeof( int ), "Gamma", 10, 30, 24, ParameterFlags.ReadWrite | ParameterFlags.Event );
            table [ ProjectorCommand.Freeze ] = new ParameterInfo ( CommandCategory.Image, ProjectorCommand.Freeze, typeof( bool ), "Freeze", ParameterFlags.ReadWrite | ParameterFlags.Linear );

            // IMAGE COMMANDS: - PROCESSING
            table [ ProjectorCommand.Gamut ] = new ParameterInfo ( CommandCategory.ImageProcessing, ProjectorCommand.Gamut, typeof( GamutMLS ), "Gamut", ParameterFlags.ReadWrite | ParameterFlags.Event );
            table [ ProjectorCommand.ColorSamplingFormat ] = new ParameterInfo ( CommandCategory.ImageProcessing, ProjectorCommand.ColorSamplingFormat, typeof( ColorSamplingFormat ), "Color Sampling Format", ParameterFlags.ReadWrite | ParameterFlags.Event );
            // CSCMatrix is filed under ImageProcessing while ColorspacePresets uses ColorSpace, so
            // a query for either category does not return the other.
            table [ ProjectorCommand.CSCMatrix ] = new ParameterInfo ( CommandCategory.ImageProcessing, ProjectorCommand.CSCMatrix, typeof( float [ ] ), "Colorspace Matrix", ParameterFlags.ReadWrite | ParameterFlags.Event );
            table [ ProjectorCommand.ColorspacePresets ] = new ParameterInfo ( CommandCategory.ColorSpace, ProjectorCommand.ColorspacePresets, typeof( CSCPresetMLS ), "Colorspace Presets", ParameterFlags.ReadWrite | ParameterFlags.Event );

            // IMAGE COMMANDS: - COLOR TEMPERATURE ADJUSTMENT
            table [ ProjectorCommand.RedGain ] = new ParameterInfo ( CommandCategory.ImageProcessing, ProjectorCommand.RedGain, typeof( int ), "Red gain", -50, 50, 0, ParameterFlags.ReadWrite | ParameterFlags.Linear );
            // The three gains share ImageProcessing with Gamut, ColorSamplingFormat and CSCMatrix,
            // so an ImageProcessing query includes all six.
            table [ ProjectorCommand.GreenGain ] = new ParameterInfo ( CommandCategory.ImageProcessing, ProjectorCommand.GreenGain, typeof( int ), "Green gain", -50, 50, 0, ParameterFlags.ReadWrite | ParameterFlags.Linear );
            table [ ProjectorCommand.BlueGain ] = new ParameterInfo ( CommandCategory.ImageProcessing, ProjectorCommand.BlueGain, typeof( int ), "Blue gain", -50, 50, 0, ParameterFlags.ReadWrite | ParameterFlags.Linear );


            // IMAGE COMMANDS: - TRUE CCT DATA:
            table [ ProjectorCommand.TCGD1Data ] = new ParameterInfo ( CommandCategory.TrueCCT, ProjectorCommand.TCGD1Data, typeof( float [ ] ), "TCGD1 Data", ParameterFlags.ReadWrite | ParameterFlags.Event );
            // Together with CSCMatrix, these are the only float[] rows, and both are in TrueCCT.
            table [ ProjectorCommand.MCGDData ] = new ParameterInfo ( CommandCategory.TrueCCT, ProjectorCommand.MCGDData, typeof( float [ ] ), "MCGD data", ParameterFlags.ReadWrite | ParameterFlags.Event );


            // IMAGE COMMANDS: - INPUT IMAGE

            // Blanking:
            table [ ProjectorCommand.BlankingT ] = new ParameterInfo ( CommandCategory.NewFunctions, ProjectorCommand.BlankingT, typeof( int ), "Top Blanking", 0, 500, 0, ParameterFlags.ReadWrite | ParameterFlags.Event );
            // The edge blankings and their coordinates string use CommandCategory.NewFunctions
            // despite the image heading above, so only a NewFunctions query lists them.
            table [ ProjectorCommand.BlankingB ] = new ParameterInfo ( CommandCategory.NewFunctions, ProjectorCommand.BlankingB, typeof( int ), "Bottom Blanking", 0, 500, 0, ParameterFlags.ReadWrite | ParameterFlags.Event );
            table [ ProjectorCommand.BlankingL ] = new ParameterInfo ( CommandCategory.NewFunctions, ProjectorCommand.BlankingL, typeof( int ), "Left Blanking", 0, 500, 0, ParameterFlags.ReadWrite | ParameterFlags.Event );
            table [ ProjectorCommand.BlankingR ] = new ParameterInfo ( CommandCategory.NewFunctions, ProjectorCommand.BlankingR, typeof( int ), "Right Blanking", 0, 500, 0, ParameterFlags.ReadWrite | ParameterFlags.Event );
            // Unlike the ReadOnly strings in the model block, this string row and
            // ScalerCoordinates are ReadWrite.
            table [ ProjectorCommand.BlankingCoordinates ] = new ParameterInfo ( CommandCategory.NewFunctions, ProjectorCommand.BlankingCoordinates, typeof( string ), "Blanking Coords", ParameterFlags.ReadWrite | ParameterFlags.Event );

            // Scaling:
            table [ ProjectorCommand.ScalerEnabled ] = new ParameterInfo ( CommandCategory.Scaling, ProjectorCommand.ScalerEnabled, typeof( bool ), "Enable Scaler", ParameterFlags.ReadWrite | ParameterFlags.Event );
            table [ ProjectorCommand.ScalerCoordinates ] = new ParameterInfo ( CommandCategory.Scaling, ProjectorCommand.ScalerCoordinates, typeof( string ), "Scaler Coords", ParameterFlags.ReadWrite | ParameterFlags.Event );

            // LASER COMMANDS:
            table [ ProjectorCommand.LaserPower ] = new ParameterInfo ( CommandCategory.Laser, ProjectorCommand.LaserPower, typeof( int ), "Laser power", 0, 100, 50, ParameterFlags.ReadWrite | ParameterFlags.Event );

            // CONFIG COMMANDS:
            table [ ProjectorCommand.IMAGE_ORIENTATION ] = new ParameterInfo ( CommandCategory.Config, ProjectorCommand.IMAGE_ORIENTATION, typeof( Orientation1 ), "Orientation", ParameterFlags.ReadWrite | ParameterFlags.Event );
            // Within Config, HighAltitude, IREnable and IRAddress carry Linear, while Orientation,
            // PowerShutter and POWER_STATUS carry Event. A flags query therefore splits this
            // category.
            table [ ProjectorCommand.HighAltitude ] = new ParameterInfo ( CommandCategory.Config, ProjectorCommand.HighAltitude, typeof( bool ), "High Altitude", ParameterFlags.ReadWrite | ParameterFlags.Linear );
            table [ ProjectorCommand.IREnable ] = new ParameterInfo ( CommandCategory.Config, ProjectorCommand.IREnable, typeof( bool ), "IR Enable", ParameterFlags.ReadWrite | ParameterFlags.Linear );
            table [ ProjectorCommand.IRAddress ] = new ParameterInfo ( CommandCategory.Config, ProjectorCommand.IRAddress, typeof( int ), "IR Address", 0, 99, ParameterFlags.ReadWrite | ParameterFlags.Linear );
            table [ ProjectorCommand.PowerShutter ] = new ParameterInfo ( CommandCategory.Config, ProjectorCommand.PowerShutter, typeof( bool ), "Shutter state", ParameterFlags.ReadWrite | ParameterFlags.Event );
            table [ ProjectorCommand.POWER_STATUS ] = new ParameterInfo ( CommandCategory.Config, ProjectorCommand.POWER_STATUS, typeof( bool ), "Power status", ParameterFlags.ReadWrite | ParameterFlags.Event );

            // 3D COMMANDS 
            table [ ProjectorCommand.Enable3D ] = new ParameterInfo ( CommandCategory.ThreeD, ProjectorCommand.Enable3D, typeof( bool ), "Enables 3D", ParameterFlags.ReadWrite | ParameterFlags.Linear );
            table [ ProjectorCommand.Format3D ] = new ParameterInfo ( CommandCategory.ThreeD, ProjectorCommand.Format3D, typeof( Format3DMLS ), "3D Format", ParameterFlags.ReadWrite | ParameterFlags.Linear );

            table [ ProjectorCommand.FrameMultiplier3D ] = new ParameterInfo ( CommandCategory.ThreeD, ProjectorCommand.FrameMultiplier3D, typeof( FrameMultiplier3D_1 ), "3D Frame rate multiplier", ParameterFlags.ReadWrite | ParameterFlags.Linear );
            // Enable3D, Format3D, FrameMultiplier3D and Dominance3D carry Linear. The sync and
            // dark-time rows below carry Event.
            table [ ProjectorCommand.Dominance3D ] = new ParameterInfo ( CommandCategory.ThreeD, ProjectorCommand.Dominance3D, typeof( Dominance3DMLS ), "3D Dominance", ParameterFlags.ReadWrite | ParameterFlags.Linear );

            // These six rows are the ones ProjectorBackupFile saves and restores for 3D
            // projectors. Their declared types match the readers it uses for each one.
            table [ ProjectorCommand.DarkTime3D ] = new ParameterInfo ( CommandCategory.ThreeD, ProjectorCommand.DarkTime3D, typeof( DarkTime3DMLS ), "3D Dark time", ParameterFlags.ReadWrite | ParameterFlags.Event );
            table [ ProjectorCommand.SynchOffset3D ] = new ParameterInfo ( CommandCategory.ThreeD, ProjectorCommand.SynchOffset3D, typeof( int ), "3D sync offset", -1500, 1500, ParameterFlags.ReadWrite | ParameterFlags.Event );
            table [ ProjectorCommand.SyncInPolarity3D ] = new ParameterInfo ( CommandCategory.ThreeD, ProjectorCommand.SyncInPolarity3D, typeof( SyncPolarity3D ), "3D Sync In Polarity", ParameterFlags.ReadWrite | ParameterFlags.Event );
            table [ ProjectorCommand.SyncOutPolarity3D ] = new ParameterInfo ( CommandCategory.ThreeD, ProjectorCommand.SyncOutPolarity3D, typeof( SyncPolarity3D ), "3D Sync Out Polarity", ParameterFlags.ReadWrite | ParameterFlags.Event );
            table [ ProjectorCommand.SyncInEnabled3D ] = new ParameterInfo ( CommandCategory.ThreeD, ProjectorCommand.SyncInEnabled3D, typeof( bool ), "3D Sync In Enable", ParameterFlags.ReadWrite | ParameterFlags.Event );
            table [ ProjectorCommand.SyncOutEnabled3D ] = new ParameterInfo ( CommandCategory.ThreeD, ProjectorCommand.SyncOutEnabled3D, typeof( bool ), "3D Sync Out Enable", ParameterFlags.ReadWrite | ParameterFlags.Event );

            // OSD COMMANDS 
            table [ ProjectorCommand.OSDMenuDisplay ] = new ParameterInfo ( CommandCategory.OSD, ProjectorCommand.OSDMenuDisplay, typeof( bool ), "OSD Enable", ParameterFlags.ReadWrite | ParameterFlags.Linear );
            table [ ProjectorCommand.OSDMenuPos ] = new ParameterInfo ( CommandCategory.OSD, ProjectorCommand.OSDMenuPos, typeof( OSDMenuPositionMLS ), "OSD Menu Position", ParameterFlags.ReadWrite | ParameterFlags.Linear );
            table [ ProjectorCommand.OSDTimer ] = new ParameterInfo ( CommandCategory.OSD, ProjectorCommand.OSDTimer, typeof( int ), "OSD Timeout", 0, 120, ParameterFlags.ReadWrite | ParameterFlags.Linear );
            table [ ProjectorCommand.OSDMessageBox ] = new ParameterInfo ( CommandCategory.OSD, ProjectorCommand.OSDMessageBox, typeof( bool ), "OSD Notification", ParameterFlags.ReadWrite | ParameterFlags.Linear );
            table [ ProjectorCommand.EsaystartSettings ] = new ParameterInfo ( CommandCategory.OSD, ProjectorCommand.EsaystartSettings, typeof( bool ), "OSD Input Source", ParameterFlags.ReadWrite | ParameterFlags.Linear );
            // Easystart is declared as a string and flagged ReadWrite, unlike the version strings
            // in the model block, which are all ReadOnly.
            table [ ProjectorCommand.Easystart ] = new ParameterInfo ( CommandCategory.OSD, ProjectorCommand.Easystart, typeof( string ), "OSD version", ParameterFlags.ReadWrite | ParameterFlags.Linear );
            table [ ProjectorCommand.DigtialZoomer ] = new ParameterInfo ( CommandCategory.OSD, ProjectorCommand.DigtialZoomer, typeof( bool ), "OSD Zoom", ParameterFlags.ReadWrite | ParameterFlags.Linear );

            // SYSTEM COMMANDS:
            table [ ProjectorCommand.ModelName ] = new ParameterInfo ( CommandCategory.Model, ProjectorCommand.ModelName, typeof( string ), "Model name", ParameterFlags.ReadOnly );
            // Every ReadOnly row in this table is declared as string, including counters and
            // temperatures such as PowerCycles and DMDTemp.
            table [ ProjectorCommand.SerialNumber ] = new ParameterInfo ( CommandCategory.Model, ProjectorCommand.SerialNumber, typeof( string ), "Serial number", ParameterFlags.ReadOnly );
            table [ ProjectorCommand.SoftwareVersion ] = new ParameterInfo ( CommandCategory.Model, ProjectorCommand.SoftwareVersion, typeof( string ), "Software version", ParameterFlags.ReadOnly );
            table [ ProjectorCommand.FirmwareVersion ] = new ParameterInfo ( CommandCategory.Model, ProjectorCommand.FirmwareVersion, typeof( string ), "Firmware version", ParameterFlags.ReadOnly );
            table [ ProjectorCommand.FactoryROMVersion ] = new ParameterInfo ( CommandCategory.Model, ProjectorCommand.FactoryROMVersion, typeof( string ), "Factory ROM", ParameterFlags.ReadOnly );
            table [ ProjectorCommand.RouterVersion ] = new ParameterInfo ( CommandCategory.Model, ProjectorCommand.RouterVersion, typeof( string ), "Router Version", ParameterFlags.ReadOnly );
            // VideoBoardId and VideoSoftwareVersion use Version8K while the rows around them use
            // Model, so GetParameters(CommandCategory.Model) leaves these two out.
            table [ ProjectorCommand.VideoBoardId ] = new ParameterInfo ( CommandCategory.Version8K, ProjectorCommand.VideoBoardId, typeof( string ), "Video Board Id", ParameterFlags.ReadOnly );
            table [ ProjectorCommand.VideoSoftwareVersion ] = new ParameterInfo ( CommandCategory.Version8K, ProjectorCommand.VideoSoftwareVersion, typeof( string ), "Video Software Version", ParameterFlags.ReadOnly );
            table [ ProjectorCommand.BoardID ] = new ParameterInfo ( CommandCategory.Model, ProjectorCommand.BoardID, typeof( string ), "Hardware", ParameterFlags.ReadOnly );
            table [ ProjectorCommand.LensVersion ] = new ParameterInfo ( CommandCategory.Model, ProjectorCommand.LensVersion, typeof( string ), "Lens Mount Version", ParameterFlags.ReadOnly );
            table [ ProjectorCommand.SequenceVersion ] = new ParameterInfo ( CommandCategory.Model, ProjectorCommand.SequenceVersion, typeof( string ), "Sequence Version", ParameterFlags.ReadOnly );
            table [ ProjectorCommand.StandbyHours ] = new ParameterInfo ( CommandCategory.Model, ProjectorCommand.StandbyHours, typeof( string ), "Standby Hours", ParameterFlags.ReadOnly );
            table [ ProjectorCommand.InterlockStatus ] = new ParameterInfo ( CommandCategory.Model, ProjectorCommand.InterlockStatus, typeof( string ), "Interlock Status", ParameterFlags.ReadOnly );
            table [ ProjectorCommand.PowerCycles ] = new ParameterInfo ( CommandCategory.Model, ProjectorCommand.PowerCycles, typeof( string ), "Power Cycles", ParameterFlags.ReadOnly );
            table [ ProjectorCommand.InLetTemp ] = new ParameterInfo ( CommandCategory.Model, ProjectorCommand.InLetTemp, typeof( string ), "InLet Temperature", ParameterFlags.ReadOnly );
            table [ ProjectorCommand.ExhaustTemp ] = new ParameterInfo ( CommandCategory.Model, ProjectorCommand.ExhaustTemp, typeof( string ), "Exhaust Temperature", ParameterFlags.ReadOnly );
            table [ ProjectorCommand.DMDTemp ] = new ParameterInfo ( CommandCategory.Model, ProjectorCommand.DMDTemp, typeof( string ), "DMD Temp", ParameterFlags.ReadOnly );
            table [ ProjectorCommand.ICPTemp ] = new ParameterInfo ( CommandCategory.Model, ProjectorCommand.ICPTemp, typeof( string ), "ICP Temp", ParameterFlags.ReadOnly );

            // TEST COMMANDS:
            table [ ProjectorCommand.FactoryProtect ] = new ParameterInfo ( CommandCategory.Test, ProjectorCommand.FactoryProtect, typeof( bool ), "Factory Protect", ParameterFlags.ReadWrite | ParameterFlags.Event );

            // The table is returned without being stored here; only the Parameters getter caches
            // it. Calling this method directly builds a new, separate table each time.
            return table;
        }

        //=====================================================================
        //	Retrieve the parameter list of the specified category.
        //=====================================================================

        public static List<ProjectorCommand> GetParameters ( CommandCategory category )
        {
            // The whole table is scanned on every call and a new list is built. The caller may
            // change the result without touching the table, and a category with no rows gives an
            // empty list, not null.
            Dictionary<ProjectorCommand, ParameterInfo> parameterTable = Parameters;
            List<ProjectorCommand> paramList = new List<ProjectorCommand>();

            foreach ( KeyValuePair<ProjectorCommand, ParameterInfo> parameter in parameterTable )
            {
                // Matching uses only the exact Category value; the comment headings in
                // CreateParameterTable play no part.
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
                // An entry qualifies only when every bit set in flags is also set in its own
                // Flags. For example, a query for ReadWrite | Event matches Input, whose flags are
                // exactly that pair, and adding bits to the query can only shrink the result. A
                // flags value with no bits set matches every entry, since any value & 0 is 0.
                if ( ( parameter.Value.Flags & flags ) == flags )
                {
                    paramList.Add ( parameter.Key );
                }
            }
            return paramList;
        }

        /// <summary>
        /// Returns the shared dictionary itself, not a copy. An entry added or replaced through it
        /// is seen by every later lookup, including both GetParameters overloads.
        /// </summary>
        public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
        {
            get
            {
                // The table is built only while _parameters is still null. After the first read,
                // this getter returns the stored instance and does not call CreateParameterTable
                // again.
                if ( _parameters == null )
                    _parameters = CreateParameterTable();
                return _parameters;
            }
        }
    }
}
