/*
 * Defines the shared vocabulary for talking to native code: a GUID wrapper with a fixed memory
 * layout, string tables indexed by surface and cull-mode enum values, a stdcall callback that
 * receives an array of notify events, and many enums. The Typ/Flag enums come in pairs: the Typ
 * enum numbers positions 0, 1, 2, and so on, and each Flag member is 1 shifted left by that
 * position. For example, ParamGroupSettingTyp.Read_Only is 4 and ParamGroupSettingFlag.Read_Only
 * is 16. Many enums end in Undef, and extra members alias earlier values, so several names share
 * one number and Enum.ToString may return any of them.
 */
using System;
using System.Runtime.InteropServices;

namespace PDProxy
{
    /// <summary>
    /// Sequential layout with the Guid as its only field, so native code sees one plain 16-byte
    /// GUID.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct SimpleGUID
    {
        [MarshalAs(UnmanagedType.Struct)]
        public Guid _GUID;

        /// <summary>
        /// Default-initialised instance whose field is Guid.Empty, the same as new
        /// SimpleGUID(Guid.Empty).
        /// </summary>
        public static readonly SimpleGUID Zero = new SimpleGUID();

        /// <summary>
        /// Stores the Guid as given, with no checks.
        /// </summary>
        public SimpleGUID(Guid guid)
        {
            _GUID = guid;
        }

        /// <summary>
        /// Reads and writes the public field directly. Because SimpleGUID is a struct, setting GUID
        /// on a copy leaves the original unchanged.
        /// </summary>
        public Guid GUID
        {
            get { return _GUID; }
            set { _GUID = value; }
        }
    }

    /// <summary>
    /// Display strings looked up by casting an enum to int and using it as the array index. An
    /// index outside an array's bounds throws IndexOutOfRangeException.
    /// </summary>
    public static class SurfaceHlp
    {
        /// <summary>
        /// Positions match SurfaceProfileTyp (Unspecific 0 to Undef 3), so
        /// (int)SurfaceProfileTyp.Pure_3D = 2 gives "3D".
        /// </summary>
        public static readonly string[] clSurfaceProfileTypDesc = {
            "Unspecific", // 0
            "2D" , // 1
            "3D" , // 2
            "Undefined" // 3
        };

        /// <summary>
        /// Positions match the seven SurfaceTyp members, so (int)SurfaceTyp.Round_Cave = 2 gives
        /// "Cylinder" and (int)SurfaceTyp.Arbitrary = 5 gives "Custom Model".
        /// </summary>
        public static readonly string[] clSurfaceTypDesc = {
            "Unspecific", // 0
            "Flat" , // 1
            "Cylinder" , // 2
            "Dome" , // 3
            "Panadome" , // 4
            "Custom Model" , // 5
            "Undefined" // 6
        };

        /// <summary>
        /// Positions match the five CullModeTyp members, so (int)CullModeTyp.CW = 2 gives
        /// "Clockwise".
        /// </summary>
        public static readonly string[] clCullModeDesc = {
            "Model Depended" , // 0
            "No Culling" , // 1
            "Clockwise" , // 2
            "Counter Clockwise" , // 3
            "Undefined" // 4
        };

    };


    public enum CameraViewTyp
    {
        Unspecific,
        Perspective,
        Fisheye,
        Undef
    };

    /// <summary>
    /// Declaration order must stay in step with SurfaceHlp.clCullModeDesc, because that table is
    /// indexed by these values.
    /// </summary>
    public enum CullModeTyp
    {
        Model_Depended,
        None,
        CW,
        CCW,
        Undef
    };

    /// <summary>
    /// Virtual aliases NDI, so both names have the value 1 and Undef is 2.
    /// </summary>
    public enum DisplayProtocolTyp
    {
        Native,
        NDI,
        Undef,
        Virtual = NDI
    };

    public enum DisplayTyp
    {
        Projector,
        Monitor,
        Undef
    };

