// Stand-in for the native project-design engine (PDProxy.DllProxy.Instance and the engine dll behind it),
// which the tree lacks. It keeps the items, areas, parameter groups, parameters and connections it is
// asked to create, answers the queries from them, raises the notify callbacks and saves/loads them as
// an XML design file. It is compiled into the PDProxy assembly (PDProxy/PDProxy.csproj).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using System.Xml.Linq;
using CommonHelper_UI;

namespace PDProxy
{
  public sealed class DllProxy
  {
    public static readonly DllProxy Instance = new DllProxy();

    class Param { public int ID, Typ, Flags; public ParamValTyp ValTyp; public string Value, Min, Max; }
    class Group { public int ID, Typ, Flags; public List<Param> Params = new List<Param>(); }
    class Area { public int ID, Typ, Flags; public List<Group> Groups = new List<Group>(); public List<Guid> Sub = new List<Guid>(); }
    class Item
    {
      public Guid GUID, Parent, In, Out; public ItemTyp Typ; public int Settings, ParentArea = -1;
      public List<Area> Areas = new List<Area>();
    }
    class Transform { public int ID, Src, Dst; }

    readonly Dictionary<long, EventNotifyCB> _CB = new Dictionary<long, EventNotifyCB>();
    readonly List<Item> _Items = new List<Item>();
    readonly List<Transform> _Transforms = new List<Transform>();
    Guid _Design = Guid.NewGuid();
    string _FileName = string.Empty;
    PD_CommonViewParam _View = new PD_CommonViewParam(false);
    int _NextID = 1;

    static readonly string[] clWarpTyp = { "None", "Grid", "Mesh" }, clBlendTyp = { "None", "Soft Edge" }, clBlacklevelTyp = { "None", "Uniform" };

    #region notify
    public CommonState InitCBNotify(ref int iErr) { iErr = 0; return CommonState.Ok; }

    public CommonState RegisterCB(long id, EventNotifyCB cb, IntPtr pArgs, ref int iErr)
    {
      _CB[id] = cb; iErr = 0;
      // the engine starts with an empty design
      cb(new[] { Ev(NotifyEvent.Design_New, _Design) }, 1, pArgs);
      return CommonState.Ok;
    }

    static PD_NotifyEvent Ev(NotifyEvent t, Guid guid, int id = -1, int id2 = -1)
    {
      PD_NotifyEvent e = new PD_NotifyEvent(t);
      if (guid != Guid.Empty) { e._Guid = new SimpleGUID(guid); e._fParam |= NotifyEventDataFlag.GUID; }
      if (id >= 0) { e._Id = id; e._fParam |= NotifyEventDataFlag.ID; }
      if (id2 >= 0) { e._Id2 = id2; e._fParam |= NotifyEventDataFlag.ID2; }
      return e;
    }

    void Notify(params PD_NotifyEvent[] l)
    {
      if (l.Length == 0) return;
      foreach (EventNotifyCB cb in _CB.Values.ToList()) cb(l, (ulong)l.Length, IntPtr.Zero);
    }
    #endregion

    #region data lists
    public void ClearSimpleDataList(ref PD_SimpleDataList l)
    {
      if (l._ListPtr != IntPtr.Zero) Marshal.FreeHGlobal(l._ListPtr);
      l._ListPtr = IntPtr.Zero; l._ListSz = 0; l._tEl = PD_SimpleDataList.ElementTyp.Unspecific;
    }

    CommonState Fill<T>(ref PD_SimpleDataList l, PD_SimpleDataList.ElementTyp tEl, IList<T> src) where T : struct
    {
      ClearSimpleDataList(ref l);
      l._tEl = tEl;
      if (src.Count == 0) return CommonState.No;
      int sz = Marshal.SizeOf(typeof(T));
      l._ListPtr = Marshal.AllocHGlobal(sz * src.Count);
      for (int i = 0; i < src.Count; i++) Marshal.StructureToPtr(src[i], l._ListPtr + i * sz, false);
      l._ListSz = (ulong)src.Count;
      return CommonState.Ok;
    }

    static PD_ElementInfo_Common Info(int id, int typ, int flags) { return new PD_ElementInfo_Common { _ID = id, _tSemantic = typ, _fSettings = flags }; }

    static PD_ParamValueStr Val(Param p)
    { return new PD_ParamValueStr(true) { _ID = p.ID, _tSemantic = p.Typ, _fSettings = p.Flags, _tValParam = p.ValTyp, _strVal = p.Value }; }

    CommonState Names(ref PD_SimpleDataList l, string[] names)
    { return Fill(ref l, PD_SimpleDataList.ElementTyp.Value_Str_Param, names.Select((s, i) => new PD_ParamValueStr(true) { _ID = i, _strVal = s }).ToList()); }
    #endregion

    #region lookup
    Item ItemOf(Guid g) { return _Items.FirstOrDefault(i => i.GUID == g); }
    Area AreaOf(int id) { return _Items.SelectMany(i => i.Areas).FirstOrDefault(a => a.ID == id); }
    Group GroupOf(int id) { return _Items.SelectMany(i => i.Areas).SelectMany(a => a.Groups).FirstOrDefault(g => g.ID == id); }
    Param ParamOf(int id) { return _Items.SelectMany(i => i.Areas).SelectMany(a => a.Groups).SelectMany(g => g.Params).FirstOrDefault(p => p.ID == id); }
    Item OwnerOfGroup(int id) { return _Items.FirstOrDefault(i => i.Areas.Any(a => a.Groups.Any(g => g.ID == id))); }
    bool IsConnected(Guid g) { return _Items.Any(t => t.Out == g || t.In == g); }
    #endregion

