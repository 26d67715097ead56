/*
 * Draws one interface connection point of a node on the design canvas and lets the user wire it to
 * other interfaces by dragging. The control's corners, inset by the ellipse margin and mapped
 * through the node transformation and into PaintArea space, are published as TransformedItemLTRB
 * on every layout, size, paint-area or transformation change. A press starts a single-select
 * action with mouse capture. Moving away from the press point turns it into a drag that feeds the
 * shared preview transfer node owned by the main view. Releasing without moving forwards a left
 * click to the parent node. Releasing after a drag hit-tests the main view for a target interface,
 * or a matching area that can supply or create one, and asks the view model for a transfer.
 */
using CommonHelper_UI;
using MouseAction = CommonHelper_UI.MouseAction;
using eSignalDirectionFlag = PDProxy.SignalDirectionFlag;
using CommonViewModel;
using ProjectDesignViewModel;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;

namespace ProjectDesignView
{
    public class View_InterfaceNode : ListBoxItem
    {
        /// <summary>
        /// Node areas collected by HitTestCB_NodeArea during a drop; cleared before and after each
        /// drop so no results carry over between drags.
        /// </summary>
        private readonly List<ViewModel_NodeElement_Area>       _HitTestResult_AreaList = new List<ViewModel_NodeElement_Area>();

        /// <summary>
        /// Cached copy of NodeTransformation, kept in sync by OnNodeTransformationChanged so
        /// UpdateCenterPoint can read it without a dependency-property lookup.
        /// </summary>
        private Transform                                       _NodeTransformation = null;
        /// <summary>
        /// Margin of the template's Ellipse, captured when PaintArea changes; it insets the corners
        /// published in TransformedItemLTRB so they follow the drawn circle rather than the item
        /// bounds.
        /// </summary>
        private Thickness                                       _EllipseMargin = new Thickness(0, 0, 0, 0);
        /// <summary>
        /// Context menu resolved from the theme in OnApplyTemplate and opened by a right-button
        /// style press in OnMouseDown.
        /// </summary>
        private ContextMenu                                     _NodeMenu = null;
        private DelegateCommand_OneParam <String>               _CmdNodeOperation = null;

        public  static readonly DependencyProperty              PaintAreaProperty = DependencyProperty.Register("PaintArea", typeof(FrameworkElement), typeof(View_InterfaceNode), new FrameworkPropertyMetadata(null, OnPaintAreaPropertyChanged));
        public  static readonly DependencyProperty              NodeTransformationProperty = DependencyProperty.Register("NodeTransformation", typeof(Transform), typeof(View_InterfaceNode), new FrameworkPropertyMetadata(null, OnNodeTransformationChanged));
        /// <summary>
        /// Despite the Thickness type, Left/Top hold the transformed top-left corner and
        /// Right/Bottom hold the transformed bottom-right corner, both as PaintArea coordinates
        /// rather than margins.
        /// </summary>
        public  static readonly DependencyProperty              TransformedItemLTRBProperty = DependencyProperty.Register("TransformedItemLTRB", typeof(Thickness), typeof(View_InterfaceNode), new FrameworkPropertyMetadata(new Thickness(0, 0, 0, 0)));
        internal  static readonly DependencyProperty            MainViewProperty = DependencyProperty.Register("MainView", typeof(View_Main), typeof(View_InterfaceNode));
        internal  static readonly DependencyProperty            ParentNodeProperty = DependencyProperty.Register("ParentNode", typeof(View_Node), typeof(View_InterfaceNode));

        /// <summary>
        /// True when the pointer drives the preview's start point and the anchored interface sits
        /// at its end; false for the opposite. Set when a drag starts and read on move and drop.
        /// </summary>
        private Boolean                                         _bMousePosToDragNodeStart = false;
        /// <summary>
        /// Set by HitTestCB_InterfaceNode to the first interface control found under the pointer
        /// during a drop.
        /// </summary>
        private View_InterfaceNode                              _HitTestResult_InterfaceNode = null;
        /// <summary>
        /// Tracks the current mouse action, press point and last point; an action in progress
        /// blocks new presses and gates the move and release handlers.
        /// </summary>
        private MouseHandling                                   _MouseI = new MouseHandling();


        #region Properties

        public FrameworkElement PaintArea
        { 
            get { return (FrameworkElement)GetValue(PaintAreaProperty); }
            set { SetValue(PaintAreaProperty, value); }
        }