    /// <summary>
    /// Callback that native code invokes with the stdcall convention. SizeParamIndex = 1 tells the
    /// marshaller to build the managed array from qEventList elements. The count travels as an
    /// unsigned 64-bit value, and pArgs is passed through as a raw pointer.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate void EventNotifyCB([In] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] PD_NotifyEvent[] lEventList, [In] [MarshalAs(UnmanagedType.U8)] ulong qEventList, [In] IntPtr pArgs);

    /// <summary>
    /// Numbering starts at 1 and jumps from VWF = 2 to XFile_Grid = 4, so 0 and 3 have no member.
    /// The remaining members run consecutively up to Delta = 18. default(ExportFormatTyp) is
    /// therefore the unnamed value 0.
    /// </summary>
    public enum ExportFormatTyp
    {
        VWF_Separated = 1,
        VWF,
        XFile_Grid = 4,
        OpenWarp_Grid,
        MIPS,
        Pulse,
        MPCDI_V1,
        MPCDI_V2,
        SGC,
        EXR,
        DISI,
        DISI_X,
        NLIM,
        CalibData_File,
        Warper4k,
        Norxe,
        Delta
    };

    /// <summary>
    /// SemanticTyp and SettingsFlag are plain ints, so no particular enum is tied to them at
    /// compile time. Implementers and callers cast to and from the enum they use.
    /// </summary>
    public interface IElementIdent
    {
        // return the unique identify number
        int ID
        {
            get;
        }

        // get the used semantic enumeration typ
        int SemanticTyp
        {
            get;
        }

        // set|get the settings flag field - with the representated semantic enumeration typ
        int SettingsFlag
        {
            get;
            set;
        }
    };

    /// <summary>
    /// Bit form of ItemAreaSettingTyp, where bit n corresponds to position n; All = 7.
    /// </summary>
    public enum ItemAreaSettingFlag
    {
        None = 0,
        Item_Add = 1,
        Item_Remove = 2,
        Hidden = 4,
        All = Item_Add | Item_Remove | Hidden
    };

    /// <summary>
    /// Positions of the ItemAreaSettingFlag bits: Item_Add 0 gives bit 1, Hidden 2 gives bit 4.
    /// </summary>
    public enum ItemAreaSettingTyp
    {
        Item_Add = 0,
        Item_Remove,
        Hidden,
        Undef
    };

    /// <summary>
    /// LocalDisplay is an alias for Desktop_Displays (9), and Undef is 17.
    /// </summary>
    public enum ItemAreaTyp
    {
        Unspecific,
        View,
        Common,
        Explicit_Image_Device,
        Signal_Image_Input,
        Signal_Image_Output,
        Signal_Light_Input,
        Signal_Light_Output,
        Network_Adapter,
        Desktop_Displays,
        Surface_Define,
        Camera_Pose,
        Signal_Data_Input,
        Signal_Data_Output,
        Eyepoint_Pose,
        Canvas,
        Helper_Data,
        Undef,
        LocalDisplay = Desktop_Displays
    };

    public enum ItemClassTyp
    {
        Unspecific,
        Control_Unit,
        Signal_Handler,
        Helper,
        Interface,
        Undef
    };


    /// <summary>
    /// Only one bit exists, so All equals Fix (1).
    /// </summary>
    public enum ItemSettingFlag
    {
        None = 0,
        Fix = 1,
        All = Fix
    };

    /// <summary>
    /// Position of the ItemSettingFlag bit. Undef is set explicitly to 1, one past the only
    /// position.
    /// </summary>
    public enum ItemSettingTyp
    {
        Fix = 0,
        Undef = 1,
    };


    /// <summary>
    /// Values run 0 to 4 in declaration order, so reordering members changes the stored numbers.
    /// </summary>
    public enum ItemState
    {
        Empty,
        Created,
        Constructed,
        Ready,
        Undef
    };


    /// <summary>
    /// TransferInterface aliases Signal_Transfer (2) and adds no new value.
    /// </summary>
    public enum ItemSubClassTyp
    {
        Unspecific,
        Unit_Computer,
        Signal_Transfer,
        Signal_Converter,
        Signal_Transceiver,
        Helper_Organisation,
        Helper_Data,
        Undef,
        TransferInterface = Signal_Transfer
    };

