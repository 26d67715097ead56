/*
 * Keeps a WPF-facing copy of a project design that lives behind the native proxy
 * `PDProxy.DllProxy.Instance`. `Init` registers `EventNotifyCB`, and the proxy then delivers
 * batches of notify events. The callback sends each event to a handler that rebuilds or patches
 * the tree of nodes, areas, parameter groups and parameters, the network-client list, the image-in
 * device names and the common log. A `ProjectDesignNew` event clears everything and rebuilds the
 * tree through recursive `CreateNode` calls. The public `SetRequest_`, `CanAdd` and `TestRequest_`
 * methods only forward user actions to the proxy and report whether it answered Ok; the
 * collections change only in the event handlers. The view methods compute zoom and offset and
 * raise a routed animation event, writing the canvas values directly when no element handles it.
 */
using CommonHelper_UI;
using CommonViewModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Threading;

namespace ProjectDesignViewModel
{
    // von Design exponierte Basisklasse für das ProjectDesign (Wurzel des ViewModel)
    //--------------------------------------------------------------------------------
    public class ViewModel: ViewModel_Base
    {
        // Konstruktor
        //------------
        public ViewModel(Dispatcher dispatcherUI): base()
        {
            // The dispatcher is stored first so the `EnableLock` calls below can hand the same
            // instance to every exposed collection.
            _DispatcherUI = dispatcherUI;

            // Each collection is given the UI dispatcher here, before `Init` registers the
            // callback that fills them; all later changes in this class go through their
            // `Add_Locked`, `Remove_Locked` and `Clear_Locked` methods.
            _Nodes.EnableLock(_DispatcherUI);
            _TransferNodes.EnableLock(_DispatcherUI);
            _NetClientsInfo.EnableLock(_DispatcherUI);
            _ImgInDeviceNames.EnableLock(_DispatcherUI);
            _CommonLog.EnableLock(_DispatcherUI);

            // Starts the drag slot with a placeholder transfer node: item type 6, an empty GUID,
            // settings id 0 and no parent. `DragTransferNode` therefore does not start out null.
            _DragTransferNode = new ViewModel_TransferNode(this, 6, Guid.Empty, 0, null);
        }


        // zugeordneter an einen UI-Thread gebundener Dispatcher
        //------------------------------------------------------
        public Dispatcher DispatcherUI
        {
            get
            {
                // Read without taking `LockObject`; the field is readonly and set once in the
                // constructor.
                return _DispatcherUI;
            }
        }

        // Liste der aktuell definierten Nodes --> ReadOnly
        //-------------------------------------------------
        public LockableObservableCollection<ViewModel_Node> Nodes
        {
            get
            {
                return _Nodes;
            }
        }

        // Liste der aktuell definierten dynamischen Transfer-Nodes --> ReadOnly
        //----------------------------------------------------------------------
        public LockableObservableCollection<ViewModel_TransferNode> TransferNodes
        {
            get
            {
                return _TransferNodes;
            }
        }

        // Liste der aktuell definierten Network-Clients Informations-Objekte --> ReadOnly
        //--------------------------------------------------------------------------------
        public LockableObservableCollection<ViewModel_NetClientInfo> NetClientsInfo
        {
            get
            {
                return _NetClientsInfo;
            }
        }

        // Liste der aktuell definierten Bildeinzugs-Geräte --> ReadOnly
        //--------------------------------------------------------------
        public LockableObservableCollection<string> ImgInDeviceNames
        {
            get
            {
                return _ImgInDeviceNames;
            }
        }

        // Liste der aktuell definierten Common-Log-Eintrage --> ReadOnly
        //------------------------------------------------------------
        public LockableObservableCollection<ViewModel_CommonLogEntry> CommonLog
        {
            get
            {
                return _CommonLog;
            }
        }

        // Aktueller Lademodus: Projekt geladen?
        //--------------------------------------
        public bool ProjectLoaded
        {
            // The getter reads the field without the lock; only the setter takes `LockObject`.
            get
            {
                return _ProjectLoaded;
            }
            set
            {
                // The value is written inside the lock, but `OnPropertyChanged` runs after the
                // lock is released. Listeners therefore never run while `LockObject` is held.
                lock (LockObject)
                {
                    _ProjectLoaded = value;
                }
                // There is no equality check, so every assignment raises the notification. This
                // includes the assignment in `LoadDesign` when a load fails again.
                OnPropertyChanged("ProjectLoaded");
            }
        }

        // Aktueller Lademodus: mit erweiterten Funktionen?
        //-------------------------------------------------
        public bool ExtendedFeature
        {
            get
            {
                return _ExtendedFeature;
            }
            // Same pattern as `ProjectLoaded`: the write is locked, the notification is unlocked,
            // and the notification is raised on every set.
            set
            {
                lock (LockObject)
                {
                    _ExtendedFeature = value;
                }
                OnPropertyChanged("ExtendedFeature");
            }
        }

        // Aktuelle DesignTarget Beschreibung (aus geladenem oder neuen Design)
        //---------------------------------------------------------------------
        public string DesignTargetDesc
        {
            get
            {
                return _DesignTargetDesc;
            }
            // Set from `OnProjectDesign_New` only when the proxy reports a description. Otherwise
            // the previous text stays, because `Clear` in this class does not reset it.
            set
            {
                lock (LockObject)
                {
                    _DesignTargetDesc = value;
                }
                OnPropertyChanged("DesignTargetDesc");
            }
        }

        // Aktuell von einer Drag-Operation betroffener dynamischer Referenz-node
        //-----------------------------------------------------------------------
        public ViewModel_TransferNode DragTransferNode
        {
            get
            {
                return _DragTransferNode;
            }
            // Unlike the plain flags above, this setter compares references and raises
            // `DragTransferNode` only when a different node object is assigned.
            set
            {
                if (_DragTransferNode != value)
                {
                    lock (LockObject)
                    {
                        _DragTransferNode = value;
                    }
                    OnPropertyChanged("DragTransferNode");
                }
            }
        }

        // Aktuelle (einmalig genutzte) Instruktion ans UI zum automatischen Anpassen von Ansicht
        //---------------------------------------------------------------------------------------
        public ForceUpdateUIFlag ForceUpdateUI
        {
            get
            {
                return _fForceUIUpdate;
            }
            set
            {
                // `OnProjectDesign_New` ORs new bits into the current value, so bits pile up until
                // some caller assigns a value without them. Equal values are not re-announced.
                if (_fForceUIUpdate != value)
                {
                    lock (LockObject)
                    {
                        _fForceUIUpdate = value;
                    }
                    OnPropertyChanged("ForceUpdateUI");
                }
            }
        }

        // Aktueller Erzeugungs-Report eines Design-Vorschlags
        //----------------------------------------------------
        public string CreateDesignLog
        {
            get
            {
                return _strCreateDesignLog;
            }
            set
            {
                // Uses string inequality, so assigning the same text again raises no notification.
                if (_strCreateDesignLog != value)
                {
                    lock (LockObject)
                    {
                        _strCreateDesignLog = value;
                    }
                    OnPropertyChanged("CreateDesignLog");
                }
            }
        }

        // Sperrobjekt für Thread-sichere Zugriffe
        //----------------------------------------
        public override object LockObject
        {
            // Returns the private `_LockObject`. The same object is also handed to every
            // `ViewModel_NetClientInfo` and `ViewModel_CommonLogEntry` this class creates, so they
            // all lock on one monitor with this root.
            get
            {
                return _LockObject;
            }
        }

        // Grunddaten/Initialisierung
        //---------------------------
        public void Init()
        {
            // Error codes from the proxy are collected here but never checked. `Init` does not
            // report whether registration worked.
            int iErrorCode = -1;

            // Sets a default canvas of 750 x 500. A later `ProjectDesignNew` event replaces these
            // values when the proxy has stored view parameters.
            CntWidth = 750.0;
            CntHeight = 500.0;

            // The notification channel is initialised before the callback is registered. From then
            // on the proxy can call `EventNotifyCB`, with the cast `ID` as the registration key
            // and no extra argument pointer.
            PDProxy.DllProxy.Instance.InitCBNotify(ref iErrorCode);
            PDProxy.DllProxy.Instance.RegisterCB((long)ID, EventNotifyCB, IntPtr.Zero, ref iErrorCode);
        }

        // Datei-Operation: Laden einer Design-Datei
        //------------------------------------------
        public void LoadDesign(string fileName)
        {
            // Loads a file and derives the two mode flags. The tree itself is built later, when
            // the proxy raises `ProjectDesignNew`, not by this method.
            int iErrorCode = -1;
            int iRes;

            // Goes through the property so that `ProjectLoaded` is announced. The check below then
            // reads the just-written field.
            ProjectLoaded = PDProxy.DllProxy.Instance.LoadDesignFile(fileName, ref iErrorCode);

            if (_ProjectLoaded)
            {
                iRes = 0;

                // `iRes` is reset to 0 before the query, so a call that leaves it untouched reads
                // as "no extended features". For example, a returned 1 gives true and 0 gives
                // false.
                PDProxy.DllProxy.Instance.GetProjectDesignExtendedFeature(ref iRes, ref iErrorCode);

                ExtendedFeature = (iRes != 0 ? true : false);
            }
            else
            {
                // A failed load always forces extended features off, so the flag never survives
                // from a previously loaded design.
                ExtendedFeature = false;
            }
        }

        // Datei-Operation: Speichern in eine Design-Datei
        //------------------------------------------------
        public void SaveDesign(string fileName)
        {
            // Pushes the current canvas view into the design before saving, so the file stores the
            // zoom and offset the user is looking at.
            int iErrorCode = -1;
            PDProxy.PD_CommonViewParam ptViewParam;

            // Starts from `Empty` and overwrites the five view fields. Any other field of the
            // struct keeps its `Empty` value.
            ptViewParam = PDProxy.PD_CommonViewParam.Empty;
            ptViewParam.CntWidth = CntWidth;
            ptViewParam.CntHeight = CntHeight;
            ptViewParam.CntOffsX = CntOffsX;
            ptViewParam.CntOffsY = CntOffsY;
            ptViewParam.CntScale = CntScale;

            // The view parameters are keyed by this design's `GUID`. `OnProjectDesign_New` reads
            // them back with the same key when a design is loaded.
            PDProxy.DllProxy.Instance.SetCommonViewPortParam(ref ptViewParam, GUID, ref iErrorCode);

            // The save result and its error code are not returned, so callers cannot tell from
            // this method whether the file was written.
            PDProxy.DllProxy.Instance.SaveDesignFile(fileName, ref iErrorCode);
        }

        // Datei-Operation: Bestimme aktuell geladenen Projekt-Dateinamen
        //---------------------------------------------------------------
        public bool GetCurrentDesignFileName(ref string fileName)
        {
            int iErrorCode = -1;

            // The file name is filled through the ref parameter. True is returned only for the Ok
            // state; any other state, including non-error ones, gives false.
            return (PDProxy.DllProxy.Instance.GetProjectFileName(ref fileName, ref iErrorCode) == CommonHelper_UI.CommonState.Ok);
        }