    #region build items
    Area AddArea(Item it, ItemAreaTyp t)
    {
      // interfaces may be added to and removed from the signal and network areas of a node
      int f = (PossibleInterfaceTyps((int)t).Length > 0 && !ItemHlp.IsSignalTransferInterface(it.Typ)) ? (int)(ItemAreaSettingFlag.Item_Add | ItemAreaSettingFlag.Item_Remove) : 0;
      Area a = new Area { ID = _NextID++, Typ = (int)t, Flags = f }; it.Areas.Add(a); return a;
    }

    Group AddGroup(Area a, ParamGroupTyp t, params object[] prm)
    {
      Group g = new Group { ID = _NextID++, Typ = (int)t };
      // prm: triples of ParamTyp, ParamValTyp, default value
      for (int i = 0; i + 2 < prm.Length; i += 3)
      {
        ParamValTyp v = (ParamValTyp)prm[i + 1];
        Param p = new Param { ID = _NextID++, Typ = (int)(ParamTyp)prm[i], ValTyp = v, Value = (string)prm[i + 2], Min = string.Empty, Max = string.Empty };
        if (v == ParamValTyp.Bool) { p.Flags = (int)(ParamSettingFlag.BooleanRange | ParamSettingFlag.Min | ParamSettingFlag.Max); p.Min = "0"; p.Max = "1"; }
        g.Params.Add(p);
      }
      a.Groups.Add(g);
      return g;
    }

    static string Num(double d) { return d.ToString(CultureInfo.InvariantCulture); }

    Item NewNode(ItemTyp t, Point pt, string name)
    {
      Item it = new Item { GUID = Guid.NewGuid(), Typ = t };
      AddGroup(AddArea(it, ItemAreaTyp.View), ParamGroupTyp.Item_View,
               ParamTyp.Float_Bound_Left, ParamValTyp.F64, Num(pt.X), ParamTyp.Float_Bound_Top, ParamValTyp.F64, Num(pt.Y));
      AddGroup(AddArea(it, ItemAreaTyp.Common), ParamGroupTyp.Item_Description, ParamTyp.Name, ParamValTyp.Ptr_WChar,
               name + " " + (_Items.Count(i => i.Typ == t) + 1).ToString(CultureInfo.InvariantCulture));
      _Items.Add(it);
      return it;
    }

    Group AddDesktopDisplay(Area a, int n)
    {
      return AddGroup(a, ParamGroupTyp.Desktop_Display,
        ParamTyp.Name, ParamValTyp.Ptr_WChar, "Display " + n.ToString(CultureInfo.InvariantCulture),
        ParamTyp.Split_Rows, ParamValTyp.I32, "1", ParamTyp.Split_Cols, ParamValTyp.I32, "1",
        ParamTyp.Px_Width, ParamValTyp.I32, "1920", ParamTyp.Px_Height, ParamValTyp.I32, "1080",
        ParamTyp.Px_Pos_X, ParamValTyp.I32, Num(1920 * (n - 1)), ParamTyp.Px_Pos_Y, ParamValTyp.I32, "0",
        ParamTyp.Switch_Native_Warp, ParamValTyp.Bool, "0", ParamTyp.Px_Dim_Custom_Typ, ParamValTyp.I32, "0",
        ParamTyp.Px_Width_Custom, ParamValTyp.I32, "1920", ParamTyp.Px_Height_Custom, ParamValTyp.I32, "1080",
        ParamTyp.NW_Tesselation_Quantum, ParamValTyp.I32, "16");
    }

    /// <summary>interface sub-item in an area; an image output of a computer is fed from its first desktop display</summary>
    Item AddInterface(Item node, Area a, ItemTyp t)
    {
      Item it = new Item { GUID = Guid.NewGuid(), Typ = t, Parent = node.GUID, ParentArea = a.ID };
      AddGroup(AddArea(it, ItemAreaTyp.Common), ParamGroupTyp.Item_Description, ParamTyp.Name, ParamValTyp.Ptr_WChar,
               t.ToString() + " " + (a.Sub.Count + 1).ToString(CultureInfo.InvariantCulture));
      if (t == ItemTyp.Interface_Network)
        AddGroup(AddArea(it, ItemAreaTyp.Network_Adapter), ParamGroupTyp.IP, ParamTyp.Ip_Address, ParamValTyp.Ptr_WChar, "0.0.0.0");
      else if (t == ItemTyp.Interface_Image_Signal_Out)
      {
        Area ar = AddArea(it, ItemAreaTyp.Signal_Image_Output);
        AddGroup(ar, ParamGroupTyp.Image, ParamTyp.Px_Width, ParamValTyp.I32, "1920", ParamTyp.Px_Height, ParamValTyp.I32, "1080",
                 ParamTyp.Px_Pos_X, ParamValTyp.I32, "0", ParamTyp.Px_Pos_Y, ParamValTyp.I32, "0");
        Group split = AddGroup(ar, ParamGroupTyp.Source_Split_Pos, ParamTyp.Split_Rows, ParamValTyp.I32, "0", ParamTyp.Split_Cols, ParamValTyp.I32, "0");
        Group dd = node.Areas.Where(x => x.Typ == (int)ItemAreaTyp.Desktop_Displays).SelectMany(x => x.Groups).FirstOrDefault();
        if (dd != null) _Transforms.Add(new Transform { ID = _NextID++, Src = dd.ID, Dst = split.ID });
      }
      else if (t == ItemTyp.Interface_Image_Signal_In)
        AddGroup(AddArea(it, ItemAreaTyp.Signal_Image_Input), ParamGroupTyp.Image_Signal_Plug, ParamTyp.Image_Signal_Plug, ParamValTyp.I32, "1");
      a.Sub.Add(it.GUID);
      _Items.Add(it);
      return it;
    }

