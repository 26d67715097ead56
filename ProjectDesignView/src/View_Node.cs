/*
 * Represents one node on the design surface as a list box item: it picks its context menus from
 * component resources according to the bound view model, turns menu commands into view-model
 * requests or modal dialogs, and runs a small mouse state machine. A press starts a Select action
 * and captures the mouse. Moving past the press point turns it into a Drag that raises the
 * bubbling DragStart, Dragging and DragEnd routed events, and releasing either toggles selection
 * or ends the drag. `_MouseI` carries the action state between the three mouse handlers.
 * `MainView` supplies the coordinate reference and the selection list, so mouse handling does
 * nothing until it is set.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Controls;
using CommonViewModel;
using CommonHelper_UI;
using MouseAction = CommonHelper_UI.MouseAction;
using ProjectDesignViewModel;

namespace ProjectDesignView
{
    public class View_Node : ListBoxItem, ICommonViewSupport
    {
        #region 额外的ICommand属性
        /// <summary>
        /// Creates the command on the first get and returns the same instance afterwards; its
        /// string parameter goes to OnContextMenu_Node_Operation.
        /// </summary>
        public ICommand Cmd_ContextMenu_Node_Operation
        {
            get
            {
                _CmdNodeOperation = _CmdNodeOperation ?? new DelegateCommand_OneParam<string>(new Action<string>(OnContextMenu_Node_Operation));
                return _CmdNodeOperation;
            }
        }
        /// <summary>
        /// Only assigned in OnApplyTemplate when DataContext implements IPreferedElementViewTyp;
        /// otherwise it stays null and OnMouseDown never opens a node menu.
        /// </summary>
        private ContextMenu _NodeMenu;

        public ICommand Cmd_ContextMenu_NodeArea_Operation
        {
            get
            {
                _CmdNodeAreaOperation = _CmdNodeAreaOperation ?? new DelegateCommand_OneParam<string>(new Action<string>(OnContextMenu_NodeArea_Operation));
                return _CmdNodeAreaOperation;
            }
        }
        /// <summary>
        /// Always resolved in OnApplyTemplate, and IsOnAreaContextMenu relies on it being non-null.
        /// </summary>
        private ContextMenu _NodeAreaMenu;

        /// <summary>
        /// Opens the export parameter dialog; the command parameter is not used.
        /// </summary>
        public ICommand Cmd_ExportParam_Operation
        {
            get
            {
                _CmdExportParamOperation = _CmdExportParamOperation ?? new DelegateCommand_OneParam<string>(new Action<string>(OnCmd_ExportParam_Operation));
                return _CmdExportParamOperation;
            }
        }

        private DelegateCommand_OneParam<string> _CmdNodeOperation;
        private DelegateCommand_OneParam<string> _CmdNodeAreaOperation;
        private DelegateCommand_OneParam<string> _CmdExportParamOperation;
        #endregion

        #region 依赖属性 和 Z序索引
        /// <summary>
        /// BindsTwoWayByDefault means a binding on CntOffsX or CntOffsY writes changes back to its
        /// source without declaring Mode=TwoWay.
        /// </summary>
        public static readonly DependencyProperty CntOffsXProp = DependencyProperty.Register("CntOffsX", typeof(double), typeof(View_Node), new FrameworkPropertyMetadata((double)0, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public static readonly DependencyProperty CntOffsYProp = DependencyProperty.Register("CntOffsY", typeof(double), typeof(View_Node), new FrameworkPropertyMetadata((double)0, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));
        public double CntOffsX
        {
            get { return (double)this.GetValue(CntOffsXProp); }
            set { this.SetValue(CntOffsXProp, value); }
        }

        public double CntOffsY
        {
            get { return (double)this.GetValue(CntOffsYProp); }
            set { this.SetValue(CntOffsYProp, value); }
        }

        /// <summary>
        /// Uses ActualWidth and ActualHeight, so the size is 0 before layout; offsets (10,20) on a
        /// laid-out 100x50 node give Rect(10,20,100,50).
        /// </summary>
        public Rect NodeRect
        {
            get
            {
                return new Rect(this.CntOffsX, this.CntOffsY, this.ActualWidth, this.ActualHeight);
            }
        }

        public static readonly DependencyProperty ZOrderProp = DependencyProperty.Register("ZOrder", typeof(int), typeof(View_Node), new FrameworkPropertyMetadata((int)0, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public int ZOrder
        {
            get { return (int)this.GetValue(ZOrderProp); }
            set
            {
                this.SetValue(ZOrderProp, value);
            }
        }
        #endregion

        /// <summary>
        /// Mouse positions are taken relative to this view, and its SelectedNodes list is read and
        /// cleared by the menu and mouse handlers.
        /// </summary>
        internal static readonly DependencyProperty MainViewProperty = DependencyProperty.Register("MainView", typeof(View_Main), typeof(View_Node));

        internal View_Main MainView
        {
            get { return (View_Main)GetValue(MainViewProperty); }
            set { SetValue(MainViewProperty, value); }
        }

        #region 路由事件
        /// <summary>
        /// The events bubble, so an ancestor can handle dragging for all nodes; DragStart carries
        /// the selection, and its Abort flag can veto the drag.
        /// </summary>
        internal static readonly RoutedEvent RoutedEvent_Node_DragStart = EventManager.RegisterRoutedEvent("NodeDragStart", RoutingStrategy.Bubble, typeof(RoutedEventHandler_Collection_DragStart), typeof(View_Node));
        internal static readonly RoutedEvent RoutedEvent_Node_Dragging = EventManager.RegisterRoutedEvent("NodeDragging", RoutingStrategy.Bubble, typeof(RoutedEventHandler_Stored_Dragging), typeof(View_Node));
        internal static readonly RoutedEvent RoutedEvent_Node_DragEnd = EventManager.RegisterRoutedEvent("NodeDragEnd", RoutingStrategy.Bubble, typeof(RoutedEventHandler_Stored_DragEnd), typeof(View_Node));
        #endregion

        #region 构造函数 和 静态构造函数
        public View_Node()
        {
            // The node does not take keyboard focus when clicked.
            this.Focusable = false;
        }

        static View_Node()
        {
            // Makes the control use the theme style keyed to View_Node instead of the ListBoxItem
            // style.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(View_Node), new FrameworkPropertyMetadata(typeof(View_Node)));
        }
        #endregion

        #region OnApplyTemplate
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // Computer nodes get their own menu and all others get the common one; a DataContext
            // that is not IPreferedElementViewTyp gets no node menu and no exception.
            IPreferedElementViewTyp oElement = this.DataContext != null ? this.DataContext as IPreferedElementViewTyp : null;
            if (oElement != null)
            {
                if (oElement.PreferedElementView == PreferedElementViewTyp.Computer)
                {
                    this._NodeMenu = TryFindResource(new ComponentResourceKey(typeof(View_Node), "ViewNode_ContextMenu_Computer")) as ContextMenu;
                }
                else
                {
                    this._NodeMenu = TryFindResource(new ComponentResourceKey(typeof(View_Node), "ViewNode_ContextMenu_Common")) as ContextMenu;
                }
                 
                if (this._NodeMenu == null)
                {
                    throw new System.ApplicationException("Failed to find 'ViewNode_ContextMenu' in the visual tree for 'View_Node'.");
                }
            }

            // The area menu is required whatever the DataContext is, so a missing resource throws
            // here.
            this._NodeAreaMenu = TryFindResource(new ComponentResourceKey(typeof(View_Node), "ViewNodeArea_ContextMenu")) as ContextMenu;
            if (this._NodeAreaMenu == null)
            {
                throw new System.ApplicationException("Failed to find 'ViewNodeArea_ContextMenu' in the visual tree for 'View_Node'.");
            }
        }
        #endregion

        #region 菜单命令处理
        internal void OnContextMenu_Node_Operation(string strOperation)
        {
            ViewModel_Node oViewModelNode = this.DataContext as ViewModel_Node;
            // Menu commands are ignored when the DataContext is not a ViewModel_Node or the
            // operation string is blank; unknown strings fall to default.
            if (oViewModelNode == null || string.IsNullOrWhiteSpace(strOperation)) return;
            switch (strOperation)
            {
                case "Destroy":
                    oViewModelNode.ViewModel.SetRequest_Node_Destroy(oViewModelNode.GUID);
                    break;
                case "DestroyAll":
                    {
                        ViewModel oViewModel = oViewModelNode.ViewModel;
                        // Every selected entry is cast to ViewModel_Node, and all destroy requests
                        // go through this node's ViewModel.
                        foreach (ViewModel_Node oNode in this.MainView.SelectedNodes)
                            oViewModel.SetRequest_Node_Destroy(oNode.GUID);
                    }
                    break;
                case "DesktopConfig":
                    this.OnDesktopConfig();
                    break;
                default: break;
            }
        }

        internal void OnContextMenu_NodeArea_Operation(string strOperation)
        {
            ViewModel_Node oViewModelNode = this.DataContext as ViewModel_Node;
            if (oViewModelNode == null || string.IsNullOrWhiteSpace(strOperation)) return;
            switch (strOperation)
            {
                case "Create_Interface":
                    // Uses the area name recorded by the last right-click hit test and requests
                    // one interface item.
                    oViewModelNode.ViewModel.SetRequest_NodeArea_Create_InterfaceItems(oViewModelNode.GUID, this._HitTest_Area_Desc, 1);
                    break;
                case "Destroy_Interface":
                    oViewModelNode.ViewModel.SetRequest_Node_Destroy(oViewModelNode.GUID);
                    break;
                default: break;
            }
        }

        internal void OnDesktopConfig()
        {
            DesktopConfigWindow oSubView = new DesktopConfigWindow();
            oSubView.DataContext = this.DataContext;
            // The dialog is modal, shares this node's DataContext and is owned by the main window
            // when an Application exists.
            oSubView.Owner = Application.Current?.MainWindow;
            oSubView.ShowDialog();
        }

        internal void OnCmd_ExportParam_Operation(string strOperation)
        {
            ExportParameterWindow window = new ExportParameterWindow();
            window.DataContext = this.DataContext;
            window.Owner = Application.Current?.MainWindow;
            window.ShowDialog();
        }
        #endregion

        #region 鼠标事件处理
        protected override void OnMouseDown(MouseButtonEventArgs args)
        {
            // A press while an action is already running is ignored, so a second button cannot
            // restart a select or a drag.
            if (this._MouseI.IsOnAction)
            {
                return;
            }

            View_Main oViewMain = this.MainView;
            MousePropertyFlag oMouseProp = MouseHandling.GetMousePropertyFlag(args.ChangedButton);
            // The button flags are computed before this check, but nothing else happens without a
            // MainView.
            if (oViewMain == null) return;

            // 左键点击
            if (MouseHandling.IsSelectProp(oMouseProp))
            {
                // Records the press point in MainView coordinates; OnMouseMove and OnMouseUp
                // compare later positions against it.
                this._MouseI.InitToAction(MouseAction.Select, oMouseProp, args.GetPosition(oViewMain), oViewMain);
            }
            // 右键菜单
            else if (MouseHandling.IsShowMenuRequest(oMouseProp))
            {
                // Cleared before the hit test so an area name left over from an earlier click
                // cannot decide which menu opens.
                this._HitTest_Area_Desc = string.Empty;
                VisualTreeHelper.HitTest(oViewMain, null, new HitTestResultCallback(this.HitTestCB_Area), new PointHitTestParameters(args.GetPosition(oViewMain)));
                // IsOnAreaContextMenu opens the area menu itself and returns true; the node menu
                // is used only when it returns false.
                if (!this.IsOnAreaContextMenu(this._HitTest_Area_Desc) && this._NodeMenu != null)
                {
                    string strName;
                    int iLoop = 0;
                    ItemCollection oITems = this._NodeMenu.Items;
                    // A DataContext that is not a ViewModel_Node counts as not fixed, so the
                    // destroy items stay visible.
                    bool bNotFixed = !((this.DataContext as ViewModel_Node)?.IsItemFix ?? false);
                    foreach (MenuItem oItem in oITems)
                    {
                        strName = oItem.Name;
                        if (!string.IsNullOrEmpty(strName))
                        {
                            switch (strName)
                            {
                                case "DestroyAll":
                                    // DestroyAll appears only for a node that is not fixed, is
                                    // itself selected and is part of a selection of at least two.
                                    oItem.Visibility = bNotFixed && this.IsSelected && oViewMain.SelectedNodesCount > 1 ? Visibility.Visible : Visibility.Collapsed;
                                    break;
                                case "Destroy":
                                    oItem.Visibility = bNotFixed ? Visibility.Visible : Visibility.Collapsed;
                                    break;
                                default: break;
                            }
                        }
                        // Counts every visible item, named or not; the menu opens only if at least
                        // one item would show.
                        if (oItem.Visibility == Visibility.Visible) ++iLoop;
                    }
                    if (iLoop > 0)
                    {
                        this._NodeMenu.PlacementTarget = this;
                        this._NodeMenu.IsOpen = true;
                    }
                }
                // The menu button is marked handled even when no menu opens, so the press does not
                // bubble further.
                args.Handled = true;
            }

            if (this._MouseI.IsOnAction)
            {
                // Capturing the mouse keeps move and up events arriving here when the pointer
                // leaves the node during a select or a drag.
                this.CaptureMouse();
                args.Handled = true;
            }
        }



        protected override void OnMouseUp(MouseButtonEventArgs args)
        {
            if (this._MouseI.IsNotOnAction)
            {
                return;
            }

            // Cleanup always runs, so any release ends the action, frees the capture and handles
            // the event.
            const bool ALWAYS_CLEAN_UP = true;
            if (this._MouseI.Action == MouseAction.Select)
            {
                // Selection changes only when the release falls within the press tolerance. With
                // single select, a node that is selected among 3 gets bHasSelected false and ends
                // up as the only selection. A node that is the only selection gets cleared and
                // then deselected.
                if (this._MouseI.IsOnDownPt(args.GetPosition(this.MainView)) && this._MouseI.IsSelectDownProp)
                {
                    var bHasSelected = this.IsSelected;
                    if (this._MouseI.IsSingleSelectDownProp)
                    {
                        System.Collections.IList oList = this.MainView.SelectedNodes;
                        if (bHasSelected && (oList.Count > 1)) bHasSelected = false;
                        oList.Clear();
                    }
                    this.IsSelected = !bHasSelected;
                }
            }
            else if (this._MouseI.Action == MouseAction.Drag)
            {
                this.RaiseEvent(new RoutedEventArgs_Stored_DragEnd(RoutedEvent_Node_DragEnd, this));
            }

            if (ALWAYS_CLEAN_UP)
            {
                this._MouseI.Clear();
                this.ReleaseMouseCapture();
                args.Handled = true;
            }
        }

        /// <summary>
        /// Move events outside an action are left alone.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs args)
        {
            if (this._MouseI.IsNotOnAction)
            {
                return;
            }
            View_Main oViewMain = this.MainView;
            Point ptNow = args.GetPosition(oViewMain);
            if (this._MouseI.Action == MouseAction.Select)
            {
                // Small jitter inside the press tolerance neither starts a drag nor cancels the
                // click.
                if (this._MouseI.IsOnDownPt(ptNow))
                {
                    return;
                }

                if (this._MouseI.IsSingleSelectDownProp)
                {
                    System.Collections.IList slcNodes = oViewMain.SelectedNodes;
                    // When this node is not selected, the rest of the selection is dropped and
                    // this node becomes the only selection, so the drag always includes it.
                    if (slcNodes.Count == 0 || !this.IsSelected)
                    {
                        if (!this.IsSelected)
                        {
                            if (slcNodes.Count > 0) slcNodes.Clear();                            
                            this.IsSelected = true;
                        }
                    }

                    var oDragStarting = new RoutedEventArgs_Collection_DragStart(RoutedEvent_Node_DragStart, this, slcNodes, ptNow, oViewMain);
                    this.RaiseEvent(oDragStarting);
                    if (!oDragStarting.Abort)
                    {
                        this._MouseI.Action = MouseAction.Drag;
                        // Starting from the press point makes the first Dragging vector cover the
                        // whole movement since the press.
                        this._MouseI.LastPt = this._MouseI.DownPt;
                    }
                }
                else if (this._MouseI.IsMultiSelectDownProp)
                {
                    // Multi-select presses hand over to the main view: a synthetic left MouseDown
                    // is raised there, capture is released if nobody handles it, and the node's
                    // own action ends.
                    MouseButtonEventArgs evt = new MouseButtonEventArgs
                        (
                            args.MouseDevice,
                            args.Timestamp,
                            MouseButton.Left
                        );
                    evt.RoutedEvent = MouseDownEvent;
                    evt.Source = this;
                    args.Handled = true;
                    this.MainView.RaiseEvent(evt);
                    if (!evt.Handled)
                    {
                        this.ReleaseMouseCapture();
                    }
                    this._MouseI.Clear();
                }
            }

            if (this._MouseI.Action == MouseAction.Drag)
            {
                Point ptLast = this._MouseI.LastPt;
                Vector oVec = ptNow - ptLast;

                // Toggles on every drag move and is passed with the event, so successive Dragging
                // events alternate between true and false.
                this._bOddMove = !this._bOddMove;
                var oDragging = new RoutedEventArgs_Stored_Dragging(RoutedEvent_Node_Dragging, this, ptNow, oVec.X, oVec.Y, this._bOddMove);
                this.RaiseEvent(oDragging);

                // LastPt advances only by the offsets the args carry after the handlers run. With
                // last (100,100), now (110,105) and an applied (10,0), LastPt becomes (110,100),
                // so the unapplied 5 stays in the next vector.
                this._MouseI.LastPt = new Point(ptLast.X + oDragging.OffsX, ptLast.Y + oDragging.OffsY);

                args.Handled = true;
            }
        }
        #endregion

        #region 辅助函数
        /// <summary>
        /// Holds the current action, press point, button flags and last point shared by
        /// OnMouseDown, OnMouseMove and OnMouseUp.
        /// </summary>
        private MouseHandling _MouseI;
        private bool _bOddMove;

        private const string CST_Area = "_Area_";
        /// <summary>
        /// Must equal the length of CST_Area, because both the prefix comparison and the Substring
        /// use it.
        /// </summary>
        private const int LEN_Area = 6;

        /// <summary>
        /// Stops at the first Border whose name starts with "_Area_" and is longer than the prefix,
        /// and stores the remainder: "_Area_In" stores "In". A Border named exactly "_Area_" is
        /// passed over.
        /// </summary>
        protected HitTestResultBehavior HitTestCB_Area(HitTestResult res)
        {
            Border oBorder = res.VisualHit as Border;
            if (oBorder != null)
            {
                if (oBorder.Name.Length > LEN_Area && string.CompareOrdinal(oBorder.Name, 0, CST_Area, 0, LEN_Area) == 0)
                {
                    this._HitTest_Area_Desc = oBorder.Name.Substring(LEN_Area);
                    return HitTestResultBehavior.Stop;
                }
            }
            return HitTestResultBehavior.Continue;
        }

        /// <summary>
        /// Returns false without opening anything when there is no ViewModel_Node, no area matches
        /// the description, or the area cannot take sub-nodes; otherwise it enables the first menu
        /// item and opens the area menu on this node.
        /// </summary>
        protected bool IsOnAreaContextMenu(string desc)
        {
            ViewModel_Node oViewModelNode = this.DataContext as ViewModel_Node;
            ViewModel_NodeElement_Area oAreaViewModel = oViewModelNode?.GetAreaFromAreaDesc(desc);
            if (oAreaViewModel == null) return false;
            bool bCanAdd = oAreaViewModel.CanAddSubNodes;
            if (!bCanAdd)
            {
                return false;
            }
            if (this._NodeAreaMenu.Items[0] is MenuItem oMenuItem)
            {
                oMenuItem.IsEnabled = bCanAdd;
            }
            this._NodeAreaMenu.PlacementTarget = this;
            this._NodeAreaMenu.IsOpen = true;
            return true;
        }
        /// <summary>
        /// Written by HitTestCB_Area during a right-click and read later by the Create_Interface
        /// menu command.
        /// </summary>
        private string _HitTest_Area_Desc = string.Empty;
        #endregion
    }
}