        // ViewModel-Zugriff: Suche nach InterfaceNode anhand GUI
        //-------------------------------------------------------
        public ViewModel_InterfaceNode GetInterfaceNode_ByGUID(Guid guid)
        {
            ViewModel_InterfaceNode vmItem;

            // Searches only the top-level `Nodes` and the interfaces each node can reach.
            // `TransferNodes` are not searched here. The first match in collection order is
            // returned.
            foreach (ViewModel_Node vmNode in _Nodes)
            {
                vmItem = vmNode.GetInterfaceNode_ByGUID(guid);

                if (vmItem != null)
                {
                    return vmItem;
                }
            }

            return null;
        }

        // ViewModel-Zugriff: Suche nach Node anhand GUI
        //----------------------------------------------
        public ViewModel_Node GetNode_ByGUID(Guid guid)
        {
            // Looks up a node at any depth, and is used by the event handlers to detect duplicates
            // and find parents.
            ViewModel_Node vmItem;

            // For each top-level node its own GUID is tested first, then the node is asked for a
            // sub node. A match deep inside the first node is therefore found before a top-level
            // match later in the list.
            foreach (ViewModel_Node vmNode in _Nodes)
            {
                if (vmNode.GUID == guid)
                {
                    return vmNode;
                }

                vmItem = vmNode.GetSubNode_ByGUID(guid);

                if (vmItem != null)
                {
                    return vmItem;
                }
            }

            // Transfer nodes are only compared by their own GUID; no sub-node search is done for
            // them.
            foreach (ViewModel_TransferNode vmTransferNode in _TransferNodes)
            {
                if (vmTransferNode.GUID == guid)
                {
                    return vmTransferNode;
                }
            }

            // Null means the GUID is not in the view model. `OnItem_Destroyed` and
            // `OnItem_Created` treat this as "nothing to do" or "create", respectively.
            return null;
        }

        // ViewModel-Zugriff: Suche Area nach Node und ID
        //--------------------------------------------
        public ViewModel_NodeElement_Area GetArea_ByID(int id)
        {
            ViewModel_NodeElement_Area vmItem;

            // Area IDs are searched design-wide without a node GUID: top-level nodes first, then
            // transfer nodes. If two nodes reported the same ID, the first found wins.
            foreach (ViewModel_Node vmNode in _Nodes)
            {
                vmItem = vmNode.GetArea_ByID(id);

                if (vmItem != null)
                {
                    return vmItem;
                }
            }

            foreach (ViewModel_TransferNode vmTransferNode in _TransferNodes)
            {
                vmItem = vmTransferNode.GetArea_ByID(id);

                if (vmItem != null)
                {
                    return vmItem;
                }
            }

            return null;
        }

        // ViewModel-Zugriff: Suche ParamGroup nach Node und ID
        //-----------------------------------------------------
        public ViewModel_NodeElement_ParamGroup GetParamGroup_ByID(int id)
        {
            ViewModel_NodeElement_ParamGroup vmItem;

            // Same design-wide search order as `GetArea_ByID`. The parameter-group handlers depend
            // on this, because the proxy events carry only group and area IDs.
            foreach (ViewModel_Node vmNode in _Nodes)
            {
                vmItem = vmNode.GetParamGroup_ByID(id);

                if (vmItem != null)
                {
                    return vmItem;
                }
            }

            foreach (ViewModel_TransferNode vmTransferNode in _TransferNodes)
            {
                vmItem = vmTransferNode.GetParamGroup_ByID(id);

                if (vmItem != null)
                {
                    return vmItem;
                }
            }

            return null;
        }

        // Liste der aktuellen Parameter-Elemente --> ReadOnly
        //----------------------------------------------------
        public List<ParamElement> ParamElements
        {
            // The underlying `List` is returned directly, so callers can add to or change it.
            // `CreateParam` itself adds through this property.
            get
            {
                return _ParamElements;
            }
        }

        // ViewModel-Zugriff: Suche nach ParamElement anhand der ID
        //---------------------------------------------------------
        public ParamElement GetParamElement_ByID(int id)
        {
            // Linear search by ID. Because `CreateParam` reuses an existing element with the same
            // ID, there is at most one entry per ID as long as the list is only filled there.
            foreach (ParamElement vmParam in _ParamElements)
            {
                if (vmParam.ID == id)
                {
                    return vmParam;
                }
            }

            return null;
        }

        public bool RemoveParamEl(ParamElement paramEl)
        {
            // Returns `List.Remove`'s result: false when the element is not in the list. No
            // `Clear` is called on the removed element.
            return _ParamElements.Remove(paramEl);
        }

        // ViewModel-Zugriff: Suche nach Network-Info anhand der ID
        //---------------------------------------------------------
        public ViewModel_NetClientInfo GetNetClientInfo_ByID(UInt32 id)
        {
            // Linear search over the network-client list. The ID is the proxy's client ID, not a
            // node GUID.
            foreach (ViewModel_NetClientInfo vmInfo in _NetClientsInfo)
            {
                if (vmInfo.ID == id)
                {
                    return vmInfo;
                }
            }

            return null;
        }

        // ViewModel-Zugriff: Suche nach Network-Info anhand des Node-GUIDs
        //-----------------------------------------------------------------
        public ViewModel_NetClientInfo GetNetClientInfo_ByGUID(Guid guid)
        {
            // Returns the first client whose assigned node GUID matches. An empty GUID would match
            // any client that has no assigned node.
            foreach (ViewModel_NetClientInfo vmInfo in _NetClientsInfo)
            {
                if (vmInfo.AssignedNodeGUID == guid)
                {
                    return vmInfo;
                }
            }

            return null;
        }

        // ViewModel-Zugriff: generiere Interfaces-Übersicht für unverbundene Interfaces
        //-------------------------------------------------
        public IList<CommonObjectTriple<ViewModel_Node, ViewModel_InterfaceNode, ViewModel_NodeElement_Area>> GetInterfaceSurvey_UnconnectedImgIn(out int tInterface, ViewModel_Node exclude)
        {
            // Collects the still unconnected interfaces of every node except `exclude`. Each entry
            // is a (node, interface, area) triple filled by
            // `AppendUnconnectedInterfaceNodeSurvey`.
            IList<CommonObjectTriple<ViewModel_Node, ViewModel_InterfaceNode, ViewModel_NodeElement_Area>> result = new System.Collections.ObjectModel.Collection<CommonObjectTriple<ViewModel_Node, ViewModel_InterfaceNode, ViewModel_NodeElement_Area>>();

            // The out value tells the caller which interface type the survey was built for. The
            // same value is passed to each node as the filter.
            tInterface = 8;

            foreach (ViewModel_Node vmNode in _Nodes)
            {
                // `exclude` is compared by reference and only against top-level nodes. Passing
                // null excludes nothing.
                if (vmNode != exclude)
                {
                    vmNode.AppendUnconnectedInterfaceNodeSurvey(result, tInterface);
                }
            }

            return result;
        }

        public IList<CommonObjectTriple<ViewModel_Node, ViewModel_InterfaceNode, ViewModel_NodeElement_Area>> GetInterfaceSurvey_UnconnectedImgOut(out int tInterface, ViewModel_Node exclude)
        {
            // Same as the image-in survey, but for interface type 9. Like that survey, it passes
            // no list of proposable interface types.
            IList<CommonObjectTriple<ViewModel_Node, ViewModel_InterfaceNode, ViewModel_NodeElement_Area>> result = new System.Collections.ObjectModel.Collection<CommonObjectTriple<ViewModel_Node, ViewModel_InterfaceNode, ViewModel_NodeElement_Area>>();

            tInterface = 9;

            foreach (ViewModel_Node vmNode in _Nodes)
            {
                if (vmNode != exclude)
                {
                    vmNode.AppendUnconnectedInterfaceNodeSurvey(result, tInterface);
                }
            }

            return result;
        }

        public IList<CommonObjectTriple<ViewModel_Node, ViewModel_InterfaceNode, ViewModel_NodeElement_Area>> GetInterfaceSurvey_UnconnectedLightIn(out int tInterface, ViewModel_Node exclude)
        {
            IList<CommonObjectTriple<ViewModel_Node, ViewModel_InterfaceNode, ViewModel_NodeElement_Area>> result = new System.Collections.ObjectModel.Collection<CommonObjectTriple<ViewModel_Node, ViewModel_InterfaceNode, ViewModel_NodeElement_Area>>();
            // Unlike the two image surveys, the light and data surveys also pass a list of
            // interface types. Each node receives this list along with the filter type.
            int[] aProposeInterfaces = new int[] { 6, 15 };

            // The out value 10 is both returned to the caller and used as the node filter. The
            // proposal list above holds the types 6 and 15.
            tInterface = 10;

            foreach (ViewModel_Node vmNode in _Nodes)
            {
                if (vmNode != exclude)
                {
                    vmNode.AppendUnconnectedInterfaceNodeSurvey(result, tInterface, aProposeInterfaces);
                }
            }

            return result;
        }

        public IList<CommonObjectTriple<ViewModel_Node, ViewModel_InterfaceNode, ViewModel_NodeElement_Area>> GetInterfaceSurvey_UnconnectedLightOut(out int tInterface, ViewModel_Node exclude)
        {
            IList<CommonObjectTriple<ViewModel_Node, ViewModel_InterfaceNode, ViewModel_NodeElement_Area>> result = new System.Collections.ObjectModel.Collection<CommonObjectTriple<ViewModel_Node, ViewModel_InterfaceNode, ViewModel_NodeElement_Area>>();
            // Light-out variant: filter type 11 with proposal types 7 and 15. Otherwise identical
            // to the light-in survey.
            int[] aProposeInterfaces = new int[] { 7, 15 };

            tInterface = 11;

            foreach (ViewModel_Node vmNode in _Nodes)
            {
                if (vmNode != exclude)
                {
                    vmNode.AppendUnconnectedInterfaceNodeSurvey(result, tInterface, aProposeInterfaces);
                }
            }

            return result;
        }

        public IList<CommonObjectTriple<ViewModel_Node, ViewModel_InterfaceNode, ViewModel_NodeElement_Area>> GetInterfaceSurvey_UnconnectedDataOut(out int tInterface, ViewModel_Node exclude)
        {
            IList<CommonObjectTriple<ViewModel_Node, ViewModel_InterfaceNode, ViewModel_NodeElement_Area>> result = new System.Collections.ObjectModel.Collection<CommonObjectTriple<ViewModel_Node, ViewModel_InterfaceNode, ViewModel_NodeElement_Area>>();
            // Data-out variant: filter type 17 with the single proposal type 13.
            int[] aProposeInterfaces = new int[] { 13 };

            tInterface = 17;

            foreach (ViewModel_Node vmNode in _Nodes)
            {
                if (vmNode != exclude)
                {
                    vmNode.AppendUnconnectedInterfaceNodeSurvey(result, tInterface, aProposeInterfaces);
                }
            }

            return result;
        }

        public IList<CommonObjectTriple<ViewModel_Node, ViewModel_InterfaceNode, ViewModel_NodeElement_Area>> GetInterfaceSurvey_UnconnectedDataIn(out int tInterface, ViewModel_Node exclude)
        {
            IList<CommonObjectTriple<ViewModel_Node, ViewModel_InterfaceNode, ViewModel_NodeElement_Area>> result = new System.Collections.ObjectModel.Collection<CommonObjectTriple<ViewModel_Node, ViewModel_InterfaceNode, ViewModel_NodeElement_Area>>();
            // Data-in variant: filter type 16 with the single proposal type 12.
            int[] aProposeInterfaces = new int[] { 12 };

            tInterface = 16;

            foreach (ViewModel_Node vmNode in _Nodes)
            {
                if (vmNode != exclude)
                {
                    vmNode.AppendUnconnectedInterfaceNodeSurvey(result, tInterface, aProposeInterfaces);
                }
            }

            return result;
        }

