using CommonHelper_UI;
using CommonViewModel;
using System;
using System.ComponentModel;

namespace ProjectDesignViewModel
{
    using WPoint = System.Windows.Point;
    using System.Windows;

    /// <summary>
    /// ViewModel class for the transfer node of a transfer.
    /// </summary>
    public class ViewModel_TransferNode : ViewModel_Node
    {
        #region member variables for properties

        // Transfer node class properties

        /// <summary>The class type of the related signal. </summary>
        private PDProxy.SignalClassTyp _tSignalClass;
        /// <summary>The interface at the output (from) side of the transfer </summary>
        private ViewModel_InterfaceNode _InterfaceOut;
        /// <summary>The interface at the input (into) side of the transfer </summary>
        private ViewModel_InterfaceNode _InterfaceIn;

        /// <summary>The start point of the view node of the transfer. </summary>
        private WPoint _ViewStartPoint = new WPoint(0, 0);
        /// <summary>The end point of the view node of the transfer. </summary>
        private WPoint _ViewEndPoint = new WPoint(0, 0);

        #endregion member variables for properties

        /// <summary>
        /// Constructor for the transfer node view-model class.
        /// </summary>
        /// <param name="viewModel">The (outer) viewmodel object controling all nodes. </param>
        /// <param name="tNode">Node type.</param>
        /// <param name="guid">Global unique identifier of this node.</param>
        /// <param name="fSettings">Node flags.</param>
        /// <param name="parent">The parent node of this. If not null then the node will be added as 
        /// child node in the child list of the parent node. If null this node is a pure 'root node.</param>
        public ViewModel_TransferNode(ViewModel viewModel, int tNode, Guid guid, int fSettings,
            ExtendedNotifyPropertyChanged parent = null) : base(viewModel, tNode, guid, fSettings, parent)
        {
         }

        // Properties of the transfer node.
        #region Properties

        /// <summary>Gets or sets the property _tSignalClass. </summary>
        public PDProxy.SignalClassTyp SignalClassTyp
        {
            get { return _tSignalClass; }
            set
            {
                if (value != _tSignalClass)
                {
                    _tSignalClass = value;
                    OnPropertyChanged(nameof(SignalClassTyp), true);
                }
            }
        }

        /// <summary>
        /// Gets or set the property _InterfaceOut
        /// </summary>
        public ViewModel_InterfaceNode InterfaceOut
        {
            get { return _InterfaceOut; }
            set
            {
                if (value != _InterfaceOut)
                {
                    _InterfaceOut = value;
                    OnPropertyChanged(nameof(InterfaceOut), true);
                }
            }
        }

        /// <summary>Gets or sets the property _InterfaceIn</summary>
        public ViewModel_InterfaceNode InterfaceIn
        {
            get { return _InterfaceIn; }
            set
            {
                if (value != _InterfaceIn)
                {
                    _InterfaceIn = value;
                    OnPropertyChanged(nameof(InterfaceIn), true);
                }
            }
        }

        /// <summary>Gets or sets the property _ViewStartPoint</summary>
        public WPoint ViewStartPoint
        {
            get { return _ViewStartPoint; }
            set
            {
                if (_ViewStartPoint != value)
                {
                    _ViewStartPoint = value;
                    OnPropertyChanged(nameof(ViewStartPoint), true);
                }
            }
        }

        /// <summary>Gets or sets the property _ViewEndPoint</summary>
        public WPoint ViewEndPoint
        {
            get { return _ViewEndPoint; }
            set
            {
                if (_ViewEndPoint != value)
                {
                    _ViewEndPoint = value;
                    OnPropertyChanged(nameof(ViewEndPoint), true);
                }
            }
        }

        #endregion Properties


        // Specific members for a 'ViewModel_TransferNode' element
        #region transfer node

        /// <summary>
        ///  Clear the member variable of this object (without disposing).
        /// All members are reseted to an state of "undefined".
        /// </summary>
        public override void Clear()
        {
            // clear/remove the interface(s)
            ClearInterfaceParam();

            // let the base-class do the rest of it
            base.Clear();
        }

        /// <summary>
        /// Inits the view model instant from data from the PD-Dll
        /// </summary>
        public override bool Init()
        {
            // first get info
            int iDB = -1;
            PDProxy.PD_ElementInfo_Transfer tInfo = PDProxy.PD_ElementInfo_Transfer.Empty;

            // A failed lookup leaves the node without links and without a ZOrder.
            if (PDProxy.DllProxy.Instance.GetTransferItemInfo(ref tInfo, GUID, ref iDB) != CommonState.OK)
                return false;

            // get interfaces 
            if (!Connect(tInfo))
                return false;

            // set default order
            ZOrder = 2;

            return true;
        }