    void AddInterfaces(Item node, ItemAreaTyp at, ItemTyp t, int q)
    {
      Area a = node.Areas.FirstOrDefault(x => x.Typ == (int)at) ?? AddArea(node, at);
      for (int i = 0; i < q; i++) AddInterface(node, a, t);
    }

    CommonState Created(ref Guid g, Item it, ref int iErr)
    {
      g = it.GUID; iErr = 0;
      Notify(Ev(NotifyEvent.Item_Created, g));
      return CommonState.Ok;
    }

    public CommonState CreateItem_Computer(ref Guid g, int qNetworkAdapter, Point pt, ref int iErr)
    { return Created(ref g, NewComputer(qNetworkAdapter, pt), ref iErr); }

    Item NewComputer(int qNetworkAdapter, Point pt)
    {
      Item it = NewNode(ItemTyp.Computer, pt, "Computer");
      AddGroup(it.Areas[1], ParamGroupTyp.Item_Description_Computer,
               ParamTyp.Switch_Master, ParamValTyp.Bool, "0", ParamTyp.Switch_Fix_Param_Device, ParamValTyp.Bool, "0");
      AddDesktopDisplay(AddArea(it, ItemAreaTyp.Desktop_Displays), 1);
      AddInterfaces(it, ItemAreaTyp.Signal_Image_Output, ItemTyp.Interface_Image_Signal_Out, 1);
      AddArea(it, ItemAreaTyp.Signal_Data_Input);
      AddArea(it, ItemAreaTyp.Signal_Data_Output);
      AddInterfaces(it, ItemAreaTyp.Network_Adapter, ItemTyp.Interface_Network, qNetworkAdapter);
      return it;
    }

    public CommonState CreateItem_Computer_ByIP(ref Guid g, string ip, Point pt, ref int iErr)
    {
      Item it = NewComputer(1, pt);
      ItemOf(it.Areas.First(a => a.Typ == (int)ItemAreaTyp.Network_Adapter).Sub[0]).Areas[1].Groups[0].Params[0].Value = ip;
      return Created(ref g, it, ref iErr);
    }

    public CommonState CreateItem_Projector(ref Guid g, Point pt, ref int iErr)
    {
      Item it = NewNode(ItemTyp.Projector, pt, "Projector");
      AddGroup(it.Areas[1], ParamGroupTyp.Image, ParamTyp.Px_Width, ParamValTyp.I32, "1920", ParamTyp.Px_Height, ParamValTyp.I32, "1080");
      AddInterfaces(it, ItemAreaTyp.Signal_Image_Input, ItemTyp.Interface_Image_Signal_In, 1);
      AddInterfaces(it, ItemAreaTyp.Signal_Light_Output, ItemTyp.Interface_Light_Signal_Out, 1);
      return Created(ref g, it, ref iErr);
    }

    public CommonState CreateItem_Display(ref Guid g, Point pt, ref int iErr)
    {
      Item it = NewNode(ItemTyp.Display, pt, "Display");
      AddGroup(it.Areas[1], ParamGroupTyp.Image, ParamTyp.Px_Width, ParamValTyp.I32, "1920", ParamTyp.Px_Height, ParamValTyp.I32, "1080");
      AddInterfaces(it, ItemAreaTyp.Signal_Image_Input, ItemTyp.Interface_Image_Signal_In, 1);
      return Created(ref g, it, ref iErr);
    }

    public CommonState CreateItem_Camera_Network(ref Guid g, Point pt, ref int iErr)
    {
      Item it = NewNode(ItemTyp.Camera_Network, pt, "Camera");
      AddGroup(AddArea(it, ItemAreaTyp.Camera_Pose), ParamGroupTyp.Camera_Pose_Common,
               ParamTyp.View_Project_Typ, ParamValTyp.I32, "1",
               ParamTyp.Millimeter_Eye_Point_X, ParamValTyp.F64, "0", ParamTyp.Millimeter_Eye_Point_Y, ParamValTyp.F64, "0", ParamTyp.Millimeter_Eye_Point_Z, ParamValTyp.F64, "0",
               ParamTyp.Angle_Rotate_X, ParamValTyp.F64, "0", ParamTyp.Angle_Rotate_Y, ParamValTyp.F64, "0", ParamTyp.Angle_Rotate_Z, ParamValTyp.F64, "0");
      AddArea(it, ItemAreaTyp.Signal_Light_Input);
      AddInterfaces(it, ItemAreaTyp.Network_Adapter, ItemTyp.Interface_Network, 1);
      return Created(ref g, it, ref iErr);
    }

    public CommonState CreateItem_Surface_Regluar(ref Guid g, int tSurface, int tProfile, Point pt, ref int iErr)
    {
      Item it = NewNode(ItemTyp.Surface_Regular, pt, "Surface");
      AddGroup(AddArea(it, ItemAreaTyp.Surface_Define), ParamGroupTyp.Surface_Common,
               ParamTyp.Surface_Typ, ParamValTyp.I32, Num(tSurface), ParamTyp.Surface_Profile, ParamValTyp.I32, Num(tProfile),
               ParamTyp.Millimeter_Width, ParamValTyp.F64, "1000", ParamTyp.Millimeter_Height, ParamValTyp.F64, "1000");
      AddArea(it, ItemAreaTyp.Signal_Light_Input);
      return Created(ref g, it, ref iErr);
    }