        // ViewModel-Zugriff: generiere Sichten-Übersicht für unverbundene NetworkAdapter
        //--------------------------------------------------------------------------------
        public IList<CommonObjectTriple<ViewModel_Node, ViewModel_InterfaceNode, ViewModel_NodeElement_Area>> GetInterfaceSurvey_UnconnectedNetworkAdapter(out int tInterface, ViewModel_Node exclude)
        {
            IList<CommonObjectTriple<ViewModel_Node, ViewModel_InterfaceNode, ViewModel_NodeElement_Area>> result = new System.Collections.ObjectModel.Collection<CommonObjectTriple<ViewModel_Node, ViewModel_InterfaceNode, ViewModel_NodeElement_Area>>();
            // Network-adapter variant: filter type 12 with the single proposal type 8. The loop is
            // otherwise the same as in every survey above.
            int[] aProposeInterfaces = new int[] { 8 };

            tInterface = 12;

            foreach (ViewModel_Node vmNode in _Nodes)
            {
                if (vmNode != exclude)
                {
                    vmNode.AppendUnconnectedInterfaceNodeSurvey(result, tInterface, aProposeInterfaces);
                }
            }

            return result;
        }

        // View-Animation: maximale Ausdehnung zum DesignTarget/aktives Fenster
        //----------------------------------------------------------------------
        public bool View_Maximize(FrameworkElement uiElement)
        {
            // Fits the whole design canvas (`CntWidth` x `CntHeight`) into the element's current
            // size and centres it along the axis that has spare room.
            double zoomOffsX, zoomOffsY, zoomFactor;
            double designTargetW;
            double designTargetH;
            double viewAreaW;
            double viewAreaH;
            double zoomW;
            double zoomH;

            // False means nothing was changed: no element to measure, or, below, an element that
            // has not been laid out yet.
            if (uiElement == null)
            {
                return false;
            }

            // zentriere auf aktueller Designgröße
            //-------------------------------------
            designTargetW = CntWidth;
            // Uses the canvas size of the view model, not the bounds of the nodes. Nodes outside
            // the canvas are not taken into account.
            designTargetH = CntHeight;

            viewAreaW = uiElement.ActualWidth;
            viewAreaH = uiElement.ActualHeight;
            // A zero or negative `ActualWidth` or `ActualHeight` occurs before layout. Returning
            // here avoids dividing by zero below.
            if (viewAreaW <= 0.0 || viewAreaH <= 0.0)
            {
                return false;
            }

            // A non-positive design size gives a zoom of 1.0 on that axis instead of a division by
            // zero.
            zoomW = designTargetW > 0.0 ? (viewAreaW / designTargetW) : 1.0;
            zoomH = designTargetH > 0.0 ? (viewAreaH / designTargetH) : 1.0;

            // The smaller zoom is chosen so that the whole canvas fits, and the spare room on the
            // other axis is split in half. Example: view 1500 x 800, design 750 x 500 gives zoomW
            // 2 and zoomH 1.6. The factor is 1.6, offsX is (1500/1.6 − 750)/2 = 93.75 and offsY is
            // 0.
            if (zoomW <= zoomH)
            {
                zoomFactor = zoomW;
                zoomOffsX = 0.0;
                // The offset is in design units: the visible height divided by the zoom, minus the
                // design height, halved.
                zoomOffsY = ((viewAreaH / zoomFactor) - designTargetH) / 2.0;
            }
            else
            {
                zoomFactor = zoomH;
                zoomOffsX = ((viewAreaW / zoomFactor) - designTargetW) / 2.0;
                zoomOffsY = 0.0;
            }

            // The result goes out as a `SetToValue` animation event. `RestartRunning` asks for any
            // running animation to be restarted with these values.
            RoutedEventArgs_ViewAnimation evAnimate = new RoutedEventArgs_ViewAnimation(CommonRoutedEvents.RoutedEvent_ViewAnimation, this, new Point(zoomOffsX, zoomOffsY), ViewAnimationTyp.SetToValue);

            evAnimate.DoubleValue = zoomFactor;
            evAnimate.RestartRunning = true;

            uiElement.RaiseEvent(evAnimate);

            // When no element marks the event handled, the values are written directly, so the
            // view still changes without an animation handler.
            if (!evAnimate.Handled)
            {
                CntOffsX = zoomOffsX;
                CntOffsY = zoomOffsY;
                CntScale = zoomFactor;
            }

            // True is returned whether the event was handled or the values were set directly.
            return true;
        }

        // View-Animation: Recentre/Movement to central Object  + allowed optional Rescaling
        //-----------------------------------------------------------------------------------
        public bool View_Recenter(FrameworkElement uiElement, Rect rBound, double boundExtend, bool bFitToBound)
        {
            // Zooms and moves the view onto `rBound`. It can also first shift the whole design so
            // that this rectangle becomes the new canvas.
            double designTargetOffsX, designTargetOffsY, zoomFactor;
            double viewAreaW;
            double viewAreaH;
            double zoomW;
            double zoomH;

            // `rBound` is a `Rect` struct passed by value. The `Inflate` call and the X/Y changes
            // below stay local to this method.
            if (rBound.IsEmpty || uiElement == null)
            {
                return false;
            }

            // zentriere auf aktueller Designgröße
            //-------------------------------------
            viewAreaW = uiElement.ActualWidth;
            viewAreaH = uiElement.ActualHeight;
            // Same layout guard as in `View_Maximize`: nothing is done before the element has a
            // real size.
            if (viewAreaW <= 0.0 || viewAreaH <= 0.0)
            {
                return false;
            }

            // Adds a margin on every side. For example, (100,50,400,200) inflated by 10 becomes
            // (90,40,420,220).
            if (boundExtend > 0.0)
            {
                rBound.Inflate(boundExtend, boundExtend);
            }

            // The zoom values are taken from the inflated bound before `FitToBound` runs, so the
            // fit step does not change the scale.
            zoomW = viewAreaW / rBound.Width;
            zoomH = viewAreaH / rBound.Height;

            if (bFitToBound)
            {
                // `FitToBound` shifts every top-level node by −X,−Y and resizes the canvas to the
                // bound. The bound then starts at the origin, which the next two lines reflect.
                FitToBound(rBound);

                rBound.X = 0.0;
                rBound.Y = 0.0;
            }

            // As in `View_Maximize`, the smaller zoom wins, and centring happens on the other
            // axis, now relative to the bound's corner. Example: view 800 x 600 and bound
            // (100,50,400,200) give zoomW 2 and zoomH 3, so the factor is 2, offsX −100 and offsY
            // −50 + ((600/2 − 200)/2) = 0.
            if (zoomW <= zoomH)
            {
                zoomFactor = zoomW;
                designTargetOffsX = -rBound.X;
                designTargetOffsY = -rBound.Y + (((viewAreaH / zoomFactor) - rBound.Height) / 2.0);
            }
            else
            {
                zoomFactor = zoomH;
                designTargetOffsX = -rBound.X + (((viewAreaW / zoomFactor) - rBound.Width) / 2.0);
                designTargetOffsY = -rBound.Y;
            }

            RoutedEventArgs_ViewAnimation evAnimate = new RoutedEventArgs_ViewAnimation(CommonRoutedEvents.RoutedEvent_ViewAnimation, this, new Point(designTargetOffsX, designTargetOffsY), ViewAnimationTyp.SetToValue);

            evAnimate.DoubleValue = zoomFactor;
            evAnimate.RestartRunning = true;

            uiElement.RaiseEvent(evAnimate);

            // Same fallback as `View_Maximize`: the values are written directly only when the
            // routed event stays unhandled.
            if (!evAnimate.Handled)
            {
                CntOffsX = designTargetOffsX;
                CntOffsY = designTargetOffsY;
                CntScale = zoomFactor;
            }

            return true;
        }

        // Verschieben unter Veränderung der Arbeitsfläche
        //-----------------------------------------------
        public bool FitToBound(Rect rBound)
        {
            // Moves the design so that `rBound`'s top-left corner becomes the origin, and makes
            // the bound's size the new canvas size.
            double movementOffsX, movementOffsY;

            // An empty `Rect` has no usable position or size, so nothing is moved and false is
            // returned.
            if (rBound.IsEmpty)
            {
                return false;
            }

            movementOffsX = rBound.X;
            movementOffsY = rBound.Y;

            // Only the top-level `Nodes` are moved. Transfer nodes and sub nodes are not touched
            // here. Example: X = 100 turns a node at offset 250 into 150.
            foreach (ViewModel_Node vmItem in _Nodes)
            {
                vmItem.CntOffsX = vmItem.CntOffsX - movementOffsX;
                vmItem.CntOffsY = vmItem.CntOffsY - movementOffsY;
            }

            // The canvas takes the bound's size. A later `SaveDesign` stores this size as the
            // design's view width and height.
            CntWidth = rBound.Width;
            CntHeight = rBound.Height;

            return true;
        }

        public override void Clear()
        {
            // Children are cleared before the collections are emptied: transfer nodes first, then
            // nodes, then parameter elements, and finally the base class. `NetClientsInfo`,
            // `ImgInDeviceNames` and `CommonLog` are not emptied here.
            if (_TransferNodes.Count > 0)
            {
                foreach (ViewModel_TransferNode vmNode in _TransferNodes)
                {
                    vmNode.Clear();
                }

                // `Clear_Locked` is used for the observable collections. The plain
                // `_ParamElements` list further down is emptied with `List.Clear`.
                _TransferNodes.Clear_Locked();
            }

            if (_Nodes.Count > 0)
            {
                foreach (ViewModel_Node vmNode in _Nodes)
                {
                    vmNode.Clear();
                }

                _Nodes.Clear_Locked();
            }
            if (_ParamElements.Count > 0)
            {
                foreach (ParamElement vmParam in _ParamElements)
                {
                    vmParam.Clear();
                }

                _ParamElements.Clear();
            }

            // The base class is cleared last, after every child collection has been torn down.
            base.Clear();
        }

        /// <summary>
        /// The single monitor behind `LockObject`, which is shared with the net-client and
        /// log-entry objects created in this class.
        /// </summary>
        private readonly object _LockObject = new object();

        private readonly Dispatcher _DispatcherUI;
        /// <summary>
        /// These backing fields are written under `LockObject` by their property setters, but are
        /// read without it.
        /// </summary>
        private bool _ProjectLoaded;
        private bool _ExtendedFeature;
        private ViewModel_TransferNode _DragTransferNode;
        private ForceUpdateUIFlag _fForceUIUpdate;

