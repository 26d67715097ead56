/*
 * Represents a connection point (interface) that sits inside an area of a parent node and can be
 * linked to one transfer node. It reads split position, size and position from parameter groups
 * whose values are integer text. It builds a readable label from the parent's name, its own short
 * name and the source group's display name, which it finds through the parameter transform.
 * ConnectTransferNode keeps the link and the transfer node's PropertyChanged subscription in step,
 * so the transfer node receives every property change of this interface while they are connected.
 * Signal direction and class come from the node type at construction and can be changed later
 * through their integer properties.
 */
using CommonHelper_UI;
using CommonViewModel;
using PDProxy;
using System;
using System.ComponentModel;
using System.Windows;

namespace ProjectDesignViewModel
{
   public class ViewModel_InterfaceNode : ViewModel_Node
   {
      /// <summary>
      /// Both groups are in area type 5, the same area that ViewModel_Node exposes as
      /// Area_Image_Signal_Out. Each is null when the area or the group is missing.
      /// </summary>
      public ViewModel_NodeElement_ParamGroup ParamGroup_ImgOut_SplitPos => GetParamGroup_ByTyp(5, 19);

      public ViewModel_NodeElement_ParamGroup ParamGroup_ImgOut_Image => GetParamGroup_ByTyp(5, 1);

      /// <summary>
      /// Each instance creates its own timer. It is stopped only in the finalizer, and callers
      /// reach it through IdentTimer.
      /// </summary>
      protected CommonCountdownTimer _IdentTimer = new CommonCountdownTimer(10000, 500);

      protected Thickness _TransformedViewLTRB;

      /// <summary>
      /// Only ConnectTransferNode assigns this field, and it also keeps the event subscription
      /// matching it.
      /// </summary>
      protected ViewModel_TransferNode _ConnectedTransferNode;

      protected SignalDirectionFlag _SignalDirectionFlag;

      protected SignalClassTyp _SignalClassTyp;

      /// <summary>
      /// Outputs start at -1 and stay -1 when the group is missing. If only the column param is
      /// missing, iRow may already hold a parsed value while the result is false. Values must be
      /// numeric text, or int.Parse throws. The result is true only when both are zero or more, so
      /// row 0, column 0 is valid.
      /// </summary>
      public bool GetDisplaySplitPos(out int iRow, out int iCol, ViewModel_NodeElement_ParamGroup paramGroup)
      {
         iRow = iCol = -1;
         if (paramGroup == null) return false;
         ViewModel_NodeElement_Param param = paramGroup.GetParam_ByTyp(14);
         if (param == null) return false;
         iRow = int.Parse(param.Value, CommonHlp.cDefaultNumberFormat);
         param = paramGroup.GetParam_ByTyp(15);
         if (param == null) return false;
         iCol = int.Parse(param.Value, CommonHlp.cDefaultNumberFormat);
         return (iRow >= 0 && iCol >= 0);
      }

      /// <summary>
      /// Follows the same pattern with param types 1 and 2, and 0 as the not-found value. A parsed
      /// width or height of 0 or less gives false.
      /// </summary>
      public bool GetDisplaySize(out int width, out int height, ViewModel_NodeElement_ParamGroup paramGroup)
      {
         width = height = 0;
         if (paramGroup == null) return false;
         ViewModel_NodeElement_Param param = paramGroup.GetParam_ByTyp(1);
         if (param == null) return false;
         width = int.Parse(param.Value, CommonHlp.cDefaultNumberFormat);
         param = paramGroup.GetParam_ByTyp(2);
         if (param == null) return false;
         height = int.Parse(param.Value, CommonHlp.cDefaultNumberFormat);
         return (width > 0 && height > 0);
      }

      /// <summary>
      /// int.MinValue marks not found, so a parsed value equal to int.MinValue also gives false.
      /// Other negative positions count as valid.
      /// </summary>
      public bool GetDisplayPosition(out int x, out int y, ViewModel_NodeElement_ParamGroup paramGroup)
      {
         x = y = int.MinValue;
         if (paramGroup == null) return false;
         ViewModel_NodeElement_Param param = paramGroup.GetParam_ByTyp(12);
         if (param == null) return false;
         x = int.Parse(param.Value, CommonHlp.cDefaultNumberFormat);
         param = paramGroup.GetParam_ByTyp(13);
         if (param == null) return false;
         y = int.Parse(param.Value, CommonHlp.cDefaultNumberFormat);
         return (x > int.MinValue && y > int.MinValue);
      }

      /// <summary>
      /// tNode is also read as an ItemTyp, and direction and class are derived from it once here.
      /// </summary>
      public ViewModel_InterfaceNode(ViewModel viewModel, int tNode, Guid guid, int fSettings, ExtendedNotifyPropertyChanged parent = null) :
                              base(viewModel, tNode, guid, fSettings, parent)
      {
         _SignalDirectionFlag = ItemHlp.GetSignalDirectionFlagFromItemTyp((ItemTyp)tNode);
         _SignalClassTyp = ItemHlp.GetSignalClassTypFromItemTyp((ItemTyp)tNode);
      }