    /// <summary>
    /// Every member after Undef (22) is an alias of an earlier member, so none adds a new number.
    /// ImgSignalIn and ImgSignalOut alias the light-signal interfaces (10 and 11), while
    /// itInterfaceImageIn and itInterfaceImageOut alias the image-signal ones (8 and 9).
    /// </summary>
    public enum ItemTyp
    {
        Unspecific,
        Computer,
        Projector,
        Display,
        Camera_Network,
        Description,
        Transfer_Image_Signal,
        Transfer_Light_Signal,
        Interface_Image_Signal_In,
        Interface_Image_Signal_Out,
        Interface_Light_Signal_In,
        Interface_Light_Signal_Out,
        Interface_Network,
        Surface_Regular,
        Transfer_Network_Signal,
        Helper_Eye_Point,
        Interface_Data_Signal_In,
        Interface_Data_Signal_Out,
        Transfer_Data_Signal,
        Helper_Description,
        Network_Switch,
        Helper_Export,
        Undef,
        Node_Computer = Computer,
        itMonitor = Display,
        itVirtualScreen = Projector,
        itNetworkSwitch = Network_Switch,
        itEyePoint = Helper_Eye_Point,
        itExportParam = Helper_Export,
        itNetworkCable = Transfer_Network_Signal,
        itTransferData = Transfer_Data_Signal,
        itTransferImage = Transfer_Image_Signal,
        itTransferLight = Transfer_Light_Signal,
        itInterfaceDataIn = Interface_Data_Signal_In,
        itInterfaceDataOut = Interface_Data_Signal_Out,
        itInterfaceImageIn = Interface_Image_Signal_In,
        itInterfaceImageOut = Interface_Image_Signal_Out,
        itInterfaceLightIn = Interface_Light_Signal_In,
        itInterfaceLightOut = Interface_Light_Signal_Out,
        itInterfaceNetworkAdapter = Interface_Network,
        DataStreamIn = Interface_Data_Signal_In,
        DataStreamOut = Interface_Data_Signal_Out,
        ImgSignalIn = Interface_Light_Signal_In,
        ImgSignalOut = Interface_Light_Signal_Out,
        NetworkAdapter = Interface_Network
    }

    public enum NativeWarpDisplayDimTyp
    {
        Unchanged,
        Explicit,
        Auto,
        Auto_Individual,
        Undef
    };

    /// <summary>
    /// Underscored and camel-case names both exist for the same events. Undef is 14, and every
    /// member after it aliases a value from 1 to 13.
    /// </summary>
    public enum NotifyEvent
    {
        Unspecific,
        Design_New,
        Item_Created,
        Item_Destroyed,
        Paramgroup_Created,
        Paramgroup_Destroyed,
        Paramgroup_Changed,
        Param_Created,
        Param_Destroyed,
        Param_Changed,
        NetClient_Added,
        NetClient_Removed,
        NetClient_Changed,
        Area_Changed,
        Undef,
        ProjectDesignNew = Design_New,
        ItemCreated = Item_Created,
        ItemDestroyed = Item_Destroyed,
        ParamGroupCreated = Paramgroup_Created,
        ParamGroupDestroyed = Paramgroup_Destroyed,
        ParamGroupChanged = Paramgroup_Changed,
        ParamCreated = Param_Created,
        ParamDestroyed = Param_Destroyed,
        ParamChanged = Param_Changed,
        NetClientAdded = NetClient_Added,
        NetClientRemoved = NetClient_Removed,
        NetClientChanged = NetClient_Changed,
        AreaChanged = Area_Changed

    };

    /// <summary>
    /// Bit positions for NotifyEventDataFlag: GUID 0 gives 1, ID2 3 gives 8.
    /// </summary>
    public enum NotifyEventData
    {
        GUID = 0,
        ID = 1,
        Typ_Idx = 2,
        ID2 = 3,
        UNDEF = 4
    };