        // Die von einem Design Exposed Solution-Element-Listen
        //-----------------------------------------------------
        private readonly LockableObservableCollection<ViewModel_Node> _Nodes = new LockableObservableCollection<ViewModel_Node>();
        /// <summary>
        /// Transfer nodes are kept apart from `_Nodes`. They are filled from the second GUID query
        /// in `OnProjectDesign_New` and by `OnItem_Created` when the created node is a
        /// `ViewModel_TransferNode`.
        /// </summary>
        private readonly LockableObservableCollection<ViewModel_TransferNode> _TransferNodes = new LockableObservableCollection<ViewModel_TransferNode>();
        private string _DesignTargetDesc = string.Empty;
        private readonly LockableObservableCollection<ViewModel_NetClientInfo> _NetClientsInfo = new LockableObservableCollection<ViewModel_NetClientInfo>();
        private readonly LockableObservableCollection<string> _ImgInDeviceNames = new LockableObservableCollection<string>();
        private string _strCreateDesignLog = string.Empty;
        private readonly LockableObservableCollection<ViewModel_CommonLogEntry> _CommonLog = new LockableObservableCollection<ViewModel_CommonLogEntry>();

        // Die aktuellen Parameter
        //------------------------
        private readonly List<ParamElement> _ParamElements = new List<ParamElement>();

        // ----------------------------
        // Negotiation mit dem dll-Proxy
        // ----------------------------
        //---------------------------------------------
        // Callback bei Notification von der Solution
        //---------------------------------------------
        private void EventNotifyCB(PDProxy.PD_NotifyEvent[] lEventList, UInt64 qEventList, IntPtr pArgs)
        {
            // Handles one batch of `qEventList` proxy events in array order. Event types not
            // listed in the switch are ignored.
            PDProxy.NotifyEvent tEvent;
            // One data list is shared by every handler in the batch; each proxy query overwrites
            // its contents. It is released once, after the loop.
            PDProxy.PD_SimpleDataList tData = new PDProxy.PD_SimpleDataList();

            for (UInt64 i = 0; i < qEventList; ++i)
            {
                // The event tag is read from the struct field. Each handler then takes the GUID or
                // the ID and ID2 it needs from the same array entry.
                tEvent = lEventList[i]._tEvent;

                switch (tEvent)
                {
                    case PDProxy.NotifyEvent.ProjectDesignNew:
                        OnProjectDesign_New(lEventList[i].GUID, ref tData);
                        break;

                    case PDProxy.NotifyEvent.ItemCreated:
                        OnItem_Created(lEventList[i].GUID, ref tData);
                        break;

                    case PDProxy.NotifyEvent.ItemDestroyed:
                        OnItem_Destroyed(lEventList[i].GUID);
                        break;

                    case PDProxy.NotifyEvent.ParamCreated:
                        OnParam_Created(lEventList[i].ID, lEventList[i].ID2);
                        break;

                    case PDProxy.NotifyEvent.ParamDestroyed:
                        OnParam_Destroyed(lEventList[i].ID, lEventList[i].ID2);
                        break;

                    case PDProxy.NotifyEvent.ParamChanged:
                        OnParam_Changed(lEventList[i].ID);
                        break;

                    case PDProxy.NotifyEvent.ParamGroupCreated:
                        OnParamGroup_Created(lEventList[i].ID, lEventList[i].ID2, ref tData);
                        break;

                    case PDProxy.NotifyEvent.ParamGroupDestroyed:
                        OnParamGroup_Destroyed(lEventList[i].ID);
                        break;

                    case PDProxy.NotifyEvent.ParamGroupChanged:
                        OnParamGroup_Changed(lEventList[i].ID, ref tData);
                        break;

                    case PDProxy.NotifyEvent.NetClientAdded:
                        // The net-client handlers take the ID as `UInt32`, matching how
                        // `GetNetClientInfo_ByID` compares IDs.
                        OnNetClient_Added((UInt32)lEventList[i].ID);
                        break;

                    case PDProxy.NotifyEvent.NetClientRemoved:
                        OnNetClient_Removed((UInt32)lEventList[i].ID);
                        break;

                    case PDProxy.NotifyEvent.NetClientChanged:
                        OnNetClient_Changed((UInt32)lEventList[i].ID);
                        break;

                    case PDProxy.NotifyEvent.AreaChanged:
                        OnArea_Changed(lEventList[i].GUID, lEventList[i].ID);
                        break;
                }
            }

            // The shared list is freed once, after all events of the batch have used it.
            PDProxy.DllProxy.Instance.ClearSimpleDataList(ref tData);
        }
        //----------------------------
        // Create/Innitialize Methods
        //----------------------------
        private bool OnProjectDesign_New(Guid designGUID, ref PDProxy.PD_SimpleDataList lData)
        {
            // Rebuilds the whole tree for a new or reloaded design. Any failure in node creation
            // or in the transfer-node query clears everything and returns false.
            int iErrorCode = -1;
            Guid[] aGuidList;
            ulong qGuidList;
            ViewModel_Node vmNode;
            string designTargetDesc = string.Empty; ;
            ViewModel_TransferNode vmTransferNode = null;
            PDProxy.PD_CommonViewParam tViewParam = PDProxy.PD_CommonViewParam.Empty;

            // Old content is removed first, so nodes from a previous design never mix with the new
            // ones.
            Clear();

            // The first query lists the items excluded by the Interface / TransferInterface
            // filter. These become top-level `Nodes`.
            if (PDProxy.DllProxy.Instance.GetItemGUIDsNot(ref lData,
                                                          PDProxy.ItemClassTyp.Interface, PDProxy.ItemSubClassTyp.TransferInterface,
                                                          ref iErrorCode) == CommonHelper_UI.CommonState.Error)
            {
                return false;
            }

            // The count and the array are read from the shared data list right after the query.
            // The nested `CreateNode` calls below reuse the same list.
            qGuidList = lData.ListSz;
            aGuidList = lData.AsGuidList;

            if (aGuidList != null)
            {
                for (ulong i = 0; i < qGuidList; ++i)
                {
                    // A null parent marks a top-level node. `CreateNode` recurses into the node's
                    // areas, parameter groups and sub nodes.
                    vmNode = CreateNode(aGuidList[i], null, ref lData);

                    if (vmNode == null)
                    {
                        goto Error;
                    }

                    // Only top-level nodes get `Init`. A failed `Init` clears the half-built node
                    // before the whole design is dropped.
                    if (!vmNode.Init())
                    {
                        vmNode.Clear();
                        goto Error;
                    }

                    _Nodes.Add_Locked(vmNode);
                }
            }

            // The second query lists the items that match the Interface / TransferInterface
            // filter. If it returns Error, control falls through to the `Error` label and the
            // design is cleared.
            if (PDProxy.DllProxy.Instance.GetItemGUIDs(ref lData,
                                                       PDProxy.ItemClassTyp.Interface, PDProxy.ItemSubClassTyp.TransferInterface, Guid.Empty,
                                                       ref iErrorCode) != CommonHelper_UI.CommonState.Error)
            {
                qGuidList = lData.ListSz;
                aGuidList = lData.AsGuidList;

                if (aGuidList != null)
                {
                    for (ulong i = 0; i < qGuidList; ++i)
                    {
                        vmNode = CreateNode(aGuidList[i], null, ref lData);

                        if (vmNode == null)
                        {
                            goto Error;
                        }

                        // Every item from this query must come out of `CreateNode` as a
                        // `ViewModel_TransferNode`; any other type counts as a failure.
                        vmTransferNode = vmNode as ViewModel_TransferNode;
                        if (vmTransferNode == null || !vmTransferNode.Init())
                        {
                            vmNode.Clear();
                            goto Error;
                        }

                        _TransferNodes.Add_Locked(vmTransferNode);
                    }
                }

                // The design GUID is set before the view parameters are read, because they are
                // looked up with this GUID. `SaveDesign` writes them with the same key.
                GUID = designGUID;

                // The canvas values are copied only when the read succeeds. Otherwise the previous
                // canvas values (or the `Init` defaults) stay in place.
                if (PDProxy.DllProxy.Instance.GetCommonViewPortParam(ref tViewParam, designGUID, ref iErrorCode) == CommonHelper_UI.CommonState.Ok)
                {
                    CntWidth = tViewParam.CntWidth;
                    CntHeight = tViewParam.CntHeight;
                    CntScale = tViewParam.CntScale;
                    CntOffsX = tViewParam.CntOffsX;
                    CntOffsY = tViewParam.CntOffsY;
                }

                if (PDProxy.DllProxy.Instance.GetProjectDesignTargetDesc(ref designTargetDesc, ref iErrorCode) == CommonHelper_UI.CommonState.Ok)
                {
                    DesignTargetDesc = designTargetDesc;
                }

                // The network-client list is filled after the nodes exist, so it can mark each
                // top-level node online or offline.
                GetNetClientInfoList(ref lData);
                GetImgInDeviceNameList(ref lData);

                // The log is filled last and appends its entries to `CommonLog`, which `Clear`
                // above does not empty.
                FillCommonLog(ref lData);

                // This tests the fetched `tViewParam`, not `CntWidth`. When the read failed, the
                // struct still holds its `Empty` value. A stored size of zero or less requests
                // `CorrectCurrentView`; otherwise `AppropiateToDesign` is requested.
                if (tViewParam.CntWidth <= 0.0 || tViewParam.CntHeight <= 0.0)
                {
                    ForceUpdateUI = _fForceUIUpdate | ForceUpdateUIFlag.CorrectCurrentView;
                }
                else
                {
                    ForceUpdateUI = _fForceUIUpdate | ForceUpdateUIFlag.AppropiateToDesign;
                }

                return true;
            }

        // Shared failure exit: everything built so far, including nodes already added to the
        // collections, is cleared again.
        Error:

            Clear();

            return false;
        }