      ~ViewModel_InterfaceNode()
      {
         _IdentTimer.Stop();
      }

      #region IPropertyAccess implementation

      public ViewModel_TransferNode ConnectedTransferNode => _ConnectedTransferNode;

      /// <summary>
      /// True while unconnected. Once connected, a change is allowed only if the transfer node
      /// lacks the Fix setting flag.
      /// </summary>
      public bool CanConnectionChanged => ((_ConnectedTransferNode == null) ? true : _ConnectedTransferNode.IsItemNotFix);

      public bool IsPureOutInterface => (_SignalDirectionFlag == PDProxy.SignalDirectionFlag.sdOut);

      public Thickness TransformedViewLTRB
      {
         get { return _TransformedViewLTRB; }
         set
         {
            if (_TransformedViewLTRB != value)
            {
               _TransformedViewLTRB = value;
               OnPropertyChanged("TransformedViewLTRB");
            }
         }
      }

      public int SignalDirectionFlag
      {
         get { return (int)_SignalDirectionFlag; }
         set
         {
            if ((int)_SignalDirectionFlag != value)
            {
               // Only the write is locked. PropertyChanged is raised after the lock is released.
               lock (LockObject)
               {
                  _SignalDirectionFlag = (SignalDirectionFlag)value;
               }
               OnPropertyChanged("SignalDirectionFlag");
            }
         }
      }

      public int SignalClassTyp
      {
         get { return (int)_SignalClassTyp; }
         set
         {
            if ((int)_SignalClassTyp != value)
            {
               lock (LockObject)
               {
                  _SignalClassTyp = (SignalClassTyp)value;
               }
               OnPropertyChanged("SignalClassTyp");
            }
         }
      }

      public CommonCountdownTimer IdentTimer => _IdentTimer;

      public override void Clear()
      {
         _TransformedViewLTRB = new Thickness();
         // Lets the connected transfer node drop the parameters it keeps for this interface. The
         // link and its subscription are left in place.
         if (_ConnectedTransferNode != null) _ConnectedTransferNode.ClearInterfaceParam(this);
         base.Clear();
      }

      public bool ConnectTransferNode(ViewModel_TransferNode transferNode = null)
      {
         // Connecting the same node again, including null to null, returns at once and raises no
         // notifications.
         if (_ConnectedTransferNode == transferNode) return true;
         if (_ConnectedTransferNode != null)
         {
            // Removing with a new delegate works because delegates compare equal by target and
            // method. It must run while the field still holds the old node.
            PropertyChanged -= new PropertyChangedEventHandler(_ConnectedTransferNode.OnInterfacePropertyChangedEventHandler);
            _ConnectedTransferNode = null;
         }
         if (transferNode != null)
         {
            PropertyChanged += new PropertyChangedEventHandler(transferNode.OnInterfacePropertyChangedEventHandler);
            _ConnectedTransferNode = transferNode;
         }
         // Both are raised on every real change, because CanConnectionChanged depends on the
         // connected node. The method always returns true.
         OnPropertyChanged("ConnectedTransferNode");
         OnPropertyChanged("CanConnectionChanged");
         return true;
      }

      public string GetDetailedDesc()
      {
         if(!(Parent is ViewModel_NodeElement_Area area)) return ShortName;//should never happen
         if (!(area?.Parent is ViewModel_Node parent)) return ShortName; //should never happen
         int idParam = -1;
         int idColPos, idRowPos;
         string strOut = parent.Name,
                strTransform = string.Empty;
         // The short name is added only when the area holds more than one sub node, for example
         // "PC1 (Out2)".
         if (area.SubNodesCount > 1) strOut += " (" + ShortName + ")";
         ViewModel_NodeElement_ParamGroup paramGroup = ParamGroup_ImgOut_SplitPos;
         if (paramGroup == null) return strOut;
         ViewModel_NodeElement_ParamGroup grpSrc;
         // The source group is the one whose transform targets this interface's split group.
         if (GetParamTransformSrcID(ref idParam, paramGroup.ID))
         {
            grpSrc = ViewModel?.GetParamGroup_ByID(idParam);
            if (grpSrc != null)
            {
               strTransform = grpSrc.Param_DesktopDisplayName?.Value ?? "";
               // Here idParam and idColPos receive the source group's rows and columns.
               // Coordinates are shown only when the source is split into more than one row or
               // column.
               if (GetDisplaySplitPos(out idParam, out idColPos, grpSrc))
               {
                  if (idParam > 1 || idColPos > 1)
                  {
                     // idParam is reused for this interface's row and idRowPos for its column. For
                     // example, a source split 2 by 1 with this interface at row 1, column 0 gives
                     // "PC1 (Out2) => Desk [ 1 , 0 ]".
                     if (GetDisplaySplitPos(out idParam, out idRowPos, paramGroup))
                     {
                        strTransform += string.Format(" [ {0} , {1} ]", idParam, idRowPos);
                     }
                  }
               }
            }
         }
         // When no source name was found, only the parent part of the label is returned.
         if (!string.IsNullOrWhiteSpace(strTransform)) strOut += " => " + strTransform;
         return strOut;
      }

      #endregion
   }
}