    /// <summary>
    /// Masks are combined with |. For example, ID | Typ_Idx = 2 | 4 = 6, and All = 15.
    /// </summary>
    public enum NotifyEventDataFlag
    {
        None = 0,
        GUID = 1,
        ID = 2,
        Typ_Idx = 4,
        ID2 = 8,
        All = GUID | ID | Typ_Idx | ID2
    };

    /// <summary>
    /// Each single flag is 1 &lt;&lt; its ParamGroupSettingTyp position. The combinations work out
    /// as Inherit_Ability_All = 3, Transform_Ability_All = 12, Foreign_Data_All = 15 and All = 127.
    /// Read_Only_All = 8 | 16 = 24, so it also includes the Transform_Target bit.
    /// </summary>
    public enum ParamGroupSettingFlag
    {
        None = 0,
        Inherit_From_Inside = 1,
        Inherit_From_Outside = 2,
        Transform_Source = 4,
        Transform_Target = 8,
        Read_Only = 16,
        Hidden = 32,
        Absent = 64,
        Inherit_Ability_All = Inherit_From_Inside | Inherit_From_Outside,
        Transform_Ability_All = Transform_Source | Transform_Target,
        Foreign_Data_All = Inherit_Ability_All | Transform_Ability_All,
        Read_Only_All = Transform_Target | Read_Only,
        All = Foreign_Data_All | Read_Only | Hidden | Absent
    };

    /// <summary>
    /// Positions 0 to 6 of the ParamGroupSettingFlag bits; Undef = 7 lies past the last bit.
    /// </summary>
    public enum ParamGroupSettingTyp
    {
        Inherit_From_Inside = 0,
        Inherit_From_Outside,
        Transform_Source,
        Transform_Target,
        Read_Only,
        Hidden,
        Absent,
        Undef
    };

    /// <summary>
    /// Every member after Undef is an alias of an earlier group value. For example,
    /// VCROS_GridContent and Export_Grid are the same number, and MPCDI equals Export_MPCDI.
    /// </summary>
    public enum ParamGroupTyp
    {
        Unspecific,
        Image,
        Image_Signal_Addon,
        Image_Signal_Plug,
        Item_View,
        Item_Description,
        IP,
        Desktop_Display,
        Surface_Common,
        Surface_Planar_Plane,
        Camera_Pose_Common,
        Camera_View_Perspective,
        Camera_View_Fisheye,
        Model3D_Param_Use,
        Eyepoint_Pose_Common,
        Item_Text,
        Surface_Panadome,
        Surface_Dome,
        Surface_Roundcave,
        Source_Split_Pos,
        Item_Description_Computer,
        Monitor_Panel,
        Surface_Profile,
        Export_Exclude,
        Export_Display_Split,
        Export_Mapping_Special,
        Export_Special,
        Export_Grid,
        Export_Addon,
        Export_Destination,
        Export_Destination_Addon,
        Export_Transfer,
        Export_Transfer_Remote,
        Export_AutoStart,
        Export_Special_API,
        Export_Mapping_VCnt,
        Display_Additional,
        Export_MPCDI,
        Frustum_Special,
        Explicit_Calib_Apply,
        Undef,
        Text = Item_Text,
        ClosedLayerMultiAdapter = Export_Exclude,
        VCROS_DisplaySplit = Export_Display_Split,
        VCROS_MappingSpecial = Export_Mapping_Special,
        VCROS_SpecialContent = Export_Special,
        VCROS_GridContent = Export_Grid,
        VCROS_AddonContent = Export_Addon,
        CVROS_DestinationList = Export_Destination,
        CVROS_DestinationAddonList = Export_Destination_Addon,
        CVROS_TransferChannels = Export_Transfer,
        CVROS_TransferRemote = Export_Transfer_Remote,
        AccelVCROS_AutoStart = Export_AutoStart,
        AccelVCROS_SpecialAPI = Export_Special_API,
        VCROS_MappingVCnt = Export_Mapping_VCnt,
        MPCDI = Export_MPCDI
    };
    /// <summary>
    /// Values follow declaration order from Unspecific = 0, so inserting a member renumbers
    /// everything after it.
    /// </summary>
    public enum ParamMetricTyp
    {
        Unspecific,
        Pixel,
        Bit,
        Millimeter,
        Degree,
        Quantum,
        Per_Second,
        Typ_Image_Signal_Plug,
        Typ_Surface,
        Typ_View_Project,
        Typ_Cull_Mode,
        Yes_No,
        Color_8U,
        Typ_Export_Format,
        Typ_Surface_Profile,
        Typ_Dim_Custom,
        HW_ID,
        Second,
        Typ_Display_Protocol,
        Typ_Display,
        Typ_Warp,
        Typ_Blend,
        Typ_Blacklevel,
        IP,
        Typ_Export_Format_Spezialize,
        List_String,
        Undef
    };

