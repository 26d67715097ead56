/*
 * Shows one desktop display as a draggable list item whose position, size, name and row/column
 * split come through one-way bindings from a parameter-group view model, with the numeric values
 * converted from strings. When the split or the size changes, the item rebuilds its DisplayParts
 * collection: it cuts the display into a grid and adds one part for each cell that has an
 * interface assigned. Dragging with a select button moves the item by changing CntOffsX/CntOffsY,
 * and the final offset goes back to the view model on release. A menu request first hit-tests the
 * display part under the pointer and then opens a context menu, whose string commands are
 * forwarded to the view model. OnApplyTemplate sets up the bindings and needs the context-menu
 * resource, and the Loaded handler attaches custom carets to three template text boxes.
 */
namespace DesktopConfigCtrl
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using System.Windows.Input;
    using System.Windows.Media;

    using CommonHelper_UI;
    using MouseAction = CommonHelper_UI.MouseAction;

    using CommonViewModel;

    using ProjectDesignViewModel;

    #endregion

    /// <summary>
    /// Items of this type are placed inside an OwnCtrl, which serves as the coordinate reference
    /// for every mouse position and hit test.
    /// </summary>
    public class View_Display
    : ListBoxItem, ICommonViewSupport
    {
        #region Construction / Destruction

        // Konstruktor
        public          View_Display()
        { Focusable = true;
          // Binding to the parent chain and looking up named template children happen in the
          // Loaded handler, because both need the DataContext and the applied template.
          Loaded += OnLoadedHandler;
          // Z-index 1 is the resting layer. OnMouseMove raises it to 2 while dragging and
          // OnMouseUp sets it back, so the dragged display draws above its siblings.
          Panel.SetZIndex(this, 1); }

        // Statischer Konstruktor
        static          View_Display()
        { VolatileDeviceParamProperty = DependencyProperty.Register("VolatileDeviceParam", typeof(bool), typeof(View_Display),
                                        new FrameworkPropertyMetadata {DefaultValue = true});
          NetClientOnlineProperty = DependencyProperty.Register("NetClientOnline", typeof(bool), typeof(View_Display),
                                       new FrameworkPropertyMetadata {DefaultValue = false});
          CntOffsXProperty = DependencyProperty.Register("CntOffsX", typeof(double), typeof(View_Display),
                             new FrameworkPropertyMetadata {DefaultValue = (double)0});
          CntOffsYProperty = DependencyProperty.Register("CntOffsY", typeof(double), typeof(View_Display),
                             new FrameworkPropertyMetadata {DefaultValue = (double)0});
          // Changes to either position coordinate copy the value into the matching CntOffs
          // property and refresh DisplayPosDesc.
          DisplayPosXProperty = DependencyProperty.Register("DisplayPosX", typeof(int), typeof(View_Display),
          new FrameworkPropertyMetadata {DefaultValue = (int)0, PropertyChangedCallback = OnDisplayNewPosX});
          DisplayPosYProperty = DependencyProperty.Register("DisplayPosY", typeof(int), typeof(View_Display),
          new FrameworkPropertyMetadata {DefaultValue = (int)0, PropertyChangedCallback = OnDisplayNewPosY});
          // The size defaults to 1920 x 1080. A size change rebuilds the parts, because the column
          // and row boundaries are computed from width and height, and then asks the enclosing
          // OwnCtrl to re-measure.
          DisplayWidthProperty = DependencyProperty.Register("DisplayWidth", typeof(int), typeof(View_Display),
          new FrameworkPropertyMetadata {DefaultValue = (int)1920, PropertyChangedCallback = OnDisplayNewSize});
          DisplayHeightProperty = DependencyProperty.Register("DisplayHeight", typeof(int), typeof(View_Display),
          new FrameworkPropertyMetadata {DefaultValue = (int)1080, PropertyChangedCallback = OnDisplayNewSize});
          // Rows and columns default to 1, which means an unsplit display with a single cell.
          DisplayRowsProperty = DependencyProperty.Register("DisplayRows", typeof(int), typeof(View_Display),
          new FrameworkPropertyMetadata {DefaultValue = (int)1, PropertyChangedCallback = OnDisplaySplitChanged});
          DisplayColsProperty = DependencyProperty.Register("DisplayCols", typeof(int), typeof(View_Display),
          new FrameworkPropertyMetadata {DefaultValue = (int)1, PropertyChangedCallback = OnDisplaySplitChanged});
          DisplayNameProperty = DependencyProperty.Register("DisplayName", typeof(string), typeof(View_Display),
                                new FrameworkPropertyMetadata {DefaultValue = ""});
          DisplayPosDescProperty = DependencyProperty.Register("DisplayPosDesc", typeof(string), typeof(View_Display),
                                new FrameworkPropertyMetadata {DefaultValue = ""});
          // MainView has no default value. The mouse handlers read it as the coordinate reference,
          // and OnMouseDown does nothing while it is null.
          MainViewProperty = DependencyProperty.Register("MainView", typeof(OwnCtrl), typeof(View_Display));
          NativeWarpParamProperty = DependencyProperty.Register("NativeWarpParam", typeof(bool), typeof(View_Display),
                                    new FrameworkPropertyMetadata { DefaultValue = false });
          // Overriding the default style key makes the control use its own themed style. That
          // style's template must supply the named "_DisplayName", "_DisplayWidth" and
          // "_DisplayHeight" text boxes that OnLoadedHandler looks up.
          DefaultStyleKeyProperty.OverrideMetadata(typeof(View_Display), new FrameworkPropertyMetadata(typeof(View_Display)));
        }

        #endregion


        #region public properties

#pragma warning disable 1591

        /// <summary>
        /// Defaults to true. OnMouseDown starts a drag only while this is true, and OnLoadedHandler
        /// binds it to the node's FixDeviceParam through Converter_StringToBool.
        /// </summary>
        public static readonly DependencyProperty VolatileDeviceParamProperty;
        public bool VolatileDeviceParam
        { get { return (bool)GetValue(VolatileDeviceParamProperty); }
          set { SetValue(VolatileDeviceParamProperty, value); } }

        public static readonly DependencyProperty NetClientOnlineProperty;
        public bool NetClientOnline
        { get { return (bool)GetValue(NetClientOnlineProperty); }
          set { SetValue(NetClientOnlineProperty, value); } }

        /// <summary>
        /// Holds the display's x offset as a double. It follows DisplayPosX, collects mouse deltas
        /// while dragging, and is truncated to int when written back on release or used to shift
        /// the identify rectangle.
        /// </summary>
        public static readonly DependencyProperty CntOffsXProperty;
        public double CntOffsX
        { get { return (double)GetValue(CntOffsXProperty); }
          set { SetValue(CntOffsXProperty, value); } }

        public static readonly DependencyProperty CntOffsYProperty;
        public double CntOffsY
        { get { return (double) GetValue(CntOffsYProperty); }
          set { SetValue(CntOffsYProperty, value); } }

        /// <summary>
        /// Filled only through the one-way binding to Param_DesktopDisplayPosX; the view never
        /// writes it back directly.
        /// </summary>
        public static readonly DependencyProperty DisplayPosXProperty;
        public int DisplayPosX
        { get { return  (int)GetValue(DisplayPosXProperty); }
          set { SetValue(DisplayPosXProperty, value); } }

        public static readonly DependencyProperty DisplayPosYProperty;
        public int DisplayPosY
        { get { return (int) GetValue(DisplayPosYProperty); }
          set { SetValue(DisplayPosYProperty, value); } }

        public static readonly DependencyProperty DisplayWidthProperty;
        public int DisplayWidth
        { get { return  (int)GetValue(DisplayWidthProperty); }
          set { SetValue(DisplayWidthProperty, value); } }

        public static readonly DependencyProperty DisplayHeightProperty;
        public int DisplayHeight
        { get { return (int) GetValue(DisplayHeightProperty); }
          set { SetValue(DisplayHeightProperty, value); } }

        /// <summary>
        /// A value below 1 in either rows or columns makes CreateDisplayParts produce no parts at
        /// all.
        /// </summary>
        public static readonly DependencyProperty DisplayRowsProperty;
        public int DisplayRows
        { get { return  (int)GetValue(DisplayRowsProperty); }
          set { SetValue(DisplayRowsProperty, value); } }

        public static readonly DependencyProperty DisplayColsProperty;
        public int DisplayCols
        { get { return  (int)GetValue(DisplayColsProperty); }
          set { SetValue(DisplayColsProperty, value); } }

        public static readonly DependencyProperty DisplayNameProperty;
        public string DisplayName
        { get { return (string)GetValue(DisplayNameProperty); }
          set { SetValue(DisplayNameProperty, value); } }

        /// <summary>
        /// Reads "*" when the position is 0,0, and otherwise "X x Y", e.g. "1920 x 0".
        /// </summary>
        public static readonly DependencyProperty DisplayPosDescProperty;
        public string DisplayPosDesc
        { get { return (string)GetValue(DisplayPosDescProperty); }
          set { SetValue(DisplayPosDescProperty, value); } }

        /// <summary>
        /// The collection instance never changes; CreateDisplayParts clears and refills it so that
        /// bound item controls see every change.
        /// </summary>
        public ObservableCollection<View_DisplayPart> DisplayParts
        { get { return _DisplayParts; } }

        /// <summary>
        /// Holds the list last fetched in OnDisplaySplitChanged, and stays null until the first
        /// successful rebuild.
        /// </summary>
        public IList<AssignedInterfaceToDesktopDisplayInfo> AssignInfoList { get { return _lAssignInfo; } }

        /// <summary>
        /// Built from the bound values, e.g. position 1920,0 with size 1920 x 1080 covers x 1920 to
        /// 3840 and y 0 to 1080.
        /// </summary>
        public Rect NodeRect { get { return new Rect(DisplayPosX, DisplayPosY, DisplayWidth, DisplayHeight); } }

        /// <summary>
        /// Each command is created on first access and the same instance is returned afterwards.
        /// </summary>
        public ICommand Cmd_ContextMenu_Display_Operation
        { get { if (_CmdDisplayOperation == null)
                { _CmdDisplayOperation = new DelegateCommand_OneParam<string>(OnContextMenu_Display_Operation); }
                return _CmdDisplayOperation; } }

        public ICommand Cmd_Display_NewWidth
        { get { if (_CmdDisplayNewWidth == null)
                { _CmdDisplayNewWidth = new DelegateCommand_OneParam<string>(OnCmd_Display_NewWidth); }
                return _CmdDisplayNewWidth; } }

        public ICommand Cmd_Display_NewHeight
        { get { if (_CmdDisplayNewHeight == null)
                { _CmdDisplayNewHeight = new DelegateCommand_OneParam<string>(OnCmd_Display_NewHeight); }
                return _CmdDisplayNewHeight; } }

        public ICommand Cmd_Display_NewName
        { get { if (_CmdDisplayNewName == null)
                { _CmdDisplayNewName = new DelegateCommand_OneParam<string>(OnCmd_Display_NewName); }
                return _CmdDisplayNewName; } }

        #endregion

        #region internal properties

        /// <summary>
        /// Holds the host control used for mouse coordinates and hit testing. It is set from
        /// outside, since this class never assigns it.
        /// </summary>
        internal OwnCtrl MainView
        { get { return (OwnCtrl)GetValue(MainViewProperty); }
          set { SetValue(MainViewProperty, value); } }

        /// <summary>
        /// Bound through Converter_ExistenceToBool to the Param_DesktopDisplayNativeWarp member of
        /// the DataContext.
        /// </summary>
        internal static readonly DependencyProperty NativeWarpParamProperty;
        public bool NativeWarpParam
        { get { return (bool)GetValue(NativeWarpParamProperty); } set { SetValue(NativeWarpParamProperty, value); } }

        #endregion

        #region public methodes

        public override void OnApplyTemplate()
        { base.OnApplyTemplate();
          // OnMouseDown opens _DisplayMenu without a null check, so a missing resource must fail
          // here rather than later.
          _DisplayMenu = TryFindResource(new ComponentResourceKey(typeof(View_Display), "ViewDisplay_ContextMenu")) as ContextMenu;
          if (_DisplayMenu == null)
             throw new ApplicationException("Failed to find 'ViewDisplay_ContextMenu' in the visual tree for 'View_Display'.");

          // Every binding path is relative to the DataContext and is one-way. User edits reach the
          // view model through the commands, and the new values come back through these bindings.
          // Strings are parsed with a fixed culture, so the number format does not depend on the
          // user's locale.
          Binding _hBinding = new Binding("Param_DesktopDisplayPosX.Value")
                              { Mode = BindingMode.OneWay,
                                Converter = Converter_StringToInt.Instance,
                                ConverterCulture = CommonHlp.cDefaultCultureInfo};
          SetBinding(DisplayPosXProperty, _hBinding);

          _hBinding = new Binding("Param_DesktopDisplayPosY.Value")
                              { Mode = BindingMode.OneWay,
                                Converter = Converter_StringToInt.Instance,
                                ConverterCulture = CommonHlp.cDefaultCultureInfo};
          SetBinding(DisplayPosYProperty, _hBinding);

          _hBinding = new Binding("Param_DesktopDisplayWidth.Value")
                              { Mode = BindingMode.OneWay,
                                Converter = Converter_StringToInt.Instance,
                                ConverterCulture = CommonHlp.cDefaultCultureInfo};
          SetBinding(DisplayWidthProperty, _hBinding);

          _hBinding = new Binding("Param_DesktopDisplayHeight.Value")
                              { Mode = BindingMode.OneWay,
                                Converter = Converter_StringToInt.Instance,
                                ConverterCulture = CommonHlp.cDefaultCultureInfo};
          SetBinding(DisplayHeightProperty, _hBinding);

          _hBinding = new Binding("Param_DesktopDisplayName.Value") { Mode = BindingMode.OneWay };
          SetBinding(DisplayNameProperty, _hBinding);

          _hBinding = new Binding("Param_DesktopDisplayRows.Value")
                              { Mode = BindingMode.OneWay,
                                Converter = Converter_StringToInt.Instance,
                                ConverterCulture = CommonHlp.cDefaultCultureInfo};
          SetBinding(DisplayRowsProperty, _hBinding);

          _hBinding = new Binding("Param_DesktopDisplayCols.Value")
                              { Mode = BindingMode.OneWay,
                                Converter = Converter_StringToInt.Instance,
                                ConverterCulture = CommonHlp.cDefaultCultureInfo};
          SetBinding(DisplayColsProperty, _hBinding);

          _hBinding = new Binding("Param_DesktopDisplayNativeWarp")
                              { Mode = BindingMode.OneWay, Converter = Converter_ExistenceToBool.Instance };
          SetBinding(NativeWarpParamProperty, _hBinding);

          // Property-changed callbacks fire only when the value differs from the current one. A 1
          // x 1 split equals the defaults, so no callback would run and the parts would never be
          // built. The callback ignores its event arguments, so an empty default is enough here.
          if (DisplayRows * DisplayCols <= 1)         // wegen der internen Initialisierung des Splittings
             OnDisplaySplitChanged(this, default(DependencyPropertyChangedEventArgs));

          // Position 0,0 equals the defaults, so no callback fires and DisplayPosDesc would stay
          // empty. This call sets it to "*" and CntOffsX to 0.
          if (DisplayPosX == 0 && DisplayPosY == 0)   // wegen um den "Position"-Text anzupassen
             OnDisplayNewPosX(this, default(DependencyPropertyChangedEventArgs)); }

        #endregion


        #region protected methodes

        /// <summary>
        /// NetClientOnline and VolatileDeviceParam are bound only when the DataContext's
        /// grandparent is a ViewModel_Node; otherwise they keep their defaults of false and true.
        /// Each text-box lookup is guarded by a null check on its field, so a repeated Loaded event
        /// attaches no second set of handlers, while a failed lookup is tried again on the next
        /// Loaded.
        /// </summary>
        protected void OnLoadedHandler(object sender, RoutedEventArgs e)
        { if ((DataContext as ViewModel_NodeElement_ParamGroup)?.Parent?.Parent is ViewModel_Node)
          { Binding _hBinding = new Binding("Parent.Parent.NetClientOnline") { Mode = BindingMode.OneWay };
            SetBinding(NetClientOnlineProperty, _hBinding);

            _hBinding = new Binding("Parent.Parent.FixDeviceParam.Value")
                        { Mode = BindingMode.OneWay,
                          Converter = Converter_StringToBool.Instance,
                          ConverterParameter = false};
            SetBinding(VolatileDeviceParamProperty, _hBinding); }

          // Each text box has a "_Caret" element in its template that stands in for the caret: it
          // is shown while the box has focus, hidden on focus loss, and moved on every selection
          // change.
          if (_CtrlDisplayName == null)
          { _CtrlDisplayName = VisualElementsHelper.FindVisualChild(this, "_DisplayName") as System.Windows.Controls.TextBox;
            if (_CtrlDisplayName != null)
            { _CtrlDisplayNameCaret = VisualElementsHelper.FindVisualChild(_CtrlDisplayName, "_Caret");
              if (_CtrlDisplayNameCaret != null)
              { _CtrlDisplayName.LostFocus += delegate(object obj, RoutedEventArgs args)
                                              { _CtrlDisplayNameCaret.Visibility = Visibility.Hidden; };
                _CtrlDisplayName.GotFocus += delegate(object obj, RoutedEventArgs args)
                                             { _CtrlDisplayNameCaret.Visibility = Visibility.Visible; };

                _CtrlDisplayName.SelectionChanged += OnSelectionChangedHandler_DisplayName; } } }

          if (_CtrlDisplayWidth == null)
          { _CtrlDisplayWidth = VisualElementsHelper.FindVisualChild(this, "_DisplayWidth") as System.Windows.Controls.TextBox;
            if (_CtrlDisplayWidth != null)
            { _CtrlDisplayWidthCaret = VisualElementsHelper.FindVisualChild(_CtrlDisplayWidth, "_Caret");
              if (_CtrlDisplayWidthCaret != null)
              { _CtrlDisplayWidth.LostFocus += delegate(object obj, RoutedEventArgs args)
                                               { _CtrlDisplayWidthCaret.Visibility = Visibility.Hidden; };
                _CtrlDisplayWidth.GotFocus += delegate(object obj, RoutedEventArgs args)
                                              { _CtrlDisplayWidthCaret.Visibility = Visibility.Visible; };

                _CtrlDisplayWidth.SelectionChanged += OnSelectionChangedHandler_DisplayWidth; } } }

          if (_CtrlDisplayHeight == null)
          { _CtrlDisplayHeight = VisualElementsHelper.FindVisualChild(this, "_DisplayHeight") as System.Windows.Controls.TextBox;
            if (_CtrlDisplayHeight != null)
            { _CtrlDisplayHeightCaret = VisualElementsHelper.FindVisualChild(_CtrlDisplayHeight, "_Caret");
              if (_CtrlDisplayHeightCaret != null)
              { _CtrlDisplayHeight.LostFocus += delegate(object obj, RoutedEventArgs args)
                                                { _CtrlDisplayHeightCaret.Visibility = Visibility.Hidden; };
                _CtrlDisplayHeight.GotFocus += delegate(object obj, RoutedEventArgs args)
                                               { _CtrlDisplayHeightCaret.Visibility = Visibility.Visible; };

                _CtrlDisplayHeight.SelectionChanged += OnSelectionChangedHandler_DisplayHeight; } } } }

        /// <summary>
        /// Places the custom caret at the rectangle of the character at the caret index, 5 units to
        /// the left. Infinite coordinates, which an empty rectangle carries, are skipped, so the
        /// caret keeps its last position.
        /// </summary>
        protected void OnSelectionChangedHandler_DisplayName(object obj, RoutedEventArgs args)
        { Point hPosCaret = _CtrlDisplayName.GetRectFromCharacterIndex(_CtrlDisplayName.CaretIndex).Location;
          if (!Double.IsInfinity(hPosCaret.X))
             Canvas.SetLeft(_CtrlDisplayNameCaret, hPosCaret.X - 5);
          if (!Double.IsInfinity(hPosCaret.Y))
             Canvas.SetTop(_CtrlDisplayNameCaret, hPosCaret.Y); }

        protected void OnSelectionChangedHandler_DisplayWidth(object obj, RoutedEventArgs args)
        { Point hPosCaret = _CtrlDisplayWidth.GetRectFromCharacterIndex(_CtrlDisplayWidth.CaretIndex).Location;
          if (!Double.IsInfinity(hPosCaret.X))
             Canvas.SetLeft(_CtrlDisplayWidthCaret, hPosCaret.X - 5);
          if (!Double.IsInfinity(hPosCaret.Y))
             Canvas.SetTop(_CtrlDisplayWidthCaret, hPosCaret.Y); }

        protected void OnSelectionChangedHandler_DisplayHeight(object obj, RoutedEventArgs args)
        { Point hPosCaret = _CtrlDisplayHeight.GetRectFromCharacterIndex(_CtrlDisplayHeight.CaretIndex).Location;
          if (!Double.IsInfinity(hPosCaret.X))
             Canvas.SetLeft(_CtrlDisplayHeightCaret, hPosCaret.X - 5);
          if (!Double.IsInfinity(hPosCaret.Y))
             Canvas.SetTop(_CtrlDisplayHeightCaret, hPosCaret.Y); }

        /// <summary>
        /// Splits the display into a rows x cols grid in its own coordinates, with 0,0 at the top
        /// left. A part is created only for cells that have an assignment whose interface GUID
        /// resolves in the project. The method returns true on every path, including the early
        /// exit.
        /// </summary>
        protected bool CreateDisplayParts(IList<AssignedInterfaceToDesktopDisplayInfo> interfaceI)
        { double nWidth = DisplayWidth;
          double nHeight = DisplayHeight;
          int nSplitRows = DisplayRows;
          int nSplitCols = DisplayCols;

          // A null list is treated as no assignments, so every cell is skipped.
          int nIFaceNodes = interfaceI == null ? 0 : interfaceI.Count();
          ViewModel hProject = (DataContext as ViewModel_NodeElement)?.ViewModel;
          if (hProject == null)
             hProject = null;
          AssignedInterfaceToDesktopDisplayInfo hInfo = AssignedInterfaceToDesktopDisplayInfo.Empty;

          // The parts are cleared before the guard below, so invalid splits or a missing project
          // leave the collection empty instead of stale.
          _DisplayParts.Clear();
          if (nSplitRows < 1 || nSplitCols < 1 || hProject == null)
             return true;

          // Holds the column boundaries, one more than the number of columns. The remainder of the
          // integer division is spread one unit at a time over the first columns, e.g. width 1920
          // with 7 columns gives 274 remainder 2 and boundaries 0, 275, 550, 824, 1098, 1372,
          // 1646, 1920.
          double[] anXDefinition = new double[nSplitCols + 1];
          {
             anXDefinition[0] = 0;
             // The last boundary is always the full width, so the columns end exactly at the right
             // edge whatever the rounding.
             anXDefinition[nSplitCols] = (int)nWidth;

             if (nSplitCols > 1)
             { int nWidthPerUnit = (int) nWidth / nSplitCols;
               int nWidthRemaind = (int) nWidth % nSplitCols;
               int nWidthUnit = 0;
               for (int i = 1;i < nSplitCols;i ++)
               { nWidthUnit += nWidthPerUnit;
                 if (nWidthRemaind > 0)
                 { nWidthUnit++;
                   nWidthRemaind--; }
                 anXDefinition[i] = nWidthUnit; } } }

          { int nHeightPerUnit = (int) nHeight / nSplitRows;
            int nHeightRemaind = (int)nHeight % nSplitRows;
            int nHeightUnit;
            int nHeightUnitSum = 0;
            for (int i = 0;i < nSplitRows;i ++)
            { if (nHeightRemaind > 0)
              { nHeightUnit = nHeightPerUnit + 1;
                nHeightRemaind --; }
              else
                 nHeightUnit = nHeightPerUnit;
              for (int j = 0;j < nSplitCols;j ++)
              { int nUnitI;
                // Searches linearly for the first assignment whose row and column match cell (i,
                // j). If two entries name the same cell, the first one wins. If none matches, the
                // loop ends with nUnitI equal to the count and the cell gets no part.
                for (nUnitI = 0;nUnitI < nIFaceNodes;nUnitI ++)
                { hInfo = interfaceI[nUnitI];
                  if (hInfo._DstSplitRowPos == i && hInfo._DstSplitColPos == j)
                     break; }
                if (nUnitI != nIFaceNodes)
                { ViewModel_InterfaceNode hIFaceI = hProject.GetInterfaceNode_ByGUID(hInfo._DstInterfaceGUID);
                  if (hIFaceI != null)
                  { View_DisplayPart hPart = new View_DisplayPart(new Rect( anXDefinition[j], nHeightUnitSum,
                                                                            anXDefinition[j + 1] - anXDefinition[j], nHeightUnit),
                                                                  this, hIFaceI);
                    _DisplayParts.Add(hPart); } } }
              // Adds up the row heights so that each row starts where the previous one ended.
              nHeightUnitSum += nHeightUnit; } }

          return true; }

        /// <summary>
        /// Dispatches the context-menu command strings; unknown or blank strings and a DataContext
        /// that is not a parameter group do nothing. No lower bound is checked here, so with one
        /// row or column "DeleteRow" or "DeleteCol" passes 0 to the view model.
        /// </summary>
        internal void OnContextMenu_Display_Operation(string strOperation)
        { ViewModel_NodeElement_ParamGroup hGroup = DataContext as ViewModel_NodeElement_ParamGroup;
          if (hGroup == null || String.IsNullOrWhiteSpace(strOperation))
             return;

          if (strOperation == "Create")
             hGroup.DesktopDisplay_Create();
          else
          if (strOperation == "Delete")
             hGroup.DesktopDisplay_Delete();
          else
          if (strOperation == "CreateRow")
             hGroup.DesktopDisplay_ChangeRows(DisplayRows + 1);
          else
          if (strOperation == "DeleteRow")
             hGroup.DesktopDisplay_ChangeRows(DisplayRows - 1);
          else
          if (strOperation == "CreateCol")
             hGroup.DesktopDisplay_ChangeCols(DisplayCols + 1);
          else
          if (strOperation == "DeleteCol")
             hGroup.DesktopDisplay_ChangeCols(DisplayCols - 1);
          else
          if (strOperation == "SetPrimary")
             hGroup.DesktopDisplay_SetPrimary();
          else
          if (strOperation == "Ident")
          { if (_HitTestResult_DisplayPart != null && !_HitTestResult_DisplayPart.IdentTimer.IsActive)
            { string strDevice = null;
              // The do/while(false) block lets any missing link break out early. The device name
              // comes from the node owning the transfer node's output interface, and a gap
              // anywhere leaves strDevice null, which is sent as an empty string.
              do
              { ViewModel_InterfaceNode hIFaceI = _HitTestResult_DisplayPart.InterfaceNode;
                ViewModel_TransferNode hTransferNode = hIFaceI?.ConnectedTransferNode;
                if (hTransferNode == null)
                   break;

                ViewModel_Node hPartnerNode = hTransferNode.InterfaceOut?.Parent?.Parent as ViewModel_Node;
                if (hPartnerNode == null || String.IsNullOrWhiteSpace(hPartnerNode.Name))
                   break;

                strDevice = hPartnerNode.Name; }
              while (false);

              // PartRect is relative to the display, so the display offset is added to get desktop
              // coordinates, e.g. a part at 0,0 on a display at 1920,0 becomes 1920,0. Rect is a
              // struct, so Offset changes only this copy. The timer starts only if the view model
              // reports success.
              Rect hIdentRect = _HitTestResult_DisplayPart.PartRect;
              hIdentRect.Offset(CntOffsX, CntOffsY);
              if (hGroup.DesktopDisplay_Ident(hIdentRect, _HitTestResult_DisplayPart.InterfaceNode?.ShortName ?? "", strDevice ?? ""))
                 _HitTestResult_DisplayPart.IdentTimer.Start(); } }
          else
          if (strOperation == "Native Warp")
          { NativeWarpParameterWindow hDlg = new NativeWarpParameterWindow { DataContext = DataContext };
            hDlg.Owner = VisualElementsHelper.FindVisualParent<Window>(this, true) ?? Application.Current?.MainWindow;
            hDlg.ShowDialog(); } }

        /// <summary>
        /// The raw text is passed on unparsed; any validation is left to the view model, and the
        /// bound DisplayWidth updates only if the view model changes the parameter.
        /// </summary>
        internal void OnCmd_Display_NewWidth(string newWidth)
        { (DataContext as ViewModel_NodeElement_ParamGroup)?.DesktopDisplay_NewWidth(newWidth); }

        internal void OnCmd_Display_NewHeight(string newHeight)
        { (DataContext as ViewModel_NodeElement_ParamGroup)?.DesktopDisplay_NewHeight(newHeight); }

        internal void OnCmd_Display_NewName(string newName)
        { (DataContext as ViewModel_NodeElement_ParamGroup)?.DesktopDisplay_NewName(newName); }

        /// <summary>
        /// Rebuilds the parts only when the DataContext is a parameter group whose grandparent is a
        /// ViewModel_Node. In any other case both the parts and _lAssignInfo keep their previous
        /// state. The assignments are fetched for this group's ID on every call.
        /// </summary>
        protected static void OnDisplaySplitChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        { View_Display hView = d as View_Display;
          ViewModel_NodeElement_ParamGroup hParamGoup = hView.DataContext as ViewModel_NodeElement_ParamGroup;
          if (hParamGoup != null)
          { ViewModel_Node hHWNode = hParamGoup.Parent?.Parent as ViewModel_Node;
            if (hHWNode != null)
            { hView._lAssignInfo = hHWNode.GetAssignedInterfaceToDesktopDisplayInfo(hParamGoup.ID);
              hView.CreateDisplayParts(hView._lAssignInfo); } } }

        /// <summary>
        /// A size change reuses the split rebuild, because the cell boundaries depend on width and
        /// height, and then invalidates the host's measure so the layout takes up the new size.
        /// </summary>
        protected static void OnDisplayNewSize(DependencyObject d, DependencyPropertyChangedEventArgs e)
        { OnDisplaySplitChanged(d, e);
          VisualElementsHelper.FindVisualParent<OwnCtrl>(d, true)?.InvalidateMeasure(); }

        /// <summary>
        /// Both position callbacks rebuild the text from both coordinates, so updating either one
        /// keeps DisplayPosDesc complete, e.g. X 1920 and Y 0 give "1920 x 0".
        /// </summary>
        protected static void OnDisplayNewPosX(DependencyObject d, DependencyPropertyChangedEventArgs e)
        { View_Display hView = d as View_Display;
          int nPosX = hView.DisplayPosX, nPosY = hView.DisplayPosY;
          hView.CntOffsX = nPosX;
          hView.DisplayPosDesc = nPosX == 0 && nPosY == 0 ? "*" : $"{nPosX} x {nPosY}";
          VisualElementsHelper.FindVisualParent<OwnCtrl>(d, true)?.InvalidateMeasure(); }

        protected static void OnDisplayNewPosY(DependencyObject d, DependencyPropertyChangedEventArgs e)
        { View_Display hView = d as View_Display;
          int nPosX = hView.DisplayPosX, nPosY = hView.DisplayPosY;
          hView.CntOffsY = nPosY;
          hView.DisplayPosDesc = nPosX == 0 && nPosY == 0 ? "*" : $"{nPosX} x {nPosY}";
          VisualElementsHelper.FindVisualParent<OwnCtrl>(d, true)?.InvalidateMeasure(); }


        /// <summary>
        /// A press is ignored while another mouse action is running. A select press starts a
        /// pending DownAction only when VolatileDeviceParam is true. A menu request records the
        /// part under the pointer and opens the menu. The mouse is captured only when an action was
        /// actually started.
        /// </summary>
        protected override void OnMouseDown(MouseButtonEventArgs args)
        { if (_MouseI.IsOnAction)
             return;

          OwnCtrl hView = MainView;
          MousePropertyFlag nPropFlag = MouseHandling.GetMousePropertyFlag(args.ChangedButton);
          if (hView == null)
             return;

          if (MouseHandling.IsSelectProp(nPropFlag))
          { if (VolatileDeviceParam)
               _MouseI.InitToAction(MouseAction.DownAction, nPropFlag, args.GetPosition(hView), hView); }
          else if (MouseHandling.IsShowMenuRequest(nPropFlag))
          { // Pruefen ob Mausereignis auf Display
            PointHitTestParameters hHitTestParm = new PointHitTestParameters(args.GetPosition(hView));

            // Reset before the hit test, so that Ident never uses a part left over from an earlier
            // menu.
            _HitTestResult_DisplayPart = null;
            VisualTreeHelper.HitTest(hView, null, HitTestCB_DisplayPart, hHitTestParm);

            // Kontext-Menu
            _DisplayMenu.PlacementTarget = this;
            _DisplayMenu.IsOpen = true;
            args.Handled = true; }
          if (_MouseI.IsOnAction)
          { CaptureMouse();
            args.Handled = true; } }

        /// <summary>
        /// A release at the press point counts as a click and gives focus to a single select.
        /// Ending a move restores the resting Z-index and sends the truncated offset to the view
        /// model, whose change then flows back through the position bindings. The action state is
        /// then cleared and the capture released.
        /// </summary>
        protected override void OnMouseUp(MouseButtonEventArgs args)
        { if (_MouseI.IsNotOnAction)
             return;

          int nChanges = 1;
          if (_MouseI.Action == MouseAction.DownAction)
          { if (_MouseI.IsOnDownPt(args.GetPosition(MainView)))
            { if (_MouseI.IsSingleSelectDownProp)
                 Focus(); } }
          else if (_MouseI.Action == MouseAction.Move)
          { Panel.SetZIndex(this, 1);
            ViewModel_NodeElement_ParamGroup hViewModel = DataContext as ViewModel_NodeElement_ParamGroup;
            if (hViewModel != null)
               hViewModel.DesktopDisplay_NewPosition((int)CntOffsX, (int)CntOffsY); }

          if (nChanges != 0)
          { _MouseI.Clear();
            ReleaseMouseCapture();
            args.Handled = true; } }

        /// <summary>
        /// While the pointer stays within the press point's tolerance nothing happens. Once it
        /// leaves, a single-select press becomes a Move, raises the item's layer and takes focus.
        /// Each move then adds the delta since the last point, e.g. from 100,50 to 110,45 adds 10
        /// to CntOffsX and -5 to CntOffsY, and refreshes the position text live.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs args)
        { if (_MouseI.IsNotOnAction)
             return;

          OwnCtrl hView = MainView;
          Point hPos = args.GetPosition(hView);
          if (_MouseI.Action == MouseAction.DownAction)
          { if (_MouseI.IsOnDownPt(hPos))
            { args.Handled = true;
              return; }

            if (_MouseI.IsSingleSelectDownProp)
            { _MouseI.Action = MouseAction.Move;
              Panel.SetZIndex(this, 2);
              Focus(); } }

          if (_MouseI.Action == MouseAction.Move)
          { // Panel wird verschoben.
            Point hLastPt = _MouseI.LastPt;
            Vector hVecDiff = hPos - hLastPt;
            CntOffsX += hVecDiff.X;
            CntOffsY += hVecDiff.Y;
            DisplayPosDesc = CntOffsX == 0 && CntOffsY == 0 ? "*" : $"{(int)CntOffsX} x {(int)CntOffsY}";
            _MouseI.LastPt = hPos;
            args.Handled = true; } }

        /// <summary>
        /// Stops at the first Border hit whose DataContext is a View_DisplayPart and stores that
        /// part; every other visual lets the hit test go on.
        /// </summary>
        protected HitTestResultBehavior HitTestCB_DisplayPart(HitTestResult res)
        { Border hBorder = res.VisualHit as Border;
          if (hBorder != null)
          { View_DisplayPart hVMPart = hBorder.DataContext as View_DisplayPart;
            if (hVMPart != null)
            { _HitTestResult_DisplayPart = hVMPart;
              return HitTestResultBehavior.Stop; } }

          return HitTestResultBehavior.Continue; }

        #endregion

        #region private attributes

        /// <summary>
        /// Null until OnDisplaySplitChanged has fetched the assignments once.
        /// </summary>
        private IList<AssignedInterfaceToDesktopDisplayInfo> _lAssignInfo;
        private readonly ObservableCollection<View_DisplayPart> _DisplayParts = new ObservableCollection<View_DisplayPart>();

        private ContextMenu _DisplayMenu;
        private DelegateCommand_OneParam<string> _CmdDisplayOperation;
        private DelegateCommand_OneParam<string> _CmdDisplayNewWidth;
        private DelegateCommand_OneParam<string> _CmdDisplayNewHeight;
        private DelegateCommand_OneParam<string> _CmdDisplayNewName;
        private System.Windows.Controls.TextBox _CtrlDisplayName;
        /// <summary>
        /// Stands in for the visible caret of the name text box; it is moved and shown or hidden by
        /// the handlers attached in OnLoadedHandler.
        /// </summary>
        private FrameworkElement _CtrlDisplayNameCaret;
        private System.Windows.Controls.TextBox _CtrlDisplayWidth;
        private FrameworkElement _CtrlDisplayWidthCaret;
        private System.Windows.Controls.TextBox _CtrlDisplayHeight;
        private FrameworkElement _CtrlDisplayHeightCaret;

        internal static readonly DependencyProperty MainViewProperty;

        /// <summary>
        /// Tracks the current mouse action, the press point and the last pointer position across
        /// the down, move and up handlers.
        /// </summary>
        private MouseHandling _MouseI;
        /// <summary>
        /// Set only by the hit test when a menu is requested, and read by the "Ident" operation; it
        /// stays null when no part was under the pointer.
        /// </summary>
        private View_DisplayPart _HitTestResult_DisplayPart;

        #pragma warning restore 1591

        #endregion
    }
}
