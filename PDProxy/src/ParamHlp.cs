/*
 * Turns parameter type codes into display labels, and parameter value type codes into managed
 * System.Type values. GetStdDesc indexes clParamSemanticDesc by the code's integer value and falls
 * back to the enum name outside its guarded range. GetParamValueSystemTyp is a switch whose
 * unmatched codes end at string. clParamSemanticCategory holds three integers per parameter type,
 * in the same row order as the label table; neither method here reads it. Rows in both tables are
 * positional, so a new parameter type code needs a row at the matching index in each table.
 */
using System;
using CmnHlp;

namespace PDProxy
{
  /// <summary>
  /// The readonly modifier on the tables fixes only the array references. Their elements can still
  /// be overwritten by any caller, and that would change what every later lookup returns for all
  /// users of this static class in the process.
  /// </summary>
  public static class ParamHlp
  {
    /// <summary>
    /// Returns the label for a parameter type. A code of 1 reads row 1, "Width (px)", and 43 reads
    /// "FoV X (°)". Code 0 and any code at or above ParamTyp.Undef skip the table and use the
    /// enum's ToString. That gives the member name, or for a value with no named member the number
    /// as digits, so a cast such as (ParamTyp)500 yields "500" without throwing.
    /// </summary>
    public static string GetStdDesc(ParamTyp tParam)
    {
      // The lower test is 0 >= rather than 0 >, so code 0 returns the enum name instead of row 0
      // of the table, and negative casts are caught before they index the array. The upper bound
      // is ParamTyp.Undef, not the array length, so this rests on the table holding a row for
      // every code below Undef; with fewer rows the else branch throws IndexOutOfRangeException.
      if ((0 >= (int)tParam) || ((int)ParamTyp.Undef <= (int)tParam)) return tParam.ToString();
      else return clParamSemanticDesc[(int)tParam];
    }

    /// <summary>
    /// Maps a parameter value type code to the managed type of the same width and sign. Signed
    /// codes map to SByte through Int64, unsigned codes to Byte through UInt64, float codes to
    /// Single and Double, and text pointers to string. Every path returns a typeof expression, so
    /// the result is never null; codes without a case, including Unspecific, give string.
    /// </summary>
    public static Type GetParamValueSystemTyp(ParamValTyp tParam)
    {
      // There is no default label: an unmatched code leaves the switch and reaches the final
      // return, so a case is only needed when the wanted type is not string. A code added to
      // ParamValTyp without a case here yields string with no error.
      switch (tParam)
      {
        // Signed 8-bit: SByte spans -128 to 127, whereas Byte, used for UI8 below, spans 0 to 255,
        // so a value such as -5 fits only this type.
        case ParamValTyp.I8: return typeof(SByte);
        // Signed 16-bit: Int16 spans -32768 to 32767, so a value of 40000 would need UI16 or a
        // wider signed code instead.
        case ParamValTyp.I16: return typeof(Int16);
        // Signed 32-bit: Int32 is the same width as the I4-marshalled integer fields, such as IDs
        // and semantic types, in the proxy structs.
        case ParamValTyp.I32: return typeof(Int32);
        // Signed 64-bit: Int64 spans roughly plus or minus 9.22e18.
        case ParamValTyp.I64: return typeof(Int64);
        // Unsigned 8-bit: Char below maps to the same Byte type, so the returned Type alone cannot
        // tell a UI8 value from a narrow character.
        case ParamValTyp.UI8: return typeof(Byte);
        // Unsigned 16-bit: UInt16 spans 0 to 65535, and WChar maps to the same type, so the two
        // codes cannot be told apart by the result.
        case ParamValTyp.UI16: return typeof(UInt16);
        // Unsigned 32-bit: UInt32 spans 0 to 4294967295.
        case ParamValTyp.UI32: return typeof(UInt32);
        // Unsigned 64-bit: UInt64 is the type PD_SimpleDataList uses for its list size and for the
        // UInt64_List element kind.
        case ParamValTyp.UI64: return typeof(UInt64);
        // 32-bit IEEE 754 Single, with about seven significant decimal digits, matching the
        // R4-marshalled fields of PD_CommonViewParam.
        case ParamValTyp.F32: return typeof(Single);
        // 64-bit IEEE 754 Double, with about fifteen to sixteen significant decimal digits.
        case ParamValTyp.F64: return typeof(Double);
        // A narrow character is one unsigned byte here rather than System.Char, which is 16 bits
        // wide, so the returned type keeps the one-byte size.
        case ParamValTyp.Char: return typeof(byte);
        // A wide character becomes UInt16, not System.Char. PD_SimpleDataList.AsCharList does
        // likewise, reading UInt16 elements and only then casting each one to char.
        case ParamValTyp.WChar: return typeof(UInt16);
        // Text reached through a narrow-character pointer surfaces as a managed string, so the
        // result no longer carries the character width.
        case ParamValTyp.Ptr_Char: return typeof(string);
        // Wide-character text gives string as well, so Ptr_Char and Ptr_WChar cannot be told apart
        // by the returned Type.
        case ParamValTyp.Ptr_WChar: return typeof(string);
      }

      // Fallback for every code without a case, such as ParamValTyp.Unspecific, which the Empty
      // instances of the value structs carry. Callers therefore get string for an unset value type
      // rather than null.
      return typeof(string);
    }