    /// <summary>
    /// Bits 1 to 32 line up with ParamSettingTyp positions 0 to 5. Derived masks: Min_All = 6,
    /// Max_All = 24, Range_All = 30, Interval_Open_All = 20, No_Mark_All = 31, All = 63 and
    /// No_Range_All = 33. Set_MinFirst, Set_MaxLast and DefinedRange reuse Min (2), Max (8) and
    /// Range_All (30). BooleanRange (64), ConstRange (128) and RangeAdapted (256) lie outside All
    /// and have no ParamSettingTyp position.
    /// </summary>
    public enum ParamSettingFlag
    {
        None = 0,
        Unspecific = 1,
        Min = 2,
        Min_Interval_Open = 4,
        Max = 8,
        Max_Interval_Open = 16,
        Mark_Changed = 32,
        Min_All = (Min | Min_Interval_Open),
        Max_All = (Max | Max_Interval_Open),
        Range_All = (Min_All | Max_All),
        Interval_Open_All = (Min_Interval_Open | Max_Interval_Open),
        Mark_All = Mark_Changed,
        No_Mark_All = (Unspecific | Range_All | Interval_Open_All),
        All = (Unspecific | Range_All | Interval_Open_All | Mark_All),
        No_Range_All = (Unspecific | Mark_Changed),
        none = None,
        Set_No = None,
        Set_MinFirst = Min,
        Set_MaxLast = Max,
        DefinedRange = Range_All,
        BooleanRange = 64,
        ConstRange = 128,
        RangeAdapted = 256
    };

    /// <summary>
    /// Positions of the first six ParamSettingFlag bits. For example, Max = 3 corresponds to the
    /// flag value 8.
    /// </summary>
    public enum ParamSettingTyp
    {
        Unspecific = 0,
        Min,
        Min_Interval_Open,
        Max,
        Max_Interval_Open,
        Mark_Changed,
        Undef
    }

    public enum ParamStructureTyp
    {
        Unspecific,
        Single,
        Dimension_WH,
        Dimension_RC,
        Rectangle_LTRB,
        Position_XY,
        Position_XYZ,
        Tesselation_HV,
        Tesselation_WH,
        Rotation_XYZ,
        Range_FL,
        Range_NF,
        Color_RGB,
        Undef
    };

    public enum ParamTransformTyp
    {
        Unspecific,
        DesktopDisplay_To_Image_Signal,
        Undef
    };