        private ViewModel_Node CreateNode(Guid guid, ExtendedNotifyPropertyChanged parent, ref PDProxy.PD_SimpleDataList lData)
        {
            // Builds one node and everything below it: areas, their parameter groups and
            // parameters, and sub nodes through recursion. It returns null on any failure and
            // clears what was built.
            int iErrorCode = -1;
            PDProxy.ItemTyp tItem = PDProxy.ItemTyp.Node_Computer;
            Guid[] aGuidList;
            ViewModel_NodeElement_Area vmItem = null;
            ViewModel_Node vmResult, vmNode;
            int idItemSettings = 0;
            ulong qItemList;
            ulong qItemList3;
            ulong qItemList4;
            CommonHelper_UI.CommonState tRes;
            PDProxy.PD_ElementInfo_Common[] aInfoItemList = null;
            PDProxy.PD_ElementInfo_Common[] aInfoItemList2 = null;

            // Returns the item type and settings id. A non-Ok state means the item cannot be
            // shown, so null is returned before any object is created.
            tRes = PDProxy.DllProxy.Instance.GetItemInfo(ref tItem, ref idItemSettings, guid, ref iErrorCode);

            if (tRes != CommonHelper_UI.CommonState.Ok)
            {
                return null;
            }

            // The item type picks the class: signal-transfer interfaces become
            // `ViewModel_InterfaceNode`, transfer handlers become `ViewModel_TransferNode`, and
            // everything else becomes a plain `ViewModel_Node`.
            if (PDProxy.ItemHlp.IsSignalTransferInterface(tItem))
            {
                vmResult = new ViewModel_InterfaceNode(this, (int)tItem, guid, idItemSettings, parent);
            }
            else if (PDProxy.ItemHlp.IsSignalTransferHandler(tItem))
            {
                vmResult = new ViewModel_TransferNode(this, (int)tItem, guid, idItemSettings, parent);
            }
            else
            {
                vmResult = new ViewModel_Node(this, (int)tItem, guid, idItemSettings, parent);
            }

            tRes = PDProxy.DllProxy.Instance.GetItemAreasInfo(ref lData, guid, ref iErrorCode);

            // Three outcomes: Ok builds the areas below; a non-Ok, non-Error state returns the
            // node without areas; Error falls through to the `Error` label and returns null.
            if (tRes != CommonHelper_UI.CommonState.Ok)
            {
                if (tRes != CommonHelper_UI.CommonState.Error)
                {
                    return vmResult;
                }
            }
            else
            {
                // All areas are read from the shared list before the loop. Inside the loop the
                // same list is refilled by the parameter-group and sub-item queries.
                qItemList4 = lData.ListSz;
                aInfoItemList = lData.AsElementInfoCommonList;

                for (ulong j = 0; j < qItemList4; ++j)
                {
                    // The area is added to the node before its contents are built. If a later step
                    // fails, clearing the node reaches it.
                    vmItem = new ViewModel_NodeElement_Area(this, aInfoItemList[j], vmResult);
                    vmResult.NodeElements.Add_Locked(vmItem);

                    // An Error aborts the whole node. Any other non-Ok state goes on with whatever
                    // list size the data list now reports.
                    tRes = PDProxy.DllProxy.Instance.GetParamGroupsInfo(ref lData, guid, vmItem.ID, ref iErrorCode);

                    if (tRes == CommonHelper_UI.CommonState.Error)
                    {
                        goto Error;
                    }

                    qItemList = lData.ListSz;
                    aInfoItemList2 = lData.AsElementInfoCommonList;

                    if (aInfoItemList2 != null)
                    {
                        for (ulong i = 0; i < qItemList; ++i)
                        {
                            // A single failed parameter group makes the whole node fail and be
                            // cleared.
                            if (CreateParamGroup(aInfoItemList2[i], vmItem, ref lData) == null)
                            {
                                goto Error;
                            }
                        }
                    }

                    // Sub items are listed per area, using the node GUID and the area ID.
                    tRes = PDProxy.DllProxy.Instance.GetAreaSubItemGUIDs(ref lData, guid, vmItem.ID, ref iErrorCode);

                    if (tRes == CommonHelper_UI.CommonState.Error)
                    {
                        goto Error;
                    }

                    qItemList3 = lData.ListSz;
                    aGuidList = lData.AsGuidList;

                    if (aGuidList != null)
                    {
                        for (ulong i = 0; i < qItemList3; ++i)
                        {
                            // The area is passed as the parent, so these sub nodes are not
                            // top-level. They are created without the `Init` call that top-level
                            // nodes get.
                            vmNode = CreateNode(aGuidList[i], vmItem, ref lData);

                            if (vmNode == null)
                            {
                                goto Error;
                            }

                            vmItem.SubNodes.Add_Locked(vmNode);
                        }

                        // Short names are refreshed once, after all sub nodes of the area are in
                        // place.
                        vmItem.RefreshSubNodesShortName();
                    }
                }

                // Only top-level nodes are marked online at creation, and only when a net-client
                // entry already names this GUID.
                if (parent == null && GetNetClientInfo_ByGUID(vmResult.GUID) != null)
                {
                    vmResult.NetClientOnline = true;
                }

                return vmResult;
            }

        // Reached on an Error from the area, parameter-group or sub-item queries, or when a nested
        // creation failed. Partial content is cleared and null is returned.
        Error:

            vmResult.Clear();

            return null;
        }

        //---------------------------------------------------------------
        private ViewModel_NodeElement_ParamGroup CreateParamGroup(PDProxy.IElementIdent ident, ViewModel_NodeElement_Area area, ref PDProxy.PD_SimpleDataList lData)
        {
            // Builds one parameter group with all its parameters and adds it to `area` only after
            // every parameter succeeded. A failed group is therefore not added by this method.
            int iErrorCode = -1;
            PDProxy.PD_ParamValueStr[] aParamValueList;
            ViewModel_NodeElement_ParamGroup vmItem2;
            ViewModel_NodeElement_Param vmItem;
            CommonHelper_UI.CommonState tRes;
            ulong qItemList;

            // A missing area or a negative group ID is rejected before any proxy call.
            if (area == null || ident.ID < 0)
            {
                return null;
            }

            // Only an Error stops here. Other non-Ok states go on with the list size the data list
            // reports.
            tRes = PDProxy.DllProxy.Instance.GetParamGroupParamsValue(ref lData, ident.ID, ref iErrorCode);
            if (tRes == CommonHelper_UI.CommonState.Error)
            {
                return null;
            }

            vmItem2 = new ViewModel_NodeElement_ParamGroup(this, ident, area);

            qItemList = lData.ListSz;
            aParamValueList = lData.AsParamValueStrList;

            // Each parameter is added to the group's own `NodeElements` inside `CreateParam`; the
            // group itself is not yet attached to the area.
            if (aParamValueList != null)
            {
                for (ulong i = 0; i < qItemList; ++i)
                {
                    vmItem = CreateParam(aParamValueList[i], vmItem2);

                    if (vmItem == null)
                    {
                        goto Error;
                    }
                }
            }

            // The area sees the group only now, after all parameters were created.
            area.NodeElements.Add_Locked(vmItem2);

            return vmItem2;

        // A failed parameter clears the whole group. `ParamElements` created for earlier
        // parameters stay in the shared list.
        Error:

            vmItem2.Clear();

            return null;
        }

        private ViewModel_NodeElement_Param CreateParam(PDProxy.PD_ParamValueStr paramValue, ViewModel_NodeElement_ParamGroup paramGroup)
        {
            // Builds one view parameter under `paramGroup` and links it to the shared
            // `ParamElement` with the same ID, creating or refreshing that element first.
            int idParam = paramValue.ID;
            int iErrorCode = -1;
            ViewModel_NodeElement_Param vmParam = null;
            PDProxy.PD_ParamInfo_RangeStr tInitial = PDProxy.PD_ParamInfo_RangeStr.Empty, tAdapted = PDProxy.PD_ParamInfo_RangeStr.Empty;
            // The lookup runs before the guard below, but the result is only used once the guard
            // has passed.
            ParamElement paramEl = GetParamElement_ByID(paramValue.ID);
            PDProxy.ParamSettingFlag flagSettings;

            if (paramGroup == null || idParam < 0)
            {
                return null;
            }

            flagSettings = (PDProxy.ParamSettingFlag)paramValue.SettingsFlag;
            // Ranges are fetched only for parameters flagged with a Boolean, Const or Defined
            // range. For other parameters both ranges keep their `Empty` values.
            if ((flagSettings & (PDProxy.ParamSettingFlag.BooleanRange | PDProxy.ParamSettingFlag.ConstRange | PDProxy.ParamSettingFlag.DefinedRange)) != 0)
            {
                if (PDProxy.DllProxy.Instance.GetParamValueRange(ref tInitial, idParam, ref iErrorCode) == CommonHelper_UI.CommonState.Ok)
                {
                    // The adapted range is fetched only when `DefinedRange` or `RangeAdapted` is
                    // set and the call succeeds; otherwise it mirrors the initial range. Example:
                    // a parameter with only `ConstRange` gets adapted = initial.
                    if ((flagSettings & (PDProxy.ParamSettingFlag.DefinedRange | PDProxy.ParamSettingFlag.RangeAdapted)) == 0 ||
                        PDProxy.DllProxy.Instance.GetParamValueRangeAdapted(ref tAdapted, idParam, ref iErrorCode) != CommonHelper_UI.CommonState.Ok)
                    {
                        tAdapted = tInitial;
                    }
                }
            }

            // One `ParamElement` per ID: the first parameter seen creates it, and later ones with
            // the same ID overwrite its value and flags.
            if (paramEl == null)
            {
                paramEl = new ParamElement(paramValue);
                ParamElements.Add(paramEl);
            }
            else
            {
                paramEl.Value = paramValue.Value;
                paramEl.SettingsFlag = paramValue.SettingsFlag;
            }

            // The range info is replaced on every call, so the most recently created parameter
            // with this ID decides the range.
            paramEl.ValueRangeInfo = new CommonValue_RangeInfo(tInitial, tAdapted);

            try
            {
                // Any exception in the constructor, `Subscribe` or the add is caught, a partly
                // built parameter is cleared, and null is returned. The `ParamElement` stays in
                // `ParamElements`.
                vmParam = new ViewModel_NodeElement_Param(this, paramEl, paramGroup);

                vmParam.Value = paramValue.Value;

                // The view parameter is subscribed to the shared element before it is added to the
                // group.
                paramEl.Subscribe(paramGroup, vmParam);

                paramGroup.NodeElements.Add_Locked(vmParam);

                return vmParam;
            }
            catch (Exception)
            {
                if (vmParam != null)
                {
                    vmParam.Clear();
                }
            }

            return null;
        }

        //----------------
        // Change Methods
        //----------------
        // on Param: Create/Destroy/Change
        //--------------------------------
        private bool OnParam_Created(int idParam, int idParamGroup)
        {
            // Adds one parameter to an existing group. It returns true if the parameter is already
            // present, so a repeated event changes nothing.
            int iErrorCode = -1;
            ViewModel_NodeElement_ParamGroup vmParamGroup;
            PDProxy.PD_ParamValueStr tValue = PDProxy.PD_ParamValueStr.Empty;

            // Negative IDs are rejected at once, without a lookup.
            if (idParam < 0 || idParamGroup < 0)
            {
                return false;
            }

            // The group is found by ID design-wide. An unknown group makes the event fail rather
            // than create a group.
            vmParamGroup = GetParamGroup_ByID(idParamGroup);
            if (vmParamGroup == null)
            {
                return false;
            }

            if (vmParamGroup.GetParam_ByID(idParam) != null)
            {
                return true;
            }

            // The current value comes from the proxy, because the event carries only the IDs.
            if (PDProxy.DllProxy.Instance.GetParamValue(ref tValue, idParam, ref iErrorCode) != CommonHelper_UI.CommonState.Ok)
            {
                return false;
            }

            return CreateParam(tValue, vmParamGroup) != null;
        }

        /// <summary>
        /// Removes one parameter from its group. Unknown parameters count as success, and the
        /// shared `ParamElement` stays in `ParamElements`.
        /// </summary>
        private bool OnParam_Destroyed(int idParam, int idParamGroup)
        {
            ViewModel_NodeElement_Param vmParam;
            ViewModel_NodeElement_ParamGroup vmParamGroup;

            if (idParam < 0 || idParamGroup < 0)
            {
                return false;
            }


            vmParamGroup = GetParamGroup_ByID(idParamGroup);
            if (vmParamGroup == null)
            {
                return false;
            }

            // An already missing parameter returns true, so a repeated destroy event is harmless.
            vmParam = vmParamGroup.GetParam_ByID(idParam);
            if (vmParam == null)
            {
                return true;
            }

            // The parameter is removed from the group before it is cleared. Exceptions from either
            // step are swallowed, and the method still returns true.
            try
            {
                vmParamGroup.NodeElements.Remove_Locked(vmParam);
                vmParam.Clear();
            }
            catch (Exception)
            {
            }

            return true;
        }