    /// <summary>
    /// Holds one label per parameter type code, indexed by the code's integer value, so row n must
    /// describe code n. Each row's trailing comment names its code, running 0 to 128, which gives
    /// 129 entries. GetStdDesc never returns row 0, "Unspecific", nor any row at or past Undef's
    /// value. The category table that follows uses the same order with three columns. Codes sharing
    /// a first value form a group whose second value counts from 0: Left, Top, Right, Bottom read
    /// 0, 1, 2, 3, and the degree variants keep that order though declared left, right, top,
    /// bottom.
    /// </summary>
    public static readonly string[] clParamSemanticDesc = new string[]
    {
      "Unspecific"                    , //ParamTyp.Unspecific                  = 0
      "Width (px)"                    , //ParamTyp.Width_Px                    = 1,
      "Height (px)"                   , //ParamTyp.Height_Px                   = 2,
      "Bpp"                           , //ParamTyp.Bpp                         = 3,
      "Fps"                           , //ParamTyp.Fps                         = 4,
      "Image Signal Plug"             , //ParamTyp.ImageSignalPlug             = 5,
      "Left"                          , //ParamTyp.Left                        = 6,
      "Top"                           , //ParamTyp.Top                         = 7,
      "Right"                         , //ParamTyp.Right                       = 8,
      "Bottom"                        , //ParamTyp.Bottom                      = 9,
      "Name"                          , //ParamTyp.Name                        = 10,
      "IP Address"                    , //ParamTyp.IP_Address                  = 11,
      "X (px)"                        , //ParamTyp.X_Px                        = 12,
      "Y (px)"                        , //ParamTyp.Y_Px                        = 13,
      "Split Rows"                    , //ParamTyp.Split_Rows                  = 14,
      "Split Columns"                 , //ParamTyp.Split_Columns               = 15,
      "Surface Type"                  , //ParamTyp.Surface_Type                = 16,
      "Is Outside Model"              , //ParamTyp.Is_Outside_Model            = 17,
      "Radius (mm)"                   , //ParamTyp.Radius_mm                   = 18,
      "Width (mm)"                    , //ParamTyp.Wid_mm                      = 19,
      "Height (mm)"                   , //ParamTyp.Height_mm                   = 20,
      "Horizontal Delta (°)"          , //ParamTyp.Horizontal_Delta_Deg        = 21,
      "Vertical Delta (°)"            , //ParamTyp.Vertical_Delta_Deg          = 22,
      "Left (°)"                      , //ParamTyp.Left_Deg                    = 23,
      "Right (°)"                     , //ParamTyp.Right_Deg                   = 24,
      "Top (°)"                       , //ParamTyp.Top_Deg                     = 25,
      "Bottom (°)"                    , //ParamTyp.Bottom_Deg                  = 26,
      "Latitude Start (°)"            , //ParamTyp.Lat_Start_Deg               = 27,
      "Latitude End (°)"              , //ParamTyp.Lat_End_Deg                 = 28,
      "Horizontal Delta (mm)"         , //ParamTyp.Horizontal_Delta_mm         = 29,
      "Vertical Delta (mm)"           , //ParamTyp.Vertical_Delta_mm           = 30,
      "File name"                     , //ParamTyp.File_Name                   = 31,
      "Lens Type"                     , //ParamTyp.Lens_Type                   = 32,
      "Position X (mm)"               , //ParamTyp.Position_X_mm               = 33,
      "Position Y (mm)"               , //ParamTyp.Position_Y_mm               = 34,
      "Position Z (mm)"               , //ParamTyp.Position_Z_mm               = 35,
      "Rotation X (°)"                , //ParamTyp.Rotation_X_Deg              = 36,
      "Rotation Y (°)"                , //ParamTyp.Rotation_Y_Deg              = 37,
      "Rotation Z (°)"                , //ParamTyp.Rotation_Z_Deg              = 38,
      "Near Clip (mm)"                , //ParamTyp.Near_Clip_mm                = 39,
      "Far Clip (mm)"                 , //ParamTyp.Far_Clip_mm                 = 40,
      "rel. Center X"                 , //ParamTyp.Rel_Center_X                = 41,
      "rel. Center Y"                 , //ParamTyp.Rel_Center_Y                = 42,
      "FoV X (°)"                     , //ParamTyp.FoV_X_Deg                   = 43,
      "Image Ratio"                   , //ParamTyp.Image_Ratio                 = 44,
      "Open Angle (°)"                , //ParamTyp.Open_Angle_Deg              = 45,
      "Pixel Border (px)"             , //ParamTyp.Pixel_Border_px             = 46,
      "Culling Mode"                  , //ParamTyp.Culling_mode                = 47,
      "Scale Factor"                  , //ParamTyp.Scale_Factor                = 48,
      "Suppress Root Transform"       , //ParamTyp.Suppress_Root_Transform     = 49,
      "Normalize TC"                  , //ParamTyp.Normalize_TC                = 50,
      "Invert U"                      , //ParamTyp.Invert_U                    = 51,
      "Invert V"                      , //ParamTyp.Invert_V                    = 52,
      "Description"                   , //ParamTyp.Description                 = 53,
      "Size"                          , //ParamTyp.Size                        = 54,
      "Red"                           , //ParamTyp.Red                         = 55,
      "Green"                         , //ParamTyp.Green                       = 56,
      "Blue"                          , //ParamTyp.Blue                        = 57,
      "Master"                        , //ParamTyp.Master                      = 58,
      "Fix Device Parameter"          , //ParamTyp.Fix_Device_Param            = 59,
      "No Warping"                    , //ParamTyp.No_Warping                  = 60,
      "No Blending"                   , //ParamTyp.No_Blending                 = 61,
      "No Masking"                    , //ParamTyp.No_Masking                  = 62,
      "No Blacklevel"                 , //ParamTyp.No_Blacklevel               = 63,
      "Export To Master"              , //ParamTyp.Export_To_Master            = 64,
      "Keep Splits"                   , //ParamTyp.Keep_Splits                 = 65,
      "Blank unused splits"           , //ParamTyp.Blank_unused_splits         = 66,
      "export 3D"                     , //ParamTyp.Export_3D                   = 67,
      "virtual content rectangle"     , //ParamTyp.Vct_Cnt_Rect                = 68,
      "exact file name"               , //ParamTyp.Exact_File_Name             = 69,
      "Grid Rows"                     , //ParamTyp.Grid_Rows                   = 70,
      "Grid Columns"                  , //ParamTyp.Grid_Columns                = 71,
      "Projector Gamma"               , //ParamTyp.Projector_Gamma             = 72,
      "Destination Path"              , //ParamTyp.Destination_Path            = 73,
      "File Name Definition"          , //ParamTyp.FileName_Definition         = 74,
      "Export Format"                 , //ParamTyp.Export_Format               = 75,
      "No VC"                         , //ParamTyp.No_VC                       = 76,
      "Scale Splits"                  , //ParamTyp.Scale_Splits                = 77,
      "Use ext. definition file"      , //ParamTyp.Use_Ext_Def_File            = 78,
      "Silent"                        , //ParamTyp.Silent                      = 79,
      "No auto file creation"         , //ParamTyp.Prohibit_Auto_File_Export   = 80,
      "Use base data path"            , //ParamTyp.Use_Base_Data_Path          = 81,
      "Post process"                  , //ParamTyp.Post_Process                = 82,
      "Surface Profile"               , //ParamTyp.Surface_Profile             = 83,
      "Enable file transfer"          , //ParamTyp.Enable_File_Transfer        = 84,
      "Create Backup"                 , //ParamTyp.Create_Backup               = 85,
      "Custom Width (px)"             , //ParamTyp.Custom_Width_Px             = 86,
      "Custom Height (px)"            , //ParamTyp.Custom_Height_Px            = 87,
      "Overlap Type"                  , //ParamTyp.Overlap_Type                = 88,
      "Desktop Warp available"        , //ParamTyp.Desktop_Warp_Available      = 89,
      "Hardware ID"                   , //ParamTyp.Hardware_ID                 = 90,
      "Hardware ID String"            , //ParamTyp.Hardware_ID_String          = 91,
      "Tesselation Count"             , //ParamTyp.Tesselation_Count           = 92,
      "Apply On Startup"              , //ParamTyp.Apply_On_Startup            = 93,
      "Max Command Time (s)"          , //ParamTyp.Max_Command_Time_s          = 94,
      "Merge all"                     , //ParamTyp.Merge_All                   = 95,
      "Max Transfer Time (s)"         , //ParamTyp.Max_Transfer_Time_s         = 96,
      "Link Destination"              , //ParamTyp.Link_Destination            = 97,
      "Link Description"              , //ParamTyp.Link_Description            = 98,
      "Transfer all"                  , //ParamTyp.Transfer_All                = 99,
      "Display Protocol"              , //ParamTyp.Display_Protocol            = 100,
      "Nice Frustum"                  , //ParamTyp.Nice_Frustum                = 101,
      "Symmetric Frustum"             , //ParamTyp.Symmetric_Frustum           = 102,
      "Forward MPCDI"                 , //ParamTyp.Forward_MPCDI               = 103,
      "TopDown MPCDI"                 , //ParamTyp.TopDown_MPCDI               = 104,
      "Use Display Size"              , //ParamTyp.Use_Display_Size            = 105,
      "Separated MPCDI Files"         , //ParamTyp.MPCDI_Sep_Files             = 106,
      "Rotated MPCDI"                 , //ParamTyp.Rotated_MPCDI               = 107,
      "Display Type"                  , //ParamTyp.Display_Type                = 108
      "Warp Type"                     , //ParamTyp.Warp_Type                   = 109
      "Blend Type"                    , //ParamTyp.Blend_Type                  = 110
      "Blacklevel Type"               , //ParamTyp.Blacklevel_Type             = 111
      "Parent IP address"             , //ParamTyp.Parent_IP_address           = 112
      "Node Image"                    , //ParamTyp.Node_Image                  = 113
      "Default Calibration Master"    , //ParamTyp.Default_Calib_Master        = 114
      "Data IP address"               , //ParamTyp.Data_Ip_Address             = 115
      "Data JSON"                     , //ParamTyp.Data_Json                   = 116
      "Overlap X"                     , //ParamTyp.Overlap_X                   = 117
      "Overlap Y"                     , //ParamTyp.Overlap_Y                   = 118
      "Content Space Blending"        , //ParamTyp.Content_Space_Blending      = 119
      "Export Format spezialize"      , //ParamTyp.Export_Format_Spec          = 120
      "Fix Display selection"         , //ParamTyp.Fix_Display_Selection       = 121
      "Display ID list"               , //ParamTyp.Display_Selection_List      = 122
      "source file name"              , //ParamTyp.Input_File_Name             = 123
      "raw ext. calib flag"           , //ParamTyp.Raw_Ext_Calib_Cache         = 124
      "native warp feature"           , //ParamTyp.Native_Warp_Feature         = 125
      "OS ID String"                  , //ParamTyp.OS_ID_String                = 126
      "use"                           , //ParamTyp.Use                         = 127
      "Undefined"                     , //ParamTyp.Undef                       = 128
    };