    public CommonState CreateItem_NetworkSwitch(ref Guid g, int qPorts, Point pt, ref int iErr)
    {
      Item it = NewNode(ItemTyp.Network_Switch, pt, "Network Switch");
      AddInterfaces(it, ItemAreaTyp.Network_Adapter, ItemTyp.Interface_Network, qPorts);
      return Created(ref g, it, ref iErr);
    }

    public CommonState CreateItem_Helper_EyePoint(ref Guid g, Point pt, ref int iErr)
    {
      Item it = NewNode(ItemTyp.Helper_Eye_Point, pt, "Eye Point");
      AddGroup(AddArea(it, ItemAreaTyp.Eyepoint_Pose), ParamGroupTyp.Eyepoint_Pose_Common,
               ParamTyp.Millimeter_Eye_Point_X, ParamValTyp.F64, "0", ParamTyp.Millimeter_Eye_Point_Y, ParamValTyp.F64, "0", ParamTyp.Millimeter_Eye_Point_Z, ParamValTyp.F64, "0");
      return Created(ref g, it, ref iErr);
    }

    public CommonState CreateItem_Helper_Export(ref Guid g, Point pt, ref int iErr)
    {
      Item it = NewNode(ItemTyp.Helper_Export, pt, "Export");
      Area a = AddArea(it, ItemAreaTyp.Helper_Data);
      AddGroup(a, ParamGroupTyp.Export_Destination, ParamTyp.Export_Format, ParamValTyp.I32, "1",
               ParamTyp.Destination_Path, ParamValTyp.Ptr_WChar, "", ParamTyp.File_Prefix, ParamValTyp.Ptr_WChar, "");
      AddGroup(a, ParamGroupTyp.Export_Grid, ParamTyp.Grid_Rows, ParamValTyp.I32, "9", ParamTyp.Grid_Columns, ParamValTyp.I32, "9");
      AddGroup(a, ParamGroupTyp.Export_Transfer, ParamTyp.Switch_File_Transfer, ParamValTyp.Bool, "0");
      return Created(ref g, it, ref iErr);
    }

    public CommonState CreateInterfaceSubItems(ref PD_SimpleDataList l, Guid guidNode, int idArea, ulong q, int tInterface, ref int iErr)
    {
      Item node = ItemOf(guidNode);
      Area a = node?.Areas.FirstOrDefault(x => x.ID == idArea);
      if (a == null || !PossibleInterfaceTyps(a.Typ).Contains(tInterface)) { iErr = 1; ClearSimpleDataList(ref l); return CommonState.Error; }
      List<Guid> lNew = new List<Guid>();
      for (ulong i = 0; i < q; i++) lNew.Add(AddInterface(node, a, (ItemTyp)tInterface).GUID);
      iErr = 0;
      Notify(lNew.Select(g => Ev(NotifyEvent.Item_Created, g)).ToArray());
      return Fill(ref l, PD_SimpleDataList.ElementTyp.Guid, lNew);
    }
    #endregion

    #region connections
    static int[] PossibleInterfaceTyps(int tArea)
    {
      switch ((ItemAreaTyp)tArea)
      {
        case ItemAreaTyp.Signal_Image_Input: case ItemAreaTyp.Canvas: return new[] { (int)ItemTyp.Interface_Image_Signal_In };
        case ItemAreaTyp.Signal_Image_Output: return new[] { (int)ItemTyp.Interface_Image_Signal_Out };
        case ItemAreaTyp.Signal_Light_Input: return new[] { (int)ItemTyp.Interface_Light_Signal_In };
        case ItemAreaTyp.Signal_Light_Output: return new[] { (int)ItemTyp.Interface_Light_Signal_Out };
        case ItemAreaTyp.Signal_Data_Input: return new[] { (int)ItemTyp.Interface_Data_Signal_In };
        case ItemAreaTyp.Signal_Data_Output: return new[] { (int)ItemTyp.Interface_Data_Signal_Out };
        case ItemAreaTyp.Network_Adapter: return new[] { (int)ItemTyp.Interface_Network };
      }
      return new int[0];
    }

    static int ConnectTo(int t)
    {
      switch ((ItemTyp)t)
      {
        case ItemTyp.Interface_Image_Signal_Out: return (int)ItemTyp.Interface_Image_Signal_In;
        case ItemTyp.Interface_Image_Signal_In: return (int)ItemTyp.Interface_Image_Signal_Out;
        case ItemTyp.Interface_Light_Signal_Out: return (int)ItemTyp.Interface_Light_Signal_In;
        case ItemTyp.Interface_Light_Signal_In: return (int)ItemTyp.Interface_Light_Signal_Out;
        case ItemTyp.Interface_Data_Signal_Out: return (int)ItemTyp.Interface_Data_Signal_In;
        case ItemTyp.Interface_Data_Signal_In: return (int)ItemTyp.Interface_Data_Signal_Out;
        case ItemTyp.Interface_Network: return (int)ItemTyp.Interface_Network;
      }
      return -1;
    }

    public CommonState GetPossibleInterfaceTyps_ByAreaTyp(ref PD_SimpleDataList l, int tArea, ref int iErr)
    { iErr = 0; return Fill(ref l, PD_SimpleDataList.ElementTyp.Semantic_Typ, PossibleInterfaceTyps(tArea)); }