        /// <summary>
        /// Refreshes only the value of the shared `ParamElement`. This method touches no
        /// `ViewModel_NodeElement_Param` directly.
        /// </summary>
        private bool OnParam_Changed(int id)
        {
            int iErrorCode = -1;
            ParamElement paramEl = GetParamElement_ByID(id);
            PDProxy.PD_ParamValueStr tValue = PDProxy.PD_ParamValueStr.Empty;

            // A parameter that was never created has no element here, so the event is reported as
            // failed.
            if (paramEl == null)
            {
                return false;
            }

            if (PDProxy.DllProxy.Instance.GetParamValue(ref tValue, id, ref iErrorCode) != CommonHelper_UI.CommonState.Ok)
            {
                return false;
            }

            paramEl.Value = tValue.Value;

            return true;
        }

        //--------------------------------
        // on ParamGroup: Create/Destroy
        //--------------------------------
        private bool OnParamGroup_Created(int idParamGroup, int idArea, ref PDProxy.PD_SimpleDataList lData)
        {
            // Adds one parameter group to an area found by ID. A repeated event for an existing
            // group returns true without change.
            int iErrorCode = -1;
            ViewModel_NodeElement_Area vmArea;
            PDProxy.PD_ElementInfo_Common tInfo = PDProxy.PD_ElementInfo_Common.Empty;

            if (idParamGroup < 0 || idArea < 0)
            {
                return false;
            }

            // The area is found by ID across all nodes and transfer nodes; no node GUID is needed.
            vmArea = GetArea_ByID(idArea);
            if (vmArea == null)
            {
                return false;
            }

            if (vmArea.GetParamGroup_ByID(idParamGroup) != null)
            {
                return true;
            }

            // The group's identity is fetched from the proxy, because the event carries only the
            // group and area IDs.
            if (PDProxy.DllProxy.Instance.GetParamGroupInfo(ref tInfo, idParamGroup, ref iErrorCode) != CommonHelper_UI.CommonState.Ok)
            {
                return false;
            }

            return (CreateParamGroup(tInfo, vmArea, ref lData) != null);
        }

        /// <summary>
        /// Removes a group from its parent area. An unknown group counts as success.
        /// </summary>
        private bool OnParamGroup_Destroyed(int idParamGroup)
        {
            ViewModel_NodeElement_Area vmArea;
            ViewModel_NodeElement_ParamGroup vmParamGroup;

            if (idParamGroup < 0)
            {
                return false;
            }

            vmParamGroup = GetParamGroup_ByID(idParamGroup);
            if (vmParamGroup == null)
            {
                return true;
            }

            // A group whose parent is not an area cannot be detached, so false is returned.
            vmArea = vmParamGroup.Parent as ViewModel_NodeElement_Area;
            if (vmArea == null)
            {
                return false;
            }

            // The group is detached before it is cleared. Exceptions are swallowed, and true is
            // still returned.
            try
            {
                vmArea.NodeElements.Remove_Locked(vmParamGroup);
                vmParamGroup.Clear();
            }
            catch (Exception)
            {
            }

            return true;
        }

        /// <summary>
        /// Replaces a changed group by destroying it and building it again from the proxy's current
        /// data.
        /// </summary>
        private bool OnParamGroup_Changed(int idParamGroup, ref PDProxy.PD_SimpleDataList lData)
        {
            int iErrorCode = -1;
            ViewModel_NodeElement_ParamGroup vmParamGroup;
            ViewModel_NodeElement_Area vmArea;
            PDProxy.PD_ElementInfo_Common tInfo = PDProxy.PD_ElementInfo_Common.Empty;

            if (idParamGroup < 0)
            {
                return false;
            }

            // Unlike `OnParamGroup_Destroyed`, an unknown group is a failure here, since there is
            // nothing to rebuild into.
            vmParamGroup = GetParamGroup_ByID(idParamGroup);
            if (vmParamGroup == null)
            {
                return false;
            }

            vmArea = vmParamGroup.Parent as ViewModel_NodeElement_Area;
            if (vmArea == null)
            {
                return false;
            }

            // The new info is fetched before the old group is removed. If this call fails, the old
            // group stays in place.
            if (PDProxy.DllProxy.Instance.GetParamGroupInfo(ref tInfo, idParamGroup, ref iErrorCode) != CommonHelper_UI.CommonState.Ok)
            {
                return false;
            }

            // Exceptions from removing or clearing the old group are swallowed, so the rebuild
            // below still runs.
            try
            {
                vmArea.NodeElements.Remove_Locked(vmParamGroup);
                vmParamGroup.Clear();
            }
            catch (Exception)
            {
            }

            // The rebuilt group goes into the same area. Its parameters reuse the existing
            // `ParamElements` by ID.
            return (CreateParamGroup(tInfo, vmArea, ref lData) != null);
        }

        //-------------------------
        // on Node/InterFace: Create/Destroy
        //-------------------------
        private bool OnItem_Created(Guid guid, ref PDProxy.PD_SimpleDataList lData)
        {
            // Adds a node that the proxy reports as created, either at top level or as a sub node
            // of an existing area.
            int iErrorCode = -1;
            int tmpVal = -1;
            ViewModel_Node vmNode, vmParentNode;
            Guid tmpGuid = Guid.Empty;
            ViewModel_NodeElement_Area vmParentArea;

            // An empty GUID cannot be looked up or created, so false is returned.
            if (guid == Guid.Empty)
            {
                return false;
            }

            // An existing node means this event was already applied, so the method returns true
            // without change.
            if (GetNode_ByGUID(guid) != null)
            {
                return true;
            }

            // Returns the parent node GUID and the parent area ID (`tmpVal`). An empty parent GUID
            // means the item is top-level.
            if (PDProxy.DllProxy.Instance.GetItemParentGUID(ref tmpGuid, ref tmpVal, guid, ref iErrorCode) != CommonHelper_UI.CommonState.Ok)
            {
                return false;
            }

            vmParentArea = null;

            // For a sub node both its parent node and that node's area must already exist.
            // Otherwise the event is rejected.
            if (tmpGuid != Guid.Empty)
            {
                vmParentNode = GetNode_ByGUID(tmpGuid);
                if (vmParentNode == null)
                {
                    return false;
                }

                vmParentArea = vmParentNode.GetArea_ByID(tmpVal);
                if (vmParentArea == null)
                {
                    return false;
                }
            }

            // `CreateNode` builds the node's whole subtree. A null result leaves the view model
            // unchanged.
            vmNode = CreateNode(guid, vmParentArea, ref lData);

            if (vmNode == null)
            {
                return false;
            }

            try
            {
                // Top-level nodes get `Init` before they are added, and transfer nodes go into
                // `TransferNodes`. A failed `Init` clears the node and returns false.
                if (vmParentArea == null)
                {
                    ViewModel_TransferNode trNode = vmNode as ViewModel_TransferNode;
                    if (trNode != null)
                    {
                        if (!trNode.Init())
                        {
                            trNode.Clear();

                            return false;
                        }

                        TransferNodes.Add_Locked(trNode);
                    }
                    else if (vmNode.Init())
                    {
                        Nodes.Add_Locked(vmNode);
                    }
                    else
                    {
                        vmNode.Clear();

                        return false;
                    }
                }
                else
                {
                    // Sub nodes are added without `Init`, as in `CreateNode`, and the area's short
                    // names are refreshed afterwards.
                    vmParentArea.SubNodes.Add_Locked(vmNode);

                    vmParentArea.RefreshSubNodesShortName();
                }
            }
            catch (Exception)
            {
            }

            // Exceptions inside the try are swallowed, so true is returned even if the add threw.
            return true;
        }

        /// <summary>
        /// Removes a node the proxy reports as destroyed. An unknown GUID counts as success.
        /// </summary>
        private bool OnItem_Destroyed(Guid guid)
        {
            ViewModel_Node vmNode;
            ViewModel_NodeElement_Area vmParentArea;

            if (guid == Guid.Empty)
            {
                return false;
            }

            // The node is found at any depth, and among the top-level transfer nodes.
            vmNode = GetNode_ByGUID(guid);

            if (vmNode == null)
            {
                return true;
            }

            try
            {
                // A null parent means a top-level node. Its runtime type decides whether it is
                // removed from `TransferNodes` or from `Nodes`.
                if (vmNode.Parent == null)
                {
                    ViewModel_TransferNode vmTransferNode2 = vmNode as ViewModel_TransferNode;

                    if (vmTransferNode2 != null)
                    {
                        TransferNodes.Remove_Locked(vmTransferNode2);
                    }
                    else
                    {
                        Nodes.Remove_Locked(vmNode);
                    }
                }
                else
                {
                    // For a sub node the parent must be an area. After removal the remaining sub
                    // nodes' short names are refreshed.
                    vmParentArea = vmNode.Parent as ViewModel_NodeElement_Area;
                    if (vmParentArea != null)
                    {
                        vmParentArea.SubNodes.Remove_Locked(vmNode);

                        vmParentArea.RefreshSubNodesShortName();
                    }
                    else
                    {
                        return false;
                    }
                }

                // The node is cleared only after it is out of its collection. Exceptions here are
                // swallowed and true is returned.
                vmNode.Clear();
            }
            catch (Exception)
            {
            }

            return true;
        }

        //--------------------
        // on ImgInDevices
        //--------------------
        private bool GetImgInDeviceNameList(ref PDProxy.PD_SimpleDataList lData)
        {
            // Replaces the device-name list with the proxy's current names, which arrive as string
            // parameter values.
            int iErrorCode = -1;
            PDProxy.PD_ParamValueStr[] aParamValueList;
            ulong qItemList;

            // Only an Error keeps the old list. Any other state clears the list and refills it
            // from what the data list reports.
            if (PDProxy.DllProxy.Instance.GetImgInDeviceNameList(ref lData, ref iErrorCode) == CommonHelper_UI.CommonState.Error)
            {
                return false;
            }

            _ImgInDeviceNames.Clear_Locked();

            qItemList = lData.ListSz;
            aParamValueList = lData.AsParamValueStrList;

            if (aParamValueList != null && qItemList > 0)
            {
                for (ulong i = 0; i < qItemList; ++i)
                {
                    // Only the `Value` string of each entry is kept.
                    _ImgInDeviceNames.Add_Locked(aParamValueList[i].Value);
                }
            }

            return true;
        }