    // category, relation, design view category per parameter typ
    public static readonly int[,] clParamSemanticCategory = new int[,]
    {
      { 0, 0, 0 },     //Unspecific                  = 0 ,
      { 2, 0, 1 },     //Width_Px                    = 1 ,
      { 2, 1, 1 },     //Height_Px                   = 2 ,
      { 1, 0, 2 },     //Bpp                         = 3 ,
      { 1, 0, 6 },     //Fps                         = 4 ,
      { 1, 0, 7 },     //ImageSignalPlug             = 5 ,
      { 4, 0, 0 },     //Left                        = 6 ,
      { 4, 1, 0 },     //Top                         = 7 ,
      { 4, 2, 0 },     //Right                       = 8 ,
      { 4, 3, 0 },     //Bottom                      = 9 ,
      { 1, 0, 0 },     //Name                        = 10,
      { 1, 0, 23 },    //IP_Address                  = 11,
      { 5, 0, 1 },     //X_Px                        = 12,
      { 5, 1, 1 },     //Y_Px                        = 13,
      { 3, 0, 5 },     //Split_Rows                  = 14,
      { 3, 1, 5 },     //Split_Columns               = 15,
      { 1, 0, 8 },     //Surface_Type                = 16,
      { 1, 0, 11 },    //Is_Outside_Model            = 17,
      { 1, 0, 3 },     //Radius_mm                   = 18,
      { 2, 0, 3 },     //Wid_mm                      = 19,
      { 2, 1, 3 },     //Height_mm                   = 20,
      { 7, 0, 4 },     //Horizontal_Delta_Deg        = 21,
      { 7, 1, 4 },     //Vertical_Delta_Deg          = 22,
      { 4, 0, 4 },     //Left_Deg                    = 23,
      { 4, 2, 4 },     //Right_Deg                   = 24,
      { 4, 1, 4 },     //Top_Deg                     = 25,
      { 4, 3, 4 },     //Bottom_Deg                  = 26,
      { 10, 0, 4 },    //Lat_Start_Deg               = 27,
      { 10, 1, 4 },    //Lat_End_Deg                 = 28,
      { 8, 0, 3 },     //Horizontal_Delta_mm         = 29,
      { 8, 1, 3 },     //Vertical_Delta_mm           = 30,
      { 1, 0, 0 },     //File_Name                   = 31,
      { 1, 0, 9 },     //Lens_Type                   = 32,
      { 6, 0, 3 },     //Position_X_mm               = 33,
      { 6, 1, 3 },     //Position_Y_mm               = 34,
      { 6, 2, 3 },     //Position_Z_mm               = 35,
      { 9, 0, 4 },     //Rotation_X_Deg              = 36,
      { 9, 1, 4 },     //Rotation_Y_Deg              = 37,
      { 9, 2, 4 },     //Rotation_Z_Deg              = 38,
      { 11, 0, 3 },    //Near_Clip_mm                = 39,
      { 11, 1, 3 },    //Far_Clip_mm                 = 40,
      { 5, 0, 0 },     //Rel_Center_X                = 41,
      { 5, 1, 0 },     //Rel_Center_Y                = 42,
      { 1, 0, 4 },     //FoV_X_Deg                   = 43,
      { 1, 0, 0 },     //Image_Ratio                 = 44,
      { 1, 0, 4 },     //Open_Angle_Deg              = 45,
      { 1, 0, 1 },     //Pixel_Border_px             = 46,
      { 1, 0, 10 },    //Culling_mode                = 47,
      { 1, 0, 0 },     //Scale_Factor                = 48,
      { 1, 0, 11 },    //Suppress_Root_Transform     = 49,
      { 1, 0, 11 },    //Normalize_TC                = 50,
      { 1, 0, 11 },    //Invert_U                    = 51,
      { 1, 0, 11 },    //Invert_V                    = 52,
      { 1, 0, 0 },     //Description                 = 53,
      { 1, 0, 0 },     //Size                        = 54,
      { 12, 0, 12 },   //Red                         = 55,
      { 12, 1, 12 },   //Green                       = 56,
      { 12, 2, 12 },   //Blue                        = 57,
      { 1, 0, 11 },    //Master                      = 58,
      { 1, 0, 11 },    //Fix_Device_Param            = 59,
      { 1, 0, 11 },    //No_Warping                  = 60,
      { 1, 0, 11 },    //No_Blending                 = 61,
      { 1, 0, 11 },    //No_Masking                  = 62,
      { 1, 0, 11 },    //No_Blacklevel               = 63,
      { 1, 0, 11 },    //Export_To_Master            = 64,
      { 1, 0, 11 },    //Keep_Splits                 = 65,
      { 1, 0, 11 },    //Blank_unused_splits         = 66,
      { 1, 0, 11 },    //Export_3D                   = 67,
      { 1, 0, 11 },    //Vct_Cnt_Rect                = 68,
      { 1, 0, 11 },    //Exact_File_Name             = 69,
      { 3, 0, 5 },     //Grid_Rows                   = 70,
      { 3, 1, 5 },     //Grid_Columns                = 71,
      { 1, 0, 11 },    //Projector_Gamma             = 72,
      { 1, 0, 0 },     //Destination_Path            = 73,
      { 1, 0, 0 },     //FileName_Definition         = 74,
      { 1, 0, 13 },    //Export_Format               = 75,
      { 1, 0, 11 },    //No_VC                       = 76,
      { 1, 0, 11 },    //Scale_Splits                = 77,
      { 1, 0, 11 },    //Use_Ext_Def_File            = 78,
      { 1, 0, 11 },    //Silent                      = 79,
      { 1, 0, 11 },    //Prohibit_Auto_File_Export   = 80,
      { 1, 0, 11 },    //Use_Base_Data_Path          = 81,
      { 1, 0, 11 },    //Post_Process                = 82,
      { 1, 0, 14 },    //Surface_Profile             = 83,
      { 1, 0, 11 },    //Enable_File_Transfer        = 84,
      { 1, 0, 11 },    //Create_Backup               = 85,
      { 2, 0, 1 },     //Custom_Width_Px             = 86,
      { 2, 1, 1 },     //Custom_Height_Px            = 87,
      { 1, 0, 15 },    //Overlap_Type                = 88,
      { 1, 0, 11 },    //Desktop_Warp_Available      = 89,
      { 1, 0, 16 },    //Hardware_ID                 = 90,
      { 1, 0, 0 },     //Hardware_ID_String          = 91,
      { 1, 0, 1 },     //Tesselation_Count           = 92,
      { 1, 0, 11 },    //Apply_On_Startup            = 93,
      { 1, 0, 17 },    //Max_Command_Time_s          = 94,
      { 1, 0, 11 },    //Merge_All                   = 95,
      { 1, 0, 17 },    //Max_Transfer_Time_s         = 96,
      { 1, 0, 0 },     //Link_Destination            = 97,
      { 1, 0, 0 },     //Link_Description            = 98,
      { 1, 0, 11 },    //Transfer_All                = 99,
      { 1, 0, 18 },    //Display_Protocol            = 100,
      { 1, 0, 11 },    //Nice_Frustum                = 101,
      { 1, 0, 11 },    //Symmetric_Frustum           = 102,
      { 1, 0, 11 },    //Forward_MPCDI               = 103,
      { 1, 0, 11 },    //TopDown_MPCDI               = 104,
      { 1, 0, 11 },    //Use_Display_Size            = 105,
      { 1, 0, 11 },    //MPCDI_Sep_Files             = 106,
      { 1, 0, 11 },    //Rotated_MPCDI               = 107,
      { 1, 0, 19 },    //Display_Type                = 108
      { 1, 0, 20 },    //Warp_Type                   = 109
      { 1, 0, 21 },    //Blend_Type                  = 110
      { 1, 0, 22 },    //Blacklevel_Type             = 111
      { 1, 0, 23 },    //Parent_IP_address           = 112
      { 1, 0, 0 },     //Node_Image                  = 113
      { 1, 0, 11 },    //Default_Calib_Master        = 114
      { 1, 0, 23 },    //Data_Ip_Address             = 115
      { 1, 0, 0 },     //Data_Json                   = 116
      { 1, 0, 1 },     //Overlap_X                   = 117
      { 1, 0, 1 },     //Overlap_Y                   = 118
      { 1, 0, 11 },    //Content_Space_Blending      = 119
      { 1, 0, 24 },    //Export_Format_Spec          = 120
      { 1, 0, 11 },    //Fix_Display_Selection       = 121
      { 1, 0, 25 },    //Display_Selection_List      = 122
      { 1, 0, 0 },     //Input_File_Name             = 123
      { 1, 0, 0 },     //Raw_Ext_Calib_Cache         = 124
      { 1, 0, 0 },     //Native_Warp_Feature         = 125
      { 1, 0, 0 },     //OS_ID_String                = 126
      { 1, 0, 11 },    //Use                         = 127
      { 0, 0, 0 },     //Undef                       = 128
    };
  }
}