        /// <summary>
        /// Removes the parameter related with the interface nodes.
        /// </summary>
        public void ClearInterfaceParam()
        {
            if (null != _InterfaceOut)
            {
                // The interface is unlinked before the property is nulled, because the null check
                // and the call both need the old reference.
                _InterfaceOut.ConnectTransferNode(null);
                InterfaceOut = null;
            }
            if (null != _InterfaceIn)
            {
                _InterfaceIn.ConnectTransferNode(null);
                InterfaceIn = null;
            }
            // Only the field is reset, so no SignalClassTyp change notification is raised here,
            // unlike the interface properties above.
            _tSignalClass = 0;
        }


        /// <summary>
        /// Removes the parameter related with the given interface nodes (if the given one is
        /// connected at this transfer node.
        /// </summary>
        /// <param name="toClear">The interface node to be disconnected.</param>
        public void ClearInterfaceParam(ViewModel_InterfaceNode toClear)
        {
            if (toClear == null)
                return;

            if (_InterfaceOut == toClear)
            {
                toClear.ConnectTransferNode(null);
                InterfaceOut = null;
            }
            if (_InterfaceIn == toClear)
            {
                toClear.ConnectTransferNode(null);
                InterfaceIn = null;
            }

            // The signal class is kept while one side is still linked, and reset only once both
            // interfaces are gone.
            if (_InterfaceOut == null && _InterfaceIn == null)
                _tSignalClass = 0;
        }


        /// <summary>
        /// Connects this node to the viewModel objects of the interfaces.
        /// </summary>
        /// <param name="transferI"></param>
        /// <returns></returns>
        public bool Connect(PDProxy.PD_ElementInfo_Transfer transferI)
        {
            // clear 
            ClearInterfaceParam();

            // get interface objects
            ViewModel_InterfaceNode INOut;
            ViewModel_InterfaceNode INIn;

            // Both interfaces must exist in the view model; a missing GUID fails before any
            // interface is linked.
            if (null == (INOut = ViewModel.GetInterfaceNode_ByGUID(transferI.GUIDInterfaceOut)))
                return false;
            if (null == (INIn = ViewModel.GetInterfaceNode_ByGUID(transferI.GUIDInterfaceIn)))
                return false;

            // link the interfaces to this transfers 
            if (!INOut.ConnectTransferNode(this))
                return false;

            // If the in side refuses, the out side is already linked to this node;
            // ClearInterfaceParam cannot undo that yet, since InterfaceOut is still unset,
            // so the out side is unlinked directly.
            if (!INIn.ConnectTransferNode(this))
            {
                INOut.ConnectTransferNode(null);
                return false;
            }

            // The properties are set only after both links succeeded, so a failed Connect leaves
            // both sides null.
            InterfaceOut = INOut;
            InterfaceIn = INIn;

            SignalClassTyp = transferI.SignalClassTyp;

            CalcViewPoints();

            return true;
        }