    /// <summary>
    /// Undef is not the highest value here. ReceipeName, JobName, RemoteClientIp and
    /// RemoteClientDhcpStatic follow it and are numbered Undef + 1 to Undef + 4. The members after
    /// those are aliases of earlier values.
    /// </summary>
    public enum ParamTyp
    {
        Unspecific,
        Px_Width,
        Px_Height,
        Bpp,
        Fps,
        Image_Signal_Plug,
        Float_Bound_Left,
        Float_Bound_Top,
        Float_Bound_Right,
        Float_Bound_Bottom,
        Name,
        Ip_Address,
        Px_Pos_X,
        Px_Pos_Y,
        Split_Rows,
        Split_Cols,
        Surface_Typ,
        Switch_Outside_Model,
        Millimeter_Radius,
        Millimeter_Width,
        Millimeter_Height,
        Angle_Delta_Horizontal,
        Angle_Delta_Vertical,
        Angle_Bound_Left,
        Angle_Bound_Right,
        Angle_Bound_Top,
        Angle_Bound_Bottom,
        Angle_Latitiude_First,
        Angle_Latitiude_Last,
        Millimeter_Delta_Width,
        Millimeter_Delta_Height,
        Filename,
        View_Project_Typ,
        Millimeter_Eye_Point_X,
        Millimeter_Eye_Point_Y,
        Millimeter_Eye_Point_Z,
        Angle_Rotate_X,
        Angle_Rotate_Y,
        Angle_Rotate_Z,
        Millimeter_Clip_Near,
        Millimeter_Clip_Far,
        Relative_Center_X,
        Relative_Center_Y,
        Angle_FoV_X,
        Img_Ratio,
        Open_Angle,
        Px_Border,
        Cull_Mode_Typ,
        Scale_Factor,
        Switch_Transform_Suppress_Root,
        Switch_TC_Normalize,
        Switch_TC_Invert_U,
        Switch_TC_Invert_V,
        Text,
        Size,
        Color_Channel_Red,
        Color_Channel_Green,
        Color_Channel_Blue,
        Switch_Master,
        Switch_Fix_Param_Device,
        Switch_No_Warp,
        Switch_No_Blend,
        Switch_No_Mask,
        Switch_No_Blacklevel,
        Switch_Export_to_Master,
        Switch_Display_Splits_Keep,
        Switch_Display_Splits_Blank_Unused,
        Switch_Export_Warp_3D,
        Switch_Virtual_Content_Rectangle,
        Switch_Filename_Exact,
        Grid_Rows,
        Grid_Columns,
        Projector_Gamma,
        Destination_Path,
        File_Prefix,
        Export_Format,
        Switch_No_VC,
        Switch_Display_Splits_Scale,
        Switch_Extended_Definition_File,
        Switch_Silent,
        Switch_No_Auto_File_Creation,
        Switch_Use_Base_Data_Path,
        Switch_Post_Process,
        Surface_Profile,
        Switch_File_Transfer,
        Switch_File_Backup,
        Px_Width_Custom,
        Px_Height_Custom,
        Px_Dim_Custom_Typ,
        Switch_Native_Warp,
        HW_ID,
        HW_ID_String,
        NW_Tesselation_Quantum,
        Switch_Apply_On_Startup,
        Second_Wait,
        Switch_Merge_All,
        Second_Access,
        Link_Destination,
        Link_Description,
        Switch_File_Transfer_All,
        Display_Protocol,
        Switch_Frustum_Nice,
        Switch_Frustum_Symmetric,
        Switch_MPCDI_Forward,
        Switch_MPCDI_TopDown,
        Switch_MPCDI_Display_Size,
        Switch_MPCDI_Separate_File,
        Switch_MPCDI_Rotate,
        Display_Typ,
        Warp_Typ,
        Blend_Typ,
        Blacklevel_Typ,
        Parent_IP_Address,
        Filename_Node_Image,
        Switch_Node_Default_CalibMaster,
        Data_IP_Address,
        Data_JSON,
        Px_Overlap_X,
        Px_Overlap_Y,
        Switch_CntSpace_Blending,
        Export_Format_Spezialize,
        Switch_Fix_Display_Sel,
        Display_ID_List,
        Filename_Source,
        Raw_Flag_ExtCalib,
        Native_Warp_Feature,
        OS_ID_String,
        Switch_Use,
        Undef,
        ReceipeName,
        JobName,
        RemoteClientIp,
        RemoteClientDhcpStatic,
        Normal = Unspecific,
        undefined = Undef,
        FileName = Filename,
        IPaddress = Ip_Address,
        FileDirectory = Destination_Path,
        _Description = Text,
        _UsedRessources_First = Link_Destination,
        _UsedRessources_First_Name = Link_Description,
        DesktopDisplay_Name = Name,
        DesktopDisplay_Rows = Split_Rows,
        DesktopDisplay_Cols = Split_Cols,
        DesktopDisplay_Width = Px_Width,
        DesktopDisplay_Height = Px_Height,
        DesktopDisplay_PosX = Px_Pos_X,
        DesktopDisplay_PosY = Px_Pos_Y,
        DesktopDisplay_CustomDimType = Px_Dim_Custom_Typ,
        DesktopDisplay_CustomWidth = Px_Width_Custom,
        DesktopDisplay_CustomHeight = Px_Height_Custom,
        DesktopDisplay_NativeWarp = Switch_Native_Warp,
        DesktopDisplay_TesselationQ = NW_Tesselation_Quantum
    }
    /// <summary>
    /// Aliases give several names per type: Float and floating are F32, Double and real are F64,
    /// and String is Ptr_WChar, not Ptr_Char.
    /// </summary>
    public enum ParamValTyp
    {
        Unspecific,
        I8,
        I16,
        I32,
        I64,
        UI8,
        UI16,
        UI32,
        UI64,
        F32,
        F64,
        Char,
        WChar,
        Bool,
        Ptr_Char,
        Ptr_WChar,
        Undef,
        undefined = Undef,
        SignedByte = I8,
        SignedWord = I16,
        SignedInt = I32,
        SignedLong = I64,
        UnsignedByte = UI8,
        UnsignedWord = UI16,
        UnsignedInt = UI32,
        UnsignedLong = UI64,
        Float = F32,
        floating = F32,
        Double = F64,
        real = F64,
        String = Ptr_WChar
    }