        //--------------------------------------------------
        // on NetworkClients-OnlineInfo: Add/Remove/Change
        //--------------------------------------------------
        private bool GetNetClientInfoList(ref PDProxy.PD_SimpleDataList lData)
        {
            // Replaces the whole network-client list, then recomputes the online flag of every
            // top-level node from it.
            int iErrorCode = -1;
            PDProxy.PD_NetClient_Info[] aInfoList;
            ulong qItemList;
            ViewModel_NetClientInfo vmNetInfo;

            // On Error the old list and the node flags are kept unchanged.
            if (PDProxy.DllProxy.Instance.GetNetworkClientsInfo(ref lData, ref iErrorCode) == CommonHelper_UI.CommonState.Error)
            {
                return false;
            }

            _NetClientsInfo.Clear_Locked();

            qItemList = lData.ListSz;
            aInfoList = lData.AsNetClientInfoList;

            if (aInfoList != null && qItemList > 0)
            {
                for (ulong i = 0; i < qItemList; ++i)
                {
                    // Each info object shares this view model's lock object.
                    vmNetInfo = new ViewModel_NetClientInfo(_LockObject);

                    vmNetInfo.Init(ref aInfoList[i]);

                    _NetClientsInfo.Add_Locked(vmNetInfo);
                }
            }

            // Every top-level node is set online if a client is assigned to its GUID, and offline
            // otherwise. Sub nodes are not touched.
            foreach (ViewModel_Node vmNode in _Nodes)
            {
                vmNetInfo = GetNetClientInfo_ByGUID(vmNode.GUID);

                vmNode.NetClientOnline = (vmNetInfo != null);
            }

            return true;
        }
        //------------------
        // Common Log
        //------------------
        private bool FillCommonLog(ref PDProxy.PD_SimpleDataList lData)
        {
            // Parses the proxy's common log: one character buffer holding all entries back to
            // back, plus a list of their start offsets. Each entry has the form
            // "level,source,message".
            int iErrorCode = -1;
            bool fResult = false;
            // A second data list receives the index array. This method frees it itself, while
            // `lData` is freed by the caller.
            PDProxy.PD_SimpleDataList tSharedIndices = new PDProxy.PD_SimpleDataList();

            if (PDProxy.DllProxy.Instance.GetCommonLog(ref lData, ref tSharedIndices, ref iErrorCode) == CommonHelper_UI.CommonState.Ok)
            {
                char[] aCharList = lData.AsCharList;
                ulong[] aIndexList = tSharedIndices.AsUInt64List;
                int cIndices = aIndexList.Length, cChars = aCharList.Length;
                ViewModel_CommonLogEntry vmEntry;
                int iCharsRangeBegin, iCharsRangeEnd;
                int iChar;

                // `i` is advanced inside the loop body. Each entry runs from its own start offset
                // to the next entry's start, or to the end of the buffer for the last one.
                for (int i = 0; i < cIndices;)
                {
                    iCharsRangeBegin = (int)aIndexList[i];
                    iCharsRangeEnd = (++i < cIndices) ? (int)aIndexList[i] : cChars;

                    iChar = iCharsRangeBegin;
                    // Scans for the first comma. An entry without any comma is skipped completely.
                    for (; iChar < iCharsRangeEnd && aCharList[iChar] != ','; ++iChar) ;
                    if (iChar < iCharsRangeEnd)
                    {
                        vmEntry = new ViewModel_CommonLogEntry(_LockObject);
                        // The text before the first comma is parsed as an integer with the shared
                        // number format. Values 0 to 2 are kept, and any other value becomes 3.
                        int iVal = int.Parse(new string(aCharList, iCharsRangeBegin, iChar - iCharsRangeBegin), CommonHelper_UI.CommonHlp.cDefaultNumberFormat);
                        vmEntry.LevelTyp = (iVal >= 0 && iVal < 3) ? iVal : 3;
                        iCharsRangeBegin = iChar = iChar + 1;
                        // A second comma is required. An entry with only one comma is parsed but
                        // not added.
                        for (; iChar < iCharsRangeEnd && aCharList[iChar] != ','; ++iChar) ;
                        if (iChar < iCharsRangeEnd)
                        {
                            // Everything after the second comma is the message, so messages may
                            // contain commas. Example: chars "1,Net,Link down2,,ok" with indices
                            // [0,15] give (1, "Net", "Link down") and (2, "", "ok").
                            vmEntry.SrcString = iChar > iCharsRangeBegin ? new string(aCharList, iCharsRangeBegin, iChar - iCharsRangeBegin) : string.Empty;
                            iCharsRangeBegin = iChar + 1;
                            vmEntry.MsgString = iCharsRangeBegin < iCharsRangeEnd ? new string(aCharList, iCharsRangeBegin, iCharsRangeEnd - iCharsRangeBegin) : string.Empty;

                            // Entries are appended to what `CommonLog` already holds. The list is
                            // emptied only when the read fails.
                            CommonLog.Add_Locked(vmEntry);
                        }
                    }
                }

                fResult = true;
            }

            // The index list is released on both paths. The character data in `lData` is left for
            // the caller to free.
            PDProxy.DllProxy.Instance.ClearSimpleDataList(ref tSharedIndices);

            if (!fResult)
            {
                _CommonLog.Clear_Locked();
            }

            // Raised on every call, whether entries were added or the list was cleared.
            OnPropertyChanged(nameof(CommonLog));

            return fResult;
        }

        //---------------------------------
        // on NetClient
        //---------------------------------
        private bool OnNetClient_Added(UInt32 id)
        {
            // Adds a new client or refreshes a known one, then marks its assigned node online.
            int iErrorCode = -1;
            ViewModel_NetClientInfo vmNetInfo;
            PDProxy.PD_NetClient_Info tInfo = PDProxy.PD_NetClient_Info.Empty;
            ViewModel_Node vmNode;

            // The client data comes from the proxy by ID. Failure leaves both the list and the
            // nodes unchanged.
            if (PDProxy.DllProxy.Instance.GetNetworkClientInfo(ref tInfo, id, ref iErrorCode) != CommonHelper_UI.CommonState.Ok)
            {
                return false;
            }

            // A repeated add event for a known ID updates the entry instead of duplicating it.
            vmNetInfo = GetNetClientInfo_ByID(id);

            if (vmNetInfo == null)
            {
                vmNetInfo = new ViewModel_NetClientInfo(_LockObject);

                vmNetInfo.Init(ref tInfo);

                _NetClientsInfo.Add_Locked(vmNetInfo);
            }
            else
            {
                vmNetInfo.Update(ref tInfo);
            }

            // An empty assigned GUID means no node; otherwise the node, found at any depth, is
            // marked online.
            if (vmNetInfo.AssignedNodeGUID != Guid.Empty)
            {
                vmNode = GetNode_ByGUID(vmNetInfo.AssignedNodeGUID);

                if (vmNode != null)
                {
                    vmNode.NetClientOnline = true;
                }
            }

            return true;
        }
     

        /// <summary>
        /// Marks the client's node offline and removes the client. It returns true even for unknown
        /// IDs.
        /// </summary>
        private bool OnNetClient_Removed(UInt32 id)
        {
            ViewModel_NetClientInfo vmNetInfo;
            ViewModel_Node vmNode;

            // No proxy call is made, because the stored entry already holds the assigned node GUID
            // needed for the offline flag.
            vmNetInfo = GetNetClientInfo_ByID(id);
            if (vmNetInfo != null)
            {
                if (vmNetInfo.AssignedNodeGUID != Guid.Empty)
                {
                    vmNode = GetNode_ByGUID(vmNetInfo.AssignedNodeGUID);

                    if (vmNode != null)
                    {
                        vmNode.NetClientOnline = false;
                    }
                }

                _NetClientsInfo.Remove_Locked(vmNetInfo);
            }

            return true;
        }

        /// <summary>
        /// Refreshes a client and moves the online mark when its assigned node changes.
        /// </summary>
        private bool OnNetClient_Changed(UInt32 id)
        {
            int iErrorCode = -1;
            Guid oldGuid;
            ViewModel_NetClientInfo vmNetInfo;
            ViewModel_Node vmNode;
            PDProxy.PD_NetClient_Info tInfo = PDProxy.PD_NetClient_Info.Empty;

            if (PDProxy.DllProxy.Instance.GetNetworkClientInfo(ref tInfo, id, ref iErrorCode) != CommonHelper_UI.CommonState.Ok)
            {
                return false;
            }

            vmNetInfo = GetNetClientInfo_ByID(id);
            if (vmNetInfo == null)
            {
                return false;
            }

            // The old GUID is saved before `Update` overwrites it, so both nodes can be reached.
            oldGuid = vmNetInfo.AssignedNodeGUID;

            vmNetInfo.Update(ref tInfo);

            // When the assignment is unchanged, no node flag is touched. Example: a move from node
            // A to node B sets A offline and B online.
            if (oldGuid != vmNetInfo.AssignedNodeGUID)
            {
                vmNode = (oldGuid != Guid.Empty) ? GetNode_ByGUID(oldGuid) : null;

                if (vmNode != null)
                {
                    vmNode.NetClientOnline = false;
                }

                vmNode = (vmNetInfo.AssignedNodeGUID != Guid.Empty) ? GetNode_ByGUID(vmNetInfo.AssignedNodeGUID) : null;

                if (vmNode != null)
                {
                    vmNode.NetClientOnline = true;
                }
            }

            return true;
        }

        //------------------
        // on Area/Channel
        //-----------------
        private bool OnArea_Changed(Guid guidItem, int idArea)
        {
            // Refreshes the settings flags of one area, found by node GUID and area ID.
            int iErrorCode = -1;
            ViewModel_NodeElement_Area vmArea;
            PDProxy.PD_ElementInfo_Common tInfo = PDProxy.PD_ElementInfo_Common.Empty;

            // The null-conditional call handles an unknown node. Both an unknown node and an
            // unknown area end in false.
            vmArea = GetNode_ByGUID(guidItem)?.GetArea_ByID(idArea);
            if (vmArea == null)
            {
                return false;
            }

            if (PDProxy.DllProxy.Instance.GetItemAreaInfo(ref tInfo, guidItem, idArea, ref iErrorCode) != CommonHelper_UI.CommonState.Ok)
            {
                return false;
            }

            // Only `SettingsFlag` is copied; the area's other data stays as it was.
            vmArea.SettingsFlag = tInfo._fSettings;

            return true;
        }

        // ------------------------------
        // Request Methodem an dll-Proxy
        // ------------------------------
        //--------------------------------------------------------------
        // Create Item: Restricted to allowed instances in the context
        //--------------------------------------------------------------
        public bool CanAddNode_Computer()
        {
            // Each `CanAddNode_` method returns true only when the proxy answers Ok, and passes
            // through no other state.
            if (PDProxy.DllProxy.Instance.CanAddNode_Computer() != CommonHelper_UI.CommonState.Ok)
            {
                return false;
            }

            return true;
        }

        public bool CanAddNode_Display()
        {
            if (PDProxy.DllProxy.Instance.CanAddNode_Display() != CommonHelper_UI.CommonState.Ok)
            {
                return false;
            }

            return true;
        }

        public bool CanAddNode_Camera()
        {
            if (PDProxy.DllProxy.Instance.CanAddNode_Camera() != CommonHelper_UI.CommonState.Ok)
            {
                return false;
            }

            return true;
        }

        public bool CanAddNode_Surface()
        {
            if (PDProxy.DllProxy.Instance.CanAddNode_Surface() != CommonHelper_UI.CommonState.Ok)
            {
                return false;
            }

            return true;
        }

        public bool CanAddNode_HelperExport()
        {
            if (PDProxy.DllProxy.Instance.CanAddNode_HelperExport() != CommonHelper_UI.CommonState.Ok)
            {
                return false;
            }

            return true;
        }

        public bool CanAddNode_HelperEyePoint()
        {
            if (PDProxy.DllProxy.Instance.CanAddNode_HelperEyePoint() != CommonHelper_UI.CommonState.Ok)
            {
                return false;
            }

            return true;
        }

        //------------------------
        // Destroy Item (Area/Node)
        //------------------------
        public bool SetRequest_Node_Destroy(Guid guid)
        {
            // Only asks the proxy to destroy the item. The collections change only in
            // `OnItem_Destroyed`, when an `ItemDestroyed` event is dispatched.
            int iErrorCode = -1;

            return (PDProxy.DllProxy.Instance.DestroyItem(guid, ref iErrorCode) == CommonHelper_UI.CommonState.Ok);
        }