        public Transform NodeTransformation
        { 
            get { return (Transform)GetValue(NodeTransformationProperty); }
            set { SetValue(NodeTransformationProperty, value); }
        }

        public Thickness TransformedItemLTRB
        { 
            get { return (Thickness)GetValue(TransformedItemLTRBProperty); }
            set { SetValue(TransformedItemLTRBProperty, value); }
        }

        /// <summary>
        /// Created on first access and reused, so every binding to it gets the same command
        /// instance.
        /// </summary>
        public ICommand Cmd_ContextMenu_Node_Operation 
        {  
            get
            {
                if (_CmdNodeOperation == null)
                {
                    _CmdNodeOperation = new DelegateCommand_OneParam<string>(OnContextMenu_Node_Operation);
                }

                return _CmdNodeOperation;
            }
        }

        // DependencyProperty
        internal View_Main MainView
        { 
            get { return (View_Main)GetValue(MainViewProperty); }
            set { SetValue(MainViewProperty, value); }
        }

        internal View_Node ParentNode
        { 
            get { return (View_Node)GetValue(ParentNodeProperty); }
            set { SetValue(ParentNodeProperty, value); }
        }
        #endregion

        #region Constructors

        static View_InterfaceNode()
        {
            // Points the default style lookup at this type so the themed template, which must
            // contain the context menu resource, is applied.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(View_InterfaceNode), new FrameworkPropertyMetadata(typeof(View_InterfaceNode)));
        }

        public View_InterfaceNode()
        {
            // Not focusable so pressing an interface does not pull keyboard focus or selection
            // from the enclosing list.
            Focusable = false;
            LayoutUpdated += new EventHandler(OnLayoutUpdated);
            SizeChanged += new SizeChangedEventHandler(OnSizeChanged);
        }

        #endregion

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // The menu is required: a template without the 'ViewInterfaceNode_ContextMenu'
            // resource fails here, since OnMouseDown dereferences _NodeMenu without a check.
            if ((_NodeMenu = TryFindResource(new ComponentResourceKey(typeof(View_InterfaceNode), "ViewInterfaceNode_ContextMenu") ) as ContextMenu) == null)
            throw new ApplicationException("Failed to find 'ViewInterfaceNode_ContextMenu' in the visual tree for " + 
                                              "'View_InterfaceNode'.");
        }

        #region Operations

        /// <summary>
        /// Handles the context-menu command; only the "Destroy_Interface" operation is acted on,
        /// any other string or a missing interface view model is ignored.
        /// </summary>
        internal void OnContextMenu_Node_Operation(String strOperation)
        {
            ViewModel_InterfaceNode InterfaceNodeVM = DataContext as ViewModel_InterfaceNode;

            if (InterfaceNodeVM == null || String.IsNullOrWhiteSpace(strOperation))
            { return; }

            if (strOperation == "Destroy_Interface")
            {
                // The interface is removed through the generic node-destroy request, keyed by the
                // interface's GUID.
                InterfaceNodeVM.ViewModel.SetRequest_Node_Destroy(InterfaceNodeVM.GUID);
            }
        }


        /// <summary>
        /// Recomputes TransformedItemLTRB; skipped until the control has been measured and has a
        /// PaintArea to map into.
        /// </summary>
        private void UpdateCenterPoint()
        {
            if (PaintArea == null || !IsMeasureValid)
            { return; }

            try
            {
                // TransformToAncestor throws if PaintArea is not a visual ancestor; the empty
                // catch then leaves the previous TransformedItemLTRB in place.
                GeneralTransform Transform = TransformToAncestor(PaintArea);

                // Example: a 20x20 item with a 2-pixel ellipse margin gives the corners (2,2) and
                // (18,18) before any transformation is applied.
                Point  SegmentStart = new Point(_EllipseMargin.Left, _EllipseMargin.Top);
                Point  SegmentEnd = new Point(ActualWidth - _EllipseMargin.Right, ActualHeight - _EllipseMargin.Bottom);

                // The node's own transformation is applied first, then the mapping up to
                // PaintArea; reversing the order would transform in the wrong coordinate space.
                if (_NodeTransformation != null)
                {
                    SegmentStart = _NodeTransformation.Transform(SegmentStart);
                    SegmentEnd = _NodeTransformation.Transform(SegmentEnd);
                }

                if (Transform != null)
                {
                    SegmentStart = Transform.Transform(SegmentStart);
                    SegmentEnd = Transform.Transform(SegmentEnd);
                }

                TransformedItemLTRB = new Thickness(SegmentStart.X, SegmentStart.Y, SegmentEnd.X, SegmentEnd.Y);
            }
            catch (Exception)
            {}
        }

