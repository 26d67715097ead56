/*
 * Represents a design node, either a top-level item or a sub node inside another node's area. It
 * holds its areas, parameter groups and parameters in a lazily created observable collection.
 * Lookups go from area type to parameter group type to parameter type, and each step returns null
 * when something is missing. Most named properties wrap these lookups with fixed type numbers. The
 * preferred view comes from the item type and, for sub nodes and light transfers, from the type of
 * the node two parents up. Helpers also query the native proxy for parameter transforms and
 * collect unconnected interface nodes into lists that callers supply.
 */
using CommonHelper_UI;
using CommonViewModel;
using PDProxy;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace ProjectDesignViewModel
{
   public class ViewModel_Node : ViewModel_NodeBase, IPreferedElementViewTyp
   {
      #region IPrefferedElementViewTyp impl.

      /// <summary>
      /// A null Parent means a top-level item, and its view is chosen from the item type. Only
      /// top-level types that nothing below matches fall through to Unspecific. Sub nodes never get
      /// Unspecific: unmatched types get As_SubNode_Common.
      /// </summary>
      public PreferedElementViewTyp PreferedElementView
      {
         get
         {
            if (Parent == null)
            {
               if (ItemHlp.IsComputerItem((ItemTyp)_tNode)) return PreferedElementViewTyp.As_Computer;
               else if (_tNode == (int)ItemTyp.itMonitor) return PreferedElementViewTyp.As_Monitor;
               else if (_tNode == (int)ItemTyp.itVirtualScreen) return PreferedElementViewTyp.As_Projector;
               else if (ItemHlp.IsCameraItem((ItemTyp)_tNode)) return PreferedElementViewTyp.As_Camera;
               else if (ItemHlp.IsSurfaceItem((ItemTyp)_tNode)) return PreferedElementViewTyp.As_Surface;
               else if (_tNode == (int)ItemTyp.itNetworkSwitch) return PreferedElementViewTyp.As_Network_Switch;
               else if (_tNode == (int)ItemTyp.itEyePoint) return PreferedElementViewTyp.As_Eye_Point;
               else if (_tNode == (int)ItemTyp.itExportParam) return PreferedElementViewTyp.As_Export_Param;
               else if (_tNode == (int)ItemTyp.itNetworkCable) return PreferedElementViewTyp.As_Network_Cable;
               else if (_tNode == (int)ItemTyp.itTransferData) return PreferedElementViewTyp.As_Transfer_Data;
               else if (_tNode == (int)ItemTyp.itTransferImage) return PreferedElementViewTyp.As_Transfer_Image;
               else if (_tNode == (int)ItemTyp.itTransferLight)
               {
                  // A light transfer is shown as reflected when its incoming interface belongs to
                  // a surface. The owning node is the interface's grandparent, because the
                  // interface's parent is an area.
                  if (this is ViewModel_TransferNode transFerDlg)
                  {
                     if (transFerDlg.InterfaceIn != null)
                     {
                        var parent = (transFerDlg.InterfaceIn as ExtendedNotifyPropertyChanged)?.Parent?.Parent as ViewModel_Node;
                        if (parent != null && ItemHlp.IsSurfaceItem((ItemTyp)parent.NodeTyp))
                           return PreferedElementViewTyp.As_Transfer_Light_Reflected;
                     }
                  }
                  return PreferedElementViewTyp.As_Transfer_Light;
               }
               else if (ItemHlp.IsSignalTransferHandler((ItemTyp)_tNode)) return PreferedElementViewTyp.As_Transfer_Common;
            }
            else
            {
               if (_tNode == (int)ItemTyp.itInterfaceLightIn)
               {
                  // Parent is the area and Parent.Parent is the owning node. A light input on a
                  // camera is shown as reflected.
                  var parent = (this as ExtendedNotifyPropertyChanged)?.Parent?.Parent as ViewModel_Node;
                  if (parent != null && ItemHlp.IsCameraItem((ItemTyp)parent.NodeTyp))
                     return PreferedElementViewTyp.As_Interface_Light_In_Reflected;
                  else
                     return PreferedElementViewTyp.As_Interface_Light_In;
               }
               else if (_tNode == (int)ItemTyp.itInterfaceLightOut)
               {
                  // A light output on a surface node is shown as reflected. Otherwise, or when no
                  // owning node is found, the plain variant is used.
                  var parent = (this as ExtendedNotifyPropertyChanged)?.Parent?.Parent as ViewModel_Node;
                  if (parent != null && ItemHlp.IsSurfaceItem((ItemTyp)parent.NodeTyp))
                     return PreferedElementViewTyp.As_Interface_Light_Out_Reflected;
                  else 
                     return PreferedElementViewTyp.As_Interface_Light_Out;
               }
               else if (_tNode == (int)ItemTyp.itInterfaceImageIn) return PreferedElementViewTyp.As_Interface_Image_In;
               else if (_tNode == (int)ItemTyp.itInterfaceImageOut) return PreferedElementViewTyp.As_Interface_Image_Out;
               else if (_tNode == (int)ItemTyp.itInterfaceDataIn) return PreferedElementViewTyp.As_Interface_Data_In;
               else if (_tNode == (int)ItemTyp.itInterfaceDataOut) return PreferedElementViewTyp.As_Interface_Data_Out;
               else if (_tNode == (int)ItemTyp.itInterfaceNetworkAdapter)
               {
                  // Network adapters owned by a camera get their own view, and all other owners
                  // get the plain network view.
                  var parent = (this as ExtendedNotifyPropertyChanged)?.Parent?.Parent as ViewModel_Node;
                  if (parent != null && ItemHlp.IsCameraItem((ItemTyp)parent.NodeTyp))
                     return PreferedElementViewTyp.As_Interface_Network_On_Camera;
                  else
                     return PreferedElementViewTyp.As_Interface_Network;
               }
               else return PreferedElementViewTyp.As_SubNode_Common;
            }
            return PreferedElementViewTyp.Unspecific;
         }
      }
      #endregion

      #region IParameterAccess impl.

      public string Name
      {
         get
         {
            // Falls back to the ItemTyp enum name, for example "itMonitor" for a monitor whose
            // name parameter is missing or empty.
            string strValue = GetParameterValue(2, 5, 10);
            if (!string.IsNullOrEmpty(strValue)) return strValue;
            return ((ItemTyp)_tNode).ToString();
         }
      }

      /// <summary>
      /// Uses the same lookup as Name, but returns the shared Empty param instead of null so
      /// bindings always have a target.
      /// </summary>
      public ViewModel_NodeElement_Param NameParam => GetParam_ByTyp(2, 5, 10) ?? ViewModel_NodeElement_Param.Empty;


      public string NodeImage
      {
         get
         {
            // A missing parameter and an empty or null value both give an empty string, never
            // null.
            string strValue = GetParameterValue(1, 4, 113);
            if (!string.IsNullOrEmpty(strValue)) return strValue;
            return "";
         }
      }

      public ViewModel_NodeElement_Param FixDeviceParam => GetParam_ByTyp(2, 20, 59) ?? ViewModel_NodeElement_Param.Empty;

      #endregion

      #region Private declarations

      /// <summary>
      /// Holds bit flags from ItemSettingFlag. IsItemFix and IsItemNotFix test the Fix bit and are
      /// exact complements.
      /// </summary>
      protected int _fSettings;

      /// <summary>
      /// Stays null until NodeElements is first read. GetArea_ByTyp and the other Get lookups read
      /// this field directly and return null while it is unset, without creating it.
      /// </summary>
      private LockableObservableCollection<ViewModel_NodeElement_Area> _Areas;

      private string _ShortName = string.Empty;

      private bool _NetClientOnline;

      #endregion

      #region Construction and destruction / Initialization

      public ViewModel_Node(ViewModel viewModel, int tNode, Guid guid, int fSettings, ExtendedNotifyPropertyChanged parent = null) :
                            base(viewModel, tNode, guid, parent)
      {
         _fSettings = fSettings;
      }

      #endregion

      #region IPropertyAccess implementation

      public ViewModel ViewModel
      { 
         get { return _ViewModel as ViewModel; }
      }

      public bool IsItemFix
      {
         get { return ((_fSettings & (int)ItemSettingFlag.Fix) != 0); }
      }

      public bool IsItemNotFix
      {
         get { return ((_fSettings & (int)ItemSettingFlag.Fix) == 0); }
      }

      public string ShortName
      {
         get { return _ShortName; }
         set
         {
            if (_ShortName != value)
            {
               // The same pattern is used by every setter here: only the assignment runs under the
               // shared lock, and the notification follows after the lock is released.
               lock (LockObject)
               {
                  _ShortName = value;
               }
               OnPropertyChanged("ShortName");
            }
         }
      }

      public bool NetClientOnline
      {
         get { return _NetClientOnline; }
         set
         {
            if (_NetClientOnline != value)
            {
               lock (LockObject)
               {
                  _NetClientOnline = value;
               }
               OnPropertyChanged("NetClientOnline");
            }
         }
      }

      public int SettingsFlag
      {
         get { return _fSettings; }
         set
         {
            if (_fSettings != value)
            {
               lock(LockObject)
               {
                  _fSettings = value;
               }
               OnPropertyChanged("SettingsFlag");
            }
         }
      }

      /// <summary>
      /// The collection is created lazily through the setter, so the first read raises a change for
      /// "NodeElements". It uses the UI dispatcher of the owning ViewModel.
      /// </summary>
      public LockableObservableCollection<ViewModel_NodeElement_Area> NodeElements
      {
         get
         {
            if (_Areas == null) NodeElements = new LockableObservableCollection<ViewModel_NodeElement_Area>((ViewModel as ViewModel)?.DispatcherUI);
            return _Areas;
         }
         set
         {
            if (_Areas != value)
            {
               lock (LockObject)
               {
                  _Areas = value;
               }
               OnPropertyChanged("NodeElements");
            }
         }
      }

      /// <summary>
      /// Each area property returns the first area with that SemanticTyp, or null.
      /// </summary>
      public ViewModel_NodeElement_Area Area_Image_Signal_In => GetArea_ByTyp(4);

      public ViewModel_NodeElement_Area Area_Image_Signal_Out => GetArea_ByTyp(5);

      public ViewModel_NodeElement_Area Area_Light_Signal_In => GetArea_ByTyp(6);

      public ViewModel_NodeElement_Area Area_Light_Signal_Out => GetArea_ByTyp(7);

      public ViewModel_NodeElement_Area Area_Data_Signal_In => GetArea_ByTyp(12);

      public ViewModel_NodeElement_Area Area_Data_Signal_Out => GetArea_ByTyp(13);
      public ViewModel_NodeElement_Area Area_NetworkAdapter => GetArea_ByTyp(8);

      public ViewModel_NodeElement_Area Area_Canvas => GetArea_ByTyp(15);

      public ViewModel_NodeElement_Area Area_Common => GetArea_ByTyp(2);

      /// <summary>
      /// Each is null when the area of that type is missing, so bindings must tolerate null.
      /// </summary>
      public LockableObservableCollection<ViewModel_NodeElement_ParamGroup> ParamGroups_Area_Common => GetArea_ByTyp(2)?.NodeElements;

      public LockableObservableCollection<ViewModel_NodeElement_ParamGroup> ParamGroups_Area_NetworkAdapter => GetArea_ByTyp(8)?.NodeElements;

      public LockableObservableCollection<ViewModel_NodeElement_ParamGroup> ParamGroups_Area_SurfaceDefine => GetArea_ByTyp(10)?.NodeElements;

      public LockableObservableCollection<ViewModel_NodeElement_ParamGroup> ParamGroups_Area_Canvas => GetArea_ByTyp(15)?.NodeElements;

      public LockableObservableCollection<ViewModel_NodeElement_ParamGroup> ParamGroups_Area_Image_Signal_In => GetArea_ByTyp(4)?.NodeElements;

      public LockableObservableCollection<ViewModel_NodeElement_ParamGroup> ParamGroups_Area_Image_Signal_Out => GetArea_ByTyp(5)?.NodeElements;

      public LockableObservableCollection<ViewModel_NodeElement_ParamGroup> ParamGroups_Area_Light_Signal_In => GetArea_ByTyp(6)?.NodeElements;

      public LockableObservableCollection<ViewModel_NodeElement_ParamGroup> ParamGroups_Area_Light_Signal_Out => GetArea_ByTyp(7)?.NodeElements;

      public LockableObservableCollection<ViewModel_NodeElement_ParamGroup> ParamGroups_Area_Camera_Pose => GetArea_ByTyp(11)?.NodeElements;

      public LockableObservableCollection<ViewModel_NodeElement_ParamGroup> ParamGroups_Area_EyePoint_Pose => GetArea_ByTyp(14)?.NodeElements;

      public LockableObservableCollection<ViewModel_NodeElement_ParamGroup> ParamGroups_Area_Helper_Data => GetArea_ByTyp(16)?.NodeElements;

      public LockableObservableCollection<ViewModel_NodeElement_ParamGroup> DesktopDisplaysInfo => GetArea_ByTyp(9)?.NodeElements;

      /// <summary>
      /// Every node uses its owning view model's lock, so writes across all nodes of one view model
      /// are serialized.
      /// </summary>
      public override Object LockObject => (_ViewModel as ExtendedNotifyPropertyChanged).LockObject;

      #endregion

      #region Some helper functions

      public string GetParameterValue(int tArea, int tParamGroup, int tParam)
      {
         ViewModel_NodeElement_Param param = GetParam_ByTyp(tArea, tParamGroup, tParam);
         // A missing area, group or param gives an empty string. A param whose Value is null
         // returns null.
         if (param == null) return string.Empty;
         return param.Value;
      }

      public ViewModel_NodeElement_Param GetParam_ByTyp(int tArea, int tParamGroup, int tParam)
      {
         // Each step is null-conditional, so a missing level anywhere ends the chain with null.
         return GetArea_ByTyp(tArea)?.GetParamGroup_ByTyp(tParamGroup)?.GetParam_ByTyp(tParam);
      }

      /// <summary>
      /// Getter funktion für eine Area über ihren Typ
      /// </summary>
      /// <param name="tArea">Der Typ der Area</param>
      /// <returns>Die Area wenn vorhanden. Ansonsten null</returns>
      public ViewModel_NodeElement_Area GetArea_ByTyp(int tArea)
      {
         // Searches linearly without taking LockObject. If types repeat, the first area with a
         // matching SemanticTyp wins.
         if (_Areas != null)
         {
            foreach (ViewModel_NodeElement_Area area in _Areas)
            {
               if (area.SemanticTyp == tArea)
               {
                  return area;
               }
            }
         }
         return null;
      }

      /// <summary>
      /// Getter funktion für eine Area über ihren ID
      /// </summary>
      /// <param name="idArea">Die ID der Area</param>
      /// <returns>Die Area wenn vorhanden. Ansonsten null</returns>
      public ViewModel_NodeElement_Area GetArea_ByID(int idArea)
      {
         if (_Areas != null)
         {
            ViewModel_NodeElement_Area rslt;
            // Searches depth first: each top-level area is checked before the areas of its sub
            // nodes, which recurse through their own GetArea_ByID.
            foreach (ViewModel_NodeElement_Area area in _Areas)
            {
               if (area.ID == idArea) return area;
               if (area.SubNodes != null)
               {
                  foreach (var subArea in area.SubNodes)
                  {
                     if ((rslt = subArea.GetArea_ByID(idArea)) != null) return rslt;
                  }
               }
            }
         }
         return null;
      }


      /// <summary>
      /// Getter funktion für ein InterfaceNode über ihren GUID
      /// </summary>
      /// <param name="guid">Der GUID des InterfaceNode</param>
      /// <returns>Das InterfaceNode wenn vorhanden. Ansonsten null</returns>
      public ViewModel_InterfaceNode GetInterfaceNode_ByGUID(Guid guid)
      {
         if (_Areas != null)
         {
            foreach (ViewModel_NodeElement_Area area in _Areas)
            {
               // A GUID match that is not an interface node does not stop the search, so later
               // areas are still checked.
               if (area.GetSubNode_ByGUID(guid) is ViewModel_InterfaceNode interf) return interf;
            }
         }
         return null;
      }

      /// <summary>
      /// Getter funktion für ein SubNode über ihren GUID
      /// </summary>
      /// <param name="guid">Der GUID des SubNode</param>
      /// <returns>Das SubNode wenn vorhanden. Ansonsten null</returns>
      public ViewModel_Node GetSubNode_ByGUID(Guid guid)
      {
         if (_Areas != null)
         {
            ViewModel_Node rslt;
            foreach (ViewModel_NodeElement_Area area in _Areas)
            {
               // Asks each area in collection order and returns the first match.
               if ((rslt = area.GetSubNode_ByGUID(guid)) != null) return rslt;
            }
         }
         return null;
      }

      /// <summary>
      /// Getter funktion für eine ParameterGruppe über ihren ID
      /// </summary>
      /// <param name="id">Der ID der ParameterGruppe</param>
      /// <returns>Die ParameterGruppe, wenn vorhanden. Ansonsten null</returns>
      public ViewModel_NodeElement_ParamGroup GetParamGroup_ByID(int id)
      {
         if (_Areas != null)
         {
            ViewModel_NodeElement_ParamGroup rslt;
            foreach (ViewModel_NodeElement_Area area in _Areas)
            {
               // Group IDs are searched across all areas, and the first area that returns a group
               // wins.
               if ((rslt = area.GetParamGroup_ByID(id)) != null) return rslt;
            }
         }
         return null;
      }

      /// <summary>
      /// Getter funktion für eine ParameterGruppe einer Area über ihren Typ
      /// </summary>
      /// <param name="tArea">Der Typ der Area</param>
      /// <param name="tParamGroup">Der Typ der ParameterGruppe</param>
      /// <returns>Die ParameterGruppe wenn vorhanden. Ansonsten null</returns>
      public ViewModel_NodeElement_ParamGroup GetParamGroup_ByTyp(int tArea, int tParamGroup)
      {
         return GetArea_ByTyp(tArea)?.GetParamGroup_ByTyp(tParamGroup);
      }

      /// <summary>
      /// Anhand der übergebenen SourceParmGroup-Id wird eine Liste von Interface-Nodes und der Anzeigepostition
      /// ermittelt welche diese Sourc-groupe anzeigen
      /// </summary>
      /// <param name="srcParamGroupID">Id der Source-Paramgroup</param>
      /// <returns>Liste garantiert in der Reihenfolge der Anzeige</returns>
      public IList<AssignedInterfaceToDesktopDisplayInfo> GetAssignedInterfaceToDesktopDisplayInfo(int srcParamGroupID)
      {
         // Only interfaces in the image signal output area are considered. Their collection order
         // becomes the order of the result.
         IList<ViewModel_Node> lInterfaceNds = Area_Image_Signal_Out?.SubNodes;
         // Returns null, not an empty list, when there are no interfaces or the ID is negative. An
         // empty list means interfaces exist but none shows this source.
         if (lInterfaceNds == null || lInterfaceNds.Count == 0 || srcParamGroupID < 0) return null;
         int idSrc = -1;
         ViewModel_NodeElement_Param prm;
         ViewModel_NodeElement_ParamGroup prmOld;
         AssignedInterfaceToDesktopDisplayInfo desktopInfoTmp = AssignedInterfaceToDesktopDisplayInfo.Empty;
         PD_ElementInfo_ParamGroupTransform transf = PD_ElementInfo_ParamGroupTransform.Empty;
         IList<AssignedInterfaceToDesktopDisplayInfo> lOut = new Collection<AssignedInterfaceToDesktopDisplayInfo>();
         foreach (ViewModel_Node node in lInterfaceNds)
         {
            // This is the same split group as ViewModel_InterfaceNode.ParamGroup_ImgOut_SplitPos.
            // Param 14 holds the row and param 15 the column.
            prmOld = node.GetParamGroup_ByTyp(5, 19);
            if (prmOld == null) continue;
            prm = prmOld.GetParam_ByTyp(14);
            if (prm == null) continue;
            // The row is parsed before the remaining checks. A node skipped later leaves its row
            // here, but the next added entry overwrites it.
            desktopInfoTmp._DstSplitRowPos = int.Parse(prm.Value, CommonHlp.cDefaultNumberFormat);
            prm = prmOld.GetParam_ByTyp(15);
            if (prm == null) continue;
            // The proxy finds the source group that feeds this split group. The ID it writes to
            // idSrc is not used, because the match is made on transf's source ID.
            if (DllProxy.Instance.GetParamTransformInfo_ByDst(ref transf, prmOld.ID, ref idSrc) != CommonState.Ok) continue;
            if (transf._SrcParamGroupID.ID != srcParamGroupID) continue;
            desktopInfoTmp._DstSplitColPos = int.Parse(prm.Value, CommonHlp.cDefaultNumberFormat);
            desktopInfoTmp._DstShortName = node.ShortName;
            desktopInfoTmp._DstInterfaceGUID = node.GUID;
            desktopInfoTmp._SrcParamGroupID = srcParamGroupID;
            // Every field written above is set again before each Add.
            lOut.Add(desktopInfoTmp);
         }
         return lOut;
      }

      /// <summary>
      /// idSrc is -1 for a negative idDst or a proxy failure. If the proxy succeeds but reports a
      /// negative source ID, idSrc keeps that value and the result is false.
      /// </summary>
      public bool GetParamTransformSrcID(ref int idSrc, int idDst)
      {
         //idDst : DestItem [ sdtIn, SemanticType ]
         idSrc = -1;
         if (idDst < 0) return false;
         int idParamTransfomInfo = -1;
         PD_ElementInfo_ParamGroupTransform transInf = PD_ElementInfo_ParamGroupTransform.Empty;
         if (DllProxy.Instance.GetParamTransformInfo_ByDst(ref transInf, idDst, ref idParamTransfomInfo) != CommonState.Ok) return false;
         idSrc = transInf.SrcParamGroupID.ID;
         if (idSrc < 0) return false;
         return true;
      }

      public void InitDependedProperty_Std()
      {
         ViewModel_NodeElement_Param param;
         param = GetParam_ByTyp(2, 5, 10);
         // Name is notified whenever the Value of the name parameter changes, which is the same
         // lookup the Name getter uses.
         if (param != null) RegisterDependedProperty(true, false, false, param, "Value", "Name");
         param = GetParam_ByTyp(1, 4, 6);
         if (param != null)
         {
            // The offset is first set from the current text and then kept in sync through the
            // string-to-double converter. Non-numeric text makes double.Parse throw.
            CntOffsX = double.Parse(param.Value, CommonHlp.cDefaultNumberFormat);
            RegisterDependedProperty(false, true, false, param, "Value", "CntOffsX", Converter_StringToDouble.Instance);
         }
         param = GetParam_ByTyp(1, 4, 7);
         if (param != null)
         {
            CntOffsY = double.Parse(param.Value, CommonHlp.cDefaultNumberFormat);
            RegisterDependedProperty(false, true, false, param, "Value", "CntOffsY", Converter_StringToDouble.Instance);
         }
      }

      public ViewModel_NodeElement_Area GetAreaFromAreaDesc(string desc)
      {
         // Comparisons are exact and case-sensitive. Unknown descriptions, null and empty all give
         // null.
         if (string.IsNullOrEmpty(desc)) return null;
         else if (desc == "ImgSigOut") return Area_Image_Signal_Out;
         else if (desc == "ImgSigIn") return Area_Image_Signal_In;
         else if (desc == "LightSigOut") return Area_Light_Signal_Out;
         else if (desc == "LightSigIn") return Area_Light_Signal_In;
         else if (desc == "DataSigOut") return Area_Data_Signal_Out;
         else if (desc == "DataSigIn") return Area_Data_Signal_In;
         else if (desc == "NetworkAdapter") return Area_NetworkAdapter;
         else if (desc == "Canvas") return Area_Canvas;
         return null;
      }

      /// <summary>
      /// Sucht alle nicht verbundenen InterfaceNodes des jeweiligen Typs.
      /// </summary>
      /// <param name="lDst">In dieser Liste werden die Nodes mit aktuellem Node und Area als Triple zusammen geliefert</param>
      /// <param name="tInterface">Zu Filternde InterfaceTyp</param>
      /// <returns>Wurde mindestens ein Node gefunden</returns>
      public bool AppendUnconnectedInterfaceNodeSurvey(IList<CommonObjectTriple<ViewModel_Node,ViewModel_InterfaceNode, ViewModel_NodeElement_Area>> lDst, int tInterface)
      {
         if (lDst == null) return false;
         // Appends to what the list already holds and never clears it. The result only reflects
         // entries added by this call.
         int cntCur = lDst.Count;
         // _Areas must already exist, and every sub node of every area must be a
         // ViewModel_InterfaceNode, because foreach casts each element.
         foreach (ViewModel_NodeElement_Area area in _Areas)
         {
            foreach (ViewModel_InterfaceNode nd in area.SubNodes)
            {
               if (nd.ConnectedTransferNode == null && nd.NodeTyp == tInterface)
               {
                  lDst.Add(new CommonObjectTriple<ViewModel_Node, ViewModel_InterfaceNode, ViewModel_NodeElement_Area>(
                                 this, nd, area));
               }
            }
         }
         return (lDst.Count > cntCur);
      }

      /// <summary>
      /// Sucht alle nicht verbundenen InterfaceNodes des jeweiligen Typs und Areatypen. Wird in einer zulässigen Area
      /// kein freier Node gefunden, wird ein "leerer" Node angehängt wenn die Area canAddSubNodes == true
      /// </summary>
      /// <param name="lDst">In dieser Liste werden die Nodes mit aktuellem Node und Area als Triple zusammen geliefert</param>
      /// <param name="tInterface">Zu filternder InterfaceTyp</param>
      /// <param name="lAreaTyp">zulässige Areatypen</param>
      /// <returns>Wurde mindestens ein Node gefunden</returns>
      public bool AppendUnconnectedInterfaceNodeSurvey(IList<CommonObjectTriple<ViewModel_Node, ViewModel_InterfaceNode, ViewModel_NodeElement_Area>> lDst,
                                                      int tInterface, int[] lAreaTyp)
      {
         int cntArr = (lAreaTyp != null) ? lAreaTyp.Length : 0;
         // A null or empty type list gives false without touching lDst.
         if (lDst == null || cntArr == 0) return false;
         int idxA, cntCur, aTyp;
         int cntInitList = lDst.Count;
         foreach (ViewModel_NodeElement_Area area in _Areas)
         {
            aTyp = area.SemanticTyp;
            for (idxA = 0; idxA < cntArr; idxA++)
            {
               // Breaking after the first matching entry keeps an area from being scanned twice
               // when lAreaTyp lists its type more than once.
               if (aTyp == lAreaTyp[idxA])
               {
                  cntCur = lDst.Count;
                  foreach (ViewModel_InterfaceNode nd in area.SubNodes)
                  {
                     if (nd.ConnectedTransferNode == null && nd.NodeTyp == tInterface)
                     {
                        lDst.Add(new CommonObjectTriple<ViewModel_Node, ViewModel_InterfaceNode, ViewModel_NodeElement_Area>(
                                       this, nd, area));
                     }
                  }
                  // When an allowed area yields no free node, a triple with a null interface
                  // stands for a node that could be added there. For example, with lAreaTyp {5,
                  // 7}, area 5 fully connected and CanAddSubNodes true, the method appends (this,
                  // null, area 5) and returns true.
                  if (cntCur == lDst.Count)
                  {
                     if (area.CanAddSubNodes)
                        lDst.Add(new CommonObjectTriple<ViewModel_Node, ViewModel_InterfaceNode, ViewModel_NodeElement_Area>(
                                       this, null, area));
                  }
                  break;
               }
            }
         }
         return (lDst.Count > cntInitList);
      }

      public override void Clear()
      {
         if(_Areas != null)
         {
            // Each area clears its own content first, then the collection is emptied under its
            // lock, then the base class clears its state.
            foreach (var area in _Areas) area.Clear();
            _Areas.Clear_Locked();
         }
         base.Clear();
      }

      public override bool Init()
      {
         // Must run after the areas are filled, because it looks up parameters. With no areas it
         // registers nothing and leaves the offsets unchanged.
         InitDependedProperty_Std();
         // Sets the default stacking order before the base initialization runs.
         ZOrder = (int)ZOrderHlp.ComputerOrder; //Default
         return base.Init();
      }

      #endregion
   }
}