        /// <summary>
        /// General method to connect this viewModel_TransferNode with the given objects. The objects can 
        /// e.g. be of the type or subtype ViewModel_InterfaceNode or System.Windows.Point. 
        /// If one of the given objects is of type ViewModel_InterfaceNode, the connection to 
        /// the transfer node will be attempted and on success  the signalclass attribut will 
        /// be set to the value of the signalclass in the interface node
        /// </summary>
        /// <param name="objIn"></param>
        /// <param name="objOut"></param>
        /// <returns></returns>
        public bool Connect(object objIn, object objOut)
        {
            // A null on either side fails before the existing connection is cleared, so the old
            // state is kept.
            if (objIn == null || objOut == null)
                return false;

            // first clear anything
            ClearInterfaceParam();

            int tSigClass = 0;

            ViewModel_InterfaceNode n;

            // try objIn to be a viewModelinterface
            if ((n = objIn as ViewModel_InterfaceNode) != null)
            {
                if (!n.ConnectTransferNode(this))
                    return false;

                this.InterfaceIn = n;
                // A point on the in side gives no signal class, so a later interface on the out
                // side decides it.
                tSigClass = n.SignalClassTyp;
            }
            // try objIn to be a Point
            else if (objIn is WPoint ptIn)
            {
                ViewStartPoint = ptIn;
                tSigClass = 0;
            }
            else
                return false;


            // and try the same for objOut 
            bool bOk = true;
            if ((n = objOut as ViewModel_InterfaceNode) != null)
            {
                if (!n.ConnectTransferNode(this))
                    bOk = false;
                else
                {
                    this.InterfaceOut = n;
                    // Zero means no class yet: the out side fills it in, and a mismatch between
                    // the two interfaces fails the whole connect.
                    if (tSigClass == 0)
                        tSigClass = n.SignalClassTyp;
                    else if (tSigClass != n.SignalClassTyp)
                        bOk = false;
                }
            }
            // try objOut to be a Point
            else if (objOut is WPoint ptOut)
            {
                ViewEndPoint = ptOut;
            }
            else
                bOk = false;

            // On failure every link made so far is undone, but a point already stored in
            // ViewStartPoint or ViewEndPoint stays.
            if (!bOk)
            {
                ClearInterfaceParam();
                return false;
            }

            // A point-to-point transfer ends with signal class 0.
            SignalClassTyp = (PDProxy.SignalClassTyp)tSigClass;
            CalcViewPoints();

            return true;
        }

        /// <summary>
        /// Sets the start view point If there is assigned an interface node 
        /// this operation will fail and return false.
        /// </summary>
        /// <param name="pt"></param>
        /// <returns>False if something went wrong for example there is already an connected interface.</returns>
        public bool SetViewStartPoint(WPoint pt)
        {
            // A linked in side controls the start point, because CalcViewPoints would overwrite it
            // with the interface centre.
            if (_InterfaceIn != null)
                return false;

            ViewStartPoint = pt;
            CalcViewPoints();

            return true;
        }

        /// <summary>
        /// Sets the end view point If there is assigned an interface node 
        /// this operation will fail and return false.
        /// </summary>
        /// <param name="pt"></param>
        /// <returns>False if something went wrong for example there is already an connected interface.</returns>
        public bool SetViewEndPoint(WPoint pt)
        {
            // A linked out side controls the end point in the same way.
            if (_InterfaceOut != null)
                return false;

            ViewEndPoint = pt;
            CalcViewPoints();

            return true;
        }

        /// <summary>
        /// How to handle a property changed event direct at the provided args.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args">Arguments  providing the type of the event.</param>
        public void OnInterfacePropertyChangedEventHandler(object sender, PropertyChangedEventArgs args)
        {
            // only TransformedViewLTRB is needed
            if (args.PropertyName == nameof(ViewModel_InterfaceNode.TransformedViewLTRB))
                CalcViewPoints();
        }

        /// <summary>
        /// Calculates the view points caused by the posiotion of the interfaces mainly
        /// if there are no interfaces at the view points will be calculated user intaractions.
        /// </summary>
        protected void CalcViewPoints()
        {
            WPoint pt1;
            WPoint pt2;
            Thickness t;

            // get middle view point of iterfacIn, if there is one, otherwise use ViewStartPoint
            if (_InterfaceIn != null)
            {
                // The end point is the centre of the interface's transformed rectangle, e.g. left
                // 10, right 30, top 0, bottom 20 gives (20, 10).
                t = _InterfaceIn.TransformedViewLTRB;
                double dx = (t.Right - t.Left) / 2;
                double dy = (t.Bottom - t.Top) / 2;
                pt1 = new WPoint(t.Left + dx, t.Top + dy);
            }
            else
                pt1 = _ViewStartPoint;

            // for interface Out
            if (_InterfaceOut != null)
            {
                t = _InterfaceOut.TransformedViewLTRB;
                double dx = (t.Right - t.Left) / 2;
                double dy = (t.Bottom - t.Top) / 2;
                pt2 = new WPoint(t.Left + dx, t.Top + dy);
            }
            else
                pt2 = _ViewEndPoint;

            double deltaX = pt2.X - pt1.X;
            double deltaY = pt2.Y - pt1.Y;

            // vector zero is not allowed
            if (Math.Sqrt(deltaX * deltaX + deltaY * deltaY) == 0.0)
                return;

            // Set the view
            if (_InterfaceIn != null)
                ViewStartPoint = pt1;

            if (_InterfaceOut != null)
                ViewEndPoint = pt2;
        }

        #endregion transfer node
    }
}