    /// <summary>
    /// Bit n matches SignalClassTyp position n, so Image (position 1) is 2 and Data (position 6) is
    /// 64; All = 127.
    /// </summary>
    public enum SignalClassFlag
    {
        None = 0,
        Unspecific = 1,
        Image = 2,
        Light = 4,
        Audio = 8,
        Sound = 16,
        Network = 32,
        Data = 64,
        All = Unspecific | Image | Light | Audio | Sound | Network | Data
    };

    /// <summary>
    /// Positions of the SignalClassFlag bits; Undef = 7.
    /// </summary>
    public enum SignalClassTyp
    {
        Unspecific = 0,
        Image,
        Light,
        Audio,
        Sound,
        Network,
        Data,
        Undef
    };

    /// <summary>
    /// All = In | Out = 3, and sdOut is an alias of Out (2).
    /// </summary>
    public enum SignalDirectionFlag
    {
        None = 0,
        In = 1,
        Out = 2,
        All = (In | Out),
        sdOut = Out
    };

    public enum SignalDirectionTyp
    {
        In = 0, // Useable as input
        Out = 1, // Produces output
        Undef
    };

    /// <summary>
    /// Network aliases Limit_Normal (3), so USB is 4 and Undef is 5.
    /// </summary>
    public enum SignalImagePlugTyp
    {
        Unspecific,
        HDMI,
        DP,
        Limit_Normal,
        Network = Limit_Normal,
        USB,
        Undef
    };

    /// <summary>
    /// Order must stay in step with SurfaceHlp.clSurfaceProfileTypDesc, which is indexed by these
    /// values.
    /// </summary>
    public enum SurfaceProfileTyp
    {
        Unspecific,
        Pure_2D,
        Pure_3D,
        Undef
    };

    /// <summary>
    /// Order must stay in step with SurfaceHlp.clSurfaceTypDesc. Here Planar_Plane (1) is shown as
    /// "Flat", Round_Cave (2) as "Cylinder" and Arbitrary (5) as "Custom Model".
    /// </summary>
    public enum SurfaceTyp
    {
        Unspecific,
        Planar_Plane,
        Round_Cave,
        Dome,
        Panadome,
        Arbitrary,
        Undef
    };

}
