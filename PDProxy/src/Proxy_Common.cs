using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using CmnHlp;

namespace PDProxy
{
  #region transfer - simple
  /// <summary>
  /// simple datatype - refers to external created data (by designer)
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Unicode)]
  public struct PD_SimpleDataList
  {
    #region nested types
    #region enumerations
    /// <summary>
    /// The numeric values cross the native boundary as a 4-byte integer, so the order of the
    /// members must match the designer side; inserting a member in the middle would shift every
    /// later value.
    /// </summary>
    public enum ElementTyp
    {
      Unspecific = 0,
      Id,
      Guid,
      Notify_Event,
      Info_Common,
      Value_Str_Param_Simple,
      Value_Str_Param,
      Info_Paramgroup_Transform,
      Info_NetClient,
      Semantic_Typ,
      Char_List,
      UInt64_List,
      Undef,
    }
    #endregion
    #endregion

    #region public fields (transfer)
    /// <summary>
    /// type of element in list
    /// </summary>
    [MarshalAs(UnmanagedType.I4)]
    public ElementTyp _tEl;

    /// <summary>
    /// size of element list
    /// </summary>
    [MarshalAs(UnmanagedType.U8)]
    public UInt64 _ListSz;

    /// <summary>
    /// pointer to data block
    /// </summary>
    public IntPtr _ListPtr;
    #endregion

    #region properties
    /// <summary>
    /// Each As... property returns null unless the list carries exactly the requested element type
    /// and at least one element, so callers must check for null before use.
    /// </summary>
    public Int32[] AsIdList
    { get { return AsList<Int32>(ElementTyp.Id); } }

    public Int32[] AsSemanticTypList
    { get { return AsList<Int32>(ElementTyp.Semantic_Typ); } }

    public Guid[] AsGuidList
    { get { return AsList<Guid>(ElementTyp.Guid); } }

    /// <summary>
    /// Reads the same Guid-typed block as AsGuidList, only into the SimpleGUID layout; both depend
    /// on the element type being Guid.
    /// </summary>
    public SimpleGUID[] AsSimpleGUIDList
    { get { return AsList<SimpleGUID>(ElementTyp.Guid); } }

    public PD_ElementInfo_Common[] AsElementInfoCommonList
    { get { return AsList<PD_ElementInfo_Common>(ElementTyp.Info_Common); } }

    public PD_ParamValueStr[] AsParamValueStrList
    { get { return AsList<PD_ParamValueStr>(ElementTyp.Value_Str_Param); } }

    public PD_ElementInfo_ParamGroupTransform[] AsParamGroupTransformList
    { get { return AsList<PD_ElementInfo_ParamGroupTransform>(ElementTyp.Info_Paramgroup_Transform); } }

    public PD_NetClient_Info[] AsNetClientInfoList
    { get { return AsList<PD_NetClient_Info>(ElementTyp.Info_NetClient); } }

    public char[] AsCharList
    {
      get
      {
        UInt16[] lChr = AsList<UInt16>(ElementTyp.Char_List);
        return null == lChr ? null : Array.ConvertAll(lChr, c => (char)c);
      }
    }

    public UInt64[] AsUInt64List
    { get { return AsList<UInt64>(ElementTyp.UInt64_List); } }

    public UInt64 ListSz
    { get { return _ListSz; } }

    public ElementTyp ElTyp
    { get { return _tEl; } }
    #endregion

    #region private help
    /// <summary>
    /// Copies the native block element by element into a managed array; the pointer is only read
    /// here and the memory stays owned by the designer.
    /// </summary>
    private T_[] AsList<T_>(ElementTyp tEl) where T_ : struct
    {
      // test som parameter
      if (0 >= _ListSz || _tEl != tEl) return null;

      // Works on a copy of the pointer so the struct's own _ListPtr is never advanced.
      IntPtr t_Ptr = _ListPtr;

      // memory allocation for result-list
      List<T_> tList = new List<T_>(new T_[_ListSz]);

      // loop trough list
      for (UInt64 u_El = 0; u_El < _ListSz; u_El++)
      {
        // The cast to int limits the usable list size to Int32.MaxValue elements; a larger _ListSz
        // would overflow the index.
        tList[(int)u_El] = (T_)Marshal.PtrToStructure(t_Ptr, typeof(T_));
        // The stride is the marshalled size of T_, so with Pack = 1 the native elements must be
        // laid out without padding; for example twelve bytes per PD_ElementInfo_Common with its
        // three Int32 fields.
        t_Ptr += Marshal.SizeOf((T_)tList[(int)u_El]);
      }

      // Returns a fresh managed array, so the result remains valid after the native block is
      // released.
      return tList.ToArray();
    }
    #endregion
  }

  #region info (sub structs)
  /// <summary>
  /// object identification (ID + semantic)
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Unicode)]
  public struct PD_ElementInfo_Common : IElementIdent
  {
    #region public fields (transfer)
    /// <summary>
    /// the element ID value
    /// </summary>
    [MarshalAs(UnmanagedType.I4)]
    public Int32 _ID;

    /// <summary>
    /// the element semantic type
    /// </summary>
    [MarshalAs(UnmanagedType.I4)]
    public Int32 _tSemantic;

    /// <summary>
    /// the element settings flags
    /// </summary>
    [MarshalAs(UnmanagedType.I4)]
    public Int32 _fSettings;
    #endregion

    #region static members
    /// <summary>
    /// returns empty data object (for initialisation)
    /// </summary>
    public static readonly PD_ElementInfo_Common Empty =
      new PD_ElementInfo_Common();
    #endregion

    #region properties - interface
    /// <summary>
    /// access: id
    /// </summary>
    public Int32 ID
    { get { return _ID; } }

    /// <summary>
    /// access: semantic typ
    /// </summary>
    public Int32 SemanticTyp
    { get { return _tSemantic; } }

    /// <summary>
    /// access: specific settings
    /// </summary>
    public Int32 SettingsFlag
    { get { return _fSettings; } set { _fSettings = value; } }
    #endregion

    #region static help - parameters
    /// <summary>
    /// help to find a parameter semantic element in a given list
    /// </summary>
    public static bool IsInList_ByTyp(ref UInt64 offs, PD_ElementInfo_Common[] lInfo, UInt64 qInfo, Int32 tSemantic)
    {
      // With a null list the method returns false and leaves offs unchanged.
      if (null != lInfo)
      {
        // offs is overwritten by the search; on success it holds the index of the first match, and
        // on a miss inside a non-null list it ends at qInfo. qInfo must not exceed the array
        // length, or indexing throws.
        for (offs = 0; offs < qInfo; offs++)
        {
          // Only the semantic type is compared; if several entries share it, the first one wins.
          if (lInfo[offs]._tSemantic != tSemantic) continue;

          // found
          return true;
        }
      }

      // not found
      return false;
    }
    #endregion
  }

  /// <summary>
  /// Parameter value carried as text together with its identity and value type; the text buffer is
  /// fixed at 1024 characters in the native layout.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Unicode)]
  public struct PD_ParamValueStr : IElementIdent
  {
    #region public fields (transfer)
    /// <summary>
    /// value id
    /// </summary>
    [MarshalAs(UnmanagedType.I4)]
    public Int32 _ID;

    /// <summary>
    /// semantic typ
    /// </summary>
    [MarshalAs(UnmanagedType.I4)]
    public Int32 _tSemantic;

    /// <summary>
    /// specific settings flag
    /// </summary>
    [MarshalAs(UnmanagedType.I4)]
    public Int32 _fSettings;

    /// <summary>
    /// id of linked element
    /// </summary>
    [MarshalAs(UnmanagedType.I4)]
    public Int32 _LinkID;

    /// <summary>
    /// type of content value
    /// </summary>
    [MarshalAs(UnmanagedType.I4)]
    public ParamValTyp _tValParam;

    /// <summary>
    /// value as text
    /// </summary>
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1024)]
    public String _strVal;
    #endregion

    #region declarations
    /// <summary>
    /// Must match SizeConst of _strVal; this value is not used by the marshaller itself.
    /// </summary>
    private static readonly UInt32 cValStrQ = 1024;

    /// <summary>
    /// returns empty data object (for initialisation)
    /// </summary>
    public static readonly PD_ParamValueStr Empty =
      new PD_ParamValueStr(true);
    #endregion

    #region construction
    /// <summary>
    /// The argument is ignored; any call yields the same empty state, with -1 marking an unset id
    /// or link.
    /// </summary>
    public PD_ParamValueStr(bool bClear)
    {
      _ID = -1;
      _tSemantic = (int)ParamTyp.Unspecific;
      _fSettings = (int)ParamSettingFlag.None;

      _LinkID = -1;
      _tValParam = ParamValTyp.Unspecific;
      _strVal = string.Empty;
    }
    #endregion

    #region properties - interface
    /// <summary>
    /// access: id
    /// </summary>
    public Int32 ID
    { get { return _ID; } }

    /// <summary>
    /// access: semantic typ
    /// </summary>
    public Int32 SemanticTyp
    { get { return _tSemantic; } }

    /// <summary>
    /// access: settings flags
    /// </summary>
    public Int32 SettingsFlag
    { get { return _fSettings; } set { _fSettings = value; } }

    /// <summary>
    /// access: linked object id
    /// </summary>
    public Int32 LinkID
    { get { return _LinkID; } }

    /// <summary>
    /// access: parameter value typ
    /// </summary>
    public ParamValTyp ParamValTyp
    { get { return _tValParam; } }

    /// <summary>
    /// access: value as string
    /// </summary>
    public String Value
    { get { return _strVal; } }
    #endregion
  }

  /// <summary>
  /// Same layout as PD_ParamValueStr but with a 32-character text buffer, so longer values are cut
  /// off on marshalling.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Unicode)]
  public struct PD_ParamValueStr_Simple : IElementIdent
  {
    #region public fields (transfer)
    /// <summary>
    /// value id
    /// </summary>
    [MarshalAs(UnmanagedType.I4)]
    public Int32 _ID;

    /// <summary>
    /// semantic typ
    /// </summary>
    [MarshalAs(UnmanagedType.I4)]
    public Int32 _tSemantic;

    /// <summary>
    /// specific settings flag
    /// </summary>
    [MarshalAs(UnmanagedType.I4)]
    public Int32 _fSettings;

    /// <summary>
    /// id of linked element
    /// </summary>
    [MarshalAs(UnmanagedType.I4)]
    public Int32 _LinkID;

    /// <summary>
    /// type of content value
    /// </summary>
    [MarshalAs(UnmanagedType.I4)]
    public ParamValTyp _tValParam;

    /// <summary>
    /// value as text
    /// </summary>
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
    public String _strVal;
    #endregion

    #region declarations
    /// <summary>
    /// Must be kept equal to the SizeConst of _strVal.
    /// </summary>
    private static readonly uint cValStrQ = 32;

    /// <summary>
    /// returns empty data object (for initialisation)
    /// </summary>
    public static readonly PD_ParamValueStr_Simple Empty =
      new PD_ParamValueStr_Simple(true);
    #endregion

    #region construction
    /// <summary>
    /// The argument is ignored; the fields always receive the empty defaults.
    /// </summary>
    public PD_ParamValueStr_Simple(bool bClear)
    {
      _ID = -1;
      _tSemantic = (int)ParamTyp.Unspecific;
      _fSettings = (int)ParamSettingFlag.None;

      _LinkID = -1;
      _tValParam = ParamValTyp.Unspecific;
      _strVal = string.Empty;
    }
    #endregion

    #region properties - interface
    /// <summary>
    /// access: id
    /// </summary>
    public Int32 ID
    { get { return _ID; } }

    /// <summary>
    /// access: semantic typ
    /// </summary>
    public Int32 SemanticTyp
    { get { return _tSemantic; } }

    /// <summary>
    /// access: settings flags
    /// </summary>
    public Int32 SettingsFlag
    { get { return _fSettings; } set { _fSettings = value; } }

    /// <summary>
    /// access: linked object id
    /// </summary>
    public Int32 LinkID
    { get { return _LinkID; } }

    /// <summary>
    /// access: parameter value typ
    /// </summary>
    public ParamValTyp ParamValTyp
    { get { return _tValParam; } }

    /// <summary>
    /// access: value as string
    /// </summary>
    public String Value
    { get { return _strVal; } }
    #endregion
  }

  /// <summary>
  /// View geometry exchanged as 4-byte floats; the Double properties narrow on write, so precision
  /// beyond Single is lost.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Unicode)]
  public struct PD_CommonViewParam
  {
    #region public fields (transfer)
    /// <summary>
    /// virtual content width
    /// </summary>
    [MarshalAs(UnmanagedType.R4)]
    public Single _CntWidth;

    /// <summary>
    /// virtual content height
    /// </summary>
    [MarshalAs(UnmanagedType.R4)]
    public Single _CntHeight;

    /// <summary>
    /// current scale factor
    /// </summary>
    [MarshalAs(UnmanagedType.R4)]
    public Single _CntScale;

    /// <summary>
    /// current offset (x)
    /// </summary>
    [MarshalAs(UnmanagedType.R4)]
    public Single _CntOffsX;

    /// <summary>
    /// current offset (y)
    /// </summary>
    [MarshalAs(UnmanagedType.R4)]
    public Single _CntOffsY;
    #endregion

    #region static members
    /// <summary>
    /// returns empty data object (for initialisation)
    /// </summary>
    public static readonly PD_CommonViewParam Empty =
      new PD_CommonViewParam(true);
    #endregion

    #region construction
    /// <summary>
    /// bClear selects between a zero-sized content area and a default of 800 by 600; in both cases
    /// scale is 1 and the offsets are 0.
    /// </summary>
    public PD_CommonViewParam(bool bClear)
    {
      // Scale stays at 1 even when cleared, so a cleared view does not scale content to nothing.
      if (bClear)
      {
        _CntWidth = .0F;
        _CntHeight = .0F;

        _CntScale = 1.0F;
        _CntOffsX = .0F;
        _CntOffsY = .0F;
      }
      else
      {
        _CntWidth = 800;
        _CntHeight = 600;

        _CntScale = 1.0F;
        _CntOffsX = .0F;
        _CntOffsY = .0F;
      }
    }
    #endregion

    #region properties - interface
    /// <summary>
    /// access: cnt width
    /// </summary>
    public Double CntWidth
    { get { return _CntWidth; } set { _CntWidth = (Single)value; } }

    /// <summary>
    /// access: cnt height
    /// </summary>
    public Double CntHeight
    { get { return _CntHeight; } set { _CntHeight = (Single)value; } }

    /// <summary>
    /// access: cnt scale
    /// </summary>
    public Double CntScale
    { get { return _CntScale; } set { _CntScale = (Single)value; } }

    /// <summary>
    /// access: cnt offs. x
    /// </summary>
    public Double CntOffsX
    { get { return _CntOffsX; } set { _CntOffsX = (Single)value; } }

    /// <summary>
    /// access: cnt offs. y
    /// </summary>
    public Double CntOffsY
    { get { return _CntOffsY; } set { _CntOffsY = (Single)value; } }
    #endregion
  }

  /// <summary>
  /// subset of passed signaling data
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Unicode)]
  public struct PD_ElementInfo_Transfer
  {
    #region public fields (transfer)
    /// <summary>
    /// guid of attached element
    /// </summary>
    [MarshalAs(UnmanagedType.Struct)]
    public SimpleGUID _Guid;

    /// <summary>
    /// item typ of attached element
    /// </summary>
    [MarshalAs(UnmanagedType.I4)]
    public ItemTyp _tItem;

    /// <summary>
    /// signaling typ of attached element
    /// </summary>
    [MarshalAs(UnmanagedType.I4)]
    public SignalClassTyp _tSignal;

    /// <summary>
    /// guid of attached output interface
    /// </summary>
    [MarshalAs(UnmanagedType.Struct)]
    public SimpleGUID _GuidInterfaceOut;

    /// <summary>
    /// guid of attached input interface
    /// </summary>
    [MarshalAs(UnmanagedType.Struct)]
    public SimpleGUID _GuidInterfaceIn;
    #endregion

    #region static members
    /// <summary>
    /// returns empty data object (for initialisation)
    /// </summary>
    public static readonly PD_ElementInfo_Transfer Empty =
      new PD_ElementInfo_Transfer(true);
    #endregion

    #region construction
    /// <summary>
    /// The argument is ignored; every Guid is set to zero and both types to Unspecific.
    /// </summary>
    public PD_ElementInfo_Transfer(bool bClear)
    {
      _Guid = SimpleGUID.Zero;
      _tItem = ItemTyp.Unspecific;
      _tSignal = SignalClassTyp.Unspecific;
      _GuidInterfaceOut = SimpleGUID.Zero;
      _GuidInterfaceIn = SimpleGUID.Zero;
    }
    #endregion

    #region properties - interface
    /// <summary>
    /// access: guid
    /// </summary>
    public Guid GUID
    { get { return _Guid.GUID; } }

    /// <summary>
    /// access: item typ
    /// </summary>
    public ItemTyp ItemTyp
    { get { return _tItem; } }

    /// <summary>
    /// access: signalling typ
    /// </summary>
    public SignalClassTyp SignalClassTyp
    { get { return _tSignal; } }

    /// <summary>
    /// access: output guid
    /// </summary>
    public Guid GUIDInterfaceOut
    { get { return _GuidInterfaceOut.GUID; } }

    /// <summary>
    /// access: input guid
    /// </summary>
    public Guid GUIDInterfaceIn
    { get { return _GuidInterfaceIn.GUID; } }
    #endregion
  }

  /// <summary>
  /// additional data on virtual parameter groups
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Unicode)]
  public struct PD_ElementInfo_ParamGroupTransform
  {
    #region public fields (transfer)
    // basic
    [MarshalAs(UnmanagedType.Struct)]
    public PD_ElementInfo_Common _ParamTransID;

    // source
    [MarshalAs(UnmanagedType.Struct)]
    public PD_ElementInfo_Common _SrcParamGroupID;

    /// <summary>
    /// Each nested PD_ElementInfo_Common adds three Int32 values to the packed layout, so the field
    /// order must follow the native struct.
    /// </summary>
    [MarshalAs(UnmanagedType.Struct)]
    public PD_ElementInfo_Common _SrcAreaID;

    /// <summary>
    /// Reordering any field here breaks the byte offsets expected by the native side.
    /// </summary>
    [MarshalAs(UnmanagedType.Struct)]
    public SimpleGUID _SrcItemGUID;

    /// <summary>
    /// Marshalled as I4, so ItemTyp values must fit the native enumeration.
    /// </summary>
    [MarshalAs(UnmanagedType.I4)]
    public ItemTyp _SrcItemTyp;

    // destination
    [MarshalAs(UnmanagedType.Struct)]
    public PD_ElementInfo_Common _DstParamGroupID;

    /// <summary>
    /// The destination block mirrors the source block field for field.
    /// </summary>
    [MarshalAs(UnmanagedType.Struct)]
    public PD_ElementInfo_Common _DstAreaID;

    /// <summary>
    /// Guid of the destination item, in the same position relative to its block as the source item
    /// Guid.
    /// </summary>
    [MarshalAs(UnmanagedType.Struct)]
    public SimpleGUID _DstItemGUID;

    /// <summary>
    /// Last field of the packed layout.
    /// </summary>
    [MarshalAs(UnmanagedType.I4)]
    public ItemTyp _DstItemTyp;
    #endregion

    #region static members
    /// <summary>
    /// returns empty data object (for initialisation)
    /// </summary>
    public static readonly PD_ElementInfo_ParamGroupTransform Empty =
      new PD_ElementInfo_ParamGroupTransform(true);
    #endregion

    #region construction
    /// <summary>
    /// The argument is ignored; the nested infos take PD_ElementInfo_Common.Empty, which has all
    /// fields at zero.
    /// </summary>
    public PD_ElementInfo_ParamGroupTransform(bool bClear)
    {
      _ParamTransID = PD_ElementInfo_Common.Empty;

      _SrcParamGroupID = PD_ElementInfo_Common.Empty;
      _SrcAreaID = PD_ElementInfo_Common.Empty;
      _SrcItemGUID = SimpleGUID.Zero;
      _SrcItemTyp = ItemTyp.Unspecific;

      _DstParamGroupID = PD_ElementInfo_Common.Empty;
      _DstAreaID = PD_ElementInfo_Common.Empty;
      _DstItemGUID = SimpleGUID.Zero;
      _DstItemTyp = ItemTyp.Unspecific;
    }
    #endregion

    #region properties - interface
    /// <summary>
    /// access: param transform id
    /// </summary>
    public PD_ElementInfo_Common ParamTransID
    { get { return _ParamTransID; } }

    /// <summary>
    /// access: src paramgroup id
    /// </summary>
    public PD_ElementInfo_Common SrcParamGroupID
    { get { return _SrcParamGroupID; } }

    /// <summary>
    /// access: src area id
    /// </summary>
    public PD_ElementInfo_Common SrcAreaID
    { get { return _SrcAreaID; } }

    /// <summary>
    /// access: src item ident
    /// </summary>
    public SimpleGUID SrcItemGUID
    { get { return _SrcItemGUID; } }

    /// <summary>
    /// access: src item typ
    /// </summary>
    public ItemTyp SrcItemTyp
    { get { return _SrcItemTyp; } }

    /// <summary>
    /// access: dst paramgroup id
    /// </summary>
    public PD_ElementInfo_Common DstParamGroupID
    { get { return _DstParamGroupID; } }

    /// <summary>
    /// access: dst area id
    /// </summary>
    public PD_ElementInfo_Common DstAreaID
    { get { return _DstAreaID; } }

    /// <summary>
    /// access: dst item ident
    /// </summary>
    public SimpleGUID DstItemGUID
    { get { return _DstItemGUID; } }

    /// <summary>
    /// access: dst item typ
    /// </summary>
    public ItemTyp DstItemTyp
    { get { return _DstItemTyp; } }
    #endregion
  }

  /// <summary>
  /// Network client info with the IP text held in a fixed buffer of 72 characters.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Unicode)]
  public struct PD_NetClient_Info
  {
    #region public fields
    /// <summary>
    /// id of network stream client
    /// </summary>
    [MarshalAs(UnmanagedType.U4)]
    public UInt32 _ID;

    /// <summary>
    /// ip address as text
    /// </summary>
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 72)]
    public String _IP;

    /// <summary>
    /// assigned stream slot
    /// </summary>
    [MarshalAs(UnmanagedType.Struct)]
    public SimpleGUID _AssignedItemGUID;
    #endregion

    #region static members
    /// <summary>
    /// returns empty data object (for initialisation)
    /// </summary>
    public static readonly PD_NetClient_Info Empty =
      new PD_NetClient_Info(true);
    #endregion

    #region construction
    /// <summary>
    /// UInt32.MaxValue marks an unassigned client id.
    /// </summary>
    public PD_NetClient_Info(bool bClear)
    {
      // Unassigned marker, since this id is unsigned and cannot take -1.
      _ID = UInt32.MaxValue;
      _IP = String.Empty;
      _AssignedItemGUID = SimpleGUID.Zero;
    }
    #endregion

    #region properties
    /// <summary>
    /// access: id
    /// </summary>
    public UInt32 ID
    { get { return _ID; } }

    /// <summary>
    /// access: ip
    /// </summary>
    public String IP
    { get { return _IP; } }

    /// <summary>
    /// access: assigned guid
    /// </summary>
    public SimpleGUID AssignedItemGUID
    { get { return _AssignedItemGUID; } }
    #endregion
  }

  /// <summary>
  /// Value range of a parameter, with min and max as text; each is limited to 32 characters.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Unicode)]
  public struct PD_ParamInfo_RangeStr : IElementIdent
  {
    #region public fields (transfer)
    /// <summary>
    /// value id
    /// </summary>
    [MarshalAs(UnmanagedType.I4)]
    public Int32 _ID;

    /// <summary>
    /// semantic typ
    /// </summary>
    [MarshalAs(UnmanagedType.I4)]
    public Int32 _tSemantic;

    /// <summary>
    /// specific settings flag
    /// </summary>
    [MarshalAs(UnmanagedType.I4)]
    public Int32 _fSettings;

    /// <summary>
    /// id of linked element
    /// </summary>
    [MarshalAs(UnmanagedType.I4)]
    public Int32 _LinkID;

    /// <summary>
    /// type of content value
    /// </summary>
    [MarshalAs(UnmanagedType.I4)]
    public ParamValTyp _tValParam;

    /// <summary>
    /// min. value as text
    /// </summary>
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
    public String _strMin;

    /// <summary>
    /// max. value as text
    /// </summary>
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
    public String _strMax;
    #endregion

    #region declarations
    /// <summary>
    /// Must match SizeConst of _strMin and _strMax.
    /// </summary>
    private static readonly uint cValStrQ = 32;

    /// <summary>
    /// returns empty data object (for initialisation)
    /// </summary>
    public static readonly PD_ParamInfo_RangeStr Empty =
      new PD_ParamInfo_RangeStr(true);
    #endregion

    #region construction
    /// <summary>
    /// The argument is ignored; it yields the empty state with ids at -1.
    /// </summary>
    public PD_ParamInfo_RangeStr(bool bClear)
    {
      _ID = -1;
      _tSemantic = (int)ParamTyp.Unspecific;
      _fSettings = (int)ParamSettingFlag.None;

      _LinkID = -1;
      _tValParam = ParamValTyp.Unspecific;
      _strMin = string.Empty;
      _strMax = string.Empty;
    }
    #endregion

    #region properties - interface
    /// <summary>
    /// access: id
    /// </summary>
    public Int32 ID
    { get { return _ID; } }

    /// <summary>
    /// access: semantic typ
    /// </summary>
    public Int32 SemanticTyp
    { get { return _tSemantic; } }

    /// <summary>
    /// access: settings flags
    /// </summary>
    public Int32 SettingsFlag
    { get { return _fSettings; } set { _fSettings = value; } }

    /// <summary>
    /// access: linked object id
    /// </summary>
    public Int32 LinkID
    { get { return _LinkID; } }

    /// <summary>
    /// access: parameter value typ
    /// </summary>
    public ParamValTyp ParamValTyp
    { get { return _tValParam; } }

    /// <summary>
    /// access: value min. as string
    /// </summary>
    public String MinValue
    { get { return _strMin; } }

    /// <summary>
    /// access: value max. as string
    /// </summary>
    public String MaxValue
    { get { return _strMax; } }
    #endregion
  }
  #endregion
  #endregion
}