    public CommonState GetConnectToInterfaceTyps_ByInterfaceTyp(ref PD_SimpleDataList l, int tInterface, ref int iErr)
    {
      int t = ConnectTo(tInterface); iErr = 0;
      return Fill(ref l, PD_SimpleDataList.ElementTyp.Semantic_Typ, t < 0 ? new int[0] : new[] { t });
    }

    /// <summary>output and input (given in either order) must be distinct, matching interfaces of two different items, and (when asked) both still free</summary>
    public bool CanConnectInterfaces(Guid gOut, Guid gIn, bool bTestIfConnected, ref int iErr)
    {
      Item o = ItemOf(gOut), i = ItemOf(gIn);
      iErr = 0;
      if (o == null || i == null || o == i || o.Parent == i.Parent) return false;
      if (0 == (ItemHlp.GetSignalDirectionFlagFromItemTyp(o.Typ) & SignalDirectionFlag.Out)) { Item t = o; o = i; i = t; }
      if (!ItemHlp.IsSignalTransferInterface(o.Typ) || ConnectTo((int)o.Typ) != (int)i.Typ) return false;
      if (0 == (ItemHlp.GetSignalDirectionFlagFromItemTyp(o.Typ) & SignalDirectionFlag.Out) || 0 == (ItemHlp.GetSignalDirectionFlagFromItemTyp(i.Typ) & SignalDirectionFlag.In)) return false;
      return !bTestIfConnected || (!IsConnected(gOut) && !IsConnected(gIn));
    }

    public CommonState CreateItem_Transfer(ref Guid g, Guid gOut, Guid gIn, ref int iErr)
    {
      if (!CanConnectInterfaces(gOut, gIn, true, ref iErr)) { iErr = 1; g = Guid.Empty; return CommonState.Error; }
      ItemTyp t;
      switch (ItemHlp.GetSignalClassTypFromItemTyp(ItemOf(gOut).Typ))
      {
        case SignalClassTyp.Image: t = ItemTyp.Transfer_Image_Signal; break;
        case SignalClassTyp.Light: t = ItemTyp.Transfer_Light_Signal; break;
        case SignalClassTyp.Data: t = ItemTyp.Transfer_Data_Signal; break;
        default: t = ItemTyp.Transfer_Network_Signal; break;
      }
      bool outFirst = 0 != (ItemHlp.GetSignalDirectionFlagFromItemTyp(ItemOf(gOut).Typ) & SignalDirectionFlag.Out);
      Item it = new Item { GUID = Guid.NewGuid(), Typ = t, Out = outFirst ? gOut : gIn, In = outFirst ? gIn : gOut };
      _Items.Add(it);
      return Created(ref g, it, ref iErr);
    }

    public CommonState GetTransferItemInfo(ref PD_ElementInfo_Transfer info, Guid g, ref int iErr)
    {
      Item it = ItemOf(g);
      if (it == null || it.Out == Guid.Empty) { iErr = 1; return CommonState.Error; }
      info._Guid = new SimpleGUID(g); info._tItem = it.Typ; info._tSignal = ItemHlp.GetSignalClassTypFromItemTyp(ItemOf(it.Out).Typ);
      info._GuidInterfaceOut = new SimpleGUID(it.Out); info._GuidInterfaceIn = new SimpleGUID(it.In);
      iErr = 0; return CommonState.Ok;
    }

    /// <summary>destroys the item, its interfaces and every transfer attached to them (disconnect = destroying the transfer)</summary>
    public CommonState DestroyItem(Guid g, ref int iErr)
    {
      Item it = ItemOf(g);
      if (it == null) { iErr = 1; return CommonState.Error; }
      List<Guid> lGone = new List<Guid>();
      Collect(it, lGone);
      List<Guid> lTransfers = _Items.Where(t => lGone.Contains(t.Out) || lGone.Contains(t.In)).Select(t => t.GUID).ToList();
      lGone.InsertRange(0, lTransfers.Where(t => !lGone.Contains(t)));
      Item parent = ItemOf(it.Parent);
      parent?.Areas.ForEach(a => a.Sub.Remove(g));
      _Items.RemoveAll(x => lGone.Contains(x.GUID));
      _Transforms.RemoveAll(t => GroupOf(t.Src) == null || GroupOf(t.Dst) == null);
      iErr = 0;
      Notify(lGone.Select(x => Ev(NotifyEvent.Item_Destroyed, x)).ToArray());
      return CommonState.Ok;
    }

    void Collect(Item it, List<Guid> l)
    {
      foreach (Guid s in it.Areas.SelectMany(a => a.Sub).ToList()) Collect(ItemOf(s), l);
      l.Add(it.GUID);
    }

    public CommonState CanAddNode_Computer() { return CommonState.Ok; }
    public CommonState CanAddNode_Display() { return CommonState.Ok; }
    public CommonState CanAddNode_Camera() { return CommonState.Ok; }
    public CommonState CanAddNode_Surface() { return CommonState.Ok; }
    public CommonState CanAddNode_HelperExport() { return CommonState.Ok; }
    public CommonState CanAddNode_HelperEyePoint() { return CommonState.Ok; }
    #endregion

    #region item queries
    public CommonState GetItemGUIDs(ref PD_SimpleDataList l, ItemClassTyp tClass, ItemSubClassTyp tSub, Guid parent, ref int iErr)
    {
      iErr = 0;
      return Fill(ref l, PD_SimpleDataList.ElementTyp.Guid,
                  _Items.Where(i => i.Parent == parent && (Class(i, 0) == (int)tClass || Class(i, 1) == (int)tSub)).Select(i => i.GUID).ToList());
    }