        //-----------------------------------------
        // Create/Destroy Interface Node of a Node
        //-----------------------------------------
        public bool SetRequest_NodeArea_Create_InterfaceItems(Guid guid, string desc, UInt64 qInterface = 1)
        {
            // Maps an area name to that area of the node and to the interface type to request,
            // then asks the proxy for `qInterface` interfaces there.
            int iErrorCode = -1;
            ViewModel_Node vmNode;
            PDProxy.ItemTyp tPreferedInterface;
            ViewModel_NodeElement_Area vmDestinationArea;
            PDProxy.PD_SimpleDataList lData = new PDProxy.PD_SimpleDataList();
            CommonHelper_UI.CommonState tRes;

            // An unknown node, an unknown name or a node without the named area returns false
            // before any proxy call.
            vmNode = GetNode_ByGUID(guid);

            if (vmNode == null)
            {
                return false;
            }

            if (desc == "NetworkAdapter")
            {
                vmDestinationArea = vmNode.Area_NetworkAdapter;

                if (vmDestinationArea == null)
                {
                    return false;
                }

                tPreferedInterface = PDProxy.ItemTyp.NetworkAdapter;
            }
            else if (desc == "LightSigIn")
            {
                vmDestinationArea = vmNode.Area_Light_Signal_In;

                if (vmDestinationArea == null)
                {
                    return false;
                }

                tPreferedInterface = PDProxy.ItemTyp.ImgSignalIn;
            }
            else if (desc == "LightSigOut")
            {
                vmDestinationArea = vmNode.Area_Light_Signal_Out;

                if (vmDestinationArea == null)
                {
                    return false;
                }

                tPreferedInterface = PDProxy.ItemTyp.ImgSignalOut;
            }
            else if (desc == "DataSigIn")
            {
                vmDestinationArea = vmNode.Area_Data_Signal_In;

                if (vmDestinationArea == null)
                {
                    return false;
                }

                tPreferedInterface = PDProxy.ItemTyp.DataStreamIn;
            }
            else if (desc == "DataSigOut")
            {
                vmDestinationArea = vmNode.Area_Data_Signal_Out;

                if (vmDestinationArea == null)
                {
                    return false;
                }

                tPreferedInterface = PDProxy.ItemTyp.DataStreamOut;
            }
            else if (desc == "Canvas")
            {
                vmDestinationArea = vmNode.Area_Canvas;

                if (vmDestinationArea == null)
                {
                    return false;
                }

                // "Canvas" requests the same `ImgSignalIn` type as "LightSigIn", but in the node's
                // canvas area.
                tPreferedInterface = PDProxy.ItemTyp.ImgSignalIn;
            }
            else
            {
                return false;
            }

            // The created GUIDs are not used here, so the data list is freed right away. Only the
            // call's state is reported.
            tRes = PDProxy.DllProxy.Instance.CreateInterfaceSubItems(ref lData, guid, vmDestinationArea.ID, qInterface, (int)tPreferedInterface, ref iErrorCode);
            PDProxy.DllProxy.Instance.ClearSimpleDataList(ref lData);

            return tRes == CommonHelper_UI.CommonState.Ok;
        }

        //------------------------------------------------
        // Create Interface Proposal on a Node Area selected by PreferedInterfaceType
        //------------------------------------------------
        public bool SetRequest_NodeArea_Create_InterfaceItem(ref Guid guidInterface, Guid guidNode, int idArea, int tPreferedInterface)
        {
            // Requests a single interface in the given area and returns its GUID through
            // `guidInterface`.
            int iErrorCode = -1;
            PDProxy.PD_SimpleDataList lData = new PDProxy.PD_SimpleDataList();
            Guid[] aGuidList;
            CommonHelper_UI.CommonState tRes;

            // The GUID is reset first, so any failure leaves it empty.
            guidInterface = Guid.Empty;
            tRes = PDProxy.DllProxy.Instance.CreateInterfaceSubItems(ref lData, guidNode, idArea, 1, tPreferedInterface, ref iErrorCode);

            if (tRes == CommonHelper_UI.CommonState.Ok)
            {
                aGuidList = lData.AsGuidList;

                // An Ok answer that returns no GUID is treated as a failure.
                if (lData.ListSz != 0 && aGuidList != null)
                {
                    guidInterface = aGuidList[0];
                }
                else
                {
                    tRes = CommonHelper_UI.CommonState.Error;
                }
            }

            // The list is freed on every path, after the first GUID was copied out.
            PDProxy.DllProxy.Instance.ClearSimpleDataList(ref lData);

            return (tRes == CommonHelper_UI.CommonState.Ok);
        }

        //--------------
        // Create Item
        //--------------
        public bool SetRequest_Node_Create_Common(ref Guid guidItem, string nodeDesc, Point ptMouse)
        {
            // Maps a node name to the matching proxy create call at position `ptMouse`. Only the
            // unknown-name branch resets `guidItem`.
            int iErrorCode = -1;
            CommonHelper_UI.CommonState tRes;

            if (nodeDesc == "Computer")
            {
                tRes = PDProxy.DllProxy.Instance.CreateItem_Computer(ref guidItem, 1, ptMouse, ref iErrorCode);
            }
            else if (nodeDesc == "Projector")
            {
                tRes = PDProxy.DllProxy.Instance.CreateItem_Projector(ref guidItem, ptMouse, ref iErrorCode);
            }
            else if (nodeDesc == "Display")
            {
                tRes = PDProxy.DllProxy.Instance.CreateItem_Display(ref guidItem, ptMouse, ref iErrorCode);
            }
            else if (nodeDesc == "Camera")
            {
                tRes = PDProxy.DllProxy.Instance.CreateItem_Camera_Network(ref guidItem, ptMouse, ref iErrorCode);
            }
            else if (nodeDesc == "Surface")
            {
                // Fixed counts are passed to the surface (1, 1) and network-switch (8) calls, just
                // as 1 is passed for the plain computer.
                tRes = PDProxy.DllProxy.Instance.CreateItem_Surface_Regluar(ref guidItem, 1, 1, ptMouse, ref iErrorCode);
            }
            else if (nodeDesc == "NetworkSwitch")
            {
                tRes = PDProxy.DllProxy.Instance.CreateItem_NetworkSwitch(ref guidItem, 8, ptMouse, ref iErrorCode);
            }
            else if (nodeDesc == "EyePoint")
            {
                tRes = PDProxy.DllProxy.Instance.CreateItem_Helper_EyePoint(ref guidItem, ptMouse, ref iErrorCode);
            }
            else if (nodeDesc == "ExportParam")
            {
                tRes = PDProxy.DllProxy.Instance.CreateItem_Helper_Export(ref guidItem, ptMouse, ref iErrorCode);
            }
            else if (nodeDesc.Length > 8 && string.Compare(nodeDesc, 0, @"Computer_", 0, 9) == 0)
            {
                string ip = nodeDesc.Substring(9);
                tRes = PDProxy.DllProxy.Instance.CreateItem_Computer_ByIP(ref guidItem, ip, ptMouse, ref iErrorCode);
            }
            else
            {
                guidItem = Guid.Empty;
                tRes = CommonHelper_UI.CommonState.Error;
            }

            // True only for Ok. The view model gains the node later, through `OnItem_Created`.
            return tRes == CommonHelper_UI.CommonState.Ok;
        }

        public bool SetRequest_Node_Create_Transfer(ref Guid guidTransfer, Guid guidInterfaceOut, Guid guidInterfaceIn)
        {
            int iErrorCode = -1;
            CommonHelper_UI.CommonState tRes;

            // The output interface comes first and the input second, mirroring
            // `TestRequest_CanConnectInterfaces`.
            tRes = PDProxy.DllProxy.Instance.CreateItem_Transfer(ref guidTransfer, guidInterfaceOut, guidInterfaceIn, ref iErrorCode);

            return tRes == CommonHelper_UI.CommonState.Ok;
        }

        //---------------------
        // Request Evaluation
        //---------------------
        public bool TestRequest_CanConnectInterfaces(Guid guidInterfaceOut, Guid guidInterfaceIn, bool bTestIfConnected = true)
        {
            int iErrorCode = -1;

            // Returns the proxy's boolean directly. `bTestIfConnected` is passed through
            // unchanged, and the error code is dropped.
            return PDProxy.DllProxy.Instance.CanConnectInterfaces(guidInterfaceOut, guidInterfaceIn, bTestIfConnected, ref iErrorCode);
        }

        //--------------------
        // Hilfsmethodem
        // -------------------
        public ViewModel_NodeElement_Area GetMatchingArea_ByInterfaceTyp(ref int tPreferedInterface, List<ViewModel_NodeElement_Area> lSrc, int tInterface)
        {
            // Finds the first area in `lSrc` that can host an interface type able to connect to
            // `tInterface`. The chosen type is returned through `tPreferedInterface`.
            int iErrorCode, iTyp2;
            int[] aTypList, aTypList2;
            ulong qItemsSrc, qItems2, i1, i2;
            ViewModel_NodeElement_Area vmResult = null;
            PDProxy.PD_SimpleDataList lData;

            // Reset first, so a null result always comes with −1.
            tPreferedInterface = -1;

            if (lSrc == null || lSrc.Count <= 0)
            {
                return null;
            }

            iErrorCode = -1;
            iTyp2 = -1;

            lData = new PDProxy.PD_SimpleDataList();

            // The first list holds the interface types that can connect to `tInterface`. If this
            // call fails, the result stays null.
            if (PDProxy.DllProxy.Instance.GetConnectToInterfaceTyps_ByInterfaceTyp(ref lData, tInterface, ref iErrorCode) == CommonHelper_UI.CommonState.Ok)
            {
                qItemsSrc = lData.ListSz;
                aTypList = lData.AsSemanticTypList;

                if (qItemsSrc > 0 && aTypList != null)
                {
                    // Areas are tried in list order, and each one's possible interface types are
                    // fetched by its semantic type.
                    foreach (ViewModel_NodeElement_Area vmSrc in lSrc)
                    {
                        if (PDProxy.DllProxy.Instance.GetPossibleInterfaceTyps_ByAreaTyp(ref lData, vmSrc.SemanticTyp, ref iErrorCode) == CommonHelper_UI.CommonState.Ok)
                        {
                            qItems2 = lData.ListSz;
                            aTypList2 = lData.AsSemanticTypList;

                            if (qItems2 > 0 && aTypList2 != null)
                            {
                                // The area's types are checked in their own order against the
                                // connect list, so the first type in the area's list that appears
                                // in both wins. Example: connect list [5,7] and area types [4,7,5]
                                // pick 7.
                                for (i2 = 0; i2 < qItems2; ++i2)
                                {
                                    iTyp2 = aTypList2[i2];

                                    for (i1 = 0; i1 < qItemsSrc; ++i1)
                                    {
                                        if (aTypList[i1] == iTyp2)
                                        {
                                            break;
                                        }
                                    }

                                    if (i1 < qItemsSrc)
                                    {
                                        break;
                                    }
                                }

                                // A finished inner loop means no common type was found, so the
                                // next area is tried.
                                if (i2 < qItems2)
                                {
                                    vmResult = vmSrc;
                                    tPreferedInterface = iTyp2;
                                    break;
                                }
                            }
                        }
                    }
                }
            }

            // The shared data list is freed once, whether or not a match was found.
            PDProxy.DllProxy.Instance.ClearSimpleDataList(ref lData);

            return vmResult;
        }
    }
}