        #endregion

        /// <summary>
        /// Layout passes can move the item without resizing it, so the corners are recomputed here
        /// as well as on size changes.
        /// </summary>
        private void OnLayoutUpdated(Object sender, EventArgs args)
        { 
            UpdateCenterPoint(); 
        }

        private void OnSizeChanged(Object sender, SizeChangedEventArgs args)
        { 
            UpdateCenterPoint(); 
        }


        #region Static Callback

        private static void OnPaintAreaPropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            View_InterfaceNode InterfaceNodeCtrl = (View_InterfaceNode)obj;
            // Takes the first Ellipse in the template; with none found the margin stays at its
            // previous value.
            Ellipse ElipseNode = VisualElementsHelper.FindVisualChild<Ellipse>(InterfaceNodeCtrl);

            if (ElipseNode != null)
            {
                InterfaceNodeCtrl._EllipseMargin = ElipseNode.Margin;
            }
            
            InterfaceNodeCtrl.UpdateCenterPoint();
        }

        private static void OnNodeTransformationChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            View_InterfaceNode InterfaceNodeCtrl = (View_InterfaceNode)obj;

            // A cleared binding yields null here, which makes UpdateCenterPoint skip the node
            // transformation step.
            InterfaceNodeCtrl._NodeTransformation = (args.NewValue as Transform);
            InterfaceNodeCtrl.UpdateCenterPoint();
        }
        #endregion

        #region User input
        protected override void OnMouseDown(MouseButtonEventArgs args)
        {
            // A press during an action already in progress is ignored, so a second button cannot
            // restart or interleave with the current gesture.
            if (_MouseI.IsOnAction)
            { return; }

            View_Main                   MainViewCtrl = MainView;

            MousePropertyFlag           MouseFlags = MouseHandling.GetMousePropertyFlag(args.ChangedButton);
            ViewModel_InterfaceNode     InterfaceNodeVM;

            // Both the main view with its main view model and this item's interface view model are
            // required; without them the press is left unhandled.
            if (MainViewCtrl != null &&
                MainViewCtrl.DataContext is ViewModel &&
               (InterfaceNodeVM = DataContext as ViewModel_InterfaceNode) != null)
            { }
            else
            { return; }

            // An interface whose connected transfer is marked fixed ignores presses entirely, so
            // it can neither be dragged nor show its menu.
            if ( ((ViewModel_Node)InterfaceNodeVM.ConnectedTransferNode)?.IsItemFix == true)
            { return; }

            // The press point is recorded relative to the main view, the same reference used by
            // every later GetPosition call in the gesture.
            if ( MouseHandling.IsSingleSelectProp(MouseFlags) )
            {
                _MouseI.InitToAction( MouseAction.SingleSelect, MouseFlags, 
                                       args.GetPosition(MainViewCtrl), MainViewCtrl);
            }
            else if ( MouseHandling.IsShowMenuRequest(MouseFlags) )
            {
                // The menu is offered only when the owning area allows removing sub-nodes.
                ViewModel_NodeElement_Area ParentArea = (((ExtendedNotifyPropertyChanged)InterfaceNodeVM).Parent as ViewModel_NodeElement_Area);

                if (ParentArea != null && ParentArea.CanRemoveSubNodes)
                {
                    // On a canvas area, interfaces that are purely outputs get no menu; in every
                    // other area the menu opens regardless of direction.
                    if (!ParentArea.IsCanvas || !InterfaceNodeVM.IsPureOutInterface)
                    {
                        _NodeMenu.PlacementTarget = this;
                        _NodeMenu.IsOpen = true;
                        args.Handled = true;
                    }
                }
            }

            // Only the single-select path starts an action, so the mouse is captured just for
            // selection and drag gestures, never for the menu.
            if (_MouseI.IsOnAction)
            {
                this.CaptureMouse();
                args.Handled = true;
            }
        }

        protected override void OnMouseUp(MouseButtonEventArgs args)
        {
            if (_MouseI.IsNotOnAction)
            { return; }

            Boolean bMouseActionEnd = true;

            if (_MouseI.Action == MouseAction.SingleSelect)
            {
                // A release still at the press point counts as a click: capture is dropped first
                // so the parent node can capture during the forwarded events.
                if (_MouseI.IsOnDownPt( args.GetPosition(MainView) ) && _MouseI.IsSingleSelectDownProp &&
                    ParentNode != null)
                {
                    _MouseI.Clear();
                    this.ReleaseMouseCapture();
                    args.Handled = true;
                    // The click is replayed on the parent node as a left-button press, with this
                    // item as source, whatever button was actually used.
                    MouseButtonEventArgs  Args = new MouseButtonEventArgs(args.MouseDevice, args.Timestamp,
                                                                          MouseButton.Left)
                                                        {RoutedEvent = UIElement.MouseDownEvent, Source = this};
                    ParentNode.RaiseEvent(Args);
                    // The matching release is only sent when the parent handled the press, keeping
                    // its own press/release state consistent.
                    if (Args.Handled)
                    {
                        Args = new MouseButtonEventArgs(args.MouseDevice, args.Timestamp, MouseButton.Left)
                               { RoutedEvent = UIElement.MouseUpEvent, Source = this };
                        ParentNode.RaiseEvent(Args);
                    }
                    return;
                }
            }
             else if (_MouseI.Action == MouseAction.DragProp)
            {
                View_Main                   MainViewCtrl = MainView;
                ViewModel                   MainVM = MainViewCtrl?.DataContext as ViewModel;

                ViewModel_InterfaceNode     DraggedInterfaceVM = DataContext as ViewModel_InterfaceNode;
                View_TransferNode           DragTransferCtrl = MainViewCtrl?.View_DragTransferNode;
                ViewModel_TransferNode      DragTransferVM = DragTransferCtrl?.DataContext as ViewModel_TransferNode;

                // The preview line is hidden before any connection request, so it disappears
                // whether or not a transfer gets created.
                DragTransferCtrl.Visibility = Visibility.Hidden;

                // Is drag in progress and does node allow to create transfer node?
                if (DragTransferVM != null && MainVM != null && DraggedInterfaceVM != null)
                {
                    Int32            IF_Typ = -1;
                    Guid             ConnectInterface, DraggedInterface;
                    Guid             ExistingInterface = Guid.Empty;
                    ViewModel_InterfaceNode ExistingInterfaceVM = null;
                    PointHitTestParameters  Params = new PointHitTestParameters(args.GetPosition(MainViewCtrl));

                    // Hit-test state is reset before testing, because both callbacks only write
                    // into these fields.
                    _HitTestResult_AreaList.Clear();
                    _HitTestResult_InterfaceNode = null;

                    VisualTreeHelper.HitTest(MainViewCtrl, null, HitTestCB_InterfaceNode, Params);
                    ExistingInterfaceVM = _HitTestResult_InterfaceNode?.DataContext as ViewModel_InterfaceNode;

                    // An interface under the pointer is used only if it has no transfer yet; an
                    // occupied one falls through to the area search.
                    if (ExistingInterfaceVM != null && ExistingInterfaceVM.ConnectedTransferNode == null)
                    {
                        ExistingInterface = ExistingInterfaceVM.GUID;
                    }

                    if (ExistingInterface == Guid.Empty)
                    {
                        VisualTreeHelper.HitTest(MainViewCtrl, null, HitTestCB_NodeArea, Params);

                        // IF_Typ starts at -1 and is filled by reference with the interface type
                        // the matching area accepts for the dragged interface's node type.
                        ViewModel_NodeElement_Area ExistingAreaVM = _HitTestResult_AreaList.Count > 0 ?
                            MainVM.GetMatchingArea_ByInterfaceTyp(ref IF_Typ, _HitTestResult_AreaList, DraggedInterfaceVM.NodeTyp) : null;

                        if (ExistingAreaVM != null)
                        {
                            // Prefers an existing free interface of that type in the area before
                            // creating a new one.
                            ExistingInterfaceVM = ExistingAreaVM.GetSubNode_FirstUnconnected(IF_Typ);

                            if (ExistingInterfaceVM != null)
                            {
                                ExistingInterface = ExistingInterfaceVM.GUID;
                            }
                            else if (ExistingAreaVM.CanAddSubNodes)
                            {
                                ViewModel_Node    ExistingNodeVM = ((ExtendedNotifyPropertyChanged)ExistingAreaVM).Parent as ViewModel_Node;

                                // ExistingInterface is passed by reference so the create request
                                // can fill it; if it stays empty, no transfer is requested below.
                                MainVM.SetRequest_NodeArea_Create_InterfaceItem(ref ExistingInterface,
                                                                                ExistingNodeVM.GUID, ExistingAreaVM.ID, IF_Typ);
                            }
                        }
                    }

                    if (ExistingInterface != Guid.Empty)
                    {
                        // The target takes the place of the interface the pointer was driving:
                        // with the pointer on the start point it becomes DraggedInterface,
                        // otherwise ConnectInterface, and the anchored end comes from the preview.
                        if (_bMousePosToDragNodeStart)
                        {
                            ConnectInterface = DragTransferVM.InterfaceOut.GUID;
                            DraggedInterface = ExistingInterface;
                        }
                        else
                        {
                            ConnectInterface = ExistingInterface;
                            DraggedInterface = DragTransferVM.InterfaceIn.GUID;
                        }

                        // The transfer is created only when both ends are known and the view model
                        // confirms the pair can be connected.
                        if (ConnectInterface != Guid.Empty && DraggedInterface != Guid.Empty &&
                            MainVM.TestRequest_CanConnectInterfaces(DraggedInterface, ConnectInterface, true))
                        {
                            Guid SuccessorTransfer = Guid.Empty;
                            MainVM.SetRequest_Node_Create_Transfer(ref SuccessorTransfer, DraggedInterface, ConnectInterface);
                        }
                    }

                    _HitTestResult_AreaList.Clear();
                    _HitTestResult_InterfaceNode = null;
                    // Detaches the preview from its interfaces so the next drag starts from an
                    // unconnected preview.
                    DragTransferVM.ClearInterfaceParam();
                }
            }

            if (bMouseActionEnd)
            {
                _MouseI.Clear();
                this.ReleaseMouseCapture();
                args.Handled = true;
            }
        }

        protected override void OnMouseMove(MouseEventArgs args)
        {
            if (_MouseI.IsNotOnAction)
            { return; }

            View_Main               MainViewCtrl = MainView;
            Point                   Position = args.GetPosition(MainViewCtrl);

            if (_MouseI.Action == MouseAction.SingleSelect)
            {
                // Movement still at the press point over this item itself is not yet a drag, so
                // the single-select action is kept.
                if (_MouseI.IsOnDownPt(Position) && args.OriginalSource == this)
                {
                    return;
                }

                if (_MouseI.IsSingleSelectDownProp)
                {
                    Boolean                 bValue;
                    View_TransferNode       DragTransferCtrl = MainViewCtrl?.View_DragTransferNode;
                    ViewModel_TransferNode  DragTransferVM = DragTransferCtrl?.DataContext as ViewModel_TransferNode;
                    ViewModel_InterfaceNode InterfaceVM = DataContext as ViewModel_InterfaceNode;
                    ViewModel_TransferNode   ConnectedTransferVM = InterfaceVM?.ConnectedTransferNode;

                    // Does node allow to create transfer node?
                    if (DragTransferVM != null)
                    {
                        // Dragging an already connected interface rewires that link: the preview
                        // is anchored at the far end of the existing transfer and the pointer
                        // replaces this end.
                        if (ConnectedTransferVM != null)
                        {
                            // For an output interface the existing transfer's input end stays
                            // anchored and the pointer drives the preview's end point; otherwise
                            // its output end stays and the pointer drives the start point.
                            if ((InterfaceVM.SignalDirectionFlag & (Int64)eSignalDirectionFlag.Out) != 0)
                            {
                                InterfaceVM = ConnectedTransferVM.InterfaceIn;
                                bValue = DragTransferVM.Connect(InterfaceVM, Position);
                                _bMousePosToDragNodeStart = false;
                            }
                            else
                            {
                                InterfaceVM = ConnectedTransferVM.InterfaceOut;
                                bValue = DragTransferVM.Connect(Position, InterfaceVM);
                                _bMousePosToDragNodeStart = true;
                            }
                            if (bValue)
                            {
                                ViewModel   MainVM = MainViewCtrl?.DataContext as ViewModel;

                                ConnectedTransferVM.ClearInterfaceParam();
                                // Clearing the old link also unlinked its anchored end, which the
                                // preview has taken over, so that end is linked to the preview again.
                                InterfaceVM.ConnectTransferNode(DragTransferVM);
                                // The old transfer is destroyed only after its anchored end has
                                // been handed to the preview.
                                bValue = MainVM != null ? MainVM.SetRequest_Node_Destroy(ConnectedTransferVM.GUID) : false;
                            }
                        }
                        else if ((InterfaceVM.SignalDirectionFlag & (Int64)eSignalDirectionFlag.Out) != 0)
                        {
                            bValue = DragTransferVM.Connect(Position, InterfaceVM);
                            _bMousePosToDragNodeStart = true;
                        }
                        else
                        {
                            // Any other unconnected interface anchors the preview's start and lets
                            // the pointer move its end point.
                            bValue = DragTransferVM.Connect(InterfaceVM, Position);
                            _bMousePosToDragNodeStart = false;
                        }

                        // A refused connect cancels the gesture and frees capture; a successful
                        // one shows the preview and switches the action to DragProp.
                        if (bValue)
                        {
                            DragTransferCtrl.Visibility = Visibility.Visible;
                            _MouseI.Action = MouseAction.DragProp;
                            // LastPt is reset to the press point so drag tracking starts from
                            // where the gesture began, not from this first move.
                            _MouseI.LastPt = _MouseI.DownPt;
                        }
                        else
                        {
                            _MouseI.Clear();
                            this.ReleaseMouseCapture();
                        }
                        args.Handled = true;
                        return;
                    }
                }
            }

            if (_MouseI.Action == MouseAction.DragProp)
            {
                View_TransferNode       DragTransferCtrl = MainViewCtrl?.View_DragTransferNode;
                ViewModel_TransferNode  DragTransferVM = DragTransferCtrl?.DataContext as ViewModel_TransferNode;
      
                // Only the pointer-driven end of the preview moves; the anchored end stays on its
                // interface.
                if (_bMousePosToDragNodeStart)
                {
                    DragTransferVM?.SetViewStartPoint(Position);
                }
                else
                {
                    DragTransferVM?.SetViewEndPoint(Position);
                }
                _MouseI.LastPt = Position;
                args.Handled = true;
            }
        }
        #endregion

        #region Hit detection help functions

        /// <summary>
        /// Stops at the first hit whose visual or one of its ancestors is an interface control;
        /// that control becomes the drop target candidate.
        /// </summary>
        protected HitTestResultBehavior HitTestCB_InterfaceNode(HitTestResult res)
        {
            View_InterfaceNode        NodeInterfaceCtrl = VisualElementsHelper.FindVisualParent<View_InterfaceNode>(res.VisualHit, true);

            if (NodeInterfaceCtrl != null)
            {
                _HitTestResult_InterfaceNode = NodeInterfaceCtrl;

                return HitTestResultBehavior.Stop;
            }

            return HitTestResultBehavior.Continue;
        }

        protected HitTestResultBehavior HitTestCB_NodeArea(HitTestResult res)
        {
            // Is not look in data nodes?
            if (VisualElementsHelper.FindVisualParent<View_Node>(res.VisualHit, true) == null)
            {
                return HitTestResultBehavior.Continue;
            }

            // Find the interface areas in the visual tree
            foreach (View_NodeArea_Interface NodeCtrl in VisualElementsHelper.FindVisualChilds<View_NodeArea_Interface>(res.VisualHit))
            {
                ViewModel_Node      NodeVM;
                ViewModel_NodeElement_Area    AreaVM;

                if ((NodeVM = NodeCtrl.DataContext as ViewModel_Node) != null)
                {
                    if ((AreaVM = NodeVM.GetArea_ByID(NodeCtrl.ID)) != null)
                    {
                        _HitTestResult_AreaList.Add(AreaVM);
                    }
                }
            }

            // Testing stops at the first hit that yields any area, so the list holds areas from a
            // single hit visual only.
            if (_HitTestResult_AreaList.Count > 0)
            {
                return HitTestResultBehavior.Stop;
            }

            return HitTestResultBehavior.Continue;
        }
        #endregion
    }
}