    public CommonState GetItemGUIDsNot(ref PD_SimpleDataList l, ItemClassTyp tClass, ItemSubClassTyp tSub, ref int iErr)
    {
      iErr = 0;
      return Fill(ref l, PD_SimpleDataList.ElementTyp.Guid,
                  _Items.Where(i => i.Parent == Guid.Empty && Class(i, 0) != (int)tClass && Class(i, 1) != (int)tSub).Select(i => i.GUID).ToList());
    }

    static int Class(Item i, int k) { return ItemHlp.clClassTypAssign[(int)i.Typ, k]; }

    public CommonState GetItemInfo(ref ItemTyp t, ref int fSettings, Guid g, ref int iErr)
    {
      Item it = ItemOf(g);
      if (it == null) { iErr = 1; return CommonState.Error; }
      t = it.Typ; fSettings = it.Settings; iErr = 0; return CommonState.Ok;
    }

    public CommonState GetItemParentGUID(ref Guid parent, ref int idArea, Guid g, ref int iErr)
    {
      Item it = ItemOf(g);
      if (it == null) { iErr = 1; return CommonState.Error; }
      parent = it.Parent; idArea = it.ParentArea; iErr = 0; return CommonState.Ok;
    }

    public CommonState GetItemAreasInfo(ref PD_SimpleDataList l, Guid g, ref int iErr)
    {
      Item it = ItemOf(g);
      if (it == null) { iErr = 1; return CommonState.Error; }
      iErr = 0;
      return Fill(ref l, PD_SimpleDataList.ElementTyp.Info_Common, it.Areas.Select(a => Info(a.ID, a.Typ, a.Flags)).ToList());
    }

    public CommonState GetItemAreaInfo(ref PD_ElementInfo_Common info, Guid g, int idArea, ref int iErr)
    {
      Area a = ItemOf(g)?.Areas.FirstOrDefault(x => x.ID == idArea);
      if (a == null) { iErr = 1; return CommonState.Error; }
      info = Info(a.ID, a.Typ, a.Flags); iErr = 0; return CommonState.Ok;
    }

    public CommonState GetAreaSubItemGUIDs(ref PD_SimpleDataList l, Guid g, int idArea, ref int iErr)
    {
      Area a = ItemOf(g)?.Areas.FirstOrDefault(x => x.ID == idArea);
      if (a == null) { iErr = 1; return CommonState.Error; }
      iErr = 0; return Fill(ref l, PD_SimpleDataList.ElementTyp.Guid, a.Sub);
    }

    public CommonState GetParamGroupsInfo(ref PD_SimpleDataList l, Guid g, int idArea, ref int iErr)
    {
      Area a = ItemOf(g)?.Areas.FirstOrDefault(x => x.ID == idArea);
      if (a == null) { iErr = 1; return CommonState.Error; }
      iErr = 0; return Fill(ref l, PD_SimpleDataList.ElementTyp.Info_Common, a.Groups.Select(x => Info(x.ID, x.Typ, x.Flags)).ToList());
    }

    public CommonState GetParamGroupInfo(ref PD_ElementInfo_Common info, int id, ref int iErr)
    {
      Group grp = GroupOf(id);
      if (grp == null) { iErr = 1; return CommonState.Error; }
      info = Info(grp.ID, grp.Typ, grp.Flags); iErr = 0; return CommonState.Ok;
    }

    public CommonState GetParamGroupParamsValue(ref PD_SimpleDataList l, int id, ref int iErr)
    {
      Group grp = GroupOf(id);
      if (grp == null) { iErr = 1; return CommonState.Error; }
      iErr = 0; return Fill(ref l, PD_SimpleDataList.ElementTyp.Value_Str_Param, grp.Params.Select(Val).ToList());
    }

    public CommonState GetParamValue(ref PD_ParamValueStr v, int id, ref int iErr)
    {
      Param p = ParamOf(id);
      if (p == null) { iErr = 1; return CommonState.Error; }
      v = Val(p); iErr = 0; return CommonState.Ok;
    }

    public CommonState GetParamValueRange(ref PD_ParamInfo_RangeStr r, int id, ref int iErr)
    {
      Param p = ParamOf(id);
      if (p == null) { iErr = 1; return CommonState.Error; }
      r = new PD_ParamInfo_RangeStr(true) { _ID = p.ID, _tSemantic = p.Typ, _fSettings = p.Flags, _tValParam = p.ValTyp, _strMin = p.Min, _strMax = p.Max };
      iErr = 0; return CommonState.Ok;
    }

    public CommonState GetParamValueRangeAdapted(ref PD_ParamInfo_RangeStr r, int id, ref int iErr)
    { return GetParamValueRange(ref r, id, ref iErr); }

    public CommonState SetParamValue(string value, int id, ref int iErr)
    {
      Param p = ParamOf(id);
      if (p == null || !Valid(p, value)) { iErr = 1; return CommonState.Error; }
      p.Value = value; iErr = 0;
      Notify(Ev(NotifyEvent.Param_Changed, Guid.Empty, id));
      return CommonState.Ok;
    }

    static bool Valid(Param p, string v)
    {
      double d;
      switch (p.ValTyp)
      {
        case ParamValTyp.Ptr_WChar: case ParamValTyp.Ptr_Char: return v != null;
        case ParamValTyp.Bool: return v == "0" || v == "1";
      }
      if (!double.TryParse(v, NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return false;
      return (p.Min.Length == 0 || d >= double.Parse(p.Min, CultureInfo.InvariantCulture))
          && (p.Max.Length == 0 || d <= double.Parse(p.Max, CultureInfo.InvariantCulture));
    }

    public CommonState GetParamTransformInfo_ByDst(ref PD_ElementInfo_ParamGroupTransform info, int idDst, ref int idTransform)
    {
      Transform t = _Transforms.FirstOrDefault(x => x.Dst == idDst);
      if (t == null) { idTransform = -1; return CommonState.No; }
      Group s = GroupOf(t.Src), d = GroupOf(t.Dst);
      Item si = OwnerOfGroup(t.Src), di = OwnerOfGroup(t.Dst);
      Area sa = si.Areas.First(a => a.Groups.Contains(s)), da = di.Areas.First(a => a.Groups.Contains(d));
      info._ParamTransID = Info(t.ID, (int)ParamTransformTyp.DesktopDisplay_To_Image_Signal, 0);
      info._SrcParamGroupID = Info(s.ID, s.Typ, s.Flags); info._SrcAreaID = Info(sa.ID, sa.Typ, sa.Flags);
      info._SrcItemGUID = new SimpleGUID(si.GUID); info._SrcItemTyp = si.Typ;
      info._DstParamGroupID = Info(d.ID, d.Typ, d.Flags); info._DstAreaID = Info(da.ID, da.Typ, da.Flags);
      info._DstItemGUID = new SimpleGUID(di.GUID); info._DstItemTyp = di.Typ;
      idTransform = t.ID;
      return CommonState.Ok;
    }
    #endregion

    #region desktop displays
    public CommonState CreateParamGroup_DesktopDisplay(ref int iErr, Guid g, ref int idNew)
    {
      Area a = ItemOf(g)?.Areas.FirstOrDefault(x => x.Typ == (int)ItemAreaTyp.Desktop_Displays);
      if (a == null) { iErr = 1; return CommonState.Error; }
      idNew = AddDesktopDisplay(a, a.Groups.Count + 1).ID; iErr = 0;
      Notify(Ev(NotifyEvent.Paramgroup_Created, Guid.Empty, idNew, a.ID));
      return CommonState.Ok;
    }

    public CommonState DeleteParamGroup_DesktopDisplay(int id, ref int iErr)
    {
      Area a = AreaOfGroup(id);
      if (a == null || a.Typ != (int)ItemAreaTyp.Desktop_Displays || a.Groups.Count < 2) { iErr = 1; return CommonState.Error; }
      a.Groups.RemoveAll(x => x.ID == id);
      _Transforms.RemoveAll(t => t.Src == id);
      iErr = 0;
      Notify(Ev(NotifyEvent.Paramgroup_Destroyed, Guid.Empty, id, a.ID));
      return CommonState.Ok;
    }

    Area AreaOfGroup(int id) { return _Items.SelectMany(i => i.Areas).FirstOrDefault(a => a.Groups.Any(x => x.ID == id)); }

    /// <summary>the primary display is the first of its area, at desktop position 0,0</summary>
    public CommonState DesktopDisplay_SetPrimary(int id, ref int iErr)
    {
      Area a = AreaOfGroup(id);
      if (a == null || a.Typ != (int)ItemAreaTyp.Desktop_Displays) { iErr = 1; return CommonState.Error; }
      Group grp = a.Groups.First(x => x.ID == id);
      a.Groups.Remove(grp); a.Groups.Insert(0, grp);
      return DesktopDisplay_NewPosition(0, 0, id, ref iErr);
    }

    public CommonState DesktopDisplay_NewPosition(int x, int y, int id, ref int iErr)
    {
      Group grp = GroupOf(id);
      Param px = grp?.Params.FirstOrDefault(p => p.Typ == (int)ParamTyp.Px_Pos_X), py = grp?.Params.FirstOrDefault(p => p.Typ == (int)ParamTyp.Px_Pos_Y);
      if (px == null || py == null) { iErr = 1; return CommonState.Error; }
      px.Value = Num(x); py.Value = Num(y); iErr = 0;
      Notify(Ev(NotifyEvent.Param_Changed, Guid.Empty, px.ID), Ev(NotifyEvent.Param_Changed, Guid.Empty, py.ID));
      return CommonState.Ok;
    }

    /// <summary>the stand-in has no network clients (GetNetworkClientsInfo is empty), so no identify request can be sent</summary>
    public CommonState SendRequestTCP_DeskPartIdent(double left, double top, double width, double height, string strID, string strDesc, string ip, ref int iErr)
    { iErr = 1; return CommonState.Error; }

    public CommonState GetDisplayWarpTypList(ref PD_SimpleDataList l, ref int iFilter) { return Names(ref l, clWarpTyp); }
    public CommonState GetDisplayBlendTypList(ref PD_SimpleDataList l, ref int iFilter) { return Names(ref l, clBlendTyp); }
    public CommonState GetDisplayBlacklevelTypList(ref PD_SimpleDataList l, ref int iFilter) { return Names(ref l, clBlacklevelTyp); }
    #endregion

    #region network clients, devices, log (the stand-in discovers no clients and keeps no log)
    public CommonState GetNetworkClientsInfo(ref PD_SimpleDataList l, ref int iErr) { iErr = 0; return Fill(ref l, PD_SimpleDataList.ElementTyp.Info_NetClient, new PD_NetClient_Info[0]); }
    public CommonState GetNetworkClientInfo(ref PD_NetClient_Info info, uint id, ref int iErr) { iErr = 1; return CommonState.Error; }
    public CommonState GetImgInDeviceNameList(ref PD_SimpleDataList l, ref int iErr) { iErr = 0; return Fill(ref l, PD_SimpleDataList.ElementTyp.Value_Str_Param, new PD_ParamValueStr[0]); }
    public CommonState GetCommonLog(ref PD_SimpleDataList lChars, ref PD_SimpleDataList lIdx, ref int iErr) { iErr = 0; ClearSimpleDataList(ref lChars); ClearSimpleDataList(ref lIdx); return CommonState.No; }
    #endregion

    #region design
    public CommonState GetProjectDesignExtendedFeature(ref int iRes, ref int iErr) { iRes = 0; iErr = 0; return CommonState.Ok; }
    public CommonState GetProjectDesignTargetDesc(ref string desc, ref int iErr) { desc = _FileName; iErr = 0; return CommonState.Ok; }
    public CommonState GetProjectFileName(ref string fileName, ref int iErr) { fileName = _FileName; iErr = 0; return _FileName.Length > 0 ? CommonState.Ok : CommonState.No; }

    public CommonState SetCommonViewPortParam(ref PD_CommonViewParam v, Guid g, ref int iErr) { _View = v; iErr = 0; return CommonState.Ok; }
    public CommonState GetCommonViewPortParam(ref PD_CommonViewParam v, Guid g, ref int iErr) { v = _View; iErr = 0; return CommonState.Ok; }

    public CommonState SaveDesignFile(string fileName, ref int iErr)
    {
      Func<Param, XElement> xp = p => new XElement("P", new XAttribute("id", p.ID), new XAttribute("t", p.Typ), new XAttribute("f", p.Flags), new XAttribute("v", (int)p.ValTyp),
                                                   new XAttribute("val", p.Value), new XAttribute("min", p.Min), new XAttribute("max", p.Max));
      XElement x = new XElement("Design", new XAttribute("guid", _Design), new XAttribute("next", _NextID),
        new XAttribute("view", string.Join(";", new[] { _View._CntWidth, _View._CntHeight, _View._CntScale, _View._CntOffsX, _View._CntOffsY }.Select(f => Num(f)))),
        _Items.Select(it => new XElement("Item", new XAttribute("guid", it.GUID), new XAttribute("t", (int)it.Typ), new XAttribute("s", it.Settings),
          new XAttribute("parent", it.Parent), new XAttribute("area", it.ParentArea), new XAttribute("out", it.Out), new XAttribute("in", it.In),
          it.Areas.Select(a => new XElement("Area", new XAttribute("id", a.ID), new XAttribute("t", a.Typ), new XAttribute("f", a.Flags),
            a.Sub.Select(s => new XElement("Sub", s)),
            a.Groups.Select(grp => new XElement("Group", new XAttribute("id", grp.ID), new XAttribute("t", grp.Typ), new XAttribute("f", grp.Flags), grp.Params.Select(xp))))))),
        _Transforms.Select(t => new XElement("Transform", new XAttribute("id", t.ID), new XAttribute("src", t.Src), new XAttribute("dst", t.Dst))));
      try { x.Save(fileName); }
      catch (Exception) { iErr = 1; return CommonState.Error; }
      _FileName = fileName; iErr = 0;
      return CommonState.Ok;
    }

    public bool LoadDesignFile(string fileName, ref int iErr)
    {
      XElement x;
      try { x = XElement.Load(fileName); }
      catch (Exception) { iErr = 1; return false; }
      Func<XElement, string, int> n = (e, a) => int.Parse(e.Attribute(a).Value, CultureInfo.InvariantCulture);
      _Items.Clear(); _Transforms.Clear();
      _Design = Guid.Parse(x.Attribute("guid").Value); _NextID = n(x, "next");
      float[] v = x.Attribute("view").Value.Split(';').Select(s => float.Parse(s, CultureInfo.InvariantCulture)).ToArray();
      _View = new PD_CommonViewParam { _CntWidth = v[0], _CntHeight = v[1], _CntScale = v[2], _CntOffsX = v[3], _CntOffsY = v[4] };
      foreach (XElement xi in x.Elements("Item"))
        _Items.Add(new Item
        {
          GUID = Guid.Parse(xi.Attribute("guid").Value), Typ = (ItemTyp)n(xi, "t"), Settings = n(xi, "s"), Parent = Guid.Parse(xi.Attribute("parent").Value),
          ParentArea = n(xi, "area"), Out = Guid.Parse(xi.Attribute("out").Value), In = Guid.Parse(xi.Attribute("in").Value),
          Areas = xi.Elements("Area").Select(xa => new Area
          {
            ID = n(xa, "id"), Typ = n(xa, "t"), Flags = n(xa, "f"), Sub = xa.Elements("Sub").Select(s => Guid.Parse(s.Value)).ToList(),
            Groups = xa.Elements("Group").Select(xg => new Group
            {
              ID = n(xg, "id"), Typ = n(xg, "t"), Flags = n(xg, "f"),
              Params = xg.Elements("P").Select(xp => new Param
              {
                ID = n(xp, "id"), Typ = n(xp, "t"), Flags = n(xp, "f"), ValTyp = (ParamValTyp)n(xp, "v"),
                Value = xp.Attribute("val").Value, Min = xp.Attribute("min").Value, Max = xp.Attribute("max").Value
              }).ToList()
            }).ToList()
          }).ToList()
        });
      foreach (XElement xt in x.Elements("Transform")) _Transforms.Add(new Transform { ID = n(xt, "id"), Src = n(xt, "src"), Dst = n(xt, "dst") });
      _FileName = fileName; iErr = 0;
      Notify(Ev(NotifyEvent.Design_New, _Design));
      return true;
    }
    #endregion
  }
}
